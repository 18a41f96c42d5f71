/*
 * Builds SQL for the cortesformapago table, whose rows hold payment-form amounts tied to a branch,
 * terminal, ticket and the corf_idcortex and corf_idcortez ids. The insert and delete builders
 * only return SQL text ending in a newline, so a caller can join several statements into one batch
 * and run them elsewhere. The read methods pass their query to ClassC: LeerTablaLocal,
 * LeerDecimalLocal or LeerIntLocal for the local store, or LeerDataTable with a named connection.
 * Most report queries come in three overloads that filter by corf_idcortex, by year with an
 * optional month, or by an inclusive date range.
 */
using System;
using System.Data;
using System.Windows.Forms;
namespace ZalviVan
{
    public partial class claseCortesXLocal
    {
        /// <summary>
        /// Returns a DELETE statement without running it. It removes the payment rows of every
        /// listed receipt, limited to one branch and terminal. The receipt list is rebuilt by
        /// ListaRecibosNumerica before it is placed in the IN clause, so bad input throws here
        /// rather than reaching the database.
        /// </summary>
        public string DeleteFormasPagoRecibos(int idsucursal, int idterminal, string recibos)
        {
            return string.Format(
                "DELETE FROM cortesformapago " +
                "WHERE corf_idsucursal = {0} " +
                " AND corf_idterminal = {1} " +
                " AND corf_idticket IN({2});" +
                Environment.NewLine,
                idsucursal,
                idterminal,
                ListaRecibosNumerica(recibos));
        }

        /// <summary>
        /// Turns a comma-separated receipt list into a list of plain integers for an SQL IN clause.
        /// Any piece that does not parse as a long makes the whole call throw, and nothing partial
        /// is returned.
        /// </summary>
        private static string ListaRecibosNumerica(string recibos)
        {
            // A null list throws at Split. An empty string yields one empty piece, which
            // long.Parse then rejects with a FormatException.
            string[] partes = recibos.Split(',');
            // Each piece is trimmed, parsed and written back with the invariant culture, so the
            // output has only digits, an optional minus sign and commas. For example, " 12, 7
            // ,030" becomes "12,7,30". A value beyond the long range throws an OverflowException.
            for (int i = 0; i < partes.Length; i++)
                partes[i] = long.Parse(partes[i].Trim(), System.Globalization.CultureInfo.InvariantCulture)
                    .ToString(System.Globalization.CultureInfo.InvariantCulture);
            return string.Join(",", partes);
        }

        /// <summary>
        /// Returns one INSERT statement per row of dtFp, joined into one string. Branch, temp id,
        /// date, payment form, currency, exchange rate and both amounts come from each row.
        /// Terminal, ticket, corf_idcortex and corf_idcortez come from the parameters, so every
        /// generated row shares them. An empty table gives an empty string.
        /// </summary>
        public string InsertFormasPagoOT(DataTable dtFp,
            string idtic,
            string idter,
            int idcortex,
            int idcortez)
        {
            string q = string.Empty;
            // Each DataRow must have every corf_ column read below. A missing column throws, and a
            // DBNull in an int or date column makes Convert throw.
            foreach (DataRow item in dtFp.Rows)
            {
                int idsucursal = Convert.ToInt32(item["corf_idsucursal"]);
                int idtemp = Convert.ToInt32(item["corf_idtemp"]);
                DateTime fecha = Convert.ToDateTime(item["corf_fecha"]);
                // The three decimal columns are read with the class's mexico format provider. This
                // matters only when a cell holds text and not a numeric value.
                decimal cantidad = Convert.ToDecimal(item["corf_cantidad"], mexico);
                decimal cantidadm1 = Convert.ToDecimal(item["corf_cantidadm1"], mexico);
                int idmoneda = Convert.ToInt32(item["corf_idmoneda"]);
                decimal tipocambio = Convert.ToDecimal(item["corf_tipocambio"], mexico);
                int idformapago = Convert.ToInt32(item["corf_idformapago"]);
                // This value fills corf_enviado, so every inserted row starts at 0. That is the
                // flag LeerFormasPagoRecibos filters on.
                int e = 0;

                string sql = "INSERT cortesformapago ";
                sql += "(corf_idsucursal, ";
                sql += "corf_idterminal, ";
                sql += "corf_idticket, ";
                sql += "corf_idtemp, ";                
                sql += "corf_fecha, ";
                sql += "corf_idformapago, ";
                sql += "corf_idmoneda, ";
                sql += "corf_tipocambio, ";
                sql += "corf_cantidad, ";
                sql += "corf_cantidadm1, ";
                sql += "corf_idcortex, ";
                sql += "corf_idcortez, ";
                sql += "corf_enviado) ";
                sql += "VALUES ";
                sql += "(";
                sql += "{0}, ";
                sql += "{1}, ";
                sql += "{2}, ";
                sql += "{3}, ";
                sql += "'{4}', ";
                sql += "{5}, ";
                sql += "{6}, ";
                sql += "{7}, ";
                sql += "{8}, ";
                sql += "{9}, ";
                sql += "{10}, ";
                sql += "{11}, ";
                sql += "{12}  ";
                sql += ");" + Environment.NewLine;
                // Formatting uses the invariant culture, so tipocambio and the amounts are written
                // with a dot decimal separator, such as 17.25. The date goes in quotes as
                // yyyy-MM-dd HH:mm:ss. idter and idtic are strings and are written into the SQL
                // exactly as given.
                sql = string.Format(System.Globalization.CultureInfo.InvariantCulture, sql, idsucursal, idter, idtic, idtemp, fecha.ToString("yyyy-MM-dd HH:mm:ss"), idformapago, idmoneda, tipocambio, cantidad, cantidadm1, idcortex, idcortez, e);

                q += sql;
            }
            return q;
        }

