/*
 * Builds MySQL SELECT statements over the `cortesx` and `cortes` tables and runs each one through
 * `ClassC.LeerTablaNubeMy`, returning the resulting `DataTable`. The `cortesx` readers return
 * whole rows, picked by id, latest id, parent id, year/month or a date range. The `cortes` readers
 * sum units, amounts and, in some overloads, cost per article or per classification. Most methods
 * share two conventions: an `idterminal` of 0 or less adds no terminal filter, and a `mes` of 0 or
 * less keeps the whole year. Article lists pass through `ListaEnteros` and free text through
 * `EscaparTexto` before being placed in the query text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using MySql.Data.MySqlClient;
using System.Data;
using System.Windows.Forms;

namespace ZalviVan
{
    public partial class claseCortesXNubeMy
    {
        /// <summary>
        /// Shared query runner: every public method ends by handing its finished SQL text to
        /// `LeerTablaNubeMy` on this instance and returns the table it gives back.
        /// </summary>
        claseConexion ClassC = new claseConexion();
        /// <summary>
        /// Used only by the `LeerXutilidad*` methods. Its `DatatableWhithRows` result decides
        /// whether the `dtClas` rows are turned into an IN filter.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();

        public claseCortesXNubeMy()
        {
        }

        /// <summary>
        /// Cleans a comma-separated id list before it is placed inside `IN(...)`. Each piece is
        /// trimmed and kept only if it parses as a long. The kept values are re-emitted in
        /// canonical form and rejoined with commas, so " 5, x,012" becomes "5,12". A null or empty
        /// input is returned unchanged rather than as a new empty string.
        /// </summary>
        private static string ListaEnteros(string lista)
        {
            if (string.IsNullOrEmpty(lista))
            {
                return lista;
            }
            List<string> ids = new List<string>();
            foreach (string valor in lista.Split(','))
            {
                long id;
                // `TryParse` discards anything that is not a whole number in long range, such as
                // "3.5", "abc" or an empty piece from ",,". Because of that, only digits, signs
                // and commas reach the SQL text.
                if (long.TryParse(valor.Trim(), out id))
                {
                    ids.Add(id.ToString());
                }
            }
            return string.Join(",", ids);
        }

        /// <summary>
        /// Passes null through untouched; otherwise `MySqlHelper.EscapeString` escapes quotes,
        /// backslashes and similar characters so the text can sit inside a single-quoted MySQL
        /// literal.
        /// </summary>
        private static string EscaparTexto(string texto)
        {
            if (texto == null)
            {
                return texto;
            }
            return MySqlHelper.EscapeString(texto);
        }

        /// <summary>
        /// Reads one `cortesx` row by `corx_id`, also requiring the branch and terminal to match.
        /// An id that exists only under another branch or terminal yields an empty table.
        /// </summary>
        public DataTable LeerCorteXSingle(int idsucursal, int idterminal, int idcortex)
        {
            string query = "SELECT * ";
            query += "FROM cortesx ";
            query += "WHERE corx_id = " + idcortex;
            query += " AND corx_idsucursal = " + idsucursal;
            query += " AND corx_idterminal = " + idterminal;

            return ClassC.LeerTablaNubeMy(query);
        }

        /// <summary>
        /// Returns the row with the largest `corx_id` for one branch and terminal pair. If the pair
        /// has no rows, MAX yields NULL, the equality never holds, and the table comes back empty.
        /// </summary>
        public System.Data.DataTable LeerCorteXMaximo(int idsucursal, int idterminal)
        {
            string query = "SELECT * ";
            query += "FROM cortesx ";
            // The subquery takes the highest corx_id of the given branch and terminal, so the
            // newest closing of that pair is returned.
            query += "WHERE corx_id = (SELECT MAX(corx_id) FROM cortesx WHERE corx_idsucursal = " + idsucursal + " AND corx_idterminal = " + idterminal + ") ";
            // These outer filters are needed as well as the subquery's. If the same `corx_id`
            // value also exists under another branch or terminal, only the row of the requested
            // pair is returned.
            query += " AND corx_idsucursal = " + idsucursal;
            query += " AND corx_idterminal = " + idterminal;

            return ClassC.LeerTablaNubeMy(query);
        }

        /// <summary>
        /// Lists every `cortesx` row whose `corx_idcortez` equals `idcortez` within one branch,
        /// optionally narrowed to one terminal.
        /// </summary>
        public System.Data.DataTable ListaCortex(int idsucursal, int idterminal, int idcortez)
        {
            string query = "SELECT * ";
            query += "FROM cortesx ";
            query += "WHERE corx_idcortez = " + idcortez;
            query += " AND corx_idsucursal = " + idsucursal;
            //en caso de querer ver todas las terminales enviar 0 en idterminal
            if (idterminal > 0)
            {
                query += " AND corx_idterminal = " + idterminal;
            }
            // Highest `corx_id` first, so the first row of the result is the most recent one of
            // the group.
            query += " ORDER BY corx_id DESC";

            return ClassC.LeerTablaNubeMy(query);
        }

        /// <summary>
        /// Lists `cortesx` rows whose `corx_horainicio` falls in the given year and, optionally,
        /// month, within one branch and optionally one terminal. The newest rows come first.
        /// </summary>
        public System.Data.DataTable LeerCortesX(int idsucursal, int idterminal, int anio, int mes)
        {
            string query = "SELECT * ";
            query += "FROM cortesx ";
            query += "WHERE YEAR(corx_horainicio) = " + anio;
            // A `mes` of 0 (or any value below 1) adds no month condition, so the whole `anio` is
            // returned. A value such as 13 is still sent and simply matches nothing.
            if (mes > 0)
            {
                query += " AND MONTH(corx_horainicio) = " + mes;
            }
            query += " AND corx_idsucursal = " + idsucursal;
            if (idterminal > 0)
            {
                query += " AND corx_idterminal = " + idterminal;
            }

            query += " ORDER BY corx_id DESC";

            return ClassC.LeerTablaNubeMy(query);
        }

        /// <summary>
        /// Text search over `corx_id` with optional paging. There is no ORDER BY here, unlike the
        /// other `cortesx` list readers.
        /// </summary>
        public DataTable LeerCortesX(int idsucursal, int idterminal, string letra, bool limite, int inicio, int tamanio)
        {
            string query = "SELECT * ";
            query += "FROM cortesx ";
            // The escaped text is wrapped in % wildcards, so the id is matched as text containing
            // `letra`. For example, "12" matches ids 12, 112 and 1203. An empty or null `letra`
            // gives '%%' and matches every id of the branch.
            query += "WHERE corx_id LIKE '%" + EscaparTexto(letra) + "%' ";
            query += " AND corx_idsucursal = " + idsucursal;

            if (idterminal > 0)
            {
                query += " AND corx_idterminal = " + idterminal;
            }
            if (limite)
            {
                // MySQL `LIMIT offset,count`. For example, `inicio` 20 and `tamanio` 10 returns at
                // most 10 rows starting after the first 20. When `limite` is false, all matches
                // are returned.
                query += " LIMIT " + inicio + "," + tamanio;
            }

            return ClassC.LeerTablaNubeMy(query);
        }

        /// <summary>
        /// Lists `cortesx` rows whose start day lies between `inicio` and `fin`, both ends
        /// included, newest first.
        /// </summary>
        public DataTable LeerCortesX(int idsucursal, int idterminal, DateTime inicio, DateTime fin)
        {
            string query = "SELECT * ";
            query += "FROM cortesx ";
            query += "WHERE corx_idsucursal = " + idsucursal;
            // Both sides are compared as whole days. `DATE()` strips the column's time, and the
            // "yyyy-MM-dd" format drops the time of `inicio` and `fin`, so any row on the `fin`
            // day is included whatever its hour.
            query += " AND DATE(corx_horainicio) >= '" + inicio.ToString("yyyy-MM-dd") + "' ";
            query += " AND DATE(corx_horainicio) <= '" + fin.ToString("yyyy-MM-dd") + "' ";
            if (idterminal > 0)
            {
                query += " AND corx_idterminal = " + idterminal;
            }
            query += " ORDER BY corx_id DESC";

            return ClassC.LeerTablaNubeMy(query);
        }


        /// <summary>
        /// Sums units and amounts per article for one `cortex` id, limited to one
        /// `cor_idfiltro1`/`cor_idfiltro2` pair, within one branch and optionally one terminal.
        /// </summary>
        public DataTable LeerArticulosXstx12(int idsucursal, int idterminal, int idcortex, int idcla1, int idcla2)
        {
            string query = "SELECT ";
            query += "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            query += "SUM(cor_importe) AS cor_importe, ";
            query += "cor_idsucursal, ";
            query += "cor_idarticulo, ";
            query += "cor_nombrearticulo ";
            query += "FROM cortes ";
            query += "WHERE cor_idcortex = " + idcortex;
            query += " AND cor_idsucursal = " + idsucursal;
            query += " AND cor_idfiltro1 = " + idcla1;
            query += " AND cor_idfiltro2 = " + idcla2;

            if (idterminal > 0)
            {
                query += " AND cor_idterminal = " + idterminal;
            }

            // Grouping by branch, article id and name gives one row per article. The ORDER BY name
            // `cor_importe` resolves to the SUM alias in the select list, so articles are ranked
            // by total amount, largest first.
            query += " GROUP BY ";
            query += " cor_idsucursal, ";
            query += " cor_idarticulo, ";
            query += " cor_nombrearticulo ";
            query += " ORDER BY ";
            query += " cor_importe DESC";

            return ClassC.LeerTablaNubeMy(query);
        }

        /// <summary>
        /// Per-article unit and amount totals for a year (or one month of it) and one
        /// `filtro1`/`filtro2` pair.
        /// </summary>
        public DataTable LeerArticulosX(int idsucursal, int idterminal, int anio, int mes, int idcla1, int idcla2)
        {
            //el mes puede ser 0 para ver todo el año
            string query = "SELECT ";
            query += "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            query += "SUM(cor_importe) AS cor_importe, ";
            query += "cor_idsucursal, ";
            query += "cor_idarticulo, ";
            query += "cor_nombrearticulo ";
            query += "FROM cortes ";
            query += "WHERE YEAR(cor_fecha) = " + anio;
            query += " AND cor_idsucursal = " + idsucursal;
            query += " AND cor_idfiltro1 = " + idcla1;
            query += " AND cor_idfiltro2 = " + idcla2;
            if (idterminal > 0)
            {
                query += " AND cor_idterminal = " + idterminal;
            }

            if (mes > 0)
            {
                query += " AND MONTH(cor_fecha) = " + mes;
            }

            query += " GROUP BY ";
            query += " cor_idsucursal, ";
            query += " cor_idarticulo, ";
            query += " cor_nombrearticulo ";
            query += " ORDER BY ";
            query += " cor_importe DESC";

            return ClassC.LeerTablaNubeMy(query);
        }

        /// <summary>
        /// Same as the year/month classification overload, but restricted to the ids in
        /// `listaarticulos` and also returning `art_factor` from the joined `articulos` table.
        /// </summary>
        public DataTable LeerArticulosX(int idsucursal, int idterminal, int anio, int mes, int idcla1, int idcla2, string listaarticulos)
        {
            //el mes puede ser 0 para ver todo el año
            string query = "SELECT ";
            query += "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            query += "SUM(cor_importe) AS cor_importe, ";
            query += "cor_idsucursal, ";
            query += "cor_idarticulo, ";
            query += "cor_nombrearticulo, ";
            query += "art_factor ";
            query += "FROM cortes ";

            // Inner join: `cortes` rows whose `cor_idarticulo` has no `articulos` row with that
            // `art_id` are dropped from the totals.
            query += "INNER JOIN articulos ";
            query += "ON cor_idarticulo = art_id ";

            query += "WHERE YEAR(cor_fecha) = " + anio;
            query += " AND cor_idsucursal = " + idsucursal;
            query += " AND cor_idfiltro1 = " + idcla1;
            query += " AND cor_idfiltro2 = " + idcla2;
            // Only the ids that survive `ListaEnteros` are used. For example, "7, 9,abc" filters
            // on IN(7,9).
            query += " AND cor_idarticulo IN(" + ListaEnteros(listaarticulos) + ") ";
            if (idterminal > 0)
            {
                query += " AND cor_idterminal = " + idterminal;
            }

            if (mes > 0)
            {
                query += " AND MONTH(cor_fecha) = " + mes;
            }

            query += " GROUP BY ";
            query += " cor_idsucursal, ";
            query += " cor_idarticulo, ";
            query += " cor_nombrearticulo, ";
            // `art_factor` has to be in the GROUP BY because it is selected without an aggregate.
            // If an article had several factor values, it would produce several rows.
            query += " art_factor ";
            query += " ORDER BY ";
            query += " cor_importe DESC";

            return ClassC.LeerTablaNubeMy(query);
        }

        /// <summary>
        /// Per-article totals over an inclusive day range, limited to one `filtro1`/`filtro2` pair
        /// and optionally one terminal.
        /// </summary>
        public DataTable LeerArticulosX(int idsucursal, int idterminal, DateTime inicio, DateTime fin, int idcla1, int idcla2)
        {
            string query = "SELECT ";
            query += "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            query += "SUM(cor_importe) AS cor_importe, ";
            query += "cor_idsucursal, ";
            query += "cor_idarticulo, ";
            query += "cor_nombrearticulo ";
            query += "FROM cortes ";
            query += "WHERE DATE(cor_fecha) >= '" + inicio.ToString("yyyy-MM-dd") + "' ";
            query += "AND DATE(cor_fecha) <= '" + fin.ToString("yyyy-MM-dd") + "' ";
            query += " AND cor_idsucursal = " + idsucursal;
            query += " AND cor_idfiltro1 = " + idcla1;
            query += " AND cor_idfiltro2 = " + idcla2;

            if (idterminal > 0)
            {
                query += " AND cor_idterminal = " + idterminal;
            }

            query += " GROUP BY ";
            query += " cor_idsucursal, ";
            query += " cor_idarticulo, ";
            query += " cor_nombrearticulo ";
            query += " ORDER BY ";
            query += " cor_importe DESC";

            return ClassC.LeerTablaNubeMy(query);
        }

        /// <summary>
        /// The day-range classification query, restricted to the ids in `listaarticulos` and
        /// carrying `art_factor` through the join with `articulos`.
        /// </summary>
        public DataTable LeerArticulosX(int idsucursal, int idterminal, DateTime inicio, DateTime fin, int idcla1, int idcla2, string listaarticulos)
        {
            string query = "SELECT ";
            query += "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            query += "SUM(cor_importe) AS cor_importe, ";
            query += "cor_idsucursal, ";
            query += "cor_idarticulo, ";
            query += "cor_nombrearticulo, ";
            query += "art_factor ";

            query += "FROM cortes ";

            query += "INNER JOIN articulos ";
            query += "ON cor_idarticulo = art_id ";

            query += "WHERE DATE(cor_fecha) >= '" + inicio.ToString("yyyy-MM-dd") + "' ";
            query += "AND DATE(cor_fecha) <= '" + fin.ToString("yyyy-MM-dd") + "' ";
            query += " AND cor_idsucursal = " + idsucursal;
            query += " AND cor_idfiltro1 = " + idcla1;
            query += " AND cor_idfiltro2 = " + idcla2;
            query += " AND cor_idarticulo IN(" + ListaEnteros(listaarticulos) + ") ";
            if (idterminal > 0)
            {
                query += " AND cor_idterminal = " + idterminal;
            }

            query += " GROUP BY ";
            query += " cor_idsucursal, ";
            query += " cor_idarticulo, ";
            query += " cor_nombrearticulo, ";
            query += " art_factor ";
            query += " ORDER BY ";
            query += " cor_importe DESC";

            return ClassC.LeerTablaNubeMy(query);
        }

        /// <summary>
        /// Per-article totals for one `cortex` id, with no classification filter, in one branch and
        /// optionally one terminal.
        /// </summary>
        public DataTable LeerArticulosX(int idsucursal, int idterminal, int idcortex)
        {
            string query = "SELECT ";
            query += "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            query += "SUM(cor_importe) AS cor_importe, ";
            query += "cor_idsucursal, ";
            query += "cor_idarticulo, ";
            query += "cor_nombrearticulo ";
            query += "FROM cortes ";

            query += "WHERE cor_idcortex = " + idcortex;
            query += " AND cor_idsucursal = " + idsucursal;

            if (idterminal > 0)
            {
                query += " AND cor_idterminal = " + idterminal;
            }

            query += " GROUP BY ";
            query += " cor_idsucursal, ";
            query += " cor_idarticulo, ";
            query += " cor_nombrearticulo ";
            query += " ORDER BY ";
            query += " cor_importe DESC";

            return ClassC.LeerTablaNubeMy(query);
        }

        /// <summary>
        /// Per-article totals for one `cortex` id, limited to the listed article ids, plus
        /// `art_factor` from `articulos`.
        /// </summary>
        public DataTable LeerArticulosX(int idsucursal, int idterminal, int idcortex, string listaarticulos)
        {
            string query = "SELECT ";
            query += "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            query += "SUM(cor_importe) AS cor_importe, ";
            query += "cor_idsucursal, ";
            query += "cor_idarticulo, ";
            query += "cor_nombrearticulo, ";
            query += "art_factor ";
            query += "FROM cortes ";

            query += "INNER JOIN articulos ";
            query += "ON cor_idarticulo = art_id ";

            query += "WHERE cor_idcortex = " + idcortex;
            query += " AND cor_idsucursal = " + idsucursal;
            query += " AND cor_idarticulo IN(" + ListaEnteros(listaarticulos) + ") ";

            if (idterminal > 0)
            {
                query += " AND cor_idterminal = " + idterminal;
            }

            query += " GROUP BY ";
            query += " cor_idsucursal, ";
            query += " cor_idarticulo, ";
            query += " cor_nombrearticulo, ";
            query += " art_factor ";
            query += " ORDER BY ";
            query += " cor_importe DESC";

            return ClassC.LeerTablaNubeMy(query);
        }

        /// <summary>
        /// Per-article unit and amount totals for a year or a month, with no classification or
        /// article filter.
        /// </summary>
        public System.Data.DataTable LeerArticulosX(int idsucursal, int idterminal, int anio, int mes)
        {
            string query = "SELECT ";
            query += "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            query += "SUM(cor_importe) AS cor_importe, ";
            query += "cor_idsucursal, ";
            query += "cor_idarticulo, ";
            query += "cor_nombrearticulo ";
            query += "FROM cortes ";
            query += "WHERE YEAR(cor_fecha) = " + anio;
            query += " AND cor_idsucursal = " + idsucursal;
            if (idterminal > 0)
            {
                query += " AND cor_idterminal = " + idterminal;
            }

            if (mes > 0)
            {
                query += " AND MONTH(cor_fecha) = " + mes;
            }

            query += " GROUP BY ";
            query += " cor_idsucursal, ";
            query += " cor_idarticulo, ";
            query += " cor_nombrearticulo ";
            query += " ORDER BY ";
            query += " cor_importe DESC";

            return ClassC.LeerTablaNubeMy(query);
        }

        /// <summary>
        /// Year/month per-article totals for the listed article ids only, with `art_factor` joined
        /// in from `articulos`.
        /// </summary>
        public DataTable LeerArticulosX(int idsucursal, int idterminal, int anio, int mes, string listaarticulos)
        {
            string query = "SELECT ";
            query += "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            query += "SUM(cor_importe) AS cor_importe, ";
            query += "cor_idsucursal, ";
            query += "cor_idarticulo, ";
            query += "cor_nombrearticulo, ";
            query += "art_factor ";
            query += "FROM cortes ";

            query += "INNER JOIN articulos ";
            query += "ON cor_idarticulo = art_id ";

            query += "WHERE YEAR(cor_fecha) = " + anio;
            query += " AND cor_idsucursal = " + idsucursal;
            query += " AND cor_idarticulo IN(" + ListaEnteros(listaarticulos) + ") ";
            if (idterminal > 0)
            {
                query += " AND cor_idterminal = " + idterminal;
            }

            if (mes > 0)
            {
                query += " AND MONTH(cor_fecha) = " + mes;
            }

            query += " GROUP BY ";
            query += " cor_idsucursal, ";
            query += " cor_idarticulo, ";
            query += " cor_nombrearticulo, ";
            query += " art_factor ";
            query += " ORDER BY ";
            query += " cor_importe DESC";

            return ClassC.LeerTablaNubeMy(query);
        }

        /// <summary>
        /// Per-article totals over an inclusive day range, with no classification or article
        /// filter.
        /// </summary>
        public DataTable LeerArticulosX(int idsucursal, int idterminal, DateTime inicio, DateTime fin)
        {
            string query = "SELECT ";
            query += "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            query += "SUM(cor_importe) AS cor_importe, ";
            query += "cor_idsucursal, ";
            query += "cor_idarticulo, ";
            query += "cor_nombrearticulo ";
            query += "FROM cortes ";
            query += "WHERE DATE(cor_fecha) >= '" + inicio.ToString("yyyy-MM-dd") + "' ";
            query += "AND DATE(cor_fecha) <= '" + fin.ToString("yyyy-MM-dd") + "' ";
            query += " AND cor_idsucursal = " + idsucursal;
            if (idterminal > 0)
            {
                query += " AND cor_idterminal = " + idterminal;
            }

            query += " GROUP BY ";
            query += " cor_idsucursal, ";
            query += " cor_idarticulo, ";
            query += " cor_nombrearticulo ";
            query += " ORDER BY ";
            query += " cor_importe DESC";

            return ClassC.LeerTablaNubeMy(query);
        }

        /// <summary>
        /// Day-range per-article totals for the listed article ids only, with `art_factor` joined
        /// in from `articulos`.
        /// </summary>
        public DataTable LeerArticulosX(int idsucursal, int idterminal, DateTime inicio, DateTime fin, string listaarticulos)
        {
            string query = "SELECT ";
            query += "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            query += "SUM(cor_importe) AS cor_importe, ";
            query += "cor_idsucursal, ";
            query += "cor_idarticulo, ";
            query += "cor_nombrearticulo, ";
            query += "art_factor ";
            query += "FROM cortes ";

            query += "INNER JOIN articulos ";
            query += "ON cor_idarticulo = art_id ";

            query += "WHERE DATE(cor_fecha) >= '" + inicio.ToString("yyyy-MM-dd") + "' ";
            query += "AND DATE(cor_fecha) <= '" + fin.ToString("yyyy-MM-dd") + "' ";
            query += " AND cor_idsucursal = " + idsucursal;
            query += " AND cor_idarticulo IN(" + ListaEnteros(listaarticulos) + ") ";

            if (idterminal > 0)
            {
                query += " AND cor_idterminal = " + idterminal;
            }

            query += " GROUP BY ";
            query += " cor_idsucursal, ";
            query += " cor_idarticulo, ";
            query += " cor_nombrearticulo, ";
            query += " art_factor ";
            query += " ORDER BY ";
            query += " cor_importe DESC";

            return ClassC.LeerTablaNubeMy(query);
        }

        /// <summary>
        /// Year/month per-article totals for one `filtro1`/`filtro2` pair across every terminal of
        /// the branch, adding total cost and the `cor_umimpresion` column.
        /// </summary>
        public DataTable LeerArticulosXs12am(int idsucursal, int idcla1, int idcla2, int anio, int mes)
        {
            string query = "SELECT ";
            query += "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            query += "SUM(cor_importe) AS cor_importe, ";
            // Cost is summed line by line as units times unit cost. For example, lines of 3 × 10
            // and 2 × 12 give a `cor_costo` of 54. The alias reuses the column name, so callers
            // read a total rather than a unit cost.
            query += "SUM(cor_cantidadunidades * cor_costo) AS cor_costo, ";
            query += "cor_idsucursal, ";
            query += "cor_idarticulo, ";
            query += "cor_nombrearticulo, ";
            query += "cor_umimpresion ";
            query += "FROM cortes ";
            query += "WHERE YEAR(cor_fecha) = " + anio;
            query += " AND cor_idsucursal = " + idsucursal;
            query += " AND cor_idfiltro1 = " + idcla1;
            query += " AND cor_idfiltro2 = " + idcla2;
            if (mes > 0)
            {
                query += " AND MONTH(cor_fecha) = " + mes;
            }

            query += " GROUP BY ";
            query += " cor_idsucursal, ";
            query += " cor_idarticulo, ";
            query += " cor_nombrearticulo, ";
            query += " cor_umimpresion ";
            query += " ORDER BY ";
            query += " cor_importe DESC";

            return ClassC.LeerTablaNubeMy(query);
        }

        /// <summary>
        /// Per-article units, amount and total cost over an inclusive day range, for every terminal
        /// and classification of the branch.
        /// </summary>
        public DataTable LeerArticulosX(int idsucursal, DateTime inicio, DateTime fin)
        {
            string query = "SELECT ";
            query += "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            query += "SUM(cor_importe) AS cor_importe, ";
            query += "SUM(cor_cantidadunidades * cor_costo) AS cor_costo, ";
            query += "cor_idsucursal, ";
            query += "cor_idarticulo, ";
            query += "cor_nombrearticulo, ";
            query += "cor_umimpresion ";
            query += "FROM cortes ";
            query += "WHERE DATE(cor_fecha) >= '" + inicio.ToString("yyyy-MM-dd") + "' ";
            query += " AND DATE(cor_fecha) <= '" + fin.ToString("yyyy-MM-dd") + "' ";
            query += " AND cor_idsucursal = " + idsucursal;
            query += " GROUP BY ";
            query += " cor_idsucursal, ";
            query += " cor_idarticulo, ";
            query += " cor_nombrearticulo, ";
            query += " cor_umimpresion ";
            query += " ORDER BY ";
            query += " cor_importe DESC";

            return ClassC.LeerTablaNubeMy(query);
        }

        /// <summary>
        /// Same as the previous day-range overload, but limited to one `filtro1`/`filtro2` pair.
        /// </summary>
        public DataTable LeerArticulosX(int idsucursal, int idcla1, int idcla2, DateTime inicio, DateTime fin)
        {
            string query = "SELECT ";
            query += "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            query += "SUM(cor_importe) AS cor_importe, ";
            query += "SUM(cor_cantidadunidades * cor_costo) AS cor_costo, ";
            query += "cor_idsucursal, ";
            query += "cor_idarticulo, ";
            query += "cor_nombrearticulo, ";
            query += "cor_umimpresion ";
            query += "FROM cortes ";
            query += "WHERE DATE(cor_fecha) >= '" + inicio.ToString("yyyy-MM-dd") + "' ";
            query += " AND DATE(cor_fecha) <= '" + fin.ToString("yyyy-MM-dd") + "' ";
            query += " AND cor_idsucursal = " + idsucursal;
            query += " AND cor_idfiltro1 = " + idcla1;
            query += " AND cor_idfiltro2 = " + idcla2;
            query += " GROUP BY ";
            query += " cor_idsucursal, ";
            query += " cor_idarticulo, ";
            query += " cor_nombrearticulo, ";
            query += " cor_umimpresion ";
            query += " ORDER BY ";
            query += " cor_importe DESC";

            return ClassC.LeerTablaNubeMy(query);
        }


        // para saber la utilidad por clasificacion
        public DataTable LeerArticulosXUtilidadCla2(int idsucursal, int idterminal, int idcortex)
        {
            // Groups one `cortex` id's lines by the `filtro1`/`filtro2` pair rather than by
            // article. `AppendLine` ends each fragment with a line break, and the `AppendFormat`
            // lines end with a space, so tokens never run together.
            StringBuilder queryBuilder = new StringBuilder();
            queryBuilder.AppendLine("SELECT ");
            queryBuilder.AppendLine("SUM(cor_cantidadunidades) AS cor_cantidadunidades, ");
            queryBuilder.AppendLine("SUM(cor_importe) AS cor_importe, ");
            queryBuilder.AppendLine("SUM(cor_cantidadunidades * cor_costo) AS cor_costo, ");
            // Margin is amount minus units times cost, summed per group. For example, a line with
            // amount 50 and 3 units at cost 10 adds 20 to `cor_utilidad`.
            queryBuilder.AppendLine("SUM(cor_importe - (cor_cantidadunidades * cor_costo)) AS cor_utilidad, ");
            queryBuilder.AppendLine("cor_idfiltro1, ");
            queryBuilder.AppendLine("cor_idfiltro2, ");
            queryBuilder.AppendLine("articulosclasificacion1.fil_nombre AS cor_cla1, ");
            queryBuilder.AppendLine("articulosclasificacion2.fil_nombre as cor_cla2 ");
            queryBuilder.AppendLine("FROM cortes ");

            // Both joins are inner. A line whose `cor_idfiltro1` or `cor_idfiltro2` has no
            // matching `fil_id` in its classification table is left out of every total.
            queryBuilder.AppendLine("INNER JOIN articulosclasificacion1 ");
            queryBuilder.AppendLine("ON cor_idfiltro1 = articulosclasificacion1.fil_id ");

            queryBuilder.AppendLine("INNER JOIN articulosclasificacion2 ");
            queryBuilder.AppendLine("ON cor_idfiltro2 = articulosclasificacion2.fil_id ");

            queryBuilder.AppendFormat("WHERE cor_idsucursal = {0} ", idsucursal);
            // Unlike the other readers, the terminal condition is always added. An `idterminal` of
            // 0 only matches rows stored with terminal 0.
            queryBuilder.AppendFormat("AND cor_idterminal = {0} ", idterminal);
            queryBuilder.AppendFormat("AND cor_idcortex = {0} ", idcortex);
            queryBuilder.AppendLine("GROUP BY ");
            queryBuilder.AppendLine("cor_idfiltro1, ");
            queryBuilder.AppendLine("cor_idfiltro2, ");
            queryBuilder.AppendLine("articulosclasificacion1.fil_nombre, ");
            queryBuilder.AppendLine("articulosclasificacion2.fil_nombre ");
            queryBuilder.AppendLine("ORDER BY ");
            // Groups are ranked by the summed margin alias, highest first.
            queryBuilder.AppendLine("cor_utilidad DESC;");

            return ClassC.LeerTablaNubeMy(queryBuilder.ToString());
        }

        /// <summary>
        /// Year/month per-article totals, including cost, for the listed ids. It adds `art_codigo`
        /// and `art_codigoalterno` from `articulos`, all of which are part of the grouping.
        /// </summary>
        public DataTable LeerArticulosXFiltroEspecial(int idsucursal, int anio, int mes, string Articulos)
        {
            //el mes puede ser 0 para ver todo el año
            string query = "SELECT ";
            query += "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            query += "SUM(cor_importe) AS cor_importe, ";
            query += "SUM(cor_cantidadunidades * cor_costo) AS cor_costo, ";
            query += "cor_idsucursal, ";
            query += "cor_idarticulo, ";
            query += "cor_nombrearticulo, ";
            query += "cor_umimpresion, ";
            query += "art_codigo, ";
            query += "art_codigoalterno ";
            query += "FROM cortes ";

            query += "INNER JOIN articulos ";
            query += "ON cor_idarticulo = art_id ";

            query += "WHERE YEAR(cor_fecha) = " + anio;
            query += " AND cor_idsucursal = " + idsucursal;
            query += " AND cor_idarticulo IN(" + ListaEnteros(Articulos) + ") ";
            if (mes > 0)
            {
                query += " AND MONTH(cor_fecha) = " + mes;
            }

            query += " GROUP BY ";
            query += " cor_idsucursal, ";
            query += " cor_idarticulo, ";
            query += " cor_nombrearticulo, ";
            query += " cor_umimpresion, ";
            query += " art_codigo, ";
            query += " art_codigoalterno ";
            query += " ORDER BY ";
            query += " cor_importe DESC";

            return ClassC.LeerTablaNubeMy(query);
        }

        /// <summary>
        /// Day-range version of the listed-article query, with the same cost, code and
        /// alternate-code columns and the same inner join on `articulos`.
        /// </summary>
        public DataTable LeerArticulosXFiltroEspecial(int idsucursal, DateTime inicio, DateTime fin, string Articulos)
        {
            string query = "SELECT ";
            query += "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            query += "SUM(cor_importe) AS cor_importe, ";
            query += "SUM(cor_cantidadunidades * cor_costo) AS cor_costo, ";
            query += "cor_idsucursal, ";
            query += "cor_idarticulo, ";
            query += "cor_nombrearticulo, ";
            query += "cor_umimpresion, ";
            query += "art_codigo, ";
            query += "art_codigoalterno ";
            query += "FROM cortes ";


            query += "INNER JOIN articulos ";
            query += "ON cor_idarticulo = art_id ";

            query += "WHERE DATE(cor_fecha) >= '" + inicio.ToString("yyyy-MM-dd") + "' ";
            query += "AND DATE(cor_fecha) <= '" + fin.ToString("yyyy-MM-dd") + "' ";
            query += " AND cor_idsucursal = " + idsucursal;
            query += " AND cor_idarticulo IN(" + ListaEnteros(Articulos) + ") ";

            query += " GROUP BY ";
            query += " cor_idsucursal, ";
            query += " cor_idarticulo, ";
            query += " cor_nombrearticulo, ";
            query += " cor_umimpresion, ";
            query += " art_codigo, ";
            query += " art_codigoalterno ";
            query += " ORDER BY ";
            query += " cor_importe DESC";

            return ClassC.LeerTablaNubeMy(query);
        }

        /// <summary>
        /// Per-article units, amount and cost for one branch. The period, an optional `temp_idcla2`
        /// set from `dtClas` and an optional article list are all chosen by the arguments.
        /// </summary>
        public System.Data.DataTable LeerXutilidadArticulos(int idsucursal, Boolean xmes, int anio, int mes, DateTime inicio, DateTime fin, System.Data.DataTable dtClas, string articulos)
        {
            string query = "SELECT ";
            query += "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            query += "SUM(cor_importe) AS cor_importe, ";
            query += "SUM(cor_cantidadunidades * cor_costo) AS cor_costo, ";
            query += "cor_idsucursal, ";
            query += "cor_idarticulo, ";
            query += "cor_nombrearticulo, ";
            query += "cor_umimpresion ";
            query += "FROM cortes ";
            query += "WHERE cor_idsucursal = " + idsucursal;
            // When `xmes` is true, `anio`/`mes` decide the period and `inicio`/`fin` are ignored.
            // When it is false, only the inclusive day range is used.
            if (xmes == true)
            {
                query += " AND YEAR(cor_fecha) = " + anio;
                if (mes > 0)
                {
                    query += " AND MONTH(cor_fecha) = " + mes;
                }
            }
            else
            {
                // The range is wrapped in parentheses as a single condition. It is joined with
                // AND, so it groups the same rows either way.
                query += " AND (DATE(cor_fecha) >= '" + inicio.ToString("yyyy-MM-dd") + "' ";
                query += " AND DATE(cor_fecha) <= '" + fin.ToString("yyyy-MM-dd") + "') ";
            }
            if (ClassAb.DatatableWhithRows(dtClas))
            {
                // Starting the list with "0" means it never begins with a comma. For example, rows
                // 5 and 8 give IN(0,5,8). It also means lines with `cor_idfiltro2` 0 always pass
                // this filter.
                string clasificaciones = "0";
                foreach (DataRow row in dtClas.Rows)
                {
                    // Each row must have a `temp_idcla2` value that `Convert.ToInt32` accepts, or
                    // the call throws before any query is sent.
                    clasificaciones += "," + Convert.ToInt32(row["temp_idcla2"]);
                }
                query += " AND cor_idfiltro2 IN(" + clasificaciones + ") ";
            }

            // `articulos` must not be null, since `Trim` is called on it. A blank string leaves
            // out the article filter entirely.
            if (articulos.Trim().Length > 0)
            {
                query += " AND cor_idarticulo IN(" + ListaEnteros(articulos) + ") ";
            }
            query += " GROUP BY ";
            query += " cor_idsucursal, ";
            query += " cor_idarticulo, ";
            query += " cor_nombrearticulo, ";
            query += " cor_umimpresion ";
            query += " ORDER BY ";
            query += " cor_importe DESC";

            return ClassC.LeerTablaNubeMy(query);
        }

        /// <summary>
        /// Totals per `cor_idfiltro1` only, without article detail, for one branch and period. It
        /// can be restricted to the `temp_idcla1` values in `dtClas`.
        /// </summary>
        public System.Data.DataTable LeerXutilidadFamilias(int idsucursal, Boolean xmes, int anio, int mes, DateTime inicio, DateTime fin, System.Data.DataTable dtClas)
        {
            string query = "SELECT ";
            query += "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            query += "SUM(cor_importe) AS cor_importe, ";
            query += "SUM(cor_cantidadunidades * cor_costo) AS cor_costo, ";
            query += "cor_idsucursal, ";
            query += "cor_idfiltro1 ";
            query += "FROM cortes ";
            query += "WHERE cor_idsucursal = " + idsucursal;
            if (xmes == true)
            {
                query += " AND YEAR(cor_fecha) = " + anio;
                if (mes > 0)
                {
                    query += " AND MONTH(cor_fecha) = " + mes;
                }
            }
            else
            {
                query += " AND DATE(cor_fecha) >= '" + inicio.ToString("yyyy-MM-dd") + "' ";
                query += " AND DATE(cor_fecha) <= '" + fin.ToString("yyyy-MM-dd") + "' ";
            }
            if (ClassAb.DatatableWhithRows(dtClas))
            {
                string clasificaciones = "0";
                foreach (DataRow row in dtClas.Rows)
                {
                    // Same seeding as the other classification lists, but reading `temp_idcla1`
                    // and filtering `cor_idfiltro1`. IN(0, …) always admits `filtro1` 0.
                    clasificaciones += "," + Convert.ToInt32(row["temp_idcla1"]);
                }
                query += " AND cor_idfiltro1 IN(" + clasificaciones + ") ";
            }

            query += " GROUP BY ";
            query += " cor_idsucursal, ";
            query += " cor_idfiltro1 ";
            query += " ORDER BY ";
            query += " cor_importe DESC";

            return ClassC.LeerTablaNubeMy(query);
        }

        /// <summary>
        /// Totals per `filtro1`/`filtro2` pair for one branch and period. It can be restricted to
        /// the `temp_idcla2` values in `dtClas`.
        /// </summary>
        public System.Data.DataTable LeerXutilidadDepartamentos(int idsucursal, Boolean xmes, int anio, int mes, DateTime inicio, DateTime fin, System.Data.DataTable dtClas)
        {
            string query = "SELECT ";
            query += "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            query += "SUM(cor_importe) AS cor_importe, ";
            query += "SUM(cor_cantidadunidades * cor_costo) AS cor_costo, ";
            // The name columns are not in the GROUP BY, so MAX picks one name per pair. If a
            // pair's lines carry different names, the alphabetically greatest one is shown.
            query += "MAX(cor_nombrefiltro1) AS cor_nombrefiltro1, ";
            query += "MAX(cor_nombrefiltro2) AS cor_nombrefiltro2, ";
            query += "cor_idsucursal, ";
            query += "cor_idfiltro1, ";
            query += "cor_idfiltro2 ";
            query += "FROM cortes ";
            query += "WHERE cor_idsucursal = " + idsucursal;
            if (xmes == true)
            {
                query += " AND YEAR(cor_fecha) = " + anio;
                if (mes > 0)
                {
                    query += " AND MONTH(cor_fecha) = " + mes;
                }
            }
            else
            {
                query += " AND (DATE(cor_fecha) >= '" + inicio.ToString("yyyy-MM-dd") + "' ";
                query += " AND DATE(cor_fecha) <= '" + fin.ToString("yyyy-MM-dd") + "') ";
            }
            if (ClassAb.DatatableWhithRows(dtClas))
            {
                string clasificaciones = "0";
                foreach (DataRow row in dtClas.Rows)
                {
                    clasificaciones += "," + Convert.ToInt32(row["temp_idcla2"]);
                }
                query += " AND cor_idfiltro2 IN(" + clasificaciones + ") ";
            }
            query += " GROUP BY ";
            query += " cor_idsucursal, ";
            query += " cor_idfiltro1, ";
            query += " cor_idfiltro2 ";
            query += " ORDER BY ";
            // These names resolve to the MAX aliases. Rows are sorted alphabetically by the first
            // name, then the second, and within equal names by summed amount, largest first.
            query += " cor_nombrefiltro1 ASC, ";
            query += " cor_nombrefiltro2 ASC, ";
            query += " cor_importe DESC";

            return ClassC.LeerTablaNubeMy(query);
        }
    }
}
