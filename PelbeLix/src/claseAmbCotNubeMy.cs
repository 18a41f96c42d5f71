using System.Data;
using MySql.Data.MySqlClient;

namespace PelbeLix
{
    /// <summary>
    /// Same quote settings operations as the SQL Server cloud class, using MySQL commands and
    /// connection.
    /// </summary>
    class claseAmbCotNubeMy
    {
        claseConexion ClassConexion = new claseConexion();
        public claseAmbCotNubeMy()
        {
        }
        /// <summary>
        /// MySQL version of the cloud insert; placeholders keep the @ form the MySQL connector
        /// accepts.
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
            MySqlCommand aux = new MySqlCommand(asd);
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
            return ClassConexion.EjecutarComandoNubeMy(aux);
        }

        // Metodos para leer el siguiente consecutivo del ambiente
        public long SiguienteConsecutivo()
        {
            string asd = "SELECT ";
            asd += "MAX(amb_consecutivo) AS amb_consecutivo ";
            asd += "FROM ambientecotizaciones ";
            long Consecutivo = ClassConexion.LeerLongNubeMy(asd);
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
            return ClassConexion.LeerTablaNubeMy(asd);
        }
    }
}
