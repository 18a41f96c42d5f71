/*
 * Builds SQL text from its arguments and passes each query to ClassC.LeerTablaNube, or to
 * ClassC.LeerDecimalNube for one scalar total. It reads five tables: cortes1, cortes2,
 * cortesservicios, cortesxservicioslibres and cortesivasimpuestos. The cortes1 and cortes2 readers
 * come in mirrored pairs with the same SELECT, filters and grouping, so a change to one usually
 * belongs in its twin. Period reports filter by branch plus either a year (with an optional month)
 * or an inclusive date span, and can narrow by classification ids taken from a DataTable and by
 * article ids cleaned through ListaIdsSegura. The methods hold no state of their own and need no
 * call order, relying only on the ClassAb and ClassC members.
 */
using System;
using System.Data;
using System.Text;

namespace ZalviVan
{
    public partial class claseCortesXNube
    {
        /// <summary>
        /// Turns comma-separated text into a list of numeric ids that can go inside an SQL IN(...).
        /// Each part is trimmed, and only parts that parse as a long are kept, so "5, x,12" becomes
        /// "5,12" and any non-numeric text is dropped. A null argument throws at Split, but every
        /// caller has already called Trim on the same string, which would throw first.
        /// </summary>
        private static string ListaIdsSegura(string articulos)
        {
            StringBuilder ids = new StringBuilder();
            // Empty parts from input such as "3,,4" or a trailing comma fail TryParse and are
            // skipped like any other non-number.
            foreach (string parte in articulos.Split(','))
            {
                long id;
                // The parsed value is appended, not the original text, so leading or trailing
                // spaces and a sign such as "+7" come out as plain digits ("7").
                if (long.TryParse(parte.Trim(), out id))
                {
                    // A comma goes only before the second and later ids, so the list never starts
                    // or ends with one.
                    if (ids.Length > 0)
                    {
                        ids.Append(',');
                    }
                    ids.Append(id);
                }
            }
            // When nothing parses, this returns "0" so the caller's IN(0) stays valid SQL; the
            // filter then matches only rows whose article id is 0, rather than being dropped.
            return ids.Length > 0 ? ids.ToString() : "0";
        }

        /// <summary>
        /// Totals cortes1 rows per article for one branch over a period: units, importe and cost
        /// are summed, with one row per article, unit of measure and name, sorted by summed importe
        /// from largest to smallest. dtClas narrows by cor_idfiltro2, and articulos narrows by
        /// article id when it is not blank.
        /// </summary>
        public DataTable LeerCancelRecUtilidadArticulos(int idsucursal, bool xmes, int anio, int mes, DateTime inicio, DateTime fin, DataTable dtClas, string articulos)
        {
            string ssql = "SELECT ";
            ssql += "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            ssql += "SUM(cor_importe) AS cor_importe, ";
            // Cost is multiplied per row before summing, so rows of 2 units at 10 and 3 units at 4
            // give 20 + 12 = 32, not 5 units times one shared cost.
            ssql += "SUM(cor_cantidadunidades * cor_costo) AS cor_costo, ";
            ssql += "cor_idsucursal, ";
            ssql += "cor_idarticulo, ";
            ssql += "cor_nombrearticulo, ";
            ssql += "cor_umimpresion ";
            ssql += "FROM cortes1 ";
            ssql += "WHERE cor_idsucursal = " + idsucursal;
            // With xmes the period is a calendar year, and a month is added only when mes is above
            // 0, so mes = 0 selects the whole year. Otherwise inicio and fin are used and their
            // time parts are ignored.
            if (xmes)
            {
                ssql += " AND YEAR(cor_fecha) = " + anio;
                if (mes > 0)
                {
                    ssql += " AND MONTH(cor_fecha) = " + mes;
                }
            }
            else
            {
                // The upper bound is fin's date at 23:59:59, so rows from any time on fin's day
                // are included, and BETWEEN makes both ends inclusive.
                ssql += " AND (cor_fecha BETWEEN '" + inicio.ToString("yyyy-MM-dd") + "' ";
                ssql += " AND '" + fin.ToString("yyyy-MM-dd") + " 23:59:59') ";
            }
            // The classification filter is added only when ClassAb.DatatableWhithRows accepts
            // dtClas. Each row's temp_idcla2 is read with Convert.ToInt32, which throws on a
            // DBNull value.
            if (this.ClassAb.DatatableWhithRows(dtClas))
            {
                string ids = string.Empty;
                foreach (DataRow dr in dtClas.Rows)
                {
                    ids += "," + Convert.ToInt32(dr["temp_idcla2"]);
                }
                // Substring(1) removes the comma the loop puts before the first id. It depends on
                // the loop having added at least one id, because on an empty string it would
                // throw.
                ids = ids.Substring(1);
                ssql += " AND cor_idfiltro2 IN(" + ids + ") ";
            }
            // A blank or whitespace-only articulos adds no article filter. Any other text always
            // adds IN(...), even when ListaIdsSegura finds no number and falls back to "0".
            if (articulos.Trim().Length > 0)
            {
                ssql += " AND cor_idarticulo IN(" + ListaIdsSegura(articulos) + ") ";
            }
            ssql += " GROUP BY ";
            ssql += " cor_idsucursal, ";
            ssql += " cor_idarticulo, ";
            ssql += " cor_nombrearticulo, ";
            ssql += " cor_umimpresion ";
            ssql += " ORDER BY ";
            // With GROUP BY the raw column cannot be sorted on, so this orders by the summed
            // importe alias.
            ssql += " cor_importe DESC";
            return this.ClassC.LeerTablaNube(ssql);
        }

