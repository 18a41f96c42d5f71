/*
 * Works with the local zzambientecotizaciones table. One method inserts a row, one deletes rows by
 * branch id, and one reads the highest amb_consecutivo. Each method builds its SQL text, and the
 * insert and delete also attach named parameters. The work is then handed to a claseConexion
 * instance, whose Local methods run it and supply the result.
 */
using System.Data.SqlClient;

namespace PelbeLix
{
    class claseAmbCotLocal
    {
        claseConexion ClassConexion = new claseConexion();
        public claseAmbCotLocal()
        {
        }
        /// <summary>
        /// Inserts one row whose eleven columns come straight from the arguments, in the same
        /// order, and returns whatever EjecutarComandoLocal reports.
        /// </summary>
        public bool InsertAmbiente(long Consecutivo, int IdSucursal, string TipoReporte, string LeyendaGarantia, int ConIva,
            int DesglosarImpuesto, string LeyendaSinIva, string NumeroDecimales, string Observaciones, int guardaren, int Statuss)
        {
            string sql = "INSERT zzambientecotizaciones ";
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
            // The command holds only text and parameters, with no connection set here. Each @ name
            // added below must match a placeholder in the VALUES list above.
            SqlCommand aux = new SqlCommand(sql);
            aux.Parameters.AddWithValue("@amb_consecutivo", Consecutivo);
            aux.Parameters.AddWithValue("@amb_idsucursal", IdSucursal);
            aux.Parameters.AddWithValue("@amb_tiporeporte", TipoReporte);
            aux.Parameters.AddWithValue("@amb_leyendagarantia", LeyendaGarantia);
            aux.Parameters.AddWithValue("@amb_coniva", ConIva);
            aux.Parameters.AddWithValue("@amb_desglosarimpuesto", DesglosarImpuesto);
            aux.Parameters.AddWithValue("@amb_leyendasiniva", LeyendaSinIva);
            // NumeroDecimales is bound as a string, so AddWithValue types this parameter from a
            // string, not from a number.
            aux.Parameters.AddWithValue("@amb_numerodecimales", NumeroDecimales);
            aux.Parameters.AddWithValue("@amb_observaciones", Observaciones);
            aux.Parameters.AddWithValue("@amb_guardaren", guardaren);
            aux.Parameters.AddWithValue("@amb_status", Statuss);
            return ClassConexion.EjecutarComandoLocal(aux);
        }

        // Metodos para eliminar el ambiente local por IdSucursal
        public bool DeleteAmbiente(int IdSucursal)
        {
            string sql = "DELETE FROM zzambientecotizaciones ";
            sql += "WHERE amb_idsucursal = @amb_idsucursal";
            SqlCommand aux = new SqlCommand(sql);
            aux.Parameters.AddWithValue("@amb_idsucursal", IdSucursal);
            return ClassConexion.EjecutarComandoLocal(aux);
        }

        // Metodo para leer el ultimo consecutivo del ambiente local
        public string LeerUltimaImportacion()
        {
            // Reads the single MAX(amb_consecutivo) value as a string through LeerStringLocal. A
            // string like this is what the LeerModoProtegido methods of the cloud classes accept
            // and parse.
            string sql = "SELECT ";
            sql += "MAX(amb_consecutivo) AS amb_consecutivo ";
            sql += "FROM zzambientecotizaciones ";
            return ClassConexion.LeerStringLocal(sql, true);
        }
    }
}
