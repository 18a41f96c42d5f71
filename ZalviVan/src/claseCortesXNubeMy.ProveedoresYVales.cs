/*
 * Reads, sums and groups rows of four corte tables: supplier payments, employee vouchers,
 * containers and credit payments. Every query is scoped to a branch (idsucursal) and in most cases
 * optionally to a terminal, and the file also inserts and deletes credit payment rows. Each method
 * builds its SQL, hands it to ClassC.LeerDecimalNubeMy, ClassC.LeerTablaNubeMy or
 * ClassC.EjecutarComandoNubeMy, and returns that result unchanged. The methods share no state and
 * can be called in any order. Per table they form a family: a sum for one payment form, an "Otros"
 * sum for all other forms, totals, grouped "Mostrar" breakdowns and raw listings, offered by corte
 * id, by year and month, or by date range. Read queries splice integers and formatted dates into
 * the text, while the insert and delete bind @ parameters.
 */
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Windows.Forms;

namespace ZalviVan
{
    public partial class claseCortesXNubeMy
    {
        #region CORTES X PAGOS A PROVEEDORES

        /// <summary>
        /// Sums supplier payments over a date range rather than a corte. Both ends are inclusive
        /// and only the date part of inicio and fin counts, so passing the same day twice covers
        /// that whole day whatever the time components are.
        /// </summary>
        public decimal LeerPagoaProveedorXTotal(int idsucursal, int idterminal, DateTime inicio, DateTime fin)
        {
            // The fragments are joined with no separator, so every piece must begin or end with a
            // space; dropping one would glue a value to the next keyword, as in "= 3AND".
            string Query = "SELECT ";
            Query += "SUM(esd_cantidadm1) AS esd_cantidadm1 ";
            Query += "FROM cortesxpagosaproveedores ";
            // Only rows with esd_status equal to 1 enter the sum; every other status value is left
            // out of every total and breakdown below.
            Query += "WHERE esd_status = 1 ";
            Query += " AND esd_idsucursal = " + idsucursal.ToString();
            // DATE() drops the time from the stored value before it is compared with the
            // 'yyyy-MM-dd' literal, which is what makes fin inclusive: a row stamped late on fin's
            // day still passes the <= test.
            Query += " AND DATE(esd_fecha) >= '" + inicio.ToString("yyyy-MM-dd") + "' ";
            Query += " AND DATE(esd_fecha) <= '" + fin.ToString("yyyy-MM-dd") + "' ";
            // An idterminal of 0 or below adds no terminal filter, so the result covers every
            // terminal of the branch, and a positive value narrows it to that terminal. The Single
            // readers, LeerEnvasesDetalle and the delete compare the terminal exactly instead.
            if (idterminal > 0)
            {
                Query += " AND esd_idterminal = " + idterminal.ToString();
            }

            // In MySQL, SUM yields NULL when no row matches; this method returns whatever
            // LeerDecimalNubeMy produces for that case.
            return ClassC.LeerDecimalNubeMy(Query);
        }

        /// <summary>
        /// Sums a corte's supplier payments made with any payment form other than idfp, the
        /// complement of a single-form sum. Example: with rows of 200 in form 1, 50 in form 2 and
        /// 30 in form 3, passing idfp 1 returns 80.
        /// </summary>
        public decimal LeerPagoaProveedorXOtros(int idsucursal, int idterminal, int idcortex, int idfp)
        {
            string Query = "SELECT ";
            Query += "SUM(esd_cantidadm1) AS esd_cantidadm1 ";
            Query += "FROM cortesxpagosaproveedores ";
            Query += "WHERE esd_status = 1 ";
            Query += " AND esd_idsucursal = " + idsucursal.ToString();
            Query += " AND esd_idcortex = " + idcortex.ToString();
            // NOT IN with a single value behaves like <>, so rows whose esd_idformapago is NULL
            // are not counted here either; only one form can be excluded, since idfp is one int.
            Query += " AND esd_idformapago NOT IN(" + idfp.ToString() + ") ";

            if (idterminal > 0)
            {
                Query += " AND esd_idterminal = " + idterminal.ToString();
            }

            return ClassC.LeerDecimalNubeMy(Query);
        }

        /// <summary>
        /// Display breakdown of one corte. Rows that share payment form id, form name, supplier and
        /// motivo collapse into one row holding their summed amount. Example: payments of 100 and
        /// 50 to the same supplier with the same form and motivo give one row of 150, while a
        /// different motivo keeps them as two rows.
        /// </summary>
        public DataTable LeerPagoaProveedorXMostrar(int idsucursal, int idterminal, int idcortex)
        {
            string Query = "SELECT ";
            Query += "SUM(esd_cantidadm1) AS esd_cantidadm1, ";
            Query += "esd_idformapago, ";
            Query += "esd_formapago, ";
            Query += "esd_proveedor, ";
            Query += "esd_motivo ";
            Query += "FROM cortesxpagosaproveedores ";
            Query += "WHERE esd_status = 1 ";
            Query += " AND esd_idsucursal = " + idsucursal.ToString();
            Query += " AND esd_idcortex = " + idcortex.ToString();

            if (idterminal > 0)
            {
                Query += " AND esd_idterminal = " + idterminal.ToString();
            }

            // The GROUP BY list repeats every plain column of the SELECT. A column added to one
            // list but not the other is rejected under MySQL's ONLY_FULL_GROUP_BY mode.
            Query += " GROUP BY ";
            Query += " esd_idformapago, ";
            Query += " esd_formapago,  ";
            Query += " esd_proveedor, ";
            Query += " esd_motivo ";

            return ClassC.LeerTablaNubeMy(Query);
        }

