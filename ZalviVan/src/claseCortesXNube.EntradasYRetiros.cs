/*
 * Builds SELECT statements over five tables: payment-form cut lines, money entries, cash-drawer
 * withdrawals, vault withdrawals and supplier payments. Each method returns either a summed amount
 * through ClassC.LeerDecimalNube or a table of rows through ClassC.LeerTablaNube. No state is
 * shared. Each call starts a fresh string, filters by branch, then adds an optional terminal
 * filter and one selector: a cut id, a year with an optional month, or a start/end date pair. The
 * calls can therefore run in any order. Where a method tests idterminal > 0, zero or a negative
 * value widens the query to every terminal of the branch.
 */
using System;
using System.Data;

namespace ZalviVan
{
    public partial class claseCortesXNube
    {
        #region "CORTES POR FORMA DE PAGO"
        /// <summary>
        /// Sums corf_cantidadm1 for one branch, one payment form and one reembolso value over a
        /// date range, optionally limited to one terminal. reembolso is compared as a plain
        /// integer, so the caller chooses which flagged rows count.
        /// </summary>
        public decimal LeerDAx(int idsucursal, int idterminal, DateTime inicio, DateTime fin, int idfp, int reembolso)
        {
            // The query is joined fragment by fragment with no separator, so each fragment carries
            // its own leading or trailing space. Removing one fuses tokens such as
            // "corf_cantidadm1FROM" and the statement no longer parses.
            string sqlx = "SELECT ";

            sqlx += "SUM(corf_cantidadm1) AS corf_cantidadm1 ";

            sqlx += "FROM cortes2formapago ";
            sqlx += "WHERE corf_idsucursal = " + idsucursal.ToString();
            sqlx += " AND corf_idformapago = " + idfp.ToString();
            sqlx += " AND corf_reembolso = " + reembolso.ToString();
            // Only the date part of inicio is written, so its time of day is dropped and the lower
            // bound is midnight of that day. fin gets 23:59:59 appended, so BETWEEN, which
            // includes both ends, keeps the whole end day. Passing one day as both arguments
            // therefore covers 00:00:00 to 23:59:59 of that day, whatever times the DateTime
            // values carried.
            sqlx += " AND corf_fecha BETWEEN '" + inicio.ToString("yyyy-MM-dd") + "' ";
            sqlx += " AND '" + fin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            // A positive idterminal narrows the sum to that terminal. Zero or below adds nothing,
            // so all terminals of the branch are summed together.
            if (idterminal > 0)
            {
                sqlx += " AND corf_idterminal = " + idterminal.ToString();
            }

            // In SQL, SUM over zero matching rows yields NULL rather than 0. The value the caller
            // sees in that case is decided inside ClassC.LeerDecimalNube.
            return ClassC.LeerDecimalNube(sqlx);
        }

        /// <summary>
        /// Totals one cut across every payment form, because no corf_idformapago filter is added.
        /// The cut id replaces the date range used by LeerDAx.
        /// </summary>
        public decimal LeerDAxTotalFG(int idsucursal, int idterminal, int idcortex, int reembolso)
        {
            string sqlx = "SELECT ";

            sqlx += "SUM(corf_cantidadm1) AS corf_cantidadm1 ";

            sqlx += "FROM cortes2formapago ";
            // Only rows whose corf_idticket is 0 are summed. Any row carrying a nonzero ticket id
            // is left out of this total, although the grouped LeerDAxMostrar overloads include
            // such rows.
            sqlx += "WHERE corf_idticket = 0 ";
            sqlx += " AND corf_idsucursal = " + idsucursal.ToString();
            sqlx += " AND corf_idcortex = " + idcortex.ToString();
            sqlx += " AND corf_reembolso = " + reembolso.ToString();
            if (idterminal > 0)
            {
                sqlx += " AND corf_idterminal = " + idterminal.ToString();
            }

            return ClassC.LeerDecimalNube(sqlx);
        }

        /// <summary>
        /// Returns one row per payment form for a cut, with the summed amount and the catalogue
        /// description. Because the join is INNER, a cut row whose corf_idformapago has no matching
        /// cat_id disappears from the result and from its sums.
        /// </summary>
        public DataTable LeerDAxMostrar(int idsucursal, int idterminal, int idcortex, int reembolso)
        {
            string sqlx = "SELECT ";

            sqlx += "SUM(corf_cantidadm1) AS corf_cantidadm1, ";
            sqlx += "corf_idformapago, ";
            sqlx += "cat_descripcioninterna ";

            sqlx += "FROM cortes2formapago ";
            sqlx += "INNER JOIN cat33formadepago ";
            sqlx += "ON corf_idformapago = cat_id ";

            // This WHERE fragment starts with a space because the join text before it ends with
            // one. Either space is enough, but at least one must stay.
            sqlx += " WHERE corf_idsucursal = " + idsucursal.ToString();
            sqlx += " AND corf_idcortex = " + idcortex.ToString();
            sqlx += " AND corf_reembolso = " + reembolso.ToString();
            if (idterminal > 0)
            {
                sqlx += " AND corf_idterminal = " + idterminal.ToString();
            }

            // Both non-aggregated select columns are repeated in GROUP BY, so each output row is
            // one distinct pair of form id and description. Strict SQL modes reject a selected
            // column that is neither grouped nor aggregated.
            sqlx += " GROUP BY ";
            sqlx += " corf_idformapago, ";
            sqlx += " cat_descripcioninterna";

            return ClassC.LeerTablaNube(sqlx);
        }

