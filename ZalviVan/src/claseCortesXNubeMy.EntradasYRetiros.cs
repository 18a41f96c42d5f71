/*
 * Builds MySQL SELECT text for cash-cut records and passes it to ClassC.LeerTablaNubeMy when a row
 * set is wanted or to ClassC.LeerDecimalNubeMy when a single sum is wanted. The queries read
 * cortes2formapago joined to the cat33formadepago catalog, plus four tables that share esd_
 * columns: cortesxentradasdedinero, cortesxretirosdedinero, cortesxretirosdedineroboveda and
 * cortesxpagosaproveedores. Each table has a family of lookups. They select by one record id, by a
 * cut id, by a year with an optional month, or by an inclusive date range. They return full rows,
 * one SUM, or SUMs grouped by payment method and reason. An idterminal or mes of zero or less
 * drops that filter, and these methods read no fields, so calls can be made in any order.
 */
using System;
using System.Data;
using MySql.Data.MySqlClient;

namespace ZalviVan
{
    public partial class claseCortesXNubeMy
    {
        //Cortes a caja NUBEMY----------

        public DataTable LeerDAxMostrar(int idsucursal, int idterminal, int anio, int mes, int reembolso)
        {
            // Sums corf_cantidadm1 per payment method for one branch, one reembolso value and one
            // calendar year, and puts the catalog description of each payment method next to its
            // total.
            string myQry = "SELECT ";
            myQry = myQry + "SUM(corf_cantidadm1) AS corf_cantidadm1, ";
            myQry = myQry + "corf_idformapago, ";
            myQry = myQry + "cat_descripcioninterna ";
            myQry = myQry + "FROM cortes2formapago ";
            // The inner join keeps only rows whose corf_idformapago matches a cat_id in
            // cat33formadepago, so a row with an unknown payment id drops out of the totals
            // instead of appearing with an empty description.
            myQry = myQry + "INNER JOIN cat33formadepago ";
            myQry = myQry + "ON corf_idformapago = cat_id ";
            myQry = myQry + " WHERE corf_idsucursal = " + idsucursal;
            // reembolso is compared for equality, so each call covers one value and rows holding
            // any other value, including NULL, are left out.
            myQry = myQry + " AND corf_reembolso = " + reembolso;
            myQry = myQry + " AND YEAR(corf_fecha) = " + anio;

            // An idterminal of 0 or less skips this condition, and the sums then cover every
            // terminal of the branch.
            if (idterminal > 0)
            {
                myQry = myQry + " AND corf_idterminal = " + idterminal;
            }
            // A mes of 0 keeps the whole year. With mes = 3 only the third month of anio is
            // counted, and mes = 13 matches nothing because MONTH returns 1 to 12.
            if (mes > 0)
            {
                myQry = myQry + " AND MONTH(corf_fecha) = " + mes;
            }
            // The description must be grouped along with the id because it is selected
            // unaggregated; the result is one row per payment method.
            myQry = myQry + " GROUP BY ";
            myQry = myQry + " corf_idformapago, ";
            myQry = myQry + " cat_descripcioninterna";

            // The finished text goes to ClassC.LeerTablaNubeMy, and its return value is passed
            // back unchanged.
            return ClassC.LeerTablaNubeMy(myQry);
        }

        /// <summary>
        /// Gives the same per-payment-method totals as the year/month overload, but bounded by an
        /// inclusive date range instead of a calendar year.
        /// </summary>
        public DataTable LeerDAxMostrar(int idsucursal, int idterminal, DateTime inicio, DateTime fin, int reembolso)
        {
            string myQry = "SELECT ";
            myQry = myQry + "SUM(corf_cantidadm1) AS corf_cantidadm1, ";
            myQry = myQry + "corf_idformapago, ";
            myQry = myQry + "cat_descripcioninterna ";
            myQry = myQry + "FROM cortes2formapago ";
            myQry = myQry + "INNER JOIN cat33formadepago ";
            myQry = myQry + "ON corf_idformapago = cat_id ";
            myQry = myQry + " WHERE corf_idsucursal = " + idsucursal;
            myQry = myQry + " AND corf_reembolso = " + reembolso;
            // Both bounds are formatted as date only and compared with DATE(corf_fecha), so the
            // times in inicio and fin are ignored. A record at any hour of the fin day is
            // included, and if inicio is later than fin no row qualifies.
            myQry = myQry + " AND DATE(corf_fecha) >= '" + inicio.ToString("yyyy-MM-dd") + "' ";
            myQry = myQry + " AND DATE(corf_fecha) <= '" + fin.ToString("yyyy-MM-dd") + "' ";

            // As in the other overload, 0 or less keeps every terminal of the branch.
            if (idterminal > 0)
            {
                myQry = myQry + " AND corf_idterminal = " + idterminal;
            }
            myQry = myQry + " GROUP BY ";
            myQry = myQry + " corf_idformapago, ";
            myQry = myQry + " cat_descripcioninterna";

            return ClassC.LeerTablaNubeMy(myQry);
        }

        /// <summary>
        /// Returns every column of the rows in cortes2formapago for one branch and terminal that
        /// have corf_enviado = 0.
        /// </summary>
        public DataTable LeerDAxNoEnviadosACaja(int idsucursal, int idterminal)
        {
            string myQry = "SELECT * ";
            myQry = myQry + "FROM cortes2formapago ";
            myQry = myQry + "WHERE corf_enviado = 0 ";
            // Unlike most methods here, this terminal condition is unconditional, so idterminal =
            // 0 matches only rows stored with terminal 0, not all terminals.
            myQry = myQry + " AND corf_idsucursal = " + idsucursal;
            myQry = myQry + " AND corf_idterminal = " + idterminal;

            return ClassC.LeerTablaNubeMy(myQry);
        }

