/*
 * Builds SQL SELECT text that sums payment amounts from the cortesformapago, cortes1formapago and
 * cortes2formapago tables, and runs it through ClassC.LeerDecimalNubeMy for a single decimal or
 * ClassC.LeerTablaNubeMy for a grouped DataTable. Every query is filtered by branch and by one of
 * three period selectors: a cut id, a year with an optional month, or an inclusive day range. An
 * idterminal of zero or less drops the terminal filter, so the figure covers all of the branch's
 * terminals. The three LeerFormaPagoXTotalBase overloads only return the query text, and the
 * Credito, Apartado, Domicilio, Afavor, Credencial, Boleto and Deposito wrappers execute it
 * unchanged. Math.Abs is applied only in the Contado methods; the rest return the signed sum as
 * read.
 */
using System;
using System.Data;

namespace ZalviVan
{
    public partial class claseCortesXNubeMy
    {
        #region //Leer

        /// <summary>
        /// Sums only positive corf_cantidadm1 rows over an inclusive day range for a branch,
        /// leaving out the seven corf_idformapago values in the NOT IN list. Negative rows never
        /// lower this total.
        /// </summary>
        public decimal LeerFormaPagoContadoXTotalPositivo(int idsucursal, int idterminal, DateTime inicio, DateTime fin)
        {
            string query = "SELECT ";
            query += "SUM(corf_cantidadm1) AS corf_cantidadm1 ";
            query += "FROM cortesformapago ";
            // Because only amounts above zero are summed, any rows the query does match give a sum
            // that cannot be negative.
            query += "WHERE corf_cantidadm1 > 0 ";
            // The same seven-id exclusion list also appears in the net Contado totals by cut, by
            // year and by day range. Changing it here alone would make this total disagree with
            // those.
            query += " AND corf_idformapago NOT IN(9001,9002,9003,9004,9005,9006,9007)";
            query += " AND corf_idsucursal = " + idsucursal.ToString();
            // DATE() drops the time part of corf_fecha, and the two bounds use >= and <=, so rows
            // from any hour of the start day and of the end day are included. The yyyy-MM-dd
            // format also discards any time part of inicio and fin.
            query += " AND DATE(corf_fecha) >= '" + inicio.ToString("yyyy-MM-dd") + "' ";
            query += " AND DATE(corf_fecha) <= '" + fin.ToString("yyyy-MM-dd") + "' ";
            // For example, idterminal 0 sums every terminal of the branch, while idterminal 3 adds
            // a condition that keeps only terminal 3.
            if (idterminal > 0)
            {
                query += " AND corf_idterminal = " + idterminal.ToString();
            }
            return Math.Abs(ClassC.LeerDecimalNubeMy(query));
        }

        /// <summary>
        /// Sums positive amounts of one form of payment, idfp, inside one cut (corf_idcortex) of a
        /// branch. No exclusion list is used because a single id is matched exactly.
        /// </summary>
        public decimal LeerFPContadoXTotalPositivo(int idsucursal, int idterminal, int idcortex, int idfp)
        {
            string query = "SELECT ";
            query += "SUM(corf_cantidadm1) AS corf_cantidadm1 ";
            query += "FROM cortesformapago ";
            query += "WHERE corf_cantidadm1 > 0 ";
            query += " AND corf_idformapago = " + idfp.ToString();
            query += " AND corf_idcortex = " + idcortex.ToString();
            query += " AND corf_idsucursal = " + idsucursal.ToString();
            if (idterminal > 0)
            {
                query += " AND corf_idterminal = " + idterminal.ToString();
            }
            return Math.Abs(ClassC.LeerDecimalNubeMy(query));
        }

        /// <summary>
        /// Year/month variant: anio is always applied. A mes of zero or less sums the whole year,
        /// and mes 1 to 12 narrows the sum to that month.
        /// </summary>
        public decimal LeerFPContadoXTotalPositivo(int idsucursal, int idterminal, int anio, int mes, int idfp)
        {
            string query = "SELECT ";
            query += "SUM(corf_cantidadm1) AS corf_cantidadm1 ";
            query += "FROM cortesformapago ";
            query += "WHERE corf_cantidadm1 > 0 ";
            query += " AND corf_idformapago = " + idfp.ToString();
            query += " AND corf_idsucursal = " + idsucursal.ToString();
            query += " AND YEAR(corf_fecha) = " + anio.ToString();
            if (idterminal > 0)
            {
                query += " AND corf_idterminal = " + idterminal.ToString();
            }
            // MONTH() is combined with the YEAR() condition above. So mes = 5 matches only month-5
            // rows of year anio, not that month in other years.
            if (mes > 0)
            {
                query += " AND MONTH(corf_fecha) = " + mes.ToString();
            }
            return Math.Abs(ClassC.LeerDecimalNubeMy(query));
        }