        /// <summary>
        /// Same grouped view as the cut overload, but selected by calendar year with an optional
        /// month instead of by cut id.
        /// </summary>
        public DataTable LeerDAxMostrar(int idsucursal, int idterminal, int anio, int mes, int reembolso)
        {
            string sqlx = "SELECT ";

            sqlx += "SUM(corf_cantidadm1) AS corf_cantidadm1, ";
            sqlx += "corf_idformapago, ";
            sqlx += "cat_descripcioninterna ";

            sqlx += "FROM cortes2formapago ";
            sqlx += "INNER JOIN cat33formadepago ";
            sqlx += "ON corf_idformapago = cat_id ";

            sqlx += " WHERE corf_idsucursal = " + idsucursal.ToString();
            sqlx += " AND corf_reembolso = " + reembolso.ToString();
            // The year filter always applies; only the month filter is optional.
            sqlx += " AND YEAR(corf_fecha) = " + anio.ToString();
            if (idterminal > 0)
            {
                sqlx += " AND corf_idterminal = " + idterminal.ToString();
            }
            // A mes of zero or below keeps the whole year, while mes 3 keeps only March of anio.
            // The value is passed to MONTH() unchecked, so a number above 12 simply matches no
            // rows.
            if (mes > 0)
            {
                sqlx += " AND MONTH(corf_fecha) = " + mes.ToString();
            }

            sqlx += " GROUP BY ";
            sqlx += " corf_idformapago, ";
            sqlx += " cat_descripcioninterna";

            return ClassC.LeerTablaNube(sqlx);
        }

        /// <summary>
        /// Date-range version of the grouped view; the bounds behave as in LeerDAx, from midnight
        /// of inicio through 23:59:59 of fin.
        /// </summary>
        public DataTable LeerDAxMostrar(int idsucursal, int idterminal, DateTime inicio, DateTime fin, int reembolso)
        {
            string sqlx = "SELECT ";

            sqlx += "SUM(corf_cantidadm1) AS corf_cantidadm1, ";
            sqlx += "corf_idformapago, ";
            sqlx += "cat_descripcioninterna ";

            sqlx += "FROM cortes2formapago ";
            sqlx += "INNER JOIN cat33formadepago ";
            sqlx += "ON corf_idformapago = cat_id ";

            sqlx += " WHERE corf_idsucursal = " + idsucursal.ToString();
            sqlx += " AND corf_reembolso = " + reembolso.ToString();
            sqlx += " AND corf_fecha BETWEEN '" + inicio.ToString("yyyy-MM-dd") + "' ";
            sqlx += " AND '" + fin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            if (idterminal > 0)
            {
                sqlx += " AND corf_idterminal = " + idterminal.ToString();
            }

            sqlx += " GROUP BY ";
            sqlx += " corf_idformapago, ";
            sqlx += " cat_descripcioninterna";

            return ClassC.LeerTablaNube(sqlx);
        }

        /// <summary>
        /// Returns full rows with corf_enviado = 0 for one branch and terminal. There is no
        /// idterminal &gt; 0 test here, so passing 0 matches only rows stored with terminal 0, not
        /// all terminals.
        /// </summary>
        public DataTable LeerDAxNoEnviadosACaja(int idsucursal, int idterminal)
        {
            string sqlx = "SELECT * ";

            sqlx += "FROM cortes2formapago ";
            sqlx += "WHERE corf_enviado = 0 ";
            sqlx += " AND corf_idsucursal = " + idsucursal.ToString();
            sqlx += " AND corf_idterminal = " + idterminal.ToString();

            return ClassC.LeerTablaNube(sqlx);
        }

        /// <summary>
        /// This overload filters on corf_idcortez, not on corf_idcortex like the cut queries, and
        /// applies no corf_enviado test. It returns the matching rows whether or not they are
        /// marked as sent.
        /// </summary>
        public DataTable LeerDAxNoEnviadosACaja(int idsucursal, int idterminal, int idcortez)
        {
            string sqlx = "SELECT * ";

            sqlx += "FROM cortes2formapago ";
            sqlx += "WHERE corf_idsucursal = " + idsucursal.ToString();
            sqlx += " AND corf_idterminal = " + idterminal.ToString();
            sqlx += " AND corf_idcortez = " + idcortez.ToString();

            return ClassC.LeerTablaNube(sqlx);
        }
        #endregion

        #region "CORTES POR ENTRADAS DE DINERO"

        /// <summary>
        /// Fetches one entry by esd_id, but only if it also belongs to the given branch and exact
        /// terminal. Otherwise the table comes back empty. No esd_status filter is applied, so the
        /// row is returned whatever its status.
        /// </summary>
        public DataTable LeerEntradaXSingle(int idsucursal, int idterminal, int  IdEntrada)
        {
            string sqlx = "SELECT * ";

            sqlx += "FROM cortesxentradasdedinero ";
            sqlx += "WHERE esd_id = " + IdEntrada.ToString();
            sqlx += " AND esd_idsucursal = " + idsucursal.ToString();
            sqlx += " AND esd_idterminal = " + idterminal.ToString();

            return ClassC.LeerTablaNube(sqlx);
        }

        /// <summary>
        /// Sums entries of one cut for a single payment form.
        /// </summary>
        public decimal LeerEntradaX(int idsucursal, int idterminal, int idcortex, int idfp)
        {
            string sqlx = "SELECT ";

            sqlx += "SUM(esd_cantidadm1) AS esd_cantidadm1 ";

            sqlx += "FROM cortesxentradasdedinero ";

            // Only rows with esd_status = 1 are counted. The same test guards every sum and
            // grouped list in this region, while the full-row listings further down skip it.
            sqlx += "WHERE esd_status = 1 ";
            sqlx += " AND esd_idsucursal = " + idsucursal.ToString();
            sqlx += " AND esd_idcortex = " + idcortex.ToString();
            sqlx += " AND esd_idformapago = " + idfp.ToString();
            if (idterminal > 0)
            {
                sqlx += " AND esd_idterminal = " + idterminal.ToString();
            }

            return ClassC.LeerDecimalNube(sqlx);
        }

