/*
 * Builds SQL text over the cortesformapago, cortes1formapago and cortes2formapago tables and hands
 * it to ClassC.LeerDecimalNube, which returns one summed figure, or to ClassC.LeerTablaNube, which
 * returns a grouped table. Most methods come in three overloads that differ only in how rows are
 * scoped in time: by a corf_idcortex value, by a year with an optional month, or by an inclusive
 * range of whole days. Every query filters on corf_idsucursal, and most add a corf_idterminal
 * filter only when idterminal is above zero. LeerFormaPagoXTotalBase returns its SQL text without
 * running it, and seven thin wrappers run that text unchanged. The methods read no instance
 * fields, so they can be called in any order.
 */
namespace ZalviVan {
    using System;
    using System.Data;
    
    
    public partial class claseCortesXNube {
        
        /// <summary>
        /// Returns one row for each combination of corf_idformapago, cat_descripcioninterna,
        /// corf_idmoneda and mon_descripcion, holding the summed corf_cantidadm1 for that
        /// combination. Both joins are INNER, so a cortesformapago row whose form or currency id
        /// has no match in cat33formadepago or monedas is left out of the sums entirely. The form
        /// passed in as IdFormaPago is excluded together with the fixed 9001–9007 ids, so the table
        /// shows every other form.
        /// </summary>
        public System.Data.DataTable LeerFormaPagoXOtrosMostrar(int idsucursal, int idterminal, DateTime inicio, DateTime fin, int IdFormaPago) {
            string consultasql;
            consultasql = "SELECT ";
            consultasql = (consultasql + "SUM(corf_cantidadm1) AS corf_cantidadm1, ");
            consultasql = (consultasql + "corf_idformapago, ");
            consultasql = (consultasql + "corf_idmoneda, ");
            consultasql = (consultasql + "cat_descripcioninterna, ");
            consultasql = (consultasql + "mon_descripcion ");
            consultasql = (consultasql + "FROM cortesformapago ");
            consultasql = (consultasql + "INNER JOIN cat33formadepago ");
            consultasql = (consultasql + "ON corf_idformapago = cat_id ");
            consultasql = (consultasql + "INNER JOIN monedas ");
            consultasql = (consultasql + "ON corf_idmoneda = mon_id ");
            // The caller's id is placed first in the exclusion list. For example, IdFormaPago 4
            // yields " WHERE corf_idformapago NOT IN(4,9001,9002,9003,9004,9005,9006,9007) ".
            consultasql = (consultasql + (" WHERE corf_idformapago NOT IN(" + (IdFormaPago + ",9001,9002,9003,9004,9005,9006,9007) ")));
            consultasql = (consultasql + (" AND corf_idsucursal = " + idsucursal));
            consultasql = (consultasql + (" AND corf_fecha BETWEEN \'" + (inicio.ToString("yyyy-MM-dd") + "\' ")));
            // This AND is the upper bound of the BETWEEN started on the line above, not a separate
            // condition. Only the date part of each DateTime is written, so any time of day on
            // inicio or fin is dropped. The range runs from midnight of inicio through 23:59:59 of
            // fin, and passing the same day for both covers that whole day.
            consultasql = (consultasql + (" AND \'" + (fin.ToString("yyyy-MM-dd") + " 23:59:59\' ")));
            // With idterminal 0 or below no terminal clause is added, so the rows of every
            // terminal under this corf_idsucursal are summed together.
            if ((idterminal > 0)) {
                consultasql = (consultasql + (" AND corf_idterminal = " + idterminal));
            }
            // The GROUP BY lists every selected column that is not an aggregate. Because the
            // currency columns are included, a form used in two currencies produces two rows
            // rather than one.
            consultasql = (consultasql + " GROUP BY ");
            consultasql = (consultasql + " corf_idformapago, ");
            consultasql = (consultasql + " cat_descripcioninterna, ");
            consultasql = (consultasql + " corf_idmoneda, ");
            consultasql = (consultasql + " mon_descripcion");
            return ClassC.LeerTablaNube(consultasql);
        }
        
        /// <summary>
        /// Sums only rows with corf_cantidadm1 above zero for a single corf_idcortex, leaving out
        /// forms 9001–9007. Negative rows never reach the sum, so rows of 200 and -50 give 200.
        /// Math.Abs leaves a positive sum unchanged. A call with three ints resolves to this
        /// overload, and a call with four ints resolves to the year/month one below.
        /// </summary>
        public decimal LeerFormaPagoContadoXTotalPositivo(int idsucursal, int idterminal, int idcortex) {
            string consultasql;
            consultasql = "SELECT ";
            consultasql = (consultasql + "SUM(corf_cantidadm1) AS corf_cantidadm1 ");
            consultasql = (consultasql + "FROM cortesformapago ");
            // This fragment opens the WHERE clause. Every later clause begins with " AND", so any
            // condition inserted after this point must keep that leading space and keyword.
            consultasql = (consultasql + "WHERE corf_cantidadm1 > 0 ");
            consultasql = (consultasql + " AND corf_idformapago NOT IN(9001,9002,9003,9004,9005,9006,9007) ");
            consultasql = (consultasql + (" AND corf_idcortex = " + idcortex));
            consultasql = (consultasql + (" AND corf_idsucursal = " + idsucursal));
            if ((idterminal > 0)) {
                consultasql = (consultasql + (" AND corf_idterminal = " + idterminal));
            }
            return Math.Abs(ClassC.LeerDecimalNube(consultasql));
        }
        
        /// <summary>
        /// Scopes the sum by calendar year and, optionally, by month. A mes of 0 or below adds no
        /// month clause, so the whole anio is summed. A mes of 3 appends " AND MONTH(corf_fecha) =
        /// 3".
        /// </summary>
        public decimal LeerFormaPagoContadoXTotalPositivo(int idsucursal, int idterminal, int anio, int mes) {
            string consultasql;
            consultasql = "SELECT ";
            consultasql = (consultasql + "SUM(corf_cantidadm1) AS corf_cantidadm1 ");
            consultasql = (consultasql + "FROM cortesformapago ");
            consultasql = (consultasql + "WHERE corf_cantidadm1 > 0 ");
            consultasql = (consultasql + " AND corf_idformapago NOT IN(9001,9002,9003,9004,9005,9006,9007)");
            consultasql = (consultasql + (" AND corf_idsucursal = " + idsucursal));
            // YEAR() and MONTH() are applied to corf_fecha on the SQL side, so rows are matched on
            // their calendar year and month whatever their time of day.
            consultasql = (consultasql + (" AND YEAR(corf_fecha) = " + anio));
            if ((idterminal > 0)) {
                consultasql = (consultasql + (" AND corf_idterminal = " + idterminal));
            }
            if ((mes > 0)) {
                consultasql = (consultasql + (" AND MONTH(corf_fecha) = " + mes));
            }
            return Math.Abs(ClassC.LeerDecimalNube(consultasql));
        }
        