        /// <summary>
        /// Same filters as the day-range Contado total, except that it matches one idfp instead of
        /// every id outside the exclusion list.
        /// </summary>
        public decimal LeerFormaPagoContadoXTotalPositivo(int idsucursal, int idterminal, DateTime inicio, DateTime fin, int idfp)
        {
            string query = "SELECT ";
            query += "SUM(corf_cantidadm1) AS corf_cantidadm1 ";
            query += "FROM cortesformapago ";
            query += "WHERE corf_cantidadm1 > 0 ";
            query += " AND corf_idformapago = " + idfp.ToString();
            query += " AND corf_idsucursal = " + idsucursal.ToString();
            query += " AND DATE(corf_fecha) >= '" + inicio.ToString("yyyy-MM-dd") + "' ";
            query += " AND DATE(corf_fecha) <= '" + fin.ToString("yyyy-MM-dd") + "' ";
            if (idterminal > 0)
            {
                query += " AND corf_idterminal = " + idterminal.ToString();
            }
            return Math.Abs(ClassC.LeerDecimalNubeMy(query));
        }

        /// <summary>
        /// Net total of a cut with no positive-amount filter, so negative rows offset positive
        /// ones. Math.Abs then returns the magnitude. Rows of 100 and -30 give 70; rows of 20 and
        /// -50 sum to -30 and are returned as 30, so the sign of the net is lost.
        /// </summary>
        public decimal LeerFormaPagoContadoXTotal(int idsucursal, int idterminal, int idcortex)
        {
            string query = "SELECT ";
            query += "SUM(corf_cantidadm1) AS corf_cantidadm1 ";
            query += "FROM cortesformapago ";
            query += "WHERE corf_idcortex = " + idcortex.ToString();
            query += " AND corf_idformapago NOT IN(9001,9002,9003,9004,9005,9006,9007) ";
            query += " AND corf_idsucursal = " + idsucursal.ToString();
            if (idterminal > 0)
            {
                query += " AND corf_idterminal = " + idterminal.ToString();
            }
            // Unlike the positive-only methods, Math.Abs can change the result here, because the
            // sum may be negative.
            return Math.Abs(ClassC.LeerDecimalNubeMy(query));
        }

        /// <summary>
        /// Year/month variant of the net total. Every condition after WHERE begins with AND, so the
        /// optional month and terminal clauses can be appended in any order.
        /// </summary>
        public decimal LeerFormaPagoContadoXTotal(int idsucursal, int idterminal, int anio, int mes)
        {
            string query = "SELECT ";
            query += "SUM(corf_cantidadm1) AS corf_cantidadm1 ";
            query += "FROM cortesformapago ";
            query += "WHERE corf_idformapago NOT IN(9001,9002,9003,9004,9005,9006,9007) ";
            query += " AND YEAR(corf_fecha) = " + anio.ToString();
            if (mes > 0)
            {
                query += " AND MONTH(corf_fecha) = " + mes.ToString();
            }
            query += " AND corf_idsucursal = " + idsucursal.ToString();
            if (idterminal > 0)
            {
                query += " AND corf_idterminal = " + idterminal.ToString();
            }
            return Math.Abs(ClassC.LeerDecimalNubeMy(query));
        }

        /// <summary>
        /// Day-range variant of the net total: excluded ids are skipped, both end days are
        /// inclusive, and the signed sum is turned positive by Math.Abs.
        /// </summary>
        public decimal LeerFormaPagoContadoXTotal(int idsucursal, int idterminal, DateTime inicio, DateTime fin)
        {
            string query = "SELECT ";
            query += "SUM(corf_cantidadm1) AS corf_cantidadm1 ";
            query += "FROM cortesformapago ";
            query += "WHERE corf_idformapago NOT IN(9001,9002,9003,9004,9005,9006,9007) ";
            query += " AND DATE(corf_fecha) >= '" + inicio.ToString("yyyy-MM-dd") + "' ";
            query += " AND DATE(corf_fecha) <= '" + fin.ToString("yyyy-MM-dd") + "' ";
            query += " AND corf_idsucursal = " + idsucursal.ToString();
            if (idterminal > 0)
            {
                query += " AND corf_idterminal = " + idterminal.ToString();
            }
            return Math.Abs(ClassC.LeerDecimalNubeMy(query));
        }

        /// <summary>
        /// Unlike the other Contado methods, this one sums corf_cantidad instead of corf_cantidadm1
        /// and also matches corf_idmoneda. The positive filter therefore applies to corf_cantidad,
        /// and rows in other corf_idmoneda values are left out.
        /// </summary>
        public decimal LeerFPContadoXTotPosMoneda(int idsucursal, int idterminal, int idcortex, int idfp, int idmoneda)
        {
            string query = "SELECT ";
            query += "SUM(corf_cantidad) AS corf_cantidad ";
            query += "FROM cortesformapago ";
            // The sign test is on corf_cantidad, the column being summed, so a row is kept or
            // dropped by that column's value, not by corf_cantidadm1.
            query += "WHERE corf_cantidad > 0 ";
            query += " AND corf_idformapago = " + idfp.ToString();
            query += " AND corf_idcortex = " + idcortex.ToString();
            query += " AND corf_idsucursal = " + idsucursal.ToString();
            query += " AND corf_idmoneda = " + idmoneda.ToString();
            if (idterminal > 0)
            {
                query += " AND corf_idterminal = " + idterminal.ToString();
            }
            return Math.Abs(ClassC.LeerDecimalNubeMy(query));
        }


