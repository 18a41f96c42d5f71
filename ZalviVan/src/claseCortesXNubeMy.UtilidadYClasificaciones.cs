/*
 * Builds and runs MySQL report queries over the cut lines stored in the cortes table, with two
 * methods reading cortes1 instead. Each public method assembles its SQL text from its arguments
 * and returns the result of ClassC.LeerTablaNubeMy, or ClassC.LeerDecimalNubeMy for the single
 * total. Most methods filter by branch and by one of three periods: a year with an optional month,
 * an inclusive day range, or a cut id. Most overloads add a terminal filter only when idterminal
 * is above zero. ListaDeEnteros turns free comma-separated text into an integer list for IN
 * clauses. No state is shared between calls, so they can be made in any order.
 */
#region Librerias
using System.Data;
using System;
#endregion

namespace ZalviVan
{
    public partial class claseCortesXNubeMy
    {
        #region Reportes Nube
        /// <summary>
        /// Totals units and amount per article for one branch over a month/year or a day range. It
        /// can be narrowed to the second-level classifications listed in dtClas and to an article
        /// list. Unlike LeerCancelRecUtilidadArticulos, it returns no cost column. The articulos
        /// argument must not be null, because Trim is called on it before any check.
        /// </summary>
        public DataTable LeerXutilidadArticulosUltimoCosto(int idsucursal, bool xmes, int anio, int mes, DateTime inicio, DateTime fin, System.Data.DataTable dtClas, string articulos)
        {
            string st;
            st = "SELECT ";
            st += "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            st += "SUM(cor_importe) AS cor_importe, ";
            st += "cor_idsucursal, ";
            st += "cor_idarticulo, ";
            st += "cor_nombrearticulo, ";
            st += "cor_umimpresion ";
            st += "FROM cortes ";
            st += "WHERE cor_idsucursal = " + idsucursal.ToString();
            // With xmes set, only anio and mes are used and inicio/fin are ignored. With xmes
            // clear, the reverse holds. When mes is 0 or negative, the whole year is kept.
            if (xmes)
            {
                st += " AND YEAR(cor_fecha) = " + anio.ToString();
                if (mes > 0)
                {
                    st += " AND MONTH(cor_fecha) = " + mes.ToString();
                }
            }
            else
            {
                // DATE() drops the time of cor_fecha and both ends are compared with >= and <=, so
                // the range includes every line on the start day and on the end day. If inicio and
                // fin fall on the same day, the query covers just that day.
                st += " AND (DATE(cor_fecha) >= '" + inicio.ToString("yyyy-MM-dd") + "' ";
                st += " AND DATE(cor_fecha) <= '" + fin.ToString("yyyy-MM-dd") + "') ";
            }
            // Only a table with rows adds the classification filter. With no rows, every
            // classification is kept rather than none.
            if (ClassAb.DatatableWhithRows(dtClas))
            {
                // The list is seeded with "0" so the IN clause is never empty. For rows whose
                // temp_idcla2 values are 3 and 7, strclas becomes "0,3,7". As a side effect, lines
                // with cor_idfiltro2 = 0 also match.
                string strclas = "0";
                foreach (DataRow dr in dtClas.Rows)
                {
                    // Convert.ToInt32 throws on a DBNull or non-numeric value, so every row needs
                    // a usable temp_idcla2.
                    strclas += "," + Convert.ToInt32(dr["temp_idcla2"]).ToString();
                }
                st += " AND cor_idfiltro2 IN(" + strclas + ") ";
            }
            // Text that is only blanks skips the article filter entirely. Text that has characters
            // but no numbers still goes through ListaDeEnteros, which gives IN(0).
            if (articulos.Trim().Length > 0)
            {
                st += " AND cor_idarticulo IN(" + ListaDeEnteros(articulos) + ") ";
            }
            st += " GROUP BY ";
            st += " cor_idsucursal, ";
            st += " cor_idarticulo, ";
            st += " cor_nombrearticulo, ";
            st += " cor_umimpresion ";
            st += " ORDER BY ";
            // In MySQL an ORDER BY name matching a select alias refers to the alias, so this sorts
            // by the summed amount with the largest first.
            st += " cor_importe DESC";
            return ClassC.LeerTablaNubeMy(st);
        }

        /// <summary>
        /// Groups the lines of one branch and an inclusive day range by article and its two
        /// classification ids. It returns summed units, amount and cost. Because the classification
        /// ids are part of the grouping, an article that appears under two classifications in the
        /// period produces two rows.
        /// </summary>
        public DataTable LeerXutilidadDetallado(int idsucursal, DateTime inicio, DateTime fin)
        {
            string st;
            st = "SELECT ";
            st += "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            st += "SUM(cor_importe) AS cor_importe, ";
            // Cost is summed line by line as units times unit cost. A line with 4 units at a cost
            // of 2.5 adds 10.
            st += "SUM(cor_cantidadunidades * cor_costo) AS cor_costo, ";
            st += "cor_idsucursal, ";
            st += "cor_idfiltro1, ";
            st += "cor_idfiltro2, ";
            st += "cor_idarticulo, ";
            st += "cor_nombrearticulo ";
            st += "FROM cortes ";
            st += "WHERE DATE(cor_fecha) >= '" + inicio.ToString("yyyy-MM-dd") + "' ";
            st += " AND DATE(cor_fecha) <= '" + fin.ToString("yyyy-MM-dd") + "' ";
            st += " AND cor_idsucursal = " + idsucursal.ToString();
            st += " GROUP BY ";
            st += " cor_idsucursal, ";
            st += " cor_idfiltro1, ";
            st += " cor_idfiltro2, ";
            st += " cor_idarticulo, ";
            st += " cor_nombrearticulo ";
            st += " ORDER BY ";
            st += " cor_importe DESC";
            return ClassC.LeerTablaNubeMy(st);
        }