        /// <summary>
        /// Returns a DELETE for all payment rows of one ticket on one terminal. The branch is not
        /// in the filter, and the statement is only built here.
        /// </summary>
        public string BorrarCorteFormaPagoOT(int idterminal, int idticket)
        {            
            return string.Format(
                "DELETE FROM cortesformapago " +
                " WHERE corf_idticket = {0} " +
                " AND corf_idterminal = {1};" +
                Environment.NewLine,
                idticket,
                idterminal);
        }

        /// <summary>
        /// Reads all columns of every local payment row for the ticket id, whatever its terminal or
        /// branch.
        /// </summary>
        public DataTable LeerFormasPago(int idticket)
        {
            string sql = "SELECT * ";
            sql += "FROM cortesformapago ";
            sql += "WHERE corf_idticket = " + idticket.ToString();
            return ClassC.LeerTablaLocal(sql);
        }

        /// <summary>
        /// Same row read as the single-ticket overload, but for a list of receipts of one branch
        /// and terminal, on the connection named by conexion. The list is cleaned by
        /// ListaRecibosNumerica first.
        /// </summary>
        public DataTable LeerFormasPago(int idsucursal,
            int idterminal, string recibos, string conexion)
        {
            string sql = "SELECT * ";
            sql += "FROM cortesformapago ";
            sql += "WHERE corf_idsucursal = " + idsucursal.ToString();
            sql += " AND corf_idterminal = " + idterminal.ToString();
            sql += " AND corf_idticket IN(" + ListaRecibosNumerica(recibos) + ");";

            return ClassC.LeerDataTable(sql, conexion);
        }

        /// <summary>
        /// Returns the distinct ticket ids of one branch and terminal that still have rows with
        /// corf_enviado = 0. When limite is true it returns one page, starting at inicio rows in
        /// and holding at most tamanio rows.
        /// </summary>
        public DataTable LeerFormasPagoRecibos(int idsucursal, int idterminal,
            bool limite, int inicio, int tamanio, string conexion)
        {
            string sql = "SELECT DISTINCT ";
            sql += "corf_idticket ";
            sql += "FROM cortesformapago ";
            sql += "WHERE corf_enviado = 0 ";
            sql += " AND corf_idsucursal = " + idsucursal.ToString();
            sql += " AND corf_idterminal = " + idterminal.ToString();

            // The ascending ticket order makes the pages stable between calls. OFFSET/FETCH also
            // requires an ORDER BY clause.
            sql += " ORDER BY " ;
            sql += " corf_idticket ASC ";

            // Only "clocal" and "cnube" get the OFFSET/FETCH form, and only "cnubemy" gets LIMIT.
            // Any other conexion value, or limite false, returns every pending ticket with no
            // paging.
            switch (conexion)
            {
                case "clocal":
                case "cnube":
                    if (limite)
                    {
                        sql += " OFFSET " + inicio.ToString() + " ROWS ";
                        sql += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
                    };
                    break;
                case "cnubemy":
                    if(limite)
                        sql += " LIMIT " + inicio.ToString() + "," + tamanio.ToString();
                    break;
            }

            return ClassC.LeerDataTable(sql, conexion);
        }

        /// <summary>
        /// Returns the highest corf_idtemp already stored for the ticket on that branch and
        /// terminal. ISNULL turns the empty case into 1, so a ticket with no rows and a ticket
        /// whose maximum is 1 both give 1.
        /// </summary>
        public int SiguienteIdTempForma(int IdSucursal, int IdTerminal, int IdTicket)
        {
            string sql = "SELECT ";
            sql += "ISNULL(MAX(corf_idtemp), 1) AS corf_idtemp ";
            sql += "FROM cortesformapago ";
            sql += "WHERE corf_idsucursal = " + IdSucursal.ToString();
            sql += " AND corf_idterminal = " + IdTerminal.ToString();
            sql += " AND corf_idticket = " + IdTicket.ToString();

            return ClassC.LeerIntLocal(sql);
        }

        /// <summary>
        /// Sums the base amount, corf_cantidadm1, of one payment form within one corf_idcortex.
        /// ISNULL makes the result 0 when no row matches.
        /// </summary>
        public decimal LeerFormaPagoX(int idcortex, int idfp)
        {
            string sql = "SELECT ";
            sql += "ISNULL(SUM(corf_cantidadm1), 0) AS corf_cantidadm1 ";
            sql += "FROM cortesformapago ";
            sql += "WHERE corf_idcortex = " + idcortex.ToString();
            sql += " AND corf_idformapago = " + idfp.ToString();

            return ClassC.LeerDecimalLocal(sql);
        }

        /// <summary>
        /// Same sum over a calendar year. A Mes of 0 or less drops the month filter, so the whole
        /// year is summed.
        /// </summary>
        public decimal LeerFormaPagoX(int Anio, int Mes, int idfp)
        {
            string sql = "SELECT ";
            sql += "ISNULL(SUM(corf_cantidadm1), 0) AS corf_cantidadm1 ";
            sql += "FROM cortesformapago ";
            sql += "WHERE corf_idformapago = " + idfp.ToString();
            sql += " AND YEAR(corf_fecha) = " + Anio.ToString();

            if (Mes > 0)
                sql += " AND MONTH(corf_fecha) = " + Mes.ToString();

            return ClassC.LeerDecimalLocal(sql);
        }

