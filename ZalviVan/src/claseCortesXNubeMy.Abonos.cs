/*
 * Writes, removes and totals payment records kept in three MySQL tables: cortesxabonosapartado,
 * cortesxabonosdomicilio and cortesxabonosfacturas. All three share one column layout, each under
 * its own prefix (aapa_, adom_, acfd_). Inserts and deletes build parameterized MySqlCommand
 * objects, pass them to ClassC.EjecutarComandoNubeMy and return its bool unchanged; reads build
 * SQL text and send it to ClassC.LeerTablaNubeMy for row sets or ClassC.LeerDecimalNubeMy for a
 * single sum. Every SUM query counts only rows whose status column is 1, every read and delete
 * filters by idsucursal, and the SUM queries add a terminal filter only when idterminal is above
 * zero. No state is kept between calls; each method builds and sends one statement, so the methods
 * can be called in any order.
 */
using MySql.Data.MySqlClient;
using System;
using System.Data;

namespace ZalviVan
{
    public partial class claseCortesXNubeMy
    {
        #region Abonos De Apartados

        /// <summary>
        /// Adds one row to cortesxabonosapartado with all nineteen columns taken from the
        /// arguments, including aapa_id, so the key is chosen by the caller rather than generated
        /// here. MySQL accepts INSERT without INTO. Statuss is stored as given; the SUM readers
        /// below count only rows stored with 1, so a row inserted with any other value is kept but
        /// left out of every total.
        /// </summary>
        public bool InsertAbonoApartado(int IdAbono, int idsucursal, int idterminal,
                                DateTime fecha, int idcliente, string Cliente, int IdUsuario,
                                string Usuario, int IdFormaPago, string FormaPago, int IdMoneda,
                                string Moneda, string TipoCambio, decimal Cantidad, decimal CantidadM1,
                                string Referencia, int idcortex, int idcortez, int Statuss)
        {
            // The column list and the VALUES list must keep the same length and order. Adding a
            // column means editing both lists and adding a matching AddWithValue below.
            MySqlCommand mSqlCmd = new MySqlCommand("INSERT cortesxabonosapartado " +
                                //campos
                                "(aapa_id, " +
                                "aapa_idsucursal, " +
                                "aapa_idterminal, " +
                                "aapa_fecha, " +
                                "aapa_idcliente, " +
                                "aapa_cliente, " +
                                "aapa_idusuario, " +
                                "aapa_usuario, " +
                                "aapa_idformapago, " +
                                "aapa_formapago, " +
                                "aapa_idmoneda, " +
                                "aapa_moneda, " +
                                "aapa_tipocambio, " +
                                "aapa_cantidad, " +
                                "aapa_cantidadm1, " +
                                "aapa_referencia, " +
                                "aapa_idcortex, " +
                                "aapa_idcortez, " +
                                "aapa_status) " +
                                //values
                                "VALUES " +
                                "(@aapa_id, " +
                                "@aapa_idsucursal, " +
                                "@aapa_idterminal, " +
                                "@aapa_fecha, " +
                                "@aapa_idcliente, " +
                                "@aapa_cliente, " +
                                "@aapa_idusuario, " +
                                "@aapa_usuario, " +
                                "@aapa_idformapago, " +
                                "@aapa_formapago, " +
                                "@aapa_idmoneda, " +
                                "@aapa_moneda, " +
                                "@aapa_tipocambio, " +
                                "@aapa_cantidad, " +
                                "@aapa_cantidadm1, " +
                                "@aapa_referencia, " +
                                "@aapa_idcortex, " +
                                "@aapa_idcortez, " +
                                "@aapa_status)"
                                );

            // AddWithValue takes the MySQL type from each CLR value: TipoCambio goes in as text,
            // Cantidad and CantidadM1 as decimals, and fecha as a full date-time with its time of
            // day. The readers later cut that time down with YEAR, MONTH or DATE.
            mSqlCmd.Parameters.AddWithValue("@aapa_id", IdAbono);
            mSqlCmd.Parameters.AddWithValue("@aapa_idsucursal", idsucursal);
            mSqlCmd.Parameters.AddWithValue("@aapa_idterminal", idterminal);
            mSqlCmd.Parameters.AddWithValue("@aapa_fecha", fecha);
            mSqlCmd.Parameters.AddWithValue("@aapa_idcliente", idcliente);
            mSqlCmd.Parameters.AddWithValue("@aapa_cliente", Cliente);
            mSqlCmd.Parameters.AddWithValue("@aapa_idusuario", IdUsuario);
            mSqlCmd.Parameters.AddWithValue("@aapa_usuario", Usuario);
            mSqlCmd.Parameters.AddWithValue("@aapa_idformapago", IdFormaPago);
            mSqlCmd.Parameters.AddWithValue("@aapa_formapago", FormaPago);
            mSqlCmd.Parameters.AddWithValue("@aapa_idmoneda", IdMoneda);
            mSqlCmd.Parameters.AddWithValue("@aapa_moneda", Moneda);
            mSqlCmd.Parameters.AddWithValue("@aapa_tipocambio", TipoCambio);
            mSqlCmd.Parameters.AddWithValue("@aapa_cantidad", Cantidad);
            mSqlCmd.Parameters.AddWithValue("@aapa_cantidadm1", CantidadM1);
            mSqlCmd.Parameters.AddWithValue("@aapa_referencia", Referencia);
            mSqlCmd.Parameters.AddWithValue("@aapa_idcortex", idcortex);
            mSqlCmd.Parameters.AddWithValue("@aapa_idcortez", idcortez);
            mSqlCmd.Parameters.AddWithValue("@aapa_status", Statuss);

            // The command carries no connection of its own here; it is handed as is to
            // ClassC.EjecutarComandoNubeMy, whose bool is returned unchanged.
            return ClassC.EjecutarComandoNubeMy(mSqlCmd);
        }