        /// <summary>
        /// Returns SQL text instead of running it, so every ...XTotal wrapper shares one set of
        /// filters. The query sums all corf_cantidadm1 rows of one idfp in a cut, with no sign
        /// filter.
        /// </summary>
        public string LeerFormaPagoXTotalBase(int idsucursal, int idterminal, int idcortex, int idfp)
        {
            string query = "SELECT ";
            query += "SUM(corf_cantidadm1) AS corf_cantidadm1 ";
            query += "FROM cortesformapago ";
            query += "WHERE corf_idcortex = " + idcortex.ToString();
            query += " AND corf_idformapago = " + idfp.ToString();
            query += " AND corf_idsucursal = " + idsucursal.ToString();
            if (idterminal > 0)
            {
                query += " AND corf_idterminal = " + idterminal.ToString();
            }
            // The text ends with a WHERE condition and has no terminator, so a caller could still
            // append further AND clauses before running it.
            return query;
        }

        /// <summary>
        /// Year/month form of the query builder. It follows the same month rule as elsewhere: mes
        /// of zero or less means the whole year anio.
        /// </summary>
        public string LeerFormaPagoXTotalBase(int idsucursal, int idterminal, int anio, int mes, int idfp)
        {
            string query = "SELECT ";
            query += "SUM(corf_cantidadm1) AS corf_cantidadm1 ";
            query += "FROM cortesformapago ";
            query += "WHERE corf_idformapago = " + idfp.ToString();
            query += " AND corf_idsucursal = " + idsucursal.ToString();
            query += " AND YEAR(corf_fecha) = " + anio.ToString();
            if (idterminal > 0)
            {
                query += " AND corf_idterminal = " + idterminal.ToString();
            }
            if (mes > 0)
            {
                query += " AND MONTH(corf_fecha) = " + mes.ToString();
            }
            return query;
        }

        /// <summary>
        /// Day-range form of the query builder, using the same inclusive DATE() bounds as the other
        /// day-range methods.
        /// </summary>
        public string LeerFormaPagoXTotalBase(int idsucursal, int idterminal, DateTime inicio, DateTime fin, int idfp)
        {
            string query = "SELECT ";
            query += "SUM(corf_cantidadm1) AS corf_cantidadm1 ";
            query += "FROM cortesformapago ";
            query += "WHERE corf_idformapago = " + idfp.ToString();
            query += " AND corf_idsucursal = " + idsucursal.ToString();
            query += " AND DATE(corf_fecha) >= '" + inicio.ToString("yyyy-MM-dd") + "' ";
            query += " AND DATE(corf_fecha) <= '" + fin.ToString("yyyy-MM-dd") + "' ";
            if (idterminal > 0)
            {
                query += " AND corf_idterminal = " + idterminal.ToString();
            }
            return query;
        }



        /// <summary>
        /// This wrapper and every ...XTotal wrapper below run the matching LeerFormaPagoXTotalBase
        /// query as is and return the signed sum without Math.Abs. They differ only in name, so the
        /// figure each reports depends entirely on the idfp the caller passes.
        /// </summary>
        public decimal LeerFormaPagoCreditoXTotal(int idsucursal, int idterminal, int idcortex, int idfp)
        {
            string query = LeerFormaPagoXTotalBase(idsucursal, idterminal, idcortex, idfp);
            return ClassC.LeerDecimalNubeMy(query);
        }

        /// <summary>
        /// Year/month form: a mes of zero or less passed through to the builder sums the whole
        /// year.
        /// </summary>
        public decimal LeerFormaPagoCreditoXTotal(int idsucursal, int idterminal, int anio, int mes, int idfp)
        {
            string query = LeerFormaPagoXTotalBase(idsucursal, idterminal, anio, mes, idfp);
            return ClassC.LeerDecimalNubeMy(query);
        }

        /// <summary>
        /// Day-range form: inicio and fin are inclusive whole days once the builder formats them.
        /// </summary>
        public decimal LeerFormaPagoCreditoXTotal(int idsucursal, int idterminal, DateTime inicio, DateTime fin, int idfp)
        {
            string query = LeerFormaPagoXTotalBase(idsucursal, idterminal, inicio, fin, idfp);
            return ClassC.LeerDecimalNubeMy(query);
        }

        /// <summary>
        /// Runs the same query as the Credito wrapper, so equal arguments give an equal result.
        /// </summary>
        public decimal LeerFormaPagoApartadoXTotal(int idsucursal, int idterminal, int idcortex, int idfp)
        {
            string query = LeerFormaPagoXTotalBase(idsucursal, idterminal, idcortex, idfp);
            return ClassC.LeerDecimalNubeMy(query);
        }

        public decimal LeerFormaPagoApartadoXTotal(int idsucursal, int idterminal, int anio, int mes, int idfp)
        {
            string query = LeerFormaPagoXTotalBase(idsucursal, idterminal, anio, mes, idfp);
            return ClassC.LeerDecimalNubeMy(query);
        }

        public decimal LeerFormaPagoApartadoXTotal(int idsucursal, int idterminal, DateTime inicio, DateTime fin, int idfp)
        {
            string query = LeerFormaPagoXTotalBase(idsucursal, idterminal, inicio, fin, idfp);
            return ClassC.LeerDecimalNubeMy(query);
        }

        /// <summary>
        /// Same query as the other cut-based wrappers. A negative net for the idfp is returned as
        /// negative.
        /// </summary>
        public decimal LeerFormaPagoDomicilioXTotal(int idsucursal, int idterminal, int idcortex, int idfp)
        {
            string query = LeerFormaPagoXTotalBase(idsucursal, idterminal, idcortex, idfp);
            return ClassC.LeerDecimalNubeMy(query);
        }

