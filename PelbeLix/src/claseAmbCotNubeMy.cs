/*
 * Writes and reads quote settings in the MySQL cloud table ambientecotizaciones through one
 * claseConexion instance. SiguienteConsecutivo reads the current maximum and adds one.
 * InsertAmbiente stores a row under whatever consecutive it is given. LeerModoProtegido returns
 * all rows above a given consecutive, so a reader holding the last imported number sees only rows
 * inserted after it.
 */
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
            // MySQL treats INTO as optional, so this is a complete insert statement as written.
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
            // The command is built with no connection attached; EjecutarComandoNubeMy runs it on
            // the MySQL cloud connection and reports success as a bool.
            MySqlCommand aux = new MySqlCommand(sql);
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
            string sql = "SELECT ";
            sql += "MAX(amb_consecutivo) AS amb_consecutivo ";
            sql += "FROM ambientecotizaciones ";
            // With a stored maximum of 41 the method returns 42. On an empty table MAX is NULL,
            // and the result then depends on what LeerLongNubeMy returns for it; if that is 0, the
            // first number handed out is 1.
            long Consecutivo = ClassConexion.LeerLongNubeMy(sql);
            Consecutivo = Consecutivo + 1;
            return Consecutivo;
        }

        // Metodos para leer el ambiente en la nube
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            long ConsecutivoNumero;
            // The default TryParse accepts surrounding spaces and a sign, so " 41 " reads as 41,
            // and "-5" reads as -5 and returns every row above -5. Empty, non-numeric or
            // out-of-range text leaves 0.
            long.TryParse(Consecutivo, out ConsecutivoNumero);
            string sql = "SELECT * ";
            sql += "FROM ambientecotizaciones ";
            sql += "WHERE amb_consecutivo > " + ConsecutivoNumero;
            return ClassConexion.LeerTablaNubeMy(sql);
        }
    }
}
