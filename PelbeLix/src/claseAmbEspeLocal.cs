/*
 * Keeps per-branch special counts in the local zzambienteespecial table, running parameterized
 * commands through claseConexion. One method inserts a row tagged with its consecutive, one
 * removes every row of a branch, and one reads the highest consecutive stored.
 */
using System.Data.SqlClient;

namespace PelbeLix
{
    /// <summary>
    /// Local store for special counts per branch.
    /// </summary>
    class claseAmbEspeLocal
    {
        /// <summary>
        /// Each instance creates its own claseConexion, and all three methods run through its
        /// local-database calls.
        /// </summary>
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
            // Columns and VALUES are paired by position, so a new column needs an entry in both
            // lists plus a matching AddWithValue.
            string sql = "INSERT zzambienteespecial ";
            sql += "(amb_consecutivo, ";
            sql += "amb_idsucursal, ";
            sql += "amb_numerobolasharina, ";
            sql += "amb_numerosacosharina, ";
            sql += "amb_numeropaquetesharina) ";
            sql += "VALUES ";
            sql += "(";
            sql += "@amb_consecutivo, ";
            sql += "@amb_idsucursal, ";
            sql += "@amb_numerobolasharina, ";
            sql += "@amb_numerosacosharina, ";
            sql += "@amb_numeropaquetesharina ";
            sql += ");";
            // No connection is set here; the command goes whole to EjecutarComandoLocal, whose
            // bool is returned.
            SqlCommand aux = new SqlCommand(sql);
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
            // Only amb_idsucursal filters, so every row of that branch is removed, whatever its
            // consecutive.
            string sql = "DELETE FROM zzambienteespecial ";
            sql += "WHERE amb_idsucursal = @amb_idsucursal";
            SqlCommand aux = new SqlCommand(sql);
            aux.Parameters.AddWithValue("@amb_idsucursal", idsucursal);
            return ClassConexion.EjecutarComandoLocal(aux);
        }

        // Metodo para leer el ultimo consecutivo del ambiente local
        public string LeerUltimaImportacion()
        {
            string sql = "SELECT ";
            // MAX covers all branches and yields NULL on an empty table; LeerStringLocal decides
            // the string returned.
            sql += "MAX(amb_consecutivo) AS amb_consecutivo ";
            sql += "FROM zzambienteespecial ";
            return ClassConexion.LeerStringLocal(sql, true);
        }
    }
}