        /// <summary>
        /// Returns individual cut lines, without grouping, for the branches listed in sucursales.
        /// Each line carries its unit cost, amount and the branch's internal name. The period and
        /// article filters behave as in LeerXutilidadArticulosUltimoCosto, and articulos must not
        /// be null.
        /// </summary>
        public DataTable LeerRepProvArticulos(bool xmes, int anio, int mes, DateTime inicio, DateTime fin, string sucursales, string articulos)
        {
            string st;
            st = "SELECT ";
            st += "cor_fecha, ";
            st += "cor_cantidadunidades, ";
            st += "cor_costom1, ";
            st += "cor_importem1, ";
            st += "cor_idsucursal, ";
            st += "suc_nombreinterno, ";
            st += "cor_idarticulo, ";
            st += "cor_nombrearticulo, ";
            st += "cor_umimpresion ";
            st += "FROM cortes ";
            // With an inner join, lines whose cor_idsucursal has no matching sucursales row are
            // left out of the result.
            st += "INNER JOIN sucursales ";
            st += "ON cor_idsucursal = suc_id ";
            // The branch list goes through ListaDeEnteros, so text like "2, 5" becomes "2,5".
            // Empty or non-numeric text becomes "0", which matches only branch 0.
            st += "WHERE cor_idsucursal IN(" + ListaDeEnteros(sucursales) + ") ";
            if (xmes)
            {
                st += " AND YEAR(cor_fecha) = " + anio.ToString();
                if (mes > 0)
                {
                    st += " AND MONTH(cor_fecha) = " + mes.ToString();
                }
            }
            else
            {
                st += " AND (DATE(cor_fecha) >= '" + inicio.ToString("yyyy-MM-dd") + "' ";
                st += " AND DATE(cor_fecha) <= '" + fin.ToString("yyyy-MM-dd") + "') ";
            }
            if (articulos.Trim().Length > 0)
            {
                st += " AND cor_idarticulo IN(" + ListaDeEnteros(articulos) + ") ";
            }
            st += " ORDER BY ";
            // Lines come back in date order. Lines with equal cor_fecha have no defined order
            // among themselves.
            st += " cor_fecha ASC";
            return ClassC.LeerTablaNubeMy(st);
        }

        /// <summary>
        /// Sales per client and article of the listed branches in the period (sales by client,
        /// frmSetRepVentaCte): units, cost (units by unit cost) and amount of the cut lines.
        /// </summary>
        public DataTable LeerRepCteArticulos(bool xmes, int anio, int mes, DateTime inicio, DateTime fin, System.Collections.Generic.List<int> sucursales)
        {
            // Unlike its neighbours, this method binds its values as command parameters instead of
            // writing them into the SQL text. Names are taken with MAX because grouping is only by
            // client and article id, so one row comes out per id pair even if a stored name
            // varies. A null sucursales list throws at Count.
            MySql.Data.MySqlClient.MySqlCommand comando = new MySql.Data.MySqlClient.MySqlCommand();
            // Starting from "0" keeps IN() valid for an empty list. For branches 4 and 9, ids
            // becomes "0, @suc0, @suc1", with 4 and 9 bound to those names.
            string ids = "0";
            for (int i = 0; i < sucursales.Count; i++)
            {
                ids += ", @suc" + i.ToString();
                comando.Parameters.AddWithValue("@suc" + i.ToString(), sucursales[i]);
            }
            string st = "SELECT cor_idcliente, MAX(cor_nombrecliente) AS cor_nombrecliente, cor_idarticulo, MAX(cor_nombrearticulo) AS cor_nombrearticulo, ";
            st += "MAX(cor_umimpresion) AS cor_umimpresion, SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            st += "SUM(cor_cantidadunidades * cor_costom1) AS cor_costom1, SUM(cor_importem1) AS cor_importem1 ";
            st += "FROM cortes WHERE cor_idsucursal IN(" + ids + ") ";
            // Only the placeholders for the chosen period appear in the text. All four are still
            // added below, and the ones that are not referenced have no effect.
            st += xmes ? "AND YEAR(cor_fecha) = @anio " + (mes > 0 ? "AND MONTH(cor_fecha) = @mes " : string.Empty) : "AND cor_fecha BETWEEN @inicio AND @fin ";
            // Ordering by 2 and 4 uses column positions in the select list: client name first,
            // then article name.
            st += "GROUP BY cor_idcliente, cor_idarticulo ORDER BY 2, 4";
            comando.CommandText = st;
            comando.Parameters.AddWithValue("@anio", anio);
            comando.Parameters.AddWithValue("@mes", mes);
            comando.Parameters.AddWithValue("@inicio", inicio.Date);
            // fin is moved to 23:59:59 of its own day so that BETWEEN, which is inclusive, keeps
            // that day's timed lines. inicio is cut to midnight, so its whole day is kept as well.
            comando.Parameters.AddWithValue("@fin", fin.Date.AddDays(1).AddSeconds(-1));
            return ClassC.LeerTablaNubeMy(comando);
        }