        /// <summary>
        /// Same sum over an inclusive date range.
        /// </summary>
        public decimal LeerFormaPagoX(DateTime Inicio, DateTime Fin, int idfp)
        {
            string sql = "SELECT ";
            sql += "ISNULL(SUM(corf_cantidadm1), 0) AS corf_cantidadm1 ";
            sql += "FROM cortesformapago ";
            sql += "WHERE corf_idformapago = " + idfp.ToString();
            // Only the date parts of Inicio and Fin are used. The range runs from midnight of
            // Inicio to 23:59:59 of Fin, so a time of day on Inicio does not narrow the start.
            sql += " AND corf_fecha BETWEEN '" + Inicio.ToString("yyyy-MM-dd") + "' ";
            sql += " AND '" + Fin.ToString("yyyy-MM-dd") + " 23:59:59' ";

            return ClassC.LeerDecimalLocal(sql);
        }

        /// <summary>
        /// Returns one detail row per positive payment of the form in the year or month, with
        /// terminal code, client number and client name. Rows are ordered by client name, then
        /// date. Only tickets with tic_status 1 that have a client and a terminal entry appear.
        /// </summary>
        public DataTable LeerFormaPagoXFP(int Anio, int Mes, int idfp)
        {
            string sql = "SELECT ";
            // Because the WHERE clause keeps only corf_cantidadm1 > 0, this column is 1 on every
            // returned row. A caller can sum it to count payments.
            sql += "IIF(corf_cantidadm1 > 0, 1, 0) AS corf_conteo, ";
            sql += "CONCAT(suct_letra, suct_numero) AS ter_terminal, ";
            sql += "corf_fecha, ";
            sql += "corf_cantidadm1, ";
            sql += "tic_clientenumero, ";
            sql += "cli_nombre ";
            sql += "FROM cortesformapago ";
            sql += "INNER JOIN tickets ";
            // The ticket join matches on both id and terminal, so a ticket id is unique only
            // within its terminal.
            sql += "ON corf_idticket = tic_id AND corf_idterminal = tic_idterminal  ";
            sql += "INNER JOIN zzclientes ";
            sql += "ON tic_idcliente = cli_id ";
            sql += "INNER JOIN zzsucursalesterminales ";
            sql += "ON corf_idterminal = suct_id ";
            sql += "WHERE corf_cantidadm1 > 0 ";
            sql += " AND tic_status = 1 ";
            sql += " AND corf_idformapago = " + idfp.ToString();
            sql += " AND YEAR(corf_fecha) = " + Anio.ToString();

            if (Mes > 0)
                sql += " AND MONTH(corf_fecha) = " + Mes.ToString();

            sql += " ORDER BY ";
            sql += " cli_nombre ASC, corf_fecha ASC ";

            return ClassC.LeerTablaLocal(sql);
        }

        /// <summary>
        /// Returns one row. When nothing matches, corf_conteo is 0 and the SQL SUM gives NULL,
        /// which arrives as DBNull in corf_cantidadm1.
        /// </summary>
        public DataTable LeerFormaPagoXFPtotal(int Anio, int Mes, int idfp)
        {
            string sql = "SELECT ";
            // This total has no terminal join. Like LeerFormaPagoXFP it counts positive rows of
            // tickets with tic_status 1 only.
            sql += "COUNT(corf_cantidadm1) AS corf_conteo, ";
            sql += "SUM(corf_cantidadm1) AS corf_cantidadm1 ";
            sql += "FROM cortesformapago ";
            sql += "INNER JOIN tickets ";
            sql += "ON corf_idticket = tic_id AND corf_idterminal = tic_idterminal  ";
            sql += "INNER JOIN zzclientes ";
            sql += "ON tic_idcliente = cli_id ";
            sql += "WHERE corf_cantidadm1 > 0 ";
            sql += " AND tic_status = 1 ";
            sql += " AND corf_idformapago = " + idfp.ToString();
            sql += " AND YEAR(corf_fecha) = " + Anio.ToString();

            if (Mes > 0)
                sql += " AND MONTH(corf_fecha) = " + Mes.ToString();            

            return ClassC.LeerTablaLocal(sql);
        }

        /// <summary>
        /// Date-range version of the detail list, with the same joins, filters and ordering as the
        /// year/month overload.
        /// </summary>
        public DataTable LeerFormaPagoXFP(DateTime Inicio, DateTime Fin, int idfp)
        {
            string sql = "SELECT ";
            sql += "IIF(corf_cantidadm1 > 0, 1, 0) AS corf_conteo, ";
            sql += "CONCAT(suct_letra, suct_numero) AS ter_terminal, ";
            sql += "corf_fecha, ";
            sql += "corf_cantidadm1, ";
            sql += "tic_clientenumero, ";
            sql += "cli_nombre ";
            sql += "FROM cortesformapago ";
            sql += "INNER JOIN tickets ";
            sql += "ON corf_idticket = tic_id AND corf_idterminal = tic_idterminal  ";
            sql += "INNER JOIN zzclientes ";
            sql += "ON tic_idcliente = cli_id ";
            sql += "INNER JOIN zzsucursalesterminales ";
            sql += "ON corf_idterminal = suct_id ";
            sql += "WHERE corf_cantidadm1 > 0 ";
            sql += " AND tic_status = 1 ";
            sql += " AND corf_idformapago = " + idfp.ToString();
            sql += " AND corf_fecha BETWEEN '" + Inicio.ToString("yyyy-MM-dd") + "' ";
            sql += " AND '" + Fin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            sql += " ORDER BY ";
            sql += " cli_nombre ASC, corf_fecha ASC ";

            return ClassC.LeerTablaLocal(sql);
        }