        /// <summary>
        /// Total entries of a cut across all payment forms. For the same cut and terminal it equals
        /// LeerEntradaX for a form plus LeerEntradaXOtros for that form, as long as no row has a
        /// NULL esd_idformapago.
        /// </summary>
        public decimal LeerEntradaXTotal(int idsucursal, int idterminal, int idcortex)
        {
            string sqlx = "SELECT ";

            sqlx += "SUM(esd_cantidadm1) AS esd_cantidadm1 ";

            sqlx += "FROM cortesxentradasdedinero ";

            sqlx += "WHERE esd_status = 1 ";
            sqlx += " AND esd_idsucursal = " + idsucursal.ToString();
            sqlx += " AND esd_idcortex = " + idcortex.ToString();
            if (idterminal > 0)
            {
                sqlx += " AND esd_idterminal = " + idterminal.ToString();
            }

            return ClassC.LeerDecimalNube(sqlx);
        }

        /// <summary>
        /// Year-wide, or month-wide when mes &gt; 0, total of status-1 entries for a branch. No cut
        /// id is involved.
        /// </summary>
        public decimal LeerEntradaXTotal(int idsucursal, int idterminal, int anio, int mes)
        {
            string sqlx = "SELECT ";
            
            sqlx += "SUM(esd_cantidadm1) AS esd_cantidadm1 ";

            sqlx += "FROM cortesxentradasdedinero ";

            sqlx += "WHERE esd_status = 1 ";
            sqlx += " AND esd_idsucursal = " + idsucursal.ToString();
            sqlx += " AND YEAR(esd_fecha) = " + anio.ToString();
            if (idterminal > 0)
            {
                sqlx += " AND esd_idterminal = " + idterminal.ToString();
            }
            if (mes > 0)
            {
                sqlx += " AND MONTH(esd_fecha) = " + mes.ToString();
            }
            
            return ClassC.LeerDecimalNube(sqlx);
        }

        /// <summary>
        /// Date-range total of status-1 entries. It uses the same midnight-to-23:59:59 bounds as
        /// the other range queries.
        /// </summary>
        public decimal LeerEntradaXTotal(int idsucursal, int idterminal, DateTime inicio, DateTime fin)
        {
            string sqlx = "SELECT ";

            sqlx += "SUM(esd_cantidadm1) AS esd_cantidadm1 ";

            sqlx += "FROM cortesxentradasdedinero ";

            sqlx += "WHERE esd_status = 1 ";
            sqlx += " AND esd_idsucursal = " + idsucursal.ToString();
            sqlx += " AND esd_fecha BETWEEN '" + inicio.ToString("yyyy-MM-dd") + "' ";
            sqlx += " AND '" + fin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            if (idterminal > 0)
            {
                sqlx += " AND esd_idterminal = " + idterminal.ToString();
            }

            return ClassC.LeerDecimalNube(sqlx);
        }

        /// <summary>
        /// Sums the cut's entries in every payment form except idfp. Suppose a cut holds 300 in
        /// form 1 and 200 in form 4. LeerEntradaX with form 1 gives 300, this gives 200, and
        /// LeerEntradaXTotal gives 500.
        /// </summary>
        public decimal LeerEntradaXOtros(int idsucursal, int idterminal, int idcortex, int idfp)
        {
            string sqlx = "SELECT ";

            sqlx += "SUM(esd_cantidadm1) AS esd_cantidadm1 ";

            sqlx += "FROM cortesxentradasdedinero ";

            sqlx += "WHERE esd_status = 1 ";
            sqlx += " AND esd_idsucursal = " + idsucursal.ToString();
            sqlx += " AND esd_idcortex = " + idcortex.ToString();
            // NOT IN with a single value acts as <>. Under SQL rules a row whose esd_idformapago
            // is NULL matches neither this nor the equality test, so such a row only shows up in
            // the totals.
            sqlx += " AND esd_idformapago NOT IN(" + idfp.ToString() + ") ";
            if (idterminal > 0)
            {
                sqlx += " AND esd_idterminal = " + idterminal.ToString();
            }

            return ClassC.LeerDecimalNube(sqlx);
        }

        /// <summary>
        /// Groups a cut's status-1 entries by form id, form name and motivo. For example, entries
        /// of 100 and 50 in one form with the same motivo, plus 200 in that form with another
        /// motivo, give two rows: 150 and 200.
        /// </summary>
        public DataTable LeerEntradaXMostrar(int idsucursal, int idterminal, int idcortex)
        {
            string sqlx = "SELECT ";

            sqlx += "SUM(esd_cantidadm1) AS esd_cantidadm1, ";
            sqlx += "esd_idformapago, ";
            sqlx += "esd_formapago, ";
            sqlx += "esd_motivo ";

            sqlx += "FROM cortesxentradasdedinero ";

            sqlx += "WHERE esd_status = 1 ";
            sqlx += " AND esd_idsucursal = " + idsucursal.ToString();
            sqlx += " AND esd_idcortex = " + idcortex.ToString();
            if (idterminal > 0)
            {
                sqlx += " AND esd_idterminal = " + idterminal.ToString();
            }

            // Grouping by esd_formapago and esd_motivo as well as the id keeps differing names or
            // reasons in separate rows. It also makes every non-summed select column legal under
            // strict grouping.
            sqlx += " GROUP BY ";
            sqlx += " esd_idformapago, ";
            sqlx += " esd_formapago, ";
            sqlx += " esd_motivo ";

            return ClassC.LeerTablaNube(sqlx);
        }

