/*
 * Each method builds a SELECT over a tax table (cortesivasimpuestos, cortes1ivasimpuestos or
 * cortes2ivasimpuestos) or over cortesformapago, and passes the text to ClassC.LeerTablaNube,
 * LeerDecimalNube or LeerIntNube. It first appends the tests that always apply and then the
 * optional ones, and it returns the result unchanged. Across the overloads a period is given in
 * one of three forms: a cortex id, a year with an optional month, or an inclusive day range. The
 * methods share no state, so calls can come in any order. Tax queries return one row per tax, and
 * payment queries return a single sum, a detail list, or rows grouped by form, currency or client.
 */
using System;
using System.Linq;
using System.Data;

namespace ZalviVan
{
    public partial class claseCortesXNube
    {
        /// <summary>
        /// Sums one branch's tax rows for a calendar year and returns one row per tax id and name,
        /// each with four summed amounts. An idterminal of 0 or less keeps every terminal. A mes of
        /// 0 or less keeps the whole year, while 1 to 12 narrows the rows to that month.
        /// </summary>
        public DataTable LeerImpuestosXTotal(int idsucursal, int idterminal, int anio, int mes)
        {
            // The trailing numbers give each column's position in the result. Inserting or moving
            // a column shifts every position after it.
            string sSql = "SELECT ";
            sSql += "cori_idimpuesto, "; //0
            sSql += "cori_impuesto, "; //1
            sSql += "SUM(cori_basem1) AS cori_basem1, "; //2
            sSql += "SUM(cori_baseacumuladom1) AS cori_baseacumuladom1, "; //3
            sSql += "SUM(cori_trasladom1) AS cori_trasladom1, "; //4
            sSql += "SUM(cori_totalm1) AS cori_totalm1 "; //5
            sSql += "FROM cortesivasimpuestos ";
            // The year and branch tests are always applied. The terminal and month tests after
            // them are added only for positive values.
            sSql += "WHERE YEAR(cori_fecha) = " + anio.ToString();
            sSql += " AND cori_idsucursal = " + idsucursal.ToString();
            if (idterminal > 0)
            {
                sSql += " AND cori_idterminal = " + idterminal.ToString();
            }
            if (mes > 0)
            {
                sSql += " AND MONTH(cori_fecha) = " + mes.ToString();
            }
            // Both the id and the name are grouped because SQL requires every non-aggregated
            // selected column in GROUP BY. An id stored under two different names would come back
            // as two rows.
            sSql += " GROUP BY ";
            sSql += " cori_idimpuesto, ";
            sSql += " cori_impuesto ";

            return ClassC.LeerTablaNube(sSql);
        }

        //Nueva Función para considerar periodos de inicio y fin
        public DataTable LeerImpuestosXTotal(int idsucursal, int idterminal, DateTime inicio, DateTime fin)
        {
            // Same sums and grouping as the year overload, but the rows are bounded by an
            // inclusive day range, and there is no month argument.
            string sSql = "SELECT ";
            sSql += "cori_idimpuesto, "; //0
            sSql += "cori_impuesto, "; //1
            sSql += "SUM(cori_basem1) AS cori_basem1, "; //2
            sSql += "SUM(cori_baseacumuladom1) AS cori_baseacumuladom1, "; //3
            sSql += "SUM(cori_trasladom1) AS cori_trasladom1, "; //4
            sSql += "SUM(cori_totalm1) AS cori_totalm1 "; //5
            sSql += "FROM cortesivasimpuestos ";
            // inicio is cut to its date, so the range starts at midnight of that day whatever time
            // it held. fin is cut to its date and given 23:59:59, so its whole day is included.
            // For example, an inicio at 14:30 and a fin at 09:00 on the following day cover both
            // days in full.
            sSql += "WHERE cori_fecha BETWEEN '" + inicio.ToString("yyyy-MM-dd") + "' ";
            sSql += " AND '" + fin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            sSql += " AND cori_idsucursal = " + idsucursal.ToString();
            if (idterminal > 0)
            {
                sSql += " AND cori_idterminal = " + idterminal.ToString();
            }

            sSql += " GROUP BY ";
            sSql += " cori_idimpuesto, ";
            sSql += " cori_impuesto ";

            return ClassC.LeerTablaNube(sSql);
        }

        /// <summary>
        /// Tax sums for one cortex and branch, limited to the tickets listed in idtickets as
        /// comma-separated text.
        /// </summary>
        public DataTable LeerImpuestosXTotal2(int idsucursal, int idterminal, int idcortex,string idtickets)
        {
            // A null becomes empty text. Every character other than a digit, comma or whitespace
            // is then dropped before the text goes inside IN(...). For example, "12, 15;x" becomes
            // "12, 15".
            string ticketsSeguros = new string((idtickets ?? "").Where(c => char.IsDigit(c) || c == ',' || char.IsWhiteSpace(c)).ToArray());
            string sSql = "SELECT ";
            sSql += "cori_idimpuesto, "; //0
            sSql += "cori_impuesto, "; //1
            sSql += "SUM(cori_basem1) AS cori_basem1, "; //2
            sSql += "SUM(cori_baseacumuladom1) AS cori_baseacumuladom1, "; //3
            sSql += "SUM(cori_trasladom1) AS cori_trasladom1, "; //4
            sSql += "SUM(cori_totalm1) AS cori_totalm1 "; //5
            sSql += "FROM cortesivasimpuestos ";
            // The period here is a single cortex id rather than dates.
            sSql += "WHERE cori_idcortex = " + idcortex.ToString();
            sSql += " AND cori_idsucursal = " + idsucursal.ToString();
            sSql += " AND cori_idticket IN(" + ticketsSeguros + ") ";
            if (idterminal > 0)
            {
                sSql += " AND cori_idterminal = " + idterminal.ToString();
            }
            sSql += " GROUP BY ";
            sSql += " cori_idimpuesto, ";
            sSql += " cori_impuesto ";

            return ClassC.LeerTablaNube(sSql);
        }