        /// <summary>
        /// Totals cortes1 rows per first-level filter id (cor_idfiltro1) for one branch over a
        /// period, using the same date rules as the article report. dtClas narrows by temp_idcla1
        /// here, not temp_idcla2.
        /// </summary>
        public DataTable LeerCancelRecUtilidadFamilias(int idsucursal, bool xmes, int anio, int mes, DateTime inicio, DateTime fin, DataTable dtClas)
        {
            string ssql = "SELECT ";
            ssql += "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            ssql += "SUM(cor_importe) AS cor_importe, ";
            ssql += "SUM(cor_cantidadunidades * cor_costo) AS cor_costo, ";
            // The name is not in GROUP BY, so MAX picks one name per cor_idfiltro1 group. If rows
            // in a group carry different names, the alphabetically greatest one is shown.
            ssql += "MAX(cor_nombrefiltro1) AS cor_nombrefiltro1, ";
            ssql += "cor_idsucursal, ";
            ssql += "cor_idfiltro1 ";
            ssql += "FROM cortes1 ";
            ssql += "WHERE cor_idsucursal = " + idsucursal;
            if (xmes)
            {
                ssql += " AND YEAR(cor_fecha) = " + anio;
                if (mes > 0)
                {
                    ssql += " AND MONTH(cor_fecha) = " + mes;
                }
            }
            else
            {
                ssql += " AND (cor_fecha BETWEEN '" + inicio.ToString("yyyy-MM-dd") + "' ";
                ssql += " AND '" + fin.ToString("yyyy-MM-dd") + " 23:59:59') ";
            }
            if (this.ClassAb.DatatableWhithRows(dtClas))
            {
                // Seeding the list with "0" means it is never empty and needs no Substring, unlike
                // the article readers. The extra 0 also matches rows whose filter id is 0.
                string ids = "0";
                foreach (DataRow dr in dtClas.Rows)
                {
                    ids += "," + Convert.ToInt32(dr["temp_idcla1"]);
                }
                ssql += " AND cor_idfiltro1 IN(" + ids + ") ";
            }
            ssql += " GROUP BY ";
            ssql += " cor_idsucursal, ";
            ssql += " cor_idfiltro1 ";
            ssql += " ORDER BY ";
            ssql += " cor_importe DESC";
            return this.ClassC.LeerTablaNube(ssql);
        }

        /// <summary>
        /// Totals cortes1 rows per pair of cor_idfiltro1 and cor_idfiltro2 for one branch over a
        /// period. dtClas narrows by temp_idcla2 against cor_idfiltro2, using the "0"-seeded list.
        /// </summary>
        public DataTable LeerCancelRecUtilidadDepartamentos(int idsucursal, bool xmes, int anio, int mes, DateTime inicio, DateTime fin, DataTable dtClas)
        {
            string ssql = "SELECT ";
            ssql += "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            ssql += "SUM(cor_importe) AS cor_importe, ";
            ssql += "SUM(cor_cantidadunidades * cor_costo) AS cor_costo, ";
            ssql += "MAX(cor_nombrefiltro1) AS cor_nombrefiltro1, ";
            // Both names are taken with MAX because only the ids are grouped, giving one name each
            // per id pair.
            ssql += "MAX(cor_nombrefiltro2) AS cor_nombrefiltro2, ";
            ssql += "cor_idsucursal, ";
            ssql += "cor_idfiltro1, ";
            ssql += "cor_idfiltro2 ";
            ssql += "FROM cortes1 ";
            ssql += "WHERE cor_idsucursal = " + idsucursal;
            if (xmes)
            {
                ssql += " AND YEAR(cor_fecha) = " + anio;
                if (mes > 0)
                {
                    ssql += " AND MONTH(cor_fecha) = " + mes;
                }
            }
            else
            {
                ssql += " AND (cor_fecha BETWEEN '" + inicio.ToString("yyyy-MM-dd") + "' ";
                ssql += " AND '" + fin.ToString("yyyy-MM-dd") + " 23:59:59') ";
            }
            if (this.ClassAb.DatatableWhithRows(dtClas))
            {
                string ids = "0";
                foreach (DataRow dr in dtClas.Rows)
                {
                    ids += "," + Convert.ToInt32(dr["temp_idcla2"]);
                }
                ssql += " AND cor_idfiltro2 IN(" + ids + ") ";
            }
            ssql += " GROUP BY ";
            ssql += " cor_idsucursal, ";
            ssql += " cor_idfiltro1, ";
            ssql += " cor_idfiltro2 ";
            ssql += " ORDER BY ";
            // Rows are ordered by the first name, then the second name, and only then by importe,
            // so within each name pair the larger totals come first.
            ssql += " cor_nombrefiltro1 ASC, ";
            ssql += " cor_nombrefiltro2 ASC, ";
            ssql += " cor_importe DESC";
            return this.ClassC.LeerTablaNube(ssql);
        }