        public decimal LeerFormaPagoDomicilioXTotal(int idsucursal, int idterminal, int anio, int mes, int idfp)
        {
            string query = LeerFormaPagoXTotalBase(idsucursal, idterminal, anio, mes, idfp);
            return ClassC.LeerDecimalNubeMy(query);
        }

        public decimal LeerFormaPagoDomicilioXTotal(int idsucursal, int idterminal, DateTime inicio, DateTime fin, int idfp)
        {
            string query = LeerFormaPagoXTotalBase(idsucursal, idterminal, inicio, fin, idfp);
            return ClassC.LeerDecimalNubeMy(query);
        }

        /// <summary>
        /// Same query as the other cut-based wrappers, distinguished only by the idfp supplied.
        /// </summary>
        public decimal LeerFormaPagoAfavorXTotal(int idsucursal, int idterminal, int idcortex, int idfp)
        {
            string query = LeerFormaPagoXTotalBase(idsucursal, idterminal, idcortex, idfp);
            return ClassC.LeerDecimalNubeMy(query);
        }

        public decimal LeerFormaPagoAfavorXTotal(int idsucursal, int idterminal, int anio, int mes, int idfp)
        {
            string query = LeerFormaPagoXTotalBase(idsucursal, idterminal, anio, mes, idfp);
            return ClassC.LeerDecimalNubeMy(query);
        }

        public decimal LeerFormaPagoAfavorXTotal(int idsucursal, int idterminal, DateTime inicio, DateTime fin, int idfp)
        {
            string query = LeerFormaPagoXTotalBase(idsucursal, idterminal, inicio, fin, idfp);
            return ClassC.LeerDecimalNubeMy(query);
        }

        /// <summary>
        /// Same query as the other cut-based wrappers. An idterminal of zero or less covers the
        /// whole branch.
        /// </summary>
        public decimal LeerFormaPagoCredencialXTotal(int idsucursal, int idterminal, int idcortex, int idfp)
        {
            string query = LeerFormaPagoXTotalBase(idsucursal, idterminal, idcortex, idfp);
            return ClassC.LeerDecimalNubeMy(query);
        }

        public decimal LeerFormaPagoCredencialXTotal(int idsucursal, int idterminal, int anio, int mes, int idfp)
        {
            string query = LeerFormaPagoXTotalBase(idsucursal, idterminal, anio, mes, idfp);
            return ClassC.LeerDecimalNubeMy(query);
        }

        public decimal LeerFormaPagoCredencialXTotal(int idsucursal, int idterminal, DateTime inicio, DateTime fin, int idfp)
        {
            string query = LeerFormaPagoXTotalBase(idsucursal, idterminal, inicio, fin, idfp);
            return ClassC.LeerDecimalNubeMy(query);
        }

        /// <summary>
        /// Same query as the other cut-based wrappers, built by the cut overload of
        /// LeerFormaPagoXTotalBase.
        /// </summary>
        public decimal LeerFormaPagoBoletoXTotal(int idsucursal, int idterminal, int idcortex, int idfp)
        {
            string query = LeerFormaPagoXTotalBase(idsucursal, idterminal, idcortex, idfp);
            return ClassC.LeerDecimalNubeMy(query);
        }

        public decimal LeerFormaPagoBoletoXTotal(int idsucursal, int idterminal, int anio, int mes, int idfp)
        {
            string query = LeerFormaPagoXTotalBase(idsucursal, idterminal, anio, mes, idfp);
            return ClassC.LeerDecimalNubeMy(query);
        }

        public decimal LeerFormaPagoBoletoXTotal(int idsucursal, int idterminal, DateTime inicio, DateTime fin, int idfp)
        {
            string query = LeerFormaPagoXTotalBase(idsucursal, idterminal, inicio, fin, idfp);
            return ClassC.LeerDecimalNubeMy(query);
        }

        /// <summary>
        /// Same query as the other cut-based wrappers. The returned sum keeps its sign.
        /// </summary>
        public decimal LeerFormaPagoDepositoXTotal(int idsucursal, int idterminal, int idcortex, int idfp)
        {
            string query = LeerFormaPagoXTotalBase(idsucursal, idterminal, idcortex, idfp);
            return ClassC.LeerDecimalNubeMy(query);
        }

        public decimal LeerFormaPagoDepositoXTotal(int idsucursal, int idterminal, int anio, int mes, int idfp)
        {
            string query = LeerFormaPagoXTotalBase(idsucursal, idterminal, anio, mes, idfp);
            return ClassC.LeerDecimalNubeMy(query);
        }

        public decimal LeerFormaPagoDepositoXTotal(int idsucursal, int idterminal, DateTime inicio, DateTime fin, int idfp)
        {
            string query = LeerFormaPagoXTotalBase(idsucursal, idterminal, inicio, fin, idfp);
            return ClassC.LeerDecimalNubeMy(query);
        }