        /// <summary>
        /// Same tax totals as LeerImpuestosXTotal2 for one cortex, but with no ticket list, so
        /// every ticket of that cortex and branch counts.
        /// </summary>
        public DataTable LeerImpuestosXTotalii(int idsucursal, int idterminal, int idcortex)
        {
            string sSql = "SELECT ";
            sSql += "cori_idimpuesto, "; //0
            sSql += "cori_impuesto, "; //1
            sSql += "SUM(cori_basem1) AS cori_basem1, "; //2
            sSql += "SUM(cori_baseacumuladom1) AS cori_baseacumuladom1, "; //3
            sSql += "SUM(cori_trasladom1) AS cori_trasladom1, "; //4
            sSql += "SUM(cori_totalm1) AS cori_totalm1 "; //5
            sSql += "FROM cortesivasimpuestos ";
            sSql += "WHERE cori_idcortex = " + idcortex.ToString();
            sSql += " AND cori_idsucursal = " + idsucursal.ToString();
            if (idterminal > 0)
            {
                sSql += " AND cori_idterminal = " + idterminal.ToString();
            }
            sSql += " GROUP BY ";
            sSql += " cori_idimpuesto, ";
            sSql += " cori_impuesto ";

            return ClassC.LeerTablaNube(sSql);
        }

        /// <summary>
        /// Reads cortes1ivasimpuestos and also requires cori_reembolso to equal the given value.
        /// The result has five columns because there is no accumulated base, so the traslado and
        /// total sums sit at positions 3 and 4, not at 4 and 5 as in the cortesivasimpuestos
        /// queries.
        /// </summary>
        public DataTable LeerImpuestosCRxTotalii(int idsucursal, int idterminal, int idcortex, int reembolso)
        {
            string sSql = "SELECT ";
            sSql += "cori_idimpuesto, "; //0
            sSql += "cori_impuesto, "; //1
            sSql += "SUM(cori_basem1) AS cori_basem1, "; //2
            sSql += "SUM(cori_trasladom1) AS cori_trasladom1, "; //3
            sSql += "SUM(cori_totalm1) AS cori_totalm1 "; //4
            sSql += "FROM cortes1ivasimpuestos ";
            sSql += "WHERE cori_idcortex = " + idcortex.ToString();
            sSql += " AND cori_idsucursal = " + idsucursal.ToString();
            // reembolso is compared exactly as given. No value skips this test, unlike idterminal.
            sSql += " AND cori_reembolso = " + reembolso.ToString();
            if (idterminal > 0)
            {
                sSql += " AND cori_idterminal = " + idterminal.ToString();
            }
            sSql += " GROUP BY ";
            sSql += " cori_idimpuesto, ";
            sSql += " cori_impuesto ";

            return ClassC.LeerTablaNube(sSql);
        }

        /// <summary>
        /// Same shape as LeerImpuestosCRxTotalii but over cortes2ivasimpuestos, so results from the
        /// two tables share column positions 0 to 4.
        /// </summary>
        public DataTable LeerImpuestosDAxTotalii(int idsucursal, int idterminal, int idcortex, int reembolso)
        {
            string sSql = "SELECT ";
            sSql += "cori_idimpuesto, "; //0
            sSql += "cori_impuesto, "; //1
            sSql += "SUM(cori_basem1) AS cori_basem1, "; //2
            sSql += "SUM(cori_trasladom1) AS cori_trasladom1, "; //3
            sSql += "SUM(cori_totalm1) AS cori_totalm1 "; //4
            sSql += "FROM cortes2ivasimpuestos ";
            sSql += "WHERE cori_idcortex = " + idcortex.ToString();
            sSql += " AND cori_idsucursal = " + idsucursal.ToString();
            sSql += " AND cori_reembolso = " + reembolso.ToString();
            if (idterminal > 0)
            {
                sSql += " AND cori_idterminal = " + idterminal.ToString();
            }
            sSql += " GROUP BY ";
            sSql += " cori_idimpuesto, ";
            sSql += " cori_impuesto ";

            return ClassC.LeerTablaNube(sSql);
        }

        /// <summary>
        /// Returns one summed amount for a single payment form within one cortex and branch, read
        /// through ClassC.LeerDecimalNube. No GROUP BY is needed because the query gives a single
        /// aggregate row. In SQL, a SUM over no matching rows yields NULL, and LeerDecimalNube
        /// decides how that becomes a decimal.
        /// </summary>
        public decimal LeerFormaPagoX(int idsucursal, int idterminal, int idcortex, int IdFormaPago)
        {
            string sSql = "SELECT ";
            sSql += "SUM(corf_cantidadm1) AS corf_cantidadm1 ";
            sSql += "FROM cortesformapago ";
            sSql += "WHERE corf_idcortex = " + idcortex.ToString();
            sSql += " AND corf_idformapago = " + IdFormaPago.ToString();
            sSql += " AND corf_idsucursal = " + idsucursal.ToString();
            if (idterminal > 0)
            {
                sSql += " AND corf_idterminal = " + idterminal.ToString();
            }

            return ClassC.LeerDecimalNube(sSql);
        }