        /// <summary>
        /// Lists the distinct pairs of first- and second-level classification ids, with their
        /// names, that occur in one branch's cuts for a year. When mes is above 0, the query is
        /// limited to that month. Results are sorted by both ids.
        /// </summary>
        public DataTable LeerCla2Reportesam(int idsucursal, int anio, int mes)
        {
            string st = "";
            st += "SELECT DISTINCT ";
            st += "cor_idfiltro1, ";
            st += "cor_idfiltro2, ";
            st += "articulosclasificacion1.fil_nombre AS cor_cla1, ";
            st += "articulosclasificacion2.fil_nombre as cor_cla2 ";
            st += "FROM cortes ";
            // Both joins are inner joins, so a line whose cor_idfiltro1 or cor_idfiltro2 has no
            // row in its classification table gives no pair.
            st += "INNER JOIN articulosclasificacion1 ";
            st += "ON cor_idfiltro1 = articulosclasificacion1.fil_id ";
            st += "INNER JOIN articulosclasificacion2 ";
            st += "ON cor_idfiltro2 = articulosclasificacion2.fil_id ";
            st += "WHERE YEAR(cor_fecha) = " + anio.ToString();
            st += " AND cor_idsucursal = " + idsucursal.ToString();
            if (mes > 0)
            {
                st += " AND MONTH(cor_fecha) = " + mes.ToString();
            }
            st += " ORDER BY ";
            st += " cor_idfiltro1 ASC, ";
            st += " cor_idfiltro2 ASC ";
            return ClassC.LeerTablaNubeMy(st);
        }

        /// <summary>
        /// Same pairs and names as LeerCla2Reportesam, but for an inclusive day range instead of a
        /// year and month.
        /// </summary>
        public DataTable LeerCla2Reporte(int idsucursal, DateTime inicio, DateTime fin)
        {
            string st = "";
            st += "SELECT DISTINCT ";
            st += "cor_idfiltro1, ";
            st += "cor_idfiltro2, ";
            st += "articulosclasificacion1.fil_nombre AS cor_cla1, ";
            st += "articulosclasificacion2.fil_nombre as cor_cla2 ";
            st += "FROM cortes ";
            st += "INNER JOIN articulosclasificacion1 ";
            st += "ON cor_idfiltro1 = articulosclasificacion1.fil_id ";
            st += "INNER JOIN articulosclasificacion2 ";
            st += "ON cor_idfiltro2 = articulosclasificacion2.fil_id ";
            st += "WHERE DATE(cor_fecha) >= '" + inicio.ToString("yyyy-MM-dd") + "' ";
            st += " AND DATE(cor_fecha) <= '" + fin.ToString("yyyy-MM-dd") + "' ";
            st += " AND cor_idsucursal = " + idsucursal.ToString();
            st += " ORDER BY ";
            st += " cor_idfiltro1 ASC, ";
            st += " cor_idfiltro2 ASC ";
            return ClassC.LeerTablaNubeMy(st);
        }

        /// <summary>
        /// Same pairs and names as LeerCla2Reportesam, but for the lines of one cut on one
        /// terminal.
        /// </summary>
        public DataTable LeerCla2Reportestx(int idsucursal, int idterminal, int idcortex)
        {
            string st = "";
            st += "SELECT DISTINCT ";
            st += "cor_idfiltro1, ";
            st += "cor_idfiltro2, ";
            st += "articulosclasificacion1.fil_nombre AS cor_cla1, ";
            st += "articulosclasificacion2.fil_nombre as cor_cla2 ";
            st += "FROM cortes ";
            st += "INNER JOIN articulosclasificacion1 ";
            st += "ON cor_idfiltro1 = articulosclasificacion1.fil_id ";
            st += "INNER JOIN articulosclasificacion2 ";
            st += "ON cor_idfiltro2 = articulosclasificacion2.fil_id ";
            // Here the terminal condition is always added, so an idterminal of 0 matches only
            // lines stored with terminal 0. The overloads below behave differently: they treat 0
            // as all terminals.
            st += "WHERE cor_idsucursal = " + idsucursal.ToString();
            st += " AND cor_idterminal = " + idterminal.ToString();
            st += " AND cor_idcortex = " + idcortex.ToString();
            st += " ORDER BY ";
            st += " cor_idfiltro1 ASC, ";
            st += " cor_idfiltro2 ASC ";
            return ClassC.LeerTablaNubeMy(st);
        }

        /// <summary>
        /// Returns the distinct first-level classification ids present in one cut of a branch. This
        /// overload and the next two share a name and differ in how the period is chosen: a cut id,
        /// a year and month, or a day range.
        /// </summary>
        public DataTable LeerCla1XDiferentes(int idsucursal, int idterminal, int idcortex)
        {
            string st = "SELECT DISTINCT ";
            st += "cor_idfiltro1 ";
            st += "FROM cortes ";
            st += "WHERE cor_idcortex = " + idcortex.ToString();
            st += " AND cor_idsucursal = " + idsucursal.ToString();
            // A terminal id of 0 or less leaves the terminal out, so the result covers every
            // terminal of the branch.
            if (idterminal > 0)
            {
                st += " AND cor_idterminal = " + idterminal.ToString();
            }
            return ClassC.LeerTablaNubeMy(st);
        }

        /// <summary>
        /// Year-based variant. A mes of 0 or less covers the whole year.
        /// </summary>
        public DataTable LeerCla1XDiferentes(int idsucursal, int idterminal, int anio, int mes)
        {
            string st = "SELECT DISTINCT ";
            st += "cor_idfiltro1 ";
            st += "FROM cortes ";
            st += "WHERE YEAR(cor_fecha) = " + anio.ToString();
            st += " AND cor_idsucursal = " + idsucursal.ToString();
            if (idterminal > 0)
            {
                st += " AND cor_idterminal = " + idterminal.ToString();
            }
            if (mes > 0)
            {
                st += " AND MONTH(cor_fecha) = " + mes.ToString();
            }
            return ClassC.LeerTablaNubeMy(st);
        }