        /// <summary>
        /// Reads cortes1formapago instead of cortesformapago. It sums corf_cantidadm1 for a cut,
        /// with corf_reembolso matched exactly to the integer passed. There is no sign filter and
        /// no Math.Abs, so the signed total is returned.
        /// </summary>
        public decimal LeerCRxTotal(int idsucursal, int idterminal, int idcortex, int reembolso)
        {
            string query = "SELECT ";
            query += "SUM(corf_cantidadm1) AS corf_cantidadm1 ";
            query += "FROM cortes1formapago ";
            query += "WHERE corf_idsucursal = " + idsucursal.ToString();
            query += " AND corf_idcortex = " + idcortex.ToString();
            query += " AND corf_reembolso = " + reembolso.ToString();
            if (idterminal > 0)
            {
                query += " AND corf_idterminal = " + idterminal.ToString();
            }
            return ClassC.LeerDecimalNubeMy(query);
        }

        /// <summary>
        /// Year/month variant of the cortes1formapago total. The anio condition always applies, and
        /// the month is added only when mes is above zero.
        /// </summary>
        public decimal LeerCRxTotal(int idsucursal, int idterminal, int anio, int mes, int reembolso)
        {
            string query = "SELECT ";
            query += "SUM(corf_cantidadm1) AS corf_cantidadm1 ";
            query += "FROM cortes1formapago ";
            query += "WHERE corf_idsucursal = " + idsucursal.ToString();
            query += " AND corf_reembolso = " + reembolso.ToString();
            query += " AND YEAR(corf_fecha) = " + anio.ToString();
            if (idterminal > 0)
            {
                query += " AND corf_idterminal = " + idterminal.ToString();
            }
            if (mes > 0)
            {
                query += " AND MONTH(corf_fecha) = " + mes.ToString();
            }
            return ClassC.LeerDecimalNubeMy(query);
        }

        /// <summary>
        /// Day-range variant. The corf_reembolso match and the inclusive DATE() bounds are combined
        /// with AND.
        /// </summary>
        public decimal LeerCRxTotal(int idsucursal, int idterminal, DateTime inicio, DateTime fin, int reembolso)
        {
            string query = "SELECT ";
            query += "SUM(corf_cantidadm1) AS corf_cantidadm1 ";
            query += "FROM cortes1formapago ";
            query += "WHERE corf_idsucursal = " + idsucursal.ToString();
            query += " AND corf_reembolso = " + reembolso.ToString();
            query += " AND DATE(corf_fecha) >= '" + inicio.ToString("yyyy-MM-dd") + "' ";
            query += " AND DATE(corf_fecha) <= '" + fin.ToString("yyyy-MM-dd") + "' ";
            if (idterminal > 0)
            {
                query += " AND corf_idterminal = " + idterminal.ToString();
            }
            return ClassC.LeerDecimalNubeMy(query);
        }

        /// <summary>
        /// Builds the same conditions as the cut overload of LeerCRx, in a different order, so
        /// equal values give equal sums. Note that the argument order differs: here reembolso comes
        /// before idformapago, while LeerCRx takes idfp before reembolso. Swapping them silently
        /// filters the wrong columns.
        /// </summary>
        public decimal LeerCRxTotalArqueo(int idsucursal, int idterminal, int idcortex, int reembolso, int idformapago)
        {
            string query = "SELECT ";
            query += "SUM(corf_cantidadm1) AS corf_cantidadm1 ";
            query += "FROM cortes1formapago ";
            query += "WHERE corf_idformapago = " + idformapago.ToString();
            query += " AND corf_idsucursal = " + idsucursal.ToString();
            query += " AND corf_idcortex = " + idcortex.ToString();
            query += " AND corf_reembolso = " + reembolso.ToString();
            if (idterminal > 0)
            {
                query += " AND corf_idterminal = " + idterminal.ToString();
            }
            return ClassC.LeerDecimalNubeMy(query);
        }

        /// <summary>
        /// Per-form-of-payment total from cortes1formapago for one cut and one corf_reembolso
        /// value, with its sign kept.
        /// </summary>
        public decimal LeerCRx(int idsucursal, int idterminal, int idcortex, int idfp, int reembolso)
        {
            string query = "SELECT ";
            query += "SUM(corf_cantidadm1) AS corf_cantidadm1 ";
            query += "FROM cortes1formapago ";
            query += "WHERE corf_idsucursal = " + idsucursal.ToString();
            query += " AND corf_idcortex = " + idcortex.ToString();
            query += " AND corf_idformapago = " + idfp.ToString();
            query += " AND corf_reembolso = " + reembolso.ToString();
            if (idterminal > 0)
            {
                query += " AND corf_idterminal = " + idterminal.ToString();
            }
            return ClassC.LeerDecimalNubeMy(query);
        }

        /// <summary>
        /// Year/month per-form-of-payment total. A mes of zero or less leaves the month
        /// unrestricted within anio.
        /// </summary>
        public decimal LeerCRx(int idsucursal, int idterminal, int anio, int mes, int idfp, int reembolso)
        {
            string query = "SELECT ";
            query += "SUM(corf_cantidadm1) AS corf_cantidadm1 ";
            query += "FROM cortes1formapago ";
            query += "WHERE corf_idsucursal = " + idsucursal.ToString();
            query += " AND YEAR(corf_fecha) = " + anio.ToString();
            query += " AND corf_idformapago = " + idfp.ToString();
            query += " AND corf_reembolso = " + reembolso.ToString();
            if (idterminal > 0)
            {
                query += " AND corf_idterminal = " + idterminal.ToString();
            }
            if (mes > 0)
            {
                query += " AND MONTH(corf_fecha) = " + mes.ToString();
            }
            return ClassC.LeerDecimalNubeMy(query);
        }

