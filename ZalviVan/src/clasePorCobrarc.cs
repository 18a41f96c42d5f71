/*
 * Builds SQL text for the porcobrar table and its companion table porcobrarhistorial, and reads
 * from both. Write methods only return statements, each ending in a semicolon, so a caller can
 * join several (for example SiguienteId, then InsertPorCobrar, then InsertPorCobrarHistorial) and
 * run them as one batch. Simple reads build a SELECT and run it at once through ClassC, always
 * passing ClassAb.Cnube. Report and history reads are passed on to ClassPCMy or ClassPC according
 * to the static flag claseTemporal.NubeAmazon, and the same flag chooses how Esc escapes text. The
 * class keeps no mutable state besides its four helper instances.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;

namespace ZalviVan
{
    public class clasePorCobrarc
    {
        /// <summary>
        /// Handles report and history reads when claseTemporal.NubeAmazon is false.
        /// </summary>
        private clasePorCobrarcNube ClassPC = new clasePorCobrarcNube();
        /// <summary>
        /// Handles the same reads, with the same arguments, when claseTemporal.NubeAmazon is true.
        /// </summary>
        private clasePorCobrarcNubeMy ClassPCMy = new clasePorCobrarcNubeMy();
        /// <summary>
        /// Only its Cnube value is used here, passed as the second argument of every direct read.
        /// </summary>
        private claseAssortedBase ClassAb = new claseAssortedBase();
        /// <summary>
        /// Runs the direct reads through LeerDataTable and LeerDataDecimal, and supplies the
        /// function name that SiguienteId places around MAX.
        /// </summary>
        private claseConexion ClassC = new claseConexion();

        public clasePorCobrarc() { }

        /// <summary>
        /// A null input comes back as null. When NubeAmazon is set, MySqlHelper.EscapeString
        /// backslash-escapes quotes and other special characters. Otherwise each single quote is
        /// doubled, so can't becomes can''t and stays inside its quoted literal.
        /// </summary>
        private static string Esc(string texto)
        {
            if (texto == null)
                return texto;
            if (claseTemporal.NubeAmazon)
                return MySql.Data.MySqlClient.MySqlHelper.EscapeString(texto);
            return texto.Replace("'", "''");
        }

        #region Métodos Predeterminados en C# 

        /// <summary>
        /// Returns the INSERT text without running it. The 40 column names and the 40 values must
        /// stay in the same order. idporcobrar and idcliente are strings but go in unquoted, so
        /// they can hold a number or a SQL variable name such as the one set by SiguienteId.
        /// </summary>
        public string InsertPorCobrar(string idporcobrar, int idticket, int idticketsuc, int idticketter, string ticket, string sucursal, string terminal, int idfactura,
            int idfacturasuc, int idfacturater, string factura, int idotro, int idotrosuc, int idotroter, string otro, string documento,
            int idmoneda, string moneda, string tipocambio, DateTime fecha, DateTime fechapagado, int diascredito, DateTime fechavencimiento, int vencido,
            int diasvencidos, string idcliente, string cliente, string clientecontacto, string clientetelefono, string clientedireccion, int idvendedor,
            string vendedor, int idcajero, string cajero, int idvehiculo, string vehiculo, decimal totalcargos, decimal abonos, decimal saldo, int marcado)
        {
            var sb = new StringBuilder();
            sb.AppendLine("INSERT porcobrar (");

            sb.AppendLine("xco_id, ");
            sb.AppendLine("xco_idticket, ");
            sb.AppendLine("xco_idticketsuc, ");
            sb.AppendLine("xco_idticketter, ");
            sb.AppendLine("xco_ticket, ");
            sb.AppendLine("xco_sucursal, ");
            sb.AppendLine("xco_terminal, ");
            sb.AppendLine("xco_idfactura, ");
            sb.AppendLine("xco_idfacturasuc, ");
            sb.AppendLine("xco_idfacturater, ");
            sb.AppendLine("xco_factura, ");
            sb.AppendLine("xco_idotro, ");
            sb.AppendLine("xco_idotrosuc, ");
            sb.AppendLine("xco_idotroter, ");
            sb.AppendLine("xco_otro, ");
            sb.AppendLine("xco_documento, ");
            sb.AppendLine("xco_idmoneda, ");
            sb.AppendLine("xco_moneda, ");
            sb.AppendLine("xco_tipocambio, ");
            sb.AppendLine("xco_fecha, ");
            sb.AppendLine("xco_fechapagado, ");
            sb.AppendLine("xco_diascredito, ");
            sb.AppendLine("xco_fechavencimiento, ");
            sb.AppendLine("xco_vencido, ");
            sb.AppendLine("xco_diasvencidos, ");
            sb.AppendLine("xco_idcliente, ");
            sb.AppendLine("xco_nombrecliente, ");
            sb.AppendLine("xco_clientecontacto, ");
            sb.AppendLine("xco_clientetelefonos, ");
            sb.AppendLine("xco_clientedireccion, ");
            sb.AppendLine("xco_idvendedor, ");
            sb.AppendLine("xco_nombrevendedor, ");
            sb.AppendLine("xco_idcajero, ");
            sb.AppendLine("xco_cajero, ");
            sb.AppendLine("xco_idvehiculo, ");
            sb.AppendLine("xco_vehiculo, ");
            sb.AppendLine("xco_totalcargos, ");
            sb.AppendLine("xco_abonos, ");
            sb.AppendLine("xco_saldo, ");
            sb.AppendLine("xco_marcado");

            sb.AppendLine(") VALUES (");

            // Numeric arguments are written bare, and text arguments are wrapped in single quotes.
            sb.AppendFormat("{0}, ", idporcobrar).AppendLine();
            sb.AppendFormat("{0}, ", idticket).AppendLine();
            sb.AppendFormat("{0}, ", idticketsuc).AppendLine();
            sb.AppendFormat("{0}, ", idticketter).AppendLine();
            sb.AppendFormat("'{0}', ", ticket).AppendLine();
            sb.AppendFormat("'{0}', ", sucursal).AppendLine();
            sb.AppendFormat("'{0}', ", terminal).AppendLine();
            sb.AppendFormat("{0}, ", idfactura).AppendLine();
            sb.AppendFormat("{0}, ", idfacturasuc).AppendLine();
            sb.AppendFormat("{0}, ", idfacturater).AppendLine();
            sb.AppendFormat("'{0}', ", factura).AppendLine();
            sb.AppendFormat("{0}, ", idotro).AppendLine();
            sb.AppendFormat("{0}, ", idotrosuc).AppendLine();
            sb.AppendFormat("{0}, ", idotroter).AppendLine();
            sb.AppendFormat("'{0}', ", otro).AppendLine();
            sb.AppendFormat("'{0}', ", documento).AppendLine();
            sb.AppendFormat("{0}, ", idmoneda).AppendLine();
            sb.AppendFormat("'{0}', ", moneda).AppendLine();
            sb.AppendFormat("'{0}', ", tipocambio).AppendLine();
            // Dates use a 24-hour pattern, so a time of 3:05 PM is written as 15:05:00 after the
            // year-month-day part.
            sb.AppendFormat("'{0}', ", fecha.ToString("yyyy-MM-dd HH:mm:ss")).AppendLine();
            sb.AppendFormat("'{0}', ", fechapagado.ToString("yyyy-MM-dd HH:mm:ss")).AppendLine();
            sb.AppendFormat("{0}, ", diascredito).AppendLine();
            sb.AppendFormat("'{0}', ", fechavencimiento.ToString("yyyy-MM-dd HH:mm:ss")).AppendLine();
            sb.AppendFormat("{0}, ", vencido).AppendLine();
            sb.AppendFormat("{0}, ", diasvencidos).AppendLine();
            sb.AppendFormat("{0}, ", idcliente).AppendLine();
            // These four customer text fields go through Esc, so a quote inside a name or address
            // doubles or is backslashed according to NubeAmazon.
            sb.AppendFormat("'{0}', ", Esc(cliente)).AppendLine();
            sb.AppendFormat("'{0}', ", Esc(clientecontacto)).AppendLine();
            sb.AppendFormat("'{0}', ", Esc(clientetelefono)).AppendLine();
            sb.AppendFormat("'{0}', ", Esc(clientedireccion)).AppendLine();
            sb.AppendFormat("{0}, ", idvendedor).AppendLine();
            sb.AppendFormat("'{0}', ", vendedor).AppendLine();
            sb.AppendFormat("{0}, ", idcajero).AppendLine();
            sb.AppendFormat("'{0}', ", cajero).AppendLine();
            sb.AppendFormat("{0}, ", idvehiculo).AppendLine();
            sb.AppendFormat("'{0}', ", vehiculo).AppendLine();
            sb.AppendFormat("{0}, ", totalcargos).AppendLine();
            sb.AppendFormat("{0}, ", abonos).AppendLine();
            sb.AppendFormat("{0}, ", saldo).AppendLine();
            // The last value has no trailing comma. A new column must be added both in the name
            // list and here, with the commas adjusted.
            sb.AppendFormat("{0}", marcado).AppendLine();
            sb.AppendLine(");");

            return sb.ToString();
        }

        /// <summary>
        /// Removes only the main row. History rows for the same id are removed separately with
        /// DeletePorCobrarHistorial.
        /// </summary>
        public string DeletePorCobrar(long idporcobrar)
        {
            return string.Format(
                "DELETE FROM porcobrar " +
                "WHERE xco_id = {0}; ", idporcobrar);
        }

        /// <summary>
        /// Changes only the credit days and the due date. Charges, payments and balance stay as
        /// they are.
        /// </summary>
        public string UpdatePorCobrar(long idporcobrar, int diascredito, DateTime fechavencimiento)
        {
            return string.Format(
                "UPDATE porcobrar SET " +
                "xco_diascredito = {0}, " +
                "xco_fechavencimiento = '{1}' " +
                "WHERE xco_id = {2}; ", diascredito, fechavencimiento.ToString("yyyy-MM-dd HH:mm:ss"), idporcobrar);
        }

        /// <summary>
        /// Settles the record in full: the overdue flag, overdue days and balance become zero, and
        /// payments are set to the total charges. For example, with totalcargos 500 the row ends
        /// with abonos 500 and saldo 0.00.
        /// </summary>
        public string UpdatePorCobrar(long idporcobrar, decimal totalcargos)
        {
            var sb = new StringBuilder();
            sb.AppendLine("UPDATE porcobrar SET ");
            sb.AppendLine("xco_vencido = 0, ");
            sb.AppendLine("xco_diasvencidos = 0, ");
            sb.AppendLine("xco_saldo = 0.00, ");
            sb.AppendFormat("xco_abonos = {0} ", totalcargos).AppendLine();
            sb.AppendFormat("WHERE xco_id = {0};", idporcobrar).AppendLine();
            return sb.ToString();
        }

        /// <summary>
        /// Adds the same amount to charges and to balance in one statement. For example, charges
        /// 300 and balance 100 with cantidad 50 become 350 and 150.
        /// </summary>
        public string UpdateCargosSaldoPorCobrar(long idporcobrar, decimal cantidad)
        {
            return string.Format(
                "UPDATE porcobrar SET " +
                "xco_totalcargos = xco_totalcargos + {0}, " +
                "xco_saldo = xco_saldo + {1} " +
                "WHERE xco_id = {2}; ", cantidad, cantidad, idporcobrar);
        }

        /// <summary>
        /// Moves an amount from balance to payments. For example, abonos 200 and saldo 300 with
        /// cantidad 100 become 300 and 200. A negative amount reverses a payment the same way.
        /// </summary>
        public string UpdateAbonosSaldoPorCobrar(long idporcobrar, decimal cantidad)
        {
            return string.Format(
                "UPDATE porcobrar SET " +
                "xco_abonos = xco_abonos + {0}, " +
                "xco_saldo = xco_saldo - {1} " +
                "WHERE xco_id = {2}; ", cantidad, cantidad, idporcobrar);
        }

        /// <summary>
        /// Overwrites both the overdue flag and the overdue day count with the given values. It
        /// does not compute them.
        /// </summary>
        public string UpdateVencidos(long idporcobrar, int vencido, int dias)
        {
            return string.Format(
                "UPDATE porcobrar SET " +
                "xco_vencido = {0}, " +
                "xco_diasvencidos = {1} " +
                "WHERE xco_id = {2}; ", vencido, dias, idporcobrar);
        }

        /// <summary>
        /// Matches by branch id in xco_idticketsuc, so every row from that branch gets the new
        /// branch name, not a single record.
        /// </summary>
        public string UpdatePorCobrarSucursal(int idsucursal, string nombresucursal)
        {
            return string.Format(
                "UPDATE porcobrar SET " +
                "xco_sucursal = '{0}' " +
                "WHERE xco_idticketsuc = {1}; ", Esc(nombresucursal), idsucursal);
        }

        /// <summary>
        /// Sets the mark on one record.
        /// </summary>
        public string MarcarPorCobrar(long idporcobrar, int marca)
        {
            return string.Format(
                "UPDATE porcobrar SET " +
                "xco_marcado = {0} " +
                "WHERE xco_id = {1};", marca, idporcobrar);
        }

        /// <summary>
        /// ids is pasted into IN() as given, so it must be a comma-separated id list such as 4,7,9.
        /// </summary>
        public string MarcarPorCobrar(string ids, int marcado)
        {
            return string.Format(
                "UPDATE porcobrar SET " +
                "xco_marcado = {0} " +
                "WHERE xco_id IN({1}); ", marcado, ids);
        }

        /// <summary>
        /// Clears the mark on every row whose ticket branch id matches.
        /// </summary>
        public string DesmarcarPorCobrar(int idsucursal)
        {
            return string.Format(
                "UPDATE porcobrar SET " +
                "xco_marcado = 0 " +
                "WHERE xco_idticketsuc = {0}; ", idsucursal);
        }

        /// <summary>
        /// Has no WHERE clause, so it resets the overdue flag and the overdue days to zero on every
        /// row in porcobrar.
        /// </summary>
        public string DesmarcarVencidos()
        {
            return string.Format(
                "UPDATE porcobrar SET " +
                "xco_vencido = {0}, " +
                "xco_diasvencidos = {1}; ", 0, 0);
        }

        public string SiguienteId(string idporcobrar)
        {
            string Cnx = ClassC.CondicionIf();

            return "SET " + idporcobrar + " = (SELECT " + Cnx + "(MAX(xco_id), 0) + 1 AS xco_id FROM porcobrar);" + Environment.NewLine;
        }

        /// <summary>
        /// Reads one row by primary id and runs immediately, unlike the write methods.
        /// </summary>
        public DataTable LeerPorCobrar(long idpc)
        {
            var sb = new StringBuilder();
            sb.AppendLine("SELECT * ");
            sb.AppendLine("FROM porcobrar ");
            sb.AppendFormat("WHERE xco_id = {0};", idpc).AppendLine();

            return ClassC.LeerDataTable(sb.ToString(), ClassAb.Cnube);
        }

        /// <summary>
        /// A receipt is identified by three parts together: ticket id, branch and terminal.
        /// </summary>
        public DataTable LeerPorCobrarRecibo(int idrecibo, int idsucursal, int idterminal)
        {
            var sb = new StringBuilder();
            sb.AppendLine("SELECT * ");
            sb.AppendLine("FROM porcobrar ");
            sb.AppendFormat("WHERE xco_idticket = {0} ", idrecibo).AppendLine();
            sb.AppendFormat("AND xco_idticketsuc = {0} ", idsucursal).AppendLine();
            sb.AppendFormat("AND xco_idticketter = {0};", idterminal).AppendLine();

            return ClassC.LeerDataTable(sb.ToString(), ClassAb.Cnube);
        }

        /// <summary>
        /// Returns every row whose id appears in the comma-separated ids text.
        /// </summary>
        public DataTable LeerPorCobrarMarcados(string ids)
        {
            var sb = new StringBuilder();
            sb.AppendLine("SELECT * ");
            sb.AppendLine("FROM porcobrar ");
            sb.AppendFormat("WHERE xco_id IN({0});", ids).AppendLine();

            return ClassC.LeerDataTable(sb.ToString(), ClassAb.Cnube);
        }

        /// <summary>
        /// Filters by the currency name text in xco_moneda, not by idmoneda, so moneda must match
        /// the stored name exactly.
        /// </summary>
        public decimal LeerTotalSaldoMarcados(string ids, string moneda)
        {
            var sb = new StringBuilder();
            sb.AppendLine("SELECT ");
            sb.AppendLine("SUM(xco_saldo) AS xco_saldo ");
            sb.AppendLine("FROM porcobrar ");
            sb.AppendFormat("WHERE xco_id IN({0}) ", ids).AppendLine();
            sb.AppendFormat("AND xco_moneda = '{0}';", moneda).AppendLine();

            return ClassC.LeerDataDecimal(sb.ToString(), ClassAb.Cnube);
        }

        /// <summary>
        /// idclientes is a comma-separated client id list. Only rows with a balance above zero are
        /// returned.
        /// </summary>
        public DataTable LeerPorCobrarConSaldo(string idclientes)
        {
            var sb = new StringBuilder();
            sb.AppendLine("SELECT * ");
            sb.AppendLine("FROM porcobrar ");
            sb.AppendLine("WHERE xco_saldo > 0 ");
            sb.AppendFormat("AND xco_idcliente IN({0});", idclientes).AppendLine();

            return ClassC.LeerDataTable(sb.ToString(), ClassAb.Cnube);
        }

        /// <summary>
        /// Adds up only the positive balances. For example, balances 100 and -20 for the same
        /// client and currency give 100 here, but 80 from SaldoPorCobrar.
        /// </summary>
        public decimal LeerTotalSaldo(int idcliente, int idmoneda)
        {
            var sb = new StringBuilder();
            sb.AppendLine("SELECT ");
            sb.AppendLine("SUM(xco_saldo) AS xco_saldo ");
            sb.AppendLine("FROM porcobrar ");
            sb.AppendLine("WHERE xco_saldo > 0 ");
            sb.AppendFormat("AND xco_idcliente = {0} ", idcliente).AppendLine();
            sb.AppendFormat("AND xco_idmoneda = {0};", idmoneda).AppendLine();

            return ClassC.LeerDataDecimal(sb.ToString(), ClassAb.Cnube);
        }

        /// <summary>
        /// Finds rows by the invoice triple of local id, branch and terminal, in the same way
        /// LeerPorCobrarRecibo uses the ticket triple.
        /// </summary>
        public DataTable LeerPorCobrarPorIdFactura(int idlocal, int idsucursal, int idterminal)
        {
            var sb = new StringBuilder();
            sb.AppendLine("SELECT * ");
            sb.AppendLine("FROM porcobrar ");
            sb.AppendFormat("WHERE xco_idfactura = {0} ", idlocal).AppendLine();
            sb.AppendFormat("AND xco_idfacturasuc = {0} ", idsucursal).AppendLine();
            sb.AppendFormat("AND xco_idfacturater = {0};", idterminal).AppendLine();

            return ClassC.LeerDataTable(sb.ToString(), ClassAb.Cnube);
        }

        /// <summary>
        /// Returns the client's open records in one currency with the oldest xco_fecha first, so a
        /// payment spread over them reaches the oldest debts first.
        /// </summary>
        public DataTable LeerPorCobrarAbonoCuenta(int idcliente, string moneda)
        {
            var sb = new StringBuilder();
            sb.AppendLine("SELECT * ");
            sb.AppendLine("FROM porcobrar ");
            sb.AppendLine("WHERE xco_saldo > 0 ");
            sb.AppendFormat("AND xco_idcliente = {0} ", idcliente).AppendLine();
            sb.AppendFormat("AND xco_moneda = '{0}' ", moneda).AppendLine();
            sb.AppendLine("ORDER BY xco_fecha ASC;");

            return ClassC.LeerDataTable(sb.ToString(), ClassAb.Cnube);
        }

        #endregion

        #region Métodos para reportes 

        /// <summary>
        /// Does no SQL work itself. It forwards every argument unchanged to ClassPCMy when
        /// claseTemporal.NubeAmazon is set, and to ClassPC otherwise. The empty DataTable created
        /// first is always replaced by one of the two results.
        /// </summary>
        public DataTable LeerPorCobrar(List<int> IdsCliente, int IdVendedor, string FechaReporte,
            DateTime FechaInicio, DateTime FechaFin, string Documento, string Filtro, string Moneda,
            int IdMoneda1, int IdMoneda2, string Orden, string Modo, bool limite, int inicio, int tamanio)
        {
            DataTable result = new DataTable();
            if (claseTemporal.NubeAmazon) { result = ClassPCMy.LeerPorCobrar(IdsCliente, IdVendedor, FechaReporte,
                FechaInicio, FechaFin, Documento, Filtro, Moneda, IdMoneda1, IdMoneda2, Orden, Modo, limite, inicio, tamanio); }
            else { result = ClassPC.LeerPorCobrar(IdsCliente, IdVendedor, FechaReporte,
                FechaInicio, FechaFin, Documento, Filtro, Moneda, IdMoneda1, IdMoneda2, Orden, Modo, limite, inicio, tamanio); }
            return result;
        }

        /// <summary>
        /// Routes through the same NubeAmazon choice as the report read above.
        /// </summary>
        public DataTable LeerIdsVentasReporte(int IdCliente, DateTime FechaInicio, DateTime FechaFin,
            string Moneda, string Saldo)
        {
            DataTable result = new DataTable();
            if (claseTemporal.NubeAmazon) { result = ClassPCMy.LeerIdsVentasReporte(IdCliente, FechaInicio, FechaFin, Moneda, Saldo); }
            else { result = ClassPC.LeerIdsVentasReporte(IdCliente, FechaInicio, FechaFin, Moneda, Saldo); }
            return result;
        }

        /// <summary>
        /// Unlike LeerTotalSaldo, this has no saldo &gt; 0 filter, so negative balances lower the
        /// total.
        /// </summary>
        public decimal SaldoPorCobrar(int idcliente, int idmoneda)
        {
            var sb = new StringBuilder();
            sb.AppendLine("SELECT ");
            sb.AppendLine("SUM(xco_saldo) AS xco_saldo ");
            sb.AppendLine("FROM porcobrar ");
            sb.AppendFormat("WHERE xco_idcliente = {0} ", idcliente).AppendLine();
            sb.AppendFormat("AND xco_idmoneda = {0};", idmoneda).AppendLine();

            return ClassC.LeerDataDecimal(sb.ToString(), ClassAb.Cnube);
        }

        /// <summary>
        /// Returns the balance of one record. LeerDataDecimal turns the single value into a
        /// decimal.
        /// </summary>
        public decimal SaldoPorCobrarSingle(long idpc)
        {
            var sb = new StringBuilder();
            sb.AppendLine("SELECT ");
            sb.AppendLine("xco_saldo ");
            sb.AppendLine("FROM porcobrar ");
            sb.AppendFormat("WHERE xco_id = {0};", idpc).AppendLine();

            return ClassC.LeerDataDecimal(sb.ToString(), ClassAb.Cnube);
        }

        /// <summary>
        /// Returns the total paid on one record, the counterpart of SaldoPorCobrarSingle.
        /// </summary>
        public decimal AbonadoPorCobrarSingle(long idpc)
        {
            var sb = new StringBuilder();
            sb.AppendLine("SELECT ");
            sb.AppendLine("xco_abonos ");
            sb.AppendLine("FROM porcobrar ");
            sb.AppendFormat("WHERE xco_id = {0};", idpc).AppendLine();

            return ClassC.LeerDataDecimal(sb.ToString(), ClassAb.Cnube);
        }

        #endregion

        #region PorCobrarHistorial

        /// <summary>
        /// idporcobrar and idtemp go in unquoted, so they can be literal numbers or SQL variable
        /// names, such as the one named by LeerSigIdTempPorCobrarHist. Reference, payment form,
        /// account and user, client and collector names go through Esc. The statement ends with a
        /// newline, so batched statements stay on separate lines.
        /// </summary>
        public string InsertPorCobrarHistorial(string idporcobrar, string idtemp, DateTime Fecha, string referencia,
            decimal Cargo, decimal Abono, decimal Saldo, decimal Recibido, string FormaPago, string Cuenta,
            int IdMoneda, string Moneda, string TipoCambio, int IdUsuario, string NombreUsuario, string IdCliente,
            string NombreCliente, int IdCobrador, string NombreCobrador, string Comision)
        {
            return string.Format("INSERT porcobrarhistorial " +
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
                "(" +
                "{0}, " +
                "{1}, " +
                "'{2}', " +
                "'{3}', " +
                "{4}, " +
                "{5}, " +
                "{6}, " +
                "{7}, " +
                "'{8}', " +
                "'{9}', " +
                "{10}, " +
                "'{11}', " +
                "'{12}', " +
                "{13}, " +
                "'{14}', " +
                "{15}, " +
                "'{16}', " +
                "{17}, " +
                "'{18}', " +
                "'{19}' " +
                ");" + Environment.NewLine,
                idporcobrar, idtemp, Fecha.ToString("yyyy-MM-dd HH:mm:ss"), Esc(referencia),
                Cargo, Abono, Saldo, Recibido, Esc(FormaPago), Esc(Cuenta), IdMoneda, Moneda,
                TipoCambio, IdUsuario, Esc(NombreUsuario), IdCliente, Esc(NombreCliente), IdCobrador,
                Esc(NombreCobrador), Comision);
        }

        /// <summary>
        /// Finds the history entry by the pair of record id and idtemp. It rewrites every money and
        /// payment field but leaves the user and client columns unchanged.
        /// </summary>
        public string UpdatePorCobrarHistorial(long idporcobrar, string idtemp, DateTime fecha, string referencia, decimal cargo, decimal abono,
            decimal saldo, decimal recibido, string formapago, string cuenta, int idmoneda,
            string moneda, string tipocambio, int idcobrador,
            string nombrecobrador, string comision)
        {
            return string.Format(
                "UPDATE porcobrarhistorial SET " +
                "xcoh_fecha = '{0}', " +
                "xcoh_referencia = '{1}', " +
                "xcoh_cargo = {2}, " +
                "xcoh_abono = {3}, " +
                "xcoh_saldo = {4}, " +
                "xcoh_recibido = {5}, " +
                "xcoh_formapago = '{6}', " +
                "xcoh_cuenta = '{7}', " +
                "xcoh_idmoneda = {8}, " +
                "xcoh_moneda = '{9}', " +
                "xcoh_tipocambio = '{10}', " +
                "xcoh_idcobrador = {11}, " +
                "xcoh_nombrecobrador = '{12}', " +
                "xcoh_comisioncobranza = '{13}' " +
                "WHERE xcoh_idporcobrar = {14} " +
                " AND xcoh_idtemp = {15};" + Environment.NewLine,
                fecha.ToString("yyyy-MM-dd HH:mm:ss"), Esc(referencia), cargo, abono, saldo, recibido, Esc(formapago), Esc(cuenta),
                idmoneda, moneda, tipocambio, idcobrador, Esc(nombrecobrador), comision,
                idporcobrar, idtemp);
        }

        /// <summary>
        /// A narrower update that keeps date, payment form, currency and collector, and rewrites
        /// only the reference and the four amounts of the same record and idtemp entry.
        /// </summary>
        public string UpdatePorCobrarHistorial(long idporcobrar, int idtemp, string referencia, decimal cargo, decimal abono,
            decimal saldo, decimal recibido)
        {
            var sb = new StringBuilder();
            sb.AppendLine("UPDATE porcobrarhistorial SET ");
            sb.AppendFormat("xcoh_referencia = '{0}', ", Esc(referencia)).AppendLine();
            sb.AppendFormat("xcoh_cargo = {0}, ", cargo).AppendLine();
            sb.AppendFormat("xcoh_abono = {0}, ", abono).AppendLine();
            sb.AppendFormat("xcoh_saldo = {0}, ", saldo).AppendLine();
            sb.AppendFormat("xcoh_recibido = {0} ", recibido).AppendLine();
            sb.AppendFormat("WHERE xcoh_idporcobrar = {0} ", idporcobrar).AppendLine();
            sb.AppendFormat("AND xcoh_idtemp = {0};", idtemp).AppendLine();
            return sb.ToString();
        }

        /// <summary>
        /// Rewrites only the running balance of one history entry.
        /// </summary>
        public string UpdatePorCobrarHistorial(long idporcobrar, int idtemp, decimal saldo)
        {
            return string.Format(
                "UPDATE porcobrarhistorial SET " +
                "xcoh_saldo = {0} " +
                "WHERE xcoh_idporcobrar = {1} " +
                " AND xcoh_idtemp = {2};" + Environment.NewLine,
                saldo, idporcobrar, idtemp);
        }

        /// <summary>
        /// Deletes every history entry of the record. It pairs with DeletePorCobrar when a record
        /// is removed entirely.
        /// </summary>
        public string DeletePorCobrarHistorial(long idporcobrar)
        {
            return string.Format(
                "DELETE FROM porcobrarhistorial " +
                "WHERE xcoh_idporcobrar = {0};" + Environment.NewLine,
                idporcobrar);
        }

        /// <summary>
        /// Deletes a single history entry identified by record id and idtemp.
        /// </summary>
        public string DeletePorCobrarHistorial(long idporcobrar, int idtemp)
        {
            return string.Format(
                "DELETE FROM porcobrarhistorial " +
                "WHERE xcoh_idporcobrar = {0} " +
                " AND xcoh_idtemp = {1};" + Environment.NewLine,
                idporcobrar, idtemp);
        }

        /// <summary>
        /// Keeps entries with idtemp 1 or lower and removes the rest. For example, entries 1, 2 and
        /// 3 leave only entry 1.
        /// </summary>
        public string DeletePorCobrarHistorialCancelacion(long idporcobrar)
        {
            var sb = new StringBuilder();
            sb.AppendLine("DELETE FROM porcobrarhistorial ");
            sb.AppendFormat("WHERE xcoh_idporcobrar = {0} ", idporcobrar).AppendLine();
            sb.AppendLine("AND xcoh_idtemp > 1;");
            return sb.ToString();
        }

        /// <summary>
        /// Reads the history through the NubeAmazon routing, with the argument passed through
        /// unchanged.
        /// </summary>
        public DataTable LeerPorCobrarHistorial(long IdPorCobrar)
        {
            DataTable result = new DataTable();
            if (claseTemporal.NubeAmazon) { result = ClassPCMy.LeerPorCobrarHistorial(IdPorCobrar); }
            else { result = ClassPC.LeerPorCobrarHistorial(IdPorCobrar); }
            return result;
        }

        /// <summary>
        /// Same routing, narrowed to one history entry by idtemp.
        /// </summary>
        public DataTable LeerPorCobrarHistorial(long IdPorCobrar, int IdTemp)
        {
            DataTable result = new DataTable();
            if (claseTemporal.NubeAmazon) { result = ClassPCMy.LeerPorCobrarHistorial(IdPorCobrar, IdTemp); }
            else { result = ClassPC.LeerPorCobrarHistorial(IdPorCobrar, IdTemp); }
            return result;
        }

        /// <summary>
        /// The decimal comes entirely from the chosen backend. The initial zero is always
        /// overwritten.
        /// </summary>
        public decimal LeerPorCobrarHistorialAbonosNoSel(long IdPorCobrar, int IdTemp)
        {
            decimal result = new decimal();
            if (claseTemporal.NubeAmazon) { result = ClassPCMy.LeerPorCobrarHistorialAbonosNoSel(IdPorCobrar, IdTemp); }
            else { result = ClassPC.LeerPorCobrarHistorialAbonosNoSel(IdPorCobrar, IdTemp); }
            return result;
        }

        /// <summary>
        /// History read for reports, routed by NubeAmazon.
        /// </summary>
        public DataTable LeerPorCobrarHistorialReporte(long IdPorCobrar)
        {
            DataTable result = new DataTable();
            if (claseTemporal.NubeAmazon) { result = ClassPCMy.LeerPorCobrarHistorialReporte(IdPorCobrar); }
            else { result = ClassPC.LeerPorCobrarHistorialReporte(IdPorCobrar); }
            return result;
        }

        /// <summary>
        /// Date of the client's latest payment, as returned by the chosen backend.
        /// </summary>
        public DateTime LeerUltimoAbono(int IdCliente)
        {
            DateTime result = new DateTime(1900, 1, 1);
            if (claseTemporal.NubeAmazon) { result = ClassPCMy.LeerUltimoAbono(IdCliente); }
            else { result = ClassPC.LeerUltimoAbono(IdCliente); }
            return result;
        }

        /// <summary>
        /// variable is passed through to the backend, which returns SQL text. That text can be
        /// batched with InsertPorCobrarHistorial, whose idtemp then holds the variable name.
        /// </summary>
        public string LeerSigIdTempPorCobrarHist(long idporcobrar, string variable)
        {
            string result = string.Empty;
            if (claseTemporal.NubeAmazon) { result = ClassPCMy.LeerSigIdTempPorCobrarHist(idporcobrar, variable); }
            else { result = ClassPC.LeerSigIdTempPorCobrarHist(idporcobrar, variable); }
            return result;
        }

        /// <summary>
        /// Clients with a balance among IdsCliente, read by the backend that NubeAmazon selects.
        /// </summary>
        public DataTable LeerClientesConSaldo(List<int> IdsCliente)
        {
            DataTable result = new DataTable();
            if (claseTemporal.NubeAmazon) { result = ClassPCMy.LeerClientesConSaldo(IdsCliente); }
            else { result = ClassPC.LeerClientesConSaldo(IdsCliente); }
            return result;
        }

        /// <summary>
        /// Takes no filter arguments. Any filtering happens inside the chosen backend.
        /// </summary>
        public DataTable LeerPorCobrarReporte()
        {
            DataTable result = new DataTable();
            if (claseTemporal.NubeAmazon) { result = ClassPCMy.LeerPorCobrarReporte(); }
            else { result = ClassPC.LeerPorCobrarReporte(); }
            return result;
        }

        #endregion
    }
}