        /// <summary>
        /// Year/month version of the grouped entry list; the month filter follows the same mes &gt;
        /// 0 rule as above.
        /// </summary>
        public DataTable LeerEntradaXMostrar(int idsucursal, int idterminal, int anio, int mes)
        {
            string sqlx = "SELECT ";

            sqlx += "SUM(esd_cantidadm1) AS esd_cantidadm1, ";
            sqlx += "esd_idformapago, ";
            sqlx += "esd_formapago, ";
            sqlx += "esd_motivo ";

            sqlx += "FROM cortesxentradasdedinero ";

            sqlx += "WHERE esd_status = 1 ";
            sqlx += " AND esd_idsucursal = " + idsucursal.ToString();
            sqlx += " AND YEAR(esd_fecha) = " + anio.ToString();
            if (idterminal > 0)
            {
                sqlx += " AND esd_idterminal = " + idterminal.ToString();
            }
            if (mes > 0)
            {
                sqlx += " AND MONTH(esd_fecha) = " + mes.ToString();
            }

            sqlx += " GROUP BY ";
            sqlx += " esd_idformapago, ";
            sqlx += " esd_formapago, ";
            sqlx += " esd_motivo ";

            return ClassC.LeerTablaNube(sqlx);
        }

        /// <summary>
        /// Date-range version of the grouped entry list.
        /// </summary>
        public DataTable LeerEntradaXMostrar(int idsucursal, int idterminal, DateTime inicio, DateTime fin)
        {
            string sqlx = "SELECT ";

            sqlx += "SUM(esd_cantidadm1) AS esd_cantidadm1, ";
            sqlx += "esd_idformapago, ";
            sqlx += "esd_formapago, ";
            sqlx += "esd_motivo ";

            sqlx += "FROM cortesxentradasdedinero ";

            sqlx += "WHERE esd_status = 1 ";
            sqlx += " AND esd_idsucursal = " + idsucursal.ToString();
            sqlx += " AND esd_fecha BETWEEN '" + inicio.ToString("yyyy-MM-dd") + "' ";
            sqlx += " AND '" + fin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            if (idterminal > 0)
            {
                sqlx += " AND esd_idterminal = " + idterminal.ToString();
            }

            sqlx += " GROUP BY ";
            sqlx += " esd_idformapago, ";
            sqlx += " esd_formapago, ";
            sqlx += " esd_motivo ";

            return ClassC.LeerTablaNube(sqlx);
        }

        /// <summary>
        /// Returns full entry rows for a year, or for a month when mes &gt; 0, oldest first. It has
        /// no esd_status filter, so it lists rows of every status, unlike the sums above.
        /// </summary>
        public DataTable LeerEntradaXPorMes(int idsucursal, int idterminal, int anio, int mes)
        {
            string sqlx = "SELECT * ";

            sqlx += "FROM cortesxentradasdedinero ";
            sqlx += "WHERE YEAR(esd_fecha) = " + anio.ToString();
            sqlx += " AND esd_idsucursal = " + idsucursal.ToString();
            if (idterminal > 0)
            {
                sqlx += " AND esd_idterminal = " + idterminal.ToString();
            }
            if(mes > 0)
            {
                sqlx += " AND MONTH(esd_fecha) = " + mes.ToString();
            }
            sqlx += " ORDER BY esd_fecha ASC";

            return ClassC.LeerTablaNube(sqlx);
        }

        /// <summary>
        /// Lists every entry row of one cut in esd_id order, regardless of esd_status. It is the
        /// detail counterpart of LeerEntradaXMostrar.
        /// </summary>
        public DataTable LeerEntradaXDeCorteX(int idsucursal,int idterminal, int idcortex)
        {
            string sqlx = "SELECT * ";

            sqlx += "FROM cortesxentradasdedinero ";
            sqlx += "WHERE esd_idcortex = " + idcortex.ToString();
            sqlx += " AND esd_idsucursal = " + idsucursal.ToString();
            if (idterminal > 0)
            {
                sqlx += " AND esd_idterminal = " + idterminal.ToString();
            }
            sqlx += " ORDER BY esd_id ASC";

            return ClassC.LeerTablaNube(sqlx);
        }
        #endregion

        #region "CORTES POR RETIROS CAJA"

        /// <summary>
        /// Fetches one cash-drawer withdrawal by esd_id, branch and exact terminal. A terminal of 0
        /// is not a wildcard here, and no status filter is applied.
        /// </summary>
        public DataTable LeerRetiroXSingle(int idsucursal, int idterminal, int IdRetiro)
        {
            string sqlx = "SELECT * ";

            sqlx += "FROM cortesxretirosdedinero ";
            sqlx += "WHERE esd_id = " + IdRetiro.ToString();
            sqlx += " AND esd_idsucursal = " + idsucursal.ToString();
            sqlx += " AND esd_idterminal = " + idterminal.ToString();

            return ClassC.LeerTablaNube(sqlx);
        }

        /// <summary>
        /// Sums a cut's status-1 withdrawals for one payment form. It mirrors LeerEntradaX but
        /// reads the withdrawals table.
        /// </summary>
        public decimal LeerRetiroX(int idsucursal, int idterminal, int idcortex, int idfp)
        {
            string sqlx = "SELECT ";

            sqlx += "SUM(esd_cantidadm1) AS esd_cantidadm1 ";

            sqlx += "FROM cortesxretirosdedinero ";

            sqlx += "WHERE esd_status = 1 ";
            sqlx += " AND esd_idsucursal = " + idsucursal.ToString();
            sqlx += " AND esd_idcortex = " + idcortex.ToString();
            sqlx += " AND esd_idformapago = " + idfp.ToString();
            if (idterminal > 0)
            {
                sqlx += " AND esd_idterminal = " + idterminal.ToString();
            }

            return ClassC.LeerDecimalNube(sqlx);
        }

