/*
 * Reads and writes the sucursales table on the SQL Server cloud connection. Inserts and updates
 * build parameterized SqlCommand objects and return the bool from
 * ClassC.EjecutarComandoJalmeniaNube. Reads send plain SQL text to the LeerInt, LeerLong and
 * LeerTabla JalmeniaNube methods. Each method builds its own command, so the only shared state is
 * the claseConexion instance.
 */
using System;
using System.Data;
using MySql.Data.MySqlClient;

namespace ZalviVan
{
    /// <summary>
    /// Branch table access on the SQL Server cloud database; every command and query goes through
    /// claseConexion's JalmeniaNube methods.
    /// </summary>
    public class claseSucursalesJalmeniaNube
    {
        claseConexion ClassC = new claseConexion();

        public claseSucursalesJalmeniaNube()
        { }

        /// <summary>
        /// Writes every column, suc_id included, so the caller supplies the key, for example from
        /// SiguienteIdSucursal, and the consecutivo, for example from SiguienteConsecutivo. Values
        /// travel as parameters, so quotes in Nombre need no escaping.
        /// </summary>
        public bool InsertSucursal(int idsucursal, Int64 Consecutivo, string Nombre, int IdEmpresa, int idsuchereda, int Statuss)
        {
            string sql = string.Empty;
            sql += "INSERT sucursales ";
            sql += "(suc_id, ";
            sql += "suc_consecutivo, ";
            sql += "suc_nombre, ";
            sql += "suc_idempresa, ";
            sql += "suc_idsuchereda, ";
            sql += "suc_status) ";
            sql += "VALUES ";
            sql += "(@suc_id, ";
            sql += "@suc_consecutivo, ";
            sql += "@suc_nombre, ";
            sql += "@suc_idempresa, ";
            sql += "@suc_idsuchereda, ";
            sql += "@suc_status)";

            System.Data.SqlClient.SqlCommand sqlcmm = new System.Data.SqlClient.SqlCommand(sql);
            sqlcmm.Parameters.AddWithValue("@suc_id", idsucursal);
            sqlcmm.Parameters.AddWithValue("@suc_consecutivo", Consecutivo);
            sqlcmm.Parameters.AddWithValue("@suc_nombre", Nombre);
            sqlcmm.Parameters.AddWithValue("@suc_idempresa", IdEmpresa);
            sqlcmm.Parameters.AddWithValue("@suc_idsuchereda", idsuchereda);
            sqlcmm.Parameters.AddWithValue("@suc_status", Statuss);

            bool respuesta = ClassC.EjecutarComandoJalmeniaNube(sqlcmm);

            return respuesta;
        }

        public bool UpdateSucursal(int idsucursal, Int64 Consecutivo, string Nombre, int IdEmpresa, int idsuchereda)
        {
            string sql = string.Empty;
            sql += "UPDATE sucursales SET ";
            sql += "suc_consecutivo = @suc_consecutivo, ";
            sql += "suc_nombre = @suc_nombre, ";
            sql += "suc_idempresa = @suc_idempresa, ";
            sql += "suc_idsuchereda = @suc_idsuchereda ";
            sql += "WHERE suc_id = @suc_id";

            System.Data.SqlClient.SqlCommand sqlcmm = new System.Data.SqlClient.SqlCommand(sql);
            sqlcmm.Parameters.AddWithValue("@suc_id", idsucursal);
            sqlcmm.Parameters.AddWithValue("@suc_consecutivo", Consecutivo);
            sqlcmm.Parameters.AddWithValue("@suc_nombre", Nombre);
            sqlcmm.Parameters.AddWithValue("@suc_idempresa", IdEmpresa);
            sqlcmm.Parameters.AddWithValue("@suc_idsuchereda", idsuchereda);

            bool respuesta = ClassC.EjecutarComandoJalmeniaNube(sqlcmm);

            return respuesta;
        }


        public int SiguienteIdSucursal()
        {
            // MAX is NULL on an empty table, and ISNULL turns it into -1, so the first id is 0.
            // When the highest id is 7, the result is 8.
            string sql = "SELECT ISNULL(MAX(suc_id), -1) + 1 AS suc_id FROM sucursales";
            return ClassC.LeerIntJalmeniaNube(sql);
        }

        public Int64 SiguienteConsecutivo()
        {
            string sql = "SELECT ";
            // The fallback is 0, so numbering starts at 1: an empty table gives 0 + 1 = 1, and a
            // highest consecutivo of 41 gives 42.
            sql += "ISNULL(MAX(suc_consecutivo), 0) + 1 AS suc_consecutivo ";
            sql += "FROM sucursales ";

            return ClassC.LeerLongJalmeniaNube(sql);//Leemos sentencia sql en la nube y devolvemos el resultado
        }

        public string SiguienteConsecutivoNew(string consecutivo)
        {
            string temp = "SET " + consecutivo + " = (SELECT ISNULL(MAX(suc_consecutivo), 0) + 1 FROM sucursales); ";
            temp += Environment.NewLine;

            return temp;
        }

        public DataTable LeerModoProtegido(string Consecutivo)
        {
            long valor;
            // If Consecutivo is not a valid number, TryParse leaves valor at 0 and the query
            // returns every row whose suc_consecutivo is above 0. Only the parsed long reaches the
            // SQL text.
            long.TryParse(Consecutivo, out valor);

            string sql = "SELECT * ";
            sql += "FROM sucursales ";
            sql += "WHERE suc_consecutivo > " + valor.ToString();

            return ClassC.LeerTablaJalmeniaNube(sql);
        }
    }
}
