using System.Data.SqlClient;

namespace PelbeLix
{
    /// <summary>
    /// Local store for quote settings per branch, mirroring the cloud table with a zz prefix.
    /// </summary>
    class claseAmbCotLocal
    {
        claseConexion ClassConexion = new claseConexion();
        public claseAmbCotLocal()
        {
        }
        /// <summary>
        /// Inserts one quote settings row copied from the cloud, keeping its consecutive so later
        /// imports resume after it.
        /// </summary>
        public bool InsertAmbiente(long Consecutivo, int IdSucursal, string TipoReporte, string LeyendaGarantia, int ConIva,
            int DesglosarImpuesto, string LeyendaSinIva, string NumeroDecimales, string Observaciones, int guardaren, int Statuss)
        {
            // Column names, placeholders and parameters must match one for one.
            string asd = "INSERT zzambientecotizaciones ";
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
            // The decimals setting is passed as text, matching the string argument.
            aux.Parameters.AddWithValue("@amb_numerodecimales", NumeroDecimales);
            aux.Parameters.AddWithValue("@amb_observaciones", Observaciones);
            aux.Parameters.AddWithValue("@amb_guardaren", guardaren);
            aux.Parameters.AddWithValue("@amb_status", Statuss);
            return ClassConexion.EjecutarComandoLocal(aux);
        }

        // Metodos para eliminar el ambiente local por IdSucursal
        public bool DeleteAmbiente(int IdSucursal)
        {
            string asd = "DELETE FROM zzambientecotizaciones ";
            asd += "WHERE amb_idsucursal = @amb_idsucursal";
            SqlCommand aux = new SqlCommand(asd);
            aux.Parameters.AddWithValue("@amb_idsucursal", IdSucursal);
            return ClassConexion.EjecutarComandoLocal(aux);
        }

        // Metodo para leer el ultimo consecutivo del ambiente local
        public string LeerUltimaImportacion()
        {
            string asd = "SELECT ";
            asd += "MAX(amb_consecutivo) AS amb_consecutivo ";
            asd += "FROM zzambientecotizaciones ";
            return ClassConexion.LeerStringLocal(asd, true);
        }
    }
}
