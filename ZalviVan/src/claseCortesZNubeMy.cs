/*
 * Read-only report queries over Z cuts and their detail tables in MySQL. Each public method builds
 * one SELECT statement as text and passes it to the ClassC connection object, which returns either
 * a DataTable or a single decimal. Most methods filter by cut id and branch, and treat an
 * idterminal of 0 or less as "all terminals" by leaving that condition out; the few without that
 * guard always compare the terminal exactly. Integer arguments are concatenated straight into the
 * text, free text goes through EscaparTexto, and comma-separated id lists go through
 * LimpiarListaIds. No state is kept between calls, so the methods can run in any order.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using MySql.Data.MySqlClient;

namespace ZalviVan
{
    public class claseCortesZNubeMy
    {
        /// <summary>
        /// Each instance of this class creates its own claseConexion. Every method hands its
        /// finished statement to this one object, either to LeerTablaNubeMy for row sets or to
        /// LeerDecimalNubeMy for a single number.
        /// </summary>
        claseConexion ClassC = new claseConexion();
              
        /// <summary>
        /// Nothing needs to be set up here; the ClassC field initializer has already run before
        /// this empty body.
        /// </summary>
        public claseCortesZNubeMy()
        {
            
        }

        /// <summary>
        /// Prepares free text for use between single quotes in a statement. Null becomes the empty
        /// string. Any other value goes through MySqlHelper.EscapeString, which backslash-escapes
        /// quote and backslash characters so that a quote inside the value stays part of the
        /// literal. Callers still add the surrounding quotes themselves.
        /// </summary>
        private static string EscaparTexto(string valor)
        {
            return valor == null ? "" : MySqlHelper.EscapeString(valor);
        }

        /// <summary>
        /// Reduces a comma-separated id list to digits, commas, minus signs and spaces, and drops
        /// every other character. For example, "3, 5a;7" becomes "3, 57", so a removed character
        /// joins the digits on either side of it. Null, or a list with none of the kept characters,
        /// gives the empty string. A statement built from that reads IN(), which MySQL rejects as a
        /// syntax error.
        /// </summary>
        private static string LimpiarListaIds(string lista)
        {
            if (lista == null)
            {
                return "";
            }
            var limpia = new StringBuilder();
            foreach (char c in lista)
            {
                if (char.IsDigit(c) || c == ',' || c == '-' || c == ' ')
                {
                    limpia.Append(c);
                }
            }
            return limpia.ToString();
        }

        /// <summary>
        /// Returns the cut with the highest id of the given branch and terminal.
        /// </summary>
        public DataTable LeerCorteZMaximo(int idsucursal, int idterminal)
        {
            // The subquery finds the largest corz_id for this branch and terminal. If that pair
            // has no cuts, MAX yields NULL, corz_id = NULL matches nothing, and the result is an
            // empty table.
            string sentencia = "SELECT * ";
            sentencia = sentencia + "FROM cortesz ";
            sentencia = sentencia + "WHERE corz_id = (SELECT MAX(corz_id) FROM cortesz WHERE corz_idsucursal = " + idsucursal + " AND corz_idterminal = " + idterminal + ") ";
            // The outer filters repeat branch and terminal. Without them, a row of another branch
            // or terminal that carries the same corz_id would be returned as well.
            sentencia = sentencia + " AND corz_idsucursal = " + idsucursal;
            sentencia = sentencia + " AND corz_idterminal = " + idterminal;
            return ClassC.LeerTablaNubeMy(sentencia);
        }

        /// <summary>
        /// Fetches one cut row by its id within a branch and terminal. Both are compared exactly,
        /// so an idterminal of 0 matches only rows stored with terminal 0. An id that is not
        /// present gives an empty table.
        /// </summary>
        public DataTable LeerCorteZSingle(int idsucursal, int idterminal, int idcortez)
        {
            string sentencia = "SELECT * ";
            sentencia = sentencia + "FROM cortesz ";
            sentencia = sentencia + "WHERE corz_id = " + idcortez;
            sentencia = sentencia + " AND corz_idsucursal = " + idsucursal;
            sentencia = sentencia + " AND corz_idterminal = " + idterminal;
            return ClassC.LeerTablaNubeMy(sentencia);
        }

        /// <summary>
        /// Lists the cuts whose start time, corz_horainicio, falls in year anio, newest id first. A
        /// mes of 0 or less widens the range to the whole year. An idterminal of 0 or less covers
        /// every terminal of the branch. For example, mes 3 with idterminal 0 returns every
        /// terminal's cuts started in March of anio.
        /// </summary>
        public DataTable LeerCortesZ(int idsucursal, int idterminal, int anio, int mes)
        {
            string sentencia = "SELECT * ";
            sentencia = sentencia + "FROM cortesz ";
            // YEAR() and MONTH() read the column value as stored, because the statement does no
            // time-zone conversion.
            sentencia = sentencia + "WHERE YEAR(corz_horainicio) = " + anio;
            if (mes > 0)
            {
                sentencia = sentencia + " AND MONTH(corz_horainicio) = " + mes;
            }
            sentencia = sentencia + " AND corz_idsucursal = " + idsucursal;
            if (idterminal > 0)
            {
                sentencia = sentencia + " AND corz_idterminal = " + idterminal;
            }
            sentencia = sentencia + " ORDER BY corz_id DESC";
            return ClassC.LeerTablaNubeMy(sentencia);
        }

        /// <summary>
        /// Search-and-page overload. It matches corz_id as text against letra and can page the
        /// result with LIMIT. letra is escaped and wrapped in % wildcards, so "12" finds ids 12,
        /// 112 and 1203, and an empty or null letra matches every id. An idterminal of 0 or less
        /// drops the terminal filter.
        /// </summary>
        public DataTable LeerCortesZ(int idsucursal, int idterminal, string letra, bool limite, int inicio, int tamanio)
        {
            string sentencia = "SELECT * ";
            sentencia = sentencia + "FROM cortesz ";
            sentencia = sentencia + "WHERE corz_id LIKE '%" + EscaparTexto(letra) + "%' ";
            sentencia = sentencia + " AND corz_idsucursal = " + idsucursal;
            if (idterminal > 0)
            {
                sentencia = sentencia + " AND corz_idterminal = " + idterminal;
            }
            // When limite is true, MySQL's LIMIT offset,count form applies: inicio 20 with tamanio
            // 10 returns at most 10 rows, starting after the first 20 matches. When limite is
            // false, inicio and tamanio have no effect.
            if (limite == true)
            {
                sentencia = sentencia + " LIMIT " + inicio+","+tamanio;
            }
            return ClassC.LeerTablaNubeMy(sentencia);
        }

        /// <summary>
        /// Date-range overload. It keeps cuts whose start day lies between inicio and fin, both
        /// ends included, newest id first. The arguments are formatted as yyyy-MM-dd and the column
        /// is reduced with DATE(), so the time of day on either side is ignored. Passing the same
        /// day twice returns that day's cuts; a fin earlier than inicio returns nothing.
        /// </summary>
        public DataTable LeerCortesZ(int idsucursal, int idterminal, DateTime inicio, DateTime fin)
        {
            string sentencia = "SELECT * ";
            sentencia = sentencia + "FROM cortesz ";
            sentencia += "WHERE corz_idsucursal = " + idsucursal;
            sentencia += " AND DATE(corz_horainicio) >= '" + inicio.ToString("yyyy-MM-dd") + "' ";
            sentencia += " AND DATE(corz_horainicio) <= '" + fin.ToString("yyyy-MM-dd") + "' ";
            if (idterminal > 0)
            {
                sentencia += " AND corz_idterminal = " + idterminal;
            }
            sentencia += " ORDER BY corz_id DESC";
            return ClassC.LeerTablaNubeMy(sentencia);
        }

        /// <summary>
        /// Per-article totals for one cut, limited to one pair of classification ids (cor_idfiltro1
        /// = idcla1 and cor_idfiltro2 = idcla2). Rows with the same article, name and print unit
        /// collapse into one: quantities and amounts are summed and the highest unit price is kept.
        /// For example, lines sold at 10 and at 12 report cor_precio 12.
        /// </summary>
        public DataTable LeerArticulosZ(int idsucursal, int idterminal, int idcortez, int idcla1, int idcla2)
        {
            string sentencia = "SELECT ";
            sentencia += "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            sentencia += "MAX(cor_precio) AS cor_precio, ";
            sentencia += "SUM(cor_importe) AS cor_importe, ";
            sentencia += "cor_idsucursal, ";
            sentencia += "cor_idarticulo, ";
            sentencia += "cor_nombrearticulo, ";
            sentencia += "cor_umimpresion ";
            sentencia += "FROM cortes ";
            sentencia = sentencia + "WHERE cor_idcortez = " + idcortez;
            sentencia = sentencia + " AND cor_idsucursal = " + idsucursal;
            sentencia = sentencia + " AND cor_idfiltro1 = " + idcla1;
            sentencia = sentencia + " AND cor_idfiltro2 = " + idcla2;
            // When idterminal is 0 or less, this condition is skipped and lines from every
            // terminal of the branch are merged into the same article rows.
            if (idterminal > 0)
            {
                sentencia = sentencia + " AND cor_idterminal = " + idterminal;
            }
            sentencia += " GROUP BY ";
            sentencia += " cor_idsucursal, ";
            sentencia += " cor_idarticulo, ";
            sentencia += " cor_nombrearticulo, ";
            sentencia += " cor_umimpresion ";
            sentencia += " ORDER BY ";
            // ORDER BY names cor_importe, which MySQL resolves first to the SUM alias in the
            // select list. Articles are therefore ranked by their summed amount, largest first.
            sentencia += " cor_importe DESC";
            return ClassC.LeerTablaNubeMy(sentencia);
        }

        /// <summary>
        /// Gives the same per-article, per-classification totals as the five-argument overload,
        /// limited to the article ids in listaarticulos and extended with art_factor from
        /// articulos. The INNER JOIN leaves out cut lines whose cor_idarticulo has no articulos
        /// row. art_factor is added to the GROUP BY so it can be selected without an aggregate.
        /// </summary>
        public DataTable LeerArticulosZ(int idsucursal, int idterminal, int idcortez, int idcla1, int idcla2, string listaarticulos)
        {
            string sentencia = "SELECT ";
            sentencia += "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            sentencia += "MAX(cor_precio) AS cor_precio, ";
            sentencia += "SUM(cor_importe) AS cor_importe, ";
            sentencia += "cor_idsucursal, ";
            sentencia += "cor_idarticulo, ";
            sentencia += "cor_nombrearticulo, ";
            sentencia += "cor_umimpresion, ";
            sentencia += "art_factor ";
            sentencia += "FROM cortes ";
            sentencia += "INNER JOIN articulos ";
            sentencia += "ON cor_idarticulo = art_id ";
            sentencia = sentencia + "WHERE cor_idcortez = " + idcortez;
            sentencia = sentencia + " AND cor_idsucursal = " + idsucursal;
            sentencia = sentencia + " AND cor_idfiltro1 = " + idcla1;
            sentencia = sentencia + " AND cor_idfiltro2 = " + idcla2;
            // listaarticulos goes through LimpiarListaIds first. A null or empty list leaves IN()
            // in the statement, which MySQL does not accept.
            sentencia = sentencia + " AND cor_idarticulo IN(" + LimpiarListaIds(listaarticulos) + ") ";
            if (idterminal > 0)
            {
                sentencia = sentencia + " AND cor_idterminal = " + idterminal;
            }
            sentencia += " GROUP BY ";
            sentencia += " cor_idsucursal, ";
            sentencia += " cor_idarticulo, ";
            sentencia += " cor_nombrearticulo, ";
            sentencia += " cor_umimpresion, ";
            sentencia += " art_factor ";
            sentencia += " ORDER BY ";
            sentencia += " cor_importe DESC";
            return ClassC.LeerTablaNubeMy(sentencia);
        }

        /// <summary>
        /// Per-article totals for a whole cut, with no classification filter. Quantity and amount
        /// are summed per branch, article id and article name, and there is no price column. An
        /// idterminal of 0 or less spans all terminals. Rows are ranked by the summed amount,
        /// highest first.
        /// </summary>
        public DataTable LeerArticulosZ(int idsucursal, int idterminal, int idcortez)
        {
            string sentencia = "SELECT ";
            sentencia += "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            sentencia += "SUM(cor_importe) AS cor_importe, ";
            sentencia += "cor_idsucursal, ";
            sentencia += "cor_idarticulo, ";
            sentencia += "cor_nombrearticulo ";
            sentencia += "FROM cortes ";
            sentencia = sentencia + "WHERE cor_idcortez = " + idcortez;
            sentencia = sentencia + " AND cor_idsucursal = " + idsucursal;
            if (idterminal > 0)
            {
                sentencia = sentencia + " AND cor_idterminal = " + idterminal ;
            }
            sentencia += " GROUP BY ";
            sentencia += " cor_idsucursal, ";
            sentencia += " cor_idarticulo, ";
            sentencia += " cor_nombrearticulo ";
            sentencia += " ORDER BY ";
            sentencia += " cor_importe DESC";
            return ClassC.LeerTablaNubeMy(sentencia);
        }

        /// <summary>
        /// Whole-cut per-article totals limited to the ids in listaarticulos, with art_factor added
        /// through an INNER JOIN on articulos. Cut lines of an article missing from articulos are
        /// left out. An empty list produces IN(), which MySQL rejects.
        /// </summary>
        public DataTable LeerArticulosZ(int idsucursal, int idterminal, int idcortez, string listaarticulos)
        {
            string sentencia = "SELECT ";
            sentencia += "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            sentencia += "SUM(cor_importe) AS cor_importe, ";
            sentencia += "cor_idsucursal, ";
            sentencia += "cor_idarticulo, ";
            sentencia += "cor_nombrearticulo, ";
            sentencia += "art_factor ";
            sentencia += "FROM cortes ";
            sentencia += "INNER JOIN articulos ";
            sentencia += "ON cor_idarticulo = art_id ";
            sentencia = sentencia + "WHERE cor_idcortez = " + idcortez;
            sentencia = sentencia + " AND cor_idsucursal = " + idsucursal;
            sentencia = sentencia + " AND cor_idarticulo IN(" + LimpiarListaIds(listaarticulos) + ") ";
            if (idterminal > 0)
            {
                sentencia = sentencia + " AND cor_idterminal = " + idterminal;
            }
            sentencia += " GROUP BY ";
            sentencia += " cor_idsucursal, ";
            sentencia += " cor_idarticulo, ";
            sentencia += " cor_nombrearticulo, ";
            sentencia += " art_factor ";
            sentencia += " ORDER BY ";
            sentencia += " cor_importe DESC";
            return ClassC.LeerTablaNubeMy(sentencia);
        }

        /// <summary>
        /// Profit per classification pair for one cut. Cost per row is quantity times unit cost,
        /// profit per row is amount minus that cost, and both are summed per cor_idfiltro1 and
        /// cor_idfiltro2. For example, 3 units at cost 10 sold for 45 add 30 to cor_costo and 15 to
        /// cor_utilidad. The two INNER JOINs supply the classification names and drop rows whose
        /// filter ids have no catalogue entry.
        /// </summary>
        public DataTable LeerArticulosZUtilidadCla2(int idsucursal, int idterminal, int idcortez)
        {
            var sentencia = new StringBuilder();
            sentencia.AppendLine("SELECT ");
            sentencia.AppendLine("SUM(cor_cantidadunidades) AS cor_cantidadunidades, ");
            sentencia.AppendLine("SUM(cor_importe) AS cor_importe, ");
            sentencia.AppendLine("SUM(cor_cantidadunidades * cor_costo) AS cor_costo, ");
            sentencia.AppendLine("SUM(cor_importe - (cor_cantidadunidades * cor_costo)) AS cor_utilidad, ");
            sentencia.AppendLine("cor_idfiltro1, ");
            sentencia.AppendLine("cor_idfiltro2, ");
            sentencia.AppendLine("articulosclasificacion1.fil_nombre AS cor_cla1, ");
            sentencia.AppendLine("articulosclasificacion2.fil_nombre as cor_cla2 ");
            sentencia.AppendLine("FROM cortes ");
            sentencia.AppendLine("INNER JOIN articulosclasificacion1 ");
            sentencia.AppendLine("ON cor_idfiltro1 = articulosclasificacion1.fil_id ");
            sentencia.AppendLine("INNER JOIN articulosclasificacion2 ");
            sentencia.AppendLine("ON cor_idfiltro2 = articulosclasificacion2.fil_id ");
            // AppendFormat adds no line break. The trailing space in each format string is the
            // only thing separating the WHERE conditions from each other and from GROUP BY. The
            // terminal filter here is unconditional, so idterminal 0 matches only terminal 0, not
            // all terminals.
            sentencia.AppendFormat("WHERE cor_idsucursal = {0} ",  idsucursal );
            sentencia.AppendFormat("AND cor_idterminal = {0} ", idterminal);
            sentencia.AppendFormat("AND cor_idcortez = {0} ",  idcortez );
            sentencia.AppendLine("GROUP BY ");
            sentencia.AppendLine("cor_idfiltro1, ");
            sentencia.AppendLine("cor_idfiltro2, ");
            sentencia.AppendLine("articulosclasificacion1.fil_nombre, ");
            sentencia.AppendLine("articulosclasificacion2.fil_nombre ");
            sentencia.AppendLine("ORDER BY ");
            // Results are ordered by the summed profit alias, largest first. The semicolon ends
            // the single statement.
            sentencia.AppendLine("cor_utilidad DESC;");
            return ClassC.LeerTablaNubeMy(sentencia.ToString());
        }

        /// <summary>
        /// Returns the distinct cor_idfiltro1 values that occur in a cut, one row per value and in
        /// no set order. An idterminal of 0 or less collects the values across all terminals.
        /// </summary>
        public DataTable LeerCla1ZDiferentes(int idsucursal, int idterminal, int idcortez)
        {
            string sentencia = "SELECT DISTINCT ";
            sentencia += "cor_idfiltro1 ";
            sentencia += "FROM cortes ";
            sentencia = sentencia + "WHERE cor_idcortez = " + idcortez;
            sentencia = sentencia + " AND cor_idsucursal = " + idsucursal;
            if (idterminal > 0)
            {
                sentencia = sentencia + " AND cor_idterminal = " + idterminal;
            }
            return ClassC.LeerTablaNubeMy(sentencia);
        }

        /// <summary>
        /// Amount per first classification for a cut, summed over all of its lines and ranked by
        /// that sum, largest first. An idterminal of 0 or less spans every terminal.
        /// </summary>
        public DataTable LeerCla1Z(int idsucursal, int idterminal, int idcortez)
        {
            string sentencia = "SELECT ";
            sentencia += "cor_idfiltro1, ";
            sentencia += "SUM(cor_importe) AS cor_importe ";
            sentencia += "FROM cortes ";
            sentencia = sentencia + "WHERE cor_idcortez = " + idcortez;
            sentencia = sentencia + " AND cor_idsucursal = " + idsucursal;
            if (idterminal > 0)
            {
                sentencia = sentencia + " AND cor_idterminal = " + idterminal;
            }
            sentencia = sentencia + " GROUP BY cor_idfiltro1 ";
            sentencia = sentencia + " ORDER BY cor_importe DESC";
            return ClassC.LeerTablaNubeMy(sentencia);
        }

        /// <summary>
        /// Returns the distinct second-classification ids found in a cut under one
        /// first-classification id. Each value, together with idcla1, fits the idcla1/idcla2
        /// parameters of the five-argument LeerArticulosZ.
        /// </summary>
        public DataTable LeerCla2ZDiferentes(int idsucursal, int idterminal, int idcortez, int idcla1)
        {
            string sentencia = "SELECT DISTINCT ";
            sentencia += "cor_idfiltro2 ";
            sentencia += "FROM cortes ";
            sentencia = sentencia + "WHERE cor_idcortez = " + idcortez;
            sentencia = sentencia + " AND cor_idsucursal = " + idsucursal;
            sentencia = sentencia + " AND cor_idfiltro1 = " + idcla1;
            if (idterminal > 0)
            {
                sentencia = sentencia + " AND cor_idterminal = " + idterminal;
            }
            return ClassC.LeerTablaNubeMy(sentencia);
        }

        /// <summary>
        /// Amount per second classification within one first classification for a cut, largest
        /// summed amount first.
        /// </summary>
        public DataTable LeerCla2Z(int idsucursal, int idterminal, int idcortez, int idcla1)
        {
            string sentencia = "SELECT ";
            sentencia += "cor_idfiltro2, ";
            sentencia += "SUM(cor_importe) AS cor_importe ";
            sentencia += "FROM cortes ";
            sentencia = sentencia + "WHERE cor_idcortez = " + idcortez;
            sentencia = sentencia + " AND cor_idfiltro1 = " + idcla1;
            sentencia = sentencia + " AND cor_idsucursal = " + idsucursal;
            if (idterminal > 0)
            {
                sentencia = sentencia + " AND cor_idterminal = " + idterminal;
            }
            sentencia += " GROUP BY ";
            sentencia += " cor_idfiltro2 ";
            sentencia += " ORDER BY ";
            sentencia += " cor_importe DESC";
            return ClassC.LeerTablaNubeMy(sentencia);
        }

        /// <summary>
        /// Amount per pair of first and second classification across the whole cut. Sorting by
        /// cor_idfiltro1 first keeps each first classification's rows together, and inside that
        /// block the pairs run from the largest summed amount down.
        /// </summary>
        public DataTable LeerCla2Z(int idsucursal, int idterminal, int idcortez)
        {
            string sentencia = "SELECT ";
            sentencia += "cor_idfiltro1, ";
            sentencia += "cor_idfiltro2, ";
            sentencia += "SUM(cor_importe) AS cor_importe ";
            sentencia += "FROM cortes ";
            sentencia = sentencia + "WHERE cor_idcortez = " + idcortez;
            sentencia = sentencia + " AND cor_idsucursal = " + idsucursal;
            if (idterminal > 0)
            {
                sentencia = sentencia + " AND cor_idterminal = " + idterminal;
            }
            sentencia += " GROUP BY ";
            sentencia += " cor_idfiltro1, ";
            sentencia += " cor_idfiltro2 ";
            sentencia += " ORDER BY ";
            sentencia += " cor_idfiltro1 ASC, ";
            sentencia += " cor_importe DESC";
            return ClassC.LeerTablaNubeMy(sentencia);
        }

        /// <summary>
        /// Sales amount per customer id and name for a cut, largest first. The name is part of the
        /// grouping, so one customer id stored under two spellings yields two rows.
        /// </summary>
        public DataTable LeerClientesZ(int idsucursal, int idterminal, int idcortez)
        {
            string sentencia = "SELECT ";
            sentencia += "SUM(cor_importe) AS cor_importe, ";
            sentencia += "cor_idcliente, ";
            sentencia += "cor_nombrecliente ";
            sentencia += "FROM cortes ";
            sentencia = sentencia + "WHERE cor_idcortez = " + idcortez;
            sentencia = sentencia + " AND cor_idsucursal = " + idsucursal;
            if (idterminal > 0)
            {
                sentencia = sentencia + " AND cor_idterminal = " + idterminal;
            }
            sentencia += " GROUP BY ";
            sentencia += " cor_idcliente, ";
            sentencia += " cor_nombrecliente ";
            sentencia += " ORDER BY ";
            sentencia += " cor_importe DESC";
            return ClassC.LeerTablaNubeMy(sentencia);
        }

        /// <summary>
        /// Amount per seller id and name for a cut, largest first. As with customers, one id stored
        /// under two names yields two rows.
        /// </summary>
        public DataTable LeerVendedoresZ(int idsucursal, int idterminal, int idcortez)
        {
            string sentencia = "SELECT ";
            sentencia += "SUM(cor_importe) AS cor_importe, ";
            sentencia += "cor_idvendedor, ";
            sentencia += "cor_nombrevendedor ";
            sentencia += "FROM cortes ";
            sentencia = sentencia + "WHERE cor_idcortez = " + idcortez;
            sentencia = sentencia + " AND cor_idsucursal = " + idsucursal;
            if (idterminal > 0)
            {
                sentencia = sentencia + " AND cor_idterminal = " + idterminal;
            }
            sentencia += " GROUP BY ";
            sentencia += " cor_idvendedor, ";
            sentencia += " cor_nombrevendedor ";
            sentencia += " ORDER BY ";
            sentencia += " cor_importe DESC";
            return ClassC.LeerTablaNubeMy(sentencia);
        }

        /// <summary>
        /// Amount per cashier id and name for a cut, largest first. Grouping works the same way as
        /// for sellers and customers.
        /// </summary>
        public DataTable LeerCajerosZ(int idsucursal, int idterminal, int idcortez)
        {
            string sentencia = "SELECT ";
            sentencia += "SUM(cor_importe) AS cor_importe, ";
            sentencia += "cor_idcajero, ";
            sentencia += "cor_nombrecajero ";
            sentencia += "FROM cortes ";
            sentencia = sentencia + "WHERE cor_idcortez = " + idcortez;
            sentencia = sentencia + " AND cor_idsucursal = " + idsucursal;
            if (idterminal > 0)
            {
                sentencia = sentencia + " AND cor_idterminal = " + idterminal;
            }
            sentencia += " GROUP BY ";
            sentencia += " cor_idcajero, ";
            sentencia += " cor_nombrecajero ";
            sentencia += " ORDER BY ";
            sentencia += " cor_importe DESC";
            return ClassC.LeerTablaNubeMy(sentencia);
        }

        /// <summary>
        /// Returns one total of cor_importem1 from cortes1 for one second classification and one
        /// reembolso value in a cut. IFNULL turns the NULL that SUM gives over no rows into 0, so
        /// an empty match returns 0. The terminal is compared exactly; there is no all-terminals
        /// case.
        /// </summary>
        public decimal LeerCancelRecCla2Total(int idsucursal, int idterminal, int idcortez, int idcla2, int reembolso)
        {
            string sentencia = "SELECT ";
            sentencia += "IFNULL(SUM(cor_importem1), 0) AS cor_importem1 ";
            sentencia += "FROM cortes1 ";
            sentencia = sentencia + "WHERE cor_idcortez = " + idcortez;
            sentencia = sentencia + " AND cor_idsucursal = " + idsucursal;
            sentencia = sentencia + " AND cor_idterminal = " + idterminal;
            sentencia = sentencia + " AND cor_idfiltro2 = " + idcla2;
            sentencia = sentencia + " AND cor_reembolso = " + reembolso;
            return ClassC.LeerDecimalNubeMy(sentencia);
        }

        /// <summary>
        /// Quantity, amount, cost and profit from cortes1 per second classification for one cut.
        /// Profit per row is amount minus quantity times unit cost. Branch, terminal and cut are
        /// all matched exactly, and there is no ORDER BY and no classification name.
        /// </summary>
        public DataTable LeerCancelRecZUtilidadCla2(int idsucursal, int idterminal, int idcortez)
        {
            var sentencia = new StringBuilder();
            sentencia.AppendLine("SELECT ");
            sentencia.AppendLine("SUM(cor_cantidadunidades) AS cor_cantidadunidades, ");
            sentencia.AppendLine("SUM(cor_importe) AS cor_importe, ");
            sentencia.AppendLine("SUM(cor_cantidadunidades * cor_costo) AS cor_costo, ");
            sentencia.AppendLine("SUM(cor_importe - (cor_cantidadunidades * cor_costo)) AS cor_utilidad, ");
            sentencia.AppendLine("cor_idfiltro2 ");
            sentencia.AppendLine("FROM cortes1 ");
            // These format strings end in a space, not a line break. That space keeps the
            // conditions apart from each other and from the GROUP BY that follows.
            sentencia.AppendFormat("WHERE cor_idsucursal = {0} ", idsucursal);
            sentencia.AppendFormat("AND cor_idterminal = {0} ", idterminal);
            sentencia.AppendFormat("AND cor_idcortez = {0} ", idcortez);
            sentencia.AppendLine("GROUP BY ");
            sentencia.AppendLine("cor_idfiltro2;");
            return ClassC.LeerTablaNubeMy(sentencia.ToString());
        }

        /// <summary>
        /// Totals from cortes1 for one article within one cut and classification pair. Because the
        /// filters fix branch and article, the result normally has one row, and more only if that
        /// article's lines carry different cor_nombrearticulo values. It is empty when no line
        /// matches.
        /// </summary>
        public DataTable LeerCancelRecZstx12(int idarticulo, int idsucursal, int idterminal, int idcortez, int idcla1, int idcla2)
        {
            string sentencia = "SELECT ";
            sentencia += "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            sentencia += "SUM(cor_importe) AS cor_importe, ";
            sentencia += "cor_idsucursal, ";
            sentencia += "cor_idarticulo, ";
            sentencia += "cor_nombrearticulo ";
            sentencia += "FROM cortes1 ";
            sentencia = sentencia + "WHERE cor_idcortez = " + idcortez;
            sentencia = sentencia + " AND cor_idsucursal = " + idsucursal;
            sentencia = sentencia + " AND cor_idfiltro1 = " + idcla1;
            sentencia = sentencia + " AND cor_idfiltro2 = " + idcla2;
            sentencia = sentencia + " AND cor_idarticulo = " + idarticulo;
            if (idterminal > 0)
            {
                sentencia = sentencia + " AND cor_idterminal = " + idterminal;
            }
            sentencia += " GROUP BY ";
            sentencia += " cor_idsucursal, ";
            sentencia += " cor_idarticulo, ";
            sentencia += " cor_nombrearticulo ";
            sentencia += " ORDER BY ";
            sentencia += " cor_importe DESC";
            return ClassC.LeerTablaNubeMy(sentencia);
        }        

        /// <summary>
        /// cortes2 version of LeerCancelRecCla2Total. It returns the IFNULL-guarded total of
        /// cor_importem1 for one second classification and reembolso value, with the terminal
        /// matched exactly, and 0 when nothing matches.
        /// </summary>
        public decimal LeerDevArtCla2Total(int idsucursal, int idterminal, int idcortez, int idcla2, int reembolso)
        {
            string sentencia = "SELECT ";
            sentencia += "IFNULL(SUM(cor_importem1), 0) AS cor_importem1 ";
            sentencia += "FROM cortes2 ";
            sentencia = sentencia + "WHERE cor_idcortez = " + idcortez;
            sentencia = sentencia + " AND cor_idsucursal = " + idsucursal;
            sentencia = sentencia + " AND cor_idterminal = " + idterminal;
            sentencia = sentencia + " AND cor_idfiltro2 = " + idcla2;
            sentencia = sentencia + " AND cor_reembolso = " + reembolso;
            return ClassC.LeerDecimalNubeMy(sentencia);
        }

        /// <summary>
        /// Quantity, amount, cost and profit from cortes2 per second classification for one cut.
        /// Profit per row is amount minus quantity times unit cost. The terminal is always filtered
        /// exactly. The parts of the WHERE clause are separated only by the trailing spaces in the
        /// AppendFormat strings.
        /// </summary>
        public DataTable LeerDevArtZUtilidadCla2(int idsucursal, int idterminal, int idcortez)
        {
            var sentencia = new StringBuilder();
            sentencia.AppendLine("SELECT ");
            sentencia.AppendLine("SUM(cor_cantidadunidades) AS cor_cantidadunidades, ");
            sentencia.AppendLine("SUM(cor_importe) AS cor_importe, ");
            sentencia.AppendLine("SUM(cor_cantidadunidades * cor_costo) AS cor_costo, ");
            sentencia.AppendLine("SUM(cor_importe - (cor_cantidadunidades * cor_costo)) AS cor_utilidad, ");
            sentencia.AppendLine("cor_idfiltro2 ");
            sentencia.AppendLine("FROM cortes2 ");
            sentencia.AppendFormat("WHERE cor_idsucursal = {0} ",  idsucursal );
            sentencia.AppendFormat("AND cor_idterminal = {0} ",  idterminal );
            sentencia.AppendFormat("AND cor_idcortez = {0} ",  idcortez );
            sentencia.AppendLine("GROUP BY ");
            sentencia.AppendLine("cor_idfiltro2;");
            return ClassC.LeerTablaNubeMy(sentencia.ToString());
        }

        /// <summary>
        /// cortes2 totals for one article under one cut and classification pair, with the same
        /// grouping and ordering as LeerCancelRecZstx12.
        /// </summary>
        public DataTable LeerDevArtZstx12(int idarticulo, int idsucursal, int idterminal, int idcortez, int idcla1, int idcla2)
        {
            string sentencia = "SELECT ";
            sentencia += "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            sentencia += "SUM(cor_importe) AS cor_importe, ";
            sentencia += "cor_idsucursal, ";
            sentencia += "cor_idarticulo, ";
            sentencia += "cor_nombrearticulo ";
            sentencia += "FROM cortes2 ";
            sentencia = sentencia + "WHERE cor_idcortez = " + idcortez;
            sentencia = sentencia + " AND cor_idsucursal = " + idsucursal;
            sentencia = sentencia + " AND cor_idfiltro1 = " + idcla1;
            sentencia = sentencia + " AND cor_idfiltro2 = " + idcla2;
            sentencia = sentencia + " AND cor_idarticulo = " + idarticulo;
            if (idterminal > 0)
            {
                sentencia = sentencia + " AND cor_idterminal = " + idterminal;
            }
            sentencia += " GROUP BY ";
            sentencia += " cor_idsucursal, ";
            sentencia += " cor_idarticulo, ";
            sentencia += " cor_nombrearticulo ";
            sentencia += " ORDER BY ";
            sentencia += " cor_importe DESC";
            return ClassC.LeerTablaNubeMy(sentencia);
        }

        /// <summary>
        /// Service amounts of one cut, summed per payment-form description. cortesservicios is
        /// joined to cat33formadepago on the payment-form id, so rows whose form id is missing from
        /// the catalogue are left out. Forms that share a cat_descripcioninterna merge into one
        /// row.
        /// </summary>
        public DataTable LeerCortesServicio(int idsucursal, int idterminal, int idcortez)
        {
            var sentencia = new StringBuilder();
            sentencia.AppendLine("SELECT ");
            sentencia.AppendLine("cat_descripcioninterna, ");
            // IFNULL only matters for a group whose amounts are all NULL. A cut with no matching
            // rows still returns an empty table, not a row holding 0.
            sentencia.AppendLine("IFNULL(SUM(cors_importem1), 0) AS cors_importem1 ");
            sentencia.AppendLine("FROM cortesservicios ");
            sentencia.AppendLine("INNER JOIN cat33formadepago ");
            sentencia.AppendLine("ON cors_idformapago = cat_id ");
            // Each AppendFormat is followed by AppendLine, so every condition sits on its own
            // line. Branch, terminal and cut are all exact matches here.
            sentencia.AppendFormat("WHERE cors_idsucursal = {0} ", idsucursal).AppendLine();
            sentencia.AppendFormat("AND cors_idterminal = {0} ", idterminal).AppendLine();
            sentencia.AppendFormat("AND cors_idcortez = {0} ", idcortez).AppendLine();
            sentencia.AppendLine("GROUP BY cat_descripcioninterna;");

            return ClassC.LeerTablaNubeMy(sentencia.ToString());
        }

        /// <summary>
        /// Same per-description totals as LeerCortesServicio, read from cortesxservicioslibres and
        /// limited to rows with sl_status = 1.
        /// </summary>
        public DataTable LeerCortesServicioLibre(int idsucursal, int idterminal, int idcortez)
        {
            var sentencia = new StringBuilder();
            sentencia.AppendLine("SELECT ");
            sentencia.AppendLine("cat_descripcioninterna, ");
            sentencia.AppendLine("IFNULL(SUM(sl_importem1), 0) AS sl_importem1 ");
            sentencia.AppendLine("FROM cortesxservicioslibres ");
            sentencia.AppendLine("INNER JOIN cat33formadepago ");
            sentencia.AppendLine("ON sl_idformapago = cat_id ");
            sentencia.AppendLine("WHERE sl_status = 1 ");
            sentencia.AppendFormat("AND sl_idsucursal = {0} ", idsucursal).AppendLine();
            sentencia.AppendFormat("AND sl_idterminal = {0} ", idterminal).AppendLine();
            sentencia.AppendFormat("AND sl_idcortez = {0} ", idcortez).AppendLine();
            sentencia.AppendLine("GROUP BY cat_descripcioninterna;");

            return ClassC.LeerTablaNubeMy(sentencia.ToString());
        }

        /// <summary>
        /// Tax summary per first classification and tax for a cut. Base, accumulated base,
        /// transferred tax and total are summed per cori_idcla1, cori_idimpuesto and cori_impuesto,
        /// and ordered by classification and then tax id.
        /// </summary>
        public DataTable LeerCla1ImpuestosZ(int idsucursal, int idterminal, int idcortez)
        {
            string sentencia = "SELECT ";
            sentencia += "cori_idcla1, ";
            sentencia += "cori_idimpuesto, ";
            sentencia += "cori_impuesto, ";
            sentencia += "SUM(cori_basem1) AS cori_basem1, ";
            sentencia += "SUM(cori_baseacumuladom1) AS cori_baseacumuladom1, ";
            sentencia += "SUM(cori_trasladom1) AS cori_trasladom1, ";
            sentencia += "SUM(cori_totalm1) AS cori_totalm1 ";
            sentencia += "FROM cortesivasimpuestos ";
            sentencia = sentencia + "WHERE cori_idcortez = " + idcortez;
            sentencia = sentencia + " AND cori_idsucursal = " + idsucursal;
            if (idterminal > 0)
            {
                sentencia = sentencia + " AND cori_idterminal = " + idterminal;
            }
            sentencia += " GROUP BY ";
            sentencia += " cori_idcla1, ";
            sentencia += " cori_idimpuesto, ";
            sentencia += " cori_impuesto ";
            sentencia += " ORDER BY ";
            sentencia += " cori_idcla1 ASC, ";
            sentencia += " cori_idimpuesto ASC";
            return ClassC.LeerTablaNubeMy(sentencia);
        }

        /// <summary>
        /// Same tax sums, broken down one level further by cori_idcla2. Rows are ordered by first
        /// and then second classification; the order of taxes inside one pair is left to the
        /// server.
        /// </summary>
        public DataTable LeerCla2ImpuestosZ(int idsucursal, int idterminal, int idcortez)
        {
            string sentencia = "SELECT ";
            sentencia += "cori_idcla1, ";
            sentencia += "cori_idcla2, ";
            sentencia += "cori_idimpuesto, ";
            sentencia += "cori_impuesto, ";
            sentencia += "SUM(cori_basem1) AS cori_basem1, ";
            sentencia += "SUM(cori_baseacumuladom1) AS cori_baseacumuladom1, ";
            sentencia += "SUM(cori_trasladom1) AS cori_trasladom1, ";
            sentencia += "SUM(cori_totalm1) AS cori_totalm1 ";
            sentencia += "FROM cortesivasimpuestos ";
            sentencia = sentencia + "WHERE cori_idcortez = " + idcortez;
            sentencia = sentencia + " AND cori_idsucursal = " + idsucursal;
            if (idterminal > 0)
            {
                sentencia = sentencia + " AND cori_idterminal = " + idterminal;
            }
            sentencia += " GROUP BY ";
            sentencia += " cori_idcla1, ";
            sentencia += " cori_idcla2, ";
            sentencia += " cori_idimpuesto, ";
            sentencia += " cori_impuesto ";
            sentencia += " ORDER BY ";
            sentencia += " cori_idcla1 ASC, ";
            sentencia += " cori_idcla2 ASC";
            return ClassC.LeerTablaNubeMy(sentencia);
        }

        /// <summary>
        /// Tax sums for the whole cut per tax id and tax name, without classification. There is no
        /// ORDER BY, so rows come in the order the server returns them.
        /// </summary>
        public DataTable LeerImpuestosZTotal(int idsucursal, int idterminal, int idcortez)
        {
            string sentencia = "SELECT ";
            sentencia += "cori_idimpuesto, ";
            sentencia += "cori_impuesto, ";
            sentencia += "SUM(cori_basem1) AS cori_basem1, ";
            sentencia += "SUM(cori_baseacumuladom1) AS cori_baseacumuladom1, ";
            sentencia += "SUM(cori_trasladom1) AS cori_trasladom1, ";
            sentencia += "SUM(cori_totalm1) AS cori_totalm1 ";
            sentencia += "FROM cortesivasimpuestos ";
            sentencia = sentencia + "WHERE cori_idcortez = " + idcortez;
            sentencia = sentencia + " AND cori_idsucursal = " + idsucursal;
            if (idterminal > 0)
            {
                sentencia = sentencia + " AND cori_idterminal = " + idterminal;
            }
            sentencia += " GROUP BY ";
            sentencia += " cori_idimpuesto, ";
            sentencia += " cori_impuesto ";
            return ClassC.LeerTablaNubeMy(sentencia);
        }

        /// <summary>
        /// Whole-cut tax sums limited to the ticket ids in idtickets. The list goes through
        /// LimpiarListaIds. A null or empty list yields IN(), which MySQL rejects.
        /// </summary>
        public DataTable LeerImpuestosZTotal2(int idsucursal, int idterminal, int idcortez, string idtickets)
        {
            string sentencia = "SELECT ";
            sentencia += "cori_idimpuesto, ";
            sentencia += "cori_impuesto, ";
            sentencia += "SUM(cori_basem1) AS cori_basem1, ";
            sentencia += "SUM(cori_baseacumuladom1) AS cori_baseacumuladom1, ";
            sentencia += "SUM(cori_trasladom1) AS cori_trasladom1, ";
            sentencia += "SUM(cori_totalm1) AS cori_totalm1 ";
            sentencia += "FROM cortesivasimpuestos ";
            sentencia = sentencia + "WHERE cori_idcortez = " + idcortez;
            sentencia = sentencia + " AND cori_idsucursal = " + idsucursal;
            sentencia = sentencia + " AND cori_idticket IN(" + LimpiarListaIds(idtickets) + ") ";
            if (idterminal > 0)
            {
                sentencia = sentencia + " AND cori_idterminal = " + idterminal;
            }
            sentencia += " GROUP BY ";
            sentencia += " cori_idimpuesto, ";
            sentencia += " cori_impuesto ";
            return ClassC.LeerTablaNubeMy(sentencia);
        }

        /// <summary>
        /// Builds the same statement as LeerImpuestosZTotal: tax sums per tax id and name for one
        /// cut, across all terminals when idterminal is 0 or less.
        /// </summary>
        public DataTable LeerImpuestosZTotalii(int idsucursal, int idterminal, int idcortez)
        {
            string sentencia = "SELECT ";
            sentencia += "cori_idimpuesto, ";
            sentencia += "cori_impuesto, ";
            sentencia += "SUM(cori_basem1) AS cori_basem1, ";
            sentencia += "SUM(cori_baseacumuladom1) AS cori_baseacumuladom1, ";
            sentencia += "SUM(cori_trasladom1) AS cori_trasladom1, ";
            sentencia += "SUM(cori_totalm1) AS cori_totalm1 ";
            sentencia += "FROM cortesivasimpuestos ";
            sentencia = sentencia + "WHERE cori_idcortez = " + idcortez;
            sentencia = sentencia + " AND cori_idsucursal = " + idsucursal;
            if (idterminal > 0)
            {
                sentencia = sentencia + " AND cori_idterminal = " + idterminal;
            }
            sentencia += " GROUP BY ";
            sentencia += " cori_idimpuesto, ";
            sentencia += " cori_impuesto ";
            return ClassC.LeerTablaNubeMy(sentencia);
        }

        /// <summary>
        /// Tax sums from cortes1ivasimpuestos per tax for one cut and reembolso value. This query
        /// has no accumulated-base column.
        /// </summary>
        public DataTable LeerImpuestosCRzTotalii(int idsucursal, int idterminal, int idcortez, int reembolso)
        {
            string sentencia = "SELECT ";
            sentencia += "cori_idimpuesto, ";
            sentencia += "cori_impuesto, ";
            sentencia += "SUM(cori_basem1) AS cori_basem1, ";
            sentencia += "SUM(cori_trasladom1) AS cori_trasladom1, ";
            sentencia += "SUM(cori_totalm1) AS cori_totalm1 ";
            sentencia += "FROM cortes1ivasimpuestos ";
            sentencia = sentencia + "WHERE cori_idcortez = " + idcortez;
            sentencia = sentencia + " AND cori_idsucursal = " + idsucursal;
            sentencia = sentencia + " AND cori_reembolso = " + reembolso;
            if (idterminal > 0)
            {
                sentencia = sentencia + " AND cori_idterminal = " + idterminal;
            }
            sentencia += " GROUP BY ";
            sentencia += " cori_idimpuesto, ";
            sentencia += " cori_impuesto ";
            return ClassC.LeerTablaNubeMy(sentencia);
        }

        /// <summary>
        /// cortes2ivasimpuestos version of LeerImpuestosCRzTotalii. It sums base, transferred tax
        /// and total per tax for a cut and reembolso value.
        /// </summary>
        public DataTable LeerImpuestosDAzTotalii(int idsucursal, int idterminal, int idcortez, int reembolso)
        {
            string sentencia = "SELECT ";
            sentencia += "cori_idimpuesto, ";
            sentencia += "cori_impuesto, ";
            sentencia += "SUM(cori_basem1) AS cori_basem1, ";
            sentencia += "SUM(cori_trasladom1) AS cori_trasladom1, ";
            sentencia += "SUM(cori_totalm1) AS cori_totalm1 ";
            sentencia += "FROM cortes2ivasimpuestos ";
            sentencia = sentencia + "WHERE cori_idcortez = " + idcortez;
            sentencia = sentencia + " AND cori_idsucursal = " + idsucursal;
            sentencia = sentencia + " AND cori_reembolso = " + reembolso;
            if (idterminal > 0)
            {
                sentencia = sentencia + " AND cori_idterminal = " + idterminal;
            }
            sentencia += " GROUP BY ";
            sentencia += " cori_idimpuesto, ";
            sentencia += " cori_impuesto ";
            return ClassC.LeerTablaNubeMy(sentencia);
        }

        /// <summary>
        /// Total of corf_cantidadm1 for one payment form in a cut. This SUM has no IFNULL, so no
        /// matching rows give SQL NULL. The decimal returned in that case is whatever
        /// LeerDecimalNubeMy makes of NULL.
        /// </summary>
        public decimal LeerFormaPagoZ(int idsucursal, int idterminal, int idcortez, int idformapago)
        {
            string sentencia = "SELECT ";
            sentencia += "SUM(corf_cantidadm1) AS corf_cantidadm1 ";
            sentencia += "FROM cortesformapago ";
            sentencia = sentencia + "WHERE corf_idcortez = " + idcortez;
            sentencia = sentencia + " AND corf_idformapago = " + idformapago;
            sentencia = sentencia + " AND corf_idsucursal = " + idsucursal;
            if (idterminal > 0)
            {
                sentencia = sentencia + " AND corf_idterminal = " + idterminal;
            }
            return ClassC.LeerDecimalNubeMy(sentencia);
        }

        /// <summary>
        /// Per-currency breakdown of one payment form. corf_cantidad and corf_cantidadm1 are summed
        /// per currency, and the form and currency names come from two INNER JOINs. A form or
        /// currency id without a catalogue row drops its lines from the result.
        /// </summary>
        public DataTable LeerFormaPagoZMostrar(int idsucursal, int idterminal, int idcortez, int idformapago)
        {
            string sentencia = "SELECT ";
            sentencia += "SUM(corf_cantidad) AS corf_cantidad, ";
            sentencia += "SUM(corf_cantidadm1) AS corf_cantidadm1, ";
            sentencia += "corf_idformapago, ";
            sentencia += "corf_idmoneda, ";
            sentencia += "cat_descripcioninterna, ";
            sentencia += "mon_descripcion ";
            sentencia += "FROM cortesformapago ";
            sentencia += "INNER JOIN cat33formadepago ";
            sentencia += "ON corf_idformapago = cat_id ";
            sentencia += "INNER JOIN monedas ";
            sentencia += "ON corf_idmoneda = mon_id ";
            sentencia = sentencia + " WHERE corf_idcortez = " + idcortez;
            sentencia = sentencia + " AND corf_idformapago = " + idformapago;
            sentencia = sentencia + " AND corf_idsucursal = " + idsucursal;
            if (idterminal > 0)
            {
                sentencia = sentencia + " AND corf_idterminal = " + idterminal;
            }
            sentencia += " GROUP BY ";
            sentencia += " corf_idmoneda, ";
            sentencia += " mon_descripcion, ";
            sentencia += " corf_idformapago, ";
            sentencia += " cat_descripcioninterna ";
            return ClassC.LeerTablaNubeMy(sentencia);
        }

        /// <summary>
        /// corf_cantidadm1 per payment form and currency for the whole cut, with their catalogue
        /// names. Unlike LeerFormaPagoZMostrar, it has no corf_cantidad sum.
        /// </summary>
        public DataTable LeerFormaPagoZMostrarTodas(int idsucursal, int idterminal, int idcortez)
        {
            string sentencia = "SELECT ";
            sentencia += "SUM(corf_cantidadm1) AS corf_cantidadm1, ";
            sentencia += "corf_idformapago, ";
            sentencia += "corf_idmoneda, ";
            sentencia += "cat_descripcioninterna, ";
            sentencia += "mon_descripcion ";
            sentencia += "FROM cortesformapago ";
            sentencia += "INNER JOIN cat33formadepago ";
            sentencia += "ON corf_idformapago = cat_id ";
            sentencia += "INNER JOIN monedas ";
            sentencia += "ON corf_idmoneda = mon_id ";
            sentencia = sentencia + " WHERE corf_idcortez = " + idcortez;
            sentencia = sentencia + " AND corf_idsucursal = " + idsucursal;
            if (idterminal > 0)
            {
                sentencia = sentencia + " AND corf_idterminal = " + idterminal;
            }
            sentencia += " GROUP BY ";
            sentencia += " corf_idformapago, ";
            sentencia += " cat_descripcioninterna, ";
            sentencia += " corf_idmoneda, ";
            sentencia += " mon_descripcion ";
            return ClassC.LeerTablaNubeMy(sentencia);
        }

        /// <summary>
        /// Total of corf_cantidadm1 over every payment form except idformapago and the fixed ids
        /// 9001 through 9007, which are excluded on every call. If idformapago is one of those
        /// fixed ids, nothing extra is excluded.
        /// </summary>
        public decimal LeerFormaPagoZOtros(int idsucursal, int idterminal, int idcortez, int idformapago)
        {
            string sentencia = "SELECT ";
            sentencia += "SUM(corf_cantidadm1) AS corf_cantidadm1 ";
            sentencia += "FROM cortesformapago ";
            sentencia = sentencia + "WHERE corf_idcortez = " + idcortez;
            sentencia = sentencia + " AND corf_idformapago NOT IN(" + idformapago + ",9001,9002,9003,9004,9005,9006,9007)";
            sentencia = sentencia + " AND corf_idsucursal = " + idsucursal;
            if (idterminal > 0)
            {
                sentencia = sentencia + " AND corf_idterminal = " + idterminal;
            }
            return ClassC.LeerDecimalNubeMy(sentencia);
        }

        /// <summary>
        /// Row-level view of LeerFormaPagoZOtros. It uses the same exclusion list, groups per
        /// payment form and currency, and adds the catalogue and currency names.
        /// </summary>
        public DataTable LeerFormaPagoZOtrosMostrar(int idsucursal, int idterminal, int idcortez, int idformapago)
        {
            string sentencia = "SELECT ";
            sentencia += "SUM(corf_cantidadm1) AS corf_cantidadm1, ";
            sentencia += "corf_idformapago, ";
            sentencia += "corf_idmoneda, ";
            sentencia += "cat_descripcioninterna, ";
            sentencia += "mon_descripcion ";
            sentencia += "FROM cortesformapago ";
            sentencia += "INNER JOIN cat33formadepago ";
            sentencia += "ON corf_idformapago = cat_id ";
            sentencia += "INNER JOIN monedas ";
            sentencia += "ON corf_idmoneda = mon_id ";
            sentencia = sentencia + " WHERE corf_idcortez = " + idcortez;
            sentencia = sentencia + " AND corf_idformapago NOT IN(" + idformapago + ",9001,9002,9003,9004,9005,9006,9007)";
            sentencia = sentencia + " AND corf_idsucursal = " + idsucursal;
            if (idterminal > 0)
            {
                sentencia = sentencia + " AND corf_idterminal = " + idterminal;
            }
            sentencia += " GROUP BY ";
            sentencia += " corf_idformapago, ";
            sentencia += " cat_descripcioninterna, ";
            sentencia += " corf_idmoneda, ";
            sentencia += " mon_descripcion ";
            return ClassC.LeerTablaNubeMy(sentencia);
        }

        /// <summary>
        /// Sum of the positive corf_cantidadm1 rows across all forms except 9001 through 9007. Rows
        /// at zero or below are filtered out before summing, so the sum is never negative and
        /// Math.Abs leaves it unchanged. For example, rows 200, -50 and 30 give 230.
        /// </summary>
        public decimal LeerFormaPagoContadoZTotalPositivo(int idsucursal, int idterminal, int idcortez)
        {
            string sentencia = "SELECT ";
            sentencia += "SUM(corf_cantidadm1) AS corf_cantidadm1 ";
            sentencia += "FROM cortesformapago ";
            sentencia += "WHERE corf_cantidadm1 > 0 ";
            sentencia = sentencia + " AND corf_idcortez = " + idcortez;
            sentencia = sentencia + " AND corf_idformapago NOT IN(9001,9002,9003,9004,9005,9006,9007)";
            sentencia = sentencia + " AND corf_idsucursal = " + idsucursal;
            if (idterminal > 0)
            {
                sentencia = sentencia + " AND corf_idterminal = " + idterminal;
            }
            return Math.Abs(ClassC.LeerDecimalNubeMy(sentencia));
        }

        /// <summary>
        /// Net total across all forms except 9001 through 9007, made non-negative by Math.Abs. For
        /// example, rows 200 and -50 give 150, while rows -80 and 30 give 50 instead of -50, so the
        /// sign of a negative net result is lost.
        /// </summary>
        public decimal LeerFormaPagoContadoZTotal(int idsucursal, int idterminal, int idcortez)
        {
            string sentencia = "SELECT ";
            sentencia += "SUM(corf_cantidadm1) AS corf_cantidadm1 ";
            sentencia += "FROM cortesformapago ";
            sentencia = sentencia + "WHERE corf_idcortez = " + idcortez;
            sentencia = sentencia + " AND corf_idformapago NOT IN(9001,9002,9003,9004,9005,9006,9007)";
            sentencia = sentencia + " AND corf_idsucursal = " + idsucursal;
            if (idterminal > 0)
            {
                sentencia = sentencia + " AND corf_idterminal = " + idterminal;
            }
            return Math.Abs(ClassC.LeerDecimalNubeMy(sentencia));
        }

        /// <summary>
        /// Sum of the positive corf_cantidadm1 rows for the single payment form idfp. Zero and
        /// negative rows are skipped, so rows 100 and -40 give 100.
        /// </summary>
        public decimal LeerFPContadoZTotalPositivo(int idsucursal, int idterminal, int idcortez, int idfp)
        {
            string sentencia = "SELECT ";
            sentencia += "SUM(corf_cantidadm1) AS corf_cantidadm1 ";
            sentencia += "FROM cortesformapago ";
            sentencia += "WHERE corf_cantidadm1 > 0 ";
            sentencia = sentencia + " AND corf_idcortez = " + idcortez;
            sentencia = sentencia + " AND corf_idformapago = " + idfp;
            sentencia = sentencia + " AND corf_idsucursal = " + idsucursal;
            if (idterminal > 0)
            {
                sentencia = sentencia + " AND corf_idterminal = " + idterminal;
            }
            return Math.Abs(ClassC.LeerDecimalNubeMy(sentencia));
        }

        /// <summary>
        /// Sums corf_cantidad rather than corf_cantidadm1, for rows above zero of one payment form
        /// and one currency id. There is no Math.Abs here; the positive-row filter alone keeps the
        /// result from being negative.
        /// </summary>
        public decimal LeerFPContadoZTotPosMoneda(int idsucursal, int idterminal, int idcortez, int idfp, int idmoneda)
        {
            string sentencia = "SELECT ";
            sentencia += "SUM(corf_cantidad) AS corf_cantidad ";
            sentencia += "FROM cortesformapago ";
            sentencia += "WHERE corf_cantidad > 0 ";
            sentencia = sentencia + " AND corf_idcortez = " + idcortez;
            sentencia = sentencia + " AND corf_idformapago = " + idfp;
            sentencia = sentencia + " AND corf_idsucursal = " + idsucursal;
            sentencia = sentencia + " AND corf_idmoneda = " + idmoneda;
            if (idterminal > 0)
            {
                sentencia = sentencia + " AND corf_idterminal = " + idterminal;
            }
            return ClassC.LeerDecimalNubeMy(sentencia);
        }

        /// <summary>
        /// Only builds and returns the statement text for a one-form corf_cantidadm1 total; it does
        /// not run it. The seven wrappers below pass this text to LeerDecimalNubeMy, so any change
        /// here changes all of them.
        /// </summary>
        public string LeerFormaPagoZTotalBase(int idsucursal, int idterminal, int idcortez, int idfp)
        {
            string sentencia = "SELECT ";
            sentencia += "SUM(corf_cantidadm1) AS corf_cantidadm1 ";
            sentencia += "FROM cortesformapago ";
            sentencia = sentencia + "WHERE corf_idcortez = " + idcortez;
            sentencia = sentencia + " AND corf_idformapago = " + idfp;
            sentencia = sentencia + " AND corf_idsucursal = " + idsucursal;
            if (idterminal > 0)
            {
                sentencia = sentencia + " AND corf_idterminal = " + idterminal;
            }
            return sentencia;
        }

        /// <summary>
        /// Runs the statement from LeerFormaPagoZTotalBase. The result depends only on the idfp
        /// passed in, so this wrapper and its six siblings differ in name only.
        /// </summary>
        public decimal LeerFormaPagoCreditoZTotal(int idsucursal, int idterminal, int idcortez, int idfp)
        {
            string sentencia = LeerFormaPagoZTotalBase(idsucursal, idterminal, idcortez, idfp);
            return ClassC.LeerDecimalNubeMy(sentencia);
        }

        /// <summary>
        /// Same path as LeerFormaPagoCreditoZTotal: the shared one-form statement for idfp, run
        /// through LeerDecimalNubeMy.
        /// </summary>
        public decimal LeerFormaPagoApartadoZTotal(int idsucursal, int idterminal, int idcortez, int idfp)
        {
            string sentencia = LeerFormaPagoZTotalBase(idsucursal, idterminal, idcortez, idfp);
            return ClassC.LeerDecimalNubeMy(sentencia);
        }

        /// <summary>
        /// Same path as the other one-form wrappers; which payment form is totalled comes entirely
        /// from idfp.
        /// </summary>
        public decimal LeerFormaPagoDomicilioZTotal(int idsucursal, int idterminal, int idcortez, int idfp)
        {
            string sentencia = LeerFormaPagoZTotalBase(idsucursal, idterminal, idcortez, idfp);
            return ClassC.LeerDecimalNubeMy(sentencia);
        }

        /// <summary>
        /// Same shared statement and call as the other one-form wrappers; the result is the
        /// corf_cantidadm1 total for idfp.
        /// </summary>
        public decimal LeerFormaPagoAfavorZTotal(int idsucursal, int idterminal, int idcortez, int idfp)
        {
            string sentencia = LeerFormaPagoZTotalBase(idsucursal, idterminal, idcortez, idfp);
            return ClassC.LeerDecimalNubeMy(sentencia);
        }

        /// <summary>
        /// Same shared statement and call as the other one-form wrappers; idfp alone selects the
        /// payment form.
        /// </summary>
        public decimal LeerFormaPagoCredencialZTotal(int idsucursal, int idterminal, int idcortez, int idfp)
        {
            string sentencia = LeerFormaPagoZTotalBase(idsucursal, idterminal, idcortez, idfp);
            return ClassC.LeerDecimalNubeMy(sentencia);
        }

        /// <summary>
        /// Same shared statement and call as the other one-form wrappers, totalling corf_cantidadm1
        /// for idfp.
        /// </summary>
        public decimal LeerFormaPagoBoletoZTotal(int idsucursal, int idterminal, int idcortez, int idfp)
        {
            string sentencia = LeerFormaPagoZTotalBase(idsucursal, idterminal, idcortez, idfp);
            return ClassC.LeerDecimalNubeMy(sentencia);
        }

        /// <summary>
        /// Same shared statement and call as the other one-form wrappers, totalling corf_cantidadm1
        /// for idfp.
        /// </summary>
        public decimal LeerFormaPagoDepositoZTotal(int idsucursal, int idterminal, int idcortez, int idfp)
        {
            string sentencia = LeerFormaPagoZTotalBase(idsucursal, idterminal, idcortez, idfp);
            return ClassC.LeerDecimalNubeMy(sentencia);
        }

        /// <summary>
        /// Total of corf_cantidadm1 in cortes1formapago for one cut and reembolso value, over all
        /// payment forms. There is no IFNULL, so an empty match comes back as whatever
        /// LeerDecimalNubeMy makes of NULL.
        /// </summary>
        public decimal LeerCRzTotal(int idsucursal, int idterminal, int idcortez, int reembolso)
        {
            string sentencia = "SELECT ";
            sentencia += "SUM(corf_cantidadm1) AS corf_cantidadm1 ";
            sentencia += "FROM cortes1formapago ";
            sentencia = sentencia + "WHERE corf_idcortez = " + idcortez;
            sentencia = sentencia + " AND corf_idsucursal = " + idsucursal;
            sentencia = sentencia + " AND corf_reembolso = " + reembolso;
            if (idterminal > 0)
            {
                sentencia = sentencia + " AND corf_idterminal = " + idterminal;
            }
            return ClassC.LeerDecimalNubeMy(sentencia);
        }

        /// <summary>
        /// Per-payment-form breakdown of the same cortes1formapago amounts, with catalogue names.
        /// Forms missing from cat33formadepago are dropped by the INNER JOIN.
        /// </summary>
        public DataTable LeerCRzMostrar(int idsucursal, int idterminal, int idcortez, int reembolso)
        {
            string sentencia = "SELECT ";
            sentencia += "SUM(corf_cantidadm1) AS corf_cantidadm1, ";
            sentencia += "corf_idformapago, ";
            sentencia += "cat_descripcioninterna ";
            sentencia += "FROM cortes1formapago ";
            sentencia += "INNER JOIN cat33formadepago ";
            sentencia += "ON corf_idformapago = cat_id ";
            sentencia = sentencia + " WHERE corf_idcortez = " + idcortez;
            sentencia = sentencia + " AND corf_idsucursal = " + idsucursal;
            sentencia = sentencia + " AND corf_reembolso = " + reembolso;
            if (idterminal > 0)
            {
                sentencia = sentencia + " AND corf_idterminal = " + idterminal;
            }
            sentencia += " GROUP BY ";
            sentencia += " corf_idformapago, ";
            sentencia += " cat_descripcioninterna  ";
            return ClassC.LeerTablaNubeMy(sentencia);
        }

        /// <summary>
        /// cortes1formapago total for one payment form, cut and reembolso value. Its filters match
        /// LeerCRz in a different order, which does not change the result.
        /// </summary>
        public decimal LeerCRzTotalArqueo(int idsucursal, int idterminal, int idcortez, int reembolso, int idformapago)
        {
            string sentencia = "SELECT ";
            sentencia += "SUM(corf_cantidadm1) AS corf_cantidadm1 ";
            sentencia += "FROM cortes1formapago ";
            sentencia = sentencia + "WHERE corf_idformapago = " + idformapago;
            sentencia = sentencia + " AND corf_idcortez = " + idcortez;
            sentencia = sentencia + " AND corf_idsucursal = " + idsucursal;
            sentencia = sentencia + " AND corf_reembolso = " + reembolso;
            if (idterminal > 0)
            {
                sentencia = sentencia + " AND corf_idterminal = " + idterminal;
            }
            return ClassC.LeerDecimalNubeMy(sentencia);
        }

        /// <summary>
        /// cortes1formapago total limited to rows with corf_idticket = 0, for one cut and reembolso
        /// value, across all forms.
        /// </summary>
        public decimal LeerCRzTotalFG(int idsucursal, int idterminal, int idcortez, int reembolso)
        {
            string sentencia = "SELECT ";
            sentencia += "SUM(corf_cantidadm1) AS corf_cantidadm1 ";
            sentencia += "FROM cortes1formapago ";
            sentencia += "WHERE corf_idticket = 0 ";
            sentencia = sentencia + " AND corf_idcortez = " + idcortez;
            sentencia = sentencia + " AND corf_idsucursal = " + idsucursal;
            sentencia = sentencia + " AND corf_reembolso = " + reembolso;
            if (idterminal > 0)
            {
                sentencia = sentencia + " AND corf_idterminal = " + idterminal;
            }
            return ClassC.LeerDecimalNubeMy(sentencia);
        }

        /// <summary>
        /// cortes1formapago total for one payment form and reembolso value in a cut, with the same
        /// conditions as LeerCRzTotalArqueo.
        /// </summary>
        public decimal LeerCRz(int idsucursal, int idterminal, int idcortez, int idformapago, int reembolso)
        {
            string sentencia = "SELECT ";
            sentencia += "SUM(corf_cantidadm1) AS corf_cantidadm1 ";
            sentencia += "FROM cortes1formapago ";
            sentencia = sentencia + "WHERE corf_idcortez = " + idcortez;
            sentencia = sentencia + " AND corf_idsucursal = " + idsucursal;
            sentencia = sentencia + " AND corf_idformapago = " + idformapago;
            sentencia = sentencia + " AND corf_reembolso = " + reembolso;
            if (idterminal > 0)
            {
                sentencia = sentencia + " AND corf_idterminal = " + idterminal;
            }
            return ClassC.LeerDecimalNubeMy(sentencia);
        }

        /// <summary>
        /// cortes2formapago total for a cut and reembolso value. IFNULL makes an empty match return
        /// 0.
        /// </summary>
        public decimal LeerDAzTotal(int idsucursal, int idterminal, int idcortez, int reembolso)
        {
            string sentencia = "SELECT ";
            sentencia += "IFNULL(SUM(corf_cantidadm1), 0) AS corf_cantidadm1 ";
            sentencia += "FROM cortes2formapago ";
            sentencia = sentencia + "WHERE corf_idcortez = " + idcortez;
            sentencia = sentencia + " AND corf_idsucursal = " + idsucursal;
            sentencia = sentencia + " AND corf_reembolso = " + reembolso;
            if (idterminal > 0)
            {
                sentencia = sentencia + " AND corf_idterminal = " + idterminal;
            }
            return ClassC.LeerDecimalNubeMy(sentencia);
        }

        /// <summary>
        /// cortes2formapago amounts per payment form, with catalogue names, for a cut and reembolso
        /// value. Forms missing from the catalogue are dropped by the join.
        /// </summary>
        public DataTable LeerDAzMostrar(int idsucursal, int idterminal, int idcortez, int reembolso)
        {
            string sentencia = "SELECT ";
            sentencia += "SUM(corf_cantidadm1) AS corf_cantidadm1, ";
            sentencia += "corf_idformapago, ";
            sentencia += "cat_descripcioninterna ";
            sentencia += "FROM cortes2formapago ";
            sentencia += "INNER JOIN cat33formadepago ";
            sentencia += "ON corf_idformapago = cat_id ";
            sentencia = sentencia + " WHERE corf_idcortez = " + idcortez;
            sentencia = sentencia + " AND corf_idsucursal = " + idsucursal;
            sentencia = sentencia + " AND corf_reembolso = " + reembolso;
            if (idterminal > 0)
            {
                sentencia = sentencia + " AND corf_idterminal = " + idterminal;
            }
            sentencia += " GROUP BY ";
            sentencia += " corf_idformapago, ";
            sentencia += " cat_descripcioninterna  ";
            return ClassC.LeerTablaNubeMy(sentencia);
        }

        /// <summary>
        /// cortes2formapago total for one payment form, cut and reembolso value. IFNULL makes the
        /// result 0 when no row matches.
        /// </summary>
        public decimal LeerDAzTotalArqueo(int idsucursal, int idterminal, int idcortez, int reembolso, int idformapago)
        {
            string sentencia = "SELECT ";
            sentencia += "IFNULL(SUM(corf_cantidadm1), 0) AS corf_cantidadm1 ";
            sentencia += "FROM cortes2formapago ";
            sentencia = sentencia + "WHERE corf_idformapago = " + idformapago;
            sentencia = sentencia + " AND corf_idcortez = " + idcortez;
            sentencia = sentencia + " AND corf_idsucursal = " + idsucursal;
            sentencia = sentencia + " AND corf_reembolso = " + reembolso;
            if (idterminal > 0)
            {
                sentencia = sentencia + " AND corf_idterminal = " + idterminal;
            }
            return ClassC.LeerDecimalNubeMy(sentencia);
        }

        /// <summary>
        /// cortes2formapago total for rows with corf_idticket = 0. Unlike LeerDAzTotal, this query
        /// has no IFNULL.
        /// </summary>
        public decimal LeerDAzTotalFG(int idsucursal, int idterminal, int idcortez, int reembolso)
        {
            string sentencia = "SELECT ";
            sentencia += "SUM(corf_cantidadm1) AS corf_cantidadm1 ";
            sentencia += "FROM cortes2formapago ";
            sentencia += "WHERE corf_idticket = 0 ";
            sentencia = sentencia + " AND corf_idcortez = " + idcortez;
            sentencia = sentencia + " AND corf_idsucursal = " + idsucursal;
            sentencia = sentencia + " AND corf_reembolso = " + reembolso;
            if (idterminal > 0)
            {
                sentencia = sentencia + " AND corf_idterminal = " + idterminal;
            }
            return ClassC.LeerDecimalNubeMy(sentencia);
        }

        /// <summary>
        /// cortes2formapago total for one form and reembolso value, with the same conditions as
        /// LeerDAzTotalArqueo. The only difference is that this one has no IFNULL.
        /// </summary>
        public decimal LeerDAz(int idsucursal, int idterminal, int idcortez, int idformapago, int reembolso)
        {
            string sentencia = "SELECT ";
            sentencia += "SUM(corf_cantidadm1) AS corf_cantidadm1 ";
            sentencia += "FROM cortes2formapago ";
            sentencia = sentencia + "WHERE corf_idcortez = " + idcortez;
            sentencia = sentencia + " AND corf_idsucursal = " + idsucursal;
            sentencia = sentencia + " AND corf_idformapago = " + idformapago;
            sentencia = sentencia + " AND corf_reembolso = " + reembolso;
            if (idterminal > 0)
            {
                sentencia = sentencia + " AND corf_idterminal = " + idterminal;
            }
            return ClassC.LeerDecimalNubeMy(sentencia);
        }

        /// <summary>
        /// Sum of the cortesxentradasdedinero rows with esd_status = 1 for one payment form in a
        /// cut. Rows with any other status are left out of every total in this group. The per-month
        /// and per-cut listings further down do include them.
        /// </summary>
        public decimal LeerEntradaZ(int idsucursal, int idterminal, int idcortez, int idformapago)
        {
            string sentencia = "SELECT ";
            sentencia += "SUM(esd_cantidadm1) AS esd_cantidadm1 ";
            sentencia += "FROM cortesxentradasdedinero ";
            sentencia += "WHERE esd_status = 1 ";
            sentencia = sentencia + " AND esd_idsucursal = " + idsucursal;
            sentencia = sentencia + " AND esd_idcortez = " + idcortez;
            sentencia = sentencia + " AND esd_idformapago = " + idformapago;
            if (idterminal > 0)
            {
                sentencia = sentencia + " AND esd_idterminal = " + idterminal;
            }
            return ClassC.LeerDecimalNubeMy(sentencia);
        }

        /// <summary>
        /// Total of the cortesxentradasdedinero rows with status 1 over all payment forms for a
        /// cut.
        /// </summary>
        public decimal LeerEntradaZTotal(int idsucursal, int idterminal, int idcortez)
        {
            string sentencia = "SELECT ";
            sentencia += "SUM(esd_cantidadm1) AS esd_cantidadm1 ";
            sentencia += "FROM cortesxentradasdedinero ";
            sentencia += "WHERE esd_status = 1 ";
            sentencia = sentencia + " AND esd_idsucursal = " + idsucursal;
            sentencia = sentencia + " AND esd_idcortez = " + idcortez;
            if (idterminal > 0)
            {
                sentencia = sentencia + " AND esd_idterminal = " + idterminal;
            }
            return ClassC.LeerDecimalNubeMy(sentencia);
        }

        /// <summary>
        /// Status-1 entry total over every payment form except idformapago. For the same cut,
        /// adding LeerEntradaZ for that form gives LeerEntradaZTotal, provided neither part is
        /// empty and no row has a NULL form id. None of these sums has an IFNULL, and NOT IN does
        /// not match NULL.
        /// </summary>
        public decimal LeerEntradaZOtros(int idsucursal, int idterminal, int idcortez, int idformapago)
        {
            string sentencia = "SELECT ";
            sentencia += "SUM(esd_cantidadm1) AS esd_cantidadm1 ";
            sentencia += "FROM cortesxentradasdedinero ";
            sentencia += "WHERE esd_status = 1 ";
            sentencia = sentencia + " AND esd_idsucursal = " + idsucursal;
            sentencia = sentencia + " AND esd_idcortez = " + idcortez;
            sentencia = sentencia + " AND esd_idformapago NOT IN(" + idformapago + ") ";
            if (idterminal > 0)
            {
                sentencia = sentencia + " AND esd_idterminal = " + idterminal;
            }
            return ClassC.LeerDecimalNubeMy(sentencia);
        }

        /// <summary>
        /// Status-1 entries grouped per payment form id, form name and reason, with each group's
        /// amount summed. Identical reasons under one form merge into a single row.
        /// </summary>
        public DataTable LeerEntradaZMostrar(int idsucursal, int idterminal, int idcortez)
        {
            string sentencia = "SELECT ";
            sentencia += "SUM(esd_cantidadm1) AS esd_cantidadm1, ";
            sentencia += "esd_idformapago, ";
            sentencia += "esd_formapago, ";
            sentencia += "esd_motivo ";
            sentencia += "FROM cortesxentradasdedinero ";
            sentencia += "WHERE esd_status = 1 ";
            sentencia = sentencia + " AND esd_idsucursal = " + idsucursal;
            sentencia = sentencia + " AND esd_idcortez = " + idcortez;
            if (idterminal > 0)
            {
                sentencia = sentencia + " AND esd_idterminal = " + idterminal;
            }
            sentencia += " GROUP BY ";
            sentencia += " esd_idformapago, ";
            sentencia += " esd_formapago, ";
            sentencia += " esd_motivo ";
            return ClassC.LeerTablaNubeMy(sentencia);
        }

        /// <summary>
        /// Returns every cortesxentradasdedinero row, of any status, for the current year by the
        /// local clock at call time, ordered by esd_fecha. A mes of 0 or less returns the whole
        /// year; otherwise only that month is returned. Rows from earlier years cannot be reached
        /// through this method.
        /// </summary>
        public DataTable LeerEntradaZPorMes(int idsucursal, int idterminal, int mes)
        {
            string sentencia = "SELECT * ";
            sentencia += "FROM cortesxentradasdedinero ";
            sentencia = sentencia + "WHERE YEAR(esd_fecha) = " + DateTime.Now.Year.ToString();
            sentencia = sentencia + " AND esd_idsucursal = " + idsucursal;
            if (idterminal > 0)
            {
                sentencia = sentencia + " AND esd_idterminal = " + idterminal;
            }
            if (mes > 0)
            {
                sentencia = sentencia + " AND MONTH(esd_fecha) = " + mes.ToString();
            }
            sentencia += " ORDER BY esd_fecha ASC";
            return ClassC.LeerTablaNubeMy(sentencia);
        }

        /// <summary>
        /// Returns all cortesxentradasdedinero rows of one cut in esd_id order, regardless of
        /// status. Rows with a status other than 1 appear here even though the totals above skip
        /// them.
        /// </summary>
        public DataTable LeerEntradaZDeCorteZ(int idsucursal, int idterminal, int idcortez)
        {
            string sentencia = "SELECT * ";
            sentencia += "FROM cortesxentradasdedinero ";
            sentencia = sentencia + "WHERE esd_idcortez = " + idcortez;
            sentencia = sentencia + " AND esd_idsucursal = " + idsucursal;
            if (idterminal > 0)
            {
                sentencia = sentencia + " AND esd_idterminal = " + idterminal;
            }
            sentencia += " ORDER BY esd_id ASC";
            return ClassC.LeerTablaNubeMy(sentencia);
        }

        /// <summary>
        /// Sum of the cortesxretirosdedinero rows with esd_status = 1 for one payment form in a
        /// cut, built the same way as LeerEntradaZ.
        /// </summary>
        public decimal LeerRetiroZ(int idsucursal, int idterminal, int idcortez, int idformapago)
        {
            string sentencia = "SELECT ";
            sentencia += "SUM(esd_cantidadm1) AS esd_cantidadm1 ";
            sentencia += "FROM cortesxretirosdedinero ";
            sentencia += "WHERE esd_status = 1 ";
            sentencia = sentencia + " AND esd_idsucursal = " + idsucursal;
            sentencia = sentencia + " AND esd_idcortez = " + idcortez;
            sentencia = sentencia + " AND esd_idformapago = " + idformapago;
            if (idterminal > 0)
            {
                sentencia = sentencia + " AND esd_idterminal = " + idterminal;
            }
            return ClassC.LeerDecimalNubeMy(sentencia);
        }       

        /// <summary>
        /// Total of the status-1 rows in cortesxretirosdedinero over all forms for a cut.
        /// </summary>
        public decimal LeerRetiroZTotal(int idsucursal, int idterminal, int idcortez)
        {
            string sentencia = "SELECT ";
            sentencia += "SUM(esd_cantidadm1) AS esd_cantidadm1 ";
            sentencia += "FROM cortesxretirosdedinero ";
            sentencia += "WHERE esd_status = 1 ";
            sentencia = sentencia + " AND esd_idsucursal = " + idsucursal;
            sentencia = sentencia + " AND esd_idcortez = " + idcortez;
            if (idterminal > 0)
            {
                sentencia = sentencia + " AND esd_idterminal = " + idterminal;
            }
            return ClassC.LeerDecimalNubeMy(sentencia);
        }

        /// <summary>
        /// Status-1 total in cortesxretirosdedinero, excluding the single form idformapago. Rows
        /// with a NULL form id fall out, because NOT IN does not match NULL.
        /// </summary>
        public decimal LeerRetiroZOtros(int idsucursal, int idterminal, int idcortez, int idformapago)
        {
            string sentencia = "SELECT ";
            sentencia += "SUM(esd_cantidadm1) AS esd_cantidadm1 ";
            sentencia += "FROM cortesxretirosdedinero ";
            sentencia += "WHERE esd_status = 1 ";
            sentencia = sentencia + " AND esd_idsucursal = " + idsucursal;
            sentencia = sentencia + " AND esd_idcortez = " + idcortez;
            sentencia = sentencia + " AND esd_idformapago NOT IN(" + idformapago + ") ";
            if (idterminal > 0)
            {
                sentencia = sentencia + " AND esd_idterminal = " + idterminal;
            }
            return ClassC.LeerDecimalNubeMy(sentencia);
        }

        /// <summary>
        /// Status-1 rows of cortesxretirosdedinero grouped per form id, form name and reason, with
        /// summed amounts.
        /// </summary>
        public DataTable LeerRetiroZMostrar(int idsucursal, int idterminal, int idcortez)
        {
            string sentencia = "SELECT ";
            sentencia += "SUM(esd_cantidadm1) AS esd_cantidadm1, ";
            sentencia += "esd_idformapago, ";
            sentencia += "esd_formapago, ";
            sentencia += "esd_motivo ";
            sentencia += "FROM cortesxretirosdedinero ";
            sentencia += "WHERE esd_status = 1 ";
            sentencia = sentencia + " AND esd_idsucursal = " + idsucursal;
            sentencia = sentencia + " AND esd_idcortez = " + idcortez;
            if (idterminal > 0)
            {
                sentencia = sentencia + " AND esd_idterminal = " + idterminal;
            }
            sentencia += " GROUP BY ";
            sentencia += " esd_idformapago, ";
            sentencia += " esd_formapago, ";
            sentencia += " esd_motivo ";
            return ClassC.LeerTablaNubeMy(sentencia);
        }

        /// <summary>
        /// All columns of the status-1 cortesxretirosdedinero rows of a cut. There is no ORDER BY,
        /// so rows come in server order.
        /// </summary>
        public DataTable LeerRetiroZTodos(int idsucursal, int idterminal, int idcortez)
        {
            string sentencia = "SELECT * ";
            sentencia += "FROM cortesxretirosdedinero ";
            sentencia += "WHERE esd_status = 1 ";
            sentencia = sentencia + " AND esd_idsucursal = " + idsucursal;
            sentencia = sentencia + " AND esd_idcortez = " + idcortez;
            if (idterminal > 0)
            {
                sentencia = sentencia + " AND esd_idterminal = " + idterminal;
            }
            return ClassC.LeerTablaNubeMy(sentencia);
        }


        /// <summary>
        /// Sum of the status-1 rows in cortesxretirosdedineroboveda for one payment form in a cut.
        /// There is no IFNULL, so an empty match passes NULL to LeerDecimalNubeMy.
        /// </summary>
        public decimal LeerRetiroBovedaZ(int idsucursal, int idterminal, int idcortez, int idformapago)
        {
            string sentencia = "SELECT ";
            sentencia += "SUM(esd_cantidadm1) AS esd_cantidadm1 ";
            sentencia += "FROM cortesxretirosdedineroboveda ";
            sentencia += "WHERE esd_status = 1 ";
            sentencia = sentencia + " AND esd_idsucursal = " + idsucursal;
            sentencia = sentencia + " AND esd_idcortez = " + idcortez;
            sentencia = sentencia + " AND esd_idformapago = " + idformapago;
            if (idterminal > 0)
            {
                sentencia = sentencia + " AND esd_idterminal = " + idterminal;
            }
            return ClassC.LeerDecimalNubeMy(sentencia);
        }        

        /// <summary>
        /// Status-1 total in cortesxretirosdedineroboveda over all forms for a cut.
        /// </summary>
        public decimal LeerRetiroBovedaZTotal(int idsucursal, int idterminal, int idcortez)
        {
            string sentencia = "SELECT ";
            sentencia += "SUM(esd_cantidadm1) AS esd_cantidadm1 ";
            sentencia += "FROM cortesxretirosdedineroboveda ";
            sentencia += "WHERE esd_status = 1 ";
            sentencia = sentencia + " AND esd_idsucursal = " + idsucursal;
            sentencia = sentencia + " AND esd_idcortez = " + idcortez;
            if (idterminal > 0)
            {
                sentencia = sentencia + " AND esd_idterminal = " + idterminal;
            }
            return ClassC.LeerDecimalNubeMy(sentencia);
        }

        /// <summary>
        /// Status-1 total in cortesxretirosdedineroboveda over every form except idformapago.
        /// </summary>
        public decimal LeerRetiroBovedaZOtros(int idsucursal, int idterminal, int idcortez, int idformapago)
        {
            string sentencia = "SELECT ";
            sentencia += "SUM(esd_cantidadm1) AS esd_cantidadm1 ";
            sentencia += "FROM cortesxretirosdedineroboveda ";
            sentencia += "WHERE esd_status = 1 ";
            sentencia = sentencia + " AND esd_idsucursal = " + idsucursal;
            sentencia = sentencia + " AND esd_idcortez = " + idcortez;
            sentencia = sentencia + " AND esd_idformapago NOT IN(" + idformapago + ") ";
            if (idterminal > 0)
            {
                sentencia = sentencia + " AND esd_idterminal = " + idterminal;
            }
            return ClassC.LeerDecimalNubeMy(sentencia);
        }

        /// <summary>
        /// Status-1 rows of cortesxretirosdedineroboveda grouped per form id, form name and reason,
        /// with summed amounts.
        /// </summary>
        public DataTable LeerRetiroBovedaZMostrar(int idsucursal, int idterminal, int idcortez)
        {
            string sentencia = "SELECT ";
            sentencia += "SUM(esd_cantidadm1) AS esd_cantidadm1, ";
            sentencia += "esd_idformapago, ";
            sentencia += "esd_formapago, ";
            sentencia += "esd_motivo ";
            sentencia += "FROM cortesxretirosdedineroboveda ";
            sentencia += "WHERE esd_status = 1 ";
            sentencia = sentencia + " AND esd_idsucursal = " + idsucursal;
            sentencia = sentencia + " AND esd_idcortez = " + idcortez;
            if (idterminal > 0)
            {
                sentencia = sentencia + " AND esd_idterminal = " + idterminal;
            }
            sentencia += " GROUP BY ";
            sentencia += " esd_idformapago, ";
            sentencia += " esd_formapago, ";
            sentencia += " esd_motivo ";
            return ClassC.LeerTablaNubeMy(sentencia);
        }

        /// <summary>
        /// Returns all cortesxretirosdedineroboveda rows, of any status, in the current local year,
        /// optionally limited to month mes when it is above 0, ordered by esd_fecha.
        /// </summary>
        public DataTable LeerRetiroBovedaZPorMes(int idsucursal, int idterminal, int mes)
        {
            string sentencia = "SELECT * ";
            sentencia += "FROM cortesxretirosdedineroboveda ";
            sentencia = sentencia + "WHERE YEAR(esd_fecha) = " + DateTime.Now.Year.ToString();
            sentencia = sentencia + " AND esd_idsucursal = " + idsucursal;
            if (idterminal > 0)
            {
                sentencia = sentencia + " AND esd_idterminal = " + idterminal;
            }
            if (mes > 0)
            {
                sentencia = sentencia + " AND MONTH(esd_fecha) = " + mes.ToString();
            }
            sentencia += " ORDER BY esd_fecha ASC";
            return ClassC.LeerTablaNubeMy(sentencia);
        }

        /// <summary>
        /// Returns all cortesxretirosdedineroboveda rows of one cut in esd_id order, including rows
        /// whose status is not 1.
        /// </summary>
        public DataTable LeerRetiroBobedaZDeCorteZ(int idsucursal, int idterminal, int idcortez)
        {
            string sentencia = "SELECT * ";
            sentencia += "FROM cortesxretirosdedineroboveda ";
            sentencia = sentencia + "WHERE esd_idcortez = " + idcortez;
            sentencia = sentencia + " AND esd_idsucursal = " + idsucursal;
            if (idterminal > 0)
            {
                sentencia = sentencia + " AND esd_idterminal = " + idterminal;
            }
            sentencia += " ORDER BY esd_id ASC";
            return ClassC.LeerTablaNubeMy(sentencia);
        }

        /// <summary>
        /// Returns the same rows as LeerRetiroBobedaZDeCorteZ, of every status, but ordered by
        /// esd_folio instead of esd_id.
        /// </summary>
        public DataTable LeerRetiroBovedaXTodos(int idsucursal, int idterminal, int idcortez)
        {
            string sentencia = "SELECT * ";
            sentencia += "FROM cortesxretirosdedineroboveda ";
            sentencia = sentencia + "WHERE esd_idsucursal = " + idsucursal;
            sentencia = sentencia + " AND esd_idcortez = " + idcortez;
            if (idterminal > 0)
            {
                sentencia = sentencia + " AND esd_idterminal = " + idterminal;
            }
            sentencia += " ORDER BY esd_folio ASC";
            return ClassC.LeerTablaNubeMy(sentencia);
        }

        /// <summary>
        /// Sum of the status-1 rows in cortesxpagosaproveedores for one payment form in a cut.
        /// </summary>
        public decimal LeerPagoaProveedorZ(int idsucursal, int idterminal, int idcortez, int idformapago)
        {
            string sentencia = "SELECT ";
            sentencia += "SUM(esd_cantidadm1) AS esd_cantidadm1 ";
            sentencia += "FROM cortesxpagosaproveedores ";
            sentencia += "WHERE esd_status = 1 ";
            sentencia = sentencia + " AND esd_idsucursal = " + idsucursal;
            sentencia = sentencia + " AND esd_idcortez = " + idcortez;
            sentencia = sentencia + " AND esd_idformapago = " + idformapago;
            if (idterminal > 0)
            {
                sentencia = sentencia + " AND esd_idterminal = " + idterminal;
            }
            return ClassC.LeerDecimalNubeMy(sentencia);
        }

        /// <summary>
        /// Status-1 total in cortesxpagosaproveedores over all forms for a cut.
        /// </summary>
        public decimal LeerPagoaProveedorZTotal(int idsucursal, int idterminal, int idcortez)
        {
            string sentencia = "SELECT ";
            sentencia += "SUM(esd_cantidadm1) AS esd_cantidadm1 ";
            sentencia += "FROM cortesxpagosaproveedores ";
            sentencia += "WHERE esd_status = 1 ";
            sentencia = sentencia + " AND esd_idsucursal = " + idsucursal;
            sentencia = sentencia + " AND esd_idcortez = " + idcortez;
            if (idterminal > 0)
            {
                sentencia = sentencia + " AND esd_idterminal = " + idterminal;
            }
            return ClassC.LeerDecimalNubeMy(sentencia);
        }

        /// <summary>
        /// Status-1 total in cortesxpagosaproveedores over every form except idformapago.
        /// </summary>
        public decimal LeerPagoaProveedorZOtros(int idsucursal, int idterminal, int idcortez, int idformapago)
        {
            string sentencia = "SELECT ";
            sentencia += "SUM(esd_cantidadm1) AS esd_cantidadm1 ";
            sentencia += "FROM cortesxpagosaproveedores ";
            sentencia += "WHERE esd_status = 1 ";
            sentencia = sentencia + " AND esd_idsucursal = " + idsucursal;
            sentencia = sentencia + " AND esd_idcortez = " + idcortez;
            sentencia = sentencia + " AND esd_idformapago NOT IN(" + idformapago + ") ";
            if (idterminal > 0)
            {
                sentencia = sentencia + " AND esd_idterminal = " + idterminal;
            }
            return ClassC.LeerDecimalNubeMy(sentencia);
        }

        /// <summary>
        /// Status-1 rows of cortesxpagosaproveedores grouped per form, supplier name and reason.
        /// The same supplier under two reasons gives two rows.
        /// </summary>
        public DataTable LeerPagoaProveedorZMostrar(int idsucursal, int idterminal, int idcortez)
        {
            string sentencia = "SELECT ";
            sentencia += "SUM(esd_cantidadm1) AS esd_cantidadm1, ";
            sentencia += "esd_idformapago, ";
            sentencia += "esd_formapago, ";
            sentencia += "esd_proveedor, ";
            sentencia += "esd_motivo ";
            sentencia += "FROM cortesxpagosaproveedores ";
            sentencia += "WHERE esd_status = 1 ";
            sentencia = sentencia + " AND esd_idsucursal = " + idsucursal;
            sentencia = sentencia + " AND esd_idcortez = " + idcortez;
            if (idterminal > 0)
            {
                sentencia = sentencia + " AND esd_idterminal = " + idterminal;
            }
            sentencia += " GROUP BY ";
            sentencia += " esd_idformapago, ";
            sentencia += " esd_formapago,  ";
            sentencia += " esd_proveedor, ";
            sentencia += " esd_motivo ";
            return ClassC.LeerTablaNubeMy(sentencia);
        }

        /// <summary>
        /// Returns all cortesxpagosaproveedores rows, of any status, for the current local year,
        /// limited to month mes when it is above 0, oldest first.
        /// </summary>
        public DataTable LeerPagoaProveedorZPorMes(int idsucursal, int idterminal, int mes)
        {
            string sentencia = "SELECT * ";
            sentencia += "FROM cortesxpagosaproveedores ";
            sentencia = sentencia + "WHERE YEAR(esd_fecha) = " + DateTime.Now.Year.ToString();
            sentencia = sentencia + " AND esd_idsucursal = " + idsucursal;
            if (idterminal > 0)
            {
                sentencia = sentencia + " AND esd_idterminal = " + idterminal;
            }
            if (mes > 0)
            {
                sentencia = sentencia + " AND MONTH(esd_fecha) = " + mes.ToString();
            }
            sentencia += " ORDER BY esd_fecha ASC";
            return ClassC.LeerTablaNubeMy(sentencia);
        }

        /// <summary>
        /// Returns all cortesxpagosaproveedores rows of one cut, of any status, ordered by
        /// esd_fecha. Rows with equal dates come in no set order.
        /// </summary>
        public DataTable LeerPagosaProveedoZDeCorteZ(int idsucursal, int idterminal, int idcortez)
        {
            string sentencia = "SELECT * ";
            sentencia += "FROM cortesxpagosaproveedores ";
            sentencia = sentencia + "WHERE esd_idcortez = " + idcortez;
            sentencia = sentencia + " AND esd_idsucursal = " + idsucursal;
            if (idterminal > 0)
            {
                sentencia = sentencia + " AND esd_idterminal = " + idterminal;
            }
            sentencia += " ORDER BY esd_fecha ASC";
            return ClassC.LeerTablaNubeMy(sentencia);
        }

        /// <summary>
        /// Sum of the status-1 rows in cortesxvalesaempleados for one payment form in a cut.
        /// </summary>
        public decimal LeerValeaEmpleadoZ(int idsucursal, int idterminal, int idcortez, int idformapago)
        {
            string sentencia = "SELECT ";
            sentencia += "SUM(esd_cantidadm1) AS esd_cantidadm1 ";
            sentencia += "FROM cortesxvalesaempleados ";
            sentencia += "WHERE esd_status = 1 ";
            sentencia = sentencia + " AND esd_idsucursal = " + idsucursal;
            sentencia = sentencia + " AND esd_idcortez = " + idcortez;
            sentencia = sentencia + " AND esd_idformapago = " + idformapago;
            if (idterminal > 0)
            {
                sentencia = sentencia + " AND esd_idterminal = " + idterminal;
            }
            return ClassC.LeerDecimalNubeMy(sentencia);
        }

        /// <summary>
        /// Status-1 total in cortesxvalesaempleados over all forms for a cut.
        /// </summary>
        public decimal LeerValeaEmpleadoZTotal(int idsucursal, int idterminal, int idcortez)
        {
            string sentencia = "SELECT ";
            sentencia += "SUM(esd_cantidadm1) AS esd_cantidadm1 ";
            sentencia += "FROM cortesxvalesaempleados ";
            sentencia += "WHERE esd_status = 1 ";
            sentencia = sentencia + " AND esd_idsucursal = " + idsucursal;
            sentencia = sentencia + " AND esd_idcortez = " + idcortez;
            if (idterminal > 0)
            {
                sentencia = sentencia + " AND esd_idterminal = " + idterminal;
            }
            return ClassC.LeerDecimalNubeMy(sentencia);
        }

        /// <summary>
        /// Status-1 total in cortesxvalesaempleados over every form except idformapago.
        /// </summary>
        public decimal LeerValeaEmpleadoZOtros(int idsucursal, int idterminal, int idcortez, int idformapago)
        {
            string sentencia = "SELECT ";
            sentencia += "SUM(esd_cantidadm1) AS esd_cantidadm1 ";
            sentencia += "FROM cortesxvalesaempleados ";
            sentencia += "WHERE esd_status = 1 ";
            sentencia = sentencia + " AND esd_idsucursal = " + idsucursal;
            sentencia = sentencia + " AND esd_idcortez = " + idcortez;
            sentencia = sentencia + " AND esd_idformapago NOT IN(" + idformapago + ") ";
            if (idterminal > 0)
            {
                sentencia = sentencia + " AND esd_idterminal = " + idterminal;
            }
            return ClassC.LeerDecimalNubeMy(sentencia);
        }

        /// <summary>
        /// Status-1 rows of cortesxvalesaempleados grouped per form, employee name and reason, with
        /// summed amounts.
        /// </summary>
        public DataTable LeerValeaEmpleadoZMostrar(int idsucursal, int idterminal, int idcortez)
        {
            string sentencia = "SELECT ";
            sentencia += "SUM(esd_cantidadm1) AS esd_cantidadm1, ";
            sentencia += "esd_idformapago, ";
            sentencia += "esd_formapago, ";
            sentencia += "esd_empleado, ";
            sentencia += "esd_motivo ";
            sentencia += "FROM cortesxvalesaempleados ";
            sentencia += "WHERE esd_status = 1 ";
            sentencia = sentencia + " AND esd_idsucursal = " + idsucursal;
            sentencia = sentencia + " AND esd_idcortez = " + idcortez;
            if (idterminal > 0)
            {
                sentencia = sentencia + " AND esd_idterminal = " + idterminal;
            }
            sentencia += " GROUP BY ";
            sentencia += " esd_idformapago, ";
            sentencia += " esd_formapago, ";
            sentencia += " esd_empleado, ";
            sentencia += " esd_motivo ";
            return ClassC.LeerTablaNubeMy(sentencia);
        }

        /// <summary>
        /// Returns all cortesxvalesaempleados rows, of any status, in the current local year,
        /// limited to month mes when it is above 0, ordered by esd_fecha.
        /// </summary>
        public DataTable LeerValeaEmpleadoZPorMes(int idsucursal, int idterminal, int mes)
        {
            string sentencia = "SELECT * ";
            sentencia += "FROM cortesxvalesaempleados ";
            sentencia = sentencia + "WHERE YEAR(esd_fecha) = " + DateTime.Now.Year.ToString();
            sentencia = sentencia + " AND esd_idsucursal = " + idsucursal;
            if (idterminal > 0)
            {
                sentencia = sentencia + " AND esd_idterminal = " + idterminal;
            }
            if (mes > 0)
            {
                sentencia = sentencia + " AND MONTH(esd_fecha) = " + mes.ToString();
            }
            sentencia += " ORDER BY esd_fecha ASC";
            return ClassC.LeerTablaNubeMy(sentencia);
        }

        /// <summary>
        /// Returns all cortesxvalesaempleados rows of one cut, of any status, ordered by esd_fecha.
        /// </summary>
        public DataTable LeerValesEmpleadoZDeCorteZ(int idsucursal, int idterminal, int idcortez)
        {
            string sentencia = "SELECT * ";
            sentencia += "FROM cortesxvalesaempleados ";
            sentencia = sentencia + "WHERE esd_idcortez = " + idcortez;
            sentencia = sentencia + " AND esd_idsucursal = " + idsucursal;
            if (idterminal > 0)
            {
                sentencia = sentencia + " AND esd_idterminal = " + idterminal;
            }
            sentencia += " ORDER BY esd_fecha ASC";
            return ClassC.LeerTablaNubeMy(sentencia);
        }

        /// <summary>
        /// Quantity and amount sums from cortesxenvasesdetalle for one cut and one esdd_motivo.
        /// Motivo is escaped and quoted, so it is compared as a literal. With no GROUP BY the
        /// aggregate always returns exactly one row, holding NULLs when nothing matches, so callers
        /// get a one-row table rather than an empty one.
        /// </summary>
        public DataTable LeerEnvasesDetZCantImpoArqueo(int idsucursal, int idterminal, int idcortez, string Motivo)
        {
            string sentencia = "SELECT ";
            sentencia += "SUM(esdd_cantidad) AS esdd_cantidad, ";
            sentencia += "SUM(esdd_importem1) AS esdd_importem1 ";
            sentencia += "FROM cortesxenvasesdetalle ";
            sentencia = sentencia + "WHERE esdd_idcortez = " + idcortez;
            sentencia = sentencia + " AND esdd_motivo = '" + EscaparTexto(Motivo) + "'";
            sentencia = sentencia + " AND esdd_idsucursal = " + idsucursal;
            if (idterminal > 0)
            {
                sentencia = sentencia + " AND esdd_idterminal = " + idterminal;
            }
            return ClassC.LeerTablaNubeMy(sentencia);
        }

        /// <summary>
        /// Sum of the cortesxabonosacredito rows with acre_status = 1 for one payment form in a
        /// cut.
        /// </summary>
        public decimal LeerAbonoCreditoZ(int idsucursal, int idterminal, int idcortez, int idformapago)
        {
            string sentencia = "SELECT ";
            sentencia += "SUM(acre_cantidadm1) AS acre_cantidadm1 ";
            sentencia += "FROM cortesxabonosacredito ";
            sentencia += "WHERE acre_status = 1 ";
            sentencia = sentencia + " AND acre_idsucursal = " + idsucursal;
            sentencia = sentencia + " AND acre_idcortez = " + idcortez;
            sentencia = sentencia + " AND acre_idformapago = " + idformapago;
            if (idterminal > 0)
            {
                sentencia = sentencia + " AND acre_idterminal = " + idterminal;
            }
            return ClassC.LeerDecimalNubeMy(sentencia);
        }

        /// <summary>
        /// Status-1 total in cortesxabonosacredito over all forms for a cut.
        /// </summary>
        public decimal LeerAbonoCreditoZTotal(int idsucursal, int idterminal, int idcortez)
        {
            string sentencia = "SELECT ";
            sentencia += "SUM(acre_cantidadm1) AS acre_cantidadm1 ";
            sentencia += "FROM cortesxabonosacredito ";
            sentencia += "WHERE acre_status = 1 ";
            sentencia = sentencia + " AND acre_idsucursal = " + idsucursal;
            sentencia = sentencia + " AND acre_idcortez = " + idcortez;
            if (idterminal > 0)
            {
                sentencia = sentencia + " AND acre_idterminal = " + idterminal;
            }
            return ClassC.LeerDecimalNubeMy(sentencia);
        }

        /// <summary>
        /// Status-1 total in cortesxabonosacredito over every form except idformapago.
        /// </summary>
        public decimal LeerAbonoCreditoZOtros(int idsucursal, int idterminal, int idcortez, int idformapago)
        {
            string sentencia = "SELECT ";
            sentencia += "SUM(acre_cantidadm1) AS acre_cantidadm1 ";
            sentencia += "FROM cortesxabonosacredito ";
            sentencia += "WHERE acre_status = 1 ";
            sentencia = sentencia + " AND acre_idsucursal = " + idsucursal;
            sentencia = sentencia + " AND acre_idcortez = " + idcortez;
            sentencia = sentencia + " AND acre_idformapago NOT IN(" + idformapago + ") ";
            if (idterminal > 0)
            {
                sentencia = sentencia + " AND acre_idterminal = " + idterminal;
            }
            return ClassC.LeerDecimalNubeMy(sentencia);
        }

        /// <summary>
        /// Status-1 rows of cortesxabonosacredito grouped per form id, form name and customer name,
        /// with summed amounts.
        /// </summary>
        public DataTable LeerAbonoCreditoZMostrar(int idsucursal, int idterminal, int idcortez)
        {
            string sentencia = "SELECT ";
            sentencia += "SUM(acre_cantidadm1) AS acre_cantidadm1, ";
            sentencia += "acre_idformapago, ";
            sentencia += "acre_formapago, ";
            sentencia += "acre_cliente ";
            sentencia += "FROM cortesxabonosacredito ";
            sentencia += "WHERE acre_status = 1 ";
            sentencia = sentencia + " AND acre_idsucursal = " + idsucursal;
            sentencia = sentencia + " AND acre_idcortez = " + idcortez;
            if (idterminal > 0)
            {
                sentencia = sentencia + " AND acre_idterminal = " + idterminal;
            }
            sentencia += " GROUP BY ";
            sentencia += " acre_idformapago, ";
            sentencia += " acre_formapago, ";
            sentencia += " acre_cliente ";
            return ClassC.LeerTablaNubeMy(sentencia);
        }
        /// <summary>
        /// Sum of the cortesxabonosapartado rows with aapa_status = 1 for one payment form in a
        /// cut.
        /// </summary>
        public decimal LeerAbonoApartadoZ(int idsucursal, int idterminal, int idcortez, int idformapago)
        {
            string sentencia = "SELECT ";
            sentencia += "SUM(aapa_cantidadm1) AS aapa_cantidadm1 ";
            sentencia += "FROM cortesxabonosapartado ";
            sentencia += "WHERE aapa_status = 1 ";
            sentencia = sentencia + " AND aapa_idsucursal = " + idsucursal;
            sentencia = sentencia + " AND aapa_idcortez = " + idcortez;
            sentencia = sentencia + " AND aapa_idformapago = " + idformapago;
            if (idterminal > 0)
            {
                sentencia = sentencia + " AND aapa_idterminal = " + idterminal;
            }
            return ClassC.LeerDecimalNubeMy(sentencia);
        }

        /// <summary>
        /// Status-1 total in cortesxabonosapartado over all forms for a cut.
        /// </summary>
        public decimal LeerAbonoApartadoZTotal(int idsucursal, int idterminal, int idcortez)
        {
            string sentencia = "SELECT ";
            sentencia += "SUM(aapa_cantidadm1) AS aapa_cantidadm1 ";
            sentencia += "FROM cortesxabonosapartado ";
            sentencia += "WHERE aapa_status = 1 ";
            sentencia = sentencia + " AND aapa_idsucursal = " + idsucursal;
            sentencia = sentencia + " AND aapa_idcortez = " + idcortez;
            if (idterminal > 0)
            {
                sentencia = sentencia + " AND aapa_idterminal = " + idterminal;
            }
            return ClassC.LeerDecimalNubeMy(sentencia);
        }

        /// <summary>
        /// Status-1 total in cortesxabonosapartado over every form except idformapago.
        /// </summary>
        public decimal LeerAbonoApartadoZOtros(int idsucursal, int idterminal, int idcortez, int idformapago)
        {
            string sentencia = "SELECT ";
            sentencia += "SUM(aapa_cantidadm1) AS aapa_cantidadm1 ";
            sentencia += "FROM cortesxabonosapartado ";
            sentencia += "WHERE aapa_status = 1 ";
            sentencia = sentencia + " AND aapa_idsucursal = " + idsucursal;
            sentencia = sentencia + " AND aapa_idcortez = " + idcortez;
            sentencia = sentencia + " AND aapa_idformapago NOT IN(" + idformapago + ") ";
            if (idterminal > 0)
            {
                sentencia = sentencia + " AND aapa_idterminal = " + idterminal;
            }
            return ClassC.LeerDecimalNubeMy(sentencia);
        }

        /// <summary>
        /// Status-1 rows of cortesxabonosapartado grouped per form id, form name and customer name,
        /// with summed amounts.
        /// </summary>
        public DataTable LeerAbonoApartadoZMostrar(int idsucursal, int idterminal, int idcortez)
        {
            string sentencia = "SELECT ";
            sentencia += "SUM(aapa_cantidadm1) AS aapa_cantidadm1, ";
            sentencia += "aapa_idformapago, ";
            sentencia += "aapa_formapago, ";
            sentencia += "aapa_cliente ";
            sentencia += "FROM cortesxabonosapartado ";
            sentencia += "WHERE aapa_status = 1 ";
            sentencia = sentencia + " AND aapa_idsucursal = " + idsucursal;
            sentencia = sentencia + " AND aapa_idcortez = " + idcortez;
            if (idterminal > 0)
            {
                sentencia = sentencia + " AND aapa_idterminal = " + idterminal;
            }
            sentencia += " GROUP BY ";
            sentencia += " aapa_idformapago, ";
            sentencia += " aapa_formapago, ";
            sentencia += " aapa_cliente ";
            return ClassC.LeerTablaNubeMy(sentencia);
        }
        /// <summary>
        /// Sum of the cortesxabonosdomicilio rows with adom_status = 1 for one payment form in a
        /// cut.
        /// </summary>
        public decimal LeerAbonoDomicilioZ(int idsucursal, int idterminal, int idcortez, int idformapago)
        {
            string sentencia = "SELECT ";
            sentencia += "SUM(adom_cantidadm1) AS adom_cantidadm1 ";
            sentencia += "FROM cortesxabonosdomicilio ";
            sentencia += "WHERE adom_status = 1 ";
            sentencia = sentencia + " AND adom_idsucursal = " + idsucursal;
            sentencia = sentencia + " AND adom_idcortez = " + idcortez;
            sentencia = sentencia + " AND adom_idformapago = " + idformapago;
            if (idterminal > 0)
            {
                sentencia = sentencia + " AND adom_idterminal = " + idterminal;
            }
            return ClassC.LeerDecimalNubeMy(sentencia);
        }

        /// <summary>
        /// Status-1 total in cortesxabonosdomicilio over all forms for a cut.
        /// </summary>
        public decimal LeerAbonoDomicilioZTotal(int idsucursal, int idterminal, int idcortez)
        {
            string sentencia = "SELECT ";
            sentencia += "SUM(adom_cantidadm1) AS adom_cantidadm1 ";
            sentencia += "FROM cortesxabonosdomicilio ";
            sentencia += "WHERE adom_status = 1 ";
            sentencia = sentencia + " AND adom_idsucursal = " + idsucursal;
            sentencia = sentencia + " AND adom_idcortez = " + idcortez;
            if (idterminal > 0)
            {
                sentencia = sentencia + " AND adom_idterminal = " + idterminal;
            }
            return ClassC.LeerDecimalNubeMy(sentencia);
        }

        /// <summary>
        /// Status-1 total in cortesxabonosdomicilio over every form except idformapago.
        /// </summary>
        public decimal LeerAbonoDomicilioZOtros(int idsucursal, int idterminal, int idcortez, int idformapago)
        {
            string sentencia = "SELECT ";
            sentencia += "SUM(adom_cantidadm1) AS adom_cantidadm1 ";
            sentencia += "FROM cortesxabonosdomicilio ";
            sentencia += "WHERE adom_status = 1 ";
            sentencia = sentencia + " AND adom_idsucursal = " + idsucursal;
            sentencia = sentencia + " AND adom_idcortez = " + idcortez;
            sentencia = sentencia + " AND adom_idformapago NOT IN(" + idformapago + ") ";
            if (idterminal > 0)
            {
                sentencia = sentencia + " AND adom_idterminal = " + idterminal;
            }
            return ClassC.LeerDecimalNubeMy(sentencia);
        }

        /// <summary>
        /// Status-1 rows of cortesxabonosdomicilio grouped per form id, form name and customer
        /// name, with summed amounts.
        /// </summary>
        public DataTable LeerAbonoDomicilioZMostrar(int idsucursal, int idterminal, int idcortez)
        {
            string sentencia = "SELECT ";
            sentencia += "SUM(adom_cantidadm1) AS adom_cantidadm1, ";
            sentencia += "adom_idformapago, ";
            sentencia += "adom_formapago, ";
            sentencia += "adom_cliente ";
            sentencia += "FROM cortesxabonosdomicilio ";
            sentencia += "WHERE adom_status = 1 ";
            sentencia = sentencia + " AND adom_idsucursal = " + idsucursal;
            sentencia = sentencia + " AND adom_idcortez = " + idcortez;
            if (idterminal > 0)
            {
                sentencia = sentencia + " AND adom_idterminal = " + idterminal;
            }
            sentencia += " GROUP BY ";
            sentencia += " adom_idformapago, ";
            sentencia += " adom_formapago, ";
            sentencia += " adom_cliente ";
            return ClassC.LeerTablaNubeMy(sentencia);
        }
        /// <summary>
        /// Sum of the cortesxabonosfacturas rows with acfd_status = 1 for one payment form in a
        /// cut.
        /// </summary>
        public decimal LeerAbonoFacturaZ(int idsucursal, int idterminal, int idcortez, int idformapago)
        {
            string sentencia = "SELECT ";
            sentencia += "SUM(acfd_cantidadm1) AS acfd_cantidadm1 ";
            sentencia += "FROM cortesxabonosfacturas ";
            sentencia += "WHERE acfd_status = 1 ";
            sentencia = sentencia + " AND acfd_idsucursal = " + idsucursal;
            sentencia = sentencia + " AND acfd_idcortez = " + idcortez;
            sentencia = sentencia + " AND acfd_idformapago = " + idformapago;
            if (idterminal > 0)
            {
                sentencia = sentencia + " AND acfd_idterminal = " + idterminal;
            }
            return ClassC.LeerDecimalNubeMy(sentencia);
        }

        /// <summary>
        /// Status-1 total in cortesxabonosfacturas over all forms for a cut.
        /// </summary>
        public decimal LeerAbonoFacturaZTotal(int idsucursal, int idterminal, int idcortez)
        {
            string sentencia = "SELECT ";
            sentencia += "SUM(acfd_cantidadm1) AS acfd_cantidadm1 ";
            sentencia += "FROM cortesxabonosfacturas ";
            sentencia += "WHERE acfd_status = 1 ";
            sentencia = sentencia + " AND acfd_idsucursal = " + idsucursal;
            sentencia = sentencia + " AND acfd_idcortez = " + idcortez;
            if (idterminal > 0)
            {
                sentencia = sentencia + " AND acfd_idterminal = " + idterminal;
            }
            return ClassC.LeerDecimalNubeMy(sentencia);
        }

        /// <summary>
        /// Status-1 total in cortesxabonosfacturas over every form except idformapago.
        /// </summary>
        public decimal LeerAbonoFacturaZOtros(int idsucursal, int idterminal, int idcortez, int idformapago)
        {
            string sentencia = "SELECT ";
            sentencia += "SUM(acfd_cantidadm1) AS acfd_cantidadm1 ";
            sentencia += "FROM cortesxabonosfacturas ";
            sentencia += "WHERE acfd_status = 1 ";
            sentencia = sentencia + " AND acfd_idsucursal = " + idsucursal;
            sentencia = sentencia + " AND acfd_idcortez = " + idcortez;
            sentencia = sentencia + " AND acfd_idformapago NOT IN(" + idformapago + ") ";
            if (idterminal > 0)
            {
                sentencia = sentencia + " AND acfd_idterminal = " + idterminal;
            }
            return ClassC.LeerDecimalNubeMy(sentencia);
        }

        /// <summary>
        /// Status-1 rows of cortesxabonosfacturas grouped per form id, form name and customer name,
        /// with summed amounts.
        /// </summary>
        public DataTable LeerAbonoFacturaZMostrar(int idsucursal, int idterminal, int idcortez)
        {
            string sentencia = "SELECT ";
            sentencia += "SUM(acfd_cantidadm1) AS acfd_cantidadm1, ";
            sentencia += "acfd_idformapago, ";
            sentencia += "acfd_formapago, ";
            sentencia += "acfd_cliente ";
            sentencia += "FROM cortesxabonosfacturas ";
            sentencia += "WHERE acfd_status = 1 ";
            sentencia = sentencia + " AND acfd_idsucursal = " + idsucursal;
            sentencia = sentencia + " AND acfd_idcortez = " + idcortez;
            if (idterminal > 0)
            {
                sentencia = sentencia + " AND acfd_idterminal = " + idterminal;
            }
            sentencia += " GROUP BY ";
            sentencia += " acfd_idformapago, ";
            sentencia += " acfd_formapago, ";
            sentencia += " acfd_cliente ";
            return ClassC.LeerTablaNubeMy(sentencia);
        }

        /// <summary>
        /// Returns the highest ape_tipocambio recorded in cortesxaperturadecaja for a cut, branch
        /// and terminal. With several rows the largest rate wins, so 17.10 and 17.25 give 17.25.
        /// The terminal is matched exactly, and there is no IFNULL for a cut with no rows.
        /// </summary>
        public decimal LeerTipoCambio(int idsucursal, int idterminal, int idcortez)
        {
            string sentencia = "SELECT ";
            sentencia += "MAX(ape_tipocambio) ";
            sentencia += "FROM cortesxaperturadecaja ";
            sentencia = sentencia + "WHERE ape_idcortez = " + idcortez;
            sentencia = sentencia + " AND ape_idsucursal = " + idsucursal;
            sentencia = sentencia + " AND ape_idterminal = " + idterminal;
            return ClassC.LeerDecimalNubeMy(sentencia);
        }

        /// <summary>
        /// Returns every abonoscreditospendienteshist row of one cut, with branch and terminal both
        /// matched exactly.
        /// </summary>
        public DataTable LeerAbonosCreditoPendienteZ(int idsucursal, int idterminal, int idcortez)
        {
            string sentencia = "SELECT * ";
            sentencia += "FROM abonoscreditospendienteshist ";
            sentencia = sentencia + "WHERE acph_idcortez = " + idcortez;
            sentencia = sentencia + " AND acph_idsucursal = " + idsucursal;
            sentencia = sentencia + " AND acph_idterminal = " + idterminal;
            return ClassC.LeerTablaNubeMy(sentencia);
        }

        /// <summary>
        /// Daily summary of a cut's lines: one row per calendar day of cor_fecha, oldest first.
        /// Quantity, unit amount, discount and amount are summed. cor_ivas reports the cor_ivas sum
        /// plus the cor_ieps sum, so a day with 16 and 8 shows 24; if either sum is NULL, the
        /// combined value is NULL.
        /// </summary>
        public DataTable LeerCortesResumenDiarioZ(int idsucursal, int idterminal, int idcortez)
        {
            string sentencia = "SELECT ";
            sentencia += "cor_fecha, ";
            sentencia += "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            sentencia += "SUM(cor_importeunitario) AS cor_importeunitario, ";
            sentencia += "SUM(cor_ivas) + SUM(cor_ieps) AS cor_ivas, ";
            sentencia += "SUM(cor_descuento) AS cor_descuento, ";
            sentencia += "SUM(cor_importe) AS cor_importe ";
            sentencia += "FROM cortes ";
            sentencia = sentencia + "WHERE cor_idcortez = " + idcortez;
            sentencia = sentencia + " AND cor_idsucursal = " + idsucursal;
            if (idterminal > 0)
            {
                sentencia = sentencia + " AND cor_idterminal = " + idterminal;
            }
            // Grouping on DATE() folds all times of one day together. The cor_fecha column then
            // shows one of that day's stored timestamps.
            sentencia += " GROUP BY DATE(cor_fecha) ";
            sentencia += " ORDER BY DATE(cor_fecha) ASC";
            return ClassC.LeerTablaNubeMy(sentencia);
        }

        /// <summary>
        /// Same sums as the daily summary, taken over the whole cut as a single row with no
        /// grouping by day.
        /// </summary>
        public DataTable LeerCortesResumenDiarioZTotal(int idsucursal, int idterminal, int idcortez)
        {
            string sentencia = "SELECT ";
            sentencia += "cor_fecha, ";
            sentencia += "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            sentencia += "SUM(cor_importeunitario) AS cor_importeunitario, ";
            sentencia += "SUM(cor_ivas) + SUM(cor_ieps) AS cor_ivas, ";
            sentencia += "SUM(cor_descuento) AS cor_descuento, ";
            sentencia += "SUM(cor_importe) AS cor_importe ";
            sentencia += "FROM cortes ";
            sentencia = sentencia + "WHERE cor_idcortez = " + idcortez;
            sentencia = sentencia + " AND cor_idsucursal = " + idsucursal;
            if (idterminal > 0)
            {
                sentencia = sentencia + " AND cor_idterminal = " + idterminal;
            }
            return ClassC.LeerTablaNubeMy(sentencia);
        }

        /// <summary>
        /// Cross-branch cut report. It returns the cuts of every branch id in listasucs, joined to
        /// sucursales for the branch's internal name. Cuts whose branch is missing from sucursales
        /// are dropped by the INNER JOIN. filtrorep chooses the period filter.
        /// </summary>
        public DataTable LeerRepCortesZ(string listasucs, string filtrorep, int anio, int mes, DateTime inicio, DateTime fin)
        {
            string sentencia = "SELECT ";
            sentencia += "corz_id, ";
            sentencia += "corz_idsucursal, ";
            sentencia += "corz_idterminal, ";
            sentencia += "suc_nombreinterno, ";
            sentencia += "corz_cajeroinicio, ";
            sentencia += "corz_cajerofin, ";
            sentencia += "corz_horainicio, ";
            sentencia += "corz_horafin, ";
            sentencia += "corz_totalrecibos, ";
            sentencia += "corz_totalrecibosc, ";
            sentencia += "corz_totalrecibosr, ";
            sentencia += "corz_totalartc, ";
            sentencia += "corz_totalartr ";
            sentencia += "FROM cortesz ";
            sentencia += "INNER JOIN sucursales ";
            sentencia += "ON corz_idsucursal = suc_id ";
            // listasucs goes through LimpiarListaIds first. A null or empty list leaves IN() in
            // the statement, which MySQL rejects.
            sentencia = sentencia + "WHERE corz_idsucursal IN(" + LimpiarListaIds(listasucs) + ") ";
            // Only "mes", "dia" and "rango" add a period filter, and the match is case-sensitive.
            // Any other value, null included, adds none, and the report covers every cut of the
            // listed branches. anio and mes are used only for "mes"; inicio and fin only for the
            // other two.
            switch (filtrorep)
            {
                case "mes":
                    sentencia = sentencia + " AND YEAR(corz_horainicio) = " + anio;
                    sentencia = sentencia + " AND MONTH(corz_horainicio) = " + mes + " ";
                    break;
                // "dia" and "rango" share the same inclusive day range. A single day is covered
                // when inicio and fin fall on the same date.
                case "dia":
                case "rango":
                    sentencia = sentencia + " AND DATE(corz_horainicio) >= '" + inicio.ToString("yyyy-MM-dd") + "' ";
                    sentencia = sentencia + " AND DATE(corz_horainicio) <= '" + fin.ToString("yyyy-MM-dd") + "' ";
                    break;
            }
            // The fragments before this one all end in a space, which separates this clause. The
            // sort keeps each branch's terminals together and lists each terminal's cuts by start
            // time.
            sentencia += "ORDER BY corz_idsucursal ASC, corz_idterminal ASC, corz_horainicio ASC ";
            return ClassC.LeerTablaNubeMy(sentencia);
        }
    }
}
