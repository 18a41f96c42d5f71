/*
 * Builds and runs SQL for the local warehouse tables, whose names start with zz. The string
 * methods return statements that end in a semicolon and a newline, so they can be appended to one
 * batch. LeerIdAlmacen and LeerUltimaImportacionAlmacen instead run a query at once through the
 * shared claseConexion object. The almacenes INSERT matches the one in claseAlmacenesa except for
 * the table name and the numeric consecutivo.
 */
using System;
using System.Data.SqlClient;
using System.Globalization;
using System.Windows.Forms;

namespace PelbeLix
{
    class claseAlmacenesaLocal
    {

        #region Variables globales

        /// <summary>
        /// One connection helper per instance. Every query in this class goes through its Local
        /// methods.
        /// </summary>
        claseConexion ClassConexion = new claseConexion();

        #endregion

        #region Metodos

        /// <summary>
        /// consecutivo is a long, so it is written as plain digits, for example 120, and needs no
        /// quoting. The name is quoted with its single quotes doubled, and a null name becomes ''.
        /// </summary>
        public string InsertAlmacenStr(long consecutivo, int idalmacen, string nombre, int idsucursal, int statuss)
        {
            string sql;

            sql = "INSERT zzalmacenes ";
            sql += "(alm_consecutivo, ";
            sql += "alm_id, ";
            sql += "alm_nombre, ";
            sql += "alm_idsucursal, ";
            sql += "alm_status) ";
            sql += "VALUES ";
            sql += "(";
            sql += "{0}," + "";
            sql += "{1}," + "";
            sql += "'{2}'," + "";
            sql += "{3}," + "";
            sql += "{4}";
            sql = sql + ");" + System.Environment.NewLine;
            return string.Format(sql,
                consecutivo,
                idalmacen,
                nombre == null ? null : nombre.Replace("'", "''"),
                idsucursal,
                statuss);
        }

        /// <summary>
        /// Removes only the warehouse row. Its stock rows in zzalmacenesexistencias need
        /// DeleteAlmacenExistenciaAlmStr separately.
        /// </summary>
        public string DeleteAlmacenStr(int idalmacen)
        {
            string sql;

            sql = "DELETE FROM zzalmacenes ";
            sql = sql + "WHERE alm_id = {0};" + System.Environment.NewLine;
            return string.Format(sql, idalmacen);
        }

        /// <summary>
        /// The query selects alm_id itself, so a match gives back idalmacen and the method works as
        /// an existence check. What comes back when no row matches depends on LeerIntLocal.
        /// </summary>
        public int LeerIdAlmacen(int idalmacen)
        {
            string sql;

            sql = "SELECT ";
            sql += "alm_id ";
            sql += "FROM zzalmacenes ";
            sql = sql + "WHERE alm_id = " + idalmacen.ToString();
            return ClassConexion.LeerIntLocal(sql);
        }

        /// <summary>
        /// Returns the highest alm_consecutivo stored locally, as text. On an empty table MAX
        /// yields NULL, and turning that into a string is left to LeerStringLocal with its true
        /// argument.
        /// </summary>
        public string LeerUltimaImportacionAlmacen()
        {
            string sql;

            sql = "SELECT ";
            sql += "MAX(alm_consecutivo) AS alm_consecutivo ";
            sql += "FROM zzalmacenes ";
            return ClassConexion.LeerStringLocal(sql, true);
        }

        #endregion

        #region Metodos Existencias