        /// <summary>
        /// This is the day-range form of the positive total, with the same 9001–9007 exclusion. Its
        /// bounds are built the same way as in LeerFormaPagoXOtrosMostrar: midnight of inicio
        /// through 23:59:59 of fin.
        /// </summary>
        public decimal LeerFormaPagoContadoXTotalPositivo(int idsucursal, int idterminal, DateTime inicio, DateTime fin) {
            string consultasql;
            consultasql = "SELECT ";
            consultasql = (consultasql + "SUM(corf_cantidadm1) AS corf_cantidadm1 ");
            consultasql = (consultasql + "FROM cortesformapago ");
            consultasql = (consultasql + "WHERE corf_cantidadm1 > 0 ");
            consultasql = (consultasql + " AND corf_idformapago NOT IN(9001,9002,9003,9004,9005,9006,9007)");
            consultasql = (consultasql + (" AND corf_idsucursal = " + idsucursal));
            consultasql = (consultasql + (" AND corf_fecha BETWEEN \'" + (inicio.ToString("yyyy-MM-dd") + "\' ")));
            consultasql = (consultasql + (" AND \'" + (fin.ToString("yyyy-MM-dd") + " 23:59:59\' ")));
            if ((idterminal > 0)) {
                consultasql = (consultasql + (" AND corf_idterminal = " + idterminal));
            }
            return Math.Abs(ClassC.LeerDecimalNube(consultasql));
        }
        
        /// <summary>
        /// Unlike the LeerFormaPagoContadoXTotalPositivo overloads, this sums a single form chosen
        /// by idfp and has no 9001–9007 exclusion. Any id passed in, including one of those, is
        /// summed, still counting only rows above zero for the given corf_idcortex.
        /// </summary>
        public decimal LeerFPContadoXTotalPositivo(int idsucursal, int idterminal, int idcortex, int idfp) {
            string consultasql;
            consultasql = "SELECT ";
            consultasql = (consultasql + "SUM(corf_cantidadm1) AS corf_cantidadm1 ");
            consultasql = (consultasql + "FROM cortesformapago ");
            consultasql = (consultasql + "WHERE corf_cantidadm1 > 0 ");
            consultasql = (consultasql + (" AND corf_idformapago = " + idfp));
            consultasql = (consultasql + (" AND corf_idcortex = " + idcortex));
            consultasql = (consultasql + (" AND corf_idsucursal = " + idsucursal));
            if ((idterminal > 0)) {
                consultasql = (consultasql + (" AND corf_idterminal = " + idterminal));
            }
            return Math.Abs(ClassC.LeerDecimalNube(consultasql));
        }
        
        /// <summary>
        /// This is the year/month counterpart of the overload above. Six ints with idfp last select
        /// it, and a mes of 0 or below covers the whole year for that single form.
        /// </summary>
        public decimal LeerFPContadoXTotalPositivo(int idsucursal, int idterminal, int anio, int mes, int idfp) {
            string consultasql;
            consultasql = "SELECT ";
            consultasql = (consultasql + "SUM(corf_cantidadm1) AS corf_cantidadm1 ");
            consultasql = (consultasql + "FROM cortesformapago ");
            consultasql = (consultasql + "WHERE corf_cantidadm1 > 0 ");
            consultasql = (consultasql + (" AND corf_idformapago = " + idfp));
            consultasql = (consultasql + (" AND corf_idsucursal = " + idsucursal));
            consultasql = (consultasql + (" AND YEAR(corf_fecha) = " + anio));
            if ((idterminal > 0)) {
                consultasql = (consultasql + (" AND corf_idterminal = " + idterminal));
            }
            if ((mes > 0)) {
                consultasql = (consultasql + (" AND MONTH(corf_fecha) = " + mes));
            }
            return Math.Abs(ClassC.LeerDecimalNube(consultasql));
        }
        
        /// <summary>
        /// This overload shares its name with the four-argument day-range overload. The trailing
        /// int idfp selects it, and it swaps the 9001–9007 exclusion for an equality test on that
        /// single form.
        /// </summary>
        public decimal LeerFormaPagoContadoXTotalPositivo(int idsucursal, int idterminal, DateTime inicio, DateTime fin, int idfp) {
            string consultasql;
            consultasql = "SELECT ";
            consultasql = (consultasql + "SUM(corf_cantidadm1) AS corf_cantidadm1 ");
            consultasql = (consultasql + "FROM cortesformapago ");
            consultasql = (consultasql + "WHERE corf_cantidadm1 > 0 ");
            consultasql = (consultasql + (" AND corf_idformapago = " + idfp));
            consultasql = (consultasql + (" AND corf_idsucursal = " + idsucursal));
            consultasql = (consultasql + (" AND corf_fecha BETWEEN \'" + (inicio.ToString("yyyy-MM-dd") + "\' ")));
            consultasql = (consultasql + (" AND \'" + (fin.ToString("yyyy-MM-dd") + " 23:59:59\' ")));
            if ((idterminal > 0)) {
                consultasql = (consultasql + (" AND corf_idterminal = " + idterminal));
            }
            return Math.Abs(ClassC.LeerDecimalNube(consultasql));
        }
        
        /// <summary>
        /// Sums all rows for the corf_idcortex regardless of sign, excluding forms 9001–9007, and
        /// then applies Math.Abs. Positive and negative rows net out first. For example, rows of
        /// 300 and -450 sum to -150, and 150 is returned, so the result does not show whether the
        /// net was positive or negative.
        /// </summary>
        public decimal LeerFormaPagoContadoXTotal(int idsucursal, int idterminal, int idcortex) {
            string consultasql;
            consultasql = "SELECT ";
            consultasql = (consultasql + "SUM(corf_cantidadm1) AS corf_cantidadm1 ");
            consultasql = (consultasql + "FROM cortesformapago ");
            consultasql = (consultasql + ("WHERE corf_idcortex = " + idcortex));
            consultasql = (consultasql + " AND corf_idformapago NOT IN(9001,9002,9003,9004,9005,9006,9007) ");
            consultasql = (consultasql + (" AND corf_idsucursal = " + idsucursal));
            if ((idterminal > 0)) {
                consultasql = (consultasql + (" AND corf_idterminal = " + idterminal));
            }
            return Math.Abs(ClassC.LeerDecimalNube(consultasql));
        }
        