        /// <summary>
        /// This overload shares the name of the one above but has no corf_enviado condition. It
        /// returns every row of the given corf_idcortez for the branch and terminal, whether or not
        /// the row has been sent.
        /// </summary>
        public DataTable LeerDAxNoEnviadosACaja(int idsucursal, int idterminal, int idcortez)
        {
            string myQry = "SELECT * ";
            myQry = myQry + "FROM cortes2formapago ";
            myQry = myQry + "WHERE corf_idsucursal = " + idsucursal;
            myQry = myQry + " AND corf_idterminal = " + idterminal;
            myQry = myQry + " AND corf_idcortez = " + idcortez;

            return ClassC.LeerTablaNubeMy(myQry);
        }

        /// <summary>
        /// Fetches one money-entry row by esd_id. Branch and terminal must also match, so an id
        /// that belongs to another terminal gives an empty table. There is no esd_status condition,
        /// so the row comes back whatever its status.
        /// </summary>
        public DataTable LeerEntradaXSingle(int idsucursal, int idterminal, int IdEntrada)
        {
            string myQry = "SELECT * ";
            myQry = myQry + "FROM cortesxentradasdedinero ";

            myQry = myQry + "WHERE esd_id = " + IdEntrada;
            myQry = myQry + " AND esd_idsucursal = " + idsucursal;
            myQry = myQry + " AND esd_idterminal = " + idterminal;

            return ClassC.LeerTablaNubeMy(myQry);
        }


        /// <summary>
        /// Sums the money entries of one cut for a single payment method, counting only rows with
        /// esd_status = 1.
        /// </summary>
        public decimal LeerEntradaX(int idsucursal, int idterminal, int idcortex, int idfp)
        {
            // Over zero matching rows, SQL SUM yields NULL rather than 0. What the decimal result
            // is then depends on ClassC.LeerDecimalNubeMy.
            string myQry = "SELECT ";
            myQry = myQry + "SUM(esd_cantidadm1) AS esd_cantidadm1 ";
            myQry = myQry + "FROM cortesxentradasdedinero ";
            myQry = myQry + "WHERE esd_status = 1 ";
            myQry = myQry + " AND esd_idsucursal = " + idsucursal;
            myQry = myQry + " AND esd_idcortex = " + idcortex;
            // This result and LeerEntradaXOtros for the same idfp split LeerEntradaXTotal. For
            // example, 500 here and 200 there give a total of 700, as long as no counted row has a
            // NULL esd_idformapago.
            myQry = myQry + " AND esd_idformapago = " + idfp;

            if (idterminal > 0)
            {
                myQry = myQry + " AND esd_idterminal = " + idterminal;
            }


            return ClassC.LeerDecimalNubeMy(myQry);
        }

        /// <summary>
        /// Sums all entries of one cut with esd_status = 1 across every payment method.
        /// </summary>
        public decimal LeerEntradaXTotal(int idsucursal, int idterminal, int idcortex)
        {
            string myQry = "SELECT ";
            myQry = myQry + "SUM(esd_cantidadm1) AS esd_cantidadm1 ";
            myQry = myQry + "FROM cortesxentradasdedinero ";
            myQry = myQry + "WHERE esd_status = 1 ";
            myQry = myQry + " AND esd_idsucursal = " + idsucursal;
            myQry = myQry + " AND esd_idcortex = " + idcortex;

            if (idterminal > 0)
            {
                myQry = myQry + " AND esd_idterminal = " + idterminal;
            }

            return ClassC.LeerDecimalNubeMy(myQry);
        }

        /// <summary>
        /// In this overload the last two ints are year and month. LeerEntradaX also takes four
        /// ints, but there they mean cut id and payment method, so the argument order is easy to
        /// mix up.
        /// </summary>
        public decimal LeerEntradaXTotal(int idsucursal, int idterminal, int anio, int mes)
        {
            string myQry = "SELECT ";
            myQry = myQry + "SUM(esd_cantidadm1) AS esd_cantidadm1 ";
            myQry = myQry + "FROM cortesxentradasdedinero ";
            myQry = myQry + "WHERE esd_status = 1 ";
            myQry = myQry + " AND esd_idsucursal = " + idsucursal;
            myQry = myQry + " AND YEAR(esd_fecha) = " + anio;

            if (idterminal > 0)
            {
                myQry = myQry + " AND esd_idterminal = " + idterminal;
            }

            // With mes = 0 the sum covers the entire anio; any value from 1 to 12 narrows it to
            // that month.
            if (mes > 0)
            {
                myQry = myQry + " AND MONTH(esd_fecha) = " + mes;
            }

            return ClassC.LeerDecimalNubeMy(myQry);
        }

        /// <summary>
        /// Inclusive date-range version of the total; because of DATE(), entries made late on the
        /// fin day still count.
        /// </summary>
        public decimal LeerEntradaXTotal(int idsucursal, int idterminal, DateTime inicio, DateTime fin)
        {
            string myQry = "SELECT ";
            myQry = myQry + "SUM(esd_cantidadm1) AS esd_cantidadm1 ";
            myQry = myQry + "FROM cortesxentradasdedinero ";
            myQry = myQry + "WHERE esd_status = 1 ";
            myQry = myQry + " AND esd_idsucursal = " + idsucursal;
            myQry = myQry + " AND DATE(esd_fecha) >= '" + inicio.ToString("yyyy-MM-dd") + "' ";
            myQry = myQry + " AND DATE(esd_fecha) <= '" + fin.ToString("yyyy-MM-dd") + "' ";

            if (idterminal > 0)
            {
                myQry = myQry + " AND esd_idterminal = " + idterminal;
            }

            return ClassC.LeerDecimalNubeMy(myQry);
        }

