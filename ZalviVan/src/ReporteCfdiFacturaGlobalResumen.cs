/*
 * Builds the printed page of a global CFDI invoice on a Telerik report. The data constructor reads
 * the first row of the invoice and address tables, the list of taxes and any related CFDIs, then
 * writes formatted text, a logo and a verification QR image into the report items. Both
 * constructors must call InitializeComponent first, because it creates every item field that the
 * data constructor then fills. The layout puts company identity, folio and date in the page
 * header; the issuer and receiver blocks, the receipt summary and the related-CFDI table in the
 * detail section; and the tax columns, totals, seals and QR inside panel1. The related-CFDI table
 * is fed through objRelacionados, whose calculated field reads a column that the constructor
 * creates by name.
 */
using System;
using System.Data;

namespace ZalviVan
{
    /// <summary>
    /// Summary description for ReporteCFDI.
    /// </summary>
    public class ReporteCfdiFacturaGlobalResumen : Telerik.Reporting.Report
    {
        /// <summary>
        /// The parameterless constructor serves the designer and leaves every field empty.
        /// </summary>
        public ReporteCfdiFacturaGlobalResumen()
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Holds the logo, company name, business name, RFC, phone, email, regime and expedition
        /// place, plus the FACTURA GLOBAL title, folio and emission date boxes, in a section 3.2 cm
        /// tall.
        /// </summary>
        private Telerik.Reporting.PageHeaderSection pageHeaderSection1;
        /// <summary>
        /// Holds panel1, the EMISOR and RECEPTOR headers and texts, the receipt summary and the
        /// related-CFDI header and table. KeepTogether is false, so its contents may be split
        /// across pages.
        /// </summary>
        private Telerik.Reporting.DetailSection detail;
        private Telerik.Reporting.PageFooterSection pageFooterSection1;
        /// <summary>
        /// Sits under the FECHA EMISION caption box, htmlTextBox2, in the right column of the
        /// header, and receives the date from the data constructor.
        /// </summary>
        private Telerik.Reporting.HtmlTextBox htmlFecha;
        private Telerik.Reporting.HtmlTextBox htmlTextBox2;
        /// <summary>
        /// Shows the series and folio joined by a space, in 10 pt bold, between the title box and
        /// the date caption.
        /// </summary>
        private Telerik.Reporting.HtmlTextBox htmlFolio;
        private Telerik.Reporting.HtmlTextBox htmlTextBox1;
        /// <summary>
        /// Receives the logo passed to the data constructor, and the 5 by 3 cm box scales the image
        /// proportionally.
        /// </summary>
        private Telerik.Reporting.PictureBox pictureBox1;
        /// <summary>
        /// Lives in the page footer and uses the PageNumber and PageCount fields, so the report
        /// engine resolves its text on each page and the constructor never sets it.
        /// </summary>
        private Telerik.Reporting.HtmlTextBox htmlTextBox35;
        private Telerik.Reporting.TextBox txtEmail;
        private Telerik.Reporting.TextBox txtTelefono;
        private Telerik.Reporting.TextBox txtRFCEmpresa;
        private Telerik.Reporting.TextBox txtRazonSocial;
        private Telerik.Reporting.TextBox txtNombreEmpresa;
        private Telerik.Reporting.TextBox textBox43;
        /// <summary>
        /// Shows the full CFDI seal string, while only its last eight characters also go into the
        /// QR.
        /// </summary>
        private Telerik.Reporting.TextBox txtSelloCfdi;
        private Telerik.Reporting.TextBox textBox44;
        /// <summary>
        /// Shows the SAT seal string exactly as the caller passes it.
        /// </summary>
        private Telerik.Reporting.TextBox txtSelloSat;
        private Telerik.Reporting.TextBox textBox45;
        /// <summary>
        /// Shows the original chain of the certification complement as passed, with TextWrap set on
        /// in the designer.
        /// </summary>
        private Telerik.Reporting.TextBox txtCadenaOriginal;
        private Telerik.Reporting.TextBox txtRegimenFiscal;
        private Telerik.Reporting.TextBox txtFormaDePago;
        private Telerik.Reporting.TextBox txtCertificados;
        private Telerik.Reporting.TextBox txtFechaEmisionCertificacion;
        private Telerik.Reporting.TextBox textBox8;
        private Telerik.Reporting.TextBox textBox7;
        private Telerik.Reporting.TextBox textBox6;
        private Telerik.Reporting.HtmlTextBox htmlTextBox39;
        private Telerik.Reporting.HtmlTextBox htmlTextBox42;
        private Telerik.Reporting.HtmlTextBox htmlTextBox6;
        private Telerik.Reporting.TextBox txtEmisor;
        private Telerik.Reporting.HtmlTextBox htmlTextBox5;
        private Telerik.Reporting.TextBox txtReceptor;
        private Telerik.Reporting.HtmlTextBox htmlTextBox9;
        private Telerik.Reporting.TextBox textBox10;
        private Telerik.Reporting.TextBox textBox9;
        private Telerik.Reporting.TextBox txtFolioFiscal;
        private Telerik.Reporting.TextBox txtMetodoDePago;
        private Telerik.Reporting.TextBox textBox11;
        private Telerik.Reporting.TextBox txtUsoCfdi;
        private Telerik.Reporting.TextBox textBox13;
        private Telerik.Reporting.TextBox txtComentarios;
        /// <summary>
        /// Gray label column of the tax block, 3.912 cm tall and vertically centered. Its lines are
        /// read against the txtIva lines beside it.
        /// </summary>
        private Telerik.Reporting.TextBox txtLabelIva;
        /// <summary>
        /// Amount column matching txtLabelIva in height and alignment, and filled by the same
        /// switch on fgimpuestos in the data constructor.
        /// </summary>
        private Telerik.Reporting.TextBox txtIva;
        private Telerik.Reporting.TextBox txtLugarExpedicion;
        /// <summary>
        /// Groups the fiscal block: the folio fiscal, certificate, payment and use lines on the
        /// left, the tax columns on the right, then the amount in words, total, QR and seals. It
        /// starts 3.912 cm down the detail section.
        /// </summary>
        private Telerik.Reporting.Panel panel1;
        /// <summary>
        /// Receives the QR image built from the verification URL, in a 3 by 3 cm box that scales
        /// proportionally.
        /// </summary>
        private Telerik.Reporting.PictureBox pbCBB;
        private Telerik.Reporting.HtmlTextBox htmlTotalLabel;
        /// <summary>
        /// Shows the total with grouping and two decimals, right-aligned beside htmlTotalLabel.
        /// </summary>
        private Telerik.Reporting.HtmlTextBox htmlTotal;
        /// <summary>
        /// Shows "SON: " followed by the amount in words returned by NumeroALetras.
        /// </summary>
        private Telerik.Reporting.HtmlTextBox htmlCantidadLetra;
        private Telerik.Reporting.TextBox textBox12;
        private Telerik.Reporting.TextBox textBox14;
        /// <summary>
        /// Shows the cfd_resumendetallado text from dtCfdi in 12 pt bold, centered under the
        /// RESUMEN DE RECIBOS FACTURADOS caption.
        /// </summary>
        private Telerik.Reporting.TextBox txtResumenRecibos;
        /// <summary>
        /// Shows the combined year, month and periodicity line next to the PERIODICIDAD caption.
        /// </summary>
        private Telerik.Reporting.TextBox txtPeriodicidad;
        /// <summary>
        /// Caption for the related-CFDI table. Its style starts hidden, and only the data
        /// constructor makes it visible.
        /// </summary>
        private Telerik.Reporting.HtmlTextBox htmlRelacionados;
        /// <summary>
        /// One-column table with a single detail row whose cell shows Fields.Relacionado. It stays
        /// hidden by style until related rows exist.
        /// </summary>
        private Telerik.Reporting.Table tableRelacionados;
        private Telerik.Reporting.TextBox textBox25;
        /// <summary>
        /// Data source of tableRelacionados. It defines the Relacionado calculated field from
        /// det_relacionado and has no data until the constructor assigns a table to it.
        /// </summary>
        private Telerik.Reporting.ObjectDataSource objRelacionados;

