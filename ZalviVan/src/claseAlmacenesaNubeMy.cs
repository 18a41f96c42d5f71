/*
 * Reads and changes warehouse records and per-article stock in MySQL, plus lot-level stock.
 * Methods that return a DataTable, a number or a bool build their SQL and hand it to the shared
 * ClassC helper. Methods ending in Str or New only return SQL text, meant to be joined into a
 * larger script by the caller. LeerExistenciaNew or LeerExistencia2New, DeclareAjusteNew and
 * DeclareNuevaExistenciaNew chain through MySQL variable names: the first two set variables that
 * the third combines. Comma-separated article id lists pass through ListaIds before entering a
 * query.
 */
using System;
using System.Data;
using MySql.Data.MySqlClient;
using System.Text;
using System.Globalization;

namespace ZalviVan
{
    /// <summary>
    /// Holds no state of its own beyond the ClassC helper, so each call builds its statement from
    /// scratch.
    /// </summary>
    public class claseAlmacenesaNubeMy
    {

        /// <summary>
        /// Every method that runs SQL goes through this instance; the methods that only return
        /// script text never touch it.
        /// </summary>
        claseConexion ClassC = new claseConexion();

        public claseAlmacenesaNubeMy()
        {

        }

        /// <summary>
        /// Re-parses each comma-separated id as a long and writes it back in invariant form, so
        /// only integers reach an IN(...) list; e.g. " 5, 12 ,007" becomes "5,12,7" and "+3"
        /// becomes "3". An empty string, an empty part such as "4,,5", or non-numeric text throws
        /// FormatException, and a value beyond long's range throws OverflowException, before any
        /// SQL is built.
        /// </summary>
        private static string ListaIds(string ids)
        {
            string[] partes = ids.Split(',');
            for (int i = 0; i < partes.Length; i++)
            {
                partes[i] = long.Parse(partes[i].Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
            }
            return string.Join(",", partes);
        }

        /// <summary>
        /// Copies warehouse 1's stock rows into a scratch table named after the new id, e.g.
        /// almacenesexistencias7 for id 7. The copies are relabelled to the new warehouse with both
        /// quantities zeroed, then put back into the main table. The UPDATE must run before the
        /// copy-back, or warehouse 1's rows would be duplicated unchanged. The opening DROP clears
        /// a scratch table left by an earlier run, and CREATE ... LIKE keeps the column layout
        /// identical so SELECT * lines up.
        /// </summary>
        public string ClonarExistenciasStr(int idalmacen)
        {

            string strSQL = "";

            strSQL = "DROP TABLE IF EXISTS almacenesexistencias" + idalmacen.ToString() + ";" + Environment.NewLine;
            strSQL = strSQL + "CREATE TABLE almacenesexistencias" + idalmacen.ToString() + " LIKE almacenesexistencias;" + Environment.NewLine;
            strSQL = strSQL + "INSERT INTO almacenesexistencias" + idalmacen.ToString() + " SELECT * FROM almacenesexistencias WHERE exi_idalmacen = 1;" + Environment.NewLine;
            strSQL = strSQL + "UPDATE almacenesexistencias" + idalmacen.ToString() + " SET exi_idalmacen = " + idalmacen.ToString() + ", exi_existencia = 0, exi_existencia2 = 0;" + Environment.NewLine;
            strSQL = strSQL + "INSERT INTO almacenesexistencias SELECT * FROM almacenesexistencias" + idalmacen.ToString() + ";" + Environment.NewLine;
            strSQL = strSQL + "DROP TABLE IF EXISTS almacenesexistencias" + idalmacen.ToString() + ";" + Environment.NewLine;
            return strSQL;
        }

        /// <summary>
        /// Assigns the next warehouse sequence number to the caller's variable name as given;
        /// IFNULL makes it 1 on an empty table, otherwise the highest alm_consecutivo plus one,
        /// e.g. 41 gives 42.
        /// </summary>
        public string SiguienteConsecutivoAlmacenStr(string consecutivo)
        {
            return "SET " + consecutivo + " = (SELECT IFNULL(MAX(alm_consecutivo), 0) + 1 FROM almacenes); " + Environment.NewLine;
        }

        /// <summary>
        /// With statusbool false every warehouse is returned; with it true, statusint 1 keeps
        /// status 1 and any other value, not just 0, keeps status 0. Results are sorted by name in
        /// every case.
        /// </summary>
        public DataTable LeerAlmacenes(bool statusbool, int statusint)
        {
            string strSQL = "SELECT * ";
            strSQL += "FROM almacenes ";
            if (statusbool == true)
            {
                strSQL += "WHERE ";
                if (statusint == 1)
                {
                    strSQL += "alm_status = 1 ";
                }
                else
                {
                    strSQL += "alm_status = 0 ";
                }
            }
            strSQL += "ORDER BY alm_nombre ASC;";

            return ClassC.LeerTablaNubeMy(strSQL);
        }

        /// <summary>
		/// Devuelve el ID del último Almacen ingresado a la base de datos.
		/// </summary>
		public int UltimoAlmacenIngresado()
        {
            string strSQL = "SELECT ";
            strSQL += "MAX(alm_id) AS alm_id ";
            strSQL += "FROM almacenes ";

            return ClassC.LeerIntNubeMy(strSQL);
        }

        /// <summary>
        /// Resets both quantities for a single article and warehouse pair, and returns the result
        /// reported by EjecutarComandoNubeMy.
        /// </summary>
        public bool UpdateSetCero(int idarticulo, int idalmacen)
        {
            string strSQL = "UPDATE almacenesexistencias SET ";
            strSQL += "exi_existencia = 0, ";
            strSQL += "exi_existencia2 = 0 ";
            strSQL += "WHERE exi_idarticulo = @exi_idarticulo ";
            strSQL += " AND exi_idalmacen = @exi_idalmacen";
            MySqlCommand oSqlCommand = new MySqlCommand(strSQL);
            oSqlCommand.Parameters.AddWithValue("@exi_idarticulo", idarticulo);
            oSqlCommand.Parameters.AddWithValue("@exi_idalmacen", idalmacen);
            return ClassC.EjecutarComandoNubeMy(oSqlCommand);
        }

        /// <summary>
        /// Adds the amounts inside SQL rather than reading and writing back, so a negative amount
        /// subtracts; e.g. stock 10 with cantidad -3 becomes 7. If no row exists for the pair,
        /// nothing is changed and no row is inserted.
        /// </summary>
        public bool UpdateExistencia(int idarticulo, int idalmacen, decimal cantidad, decimal cantidad2)
        {
            string strSQL = "UPDATE almacenesexistencias SET ";
            strSQL += "exi_existencia = exi_existencia + @exi_existencia, ";
            strSQL += "exi_existencia2 = exi_existencia2 + @exi_existencia2 ";
            strSQL += "WHERE exi_idarticulo = @exi_idarticulo ";
            strSQL += " AND exi_idalmacen = @exi_idalmacen";
            MySqlCommand oSqlCommand = new MySqlCommand(strSQL);
            oSqlCommand.Parameters.AddWithValue("@exi_idarticulo", idarticulo);
            oSqlCommand.Parameters.AddWithValue("@exi_idalmacen", idalmacen);
            oSqlCommand.Parameters.AddWithValue("@exi_existencia", cantidad);
            oSqlCommand.Parameters.AddWithValue("@exi_existencia2", cantidad2);
            return ClassC.EjecutarComandoNubeMy(oSqlCommand);
        }

        /// <summary>
        /// Overwrites both quantities with counted values instead of adding to them.
        /// </summary>
        public bool UpdateExistenciaDesdeInventario(int idarticulo, int idalmacen, decimal cantidad, decimal cantidad2)
        {
            string strSQL = "UPDATE almacenesexistencias SET ";
            strSQL += "exi_existencia = @exi_existencia, ";
            strSQL += "exi_existencia2 = @exi_existencia2 ";
            strSQL += "WHERE exi_idarticulo = @exi_idarticulo ";
            strSQL += " AND exi_idalmacen = @exi_idalmacen";
            MySqlCommand oSqlCommand = new MySqlCommand(strSQL);
            oSqlCommand.Parameters.AddWithValue("@exi_idarticulo", idarticulo);
            oSqlCommand.Parameters.AddWithValue("@exi_idalmacen", idalmacen);
            oSqlCommand.Parameters.AddWithValue("@exi_existencia", cantidad);
            oSqlCommand.Parameters.AddWithValue("@exi_existencia2", cantidad2);
            return ClassC.EjecutarComandoNubeMy(oSqlCommand);
        }

        /// <summary>
        /// Overwrites only exi_existencia and leaves exi_existencia2 as it was.
        /// </summary>
        public bool UpdateExistencia1DesdeInventario(int idarticulo, int idalmacen, decimal cantidad)
        {
            string strSQL = "UPDATE almacenesexistencias SET ";
            strSQL += "exi_existencia = @exi_existencia ";
            strSQL += "WHERE exi_idarticulo = @exi_idarticulo ";
            strSQL += " AND exi_idalmacen = @exi_idalmacen";
            MySqlCommand oSqlCommand = new MySqlCommand(strSQL);
            oSqlCommand.Parameters.AddWithValue("@exi_idarticulo", idarticulo);
            oSqlCommand.Parameters.AddWithValue("@exi_idalmacen", idalmacen);
            oSqlCommand.Parameters.AddWithValue("@exi_existencia", cantidad);

            return ClassC.EjecutarComandoNubeMy(oSqlCommand);
        }

        /// <summary>
        /// Overwrites only exi_existencia2 and leaves exi_existencia as it was.
        /// </summary>
        public bool UpdateExistencia2DesdeInventario(int idarticulo, int idalmacen, decimal cantidad2)
        {
            string strSQL = "UPDATE almacenesexistencias SET ";
            strSQL += "exi_existencia2 = @exi_existencia2 ";
            strSQL += "WHERE exi_idarticulo = @exi_idarticulo ";
            strSQL += " AND exi_idalmacen = @exi_idalmacen";
            MySqlCommand oSqlCommand = new MySqlCommand(strSQL);
            oSqlCommand.Parameters.AddWithValue("@exi_idarticulo", idarticulo);
            oSqlCommand.Parameters.AddWithValue("@exi_idalmacen", idalmacen);
            oSqlCommand.Parameters.AddWithValue("@exi_existencia2", cantidad2);
            return ClassC.EjecutarComandoNubeMy(oSqlCommand);
        }

        /// <summary>
        /// Zeroes both quantities for every article in one warehouse.
        /// </summary>
        public bool SetExistenciasEnCero(int IdAlmacen)
        {
            string strSQL = "UPDATE almacenesexistencias SET ";
            strSQL += "exi_existencia = 0, ";
            strSQL += "exi_existencia2 = 0 ";
            strSQL += "WHERE exi_idalmacen = @exi_idalmacen";
            MySqlCommand oSqlCommand = new MySqlCommand(strSQL);
            oSqlCommand.Parameters.AddWithValue("@exi_idalmacen", IdAlmacen);
            return ClassC.EjecutarComandoNubeMy(oSqlCommand);
        }

        /// <summary>
        /// Returns all columns for the article in every warehouse, active or not.
        /// </summary>
        public DataTable LeerExistenciasTabla(int idarticulo)
        {
            String strSQL = "SELECT * ";
            strSQL += "FROM almacenesexistencias ";
            strSQL += "WHERE exi_idarticulo = " + idarticulo.ToString();

            return ClassC.LeerTablaNubeMy(strSQL);
        }

        /// <summary>
        /// Unlike the single-id overload, joins warehouses to add the name and drops inactive ones;
        /// e.g. "3, 8" becomes IN(3,8).
        /// </summary>
        public DataTable LeerExistenciasTabla(string idsarticulos)
        {
            String strSQL = "SELECT ";
            strSQL += "exi_idarticulo, ";
            strSQL += "exi_idalmacen, ";
            strSQL += "exi_existencia, ";
            strSQL += "exi_existencia2, ";
            strSQL += "alm_nombre ";
            strSQL += "FROM almacenesexistencias ";

            strSQL += "INNER JOIN almacenes ";
            strSQL += "ON exi_idalmacen = alm_id ";

            strSQL += "WHERE alm_status = 1 ";
            strSQL += " AND exi_idarticulo IN(" + ListaIds(idsarticulos) + ") ";
            return ClassC.LeerTablaNubeMy(strSQL);
        }

        /// <summary>
        /// Joins the unit-of-measure table three times under the aliases umc, um and um2, renaming
        /// the umc and um2 columns so they do not clash with um's. Because every join is inner, an
        /// article whose purchase, primary or second unit id has no match returns no rows at all.
        /// Inactive warehouses are left out, and rows are ordered by warehouse name.
        /// </summary>
        public DataTable LeerExistencias(int IdArticulo)
        {
            String strSQL = "SELECT ";
            strSQL += "exi_idarticulo, ";
            strSQL += "exi_idalmacen, ";
            strSQL += "exi_existencia, ";
            strSQL += "exi_existencia2, ";
            strSQL += "alm_nombre, ";
            strSQL += "art_factor, ";
            strSQL += "umc.um_descripcion AS umc_descripcion, ";
            strSQL += "umc.um_impresion AS umc_impresion, ";
            strSQL += "umc.um_clavesat AS umc_clavesat,  ";
            strSQL += "um.um_descripcion, ";
            strSQL += "um.um_impresion, ";
            strSQL += "um.um_clavesat, ";
            strSQL += "um2.um_descripcion AS um_descripcion2, ";
            strSQL += "um2.um_impresion AS um_impresion2, ";
            strSQL += "um2.um_clavesat AS um_clavesat2 ";
            strSQL += "FROM almacenesexistencias ";

            strSQL += "INNER JOIN almacenes ";
            strSQL += "ON exi_idalmacen = alm_id ";
            strSQL += "INNER JOIN articulos ";
            strSQL += "ON exi_idarticulo = art_id ";
            strSQL += "INNER JOIN unidadesdemedida umc ";
            strSQL += "ON art_idpresentacioncompra = umc.um_id ";
            strSQL += "INNER JOIN unidadesdemedida um ";
            strSQL += "ON art_idum = um.um_id ";
            strSQL += "INNER JOIN unidadesdemedida um2 ";
            strSQL += "ON art_idum2 = um2.um_id ";
            strSQL += "WHERE alm_status = 1 ";
            strSQL += " AND exi_idarticulo = " + IdArticulo.ToString();
            strSQL += " ORDER BY alm_nombre ASC ";

            return ClassC.LeerTablaNubeMy(strSQL);
        }

        /// <summary>
        /// Returns all columns for one article in one warehouse.
        /// </summary>
        public DataTable LeerExistencias(int IdArticulo, int IdAlmacen)
        {
            String strSQL = "SELECT * ";
            strSQL += "FROM almacenesexistencias ";
            strSQL += "WHERE exi_idarticulo = " + IdArticulo.ToString();
            strSQL += " AND exi_idalmacen = " + IdAlmacen.ToString();

            return ClassC.LeerTablaNubeMy(strSQL);
        }

        /// <summary>
        /// Lists active articles whose art_idfiltro2 equals idcla2 and that have stock rows in the
        /// given warehouse. Each row carries spre_costounidadm1 from the price rows of the given
        /// branch with spre_idhorario 1; an article with no such price row is dropped by the inner
        /// join.
        /// </summary>
        public DataTable LeerExistenciasRespaldar(int idcla2, int idalmacen, int idsucursal)
        {
            String strSQL = "SELECT ";
            strSQL += "exi_idarticulo, ";
            strSQL += "art_idfiltro1, ";
            strSQL += "art_idfiltro2, ";
            strSQL += "exi_idalmacen, ";
            strSQL += "exi_existencia, ";
            strSQL += "exi_existencia2, ";
            strSQL += "spre_costounidadm1 ";
            strSQL += "FROM almacenesexistencias ";

            strSQL += "INNER JOIN articulos ";
            strSQL += "ON exi_idarticulo = art_id ";
            strSQL += "INNER JOIN sucursalespreciosarticulos ";
            strSQL += "ON exi_idarticulo = spre_idarticulo ";

            strSQL += "WHERE art_status = 1 ";
            strSQL += " AND spre_idhorario = 1 ";
            strSQL += " AND art_idfiltro2 = " + idcla2.ToString();
            strSQL += " AND spre_idsucursal = " + idsucursal.ToString();
            strSQL += " AND exi_idalmacen = " + idalmacen.ToString();

            return ClassC.LeerTablaNubeMy(strSQL);
        }

        /// <summary>
        /// Reads stock for the listed articles in one warehouse with no status filter on the
        /// warehouse or the article.
        /// </summary>
        public DataTable LeerExistenciasRespaldar(int idalmacen, string idsarticulos)
        {
            String strSQL = "SELECT ";
            strSQL += "exi_idarticulo, ";
            strSQL += "exi_idalmacen, ";
            strSQL += "exi_existencia, ";
            strSQL += "exi_existencia2 ";
            strSQL += "FROM almacenesexistencias ";

            strSQL += "WHERE exi_idalmacen = " + idalmacen.ToString();
            strSQL += " AND exi_idarticulo IN(" + ListaIds(idsarticulos) + ") ";

            return ClassC.LeerTablaNubeMy(strSQL);
        }

        /// <summary>
        /// Reads only exi_existencia as a single value through LeerDecimalNubeMy.
        /// </summary>
        public decimal LeerExistencia(int IdArticulo, int IdAlmacen)
        {
            String strSQL = "SELECT ";
            strSQL += "exi_existencia ";
            strSQL += "FROM almacenesexistencias ";
            strSQL += "WHERE exi_idarticulo = " + IdArticulo.ToString();
            strSQL += " AND exi_idalmacen = " + IdAlmacen.ToString();

            return ClassC.LeerDecimalNubeMy(strSQL);
        }

        /// <summary>
        /// Same lookup as LeerExistencia but for exi_existencia2.
        /// </summary>
        public decimal LeerExistencia2(int idarticulo, int idalmacen)
        {
            String strSQL = "SELECT ";
            strSQL += "exi_existencia2 ";
            strSQL += "FROM almacenesexistencias ";
            strSQL += "WHERE exi_idarticulo = " + idarticulo.ToString();
            strSQL += " AND exi_idalmacen = " + idalmacen.ToString();

            return ClassC.LeerDecimalNubeMy(strSQL);
        }

        /// <summary>
        /// Returns a statement that stores the stock in the caller's variable when the script runs;
        /// a missing row makes the subquery, and so the variable, NULL.
        /// </summary>
        public string LeerExistenciaNew(int idarticulo, int idalmacen, string variable)
        {
            string strSQL = "SET " + variable + " = (";
            strSQL += "SELECT ";
            strSQL += "exi_existencia ";
            strSQL += "FROM almacenesexistencias ";
            strSQL += "WHERE exi_idarticulo = " + idarticulo.ToString();
            strSQL += " AND exi_idalmacen = " + idalmacen.ToString();
            strSQL += ");" + Environment.NewLine;

            return strSQL;
        }
        /// <summary>
        /// Same as LeerExistenciaNew but reads exi_existencia2 into the variable.
        /// </summary>
        public string LeerExistencia2New(int idarticulo, int idalmacen, string variable)
        {
            string strSQL = "SET " + variable + " = (";
            strSQL += "SELECT ";
            strSQL += "exi_existencia2 ";
            strSQL += "FROM almacenesexistencias ";
            strSQL += "WHERE exi_idarticulo = " + idarticulo.ToString();
            strSQL += " AND exi_idalmacen = " + idalmacen.ToString();
            strSQL += ");" + Environment.NewLine;
            return strSQL;
        }
        /// <summary>
        /// Invariant formatting keeps a period as the decimal mark, so 2.5 is written as 2.5 even
        /// under a culture that would print 2,5.
        /// </summary>
        public string DeclareAjusteNew(string variable, decimal valor)
        {
            string strSQL = "SET " + variable + " = (";
            strSQL += valor.ToString(CultureInfo.InvariantCulture);
            strSQL += ");" + Environment.NewLine;

            return strSQL;
        }
        /// <summary>
        /// exiante and ajuste are variable names set by earlier statements, so the arithmetic runs
        /// in MySQL when the script executes. With existing stock 10 and adjustment 4, "sumar"
        /// gives 14, "restar" gives 6 and "sustituir" gives 4. Any other operador value writes
        /// nothing between the parentheses.
        /// </summary>
        public string DeclareNuevaExistenciaNew(string variable, string exiante, string ajuste, string operador)
        {
            string strSQL = "SET " + variable + " = ";
            strSQL += " (";
            switch (operador)
            {
                case "sumar":
                    strSQL += exiante + " + " + ajuste;
                    break;
                case "restar":
                    strSQL += exiante + " - " + ajuste;
                    break;
                case "sustituir":
                    strSQL += ajuste;
                    break;
            }
            strSQL += ");" + Environment.NewLine;
            return strSQL;
        }

        /// <summary>
        /// Keeps rows at or below their minimum, equality included; e.g. stock 5 with minimum 5 is
        /// returned, as is 3 with minimum 5.
        /// </summary>
        public DataTable LeerExistenciasDashboard(int idalmacen)
        {
            String strSQL = "SELECT * ";
            strSQL += "FROM almacenesexistencias ";
            strSQL += "WHERE exi_idalmacen = " + idalmacen.ToString();
            strSQL += " AND exi_existencia <= exi_minimo";

            return ClassC.LeerTablaNubeMy(strSQL);
        }

        /// <summary>
        /// Totals lot stock per warehouse for one article, counting negative lots as zero; lots of
        /// 5, -2 and 3 sum to 8 rather than 6. No warehouse status filter applies here.
        /// </summary>
        public DataTable LeerAlmacenExistenciaLoteArt(int idarticulo)
        {
            StringBuilder strSQL = new StringBuilder();
            strSQL.AppendLine("SELECT ");
            strSQL.AppendLine("ael_idarticulo, ");
            strSQL.AppendLine("ael_idalmacen, ");
            strSQL.AppendLine("SUM(CASE WHEN ael_existencia < 0 THEN 0 ELSE ael_existencia END) AS ael_existencia ");
            strSQL.AppendLine("FROM almacenesexistenciaslotes ");
            strSQL.AppendFormat("WHERE ael_idarticulo = {0} ", idarticulo).AppendLine();
            strSQL.AppendLine("GROUP BY ");
            strSQL.AppendLine("ael_idarticulo, ");
            strSQL.AppendLine("ael_idalmacen;");
            return ClassC.LeerTablaNubeMy(strSQL.ToString());
        }

        /// <summary>
        /// Lists one lot's stock in each active warehouse, with the warehouse name, ordered by
        /// name.
        /// </summary>
        public DataTable LeerAlmacenExistenciaLote(int idlote)
        {
            StringBuilder strSQL = new StringBuilder();
            strSQL.AppendLine("SELECT ");
            strSQL.AppendLine("ael_idlote, ");
            strSQL.AppendLine("ael_idarticulo, ");
            strSQL.AppendLine("ael_idalmacen, ");
            strSQL.AppendLine("ael_idsucursal, ");
            strSQL.AppendLine("ael_existencia, ");
            strSQL.AppendLine("alm_nombre ");
            strSQL.AppendLine("FROM almacenesexistenciaslotes ");
            strSQL.AppendLine("INNER JOIN almacenes ");
            strSQL.AppendLine("ON ael_idalmacen = alm_id ");
            strSQL.AppendLine("WHERE alm_status = 1 ");
            strSQL.AppendFormat("AND ael_idlote = {0} ", idlote).AppendLine();
            strSQL.AppendLine("ORDER BY alm_nombre ASC;");

            return ClassC.LeerTablaNubeMy(strSQL.ToString());
        }

        /// <summary>
        /// Parses Consecutivo as a trimmed long before use, so "  12 " selects warehouses with a
        /// sequence number above 12, while non-numeric text throws before any query runs.
        /// </summary>
        public DataTable LeerModoProtegidoAlmacen(string Consecutivo)
        {
            String strSQL = "SELECT * ";
            strSQL += "FROM almacenes ";
            strSQL += "WHERE alm_consecutivo > " + long.Parse(Consecutivo.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
            return ClassC.LeerTablaNubeMy(strSQL);
        }


    }
}