        /// <summary>
        /// Same filters, grouping and order as LeerCancelRecUtilidadArticulos, but with no cost
        /// column: only units and importe are summed per article. Its classification list is seeded
        /// with "0" instead of being trimmed with Substring.
        /// </summary>
        public DataTable LeerCancelRecUtilidadArticulosUltimoCosto(int idsucursal, bool xmes, int anio, int mes, DateTime inicio, DateTime fin, DataTable dtClas, string articulos)
        {
            string ssql = "SELECT ";
            ssql += "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            ssql += "SUM(cor_importe) AS cor_importe, ";
            ssql += "cor_idsucursal, ";
            ssql += "cor_idarticulo, ";
            ssql += "cor_nombrearticulo, ";
            ssql += "cor_umimpresion ";
            ssql += "FROM cortes1 ";
            ssql += "WHERE cor_idsucursal = " + idsucursal;
            if (xmes)
            {
                ssql += " AND YEAR(cor_fecha) = " + anio;
                if (mes > 0)
                {
                    ssql += " AND MONTH(cor_fecha) = " + mes;
                }
            }
            else
            {
                ssql += " AND (cor_fecha BETWEEN '" + inicio.ToString("yyyy-MM-dd") + "' ";
                ssql += " AND '" + fin.ToString("yyyy-MM-dd") + " 23:59:59') ";
            }
            if (this.ClassAb.DatatableWhithRows(dtClas))
            {
                string ids = "0";
                foreach (DataRow dr in dtClas.Rows)
                {
                    ids += "," + Convert.ToInt32(dr["temp_idcla2"]);
                }
                ssql += " AND cor_idfiltro2 IN(" + ids + ") ";
            }
            if (articulos.Trim().Length > 0)
            {
                ssql += " AND cor_idarticulo IN(" + ListaIdsSegura(articulos) + ") ";
            }
            ssql += " GROUP BY ";
            ssql += " cor_idsucursal, ";
            ssql += " cor_idarticulo, ";
            ssql += " cor_nombrearticulo, ";
            ssql += " cor_umimpresion ";
            ssql += " ORDER BY ";
            ssql += " cor_importe DESC";
            return this.ClassC.LeerTablaNube(ssql);
        }

        /// <summary>
        /// For one cortex, branch and terminal, sums cortes1 rows per cor_idfiltro2 and also
        /// returns the margin. Unlike the period reports, the terminal is always filtered here,
        /// even when it is 0.
        /// </summary>
        public DataTable LeerCancelRecXUtilidadCla2(int idsucursal, int idterminal, int idcortex)
        {
            StringBuilder sSQL = new StringBuilder();

            sSQL.AppendLine("SELECT ");
            sSQL.AppendLine("SUM(cor_cantidadunidades) AS cor_cantidadunidades, ");
            sSQL.AppendLine("SUM(cor_importe) AS cor_importe, ");
            sSQL.AppendLine("SUM(cor_cantidadunidades * cor_costo) AS cor_costo, ");
            // The margin is summed row by row, importe minus units times cost: a row with importe
            // 50, 2 units and cost 15 adds 50 - 30 = 20 to cor_utilidad.
            sSQL.AppendLine("SUM(cor_importe - (cor_cantidadunidades * cor_costo)) AS cor_utilidad, ");
            sSQL.AppendLine("cor_idfiltro2 ");
            sSQL.AppendLine("FROM cortes1 ");
            // AppendFormat adds no line break, so the trailing spaces inside each piece are what
            // keep the SQL words apart.
            sSQL.AppendFormat("WHERE cor_idsucursal = {0} ", idsucursal);
            sSQL.AppendFormat("AND cor_idterminal = {0} ", idterminal);
            sSQL.AppendFormat("AND cor_idcortex = {0} ", idcortex);
            sSQL.AppendLine("GROUP BY ");
            // There is no ORDER BY, so the order of the groups is left to the database.
            sSQL.AppendLine("cor_idfiltro2;");

            return this.ClassC.LeerTablaNube(sSQL.ToString());
        }

        /// <summary>
        /// Sums cortes1 rows for a single article within one cortex, branch and filter pair,
        /// returning units and importe grouped by article and name. The terminal condition is added
        /// only when idterminal is above 0, so 0 or a negative value covers every terminal.
        /// </summary>
        public DataTable LeerCancelRecXstx12(int idarticulo, int idsucursal, int idterminal, int idcortex, int idcla1, int idcla2)
        {
            string ssql = "SELECT ";
            ssql += "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            ssql += "SUM(cor_importe) AS cor_importe, ";
            ssql += "cor_idsucursal, ";
            ssql += "cor_idarticulo, ";
            ssql += "cor_nombrearticulo ";
            ssql += "FROM cortes1 ";
            ssql += "WHERE cor_idcortex = " + idcortex;
            ssql += " AND cor_idsucursal = " + idsucursal;
            ssql += " AND cor_idfiltro1 = " + idcla1;
            ssql += " AND cor_idfiltro2 = " + idcla2;
            ssql += " AND cor_idarticulo = " + idarticulo;
            if (idterminal > 0)
            {
                ssql += " AND cor_idterminal = " + idterminal;
            }
            ssql += " GROUP BY ";
            ssql += " cor_idsucursal, ";
            ssql += " cor_idarticulo, ";
            ssql += " cor_nombrearticulo ";
            ssql += " ORDER BY ";
            ssql += " cor_importe DESC";
            return this.ClassC.LeerTablaNube(ssql);
        }