        /// <summary>
        /// Same grouping as the corte overload, scoped by calendar year and optionally month. A mes
        /// of 0 or below keeps the whole year, and because MONTH() returns 1 to 12, a mes above 12
        /// matches nothing.
        /// </summary>
        public DataTable LeerPagoaProveedorXMostrar(int idsucursal, int idterminal, int anio, int mes)
        {
            string Query = "SELECT ";
            Query += "SUM(esd_cantidadm1) AS esd_cantidadm1, ";
            Query += "esd_idformapago, ";
            Query += "esd_formapago, ";
            Query += "esd_proveedor, ";
            Query += "esd_motivo ";
            Query += "FROM cortesxpagosaproveedores ";
            Query += "WHERE esd_status = 1 ";
            Query += " AND esd_idsucursal = " + idsucursal.ToString();
            // YEAR() is evaluated on each row's esd_fecha and compared with anio as a plain
            // number.
            Query += " AND YEAR(esd_fecha) = " + anio.ToString();

            if (idterminal > 0)
            {
                Query += " AND esd_idterminal = " + idterminal.ToString();
            }
            if (mes > 0)
            {
                Query += " AND MONTH(esd_fecha) = " + mes.ToString();
            }

            Query += " GROUP BY ";
            Query += " esd_idformapago, ";
            Query += " esd_formapago,  ";
            Query += " esd_proveedor, ";
            Query += " esd_motivo ";

            return ClassC.LeerTablaNubeMy(Query);
        }

        /// <summary>
        /// Overload choice rests on the parameter list: three ints select the corte version, four
        /// ints the year/month version, and two DateTime values this inclusive date-range version.
        /// </summary>
        public DataTable LeerPagoaProveedorXMostrar(int idsucursal, int idterminal, DateTime inicio, DateTime fin)
        {
            string Query = "SELECT ";
            Query += "SUM(esd_cantidadm1) AS esd_cantidadm1, ";
            Query += "esd_idformapago, ";
            Query += "esd_formapago, ";
            Query += "esd_proveedor, ";
            Query += "esd_motivo ";
            Query += "FROM cortesxpagosaproveedores ";
            Query += "WHERE esd_status = 1 ";
            Query += " AND esd_idsucursal = " + idsucursal.ToString();
            Query += " AND DATE(esd_fecha) >= '" + inicio.ToString("yyyy-MM-dd") + "' ";
            Query += " AND DATE(esd_fecha) <= '" + fin.ToString("yyyy-MM-dd") + "' ";

            if (idterminal > 0)
            {
                Query += " AND esd_idterminal = " + idterminal.ToString();
            }

            Query += " GROUP BY ";
            Query += " esd_idformapago, ";
            Query += " esd_formapago,  ";
            Query += " esd_proveedor, ";
            Query += " esd_motivo ";

            return ClassC.LeerTablaNubeMy(Query);
        }

        /// <summary>
        /// Lists whole rows for a year or one month, oldest first. Unlike the sums, it has no
        /// esd_status condition, so rows of every status come back and callers must tell them
        /// apart.
        /// </summary>
        public DataTable LeerPagoaProveedorXPorMes(int idsucursal, int idterminal, int anio, int mes)
        {
            string Query = "SELECT * ";
            Query += "FROM cortesxpagosaproveedores ";
            Query += "WHERE YEAR(esd_fecha) = " + anio.ToString();
            Query += " AND esd_idsucursal = " + idsucursal.ToString();
            if (idterminal > 0)
            {
                Query += " AND esd_idterminal = " + idterminal.ToString();
            }

            if (mes > 0)
            {
                Query += " AND MONTH(esd_fecha) = " + mes.ToString();
            }

            // Rows with equal esd_fecha values come back in no guaranteed order relative to each
            // other.
            Query += " ORDER BY esd_fecha ASC";

            return ClassC.LeerTablaNubeMy(Query);
        }

        /// <summary>
        /// Lists every row tied to one corte, regardless of status, in date order.
        /// </summary>
        public DataTable LeerPagosaProveedoXDeCorteX(int idsucursal, int idterminal, int idcortex)
        {
            string Query = "SELECT * ";
            Query += "FROM cortesxpagosaproveedores ";
            Query += "WHERE esd_idcortex = " + idcortex.ToString();
            Query += " AND esd_idsucursal = " + idsucursal.ToString();
            if (idterminal > 0)
            {
                Query += " AND esd_idterminal = " + idterminal.ToString();
            }

            Query += " ORDER BY esd_fecha ASC";

            return ClassC.LeerTablaNubeMy(Query);
        }