        /// <summary>
        /// The clauses are appended in a different order than in the corte overload. Because they
        /// are all joined by AND, the order does not change which rows match. A mes of 0 or below
        /// drops the month filter.
        /// </summary>
        public decimal LeerFormaPagoContadoXTotal(int idsucursal, int idterminal, int anio, int mes) {
            string consultasql;
            consultasql = "SELECT ";
            consultasql = (consultasql + "SUM(corf_cantidadm1) AS corf_cantidadm1 ");
            consultasql = (consultasql + "FROM cortesformapago ");
            consultasql = (consultasql + 
                "WHERE corf_idformapago NOT IN(9001,9002,9003,9004,9005,9006,9007) ");
            consultasql = (consultasql + (" AND YEAR(corf_fecha) = " + anio));
            if ((mes > 0)) {
                consultasql = (consultasql + (" AND MONTH(corf_fecha) = " + mes));
            }
            consultasql = (consultasql + (" AND corf_idsucursal = " + idsucursal));
            if ((idterminal > 0)) {
                consultasql = (consultasql + (" AND corf_idterminal = " + idterminal));
            }
            return Math.Abs(ClassC.LeerDecimalNube(consultasql));
        }
        
        /// <summary>
        /// This is the day-range version of the net total. The rows are netted by sign before
        /// Math.Abs is applied, exactly as in the corte overload.
        /// </summary>
        public decimal LeerFormaPagoContadoXTotal(int idsucursal, int idterminal, DateTime inicio, DateTime fin) {
            string consultasql;
            consultasql = "SELECT ";
            consultasql = (consultasql + "SUM(corf_cantidadm1) AS corf_cantidadm1 ");
            consultasql = (consultasql + "FROM cortesformapago ");
            consultasql = (consultasql + 
                "WHERE corf_idformapago NOT IN(9001,9002,9003,9004,9005,9006,9007) ");
            consultasql = (consultasql + (" AND corf_fecha BETWEEN \'" + (inicio.ToString("yyyy-MM-dd") + "\' ")));
            consultasql = (consultasql + (" AND \'" + (fin.ToString("yyyy-MM-dd") + " 23:59:59\' ")));
            consultasql = (consultasql + (" AND corf_idsucursal = " + idsucursal));
            if ((idterminal > 0)) {
                consultasql = (consultasql + (" AND corf_idterminal = " + idterminal));
            }
            return Math.Abs(ClassC.LeerDecimalNube(consultasql));
        }
        
        /// <summary>
        /// Sums corf_cantidad rather than corf_cantidadm1, and counts only rows where corf_cantidad
        /// is above zero. The sum is restricted to a single form (idfp), a single corf_idcortex and
        /// a single corf_idmoneda, so each currency must be read with its own call.
        /// </summary>
        public decimal LeerFPContadoXTotPosMoneda(int idsucursal, int idterminal, int idcortex, int idfp, int idmoneda) {
            string consultasql;
            consultasql = "SELECT ";
            consultasql = (consultasql + "SUM(corf_cantidad) AS corf_cantidad ");
            consultasql = (consultasql + "FROM cortesformapago ");
            consultasql = (consultasql + "WHERE corf_cantidad > 0 ");
            consultasql = (consultasql + (" AND corf_idformapago = " + idfp));
            consultasql = (consultasql + (" AND corf_idcortex = " + idcortex));
            consultasql = (consultasql + (" AND corf_idsucursal = " + idsucursal));
            consultasql = (consultasql + (" AND corf_idmoneda = " + idmoneda));
            if ((idterminal > 0)) {
                consultasql = (consultasql + (" AND corf_idterminal = " + idterminal));
            }
            return Math.Abs(ClassC.LeerDecimalNube(consultasql));
        }
        
        /// <summary>
        /// Returns SQL text instead of running it. The text is shared by every LeerFormaPago…XTotal
        /// wrapper that takes a corf_idcortex. It has no sign filter and no 9001–9007 exclusion, so
        /// the summed value is the net of every row for that single idfp.
        /// </summary>
        public string LeerFormaPagoXTotalBase(int idsucursal, int idterminal, int idcortex, int idfp) {
            string consultasql;
            consultasql = "SELECT ";
            consultasql = (consultasql + "SUM(corf_cantidadm1) AS corf_cantidadm1 ");
            consultasql = (consultasql + "FROM cortesformapago ");
            consultasql = (consultasql + ("WHERE corf_idcortex = " + idcortex));
            consultasql = (consultasql + (" AND corf_idformapago = " + idfp));
            consultasql = (consultasql + (" AND corf_idsucursal = " + idsucursal));
            if ((idterminal > 0)) {
                consultasql = (consultasql + (" AND corf_idterminal = " + idterminal));
            }
            // A trailing "; " ends the statement. The wrapper methods pass this text to
            // ClassC.LeerDecimalNube exactly as it is returned.
            consultasql = (consultasql + "; ");
            return consultasql;
        }
        
        /// <summary>
        /// This is the year/month text builder. A mes of 0 or below omits the MONTH clause, and the
        /// text also ends with "; ".
        /// </summary>
        public string LeerFormaPagoXTotalBase(int idsucursal, int idterminal, int anio, int mes, int idfp) {
            string consultasql;
            consultasql = "SELECT ";
            consultasql = (consultasql + "SUM(corf_cantidadm1) AS corf_cantidadm1 ");
            consultasql = (consultasql + "FROM cortesformapago ");
            consultasql = (consultasql + ("WHERE corf_idformapago = " + idfp));
            consultasql = (consultasql + (" AND corf_idsucursal = " + idsucursal));
            consultasql = (consultasql + (" AND YEAR(corf_fecha) = " + anio));
            if ((idterminal > 0)) {
                consultasql = (consultasql + (" AND corf_idterminal = " + idterminal));
            }
            if ((mes > 0)) {
                consultasql = (consultasql + (" AND MONTH(corf_fecha) = " + mes));
            }
            consultasql = (consultasql + "; ");
            return consultasql;
        }
        