        /// <summary>
        /// Cut total of status-1 withdrawals across forms; it equals LeerRetiroX plus
        /// LeerRetiroXOtros for any single form id.
        /// </summary>
        public decimal LeerRetiroXTotal(int idsucursal, int idterminal, int idcortex)
        {
            string sqlx = "SELECT ";

            sqlx += "SUM(esd_cantidadm1) AS esd_cantidadm1 ";

            sqlx += "FROM cortesxretirosdedinero ";

            sqlx += "WHERE esd_status = 1 ";
            sqlx += " AND esd_idsucursal = " + idsucursal.ToString();
            sqlx += " AND esd_idcortex = " + idcortex.ToString();
            if (idterminal > 0)
            {
                sqlx += " AND esd_idterminal = " + idterminal.ToString();
            }

            return ClassC.LeerDecimalNube(sqlx);
        }

        /// <summary>
        /// Year-wide withdrawals total, or month-wide when mes &gt; 0.
        /// </summary>
        public decimal LeerRetiroXTotal(int idsucursal, int idterminal, int anio, int mes)
        {
            string sqlx = "SELECT ";

            sqlx += "SUM(esd_cantidadm1) AS esd_cantidadm1 ";

            sqlx += "FROM cortesxretirosdedinero ";

            sqlx += "WHERE esd_status = 1 ";
            sqlx += " AND esd_idsucursal = " + idsucursal.ToString();
            sqlx += " AND YEAR(esd_fecha) = " + anio.ToString();
            if (idterminal > 0)
            {
                sqlx += " AND esd_idterminal = " + idterminal.ToString();
            }
            if (mes > 0)
            {
                sqlx += " AND MONTH(esd_fecha) = " + mes.ToString();
            }

            return ClassC.LeerDecimalNube(sqlx);
        }

        /// <summary>
        /// Date-range withdrawals total, from midnight of inicio to 23:59:59 of fin.
        /// </summary>
        public decimal LeerRetiroXTotal(int idsucursal, int idterminal, DateTime inicio, DateTime fin)
        {
            string sqlx = "SELECT ";

            sqlx += "SUM(esd_cantidadm1) AS esd_cantidadm1 ";

            sqlx += "FROM cortesxretirosdedinero ";

            sqlx += "WHERE esd_status = 1 ";
            sqlx += " AND esd_idsucursal = " + idsucursal.ToString();
            sqlx += " AND esd_fecha BETWEEN '" + inicio.ToString("yyyy-MM-dd") + "' ";
            sqlx += " AND '" + fin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            if (idterminal > 0)
            {
                sqlx += " AND esd_idterminal = " + idterminal.ToString();
            }

            return ClassC.LeerDecimalNube(sqlx);
        }

        /// <summary>
        /// Sums the cut's withdrawals in all forms other than idfp. The closing parenthesis has no
        /// trailing space, but the optional terminal fragment starts with one, so the query still
        /// joins correctly.
        /// </summary>
        public decimal LeerRetiroXOtros(int idsucursal, int idterminal, int idcortex, int idfp)
        {
            string sqlx = "SELECT ";

            sqlx += "SUM(esd_cantidadm1) AS esd_cantidadm1 ";

            sqlx += "FROM cortesxretirosdedinero ";

            sqlx += "WHERE esd_status = 1 ";
            sqlx += " AND esd_idsucursal = " + idsucursal.ToString();
            sqlx += " AND esd_idcortex = " + idcortex.ToString();
            sqlx += " AND esd_idformapago NOT IN(" + idfp.ToString() + ")";
            if (idterminal > 0)
            {
                sqlx += " AND esd_idterminal = " + idterminal.ToString();
            }

            return ClassC.LeerDecimalNube(sqlx);
        }

        /// <summary>
        /// Grouped withdrawals of a cut, one row per form id, form name and motivo, with the summed
        /// amount.
        /// </summary>
        public DataTable LeerRetiroXMostrar(int idsucursal, int idterminal, int idcortex)
        {
            string sqlx = "SELECT ";

            sqlx += "SUM(esd_cantidadm1) AS esd_cantidadm1, ";
            sqlx += "esd_idformapago, ";
            sqlx += "esd_formapago, ";
            sqlx += "esd_motivo ";

            sqlx += "FROM cortesxretirosdedinero ";

            sqlx += "WHERE esd_status = 1 ";
            sqlx += " AND esd_idsucursal = " + idsucursal.ToString();
            sqlx += " AND esd_idcortex = " + idcortex.ToString();
            if (idterminal > 0)
            {
                sqlx += " AND esd_idterminal = " + idterminal.ToString();
            }

            sqlx += " GROUP BY ";
            sqlx += " esd_idformapago, ";
            sqlx += " esd_formapago, ";
            sqlx += " esd_motivo ";

            return ClassC.LeerTablaNube(sqlx);
        }

