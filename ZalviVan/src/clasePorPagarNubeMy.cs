/*
 * Reads and writes purchase records in a MySQL database: the compras header rows, plus their
 * detail, lot, price, tax, payment-history and return tables. Every public method builds one SQL
 * statement and hands it to the shared ClassC helper. Writes go out as parameterized MySqlCommand
 * objects through EjecutarComandoNubeMy. Reads go out as plain text through LeerTablaNubeMy,
 * LeerIntNubeMy or LeerDecimalNubeMy. Search text, series and folios pass through Escapar before
 * being placed between quotes, and comma-separated id lists pass through ListaIds. Two methods,
 * SiguienteCompraStr and LeerSigIdTempCompraHistorialStr, run nothing and instead return SET
 * statements for the caller to put into a larger script.
 */
using System;
using System.Text;
using System.Data;
using MySql.Data.MySqlClient;

namespace ZalviVan
{
    public class clasePorPagarNubeMy
    {
        /// <summary>
        /// The single connection helper that every method in this class sends its SQL or command
        /// through; each instance of this class creates its own.
        /// </summary>
        claseConexion ClassC = new claseConexion();

        /// <summary>
        /// Nothing to set up; ClassC is already created by its field initializer before this body
        /// runs.
        /// </summary>
        public clasePorPagarNubeMy()
        {

        }

        /// <summary>
        /// Turns a value into text that can sit inside a quoted SQL literal. A null comes back as
        /// an empty string, so callers that concatenate it produce '' instead of throwing. Any
        /// other value goes through MySqlHelper.EscapeString, which escapes quote and backslash
        /// characters.
        /// </summary>
        private static string Escapar(string valor)
        {
            return valor == null ? "" : MySqlHelper.EscapeString(valor);
        }

        /// <summary>
        /// Rebuilds a comma-separated id list from only the parts that parse as long. For example "
        /// 3, x,12,," becomes "3,12". Null input, or input where no part parses, returns an empty
        /// string.
        /// </summary>
        private static string ListaIds(string ids)
        {
            StringBuilder lista = new StringBuilder();
            // Checked before Split, which would otherwise be called on null.
            if (ids == null) { return ""; }
            foreach (string parte in ids.Split(','))
            {
                long id;
                // Parts that are not numbers are dropped silently. The kept ones are written back
                // through ToString, so only digits and a minus sign from this input reach the SQL.
                if (long.TryParse(parte.Trim(), out id))
                {
                    // The separator goes only between entries, so the list never starts or ends
                    // with a comma.
                    if (lista.Length > 0) { lista.Append(","); }
                    lista.Append(id.ToString());
                }
            }
            return lista.ToString();
        }

        /// <summary>
        /// Sets the overdue flag and overdue-day count of one purchase found by id, and returns the
        /// result EjecutarComandoNubeMy reports.
        /// </summary>
        public bool UpdateVencidos(long IdCompra, int Vencido, int Dias)
        {
            string consulta = "UPDATE compras SET " +
                              "cxp_vencido = @cxp_vencido, " +
                              "cxp_diasvencidos = @cxp_diasvencidos " +
                              "WHERE cxp_id = @cxp_id";

            // The command is created without a connection and is handed whole to
            // EjecutarComandoNubeMy to run.
            MySqlCommand cmd = new MySqlCommand(consulta);
            cmd.Parameters.AddWithValue("@cxp_id", IdCompra);
            cmd.Parameters.AddWithValue("@cxp_vencido", Vencido);
            cmd.Parameters.AddWithValue("@cxp_diasvencidos", Dias);

            return ClassC.EjecutarComandoNubeMy(cmd);
        }

        /// <summary>
        /// Returns the id that follows the highest existing purchase id.
        /// </summary>
        public int LeerSiguienteCompra()
        {
            // IFNULL turns the MAX of an empty table into 0, so the first result is 1. With a
            // highest id of 41, the result is 42. The value is only read here; no row is inserted
            // or reserved.
            string consulta = "SELECT IFNULL(MAX(cxp_id), 0) + 1 AS cxp_id " +
                              "FROM compras";
            return ClassC.LeerIntNubeMy(consulta);
        }

        /// <summary>
        /// Returns one purchase header together with its provider, branch, warehouse, employee and
        /// currency names. Because all five joins are INNER, the purchase is left out if any one of
        /// those referenced rows is missing.
        /// </summary>
        public DataTable LeerCompras(int IdCompra)
        {
            string consulta = "SELECT ";
            consulta += "cxp_id, ";
            consulta += "cxp_serie, ";
            consulta += "cxp_folio, ";
            consulta += "cxp_idproveedor, ";
            consulta += "cxp_idsucursal, ";
            consulta += "cxp_sucursalesprecio, ";
            consulta += "cxp_idalmacen, ";
            consulta += "cxp_idusuario, ";
            consulta += "cxp_idpedido, ";
            consulta += "cxp_idajuste, ";
            consulta += "cxp_fecha, ";
            consulta += "cxp_fechainventariada, ";
            consulta += "cxp_fechavencimiento, ";
            consulta += "cxp_vencido, ";
            consulta += "cxp_diasvencidos, ";
            consulta += "cxp_credito, ";
            consulta += "cxp_subtotal, ";
            consulta += "cxp_descuento, ";
            consulta += "cxp_iva, ";
            consulta += "cxp_impuestos, ";
            consulta += "cxp_totalcargos, ";
            consulta += "cxp_abonos, ";
            consulta += "cxp_saldo, ";
            consulta += "cxp_totalpromo, ";
            consulta += "cxp_totalbonificacion, ";
            consulta += "cxp_totalamortizacion, ";
            consulta += "cxp_idmoneda, ";
            consulta += "cxp_tipocambio, ";
            consulta += "cxp_descuento1, ";
            consulta += "cxp_motivodesc1, ";
            consulta += "cxp_descuento2, ";
            consulta += "cxp_motivodesc2, ";
            consulta += "cxp_descuentoatotal, ";
            consulta += "cxp_observaciones, ";
            consulta += "cxp_actualizarprecio, ";
            consulta += "cxp_inventariado, ";
            consulta += "cxp_tipocompra, ";
            consulta += "cxp_esfactura, ";
            consulta += "cxp_idiva, ";
            consulta += "prov_nombre, ";
            consulta += "suc_nombreinterno, ";
            consulta += "alm_nombre, ";
            consulta += "empl_nombre, ";
            consulta += "mon_descripcion ";
            consulta += "FROM compras ";
            consulta += "INNER JOIN proveedores ";
            consulta += "ON cxp_idproveedor = prov_id ";
            consulta += "INNER JOIN sucursales ";
            consulta += "ON cxp_idsucursal = suc_id ";
            consulta += "INNER JOIN almacenes ";
            consulta += "ON cxp_idalmacen = alm_id ";
            consulta += "INNER JOIN empleados ";
            consulta += "ON cxp_idusuario = empl_id ";
            consulta += "INNER JOIN monedas ";
            consulta += "ON cxp_idmoneda = mon_id ";
            // IdCompra is an int, so only its digits are added to the SQL text.
            consulta += "WHERE cxp_id = " + IdCompra.ToString();

            return ClassC.LeerTablaNubeMy(consulta);
        }