        /// <summary>
        /// Builds one INSERT that fills all 18 columns of a stock row, in the same order as the
        /// parameters and placeholders {0} to {17}. The integers and decimals go in unquoted. Each
        /// date becomes quoted text in year-month-day, 24-hour time form.
        /// </summary>
        public string InsertAlmacenExistenciaStr(int IdArticulo, int IdAlmacen, decimal Existencia, decimal existencia2,
              decimal Minimo, decimal Maximo, decimal Entradas, decimal Salidas, DateTime UltimaVenta, DateTime UltimaCompra,
              int NumeroDeInventario, string Ubicacion, int Marcado, decimal NuevaExistencia, decimal nuevaexistencia2,
              decimal Diferencia, decimal Diferencia2, string Caja)
        {
            string sql;

            sql = "INSERT zzalmacenesexistencias ";
            sql += "(exi_idarticulo, ";
            sql += "exi_idalmacen, ";
            sql += "exi_existencia, ";
            sql += "exi_existencia2, ";
            sql += "exi_minimo, ";
            sql += "exi_maximo, ";
            sql += "exi_entradas, ";
            sql += "exi_salidas, ";
            sql += "exi_ultimaventa, ";
            sql += "exi_ultimacompra, ";
            sql += "exi_numerodeinventario, ";
            sql += "exi_ubicacion, ";
            sql += "exi_marcado, ";
            sql += "exi_nuevaexistencia, ";
            sql += "exi_nuevaexistencia2, ";
            sql += "exi_diferencia, ";
            sql += "exi_diferencia2, ";
            sql += "exi_caja) ";
            sql += "VALUES ";
            sql += "(";
            sql += "{0}, ";
            sql += "{1}, ";
            sql += "{2}, ";
            sql += "{3}, ";
            sql += "{4}, ";
            sql += "{5}, ";
            sql += "{6}, ";
            sql += "{7}, ";
            // UltimaVenta and UltimaCompra arrive here already formatted as strings, so the
            // template only adds the quotes.
            sql += "'{8}', ";
            sql += "'{9}', ";
            sql += "{10}, ";
            // Ubicacion and Caja are quoted with quotes doubled. The decimals are formatted with
            // the invariant culture.
            sql += "'{11}', ";
            sql += "{12}, ";
            sql += "{13}, ";
            sql += "{14}, ";
            sql += "{15}, ";
            sql += "{16}, ";
            sql += "'{17}' ";
            sql = sql + ");" + System.Environment.NewLine;
            sql = string.Format(CultureInfo.InvariantCulture, sql,
                IdArticulo,
                IdAlmacen,
                Existencia,
                existencia2,
                Minimo,
                Maximo,
                Entradas,
                Salidas,
                UltimaVenta.ToString("yyyy-MM-dd HH:mm:ss"),
                UltimaCompra.ToString("yyyy-MM-dd HH:mm:ss"),
                NumeroDeInventario,
                Ubicacion == null ? null : Ubicacion.Replace("'", "''"),
                Marcado,
                NuevaExistencia,
                nuevaexistencia2,
                Diferencia,
                Diferencia2,
                Caja == null ? null : Caja.Replace("'", "''"));
            return sql;
        }

        /// <summary>
        /// Deletes the article's stock rows in every warehouse.
        /// </summary>
        public string DeleteAlmacenExistenciaArtStr(int idarticulo)
        {
            string sql;

            sql = "DELETE FROM zzalmacenesexistencias ";
            sql = sql + "WHERE exi_idarticulo = {0};" + System.Environment.NewLine;
            return string.Format(sql, idarticulo);
        }

        /// <summary>
        /// Deletes every article's stock rows for one warehouse.
        /// </summary>
        public string DeleteAlmacenExistenciaAlmStr(int idalmacen)
        {
            string sql;

            sql = "DELETE FROM zzalmacenesexistencias ";
            sql = sql + "WHERE exi_idalmacen = {0};" + System.Environment.NewLine;
            return string.Format(sql, idalmacen);
        }

        /// <summary>
        /// Clones warehouse 1's stock rows for idalmacen through a scratch table whose name ends
        /// with the id. For idalmacen 5 the steps are: drop zzalmacenesexistencias5 if it is left
        /// over, copy every row with exi_idalmacen = 1 into it, set exi_idalmacen to 5 on the copy,
        /// append the copy to zzalmacenesexistencias, then drop it. The first drop is needed
        /// because SELECT INTO fails when its target table already exists. Passing 1 would append a
        /// second copy of warehouse 1's rows.
        /// </summary>
        public string ClonarExistenciasStr(int idalmacen)
        {
            string sql;

            sql = "DROP TABLE IF EXISTS zzalmacenesexistencias" + idalmacen.ToString() + ";" + System.Environment.NewLine;

            sql = sql + "SELECT * INTO zzalmacenesexistencias" + idalmacen.ToString() + " FROM zzalmacenesexistencias WHERE exi_idalmacen = 1;" +
                System.Environment.NewLine;

            sql = sql + "UPDATE zzalmacenesexistencias" + idalmacen.ToString() + " SET exi_idalmacen = " + idalmacen.ToString() + ";" +
                System.Environment.NewLine;

            // INSERT ... SELECT * works without a column list because the scratch table was
            // created from the same table by SELECT *, so the columns line up in order.
            sql = sql + "INSERT INTO zzalmacenesexistencias SELECT * FROM zzalmacenesexistencias" + idalmacen.ToString() +
                ";" + System.Environment.NewLine;

            sql = sql + "DROP TABLE IF EXISTS zzalmacenesexistencias" + idalmacen.ToString() + ";" + System.Environment.NewLine;

            return sql;
        }

        #endregion

    }
}