        /// <summary>
        /// This is the day-range text builder. Its bounds run from midnight of inicio through
        /// 23:59:59 of fin.
        /// </summary>
        public string LeerFormaPagoXTotalBase(int idsucursal, int idterminal, DateTime inicio, DateTime fin, int idfp) {
            string consultasql;
            consultasql = "SELECT ";
            consultasql = (consultasql + "SUM(corf_cantidadm1) AS corf_cantidadm1 ");
            consultasql = (consultasql + "FROM cortesformapago ");
            consultasql = (consultasql + ("WHERE corf_idformapago = " + idfp));
            consultasql = (consultasql + (" AND corf_idsucursal = " + idsucursal));
            consultasql = (consultasql + (" AND corf_fecha BETWEEN \'" + (inicio.ToString("yyyy-MM-dd") + "\' ")));
            consultasql = (consultasql + (" AND \'" + (fin.ToString("yyyy-MM-dd") + " 23:59:59\' ")));
            if ((idterminal > 0)) {
                consultasql = (consultasql + (" AND corf_idterminal = " + idterminal));
            }
            // Unlike the other two builders, no trailing "; " is appended here. The day-range
            // wrappers run this text as it is returned.
            return consultasql;
        }
        
        /// <summary>
        /// Runs the shared corte text and returns the sum as read. There is no Math.Abs here, so a
        /// net negative total stays negative, unlike the Contado totals. Which form is summed
        /// depends only on the idfp the caller passes.
        /// </summary>
        public decimal LeerFormaPagoCreditoXTotal(int idsucursal, int idterminal, int idcortex, int idfp) {
            string consultasql;
            consultasql = this.LeerFormaPagoXTotalBase(idsucursal, idterminal, idcortex, idfp);
            return ClassC.LeerDecimalNube(consultasql);
        }
        
        /// <summary>
        /// Uses the year/month builder. Its idfp comes fifth, after mes, so swapping the two int
        /// arguments would silently change the query.
        /// </summary>
        public decimal LeerFormaPagoCreditoXTotal(int idsucursal, int idterminal, int anio, int mes, int idfp) {
            string consultasql;
            consultasql = this.LeerFormaPagoXTotalBase(idsucursal, idterminal, anio, mes, idfp);
            return ClassC.LeerDecimalNube(consultasql);
        }
        
        /// <summary>
        /// Uses the day-range builder, which produces text without a trailing "; ".
        /// </summary>
        public decimal LeerFormaPagoCreditoXTotal(int idsucursal, int idterminal, DateTime inicio, DateTime fin, int idfp) {
            string consultasql;
            consultasql = this.LeerFormaPagoXTotalBase(idsucursal, idterminal, inicio, fin, idfp);
            return ClassC.LeerDecimalNube(consultasql);
        }
        
        /// <summary>
        /// Produces exactly the same query as LeerFormaPagoCreditoXTotal for the same arguments.
        /// Only the method name differs, and the form is chosen by idfp.
        /// </summary>
        public decimal LeerFormaPagoApartadoXTotal(int idsucursal, int idterminal, int idcortex, int idfp) {
            string consultasql;
            consultasql = this.LeerFormaPagoXTotalBase(idsucursal, idterminal, idcortex, idfp);
            return ClassC.LeerDecimalNube(consultasql);
        }
        
        /// <summary>
        /// Year/month variant. It takes the same arguments and builds the same text as the matching
        /// Credito overload.
        /// </summary>
        public decimal LeerFormaPagoApartadoXTotal(int idsucursal, int idterminal, int anio, int mes, int idfp) {
            string consultasql;
            consultasql = this.LeerFormaPagoXTotalBase(idsucursal, idterminal, anio, mes, idfp);
            return ClassC.LeerDecimalNube(consultasql);
        }
        
        /// <summary>
        /// Day-range variant that runs the builder text unchanged.
        /// </summary>
        public decimal LeerFormaPagoApartadoXTotal(int idsucursal, int idterminal, DateTime inicio, DateTime fin, int idfp) {
            string consultasql;
            consultasql = this.LeerFormaPagoXTotalBase(idsucursal, idterminal, inicio, fin, idfp);
            return ClassC.LeerDecimalNube(consultasql);
        }
        
        /// <summary>
        /// Another name for the same corte query. The result keeps its sign and depends only on the
        /// arguments passed.
        /// </summary>
        public decimal LeerFormaPagoDomicilioXTotal(int idsucursal, int idterminal, int idcortex, int idfp) {
            string consultasql;
            consultasql = this.LeerFormaPagoXTotalBase(idsucursal, idterminal, idcortex, idfp);
            return ClassC.LeerDecimalNube(consultasql);
        }
        
        /// <summary>
        /// Year/month variant. A mes of 0 or below sums the whole anio.
        /// </summary>
        public decimal LeerFormaPagoDomicilioXTotal(int idsucursal, int idterminal, int anio, int mes, int idfp) {
            string consultasql;
            consultasql = this.LeerFormaPagoXTotalBase(idsucursal, idterminal, anio, mes, idfp);
            return ClassC.LeerDecimalNube(consultasql);
        }
        
        /// <summary>
        /// Day-range variant, covering whole days from inicio through fin.
        /// </summary>
        public decimal LeerFormaPagoDomicilioXTotal(int idsucursal, int idterminal, DateTime inicio, DateTime fin, int idfp) {
            string consultasql;
            consultasql = this.LeerFormaPagoXTotalBase(idsucursal, idterminal, inicio, fin, idfp);
            return ClassC.LeerDecimalNube(consultasql);
        }
        
        /// <summary>
        /// Same shared corte query as the other wrappers. The returned value may be negative when
        /// negative rows outweigh positive ones.
        /// </summary>
        public decimal LeerFormaPagoAfavorXTotal(int idsucursal, int idterminal, int idcortex, int idfp) {
            string consultasql;
            consultasql = this.LeerFormaPagoXTotalBase(idsucursal, idterminal, idcortex, idfp);
            return ClassC.LeerDecimalNube(consultasql);
        }
        
        /// <summary>
        /// Year/month variant of the shared query.
        /// </summary>
        public decimal LeerFormaPagoAfavorXTotal(int idsucursal, int idterminal, int anio, int mes, int idfp) {
            string consultasql;
            consultasql = this.LeerFormaPagoXTotalBase(idsucursal, idterminal, anio, mes, idfp);
            return ClassC.LeerDecimalNube(consultasql);
        }
        
        /// <summary>
        /// Day-range variant of the shared query.
        /// </summary>
        public decimal LeerFormaPagoAfavorXTotal(int idsucursal, int idterminal, DateTime inicio, DateTime fin, int idfp) {
            string consultasql;
            consultasql = this.LeerFormaPagoXTotalBase(idsucursal, idterminal, inicio, fin, idfp);
            return ClassC.LeerDecimalNube(consultasql);
        }
        