        /// <summary>
        /// Builds the filtered list of purchases for the accounts-payable screen by appending
        /// clauses in a fixed order: branch list, date mode, status, provider list, currency,
        /// search text, ORDER BY, direction, then LIMIT. That order matters because every filter is
        /// an AND that must come after WHERE, and ASC or DESC only has meaning right after the
        /// ORDER BY column.
        /// </summary>
        public DataTable LeerPorCobrar(string idsproveedores, string idssucursales, string buscartxt,
            bool fechavencimiento, string mesdiarango, int anio, int mes, DateTime fechainicio, DateTime fechafin,
            string filtrarpor, int idmoneda, string ordenarpor, string modoordenarpor, bool limite, int inicio, int tamanio)
        {
            string consulta = "SELECT ";
            consulta += "cxp_id, ";
            consulta += "cxp_serie, ";
            consulta += "cxp_folio, ";
            consulta += "cxp_idproveedor, ";
            consulta += "cxp_idsucursal, ";
            consulta += "cxp_sucursalesprecio, ";
            consulta += "cxp_idalmacen, ";
            consulta += "cxp_idusuario, ";
            consulta += "cxp_idpedido, ";
            consulta += "cxp_idajuste, ";
            consulta += "cxp_fecha, ";
            consulta += "cxp_fechainventariada, ";
            consulta += "cxp_fechavencimiento, ";
            consulta += "cxp_vencido, ";
            consulta += "cxp_diasvencidos, ";
            consulta += "cxp_credito, ";
            consulta += "cxp_subtotal, ";
            consulta += "cxp_descuento, ";
            consulta += "cxp_iva, ";
            consulta += "cxp_impuestos, ";
            consulta += "cxp_totalcargos, ";
            consulta += "cxp_abonos, ";
            consulta += "cxp_saldo, ";
            consulta += "cxp_idmoneda, ";
            consulta += "cxp_tipocambio, ";
            consulta += "cxp_descuento1, ";
            consulta += "cxp_motivodesc1, ";
            consulta += "cxp_descuento2, ";
            consulta += "cxp_motivodesc2, ";
            consulta += "cxp_descuentoatotal, ";
            consulta += "cxp_observaciones, ";
            consulta += "cxp_actualizarprecio, ";
            consulta += "cxp_inventariado, ";
            consulta += "cxp_tipocompra, ";
            consulta += "cxp_esfactura, ";
            consulta += "prov_nombre, ";
            consulta += "suc_nombreinterno, ";
            consulta += "alm_nombre, ";
            consulta += "empl_nombre, ";
            consulta += "mon_descripcion ";
            consulta += "FROM compras ";
            consulta += "INNER JOIN proveedores ";
            consulta += "ON cxp_idproveedor = prov_id ";
            consulta += "INNER JOIN sucursales ";
            consulta += "ON cxp_idsucursal = suc_id ";
            consulta += "INNER JOIN almacenes ";
            consulta += "ON cxp_idalmacen = alm_id ";
            consulta += "INNER JOIN empleados ";
            consulta += "ON cxp_idusuario = empl_id ";
            consulta += "INNER JOIN monedas ";
            consulta += "ON cxp_idmoneda = mon_id ";
            // The branch condition is always present and opens the WHERE. That is why every later
            // filter is written starting with AND. The branch ids go through ListaIds before being
            // placed in the IN list.
            consulta += " WHERE cxp_idsucursal IN(" + ListaIds(idssucursales) + ") ";

            // mesdiarango picks one of three date filters: "mes", "dia" or "rango". Any other
            // value adds no date condition. Within each mode, fechavencimiento chooses between the
            // due date and the document date.
            switch (mesdiarango)
            {
                case "mes":
                    if (fechavencimiento)
                    {
                        consulta += " AND YEAR(cxp_fechavencimiento) = " + anio.ToString();
                        // A mes of 0 adds only the YEAR condition, so the whole year matches; a
                        // mes of 3 also limits the result to March of that year.
                        if (mes > 0) { consulta += " AND MONTH(cxp_fechavencimiento) = " + mes.ToString(); }
                    }
                    else
                    {
                        consulta += " AND YEAR(cxp_fecha) = " + anio.ToString();
                        if (mes > 0) { consulta += " AND MONTH(cxp_fecha) = " + mes.ToString(); }
                    }
                    break;
                case "dia":
                    // DATE() drops the time part, so a row with any time on fechainicio's day
                    // matches. fechafin is ignored in this mode.
                    if (fechavencimiento) { consulta += " AND (DATE(cxp_fechavencimiento) = '" + fechainicio.ToString("yyyy-MM-dd") + "') "; }
                    else { consulta += " AND (DATE(cxp_fecha) = '" + fechainicio.ToString("yyyy-MM-dd") + "') "; }
                    break;
                case "rango":
                    if (fechavencimiento)
                    {
                        // The range is inclusive at both ends and compared by day, so rows on
                        // fechafin itself are included even if they carry a late time. The
                        // parentheses keep the pair of conditions together.
                        consulta += " AND (DATE(cxp_fechavencimiento) >= '" + fechainicio.ToString("yyyy-MM-dd") + "' ";
                        consulta += " AND DATE(cxp_fechavencimiento) <= '" + fechafin.ToString("yyyy-MM-dd") + "') ";
                    }
                    else
                    {
                        consulta += " AND (DATE(cxp_fecha) >= '" + fechainicio.ToString("yyyy-MM-dd") + "' ";
                        consulta += " AND DATE(cxp_fecha) <= '" + fechafin.ToString("yyyy-MM-dd") + "') ";
                    }
                    break;
            }

            switch (filtrarpor)
            {
                case "CON SALDO": consulta += " AND cxp_saldo > 0 "; break;
                case "PAGADO": consulta += " AND cxp_saldo = 0 "; break;
                case "VENCIDO": consulta += " AND cxp_vencido = 1 "; break;
                case "TODO": break;
            }

            // An empty string skips the provider filter. Calling .Length here means both
            // idsproveedores and buscartxt must be non-null, or this line and the search check
            // below throw.
            if (idsproveedores.Length > 0) { consulta += " AND cxp_idproveedor IN(" + ListaIds(idsproveedores) + ") "; }
            // An idmoneda of 0 or less means any currency.
            if (idmoneda > 0) { consulta += " AND cxp_idmoneda = " + idmoneda.ToString(); }

            if (buscartxt.Length > 0)
            {
                // The folio is matched by prefix and the provider name by substring. With
                // buscartxt "A1", folio "A105" matches but "XA1" does not, while a provider named
                // "CASA A1" matches.
                consulta += " AND (cxp_folio LIKE '" + Escapar(buscartxt) + "%' ";
                consulta += " OR prov_nombre LIKE '%" + Escapar(buscartxt) + "%') ";
            }

            // An unmatched ordenarpor adds no ORDER BY, and the rows come back in whatever order
            // the database returns them.
            switch (ordenarpor)
            {
                case "FOLIO": consulta += " ORDER BY cxp_id "; break;
                case "PROVEEDOR": consulta += " ORDER BY prov_nombre "; break;
                case "FECHA DOCUMENTO": consulta += " ORDER BY cxp_fecha "; break;
                case "FECHA VENCIMIENTO": consulta += " ORDER BY cxp_fechavencimiento "; break;
                case "TOTAL": consulta += " ORDER BY cxp_totalcargos "; break;
                case "SALDO": consulta += " ORDER BY cxp_saldo "; break;
            }

            switch (modoordenarpor)
            {
                case "ASCENDENTE": consulta += " ASC "; break;
                case "DESCENDENTE": consulta += " DESC "; break;
            }

            // This is MySQL's LIMIT offset,count form. With inicio 40 and tamanio 20, the query
            // returns the 41st through 60th rows.
            if (limite) { consulta += " LIMIT " + inicio.ToString() + "," + tamanio.ToString(); }

            return ClassC.LeerTablaNubeMy(consulta);
        }