        /// <summary>
        /// Returns one decimal: the sum of cor_importem1 in cortes2 for a cortex, branch, terminal
        /// and cor_idfiltro2, limited to rows whose cor_reembolso equals reembolso. ISNULL turns
        /// the NULL that SUM gives over no rows into 0. The terminal is always filtered, including
        /// 0.
        /// </summary>
        public decimal LeerDevArtCla2Total(int idsucursal, int idterminal, int idcortex, int idcla2, int reembolso)
        {
            string ssql = "SELECT ";
            ssql += "ISNULL(SUM(cor_importem1), 0) AS cor_importem1 ";
            ssql += "FROM cortes2 ";
            ssql += "WHERE cor_idcortex = " + idcortex;
            ssql += " AND cor_idsucursal = " + idsucursal;
            ssql += " AND cor_idterminal = " + idterminal;
            ssql += " AND cor_idfiltro2 = " + idcla2;
            ssql += " AND cor_reembolso = " + reembolso;
            return this.ClassC.LeerDecimalNube(ssql);
        }

        /// <summary>
        /// Mirror of LeerCancelRecUtilidadArticulos over cortes2, with the same period rules, the
        /// same Substring-trimmed temp_idcla2 list that needs at least one id, and the same article
        /// filter through ListaIdsSegura.
        /// </summary>
        public DataTable LeerDevArtUtilidadArticulos(int idsucursal, bool xmes, int anio, int mes, DateTime inicio, DateTime fin, DataTable dtClas, string articulos)
        {
            string ssql = "SELECT ";
            ssql += "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            ssql += "SUM(cor_importe) AS cor_importe, ";
            ssql += "SUM(cor_cantidadunidades * cor_costo) AS cor_costo, ";
            ssql += "cor_idsucursal, ";
            ssql += "cor_idarticulo, ";
            ssql += "cor_nombrearticulo, ";
            ssql += "cor_umimpresion ";
            ssql += "FROM cortes2 ";
            ssql += "WHERE cor_idsucursal = " + idsucursal;
            if (xmes)
            {
                ssql += " AND YEAR(cor_fecha) = " + anio;
                if (mes > 0)
                {
                    ssql += " AND MONTH(cor_fecha) = " + mes;
                }
            }
            else
            {
                ssql += " AND (cor_fecha BETWEEN '" + inicio.ToString("yyyy-MM-dd") + "' ";
                ssql += " AND '" + fin.ToString("yyyy-MM-dd") + " 23:59:59') ";
            }
            if (this.ClassAb.DatatableWhithRows(dtClas))
            {
                string ids = string.Empty;
                foreach (DataRow dr in dtClas.Rows)
                {
                    ids += "," + Convert.ToInt32(dr["temp_idcla2"]);
                }
                // As in the cortes1 version, this strips the leading comma and would throw on an
                // empty list.
                ids = ids.Substring(1);
                ssql += " AND cor_idfiltro2 IN(" + ids + ") ";
            }
            if (articulos.Trim().Length > 0)
            {
                ssql += " AND cor_idarticulo IN(" + ListaIdsSegura(articulos) + ") ";
            }
            ssql += " GROUP BY ";
            ssql += " cor_idsucursal, ";
            ssql += " cor_idarticulo, ";
            ssql += " cor_nombrearticulo, ";
            ssql += " cor_umimpresion ";
            ssql += " ORDER BY ";
            ssql += " cor_importe DESC";
            return this.ClassC.LeerTablaNube(ssql);
        }

        /// <summary>
        /// Mirror of LeerCancelRecUtilidadFamilias over cortes2: it groups by cor_idfiltro1, takes
        /// the name with MAX, and filters with a "0"-seeded temp_idcla1 list.
        /// </summary>
        public DataTable LeerDevArtUtilidadFamilias(int idsucursal, bool xmes, int anio, int mes, DateTime inicio, DateTime fin, DataTable dtClas)
        {
            string ssql = "SELECT ";
            ssql += "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            ssql += "SUM(cor_importe) AS cor_importe, ";
            ssql += "SUM(cor_cantidadunidades * cor_costo) AS cor_costo, ";
            ssql += "MAX(cor_nombrefiltro1) AS cor_nombrefiltro1, ";
            ssql += "cor_idsucursal, ";
            ssql += "cor_idfiltro1 ";
            ssql += "FROM cortes2 ";
            ssql += "WHERE cor_idsucursal = " + idsucursal;
            if (xmes)
            {
                ssql += " AND YEAR(cor_fecha) = " + anio;
                if (mes > 0)
                {
                    ssql += " AND MONTH(cor_fecha) = " + mes;
                }
            }
            else
            {
                ssql += " AND (cor_fecha BETWEEN '" + inicio.ToString("yyyy-MM-dd") + "' ";
                ssql += " AND '" + fin.ToString("yyyy-MM-dd") + " 23:59:59') ";
            }
            if (this.ClassAb.DatatableWhithRows(dtClas))
            {
                string ids = "0";
                foreach (DataRow dr in dtClas.Rows)
                {
                    ids += "," + Convert.ToInt32(dr["temp_idcla1"]);
                }
                ssql += " AND cor_idfiltro1 IN(" + ids + ") ";
            }
            ssql += " GROUP BY ";
            ssql += " cor_idsucursal, ";
            ssql += " cor_idfiltro1 ";
            ssql += " ORDER BY ";
            ssql += " cor_importe DESC";
            return this.ClassC.LeerTablaNube(ssql);
        }