        /// <summary>
        /// Day-range variant. Both ends are inclusive, compared on the date part only.
        /// </summary>
        public DataTable LeerCla1XDiferentes(int idsucursal, int idterminal, DateTime inicio, DateTime fin)
        {
            string st = "SELECT DISTINCT ";
            st += "cor_idfiltro1 ";
            st += "FROM cortes ";
            st += "WHERE DATE(cor_fecha) >= '" + inicio.ToString("yyyy-MM-dd") + "' ";
            st += " AND DATE(cor_fecha) <= '" + fin.ToString("yyyy-MM-dd") + "' ";
            st += " AND cor_idsucursal = " + idsucursal.ToString();
            if (idterminal > 0)
            {
                st += " AND cor_idterminal = " + idterminal.ToString();
            }
            return ClassC.LeerTablaNubeMy(st);
        }

        /// <summary>
        /// Totals the amount per first-level classification, largest first. This overload and the
        /// next two cover a cut, a year with an optional month, and an inclusive day range.
        /// </summary>
        public DataTable LeerCla1X(int idsucursal, int idterminal, int idcortex)
        {
            string st = "SELECT ";
            st += "cor_idfiltro1, ";
            st += "SUM(cor_importe) AS cor_importe ";
            st += "FROM cortes ";
            st += "WHERE cor_idcortex = " + idcortex.ToString();
            st += " AND cor_idsucursal = " + idsucursal.ToString();
            if (idterminal > 0)
            {
                st += " AND cor_idterminal = " + idterminal.ToString();
            }
            st += " GROUP BY cor_idfiltro1 ";
            st += " ORDER BY cor_importe DESC";
            return ClassC.LeerTablaNubeMy(st);
        }

        /// <summary>
        /// A mes of 0 or less covers the whole year, and an idterminal of 0 or less covers all
        /// terminals.
        /// </summary>
        public DataTable LeerCla1X(int idsucursal, int idterminal, int anio, int mes)
        {
            string st = "SELECT ";
            st += "cor_idfiltro1, ";
            st += "SUM(cor_importe) AS cor_importe ";
            st += "FROM cortes ";
            st += "WHERE YEAR(cor_fecha) = " + anio.ToString();
            st += " AND cor_idsucursal = " + idsucursal.ToString();
            if (idterminal > 0)
            {
                st += " AND cor_idterminal = " + idterminal.ToString();
            }
            if (mes > 0)
            {
                st += " AND MONTH(cor_fecha) = " + mes.ToString();
            }
            st += " GROUP BY cor_idfiltro1 ";
            st += " ORDER BY cor_importe DESC";
            return ClassC.LeerTablaNubeMy(st);
        }

        /// <summary>
        /// The days inicio and fin are both included. The time of day of the arguments is ignored
        /// because of the yyyy-MM-dd format.
        /// </summary>
        public DataTable LeerCla1X(int idsucursal, int idterminal, DateTime inicio, DateTime fin)
        {
            string st = "SELECT ";
            st += "cor_idfiltro1, ";
            st += "SUM(cor_importe) AS cor_importe ";
            st += "FROM cortes ";
            st += "WHERE DATE(cor_fecha) >= '" + inicio.ToString("yyyy-MM-dd") + "' ";
            st += " AND DATE(cor_fecha) <= '" + fin.ToString("yyyy-MM-dd") + "' ";
            st += " AND cor_idsucursal = " + idsucursal.ToString();
            if (idterminal > 0)
            {
                st += " AND cor_idterminal = " + idterminal.ToString();
            }
            st += " GROUP BY cor_idfiltro1 ";
            st += " ORDER BY cor_importe DESC";
            return ClassC.LeerTablaNubeMy(st);
        }

        /// <summary>
        /// Returns the distinct second-level classification ids that appear under first-level id
        /// idcla1 in one cut. It is meant to follow LeerCla1XDiferentes when drilling from the
        /// first level to the second.
        /// </summary>
        public DataTable LeerCla2XDiferentes(int idsucursal, int idterminal, int idcortex, int idcla1)
        {
            string st = "SELECT DISTINCT ";
            st += "cor_idfiltro2 ";
            st += "FROM cortes ";
            st += "WHERE cor_idcortex = " + idcortex.ToString();
            st += " AND cor_idsucursal = " + idsucursal.ToString();
            st += " AND cor_idfiltro1 = " + idcla1.ToString();
            if (idterminal > 0)
            {
                st += " AND cor_idterminal = " + idterminal.ToString();
            }
            return ClassC.LeerTablaNubeMy(st);
        }

        /// <summary>
        /// Year-based variant. A mes of 0 or less covers the whole year, and an idterminal of 0 or
        /// less covers all terminals.
        /// </summary>
        public DataTable LeerCla2XDiferentes(int idsucursal, int idterminal, int anio, int mes, int idcla1)
        {
            string st = "SELECT DISTINCT ";
            st += "cor_idfiltro2 ";
            st += "FROM cortes ";
            st += "WHERE YEAR(cor_fecha) = " + anio.ToString();
            st += " AND cor_idsucursal = " + idsucursal.ToString();
            st += " AND cor_idfiltro1 = " + idcla1.ToString();
            if (idterminal > 0)
            {
                st += " AND cor_idterminal = " + idterminal.ToString();
            }
            if (mes > 0)
            {
                st += " AND MONTH(cor_fecha) = " + mes.ToString();
            }
            return ClassC.LeerTablaNubeMy(st);
        }