        /// <summary>
        /// Returns every column of every purchase that still has a positive balance, with no joins
        /// and no ordering.
        /// </summary>
        public DataTable LeerComprasConSaldo()
        {
            string consulta = "SELECT * ";
            consulta += "FROM compras ";
            consulta += "WHERE cxp_saldo > 0";

            return ClassC.LeerTablaNubeMy(consulta);
        }

        /// <summary>
        /// Clears the overdue flag and day count on every purchase, since there is no WHERE. Any
        /// values set earlier by UpdateVencidos are lost.
        /// </summary>
        public bool ResetVencidos()
        {
            string consulta = "UPDATE compras SET " +
                              "cxp_vencido = 0, " +
                              "cxp_diasvencidos = 0";

            MySqlCommand cmd = new MySqlCommand(consulta);

            return ClassC.EjecutarComandoNubeMy(cmd);
        }

        /// <summary>
        /// Returns purchases of one year, optionally one month and a search text, joined with their
        /// detail lines. The LEFT JOIN gives one row per detail line with the header repeated on
        /// each. A purchase with no lines still appears once, with null detail columns.
        /// </summary>
        public DataTable LeerCompra(int Anio, int Mes, string letra)
        {
            string consulta = "SELECT ";
            consulta += "cxp_id, ";
            consulta += "cxp_serie, ";
            consulta += "cxp_folio, ";
            consulta += "cxp_idproveedor, ";
            consulta += "cxp_idpedido, ";
            consulta += "cxp_idajuste, ";
            consulta += "cxp_fecha, ";
            consulta += "cxp_fechavencimiento, ";
            consulta += "cxp_subtotal, ";
            consulta += "cxp_iva, ";
            consulta += "cxp_impuestos, ";
            consulta += "cxp_totalcargos, ";
            consulta += "cxp_saldo, ";
            consulta += "cxp_esfactura, ";
            consulta += "cxpd_cantidad, ";
            consulta += "cxpd_codigo, ";
            consulta += "cxpd_nombre, ";
            consulta += "cxpd_costo, ";
            consulta += "cxpd_importe, ";
            consulta += "prov_nombre ";
            consulta += "FROM compras ";
            consulta += "INNER JOIN proveedores ";
            consulta += "ON cxp_idproveedor = prov_id ";
            consulta += "LEFT JOIN comprasdetalle ";
            consulta += "ON cxp_id = cxpd_idcxp ";
            consulta += "WHERE YEAR(cxp_fecha) = " + Anio.ToString();

            // A Mes of 0 keeps every month of Anio.
            if (Mes > 0) { consulta += " AND MONTH(cxp_fecha) = " + Mes.ToString(); }

            if (letra.Length > 0)
            {
                // The text is compared with the numeric id, so MySQL converts it for the
                // comparison. A search such as 15 can hit purchase 15 as well as any folio or
                // provider name containing 15.
                consulta += " AND (cxp_id = '" + Escapar(letra) + "' ";
                consulta += " OR cxp_folio LIKE '%" + Escapar(letra) + "%' ";
                consulta += " OR prov_nombre LIKE '%" + Escapar(letra) + "%') ";
            }

            // Highest ids come first, so detail rows of the same purchase stay next to each other.
            consulta += " ORDER BY cxp_id DESC ";

            return ClassC.LeerTablaNubeMy(consulta);
        }

        /// <summary>
        /// Same search as the overload above, but with no date condition and with optional paging.
        /// An empty or null Letra makes the patterns '%%', which match any non-null folio or
        /// provider name. LIMIT counts joined detail rows rather than purchases, so one purchase's
        /// lines can fall on two pages.
        /// </summary>
        public DataTable LeerCompra(string Letra, bool limite, int inicio, int tamanio)
        {
            string consulta = "SELECT ";
            consulta += "cxp_id, ";
            consulta += "cxp_serie, ";
            consulta += "cxp_folio, ";
            consulta += "cxp_idproveedor, ";
            consulta += "cxp_idpedido, ";
            consulta += "cxp_idajuste, ";
            consulta += "cxp_fecha, ";
            consulta += "cxp_fechavencimiento, ";
            consulta += "cxp_subtotal, ";
            consulta += "cxp_iva, ";
            consulta += "cxp_impuestos, ";
            consulta += "cxp_totalcargos, ";
            consulta += "cxp_saldo, ";
            consulta += "cxp_esfactura, ";
            consulta += "cxpd_cantidad, ";
            consulta += "cxpd_codigo, ";
            consulta += "cxpd_nombre, ";
            consulta += "cxpd_costo, ";
            consulta += "cxpd_importe, ";
            consulta += "prov_nombre ";
            consulta += "FROM compras ";
            consulta += "INNER JOIN proveedores ";
            consulta += "ON cxp_idproveedor = prov_id ";
            consulta += "LEFT JOIN comprasdetalle ";
            consulta += "ON cxp_id = cxpd_idcxp ";
            consulta += "WHERE ";
            consulta += "(cxp_id = '" + Escapar(Letra) + "' ";
            consulta += " OR cxp_folio LIKE '%" + Escapar(Letra) + "%' ";
            consulta += " OR prov_nombre LIKE '%" + Escapar(Letra) + "%') ";
            consulta += " ORDER BY cxp_id DESC ";

            if (limite) { consulta += " LIMIT " + inicio.ToString() + "," + tamanio.ToString(); }

            return ClassC.LeerTablaNubeMy(consulta);
        }

        /// <summary>
        /// Same search again, limited to document dates from FechaInicio through FechaFin
        /// inclusive, compared by day. An empty letra skips the text condition.
        /// </summary>
        public DataTable LeerCompra(DateTime FechaInicio, DateTime FechaFin, string letra)
        {
            string consulta = "SELECT ";
            consulta += "cxp_id, ";
            consulta += "cxp_serie, ";
            consulta += "cxp_folio, ";
            consulta += "cxp_idproveedor, ";
            consulta += "cxp_idpedido, ";
            consulta += "cxp_idajuste, ";
            consulta += "cxp_fecha, ";
            consulta += "cxp_fechavencimiento, ";
            consulta += "cxp_subtotal, ";
            consulta += "cxp_iva, ";
            consulta += "cxp_impuestos, ";
            consulta += "cxp_totalcargos, ";
            consulta += "cxp_saldo, ";
            consulta += "cxp_esfactura, ";
            consulta += "cxpd_cantidad, ";
            consulta += "cxpd_codigo, ";
            consulta += "cxpd_nombre, ";
            consulta += "cxpd_costo, ";
            consulta += "cxpd_importe, ";
            consulta += "prov_nombre ";
            consulta += "FROM compras ";
            consulta += "INNER JOIN proveedores ";
            consulta += "ON cxp_idproveedor = prov_id ";
            consulta += "LEFT JOIN comprasdetalle ";
            consulta += "ON cxp_id = cxpd_idcxp ";
            consulta += "WHERE DATE(cxp_fecha) >= '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
            consulta += " AND DATE(cxp_fecha) <= '" + FechaFin.ToString("yyyy-MM-dd") + "' ";

            if (letra.Length > 0)
            {
                consulta += " AND (cxp_id = '" + Escapar(letra) + "' ";
                consulta += " OR cxp_folio LIKE '%" + Escapar(letra) + "%' ";
                consulta += " OR prov_nombre LIKE '%" + Escapar(letra) + "%') ";
            }

            consulta += " ORDER BY cxp_id DESC";

            return ClassC.LeerTablaNubeMy(consulta);
        }