        /// <summary>
        /// Runs the shared corte text for the given idfp and returns the signed sum unchanged.
        /// </summary>
        public decimal LeerFormaPagoCredencialXTotal(int idsucursal, int idterminal, int idcortex, int idfp) {
            string consultasql;
            consultasql = this.LeerFormaPagoXTotalBase(idsucursal, idterminal, idcortex, idfp);
            return ClassC.LeerDecimalNube(consultasql);
        }
        
        /// <summary>
        /// Year/month variant. The terminal clause is added only when idterminal is above zero.
        /// </summary>
        public decimal LeerFormaPagoCredencialXTotal(int idsucursal, int idterminal, int anio, int mes, int idfp) {
            string consultasql;
            consultasql = this.LeerFormaPagoXTotalBase(idsucursal, idterminal, anio, mes, idfp);
            return ClassC.LeerDecimalNube(consultasql);
        }
        
        /// <summary>
        /// Day-range variant of the shared query.
        /// </summary>
        public decimal LeerFormaPagoCredencialXTotal(int idsucursal, int idterminal, DateTime inicio, DateTime fin, int idfp) {
            string consultasql;
            consultasql = this.LeerFormaPagoXTotalBase(idsucursal, idterminal, inicio, fin, idfp);
            return ClassC.LeerDecimalNube(consultasql);
        }

        /// <summary>
        /// Same shared corte query under this name, returning the signed sum.
        /// </summary>
        public decimal LeerFormaPagoBoletoXTotal(int idsucursal, int idterminal, int idcortex, int idfp) {
            string consultasql;
            consultasql = this.LeerFormaPagoXTotalBase(idsucursal, idterminal, idcortex, idfp);
            return ClassC.LeerDecimalNube(consultasql);
        }
        
        /// <summary>
        /// Year/month variant of the shared query.
        /// </summary>
        public decimal LeerFormaPagoBoletoXTotal(int idsucursal, int idterminal, int anio, int mes, int idfp) {
            string consultasql;
            consultasql = this.LeerFormaPagoXTotalBase(idsucursal, idterminal, anio, mes, idfp);
            return ClassC.LeerDecimalNube(consultasql);
        }
        
        /// <summary>
        /// Day-range variant of the shared query.
        /// </summary>
        public decimal LeerFormaPagoBoletoXTotal(int idsucursal, int idterminal, DateTime inicio, DateTime fin, int idfp) {
            string consultasql;
            consultasql = this.LeerFormaPagoXTotalBase(idsucursal, idterminal, inicio, fin, idfp);
            return ClassC.LeerDecimalNube(consultasql);
        }

        /// <summary>
        /// Same shared corte query under this name, returning the signed sum.
        /// </summary>
        public decimal LeerFormaPagoDepositoXTotal(int idsucursal, int idterminal, int idcortex, int idfp) {
            string consultasql;
            consultasql = this.LeerFormaPagoXTotalBase(idsucursal, idterminal, idcortex, idfp);
            return ClassC.LeerDecimalNube(consultasql);
        }
        
        /// <summary>
        /// Year/month variant of the shared query.
        /// </summary>
        public decimal LeerFormaPagoDepositoXTotal(int idsucursal, int idterminal, int anio, int mes, int idfp) {
            string consultasql;
            consultasql = this.LeerFormaPagoXTotalBase(idsucursal, idterminal, anio, mes, idfp);
            return ClassC.LeerDecimalNube(consultasql);
        }
        
        /// <summary>
        /// Day-range variant. It is the last of the wrappers over LeerFormaPagoXTotalBase.
        /// </summary>
        public decimal LeerFormaPagoDepositoXTotal(int idsucursal, int idterminal, DateTime inicio, DateTime fin, int idfp) {
            string consultasql;
            consultasql = this.LeerFormaPagoXTotalBase(idsucursal, idterminal, inicio, fin, idfp);
            return ClassC.LeerDecimalNube(consultasql);
        }
        
        /// <summary>
        /// Reads from cortes1formapago instead of cortesformapago and sums every form for the
        /// corf_idcortex. There is no 9001–9007 exclusion and no Math.Abs, so the signed sum is
        /// returned.
        /// </summary>
        public decimal LeerCRxTotal(int idsucursal, int idterminal, int idcortex, int reembolso) {
            string consultasql;
            consultasql = "SELECT ";
            consultasql = (consultasql + "SUM(corf_cantidadm1) AS corf_cantidadm1 ");
            consultasql = (consultasql + "FROM cortes1formapago ");
            consultasql = (consultasql + ("WHERE corf_idsucursal = " + idsucursal));
            consultasql = (consultasql + (" AND corf_idcortex = " + idcortex));
            // corf_reembolso is matched by equality, so only rows holding exactly the passed value
            // are summed. Rows with any other value need a separate call.
            consultasql = (consultasql + (" AND corf_reembolso = " + reembolso));
            if ((idterminal > 0)) {
                consultasql = (consultasql + (" AND corf_idterminal = " + idterminal));
            }
            return ClassC.LeerDecimalNube(consultasql);
        }
        
        /// <summary>
        /// Year/month version of the cortes1formapago total. A mes of 0 or below sums the whole
        /// anio for the given reembolso value.
        /// </summary>
        public decimal LeerCRxTotal(int idsucursal, int idterminal, int anio, int mes, int reembolso) {
            string consultasql;
            consultasql = "SELECT ";
            consultasql = (consultasql + "SUM(corf_cantidadm1) AS corf_cantidadm1 ");
            consultasql = (consultasql + "FROM cortes1formapago ");
            consultasql = (consultasql + ("WHERE corf_idsucursal = " + idsucursal));
            consultasql = (consultasql + (" AND corf_reembolso = " + reembolso));
            consultasql = (consultasql + (" AND YEAR(corf_fecha) = " + anio));
            if ((idterminal > 0)) {
                consultasql = (consultasql + (" AND corf_idterminal = " + idterminal));
            }
            if ((mes > 0)) {
                consultasql = (consultasql + (" AND MONTH(corf_fecha) = " + mes));
            }
            return ClassC.LeerDecimalNube(consultasql);
        }
        