        /// <summary>
        /// Day-range per-form-of-payment total. The idfp condition is appended after the date
        /// bounds, which does not change the result.
        /// </summary>
        public decimal LeerCRx(int idsucursal, int idterminal, DateTime inicio, DateTime fin, int idfp, int reembolso)
        {
            string query = "SELECT ";
            query += "SUM(corf_cantidadm1) AS corf_cantidadm1 ";
            query += "FROM cortes1formapago ";
            query += "WHERE corf_idsucursal = " + idsucursal.ToString();
            query += " AND corf_reembolso = " + reembolso.ToString();
            query += " AND DATE(corf_fecha) >= '" + inicio.ToString("yyyy-MM-dd") + "' ";
            query += " AND DATE(corf_fecha) <= '" + fin.ToString("yyyy-MM-dd") + "' ";
            query += " AND corf_idformapago = " + idfp.ToString();
            if (idterminal > 0)
            {
                query += " AND corf_idterminal = " + idterminal.ToString();
            }
            return ClassC.LeerDecimalNubeMy(query);
        }

        /// <summary>
        /// Adds corf_idticket = 0 to the cut total, so only rows whose ticket id is zero are
        /// summed.
        /// </summary>
        public decimal LeerCRxTotalFG(int idsucursal, int idterminal, int idcortex, int reembolso)
        {
            string query = "SELECT ";
            query += "SUM(corf_cantidadm1) AS corf_cantidadm1 ";
            query += "FROM cortes1formapago ";
            query += "WHERE corf_idticket = 0 ";
            query += " AND corf_idsucursal = " + idsucursal.ToString();
            query += " AND corf_idcortex = " + idcortex.ToString();
            query += " AND corf_reembolso = " + reembolso.ToString();
            if (idterminal > 0)
            {
                query += " AND corf_idterminal = " + idterminal.ToString();
            }
            return ClassC.LeerDecimalNubeMy(query);
        }

        /// <summary>
        /// Returns one row per form of payment with its summed amount and cat_descripcioninterna
        /// from cat33formadepago. The INNER JOIN drops cortes1formapago rows whose corf_idformapago
        /// has no matching cat_id, so these rows can add up to less than LeerCRxTotal for the same
        /// arguments.
        /// </summary>
        public DataTable LeerCRxMostrar(int idsucursal, int idterminal, int idcortex, int reembolso)
        {
            string query = "SELECT ";
            query += "SUM(corf_cantidadm1) AS corf_cantidadm1, ";
            query += "corf_idformapago, ";
            query += "cat_descripcioninterna ";
            query += "FROM cortes1formapago ";
            query += "INNER JOIN cat33formadepago ";
            query += "ON corf_idformapago = cat_id ";
            query += " WHERE corf_idsucursal = " + idsucursal.ToString();
            query += " AND corf_idcortex = " + idcortex.ToString();
            query += " AND corf_reembolso = " + reembolso.ToString();
            if (idterminal > 0)
            {
                query += " AND corf_idterminal = " + idterminal.ToString();
            }
            // GROUP BY has to come after every WHERE condition, including the optional terminal
            // one. Any filter appended after this point would produce invalid SQL.
            query += " GROUP BY ";
            query += " corf_idformapago, ";
            query += " cat_descripcioninterna";

            return ClassC.LeerTablaNubeMy(query);
        }

        /// <summary>
        /// Year/month grouped listing. The month condition is placed before GROUP BY, so mes &gt; 0
        /// narrows every group.
        /// </summary>
        public DataTable LeerCRxMostrar(int idsucursal, int idterminal, int anio, int mes, int reembolso)
        {
            string query = "SELECT ";
            query += "SUM(corf_cantidadm1) AS corf_cantidadm1, ";
            query += "corf_idformapago, ";
            query += "cat_descripcioninterna ";
            query += "FROM cortes1formapago ";
            query += "INNER JOIN cat33formadepago ";
            query += "ON corf_idformapago = cat_id ";
            query += " WHERE corf_idsucursal = " + idsucursal.ToString();
            query += " AND YEAR(corf_fecha) = " + anio.ToString();
            query += " AND corf_reembolso = " + reembolso.ToString();
            if (idterminal > 0)
            {
                query += " AND corf_idterminal = " + idterminal.ToString();
            }
            if (mes > 0)
            {
                query += " AND MONTH(corf_fecha) = " + mes.ToString();
            }
            query += " GROUP BY ";
            query += " corf_idformapago, ";
            query += " cat_descripcioninterna";

            return ClassC.LeerTablaNubeMy(query);
        }