        /// <summary>
        /// Removes the row matching aapa_id, aapa_idsucursal and aapa_idterminal together, the same
        /// three values the insert writes, so all three must equal what was stored. Unlike the SUM
        /// readers, idterminal 0 does not widen the match here: it is a bound equality, so it hits
        /// only rows stored with terminal 0. aapa_status is not checked, so a matching row is
        /// removed whatever its status.
        /// </summary>
        public bool DeleteAbonoApartadoX(int idsucursal, int idterminal, int IdAbono)
        {
            MySqlCommand mSqlCmd = new MySqlCommand("DELETE FROM cortesxabonosapartado " +
                                //where
                                "WHERE aapa_id = @aapa_id" +
                                " AND aapa_idsucursal = @aapa_idsucursal" +
                                " AND aapa_idterminal = @aapa_idterminal"
                                );

            mSqlCmd.Parameters.AddWithValue("@aapa_id", IdAbono);
            mSqlCmd.Parameters.AddWithValue("@aapa_idsucursal", idsucursal);
            mSqlCmd.Parameters.AddWithValue("@aapa_idterminal", idterminal);

            return ClassC.EjecutarComandoNubeMy(mSqlCmd);
        }

        /// <summary>
        /// Fetches every column of the row keyed by the same triple that DeleteAbonoApartadoX uses,
        /// regardless of aapa_status, and returns the DataTable that ClassC.LeerTablaNubeMy builds.
        /// </summary>
        public DataTable LeerAbonoApartadoXSingle(int idsucursal, int idterminal, int IdAbono)
        {
            string mSqlCmd = "SELECT * ";
            mSqlCmd = mSqlCmd + "FROM cortesxabonosapartado ";
            // Each int is concatenated as its digits, so IdAbono 42, idsucursal 3 and idterminal 2
            // give WHERE aapa_id = 42 AND aapa_idsucursal = 3 AND aapa_idterminal = 2.
            mSqlCmd = mSqlCmd + "WHERE aapa_id = " + IdAbono;
            mSqlCmd = mSqlCmd + " AND aapa_idsucursal = " + idsucursal;
            mSqlCmd = mSqlCmd + " AND aapa_idterminal = " + idterminal;

            return ClassC.LeerTablaNubeMy(mSqlCmd);
        }

        /// <summary>
        /// Sums aapa_cantidadm1 for one payment form (idfp) within one idcortex and idsucursal,
        /// counting only status-1 rows. Amounts come from cantidadm1, not cantidad, and every total
        /// in this file adds up that column. If no row matches, SQL SUM yields NULL rather than 0,
        /// so the decimal returned in that case is whatever ClassC.LeerDecimalNubeMy makes of a
        /// NULL result.
        /// </summary>
        public decimal LeerAbonoApartadoX(int idsucursal, int idterminal, int idcortex, int idfp)
        {
            string mSqlCmd = "SELECT ";

            mSqlCmd = mSqlCmd + "SUM(aapa_cantidadm1) AS aapa_cantidadm1 ";
            mSqlCmd = mSqlCmd + "FROM cortesxabonosapartado ";
            // The constant 1 is appended as the text 1, so only rows stored with aapa_status 1
            // enter the sum.
            mSqlCmd = mSqlCmd + "WHERE aapa_status = " + 1;
            mSqlCmd = mSqlCmd + " AND aapa_idsucursal = " + idsucursal;
            mSqlCmd = mSqlCmd + " AND aapa_idcortex = " + idcortex;
            mSqlCmd = mSqlCmd + " AND aapa_idformapago = " + idfp;
            // An idterminal of 0 or less leaves the terminal out and sums every terminal of the
            // idsucursal. For example, idterminal 0 adds terminals 1 and 2 together, while
            // idterminal 2 sums only terminal 2. Appending the clause last works because the WHERE
            // clause already has its conditions.
            if (idterminal > 0) { mSqlCmd = mSqlCmd + " AND aapa_idterminal = " + idterminal; }

            return ClassC.LeerDecimalNubeMy(mSqlCmd);
        }

        /// <summary>
        /// Uses the same filters as LeerAbonoApartadoX without the payment-form condition, so it
        /// adds all forms together. When aapa_idformapago is never NULL, LeerAbonoApartadoX(idfp)
        /// plus LeerAbonoApartadoXOtros(idfp) equals this total for the same arguments: 300 in form
        /// 1 plus 200 in the other forms gives 500 here.
        /// </summary>
        public decimal LeerAbonoApartadoXTotal(int idsucursal, int idterminal, int idcortex)
        {
            string mSqlCmd = "SELECT ";

            mSqlCmd = mSqlCmd + "SUM(aapa_cantidadm1) AS aapa_cantidadm1 ";
            mSqlCmd = mSqlCmd + "FROM cortesxabonosapartado ";
            mSqlCmd = mSqlCmd + "WHERE aapa_status = " + 1;
            mSqlCmd = mSqlCmd + " AND aapa_idsucursal = " + idsucursal;
            mSqlCmd = mSqlCmd + " AND aapa_idcortex = " + idcortex;
            if (idterminal > 0) { mSqlCmd = mSqlCmd + " AND aapa_idterminal = " + idterminal; }

            return ClassC.LeerDecimalNubeMy(mSqlCmd);
        }
        /// <summary>
        /// Totals by calendar year of aapa_fecha instead of by idcortex. anio is always applied as
        /// given; a mes above 0 narrows the sum to that month. So mes 0 or less sums the whole
        /// year, mes 3 sums only month 3 of that year, and a mes above 12 matches no row.
        /// </summary>
        public decimal LeerAbonoApartadoXTotal(int idsucursal, int idterminal, int anio, int mes)
        {
            string mSqlCmd = "SELECT ";

            mSqlCmd = mSqlCmd + "SUM(aapa_cantidadm1) AS aapa_cantidadm1 ";
            mSqlCmd = mSqlCmd + "FROM cortesxabonosapartado ";
            mSqlCmd = mSqlCmd + "WHERE aapa_status = " + 1;
            mSqlCmd = mSqlCmd + " AND aapa_idsucursal = " + idsucursal;
            // YEAR() and MONTH() are evaluated on each row's stored date-time on the server, so
            // the time of day never moves a row into another month.
            mSqlCmd = mSqlCmd + " AND YEAR(aapa_fecha) = " + anio;
            if (idterminal > 0) { mSqlCmd = mSqlCmd + " AND aapa_idterminal = " + idterminal; }
            if (mes > 0) { mSqlCmd = mSqlCmd + " AND MONTH(aapa_fecha) = " + mes; }

            return ClassC.LeerDecimalNubeMy(mSqlCmd);
        }
        /// <summary>
        /// Totals over an inclusive range of days. Only the date part of inicio and fin is used,
        /// and DATE() strips the time from aapa_fecha, so a row stamped 23:59 on the fin day is
        /// still counted. When inicio equals fin, the method sums exactly one day; when inicio is
        /// after fin, no row can pass both bounds.
        /// </summary>
        public decimal LeerAbonoApartadoXTotal(int idsucursal, int idterminal, DateTime inicio, DateTime fin)
        {
            string mSqlCmd = "SELECT ";

            mSqlCmd = mSqlCmd + "SUM(aapa_cantidadm1) AS aapa_cantidadm1 ";
            mSqlCmd = mSqlCmd + "FROM cortesxabonosapartado ";
            mSqlCmd = mSqlCmd + "WHERE aapa_status = " + 1;
            mSqlCmd = mSqlCmd + " AND aapa_idsucursal = " + idsucursal;
            // The quotes around the yyyy-MM-dd text make it a string literal, which MySQL compares
            // against DATE(aapa_fecha); the trailing spaces only separate it from the next clause.
            mSqlCmd = mSqlCmd + " AND DATE(aapa_fecha) >= '" + inicio.ToString("yyyy-MM-dd") + "' ";
            mSqlCmd = mSqlCmd + " AND DATE(aapa_fecha) <= '" + fin.ToString("yyyy-MM-dd") + "' ";
            if (idterminal > 0) { mSqlCmd = mSqlCmd + " AND aapa_idterminal = " + idterminal; }

            return ClassC.LeerDecimalNubeMy(mSqlCmd);
        }