        /// <summary>
        /// Day-range version, covering midnight of inicio through 23:59:59 of fin for the given
        /// reembolso value.
        /// </summary>
        public decimal LeerCRxTotal(int idsucursal, int idterminal, DateTime inicio, DateTime fin, int reembolso) {
            string consultasql;
            consultasql = "SELECT ";
            consultasql = (consultasql + "SUM(corf_cantidadm1) AS corf_cantidadm1 ");
            consultasql = (consultasql + "FROM cortes1formapago ");
            consultasql = (consultasql + ("WHERE corf_idsucursal = " + idsucursal));
            consultasql = (consultasql + (" AND corf_reembolso = " + reembolso));
            consultasql = (consultasql + (" AND corf_fecha BETWEEN \'" + (inicio.ToString("yyyy-MM-dd") + "\' ")));
            consultasql = (consultasql + (" AND \'" + (fin.ToString("yyyy-MM-dd") + " 23:59:59\' ")));
            if ((idterminal > 0)) {
                consultasql = (consultasql + (" AND corf_idterminal = " + idterminal));
            }
            return ClassC.LeerDecimalNube(consultasql);
        }
        
        /// <summary>
        /// For the same values this applies the same four filters as the corte overload of LeerCRx.
        /// The parameter order differs, though: reembolso comes before idformapago here but after
        /// idfp in LeerCRx. Both are plain ints, so passing them in the other method's order
        /// compiles and silently queries a different form.
        /// </summary>
        public decimal LeerCRxTotalArqueo(int idsucursal, int idterminal, int idcortex, int reembolso, int idformapago) {
            string consultasql;
            consultasql = "SELECT ";
            consultasql = (consultasql + "SUM(corf_cantidadm1) AS corf_cantidadm1 ");
            consultasql = (consultasql + "FROM cortes1formapago ");
            consultasql = (consultasql + ("WHERE corf_idformapago = " + idformapago));
            consultasql = (consultasql + (" AND corf_idsucursal = " + idsucursal));
            consultasql = (consultasql + (" AND corf_idcortex = " + idcortex));
            consultasql = (consultasql + (" AND corf_reembolso = " + reembolso));
            if ((idterminal > 0)) {
                consultasql = (consultasql + (" AND corf_idterminal = " + idterminal));
            }
            return ClassC.LeerDecimalNube(consultasql);
        }
        
        /// <summary>
        /// Sums one form of cortes1formapago for a corf_idcortex and a corf_reembolso value. Five
        /// ints select this overload, and six ints select the year/month one.
        /// </summary>
        public decimal LeerCRx(int idsucursal, int idterminal, int idcortex, int idfp, int reembolso) {
            string consultasql;
            consultasql = "SELECT ";
            consultasql = (consultasql + "SUM(corf_cantidadm1) AS corf_cantidadm1 ");
            consultasql = (consultasql + "FROM cortes1formapago ");
            consultasql = (consultasql + ("WHERE corf_idsucursal = " + idsucursal));
            consultasql = (consultasql + (" AND corf_idcortex = " + idcortex));
            consultasql = (consultasql + (" AND corf_idformapago = " + idfp));
            consultasql = (consultasql + (" AND corf_reembolso = " + reembolso));
            if ((idterminal > 0)) {
                consultasql = (consultasql + (" AND corf_idterminal = " + idterminal));
            }
            return ClassC.LeerDecimalNube(consultasql);
        }
        
        /// <summary>
        /// Year/month overload. Its argument order is anio, mes, idfp, reembolso, and a mes of 0 or
        /// below covers the whole year.
        /// </summary>
        public decimal LeerCRx(int idsucursal, int idterminal, int anio, int mes, int idfp, int reembolso) {
            string consultasql;
            consultasql = "SELECT ";
            consultasql = (consultasql + "SUM(corf_cantidadm1) AS corf_cantidadm1 ");
            consultasql = (consultasql + "FROM cortes1formapago ");
            consultasql = (consultasql + ("WHERE corf_idsucursal = " + idsucursal));
            consultasql = (consultasql + (" AND YEAR(corf_fecha) = " + anio));
            consultasql = (consultasql + (" AND corf_idformapago = " + idfp));
            consultasql = (consultasql + (" AND corf_reembolso = " + reembolso));
            if ((idterminal > 0)) {
                consultasql = (consultasql + (" AND corf_idterminal = " + idterminal));
            }
            if ((mes > 0)) {
                consultasql = (consultasql + (" AND MONTH(corf_fecha) = " + mes));
            }
            return ClassC.LeerDecimalNube(consultasql);
        }
        
        /// <summary>
        /// Day-range overload for a single form and reembolso value. The sum is returned with its
        /// sign.
        /// </summary>
        public decimal LeerCRx(int idsucursal, int idterminal, DateTime inicio, DateTime fin, int idfp, int reembolso) {
            string consultasql;
            consultasql = "SELECT ";
            consultasql = (consultasql + "SUM(corf_cantidadm1) AS corf_cantidadm1 ");
            consultasql = (consultasql + "FROM cortes1formapago ");
            consultasql = (consultasql + ("WHERE corf_idsucursal = " + idsucursal));
            consultasql = (consultasql + (" AND corf_reembolso = " + reembolso));
            consultasql = (consultasql + (" AND corf_fecha BETWEEN \'" + (inicio.ToString("yyyy-MM-dd") + "\' ")));
            consultasql = (consultasql + (" AND \'" + (fin.ToString("yyyy-MM-dd") + " 23:59:59\' ")));
            consultasql = (consultasql + (" AND corf_idformapago = " + idfp));
            if ((idterminal > 0)) {
                consultasql = (consultasql + (" AND corf_idterminal = " + idterminal));
            }
            return ClassC.LeerDecimalNube(consultasql);
        }
        
        /// <summary>
        /// Same as the corte overload of LeerCRxTotal, but only rows whose corf_idticket equals 0
        /// are summed.
        /// </summary>
        public decimal LeerCRxTotalFG(int idsucursal, int idterminal, int idcortex, int reembolso) {
            string consultasql;
            consultasql = "SELECT ";
            consultasql = (consultasql + "SUM(corf_cantidadm1) AS corf_cantidadm1 ");
            consultasql = (consultasql + "FROM cortes1formapago ");
            consultasql = (consultasql + "WHERE corf_idticket = 0 ");
            consultasql = (consultasql + (" AND corf_idsucursal = " + idsucursal));
            consultasql = (consultasql + (" AND corf_idcortex = " + idcortex));
            consultasql = (consultasql + (" AND corf_reembolso = " + reembolso));
            if ((idterminal > 0)) {
                consultasql = (consultasql + (" AND corf_idterminal = " + idterminal));
            }
            return ClassC.LeerDecimalNube(consultasql);
        }
        