        /// <summary>
        /// Returns full purchase headers with their joined names for a date range, without detail
        /// lines. Because of that, LIMIT here counts purchases.
        /// </summary>
        public DataTable LeerCompras(DateTime FechaInicio, DateTime FechaFin, bool fechavencimiento, bool limite, int inicio, int tamanio)
        {
            // Only one of these two fixed column names is ever placed in the SQL, and
            // fechavencimiento decides which.
            string CMPfecha = fechavencimiento ? "cxp_fechavencimiento" : "cxp_fecha";

            string consulta = "SELECT ";
            consulta += "cxp_id, ";
            consulta += "cxp_serie, ";
            consulta += "cxp_folio, ";
            consulta += "cxp_idproveedor, ";
            consulta += "cxp_idsucursal, ";
            consulta += "cxp_sucursalesprecio, ";
            consulta += "cxp_idalmacen, ";
            consulta += "cxp_idusuario, ";
            consulta += "cxp_idpedido, ";
            consulta += "cxp_idajuste, ";
            consulta += "cxp_fecha, ";
            consulta += "cxp_fechainventariada, ";
            consulta += "cxp_fechavencimiento, ";
            consulta += "cxp_vencido, ";
            consulta += "cxp_diasvencidos, ";
            consulta += "cxp_credito, ";
            consulta += "cxp_subtotal, ";
            consulta += "cxp_descuento, ";
            consulta += "cxp_iva, ";
            consulta += "cxp_impuestos, ";
            consulta += "cxp_totalcargos, ";
            consulta += "cxp_abonos, ";
            consulta += "cxp_saldo, ";
            consulta += "cxp_idmoneda, ";
            consulta += "cxp_tipocambio, ";
            consulta += "cxp_descuento1, ";
            consulta += "cxp_motivodesc1, ";
            consulta += "cxp_descuento2, ";
            consulta += "cxp_motivodesc2, ";
            consulta += "cxp_descuentoatotal, ";
            consulta += "cxp_observaciones, ";
            consulta += "cxp_actualizarprecio, ";
            consulta += "cxp_inventariado, ";
            consulta += "cxp_tipocompra, ";
            consulta += "cxp_esfactura, ";
            consulta += "prov_nombre, ";
            consulta += "suc_nombreinterno, ";
            consulta += "alm_nombre, ";
            consulta += "empl_nombre, ";
            consulta += "mon_descripcion ";
            consulta += "FROM compras ";
            consulta += "INNER JOIN proveedores ";
            consulta += "ON cxp_idproveedor = prov_id ";
            consulta += "INNER JOIN sucursales ";
            consulta += "ON cxp_idsucursal = suc_id ";
            consulta += "INNER JOIN almacenes ";
            consulta += "ON cxp_idalmacen = alm_id ";
            consulta += "INNER JOIN empleados ";
            consulta += "ON cxp_idusuario = empl_id ";
            consulta += "INNER JOIN monedas ";
            consulta += "ON cxp_idmoneda = mon_id ";
            // Both ends of the range are inclusive and compared by day only.
            consulta += "WHERE DATE(" + CMPfecha + ") >= '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
            consulta += " AND DATE(" + CMPfecha + ") <= '" + FechaFin.ToString("yyyy-MM-dd") + "' ";
            consulta += " ORDER BY cxp_id DESC ";

            if (limite) { consulta += " LIMIT " + inicio.ToString() + "," + tamanio.ToString(); }

            return ClassC.LeerTablaNubeMy(consulta);
        }

        /// <summary>
        /// Looks up the id of a purchase that matches provider, branch, warehouse, series, folio
        /// and the exact inventory timestamp. Lines are joined with AppendLine; the newlines act
        /// only as whitespace in the SQL.
        /// </summary>
        public DataTable LeerCompra(int idproveedor, int idsucursal, int idalmacen, string serie, string folio, DateTime fechainventario)
        {
            StringBuilder consulta = new StringBuilder();

            consulta.AppendLine("SELECT ");
            consulta.AppendLine("cxp_id ");
            consulta.AppendLine("FROM compras ");
            // The integer values are formatted directly into the text; only serie and folio need
            // Escapar.
            consulta.AppendFormat("WHERE cxp_idproveedor = {0} ", idproveedor).AppendLine();
            consulta.AppendFormat("AND cxp_idsucursal = {0} ", idsucursal).AppendLine();
            consulta.AppendFormat("AND cxp_idalmacen = {0} ", idalmacen).AppendLine();
            consulta.AppendFormat("AND cxp_serie = '{0}' ", Escapar(serie)).AppendLine();
            consulta.AppendFormat("AND cxp_folio = '{0}' ", Escapar(folio)).AppendLine();
            // The timestamp is written to the second in 24-hour form. A match therefore needs the
            // stored value to equal it at that precision.
            consulta.AppendFormat("AND cxp_fechainventariada = '{0}' ", fechainventario.ToString("yyyy-MM-dd HH:mm:ss")).AppendLine();

            return ClassC.LeerTablaNubeMy(consulta.ToString());
        }

        /// <summary>
        /// Returns one purchase with its detail lines, one row per line, using the same column set
        /// as the LeerCompra searches.
        /// </summary>
        public DataTable LeerComprayDetalle(int IdCompra)
        {
            string consulta = "SELECT ";
            consulta += "cxp_id, ";
            consulta += "cxp_serie, ";
            consulta += "cxp_folio, ";
            consulta += "cxp_idproveedor, ";
            consulta += "cxp_idpedido, ";
            consulta += "cxp_idajuste, ";
            consulta += "cxp_fecha, ";
            consulta += "cxp_fechavencimiento, ";
            consulta += "cxp_subtotal, ";
            consulta += "cxp_iva, ";
            consulta += "cxp_impuestos, ";
            consulta += "cxp_totalcargos, ";
            consulta += "cxp_saldo, ";
            consulta += "cxp_esfactura, ";
            consulta += "cxpd_cantidad, ";
            consulta += "cxpd_codigo, ";
            consulta += "cxpd_nombre, ";
            consulta += "cxpd_costo, ";
            consulta += "cxpd_importe, ";
            consulta += "prov_nombre ";
            consulta += "FROM compras ";
            consulta += "INNER JOIN proveedores ";
            consulta += "ON cxp_idproveedor = prov_id ";
            consulta += "LEFT JOIN comprasdetalle ";
            consulta += "ON cxp_id = cxpd_idcxp ";
            consulta += "WHERE cxp_id = " + IdCompra.ToString();

            return ClassC.LeerTablaNubeMy(consulta);
        }

        /// <summary>
        /// Returns one provider's purchases in one currency that still carry a balance, ordered by
        /// document date ascending. The first row is therefore the oldest open purchase.
        /// </summary>
        public DataTable LeerComprasCreditoAbonoaCuenta(int IdProveedor, string Moneda)
        {
            string consulta = "SELECT * ";
            consulta += "FROM compras ";
            consulta += "WHERE cxp_idproveedor = " + IdProveedor.ToString();
            // Here the currency is matched as quoted, escaped text against cxp_moneda, not as a
            // numeric id.
            consulta += " AND cxp_moneda = '" + Escapar(Moneda) + "' ";
            consulta += " AND cxp_saldo > 0 ";
            consulta += " ORDER BY cxp_fecha ASC";

            return ClassC.LeerTablaNubeMy(consulta);
        }