        /// <summary>
        /// Sums the entries of one cut whose payment method is anything other than idfp.
        /// </summary>
        public decimal LeerEntradaXOtros(int idsucursal, int idterminal, int idcortex, int idfp)
        {
            string myQry = "SELECT ";
            myQry = myQry + "SUM(esd_cantidadm1) AS esd_cantidadm1 ";
            myQry = myQry + "FROM cortesxentradasdedinero ";
            myQry = myQry + "WHERE esd_status = 1 ";
            myQry = myQry + " AND esd_idsucursal = " + idsucursal;
            myQry = myQry + " AND esd_idcortex = " + idcortex;
            // NOT IN with a single value acts like <>. Under SQL NULL rules, a row with a NULL
            // esd_idformapago fails this test and is excluded too.
            myQry = myQry + " AND esd_idformapago NOT IN(" + idfp + ") ";

            if (idterminal > 0)
            {
                myQry = myQry + " AND esd_idterminal = " + idterminal;
            }

            return ClassC.LeerDecimalNubeMy(myQry);
        }

        /// <summary>
        /// Breaks a cut's entries into one summed row per distinct payment id, payment name and
        /// reason. Two entries paid the same way but with different esd_motivo values come back as
        /// two rows.
        /// </summary>
        public DataTable LeerEntradaXMostrar(int idsucursal, int idterminal, int idcortex)
        {
            string myQry = "SELECT ";
            myQry = myQry + "SUM(esd_cantidadm1) AS esd_cantidadm1, ";
            myQry = myQry + "esd_idformapago, ";
            myQry = myQry + "esd_formapago, ";
            myQry = myQry + "esd_motivo ";

            myQry = myQry + "FROM cortesxentradasdedinero ";
            myQry = myQry + "WHERE esd_status = 1 ";
            myQry = myQry + " AND esd_idsucursal = " + idsucursal;
            myQry = myQry + " AND esd_idcortex = " + idcortex;

            if (idterminal > 0)
            {
                myQry = myQry + " AND esd_idterminal = " + idterminal;
            }

            // All three unaggregated columns are grouped, so a change in payment name text alone
            // also splits a row.
            myQry = myQry + " GROUP BY ";
            myQry = myQry + " esd_idformapago, ";
            myQry = myQry + " esd_formapago, ";
            myQry = myQry + " esd_motivo ";

            return ClassC.LeerTablaNubeMy(myQry);
        }

        /// <summary>
        /// Year-with-optional-month version of the grouped breakdown of entries.
        /// </summary>
        public DataTable LeerEntradaXMostrar(int idsucursal, int idterminal, int anio, int mes)
        {
            string myQry = "SELECT ";
            myQry = myQry + "SUM(esd_cantidadm1) AS esd_cantidadm1, ";
            myQry = myQry + "esd_idformapago, ";
            myQry = myQry + "esd_formapago, ";
            myQry = myQry + "esd_motivo ";

            myQry = myQry + "FROM cortesxentradasdedinero ";
            myQry = myQry + "WHERE esd_status = 1 ";
            myQry = myQry + " AND esd_idsucursal = " + idsucursal;
            myQry = myQry + " AND YEAR(esd_fecha) = " + anio;


            if (idterminal > 0)
            {
                myQry = myQry + " AND esd_idterminal = " + idterminal;
            }

            if (mes > 0)
            {
                myQry = myQry + " AND MONTH(esd_fecha) = " + mes;
            }


            myQry = myQry + " GROUP BY ";
            myQry = myQry + " esd_idformapago, ";
            myQry = myQry + " esd_formapago, ";
            myQry = myQry + " esd_motivo ";

            return ClassC.LeerTablaNubeMy(myQry);
        }


        /// <summary>
        /// Date-range version of the grouped breakdown. Both ends are inclusive and compared by
        /// date only.
        /// </summary>
        public DataTable LeerEntradaXMostrar(int idsucursal, int idterminal, DateTime inicio, DateTime fin)
        {
            string myQry = "SELECT ";
            myQry = myQry + "SUM(esd_cantidadm1) AS esd_cantidadm1, ";
            myQry = myQry + "esd_idformapago, ";
            myQry = myQry + "esd_formapago, ";
            myQry = myQry + "esd_motivo ";

            myQry = myQry + "FROM cortesxentradasdedinero ";
            myQry = myQry + "WHERE esd_status = 1 ";
            myQry = myQry + " AND esd_idsucursal = " + idsucursal;
            myQry = myQry + " AND DATE(esd_fecha) >= '" + inicio.ToString("yyyy-MM-dd") + "' ";
            myQry = myQry + " AND DATE(esd_fecha) <= '" + fin.ToString("yyyy-MM-dd") + "' ";

            if (idterminal > 0)
            {
                myQry = myQry + " AND esd_idterminal = " + idterminal;
            }

            myQry = myQry + " GROUP BY ";
            myQry = myQry + " esd_idformapago, ";
            myQry = myQry + " esd_formapago, ";
            myQry = myQry + " esd_motivo ";

            return ClassC.LeerTablaNubeMy(myQry);
        }

        /// <summary>
        /// Lists every column of a branch's entries for a year, or for one month when mes &gt; 0.
        /// There is no esd_status condition, so rows of any status appear.
        /// </summary>
        public DataTable LeerEntradaXPorMes(int idsucursal, int idterminal, int anio, int mes)
        {
            string myQry = "SELECT * ";
            myQry = myQry + "FROM cortesxentradasdedinero ";

            myQry = myQry + "WHERE YEAR(esd_fecha) = " + anio;
            myQry = myQry + " AND esd_idsucursal = " + idsucursal;

            if (idterminal > 0)
            {
                myQry = myQry + " AND esd_idterminal = " + idterminal;
            }

            if (mes > 0)
            {
                myQry = myQry + " AND MONTH(esd_fecha) = " + mes;
            }

            // Rows are ordered oldest first. Rows with an equal esd_fecha have no defined order
            // among themselves.
            myQry = myQry + " ORDER BY esd_fecha ASC";

            return ClassC.LeerTablaNubeMy(myQry);
        }

