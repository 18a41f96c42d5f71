/*
 * Builds a letter-size sales ticket by reading the header, grouped item lines and tax lines of one
 * ticket, either from the cloud store or the local store, and writing formatted text into the
 * report controls. The parameterised constructor calls InitializeComponent first, because every
 * later step assigns to controls that method creates. Header values come from the first header
 * row. Item rows are copied into a new string-only DataTable, and objectDataSource1's calculated
 * fields map its det_ columns to the names the table1 cells read. The coniva and desglosar flags
 * together choose which totals, tax lines and price columns are printed.
 */
namespace ZalviVan {
    /// <summary>
    /// Letter-size sales ticket report. The parameterised constructor fills every field at
    /// construction time, so the report is complete as soon as it is created.
    /// </summary>
    public class ReporteTicketBinario : Telerik.Reporting.Report {
        /// <summary>
        /// Each control below is created and placed in InitializeComponent. The parameterised
        /// constructor then sets their values and visibility.
        /// </summary>
        Telerik.Reporting.DetailSection detail;
        Telerik.Reporting.PageFooterSection pageFooterSection1;
        Telerik.Reporting.HtmlTextBox htmlTextBox35;
        Telerik.Reporting.HtmlTextBox htmlTipoDocumento;
        Telerik.Reporting.HtmlTextBox htmlFolio;
        Telerik.Reporting.HtmlTextBox htmlTextBox2;
        Telerik.Reporting.HtmlTextBox htmlFecha;
        Telerik.Reporting.PictureBox pictureBox1;
        Telerik.Reporting.HtmlTextBox htmlTextBox24;
        Telerik.Reporting.HtmlTextBox htmlSubtotal;
        Telerik.Reporting.HtmlTextBox htmlTotal;
        Telerik.Reporting.HtmlTextBox htmlTextBox21;
        Telerik.Reporting.HtmlTextBox htmlCantidadLetra;
        Telerik.Reporting.HtmlTextBox htmlLeyendaSinIva;
        Telerik.Reporting.TextBox txtNombreEmpresa;
        Telerik.Reporting.TextBox txtTelefono;
        Telerik.Reporting.TextBox txtRFCEmpresa;
        Telerik.Reporting.TextBox txtRazonSocial;
        Telerik.Reporting.TextBox txtEmail;
        /// <summary>
        /// Receives the built item table as its DataSource. Its calculated fields rename the det_
        /// columns, for example det_cantidad to Cantidad, for the expressions in the table1 cells.
        /// </summary>
        Telerik.Reporting.ObjectDataSource objectDataSource1;
        /// <summary>
        /// Holds one tax amount per line, paired by position with the names in txtLabelIVA.
        /// </summary>
        Telerik.Reporting.TextBox txtIVA;
        Telerik.Reporting.TextBox txtLabelIVA;
        Telerik.Reporting.Table table1;
        Telerik.Reporting.TextBox textBox4;
        Telerik.Reporting.TextBox textBox5;
        Telerik.Reporting.TextBox textBox1;
        Telerik.Reporting.TextBox textBox2;
        Telerik.Reporting.TextBox textBox3;
        Telerik.Reporting.HtmlTextBox htmlTextBox5;
        Telerik.Reporting.TextBox txtReceptor;
        Telerik.Reporting.HtmlTextBox htmlTextBox11;
        Telerik.Reporting.HtmlTextBox htmlTextBox10;
        Telerik.Reporting.HtmlTextBox htmlTextBox9;
        /// <summary>
        /// The designer text is UNITARIO. It is switched to PRECIO only in the layout where tax is
        /// included but not broken down.
        /// </summary>
        Telerik.Reporting.HtmlTextBox htmlPrecioLabel;
        Telerik.Reporting.HtmlTextBox htmlTextBox7;
        Telerik.Reporting.Panel panel1;
        Telerik.Reporting.HtmlTextBox htmlTextBox3;
        Telerik.Reporting.TextBox textBox6;
        Telerik.Reporting.HtmlTextBox htmlTextBox4;
        Telerik.Reporting.TextBox txtEmpleado;
        Telerik.Reporting.TextBox textBox7;
        Telerik.Reporting.HtmlTextBox htmlTextBox6;
        Telerik.Reporting.TextBox txtVendedor;
        Telerik.Reporting.HtmlTextBox htmlTextBox12;
        Telerik.Reporting.HtmlTextBox htmlFechaVenta;
        Telerik.Reporting.TextBox textBox8;
        Telerik.Reporting.TextBox textBox9;
        Telerik.Reporting.HtmlTextBox htmlTextBox8;
        Telerik.Reporting.HtmlTextBox htmlTextBox1;
        Telerik.Reporting.TextBox txtPagare;
        Telerik.Reporting.HtmlTextBox htmlTextBox13;
        Telerik.Reporting.TextBox txtRuta;
        /// <summary>
        /// Uses a monospaced font and starts hidden. It is shown only for the ticket types that
        /// print a balance.
        /// </summary>
        Telerik.Reporting.TextBox txtSaldo;
        Telerik.Reporting.TextBox txtTipoTicket;
        Telerik.Reporting.TextBox txtComentarios;
        Telerik.Reporting.TextBox txtLabelPagare;
        Telerik.Reporting.TextBox txtLabelComentarios;
        /// <summary>
        /// Parameterless constructor that only builds the layout and leaves every data field at its
        /// designer default.
        /// </summary>
        public ReporteTicketBinario() {
            // objectDataSource1 gets no DataSource here, so the item table has nothing bound to
            // it.
            this.InitializeComponent();
        }