        /// <summary>
        /// Mirror of LeerCancelRecUtilidadDepartamentos over cortes2: it groups by both filter ids,
        /// filters on cor_idfiltro2 from temp_idcla2, and sorts by both names and then by importe,
        /// largest first.
        /// </summary>
        public DataTable LeerDevArtUtilidadDepartamentos(int idsucursal, bool xmes, int anio, int mes, DateTime inicio, DateTime fin, DataTable dtClas)
        {
            string ssql = "SELECT ";
            ssql += "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            ssql += "SUM(cor_importe) AS cor_importe, ";
            ssql += "SUM(cor_cantidadunidades * cor_costo) AS cor_costo, ";
            ssql += "MAX(cor_nombrefiltro1) AS cor_nombrefiltro1, ";
            ssql += "MAX(cor_nombrefiltro2) AS cor_nombrefiltro2, ";
            ssql += "cor_idsucursal, ";
            ssql += "cor_idfiltro1, ";
            ssql += "cor_idfiltro2 ";
            ssql += "FROM cortes2 ";
            ssql += "WHERE cor_idsucursal = " + idsucursal;
            if (xmes)
            {
                ssql += " AND YEAR(cor_fecha) = " + anio;
                if (mes > 0)
                {
                    ssql += " AND MONTH(cor_fecha) = " + mes;
                }
            }
            else
            {
                ssql += " AND (cor_fecha BETWEEN '" + inicio.ToString("yyyy-MM-dd") + "' ";
                ssql += " AND '" + fin.ToString("yyyy-MM-dd") + " 23:59:59') ";
            }
            if (this.ClassAb.DatatableWhithRows(dtClas))
            {
                string ids = "0";
                foreach (DataRow dr in dtClas.Rows)
                {
                    ids += "," + Convert.ToInt32(dr["temp_idcla2"]);
                }
                ssql += " AND cor_idfiltro2 IN(" + ids + ") ";
            }
            ssql += " GROUP BY ";
            ssql += " cor_idsucursal, ";
            ssql += " cor_idfiltro1, ";
            ssql += " cor_idfiltro2 ";
            ssql += " ORDER BY ";
            ssql += " cor_nombrefiltro1 ASC, ";
            ssql += " cor_nombrefiltro2 ASC, ";
            ssql += " cor_importe DESC";
            return this.ClassC.LeerTablaNube(ssql);
        }
        /// <summary>
        /// Mirror of LeerCancelRecUtilidadArticulosUltimoCosto over cortes2. It returns units and
        /// importe per article with no cost column, and uses a "0"-seeded temp_idcla2 list plus the
        /// cleaned article list.
        /// </summary>
        public DataTable LeerDevArtUtilidadArticulosUltimoCosto(int idsucursal, bool xmes, int anio, int mes, DateTime inicio, DateTime fin, DataTable dtClas, string articulos)
        {
            string ssql = "SELECT ";
            ssql += "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            ssql += "SUM(cor_importe) AS cor_importe, ";
            ssql += "cor_idsucursal, ";
            ssql += "cor_idarticulo, ";
            ssql += "cor_nombrearticulo, ";
            ssql += "cor_umimpresion ";
            ssql += "FROM cortes2 ";
            ssql += "WHERE cor_idsucursal = " + idsucursal;
            if (xmes)
            {
                ssql += " AND YEAR(cor_fecha) = " + anio;
                if (mes > 0)
                {
                    ssql += " AND MONTH(cor_fecha) = " + mes;
                }
            }
            else
            {
                ssql += " AND (cor_fecha BETWEEN '" + inicio.ToString("yyyy-MM-dd") + "' ";
                ssql += " AND '" + fin.ToString("yyyy-MM-dd") + " 23:59:59') ";
            }
            if (this.ClassAb.DatatableWhithRows(dtClas))
            {
                string ids = "0";
                foreach (DataRow dr in dtClas.Rows)
                {
                    ids += "," + Convert.ToInt32(dr["temp_idcla2"]);
                }
                ssql += " AND cor_idfiltro2 IN(" + ids + ") ";
            }
            if (articulos.Trim().Length > 0)
            {
                ssql += " AND cor_idarticulo IN(" + ListaIdsSegura(articulos) + ") ";
            }
            ssql += " GROUP BY ";
            ssql += " cor_idsucursal, ";
            ssql += " cor_idarticulo, ";
            ssql += " cor_nombrearticulo, ";
            ssql += " cor_umimpresion ";
            ssql += " ORDER BY ";
            ssql += " cor_importe DESC";
            return this.ClassC.LeerTablaNube(ssql);
        }
        /// <summary>
        /// Mirror of LeerCancelRecXUtilidadCla2 over cortes2: it groups by cor_idfiltro2 and
        /// computes cor_utilidad row by row as importe minus units times cost, always filtering by
        /// terminal, with no ORDER BY.
        /// </summary>
        public DataTable LeerDevArtXUtilidadCla2(int idsucursal, int idterminal, int idcortex)
        {
            StringBuilder sSQL = new StringBuilder();

            sSQL.AppendLine("SELECT ");
            sSQL.AppendLine("SUM(cor_cantidadunidades) AS cor_cantidadunidades, ");
            sSQL.AppendLine("SUM(cor_importe) AS cor_importe, ");
            sSQL.AppendLine("SUM(cor_cantidadunidades * cor_costo) AS cor_costo, ");
            sSQL.AppendLine("SUM(cor_importe - (cor_cantidadunidades * cor_costo)) AS cor_utilidad, ");
            sSQL.AppendLine("cor_idfiltro2 ");
            sSQL.AppendLine("FROM cortes2 ");
            sSQL.AppendFormat("WHERE cor_idsucursal = {0} ", idsucursal);
            sSQL.AppendFormat("AND cor_idterminal = {0} ", idterminal);
            sSQL.AppendFormat("AND cor_idcortex = {0} ", idcortex);
            sSQL.AppendLine("GROUP BY ");
            sSQL.AppendLine("cor_idfiltro2;");

            return this.ClassC.LeerTablaNube(sSQL.ToString());
        }
        /// <summary>
        /// Mirror of LeerCancelRecXstx12 over cortes2. It narrows to one article, cortex, branch
        /// and filter pair, and checks the terminal only when idterminal is above 0.
        /// </summary>
        public DataTable LeerDevArtXstx12(int idarticulo, int idsucursal, int idterminal, int idcortex, int idcla1, int idcla2)
        {
            string ssql = "SELECT ";
            ssql += "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            ssql += "SUM(cor_importe) AS cor_importe, ";
            ssql += "cor_idsucursal, ";
            ssql += "cor_idarticulo, ";
            ssql += "cor_nombrearticulo ";
            ssql += "FROM cortes2 ";
            ssql += "WHERE cor_idcortex = " + idcortex;
            ssql += " AND cor_idsucursal = " + idsucursal;
            ssql += " AND cor_idfiltro1 = " + idcla1;
            ssql += " AND cor_idfiltro2 = " + idcla2;
            ssql += " AND cor_idarticulo = " + idarticulo;
            if (idterminal > 0)
            {
                ssql += " AND cor_idterminal = " + idterminal;
            }
            ssql += " GROUP BY ";
            ssql += " cor_idsucursal, ";
            ssql += " cor_idarticulo, ";
            ssql += " cor_nombrearticulo ";
            ssql += " ORDER BY ";
            ssql += " cor_importe DESC";
            return this.ClassC.LeerTablaNube(ssql);
        }
        /// <summary>
        /// Totals cortesservicios amounts per payment-form description for one branch, terminal and
        /// cortex, where the terminal is always filtered. The inner join leaves out any row whose
        /// cors_idformapago has no matching cat_id in cat33formadepago. Rows that share a
        /// description are added together even if their form ids differ.
        /// </summary>
        public DataTable LeerCortesServicio(int idsucursal, int idterminal, int idcortex)
        {
            StringBuilder sSQL = new StringBuilder();

            sSQL.AppendLine("SELECT ");
            sSQL.AppendLine("cat_descripcioninterna, ");
            // ISNULL keeps a group's total at 0 when all of its cors_importem1 values are NULL.
            sSQL.AppendLine("ISNULL(SUM(cors_importem1), 0) AS cors_importem1 ");
            sSQL.AppendLine("FROM cortesservicios ");
            sSQL.AppendLine("INNER JOIN cat33formadepago ");
            sSQL.AppendLine("ON cors_idformapago = cat_id ");
            // Each AppendFormat is followed by AppendLine, so every condition ends on its own line
            // in the generated text.
            sSQL.AppendFormat("WHERE cors_idsucursal = {0} ", idsucursal).AppendLine();
            sSQL.AppendFormat("AND cors_idterminal = {0} ", idterminal).AppendLine();
            sSQL.AppendFormat("AND cors_idcortex = {0} ", idcortex).AppendLine();
            sSQL.AppendLine("GROUP BY cat_descripcioninterna;");

            return this.ClassC.LeerTablaNube(sSQL.ToString());
        }

