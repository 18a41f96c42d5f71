/*
 * Builds read-only SQL reports over the cortes table of the cloud database, each method returning
 * one DataTable from ClassC.LeerTablaNube, or a decimal from ClassC.LeerDecimalNube. Most report
 * kinds come in up to three overloads that differ only in the row filter: a cut (cor_idcortex), a
 * year with an optional month, or an inclusive day range. The rest of the query stays the same
 * across them. The methods share no state, so they can be called in any order. Classification
 * reports are meant to be used as a set: a list of distinct cor_idfiltro1 values, then the
 * cor_idfiltro2 values under one of them, then the amounts per pair. List parameters given as
 * comma-separated text are reduced to integers by ListaEnteros before they go into an IN clause.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

namespace ZalviVan
{
    public partial class claseCortesXNube
    {
        /// <summary>
        /// Returns one row per branch and classification pair (cor_idfiltro1, cor_idfiltro2) with
        /// summed units, amount and cost. xmes picks a year/month filter over the inicio-fin range,
        /// and dtClas can narrow the result to some cor_idfiltro2 values.
        /// </summary>
        public DataTable LeerXutilidadDepartamentos(int idsucursal, bool xmes, int anio, int mes, DateTime inicio, DateTime fin, DataTable dtClas)
        {
            string QUERY = "SELECT ";
            QUERY += "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            QUERY += "SUM(cor_importe) AS cor_importe, ";
            // Cost is the sum of units times the unit cost of each line, not a sum of unit costs.
            // Two lines of 3 units at 10 and 2 units at 12 give 54.
            QUERY += "SUM(cor_cantidadunidades * cor_costo) AS cor_costo, ";
            // The names are not in the GROUP BY, so MAX takes one name per group. This keeps a
            // pair on one row even if its name text varies between lines.
            QUERY += "MAX(cor_nombrefiltro1) AS cor_nombrefiltro1, ";
            QUERY += "MAX(cor_nombrefiltro2) AS cor_nombrefiltro2, ";
            QUERY += "cor_idsucursal, ";
            QUERY += "cor_idfiltro1, ";
            QUERY += "cor_idfiltro2 ";
            QUERY += "FROM cortes ";
            QUERY += "WHERE cor_idsucursal = " + idsucursal.ToString();
            // In year mode, mes 0 or less leaves out the MONTH condition and reports the whole
            // year. A value of 1 to 12 limits the report to that month of anio.
            if (xmes == true)
            {
                QUERY += " AND YEAR(cor_fecha) = " + anio.ToString();
                if (mes > 0) { QUERY += " AND MONTH(cor_fecha) = " + mes.ToString(); }
            }
            else
            {
                // The range starts at midnight of inicio, and the end is set to 23:59:59 of fin so
                // sales on the last day are counted. Passing the same day as inicio and fin
                // reports that single day.
                QUERY += " AND (cor_fecha BETWEEN '" + inicio.ToString("yyyy-MM-dd") + "' ";
                QUERY += " AND '" + fin.ToString("yyyy-MM-dd") + " 23:59:59') ";
            }

            // The IN list starts with 0 so it is never empty. Rows with temp_idcla2 values 5 and 8
            // give IN(0,5,8). With no rows in dtClas, the condition is skipped and every
            // classification is returned.
            if (ClassAb.DatatableWhithRows(dtClas) == true)
            {
                String Clas2 =  "0";
                foreach (DataRow Row in dtClas.Rows)
                    Clas2 += "," + Convert.ToInt32(Row["temp_idcla2"]);
                QUERY += " AND cor_idfiltro2 IN(" + Clas2 + ") ";
            }

            // Grouping is by ids only, while ordering uses the MAX names. Rows come sorted by
            // classification 1 name, then classification 2 name, and the summed amount only breaks
            // ties between equal names.
            QUERY += " GROUP BY ";
            QUERY += " cor_idsucursal, ";
            QUERY += " cor_idfiltro1, ";
            QUERY += " cor_idfiltro2 ";
            QUERY += " ORDER BY ";
            QUERY += " cor_nombrefiltro1 ASC, ";
            QUERY += " cor_nombrefiltro2 ASC, ";
            QUERY += " cor_importe DESC";

            return ClassC.LeerTablaNube(QUERY);
        }
        
        /// <summary>
        /// Returns per-article totals of units and amount for one branch, using the same period and
        /// cor_idfiltro2 filters as LeerXutilidadDepartamentos. No cost column is summed here,
        /// unlike the other profit queries.
        /// </summary>
        public DataTable LeerXutilidadArticulosUltimoCosto(int idsucursal, bool xmes, int anio, int mes, DateTime inicio, DateTime fin, DataTable dtClas, string articulos)
        {
            string QUERY = "SELECT ";
            QUERY += "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            QUERY += "SUM(cor_importe) AS cor_importe, ";
            QUERY += "cor_idsucursal, ";
            QUERY += "cor_idarticulo, ";
            QUERY += "cor_nombrearticulo, ";
            QUERY += "cor_umimpresion ";
            QUERY += "FROM cortes ";
            QUERY += "WHERE cor_idsucursal = " + idsucursal.ToString();
            if (xmes == true)
            {
                QUERY += " AND YEAR(cor_fecha) = " + anio.ToString();
                if (mes > 0) { QUERY += " AND MONTH(cor_fecha) = " + mes.ToString(); }
            }
            else
            {
                QUERY += " AND (cor_fecha BETWEEN '" + inicio.ToString("yyyy-MM-dd") + "' ";
                QUERY += " AND '" + fin.ToString("yyyy-MM-dd") + " 23:59:59') ";
            }

            if (ClassAb.DatatableWhithRows(dtClas) == true)
            {
                String Clas2 = "0";
                foreach (DataRow Row in dtClas.Rows)
                    Clas2 += "," + Convert.ToInt32(Row["temp_idcla2"]);
                QUERY += " AND cor_idfiltro2 IN(" + Clas2 + ") ";
            }

            // A blank articulos string means all articles. Otherwise, ListaEnteros keeps only its
            // numeric ids, so "12, x, 7" becomes IN(12,7). A string with no valid ids becomes
            // IN(0).
            if (articulos.Trim().Length > 0)
                QUERY += " AND cor_idarticulo IN(" + ListaEnteros(articulos) + ") ";

            // The article name and print unit are part of the group. An article whose name or unit
            // differs across lines therefore shows up on more than one row.
            QUERY += " GROUP BY ";
            QUERY += " cor_idsucursal, ";
            QUERY += " cor_idarticulo, ";
            QUERY += " cor_nombrearticulo, ";
            QUERY += " cor_umimpresion ";
            QUERY += " ORDER BY ";
            QUERY += " cor_importe DESC";

            return ClassC.LeerTablaNube(QUERY);
        }

        /// <summary>
        /// Per-article detail for one branch over an inclusive day range, keeping both
        /// classification ids on each row. There is no year/month mode. Cost is again the sum of
        /// units times unit cost, and rows are sorted by amount, largest first.
        /// </summary>
        public DataTable LeerXutilidadDetallado(int idsucursal, DateTime inicio, DateTime fin)
        {
            string QUERY = "SELECT ";
            QUERY += "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            QUERY += "SUM(cor_importe) AS cor_importe, ";
            QUERY += "SUM(cor_cantidadunidades * cor_costo) AS cor_costo, ";
            QUERY += "cor_idsucursal, ";
            QUERY += "cor_idfiltro1, ";
            QUERY += "cor_idfiltro2, ";
            QUERY += "cor_idarticulo, ";
            QUERY += "cor_nombrearticulo ";
            QUERY += "FROM cortes ";
            QUERY += "WHERE cor_fecha BETWEEN '" + inicio.ToString("yyyy-MM-dd") + "' ";
            QUERY += " AND '" + fin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            QUERY += " AND cor_idsucursal = " + idsucursal.ToString();
            QUERY += " GROUP BY ";
            QUERY += " cor_idsucursal, ";
            QUERY += " cor_idfiltro1, ";
            QUERY += " cor_idfiltro2, ";
            QUERY += " cor_idarticulo, ";
            QUERY += " cor_nombrearticulo ";
            QUERY += " ORDER BY ";
            QUERY += " cor_importe DESC";

            return ClassC.LeerTablaNube(QUERY);
        }

        /// <summary>
        /// Returns the raw cut lines of several branches without grouping, in date order. Each line
        /// carries the branch's internal name, and the m1 cost and amount columns are returned
        /// instead of the ones used by the profit queries.
        /// </summary>
        public DataTable LeerRepProvArticulos(bool xmes, int anio, int mes, DateTime inicio, DateTime fin, string sucursales, string articulos)
        {
            string QUERY = "SELECT ";
            QUERY += "cor_fecha, ";
            QUERY += "cor_cantidadunidades, ";
            QUERY += "cor_costom1, ";
            QUERY += "cor_importem1, ";
            QUERY += "cor_idsucursal, ";
            QUERY += "suc_nombreinterno, ";
            QUERY += "cor_idarticulo, ";
            QUERY += "cor_nombrearticulo, ";
            QUERY += "cor_umimpresion ";
            QUERY += "FROM cortes ";
            // The inner join drops any cut line whose cor_idsucursal has no row in sucursales.
            QUERY += "INNER JOIN sucursales ";
            QUERY += "ON cor_idsucursal = suc_id ";
            // sucursales is comma-separated text reduced by ListaEnteros. If it is empty or has no
            // numeric ids, the filter becomes IN(0).
            QUERY += "WHERE cor_idsucursal IN(" + ListaEnteros(sucursales) + ") ";

            if (xmes == true)
            {
                QUERY += " AND YEAR(cor_fecha) = " + anio.ToString();
                if (mes > 0) { QUERY += " AND MONTH(cor_fecha) = " + mes.ToString(); }
            }
            else
            {
                QUERY += " AND (cor_fecha BETWEEN '" + inicio.ToString("yyyy-MM-dd") + "' ";
                QUERY += " AND '" + fin.ToString("yyyy-MM-dd") + " 23:59:59') ";
            }

            if (articulos.Trim().Length > 0) { QUERY += " AND cor_idarticulo IN(" + ListaEnteros(articulos) + ") "; }

            QUERY += " ORDER BY ";
            QUERY += " cor_fecha ASC";

            return ClassC.LeerTablaNube(QUERY);
        }

        /// <summary>
        /// Sales per client and article of the listed branches in the period (sales by client,
        /// frmSetRepVentaCte): units, cost (units by unit cost) and amount of the cut lines.
        /// </summary>
        public DataTable LeerRepCteArticulos(bool xmes, int anio, int mes, DateTime inicio, DateTime fin, List<int> sucursales)
        {
            // The branch ids go in as parameters @suc0, @suc1 and so on, and the list starts with
            // 0. Three branches give "0, @suc0, @suc1, @suc2", and an empty list gives IN(0).
            System.Data.SqlClient.SqlCommand comando = new System.Data.SqlClient.SqlCommand();
            string ids = "0";
            for (int i = 0; i < sucursales.Count; i++)
            {
                ids += ", @suc" + i.ToString();
                comando.Parameters.AddWithValue("@suc" + i.ToString(), sucursales[i]);
            }
            // Rows are grouped by client id and article id only, so the names and print unit are
            // taken with MAX.
            string QUERY = "SELECT cor_idcliente, MAX(cor_nombrecliente) AS cor_nombrecliente, cor_idarticulo, MAX(cor_nombrearticulo) AS cor_nombrearticulo, ";
            QUERY += "MAX(cor_umimpresion) AS cor_umimpresion, SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            QUERY += "SUM(cor_cantidadunidades * cor_costom1) AS cor_costom1, SUM(cor_importem1) AS cor_importem1 ";
            QUERY += "FROM cortes WHERE cor_idsucursal IN(" + ids + ") ";
            // In year mode, the MONTH condition is added only for mes above 0. Otherwise the query
            // uses the @inicio and @fin range.
            QUERY += xmes ? "AND YEAR(cor_fecha) = @anio " + (mes > 0 ? "AND MONTH(cor_fecha) = @mes " : string.Empty) : "AND cor_fecha BETWEEN @inicio AND @fin ";
            // ORDER BY 2, 4 refers to select-list positions: client name first, then article name.
            QUERY += "GROUP BY cor_idcliente, cor_idarticulo ORDER BY 2, 4";
            comando.CommandText = QUERY;
            // All four date parameters are added whatever mode was chosen. The SQL only uses those
            // named in the text it built.
            comando.Parameters.AddWithValue("@anio", anio);
            comando.Parameters.AddWithValue("@mes", mes);
            comando.Parameters.AddWithValue("@inicio", inicio.Date);
            // The end of the range is the last second of fin's day, one day after its midnight
            // minus one second. Combined with inicio.Date, this covers whole days, as the
            // string-built queries do with 23:59:59.
            comando.Parameters.AddWithValue("@fin", fin.Date.AddDays(1).AddSeconds(-1));
            return ClassC.LeerTablaNube(comando);
        }

        /// <summary>
        /// Distinct classification pairs sold by one branch in a year, or in one month when mes is
        /// above 0, together with their names from the two classification tables.
        /// </summary>
        public DataTable LeerCla2Reportesam(int idsucursal, int anio, int mes)
        {
            string QUERY = "SELECT DISTINCT ";
            QUERY += "cor_idfiltro1, ";
            QUERY += "cor_idfiltro2, ";
            QUERY += "articulosclasificacion1.fil_nombre AS cor_cla1, ";
            QUERY += "articulosclasificacion2.fil_nombre as cor_cla2 ";
            QUERY += "FROM cortes ";
            // Both joins are inner joins, so pairs whose cor_idfiltro1 or cor_idfiltro2 has no row
            // in its classification table are left out.
            QUERY += "INNER JOIN articulosclasificacion1 ";
            QUERY += "ON cor_idfiltro1 = articulosclasificacion1.fil_id ";
            QUERY += "INNER JOIN articulosclasificacion2 ";
            QUERY += "ON cor_idfiltro2 = articulosclasificacion2.fil_id ";
            QUERY += "WHERE YEAR(cor_fecha) = " + anio.ToString();
            QUERY += " AND cor_idsucursal = " + idsucursal.ToString();
            if (mes > 0) { QUERY += " AND MONTH(cor_fecha) = " + mes.ToString(); }
            QUERY += " ORDER BY ";
            QUERY += " cor_idfiltro1 ASC, ";
            QUERY += " cor_idfiltro2 ASC ";

            return ClassC.LeerTablaNube(QUERY);
        }

        /// <summary>
        /// Same distinct classification pairs and names as LeerCla2Reportesam, but over an
        /// inclusive day range instead of a year or month.
        /// </summary>
        public DataTable LeerCla2Reporte(int idsucursal, DateTime inicio, DateTime fin)
        {
            string QUERY = "SELECT DISTINCT ";
            QUERY += "cor_idfiltro1, ";
            QUERY += "cor_idfiltro2, ";
            QUERY += "articulosclasificacion1.fil_nombre AS cor_cla1, ";
            QUERY += "articulosclasificacion2.fil_nombre as cor_cla2 ";
            QUERY += "FROM cortes ";
            QUERY += "INNER JOIN articulosclasificacion1 ";
            QUERY += "ON cor_idfiltro1 = articulosclasificacion1.fil_id ";
            QUERY += "INNER JOIN articulosclasificacion2 ";
            QUERY += "ON cor_idfiltro2 = articulosclasificacion2.fil_id ";
            QUERY += "WHERE cor_fecha BETWEEN '" + inicio.ToString("yyyy-MM-dd") + "' ";
            QUERY += " AND '" + fin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            QUERY += " AND cor_idsucursal = " + idsucursal.ToString();
            QUERY += " ORDER BY ";
            QUERY += " cor_idfiltro1 ASC, ";
            QUERY += " cor_idfiltro2 ASC ";

            return ClassC.LeerTablaNube(QUERY);
        }

        /// <summary>
        /// Distinct classification pairs with names for one cut. Here the terminal filter is always
        /// applied, so idterminal 0 matches only rows with terminal 0 rather than all terminals.
        /// </summary>
        public DataTable LeerCla2Reportestx(int idsucursal, int idterminal, int idcortex)
        {
            string QUERY = "SELECT DISTINCT ";
            QUERY += "cor_idfiltro1, ";
            QUERY += "cor_idfiltro2, ";
            QUERY += "articulosclasificacion1.fil_nombre AS cor_cla1, ";
            QUERY += "articulosclasificacion2.fil_nombre as cor_cla2 ";
            QUERY += "FROM cortes ";
            QUERY += "INNER JOIN articulosclasificacion1 ";
            QUERY += "ON cor_idfiltro1 = articulosclasificacion1.fil_id ";
            QUERY += "INNER JOIN articulosclasificacion2 ";
            QUERY += "ON cor_idfiltro2 = articulosclasificacion2.fil_id ";
            QUERY += "WHERE cor_idsucursal = " + idsucursal.ToString();
            QUERY += " AND cor_idterminal = " + idterminal.ToString();
            QUERY += " AND cor_idcortex = " + idcortex.ToString();
            QUERY += " ORDER BY ";
            QUERY += " cor_idfiltro1 ASC, ";
            QUERY += " cor_idfiltro2 ASC ";

            return ClassC.LeerTablaNube(QUERY);
        }

        /// <summary>
        /// Distinct cor_idfiltro1 values in one cut of a branch. An idterminal of 0 or less takes
        /// the cut across all terminals, and a positive value limits it to that terminal.
        /// </summary>
        public DataTable LeerCla1XDiferentes(int idsucursal, int idterminal, int idcortex)
        {
            string QUERY = "SELECT DISTINCT ";
            QUERY += "cor_idfiltro1 ";
            QUERY += "FROM cortes ";
            QUERY += "WHERE cor_idcortex = " + idcortex.ToString();
            QUERY += " AND cor_idsucursal = " + idsucursal.ToString();
            if (idterminal > 0) { QUERY += " AND cor_idterminal = " + idterminal.ToString(); }

            return ClassC.LeerTablaNube(QUERY);
        }

        /// <summary>
        /// Distinct cor_idfiltro1 values for a year, or for one month when mes is above 0. The
        /// terminal rule is the same as for the cut overload.
        /// </summary>
        public DataTable LeerCla1XDiferentes(int idsucursal, int idterminal, int anio, int mes)
        {
            string QUERY = "SELECT DISTINCT ";
            QUERY += "cor_idfiltro1 ";
            QUERY += "FROM cortes ";
            QUERY += "WHERE YEAR(cor_fecha) = " + anio.ToString();
            QUERY += " AND cor_idsucursal = " + idsucursal.ToString();
            if (idterminal > 0) { QUERY += " AND cor_idterminal = " + idterminal.ToString(); }
            if (mes > 0) { QUERY += " AND MONTH(cor_fecha) = " + mes.ToString(); }

            return ClassC.LeerTablaNube(QUERY);
        }

        /// <summary>
        /// Distinct cor_idfiltro1 values over an inclusive day range, with the same optional
        /// terminal filter.
        /// </summary>
        public DataTable LeerCla1XDiferentes(int idsucursal, int idterminal, DateTime inicio, DateTime fin)
        {
            string QUERY = "SELECT DISTINCT ";
            QUERY += "cor_idfiltro1 ";
            QUERY += "FROM cortes ";
            QUERY += "WHERE cor_fecha BETWEEN '" + inicio.ToString("yyyy-MM-dd") + "' ";
            QUERY += " AND '" + fin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            QUERY += " AND cor_idsucursal = " + idsucursal.ToString();
            if (idterminal > 0) { QUERY += " AND cor_idterminal = " + idterminal.ToString(); }

            return ClassC.LeerTablaNube(QUERY);
        }

        //Obtiene las clasificaciones1 de una terminal especifica en un corte de caja
        public DataTable LeerCla1X(int idsucursal, int idterminal, int idcortex)
        {
            // Sums the amount per cor_idfiltro1 within the cut, largest total first. idterminal of
            // 0 or less means all terminals.
            string QUERY = "SELECT ";
            QUERY += "cor_idfiltro1, ";
            QUERY += "SUM(cor_importe) AS cor_importe ";
            QUERY += "FROM cortes ";
            QUERY += "WHERE cor_idcortex = " + idcortex.ToString();
            QUERY += " AND cor_idsucursal = " + idsucursal.ToString();
            if (idterminal > 0) { QUERY += " AND cor_idterminal = " + idterminal.ToString(); }
            QUERY += " GROUP BY cor_idfiltro1 ";
            QUERY += " ORDER BY cor_importe DESC";

            return ClassC.LeerTablaNube(QUERY);
        }

        /// <summary>
        /// Totals per cor_idfiltro1 for a year, with an optional month and terminal. Sorted by
        /// amount, largest first.
        /// </summary>
        public DataTable LeerCla1X(int idsucursal, int idterminal, int anio, int mes)
        {
            string QUERY = "SELECT ";
            QUERY += "cor_idfiltro1, ";
            QUERY += "SUM(cor_importe) AS cor_importe ";
            QUERY += "FROM cortes ";
            QUERY += "WHERE YEAR(cor_fecha) = " + anio.ToString();
            QUERY += " AND cor_idsucursal = " + idsucursal.ToString();
            if (idterminal > 0) { QUERY += " AND cor_idterminal = " + idterminal.ToString(); }
            if (mes > 0) { QUERY += " AND MONTH(cor_fecha) = " + mes.ToString(); }
            QUERY += " GROUP BY cor_idfiltro1 ";
            QUERY += " ORDER BY cor_importe DESC";

            return ClassC.LeerTablaNube(QUERY);
        }

        /// <summary>
        /// Totals per cor_idfiltro1 over an inclusive day range, with an optional terminal filter.
        /// </summary>
        public DataTable LeerCla1X(int idsucursal, int idterminal, DateTime inicio, DateTime fin)
        {
            string QUERY = "SELECT ";
            QUERY += "cor_idfiltro1, ";
            QUERY += "SUM(cor_importe) AS cor_importe ";
            QUERY += "FROM cortes ";
            QUERY += "WHERE cor_fecha BETWEEN '" + inicio.ToString("yyyy-MM-dd") + "' ";
            QUERY += " AND '" + fin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            QUERY += " AND cor_idsucursal = " + idsucursal.ToString();
            if (idterminal > 0) { QUERY += " AND cor_idterminal = " + idterminal.ToString(); }
            QUERY += " GROUP BY cor_idfiltro1 ";
            QUERY += " ORDER BY cor_importe DESC";

            return ClassC.LeerTablaNube(QUERY);
        }

        /// <summary>
        /// Distinct cor_idfiltro2 values found under one cor_idfiltro1 (idcla1) in a cut. This is
        /// the second level after LeerCla1XDiferentes.
        /// </summary>
        public DataTable LeerCla2XDiferentes(int idsucursal, int idterminal, int idcortex, int idcla1)
        {
            string QUERY = "SELECT DISTINCT ";
            QUERY += "cor_idfiltro2 ";
            QUERY += "FROM cortes ";
            QUERY += "WHERE cor_idcortex = " + idcortex.ToString();
            QUERY += " AND cor_idsucursal = " + idsucursal.ToString();
            QUERY += " AND cor_idfiltro1 = " + idcla1.ToString();
            if (idterminal > 0) { QUERY += " AND cor_idterminal = " + idterminal.ToString(); }

            return ClassC.LeerTablaNube(QUERY);
        }

        /// <summary>
        /// Distinct cor_idfiltro2 values under idcla1 for a year, or for one month when mes is
        /// above 0.
        /// </summary>
        public DataTable LeerCla2XDiferentes(int idsucursal, int idterminal, int anio, int mes, int idcla1)
        {
            string QUERY = "SELECT DISTINCT ";
            QUERY += "cor_idfiltro2 ";
            QUERY += "FROM cortes ";
            QUERY += "WHERE YEAR(cor_fecha) = " + anio.ToString();
            QUERY += " AND cor_idsucursal = " + idsucursal.ToString();
            QUERY += " AND cor_idfiltro1 = " + idcla1.ToString();
            if (idterminal > 0) { QUERY += " AND cor_idterminal = " + idterminal.ToString(); }
            if (mes > 0) { QUERY += " AND MONTH(cor_fecha) = " + mes.ToString(); }

            return ClassC.LeerTablaNube(QUERY);
        }

        /// <summary>
        /// Distinct cor_idfiltro2 values under idcla1 over an inclusive day range.
        /// </summary>
        public DataTable LeerCla2XDiferentes(int idsucursal, int idterminal, DateTime inicio, DateTime fin, int idcla1)
        {
            string QUERY = "SELECT DISTINCT ";
            QUERY += "cor_idfiltro2 ";
            QUERY += "FROM cortes ";
            QUERY += "WHERE cor_fecha BETWEEN '" + inicio.ToString("yyyy-MM-dd") + "' ";
            QUERY += " AND '" + fin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            QUERY += " AND cor_idsucursal = " + idsucursal.ToString();
            QUERY += " AND cor_idfiltro1 = " + idcla1.ToString();
            if (idterminal > 0) { QUERY += " AND cor_idterminal = " + idterminal.ToString(); }

            return ClassC.LeerTablaNube(QUERY);
        }

        /// <summary>
        /// Amount per cor_idfiltro2 within a single cor_idfiltro1 of a cut, largest first.
        /// idterminal of 0 or less covers all terminals.
        /// </summary>
        public DataTable LeerCla2Xstx1(int idsucursal, int idterminal, int idcortex, int idcla1)
        {
            string QUERY = "SELECT ";
            QUERY += "cor_idfiltro2, ";
            QUERY += "SUM(cor_importe) AS cor_importe ";
            QUERY += "FROM cortes ";
            QUERY += "WHERE cor_idcortex = " + idcortex.ToString();
            QUERY += " AND cor_idfiltro1 = " + idcla1.ToString();
            QUERY += " AND cor_idsucursal = " + idsucursal.ToString();
            if (idterminal > 0) { QUERY += " AND cor_idterminal = " + idterminal.ToString(); }
            QUERY += " GROUP BY ";
            QUERY += " cor_idfiltro2 ";
            QUERY += " ORDER BY ";
            QUERY += " cor_importe DESC";

            return ClassC.LeerTablaNube(QUERY);
        }

        /// <summary>
        /// Amount per classification pair in a cut, sorted by cor_idfiltro1 and then by amount,
        /// largest first, so the pairs of each first-level classification stay together.
        /// </summary>
        public DataTable LeerCla2X(int idsucursal, int idterminal, int idcortex)
        {
            string QUERY = "SELECT ";
            QUERY += "cor_idfiltro1, ";
            QUERY += "cor_idfiltro2, ";
            QUERY += "SUM(cor_importe) AS cor_importe ";
            QUERY += "FROM cortes ";
            QUERY += "WHERE cor_idcortex = " + idcortex.ToString();
            QUERY += " AND cor_idsucursal = " + idsucursal.ToString();
            if (idterminal > 0) { QUERY += " AND cor_idterminal = " + idterminal.ToString(); }
            QUERY += " GROUP BY ";
            QUERY += " cor_idfiltro1, ";
            QUERY += " cor_idfiltro2 ";
            QUERY += " ORDER BY ";
            QUERY += " cor_idfiltro1 ASC, ";
            QUERY += " cor_importe DESC";

            return ClassC.LeerTablaNube(QUERY);
        }

        /// <summary>
        /// Same pair totals and ordering as LeerCla2X, filtered by year with an optional month and
        /// terminal.
        /// </summary>
        public DataTable LeerCla2Xstam(int idsucursal, int idterminal, int anio, int mes)
        {
            string QUERY = "SELECT ";
            QUERY += "cor_idfiltro1, ";
            QUERY += "cor_idfiltro2, ";
            QUERY += "SUM(cor_importe) AS cor_importe ";
            QUERY += "FROM cortes ";
            QUERY += "WHERE YEAR(cor_fecha) = " + anio.ToString();
            QUERY += " AND cor_idsucursal = " + idsucursal.ToString();
            if (idterminal > 0) { QUERY += " AND cor_idterminal = " + idterminal.ToString(); }
            if (mes > 0) { QUERY += " AND MONTH(cor_fecha) = " + mes.ToString(); }
            QUERY += " GROUP BY ";
            QUERY += " cor_idfiltro1, ";
            QUERY += " cor_idfiltro2 ";
            QUERY += " ORDER BY ";
            QUERY += " cor_idfiltro1 ASC, ";
            QUERY += " cor_importe DESC";

            return ClassC.LeerTablaNube(QUERY);
        }

        /// <summary>
        /// Same pair totals and ordering as LeerCla2X, over an inclusive day range.
        /// </summary>
        public DataTable LeerCla2X(int idsucursal, int idterminal, DateTime inicio, DateTime fin)
        {
            string QUERY = "SELECT ";
            QUERY += "cor_idfiltro1, ";
            QUERY += "cor_idfiltro2, ";
            QUERY += "SUM(cor_importe) AS cor_importe ";
            QUERY += "FROM cortes ";
            QUERY += "WHERE cor_fecha BETWEEN '" + inicio.ToString("yyyy-MM-dd") + "' ";
            QUERY += " AND '" + fin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            QUERY += " AND cor_idsucursal = " + idsucursal.ToString();
            if (idterminal > 0) { QUERY += " AND cor_idterminal = " + idterminal.ToString(); }
            QUERY += " GROUP BY ";
            QUERY += " cor_idfiltro1, ";
            QUERY += " cor_idfiltro2 ";
            QUERY += " ORDER BY ";
            QUERY += " cor_idfiltro1 ASC, ";
            QUERY += " cor_importe DESC";

            return ClassC.LeerTablaNube(QUERY);
        }

        /// <summary>
        /// Amount per client in a cut, largest first. The group includes the client name, so one id
        /// stored with two different names gives two rows.
        /// </summary>
        public DataTable LeerClientesX(int idsucursal, int idterminal, int idcortex)
        {
            string QUERY = "SELECT ";
            QUERY += "SUM(cor_importe) AS cor_importe, ";
            QUERY += "cor_idcliente, ";
            QUERY += "cor_nombrecliente ";
            QUERY += "FROM cortes ";
            QUERY += "WHERE cor_idcortex = " + idcortex.ToString();
            QUERY += " AND cor_idsucursal = " + idsucursal.ToString();
            if (idterminal > 0) { QUERY += " AND cor_idterminal = " + idterminal.ToString(); }
            QUERY += " GROUP BY ";
            QUERY += " cor_idcliente, ";
            QUERY += " cor_nombrecliente ";
            QUERY += " ORDER BY ";
            QUERY += " cor_importe DESC";

            return ClassC.LeerTablaNube(QUERY);
        }

        /// <summary>
        /// Amount per client for a year, with an optional month and terminal.
        /// </summary>
        public DataTable LeerClientesX(int idsucursal, int idterminal, int anio, int mes)
        {
            string QUERY = "SELECT ";
            QUERY += "SUM(cor_importe) AS cor_importe, ";
            QUERY += "cor_idcliente, ";
            QUERY += "cor_nombrecliente ";
            QUERY += "FROM cortes ";
            QUERY += "WHERE YEAR(cor_fecha) = " + anio.ToString();
            QUERY += " AND cor_idsucursal = " + idsucursal.ToString();
            if (idterminal > 0) { QUERY += " AND cor_idterminal = " + idterminal.ToString(); }
            if (mes > 0) { QUERY += " AND MONTH(cor_fecha) = " + mes.ToString(); }
            QUERY += " GROUP BY ";
            QUERY += " cor_idcliente, ";
            QUERY += " cor_nombrecliente ";
            QUERY += " ORDER BY ";
            QUERY += " cor_importe DESC";

            return ClassC.LeerTablaNube(QUERY);
        }

        /// <summary>
        /// Amount per client over an inclusive day range, with an optional terminal.
        /// </summary>
        public DataTable LeerClientesX(int idsucursal, int idterminal, DateTime inicio, DateTime fin)
        {
            string QUERY = "SELECT ";
            QUERY += "SUM(cor_importe) AS cor_importe, ";
            QUERY += "cor_idcliente, ";
            QUERY += "cor_nombrecliente ";
            QUERY += "FROM cortes ";
            QUERY += "WHERE cor_fecha BETWEEN '" + inicio.ToString("yyyy-MM-dd") + "' ";
            QUERY += " AND '" + fin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            QUERY += " AND cor_idsucursal = " + idsucursal.ToString();
            if (idterminal > 0) { QUERY += " AND cor_idterminal = " + idterminal.ToString(); }
            QUERY += " GROUP BY ";
            QUERY += " cor_idcliente, ";
            QUERY += " cor_nombrecliente ";
            QUERY += " ORDER BY ";
            QUERY += " cor_importe DESC";

            return ClassC.LeerTablaNube(QUERY);
        }

        /// <summary>
        /// Amount per seller in a cut, largest first. An idterminal of 0 or less covers all
        /// terminals of the branch.
        /// </summary>
        public DataTable LeerVendedoresX(int idsucursal, int idterminal, int idcortex)
        {
            string QUERY = "SELECT ";
            QUERY += "SUM(cor_importe) AS cor_importe, ";
            QUERY += "cor_idvendedor, ";
            QUERY += "cor_nombrevendedor ";
            QUERY += "FROM cortes ";
            QUERY += "WHERE cor_idcortex = " + idcortex.ToString();
            QUERY += " AND cor_idsucursal = " + idsucursal.ToString();
            if (idterminal > 0) { QUERY += " AND cor_idterminal = " + idterminal.ToString(); }
            QUERY += " GROUP BY ";
            QUERY += " cor_idvendedor, ";
            QUERY += " cor_nombrevendedor ";
            QUERY += " ORDER BY ";
            QUERY += " cor_importe DESC";

            return ClassC.LeerTablaNube(QUERY);
        }

        /// <summary>
        /// Amount per seller for a year, with an optional month and terminal.
        /// </summary>
        public DataTable LeerVendedoresX(int idsucursal, int idterminal, int anio, int mes)
        {
            string QUERY = "SELECT ";
            QUERY += "SUM(cor_importe) AS cor_importe, ";
            QUERY += "cor_idvendedor, ";
            QUERY += "cor_nombrevendedor ";
            QUERY += "FROM cortes ";
            QUERY += "WHERE YEAR(cor_fecha) = " + anio.ToString();
            QUERY += " AND cor_idsucursal = " + idsucursal.ToString();
            if (idterminal > 0) { QUERY += " AND cor_idterminal = " + idterminal.ToString(); }
            if (mes > 0) { QUERY += " AND MONTH(cor_fecha) = " + mes.ToString(); }
            QUERY += " GROUP BY ";
            QUERY += " cor_idvendedor, ";
            QUERY += " cor_nombrevendedor ";
            QUERY += " ORDER BY ";
            QUERY += " cor_importe DESC";

            return ClassC.LeerTablaNube(QUERY);
        }

        /// <summary>
        /// Amount per seller over an inclusive day range, with an optional terminal.
        /// </summary>
        public DataTable LeerVendedoresX(int idsucursal, int idterminal, DateTime inicio, DateTime fin)
        {
            string QUERY = "SELECT ";
            QUERY += "SUM(cor_importe) AS cor_importe, ";
            QUERY += "cor_idvendedor, ";
            QUERY += "cor_nombrevendedor ";
            QUERY += "FROM cortes ";
            QUERY += "WHERE cor_fecha BETWEEN '" + inicio.ToString("yyyy-MM-dd") + "' ";
            QUERY += " AND '" + fin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            QUERY += " AND cor_idsucursal = " + idsucursal.ToString();
            if (idterminal > 0) { QUERY += " AND cor_idterminal = " + idterminal.ToString(); }
            QUERY += " GROUP BY ";
            QUERY += " cor_idvendedor, ";
            QUERY += " cor_nombrevendedor ";
            QUERY += " ORDER BY ";
            QUERY += " cor_importe DESC";

            return ClassC.LeerTablaNube(QUERY);
        }

        /// <summary>
        /// Units and amount per seller and article in one cut of one terminal. The terminal is
        /// always filtered here, and an idvendedor of 0 or less includes every seller.
        /// </summary>
        public DataTable LeerVendedoresXarts(int idsucursal, int idterminal, int idcortex, int idvendedor)
        {
            String QUERY = "SELECT ";
            QUERY += "cor_idvendedor, ";
            QUERY += "cor_nombrevendedor, ";
            QUERY += "SUM(cor_cantidadunidades) as cor_cantidadunidades, ";
            QUERY += "cor_umimpresion, ";
            QUERY += "cor_nombrearticulo, ";
            QUERY += "SUM(cor_importe) as cor_importe ";
            QUERY += "FROM cortes ";
            // Only lines with a positive amount are counted, so lines at zero or below add neither
            // units nor amount.
            QUERY += "WHERE cor_importe > 0 ";
            QUERY += " AND cor_idcortex = " + idcortex.ToString();
            QUERY += " AND cor_idsucursal = " + idsucursal.ToString();
            QUERY += " AND cor_idterminal = " + idterminal.ToString();
            if (idvendedor > 0) { QUERY += " AND cor_idvendedor = " + idvendedor.ToString(); }
            // Articles are grouped by name and print unit, not by id. Two articles with the same
            // name and unit end up on one row.
            QUERY += " GROUP BY ";
            QUERY += " cor_idvendedor, ";
            QUERY += " cor_nombrevendedor, ";
            QUERY += " cor_umimpresion, ";
            QUERY += " cor_nombrearticulo ";
            QUERY += " ORDER BY ";
            // Rows are sorted by seller name, and within each seller by the most units sold.
            QUERY += " cor_nombrevendedor ASC, cor_cantidadunidades DESC";

            return ClassC.LeerTablaNube(QUERY);
        }

        /// <summary>
        /// Amount per cashier in a cut, largest first. An idterminal of 0 or less covers all
        /// terminals.
        /// </summary>
        public DataTable LeerCajerosX(int idsucursal, int idterminal, int idcortex)
        {
            string QUERY = "SELECT ";
            QUERY += "SUM(cor_importe) AS cor_importe, ";
            QUERY += "cor_idcajero, ";
            QUERY += "cor_nombrecajero ";
            QUERY += "FROM cortes ";
            QUERY += "WHERE cor_idcortex = " + idcortex.ToString();
            QUERY += " AND cor_idsucursal = " + idsucursal.ToString();
            if (idterminal > 0) { QUERY += " AND cor_idterminal = " + idterminal.ToString(); }
            QUERY += " GROUP BY ";
            QUERY += " cor_idcajero, ";
            QUERY += " cor_nombrecajero ";
            QUERY += " ORDER BY ";
            QUERY += " cor_importe DESC";

            return ClassC.LeerTablaNube(QUERY);
        }

        /// <summary>
        /// Amount per cashier for a year, with an optional month and terminal.
        /// </summary>
        public DataTable LeerCajerosX(int idsucursal, int idterminal, int anio, int mes)
        {
            string QUERY = "SELECT ";
            QUERY += "SUM(cor_importe) AS cor_importe, ";
            QUERY += "cor_idcajero, ";
            QUERY += "cor_nombrecajero ";
            QUERY += "FROM cortes ";
            QUERY += "WHERE YEAR(cor_fecha) = " + anio.ToString();
            QUERY += " AND cor_idsucursal = " + idsucursal.ToString();
            if (idterminal > 0) { QUERY += " AND cor_idterminal = " + idterminal.ToString(); }
            if (mes > 0) { QUERY += " AND MONTH(cor_fecha) = " + mes.ToString(); }
            QUERY += " GROUP BY ";
            QUERY += " cor_idcajero, ";
            QUERY += " cor_nombrecajero ";
            QUERY += " ORDER BY ";
            QUERY += " cor_importe DESC";

            return ClassC.LeerTablaNube(QUERY);
        }

        /// <summary>
        /// Amount per cashier over an inclusive day range, with an optional terminal.
        /// </summary>
        public DataTable LeerCajerosX(int idsucursal, int idterminal, DateTime inicio, DateTime fin)
        {
            string QUERY = "SELECT ";
            QUERY += "SUM(cor_importe) AS cor_importe, ";
            QUERY += "cor_idcajero, ";
            QUERY += "cor_nombrecajero ";
            QUERY += "FROM cortes ";
            QUERY += "WHERE cor_fecha BETWEEN '" + inicio.ToString("yyyy-MM-dd") + "' ";
            QUERY += " AND '" + fin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            QUERY += " AND cor_idsucursal = " + idsucursal.ToString();
            if (idterminal > 0) { QUERY += " AND cor_idterminal = " + idterminal.ToString(); }
            QUERY += " GROUP BY ";
            QUERY += " cor_idcajero, ";
            QUERY += " cor_nombrecajero ";
            QUERY += " ORDER BY ";
            QUERY += " cor_importe DESC";

            return ClassC.LeerTablaNube(QUERY);
        }

        /// <summary>
        /// Every column of the lines of a branch and terminal whose cor_enviado is 0.
        /// </summary>
        public DataTable LeerCortesDeCajaNoEnviadosACaja(int idsucursal, int idterminal)
        {
            string QUERY = "SELECT * ";
            QUERY += "FROM cortes ";
            QUERY += "WHERE cor_enviado = 0 ";
            QUERY += " AND cor_idsucursal = " + idsucursal.ToString();
            QUERY += " AND cor_idterminal = " + idterminal.ToString();
            return ClassC.LeerTablaNube(QUERY);
        }

        /// <summary>
        /// This overload does not check cor_enviado. It returns all lines of the given cor_idcortez
        /// for the branch and terminal, whether or not they were marked as sent.
        /// </summary>
        public DataTable LeerCortesDeCajaNoEnviadosACaja(int idsucursal, int idterminal, int idcortez)
        {
            string QUERY = "SELECT * ";
            QUERY += "FROM cortes ";
            QUERY += "WHERE cor_idsucursal = " + idsucursal.ToString();
            QUERY += " AND cor_idterminal = " + idterminal.ToString();
            QUERY += " AND cor_idcortez = " + idcortez.ToString();
            return ClassC.LeerTablaNube(QUERY);
        }

        /// <summary>
        /// Total m1 amount from the cortes1 table for one cut, terminal and cor_idfiltro2, with the
        /// cor_reembolso value passed by the caller. Every filter is required, and none has an
        /// all-terminals case.
        /// </summary>
        public decimal LeerCancelRecCla2Total(int idsucursal, int idterminal, int idcortex, int idcla2, int reembolso)
        {
            string QUERY = "SELECT ";
            // ISNULL turns the NULL that SUM gives when no rows match into 0, so the method
            // returns 0 rather than reading a null.
            QUERY += "ISNULL(SUM(cor_importem1), 0) AS cor_importem1 ";
            QUERY += "FROM cortes1 ";
            QUERY += "WHERE cor_idcortex = " + idcortex.ToString();
            QUERY += " AND cor_idsucursal = " + idsucursal.ToString();
            QUERY += " AND cor_idterminal = " + idterminal.ToString();
            QUERY += " AND cor_idfiltro2 = " + idcla2.ToString();
            QUERY += " AND cor_reembolso = " + reembolso.ToString();
            return ClassC.LeerDecimalNube(QUERY);
        }

        //Deja solo los ids numericos de una lista separada por comas
        private static string ListaEnteros(string lista)
        {
            // Splits on commas, trims each piece and keeps it only if it parses as a long. The
            // kept values are written back from the parsed number, so " 007" becomes 7 and
            // "a,3,,5" becomes "3,5".
            List<string> ids = new List<string>();
            if (lista != null)
            {
                foreach (string parte in lista.Split(','))
                {
                    long valor;
                    if (long.TryParse(parte.Trim(), out valor)) { ids.Add(valor.ToString()); }
                }
            }
            // When nothing valid is left, including for a null or blank list, the result is "0".
            // An IN clause built from it still has a value and matches only id 0.
            return ids.Count > 0 ? string.Join(",", ids) : "0";
        }
    }
}