        /// <summary>
        /// Day-range variant, with both days included.
        /// </summary>
        public DataTable LeerCla2XDiferentes(int idsucursal, int idterminal, DateTime inicio, DateTime fin, int idcla1)
        {
            string st = "SELECT DISTINCT ";
            st += "cor_idfiltro2 ";
            st += "FROM cortes ";
            st += "WHERE DATE(cor_fecha) >= '" + inicio.ToString("yyyy-MM-dd") + "' ";
            st += " AND DATE(cor_fecha) <= '" + fin.ToString("yyyy-MM-dd") + "' ";
            st += " AND cor_idsucursal = " + idsucursal.ToString();
            st += " AND cor_idfiltro1 = " + idcla1.ToString();
            if (idterminal > 0)
            {
                st += " AND cor_idterminal = " + idterminal.ToString();
            }
            return ClassC.LeerTablaNubeMy(st);
        }

        /// <summary>
        /// Totals the amount per second-level classification within first-level id idcla1 for one
        /// cut, largest first. An idterminal of 0 or less covers all terminals.
        /// </summary>
        public DataTable LeerCla2Xstx1(int idsucursal, int idterminal, int idcortex, int idcla1)
        {
            string st = "SELECT ";
            st += "cor_idfiltro2, ";
            st += "SUM(cor_importe) AS cor_importe ";
            st += "FROM cortes ";
            st += "WHERE cor_idcortex = " + idcortex.ToString();
            st += " AND cor_idfiltro1 = " + idcla1.ToString();
            st += " AND cor_idsucursal = " + idsucursal.ToString();
            if (idterminal > 0)
            {
                st += " AND cor_idterminal = " + idterminal.ToString();
            }
            st += " GROUP BY ";
            st += " cor_idfiltro2 ";
            st += " ORDER BY ";
            st += " cor_importe DESC";
            return ClassC.LeerTablaNubeMy(st);
        }

        /// <summary>
        /// Totals the amount for every first- and second-level classification pair in one cut. This
        /// gives in one query what LeerCla2Xstx1 returns for a single first-level id.
        /// </summary>
        public DataTable LeerCla2X(int idsucursal, int idterminal, int idcortex)
        {
            string st = "SELECT ";
            st += "cor_idfiltro1, ";
            st += "cor_idfiltro2, ";
            st += "SUM(cor_importe) AS cor_importe ";
            st += "FROM cortes ";
            st += "WHERE cor_idcortex = " + idcortex.ToString();
            st += " AND cor_idsucursal = " + idsucursal.ToString();
            if (idterminal > 0)
            {
                st += " AND cor_idterminal = " + idterminal.ToString();
            }
            st += " GROUP BY ";
            st += " cor_idfiltro1, ";
            st += " cor_idfiltro2 ";
            // Sorting by the first-level id first keeps each first-level group together. Within
            // each group, the largest second-level total comes first.
            st += " ORDER BY ";
            st += " cor_idfiltro1 ASC, ";
            st += " cor_importe DESC";
            return ClassC.LeerTablaNubeMy(st);
        }

        /// <summary>
        /// Year-based variant of LeerCla2X, with the same grouping and order. A mes of 0 or less
        /// covers the whole year.
        /// </summary>
        public DataTable LeerCla2Xstam(int idsucursal, int idterminal, int anio, int mes)
        {
            string st = "SELECT ";
            st += "cor_idfiltro1, ";
            st += "cor_idfiltro2, ";
            st += "SUM(cor_importe) AS cor_importe ";
            st += "FROM cortes ";
            st += "WHERE YEAR(cor_fecha) = " + anio.ToString();
            st += " AND cor_idsucursal = " + idsucursal.ToString();
            if (idterminal > 0)
            {
                st += " AND cor_idterminal = " + idterminal.ToString();
            }
            if (mes > 0)
            {
                st += " AND MONTH(cor_fecha) = " + mes.ToString();
            }
            st += " GROUP BY ";
            st += " cor_idfiltro1, ";
            st += " cor_idfiltro2 ";
            st += " ORDER BY ";
            st += " cor_idfiltro1 ASC, ";
            st += " cor_importe DESC";
            return ClassC.LeerTablaNubeMy(st);
        }

        /// <summary>
        /// Day-range variant of LeerCla2X, with both days included.
        /// </summary>
        public DataTable LeerCla2X(int idsucursal, int idterminal, DateTime inicio, DateTime fin)
        {
            string st = "SELECT ";
            st += "cor_idfiltro1, ";
            st += "cor_idfiltro2, ";
            st += "SUM(cor_importe) AS cor_importe ";
            st += "FROM cortes ";
            st += "WHERE DATE(cor_fecha) >= '" + inicio.ToString("yyyy-MM-dd") + "' ";
            st += " AND DATE(cor_fecha) <= '" + fin.ToString("yyyy-MM-dd") + "' ";
            st += " AND cor_idsucursal = " + idsucursal.ToString();
            if (idterminal > 0)
            {
                st += " AND cor_idterminal = " + idterminal.ToString();
            }
            st += " GROUP BY ";
            st += " cor_idfiltro1, ";
            st += " cor_idfiltro2 ";
            st += " ORDER BY ";
            st += " cor_idfiltro1 ASC, ";
            st += " cor_importe DESC";
            return ClassC.LeerTablaNubeMy(st);
        }