        //Función nueva por año
        public decimal LeerFormaPagoX(int idsucursal, int idterminal, int anio, int mes, int IdFormaPago)
        {
            // Year form of the same sum. An idterminal or mes of 0 or less drops that test, so mes
            // 0 gives the total for the whole year.
            string sSql = "SELECT ";
            sSql += "SUM(corf_cantidadm1) AS corf_cantidadm1 ";
            sSql += "FROM cortesformapago ";
            sSql += "WHERE corf_idformapago = " + IdFormaPago.ToString();
            sSql += " AND corf_idsucursal = " + idsucursal.ToString();
            sSql += " AND YEAR(corf_fecha) = " + anio.ToString();
            if (idterminal > 0)
            {
                sSql += " AND corf_idterminal = " + idterminal.ToString();
            }
            if (mes > 0)
            {
                sSql += " AND MONTH(corf_fecha) = " + mes.ToString();
            }
            return ClassC.LeerDecimalNube(sSql);
        }

        //Funcion nueva Por inicio y fin
        public decimal LeerFormaPagoX(int idsucursal, int idterminal, DateTime inicio, DateTime fin, int IdFormaPago)
        {
            // Day-range form of the same sum. It keeps everything from midnight of inicio's date
            // through 23:59:59 of fin's date.
            string sSql = "SELECT ";
            sSql += "SUM(corf_cantidadm1) AS corf_cantidadm1 ";
            sSql += "FROM cortesformapago ";
            sSql += "WHERE corf_idformapago = " + IdFormaPago.ToString();
            sSql += " AND corf_idsucursal = " + idsucursal.ToString();
            sSql += " AND corf_fecha BETWEEN '" + inicio.ToString("yyyy-MM-dd") + "' ";
            sSql += " AND '" + fin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            if (idterminal > 0)
            {
                sSql += " AND corf_idterminal = " + idterminal.ToString();
            }
            return ClassC.LeerDecimalNube(sSql);
        }

        /// <summary>
        /// Lists every positive payment row of one form with its terminal label, date, amount,
        /// client number and client name. Here idsucursal is optional as well: 0 or less reads
        /// every branch, whereas the tax and cortex queries always apply the branch test.
        /// </summary>
        public DataTable LeerFormaPagoXFP(int idsucursal, int idterminal, int Anio, int Mes, int idfp)
        {
            string sSql = "SELECT ";
            // The WHERE clause keeps only amounts above zero, so this expression is 1 on every
            // returned row, and adding up the column gives the row count.
            sSql += "IIF(corf_cantidadm1 > 0, 1, 0) AS corf_conteo, "; //0
            // Joins letter and number into one label. For example, letter A and number 3 give A3.
            sSql += "CONCAT(suct_letra, suct_numero) AS ter_terminal, "; //1
            sSql += "corf_fecha, "; //2
            sSql += "corf_cantidadm1, "; //3
            sSql += "tic_clientenumero, "; //4
            sSql += "cli_nombre "; //5
            sSql += "FROM cortesformapago ";
            sSql += "INNER JOIN tickets ";
            // The ticket join matches both the ticket id and the terminal, so a payment pairs only
            // with the ticket of its own terminal. The INNER JOINs drop any payment whose ticket,
            // client or terminal row is absent.
            sSql += "ON corf_idticket = tic_id AND corf_idterminal = tic_idterminal ";
            sSql += "INNER JOIN clientes ";
            sSql += "ON tic_idcliente = cli_id ";
            sSql += "INNER JOIN sucursalesterminales ";
            sSql += "ON corf_idterminal = suct_id ";
            sSql += "WHERE corf_cantidadm1 > 0 ";
            sSql += " AND tic_status = 1 ";
            sSql += " AND corf_idformapago = " + idfp.ToString();
            sSql += " AND YEAR(corf_fecha) = " + Anio.ToString();
            if (idsucursal > 0)
            {
                sSql += " AND corf_idsucursal = " + idsucursal.ToString();
            }
            if (idterminal > 0)
            {
                sSql += " AND corf_idterminal = " + idterminal.ToString();
            }
            if (Mes > 0)
            {
                sSql += " AND MONTH(corf_fecha) = " + Mes.ToString();
            }
            // Rows are sorted by client name, then by date with the oldest first within each
            // client.
            sSql += " ORDER BY ";
            sSql += " cli_nombre ASC, corf_fecha ASC ";

            return ClassC.LeerTablaNube(sSql);
        }

