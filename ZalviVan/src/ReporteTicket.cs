/*
 * Builds a letter-size sales ticket report with Telerik Reporting from three DataTables: one
 * ticket header row, its line items and its tax rows. The second constructor first runs
 * InitializeComponent, because that creates every box it later writes to. It then loads branch,
 * terminal, address and currency data to fill the header. It picks one of three total layouts from
 * coniva and desglosar, and copies the line items into a string-only table that objectDataSource1
 * hands to table1. Last, it appends a credit or layaway block to the comments and shows or hides
 * the comment and promissory-note sections. The page header is bound to be visible only on page 1,
 * and the footer prints the page number and page count.
 */
using System;

namespace ZalviVan
{
    /// <summary>
    /// Summary description for ReporteTicket.
    /// </summary>
    public class ReporteTicket : Telerik.Reporting.Report
    {
        /// <summary>
        /// Parameterless constructor kept so the report designer can open the layout without data.
        /// </summary>
        public ReporteTicket()
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();
        }

        #region Constructor Ticket
        /// <summary>
        /// Fills the report from one ticket header row (dtTicket), its line items (dtDetalle) and
        /// its tax rows (dtIvasImpuestos); only the first row of dtTicket is read, so it must have
        /// at least one.
        /// </summary>
        public ReporteTicket(int idsucursal, int idterminal, int idticket, bool coniva,
            bool desglosar, string tipodocumento, string pagare, bool nube, System.Data.DataTable dtTicket,
            System.Data.DataTable dtDetalle, System.Data.DataTable dtIvasImpuestos)
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();

            // Helper objects are created up front and shared by the regions below. local supplies
            // the branch id compared in the APARTADO case. pCobrar and xCobrar supply per-customer
            // balances. converter builds the amount in words and checks that the layaway lookup
            // returned rows.
            claseMireDor local = new claseMireDor(1);
            claseTicketsa operacion = new claseTicketsa();
            clasePorCobrarc pCobrar = new clasePorCobrarc();
            clasePorCobrarApartado xCobrar = new clasePorCobrarApartado();
            claseAmbVenLocal local1 = new claseAmbVenLocal(1);
            // cotizaciones and sucursal are built for the ticket's branch id and terminal for the
            // terminal id. Of cotizaciones, only LeyendaSinIva is read, in the no-IVA layout.
            claseAmbCotLocal cotizaciones = new claseAmbCotLocal(idsucursal);
            claseSucursalesaLocal sucursal = new claseSucursalesaLocal(idsucursal);
            claseSucursalesTerminalesLocal terminal = new claseSucursalesTerminalesLocal(idterminal);
            claseClientesDireccionesLocal domCliente = new claseClientesDireccionesLocal();
            claseMonedasLocal monedauno = new claseMonedasLocal();
            claseMonedasLocal monedados = new claseMonedasLocal();
            claseTicketsaLocal ticket = new claseTicketsaLocal();
            claseAssortedBase converter = new claseAssortedBase();

            // salto separates every line of the comments text assembled below.
            String salto = Environment.NewLine;

            #region Datos de Cabecera
            // Every header value comes from row 0. Convert.ToInt32, ToDecimal and ToDateTime throw
            // on DBNull in these columns, while ToString turns DBNull into an empty string.
            int cliente = Convert.ToInt32(dtTicket.Rows[0]["tic_idcliente"]);
            String nombrecliente = dtTicket.Rows[0]["tic_cliente"].ToString();
            String tipoticket = dtTicket.Rows[0]["tic_tipoticket"].ToString();
            String empleado = dtTicket.Rows[0]["tic_usuario"].ToString();
            String vendedor = dtTicket.Rows[0]["tic_vendedor"].ToString();
            String comentarios = dtTicket.Rows[0]["tic_comentarios"].ToString();

            // The address id selects the claseClientesDireccionesLocal instance loaded further
            // down.
            int iddireccion = Convert.ToInt32(dtTicket.Rows[0]["tic_iddireccion"]);

            // fecha fills the "FECHA CAPTURA" box and fechaventa fills the "FECHA VENTA" box of
            // the page header.
            DateTime fecha = Convert.ToDateTime(dtTicket.Rows[0]["tic_fecha"]);
            DateTime fechaventa = Convert.ToDateTime(dtTicket.Rows[0]["tic_fechaventa"]);

            // Which of subtotal and total is printed, and which one is spelled out, depends on the
            // coniva and desglosar layout chosen below.
            decimal subtotal = Convert.ToDecimal(dtTicket.Rows[0]["tic_subtotal"]);
            int monedaid = Convert.ToInt32(dtTicket.Rows[0]["tic_idmoneda"]);
            decimal total = Convert.ToDecimal(dtTicket.Rows[0]["tic_total"]);

            // For example 1234.5 prints as "$ 1,234.50"; the "0.00" part keeps two decimals and a
            // leading zero for amounts below one.
            string sSubtotal = subtotal.ToString("$ ###,##0.00");
            // sTotal is printed as the total in both IVA layouts, and also as the subtotal when
            // tax is not broken out.
            string sTotal = total.ToString("$ ###,##0.00");
            // This is the unformatted total, unlike sTotal, and is what the amount in words is
            // built from. The no-IVA branch below replaces it with the subtotal.
            string sTotalDecimal = total.ToString();

            // Both values are needed only for the CREDITO block, through saldoglobal and the
            // padded lines.
            decimal saldoanterior = Convert.ToDecimal(dtTicket.Rows[0]["tic_saldoanterior"]);
            decimal cargo = Convert.ToDecimal(dtTicket.Rows[0]["tic_cargo"]);
            // Balance after this sale is the previous balance plus this charge, e.g. 500.00 +
            // 120.00 = 620.00; it is printed only in the CREDITO block.
            decimal saldoglobal = saldoanterior + cargo;

            // Folio as terminal number, terminal letter, a space, then ticket id, e.g. 3, "A", 120
            // gives "3A 120". It appears only in the APARTADO block; the header shows the bare id.
            String folio = terminal.Numero.ToString() + terminal.Letra + " " + idticket.ToString();
            // Both currencies are reloaded by id so Descripcion, Simbolo and IdMoneda are filled
            // before they feed the amount in words and the per-currency balances.
            monedauno = new claseMonedasLocal(monedauno.LeerMonedaUnoId());
            // Each currency is read through an id obtained from a freshly built instance, so
            // monedauno and monedados are the two configured currencies, not ones taken from the
            // ticket's tic_idmoneda.
            monedados = new claseMonedasLocal(monedados.LeerMonedaDosId());
            // The amount in words is spelled with the first currency's description and symbol,
            // whatever currency the ticket uses.
            String numeroletra = converter.NumeroALetras(sTotalDecimal, monedauno.Descripcion, monedauno.Simbolo);

            // A failure loading the branch logo is swallowed so the ticket still prints without
            // it.
            try
            {
                pictureBox1.Value = sucursal.Logotipo;
            }
            catch (Exception)
            {
            }

            // Company name, legal name, RFC, phones and e-mail fill the five text boxes beside the
            // logo. The e-mail box gets the "email: " prefix even when the e-mail is empty.
            txtNombreEmpresa.Value = sucursal.NombreComercial;
            txtRazonSocial.Value = sucursal.RazonSocial;
            txtRFCEmpresa.Value = sucursal.RFC;
            txtTelefono.Value = sucursal.Telefonos;
            txtEmail.Value = "email: " + sucursal.Email;