        /// <summary>
        /// When nube is true, the three tables are read through claseTicketsa using branch,
        /// terminal and ticket. Otherwise claseTicketsaLocal reads them by ticket id alone. coniva
        /// and desglosar decide which amounts and price columns are printed.
        /// </summary>
        public ReporteTicketBinario(int idsucursal, int idterminal, int idticket, bool coniva, bool desglosar, string tipodocumento, string pagare, bool nube) {
            // Must run before anything else, because every control field is null until
            // InitializeComponent creates it.
            this.InitializeComponent();
            claseTicketsa cvt = new claseTicketsa();
            claseAmbVenLocal parampv = new claseAmbVenLocal(1);
            // Used only in the no-tax layout, to read the legend printed for that case.
            claseAmbCotLocal paramcot = new claseAmbCotLocal(idsucursal);
            // Supplies the logo and the company name, legal name, tax id, phones and email for the
            // page header.
            claseSucursalesaLocal leer = new claseSucursalesaLocal(idsucursal);
            // Supplies the series letter and number combined into serie_folio.
            claseSucursalesTerminalesLocal term = new claseSucursalesTerminalesLocal(idterminal);
            // Replaced further down by the address that matches the ticket's address id.
            claseClientesDireccionesLocal direc = new claseClientesDireccionesLocal();
            // Replaced once the ticket's currency id is known.
            claseMonedasLocal mon = new claseMonedasLocal();
            claseTicketsaLocal tl = new claseTicketsaLocal();
            claseAssortedBase cBase = new claseAssortedBase();
            System.Data.DataTable dt = new System.Data.DataTable();
            System.Data.DataTable dt2 = new System.Data.DataTable();
            System.Data.DataTable dt3 = new System.Data.DataTable();
            // The cloud store needs branch, terminal and ticket to find a ticket. The local store
            // needs only the ticket id.
            if (nube) {
                dt = cvt.LeerTicketSingle(idsucursal, idterminal, idticket);
                dt2 = cvt.LeerTicketDetAgrupadoBinario(idsucursal, idterminal, idticket);
                dt3 = cvt.LeerTicketIvasImpPrint(idsucursal, idterminal, idticket);
            } else {
                dt = tl.LeerTicketSingle(idticket);
                dt2 = tl.LeerTicketDetAgrupadoBinario(idticket);
                dt3 = tl.LeerTicketIvasImpPrint(idticket);
            }
            // Every header value comes from the first row, so a ticket that returns no rows throws
            // here before anything is filled in.
            string tipoticket = dt.Rows[0]["tic_tipoticket"].ToString();
            string empleado = dt.Rows[0]["tic_usuario"].ToString();
            string vendedor = dt.Rows[0]["tic_vendedor"].ToString();
            string receptor = dt.Rows[0]["tic_cliente"].ToString();
            string comentarios = dt.Rows[0]["tic_comentarios"].ToString();
            string ruta = dt.Rows[0]["rut_nombre"].ToString();
            // Convert.ToInt32 and Convert.ToDateTime throw on a DBNull column, so these fields
            // must hold values in both stores.
            int direccionid = System.Convert.ToInt32(dt.Rows[0]["tic_iddireccion"]);
            System.DateTime fecha = System.Convert.ToDateTime(dt.Rows[0]["tic_fecha"]);
            System.DateTime fechaventa = System.Convert.ToDateTime(dt.Rows[0]["tic_fechaventa"]);
            // Convert.ToDecimal also throws on DBNull, so the subtotal, total, previous balance
            // and charge columns need values as well.
            decimal subtotaln = System.Convert.ToDecimal(dt.Rows[0]["tic_subtotal"]);
            int idmoneda = System.Convert.ToInt32(dt.Rows[0]["tic_idmoneda"]);
            decimal totaln = System.Convert.ToDecimal(dt.Rows[0]["tic_total"]);
            decimal saldoant = System.Convert.ToDecimal(dt.Rows[0]["tic_saldoanterior"]);
            decimal cargo = System.Convert.ToDecimal(dt.Rows[0]["tic_cargo"]);
            // The running balance is the previous balance plus this ticket's charge, for example
            // 1,200.00 + 350.50 = 1,550.50.
            decimal saldo_total = saldoant + cargo;
            // Gives a currency sign, thousands separators and two decimals, so 1234.5 prints as "$
            // 1,234.50" and 0 as "$ 0.00".
            string subtotal = subtotaln.ToString("$ ###,##0.00");
            string total = totaln.ToString("$ ###,##0.00");
            // The unformatted total is passed to NumeroALetras. It uses the current culture's
            // decimal separator and has no thousands separators.
            string total_cantidad = totaln.ToString();
            string serie = term.Letra;
            string folio = term.Numero.ToString();
            string serie_folio = serie + " " + folio;
            // The currency found by the ticket's id supplies the name and symbol passed to
            // NumeroALetras. The no-tax branch reuses this same object.
            mon = new claseMonedasLocal(idmoneda);
            string cantidad_letra = cBase.NumeroALetras(total_cantidad, mon.Descripcion, mon.Simbolo);

            try {
                // Any failure while assigning the logo leaves the picture box empty, and the rest
                // of the ticket still prints.
                this.pictureBox1.Value = leer.Logotipo;
            } catch (System.Exception ee) {
            }

            //datos empresa            
            this.txtNombreEmpresa.Value = leer.NombreComercial;
            this.txtRazonSocial.Value = leer.RazonSocial;
            this.txtRFCEmpresa.Value = leer.RFC;
            this.txtTelefono.Value = leer.Telefonos;
            // The prefix is always written, so an empty Email still prints "email: ".
            this.txtEmail.Value = "email: "+leer.Email;

            // Replaces the designer default "REMISION" with the caller's document type.
            htmlTipoDocumento.Value = tipodocumento;
            // The folio box shows the ticket id, not the terminal number read above.
            htmlFolio.Value = idticket.ToString();
            // The month name follows the current culture and is upper-cased, for example "05 MARZO
            // 2024".
            htmlFecha.Value = fecha.ToString("dd MMMM yyyy").ToUpper();
            htmlFechaVenta.Value = fechaventa.ToString("dd MMMM yyyy").ToUpper();
            //datos receptores
            direc = new claseClientesDireccionesLocal(direccionid);
            // The customer name is followed by a blank line. Each later address line is added only
            // when it has content, so empty parts leave no blank rows.
            string dir_receptor = receptor + System.Environment.NewLine + System.Environment.NewLine;
            string cal = direc.Calle;
            string loc;
            // Every part is tested with .Length, so the address object must return empty strings
            // rather than null for missing parts.
            if (direc.Numext.Length > 0)
                cal += " " + direc.Numext;
            if (direc.Numint.Length > 0)
                cal += " " + direc.Numint;
            // The Trim check means a street made only of spaces, with no numbers, adds no line.
            if (cal.Trim().Length > 0) {
                dir_receptor += cal;
                dir_receptor += System.Environment.NewLine;
            }
            loc = string.Empty;
            // Colonia "CENTRO" with CP "01000" gives "CENTRO CP 01000". A CP with no colonia gives
            // " CP 01000".
            if (direc.Colonia.Length > 0)
                loc += direc.Colonia;
            if (direc.CP.Length > 0)
                loc += " CP " + direc.CP;
            if (loc.Trim().Length > 0) {
                dir_receptor += loc;
                dir_receptor += System.Environment.NewLine;
            }
            // This last line gets no trailing newline. If Municipio is empty but Estado is set,
            // the line starts with a space.
            if (direc.Municipio.Length > 0)
                dir_receptor += direc.Municipio;
            if (direc.Estado.Length > 0)
                dir_receptor += " " + direc.Estado;
            if (direc.Pais.Length > 0)
                dir_receptor += " " + direc.Pais;
            this.txtReceptor.Value = dir_receptor;

            //empleado y vendedor
            this.txtEmpleado.Value = empleado;
            this.txtVendedor.Value = vendedor;
            this.txtRuta.Value = ruta;

            // Only these three ticket types show the balance block. For every other type, txtSaldo
            // and txtTipoTicket keep the hidden state set in InitializeComponent.
            if (tipoticket == "CREDITO" || tipoticket == "APARTADO" || tipoticket == "DOMICILIO") {
                string lineaAnterior;
                string lineaCargo;
                string lineaSaldo;
                string saldos;

                // PadLeft(14) right-aligns each amount in a fixed width. With the monospaced font
                // on txtSaldo, the three amounts line up, for example "CARGO" followed by "
                // 350.50".
                lineaAnterior = "SALDO ANTERIOR " + saldoant.ToString("###,##0.00").PadLeft(14);
                lineaCargo = "CARGO " + cargo.ToString("###,##0.00").PadLeft(14);
                // A negative balance keeps its sign, so -80 prints as "-80.00" inside the same
                // 14-character width. Longer amounts are not cut and simply run wider.
                lineaSaldo = "SALDO " + saldo_total.ToString("###,##0.00").PadLeft(14);
                saldos = string.Empty;

                saldos = saldos + lineaAnterior + System.Environment.NewLine;
                saldos = saldos + lineaCargo + System.Environment.NewLine;
                saldos = saldos + lineaSaldo;

                this.txtTipoTicket.Visible = true;
                this.txtSaldo.Visible = true;
                // For example, "SALDO CREDITO".
                this.txtTipoTicket.Value = "SALDO " + tipoticket;
                this.txtSaldo.Value = saldos;

            }



            // Three layouts. With tax broken down, subtotal, tax lines and total are shown
            // separately. With tax but not broken down, the price header reads PRECIO and both
            // boxes show the total. Without tax, both boxes show the subtotal and the amount in
            // words is rebuilt from it.
            if (coniva) {
                // desglosar is read only when coniva is true. Without tax it has no effect on the
                // totals.
                if (desglosar) {
                    // Both amounts use the "$ ###,##0.00" strings built earlier. The tax amounts
                    // below carry no currency sign.
                    this.htmlSubtotal.Value = subtotal;
                    this.htmlTotal.Value = total;
                    // One tax row fills the label and amount directly. Zero or several rows go
                    // through the loops, and zero rows leaves both boxes empty.
                    if (dt3.Rows.Count == 1) {
                        //nombre y cantidad iva
                        this.txtLabelIVA.Value = dt3.Rows[0]["tici_impuesto"].ToString();
                        // A DBNull amount throws in Convert.ToDecimal, in this single-row path and
                        // in the loop below.
                        this.txtIVA.Value = System.Convert.ToDecimal(dt3.Rows[0]["tici_trasladom1"]).ToString("###,##0.00");
                    } else {
                        // The tax rows are walked twice, once for names and once for amounts, and
                        // the text is joined with newlines.
                        string nombres = string.Empty;
                        foreach (System.Data.DataRow drr in dt3.Rows) {
                            nombres = nombres + drr["tici_impuesto"].ToString() + System.Environment.NewLine;
                        }
                        // Trim drops the trailing newline so the stacked names do not end with an
                        // empty line.
                        this.txtLabelIVA.Value = nombres.Trim();
                        string cantidades = string.Empty;
                        foreach (System.Data.DataRow drr in dt3.Rows) {
                            decimal ss = System.Convert.ToDecimal(drr["tici_trasladom1"]);
                            cantidades = cantidades + ss.ToString("###,##0.00") + System.Environment.NewLine;
                        }
                        // Names and amounts are built in the same row order, so line n of the
                        // label matches line n of the amount.
                        this.txtIVA.Value = cantidades.Trim();
                    }
                } else {
                    //ocultar los datos del iva
                    this.htmlPrecioLabel.Value = "PRECIO";
                    // SUB-TOTAL and TOTAL both show the total. The tax label and amount boxes keep
                    // their empty designer values.
                    this.htmlSubtotal.Value = total;
                    this.htmlTotal.Value = total;

                }
            } else {
                // Both boxes show the subtotal, and the tax boxes stay empty.
                this.htmlSubtotal.Value = subtotal;
                this.htmlTotal.Value = subtotal;
                //leer leyenda sin iva
                this.htmlLeyendaSinIva.Value = paramcot.LeyendaSinIva;
                // The words must describe the subtotal, because that is the figure shown as TOTAL
                // in this branch.
                total_cantidad = subtotaln.ToString();
                cantidad_letra = cBase.NumeroALetras(total_cantidad, mon.Descripcion, mon.Simbolo);
            }
            // The "SON: " prefix is added once, after the branch, so it applies to the words from
            // either calculation.
            this.htmlCantidadLetra.Value = "SON: " + cantidad_letra;

            //detalles
            System.Data.DataTable sqlprod_print = new System.Data.DataTable();
            // These column names must match the det_ names in objectDataSource1's calculated-field
            // expressions. A rename here leaves the cell empty.
            sqlprod_print.Columns.Add("det_cantidad", typeof(string));
            sqlprod_print.Columns.Add("det_cantidad2", typeof(string));
            sqlprod_print.Columns.Add("det_unidaddemedida", typeof(string));
            sqlprod_print.Columns.Add("det_unidaddemedida2", typeof(string));
            sqlprod_print.Columns.Add("det_codigo", typeof(string));
            sqlprod_print.Columns.Add("det_descripcion", typeof(string));
            sqlprod_print.Columns.Add("det_precio", typeof(string));
            sqlprod_print.Columns.Add("det_importe", typeof(string));

            // Each row of the grouped detail produces exactly one printed row, in the same order.
            // An empty detail leaves the table with no rows.
            foreach (System.Data.DataRow dr in dt2.Rows) {
                string codigo = dr["det_codigo"].ToString();
                string codigoal = dr["det_codigoalterno"].ToString();
                decimal preciop = System.Convert.ToDecimal(dr["det_precio"]);
                string precio = preciop.ToString("###,##0.00");
                decimal cantidadp = System.Convert.ToDecimal(dr["det_cantidad"]);
                // Shows up to three decimals and drops trailing zeros, so 2.500 prints as "2.5"
                // and 3 prints as "3".
                string cantidad = cantidadp.ToString("###,##0.###");
                // A second quantity of zero prints as "0", and 1234.5 prints as "1,234.5".
                decimal cantidad2p = System.Convert.ToDecimal(dr["det_cantidad2"]);
                string cantidad2 = cantidad2p.ToString("###,##0.###");
                decimal importep = System.Convert.ToDecimal(dr["det_importe"]);
                string importe = importep.ToString("###,##0.00");
                decimal preciounitariop = System.Convert.ToDecimal(dr["det_preciounitario"]);
                string preciounitario = preciounitariop.ToString("###,##0.00");
                decimal importeunitariop = System.Convert.ToDecimal(dr["det_importeunitario"]);
                string importeunitario = importeunitariop.ToString("###,##0.00");

                // Defaults to the main code, so rows without an alternate code show only that
                // code.
                string codigo_true = codigo;
                // When an alternate code exists, it is stacked above the main code in the same
                // cell.
                if (codigoal.Trim().Length > 0)
                    codigo_true = codigoal + System.Environment.NewLine + codigo;

                // The broken-down and no-tax layouts print the unit price and unit amount columns.
                // Tax included without breakdown prints det_precio and det_importe.
                if (coniva) {
                    if (desglosar) {
                        // Rows.Add fills columns by position, so the argument order must follow
                        // the order the columns were added above.
                        sqlprod_print.Rows.Add(cantidad, cantidad2, dr["det_unidaddemedida"], dr["det_unidaddemedida2"], codigo_true, dr["det_descripcion"], preciounitario, importeunitario);
                    } else {
                        // Uses det_precio and det_importe in place of the unit columns. That
                        // matches the PRECIO header set in this same layout.
                        sqlprod_print.Rows.Add(cantidad, cantidad2, dr["det_unidaddemedida"], dr["det_unidaddemedida2"], codigo_true, dr["det_descripcion"], precio, importe);
                    }
                } else {
                    sqlprod_print.Rows.Add(cantidad, cantidad2, dr["det_unidaddemedida"], dr["det_unidaddemedida2"], codigo_true, dr["det_descripcion"], preciounitario, importeunitario);
                }
            }
            // Assigned after all rows are added. table1 reads these rows through the data source,
            // which it uses as its own DataSource.
            this.objectDataSource1.DataSource = sqlprod_print;


            //comentarios ticket
            this.txtLabelComentarios.Visible = comentarios.Trim().Length > 0;
            this.txtComentarios.Visible = comentarios.Trim().Length > 0;
            this.txtComentarios.Value = comentarios;
            //comentario pagares
            this.txtLabelPagare.Visible = pagare.Trim().Length > 0;
            this.txtPagare.Visible = pagare.Trim().Length > 0;
            this.txtPagare.Value = pagare;
        }