        /// <summary>
        /// This fills a one-page global invoice from the given tables. dtCfdi and dtDomicilios
        /// supply row 0 only, dtTrasladosRetenciones lists the taxes in display order, and
        /// dtRelacionados may be empty. fgimpuestos selects the summary or detailed tax layout.
        /// </summary>
        public ReporteCfdiFacturaGlobalResumen(string fechatimbrado, string uuidd, string certificadosat, string sellosat, string sellocfdi,
            string cadenaoriginal, string fgimpuestos,
            System.Drawing.Image logotipo, System.Data.DataTable dtCfdi, System.Data.DataTable dtDomicilios, System.Data.DataTable dtTrasladosRetenciones, System.Data.DataTable dtRelacionados)
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();

            // These first instances serve only to call LeerMonedaUnoId and LeerMonedaDosId, and
            // are replaced below by objects loaded from those ids.
            claseMonedasLocal monedaUno = new claseMonedasLocal();
            claseMonedasLocal monedaDos = new claseMonedasLocal();
            // asb supplies the row check for dtRelacionados and the amount-in-words conversion.
            claseAssortedBase asb = new claseAssortedBase();

            // The two currency objects are reloaded by the ids the helpers return. Their
            // Descripcion and Simbolo drive the total label and the symbol passed to the amount in
            // words.
            monedaUno = new claseMonedasLocal(monedaUno.LeerMonedaUnoId());
            monedaDos = new claseMonedasLocal(monedaDos.LeerMonedaDosId());

            // Any failure while assigning the logo is ignored, so the report still renders without
            // the picture.
            try
            {
                pictureBox1.Value = logotipo;
            }
            catch (Exception ex) { }

            // Every field is read from row 0 of dtCfdi and dtDomicilios. An empty table throws
            // here, so callers must pass at least one row in each.
            string rfcempresa = dtCfdi.Rows[0]["cfd_rfcempresa"].ToString();
            // The issuer RFC is kept in a local because it is printed in the header and also
            // becomes the re value of the QR.
            string regimenfiscalempresaclave = dtCfdi.Rows[0]["cfd_regimenfiscalempresaclave"].ToString();
            string regimenfiscalempresa = dtCfdi.Rows[0]["cfd_regimenfiscalempresa"].ToString();
            // The expedition postal code is read once and used both in the Lugar expedición line
            // and in the issuer address.
            string cp = dtDomicilios.Rows[0]["cfdd_cpexpedicion"].ToString();

            // Name, business name, phone and email go into their header boxes unchanged, apart
            // from ToString.
            txtNombreEmpresa.Value = dtCfdi.Rows[0]["cfd_nombreempresa"].ToString();
            txtRazonSocial.Value = dtCfdi.Rows[0]["cfd_razonsocialempresa"].ToString();
            txtRFCEmpresa.Value = rfcempresa;
            txtTelefono.Value = dtCfdi.Rows[0]["cfd_telefonoempresa"].ToString();
            txtEmail.Value = dtCfdi.Rows[0]["cfd_emailempresa"].ToString();
            txtRegimenFiscal.Value = "Régimen: " + regimenfiscalempresaclave + " " + regimenfiscalempresa;
            txtLugarExpedicion.Value = "Lugar expedición: " + cp;

            // The emission date feeds both the header date and the first half of the emission and
            // certification line. Convert.ToDateTime throws if the column holds DBNull.
            DateTime fecha = Convert.ToDateTime(dtCfdi.Rows[0]["cfd_fechaemision"]);

            // Address lines are separated by newlines: street and numbers, then colonia and CP,
            // then municipality, state and country. Empty parts are skipped, but the line breaks
            // are always added.
            string empresa = dtDomicilios.Rows[0]["cfdd_calleexpedicion"].ToString(); ;
            // ToString on a DBNull value gives an empty string, so a missing exterior or interior
            // number is skipped just like an empty one.
            if (dtDomicilios.Rows[0]["cfdd_numextexpedicion"].ToString().Length > 0)
            {
                empresa = empresa + " " + dtDomicilios.Rows[0]["cfdd_numextexpedicion"].ToString();
            }
            if (dtDomicilios.Rows[0]["cfdd_numintexpedicion"].ToString().Length > 0)
            {
                empresa = empresa + " " + dtDomicilios.Rows[0]["cfdd_numintexpedicion"].ToString();
            }
            empresa = empresa + Environment.NewLine;
            if (dtDomicilios.Rows[0]["cfdd_coloniaexpedicion"].ToString().Length > 0)
            {
                empresa = empresa + dtDomicilios.Rows[0]["cfdd_coloniaexpedicion"].ToString();
            }
            if (cp.Length > 0)
            {
                // The issuer CP is written as " CP " plus the code after the colonia, so with an
                // empty colonia the second line starts with a space.
                empresa = empresa + " CP " + cp;
            }
            empresa = empresa + Environment.NewLine;
            string municipioempresa = dtDomicilios.Rows[0]["cfdd_municipioexpedicion"].ToString();
            string localidadempresa = dtDomicilios.Rows[0]["cfdd_localidadexpedicion"].ToString();
            // The locality is prefixed only when it differs from the municipality, so identical
            // values print once. For example, "Centro" with "Monterrey" prints "Centro Monterrey",
            // while "Monterrey" with "Monterrey" prints "Monterrey".
            if (municipioempresa != localidadempresa)
            {
                municipioempresa = localidadempresa + " " + municipioempresa;
            }
            empresa = empresa + municipioempresa;
            if (dtDomicilios.Rows[0]["cfdd_estadoexpedicion"].ToString().Length > 0)
            {
                empresa = empresa + " " + dtDomicilios.Rows[0]["cfdd_estadoexpedicion"].ToString();
            }
            if (dtDomicilios.Rows[0]["cfdd_paisexpedicion"].ToString().Length > 0)
            {
                empresa = empresa + " " + dtDomicilios.Rows[0]["cfdd_paisexpedicion"].ToString();
            }
            txtEmisor.Value = empresa;

            // The receiver RFC is printed in the receiver block and also becomes the rr value of
            // the QR.
            string rfccliente = dtCfdi.Rows[0]["cfd_rfccliente"].ToString();
            // The receiver block puts the name, then the RFC, then a blank line before the
            // address.
            string cliente = dtCfdi.Rows[0]["cfd_razonsocialcliente"].ToString() + Environment.NewLine;
            cliente = cliente + rfccliente + Environment.NewLine + Environment.NewLine;
            cliente = cliente + dtDomicilios.Rows[0]["cfdd_callefacturar"].ToString();
            if (dtDomicilios.Rows[0]["cfdd_numextfacturar"].ToString().Length > 0)
            {
                cliente = cliente + " " + dtDomicilios.Rows[0]["cfdd_numextfacturar"].ToString();
            }
            if (dtDomicilios.Rows[0]["cfdd_numintfacturar"].ToString().Length > 0)
            {
                cliente = cliente + " " + dtDomicilios.Rows[0]["cfdd_numintfacturar"].ToString();
            }
            cliente = cliente + Environment.NewLine;
            if (dtDomicilios.Rows[0]["cfdd_coloniafacturar"].ToString().Length > 0)
            {
                cliente = cliente + dtDomicilios.Rows[0]["cfdd_coloniafacturar"].ToString();
            }
            if (dtDomicilios.Rows[0]["cfdd_cpfacturar"].ToString().Length > 0)
            {
                // The receiver CP gets the same " CP " format as the issuer one, but is read from
                // cfdd_cpfacturar.
                cliente = cliente + " " + "CP" + " " + dtDomicilios.Rows[0]["cfdd_cpfacturar"].ToString();
            }
            cliente = cliente + Environment.NewLine;
            string municipiocliente = dtDomicilios.Rows[0]["cfdd_municipiofacturar"].ToString();
            string localidadcliente = dtDomicilios.Rows[0]["cfdd_localidadfacturar"].ToString();
            // The same rule as for the issuer applies: the locality is prefixed only when it
            // differs from the municipality.
            if (municipiocliente != localidadcliente)
            {
                municipiocliente = localidadcliente + " " + municipiocliente;
            }
            cliente = cliente + municipiocliente;
            if (dtDomicilios.Rows[0]["cfdd_estadofacturar"].ToString().Length > 0)
            {
                cliente = cliente + " " + dtDomicilios.Rows[0]["cfdd_estadofacturar"].ToString();
            }
            if (dtDomicilios.Rows[0]["cfdd_paisfacturar"].ToString().Length > 0)
            {
                cliente = cliente + " " + dtDomicilios.Rows[0]["cfdd_paisfacturar"].ToString();
            }
            txtReceptor.Value = cliente;