        #endregion

        #region CORTES X VALES A EMPLEADO

        /// <summary>
        /// Fetches one voucher by esd_id. The terminal is always compared exactly here, so passing
        /// 0 matches only rows stored with terminal 0, not every terminal.
        /// </summary>
        public DataTable LeerValeaEmpleadoXSingle(int idsucursal, int idterminal, int IdVale)
        {
            string Query = "SELECT * ";
            Query += "FROM cortesxvalesaempleados ";
            Query += "WHERE esd_id = " + IdVale.ToString();
            Query += " AND esd_idsucursal = " + idsucursal.ToString();
            Query += " AND esd_idterminal = " + idterminal.ToString();

            return ClassC.LeerTablaNubeMy(Query);
        }

        /// <summary>
        /// Lists whole voucher rows in an inclusive date range, oldest first. The terminal filter
        /// follows the &gt;0 convention, but status is not filtered.
        /// </summary>
        public DataTable LeerValeaEmpleadoX(int idsucursal, int idterminal, DateTime inicio, DateTime fin)
        {
            string Query = "SELECT * ";
            Query += "FROM cortesxvalesaempleados ";
            Query += "WHERE DATE(esd_fecha) >= '" + inicio.ToString("yyyy-MM-dd") + "' ";
            // This fragment has no leading space and relies on the trailing space left by the
            // fragment before it.
            Query += "AND DATE(esd_fecha) <= '" + fin.ToString("yyyy-MM-dd") + "' ";

            Query += " AND esd_idsucursal = " + idsucursal.ToString();
            if (idterminal > 0)
            {
                Query += " AND esd_idterminal = " + idterminal.ToString();
            }

            Query += " ORDER BY esd_fecha ASC";

            return ClassC.LeerTablaNubeMy(Query);
        }

        /// <summary>
        /// Sums a corte's vouchers for exactly one payment form. With an empty result counted as
        /// zero, this value plus LeerValeaEmpleadoXOtros for the same idfp equals
        /// LeerValeaEmpleadoXTotal for that corte, except for rows whose esd_idformapago is NULL,
        /// which only the total includes.
        /// </summary>
        public decimal LeerValeaEmpleadoX(int idsucursal, int idterminal, int idcortex, int idfp)
        {
            string Query = "SELECT ";
            Query += "SUM(esd_cantidadm1) AS esd_cantidadm1 ";
            Query += "FROM cortesxvalesaempleados ";
            Query += "WHERE esd_status = 1 ";
            Query += " AND esd_idsucursal = " + idsucursal.ToString();
            Query += " AND esd_idcortex = " + idcortex.ToString();
            Query += " AND esd_idformapago = " + idfp.ToString();

            if (idterminal > 0)
            {
                Query += " AND esd_idterminal = " + idterminal.ToString();
            }

            return ClassC.LeerDecimalNubeMy(Query);
        }

        /// <summary>
        /// Corte total of status-1 vouchers across all payment forms, with no form condition at
        /// all.
        /// </summary>
        public decimal LeerValeaEmpleadoXTotal(int idsucursal, int idterminal, int idcortex)
        {
            string Query = "SELECT ";
            Query += "SUM(esd_cantidadm1) AS esd_cantidadm1 ";
            Query += "FROM cortesxvalesaempleados ";
            Query += "WHERE esd_status = 1 ";
            Query += " AND esd_idsucursal = " + idsucursal.ToString();
            Query += " AND esd_idcortex = " + idcortex.ToString();

            if (idterminal > 0)
            {
                Query += " AND esd_idterminal = " + idterminal.ToString();
            }

            return ClassC.LeerDecimalNubeMy(Query);
        }

        /// <summary>
        /// Total for a year, narrowed to one month only when mes is above 0; a mes of 0 gives the
        /// full year's amount.
        /// </summary>
        public decimal LeerValeaEmpleadoXTotal(int idsucursal, int idterminal, int anio, int mes)
        {
            string Query = "SELECT ";
            Query += "SUM(esd_cantidadm1) AS esd_cantidadm1 ";
            Query += "FROM cortesxvalesaempleados ";
            Query += "WHERE esd_status = 1 ";
            Query += " AND esd_idsucursal = " + idsucursal.ToString();
            Query += " AND YEAR(esd_fecha) = " + anio.ToString();

            if (idterminal > 0)
            {
                Query += " AND esd_idterminal = " + idterminal.ToString();
            }

            if (mes > 0)
            {
                Query += " AND MONTH(esd_fecha) = " + mes.ToString();
            }

            return ClassC.LeerDecimalNubeMy(Query);
        }