        /// <summary>
        /// Builds the layout. The page header is bound to be visible only on page 1, and the page
        /// footer prints "page of count" on every page. The panel holding subtotal, tax and total
        /// sits just below the one-row item table.
        /// </summary>
        private void InitializeComponent() {
            Telerik.Reporting.PageHeaderSection pageHeaderSection1;
            Telerik.Reporting.TableGroup tableGroup1 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup2 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup3 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup4 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup5 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup6 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup7 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup8 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup9 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.Drawing.StyleRule styleRule1 = new Telerik.Reporting.Drawing.StyleRule();

            // Inicializar componentes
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
            this.textBox8 = new Telerik.Reporting.TextBox();
            this.textBox9 = new Telerik.Reporting.TextBox();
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
            this.htmlTextBox8 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox1 = new Telerik.Reporting.HtmlTextBox();
            this.txtPagare = new Telerik.Reporting.TextBox();
            this.htmlTextBox13 = new Telerik.Reporting.HtmlTextBox();
            this.txtRuta = new Telerik.Reporting.TextBox();
            this.txtSaldo = new Telerik.Reporting.TextBox();
            this.txtTipoTicket = new Telerik.Reporting.TextBox();
            this.pageFooterSection1 = new Telerik.Reporting.PageFooterSection();
            this.txtLabelComentarios = new Telerik.Reporting.TextBox();
            this.txtLabelPagare = new Telerik.Reporting.TextBox();
            this.txtComentarios = new Telerik.Reporting.TextBox();
            pageHeaderSection1 = new Telerik.Reporting.PageHeaderSection();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();

            // Configurar pageHeaderSection1
            pageHeaderSection1.Bindings.Add(new Telerik.Reporting.Binding("Visible", "= IIF(PageNumber =1, True, False)"));
            pageHeaderSection1.Height = Telerik.Reporting.Drawing.Unit.Cm(3.1d);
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

            // Configurar htmlTipoDocumento
            this.htmlTipoDocumento.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(14.89d), Telerik.Reporting.Drawing.Unit.Cm(0d));
            this.htmlTipoDocumento.Name = "htmlTipoDocumento";
            this.htmlTipoDocumento.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4.6d), Telerik.Reporting.Drawing.Unit.Cm(0.6d));
            this.htmlTipoDocumento.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTipoDocumento.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTipoDocumento.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTipoDocumento.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTipoDocumento.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTipoDocumento.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5d);
            this.htmlTipoDocumento.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(1d);
            this.htmlTipoDocumento.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(1d);
            this.htmlTipoDocumento.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(1d);
            this.htmlTipoDocumento.Style.Font.Bold = true;
            this.htmlTipoDocumento.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTipoDocumento.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTipoDocumento.Value = "REMISION";

            // Configurar htmlFolio
            this.htmlFolio.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(14.89d), Telerik.Reporting.Drawing.Unit.Cm(0.6d));
            this.htmlFolio.Name = "htmlFolio";
            this.htmlFolio.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4.6d), Telerik.Reporting.Drawing.Unit.Cm(0.5d));
            this.htmlFolio.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlFolio.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlFolio.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(1d);
            this.htmlFolio.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(1d);
            this.htmlFolio.Style.Color = System.Drawing.Color.Black;
            this.htmlFolio.Style.Font.Bold = true;
            this.htmlFolio.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10d);
            this.htmlFolio.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlFolio.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlFolio.Value = "";

            // Configurar htmlTextBox2
            this.htmlTextBox2.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(14.89d), Telerik.Reporting.Drawing.Unit.Cm(1.1d));
            this.htmlTextBox2.Name = "htmlTextBox2";
            this.htmlTextBox2.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4.6d), Telerik.Reporting.Drawing.Unit.Cm(0.4d));
            this.htmlTextBox2.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTextBox2.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox2.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox2.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox2.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox2.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5d);
            this.htmlTextBox2.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(1d);
            this.htmlTextBox2.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(1d);
            this.htmlTextBox2.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.5d);
            this.htmlTextBox2.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox2.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox2.Value = "FECHA CAPTURA";

            // Configurar htmlFecha
            this.htmlFecha.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(14.89d), Telerik.Reporting.Drawing.Unit.Cm(1.5d));
            this.htmlFecha.Name = "htmlFecha";
            this.htmlFecha.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4.6d), Telerik.Reporting.Drawing.Unit.Cm(0.5d));
            this.htmlFecha.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlFecha.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlFecha.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlFecha.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(1d);
            this.htmlFecha.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(1d);
            this.htmlFecha.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(1d);
            this.htmlFecha.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8d);
            this.htmlFecha.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlFecha.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlFecha.Value = "";

            // Configurar pictureBox1
            this.pictureBox1.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0d), Telerik.Reporting.Drawing.Unit.Cm(0d));
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(6d), Telerik.Reporting.Drawing.Unit.Cm(3d));
            this.pictureBox1.Sizing = Telerik.Reporting.Drawing.ImageSizeMode.Stretch;
            this.pictureBox1.Style.BackgroundColor = System.Drawing.Color.Empty;

            // Configurar txtNombreEmpresa
            this.txtNombreEmpresa.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(6.1d), Telerik.Reporting.Drawing.Unit.Cm(0d));
            this.txtNombreEmpresa.Name = "txtNombreEmpresa";
            this.txtNombreEmpresa.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(8.4d), Telerik.Reporting.Drawing.Unit.Cm(0.5d));
            this.txtNombreEmpresa.Style.Font.Bold = true;
            this.txtNombreEmpresa.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10d);
            this.txtNombreEmpresa.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtNombreEmpresa.Value = "";

            // Configurar txtTelefono
            this.txtTelefono.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(6.1d), Telerik.Reporting.Drawing.Unit.Cm(1.403d));
            this.txtTelefono.Name = "txtTelefono";
            this.txtTelefono.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(8.4d), Telerik.Reporting.Drawing.Unit.Cm(0.4d));
            this.txtTelefono.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8d);
            this.txtTelefono.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtTelefono.Value = "";

            // Configurar txtRFCEmpresa
            this.txtRFCEmpresa.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(6.1d), Telerik.Reporting.Drawing.Unit.Cm(1.003d));
            this.txtRFCEmpresa.Name = "txtRFCEmpresa";
            this.txtRFCEmpresa.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(8.4d), Telerik.Reporting.Drawing.Unit.Cm(0.4d));
            this.txtRFCEmpresa.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8d);
            this.txtRFCEmpresa.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtRFCEmpresa.Value = "";

            // Configurar txtRazonSocial
            this.txtRazonSocial.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(6.1d), Telerik.Reporting.Drawing.Unit.Cm(0.5d));
            this.txtRazonSocial.Name = "txtRazonSocial";
            this.txtRazonSocial.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(8.4d), Telerik.Reporting.Drawing.Unit.Cm(0.5d));
            this.txtRazonSocial.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10d);
            this.txtRazonSocial.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtRazonSocial.Value = "";

            // Configurar txtEmail
            this.txtEmail.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(6.1d), Telerik.Reporting.Drawing.Unit.Cm(1.803d));
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(8.4d), Telerik.Reporting.Drawing.Unit.Cm(0.4d));
            this.txtEmail.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8d);
            this.txtEmail.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtEmail.Value = "";

            // Configurar htmlTextBox12
            this.htmlTextBox12.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(14.89d), Telerik.Reporting.Drawing.Unit.Cm(2d));
            this.htmlTextBox12.Name = "htmlTextBox12";
            this.htmlTextBox12.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4.6d), Telerik.Reporting.Drawing.Unit.Cm(0.4d));
            this.htmlTextBox12.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTextBox12.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox12.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox12.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox12.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox12.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5d);
            this.htmlTextBox12.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(1d);
            this.htmlTextBox12.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(1d);
            this.htmlTextBox12.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.5d);
            this.htmlTextBox12.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox12.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox12.Value = "FECHA VENTA";

            // Configurar htmlFechaVenta
            this.htmlFechaVenta.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(14.89d), Telerik.Reporting.Drawing.Unit.Cm(2.4d));
            this.htmlFechaVenta.Name = "htmlFechaVenta";
            this.htmlFechaVenta.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4.6d), Telerik.Reporting.Drawing.Unit.Cm(0.5d));
            this.htmlFechaVenta.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlFechaVenta.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlFechaVenta.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlFechaVenta.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(1d);
            this.htmlFechaVenta.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(1d);
            this.htmlFechaVenta.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(1d);
            this.htmlFechaVenta.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8d);
            this.htmlFechaVenta.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlFechaVenta.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlFechaVenta.Value = "";

            // Configurar htmlTextBox5
            this.htmlTextBox5.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0d), Telerik.Reporting.Drawing.Unit.Cm(0.1d));
            this.htmlTextBox5.Name = "htmlTextBox5";
            this.htmlTextBox5.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(9d), Telerik.Reporting.Drawing.Unit.Cm(0.4d));
            this.htmlTextBox5.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTextBox5.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox5.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox5.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox5.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5d);
            this.htmlTextBox5.Style.Font.Bold = true;
            this.htmlTextBox5.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8d);
            this.htmlTextBox5.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox5.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox5.Value = "CLIENTE";

            // Configurar txtReceptor
            this.txtReceptor.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0d), Telerik.Reporting.Drawing.Unit.Cm(0.5d));
            this.txtReceptor.Name = "txtReceptor";
            this.txtReceptor.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(9d), Telerik.Reporting.Drawing.Unit.Cm(1.201d));
            this.txtReceptor.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.txtReceptor.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8d);
            this.txtReceptor.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.txtReceptor.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Top;
            this.txtReceptor.Value = "";

            // Configurar htmlTextBox11
            this.htmlTextBox11.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0d), Telerik.Reporting.Drawing.Unit.Cm(2.9d));
            this.htmlTextBox11.Name = "htmlTextBox11";
            this.htmlTextBox11.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2d), Telerik.Reporting.Drawing.Unit.Cm(0.4d));
            this.htmlTextBox11.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTextBox11.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox11.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5d);
            this.htmlTextBox11.Style.Font.Bold = true;
            this.htmlTextBox11.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7d);
            this.htmlTextBox11.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox11.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox11.Value = "CANTIDAD";

            // Configurar htmlTextBox10
            this.htmlTextBox10.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(2d), Telerik.Reporting.Drawing.Unit.Cm(2.9d));
            this.htmlTextBox10.Name = "htmlTextBox10";
            this.htmlTextBox10.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1d), Telerik.Reporting.Drawing.Unit.Cm(0.4d));
            this.htmlTextBox10.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTextBox10.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox10.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5d);
            this.htmlTextBox10.Style.Font.Bold = true;
            this.htmlTextBox10.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7d);
            this.htmlTextBox10.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox10.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox10.Value = "UM";

            // Configurar htmlTextBox9
            this.htmlTextBox9.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(8.501d), Telerik.Reporting.Drawing.Unit.Cm(2.9d));
            this.htmlTextBox9.Name = "htmlTextBox9";
            this.htmlTextBox9.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(5.989d), Telerik.Reporting.Drawing.Unit.Cm(0.4d));
            this.htmlTextBox9.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTextBox9.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox9.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5d);
            this.htmlTextBox9.Style.Font.Bold = true;
            this.htmlTextBox9.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7d);
            this.htmlTextBox9.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlTextBox9.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox9.Value = "DESCRIPCION";

            // Configurar htmlPrecioLabel
            this.htmlPrecioLabel.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(14.49d), Telerik.Reporting.Drawing.Unit.Cm(2.9d));
            this.htmlPrecioLabel.Name = "htmlPrecioLabel";
            this.htmlPrecioLabel.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.5d), Telerik.Reporting.Drawing.Unit.Cm(0.4d));
            this.htmlPrecioLabel.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlPrecioLabel.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlPrecioLabel.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5d);
            this.htmlPrecioLabel.Style.Font.Bold = true;
            this.htmlPrecioLabel.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7d);
            this.htmlPrecioLabel.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.htmlPrecioLabel.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlPrecioLabel.Value = "UNITARIO";

            // Configurar htmlTextBox7
            this.htmlTextBox7.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(16.99d), Telerik.Reporting.Drawing.Unit.Cm(2.9d));
            this.htmlTextBox7.Name = "htmlTextBox7";
            this.htmlTextBox7.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.5d), Telerik.Reporting.Drawing.Unit.Cm(0.4d));
            this.htmlTextBox7.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTextBox7.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox7.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5d);
            this.htmlTextBox7.Style.Font.Bold = true;
            this.htmlTextBox7.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7d);
            this.htmlTextBox7.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.htmlTextBox7.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox7.Value = "IMPORTE";

            // Configurar htmlTextBox3
            this.htmlTextBox3.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(6.001d), Telerik.Reporting.Drawing.Unit.Cm(2.9d));
            this.htmlTextBox3.Name = "htmlTextBox3";
            this.htmlTextBox3.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.5d), Telerik.Reporting.Drawing.Unit.Cm(0.4d));
            this.htmlTextBox3.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTextBox3.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox3.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5d);
            this.htmlTextBox3.Style.Font.Bold = true;
            this.htmlTextBox3.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7d);
            this.htmlTextBox3.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox3.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox3.Value = "CODIGO";

            // Configurar htmlTextBox4
            this.htmlTextBox4.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(10.49d), Telerik.Reporting.Drawing.Unit.Cm(0.1d));
            this.htmlTextBox4.Name = "htmlTextBox4";
            this.htmlTextBox4.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(9d), Telerik.Reporting.Drawing.Unit.Cm(0.4d));
            this.htmlTextBox4.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTextBox4.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox4.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox4.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox4.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5d);
            this.htmlTextBox4.Style.Font.Bold = true;
            this.htmlTextBox4.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8d);
            this.htmlTextBox4.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox4.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox4.Value = "CAJERO";

            // Configurar txtEmpleado
            this.txtEmpleado.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(10.49d), Telerik.Reporting.Drawing.Unit.Cm(0.5d));
            this.txtEmpleado.Name = "txtEmpleado";
            this.txtEmpleado.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(9d), Telerik.Reporting.Drawing.Unit.Cm(0.4d));
            this.txtEmpleado.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.txtEmpleado.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8d);
            this.txtEmpleado.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Top;
            this.txtEmpleado.Value = "";

            // Configurar textBox7
            this.textBox7.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0d), Telerik.Reporting.Drawing.Unit.Cm(2.6d));
            this.textBox7.Name = "textBox7";
            this.textBox7.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(19.49d), Telerik.Reporting.Drawing.Unit.Cm(0.2d));
            this.textBox7.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8d);
            this.textBox7.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox7.Value = "";

            // Configurar htmlTextBox35
            this.htmlTextBox35.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(14.9d), Telerik.Reporting.Drawing.Unit.Cm(0d));
            this.htmlTextBox35.Name = "htmlTextBox35";
            this.htmlTextBox35.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4.59d), Telerik.Reporting.Drawing.Unit.Cm(0.4d));
            this.htmlTextBox35.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8d);
            this.htmlTextBox35.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.htmlTextBox35.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox35.Value = "<p style=\"text-align: right\"><span style=\"font-size: 6pt\">{PageNumber} de {PageCount}</s" +
    "pan></p>";

            // Configurar detail
            this.detail.Height = Telerik.Reporting.Drawing.Unit.Cm(9.8d);
            this.detail.Name = "detail";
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
                this.htmlTextBox8,
                this.htmlTextBox1,
                this.txtPagare,
                this.htmlTextBox13,
                this.txtRuta,
                this.txtSaldo,
                this.txtTipoTicket,
                this.txtComentarios,
                this.txtLabelPagare,
                this.txtLabelComentarios});

            // Configurar table1
            this.table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(2d)));
            this.table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(1d)));
            this.table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(2d)));
            this.table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(1d)));
            this.table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(2.5d)));
            this.table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(5.98d)));
            this.table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(2.5d)));
            this.table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(2.5d)));
            this.table1.Body.Rows.Add(new Telerik.Reporting.TableBodyRow(Telerik.Reporting.Drawing.Unit.Cm(0.4d)));
            this.table1.Body.SetCellContent(0, 0, this.textBox4);
            this.table1.Body.SetCellContent(0, 4, this.textBox5);
            this.table1.Body.SetCellContent(0, 5, this.textBox1);
            this.table1.Body.SetCellContent(0, 6, this.textBox2);
            this.table1.Body.SetCellContent(0, 7, this.textBox3);
            this.table1.Body.SetCellContent(0, 1, this.textBox6);
            this.table1.Body.SetCellContent(0, 2, this.textBox8);
            this.table1.Body.SetCellContent(0, 3, this.textBox9);
            tableGroup2.Name = "group";
            tableGroup3.Name = "group1";
            tableGroup4.Name = "group2";
            tableGroup6.Name = "Group1";
            tableGroup7.Name = "Group2";
            tableGroup8.Name = "Group3";
            this.table1.ColumnGroups.Add(tableGroup1);
            this.table1.ColumnGroups.Add(tableGroup2);
            this.table1.ColumnGroups.Add(tableGroup3);
            this.table1.ColumnGroups.Add(tableGroup4);
            this.table1.ColumnGroups.Add(tableGroup5);
            this.table1.ColumnGroups.Add(tableGroup6);
            this.table1.ColumnGroups.Add(tableGroup7);
            this.table1.ColumnGroups.Add(tableGroup8);
            this.table1.DataSource = this.objectDataSource1;
            this.table1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
                this.textBox4,
                this.textBox6,
                this.textBox8,
                this.textBox9,
                this.textBox5,
                this.textBox1,
                this.textBox2,
                this.textBox3});
            this.table1.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0d), Telerik.Reporting.Drawing.Unit.Cm(3.397d));
            this.table1.Name = "table1";
            tableGroup9.Groupings.Add(new Telerik.Reporting.Grouping(null));
            tableGroup9.Name = "DetailGroup";
            this.table1.RowGroups.Add(tableGroup9);
            this.table1.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(19.48d), Telerik.Reporting.Drawing.Unit.Cm(0.4d));

            // Configurar textBox4
            this.textBox4.Format = "";
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2d), Telerik.Reporting.Drawing.Unit.Cm(0.4d));
            this.textBox4.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.textBox4.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox4.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5d);
            this.textBox4.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.5d);
            this.textBox4.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7d);
            this.textBox4.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox4.Value = "= Fields.Cantidad";

            // Configurar textBox5
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.5d), Telerik.Reporting.Drawing.Unit.Cm(0.4d));
            this.textBox5.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.textBox5.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox5.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5d);
            this.textBox5.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.5d);
            this.textBox5.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7d);
            this.textBox5.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox5.Value = "= Fields.Codigo";

            // Configurar textBox1
            this.textBox1.Format = "";
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(5.98d), Telerik.Reporting.Drawing.Unit.Cm(0.4d));
            this.textBox1.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.textBox1.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox1.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5d);
            this.textBox1.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.5d);
            this.textBox1.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7d);
            this.textBox1.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.textBox1.StyleName = "";
            this.textBox1.Value = "= Fields.Descripcion";

            // Configurar textBox2
            this.textBox2.Format = "";
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.5d), Telerik.Reporting.Drawing.Unit.Cm(0.4d));
            this.textBox2.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.textBox2.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox2.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5d);
            this.textBox2.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.5d);
            this.textBox2.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7d);
            this.textBox2.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox2.StyleName = "";
            this.textBox2.Value = "= Fields.Precio";

            // Configurar textBox3
            this.textBox3.Format = "";
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.5d), Telerik.Reporting.Drawing.Unit.Cm(0.4d));
            this.textBox3.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.textBox3.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5d);
            this.textBox3.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7d);
            this.textBox3.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox3.StyleName = "";
            this.textBox3.Value = "= Fields.Importe";

            // Configurar textBox6
            this.textBox6.Name = "textBox6";
            this.textBox6.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1d), Telerik.Reporting.Drawing.Unit.Cm(0.4d));
            this.textBox6.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.textBox6.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5d);
            this.textBox6.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.5d);
            this.textBox6.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7d);
            this.textBox6.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox6.StyleName = "";
            this.textBox6.Value = "= Fields.UM";

            // Configurar textBox8
            this.textBox8.Name = "textBox8";
            this.textBox8.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2d), Telerik.Reporting.Drawing.Unit.Cm(0.4d));
            this.textBox8.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.textBox8.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5d);
            this.textBox8.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.5d);
            this.textBox8.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7d);
            this.textBox8.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox8.StyleName = "";
            this.textBox8.Value = "= Fields.Cantidad2";

            // Configurar textBox9
            this.textBox9.Name = "textBox9";
            this.textBox9.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1d), Telerik.Reporting.Drawing.Unit.Cm(0.4d));
            this.textBox9.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.textBox9.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5d);
            this.textBox9.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.5d);
            this.textBox9.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7d);
            this.textBox9.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox9.StyleName = "";
            this.textBox9.Value = "= Fields.UM2";

            // Configurar objectDataSource1
            this.objectDataSource1.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("Cantidad", typeof(string), "=Fields.det_cantidad"));
            this.objectDataSource1.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("Cantidad2", typeof(string), "=Fields.det_cantidad2"));
            this.objectDataSource1.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("Codigo", typeof(string), "= Fields.det_codigo"));
            this.objectDataSource1.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("UM", typeof(string), "=Fields.det_unidaddemedida"));
            this.objectDataSource1.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("UM2", typeof(string), "=Fields.det_unidaddemedida2"));
            this.objectDataSource1.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("Descripcion", typeof(string), "=Fields.det_descripcion"));
            this.objectDataSource1.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("Precio", typeof(string), "=Fields.det_precio"));
            this.objectDataSource1.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("Importe", typeof(string), "=Fields.det_importe"));
            this.objectDataSource1.Name = "objectDataSource1";

            // Configurar panel1
            this.panel1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
                this.htmlLeyendaSinIva,
                this.htmlSubtotal,
                this.htmlTotal,
                this.htmlTextBox21,
                this.htmlCantidadLetra,
                this.htmlTextBox24,
                this.txtIVA,
                this.txtLabelIVA});
            this.panel1.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0d), Telerik.Reporting.Drawing.Unit.Cm(3.912d));
            this.panel1.Name = "panel1";
            this.panel1.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(19.5d), Telerik.Reporting.Drawing.Unit.Cm(2.6d));

            // Configurar htmlLeyendaSinIva
            this.htmlLeyendaSinIva.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0d), Telerik.Reporting.Drawing.Unit.Cm(0d));
            this.htmlLeyendaSinIva.Name = "htmlLeyendaSinIva";
            this.htmlLeyendaSinIva.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(13.191d), Telerik.Reporting.Drawing.Unit.Cm(0.5d));
            this.htmlLeyendaSinIva.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.htmlLeyendaSinIva.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.htmlLeyendaSinIva.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7d);
            this.htmlLeyendaSinIva.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlLeyendaSinIva.Value = "";

            // Configurar htmlSubtotal
            this.htmlSubtotal.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(15.71d), Telerik.Reporting.Drawing.Unit.Cm(0d));
            this.htmlSubtotal.Name = "htmlSubtotal";
            this.htmlSubtotal.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.79d), Telerik.Reporting.Drawing.Unit.Cm(0.5d));
            this.htmlSubtotal.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlSubtotal.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.htmlSubtotal.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.htmlSubtotal.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5d);
            this.htmlSubtotal.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.htmlSubtotal.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlSubtotal.Value = "";

            // Configurar htmlTotal
            this.htmlTotal.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(15.71d), Telerik.Reporting.Drawing.Unit.Cm(1.937d));
            this.htmlTotal.Name = "htmlTotal";
            this.htmlTotal.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.79d), Telerik.Reporting.Drawing.Unit.Cm(0.5d));
            this.htmlTotal.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.htmlTotal.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.htmlTotal.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.htmlTotal.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTotal.Value = "";

            // Configurar htmlTextBox21
            this.htmlTextBox21.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(13.21d), Telerik.Reporting.Drawing.Unit.Cm(1.937d));
            this.htmlTextBox21.Name = "htmlTextBox21";
            this.htmlTextBox21.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.5d), Telerik.Reporting.Drawing.Unit.Cm(0.5d));
            this.htmlTextBox21.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTextBox21.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.htmlTextBox21.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox21.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox21.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox21.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(1d);
            this.htmlTextBox21.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(1d);
            this.htmlTextBox21.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(1d);
            this.htmlTextBox21.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(1d);
            this.htmlTextBox21.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.htmlTextBox21.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox21.Value = "TOTAL";

            // Configurar htmlCantidadLetra
            this.htmlCantidadLetra.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0d), Telerik.Reporting.Drawing.Unit.Cm(0.5d));
            this.htmlCantidadLetra.Name = "htmlCantidadLetra";
            this.htmlCantidadLetra.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(13.191d), Telerik.Reporting.Drawing.Unit.Cm(1.936d));
            this.htmlCantidadLetra.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.htmlCantidadLetra.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.htmlCantidadLetra.Style.Font.Bold = true;
            this.htmlCantidadLetra.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8d);
            this.htmlCantidadLetra.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlCantidadLetra.Value = "";

            // Configurar htmlTextBox24
            this.htmlTextBox24.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(13.21d), Telerik.Reporting.Drawing.Unit.Cm(0d));
            this.htmlTextBox24.Name = "htmlTextBox24";
            this.htmlTextBox24.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.5d), Telerik.Reporting.Drawing.Unit.Cm(0.5d));
            this.htmlTextBox24.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTextBox24.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox24.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox24.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox24.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.htmlTextBox24.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5d);
            this.htmlTextBox24.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(1d);
            this.htmlTextBox24.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(1d);
            this.htmlTextBox24.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(1d);
            this.htmlTextBox24.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.htmlTextBox24.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox24.Value = "SUB-TOTAL";

            // Configurar txtIVA
            this.txtIVA.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(15.71d), Telerik.Reporting.Drawing.Unit.Cm(0.5d));
            this.txtIVA.Name = "txtIVA";
            this.txtIVA.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.79d), Telerik.Reporting.Drawing.Unit.Cm(1.436d));
            this.txtIVA.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.txtIVA.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.txtIVA.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5d);
            this.txtIVA.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8d);
            this.txtIVA.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.txtIVA.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtIVA.Value = "";

            // Configurar txtLabelIVA
            this.txtLabelIVA.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(13.21d), Telerik.Reporting.Drawing.Unit.Cm(0.5d));
            this.txtLabelIVA.Name = "txtLabelIVA";
            this.txtLabelIVA.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.5d), Telerik.Reporting.Drawing.Unit.Cm(1.436d));
            this.txtLabelIVA.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.txtLabelIVA.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            this.txtLabelIVA.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8d);
            this.txtLabelIVA.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.txtLabelIVA.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtLabelIVA.Value = "";

            // Configurar htmlTextBox6
            this.htmlTextBox6.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(10.49d), Telerik.Reporting.Drawing.Unit.Cm(0.9d));
            this.htmlTextBox6.Name = "htmlTextBox6";
            this.htmlTextBox6.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(9d), Telerik.Reporting.Drawing.Unit.Cm(0.4d));
            this.htmlTextBox6.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTextBox6.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox6.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox6.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox6.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5d);
            this.htmlTextBox6.Style.Font.Bold = true;
            this.htmlTextBox6.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8d);
            this.htmlTextBox6.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox6.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox6.Value = "VENDEDOR";

            // Configurar txtVendedor
            this.txtVendedor.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(10.476d), Telerik.Reporting.Drawing.Unit.Cm(1.301d));
            this.txtVendedor.Name = "txtVendedor";
            this.txtVendedor.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(9d), Telerik.Reporting.Drawing.Unit.Cm(0.4d));
            this.txtVendedor.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.txtVendedor.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8d);
            this.txtVendedor.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Top;
            this.txtVendedor.Value = "";

            // Configurar htmlTextBox8
            this.htmlTextBox8.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(3d), Telerik.Reporting.Drawing.Unit.Cm(2.9d));
            this.htmlTextBox8.Name = "htmlTextBox8";
            this.htmlTextBox8.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2d), Telerik.Reporting.Drawing.Unit.Cm(0.4d));
            this.htmlTextBox8.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTextBox8.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox8.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5d);
            this.htmlTextBox8.Style.Font.Bold = true;
            this.htmlTextBox8.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7d);
            this.htmlTextBox8.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox8.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox8.Value = "CANTIDAD 2";

            // Configurar htmlTextBox1
            this.htmlTextBox1.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(5.001d), Telerik.Reporting.Drawing.Unit.Cm(2.9d));
            this.htmlTextBox1.Name = "htmlTextBox1";
            this.htmlTextBox1.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1d), Telerik.Reporting.Drawing.Unit.Cm(0.4d));
            this.htmlTextBox1.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTextBox1.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox1.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5d);
            this.htmlTextBox1.Style.Font.Bold = true;
            this.htmlTextBox1.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7d);
            this.htmlTextBox1.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox1.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox1.Value = "UM";

            // Configurar txtPagare
            this.txtPagare.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.025d), Telerik.Reporting.Drawing.Unit.Cm(8.5d));
            this.txtPagare.Name = "txtPagare";
            this.txtPagare.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(19.451d), Telerik.Reporting.Drawing.Unit.Cm(1d));
            this.txtPagare.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.txtPagare.Style.Font.Bold = false;
            this.txtPagare.Style.Font.Name = "Segoe UI";
            this.txtPagare.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8d);
            this.txtPagare.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.txtPagare.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtPagare.Value = "";

            // Configurar htmlTextBox13
            this.htmlTextBox13.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(10.476d), Telerik.Reporting.Drawing.Unit.Cm(1.701d));
            this.htmlTextBox13.Name = "htmlTextBox13";
            this.htmlTextBox13.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(9d), Telerik.Reporting.Drawing.Unit.Cm(0.4d));
            this.htmlTextBox13.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTextBox13.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox13.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox13.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox13.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5d);
            this.htmlTextBox13.Style.Font.Bold = true;
            this.htmlTextBox13.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8d);
            this.htmlTextBox13.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox13.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox13.Value = "RUTA";

            // Configurar txtRuta
            this.txtRuta.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(10.476d), Telerik.Reporting.Drawing.Unit.Cm(2.102d));
            this.txtRuta.Name = "txtRuta";
            this.txtRuta.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(9d), Telerik.Reporting.Drawing.Unit.Cm(0.4d));
            this.txtRuta.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.txtRuta.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8d);
            this.txtRuta.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Top;
            this.txtRuta.Value = "";

            // Configurar txtSaldo
            this.txtSaldo.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0d), Telerik.Reporting.Drawing.Unit.Cm(2.102d));
            this.txtSaldo.Name = "txtSaldo";
            this.txtSaldo.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(9d), Telerik.Reporting.Drawing.Unit.Cm(0.4d));
            this.txtSaldo.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.txtSaldo.Style.Font.Name = "Lucida Console";
            this.txtSaldo.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8d);
            this.txtSaldo.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.txtSaldo.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Top;
            this.txtSaldo.Style.Visible = false;
            this.txtSaldo.Value = "";

            // Configurar txtTipoTicket
            this.txtTipoTicket.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0d), Telerik.Reporting.Drawing.Unit.Cm(1.701d));
            this.txtTipoTicket.Name = "txtTipoTicket";
            this.txtTipoTicket.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(9d), Telerik.Reporting.Drawing.Unit.Cm(0.4d));
            this.txtTipoTicket.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.txtTipoTicket.Style.Font.Bold = true;
            this.txtTipoTicket.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8d);
            this.txtTipoTicket.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.txtTipoTicket.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtTipoTicket.Style.Visible = false;
            this.txtTipoTicket.Value = "";

            // Configurar pageFooterSection1
            this.pageFooterSection1.Height = Telerik.Reporting.Drawing.Unit.Cm(0.4d);
            this.pageFooterSection1.Name = "pageFooterSection1";
            this.pageFooterSection1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
                this.htmlTextBox35});

            // Configurar txtLabelComentarios
            this.txtLabelComentarios.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.031d), Telerik.Reporting.Drawing.Unit.Cm(6.7d));
            this.txtLabelComentarios.Name = "txtLabelComentarios";
            this.txtLabelComentarios.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(19.4d), Telerik.Reporting.Drawing.Unit.Cm(0.4d));
            this.txtLabelComentarios.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.txtLabelComentarios.Style.Color = System.Drawing.Color.Black;
            this.txtLabelComentarios.Style.Font.Bold = true;
            this.txtLabelComentarios.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8d);
            this.txtLabelComentarios.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.txtLabelComentarios.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtLabelComentarios.Value = "COMENTARIOS";

            // Configurar txtLabelPagare
            this.txtLabelPagare.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0d), Telerik.Reporting.Drawing.Unit.Cm(8.1d));
            this.txtLabelPagare.Name = "txtLabelPagare";
            this.txtLabelPagare.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(19.4d), Telerik.Reporting.Drawing.Unit.Cm(0.4d));
            this.txtLabelPagare.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.txtLabelPagare.Style.Color = System.Drawing.Color.Black;
            this.txtLabelPagare.Style.Font.Bold = true;
            this.txtLabelPagare.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8d);
            this.txtLabelPagare.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.txtLabelPagare.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtLabelPagare.Value = "PAGARE";

            // Configurar txtComentarios
            this.txtComentarios.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.031d), Telerik.Reporting.Drawing.Unit.Cm(7.1d));
            this.txtComentarios.Name = "txtComentarios";
            this.txtComentarios.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(19.49d), Telerik.Reporting.Drawing.Unit.Cm(1d));
            this.txtComentarios.Style.Font.Name = "Lucida Console";
            this.txtComentarios.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8d);
            this.txtComentarios.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtComentarios.Value = "";

            // Configurar el reporte principal
            this.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
                pageHeaderSection1,
                this.detail,
                this.pageFooterSection1});
            this.Name = "ReporteCotizacion";
            this.PageSettings.Landscape = false;
            this.PageSettings.Margins = new Telerik.Reporting.Drawing.MarginsU(Telerik.Reporting.Drawing.Unit.Cm(1d), Telerik.Reporting.Drawing.Unit.Cm(1d), Telerik.Reporting.Drawing.Unit.Cm(1d), Telerik.Reporting.Drawing.Unit.Cm(1d));
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Letter;
            this.Style.BackgroundColor = System.Drawing.Color.White;
            styleRule1.Selectors.AddRange(new Telerik.Reporting.Drawing.ISelector[] {
                new Telerik.Reporting.Drawing.TypeSelector(typeof(Telerik.Reporting.TextItemBase)),
                new Telerik.Reporting.Drawing.TypeSelector(typeof(Telerik.Reporting.HtmlTextBox))});
            styleRule1.Style.Padding.Left = Telerik.Reporting.Drawing.Unit.Point(2d);
            styleRule1.Style.Padding.Right = Telerik.Reporting.Drawing.Unit.Point(2d);
            this.StyleSheet.AddRange(new Telerik.Reporting.Drawing.StyleRule[] {
                styleRule1});
            this.Width = Telerik.Reporting.Drawing.Unit.Cm(19.521d);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