            // The related-CFDI header and table are hidden in the designer settings and are shown
            // only when the table has rows. Otherwise the data source stays unset.
            if (asb.DatatableWhithRows(dtRelacionados))
            {
                // Setting Visible here overrides the hidden style that InitializeComponent gives
                // both the caption and the table.
                htmlRelacionados.Visible = true;
                tableRelacionados.Visible = true;

                // A new table with one string column holds the display rows, so the source table
                // is left unchanged and its own column names never reach the report.
                DataTable dtRelacion = new DataTable();
                dtRelacion.Columns.Add("det_relacionado", typeof(string));
                // Rows are written in the order dtRelacionados holds them, and that is the order
                // in which they print.
                foreach (DataRow rec in dtRelacionados.Rows)
                {
                    // Each field goes through ToString, so a DBNull value prints as empty text
                    // between the separators.
                    string folio = rec["cfdr_folio"].ToString();
                    string uuid = rec["cfdr_uuid"].ToString();
                    string relacion = rec["cfdr_tiporelacion"].ToString();
                    string relacionclave = rec["cfdr_tiporelacionclave"].ToString();
                    // Each related CFDI becomes one text row. For example, folio "A12" with
                    // relation key "04" and a description prints as "A12, <uuid> === 04 |
                    // <description>".
                    string renglon = folio + ", " + uuid + " === " + relacionclave + " | " + relacion;

                    dtRelacion.Rows.Add(new object[] { renglon });

                }
                // The column name "det_relacionado" must match the calculated field in
                // objRelacionados, which feeds Fields.Relacionado in the table cell.
                objRelacionados.DataSource = dtRelacion;
            }

            // The document currency is compared with Descripcion by exact, case-sensitive string
            // equality.
            string monedadocumento = dtCfdi.Rows[0]["cfd_moneda"].ToString();
            string tipomoneda = "";
            // The currency is matched by description against the first currency. Any document
            // currency that does not match, including an empty one, gets the second currency's
            // symbol.
            if (monedadocumento == monedaUno.Descripcion)
            {
                tipomoneda = monedaUno.Simbolo;
            }
            else
            {
                tipomoneda = monedaDos.Simbolo;
            }

            // Series and folio are joined with one space, so an empty series leaves a leading
            // space in the centered box.
            htmlFolio.Value = dtCfdi.Rows[0]["cfd_serie"].ToString() + " " + dtCfdi.Rows[0]["cfd_folio"].ToString();
            // The month is written out in full by the current culture and then upper-cased.
            htmlFecha.Value = fecha.ToString("dd MMMM yyyy").ToUpper();

            // Convert.ToDecimal throws on DBNull, so row 0 must carry both a subtotal and a
            // discount, using zero when there is no discount.
            decimal subtotal = Convert.ToDecimal(dtCfdi.Rows[0]["cfd_subtotal"]);
            decimal descuento = Convert.ToDecimal(dtCfdi.Rows[0]["cfd_descuentos"]);
            // The subtotal shown is net of discount. For example, a subtotal of 1000.00 with a
            // discount of 100.00 prints "$ 900.00".
            decimal subtotalreal = subtotal - descuento;

            // One decimal value feeds the QR tt value, the printed total and the amount in words.
            // For the words, decimal.ToString() keeps the stored scale and uses the current
            // culture's separator, so 1234.50 is passed as "1234.50" under a culture that uses a
            // point.
            decimal totaldec = Convert.ToDecimal(dtCfdi.Rows[0]["cfd_total"]);
            // The QR total uses "0.##", so trailing zeros and thousands separators are dropped.
            // For example, 1234.50 becomes "1234.5" and 100.00 becomes "100". This string is
            // separate from the formatted total shown on the page.
            string total = totaldec.ToString("0.##");
            // The printed total has grouping and two decimals, so 1234.5 is shown as "$ 1,234.50".
            // The separators follow the current culture.
            htmlTotal.Value = totaldec.ToString("$ ###,##0.00");
            // The amount in words receives the total as an unformatted string together with the
            // document currency description and the chosen symbol.
            htmlCantidadLetra.Value = "SON: " + asb.NumeroALetras(totaldec.ToString(), monedadocumento, tipomoneda);
            // The chosen symbol is appended to the caption and replaces the plain "TOTAL" set in
            // the designer.
            htmlTotalLabel.Value = "TOTAL " + tipomoneda;

