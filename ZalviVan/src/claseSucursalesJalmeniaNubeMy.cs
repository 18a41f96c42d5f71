/*
 * Reads and writes the sucursales table on the MySQL cloud connection. Inserts and updates build
 * parameterized MySqlCommand objects and return the bool from
 * ClassC.EjecutarComandoJalmeniaNubeMy. Reads pass plain SQL text to the LeerInt, LeerLong and
 * LeerTabla JalmeniaNubeMy methods. Each call builds its statement from scratch, so the only state
 * kept between calls is the claseConexion instance.
 */
using System;
using System.Data;
using MySql.Data.MySqlClient;

namespace ZalviVan
{
    /// <summary>
    /// MySQL counterpart of claseSucursalesJalmeniaNube; same statements with IFNULL instead of
    /// ISNULL, run through the JalmeniaNubeMy methods.
    /// </summary>
    public class claseSucursalesJalmeniaNubeMy
    {
        claseConexion ClassC = new claseConexion();

        public claseSucursalesJalmeniaNubeMy()
        { }

        /// <summary>
        /// Every column is written, suc_id included, so the key comes from the caller, for example
        /// from SiguienteIdSucursal. The MySQL connector fills the @-named placeholders from the
        /// parameter collection, so Nombre needs no manual quote escaping.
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

            MySqlCommand sqlcmm = new MySqlCommand(sql);
            sqlcmm.Parameters.AddWithValue("@suc_id", idsucursal);
            sqlcmm.Parameters.AddWithValue("@suc_consecutivo", Consecutivo);
            sqlcmm.Parameters.AddWithValue("@suc_nombre", Nombre);
            sqlcmm.Parameters.AddWithValue("@suc_idempresa", IdEmpresa);
            sqlcmm.Parameters.AddWithValue("@suc_idsuchereda", idsuchereda);
            sqlcmm.Parameters.AddWithValue("@suc_status", Statuss);

            bool respuesta = ClassC.EjecutarComandoJalmeniaNubeMy(sqlcmm);

            return respuesta;
        }

        /// <summary>
        /// suc_status is left unchanged, and suc_id is used only in the WHERE clause. Parameters
        /// are matched by name, so the order in which they are added does not matter.
        /// </summary>
        public bool UpdateSucursal(int idsucursal, Int64 Consecutivo, string Nombre, int IdEmpresa, int idsuchereda)
        {
            string sql = string.Empty;
            sql += "UPDATE sucursales SET ";
            sql += "suc_consecutivo = @suc_consecutivo, ";
            sql += "suc_nombre = @suc_nombre, ";
            sql += "suc_idempresa = @suc_idempresa, ";
            sql += "suc_idsuchereda = @suc_idsuchereda ";
            sql += "WHERE suc_id = @suc_id";

            MySqlCommand sqlcmm = new MySqlCommand(sql);
            sqlcmm.Parameters.AddWithValue("@suc_id", idsucursal);
            sqlcmm.Parameters.AddWithValue("@suc_consecutivo", Consecutivo);
            sqlcmm.Parameters.AddWithValue("@suc_nombre", Nombre);
            sqlcmm.Parameters.AddWithValue("@suc_idempresa", IdEmpresa);
            sqlcmm.Parameters.AddWithValue("@suc_idsuchereda", idsuchereda);

            bool respuesta = ClassC.EjecutarComandoJalmeniaNubeMy(sqlcmm);

            return respuesta;
        }


        public int SiguienteIdSucursal()
        {
            // On an empty table IFNULL replaces the NULL maximum with -1, so the first id is 0.
            // With existing ids 0 through 4, the result is 5.
            string sql = "SELECT IFNULL(MAX(suc_id), -1) + 1 AS suc_id FROM sucursales";
            return ClassC.LeerIntJalmeniaNubeMy(sql);
        }

        public Int64 SiguienteConsecutivo()
        {
            string sql = "SELECT ";
            // An empty table yields 1. Otherwise the result is one above the current highest, for
            // example 10 becomes 11.
            sql += "IFNULL(MAX(suc_consecutivo), 0) + 1 AS suc_consecutivo ";
            sql += "FROM sucursales ";

            return ClassC.LeerLongJalmeniaNubeMy(sql);//Leemos sentencia sql en la nube y devolvemos el resultado
        }

        public string SiguienteConsecutivoNew(string consecutivo)
        {
            string temp = "SET " + consecutivo + " = (SELECT IFNULL(MAX(suc_consecutivo), 0) + 1 FROM sucursales); ";
            temp += Environment.NewLine;

            return temp;
        }

        public DataTable LeerModoProtegido(string Consecutivo)
        {
            long valor;
            // If parsing fails, valor stays 0 and every row with suc_consecutivo above 0 comes
            // back. Only the number, not the raw string, is placed into the SQL.
            long.TryParse(Consecutivo, out valor);

            string sql = "SELECT * ";
            sql += "FROM sucursales ";
            sql += "WHERE suc_consecutivo > " + valor.ToString();

            return ClassC.LeerTablaJalmeniaNubeMy(sql);
        }
    }
}