        /// <summary>
        /// Sums every status-1 payment in the idcortex whose form is anything other than idfp. NOT
        /// IN with a single value acts as &lt;&gt;: with idfp 1, rows in forms 2 and 3 are summed
        /// and form 1 is left out. Rows with a NULL aapa_idformapago also fail NOT IN, so they
        /// appear neither in this sum nor in LeerAbonoApartadoX.
        /// </summary>
        public decimal LeerAbonoApartadoXOtros(int idsucursal, int idterminal, int idcortex, int idfp)
        {
            string mSqlCmd = "SELECT ";

            mSqlCmd = mSqlCmd + "SUM(aapa_cantidadm1) AS aapa_cantidadm1 ";
            mSqlCmd = mSqlCmd + "FROM cortesxabonosapartado ";
            mSqlCmd = mSqlCmd + "WHERE aapa_status = " + 1;
            mSqlCmd = mSqlCmd + " AND aapa_idsucursal = " + idsucursal;
            mSqlCmd = mSqlCmd + " AND aapa_idcortex = " + idcortex;
            mSqlCmd = mSqlCmd + " AND aapa_idformapago NOT IN(" + idfp + ") ";
            if (idterminal > 0) { mSqlCmd = mSqlCmd + " AND aapa_idterminal = " + idterminal; }

            return ClassC.LeerDecimalNubeMy(mSqlCmd);
        }
        /// <summary>
        /// Returns one row per distinct combination of aapa_idformapago, aapa_formapago and
        /// aapa_cliente, holding the summed aapa_cantidadm1 for that combination. It uses the same
        /// status, idsucursal, idcortex and optional terminal filters as LeerAbonoApartadoXTotal.
        /// Two payments by one client in the same form collapse into one row (100 and 50 show as
        /// 150), while the same client paying in two forms gives two rows. The alias keeps the
        /// source column name, so callers read the sum as aapa_cantidadm1.
        /// </summary>
        public DataTable LeerAbonoApartadoXMostrar(int idsucursal, int idterminal, int idcortex)
        {
            string mSqlCmd = "SELECT ";

            mSqlCmd = mSqlCmd + "SUM(aapa_cantidadm1) AS aapa_cantidadm1, ";
            mSqlCmd = mSqlCmd + "aapa_idformapago, ";
            mSqlCmd = mSqlCmd + "aapa_formapago, ";
            mSqlCmd = mSqlCmd + "aapa_cliente ";
            mSqlCmd = mSqlCmd + "FROM cortesxabonosapartado ";
            mSqlCmd = mSqlCmd + "WHERE aapa_status = " + 1;
            mSqlCmd = mSqlCmd + " AND aapa_idsucursal = " + idsucursal;
            mSqlCmd = mSqlCmd + " AND aapa_idcortex = " + idcortex;
            if (idterminal > 0) { mSqlCmd = mSqlCmd + " AND aapa_idterminal = " + idterminal; }
            // The GROUP BY has to list every non-aggregated column of the SELECT. A column added
            // above but not here makes MySQL reject the query when ONLY_FULL_GROUP_BY is on.
            mSqlCmd = mSqlCmd + " GROUP BY ";
            mSqlCmd = mSqlCmd + " aapa_idformapago, ";
            mSqlCmd = mSqlCmd + " aapa_formapago, ";
            mSqlCmd = mSqlCmd + " aapa_cliente";

            return ClassC.LeerTablaNubeMy(mSqlCmd);
        }
        /// <summary>
        /// Grouped breakdown by calendar year, with a mes above 0 narrowing it to one month. It
        /// uses the same filters as the anio/mes LeerAbonoApartadoXTotal, so the amounts in the
        /// returned rows add up to that total.
        /// </summary>
        public DataTable LeerAbonoApartadoXMostrar(int idsucursal, int idterminal, int anio, int mes)
        {
            string mSqlCmd = "SELECT ";

            mSqlCmd = mSqlCmd + "SUM(aapa_cantidadm1) AS aapa_cantidadm1, ";
            mSqlCmd = mSqlCmd + "aapa_idformapago, ";
            mSqlCmd = mSqlCmd + "aapa_formapago, ";
            mSqlCmd = mSqlCmd + "aapa_cliente ";
            mSqlCmd = mSqlCmd + "FROM cortesxabonosapartado ";
            mSqlCmd = mSqlCmd + "WHERE aapa_status = " + 1;
            mSqlCmd = mSqlCmd + " AND aapa_idsucursal = " + idsucursal;
            mSqlCmd = mSqlCmd + " AND YEAR(aapa_fecha) = " + anio;
            if (idterminal > 0) { mSqlCmd = mSqlCmd + " AND aapa_idterminal = " + idterminal; }
            // This clause is added after the terminal clause; the order of AND conditions does not
            // change which rows are grouped.
            if (mes > 0) { mSqlCmd = mSqlCmd + " AND MONTH(aapa_fecha) = " + mes; }
            mSqlCmd = mSqlCmd + " GROUP BY ";
            mSqlCmd = mSqlCmd + " aapa_idformapago, ";
            mSqlCmd = mSqlCmd + " aapa_formapago, ";
            mSqlCmd = mSqlCmd + " aapa_cliente";

            return ClassC.LeerTablaNubeMy(mSqlCmd);
        }
        /// <summary>
        /// Grouped breakdown over the inclusive day range, with the same bounds as the date-range
        /// LeerAbonoApartadoXTotal. Adding up the aapa_cantidadm1 column of the returned rows gives
        /// that total.
        /// </summary>
        public DataTable LeerAbonoApartadoXMostrar(int idsucursal, int idterminal, DateTime inicio, DateTime fin)
        {
            string mSqlCmd = "SELECT ";

            mSqlCmd = mSqlCmd + "SUM(aapa_cantidadm1) AS aapa_cantidadm1, ";
            mSqlCmd = mSqlCmd + "aapa_idformapago, ";
            mSqlCmd = mSqlCmd + "aapa_formapago, ";
            mSqlCmd = mSqlCmd + "aapa_cliente ";
            mSqlCmd = mSqlCmd + "FROM cortesxabonosapartado ";
            mSqlCmd = mSqlCmd + "WHERE aapa_status = " + 1;
            mSqlCmd = mSqlCmd + " AND aapa_idsucursal = " + idsucursal;
            mSqlCmd = mSqlCmd + " AND DATE(aapa_fecha) >= '" + inicio.ToString("yyyy-MM-dd") + "' ";
            mSqlCmd = mSqlCmd + " AND DATE(aapa_fecha) <= '" + fin.ToString("yyyy-MM-dd") + "' ";
            if (idterminal > 0) { mSqlCmd = mSqlCmd + " AND aapa_idterminal = " + idterminal; }
            mSqlCmd = mSqlCmd + " GROUP BY ";
            mSqlCmd = mSqlCmd + " aapa_idformapago, ";
            mSqlCmd = mSqlCmd + " aapa_formapago, ";
            mSqlCmd = mSqlCmd + " aapa_cliente";

            return ClassC.LeerTablaNubeMy(mSqlCmd);
        }
        #endregion