        /// <summary>
        /// Date-range total. Both bounds are inclusive, and the time of day carried by inicio or
        /// fin has no effect.
        /// </summary>
        public decimal LeerValeaEmpleadoXTotal(int idsucursal, int idterminal, DateTime inicio, DateTime fin)
        {
            string Query = "SELECT ";
            Query += "SUM(esd_cantidadm1) AS esd_cantidadm1 ";
            Query += "FROM cortesxvalesaempleados ";
            Query += "WHERE esd_status = 1 ";
            Query += " AND esd_idsucursal = " + idsucursal.ToString();
            Query += " AND DATE(esd_fecha) >= '" + inicio.ToString("yyyy-MM-dd") + "' ";
            Query += " AND DATE(esd_fecha) <= '" + fin.ToString("yyyy-MM-dd") + "' ";

            if (idterminal > 0)
            {
                Query += " AND esd_idterminal = " + idterminal.ToString();
            }

            return ClassC.LeerDecimalNubeMy(Query);
        }

        /// <summary>
        /// Complement of the single-form voucher sum: everything in the corte not paid with idfp.
        /// </summary>
        public decimal LeerValeaEmpleadoXOtros(int idsucursal, int idterminal, int idcortex, int idfp)
        {
            string Query = "SELECT ";
            Query += "SUM(esd_cantidadm1) AS esd_cantidadm1 ";
            Query += "FROM cortesxvalesaempleados ";
            Query += "WHERE esd_status = 1 ";
            Query += " AND esd_idsucursal = " + idsucursal.ToString();
            Query += " AND esd_idcortex = " + idcortex.ToString();
            Query += " AND esd_idformapago NOT IN(" + idfp.ToString() + ") ";

            if (idterminal > 0)
            {
                Query += " AND esd_idterminal = " + idterminal.ToString();
            }

            return ClassC.LeerDecimalNubeMy(Query);
        }

        /// <summary>
        /// Voucher breakdown per corte. Rows group on payment form, employee and motivo, so each
        /// distinct combination yields one row with its summed esd_cantidadm1.
        /// </summary>
        public DataTable LeerValeaEmpleadoXMostrar(int idsucursal, int idterminal, int idcortex)
        {
            string Query = "SELECT ";
            Query += "SUM(esd_cantidadm1) AS esd_cantidadm1, ";
            Query += "esd_idformapago, ";
            Query += "esd_formapago, ";
            Query += "esd_empleado, ";
            Query += "esd_motivo ";
            Query += "FROM cortesxvalesaempleados ";
            Query += "WHERE esd_status = 1 ";
            Query += " AND esd_idsucursal = " + idsucursal.ToString();
            Query += " AND esd_idcortex = " + idcortex.ToString();

            if (idterminal > 0)
            {
                Query += " AND esd_idterminal = " + idterminal.ToString();
            }

            // These keys must stay in step with the plain columns selected above.
            Query += " GROUP BY ";
            Query += " esd_idformapago, ";
            Query += " esd_formapago, ";
            Query += " esd_empleado, ";
            Query += " esd_motivo ";

            return ClassC.LeerTablaNubeMy(Query);
        }

        /// <summary>
        /// Year/month variant of the voucher breakdown, with the same mes rule as the totals.
        /// </summary>
        public DataTable LeerValeaEmpleadoXMostrar(int idsucursal, int idterminal, int anio, int mes)
        {
            string Query = "SELECT ";
            Query += "SUM(esd_cantidadm1) AS esd_cantidadm1, ";
            Query += "esd_idformapago, ";
            Query += "esd_formapago, ";
            Query += "esd_empleado, ";
            Query += "esd_motivo ";
            Query += "FROM cortesxvalesaempleados ";
            Query += "WHERE esd_status = 1 ";
            Query += " AND esd_idsucursal = " + idsucursal.ToString();
            Query += " AND YEAR(esd_fecha) = " + anio.ToString();

            if (idterminal > 0)
            {
                Query += " AND esd_idterminal = " + idterminal.ToString();
            }
            if (mes > 0)
            {
                Query += " AND MONTH(esd_fecha) = " + mes.ToString();
            }

            Query += " GROUP BY ";
            Query += " esd_idformapago, ";
            Query += " esd_formapago, ";
            Query += " esd_empleado, ";
            Query += " esd_motivo ";

            return ClassC.LeerTablaNubeMy(Query);
        }

        /// <summary>
        /// Date-range variant of the voucher breakdown, inclusive at both ends.
        /// </summary>
        public DataTable LeerValeaEmpleadoXMostrar(int idsucursal, int idterminal, DateTime inicio, DateTime fin)
        {
            string Query = "SELECT ";
            Query += "SUM(esd_cantidadm1) AS esd_cantidadm1, ";
            Query += "esd_idformapago, ";
            Query += "esd_formapago, ";
            Query += "esd_empleado, ";
            Query += "esd_motivo ";
            Query += "FROM cortesxvalesaempleados ";
            Query += "WHERE esd_status = 1 ";
            Query += " AND esd_idsucursal = " + idsucursal.ToString();
            Query += " AND DATE(esd_fecha) >= '" + inicio.ToString("yyyy-MM-dd") + "' ";
            Query += " AND DATE(esd_fecha) <= '" + fin.ToString("yyyy-MM-dd") + "' ";

            if (idterminal > 0)
            {
                Query += " AND esd_idterminal = " + idterminal.ToString();
            }

            Query += " GROUP BY ";
            Query += " esd_idformapago, ";
            Query += " esd_formapago, ";
            Query += " esd_empleado, ";
            Query += " esd_motivo ";

            return ClassC.LeerTablaNubeMy(Query);
        }