        /// <summary>
        /// Returns one row with the count and sum of the rows LeerFormaPagoXFP would list for the
        /// same arguments. It skips the sucursalesterminales join, so a payment whose terminal has
        /// no row there is counted here but not listed there. With no matching rows, COUNT gives 0
        /// and SUM gives NULL.
        /// </summary>
        public DataTable LeerFormaPagoXFPtotal(int idsucursal, int idterminal, int Anio, int Mes, int idfp)
        {
            string sSql = "SELECT ";
            // Like the detail and grouped queries, this total keeps only tic_status = 1.
            sSql += "COUNT(corf_cantidadm1) AS corf_conteo, "; //0
            // COUNT counts non-null amounts. With the > 0 filter, every kept row is counted.
            sSql += "SUM(corf_cantidadm1) AS corf_cantidadm1 "; //1
            sSql += "FROM cortesformapago ";
            sSql += "INNER JOIN tickets ";
            sSql += "ON corf_idticket = tic_id AND corf_idterminal = tic_idterminal ";
            sSql += "INNER JOIN clientes ";
            sSql += "ON tic_idcliente = cli_id ";
            sSql += "WHERE corf_cantidadm1 > 0 ";
            sSql += " AND tic_status = 1 ";
            sSql += " AND corf_idformapago = " + idfp.ToString();
            sSql += " AND YEAR(corf_fecha) = " + Anio.ToString();
            if (idsucursal > 0)
            {
                sSql += " AND corf_idsucursal = " + idsucursal.ToString();
            }
            if (idterminal > 0)
            {
                sSql += " AND corf_idterminal = " + idterminal.ToString();
            }
            if (Mes > 0)
            {
                sSql += " AND MONTH(corf_fecha) = " + Mes.ToString();
            }
            return ClassC.LeerTablaNube(sSql);
        }

        /// <summary>
        /// Day-range form of the detail list. It covers whole days from Inicio through Fin, has no
        /// month argument, and uses the same joins, status test and ordering.
        /// </summary>
        public DataTable LeerFormaPagoXFP(int idsucursal, int idterminal, DateTime Inicio, DateTime Fin, int idfp)
        {
            string sSql = "SELECT ";
            sSql += "IIF(corf_cantidadm1 > 0, 1, 0) AS corf_conteo, "; //0
            sSql += "CONCAT(suct_letra, suct_numero) AS ter_terminal, "; //1
            sSql += "corf_fecha, "; //2
            sSql += "corf_cantidadm1, "; //3
            sSql += "tic_clientenumero, "; //4
            sSql += "cli_nombre "; //5
            sSql += "FROM cortesformapago ";
            sSql += "INNER JOIN tickets ";
            sSql += "ON corf_idticket = tic_id AND corf_idterminal = tic_idterminal ";
            sSql += "INNER JOIN clientes ";
            sSql += "ON tic_idcliente = cli_id ";
            sSql += "INNER JOIN sucursalesterminales ";
            sSql += "ON corf_idterminal = suct_id ";
            sSql += "WHERE corf_cantidadm1 > 0 ";
            sSql += " AND tic_status = 1 ";
            sSql += " AND corf_idformapago = " + idfp.ToString();
            // Only the dates of Inicio and Fin are used. Fin is extended to 23:59:59 so its last
            // day is complete.
            sSql += " AND corf_fecha BETWEEN '" + Inicio.ToString("yyyy-MM-dd") + "' ";
            sSql += " AND '" + Fin.ToString("yyyy-MM-dd") + " 23:59:59' ";

            if (idsucursal > 0)
            {
                sSql += " AND corf_idsucursal = " + idsucursal.ToString();
            }
            if (idterminal > 0)
            {
                sSql += " AND corf_idterminal = " + idterminal.ToString();
            }
            sSql += " ORDER BY ";
            sSql += " cli_nombre ASC, corf_fecha ASC ";

            return ClassC.LeerTablaNube(sSql);
        }

        /// <summary>
        /// Day-range form of the total. Like the year form, it omits the terminal join, so its
        /// count can exceed the rows of the matching detail list.
        /// </summary>
        public DataTable LeerFormaPagoXFPtotal(int idsucursal, int idterminal, DateTime Inicio, DateTime Fin, int idfp)
        {
            string sSql = "SELECT ";
            sSql += "COUNT(corf_cantidadm1) AS corf_conteo, ";
            sSql += "SUM(corf_cantidadm1) AS corf_cantidadm1 ";
            sSql += "FROM cortesformapago ";
            sSql += "INNER JOIN tickets ";
            sSql += "ON corf_idticket = tic_id AND corf_idterminal = tic_idterminal ";
            sSql += "INNER JOIN clientes ";
            sSql += "ON tic_idcliente = cli_id ";
            sSql += "WHERE corf_cantidadm1 > 0 ";
            sSql += " AND tic_status = 1 ";
            sSql += " AND corf_idformapago = " + idfp.ToString();
            sSql += " AND corf_fecha BETWEEN '" + Inicio.ToString("yyyy-MM-dd") + "' ";
            sSql += " AND '" + Fin.ToString("yyyy-MM-dd") + " 23:59:59' ";

            if (idsucursal > 0)
            {
                sSql += " AND corf_idsucursal = " + idsucursal.ToString();
            }
            if (idterminal > 0)
            {
                sSql += " AND corf_idterminal = " + idterminal.ToString();
            }

            return ClassC.LeerTablaNube(sSql);
        }