            // With exactly one tax row, the label and amount strings are built without a trailing
            // newline. With any other count, including zero, the loops append one newline per row
            // and Trim removes the last one. With zero rows, RESUMEN shows only the SUB-TOTAL
            // line.
            if (dtTrasladosRetenciones.Rows.Count == 1)
            {
                // Only "RESUMEN" and "DETALLE" are handled. Any other fgimpuestos value leaves
                // txtLabelIva and txtIva empty.
                switch (fgimpuestos)
                {
                    case "RESUMEN":
                        // With subtotal 1000.00, discount 100.00 and one row described "IVA" with
                        // importe 144.00, the label lines read SUB-TOTAL and IVA, and the amount
                        // lines read "$ 900.00" and "$ 144.00".
                        string desgloseimpuestos = string.Empty;
                        // txtLabelIva and txtIva are read side by side, so each label line must
                        // match the amount line at the same position. Adding a line to one string
                        // without adding it to the other shifts every amount below it.
                        desgloseimpuestos = desgloseimpuestos + "SUB-TOTAL" + Environment.NewLine;
                        desgloseimpuestos = desgloseimpuestos + dtTrasladosRetenciones.Rows[0]["trar_descripcion"].ToString();
                        txtLabelIva.Value = desgloseimpuestos;

                        string importesimpuestos = string.Empty;
                        importesimpuestos = importesimpuestos + subtotalreal.ToString("$ ###,##0.00") + Environment.NewLine;
                        // trar_importe is converted from the single row, so a DBNull amount throws
                        // and stops building the report.
                        decimal importeimpuesto1 = Convert.ToDecimal(dtTrasladosRetenciones.Rows[0]["trar_importe"]);
                        importesimpuestos = importesimpuestos + importeimpuesto1.ToString("$ ###,##0.00");
                        txtIva.Value = importesimpuestos;

                        break;
                    case "DETALLE":
                        // For one row with base 900.00 and importe 144.00, the amounts read $
                        // 900.00, blank, $ 1,000.00, $ 100.00, blank, $ 900.00, $ 144.00. The
                        // IMPORTE label therefore pairs with the gross subtotal.
                        string bases = string.Empty;
                        // In DETALLE, the blank lines in the labels mirror the blank lines in the
                        // amounts. Both columns follow the same order: base, blank, importe,
                        // descuento, blank, subtotal, tax.
                        bases = bases + "BASE " + dtTrasladosRetenciones.Rows[0]["trar_descripcion"].ToString() + Environment.NewLine + Environment.NewLine;
                        bases = bases + "IMPORTE" + Environment.NewLine;
                        bases = bases + "DESCUENTO" + Environment.NewLine + Environment.NewLine;
                        bases = bases + "SUB-TOTAL" + Environment.NewLine;
                        bases = bases + dtTrasladosRetenciones.Rows[0]["trar_descripcion"].ToString();
                        txtLabelIva.Value = bases;

                        string montos = string.Empty;
                        // trar_base is the row's tax base, printed on its own line before the
                        // gross subtotal.
                        decimal basefinal = Convert.ToDecimal(dtTrasladosRetenciones.Rows[0]["trar_base"]);
                        montos = montos + basefinal.ToString("$ ###,##0.00") + Environment.NewLine + Environment.NewLine;
                        montos = montos + subtotal.ToString("$ ###,##0.00") + Environment.NewLine;
                        montos = montos + descuento.ToString("$ ###,##0.00") + Environment.NewLine + Environment.NewLine;
                        montos = montos + subtotalreal.ToString("$ ###,##0.00") + Environment.NewLine;
                        decimal importefinal = Convert.ToDecimal(dtTrasladosRetenciones.Rows[0]["trar_importe"]);
                        montos = montos + importefinal.ToString("$ ###,##0.00");
                        txtIva.Value = montos;
                        break;
                }
            }
            else
            {
                // Any row count other than one takes the looped branches. These also cover zero
                // rows, where only the fixed lines remain.
                switch (fgimpuestos)
                {
                    case "RESUMEN":
                        // With two rows, "IVA" 144.00 and "IEPS" 30.00, the labels become
                        // SUB-TOTAL, IVA and IEPS, and the amounts become $ 900.00, $ 144.00 and $
                        // 30.00. Each list ends in a newline before Trim.
                        string desgloseimpuestos = string.Empty;
                        desgloseimpuestos = desgloseimpuestos + "SUB-TOTAL" + Environment.NewLine;
                        foreach (DataRow rec in dtTrasladosRetenciones.Rows)
                        {
                            desgloseimpuestos = desgloseimpuestos + rec["trar_descripcion"].ToString() + Environment.NewLine;
                        }
                        // Trim removes whitespace only at the two ends of the whole string. Inner
                        // line breaks stay, but trailing spaces of the last description go too.
                        txtLabelIva.Value = desgloseimpuestos.Trim();

                        string importesimpuestos = string.Empty;
                        importesimpuestos = importesimpuestos + subtotalreal.ToString("$ ###,##0.00") + Environment.NewLine;
                        foreach (DataRow rec in dtTrasladosRetenciones.Rows)
                        {
                            decimal importeimpuesto = Convert.ToDecimal(rec["trar_importe"]);
                            importesimpuestos = importesimpuestos + importeimpuesto.ToString("$ ###,##0.00") + Environment.NewLine;
                        }
                        txtIva.Value = importesimpuestos.Trim();

                        break;
                    case "DETALLE":
                        // With zero rows, both DETALLE strings start with the blank separator
                        // line, and the Trim calls below drop it from both, which keeps the
                        // columns aligned.
                        string bases = string.Empty;
                        // The bases are listed in the same row order as the tax descriptions and
                        // amounts below, so all three loops must walk dtTrasladosRetenciones in
                        // the same order.
                        foreach (DataRow rec in dtTrasladosRetenciones.Rows)
                        {
                            bases = bases + "BASE " + rec["trar_descripcion"].ToString() + Environment.NewLine;
                        }
                        // This blank line in the labels matches the blank line added after the
                        // bases in montos.
                        bases += Environment.NewLine;
                        bases = bases + "IMPORTE" + Environment.NewLine;
                        bases = bases + "DESCUENTO" + Environment.NewLine + Environment.NewLine;
                        bases = bases + "SUB-TOTAL" + Environment.NewLine;
                        foreach (DataRow rec in dtTrasladosRetenciones.Rows)
                        {
                            bases = bases + rec["trar_descripcion"].ToString() + Environment.NewLine;
                        }
                        txtLabelIva.Value = bases.Trim();

                        string montos = string.Empty;
                        foreach (DataRow rec in dtTrasladosRetenciones.Rows)
                        {
                            decimal basefinal = Convert.ToDecimal(rec["trar_base"]);
                            montos = montos + basefinal.ToString("$ ###,##0.00") + Environment.NewLine;
                        }
                        montos += Environment.NewLine;
                        // The gross subtotal sits on the IMPORTE line and the discount on the
                        // DESCUENTO line, followed by the blank separator and the net subtotal.
                        montos = montos + subtotal.ToString("$ ###,##0.00") + Environment.NewLine;
                        montos = montos + descuento.ToString("$ ###,##0.00") + Environment.NewLine + Environment.NewLine;
                        montos = montos + subtotalreal.ToString("$ ###,##0.00") + Environment.NewLine;
                        foreach (DataRow rec in dtTrasladosRetenciones.Rows)
                        {
                            decimal importefinal = Convert.ToDecimal(rec["trar_importe"]);
                            montos = montos + importefinal.ToString("$ ###,##0.00") + Environment.NewLine;
                        }
                        // The amounts are trimmed in the same way as the labels, so both columns
                        // keep the same number of lines.
                        txtIva.Value = montos.Trim();

                        break;
                }
            }

            // The issuer certificate number comes from dtCfdi, while the SAT certificate comes
            // from the certificadosat parameter.
            string noCertificadoCSD = dtCfdi.Rows[0]["cfd_certificadoemisor"].ToString();

            // The first date is the emission date from dtCfdi in ISO-style format. The
            // certification date is taken from the fechatimbrado parameter exactly as given.
            string fechatimb = fecha.ToString("yyyy-MM-ddTHH:mm:ss");
            // Each key and description pair is read separately and joined with a space when it is
            // assigned below.
            string claveformadepago = dtCfdi.Rows[0]["cfd_formadepagoclave"].ToString();
            string formadepago = dtCfdi.Rows[0]["cfd_formadepago"].ToString();
            string claveMetodoPago = dtCfdi.Rows[0]["cfd_metododepagoclave"].ToString();
            string metododepago = dtCfdi.Rows[0]["cfd_metododepago"].ToString();
            string claveusocfdi = dtCfdi.Rows[0]["cfd_usocfdiclave"].ToString();
            string usocfdi = dtCfdi.Rows[0]["cfd_usocfdi"].ToString();
            // The period values are copied as text with no conversion, so empty columns leave
            // empty segments in the period line.
            string anio = dtCfdi.Rows[0]["cfd_anio"].ToString();
            string meses = dtCfdi.Rows[0]["cfd_meses"].ToString();
            string clavemeses = dtCfdi.Rows[0]["cfd_mesesclave"].ToString();
            string periodicidad = dtCfdi.Rows[0]["cfd_periodicidad"].ToString();
            string claveperiodicidad = dtCfdi.Rows[0]["cfd_periodicidadclave"].ToString();
            // This builds the period line. For example, year 2024, month key 01 "Enero" and period
            // key 04 "Mensual" give "AÑO|2024 >< MES:01|Enero >< PERIODO: 04|Mensual".
            string info = "AÑO|" + anio + " >< MES:" + clavemeses + "|" + meses + " >< PERIODO: " + claveperiodicidad + "|" + periodicidad;


            // The uuidd parameter is printed as the folio fiscal and is also the id value of the
            // QR.
            txtFolioFiscal.Value = uuidd;
            // The two dates use the same " >< " separator as the caption FECHA EMISION ><
            // CERTIFICACION.
            txtFechaEmisionCertificacion.Value = fechatimb + " >< " + fechatimbrado;
            // The SAT certificate is printed first and the issuer certificate number second,
            // matching the "CERTIFICADO SAT >< EMISOR" label.
            txtCertificados.Value = certificadosat + " >< " + noCertificadoCSD;
            // Payment form, payment method and CFDI use each print as key, then a space, then the
            // description.
            txtFormaDePago.Value = claveformadepago + " " + formadepago;
            txtMetodoDePago.Value = claveMetodoPago + " " + metododepago;
            txtUsoCfdi.Value = claveusocfdi + " " + usocfdi;
            txtPeriodicidad.Value = info;

            // The five placeholders are filled in this order: UUID, issuer RFC, receiver RFC, the
            // compact total and the seal tail. Reordering valoresqr changes which value lands in
            // which query parameter.
            string textoqr = "https://verificacfdi.facturaelectronica.sat.gob.mx/default.aspx?&id={0}&re={1}&rr={2}&tt={3}&fe={4}";
            // For a seal of 344 characters, longitud is 336, and Substring keeps characters 336
            // through 343.
            int longitud = sellocfdi.Length - 8;
            // The QR carries only the last eight characters of the CFDI seal, so sellocfdi must be
            // at least eight characters long or Substring throws before the QR is built. Example:
            // a seal ending in "...AbCd1234" contributes "AbCd1234".
            string sello = sellocfdi.Substring(longitud);
            string[] valoresqr = { uuidd, rfcempresa, rfccliente, total, sello };
            textoqr = string.Format(textoqr, valoresqr);

            // The Windows Forms QR control is used only to produce an image and is not added to
            // any form.
            Gma.QrCodeNet.Encoding.Windows.Forms.QrCodeImgControl qr = new Gma.QrCodeNet.Encoding.Windows.Forms.QrCodeImgControl();
            // Level Q lets the QR survive roughly a quarter of its modules being damaged. The
            // 200-pixel image is scaled proportionally into the 3 cm pbCBB box.
            qr.ErrorCorrectLevel = Gma.QrCodeNet.Encoding.ErrorCorrectionLevel.Q;
            qr.Size = new System.Drawing.Size(200, 200);
            // Text receives the filled URL, and the Image read below is taken after the level,
            // size and text are set.
            qr.Text = textoqr;

