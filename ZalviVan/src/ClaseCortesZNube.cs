/*
 * Builds read-only SQL SELECT statements over closing records (the cortesz table) and their detail
 * tables: articles, classifications, customers, sellers, cashiers, taxes, payment forms, cash
 * entries and withdrawals, payments, vouchers and deposits. Most methods concatenate integer ids,
 * formatted dates or filtered id lists into the statement text. They then hand the text to
 * LeerTablaNube, which returns a DataTable, or LeerDecimalNube, which returns a Decimal, on the
 * class's claseConexion instance. The methods share no mutable state beyond the two helper
 * instances created per object, and need no call order. The one link is LeerFormaPagoZTotalBase,
 * which only returns text that seven wrappers then pass to LeerDecimalNube. Most queries scope
 * rows to one closing id and one branch, and add a terminal condition only when idterminal is
 * greater than zero.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Security.Cryptography;

namespace ZalviVan
{
    /// <summary>
    /// Groups the closing-report queries. An instance holds its own helper objects, so several
    /// instances can exist side by side without sharing them.
    /// </summary>
    public class claseCortesZNube
    {
        /// <summary>
        /// Used by one method only, the LeerCortesZ overload that takes a string, to turn that
        /// string into an Int32 through Int32v0.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        /// <summary>
        /// Runs every statement this class builds. Statements that return rows go through
        /// LeerTablaNube, and single totals go through LeerDecimalNube.
        /// </summary>
        claseConexion ClassC = new claseConexion();

        /// <summary>
        /// Does nothing itself. Both helper fields are already created by their initializers before
        /// this body runs.
        /// </summary>
        public claseCortesZNube()
        {

        }
        /// <summary>
        /// Keeps only digits, commas, hyphens and spaces from a comma-separated id list, dropping
        /// every other character. The result is placed between the parentheses of an IN(...)
        /// condition by the methods that take a list.
        /// </summary>
        private static String FiltrarListaIds(String lista)
        {
            // A null list is returned as null, without the loop running.
            if (lista == null)
            {
                return lista;
            }
            System.Text.StringBuilder limpia = new System.Text.StringBuilder();
            // Copies the kept characters in their original order into a new builder, so the input
            // string itself is not changed.
            foreach (char c in lista)
            {
                // Example: "12, 7a-3;x" keeps 1, 2, comma, space, 7, hyphen and 3, giving "12,
                // 7-3".
                if ((c >= '0' && c <= '9') || c == ',' || c == '-' || c == ' ')
                {
                    limpia.Append(c);
                }
            }
            return limpia.ToString();
        }
        /// <summary>
        /// Returns the newest closing row for one branch and terminal, selecting all columns. If
        /// that pair has no closings, the subquery yields NULL, no corz_id equals it, and the table
        /// comes back with no rows.
        /// </summary>
        public DataTable LeerCorteZMaximo(int idsucursal, int idterminal)
        {
            String sentenciaSQL = "SELECT * ";
            sentenciaSQL = sentenciaSQL + "FROM cortesz ";
            // The subquery takes the highest corz_id among the rows of this idsucursal and
            // idterminal, so the latest closing of that branch and terminal comes back.
            sentenciaSQL = sentenciaSQL + "WHERE corz_id = (SELECT MAX(corz_id) FROM cortesz WHERE corz_idsucursal = " + idsucursal.ToString() + " AND corz_idterminal = " + idterminal.ToString() + ") ";
            // The outer branch and terminal conditions repeat the subquery's filter. The returned
            // row must therefore belong to the same pair, even if the same corz_id exists for
            // another branch or terminal.
            sentenciaSQL = sentenciaSQL + " AND corz_idsucursal = " + idsucursal.ToString();
            sentenciaSQL = sentenciaSQL + " AND corz_idterminal = " + idterminal.ToString();

            return ClassC.LeerTablaNube(sentenciaSQL);
        }
        /// <summary>
        /// Reads one closing by its id, its branch and its terminal. All three must match, so a
        /// correct id paired with the wrong branch or terminal returns no rows.
        /// </summary>
        public DataTable LeerCorteZSingle(int idsucursal, int idterminal, int idcortez)
        {
            String sentenciaSQL = "SELECT * ";
            sentenciaSQL = sentenciaSQL + "FROM cortesz ";
            sentenciaSQL = sentenciaSQL + "WHERE corz_id = " + idcortez.ToString();
            sentenciaSQL = sentenciaSQL + " AND corz_idsucursal = " + idsucursal.ToString();
            sentenciaSQL = sentenciaSQL + " AND corz_idterminal = " + idterminal.ToString();

            return ClassC.LeerTablaNube(sentenciaSQL);
        }
        /// <summary>
        /// Lists a branch's closings for a year, and optionally for a month and terminal, newest id
        /// first.
        /// </summary>
        public DataTable LeerCortesZ(int idsucursal, int idterminal, int anio, int mes)
        {
            String sentenciaSQL = "SELECT * ";
            sentenciaSQL = sentenciaSQL + "FROM cortesz ";
            // The year is tested on corz_horainicio, so a closing is counted in the year its
            // period started, even if it ended in the next one.
            sentenciaSQL = sentenciaSQL + "WHERE YEAR(corz_horainicio) = " + anio.ToString();
            // A mes of zero or less drops the month condition, so the whole year is returned.
            // Example: anio 2000 with mes 3 keeps March closings only; with mes 0 it keeps all
            // twelve months.
            if (mes > 0)
            {
                sentenciaSQL = sentenciaSQL + " AND MONTH(corz_horainicio) = " + mes.ToString();
            }
            sentenciaSQL = sentenciaSQL + " AND corz_idsucursal = " + idsucursal.ToString();
            // When idterminal is zero or negative, no terminal condition is added, and closings
            // from every terminal of the branch are mixed in the result.
            if (idterminal > 0)
            {
                sentenciaSQL = sentenciaSQL + " AND corz_idterminal = " + idterminal.ToString();
            }
            // Sorting by corz_id descending puts the highest id first, which callers can read as
            // the newest closing.
            sentenciaSQL = sentenciaSQL + " ORDER BY corz_id DESC";
            return ClassC.LeerTablaNube(sentenciaSQL);
        }
        /// <summary>
        /// Looks up closings whose id equals the number in letra, optionally limited to one
        /// terminal. It can also return one page of the descending list.
        /// </summary>
        public DataTable LeerCortesZ(int idsucursal, int idterminal, string letra, bool limite, int inicio, int tamanio)
        {
            // letra goes through Int32v0 before it is used. Only the resulting integer reaches the
            // statement, never the raw text.
            Int32 corz_id = ClassAb.Int32v0(letra);
            String sentenciaSQL = "SELECT * ";
            sentenciaSQL = sentenciaSQL + "FROM cortesz ";
            // The test is an exact equality on corz_id, so at most the rows carrying that single
            // id can match, narrowed further by branch and terminal.
            sentenciaSQL = sentenciaSQL + "WHERE corz_id = " + corz_id.ToString();
            sentenciaSQL = sentenciaSQL + " AND corz_idsucursal = " + idsucursal.ToString();
            if (idterminal > 0)
            {
                sentenciaSQL = sentenciaSQL + " AND corz_idterminal = " + idterminal.ToString();
            }
            // The ORDER BY is placed before the optional OFFSET/FETCH, which requires an ordering
            // to page over. Moving the paging clause above it would break the statement.
            sentenciaSQL = sentenciaSQL + " ORDER BY corz_id DESC ";
            // When limite is true, inicio rows are skipped and up to tamanio rows are returned.
            // Example: inicio 20 and tamanio 10 return the 21st to 30th rows of the descending
            // list. When limite is false, both numbers are ignored.
            if (limite)
            {
                sentenciaSQL = sentenciaSQL + " OFFSET " + inicio.ToString() + " ROWS ";
                sentenciaSQL = sentenciaSQL + " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }

            return ClassC.LeerTablaNube(sentenciaSQL);
        }
        /// <summary>
        /// Lists a branch's closings whose start time falls between two calendar days, both
        /// included, newest id first.
        /// </summary>
        public DataTable LeerCortesZ(int idsucursal, int idterminal, DateTime inicio, DateTime fin)
        {
            String sentenciaSQL = "SELECT * ";
            sentenciaSQL = sentenciaSQL + "FROM cortesz ";

            sentenciaSQL = sentenciaSQL + "WHERE corz_idsucursal = " + idsucursal.ToString();
            // Only the date part of inicio is written ("yyyy-MM-dd"), so the lower bound is that
            // day at midnight whatever time the DateTime carried.
            sentenciaSQL = sentenciaSQL + " AND (corz_horainicio BETWEEN '" + inicio.ToString("yyyy-MM-dd") + "' ";
            // The upper bound is fin's date followed by 23:59:59. A range whose two ends fall on
            // the same day therefore covers that day from midnight to the last whole second.
            sentenciaSQL = sentenciaSQL + " AND '" + fin.ToString("yyyy-MM-dd") + " 23:59:59') ";

            // A terminal is added only for positive idterminal values; otherwise every terminal of
            // the branch falls within the range.
            if (idterminal > 0)
            {
                sentenciaSQL = sentenciaSQL + " AND corz_idterminal = " + idterminal.ToString();
            }

            sentenciaSQL = sentenciaSQL + " ORDER BY corz_id DESC";

            return ClassC.LeerTablaNube(sentenciaSQL);
        }
        /// <summary>
        /// Summarises the articles of one closing, restricted to one pair of classification ids
        /// (cor_idfiltro1 and cor_idfiltro2). It returns one row per article with summed units and
        /// amount and the highest unit price seen.
        /// </summary>
        public DataTable LeerArticulosZ(int idsucursal, int idterminal, int idcortez, int idcla1, int idcla2)
        {

            String sentenciaSQL = "SELECT ";
            // Units and amounts are added across all detail rows of the same article. The price is
            // taken with MAX, because several rows may carry different prices and the grouped row
            // can hold only one.
            sentenciaSQL = sentenciaSQL + "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            sentenciaSQL = sentenciaSQL + "MAX(cor_precio) AS cor_precio, ";
            sentenciaSQL = sentenciaSQL + "SUM(cor_importe) AS cor_importe, ";
            sentenciaSQL = sentenciaSQL + "cor_idsucursal, ";
            sentenciaSQL = sentenciaSQL + "cor_idarticulo, ";
            sentenciaSQL = sentenciaSQL + "cor_nombrearticulo, ";
            sentenciaSQL = sentenciaSQL + "cor_umimpresion ";
            sentenciaSQL = sentenciaSQL + "FROM cortes ";

            // The closing id is the first condition. Without it, rows from every closing of the
            // branch would be summed together.
            sentenciaSQL = sentenciaSQL + "WHERE cor_idcortez = " + idcortez.ToString();
            sentenciaSQL = sentenciaSQL + " AND cor_idsucursal = " + idsucursal.ToString();
            // Both classification ids are required to match exactly, so passing zero for either
            // one matches only rows stored with zero there.
            sentenciaSQL = sentenciaSQL + " AND cor_idfiltro1 = " + idcla1.ToString();
            sentenciaSQL = sentenciaSQL + " AND cor_idfiltro2 = " + idcla2.ToString();
            if (idterminal > 0)
            {
                sentenciaSQL = sentenciaSQL + " AND cor_idterminal = " + idterminal.ToString();
            }

            // GROUP BY lists every selected column that is not aggregated: branch, article id,
            // name and print unit. Removing one while it is still selected makes the statement
            // invalid. Adding a column here splits an article into more rows.
            sentenciaSQL = sentenciaSQL + " GROUP BY ";
            sentenciaSQL = sentenciaSQL + " cor_idsucursal, ";
            sentenciaSQL = sentenciaSQL + " cor_idarticulo, ";
            sentenciaSQL = sentenciaSQL + " cor_nombrearticulo, ";
            sentenciaSQL = sentenciaSQL + " cor_umimpresion ";

            sentenciaSQL = sentenciaSQL + " ORDER BY ";
            // cor_importe here resolves to the summed alias from the select list, so articles are
            // ranked by their total amount, largest first.
            sentenciaSQL = sentenciaSQL + " cor_importe DESC";

            return ClassC.LeerTablaNube(sentenciaSQL);
        }
        /// <summary>
        /// Works like the classification overload above, but is limited to the article ids in
        /// listaarticulos and adds each article's art_factor from the articulos table.
        /// </summary>
        public DataTable LeerArticulosZ(int idsucursal, int idterminal, int idcortez, int idcla1, int idcla2, String listaarticulos)
        {
            String sentenciaSQL = "SELECT ";
            sentenciaSQL = sentenciaSQL + "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            sentenciaSQL = sentenciaSQL + "MAX(cor_precio) AS cor_precio, ";
            sentenciaSQL = sentenciaSQL + "SUM(cor_importe) AS cor_importe, ";
            sentenciaSQL = sentenciaSQL + "cor_idsucursal, ";
            sentenciaSQL = sentenciaSQL + "cor_idarticulo, ";
            sentenciaSQL = sentenciaSQL + "cor_nombrearticulo, ";
            sentenciaSQL = sentenciaSQL + "cor_umimpresion, ";
            sentenciaSQL = sentenciaSQL + "art_factor ";
            sentenciaSQL = sentenciaSQL + "FROM cortes ";
            // Because the join is INNER, a detail row whose cor_idarticulo has no matching art_id
            // in articulos is left out of the sums entirely.
            sentenciaSQL = sentenciaSQL + "INNER JOIN articulos ";
            sentenciaSQL = sentenciaSQL + "ON cor_idarticulo = art_id ";

            sentenciaSQL = sentenciaSQL + "WHERE cor_idcortez = " + idcortez.ToString();
            sentenciaSQL = sentenciaSQL + " AND cor_idsucursal = " + idsucursal.ToString();
            sentenciaSQL = sentenciaSQL + " AND cor_idfiltro1 = " + idcla1.ToString();
            sentenciaSQL = sentenciaSQL + " AND cor_idfiltro2 = " + idcla2.ToString();
            // The caller's list is reduced by FiltrarListaIds before it is placed inside IN(...).
            // Example: "5,9,14" yields rows for articles 5, 9 and 14 only.
            sentenciaSQL = sentenciaSQL + " AND cor_idarticulo IN(" + FiltrarListaIds(listaarticulos) + ") ";
            if (idterminal > 0)
            {
                sentenciaSQL = sentenciaSQL + " AND cor_idterminal = " + idterminal.ToString();
            }

            sentenciaSQL = sentenciaSQL + " GROUP BY ";
            sentenciaSQL = sentenciaSQL + " cor_idsucursal, ";
            sentenciaSQL = sentenciaSQL + " cor_idarticulo, ";
            sentenciaSQL = sentenciaSQL + " cor_nombrearticulo, ";
            sentenciaSQL = sentenciaSQL + " cor_umimpresion, ";
            // art_factor must be grouped as well because it is selected without an aggregate. Each
            // article is expected to have one factor, otherwise its row would be split.
            sentenciaSQL = sentenciaSQL + " art_factor ";

            sentenciaSQL = sentenciaSQL + " ORDER BY ";
            sentenciaSQL = sentenciaSQL + " cor_importe DESC";

            return ClassC.LeerTablaNube(sentenciaSQL);
        }
        /// <summary>
        /// Summarises all articles of one closing, without classification filters, price or print
        /// unit. It returns summed units and amount per article, largest amount first.
        /// </summary>
        public DataTable LeerArticulosZ(int idsucursal, int idterminal, int idcortez)
        {

            String sentenciaSQL = "SELECT ";
            sentenciaSQL = sentenciaSQL + "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            sentenciaSQL = sentenciaSQL + "SUM(cor_importe) AS cor_importe, ";
            sentenciaSQL = sentenciaSQL + "cor_idsucursal, ";
            sentenciaSQL = sentenciaSQL + "cor_idarticulo, ";
            sentenciaSQL = sentenciaSQL + "cor_nombrearticulo ";
            sentenciaSQL = sentenciaSQL + "FROM cortes ";

            sentenciaSQL = sentenciaSQL + "WHERE cor_idcortez = " + idcortez.ToString();
            sentenciaSQL = sentenciaSQL + " AND cor_idsucursal = " + idsucursal.ToString();
            if (idterminal > 0)
            {
                sentenciaSQL = sentenciaSQL + " AND cor_idterminal = " + idterminal.ToString();
            }

            sentenciaSQL = sentenciaSQL + " GROUP BY ";
            sentenciaSQL = sentenciaSQL + " cor_idsucursal, ";
            sentenciaSQL = sentenciaSQL + " cor_idarticulo, ";
            sentenciaSQL = sentenciaSQL + " cor_nombrearticulo ";

            sentenciaSQL = sentenciaSQL + " ORDER BY ";
            sentenciaSQL = sentenciaSQL + " cor_importe DESC";

            return ClassC.LeerTablaNube(sentenciaSQL);
        }
        /// <summary>
        /// Sums units and amount per article for the listed article ids within one closing, adding
        /// art_factor from the articulos table. It has no classification filter.
        /// </summary>
        public DataTable LeerArticulosZ(int idsucursal, int idterminal, int idcortez, String listaarticulos)
        {
            String sentenciaSQL = "SELECT ";
            sentenciaSQL = sentenciaSQL + "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            sentenciaSQL = sentenciaSQL + "SUM(cor_importe) AS cor_importe, ";
            sentenciaSQL = sentenciaSQL + "cor_idsucursal, ";
            sentenciaSQL = sentenciaSQL + "cor_idarticulo, ";
            sentenciaSQL = sentenciaSQL + "cor_nombrearticulo, ";
            sentenciaSQL = sentenciaSQL + "art_factor ";
            sentenciaSQL = sentenciaSQL + "FROM cortes ";
            sentenciaSQL = sentenciaSQL + "INNER JOIN articulos ";
            sentenciaSQL = sentenciaSQL + "ON cor_idarticulo = art_id ";

            sentenciaSQL = sentenciaSQL + "WHERE cor_idcortez = " + idcortez.ToString();
            sentenciaSQL = sentenciaSQL + " AND cor_idsucursal = " + idsucursal.ToString();
            // Characters other than digits, commas, hyphens and spaces are removed from
            // listaarticulos before it reaches the IN list.
            sentenciaSQL = sentenciaSQL + " AND cor_idarticulo IN(" + FiltrarListaIds(listaarticulos) + ") ";
            if (idterminal > 0)
            {
                sentenciaSQL = sentenciaSQL + " AND cor_idterminal = " + idterminal.ToString();
            }

            sentenciaSQL = sentenciaSQL + " GROUP BY ";
            sentenciaSQL = sentenciaSQL + " cor_idsucursal, ";
            sentenciaSQL = sentenciaSQL + " cor_idarticulo, ";
            sentenciaSQL = sentenciaSQL + " cor_nombrearticulo, ";
            sentenciaSQL = sentenciaSQL + " art_factor ";

            sentenciaSQL = sentenciaSQL + " ORDER BY ";
            sentenciaSQL = sentenciaSQL + " cor_importe DESC";

            return ClassC.LeerTablaNube(sentenciaSQL);
        }
        /// <summary>
        /// Computes sales, cost and profit per pair of classifications for one closing, with the
        /// classification names joined in. The pairs are sorted from most to least profitable.
        /// </summary>
        public DataTable LeerArticulosZUtilidadCla2(int idsucursal, int idterminal, int idcortez)
        {

            System.Text.StringBuilder sentenciaSQL = new System.Text.StringBuilder();

            sentenciaSQL.AppendLine("SELECT ");
            sentenciaSQL.AppendLine("SUM(cor_cantidadunidades) AS cor_cantidadunidades, ");
            sentenciaSQL.AppendLine("SUM(cor_importe) AS cor_importe, ");
            // Cost is rebuilt per detail row as units times unit cost and then summed. Profit is
            // the amount minus that cost. Example: 3 units at cost 10 with amount 45 give cost 30
            // and profit 15.
            sentenciaSQL.AppendLine("SUM(cor_cantidadunidades * cor_costo) AS cor_costo, ");
            sentenciaSQL.AppendLine("SUM(cor_importe - (cor_cantidadunidades * cor_costo)) AS cor_utilidad, ");
            sentenciaSQL.AppendLine("cor_idfiltro1, ");
            sentenciaSQL.AppendLine("cor_idfiltro2, ");
            sentenciaSQL.AppendLine("articulosclasificacion1.fil_nombre AS cor_cla1, ");
            sentenciaSQL.AppendLine("articulosclasificacion2.fil_nombre as cor_cla2 ");
            sentenciaSQL.AppendLine("FROM cortes ");

            // Both classification joins are INNER, so detail rows whose filter ids have no
            // matching fil_id in either table are dropped from the totals.
            sentenciaSQL.AppendLine("INNER JOIN articulosclasificacion1 ");
            sentenciaSQL.AppendLine("ON cor_idfiltro1 = articulosclasificacion1.fil_id ");

            sentenciaSQL.AppendLine("INNER JOIN articulosclasificacion2 ");
            sentenciaSQL.AppendLine("ON cor_idfiltro2 = articulosclasificacion2.fil_id ");

            // Unlike most methods here, branch, terminal and closing are all required conditions.
            // An idterminal of zero matches only rows stored with terminal zero, not every
            // terminal.
            sentenciaSQL.AppendFormat("WHERE cor_idsucursal = {0} ", idsucursal);
            sentenciaSQL.AppendFormat("AND cor_idterminal = {0} ", idterminal);
            sentenciaSQL.AppendFormat("AND cor_idcortez = {0} ", idcortez);

            // The names are grouped together with the ids because they are selected without an
            // aggregate. Each id pair with its two names forms one result row.
            sentenciaSQL.AppendLine("GROUP BY ");
            sentenciaSQL.AppendLine("cor_idfiltro1, ");
            sentenciaSQL.AppendLine("cor_idfiltro2, ");
            sentenciaSQL.AppendLine("articulosclasificacion1.fil_nombre, ");
            sentenciaSQL.AppendLine("articulosclasificacion2.fil_nombre ");

            sentenciaSQL.AppendLine("ORDER BY ");
            // Sorts by the profit alias, highest first. The trailing semicolon ends the statement
            // text.
            sentenciaSQL.AppendLine("cor_utilidad DESC;");

            return ClassC.LeerTablaNube(sentenciaSQL.ToString());
        }
        /// <summary>
        /// Returns each first-level classification id that appears at least once in one closing's
        /// detail rows, each id once, with no totals and no set order.
        /// </summary>
        public DataTable LeerCla1ZDiferentes(int idsucursal, int idterminal, int idcortez)
        {
            String sentenciaSQL = "SELECT DISTINCT ";
            sentenciaSQL = sentenciaSQL + "cor_idfiltro1 ";

            sentenciaSQL = sentenciaSQL + "FROM cortes ";

            sentenciaSQL = sentenciaSQL + "WHERE cor_idcortez = " + idcortez.ToString();
            sentenciaSQL = sentenciaSQL + " AND cor_idsucursal = " + idsucursal.ToString();
            // Zero or a negative idterminal leaves out this condition, so classifications from any
            // terminal of the branch are listed.
            if (idterminal > 0)
            {
                sentenciaSQL = sentenciaSQL + " AND cor_idterminal = " + idterminal.ToString();
            }

            return ClassC.LeerTablaNube(sentenciaSQL);
        }
        /// <summary>
        /// Totals the amount per first-level classification for one closing, largest total first.
        /// </summary>
        public DataTable LeerCla1Z(int idsucursal, int idterminal, int idcortez)
        {
            String sentenciaSQL = "SELECT ";
            sentenciaSQL = sentenciaSQL + "cor_idfiltro1, ";
            sentenciaSQL = sentenciaSQL + "SUM(cor_importe) AS cor_importe ";
            sentenciaSQL = sentenciaSQL + "FROM cortes ";

            sentenciaSQL = sentenciaSQL + "WHERE cor_idcortez = " + idcortez.ToString();
            sentenciaSQL = sentenciaSQL + " AND cor_idsucursal = " + idsucursal.ToString();
            if (idterminal > 0)
            {
                sentenciaSQL = sentenciaSQL + " AND cor_idterminal = " + idterminal.ToString();
            }

            // Grouping only by cor_idfiltro1 merges all second-level classifications and articles
            // under each first-level id.
            sentenciaSQL = sentenciaSQL + " GROUP BY cor_idfiltro1 ";


            sentenciaSQL = sentenciaSQL + " ORDER BY cor_importe DESC";

            return ClassC.LeerTablaNube(sentenciaSQL);
        }
        /// <summary>
        /// Lists the distinct second-level classification ids found under one first-level id within
        /// a closing. This supports a drill-down from the first level to the second.
        /// </summary>
        public DataTable LeerCla2ZDiferentes(int idsucursal, int idterminal, int idcortez, int idcla1)
        {
            String sentenciaSQL = "SELECT DISTINCT ";
            sentenciaSQL = sentenciaSQL + "cor_idfiltro2 ";
            sentenciaSQL = sentenciaSQL + "FROM cortes ";

            sentenciaSQL = sentenciaSQL + "WHERE cor_idcortez = " + idcortez.ToString();
            sentenciaSQL = sentenciaSQL + " AND cor_idsucursal = " + idsucursal.ToString();
            // The first-level id must match exactly, so only second-level ids that co-occur with
            // idcla1 are returned.
            sentenciaSQL = sentenciaSQL + " AND cor_idfiltro1 = " + idcla1.ToString();

            if (idterminal > 0)
            {
                sentenciaSQL = sentenciaSQL + " AND cor_idterminal = " + idterminal.ToString();
            }

            return ClassC.LeerTablaNube(sentenciaSQL);
        }
        /// <summary>
        /// Totals amount per second-level classification inside one first-level classification of a
        /// closing, largest total first.
        /// </summary>
        public DataTable LeerCla2Z(int idsucursal, int idterminal, int idcortez, int idcla1)
        {
            String sentenciaSQL = "SELECT ";

            sentenciaSQL = sentenciaSQL + "cor_idfiltro2, ";
            sentenciaSQL = sentenciaSQL + "SUM(cor_importe) AS cor_importe ";
            sentenciaSQL = sentenciaSQL + "FROM cortes ";

            sentenciaSQL = sentenciaSQL + "WHERE cor_idcortez = " + idcortez.ToString();
            sentenciaSQL = sentenciaSQL + " AND cor_idfiltro1 = " + idcla1.ToString();
            sentenciaSQL = sentenciaSQL + " AND cor_idsucursal = " + idsucursal.ToString();

            if (idterminal > 0)
            {
                sentenciaSQL = sentenciaSQL + " AND cor_idterminal = " + idterminal.ToString();
            }

            sentenciaSQL = sentenciaSQL + " GROUP BY ";
            sentenciaSQL = sentenciaSQL + " cor_idfiltro2 ";

            sentenciaSQL = sentenciaSQL + " ORDER BY ";

            sentenciaSQL = sentenciaSQL + " cor_importe DESC";

            return ClassC.LeerTablaNube(sentenciaSQL);
        }
        /// <summary>
        /// Totals amount for every pair of first- and second-level classifications in a closing.
        /// Rows are ordered by first-level id, then by total within it.
        /// </summary>
        public DataTable LeerCla2Z(int idsucursal, int idterminal, int idcortez)
        {
            String sentenciaSQL = "SELECT ";

            sentenciaSQL = sentenciaSQL + "cor_idfiltro1, ";
            sentenciaSQL = sentenciaSQL + "cor_idfiltro2, ";
            sentenciaSQL = sentenciaSQL + "SUM(cor_importe) AS cor_importe ";
            sentenciaSQL = sentenciaSQL + "FROM cortes ";

            sentenciaSQL = sentenciaSQL + "WHERE cor_idcortez = " + idcortez.ToString();
            sentenciaSQL = sentenciaSQL + " AND cor_idsucursal = " + idsucursal.ToString();

            if (idterminal > 0)
            {
                sentenciaSQL = sentenciaSQL + " AND cor_idterminal = " + idterminal.ToString();
            }

            sentenciaSQL = sentenciaSQL + " GROUP BY ";
            sentenciaSQL = sentenciaSQL + " cor_idfiltro1, ";
            sentenciaSQL = sentenciaSQL + " cor_idfiltro2 ";

            sentenciaSQL = sentenciaSQL + " ORDER BY ";
            // The first-level id is sorted ascending so each first-level group stays together.
            // Within a group, the summed amount decides the order, largest first.
            sentenciaSQL = sentenciaSQL + " cor_idfiltro1 ASC, ";
            sentenciaSQL = sentenciaSQL + " cor_importe DESC";

            return ClassC.LeerTablaNube(sentenciaSQL);
        }

        /// <summary>
        /// Totals one closing's sales per customer id and name, largest total first.
        /// </summary>
        public DataTable LeerClientesZ(int idsucursal, int idterminal, int idcortez)
        {
            String sentenciaSQL = "SELECT ";
            sentenciaSQL = sentenciaSQL + "SUM(cor_importe) AS cor_importe, ";
            sentenciaSQL = sentenciaSQL + "cor_idcliente, ";
            sentenciaSQL = sentenciaSQL + "cor_nombrecliente ";
            sentenciaSQL = sentenciaSQL + "FROM cortes ";

            sentenciaSQL = sentenciaSQL + "WHERE cor_idcortez = " + idcortez.ToString();
            sentenciaSQL = sentenciaSQL + " AND cor_idsucursal = " + idsucursal.ToString();

            if (idterminal > 0)
            {
                sentenciaSQL = sentenciaSQL + " AND cor_idterminal = " + idterminal.ToString();
            }

            sentenciaSQL = sentenciaSQL + " GROUP BY ";
            // The customer name is grouped with its id. If the same id was stored under two names,
            // it appears as two rows.
            sentenciaSQL = sentenciaSQL + " cor_idcliente, ";
            sentenciaSQL = sentenciaSQL + " cor_nombrecliente ";

            sentenciaSQL = sentenciaSQL + " ORDER BY ";
            sentenciaSQL = sentenciaSQL + " cor_importe DESC";

            return ClassC.LeerTablaNube(sentenciaSQL);
        }
        /// <summary>
        /// Totals one closing's sales per seller id and name, largest total first. Branch and
        /// closing are required, and terminal is optional.
        /// </summary>
        public DataTable LeerVendedoresZ(int idsucursal, int idterminal, int idcortez)
        {
            String sentenciaSQL = "SELECT ";
            sentenciaSQL = sentenciaSQL + "SUM(cor_importe) AS cor_importe, ";
            sentenciaSQL = sentenciaSQL + "cor_idvendedor, ";
            sentenciaSQL = sentenciaSQL + "cor_nombrevendedor ";
            sentenciaSQL = sentenciaSQL + "FROM cortes ";

            sentenciaSQL = sentenciaSQL + "WHERE cor_idcortez = " + idcortez.ToString();
            sentenciaSQL = sentenciaSQL + " AND cor_idsucursal = " + idsucursal.ToString();

            if (idterminal > 0)
            {
                sentenciaSQL = sentenciaSQL + " AND cor_idterminal = " + idterminal.ToString();
            }

            sentenciaSQL = sentenciaSQL + " GROUP BY ";
            // As with customers, id and name are grouped together, so differing stored names for
            // one seller id produce separate rows.
            sentenciaSQL = sentenciaSQL + " cor_idvendedor, ";
            sentenciaSQL = sentenciaSQL + " cor_nombrevendedor ";

            sentenciaSQL = sentenciaSQL + " ORDER BY ";
            sentenciaSQL = sentenciaSQL + " cor_importe DESC";

            return ClassC.LeerTablaNube(sentenciaSQL);
        }
        /// <summary>
        /// Totals one closing's sales per cashier id and name, largest total first. A terminal
        /// filter is added only for positive idterminal.
        /// </summary>
        public DataTable LeerCajerosZ(int idsucursal, int idterminal, int idcortez)
        {
            String sentenciaSQL = "SELECT ";
            sentenciaSQL = sentenciaSQL + "SUM(cor_importe) AS cor_importe, ";
            sentenciaSQL = sentenciaSQL + "cor_idcajero, ";
            sentenciaSQL = sentenciaSQL + "cor_nombrecajero ";
            sentenciaSQL = sentenciaSQL + "FROM cortes ";

            sentenciaSQL = sentenciaSQL + "WHERE cor_idcortez = " + idcortez.ToString();
            sentenciaSQL = sentenciaSQL + " AND cor_idsucursal = " + idsucursal.ToString();

            if (idterminal > 0)
            {
                sentenciaSQL = sentenciaSQL + " AND cor_idterminal = " + idterminal.ToString();
            }

            sentenciaSQL = sentenciaSQL + " GROUP BY ";
            sentenciaSQL = sentenciaSQL + " cor_idcajero, ";
            sentenciaSQL = sentenciaSQL + " cor_nombrecajero ";

            sentenciaSQL = sentenciaSQL + " ORDER BY ";
            sentenciaSQL = sentenciaSQL + " cor_importe DESC";

            return ClassC.LeerTablaNube(sentenciaSQL);
        }
        /// <summary>
        /// Sums cor_importem1 from the cortes1 table for one closing, terminal, second-level
        /// classification and reembolso value, returning a single Decimal.
        /// </summary>
        public Decimal LeerCancelRecCla2Total(int idsucursal, int idterminal, int idcortez, int idcla2, int reembolso)
        {
            String sentenciaSQL = "SELECT ";
            // ISNULL turns the NULL that SUM yields when no rows match into 0. The method
            // therefore hands back a zero total instead of a NULL for empty cases.
            sentenciaSQL = sentenciaSQL + "ISNULL(SUM(cor_importem1), 0) AS cor_importem1 ";
            sentenciaSQL = sentenciaSQL + "FROM cortes1 ";

            sentenciaSQL = sentenciaSQL + "WHERE cor_idcortez = " + idcortez.ToString();
            sentenciaSQL = sentenciaSQL + " AND cor_idsucursal = " + idsucursal.ToString();
            // Terminal is a fixed condition here, not an optional one, so idterminal 0 selects
            // only rows stored with terminal zero.
            sentenciaSQL = sentenciaSQL + " AND cor_idterminal = " + idterminal.ToString();
            sentenciaSQL = sentenciaSQL + " AND cor_idfiltro2 = " + idcla2.ToString();
            sentenciaSQL = sentenciaSQL + " AND cor_reembolso = " + reembolso.ToString();

            return ClassC.LeerDecimalNube(sentenciaSQL);
        }
        /// <summary>
        /// Same cost and profit breakdown as LeerArticulosZUtilidadCla2, but read from cortes1. It
        /// is grouped only by second-level classification, without names or joins and with no
        /// ordering.
        /// </summary>
        public DataTable LeerCancelRecZUtilidadCla2(int idsucursal, int idterminal, int idcortez)
        {

            System.Text.StringBuilder sentenciaSQL = new System.Text.StringBuilder();

            sentenciaSQL.AppendLine("SELECT ");
            sentenciaSQL.AppendLine("SUM(cor_cantidadunidades) AS cor_cantidadunidades, ");
            sentenciaSQL.AppendLine("SUM(cor_importe) AS cor_importe, ");
            sentenciaSQL.AppendLine("SUM(cor_cantidadunidades * cor_costo) AS cor_costo, ");
            sentenciaSQL.AppendLine("SUM(cor_importe - (cor_cantidadunidades * cor_costo)) AS cor_utilidad, ");
            sentenciaSQL.AppendLine("cor_idfiltro2 ");

            sentenciaSQL.AppendLine("FROM cortes1 ");

            // Branch, terminal and closing are all mandatory. Each formatted condition ends with a
            // space, so the next condition does not run into it.
            sentenciaSQL.AppendFormat("WHERE cor_idsucursal = {0} ", idsucursal);
            sentenciaSQL.AppendFormat("AND cor_idterminal = {0} ", idterminal);
            sentenciaSQL.AppendFormat("AND cor_idcortez = {0} ", idcortez);

            sentenciaSQL.AppendLine("GROUP BY ");
            // Grouping only by cor_idfiltro2 yields one row per second-level classification. Its
            // order is whatever the database returns.
            sentenciaSQL.AppendLine("cor_idfiltro2;");

            return ClassC.LeerTablaNube(sentenciaSQL.ToString());
        }
        /// <summary>
        /// Sums units and amount from cortes1 for a single article within one closing and one pair
        /// of classifications. At most one row results per branch, article and name.
        /// </summary>
        public DataTable LeerCancelRecZstx12(int idarticulo, int idsucursal, int idterminal, int idcortez, int idcla1, int idcla2)
        {
            String sentenciaSQL = "SELECT ";
            sentenciaSQL = sentenciaSQL + "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            sentenciaSQL = sentenciaSQL + "SUM(cor_importe) AS cor_importe, ";
            sentenciaSQL = sentenciaSQL + "cor_idsucursal, ";
            sentenciaSQL = sentenciaSQL + "cor_idarticulo, ";
            sentenciaSQL = sentenciaSQL + "cor_nombrearticulo ";
            sentenciaSQL = sentenciaSQL + "FROM cortes1 ";

            sentenciaSQL = sentenciaSQL + "WHERE cor_idcortez = " + idcortez.ToString();
            sentenciaSQL = sentenciaSQL + " AND cor_idsucursal = " + idsucursal.ToString();
            sentenciaSQL = sentenciaSQL + " AND cor_idfiltro1 = " + idcla1.ToString();
            sentenciaSQL = sentenciaSQL + " AND cor_idfiltro2 = " + idcla2.ToString();
            // Filtering on one article id, on top of the classification ids, narrows the result to
            // that article. It returns no rows if the article was not recorded under that pair.
            sentenciaSQL = sentenciaSQL + " AND cor_idarticulo = " + idarticulo.ToString();

            if (idterminal > 0)
            {
                sentenciaSQL = sentenciaSQL + " AND cor_idterminal = " + idterminal.ToString();
            }

            sentenciaSQL = sentenciaSQL + " GROUP BY ";
            sentenciaSQL = sentenciaSQL + " cor_idsucursal, ";
            sentenciaSQL = sentenciaSQL + " cor_idarticulo, ";
            sentenciaSQL = sentenciaSQL + " cor_nombrearticulo ";

            sentenciaSQL = sentenciaSQL + " ORDER BY ";
            sentenciaSQL = sentenciaSQL + " cor_importe DESC";

            return ClassC.LeerTablaNube(sentenciaSQL);
        }
        /// <summary>
        /// Counterpart of LeerCancelRecCla2Total over the cortes2 table. It sums cor_importem1 for
        /// one closing, terminal, second-level classification and reembolso value.
        /// </summary>
        public Decimal LeerDevArtCla2Total(int idsucursal, int idterminal, int idcortez, int idcla2, int reembolso)
        {
            String sentenciaSQL = "SELECT ";
            // ISNULL makes the result 0 instead of NULL when nothing matches, for example when the
            // classification had no rows in this closing.
            sentenciaSQL = sentenciaSQL + "ISNULL(SUM(cor_importem1), 0) AS cor_importem1 ";
            sentenciaSQL = sentenciaSQL + "FROM cortes2 ";

            sentenciaSQL = sentenciaSQL + "WHERE cor_idcortez = " + idcortez.ToString();
            sentenciaSQL = sentenciaSQL + " AND cor_idsucursal = " + idsucursal.ToString();
            sentenciaSQL = sentenciaSQL + " AND cor_idterminal = " + idterminal.ToString();
            sentenciaSQL = sentenciaSQL + " AND cor_idfiltro2 = " + idcla2.ToString();
            sentenciaSQL = sentenciaSQL + " AND cor_reembolso = " + reembolso.ToString();

            return ClassC.LeerDecimalNube(sentenciaSQL);
        }
        /// <summary>
        /// Cost and profit per second-level classification for one closing, read from cortes2. The
        /// arithmetic matches the cortes and cortes1 versions: profit is amount minus units times
        /// unit cost.
        /// </summary>
        public DataTable LeerDevArtZUtilidadCla2(int idsucursal, int idterminal, int idcortez)
        {

            System.Text.StringBuilder sentenciaSQL = new System.Text.StringBuilder();

            sentenciaSQL.AppendLine("SELECT ");
            sentenciaSQL.AppendLine("SUM(cor_cantidadunidades) AS cor_cantidadunidades, ");
            sentenciaSQL.AppendLine("SUM(cor_importe) AS cor_importe, ");
            sentenciaSQL.AppendLine("SUM(cor_cantidadunidades * cor_costo) AS cor_costo, ");
            sentenciaSQL.AppendLine("SUM(cor_importe - (cor_cantidadunidades * cor_costo)) AS cor_utilidad, ");
            sentenciaSQL.AppendLine("cor_idfiltro2 ");

            sentenciaSQL.AppendLine("FROM cortes2 ");

            // Terminal is not optional here. Passing zero does not widen the query to all
            // terminals.
            sentenciaSQL.AppendFormat("WHERE cor_idsucursal = {0} ", idsucursal);
            sentenciaSQL.AppendFormat("AND cor_idterminal = {0} ", idterminal);
            sentenciaSQL.AppendFormat("AND cor_idcortez = {0} ", idcortez);

            sentenciaSQL.AppendLine("GROUP BY ");
            sentenciaSQL.AppendLine("cor_idfiltro2;");

            return ClassC.LeerTablaNube(sentenciaSQL.ToString());
        }
        /// <summary>
        /// Sums units and amount from cortes2 for one article under one pair of classifications in
        /// a closing. Terminal is optional here, unlike the other cortes2 readers.
        /// </summary>
        public DataTable LeerDevArtZstx12(int idarticulo, int idsucursal, int idterminal, int idcortez, int idcla1, int idcla2)
        {
            String sentenciaSQL = "SELECT ";
            sentenciaSQL = sentenciaSQL + "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            sentenciaSQL = sentenciaSQL + "SUM(cor_importe) AS cor_importe, ";
            sentenciaSQL = sentenciaSQL + "cor_idsucursal, ";
            sentenciaSQL = sentenciaSQL + "cor_idarticulo, ";
            sentenciaSQL = sentenciaSQL + "cor_nombrearticulo ";
            sentenciaSQL = sentenciaSQL + "FROM cortes2 ";

            sentenciaSQL = sentenciaSQL + "WHERE cor_idcortez = " + idcortez.ToString();
            sentenciaSQL = sentenciaSQL + " AND cor_idsucursal = " + idsucursal.ToString();
            sentenciaSQL = sentenciaSQL + " AND cor_idfiltro1 = " + idcla1.ToString();
            sentenciaSQL = sentenciaSQL + " AND cor_idfiltro2 = " + idcla2.ToString();
            sentenciaSQL = sentenciaSQL + " AND cor_idarticulo = " + idarticulo.ToString();

            if (idterminal > 0)
            {
                sentenciaSQL = sentenciaSQL + " AND cor_idterminal = " + idterminal.ToString();
            }

            sentenciaSQL = sentenciaSQL + " GROUP BY ";
            sentenciaSQL = sentenciaSQL + " cor_idsucursal, ";
            sentenciaSQL = sentenciaSQL + " cor_idarticulo, ";
            sentenciaSQL = sentenciaSQL + " cor_nombrearticulo ";

            sentenciaSQL = sentenciaSQL + " ORDER BY ";
            sentenciaSQL = sentenciaSQL + " cor_importe DESC";

            return ClassC.LeerTablaNube(sentenciaSQL);
        }
        /// <summary>
        /// Totals service amounts of one closing per payment-form description, joining each
        /// cors_idformapago to its catalogue row.
        /// </summary>
        public DataTable LeerCortesServicio(int idsucursal, int idterminal, int idcortez)
        {

            System.Text.StringBuilder sentenciaSQL = new System.Text.StringBuilder();
            sentenciaSQL.AppendLine("SELECT ");
            sentenciaSQL.AppendLine("cat_descripcioninterna, ");
            // ISNULL around the sum gives 0 for a group whose amounts are all NULL, so no
            // description row carries a NULL total.
            sentenciaSQL.AppendLine("ISNULL(SUM(cors_importem1), 0) AS cors_importem1 ");

            sentenciaSQL.AppendLine("FROM cortesservicios ");

            sentenciaSQL.AppendLine("INNER JOIN cat33formadepago ");
            sentenciaSQL.AppendLine("ON cors_idformapago = cat_id ");

            // Each AppendFormat is followed by AppendLine, placing every condition on its own
            // line. The text then reaches GROUP BY with a line break in between.
            sentenciaSQL.AppendFormat("WHERE cors_idsucursal = {0} ", idsucursal).AppendLine();
            sentenciaSQL.AppendFormat("AND cors_idterminal = {0} ", idterminal).AppendLine();
            sentenciaSQL.AppendFormat("AND cors_idcortez = {0} ", idcortez).AppendLine();

            // Grouping by the description alone merges payment-form ids that share the same
            // description into one row.
            sentenciaSQL.AppendLine("GROUP BY cat_descripcioninterna;");


            return ClassC.LeerTablaNube(sentenciaSQL.ToString());
        }
        /// <summary>
        /// Totals the amounts of active free-service rows (sl_status = 1) of one closing, grouped
        /// by payment-form description.
        /// </summary>
        public DataTable LeerCortesServicioLibre(int idsucursal, int idterminal, int idcortez)
        {

            System.Text.StringBuilder sentenciaSQL = new System.Text.StringBuilder();
            sentenciaSQL.AppendLine("SELECT ");
            sentenciaSQL.AppendLine("cat_descripcioninterna, ");
            sentenciaSQL.AppendLine("ISNULL(SUM(sl_importem1), 0) AS sl_importem1 ");

            sentenciaSQL.AppendLine("FROM cortesxservicioslibres ");

            sentenciaSQL.AppendLine("INNER JOIN cat33formadepago ");
            sentenciaSQL.AppendLine("ON sl_idformapago = cat_id ");

            // Rows with any status other than 1 are excluded before grouping, so they never add to
            // a total.
            sentenciaSQL.AppendLine("WHERE sl_status = 1 ");

            // Branch, terminal and closing are all required. The builder adds no
            // terminal-is-optional branch here.
            sentenciaSQL.AppendFormat("AND sl_idsucursal = {0} ", idsucursal).AppendLine();
            sentenciaSQL.AppendFormat("AND sl_idterminal = {0} ", idterminal).AppendLine();
            sentenciaSQL.AppendFormat("AND sl_idcortez = {0} ", idcortez).AppendLine();

            sentenciaSQL.AppendLine("GROUP BY cat_descripcioninterna;");


            return ClassC.LeerTablaNube(sentenciaSQL.ToString());
        }
        /// <summary>
        /// Totals tax bases, accumulated bases, transferred amounts and totals per first-level
        /// classification and tax for one closing. Rows are ordered by classification, then by tax
        /// id.
        /// </summary>
        public DataTable LeerCla1ImpuestosZ(int idsucursal, int idterminal, int idcortez)
        {
            String sentenciaSQL = "SELECT ";
            sentenciaSQL = sentenciaSQL + "cori_idcla1, ";
            sentenciaSQL = sentenciaSQL + "cori_idimpuesto, ";
            sentenciaSQL = sentenciaSQL + "cori_impuesto, ";
            // Each money column is summed separately, so the four figures stay side by side in one
            // row per classification and tax.
            sentenciaSQL = sentenciaSQL + "SUM(cori_basem1) AS cori_basem1, ";
            sentenciaSQL = sentenciaSQL + "SUM(cori_baseacumuladom1) AS cori_baseacumuladom1, ";
            sentenciaSQL = sentenciaSQL + "SUM(cori_trasladom1) AS cori_trasladom1, ";
            sentenciaSQL = sentenciaSQL + "SUM(cori_totalm1) AS cori_totalm1 ";
            sentenciaSQL = sentenciaSQL + "FROM cortesivasimpuestos ";

            sentenciaSQL = sentenciaSQL + "WHERE cori_idcortez = " + idcortez.ToString();
            sentenciaSQL = sentenciaSQL + " AND cori_idsucursal = " + idsucursal.ToString();

            if (idterminal > 0)
            {
                sentenciaSQL = sentenciaSQL + " AND cori_idterminal = " + idterminal.ToString();
            }

            // cori_impuesto is grouped together with cori_idimpuesto, so one tax id stored with
            // two different values appears as two rows.
            sentenciaSQL = sentenciaSQL + " GROUP BY ";
            sentenciaSQL = sentenciaSQL + " cori_idcla1, ";
            sentenciaSQL = sentenciaSQL + " cori_idimpuesto, ";
            sentenciaSQL = sentenciaSQL + " cori_impuesto ";

            sentenciaSQL = sentenciaSQL + " ORDER BY ";
            sentenciaSQL = sentenciaSQL + " cori_idcla1 ASC, ";
            sentenciaSQL = sentenciaSQL + " cori_idimpuesto ASC";

            return ClassC.LeerTablaNube(sentenciaSQL);
        }
        /// <summary>
        /// Like LeerCla1ImpuestosZ, but adds the second-level classification to both the selection
        /// and the grouping. This gives one row per classification pair and tax.
        /// </summary>
        public DataTable LeerCla2ImpuestosZ(int idsucursal, int idterminal, int idcortez)
        {
            String sentenciaSQL = "SELECT ";
            sentenciaSQL = sentenciaSQL + "cori_idcla1, ";
            sentenciaSQL = sentenciaSQL + "cori_idcla2, ";
            sentenciaSQL = sentenciaSQL + "cori_idimpuesto, ";
            sentenciaSQL = sentenciaSQL + "cori_impuesto, ";
            sentenciaSQL = sentenciaSQL + "SUM(cori_basem1) AS cori_basem1, ";
            sentenciaSQL = sentenciaSQL + "SUM(cori_baseacumuladom1) AS cori_baseacumuladom1, ";
            sentenciaSQL = sentenciaSQL + "SUM(cori_trasladom1) AS cori_trasladom1, ";
            sentenciaSQL = sentenciaSQL + "SUM(cori_totalm1) AS cori_totalm1 ";
            sentenciaSQL = sentenciaSQL + "FROM cortesivasimpuestos ";

            sentenciaSQL = sentenciaSQL + "WHERE cori_idcortez = " + idcortez.ToString();
            sentenciaSQL = sentenciaSQL + " AND cori_idsucursal = " + idsucursal.ToString();

            if (idterminal > 0)
            {
                sentenciaSQL = sentenciaSQL + " AND cori_idterminal = " + idterminal.ToString();
            }

            sentenciaSQL = sentenciaSQL + " GROUP BY ";
            sentenciaSQL = sentenciaSQL + " cori_idcla1, ";
            sentenciaSQL = sentenciaSQL + " cori_idcla2, ";
            sentenciaSQL = sentenciaSQL + " cori_idimpuesto, ";
            sentenciaSQL = sentenciaSQL + " cori_impuesto ";

            sentenciaSQL = sentenciaSQL + " ORDER BY ";
            // Ordering stops at the two classification ids. Rows for different taxes within the
            // same pair come back in the database's order.
            sentenciaSQL = sentenciaSQL + " cori_idcla1 ASC, ";
            sentenciaSQL = sentenciaSQL + " cori_idcla2 ASC";

            return ClassC.LeerTablaNube(sentenciaSQL);
        }
        /// <summary>
        /// Totals tax figures per tax for one closing across all classifications, with no ordering.
        /// </summary>
        public DataTable LeerImpuestosZTotal(int idsucursal, int idterminal, int idcortez)
        {
            String sentenciaSQL = "SELECT ";
            sentenciaSQL = sentenciaSQL + "cori_idimpuesto, ";
            sentenciaSQL = sentenciaSQL + "cori_impuesto, ";
            sentenciaSQL = sentenciaSQL + "SUM(cori_basem1) AS cori_basem1, ";
            sentenciaSQL = sentenciaSQL + "SUM(cori_baseacumuladom1) AS cori_baseacumuladom1, ";
            sentenciaSQL = sentenciaSQL + "SUM(cori_trasladom1) AS cori_trasladom1, ";
            sentenciaSQL = sentenciaSQL + "SUM(cori_totalm1) AS cori_totalm1 ";
            sentenciaSQL = sentenciaSQL + "FROM cortesivasimpuestos ";

            sentenciaSQL = sentenciaSQL + "WHERE cori_idcortez = " + idcortez.ToString();
            sentenciaSQL = sentenciaSQL + " AND cori_idsucursal = " + idsucursal.ToString();

            if (idterminal > 0)
            {
                sentenciaSQL = sentenciaSQL + " AND cori_idterminal = " + idterminal.ToString();
            }

            sentenciaSQL = sentenciaSQL + " GROUP BY ";
            sentenciaSQL = sentenciaSQL + " cori_idimpuesto, ";
            sentenciaSQL = sentenciaSQL + " cori_impuesto ";

            return ClassC.LeerTablaNube(sentenciaSQL);
        }
        /// <summary>
        /// Same per-tax totals as LeerImpuestosZTotal, restricted to the ticket ids listed in
        /// idtickets.
        /// </summary>
        public DataTable LeerImpuestosZTotal2(int idsucursal, int idterminal, int idcortez, string idtickets)
        {
            String sentenciaSQL = "SELECT ";
            sentenciaSQL = sentenciaSQL + "cori_idimpuesto, ";
            sentenciaSQL = sentenciaSQL + "cori_impuesto, ";
            sentenciaSQL = sentenciaSQL + "SUM(cori_basem1) AS cori_basem1, ";
            sentenciaSQL = sentenciaSQL + "SUM(cori_baseacumuladom1) AS cori_baseacumuladom1, ";
            sentenciaSQL = sentenciaSQL + "SUM(cori_trasladom1) AS cori_trasladom1, ";
            sentenciaSQL = sentenciaSQL + "SUM(cori_totalm1) AS cori_totalm1 ";
            sentenciaSQL = sentenciaSQL + "FROM cortesivasimpuestos ";

            sentenciaSQL = sentenciaSQL + "WHERE cori_idcortez = " + idcortez.ToString();
            sentenciaSQL = sentenciaSQL + " AND cori_idsucursal = " + idsucursal.ToString();
            // idtickets passes through FiltrarListaIds first. Example: "101,102" limits the sums
            // to tax rows of those two tickets.
            sentenciaSQL = sentenciaSQL + " AND cori_idticket IN(" + FiltrarListaIds(idtickets) + ") ";

            if (idterminal > 0)
            {
                sentenciaSQL = sentenciaSQL + " AND cori_idterminal = " + idterminal.ToString();
            }

            sentenciaSQL = sentenciaSQL + " GROUP BY ";
            sentenciaSQL = sentenciaSQL + " cori_idimpuesto, ";
            sentenciaSQL = sentenciaSQL + " cori_impuesto ";

            return ClassC.LeerTablaNube(sentenciaSQL);
        }
        /// <summary>
        /// Builds the same statement text as LeerImpuestosZTotal, so both return the same per-tax
        /// totals for the same arguments.
        /// </summary>
        public DataTable LeerImpuestosZTotalii(int idsucursal, int idterminal, int idcortez)
        {
            String sentenciaSQL = "SELECT ";
            sentenciaSQL = sentenciaSQL + "cori_idimpuesto, ";
            sentenciaSQL = sentenciaSQL + "cori_impuesto, ";
            sentenciaSQL = sentenciaSQL + "SUM(cori_basem1) AS cori_basem1, ";
            sentenciaSQL = sentenciaSQL + "SUM(cori_baseacumuladom1) AS cori_baseacumuladom1, ";
            sentenciaSQL = sentenciaSQL + "SUM(cori_trasladom1) AS cori_trasladom1, ";
            sentenciaSQL = sentenciaSQL + "SUM(cori_totalm1) AS cori_totalm1 ";
            sentenciaSQL = sentenciaSQL + "FROM cortesivasimpuestos ";

            sentenciaSQL = sentenciaSQL + "WHERE cori_idcortez = " + idcortez.ToString();
            sentenciaSQL = sentenciaSQL + " AND cori_idsucursal = " + idsucursal.ToString();

            if (idterminal > 0)
            {
                sentenciaSQL = sentenciaSQL + " AND cori_idterminal = " + idterminal.ToString();
            }

            sentenciaSQL = sentenciaSQL + " GROUP BY ";
            sentenciaSQL = sentenciaSQL + " cori_idimpuesto, ";
            sentenciaSQL = sentenciaSQL + " cori_impuesto ";

            return ClassC.LeerTablaNube(sentenciaSQL);
        }
        /// <summary>
        /// Per-tax base, transferred amount and total from cortes1ivasimpuestos for one closing and
        /// reembolso value. Unlike the cortesivasimpuestos readers, it has no accumulated base
        /// column.
        /// </summary>
        public DataTable LeerImpuestosCRzTotalii(int idsucursal, int idterminal, int idcortez, int reembolso)
        {
            String sentenciaSQL = "SELECT ";
            sentenciaSQL = sentenciaSQL + "cori_idimpuesto, ";
            sentenciaSQL = sentenciaSQL + "cori_impuesto, ";
            sentenciaSQL = sentenciaSQL + "SUM(cori_basem1) AS cori_basem1, ";
            sentenciaSQL = sentenciaSQL + "SUM(cori_trasladom1) AS cori_trasladom1, ";
            sentenciaSQL = sentenciaSQL + "SUM(cori_totalm1) AS cori_totalm1 ";
            sentenciaSQL = sentenciaSQL + "FROM cortes1ivasimpuestos ";

            sentenciaSQL = sentenciaSQL + "WHERE cori_idcortez = " + idcortez.ToString();
            sentenciaSQL = sentenciaSQL + " AND cori_idsucursal = " + idsucursal.ToString();
            // reembolso is matched exactly, so callers choose one kind of row per call and get
            // separate totals for each value.
            sentenciaSQL = sentenciaSQL + " AND cori_reembolso = " + reembolso.ToString();

            if (idterminal > 0)
            {
                sentenciaSQL = sentenciaSQL + " AND cori_idterminal = " + idterminal.ToString();
            }

            sentenciaSQL = sentenciaSQL + " GROUP BY ";
            sentenciaSQL = sentenciaSQL + " cori_idimpuesto, ";
            sentenciaSQL = sentenciaSQL + " cori_impuesto ";

            return ClassC.LeerTablaNube(sentenciaSQL);
        }
        /// <summary>
        /// Same per-tax totals as LeerImpuestosCRzTotalii, read from cortes2ivasimpuestos instead.
        /// </summary>
        public DataTable LeerImpuestosDAzTotalii(int idsucursal, int idterminal, int idcortez, int reembolso)
        {
            String sentenciaSQL = "SELECT ";
            sentenciaSQL = sentenciaSQL + "cori_idimpuesto, ";
            sentenciaSQL = sentenciaSQL + "cori_impuesto, ";
            sentenciaSQL = sentenciaSQL + "SUM(cori_basem1) AS cori_basem1, ";
            sentenciaSQL = sentenciaSQL + "SUM(cori_trasladom1) AS cori_trasladom1, ";
            sentenciaSQL = sentenciaSQL + "SUM(cori_totalm1) AS cori_totalm1 ";
            sentenciaSQL = sentenciaSQL + "FROM cortes2ivasimpuestos ";

            sentenciaSQL = sentenciaSQL + "WHERE cori_idcortez = " + idcortez.ToString();
            sentenciaSQL = sentenciaSQL + " AND cori_idsucursal = " + idsucursal.ToString();
            sentenciaSQL = sentenciaSQL + " AND cori_reembolso = " + reembolso.ToString();

            if (idterminal > 0)
            {
                sentenciaSQL = sentenciaSQL + " AND cori_idterminal = " + idterminal.ToString();
            }

            sentenciaSQL = sentenciaSQL + " GROUP BY ";
            sentenciaSQL = sentenciaSQL + " cori_idimpuesto, ";
            sentenciaSQL = sentenciaSQL + " cori_impuesto ";

            return ClassC.LeerTablaNube(sentenciaSQL);
        }
        /// <summary>
        /// Returns the summed corf_cantidadm1 of one payment form in a closing as a single Decimal.
        /// </summary>
        public Decimal LeerFormaPagoZ(int idsucursal, int idterminal, int idcortez, int idformapago)
        {
            String sentenciaSQL = "SELECT ";
            // No ISNULL wraps this sum, so when no row matches, the query's single value is NULL
            // rather than 0.
            sentenciaSQL = sentenciaSQL + "SUM(corf_cantidadm1) AS corf_cantidadm1 ";
            sentenciaSQL = sentenciaSQL + "FROM cortesformapago ";

            sentenciaSQL = sentenciaSQL + "WHERE corf_idcortez = " + idcortez.ToString();
            sentenciaSQL = sentenciaSQL + " AND corf_idformapago = " + idformapago.ToString();
            sentenciaSQL = sentenciaSQL + " AND corf_idsucursal = " + idsucursal.ToString();

            if (idterminal > 0)
            {
                sentenciaSQL = sentenciaSQL + " AND corf_idterminal = " + idterminal.ToString();
            }

            return ClassC.LeerDecimalNube(sentenciaSQL);
        }
        /// <summary>
        /// Lists one payment form's totals in a closing, split by currency. Each row carries both
        /// corf_cantidad and corf_cantidadm1 sums plus the payment-form and currency descriptions.
        /// </summary>
        public DataTable LeerFormaPagoZMostrar(int idsucursal, int idterminal, int idcortez, int idformapago)
        {
            String sentenciaSQL = "SELECT ";
            sentenciaSQL = sentenciaSQL + "SUM(corf_cantidad) AS corf_cantidad, ";
            sentenciaSQL = sentenciaSQL + "SUM(corf_cantidadm1) AS corf_cantidadm1, ";
            sentenciaSQL = sentenciaSQL + "corf_idformapago, ";
            sentenciaSQL = sentenciaSQL + "corf_idmoneda, ";
            sentenciaSQL = sentenciaSQL + "cat_descripcioninterna, ";
            sentenciaSQL = sentenciaSQL + "mon_descripcion ";
            sentenciaSQL = sentenciaSQL + "FROM cortesformapago ";

            // The two INNER JOINs drop rows whose payment form or currency id has no catalogue
            // entry, so those amounts are missing from the result.
            sentenciaSQL = sentenciaSQL + "INNER JOIN cat33formadepago ";
            sentenciaSQL = sentenciaSQL + "ON corf_idformapago = cat_id ";

            sentenciaSQL = sentenciaSQL + "INNER JOIN monedas ";
            sentenciaSQL = sentenciaSQL + "ON corf_idmoneda = mon_id ";

            sentenciaSQL = sentenciaSQL + " WHERE corf_idcortez = " + idcortez.ToString();
            sentenciaSQL = sentenciaSQL + " AND corf_idformapago = " + idformapago.ToString();
            sentenciaSQL = sentenciaSQL + " AND corf_idsucursal = " + idsucursal.ToString();

            if (idterminal > 0)
            {
                sentenciaSQL = sentenciaSQL + " AND corf_idterminal = " + idterminal.ToString();
            }

            // Grouping by currency as well as payment form yields one row per currency used with
            // that form.
            sentenciaSQL = sentenciaSQL + " GROUP BY ";
            sentenciaSQL = sentenciaSQL + " corf_idmoneda, ";
            sentenciaSQL = sentenciaSQL + " mon_descripcion, ";
            sentenciaSQL = sentenciaSQL + " corf_idformapago, ";
            sentenciaSQL = sentenciaSQL + " cat_descripcioninterna ";

            return ClassC.LeerTablaNube(sentenciaSQL);
        }
        /// <summary>
        /// Lists every payment form of a closing with its summed corf_cantidadm1, split by currency
        /// and joined to both descriptions.
        /// </summary>
        public DataTable LeerFormaPagoZMostrarTodas(int idsucursal, int idterminal, int idcortez)
        {
            String sentenciaSQL = "SELECT ";

            // Unlike LeerFormaPagoZMostrar, only the corf_cantidadm1 sum is selected, not
            // corf_cantidad.
            sentenciaSQL = sentenciaSQL + "SUM(corf_cantidadm1) AS corf_cantidadm1, ";
            sentenciaSQL = sentenciaSQL + "corf_idformapago, ";
            sentenciaSQL = sentenciaSQL + "corf_idmoneda, ";
            sentenciaSQL = sentenciaSQL + "cat_descripcioninterna, ";
            sentenciaSQL = sentenciaSQL + "mon_descripcion ";
            sentenciaSQL = sentenciaSQL + "FROM cortesformapago ";

            sentenciaSQL = sentenciaSQL + "INNER JOIN cat33formadepago ";
            sentenciaSQL = sentenciaSQL + "ON corf_idformapago = cat_id ";

            sentenciaSQL = sentenciaSQL + "INNER JOIN monedas ";
            sentenciaSQL = sentenciaSQL + "ON corf_idmoneda = mon_id ";

            sentenciaSQL = sentenciaSQL + " WHERE corf_idcortez = " + idcortez.ToString();
            sentenciaSQL = sentenciaSQL + " AND corf_idsucursal = " + idsucursal.ToString();

            if (idterminal > 0)
            {
                sentenciaSQL = sentenciaSQL + " AND corf_idterminal = " + idterminal.ToString();
            }

            sentenciaSQL = sentenciaSQL + " GROUP BY ";
            sentenciaSQL = sentenciaSQL + " corf_idformapago, ";
            sentenciaSQL = sentenciaSQL + " cat_descripcioninterna, ";
            sentenciaSQL = sentenciaSQL + " corf_idmoneda, ";
            sentenciaSQL = sentenciaSQL + " mon_descripcion ";

            return ClassC.LeerTablaNube(sentenciaSQL);
        }
        /// <summary>
        /// Sums corf_cantidadm1 over every payment form of the closing except idformapago and the
        /// fixed ids listed in the NOT IN.
        /// </summary>
        public Decimal LeerFormaPagoZOtros(int idsucursal, int idterminal, int idcortez, int idformapago)
        {
            String sentenciaSQL = "SELECT ";
            sentenciaSQL = sentenciaSQL + "SUM(corf_cantidadm1) AS corf_cantidadm1 ";
            sentenciaSQL = sentenciaSQL + "FROM cortesformapago ";

            sentenciaSQL = sentenciaSQL + "WHERE corf_idcortez = " + idcortez.ToString();
            // The caller's id is placed first inside the same NOT IN list as the fixed ids. One
            // condition thus excludes all of them together.
            sentenciaSQL = sentenciaSQL + " AND corf_idformapago NOT IN(" + idformapago.ToString() + ",9001,9002,9003,9004,9005,9006,9007)";
            sentenciaSQL = sentenciaSQL + " AND corf_idsucursal = " + idsucursal.ToString();

            if (idterminal > 0)
            {
                sentenciaSQL = sentenciaSQL + " AND corf_idterminal = " + idterminal.ToString();
            }

            return ClassC.LeerDecimalNube(sentenciaSQL);
        }
        /// <summary>
        /// Row version of LeerFormaPagoZOtros. It groups the remaining payment forms by id,
        /// description and currency and returns one row per combination.
        /// </summary>
        public DataTable LeerFormaPagoZOtrosMostrar(int idsucursal, int idterminal, int idcortez, int idformapago)
        {
            String sentenciaSQL = "SELECT ";
            sentenciaSQL = sentenciaSQL + "SUM(corf_cantidadm1) AS corf_cantidadm1, ";
            sentenciaSQL = sentenciaSQL + "corf_idformapago, ";
            sentenciaSQL = sentenciaSQL + "corf_idmoneda, ";
            sentenciaSQL = sentenciaSQL + "cat_descripcioninterna, ";
            sentenciaSQL = sentenciaSQL + "mon_descripcion ";
            sentenciaSQL = sentenciaSQL + "FROM cortesformapago ";

            sentenciaSQL = sentenciaSQL + "INNER JOIN cat33formadepago ";
            sentenciaSQL = sentenciaSQL + "ON corf_idformapago = cat_id ";

            sentenciaSQL = sentenciaSQL + "INNER JOIN monedas ";
            sentenciaSQL = sentenciaSQL + "ON corf_idmoneda = mon_id ";

            sentenciaSQL = sentenciaSQL + " WHERE corf_idcortez = " + idcortez.ToString();
            // This exclusion list must stay the same as the one in LeerFormaPagoZOtros, or the
            // listed rows will no longer add up to that total.
            sentenciaSQL = sentenciaSQL + " AND corf_idformapago NOT IN(" + idformapago.ToString() + ",9001,9002,9003,9004,9005,9006,9007)";
            sentenciaSQL = sentenciaSQL + " AND corf_idsucursal = " + idsucursal.ToString();

            if (idterminal > 0)
            {
                sentenciaSQL = sentenciaSQL + " AND corf_idterminal = " + idterminal.ToString();
            }

            sentenciaSQL = sentenciaSQL + " GROUP BY ";
            sentenciaSQL = sentenciaSQL + " corf_idformapago, ";
            sentenciaSQL = sentenciaSQL + " cat_descripcioninterna, ";
            sentenciaSQL = sentenciaSQL + " corf_idmoneda, ";
            sentenciaSQL = sentenciaSQL + " mon_descripcion ";

            return ClassC.LeerTablaNube(sentenciaSQL);
        }
        /// <summary>
        /// Sums only the positive corf_cantidadm1 amounts of a closing, leaving out the fixed
        /// payment-form ids, and returns the absolute value.
        /// </summary>
        public Decimal LeerFormaPagoContadoZTotalPositivo(int idsucursal, int idterminal, int idcortez)
        {
            String sentenciaSQL = "SELECT ";
            sentenciaSQL = sentenciaSQL + "SUM(corf_cantidadm1) AS corf_cantidadm1 ";
            sentenciaSQL = sentenciaSQL + "FROM cortesformapago ";

            // Rows with zero or negative amounts are filtered out before summing, so only incoming
            // amounts are counted.
            sentenciaSQL = sentenciaSQL + "WHERE corf_cantidadm1 > 0 ";
            sentenciaSQL = sentenciaSQL + " AND corf_idcortez = " + idcortez.ToString();
            sentenciaSQL = sentenciaSQL + " AND corf_idformapago NOT IN(9001,9002,9003,9004,9005,9006,9007)";
            sentenciaSQL = sentenciaSQL + " AND corf_idsucursal = " + idsucursal.ToString();

            if (idterminal > 0)
            {
                sentenciaSQL = sentenciaSQL + " AND corf_idterminal = " + idterminal.ToString();
            }

            // Math.Abs does not change a sum built from positive rows. It only matters if
            // LeerDecimalNube hands back a negative number.
            return Math.Abs(ClassC.LeerDecimalNube(sentenciaSQL));
        }
        /// <summary>
        /// Sums every corf_cantidadm1 of the closing, outside the fixed excluded ids, positive and
        /// negative together, and returns its magnitude.
        /// </summary>
        public Decimal LeerFormaPagoContadoZTotal(int idsucursal, int idterminal, int idcortez)
        {
            String sentenciaSQL = "SELECT ";
            sentenciaSQL = sentenciaSQL + "SUM(corf_cantidadm1) AS corf_cantidadm1 ";
            sentenciaSQL = sentenciaSQL + "FROM cortesformapago ";

            sentenciaSQL = sentenciaSQL + "WHERE corf_idcortez = " + idcortez.ToString();
            sentenciaSQL = sentenciaSQL + " AND corf_idformapago NOT IN(9001,9002,9003,9004,9005,9006,9007)";
            sentenciaSQL = sentenciaSQL + " AND corf_idsucursal = " + idsucursal.ToString();

            if (idterminal > 0)
            {
                sentenciaSQL = sentenciaSQL + " AND corf_idterminal = " + idterminal.ToString();
            }

            // Abs discards the sign of the net sum. Example: rows of 100 and -250 net to -150,
            // returned as 150. A caller cannot tell a net outflow from an inflow.
            return Math.Abs(ClassC.LeerDecimalNube(sentenciaSQL));
        }
        /// <summary>
        /// Sums only the positive amounts of one payment form in a closing and returns the absolute
        /// value.
        /// </summary>
        public Decimal LeerFPContadoZTotalPositivo(int idsucursal, int idterminal, int idcortez, int idfp)
        {
            String sentenciaSQL = "SELECT ";
            sentenciaSQL = sentenciaSQL + "SUM(corf_cantidadm1) AS corf_cantidadm1 ";
            sentenciaSQL = sentenciaSQL + "FROM cortesformapago ";

            // The positive-only condition comes first. Additional conditions are appended with AND
            // after it.
            sentenciaSQL = sentenciaSQL + "WHERE corf_cantidadm1 > 0 ";
            sentenciaSQL = sentenciaSQL + " AND corf_idcortez = " + idcortez.ToString();
            sentenciaSQL = sentenciaSQL + " AND corf_idformapago = " + idfp.ToString();
            sentenciaSQL = sentenciaSQL + " AND corf_idsucursal = " + idsucursal.ToString();

            if (idterminal > 0)
            {
                sentenciaSQL = sentenciaSQL + " AND corf_idterminal = " + idterminal.ToString();
            }

            return Math.Abs(ClassC.LeerDecimalNube(sentenciaSQL));
        }
        /// <summary>
        /// Sums the positive corf_cantidad values, not the m1 column, for one payment form and
        /// currency in a closing. The figure stays in that currency's own units.
        /// </summary>
        public Decimal LeerFPContadoZTotPosMoneda(int idsucursal, int idterminal, int idcortez, int idfp, int idmoneda)
        {
            String sentenciaSQL = "SELECT ";
            sentenciaSQL = sentenciaSQL + "SUM(corf_cantidad) AS corf_cantidad ";
            sentenciaSQL = sentenciaSQL + "FROM cortesformapago ";

            sentenciaSQL = sentenciaSQL + "WHERE corf_cantidad > 0 ";
            sentenciaSQL = sentenciaSQL + " AND corf_idcortez = " + idcortez.ToString();
            sentenciaSQL = sentenciaSQL + " AND corf_idformapago = " + idfp.ToString();
            sentenciaSQL = sentenciaSQL + " AND corf_idsucursal = " + idsucursal.ToString();
            sentenciaSQL = sentenciaSQL + " AND corf_idmoneda = " + idmoneda.ToString();

            if (idterminal > 0)
            {
                sentenciaSQL = sentenciaSQL + " AND corf_idterminal = " + idterminal.ToString();
            }

            // The result is returned as LeerDecimalNube gives it, without the Math.Abs used by the
            // other positive-only readers.
            return ClassC.LeerDecimalNube(sentenciaSQL);
        }
        /// <summary>
        /// Produces, but does not run, the statement that sums one payment form's corf_cantidadm1
        /// for a closing. The seven wrappers below run it.
        /// </summary>
        public String LeerFormaPagoZTotalBase(int idsucursal, int idterminal, int idcortez, int idfp)
        {
            String sentenciaSQL = "SELECT ";
            sentenciaSQL = sentenciaSQL + "SUM(corf_cantidadm1) AS corf_cantidadm1 ";
            sentenciaSQL = sentenciaSQL + "FROM cortesformapago ";

            sentenciaSQL = sentenciaSQL + "WHERE corf_idcortez = " + idcortez.ToString();
            sentenciaSQL = sentenciaSQL + " AND corf_idformapago = " + idfp.ToString();
            sentenciaSQL = sentenciaSQL + " AND corf_idsucursal = " + idsucursal.ToString();

            if (idterminal > 0)
            {
                sentenciaSQL = sentenciaSQL + " AND corf_idterminal = " + idterminal.ToString();
            }

            // A semicolon and space end the returned text. Callers that append more SQL would have
            // to account for it.
            return sentenciaSQL + "; ";
        }
        /// <summary>
        /// Runs the shared statement from LeerFormaPagoZTotalBase for the payment form in idfp. Its
        /// result depends only on the arguments, not on the method's name.
        /// </summary>
        public Decimal LeerFormaPagoCreditoZTotal(int idsucursal, int idterminal, int idcortez, int idfp)
        {
            String sentenciaSQL = LeerFormaPagoZTotalBase(idsucursal, idterminal, idcortez, idfp);

            return ClassC.LeerDecimalNube(sentenciaSQL);
        }
        /// <summary>
        /// Identical to LeerFormaPagoCreditoZTotal. Which payment form is summed is decided by idfp
        /// alone.
        /// </summary>
        public Decimal LeerFormaPagoApartadoZTotal(int idsucursal, int idterminal, int idcortez, int idfp)
        {
            String sentenciaSQL = LeerFormaPagoZTotalBase(idsucursal, idterminal, idcortez, idfp);

            return ClassC.LeerDecimalNube(sentenciaSQL);
        }
        /// <summary>
        /// Same shared statement and call. The caller picks the form through idfp.
        /// </summary>
        public Decimal LeerFormaPagoDomicilioZTotal(int idsucursal, int idterminal, int idcortez, int idfp)
        {
            String sentenciaSQL = LeerFormaPagoZTotalBase(idsucursal, idterminal, idcortez, idfp);

            return ClassC.LeerDecimalNube(sentenciaSQL);
        }
        /// <summary>
        /// Same shared statement, run for whatever payment-form id idfp carries.
        /// </summary>
        public Decimal LeerFormaPagoAfavorZTotal(int idsucursal, int idterminal, int idcortez, int idfp)
        {
            String sentenciaSQL = LeerFormaPagoZTotalBase(idsucursal, idterminal, idcortez, idfp);

            return ClassC.LeerDecimalNube(sentenciaSQL);
        }
        /// <summary>
        /// Same shared statement and call. Nothing in this body limits which idfp may be passed.
        /// </summary>
        public Decimal LeerFormaPagoCredencialZTotal(int idsucursal, int idterminal, int idcortez, int idfp)
        {
            String sentenciaSQL = LeerFormaPagoZTotalBase(idsucursal, idterminal, idcortez, idfp);

            return ClassC.LeerDecimalNube(sentenciaSQL);
        }
        /// <summary>
        /// Same shared statement. Passing the same idfp to any of the seven wrappers gives the same
        /// total.
        /// </summary>
        public Decimal LeerFormaPagoBoletoZTotal(int idsucursal, int idterminal, int idcortez, int idfp)
        {
            String sentenciaSQL = LeerFormaPagoZTotalBase(idsucursal, idterminal, idcortez, idfp);

            return ClassC.LeerDecimalNube(sentenciaSQL);
        }
        /// <summary>
        /// Same shared statement and call as the six wrappers above.
        /// </summary>
        public Decimal LeerFormaPagoDepositoZTotal(int idsucursal, int idterminal, int idcortez, int idfp)
        {
            String sentenciaSQL = LeerFormaPagoZTotalBase(idsucursal, idterminal, idcortez, idfp);

            return ClassC.LeerDecimalNube(sentenciaSQL);
        }
        /// <summary>
        /// Sums corf_cantidadm1 from cortes1formapago for one closing and reembolso value, across
        /// all payment forms.
        /// </summary>
        public Decimal LeerCRzTotal(int idsucursal, int idterminal, int idcortez, int reembolso)
        {
            String sentenciaSQL = "SELECT ";
            // No ISNULL is used here, so with no matching rows the statement yields NULL instead
            // of 0.
            sentenciaSQL = sentenciaSQL + "SUM(corf_cantidadm1) AS corf_cantidadm1 ";
            sentenciaSQL = sentenciaSQL + "FROM cortes1formapago ";

            sentenciaSQL = sentenciaSQL + "WHERE corf_idcortez = " + idcortez.ToString();
            sentenciaSQL = sentenciaSQL + " AND corf_idsucursal = " + idsucursal.ToString();
            sentenciaSQL = sentenciaSQL + " AND corf_reembolso = " + reembolso.ToString();

            if (idterminal > 0)
            {
                sentenciaSQL = sentenciaSQL + " AND corf_idterminal = " + idterminal.ToString();
            }

            return ClassC.LeerDecimalNube(sentenciaSQL);
        }
        /// <summary>
        /// Lists cortes1formapago totals per payment form for one closing and reembolso value, with
        /// each form's catalogue description.
        /// </summary>
        public DataTable LeerCRzMostrar(int idsucursal, int idterminal, int idcortez, int reembolso)
        {
            String sentenciaSQL = "SELECT ";
            sentenciaSQL = sentenciaSQL + "SUM(corf_cantidadm1) AS corf_cantidadm1, ";
            sentenciaSQL = sentenciaSQL + "corf_idformapago, ";
            sentenciaSQL = sentenciaSQL + "cat_descripcioninterna ";
            sentenciaSQL = sentenciaSQL + "FROM cortes1formapago ";

            sentenciaSQL = sentenciaSQL + "INNER JOIN cat33formadepago ";
            sentenciaSQL = sentenciaSQL + "ON corf_idformapago = cat_id ";

            sentenciaSQL = sentenciaSQL + " WHERE corf_idcortez = " + idcortez.ToString();
            sentenciaSQL = sentenciaSQL + " AND corf_idsucursal = " + idsucursal.ToString();
            sentenciaSQL = sentenciaSQL + " AND corf_reembolso = " + reembolso.ToString();

            if (idterminal > 0)
            {
                sentenciaSQL = sentenciaSQL + " AND corf_idterminal = " + idterminal.ToString();
            }

            // Grouping by id and description gives one row per payment form. Rows with no
            // catalogue match were already dropped by the INNER JOIN.
            sentenciaSQL = sentenciaSQL + " GROUP BY ";
            sentenciaSQL = sentenciaSQL + " corf_idformapago, ";
            sentenciaSQL = sentenciaSQL + " cat_descripcioninterna  ";

            return ClassC.LeerTablaNube(sentenciaSQL);
        }
        /// <summary>
        /// Sums one payment form's cortes1formapago amounts for a closing and reembolso value. It
        /// matches LeerCRz apart from the order of the conditions.
        /// </summary>
        public Decimal LeerCRzTotalArqueo(int idsucursal, int idterminal, int idcortez, int reembolso, int idformapago)
        {
            String sentenciaSQL = "SELECT ";
            sentenciaSQL = sentenciaSQL + "SUM(corf_cantidadm1) AS corf_cantidadm1 ";
            sentenciaSQL = sentenciaSQL + "FROM cortes1formapago ";

            sentenciaSQL = sentenciaSQL + "WHERE corf_idformapago = " + idformapago.ToString();
            sentenciaSQL = sentenciaSQL + " AND corf_idcortez = " + idcortez.ToString();
            sentenciaSQL = sentenciaSQL + " AND corf_idsucursal = " + idsucursal.ToString();
            sentenciaSQL = sentenciaSQL + " AND corf_reembolso = " + reembolso.ToString();

            if (idterminal > 0)
            {
                sentenciaSQL = sentenciaSQL + " AND corf_idterminal = " + idterminal.ToString();
            }

            return ClassC.LeerDecimalNube(sentenciaSQL);
        }
        /// <summary>
        /// Sums the cortes1formapago amounts of rows whose ticket id is 0 for one closing and
        /// reembolso value.
        /// </summary>
        public Decimal LeerCRzTotalFG(int idsucursal, int idterminal, int idcortez, int reembolso)
        {
            String sentenciaSQL = "SELECT ";
            sentenciaSQL = sentenciaSQL + "SUM(corf_cantidadm1) AS corf_cantidadm1 ";
            sentenciaSQL = sentenciaSQL + "FROM cortes1formapago ";

            // Only rows stored with corf_idticket equal to 0 are counted, so amounts attached to
            // any ticket are left out.
            sentenciaSQL = sentenciaSQL + "WHERE corf_idticket = 0 ";
            sentenciaSQL = sentenciaSQL + " AND corf_idcortez = " + idcortez.ToString();
            sentenciaSQL = sentenciaSQL + " AND corf_idsucursal = " + idsucursal.ToString();
            sentenciaSQL = sentenciaSQL + " AND corf_reembolso = " + reembolso.ToString();

            if (idterminal > 0)
            {
                sentenciaSQL = sentenciaSQL + " AND corf_idterminal = " + idterminal.ToString();
            }

            return ClassC.LeerDecimalNube(sentenciaSQL);
        }
        /// <summary>
        /// Sums one payment form's cortes1formapago amounts for a closing and reembolso value,
        /// optionally on one terminal.
        /// </summary>
        public Decimal LeerCRz(int idsucursal, int idterminal, int idcortez, int idformapago, int reembolso)
        {
            String sentenciaSQL = "SELECT ";
            sentenciaSQL = sentenciaSQL + "SUM(corf_cantidadm1) AS corf_cantidadm1 ";
            sentenciaSQL = sentenciaSQL + "FROM cortes1formapago ";

            sentenciaSQL = sentenciaSQL + "WHERE corf_idcortez = " + idcortez.ToString();
            sentenciaSQL = sentenciaSQL + " AND corf_idsucursal = " + idsucursal.ToString();
            sentenciaSQL = sentenciaSQL + " AND corf_idformapago = " + idformapago.ToString();
            sentenciaSQL = sentenciaSQL + " AND corf_reembolso = " + reembolso.ToString();

            if (idterminal > 0)
            {
                sentenciaSQL = sentenciaSQL + " AND corf_idterminal = " + idterminal.ToString();
            }

            return ClassC.LeerDecimalNube(sentenciaSQL);
        }
        /// <summary>
        /// Counterpart of LeerCRzTotal over cortes2formapago. It sums every payment form for one
        /// closing and reembolso value.
        /// </summary>
        public Decimal LeerDAzTotal(int idsucursal, int idterminal, int idcortez, int reembolso)
        {
            String sentenciaSQL = "SELECT ";
            // Here the sum is wrapped in ISNULL, so an empty match gives 0. LeerCRzTotal has no
            // such wrapper.
            sentenciaSQL = sentenciaSQL + "ISNULL(SUM(corf_cantidadm1), 0) AS corf_cantidadm1 ";
            sentenciaSQL = sentenciaSQL + "FROM cortes2formapago ";

            sentenciaSQL = sentenciaSQL + "WHERE corf_idcortez = " + idcortez.ToString();
            sentenciaSQL = sentenciaSQL + " AND corf_idsucursal = " + idsucursal.ToString();
            sentenciaSQL = sentenciaSQL + " AND corf_reembolso = " + reembolso.ToString();

            if (idterminal > 0)
            {
                sentenciaSQL = sentenciaSQL + " AND corf_idterminal = " + idterminal.ToString();
            }

            return ClassC.LeerDecimalNube(sentenciaSQL);
        }
        /// <summary>
        /// Lists cortes2formapago totals per payment form with descriptions, for one closing and
        /// reembolso value.
        /// </summary>
        public DataTable LeerDAzMostrar(int idsucursal, int idterminal, int idcortez, int reembolso)
        {
            String sentenciaSQL = "SELECT ";
            sentenciaSQL = sentenciaSQL + "SUM(corf_cantidadm1) AS corf_cantidadm1, ";
            sentenciaSQL = sentenciaSQL + "corf_idformapago, ";
            sentenciaSQL = sentenciaSQL + "cat_descripcioninterna ";
            sentenciaSQL = sentenciaSQL + "FROM cortes2formapago ";

            sentenciaSQL = sentenciaSQL + "INNER JOIN cat33formadepago ";
            sentenciaSQL = sentenciaSQL + "ON corf_idformapago = cat_id ";

            sentenciaSQL = sentenciaSQL + " WHERE corf_idcortez = " + idcortez.ToString();
            sentenciaSQL = sentenciaSQL + " AND corf_idsucursal = " + idsucursal.ToString();
            sentenciaSQL = sentenciaSQL + " AND corf_reembolso = " + reembolso.ToString();

            if (idterminal > 0)
            {
                sentenciaSQL = sentenciaSQL + " AND corf_idterminal = " + idterminal.ToString();
            }

            sentenciaSQL = sentenciaSQL + " GROUP BY ";
            sentenciaSQL = sentenciaSQL + " corf_idformapago, ";
            sentenciaSQL = sentenciaSQL + " cat_descripcioninterna  ";

            return ClassC.LeerTablaNube(sentenciaSQL);
        }
        /// <summary>
        /// Sums one payment form's cortes2formapago amounts for a closing and reembolso value, with
        /// ISNULL giving 0 when nothing matches.
        /// </summary>
        public Decimal LeerDAzTotalArqueo(int idsucursal, int idterminal, int idcortez, int reembolso, int idformapago)
        {
            String sentenciaSQL = "SELECT ";
            sentenciaSQL = sentenciaSQL + "ISNULL(SUM(corf_cantidadm1), 0) AS corf_cantidadm1 ";
            sentenciaSQL = sentenciaSQL + "FROM cortes2formapago ";

            sentenciaSQL = sentenciaSQL + "WHERE corf_idformapago = " + idformapago.ToString();
            sentenciaSQL = sentenciaSQL + " AND corf_idcortez = " + idcortez.ToString();
            sentenciaSQL = sentenciaSQL + " AND corf_idsucursal = " + idsucursal.ToString();
            sentenciaSQL = sentenciaSQL + " AND corf_reembolso = " + reembolso.ToString();

            if (idterminal > 0)
            {
                sentenciaSQL = sentenciaSQL + " AND corf_idterminal = " + idterminal.ToString();
            }

            return ClassC.LeerDecimalNube(sentenciaSQL);
        }
        /// <summary>
        /// Sums the cortes2formapago amounts with ticket id 0 for one closing and reembolso value.
        /// The sum has no ISNULL.
        /// </summary>
        public Decimal LeerDAzTotalFG(int idsucursal, int idterminal, int idcortez, int reembolso)
        {
            String sentenciaSQL = "SELECT ";
            sentenciaSQL = sentenciaSQL + "SUM(corf_cantidadm1) AS corf_cantidadm1 ";
            sentenciaSQL = sentenciaSQL + "FROM cortes2formapago ";

            sentenciaSQL = sentenciaSQL + "WHERE corf_idticket = 0 ";
            sentenciaSQL = sentenciaSQL + " AND corf_idcortez = " + idcortez.ToString();
            sentenciaSQL = sentenciaSQL + " AND corf_idsucursal = " + idsucursal.ToString();
            sentenciaSQL = sentenciaSQL + " AND corf_reembolso = " + reembolso.ToString();

            if (idterminal > 0)
            {
                sentenciaSQL = sentenciaSQL + " AND corf_idterminal = " + idterminal.ToString();
            }

            return ClassC.LeerDecimalNube(sentenciaSQL);
        }
        /// <summary>
        /// Sums one payment form's cortes2formapago amounts for a closing and reembolso value. It
        /// has no ISNULL, unlike LeerDAzTotalArqueo.
        /// </summary>
        public Decimal LeerDAz(int idsucursal, int idterminal, int idcortez, int idformapago, int reembolso)
        {
            String sentenciaSQL = "SELECT ";
            sentenciaSQL = sentenciaSQL + "SUM(corf_cantidadm1) AS corf_cantidadm1 ";
            sentenciaSQL = sentenciaSQL + "FROM cortes2formapago ";

            sentenciaSQL = sentenciaSQL + "WHERE corf_idcortez = " + idcortez.ToString();
            sentenciaSQL = sentenciaSQL + " AND corf_idsucursal = " + idsucursal.ToString();
            sentenciaSQL = sentenciaSQL + " AND corf_idformapago = " + idformapago.ToString();
            sentenciaSQL = sentenciaSQL + " AND corf_reembolso = " + reembolso.ToString();

            if (idterminal > 0)
            {
                sentenciaSQL = sentenciaSQL + " AND corf_idterminal = " + idterminal.ToString();
            }

            return ClassC.LeerDecimalNube(sentenciaSQL);
        }
        /// <summary>
        /// Sums the active cash-entry amounts of one payment form within a closing.
        /// </summary>
        public Decimal LeerEntradaZ(int idsucursal, int idterminal, int idcortez, int idformapago)
        {
            String sentenciaSQL = "SELECT ";
            sentenciaSQL = sentenciaSQL + "SUM(esd_cantidadm1) AS esd_cantidadm1 ";
            sentenciaSQL = sentenciaSQL + "FROM cortesxentradasdedinero ";
            // Only rows with esd_status 1 are counted. Rows with any other status do not affect
            // the entry totals.
            sentenciaSQL = sentenciaSQL + "WHERE esd_status = 1 ";
            sentenciaSQL = sentenciaSQL + " AND esd_idsucursal = " + idsucursal.ToString();
            sentenciaSQL = sentenciaSQL + " AND esd_idcortez = " + idcortez.ToString();
            sentenciaSQL = sentenciaSQL + " AND esd_idformapago = " + idformapago.ToString();

            if (idterminal > 0)
            {
                sentenciaSQL = sentenciaSQL + " AND esd_idterminal = " + idterminal.ToString();
            }

            return ClassC.LeerDecimalNube(sentenciaSQL);
        }
        /// <summary>
        /// Sums all active cash-entry amounts of a closing, regardless of payment form.
        /// </summary>
        public Decimal LeerEntradaZTotal(int idsucursal, int idterminal, int idcortez)
        {
            String sentenciaSQL = "SELECT ";
            sentenciaSQL = sentenciaSQL + "SUM(esd_cantidadm1) AS esd_cantidadm1 ";
            sentenciaSQL = sentenciaSQL + "FROM cortesxentradasdedinero ";
            sentenciaSQL = sentenciaSQL + "WHERE esd_status = 1 ";
            sentenciaSQL = sentenciaSQL + " AND esd_idsucursal = " + idsucursal.ToString();
            sentenciaSQL = sentenciaSQL + " AND esd_idcortez = " + idcortez.ToString();

            if (idterminal > 0)
            {
                sentenciaSQL = sentenciaSQL + " AND esd_idterminal = " + idterminal.ToString();
            }

            return ClassC.LeerDecimalNube(sentenciaSQL);
        }
        /// <summary>
        /// Sums the active cash entries of a closing whose payment form differs from idformapago.
        /// Added to LeerEntradaZ for the same id, it gives LeerEntradaZTotal.
        /// </summary>
        public Decimal LeerEntradaZOtros(int idsucursal, int idterminal, int idcortez, int idformapago)
        {
            String sentenciaSQL = "SELECT ";
            sentenciaSQL = sentenciaSQL + "SUM(esd_cantidadm1) AS esd_cantidadm1 ";
            sentenciaSQL = sentenciaSQL + "FROM cortesxentradasdedinero ";
            sentenciaSQL = sentenciaSQL + "WHERE esd_status = 1 ";
            sentenciaSQL = sentenciaSQL + " AND esd_idsucursal = " + idsucursal.ToString();
            sentenciaSQL = sentenciaSQL + " AND esd_idcortez = " + idcortez.ToString();
            sentenciaSQL = sentenciaSQL + " AND esd_idformapago NOT IN(" + idformapago.ToString() + ") ";

            if (idterminal > 0)
            {
                sentenciaSQL = sentenciaSQL + " AND esd_idterminal = " + idterminal.ToString();
            }

            return ClassC.LeerDecimalNube(sentenciaSQL);
        }
        /// <summary>
        /// Lists active cash entries of a closing, summed per payment form, its stored name and the
        /// entry reason.
        /// </summary>
        public DataTable LeerEntradaZMostrar(int idsucursal, int idterminal, int idcortez)
        {
            String sentenciaSQL = "SELECT ";
            sentenciaSQL = sentenciaSQL + "SUM(esd_cantidadm1) AS esd_cantidadm1, ";
            sentenciaSQL = sentenciaSQL + "esd_idformapago, ";
            sentenciaSQL = sentenciaSQL + "esd_formapago, ";
            sentenciaSQL = sentenciaSQL + "esd_motivo ";
            sentenciaSQL = sentenciaSQL + "FROM cortesxentradasdedinero ";
            sentenciaSQL = sentenciaSQL + "WHERE esd_status = 1 ";
            sentenciaSQL = sentenciaSQL + " AND esd_idsucursal = " + idsucursal.ToString();
            sentenciaSQL = sentenciaSQL + " AND esd_idcortez = " + idcortez.ToString();

            if (idterminal > 0)
            {
                sentenciaSQL = sentenciaSQL + " AND esd_idterminal = " + idterminal.ToString();
            }

            // Grouping includes the reason, so entries with the same payment form but different
            // reasons stay on separate rows.
            sentenciaSQL = sentenciaSQL + " GROUP BY ";
            sentenciaSQL = sentenciaSQL + " esd_idformapago, ";
            sentenciaSQL = sentenciaSQL + " esd_formapago, ";
            sentenciaSQL = sentenciaSQL + " esd_motivo ";

            return ClassC.LeerTablaNube(sentenciaSQL);
        }
        /// <summary>
        /// Lists a branch's cash entries of the current year, optionally for one month and one
        /// terminal, oldest first. Rows of every status are included.
        /// </summary>
        public DataTable LeerEntradaZPorMes(int idsucursal, int idterminal, int mes)
        {
            String sentenciaSQL = "SELECT * ";
            sentenciaSQL = sentenciaSQL + "FROM cortesxentradasdedinero ";
            // The year comes from the local clock at call time, not from a parameter. The same
            // call can therefore return different rows after the year changes.
            sentenciaSQL = sentenciaSQL + "WHERE YEAR(esd_fecha) = " + DateTime.Now.Year.ToString();
            sentenciaSQL = sentenciaSQL + " AND esd_idsucursal = " + idsucursal.ToString();
            if (idterminal > 0)
            {
                sentenciaSQL = sentenciaSQL + " AND esd_idterminal = " + idterminal.ToString();
            }
            // A mes of zero or less keeps all months of the current year.
            if (mes > 0)
            {
                sentenciaSQL = sentenciaSQL + " AND MONTH(esd_fecha) = " + mes.ToString();
            }
            sentenciaSQL = sentenciaSQL + " ORDER BY esd_fecha ASC";

            return ClassC.LeerTablaNube(sentenciaSQL);
        }
        /// <summary>
        /// Returns every cash-entry row of one closing, of any status, ordered by esd_id ascending.
        /// </summary>
        public DataTable LeerEntradaZDeCorteZ(int idsucursal, int idterminal, int idcortez)
        {
            String sentenciaSQL = "SELECT * ";
            sentenciaSQL = sentenciaSQL + "FROM cortesxentradasdedinero ";
            sentenciaSQL = sentenciaSQL + "WHERE esd_idcortez = " + idcortez.ToString();
            sentenciaSQL = sentenciaSQL + " AND esd_idsucursal = " + idsucursal.ToString();
            if (idterminal > 0)
            {
                sentenciaSQL = sentenciaSQL + " AND esd_idterminal = " + idterminal.ToString();
            }
            sentenciaSQL = sentenciaSQL + " ORDER BY esd_id ASC";

            return ClassC.LeerTablaNube(sentenciaSQL);
        }
        /// <summary>
        /// Sums the active withdrawal amounts of one payment form within a closing.
        /// </summary>
        public Decimal LeerRetiroZ(int idsucursal, int idterminal, int idcortez, int idformapago)
        {
            String sentenciaSQL = "SELECT ";
            sentenciaSQL = sentenciaSQL + "SUM(esd_cantidadm1) AS esd_cantidadm1 ";
            sentenciaSQL = sentenciaSQL + "FROM cortesxretirosdedinero ";
            sentenciaSQL = sentenciaSQL + "WHERE esd_status = 1 ";
            sentenciaSQL = sentenciaSQL + " AND esd_idsucursal = " + idsucursal.ToString();
            sentenciaSQL = sentenciaSQL + " AND esd_idcortez = " + idcortez.ToString();
            sentenciaSQL = sentenciaSQL + " AND esd_idformapago = " + idformapago.ToString();

            if (idterminal > 0)
            {
                sentenciaSQL = sentenciaSQL + " AND esd_idterminal = " + idterminal.ToString();
            }

            return ClassC.LeerDecimalNube(sentenciaSQL);
        }
        /// <summary>
        /// Sums all active withdrawal amounts of a closing, over every payment form.
        /// </summary>
        public Decimal LeerRetiroZTotal(int idsucursal, int idterminal, int idcortez)
        {
            String sentenciaSQL = "SELECT ";
            sentenciaSQL = sentenciaSQL + "SUM(esd_cantidadm1) AS esd_cantidadm1 ";
            sentenciaSQL = sentenciaSQL + "FROM cortesxretirosdedinero ";
            sentenciaSQL = sentenciaSQL + "WHERE esd_status = 1 ";
            sentenciaSQL = sentenciaSQL + " AND esd_idsucursal = " + idsucursal.ToString();
            sentenciaSQL = sentenciaSQL + " AND esd_idcortez = " + idcortez.ToString();

            if (idterminal > 0)
            {
                sentenciaSQL = sentenciaSQL + " AND esd_idterminal = " + idterminal.ToString();
            }

            return ClassC.LeerDecimalNube(sentenciaSQL);
        }
        /// <summary>
        /// Sums active withdrawals whose payment form is not idformapago. It complements
        /// LeerRetiroZ for the same id.
        /// </summary>
        public Decimal LeerRetiroZOtros(int idsucursal, int idterminal, int idcortez, int idformapago)
        {
            String sentenciaSQL = "SELECT ";
            sentenciaSQL = sentenciaSQL + "SUM(esd_cantidadm1) AS esd_cantidadm1 ";
            sentenciaSQL = sentenciaSQL + "FROM cortesxretirosdedinero ";
            sentenciaSQL = sentenciaSQL + "WHERE esd_status = 1 ";
            sentenciaSQL = sentenciaSQL + " AND esd_idsucursal = " + idsucursal.ToString();
            sentenciaSQL = sentenciaSQL + " AND esd_idcortez = " + idcortez.ToString();
            sentenciaSQL = sentenciaSQL + " AND esd_idformapago NOT IN(" + idformapago.ToString() + ") ";

            if (idterminal > 0)
            {
                sentenciaSQL = sentenciaSQL + " AND esd_idterminal = " + idterminal.ToString();
            }

            return ClassC.LeerDecimalNube(sentenciaSQL);
        }
        /// <summary>
        /// Lists active withdrawals of a closing, summed per payment form, stored form name and
        /// reason.
        /// </summary>
        public DataTable LeerRetiroZMostrar(int idsucursal, int idterminal, int idcortez)
        {
            String sentenciaSQL = "SELECT ";
            sentenciaSQL = sentenciaSQL + "SUM(esd_cantidadm1) AS esd_cantidadm1, ";
            sentenciaSQL = sentenciaSQL + "esd_idformapago, ";
            sentenciaSQL = sentenciaSQL + "esd_formapago, ";
            sentenciaSQL = sentenciaSQL + "esd_motivo ";
            sentenciaSQL = sentenciaSQL + "FROM cortesxretirosdedinero ";
            sentenciaSQL = sentenciaSQL + "WHERE esd_status = 1 ";
            sentenciaSQL = sentenciaSQL + " AND esd_idsucursal = " + idsucursal.ToString();
            sentenciaSQL = sentenciaSQL + " AND esd_idcortez = " + idcortez.ToString();

            if (idterminal > 0)
            {
                sentenciaSQL = sentenciaSQL + " AND esd_idterminal = " + idterminal.ToString();
            }

            sentenciaSQL = sentenciaSQL + " GROUP BY ";
            sentenciaSQL = sentenciaSQL + " esd_idformapago, ";
            sentenciaSQL = sentenciaSQL + " esd_formapago, ";
            sentenciaSQL = sentenciaSQL + " esd_motivo ";

            return ClassC.LeerTablaNube(sentenciaSQL);
        }
        /// <summary>
        /// Returns the full rows of a closing's active withdrawals, with no grouping and no
        /// ordering.
        /// </summary>
        public DataTable LeerRetiroZTodos(int idsucursal, int idterminal, int idcortez)
        {
            String sentenciaSQL = "SELECT * ";
            sentenciaSQL = sentenciaSQL + "FROM cortesxretirosdedinero ";
            sentenciaSQL = sentenciaSQL + "WHERE esd_status = 1 ";
            sentenciaSQL = sentenciaSQL + " AND esd_idsucursal = " + idsucursal.ToString();
            sentenciaSQL = sentenciaSQL + " AND esd_idcortez = " + idcortez.ToString();

            if (idterminal > 0)
            {
                sentenciaSQL = sentenciaSQL + " AND esd_idterminal = " + idterminal.ToString();
            }

            return ClassC.LeerTablaNube(sentenciaSQL);
        }
        /// <summary>
        /// Sums the active amounts of one payment form in cortesxretirosdedineroboveda for a
        /// closing.
        /// </summary>
        public Decimal LeerRetiroBovedaZ(int idsucursal, int idterminal, int idcortez, int idformapago)
        {
            String sentenciaSQL = "SELECT ";
            sentenciaSQL = sentenciaSQL + "SUM(esd_cantidadm1) AS esd_cantidadm1 ";
            sentenciaSQL = sentenciaSQL + "FROM cortesxretirosdedineroboveda ";
            sentenciaSQL = sentenciaSQL + "WHERE esd_status = 1 ";
            sentenciaSQL = sentenciaSQL + " AND esd_idsucursal = " + idsucursal.ToString();
            sentenciaSQL = sentenciaSQL + " AND esd_idcortez = " + idcortez.ToString();
            sentenciaSQL = sentenciaSQL + " AND esd_idformapago = " + idformapago.ToString();

            if (idterminal > 0)
            {
                sentenciaSQL = sentenciaSQL + " AND esd_idterminal = " + idterminal.ToString();
            }

            return ClassC.LeerDecimalNube(sentenciaSQL);
        }
        /// <summary>
        /// Sums every active amount in cortesxretirosdedineroboveda for a closing.
        /// </summary>
        public Decimal LeerRetiroBovedaZTotal(int idsucursal, int idterminal, int idcortez)
        {
            String sentenciaSQL = "SELECT ";
            sentenciaSQL = sentenciaSQL + "SUM(esd_cantidadm1) AS esd_cantidadm1 ";
            sentenciaSQL = sentenciaSQL + "FROM cortesxretirosdedineroboveda ";
            sentenciaSQL = sentenciaSQL + "WHERE esd_status = 1 ";
            sentenciaSQL = sentenciaSQL + " AND esd_idsucursal = " + idsucursal.ToString();
            sentenciaSQL = sentenciaSQL + " AND esd_idcortez = " + idcortez.ToString();

            if (idterminal > 0)
            {
                sentenciaSQL = sentenciaSQL + " AND esd_idterminal = " + idterminal.ToString();
            }

            return ClassC.LeerDecimalNube(sentenciaSQL);
        }
        /// <summary>
        /// Sums active cortesxretirosdedineroboveda amounts whose payment form is not idformapago.
        /// </summary>
        public Decimal LeerRetiroBovedaZOtros(int idsucursal, int idterminal, int idcortez, int idformapago)
        {
            String sentenciaSQL = "SELECT ";
            sentenciaSQL = sentenciaSQL + "SUM(esd_cantidadm1) AS esd_cantidadm1 ";
            sentenciaSQL = sentenciaSQL + "FROM cortesxretirosdedineroboveda ";
            sentenciaSQL = sentenciaSQL + "WHERE esd_status = 1 ";
            sentenciaSQL = sentenciaSQL + " AND esd_idsucursal = " + idsucursal.ToString();
            sentenciaSQL = sentenciaSQL + " AND esd_idcortez = " + idcortez.ToString();
            sentenciaSQL = sentenciaSQL + " AND esd_idformapago NOT IN(" + idformapago.ToString() + ") ";

            if (idterminal > 0)
            {
                sentenciaSQL = sentenciaSQL + " AND esd_idterminal = " + idterminal.ToString();
            }

            return ClassC.LeerDecimalNube(sentenciaSQL);
        }
        /// <summary>
        /// Unlike the other Mostrar readers, nothing is summed or grouped. Each active row comes
        /// back on its own with its amount, form and reason.
        /// </summary>
        public DataTable LeerRetiroBovedaZMostrar(int idsucursal, int idterminal, int idcortez)
        {
            String sentenciaSQL = "SELECT ";
            sentenciaSQL = sentenciaSQL + "esd_cantidadm1, ";
            sentenciaSQL = sentenciaSQL + "esd_idformapago, ";
            sentenciaSQL = sentenciaSQL + "esd_formapago, ";
            sentenciaSQL = sentenciaSQL + "esd_motivo ";
            sentenciaSQL = sentenciaSQL + "FROM cortesxretirosdedineroboveda ";
            sentenciaSQL = sentenciaSQL + "WHERE esd_status = 1 ";
            sentenciaSQL = sentenciaSQL + " AND esd_idsucursal = " + idsucursal.ToString();
            sentenciaSQL = sentenciaSQL + " AND esd_idcortez = " + idcortez.ToString();

            if (idterminal > 0)
            {
                sentenciaSQL = sentenciaSQL + " AND esd_idterminal = " + idterminal.ToString();
            }

            return ClassC.LeerTablaNube(sentenciaSQL);
        }
        /// <summary>
        /// Lists current-year cortesxretirosdedineroboveda rows of a branch, optionally for one
        /// terminal and month, oldest first, of any status.
        /// </summary>
        public DataTable LeerRetiroBovedaZPorMes(int idsucursal, int idterminal, int mes)
        {
            String sentenciaSQL = "SELECT * ";
            sentenciaSQL = sentenciaSQL + "FROM cortesxretirosdedineroboveda ";
            // DateTime.Now.Year fixes the year to the machine's current year. Earlier years cannot
            // be read through this method.
            sentenciaSQL = sentenciaSQL + "WHERE YEAR(esd_fecha) = " + DateTime.Now.Year.ToString();
            sentenciaSQL = sentenciaSQL + " AND esd_idsucursal = " + idsucursal.ToString();
            if (idterminal > 0)
            {
                sentenciaSQL = sentenciaSQL + " AND esd_idterminal = " + idterminal.ToString();
            }
            if (mes > 0)
            {
                sentenciaSQL = sentenciaSQL + " AND MONTH(esd_fecha) = " + mes.ToString();
            }
            sentenciaSQL = sentenciaSQL + " ORDER BY esd_fecha ASC";

            return ClassC.LeerTablaNube(sentenciaSQL);
        }
        /// <summary>
        /// Returns every cortesxretirosdedineroboveda row of one closing, of any status, in esd_id
        /// order.
        /// </summary>
        public DataTable LeerRetiroBobedaZDeCorteZ(int idsucursal, int idterminal, int idcortez)
        {
            String sentenciaSQL = "SELECT * ";
            sentenciaSQL = sentenciaSQL + "FROM cortesxretirosdedineroboveda ";
            sentenciaSQL = sentenciaSQL + "WHERE esd_idcortez = " + idcortez.ToString();
            sentenciaSQL = sentenciaSQL + " AND esd_idsucursal = " + idsucursal.ToString();
            if (idterminal > 0)
            {
                sentenciaSQL = sentenciaSQL + " AND esd_idterminal = " + idterminal.ToString();
            }
            sentenciaSQL = sentenciaSQL + " ORDER BY esd_id ASC";

            return ClassC.LeerTablaNube(sentenciaSQL);
        }
        /// <summary>
        /// Returns all cortesxretirosdedineroboveda rows of a closing, sorted by esd_folio. It has
        /// no esd_status condition, so rows of every status appear.
        /// </summary>
        public DataTable LeerRetiroBovedaXTodos(int idsucursal, int idterminal, int idcortez)
        {
            String sentenciaSQL = "SELECT * ";
            sentenciaSQL = sentenciaSQL + "FROM cortesxretirosdedineroboveda ";
            sentenciaSQL = sentenciaSQL + "WHERE esd_idsucursal = " + idsucursal.ToString();
            sentenciaSQL = sentenciaSQL + " AND esd_idcortez = " + idcortez.ToString();

            if (idterminal > 0)
            {
                sentenciaSQL = sentenciaSQL + " AND esd_idterminal = " + idterminal.ToString();
            }

            sentenciaSQL = sentenciaSQL + " ORDER BY esd_folio ASC";

            return ClassC.LeerTablaNube(sentenciaSQL);
        }
        /// <summary>
        /// Sums the active supplier-payment amounts of one payment form within a closing.
        /// </summary>
        public Decimal LeerPagoaProveedorZ(int idsucursal, int idterminal, int idcortez, int idformapago)
        {
            String sentenciaSQL = "SELECT ";
            sentenciaSQL = sentenciaSQL + "SUM(esd_cantidadm1) AS esd_cantidadm1 ";
            sentenciaSQL = sentenciaSQL + "FROM cortesxpagosaproveedores ";
            sentenciaSQL = sentenciaSQL + "WHERE esd_status = 1 ";
            sentenciaSQL = sentenciaSQL + " AND esd_idsucursal = " + idsucursal.ToString();
            sentenciaSQL = sentenciaSQL + " AND esd_idcortez = " + idcortez.ToString();
            sentenciaSQL = sentenciaSQL + " AND esd_idformapago = " + idformapago.ToString();

            if (idterminal > 0)
            {
                sentenciaSQL = sentenciaSQL + " AND esd_idterminal = " + idterminal.ToString();
            }

            return ClassC.LeerDecimalNube(sentenciaSQL);
        }
        /// <summary>
        /// Sums all active supplier-payment amounts of a closing.
        /// </summary>
        public Decimal LeerPagoaProveedorZTotal(int idsucursal, int idterminal, int idcortez)
        {
            String sentenciaSQL = "SELECT ";
            sentenciaSQL = sentenciaSQL + "SUM(esd_cantidadm1) AS esd_cantidadm1 ";
            sentenciaSQL = sentenciaSQL + "FROM cortesxpagosaproveedores ";
            sentenciaSQL = sentenciaSQL + "WHERE esd_status = 1 ";
            sentenciaSQL = sentenciaSQL + " AND esd_idsucursal = " + idsucursal.ToString();
            sentenciaSQL = sentenciaSQL + " AND esd_idcortez = " + idcortez.ToString();

            if (idterminal > 0)
            {
                sentenciaSQL = sentenciaSQL + " AND esd_idterminal = " + idterminal.ToString();
            }

            return ClassC.LeerDecimalNube(sentenciaSQL);
        }
        /// <summary>
        /// Sums active supplier payments whose payment form differs from idformapago.
        /// </summary>
        public Decimal LeerPagoaProveedorZOtros(int idsucursal, int idterminal, int idcortez, int idformapago)
        {
            String sentenciaSQL = "SELECT ";
            sentenciaSQL = sentenciaSQL + "SUM(esd_cantidadm1) AS esd_cantidadm1 ";
            sentenciaSQL = sentenciaSQL + "FROM cortesxpagosaproveedores ";
            sentenciaSQL = sentenciaSQL + "WHERE esd_status = 1 ";
            sentenciaSQL = sentenciaSQL + " AND esd_idsucursal = " + idsucursal.ToString();
            sentenciaSQL = sentenciaSQL + " AND esd_idcortez = " + idcortez.ToString();
            sentenciaSQL = sentenciaSQL + " AND esd_idformapago NOT IN(" + idformapago.ToString() + ") ";

            if (idterminal > 0)
            {
                sentenciaSQL = sentenciaSQL + " AND esd_idterminal = " + idterminal.ToString();
            }

            return ClassC.LeerDecimalNube(sentenciaSQL);
        }
        /// <summary>
        /// Lists active supplier payments summed per payment form, stored form name, supplier and
        /// reason.
        /// </summary>
        public DataTable LeerPagoaProveedorZMostrar(int idsucursal, int idterminal, int idcortez)
        {
            String sentenciaSQL = "SELECT ";
            sentenciaSQL = sentenciaSQL + "SUM(esd_cantidadm1) AS esd_cantidadm1, ";
            sentenciaSQL = sentenciaSQL + "esd_idformapago, ";
            sentenciaSQL = sentenciaSQL + "esd_formapago, ";
            sentenciaSQL = sentenciaSQL + "esd_proveedor, ";
            sentenciaSQL = sentenciaSQL + "esd_motivo ";
            sentenciaSQL = sentenciaSQL + "FROM cortesxpagosaproveedores ";
            sentenciaSQL = sentenciaSQL + "WHERE esd_status = 1 ";
            sentenciaSQL = sentenciaSQL + " AND esd_idsucursal = " + idsucursal.ToString();
            sentenciaSQL = sentenciaSQL + " AND esd_idcortez = " + idcortez.ToString();

            if (idterminal > 0)
            {
                sentenciaSQL = sentenciaSQL + " AND esd_idterminal = " + idterminal.ToString();
            }

            // The supplier is part of the grouping, so each supplier keeps its own row even under
            // the same form and reason.
            sentenciaSQL = sentenciaSQL + " GROUP BY ";
            sentenciaSQL = sentenciaSQL + " esd_idformapago, ";
            sentenciaSQL = sentenciaSQL + " esd_formapago,  ";
            sentenciaSQL = sentenciaSQL + " esd_proveedor, ";
            sentenciaSQL = sentenciaSQL + " esd_motivo ";

            return ClassC.LeerTablaNube(sentenciaSQL);
        }
        /// <summary>
        /// Lists the current year's supplier payments of a branch, of any status, optionally
        /// filtered by terminal and month, oldest first.
        /// </summary>
        public DataTable LeerPagoaProveedorZPorMes(int idsucursal, int idterminal, int mes)
        {
            String sentenciaSQL = "SELECT * ";
            sentenciaSQL = sentenciaSQL + "FROM cortesxpagosaproveedores ";
            sentenciaSQL = sentenciaSQL + "WHERE YEAR(esd_fecha) = " + DateTime.Now.Year.ToString();
            sentenciaSQL = sentenciaSQL + " AND esd_idsucursal = " + idsucursal.ToString();
            if (idterminal > 0)
            {
                sentenciaSQL = sentenciaSQL + " AND esd_idterminal = " + idterminal.ToString();
            }
            if (mes > 0)
            {
                sentenciaSQL = sentenciaSQL + " AND MONTH(esd_fecha) = " + mes.ToString();
            }
            sentenciaSQL = sentenciaSQL + " ORDER BY esd_fecha ASC";

            return ClassC.LeerTablaNube(sentenciaSQL);
        }
        /// <summary>
        /// Returns every supplier-payment row of a closing, of any status, ordered by esd_fecha.
        /// </summary>
        public DataTable LeerPagosaProveedoZDeCorteZ(int idsucursal, int idterminal, int idcortez)
        {
            String sentenciaSQL = "SELECT * ";
            sentenciaSQL = sentenciaSQL + "FROM cortesxpagosaproveedores ";
            sentenciaSQL = sentenciaSQL + "WHERE esd_idcortez = " + idcortez.ToString();
            sentenciaSQL = sentenciaSQL + " AND esd_idsucursal = " + idsucursal.ToString();
            if (idterminal > 0)
            {
                sentenciaSQL = sentenciaSQL + " AND esd_idterminal = " + idterminal.ToString();
            }
            sentenciaSQL = sentenciaSQL + " ORDER BY esd_fecha ASC";

            return ClassC.LeerTablaNube(sentenciaSQL);
        }
        /// <summary>
        /// Sums the active employee-voucher amounts of one payment form within a closing.
        /// </summary>
        public Decimal LeerValeaEmpleadoZ(int idsucursal, int idterminal, int idcortez, int idformapago)
        {
            String sentenciaSQL = "SELECT ";
            sentenciaSQL = sentenciaSQL + "SUM(esd_cantidadm1) AS esd_cantidadm1 ";
            sentenciaSQL = sentenciaSQL + "FROM cortesxvalesaempleados ";
            sentenciaSQL = sentenciaSQL + "WHERE esd_status = 1 ";
            sentenciaSQL = sentenciaSQL + " AND esd_idsucursal = " + idsucursal.ToString();
            sentenciaSQL = sentenciaSQL + " AND esd_idcortez = " + idcortez.ToString();
            sentenciaSQL = sentenciaSQL + " AND esd_idformapago = " + idformapago.ToString();

            if (idterminal > 0)
            {
                sentenciaSQL = sentenciaSQL + " AND esd_idterminal = " + idterminal.ToString();
            }

            return ClassC.LeerDecimalNube(sentenciaSQL);
        }
        /// <summary>
        /// Sums every active employee-voucher amount of a closing.
        /// </summary>
        public Decimal LeerValeaEmpleadoZTotal(int idsucursal, int idterminal, int idcortez)
        {
            String sentenciaSQL = "SELECT ";
            sentenciaSQL = sentenciaSQL + "SUM(esd_cantidadm1) AS esd_cantidadm1 ";
            sentenciaSQL = sentenciaSQL + "FROM cortesxvalesaempleados ";
            sentenciaSQL = sentenciaSQL + "WHERE esd_status = 1 ";
            sentenciaSQL = sentenciaSQL + " AND esd_idsucursal = " + idsucursal.ToString();
            sentenciaSQL = sentenciaSQL + " AND esd_idcortez = " + idcortez.ToString();

            if (idterminal > 0)
            {
                sentenciaSQL = sentenciaSQL + " AND esd_idterminal = " + idterminal.ToString();
            }

            return ClassC.LeerDecimalNube(sentenciaSQL);
        }
        /// <summary>
        /// Sums active employee vouchers whose payment form differs from idformapago.
        /// </summary>
        public Decimal LeerValeaEmpleadoZOtros(int idsucursal, int idterminal, int idcortez, int idformapago)
        {
            String sentenciaSQL = "SELECT ";
            sentenciaSQL = sentenciaSQL + "SUM(esd_cantidadm1) AS esd_cantidadm1 ";
            sentenciaSQL = sentenciaSQL + "FROM cortesxvalesaempleados ";
            sentenciaSQL = sentenciaSQL + "WHERE esd_status = 1 ";
            sentenciaSQL = sentenciaSQL + " AND esd_idsucursal = " + idsucursal.ToString();
            sentenciaSQL = sentenciaSQL + " AND esd_idcortez = " + idcortez.ToString();
            sentenciaSQL = sentenciaSQL + " AND esd_idformapago NOT IN(" + idformapago.ToString() + ") ";

            if (idterminal > 0)
            {
                sentenciaSQL = sentenciaSQL + " AND esd_idterminal = " + idterminal.ToString();
            }

            return ClassC.LeerDecimalNube(sentenciaSQL);
        }
        /// <summary>
        /// Lists active employee vouchers summed per payment form, stored form name, employee and
        /// reason.
        /// </summary>
        public DataTable LeerValeaEmpleadoZMostrar(int idsucursal, int idterminal, int idcortez)
        {
            String sentenciaSQL = "SELECT ";
            sentenciaSQL = sentenciaSQL + "SUM(esd_cantidadm1) AS esd_cantidadm1, ";
            sentenciaSQL = sentenciaSQL + "esd_idformapago, ";
            sentenciaSQL = sentenciaSQL + "esd_formapago, ";
            sentenciaSQL = sentenciaSQL + "esd_empleado, ";
            sentenciaSQL = sentenciaSQL + "esd_motivo ";
            sentenciaSQL = sentenciaSQL + "FROM cortesxvalesaempleados ";
            sentenciaSQL = sentenciaSQL + "WHERE esd_status = 1 ";
            sentenciaSQL = sentenciaSQL + " AND esd_idsucursal = " + idsucursal.ToString();
            sentenciaSQL = sentenciaSQL + " AND esd_idcortez = " + idcortez.ToString();

            if (idterminal > 0)
            {
                sentenciaSQL = sentenciaSQL + " AND esd_idterminal = " + idterminal.ToString();
            }

            sentenciaSQL = sentenciaSQL + " GROUP BY ";
            sentenciaSQL = sentenciaSQL + " esd_idformapago, ";
            sentenciaSQL = sentenciaSQL + " esd_formapago, ";
            sentenciaSQL = sentenciaSQL + " esd_empleado, ";
            sentenciaSQL = sentenciaSQL + " esd_motivo ";

            return ClassC.LeerTablaNube(sentenciaSQL);
        }
        /// <summary>
        /// Lists the current year's employee-voucher rows of a branch, of any status, optionally by
        /// terminal and month, oldest first.
        /// </summary>
        public DataTable LeerValeaEmpleadoZPorMes(int idsucursal, int idterminal, int mes)
        {
            String sentenciaSQL = "SELECT * ";
            sentenciaSQL = sentenciaSQL + "FROM cortesxvalesaempleados ";
            sentenciaSQL = sentenciaSQL + "WHERE YEAR(esd_fecha) = " + DateTime.Now.Year.ToString();
            sentenciaSQL = sentenciaSQL + " AND esd_idsucursal = " + idsucursal.ToString();
            if (idterminal > 0)
            {
                sentenciaSQL = sentenciaSQL + " AND esd_idterminal = " + idterminal.ToString();
            }
            if (mes > 0)
            {
                sentenciaSQL = sentenciaSQL + " AND MONTH(esd_fecha) = " + mes.ToString();
            }
            sentenciaSQL = sentenciaSQL + " ORDER BY esd_fecha ASC";

            return ClassC.LeerTablaNube(sentenciaSQL);
        }
        /// <summary>
        /// Returns every employee-voucher row of one closing, of any status, ordered by esd_fecha
        /// ascending.
        /// </summary>
        public DataTable LeerValesEmpleadoZDeCorteZ(int idsucursal, int idterminal, int idcortez)
        {
            String sentenciaSQL = "SELECT * ";
            sentenciaSQL = sentenciaSQL + "FROM cortesxvalesaempleados ";
            sentenciaSQL = sentenciaSQL + "WHERE esd_idcortez = " + idcortez.ToString();
            sentenciaSQL = sentenciaSQL + " AND esd_idsucursal = " + idsucursal.ToString();
            if (idterminal > 0)
            {
                sentenciaSQL = sentenciaSQL + " AND esd_idterminal = " + idterminal.ToString();
            }
            sentenciaSQL = sentenciaSQL + " ORDER BY esd_fecha ASC";

            return ClassC.LeerTablaNube(sentenciaSQL);
        }
        /// <summary>
        /// Sums the quantity and amount of cortesxenvasesdetalle rows of a closing that carry a
        /// given reason text. It returns one row with the two sums.
        /// </summary>
        public DataTable LeerEnvasesDetZCantImpoArqueo(int idsucursal, int idterminal, int idcortez, String Motivo)
        {
            String sentenciaSQL = "SELECT ";
            sentenciaSQL = sentenciaSQL + "SUM(esdd_cantidad) AS esdd_cantidad, ";
            sentenciaSQL = sentenciaSQL + "SUM(esdd_importem1) AS esdd_importem1 ";
            sentenciaSQL = sentenciaSQL + "FROM cortesxenvasesdetalle ";
            sentenciaSQL = sentenciaSQL + "WHERE esdd_idcortez = " + idcortez.ToString();
            // Each single quote in Motivo is doubled so it stays inside the quoted text. Example:
            // a'b is written as 'a''b'. A null Motivo is replaced before Replace is called, so no
            // exception is thrown there.
            sentenciaSQL = sentenciaSQL + " AND esdd_motivo = '" + (Motivo ?? "").Replace("'", "''") + "'";
            sentenciaSQL = sentenciaSQL + " AND esdd_idsucursal = " + idsucursal.ToString();
            if (idterminal > 0)
            {
                sentenciaSQL = sentenciaSQL + " AND esdd_idterminal = " + idterminal.ToString();
            }

            return ClassC.LeerTablaNube(sentenciaSQL);
        }
        /// <summary>
        /// Sums the active credit-payment amounts of one payment form within a closing.
        /// </summary>
        public Decimal LeerAbonoCreditoZ(int idsucursal, int idterminal, int idcortez, int idformapago)
        {
            String sentenciaSQL = "SELECT ";
            sentenciaSQL = sentenciaSQL + "SUM(acre_cantidadm1) AS acre_cantidadm1 ";
            sentenciaSQL = sentenciaSQL + "FROM cortesxabonosacredito ";
            sentenciaSQL = sentenciaSQL + "WHERE acre_status = 1 ";
            sentenciaSQL = sentenciaSQL + " AND acre_idsucursal = " + idsucursal.ToString();
            sentenciaSQL = sentenciaSQL + " AND acre_idcortez = " + idcortez.ToString();
            sentenciaSQL = sentenciaSQL + " AND acre_idformapago = " + idformapago.ToString();

            if (idterminal > 0)
            {
                sentenciaSQL = sentenciaSQL + " AND acre_idterminal = " + idterminal.ToString();
            }

            return ClassC.LeerDecimalNube(sentenciaSQL);
        }
        /// <summary>
        /// Sums every active credit-payment amount of a closing.
        /// </summary>
        public Decimal LeerAbonoCreditoZTotal(int idsucursal, int idterminal, int idcortez)
        {
            String sentenciaSQL = "SELECT ";
            sentenciaSQL = sentenciaSQL + "SUM(acre_cantidadm1) AS acre_cantidadm1 ";
            sentenciaSQL = sentenciaSQL + "FROM cortesxabonosacredito ";
            sentenciaSQL = sentenciaSQL + "WHERE acre_status = 1 ";
            sentenciaSQL = sentenciaSQL + " AND acre_idsucursal = " + idsucursal.ToString();
            sentenciaSQL = sentenciaSQL + " AND acre_idcortez = " + idcortez.ToString();

            if (idterminal > 0)
            {
                sentenciaSQL = sentenciaSQL + " AND acre_idterminal = " + idterminal.ToString();
            }

            return ClassC.LeerDecimalNube(sentenciaSQL);
        }
        /// <summary>
        /// Sums active credit payments whose payment form is not idformapago.
        /// </summary>
        public Decimal LeerAbonoCreditoZOtros(int idsucursal, int idterminal, int idcortez, int idformapago)
        {
            String sentenciaSQL = "SELECT ";
            sentenciaSQL = sentenciaSQL + "SUM(acre_cantidadm1) AS acre_cantidadm1 ";
            sentenciaSQL = sentenciaSQL + "FROM cortesxabonosacredito ";
            sentenciaSQL = sentenciaSQL + "WHERE acre_status = 1 ";
            sentenciaSQL = sentenciaSQL + " AND acre_idsucursal = " + idsucursal.ToString();
            sentenciaSQL = sentenciaSQL + " AND acre_idcortez = " + idcortez.ToString();
            sentenciaSQL = sentenciaSQL + " AND acre_idformapago NOT IN(" + idformapago.ToString() + ") ";

            if (idterminal > 0)
            {
                sentenciaSQL = sentenciaSQL + " AND acre_idterminal = " + idterminal.ToString();
            }

            return ClassC.LeerDecimalNube(sentenciaSQL);
        }
        /// <summary>
        /// Lists active credit payments summed per payment form, stored form name and customer.
        /// </summary>
        public DataTable LeerAbonoCreditoZMostrar(int idsucursal, int idterminal, int idcortez)
        {
            String sentenciaSQL = "SELECT ";
            sentenciaSQL = sentenciaSQL + "SUM(acre_cantidadm1) AS acre_cantidadm1, ";
            sentenciaSQL = sentenciaSQL + "acre_idformapago, ";
            sentenciaSQL = sentenciaSQL + "acre_formapago, ";
            sentenciaSQL = sentenciaSQL + "acre_cliente ";
            sentenciaSQL = sentenciaSQL + "FROM cortesxabonosacredito ";
            sentenciaSQL = sentenciaSQL + "WHERE acre_status = 1 ";
            sentenciaSQL = sentenciaSQL + " AND acre_idsucursal = " + idsucursal.ToString();
            sentenciaSQL = sentenciaSQL + " AND acre_idcortez = " + idcortez.ToString();

            if (idterminal > 0)
            {
                sentenciaSQL = sentenciaSQL + " AND acre_idterminal = " + idterminal.ToString();
            }

            sentenciaSQL = sentenciaSQL + " GROUP BY ";
            sentenciaSQL = sentenciaSQL + " acre_idformapago, ";
            sentenciaSQL = sentenciaSQL + " acre_formapago, ";
            sentenciaSQL = sentenciaSQL + " acre_cliente ";

            return ClassC.LeerTablaNube(sentenciaSQL);
        }
        /// <summary>
        /// Sums the active layaway-payment amounts of one payment form within a closing.
        /// </summary>
        public Decimal LeerAbonoApartadoZ(int idsucursal, int idterminal, int idcortez, int idformapago)
        {
            String sentenciaSQL = "SELECT ";
            sentenciaSQL = sentenciaSQL + "SUM(aapa_cantidadm1) AS aapa_cantidadm1 ";
            sentenciaSQL = sentenciaSQL + "FROM cortesxabonosapartado ";
            sentenciaSQL = sentenciaSQL + "WHERE aapa_status = 1 ";
            sentenciaSQL = sentenciaSQL + " AND aapa_idsucursal = " + idsucursal.ToString();
            sentenciaSQL = sentenciaSQL + " AND aapa_idcortez = " + idcortez.ToString();
            sentenciaSQL = sentenciaSQL + " AND aapa_idformapago = " + idformapago.ToString();

            if (idterminal > 0)
            {
                sentenciaSQL = sentenciaSQL + " AND aapa_idterminal = " + idterminal.ToString();
            }

            return ClassC.LeerDecimalNube(sentenciaSQL);
        }
        /// <summary>
        /// Sums every active layaway-payment amount of a closing.
        /// </summary>
        public Decimal LeerAbonoApartadoZTotal(int idsucursal, int idterminal, int idcortez)
        {
            String sentenciaSQL = "SELECT ";
            sentenciaSQL = sentenciaSQL + "SUM(aapa_cantidadm1) AS aapa_cantidadm1 ";
            sentenciaSQL = sentenciaSQL + "FROM cortesxabonosapartado ";
            sentenciaSQL = sentenciaSQL + "WHERE aapa_status = 1 ";
            sentenciaSQL = sentenciaSQL + " AND aapa_idsucursal = " + idsucursal.ToString();
            sentenciaSQL = sentenciaSQL + " AND aapa_idcortez = " + idcortez.ToString();

            if (idterminal > 0)
            {
                sentenciaSQL = sentenciaSQL + " AND aapa_idterminal = " + idterminal.ToString();
            }

            return ClassC.LeerDecimalNube(sentenciaSQL);
        }
        /// <summary>
        /// Sums active layaway payments whose payment form is not idformapago.
        /// </summary>
        public Decimal LeerAbonoApartadoZOtros(int idsucursal, int idterminal, int idcortez, int idformapago)
        {
            String sentenciaSQL = "SELECT ";
            sentenciaSQL = sentenciaSQL + "SUM(aapa_cantidadm1) AS aapa_cantidadm1 ";
            sentenciaSQL = sentenciaSQL + "FROM cortesxabonosapartado ";
            sentenciaSQL = sentenciaSQL + "WHERE aapa_status = 1 ";
            sentenciaSQL = sentenciaSQL + " AND aapa_idsucursal = " + idsucursal.ToString();
            sentenciaSQL = sentenciaSQL + " AND aapa_idcortez = " + idcortez.ToString();
            sentenciaSQL = sentenciaSQL + " AND aapa_idformapago NOT IN(" + idformapago.ToString() + ") ";

            if (idterminal > 0)
            {
                sentenciaSQL = sentenciaSQL + " AND aapa_idterminal = " + idterminal.ToString();
            }

            return ClassC.LeerDecimalNube(sentenciaSQL);
        }
        /// <summary>
        /// Lists active layaway payments summed per payment form, stored form name and customer.
        /// </summary>
        public DataTable LeerAbonoApartadoZMostrar(int idsucursal, int idterminal, int idcortez)
        {
            String sentenciaSQL = "SELECT ";
            sentenciaSQL = sentenciaSQL + "SUM(aapa_cantidadm1) AS aapa_cantidadm1, ";
            sentenciaSQL = sentenciaSQL + "aapa_idformapago, ";
            sentenciaSQL = sentenciaSQL + "aapa_formapago, ";
            sentenciaSQL = sentenciaSQL + "aapa_cliente ";
            sentenciaSQL = sentenciaSQL + "FROM cortesxabonosapartado ";
            sentenciaSQL = sentenciaSQL + "WHERE aapa_status = 1 ";
            sentenciaSQL = sentenciaSQL + " AND aapa_idsucursal = " + idsucursal.ToString();
            sentenciaSQL = sentenciaSQL + " AND aapa_idcortez = " + idcortez.ToString();

            if (idterminal > 0)
            {
                sentenciaSQL = sentenciaSQL + " AND aapa_idterminal = " + idterminal.ToString();
            }

            sentenciaSQL = sentenciaSQL + " GROUP BY ";
            sentenciaSQL = sentenciaSQL + " aapa_idformapago, ";
            sentenciaSQL = sentenciaSQL + " aapa_formapago, ";
            sentenciaSQL = sentenciaSQL + " aapa_cliente ";

            return ClassC.LeerTablaNube(sentenciaSQL);
        }
        /// <summary>
        /// Sums the active delivery-payment amounts of one payment form within a closing.
        /// </summary>
        public Decimal LeerAbonoDomicilioZ(int idsucursal, int idterminal, int idcortez, int idformapago)
        {
            String sentenciaSQL = "SELECT ";
            sentenciaSQL = sentenciaSQL + "SUM(adom_cantidadm1) AS adom_cantidadm1 ";
            sentenciaSQL = sentenciaSQL + "FROM cortesxabonosdomicilio ";
            sentenciaSQL = sentenciaSQL + "WHERE adom_status = 1 ";
            sentenciaSQL = sentenciaSQL + " AND adom_idsucursal = " + idsucursal.ToString();
            sentenciaSQL = sentenciaSQL + " AND adom_idcortez = " + idcortez.ToString();
            sentenciaSQL = sentenciaSQL + " AND adom_idformapago = " + idformapago.ToString();

            if (idterminal > 0)
            {
                sentenciaSQL = sentenciaSQL + " AND adom_idterminal = " + idterminal.ToString();
            }

            return ClassC.LeerDecimalNube(sentenciaSQL);
        }
        /// <summary>
        /// Sums every active delivery-payment amount of a closing.
        /// </summary>
        public Decimal LeerAbonoDomicilioZTotal(int idsucursal, int idterminal, int idcortez)
        {
            String sentenciaSQL = "SELECT ";
            sentenciaSQL = sentenciaSQL + "SUM(adom_cantidadm1) AS adom_cantidadm1 ";
            sentenciaSQL = sentenciaSQL + "FROM cortesxabonosdomicilio ";
            sentenciaSQL = sentenciaSQL + "WHERE adom_status = 1 ";
            sentenciaSQL = sentenciaSQL + " AND adom_idsucursal = " + idsucursal.ToString();
            sentenciaSQL = sentenciaSQL + " AND adom_idcortez = " + idcortez.ToString();

            if (idterminal > 0)
            {
                sentenciaSQL = sentenciaSQL + " AND adom_idterminal = " + idterminal.ToString();
            }

            return ClassC.LeerDecimalNube(sentenciaSQL);
        }
        /// <summary>
        /// Sums active delivery payments whose payment form differs from idformapago.
        /// </summary>
        public Decimal LeerAbonoDomicilioZOtros(int idsucursal, int idterminal, int idcortez, int idformapago)
        {
            String sentenciaSQL = "SELECT ";
            sentenciaSQL = sentenciaSQL + "SUM(adom_cantidadm1) AS adom_cantidadm1 ";
            sentenciaSQL = sentenciaSQL + "FROM cortesxabonosdomicilio ";
            sentenciaSQL = sentenciaSQL + "WHERE adom_status = 1 ";
            sentenciaSQL = sentenciaSQL + " AND adom_idsucursal = " + idsucursal.ToString();
            sentenciaSQL = sentenciaSQL + " AND adom_idcortez = " + idcortez.ToString();
            sentenciaSQL = sentenciaSQL + " AND adom_idformapago NOT IN(" + idformapago.ToString() + ") ";

            if (idterminal > 0)
            {
                sentenciaSQL = sentenciaSQL + " AND adom_idterminal = " + idterminal.ToString();
            }

            return ClassC.LeerDecimalNube(sentenciaSQL);
        }
        /// <summary>
        /// Lists active delivery payments summed per payment form, stored form name and customer.
        /// </summary>
        public DataTable LeerAbonoDomicilioZMostrar(int idsucursal, int idterminal, int idcortez)
        {
            String sentenciaSQL = "SELECT ";
            sentenciaSQL = sentenciaSQL + "SUM(adom_cantidadm1) AS adom_cantidadm1, ";
            sentenciaSQL = sentenciaSQL + "adom_idformapago, ";
            sentenciaSQL = sentenciaSQL + "adom_formapago, ";
            sentenciaSQL = sentenciaSQL + "adom_cliente ";
            sentenciaSQL = sentenciaSQL + "FROM cortesxabonosdomicilio ";
            sentenciaSQL = sentenciaSQL + "WHERE adom_status = 1 ";
            sentenciaSQL = sentenciaSQL + " AND adom_idsucursal = " + idsucursal.ToString();
            sentenciaSQL = sentenciaSQL + " AND adom_idcortez = " + idcortez.ToString();

            if (idterminal > 0)
            {
                sentenciaSQL = sentenciaSQL + " AND adom_idterminal = " + idterminal.ToString();
            }

            sentenciaSQL = sentenciaSQL + " GROUP BY ";
            sentenciaSQL = sentenciaSQL + " adom_idformapago, ";
            sentenciaSQL = sentenciaSQL + " adom_formapago, ";
            sentenciaSQL = sentenciaSQL + " adom_cliente ";

            return ClassC.LeerTablaNube(sentenciaSQL);
        }
        /// <summary>
        /// Sums the active invoice-payment amounts of one payment form within a closing.
        /// </summary>
        public Decimal LeerAbonoFacturaZ(int idsucursal, int idterminal, int idcortez, int idformapago)
        {
            String sentenciaSQL = "SELECT ";
            sentenciaSQL = sentenciaSQL + "SUM(acfd_cantidadm1) AS acfd_cantidadm1 ";
            sentenciaSQL = sentenciaSQL + "FROM cortesxabonosfacturas ";
            sentenciaSQL = sentenciaSQL + "WHERE acfd_status = 1 ";
            sentenciaSQL = sentenciaSQL + " AND acfd_idsucursal = " + idsucursal.ToString();
            sentenciaSQL = sentenciaSQL + " AND acfd_idcortez = " + idcortez.ToString();
            sentenciaSQL = sentenciaSQL + " AND acfd_idformapago = " + idformapago.ToString();

            if (idterminal > 0)
            {
                sentenciaSQL = sentenciaSQL + " AND acfd_idterminal = " + idterminal.ToString();
            }

            return ClassC.LeerDecimalNube(sentenciaSQL);
        }
        /// <summary>
        /// Sums every active invoice-payment amount of a closing.
        /// </summary>
        public Decimal LeerAbonoFacturaZTotal(int idsucursal, int idterminal, int idcortez)
        {
            String sentenciaSQL = "SELECT ";
            sentenciaSQL = sentenciaSQL + "SUM(acfd_cantidadm1) AS acfd_cantidadm1 ";
            sentenciaSQL = sentenciaSQL + "FROM cortesxabonosfacturas ";
            sentenciaSQL = sentenciaSQL + "WHERE acfd_status = 1 ";
            sentenciaSQL = sentenciaSQL + " AND acfd_idsucursal = " + idsucursal.ToString();
            sentenciaSQL = sentenciaSQL + " AND acfd_idcortez = " + idcortez.ToString();

            if (idterminal > 0)
            {
                sentenciaSQL = sentenciaSQL + " AND acfd_idterminal = " + idterminal.ToString();
            }

            return ClassC.LeerDecimalNube(sentenciaSQL);
        }
        /// <summary>
        /// Sums active invoice payments whose payment form is not idformapago.
        /// </summary>
        public Decimal LeerAbonoFacturaZOtros(int idsucursal, int idterminal, int idcortez, int idformapago)
        {
            String sentenciaSQL = "SELECT ";
            sentenciaSQL = sentenciaSQL + "SUM(acfd_cantidadm1) AS acfd_cantidadm1 ";
            sentenciaSQL = sentenciaSQL + "FROM cortesxabonosfacturas ";
            sentenciaSQL = sentenciaSQL + "WHERE acfd_status = 1 ";
            sentenciaSQL = sentenciaSQL + " AND acfd_idsucursal = " + idsucursal.ToString();
            sentenciaSQL = sentenciaSQL + " AND acfd_idcortez = " + idcortez.ToString();
            sentenciaSQL = sentenciaSQL + " AND acfd_idformapago NOT IN(" + idformapago.ToString() + ") ";

            if (idterminal > 0)
            {
                sentenciaSQL = sentenciaSQL + " AND acfd_idterminal = " + idterminal.ToString();
            }

            return ClassC.LeerDecimalNube(sentenciaSQL);
        }
        /// <summary>
        /// Lists active invoice payments summed per payment form, stored form name and customer.
        /// </summary>
        public DataTable LeerAbonoFacturaZMostrar(int idsucursal, int idterminal, int idcortez)
        {
            String sentenciaSQL = "SELECT ";
            sentenciaSQL = sentenciaSQL + "SUM(acfd_cantidadm1) AS acfd_cantidadm1, ";
            sentenciaSQL = sentenciaSQL + "acfd_idformapago, ";
            sentenciaSQL = sentenciaSQL + "acfd_formapago, ";
            sentenciaSQL = sentenciaSQL + "acfd_cliente ";
            sentenciaSQL = sentenciaSQL + "FROM cortesxabonosfacturas ";
            sentenciaSQL = sentenciaSQL + "WHERE acfd_status = 1 ";
            sentenciaSQL = sentenciaSQL + " AND acfd_idsucursal = " + idsucursal.ToString();
            sentenciaSQL = sentenciaSQL + " AND acfd_idcortez = " + idcortez.ToString();

            if (idterminal > 0)
            {
                sentenciaSQL = sentenciaSQL + " AND acfd_idterminal = " + idterminal.ToString();
            }

            sentenciaSQL = sentenciaSQL + " GROUP BY ";
            sentenciaSQL = sentenciaSQL + " acfd_idformapago, ";
            sentenciaSQL = sentenciaSQL + " acfd_formapago, ";
            sentenciaSQL = sentenciaSQL + " acfd_cliente ";

            return ClassC.LeerTablaNube(sentenciaSQL);
        }
        /// <summary>
        /// Reads the highest ape_tipocambio recorded in cortesxaperturadecaja for one closing,
        /// branch and terminal. Terminal is mandatory here.
        /// </summary>
        public Decimal LeerTipoCambio(int idsucursal, int idterminal, int idcortez)
        {
            String sentenciaSQL = "SELECT ";
            // MAX picks a single value when several rows exist for the closing. With no rows, it
            // yields NULL.
            sentenciaSQL = sentenciaSQL + "MAX(ape_tipocambio) ";
            sentenciaSQL = sentenciaSQL + "FROM cortesxaperturadecaja ";
            sentenciaSQL = sentenciaSQL + "WHERE ape_idcortez = " + idcortez.ToString();
            sentenciaSQL = sentenciaSQL + " AND ape_idsucursal = " + idsucursal.ToString();
            sentenciaSQL = sentenciaSQL + " AND ape_idterminal = " + idterminal.ToString();

            return ClassC.LeerDecimalNube(sentenciaSQL);
        }
        /// <summary>
        /// Returns every abonoscreditospendienteshist row of one closing, branch and terminal. The
        /// terminal condition is fixed, so zero does not mean all terminals.
        /// </summary>
        public DataTable LeerAbonosCreditoPendienteZ(int idsucursal, int idterminal, int idcortez)
        {
            String sentenciaSQL = "SELECT * ";
            sentenciaSQL = sentenciaSQL + "FROM abonoscreditospendienteshist ";
            sentenciaSQL = sentenciaSQL + "WHERE acph_idcortez = " + idcortez.ToString();
            sentenciaSQL = sentenciaSQL + " AND acph_idsucursal = " + idsucursal.ToString();
            sentenciaSQL = sentenciaSQL + " AND acph_idterminal = " + idterminal.ToString();

            return ClassC.LeerTablaNube(sentenciaSQL);
        }
        /// <summary>
        /// Builds a per-day summary of one closing's detail rows: units, unit amounts, taxes,
        /// discounts and amount. Days are listed oldest first.
        /// </summary>
        public DataTable LeerCortesResumenDiarioZ(int idsucursal, int idterminal, int idcortez)
        {
            String sentenciaSQL = "SELECT ";
            // DATEDIFF counts whole days from day zero, and DATEADD adds them back to zero, which
            // drops the time. Example: a sale at 14:35 is assigned to 00:00 of that same day.
            sentenciaSQL = sentenciaSQL + "DATEADD(dd, DATEDIFF(dd, 0, cor_fecha),0) AS cor_fecha, ";
            sentenciaSQL = sentenciaSQL + "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            sentenciaSQL = sentenciaSQL + "SUM(cor_importeunitario) AS cor_importeunitario, ";
            // IVA and IEPS sums are added into one column. If either sum is NULL for a day, the
            // combined value is NULL.
            sentenciaSQL = sentenciaSQL + "SUM(cor_ivas) + SUM(cor_ieps) AS cor_ivas, ";
            sentenciaSQL = sentenciaSQL + "SUM(cor_descuento) AS cor_descuento, ";
            sentenciaSQL = sentenciaSQL + "SUM(cor_importe) AS cor_importe ";
            sentenciaSQL = sentenciaSQL + "FROM cortes ";

            sentenciaSQL = sentenciaSQL + "WHERE cor_idcortez = " + idcortez.ToString();
            sentenciaSQL = sentenciaSQL + " AND cor_idsucursal = " + idsucursal.ToString();
            if (idterminal > 0)
            {
                sentenciaSQL = sentenciaSQL + " AND cor_idterminal = " + idterminal.ToString();
            }

            // GROUP BY repeats the full day expression because a select-list alias cannot be
            // referenced in GROUP BY.
            sentenciaSQL = sentenciaSQL + " GROUP BY DATEADD(dd, DATEDIFF(dd, 0, cor_fecha),0) ";

            sentenciaSQL = sentenciaSQL + " ORDER BY DATEADD(dd, DATEDIFF(dd, 0, cor_fecha),0) ASC";

            return ClassC.LeerTablaNube(sentenciaSQL);
        }
        /// <summary>
        /// Gives the same figures as LeerCortesResumenDiarioZ, collapsed into one row for the whole
        /// closing.
        /// </summary>
        public DataTable LeerCortesResumenDiarioZTotal(int idsucursal, int idterminal, int idcortez)
        {
            String sentenciaSQL = "SELECT ";
            // MIN of the truncated dates gives the first day with detail rows, which labels the
            // single total row.
            sentenciaSQL = sentenciaSQL + "MIN(DATEADD(dd, DATEDIFF(dd, 0, cor_fecha),0)) AS cor_fecha, ";
            sentenciaSQL = sentenciaSQL + "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            sentenciaSQL = sentenciaSQL + "SUM(cor_importeunitario) AS cor_importeunitario, ";
            sentenciaSQL = sentenciaSQL + "SUM(cor_ivas) + SUM(cor_ieps) AS cor_ivas, ";
            sentenciaSQL = sentenciaSQL + "SUM(cor_descuento) AS cor_descuento, ";
            sentenciaSQL = sentenciaSQL + "SUM(cor_importe) AS cor_importe ";
            sentenciaSQL = sentenciaSQL + "FROM cortes ";

            sentenciaSQL = sentenciaSQL + "WHERE cor_idcortez = " + idcortez.ToString();
            sentenciaSQL = sentenciaSQL + " AND cor_idsucursal = " + idsucursal.ToString();
            if (idterminal > 0)
            {
                sentenciaSQL = sentenciaSQL + " AND cor_idterminal = " + idterminal.ToString();
            }

            return ClassC.LeerTablaNube(sentenciaSQL);
        }
        /// <summary>
        /// Lists closings of several branches with each branch's internal name, filtered by month
        /// or by date range. Rows are ordered by branch, terminal and start time.
        /// </summary>
        public DataTable LeerRepCortesZ(String listasucs, String filtrorep, int anio, int mes, DateTime inicio, DateTime fin)
        {
            String sentenciaSQL = "SELECT ";
            sentenciaSQL = sentenciaSQL + "corz_id, ";
            sentenciaSQL = sentenciaSQL + "corz_idsucursal, ";
            sentenciaSQL = sentenciaSQL + "corz_idterminal, ";
            sentenciaSQL = sentenciaSQL + "suc_nombreinterno, ";
            sentenciaSQL = sentenciaSQL + "corz_cajeroinicio, ";
            sentenciaSQL = sentenciaSQL + "corz_cajerofin, ";
            sentenciaSQL = sentenciaSQL + "corz_horainicio, ";
            sentenciaSQL = sentenciaSQL + "corz_horafin, ";
            sentenciaSQL = sentenciaSQL + "corz_totalrecibos, ";
            sentenciaSQL = sentenciaSQL + "corz_totalrecibosc, ";
            sentenciaSQL = sentenciaSQL + "corz_totalrecibosr, ";
            sentenciaSQL = sentenciaSQL + "corz_totalartc, ";
            sentenciaSQL = sentenciaSQL + "corz_totalartr ";
            sentenciaSQL = sentenciaSQL + "FROM cortesz ";

            sentenciaSQL = sentenciaSQL + "INNER JOIN sucursales ";
            sentenciaSQL = sentenciaSQL + "ON corz_idsucursal = suc_id ";

            // listasucs is filtered to digits, commas, hyphens and spaces before it is placed in
            // IN(...). Example: "1,4,7" covers three branches.
            sentenciaSQL = sentenciaSQL + "WHERE corz_idsucursal IN(" + FiltrarListaIds(listasucs) + ") ";

            // Any value of filtrorep other than the three handled cases, null included, adds no
            // date condition, so all closings of the listed branches are returned.
            switch (filtrorep)
            {
                case "mes":
                    {
                        // For "mes", both year and month are tested on corz_horainicio. inicio and
                        // fin are ignored.
                        sentenciaSQL = sentenciaSQL + " AND YEAR(corz_horainicio) = " + anio.ToString();
                        sentenciaSQL = sentenciaSQL + " AND MONTH(corz_horainicio) = " + mes.ToString() + " ";
                        break;
                    }
                // "dia" and "rango" share one branch. For a single day, callers pass the same date
                // as inicio and fin, and the bounds then span that day to 23:59:59.
                case "dia":
                case "rango":
                    {
                        sentenciaSQL = sentenciaSQL + " AND corz_horainicio BETWEEN '" + inicio.ToString("yyyy-MM-dd") + "' ";
                        sentenciaSQL = sentenciaSQL + " AND '" + fin.ToString("yyyy-MM-dd") + " 23:59:59' ";
                        break;
                    }
            }

            // Sorting by branch, terminal and start time groups each terminal's closings together
            // in time order.
            sentenciaSQL = sentenciaSQL + "ORDER BY corz_idsucursal ASC, corz_idterminal ASC, corz_horainicio ASC ";

            return ClassC.LeerTablaNube(sentenciaSQL);
        }
    }
}