        /// <summary>
        /// With no matching rows this also gives a count of 0 and a DBNull sum.
        /// </summary>
        public DataTable LeerFormaPagoXFPtotal(DateTime Inicio, DateTime Fin, int idfp)
        {
            string sql = "SELECT ";
            // Same rules as the year/month total: only tic_status 1 counts and no terminal join is
            // made.
            sql += "COUNT(corf_cantidadm1) AS corf_conteo, ";
            sql += "SUM(corf_cantidadm1) AS corf_cantidadm1 ";
            sql += "FROM cortesformapago ";
            sql += "INNER JOIN tickets ";
            sql += "ON corf_idticket = tic_id AND corf_idterminal = tic_idterminal  ";
            sql += "INNER JOIN zzclientes ";
            sql += "ON tic_idcliente = cli_id ";
            sql += "WHERE corf_cantidadm1 > 0 ";            
            sql += " AND tic_status = 1 ";
            sql += " AND corf_idformapago = " + idfp.ToString();
            sql += " AND corf_fecha BETWEEN '" + Inicio.ToString("yyyy-MM-dd") + "' ";
            sql += " AND '" + Fin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            
            return ClassC.LeerTablaLocal(sql);
        }

        /// <summary>
        /// Rolls the detail rows up to one row per client number and name, with count, total and
        /// latest payment date, for the year or month.
        /// </summary>
        public DataTable LeerFormaPagoXFPGroupCteNumero(int Anio, int Mes, int idfp)
        {
            string sql = "SELECT ";
            // COUNT counts non-null values, and IIF always returns 0 or 1. So this is the number
            // of payment rows per client, not a sum of the flags.
            sql += "COUNT(IIF(corf_cantidadm1 > 0, 1, 0)) AS corf_conteo, ";
            sql += "SUM(corf_cantidadm1) AS corf_cantidadm1, ";
            sql += "MAX(corf_fecha) AS corf_fecha, ";
            // The empty ter_terminal gives these rows the same column names as LeerFormaPagoXFP. A
            // grouped row has no single terminal.
            sql += "'' AS ter_terminal, ";
            sql += "tic_clientenumero, ";
            sql += "cli_nombre ";
            sql += "FROM cortesformapago ";
            sql += "INNER JOIN tickets ";
            sql += "ON corf_idticket = tic_id AND corf_idterminal = tic_idterminal  ";
            sql += "INNER JOIN zzclientes ";
            sql += "ON tic_idcliente = cli_id ";            
            sql += "WHERE corf_cantidadm1 > 0 ";
            sql += " AND tic_status = 1 ";
            sql += " AND corf_idformapago = " + idfp.ToString();
            sql += " AND YEAR(corf_fecha) = " + Anio.ToString();

            if (Mes > 0)
                sql += " AND MONTH(corf_fecha) = " + Mes.ToString();

            sql += " GROUP BY ";
            sql += " tic_clientenumero, ";
            sql += " cli_nombre ";

            sql += " ORDER BY ";
            // In this grouped query, corf_fecha is the MAX alias. Clients with the same name are
            // therefore ordered by their latest payment.
            sql += " cli_nombre ASC, corf_fecha ASC ";

            return ClassC.LeerTablaLocal(sql);
        }

        /// <summary>
        /// Date-range version of the per-client rollup, with the same grouping and ordering.
        /// </summary>
        public DataTable LeerFormaPagoXFPGroupCteNumero(DateTime Inicio, DateTime Fin, int idfp)
        {
            string sql = "SELECT ";
            sql += "COUNT(IIF(corf_cantidadm1 > 0, 1, 0)) AS corf_conteo, ";
            sql += "SUM(corf_cantidadm1) AS corf_cantidadm1, ";
            sql += "MAX(corf_fecha) AS corf_fecha, ";
            sql += "'' AS ter_terminal, ";
            sql += "tic_clientenumero, ";
            sql += "cli_nombre ";
            sql += "FROM cortesformapago ";
            sql += "INNER JOIN tickets ";
            sql += "ON corf_idticket = tic_id AND corf_idterminal = tic_idterminal  ";
            sql += "INNER JOIN zzclientes ";
            sql += "ON tic_idcliente = cli_id ";            
            sql += "WHERE corf_cantidadm1 > 0 ";
            sql += " AND tic_status = 1 ";
            sql += " AND corf_idformapago = " + idfp.ToString();
            sql += " AND corf_fecha BETWEEN '" + Inicio.ToString("yyyy-MM-dd") + "' ";
            sql += " AND '" + Fin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            sql += " GROUP BY ";
            sql += " tic_clientenumero, ";
            sql += " cli_nombre ";
            sql += " ORDER BY ";
            sql += " cli_nombre ASC, corf_fecha ASC ";

            return ClassC.LeerTablaLocal(sql);
        }