        #region Abonos De Domicilios

        /// <summary>
        /// Same nineteen-column insert as InsertAbonoApartado, but into cortesxabonosdomicilio with
        /// adom_ names. The caller supplies adom_id, and adom_status decides whether the row enters
        /// this region's SUM readers, which count only 1.
        /// </summary>
        public bool InsertAbonoDomicilio(int IdAbono, int idsucursal, int idterminal,
                                DateTime fecha, int idcliente, string Cliente, int IdUsuario,
                                string Usuario, int IdFormaPago, string FormaPago, int IdMoneda,
                                string Moneda, string TipoCambio, decimal Cantidad, decimal CantidadM1,
                                string Referencia, int idcortex, int idcortez, int Statuss)
        {
            // Each @adom_ placeholder is bound by name below, and the column and VALUES lists have
            // to keep the same positions.
            MySqlCommand mSqlCmd = new MySqlCommand("INSERT cortesxabonosdomicilio " +
                                //campos
                                "(adom_id, " +
                                "adom_idsucursal, " +
                                "adom_idterminal, " +
                                "adom_fecha, " +
                                "adom_idcliente, " +
                                "adom_cliente, " +
                                "adom_idusuario, " +
                                "adom_usuario, " +
                                "adom_idformapago, " +
                                "adom_formapago, " +
                                "adom_idmoneda, " +
                                "adom_moneda, " +
                                "adom_tipocambio, " +
                                "adom_cantidad, " +
                                "adom_cantidadm1, " +
                                "adom_referencia, " +
                                "adom_idcortex, " +
                                "adom_idcortez, " +
                                "adom_status) " +
                                //values
                                "VALUES " +
                                "(@adom_id, " +
                                "@adom_idsucursal, " +
                                "@adom_idterminal, " +
                                "@adom_fecha, " +
                                "@adom_idcliente, " +
                                "@adom_cliente, " +
                                "@adom_idusuario, " +
                                "@adom_usuario, " +
                                "@adom_idformapago, " +
                                "@adom_formapago, " +
                                "@adom_idmoneda, " +
                                "@adom_moneda, " +
                                "@adom_tipocambio, " +
                                "@adom_cantidad, " +
                                "@adom_cantidadm1, " +
                                "@adom_referencia, " +
                                "@adom_idcortex, " +
                                "@adom_idcortez, " +
                                "@adom_status)"
                                );

            mSqlCmd.Parameters.AddWithValue("@adom_id", IdAbono);
            mSqlCmd.Parameters.AddWithValue("@adom_idsucursal", idsucursal);
            mSqlCmd.Parameters.AddWithValue("@adom_idterminal", idterminal);
            // fecha keeps its time of day; the readers later compare it only through YEAR, MONTH
            // or DATE.
            mSqlCmd.Parameters.AddWithValue("@adom_fecha", fecha);
            mSqlCmd.Parameters.AddWithValue("@adom_idcliente", idcliente);
            mSqlCmd.Parameters.AddWithValue("@adom_cliente", Cliente);
            mSqlCmd.Parameters.AddWithValue("@adom_idusuario", IdUsuario);
            mSqlCmd.Parameters.AddWithValue("@adom_usuario", Usuario);
            mSqlCmd.Parameters.AddWithValue("@adom_idformapago", IdFormaPago);
            mSqlCmd.Parameters.AddWithValue("@adom_formapago", FormaPago);
            mSqlCmd.Parameters.AddWithValue("@adom_idmoneda", IdMoneda);
            mSqlCmd.Parameters.AddWithValue("@adom_moneda", Moneda);
            mSqlCmd.Parameters.AddWithValue("@adom_tipocambio", TipoCambio);
            mSqlCmd.Parameters.AddWithValue("@adom_cantidad", Cantidad);
            mSqlCmd.Parameters.AddWithValue("@adom_cantidadm1", CantidadM1);
            mSqlCmd.Parameters.AddWithValue("@adom_referencia", Referencia);
            mSqlCmd.Parameters.AddWithValue("@adom_idcortex", idcortex);
            mSqlCmd.Parameters.AddWithValue("@adom_idcortez", idcortez);
            mSqlCmd.Parameters.AddWithValue("@adom_status", Statuss);

            // The bool from ClassC.EjecutarComandoNubeMy is passed back untouched.
            return ClassC.EjecutarComandoNubeMy(mSqlCmd);
        }