        /// <summary>
        /// Returns one row per client number and name, with the number of payment rows, their
        /// summed amount and the latest payment date.
        /// </summary>
        public DataTable LeerFormaPagoXFPGroupCteNumero(int idsucursal, int idterminal, int Anio, int Mes, int idfp)
        {
            string sSql = "SELECT ";
            // COUNT counts non-null values, and IIF yields 0 or 1 but never null. This therefore
            // counts the rows in each group; it does not add up the ones.
            sSql += "COUNT(IIF(corf_cantidadm1 > 0, 1, 0)) AS corf_conteo, "; //0
            sSql += "SUM(corf_cantidadm1) AS corf_cantidadm1, "; //1
            sSql += "MAX(corf_fecha) AS corf_fecha, "; //2
            // The empty terminal column keeps the same column names as LeerFormaPagoXFP, since one
            // client's payments may span terminals. The order differs: amount is at position 1 and
            // terminal at 3, where the detail list has terminal at 1 and amount at 3.
            sSql += "'' AS ter_terminal, "; //3
            sSql += "tic_clientenumero, "; //4
            sSql += "cli_nombre "; //5
            sSql += "FROM cortesformapago ";
            sSql += "INNER JOIN tickets ";
            sSql += "ON corf_idticket = tic_id AND corf_idterminal = tic_idterminal ";
            sSql += "INNER JOIN clientes ";
            sSql += "ON tic_idcliente = cli_id ";
            sSql += "WHERE corf_cantidadm1 > 0 ";
            sSql += " AND tic_status = 1 ";
            sSql += " AND corf_idformapago = " + idfp.ToString();
            sSql += " AND YEAR(corf_fecha) = " + Anio.ToString();
            if (idsucursal > 0)
            {
                sSql += " AND corf_idsucursal = " + idsucursal.ToString();
            }
            if (idterminal > 0)
            {
                sSql += " AND corf_idterminal = " + idterminal.ToString();
            }
            if (Mes > 0)
            {
                sSql += " AND MONTH(corf_fecha) = " + Mes.ToString();
            }
            // Grouping by both number and name means that a name shared by two client numbers
            // stays as two rows.
            sSql += " GROUP BY ";
            sSql += " tic_clientenumero, ";
            sSql += " cli_nombre ";
            sSql += " ORDER BY ";
            sSql += " cli_nombre ASC, corf_fecha ASC ";

            return ClassC.LeerTablaNube(sSql);
        }

        /// <summary>
        /// Day-range form of the per-client grouping, covering whole days from Inicio through Fin.
        /// </summary>
        public DataTable LeerFormaPagoXFPGroupCteNumero(int idsucursal, int idterminal, DateTime Inicio, DateTime Fin, int idfp)
        {
            string sSql = "SELECT ";
            sSql += "COUNT(IIF(corf_cantidadm1 > 0, 1, 0)) AS corf_conteo, "; //0
            sSql += "SUM(corf_cantidadm1) AS corf_cantidadm1, "; //1
            sSql += "MAX(corf_fecha) AS corf_fecha, "; //2
            sSql += "'' AS ter_terminal, "; //3
            sSql += "tic_clientenumero, "; //4
            sSql += "cli_nombre "; //5
            sSql += "FROM cortesformapago ";
            sSql += "INNER JOIN tickets ";
            sSql += "ON corf_idticket = tic_id AND corf_idterminal = tic_idterminal ";
            sSql += "INNER JOIN clientes ";
            sSql += "ON tic_idcliente = cli_id ";
            sSql += "WHERE corf_cantidadm1 > 0 ";
            sSql += " AND tic_status = 1 ";
            sSql += " AND corf_idformapago = " + idfp.ToString();
            sSql += " AND corf_fecha BETWEEN '" + Inicio.ToString("yyyy-MM-dd") + "' ";
            sSql += " AND '" + Fin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            if (idsucursal > 0)
            {
                sSql += " AND corf_idsucursal = " + idsucursal.ToString();
            }
            if (idterminal > 0)
            {
                sSql += " AND corf_idterminal = " + idterminal.ToString();
            }
            sSql += " GROUP BY ";
            sSql += " tic_clientenumero, ";
            sSql += " cli_nombre ";
            sSql += " ORDER BY ";
            sSql += " cli_nombre ASC, corf_fecha ASC ";

            return ClassC.LeerTablaNube(sSql);
        }

        /// <summary>
        /// Counts the positive payment rows of one form for one client between two moments, and
        /// returns an int through ClassC.LeerIntNube. A branch of 0 or less reads every branch, and
        /// there is no terminal argument.
        /// </summary>
        public int LeerFormaPagoXFPGroupCteNumeroContar(int idsucursal, DateTime Inicio, DateTime Fin, int idfp, int idcliente)
        {
            string sSql = "SELECT ";
            sSql += "COUNT(corf_cantidadm1) AS corf_conteo "; //0
            sSql += "FROM cortesformapago ";
            sSql += "INNER JOIN tickets ";
            sSql += "ON corf_idticket = tic_id AND corf_idterminal = tic_idterminal ";
            sSql += "INNER JOIN clientes ";
            sSql += "ON tic_idcliente = cli_id ";
            // This query has no tic_status test, so tickets of any status are counted.
            sSql += "WHERE corf_cantidadm1 > 0 ";
            sSql += " AND corf_idformapago = " + idfp.ToString();
            // Unlike the other range queries, both bounds keep their hours, minutes and seconds. A
            // Fin at 09:00 stops at 09:00 rather than running to the end of that day.
            sSql += " AND corf_fecha BETWEEN '" + Inicio.ToString("yyyy-MM-dd HH:mm:ss") + "' ";
            sSql += " AND '" + Fin.ToString("yyyy-MM-dd HH:mm:ss") + "' ";
            if (idsucursal > 0)
            {
                sSql += " AND corf_idsucursal = " + idsucursal.ToString();
            }
            sSql += " AND tic_idcliente = " + idcliente.ToString();
            // Each distinct client number and name pair gives its own count. If this client's
            // tickets carry more than one tic_clientenumero, more than one row comes back.
            sSql += " GROUP BY ";
            sSql += " tic_clientenumero, ";
            sSql += " cli_nombre ";
            return ClassC.LeerIntNube(sSql);
        }