        /// <summary>
        /// Returns one row per currency for a payment form within one corf_idcortex. Each row has
        /// the sum in that currency (corf_cantidad), the sum in the base amount (corf_cantidadm1)
        /// and both descriptions.
        /// </summary>
        public DataTable LeerFormaPagoXMostrar(int idcortex, int idfp)
        {
            string sql = "SELECT ";
            sql += "SUM(corf_cantidad) AS corf_cantidad, ";
            sql += "SUM(corf_cantidadm1) AS corf_cantidadm1, ";
            sql += "corf_idformapago, ";
            sql += "corf_idmoneda, ";
            sql += "cat_descripcioninterna, ";
            sql += "mon_descripcion ";
            sql += "FROM cortesformapago ";
            // The inner joins drop any payment row whose form id or currency id has no entry in
            // zzcat33formadepago or zzmonedas.
            sql += "INNER JOIN zzcat33formadepago ";
            sql += "ON corf_idformapago = cat_id ";
            sql += "INNER JOIN zzmonedas ";
            sql += "ON corf_idmoneda = mon_id ";
            sql += " WHERE corf_idcortex = " + idcortex.ToString();
            sql += " AND corf_idformapago = " + idfp.ToString();
            sql += " GROUP BY ";
            sql += " corf_idmoneda, ";
            sql += " mon_descripcion, ";
            sql += " corf_idformapago, ";
            sql += " cat_descripcioninterna";

            return ClassC.LeerTablaLocal(sql);
        }

        /// <summary>
        /// Year or month version of the per-currency breakdown. A Mes of 0 or less covers the whole
        /// year.
        /// </summary>
        public DataTable LeerFormaPagoXMostrar(int Anio, int Mes, int idfp)
        {
            string sql = "SELECT ";
            sql += "SUM(corf_cantidad) AS corf_cantidad, ";
            sql += "SUM(corf_cantidadm1) AS corf_cantidadm1, ";
            sql += "corf_idformapago, ";
            sql += "corf_idmoneda, ";
            sql += "cat_descripcioninterna, ";
            sql += "mon_descripcion ";
            sql += "FROM cortesformapago ";
            sql += "INNER JOIN zzcat33formadepago ";
            sql += "ON corf_idformapago = cat_id ";
            sql += "INNER JOIN zzmonedas ";
            sql += "ON corf_idmoneda = mon_id ";
            sql += "WHERE corf_idformapago = " + idfp.ToString();
            sql += " AND YEAR(corf_fecha) = " + Anio.ToString();

            if (Mes > 0)
                sql += " AND MONTH(corf_fecha) = " + Mes.ToString();

            sql += " GROUP BY ";
            sql += " corf_idmoneda, ";
            sql += " mon_descripcion, ";
            sql += " corf_idformapago, ";
            sql += " cat_descripcioninterna";

            return ClassC.LeerTablaLocal(sql);
        }

        /// <summary>
        /// Date-range version of the per-currency breakdown.
        /// </summary>
        public DataTable LeerFormaPagoXMostrar(DateTime Inicio, DateTime Fin, int idfp)
        {
            string sql = "SELECT ";
            sql += "SUM(corf_cantidad) AS corf_cantidad, ";
            sql += "SUM(corf_cantidadm1) AS corf_cantidadm1, ";
            sql += "corf_idformapago, ";
            sql += "corf_idmoneda, ";
            sql += "cat_descripcioninterna, ";
            sql += "mon_descripcion ";
            sql += "FROM cortesformapago ";
            sql += "INNER JOIN zzcat33formadepago ";
            sql += "ON corf_idformapago = cat_id ";
            sql += "INNER JOIN zzmonedas ";
            sql += "ON corf_idmoneda = mon_id ";
            sql += " WHERE corf_idformapago = " + idfp.ToString();
            sql += " AND corf_fecha BETWEEN '" + Inicio.ToString("yyyy-MM-dd") + "' ";
            sql += " AND '" + Fin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            sql += " GROUP BY ";
            sql += " corf_idmoneda, ";
            sql += " mon_descripcion, ";
            sql += " corf_idformapago, ";
            sql += " cat_descripcioninterna";

            return ClassC.LeerTablaLocal(sql);
        }

        /// <summary>
        /// Returns one row per payment form used in the corf_idcortex, with its base-amount total
        /// and catalog description. Currencies are merged within each form.
        /// </summary>
        public DataTable LeerFormaPagoXMostrarTodas(int idcortex)
        {
            string sql = "SELECT ";
            sql += "SUM(corf_cantidadm1) AS corf_cantidadm1, ";
            sql += "corf_idformapago, ";
            sql += "cat_descripcioninterna ";
            sql += "FROM cortesformapago ";
            sql += "INNER JOIN zzcat33formadepago ";
            sql += "ON corf_idformapago = cat_id ";
            sql += " WHERE corf_idcortex = " + idcortex.ToString();
            sql += " GROUP BY ";
            sql += " corf_idformapago, ";
            sql += " cat_descripcioninterna";

            return ClassC.LeerTablaLocal(sql);
        }

        /// <summary>
        /// Year or month version of the all-forms totals.
        /// </summary>
        public DataTable LeerFormaPagoXMostrarTodas(int Anio, int Mes)
        {
            string sql = "SELECT ";
            sql += "SUM(corf_cantidadm1) AS corf_cantidadm1, ";
            sql += "corf_idformapago, ";
            sql += "cat_descripcioninterna ";
            sql += "FROM cortesformapago ";
            sql += "INNER JOIN zzcat33formadepago ";
            sql += "ON corf_idformapago = cat_id ";
            sql += "WHERE YEAR(corf_fecha) = " + Anio.ToString();

            if (Mes > 0)
                sql += " AND MONTH(corf_fecha) = " + Mes.ToString();

            sql += " GROUP BY ";
            sql += " corf_idformapago, ";
            sql += " cat_descripcioninterna";

            return ClassC.LeerTablaLocal(sql);
        }