        /// <summary>
        /// Returns all entries of one cut, in any status, in esd_id order.
        /// </summary>
        public DataTable LeerEntradaXDeCorteX(int idsucursal, int idterminal, int idcortex)
        {
            string myQry = "SELECT * ";
            myQry = myQry + "FROM cortesxentradasdedinero ";

            myQry = myQry + "WHERE esd_idcortex = " + idcortex;
            myQry = myQry + " AND esd_idsucursal = " + idsucursal;

            if (idterminal > 0)
            {
                myQry = myQry + " AND esd_idterminal = " + idterminal;
            }

            myQry = myQry + " ORDER BY esd_id ASC";

            return ClassC.LeerTablaNubeMy(myQry);
        }

        /// <summary>
        /// Fetches one withdrawal row by id. The terminal must match exactly, and the row is
        /// returned whatever its esd_status.
        /// </summary>
        public DataTable LeerRetiroXSingle(int idsucursal, int idterminal, int IdRetiro)
        {
            string myQry = "SELECT * ";
            myQry = myQry + "FROM cortesxretirosdedinero ";

            myQry = myQry + "WHERE esd_id = " + IdRetiro;
            myQry = myQry + " AND esd_idsucursal = " + idsucursal;
            myQry = myQry + " AND esd_idterminal = " + idterminal;

            return ClassC.LeerTablaNubeMy(myQry);
        }

        /// <summary>
        /// Sums the withdrawals of one cut for a single payment method, counting only rows with
        /// esd_status = 1. It mirrors LeerEntradaX but reads cortesxretirosdedinero.
        /// </summary>
        public decimal LeerRetiroX(int idsucursal, int idterminal, int idcortex, int idfp)
        {
            string myQry = "SELECT ";
            myQry = myQry + "SUM(esd_cantidadm1) AS esd_cantidadm1 ";
            myQry = myQry + "FROM cortesxretirosdedinero ";
            myQry = myQry + "WHERE esd_status = 1 ";
            myQry = myQry + " AND esd_idsucursal = " + idsucursal;
            myQry = myQry + " AND esd_idcortex = " + idcortex;
            myQry = myQry + " AND esd_idformapago = " + idfp;

            if (idterminal > 0)
            {
                myQry = myQry + " AND esd_idterminal = " + idterminal;
            }

            return ClassC.LeerDecimalNubeMy(myQry);
        }

        /// <summary>
        /// Sums every withdrawal of one cut with esd_status = 1. It equals LeerRetiroX plus
        /// LeerRetiroXOtros for any idfp, provided no counted row has a NULL payment id.
        /// </summary>
        public decimal LeerRetiroXTotal(int idsucursal, int idterminal, int idcortex)
        {
            string myQry = "SELECT ";
            myQry = myQry + "SUM(esd_cantidadm1) AS esd_cantidadm1 ";
            myQry = myQry + "FROM cortesxretirosdedinero ";
            myQry = myQry + "WHERE esd_status = 1 ";
            myQry = myQry + " AND esd_idsucursal = " + idsucursal;
            myQry = myQry + " AND esd_idcortex = " + idcortex;

            if (idterminal > 0)
            {
                myQry = myQry + " AND esd_idterminal = " + idterminal;
            }


            return ClassC.LeerDecimalNubeMy(myQry);
        }

        /// <summary>
        /// The last two ints here are year and month, not cut and payment method as in LeerRetiroX.
        /// </summary>
        public decimal LeerRetiroXTotal(int idsucursal, int idterminal, int anio, int mes)
        {
            string myQry = "SELECT ";
            myQry = myQry + "SUM(esd_cantidadm1) AS esd_cantidadm1 ";
            myQry = myQry + "FROM cortesxretirosdedinero ";
            myQry = myQry + "WHERE esd_status = 1 ";
            myQry = myQry + " AND esd_idsucursal = " + idsucursal;
            myQry = myQry + " AND YEAR(esd_fecha) = " + anio;

            if (idterminal > 0)
            {
                myQry = myQry + " AND esd_idterminal = " + idterminal;
            }

            // Any mes outside 1 to 12 other than 0 or below filters out every row, and the SUM
            // then comes back as NULL.
            if (mes > 0)
            {
                myQry = myQry + " AND MONTH(esd_fecha) = " + mes;
            }

            return ClassC.LeerDecimalNubeMy(myQry);
        }

        /// <summary>
        /// Withdrawal total over an inclusive date range; the time parts of inicio and fin have no
        /// effect.
        /// </summary>
        public decimal LeerRetiroXTotal(int idsucursal, int idterminal, DateTime inicio, DateTime fin)
        {
            string myQry = "SELECT ";
            myQry = myQry + "SUM(esd_cantidadm1) AS esd_cantidadm1 ";
            myQry = myQry + "FROM cortesxretirosdedinero ";
            myQry = myQry + "WHERE esd_status = 1 ";
            myQry = myQry + " AND esd_idsucursal = " + idsucursal;
            myQry = myQry + " AND DATE(esd_fecha) >= '" + inicio.ToString("yyyy-MM-dd") + "' ";
            myQry = myQry + " AND DATE(esd_fecha) <= '" + fin.ToString("yyyy-MM-dd") + "' ";

            if (idterminal > 0)
            {
                myQry = myQry + " AND esd_idterminal = " + idterminal;
            }


            return ClassC.LeerDecimalNubeMy(myQry);
        }