        /// <summary>
        /// Totals the amount per client for one cut, largest first. This overload and the next two
        /// repeat the cut, year/month and day-range pattern used by the classification queries.
        /// </summary>
        public DataTable LeerClientesX(int idsucursal, int idterminal, int idcortex)
        {
            string st = "SELECT ";
            st += "SUM(cor_importe) AS cor_importe, ";
            st += "cor_idcliente, ";
            st += "cor_nombrecliente ";
            st += "FROM cortes ";
            st += "WHERE cor_idcortex = " + idcortex.ToString();
            st += " AND cor_idsucursal = " + idsucursal.ToString();
            if (idterminal > 0)
            {
                st += " AND cor_idterminal = " + idterminal.ToString();
            }
            // Grouping includes the name, so a client id stored under two different names gives
            // two rows.
            st += " GROUP BY ";
            st += " cor_idcliente, ";
            st += " cor_nombrecliente ";
            st += " ORDER BY ";
            st += " cor_importe DESC";
            return ClassC.LeerTablaNubeMy(st);
        }

        /// <summary>
        /// A mes of 0 or less covers the whole year, and an idterminal of 0 or less covers all
        /// terminals.
        /// </summary>
        public DataTable LeerClientesX(int idsucursal, int idterminal, int anio, int mes)
        {
            string st = "SELECT ";
            st += "SUM(cor_importe) AS cor_importe, ";
            st += "cor_idcliente, ";
            st += "cor_nombrecliente ";
            st += "FROM cortes ";
            st += "WHERE YEAR(cor_fecha) = " + anio.ToString();
            st += " AND cor_idsucursal = " + idsucursal.ToString();
            if (idterminal > 0)
            {
                st += " AND cor_idterminal = " + idterminal.ToString();
            }
            if (mes > 0)
            {
                st += " AND MONTH(cor_fecha) = " + mes.ToString();
            }
            st += " GROUP BY ";
            st += " cor_idcliente, ";
            st += " cor_nombrecliente ";
            st += " ORDER BY ";
            st += " cor_importe DESC";
            return ClassC.LeerTablaNubeMy(st);
        }

        /// <summary>
        /// Day-range variant, with both days included.
        /// </summary>
        public DataTable LeerClientesX(int idsucursal, int idterminal, DateTime inicio, DateTime fin)
        {
            string st = "SELECT ";
            st += "SUM(cor_importe) AS cor_importe, ";
            st += "cor_idcliente, ";
            st += "cor_nombrecliente ";
            st += "FROM cortes ";
            st += "WHERE DATE(cor_fecha) >= '" + inicio.ToString("yyyy-MM-dd") + "' ";
            st += " AND DATE(cor_fecha) <= '" + fin.ToString("yyyy-MM-dd") + "' ";
            st += " AND cor_idsucursal = " + idsucursal.ToString();
            if (idterminal > 0)
            {
                st += " AND cor_idterminal = " + idterminal.ToString();
            }
            st += " GROUP BY ";
            st += " cor_idcliente, ";
            st += " cor_nombrecliente ";
            st += " ORDER BY ";
            st += " cor_importe DESC";
            return ClassC.LeerTablaNubeMy(st);
        }

        /// <summary>
        /// Totals the amount per seller for one cut. The cut, year/month and day-range overloads
        /// follow the same rules as LeerClientesX, including one row per id and name pair.
        /// </summary>
        public DataTable LeerVendedoresX(int idsucursal, int idterminal, int idcortex)
        {
            string st = "SELECT ";
            st += "SUM(cor_importe) AS cor_importe, ";
            st += "cor_idvendedor, ";
            st += "cor_nombrevendedor ";
            st += "FROM cortes ";
            st += "WHERE cor_idcortex = " + idcortex.ToString();
            st += " AND cor_idsucursal = " + idsucursal.ToString();
            if (idterminal > 0)
            {
                st += " AND cor_idterminal = " + idterminal.ToString();
            }
            st += " GROUP BY ";
            st += " cor_idvendedor, ";
            st += " cor_nombrevendedor ";
            st += " ORDER BY ";
            st += " cor_importe DESC";
            return ClassC.LeerTablaNubeMy(st);
        }

        /// <summary>
        /// A mes of 0 or less covers the whole year, and an idterminal of 0 or less covers all
        /// terminals.
        /// </summary>
        public DataTable LeerVendedoresX(int idsucursal, int idterminal, int anio, int mes)
        {
            string st = "SELECT ";
            st += "SUM(cor_importe) AS cor_importe, ";
            st += "cor_idvendedor, ";
            st += "cor_nombrevendedor ";
            st += "FROM cortes ";
            st += "WHERE YEAR(cor_fecha) = " + anio.ToString();
            st += " AND cor_idsucursal = " + idsucursal.ToString();
            if (idterminal > 0)
            {
                st += " AND cor_idterminal = " + idterminal.ToString();
            }
            if (mes > 0)
            {
                st += " AND MONTH(cor_fecha) = " + mes.ToString();
            }
            st += " GROUP BY ";
            st += " cor_idvendedor, ";
            st += " cor_nombrevendedor ";
            st += " ORDER BY ";
            st += " cor_importe DESC";
            return ClassC.LeerTablaNubeMy(st);
        }

