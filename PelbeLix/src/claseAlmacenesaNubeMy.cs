/*
 * Builds MySQL statements for the cloud almacenes and almacenesexistencias tables and runs some of
 * them through the MySQL methods of claseConexion. Deletes and reads execute at once through
 * EjecutarComandoNubeMy, LeerTablaNubeMy and LeerIntNubeMy. The declaration methods only return
 * text to be appended to a larger script. Those fragments pass values between statements through
 * session variables named by the caller: LeerExistencia and DeclareAjuste set a variable and
 * DeclareNuevaExistencia combines them. So the statements that set a variable must appear in the
 * script before the one that reads it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace PelbeLix
{
    /// <summary>
    /// MySQL version of the cloud queries. It uses session variables with SET and no DECLARE, so
    /// the same name can be set again within one session.
    /// </summary>
    class claseAlmacenesaNubeMy
    {

        #region Variables globales

        /// <summary>
        /// Every read and command in this class goes through the NubeMy methods of this helper.
        /// </summary>
        claseConexion ClassConexion = new claseConexion();

        #endregion

        #region Metodos

        public bool DeleteAlmacenExistenciaForever(int idarticulo)
        {
            string sql;

            sql = "DELETE FROM almacenesexistencias ";
            sql += "WHERE exi_idarticulo = @exi_idarticulo";
            MySqlCommand cmd = new MySqlCommand(sql);

            // MySqlCommand binds @exi_idarticulo by name. The delete removes the article's stock
            // rows in every warehouse and returns the helper's bool.
            cmd.Parameters.AddWithValue("@exi_idarticulo", idarticulo);
            return ClassConexion.EjecutarComandoNubeMy(cmd);
        }

        public DataTable LeerExistenciasTabla(int idarticulo)
        {
            string sql;

            sql = "SELECT * ";
            sql += "FROM almacenesexistencias ";
            sql = sql + "WHERE exi_idarticulo = " + idarticulo.ToString();
            return ClassConexion.LeerTablaNubeMy(sql);
        }

        #endregion

        #region Metodos Declaraciones

        public string LeerExistencia(int idarticulo, int idalmacen, string variable)
        {
            string sql;

            // The caller supplies the whole variable name, which is inserted exactly as given. The
            // subquery yields NULL when no stock row matches, and MySQL raises an error if it
            // returns more than one row.
            sql = "SET " + variable + " = ";
            sql += "(";
            sql += "SELECT ";
            sql += "exi_existencia ";
            sql += "FROM almacenesexistencias ";
            sql = sql + "WHERE exi_idarticulo = " + idarticulo.ToString();
            sql = sql + " AND exi_idalmacen = " + idalmacen.ToString();
            sql = sql + ");" + System.Environment.NewLine;
            return sql;
        }

        /// <summary>
        /// Same as LeerExistencia, except that it reads the second quantity column,
        /// exi_existencia2.
        /// </summary>
        public string LeerExistencia2(int idarticulo, int idalmacen, string variable)
        {
            string sql;
            sql = "SET " + variable + " = ";
            sql += "(";
            sql += "SELECT ";
            sql += "exi_existencia2 ";
            sql += "FROM almacenesexistencias ";
            sql = sql + "WHERE exi_idarticulo = " + idarticulo.ToString();
            sql = sql + " AND exi_idalmacen = " + idalmacen.ToString();
            sql = sql + ");" + System.Environment.NewLine;
            return sql;
        }

        /// <summary>
        /// As in the SQL Server version, valor is written with the invariant culture.
        /// </summary>
        public string DeclareAjuste(string variable, decimal valor)
        {
            string sql;
            sql = "SET " + variable + " = ";
            sql += "(";
            sql += valor.ToString(System.Globalization.CultureInfo.InvariantCulture);
            sql = sql + ");" + System.Environment.NewLine;
            return sql;
        }

        public string DeclareNuevaExistencia(string variable, string exiante, string ajuste, string operador)
        {
            string sql;
            sql = "SET " + variable + " = ";
            sql += " (";

            // exiante and ajuste are inserted as text, so they may be variables set earlier. For
            // example, sumar with @exi and @aju gives SET @nueva =  (@exi + @aju);. An operador
            // that matches no case leaves empty parentheses.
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
        /// CREATE TABLE LIKE builds the staging table first, because MySQL has no SELECT INTO
        /// table. The staging table is then filled, relabelled, copied back and dropped.
        /// </summary>
        public string ClonarExistenciasStr(int idalmacen)
        {
            string sql;

            // Dropping first lets CREATE TABLE succeed even when an earlier run left the staging
            // table behind.
            sql = "DROP TABLE IF EXISTS almacenesexistencias" + idalmacen.ToString() + ";" + System.Environment.NewLine;

            sql = sql + "CREATE TABLE almacenesexistencias" + idalmacen.ToString() + " LIKE almacenesexistencias;" +
                System.Environment.NewLine;

            sql = sql + "INSERT INTO almacenesexistencias" + idalmacen.ToString() +
                " SELECT * FROM almacenesexistencias WHERE exi_idalmacen = 1;" +
                System.Environment.NewLine;

            // The relabel touches only the staging copy, so warehouse 1's own rows keep
            // exi_idalmacen 1.
            sql = sql + "UPDATE almacenesexistencias" + idalmacen.ToString() + " SET exi_idalmacen = " + idalmacen.ToString() + ";" +
                System.Environment.NewLine;

            // SELECT * copies by column position, and the positions line up because LIKE gave the
            // staging table the same column layout.
            sql = sql + "INSERT INTO almacenesexistencias SELECT * FROM almacenesexistencias" + idalmacen.ToString() +
                ";" + System.Environment.NewLine;

            sql = sql + "DROP TABLE IF EXISTS almacenesexistencias" + idalmacen.ToString() + ";" + System.Environment.NewLine;

            return sql;
        }

        /// <summary>
        /// IFNULL is the MySQL form of ISNULL. An empty table gives 1.
        /// </summary>
        public string SiguienteConsecutivoAlmacenStr(string consecutivo)
        {
            return "SET " + consecutivo + " = (SELECT IFNULL(MAX(alm_consecutivo), 0) + 1 FROM almacenes); " + System.Environment.NewLine;
        }

        #endregion

        #region Metodos Ultimos IDs

        public int UltimoAlmacenIngresado()
        {
            string sql;

            sql = "SELECT ";
            sql += "MAX(alm_id) AS alm_id ";
            sql += "FROM almacenes ";
            // MAX over an empty table is NULL, and what that becomes is decided by LeerIntNubeMy.
            return ClassConexion.LeerIntNubeMy(sql);
        }

        #endregion

        #region Metodos BackUp

        public DataTable LeerModoProtegidoAlmacen(string Consecutivo)
        {
            string sql;

            sql = "SELECT * ";
            sql += "FROM almacenes ";
            // Consecutivo goes in unquoted, so it must be numeric text. Every row above it comes
            // back in one read, with no paging.
            sql = sql + "WHERE alm_consecutivo > " + Consecutivo;
            return ClassConexion.LeerTablaNubeMy(sql);
        }

        /// <summary>
        /// LIMIT 50 after ORDER BY gives the same 50-row pages as the SQL Server version.
        /// </summary>
        public DataTable LeerModoProtegidoExistencias(string Consecutivo)
        {
            string sql;

            sql = "SELECT * ";
            sql += "FROM almacenesexistencias ";
            // To move forward, pass the last exi_consecutivo of the previous page. For example,
            // after a page ending at 1200, passing "1200" returns up to 50 rows numbered above it.
            sql = sql + "WHERE exi_consecutivo > " + Consecutivo;
            sql += " ORDER BY exi_consecutivo ASC ";
            sql += " LIMIT 50";
            return ClassConexion.LeerTablaNubeMy(sql);
        }

        #endregion

    }
}
