/*
 * Builds a printable sales quotation as a Telerik report. InitializeComponent lays out a
 * first-page header with branch data, a client and employee block, an item table and a totals
 * panel. The constructor with arguments then loads the quotation, branch, client, address,
 * currencies and articles through the ZalviVan classes and writes text into those boxes. Item rows
 * are copied into a new DataTable whose cotd_* columns feed the table through objectDataSource1's
 * calculated fields. coniva and desglosariva choose one of three layouts: a per-rate tax
 * breakdown, tax-included prices, or tax-free amounts with the branch's note.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using Telerik.Reporting;
using Telerik.Reporting.Drawing;

namespace Versatil
{
    /// <summary>
    /// Sales quotation report for one branch. The header, the item table and the totals panel are
    /// laid out in InitializeComponent, and the constructor with arguments fills them.
    /// </summary>
    public class ReporteCotizacionNormal : Telerik.Reporting.Report
    {
        private Telerik.Reporting.DetailSection detail;
        private Telerik.Reporting.PageFooterSection pageFooterSection1;
        /// <summary>
        /// Shows the TipoDocumento argument, which replaces the design text "COTIZACION".
        /// </summary>
        private Telerik.Reporting.HtmlTextBox htmlTipoDocumento;
        private Telerik.Reporting.HtmlTextBox htmlFolio;
        private Telerik.Reporting.HtmlTextBox htmlTextBox2;
        private Telerik.Reporting.HtmlTextBox htmlFecha;
        private Telerik.Reporting.PictureBox pictureBox1;
        private Telerik.Reporting.HtmlTextBox htmlTextBox24;
        /// <summary>
        /// Filled in every tax branch, but from different sources: cf.Subtotal or cf.Total without
        /// a symbol, or the "$"-formatted strings.
        /// </summary>
        private Telerik.Reporting.HtmlTextBox htmlSubtotal;
        private Telerik.Reporting.HtmlTextBox htmlTotal;
        private Telerik.Reporting.HtmlTextBox htmlTotalLabel;
        private Telerik.Reporting.HtmlTextBox htmlCantidadLetra;
        private Telerik.Reporting.HtmlTextBox htmlLeyendaSinIva;
        private Telerik.Reporting.TextBox txtNombreEmpresa;
        private Telerik.Reporting.TextBox txtTelefono;
        private Telerik.Reporting.TextBox txtRFCEmpresa;
        private Telerik.Reporting.TextBox txtRazonSocial;
        private Telerik.Reporting.TextBox txtEmail;
        /// <summary>
        /// Its DataSource is set only at the end of the constructor with arguments, so the
        /// designer-only constructor renders an empty table.
        /// </summary>
        protected Telerik.Reporting.ObjectDataSource objectDataSource1;
        /// <summary>
        /// Holds one amount per line, and its lines must pair with the names in txtLabelIVA. It is
        /// filled only when both coniva and desglosariva are true.
        /// </summary>
        private Telerik.Reporting.TextBox txtIVA;
        private Telerik.Reporting.TextBox txtLabelIVA;
        protected Telerik.Reporting.Table table1;
        private Telerik.Reporting.TextBox textBox5;
        private Telerik.Reporting.TextBox textBox1;
        private Telerik.Reporting.TextBox textBox2;
        private Telerik.Reporting.TextBox textBox3;
        private Telerik.Reporting.HtmlTextBox htmlTextBox5;
        private Telerik.Reporting.TextBox txtReceptor;
        private Telerik.Reporting.HtmlTextBox htmlTextBox11;
        private Telerik.Reporting.HtmlTextBox htmlTextBox10;
        private Telerik.Reporting.HtmlTextBox htmlTextBox9;
        /// <summary>
        /// Reads "UNITARIO" by design and is relabelled "PRECIO" only in the tax-included,
        /// no-breakdown branch.
        /// </summary>
        private Telerik.Reporting.HtmlTextBox htmlPrecioLabel;
        private Telerik.Reporting.HtmlTextBox htmlTextBox7;
        /// <summary>
        /// Receives the quotation's Firma text. It uses a fixed-width font inside the totals panel.
        /// </summary>
        private Telerik.Reporting.TextBox txtFirma;
        private Telerik.Reporting.Panel panel1;
        private Telerik.Reporting.HtmlTextBox htmlTextBox3;
        private Telerik.Reporting.TextBox textBox6;
        private Telerik.Reporting.HtmlTextBox htmlTextBox4;
        private Telerik.Reporting.TextBox txtEmpleado;
        private HtmlTextBox htmlTextBox6;
        private TextBox textBox7;
        private TextBox textBox4;

        /// <summary>
        /// Parameterless constructor kept for the Telerik designer. It builds the layout only, so
        /// every value box keeps its empty design-time text.
        /// </summary>
        public ReporteCotizacionNormal()
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Loads the quotation and the branch data, then writes every value into the report. coniva
        /// and desglosariva together choose which price columns and totals are shown.
        /// </summary>
        public ReporteCotizacionNormal(int IdCotizacion, int IdSucursal, string TipoDocumento, Boolean nube, Boolean coniva, Boolean desglosariva)
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();

            // addSucursal supplies the header data and logo. addc, built from the same branch id,
            // supplies the tax-free note and the decimals setting used for the item prices.
            ZalviVan.claseSucursalesaLocal addSucursal = new ZalviVan.claseSucursalesaLocal(IdSucursal);
            ZalviVan.claseAmbCotLocal addc = new ZalviVan.claseAmbCotLocal(IdSucursal);
            // cf is replaced only when nube is true. The breakdown branch reads cf.Subtotal,
            // cf.Total and cf.RetIsr from it directly, so with nube false it reads this
            // parameterless instance.
            ZalviVan.claseCotizaciones cf = new ZalviVan.claseCotizaciones();
            ZalviVan.claseClientesaLocal ca = new ZalviVan.claseClientesaLocal();
            ZalviVan.claseClientesDireccionesLocal cdir = new ZalviVan.claseClientesDireccionesLocal();
            ZalviVan.claseArticulosaLocal al = new ZalviVan.claseArticulosaLocal();
            ZalviVan.claseMonedasLocal ml1 = new ZalviVan.claseMonedasLocal();
            ZalviVan.claseMonedasLocal ml2 = new ZalviVan.claseMonedasLocal();
            ZalviVan.claseAssortedBase basalet = new ZalviVan.claseAssortedBase();
            // Both tables start empty. With nube false the item loop adds no rows, and the rate
            // loop leaves the breakdown text empty.
            DataTable multiples = new DataTable();
            DataTable gvIvasImpuestos = new DataTable();
            // es-mx is used only to parse the detail values with Convert.ToDecimal. The ToString
            // formats and the date's month name follow the current culture.
            System.Globalization.CultureInfo cultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("es-mx");
            int cotiIdCliente = 0, cotiIdDireccion = 0, cotiIdMoneda = 0, cotiIdSucursal = 0;
            DateTime cotiFecha = new DateTime();
            string cotiNombreCliente = string.Empty, cotiNomempleado = string.Empty, cotiTelefonocliente = string.Empty, cotiCorreocliente = string.Empty, cotiFirma = string.Empty, cotiSubtotal = string.Empty, cotiSubtotalAvC = string.Empty, cotiTotalC = string.Empty, cotiTotalAvC = string.Empty;
            Boolean cotiIncluirimagenes = false;

            if (nube)
            {
                // The quotation is read only when nube is true. Otherwise every coti* value keeps
                // its default (0, empty or DateTime.MinValue), so the report falls into the "no
                // client" branch below.
                cf = new ZalviVan.claseCotizaciones(IdCotizacion, IdSucursal);
                // The loop below reads this table by column name: cotd_idarticulo, cotd_cantidad,
                // cotd_descripcion, cotd_precio, cotd_importe, cotd_preciounitario and
                // cotd_importeunitario.
                multiples = cf.LeerCotizacionDetalle(IdCotizacion, IdSucursal);
                // Each row must carry coti_tasanombre (the printed label) and coti_importe (the
                // amount), which the breakdown branch reads by name.
                gvIvasImpuestos = cf.LeerIvasImpuestos(IdCotizacion, IdSucursal);

                cotiIdCliente = cf.Idcliente;
                cotiIdDireccion = cf.Iddireccion;
                cotiIdMoneda = cf.Idmoneda;
                cotiIdSucursal = cf.Idsucursal;
                cotiFecha = cf.Fecha;
                cotiNombreCliente = cf.Nombrecliente;
                cotiNomempleado = cf.Nombreempleado;
                cotiTelefonocliente = cf.Telefono;
                cotiCorreocliente = cf.Correo;
                cotiFirma = cf.Firma;
                // Two forms of each amount are kept: a display string with "$" and thousands
                // separators, and a plain ToString() that is later handed to NumeroALetras for the
                // amount in words.
                cotiSubtotal = cf.Subtotal.ToString("$ ###,##0.00");
                // The plain form keeps the digits without a symbol or separators, which is the
                // input NumeroALetras expects here.
                cotiSubtotalAvC = cf.Subtotal.ToString();
                cotiTotalC = cf.Total.ToString("$ ###,##0.00");
                cotiTotalAvC = cf.Total.ToString();
                cotiIncluirimagenes = cf.Incluirimagenes;
            }

            // Reads the ids of the first and second currencies and reloads each object by its id.
            // The quotation's own currency is compared against the second one.
            int i = ml1.LeerMonedaUnoId();
            // The objects are reloaded by id, so Descripcion, Simbolo and IdMoneda below come from
            // the loaded records and not from the empty instances.
            ml1 = new ZalviVan.claseMonedasLocal(i);
            int j = ml2.LeerMonedaDosId();
            ml2 = new ZalviVan.claseMonedasLocal(j);

            //Carga del logo
            try
            {
                // A missing or unreadable logo is ignored, so the header still renders without an
                // image.
                pictureBox1.Value = addSucursal.Logotipo;
            }
            catch (Exception)
            {
                
            }


            //DATOS DE LA EMPRESA
            txtNombreEmpresa.Value = addSucursal.NombreComercial;
            txtRazonSocial.Value = addSucursal.RazonSocial;
            txtRFCEmpresa.Value = addSucursal.RFC;
            txtTelefono.Value = addSucursal.Telefonos;
            // The "email: " prefix is added even when the branch has no address, so the line then
            // shows only the prefix.
            txtEmail.Value = "email: " + addSucursal.Email;

            //Moneda
            string nombremoneda = ml1.Descripcion;
            string signo =   ml1.Simbolo;
            // The first currency is the default. Its name and symbol switch only when the
            // quotation's currency id equals the second currency's id, so any other id also prints
            // as the first currency.
            if (cotiIdMoneda == ml2.IdMoneda)
            {
                nombremoneda = ml2.Descripcion;
                signo = ml2.Simbolo;
            }
            // The currency symbol goes into the total's label, because the total amounts in the
            // with-tax branches are formatted without a symbol.
            htmlTotalLabel.Value = "TOTAL " + signo;


            //Tipo de Documento
            htmlTipoDocumento.Value = TipoDocumento;


            //NUMERO DE COTIZACION
            htmlFolio.Value = IdCotizacion.ToString();


            //FECHA DE COTIZACION
            htmlFecha.Value = cotiFecha.ToString("dd MMMM yyyy").ToUpper();

            //CLIENTE
            string receptor = string.Empty;

            //SIN NOMBRE DE CLIENTE
            if (cotiIdCliente == 0)
            {
                // With no client id, the free-text name, phone and mail stored on the quotation
                // are shown as they are, with a blank line after the name.
                receptor = cotiNombreCliente;
                // The two newlines leave a blank line between the name and the phone.
                receptor += Environment.NewLine + Environment.NewLine;
                receptor += cotiTelefonocliente;
                receptor += Environment.NewLine;
                receptor += cotiCorreocliente;
            }
            //CON NOMBRE DE CLIENTE
            else
            {
                // The client and address are loaded by the ids stored on the quotation. The
                // address id is used even if it belongs to a different client.
                ca = new ZalviVan.claseClientesaLocal(cotiIdCliente);
                cdir = new ZalviVan.claseClientesDireccionesLocal(cotiIdDireccion);

                string nombrecliente = ca.Nombre;
                // The business name is added on a second line only when it is non-empty and
                // differs from the client name, ignoring case.
                if (cdir.RazonSocial.Length > 0)
                {
                    // Comparing lower-case copies stops a business name that matches the client
                    // name in all but case from printing twice.
                    if (cdir.RazonSocial.ToLower() != nombrecliente.ToLower())
                    {
                        nombrecliente += Environment.NewLine;
                        nombrecliente += cdir.RazonSocial;
                    }
                }
                receptor = nombrecliente;
                // The client record's phone replaces the free-text phone from the quotation, and
                // the quotation's mail is not shown in this branch.
                cotiTelefonocliente = ca.Telefono;
                // The mobile number is added on its own line under the phone only when it is not
                // blank.
                if (ca.Celular.Trim().Length > 0)
                {
                    cotiTelefonocliente += Environment.NewLine;
                    cotiTelefonocliente += ca.Celular;
                }
                // The phone block ends with a blank line, which separates it from the address
                // lines that follow.
                receptor += Environment.NewLine;
                receptor += cotiTelefonocliente;
                receptor += Environment.NewLine;
                receptor += Environment.NewLine;

                // Street, exterior number and interior number are joined by single spaces,
                // skipping any part that is empty.
                string direccion = cdir.Calle;
                if (cdir.Numext.Length > 0)
                {
                    direccion = direccion + " " + cdir.Numext;
                }
                if (cdir.Numint.Length > 0)
                {
                    direccion = direccion + " " + cdir.Numint;
                }
                // Trim keeps a street with no usable text from adding an empty line.
                if (direccion.Trim().Length > 0)
                {
                    receptor += direccion;
                    receptor += Environment.NewLine;
                }

                string direccion2 = string.Empty;
                // When Colonia is empty but CP is not, the line starts with " CP ". The trimmed
                // length check still lets it print.
                if (cdir.Colonia.Length > 0)
                {
                    direccion2 += cdir.Colonia;
                }
                if (cdir.CP.Length > 0)
                {
                    direccion2 += " CP " + cdir.CP;
                }
                if (direccion2.Trim().Length > 0)
                {
                    receptor += direccion2;
                    receptor += Environment.NewLine;
                }
                // Municipality, state and country share the last line with no trailing newline. An
                // empty municipality leaves a leading space.
                if (cdir.Municipio.Length > 0)
                {
                    receptor += cdir.Municipio;
                }
                if (cdir.Estado.Length > 0)
                {
                    receptor += " " + cdir.Estado;
                }
                if (cdir.Pais.Length > 0)
                {
                    receptor += " " + cdir.Pais;
                }
            }

            // The block grows to fit its lines, since a single text box holds the whole multi-line
            // receptor text.
            txtReceptor.Value = receptor;

            //VENDIDO POR
            if (cotiNomempleado != "SELECCIONAR")
            {
                // When the stored name is exactly "SELECCIONAR", the employee box keeps its empty
                // design text.
                txtEmpleado.Value = cotiNomempleado;
            }

            //SUBTOTAL Y TOTAL
            if (coniva == true)
            {
                // With coniva and desglosariva both true, the subtotal, rate lines and total are
                // shown separately. The amounts use no symbol, because the symbol sits in the
                // TOTAL label.
                if (desglosariva == true)
                {
                    decimal subtotal = cf.Subtotal;
                    decimal total = cf.Total;
                    htmlSubtotal.Value = subtotal.ToString("###,##0.00");
                    htmlTotal.Value = total.ToString("###,##0.00");

                    string desgloseivas = string.Empty;
                    string desgloseiva = string.Empty;

                    // A single rate row and the loop produce the same text. Each rate line ends
                    // with a newline so that the names in txtLabelIVA line up with the amounts in
                    // txtIVA.
                    if (gvIvasImpuestos.Rows.Count == 1)
                    {
                        // Example: a single row named IVA 16% with amount 160 gives the label "IVA
                        // 16%" and the amount "160.00", each followed by a newline.
                        desgloseivas = gvIvasImpuestos.Rows[0]["coti_tasanombre"].ToString() + Environment.NewLine;
                        desgloseiva = Convert.ToDecimal(gvIvasImpuestos.Rows[0]["coti_importe"]).ToString("###,##0.00") + Environment.NewLine;
                    }
                    else
                    {
                        foreach (DataRow dr in gvIvasImpuestos.Rows)
                        {
                            // Convert.ToDecimal here uses the current culture, unlike the detail
                            // values, which are parsed with es-mx.
                            decimal importe = Convert.ToDecimal(dr["coti_importe"]);
                            desgloseivas += dr["coti_tasanombre"].ToString() + Environment.NewLine;
                            desgloseiva += importe.ToString("###,##0.00") + Environment.NewLine;
                        }
                    }

                    // The ISR line is added only when RetIsr is positive. It follows the newline
                    // of the last rate line, so it sits on its own row.
                    if (cf.RetIsr > 0)
                    {
                        // The label text is fixed. Only the amount comes from cf.RetIsr, and it
                        // has no trailing newline, so the earlier Trim leaves it as the last line.
                        desgloseivas += "RET ISR 1.25%";
                        desgloseiva += cf.RetIsr.ToString("###,##0.00");
                    }

                    // Trim removes the trailing newline left by the last rate line.
                    txtLabelIVA.Value = desgloseivas.Trim();
                    txtIVA.Value = desgloseiva.Trim();

                }
                else
                {
                    // Without a breakdown, prices are shown with tax included, so the column is
                    // relabelled and the total is shown as both the subtotal and the total.
                    htmlPrecioLabel.Value = "PRECIO";

                    // cotiTotalC carries the "$ ###,##0.00" format, so here the amounts include a
                    // "$" prefix.
                    htmlSubtotal.Value = cotiTotalC;
                    htmlTotal.Value = cotiTotalC;
                }
            }
            else //SIN IVA
            {
                // Without tax, the subtotal is shown as both the subtotal and the total, and the
                // branch's tax-free note is shown.
                htmlSubtotal.Value = cotiSubtotal;
                // The label boxes for the rate breakdown stay empty here, so only SUB-TOTAL and
                // TOTAL show amounts.
                htmlTotal.Value = cotiSubtotal;
                // The note is shown only in this tax-free branch. In both tax branches the box
                // keeps its empty design text.
                htmlLeyendaSinIva.Value = addc.LeyendaSinIva;

                // The amount in words must then match the subtotal shown, not cf.Total.
                cotiTotalAvC = cotiSubtotalAvC;
            }

            //TOTAL CON LETRAS
            htmlCantidadLetra.Value = "SON: " + basalet.NumeroALetras(cotiTotalAvC, nombremoneda, signo);

            // The column names must match the "=Fields.cotd_*" expressions of the calculated
            // fields on objectDataSource1. Renaming a column here leaves its table cell empty.
            DataTable tvacio2 = new DataTable();
            // Rows.Add below passes values by position, so the order of these seven columns must
            // match the order of the arguments in each Add call.
            tvacio2.Columns.Add("cotd_idarticulo", typeof(Int32));
            tvacio2.Columns.Add("cotd_cantidad", typeof(string));
            tvacio2.Columns.Add("cotd_unidadmedida", typeof(string));
            tvacio2.Columns.Add("cotd_codigo", typeof(string));
            tvacio2.Columns.Add("cotd_descripcion", typeof(string));
            tvacio2.Columns.Add("cotd_precio", typeof(string));
            tvacio2.Columns.Add("cotd_importe", typeof(string));

            // One report row per detail row. Nothing is grouped or sorted here, so rows print in
            // the order the quotation detail returns them.
            foreach (DataRow dr in multiples.Rows)
            {
                int idpart = Convert.ToInt32(dr["cotd_idarticulo"]);
                // A new article object is built for every row from its id and the quotation's
                // branch id. It provides the unit of measure and the codes.
                al = new ZalviVan.claseArticulosaLocal(idpart, cotiIdSucursal, 1);

                // The quantity shows up to three decimals with no trailing zeros. For example,
                // 2.500 prints as "2.5" and 1234 prints as "1,234".
                string Cantidad = Convert.ToDecimal(dr["cotd_cantidad"], cultureInfo).ToString("###,##0.###");
                // The unit of measure comes from the article record, not from the detail row.
                string UnidadDeMedida = al.UmV;
                string Descripcion = dr["cotd_descripcion"].ToString();
                // Precio and Importe are always two decimals. Example: 1234.5 prints as "1,234.50"
                // under a culture that uses a comma for thousands.
                string Precio = Convert.ToDecimal(dr["cotd_precio"], cultureInfo).ToString("###,##0.00");
                string Importe = Convert.ToDecimal(dr["cotd_importe"], cultureInfo).ToString("###,##0.00");
                // The unit price and unit amount are formatted to the branch's configured number
                // of decimals. They are used for broken-down and tax-free quotes, while Precio and
                // Importe (two decimals) are used for tax-included quotes.
                decimal stringprecio = Convert.ToDecimal(dr["cotd_preciounitario"], cultureInfo);
                decimal stringimporte = Convert.ToDecimal(dr["cotd_importeunitario"], cultureInfo);
                string Codigo = string.Empty;

                string precioadic = string.Empty;
                string importeadic = string.Empty;

                // NumeroDecimales is compared as text from "2" to "6". For example, with "4", 12.5
                // prints as "12.5000". Any other value leaves both strings empty.
                switch (addc.NumeroDecimales)
                {
                    case "2":
                        precioadic = stringprecio.ToString("###,##0.00");
                        importeadic = stringimporte.ToString("###,##0.00");
                        break;
                    case "3":
                        precioadic = stringprecio.ToString("###,##0.000");
                        importeadic = stringimporte.ToString("###,##0.000");
                        break;
                    case "4":
                        precioadic = stringprecio.ToString("###,##0.0000");
                        importeadic = stringimporte.ToString("###,##0.0000");
                        break;
                    case "5":
                        precioadic = stringprecio.ToString("###,##0.00000");
                        importeadic = stringimporte.ToString("###,##0.00000");
                        break;
                    case "6":
                        precioadic = stringprecio.ToString("###,##0.000000");
                        importeadic = stringimporte.ToString("###,##0.000000");
                        break;
                }

                // Codigo is taken from the article record. Any code stored on the detail row is
                // not read.
                Codigo = al.Codigo;
                // When an alternate code exists, it prints above the main code in the same cell.
                if (al.CodigoAlterno.Trim().Length > 0)
                {
                    Codigo = al.CodigoAlterno + Environment.NewLine + al.Codigo;
                }

                // The price columns depend on the tax mode. The breakdown and tax-free modes print
                // the branch-decimal unit values, and the tax-included mode prints the two-decimal
                // Precio and Importe.
                if (coniva == true)
                {
                    if (desglosariva == true)
                    {
                        // If NumeroDecimales is outside "2" to "6", precioadic and importeadic are
                        // empty, so the price and amount cells print blank.
                        tvacio2.Rows.Add(idpart, Cantidad, UnidadDeMedida, Codigo, Descripcion, precioadic, importeadic);
                    }
                    else
                    {
                        // The two-decimal values are used with the header relabelled "PRECIO".
                        tvacio2.Rows.Add(idpart, Cantidad, UnidadDeMedida, Codigo, Descripcion, Precio, Importe);
                    }
                }
                else
                {
                    // The tax-free mode uses the same unit values as the breakdown mode, so both
                    // follow the branch's decimals setting.
                    tvacio2.Rows.Add(idpart, Cantidad, UnidadDeMedida, Codigo, Descripcion, precioadic, importeadic);
                }
            }

            // The table binds to this in-memory table through objectDataSource1.
            objectDataSource1.DataSource = tvacio2;

            //FIRMA
            txtFirma.Value = cotiFirma;

        }

        /// <summary>
        /// Designer layout. The page header is visible on page 1 only, through the PageNumber
        /// binding. The detail table's columns (1.99, 2, 2.5, 8, 2.5, 2.5 cm) line up under the
        /// column labels at 1.4 cm, and the table starts at 1.9 cm, just below them. The totals
        /// panel follows the table and moves down as rows are added.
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
            htmlTipoDocumento = new Telerik.Reporting.HtmlTextBox();
            htmlFolio = new Telerik.Reporting.HtmlTextBox();
            htmlTextBox2 = new Telerik.Reporting.HtmlTextBox();
            htmlFecha = new Telerik.Reporting.HtmlTextBox();
            pictureBox1 = new Telerik.Reporting.PictureBox();
            txtNombreEmpresa = new Telerik.Reporting.TextBox();
            txtTelefono = new Telerik.Reporting.TextBox();
            txtRFCEmpresa = new Telerik.Reporting.TextBox();
            txtRazonSocial = new Telerik.Reporting.TextBox();
            txtEmail = new Telerik.Reporting.TextBox();
            htmlTextBox5 = new Telerik.Reporting.HtmlTextBox();
            txtReceptor = new Telerik.Reporting.TextBox();
            htmlTextBox11 = new Telerik.Reporting.HtmlTextBox();
            htmlTextBox10 = new Telerik.Reporting.HtmlTextBox();
            htmlTextBox9 = new Telerik.Reporting.HtmlTextBox();
            htmlPrecioLabel = new Telerik.Reporting.HtmlTextBox();
            htmlTextBox7 = new Telerik.Reporting.HtmlTextBox();
            htmlTextBox3 = new Telerik.Reporting.HtmlTextBox();
            htmlTextBox4 = new Telerik.Reporting.HtmlTextBox();
            txtEmpleado = new Telerik.Reporting.TextBox();
            detail = new Telerik.Reporting.DetailSection();
            table1 = new Telerik.Reporting.Table();
            textBox5 = new Telerik.Reporting.TextBox();
            textBox1 = new Telerik.Reporting.TextBox();
            textBox2 = new Telerik.Reporting.TextBox();
            textBox3 = new Telerik.Reporting.TextBox();
            textBox6 = new Telerik.Reporting.TextBox();
            textBox4 = new Telerik.Reporting.TextBox();
            objectDataSource1 = new Telerik.Reporting.ObjectDataSource();
            panel1 = new Telerik.Reporting.Panel();
            htmlLeyendaSinIva = new Telerik.Reporting.HtmlTextBox();
            htmlSubtotal = new Telerik.Reporting.HtmlTextBox();
            htmlTotal = new Telerik.Reporting.HtmlTextBox();
            htmlTotalLabel = new Telerik.Reporting.HtmlTextBox();
            htmlCantidadLetra = new Telerik.Reporting.HtmlTextBox();
            htmlTextBox24 = new Telerik.Reporting.HtmlTextBox();
            txtIVA = new Telerik.Reporting.TextBox();
            txtLabelIVA = new Telerik.Reporting.TextBox();
            txtFirma = new Telerik.Reporting.TextBox();
            textBox7 = new Telerik.Reporting.TextBox();
            pageFooterSection1 = new Telerik.Reporting.PageFooterSection();
            htmlTextBox6 = new Telerik.Reporting.HtmlTextBox();
            pageHeaderSection1 = new Telerik.Reporting.PageHeaderSection();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            //
            // pageHeaderSection1
            //
            pageHeaderSection1.Bindings.Add(new Telerik.Reporting.Binding("Visible", "= IIF(PageNumber =1, True, False)"));
            pageHeaderSection1.Height = Telerik.Reporting.Drawing.Unit.Cm(3.2D);
            pageHeaderSection1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            htmlTipoDocumento,
            htmlFolio,
            htmlTextBox2,
            htmlFecha,
            pictureBox1,
            txtNombreEmpresa,
            txtTelefono,
            txtRFCEmpresa,
            txtRazonSocial,
            txtEmail});
            pageHeaderSection1.Name = "pageHeaderSection1";
            //
            // htmlTipoDocumento
            //
            htmlTipoDocumento.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(14.9D), Telerik.Reporting.Drawing.Unit.Cm(0D));
            htmlTipoDocumento.Name = "htmlTipoDocumento";
            htmlTipoDocumento.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4.6D), Telerik.Reporting.Drawing.Unit.Cm(0.6D));
            htmlTipoDocumento.Style.BackgroundColor = System.Drawing.Color.LightGray;
            htmlTipoDocumento.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            htmlTipoDocumento.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            htmlTipoDocumento.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            htmlTipoDocumento.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            htmlTipoDocumento.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            htmlTipoDocumento.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(1D);
            htmlTipoDocumento.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(1D);
            htmlTipoDocumento.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(1D);
            htmlTipoDocumento.Style.Font.Bold = true;
            htmlTipoDocumento.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            htmlTipoDocumento.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            htmlTipoDocumento.Value = "COTIZACION";
            //
            // htmlFolio
            //
            htmlFolio.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(14.9D), Telerik.Reporting.Drawing.Unit.Cm(0.6D));
            htmlFolio.Name = "htmlFolio";
            htmlFolio.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4.6D), Telerik.Reporting.Drawing.Unit.Cm(0.9D));
            htmlFolio.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            htmlFolio.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            htmlFolio.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(1D);
            htmlFolio.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(1D);
            htmlFolio.Style.Color = System.Drawing.Color.Black;
            htmlFolio.Style.Font.Bold = true;
            htmlFolio.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            htmlFolio.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            htmlFolio.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            htmlFolio.Value = "";
            //
            // htmlTextBox2
            //
            htmlTextBox2.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(14.9D), Telerik.Reporting.Drawing.Unit.Cm(1.5D));
            htmlTextBox2.Name = "htmlTextBox2";
            htmlTextBox2.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4.6D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            htmlTextBox2.Style.BackgroundColor = System.Drawing.Color.LightGray;
            htmlTextBox2.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            htmlTextBox2.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            htmlTextBox2.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            htmlTextBox2.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            htmlTextBox2.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            htmlTextBox2.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(1D);
            htmlTextBox2.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(1D);
            htmlTextBox2.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            htmlTextBox2.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            htmlTextBox2.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            htmlTextBox2.Value = "FECHA";
            //
            // htmlFecha
            //
            htmlFecha.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(14.9D), Telerik.Reporting.Drawing.Unit.Cm(1.9D));
            htmlFecha.Name = "htmlFecha";
            htmlFecha.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4.6D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            htmlFecha.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            htmlFecha.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            htmlFecha.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            htmlFecha.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(1D);
            htmlFecha.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(1D);
            htmlFecha.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(1D);
            htmlFecha.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            htmlFecha.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            htmlFecha.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            htmlFecha.Value = "";
            //
            // pictureBox1
            //
            pictureBox1.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(0D));
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(6D), Telerik.Reporting.Drawing.Unit.Cm(3D));
            pictureBox1.Sizing = Telerik.Reporting.Drawing.ImageSizeMode.ScaleProportional;
            pictureBox1.Style.BackgroundColor = System.Drawing.Color.Empty;
            //
            // txtNombreEmpresa
            //
            txtNombreEmpresa.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(6.1D), Telerik.Reporting.Drawing.Unit.Cm(0D));
            txtNombreEmpresa.Name = "txtNombreEmpresa";
            txtNombreEmpresa.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(8.4D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            txtNombreEmpresa.Style.Font.Bold = true;
            txtNombreEmpresa.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            txtNombreEmpresa.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            txtNombreEmpresa.Value = "";
            //
            // txtTelefono
            //
            txtTelefono.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(6.1D), Telerik.Reporting.Drawing.Unit.Cm(1.403D));
            txtTelefono.Name = "txtTelefono";
            txtTelefono.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(8.4D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            txtTelefono.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            txtTelefono.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            txtTelefono.Value = "";
            //
            // txtRFCEmpresa
            //
            txtRFCEmpresa.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(6.1D), Telerik.Reporting.Drawing.Unit.Cm(1.003D));
            txtRFCEmpresa.Name = "txtRFCEmpresa";
            txtRFCEmpresa.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(8.4D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            txtRFCEmpresa.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            txtRFCEmpresa.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            txtRFCEmpresa.Value = "";
            //
            // txtRazonSocial
            //
            txtRazonSocial.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(6.1D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            txtRazonSocial.Name = "txtRazonSocial";
            txtRazonSocial.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(8.4D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            txtRazonSocial.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            txtRazonSocial.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            txtRazonSocial.Value = "";
            //
            // txtEmail
            //
            txtEmail.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(6.1D), Telerik.Reporting.Drawing.Unit.Cm(1.803D));
            txtEmail.Name = "txtEmail";
            txtEmail.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(8.4D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            txtEmail.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            txtEmail.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            txtEmail.Value = "";
            //
            // htmlTextBox5
            //
            htmlTextBox5.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(0.1D));
            htmlTextBox5.Name = "htmlTextBox5";
            htmlTextBox5.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(9D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            htmlTextBox5.Style.BackgroundColor = System.Drawing.Color.LightGray;
            htmlTextBox5.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            htmlTextBox5.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            htmlTextBox5.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            htmlTextBox5.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            htmlTextBox5.Style.Font.Bold = true;
            htmlTextBox5.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            htmlTextBox5.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            htmlTextBox5.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            htmlTextBox5.Value = "RECEPTOR";
            //
            // txtReceptor
            //
            txtReceptor.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(0.603D));
            txtReceptor.Name = "txtReceptor";
            txtReceptor.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(9D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            txtReceptor.Style.BackgroundColor = System.Drawing.Color.Empty;
            txtReceptor.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            txtReceptor.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Top;
            txtReceptor.Value = "";
            //
            // htmlTextBox11
            //
            htmlTextBox11.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(1.4D));
            htmlTextBox11.Name = "htmlTextBox11";
            htmlTextBox11.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.99D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            htmlTextBox11.Style.BackgroundColor = System.Drawing.Color.LightGray;
            htmlTextBox11.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            htmlTextBox11.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            htmlTextBox11.Style.Font.Bold = true;
            htmlTextBox11.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            htmlTextBox11.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            htmlTextBox11.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            htmlTextBox11.Value = "CANTIDAD";
            //
            // htmlTextBox10
            //
            htmlTextBox10.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(1.991D), Telerik.Reporting.Drawing.Unit.Cm(1.4D));
            htmlTextBox10.Name = "htmlTextBox10";
            htmlTextBox10.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            htmlTextBox10.Style.BackgroundColor = System.Drawing.Color.LightGray;
            htmlTextBox10.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            htmlTextBox10.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            htmlTextBox10.Style.Font.Bold = true;
            htmlTextBox10.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            htmlTextBox10.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            htmlTextBox10.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            htmlTextBox10.Value = "UM";
            //
            // htmlTextBox9
            //
            htmlTextBox9.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(6.5D), Telerik.Reporting.Drawing.Unit.Cm(1.4D));
            htmlTextBox9.Name = "htmlTextBox9";
            htmlTextBox9.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(7.989D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            htmlTextBox9.Style.BackgroundColor = System.Drawing.Color.LightGray;
            htmlTextBox9.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            htmlTextBox9.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            htmlTextBox9.Style.Font.Bold = true;
            htmlTextBox9.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            htmlTextBox9.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            htmlTextBox9.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            htmlTextBox9.Value = "DESCRIPCION";
            //
            // htmlPrecioLabel
            //
            htmlPrecioLabel.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(14.49D), Telerik.Reporting.Drawing.Unit.Cm(1.4D));
            htmlPrecioLabel.Name = "htmlPrecioLabel";
            htmlPrecioLabel.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.5D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            htmlPrecioLabel.Style.BackgroundColor = System.Drawing.Color.LightGray;
            htmlPrecioLabel.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            htmlPrecioLabel.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            htmlPrecioLabel.Style.Font.Bold = true;
            htmlPrecioLabel.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            htmlPrecioLabel.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            htmlPrecioLabel.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            htmlPrecioLabel.Value = "UNITARIO";
            //
            // htmlTextBox7
            //
            htmlTextBox7.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(16.99D), Telerik.Reporting.Drawing.Unit.Cm(1.4D));
            htmlTextBox7.Name = "htmlTextBox7";
            htmlTextBox7.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.5D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            htmlTextBox7.Style.BackgroundColor = System.Drawing.Color.LightGray;
            htmlTextBox7.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            htmlTextBox7.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            htmlTextBox7.Style.Font.Bold = true;
            htmlTextBox7.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            htmlTextBox7.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            htmlTextBox7.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            htmlTextBox7.Value = "IMPORTE";
            //
            // htmlTextBox3
            //
            htmlTextBox3.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(4D), Telerik.Reporting.Drawing.Unit.Cm(1.4D));
            htmlTextBox3.Name = "htmlTextBox3";
            htmlTextBox3.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.5D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            htmlTextBox3.Style.BackgroundColor = System.Drawing.Color.LightGray;
            htmlTextBox3.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            htmlTextBox3.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            htmlTextBox3.Style.Font.Bold = true;
            htmlTextBox3.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            htmlTextBox3.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            htmlTextBox3.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            htmlTextBox3.Value = "CODIGO";
            //
            // htmlTextBox4
            //
            htmlTextBox4.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(10.501D), Telerik.Reporting.Drawing.Unit.Cm(0.1D));
            htmlTextBox4.Name = "htmlTextBox4";
            htmlTextBox4.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(9D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            htmlTextBox4.Style.BackgroundColor = System.Drawing.Color.LightGray;
            htmlTextBox4.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            htmlTextBox4.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            htmlTextBox4.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            htmlTextBox4.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            htmlTextBox4.Style.Font.Bold = true;
            htmlTextBox4.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            htmlTextBox4.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            htmlTextBox4.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            htmlTextBox4.Value = "EMPLEADO";
            //
            // txtEmpleado
            //
            txtEmpleado.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(10.501D), Telerik.Reporting.Drawing.Unit.Cm(0.6D));
            txtEmpleado.Name = "txtEmpleado";
            txtEmpleado.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(9D), Telerik.Reporting.Drawing.Unit.Cm(0.503D));
            txtEmpleado.Style.BackgroundColor = System.Drawing.Color.Empty;
            txtEmpleado.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            txtEmpleado.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Top;
            txtEmpleado.Value = "";
            //
            // detail
            //
            detail.Height = Telerik.Reporting.Drawing.Unit.Cm(8.738D);
            detail.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            table1,
            panel1,
            htmlTextBox11,
            htmlTextBox10,
            htmlTextBox9,
            htmlPrecioLabel,
            htmlTextBox7,
            htmlTextBox3,
            htmlTextBox5,
            txtReceptor,
            htmlTextBox4,
            txtEmpleado,
            textBox7});
            detail.KeepTogether = false;
            detail.Name = "detail";
            //
            // table1
            //
            table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(1.99D)));
            table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(2D)));
            table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(2.5D)));
            table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(8D)));
            table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(2.5D)));
            table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(2.5D)));
            table1.Body.Rows.Add(new Telerik.Reporting.TableBodyRow(Telerik.Reporting.Drawing.Unit.Cm(0.4D)));
            table1.Body.SetCellContent(0, 2, textBox5);
            table1.Body.SetCellContent(0, 3, textBox1);
            table1.Body.SetCellContent(0, 4, textBox2);
            table1.Body.SetCellContent(0, 5, textBox3);
            table1.Body.SetCellContent(0, 1, textBox6);
            table1.Body.SetCellContent(0, 0, textBox4);
            tableGroup2.Name = "group";
            tableGroup4.Name = "Group1";
            tableGroup5.Name = "Group2";
            tableGroup6.Name = "Group3";
            table1.ColumnGroups.Add(tableGroup1);
            table1.ColumnGroups.Add(tableGroup2);
            table1.ColumnGroups.Add(tableGroup3);
            table1.ColumnGroups.Add(tableGroup4);
            table1.ColumnGroups.Add(tableGroup5);
            table1.ColumnGroups.Add(tableGroup6);
            table1.DataSource = objectDataSource1;
            table1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            textBox4,
            textBox6,
            textBox5,
            textBox1,
            textBox2,
            textBox3});
            table1.KeepTogether = false;
            table1.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(1.9D));
            table1.Name = "table1";
            tableGroup7.Groupings.Add(new Telerik.Reporting.Grouping(null));
            tableGroup7.Name = "DetailGroup";
            table1.RowGroups.Add(tableGroup7);
            table1.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(19.49D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            //
            // textBox5
            //
            textBox5.Name = "textBox5";
            textBox5.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.5D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            textBox5.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            textBox5.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            textBox5.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            textBox5.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            textBox5.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            textBox5.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            textBox5.Value = "= Fields.Codigo";
            //
            // textBox1
            //
            textBox1.Format = "";
            textBox1.Name = "textBox1";
            textBox1.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(8D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            textBox1.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            textBox1.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            textBox1.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            textBox1.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            textBox1.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            textBox1.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            textBox1.StyleName = "";
            textBox1.Value = "= Fields.Descripcion";
            //
            // textBox2
            //
            textBox2.Format = "";
            textBox2.Name = "textBox2";
            textBox2.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.5D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            textBox2.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            textBox2.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            textBox2.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            textBox2.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            textBox2.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            textBox2.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            textBox2.StyleName = "";
            textBox2.Value = "= Fields.Precio";
            //
            // textBox3
            //
            textBox3.Format = "";
            textBox3.Name = "textBox3";
            textBox3.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.5D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            textBox3.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            textBox3.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            textBox3.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            textBox3.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            textBox3.StyleName = "";
            textBox3.Value = "= Fields.Importe";
            //
            // textBox6
            //
            textBox6.Name = "textBox6";
            textBox6.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            textBox6.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            textBox6.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            textBox6.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            textBox6.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            textBox6.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            textBox6.StyleName = "";
            textBox6.Value = "= Fields.UnidadDeMedida";
            //
            // textBox4
            //
            textBox4.Name = "textBox4";
            textBox4.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.99D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            textBox4.Style.BackgroundImage.MimeType = "image/bmp";
            textBox4.Style.BackgroundImage.Repeat = Telerik.Reporting.Drawing.BackgroundRepeat.Repeat;
            textBox4.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            textBox4.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            textBox4.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            textBox4.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            textBox4.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            textBox4.StyleName = "";
            textBox4.Value = "= Fields.Cantidad";
            //
            // objectDataSource1
            //
            objectDataSource1.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("IdArticulo", typeof(uint), "=Fields.cotd_idarticulo"));
            objectDataSource1.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("Cantidad", typeof(string), "=Fields.cotd_cantidad"));
            objectDataSource1.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("Codigo", typeof(string), "= Fields.cotd_codigo"));
            objectDataSource1.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("UnidadDeMedida", typeof(string), "=Fields.cotd_unidadmedida"));
            objectDataSource1.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("Descripcion", typeof(string), "=Fields.cotd_descripcion"));
            objectDataSource1.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("Precio", typeof(string), "=Fields.cotd_precio"));
            objectDataSource1.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("Importe", typeof(string), "=Fields.cotd_importe"));
            objectDataSource1.Name = "objectDataSource1";
            //
            // panel1
            //
            panel1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            htmlLeyendaSinIva,
            htmlSubtotal,
            htmlTotal,
            htmlTotalLabel,
            htmlCantidadLetra,
            htmlTextBox24,
            txtIVA,
            txtLabelIVA,
            txtFirma});
            panel1.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(2.642D));
            panel1.Name = "panel1";
            panel1.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(19.5D), Telerik.Reporting.Drawing.Unit.Cm(6D));
            //
            // htmlLeyendaSinIva
            //
            htmlLeyendaSinIva.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(0D));
            htmlLeyendaSinIva.Name = "htmlLeyendaSinIva";
            htmlLeyendaSinIva.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(13.191D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            htmlLeyendaSinIva.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Dashed;
            htmlLeyendaSinIva.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Dashed;
            htmlLeyendaSinIva.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            htmlLeyendaSinIva.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            htmlLeyendaSinIva.Value = "";
            //
            // htmlSubtotal
            //
            htmlSubtotal.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(15.71D), Telerik.Reporting.Drawing.Unit.Cm(0D));
            htmlSubtotal.Name = "htmlSubtotal";
            htmlSubtotal.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.79D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            htmlSubtotal.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            htmlSubtotal.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Dashed;
            htmlSubtotal.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Dashed;
            htmlSubtotal.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            htmlSubtotal.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            htmlSubtotal.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            htmlSubtotal.Value = "";
            //
            // htmlTotal
            //
            htmlTotal.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(15.71D), Telerik.Reporting.Drawing.Unit.Cm(1.937D));
            htmlTotal.Name = "htmlTotal";
            htmlTotal.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.79D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            htmlTotal.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dashed;
            htmlTotal.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Dashed;
            htmlTotal.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            htmlTotal.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            htmlTotal.Value = "";
            //
            // htmlTotalLabel
            //
            htmlTotalLabel.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(13.21D), Telerik.Reporting.Drawing.Unit.Cm(1.937D));
            htmlTotalLabel.Name = "htmlTotalLabel";
            htmlTotalLabel.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.5D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            htmlTotalLabel.Style.BackgroundColor = System.Drawing.Color.LightGray;
            htmlTotalLabel.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dashed;
            htmlTotalLabel.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            htmlTotalLabel.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            htmlTotalLabel.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            htmlTotalLabel.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(1D);
            htmlTotalLabel.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(1D);
            htmlTotalLabel.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(1D);
            htmlTotalLabel.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(1D);
            htmlTotalLabel.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            htmlTotalLabel.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            htmlTotalLabel.Value = "TOTAL";
            //
            // htmlCantidadLetra
            //
            htmlCantidadLetra.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            htmlCantidadLetra.Name = "htmlCantidadLetra";
            htmlCantidadLetra.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(13.2D), Telerik.Reporting.Drawing.Unit.Cm(1.936D));
            htmlCantidadLetra.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dashed;
            htmlCantidadLetra.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Dashed;
            htmlCantidadLetra.Style.Font.Bold = true;
            htmlCantidadLetra.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            htmlCantidadLetra.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            htmlCantidadLetra.Value = "";
            //
            // htmlTextBox24
            //
            htmlTextBox24.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(13.21D), Telerik.Reporting.Drawing.Unit.Cm(0D));
            htmlTextBox24.Name = "htmlTextBox24";
            htmlTextBox24.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.5D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            htmlTextBox24.Style.BackgroundColor = System.Drawing.Color.LightGray;
            htmlTextBox24.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            htmlTextBox24.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            htmlTextBox24.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            htmlTextBox24.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Dashed;
            htmlTextBox24.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            htmlTextBox24.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(1D);
            htmlTextBox24.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(1D);
            htmlTextBox24.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(1D);
            htmlTextBox24.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            htmlTextBox24.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            htmlTextBox24.Value = "SUB-TOTAL";
            //
            // txtIVA
            //
            txtIVA.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(15.71D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            txtIVA.Name = "txtIVA";
            txtIVA.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.79D), Telerik.Reporting.Drawing.Unit.Cm(1.436D));
            txtIVA.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            txtIVA.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Dashed;
            txtIVA.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            txtIVA.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            txtIVA.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            txtIVA.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            txtIVA.Value = "";
            //
            // txtLabelIVA
            //
            txtLabelIVA.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(13.21D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            txtLabelIVA.Name = "txtLabelIVA";
            txtLabelIVA.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.5D), Telerik.Reporting.Drawing.Unit.Cm(1.436D));
            txtLabelIVA.Style.BackgroundColor = System.Drawing.Color.LightGray;
            txtLabelIVA.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            txtLabelIVA.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            txtLabelIVA.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            txtLabelIVA.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            txtLabelIVA.Value = "";
            //
            // txtFirma
            //
            txtFirma.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.011D), Telerik.Reporting.Drawing.Unit.Cm(2.501D));
            txtFirma.Name = "txtFirma";
            txtFirma.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(19.49D), Telerik.Reporting.Drawing.Unit.Cm(3.4D));
            txtFirma.Style.Font.Name = "Lucida Console";
            txtFirma.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            txtFirma.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            txtFirma.Value = "";
            //
            // textBox7
            //
            textBox7.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(1.103D));
            textBox7.Name = "textBox7";
            textBox7.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(19.501D), Telerik.Reporting.Drawing.Unit.Cm(0.2D));
            textBox7.Value = "";
            //
            // pageFooterSection1
            //
            pageFooterSection1.Height = Telerik.Reporting.Drawing.Unit.Cm(0.4D);
            pageFooterSection1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            htmlTextBox6});
            pageFooterSection1.Name = "pageFooterSection1";
            //
            // htmlTextBox6
            //
            htmlTextBox6.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(13.549D), Telerik.Reporting.Drawing.Unit.Cm(0D));
            htmlTextBox6.Name = "htmlTextBox6";
            htmlTextBox6.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(5.951D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            htmlTextBox6.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            htmlTextBox6.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            htmlTextBox6.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            htmlTextBox6.Value = "<p style=\"text-align: right\"><span style=\"font-size: 8pt\">{PageNumber} de {PageCount}</span></p>";
            //
            // ReporteCotizacionNormal
            //
            this.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            pageHeaderSection1,
            detail,
            pageFooterSection1});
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
            this.Width = Telerik.Reporting.Drawing.Unit.Cm(19.501D);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
