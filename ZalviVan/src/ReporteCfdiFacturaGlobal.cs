/*
 * Builds the printed form of a global CFDI invoice as a letter-size Telerik report from row data
 * and stamping strings. The data constructor first creates the layout through InitializeComponent.
 * It then fills the page header, the issuer and receiver blocks, the related-CFDI list, the totals
 * and tax block, the concept table, the fiscal data and a QR image. Single values come from row 0
 * of dtCfdi and dtDomicilios. Row sets are copied into new string-column DataTables that become
 * the DataSource of objectDataSource1 and objRelacionados, whose calculated fields the table cells
 * bind to.
 */
#pragma warning disable 1591

namespace ZalviVan
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Telerik.Reporting;
    using Telerik.Reporting.Drawing;
    using System.Data;

    /// <summary>
    /// Report whose private fields are the layout controls created in InitializeComponent; only the
    /// data constructor writes values into them.
    /// </summary>
    public class ReporteCfdiFacturaGlobal : Telerik.Reporting.Report
    {
        /// <summary>
        /// Page header holding the logo, company data, folio and date; a binding on its Visible
        /// property shows it on page 1 only.
        /// </summary>
        private Telerik.Reporting.PageHeaderSection pageHeaderSection1;
        /// <summary>
        /// Detail section holding the issuer and receiver boxes, the concept and related-CFDI
        /// tables, and panel1 with totals, fiscal data, seals and QR.
        /// </summary>
        private Telerik.Reporting.DetailSection detail;
        private Telerik.Reporting.HtmlTextBox htmlFecha;
        private Telerik.Reporting.HtmlTextBox htmlTextBox2;
        private Telerik.Reporting.HtmlTextBox htmlFolio;
        private Telerik.Reporting.HtmlTextBox htmlTextBox1;
        private Telerik.Reporting.PictureBox pictureBox1;
        /// <summary>
        /// Receives the QR image generated at the end of the data constructor.
        /// </summary>
        private Telerik.Reporting.PictureBox pbCBB;
        private Telerik.Reporting.HtmlTextBox htmlTotalLabel;
        private Telerik.Reporting.HtmlTextBox htmlTotal;
        private Telerik.Reporting.HtmlTextBox htmlCantidadLetra;
        /// <summary>
        /// Concept table: one body row repeated per row of objectDataSource1, with six columns
        /// matching the six det_ columns built in the constructor.
        /// </summary>
        private Telerik.Reporting.Table table1;
        private Telerik.Reporting.TextBox textBox4;
        private Telerik.Reporting.TextBox textBox1;
        private Telerik.Reporting.TextBox textBox2;
        private Telerik.Reporting.TextBox textBox3;
        /// <summary>
        /// Gets its DataSource in the constructor; its calculated fields rename the det_ columns to
        /// the Fields names used by table1's cells.
        /// </summary>
        private Telerik.Reporting.ObjectDataSource objectDataSource1;
        private Telerik.Reporting.PageFooterSection pageFooterSection1;
        private Telerik.Reporting.HtmlTextBox htmlTextBox35;
        private Telerik.Reporting.TextBox txtEmail;
        private Telerik.Reporting.TextBox txtTelefono;
        private Telerik.Reporting.TextBox txtRFCEmpresa;
        private Telerik.Reporting.TextBox txtRazonSocial;
        private Telerik.Reporting.TextBox txtNombreEmpresa;
        private Telerik.Reporting.TextBox textBox43;
        private Telerik.Reporting.TextBox txtSelloCfdi;
        private Telerik.Reporting.TextBox textBox44;
        private Telerik.Reporting.TextBox txtSelloSat;
        private Telerik.Reporting.TextBox textBox45;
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
        private Telerik.Reporting.HtmlTextBox htmlTextBox11;
        private Telerik.Reporting.HtmlTextBox htmlTextBox9;
        private Telerik.Reporting.HtmlTextBox htmlTextBox8;
        private Telerik.Reporting.HtmlTextBox htmlTextBox7;
        private Telerik.Reporting.TextBox textBox10;
        private Telerik.Reporting.TextBox textBox9;
        private Telerik.Reporting.TextBox txtFolioFiscal;
        private Telerik.Reporting.TextBox txtMetodoDePago;
        private Telerik.Reporting.TextBox textBox11;
        private Telerik.Reporting.TextBox txtUsoCfdi;
        private Telerik.Reporting.TextBox textBox13;
        private Telerik.Reporting.TextBox txtComentarios;
        /// <summary>
        /// Label column of the tax block; it is paired line by line with txtIva, so line N here
        /// names the amount on line N there.
        /// </summary>
        private Telerik.Reporting.TextBox txtLabelIva;
        /// <summary>
        /// Value column of the tax block; both boxes are 3.912 cm tall and middle-aligned, so they
        /// only line up when they hold the same number of lines.
        /// </summary>
        private Telerik.Reporting.TextBox txtIva;
        private Telerik.Reporting.TextBox txtLugarExpedicion;
        /// <summary>
        /// Groups the fiscal fields, tax block, total, amount in words, seals, QR and legal text so
        /// they move together below the concept table.
        /// </summary>
        private Telerik.Reporting.Panel panel1;
        private Telerik.Reporting.HtmlTextBox htmlTextBox4;
        private Telerik.Reporting.TextBox textBox5;
        private Telerik.Reporting.TextBox textBox12;
        private Telerik.Reporting.TextBox textBox14;
        private Telerik.Reporting.TextBox txtPeriodicidad;
        private Telerik.Reporting.HtmlTextBox htmlTextBox3;
        private Telerik.Reporting.TextBox textBox15;
        /// <summary>
        /// Heading for related CFDIs; hidden in the layout and made visible by the constructor only
        /// when related rows exist.
        /// </summary>
        private Telerik.Reporting.HtmlTextBox htmlRelacionados;
        private Telerik.Reporting.Table tableRelacionados;
        private Telerik.Reporting.TextBox textBox25;
        /// <summary>
        /// Source for tableRelacionados; its single calculated field Relacionado reads the
        /// det_relacionado column built in the constructor.
        /// </summary>
        private Telerik.Reporting.ObjectDataSource objRelacionados;

        /// <summary>
        /// Used by the report designer; it builds the layout with every data box left empty and
        /// reads no data.
        /// </summary>
        public ReporteCfdiFacturaGlobal()
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// dtCfdi and dtDomicilios must each have at least one row, sellocfdi must be at least 8
        /// characters long, and fgimpuestos picks the tax layout. The columns each table is
        /// expected to carry are the ones read below.
        /// </summary>
        public ReporteCfdiFacturaGlobal(
            string fechatimbrado,
            string uuidd,
            string certificadosat,
            string sellosat,
            string sellocfdi,
            string cadenaoriginal,
            string fgimpuestos,
            System.Drawing.Image logotipo,
            DataTable dtCfdi,
            DataTable dtConceptos,
            DataTable dtDomicilios,
            DataTable dtTrasladosRetenciones,
            DataTable dtRelacionados
        )
        {
            // Must run before anything else, because every later statement writes to controls that
            // InitializeComponent creates; the fields are null until it has run.
            InitializeComponent();

            // The first two instances are built only to call LeerMonedaUnoId and LeerMonedaDosId,
            // and are then replaced by instances built from those ids.
            claseMonedasLocal mxn = new claseMonedasLocal();
            claseMonedasLocal usd = new claseMonedasLocal();
            // Supplies the per-ticket tax tables read inside the concept loop.
            claseSpeculum speculum = new claseSpeculum();
            // Provides the row check for dtRelacionados, the amount-in-words text and the merging
            // of ticket taxes.
            claseAssortedBase leerbase = new claseAssortedBase();

            // After this line mxn holds the first local currency and usd the second; their
            // Descripcion and Simbolo decide the symbol used in the totals.
            mxn = new claseMonedasLocal(mxn.LeerMonedaUnoId());
            usd = new claseMonedasLocal(usd.LeerMonedaDosId());

            // A logo that cannot be assigned is skipped so the report still prints without it.
            try
            {
                pictureBox1.Value = logotipo;
            }
            catch (Exception) { }

            // Issuer and CFDI fields are always taken from row 0; an empty dtCfdi or dtDomicilios
            // throws here before any data is shown.
            DateTime dtFechaEmision = Convert.ToDateTime(dtCfdi.Rows[0]["cfd_fechaemision"]);
            // Kept in a variable because it is printed here and also becomes the re field of the
            // QR URL.
            String strRFCEmpresa = dtCfdi.Rows[0]["cfd_rfcempresa"].ToString();
            String strRegimenFiscalClave = dtCfdi.Rows[0]["cfd_regimenfiscalempresaclave"].ToString();
            String strRegimenFiscalDescripcion = dtCfdi.Rows[0]["cfd_regimenfiscalempresa"].ToString();
            // Kept in a variable because it feeds both the issuer address and the expedition-place
            // line.
            String strCPExpedicion = dtDomicilios.Rows[0]["cfdd_cpexpedicion"].ToString();
            txtNombreEmpresa.Value = dtCfdi.Rows[0]["cfd_nombreempresa"].ToString();
            txtRazonSocial.Value = dtCfdi.Rows[0]["cfd_razonsocialempresa"].ToString();
            txtRFCEmpresa.Value = strRFCEmpresa;
            txtTelefono.Value = dtCfdi.Rows[0]["cfd_telefonoempresa"].ToString();
            txtEmail.Value = dtCfdi.Rows[0]["cfd_emailempresa"].ToString();
            // Prints the regime key and its description separated by one space after the fixed
            // label.
            txtRegimenFiscal.Value = "Régimen: " + strRegimenFiscalClave + " " + strRegimenFiscalDescripcion;
            txtLugarExpedicion.Value = "Lugar expedición: " + strCPExpedicion;

            //Recupera informacion del emisor
            try
            {
                // The issuer address is three lines: street, exterior and interior number; colonia
                // and CP; locality/municipality, state and country. Empty optional parts are
                // skipped along with their leading space. txtEmisor is assigned only at the end of
                // this block, so any failure leaves it empty.
                String datosEmisor = dtDomicilios.Rows[0]["cfdd_calleexpedicion"].ToString();
                if (dtDomicilios.Rows[0]["cfdd_numextexpedicion"].ToString().Length > 0)
                {
                    datosEmisor = datosEmisor + " " + dtDomicilios.Rows[0]["cfdd_numextexpedicion"].ToString();
                }

                if (dtDomicilios.Rows[0]["cfdd_numintexpedicion"].ToString().Length > 0)
                {
                    datosEmisor = datosEmisor + " " + dtDomicilios.Rows[0]["cfdd_numintexpedicion"].ToString();
                }

                // The line break is added even when the parts around it are empty, so an empty
                // colonia and CP still produce a blank line.
                datosEmisor = datosEmisor + Environment.NewLine;

                if (dtDomicilios.Rows[0]["cfdd_coloniaexpedicion"].ToString().Length > 0)
                {
                    datosEmisor = datosEmisor + dtDomicilios.Rows[0]["cfdd_coloniaexpedicion"].ToString();
                }

                // The CP comes from the same value printed as the expedition place in the header.
                if (strCPExpedicion.Length > 0)
                {
                    datosEmisor = datosEmisor + " CP " + strCPExpedicion;
                }

                datosEmisor = datosEmisor + Environment.NewLine;

                string strMunicipio = dtDomicilios.Rows[0]["cfdd_municipioexpedicion"].ToString();
                string strLocalidad = dtDomicilios.Rows[0]["cfdd_localidadexpedicion"].ToString();

                // When municipality and locality are equal only one is printed; otherwise the
                // locality goes first, e.g. "Centro Monterrey".
                if (strMunicipio != strLocalidad)
                {
                    strMunicipio = strLocalidad + " " + strMunicipio;
                }

                datosEmisor = datosEmisor + strMunicipio;

                if (dtDomicilios.Rows[0]["cfdd_estadoexpedicion"].ToString().Length > 0)
                {
                    datosEmisor = datosEmisor + " " + dtDomicilios.Rows[0]["cfdd_estadoexpedicion"].ToString();
                }

                if (dtDomicilios.Rows[0]["cfdd_paisexpedicion"].ToString().Length > 0)
                {
                    datosEmisor = datosEmisor + " " + dtDomicilios.Rows[0]["cfdd_paisexpedicion"].ToString();
                }

                txtEmisor.Value = datosEmisor;
            }
            catch (Exception) { }

            // Kept in a variable because it is printed in the receiver block and also becomes the
            // rr field of the QR URL.
            String strRFCReceptor = dtCfdi.Rows[0]["cfd_rfccliente"].ToString();
            String datosReceptor = dtCfdi.Rows[0]["cfd_razonsocialcliente"].ToString() + Environment.NewLine;
            // Name and RFC are set before the try block, so they still print if the address lookup
            // fails partway.
            datosReceptor = datosReceptor + strRFCReceptor + Environment.NewLine + Environment.NewLine;

            try
            {
                // Unlike the issuer block, the text is assigned after the try block, so a failure
                // here keeps whatever part of the address was already built.
                datosReceptor = datosReceptor + dtDomicilios.Rows[0]["cfdd_callefacturar"].ToString();
                if (dtDomicilios.Rows[0]["cfdd_numextfacturar"].ToString().Length > 0)
                {
                    datosReceptor = datosReceptor + " " + dtDomicilios.Rows[0]["cfdd_numextfacturar"].ToString();
                }

                if (dtDomicilios.Rows[0]["cfdd_numintfacturar"].ToString().Length > 0)
                {
                    datosReceptor = datosReceptor + " " + dtDomicilios.Rows[0]["cfdd_numintfacturar"].ToString();
                }

                datosReceptor = datosReceptor + Environment.NewLine;

                if (dtDomicilios.Rows[0]["cfdd_coloniafacturar"].ToString().Length > 0)
                {
                    datosReceptor = datosReceptor + dtDomicilios.Rows[0]["cfdd_coloniafacturar"].ToString();
                }

                // The receiver CP is read straight from the table, while the issuer CP reuses
                // strCPExpedicion.
                if (dtDomicilios.Rows[0]["cfdd_cpfacturar"].ToString().Length > 0)
                {
                    datosReceptor = datosReceptor + " CP " + dtDomicilios.Rows[0]["cfdd_cpfacturar"].ToString();
                }

                datosReceptor = datosReceptor + Environment.NewLine;

                string strMunicipioFacturar = dtDomicilios.Rows[0]["cfdd_municipiofacturar"].ToString();
                string strLocalidadFacturar = dtDomicilios.Rows[0]["cfdd_localidadfacturar"].ToString();

                // Same rule as the issuer: equal municipality and locality print once; otherwise
                // the locality goes first.
                if (strMunicipioFacturar != strLocalidadFacturar)
                {
                    strMunicipioFacturar = strLocalidadFacturar + " " + strMunicipioFacturar;
                }

                datosReceptor = datosReceptor + strMunicipioFacturar;

                if (dtDomicilios.Rows[0]["cfdd_estadofacturar"].ToString().Length > 0)
                {
                    datosReceptor = datosReceptor + " " + dtDomicilios.Rows[0]["cfdd_estadofacturar"].ToString();
                }

                if (dtDomicilios.Rows[0]["cfdd_paisfacturar"].ToString().Length > 0)
                {
                    datosReceptor = datosReceptor + " " + dtDomicilios.Rows[0]["cfdd_paisfacturar"].ToString();
                }
            }
            catch (Exception) { }
            txtReceptor.Value = datosReceptor;

            // The related-CFDI heading and table are hidden by default in InitializeComponent and
            // shown only when rows exist.
            if (leerbase.DatatableWhithRows(dtRelacionados))
            {
                htmlRelacionados.Visible = true;
                tableRelacionados.Visible = true;

                // Each related CFDI is flattened into one string in the det_relacionado column,
                // which the objRelacionados calculated field Relacionado reads.
                DataTable dtRelacionadosReporte = new DataTable();
                // The column name must match the "=Fields.det_relacionado" expression of
                // objRelacionados' calculated field, or the cells print empty.
                dtRelacionadosReporte.Columns.Add("det_relacionado", typeof(string));

                foreach (DataRow drd in dtRelacionados.Rows)
                {
                    string strFolio = drd["cfdr_folio"].ToString();
                    string strUuid = drd["cfdr_uuid"].ToString();
                    string strTipoRelacion = drd["cfdr_tiporelacion"].ToString();
                    string strTipoRelacionClave = drd["cfdr_tiporelacionclave"].ToString();
                    // Layout is "folio, uuid === relation key | relation description".
                    string strVal = strFolio + ", " + strUuid + " === " + strTipoRelacionClave + " | " + strTipoRelacion;

                    dtRelacionadosReporte.Rows.Add(new object[] { strVal });
                }

                // Set only inside this branch; with no related rows the source has no data and the
                // table stays hidden.
                objRelacionados.DataSource = dtRelacionadosReporte;
            }
            //Totales

            String monedacfdi = dtCfdi.Rows[0]["cfd_moneda"].ToString();

            // Any currency whose description does not match the first local currency gets the
            // second currency's symbol, not only the second currency itself.
            String simbolomoneda = monedacfdi == mxn.Descripcion ?
                mxn.Simbolo : usd.Simbolo;

            // Series and folio are joined by one space, e.g. series "A" and folio "123" print as
            // "A 123".
            htmlFolio.Value = dtCfdi.Rows[0]["cfd_serie"].ToString() + " " + dtCfdi.Rows[0]["cfd_folio"].ToString();
            // The month name follows the current culture and is uppercased, e.g. a Spanish culture
            // prints a full month name in capitals between day and year.
            htmlFecha.Value = dtFechaEmision.ToString("dd MMMM yyyy").ToUpper();

            // Subtotal and discount are read separately because the DETALLE layout prints both as
            // well as their difference.
            decimal subtotal = Convert.ToDecimal(dtCfdi.Rows[0]["cfd_subtotal"]);
            decimal descuento = Convert.ToDecimal(dtCfdi.Rows[0]["cfd_descuentos"]);
            // Importe is the subtotal net of discounts, e.g. 1,000.00 - 50.00 = 950.00; it is the
            // value printed against the SUB-TOTAL label in both tax layouts.
            decimal importe = subtotal - descuento;

            decimal total = Convert.ToDecimal(dtCfdi.Rows[0]["cfd_total"]);
            // The "0.##" format drops trailing zeros for the QR only, so 1500.50 becomes "1500.5"
            // and 1500.00 becomes "1500", while the printed total below keeps two decimals.
            string qrTotal = total.ToString("0.##");
            // The pattern adds a literal "$ ", group separators and two decimals, e.g. 12345.6
            // prints as "$ 12,345.60", with separators taken from the current culture.
            htmlTotal.Value = total.ToString("$ ###,##0.00");

            // The total goes in as its default string form, together with the CFDI currency text
            // and the chosen symbol.
            htmlCantidadLetra.Value = "SON: " + leerbase.NumeroALetras(total.ToString(), monedacfdi, simbolomoneda);
            // The symbol shown next to TOTAL comes from the same currency choice used for the
            // amount in words.
            htmlTotalLabel.Value = "TOTAL " + simbolomoneda;

            //Traslados y/o retenciones
            if (dtTrasladosRetenciones.Rows.Count == 1)
            {
                // Any fgimpuestos value other than "RESUMEN" or "DETALLE" leaves both tax boxes
                // empty.
                switch (fgimpuestos)
                {
                    // One tax row gives two lines on each side, e.g. importe 950.00 with a tax of
                    // 152.00 gives "SUB-TOTAL / IVA" against "$ 950.00 / $ 152.00" when the tax
                    // description is IVA.
                    case "RESUMEN":
                        String strImpuestoTrasladoRetencionResumen = String.Empty;
                        strImpuestoTrasladoRetencionResumen += "SUB-TOTAL" + Environment.NewLine;
                        strImpuestoTrasladoRetencionResumen += dtTrasladosRetenciones.Rows[0]["trar_descripcion"].ToString();
                        txtLabelIva.Value = strImpuestoTrasladoRetencionResumen;

                        String strImpuestoTrasladoRetencionResumenValor = string.Empty;
                        strImpuestoTrasladoRetencionResumenValor += importe.ToString("$ ###,##0.00") + Environment.NewLine;

                        decimal importe_resumen = Convert.ToDecimal(dtTrasladosRetenciones.Rows[0]["trar_importe"]);
                        strImpuestoTrasladoRetencionResumenValor += importe_resumen.ToString("$ ###,##0.00");
                        txtIva.Value = strImpuestoTrasladoRetencionResumenValor;
                        break;
                    // The labels and amounts are paired crosswise: IMPORTE shows the gross
                    // subtotal and SUB-TOTAL shows the net importe. With subtotal 1,000.00 and
                    // discount 50.00 the lines read IMPORTE $ 1,000.00, DESCUENTO $ 50.00 and
                    // SUB-TOTAL $ 950.00.
                    case "DETALLE":
                        String strImpuestoTrasladoRetencionDetalle = String.Empty;
                        // The blank lines here mirror those after the base value and after the
                        // discount in the value text; removing one on either side shifts every
                        // following amount off its label.
                        strImpuestoTrasladoRetencionDetalle += "BASE " + dtTrasladosRetenciones.Rows[0]["trar_descripcion"].ToString()+Environment.NewLine + Environment.NewLine;
                        strImpuestoTrasladoRetencionDetalle += "IMPORTE"+Environment.NewLine;
                        strImpuestoTrasladoRetencionDetalle += "DESCUENTO" + Environment.NewLine + Environment.NewLine;
                        strImpuestoTrasladoRetencionDetalle += "SUB-TOTAL"+Environment.NewLine;
                        strImpuestoTrasladoRetencionDetalle += dtTrasladosRetenciones.Rows[0]["trar_descripcion"].ToString();
                        txtLabelIva.Value = strImpuestoTrasladoRetencionDetalle;

                        String strImpuestoTrasladoRetencionDetalleValor = string.Empty;
                        // The tax base comes from the tax row, not from the CFDI subtotal, so it
                        // can differ from the amounts printed below it.
                        decimal importe_detalle = Convert.ToDecimal(dtTrasladosRetenciones.Rows[0]["trar_base"]);
                        strImpuestoTrasladoRetencionDetalleValor += importe_detalle.ToString("$ ###,##0.00") + Environment.NewLine + Environment.NewLine;
                        strImpuestoTrasladoRetencionDetalleValor += subtotal.ToString("$ ###,##0.00") + Environment.NewLine;
                        strImpuestoTrasladoRetencionDetalleValor += descuento.ToString("$ ###,##0.00") + Environment.NewLine + Environment.NewLine;
                        strImpuestoTrasladoRetencionDetalleValor += importe.ToString("$ ###,##0.00") + Environment.NewLine;

                        decimal importe_detalle_res = Convert.ToDecimal(dtTrasladosRetenciones.Rows[0]["trar_importe"]);
                        strImpuestoTrasladoRetencionDetalleValor += importe_detalle_res.ToString("$ ###,##0.00");
                        txtIva.Value = strImpuestoTrasladoRetencionDetalleValor;
                        break;
                    default: break;
                }
            }
            else
            {
                // With zero tax rows this branch still runs and prints the subtotal block with no
                // tax lines.
                switch (fgimpuestos)
                {
                    // With two tax rows, e.g. IVA and IEPS, the label box reads SUB-TOTAL, IVA,
                    // IEPS and the value box reads the importe followed by each tax amount, in
                    // table row order.
                    case "RESUMEN":
                        String strImpuestoTrasladoRetencionResumen = String.Empty;
                        strImpuestoTrasladoRetencionResumen += "SUB-TOTAL" + Environment.NewLine;
                        foreach (DataRow row in dtTrasladosRetenciones.Rows)
                        {
                            strImpuestoTrasladoRetencionResumen += row["trar_descripcion"].ToString() + Environment.NewLine;
                        }
                        // Trim removes the trailing newline left by the loop so the label block
                        // and the value block end on the same line.
                        txtLabelIva.Value = strImpuestoTrasladoRetencionResumen.Trim();

                        String strImpuestoTrasladoRetencionResumenValor = string.Empty;
                        strImpuestoTrasladoRetencionResumenValor += importe.ToString("$ ###,##0.00") + Environment.NewLine;
                        // This second pass over the rows must follow the same order as the label
                        // loop above so each amount stays beside its description.
                        foreach (DataRow row in dtTrasladosRetenciones.Rows)
                        {
                            decimal importe_resumen = Convert.ToDecimal(row["trar_importe"]);
                            strImpuestoTrasladoRetencionResumenValor += importe_resumen.ToString("$ ###,##0.00") + Environment.NewLine;
                        }
                        txtIva.Value = strImpuestoTrasladoRetencionResumenValor.Trim();
                        break;
                    case "DETALLE":
                        // The layout is the single-row DETALLE layout with one BASE line per row
                        // and one tax line per row; blank lines are placed as in the single-row
                        // case.
                        String strImpuestoTrasladoRetencionDetalle = String.Empty;
                        foreach (DataRow row in dtTrasladosRetenciones.Rows)
                        {
                            // One BASE label per tax row, in table order; the value loop below
                            // walks the rows in the same order so each base lines up with its
                            // label.
                            strImpuestoTrasladoRetencionDetalle += "BASE " + row["trar_descripcion"].ToString() + Environment.NewLine;
                        }
                        strImpuestoTrasladoRetencionDetalle += Environment.NewLine;
                        strImpuestoTrasladoRetencionDetalle += "IMPORTE" + Environment.NewLine;
                        strImpuestoTrasladoRetencionDetalle += "DESCUENTO" + Environment.NewLine + Environment.NewLine;
                        strImpuestoTrasladoRetencionDetalle += "SUB-TOTAL" + Environment.NewLine;
                        foreach (DataRow row in dtTrasladosRetenciones.Rows)
                        {
                            strImpuestoTrasladoRetencionDetalle += row["trar_descripcion"].ToString() + Environment.NewLine;
                        }
                        txtLabelIva.Value = strImpuestoTrasladoRetencionDetalle.Trim();

                        String strImpuestoTrasladoRetencionDetalleValor = string.Empty;
                        // Walks the rows in the same order as the BASE labels, so base N lines up
                        // with label N.
                        foreach (DataRow row in dtTrasladosRetenciones.Rows)
                        {
                            decimal importe_detalle = Convert.ToDecimal(row["trar_base"]);
                            strImpuestoTrasladoRetencionDetalleValor += importe_detalle.ToString("$ ###,##0.00") + Environment.NewLine;
                        }
                        strImpuestoTrasladoRetencionDetalleValor += Environment.NewLine;
                        strImpuestoTrasladoRetencionDetalleValor += subtotal.ToString("$ ###,##0.00") + Environment.NewLine;
                        strImpuestoTrasladoRetencionDetalleValor += descuento.ToString("$ ###,##0.00") + Environment.NewLine + Environment.NewLine;
                        strImpuestoTrasladoRetencionDetalleValor += importe.ToString("$ ###,##0.00") + Environment.NewLine;
                        // Tax amounts follow the importe line in row order, matching the
                        // descriptions listed after SUB-TOTAL.
                        foreach (DataRow row in dtTrasladosRetenciones.Rows)
                        {
                            decimal importe_detalle_res = Convert.ToDecimal(row["trar_importe"]);
                            strImpuestoTrasladoRetencionDetalleValor += importe_detalle_res.ToString("$ ###,##0.00") + Environment.NewLine;
                        }
                        // Trim removes the trailing line break left by the last loop so both boxes
                        // end on the same line.
                        txtIva.Value = strImpuestoTrasladoRetencionDetalleValor.Trim();
                        break;
                    default: break;
                }
            }

            // The concept columns are strings because the numbers are preformatted here; the
            // report's calculated fields convert Cantidad, PrecioUnitario and ImporteUnitario back
            // to decimal, while DescuentoUnitario stays a string so an empty discount stays blank.
            DataTable dtConceptosFacturaGlobal = new DataTable();
            // Column order must match the object array added per row below, because the values are
            // placed by position, not by name.
            dtConceptosFacturaGlobal.Columns.Add("det_cantidad", typeof(string));
            dtConceptosFacturaGlobal.Columns.Add("det_unidad", typeof(string));
            dtConceptosFacturaGlobal.Columns.Add("det_descripcion", typeof(string));
            dtConceptosFacturaGlobal.Columns.Add("det_preciounitario", typeof(string));
            dtConceptosFacturaGlobal.Columns.Add("det_importeunitario", typeof(string));
            dtConceptosFacturaGlobal.Columns.Add("det_descuentounitario", typeof(string));

            // Each row of dtConceptos becomes one line of the concept table, with its ticket
            // details and taxes written into the description cell.
            foreach (DataRow drcfg in dtConceptos.Rows)
            {
                // Branch, terminal and ticket ids form the key for reading this ticket's taxes
                // and, for the ticket id, also the printed folio.
                int idsucursal = Convert.ToInt32(drcfg["tic_idsucursal"]);
                int idterminal = Convert.ToInt32(drcfg["tic_idterminal"]);
                int idticket = Convert.ToInt32(drcfg["tic_idticket"]);
                DateTime fecha = Convert.ToDateTime(drcfg["tic_fecha"]);

                String foliorep = drcfg["tic_iniciofolio"].ToString();
                // The quantity is copied as raw text; the Cantidad calculated field turns it into
                // a decimal when the report runs.
                String udmcantidad = drcfg["tic_cantidad"].ToString();
                String udmunidad = drcfg["tic_claveum"].ToString();
                String udmdescripcion = drcfg["tic_um"].ToString();
                // The unit column shows the unit key, not the unit description read just above.
                String udmclave = udmunidad;
                string prodserclave = drcfg["tic_claveprodser"].ToString();
                String concepto = drcfg["tic_descripcion"].ToString();
                Decimal unitario = Convert.ToDecimal(drcfg["tic_unitario"]);
                // Prices are formatted with group separators and two decimals, e.g. 1234.5 becomes
                // "1,234.50", before the calculated field reads them.
                String udmpreciounitario = unitario.ToString("###,##0.00");
                Decimal importeunit = Convert.ToDecimal(drcfg["tic_importeunitario"]);
                String udmimporteunitario = importeunit.ToString("###,##0.00");
                Decimal descuento2 = Convert.ToDecimal(drcfg["tic_descuentounitario"]);
                // A zero or negative discount leaves the cell empty instead of printing 0.00.
                String udmdescuentounitario = (descuento2 > 0) ? descuento2.ToString("###,##0.00") : string.Empty;
                
                // Two line breaks leave a blank line between the concept text and the ticket
                // details.
                concepto = concepto + Environment.NewLine + Environment.NewLine;
                // The ticket number is appended directly to the starting folio with no separator,
                // e.g. folio "A" and ticket 25 print as "A25".
                concepto = concepto + "Folio: " + foliorep + idticket.ToString() + " | " + fecha.ToShortDateString() + Environment.NewLine;
                concepto = concepto + "ClaveProdSer: " + prodserclave + Environment.NewLine;

                // Taxes are read per ticket, using the branch, terminal and ticket ids together as
                // the key.
                DataTable dtIepsIvaDistintos = speculum.LeerConceptoFgTrasDistintos(idsucursal, idterminal, idticket);
                DataTable dtIepsIvaLista = speculum.LeerConceptoFgTras(idsucursal, idterminal, idticket);
                // TrasladosCfdi combines the distinct-tax table and the full tax list into a
                // dictionary; only its values are used here, and they are printed in the order the
                // dictionary enumerates them.
                Dictionary<String, claseCfdiztraslados> dctIEPSIVA = leerbase.TrasladosCfdi(dtIepsIvaDistintos, dtIepsIvaLista);

                // Each transferred tax becomes one text line inside the description cell, so the
                // row grows with the number of taxes.
                foreach (var item in dctIEPSIVA.Values)
                {
                    // Base, rate and amount use their default ToString, so they print without the
                    // currency format used elsewhere on the report.
                    concepto = concepto + "Traslado: | "+item.ClaveImpuesto+" "+item.ImpuestoDescripcion+" | Base "+item.Basee.ToString()+
                        " | "+item.TipoFactor+" "+item.TasaOCuota.ToString()+" | Importe "+item.Importe.ToString()+" |" + Environment.NewLine;
                }
                
                // Positions match the columns added above: quantity, unit key, description, unit
                // price, amount and discount.
                dtConceptosFacturaGlobal.Rows.Add(
                    new object[]
                    {
                    udmcantidad, udmclave, concepto, udmpreciounitario, udmimporteunitario, udmdescuentounitario
                    }
                );
            }

            // Assigned after the loop, so the table reads the finished set of rows.
            objectDataSource1.DataSource = dtConceptosFacturaGlobal;

            // Read here for the certificates line, where it is printed after the SAT certificate.
            String strCertEmisor = dtCfdi.Rows[0]["cfd_certificadoemisor"].ToString();
            // The issue date is printed in ISO-like form next to the stamping date, with " >< "
            // between, matching the "FECHA EMISION >< CERTIFICACION" label.
            String strFechaEmisionCertificacion = dtFechaEmision.ToString("yyyy-MM-ddTHH:mm:ss");
            String strFormaPagoClave = dtCfdi.Rows[0]["cfd_formadepagoclave"].ToString();
            String strFormaPagoDescripcion = dtCfdi.Rows[0]["cfd_formadepago"].ToString();
            String strMetodoDePagoClave = dtCfdi.Rows[0]["cfd_metododepagoclave"].ToString();
            String strMetodoDePagoDescripcion = dtCfdi.Rows[0]["cfd_metododepago"].ToString();
            String strUsoCfdiClave = dtCfdi.Rows[0]["cfd_usocfdiclave"].ToString();
            String strUsoCfdiDescripcion = dtCfdi.Rows[0]["cfd_usocfdi"].ToString();
            String strAnio = dtCfdi.Rows[0]["cfd_anio"].ToString();
            String strMeses = dtCfdi.Rows[0]["cfd_meses"].ToString();
            String strMesesClave = dtCfdi.Rows[0]["cfd_mesesclave"].ToString();
            String strPeriodicidad = dtCfdi.Rows[0]["cfd_periodicidad"].ToString();
            String strPeriodicidadClave = dtCfdi.Rows[0]["cfd_periodicidadclave"].ToString();

            // The layout is "AÑO|year >< MES:key|month >< PERIODO: key|periodicity"; each key and
            // its description are joined by a pipe with no spaces.
            String strPeriodo = "AÑO|" + strAnio + " >< MES:" + strMesesClave + "|" + strMeses + " >< PERIODO: " + strPeriodicidadClave + "|" + strPeriodicidad;

            //Folio Fiscal, Certificados y Fechas
            txtFolioFiscal.Value = uuidd;
            // The issue date built here is printed before the stamping date passed in by the
            // caller, matching the label order.
            txtFechaEmisionCertificacion.Value = strFechaEmisionCertificacion + " >< " + fechatimbrado;
            // The order SAT certificate first, then issuer certificate, matches the "CERTIFICADO
            // SAT >< EMISOR" label.
            txtCertificados.Value = certificadosat + " >< " + strCertEmisor;

            // Payment form, payment method and CFDI use print as key, one space, then description.
            txtFormaDePago.Value = strFormaPagoClave + " " + strFormaPagoDescripcion;
            txtMetodoDePago.Value = strMetodoDePagoClave + " " + strMetodoDePagoDescripcion;
            txtUsoCfdi.Value = strUsoCfdiClave + " " + strUsoCfdiDescripcion;
            txtPeriodicidad.Value = strPeriodo;

            // The five placeholders are filled in the order of qrObjects below: id is the UUID, re
            // the issuer RFC, rr the receiver RFC, tt the total and fe the seal tail. Reordering
            // either side changes what the QR verifies.
            String urlQr = "https://verificacfdi.facturaelectronica.sat.gob.mx/default.aspx?&id={0}&re={1}&rr={2}&tt={3}&fe={4}";
            // The QR payload carries only the last 8 characters of the CFDI seal; a seal shorter
            // than 8 characters makes the start index negative and Substring throws, aborting the
            // whole report.
            Int32 endCursor = sellocfdi.Length - 8;
            string selloEndCursor = sellocfdi.Substring(endCursor);
            string[] qrObjects = { uuidd, strRFCEmpresa, strRFCReceptor, qrTotal, selloEndCursor };

            // The string[] is passed as the params array of string.Format, so element N fills
            // placeholder {N}.
            urlQr = string.Format(urlQr, qrObjects);

            // A Windows Forms QR control is created only to render the image; it is never placed
            // on a form.
            Gma.QrCodeNet.Encoding.Windows.Forms.QrCodeImgControl pictureBoxCBB = new Gma.QrCodeNet.Encoding.Windows.Forms.QrCodeImgControl();
            // The Q error correction level and the 200 by 200 pixel size set the bitmap that pbCBB
            // then scales proportionally into its 3 cm box.
            pictureBoxCBB.ErrorCorrectLevel = Gma.QrCodeNet.Encoding.ErrorCorrectionLevel.Q;
            pictureBoxCBB.Size = new Size(200, 200);
            // Setting Text encodes the URL; the control's Image is read only after this, so the
            // order of these two lines matters.
            pictureBoxCBB.Text = urlQr;
            pbCBB.Value = pictureBoxCBB.Image;

            // The full seals and the original string are printed in 6-point boxes; only
            // txtCadenaOriginal is set to wrap its text.
            txtSelloCfdi.Value = sellocfdi;
            txtSelloSat.Value = sellosat;
            txtCadenaOriginal.Value = cadenaoriginal;
        }

        /// <summary>
        /// Designer-generated layout; control names and the "Fields" names in bindings must match
        /// the DataTable column names built in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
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
            this.htmlTextBox11 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox9 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox8 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox7 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox35 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox4 = new Telerik.Reporting.HtmlTextBox();
            this.detail = new Telerik.Reporting.DetailSection();
            this.table1 = new Telerik.Reporting.Table();
            this.textBox4 = new Telerik.Reporting.TextBox();
            this.textBox1 = new Telerik.Reporting.TextBox();
            this.textBox2 = new Telerik.Reporting.TextBox();
            this.textBox3 = new Telerik.Reporting.TextBox();
            this.textBox5 = new Telerik.Reporting.TextBox();
            this.textBox15 = new Telerik.Reporting.TextBox();
            this.objectDataSource1 = new Telerik.Reporting.ObjectDataSource();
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
            this.htmlTextBox3 = new Telerik.Reporting.HtmlTextBox();
            this.htmlRelacionados = new Telerik.Reporting.HtmlTextBox();
            this.tableRelacionados = new Telerik.Reporting.Table();
            this.textBox25 = new Telerik.Reporting.TextBox();
            this.objRelacionados = new Telerik.Reporting.ObjectDataSource();
            this.pageFooterSection1 = new Telerik.Reporting.PageFooterSection();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeaderSection1
            // 
            this.pageHeaderSection1.Bindings.Add(new Telerik.Reporting.Binding("Visible", "= IIF(PageNumber =1, True, False)"));
            this.pageHeaderSection1.Height = Unit.Cm(3.2D);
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
            this.htmlFecha.Location = new PointU(Unit.Cm(14.895D), Unit.Cm(1.407D));
            this.htmlFecha.Name = "htmlFecha";
            this.htmlFecha.Size = new SizeU(Unit.Cm(4.6D), Unit.Cm(0.5D));
            this.htmlFecha.Style.BorderStyle.Bottom = BorderType.Solid;
            this.htmlFecha.Style.BorderStyle.Left = BorderType.Solid;
            this.htmlFecha.Style.BorderStyle.Right = BorderType.Solid;
            this.htmlFecha.Style.BorderWidth.Bottom = Unit.Point(1D);
            this.htmlFecha.Style.BorderWidth.Left = Unit.Point(1D);
            this.htmlFecha.Style.BorderWidth.Right = Unit.Point(1D);
            this.htmlFecha.Style.Font.Size = Unit.Point(8D);
            this.htmlFecha.Style.TextAlign = HorizontalAlign.Center;
            this.htmlFecha.Style.VerticalAlign = VerticalAlign.Middle;
            this.htmlFecha.Value = "";
            // 
            // htmlTextBox2
            // 
            this.htmlTextBox2.Location = new PointU(Unit.Cm(14.895D), Unit.Cm(1.007D));
            this.htmlTextBox2.Name = "htmlTextBox2";
            this.htmlTextBox2.Size = new SizeU(Unit.Cm(4.6D), Unit.Cm(0.4D));
            this.htmlTextBox2.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTextBox2.Style.BorderStyle.Bottom = BorderType.Solid;
            this.htmlTextBox2.Style.BorderStyle.Left = BorderType.Solid;
            this.htmlTextBox2.Style.BorderStyle.Right = BorderType.Solid;
            this.htmlTextBox2.Style.BorderStyle.Top = BorderType.Solid;
            this.htmlTextBox2.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            this.htmlTextBox2.Style.BorderWidth.Left = Unit.Point(1D);
            this.htmlTextBox2.Style.BorderWidth.Right = Unit.Point(1D);
            this.htmlTextBox2.Style.BorderWidth.Top = Unit.Point(0.5D);
            this.htmlTextBox2.Style.Font.Size = Unit.Point(8D);
            this.htmlTextBox2.Style.TextAlign = HorizontalAlign.Center;
            this.htmlTextBox2.Style.VerticalAlign = VerticalAlign.Middle;
            this.htmlTextBox2.Value = "FECHA";
            // 
            // htmlFolio
            // 
            this.htmlFolio.Location = new PointU(Unit.Cm(14.895D), Unit.Cm(0.507D));
            this.htmlFolio.Name = "htmlFolio";
            this.htmlFolio.Size = new SizeU(Unit.Cm(4.6D), Unit.Cm(0.5D));
            this.htmlFolio.Style.BorderStyle.Left = BorderType.Solid;
            this.htmlFolio.Style.BorderStyle.Right = BorderType.Solid;
            this.htmlFolio.Style.BorderWidth.Left = Unit.Point(1D);
            this.htmlFolio.Style.BorderWidth.Right = Unit.Point(1D);
            this.htmlFolio.Style.Color = System.Drawing.Color.Black;
            this.htmlFolio.Style.Font.Bold = true;
            this.htmlFolio.Style.Font.Size = Unit.Point(10D);
            this.htmlFolio.Style.TextAlign = HorizontalAlign.Center;
            this.htmlFolio.Style.VerticalAlign = VerticalAlign.Middle;
            this.htmlFolio.Value = "";
            // 
            // htmlTextBox1
            // 
            this.htmlTextBox1.Location = new PointU(Unit.Cm(14.895D), Unit.Cm(0.006D));
            this.htmlTextBox1.Name = "htmlTextBox1";
            this.htmlTextBox1.Size = new SizeU(Unit.Cm(4.6D), Unit.Cm(0.5D));
            this.htmlTextBox1.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTextBox1.Style.BorderStyle.Bottom = BorderType.Solid;
            this.htmlTextBox1.Style.BorderStyle.Left = BorderType.Solid;
            this.htmlTextBox1.Style.BorderStyle.Right = BorderType.Solid;
            this.htmlTextBox1.Style.BorderStyle.Top = BorderType.Solid;
            this.htmlTextBox1.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            this.htmlTextBox1.Style.BorderWidth.Left = Unit.Point(1D);
            this.htmlTextBox1.Style.BorderWidth.Right = Unit.Point(1D);
            this.htmlTextBox1.Style.BorderWidth.Top = Unit.Point(1D);
            this.htmlTextBox1.Style.TextAlign = HorizontalAlign.Center;
            this.htmlTextBox1.Style.VerticalAlign = VerticalAlign.Middle;
            this.htmlTextBox1.Value = "FACTURA GLOBAL v4.0";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new PointU(Unit.Cm(0D), Unit.Cm(0D));
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new SizeU(Unit.Cm(5D), Unit.Cm(3D));
            this.pictureBox1.Sizing = ImageSizeMode.ScaleProportional;
            this.pictureBox1.Style.BackgroundColor = System.Drawing.Color.Empty;
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new PointU(Unit.Cm(5.1D), Unit.Cm(1.801D));
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new SizeU(Unit.Cm(9.6D), Unit.Cm(0.4D));
            this.txtEmail.Style.Font.Size = Unit.Point(8D);
            this.txtEmail.Style.VerticalAlign = VerticalAlign.Middle;
            this.txtEmail.Value = "";
            // 
            // txtTelefono
            // 
            this.txtTelefono.Location = new PointU(Unit.Cm(5.1D), Unit.Cm(1.401D));
            this.txtTelefono.Name = "txtTelefono";
            this.txtTelefono.Size = new SizeU(Unit.Cm(9.6D), Unit.Cm(0.4D));
            this.txtTelefono.Style.Font.Size = Unit.Point(8D);
            this.txtTelefono.Style.VerticalAlign = VerticalAlign.Middle;
            this.txtTelefono.Value = "";
            // 
            // txtRFCEmpresa
            // 
            this.txtRFCEmpresa.Location = new PointU(Unit.Cm(5.1D), Unit.Cm(1D));
            this.txtRFCEmpresa.Name = "txtRFCEmpresa";
            this.txtRFCEmpresa.Size = new SizeU(Unit.Cm(9.6D), Unit.Cm(0.4D));
            this.txtRFCEmpresa.Style.Font.Size = Unit.Point(8D);
            this.txtRFCEmpresa.Style.VerticalAlign = VerticalAlign.Middle;
            this.txtRFCEmpresa.Value = "";
            // 
            // txtRazonSocial
            // 
            this.txtRazonSocial.Location = new PointU(Unit.Cm(5.1D), Unit.Cm(0.5D));
            this.txtRazonSocial.Name = "txtRazonSocial";
            this.txtRazonSocial.Size = new SizeU(Unit.Cm(9.6D), Unit.Cm(0.5D));
            this.txtRazonSocial.Style.Font.Size = Unit.Point(8D);
            this.txtRazonSocial.Style.VerticalAlign = VerticalAlign.Middle;
            this.txtRazonSocial.Value = "";
            // 
            // txtNombreEmpresa
            // 
            this.txtNombreEmpresa.Location = new PointU(Unit.Cm(5.1D), Unit.Cm(0D));
            this.txtNombreEmpresa.Name = "txtNombreEmpresa";
            this.txtNombreEmpresa.Size = new SizeU(Unit.Cm(9.6D), Unit.Cm(0.5D));
            this.txtNombreEmpresa.Style.Font.Bold = true;
            this.txtNombreEmpresa.Style.Font.Size = Unit.Point(10D);
            this.txtNombreEmpresa.Style.VerticalAlign = VerticalAlign.Middle;
            this.txtNombreEmpresa.Value = "";
            // 
            // txtRegimenFiscal
            // 
            this.txtRegimenFiscal.Location = new PointU(Unit.Cm(5.1D), Unit.Cm(2.201D));
            this.txtRegimenFiscal.Name = "txtRegimenFiscal";
            this.txtRegimenFiscal.Size = new SizeU(Unit.Cm(9.6D), Unit.Cm(0.4D));
            this.txtRegimenFiscal.Style.Font.Bold = false;
            this.txtRegimenFiscal.Style.Font.Size = Unit.Point(6D);
            this.txtRegimenFiscal.Style.TextAlign = HorizontalAlign.Left;
            this.txtRegimenFiscal.Style.VerticalAlign = VerticalAlign.Middle;
            this.txtRegimenFiscal.Value = "";
            // 
            // txtLugarExpedicion
            // 
            this.txtLugarExpedicion.Location = new PointU(Unit.Cm(5.1D), Unit.Cm(2.601D));
            this.txtLugarExpedicion.Name = "txtLugarExpedicion";
            this.txtLugarExpedicion.Size = new SizeU(Unit.Cm(9.6D), Unit.Cm(0.4D));
            this.txtLugarExpedicion.Style.Font.Bold = false;
            this.txtLugarExpedicion.Style.Font.Size = Unit.Point(6D);
            this.txtLugarExpedicion.Style.TextAlign = HorizontalAlign.Left;
            this.txtLugarExpedicion.Style.VerticalAlign = VerticalAlign.Middle;
            this.txtLugarExpedicion.Value = "";
            // 
            // htmlTextBox6
            // 
            this.htmlTextBox6.Location = new PointU(Unit.Cm(0.01D), Unit.Cm(0.102D));
            this.htmlTextBox6.Name = "htmlTextBox6";
            this.htmlTextBox6.Size = new SizeU(Unit.Cm(9D), Unit.Cm(0.5D));
            this.htmlTextBox6.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTextBox6.Style.BorderStyle.Bottom = BorderType.Solid;
            this.htmlTextBox6.Style.BorderStyle.Left = BorderType.Solid;
            this.htmlTextBox6.Style.BorderStyle.Top = BorderType.Solid;
            this.htmlTextBox6.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            this.htmlTextBox6.Style.Font.Bold = true;
            this.htmlTextBox6.Style.Font.Size = Unit.Point(8D);
            this.htmlTextBox6.Style.TextAlign = HorizontalAlign.Center;
            this.htmlTextBox6.Style.VerticalAlign = VerticalAlign.Middle;
            this.htmlTextBox6.Value = "EMISOR";
            // 
            // txtEmisor
            // 
            this.txtEmisor.Location = new PointU(Unit.Cm(0.01D), Unit.Cm(0.602D));
            this.txtEmisor.Name = "txtEmisor";
            this.txtEmisor.Size = new SizeU(Unit.Cm(9D), Unit.Cm(0.5D));
            this.txtEmisor.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.txtEmisor.Style.Font.Size = Unit.Point(8D);
            this.txtEmisor.Style.VerticalAlign = VerticalAlign.Top;
            this.txtEmisor.Value = "";
            // 
            // htmlTextBox5
            // 
            this.htmlTextBox5.Location = new PointU(Unit.Cm(10.51D), Unit.Cm(0.102D));
            this.htmlTextBox5.Name = "htmlTextBox5";
            this.htmlTextBox5.Size = new SizeU(Unit.Cm(9D), Unit.Cm(0.5D));
            this.htmlTextBox5.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTextBox5.Style.BorderStyle.Bottom = BorderType.Solid;
            this.htmlTextBox5.Style.BorderStyle.Left = BorderType.Solid;
            this.htmlTextBox5.Style.BorderStyle.Top = BorderType.Solid;
            this.htmlTextBox5.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            this.htmlTextBox5.Style.Font.Bold = true;
            this.htmlTextBox5.Style.Font.Size = Unit.Point(8D);
            this.htmlTextBox5.Style.TextAlign = HorizontalAlign.Center;
            this.htmlTextBox5.Style.VerticalAlign = VerticalAlign.Middle;
            this.htmlTextBox5.Value = "RECEPTOR";
            // 
            // txtReceptor
            // 
            this.txtReceptor.Location = new PointU(Unit.Cm(10.51D), Unit.Cm(0.602D));
            this.txtReceptor.Name = "txtReceptor";
            this.txtReceptor.Size = new SizeU(Unit.Cm(9D), Unit.Cm(0.5D));
            this.txtReceptor.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.txtReceptor.Style.Font.Size = Unit.Point(8D);
            this.txtReceptor.Style.VerticalAlign = VerticalAlign.Top;
            this.txtReceptor.Value = "";
            // 
            // htmlTextBox11
            // 
            this.htmlTextBox11.Location = new PointU(Unit.Cm(0.01D), Unit.Cm(1.303D));
            this.htmlTextBox11.Name = "htmlTextBox11";
            this.htmlTextBox11.Size = new SizeU(Unit.Cm(1D), Unit.Cm(0.4D));
            this.htmlTextBox11.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTextBox11.Style.BorderStyle.Bottom = BorderType.Solid;
            this.htmlTextBox11.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            this.htmlTextBox11.Style.Font.Bold = true;
            this.htmlTextBox11.Style.Font.Size = Unit.Point(8D);
            this.htmlTextBox11.Style.TextAlign = HorizontalAlign.Center;
            this.htmlTextBox11.Style.VerticalAlign = VerticalAlign.Middle;
            this.htmlTextBox11.Value = "CAN";
            // 
            // htmlTextBox9
            // 
            this.htmlTextBox9.Location = new PointU(Unit.Cm(2.51D), Unit.Cm(1.302D));
            this.htmlTextBox9.Name = "htmlTextBox9";
            this.htmlTextBox9.Size = new SizeU(Unit.Cm(8.996D), Unit.Cm(0.4D));
            this.htmlTextBox9.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTextBox9.Style.BorderStyle.Bottom = BorderType.Solid;
            this.htmlTextBox9.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            this.htmlTextBox9.Style.Font.Bold = true;
            this.htmlTextBox9.Style.Font.Size = Unit.Point(8D);
            this.htmlTextBox9.Style.TextAlign = HorizontalAlign.Left;
            this.htmlTextBox9.Style.VerticalAlign = VerticalAlign.Middle;
            this.htmlTextBox9.Value = "DESCRIPCION";
            // 
            // htmlTextBox8
            // 
            this.htmlTextBox8.Location = new PointU(Unit.Cm(11.507D), Unit.Cm(1.302D));
            this.htmlTextBox8.Name = "htmlTextBox8";
            this.htmlTextBox8.Size = new SizeU(Unit.Cm(2.5D), Unit.Cm(0.4D));
            this.htmlTextBox8.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTextBox8.Style.BorderStyle.Bottom = BorderType.Solid;
            this.htmlTextBox8.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            this.htmlTextBox8.Style.Font.Bold = true;
            this.htmlTextBox8.Style.Font.Size = Unit.Point(8D);
            this.htmlTextBox8.Style.TextAlign = HorizontalAlign.Right;
            this.htmlTextBox8.Style.VerticalAlign = VerticalAlign.Middle;
            this.htmlTextBox8.Value = "UNITARIO";
            // 
            // htmlTextBox7
            // 
            this.htmlTextBox7.Location = new PointU(Unit.Cm(14.01D), Unit.Cm(1.302D));
            this.htmlTextBox7.Name = "htmlTextBox7";
            this.htmlTextBox7.Size = new SizeU(Unit.Cm(2.868D), Unit.Cm(0.4D));
            this.htmlTextBox7.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTextBox7.Style.BorderStyle.Bottom = BorderType.Solid;
            this.htmlTextBox7.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            this.htmlTextBox7.Style.Font.Bold = true;
            this.htmlTextBox7.Style.Font.Size = Unit.Point(8D);
            this.htmlTextBox7.Style.TextAlign = HorizontalAlign.Right;
            this.htmlTextBox7.Style.VerticalAlign = VerticalAlign.Middle;
            this.htmlTextBox7.Value = "IMPORTE";
            // 
            // htmlTextBox35
            // 
            this.htmlTextBox35.Location = new PointU(Unit.Cm(14.898D), Unit.Cm(0D));
            this.htmlTextBox35.Name = "htmlTextBox35";
            this.htmlTextBox35.Size = new SizeU(Unit.Cm(4.597D), Unit.Cm(0.3D));
            this.htmlTextBox35.Style.Font.Bold = false;
            this.htmlTextBox35.Style.Font.Size = Unit.Point(6D);
            this.htmlTextBox35.Style.TextAlign = HorizontalAlign.Right;
            this.htmlTextBox35.Style.VerticalAlign = VerticalAlign.Bottom;
            this.htmlTextBox35.Value = "<p style=\"text-align: right\"><span style=\"font-size: 6pt\">{PageNumber} de {PageCount}</span></p>";
            // 
            // htmlTextBox4
            // 
            this.htmlTextBox4.Location = new PointU(Unit.Cm(1.01D), Unit.Cm(1.303D));
            this.htmlTextBox4.Name = "htmlTextBox4";
            this.htmlTextBox4.Size = new SizeU(Unit.Cm(1.5D), Unit.Cm(0.4D));
            this.htmlTextBox4.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTextBox4.Style.BorderStyle.Bottom = BorderType.Solid;
            this.htmlTextBox4.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            this.htmlTextBox4.Style.Font.Bold = true;
            this.htmlTextBox4.Style.Font.Size = Unit.Point(8D);
            this.htmlTextBox4.Style.TextAlign = HorizontalAlign.Center;
            this.htmlTextBox4.Style.VerticalAlign = VerticalAlign.Middle;
            this.htmlTextBox4.Value = "UNIDAD";
            // 
            // detail
            // 
            this.detail.Height = Unit.Cm(11.312D);
            this.detail.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.table1,
            this.panel1,
            this.htmlTextBox6,
            this.txtEmisor,
            this.htmlTextBox5,
            this.txtReceptor,
            this.textBox14,
            this.htmlTextBox11,
            this.htmlTextBox9,
            this.htmlTextBox8,
            this.htmlTextBox7,
            this.htmlTextBox4,
            this.htmlTextBox3,
            this.htmlRelacionados,
            this.tableRelacionados});
            this.detail.KeepTogether = false;
            this.detail.Name = "detail";
            // 
            // table1
            // 
            this.table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Cm(1D)));
            this.table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Cm(1.5D)));
            this.table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Cm(9D)));
            this.table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Cm(2.5D)));
            this.table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Cm(2.868D)));
            this.table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Cm(2.5D)));
            this.table1.Body.Rows.Add(new Telerik.Reporting.TableBodyRow(Unit.Cm(0.4D)));
            this.table1.Body.SetCellContent(0, 0, this.textBox4);
            this.table1.Body.SetCellContent(0, 2, this.textBox1);
            this.table1.Body.SetCellContent(0, 3, this.textBox2);
            this.table1.Body.SetCellContent(0, 4, this.textBox3);
            this.table1.Body.SetCellContent(0, 1, this.textBox5);
            this.table1.Body.SetCellContent(0, 5, this.textBox15);
            tableGroup2.Name = "group";
            tableGroup3.Name = "Group1";
            tableGroup4.Name = "Group2";
            tableGroup5.Name = "Group3";
            tableGroup6.Name = "group1";
            this.table1.ColumnGroups.Add(tableGroup1);
            this.table1.ColumnGroups.Add(tableGroup2);
            this.table1.ColumnGroups.Add(tableGroup3);
            this.table1.ColumnGroups.Add(tableGroup4);
            this.table1.ColumnGroups.Add(tableGroup5);
            this.table1.ColumnGroups.Add(tableGroup6);
            this.table1.DataSource = this.objectDataSource1;
            this.table1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox4,
            this.textBox5,
            this.textBox1,
            this.textBox2,
            this.textBox3,
            this.textBox15});
            this.table1.KeepTogether = false;
            this.table1.Location = new PointU(Unit.Cm(0D), Unit.Cm(1.728D));
            this.table1.Name = "table1";
            tableGroup7.Groupings.Add(new Telerik.Reporting.Grouping(null));
            tableGroup7.Name = "DetailGroup";
            this.table1.RowGroups.Add(tableGroup7);
            this.table1.Size = new SizeU(Unit.Cm(19.368D), Unit.Cm(0.4D));
            this.table1.Style.Font.Size = Unit.Point(7D);
            // 
            // textBox4
            // 
            this.textBox4.Format = "";
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new SizeU(Unit.Cm(1D), Unit.Cm(0.4D));
            this.textBox4.Style.BorderStyle.Bottom = BorderType.Dotted;
            this.textBox4.Style.BorderStyle.Right = BorderType.Solid;
            this.textBox4.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            this.textBox4.Style.BorderWidth.Right = Unit.Point(0.5D);
            this.textBox4.Style.TextAlign = HorizontalAlign.Center;
            this.textBox4.Value = "= Fields.Cantidad";
            // 
            // textBox1
            // 
            this.textBox1.Format = "";
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new SizeU(Unit.Cm(9D), Unit.Cm(0.4D));
            this.textBox1.Style.BorderStyle.Bottom = BorderType.Dotted;
            this.textBox1.Style.BorderStyle.Right = BorderType.Solid;
            this.textBox1.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            this.textBox1.Style.BorderWidth.Right = Unit.Point(0.5D);
            this.textBox1.Style.TextAlign = HorizontalAlign.Left;
            this.textBox1.StyleName = "";
            this.textBox1.Value = "= Fields.Descripcion";
            // 
            // textBox2
            // 
            this.textBox2.Format = "";
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new SizeU(Unit.Cm(2.5D), Unit.Cm(0.4D));
            this.textBox2.Style.BorderStyle.Bottom = BorderType.Dotted;
            this.textBox2.Style.BorderStyle.Right = BorderType.Solid;
            this.textBox2.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            this.textBox2.Style.BorderWidth.Right = Unit.Point(0.5D);
            this.textBox2.Style.TextAlign = HorizontalAlign.Right;
            this.textBox2.StyleName = "";
            this.textBox2.Value = "= Fields.PrecioUnitario";
            // 
            // textBox3
            // 
            this.textBox3.Format = "";
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new SizeU(Unit.Cm(2.868D), Unit.Cm(0.4D));
            this.textBox3.Style.BorderStyle.Bottom = BorderType.Dotted;
            this.textBox3.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            this.textBox3.Style.TextAlign = HorizontalAlign.Right;
            this.textBox3.StyleName = "";
            this.textBox3.Value = "= Fields.ImporteUnitario";
            // 
            // textBox5
            // 
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new SizeU(Unit.Cm(1.5D), Unit.Cm(0.4D));
            this.textBox5.Style.BorderStyle.Bottom = BorderType.Dotted;
            this.textBox5.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            this.textBox5.Style.BorderWidth.Right = Unit.Point(0.5D);
            this.textBox5.Style.TextAlign = HorizontalAlign.Center;
            this.textBox5.StyleName = "";
            this.textBox5.Value = "= Fields.Unidad";
            // 
            // textBox15
            // 
            this.textBox15.Name = "textBox15";
            this.textBox15.Size = new SizeU(Unit.Cm(2.5D), Unit.Cm(0.4D));
            this.textBox15.Style.BorderStyle.Bottom = BorderType.Dotted;
            this.textBox15.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            this.textBox15.Style.TextAlign = HorizontalAlign.Right;
            this.textBox15.StyleName = "";
            this.textBox15.Value = "= Fields.DescuentoUnitario";
            // 
            // objectDataSource1
            // 
            this.objectDataSource1.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("Cantidad", typeof(decimal), "=Fields.det_cantidad"));
            this.objectDataSource1.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("Unidad", typeof(string), "=Fields.det_unidad"));
            this.objectDataSource1.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("Descripcion", typeof(string), "=Fields.det_descripcion"));
            this.objectDataSource1.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("PrecioUnitario", typeof(decimal), "=Fields.det_preciounitario"));
            this.objectDataSource1.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("ImporteUnitario", typeof(decimal), "=Fields.det_importeunitario"));
            this.objectDataSource1.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("DescuentoUnitario", typeof(string), "=Fields.det_descuentounitario"));
            this.objectDataSource1.Name = "objectDataSource1";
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
            this.panel1.Location = new PointU(Unit.Cm(0D), Unit.Cm(3.1D));
            this.panel1.Name = "panel1";
            this.panel1.Size = new SizeU(Unit.Cm(19.501D), Unit.Cm(8.212D));
            // 
            // htmlTextBox39
            // 
            this.htmlTextBox39.Location = new PointU(Unit.Cm(0.01D), Unit.Cm(0D));
            this.htmlTextBox39.Name = "htmlTextBox39";
            this.htmlTextBox39.Size = new SizeU(Unit.Cm(3.984D), Unit.Cm(0.4D));
            this.htmlTextBox39.Style.BorderStyle.Bottom = BorderType.Solid;
            this.htmlTextBox39.Style.BorderStyle.Left = BorderType.Dashed;
            this.htmlTextBox39.Style.BorderStyle.Top = BorderType.Dashed;
            this.htmlTextBox39.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            this.htmlTextBox39.Style.Font.Bold = true;
            this.htmlTextBox39.Style.Font.Size = Unit.Pixel(8D);
            this.htmlTextBox39.Style.TextAlign = HorizontalAlign.Right;
            this.htmlTextBox39.Style.VerticalAlign = VerticalAlign.Bottom;
            this.htmlTextBox39.Value = "FOLIO FISCAL";
            // 
            // htmlTotalLabel
            // 
            this.htmlTotalLabel.Location = new PointU(Unit.Cm(13.2D), Unit.Cm(3.912D));
            this.htmlTotalLabel.Name = "htmlTotalLabel";
            this.htmlTotalLabel.Size = new SizeU(Unit.Cm(2.5D), Unit.Cm(0.5D));
            this.htmlTotalLabel.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTotalLabel.Style.BorderStyle.Bottom = BorderType.Dashed;
            this.htmlTotalLabel.Style.BorderStyle.Left = BorderType.Solid;
            this.htmlTotalLabel.Style.BorderStyle.Right = BorderType.Solid;
            this.htmlTotalLabel.Style.BorderStyle.Top = BorderType.Solid;
            this.htmlTotalLabel.Style.BorderWidth.Bottom = Unit.Point(1D);
            this.htmlTotalLabel.Style.BorderWidth.Left = Unit.Point(1D);
            this.htmlTotalLabel.Style.BorderWidth.Right = Unit.Point(1D);
            this.htmlTotalLabel.Style.BorderWidth.Top = Unit.Point(1D);
            this.htmlTotalLabel.Style.Font.Size = Unit.Point(8D);
            this.htmlTotalLabel.Style.TextAlign = HorizontalAlign.Right;
            this.htmlTotalLabel.Style.VerticalAlign = VerticalAlign.Middle;
            this.htmlTotalLabel.Value = "TOTAL";
            // 
            // htmlTotal
            // 
            this.htmlTotal.Location = new PointU(Unit.Cm(15.705D), Unit.Cm(3.912D));
            this.htmlTotal.Name = "htmlTotal";
            this.htmlTotal.Size = new SizeU(Unit.Cm(3.79D), Unit.Cm(0.5D));
            this.htmlTotal.Style.BorderStyle.Bottom = BorderType.Dashed;
            this.htmlTotal.Style.BorderStyle.Right = BorderType.Dashed;
            this.htmlTotal.Style.TextAlign = HorizontalAlign.Right;
            this.htmlTotal.Style.VerticalAlign = VerticalAlign.Middle;
            this.htmlTotal.Value = "";
            // 
            // htmlCantidadLetra
            // 
            this.htmlCantidadLetra.Location = new PointU(Unit.Cm(0.01D), Unit.Cm(3.202D));
            this.htmlCantidadLetra.Name = "htmlCantidadLetra";
            this.htmlCantidadLetra.Size = new SizeU(Unit.Cm(13.19D), Unit.Cm(1.21D));
            this.htmlCantidadLetra.Style.BorderStyle.Bottom = BorderType.Dashed;
            this.htmlCantidadLetra.Style.BorderStyle.Left = BorderType.Dashed;
            this.htmlCantidadLetra.Style.Font.Bold = true;
            this.htmlCantidadLetra.Style.Font.Size = Unit.Point(7D);
            this.htmlCantidadLetra.Style.VerticalAlign = VerticalAlign.Middle;
            this.htmlCantidadLetra.Value = "";
            // 
            // textBox43
            // 
            this.textBox43.Format = "";
            this.textBox43.Location = new PointU(Unit.Cm(3.11D), Unit.Cm(4.512D));
            this.textBox43.Name = "textBox43";
            this.textBox43.Size = new SizeU(Unit.Cm(9.81D), Unit.Cm(0.3D));
            this.textBox43.Style.Font.Bold = true;
            this.textBox43.Style.Font.Size = Unit.Point(6D);
            this.textBox43.Style.TextAlign = HorizontalAlign.Left;
            this.textBox43.Style.VerticalAlign = VerticalAlign.Middle;
            this.textBox43.Value = "SELLO DIGITAL DEL CFDI";
            // 
            // txtSelloCfdi
            // 
            this.txtSelloCfdi.Format = "";
            this.txtSelloCfdi.Location = new PointU(Unit.Cm(3.11D), Unit.Cm(4.812D));
            this.txtSelloCfdi.Name = "txtSelloCfdi";
            this.txtSelloCfdi.Size = new SizeU(Unit.Cm(16.391D), Unit.Cm(0.3D));
            this.txtSelloCfdi.Style.BorderStyle.Default = BorderType.Dashed;
            this.txtSelloCfdi.Style.BorderWidth.Default = Unit.Point(0.5D);
            this.txtSelloCfdi.Style.Font.Bold = false;
            this.txtSelloCfdi.Style.Font.Size = Unit.Point(6D);
            this.txtSelloCfdi.Style.TextAlign = HorizontalAlign.Left;
            this.txtSelloCfdi.Style.VerticalAlign = VerticalAlign.Middle;
            this.txtSelloCfdi.Value = "";
            // 
            // textBox44
            // 
            this.textBox44.Format = "";
            this.textBox44.Location = new PointU(Unit.Cm(3.11D), Unit.Cm(5.209D));
            this.textBox44.Name = "textBox44";
            this.textBox44.Size = new SizeU(Unit.Cm(9.81D), Unit.Cm(0.3D));
            this.textBox44.Style.Font.Bold = true;
            this.textBox44.Style.Font.Size = Unit.Point(6D);
            this.textBox44.Style.TextAlign = HorizontalAlign.Left;
            this.textBox44.Style.VerticalAlign = VerticalAlign.Middle;
            this.textBox44.Value = "SELLO DIGITAL DEL SAT";
            // 
            // txtSelloSat
            // 
            this.txtSelloSat.Format = "";
            this.txtSelloSat.Location = new PointU(Unit.Cm(3.11D), Unit.Cm(5.509D));
            this.txtSelloSat.Name = "txtSelloSat";
            this.txtSelloSat.Size = new SizeU(Unit.Cm(16.391D), Unit.Cm(0.3D));
            this.txtSelloSat.Style.BorderStyle.Default = BorderType.Dashed;
            this.txtSelloSat.Style.BorderWidth.Default = Unit.Point(0.5D);
            this.txtSelloSat.Style.Font.Bold = false;
            this.txtSelloSat.Style.Font.Size = Unit.Point(6D);
            this.txtSelloSat.Style.TextAlign = HorizontalAlign.Left;
            this.txtSelloSat.Style.VerticalAlign = VerticalAlign.Middle;
            this.txtSelloSat.Value = "";
            // 
            // textBox45
            // 
            this.textBox45.Format = "";
            this.textBox45.Location = new PointU(Unit.Cm(3.11D), Unit.Cm(5.906D));
            this.textBox45.Name = "textBox45";
            this.textBox45.Size = new SizeU(Unit.Cm(9.81D), Unit.Cm(0.3D));
            this.textBox45.Style.Font.Bold = true;
            this.textBox45.Style.Font.Size = Unit.Point(6D);
            this.textBox45.Style.TextAlign = HorizontalAlign.Left;
            this.textBox45.Style.VerticalAlign = VerticalAlign.Middle;
            this.textBox45.Value = "CADENA ORIGINAL DEL COMPLEMENTO DE CERTIFICACION DIGITAL DEL SAT";
            // 
            // txtCadenaOriginal
            // 
            this.txtCadenaOriginal.Format = "";
            this.txtCadenaOriginal.Location = new PointU(Unit.Cm(3.11D), Unit.Cm(6.224D));
            this.txtCadenaOriginal.Name = "txtCadenaOriginal";
            this.txtCadenaOriginal.Size = new SizeU(Unit.Cm(16.391D), Unit.Cm(0.3D));
            this.txtCadenaOriginal.Style.BorderStyle.Default = BorderType.Dashed;
            this.txtCadenaOriginal.Style.BorderWidth.Default = Unit.Point(0.5D);
            this.txtCadenaOriginal.Style.Font.Bold = false;
            this.txtCadenaOriginal.Style.Font.Size = Unit.Point(6D);
            this.txtCadenaOriginal.Style.TextAlign = HorizontalAlign.Left;
            this.txtCadenaOriginal.Style.VerticalAlign = VerticalAlign.Middle;
            this.txtCadenaOriginal.TextWrap = true;
            this.txtCadenaOriginal.Value = "";
            // 
            // txtFormaDePago
            // 
            this.txtFormaDePago.Location = new PointU(Unit.Cm(4.01D), Unit.Cm(1.201D));
            this.txtFormaDePago.Name = "txtFormaDePago";
            this.txtFormaDePago.Size = new SizeU(Unit.Cm(8.91D), Unit.Cm(0.4D));
            this.txtFormaDePago.Style.Font.Bold = false;
            this.txtFormaDePago.Style.Font.Size = Unit.Point(6D);
            this.txtFormaDePago.Style.TextAlign = HorizontalAlign.Left;
            this.txtFormaDePago.Style.VerticalAlign = VerticalAlign.Middle;
            this.txtFormaDePago.Value = "";
            // 
            // txtCertificados
            // 
            this.txtCertificados.Location = new PointU(Unit.Cm(4.01D), Unit.Cm(0.8D));
            this.txtCertificados.Name = "txtCertificados";
            this.txtCertificados.Size = new SizeU(Unit.Cm(8.91D), Unit.Cm(0.4D));
            this.txtCertificados.Style.Font.Bold = false;
            this.txtCertificados.Style.Font.Size = Unit.Point(6D);
            this.txtCertificados.Style.TextAlign = HorizontalAlign.Left;
            this.txtCertificados.Style.VerticalAlign = VerticalAlign.Middle;
            this.txtCertificados.Value = "";
            // 
            // txtFechaEmisionCertificacion
            // 
            this.txtFechaEmisionCertificacion.Location = new PointU(Unit.Cm(4.01D), Unit.Cm(0.4D));
            this.txtFechaEmisionCertificacion.Name = "txtFechaEmisionCertificacion";
            this.txtFechaEmisionCertificacion.Size = new SizeU(Unit.Cm(8.91D), Unit.Cm(0.4D));
            this.txtFechaEmisionCertificacion.Style.Font.Bold = false;
            this.txtFechaEmisionCertificacion.Style.Font.Size = Unit.Point(6D);
            this.txtFechaEmisionCertificacion.Style.TextAlign = HorizontalAlign.Left;
            this.txtFechaEmisionCertificacion.Style.VerticalAlign = VerticalAlign.Middle;
            this.txtFechaEmisionCertificacion.Value = "";
            // 
            // textBox8
            // 
            this.textBox8.Location = new PointU(Unit.Cm(0.01D), Unit.Cm(1.201D));
            this.textBox8.Name = "textBox8";
            this.textBox8.Size = new SizeU(Unit.Cm(3.984D), Unit.Cm(0.4D));
            this.textBox8.Style.BorderStyle.Left = BorderType.Dashed;
            this.textBox8.Style.Font.Bold = true;
            this.textBox8.Style.Font.Size = Unit.Point(6D);
            this.textBox8.Style.TextAlign = HorizontalAlign.Right;
            this.textBox8.Style.VerticalAlign = VerticalAlign.Middle;
            this.textBox8.Value = "FORMA DE PAGO";
            // 
            // textBox7
            // 
            this.textBox7.Location = new PointU(Unit.Cm(0.01D), Unit.Cm(0.8D));
            this.textBox7.Name = "textBox7";
            this.textBox7.Size = new SizeU(Unit.Cm(3.984D), Unit.Cm(0.4D));
            this.textBox7.Style.BorderStyle.Left = BorderType.Dashed;
            this.textBox7.Style.Font.Bold = true;
            this.textBox7.Style.Font.Size = Unit.Point(6D);
            this.textBox7.Style.TextAlign = HorizontalAlign.Right;
            this.textBox7.Style.VerticalAlign = VerticalAlign.Middle;
            this.textBox7.Value = "CERTIFICADO SAT >< EMISOR";
            // 
            // textBox6
            // 
            this.textBox6.Location = new PointU(Unit.Cm(0.01D), Unit.Cm(0.4D));
            this.textBox6.Name = "textBox6";
            this.textBox6.Size = new SizeU(Unit.Cm(3.984D), Unit.Cm(0.4D));
            this.textBox6.Style.BorderStyle.Left = BorderType.Dashed;
            this.textBox6.Style.Font.Bold = true;
            this.textBox6.Style.Font.Size = Unit.Point(6D);
            this.textBox6.Style.TextAlign = HorizontalAlign.Right;
            this.textBox6.Style.VerticalAlign = VerticalAlign.Middle;
            this.textBox6.Value = "FECHA EMISION >< CERTIFICACION";
            // 
            // pbCBB
            // 
            this.pbCBB.Location = new PointU(Unit.Cm(0.01D), Unit.Cm(4.512D));
            this.pbCBB.Name = "pbCBB";
            this.pbCBB.Size = new SizeU(Unit.Cm(3D), Unit.Cm(3D));
            this.pbCBB.Sizing = ImageSizeMode.ScaleProportional;
            // 
            // htmlTextBox42
            // 
            this.htmlTextBox42.Location = new PointU(Unit.Cm(0.01D), Unit.Cm(2.001D));
            this.htmlTextBox42.Name = "htmlTextBox42";
            this.htmlTextBox42.Size = new SizeU(Unit.Cm(3.984D), Unit.Cm(0.4D));
            this.htmlTextBox42.Style.BorderStyle.Bottom = BorderType.Solid;
            this.htmlTextBox42.Style.BorderStyle.Left = BorderType.Dashed;
            this.htmlTextBox42.Style.BorderStyle.Top = BorderType.Solid;
            this.htmlTextBox42.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            this.htmlTextBox42.Style.Font.Bold = true;
            this.htmlTextBox42.Style.Font.Size = Unit.Pixel(8D);
            this.htmlTextBox42.Style.TextAlign = HorizontalAlign.Right;
            this.htmlTextBox42.Style.VerticalAlign = VerticalAlign.Middle;
            this.htmlTextBox42.Value = "USO CFDI";
            // 
            // textBox10
            // 
            this.textBox10.Location = new PointU(Unit.Cm(0.01D), Unit.Cm(7.912D));
            this.textBox10.Name = "textBox10";
            this.textBox10.Size = new SizeU(Unit.Cm(19.368D), Unit.Cm(0.3D));
            this.textBox10.Style.Font.Bold = false;
            this.textBox10.Style.Font.Size = Unit.Point(6D);
            this.textBox10.Style.TextAlign = HorizontalAlign.Center;
            this.textBox10.Style.VerticalAlign = VerticalAlign.Top;
            this.textBox10.Value = "LA REPRODUCCION APOCRIFA DE ESTE COMPROBANTE CONSTITUYE UN DELITO EN LOS TERMINOS DE LAS DISPOSICIONES FISCALES";
            // 
            // textBox9
            // 
            this.textBox9.Location = new PointU(Unit.Cm(0.01D), Unit.Cm(7.612D));
            this.textBox9.Name = "textBox9";
            this.textBox9.Size = new SizeU(Unit.Cm(19.368D), Unit.Cm(0.3D));
            this.textBox9.Style.Font.Bold = false;
            this.textBox9.Style.Font.Size = Unit.Point(6D);
            this.textBox9.Style.TextAlign = HorizontalAlign.Center;
            this.textBox9.Style.VerticalAlign = VerticalAlign.Top;
            this.textBox9.Value = "ESTE DOCUMENTO ES UNA REPRESENTACION IMPRESA DE UN CFDI";
            // 
            // txtFolioFiscal
            // 
            this.txtFolioFiscal.Location = new PointU(Unit.Cm(4.01D), Unit.Cm(0D));
            this.txtFolioFiscal.Name = "txtFolioFiscal";
            this.txtFolioFiscal.Size = new SizeU(Unit.Cm(9.19D), Unit.Cm(0.4D));
            this.txtFolioFiscal.Style.BorderStyle.Top = BorderType.Dashed;
            this.txtFolioFiscal.Style.Font.Bold = false;
            this.txtFolioFiscal.Style.Font.Size = Unit.Point(6D);
            this.txtFolioFiscal.Style.TextAlign = HorizontalAlign.Left;
            this.txtFolioFiscal.Style.VerticalAlign = VerticalAlign.Bottom;
            this.txtFolioFiscal.Value = "";
            // 
            // txtMetodoDePago
            // 
            this.txtMetodoDePago.Location = new PointU(Unit.Cm(4.015D), Unit.Cm(1.601D));
            this.txtMetodoDePago.Name = "txtMetodoDePago";
            this.txtMetodoDePago.Size = new SizeU(Unit.Cm(8.91D), Unit.Cm(0.4D));
            this.txtMetodoDePago.Style.Font.Bold = false;
            this.txtMetodoDePago.Style.Font.Size = Unit.Point(6D);
            this.txtMetodoDePago.Style.TextAlign = HorizontalAlign.Left;
            this.txtMetodoDePago.Style.VerticalAlign = VerticalAlign.Middle;
            this.txtMetodoDePago.Value = "";
            // 
            // textBox11
            // 
            this.textBox11.Location = new PointU(Unit.Cm(0.01D), Unit.Cm(1.601D));
            this.textBox11.Name = "textBox11";
            this.textBox11.Size = new SizeU(Unit.Cm(3.984D), Unit.Cm(0.4D));
            this.textBox11.Style.BorderStyle.Left = BorderType.Dashed;
            this.textBox11.Style.Font.Bold = true;
            this.textBox11.Style.Font.Size = Unit.Point(6D);
            this.textBox11.Style.TextAlign = HorizontalAlign.Right;
            this.textBox11.Style.VerticalAlign = VerticalAlign.Middle;
            this.textBox11.Value = "METODO DE PAGO";
            // 
            // txtUsoCfdi
            // 
            this.txtUsoCfdi.Location = new PointU(Unit.Cm(3.994D), Unit.Cm(2.001D));
            this.txtUsoCfdi.Name = "txtUsoCfdi";
            this.txtUsoCfdi.Size = new SizeU(Unit.Cm(8.926D), Unit.Cm(0.4D));
            this.txtUsoCfdi.Style.Font.Bold = false;
            this.txtUsoCfdi.Style.Font.Size = Unit.Point(6D);
            this.txtUsoCfdi.Style.TextAlign = HorizontalAlign.Left;
            this.txtUsoCfdi.Style.VerticalAlign = VerticalAlign.Middle;
            this.txtUsoCfdi.Value = "";
            // 
            // textBox13
            // 
            this.textBox13.Location = new PointU(Unit.Cm(0.01D), Unit.Cm(2.401D));
            this.textBox13.Name = "textBox13";
            this.textBox13.Size = new SizeU(Unit.Cm(3.984D), Unit.Cm(0.4D));
            this.textBox13.Style.BorderStyle.Left = BorderType.Dashed;
            this.textBox13.Style.Font.Bold = true;
            this.textBox13.Style.Font.Size = Unit.Point(6D);
            this.textBox13.Style.TextAlign = HorizontalAlign.Right;
            this.textBox13.Style.VerticalAlign = VerticalAlign.Middle;
            this.textBox13.Value = "PERIODICIDAD";
            // 
            // txtComentarios
            // 
            this.txtComentarios.Location = new PointU(Unit.Cm(4.015D), Unit.Cm(2.801D));
            this.txtComentarios.Name = "txtComentarios";
            this.txtComentarios.Size = new SizeU(Unit.Cm(8.91D), Unit.Cm(0.4D));
            this.txtComentarios.Style.Font.Bold = false;
            this.txtComentarios.Style.Font.Size = Unit.Point(6D);
            this.txtComentarios.Style.TextAlign = HorizontalAlign.Left;
            this.txtComentarios.Style.VerticalAlign = VerticalAlign.Middle;
            this.txtComentarios.Value = "";
            // 
            // txtLabelIva
            // 
            this.txtLabelIva.Location = new PointU(Unit.Cm(13.2D), Unit.Cm(0D));
            this.txtLabelIva.Name = "txtLabelIva";
            this.txtLabelIva.Size = new SizeU(Unit.Cm(2.5D), Unit.Cm(3.912D));
            this.txtLabelIva.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.txtLabelIva.Style.BorderStyle.Top = BorderType.Dashed;
            this.txtLabelIva.Style.Font.Size = Unit.Point(8D);
            this.txtLabelIva.Style.TextAlign = HorizontalAlign.Right;
            this.txtLabelIva.Style.VerticalAlign = VerticalAlign.Middle;
            this.txtLabelIva.Value = "";
            // 
            // txtIva
            // 
            this.txtIva.Location = new PointU(Unit.Cm(15.707D), Unit.Cm(0D));
            this.txtIva.Name = "txtIva";
            this.txtIva.Size = new SizeU(Unit.Cm(3.788D), Unit.Cm(3.912D));
            this.txtIva.Style.BorderStyle.Right = BorderType.Dashed;
            this.txtIva.Style.BorderStyle.Top = BorderType.Dashed;
            this.txtIva.Style.Font.Size = Unit.Point(8D);
            this.txtIva.Style.TextAlign = HorizontalAlign.Right;
            this.txtIva.Style.VerticalAlign = VerticalAlign.Middle;
            this.txtIva.Value = "";
            // 
            // textBox12
            // 
            this.textBox12.Location = new PointU(Unit.Cm(0.01D), Unit.Cm(2.801D));
            this.textBox12.Name = "textBox12";
            this.textBox12.Size = new SizeU(Unit.Cm(3.984D), Unit.Cm(0.4D));
            this.textBox12.Style.BorderStyle.Left = BorderType.Dashed;
            this.textBox12.Style.Font.Bold = true;
            this.textBox12.Style.Font.Size = Unit.Point(6D);
            this.textBox12.Style.TextAlign = HorizontalAlign.Right;
            this.textBox12.Style.VerticalAlign = VerticalAlign.Middle;
            this.textBox12.Value = "";
            // 
            // txtPeriodicidad
            // 
            this.txtPeriodicidad.Location = new PointU(Unit.Cm(3.994D), Unit.Cm(2.401D));
            this.txtPeriodicidad.Name = "txtPeriodicidad";
            this.txtPeriodicidad.Size = new SizeU(Unit.Cm(8.91D), Unit.Cm(0.4D));
            this.txtPeriodicidad.Style.Font.Bold = false;
            this.txtPeriodicidad.Style.Font.Size = Unit.Point(6D);
            this.txtPeriodicidad.Style.TextAlign = HorizontalAlign.Left;
            this.txtPeriodicidad.Style.VerticalAlign = VerticalAlign.Middle;
            this.txtPeriodicidad.Value = "";
            // 
            // textBox14
            // 
            this.textBox14.Location = new PointU(Unit.Cm(0.01D), Unit.Cm(1.102D));
            this.textBox14.Name = "textBox14";
            this.textBox14.Size = new SizeU(Unit.Cm(19.5D), Unit.Cm(0.2D));
            this.textBox14.Style.Font.Bold = false;
            this.textBox14.Style.Font.Size = Unit.Point(6D);
            this.textBox14.Style.TextAlign = HorizontalAlign.Left;
            this.textBox14.Style.VerticalAlign = VerticalAlign.Middle;
            this.textBox14.Value = "";
            // 
            // htmlTextBox3
            // 
            this.htmlTextBox3.Location = new PointU(Unit.Cm(16.878D), Unit.Cm(1.302D));
            this.htmlTextBox3.Name = "htmlTextBox3";
            this.htmlTextBox3.Size = new SizeU(Unit.Cm(2.5D), Unit.Cm(0.4D));
            this.htmlTextBox3.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTextBox3.Style.BorderStyle.Bottom = BorderType.Solid;
            this.htmlTextBox3.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            this.htmlTextBox3.Style.Font.Bold = true;
            this.htmlTextBox3.Style.Font.Size = Unit.Point(8D);
            this.htmlTextBox3.Style.TextAlign = HorizontalAlign.Right;
            this.htmlTextBox3.Style.VerticalAlign = VerticalAlign.Middle;
            this.htmlTextBox3.Value = "DESCUENTO";
            // 
            // htmlRelacionados
            // 
            this.htmlRelacionados.Location = new PointU(Unit.Cm(0D), Unit.Cm(2.2D));
            this.htmlRelacionados.Name = "htmlRelacionados";
            this.htmlRelacionados.Size = new SizeU(Unit.Cm(19.37D), Unit.Cm(0.4D));
            this.htmlRelacionados.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlRelacionados.Style.BorderStyle.Bottom = BorderType.Solid;
            this.htmlRelacionados.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            this.htmlRelacionados.Style.Font.Bold = true;
            this.htmlRelacionados.Style.Font.Size = Unit.Point(7D);
            this.htmlRelacionados.Style.TextAlign = HorizontalAlign.Center;
            this.htmlRelacionados.Style.VerticalAlign = VerticalAlign.Middle;
            this.htmlRelacionados.Style.Visible = false;
            this.htmlRelacionados.Value = "CFDIS RELACIONADOS";
            // 
            // tableRelacionados
            // 
            this.tableRelacionados.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Unit.Cm(19.37D)));
            this.tableRelacionados.Body.Rows.Add(new Telerik.Reporting.TableBodyRow(Unit.Cm(0.4D)));
            this.tableRelacionados.Body.SetCellContent(0, 0, this.textBox25);
            tableGroup8.Name = "group2";
            this.tableRelacionados.ColumnGroups.Add(tableGroup8);
            this.tableRelacionados.DataSource = this.objRelacionados;
            this.tableRelacionados.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox25});
            this.tableRelacionados.KeepTogether = false;
            this.tableRelacionados.Location = new PointU(Unit.Cm(0D), Unit.Cm(2.6D));
            this.tableRelacionados.Name = "tableRelacionados";
            tableGroup9.Groupings.Add(new Telerik.Reporting.Grouping(null));
            tableGroup9.Name = "DetailGroup";
            this.tableRelacionados.RowGroups.Add(tableGroup9);
            this.tableRelacionados.Size = new SizeU(Unit.Cm(19.37D), Unit.Cm(0.4D));
            this.tableRelacionados.Style.Font.Size = Unit.Point(7D);
            this.tableRelacionados.Style.Visible = false;
            // 
            // textBox25
            // 
            this.textBox25.Name = "textBox25";
            this.textBox25.Size = new SizeU(Unit.Cm(19.37D), Unit.Cm(0.4D));
            this.textBox25.Style.BorderStyle.Bottom = BorderType.Dotted;
            this.textBox25.Style.BorderWidth.Bottom = Unit.Point(0.5D);
            this.textBox25.Style.BorderWidth.Right = Unit.Point(0.5D);
            this.textBox25.Style.TextAlign = HorizontalAlign.Left;
            this.textBox25.StyleName = "";
            this.textBox25.Value = "= Fields.Relacionado";
            // 
            // objRelacionados
            // 
            this.objRelacionados.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("Relacionado", typeof(string), "=Fields.det_relacionado"));
            this.objRelacionados.Name = "objRelacionados";
            // 
            // pageFooterSection1
            // 
            this.pageFooterSection1.Height = Unit.Cm(0.3D);
            this.pageFooterSection1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.htmlTextBox35});
            this.pageFooterSection1.Name = "pageFooterSection1";
            // 
            // ReporteCfdiFacturaGlobal
            // 
            this.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.pageHeaderSection1,
            this.detail,
            this.pageFooterSection1});
            this.Name = "ReporteCFDI";
            this.PageSettings.ContinuousPaper = false;
            this.PageSettings.Landscape = false;
            this.PageSettings.Margins = new MarginsU(Unit.Cm(1D), Unit.Cm(1D), Unit.Cm(1D), Unit.Cm(1D));
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Letter;
            this.Style.BackgroundColor = System.Drawing.Color.White;
            styleRule1.Selectors.AddRange(new Telerik.Reporting.Drawing.ISelector[] {
            new Telerik.Reporting.Drawing.TypeSelector(typeof(Telerik.Reporting.TextItemBase)),
            new Telerik.Reporting.Drawing.TypeSelector(typeof(Telerik.Reporting.HtmlTextBox))});
            styleRule1.Style.Padding.Left = Unit.Point(2D);
            styleRule1.Style.Padding.Right = Unit.Point(2D);
            this.StyleSheet.AddRange(new Telerik.Reporting.Drawing.StyleRule[] {
            styleRule1});
            this.Width = Unit.Cm(19.51D);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
#pragma warning restore 1591
