using System.Data.SqlClient;

namespace PelbeLix
{
    /// <summary>
    /// Local store for special counts per branch.
    /// </summary>
    class claseAmbEspeLocal
    {
        claseConexion ClassConexion = new claseConexion();
        public claseAmbEspeLocal()
        {
        }
        /// <summary>
        /// Counts are decimals and keep fractional amounts; the consecutive is copied from the
        /// cloud row.
        /// </summary>
        public bool InsertAmbiente(long consecutivo, int idsucursal, decimal numerobolasharina, decimal numerosacosharina, decimal numeropaquetesharina)
        {
            string asd = "INSERT zzambienteespecial ";
            asd += "(amb_consecutivo, ";
            asd += "amb_idsucursal, ";
            asd += "amb_numerobolasharina, ";
            asd += "amb_numerosacosharina, ";
            asd += "amb_numeropaquetesharina) ";
            asd += "VALUES ";
            asd += "(";
            asd += "@amb_consecutivo, ";
            asd += "@amb_idsucursal, ";
            asd += "@amb_numerobolasharina, ";
            asd += "@amb_numerosacosharina, ";
            asd += "@amb_numeropaquetesharina ";
            asd += ");";
            SqlCommand aux = new SqlCommand(asd);
            aux.Parameters.AddWithValue("@amb_consecutivo", consecutivo);
            aux.Parameters.AddWithValue("@amb_idsucursal", idsucursal);
            aux.Parameters.AddWithValue("@amb_numerobolasharina", numerobolasharina);
            aux.Parameters.AddWithValue("@amb_numerosacosharina", numerosacosharina);
            aux.Parameters.AddWithValue("@amb_numeropaquetesharina", numeropaquetesharina);
            return ClassConexion.EjecutarComandoLocal(aux);
        }

        // Metodos para eliminar el ambiente local por idsucursal
        public bool DeleteAmbiente(int idsucursal)
        {
            string asd = "DELETE FROM zzambienteespecial ";
            asd += "WHERE amb_idsucursal = @amb_idsucursal";
            SqlCommand aux = new SqlCommand(asd);
            aux.Parameters.AddWithValue("@amb_idsucursal", idsucursal);
            return ClassConexion.EjecutarComandoLocal(aux);
        }

        // Metodo para leer el ultimo consecutivo del ambiente local
        public string LeerUltimaImportacion()
        {
            string asd = "SELECT ";
            asd += "MAX(amb_consecutivo) AS amb_consecutivo ";
            asd += "FROM zzambienteespecial ";
            return ClassConexion.LeerStringLocal(asd, true);
        }
    }
}