        /// <summary>
        /// Date-range version of the all-forms totals.
        /// </summary>
        public DataTable LeerFormaPagoXMostrarTodas(DateTime Inicio, DateTime Fin)
        {
            string sql = "SELECT ";
            sql += "SUM(corf_cantidadm1) AS corf_cantidadm1, ";
            sql += "corf_idformapago, ";
            sql += "cat_descripcioninterna ";
            sql += "FROM cortesformapago ";
            sql += "INNER JOIN zzcat33formadepago ";
            sql += "ON corf_idformapago = cat_id ";
            sql += " WHERE corf_fecha BETWEEN '" + Inicio.ToString("yyyy-MM-dd") + "' ";
            sql += " AND '" + Fin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            sql += " GROUP BY ";
            sql += " corf_idformapago, ";
            sql += " cat_descripcioninterna";

            return ClassC.LeerTablaLocal(sql);
        }
        
        /// <summary>
        /// Sums the base amount of every payment form other than idfp and the codes 9001 to 9007,
        /// within the corf_idcortex. With no ISNULL, an empty match yields SQL NULL to
        /// LeerDecimalLocal.
        /// </summary>
        public decimal LeerFormaPagoXOtros(int idcortex, int idfp)
        {
            string sql = "SELECT ";
            sql += "SUM(corf_cantidadm1) AS corf_cantidadm1 ";
            sql += "FROM cortesformapago ";
            sql += "WHERE corf_idcortex = " + idcortex.ToString();
            // The caller's form is placed first in the exclusion list. For example, idfp 3 gives
            // NOT IN(3,9001,9002,9003,9004,9005,9006,9007).
            sql += " AND corf_idformapago NOT IN(" + idfp.ToString() + ",9001,9002,9003,9004,9005,9006,9007) ";

            return ClassC.LeerDecimalLocal(sql);
        }

        /// <summary>
        /// Year or month version of the other-forms sum.
        /// </summary>
        public decimal LeerFormaPagoXOtros(int Anio, int Mes, int idfp)
        {
            string sql = "SELECT ";
            sql += "SUM(corf_cantidadm1) AS corf_cantidadm1 ";
            sql += "FROM cortesformapago ";
            sql += "WHERE corf_idformapago NOT IN(" + idfp.ToString() + ",9001,9002,9003,9004,9005,9006,9007) ";
            sql += " AND YEAR(corf_fecha) = " + Anio.ToString();

            if (Mes > 0)
                sql += " AND MONTH(corf_fecha) = " + Mes.ToString();

            return ClassC.LeerDecimalLocal(sql);
        }

        /// <summary>
        /// Date-range version of the other-forms sum.
        /// </summary>
        public decimal LeerFormaPagoXOtros(DateTime Inicio, DateTime Fin, int idfp)
        {
            string sql = "SELECT ";
            sql += "SUM(corf_cantidadm1) AS corf_cantidadm1 ";
            sql += "FROM cortesformapago ";
            sql += "WHERE corf_idformapago NOT IN(" + idfp.ToString() + ",9001,9002,9003,9004,9005,9006,9007) ";
            sql += " AND corf_fecha BETWEEN '" + Inicio.ToString("yyyy-MM-dd") + "' ";
            sql += " AND '" + Fin.ToString("yyyy-MM-dd") + " 23:59:59' ";

            return ClassC.LeerDecimalLocal(sql);
        }

        /// <summary>
        /// Breaks the other-forms amount down into one row per form and currency for the
        /// corf_idcortex. Only base-amount sums are returned, without the per-currency
        /// corf_cantidad.
        /// </summary>
        public DataTable LeerFormaPagoXOtrosMostrar(int idcortex, int idfp)
        {
            string sql = "SELECT ";
            sql += "SUM(corf_cantidadm1) AS corf_cantidadm1, ";
            sql += "corf_idformapago, ";
            sql += "corf_idmoneda, ";
            sql += "cat_descripcioninterna, ";
            sql += "mon_descripcion ";
            sql += "FROM cortesformapago ";
            sql += "INNER JOIN zzcat33formadepago ";
            sql += "ON corf_idformapago = cat_id ";
            sql += "INNER JOIN zzmonedas ";
            sql += "ON corf_idmoneda = mon_id ";
            sql += " WHERE corf_idcortex = " + idcortex.ToString();
            sql += " AND corf_idformapago NOT IN(" + idfp.ToString() + ",9001,9002,9003,9004,9005,9006,9007)";
            sql += " GROUP BY ";
            sql += " corf_idformapago, ";
            sql += " cat_descripcioninterna, ";
            sql += " corf_idmoneda, ";
            sql += " mon_descripcion";

            return ClassC.LeerTablaLocal(sql);
        }