        /// <summary>
        /// Returns the highest purchase id in the table. The overload below finds a specific
        /// purchase by its identifying fields instead.
        /// </summary>
        public int UltimaCompraIngresada()
        {
            string consulta = "SELECT MAX(cxp_id) AS cxp_id ";
            consulta += "FROM compras";
            return ClassC.LeerIntNubeMy(consulta);
        }

        /// <summary>
        /// Finds the id of the purchase with the given series, folio, provider, branch, warehouse
        /// and user whose document date falls on the same day as fecha. The time part of fecha is
        /// ignored.
        /// </summary>
        public int UltimaCompraIngresada(string serie, string folio, int idproveedor, int idsucursal, int idalmacen, int idusuario, DateTime fecha)
        {
            string consulta = "SELECT cxp_id ";
            consulta += "FROM compras ";
            consulta += "WHERE cxp_serie = '{0}' ";
            consulta += " AND cxp_folio = '{1}' ";
            consulta += " AND cxp_idproveedor = {2} ";
            consulta += " AND cxp_idsucursal = {3} ";
            consulta += " AND cxp_idalmacen = {4} ";
            consulta += " AND cxp_idusuario = {5} ";
            consulta += " AND DATE(cxp_fecha) = '{6}';";
            // Placeholders {0} to {6} are filled in order. Braces inside serie or folio are not
            // treated as placeholders because they arrive as arguments, not as part of the format
            // string.
            consulta = string.Format(consulta, Escapar(serie), Escapar(folio), idproveedor, idsucursal, idalmacen, idusuario, fecha.ToString("yyyy-MM-dd"));
            return ClassC.LeerIntNubeMy(consulta);
        }

        public string SiguienteCompraStr(string variable)
        {
            string consulta = "SET " + variable + " = " +
                              "(" +
                              "SELECT " +
                              "IFNULL(MAX(cxp_id),0) + 1 AS cxp_id " +
                              "FROM compras " +
                              ");" + Environment.NewLine;
            return consulta;
        }

        /// <summary>
        /// Marks one purchase as inventoried and stamps the inventory time.
        /// </summary>
        public bool UpdateInventariado(int IdCompra)
        {
            string consulta = "UPDATE compras SET " +
                              "cxp_inventariado = 1, " +
                              "cxp_fechainventariada = @cxp_fechainventariada " +
                              "WHERE cxp_id = @cxp_id";

            MySqlCommand cmd = new MySqlCommand(consulta);
            cmd.Parameters.AddWithValue("@cxp_id", IdCompra);
            // The time comes from DateTime.Now on the machine running this code, not from the
            // database server's clock.
            cmd.Parameters.AddWithValue("@cxp_fechainventariada", DateTime.Now);

            return ClassC.EjecutarComandoNubeMy(cmd);
        }

        /// <summary>
        /// Reports whether a purchase with the same provider, series and folio already exists.
        /// </summary>
        public bool ExisteCompra(int IdProveedor, string Serie, string Folio)
        {
            string consulta = "SELECT * ";
            consulta += "FROM compras ";
            consulta += "WHERE cxp_idproveedor = " + IdProveedor.ToString();
            consulta += " AND cxp_serie = '" + Escapar(Serie) + "' ";
            consulta += " AND cxp_folio = '" + Escapar(Folio) + "'";

            DataTable dt = ClassC.LeerTablaNubeMy(consulta);
            // A null table from the helper counts as "does not exist", the same as an empty one.
            return (dt != null && dt.Rows.Count > 0);
        }

        /// <summary>
        /// Returns one purchase's detail lines in position order, each carrying the first price
        /// from sucursalespreciosarticulos for the purchase's branch.
        /// </summary>
        public DataTable LeerDetalleCompraReporte(int idcompra)
        {
            string consulta = "SELECT ";
            consulta += "cxpd_idcxp, ";
            consulta += "cxpd_idtemp, ";
            consulta += "cxpd_idarticulo, ";
            consulta += "cxpd_cantidad, ";
            consulta += "cxpd_codigo, ";
            consulta += "cxpd_codigoalterno, ";
            consulta += "cxpd_nombre, ";
            consulta += "cxpd_umcompra, ";
            consulta += "cxpd_contenido, ";
            consulta += "cxpd_umventa, ";
            consulta += "cxpd_cantidadporcontenido, ";
            // The price column is renamed so it reads as if it were a detail field named
            // cxpd_preciom1.
            consulta += "spre_preciom1 AS cxpd_preciom1, ";
            consulta += "cxpd_costo, ";
            consulta += "cxpd_costofinal, ";
            consulta += "cxpd_importe, ";
            consulta += "cxpd_iva, ";
            consulta += "cxpd_impuesto, ";
            consulta += "cxpd_desc1, ";
            consulta += "cxpd_desc2, ";
            consulta += "cxpd_desc3, ";
            consulta += "cxpd_desc4, ";
            consulta += "cxpd_desc5, ";
            consulta += "cxpd_desc6 ";
            consulta += " FROM comprasdetalle ";
            consulta += " INNER JOIN compras ";
            consulta += " ON cxpd_idcxp = cxp_id ";
            // This join is INNER and is limited to spre_idhorario 1. A line with no price row for
            // that branch and horario is left out of the report.
            consulta += " INNER JOIN sucursalespreciosarticulos ";
            consulta += " ON spre_idsucursal = cxp_idsucursal ";
            consulta += " AND spre_idarticulo = cxpd_idarticulo ";
            consulta += " WHERE spre_idhorario = 1 ";
            consulta += " AND cxpd_idcxp = " + idcompra.ToString();
            consulta += " ORDER BY cxpd_posicion ASC ";

            return ClassC.LeerTablaNubeMy(consulta);
        }

        /// <summary>
        /// Returns every column of one purchase's detail lines in position order, with no joins.
        /// </summary>
        public DataTable LeerDetalleCompraAll(int idcompra)
        {
            string consulta = "SELECT * ";
            consulta += " FROM comprasdetalle ";
            consulta += " WHERE cxpd_idcxp = " + idcompra.ToString();
            consulta += " ORDER BY cxpd_posicion ASC ";

            return ClassC.LeerTablaNubeMy(consulta);
        }

        /// <summary>
        /// Returns the id and cost of every detail line of every purchase, with no filter.
        /// </summary>
        public DataTable LeerDetalleCompraCosto()
        {
            string consulta = "SELECT  ";
            consulta += "cxpd_id, ";
            consulta += "cxpd_costo ";
            consulta += "FROM comprasdetalle ";

            return ClassC.LeerTablaNubeMy(consulta);
        }

