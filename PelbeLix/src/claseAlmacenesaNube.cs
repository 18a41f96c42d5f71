/*
 * Builds SQL for the SQL Server tables almacenes and almacenesexistencias, and runs some of it
 * through claseConexion. Most methods return text for the caller to put into one batch.
 * LeerExistencia, LeerExistencia2 and DeclareAjuste each declare a DECIMAL(13,3) variable, and
 * DeclareNuevaExistencia combines two values into a new one. UpdateExistenciaDesdeInventario sets
 * both stock columns of one article in one warehouse. T-SQL rejects declaring the same variable
 * twice in a batch, so every declaring fragment in one batch needs its own variable name. The
 * delete and the read methods run at once.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace PelbeLix
{
    class claseAlmacenesaNube
    {

        #region Variables globales

        /// <summary>
        /// Connection helper for the methods that execute. They use its Nube methods.
        /// </summary>
        claseConexion ClassConexion = new claseConexion();

        #endregion

        #region Metodos

        /// <summary>
        /// cantidad and cantidad2 are strings placed without quotes. They may be literals such as
        /// 12.5, or names of variables declared earlier in the batch, such as one made by
        /// DeclareNuevaExistencia.
        /// </summary>
        public string UpdateExistenciaDesdeInventario(int idarticulo, int idalmacen, string cantidad, string cantidad2)
        {
            string sql;

            sql = "UPDATE almacenesexistencias SET ";
            sql += "exi_existencia = {0}, ";
            sql += "exi_existencia2 = {1} ";
            sql += "WHERE exi_idarticulo = {2} ";
            sql = sql + " AND exi_idalmacen = {3};" + System.Environment.NewLine;
            sql = string.Format(sql,
                cantidad,
                cantidad2,
                idarticulo,
                idalmacen);
            return sql;
        }

        /// <summary>
        /// The one parameterized statement here. It deletes the article's stock rows in every
        /// warehouse and returns the result of EjecutarComandoNube.
        /// </summary>
        public bool DeleteAlmacenExistenciaForever(int idarticulo)
        {
            string sql;

            sql = "DELETE FROM almacenesexistencias ";
            sql += "WHERE exi_idarticulo = @exi_idarticulo";
            SqlCommand cmd = new SqlCommand(sql);

            cmd.Parameters.AddWithValue("@exi_idarticulo", idarticulo);
            return ClassConexion.EjecutarComandoNube(cmd);
        }

        /// <summary>
        /// Returns all stock rows of the article, across warehouses.
        /// </summary>
        public DataTable LeerExistenciasTabla(int idarticulo)
        {
            string sql;

            sql = "SELECT * ";
            sql += "FROM almacenesexistencias ";
            sql = sql + "WHERE exi_idarticulo = " + idarticulo.ToString();
            return ClassConexion.LeerTablaNube(sql);
        }

        #endregion

        #region Metodos Declaraciones

        public string LeerExistencia(int idarticulo, int idalmacen, string variable)
        {
            string sql;
            sql = "DECLARE " + variable + " DECIMAL(13,3);" + System.Environment.NewLine;
            sql = sql + "SET " + variable + " = ";
            sql += " (";
            sql += "SELECT ";
            sql += "exi_existencia ";
            sql += "FROM almacenesexistencias ";
            sql = sql + "WHERE exi_idarticulo = " + idarticulo.ToString();
            sql = sql + " AND exi_idalmacen = " + idalmacen.ToString();
            sql = sql + ");" + System.Environment.NewLine;
            return sql;
        }

        /// <summary>
        /// Same as LeerExistencia but reads exi_existencia2.
        /// </summary>
        public string LeerExistencia2(int idarticulo, int idalmacen, string variable)
        {
            string sql;
            sql = "DECLARE " + variable + " DECIMAL(13,3);" + System.Environment.NewLine;
            sql = sql + "SET " + variable + " = ";
            sql += " (";
            sql += "SELECT ";
            sql += "exi_existencia2 ";
            sql += "FROM almacenesexistencias ";
            sql = sql + "WHERE exi_idarticulo = " + idarticulo.ToString();
            sql = sql + " AND exi_idalmacen = " + idalmacen.ToString();
            sql = sql + ");" + System.Environment.NewLine;
            return sql;
        }

        /// <summary>
        /// valor.ToString() uses the invariant culture, so 1.5 is written as 1.5 in the SQL
        /// whatever the machine's decimal separator.
        /// </summary>
        public string DeclareAjuste(string variable, decimal valor)
        {
            string sql;
            sql = "DECLARE " + variable + " DECIMAL(13,3);" + System.Environment.NewLine;
            sql = sql + "SET " + variable + " = ";
            sql += " (";
            sql += valor.ToString(System.Globalization.CultureInfo.InvariantCulture);
            sql = sql + ");" + System.Environment.NewLine;
            return sql;
        }

        public string DeclareNuevaExistencia(string variable, string exiante, string ajuste, string operador)
        {
            string sql;
            sql = "DECLARE " + variable + " DECIMAL(13,3);" + System.Environment.NewLine;
            sql = sql + "SET " + variable + " = ";
            sql += " (";

            switch (operador)
            {
                case "sumar":
                    sql = sql + exiante + " + " + ajuste;
                    break;
                case "restar":
                    sql = sql + exiante + " - " + ajuste;
                    break;
                case "sustituir":
                    sql += ajuste;
                    break;
            }

            sql = sql + ");" + System.Environment.NewLine;
            return sql;
        }

        /// <summary>
        /// Uses the same five steps as the local clone, on almacenesexistencias. Warehouse 1's rows
        /// go into a scratch table named with the id, get idalmacen as their warehouse, are
        /// appended back, and the scratch table is dropped.
        /// </summary>
        public string ClonarExistenciasStr(int idalmacen)
        {
            string sql;

            sql = "DROP TABLE IF EXISTS almacenesexistencias" + idalmacen.ToString() + ";" + System.Environment.NewLine;

            sql = sql + "SELECT * INTO almacenesexistencias" + idalmacen.ToString() + " FROM almacenesexistencias WHERE exi_idalmacen = 1;" +
                System.Environment.NewLine;

            sql = sql + "UPDATE almacenesexistencias" + idalmacen.ToString() + " SET exi_idalmacen = " + idalmacen.ToString() + ";" +
                System.Environment.NewLine;

            sql = sql + "INSERT INTO almacenesexistencias SELECT * FROM almacenesexistencias" + idalmacen.ToString() +
                ";" + System.Environment.NewLine;

            sql = sql + "DROP TABLE IF EXISTS almacenesexistencias" + idalmacen.ToString() + ";" + System.Environment.NewLine;

            return sql;
        }

        /// <summary>
        /// Only assigns: the variable named by consecutivo must be declared earlier in the batch.
        /// ISNULL makes an empty table give 1, and a highest alm_consecutivo of 41 gives 42.
        /// </summary>
        public string SiguienteConsecutivoAlmacenStr(string consecutivo)
        {
            return "SET " + consecutivo + " = (SELECT ISNULL(MAX(alm_consecutivo), 0) + 1 FROM almacenes); " + System.Environment.NewLine;
        }

        #endregion

        #region Metodos Ultimos IDs

        /// <summary>
        /// Returns the highest alm_id in almacenes. On an empty table MAX is NULL, and the result
        /// then depends on LeerIntNube.
        /// </summary>
        public int UltimoAlmacenIngresado()
        {
            string sql;

            sql = "SELECT ";
            sql += "MAX(alm_id) AS alm_id ";
            sql += "FROM almacenes ";
            return ClassConexion.LeerIntNube(sql);
        }

        #endregion

        #region Metodos BackUp

        /// <summary>
        /// Consecutivo is appended as SQL text, so "120" returns every warehouse with
        /// alm_consecutivo above 120.
        /// </summary>
        public DataTable LeerModoProtegidoAlmacen(string Consecutivo)
        {
            string sql;

            sql = "SELECT * ";
            sql += "FROM almacenes ";
            sql = sql + "WHERE alm_consecutivo > " + Consecutivo;
            return ClassConexion.LeerTablaNube(sql);
        }

        /// <summary>
        /// Returns at most 50 rows, lowest exi_consecutivo first. Calling again with the last row's
        /// exi_consecutivo reads the next rows, and an empty table means none remain.
        /// </summary>
        public DataTable LeerModoProtegidoExistencias(string Consecutivo)
        {
            string sql;

            sql = "SELECT ";
            sql += "TOP 50 ";
            sql += "* ";
            sql += "FROM almacenesexistencias ";
            sql = sql + "WHERE exi_consecutivo > " + Consecutivo;
            sql += " ORDER BY exi_consecutivo ASC ";
            return ClassConexion.LeerTablaNube(sql);
        }

        #endregion

    }
}