        /// <summary>
        /// Sums a cut's withdrawals whose payment method differs from idfp. Rows with a NULL
        /// payment id are excluded by the NOT IN test.
        /// </summary>
        public decimal LeerRetiroXOtros(int idsucursal, int idterminal, int idcortex, int idfp)
        {
            string myQry = "SELECT ";
            myQry = myQry + "SUM(esd_cantidadm1) AS esd_cantidadm1 ";
            myQry = myQry + "FROM cortesxretirosdedinero ";
            myQry = myQry + "WHERE esd_status = 1 ";
            myQry = myQry + " AND esd_idsucursal = " + idsucursal;
            myQry = myQry + " AND esd_idcortex = " + idcortex;
            myQry = myQry + " AND esd_idformapago NOT IN(" + idfp + ")";

            if (idterminal > 0)
            {
                myQry = myQry + " AND esd_idterminal = " + idterminal;
            }

            return ClassC.LeerDecimalNubeMy(myQry);
        }

        /// <summary>
        /// Grouped withdrawal totals for one cut, one row per payment id, payment name and reason.
        /// </summary>
        public DataTable LeerRetiroXMostrar(int idsucursal, int idterminal, int idcortex)
        {
            string myQry = "SELECT ";
            myQry = myQry + "SUM(esd_cantidadm1) AS esd_cantidadm1, ";
            myQry = myQry + "esd_idformapago, ";
            myQry = myQry + "esd_formapago, ";
            myQry = myQry + "esd_motivo ";

            myQry = myQry + "FROM cortesxretirosdedinero ";
            myQry = myQry + "WHERE esd_status = 1 ";
            myQry = myQry + " AND esd_idsucursal = " + idsucursal;
            myQry = myQry + " AND esd_idcortex = " + idcortex;

            if (idterminal > 0)
            {
                myQry = myQry + " AND esd_idterminal = " + idterminal;
            }

            myQry = myQry + " GROUP BY ";
            myQry = myQry + " esd_idformapago, ";
            myQry = myQry + " esd_formapago, ";
            myQry = myQry + " esd_motivo ";

            return ClassC.LeerTablaNubeMy(myQry);
        }

        /// <summary>
        /// Grouped withdrawal totals by year and optional month, counting only rows with esd_status
        /// = 1.
        /// </summary>
        public DataTable LeerRetiroXMostrar(int idsucursal, int idterminal, int anio, int mes)
        {
            string myQry = "SELECT ";
            myQry = myQry + "SUM(esd_cantidadm1) AS esd_cantidadm1, ";
            myQry = myQry + "esd_idformapago, ";
            myQry = myQry + "esd_formapago, ";
            myQry = myQry + "esd_motivo ";

            myQry = myQry + "FROM cortesxretirosdedinero ";
            myQry = myQry + "WHERE esd_status = 1 ";
            myQry = myQry + " AND esd_idsucursal = " + idsucursal;
            myQry = myQry + " AND YEAR(esd_fecha) = " + anio;

            if (idterminal > 0)
            {
                myQry = myQry + " AND esd_idterminal = " + idterminal;
            }

            if (mes > 0)
            {
                myQry = myQry + " AND MONTH(esd_fecha) = " + mes;
            }

            myQry = myQry + " GROUP BY ";
            myQry = myQry + " esd_idformapago, ";
            myQry = myQry + " esd_formapago, ";
            myQry = myQry + " esd_motivo ";

            return ClassC.LeerTablaNubeMy(myQry);
        }

        /// <summary>
        /// Grouped withdrawal totals over an inclusive date range.
        /// </summary>
        public DataTable LeerRetiroXMostrar(int idsucursal, int idterminal, DateTime inicio, DateTime fin)
        {
            string myQry = "SELECT ";
            myQry = myQry + "SUM(esd_cantidadm1) AS esd_cantidadm1, ";
            myQry = myQry + "esd_idformapago, ";
            myQry = myQry + "esd_formapago, ";
            myQry = myQry + "esd_motivo ";

            myQry = myQry + "FROM cortesxretirosdedinero ";
            myQry = myQry + "WHERE esd_status = 1 ";
            myQry = myQry + " AND esd_idsucursal = " + idsucursal;
            myQry = myQry + " AND DATE(esd_fecha) >= '" + inicio.ToString("yyyy-MM-dd") + "' ";
            myQry = myQry + " AND DATE(esd_fecha) <= '" + fin.ToString("yyyy-MM-dd") + "' ";

            if (idterminal > 0)
            {
                myQry = myQry + " AND esd_idterminal = " + idterminal;
            }

            myQry = myQry + " GROUP BY ";
            myQry = myQry + " esd_idformapago, ";
            myQry = myQry + " esd_formapago, ";
            myQry = myQry + " esd_motivo ";

            return ClassC.LeerTablaNubeMy(myQry);
        }

        /// <summary>
        /// Returns full withdrawal rows of one cut. Unlike LeerRetiroBovedaXTodos, it keeps the
        /// esd_status = 1 condition and has no ORDER BY, so the query does not fix the row order.
        /// </summary>
        public DataTable LeerRetiroXTodos(int idsucursal, int idterminal, int idcortex)
        {
            string myQry = "SELECT * ";
            myQry = myQry + "FROM cortesxretirosdedinero ";

            myQry = myQry + "WHERE esd_status = 1 ";
            myQry = myQry + " AND esd_idsucursal = " + idsucursal;
            myQry = myQry + " AND esd_idcortex = " + idcortex;

            if (idterminal > 0)
            {
                myQry = myQry + " AND esd_idterminal = " + idterminal;
            }


            return ClassC.LeerTablaNubeMy(myQry);
        }

        //Retiros de Boveda