            htmlTipoDocumento.Value = tipodocumento;
            htmlFolio.Value = idticket.ToString();
            // The month name follows the current culture and is uppercased.
            htmlFecha.Value = fecha.ToString("dd MMMM yyyy").ToUpper();
            htmlFechaVenta.Value = fechaventa.ToString("dd MMMM yyyy").ToUpper();

            // The empty instance built earlier is replaced by the ticket's address. Its Numext,
            // Numint, Colonia, CP, Municipio, Estado and Pais are read through Length, so none of
            // them may be null.
            domCliente = new claseClientesDireccionesLocal(iddireccion);
            // Two line breaks leave a blank line between the customer name and the address.
            String datosCliente = nombrecliente + Environment.NewLine + Environment.NewLine;

            // For example, street "Juarez", Numext "12" and an empty Numint give "Juarez 12".
            String calle = domCliente.Calle;
            // Address parts are appended only when non-empty, so no doubled spaces appear. A
            // street or colonia/CP line that ends up blank is left out entirely.
            if (domCliente.Numext.Length > 0)
            {
                calle += " " + domCliente.Numext;
            }
            if (domCliente.Numint.Length > 0)
            {
                calle += " " + domCliente.Numint;
            }
            if (calle.Trim().Length > 0)
            {
                datosCliente += calle;
                datosCliente += Environment.NewLine;
            }

            // For example, Colonia "Centro" and CP "44100" give "Centro CP 44100". With only a CP
            // the line is " CP 44100", which is not blank and so is still printed.
            String ColoniaCP = string.Empty;
            if (domCliente.Colonia.Length > 0)
            {
                ColoniaCP += domCliente.Colonia;
            }
            if (domCliente.CP.Length > 0)
            {
                ColoniaCP += " CP " + domCliente.CP;
            }
            if (ColoniaCP.Trim().Length > 0)
            {
                datosCliente += ColoniaCP;
                datosCliente += Environment.NewLine;
            }

            // The last address line gets no trailing newline. If Municipio is empty but Estado is
            // set, the line starts with a space.
            if (domCliente.Municipio.Length > 0)
            {
                datosCliente += domCliente.Municipio;
            }
            if (domCliente.Estado.Length > 0)
            {
                datosCliente += " " + domCliente.Estado;
            }
            if (domCliente.Pais.Length > 0)
            {
                datosCliente += " " + domCliente.Pais;
            }
            txtReceptor.Value = datosCliente;

            // Cashier and seller are copied as read, with no fallback when the columns were
            // DBNull.
            txtEmpleado.Value = empleado;
            txtVendedor.Value = vendedor;

            #endregion

            #region Impuestos/Total
            // Three layouts: with IVA broken out (subtotal, tax lines, total), with IVA included
            // (total shown as both subtotal and total), and without IVA (subtotal shown as both,
            // plus the no-IVA legend).
            if (coniva)
            {
                if (desglosar)
                {
                    htmlSubtotal.Value = sSubtotal;
                    htmlTotal.Value = sTotal;
                    // With one tax row the label and amount are set directly. Otherwise each row
                    // becomes one line in both boxes, so labels and amounts line up row by row.
                    // With zero rows both boxes end up empty.
                    if (dtIvasImpuestos.Rows.Count == 1)
                    {
                        // A single tax row gets its label from tici_impuesto and its amount from
                        // tici_trasladom1, formatted without a currency sign, e.g. 160 becomes
                        // "160.00".
                        txtLabelIVA.Value = dtIvasImpuestos.Rows[0]["tici_impuesto"].ToString();
                        txtIVA.Value = Convert.ToDecimal(dtIvasImpuestos.Rows[0]["tici_trasladom1"]).ToString("###,##0.00");
                    }
                    else
                    {
                        string cadena = string.Empty;
                        foreach (System.Data.DataRow dr in dtIvasImpuestos.Rows)
                        {
                            cadena = cadena + dr["tici_impuesto"].ToString() + System.Environment.NewLine;
                        }
                        // Trim removes the trailing newline left by the loop, so no blank last
                        // line is printed.
                        txtLabelIVA.Value = cadena.Trim();
                        string cadena2 = string.Empty;
                        // The second pass visits rows in the same order as the first, so amount
                        // line i matches label line i. For example, rows (IVA, 160) and (IEPS, 30)
                        // give labels "IVA\nIEPS" and amounts "160.00\n30.00".
                        foreach (System.Data.DataRow dr in dtIvasImpuestos.Rows)
                        {
                            decimal traslado = Convert.ToDecimal(dr["tici_trasladom1"]);
                            cadena2 = cadena2 + traslado.ToString("###,##0.00") + System.Environment.NewLine;
                        }
                        txtIVA.Value = cadena2.Trim();
                    }
                }
                else
                {
                    // Prices already include tax here, so the column header changes from the
                    // designer default "UNITARIO".
                    htmlPrecioLabel.Value = "PRECIO";
                    // Subtotal and total both print the total because prices already include tax.
                    // txtLabelIVA and txtIVA keep their empty designer values.
                    htmlSubtotal.Value = sTotal;
                    htmlTotal.Value = sTotal;
                }
            }
            else
            {
                htmlSubtotal.Value = sSubtotal;
                htmlTotal.Value = sSubtotal;
                // Only this layout fills the legend box, which is otherwise left empty from the
                // designer.
                htmlLeyendaSinIva.Value = cotizaciones.LeyendaSinIva;
                // Without IVA the printed total is the subtotal, so the amount in words is rebuilt
                // from the subtotal to match it.
                sTotalDecimal = subtotal.ToString();
                numeroletra = converter.NumeroALetras(sTotalDecimal, monedauno.Descripcion, monedauno.Simbolo);
            }
            // Both the IVA and no-IVA paths reach this line with numeroletra matching the printed
            // total.
            htmlCantidadLetra.Value = "SON: " + numeroletra;
#endregion

            #region Detalle
            // All columns are strings holding already formatted numbers. The calculated fields on
            // objectDataSource1 map these det_* names to the fields the table cells bind to, so
            // renaming a column here breaks the table.
            System.Data.DataTable dtvalores = new System.Data.DataTable();
                // The six columns match, in order, the six cells of table1: quantity, unit, code,
                // description, price and amount.
                dtvalores.Columns.Add("det_cantidad", typeof(string));
                dtvalores.Columns.Add("det_unidaddemedida", typeof(string));
                dtvalores.Columns.Add("det_codigo", typeof(string));
                dtvalores.Columns.Add("det_descripcion", typeof(string));
                dtvalores.Columns.Add("det_precio", typeof(string));
                dtvalores.Columns.Add("det_importe", typeof(string));

