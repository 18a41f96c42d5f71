/*
 * Builds SQL commands against two tables and hands every one to the claseConexion held in
 * ClassConexion. The first table is porcobrardomicilio, with one row per document holding its
 * charges, payments and balance. The second is porcobrardomiciliohistorial, holding that
 * document's movements keyed by xco_id plus a per-document xcoh_idtemp. Writes use parameterised
 * SqlCommand objects and return the bool from EjecutarComandoServer. Reads build query strings
 * with numbers, formatted dates and cleaned id lists written into the text, and return a
 * DataTable, decimal, int or long. Inserts return no key, so the new document id comes from
 * UltimoPorCobrarIngresado and the next movement number from LeerSigIdTempPorCobrarHistorial.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;

namespace ZalviVan
{
    /// <summary>
    /// Holds no state of its own beyond the connection helper, so each call is independent and the
    /// caller must sequence related writes, such as updating a document row and adding its
    /// movement.
    /// </summary>
    public class clasePorCobrarDomicilio 
    {
        /// <summary>
        /// Shared by every method in the class; each command or query string built here is passed
        /// to one of its EjecutarComandoServer, LeerTablaServer, LeerDecimalServer, LeerIntServer
        /// or LeerLongServer methods.
        /// </summary>
        claseConexion ClassConexion = new claseConexion();

        #region Principal

        public clasePorCobrarDomicilio()
        {
        }

        /// <summary>
        /// Turns a comma-separated id list into one that holds only whole numbers, because the
        /// result is pasted straight into an IN(...) clause rather than sent as a parameter. Each
        /// piece is trimmed and kept only if long.TryParse accepts it, then re-rendered from the
        /// parsed value. For example " 12, abc,7 " gives "12,7", and "-3" survives as "-3". Pieces
        /// outside the long range fail to parse and are dropped, while duplicates are kept. A null,
        /// empty or all-invalid input yields "0", so the SQL stays valid and matches only rows
        /// whose id is 0.
        /// </summary>
        private static string LimpiarIds(string Ids)
        {
            List<string> ids = new List<string>();

            if (!string.IsNullOrEmpty(Ids))
            {
                foreach (string parte in Ids.Split(','))
                {
                    long id;
                    if (long.TryParse(parte.Trim(), out id))
                    {
                        ids.Add(id.ToString());
                    }
                }
            }

            // string.Join is only reached with at least one parsed id; the "0" fallback keeps
            // "IN()" from ever being produced.
            return ids.Count > 0 ? string.Join(",", ids) : "0";
        }

        /// <summary>
        /// Adds one document row with its starting totals; Saldo is stored as given and is not
        /// computed from TotalCargos and Abonos here.
        /// </summary>
        public bool InsertPorCobrar(int IdSucursal,
            string Sucursal,
            int IdTerminal,
            int IdTicket,
            int IdMoneda,
            string Moneda,
            string TipoCambio,
            DateTime Fecha,
            int DiasCredito,
            DateTime FechaVencimiento,
            int Vencido,
            int DiasVencidos,
            int IdCliente,
            string NombreCliente,
            string ClienteContacto,
            string ClienteTelefono,
            string ClienteDireccion,
            int IdVendedor,
            string NombreVendedor,
            int IdVehiculo,
            string Vehiculo,
            decimal TotalCargos,
            decimal Abonos,
            decimal Saldo,
            int Marcado)
        {
            // The column list and the VALUES list must stay in the same order and have the same
            // count.
            SqlCommand cmd = new SqlCommand("INSERT porcobrardomicilio " +
            "(xco_idsucursal, " +
            "xco_sucursal, " +
            "xco_idterminal, " +
            "xco_idticket, " +
            "xco_idmoneda, " +
            "xco_moneda, " +
            "xco_tipocambio, " +
            "xco_fecha, " +
            "xco_diascredito, " +
            "xco_fechavencimiento, " +
            "xco_vencido, " +
            "xco_diasvencidos, " +
            "xco_idcliente, " +
            "xco_nombrecliente, " +
            "xco_clientecontacto, " +
            "xco_clientetelefonos, " +
            "xco_clientedireccion, " +
            "xco_idvendedor, " +
            "xco_nombrevendedor, " +
            "xco_idvehiculo, " +
            "xco_vehiculo, " +
            "xco_totalcargos, " +
            "xco_abonos, " +
            "xco_saldo, " +
            "xco_marcado) " +
            "VALUES " +
            "(@xco_idsucursal, " +
            "@xco_sucursal, " +
            "@xco_idterminal, " +
            "@xco_idticket, " +
            "@xco_idmoneda, " +
            "@xco_moneda, " +
            "@xco_tipocambio, " +
            "@xco_fecha, " +
            "@xco_diascredito, " +
            "@xco_fechavencimiento, " +
            "@xco_vencido, " +
            "@xco_diasvencidos, " +
            "@xco_idcliente, " +
            "@xco_nombrecliente, " +
            "@xco_clientecontacto, " +
            "@xco_clientetelefonos, " +
            "@xco_clientedireccion, " +
            "@xco_idvendedor, " +
            "@xco_nombrevendedor, " +
            "@xco_idvehiculo, " +
            "@xco_vehiculo, " +
            "@xco_totalcargos, " +
            "@xco_abonos, " +
            "@xco_saldo, " +
            "@xco_marcado)");

            // AddWithValue infers each SQL type from the .NET type of the argument, so TipoCambio
            // is sent as text, not as a number.
            cmd.Parameters.AddWithValue("@xco_idsucursal", IdSucursal);
            cmd.Parameters.AddWithValue("@xco_sucursal", Sucursal);
            cmd.Parameters.AddWithValue("@xco_idterminal", IdTerminal);
            cmd.Parameters.AddWithValue("@xco_idticket", IdTicket);
            cmd.Parameters.AddWithValue("@xco_idmoneda", IdMoneda);
            cmd.Parameters.AddWithValue("@xco_moneda", Moneda);
            cmd.Parameters.AddWithValue("@xco_tipocambio", TipoCambio);
            cmd.Parameters.AddWithValue("@xco_fecha", Fecha);
            cmd.Parameters.AddWithValue("@xco_diascredito", DiasCredito);
            cmd.Parameters.AddWithValue("@xco_fechavencimiento", FechaVencimiento);
            cmd.Parameters.AddWithValue("@xco_vencido", Vencido);
            cmd.Parameters.AddWithValue("@xco_diasvencidos", DiasVencidos);
            cmd.Parameters.AddWithValue("@xco_idcliente", IdCliente);
            cmd.Parameters.AddWithValue("@xco_nombrecliente", NombreCliente);
            cmd.Parameters.AddWithValue("@xco_clientecontacto", ClienteContacto);
            // The ClienteTelefono argument is stored in the plural column xco_clientetelefonos.
            cmd.Parameters.AddWithValue("@xco_clientetelefonos", ClienteTelefono);
            cmd.Parameters.AddWithValue("@xco_clientedireccion", ClienteDireccion);
            cmd.Parameters.AddWithValue("@xco_idvendedor", IdVendedor);
            cmd.Parameters.AddWithValue("@xco_nombrevendedor", NombreVendedor);
            cmd.Parameters.AddWithValue("@xco_idvehiculo", IdVehiculo);
            cmd.Parameters.AddWithValue("@xco_vehiculo", Vehiculo);
            cmd.Parameters.AddWithValue("@xco_totalcargos", TotalCargos);
            cmd.Parameters.AddWithValue("@xco_abonos", Abonos);
            cmd.Parameters.AddWithValue("@xco_saldo", Saldo);
            cmd.Parameters.AddWithValue("@xco_marcado", Marcado);

            // No identity value is read back; a caller needing the new xco_id uses
            // UltimoPorCobrarIngresado afterwards.
            return ClassConexion.EjecutarComandoServer(cmd);
        }

        /// <summary>
        /// Removes only the document row; its movement rows stay until
        /// DeletePorCobrarHistorial(long) is called with the same id.
        /// </summary>
        public bool DeletePorCobrar(long IdPorCobrar)
        {
            SqlCommand cmd = new SqlCommand("DELETE FROM porcobrardomicilio " +
                "WHERE xco_id = @xco_id");

            cmd.Parameters.AddWithValue("@xco_id", IdPorCobrar);

            return ClassConexion.EjecutarComandoServer(cmd);
        }

        /// <summary>
        /// The overdue fields xco_vencido and xco_diasvencidos are not recalculated by this update;
        /// UpdateVencidos sets them separately.
        /// </summary>
        public bool UpdatePorCobrar(long IdPorCobrar, int DiasCredito, DateTime FechaVencimiento)
        {
            // Solo se edita Días de Crédito y Fecha de Vencimiento

            SqlCommand cmd = new SqlCommand("UPDATE porcobrardomicilio SET " +
                "xco_diascredito = @xco_diascredito, " +
                "xco_fechavencimiento = @xco_fechavencimiento " +
                "WHERE xco_id = @xco_id ");

            cmd.Parameters.AddWithValue("@xco_id", IdPorCobrar);
            cmd.Parameters.AddWithValue("@xco_diascredito", DiasCredito);
            cmd.Parameters.AddWithValue("@xco_fechavencimiento", FechaVencimiento);

            return ClassConexion.EjecutarComandoServer(cmd);
        }

        /// <summary>
        /// Raises charges and balance together in one statement, so both see the same amount and
        /// totalcargos minus abonos minus saldo is unchanged. For example, with cargos 100, saldo
        /// 40 and Cantidad 25, the row becomes cargos 125 and saldo 65. A negative Cantidad lowers
        /// both.
        /// </summary>
        public bool UpdateCargosSaldoPorCobrar(long IdPorCobrar, decimal Cantidad)
        {
            SqlCommand cmd = new SqlCommand("UPDATE porcobrardomicilio SET " +
                "xco_totalcargos = xco_totalcargos + @cantidad, " +
                "xco_saldo = xco_saldo + @cantidad " +
                "WHERE xco_id = @xco_id");

            cmd.Parameters.AddWithValue("@xco_id", IdPorCobrar);
            cmd.Parameters.AddWithValue("@cantidad", Cantidad);

            return ClassConexion.EjecutarComandoServer(cmd);
        }

        /// <summary>
        /// Mirror of UpdateCargosSaldoPorCobrar for payments: abonos goes up by Cantidad and saldo
        /// goes down by the same amount. For example, with abonos 60, saldo 40 and Cantidad 15, the
        /// row becomes abonos 75 and saldo 25. Nothing stops saldo from going below zero.
        /// </summary>
        public bool UpdateAbonosSaldoPorCobrar(long IdPorCobrar, decimal Cantidad)
        {
            SqlCommand cmd = new SqlCommand("UPDATE porcobrardomicilio SET " +
                "xco_abonos = xco_abonos + @cantidad, " +
                "xco_saldo = xco_saldo - @cantidad " +
                "WHERE xco_id = @xco_id");

            cmd.Parameters.AddWithValue("@xco_id", IdPorCobrar);
            cmd.Parameters.AddWithValue("@cantidad", Cantidad);

            return ClassConexion.EjecutarComandoServer(cmd);
        }

        /// <summary>
        /// Writes the overdue flag and day count for a single document exactly as passed; the count
        /// is not derived from the due date here.
        /// </summary>
        public bool UpdateVencidos(long IdPorCobrar, int Vencido, int Dias)
        {
            SqlCommand cmd = new SqlCommand("UPDATE porcobrardomicilio SET " +
                "xco_vencido = @xco_vencido, " +
                "xco_diasvencidos = @xco_diasvencidos " +
                "WHERE xco_id = @xco_id");

            cmd.Parameters.AddWithValue("@xco_id", IdPorCobrar);
            cmd.Parameters.AddWithValue("@xco_vencido", Vencido);
            cmd.Parameters.AddWithValue("@xco_diasvencidos", Dias);

            return ClassConexion.EjecutarComandoServer(cmd);
        }

        /// <summary>
        /// Reads the largest xco_id in the whole table, which is the value a caller takes as the id
        /// of the row it has just inserted.
        /// </summary>
        public long UltimoPorCobrarIngresado()
        {
            string query = "SELECT MAX(xco_id) AS xco_id FROM porcobrardomicilio";

            return ClassConexion.LeerLongServer(query);
        }

        /// <summary>
        /// Sets the mark value for a single document by its id.
        /// </summary>
        public bool MarcarPorCobrar(long IdPorCobrar, int Marca)
        {
            SqlCommand cmd = new SqlCommand("UPDATE porcobrardomicilio SET " +
                "xco_marcado = @xco_marcado " +
                "WHERE xco_id = @xco_id");

            cmd.Parameters.AddWithValue("@xco_id", IdPorCobrar);
            cmd.Parameters.AddWithValue("@xco_marcado", Marca);

            return ClassConexion.EjecutarComandoServer(cmd);
        }

        /// <summary>
        /// Marks several documents in one statement. The id list cannot be a parameter inside
        /// IN(...), so it is cleaned by LimpiarIds and written into the text, while the mark value
        /// still goes as a parameter.
        /// </summary>
        public bool MarcarPorCobrar(string Ids, int Marca)
        {
            SqlCommand cmd = new SqlCommand("UPDATE porcobrardomicilio SET " +
                "xco_marcado = @xco_marcado " +
                "WHERE xco_id IN(" + LimpiarIds(Ids) + ")");

            cmd.Parameters.AddWithValue("@xco_marcado", Marca);

            return ClassConexion.EjecutarComandoServer(cmd);
        }

        /// <summary>
        /// Clears the mark on every document of one branch, whatever value it had, leaving other
        /// branches untouched.
        /// </summary>
        public bool DesmarcarPorCobrar(int IdSucursal)
        {
            SqlCommand cmd = new SqlCommand("UPDATE porcobrardomicilio SET " +
                "xco_marcado = 0 " +
                "WHERE xco_idsucursal = @xco_idsucursal");

            cmd.Parameters.AddWithValue("@xco_idsucursal", IdSucursal);

            return ClassConexion.EjecutarComandoServer(cmd);
        }

        /// <summary>
        /// Has no WHERE clause, so it resets the overdue flag and day count on every row of the
        /// table across all branches and clients.
        /// </summary>
        public bool DesmarcarVencidos()
        {
            SqlCommand cmd = new SqlCommand("UPDATE porcobrardomicilio SET " +
                "xco_vencido = 0, " +
                "xco_diasvencidos = 0");

            return ClassConexion.EjecutarComandoServer(cmd);
        }

        /// <summary>
        /// The numeric id is written into the query text; a missing id gives an empty table.
        /// </summary>
        public DataTable LeerPorCobrar(long IdPorCobrar)
        {
            string query = "SELECT * ";
            query += "FROM porcobrardomicilio ";
            query += "WHERE xco_id = " + IdPorCobrar.ToString();

            return ClassConexion.LeerTablaServer(query);
        }

        /// <summary>
        /// Returns the rows for a comma-separated id list; an unusable list becomes IN(0) through
        /// LimpiarIds.
        /// </summary>
        public DataTable LeerPorCobrarMarcados(string Ids)
        {
            string query = "SELECT * ";
            query += "FROM porcobrardomicilio ";
            query += "WHERE xco_id IN(" + LimpiarIds(Ids) + ")";

            return ClassConexion.LeerTablaServer(query);
        }

        /// <summary>
        /// Adds the balances of the listed documents that are in the given currency; listed rows in
        /// another currency are left out of the sum.
        /// </summary>
        public decimal LeerTotalSaldoMarcados(string Ids, int idmoneda)
        {
            string query = "SELECT ";
            query += "SUM(xco_saldo) AS xco_saldo ";
            query += "FROM porcobrardomicilio ";
            query += "WHERE xco_id IN(" + LimpiarIds(Ids) + ") ";
            query += "AND xco_idmoneda = " + idmoneda.ToString();

            return ClassConexion.LeerDecimalServer(query);
        }

        /// <summary>
        /// Only strictly positive balances count, so rows at zero or below are excluded.
        /// </summary>
        public DataTable LeerPorCobrarConSaldo()
        {
            string query = "SELECT * ";
            query += "FROM porcobrardomicilio ";
            query += "WHERE xco_saldo > 0";

            return ClassConexion.LeerTablaServer(query);
        }

        /// <summary>
        /// Sums only positive balances for one client and currency. SaldoPorCobrar sums every
        /// balance for the same pair, so with balances 50 and -10 this returns 50 and
        /// SaldoPorCobrar returns 40.
        /// </summary>
        public decimal LeerTotalSaldo(int idcliente, int idmoneda)
        {
            string query = "SELECT ";
            query += "SUM(xco_saldo) AS xco_saldo ";
            query += "FROM porcobrardomicilio ";
            query += "WHERE xco_saldo > 0 ";
            query += " AND xco_idcliente = " + idcliente.ToString();
            query += " AND xco_idmoneda = " + idmoneda.ToString();

            return ClassConexion.LeerDecimalServer(query);
        }

        /// <summary>
        /// Returns the client's open documents in one currency, oldest xco_fecha first, so a caller
        /// walking the rows meets them in date order.
        /// </summary>
        public DataTable LeerPorCobrarAbonoCuenta(int IdCliente, int idmoneda)
        {
            string query = "SELECT * ";
            query += "FROM porcobrardomicilio ";
            query += "WHERE xco_idcliente = " + IdCliente.ToString();
            query += " AND xco_idmoneda = " + idmoneda.ToString();
            query += " AND xco_saldo > 0 ";
            query += " ORDER BY xco_fecha ASC";

            return ClassConexion.LeerTablaServer(query);
        }

        /// <summary>
        /// Builds a filtered, sorted and optionally paged listing by appending clauses for each
        /// option; an option value that no case recognises adds nothing for that option.
        /// </summary>
        public DataTable LeerPorCobrar(List<int> IdsCliente,
            int IdVendedor,
            string FechaReporte,
            DateTime FechaInicio,
            DateTime FechaFin,
            string Filtro,
            string Moneda,
            int IdMoneda1,
            int IdMoneda2,
            string Orden,
            string Modo,
            bool limite,
            int inicio,
            int tamanio)
        {
            string query = "SELECT * ";
            query += "FROM porcobrardomicilio ";
            // The always-true-for-listed-rows condition xco_idsucursal > 0 lets every later filter
            // start with AND, and it also keeps out rows whose branch id is zero or less.
            query += "WHERE xco_idsucursal > 0 ";

            // Any FechaReporte other than the two texts below adds no date filter at all.
            switch (FechaReporte)
            {
                case "FECHA DE DOCUMENTO":
                    // The range starts at midnight of FechaInicio and ends at 23:59:59 of
                    // FechaFin, so the whole end day is included; for 2 to 5 the bounds are the
                    // 2nd at 00:00 and the 5th at 23:59:59.
                    query += " AND (xco_fecha BETWEEN '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
                    query += " AND '" + FechaFin.ToString("yyyy-MM-dd") + " 23:59:59') ";
                    break;
                case "FECHA DE VENCIMIENTO":
                    query += " AND (xco_fechavencimiento BETWEEN '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
                    query += " AND '" + FechaFin.ToString("yyyy-MM-dd") + " 23:59:59') ";
                    break;
            }

            // IdsCliente must not be null; an empty list skips the client filter and returns every
            // client.
            if (IdsCliente.Count > 0)
            {
                // The list is built as "0,a,b" and the leading "0," is cut off, so [5, 9] gives
                // "0,5,9" and then "5,9". With at least one id the length is always over 2, so the
                // cut always happens.
                string clientes = "0";

                foreach (int id in IdsCliente)
                {
                    clientes += "," + id.ToString();
                }
                if (clientes.Length > 2)
                {
                    clientes = clientes.Substring(2);
                }

                query += " AND xco_idcliente IN(" + clientes + ") ";
            }

            // A seller id of zero or less means no seller filter.
            if (IdVendedor > 0)
            {
                query += " AND xco_idvendedor = " + IdVendedor.ToString() + " ";
            }

            // "PAGADO" matches a balance of exactly zero, and "VENCIDO" relies on the flag written
            // by UpdateVencidos rather than comparing dates.
            switch (Filtro)
            {
                case "CON SALDO":
                    query += " AND xco_saldo > 0 ";
                    break;
                case "PAGADO":
                    query += " AND xco_saldo = 0 ";
                    break;
                case "VENCIDO":
                    query += " AND xco_vencido = 1 ";
                    break;
                case "TODO":
                    break;
            }

            // IdMoneda1 and IdMoneda2 are used only by the matching option, and any other text
            // applies no currency filter.
            switch (Moneda)
            {
                case "SOLOM1":
                    query += " AND xco_idmoneda = " + IdMoneda1.ToString();
                    break;
                case "SOLOM2":
                    query += " AND xco_idmoneda = " + IdMoneda2.ToString();
                    break;
                case "TODO":
                    break;
            }

            switch (Orden)
            {
                // CLIENTE and FECHA DOCUMENTO share one fixed order by client name and then newest
                // document first, and Modo is ignored for them.
                case "CLIENTE":
                case "FECHA DOCUMENTO":
                    query += " ORDER BY xco_nombrecliente ASC, xco_fecha DESC ";
                    break;
                case "VENDEDOR":
                    query += " ORDER BY xco_nombrevendedor ";
                    // A Modo other than the two texts leaves the direction out, which SQL Server
                    // treats as ascending.
                    switch (Modo)
                    {
                        case "ASCENDENTE":
                            query += " ASC ";
                            break;
                        case "DESCENDENTE":
                            query += " DESC ";
                            break;
                    }
                    break;
                case "FECHA VENCIMIENTO":
                    query += " ORDER BY xco_fechavencimiento ";
                    switch (Modo)
                    {
                        case "ASCENDENTE":
                            query += " ASC ";
                            break;
                        case "DESCENDENTE":
                            query += " DESC ";
                            break;
                    }
                    break;
                case "TOTAL":
                    query += " ORDER BY xco_totalcargos ";
                    switch (Modo)
                    {
                        case "ASCENDENTE":
                            query += " ASC ";
                            break;
                        case "DESCENDENTE":
                            query += " DESC ";
                            break;
                    }
                    break;
                case "SALDO":
                    query += " ORDER BY xco_saldo ";
                    switch (Modo)
                    {
                        case "ASCENDENTE":
                            query += " ASC ";
                            break;
                        case "DESCENDENTE":
                            query += " DESC ";
                            break;
                    }
                    break;
            }

            // SQL Server accepts OFFSET ... FETCH only after an ORDER BY, so paging needs Orden to
            // be one of the recognised values. inicio counts rows to skip, so inicio 40 with
            // tamanio 20 returns rows 41 to 60.
            if (limite)
            {
                query += " OFFSET " + inicio.ToString() + " ROWS ";
                query += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }


            return ClassConexion.LeerTablaServer(query);
        }

        /// <summary>
        /// Sums every balance for the client in that currency, zero and negative ones included,
        /// unlike LeerTotalSaldo.
        /// </summary>
        public decimal SaldoPorCobrar(int IdCliente, int IdMoneda)
        {
            string query = "SELECT ";
            query += "SUM(xco_saldo) AS xco_saldo ";
            query += "FROM porcobrardomicilio ";
            query += "WHERE xco_idcliente = " + IdCliente.ToString();
            query += " AND xco_idmoneda = " + IdMoneda.ToString();

            return ClassConexion.LeerDecimalServer(query);
        }

        /// <summary>
        /// Reads the current balance of one document.
        /// </summary>
        public decimal SaldoPorCobrarSingle(long IdPorCobrar)
        {
            string query = "SELECT ";
            query += "xco_saldo ";
            query += "FROM porcobrardomicilio ";
            query += "WHERE xco_id = " + IdPorCobrar.ToString();

            return ClassConexion.LeerDecimalServer(query);
        }

        /// <summary>
        /// Reads the total paid so far on one document.
        /// </summary>
        public decimal AbonadoPorCobrarSingle(long IdPorCobrar)
        {
            string query = "SELECT ";
            query += "xco_abonos ";
            query += "FROM porcobrardomicilio ";
            query += "WHERE xco_id = " + IdPorCobrar.ToString();

            return ClassConexion.LeerDecimalServer(query);
        }

        #endregion

        #region Movimientos

        /// <summary>
        /// Adds one movement row. The pair of IdPorCobrar and IdTemp is what the update, delete and
        /// read overloads use to find it again, and IdTemp is normally taken from
        /// LeerSigIdTempPorCobrarHistorial.
        /// </summary>
        public bool InsertPorCobrarHistorial(long IdPorCobrar,
            int IdTemp,
            DateTime Fecha,
            string Referencia,
            decimal Cargo,
            decimal Abono,
            decimal Saldo,
            decimal Recibido,
            string FormaPago,
            string Cuenta,
            int IdMoneda,
            string Moneda,
            string TipoCambio,
            int IdUsuario,
            string NombreUsuario,
            int IdCliente,
            string NombreCliente,
            int IdCobrador,
            string NombreCobrador,
            string Comision)
        {
            SqlCommand cmd = new SqlCommand("INSERT porcobrardomiciliohistorial " +
                "(xcoh_idporcobrar, " +
                "xcoh_idtemp, " +
                "xcoh_fecha, " +
                "xcoh_referencia, " +
                "xcoh_cargo, " +
                "xcoh_abono, " +
                "xcoh_saldo, " +
                "xcoh_recibido, " +
                "xcoh_formapago, " +
                "xcoh_cuenta, " +
                "xcoh_idmoneda, " +
                "xcoh_moneda, " +
                "xcoh_tipocambio, " +
                "xcoh_idusuario, " +
                "xcoh_nombreusuario, " +
                "xcoh_idcliente, " +
                "xcoh_nombrecliente, " +
                "xcoh_idcobrador, " +
                "xcoh_nombrecobrador, " +
                "xcoh_comisioncobranza) " +
                "VALUES " +
                "(@xcoh_idporcobrar, " +
                "@xcoh_idtemp, " +
                "@xcoh_fecha, " +
                "@xcoh_referencia, " +
                "@xcoh_cargo, " +
                "@xcoh_abono, " +
                "@xcoh_saldo, " +
                "@xcoh_recibido, " +
                "@xcoh_formapago, " +
                "@xcoh_cuenta, " +
                "@xcoh_idmoneda, " +
                "@xcoh_moneda, " +
                "@xcoh_tipocambio, " +
                "@xcoh_idusuario, " +
                "@xcoh_nombreusuario, " +
                "@xcoh_idcliente, " +
                "@xcoh_nombrecliente, " +
                "@xcoh_idcobrador, " +
                "@xcoh_nombrecobrador, " +
                "@xcoh_comisioncobranza)");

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
            // Comision is sent as text into xcoh_comisioncobranza.
            cmd.Parameters.AddWithValue("@xcoh_comisioncobranza", Comision);

            return ClassConexion.EjecutarComandoServer(cmd);
        }

        /// <summary>
        /// Rewrites a movement found by document id and IdTemp. The user and client columns are
        /// left as they were inserted, and the Tipo argument is what ends up in xcoh_referencia.
        /// </summary>
        public bool UpdatePorCobrarHistorial(long IdPorCobrar,
            int IdTemp,
            DateTime Fecha,
            string Tipo,
            decimal Cargo,
            decimal Abono,
            decimal Saldo,
            decimal Recibido,
            string FormaPago,
            string Cuenta,
            int IdMoneda,
            string Moneda,
            string TipoCambio,
            int IdCobrador,
            string NombreCobrador,
            string Comision)
        {
            SqlCommand cmd = new SqlCommand("UPDATE porcobrardomiciliohistorial SET " +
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
        /// Changes only the stored running balance of one movement, leaving every other column as
        /// it is.
        /// </summary>
        public bool UpdatePorCobrarHistorial(long IdPorCobrar,
            int IdTemp,
            decimal Saldo)
        {
            SqlCommand cmd = new SqlCommand("UPDATE porcobrardomiciliohistorial SET " +
                "xcoh_saldo = @xcoh_saldo " +
                "WHERE xcoh_idporcobrar = @xcoh_idporcobrar " +
                " AND xcoh_idtemp = @xcoh_idtemp");

            cmd.Parameters.AddWithValue("@xcoh_idporcobrar", IdPorCobrar);
            cmd.Parameters.AddWithValue("@xcoh_idtemp", IdTemp);
            cmd.Parameters.AddWithValue("@xcoh_saldo", Saldo);

            return ClassConexion.EjecutarComandoServer(cmd);
        }

        /// <summary>
        /// Deletes every movement of the document, the counterpart to DeletePorCobrar for the
        /// document row.
        /// </summary>
        public bool DeletePorCobrarHistorial(long IdPorCobrar)
        {
            SqlCommand cmd = new SqlCommand("DELETE FROM porcobrardomiciliohistorial " +
                "WHERE xcoh_idporcobrar = @xcoh_idporcobrar");

            cmd.Parameters.AddWithValue("@xcoh_idporcobrar", IdPorCobrar);

            return ClassConexion.EjecutarComandoServer(cmd);
        }

        /// <summary>
        /// Deletes a single movement; the remaining idtemp numbers are not renumbered, so gaps can
        /// appear.
        /// </summary>
        public bool DeletePorCobrarHistorial(long IdPorCobrar, int IdTemp)
        {
            SqlCommand cmd = new SqlCommand("DELETE FROM porcobrardomiciliohistorial " +
                "WHERE xcoh_idporcobrar = @xcoh_idporcobrar " +
                "AND xcoh_idtemp = @xcoh_idtemp");

            cmd.Parameters.AddWithValue("@xcoh_idporcobrar", IdPorCobrar);
            cmd.Parameters.AddWithValue("@xcoh_idtemp", IdTemp);

            return ClassConexion.EjecutarComandoServer(cmd);
        }

        /// <summary>
        /// Returns all movements of a document in whatever order the server yields, since there is
        /// no ORDER BY.
        /// </summary>
        public DataTable LeerPorCobrarHistorial(long IdPorCobrar)
        {
            string query = "SELECT * ";
            query += "FROM porcobrardomiciliohistorial ";
            query += "WHERE xcoh_idporcobrar = " + IdPorCobrar.ToString();

            return ClassConexion.LeerTablaServer(query);
        }

        /// <summary>
        /// Returns the one movement matching the document and IdTemp pair, or an empty table.
        /// </summary>
        public DataTable LeerPorCobrarHistorial(long IdPorCobrar, int IdTemp)
        {
            string query = "SELECT * ";
            query += "FROM porcobrardomiciliohistorial ";
            query += "WHERE xcoh_idporcobrar = " + IdPorCobrar.ToString();
            query += " AND xcoh_idtemp = " + IdTemp.ToString();

            return ClassConexion.LeerTablaServer(query);
        }

        /// <summary>
        /// Leaves out the movement with idtemp 1 and any lower, and sorts the rest by idtemp so
        /// they come out in the order they were numbered.
        /// </summary>
        public DataTable LeerPorCobrarHistorialReporte(long IdPorCobrar)
        {
            string query = "SELECT * ";
            query += "FROM porcobrardomiciliohistorial ";
            query += "WHERE xcoh_idporcobrar = " + IdPorCobrar.ToString();
            query += " AND xcoh_idtemp > 1 ";
            query += "ORDER BY xcoh_idtemp ASC";

            return ClassConexion.LeerTablaServer(query);
        }

        /// <summary>
        /// Returns the date of the client's latest movement with a positive payment amount, or 1
        /// January 1900 when there is none.
        /// </summary>
        public DateTime LeerUltimoAbono(int IdCliente)
        {
            // The default is parsed from text with the current culture's rules before the query
            // runs, so it is what the method returns on any failure below.
            DateTime fecha = Convert.ToDateTime("1900/01/01");

            string query = "SELECT ";
            query += "MAX(xcoh_fecha) AS xcoh_fecha ";
            query += "FROM porcobrardomiciliohistorial ";
            query += "WHERE xcoh_idcliente = " + IdCliente.ToString();
            query += " AND xcoh_abono > 0";

            try
            {
                // MAX over no matching rows gives a database null, which Convert.ToDateTime
                // rejects with an exception; the empty catch turns that, or any failure reading
                // the table, into the default date.
                fecha = Convert.ToDateTime(ClassConexion.LeerTablaServer(query).Rows[0]["xcoh_fecha"]);
            }
            catch (Exception)
            {
            }

            return fecha;
        }

        /// <summary>
        /// Gives the next movement number as the highest idtemp for the document plus one, so a
        /// document whose highest is 3 gets 4.
        /// </summary>
        public int LeerSigIdTempPorCobrarHistorial(long IdPorCobrar)
        {
            string query = "SELECT MAX(xcoh_idtemp) AS xcoh_idtemp ";
            query += "FROM porcobrardomiciliohistorial ";
            query += "WHERE xcoh_idporcobrar = " + IdPorCobrar.ToString();

            return ClassConexion.LeerIntServer(query) + 1;
        }

        #endregion

        #region Reportes

        /// <summary>
        /// Returns each client id that has at least one document with a positive balance, listed
        /// once thanks to DISTINCT.
        /// </summary>
        public DataTable LeerClientesConSaldo(List<int> IdsCliente)
        {
            string query = "SELECT DISTINCT ";
            query += "xco_idcliente ";
            query += "FROM porcobrardomicilio ";
            query += "WHERE xco_saldo > 0 ";

            if (IdsCliente.Count > 0)
            {
                // Same "0," prefix trick as the listing query: [5, 9] becomes "0,5,9" and then
                // "5,9" after the first two characters are cut.
                string clientes = "0";

                foreach (int id in IdsCliente)
                {
                    clientes += "," + id.ToString();
                }
                if (clientes.Length > 2)
                {
                    clientes = clientes.Substring(2);
                }

                query += " AND xco_idcliente IN(" + clientes + ")";
            }

            return ClassConexion.LeerTablaServer(query);
        }

        /// <summary>
        /// Reads five columns from every document regardless of balance, sorted by branch name; no
        /// client, currency or balance filter is applied.
        /// </summary>
        public DataTable LeerPorCobrarReporte()
        {
            string query = "SELECT ";
            query += "xco_idcliente, ";
            query += "xco_nombrecliente, ";
            query += "xco_moneda, ";
            query += "xco_saldo, ";
            query += "xco_sucursal ";
            query += "FROM porcobrardomicilio ";
            query += "ORDER BY xco_sucursal ASC";

            return ClassConexion.LeerTablaServer(query);
        }

        #endregion
    }
}