        public DataTable LeerRetiroBovedaXSingle(int idsucursal, int idterminal, int IdRetiro)
        {
            // Fetches one vault-withdrawal row by id for the branch and terminal. No status
            // condition applies.
            string myQry = "SELECT * ";
            myQry = myQry + "FROM cortesxretirosdedineroboveda ";

            myQry = myQry + "WHERE esd_id = " + IdRetiro;
            myQry = myQry + " AND esd_idsucursal = " + idsucursal;
            myQry = myQry + " AND esd_idterminal = " + idterminal;

            return ClassC.LeerTablaNubeMy(myQry);
        }

        /// <summary>
        /// Returns full vault-withdrawal rows in an inclusive date range, in any status, oldest
        /// first. Its name matches the decimal overload below, which instead takes a cut id and a
        /// payment method and returns one sum.
        /// </summary>
        public DataTable LeerRetiroBovedaX(int idsucursal, int idterminal, DateTime inicio, DateTime fin)
        {
            string myQry = "SELECT * ";
            myQry = myQry + "FROM cortesxretirosdedineroboveda ";
            myQry = myQry + "WHERE DATE(esd_fecha) >= '" + inicio.ToString("yyyy-MM-dd") + "' ";
            myQry = myQry + "AND DATE(esd_fecha) <= '" + fin.ToString("yyyy-MM-dd") + "' ";
            myQry = myQry + " AND esd_idsucursal = " + idsucursal;

            if (idterminal > 0)
            {
                myQry = myQry + " AND esd_idterminal = " + idterminal;
            }


            myQry = myQry + " ORDER BY esd_fecha ASC";

            return ClassC.LeerTablaNubeMy(myQry);
        }

        /// <summary>
        /// Sums the vault withdrawals of one cut for one payment method, counting only rows with
        /// esd_status = 1.
        /// </summary>
        public decimal LeerRetiroBovedaX(int idsucursal, int idterminal, int idcortex, int idfp)
        {
            string myQry = "SELECT ";
            myQry = myQry + "SUM(esd_cantidadm1) AS esd_cantidadm1 ";
            myQry = myQry + "FROM cortesxretirosdedineroboveda ";
            myQry = myQry + "WHERE esd_status = 1 ";
            myQry = myQry + " AND esd_idsucursal = " + idsucursal;
            myQry = myQry + " AND esd_idcortex = " + idcortex;
            myQry = myQry + " AND esd_idformapago = " + idfp;

            if (idterminal > 0)
            {
                myQry = myQry + " AND esd_idterminal = " + idterminal;
            }

            return ClassC.LeerDecimalNubeMy(myQry);
        }

        /// <summary>
        /// Sums all vault withdrawals of one cut with esd_status = 1.
        /// </summary>
        public decimal LeerRetiroBovedaXTotal(int idsucursal, int idterminal, int idcortex)
        {
            string myQry = "SELECT ";
            myQry = myQry + "SUM(esd_cantidadm1) AS esd_cantidadm1 ";
            myQry = myQry + "FROM cortesxretirosdedineroboveda ";
            myQry = myQry + "WHERE esd_status = 1 ";
            myQry = myQry + " AND esd_idsucursal = " + idsucursal;
            myQry = myQry + " AND esd_idcortex = " + idcortex;

            if (idterminal > 0)
            {
                myQry = myQry + " AND esd_idterminal = " + idterminal;
            }

            return ClassC.LeerDecimalNubeMy(myQry);
        }

        /// <summary>
        /// Vault-withdrawal total for a year, or for one month when mes &gt; 0.
        /// </summary>
        public decimal LeerRetiroBovedaXTotal(int idsucursal, int idterminal, int anio, int mes)
        {
            string myQry = "SELECT ";
            myQry = myQry + "SUM(esd_cantidadm1) AS esd_cantidadm1 ";
            myQry = myQry + "FROM cortesxretirosdedineroboveda ";
            myQry = myQry + "WHERE esd_status = 1 ";
            myQry = myQry + " AND esd_idsucursal = " + idsucursal;
            myQry = myQry + " AND YEAR(esd_fecha) = " + anio;

            if (idterminal > 0)
            {
                myQry = myQry + " AND esd_idterminal = " + idterminal;
            }

            if (mes > 0)
            {
                myQry = myQry + " AND MONTH(esd_fecha) = " + mes;
            }

            return ClassC.LeerDecimalNubeMy(myQry);
        }

        /// <summary>
        /// Vault-withdrawal total over an inclusive date range compared by date only.
        /// </summary>
        public decimal LeerRetiroBovedaXTotal(int idsucursal, int idterminal, DateTime inicio, DateTime fin)
        {
            string myQry = "SELECT ";
            myQry = myQry + "SUM(esd_cantidadm1) AS esd_cantidadm1 ";
            myQry = myQry + "FROM cortesxretirosdedineroboveda ";
            myQry = myQry + "WHERE esd_status = 1 ";
            myQry = myQry + " AND esd_idsucursal = " + idsucursal;
            myQry = myQry + " AND DATE(esd_fecha) >= '" + inicio.ToString("yyyy-MM-dd") + "' ";
            myQry = myQry + " AND DATE(esd_fecha) <= '" + fin.ToString("yyyy-MM-dd") + "' ";

            if (idterminal > 0)
            {
                myQry = myQry + " AND esd_idterminal = " + idterminal;
            }

            return ClassC.LeerDecimalNubeMy(myQry);
        }