            // One output row is added per detail row in the same order. An empty dtDetalle leaves
            // the table with no rows.
            foreach (System.Data.DataRow d in dtDetalle.Rows)
            {
                decimal cantidad = Convert.ToDecimal(d["det_cantidad"]);
                // Quantities keep up to three decimals without trailing zeros, e.g. 2.500 prints
                // as "2.5" and 3 as "3".
                string us_cantidad = cantidad.ToString("###,##0.###");
                string um = d["det_unidaddemedida"].ToString();
                string codigo = d["det_codigo"].ToString();
                // det_codigoalterno is read as a string, so DBNull becomes an empty string and no
                // alternate code line is added.
                string codigoalterno = d["det_codigoalterno"].ToString();
                string descripcion = d["det_descripcion"].ToString();
                decimal precio = Convert.ToDecimal(d["det_precio"]);
                // "###,##0.00" groups thousands and keeps two decimals with no currency sign, e.g.
                // 1234.5 becomes "1,234.50".
                string us_precio = precio.ToString("###,##0.00");
                decimal importe = Convert.ToDecimal(d["det_importe"]);
                string us_importe = importe.ToString("###,##0.00");


                // Both price pairs are converted for every row, so det_preciounitario and
                // det_importeunitario must hold numbers even in the layout that does not print
                // them.
                decimal Precio2 = Convert.ToDecimal(d["det_preciounitario"]);
                string us_preciounitario = Precio2.ToString("###,##0.00");
                decimal Importe2 = Convert.ToDecimal(d["det_importeunitario"]);
                string us_importeunitario = Importe2.ToString("###,##0.00");

                // When there is an alternate code it is shown on the line above the main code in
                // the same cell.
                string codigoCompleto = codigo;
                // Trim makes a whitespace-only alternate code count as absent.
                if (codigoalterno.Trim().Length > 0)
                {
                    codigoCompleto = codigoalterno + Environment.NewLine + codigo;
                }

                // The broken-out and no-IVA layouts show det_preciounitario/det_importeunitario.
                // The tax-included layout shows det_precio/det_importe. Values must stay in the
                // same order as the Columns.Add calls above.
                if (coniva)
                {
                    if (desglosar)
                    {

                        // The broken-out layout prints the per-unit pair, which sits alongside
                        // separate tax lines.
                        dtvalores.Rows.Add(new Object[] { us_cantidad, um,
                            codigoCompleto, descripcion, us_preciounitario, us_importeunitario });
                    }
                    else
                    {
                        // The tax-included layout prints det_precio and det_importe, matching the
                        // "PRECIO" header set above.
                        dtvalores.Rows.Add(new Object[] { us_cantidad, um,
                            codigoCompleto, descripcion, us_precio, us_importe });
                    }
                }
                else
                {
                    dtvalores.Rows.Add(new Object[] { us_cantidad, um,
                        codigoCompleto, descripcion, us_preciounitario, us_importeunitario });
                }
            }

            // table1 already uses objectDataSource1 as its source, so assigning the table here is
            // what gives the report its detail rows.
            objectDataSource1.DataSource = dtvalores;

            #endregion

            #region Comentarios
            // Two line breaks separate the user's comments from the credit or layaway block
            // appended below. Empty comments get no leading blank lines.
            if (comentarios.Trim().Length > 0)
            {
                // For example "Pagar el viernes" becomes "Pagar el viernes" plus two line breaks,
                // so a blank line precedes the block.
                comentarios = comentarios + salto + salto;
            }

            // Only "CREDITO" and "APARTADO" add a block; any other ticket type prints just the
            // user's comments.
            switch (tipoticket)
            {
                // Prints the previous balance, this ticket's charge and the resulting balance,
                // then the customer's positive balances per currency, the customer id and name,
                // and a signature line.
                case "CREDITO":
                    // Balances are queried per configured currency id for this customer,
                    // independently of tic_saldoanterior and tic_cargo.
                    decimal saldomoneda1 = pCobrar.SaldoPorCobrar(cliente, monedauno.IdMoneda);
                    decimal saldomoneda2 = pCobrar.SaldoPorCobrar(cliente, monedados.IdMoneda);

                    comentarios = comentarios + "*** SALDO CREDITO ANTERIOR ***" + salto;
                    // Each amount is right-aligned to 14 characters, then the whole line to 40.
                    // Because txtComentarios uses a monospaced font, the figures line up in a
                    // column. For example "CARGO " plus 14 characters is 20, padded with 20 spaces
                    // on the left.
                    String lineaAnterior = "ANTERIOR " + saldoanterior.ToString("###,##0.00").PadLeft(14);
                    String lineaCargo = "CARGO " + cargo.ToString("###,##0.00").PadLeft(14);
                    String lineaSaldo = "SALDO " + saldoglobal.ToString("###,##0.00").PadLeft(14);

                    // For example lineaAnterior is "ANTERIOR " (9 characters) plus 14, which is 23
                    // characters, so PadLeft(40) adds 17 spaces. Text already 40 characters or
                    // longer is left unpadded.
                    comentarios = comentarios + lineaAnterior.PadLeft(40) + salto;
                    comentarios = comentarios + lineaCargo.PadLeft(40) + salto;
                    comentarios = comentarios + lineaSaldo.PadLeft(40) + salto + salto;
                    comentarios = comentarios + "*** SALDO CREDITO ACTUAL ***" + salto;
                    // Only currencies with a positive balance are listed; zero or negative
                    // balances are omitted.
                    if (saldomoneda1 > 0)
                    {
                        // A currency description longer than 24 characters makes this line exceed
                        // 40 characters, so it is not padded and its amount falls out of the
                        // column.
                        String lineaMoneda = monedauno.Descripcion + ": " + saldomoneda1.ToString("###,##0.00").PadLeft(14);
                        comentarios = comentarios + lineaMoneda.PadLeft(40) + salto;
                    }
                    if (saldomoneda2 > 0)
                    {
                        String lineaMoneda = monedados.Descripcion + ": " + saldomoneda2.ToString("###,##0.00").PadLeft(14);
                        comentarios = comentarios + lineaMoneda.PadLeft(40) + salto;
                    }
                    comentarios = comentarios + salto;
                    // The customer is printed by numeric id, then by name with a blank line before
                    // the signature line.
                    comentarios = comentarios + "CLIENTE: " + cliente + salto;
                    comentarios = comentarios + nombrecliente + salto + salto;
                    comentarios = comentarios + "FIRMA  : ____________________" + salto;

                    break;
                // Prints folio, purchase date, layaway days, due date and this ticket's pending
                // balance, then customer and signature lines, and the customer's global balances
                // per currency.
                case "APARTADO":
                    // dtxco starts as an empty table, so it is never null when the branch check
                    // skips the lookup.
                    System.Data.DataTable dtxco = new System.Data.DataTable();

                    // Layaway data is looked up only when the ticket's branch is the local branch.
                    // The block is also added only when converter.DatatableWhithRows accepts the
                    // result, because the first row of dtxco is read below.
                    bool ejecutarXCobrar = (idsucursal == local.IdSucursal);
                    if (ejecutarXCobrar)
                    {
                        // The layaway record is looked up by branch, terminal and ticket id.
                        dtxco = xCobrar.LeerPorCobrar(idsucursal, idterminal, idticket);
                        ejecutarXCobrar = converter.DatatableWhithRows(dtxco);
                    }
                    if (ejecutarXCobrar)
                    {
                        // These are the customer's global layaway balances per currency, separate
                        // from xco_saldo, which belongs to this ticket.
                        decimal saldo1 = xCobrar.SaldoPorCobrar(cliente, monedauno.IdMoneda);
                        decimal saldo2 = xCobrar.SaldoPorCobrar(cliente, monedados.IdMoneda);

                        // Both dates use the current culture's short date pattern, unlike the
                        // header's "dd MMMM yyyy".
                        String fecha2 = Convert.ToDateTime(dtxco.Rows[0]["xco_fecha"]).ToShortDateString();
                        int dias = Convert.ToInt32(dtxco.Rows[0]["xco_diasapartado"]);
                        String vence = Convert.ToDateTime(dtxco.Rows[0]["xco_fechavencimiento"]).ToShortDateString();
                        // For example, an xco_saldo of 850 prints as "SALDO  : 850.00".
                        decimal prxcobrar = Convert.ToDecimal(dtxco.Rows[0]["xco_saldo"]);
                        String saldox = prxcobrar.ToString("###,##0.00");

                        comentarios = comentarios + "*** APARTADO ***" + salto + salto;
                        comentarios = comentarios + "FOLIO  : " + folio + salto;
                        comentarios = comentarios + "COMPRA : " + fecha2 + salto;
                        comentarios = comentarios + "DIAS   : " + dias + salto;
                        comentarios = comentarios + "VENCE  : " + vence + salto;
                        comentarios = comentarios + "SALDO  : " + saldox + salto;
                        comentarios = comentarios + "CLIENTE: " + cliente + salto;
                        comentarios = comentarios + nombrecliente + salto + salto;
                        comentarios = comentarios + "FIRMA  : ____________________" + salto + salto;
                        // The "SALDO GLOBAL:" heading is written even when both balances are zero
                        // or negative, in which case no lines follow it.
                        comentarios = comentarios + "SALDO GLOBAL:" + salto;
                        if (saldo1 > 0)
                        {
                            String lineaMoneda = monedauno.Descripcion + ": " + saldo1.ToString("###,##0.00").PadLeft(14);
                            comentarios = comentarios + lineaMoneda.PadLeft(40) + salto;
                        }
                        if (saldo2 > 0)
                        {
                            String lineaMoneda = monedados.Descripcion + ": " + saldo2.ToString("###,##0.00").PadLeft(14);
                            comentarios = comentarios + lineaMoneda.PadLeft(40) + salto;
                        }

                    }

                    // A ticket type matching neither case falls out of the switch, leaving
                    // comentarios as the user's text only.
                    break;
            }