        /// <summary>
        /// Year or month version of the other-forms breakdown.
        /// </summary>
        public DataTable LeerFormaPagoXOtrosMostrar(int Anio, int Mes, int idfp)
        {
            string sql = "SELECT ";
            sql += "SUM(corf_cantidadm1) AS corf_cantidadm1, ";
            sql += "corf_idformapago, ";
            sql += "corf_idmoneda, ";
            sql += "cat_descripcioninterna, ";
            sql += "mon_descripcion ";
            sql += "FROM cortesformapago ";
            sql += "INNER JOIN zzcat33formadepago ";
            sql += "ON corf_idformapago = cat_id ";
            sql += "INNER JOIN zzmonedas ";
            sql += "ON corf_idmoneda = mon_id ";
            sql += " WHERE corf_idformapago NOT IN(" + idfp.ToString() + ",9001,9002,9003,9004,9005,9006,9007) ";
            sql += " AND YEAR(corf_fecha) = " + Anio.ToString();

            if (Mes > 0)
                sql += " AND MONTH(corf_fecha) = " + Mes.ToString();

            sql += " GROUP BY ";
            sql += " corf_idformapago, ";
            sql += " cat_descripcioninterna, ";
            sql += " corf_idmoneda, ";
            sql += " mon_descripcion";

            return ClassC.LeerTablaLocal(sql);
        }

        /// <summary>
        /// Date-range version of the other-forms breakdown.
        /// </summary>
        public DataTable LeerFormaPagoXOtrosMostrar(DateTime Inicio, DateTime Fin, int idfp)
        {
            string sql = "SELECT ";
            sql += "SUM(corf_cantidadm1) AS corf_cantidadm1, ";
            sql += "corf_idformapago, ";
            sql += "corf_idmoneda, ";
            sql += "cat_descripcioninterna, ";
            sql += "mon_descripcion ";
            sql += "FROM cortesformapago ";
            sql += "INNER JOIN zzcat33formadepago ";
            sql += "ON corf_idformapago = cat_id ";
            sql += "INNER JOIN zzmonedas ";
            sql += "ON corf_idmoneda = mon_id ";
            sql += " WHERE corf_idformapago NOT IN(" + idfp.ToString() + ",9001,9002,9003,9004,9005,9006,9007) ";
            sql += " AND corf_fecha BETWEEN '" + Inicio.ToString("yyyy-MM-dd") + "' ";
            sql += " AND '" + Fin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            sql += " GROUP BY ";
            sql += " corf_idformapago, ";
            sql += " cat_descripcioninterna, ";
            sql += " corf_idmoneda, ";
            sql += " mon_descripcion";

            return ClassC.LeerTablaLocal(sql);
        }

        /// <summary>
        /// Sums only positive base amounts across all forms except codes 9001 to 9007 in the
        /// corf_idcortex. Negative rows are left out, not netted.
        /// </summary>
        public decimal LeerFormaPagoContadoXTotalPositivo(int idcortex)
        {
            string sql = "SELECT ";
            sql += "SUM(corf_cantidadm1) AS corf_cantidadm1 ";
            sql += "FROM cortesformapago ";
            sql += "WHERE corf_cantidadm1 > 0 ";
            sql += " AND corf_idformapago NOT IN(9001,9002,9003,9004,9005,9006,9007) ";
            sql += " AND corf_idcortex = " + idcortex.ToString();

            // The sum read back is passed through Math.Abs before it is returned.
            return Math.Abs(ClassC.LeerDecimalLocal(sql));
        }

        /// <summary>
        /// Year or month version of the positive total. A Mes of 0 or less covers the whole year.
        /// </summary>
        public decimal LeerFormaPagoContadoXTotalPositivo(int Anio, int Mes)
        {
            string sql = "SELECT ";
            sql += "SUM(corf_cantidadm1) AS corf_cantidadm1 ";
            sql += "FROM cortesformapago ";
            sql += "WHERE corf_cantidadm1 > 0 ";
            sql += " AND corf_idformapago NOT IN(9001,9002,9003,9004,9005,9006,9007) ";
            sql += " AND YEAR(corf_fecha) = " + Anio.ToString();

            if (Mes > 0)
                sql += " AND MONTH(corf_fecha) = " + Mes.ToString();

            return Math.Abs(ClassC.LeerDecimalLocal(sql));
        }

        /// <summary>
        /// Date-range version of the positive total.
        /// </summary>
        public decimal LeerFormaPagoContadoXTotalPositivo(
            DateTime Inicio, DateTime Fin)
        {
            string sql = "SELECT ";
            sql += "SUM(corf_cantidadm1) AS corf_cantidadm1 ";
            sql += "FROM cortesformapago ";
            sql += "WHERE corf_cantidadm1 > 0 ";
            sql += " AND corf_idformapago NOT IN(9001,9002,9003,9004,9005,9006,9007) ";
            sql += " AND corf_fecha BETWEEN '" + Inicio.ToString("yyyy-MM-dd") + "' ";
            sql += " AND '" + Fin.ToString("yyyy-MM-dd") + " 23:59:59' ";

            return Math.Abs(ClassC.LeerDecimalLocal(sql));
        }