        /// <summary>
        /// Returns one row per corf_idformapago of cortes1formapago, with its catalog description
        /// and summed corf_cantidadm1. The INNER JOIN drops ids missing from cat33formadepago.
        /// Currency is not grouped here, so amounts of one form in different corf_idmoneda values
        /// are added together.
        /// </summary>
        public System.Data.DataTable LeerCRxMostrar(int idsucursal, int idterminal, int idcortex, int reembolso) {
            string consultasql;
            consultasql = "SELECT ";
            consultasql = (consultasql + "SUM(corf_cantidadm1) AS corf_cantidadm1, ");
            consultasql = (consultasql + "corf_idformapago, ");
            consultasql = (consultasql + "cat_descripcioninterna ");
            consultasql = (consultasql + "FROM cortes1formapago ");
            consultasql = (consultasql + "INNER JOIN cat33formadepago ");
            consultasql = (consultasql + "ON corf_idformapago = cat_id ");
            consultasql = (consultasql + (" WHERE corf_idsucursal = " + idsucursal));
            consultasql = (consultasql + (" AND corf_idcortex = " + idcortex));
            consultasql = (consultasql + (" AND corf_reembolso = " + reembolso));
            if ((idterminal > 0)) {
                consultasql = (consultasql + (" AND corf_idterminal = " + idterminal));
            }
            // Both non-aggregated columns must appear in the GROUP BY. Adding a selected column
            // means adding it here as well.
            consultasql = (consultasql + " GROUP BY ");
            consultasql = (consultasql + " corf_idformapago, ");
            consultasql = (consultasql + " cat_descripcioninterna");
            return ClassC.LeerTablaNube(consultasql);
        }
        
        /// <summary>
        /// Year/month form of the grouped table. A mes of 0 or below groups over the whole anio.
        /// </summary>
        public System.Data.DataTable LeerCRxMostrar(int idsucursal, int idterminal, int anio, int mes, int reembolso) {
            string consultasql;
            consultasql = "SELECT ";
            consultasql = (consultasql + "SUM(corf_cantidadm1) AS corf_cantidadm1, ");
            consultasql = (consultasql + "corf_idformapago, ");
            consultasql = (consultasql + "cat_descripcioninterna ");
            consultasql = (consultasql + "FROM cortes1formapago ");
            consultasql = (consultasql + "INNER JOIN cat33formadepago ");
            consultasql = (consultasql + "ON corf_idformapago = cat_id ");
            consultasql = (consultasql + (" WHERE corf_idsucursal = " + idsucursal));
            consultasql = (consultasql + (" AND corf_reembolso = " + reembolso));
            consultasql = (consultasql + (" AND YEAR(corf_fecha) = " + anio));
            if ((idterminal > 0)) {
                consultasql = (consultasql + (" AND corf_idterminal = " + idterminal));
            }
            if ((mes > 0)) {
                consultasql = (consultasql + (" AND MONTH(corf_fecha) = " + mes));
            }
            consultasql = (consultasql + " GROUP BY ");
            consultasql = (consultasql + " corf_idformapago, ");
            consultasql = (consultasql + " cat_descripcioninterna");
            return ClassC.LeerTablaNube(consultasql);
        }
        
        /// <summary>
        /// Day-range form of the grouped table, with the same join and grouping as above.
        /// </summary>
        public System.Data.DataTable LeerCRxMostrar(int idsucursal, int idterminal, DateTime inicio, DateTime fin, int reembolso) {
            string consultasql;
            consultasql = "SELECT ";
            consultasql = (consultasql + "SUM(corf_cantidadm1) AS corf_cantidadm1, ");
            consultasql = (consultasql + "corf_idformapago, ");
            consultasql = (consultasql + "cat_descripcioninterna ");
            consultasql = (consultasql + "FROM cortes1formapago ");
            consultasql = (consultasql + "INNER JOIN cat33formadepago ");
            consultasql = (consultasql + "ON corf_idformapago = cat_id ");
            consultasql = (consultasql + (" WHERE corf_idsucursal = " + idsucursal));
            consultasql = (consultasql + (" AND corf_reembolso = " + reembolso));
            consultasql = (consultasql + (" AND corf_fecha BETWEEN \'" + (inicio.ToString("yyyy-MM-dd") + "\' ")));
            consultasql = (consultasql + (" AND \'" + (fin.ToString("yyyy-MM-dd") + " 23:59:59\' ")));
            if ((idterminal > 0)) {
                consultasql = (consultasql + (" AND corf_idterminal = " + idterminal));
            }
            consultasql = (consultasql + " GROUP BY ");
            consultasql = (consultasql + " corf_idformapago, ");
            consultasql = (consultasql + " cat_descripcioninterna");
            return ClassC.LeerTablaNube(consultasql);
        }
        
        /// <summary>
        /// Returns every column of the cortes1formapago rows whose corf_enviado is 0. Here the
        /// terminal clause is appended unconditionally, so an idterminal of 0 matches only rows
        /// stored with corf_idterminal 0 rather than all terminals.
        /// </summary>
        public System.Data.DataTable LeerCRxNoEnviadosACaja(int idsucursal, int idterminal) {
            string consultasql;
            consultasql = "SELECT * ";
            consultasql = (consultasql + "FROM cortes1formapago ");
            consultasql = (consultasql + "WHERE corf_enviado = 0 ");
            consultasql = (consultasql + (" AND corf_idsucursal = " + idsucursal));
            consultasql = (consultasql + (" AND corf_idterminal = " + idterminal));
            return ClassC.LeerTablaNube(consultasql);
        }
        
        /// <summary>
        /// This overload has no corf_enviado test. It filters instead on corf_idcortez, a different
        /// column from the corf_idcortex used by the other methods, and it also always filters on
        /// terminal.
        /// </summary>
        public System.Data.DataTable LeerCRxNoEnviadosACaja(int idsucursal, int idterminal, int idcortez) {
            string consultasql;
            consultasql = "SELECT * ";
            consultasql = (consultasql + "FROM cortes1formapago ");
            consultasql = (consultasql + ("WHERE corf_idsucursal = " + idsucursal));
            consultasql = (consultasql + (" AND corf_idterminal = " + idterminal));
            consultasql = (consultasql + (" AND corf_idcortez = " + idcortez));
            return ClassC.LeerTablaNube(consultasql);
        }
        