        /// <summary>
        /// Deletes by the exact adom_id, adom_idsucursal and adom_idterminal triple. Terminal 0 is
        /// matched literally here, not treated as any terminal, and adom_status is not consulted.
        /// </summary>
        public bool DeleteAbonoDomicilioX(int idsucursal, int idterminal, int IdAbono)
        {
            MySqlCommand mSqlCmd = new MySqlCommand("DELETE FROM cortesxabonosdomicilio " +
                                //where
                                "WHERE adom_id = @adom_id" +
                                " AND adom_idsucursal = @adom_idsucursal" +
                                " AND adom_idterminal = @adom_idterminal"
                                );

            mSqlCmd.Parameters.AddWithValue("@adom_id", IdAbono);
            mSqlCmd.Parameters.AddWithValue("@adom_idsucursal", idsucursal);
            mSqlCmd.Parameters.AddWithValue("@adom_idterminal", idterminal);

            return ClassC.EjecutarComandoNubeMy(mSqlCmd);
        }

        /// <summary>
        /// Reads the whole row for that same triple, whatever its status, through
        /// ClassC.LeerTablaNubeMy.
        /// </summary>
        public DataTable LeerAbonoDomicilioXSingle(int idsucursal, int idterminal, int IdAbono)
        {
            string mSqlCmd = "SELECT * ";
            mSqlCmd = mSqlCmd + "FROM cortesxabonosdomicilio ";
            // The ints become digits in the text, so the three values must be the ones the row was
            // inserted with.
            mSqlCmd = mSqlCmd + "WHERE adom_id = " + IdAbono;
            mSqlCmd = mSqlCmd + " AND adom_idsucursal = " + idsucursal;
            mSqlCmd = mSqlCmd + " AND adom_idterminal = " + idterminal;

            return ClassC.LeerTablaNubeMy(mSqlCmd);
        }

        /// <summary>
        /// Sums adom_cantidadm1 for one idfp, idcortex and idsucursal over status-1 rows, with the
        /// terminal condition only when idterminal is above 0. An empty match makes SUM return
        /// NULL, and ClassC.LeerDecimalNubeMy then decides the decimal that reaches the caller.
        /// </summary>
        public decimal LeerAbonoDomicilioX(int idsucursal, int idterminal, int idcortex, int idfp)
        {
            string mSqlCmd = "SELECT ";

            mSqlCmd = mSqlCmd + "SUM(adom_cantidadm1) AS adom_cantidadm1 ";
            mSqlCmd = mSqlCmd + "FROM cortesxabonosdomicilio ";
            mSqlCmd = mSqlCmd + "WHERE adom_status = " + 1;
            mSqlCmd = mSqlCmd + " AND adom_idsucursal = " + idsucursal;
            mSqlCmd = mSqlCmd + " AND adom_idcortex = " + idcortex;
            mSqlCmd = mSqlCmd + " AND adom_idformapago = " + idfp;
            // For example, idterminal 5 adds AND adom_idterminal = 5, while 0 adds nothing and the
            // sum covers every terminal of the idsucursal.
            if (idterminal > 0) { mSqlCmd = mSqlCmd + " AND adom_idterminal = " + idterminal; }

            return ClassC.LeerDecimalNubeMy(mSqlCmd);
        }

        /// <summary>
        /// Adds all payment forms of the idcortex together. When adom_idformapago is never NULL, it
        /// equals LeerAbonoDomicilioX plus LeerAbonoDomicilioXOtros called with the same idfp.
        /// </summary>
        public decimal LeerAbonoDomicilioXTotal(int idsucursal, int idterminal, int idcortex)
        {
            string mSqlCmd = "SELECT ";

            mSqlCmd = mSqlCmd + "SUM(adom_cantidadm1) AS adom_cantidadm1 ";
            mSqlCmd = mSqlCmd + "FROM cortesxabonosdomicilio ";
            mSqlCmd = mSqlCmd + "WHERE adom_status = " + 1;
            mSqlCmd = mSqlCmd + " AND adom_idsucursal = " + idsucursal;
            mSqlCmd = mSqlCmd + " AND adom_idcortex = " + idcortex;
            if (idterminal > 0) { mSqlCmd = mSqlCmd + " AND adom_idterminal = " + idterminal; }

            return ClassC.LeerDecimalNubeMy(mSqlCmd);
        }
        /// <summary>
        /// Year total with an optional month. A mes of 0 or less keeps the whole anio, mes 1 to 12
        /// keeps one month, and anything larger finds no rows.
        /// </summary>
        public decimal LeerAbonoDomicilioXTotal(int idsucursal, int idterminal, int anio, int mes)
        {
            string mSqlCmd = "SELECT ";

            mSqlCmd = mSqlCmd + "SUM(adom_cantidadm1) AS adom_cantidadm1 ";
            mSqlCmd = mSqlCmd + "FROM cortesxabonosdomicilio ";
            mSqlCmd = mSqlCmd + "WHERE adom_status = " + 1;
            mSqlCmd = mSqlCmd + " AND adom_idsucursal = " + idsucursal;
            mSqlCmd = mSqlCmd + " AND YEAR(adom_fecha) = " + anio;
            if (idterminal > 0) { mSqlCmd = mSqlCmd + " AND adom_idterminal = " + idterminal; }
            if (mes > 0) { mSqlCmd = mSqlCmd + " AND MONTH(adom_fecha) = " + mes; }

            return ClassC.LeerDecimalNubeMy(mSqlCmd);
        }
        /// <summary>
        /// Inclusive day range: both bounds compare against DATE(adom_fecha), so the time parts of
        /// inicio, fin and the stored rows are all dropped before comparing.
        /// </summary>
        public decimal LeerAbonoDomicilioXTotal(int idsucursal, int idterminal, DateTime inicio, DateTime fin)
        {
            string mSqlCmd = "SELECT ";

            mSqlCmd = mSqlCmd + "SUM(adom_cantidadm1) AS adom_cantidadm1 ";
            mSqlCmd = mSqlCmd + "FROM cortesxabonosdomicilio ";
            mSqlCmd = mSqlCmd + "WHERE adom_status = " + 1;
            mSqlCmd = mSqlCmd + " AND adom_idsucursal = " + idsucursal;
            mSqlCmd = mSqlCmd + " AND DATE(adom_fecha) >= '" + inicio.ToString("yyyy-MM-dd") + "' ";
            mSqlCmd = mSqlCmd + " AND DATE(adom_fecha) <= '" + fin.ToString("yyyy-MM-dd") + "' ";
            if (idterminal > 0) { mSqlCmd = mSqlCmd + " AND adom_idterminal = " + idterminal; }

            return ClassC.LeerDecimalNubeMy(mSqlCmd);
        }