        /// <summary>
        /// Same shape as LeerCortesServicio but over cortesxservicioslibres, counting only rows
        /// with sl_status = 1. It joins on sl_idformapago and always filters by terminal.
        /// </summary>
        public DataTable LeerCortesServicioLibre(int idsucursal, int idterminal, int idcortex)
        {
            StringBuilder sSQL = new StringBuilder();

            sSQL.AppendLine("SELECT ");
            sSQL.AppendLine("cat_descripcioninterna, ");
            sSQL.AppendLine("ISNULL(SUM(sl_importem1), 0) AS sl_importem1 ");
            sSQL.AppendLine("FROM cortesxservicioslibres ");
            sSQL.AppendLine("INNER JOIN cat33formadepago ");
            sSQL.AppendLine("ON sl_idformapago = cat_id ");
            sSQL.AppendLine("WHERE sl_status = 1 ");
            sSQL.AppendFormat("AND sl_idsucursal = {0} ", idsucursal).AppendLine();
            sSQL.AppendFormat("AND sl_idterminal = {0} ", idterminal).AppendLine();
            sSQL.AppendFormat("AND sl_idcortex = {0} ", idcortex).AppendLine();
            sSQL.AppendLine("GROUP BY cat_descripcioninterna;");

            return this.ClassC.LeerTablaNube(sSQL.ToString());
        }