        /// <summary>
        /// Day-range grouped listing. Each output row sums only that form of payment's rows between
        /// the two inclusive days.
        /// </summary>
        public DataTable LeerCRxMostrar(int idsucursal, int idterminal, DateTime inicio, DateTime fin, int reembolso)
        {
            string query = "SELECT ";
            query += "SUM(corf_cantidadm1) AS corf_cantidadm1, ";
            query += "corf_idformapago, ";
            query += "cat_descripcioninterna ";
            query += "FROM cortes1formapago ";
            query += "INNER JOIN cat33formadepago ";
            query += "ON corf_idformapago = cat_id ";
            query += " WHERE corf_idsucursal = " + idsucursal.ToString();
            query += " AND corf_reembolso = " + reembolso.ToString();
            query += " AND DATE(corf_fecha) >= '" + inicio.ToString("yyyy-MM-dd") + "' ";
            query += " AND DATE(corf_fecha) <= '" + fin.ToString("yyyy-MM-dd") + "' ";
            if (idterminal > 0)
            {
                query += " AND corf_idterminal = " + idterminal.ToString();
            }
            query += " GROUP BY ";
            query += " corf_idformapago, ";
            query += " cat_descripcioninterna";

            return ClassC.LeerTablaNubeMy(query);
        }

        /// <summary>
        /// Returns full rows (SELECT *) with corf_enviado = 0 for one branch and terminal. Here
        /// idterminal is always applied, so 0 matches only rows stored with terminal 0 rather than
        /// every terminal.
        /// </summary>
        public DataTable LeerCRxNoEnviadosACaja(int idsucursal, int idterminal)
        {
            string query = "SELECT * ";
            query += "FROM cortes1formapago ";
            query += "WHERE corf_enviado = 0 ";
            query += " AND corf_idsucursal = " + idsucursal.ToString();
            query += " AND corf_idterminal = " + idterminal.ToString();
            return ClassC.LeerTablaNubeMy(query);
        }

        /// <summary>
        /// This overload has no corf_enviado condition and filters on corf_idcortez, not
        /// corf_idcortex. It returns every row of that branch, terminal and corf_idcortez
        /// regardless of corf_enviado.
        /// </summary>
        public DataTable LeerCRxNoEnviadosACaja(int idsucursal, int idterminal, int idcortez)
        {
            string query = "SELECT * ";
            query += "FROM cortes1formapago ";
            query += "WHERE corf_idsucursal = " + idsucursal.ToString();
            query += " AND corf_idterminal = " + idterminal.ToString();
            query += " AND corf_idcortez = " + idcortez.ToString();
            return ClassC.LeerTablaNubeMy(query);
        }

        //DAx
        public decimal LeerDAxTotal(int idsucursal, int idterminal, int idcortex, int reembolso)
        {
            // The DAx methods repeat the CRx queries against cortes2formapago. This one returns
            // the signed corf_cantidadm1 sum for a cut and one corf_reembolso value, across all
            // terminals when idterminal is zero or less.
            string query = "SELECT ";
            query += "SUM(corf_cantidadm1) AS corf_cantidadm1 ";
            query += "FROM cortes2formapago ";
            query += "WHERE corf_idsucursal = " + idsucursal.ToString();
            query += " AND corf_idcortex = " + idcortex.ToString();
            query += " AND corf_reembolso = " + reembolso.ToString();
            if (idterminal > 0)
            {
                query += " AND corf_idterminal = " + idterminal.ToString();
            }
            return ClassC.LeerDecimalNubeMy(query);
        }

        /// <summary>
        /// Year/month variant for cortes2formapago, following the same mes rule: zero or less sums
        /// the whole year anio.
        /// </summary>
        public decimal LeerDAxTotal(int idsucursal, int idterminal, int anio, int mes, int reembolso)
        {
            string query = "SELECT ";
            query += "SUM(corf_cantidadm1) AS corf_cantidadm1 ";
            query += "FROM cortes2formapago ";
            query += "WHERE corf_idsucursal = " + idsucursal.ToString();
            query += " AND corf_reembolso = " + reembolso.ToString();
            query += " AND YEAR(corf_fecha) = " + anio.ToString();
            if (idterminal > 0)
            {
                query += " AND corf_idterminal = " + idterminal.ToString();
            }
            if (mes > 0)
            {
                query += " AND MONTH(corf_fecha) = " + mes.ToString();
            }
            return ClassC.LeerDecimalNubeMy(query);
        }

        /// <summary>
        /// Day-range variant for cortes2formapago, with the inclusive DATE() bounds used
        /// throughout.
        /// </summary>
        public decimal LeerDAxTotal(int idsucursal, int idterminal, DateTime inicio, DateTime fin, int reembolso)
        {
            string query = "SELECT ";
            query += "SUM(corf_cantidadm1) AS corf_cantidadm1 ";
            query += "FROM cortes2formapago ";
            query += "WHERE corf_idsucursal = " + idsucursal.ToString();
            query += " AND corf_reembolso = " + reembolso.ToString();
            query += " AND DATE(corf_fecha) >= '" + inicio.ToString("yyyy-MM-dd") + "' ";
            query += " AND DATE(corf_fecha) <= '" + fin.ToString("yyyy-MM-dd") + "' ";
            if (idterminal > 0)
            {
                query += " AND corf_idterminal = " + idterminal.ToString();
            }
            return ClassC.LeerDecimalNubeMy(query);
        }

        /// <summary>
        /// Same conditions as the cut overload of LeerDAx, with the same argument-order difference
        /// as the CRx pair: reembolso comes before idformapago here, but after idfp in LeerDAx.
        /// </summary>
        public decimal LeerDAxTotalArqueo(int idsucursal, int idterminal, int idcortex, int reembolso, int idformapago)
        {
            string query = "SELECT ";
            query += "SUM(corf_cantidadm1) AS corf_cantidadm1 ";
            query += "FROM cortes2formapago ";
            query += "WHERE corf_idformapago = " + idformapago.ToString();
            query += " AND corf_idsucursal = " + idsucursal.ToString();
            query += " AND corf_idcortex = " + idcortex.ToString();
            query += " AND corf_reembolso = " + reembolso.ToString();
            if (idterminal > 0)
            {
                query += " AND corf_idterminal = " + idterminal.ToString();
            }
            return ClassC.LeerDecimalNubeMy(query);
        }