        /// <summary>
        /// Complement of LeerAbonoDomicilioX within the same idcortex: the single-value NOT IN
        /// keeps every adom_idformapago except idfp and also drops rows with a NULL form.
        /// </summary>
        public decimal LeerAbonoDomicilioXOtros(int idsucursal, int idterminal, int idcortex, int idfp)
        {
            string mSqlCmd = "SELECT ";

            mSqlCmd = mSqlCmd + "SUM(adom_cantidadm1) AS adom_cantidadm1 ";
            mSqlCmd = mSqlCmd + "FROM cortesxabonosdomicilio ";
            mSqlCmd = mSqlCmd + "WHERE adom_status = " + 1;
            mSqlCmd = mSqlCmd + " AND adom_idsucursal = " + idsucursal;
            mSqlCmd = mSqlCmd + " AND adom_idcortex = " + idcortex;
            mSqlCmd = mSqlCmd + " AND adom_idformapago NOT IN(" + idfp + ") ";
            if (idterminal > 0) { mSqlCmd = mSqlCmd + " AND adom_idterminal = " + idterminal; }

            return ClassC.LeerDecimalNubeMy(mSqlCmd);
        }
        /// <summary>
        /// Splits LeerAbonoDomicilioXTotal into one row per combination of adom_idformapago,
        /// adom_formapago and adom_cliente. The summed column keeps the name adom_cantidadm1, and
        /// the rows' amounts add back up to that total.
        /// </summary>
        public DataTable LeerAbonoDomicilioXMostrar(int idsucursal, int idterminal, int idcortex)
        {
            string mSqlCmd = "SELECT ";

            mSqlCmd = mSqlCmd + "SUM(adom_cantidadm1) AS adom_cantidadm1, ";
            mSqlCmd = mSqlCmd + "adom_idformapago, ";
            mSqlCmd = mSqlCmd + "adom_formapago, ";
            mSqlCmd = mSqlCmd + "adom_cliente ";
            mSqlCmd = mSqlCmd + "FROM cortesxabonosdomicilio ";
            mSqlCmd = mSqlCmd + "WHERE adom_status = " + 1;
            mSqlCmd = mSqlCmd + " AND adom_idsucursal = " + idsucursal;
            mSqlCmd = mSqlCmd + " AND adom_idcortex = " + idcortex;
            if (idterminal > 0) { mSqlCmd = mSqlCmd + " AND adom_idterminal = " + idterminal; }
            // Grouping by both the form id and its stored name means a form whose name text
            // differs between rows splits into separate rows.
            mSqlCmd = mSqlCmd + " GROUP BY ";
            mSqlCmd = mSqlCmd + " adom_idformapago, ";
            mSqlCmd = mSqlCmd + " adom_formapago, ";
            mSqlCmd = mSqlCmd + " adom_cliente";

            return ClassC.LeerTablaNubeMy(mSqlCmd);
        }
        /// <summary>
        /// Year and optional-month version of the breakdown, with the same mes rule as the matching
        /// LeerAbonoDomicilioXTotal.
        /// </summary>
        public DataTable LeerAbonoDomicilioXMostrar(int idsucursal, int idterminal, int anio, int mes)
        {
            string mSqlCmd = "SELECT ";

            mSqlCmd = mSqlCmd + "SUM(adom_cantidadm1) AS adom_cantidadm1, ";
            mSqlCmd = mSqlCmd + "adom_idformapago, ";
            mSqlCmd = mSqlCmd + "adom_formapago, ";
            mSqlCmd = mSqlCmd + "adom_cliente ";
            mSqlCmd = mSqlCmd + "FROM cortesxabonosdomicilio ";
            mSqlCmd = mSqlCmd + "WHERE adom_status = " + 1;
            mSqlCmd = mSqlCmd + " AND adom_idsucursal = " + idsucursal;
            mSqlCmd = mSqlCmd + " AND YEAR(adom_fecha) = " + anio;
            if (idterminal > 0) { mSqlCmd = mSqlCmd + " AND adom_idterminal = " + idterminal; }
            if (mes > 0) { mSqlCmd = mSqlCmd + " AND MONTH(adom_fecha) = " + mes; }
            mSqlCmd = mSqlCmd + " GROUP BY ";
            mSqlCmd = mSqlCmd + " adom_idformapago, ";
            mSqlCmd = mSqlCmd + " adom_formapago, ";
            mSqlCmd = mSqlCmd + " adom_cliente";

            return ClassC.LeerTablaNubeMy(mSqlCmd);
        }
        /// <summary>
        /// Day-range version of the breakdown; a client paying in two forms over the range yields
        /// two rows, one per form.
        /// </summary>
        public DataTable LeerAbonoDomicilioXMostrar(int idsucursal, int idterminal, DateTime inicio, DateTime fin)
        {
            string mSqlCmd = "SELECT ";

            mSqlCmd = mSqlCmd + "SUM(adom_cantidadm1) AS adom_cantidadm1, ";
            mSqlCmd = mSqlCmd + "adom_idformapago, ";
            mSqlCmd = mSqlCmd + "adom_formapago, ";
            mSqlCmd = mSqlCmd + "adom_cliente ";
            mSqlCmd = mSqlCmd + "FROM cortesxabonosdomicilio ";
            mSqlCmd = mSqlCmd + "WHERE adom_status = " + 1;
            mSqlCmd = mSqlCmd + " AND adom_idsucursal = " + idsucursal;
            mSqlCmd = mSqlCmd + " AND DATE(adom_fecha) >= '" + inicio.ToString("yyyy-MM-dd") + "' ";
            mSqlCmd = mSqlCmd + " AND DATE(adom_fecha) <= '" + fin.ToString("yyyy-MM-dd") + "' ";
            if (idterminal > 0) { mSqlCmd = mSqlCmd + " AND adom_idterminal = " + idterminal; }
            mSqlCmd = mSqlCmd + " GROUP BY ";
            mSqlCmd = mSqlCmd + " adom_idformapago, ";
            mSqlCmd = mSqlCmd + " adom_formapago, ";
            mSqlCmd = mSqlCmd + " adom_cliente";

            return ClassC.LeerTablaNubeMy(mSqlCmd);
        }