            // pbCBB receives the control's Image, the QR bitmap itself.
            pbCBB.Value = qr.Image;

            // The seals and the original chain go into their boxes exactly as passed, with no
            // trimming.
            txtSelloCfdi.Value = sellocfdi;
            txtSelloSat.Value = sellosat;
            txtCadenaOriginal.Value = cadenaoriginal;
            // The receipt summary is the last value set, and like the other dtCfdi fields it comes
            // from row 0.
            txtResumenRecibos.Value = dtCfdi.Rows[0]["cfd_resumendetallado"].ToString();
        }

        /// <summary>
        /// The page header is bound to show only on page 1, so logo, folio and date appear once.
        /// The footer prints "page of count" on every page.
        /// </summary>
        private void InitializeComponent()
        {
            Telerik.Reporting.TableGroup tableGroup1 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup2 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.Drawing.StyleRule styleRule1 = new Telerik.Reporting.Drawing.StyleRule();
            this.pageHeaderSection1 = new Telerik.Reporting.PageHeaderSection();
            this.htmlFecha = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox2 = new Telerik.Reporting.HtmlTextBox();
            this.htmlFolio = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox1 = new Telerik.Reporting.HtmlTextBox();
            this.pictureBox1 = new Telerik.Reporting.PictureBox();
            this.txtEmail = new Telerik.Reporting.TextBox();
            this.txtTelefono = new Telerik.Reporting.TextBox();
            this.txtRFCEmpresa = new Telerik.Reporting.TextBox();
            this.txtRazonSocial = new Telerik.Reporting.TextBox();
            this.txtNombreEmpresa = new Telerik.Reporting.TextBox();
            this.txtRegimenFiscal = new Telerik.Reporting.TextBox();
            this.txtLugarExpedicion = new Telerik.Reporting.TextBox();
            this.htmlTextBox6 = new Telerik.Reporting.HtmlTextBox();
            this.txtEmisor = new Telerik.Reporting.TextBox();
            this.htmlTextBox5 = new Telerik.Reporting.HtmlTextBox();
            this.txtReceptor = new Telerik.Reporting.TextBox();
            this.htmlTextBox9 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox35 = new Telerik.Reporting.HtmlTextBox();
            this.detail = new Telerik.Reporting.DetailSection();
            this.panel1 = new Telerik.Reporting.Panel();
            this.htmlTextBox39 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTotalLabel = new Telerik.Reporting.HtmlTextBox();
            this.htmlTotal = new Telerik.Reporting.HtmlTextBox();
            this.htmlCantidadLetra = new Telerik.Reporting.HtmlTextBox();
            this.textBox43 = new Telerik.Reporting.TextBox();
            this.txtSelloCfdi = new Telerik.Reporting.TextBox();
            this.textBox44 = new Telerik.Reporting.TextBox();
            this.txtSelloSat = new Telerik.Reporting.TextBox();
            this.textBox45 = new Telerik.Reporting.TextBox();
            this.txtCadenaOriginal = new Telerik.Reporting.TextBox();
            this.txtFormaDePago = new Telerik.Reporting.TextBox();
            this.txtCertificados = new Telerik.Reporting.TextBox();
            this.txtFechaEmisionCertificacion = new Telerik.Reporting.TextBox();
            this.textBox8 = new Telerik.Reporting.TextBox();
            this.textBox7 = new Telerik.Reporting.TextBox();
            this.textBox6 = new Telerik.Reporting.TextBox();
            this.pbCBB = new Telerik.Reporting.PictureBox();
            this.htmlTextBox42 = new Telerik.Reporting.HtmlTextBox();
            this.textBox10 = new Telerik.Reporting.TextBox();
            this.textBox9 = new Telerik.Reporting.TextBox();
            this.txtFolioFiscal = new Telerik.Reporting.TextBox();
            this.txtMetodoDePago = new Telerik.Reporting.TextBox();
            this.textBox11 = new Telerik.Reporting.TextBox();
            this.txtUsoCfdi = new Telerik.Reporting.TextBox();
            this.textBox13 = new Telerik.Reporting.TextBox();
            this.txtComentarios = new Telerik.Reporting.TextBox();
            this.txtLabelIva = new Telerik.Reporting.TextBox();
            this.txtIva = new Telerik.Reporting.TextBox();
            this.textBox12 = new Telerik.Reporting.TextBox();
            this.txtPeriodicidad = new Telerik.Reporting.TextBox();
            this.textBox14 = new Telerik.Reporting.TextBox();
            this.txtResumenRecibos = new Telerik.Reporting.TextBox();
            this.pageFooterSection1 = new Telerik.Reporting.PageFooterSection();
            this.htmlRelacionados = new Telerik.Reporting.HtmlTextBox();
            this.tableRelacionados = new Telerik.Reporting.Table();
            this.textBox25 = new Telerik.Reporting.TextBox();
            this.objRelacionados = new Telerik.Reporting.ObjectDataSource();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            //
            // pageHeaderSection1
            //
            this.pageHeaderSection1.Bindings.Add(new Telerik.Reporting.Binding("Visible", "= IIF(PageNumber =1, True, False)"));
            this.pageHeaderSection1.Height = Telerik.Reporting.Drawing.Unit.Cm(3.2D);
            this.pageHeaderSection1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.htmlFecha,
            this.htmlTextBox2,
            this.htmlFolio,
            this.htmlTextBox1,
            this.pictureBox1,
            this.txtEmail,
            this.txtTelefono,
            this.txtRFCEmpresa,
            this.txtRazonSocial,
            this.txtNombreEmpresa,
            this.txtRegimenFiscal,
            this.txtLugarExpedicion});
            this.pageHeaderSection1.Name = "pageHeaderSection1";
            //
            // htmlFecha
            //
            this.htmlFecha.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(14.895D), Telerik.Reporting.Drawing.Unit.Cm(1.407D));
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
            // htmlTextBox2
            //
            this.htmlTextBox2.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(14.895D), Telerik.Reporting.Drawing.Unit.Cm(1.007D));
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
            this.htmlTextBox2.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.htmlTextBox2.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox2.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox2.Value = "FECHA EMISION";
            //
            // htmlFolio
            //
            this.htmlFolio.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(14.895D), Telerik.Reporting.Drawing.Unit.Cm(0.507D));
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
            // htmlTextBox1
            //
            this.htmlTextBox1.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(14.895D), Telerik.Reporting.Drawing.Unit.Cm(0.006D));
            this.htmlTextBox1.Name = "htmlTextBox1";
            this.htmlTextBox1.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4.6D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlTextBox1.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTextBox1.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox1.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox1.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox1.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox1.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox1.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(1D);
            this.htmlTextBox1.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(1D);
            this.htmlTextBox1.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(1D);
            this.htmlTextBox1.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox1.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox1.Value = "FACTURA GLOBAL v4.0";
            //
            // pictureBox1
            //
            this.pictureBox1.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(0D));
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(5D), Telerik.Reporting.Drawing.Unit.Cm(3D));
            this.pictureBox1.Sizing = Telerik.Reporting.Drawing.ImageSizeMode.ScaleProportional;
            this.pictureBox1.Style.BackgroundColor = System.Drawing.Color.Empty;
            //
            // txtEmail
            //
            this.txtEmail.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(5.1D), Telerik.Reporting.Drawing.Unit.Cm(1.801D));
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(9.6D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.txtEmail.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.txtEmail.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtEmail.Value = "";
            //
            // txtTelefono
            //
            this.txtTelefono.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(5.1D), Telerik.Reporting.Drawing.Unit.Cm(1.401D));
            this.txtTelefono.Name = "txtTelefono";
            this.txtTelefono.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(9.6D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.txtTelefono.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.txtTelefono.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtTelefono.Value = "";
            //
            // txtRFCEmpresa
            //
            this.txtRFCEmpresa.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(5.1D), Telerik.Reporting.Drawing.Unit.Cm(1D));
            this.txtRFCEmpresa.Name = "txtRFCEmpresa";
            this.txtRFCEmpresa.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(9.6D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.txtRFCEmpresa.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.txtRFCEmpresa.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtRFCEmpresa.Value = "";
            //
            // txtRazonSocial
            //
            this.txtRazonSocial.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(5.1D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.txtRazonSocial.Name = "txtRazonSocial";
            this.txtRazonSocial.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(9.6D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.txtRazonSocial.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.txtRazonSocial.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtRazonSocial.Value = "";
            //
            // txtNombreEmpresa
            //
            this.txtNombreEmpresa.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(5.1D), Telerik.Reporting.Drawing.Unit.Cm(0D));
            this.txtNombreEmpresa.Name = "txtNombreEmpresa";
            this.txtNombreEmpresa.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(9.6D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.txtNombreEmpresa.Style.Font.Bold = true;
            this.txtNombreEmpresa.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(10D);
            this.txtNombreEmpresa.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtNombreEmpresa.Value = "";
            //
            // txtRegimenFiscal
            //
            this.txtRegimenFiscal.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(5.1D), Telerik.Reporting.Drawing.Unit.Cm(2.201D));
            this.txtRegimenFiscal.Name = "txtRegimenFiscal";
            this.txtRegimenFiscal.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(9.6D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.txtRegimenFiscal.Style.Font.Bold = false;
            this.txtRegimenFiscal.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.txtRegimenFiscal.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.txtRegimenFiscal.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtRegimenFiscal.Value = "";
            //
            // txtLugarExpedicion
            //
            this.txtLugarExpedicion.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(5.1D), Telerik.Reporting.Drawing.Unit.Cm(2.601D));
            this.txtLugarExpedicion.Name = "txtLugarExpedicion";
            this.txtLugarExpedicion.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(9.6D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.txtLugarExpedicion.Style.Font.Bold = false;
            this.txtLugarExpedicion.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.txtLugarExpedicion.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.txtLugarExpedicion.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtLugarExpedicion.Value = "";
            //
            // htmlTextBox6
            //
            this.htmlTextBox6.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.01D), Telerik.Reporting.Drawing.Unit.Cm(0.102D));
            this.htmlTextBox6.Name = "htmlTextBox6";
            this.htmlTextBox6.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(9D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlTextBox6.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTextBox6.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox6.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox6.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox6.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox6.Style.Font.Bold = true;
            this.htmlTextBox6.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.htmlTextBox6.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox6.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox6.Value = "EMISOR";
            //
            // txtEmisor
            //
            this.txtEmisor.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.01D), Telerik.Reporting.Drawing.Unit.Cm(0.602D));
            this.txtEmisor.Name = "txtEmisor";
            this.txtEmisor.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(9D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.txtEmisor.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.txtEmisor.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.txtEmisor.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Top;
            this.txtEmisor.Value = "";
            //
            // htmlTextBox5
            //
            this.htmlTextBox5.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(10.51D), Telerik.Reporting.Drawing.Unit.Cm(0.102D));
            this.htmlTextBox5.Name = "htmlTextBox5";
            this.htmlTextBox5.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(9D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlTextBox5.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTextBox5.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox5.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox5.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox5.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox5.Style.Font.Bold = true;
            this.htmlTextBox5.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.htmlTextBox5.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox5.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox5.Value = "RECEPTOR";
            //
            // txtReceptor
            //
            this.txtReceptor.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(10.51D), Telerik.Reporting.Drawing.Unit.Cm(0.602D));
            this.txtReceptor.Name = "txtReceptor";
            this.txtReceptor.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(9D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.txtReceptor.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.txtReceptor.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.txtReceptor.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Top;
            this.txtReceptor.Value = "";
            //
            // htmlTextBox9
            //
            this.htmlTextBox9.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.01D), Telerik.Reporting.Drawing.Unit.Cm(1.303D));
            this.htmlTextBox9.Name = "htmlTextBox9";
            this.htmlTextBox9.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(19.485D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.htmlTextBox9.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTextBox9.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox9.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox9.Style.Font.Bold = true;
            this.htmlTextBox9.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.htmlTextBox9.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox9.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox9.Value = "RESUMEN DE RECIBOS FACTURADOS";
            //
            // htmlTextBox35
            //
            this.htmlTextBox35.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(14.898D), Telerik.Reporting.Drawing.Unit.Cm(0D));
            this.htmlTextBox35.Name = "htmlTextBox35";
            this.htmlTextBox35.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4.597D), Telerik.Reporting.Drawing.Unit.Cm(0.3D));
            this.htmlTextBox35.Style.Font.Bold = false;
            this.htmlTextBox35.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.htmlTextBox35.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.htmlTextBox35.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Bottom;
            this.htmlTextBox35.Value = "<p style=\"text-align: right\"><span style=\"font-size: 6pt\">{PageNumber} de {PageCount}</span></p>";
            //
            // detail
            //
            this.detail.Height = Telerik.Reporting.Drawing.Unit.Cm(12.1D);
            this.detail.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.panel1,
            this.htmlTextBox6,
            this.txtEmisor,
            this.htmlTextBox5,
            this.txtReceptor,
            this.textBox14,
            this.htmlTextBox9,
            this.txtResumenRecibos,
            this.htmlRelacionados,
            this.tableRelacionados});
            this.detail.KeepTogether = false;
            this.detail.Name = "detail";
            //
            // panel1
            //
            this.panel1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.htmlTextBox39,
            this.htmlTotalLabel,
            this.htmlTotal,
            this.htmlCantidadLetra,
            this.textBox43,
            this.txtSelloCfdi,
            this.textBox44,
            this.txtSelloSat,
            this.textBox45,
            this.txtCadenaOriginal,
            this.txtFormaDePago,
            this.txtCertificados,
            this.txtFechaEmisionCertificacion,
            this.textBox8,
            this.textBox7,
            this.textBox6,
            this.pbCBB,
            this.htmlTextBox42,
            this.textBox10,
            this.textBox9,
            this.txtFolioFiscal,
            this.txtMetodoDePago,
            this.textBox11,
            this.txtUsoCfdi,
            this.textBox13,
            this.txtComentarios,
            this.txtLabelIva,
            this.txtIva,
            this.textBox12,
            this.txtPeriodicidad});
            this.panel1.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(3.912D));
            this.panel1.Name = "panel1";
            this.panel1.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(19.501D), Telerik.Reporting.Drawing.Unit.Cm(8.188D));
            //
            // htmlTextBox39
            //
            this.htmlTextBox39.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.01D), Telerik.Reporting.Drawing.Unit.Cm(0D));
            this.htmlTextBox39.Name = "htmlTextBox39";
            this.htmlTextBox39.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.984D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.htmlTextBox39.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox39.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.htmlTextBox39.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.htmlTextBox39.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox39.Style.Font.Bold = true;
            this.htmlTextBox39.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Pixel(8D);
            this.htmlTextBox39.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.htmlTextBox39.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Bottom;
            this.htmlTextBox39.Value = "FOLIO FISCAL";
            //
            // htmlTotalLabel
            //
            this.htmlTotalLabel.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(13.2D), Telerik.Reporting.Drawing.Unit.Cm(3.912D));
            this.htmlTotalLabel.Name = "htmlTotalLabel";
            this.htmlTotalLabel.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.5D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlTotalLabel.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTotalLabel.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.htmlTotalLabel.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTotalLabel.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTotalLabel.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTotalLabel.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(1D);
            this.htmlTotalLabel.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(1D);
            this.htmlTotalLabel.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(1D);
            this.htmlTotalLabel.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(1D);
            this.htmlTotalLabel.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.htmlTotalLabel.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.htmlTotalLabel.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTotalLabel.Value = "TOTAL";
            //
            // htmlTotal
            //
            this.htmlTotal.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(15.705D), Telerik.Reporting.Drawing.Unit.Cm(3.912D));
            this.htmlTotal.Name = "htmlTotal";
            this.htmlTotal.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.79D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlTotal.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.htmlTotal.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.htmlTotal.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.htmlTotal.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTotal.Value = "";
            //
            // htmlCantidadLetra
            //
            this.htmlCantidadLetra.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.01D), Telerik.Reporting.Drawing.Unit.Cm(3.202D));
            this.htmlCantidadLetra.Name = "htmlCantidadLetra";
            this.htmlCantidadLetra.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(13.19D), Telerik.Reporting.Drawing.Unit.Cm(1.21D));
            this.htmlCantidadLetra.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.htmlCantidadLetra.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.htmlCantidadLetra.Style.Font.Bold = true;
            this.htmlCantidadLetra.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            this.htmlCantidadLetra.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlCantidadLetra.Value = "";
            //
            // textBox43
            //
            this.textBox43.Format = "";
            this.textBox43.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(3.11D), Telerik.Reporting.Drawing.Unit.Cm(4.488D));
            this.textBox43.Name = "textBox43";
            this.textBox43.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(9.81D), Telerik.Reporting.Drawing.Unit.Cm(0.3D));
            this.textBox43.Style.Font.Bold = true;
            this.textBox43.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.textBox43.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.textBox43.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox43.Value = "SELLO DIGITAL DEL CFDI";
            //
            // txtSelloCfdi
            //
            this.txtSelloCfdi.Format = "";
            this.txtSelloCfdi.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(3.11D), Telerik.Reporting.Drawing.Unit.Cm(4.788D));
            this.txtSelloCfdi.Name = "txtSelloCfdi";
            this.txtSelloCfdi.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(16.391D), Telerik.Reporting.Drawing.Unit.Cm(0.3D));
            this.txtSelloCfdi.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.txtSelloCfdi.Style.BorderWidth.Default = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.txtSelloCfdi.Style.Font.Bold = false;
            this.txtSelloCfdi.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.txtSelloCfdi.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.txtSelloCfdi.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtSelloCfdi.Value = "";
            //
            // textBox44
            //
            this.textBox44.Format = "";
            this.textBox44.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(3.11D), Telerik.Reporting.Drawing.Unit.Cm(5.185D));
            this.textBox44.Name = "textBox44";
            this.textBox44.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(9.81D), Telerik.Reporting.Drawing.Unit.Cm(0.3D));
            this.textBox44.Style.Font.Bold = true;
            this.textBox44.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.textBox44.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.textBox44.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox44.Value = "SELLO DIGITAL DEL SAT";
            //
            // txtSelloSat
            //
            this.txtSelloSat.Format = "";
            this.txtSelloSat.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(3.11D), Telerik.Reporting.Drawing.Unit.Cm(5.485D));
            this.txtSelloSat.Name = "txtSelloSat";
            this.txtSelloSat.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(16.391D), Telerik.Reporting.Drawing.Unit.Cm(0.3D));
            this.txtSelloSat.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.txtSelloSat.Style.BorderWidth.Default = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.txtSelloSat.Style.Font.Bold = false;
            this.txtSelloSat.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.txtSelloSat.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.txtSelloSat.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtSelloSat.Value = "";
            //
            // textBox45
            //
            this.textBox45.Format = "";
            this.textBox45.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(3.11D), Telerik.Reporting.Drawing.Unit.Cm(5.882D));
            this.textBox45.Name = "textBox45";
            this.textBox45.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(9.81D), Telerik.Reporting.Drawing.Unit.Cm(0.3D));
            this.textBox45.Style.Font.Bold = true;
            this.textBox45.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.textBox45.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.textBox45.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox45.Value = "CADENA ORIGINAL DEL COMPLEMENTO DE CERTIFICACION DIGITAL DEL SAT";
            //
            // txtCadenaOriginal
            //
            this.txtCadenaOriginal.Format = "";
            this.txtCadenaOriginal.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(3.11D), Telerik.Reporting.Drawing.Unit.Cm(6.2D));
            this.txtCadenaOriginal.Name = "txtCadenaOriginal";
            this.txtCadenaOriginal.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(16.391D), Telerik.Reporting.Drawing.Unit.Cm(0.3D));
            this.txtCadenaOriginal.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.txtCadenaOriginal.Style.BorderWidth.Default = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.txtCadenaOriginal.Style.Font.Bold = false;
            this.txtCadenaOriginal.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.txtCadenaOriginal.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.txtCadenaOriginal.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtCadenaOriginal.TextWrap = true;
            this.txtCadenaOriginal.Value = "";
            //
            // txtFormaDePago
            //
            this.txtFormaDePago.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(4.01D), Telerik.Reporting.Drawing.Unit.Cm(1.201D));
            this.txtFormaDePago.Name = "txtFormaDePago";
            this.txtFormaDePago.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(8.91D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.txtFormaDePago.Style.Font.Bold = false;
            this.txtFormaDePago.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.txtFormaDePago.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.txtFormaDePago.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtFormaDePago.Value = "";
            //
            // txtCertificados
            //
            this.txtCertificados.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(4.01D), Telerik.Reporting.Drawing.Unit.Cm(0.8D));
            this.txtCertificados.Name = "txtCertificados";
            this.txtCertificados.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(8.91D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.txtCertificados.Style.Font.Bold = false;
            this.txtCertificados.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.txtCertificados.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.txtCertificados.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtCertificados.Value = "";
            //
            // txtFechaEmisionCertificacion
            //
            this.txtFechaEmisionCertificacion.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(4.01D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.txtFechaEmisionCertificacion.Name = "txtFechaEmisionCertificacion";
            this.txtFechaEmisionCertificacion.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(8.91D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.txtFechaEmisionCertificacion.Style.Font.Bold = false;
            this.txtFechaEmisionCertificacion.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.txtFechaEmisionCertificacion.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.txtFechaEmisionCertificacion.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtFechaEmisionCertificacion.Value = "";
            //
            // textBox8
            //
            this.textBox8.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.01D), Telerik.Reporting.Drawing.Unit.Cm(1.201D));
            this.textBox8.Name = "textBox8";
            this.textBox8.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.984D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.textBox8.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.textBox8.Style.Font.Bold = true;
            this.textBox8.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.textBox8.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox8.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox8.Value = "FORMA DE PAGO";
            //
            // textBox7
            //
            this.textBox7.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.01D), Telerik.Reporting.Drawing.Unit.Cm(0.8D));
            this.textBox7.Name = "textBox7";
            this.textBox7.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.984D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.textBox7.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.textBox7.Style.Font.Bold = true;
            this.textBox7.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.textBox7.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox7.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox7.Value = "CERTIFICADO SAT >< EMISOR";
            //
            // textBox6
            //
            this.textBox6.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.01D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.textBox6.Name = "textBox6";
            this.textBox6.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.984D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.textBox6.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.textBox6.Style.Font.Bold = true;
            this.textBox6.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.textBox6.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox6.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox6.Value = "FECHA EMISION >< CERTIFICACION";
            //
            // pbCBB
            //
            this.pbCBB.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.01D), Telerik.Reporting.Drawing.Unit.Cm(4.488D));
            this.pbCBB.Name = "pbCBB";
            this.pbCBB.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3D), Telerik.Reporting.Drawing.Unit.Cm(3D));
            this.pbCBB.Sizing = Telerik.Reporting.Drawing.ImageSizeMode.ScaleProportional;
            //
            // htmlTextBox42
            //
            this.htmlTextBox42.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.01D), Telerik.Reporting.Drawing.Unit.Cm(2.001D));
            this.htmlTextBox42.Name = "htmlTextBox42";
            this.htmlTextBox42.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.984D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.htmlTextBox42.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox42.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.htmlTextBox42.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox42.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox42.Style.Font.Bold = true;
            this.htmlTextBox42.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Pixel(8D);
            this.htmlTextBox42.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.htmlTextBox42.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox42.Value = "USO CFDI";
            //
            // textBox10
            //
            this.textBox10.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.01D), Telerik.Reporting.Drawing.Unit.Cm(7.888D));
            this.textBox10.Name = "textBox10";
            this.textBox10.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(19.368D), Telerik.Reporting.Drawing.Unit.Cm(0.3D));
            this.textBox10.Style.Font.Bold = false;
            this.textBox10.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.textBox10.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox10.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Top;
            this.textBox10.Value = "LA REPRODUCCION APOCRIFA DE ESTE COMPROBANTE CONSTITUYE UN DELITO EN LOS TERMINOS DE LAS DISPOSICIONES FISCALES";
            //
            // textBox9
            //
            this.textBox9.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.01D), Telerik.Reporting.Drawing.Unit.Cm(7.588D));
            this.textBox9.Name = "textBox9";
            this.textBox9.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(19.368D), Telerik.Reporting.Drawing.Unit.Cm(0.3D));
            this.textBox9.Style.Font.Bold = false;
            this.textBox9.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.textBox9.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox9.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Top;
            this.textBox9.Value = "ESTE DOCUMENTO ES UNA REPRESENTACION IMPRESA DE UN CFDI";
            //
            // txtFolioFiscal
            //
            this.txtFolioFiscal.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(4.01D), Telerik.Reporting.Drawing.Unit.Cm(0D));
            this.txtFolioFiscal.Name = "txtFolioFiscal";
            this.txtFolioFiscal.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(9.19D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.txtFolioFiscal.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.txtFolioFiscal.Style.Font.Bold = false;
            this.txtFolioFiscal.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.txtFolioFiscal.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.txtFolioFiscal.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Bottom;
            this.txtFolioFiscal.Value = "";
            //
            // txtMetodoDePago
            //
            this.txtMetodoDePago.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(4.015D), Telerik.Reporting.Drawing.Unit.Cm(1.601D));
            this.txtMetodoDePago.Name = "txtMetodoDePago";
            this.txtMetodoDePago.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(8.91D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.txtMetodoDePago.Style.Font.Bold = false;
            this.txtMetodoDePago.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.txtMetodoDePago.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.txtMetodoDePago.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtMetodoDePago.Value = "";
            //
            // textBox11
            //
            this.textBox11.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.01D), Telerik.Reporting.Drawing.Unit.Cm(1.601D));
            this.textBox11.Name = "textBox11";
            this.textBox11.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.984D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.textBox11.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.textBox11.Style.Font.Bold = true;
            this.textBox11.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.textBox11.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox11.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox11.Value = "METODO DE PAGO";
            //
            // txtUsoCfdi
            //
            this.txtUsoCfdi.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(3.994D), Telerik.Reporting.Drawing.Unit.Cm(2.001D));
            this.txtUsoCfdi.Name = "txtUsoCfdi";
            this.txtUsoCfdi.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(8.926D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.txtUsoCfdi.Style.Font.Bold = false;
            this.txtUsoCfdi.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.txtUsoCfdi.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.txtUsoCfdi.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtUsoCfdi.Value = "";
            //
            // textBox13
            //
            this.textBox13.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.01D), Telerik.Reporting.Drawing.Unit.Cm(2.401D));
            this.textBox13.Name = "textBox13";
            this.textBox13.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.984D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.textBox13.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.textBox13.Style.Font.Bold = true;
            this.textBox13.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.textBox13.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox13.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox13.Value = "PERIODICIDAD";
            //
            // txtComentarios
            //
            this.txtComentarios.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(3.994D), Telerik.Reporting.Drawing.Unit.Cm(2.801D));
            this.txtComentarios.Name = "txtComentarios";
            this.txtComentarios.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(8.91D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.txtComentarios.Style.Font.Bold = false;
            this.txtComentarios.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.txtComentarios.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.txtComentarios.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtComentarios.Value = "";
            //
            // txtLabelIva
            //
            this.txtLabelIva.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(13.2D), Telerik.Reporting.Drawing.Unit.Cm(0D));
            this.txtLabelIva.Name = "txtLabelIva";
            this.txtLabelIva.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.5D), Telerik.Reporting.Drawing.Unit.Cm(3.912D));
            this.txtLabelIva.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.txtLabelIva.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.txtLabelIva.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.txtLabelIva.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.txtLabelIva.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtLabelIva.Value = "";
            //
            // txtIva
            //
            this.txtIva.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(15.707D), Telerik.Reporting.Drawing.Unit.Cm(0D));
            this.txtIva.Name = "txtIva";
            this.txtIva.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.788D), Telerik.Reporting.Drawing.Unit.Cm(3.912D));
            this.txtIva.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.txtIva.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.txtIva.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.txtIva.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.txtIva.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtIva.Value = "";
            //
            // textBox12
            //
            this.textBox12.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.01D), Telerik.Reporting.Drawing.Unit.Cm(2.801D));
            this.textBox12.Name = "textBox12";
            this.textBox12.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.984D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.textBox12.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.textBox12.Style.Font.Bold = true;
            this.textBox12.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.textBox12.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox12.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox12.Value = "";
            //
            // txtPeriodicidad
            //
            this.txtPeriodicidad.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(3.994D), Telerik.Reporting.Drawing.Unit.Cm(2.401D));
            this.txtPeriodicidad.Name = "txtPeriodicidad";
            this.txtPeriodicidad.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(8.91D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.txtPeriodicidad.Style.Font.Bold = false;
            this.txtPeriodicidad.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.txtPeriodicidad.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.txtPeriodicidad.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtPeriodicidad.Value = "";
            //
            // textBox14
            //
            this.textBox14.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.01D), Telerik.Reporting.Drawing.Unit.Cm(1.102D));
            this.textBox14.Name = "textBox14";
            this.textBox14.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(19.5D), Telerik.Reporting.Drawing.Unit.Cm(0.2D));
            this.textBox14.Style.Font.Bold = false;
            this.textBox14.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.textBox14.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.textBox14.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox14.Value = "";
            //
            // txtResumenRecibos
            //
            this.txtResumenRecibos.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.01D), Telerik.Reporting.Drawing.Unit.Cm(1.8D));
            this.txtResumenRecibos.Name = "txtResumenRecibos";
            this.txtResumenRecibos.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(19.485D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.txtResumenRecibos.Style.Font.Bold = true;
            this.txtResumenRecibos.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(12D);
            this.txtResumenRecibos.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.txtResumenRecibos.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtResumenRecibos.Value = "";
            //
            // pageFooterSection1
            //
            this.pageFooterSection1.Height = Telerik.Reporting.Drawing.Unit.Cm(0.3D);
            this.pageFooterSection1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.htmlTextBox35});
            this.pageFooterSection1.Name = "pageFooterSection1";
            //
            // htmlRelacionados
            //
            this.htmlRelacionados.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(2.6D));
            this.htmlRelacionados.Name = "htmlRelacionados";
            this.htmlRelacionados.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(19.37D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.htmlRelacionados.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlRelacionados.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlRelacionados.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlRelacionados.Style.Font.Bold = true;
            this.htmlRelacionados.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            this.htmlRelacionados.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlRelacionados.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlRelacionados.Style.Visible = false;
            this.htmlRelacionados.Value = "CFDIS RELACIONADOS";
            //
            // tableRelacionados
            //
            this.tableRelacionados.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(19.37D)));
            this.tableRelacionados.Body.Rows.Add(new Telerik.Reporting.TableBodyRow(Telerik.Reporting.Drawing.Unit.Cm(0.4D)));
            this.tableRelacionados.Body.SetCellContent(0, 0, this.textBox25);
            tableGroup1.Name = "group2";
            this.tableRelacionados.ColumnGroups.Add(tableGroup1);
            this.tableRelacionados.DataSource = this.objRelacionados;
            this.tableRelacionados.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox25});
            this.tableRelacionados.KeepTogether = false;
            this.tableRelacionados.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(3D));
            this.tableRelacionados.Name = "tableRelacionados";
            tableGroup2.Groupings.Add(new Telerik.Reporting.Grouping(null));
            tableGroup2.Name = "DetailGroup";
            this.tableRelacionados.RowGroups.Add(tableGroup2);
            this.tableRelacionados.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(19.37D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.tableRelacionados.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            this.tableRelacionados.Style.Visible = false;
            //
            // textBox25
            //
            this.textBox25.Name = "textBox25";
            this.textBox25.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(19.37D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.textBox25.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.textBox25.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.textBox25.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.textBox25.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.textBox25.StyleName = "";
            this.textBox25.Value = "= Fields.Relacionado";
            //
            // objRelacionados
            //
            this.objRelacionados.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("Relacionado", typeof(string), "=Fields.det_relacionado"));
            this.objRelacionados.Name = "objRelacionados";
            //
            // ReporteCfdiFacturaGlobalResumen
            //
            this.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.pageHeaderSection1,
            this.detail,
            this.pageFooterSection1});
            this.Name = "ReporteCFDI";
            this.PageSettings.ContinuousPaper = false;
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
            this.Width = Telerik.Reporting.Drawing.Unit.Cm(19.51D);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }
}