        /// <summary>
        /// Raw voucher rows for a year or month, oldest first and without a status condition.
        /// </summary>
        public DataTable LeerValeaEmpleadoXPorMes(int idsucursal, int idterminal, int anio, int mes)
        {
            string Query = "SELECT * ";
            Query += "FROM cortesxvalesaempleados ";
            Query += "WHERE YEAR(esd_fecha) = " + anio.ToString();
            Query += " AND esd_idsucursal = " + idsucursal.ToString();
            if (idterminal > 0)
            {
                Query += " AND esd_idterminal = " + idterminal.ToString();
            }

            if (mes > 0)
            {
                Query += " AND MONTH(esd_fecha) = " + mes.ToString();
            }

            Query += " ORDER BY esd_fecha ASC";

            return ClassC.LeerTablaNubeMy(Query);
        }

        /// <summary>
        /// Raw voucher rows of one corte, oldest first; status is not filtered.
        /// </summary>
        public DataTable LeerValesEmpleadoXDeCorteX(int idsucursal, int idterminal, int idcortex)
        {
            string Query = "SELECT * ";
            Query += "FROM cortesxvalesaempleados ";
            Query += "WHERE esd_idcortex = " + idcortex.ToString();
            Query += " AND esd_idsucursal = " + idsucursal.ToString();
            if (idterminal > 0)
            {
                Query += " AND esd_idterminal = " + idterminal.ToString();
            }

            Query += " ORDER BY esd_fecha ASC";

            return ClassC.LeerTablaNubeMy(Query);
        }

        #endregion

        #region CORTES X ENVASE

        /// <summary>
        /// Reads cortesxenvases by esd_id with an exact terminal match. The other container methods
        /// read cortesxenvasesdetalle and its esdd_ columns instead.
        /// </summary>
        public DataTable LeerEnvaseSingle(int idsucursal, int idterminal, int IdDeposito)
        {
            string Query = "SELECT * ";
            Query += "FROM cortesxenvases ";
            Query += "WHERE esd_id = " + IdDeposito.ToString();
            Query += " AND esd_idsucursal = " + idsucursal.ToString();
            Query += " AND esd_idterminal = " + idterminal.ToString();

            return ClassC.LeerTablaNubeMy(Query);
        }

        /// <summary>
        /// Returns all detail rows of a corte ordered by esdd_idmaster, so rows sharing a master id
        /// come out next to each other.
        /// </summary>
        public DataTable LeerEnvasesX(int idsucursal, int idterminal, int idcortex)
        {
            string Query = "SELECT * ";
            Query += "FROM cortesxenvasesdetalle ";
            Query += "WHERE esdd_idcortex = " + idcortex.ToString();
            Query += " AND esdd_idsucursal = " + idsucursal.ToString();

            if (idterminal > 0)
            {
                Query += " AND esdd_idterminal = " + idterminal.ToString();
            }

            // Sorting only on esdd_idmaster leaves the order within one master unspecified.
            Query += " ORDER BY esdd_idmaster ASC";

            return ClassC.LeerTablaNubeMy(Query);
        }

        /// <summary>
        /// Detail rows of one master id. The terminal is matched exactly, so unlike LeerEnvasesX a
        /// 0 here does not widen the search.
        /// </summary>
        public DataTable LeerEnvasesDetalle(int idsucursal, int idterminal, int IdMaster)
        {
            string Query = "SELECT * ";
            Query += "FROM cortesxenvasesdetalle ";
            Query += "WHERE esdd_idmaster = " + IdMaster.ToString();
            Query += " AND esdd_idsucursal = " + idsucursal.ToString();
            Query += " AND esdd_idterminal = " + idterminal.ToString();

            return ClassC.LeerTablaNubeMy(Query);
        }

        /// <summary>
        /// Summarises one master's detail rows: esdd_cantidad and esdd_importem1 are summed for
        /// rows that share article, fecha, usuario, motivo and terminal. A terminal of 0 or below
        /// widens to every terminal, and no status column is consulted.
        /// </summary>
        public DataTable LeerEnvasesDetLista(int idsucursal, int idterminal, int IdMaster)
        {
            string Query = "SELECT ";
            Query += "SUM(esdd_cantidad) AS esdd_cantidad, ";
            Query += "SUM(esdd_importem1) AS esdd_importem1, ";
            Query += "esdd_articulo, ";
            Query += "esdd_fecha, ";
            Query += "esdd_usuario, ";
            Query += "esdd_motivo, ";
            Query += "esdd_idterminal ";
            Query += "FROM cortesxenvasesdetalle ";
            Query += "WHERE esdd_idmaster = " + IdMaster.ToString();
            Query += " AND esdd_idsucursal = " + idsucursal.ToString();
            if (idterminal > 0)
            {
                Query += " AND esdd_idterminal = " + idterminal.ToString();
            }

            // esdd_fecha is grouped as stored, not through DATE(), so rows merge only when that
            // value matches exactly. Example: quantities 2 and 3 of one article become 5 only if
            // their fecha values are identical. Grouping on esdd_idterminal keeps terminals apart
            // even when all are selected.
            Query += " GROUP BY ";
            Query += " esdd_articulo, ";
            Query += " esdd_fecha, ";
            Query += " esdd_usuario, ";
            Query += " esdd_motivo, ";
            Query += " esdd_idterminal ";

            return ClassC.LeerTablaNubeMy(Query);
        }