        #endregion

        #region Abonos De Facturas

        /// <summary>
        /// Writes one payment into cortesxabonosfacturas using acfd_ columns in the same
        /// nineteen-field layout as the other two inserts. The caller provides acfd_id and Statuss,
        /// and only a status of 1 makes the row count in the sums below.
        /// </summary>
        public bool InsertAbonoFactura(int IdAbono, int idsucursal, int idterminal,
                                DateTime fecha, int idcliente, string Cliente, int IdUsuario,
                                string Usuario, int IdFormaPago, string FormaPago, int IdMoneda,
                                string Moneda, string TipoCambio, decimal Cantidad, decimal CantidadM1,
                                string Referencia, int idcortex, int idcortez, int Statuss)
        {
            // Columns and placeholders pair up by position in these two lists and by name in the
            // bindings below.
            MySqlCommand mSqlCmd = new MySqlCommand("INSERT cortesxabonosfacturas " +
                                //campos
                                "(acfd_id, " +
                                "acfd_idsucursal, " +
                                "acfd_idterminal, " +
                                "acfd_fecha, " +
                                "acfd_idcliente, " +
                                "acfd_cliente, " +
                                "acfd_idusuario, " +
                                "acfd_usuario, " +
                                "acfd_idformapago, " +
                                "acfd_formapago, " +
                                "acfd_idmoneda, " +
                                "acfd_moneda, " +
                                "acfd_tipocambio, " +
                                "acfd_cantidad, " +
                                "acfd_cantidadm1, " +
                                "acfd_referencia, " +
                                "acfd_idcortex, " +
                                "acfd_idcortez, " +
                                "acfd_status) " +
                                //values
                                "VALUES " +
                                "(@acfd_id, " +
                                "@acfd_idsucursal, " +
                                "@acfd_idterminal, " +
                                "@acfd_fecha, " +
                                "@acfd_idcliente, " +
                                "@acfd_cliente, " +
                                "@acfd_idusuario, " +
                                "@acfd_usuario, " +
                                "@acfd_idformapago, " +
                                "@acfd_formapago, " +
                                "@acfd_idmoneda, " +
                                "@acfd_moneda, " +
                                "@acfd_tipocambio, " +
                                "@acfd_cantidad, " +
                                "@acfd_cantidadm1, " +
                                "@acfd_referencia, " +
                                "@acfd_idcortex, " +
                                "@acfd_idcortez, " +
                                "@acfd_status)"
                                );

            mSqlCmd.Parameters.AddWithValue("@acfd_id", IdAbono);
            mSqlCmd.Parameters.AddWithValue("@acfd_idsucursal", idsucursal);
            mSqlCmd.Parameters.AddWithValue("@acfd_idterminal", idterminal);
            mSqlCmd.Parameters.AddWithValue("@acfd_fecha", fecha);
            mSqlCmd.Parameters.AddWithValue("@acfd_idcliente", idcliente);
            mSqlCmd.Parameters.AddWithValue("@acfd_cliente", Cliente);
            mSqlCmd.Parameters.AddWithValue("@acfd_idusuario", IdUsuario);
            mSqlCmd.Parameters.AddWithValue("@acfd_usuario", Usuario);
            mSqlCmd.Parameters.AddWithValue("@acfd_idformapago", IdFormaPago);
            mSqlCmd.Parameters.AddWithValue("@acfd_formapago", FormaPago);
            mSqlCmd.Parameters.AddWithValue("@acfd_idmoneda", IdMoneda);
            mSqlCmd.Parameters.AddWithValue("@acfd_moneda", Moneda);
            // TipoCambio is bound as a string, unlike Cantidad and CantidadM1, which go in as
            // decimals.
            mSqlCmd.Parameters.AddWithValue("@acfd_tipocambio", TipoCambio);
            mSqlCmd.Parameters.AddWithValue("@acfd_cantidad", Cantidad);
            mSqlCmd.Parameters.AddWithValue("@acfd_cantidadm1", CantidadM1);
            mSqlCmd.Parameters.AddWithValue("@acfd_referencia", Referencia);
            mSqlCmd.Parameters.AddWithValue("@acfd_idcortex", idcortex);
            mSqlCmd.Parameters.AddWithValue("@acfd_idcortez", idcortez);
            mSqlCmd.Parameters.AddWithValue("@acfd_status", Statuss);

            // The result of ClassC.EjecutarComandoNubeMy is returned as is.
            return ClassC.EjecutarComandoNubeMy(mSqlCmd);
        }

        /// <summary>
        /// Matches on acfd_id, acfd_idsucursal and acfd_idterminal all at once, so a wrong terminal
        /// removes nothing; status plays no part.
        /// </summary>
        public bool DeleteAbonoFacturaX(int idsucursal, int idterminal, int IdAbono)
        {
            MySqlCommand mSqlCmd = new MySqlCommand("DELETE FROM cortesxabonosfacturas " +
                                //where
                                "WHERE acfd_id = @acfd_id" +
                                " AND acfd_idsucursal = @acfd_idsucursal" +
                                " AND acfd_idterminal = @acfd_idterminal"
                                );

            mSqlCmd.Parameters.AddWithValue("@acfd_id", IdAbono);
            mSqlCmd.Parameters.AddWithValue("@acfd_idsucursal", idsucursal);
            mSqlCmd.Parameters.AddWithValue("@acfd_idterminal", idterminal);

            return ClassC.EjecutarComandoNubeMy(mSqlCmd);
        }

        /// <summary>
        /// Reads all columns of the row keyed by the same triple as the delete, without any status
        /// check.
        /// </summary>
        public DataTable LeerAbonoFacturaXSingle(int idsucursal, int idterminal, int IdAbono)
        {
            string mSqlCmd = "SELECT * ";
            mSqlCmd = mSqlCmd + "FROM cortesxabonosfacturas ";
            // Ints are written into the text as digits: IdAbono 7 with idsucursal 1 and idterminal
            // 3 gives WHERE acfd_id = 7 AND acfd_idsucursal = 1 AND acfd_idterminal = 3.
            mSqlCmd = mSqlCmd + "WHERE acfd_id = " + IdAbono;
            mSqlCmd = mSqlCmd + " AND acfd_idsucursal = " + idsucursal;
            mSqlCmd = mSqlCmd + " AND acfd_idterminal = " + idterminal;

            return ClassC.LeerTablaNubeMy(mSqlCmd);
        }

