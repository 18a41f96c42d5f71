/*
 * Builds MySQL SELECT statements as text for cash-cut reports and hands each one to
 * ClassC.LeerTablaNubeMy or ClassC.LeerDecimalNubeMy, returning the resulting DataTable or decimal
 * unchanged. Most query families come in three overloads that differ only in their period filter:
 * a single cut id (idcortex), a year with an optional month, or an inclusive day range. Report
 * queries that take comma-separated id lists pass them through LimpiarLista before splicing them
 * into an IN(...) clause. No fields are kept between calls, so each method stands alone and the
 * methods need no particular calling order.
 */
using System;
using System.Data;
//MYSQL
using MySql.Data.MySqlClient;

//JSON
using System.Text.Json;
using Telerik.Reporting.Processing;
using Telerik.Reporting;
using System.Security.Policy;

namespace ZalviVan {
    /// <summary>
    /// CLASE PARA REPORTES DE CORTES CON R
    /// </summary>
    public partial class claseCortesXNubeMy {

        /// <summary>
        /// Returns a copy of the list that keeps only digits, commas, spaces and hyphens, dropping
        /// every other character. For example, "3, 7a,9" becomes "3, 7,9". The result is placed
        /// directly inside an IN(...) clause by the report methods below.
        /// </summary>
        private static string LimpiarLista(string lista) {
            // A null list is returned as null rather than an empty string, so callers see null
            // come back.
            if (lista == null) {
                return lista;
            }
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            foreach (char c in lista) {
                // A hyphen is kept so that negative ids survive. A space is kept so that a list
                // typed as "1, 2" keeps its layout.
                if (char.IsDigit(c) || c == ',' || c == ' ' || c == '-') {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Sums acfd_cantidadm1 over the active invoice payments of one cut in one branch. The
        /// result has one row per combination of payment-method id, payment-method name and client.
        /// </summary>
        public DataTable LeerAbonoFacturaXMostrar(int idsucursal, int idterminal, int idcortex) {
            string sqlsel = "SELECT ";
            sqlsel = sqlsel + "SUM(acfd_cantidadm1) AS acfd_cantidadm1, ";
            sqlsel = sqlsel + "acfd_idformapago, ";
            sqlsel = sqlsel + "acfd_formapago, ";
            sqlsel = sqlsel + "acfd_cliente ";
            sqlsel = sqlsel + "FROM cortesxabonosfacturas ";
            // Only rows whose acfd_status equals 1 are counted, and every overload of this method
            // applies the same rule.
            sqlsel = sqlsel + "WHERE acfd_status = 1 ";
            sqlsel = sqlsel + " AND acfd_idsucursal = " + idsucursal.ToString();
            sqlsel = sqlsel + " AND acfd_idcortex = " + idcortex.ToString();

            // An idterminal of zero or less adds no terminal condition, so the sums then cover
            // every terminal of the branch for that cut.
            if (idterminal > 0) {
                sqlsel = sqlsel + " AND acfd_idterminal = " + idterminal.ToString();
            }
            // Grouping merges matching rows into one total. For example, two payments of 100 and
            // 50 with the same method and client come back as a single row of 150.
            sqlsel = sqlsel + " GROUP BY ";
            sqlsel = sqlsel + " acfd_idformapago, ";
            sqlsel = sqlsel + " acfd_formapago, ";
            sqlsel = sqlsel + " acfd_cliente ";
            DataTable Tabx = ClassC.LeerTablaNubeMy(sqlsel);
            return Tabx;
        }
        /// <summary>
        /// Same aggregation as the cut-based overload, but selected by the calendar year of
        /// acfd_fecha instead of by cut id.
        /// </summary>
        public DataTable LeerAbonoFacturaXMostrar(int idsucursal, int idterminal, int anio, int mes) {
            string sqlsel = "SELECT ";
            sqlsel = sqlsel + "SUM(acfd_cantidadm1) AS acfd_cantidadm1, ";
            sqlsel = sqlsel + "acfd_idformapago, ";
            sqlsel = sqlsel + "acfd_formapago, ";
            sqlsel = sqlsel + "acfd_cliente ";
            sqlsel = sqlsel + "FROM cortesxabonosfacturas ";
            sqlsel = sqlsel + "WHERE acfd_status = 1 ";
            sqlsel = sqlsel + " AND acfd_idsucursal = " + idsucursal.ToString();
            sqlsel = sqlsel + " AND YEAR(acfd_fecha) = " + anio.ToString();

            if (idterminal > 0) {
                sqlsel = sqlsel + " AND acfd_idterminal = " + idterminal.ToString();
            }
            // A mes of zero or less leaves the month open, so the query covers the whole year. A
            // mes of 3 restricts it to March of that year.
            if (mes > 0) {
                sqlsel = sqlsel + " AND MONTH(acfd_fecha) = " + mes.ToString();
            }
            sqlsel = sqlsel + " GROUP BY ";
            sqlsel = sqlsel + " acfd_idformapago, ";
            sqlsel = sqlsel + " acfd_formapago, ";
            sqlsel = sqlsel + " acfd_cliente ";
            DataTable Tabx = ClassC.LeerTablaNubeMy(sqlsel);
            return Tabx;
        }
        /// <summary>
        /// Same aggregation, selected by an inclusive range of calendar days. Only the date part of
        /// inicio and fin is used.
        /// </summary>
        public DataTable LeerAbonoFacturaXMostrar(int idsucursal, int idterminal, DateTime inicio, DateTime fin) {
            string sqlsel = "SELECT ";
            sqlsel = sqlsel + "SUM(acfd_cantidadm1) AS acfd_cantidadm1, ";
            sqlsel = sqlsel + "acfd_idformapago, ";
            sqlsel = sqlsel + "acfd_formapago, ";
            sqlsel = sqlsel + "acfd_cliente ";
            sqlsel = sqlsel + "FROM cortesxabonosfacturas ";
            sqlsel = sqlsel + "WHERE acfd_status = 1 ";
            sqlsel = sqlsel + " AND acfd_idsucursal = " + idsucursal.ToString();

            // DATE() drops the time from acfd_fecha, and the bounds are formatted without a time.
            // Both ends are therefore whole days and included: a fin that carries an afternoon
            // time still covers that entire day.
            sqlsel = sqlsel + " AND DATE(acfd_fecha) >= '" + inicio.ToString("yyyy-MM-dd") + "' ";
            sqlsel = sqlsel + " AND DATE(acfd_fecha) <= '" + fin.ToString("yyyy-MM-dd") + "' ";

            if (idterminal > 0) {
                sqlsel = sqlsel + " AND acfd_idterminal = " + idterminal.ToString();
            }
            sqlsel = sqlsel + " GROUP BY ";
            sqlsel = sqlsel + " acfd_idformapago, ";
            sqlsel = sqlsel + " acfd_formapago, ";
            sqlsel = sqlsel + " acfd_cliente ";
            DataTable Tabx = ClassC.LeerTablaNubeMy(sqlsel);
            return Tabx;
        }
       
        /// <summary>
        /// Returns every column of the cash-opening records for one cut, branch and terminal.
        /// Unlike the summary queries, the terminal is always filtered here, so an idterminal of 0
        /// matches only rows stored with terminal 0.
        /// </summary>
        public DataTable LeerAperturaX(int idsucursal, int idterminal, int idcortex) {
            string sqlsel = "SELECT * ";
            sqlsel = sqlsel + "FROM cortesxaperturadecaja ";
            sqlsel = sqlsel + "WHERE ape_idcortex = " + idcortex.ToString();
            sqlsel = sqlsel + " AND ape_idsucursal = " + idsucursal.ToString();
            sqlsel = sqlsel + " AND ape_idterminal = " + idterminal.ToString();

            DataTable Tab = ClassC.LeerTablaNubeMy(sqlsel);
            return Tab;
        }        
        /// <summary>
        /// Reads the exchange rate stored on the cash opening of this cut, branch and terminal. It
        /// is returned as the decimal that ClassC.LeerDecimalNubeMy produces from the query.
        /// </summary>
        public decimal LeerTipoCambio(int idsucursal, int idterminal, int idcortex) {
            string sqlsel = "SELECT ";
            sqlsel = sqlsel + "ape_tipocambio ";
            sqlsel = sqlsel + "FROM cortesxaperturadecaja ";
            sqlsel = sqlsel + "WHERE ape_idcortex = " + idcortex.ToString();
            sqlsel = sqlsel + " AND ape_idsucursal = " + idsucursal.ToString();
            sqlsel = sqlsel + " AND ape_idterminal = " + idterminal.ToString();

            decimal Tct = ClassC.LeerDecimalNubeMy(sqlsel);
            return Tct;
        }
        /// <summary>
        /// Reads the opening cash fund in ape_fondom1 for the same cut, branch and terminal key
        /// used by LeerTipoCambio.
        /// </summary>
        public decimal LeerAperturaM1X(int idsucursal, int idterminal, int idcortex) {
            string sqlsel = "SELECT ";
            sqlsel = sqlsel + "ape_fondom1 ";
            sqlsel = sqlsel + "FROM cortesxaperturadecaja ";
            sqlsel = sqlsel + "WHERE ape_idcortex = " + idcortex.ToString();
            sqlsel = sqlsel + " AND ape_idsucursal = " + idsucursal.ToString();
            sqlsel = sqlsel + " AND ape_idterminal = " + idterminal.ToString();

            decimal Mon1 = ClassC.LeerDecimalNubeMy(sqlsel);
            return Mon1;
        }
        /// <summary>
        /// Reads the opening fund in ape_fondom2, using the same three-part key as the other
        /// opening readers.
        /// </summary>
        public decimal LeerAperturaM2X(int idsucursal, int idterminal, int idcortex) {
            string sqlsel = "SELECT ";
            sqlsel = sqlsel + "ape_fondom2 ";
            sqlsel = sqlsel + "FROM cortesxaperturadecaja ";
            sqlsel = sqlsel + "WHERE ape_idcortex = " + idcortex.ToString();
            sqlsel = sqlsel + " AND ape_idsucursal = " + idsucursal.ToString();
            sqlsel = sqlsel + " AND ape_idterminal = " + idterminal.ToString();

            decimal Mon2 = ClassC.LeerDecimalNubeMy(sqlsel);
            return Mon2;
        }
        /// <summary>
        /// Reads ape_fondom2tom1 from the same opening record. The value is returned exactly as
        /// stored, with no conversion done here.
        /// </summary>
        public decimal LeerAperturaM2toM1X(int idsucursal, int idterminal, int idcortex) {
            string sqlsel = "SELECT ";
            sqlsel = sqlsel + "ape_fondom2tom1 ";
            sqlsel = sqlsel + "FROM cortesxaperturadecaja ";
            sqlsel = sqlsel + "WHERE ape_idcortex = " + idcortex.ToString();
            sqlsel = sqlsel + " AND ape_idsucursal = " + idsucursal.ToString();
            sqlsel = sqlsel + " AND ape_idterminal = " + idterminal.ToString();

            decimal Mon2_to_M1 = ClassC.LeerDecimalNubeMy(sqlsel);
            return Mon2_to_M1;
        }
        /// <summary>
        /// Returns all columns of the pending-credit payment history rows tied to one cut, branch
        /// and terminal. As with LeerAperturaX, the terminal is always part of the filter.
        /// </summary>
        public DataTable LeerAbonosCreditoPendienteX(int idsucursal, int idterminal, int idcortex) {
            string sqlsel = "SELECT * ";
            sqlsel = sqlsel + "FROM abonoscreditospendienteshist ";
            sqlsel = sqlsel + "WHERE acph_idcortex = " + idcortex.ToString();
            sqlsel = sqlsel + " AND acph_idsucursal = " + idsucursal.ToString();
            sqlsel = sqlsel + " AND acph_idterminal = " + idterminal.ToString();

            DataTable Tab = ClassC.LeerTablaNubeMy(sqlsel);
            return Tab;
        }
        /// <summary>
        /// Summarises the rows of table cortes for one cut into one row per calendar day, with
        /// unit, amount, tax, discount and total sums.
        /// </summary>
        public DataTable LeerCortesResumenDiarioX(int idsucursal, int idterminal, int idcortex) {
            string sqlsel = "SELECT ";
            sqlsel = sqlsel + "cor_fecha, ";
            sqlsel = sqlsel + "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            sqlsel = sqlsel + "SUM(cor_importeunitario) AS cor_importeunitario, ";
            // The column named cor_ivas holds the IVA sum plus the IEPS sum. Anyone reading
            // cor_ivas from this result gets both taxes combined, not IVA alone.
            sqlsel = sqlsel + "SUM(cor_ivas) +  SUM(cor_ieps) AS cor_ivas, ";
            sqlsel = sqlsel + "SUM(cor_descuento) AS cor_descuento, ";
            sqlsel = sqlsel + "SUM(cor_importe) AS cor_importe ";
            sqlsel = sqlsel + "FROM cortes ";
            sqlsel = sqlsel + "WHERE cor_idcortex = " + idcortex.ToString();
            sqlsel = sqlsel + " AND cor_idsucursal = " + idsucursal.ToString();
            if (idterminal > 0) {
                sqlsel = sqlsel + " AND cor_idterminal = " + idterminal.ToString();
            }
            // Grouping by DATE() gives one row per day regardless of time of day. The ascending
            // order lists days from earliest to latest.
            sqlsel = sqlsel + " GROUP BY DATE(cor_fecha) ";
            sqlsel = sqlsel + " ORDER BY DATE(cor_fecha) ASC";
            DataTable Tabx = ClassC.LeerTablaNubeMy(sqlsel);
            return Tabx;
        }
        /// <summary>
        /// Daily summary chosen by the year of cor_fecha. A mes greater than zero narrows it to one
        /// month, and zero keeps the whole year, giving up to one row per day.
        /// </summary>
        public DataTable LeerCortesResumenDiarioX(int idsucursal, int idterminal, int anio, int mes) {
            string sqlsel = "SELECT ";
            sqlsel = sqlsel + "cor_fecha, ";
            sqlsel = sqlsel + "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            sqlsel = sqlsel + "SUM(cor_importeunitario) AS cor_importeunitario, ";
            sqlsel = sqlsel + "SUM(cor_ivas) +  SUM(cor_ieps) AS cor_ivas, ";
            sqlsel = sqlsel + "SUM(cor_descuento) AS cor_descuento, ";
            sqlsel = sqlsel + "SUM(cor_importe) AS cor_importe ";
            sqlsel = sqlsel + "FROM cortes ";
            sqlsel = sqlsel + "WHERE YEAR(cor_fecha) = " + anio.ToString();
            sqlsel = sqlsel + " AND cor_idsucursal = " + idsucursal.ToString();
            if (idterminal > 0) {
                sqlsel = sqlsel + " AND cor_idterminal = " + idterminal.ToString();
            }
            if (mes > 0) {
                sqlsel = sqlsel + " AND MONTH(cor_fecha) = " + mes.ToString();
            }
            sqlsel = sqlsel + " GROUP BY DATE(cor_fecha) ";
            sqlsel = sqlsel + " ORDER BY DATE(cor_fecha) ASC";
            DataTable Tabx = ClassC.LeerTablaNubeMy(sqlsel);
            return Tabx;
        }
        /// <summary>
        /// Daily summary over an inclusive range of whole days, from inicio through fin. Any time
        /// component of the two DateTime values is ignored.
        /// </summary>
        public DataTable LeerCortesResumenDiarioX(int idsucursal, int idterminal, DateTime inicio, DateTime fin) {
            string sqlsel = "SELECT ";
            sqlsel = sqlsel + "cor_fecha, ";
            sqlsel = sqlsel + "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            sqlsel = sqlsel + "SUM(cor_importeunitario) AS cor_importeunitario, ";
            sqlsel = sqlsel + "SUM(cor_ivas) +  SUM(cor_ieps) AS cor_ivas, ";
            sqlsel = sqlsel + "SUM(cor_descuento) AS cor_descuento, ";
            sqlsel = sqlsel + "SUM(cor_importe) AS cor_importe ";
            sqlsel = sqlsel + "FROM cortes ";
            sqlsel = sqlsel + "WHERE DATE(cor_fecha) >= '" + inicio.ToString("yyyy-MM-dd") + "' ";
            sqlsel = sqlsel + " AND DATE(cor_fecha) <= '" + fin.ToString("yyyy-MM-dd") + "' ";
            sqlsel = sqlsel + " AND cor_idsucursal = " + idsucursal.ToString();
            if (idterminal > 0) {
                sqlsel = sqlsel + " AND cor_idterminal = " + idterminal.ToString();
            }
            sqlsel = sqlsel + " GROUP BY DATE(cor_fecha) ";
            sqlsel = sqlsel + " ORDER BY DATE(cor_fecha) ASC";
            DataTable Tabx = ClassC.LeerTablaNubeMy(sqlsel);
            return Tabx;
        }
        /// <summary>
        /// Same sums as LeerCortesResumenDiarioX for one cut, but without GROUP BY. The whole cut
        /// collapses into a single totals row instead of one row per day.
        /// </summary>
        public DataTable LeerCortesResumenDiarioXTotal(int idsucursal, int idterminal, int idcortex) {
            string sqlsel = "SELECT ";
            sqlsel = sqlsel + "cor_fecha, ";
            sqlsel = sqlsel + "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            sqlsel = sqlsel + "SUM(cor_importeunitario) AS cor_importeunitario, ";
            sqlsel = sqlsel + "SUM(cor_ivas) +  SUM(cor_ieps) AS cor_ivas, ";
            sqlsel = sqlsel + "SUM(cor_descuento) AS cor_descuento, ";
            sqlsel = sqlsel + "SUM(cor_importe) AS cor_importe ";
            sqlsel = sqlsel + "FROM cortes ";
            sqlsel = sqlsel + "WHERE cor_idcortex = " + idcortex.ToString();
            sqlsel = sqlsel + " AND cor_idsucursal = " + idsucursal.ToString();
            if (idterminal > 0) {
                sqlsel = sqlsel + " AND cor_idterminal = " + idterminal.ToString();
            }
            DataTable Tabx = ClassC.LeerTablaNubeMy(sqlsel);
            return Tabx;
        }
        /// <summary>
        /// Totals for a year, or for one month of it when mes is greater than zero. The result is
        /// returned as one aggregate row rather than per day.
        /// </summary>
        public DataTable LeerCortesResumenDiarioXTotal(int idsucursal, int idterminal, int anio, int mes) {
            string sqlsel = "SELECT ";
            sqlsel = sqlsel + "cor_fecha, ";
            sqlsel = sqlsel + "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            sqlsel = sqlsel + "SUM(cor_importeunitario) AS cor_importeunitario, ";
            sqlsel = sqlsel + "SUM(cor_ivas) +  SUM(cor_ieps) AS cor_ivas, ";
            sqlsel = sqlsel + "SUM(cor_descuento) AS cor_descuento, ";
            sqlsel = sqlsel + "SUM(cor_importe) AS cor_importe ";
            sqlsel = sqlsel + "FROM cortes ";
            sqlsel = sqlsel + "WHERE YEAR(cor_fecha) = " + anio.ToString();
            sqlsel = sqlsel + " AND cor_idsucursal = " + idsucursal.ToString();
            if (idterminal > 0) {
                sqlsel = sqlsel + " AND cor_idterminal = " + idterminal.ToString();
            }
            if (mes > 0) {
                sqlsel = sqlsel + " AND MONTH(cor_fecha) = " + mes.ToString();
            }
            DataTable Tabx = ClassC.LeerTablaNubeMy(sqlsel);
            return Tabx;
        }
        /// <summary>
        /// Totals over an inclusive day range, returned as one aggregate row. The filters are the
        /// same as in the daily range overload.
        /// </summary>
        public DataTable LeerCortesResumenDiarioXTotal(int idsucursal, int idterminal, DateTime inicio, DateTime fin) {
            string sqlsel = "SELECT ";
            sqlsel = sqlsel + "cor_fecha, ";
            sqlsel = sqlsel + "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            sqlsel = sqlsel + "SUM(cor_importeunitario) AS cor_importeunitario, ";
            sqlsel = sqlsel + "SUM(cor_ivas) +  SUM(cor_ieps) AS cor_ivas, ";
            sqlsel = sqlsel + "SUM(cor_descuento) AS cor_descuento, ";
            sqlsel = sqlsel + "SUM(cor_importe) AS cor_importe ";
            sqlsel = sqlsel + "FROM cortes ";
            sqlsel = sqlsel + "WHERE DATE(cor_fecha) >= '" + inicio.ToString("yyyy-MM-dd") + "' ";
            sqlsel = sqlsel + " AND DATE(cor_fecha) <= '" + fin.ToString("yyyy-MM-dd") + "' ";
            sqlsel = sqlsel + " AND cor_idsucursal = " + idsucursal.ToString();
            if (idterminal > 0) {
                sqlsel = sqlsel + " AND cor_idterminal = " + idterminal.ToString();
            }
            DataTable Tabx = ClassC.LeerTablaNubeMy(sqlsel);
            return Tabx;
        }
        /// <summary>
        /// Lists cut headers from cortesx for the branches in listasucs, with their cashiers, start
        /// and end times, and receipt and article totals. The period is chosen by filtrorep, and
        /// only the inputs that match that filter are used.
        /// </summary>
        public DataTable LeerRepCortesX(string listasucs, string filtrorep, int anio, int mes, DateTime inicio, DateTime fin) {
            string sqlsel = "SELECT ";
            sqlsel = sqlsel + "corx_id, ";
            sqlsel = sqlsel + "corx_idsucursal, ";
            sqlsel = sqlsel + "corx_idterminal, ";
            sqlsel = sqlsel + "suc_nombreinterno, ";
            sqlsel = sqlsel + "corx_cajeroinicio, ";
            sqlsel = sqlsel + "corx_cajerofin, ";
            sqlsel = sqlsel + "corx_horainicio, ";
            sqlsel = sqlsel + "corx_horafin, ";
            sqlsel = sqlsel + "corx_totalrecibos, ";
            sqlsel = sqlsel + "corx_totalrecibosc, ";
            sqlsel = sqlsel + "corx_totalrecibosr, ";
            sqlsel = sqlsel + "corx_totalartc, ";
            sqlsel = sqlsel + "corx_totalartr ";
            sqlsel = sqlsel + "FROM cortesx ";
            // The inner join adds the branch's internal name. A cortesx row whose branch id has no
            // match in sucursales is left out of the result.
            sqlsel = sqlsel + "INNER JOIN sucursales ";
            sqlsel = sqlsel + "ON corx_idsucursal = suc_id ";
            sqlsel = sqlsel + "WHERE corx_idsucursal IN(" + LimpiarLista(listasucs) + ") ";
            // With "mes", anio and mes are both applied, so mes must be a real month here and zero
            // is not treated as the whole year. "dia" and "rango" share the inclusive inicio–fin
            // filter. Any other value of filtrorep adds no period condition at all.
            switch (filtrorep) {
                case "mes":
                    sqlsel = sqlsel + " AND YEAR(corx_horainicio) = " + anio.ToString();
                    sqlsel = sqlsel + " AND MONTH(corx_horainicio) = " + mes.ToString();
                    break;
                case "dia":
                case "rango":
                    sqlsel = sqlsel + " AND DATE(corx_horainicio) >= '" + inicio.ToString("yyyy-MM-dd") + "' ";
                    sqlsel = sqlsel + " AND DATE(corx_horainicio) <= '" + fin.ToString("yyyy-MM-dd") + "' ";
                    break;
            }

            // Rows come out grouped by branch, then terminal, then in the order the cuts started.
            sqlsel = sqlsel + " ORDER BY corx_idsucursal ASC, corx_idterminal ASC, corx_horainicio ASC ";
            DataTable Tabx = ClassC.LeerTablaNubeMy(sqlsel);
            return Tabx;
        }
        /// <summary>
        /// Returns the total of cor_importem1 for one cor_idfiltro2 value across the listed
        /// branches on one exact calendar day, built from anio, mes and dia.
        /// </summary>
        public decimal LeerRepComVenVenta(int idcla2, string listasucs, int anio, int mes, int dia) {
            string sqlsel = "SELECT ";
            // When no row matches, SUM yields NULL and IFNULL turns it into 0. The caller
            // therefore receives a numeric zero instead of an empty value.
            sqlsel = sqlsel + "IFNULL(SUM(cor_importem1), 0) AS cor_importem1 ";
            sqlsel = sqlsel + "FROM cortes ";
            sqlsel = sqlsel + "WHERE cor_idfiltro2 = " + idcla2.ToString();
            sqlsel = sqlsel + " AND cor_idsucursal IN(" + LimpiarLista(listasucs) + ") ";
            sqlsel = sqlsel + " AND YEAR(cor_fecha) = " + anio.ToString();
            sqlsel = sqlsel + " AND MONTH(cor_fecha) = " + mes.ToString();
            sqlsel = sqlsel + " AND DAY(cor_fecha) = " + dia.ToString();

            decimal Tct = ClassC.LeerDecimalNubeMy(sqlsel);
            return Tct;
        }
        /// <summary>
        /// Totals units in both unit columns from sucursaleseventos for each branch, article and
        /// weekday over the chosen period. Weekday names and numbers come from each event's own
        /// date.
        /// </summary>
        public DataTable LeerRepEspTCDSw(string listasucs, string listaarts, string filtrorep, int anio, int mes, DateTime inicio, DateTime fin) {
            string sqlsel = "SELECT ";
            sqlsel = sqlsel + "se_idsucursal, ";
            sqlsel = sqlsel + "MAX(suc_nombreinterno) AS suc_nombreinterno, ";
            sqlsel = sqlsel + "se_idarticulo, ";
            sqlsel = sqlsel + "MAX(se_nombrearticulo) AS se_nombrearticulo, ";
            sqlsel = sqlsel + "SUM(se_cantidadunidades) AS se_cantidadunidades, ";
            sqlsel = sqlsel + "SUM(se_cantidadunidades2) AS se_cantidadunidades2, ";
            // DAYOFWEEK numbers days 1 for Sunday through 7 for Saturday. DAYNAME gives the
            // matching name, so events from every Monday in the period fall into one Monday
            // bucket.
            sqlsel = sqlsel + "DAYNAME(se_fecha) AS se_nombredia, ";
            sqlsel = sqlsel + "DAYOFWEEK(se_fecha) AS se_numerodia ";
            sqlsel = sqlsel + "FROM sucursaleseventos ";
            sqlsel = sqlsel + "INNER JOIN sucursales ";
            sqlsel = sqlsel + "ON se_idsucursal = suc_id ";
            sqlsel = sqlsel + "WHERE se_idsucursal IN(" + LimpiarLista(listasucs) + ") ";
            // An empty listaarts leaves articles unfiltered. The list is read with Length, so it
            // has to be a non-null string.
            if (listaarts.Length > 0) {
                sqlsel = sqlsel + " AND se_idarticulo IN(" + LimpiarLista(listaarts) + ") ";
            }
            switch (filtrorep) {
                case "mes":
                    sqlsel = sqlsel + " AND YEAR(se_fecha) = " + anio.ToString();
                    sqlsel = sqlsel + " AND MONTH(se_fecha) = " + mes.ToString();
                    break;
                case "dia":
                case "rango":
                    sqlsel = sqlsel + " AND DATE(se_fecha) >= '" + inicio.ToString("yyyy-MM-dd") + "' ";
                    sqlsel = sqlsel + " AND DATE(se_fecha) <= '" + fin.ToString("yyyy-MM-dd") + "' ";
                    break;
            }
            // The non-grouped name columns are wrapped in MAX, so each group returns one name for
            // its branch and article.
            sqlsel = sqlsel + " GROUP BY ";
            sqlsel = sqlsel + " se_idsucursal, ";
            sqlsel = sqlsel + " se_idarticulo, ";
            sqlsel = sqlsel + " DAYNAME(se_fecha), ";
            sqlsel = sqlsel + " DAYOFWEEK(se_fecha) ";
            // Within each branch, rows run Sunday first through Saturday, and within each day they
            // run by article id.
            sqlsel = sqlsel + " ORDER BY ";
            sqlsel = sqlsel + " se_idsucursal ASC, ";
            sqlsel = sqlsel + " DAYOFWEEK(se_fecha) ASC, ";
            sqlsel = sqlsel + " se_idarticulo ASC ";

            DataTable Tabx = ClassC.LeerTablaNubeMy(sqlsel);
            return Tabx;
        }
        /// <summary>
        /// Like LeerRepEspTCDSw, but groups by client instead of branch and adds the two print
        /// units of measure. The listed branches only filter the rows and do not appear in the
        /// output.
        /// </summary>
        public DataTable LeerRepEspTCDSctepromow(string listasucs, string listactes, string listaarts, string filtrorep, int anio, int mes, DateTime inicio, DateTime fin, bool ignorarcte) {
            string sqlsel = "SELECT ";
            sqlsel = sqlsel + "se_idcliente, ";
            sqlsel = sqlsel + "MAX(se_nombrecliente) AS se_nombrecliente, ";
            sqlsel = sqlsel + "se_idarticulo, ";
            sqlsel = sqlsel + "MAX(se_nombrearticulo) AS se_nombrearticulo, ";
            sqlsel = sqlsel + "MAX(se_umimpresion) AS se_umimpresion, ";
            sqlsel = sqlsel + "MAX(se_umimpresion2) AS se_umimpresion2, ";
            sqlsel = sqlsel + "SUM(se_cantidadunidades) AS se_cantidadunidades, ";
            sqlsel = sqlsel + "SUM(se_cantidadunidades2) AS se_cantidadunidades2, ";
            sqlsel = sqlsel + "DAYNAME(se_fecha) AS se_nombredia, ";
            sqlsel = sqlsel + "DAYOFWEEK(se_fecha) AS se_numerodia ";
            // No join to sucursales is made here, so no branch name is returned. Rows are still
            // limited to the branches in listasucs.
            sqlsel = sqlsel + "FROM sucursaleseventos ";
            sqlsel = sqlsel + "WHERE se_idsucursal IN(" + LimpiarLista(listasucs) + ") ";
            // A non-empty client list restricts results to those clients, and in that case
            // ignorarcte has no effect. Only when the list is empty does ignorarcte decide whether
            // client id 1 is excluded. With an empty list and ignorarcte false, every client is
            // included.
            if (listactes.Length > 0) {
                sqlsel = sqlsel + " AND se_idcliente IN(" + LimpiarLista(listactes) + ") ";
            } else if (ignorarcte) {
                sqlsel = sqlsel + " AND se_idcliente NOT IN(1) ";
            }
            if (listaarts.Length > 0) {
                sqlsel = sqlsel + " AND se_idarticulo IN(" + LimpiarLista(listaarts) + ") ";
            }
            switch (filtrorep) {
                case "mes":
                    sqlsel = sqlsel + " AND YEAR(se_fecha) = " + anio.ToString();
                    sqlsel = sqlsel + " AND MONTH(se_fecha) = " + mes.ToString();
                    break;
                case "dia":
                case "rango":
                    sqlsel = sqlsel + " AND DATE(se_fecha) >= '" + inicio.ToString("yyyy-MM-dd") + "' ";
                    sqlsel = sqlsel + " AND DATE(se_fecha) <= '" + fin.ToString("yyyy-MM-dd") + "' ";
                    break;
            }
            // Each row is one client, article and weekday combination. The sort is by client, then
            // Sunday-to-Saturday order, then article id.
            sqlsel = sqlsel + " GROUP BY ";
            sqlsel = sqlsel + " se_idcliente, ";
            sqlsel = sqlsel + " se_idarticulo, ";
            sqlsel = sqlsel + " DAYNAME(se_fecha), ";
            sqlsel = sqlsel + " DAYOFWEEK(se_fecha) ";
            sqlsel = sqlsel + " ORDER BY ";
            sqlsel = sqlsel + " se_idcliente ASC, ";
            sqlsel = sqlsel + " DAYOFWEEK(se_fecha) ASC, ";
            sqlsel = sqlsel + " se_idarticulo ASC ";

            DataTable Tabx = ClassC.LeerTablaNubeMy(sqlsel);
            return Tabx;
        }
    }
}