        /// <summary>
        /// Breaks one payment form in a cortex down by currency. Each row holds both amount columns
        /// summed, plus the form and currency descriptions taken from the joined catalogs.
        /// </summary>
        public DataTable LeerFormaPagoXMostrar(int idsucursal, int idterminal, int idcortex, int IdFormaPago)
        {
            string sSql = "SELECT ";
            // corf_cantidad and corf_cantidadm1 are summed side by side within each currency
            // group.
            sSql += "SUM(corf_cantidad) AS corf_cantidad, ";
            sSql += "SUM(corf_cantidadm1) AS corf_cantidadm1, ";
            sSql += "corf_idformapago, ";
            sSql += "corf_idmoneda, ";
            sSql += "cat_descripcioninterna, ";
            sSql += "mon_descripcion ";
            sSql += "FROM cortesformapago ";
            sSql += "INNER JOIN cat33formadepago ";
            sSql += "ON corf_idformapago = cat_id ";
            sSql += "INNER JOIN monedas ";
            sSql += "ON corf_idmoneda = mon_id ";
            sSql += " WHERE corf_idcortex = " + idcortex.ToString();
            sSql += " AND corf_idformapago = " + IdFormaPago.ToString();
            sSql += " AND corf_idsucursal = " + idsucursal.ToString();
            if (idterminal > 0)
            {
                sSql += " AND corf_idterminal = " + idterminal.ToString();
            }
            // The descriptions appear in GROUP BY because SQL requires every non-aggregated
            // selected column there. A currency id with two descriptions would split into two
            // rows.
            sSql += " GROUP BY ";
            sSql += " corf_idmoneda, ";
            sSql += " mon_descripcion, ";
            sSql += " corf_idformapago, ";
            sSql += " cat_descripcioninterna";
            return ClassC.LeerTablaNube(sSql);
        }

        //Versión por año
        public DataTable LeerFormaPagoXMostrar(int idsucursal, int idterminal, int anio, int mes, int IdFormaPago)
        {
            // Year form of the per-currency breakdown. An idterminal or mes of 0 or less drops
            // that test.
            string sSql = "SELECT ";
            sSql += "SUM(corf_cantidad) AS corf_cantidad, ";
            sSql += "SUM(corf_cantidadm1) AS corf_cantidadm1, ";
            sSql += "corf_idformapago, ";
            sSql += "corf_idmoneda, ";
            sSql += "cat_descripcioninterna, ";
            sSql += "mon_descripcion ";
            sSql += "FROM cortesformapago ";
            sSql += "INNER JOIN cat33formadepago ";
            sSql += "ON corf_idformapago = cat_id ";
            sSql += "INNER JOIN monedas ";
            sSql += "ON corf_idmoneda = mon_id ";
            sSql += " WHERE corf_idformapago = " + IdFormaPago.ToString();
            sSql += " AND corf_idsucursal = " + idsucursal.ToString();
            sSql += " AND YEAR(corf_fecha) = " + anio.ToString();
            if (idterminal > 0)
            {
                sSql += " AND corf_idterminal = " + idterminal.ToString();
            }
            if (mes > 0)
            {
                sSql += " AND MONTH(corf_fecha) = " + mes.ToString();
            }
            sSql += " GROUP BY ";
            sSql += " corf_idmoneda, ";
            sSql += " mon_descripcion, ";
            sSql += " corf_idformapago, ";
            sSql += " cat_descripcioninterna";
            return ClassC.LeerTablaNube(sSql);
        }

        //Versión Inicio y fin

        public DataTable LeerFormaPagoXMostrar(int idsucursal, int idterminal, DateTime inicio, DateTime fin, int IdFormaPago)
        {
            // Day-range form of the per-currency breakdown. It covers midnight of inicio's date
            // through 23:59:59 of fin's date.
            string sSql = "SELECT ";
            sSql += "SUM(corf_cantidad) AS corf_cantidad, ";
            sSql += "SUM(corf_cantidadm1) AS corf_cantidadm1, ";
            sSql += "corf_idformapago, ";
            sSql += "corf_idmoneda, ";
            sSql += "cat_descripcioninterna, ";
            sSql += "mon_descripcion ";
            sSql += "FROM cortesformapago ";
            sSql += "INNER JOIN cat33formadepago ";
            sSql += "ON corf_idformapago = cat_id ";
            sSql += "INNER JOIN monedas ";
            sSql += "ON corf_idmoneda = mon_id ";
            sSql += " WHERE corf_idformapago = " + IdFormaPago.ToString();
            sSql += " AND corf_idsucursal = " + idsucursal.ToString();
            sSql += " AND corf_fecha BETWEEN '" + inicio.ToString("yyyy-MM-dd") + "' ";
            sSql += " AND '" + fin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            if (idterminal > 0)
            {
                sSql += " AND corf_idterminal = " + idterminal.ToString();
            }
            sSql += " GROUP BY ";
            sSql += " corf_idmoneda, ";
            sSql += " mon_descripcion, ";
            sSql += " corf_idformapago, ";
            sSql += " cat_descripcioninterna";
            return ClassC.LeerTablaNube(sSql);
        }

