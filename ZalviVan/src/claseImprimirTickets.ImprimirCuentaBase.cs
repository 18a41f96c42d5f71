/*
 * Builds the printable text of a bill for one account and returns it as a single string. It loads
 * the account, its area, waiter, detail rows and both configured currencies, and formats amounts
 * into right-aligned fixed-width columns. The layout is a header block, optional client and
 * address lines, one or more lines per detail row, then a totals block that the caller's padleft
 * width right-aligns. As side effects it replaces the shared fields ClassO, ClassImpreLoc and
 * ClassAmbVenLoc, so later calls on this object see the branch settings loaded here.
 */
namespace ZalviVan
{
    using System;
    using System.Collections.Generic;

    public partial class claseImprimirTickets
    {
        public string ImprimirCuentaBase(long idcuenta, int substring, int padleft)
        {
            claseRestCuentas ClassCta = new claseRestCuentas(idcuenta);
            claseAreasSucursalaLocal ClassArea = new claseAreasSucursalaLocal(ClassCta.IdAreaRest);
            claseEmpleadosLocal ClassMesero = new claseEmpleadosLocal(ClassCta.IdMesero);
            // Left as a default instance when ImprimirCliente is false, so the address test
            // further down reads the default instance's IdCliente.
            claseClientesaLocal ClassCli = new claseClientesaLocal();
            claseClientesDireccionesLocal ClassDir = new claseClientesDireccionesLocal();
            // Assigned to fields rather than locals, so ClassO and ClassAmbVenLoc keep this call's
            // values after it returns.
            ClassO = new claseMireDor(1);
            ClassImpreLoc = new claseSucursalesImpresorasLocal(ClassO.IdSucursal);
            ClassAmbVenLoc = new claseAmbVenLocal(ClassO.IdSucursal);
            claseMonedasLocal ClassM1 = new claseMonedasLocal();
            claseMonedasLocal ClassM2 = new claseMonedasLocal();
            // Default instances are created only to look up the first and second currency ids,
            // then replaced by instances loaded with those ids.
            ClassM1 = new claseMonedasLocal(ClassM1.LeerMonedaUnoId());
            ClassM2 = new claseMonedasLocal(ClassM2.LeerMonedaDosId());
            System.Data.DataTable Tabla = ClassCta.LeerCuentaDetalleParaCuenta(idcuenta);
            string crlf = Environment.NewLine;
            DateTime Fecha = ClassCta.FechaInicio;
            string cuenta = ClassCta.Folio.ToString();
            string area = ClassArea.Nombre;
            string mesa = ClassCta.Referencia;
            string mesero = ClassCta.IdMesero.ToString() + ", " + ClassMesero.NombreCorto;
            string personas = ClassCta.Personas.ToString();
            // The format groups thousands and keeps two decimals, so 1234.5 becomes "1,234.50",
            // padded to a 12-character column; separators follow the current culture.
            string subtotal = Convert.ToDecimal(ClassCta.Subtotal).ToString("###,##0.00").PadLeft(12);
            decimal iva = Convert.ToDecimal(ClassCta.Iva);
            decimal impuestos = Convert.ToDecimal(ClassCta.Impuestos);
            string imptos = Convert.ToDecimal(iva + impuestos).ToString("###,##0.00").PadLeft(12);
            string subtotalOriginal = Convert.ToDecimal(ClassCta.Total).ToString("###,##0.00").PadLeft(12);
            decimal cambio = Convert.ToDecimal(ClassCta.TipoCambio);
            // Drops trailing zeros up to four decimals, so a rate of 17.5000 prints as "17.5".
            string txtcambio = cambio.ToString("0.####");
            // Twelve spaces keep the service column as wide as the other amounts when there is no
            // positive service charge.
            string txtserv = "            ";
            if (ClassCta.Servimpodeci > 0) txtserv = ClassCta.Servimpodeci.ToString("###,##0.00").PadLeft(12);
            decimal total = Convert.ToDecimal(ClassCta.Grantotal);
            string txttotal = total.ToString("###,##0.00").PadLeft(12);
            // The second-currency total comes from ConvertirMoneda with that currency's Operacion
            // value and the account's exchange rate.
            decimal totalm2 = ClassAb.ConvertirMoneda(ClassM2.Operacion, total, cambio);
            string txttotalm2 = totalm2.ToString("###,##0.00").PadLeft(12);
            string txt = Class80mm.EncabezadoPieGenericoPendiente(ClassO.IdSucursal, "encabezado") + crlf + crlf;
            txt += "******************************" + crlf;
            txt += "  CUENTA: " + cuenta + crlf;
            txt += "******************************" + crlf;
            txt += "    MESA: " + mesa + crlf;
            txt += "PERSONAS: " + personas + crlf;
            txt += "    AREA: " + area + crlf;
            txt += "  MESERO: " + mesero + crlf;
            txt += "   FECHA: " + Fecha.ToString("g") + crlf;
            if (ClassAmbVenLoc.ImprimirCliente)
            {
                ClassCli = new claseClientesaLocal(ClassCta.IdCliente);
                // Client id 1 is printed on one line; any other client gets a label line followed
                // by the id and name.
                if (ClassCli.IdCliente == 1)
                    txt += " CLIENTE: " + ClassCli.IdCliente.ToString() + " | " + ClassCli.Nombre + crlf;
                else
                {
                    txt += " CLIENTE: " + crlf;
                    txt += ClassCli.IdCliente.ToString() + " | " + ClassCli.Nombre + crlf;
                }
            }
            txt += "==============================" + crlf;
            // The address block needs both a client id above 1 and the ImprimirCteDir setting;
            // only non-empty contact and address fields are listed.
            if (ClassCli.IdCliente > 1 && ClassAmbVenLoc.ImprimirCteDir)
            {
                txt += crlf + "----------DOMICILIO-----------" + crlf;
                List<string> Dom = new List<string>();
                ClassDir = new claseClientesDireccionesLocal(ClassDir.LeerIdFavorita(ClassCli.IdCliente));
                if (ClassCli.Contacto.Length > 0) Dom.Add(ClassCli.Contacto);
                if (ClassCli.Telefono.Length > 0) Dom.Add(ClassCli.Telefono);
                if (ClassCli.Celular.Length > 0) Dom.Add(ClassCli.Celular);
                if (ClassDir.Calle.Length > 0) Dom.Add(ClassDir.Calle);
                if (ClassDir.Numext.Length > 0 | ClassDir.Numint.Length > 0) Dom.Add(ClassDir.Numext + " " + ClassDir.Numint);
                if (ClassDir.Referencia.Length > 0) Dom.Add(ClassDir.Referencia);
                if (ClassDir.Colonia.Length > 0) Dom.Add(ClassDir.Colonia);
                if (ClassDir.Municipio.Length > 0) Dom.Add(ClassDir.Municipio);
                if (ClassDir.Estado.Length > 0) Dom.Add(ClassDir.Estado);
                if (Dom.Count > 0)
                {
                    foreach (string e in Dom) txt += e + crlf;
                    txt += "------------------------------" + crlf;
                }
            }
            foreach (System.Data.DataRow row in Tabla.Rows)
            {
                decimal cantidad = ClassAb.Dec0(row, "cued_cantidad");
                // A quantity of zero or less leaves six blank columns; 2 becomes five spaces then
                // "2".
                string c = cantidad > 0 ? cantidad.ToString().PadLeft(6) : "      ";
                decimal importe = ClassAb.Dec0(row, "cued_importe");
                string i = importe.ToString("###,##0.00").PadLeft(12);
                // Multi-line descriptions are split on carriage returns, so a "\r\n" pair leaves
                // "\n" at the start of the next piece, which Trim removes; ñ and Ñ become plain
                // letters.
                string[] arr = row["cued_descripcion"].ToString().Replace("ñ", "n").Replace("Ñ", "N").Split(new char[] { '\r' }, StringSplitOptions.RemoveEmptyEntries);
                if (arr.Length > 1)
                {
                    foreach (string renglon in arr)
                    {
                        string d = renglon.Trim();
                        // With twenty padding spaces, any non-empty trimmed piece exceeds 20
                        // characters, so the cut below sets extra to its first 20 columns.
                        d += "                    ";
                        string extra = string.Empty;
                        if (d.Contains("...")) extra = "   " + d;
                        if (d.Contains(">>")) extra = "  " + d;
                        if (d.Length > 20) extra = d.Substring(0, 20);
                        // Clearing c here also blanks the quantity for the remaining pieces of the
                        // same row; each piece repeats the row's amount.
                        if (d.Contains("CON +")) c = "      ";
                        txt += c + " " + extra + " " + i + crlf;
                    }
                }
                else
                {
                    string d = row["cued_descripcion"].ToString().Replace("ñ", "n").Replace("Ñ", "N");
                    d += "                    ";
                    // A single-line description is padded and then cut to substring columns; with
                    // 17, "TACOS" prints as "TACOS" plus twelve spaces.
                    if (d.Length > substring) d = d.Substring(0, substring);
                    if (d.Contains("CON +")) c = "      ";
                    txt += c + " " + d + " " + i + crlf;
                }
            }
            txt += "------------------------------".PadLeft(padleft) + crlf;
            // The DesglosarTotales setting adds a subtotal-and-tax pair before the lines that
            // always print.
            if (ClassAmbVenLoc.DesglosarTotales)
            {
                txt += ("SUBTOTAL $" + subtotal).PadLeft(padleft) + crlf;
                txt += ("IMPUESTO $" + imptos).PadLeft(padleft) + crlf;
            }
            // This second SUBTOTAL line shows the account's Total, not its Subtotal.
            txt += ("SUBTOTAL $" + subtotalOriginal).PadLeft(padleft) + crlf;
            txt += ("SERVICIO $" + txtserv).PadLeft(padleft) + crlf;
            txt += "------------------------------".PadLeft(padleft) + crlf;
            txt += ("TOTAL " + ClassM1.Simbolo + " " + txttotal).PadLeft(padleft) + crlf;
            // The second-currency total and exchange-rate line are skipped when the branch uses
            // only the first currency.
            if (!ClassO.SoloM1)
            {
                txt += ("TOTAL " + ClassM2.Simbolo + " " + txttotalm2).PadLeft(padleft) + crlf + crlf;
                txt += "TIPO DE CAMBIO: $" + txtcambio + "x1 " + ClassM2.Simbolo + crlf + crlf;
            }
            txt += Class80mm.EncabezadoPieGenericoPendiente(ClassO.IdSucursal, "pie") + crlf;
            // Four trailing blank lines follow the footer text.
            txt += crlf + crlf + crlf + crlf;
            return txt;
        }
    }
}