        #endregion

        #region CORTES X ABONOS A CREDITO

        /// <summary>
        /// Writes one credit payment row with every column supplied by the caller, including
        /// acre_id, so the id is not generated here. The method returns what EjecutarComandoNubeMy
        /// reports.
        /// </summary>
        public bool InsertAbonoCredito(int IdAbono, int idsucursal, int idterminal, DateTime fecha, int idcliente, string Cliente, int IdUsuario,
            string Usuario, int IdFormaPago, string FormaPago, int IdMoneda, string Moneda, string TipoCambio, decimal Cantidad,
            decimal CantidadM1, string Referencia, int idcortex, int idcortez, int Statuss)
        {

            // Values travel as @ parameters rather than being spliced into the text, and each
            // placeholder must have an AddWithValue call below with the same name.
            MySqlCommand MyInsertCommand = new MySqlCommand("INSERT cortesxabonosacredito " +
                  "(acre_id, " +
                  "acre_idsucursal, " +
                  "acre_idterminal, " +
                  "acre_fecha, " +
                  "acre_idcliente, " +
                  "acre_cliente, " +
                  "acre_idusuario, " +
                  "acre_usuario, " +
                  "acre_idformapago, " +
                  "acre_formapago, " +
                  "acre_idmoneda, " +
                  "acre_moneda, " +
                  "acre_tipocambio, " +
                  "acre_cantidad, " +
                  "acre_cantidadm1, " +
                  "acre_referencia, " +
                  "acre_idcortex, " +
                  "acre_idcortez, " +
                  "acre_status) " +
                  "VALUES " +
                  "(@acre_id, " +
                  "@acre_idsucursal, " +
                  "@acre_idterminal, " +
                  "@acre_fecha, " +
                  "@acre_idcliente, " +
                  "@acre_cliente, " +
                  "@acre_idusuario, " +
                  "@acre_usuario, " +
                  "@acre_idformapago, " +
                  "@acre_formapago, " +
                  "@acre_idmoneda, " +
                  "@acre_moneda, " +
                  "@acre_tipocambio, " +
                  "@acre_cantidad, " +
                  "@acre_cantidadm1, " +
                  "@acre_referencia, " +
                  "@acre_idcortex, " +
                  "@acre_idcortez, " +
                  "@acre_status)");

            // AddWithValue infers each parameter's type from the .NET value. The ints, DateTime
            // and decimals keep their types, while TipoCambio is sent as a string, so its text
            // must be something the acre_tipocambio column accepts.
            MyInsertCommand.Parameters.AddWithValue("@acre_id", IdAbono);
            MyInsertCommand.Parameters.AddWithValue("@acre_idsucursal", idsucursal);
            MyInsertCommand.Parameters.AddWithValue("@acre_idterminal", idterminal);
            MyInsertCommand.Parameters.AddWithValue("@acre_fecha", fecha);
            MyInsertCommand.Parameters.AddWithValue("@acre_idcliente", idcliente);
            MyInsertCommand.Parameters.AddWithValue("@acre_cliente", Cliente);
            MyInsertCommand.Parameters.AddWithValue("@acre_idusuario", IdUsuario);
            MyInsertCommand.Parameters.AddWithValue("@acre_usuario", Usuario);
            MyInsertCommand.Parameters.AddWithValue("@acre_idformapago", IdFormaPago);
            MyInsertCommand.Parameters.AddWithValue("@acre_formapago", FormaPago);
            MyInsertCommand.Parameters.AddWithValue("@acre_idmoneda", IdMoneda);
            MyInsertCommand.Parameters.AddWithValue("@acre_moneda", Moneda);
            MyInsertCommand.Parameters.AddWithValue("@acre_tipocambio", TipoCambio);
            MyInsertCommand.Parameters.AddWithValue("@acre_cantidad", Cantidad);
            MyInsertCommand.Parameters.AddWithValue("@acre_cantidadm1", CantidadM1);
            MyInsertCommand.Parameters.AddWithValue("@acre_referencia", Referencia);
            MyInsertCommand.Parameters.AddWithValue("@acre_idcortex", idcortex);
            MyInsertCommand.Parameters.AddWithValue("@acre_idcortez", idcortez);
            // acre_status is stored as given. The read queries below count only status 1, so any
            // other value keeps the row out of every sum and breakdown while it still shows up in
            // LeerAbonoCreditoXSingle.
            MyInsertCommand.Parameters.AddWithValue("@acre_status", Statuss);

            return ClassC.EjecutarComandoNubeMy(MyInsertCommand);
        }