        /// <summary>
        /// Searches detail lines by product name or provider name substring, with optional paging.
        /// The provider is joined through cxpd_idproveedor, which is stored on the detail row
        /// itself, not on the purchase header. An empty Letra matches every line with non-null
        /// names.
        /// </summary>
        public DataTable BuscaDetalleCompras(string Letra, bool limite, int inicio, int tamanio)
        {
            string consulta = "SELECT ";
            consulta += "cxpd_fecha, ";
            consulta += "cxpd_cantidad, ";
            consulta += "cxpd_umventa, ";
            consulta += "cxpd_codigo, ";
            consulta += "cxpd_codigoalterno, ";
            consulta += "cxpd_nombre, ";
            consulta += "cxpd_costo, ";
            consulta += "prov_nombre ";
            consulta += "FROM comprasdetalle ";
            consulta += "INNER JOIN proveedores ";
            consulta += "ON cxpd_idproveedor = prov_id ";
            consulta += "WHERE ";
            consulta += " (cxpd_nombre LIKE '%" + Escapar(Letra) + "%' ";
            consulta += " OR prov_nombre LIKE '%" + Escapar(Letra) + "%') ";
            // Providers are sorted A to Z, and within each provider the newest lines come first.
            consulta += " ORDER BY prov_nombre ASC, cxpd_fecha DESC ";

            if (limite) { consulta += " LIMIT " + inicio.ToString() + "," + tamanio.ToString(); }

            return ClassC.LeerTablaNubeMy(consulta);
        }

        /// <summary>
        /// Records a cancellation on one detail line. The cancelled amount is added to the stored
        /// one: 2 already cancelled plus a CantidadCancelada of 3 gives 5. Calling this twice with
        /// the same amount therefore counts it twice. The reason and observations are overwritten,
        /// not appended.
        /// </summary>
        public bool UpdateDetalle(long IdDetalle, decimal CantidadCancelada, string Motivo, string Observaciones)
        {
            string consulta = "UPDATE comprasdetalle SET " +
                              "cxpd_cancelados = cxpd_cancelados + @cxpd_cancelados, " +
                              "cxpd_motivo = @cxpd_motivo, " +
                              "cxpd_observaciones = @cxpd_observaciones " +
                              "WHERE cxpd_id = @cxpd_id";

            MySqlCommand cmd = new MySqlCommand(consulta);
            cmd.Parameters.AddWithValue("@cxpd_id", IdDetalle);
            cmd.Parameters.AddWithValue("@cxpd_cancelados", CantidadCancelada);
            cmd.Parameters.AddWithValue("@cxpd_motivo", Motivo);
            cmd.Parameters.AddWithValue("@cxpd_observaciones", Observaciones);

            return ClassC.EjecutarComandoNubeMy(cmd);
        }

        /// <summary>
        /// Returns every lot row recorded for one purchase.
        /// </summary>
        public DataTable LeerDetCompraLotes(int idcompra)
        {
            string consulta = "SELECT * ";
            consulta += "FROM comprasdetlotes ";
            consulta += "WHERE cxpdl_idcompra = " + idcompra.ToString();

            return ClassC.LeerTablaNubeMy(consulta);
        }

        /// <summary>
        /// Returns one purchase's lot quantities per warehouse with the warehouse name, sorted by
        /// that name.
        /// </summary>
        public DataTable LeerDetCompraLoteAlma(int idcompra)
        {
            string consulta = "SELECT ";
            consulta += "cxpda_idcompra, ";
            consulta += "cxpda_idtemp, ";
            consulta += "cxpda_idarticulo, ";
            consulta += "cxpda_idalmacen, ";
            consulta += "cxpda_lote, ";
            consulta += "cxpda_loteidv, ";
            consulta += "cxpda_existencia, ";
            consulta += "alm_nombre ";
            consulta += "FROM comprasdetlotesalmacenes ";
            consulta += " INNER JOIN almacenes ";
            consulta += " ON cxpda_idalmacen = alm_id ";
            // Only warehouses with alm_status 1 are kept; lot rows in other warehouses are left
            // out.
            consulta += " WHERE alm_status = 1 ";
            consulta += " AND cxpda_idcompra = " + idcompra.ToString();
            consulta += " ORDER BY alm_nombre ASC;";

            return ClassC.LeerTablaNubeMy(consulta);
        }

        /// <summary>
        /// Returns every VAT and tax row recorded for one purchase's lines.
        /// </summary>
        public DataTable LeerDetCompraImpuestos(int idcompra)
        {
            string consulta = "SELECT * ";
            consulta += "FROM comprasdetivasimpuestos ";
            consulta += "WHERE cxpdi_idcompra = " + idcompra.ToString();

            return ClassC.LeerTablaNubeMy(consulta);
        }

        /// <summary>
        /// Returns every price row recorded for all lines of one purchase.
        /// </summary>
        public DataTable LeerDetCompraPrecios(int idcompra)
        {
            string consulta = "SELECT * ";
            consulta += "FROM comprasdetprecios ";
            consulta += "WHERE cxpdp_idcompra = " + idcompra.ToString();

            return ClassC.LeerTablaNubeMy(consulta);
        }

        /// <summary>
        /// Narrows the prices to one line of the purchase, identified by its idtemp.
        /// </summary>
        public DataTable LeerDetCompraPrecios(int idcompra, int idtemp)
        {
            string consulta = "SELECT * ";
            consulta += " FROM comprasdetprecios ";
            consulta += " WHERE cxpdp_idcompra = " + idcompra.ToString();
            consulta += " AND cxpdp_idtemp = " + idtemp.ToString();

            return ClassC.LeerTablaNubeMy(consulta);
        }

        /// <summary>
        /// Inserts one movement, either a charge or a payment, into a purchase's history. The
        /// caller supplies IdTemp, which LeerSigIdTempCompraHistorial can compute, and the
        /// resulting Saldo. Nothing here changes the compras header; UpdateAbonosSaldoCompra does
        /// that as a separate call, so both are needed to keep the history and the header in step.
        /// TipoCambio is passed as text.
        /// </summary>
        public bool InsertCompraHistorial(int IdCompra, int IdTemp, DateTime Fecha, string Referencia,
            decimal Cargo, decimal Abono, decimal Saldo, int IdFormaPago, string Comentarios, int IdMoneda, string TipoCambio, int IdUsuario)
        {
            string consulta = "INSERT comprashistorial " +
                              "(cxph_idcompra, " +
                              "cxph_idtemp, " +
                              "cxph_fecha, " +
                              "cxph_referencia, " +
                              "cxph_cargo, " +
                              "cxph_abono, " +
                              "cxph_saldo, " +
                              "cxph_idformapago, " +
                              "cxph_comentarios, " +
                              "cxph_idmoneda, " +
                              "cxph_tipocambio, " +
                              "cxph_idusuario) " +
                              "VALUES " +
                              "(@cxph_idcompra, " +
                              "@cxph_idtemp, " +
                              "@cxph_fecha, " +
                              "@cxph_referencia, " +
                              "@cxph_cargo, " +
                              "@cxph_abono, " +
                              "@cxph_saldo, " +
                              "@cxph_idformapago, " +
                              "@cxph_comentarios, " +
                              "@cxph_idmoneda, " +
                              "@cxph_tipocambio, " +
                              "@cxph_idusuario)";

            MySqlCommand cmd = new MySqlCommand(consulta);
            cmd.Parameters.AddWithValue("@cxph_idcompra", IdCompra);
            cmd.Parameters.AddWithValue("@cxph_idtemp", IdTemp);
            cmd.Parameters.AddWithValue("@cxph_fecha", Fecha);
            cmd.Parameters.AddWithValue("@cxph_referencia", Referencia);
            cmd.Parameters.AddWithValue("@cxph_cargo", Cargo);
            cmd.Parameters.AddWithValue("@cxph_abono", Abono);
            cmd.Parameters.AddWithValue("@cxph_saldo", Saldo);
            cmd.Parameters.AddWithValue("@cxph_idformapago", IdFormaPago);
            cmd.Parameters.AddWithValue("@cxph_comentarios", Comentarios);
            cmd.Parameters.AddWithValue("@cxph_idmoneda", IdMoneda);
            cmd.Parameters.AddWithValue("@cxph_tipocambio", TipoCambio);
            cmd.Parameters.AddWithValue("@cxph_idusuario", IdUsuario);

            return ClassC.EjecutarComandoNubeMy(cmd);
        }