        /// <summary>
        /// Day-range variant, with both days included.
        /// </summary>
        public DataTable LeerVendedoresX(int idsucursal, int idterminal, DateTime inicio, DateTime fin)
        {
            string st = "SELECT ";
            st += "SUM(cor_importe) AS cor_importe, ";
            st += "cor_idvendedor, ";
            st += "cor_nombrevendedor ";
            st += "FROM cortes ";
            st += "WHERE DATE(cor_fecha) >= '" + inicio.ToString("yyyy-MM-dd") + "' ";
            st += " AND DATE(cor_fecha) <= '" + fin.ToString("yyyy-MM-dd") + "' ";
            st += " AND cor_idsucursal = " + idsucursal.ToString();
            if (idterminal > 0)
            {
                st += " AND cor_idterminal = " + idterminal.ToString();
            }
            st += " GROUP BY ";
            st += " cor_idvendedor, ";
            st += " cor_nombrevendedor ";
            st += " ORDER BY ";
            st += " cor_importe DESC";
            return ClassC.LeerTablaNubeMy(st);
        }

        /// <summary>
        /// Lists, for one cut, the units and amount each seller sold per article name and print
        /// unit.
        /// </summary>
        public DataTable LeerVendedoresXarts(int idsucursal, int idterminal, int idcortex, int idvendedor)
        {
            string st = "SELECT ";
            st += "cor_idvendedor, ";
            st += "cor_nombrevendedor, ";
            st += "SUM(cor_cantidadunidades) as cor_cantidadunidades, ";
            st += "cor_umimpresion, ";
            st += "cor_nombrearticulo, ";
            st += "SUM(cor_importe) as cor_importe ";
            st += "FROM cortes ";
            // Lines with an amount of zero or less are dropped before summing, so they lower
            // neither the units nor the totals.
            st += "WHERE cor_importe > 0 ";
            st += " AND cor_idcortex = " + idcortex.ToString();
            st += " AND cor_idsucursal = " + idsucursal.ToString();
            // The terminal condition is always added here, so 0 does not widen the query to all
            // terminals.
            st += " AND cor_idterminal = " + idterminal.ToString();
            // An idvendedor of 0 or less returns every seller in the cut.
            if (idvendedor > 0)
            {
                st += " AND cor_idvendedor = " + idvendedor.ToString();
            }
            st += " GROUP BY ";
            st += " cor_idvendedor, ";
            st += " cor_nombrevendedor, ";
            st += " cor_umimpresion, ";
            st += " cor_nombrearticulo ";
            st += " ORDER BY ";
            // Rows are ordered by seller name, then by the summed units (the alias) with the most
            // first. Articles are grouped by name and print unit, not by article id.
            st += " cor_nombrevendedor ASC, cor_cantidadunidades DESC";
            return ClassC.LeerTablaNubeMy(st);
        }

        /// <summary>
        /// Totals the amount per cashier for one cut, with one row per id and name pair, largest
        /// first.
        /// </summary>
        public DataTable LeerCajerosX(int idsucursal, int idterminal, int idcortex)
        {
            string st = "SELECT ";
            st += "SUM(cor_importe) AS cor_importe, ";
            st += "cor_idcajero, ";
            st += "cor_nombrecajero ";
            st += "FROM cortes ";
            st += "WHERE cor_idcortex = " + idcortex.ToString();
            st += " AND cor_idsucursal = " + idsucursal.ToString();
            if (idterminal > 0)
            {
                st += " AND cor_idterminal = " + idterminal.ToString();
            }
            st += " GROUP BY ";
            st += " cor_idcajero, ";
            st += " cor_nombrecajero ";
            st += " ORDER BY ";
            st += " cor_importe DESC";
            return ClassC.LeerTablaNubeMy(st);
        }

        /// <summary>
        /// A mes of 0 or less covers the whole year, and an idterminal of 0 or less covers all
        /// terminals.
        /// </summary>
        public DataTable LeerCajerosX(int idsucursal, int idterminal, int anio, int mes)
        {
            string st = "SELECT ";
            st += "SUM(cor_importe) AS cor_importe, ";
            st += "cor_idcajero, ";
            st += "cor_nombrecajero ";
            st += "FROM cortes ";
            st += "WHERE YEAR(cor_fecha) = " + anio.ToString();
            st += " AND cor_idsucursal = " + idsucursal.ToString();
            if (idterminal > 0)
            {
                st += " AND cor_idterminal = " + idterminal.ToString();
            }
            if (mes > 0)
            {
                st += " AND MONTH(cor_fecha) = " + mes.ToString();
            }
            st += " GROUP BY ";
            st += " cor_idcajero, ";
            st += " cor_nombrecajero ";
            st += " ORDER BY ";
            st += " cor_importe DESC";
            return ClassC.LeerTablaNubeMy(st);
        }

        /// <summary>
        /// Day-range variant, with both days included.
        /// </summary>
        public DataTable LeerCajerosX(int idsucursal, int idterminal, DateTime inicio, DateTime fin)
        {
            string st = "SELECT ";
            st += "SUM(cor_importe) AS cor_importe, ";
            st += "cor_idcajero, ";
            st += "cor_nombrecajero ";
            st += "FROM cortes ";
            st += "WHERE DATE(cor_fecha) >= '" + inicio.ToString("yyyy-MM-dd") + "' ";
            st += " AND DATE(cor_fecha) <= '" + fin.ToString("yyyy-MM-dd") + "' ";
            st += " AND cor_idsucursal = " + idsucursal.ToString();
            if (idterminal > 0)
            {
                st += " AND cor_idterminal = " + idterminal.ToString();
            }
            st += " GROUP BY ";
            st += " cor_idcajero, ";
            st += " cor_nombrecajero ";
            st += " ORDER BY ";
            st += " cor_importe DESC";
            return ClassC.LeerTablaNubeMy(st);
        }