        /// <summary>
        /// Deletes by id, branch and terminal, all matched exactly, so a terminal of 0 does not
        /// mean every terminal. Every row matching all three values is removed.
        /// </summary>
        public bool DeleteAbonoCreditoX(int idsucursal, int idterminal, int IdAbono)
        {
            MySqlCommand MyInsertCommand = new MySqlCommand("DELETE FROM cortesxabonosacredito " +
                                                            "WHERE acre_id = @acre_id" +
                                                            " AND acre_idsucursal = @acre_idsucursal" +
                                                            " AND acre_idterminal = @acre_idterminal");

            MyInsertCommand.Parameters.AddWithValue("@acre_id", IdAbono);
            MyInsertCommand.Parameters.AddWithValue("@acre_idsucursal", idsucursal);
            MyInsertCommand.Parameters.AddWithValue("@acre_idterminal", idterminal);


            return ClassC.EjecutarComandoNubeMy(MyInsertCommand);
        }

        /// <summary>
        /// Exact lookup of one credit payment. Because status is not filtered, it also returns rows
        /// that the sums ignore.
        /// </summary>
        public DataTable LeerAbonoCreditoXSingle(int idsucursal, int idterminal, int IdAbono)
        {
            string Query = "SELECT * ";
            Query += "FROM cortesxabonosacredito ";
            Query += "WHERE acre_id = " + IdAbono.ToString();
            Query += " AND acre_idsucursal = " + idsucursal.ToString();
            Query += " AND acre_idterminal = " + idterminal.ToString();

            return ClassC.LeerTablaNubeMy(Query);
        }

        /// <summary>
        /// Sums a corte's status-1 credit payments for one payment form. The terminal condition is
        /// added only for a positive idterminal.
        /// </summary>
        public decimal LeerAbonoCreditoX(int idsucursal, int idterminal, int idcortex, int idfp)
        {
            string Query = "SELECT ";
            Query += "SUM(acre_cantidadm1) AS acre_cantidadm1 ";
            Query += "FROM cortesxabonosacredito ";
            Query += "WHERE acre_status = 1 ";
            Query += " AND acre_idcortex = " + idcortex.ToString();
            Query += " AND acre_idformapago = " + idfp.ToString();
            Query += " AND acre_idsucursal = " + idsucursal.ToString();
            if (idterminal > 0)
            {
                Query += " AND acre_idterminal = " + idterminal.ToString();
            }

            return ClassC.LeerDecimalNubeMy(Query);
        }

        /// <summary>
        /// Corte total of credit payments across every payment form.
        /// </summary>
        public decimal LeerAbonoCreditoXTotal(int idsucursal, int idterminal, int idcortex)
        {
            string Query = "SELECT ";
            Query += "SUM(acre_cantidadm1) AS acre_cantidadm1 ";
            Query += "FROM cortesxabonosacredito ";
            Query += "WHERE acre_status = 1 ";
            Query += " AND acre_idcortex = " + idcortex.ToString();
            Query += " AND acre_idsucursal = " + idsucursal.ToString();

            if (idterminal > 0)
            {
                Query += " AND acre_idterminal = " + idterminal.ToString();
            }

            return ClassC.LeerDecimalNubeMy(Query);
        }

        /// <summary>
        /// Year total, narrowed to a month when mes is above 0. A mes above 12 matches no rows,
        /// because MONTH() never exceeds 12.
        /// </summary>
        public decimal LeerAbonoCreditoXTotal(int idsucursal, int idterminal, int anio, int mes)
        {
            string Query = "SELECT ";
            Query += "SUM(acre_cantidadm1) AS acre_cantidadm1 ";
            Query += "FROM cortesxabonosacredito ";
            Query += "WHERE acre_status = 1 ";
            Query += " AND acre_idsucursal = " + idsucursal.ToString();
            Query += " AND YEAR(acre_fecha) = " + anio.ToString();

            if (idterminal > 0)
            {
                Query += " AND acre_idterminal = " + idterminal.ToString();
            }

            if (mes > 0)
            {
                Query += " AND MONTH(acre_fecha) = " + mes.ToString();
            }

            return ClassC.LeerDecimalNubeMy(Query);
        }

        /// <summary>
        /// Inclusive date-range total, with the time of day of both arguments ignored through
        /// DATE().
        /// </summary>
        public decimal LeerAbonoCreditoXTotal(int idsucursal, int idterminal, DateTime inicio, DateTime fin)
        {
            string Query = "SELECT ";
            Query += "SUM(acre_cantidadm1) AS acre_cantidadm1 ";
            Query += "FROM cortesxabonosacredito ";
            Query += "WHERE acre_status = 1 ";
            Query += " AND acre_idsucursal = " + idsucursal.ToString();
            Query += " AND DATE(acre_fecha) >= '" + inicio.ToString("yyyy-MM-dd") + "' ";
            Query += " AND DATE(acre_fecha) <= '" + fin.ToString("yyyy-MM-dd") + "' ";

            if (idterminal > 0)
            {
                Query += " AND acre_idterminal = " + idterminal.ToString();
            }

            return ClassC.LeerDecimalNubeMy(Query);
        }

