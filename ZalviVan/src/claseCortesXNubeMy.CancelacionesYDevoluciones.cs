/*
 * Builds report queries over stored cut data and runs each through ClassC, returning a DataTable
 * or, for one total, a decimal. Paired methods read cortes1 and cortes2 with the same shape,
 * summing units, amounts and quantity-times-cost per branch, per one or two classification filter
 * ids, or per article. Most period reports share one filter scheme: a year with an optional month,
 * or an inclusive day range, plus optional id lists taken from a DataTable and from a comma string
 * cleaned by ListaIdsSegura. Other methods total service income per payment form and tax bases and
 * amounts per class. Each method builds and runs its own query string, so calls can come in any
 * order.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ZalviVan
{
    public partial class claseCortesXNubeMy
    {
        #region Cla1
        /// <summary>
        /// Sums units, amount and cost from cortes1 for one branch, one row per cor_idfiltro1, with
        /// the largest amount first. With xmes true it filters by year, and also by month only when
        /// mes is above zero, so mes 0 covers the whole year. With xmes false it keeps rows whose
        /// date part lies from inicio to fin with both ends included; the time of day in either
        /// DateTime is dropped by the format. The same scheme recurs in the other period-filtered
        /// methods below.
        /// </summary>
        public DataTable LeerCancelRecUtilidadFamilias(int idsucursal, bool xmes, int anio, int mes, DateTime inicio, DateTime fin, DataTable dtClas)
        {
            //CLASE 1 - UTILIDADES
            string sql = "SELECT ";
            sql += "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            sql += "SUM(cor_importe) AS cor_importe, ";
            // Cost is multiplied per row before summing: 3 units at cost 10 plus 2 units at cost
            // 12 give 54, not the sum of the unit costs.
            sql += "SUM(cor_cantidadunidades * cor_costo) AS cor_costo, ";
            sql += "cor_idsucursal, ";
            sql += "cor_idfiltro1 ";
            sql += "FROM cortes1 ";
            sql += "WHERE cor_idsucursal = " + idsucursal;
            if (xmes == true)
            {
                sql += " AND YEAR(cor_fecha) = " + anio;
                if (mes > 0)
                {
                    sql += " AND MONTH(cor_fecha) = " + mes;
                }
            }
            else
            {
                // No parentheses are needed around this pair because every condition in the WHERE
                // is joined by AND; the bracketed form in the other methods means the same.
                sql += " AND DATE(cor_fecha) >= '" + inicio.ToString("yyyy-MM-dd") + "' ";
                sql += " AND DATE(cor_fecha) <= '" + fin.ToString("yyyy-MM-dd") + "' ";
            }
            // When ClassAb.DatatableWhithRows reports false, no class condition is added and every
            // class id in the period is totaled.
            if (ClassAb.DatatableWhithRows(dtClas) == true)
            {
                // The list starts at 0 so each id can be added with a leading comma and the IN
                // list is never empty; rows holding 5 and 9 give IN(0,5,9), which also matches any
                // rows whose filter id is 0.
                string clas1 = "0";
                foreach (DataRow row in dtClas.Rows)
                {
                    // Convert.ToInt32 throws on a DBNull or non-numeric cell, so every row must
                    // hold a temp_idcla1 value. The result is an int, so only digits and a sign
                    // reach the SQL text.
                    clas1 += "," + Convert.ToInt32(row["temp_idcla1"]);
                }
                sql += " AND cor_idfiltro1 IN(" + clas1 + ") ";
            }
            sql += " GROUP BY ";
            sql += " cor_idsucursal, ";
            sql += " cor_idfiltro1 ";
            sql += " ORDER BY ";
            // In a grouped query this name resolves to the SUM alias, so rows are ordered by the
            // summed amount, not by any single row.
            sql += " cor_importe DESC";
            return ClassC.LeerTablaNubeMy(sql);
        }
        /// <summary>
        /// Same period and class filter scheme as the Familias query, but it groups by both filter
        /// ids and matches the table's temp_idcla2 values against cor_idfiltro2.
        /// </summary>
        public DataTable LeerCancelRecUtilidadDepartamentos(int idsucursal, bool xmes, int anio, int mes, DateTime inicio, DateTime fin, DataTable dtClas)
        {
            //CLASE 2 - UTILIDADES
            string sql = "SELECT ";
            sql += "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            sql += "SUM(cor_importe) AS cor_importe, ";
            sql += "SUM(cor_cantidadunidades * cor_costo) AS cor_costo, ";
            // Names are not in the GROUP BY, so MAX picks one name per group; if rows in a group
            // carry different names, the alphabetically largest is returned.
            sql += "MAX(cor_nombrefiltro1) AS cor_nombrefiltro1, ";
            sql += "MAX(cor_nombrefiltro2) AS cor_nombrefiltro2, ";
            sql += "cor_idsucursal, ";
            sql += "cor_idfiltro1, ";
            sql += "cor_idfiltro2 ";
            sql += "FROM cortes1 ";
            sql += "WHERE cor_idsucursal = " + idsucursal;
            if (xmes == true)
            {
                sql += " AND YEAR(cor_fecha) = " + anio;
                if (mes > 0)
                {
                    sql += " AND MONTH(cor_fecha) = " + mes;
                }
            }
            else
            {
                sql += " AND (DATE(cor_fecha) >= '" + inicio.ToString("yyyy-MM-dd") + "' ";
                sql += " AND DATE(cor_fecha) <= '" + fin.ToString("yyyy-MM-dd") + "') ";
            }
            if (ClassAb.DatatableWhithRows(dtClas) == true)
            {
                string clas2 = "0";
                foreach (DataRow row in dtClas.Rows)
                {
                    clas2 += "," + Convert.ToInt32(row["temp_idcla2"]);
                }
                sql += " AND cor_idfiltro2 IN(" + clas2 + ") ";
            }
            sql += " GROUP BY ";
            sql += " cor_idsucursal, ";
            sql += " cor_idfiltro1, ";
            sql += " cor_idfiltro2 ";
            sql += " ORDER BY ";
            // Ordering by the class names first keeps rows together per class 1 and then per class
            // 2; the amount only orders rows that share both names.
            sql += " cor_nombrefiltro1 ASC, ";
            sql += " cor_nombrefiltro2 ASC, ";
            sql += " cor_importe DESC";
            return ClassC.LeerTablaNubeMy(sql);
        }
        /// <summary>
        /// Article totals from cortes1 grouped per article id, name and unit label. Unlike the
        /// Departamentos and Familias queries, no cost total is returned, only units and amount.
        /// </summary>
        public DataTable LeerCancelRecUtilidadArticulosUltimoCosto(int idsucursal, bool xmes, int anio, int mes, DateTime inicio, DateTime fin, DataTable dtClas, string articulos)
        {
            //ARTICULOS - UTILIDADES
            string sql = "SELECT ";
            sql += "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            sql += "SUM(cor_importe) AS cor_importe, ";
            sql += "cor_idsucursal, ";
            sql += "cor_idarticulo, ";
            sql += "cor_nombrearticulo, ";
            sql += "cor_umimpresion ";
            sql += "FROM cortes1 ";
            sql += "WHERE cor_idsucursal = " + idsucursal;
            if (xmes == true)
            {
                sql += " AND YEAR(cor_fecha) = " + anio;
                if (mes > 0)
                {
                    sql += " AND MONTH(cor_fecha) = " + mes;
                }
            }
            else
            {
                sql += " AND (DATE(cor_fecha) >= '" + inicio.ToString("yyyy-MM-dd") + "' ";
                sql += " AND DATE(cor_fecha) <= '" + fin.ToString("yyyy-MM-dd") + "') ";
            }
            if (ClassAb.DatatableWhithRows(dtClas) == true)
            {
                string clas2 = "0";
                foreach (DataRow row in dtClas.Rows)
                {
                    clas2 += "," + Convert.ToInt32(row["temp_idcla2"]);
                }
                sql += " AND cor_idfiltro2 IN(" + clas2 + ") ";
            }
            // Trim throws on a null string, so pass an empty or blank string to skip the article
            // filter. A non-blank string with no valid ids still adds the filter, as IN(0).
            if (articulos.Trim().Length > 0)
            {
                // ListaIdsSegura keeps only the parts that parse as integers, so the text added
                // here holds only digits, signs and commas.
                sql += " AND cor_idarticulo IN(" + ListaIdsSegura(articulos) + ") ";
            }
            sql += " GROUP BY ";
            sql += " cor_idsucursal, ";
            sql += " cor_idarticulo, ";
            sql += " cor_nombrearticulo, ";
            sql += " cor_umimpresion ";
            sql += " ORDER BY ";
            sql += " cor_importe DESC";
            return ClassC.LeerTablaNubeMy(sql);
        }
        /// <summary>
        /// Per-cut totals from cortes1 for one branch, terminal and cut id, one row per
        /// cor_idfiltro2. The terminal is always matched exactly here, so 0 only finds rows stored
        /// with terminal 0.
        /// </summary>
        public DataTable LeerCancelRecXUtilidadCla2(int idsucursal, int idterminal, int idcortex)
        {
            //CLASE 2 - UTILIDADES
            System.Text.StringBuilder sql = new System.Text.StringBuilder();
            sql.AppendLine("SELECT ");
            sql.AppendLine("SUM(cor_cantidadunidades) AS cor_cantidadunidades, ");
            sql.AppendLine("SUM(cor_importe) AS cor_importe, ");
            sql.AppendLine("SUM(cor_cantidadunidades * cor_costo) AS cor_costo, ");
            // Profit is computed per row and then summed: amount 45 for 3 units at cost 10 gives
            // 15, which equals cor_importe minus cor_costo for the group.
            sql.AppendLine("SUM(cor_importe - (cor_cantidadunidades * cor_costo)) AS cor_utilidad, ");
            sql.AppendLine("cor_idfiltro2 ");
            sql.AppendLine("FROM cortes1 ");
            // AppendFormat adds no line break, so each format string ends in a space to keep it
            // apart from the next clause.
            sql.AppendFormat("WHERE cor_idsucursal = {0} ", idsucursal);
            sql.AppendFormat("AND cor_idterminal = {0} ", idterminal);
            sql.AppendFormat("AND cor_idcortex = {0} ", idcortex);
            sql.AppendLine("GROUP BY ");
            sql.AppendLine("cor_idfiltro2;");
            return ClassC.LeerTablaNubeMy(sql.ToString());
        }
        /// <summary>
        /// Totals for one article inside one cut, branch and pair of class ids in cortes1. An
        /// idterminal of 0 or less drops the terminal condition and totals every terminal. With
        /// branch and article fixed, grouping leaves one row per distinct article name, or no row
        /// when nothing matches.
        /// </summary>
        public DataTable LeerCancelRecXstx12(int idarticulo, int idsucursal, int idterminal, int idcortex, int idcla1, int idcla2)
        {
            //ARTICULOS - STX12
            string sql = "SELECT ";
            sql += "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            sql += "SUM(cor_importe) AS cor_importe, ";
            sql += "cor_idsucursal, ";
            sql += "cor_idarticulo, ";
            sql += "cor_nombrearticulo ";
            sql += "FROM cortes1 ";
            sql += "WHERE cor_idcortex = " + idcortex;
            sql += " AND cor_idsucursal = " + idsucursal;
            sql += " AND cor_idfiltro1 = " + idcla1;
            sql += " AND cor_idfiltro2 = " + idcla2;
            sql += " AND cor_idarticulo = " + idarticulo;
            if (idterminal > 0)
            {
                sql += " AND cor_idterminal = " + idterminal;
            }
            sql += " GROUP BY ";
            sql += " cor_idsucursal, ";
            sql += " cor_idarticulo, ";
            sql += " cor_nombrearticulo ";
            sql += " ORDER BY ";
            sql += " cor_importe DESC";
            return ClassC.LeerTablaNubeMy(sql);
        }
        #endregion
        #region Devoluciones
        /// <summary>
        /// Sums cor_importem1 from cortes2 for one cut, branch, terminal, class 2 id and reembolso
        /// value, all matched exactly. IFNULL turns the null that SUM gives over no rows into 0, so
        /// the query yields 0 rather than null for an unmatched key.
        /// </summary>
        public decimal LeerDevArtCla2Total(int idsucursal, int idterminal, int idcortex, int idcla2, int reembolso)
        {
            //DEVOLUCIONES - TOTAL
            string sql = "SELECT ";
            sql += "IFNULL(SUM(cor_importem1), 0) AS cor_importem1 ";
            sql += "FROM cortes2 ";
            sql += "WHERE cor_idcortex = " + idcortex;
            sql += " AND cor_idsucursal = " + idsucursal;
            sql += " AND cor_idterminal = " + idterminal;
            sql += " AND cor_idfiltro2 = " + idcla2;
            sql += " AND cor_reembolso = " + reembolso;
            return ClassC.LeerDecimalNubeMy(sql);
        }
        /// <summary>
        /// cortes2 counterpart of the article query, with a cost total: units, amount and quantity
        /// times unit cost per article, filtered by period, class 2 ids and article ids exactly as
        /// in the cortes1 methods.
        /// </summary>
        public DataTable LeerDevArtUtilidadArticulos(int idsucursal, bool xmes, int anio, int mes, DateTime inicio, DateTime fin, DataTable dtClas, string articulos)
        {
            //ARTICULOS - UTILIDADES
            string sql = "SELECT ";
            sql += "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            sql += "SUM(cor_importe) AS cor_importe, ";
            sql += "SUM(cor_cantidadunidades * cor_costo) AS cor_costo, ";
            sql += "cor_idsucursal, ";
            sql += "cor_idarticulo, ";
            sql += "cor_nombrearticulo, ";
            sql += "cor_umimpresion ";
            sql += "FROM cortes2 ";
            sql += "WHERE cor_idsucursal = " + idsucursal;
            if (xmes == true)
            {
                sql += " AND YEAR(cor_fecha) = " + anio;
                if (mes > 0)
                {
                    sql += " AND MONTH(cor_fecha) = " + mes;
                }
            }
            else
            {
                sql += " AND (DATE(cor_fecha) >= '" + inicio.ToString("yyyy-MM-dd") + "' ";
                sql += " AND DATE(cor_fecha) <= '" + fin.ToString("yyyy-MM-dd") + "') ";
            }
            if (ClassAb.DatatableWhithRows(dtClas) == true)
            {
                string clas2 = "0";
                foreach (DataRow row in dtClas.Rows)
                {
                    clas2 += "," + Convert.ToInt32(row["temp_idcla2"]);
                }
                sql += " AND cor_idfiltro2 IN(" + clas2 + ") ";
            }
            // As above, a null articulos throws at Trim, and a blank one skips the article filter.
            if (articulos.Trim().Length > 0)
            {
                sql += " AND cor_idarticulo IN(" + ListaIdsSegura(articulos) + ") ";
            }
            sql += " GROUP BY ";
            sql += " cor_idsucursal, ";
            sql += " cor_idarticulo, ";
            sql += " cor_nombrearticulo, ";
            sql += " cor_umimpresion ";
            sql += " ORDER BY ";
            sql += " cor_importe DESC";
            return ClassC.LeerTablaNubeMy(sql);
        }
        #region Dev cla1
        /// <summary>
        /// cortes2 version of the Familias query: same period and class 1 filters, one row per
        /// branch and cor_idfiltro1, largest summed amount first.
        /// </summary>
        public DataTable LeerDevArtUtilidadFamilias(int idsucursal, bool xmes, int anio, int mes, DateTime inicio, DateTime fin, DataTable dtClas)
        {
            //CLASE 1 - UTILIDADES
            string sql = "SELECT ";
            sql += "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            sql += "SUM(cor_importe) AS cor_importe, ";
            sql += "SUM(cor_cantidadunidades * cor_costo) AS cor_costo, ";
            sql += "cor_idsucursal, ";
            sql += "cor_idfiltro1 ";
            sql += "FROM cortes2 ";
            sql += "WHERE cor_idsucursal = " + idsucursal;
            if (xmes == true)
            {
                sql += " AND YEAR(cor_fecha) = " + anio;
                if (mes > 0)
                {
                    sql += " AND MONTH(cor_fecha) = " + mes;
                }
            }
            else
            {
                sql += " AND DATE(cor_fecha) >= '" + inicio.ToString("yyyy-MM-dd") + "' ";
                sql += " AND DATE(cor_fecha) <= '" + fin.ToString("yyyy-MM-dd") + "' ";
            }
            if (ClassAb.DatatableWhithRows(dtClas) == true)
            {
                string clas1 = "0";
                foreach (DataRow row in dtClas.Rows)
                {
                    clas1 += "," + Convert.ToInt32(row["temp_idcla1"]);
                }
                sql += " AND cor_idfiltro1 IN(" + clas1 + ") ";
            }
            sql += " GROUP BY ";
            sql += " cor_idsucursal, ";
            sql += " cor_idfiltro1 ";
            sql += " ORDER BY ";
            sql += " cor_importe DESC";
            return ClassC.LeerTablaNubeMy(sql);
        }
        #endregion
        #region Dev cla2
        /// <summary>
        /// cortes2 version of the Departamentos query, grouped per class 1 and class 2 pair, with
        /// one name of each picked by MAX and rows ordered by those names.
        /// </summary>
        public DataTable LeerDevArtUtilidadDepartamentos(int idsucursal, bool xmes, int anio, int mes, DateTime inicio, DateTime fin, DataTable dtClas)
        {
            //CLASE 2 - UTILIDADES
            string sql = "SELECT ";
            sql += "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            sql += "SUM(cor_importe) AS cor_importe, ";
            sql += "SUM(cor_cantidadunidades * cor_costo) AS cor_costo, ";
            sql += "MAX(cor_nombrefiltro1) AS cor_nombrefiltro1, ";
            sql += "MAX(cor_nombrefiltro2) AS cor_nombrefiltro2, ";
            sql += "cor_idsucursal, ";
            sql += "cor_idfiltro1, ";
            sql += "cor_idfiltro2 ";
            sql += "FROM cortes2 ";
            sql += "WHERE cor_idsucursal = " + idsucursal;
            if (xmes == true)
            {
                sql += " AND YEAR(cor_fecha) = " + anio;
                if (mes > 0)
                {
                    sql += " AND MONTH(cor_fecha) = " + mes;
                }
            }
            else
            {
                sql += " AND (DATE(cor_fecha) >= '" + inicio.ToString("yyyy-MM-dd") + "' ";
                sql += " AND DATE(cor_fecha) <= '" + fin.ToString("yyyy-MM-dd") + "') ";
            }
            if (ClassAb.DatatableWhithRows(dtClas) == true)
            {
                string clas2 = "0";
                foreach (DataRow row in dtClas.Rows)
                {
                    clas2 += "," + Convert.ToInt32(row["temp_idcla2"]);
                }
                sql += " AND cor_idfiltro2 IN(" + clas2 + ") ";
            }
            sql += " GROUP BY ";
            sql += " cor_idsucursal, ";
            sql += " cor_idfiltro1, ";
            sql += " cor_idfiltro2 ";
            sql += " ORDER BY ";
            sql += " cor_nombrefiltro1 ASC, ";
            sql += " cor_nombrefiltro2 ASC, ";
            sql += " cor_importe DESC";
            return ClassC.LeerTablaNubeMy(sql);
        }
        /// <summary>
        /// cortes2 article totals without a cost sum, built the same way as
        /// LeerCancelRecUtilidadArticulosUltimoCosto.
        /// </summary>
        public DataTable LeerDevArtUtilidadArticulosUltimoCosto(int idsucursal, bool xmes, int anio, int mes, DateTime inicio, DateTime fin, DataTable dtClas, string articulos)
        {
            //ARTICULOS - UTILIDADES
            string sql = "SELECT ";
            sql += "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            sql += "SUM(cor_importe) AS cor_importe, ";
            sql += "cor_idsucursal, ";
            sql += "cor_idarticulo, ";
            sql += "cor_nombrearticulo, ";
            sql += "cor_umimpresion ";
            sql += "FROM cortes2 ";
            sql += "WHERE cor_idsucursal = " + idsucursal;
            if (xmes == true)
            {
                sql += " AND YEAR(cor_fecha) = " + anio;
                if (mes > 0)
                {
                    sql += " AND MONTH(cor_fecha) = " + mes;
                }
            }
            else
            {
                sql += " AND (DATE(cor_fecha) >= '" + inicio.ToString("yyyy-MM-dd") + "' ";
                sql += " AND DATE(cor_fecha) <= '" + fin.ToString("yyyy-MM-dd") + "') ";
            }
            if (ClassAb.DatatableWhithRows(dtClas) == true)
            {
                string clas2 = "0";
                foreach (DataRow row in dtClas.Rows)
                {
                    clas2 += "," + Convert.ToInt32(row["temp_idcla2"]);
                }
                sql += " AND cor_idfiltro2 IN(" + clas2 + ") ";
            }
            if (articulos.Trim().Length > 0)
            {
                sql += " AND cor_idarticulo IN(" + ListaIdsSegura(articulos) + ") ";
            }
            sql += " GROUP BY ";
            sql += " cor_idsucursal, ";
            sql += " cor_idarticulo, ";
            sql += " cor_nombrearticulo, ";
            sql += " cor_umimpresion ";
            sql += " ORDER BY ";
            sql += " cor_importe DESC";
            return ClassC.LeerTablaNubeMy(sql);
        }
        /// <summary>
        /// cortes2 per-cut profit by class 2, built the same way as LeerCancelRecXUtilidadCla2,
        /// with an exact terminal match.
        /// </summary>
        public DataTable LeerDevArtXUtilidadCla2(int idsucursal, int idterminal, int idcortex)
        {
            //CLASE 2 - UTILIDADES
            System.Text.StringBuilder sql = new System.Text.StringBuilder();
            sql.AppendLine("SELECT ");
            sql.AppendLine("SUM(cor_cantidadunidades) AS cor_cantidadunidades, ");
            sql.AppendLine("SUM(cor_importe) AS cor_importe, ");
            sql.AppendLine("SUM(cor_cantidadunidades * cor_costo) AS cor_costo, ");
            sql.AppendLine("SUM(cor_importe - (cor_cantidadunidades * cor_costo)) AS cor_utilidad, ");
            sql.AppendLine("cor_idfiltro2 ");
            sql.AppendLine("FROM cortes2 ");
            sql.AppendFormat("WHERE cor_idsucursal = {0} ", idsucursal);
            sql.AppendFormat("AND cor_idterminal = {0} ", idterminal);
            sql.AppendFormat("AND cor_idcortex = {0} ", idcortex);
            sql.AppendLine("GROUP BY ");
            sql.AppendLine("cor_idfiltro2;");
            return ClassC.LeerTablaNubeMy(sql.ToString());
        }
        /// <summary>
        /// cortes2 mirror of LeerCancelRecXstx12; a terminal of 0 or less totals all terminals.
        /// </summary>
        public DataTable LeerDevArtXstx12(int idarticulo, int idsucursal, int idterminal, int idcortex, int idcla1, int idcla2)
        {
            //ARTICULOS - STX12
            string sql = "SELECT ";
            sql += "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            sql += "SUM(cor_importe) AS cor_importe, ";
            sql += "cor_idsucursal, ";
            sql += "cor_idarticulo, ";
            sql += "cor_nombrearticulo ";
            sql += "FROM cortes2 ";
            sql += "WHERE cor_idcortex = " + idcortex;
            sql += " AND cor_idsucursal = " + idsucursal;
            sql += " AND cor_idfiltro1 = " + idcla1;
            sql += " AND cor_idfiltro2 = " + idcla2;
            sql += " AND cor_idarticulo = " + idarticulo;
            if (idterminal > 0)
            {
                sql += " AND cor_idterminal = " + idterminal;
            }
            sql += " GROUP BY ";
            sql += " cor_idsucursal, ";
            sql += " cor_idarticulo, ";
            sql += " cor_nombrearticulo ";
            sql += " ORDER BY ";
            sql += " cor_importe DESC";
            return ClassC.LeerTablaNubeMy(sql);
        }
        #endregion
        #endregion
        #region Servicios
        /// <summary>
        /// Totals cors_importem1 from cortesservicios per payment-form description for one branch,
        /// terminal and cut. The inner join drops rows whose cors_idformapago has no cat_id match
        /// in cat33formadepago, and grouping by description merges different forms that share the
        /// same description.
        /// </summary>
        public DataTable LeerCortesServicio(int idsucursal, int idterminal, int idcortex)
        {
            System.Text.StringBuilder sql = new System.Text.StringBuilder();
            sql.AppendLine("SELECT ");
            sql.AppendLine("cat_descripcioninterna, ");
            // IFNULL only matters when every amount in a group is null; a payment form with no
            // rows produces no row at all.
            sql.AppendLine("IFNULL(SUM(cors_importem1), 0) AS cors_importem1 ");
            sql.AppendLine("FROM cortesservicios ");
            sql.AppendLine("INNER JOIN cat33formadepago ");
            sql.AppendLine("ON cors_idformapago = cat_id ");
            // AppendLine after each AppendFormat puts every condition on its own line; the
            // trailing space would already keep the clauses apart.
            sql.AppendFormat("WHERE cors_idsucursal = {0} ", idsucursal).AppendLine();
            sql.AppendFormat("AND cors_idterminal = {0} ", idterminal).AppendLine();
            sql.AppendFormat("AND cors_idcortex = {0} ", idcortex).AppendLine();
            sql.AppendLine("GROUP BY cat_descripcioninterna;");
            return ClassC.LeerTablaNubeMy(sql.ToString());
        }
        /// <summary>
        /// Same per-payment-form totals from cortesxservicioslibres for one branch, terminal and
        /// cut.
        /// </summary>
        public DataTable LeerCortesServicioLibre(int idsucursal, int idterminal, int idcortex)
        {
            System.Text.StringBuilder sql = new System.Text.StringBuilder();
            sql.AppendLine("SELECT ");
            sql.AppendLine("cat_descripcioninterna, ");
            sql.AppendLine("IFNULL(SUM(sl_importem1), 0) AS sl_importem1 ");
            sql.AppendLine("FROM cortesxservicioslibres ");
            sql.AppendLine("INNER JOIN cat33formadepago ");
            sql.AppendLine("ON sl_idformapago = cat_id ");
            // Rows with any other sl_status, null included, are left out of every total.
            sql.AppendLine("WHERE sl_status = 1 ");
            sql.AppendFormat("AND sl_idsucursal = {0} ", idsucursal).AppendLine();
            sql.AppendFormat("AND sl_idterminal = {0} ", idterminal).AppendLine();
            sql.AppendFormat("AND sl_idcortex = {0} ", idcortex).AppendLine();
            sql.AppendLine("GROUP BY cat_descripcioninterna;");
            return ClassC.LeerTablaNubeMy(sql.ToString());
        }
        #endregion
        #region Cla1
        /// <summary>
        /// Tax totals from cortesivasimpuestos for one cut and branch, one row per class 1 id and
        /// tax, ordered by class and then tax id. This name has three overloads told apart by
        /// parameter types: a cut id, a year with month, or a day range. A terminal of 0 or less
        /// includes every terminal.
        /// </summary>
        public DataTable LeerCla1ImpuestosX(int idsucursal, int idterminal, int idcortex)
        {
            //CLASE 1 - IMPUESTOS X
            string sql = "SELECT ";
            sql += "cori_idcla1, ";
            sql += "cori_idimpuesto, ";
            sql += "cori_impuesto, ";
            sql += "SUM(cori_basem1) AS cori_basem1, ";
            sql += "SUM(cori_baseacumuladom1) AS cori_baseacumuladom1, ";
            sql += "SUM(cori_trasladom1) AS cori_trasladom1, ";
            sql += "SUM(cori_totalm1) AS cori_totalm1 ";
            sql += "FROM cortesivasimpuestos ";
            sql += "WHERE cori_idcortex = " + idcortex;
            sql += " AND cori_idsucursal = " + idsucursal;
            if (idterminal > 0)
            {
                sql += " AND cori_idterminal = " + idterminal;
            }
            sql += " GROUP BY ";
            sql += " cori_idcla1, ";
            // Grouping on both the tax id and the tax name means one id stored under two names
            // gives two rows.
            sql += " cori_idimpuesto, ";
            sql += " cori_impuesto ";
            sql += " ORDER BY ";
            sql += " cori_idcla1 ASC, ";
            sql += " cori_idimpuesto ASC";
            return ClassC.LeerTablaNubeMy(sql);
        }
        /// <summary>
        /// Year overload: a mes of 0 or less totals the whole year, otherwise only that month. It
        /// takes four ints, so argument count separates it from the three-int cut overload.
        /// </summary>
        public DataTable LeerCla1ImpuestosX(int idsucursal, int idterminal, int anio, int mes)
        {
            //CLASE 1 - IMPUESTOS X
            string sql = "SELECT ";
            sql += "cori_idcla1, ";
            sql += "cori_idimpuesto, ";
            sql += "cori_impuesto, ";
            sql += "SUM(cori_basem1) AS cori_basem1, ";
            sql += "SUM(cori_baseacumuladom1) AS cori_baseacumuladom1, ";
            sql += "SUM(cori_trasladom1) AS cori_trasladom1, ";
            sql += "SUM(cori_totalm1) AS cori_totalm1 ";
            sql += "FROM cortesivasimpuestos ";
            sql += "WHERE YEAR(cori_fecha) = " + anio;
            sql += " AND cori_idsucursal = " + idsucursal;
            if (idterminal > 0)
            {
                sql += " AND cori_idterminal = " + idterminal;
            }
            if (mes > 0)
            {
                sql += " AND MONTH(cori_fecha) = " + mes;
            }
            sql += " GROUP BY ";
            sql += " cori_idcla1, ";
            sql += " cori_idimpuesto, ";
            sql += " cori_impuesto ";
            sql += " ORDER BY ";
            sql += " cori_idcla1 ASC, ";
            sql += " cori_idimpuesto ASC";
            return ClassC.LeerTablaNubeMy(sql);
        }
        /// <summary>
        /// Day-range overload: both ends are inclusive on the date part, so every time on the fin
        /// day is counted.
        /// </summary>
        public DataTable LeerCla1ImpuestosX(int idsucursal, int idterminal, DateTime inicio, DateTime fin)
        {
            //CLASE 1 - IMPUESTOS X
            string sql = "SELECT ";
            sql += "cori_idcla1, ";
            sql += "cori_idimpuesto, ";
            sql += "cori_impuesto, ";
            sql += "SUM(cori_basem1) AS cori_basem1, ";
            sql += "SUM(cori_baseacumuladom1) AS cori_baseacumuladom1, ";
            sql += "SUM(cori_trasladom1) AS cori_trasladom1, ";
            sql += "SUM(cori_totalm1) AS cori_totalm1 ";
            sql += "FROM cortesivasimpuestos ";
            sql += "WHERE DATE(cori_fecha) >= '" + inicio.ToString("yyyy-MM-dd") + "' ";
            sql += " AND DATE(cori_fecha) <= '" + fin.ToString("yyyy-MM-dd") + "' ";
            sql += " AND cori_idsucursal = " + idsucursal;
            if (idterminal > 0)
            {
                sql += " AND cori_idterminal = " + idterminal;
            }
            sql += " GROUP BY ";
            sql += " cori_idcla1, ";
            sql += " cori_idimpuesto, ";
            sql += " cori_impuesto ";
            sql += " ORDER BY ";
            sql += " cori_idcla1 ASC, ";
            sql += " cori_idimpuesto ASC";
            return ClassC.LeerTablaNubeMy(sql);
        }
        #endregion
        #region Cla2
        /// <summary>
        /// Adds cori_idcla2 to the grouping, so rows split per class 1, class 2 and tax. Ordering
        /// covers only the two class ids, so the order of taxes inside one class pair is not set by
        /// the query.
        /// </summary>
        public DataTable LeerCla2ImpuestosX(int idsucursal, int idterminal, int idcortex)
        {
            //CLASE 2 - IMPUESTOS X
            string sql = "SELECT ";
            sql += "cori_idcla1, ";
            sql += "cori_idcla2, ";
            sql += "cori_idimpuesto, ";
            sql += "cori_impuesto, ";
            sql += "SUM(cori_basem1) AS cori_basem1, ";
            sql += "SUM(cori_baseacumuladom1) AS cori_baseacumuladom1, ";
            sql += "SUM(cori_trasladom1) AS cori_trasladom1, ";
            sql += "SUM(cori_totalm1) AS cori_totalm1 ";
            sql += "FROM cortesivasimpuestos ";
            sql += "WHERE cori_idcortex = " + idcortex;
            sql += " AND cori_idsucursal = " + idsucursal;
            if (idterminal > 0)
            {
                sql += " AND cori_idterminal = " + idterminal;
            }
            sql += " GROUP BY ";
            sql += " cori_idcla1, ";
            sql += " cori_idcla2, ";
            sql += " cori_idimpuesto, ";
            sql += " cori_impuesto ";
            sql += " ORDER BY ";
            sql += " cori_idcla1 ASC, ";
            sql += " cori_idcla2 ASC";
            return ClassC.LeerTablaNubeMy(sql);
        }
        /// <summary>
        /// Year overload at class 2 level; mes 0 or less totals the whole year.
        /// </summary>
        public DataTable LeerCla2ImpuestosX(int idsucursal, int idterminal, int anio, int mes)
        {
            //CLASE 2 - IMPUESTOS X
            string sql = "SELECT ";
            sql += "cori_idcla1, ";
            sql += "cori_idcla2, ";
            sql += "cori_idimpuesto, ";
            sql += "cori_impuesto, ";
            sql += "SUM(cori_basem1) AS cori_basem1, ";
            sql += "SUM(cori_baseacumuladom1) AS cori_baseacumuladom1, ";
            sql += "SUM(cori_trasladom1) AS cori_trasladom1, ";
            sql += "SUM(cori_totalm1) AS cori_totalm1 ";
            sql += "FROM cortesivasimpuestos ";
            sql += "WHERE YEAR(cori_fecha) = " + anio;
            sql += " AND cori_idsucursal = " + idsucursal;
            if (idterminal > 0)
            {
                sql += " AND cori_idterminal = " + idterminal;
            }
            if (mes > 0)
            {
                sql += " AND MONTH(cori_fecha) = " + mes;
            }
            sql += " GROUP BY ";
            sql += " cori_idcla1, ";
            sql += " cori_idcla2, ";
            sql += " cori_idimpuesto, ";
            sql += " cori_impuesto ";
            sql += " ORDER BY ";
            sql += " cori_idcla1 ASC, ";
            sql += " cori_idcla2 ASC";
            return ClassC.LeerTablaNubeMy(sql);
        }
        /// <summary>
        /// Day-range overload at class 2 level, both ends inclusive on the date part.
        /// </summary>
        public DataTable LeerCla2ImpuestosX(int idsucursal, int idterminal, DateTime inicio, DateTime fin)
        {
            //CLASE 2 - IMPUESTOS X
            string sql = "SELECT ";
            sql += "cori_idcla1, ";
            sql += "cori_idcla2, ";
            sql += "cori_idimpuesto, ";
            sql += "cori_impuesto, ";
            sql += "SUM(cori_basem1) AS cori_basem1, ";
            sql += "SUM(cori_baseacumuladom1) AS cori_baseacumuladom1, ";
            sql += "SUM(cori_trasladom1) AS cori_trasladom1, ";
            sql += "SUM(cori_totalm1) AS cori_totalm1 ";
            sql += "FROM cortesivasimpuestos ";
            sql += "WHERE DATE(cori_fecha) >= '" + inicio.ToString("yyyy-MM-dd") + "' ";
            sql += " AND DATE(cori_fecha) <= '" + fin.ToString("yyyy-MM-dd") + "' ";
            sql += " AND cori_idsucursal = " + idsucursal;
            if (idterminal > 0)
            {
                sql += " AND cori_idterminal = " + idterminal;
            }
            sql += " GROUP BY ";
            sql += " cori_idcla1, ";
            sql += " cori_idcla2, ";
            sql += " cori_idimpuesto, ";
            sql += " cori_impuesto ";
            sql += " ORDER BY ";
            sql += " cori_idcla1 ASC, ";
            sql += " cori_idcla2 ASC";
            return ClassC.LeerTablaNubeMy(sql);
        }
        #endregion
        #region IvaX
        /// <summary>
        /// Tax totals for one cut across all classes, one row per tax id and name. There is no
        /// ORDER BY, so row order is whatever the database returns.
        /// </summary>
        public DataTable LeerImpuestosXTotal(int idsucursal, int idterminal, int idcortex)
        {
            //IMPUESTOS X - TOTAL
            string sql = "SELECT ";
            sql += "cori_idimpuesto, ";
            sql += "cori_impuesto, ";
            sql += "SUM(cori_basem1) AS cori_basem1, ";
            sql += "SUM(cori_baseacumuladom1) AS cori_baseacumuladom1, ";
            sql += "SUM(cori_trasladom1) AS cori_trasladom1, ";
            sql += "SUM(cori_totalm1) AS cori_totalm1 ";
            sql += "FROM cortesivasimpuestos ";
            sql += "WHERE cori_idcortex = " + idcortex;
            sql += " AND cori_idsucursal = " + idsucursal;
            if (idterminal > 0)
            {
                sql += " AND cori_idterminal = " + idterminal;
            }
            sql += " GROUP BY ";
            sql += " cori_idimpuesto, ";
            sql += " cori_impuesto ";
            return ClassC.LeerTablaNubeMy(sql);
        }
        /// <summary>
        /// Year overload of the tax totals; mes 0 or less totals the whole year, and the rows carry
        /// no fixed order.
        /// </summary>
        public DataTable LeerImpuestosXTotal(int idsucursal, int idterminal, int anio, int mes)
        {
            //IMPUESTOS X - TOTAL
            string sql = "SELECT ";
            sql += "cori_idimpuesto, ";
            sql += "cori_impuesto, ";
            sql += "SUM(cori_basem1) AS cori_basem1, ";
            sql += "SUM(cori_baseacumuladom1) AS cori_baseacumuladom1, ";
            sql += "SUM(cori_trasladom1) AS cori_trasladom1, ";
            sql += "SUM(cori_totalm1) AS cori_totalm1 ";
            sql += "FROM cortesivasimpuestos ";
            sql += "WHERE YEAR(cori_fecha) = " + anio;
            sql += " AND cori_idsucursal = " + idsucursal;
            if (idterminal > 0)
            {
                sql += " AND cori_idterminal = " + idterminal;
            }
            if (mes > 0)
            {
                sql += " AND MONTH(cori_fecha) = " + mes;
            }
            sql += " GROUP BY ";
            sql += " cori_idimpuesto, ";
            sql += " cori_impuesto ";
            return ClassC.LeerTablaNubeMy(sql);
        }
        /// <summary>
        /// Day-range overload of the tax totals, inclusive on the date part, with no fixed row
        /// order.
        /// </summary>
        public DataTable LeerImpuestosXTotal(int idsucursal, int idterminal, DateTime inicio, DateTime fin)
        {
            //IMPUESTOS X - TOTAL
            string sql = "SELECT ";
            sql += "cori_idimpuesto, ";
            sql += "cori_impuesto, ";
            sql += "SUM(cori_basem1) AS cori_basem1, ";
            sql += "SUM(cori_baseacumuladom1) AS cori_baseacumuladom1, ";
            sql += "SUM(cori_trasladom1) AS cori_trasladom1, ";
            sql += "SUM(cori_totalm1) AS cori_totalm1 ";
            sql += "FROM cortesivasimpuestos ";
            sql += "WHERE DATE(cori_fecha) >= '" + inicio.ToString("yyyy-MM-dd") + "' ";
            sql += " AND DATE(cori_fecha) <= '" + fin.ToString("yyyy-MM-dd") + "' ";
            sql += " AND cori_idsucursal = " + idsucursal;
            if (idterminal > 0)
            {
                sql += " AND cori_idterminal = " + idterminal;
            }
            sql += " GROUP BY ";
            sql += " cori_idimpuesto, ";
            sql += " cori_impuesto ";
            return ClassC.LeerTablaNubeMy(sql);
        }
        #endregion
        /// <summary>
        /// Turns a comma-separated string into a comma list of integers for an IN clause. Each part
        /// is trimmed and kept only if int.TryParse accepts it, so blanks and text drop out: "12,
        /// 7,abc," gives "12,7". Duplicates and signed values such as -3 are kept. If nothing
        /// parses it returns "0", so the IN list is never empty.
        /// </summary>
        private string ListaIdsSegura(string articulos)
        {
            string ids = "";
            foreach (string parte in articulos.Split(','))
            {
                int id;
                if (int.TryParse(parte.Trim(), out id))
                {
                    // The comma goes before every id but the first, so the list has no leading or
                    // trailing comma.
                    ids += (ids.Length > 0 ? "," : "") + id;
                }
            }
            return ids.Length > 0 ? ids : "0";
        }
    }
}