        /// <summary>
        /// Returns one row per payment form in the cortex, with its summed amount and description.
        /// Currency is neither selected nor grouped, so amounts in different currencies fall into
        /// the same row.
        /// </summary>
        public DataTable LeerFormaPagoXMostrarTodas(int idsucursal, int idterminal, int idcortex)
        {
            string sSql = "SELECT ";
            sSql += "SUM(corf_cantidadm1) AS corf_cantidadm1, ";
            sSql += "corf_idformapago, ";
            sSql += "cat_descripcioninterna ";
            sSql += "FROM cortesformapago ";
            sSql += "INNER JOIN cat33formadepago ";
            sSql += "ON corf_idformapago = cat_id ";
            sSql += " WHERE corf_idcortex = " + idcortex.ToString();
            sSql += " AND corf_idsucursal = " + idsucursal.ToString();
            if (idterminal > 0)
            {
                sSql += " AND corf_idterminal = " + idterminal.ToString();
            }
            sSql += " GROUP BY ";
            sSql += " corf_idformapago, ";
            sSql += " cat_descripcioninterna";
            return ClassC.LeerTablaNube(sSql);
        }

        //Versión Año
        public DataTable LeerFormaPagoXMostrarTodas(int idsucursal, int idterminal, int anio, int mes)
        {
            // Year form of the per-form totals, with the year test first and optional terminal and
            // month tests after it.
            string sSql = "SELECT ";
            sSql += "SUM(corf_cantidadm1) AS corf_cantidadm1, ";
            sSql += "corf_idformapago, ";
            sSql += "cat_descripcioninterna ";
            sSql += "FROM cortesformapago ";
            sSql += "INNER JOIN cat33formadepago ";
            sSql += "ON corf_idformapago = cat_id ";
            sSql += " WHERE YEAR(corf_fecha) = " + anio.ToString();
            sSql += " AND corf_idsucursal = " + idsucursal.ToString();
            if (idterminal > 0)
            {
                sSql += " AND corf_idterminal = " + idterminal.ToString();
            }
            if (mes > 0)
            {
                sSql += " AND MONTH(corf_fecha) = " + mes.ToString();
            }
            sSql += " GROUP BY ";
            sSql += " corf_idformapago, ";
            sSql += " cat_descripcioninterna";
            return ClassC.LeerTablaNube(sSql);
        }

        //Versión Inicio y fin
        public DataTable LeerFormaPagoXMostrarTodas(int idsucursal, int idterminal, DateTime inicio, DateTime fin)
        {
            // Day-range form of the per-form totals, bounded by whole days from inicio through
            // fin.
            string sSql = "SELECT ";
            sSql += "SUM(corf_cantidadm1) AS corf_cantidadm1, ";
            sSql += "corf_idformapago, ";
            sSql += "cat_descripcioninterna ";
            sSql += "FROM cortesformapago ";
            sSql += "INNER JOIN cat33formadepago ";
            sSql += "ON corf_idformapago = cat_id ";
            sSql += " WHERE corf_fecha BETWEEN '" + inicio.ToString("yyyy-MM-dd") + "' ";
            sSql += " AND '" + fin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            sSql += " AND corf_idsucursal = " + idsucursal.ToString();
            if (idterminal > 0)
            {
                sSql += " AND corf_idterminal = " + idterminal.ToString();
            }
            sSql += " GROUP BY ";
            sSql += " corf_idformapago, ";
            sSql += " cat_descripcioninterna";
            return ClassC.LeerTablaNube(sSql);
        }

        /// <summary>
        /// Sums every payment form in the cortex except the given one and the fixed ids 9001 to
        /// 9007. For example, IdFormaPago 1 yields NOT IN(1,9001,9002,9003,9004,9005,9006,9007).
        /// Added to LeerFormaPagoX for the same id, when that id is outside the fixed list, this
        /// gives the total of all forms other than 9001 to 9007.
        /// </summary>
        public decimal LeerFormaPagoXOtros(int idsucursal, int idterminal, int idcortex, int IdFormaPago)
        {
            string sSql = "SELECT ";
            sSql += "SUM(corf_cantidadm1) AS corf_cantidadm1 ";
            sSql += "FROM cortesformapago ";
            sSql += "WHERE corf_idcortex = " + idcortex.ToString();
            sSql += " AND corf_idsucursal = " + idsucursal.ToString();
            // The given id goes first in the list, so it is excluded together with the fixed ids.
            sSql += " AND corf_idformapago NOT IN(" + IdFormaPago.ToString() + ",9001,9002,9003,9004,9005,9006,9007)";
            if (idterminal > 0)
            {
                sSql += " AND corf_idterminal = " + idterminal.ToString();
            }

            return ClassC.LeerDecimalNube(sSql);
        }