        /// <summary>
        /// Sums vault withdrawals of one cut in payment methods other than idfp. Together with
        /// LeerRetiroBovedaX for the same idfp it adds up to LeerRetiroBovedaXTotal when no counted
        /// row has a NULL payment id.
        /// </summary>
        public decimal LeerRetiroBovedaXOtros(int idsucursal, int idterminal, int idcortex, int idfp)
        {
            string myQry = "SELECT ";
            myQry = myQry + "SUM(esd_cantidadm1) AS esd_cantidadm1 ";
            myQry = myQry + "FROM cortesxretirosdedineroboveda ";
            myQry = myQry + "WHERE esd_status = 1 ";
            myQry = myQry + " AND esd_idsucursal = " + idsucursal;
            myQry = myQry + " AND esd_idcortex = " + idcortex;
            myQry = myQry + " AND esd_idformapago NOT IN(" + idfp + ") ";

            if (idterminal > 0)
            {
                myQry = myQry + " AND esd_idterminal = " + idterminal;
            }

            return ClassC.LeerDecimalNubeMy(myQry);
        }

        /// <summary>
        /// Grouped vault-withdrawal totals for one cut by payment id, payment name and reason.
        /// </summary>
        public DataTable LeerRetiroBovedaXMostrar(int idsucursal, int idterminal, int idcortex)
        {
            string myQry = "SELECT ";
            myQry = myQry + "SUM(esd_cantidadm1) AS esd_cantidadm1, ";
            myQry = myQry + "esd_idformapago, ";
            myQry = myQry + "esd_formapago, ";
            myQry = myQry + "esd_motivo ";

            myQry = myQry + "FROM cortesxretirosdedineroboveda ";
            myQry = myQry + "WHERE esd_status = 1 ";
            myQry = myQry + " AND esd_idsucursal = " + idsucursal;
            myQry = myQry + " AND esd_idcortex = " + idcortex;

            if (idterminal > 0)
            {
                myQry = myQry + " AND esd_idterminal = " + idterminal;
            }

            myQry = myQry + " GROUP BY ";
            myQry = myQry + " esd_idformapago, ";
            myQry = myQry + " esd_formapago, ";
            myQry = myQry + "esd_motivo ";

            return ClassC.LeerTablaNubeMy(myQry);
        }

        /// <summary>
        /// Grouped vault-withdrawal totals for a year, or for one month when mes &gt; 0.
        /// </summary>
        public DataTable LeerRetiroBovedaXMostrar(int idsucursal, int idterminal, int anio, int mes)
        {
            string myQry = "SELECT ";
            myQry = myQry + "SUM(esd_cantidadm1) AS esd_cantidadm1, ";
            myQry = myQry + "esd_idformapago, ";
            myQry = myQry + "esd_formapago, ";
            myQry = myQry + "esd_motivo ";

            myQry = myQry + "FROM cortesxretirosdedineroboveda ";
            myQry = myQry + "WHERE esd_status = 1 ";
            myQry = myQry + " AND esd_idsucursal = " + idsucursal;
            myQry = myQry + " AND YEAR(esd_fecha) = " + anio;

            if (idterminal > 0)
            {
                myQry = myQry + " AND esd_idterminal = " + idterminal;
            }

            if (mes > 0)
            {
                myQry = myQry + " AND MONTH(esd_fecha) = " + mes;
            }

            myQry = myQry + " GROUP BY ";
            myQry = myQry + " esd_idformapago, ";
            myQry = myQry + " esd_formapago, ";
            myQry = myQry + " esd_motivo ";

            return ClassC.LeerTablaNubeMy(myQry);
        }

        /// <summary>
        /// Grouped vault-withdrawal totals over an inclusive date range.
        /// </summary>
        public DataTable LeerRetiroBovedaXMostrar(int idsucursal, int idterminal, DateTime inicio, DateTime fin)
        {
            string myQry = "SELECT ";
            myQry = myQry + "SUM(esd_cantidadm1) AS esd_cantidadm1, ";
            myQry = myQry + "esd_idformapago, ";
            myQry = myQry + "esd_formapago, ";
            myQry = myQry + "esd_motivo ";

            myQry = myQry + "FROM cortesxretirosdedineroboveda ";
            myQry = myQry + "WHERE esd_status = 1 ";
            myQry = myQry + " AND esd_idsucursal = " + idsucursal;
            myQry = myQry + " AND DATE(esd_fecha) >= '" + inicio.ToString("yyyy-MM-dd") + "' ";
            myQry = myQry + " AND DATE(esd_fecha) <= '" + fin.ToString("yyyy-MM-dd") + "' ";

            if (idterminal > 0)
            {
                myQry = myQry + " AND esd_idterminal = " + idterminal;
            }

            myQry = myQry + " GROUP BY ";
            myQry = myQry + " esd_idformapago, ";
            myQry = myQry + " esd_formapago, ";
            myQry = myQry + " esd_motivo ";

            return ClassC.LeerTablaNubeMy(myQry);
        }

        /// <summary>
        /// Lists every column of a branch's vault withdrawals for a year or month, in any status,
        /// ordered by esd_fecha.
        /// </summary>
        public DataTable LeerRetiroBovedaXPorMes(int idsucursal, int idterminal, int anio, int mes)
        {
            string myQry = "SELECT * ";
            myQry = myQry + "FROM cortesxretirosdedineroboveda ";

            myQry = myQry + "WHERE YEAR(esd_fecha) = " + anio;
            myQry = myQry + " AND esd_idsucursal = " + idsucursal;

            if (idterminal > 0)
            {
                myQry = myQry + " AND esd_idterminal = " + idterminal;
            }

            if (mes > 0)
            {
                myQry = myQry + " AND MONTH(esd_fecha) = " + mes;
            }

            myQry = myQry + " ORDER BY esd_fecha ASC";

            return ClassC.LeerTablaNubeMy(myQry);
        }