        /// <summary>
        /// Sums cortesivasimpuestos for one cortex and branch, giving base, accumulated base,
        /// transferred amount and total per cori_idcla1 and tax. Results are ordered by cori_idcla1
        /// and then by tax id. The two overloads below return the same columns for a period instead
        /// of a cortex.
        /// </summary>
        public DataTable LeerCla1ImpuestosX(int idsucursal, int idterminal, int idcortex)
        {
            string ssql = "SELECT ";
            ssql += "cori_idcla1, ";
            ssql += "cori_idimpuesto, ";
            ssql += "cori_impuesto, ";
            ssql += "SUM(cori_basem1) AS cori_basem1, ";
            ssql += "SUM(cori_baseacumuladom1) AS cori_baseacumuladom1, ";
            ssql += "SUM(cori_trasladom1) AS cori_trasladom1, ";
            ssql += "SUM(cori_totalm1) AS cori_totalm1 ";
            ssql += "FROM cortesivasimpuestos ";
            ssql += "WHERE cori_idcortex = " + idcortex;
            ssql += " AND cori_idsucursal = " + idsucursal;
            // A terminal of 0 or less drops the terminal filter and adds up every terminal of the
            // branch.
            if (idterminal > 0)
            {
                ssql += " AND cori_idterminal = " + idterminal;
            }
            ssql += " GROUP BY ";
            ssql += " cori_idcla1, ";
            ssql += " cori_idimpuesto, ";
            ssql += " cori_impuesto ";
            ssql += " ORDER BY ";
            ssql += " cori_idcla1 ASC, ";
            ssql += " cori_idimpuesto ASC";
            return this.ClassC.LeerTablaNube(ssql);
        }

        /// <summary>
        /// Period version by calendar year. The year is always required, and the month is added
        /// only when mes is above 0, so mes = 0 sums the whole year.
        /// </summary>
        public DataTable LeerCla1ImpuestosX(int idsucursal, int idterminal, int anio, int mes)
        {
            string ssql = "SELECT ";
            ssql += "cori_idcla1, ";
            ssql += "cori_idimpuesto, ";
            ssql += "cori_impuesto, ";
            ssql += "SUM(cori_basem1) AS cori_basem1, ";
            ssql += "SUM(cori_baseacumuladom1) AS cori_baseacumuladom1, ";
            ssql += "SUM(cori_trasladom1) AS cori_trasladom1, ";
            ssql += "SUM(cori_totalm1) AS cori_totalm1 ";
            ssql += "FROM cortesivasimpuestos ";
            ssql += "WHERE YEAR(cori_fecha) = " + anio;
            ssql += " AND cori_idsucursal = " + idsucursal;
            if (idterminal > 0)
            {
                ssql += " AND cori_idterminal = " + idterminal;
            }
            if (mes > 0)
            {
                ssql += " AND MONTH(cori_fecha) = " + mes;
            }
            ssql += " GROUP BY ";
            ssql += " cori_idcla1, ";
            ssql += " cori_idimpuesto, ";
            ssql += " cori_impuesto ";
            ssql += " ORDER BY ";
            ssql += " cori_idcla1 ASC, ";
            ssql += " cori_idimpuesto ASC";
            return this.ClassC.LeerTablaNube(ssql);
        }

        /// <summary>
        /// Period version by date span: inclusive from inicio's date through fin's date at
        /// 23:59:59, with times ignored. All conditions are joined with AND, so BETWEEN needs no
        /// parentheses here.
        /// </summary>
        public DataTable LeerCla1ImpuestosX(int idsucursal, int idterminal, DateTime inicio, DateTime fin)
        {
            string ssql = "SELECT ";
            ssql += "cori_idcla1, ";
            ssql += "cori_idimpuesto, ";
            ssql += "cori_impuesto, ";
            ssql += "SUM(cori_basem1) AS cori_basem1, ";
            ssql += "SUM(cori_baseacumuladom1) AS cori_baseacumuladom1, ";
            ssql += "SUM(cori_trasladom1) AS cori_trasladom1, ";
            ssql += "SUM(cori_totalm1) AS cori_totalm1 ";
            ssql += "FROM cortesivasimpuestos ";
            ssql += "WHERE cori_fecha BETWEEN '" + inicio.ToString("yyyy-MM-dd") + "' ";
            ssql += " AND '" + fin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            ssql += " AND cori_idsucursal = " + idsucursal;
            if (idterminal > 0)
            {
                ssql += " AND cori_idterminal = " + idterminal;
            }
            ssql += " GROUP BY ";
            ssql += " cori_idcla1, ";
            ssql += " cori_idimpuesto, ";
            ssql += " cori_impuesto ";
            ssql += " ORDER BY ";
            ssql += " cori_idcla1 ASC, ";
            ssql += " cori_idimpuesto ASC";
            return this.ClassC.LeerTablaNube(ssql);
        }

        /// <summary>
        /// Same sums as LeerCla1ImpuestosX, but grouped one level deeper by cori_idcla2 for one
        /// cortex. Rows are ordered by cori_idcla1 and cori_idcla2 only, so the order of taxes
        /// inside one pair is not fixed by the query.
        /// </summary>
        public DataTable LeerCla2ImpuestosX(int idsucursal, int idterminal, int idcortex)
        {
            string ssql = "SELECT ";
            ssql += "cori_idcla1, ";
            ssql += "cori_idcla2, ";
            ssql += "cori_idimpuesto, ";
            ssql += "cori_impuesto, ";
            ssql += "SUM(cori_basem1) AS cori_basem1, ";
            ssql += "SUM(cori_baseacumuladom1) AS cori_baseacumuladom1, ";
            ssql += "SUM(cori_trasladom1) AS cori_trasladom1, ";
            ssql += "SUM(cori_totalm1) AS cori_totalm1 ";
            ssql += "FROM cortesivasimpuestos ";
            ssql += "WHERE cori_idcortex = " + idcortex;
            ssql += " AND cori_idsucursal = " + idsucursal;
            if (idterminal > 0)
            {
                ssql += " AND cori_idterminal = " + idterminal;
            }
            ssql += " GROUP BY ";
            ssql += " cori_idcla1, ";
            ssql += " cori_idcla2, ";
            ssql += " cori_idimpuesto, ";
            ssql += " cori_impuesto ";
            ssql += " ORDER BY ";
            ssql += " cori_idcla1 ASC, ";
            ssql += " cori_idcla2 ASC";
            return this.ClassC.LeerTablaNube(ssql);
        }

