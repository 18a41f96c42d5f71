/*
 * Builds MySQL query text over the cortes table and returns the DataTable that
 * ClassC.LeerTablaLocal gives back for it; one method uses ClassC.LeerDataTable with a
 * caller-supplied connection string instead. The queries roll sales lines up by article, by the
 * two classification ids cor_idfiltro1 and cor_idfiltro2, by client, seller or cashier, or fetch
 * raw lines by ticket. Most families are overloads that pick rows in one of three ways: by a
 * cor_idcortex id, by year with an optional month, or by a span of whole days. Every
 * comma-separated id list goes through ListaIdsSegura before it is placed in an IN clause. The
 * methods keep no state between calls, so they can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;

namespace ZalviVan
{
    public partial class claseCortesXLocal
    {
        /// <summary>
        /// Deja en la lista solo identificadores numericos separados por coma
        /// </summary>
        /// <param name="lista"></param>
        /// <returns></returns>
        private static string ListaIdsSegura(string lista)
        {
            // A null or empty list comes back unchanged, so callers see null or an empty string in
            // the IN clause rather than a normalized value.
            if (string.IsNullOrEmpty(lista))
            {
                return lista;
            }
            // Collects only the pieces that parse as whole numbers. Their order and any duplicates
            // are kept as they appear in the input.
            List<string> ids = new List<string>();
            // Splitting on commas alone means an empty piece, such as the one between two adjacent
            // commas or after a trailing comma, reaches TryParse as an empty string, fails, and is
            // dropped.
            foreach (string item in lista.Split(','))
            {
                long id;
                // Whitespace is trimmed first and single quotes second, then NumberStyles.Integer
                // also allows a sign and surrounding blanks. For example, " '34' " becomes "'34'",
                // then "34", and parses to 34; "abc" and "1.5" fail and are skipped.
                if (long.TryParse(item.Trim().Trim('\''), NumberStyles.Integer, CultureInfo.InvariantCulture, out id))
                {
                    // Re-renders the parsed value with the invariant culture, so "+007" comes out
                    // as "7" and "-5" stays "-5". Each id in the result therefore has one fixed
                    // spelling.
                    ids.Add(id.ToString(CultureInfo.InvariantCulture));
                }
            }
            // Rejoins the kept ids with bare commas. For example, " 12, '34',abc,,12" gives
            // "12,34,12". If no piece parses, the result is an empty string.
            return string.Join(",", ids);
        }

        #region Reportes
        /// <summary>
        /// Obtiene la tabla de articulos segun idcortex, idcla1 y idcla2
        /// </summary>
        /// <param name="idcortex"></param>
        /// <param name="idcla1"></param>
        /// <param name="idcla2"></param>
        /// <param name="idsarticulo"></param>
        /// <returns></returns>
        public DataTable LeerArticulosX(int idcortex, int idcla1, int idcla2, string idsarticulo)
        {
            //string de mysql
            string str = "SELECT ";
            // Sums units per group. For example, two lines for the same article in the same
            // sucursal with 2 and 3 units become one row with 5 units.
            str += "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            // Unlike the other overloads, this one also returns a price. MAX keeps the highest
            // cor_precio among the lines folded into the group, not an average.
            str += "MAX(cor_precio) AS cor_precio, ";
            str += "SUM(cor_importe) AS cor_importe, ";
            str += "cor_idsucursal, ";
            str += "cor_idarticulo, ";
            str += "cor_nombrearticulo, ";
            // cor_umimpresion and art_factor are selected without aggregation, so they are
            // repeated in the GROUP BY below. An article that appears with two different
            // cor_umimpresion values yields two rows.
            str += "cor_umimpresion, ";
            str += "art_factor ";
            str += "FROM cortes ";
            // The inner join brings in art_factor from zzarticulos. Any cortes line whose
            // cor_idarticulo has no matching art_id is dropped from the totals.
            str += "INNER JOIN zzarticulos ";
            str += "ON cor_idarticulo = art_id ";
            // All three ids must match together. The article list narrows the rows further.
            str += "WHERE cor_idcortex = " + idcortex.ToString();
            str += " AND cor_idfiltro1 = " + idcla1.ToString();
            str += " AND cor_idfiltro2 = " + idcla2.ToString();
            // Only ids that survive ListaIdsSegura reach the IN list.
            str += " AND cor_idarticulo IN(" + ListaIdsSegura(idsarticulo) + ") ";
            // The grouping keys are exactly the selected columns that are not aggregated, so each
            // result row is one article in one sucursal.
            str += " GROUP BY ";
            str += " cor_idsucursal, ";
            str += " cor_idarticulo, ";
            str += " cor_nombrearticulo, ";
            str += " cor_umimpresion, ";
            str += "art_factor ";
            str += " ORDER BY ";
            // In the ORDER BY, cor_importe is the same name as the summed alias, so rows are
            // ordered by the group total from largest to smallest.
            str += " cor_importe DESC";

            //resultado
            return ClassC.LeerTablaLocal(str);
        }

        /// <summary>
        /// Obtiene la tabla de articulos segun Anio, Mes, IdCla1 y IdCla2
        /// </summary>
        /// <param name="Anio"></param>
        /// <param name="Mes"></param>
        /// <param name="IdCla1"></param>
        /// <param name="IdCla2"></param>
        /// <returns></returns>
        public DataTable LeerArticulosX(int Anio, int Mes, int IdCla1, int IdCla2)
        {
            //string de mysql
            string str = "SELECT ";
            // Same article-per-sucursal totals as above, but with no price or unit columns and no
            // join. Lines whose article is missing from zzarticulos still count here.
            str += "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            str += "SUM(cor_importe) AS cor_importe, ";
            str += "cor_idsucursal, ";
            str += "cor_idarticulo, ";
            str += "cor_nombrearticulo ";
            str += "FROM cortes ";
            // YEAR(cor_fecha) picks the whole calendar year. The month test below is added only
            // for a positive Mes.
            str += "WHERE YEAR(cor_fecha) = " + Anio.ToString();
            str += " AND cor_idfiltro1 = " + IdCla1.ToString();
            str += " AND cor_idfiltro2 = " + IdCla2.ToString();
            // A Mes of 0 or less leaves the month filter off, so the whole year is summed. Any
            // value from 1 to 12 keeps a single month.
            if (Mes > 0)
            {
                str += " AND MONTH(cor_fecha) = " + Mes.ToString();
            }
            str += " GROUP BY ";
            str += " cor_idsucursal, ";
            str += " cor_idarticulo, ";
            // Grouping by name as well as id means that the same article id stored under two
            // spellings gives two rows.
            str += " cor_nombrearticulo ";
            str += " ORDER BY ";
            str += " cor_importe DESC";

            //resultado
            return ClassC.LeerTablaLocal(str);
        }

        /// <summary>
        /// Obtiene la tabla de articulos segun Anio, Mes, IdCla1, IdCla2 y la lista de articulos
        /// </summary>
        /// <param name="Anio"></param>
        /// <param name="Mes"></param>
        /// <param name="IdCla1"></param>
        /// <param name="IdCla2"></param>
        /// <param name="idsarticulo"></param>
        /// <returns></returns>
        public DataTable LeerArticulosX(int Anio, int Mes, int IdCla1, int IdCla2, string idsarticulo)
        {
            //string de mysql
            string str = "SELECT ";
            // Year/month variant restricted to an article list. It joins zzarticulos to return
            // art_factor, so it drops lines with no matching article that the previous overload
            // would keep.
            str += "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            str += "SUM(cor_importe) AS cor_importe, ";
            str += "cor_idsucursal, ";
            str += "cor_idarticulo, ";
            str += "cor_nombrearticulo, ";
            str += "art_factor ";
            str += "FROM cortes ";
            str += "INNER JOIN zzarticulos ";
            str += "ON cor_idarticulo = art_id ";
            str += "WHERE YEAR(cor_fecha) = " + Anio.ToString();
            str += " AND cor_idfiltro1 = " + IdCla1.ToString();
            str += " AND cor_idfiltro2 = " + IdCla2.ToString();
            // The IN clause is added before the optional month test. AND conditions do not depend
            // on order, so this placement does not change the result.
            str += " AND cor_idarticulo IN(" + ListaIdsSegura(idsarticulo) + ") ";
            if (Mes > 0)
            {
                str += " AND MONTH(cor_fecha) = " + Mes.ToString();
            }
            str += " GROUP BY ";
            str += " cor_idsucursal, ";
            str += " cor_idarticulo, ";
            str += " cor_nombrearticulo, ";
            // art_factor must be in the GROUP BY because it is selected without an aggregate.
            str += " art_factor ";
            str += " ORDER BY ";
            str += " cor_importe DESC";

            //resultado
            return ClassC.LeerTablaLocal(str);
        }

        /// <summary>
        /// Obtiene la tabla de articulos segun Inicio, Fin, IdCla1 y IdCla2
        /// </summary>
        /// <param name="Inicio"></param>
        /// <param name="Fin"></param>
        /// <param name="IdCla1"></param>
        /// <param name="IdCla2"></param>
        /// <returns></returns>
        public DataTable LeerArticulosX(DateTime Inicio, DateTime Fin, int IdCla1, int IdCla2)
        {
            //string de mysql
            string str = "SELECT ";
            // Date-range variant of the classification-filtered article totals, with no join and
            // no article list.
            str += "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            str += "SUM(cor_importe) AS cor_importe, ";
            str += "cor_idsucursal, ";
            str += "cor_idarticulo, ";
            str += "cor_nombrearticulo ";
            str += "FROM cortes ";
            // Only the date part of Inicio is written, so the range starts at the first moment of
            // that day whatever time Inicio carries.
            str += "WHERE cor_fecha BETWEEN '" + Inicio.ToString("yyyy-MM-dd") + "' ";
            // The end bound is the last second of Fin's day, so both end days are covered whole. A
            // Fin earlier than Inicio selects nothing.
            str += "AND '" + Fin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            // Both classification ids must match. There is no "all" value that skips these
            // filters.
            str += " AND cor_idfiltro1 = " + IdCla1.ToString();
            str += " AND cor_idfiltro2 = " + IdCla2.ToString();
            str += " GROUP BY ";
            str += " cor_idsucursal, ";
            str += " cor_idarticulo, ";
            str += " cor_nombrearticulo ";
            str += " ORDER BY ";
            str += " cor_importe DESC";

            //resultado
            return ClassC.LeerTablaLocal(str);
        }

        /// <summary>
        /// Obtiene la tabla de articulos segun Inicio, Fin, IdCla1, IdCla2 y la lista de articulos
        /// </summary>
        /// <param name="Inicio"></param>
        /// <param name="Fin"></param>
        /// <param name="IdCla1"></param>
        /// <param name="IdCla2"></param>
        /// <param name="idsarticulo"></param>
        /// <returns></returns>
        public DataTable LeerArticulosX(DateTime Inicio, DateTime Fin, int IdCla1, int IdCla2, string idsarticulo)
        {
            //string de mysql
            string str = "SELECT ";
            // Date-range variant restricted to an article list. The inner join both supplies
            // art_factor and drops lines whose article is missing from zzarticulos.
            str += "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            str += "SUM(cor_importe) AS cor_importe, ";
            str += "cor_idsucursal, ";
            str += "cor_idarticulo, ";
            str += "cor_nombrearticulo, ";
            str += "art_factor ";
            str += "FROM cortes ";
            str += "INNER JOIN zzarticulos ";
            str += "ON cor_idarticulo = art_id ";
            // Uses the same whole-day bounds as the other date-range overloads.
            str += "WHERE cor_fecha BETWEEN '" + Inicio.ToString("yyyy-MM-dd") + "' ";
            str += "AND '" + Fin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            str += " AND cor_idfiltro1 = " + IdCla1.ToString();
            str += " AND cor_idfiltro2 = " + IdCla2.ToString();
            // The list is normalized by ListaIdsSegura before it is inserted.
            str += " AND cor_idarticulo IN(" + ListaIdsSegura(idsarticulo) + ") ";
            str += " GROUP BY ";
            str += " cor_idsucursal, ";
            str += " cor_idarticulo, ";
            str += " cor_nombrearticulo, ";
            str += " art_factor ";
            str += " ORDER BY ";
            str += " cor_importe DESC";

            //resultado
            return ClassC.LeerTablaLocal(str);
        }

        /// <summary>
        /// Devolución agregada: Obtiene la tabla de articulos segun idcortex
        /// </summary>
        /// <param name="idcortex"></param>
        /// <returns></returns>
        public DataTable LeerArticulosX(int idcortex)
        {
            //string de mysql
            string str = "SELECT ";
            // Sums every line of one cor_idcortex per article and sucursal, with no classification
            // or article filter.
            str += "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            str += "SUM(cor_importe) AS cor_importe, ";
            str += "cor_idsucursal, ";
            str += "cor_idarticulo, ";
            str += "cor_nombrearticulo ";
            str += "FROM cortes ";
            // Overload choice depends on argument types: one int lands here, two ints go to the
            // year/month overload, and an int plus a string goes to the list overload below.
            str += "WHERE cor_idcortex = " + idcortex.ToString();
            str += " GROUP BY ";
            str += " cor_idsucursal, ";
            str += " cor_idarticulo, ";
            str += " cor_nombrearticulo ";
            str += " ORDER BY ";
            str += " cor_importe DESC";
            //resultado
            return ClassC.LeerTablaLocal(str);
        }

        /// <summary>
        /// Obtiene la tabla de articulos segun idcortex y la lista de articulos
        /// </summary>
        /// <param name="idcortex"></param>
        /// <param name="listaarticulos"></param>
        /// <returns></returns>
        public DataTable LeerArticulosX(int idcortex, string listaarticulos)
        {
            //string de mysql
            string str = "SELECT ";
            // Same grouping as the single-id overload, limited to the listed articles and joined
            // to zzarticulos for art_factor.
            str += "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            str += "SUM(cor_importe) AS cor_importe, ";
            str += "cor_idsucursal, ";
            str += "cor_idarticulo, ";
            str += "cor_nombrearticulo, ";
            str += "art_factor ";
            str += "FROM cortes ";
            str += "INNER JOIN zzarticulos ";
            str += "ON cor_idarticulo = art_id ";
            str += "WHERE cor_idcortex = " + idcortex.ToString();
            // If the list contains no numbers at all, the IN clause is left empty.
            str += " AND cor_idarticulo IN(" + ListaIdsSegura(listaarticulos) + ") ";
            str += " GROUP BY ";
            str += " cor_idsucursal, ";
            str += " cor_idarticulo, ";
            str += " cor_nombrearticulo, ";
            str += " art_factor ";
            str += " ORDER BY ";
            str += " cor_importe DESC";

            //resultado
            return ClassC.LeerTablaLocal(str);
        }

        /// <summary>
        /// Obtiene la tabla de articulos segun Anio y Mes
        /// </summary>
        /// <param name="Anio"></param>
        /// <param name="Mes"></param>
        /// <returns></returns>
        public DataTable LeerArticulosX(int Anio, int Mes)
        {
            //string de mysql
            string str = "SELECT ";
            // Article totals for a year, or for one month of it, across all classifications.
            str += "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            str += "SUM(cor_importe) AS cor_importe, ";
            str += "cor_idsucursal, ";
            str += "cor_idarticulo, ";
            str += "cor_nombrearticulo ";
            str += "FROM cortes ";
            str += "WHERE YEAR(cor_fecha) = " + Anio.ToString();
            // Only a positive Mes adds the month test.
            if (Mes > 0)
            {
                str += " AND MONTH(cor_fecha) = " + Mes.ToString();
            }
            str += " GROUP BY ";
            str += " cor_idsucursal, ";
            str += " cor_idarticulo, ";
            str += " cor_nombrearticulo ";
            str += " ORDER BY ";
            str += " cor_importe DESC";

            //resultado
            return ClassC.LeerTablaLocal(str);
        }

        /// <summary>
        /// Obtiene la tabla de articulos segun Anio, Mes y la lista de articulos
        /// </summary>
        /// <param name="Anio"></param>
        /// <param name="Mes"></param>
        /// <param name="listaarticulos"></param>
        /// <returns></returns>
        public DataTable LeerArticulosX(int Anio, int Mes, string listaarticulos)
        {
            //string de mysql
            string str = "SELECT ";
            // Year/month article totals for a chosen article list, with art_factor taken from
            // zzarticulos.
            str += "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            str += "SUM(cor_importe) AS cor_importe, ";
            str += "cor_idsucursal, ";
            str += "cor_idarticulo, ";
            str += "cor_nombrearticulo, ";
            str += "art_factor ";
            str += "FROM cortes ";
            str += "INNER JOIN zzarticulos ";
            str += "ON cor_idarticulo = art_id ";
            str += "WHERE YEAR(cor_fecha) = " + Anio.ToString();
            // The list is cleaned by ListaIdsSegura, so quoted ids such as '5' are accepted.
            str += " AND cor_idarticulo IN(" + ListaIdsSegura(listaarticulos) + ") ";
            if (Mes > 0)
            {
                str += " AND MONTH(cor_fecha) = " + Mes.ToString();
            }
            str += " GROUP BY ";
            str += " cor_idsucursal, ";
            str += " cor_idarticulo, ";
            str += " cor_nombrearticulo, ";
            str += " art_factor ";
            str += " ORDER BY ";
            str += " cor_importe DESC";

            //resultado
            return ClassC.LeerTablaLocal(str);
        }

        /// <summary>
        /// Obtiene la tabla de articulos segun Inicio y Fin
        /// </summary>
        /// <param name="Inicio"></param>
        /// <param name="Fin"></param>
        /// <returns></returns>
        public DataTable LeerArticulosX(DateTime Inicio, DateTime Fin)
        {
            //string de mysql
            string str = "SELECT ";
            // Article totals for an inclusive span of whole days, across all classifications and
            // sucursales.
            str += "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            str += "SUM(cor_importe) AS cor_importe, ";
            str += "cor_idsucursal, ";
            str += "cor_idarticulo, ";
            str += "cor_nombrearticulo ";
            str += "FROM cortes ";
            // The start bound is written without a time, so it means midnight of Inicio's day.
            str += "WHERE cor_fecha BETWEEN '" + Inicio.ToString("yyyy-MM-dd") + "' ";
            str += "AND '" + Fin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            str += " GROUP BY ";
            str += " cor_idsucursal, ";
            str += " cor_idarticulo, ";
            str += " cor_nombrearticulo ";
            str += " ORDER BY ";
            str += " cor_importe DESC";

            //resultado
            return ClassC.LeerTablaLocal(str);
        }

        /// <summary>
        /// Obtiene la tabla de articulos segun Inicio, Fin y la lista de articulos
        /// </summary>
        /// <param name="Inicio"></param>
        /// <param name="Fin"></param>
        /// <param name="listaarticulos"></param>
        /// <returns></returns>
        public DataTable LeerArticulosX(DateTime Inicio, DateTime Fin, string listaarticulos)
        {
            //string de mysql
            string str = "SELECT ";
            // Whole-day span variant limited to an article list and joined to zzarticulos for
            // art_factor.
            str += "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            str += "SUM(cor_importe) AS cor_importe, ";
            str += "cor_idsucursal, ";
            str += "cor_idarticulo, ";
            str += "cor_nombrearticulo, ";
            str += "art_factor ";
            str += "FROM cortes ";
            str += "INNER JOIN zzarticulos ";
            str += "ON cor_idarticulo = art_id ";
            str += "WHERE cor_fecha BETWEEN '" + Inicio.ToString("yyyy-MM-dd") + "' ";
            str += "AND '" + Fin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            // Lines outside the list are excluded before grouping.
            str += " AND cor_idarticulo IN(" + ListaIdsSegura(listaarticulos) + ") ";
            str += " GROUP BY ";
            str += " cor_idsucursal, ";
            str += " cor_idarticulo, ";
            str += " cor_nombrearticulo, ";
            str += " art_factor ";
            str += " ORDER BY ";
            str += " cor_importe DESC";

            //resultado
            return ClassC.LeerTablaLocal(str);
        }

        /// <summary>
        /// Obtiene la tabla de articulos segun IdSucursal, Inicio y Fin
        /// </summary>
        /// <param name="IdSucursal"></param>
        /// <param name="Inicio"></param>
        /// <param name="Fin"></param>
        /// <returns></returns>
        public DataTable LeerArticulosX(int IdSucursal, DateTime Inicio, DateTime Fin)
        {
            //string de mysql
            string str = "SELECT ";
            // Article totals for a single sucursal over whole days. Because cor_idsucursal is
            // fixed by the filter, every row shares the same sucursal id.
            str += "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            str += "SUM(cor_importe) AS cor_importe, ";
            str += "cor_idsucursal, ";
            str += "cor_idarticulo, ";
            str += "cor_nombrearticulo ";
            str += "FROM cortes ";
            str += "WHERE cor_fecha BETWEEN '" + Inicio.ToString("yyyy-MM-dd") + "' ";
            str += "AND '" + Fin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            // The int-first signature sends calls to this overload rather than the DateTime-first
            // ones.
            str += " AND cor_idsucursal = " + IdSucursal.ToString();
            str += " GROUP BY ";
            str += " cor_idsucursal, ";
            str += " cor_idarticulo, ";
            str += " cor_nombrearticulo ";
            str += " ORDER BY ";
            str += " cor_importe DESC";

            //resultado
            return ClassC.LeerTablaLocal(str);
        }

        /// <summary>
        /// Obtiene la tabla de articulos segun idcortex
        /// </summary>
        /// <param name="idcortex"></param>
        /// <returns></returns>
        public DataTable LeerArticulosXUtilidadCla2(int idcortex)
        {
            //string de mysql
            StringBuilder stb = new StringBuilder();
            // Built with a StringBuilder instead of concatenation. Each AppendLine adds a line
            // break, and line breaks only separate tokens in SQL.
            stb.AppendLine("SELECT ");
            stb.AppendLine("SUM(cor_cantidadunidades) AS cor_cantidadunidades, ");
            stb.AppendLine("SUM(cor_importe) AS cor_importe, ");
            // Cost is units times unit cost, summed per group. For example, 3 units at a cost of
            // 10 give 30.
            stb.AppendLine("SUM(cor_cantidadunidades * cor_costo) AS cor_costo, ");
            // Profit is importe minus that cost per line, then summed. With importe 45, 3 units
            // and cost 10, the line adds 15.
            stb.AppendLine("SUM(cor_importe - (cor_cantidadunidades * cor_costo)) AS cor_utilidad, ");
            stb.AppendLine("cor_idfiltro1, ");
            stb.AppendLine("cor_idfiltro2, ");
            // Both classification tables expose fil_nombre, so each is qualified by table and
            // renamed to cor_cla1 or cor_cla2 to give distinct columns.
            stb.AppendLine("zzarticulosclasificacion1.fil_nombre AS cor_cla1, ");
            stb.AppendLine("zzarticulosclasificacion2.fil_nombre as cor_cla2 ");
            stb.AppendLine("FROM cortes ");
            // The inner joins drop lines whose filter ids are missing from either classification
            // table, so those lines add nothing to any total.
            stb.AppendLine("INNER JOIN zzarticulosclasificacion1 ");
            stb.AppendLine("ON cor_idfiltro1 = zzarticulosclasificacion1.fil_id ");
            stb.AppendLine("INNER JOIN zzarticulosclasificacion2 ");
            stb.AppendLine("ON cor_idfiltro2 = zzarticulosclasificacion2.fil_id ");
            // AppendFormat adds no line break; the trailing space keeps the id apart from the
            // following GROUP BY.
            stb.AppendFormat("WHERE cor_idcortex = {0} ", idcortex);
            // One row per pair of classification ids. The names are grouped as well because they
            // are selected without an aggregate.
            stb.AppendLine("GROUP BY ");
            stb.AppendLine("cor_idfiltro1, ");
            stb.AppendLine("cor_idfiltro2, ");
            stb.AppendLine("zzarticulosclasificacion1.fil_nombre, ");
            stb.AppendLine("zzarticulosclasificacion2.fil_nombre ");
            stb.AppendLine("ORDER BY ");
            // Orders by the summed profit, largest first. This is the only query here that ends
            // with a semicolon.
            stb.AppendLine("cor_utilidad DESC;");

            //resultado
            return ClassC.LeerTablaLocal(stb.ToString());
        }
        /// <summary>
        /// Obtiene la tabla de cla1 y cla2 segun idsucursal, inicio y fin
        /// </summary>
        /// <param name="idsucursal"></param>
        /// <param name="inicio"></param>
        /// <param name="fin"></param>
        /// <returns></returns>
        public DataTable LeerCla2Reporte(int idsucursal, DateTime inicio, DateTime fin)
        {
            //string de mysql
            string str = "SELECT DISTINCT ";
            // DISTINCT returns each classification pair once for the sucursal and whole-day span,
            // with no totals.
            str += "cor_idfiltro1, ";
            str += "cor_idfiltro2, ";
            str += "zzarticulosclasificacion1.fil_nombre AS cor_cla1, ";
            str += "zzarticulosclasificacion2.fil_nombre as cor_cla2 ";
            str += "FROM cortes ";
            // The joins supply the two names and skip pairs whose ids are not found in the
            // classification tables.
            str += "INNER JOIN zzarticulosclasificacion1 ";
            str += "ON cor_idfiltro1 = zzarticulosclasificacion1.fil_id ";
            str += "INNER JOIN zzarticulosclasificacion2 ";
            str += "ON cor_idfiltro2 = zzarticulosclasificacion2.fil_id ";
            // The same whole-day bounds as the other range queries apply here.
            str += "WHERE cor_fecha BETWEEN '" + inicio.ToString("yyyy-MM-dd") + "' ";
            str += "AND '" + fin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            str += " AND cor_idsucursal = " + idsucursal.ToString();
            str += " ORDER BY ";
            // Sorted by the first classification id, then the second, so the pairs come out
            // grouped under their first-level id.
            str += " cor_idfiltro1 ASC, ";
            str += " cor_idfiltro2 ASC ";

            //resultado
            return ClassC.LeerTablaLocal(str);
        }
        #endregion

        #region Cla1
        //crea el DataTable de Cla1
        /// <summary>
        /// Obtiene la tabla de cla1
        /// </summary>
        /// <param name="idcortex"></param>
        /// <returns></returns>
        public DataTable LeerCla1XDiferentes(int idcortex)
        {
            //string de mysql
            string str = "SELECT DISTINCT ";
            // Lists each first-level classification id used in one cor_idcortex once. With no
            // ORDER BY, the row order is whatever the server returns.
            str += "cor_idfiltro1 ";
            str += "FROM cortes ";
            str += "WHERE cor_idcortex = " + idcortex.ToString();
            //resultado
            return ClassC.LeerTablaLocal(str);
        }

        /// <summary>
        /// Obtiene la tabla de cla1
        /// </summary>
        /// <param name="Anio"></param>
        /// <param name="Mes"></param>
        /// <returns></returns>
        public DataTable LeerCla1XDiferentes(int Anio, int Mes)
        {
            //string de mysql
            string str = "SELECT DISTINCT ";
            // The distinct first-level ids for a year, or for one month when Mes is positive. No
            // order is imposed.
            str += "cor_idfiltro1 ";
            str += "FROM cortes ";
            str += "WHERE YEAR(cor_fecha) = " + Anio.ToString();
            if (Mes > 0)
            {
                str += " AND MONTH(cor_fecha) = " + Mes.ToString();
            }
            //resultado
            return ClassC.LeerTablaLocal(str);
        }

        /// <summary>
        /// Obtiene la tabla de cla1
        /// </summary>
        /// <param name="Inicio"></param>
        /// <param name="Fin"></param>
        /// <returns></returns>
        public DataTable LeerCla1XDiferentes(DateTime Inicio, DateTime Fin)
        {
            //string de mysql
            string str = "SELECT DISTINCT ";
            // Distinct first-level ids for a span of whole days, unordered.
            str += "cor_idfiltro1 ";
            str += "FROM cortes ";
            str += "WHERE cor_fecha BETWEEN '" + Inicio.ToString("yyyy-MM-dd") + "' ";
            str += "AND '" + Fin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            //resultado
            return ClassC.LeerTablaLocal(str);
        }

        //Obtiene la tabla de cla1
        /// <summary>
        /// Obtiene la tabla de cla1
        /// </summary>
        /// <param name="idcortex"></param>
        /// <returns></returns>
        public DataTable LeerCla1X(int idcortex)
        {
            //string de mysql
            string str = "SELECT ";
            // One row per first-level id with its summed importe, largest first.
            str += "cor_idfiltro1, ";
            str += "SUM(cor_importe) AS cor_importe ";
            str += "FROM cortes ";
            str += "WHERE cor_idcortex = " + idcortex.ToString();
            str += " GROUP BY cor_idfiltro1 ";
            str += " ORDER BY cor_importe DESC";
            //resultado
            return ClassC.LeerTablaLocal(str);
        }

        /// <summary>
        /// Obtiene la tabla de cla1
        /// </summary>
        /// <param name="Anio"></param>
        /// <param name="Mes"></param>
        /// <returns></returns>
        public DataTable LeerCla1X(int Anio, int Mes)
        {
            //string de mysql
            string str = "SELECT ";
            // The year/month version of the per-first-level totals.
            str += "cor_idfiltro1, ";
            str += "SUM(cor_importe) AS cor_importe ";
            str += "FROM cortes ";
            str += "WHERE YEAR(cor_fecha) = " + Anio.ToString();
            // Mes 0 or below keeps the whole year.
            if (Mes > 0)
            {
                str += " AND MONTH(cor_fecha) = " + Mes.ToString();
            }
            str += " GROUP BY cor_idfiltro1 ";
            str += " ORDER BY cor_importe DESC";
            //resultado
            return ClassC.LeerTablaLocal(str);
        }

        /// <summary>
        /// Obtiene la tabla de cla1
        /// </summary>
        /// <param name="Inicio"></param>
        /// <param name="Fin"></param>
        /// <returns></returns>
        public DataTable LeerCla1X(DateTime Inicio, DateTime Fin)
        {
            //string de mysql
            string str = "SELECT ";
            // Whole-day span version of the per-first-level totals.
            str += "cor_idfiltro1, ";
            str += "SUM(cor_importe) AS cor_importe ";
            str += "FROM cortes ";
            str += "WHERE cor_fecha BETWEEN '" + Inicio.ToString("yyyy-MM-dd") + "' ";
            str += "AND '" + Fin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            str += " GROUP BY cor_idfiltro1 ";
            str += " ORDER BY cor_importe DESC";
            //resultado
            return ClassC.LeerTablaLocal(str);
        }
        #endregion

        #region Cla2
        //crea el DataTable de Cla2
        public DataTable LeerCla2XDiferentes(int idcortex, int IdCla1)
        {
            //string de mysql
            string str = "SELECT DISTINCT ";
            // Distinct second-level ids that occur together with one first-level id inside a
            // cor_idcortex. Pairs across different first-level ids are not returned.
            str += "cor_idfiltro2 ";
            str += "FROM cortes ";
            str += "WHERE cor_idcortex = " + idcortex.ToString();
            str += " AND cor_idfiltro1 = " + IdCla1.ToString();
            //resultado
            return ClassC.LeerTablaLocal(str);
        }

        /// <summary>
        /// Obtiene la tabla de cla2
        /// </summary>
        /// <param name="Anio"></param>
        /// <param name="Mes"></param>
        /// <param name="IdCla1"></param>
        /// <returns></returns>
        public DataTable LeerCla2XDiferentes(int Anio, int Mes, int IdCla1)
        {
            //string de mysql
            string str = "SELECT DISTINCT ";
            // The year/month version of the distinct second-level ids under one first-level id.
            str += "cor_idfiltro2 ";
            str += "FROM cortes ";
            str += "WHERE YEAR(cor_fecha) = " + Anio.ToString();
            str += " AND cor_idfiltro1 = " + IdCla1.ToString();
            // The month test is added last and only for a positive Mes.
            if (Mes > 0)
            {
                str += " AND MONTH(cor_fecha) = " + Mes.ToString();
            }
            //resultado
            return ClassC.LeerTablaLocal(str);
        }

        /// <summary>
        /// Obtiene la tabla de cla2
        /// </summary>
        /// <param name="Inicio"></param>
        /// <param name="Fin"></param>
        /// <param name="IdCla1"></param>
        /// <returns></returns>
        public DataTable LeerCla2XDiferentes(DateTime Inicio, DateTime Fin, int IdCla1)
        {
            //string de mysql
            string str = "SELECT DISTINCT ";
            // The whole-day span version of the distinct second-level ids under one first-level
            // id.
            str += "cor_idfiltro2 ";
            str += "FROM cortes ";
            str += "WHERE cor_fecha BETWEEN '" + Inicio.ToString("yyyy-MM-dd") + "' ";
            str += "AND '" + Fin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            str += " AND cor_idfiltro1 = " + IdCla1.ToString();
            //resultado
            return ClassC.LeerTablaLocal(str);
        }

        /// <summary>
        /// Obtiene la tabla de cla2
        /// </summary>
        /// <param name="idcortex"></param>
        /// <param name="IdCla1"></param>
        /// <returns></returns>
        public DataTable LeerCla2XCorCla1(int idcortex, int IdCla1)
        {
            //string de mysql
            string str = "SELECT ";
            // Totals per second-level id within one first-level id of a cor_idcortex, largest
            // first.
            str += "cor_idfiltro2, ";
            str += "SUM(cor_importe) AS cor_importe ";
            str += "FROM cortes ";
            str += "WHERE cor_idcortex = " + idcortex.ToString();
            str += " AND cor_idfiltro1 = " + IdCla1.ToString();
            str += " GROUP BY ";
            str += " cor_idfiltro2 ";
            str += " ORDER BY ";
            str += " cor_importe DESC";
            //resultado
            return ClassC.LeerTablaLocal(str);
        }

        //Obtiene la tabla de cla2
        /// <summary>
        /// Obtiene la tabla de cla2
        /// </summary>
        /// <param name="idcortex"></param>
        /// <returns></returns>
        public DataTable LeerCla2X(int idcortex)
        {
            //string de mysql
            string str = "SELECT ";
            // Totals for every pair of classification ids in a cor_idcortex. Unlike
            // LeerCla2XCorCla1, it covers all first-level ids in one result.
            str += "cor_idfiltro1, ";
            str += "cor_idfiltro2, ";
            str += "SUM(cor_importe) AS cor_importe ";
            str += "FROM cortes ";
            str += "WHERE cor_idcortex = " + idcortex.ToString();
            str += " GROUP BY ";
            str += " cor_idfiltro1, ";
            str += " cor_idfiltro2 ";
            str += " ORDER BY ";
            // Ascending first-level id, then total descending, so each first-level block lists its
            // second-level ids from best to worst.
            str += " cor_idfiltro1 ASC, ";
            str += " cor_importe DESC";
            //resultado
            return ClassC.LeerTablaLocal(str);
        }

        /// <summary>
        /// Obtiene la tabla de cla2
        /// </summary>
        /// <param name="Anio"></param>
        /// <param name="Mes"></param>
        /// <returns></returns>
        public DataTable LeerCla2XAnioMes(int Anio, int Mes)
        {
            //string de mysql
            string str = "SELECT ";
            // The year/month version of the all-pairs totals. It has its own name rather than an
            // overload of LeerCla2X.
            str += "cor_idfiltro1, ";
            str += "cor_idfiltro2, ";
            str += "SUM(cor_importe) AS cor_importe ";
            str += "FROM cortes ";
            str += "WHERE YEAR(cor_fecha) = " + Anio.ToString();
            // Without a positive Mes, all months of Anio are combined.
            if (Mes > 0)
            {
                str += " AND MONTH(cor_fecha) = " + Mes.ToString();
            }
            str += " GROUP BY ";
            str += " cor_idfiltro1, ";
            str += " cor_idfiltro2 ";
            str += " ORDER BY ";
            str += " cor_idfiltro1 ASC, ";
            str += " cor_importe DESC";
            //resultado
            return ClassC.LeerTablaLocal(str);
        }

        /// <summary>
        /// Obtiene la tabla de cla2
        /// </summary>
        /// <param name="Inicio"></param>
        /// <param name="Fin"></param>
        /// <returns></returns>
        public DataTable LeerCla2X(DateTime Inicio, DateTime Fin)
        {
            //string de mysql
            string str = "SELECT ";
            // The whole-day span version of the all-pairs totals, ordered the same way.
            str += "cor_idfiltro1, ";
            str += "cor_idfiltro2, ";
            str += "SUM(cor_importe) AS cor_importe ";
            str += "FROM cortes ";
            str += "WHERE cor_fecha BETWEEN '" + Inicio.ToString("yyyy-MM-dd") + "' ";
            str += "AND '" + Fin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            str += " GROUP BY ";
            str += " cor_idfiltro1, ";
            str += " cor_idfiltro2 ";
            str += " ORDER BY ";
            str += " cor_idfiltro1 ASC, ";
            str += " cor_importe DESC";
            //resultado
            return ClassC.LeerTablaLocal(str);
        }
        #endregion

        #region Clientes
        //crea el DataTable de clientes
        public DataTable LeerClientesX(int idcortex)
        {
            //string de mysql
            string str = "SELECT ";
            // Sales total per client for one cor_idcortex. Grouping by id and name means one id
            // stored under two names gives two rows.
            str += "SUM(cor_importe) AS cor_importe, ";
            str += "cor_idcliente, ";
            str += "cor_nombrecliente ";
            str += "FROM cortes ";
            str += "WHERE cor_idcortex = " + idcortex.ToString();
            str += " GROUP BY ";
            str += " cor_idcliente, ";
            str += " cor_nombrecliente ";
            str += " ORDER BY ";
            str += " cor_importe DESC";
            //resultado
            return ClassC.LeerTablaLocal(str);
        }

        //crea el DataTable de clientes
        public DataTable LeerClientesX(int Anio, int Mes)
        {
            //string de mysql
            string str = "SELECT ";
            // Client totals for a year, or for one month when Mes is positive.
            str += "SUM(cor_importe) AS cor_importe, ";
            str += "cor_idcliente, ";
            str += "cor_nombrecliente ";
            str += "FROM cortes ";
            str += "WHERE YEAR(cor_fecha) = " + Anio.ToString();
            if (Mes > 0)
            {
                str += " AND MONTH(cor_fecha) = " + Mes.ToString();
            }
            str += " GROUP BY ";
            str += " cor_idcliente, ";
            str += " cor_nombrecliente ";
            str += " ORDER BY ";
            str += " cor_importe DESC";
            //resultado
            return ClassC.LeerTablaLocal(str);
        }

        /// <summary>
        /// Obtiene la tabla de Clientes
        /// </summary>
        /// <param name="Inicio"></param>
        /// <param name="Fin"></param>
        /// <returns></returns>
        public DataTable LeerClientesX(DateTime Inicio, DateTime Fin)
        {
            //string de mysql
            string str = "SELECT ";
            // Client totals over an inclusive span of whole days.
            str += "SUM(cor_importe) AS cor_importe, ";
            str += "cor_idcliente, ";
            str += "cor_nombrecliente ";
            str += "FROM cortes ";
            str += "WHERE cor_fecha BETWEEN '" + Inicio.ToString("yyyy-MM-dd") + "' ";
            str += "AND '" + Fin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            str += " GROUP BY ";
            str += " cor_idcliente, ";
            str += " cor_nombrecliente ";
            str += " ORDER BY ";
            str += " cor_importe DESC";
            //resultado
            return ClassC.LeerTablaLocal(str);
        }
        #endregion


        #region Vendedores
        //crea el DataTable de vendedores
        public DataTable LeerVendedoresX(int idcortex)
        {
            //string de mysql
            string str = "SELECT ";
            // Sales total per seller for one cor_idcortex, largest first.
            str += "SUM(cor_importe) AS cor_importe, ";
            str += "cor_idvendedor, ";
            str += "cor_nombrevendedor ";
            str += "FROM cortes ";
            str += "WHERE cor_idcortex = " + idcortex.ToString();
            str += " GROUP BY ";
            str += " cor_idvendedor, ";
            str += " cor_nombrevendedor ";
            str += " ORDER BY ";
            str += " cor_importe DESC";
            //resultado
            return ClassC.LeerTablaLocal(str);
        }

        //crea el DataTable de vendedores
        public DataTable LeerVendedoresX(int Anio, int Mes)
        {
            //string de mysql
            string str = "SELECT ";
            // Seller totals for a year, with an optional month.
            str += "SUM(cor_importe) AS cor_importe, ";
            str += "cor_idvendedor, ";
            str += "cor_nombrevendedor ";
            str += "FROM cortes ";
            str += "WHERE YEAR(cor_fecha) = " + Anio.ToString();
            if (Mes > 0)
            {
                str += " AND MONTH(cor_fecha) = " + Mes.ToString();
            }
            str += " GROUP BY ";
            str += " cor_idvendedor, ";
            str += " cor_nombrevendedor ";
            str += " ORDER BY ";
            str += " cor_importe DESC";
            //resultado
            return ClassC.LeerTablaLocal(str);
        }

        /// <summary>
        /// Obtiene la tabla de vendedores
        /// </summary>
        /// <param name="Inicio"></param>
        /// <param name="Fin"></param>
        /// <returns></returns>
        public DataTable LeerVendedoresX(DateTime Inicio, DateTime Fin)
        {
            //string de mysql
            string str = "SELECT ";
            // Seller totals over whole days, from Inicio's midnight through Fin's last second.
            str += "SUM(cor_importe) AS cor_importe, ";
            str += "cor_idvendedor, ";
            str += "cor_nombrevendedor ";
            str += "FROM cortes ";
            str += "WHERE cor_fecha BETWEEN '" + Inicio.ToString("yyyy-MM-dd") + "' ";
            str += "AND '" + Fin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            str += " GROUP BY ";
            str += " cor_idvendedor, ";
            str += " cor_nombrevendedor ";
            str += " ORDER BY ";
            str += " cor_importe DESC";
            //resultado
            return ClassC.LeerTablaLocal(str);
        }

        public DataTable LeerVendedoresXarts(int idcortex, int idvendedor)
        {
            //string de mysql
            string str = "SELECT ";
            // Per-seller article detail. It groups by article name and unit, not by article id, so
            // two articles with the same name and unit are merged.
            str += "cor_idvendedor, ";
            str += "cor_nombrevendedor, ";
            str += "SUM(cor_cantidadunidades) as cor_cantidadunidades, ";
            str += "cor_umimpresion, ";
            str += "cor_nombrearticulo, ";
            str += "SUM(cor_importe) as cor_importe ";
            str += "FROM cortes ";
            // Lines with a zero or negative importe are removed before grouping, so they reduce
            // neither units nor totals.
            str += "WHERE cor_importe > 0 ";
            str += " AND cor_idcortex = " + idcortex.ToString();
            // An idvendedor of 0 or less skips the seller filter and returns every seller of the
            // cor_idcortex.
            if (idvendedor > 0)
            {
                str += " AND cor_idvendedor = " + idvendedor.ToString();
            }
            str += " GROUP BY ";
            str += " cor_idvendedor, ";
            str += " cor_nombrevendedor, ";
            str += " cor_umimpresion, ";
            str += " cor_nombrearticulo ";
            str += " ORDER BY ";
            // Sellers are listed alphabetically, each with its articles by summed units from most
            // to fewest, since cor_cantidadunidades here names the summed alias.
            str += " cor_nombrevendedor ASC, cor_cantidadunidades DESC";

            //resultado
            return ClassC.LeerTablaLocal(str);
        }

        #endregion

        #region Cajeros
        //crea el DataTable de cajeros
        public DataTable LeerCajerosX(int idcortex)
        {
            //string de mysql
            string str = "SELECT ";
            // Sales total per cashier for one cor_idcortex, largest first.
            str += "SUM(cor_importe) AS cor_importe, ";
            str += "cor_idcajero, ";
            str += "cor_nombrecajero ";
            str += "FROM cortes ";
            str += "WHERE cor_idcortex = " + idcortex.ToString();
            str += " GROUP BY ";
            str += " cor_idcajero, ";
            str += " cor_nombrecajero ";
            str += " ORDER BY ";
            str += " cor_importe DESC";
            //resultado
            return ClassC.LeerTablaLocal(str);
        }

        //crea el DataTable de cajeros
        public DataTable LeerCajerosX(int Anio, int Mes)
        {
            //string de mysql
            string str = "SELECT ";
            // Cashier totals for a year, or for one month when Mes is positive.
            str += "SUM(cor_importe) AS cor_importe, ";
            str += "cor_idcajero, ";
            str += "cor_nombrecajero ";
            str += "FROM cortes ";
            str += "WHERE YEAR(cor_fecha) = " + Anio.ToString();
            if (Mes > 0)
            {
                str += " AND MONTH(cor_fecha) = " + Mes.ToString();
            }
            str += " GROUP BY ";
            str += " cor_idcajero, ";
            str += " cor_nombrecajero ";
            str += " ORDER BY ";
            str += " cor_importe DESC";
            //resultado
            return ClassC.LeerTablaLocal(str);
        }

        /// <summary>
        /// Obtiene la tabla de cajeros
        /// </summary>
        /// <param name="Inicio"></param>
        /// <param name="Fin"></param>
        /// <returns></returns>
        public DataTable LeerCajerosX(DateTime Inicio, DateTime Fin)
        {
            //string de mysql
            string str = "SELECT ";
            // Cashier totals over an inclusive span of whole days.
            str += "SUM(cor_importe) AS cor_importe, ";
            str += "cor_idcajero, ";
            str += "cor_nombrecajero ";
            str += "FROM cortes ";
            str += "WHERE cor_fecha BETWEEN '" + Inicio.ToString("yyyy-MM-dd") + "' ";
            str += "AND '" + Fin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            str += " GROUP BY ";
            str += " cor_idcajero, ";
            str += " cor_nombrecajero ";
            str += " ORDER BY ";
            str += " cor_importe DESC";
            //resultado
            return ClassC.LeerTablaLocal(str);
        }
        #endregion

        #region Cortes Interfaces
        /// <summary>
        /// Obtiene los cortes de caja por idticket
        /// </summary>
        /// <param name="idticket"></param>
        /// <returns></returns>
        public DataTable LeerCortesDeCajaPorIdTicket(int idticket)
        {
            //string de mysql
            string str = "SELECT * ";
            // Returns every column of every cortes line carrying this ticket id, with no grouping
            // or ordering.
            str += "FROM cortes ";
            str += "WHERE cor_idticket = " + idticket.ToString();
            //datatable a devolver datos
            return ClassC.LeerTablaLocal(str);
        }

        /// <summary>
        /// Leer cortes de caja seleccionados para devolución de cada sucursal
        /// </summary>
        /// <param name="idsucursal"></param>
        /// <param name="idterminal"></param>
        /// <param name="recibos"></param>
        /// <param name="conexion"></param>
        /// <returns></returns>
        public DataTable LeerCortesDeCaja(int idsucursal, int idterminal, string recibos, string conexion)
        {
            //string de mysql
            string str = "SELECT * ";
            // Unlike the rest, this query runs through ClassC.LeerDataTable with the caller's
            // conexion, not through LeerTablaLocal.
            str += "FROM cortes ";
            str += "WHERE cor_idsucursal = " + idsucursal.ToString();
            str += " AND cor_idterminal = " + idterminal.ToString();
            // The receipt list is normalized first, so input such as "'5', '6'" becomes "5,6".
            // Sucursal, terminal and ticket must all match.
            str += " AND cor_idticket IN(" + ListaIdsSegura(recibos) + ");";
            //datatable a devolver datos
            return ClassC.LeerDataTable(str, conexion);
        }
        #endregion
    }
}