            // The label and box are hidden when the text is empty or only whitespace. The
            // untrimmed text is still assigned.
            txtLabelComentarios.Visible = (comentarios.Trim().Length > 0);
            txtComentarios.Visible = (comentarios.Trim().Length > 0);
            // The text box grows only as far as the report engine allows. Its designer height is 1
            // cm, with the promissory-note section placed below it.
            txtComentarios.Value = comentarios;

            #endregion

            #region Pagaré
            // The promissory note section is shown only when the text passed in is not blank.
            txtLabelPagare.Visible = (pagare.Trim().Length > 0);
            // pagare is trimmed, so it must not be null. A blank one hides both the "PAGARE" label
            // and its box.
            txtPagare.Visible = (pagare.Trim().Length > 0);
            txtPagare.Value = pagare;
            #endregion
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Required method for telerik Reporting designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Telerik.Reporting.PageHeaderSection pageHeaderSection1;
            Telerik.Reporting.TableGroup tableGroup1 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup2 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup3 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup4 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup5 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup6 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup7 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.Drawing.StyleRule styleRule1 = new Telerik.Reporting.Drawing.StyleRule();
            this.htmlTipoDocumento = new Telerik.Reporting.HtmlTextBox();
            this.htmlFolio = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox2 = new Telerik.Reporting.HtmlTextBox();
            this.htmlFecha = new Telerik.Reporting.HtmlTextBox();
            this.pictureBox1 = new Telerik.Reporting.PictureBox();
            this.txtNombreEmpresa = new Telerik.Reporting.TextBox();
            this.txtTelefono = new Telerik.Reporting.TextBox();
            this.txtRFCEmpresa = new Telerik.Reporting.TextBox();
            this.txtRazonSocial = new Telerik.Reporting.TextBox();
            this.txtEmail = new Telerik.Reporting.TextBox();
            this.htmlTextBox12 = new Telerik.Reporting.HtmlTextBox();
            this.htmlFechaVenta = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox5 = new Telerik.Reporting.HtmlTextBox();
            this.txtReceptor = new Telerik.Reporting.TextBox();
            this.htmlTextBox11 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox10 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox9 = new Telerik.Reporting.HtmlTextBox();
            this.htmlPrecioLabel = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox7 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox3 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox4 = new Telerik.Reporting.HtmlTextBox();
            this.txtEmpleado = new Telerik.Reporting.TextBox();
            this.textBox7 = new Telerik.Reporting.TextBox();
            this.htmlTextBox35 = new Telerik.Reporting.HtmlTextBox();
            this.detail = new Telerik.Reporting.DetailSection();
            this.table1 = new Telerik.Reporting.Table();
            this.textBox4 = new Telerik.Reporting.TextBox();
            this.textBox5 = new Telerik.Reporting.TextBox();
            this.textBox1 = new Telerik.Reporting.TextBox();
            this.textBox2 = new Telerik.Reporting.TextBox();
            this.textBox3 = new Telerik.Reporting.TextBox();
            this.textBox6 = new Telerik.Reporting.TextBox();
            this.objectDataSource1 = new Telerik.Reporting.ObjectDataSource();
            this.panel1 = new Telerik.Reporting.Panel();
            this.htmlLeyendaSinIva = new Telerik.Reporting.HtmlTextBox();
            this.htmlSubtotal = new Telerik.Reporting.HtmlTextBox();
            this.htmlTotal = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox21 = new Telerik.Reporting.HtmlTextBox();
            this.htmlCantidadLetra = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox24 = new Telerik.Reporting.HtmlTextBox();
            this.txtIVA = new Telerik.Reporting.TextBox();
            this.txtLabelIVA = new Telerik.Reporting.TextBox();
            this.htmlTextBox6 = new Telerik.Reporting.HtmlTextBox();
            this.txtVendedor = new Telerik.Reporting.TextBox();
            this.txtLabelComentarios = new Telerik.Reporting.TextBox();
            this.txtLabelPagare = new Telerik.Reporting.TextBox();
            this.txtComentarios = new Telerik.Reporting.TextBox();
            this.txtPagare = new Telerik.Reporting.TextBox();
            this.pageFooterSection1 = new Telerik.Reporting.PageFooterSection();
            pageHeaderSection1 = new Telerik.Reporting.PageHeaderSection();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeaderSection1
            // 
            pageHeaderSection1.Bindings.Add(new Telerik.Reporting.Binding("Visible", "= IIF(PageNumber =1, True, False)"));
            pageHeaderSection1.Height = Telerik.Reporting.Drawing.Unit.Cm(3.1D);
            pageHeaderSection1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.htmlTipoDocumento,
            this.htmlFolio,
            this.htmlTextBox2,
            this.htmlFecha,
            this.pictureBox1,
            this.txtNombreEmpresa,
            this.txtTelefono,
            this.txtRFCEmpresa,
            this.txtRazonSocial,
            this.txtEmail,
            this.htmlTextBox12,
            this.htmlFechaVenta});
            pageHeaderSection1.Name = "pageHeaderSection1";
            // 
            // htmlTipoDocumento
            // 
            this.htmlTipoDocumento.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(14.89D), Telerik.Reporting.Drawing.Unit.Cm(0D));
            this.htmlTipoDocumento.Name = "htmlTipoDocumento";
            this.htmlTipoDocumento.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4.6D), Telerik.Reporting.Drawing.Unit.Cm(0.6D));
            this.htmlTipoDocumento.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTipoDocumento.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTipoDocumento.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTipoDocumento.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTipoDocumento.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTipoDocumento.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTipoDocumento.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(1D);
            this.htmlTipoDocumento.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(1D);
            this.htmlTipoDocumento.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(1D);
            this.htmlTipoDocumento.Style.Font.Bold = true;
            this.htmlTipoDocumento.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTipoDocumento.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTipoDocumento.Value = "REMISION";
            // 
            // htmlFolio
            // 
            this.htmlFolio.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(14.89D), Telerik.Reporting.Drawing.Unit.Cm(0.6D));
            this.htmlFolio.Name = "htmlFolio";
            this.htmlFolio.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4.6D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlFolio.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlFolio.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlFolio.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(1D);
            this.htmlFolio.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(1D);
            this.htmlFolio.Style.Color = System.Drawing.Color.Black;
            this.htmlFolio.Style.Font.Bold = true;
            this.htmlFolio.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.htmlFolio.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlFolio.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlFolio.Value = "";
            // 
            // htmlTextBox2
            // 
            this.htmlTextBox2.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(14.89D), Telerik.Reporting.Drawing.Unit.Cm(1.1D));
            this.htmlTextBox2.Name = "htmlTextBox2";
            this.htmlTextBox2.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4.6D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.htmlTextBox2.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTextBox2.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox2.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox2.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox2.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox2.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox2.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(1D);
            this.htmlTextBox2.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(1D);
            this.htmlTextBox2.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox2.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox2.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox2.Value = "FECHA CAPTURA";
            // 
            // htmlFecha
            // 
            this.htmlFecha.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(14.89D), Telerik.Reporting.Drawing.Unit.Cm(1.5D));
            this.htmlFecha.Name = "htmlFecha";
            this.htmlFecha.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4.6D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlFecha.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlFecha.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlFecha.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlFecha.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(1D);
            this.htmlFecha.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(1D);
            this.htmlFecha.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(1D);
            this.htmlFecha.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.htmlFecha.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlFecha.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlFecha.Value = "";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(0D));
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(6D), Telerik.Reporting.Drawing.Unit.Cm(3D));
            this.pictureBox1.Sizing = Telerik.Reporting.Drawing.ImageSizeMode.ScaleProportional;
            this.pictureBox1.Style.BackgroundColor = System.Drawing.Color.Empty;
            // 
            // txtNombreEmpresa
            // 
            this.txtNombreEmpresa.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(6.1D), Telerik.Reporting.Drawing.Unit.Cm(0D));
            this.txtNombreEmpresa.Name = "txtNombreEmpresa";
            this.txtNombreEmpresa.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(8.4D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.txtNombreEmpresa.Style.Font.Bold = true;
            this.txtNombreEmpresa.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.txtNombreEmpresa.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtNombreEmpresa.Value = "";
            // 
            // txtTelefono
            // 
            this.txtTelefono.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(6.1D), Telerik.Reporting.Drawing.Unit.Cm(1.403D));
            this.txtTelefono.Name = "txtTelefono";
            this.txtTelefono.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(8.4D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.txtTelefono.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.txtTelefono.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtTelefono.Value = "";
            // 
            // txtRFCEmpresa
            // 
            this.txtRFCEmpresa.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(6.1D), Telerik.Reporting.Drawing.Unit.Cm(1.003D));
            this.txtRFCEmpresa.Name = "txtRFCEmpresa";
            this.txtRFCEmpresa.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(8.4D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.txtRFCEmpresa.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.txtRFCEmpresa.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtRFCEmpresa.Value = "";
            // 
            // txtRazonSocial
            // 
            this.txtRazonSocial.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(6.1D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.txtRazonSocial.Name = "txtRazonSocial";
            this.txtRazonSocial.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(8.4D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.txtRazonSocial.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.txtRazonSocial.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtRazonSocial.Value = "";
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(6.1D), Telerik.Reporting.Drawing.Unit.Cm(1.803D));
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(8.4D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.txtEmail.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.txtEmail.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtEmail.Value = "";
            // 
            // htmlTextBox12
            // 
            this.htmlTextBox12.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(14.89D), Telerik.Reporting.Drawing.Unit.Cm(2D));
            this.htmlTextBox12.Name = "htmlTextBox12";
            this.htmlTextBox12.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4.6D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.htmlTextBox12.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTextBox12.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox12.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox12.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox12.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox12.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox12.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(1D);
            this.htmlTextBox12.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(1D);
            this.htmlTextBox12.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox12.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox12.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox12.Value = "FECHA VENTA";
            // 
            // htmlFechaVenta
            // 
            this.htmlFechaVenta.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(14.89D), Telerik.Reporting.Drawing.Unit.Cm(2.4D));
            this.htmlFechaVenta.Name = "htmlFechaVenta";
            this.htmlFechaVenta.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4.6D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlFechaVenta.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlFechaVenta.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlFechaVenta.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlFechaVenta.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(1D);
            this.htmlFechaVenta.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(1D);
            this.htmlFechaVenta.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(1D);
            this.htmlFechaVenta.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.htmlFechaVenta.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlFechaVenta.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlFechaVenta.Value = "";
            // 
            // htmlTextBox5
            // 
            this.htmlTextBox5.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(0.1D));
            this.htmlTextBox5.Name = "htmlTextBox5";
            this.htmlTextBox5.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(9D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.htmlTextBox5.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTextBox5.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox5.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox5.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox5.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox5.Style.Font.Bold = true;
            this.htmlTextBox5.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.htmlTextBox5.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox5.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox5.Value = "CLIENTE";
            // 
            // txtReceptor
            // 
            this.txtReceptor.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.txtReceptor.Name = "txtReceptor";
            this.txtReceptor.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(9D), Telerik.Reporting.Drawing.Unit.Cm(1.5D));
            this.txtReceptor.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.txtReceptor.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.txtReceptor.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Top;
            this.txtReceptor.Value = "";
            // 
            // htmlTextBox11
            // 
            this.htmlTextBox11.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(2.488D));
            this.htmlTextBox11.Name = "htmlTextBox11";
            this.htmlTextBox11.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.99D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.htmlTextBox11.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTextBox11.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox11.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox11.Style.Font.Bold = true;
            this.htmlTextBox11.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            this.htmlTextBox11.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox11.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox11.Value = "CANTIDAD";
            // 
            // htmlTextBox10
            // 
            this.htmlTextBox10.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(1.991D), Telerik.Reporting.Drawing.Unit.Cm(2.488D));
            this.htmlTextBox10.Name = "htmlTextBox10";
            this.htmlTextBox10.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.htmlTextBox10.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTextBox10.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox10.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox10.Style.Font.Bold = true;
            this.htmlTextBox10.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            this.htmlTextBox10.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox10.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox10.Value = "UM";
            // 
            // htmlTextBox9
            // 
            this.htmlTextBox9.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(6.5D), Telerik.Reporting.Drawing.Unit.Cm(2.488D));
            this.htmlTextBox9.Name = "htmlTextBox9";
            this.htmlTextBox9.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(7.989D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.htmlTextBox9.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTextBox9.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox9.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox9.Style.Font.Bold = true;
            this.htmlTextBox9.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            this.htmlTextBox9.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlTextBox9.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox9.Value = "DESCRIPCION";
            // 
            // htmlPrecioLabel
            // 
            this.htmlPrecioLabel.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(14.49D), Telerik.Reporting.Drawing.Unit.Cm(2.488D));
            this.htmlPrecioLabel.Name = "htmlPrecioLabel";
            this.htmlPrecioLabel.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.5D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.htmlPrecioLabel.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlPrecioLabel.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlPrecioLabel.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlPrecioLabel.Style.Font.Bold = true;
            this.htmlPrecioLabel.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            this.htmlPrecioLabel.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.htmlPrecioLabel.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlPrecioLabel.Value = "UNITARIO";
            // 
            // htmlTextBox7
            // 
            this.htmlTextBox7.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(16.99D), Telerik.Reporting.Drawing.Unit.Cm(2.488D));
            this.htmlTextBox7.Name = "htmlTextBox7";
            this.htmlTextBox7.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.5D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.htmlTextBox7.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTextBox7.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox7.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox7.Style.Font.Bold = true;
            this.htmlTextBox7.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            this.htmlTextBox7.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.htmlTextBox7.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox7.Value = "IMPORTE";
            // 
            // htmlTextBox3
            // 
            this.htmlTextBox3.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(4D), Telerik.Reporting.Drawing.Unit.Cm(2.488D));
            this.htmlTextBox3.Name = "htmlTextBox3";
            this.htmlTextBox3.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.5D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.htmlTextBox3.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTextBox3.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox3.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox3.Style.Font.Bold = true;
            this.htmlTextBox3.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            this.htmlTextBox3.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox3.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox3.Value = "CODIGO";
            // 
            // htmlTextBox4
            // 
            this.htmlTextBox4.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(10.49D), Telerik.Reporting.Drawing.Unit.Cm(0.1D));
            this.htmlTextBox4.Name = "htmlTextBox4";
            this.htmlTextBox4.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(9D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.htmlTextBox4.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTextBox4.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox4.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox4.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox4.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox4.Style.Font.Bold = true;
            this.htmlTextBox4.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.htmlTextBox4.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox4.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox4.Value = "CAJERO";
            // 
            // txtEmpleado
            // 
            this.txtEmpleado.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(10.49D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.txtEmpleado.Name = "txtEmpleado";
            this.txtEmpleado.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(9D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.txtEmpleado.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.txtEmpleado.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.txtEmpleado.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Top;
            this.txtEmpleado.Value = "";
            // 
            // textBox7
            // 
            this.textBox7.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(2.188D));
            this.textBox7.Name = "textBox7";
            this.textBox7.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(19.49D), Telerik.Reporting.Drawing.Unit.Cm(0.2D));
            this.textBox7.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.textBox7.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox7.Value = "";
            // 
            // htmlTextBox35
            // 
            this.htmlTextBox35.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(14.9D), Telerik.Reporting.Drawing.Unit.Cm(0D));
            this.htmlTextBox35.Name = "htmlTextBox35";
            this.htmlTextBox35.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4.59D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.htmlTextBox35.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.htmlTextBox35.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.htmlTextBox35.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox35.Value = "<p style=\"text-align: right\"><span style=\"font-size: 6pt\">{PageNumber} de {PageCount}</span></p>";
            // 
            // detail
            // 
            this.detail.Height = Telerik.Reporting.Drawing.Unit.Cm(12D);
            this.detail.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.table1,
            this.panel1,
            this.htmlTextBox5,
            this.txtReceptor,
            this.htmlTextBox9,
            this.htmlPrecioLabel,
            this.htmlTextBox7,
            this.htmlTextBox4,
            this.txtEmpleado,
            this.textBox7,
            this.htmlTextBox11,
            this.htmlTextBox10,
            this.htmlTextBox3,
            this.htmlTextBox6,
            this.txtVendedor,
            this.txtLabelComentarios,
            this.txtLabelPagare,
            this.txtComentarios,
            this.txtPagare});
            this.detail.Name = "detail";
            // 
            // table1
            // 
            this.table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(1.99D)));
            this.table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(2D)));
            this.table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(2.5D)));
            this.table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(8D)));
            this.table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(2.5D)));
            this.table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(2.5D)));
            this.table1.Body.Rows.Add(new Telerik.Reporting.TableBodyRow(Telerik.Reporting.Drawing.Unit.Cm(0.4D)));
            this.table1.Body.SetCellContent(0, 0, this.textBox4);
            this.table1.Body.SetCellContent(0, 2, this.textBox5);
            this.table1.Body.SetCellContent(0, 3, this.textBox1);
            this.table1.Body.SetCellContent(0, 4, this.textBox2);
            this.table1.Body.SetCellContent(0, 5, this.textBox3);
            this.table1.Body.SetCellContent(0, 1, this.textBox6);
            tableGroup2.Name = "group";
            tableGroup4.Name = "Group1";
            tableGroup5.Name = "Group2";
            tableGroup6.Name = "Group3";
            this.table1.ColumnGroups.Add(tableGroup1);
            this.table1.ColumnGroups.Add(tableGroup2);
            this.table1.ColumnGroups.Add(tableGroup3);
            this.table1.ColumnGroups.Add(tableGroup4);
            this.table1.ColumnGroups.Add(tableGroup5);
            this.table1.ColumnGroups.Add(tableGroup6);
            this.table1.DataSource = this.objectDataSource1;
            this.table1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox4,
            this.textBox6,
            this.textBox5,
            this.textBox1,
            this.textBox2,
            this.textBox3});
            this.table1.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(2.985D));
            this.table1.Name = "table1";
            tableGroup7.Groupings.Add(new Telerik.Reporting.Grouping(null));
            tableGroup7.Name = "DetailGroup";
            this.table1.RowGroups.Add(tableGroup7);
            this.table1.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(19.49D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            // 
            // textBox4
            // 
            this.textBox4.Format = "";
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.99D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.textBox4.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.textBox4.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox4.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.textBox4.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.textBox4.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            this.textBox4.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox4.Value = "= Fields.Cantidad";
            // 
            // textBox5
            // 
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.5D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.textBox5.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.textBox5.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox5.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.textBox5.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.textBox5.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            this.textBox5.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox5.Value = "= Fields.Codigo";
            // 
            // textBox1
            // 
            this.textBox1.Format = "";
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(8D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.textBox1.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.textBox1.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox1.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.textBox1.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.textBox1.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            this.textBox1.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.textBox1.StyleName = "";
            this.textBox1.Value = "= Fields.Descripcion";
            // 
            // textBox2
            // 
            this.textBox2.Format = "";
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.5D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.textBox2.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.textBox2.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox2.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.textBox2.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.textBox2.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            this.textBox2.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox2.StyleName = "";
            this.textBox2.Value = "= Fields.Precio";
            // 
            // textBox3
            // 
            this.textBox3.Format = "";
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.5D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.textBox3.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.textBox3.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.textBox3.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            this.textBox3.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox3.StyleName = "";
            this.textBox3.Value = "= Fields.Importe";
            // 
            // textBox6
            // 
            this.textBox6.Name = "textBox6";
            this.textBox6.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.textBox6.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.textBox6.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.textBox6.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.textBox6.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            this.textBox6.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox6.StyleName = "";
            this.textBox6.Value = "= Fields.UnidadDeMedida";
            // 
            // objectDataSource1
            // 
            this.objectDataSource1.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("Cantidad", typeof(string), "=Fields.det_cantidad"));
            this.objectDataSource1.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("Codigo", typeof(string), "= Fields.det_codigo"));
            this.objectDataSource1.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("UnidadDeMedida", typeof(string), "=Fields.det_unidaddemedida"));
            this.objectDataSource1.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("Descripcion", typeof(string), "=Fields.det_descripcion"));
            this.objectDataSource1.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("Precio", typeof(string), "=Fields.det_precio"));
            this.objectDataSource1.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("Importe", typeof(string), "=Fields.det_importe"));
            this.objectDataSource1.Name = "objectDataSource1";
            // 
            // panel1
            // 
            this.panel1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.htmlLeyendaSinIva,
            this.htmlSubtotal,
            this.htmlTotal,
            this.htmlTextBox21,
            this.htmlCantidadLetra,
            this.htmlTextBox24,
            this.txtIVA,
            this.txtLabelIVA});
            this.panel1.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(3.5D));
            this.panel1.Name = "panel1";
            this.panel1.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(19.54D), Telerik.Reporting.Drawing.Unit.Cm(2.6D));
            // 
            // htmlLeyendaSinIva
            // 
            this.htmlLeyendaSinIva.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(0D));
            this.htmlLeyendaSinIva.Name = "htmlLeyendaSinIva";
            this.htmlLeyendaSinIva.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(13.191D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlLeyendaSinIva.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.htmlLeyendaSinIva.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.htmlLeyendaSinIva.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            this.htmlLeyendaSinIva.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlLeyendaSinIva.Value = "";
            // 
            // htmlSubtotal
            // 
            this.htmlSubtotal.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(15.71D), Telerik.Reporting.Drawing.Unit.Cm(0D));
            this.htmlSubtotal.Name = "htmlSubtotal";
            this.htmlSubtotal.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.79D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlSubtotal.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlSubtotal.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.htmlSubtotal.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.htmlSubtotal.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlSubtotal.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.htmlSubtotal.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlSubtotal.Value = "";
            // 
            // htmlTotal
            // 
            this.htmlTotal.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(15.71D), Telerik.Reporting.Drawing.Unit.Cm(1.937D));
            this.htmlTotal.Name = "htmlTotal";
            this.htmlTotal.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.79D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlTotal.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.htmlTotal.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.htmlTotal.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.htmlTotal.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTotal.Value = "";
            // 
            // htmlTextBox21
            // 
            this.htmlTextBox21.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(13.21D), Telerik.Reporting.Drawing.Unit.Cm(1.937D));
            this.htmlTextBox21.Name = "htmlTextBox21";
            this.htmlTextBox21.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.5D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlTextBox21.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTextBox21.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.htmlTextBox21.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox21.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox21.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox21.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(1D);
            this.htmlTextBox21.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(1D);
            this.htmlTextBox21.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(1D);
            this.htmlTextBox21.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(1D);
            this.htmlTextBox21.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.htmlTextBox21.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox21.Value = "TOTAL";
            // 
            // htmlCantidadLetra
            // 
            this.htmlCantidadLetra.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlCantidadLetra.Name = "htmlCantidadLetra";
            this.htmlCantidadLetra.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(13.2D), Telerik.Reporting.Drawing.Unit.Cm(1.936D));
            this.htmlCantidadLetra.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.htmlCantidadLetra.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.htmlCantidadLetra.Style.Font.Bold = true;
            this.htmlCantidadLetra.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.htmlCantidadLetra.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlCantidadLetra.Value = "";
            // 
            // htmlTextBox24
            // 
            this.htmlTextBox24.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(13.21D), Telerik.Reporting.Drawing.Unit.Cm(0D));
            this.htmlTextBox24.Name = "htmlTextBox24";
            this.htmlTextBox24.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.5D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlTextBox24.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTextBox24.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox24.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox24.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox24.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.htmlTextBox24.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox24.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(1D);
            this.htmlTextBox24.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(1D);
            this.htmlTextBox24.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(1D);
            this.htmlTextBox24.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.htmlTextBox24.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox24.Value = "SUB-TOTAL";
            // 
            // txtIVA
            // 
            this.txtIVA.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(15.71D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.txtIVA.Name = "txtIVA";
            this.txtIVA.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.79D), Telerik.Reporting.Drawing.Unit.Cm(1.436D));
            this.txtIVA.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.txtIVA.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.txtIVA.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.txtIVA.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.txtIVA.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.txtIVA.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtIVA.Value = "";
            // 
            // txtLabelIVA
            // 
            this.txtLabelIVA.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(13.21D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.txtLabelIVA.Name = "txtLabelIVA";
            this.txtLabelIVA.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.5D), Telerik.Reporting.Drawing.Unit.Cm(1.436D));
            this.txtLabelIVA.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.txtLabelIVA.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            this.txtLabelIVA.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.txtLabelIVA.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.txtLabelIVA.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtLabelIVA.Value = "";
            // 
            // htmlTextBox6
            // 
            this.htmlTextBox6.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(10.49D), Telerik.Reporting.Drawing.Unit.Cm(1.103D));
            this.htmlTextBox6.Name = "htmlTextBox6";
            this.htmlTextBox6.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(9D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.htmlTextBox6.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTextBox6.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox6.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox6.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox6.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox6.Style.Font.Bold = true;
            this.htmlTextBox6.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.htmlTextBox6.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox6.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox6.Value = "VENDEDOR";
            // 
            // txtVendedor
            // 
            this.txtVendedor.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(10.49D), Telerik.Reporting.Drawing.Unit.Cm(1.503D));
            this.txtVendedor.Name = "txtVendedor";
            this.txtVendedor.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(9D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.txtVendedor.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.txtVendedor.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.txtVendedor.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Top;
            this.txtVendedor.Value = "";
            // 
            // txtLabelComentarios
            // 
            this.txtLabelComentarios.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(6.1D));
            this.txtLabelComentarios.Name = "txtLabelComentarios";
            this.txtLabelComentarios.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(19.4D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.txtLabelComentarios.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.txtLabelComentarios.Style.Color = System.Drawing.Color.Black;
            this.txtLabelComentarios.Style.Font.Bold = true;
            this.txtLabelComentarios.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.txtLabelComentarios.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.txtLabelComentarios.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtLabelComentarios.Value = "COMENTARIOS";
            // 
            // txtLabelPagare
            // 
            this.txtLabelPagare.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(7.5D));
            this.txtLabelPagare.Name = "txtLabelPagare";
            this.txtLabelPagare.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(19.4D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.txtLabelPagare.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.txtLabelPagare.Style.Color = System.Drawing.Color.Black;
            this.txtLabelPagare.Style.Font.Bold = true;
            this.txtLabelPagare.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.txtLabelPagare.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.txtLabelPagare.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtLabelPagare.Value = "PAGARE";
            // 
            // txtComentarios
            // 
            this.txtComentarios.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(6.5D));
            this.txtComentarios.Name = "txtComentarios";
            this.txtComentarios.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(19.49D), Telerik.Reporting.Drawing.Unit.Cm(1D));
            this.txtComentarios.Style.Font.Name = "Lucida Console";
            this.txtComentarios.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.txtComentarios.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtComentarios.Value = "";
            // 
            // txtPagare
            // 
            this.txtPagare.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(7.9D));
            this.txtPagare.Name = "txtPagare";
            this.txtPagare.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(19.49D), Telerik.Reporting.Drawing.Unit.Cm(4D));
            this.txtPagare.Style.Font.Name = "Segoe UI";
            this.txtPagare.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.txtPagare.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.txtPagare.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtPagare.Value = "";
            // 
            // pageFooterSection1
            // 
            this.pageFooterSection1.Height = Telerik.Reporting.Drawing.Unit.Cm(0.4D);
            this.pageFooterSection1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.htmlTextBox35});
            this.pageFooterSection1.Name = "pageFooterSection1";
            // 
            // ReporteTicket
            // 
            this.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            pageHeaderSection1,
            this.detail,
            this.pageFooterSection1});
            this.Name = "ReporteCotizacion";
            this.PageSettings.Landscape = false;
            this.PageSettings.Margins = new Telerik.Reporting.Drawing.MarginsU(Telerik.Reporting.Drawing.Unit.Cm(1D), Telerik.Reporting.Drawing.Unit.Cm(1D), Telerik.Reporting.Drawing.Unit.Cm(1D), Telerik.Reporting.Drawing.Unit.Cm(1D));
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Letter;
            this.Style.BackgroundColor = System.Drawing.Color.White;
            styleRule1.Selectors.AddRange(new Telerik.Reporting.Drawing.ISelector[] {
            new Telerik.Reporting.Drawing.TypeSelector(typeof(Telerik.Reporting.TextItemBase)),
            new Telerik.Reporting.Drawing.TypeSelector(typeof(Telerik.Reporting.HtmlTextBox))});
            styleRule1.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Point(2D);
            styleRule1.Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Point(2D);
            this.StyleSheet.AddRange(new Telerik.Reporting.Drawing.StyleRule[] {
            styleRule1});
            this.Width = Telerik.Reporting.Drawing.Unit.Cm(19.54D);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion

        private Telerik.Reporting.DetailSection detail;
        private Telerik.Reporting.PageFooterSection pageFooterSection1;
        /// <summary>
        /// Footer box whose HTML template prints "{PageNumber} de {PageCount}" at 6 pt,
        /// right-aligned.
        /// </summary>
        private Telerik.Reporting.HtmlTextBox htmlTextBox35;
        /// <summary>
        /// The designer default "REMISION" is always replaced by the constructor's tipodocumento
        /// argument.
        /// </summary>
        private Telerik.Reporting.HtmlTextBox htmlTipoDocumento;
        private Telerik.Reporting.HtmlTextBox htmlFolio;
        private Telerik.Reporting.HtmlTextBox htmlTextBox2;
        private Telerik.Reporting.HtmlTextBox htmlFecha;
        /// <summary>
        /// The logo is scaled proportionally into a 6 by 3 cm area at the top-left of the page
        /// header.
        /// </summary>
        private Telerik.Reporting.PictureBox pictureBox1;
        private Telerik.Reporting.HtmlTextBox htmlTextBox24;
        private Telerik.Reporting.HtmlTextBox htmlSubtotal;
        private Telerik.Reporting.HtmlTextBox htmlTotal;
        private Telerik.Reporting.HtmlTextBox htmlTextBox21;
        private Telerik.Reporting.HtmlTextBox htmlCantidadLetra;
        /// <summary>
        /// The box stays empty unless the no-IVA layout fills it from the quote settings legend.
        /// </summary>
        private Telerik.Reporting.HtmlTextBox htmlLeyendaSinIva;
        private Telerik.Reporting.TextBox txtNombreEmpresa;
        private Telerik.Reporting.TextBox txtTelefono;
        private Telerik.Reporting.TextBox txtRFCEmpresa;
        private Telerik.Reporting.TextBox txtRazonSocial;
        private Telerik.Reporting.TextBox txtEmail;
        /// <summary>
        /// Calculated fields rename det_cantidad, det_codigo, det_unidaddemedida, det_descripcion,
        /// det_precio and det_importe to the names the table cells bind to.
        /// </summary>
        private Telerik.Reporting.ObjectDataSource objectDataSource1;
        /// <summary>
        /// txtIVA and txtLabelIVA are 1.436 cm tall so several tax lines can stack between the
        /// subtotal and total rows.
        /// </summary>
        private Telerik.Reporting.TextBox txtIVA;
        private Telerik.Reporting.TextBox txtLabelIVA;
        /// <summary>
        /// table1 has one body row repeated per data row, because its detail group has a null
        /// grouping. Its column widths match the header labels placed above it.
        /// </summary>
        private Telerik.Reporting.Table table1;
        private Telerik.Reporting.TextBox textBox4;
        private Telerik.Reporting.TextBox textBox5;
        private Telerik.Reporting.TextBox textBox1;
        private Telerik.Reporting.TextBox textBox2;
        private Telerik.Reporting.TextBox textBox3;
        private Telerik.Reporting.HtmlTextBox htmlTextBox5;
        /// <summary>
        /// The customer block is a 1.5 cm tall box, top-aligned, holding the name, a blank line and
        /// up to three address lines.
        /// </summary>
        private Telerik.Reporting.TextBox txtReceptor;
        private Telerik.Reporting.HtmlTextBox htmlTextBox11;
        private Telerik.Reporting.HtmlTextBox htmlTextBox10;
        private Telerik.Reporting.HtmlTextBox htmlTextBox9;
        /// <summary>
        /// Price column header. It reads "UNITARIO" from the designer and becomes "PRECIO" in the
        /// tax-included layout.
        /// </summary>
        private Telerik.Reporting.HtmlTextBox htmlPrecioLabel;
        private Telerik.Reporting.HtmlTextBox htmlTextBox7;
        /// <summary>
        /// Uses Lucida Console at 6 pt. The fixed-width font is what makes the PadLeft alignment of
        /// the credit and layaway lines work.
        /// </summary>
        private Telerik.Reporting.TextBox txtComentarios;
        private Telerik.Reporting.Panel panel1;
        private Telerik.Reporting.HtmlTextBox htmlTextBox3;
        /// <summary>
        /// Unit-of-measure cell in table column 1, bound to the UnidadDeMedida calculated field.
        /// </summary>
        private Telerik.Reporting.TextBox textBox6;
        private Telerik.Reporting.HtmlTextBox htmlTextBox4;
        private Telerik.Reporting.TextBox txtEmpleado;
        private Telerik.Reporting.TextBox textBox7;
        private Telerik.Reporting.HtmlTextBox htmlTextBox6;
        private Telerik.Reporting.TextBox txtVendedor;
        private Telerik.Reporting.HtmlTextBox htmlTextBox12;
        private Telerik.Reporting.HtmlTextBox htmlFechaVenta;
        private Telerik.Reporting.TextBox txtLabelPagare;
        private Telerik.Reporting.TextBox txtLabelComentarios;
        /// <summary>
        /// The promissory-note text box is 4 cm tall in Segoe UI 6 pt, left-aligned, and sits below
        /// the "PAGARE" label.
        /// </summary>
        private Telerik.Reporting.TextBox txtPagare;
    }
}
