using System.Data;
using System.Data.SqlClient;

namespace PelbeLix
{
    /// <summary>
    /// Reads and writes quote settings in the cloud database on the SQL Server connection.
    /// </summary>
    class claseAmbCotNube
    {
        claseConexion ClassConexion = new claseConexion();
        public claseAmbCotNube()
        {
        }
        /// <summary>
        /// Writes a new quote settings row to the cloud; the caller supplies the consecutive,
        /// normally from SiguienteConsecutivo.
        /// </summary>
        public bool InsertAmbiente(long Consecutivo, int IdSucursal, string TipoReporte, string LeyendaGarantia, int ConIva,
            int DesglosarImpuesto, string LeyendaSinIva, string NumeroDecimales, string Observaciones, int guardaren, int Statuss)
        {
            string asd = "INSERT ambientecotizaciones ";
            asd += "(amb_consecutivo, ";
            asd += "amb_idsucursal, ";
            asd += "amb_tiporeporte, ";
            asd += "amb_leyendagarantia, ";
            asd += "amb_coniva, ";
            asd += "amb_desglosarimpuesto, ";
            asd += "amb_leyendasiniva, ";
            asd += "amb_numerodecimales, ";
            asd += "amb_observaciones, ";
            asd += "amb_guardaren, ";
            asd += "amb_status) ";
            asd += "VALUES ";
            asd += "(@amb_consecutivo, ";
            asd += "@amb_idsucursal, ";
            asd += "@amb_tiporeporte, ";
            asd += "@amb_leyendagarantia, ";
            asd += "@amb_coniva, ";
            asd += "@amb_desglosarimpuesto, ";
            asd += "@amb_leyendasiniva, ";
            asd += "@amb_numerodecimales, ";
            asd += "@amb_observaciones, ";
            asd += "@amb_guardaren, ";
            asd += "@amb_status)";
            SqlCommand aux = new SqlCommand(asd);
            aux.Parameters.AddWithValue("@amb_consecutivo", Consecutivo);
            aux.Parameters.AddWithValue("@amb_idsucursal", IdSucursal);
            aux.Parameters.AddWithValue("@amb_tiporeporte", TipoReporte);
            aux.Parameters.AddWithValue("@amb_leyendagarantia", LeyendaGarantia);
            aux.Parameters.AddWithValue("@amb_coniva", ConIva);
            aux.Parameters.AddWithValue("@amb_desglosarimpuesto", DesglosarImpuesto);
            aux.Parameters.AddWithValue("@amb_leyendasiniva", LeyendaSinIva);
            aux.Parameters.AddWithValue("@amb_numerodecimales", NumeroDecimales);
            aux.Parameters.AddWithValue("@amb_observaciones", Observaciones);
            aux.Parameters.AddWithValue("@amb_guardaren", guardaren);
            aux.Parameters.AddWithValue("@amb_status", Statuss);
            // Runs against the cloud connection, not the local one.
            return ClassConexion.EjecutarComandoNube(aux);
        }

        // Metodos para leer el siguiente consecutivo del ambiente
        public long SiguienteConsecutivo()
        {
            string asd = "SELECT ";
            asd += "MAX(amb_consecutivo) AS amb_consecutivo ";
            asd += "FROM ambientecotizaciones ";
            long Consecutivo = ClassConexion.LeerLongNube(asd);
            // Two callers reading the same maximum before either inserts get the same number.
            Consecutivo = Consecutivo + 1;
            return Consecutivo;
        }

        // Metodos para leer el ambiente en la nube
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            long ConsecutivoNumero;
            long.TryParse(Consecutivo, out ConsecutivoNumero);
            string asd = "SELECT * ";
            asd += "FROM ambientecotizaciones ";
            asd += "WHERE amb_consecutivo > " + ConsecutivoNumero;
            return ClassConexion.LeerTablaNube(asd);
        }
    }
}