        /// <summary>
        /// Positive-only total of one payment form in one corf_idcortex. The moneda argument picks
        /// both the amount column and the currency filter.
        /// </summary>
        public decimal LeerFPContadoXTotalPositivoM(int idcortex, int idfp, int moneda)
        {
            string sql = "SELECT ";

            // For moneda 0 or 1 the base amount is summed, and for moneda 2 the currency's own
            // amount is summed. Both cases keep the alias corf_cantidad.
            switch (moneda)
            {
                case 0:
                case 1:
                    sql += "SUM(corf_cantidadm1) AS corf_cantidad ";
                    break;
                case 2:
                    sql += "SUM(corf_cantidad) AS corf_cantidad ";
                    break;
            }

            sql += "FROM cortesformapago ";
            sql += "WHERE corf_cantidadm1 > 0 ";
            sql += " AND corf_idformapago = " + idfp.ToString();
            sql += " AND corf_idcortex = " + idcortex.ToString();

            // Moneda 1 or 2 limits rows to that currency id, and moneda 0 adds no currency filter.
            // For example, moneda 2 gives SUM(corf_cantidad) ... AND corf_idmoneda = 2. The
            // positive test stays on corf_cantidadm1 in every case.
            switch (moneda)
            {
                case 1:
                    sql += " AND corf_idmoneda = 1 ";
                    break;
                case 2:
                    sql += " AND corf_idmoneda = 2 ";
                    break;
            }

            return Math.Abs(ClassC.LeerDecimalLocal(sql));
        }

        /// <summary>
        /// Positive base-amount total of one payment form over a year or month, with any currency.
        /// </summary>
        public decimal LeerFPContadoXTotalPositivo(int Anio, int Mes, int idfp)
        {
            string sql = "SELECT ";
            sql += "SUM(corf_cantidadm1) AS corf_cantidadm1 ";
            sql += "FROM cortesformapago ";
            sql += "WHERE corf_cantidadm1 > 0 ";
            sql += " AND corf_idformapago = " + idfp.ToString();
            sql += " AND YEAR(corf_fecha) = " + Anio.ToString();

            if (Mes > 0)
                sql += " AND MONTH(corf_fecha) = " + Mes.ToString();

            return Math.Abs(ClassC.LeerDecimalLocal(sql));
        }

        /// <summary>
        /// Date-range version of the single-form positive total.
        /// </summary>
        public decimal LeerFormaPagoContadoXTotalPositivo(DateTime Inicio,
            DateTime Fin, int idfp)
        {
            string sql = "SELECT ";
            sql += "SUM(corf_cantidadm1) AS corf_cantidadm1 ";
            sql += "FROM cortesformapago ";
            sql += "WHERE corf_cantidadm1 > 0 ";
            sql += " AND corf_idformapago = " + idfp.ToString();
            sql += " AND corf_fecha BETWEEN '" + Inicio.ToString("yyyy-MM-dd") + "' ";
            sql += " AND '" + Fin.ToString("yyyy-MM-dd") + " 23:59:59' ";

            return Math.Abs(ClassC.LeerDecimalLocal(sql));
        }

        /// <summary>
        /// Nets the signed base amounts of all forms except 9001 to 9007 in the corf_idcortex, then
        /// returns the absolute value. Rows of +500 and -200 give 300, and a net of -300 is also
        /// returned as 300.
        /// </summary>
        public decimal LeerFormaPagoContadoXTotal(int idcortex)
        {
            string sql = "SELECT ";
            sql += "SUM(corf_cantidadm1) AS corf_cantidadm1 ";
            sql += "FROM cortesformapago ";
            sql += "WHERE corf_idformapago NOT IN(9001,9002,9003,9004,9005,9006,9007) ";
            sql += " AND corf_idcortex = " + idcortex.ToString();

            return Math.Abs(ClassC.LeerDecimalLocal(sql));
        }

        /// <summary>
        /// Year or month version of the netted total.
        /// </summary>
        public decimal LeerFormaPagoContadoXTotal(int Anio, int Mes)
        {
            string sql = "SELECT ";
            sql += "SUM(corf_cantidadm1) AS corf_cantidadm1 ";
            sql += "FROM cortesformapago ";
            sql += "WHERE corf_idformapago NOT IN(9001,9002,9003,9004,9005,9006,9007) ";
            sql += " AND YEAR(corf_fecha) = " + Anio.ToString();

            if (Mes > 0)
                sql += " AND MONTH(corf_fecha) = " + Mes.ToString();

            return Math.Abs(ClassC.LeerDecimalLocal(sql));
        }

        /// <summary>
        /// Date-range version of the netted total.
        /// </summary>
        public decimal LeerFormaPagoContadoXTotal(DateTime Inicio, DateTime Fin)
        {
            string sql = "SELECT ";
            sql += "SUM(corf_cantidadm1) AS corf_cantidadm1 ";
            sql += "FROM cortesformapago ";
            sql += "WHERE corf_idformapago NOT IN(9001,9002,9003,9004,9005,9006,9007) ";
            sql += " AND corf_fecha BETWEEN '" + Inicio.ToString("yyyy-MM-dd") + "' ";
            sql += " AND '" + Fin.ToString("yyyy-MM-dd") + " 23:59:59' ";

            return Math.Abs(ClassC.LeerDecimalLocal(sql));
        }

        /// <summary>
        /// Sums the own-currency amount of one form and one currency id in the corf_idcortex. It
        /// keeps only rows whose corf_cantidad is positive, and it returns the sum as read, without
        /// Math.Abs.
        /// </summary>
        public decimal LeerFPContadoXTotPosMoneda(int idcortex, int idfp, int idmoneda)
        {
            string sql = "SELECT ";
            sql += "SUM(corf_cantidad) AS corf_cantidad ";            
            sql += "FROM cortesformapago ";
            sql += "WHERE corf_cantidad > 0 ";
            sql += " AND corf_idformapago = " + idfp.ToString();
            sql += " AND corf_idcortex = " + idcortex.ToString();
            sql += " AND corf_idmoneda = " + idmoneda.ToString();

            return ClassC.LeerDecimalLocal(sql);
        }
    }
}