        /// <summary>
        /// Complement of LeerAbonoCreditoX for the same idfp. Rows with a NULL acre_idformapago
        /// fall into neither of the two.
        /// </summary>
        public decimal LeerAbonoCreditoXOtros(int idsucursal, int idterminal, int idcortex, int idfp)
        {
            string Query = "SELECT ";
            Query += "SUM(acre_cantidadm1) AS acre_cantidadm1 ";
            Query += "FROM cortesxabonosacredito ";
            Query += "WHERE acre_status = 1 ";
            Query += " AND acre_idcortex = " + idcortex.ToString();
            Query += " AND acre_idsucursal = " + idsucursal.ToString();
            Query += " AND acre_idformapago NOT IN(" + idfp.ToString() + ") ";

            if (idterminal > 0)
            {
                Query += " AND acre_idterminal = " + idterminal.ToString();
            }

            return ClassC.LeerDecimalNubeMy(Query);
        }

        /// <summary>
        /// Groups only on payment form and client, so a client's payments in one form merge
        /// whatever their reference or user. Example: 300 and 200 from the same client in cash give
        /// one row of 500.
        /// </summary>
        public DataTable LeerAbonoCreditoXMostrar(int idsucursal, int idterminal, int idcortex)
        {
            string Query = "SELECT ";
            Query += "SUM(acre_cantidadm1) AS acre_cantidadm1, ";
            Query += "acre_idformapago, ";
            Query += "acre_formapago, ";
            Query += "acre_cliente ";
            Query += "FROM cortesxabonosacredito ";
            Query += "WHERE acre_status = 1 ";
            Query += " AND acre_idcortex = " + idcortex.ToString();
            Query += " AND acre_idsucursal = " + idsucursal.ToString();

            if (idterminal > 0)
            {
                Query += " AND acre_idterminal = " + idterminal.ToString();
            }


            // The grouping keys mirror the three plain columns selected, so adding acre_referencia
            // or another column means adding it in both places.
            Query += " GROUP BY ";
            Query += " acre_idformapago, ";
            Query += " acre_formapago, ";
            Query += " acre_cliente ";

            return ClassC.LeerTablaNubeMy(Query);
        }

        /// <summary>
        /// Year/month variant of the client breakdown, with the whole year kept when mes is 0 or
        /// below.
        /// </summary>
        public DataTable LeerAbonoCreditoXMostrar(int idsucursal, int idterminal, int anio, int mes)
        {
            string Query = "SELECT ";
            Query += "SUM(acre_cantidadm1) AS acre_cantidadm1, ";
            Query += "acre_idformapago, ";
            Query += "acre_formapago, ";
            Query += "acre_cliente ";
            Query += "FROM cortesxabonosacredito ";
            Query += "WHERE acre_status = 1 ";
            Query += " AND acre_idsucursal = " + idsucursal.ToString();
            Query += " AND YEAR(acre_fecha) = " + anio.ToString();

            if (idterminal > 0)
            {
                Query += " AND acre_idterminal = " + idterminal.ToString();
            }
            if (mes > 0)
            {
                Query += " AND MONTH(acre_fecha) = " + mes.ToString();
            }

            Query += " GROUP BY ";
            Query += " acre_idformapago, ";
            Query += " acre_formapago, ";
            Query += " acre_cliente ";

            return ClassC.LeerTablaNubeMy(Query);
        }

        /// <summary>
        /// Date-range variant of the client breakdown, inclusive of both inicio's and fin's days.
        /// </summary>
        public DataTable LeerAbonoCreditoXMostrar(int idsucursal, int idterminal, DateTime inicio, DateTime fin)
        {
            string Query = "SELECT ";
            Query += "SUM(acre_cantidadm1) AS acre_cantidadm1, ";
            Query += "acre_idformapago, ";
            Query += "acre_formapago, ";
            Query += "acre_cliente ";
            Query += "FROM cortesxabonosacredito ";
            Query += "WHERE acre_status = 1 ";
            Query += " AND acre_idsucursal = " + idsucursal.ToString();
            Query += " AND DATE(acre_fecha) >= '" + inicio.ToString("yyyy-MM-dd") + "' ";
            Query += " AND DATE(acre_fecha) <= '" + fin.ToString("yyyy-MM-dd") + "' ";

            if (idterminal > 0)
            {
                Query += " AND acre_idterminal = " + idterminal.ToString();
            }


            Query += " GROUP BY ";
            Query += " acre_idformapago, ";
            Query += " acre_formapago, ";
            Query += " acre_cliente ";

            return ClassC.LeerTablaNubeMy(Query);
        }

        #endregion
    }
}