        /// <summary>
        /// Year/month version of the grouped withdrawals list.
        /// </summary>
        public DataTable LeerRetiroXMostrar(int idsucursal, int idterminal, int anio, int mes)
        {
            string sqlx = "SELECT ";

            sqlx += "SUM(esd_cantidadm1) AS esd_cantidadm1, ";
            sqlx += "esd_idformapago, ";
            sqlx += "esd_formapago, ";
            sqlx += "esd_motivo ";

            sqlx += "FROM cortesxretirosdedinero ";

            sqlx += "WHERE esd_status = 1 ";
            sqlx += " AND esd_idsucursal = " + idsucursal.ToString();
            sqlx += " AND YEAR(esd_fecha) = " + anio.ToString();
            if (idterminal > 0)
            {
                sqlx += " AND esd_idterminal = " + idterminal.ToString();
            }
            if (mes > 0)
            {
                sqlx += " AND MONTH(esd_fecha) = " + mes.ToString();
            }

            sqlx += " GROUP BY ";
            sqlx += " esd_idformapago, ";
            sqlx += " esd_formapago, ";
            sqlx += " esd_motivo ";

            return ClassC.LeerTablaNube(sqlx);
        }

        /// <summary>
        /// Date-range version of the grouped withdrawals list.
        /// </summary>
        public DataTable LeerRetiroXMostrar(int idsucursal, int idterminal, DateTime inicio, DateTime fin)
        {
            string sqlx = "SELECT ";

            sqlx += "SUM(esd_cantidadm1) AS esd_cantidadm1, ";
            sqlx += "esd_idformapago, ";
            sqlx += "esd_formapago, ";
            sqlx += "esd_motivo ";

            sqlx += "FROM cortesxretirosdedinero ";

            sqlx += "WHERE esd_status = 1 ";
            sqlx += " AND esd_idsucursal = " + idsucursal.ToString();
            sqlx += " AND esd_fecha BETWEEN '" + inicio.ToString("yyyy-MM-dd") + "' ";
            sqlx += " AND '" + fin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            if (idterminal > 0)
            {
                sqlx += " AND esd_idterminal = " + idterminal.ToString();
            }

            sqlx += " GROUP BY ";
            sqlx += " esd_idformapago, ";
            sqlx += " esd_formapago, ";
            sqlx += " esd_motivo ";

            return ClassC.LeerTablaNube(sqlx);
        }


        /// <summary>
        /// Returns full status-1 withdrawal rows of a cut. With no ORDER BY, row order is whatever
        /// the database returns.
        /// </summary>
        public DataTable LeerRetiroXTodos(int idsucursal, int idterminal, int idcortex)
        {
            string sqlx = "SELECT * ";

            sqlx += "FROM cortesxretirosdedinero ";

            sqlx += "WHERE esd_status = 1 ";
            sqlx += " AND esd_idsucursal = " + idsucursal.ToString();
            sqlx += " AND esd_idcortex = " + idcortex.ToString();
            if (idterminal > 0)
            {
                sqlx += " AND esd_idterminal = " + idterminal.ToString();
            }

            return ClassC.LeerTablaNube(sqlx);
        }
        #endregion

        #region "CORTES POR RETIROS BOVEDA"

        /// <summary>
        /// Fetches one vault withdrawal by esd_id, branch and exact terminal, with no status
        /// filter.
        /// </summary>
        public DataTable LeerRetiroBovedaXSingle(int idsucursal, int idterminal, int IdRetiro)
        {
            string sqlx = "SELECT * ";

            sqlx += "FROM cortesxretirosdedineroboveda ";
            sqlx += "WHERE esd_id = " + IdRetiro.ToString();
            sqlx += " AND esd_idsucursal = " + idsucursal.ToString();
            sqlx += " AND esd_idterminal = " + idterminal.ToString();

            return ClassC.LeerTablaNube(sqlx);
        }

        /// <summary>
        /// Lists full vault withdrawal rows in a date range, oldest first, of any status. It shares
        /// its name with the decimal overload below; the parameter types choose which one runs.
        /// </summary>
        public DataTable LeerRetiroBovedaX(int idsucursal, int idterminal, DateTime inicio, DateTime fin)
        {
            string sqlx = "SELECT * ";

            sqlx += "FROM cortesxretirosdedineroboveda ";
            // The date filter comes first here, so the next fragment begins with "AND" and relies
            // on the trailing space of this one.
            sqlx += "WHERE esd_fecha BETWEEN '" + inicio.ToString("yyyy-MM-dd") + "' ";
            sqlx += "AND '" + fin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            sqlx += " AND esd_idsucursal = " + idsucursal.ToString();
            if (idterminal > 0)
            {
                sqlx += " AND esd_idterminal = " + idterminal.ToString();
            }
            sqlx += " ORDER BY esd_fecha ASC";

            return ClassC.LeerTablaNube(sqlx);
        }

        /// <summary>
        /// Sums a cut's status-1 vault withdrawals for one payment form.
        /// </summary>
        public decimal LeerRetiroBovedaX(int idsucursal, int idterminal, int idcortex, int idfp)
        {
            string sqlx = "SELECT ";

            sqlx += "SUM(esd_cantidadm1) AS esd_cantidadm1 ";

            sqlx += "FROM cortesxretirosdedineroboveda ";

            sqlx += "WHERE esd_status = 1 ";
            sqlx += " AND esd_idsucursal = " + idsucursal.ToString();
            sqlx += " AND esd_idcortex = " + idcortex.ToString();
            sqlx += " AND esd_idformapago = " + idfp.ToString();
            if (idterminal > 0)
            {
                sqlx += " AND esd_idterminal = " + idterminal.ToString();
            }

            return ClassC.LeerDecimalNube(sqlx);
        }

        /// <summary>
        /// Cut total of status-1 vault withdrawals across all forms.
        /// </summary>
        public decimal LeerRetiroBovedaXTotal(int idsucursal, int idterminal, int idcortex)
        {
            string sqlx = "SELECT ";

            sqlx += "SUM(esd_cantidadm1) AS esd_cantidadm1 ";

            sqlx += "FROM cortesxretirosdedineroboveda ";

            sqlx += "WHERE esd_status = 1 ";
            sqlx += " AND esd_idsucursal = " + idsucursal.ToString();
            sqlx += " AND esd_idcortex = " + idcortex.ToString();
            if (idterminal > 0)
            {
                sqlx += " AND esd_idterminal = " + idterminal.ToString();
            }

            return ClassC.LeerDecimalNube(sqlx);
        }

