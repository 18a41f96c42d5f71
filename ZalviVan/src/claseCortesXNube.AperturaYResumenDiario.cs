/*
 * Each public method builds a SQL query string from its arguments and passes it to
 * ClassC.LeerTablaNube for a DataTable, or to ClassC.LeerDecimalNube for a single decimal, and
 * returns that result unchanged. The queries read cash-opening rows, payment totals grouped by
 * payment form and client, per-day summaries of the cortes table, and weekday totals from
 * sucursaleseventos. Most overload families share one period pattern: a single corte X id, a year
 * with an optional month, or an inclusive range of days. Report methods that take comma-separated
 * id lists first pass them through LimpiarListaIds, which keeps only digits, commas and spaces. No
 * state is shared between calls, so the methods are independent and can be called in any order.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MySql.Data.MySqlClient;
using System.Windows.Forms;
using System.Text;

namespace ZalviVan
{
    public partial class claseCortesXNube
    {
        /// <summary>
        /// Sums acfd_cantidadm1 for one corte X, giving one row per combination of payment-form id,
        /// payment-form name and client, and counts only rows with acfd_status = 1. The sum keeps
        /// the alias acfd_cantidadm1, so callers read it under the raw column's name.
        /// </summary>
        public DataTable LeerAbonoFacturaXMostrar(int idsucursal, int idterminal, int idcortex)
        {
            string Cmd;

            Cmd = "SELECT ";
            Cmd = Cmd + "SUM(acfd_cantidadm1) AS acfd_cantidadm1, ";
            Cmd = Cmd + "acfd_idformapago, ";
            Cmd = Cmd + "acfd_formapago, ";
            Cmd = Cmd + "acfd_cliente ";
            Cmd = Cmd + "FROM cortesxabonosfacturas ";
            Cmd = Cmd + "WHERE acfd_status = 1 ";
            Cmd = Cmd + " AND acfd_idsucursal = " + idsucursal.ToString();
            Cmd = Cmd + " AND acfd_idcortex = " + idcortex.ToString();
            // An idterminal of 0 or less adds no terminal condition, so the totals cover every
            // terminal of the branch.
            if (idterminal > 0)
                Cmd = Cmd + " AND acfd_idterminal = " + idterminal.ToString();
            Cmd = Cmd + " GROUP BY ";
            Cmd = Cmd + " acfd_idformapago, ";
            Cmd = Cmd + " acfd_formapago, ";
            Cmd = Cmd + " acfd_cliente ";

            return ClassC.LeerTablaNube(Cmd);
        }

        /// <summary>
        /// Uses the same status rule and grouping as the corte-based overload, but the period is
        /// the calendar year of acfd_fecha. The year condition always applies; the month is
        /// optional.
        /// </summary>
        public DataTable LeerAbonoFacturaXMostrar(int idsucursal, int idterminal, int anio, int mes)
        {
            string Cmd;

            Cmd = "SELECT ";
            Cmd = Cmd + "SUM(acfd_cantidadm1) AS acfd_cantidadm1, ";
            Cmd = Cmd + "acfd_idformapago, ";
            Cmd = Cmd + "acfd_formapago, ";
            Cmd = Cmd + "acfd_cliente ";
            Cmd = Cmd + "FROM cortesxabonosfacturas ";
            Cmd = Cmd + "WHERE acfd_status = 1 ";
            Cmd = Cmd + " AND acfd_idsucursal = " + idsucursal.ToString();
            Cmd = Cmd + " AND YEAR(acfd_fecha) = " + anio.ToString();
            if (idterminal > 0)
                Cmd = Cmd + " AND acfd_idterminal = " + idterminal.ToString();
            // A mes of 0 or less leaves the whole year; for example, mes 3 adds MONTH(acfd_fecha)
            // = 3.
            if (mes > 0)
                Cmd = Cmd + " AND MONTH(acfd_fecha) = " + mes.ToString();
            Cmd = Cmd + " GROUP BY ";
            Cmd = Cmd + " acfd_idformapago, ";
            Cmd = Cmd + " acfd_formapago, ";
            Cmd = Cmd + " acfd_cliente ";

            return ClassC.LeerTablaNube(Cmd);
        }

        /// <summary>
        /// Both days are inclusive. Only the date part of each DateTime is written by the
        /// yyyy-MM-dd format, so any time of day passed in is dropped.
        /// </summary>
        public DataTable LeerAbonoFacturaXMostrar(int idsucursal, int idterminal, DateTime inicio, DateTime fin)
        {
            string Cmd;

            Cmd = "SELECT ";
            Cmd = Cmd + "SUM(acfd_cantidadm1) AS acfd_cantidadm1, ";
            Cmd = Cmd + "acfd_idformapago, ";
            Cmd = Cmd + "acfd_formapago, ";
            Cmd = Cmd + "acfd_cliente ";
            Cmd = Cmd + "FROM cortesxabonosfacturas ";
            Cmd = Cmd + "WHERE acfd_status = 1 ";
            Cmd = Cmd + " AND acfd_idsucursal = " + idsucursal.ToString();
            // A bare date literal is read by SQL Server as midnight, so the range starts at the
            // very beginning of inicio's day.
            Cmd = Cmd + " AND acfd_fecha BETWEEN '" + inicio.ToString("yyyy-MM-dd") + "' ";
            // Appending 23:59:59 to fin lets rows from any time on fin's own day match; a bare
            // date here would stop the range at midnight and miss that day.
            Cmd = Cmd + " AND '" + fin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            if (idterminal > 0)
                Cmd = Cmd + " AND acfd_idterminal = " + idterminal.ToString();
            Cmd = Cmd + " GROUP BY ";
            Cmd = Cmd + " acfd_idformapago, ";
            Cmd = Cmd + " acfd_formapago, ";
            Cmd = Cmd + " acfd_cliente ";

            return ClassC.LeerTablaNube(Cmd);
        }

        /// <summary>
        /// Returns every column of the opening rows for one corte X. Unlike the summary queries,
        /// the terminal is always part of the filter, so a terminal of 0 matches only rows stored
        /// with ape_idterminal 0.
        /// </summary>
        public DataTable LeerAperturaX(int idsucursal, int idterminal, int idcortex)
        {
            string Cmd;

            Cmd = "SELECT * ";
            Cmd = Cmd + "FROM cortesxaperturadecaja ";
            Cmd = Cmd + "WHERE ape_idcortex = " + idcortex.ToString();
            Cmd = Cmd + " AND ape_idsucursal = " + idsucursal.ToString();
            Cmd = Cmd + " AND ape_idterminal = " + idterminal.ToString();

            return ClassC.LeerTablaNube(Cmd);
        }

        /// <summary>
        /// Reads ape_tipocambio with the same three key conditions as LeerAperturaX and lets
        /// ClassC.LeerDecimalNube turn the one-column result into a decimal. What comes back when
        /// no opening row exists depends on that helper.
        /// </summary>
        public decimal LeerTipoCambio(int idsucursal, int idterminal, int idcortex)
        {
            string Cmd;

            Cmd = "SELECT ";
            Cmd = Cmd + "ape_tipocambio ";
            Cmd = Cmd + "FROM cortesxaperturadecaja ";
            Cmd = Cmd + "WHERE ape_idcortex = " + idcortex.ToString();
            Cmd = Cmd + " AND ape_idsucursal = " + idsucursal.ToString();
            Cmd = Cmd + " AND ape_idterminal = " + idterminal.ToString();

            return ClassC.LeerDecimalNube(Cmd);
        }

        /// <summary>
        /// Uses the same key filter and returns ape_fondom1. The M2 and M2toM1 readers below differ
        /// only in the column they select, so a change to the key columns must be made in all the
        /// apertura readers together.
        /// </summary>
        public decimal LeerAperturaM1X(int idsucursal, int idterminal, int idcortex)
        {
            string Cmd;

            Cmd = "SELECT ";
            Cmd = Cmd + "ape_fondom1 ";
            Cmd = Cmd + "FROM cortesxaperturadecaja ";
            Cmd = Cmd + "WHERE ape_idcortex = " + idcortex.ToString();
            Cmd = Cmd + " AND ape_idsucursal = " + idsucursal.ToString();
            Cmd = Cmd + " AND ape_idterminal = " + idterminal.ToString();

            return ClassC.LeerDecimalNube(Cmd);
        }

        /// <summary>
        /// Same key conditions as LeerAperturaM1X, but reads ape_fondom2.
        /// </summary>
        public decimal LeerAperturaM2X(int idsucursal, int idterminal, int idcortex)
        {
            string Cmd;

            Cmd = "SELECT ";
            Cmd = Cmd + "ape_fondom2 ";
            Cmd = Cmd + "FROM cortesxaperturadecaja ";
            Cmd = Cmd + "WHERE ape_idcortex = " + idcortex.ToString();
            Cmd = Cmd + " AND ape_idsucursal = " + idsucursal.ToString();
            Cmd = Cmd + " AND ape_idterminal = " + idterminal.ToString();

            return ClassC.LeerDecimalNube(Cmd);
        }

        /// <summary>
        /// Same key conditions as the other apertura readers, but reads ape_fondom2tom1.
        /// </summary>
        public decimal LeerAperturaM2toM1X(int idsucursal, int idterminal, int idcortex)
        {
            string Cmd;

            Cmd = "SELECT ";
            Cmd = Cmd + "ape_fondom2tom1 ";
            Cmd = Cmd + "FROM cortesxaperturadecaja ";
            Cmd = Cmd + "WHERE ape_idcortex = " + idcortex.ToString();
            Cmd = Cmd + " AND ape_idsucursal = " + idsucursal.ToString();
            Cmd = Cmd + " AND ape_idterminal = " + idterminal.ToString();

            return ClassC.LeerDecimalNube(Cmd);
        }

        /// <summary>
        /// Returns all columns of the abonoscreditospendienteshist rows tied to one corte X. The
        /// terminal condition is always applied, even when the value is 0.
        /// </summary>
        public DataTable LeerAbonosCreditoPendienteX(int idsucursal, int idterminal, int idcortex)
        {
            string Cmd;

            Cmd = "SELECT * ";
            Cmd = Cmd + "FROM abonoscreditospendienteshist ";
            Cmd = Cmd + "WHERE acph_idcortex = " + idcortex.ToString();
            Cmd = Cmd + " AND acph_idsucursal = " + idsucursal.ToString();
            Cmd = Cmd + " AND acph_idterminal = " + idterminal.ToString();

            return ClassC.LeerTablaNube(Cmd);
        }

        /// <summary>
        /// Collapses cortes rows into one row per calendar day for a single corte X. The day sums
        /// are ordered from the earliest day.
        /// </summary>
        public DataTable LeerCortesResumenDiarioX(int idsucursal, int idterminal, int idcortex)
        {
            string Cmd;

            Cmd = "SELECT ";
            // DATEDIFF(dd, 0, cor_fecha) counts whole days from SQL Server's base date 0, and
            // DATEADD adds them back onto that base, giving midnight of the same day. The
            // expression is repeated in GROUP BY because GROUP BY cannot refer to the select-list
            // alias.
            Cmd = Cmd + "DATEADD(dd, DATEDIFF(dd, 0, cor_fecha),0) AS cor_fecha, ";
            Cmd = Cmd + "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            Cmd = Cmd + "SUM(cor_importeunitario) AS cor_importeunitario, ";
            // The column returned as cor_ivas is the sum of cor_ivas plus the sum of cor_ieps, so
            // callers get both taxes together. If every cor_ieps value of a day is NULL, the
            // addition makes that day's cor_ivas NULL too.
            Cmd = Cmd + "SUM(cor_ivas) + SUM(cor_ieps) AS cor_ivas, ";
            Cmd = Cmd + "SUM(cor_descuento) AS cor_descuento, ";
            Cmd = Cmd + "SUM(cor_importe) AS cor_importe ";
            Cmd = Cmd + "FROM cortes ";
            Cmd = Cmd + "WHERE cor_idcortex = " + idcortex.ToString();
            Cmd = Cmd + " AND cor_idsucursal = " + idsucursal.ToString();
            if (idterminal > 0)
                Cmd = Cmd + " AND cor_idterminal = " + idterminal.ToString();
            Cmd = Cmd + " GROUP BY DATEADD(dd, DATEDIFF(dd, 0, cor_fecha),0) ";
            Cmd = Cmd + " ORDER BY DATEADD(dd, DATEDIFF(dd, 0, cor_fecha),0) ASC";

            return ClassC.LeerTablaNube(Cmd);
        }

        /// <summary>
        /// Builds the same daily summary, but selects by the year of cor_fecha with an optional
        /// month instead of by corte. With mes 0 the result can hold up to one row for every day of
        /// the year, in ascending order.
        /// </summary>
        public DataTable LeerCortesResumenDiarioX(int idsucursal, int idterminal, int anio, int mes)
        {
            string Cmd;

            Cmd = "SELECT ";
            Cmd = Cmd + "DATEADD(dd, DATEDIFF(dd, 0, cor_fecha),0) AS cor_fecha, ";
            Cmd = Cmd + "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            Cmd = Cmd + "SUM(cor_importeunitario) AS cor_importeunitario, ";
            Cmd = Cmd + "SUM(cor_ivas) + SUM(cor_ieps) AS cor_ivas, ";
            Cmd = Cmd + "SUM(cor_descuento) AS cor_descuento, ";
            Cmd = Cmd + "SUM(cor_importe) AS cor_importe ";
            Cmd = Cmd + "FROM cortes ";
            Cmd = Cmd + "WHERE YEAR(cor_fecha) = " + anio.ToString();
            Cmd = Cmd + " AND cor_idsucursal = " + idsucursal.ToString();
            if (idterminal > 0)
                Cmd = Cmd + " AND cor_idterminal = " + idterminal.ToString();
            // A mes of 0 or less adds no month condition; any other value is compared directly
            // with MONTH(cor_fecha).
            if (mes > 0)
                Cmd = Cmd + " AND MONTH(cor_fecha) = " + mes.ToString();
            Cmd = Cmd + " GROUP BY DATEADD(dd, DATEDIFF(dd, 0, cor_fecha),0) ";
            Cmd = Cmd + " ORDER BY DATEADD(dd, DATEDIFF(dd, 0, cor_fecha),0) ASC";

            return ClassC.LeerTablaNube(Cmd);
        }

        /// <summary>
        /// Builds the same daily summary over an inclusive range of days. As in the abono overload,
        /// fin is extended to 23:59:59 so its whole day is included.
        /// </summary>
        public DataTable LeerCortesResumenDiarioX(int idsucursal, int idterminal, DateTime inicio, DateTime fin)
        {
            string Cmd;

            Cmd = "SELECT ";
            Cmd = Cmd + "DATEADD(dd, DATEDIFF(dd, 0, cor_fecha),0) AS cor_fecha, ";
            Cmd = Cmd + "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            Cmd = Cmd + "SUM(cor_importeunitario) AS cor_importeunitario, ";
            Cmd = Cmd + "SUM(cor_ivas) + SUM(cor_ieps) AS cor_ivas, ";
            Cmd = Cmd + "SUM(cor_descuento) AS cor_descuento, ";
            Cmd = Cmd + "SUM(cor_importe) AS cor_importe ";
            Cmd = Cmd + "FROM cortes ";
            Cmd = Cmd + "WHERE cor_fecha BETWEEN '" + inicio.ToString("yyyy-MM-dd") + "' ";
            Cmd = Cmd + " AND '" + fin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            Cmd = Cmd + " AND cor_idsucursal = " + idsucursal.ToString();
            if (idterminal > 0)
                Cmd = Cmd + " AND cor_idterminal = " + idterminal.ToString();
            Cmd = Cmd + " GROUP BY DATEADD(dd, DATEDIFF(dd, 0, cor_fecha),0) ";
            Cmd = Cmd + " ORDER BY DATEADD(dd, DATEDIFF(dd, 0, cor_fecha),0) ASC";

            return ClassC.LeerTablaNube(Cmd);
        }

        /// <summary>
        /// Builds exactly the same query text as the corte-based LeerCortesResumenDiarioX, so both
        /// return the same table for the same arguments. Editing one without the other makes them
        /// diverge.
        /// </summary>
        public DataTable LeerCortesResumenDiarioXTotal(int idsucursal, int idterminal, int idcortex)
        {
            string Cmd;

            Cmd = "SELECT ";
            Cmd = Cmd + "DATEADD(dd, DATEDIFF(dd, 0, cor_fecha),0) AS cor_fecha, ";
            Cmd = Cmd + "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            Cmd = Cmd + "SUM(cor_importeunitario) AS cor_importeunitario, ";
            Cmd = Cmd + "SUM(cor_ivas) + SUM(cor_ieps) AS cor_ivas, ";
            Cmd = Cmd + "SUM(cor_descuento) AS cor_descuento, ";
            Cmd = Cmd + "SUM(cor_importe) AS cor_importe ";
            Cmd = Cmd + "FROM cortes ";
            Cmd = Cmd + "WHERE cor_idcortex = " + idcortex.ToString();
            Cmd = Cmd + " AND cor_idsucursal = " + idsucursal.ToString();
            if (idterminal > 0)
                Cmd = Cmd + " AND cor_idterminal = " + idterminal.ToString();
            Cmd = Cmd + " GROUP BY DATEADD(dd, DATEDIFF(dd, 0, cor_fecha),0) ";
            Cmd = Cmd + " ORDER BY DATEADD(dd, DATEDIFF(dd, 0, cor_fecha),0) ASC";

            return ClassC.LeerTablaNube(Cmd);
        }

        /// <summary>
        /// Builds the same query text as the year/month overload of LeerCortesResumenDiarioX,
        /// including the optional month filter.
        /// </summary>
        public DataTable LeerCortesResumenDiarioXTotal(int idsucursal, int idterminal, int anio, int mes)
        {
            string Cmd;

            Cmd = "SELECT ";
            Cmd = Cmd + "DATEADD(dd, DATEDIFF(dd, 0, cor_fecha),0) AS cor_fecha, ";
            Cmd = Cmd + "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            Cmd = Cmd + "SUM(cor_importeunitario) AS cor_importeunitario, ";
            Cmd = Cmd + "SUM(cor_ivas) + SUM(cor_ieps) AS cor_ivas, ";
            Cmd = Cmd + "SUM(cor_descuento) AS cor_descuento, ";
            Cmd = Cmd + "SUM(cor_importe) AS cor_importe ";
            Cmd = Cmd + "FROM cortes ";
            Cmd = Cmd + "WHERE YEAR(cor_fecha) = " + anio.ToString();
            Cmd = Cmd + " AND cor_idsucursal = " + idsucursal.ToString();
            if (idterminal > 0)
                Cmd = Cmd + " AND cor_idterminal = " + idterminal.ToString();
            if (mes > 0)
                Cmd = Cmd + " AND MONTH(cor_fecha) = " + mes.ToString();
            Cmd = Cmd + " GROUP BY DATEADD(dd, DATEDIFF(dd, 0, cor_fecha),0) ";
            Cmd = Cmd + " ORDER BY DATEADD(dd, DATEDIFF(dd, 0, cor_fecha),0) ASC";

            return ClassC.LeerTablaNube(Cmd);
        }

        /// <summary>
        /// Builds the same query text as the date-range overload of LeerCortesResumenDiarioX.
        /// </summary>
        public DataTable LeerCortesResumenDiarioXTotal(int idsucursal, int idterminal, DateTime inicio, DateTime fin)
        {
            string Cmd;

            Cmd = "SELECT ";
            Cmd = Cmd + "DATEADD(dd, DATEDIFF(dd, 0, cor_fecha),0) AS cor_fecha, ";
            Cmd = Cmd + "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            Cmd = Cmd + "SUM(cor_importeunitario) AS cor_importeunitario, ";
            Cmd = Cmd + "SUM(cor_ivas) + SUM(cor_ieps) AS cor_ivas, ";
            Cmd = Cmd + "SUM(cor_descuento) AS cor_descuento, ";
            Cmd = Cmd + "SUM(cor_importe) AS cor_importe ";
            Cmd = Cmd + "FROM cortes ";
            Cmd = Cmd + "WHERE cor_fecha BETWEEN '" + inicio.ToString("yyyy-MM-dd") + "' ";
            Cmd = Cmd + " AND '" + fin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            Cmd = Cmd + " AND cor_idsucursal = " + idsucursal.ToString();
            if (idterminal > 0)
                Cmd = Cmd + " AND cor_idterminal = " + idterminal.ToString();
            Cmd = Cmd + " GROUP BY DATEADD(dd, DATEDIFF(dd, 0, cor_fecha),0) ";
            Cmd = Cmd + " ORDER BY DATEADD(dd, DATEDIFF(dd, 0, cor_fecha),0) ASC";

            return ClassC.LeerTablaNube(Cmd);
        }

        /// <summary>
        /// Lists corte X rows together with the branch's internal name. Because the join is an
        /// inner join, a corte whose corx_idsucursal has no row in sucursales is left out of the
        /// result.
        /// </summary>
        public DataTable LeerRepCortesX(string listasucs, string filtrorep, int anio, int mes,
           DateTime inicio, DateTime fin)
        {
            string Cmd;

            Cmd = "SELECT ";
            Cmd = Cmd + "corx_id, ";
            Cmd = Cmd + "corx_idsucursal, ";
            Cmd = Cmd + "corx_idterminal, ";
            Cmd = Cmd + "suc_nombreinterno, ";
            Cmd = Cmd + "corx_cajeroinicio, ";
            Cmd = Cmd + "corx_cajerofin, ";
            Cmd = Cmd + "corx_horainicio, ";
            Cmd = Cmd + "corx_horafin, ";
            Cmd = Cmd + "corx_totalrecibos, ";
            Cmd = Cmd + "corx_totalrecibosc, ";
            Cmd = Cmd + "corx_totalrecibosr, ";
            Cmd = Cmd + "corx_totalartc, ";
            Cmd = Cmd + "corx_totalartr ";

            Cmd = Cmd + "FROM cortesx ";
            Cmd = Cmd + "INNER JOIN sucursales ";
            Cmd = Cmd + "ON corx_idsucursal = suc_id ";

            // LimpiarListaIds strips every character except digits, commas and spaces, so a list
            // such as 4,9 ] reaches the IN clause as 4,9 followed by a space.
            Cmd = Cmd + "WHERE corx_idsucursal IN(" + LimpiarListaIds(listasucs) + ") ";

            // filtrorep "mes" filters corx_horainicio by year and month. "dia" and "rango" share
            // the inclusive day range, so one day is selected by giving inicio and fin the same
            // date. Any other value, including null, matches no case and adds no date condition,
            // which returns every corte of the listed branches.
            switch (filtrorep)
            {
                case "mes":
                    Cmd = Cmd + " AND YEAR(corx_horainicio) = " + anio.ToString();
                    Cmd = Cmd + " AND MONTH(corx_horainicio) = " + mes.ToString();
                    break;
                case "dia":
                case "rango":
                    Cmd = Cmd + " AND corx_horainicio BETWEEN '" + inicio.ToString("yyyy-MM-dd") + "' ";
                    Cmd = Cmd + " AND '" + fin.ToString("yyyy-MM-dd") + " 23:59:59' ";
                    break;
            }

            // Sorting by branch, then terminal, then start time keeps each terminal's cortes
            // together and in order.
            Cmd = Cmd + " ORDER BY corx_idsucursal ASC, corx_idterminal ASC, corx_horainicio ASC ";

            return ClassC.LeerTablaNube(Cmd);
        }

        /// <summary>
        /// Returns the total of cor_importem1 for one cor_idfiltro2 value across the listed
        /// branches on one calendar day, given as separate year, month and day numbers.
        /// </summary>
        public decimal LeerRepComVenVenta(int idcla2, string listasucs, int anio, int mes, int dia)
        {
            string Cmd;

            Cmd = "SELECT ";
            // SUM over no rows yields NULL; ISNULL turns that into 0, so a day without matching
            // rows reads as 0.
            Cmd = Cmd + "ISNULL(SUM(cor_importem1), 0) AS cor_importem1 ";
            Cmd = Cmd + "FROM cortes ";
            Cmd = Cmd + "WHERE cor_idfiltro2 = " + idcla2.ToString();
            Cmd = Cmd + " AND cor_idsucursal IN(" + LimpiarListaIds(listasucs) + ") ";
            Cmd = Cmd + " AND YEAR(cor_fecha) = " + anio.ToString();
            Cmd = Cmd + " AND MONTH(cor_fecha) = " + mes.ToString();
            Cmd = Cmd + " AND DAY(cor_fecha) = " + dia.ToString();

            return ClassC.LeerDecimalNube(Cmd);
        }

        /// <summary>
        /// Produces weekday totals per branch and article. Grouping by DATENAME and DATEPART of dw
        /// folds every occurrence of the same weekday in the period into a single row. MAX picks
        /// one branch name and one article name per group, because those columns are not in GROUP
        /// BY.
        /// </summary>
        public DataTable LeerRepEspTCDSw(string listasucs, string listaarts, string filtrorep, int anio, int mes,
            DateTime inicio, DateTime fin)
        {
            string Cmd;

            Cmd = "SELECT ";
            Cmd = Cmd + "se_idsucursal, ";
            Cmd = Cmd + "MAX(suc_nombreinterno) AS suc_nombreinterno, ";
            Cmd = Cmd + "se_idarticulo, ";
            Cmd = Cmd + "MAX(se_nombrearticulo) AS se_nombrearticulo, ";
            Cmd = Cmd + "SUM(se_cantidadunidades) AS se_cantidadunidades, ";
            Cmd = Cmd + "SUM(se_cantidadunidades2) AS se_cantidadunidades2, ";
            Cmd = Cmd + "DATENAME(dw, se_fecha) AS se_nombredia, ";
            // DATEPART(dw) numbering depends on the server's DATEFIRST setting, so se_numerodia 1
            // is not always the same weekday. The ORDER BY below follows that numbering.
            Cmd = Cmd + "DATEPART(dw, se_fecha) AS se_numerodia ";


            Cmd = Cmd + "FROM sucursaleseventos ";
            Cmd = Cmd + "INNER JOIN sucursales ";
            Cmd = Cmd + "ON se_idsucursal = suc_id ";

            Cmd = Cmd + "WHERE se_idsucursal IN(" + LimpiarListaIds(listasucs) + ") ";
            // An empty article list adds no article condition, so every article of the listed
            // branches is included.
            if (listaarts.Length > 0)
                Cmd = Cmd + " AND se_idarticulo IN(" + LimpiarListaIds(listaarts) + ") ";

            // Uses the same filtrorep rules as LeerRepCortesX: "mes" uses year and month, "dia"
            // and "rango" use the inclusive day range, and any other value adds no date condition.
            switch (filtrorep)
            {
                case "mes":
                    Cmd = Cmd + " AND YEAR(se_fecha) = " + anio.ToString();
                    Cmd = Cmd + " AND MONTH(se_fecha) = " + mes.ToString();
                    break;
                case "dia":
                case "rango":
                    Cmd = Cmd + " AND se_fecha BETWEEN '" + inicio.ToString("yyyy-MM-dd") + "' ";
                    Cmd = Cmd + " AND '" + fin.ToString("yyyy-MM-dd") + " 23:59:59' ";
                    break;
            }

            Cmd = Cmd + " GROUP BY ";
            Cmd = Cmd + " se_idsucursal, ";
            Cmd = Cmd + " se_idarticulo, ";
            Cmd = Cmd + " DATENAME(dw, se_fecha), ";
            Cmd = Cmd + " DATEPART(dw, se_fecha) ";

            Cmd = Cmd + " ORDER BY ";
            Cmd = Cmd + " se_idsucursal ASC, ";
            Cmd = Cmd + " DATEPART(dw, se_fecha) ASC, ";
            Cmd = Cmd + " se_idarticulo ASC ";

            return ClassC.LeerTablaNube(Cmd);
        }

        /// <summary>
        /// Works like LeerRepEspTCDSw but groups by client instead of branch, and also returns both
        /// print units of measure. There is no join to sucursales, and se_idsucursal is only
        /// filtered, so a client's rows from several branches merge into one row per article and
        /// weekday.
        /// </summary>
        public DataTable LeerRepEspTCDSctepromow(string listasucs, string listactes, string listaarts, string filtrorep, int anio, int mes,
           DateTime inicio, DateTime fin, bool ignorarcte)
        {
            string Cmd;

            Cmd = "SELECT ";
            Cmd = Cmd + "se_idcliente, ";
            Cmd = Cmd + "MAX(se_nombrecliente) AS se_nombrecliente, ";
            Cmd = Cmd + "se_idarticulo, ";
            Cmd = Cmd + "MAX(se_nombrearticulo) AS se_nombrearticulo, ";
            Cmd = Cmd + "MAX(se_umimpresion) AS se_umimpresion, ";
            Cmd = Cmd + "MAX(se_umimpresion2) AS se_umimpresion2, ";
            Cmd = Cmd + "SUM(se_cantidadunidades) AS se_cantidadunidades, ";
            Cmd = Cmd + "SUM(se_cantidadunidades2) AS se_cantidadunidades2, ";
            Cmd = Cmd + "DATENAME(dw, se_fecha) AS se_nombredia, ";
            Cmd = Cmd + "DATEPART(dw, se_fecha) AS se_numerodia ";

            Cmd = Cmd + "FROM sucursaleseventos ";
            Cmd = Cmd + "WHERE se_idsucursal IN(" + LimpiarListaIds(listasucs) + ") ";

            // A non-empty client list takes precedence, and ignorarcte is then not checked. With
            // an empty list and ignorarcte true, client id 1 is excluded. With an empty list and
            // ignorarcte false, no client condition is added.
            if (listactes.Length > 0)
                Cmd = Cmd + " AND se_idcliente IN(" + LimpiarListaIds(listactes) + ") ";
            else if (ignorarcte == true)
                Cmd = Cmd + " AND se_idcliente NOT IN(" + 1 + ") ";

            if (listaarts.Length > 0)
                Cmd = Cmd + " AND se_idarticulo IN(" + LimpiarListaIds(listaarts) + ") ";

            // The date filtering follows the same filtrorep cases as the other reports, and an
            // unmatched value leaves the period open.
            switch (filtrorep)
            {
                case "mes":
                    Cmd = Cmd + " AND YEAR(se_fecha) = " + anio.ToString();
                    Cmd = Cmd + " AND MONTH(se_fecha) = " + mes.ToString();
                    break;
                case "dia":
                case "rango":
                    Cmd = Cmd + " AND se_fecha BETWEEN '" + inicio.ToString("yyyy-MM-dd") + "' ";
                    Cmd = Cmd + " AND '" + fin.ToString("yyyy-MM-dd") + " 23:59:59' ";
                    break;
            }

            // The group and sort keys are client, article and weekday. The rows are sorted by
            // client first, then by weekday number, then by article.
            Cmd = Cmd + " GROUP BY ";
            Cmd = Cmd + " se_idcliente, ";
            Cmd = Cmd + " se_idarticulo, ";
            Cmd = Cmd + " DATENAME(dw, se_fecha), ";
            Cmd = Cmd + " DATEPART(dw, se_fecha) ";

            Cmd = Cmd + " ORDER BY ";
            Cmd = Cmd + " se_idcliente ASC, ";
            Cmd = Cmd + " DATEPART(dw, se_fecha) ASC, ";
            Cmd = Cmd + " se_idarticulo ASC ";

            return ClassC.LeerTablaNube(Cmd);
        }

        /// <summary>
        /// Keeps digits, commas and spaces in their original order and drops every other character,
        /// including signs and decimal points. For example, 12, 30x,7 becomes 12, 30,7. A null list
        /// returns null, and concatenating that null adds nothing between the IN parentheses.
        /// </summary>
        private static string LimpiarListaIds(string lista)
        {
            if (lista == null)
                return null;

            // The capacity is the input length because the filtered text can never be longer than
            // the input.
            StringBuilder limpia = new StringBuilder(lista.Length);
            foreach (char c in lista)
            {
                if (char.IsDigit(c) || c == ',' || c == ' ')
                    limpia.Append(c);
            }
            return limpia.ToString();
        }
    }
}