        /// <summary>
        /// Per-form-of-payment total from cortes2formapago for one cut, with its sign kept.
        /// </summary>
        public decimal LeerDAx(int idsucursal, int idterminal, int idcortex, int idfp, int reembolso)
        {
            string query = "SELECT ";
            query += "SUM(corf_cantidadm1) AS corf_cantidadm1 ";
            query += "FROM cortes2formapago ";
            query += "WHERE corf_idsucursal = " + idsucursal.ToString();
            query += " AND corf_idcortex = " + idcortex.ToString();
            query += " AND corf_idformapago = " + idfp.ToString();
            query += " AND corf_reembolso = " + reembolso.ToString();
            if (idterminal > 0)
            {
                query += " AND corf_idterminal = " + idterminal.ToString();
            }
            return ClassC.LeerDecimalNubeMy(query);
        }

        /// <summary>
        /// Year/month per-form-of-payment total from cortes2formapago. The month is added only when
        /// mes is above zero.
        /// </summary>
        public decimal LeerDAx(int idsucursal, int idterminal, int anio, int mes, int idfp, int reembolso)
        {
            string query = "SELECT ";
            query += "SUM(corf_cantidadm1) AS corf_cantidadm1 ";
            query += "FROM cortes2formapago ";
            query += "WHERE corf_idsucursal = " + idsucursal.ToString();
            query += " AND YEAR(corf_fecha) = " + anio.ToString();
            query += " AND corf_idformapago = " + idfp.ToString();
            query += " AND corf_reembolso = " + reembolso.ToString();
            if (idterminal > 0)
            {
                query += " AND corf_idterminal = " + idterminal.ToString();
            }
            if (mes > 0)
            {
                query += " AND MONTH(corf_fecha) = " + mes.ToString();
            }
            return ClassC.LeerDecimalNubeMy(query);
        }

        /// <summary>
        /// Day-range per-form-of-payment total from cortes2formapago, inclusive of both end days.
        /// </summary>
        public decimal LeerDAx(int idsucursal, int idterminal, DateTime inicio, DateTime fin, int idfp, int reembolso)
        {
            string query = "SELECT ";
            query += "SUM(corf_cantidadm1) AS corf_cantidadm1 ";
            query += "FROM cortes2formapago ";
            query += "WHERE corf_idsucursal = " + idsucursal.ToString();
            query += " AND corf_reembolso = " + reembolso.ToString();
            query += " AND DATE(corf_fecha) >= '" + inicio.ToString("yyyy-MM-dd") + "' ";
            query += " AND DATE(corf_fecha) <= '" + fin.ToString("yyyy-MM-dd") + "' ";
            query += " AND corf_idformapago = " + idfp.ToString();
            if (idterminal > 0)
            {
                query += " AND corf_idterminal = " + idterminal.ToString();
            }
            return ClassC.LeerDecimalNubeMy(query);
        }

        /// <summary>
        /// Cut total from cortes2formapago limited to rows whose corf_idticket is zero.
        /// </summary>
        public decimal LeerDAxTotalFG(int idsucursal, int idterminal, int idcortex, int reembolso)
        {
            string query = "SELECT ";
            query += "SUM(corf_cantidadm1) AS corf_cantidadm1 ";
            query += "FROM cortes2formapago ";
            query += "WHERE corf_idticket = 0 ";
            query += " AND corf_idsucursal = " + idsucursal.ToString();
            query += " AND corf_idcortex = " + idcortex.ToString();
            query += " AND corf_reembolso = " + reembolso.ToString();
            if (idterminal > 0)
            {
                query += " AND corf_idterminal = " + idterminal.ToString();
            }
            return ClassC.LeerDecimalNubeMy(query);
        }

        /// <summary>
        /// Grouped listing for cortes2formapago. As in LeerCRxMostrar, the INNER JOIN drops rows
        /// with no cat33formadepago match, and GROUP BY must stay last.
        /// </summary>
        public DataTable LeerDAxMostrar(int idsucursal, int idterminal, int idcortex, int reembolso)
        {
            string query = "SELECT ";
            query += "SUM(corf_cantidadm1) AS corf_cantidadm1, ";
            query += "corf_idformapago, ";
            query += "cat_descripcioninterna ";
            query += "FROM cortes2formapago ";
            query += "INNER JOIN cat33formadepago ";
            query += "ON corf_idformapago = cat_id ";
            query += " WHERE corf_idsucursal = " + idsucursal.ToString();
            query += " AND corf_idcortex = " + idcortex.ToString();
            query += " AND corf_reembolso = " + reembolso.ToString();
            if (idterminal > 0)
            {
                query += " AND corf_idterminal = " + idterminal.ToString();
            }
            query += " GROUP BY ";
            query += " corf_idformapago, ";
            query += " cat_descripcioninterna";

            return ClassC.LeerTablaNubeMy(query);
        }


        #endregion
    }
}