        /// <summary>
        /// Year-wide vault total, or month-wide when mes &gt; 0.
        /// </summary>
        public decimal LeerRetiroBovedaXTotal(int idsucursal, int idterminal, int anio, int mes)
        {
            string sqlx = "SELECT ";

            sqlx += "SUM(esd_cantidadm1) AS esd_cantidadm1 ";

            sqlx += "FROM cortesxretirosdedineroboveda ";

            sqlx += "WHERE esd_status = 1 ";
            sqlx += " AND esd_idsucursal = " + idsucursal.ToString();
            sqlx += " AND YEAR(esd_fecha) = " + anio.ToString();
            if (idterminal > 0)
            {
                sqlx += " AND esd_idterminal = " + idterminal.ToString();
            }
            if (mes > 0)
            {
                sqlx += " AND MONTH(esd_fecha) = " + mes.ToString();
            }

            return ClassC.LeerDecimalNube(sqlx);
        }

        /// <summary>
        /// Date-range vault total, with the usual midnight-to-23:59:59 bounds.
        /// </summary>
        public decimal LeerRetiroBovedaXTotal(int idsucursal, int idterminal, DateTime inicio, DateTime fin)
        {
            string sqlx = "SELECT ";

            sqlx += "SUM(esd_cantidadm1) AS esd_cantidadm1 ";

            sqlx += "FROM cortesxretirosdedineroboveda ";

            sqlx += "WHERE esd_status = 1 ";
            sqlx += " AND esd_idsucursal = " + idsucursal.ToString();
            sqlx += " AND esd_fecha BETWEEN '" + inicio.ToString("yyyy-MM-dd") + "' ";
            sqlx += " AND '" + fin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            if (idterminal > 0)
            {
                sqlx += " AND esd_idterminal = " + idterminal.ToString();
            }

            return ClassC.LeerDecimalNube(sqlx);
        }

        /// <summary>
        /// Vault total of the cut excluding form idfp. Added to LeerRetiroBovedaX for the same
        /// form, it gives LeerRetiroBovedaXTotal when no form id is NULL.
        /// </summary>
        public decimal LeerRetiroBovedaXOtros(int idsucursal, int idterminal, int idcortex, int idfp)
        {
            string sqlx = "SELECT ";

            sqlx += "SUM(esd_cantidadm1) AS esd_cantidadm1 ";

            sqlx += "FROM cortesxretirosdedineroboveda ";

            sqlx += "WHERE esd_status = 1 ";
            sqlx += " AND esd_idsucursal = " + idsucursal.ToString();
            sqlx += " AND esd_idcortex = " + idcortex.ToString();
            sqlx += " AND esd_idformapago NOT IN(" + idfp.ToString() + ") ";
            if (idterminal > 0)
            {
                sqlx += " AND esd_idterminal = " + idterminal.ToString();
            }

            return ClassC.LeerDecimalNube(sqlx);
        }

        /// <summary>
        /// Unlike the grouped entry and withdrawal lists, this has no SUM or GROUP BY. It returns
        /// one row per vault withdrawal, so two withdrawals of 100 with the same form and motivo
        /// appear as two rows, and the caller must total them itself.
        /// </summary>
        public DataTable LeerRetiroBovedaXMostrar(int idsucursal, int idterminal, int idcortex)
        {
            string sqlx = "SELECT ";

            sqlx += "esd_cantidadm1, ";
            sqlx += "esd_idformapago, ";
            sqlx += "esd_formapago, ";
            sqlx += "esd_motivo ";

            sqlx += "FROM cortesxretirosdedineroboveda ";

            sqlx += "WHERE esd_status = 1 ";
            sqlx += " AND esd_idsucursal = " + idsucursal.ToString();
            sqlx += " AND esd_idcortex = " + idcortex.ToString();
            if (idterminal > 0)
            {
                sqlx += " AND esd_idterminal = " + idterminal.ToString();
            }

            return ClassC.LeerTablaNube(sqlx);
        }

        /// <summary>
        /// Year/month version of the ungrouped vault list; its rows come in no guaranteed order.
        /// </summary>
        public DataTable LeerRetiroBovedaXMostrar(int idsucursal, int idterminal, int anio, int mes)
        {
            string sqlx = "SELECT ";

            sqlx += "esd_cantidadm1, ";
            sqlx += "esd_idformapago, ";
            sqlx += "esd_formapago, ";
            sqlx += "esd_motivo ";

            sqlx += "FROM cortesxretirosdedineroboveda ";

            sqlx += "WHERE esd_status = 1 ";
            sqlx += " AND esd_idsucursal = " + idsucursal.ToString();
            sqlx += " AND YEAR(esd_fecha) = " + anio.ToString();
            if (idterminal > 0)
            {
                sqlx += " AND esd_idterminal = " + idterminal.ToString();
            }
            if (mes > 0)
            {
                sqlx += " AND MONTH(esd_fecha) = " + mes.ToString();
            }

            return ClassC.LeerTablaNube(sqlx);
        }