        /// <summary>
        /// The cortes2formapago counterpart of the corte overload of LeerCRxTotal. It applies the
        /// same filters and returns the signed sum of all forms for the given reembolso value.
        /// </summary>
        public decimal LeerDAxTotal(int idsucursal, int idterminal, int idcortex, int reembolso) {
            string consultasql;
            consultasql = "SELECT ";
            consultasql = (consultasql + "SUM(corf_cantidadm1) AS corf_cantidadm1 ");
            consultasql = (consultasql + "FROM cortes2formapago ");
            consultasql = (consultasql + ("WHERE corf_idsucursal = " + idsucursal));
            consultasql = (consultasql + (" AND corf_idcortex = " + idcortex));
            consultasql = (consultasql + (" AND corf_reembolso = " + reembolso));
            if ((idterminal > 0)) {
                consultasql = (consultasql + (" AND corf_idterminal = " + idterminal));
            }
            return ClassC.LeerDecimalNube(consultasql);
        }
        
        /// <summary>
        /// Year/month total over cortes2formapago. A mes of 0 or below sums the whole anio.
        /// </summary>
        public decimal LeerDAxTotal(int idsucursal, int idterminal, int anio, int mes, int reembolso) {
            string consultasql;
            consultasql = "SELECT ";
            consultasql = (consultasql + "SUM(corf_cantidadm1) AS corf_cantidadm1 ");
            consultasql = (consultasql + "FROM cortes2formapago ");
            consultasql = (consultasql + ("WHERE corf_idsucursal = " + idsucursal));
            consultasql = (consultasql + (" AND corf_reembolso = " + reembolso));
            consultasql = (consultasql + (" AND YEAR(corf_fecha) = " + anio));
            if ((idterminal > 0)) {
                consultasql = (consultasql + (" AND corf_idterminal = " + idterminal));
            }
            if ((mes > 0)) {
                consultasql = (consultasql + (" AND MONTH(corf_fecha) = " + mes));
            }
            return ClassC.LeerDecimalNube(consultasql);
        }
        
        /// <summary>
        /// Day-range total over cortes2formapago, covering midnight of inicio through 23:59:59 of
        /// fin.
        /// </summary>
        public decimal LeerDAxTotal(int idsucursal, int idterminal, DateTime inicio, DateTime fin, int reembolso) {
            string consultasql;
            consultasql = "SELECT ";
            consultasql = (consultasql + "SUM(corf_cantidadm1) AS corf_cantidadm1 ");
            consultasql = (consultasql + "FROM cortes2formapago ");
            consultasql = (consultasql + ("WHERE corf_idsucursal = " + idsucursal));
            consultasql = (consultasql + (" AND corf_reembolso = " + reembolso));
            consultasql = (consultasql + (" AND corf_fecha BETWEEN \'" + (inicio.ToString("yyyy-MM-dd") + "\' ")));
            consultasql = (consultasql + (" AND \'" + (fin.ToString("yyyy-MM-dd") + " 23:59:59\' ")));
            if ((idterminal > 0)) {
                consultasql = (consultasql + (" AND corf_idterminal = " + idterminal));
            }
            return ClassC.LeerDecimalNube(consultasql);
        }
        
        /// <summary>
        /// Applies the same filters as the corte overload of LeerDAx, but takes reembolso before
        /// idformapago, the reverse of LeerDAx's idfp-then-reembolso order. Swapping these two ints
        /// still compiles.
        /// </summary>
        public decimal LeerDAxTotalArqueo(int idsucursal, int idterminal, int idcortex, int reembolso, int idformapago) {
            string consultasql;
            consultasql = "SELECT ";
            consultasql = (consultasql + "SUM(corf_cantidadm1) AS corf_cantidadm1 ");
            consultasql = (consultasql + "FROM cortes2formapago ");
            consultasql = (consultasql + ("WHERE corf_idformapago = " + idformapago));
            consultasql = (consultasql + (" AND corf_idsucursal = " + idsucursal));
            consultasql = (consultasql + (" AND corf_idcortex = " + idcortex));
            consultasql = (consultasql + (" AND corf_reembolso = " + reembolso));
            if ((idterminal > 0)) {
                consultasql = (consultasql + (" AND corf_idterminal = " + idterminal));
            }
            return ClassC.LeerDecimalNube(consultasql);
        }
        
        /// <summary>
        /// Sums one form of cortes2formapago for a corf_idcortex and a reembolso value. Five ints
        /// select this overload, and six select the year/month one.
        /// </summary>
        public decimal LeerDAx(int idsucursal, int idterminal, int idcortex, int idfp, int reembolso) {
            string consultasql;
            consultasql = "SELECT ";
            consultasql = (consultasql + "SUM(corf_cantidadm1) AS corf_cantidadm1 ");
            consultasql = (consultasql + "FROM cortes2formapago ");
            consultasql = (consultasql + ("WHERE corf_idsucursal = " + idsucursal));
            consultasql = (consultasql + (" AND corf_idcortex = " + idcortex));
            consultasql = (consultasql + (" AND corf_idformapago = " + idfp));
            consultasql = (consultasql + (" AND corf_reembolso = " + reembolso));
            if ((idterminal > 0)) {
                consultasql = (consultasql + (" AND corf_idterminal = " + idterminal));
            }
            return ClassC.LeerDecimalNube(consultasql);
        }
        
        /// <summary>
        /// Year/month overload over cortes2formapago. Its order is anio, mes, idfp, reembolso, and
        /// a mes of 0 or below covers the whole year.
        /// </summary>
        public decimal LeerDAx(int idsucursal, int idterminal, int anio, int mes, int idfp, int reembolso) {
            string consultasql;
            consultasql = "SELECT ";
            consultasql = (consultasql + "SUM(corf_cantidadm1) AS corf_cantidadm1 ");
            consultasql = (consultasql + "FROM cortes2formapago ");
            consultasql = (consultasql + ("WHERE corf_idsucursal = " + idsucursal));
            consultasql = (consultasql + (" AND YEAR(corf_fecha) = " + anio));
            consultasql = (consultasql + (" AND corf_idformapago = " + idfp));
            consultasql = (consultasql + (" AND corf_reembolso = " + reembolso));
            if ((idterminal > 0)) {
                consultasql = (consultasql + (" AND corf_idterminal = " + idterminal));
            }
            if ((mes > 0)) {
                consultasql = (consultasql + (" AND MONTH(corf_fecha) = " + mes));
            }
            return ClassC.LeerDecimalNube(consultasql);
        }
    }
}