        //Versión Año
        public decimal LeerFormaPagoXOtros(int idsucursal, int idterminal, int anio, int mes, int IdFormaPago)
        {
            // Year form of the sum of the other forms. An idterminal or mes of 0 or less drops
            // that test.
            string sSql = "SELECT ";
            sSql += "SUM(corf_cantidadm1) AS corf_cantidadm1 ";
            sSql += "FROM cortesformapago ";
            sSql += "WHERE corf_idformapago NOT IN(" + IdFormaPago.ToString() + ",9001,9002,9003,9004,9005,9006,9007) ";
            sSql += " AND corf_idsucursal = " + idsucursal.ToString();
            sSql += " AND YEAR(corf_fecha) = " + anio.ToString();
            if (idterminal > 0)
            {
                sSql += " AND corf_idterminal = " + idterminal.ToString();
            }
            if (mes > 0)
            {
                sSql += " AND MONTH(corf_fecha) = " + mes.ToString();
            }
            return ClassC.LeerDecimalNube(sSql);
        }

        //Version Inicio y fin
        public decimal LeerFormaPagoXOtros(int idsucursal, int idterminal, DateTime inicio, DateTime fin, int IdFormaPago)
        {
            // Day-range form of the sum of the other forms, bounded by whole days from inicio
            // through fin.
            string sSql = "SELECT ";
            sSql += "SUM(corf_cantidadm1) AS corf_cantidadm1 ";
            sSql += "FROM cortesformapago ";
            sSql += "WHERE corf_idformapago NOT IN(" + IdFormaPago.ToString() + ",9001,9002,9003,9004,9005,9006,9007) ";
            sSql += " AND corf_fecha BETWEEN '" + inicio.ToString("yyyy-MM-dd") + "' ";
            sSql += " AND '" + fin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            sSql += " AND corf_idsucursal = " + idsucursal.ToString();
            if (idterminal > 0)
            {
                sSql += " AND corf_idterminal = " + idterminal.ToString();
            }
            return ClassC.LeerDecimalNube(sSql);
        }

        /// <summary>
        /// Returns the other payment forms of a cortex as one row per form and currency, each with
        /// its summed amount and both descriptions. The same exclusion list as LeerFormaPagoXOtros
        /// applies, so adding up every row's amount gives that method's single total.
        /// </summary>
        public DataTable LeerFormaPagoXOtrosMostrar(int idsucursal, int idterminal, int idcortex, int IdFormaPago)
        {
            string sSql = "SELECT ";
            sSql += "SUM(corf_cantidadm1) AS corf_cantidadm1, ";
            sSql += "corf_idformapago, ";
            sSql += "corf_idmoneda, ";
            sSql += "cat_descripcioninterna, ";
            sSql += "mon_descripcion ";
            sSql += "FROM cortesformapago ";
            sSql += "INNER JOIN cat33formadepago ";
            sSql += "ON corf_idformapago = cat_id ";
            sSql += "INNER JOIN monedas ";
            sSql += "ON corf_idmoneda = mon_id ";
            sSql += " WHERE corf_idcortex = " + idcortex.ToString();
            sSql += " AND corf_idsucursal = " + idsucursal.ToString();
            sSql += " AND corf_idformapago NOT IN(" + IdFormaPago.ToString() + ",9001,9002,9003,9004,9005,9006,9007) ";
            if (idterminal > 0)
            {
                sSql += " AND corf_idterminal = " + idterminal.ToString();
            }
            sSql += " GROUP BY ";
            sSql += " corf_idformapago, ";
            sSql += " cat_descripcioninterna, ";
            sSql += " corf_idmoneda, ";
            sSql += " mon_descripcion";
            return ClassC.LeerTablaNube(sSql);
        }

        /// <summary>
        /// Year form of the per-form, per-currency rows for the other forms. It uses the same
        /// exclusion list, with optional terminal and month tests.
        /// </summary>
        public DataTable LeerFormaPagoXOtrosMostrar(int idsucursal, int idterminal, int anio, int mes, int IdFormaPago)
        {
            string sSql = "SELECT ";
            sSql += "SUM(corf_cantidadm1) AS corf_cantidadm1, ";
            sSql += "corf_idformapago, ";
            sSql += "corf_idmoneda, ";
            sSql += "cat_descripcioninterna, ";
            sSql += "mon_descripcion ";
            sSql += "FROM cortesformapago ";
            sSql += "INNER JOIN cat33formadepago ";
            sSql += "ON corf_idformapago = cat_id ";
            sSql += "INNER JOIN monedas ";
            sSql += "ON corf_idmoneda = mon_id ";
            sSql += " WHERE corf_idformapago NOT IN(" + IdFormaPago.ToString() + ",9001,9002,9003,9004,9005,9006,9007) ";
            sSql += " AND corf_idsucursal = " + idsucursal.ToString();
            sSql += " AND YEAR(corf_fecha) = " + anio.ToString();
            if (idterminal > 0)
            {
                sSql += " AND corf_idterminal = " + idterminal.ToString();
            }
            if (mes > 0)
            {
                sSql += " AND MONTH(corf_fecha) = " + mes.ToString();
            }
            // Every selected non-aggregated column is grouped, so each row stands for one form and
            // currency pair.
            sSql += " GROUP BY ";
            sSql += " corf_idformapago, ";
            sSql += " cat_descripcioninterna, ";
            sSql += " corf_idmoneda, ";
            sSql += " mon_descripcion";

            return ClassC.LeerTablaNube(sSql);
        }
    }
}