        /// <summary>
        /// Date-range version of the ungrouped vault list.
        /// </summary>
        public DataTable LeerRetiroBovedaXMostrar(int idsucursal, int idterminal, DateTime inicio, DateTime fin)
        {
            string sqlx = "SELECT ";

            sqlx += "esd_cantidadm1, ";
            sqlx += "esd_idformapago, ";
            sqlx += "esd_formapago, ";
            sqlx += "esd_motivo ";

            sqlx += "FROM cortesxretirosdedineroboveda ";

            sqlx += "WHERE esd_status = 1 ";
            sqlx += " AND esd_idsucursal = " + idsucursal.ToString();
            sqlx += " AND esd_fecha BETWEEN '" + inicio.ToString("yyyy-MM-dd") + "' ";
            sqlx += " AND '" + fin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            if (idterminal > 0)
            {
                sqlx += " AND esd_idterminal = " + idterminal.ToString();
            }

            return ClassC.LeerTablaNube(sqlx);
        }

        /// <summary>
        /// Full vault rows for a year or month, ordered by esd_fecha, of any status.
        /// </summary>
        public DataTable LeerRetiroBovedaXPorMes(int idsucursal, int idterminal, int anio, int mes)
        {
            string sqlx = "SELECT * ";

            sqlx += "FROM cortesxretirosdedineroboveda ";
            sqlx += "WHERE YEAR(esd_fecha) = " + anio.ToString();
            sqlx += " AND esd_idsucursal = " + idsucursal.ToString();
            if (idterminal > 0)
            {
                sqlx += " AND esd_idterminal = " + idterminal.ToString();
            }
            if (mes > 0)
            {
                sqlx += " AND MONTH(esd_fecha) = " + mes.ToString();
            }
            sqlx += " ORDER BY esd_fecha ASC";

            return ClassC.LeerTablaNube(sqlx);
        }

        /// <summary>
        /// Full vault rows of one cut in esd_id order, of any status.
        /// </summary>
        public DataTable LeerRetiroBovedaXDeCorteX(int idsucursal, int idterminal, int idcortex)
        {
            string sqlx = "SELECT * ";

            sqlx += "FROM cortesxretirosdedineroboveda ";
            sqlx += "WHERE esd_idcortex = " + idcortex.ToString();
            sqlx += " AND esd_idsucursal = " + idsucursal.ToString();
            if (idterminal > 0)
            {
                sqlx += " AND esd_idterminal = " + idterminal.ToString();
            }
            sqlx += " ORDER BY esd_id ASC";

            return ClassC.LeerTablaNube(sqlx);
        }

        /// <summary>
        /// Like LeerRetiroBovedaXDeCorteX, it lists a cut's vault rows with no status filter. Here
        /// the order is by esd_folio instead of esd_id.
        /// </summary>
        public DataTable LeerRetiroBovedaXTodos(int idsucursal, int idterminal, int idcortex)
        {
            string sqlx = "SELECT * ";

            sqlx += "FROM cortesxretirosdedineroboveda ";
            sqlx += "WHERE esd_idsucursal = " + idsucursal.ToString();
            sqlx += " AND esd_idcortex = " + idcortex.ToString();
            if (idterminal > 0)
            {
                sqlx += " AND esd_idterminal = " + idterminal.ToString();
            }
            sqlx += " ORDER BY esd_folio ASC";

            return ClassC.LeerTablaNube(sqlx);
        }
        #endregion

        #region "CORTES POR PAGOS A PROVEEDORES"

        /// <summary>
        /// Fetches one supplier payment by esd_id, branch and exact terminal, with no status
        /// filter.
        /// </summary>
        public DataTable LeerPagoaProveedorXSingle(int idsucursal, int idterminal, int IdPago)
        {
            string sqlx = "SELECT * ";

            sqlx += "FROM cortesxpagosaproveedores ";
            sqlx += "WHERE esd_id = " + IdPago.ToString();
            sqlx += " AND esd_idsucursal = " + idsucursal.ToString();
            sqlx += " AND esd_idterminal = " + idterminal.ToString();

            return ClassC.LeerTablaNube(sqlx);
        }

        /// <summary>
        /// Lists full supplier-payment rows in a date range, oldest first, of any status. The
        /// decimal overload below sums them per cut instead.
        /// </summary>
        public DataTable LeerPagoaProveedorX(int idsucursal, int idterminal, DateTime inicio, DateTime fin)
        {
            string sqlx = "SELECT * ";

            sqlx += "FROM cortesxpagosaproveedores ";
            sqlx += "WHERE esd_fecha BETWEEN '" + inicio.ToString("yyyy-MM-dd") + "' ";
            sqlx += "AND '" + fin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            sqlx += " AND esd_idsucursal = " + idsucursal.ToString();
            if (idterminal > 0)
            {
                sqlx += " AND esd_idterminal = " + idterminal.ToString();
            }
            sqlx += " ORDER BY esd_fecha ASC";

            return ClassC.LeerTablaNube(sqlx);
        }

        /// <summary>
        /// Sums a cut's status-1 supplier payments for one payment form. Rows of other forms or
        /// statuses add nothing.
        /// </summary>
        public decimal LeerPagoaProveedorX(int idsucursal, int idterminal, int idcortex, int idfp)
        {
            string sqlx = "SELECT ";

            sqlx += "SUM(esd_cantidadm1) AS esd_cantidadm1 ";

            sqlx += "FROM cortesxpagosaproveedores ";

            sqlx += "WHERE esd_status = 1 ";
            sqlx += " AND esd_idsucursal = " + idsucursal.ToString();
            sqlx += " AND esd_idcortex = " + idcortex.ToString();
            sqlx += " AND esd_idformapago = " + idfp.ToString();
            if (idterminal > 0)
            {
                sqlx += " AND esd_idterminal = " + idterminal.ToString();
            }

            return ClassC.LeerDecimalNube(sqlx);
        }

        #endregion
    }
}