        /// <summary>
        /// Year-and-optional-month version of the cori_idcla2 breakdown. Here too mes = 0 covers
        /// the whole year and idterminal of 0 or less covers every terminal.
        /// </summary>
        public DataTable LeerCla2ImpuestosX(int idsucursal, int idterminal, int anio, int mes)
        {
            string ssql = "SELECT ";
            ssql += "cori_idcla1, ";
            ssql += "cori_idcla2, ";
            ssql += "cori_idimpuesto, ";
            ssql += "cori_impuesto, ";
            ssql += "SUM(cori_basem1) AS cori_basem1, ";
            ssql += "SUM(cori_baseacumuladom1) AS cori_baseacumuladom1, ";
            ssql += "SUM(cori_trasladom1) AS cori_trasladom1, ";
            ssql += "SUM(cori_totalm1) AS cori_totalm1 ";
            ssql += "FROM cortesivasimpuestos ";
            ssql += "WHERE YEAR(cori_fecha) = " + anio;
            ssql += " AND cori_idsucursal = " + idsucursal;
            if (idterminal > 0)
            {
                ssql += " AND cori_idterminal = " + idterminal;
            }
            if (mes > 0)
            {
                ssql += " AND MONTH(cori_fecha) = " + mes;
            }
            ssql += " GROUP BY ";
            ssql += " cori_idcla1, ";
            ssql += " cori_idcla2, ";
            ssql += " cori_idimpuesto, ";
            ssql += " cori_impuesto ";
            ssql += " ORDER BY ";
            ssql += " cori_idcla1 ASC, ";
            ssql += " cori_idcla2 ASC";
            return this.ClassC.LeerTablaNube(ssql);
        }

        /// <summary>
        /// Date-span version of the cori_idcla2 breakdown, inclusive through the end of fin's day.
        /// </summary>
        public DataTable LeerCla2ImpuestosX(int idsucursal, int idterminal, DateTime inicio, DateTime fin)
        {
            string ssql = "SELECT ";
            ssql += "cori_idcla1, ";
            ssql += "cori_idcla2, ";
            ssql += "cori_idimpuesto, ";
            ssql += "cori_impuesto, ";
            ssql += "SUM(cori_basem1) AS cori_basem1, ";
            ssql += "SUM(cori_baseacumuladom1) AS cori_baseacumuladom1, ";
            ssql += "SUM(cori_trasladom1) AS cori_trasladom1, ";
            ssql += "SUM(cori_totalm1) AS cori_totalm1 ";
            ssql += "FROM cortesivasimpuestos ";
            ssql += "WHERE cori_fecha BETWEEN '" + inicio.ToString("yyyy-MM-dd") + "' ";
            ssql += " AND '" + fin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            ssql += " AND cori_idsucursal = " + idsucursal;
            if (idterminal > 0)
            {
                ssql += " AND cori_idterminal = " + idterminal;
            }
            ssql += " GROUP BY ";
            ssql += " cori_idcla1, ";
            ssql += " cori_idcla2, ";
            ssql += " cori_idimpuesto, ";
            ssql += " cori_impuesto ";
            ssql += " ORDER BY ";
            ssql += " cori_idcla1 ASC, ";
            ssql += " cori_idcla2 ASC";
            return this.ClassC.LeerTablaNube(ssql);
        }

        /// <summary>
        /// Sums one cortex's cortesivasimpuestos rows per tax id and name across all
        /// classifications, with one row per tax. The terminal filter applies only when idterminal
        /// is above 0.
        /// </summary>
        public DataTable LeerImpuestosXTotal(int idsucursal, int idterminal, int idcortex)
        {
            string ssql = "SELECT ";
            ssql += "cori_idimpuesto, ";
            ssql += "cori_impuesto, ";
            ssql += "SUM(cori_basem1) AS cori_basem1, ";
            ssql += "SUM(cori_baseacumuladom1) AS cori_baseacumuladom1, ";
            ssql += "SUM(cori_trasladom1) AS cori_trasladom1, ";
            ssql += "SUM(cori_totalm1) AS cori_totalm1 ";
            ssql += "FROM cortesivasimpuestos ";
            ssql += "WHERE cori_idcortex = " + idcortex;
            ssql += " AND cori_idsucursal = " + idsucursal;
            if (idterminal > 0)
            {
                ssql += " AND cori_idterminal = " + idterminal;
            }
            // There is no ORDER BY, so the order of the tax rows is left to the database.
            ssql += " GROUP BY ";
            ssql += " cori_idimpuesto, ";
            ssql += " cori_impuesto ";
            return this.ClassC.LeerTablaNube(ssql);
        }
    }
}