        /// <summary>
        /// Status-1 sum of acfd_cantidadm1 for a single payment form inside one idcortex of one
        /// idsucursal. The terminal narrowing applies only when idterminal is above 0.
        /// </summary>
        public decimal LeerAbonoFacturaX(int idsucursal, int idterminal, int idcortex, int idfp)
        {
            string mSqlCmd = "SELECT ";

            mSqlCmd = mSqlCmd + "SUM(acfd_cantidadm1) AS acfd_cantidadm1 ";
            mSqlCmd = mSqlCmd + "FROM cortesxabonosfacturas ";
            mSqlCmd = mSqlCmd + "WHERE acfd_status = " + 1;
            mSqlCmd = mSqlCmd + " AND acfd_idsucursal = " + idsucursal;
            mSqlCmd = mSqlCmd + " AND acfd_idcortex = " + idcortex;
            mSqlCmd = mSqlCmd + " AND acfd_idformapago = " + idfp;
            if (idterminal > 0) { mSqlCmd = mSqlCmd + " AND acfd_idterminal = " + idterminal; }

            return ClassC.LeerDecimalNubeMy(mSqlCmd);
        }

        /// <summary>
        /// Adds every payment form in the idcortex. When acfd_idformapago is never NULL,
        /// LeerAbonoFacturaX and LeerAbonoFacturaXOtros split this value between them: 120 plus 80
        /// gives 200.
        /// </summary>
        public decimal LeerAbonoFacturaXTotal(int idsucursal, int idterminal, int idcortex)
        {
            string mSqlCmd = "SELECT ";

            mSqlCmd = mSqlCmd + "SUM(acfd_cantidadm1) AS acfd_cantidadm1 ";
            mSqlCmd = mSqlCmd + "FROM cortesxabonosfacturas ";
            mSqlCmd = mSqlCmd + "WHERE acfd_status = " + 1;
            mSqlCmd = mSqlCmd + " AND acfd_idsucursal = " + idsucursal;
            mSqlCmd = mSqlCmd + " AND acfd_idcortex = " + idcortex;
            if (idterminal > 0) { mSqlCmd = mSqlCmd + " AND acfd_idterminal = " + idterminal; }

            return ClassC.LeerDecimalNubeMy(mSqlCmd);
        }
        /// <summary>
        /// Totals by YEAR(acfd_fecha) = anio, plus MONTH(acfd_fecha) = mes when mes is above 0;
        /// anio is applied as given, with no check.
        /// </summary>
        public decimal LeerAbonoFacturaXTotal(int idsucursal, int idterminal, int anio, int mes)
        {
            string mSqlCmd = "SELECT ";

            mSqlCmd = mSqlCmd + "SUM(acfd_cantidadm1) AS acfd_cantidadm1 ";
            mSqlCmd = mSqlCmd + "FROM cortesxabonosfacturas ";
            mSqlCmd = mSqlCmd + "WHERE acfd_status = " + 1;
            mSqlCmd = mSqlCmd + " AND acfd_idsucursal = " + idsucursal;
            mSqlCmd = mSqlCmd + " AND YEAR(acfd_fecha) = " + anio;
            if (idterminal > 0) { mSqlCmd = mSqlCmd + " AND acfd_idterminal = " + idterminal; }
            if (mes > 0) { mSqlCmd = mSqlCmd + " AND MONTH(acfd_fecha) = " + mes; }

            return ClassC.LeerDecimalNubeMy(mSqlCmd);
        }
        /// <summary>
        /// Inclusive day range on DATE(acfd_fecha) using yyyy-MM-dd literals; when inicio equals
        /// fin, the method totals that single day.
        /// </summary>
        public decimal LeerAbonoFacturaXTotal(int idsucursal, int idterminal, DateTime inicio, DateTime fin)
        {
            string mSqlCmd = "SELECT ";

            mSqlCmd = mSqlCmd + "SUM(acfd_cantidadm1) AS acfd_cantidadm1 ";
            mSqlCmd = mSqlCmd + "FROM cortesxabonosfacturas ";
            mSqlCmd = mSqlCmd + "WHERE acfd_status = " + 1;
            mSqlCmd = mSqlCmd + " AND acfd_idsucursal = " + idsucursal;
            mSqlCmd = mSqlCmd + " AND DATE(acfd_fecha) >= '" + inicio.ToString("yyyy-MM-dd") + "' ";
            mSqlCmd = mSqlCmd + " AND DATE(acfd_fecha) <= '" + fin.ToString("yyyy-MM-dd") + "' ";
            if (idterminal > 0) { mSqlCmd = mSqlCmd + " AND acfd_idterminal = " + idterminal; }

            return ClassC.LeerDecimalNubeMy(mSqlCmd);
        }

        /// <summary>
        /// Sums all status-1 acfd_cantidadm1 in the idcortex except form idfp: with idfp 2, forms 1
        /// and 3 are summed. Rows whose form is NULL fail NOT IN and drop out.
        /// </summary>
        public decimal LeerAbonoFacturaXOtros(int idsucursal, int idterminal, int idcortex, int idfp)
        {
            string mSqlCmd = "SELECT ";

            mSqlCmd = mSqlCmd + "SUM(acfd_cantidadm1) AS acfd_cantidadm1 ";
            mSqlCmd = mSqlCmd + "FROM cortesxabonosfacturas ";
            mSqlCmd = mSqlCmd + "WHERE acfd_status = " + 1;
            mSqlCmd = mSqlCmd + " AND acfd_idsucursal = " + idsucursal;
            mSqlCmd = mSqlCmd + " AND acfd_idcortex = " + idcortex;
            mSqlCmd = mSqlCmd + " AND acfd_idformapago NOT IN(" + idfp + ") ";
            if (idterminal > 0) { mSqlCmd = mSqlCmd + " AND acfd_idterminal = " + idterminal; }

            return ClassC.LeerDecimalNubeMy(mSqlCmd);
        }


        #endregion
    }
}