        /// <summary>
        /// Applies a payment to a purchase header in one statement, leaving cxp_abonos plus
        /// cxp_saldo unchanged. With abonos 100, saldo 400 and Cantidad 150, the row becomes 250
        /// and 250. A negative Cantidad moves the amount back.
        /// </summary>
        public bool UpdateAbonosSaldoCompra(int IdCompra, decimal Cantidad)
        {
            string consulta = "UPDATE compras SET " +
                              "cxp_abonos = cxp_abonos + @cantidad, " +
                              "cxp_saldo = cxp_saldo - @cantidad " +
                              "WHERE cxp_id = @cxp_id";

            MySqlCommand cmd = new MySqlCommand(consulta);
            cmd.Parameters.AddWithValue("@cxp_id", IdCompra);
            cmd.Parameters.AddWithValue("@cantidad", Cantidad);

            return ClassC.EjecutarComandoNubeMy(cmd);
        }

        /// <summary>
        /// Removes every history row of one purchase. cxp_abonos and cxp_saldo on the header are
        /// not touched.
        /// </summary>
        public bool DeleteCompraHistorial(int IdCompra)
        {
            string consulta = "DELETE FROM comprashistorial " +
                              "WHERE cxph_idcompra = @cxph_idcompra";

            MySqlCommand cmd = new MySqlCommand(consulta);
            cmd.Parameters.AddWithValue("@cxph_idcompra", IdCompra);

            return ClassC.EjecutarComandoNubeMy(cmd);
        }

        /// <summary>
        /// Returns one purchase's history with the payment-form description, currency and employee
        /// name. INNER joins drop any history row whose form, currency or user is missing. No ORDER
        /// BY is given.
        /// </summary>
        public DataTable LeerCompraHistorial(int IdCompra)
        {
            string consulta = "SELECT ";
            consulta += "cxph_idcompra, ";
            consulta += "cxph_idtemp, ";
            consulta += "cxph_fecha, ";
            consulta += "cxph_referencia, ";
            consulta += "cxph_cargo, ";
            consulta += "cxph_abono, ";
            consulta += "cxph_saldo, ";
            consulta += "cxph_idformapago, ";
            consulta += "cxph_comentarios, ";
            consulta += "cxph_idmoneda, ";
            consulta += "cxph_tipocambio, ";
            consulta += "cxph_idusuario, ";
            consulta += "cat_descripcioninterna, ";
            consulta += "mon_descripcion, ";
            consulta += "empl_nombre ";
            consulta += "FROM comprashistorial ";
            consulta += "INNER JOIN cat33formadepago ";
            consulta += "ON cxph_idformapago = cat_id ";
            consulta += "INNER JOIN monedas ";
            consulta += "ON cxph_idmoneda = mon_id ";
            consulta += "INNER JOIN empleados ";
            consulta += "ON cxph_idusuario = empl_id ";
            consulta += "WHERE cxph_idcompra = " + IdCompra.ToString();

            return ClassC.LeerTablaNubeMy(consulta);
        }

        /// <summary>
        /// Computes the next per-purchase history number in C# as MAX + 1; existing idtemps 1, 2
        /// and 3 give 4. The query has no IFNULL, so the result for a purchase with no history
        /// depends on what LeerIntNubeMy returns for NULL.
        /// </summary>
        public int LeerSigIdTempCompraHistorial(int IdCompra)
        {
            string consulta = "SELECT MAX(cxph_idtemp) AS cxph_idtemp ";
            consulta += "FROM comprashistorial ";
            consulta += "WHERE cxph_idcompra = " + IdCompra.ToString();
            return ClassC.LeerIntNubeMy(consulta) + 1;
        }

        /// <summary>
        /// SQL-side version of the method above. It returns a SET statement and uses IFNULL, so a
        /// purchase with no history gets 1. Because idcompra is text inserted as is, it can be a
        /// literal id or a variable set earlier in the same script, such as the one built by
        /// SiguienteCompraStr.
        /// </summary>
        public string LeerSigIdTempCompraHistorialStr(string idcompra, string variable)
        {
            string consulta = "SET " + variable + " = " +
                              "(" +
                              "SELECT " +
                              "IFNULL(MAX(cxph_idtemp),0) + 1 AS cxph_idtemp " +
                              "FROM comprashistorial " +
                              "WHERE cxph_idcompra = " + idcompra + ");" + Environment.NewLine;
            return consulta;
        }

        /// <summary>
        /// Inserts a return header that copies the provider's document series, folio, date and
        /// name, together with the return's own date and totals.
        /// </summary>
        public bool InsertCompraDevolucion(int IdCompra, string DocumentoSerie, string DocumentoFolio, DateTime FechaDocumento,
            int IdProveedor, string NombreProveedor, DateTime FechaDevolucion, decimal SubTotal, decimal Iva, decimal Total)
        {
            string consulta = "INSERT comprasdevoluciones " +
                              "(cxp_idcompra, " +
                              "cxp_documentoprovserie, " +
                              "cxp_documentoprovfolio, " +
                              "cxp_fechadocumento, " +
                              "cxp_idproveedor, " +
                              "cxp_nombreproveedor, " +
                              "cxp_fechadevolucion, " +
                              "cxp_subtotal, " +
                              "cxp_iva, " +
                              "cxp_total) " +
                              "VALUES " +
                              "(@cxp_idcompra, " +
                              "@cxp_documentoprovserie, " +
                              "@cxp_documentoprovfolio, " +
                              "@cxp_fechadocumento, " +
                              "@cxp_idproveedor, " +
                              "@cxp_nombreproveedor, " +
                              "@cxp_fechadevolucion, " +
                              "@cxp_subtotal, " +
                              "@cxp_iva, " +
                              "@cxp_total)";

            MySqlCommand cmd = new MySqlCommand(consulta);
            cmd.Parameters.AddWithValue("@cxp_idcompra", IdCompra);
            cmd.Parameters.AddWithValue("@cxp_documentoprovserie", DocumentoSerie);
            cmd.Parameters.AddWithValue("@cxp_documentoprovfolio", DocumentoFolio);
            cmd.Parameters.AddWithValue("@cxp_fechadocumento", FechaDocumento);
            cmd.Parameters.AddWithValue("@cxp_idproveedor", IdProveedor);
            cmd.Parameters.AddWithValue("@cxp_nombreproveedor", NombreProveedor);
            cmd.Parameters.AddWithValue("@cxp_fechadevolucion", FechaDevolucion);
            cmd.Parameters.AddWithValue("@cxp_subtotal", SubTotal);
            cmd.Parameters.AddWithValue("@cxp_iva", Iva);
            cmd.Parameters.AddWithValue("@cxp_total", Total);

            return ClassC.EjecutarComandoNubeMy(cmd);
        }

        /// <summary>
        /// Returns the highest id in comprasdevoluciones.
        /// </summary>
        public int UltimaCompraDevolucionIngresada()
        {
            string consulta = "SELECT MAX(cxp_id) AS cxp_id ";
            consulta += "FROM comprasdevoluciones";
            return ClassC.LeerIntNubeMy(consulta);
        }

