/*
 * Stores and queries apartado receivables in the porcobrarapartado table and their movement lines
 * in porcobrarapartadohistorial, all through one claseConexion helper. Write methods build a
 * parameterized SqlCommand and return the bool from EjecutarComandoServer. Read methods build SQL
 * text and return whatever LeerTablaServer, LeerDecimalServer or LeerLongServer gives back. A
 * receivable row holds charges, payments and balance side by side, and UpdateCargosSaldoPorCobrar
 * and UpdateAbonosSaldoPorCobrar shift the balance by the same delta as the column they change.
 * History lines are keyed by the receivable id plus a per-receivable counter IdTemp, which
 * LeerSigIdTempPorCobrarHistorial hands out as the current maximum plus one.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace ZalviVan
{
    public class clasePorCobrarApartado
    {
        /// <summary>
        /// The claseConexion that every query and command in this class goes through; each instance
        /// of this class creates its own.
        /// </summary>
        private claseConexion ClassConexion = new claseConexion();

        public clasePorCobrarApartado()
        {

        }

        /// <summary>
        /// Rebuilds a comma-separated id list, keeping only the pieces that parse as a long after
        /// trimming, so that only numbers reach the IN(...) lists built by MarcarPorCobrar,
        /// LeerPorCobrarMarcados and LeerTotalSaldoMarcados. Example: " 12, abc,7 ," gives "12,7";
        /// a null or empty input gives an empty string.
        /// </summary>
        private static string LimpiarIds(string Ids)
        {
            List<string> lista = new List<string>();
            // Null is treated as an empty string; Split(',') then yields one empty piece, which
            // fails parsing, so nothing is added.
            foreach (string parte in (Ids ?? "").Split(','))
            {
                long valor;
                if (long.TryParse(parte.Trim(), out valor))
                {
                    // Writing valor.ToString() instead of the trimmed text normalises each piece,
                    // e.g. "007" becomes "7".
                    lista.Add(valor.ToString());
                }
            }
            return string.Join(",", lista);
        }

        /// <summary>
        /// Inserts one receivable row with all 27 columns taken from the arguments; nothing is
        /// computed here. The later update methods move TotalCargos, Abonos and Saldo by deltas, so
        /// they start from whatever values are stored here. The new row's id is not returned;
        /// UltimoPorCobrarIngresado reads the highest id instead.
        /// </summary>
        public bool InsertPorCobrar(int IdSucursal, string Sucursal, int IdTerminal, int IdTicket,
            int IdMoneda, string Moneda, string TipoCambio, DateTime Fecha, int DiasApartado, DateTime FechaVencimiento,
            int Vencido, int DiasVencidos, int IdCliente, string NombreCliente, string ClienteContacto,
            string ClienteTelefono, string ClienteDireccion, int IdVendedor, string NombreVendedor, int IdVehiculo,
            string Vehiculo, decimal TotalCargos, decimal Abonos, decimal Saldo, int Entregado, DateTime FechaEntregado,
            int Marcado)
        {
            // T-SQL accepts INSERT without INTO, so "INSERT porcobrarapartado" is a normal insert.
            SqlCommand cmd = new SqlCommand("INSERT porcobrarapartado " +
                "(xco_idsucursal, xco_sucursal, xco_idterminal, xco_idticket, xco_idmoneda, xco_moneda, " +
                "xco_tipocambio, xco_fecha, xco_diasapartado, xco_fechavencimiento, xco_vencido, xco_diasvencidos, xco_idcliente, " +
                "xco_nombrecliente, xco_clientecontacto, xco_clientetelefonos, xco_clientedireccion, xco_idvendedor, xco_nombrevendedor, " +
                "xco_idvehiculo, xco_vehiculo, xco_totalcargos, xco_abonos, xco_saldo, xco_entregado, xco_fechaentregado, xco_marcado) " +
                "VALUES " +
                "(@xco_idsucursal, @xco_sucursal, @xco_idterminal, @xco_idticket, @xco_idmoneda, @xco_moneda, " +
                "@xco_tipocambio, @xco_fecha, @xco_diasapartado, @xco_fechavencimiento, @xco_vencido, @xco_diasvencidos, @xco_idcliente, " +
                "@xco_nombrecliente, @xco_clientecontacto, @xco_clientetelefonos, @xco_clientedireccion, @xco_idvendedor, @xco_nombrevendedor, " +
                "@xco_idvehiculo, @xco_vehiculo, @xco_totalcargos, @xco_abonos, @xco_saldo, @xco_entregado, @xco_fechaentregado, @xco_marcado)");

            // Parameter names must match the placeholders in the SQL text exactly; AddWithValue
            // infers each SQL type from the C# value, so TipoCambio is sent as text and the
            // amounts as decimal.
            cmd.Parameters.AddWithValue("@xco_idsucursal", IdSucursal);
            cmd.Parameters.AddWithValue("@xco_sucursal", Sucursal);
            cmd.Parameters.AddWithValue("@xco_idterminal", IdTerminal);
            cmd.Parameters.AddWithValue("@xco_idticket", IdTicket);
            cmd.Parameters.AddWithValue("@xco_idmoneda", IdMoneda);
            cmd.Parameters.AddWithValue("@xco_moneda", Moneda);
            cmd.Parameters.AddWithValue("@xco_tipocambio", TipoCambio);
            cmd.Parameters.AddWithValue("@xco_fecha", Fecha);
            cmd.Parameters.AddWithValue("@xco_diasapartado", DiasApartado);
            cmd.Parameters.AddWithValue("@xco_fechavencimiento", FechaVencimiento);
            cmd.Parameters.AddWithValue("@xco_vencido", Vencido);
            cmd.Parameters.AddWithValue("@xco_diasvencidos", DiasVencidos);
            cmd.Parameters.AddWithValue("@xco_idcliente", IdCliente);
            cmd.Parameters.AddWithValue("@xco_nombrecliente", NombreCliente);
            cmd.Parameters.AddWithValue("@xco_clientecontacto", ClienteContacto);
            // The ClienteTelefono argument fills the column named xco_clientetelefonos.
            cmd.Parameters.AddWithValue("@xco_clientetelefonos", ClienteTelefono);
            cmd.Parameters.AddWithValue("@xco_clientedireccion", ClienteDireccion);
            cmd.Parameters.AddWithValue("@xco_idvendedor", IdVendedor);
            cmd.Parameters.AddWithValue("@xco_nombrevendedor", NombreVendedor);
            cmd.Parameters.AddWithValue("@xco_idvehiculo", IdVehiculo);
            cmd.Parameters.AddWithValue("@xco_vehiculo", Vehiculo);
            cmd.Parameters.AddWithValue("@xco_totalcargos", TotalCargos);
            cmd.Parameters.AddWithValue("@xco_abonos", Abonos);
            cmd.Parameters.AddWithValue("@xco_saldo", Saldo);
            cmd.Parameters.AddWithValue("@xco_entregado", Entregado);
            cmd.Parameters.AddWithValue("@xco_fechaentregado", FechaEntregado);
            cmd.Parameters.AddWithValue("@xco_marcado", Marcado);

            return ClassConexion.EjecutarComandoServer(cmd);
        }

        /// <summary>
        /// Removes only the receivable row; its history lines in porcobrarapartadohistorial remain
        /// until DeletePorCobrarHistorial(IdPorCobrar) is called.
        /// </summary>
        public bool DeletePorCobrar(long IdPorCobrar)
        {
            SqlCommand cmd = new SqlCommand("DELETE FROM porcobrarapartado " +
                "WHERE xco_id = @xco_id");

            cmd.Parameters.AddWithValue("@xco_id", IdPorCobrar);

            return ClassConexion.EjecutarComandoServer(cmd);
        }

        /// <summary>
        /// Overwrites only xco_diasapartado and xco_fechavencimiento. The overdue flag and
        /// xco_diasvencidos are not recomputed here; in this class only UpdateVencidos and
        /// DesmarcarVencidos change them.
        /// </summary>
        public bool UpdatePorCobrar(long IdPorCobrar, int DiasApartado, DateTime FechaVencimiento)
        {
            SqlCommand cmd = new SqlCommand("UPDATE porcobrarapartado SET " +
                "xco_diasapartado = @xco_diasapartado, " +
                "xco_fechavencimiento = @xco_fechavencimiento " +
                "WHERE xco_id = @xco_id ");

            cmd.Parameters.AddWithValue("@xco_id", IdPorCobrar);
            cmd.Parameters.AddWithValue("@xco_diasapartado", DiasApartado);
            cmd.Parameters.AddWithValue("@xco_fechavencimiento", FechaVencimiento);

            return ClassConexion.EjecutarComandoServer(cmd);
        }

        /// <summary>
        /// Always writes 1 to xco_entregado together with the given date; no method in this class
        /// sets it back to 0.
        /// </summary>
        public bool EntregarApartado(long IdPorCobrar, DateTime FechaEntregado)
        {
            SqlCommand cmd = new SqlCommand("UPDATE porcobrarapartado SET " +
                "xco_entregado = @xco_entregado, " +
                "xco_fechaentregado = @xco_fechaentregado " +
                "WHERE xco_id = @xco_id ");

            cmd.Parameters.AddWithValue("@xco_id", IdPorCobrar);
            cmd.Parameters.AddWithValue("@xco_entregado", 1);
            cmd.Parameters.AddWithValue("@xco_fechaentregado", FechaEntregado);

            return ClassConexion.EjecutarComandoServer(cmd);
        }

        /// <summary>
        /// Adds Cantidad to both the total charges and the balance in one statement, so the two
        /// move together. Example: totalcargos 100 and saldo 40 with Cantidad 15 become 115 and 55;
        /// a negative Cantidad lowers both. The arithmetic runs in SQL on the stored values, so the
        /// caller passes a delta, not a new total.
        /// </summary>
        public bool UpdateCargosSaldoPorCobrar(long IdPorCobrar, decimal Cantidad)
        {
            SqlCommand cmd = new SqlCommand("UPDATE porcobrarapartado SET " +
                "xco_totalcargos = xco_totalcargos + @cantidad, " +
                "xco_saldo = xco_saldo + @cantidad " +
                "WHERE xco_id = @xco_id");

            cmd.Parameters.AddWithValue("@xco_id", IdPorCobrar);
            cmd.Parameters.AddWithValue("@cantidad", Cantidad);

            return ClassConexion.EjecutarComandoServer(cmd);
        }

        /// <summary>
        /// Records a payment: abonos rises by Cantidad and saldo falls by the same amount. Example:
        /// abonos 60 and saldo 40 with Cantidad 25 become 85 and 15. Cantidad is not compared with
        /// the current balance, so a larger payment leaves a negative xco_saldo, which the "CON
        /// SALDO" and "PAGADO" filters both exclude.
        /// </summary>
        public bool UpdateAbonosSaldoPorCobrar(long IdPorCobrar, decimal Cantidad)
        {
            SqlCommand cmd = new SqlCommand("UPDATE porcobrarapartado SET " +
                "xco_abonos = xco_abonos + @cantidad, " +
                "xco_saldo = xco_saldo - @cantidad " +
                "WHERE xco_id = @xco_id");

            cmd.Parameters.AddWithValue("@xco_id", IdPorCobrar);
            cmd.Parameters.AddWithValue("@cantidad", Cantidad);

            return ClassConexion.EjecutarComandoServer(cmd);
        }

        /// <summary>
        /// Sets the overdue flag and day count of one row to values computed by the caller.
        /// </summary>
        public bool UpdateVencidos(long IdPorCobrar, int Vencido, int Dias)
        {
            SqlCommand cmd = new SqlCommand("UPDATE porcobrarapartado SET " +
                "xco_vencido = @xco_vencido, " +
                "xco_diasvencidos = @xco_diasvencidos " +
                "WHERE xco_id = @xco_id");

            cmd.Parameters.AddWithValue("@xco_id", IdPorCobrar);
            cmd.Parameters.AddWithValue("@xco_vencido", Vencido);
            cmd.Parameters.AddWithValue("@xco_diasvencidos", Dias);

            return ClassConexion.EjecutarComandoServer(cmd);
        }

        /// <summary>
        /// Reads the largest xco_id in the whole table, not an id tied to any particular insert.
        /// </summary>
        public long UltimoPorCobrarIngresado()
        {
            string sql = "SELECT MAX(xco_id) AS xco_id FROM porcobrarapartado";

            return ClassConexion.LeerLongServer(sql);
        }

        /// <summary>
        /// Single-row overload; the id is sent as a parameter.
        /// </summary>
        public bool MarcarPorCobrar(long IdPorCobrar, int Marca)
        {
            SqlCommand cmd = new SqlCommand("UPDATE porcobrarapartado SET " +
                "xco_marcado = @xco_marcado " +
                "WHERE xco_id = @xco_id");

            cmd.Parameters.AddWithValue("@xco_id", IdPorCobrar);
            cmd.Parameters.AddWithValue("@xco_marcado", Marca);

            return ClassConexion.EjecutarComandoServer(cmd);
        }

        /// <summary>
        /// Marks several rows at once. Ids is a comma-separated list that LimpiarIds reduces to
        /// valid numbers, e.g. "3,x,9" marks rows 3 and 9.
        /// </summary>
        public bool MarcarPorCobrar(string Ids, int Marca)
        {
            SqlCommand cmd = new SqlCommand("UPDATE porcobrarapartado SET " +
                "xco_marcado = @xco_marcado " +
                "WHERE xco_id IN(" + LimpiarIds(Ids) + ")");

            // Only the mark value is a parameter; the cleaned ids are spliced into the command
            // text.
            cmd.Parameters.AddWithValue("@xco_marcado", Marca);

            return ClassConexion.EjecutarComandoServer(cmd);
        }

        /// <summary>
        /// Resets the mark to 0 on every row of one sucursal, whatever mark value each row had.
        /// </summary>
        public bool DesmarcarPorCobrar(int IdSucursal)
        {
            SqlCommand cmd = new SqlCommand("UPDATE porcobrarapartado SET " +
                "xco_marcado = 0 " +
                "WHERE xco_idsucursal = @xco_idsucursal");

            cmd.Parameters.AddWithValue("@xco_idsucursal", IdSucursal);

            return ClassConexion.EjecutarComandoServer(cmd);
        }

        /// <summary>
        /// Has no WHERE clause, so it resets the overdue flag and day count on every row of the
        /// table, across all sucursales.
        /// </summary>
        public bool DesmarcarVencidos()
        {
            SqlCommand cmd = new SqlCommand("UPDATE porcobrarapartado SET " +
                "xco_vencido = 0, " +
                "xco_diasvencidos = 0");

            return ClassConexion.EjecutarComandoServer(cmd);
        }

        /// <summary>
        /// Reads one receivable by primary key; the DataTable has no rows if the id does not exist.
        /// </summary>
        public DataTable LeerPorCobrar(long IdPorCobrar)
        {
            string sql = "SELECT * ";
            sql += "FROM porcobrarapartado ";
            sql += "WHERE xco_id = " + IdPorCobrar.ToString();

            return ClassConexion.LeerTablaServer(sql);
        }

        /// <summary>
        /// Finds the receivable created from one ticket, which is identified by sucursal, terminal
        /// and ticket number together.
        /// </summary>
        public DataTable LeerPorCobrar(int IdSucursal, int IdTerminal, int IdTicket)
        {
            string sql = "SELECT * ";
            sql += "FROM porcobrarapartado ";
            sql += "WHERE xco_idsucursal = " + IdSucursal.ToString();
            sql += " AND xco_idterminal = " + IdTerminal.ToString();
            sql += " AND xco_idticket = " + IdTicket.ToString();

            return ClassConexion.LeerTablaServer(sql);
        }

        /// <summary>
        /// Returns the rows whose ids appear in the cleaned list, with no ORDER BY.
        /// </summary>
        public DataTable LeerPorCobrarMarcados(string Ids)
        {
            string sql = "SELECT * ";
            sql += "FROM porcobrarapartado ";
            sql += "WHERE xco_id IN(" + LimpiarIds(Ids) + ")";

            return ClassConexion.LeerTablaServer(sql);
        }

        /// <summary>
        /// Sums the balances of the listed rows that are in currency idmoneda only. A selection
        /// that mixes currencies therefore needs one call per currency.
        /// </summary>
        public decimal LeerTotalSaldoMarcados(string Ids, int idmoneda)
        {
            string sql = "SELECT ";
            sql += "SUM(xco_saldo) AS xco_saldo ";
            sql += "FROM porcobrarapartado ";
            sql += "WHERE xco_id IN(" + LimpiarIds(Ids) + ") ";
            sql += " AND xco_idmoneda = " + idmoneda.ToString();

            return ClassConexion.LeerDecimalServer(sql);
        }

        /// <summary>
        /// Every row still owing money, across all clients and currencies.
        /// </summary>
        public DataTable LeerPorCobrarConSaldo()
        {
            string sql = "SELECT * ";
            sql += "FROM porcobrarapartado ";
            sql += "WHERE xco_saldo > 0";

            return ClassConexion.LeerTablaServer(sql);
        }

        /// <summary>
        /// Sums only positive balances for the client and currency, unlike SaldoPorCobrar, which
        /// lets negative balances offset positive ones. Example: balances 50 and -10 give 50 here
        /// and 40 there.
        /// </summary>
        public decimal LeerTotalSaldo(int idcliente, int idmoneda)
        {
            string sql = "SELECT ";
            sql += "SUM(xco_saldo) AS xco_saldo ";
            sql += "FROM porcobrarapartado ";
            sql += "WHERE xco_saldo > 0 ";
            sql += " AND xco_idcliente = " + idcliente.ToString();
            sql += " AND xco_idmoneda = " + idmoneda.ToString();

            return ClassConexion.LeerDecimalServer(sql);
        }

        /// <summary>
        /// Reads Rows[0] directly, so it throws if the id does not exist or if xco_fechaentregado
        /// is NULL, because Convert.ToDateTime cannot convert DBNull.
        /// </summary>
        public DateTime LeerFechaEntregaApartado(long IdPorCobrar)
        {
            string sql = "SELECT xco_fechaentregado ";
            sql += "FROM porcobrarapartado ";
            sql += "WHERE xco_id = " + IdPorCobrar.ToString();

            return Convert.ToDateTime(ClassConexion.LeerTablaServer(sql).Rows[0]["xco_fechaentregado"]);
        }

        /// <summary>
        /// Open receivables of one client in one currency, oldest xco_fecha first.
        /// </summary>
        public DataTable LeerPorCobrarAbonoCuenta(int IdCliente, int idmoneda)
        {
            string sql = "SELECT * ";
            sql += "FROM porcobrarapartado ";
            sql += "WHERE xco_idcliente = " + IdCliente.ToString();
            sql += " AND xco_idmoneda = " + idmoneda.ToString();
            sql += " AND xco_saldo > 0 ";
            sql += " ORDER BY xco_fecha ASC";

            return ClassConexion.LeerTablaServer(sql);
        }

        /// <summary>
        /// Builds the filtered, sorted and optionally paged report query from option strings. An
        /// option string that matches no case adds nothing to the SQL.
        /// </summary>
        public DataTable LeerPorCobrar(List<int> IdsCliente, int IdVendedor, string FechaReporte,
            DateTime FechaInicio, DateTime FechaFin, string Filtro, string Moneda, int IdMoneda1, int IdMoneda2,
            string Orden, string Modo, bool limite, int inicio, int tamanio)
        {
            string sql = "SELECT * ";
            sql += "FROM porcobrarapartado ";
            // The fixed xco_idsucursal > 0 condition gives every later piece a WHERE to attach its
            // " AND ..." to; it also leaves out rows with a sucursal id of 0 or less.
            sql += "WHERE xco_idsucursal > 0 ";

            switch (FechaReporte)
            {
                case "FECHA DE DOCUMENTO":
                    // Dates are written as yyyy-MM-dd text. The end date gets 23:59:59 so that
                    // rows stamped at any time on the last day fall inside BETWEEN; the start date
                    // has no time, so it begins at midnight.
                    sql += " AND (xco_fecha BETWEEN '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
                    sql += " AND '" + FechaFin.ToString("yyyy-MM-dd") + " 23:59:59') ";
                    break;
                case "FECHA DE VENCIMIENTO":
                    sql += " AND (xco_fechavencimiento BETWEEN '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
                    sql += " AND '" + FechaFin.ToString("yyyy-MM-dd") + " 23:59:59') ";
                    break;
            }

            if (IdsCliente.Count > 0)
            {
                // Seeds the list with "0" so each id can be appended as ",id", then Substring(2)
                // drops the leading "0,". Example: ids 5 and 12 build "0,5,12", which becomes
                // "5,12". The block runs only when Count > 0, so Length is at least 3 and the trim
                // always happens.
                string Ids = "0";
                foreach (int a in IdsCliente)
                {
                    Ids += "," + a.ToString();
                }
                if (Ids.Length > 2)
                {
                    Ids = Ids.Substring(2);
                }
                sql += " AND xco_idcliente IN(" + Ids + ") ";
            }

            // Zero or a negative IdVendedor adds no seller condition.
            if (IdVendedor > 0)
            {
                sql += " AND xco_idvendedor = " + IdVendedor.ToString() + " ";
            }

            // "VENCIDO" relies on xco_vencido as last written by UpdateVencidos or
            // DesmarcarVencidos; no date comparison is made here.
            switch (Filtro)
            {
                case "CON SALDO":
                    sql += " AND xco_saldo > 0 ";
                    break;
                case "PAGADO":
                    sql += " AND xco_saldo = 0 ";
                    break;
                case "VENCIDO":
                    sql += " AND xco_vencido = 1 ";
                    break;
                case "TODO":

                    break;
            }

            switch (Moneda)
            {
                case "SOLOM1":
                    sql += " AND xco_idmoneda = " + IdMoneda1.ToString();
                    break;
                case "SOLOM2":
                    sql += " AND xco_idmoneda = " + IdMoneda2.ToString();
                    break;
                case "TODO":

                    break;
            }

            // Orden picks the sort column; the ASC or DESC text that Modo appends next applies to
            // that column.
            switch (Orden)
            {
                case "CLIENTE":
                    sql += " ORDER BY xco_nombrecliente ";
                    break;
                case "VENDEDOR":
                    sql += " ORDER BY xco_nombrevendedor ";
                    break;
                case "FECHA DOCUMENTO":
                    sql += " ORDER BY xco_fecha ";
                    break;
                case "FECHA VENCIMIENTO":
                    sql += " ORDER BY xco_fechavencimiento ";
                    break;
                case "TOTAL":
                    sql += " ORDER BY xco_totalcargos ";
                    break;
                case "SALDO":
                    sql += " ORDER BY xco_saldo ";
                    break;
            }

            switch (Modo)
            {
                case "ASCENDENTE":
                    sql += " ASC ";
                    break;
                case "DESCENDENTE":
                    sql += " DESC ";
                    break;
            }

            // OFFSET skips inicio rows and FETCH takes up to tamanio rows. Example: inicio 40 and
            // tamanio 20 return rows 41 to 60 of the sorted result.
            if (limite)
            {
                sql += " OFFSET " + inicio.ToString() + " ROWS ";
                sql += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }

            return ClassConexion.LeerTablaServer(sql);
        }

        /// <summary>
        /// Net sum of all of the client's balances in the currency, zero and negative ones
        /// included; LeerTotalSaldo gives the positive-only sum.
        /// </summary>
        public decimal SaldoPorCobrar(int IdCliente, int IdMoneda)
        {
            string sql = "SELECT ";
            sql += "SUM(xco_saldo) AS xco_saldo ";
            sql += "FROM porcobrarapartado ";
            sql += "WHERE xco_idcliente = " + IdCliente.ToString();
            sql += " AND xco_idmoneda = " + IdMoneda.ToString();

            return ClassConexion.LeerDecimalServer(sql);
        }

        /// <summary>
        /// Balance of a single receivable read by id.
        /// </summary>
        public decimal SaldoPorCobrarSingle(long IdPorCobrar)
        {
            string sql = "SELECT ";
            sql += "xco_saldo ";
            sql += "FROM porcobrarapartado ";
            sql += "WHERE xco_id = " + IdPorCobrar.ToString();

            return ClassConexion.LeerDecimalServer(sql);
        }

        /// <summary>
        /// Amount paid on a single receivable, as set at insert and then accumulated by
        /// UpdateAbonosSaldoPorCobrar.
        /// </summary>
        public decimal AbonadoPorCobrarSingle(long IdPorCobrar)
        {
            string sql = "SELECT ";
            sql += "xco_abonos ";
            sql += "FROM porcobrarapartado ";
            sql += "WHERE xco_id = " + IdPorCobrar.ToString();

            return ClassConexion.LeerDecimalServer(sql);
        }

        /// <summary>
        /// Appends one history line for a receivable. IdTemp should come from
        /// LeerSigIdTempPorCobrarHistorial so that the pair (IdPorCobrar, IdTemp) picks out exactly
        /// this line in the update, delete and read overloads below.
        /// </summary>
        public bool InsertPorCobrarHistorial(long IdPorCobrar, int IdTemp, DateTime Fecha, string Referencia, decimal Cargo,
            decimal Abono, decimal Saldo, decimal Recibido, string FormaPago, string Cuenta, int IdMoneda, string Moneda,
            string TipoCambio, int IdUsuario, string NombreUsuario, int IdCliente, string NombreCliente, int IdCobrador,
            string NombreCobrador, string Comision)
        {
            SqlCommand cmd = new SqlCommand("INSERT porcobrarapartadohistorial " +
                "(xcoh_idporcobrar, xcoh_idtemp, xcoh_fecha, xcoh_referencia, xcoh_cargo, xcoh_abono, xcoh_saldo, xcoh_recibido, " +
                "xcoh_formapago, xcoh_cuenta, xcoh_idmoneda, xcoh_moneda, xcoh_tipocambio, xcoh_idusuario, xcoh_nombreusuario, xcoh_idcliente, " +
                "xcoh_nombrecliente, xcoh_idcobrador, xcoh_nombrecobrador, xcoh_comisioncobranza) " +
                "VALUES " +
                "(@xcoh_idporcobrar, @xcoh_idtemp, @xcoh_fecha, @xcoh_referencia, @xcoh_cargo, @xcoh_abono, @xcoh_saldo, @xcoh_recibido, " +
                "@xcoh_formapago, @xcoh_cuenta, @xcoh_idmoneda, @xcoh_moneda, @xcoh_tipocambio, @xcoh_idusuario, @xcoh_nombreusuario, " +
                "@xcoh_idcliente, @xcoh_nombrecliente, @xcoh_idcobrador, @xcoh_nombrecobrador, @xcoh_comisioncobranza)");

            cmd.Parameters.AddWithValue("@xcoh_idporcobrar", IdPorCobrar);
            cmd.Parameters.AddWithValue("@xcoh_idtemp", IdTemp);
            cmd.Parameters.AddWithValue("@xcoh_fecha", Fecha);
            cmd.Parameters.AddWithValue("@xcoh_referencia", Referencia);
            cmd.Parameters.AddWithValue("@xcoh_cargo", Cargo);
            cmd.Parameters.AddWithValue("@xcoh_abono", Abono);
            cmd.Parameters.AddWithValue("@xcoh_saldo", Saldo);
            cmd.Parameters.AddWithValue("@xcoh_recibido", Recibido);
            cmd.Parameters.AddWithValue("@xcoh_formapago", FormaPago);
            cmd.Parameters.AddWithValue("@xcoh_cuenta", Cuenta);
            cmd.Parameters.AddWithValue("@xcoh_idmoneda", IdMoneda);
            cmd.Parameters.AddWithValue("@xcoh_moneda", Moneda);
            cmd.Parameters.AddWithValue("@xcoh_tipocambio", TipoCambio);
            cmd.Parameters.AddWithValue("@xcoh_idusuario", IdUsuario);
            cmd.Parameters.AddWithValue("@xcoh_nombreusuario", NombreUsuario);
            cmd.Parameters.AddWithValue("@xcoh_idcliente", IdCliente);
            cmd.Parameters.AddWithValue("@xcoh_nombrecliente", NombreCliente);
            cmd.Parameters.AddWithValue("@xcoh_idcobrador", IdCobrador);
            cmd.Parameters.AddWithValue("@xcoh_nombrecobrador", NombreCobrador);
            cmd.Parameters.AddWithValue("@xcoh_comisioncobranza", Comision);

            return ClassConexion.EjecutarComandoServer(cmd);
        }

        /// <summary>
        /// Rewrites the movement data of the line chosen by IdPorCobrar and IdTemp; the user and
        /// client columns written at insert are left unchanged.
        /// </summary>
        public bool UpdatePorCobrarHistorial(long IdPorCobrar, int IdTemp, DateTime Fecha, string Tipo, decimal Cargo,
            decimal Abono, decimal Saldo, decimal Recibido, string FormaPago, string Cuenta, int IdMoneda, string Moneda,
            string TipoCambio, int IdCobrador, string NombreCobrador, string Comision)
        {
            SqlCommand cmd = new SqlCommand("UPDATE porcobrarapartadohistorial SET " +
                "xcoh_fecha = @xcoh_fecha, " +
                "xcoh_referencia = @xcoh_referencia, " +
                "xcoh_cargo = @xcoh_cargo, " +
                "xcoh_abono = @xcoh_abono, " +
                "xcoh_saldo = @xcoh_saldo, " +
                "xcoh_recibido = @xcoh_recibido, " +
                "xcoh_formapago = @xcoh_formapago, " +
                "xcoh_cuenta = @xcoh_cuenta, " +
                "xcoh_idmoneda = @xcoh_idmoneda, " +
                "xcoh_moneda = @xcoh_moneda, " +
                "xcoh_tipocambio = @xcoh_tipocambio, " +
                "xcoh_idcobrador = @xcoh_idcobrador, " +
                "xcoh_nombrecobrador = @xcoh_nombrecobrador, " +
                "xcoh_comisioncobranza = @xcoh_comisioncobranza " +
                "WHERE xcoh_idporcobrar = @xcoh_idporcobrar " +
                "AND xcoh_idtemp = @xcoh_idtemp");

            cmd.Parameters.AddWithValue("@xcoh_idporcobrar", IdPorCobrar);
            cmd.Parameters.AddWithValue("@xcoh_idtemp", IdTemp);
            cmd.Parameters.AddWithValue("@xcoh_fecha", Fecha);
            // The Tipo argument is stored in xcoh_referencia.
            cmd.Parameters.AddWithValue("@xcoh_referencia", Tipo);
            cmd.Parameters.AddWithValue("@xcoh_cargo", Cargo);
            cmd.Parameters.AddWithValue("@xcoh_abono", Abono);
            cmd.Parameters.AddWithValue("@xcoh_saldo", Saldo);
            cmd.Parameters.AddWithValue("@xcoh_recibido", Recibido);
            cmd.Parameters.AddWithValue("@xcoh_formapago", FormaPago);
            cmd.Parameters.AddWithValue("@xcoh_cuenta", Cuenta);
            cmd.Parameters.AddWithValue("@xcoh_idmoneda", IdMoneda);
            cmd.Parameters.AddWithValue("@xcoh_moneda", Moneda);
            cmd.Parameters.AddWithValue("@xcoh_tipocambio", TipoCambio);
            cmd.Parameters.AddWithValue("@xcoh_idcobrador", IdCobrador);
            cmd.Parameters.AddWithValue("@xcoh_nombrecobrador", NombreCobrador);
            cmd.Parameters.AddWithValue("@xcoh_comisioncobranza", Comision);

            return ClassConexion.EjecutarComandoServer(cmd);
        }

        /// <summary>
        /// Rewrites only the balance stored on one history line.
        /// </summary>
        public bool UpdatePorCobrarHistorial(long IdPorCobrar, int IdTemp, decimal Saldo)
        {
            SqlCommand cmd = new SqlCommand("UPDATE porcobrarapartadohistorial SET " +
                "xcoh_saldo = @xcoh_saldo " +
                "WHERE xcoh_idporcobrar = @xcoh_idporcobrar " +
                "AND xcoh_idtemp = @xcoh_idtemp");

            cmd.Parameters.AddWithValue("@xcoh_idporcobrar", IdPorCobrar);
            cmd.Parameters.AddWithValue("@xcoh_idtemp", IdTemp);
            cmd.Parameters.AddWithValue("@xcoh_saldo", Saldo);

            return ClassConexion.EjecutarComandoServer(cmd);
        }

        /// <summary>
        /// Deletes every history line of the receivable.
        /// </summary>
        public bool DeletePorCobrarHistorial(long IdPorCobrar)
        {
            SqlCommand cmd = new SqlCommand("DELETE FROM porcobrarapartadohistorial " +
                "WHERE xcoh_idporcobrar = @xcoh_idporcobrar");

            cmd.Parameters.AddWithValue("@xcoh_idporcobrar", IdPorCobrar);

            return ClassConexion.EjecutarComandoServer(cmd);
        }

        /// <summary>
        /// Deletes a single line without renumbering the others. LeerSigIdTempPorCobrarHistorial
        /// still returns the maximum plus one, so if the deleted line held the highest number, that
        /// number is handed out again.
        /// </summary>
        public bool DeletePorCobrarHistorial(long IdPorCobrar, int IdTemp)
        {
            SqlCommand cmd = new SqlCommand("DELETE FROM porcobrarapartadohistorial " +
                "WHERE xcoh_idporcobrar = @xcoh_idporcobrar " +
                "AND xcoh_idtemp = @xcoh_idtemp");

            cmd.Parameters.AddWithValue("@xcoh_idporcobrar", IdPorCobrar);
            cmd.Parameters.AddWithValue("@xcoh_idtemp", IdTemp);

            return ClassConexion.EjecutarComandoServer(cmd);
        }

        /// <summary>
        /// All history lines of one receivable, with no ORDER BY.
        /// </summary>
        public DataTable LeerPorCobrarHistorial(long IdPorCobrar)
        {
            string sql = "SELECT * ";
            sql += "FROM porcobrarapartadohistorial ";
            sql += "WHERE xcoh_idporcobrar = " + IdPorCobrar.ToString();

            return ClassConexion.LeerTablaServer(sql);
        }

        public DataTable LeerPorCobrarHistorial(long IdPorCobrar, int IdTemp)
        {
            string sql = "SELECT * ";
            sql += "FROM porcobrarapartadohistorial ";
            sql += "WHERE xcoh_idporcobrar = " + IdPorCobrar.ToString();
            sql += " AND xcoh_idtemp = " + IdTemp.ToString();

            return ClassConexion.LeerTablaServer(sql);
        }

        /// <summary>
        /// The same lines sorted by IdTemp, leaving out IdTemp 1 and lower; with numbering from
        /// LeerSigIdTempPorCobrarHistorial, 1 is the first line written for a receivable.
        /// </summary>
        public DataTable LeerPorCobrarHistorialReporte(long IdPorCobrar)
        {
            string sql = "SELECT * ";
            sql += "FROM porcobrarapartadohistorial ";
            sql += "WHERE xcoh_idporcobrar = " + IdPorCobrar.ToString();
            sql += " AND xcoh_idtemp > 1 ";
            sql += "ORDER BY xcoh_idtemp ASC";

            return ClassConexion.LeerTablaServer(sql);
        }

        /// <summary>
        /// Latest date of a line with a positive abono across all of the client's history. If the
        /// client has none, MAX returns NULL and the conversion throws. The exception is discarded,
        /// and the 1900/01/01 default is returned.
        /// </summary>
        public DateTime LeerUltimoAbono(int IdCliente)
        {
            DateTime Fecha = Convert.ToDateTime("1900/01/01");

            string sql = "SELECT ";
            sql += "MAX(xcoh_fecha) AS xcoh_fecha ";
            sql += "FROM porcobrarapartadohistorial ";
            sql += "WHERE xcoh_idcliente = " + IdCliente.ToString();
            sql += " AND xcoh_abono > 0";

            try
            {
                Fecha = Convert.ToDateTime(ClassConexion.LeerTablaServer(sql).Rows[0]["xcoh_fecha"]);
            }
            catch (Exception)
            {

            }

            return Fecha;
        }

        public int LeerSigIdTempPorCobrarHistorial(long IdPorCobrar)
        {
            int IdTemp = 0;

            string sql = "SELECT MAX(xcoh_idtemp) AS xcoh_idtemp ";
            sql += "FROM porcobrarapartadohistorial ";
            sql += "WHERE xcoh_idporcobrar = " + IdPorCobrar.ToString();

            DataTable dt = ClassConexion.LeerTablaServer(sql);

            try
            {
                IdTemp = Convert.ToInt32(dt.Rows[0]["xcoh_idtemp"]);
            }
            catch (Exception)
            {

            }

            return IdTemp + 1;
        }

        /// <summary>
        /// Distinct ids of clients with any positive balance. When IdsCliente is non-empty, the
        /// result is limited to those clients, using the same "0," seed-and-trim list as
        /// LeerPorCobrar.
        /// </summary>
        public DataTable LeerClientesConSaldo(List<int> IdsCliente)
        {
            string sql = "SELECT DISTINCT ";
            sql += "xco_idcliente ";
            sql += "FROM porcobrarapartado ";
            sql += "WHERE xco_saldo > 0 ";

            if (IdsCliente.Count > 0)
            {
                string Ids = "0";
                foreach (int a in IdsCliente)
                {
                    Ids += "," + a.ToString();
                }
                if (Ids.Length > 2)
                {
                    Ids = Ids.Substring(2);
                }
                sql += " AND xco_idcliente IN(" + Ids + ")";
            }

            return ClassConexion.LeerTablaServer(sql);
        }

        /// <summary>
        /// Every receivable row, zero balances included, reduced to client, currency, balance and
        /// sucursal columns and sorted by sucursal name, so the rows of each sucursal sit together.
        /// </summary>
        public DataTable LeerPorCobrarReporte()
        {
            string sql = "SELECT ";
            sql += "xco_idcliente, ";
            sql += "xco_nombrecliente, ";
            sql += "xco_moneda, ";
            sql += "xco_saldo, ";
            sql += "xco_sucursal ";
            sql += "FROM porcobrarapartado ";
            sql += "ORDER BY xco_sucursal ASC";

            return ClassConexion.LeerTablaServer(sql);
        }
    }
}
