/*
 * Works with the cloud ambientecotizaciones table through a claseConexion instance. InsertAmbiente
 * adds one row with named parameters. SiguienteConsecutivo derives the next amb_consecutivo from
 * the current maximum. LeerModoProtegido returns every row above a given amb_consecutivo. The
 * insert and the maximum go through the Nube methods of claseConexion, and the read goes through
 * LeerTablaNube.
 */
using System.Data;
using System.Data.SqlClient;

namespace PelbeLix
{
    class claseAmbCotNube
    {
        claseConexion ClassConexion = new claseConexion();
        public claseAmbCotNube()
        {
        }
        /// <summary>
        /// Uses the same column list and parameter binding as the local insert, but targets
        /// ambientecotizaciones, runs through EjecutarComandoNube and returns that call's bool.
        /// </summary>
        public bool InsertAmbiente(long Consecutivo, int IdSucursal, string TipoReporte, string LeyendaGarantia, int ConIva,
            int DesglosarImpuesto, string LeyendaSinIva, string NumeroDecimales, string Observaciones, int guardaren, int Statuss)
        {
            string sql = "INSERT ambientecotizaciones ";
            sql += "(amb_consecutivo, ";
            sql += "amb_idsucursal, ";
            sql += "amb_tiporeporte, ";
            sql += "amb_leyendagarantia, ";
            sql += "amb_coniva, ";
            sql += "amb_desglosarimpuesto, ";
            sql += "amb_leyendasiniva, ";
            sql += "amb_numerodecimales, ";
            sql += "amb_observaciones, ";
            sql += "amb_guardaren, ";
            sql += "amb_status) ";
            sql += "VALUES ";
            sql += "(@amb_consecutivo, ";
            sql += "@amb_idsucursal, ";
            sql += "@amb_tiporeporte, ";
            sql += "@amb_leyendagarantia, ";
            sql += "@amb_coniva, ";
            sql += "@amb_desglosarimpuesto, ";
            sql += "@amb_leyendasiniva, ";
            sql += "@amb_numerodecimales, ";
            sql += "@amb_observaciones, ";
            sql += "@amb_guardaren, ";
            sql += "@amb_status)";
            // Each @ name added below must match a placeholder in VALUES. The command has no
            // connection set here and is handed whole to EjecutarComandoNube.
            SqlCommand aux = new SqlCommand(sql);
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
            return ClassConexion.EjecutarComandoNube(aux);
        }

        // Metodos para leer el siguiente consecutivo del ambiente
        public long SiguienteConsecutivo()
        {
            string sql = "SELECT ";
            sql += "MAX(amb_consecutivo) AS amb_consecutivo ";
            sql += "FROM ambientecotizaciones ";
            long Consecutivo = ClassConexion.LeerLongNube(sql);
            // Adds one to the maximum read above; for example, a largest amb_consecutivo of 41
            // gives 42.
            Consecutivo = Consecutivo + 1;
            return Consecutivo;
        }

        // Metodos para leer el ambiente en la nube
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            long ConsecutivoNumero;
            // If Consecutivo is not a valid long, TryParse leaves ConsecutivoNumero at 0, and the
            // query then asks for every row above 0.
            long.TryParse(Consecutivo, out ConsecutivoNumero);
            string sql = "SELECT * ";
            sql += "FROM ambientecotizaciones ";
            // The filter is strict: a Consecutivo of 41 reads rows 42 and up, never row 41 itself.
            sql += "WHERE amb_consecutivo > " + ConsecutivoNumero;
            return ClassConexion.LeerTablaNube(sql);
        }
    }
}