        /// <summary>
        /// All vault withdrawals of one cut, in any status, in esd_id order.
        /// </summary>
        public DataTable LeerRetiroBovedaXDeCorteX(int idsucursal, int idterminal, int idcortex)
        {
            string myQry = "SELECT * ";
            myQry = myQry + "FROM cortesxretirosdedineroboveda ";

            myQry = myQry + "WHERE esd_idcortex = " + idcortex;
            myQry = myQry + " AND esd_idsucursal = " + idsucursal;

            if (idterminal > 0)
            {
                myQry = myQry + " AND esd_idterminal = " + idterminal;
            }

            myQry = myQry + " ORDER BY esd_id ASC";

            return ClassC.LeerTablaNubeMy(myQry);
        }

        /// <summary>
        /// All vault withdrawals of one cut with no esd_status condition. Unlike the other
        /// listings, it is ordered by esd_folio, so rows sharing a folio have no defined order.
        /// </summary>
        public DataTable LeerRetiroBovedaXTodos(int idsucursal, int idterminal, int idcortex)
        {
            string myQry = "SELECT * ";
            myQry = myQry + "FROM cortesxretirosdedineroboveda ";

            myQry = myQry + "WHERE esd_idsucursal = " + idsucursal;
            myQry = myQry + " AND esd_idcortex = " + idcortex;

            if (idterminal > 0)
            {
                myQry = myQry + " AND esd_idterminal = " + idterminal;
            }

            myQry = myQry + " ORDER BY esd_folio ASC";

            return ClassC.LeerTablaNubeMy(myQry);
        }

        //Pagos a Proveedores
        public DataTable LeerPagoaProveedorXSingle(int idsucursal, int idterminal, int IdPago)
        {
            // Fetches one supplier-payment row by id. Branch and terminal must both match, and any
            // status is returned.
            string myQry = "SELECT * ";
            myQry = myQry + "FROM cortesxpagosaproveedores ";

            myQry = myQry + "WHERE esd_id = " + IdPago;
            myQry = myQry + " AND esd_idsucursal = " + idsucursal;
            myQry = myQry + " AND esd_idterminal = " + idterminal;

            return ClassC.LeerTablaNubeMy(myQry);
        }

        /// <summary>
        /// Returns full supplier-payment rows in an inclusive date range, in any status, oldest
        /// first. The decimal overload of the same name takes a cut id and a payment method
        /// instead.
        /// </summary>
        public DataTable LeerPagoaProveedorX(int idsucursal, int idterminal, DateTime inicio, DateTime fin)
        {
            string myQry = "SELECT * ";
            myQry = myQry + "FROM cortesxpagosaproveedores ";
            myQry = myQry + "WHERE DATE(esd_fecha) >= '" + inicio.ToString("yyyy-MM-dd") + "' ";
            myQry = myQry + "AND DATE(esd_fecha) <= '" + fin.ToString("yyyy-MM-dd") + "' ";
            myQry = myQry + " AND esd_idsucursal = " + idsucursal;

            if (idterminal > 0)
            {
                myQry = myQry + " AND esd_idterminal = " + idterminal;
            }


            myQry = myQry + " ORDER BY esd_fecha ASC";

            return ClassC.LeerTablaNubeMy(myQry);
        }

        /// <summary>
        /// Sums the supplier payments of one cut for a single payment method, counting only rows
        /// with esd_status = 1.
        /// </summary>
        public decimal LeerPagoaProveedorX(int idsucursal, int idterminal, int idcortex, int idfp)
        {
            string myQry = "SELECT ";
            myQry = myQry + "SUM(esd_cantidadm1) AS esd_cantidadm1 ";
            myQry = myQry + "FROM cortesxpagosaproveedores ";
            myQry = myQry + "WHERE esd_status = 1 ";
            myQry = myQry + " AND esd_idsucursal = " + idsucursal;
            myQry = myQry + " AND esd_idcortex = " + idcortex;
            myQry = myQry + " AND esd_idformapago = " + idfp;

            if (idterminal > 0)
            {
                myQry = myQry + " AND esd_idterminal = " + idterminal;
            }

            return ClassC.LeerDecimalNubeMy(myQry);
        }

        /// <summary>
        /// Sums all supplier payments of one cut with esd_status = 1 across payment methods.
        /// </summary>
        public decimal LeerPagoaProveedorXTotal(int idsucursal, int idterminal, int idcortex)
        {
            string myQry = "SELECT ";
            myQry = myQry + "SUM(esd_cantidadm1) AS esd_cantidadm1 ";
            myQry = myQry + "FROM cortesxpagosaproveedores ";
            myQry = myQry + "WHERE esd_status = 1 ";
            myQry = myQry + " AND esd_idsucursal = " + idsucursal;
            myQry = myQry + " AND esd_idcortex = " + idcortex;

            if (idterminal > 0)
            {
                myQry = myQry + " AND esd_idterminal = " + idterminal;
            }

            return ClassC.LeerDecimalNubeMy(myQry);
        }

        /// <summary>
        /// Supplier-payment total for a year, or for one month when mes &gt; 0. An idterminal of 0
        /// or less covers every terminal of the branch.
        /// </summary>
        public decimal LeerPagoaProveedorXTotal(int idsucursal, int idterminal, int anio, int mes)
        {
            string myQry = "SELECT ";
            myQry = myQry + "SUM(esd_cantidadm1) AS esd_cantidadm1 ";
            myQry = myQry + "FROM cortesxpagosaproveedores ";
            myQry = myQry + "WHERE esd_status = 1 ";
            myQry = myQry + " AND esd_idsucursal = " + idsucursal;
            myQry = myQry + " AND YEAR(esd_fecha) = " + anio;

            if (idterminal > 0)
            {
                myQry = myQry + " AND esd_idterminal = " + idterminal;
            }

            if (mes > 0)
            {
                myQry = myQry + " AND MONTH(esd_fecha) = " + mes;
            }

            return ClassC.LeerDecimalNubeMy(myQry);
        }
    }
}