        /// <summary>
        /// Returns every return recorded against one purchase.
        /// </summary>
        public DataTable LeerDevolucionesDeCompra(int IdCompra)
        {
            string consulta = "SELECT * ";
            consulta += "FROM comprasdevoluciones ";
            consulta += "WHERE cxp_idcompra = " + IdCompra.ToString();

            return ClassC.LeerTablaNubeMy(consulta);
        }

        /// <summary>
        /// Returns one return header by its own id.
        /// </summary>
        public DataTable LeerCompraDevolucion(int IdDevolucion)
        {
            string consulta = "SELECT * ";
            consulta += "FROM comprasdevoluciones ";
            consulta += "WHERE cxp_id = " + IdDevolucion.ToString();

            return ClassC.LeerTablaNubeMy(consulta);
        }

        /// <summary>
        /// Returns returns from the current year, filtered by month and provider, newest first.
        /// </summary>
        public DataTable LeerCompraDevolucion(int Mes, int IdProveedor)
        {
            string consulta = "SELECT * ";
            consulta += "FROM comprasdevoluciones ";
            // The year comes from DateTime.Now on this machine. A Mes or IdProveedor of 0 or less
            // removes that filter.
            consulta += "WHERE YEAR(cxp_fechadevolucion) = " + DateTime.Now.Year.ToString();

            if (Mes > 0) { consulta += " AND MONTH(cxp_fechadevolucion) = " + Mes.ToString(); }
            if (IdProveedor > 0) { consulta += " AND cxp_idproveedor = " + IdProveedor.ToString(); }
            consulta += " ORDER BY cxp_fechadevolucion DESC";

            return ClassC.LeerTablaNubeMy(consulta);
        }

        /// <summary>
        /// Returns returns dated from FechaInicio through FechaFin inclusive, compared by day,
        /// newest first. An IdProveedor of 0 or less means all providers.
        /// </summary>
        public DataTable LeerCompraDevolucion(int IdProveedor, DateTime FechaInicio, DateTime FechaFin)
        {
            string consulta = "SELECT * ";
            consulta += "FROM comprasdevoluciones ";
            consulta += "WHERE DATE(cxp_fechadevolucion) >= '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
            consulta += " AND DATE(cxp_fechadevolucion) <= '" + FechaFin.ToString("yyyy-MM-dd") + "' ";
            if (IdProveedor > 0) { consulta += " AND cxp_idproveedor = " + IdProveedor.ToString(); }
            consulta += " ORDER BY cxp_fechadevolucion DESC";

            return ClassC.LeerTablaNubeMy(consulta);
        }

        /// <summary>
        /// Inserts one returned line. cxpd_idcxp in this table holds the return's id
        /// (IdDevolucion), not the purchase id, and the quantity is stored from a string.
        /// </summary>
        public bool InsertDetalleCompraDevolucion(int IdDevolucion, int IdArticulo, string Cantidad, string Codigo, string Nombre,
            decimal Precio, decimal Importe, string Motivo, string Observaciones)
        {
            string consulta = "INSERT comprasdetalledevoluciones " +
                              "(cxpd_idcxp, " +
                              "cxpd_idproducto, " +
                              "cxpd_cantidad, " +
                              "cxpd_codigo, " +
                              "cxpd_nombre, " +
                              "cxpd_precio, " +
                              "cxpd_importe, " +
                              "cxpd_motivo, " +
                              "cxpd_observaciones) " +
                              "VALUES " +
                              "(@cxpd_idcxp, " +
                              "@cxpd_idproducto, " +
                              "@cxpd_cantidad, " +
                              "@cxpd_codigo, " +
                              "@cxpd_nombre, " +
                              "@cxpd_precio, " +
                              "@cxpd_importe, " +
                              "@cxpd_motivo, " +
                              "@cxpd_observaciones)";

            MySqlCommand cmd = new MySqlCommand(consulta);
            cmd.Parameters.AddWithValue("@cxpd_idcxp", IdDevolucion);
            cmd.Parameters.AddWithValue("@cxpd_idproducto", IdArticulo);
            cmd.Parameters.AddWithValue("@cxpd_cantidad", Cantidad);
            cmd.Parameters.AddWithValue("@cxpd_codigo", Codigo);
            cmd.Parameters.AddWithValue("@cxpd_nombre", Nombre);
            cmd.Parameters.AddWithValue("@cxpd_precio", Precio);
            cmd.Parameters.AddWithValue("@cxpd_importe", Importe);
            cmd.Parameters.AddWithValue("@cxpd_motivo", Motivo);
            cmd.Parameters.AddWithValue("@cxpd_observaciones", Observaciones);

            return ClassC.EjecutarComandoNubeMy(cmd);
        }

        /// <summary>
        /// Returns the lines of one return, matched on the return id held in cxpd_idcxp.
        /// </summary>
        public DataTable LeerDetalleCompraDevolucion(int IdDevolucion)
        {
            string consulta = "SELECT * ";
            consulta += "FROM comprasdetalledevoluciones ";
            consulta += "WHERE cxpd_idcxp = " + IdDevolucion.ToString();

            return ClassC.LeerTablaNubeMy(consulta);
        }

        /// <summary>
        /// Returns only the ids of one provider's purchases in an inclusive date range, oldest
        /// first, for a report that loads each purchase afterwards.
        /// </summary>
        public DataTable LeerIdsCompraReporte(int IdProveedor, DateTime FechaInicio, DateTime FechaFin, string Filtro, int Saldo)
        {
            string consulta = "SELECT ";
            consulta += "cxp_id ";
            consulta += "FROM compras ";
            consulta += "WHERE DATE(cxp_fecha) >= '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
            consulta += " AND DATE(cxp_fecha) <= '" + FechaFin.ToString("yyyy-MM-dd") + "' ";
            consulta += " AND cxp_idproveedor = " + IdProveedor.ToString();

            // "acredito" keeps credit purchases and, when Saldo is 1, only those with a balance
            // left. "decontado" keeps cash purchases and ignores Saldo. Any other Filtro keeps
            // both kinds.
            switch (Filtro)
            {
                case "acredito":
                    consulta += " AND cxp_credito = 1 ";
                    if (Saldo == 1) { consulta += " AND cxp_saldo > 0 "; }
                    break;
                case "decontado":
                    consulta += " AND cxp_credito = 0 ";
                    break;
            }

            consulta += " ORDER BY cxp_fecha ASC ";

            return ClassC.LeerTablaNubeMy(consulta);
        }

        /// <summary>
        /// Sums detail-line amounts for one idcla2 on a single calendar day given by anio, mes and
        /// dia.
        /// </summary>
        public decimal LeerRepComVenVenta(int idcla2, int anio, int mes, int dia)
        {
            string consulta = "SELECT ";
            // Each amount is cast to DECIMAL(12,2), so it is rounded to two places before adding:
            // two lines of 1.004 give 2.00. IFNULL makes a day with no lines return 0.
            consulta += "IFNULL(SUM(CAST(cxpd_importe AS DECIMAL(12, 2))), 0) AS cxpd_importe ";
            consulta += "FROM comprasdetalle ";
            consulta += "WHERE cxpd_idcla2 = " + idcla2.ToString();
            consulta += " AND YEAR(cxpd_fecha) = " + anio.ToString();
            consulta += " AND MONTH(cxpd_fecha) = " + mes.ToString();
            consulta += " AND DAY(cxpd_fecha) = " + dia.ToString();

            return ClassC.LeerDecimalNubeMy(consulta);
        }
    }
}