        /// <summary>
        /// Returns every column of the lines of one branch and terminal whose cor_enviado is 0.
        /// </summary>
        public DataTable LeerCortesDeCajaNoEnviadosACaja(int idsucursal, int idterminal)
        {
            string st;
            st = "SELECT * ";
            st += "FROM cortes ";
            st += "WHERE cor_enviado = 0 ";
            st += " AND cor_idsucursal = " + idsucursal.ToString();
            st += " AND cor_idterminal = " + idterminal.ToString();
            return ClassC.LeerTablaNubeMy(st);
        }

        /// <summary>
        /// This overload shares the name of the one above but does not test cor_enviado. It returns
        /// all lines of one branch and terminal whose cor_idcortez matches, whatever their
        /// cor_enviado value.
        /// </summary>
        public DataTable LeerCortesDeCajaNoEnviadosACaja(int idsucursal, int idterminal, int idcortez)
        {
            string st;
            st = "SELECT * ";
            st += "FROM cortes ";
            st += "WHERE cor_idsucursal = " + idsucursal.ToString();
            st += " AND cor_idterminal = " + idterminal.ToString();
            st += " AND cor_idcortez = " + idcortez.ToString();
            return ClassC.LeerTablaNubeMy(st);
        }

        /// <summary>
        /// Sums cor_importem1 in cortes1 for one cut, terminal and second-level classification. The
        /// reembolso value selects which cor_reembolso lines are counted. The terminal is always
        /// applied here.
        /// </summary>
        public decimal LeerCancelRecCla2Total(int idsucursal, int idterminal, int idcortex, int idcla2, int reembolso)
        {
            string st = "SELECT ";
            // IFNULL turns the NULL that SUM gives over no rows into 0, so an empty match returns
            // 0.
            st += "IFNULL(SUM(cor_importem1), 0) AS cor_importem1 ";
            st += "FROM cortes1 ";
            st += "WHERE cor_idcortex = " + idcortex.ToString();
            st += " AND cor_idsucursal = " + idsucursal.ToString();
            st += " AND cor_idterminal = " + idterminal.ToString();
            st += " AND cor_idfiltro2 = " + idcla2.ToString();
            st += " AND cor_reembolso = " + reembolso.ToString();
            return ClassC.LeerDecimalNubeMy(st);
        }

        /// <summary>
        /// Works like LeerXutilidadArticulosUltimoCosto but reads cortes1 and also returns a summed
        /// cost column. The same period, classification and article rules apply, and articulos must
        /// not be null.
        /// </summary>
        public DataTable LeerCancelRecUtilidadArticulos(int idsucursal, bool xmes, int anio, int mes, DateTime inicio, DateTime fin, System.Data.DataTable dtClas, string articulos)
        {
            string st;
            st = "SELECT ";
            st += "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            st += "SUM(cor_importe) AS cor_importe, ";
            // Cost is summed line by line as units times unit cost, as in LeerXutilidadDetallado.
            st += "SUM(cor_cantidadunidades * cor_costo) AS cor_costo, ";
            st += "cor_idsucursal, ";
            st += "cor_idarticulo, ";
            st += "cor_nombrearticulo, ";
            st += "cor_umimpresion ";
            st += "FROM cortes1 ";
            st += "WHERE cor_idsucursal = " + idsucursal.ToString();
            if (xmes)
            {
                st += " AND YEAR(cor_fecha) = " + anio.ToString();
                if (mes > 0)
                {
                    st += " AND MONTH(cor_fecha) = " + mes.ToString();
                }
            }
            else
            {
                st += " AND (DATE(cor_fecha) >= '" + inicio.ToString("yyyy-MM-dd") + "' ";
                st += " AND DATE(cor_fecha) <= '" + fin.ToString("yyyy-MM-dd") + "') ";
            }
            // As in the first method, rows of dtClas give a "0,"-seeded IN list of temp_idcla2
            // values. An empty or absent table keeps every classification.
            if (ClassAb.DatatableWhithRows(dtClas))
            {
                string strclas = "0";
                foreach (DataRow dr in dtClas.Rows)
                {
                    strclas += "," + Convert.ToInt32(dr["temp_idcla2"]).ToString();
                }
                st += " AND cor_idfiltro2 IN(" + strclas + ") ";
            }
            // Blank text skips the filter. Text without any number becomes IN(0).
            if (articulos.Trim().Length > 0)
            {
                st += " AND cor_idarticulo IN(" + ListaDeEnteros(articulos) + ") ";
            }
            st += " GROUP BY ";
            st += " cor_idsucursal, ";
            st += " cor_idarticulo, ";
            st += " cor_nombrearticulo, ";
            st += " cor_umimpresion ";
            st += " ORDER BY ";
            st += " cor_importe DESC";
            return ClassC.LeerTablaNubeMy(st);
        }
        #endregion

        #region Auxiliares
        /// <summary>
        /// Turns comma-separated text into a list of integers that can be placed inside an IN
        /// clause.
        /// </summary>
        private static string ListaDeEnteros(string lista)
        {
            string resultado = "";
            if (lista != null)
            {
                // Splitting on commas alone means "3;4" stays one part, which fails to parse and
                // is dropped.
                foreach (string parte in lista.Split(','))
                {
                    long valor;
                    // Each part is trimmed and kept only if it parses as a long; anything else,
                    // including an empty part from ",,", is skipped. For "12, x ,7,,3" the result
                    // is "12,7,3".
                    if (long.TryParse(parte.Trim(), out valor))
                    {
                        resultado += (resultado.Length > 0 ? "," : "") + valor.ToString();
                    }
                }
            }
            // With null text or no numeric part, "0" is returned so that the IN() clause using it
            // stays valid.
            return resultado.Length > 0 ? resultado : "0";
        }
        #endregion
    }
}
