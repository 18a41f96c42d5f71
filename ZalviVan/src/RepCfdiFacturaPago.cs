/*
 * Fills a Telerik payment-receipt report from data passed to its constructor. The parameterized
 * constructor first builds the report items, then reads single values from the first row of dtCfdi
 * and dtDomicilios. It formats them into the emitter, receiver, payment and bank text boxes, and
 * binds the detail tables to their data sources. It then renders a QR image from the UUID, both
 * RFCs and the tail of the CFDI seal. The data decides what is shown: the bank panel depends on
 * the ordering RFC, the retention sections on ClassAb.DatatableWhithRows, and the related-document
 * block on its row count.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Telerik.Reporting;
using Telerik.Reporting.Drawing;

namespace ZalviVan
{
    /// <summary>
    /// Reporte impreso del CFDI de pago
    /// </summary>
    public partial class RepCfdiFacturaPago : Telerik.Reporting.Report
    {
        /// <summary>
        /// Report items declared here are created and laid out by InitializeComponent. The
        /// constructor only sets their Value, DataSource or Visible, so every one of them is null
        /// until InitializeComponent has run.
        /// </summary>
        private Telerik.Reporting.PageHeaderSection pageHeaderSection1;
        private Telerik.Reporting.DetailSection detail;
        private Telerik.Reporting.PageFooterSection pageFooterSection1;
        private Telerik.Reporting.PictureBox pictureBox1;
        private Telerik.Reporting.TextBox txtEmail;
        private Telerik.Reporting.TextBox txtTelefono;
        private Telerik.Reporting.TextBox txtRFCEmpresa;
        private Telerik.Reporting.TextBox txtRazonSocial;
        private Telerik.Reporting.TextBox txtNombreEmpresa;
        private Telerik.Reporting.TextBox txtRegimenFiscal;
        private Telerik.Reporting.HtmlTextBox htmlFecha;
        private Telerik.Reporting.HtmlTextBox htmlTextBox2;
        private Telerik.Reporting.HtmlTextBox htmlFolio;
        private Telerik.Reporting.HtmlTextBox htmlTextBox1;
        private Telerik.Reporting.HtmlTextBox htmlTextBox6;
        private Telerik.Reporting.TextBox txtEmisor;
        private Telerik.Reporting.HtmlTextBox htmlTextBox5;
        private Telerik.Reporting.TextBox txtReceptor;
        private Telerik.Reporting.PictureBox pbCBB;
        private Telerik.Reporting.TextBox textBox43;
        private Telerik.Reporting.TextBox txtSelloCfdi;
        private Telerik.Reporting.TextBox textBox44;
        private Telerik.Reporting.TextBox txtSelloSat;
        private Telerik.Reporting.TextBox textBox45;
        private Telerik.Reporting.TextBox txtCadenaOriginal;
        private Telerik.Reporting.HtmlTextBox htmlTextBox35;
        private Telerik.Reporting.TextBox textBox10;
        private Telerik.Reporting.TextBox textBox9;
        private Telerik.Reporting.TextBox txtCertificados;
        private Telerik.Reporting.TextBox txtFechaEmisionCertificacion;
        private Telerik.Reporting.TextBox textBox7;
        private Telerik.Reporting.TextBox textBox6;
        private Telerik.Reporting.HtmlTextBox htmlTextBox39;
        private Telerik.Reporting.TextBox txtFolioFiscal;
        private Telerik.Reporting.TextBox textBox13;
        private Telerik.Reporting.TextBox txtComentarios;
        private Telerik.Reporting.HtmlTextBox htmlTextBox3;
        private Telerik.Reporting.TextBox textBox2;
        private Telerik.Reporting.TextBox txtFechaPago;
        private Telerik.Reporting.TextBox textBox3;
        private Telerik.Reporting.TextBox textBox4;
        private Telerik.Reporting.TextBox textBox5;
        private Telerik.Reporting.TextBox textBox8;
        private Telerik.Reporting.TextBox txtTotalPagos;
        private Telerik.Reporting.TextBox txtMonedaPago;
        private Telerik.Reporting.TextBox txtFormaPago;
        private Telerik.Reporting.TextBox txtTipoCambioPago;
        private Telerik.Reporting.HtmlTextBox htmlTextBox4;
        private Telerik.Reporting.TextBox textBox1;
        private Telerik.Reporting.TextBox textBox11;
        private Telerik.Reporting.TextBox textBox12;
        private Telerik.Reporting.TextBox textBox14;
        private Telerik.Reporting.TextBox textBox15;
        private Telerik.Reporting.TextBox txtNombreOrdenante;
        private Telerik.Reporting.TextBox txtCuentaOrdenante;
        private Telerik.Reporting.TextBox txtCuentaBeneficiario;
        private Telerik.Reporting.TextBox txtTipoCadenaSpei;
        private Telerik.Reporting.TextBox txtCadenaSpei;
        private Telerik.Reporting.TextBox textBox21;
        private Telerik.Reporting.TextBox txtRfcBeneficiario;
        private Telerik.Reporting.TextBox textBox16;
        private Telerik.Reporting.TextBox txtRfcOrdenante;
        private Telerik.Reporting.HtmlTextBox htmlTextBox7;
        private Telerik.Reporting.TextBox textBox24;
        private Telerik.Reporting.TextBox txtNumeroOperacion;
        private Telerik.Reporting.TextBox textBox23;
        private Telerik.Reporting.TextBox txtSelloSpei;
        private Telerik.Reporting.Table tbFacturas;
        private Telerik.Reporting.TextBox textBox17;
        private Telerik.Reporting.TextBox textBox18;
        private Telerik.Reporting.TextBox textBox19;
        private Telerik.Reporting.TextBox textBox20;
        private Telerik.Reporting.TextBox textBox25;
        private Telerik.Reporting.TextBox textBox26;
        private Telerik.Reporting.TextBox textBox27;
        private Telerik.Reporting.ObjectDataSource objFacturas;
        private Telerik.Reporting.HtmlTextBox htmlTextBox11;
        private Telerik.Reporting.HtmlTextBox htmlTextBox8;
        private Telerik.Reporting.HtmlTextBox htmlTextBox9;
        private Telerik.Reporting.HtmlTextBox htmlTextBox10;
        private Telerik.Reporting.HtmlTextBox htmlTextBox12;
        private Telerik.Reporting.HtmlTextBox htmlTextBox13;
        private Telerik.Reporting.HtmlTextBox htmlTextBox14;
        private Telerik.Reporting.HtmlTextBox htmlTextBox15;
        private Telerik.Reporting.HtmlTextBox htmlTextBox16;
        private Telerik.Reporting.TextBox textBox28;
        private Telerik.Reporting.TextBox textBox29;
        private Telerik.Reporting.Table tbRelacionados;
        private Telerik.Reporting.TextBox textBox30;
        private Telerik.Reporting.ObjectDataSource objRelacionados;
        private Telerik.Reporting.HtmlTextBox htmlRelacionados;
        private Telerik.Reporting.Panel panel1;
        private Telerik.Reporting.Panel panBanco;
        private Telerik.Reporting.HtmlTextBox htmlTextBox17;
        private Telerik.Reporting.TextBox textBox22;
        private Telerik.Reporting.TextBox textBox31;
        private Telerik.Reporting.TextBox textBox32;
        private Telerik.Reporting.TextBox textBox33;
        private Telerik.Reporting.TextBox textBox34;
        private Telerik.Reporting.TextBox textBox35;
        private Telerik.Reporting.TextBox textBox36;
        private Telerik.Reporting.TextBox textBox37;
        private Telerik.Reporting.TextBox textBox38;
        private Telerik.Reporting.TextBox textBox39;
        private Telerik.Reporting.TextBox textBox40;
        private Telerik.Reporting.TextBox textBox41;
        private Telerik.Reporting.TextBox textBox42;
        private Telerik.Reporting.TextBox textBox46;
        private Telerik.Reporting.TextBox textBox47;
        private Telerik.Reporting.TextBox textBox48;
        private Telerik.Reporting.HtmlTextBox htmlTextBox18;
        private Telerik.Reporting.HtmlTextBox htmlTextBox20;
        private Telerik.Reporting.HtmlTextBox htmlTextBox19;
        private Telerik.Reporting.HtmlTextBox htmlTextBox21;
        private Telerik.Reporting.HtmlTextBox htmlTextBox22;
        private Telerik.Reporting.HtmlTextBox htmlTextBox23;
        private Telerik.Reporting.HtmlTextBox htmlTextBox24;
        private Telerik.Reporting.HtmlTextBox htmlTextBox25;
        private Telerik.Reporting.ObjectDataSource objTrasladosDocs;
        private Telerik.Reporting.Table tbTrasladosDocs;
        private Telerik.Reporting.TextBox textBox49;
        private Telerik.Reporting.TextBox textBox50;
        private Telerik.Reporting.TextBox textBox51;
        private Telerik.Reporting.TextBox textBox52;
        private Telerik.Reporting.TextBox textBox53;
        private Telerik.Reporting.TextBox textBox54;
        private Telerik.Reporting.TextBox textBox55;
        private Telerik.Reporting.Panel panRelacionados;
        private Telerik.Reporting.HtmlTextBox htmlTextBox26;
        private Telerik.Reporting.HtmlTextBox htmlTextBox31;
        private Telerik.Reporting.HtmlTextBox htmlTextBox30;
        private Telerik.Reporting.HtmlTextBox htmlTextBox29;
        private Telerik.Reporting.HtmlTextBox htmlTextBox28;
        private Telerik.Reporting.HtmlTextBox htmlTextBox27;
        private Telerik.Reporting.Table tbTrasladosTotal;
        private Telerik.Reporting.TextBox textBox57;
        private Telerik.Reporting.TextBox textBox58;
        private Telerik.Reporting.TextBox textBox59;
        private Telerik.Reporting.TextBox textBox61;
        private Telerik.Reporting.TextBox textBox62;
        private Telerik.Reporting.ObjectDataSource objTrasladosTotal;
        private Telerik.Reporting.TextBox txtIdPadre;
        private Telerik.Reporting.HtmlTextBox htmlTextBox32;
        private Telerik.Reporting.Table tbRetencionesDocs;
        private Telerik.Reporting.TextBox textBox56;
        private Telerik.Reporting.TextBox textBox60;
        private Telerik.Reporting.TextBox textBox63;
        private Telerik.Reporting.TextBox textBox64;
        private Telerik.Reporting.TextBox textBox65;
        private Telerik.Reporting.TextBox textBox66;
        private Telerik.Reporting.TextBox textBox67;
        private Telerik.Reporting.ObjectDataSource objRetencionesDocs;
        private Telerik.Reporting.Panel panRetencionesDocs;
        private Telerik.Reporting.HtmlTextBox htmlTextBox41;
        private Telerik.Reporting.HtmlTextBox htmlTextBox40;
        private Telerik.Reporting.HtmlTextBox htmlTextBox38;
        private Telerik.Reporting.HtmlTextBox htmlTextBox37;
        private Telerik.Reporting.HtmlTextBox htmlTextBox36;
        private Telerik.Reporting.HtmlTextBox htmlTextBox34;
        private Telerik.Reporting.HtmlTextBox htmlTextBox33;
        private Telerik.Reporting.Panel panRetencionesTotal;
        private Telerik.Reporting.HtmlTextBox htmlTextBox42;
        private Telerik.Reporting.HtmlTextBox htmlTextBox47;
        private Telerik.Reporting.HtmlTextBox htmlTextBox46;
        private Telerik.Reporting.HtmlTextBox htmlTextBox45;
        private Telerik.Reporting.HtmlTextBox htmlTextBox44;
        private Telerik.Reporting.HtmlTextBox htmlTextBox43;
        private Telerik.Reporting.Table tbRetencionesTotal;
        private Telerik.Reporting.TextBox textBox68;
        private Telerik.Reporting.TextBox textBox69;
        private Telerik.Reporting.TextBox textBox70;
        private Telerik.Reporting.TextBox textBox71;
        private Telerik.Reporting.TextBox textBox72;
        private Telerik.Reporting.ObjectDataSource objRetencionesTotal;

        private claseSpeculum ClassS = new claseSpeculum();
        /// <summary>
        /// Helper instance used by the constructor for two things: checking the retention table
        /// before it is bound, and passing the two seals and the original chain through
        /// FormatearStringRecibo before they are displayed.
        /// </summary>
        private claseAssortedBase ClassAb = new claseAssortedBase();

        /// <summary>
        /// Constructor for Telerik
        /// </summary>
        public RepCfdiFacturaPago()
        {
            // Only the designer layout is built here and no data is bound, so a report made this
            // way shows just the values set during initialization.
            InitializeComponent();
        }

        /// <summary>
        /// Llena el reporte con los datos del CFDI de pago
        /// </summary>
        /// <param name="fechatimbrado">fechatimbrado</param>
        /// <param name="uuidd">uuidd</param>
        /// <param name="certificadosat">certificadosat</param>
        /// <param name="sellosat">sellosat</param>
        /// <param name="sellocfdi">sellocfdi</param>
        /// <param name="cadenaoriginal">cadenaoriginal</param>
        /// <param name="logotipo">logotipo</param>
        /// <param name="dtCfdi">dtCfdi</param>
        /// <param name="dtDomicilios">dtDomicilios</param>
        /// <param name="dtConceptos">dtConceptos</param>
        /// <param name="dtTrasladosDocs">dtTrasladosDocs</param>
        /// <param name="dtTrasladosTotal">dtTrasladosTotal</param>
        /// <param name="dtRetencionesDocs">dtRetencionesDocs</param>
        /// <param name="dtRetencionesTotal">dtRetencionesTotal</param>
        /// <param name="dtRelacionados">dtRelacionados</param>
        public RepCfdiFacturaPago(string fechatimbrado, string uuidd, string certificadosat, string sellosat, string sellocfdi, string cadenaoriginal, System.Drawing.Image logotipo, DataTable dtCfdi, DataTable dtDomicilios, DataTable dtConceptos, DataTable dtTrasladosDocs, DataTable dtTrasladosTotal, DataTable dtRetencionesDocs, DataTable dtRetencionesTotal, DataTable dtRelacionados)
        {
            // This must come first, because every assignment below dereferences a report item that
            // InitializeComponent creates; moving it later would raise a NullReferenceException on
            // the first item touched.
            InitializeComponent();

            #region variables

            // All header values come from row 0 of dtCfdi, so the table must hold at least one row
            // or the Rows indexer throws. Convert.ToDateTime and Convert.ToDecimal throw on a
            // DBNull column, while ToString on DBNull yields an empty string. That empty string is
            // why the later checks test Length > 0.
            DateTime fecha = Convert.ToDateTime(dtCfdi.Rows[0]["cfd_fechaemision"]);
            string serie = dtCfdi.Rows[0]["cfd_serie"].ToString();
            string folio = dtCfdi.Rows[0]["cfd_folio"].ToString();

            // This amount is used only once, as the formatted total of the payment shown in
            // txtTotalPagos.
            decimal total = Convert.ToDecimal(dtCfdi.Rows[0]["cfd_monto"]);

            // emisor
            string rfcempresa = dtCfdi.Rows[0]["cfd_rfcempresa"].ToString();
            string regimenfiscalempresa = dtCfdi.Rows[0]["cfd_regimenfiscalempresa"].ToString();
            string regimenfiscalempresaclave = dtCfdi.Rows[0]["cfd_regimenfiscalempresaclave"].ToString();
            string nombreempresa = dtCfdi.Rows[0]["cfd_nombreempresa"].ToString();
            string razonsocialempresa = dtCfdi.Rows[0]["cfd_razonsocialempresa"].ToString();
            string telefonoempresa = dtCfdi.Rows[0]["cfd_telefonoempresa"].ToString();
            string emailempresa = dtCfdi.Rows[0]["cfd_emailempresa"].ToString();

            // receptor
            string rfccliente = dtCfdi.Rows[0]["cfd_rfccliente"].ToString();
            string razonsocialcliente = dtCfdi.Rows[0]["cfd_razonsocialcliente"].ToString();
            string cfd_regimenfiscalclienteclave = dtCfdi.Rows[0]["cfd_regimenfiscalclienteclave"].ToString();
            string regimenfiscalcliente = dtCfdi.Rows[0]["cfd_regimenfiscalcliente"].ToString();

            // adicionales
            string certificadosistema = dtCfdi.Rows[0]["cfd_certificadoemisor"].ToString();
            string comentarios = dtCfdi.Rows[0]["cfd_comentarios"].ToString();

            // pagos2.0
            string formapago = dtCfdi.Rows[0]["cfd_formapagop"].ToString();
            string formapagoclave = dtCfdi.Rows[0]["cfd_formapagopclave"].ToString();
            string monedapago = dtCfdi.Rows[0]["cfd_monedap"].ToString();
            string monedapagoclave = dtCfdi.Rows[0]["cfd_monedapclave"].ToString();
            string tipocadenapago = dtCfdi.Rows[0]["cfd_tipocadenapago"].ToString();
            string tipocadenapagoclave = dtCfdi.Rows[0]["cfd_tipocadenapagoclave"].ToString();
            string numerooperacion = dtCfdi.Rows[0]["cfd_numerooperacion"].ToString();
            // Any column read here that is DBNull makes Convert.ToDateTime throw. The 'T' in the
            // pattern is not a format specifier, so it is copied literally between the date and
            // the time, giving a sortable timestamp with no offset.
            string fechapago = Convert.ToDateTime(dtCfdi.Rows[0]["cfd_fechapago"]).ToString("yyyy-MM-ddTHH:mm:ss");
            string tipocambiop = dtCfdi.Rows[0]["cfd_tipocambiop"].ToString();

            // When the description is empty, the whole label stays empty instead of showing a lone
            // separator. For example, key "K" and description "D" give "K | D", but an empty
            // description gives "" even if the key has a value.
            string tipocadenastring = tipocadenapago.Length > 0 ? tipocadenapagoclave + " | " + tipocadenapago : string.Empty;

            // info bancaria
            string rfcemisorctaord = dtCfdi.Rows[0]["cfd_rfcemisorctaord"].ToString();
            string nombancoordext = dtCfdi.Rows[0]["cfd_nombancoordext"].ToString();
            string ctaordenante = dtCfdi.Rows[0]["cfd_ctaordenante"].ToString();
            string rfcemisorctaben = dtCfdi.Rows[0]["cfd_rfcemisorctaben"].ToString();
            string ctabeneficiario = dtCfdi.Rows[0]["cfd_ctabeneficiario"].ToString();
            string cadenapago = dtCfdi.Rows[0]["cfd_cadenapago"].ToString();
            string sellopago = dtCfdi.Rows[0]["cfd_sellopago"].ToString();

            // The bank panel is shown only when the ordering account's RFC is non-empty. The other
            // bank fields below are filled either way, so a hidden panel still carries its values.
            panBanco.Visible = rfcemisorctaord.Length > 0;

            // domicilios
            string calleexpedicion = dtDomicilios.Rows[0]["cfdd_calleexpedicion"].ToString();
            string numextexpedicion = dtDomicilios.Rows[0]["cfdd_numextexpedicion"].ToString();
            string numintexpedicion = dtDomicilios.Rows[0]["cfdd_numintexpedicion"].ToString();
            string coloniaexpedicion = dtDomicilios.Rows[0]["cfdd_coloniaexpedicion"].ToString();
            string cpexpedicion = dtDomicilios.Rows[0]["cfdd_cpexpedicion"].ToString();
            string municipioexpedicion = dtDomicilios.Rows[0]["cfdd_municipioexpedicion"].ToString();
            string localidadexpedicion = dtDomicilios.Rows[0]["cfdd_localidadexpedicion"].ToString();
            string estadoexpedicion = dtDomicilios.Rows[0]["cfdd_estadoexpedicion"].ToString();
            string paisexpedicion = dtDomicilios.Rows[0]["cfdd_paisexpedicion"].ToString();

            string callefacturar = dtDomicilios.Rows[0]["cfdd_callefacturar"].ToString();
            string numextfacturar = dtDomicilios.Rows[0]["cfdd_numextfacturar"].ToString();
            string numintfacturar = dtDomicilios.Rows[0]["cfdd_numintfacturar"].ToString();
            string coloniafacturar = dtDomicilios.Rows[0]["cfdd_coloniafacturar"].ToString();
            string cpfacturar = dtDomicilios.Rows[0]["cfdd_cpfacturar"].ToString();
            string municipiofacturar = dtDomicilios.Rows[0]["cfdd_municipiofacturar"].ToString();
            string localidadfacturar = dtDomicilios.Rows[0]["cfdd_localidadfacturar"].ToString();
            string estadofacturar = dtDomicilios.Rows[0]["cfdd_estadofacturar"].ToString();
            string paisfacturar = dtDomicilios.Rows[0]["cfdd_paisfacturar"].ToString();

            #endregion
            #region Asignacion

            // asignamos logotipo
            try
            {
                // Any exception thrown while assigning the logo is discarded. The picture box
                // keeps its previous value and the rest of the report is still filled.
                pictureBox1.Value = logotipo;
            }
            catch (Exception)
            {
            }

            // emisor
            txtNombreEmpresa.Value = nombreempresa;
            txtRazonSocial.Value = razonsocialempresa;
            txtRFCEmpresa.Value = rfcempresa;
            txtTelefono.Value = telefonoempresa;
            txtEmail.Value = emailempresa;

            // Key and description are joined with a space here, unlike the receiver and payment
            // fields, which use " | ".
            txtRegimenFiscal.Value = regimenfiscalempresaclave + " " + regimenfiscalempresa;
            // An empty serie still leaves the separating space, so folio "7" with no serie
            // displays as " 7".
            htmlFolio.Value = serie + " " + folio;
            // The month name comes from the current culture and the whole string is uppercased, so
            // the day, month name and year appear in capitals.
            htmlFecha.Value = fecha.ToString("dd MMMM yyyy").ToUpper();

            // emisor domicilio
            string lineaemisor1 = string.Empty;
            if (calleexpedicion.Length > 0)
            {
                lineaemisor1 += calleexpedicion;
            }
            if (numextexpedicion.Length > 0)
            {
                lineaemisor1 += " " + numextexpedicion;
            }
            if (numintexpedicion.Length > 0)
            {
                lineaemisor1 += " " + numintexpedicion;
            }
            // The line breaks are appended unconditionally, so an empty street block still leaves
            // an empty first line and the layout keeps three lines.
            lineaemisor1 += Environment.NewLine;
            if (coloniaexpedicion.Length > 0)
            {
                lineaemisor1 += coloniaexpedicion;
            }
            if (cpexpedicion.Length > 0)
            {
                lineaemisor1 += " CP " + cpexpedicion;
            }
            lineaemisor1 += Environment.NewLine;
            // When locality and municipality are equal, the name is printed once; otherwise the
            // locality is placed in front. An empty locality therefore yields the municipality
            // preceded by a single space here, because this branch does not trim.
            if (municipioexpedicion != localidadexpedicion)
            {
                municipioexpedicion = localidadexpedicion + " " + municipioexpedicion;
            }
            lineaemisor1 += municipioexpedicion;
            if (estadoexpedicion.Length > 0)
            {
                lineaemisor1 += " " + estadoexpedicion;
            }
            if (paisexpedicion.Length > 0)
            {
                lineaemisor1 += " " + paisexpedicion;
            }
            txtEmisor.Value = lineaemisor1;

            // receptor
            string lineareceptor1 = razonsocialcliente + Environment.NewLine;
            lineareceptor1 += rfccliente + Environment.NewLine;
            // The " | " separator is always inserted, so empty key and description still print " |
            // ".
            lineareceptor1 += cfd_regimenfiscalclienteclave + " | " + regimenfiscalcliente + Environment.NewLine + Environment.NewLine;
            // recepetor domicilio
            if (callefacturar.Length > 0)
            {
                lineareceptor1 += callefacturar;
            }
            if (numextfacturar.Length > 0)
            {
                lineareceptor1 += " " + numextfacturar;
            }
            if (numintfacturar.Length > 0)
            {
                lineareceptor1 += " " + numintfacturar;
            }
            lineareceptor1 += Environment.NewLine;
            if (coloniafacturar.Length > 0)
            {
                lineareceptor1 += coloniafacturar;
            }
            if (cpfacturar.Length > 0)
            {
                lineareceptor1 += " CP " + cpfacturar;
            }
            lineareceptor1 += Environment.NewLine;
            // Same rule as for the emitter, but the result is trimmed. With locality "" and
            // municipality "M" this gives "M", not " M".
            if (municipiofacturar != localidadfacturar)
            {
                municipiofacturar = (localidadfacturar + " " + municipiofacturar).Trim();
            }
            lineareceptor1 += municipiofacturar;
            if (estadofacturar.Length > 0)
            {
                lineareceptor1 += " " +  estadofacturar;
            }
            if (paisfacturar.Length > 0)
            {
                lineareceptor1 += " " + paisfacturar;
            }
            txtReceptor.Value = lineareceptor1;

            // pago
            txtNumeroOperacion.Value = numerooperacion;
            txtFechaPago.Value = fechapago;
            // Both of these fields are always joined with " | ", with no emptiness check. Empty
            // key and description therefore display just the separator.
            txtFormaPago.Value = formapagoclave + " | " + formapago;
            // Custom numeric format with a literal "$ " prefix, grouping, and two fixed decimals.
            // Under a culture with comma grouping and dot decimals, 1234.5 becomes "$ 1,234.50"
            // and 0 becomes "$ 0.00". The separators come from the current culture.
            txtTotalPagos.Value = total.ToString("$ ###,##0.00");
            txtMonedaPago.Value = monedapagoclave + " | " + monedapago;
            // The exchange rate is shown exactly as the column's text, with no numeric formatting.
            txtTipoCambioPago.Value = tipocambiop;

            // bancaria
            txtRfcOrdenante.Value = rfcemisorctaord;
            txtNombreOrdenante.Value = nombancoordext;
            txtCuentaOrdenante.Value = ctaordenante;

            txtRfcBeneficiario.Value = rfcemisorctaben;
            txtCuentaBeneficiario.Value = ctabeneficiario;

            // This is the combined key/description label built earlier. It is empty when the chain
            // type has no description.
            txtTipoCadenaSpei.Value = tipocadenastring;
            txtCadenaSpei.Value = cadenapago;
            txtSelloSpei.Value = sellopago;

            // objFacturas
            objFacturas.DataSource = dtConceptos;
            // objTrasladosDocs
            objTrasladosDocs.DataSource = dtTrasladosDocs; 
            // objTrasladosTotal
            objTrasladosTotal.DataSource = dtTrasladosTotal;
            // objRetenciones
            if (ClassAb.DatatableWhithRows(dtRetencionesDocs))
            {
                // These tables are bound directly, not through objRetencionesDocs or
                // objRetencionesTotal. Both retention panels and tables are switched visible only
                // in this branch; otherwise their visibility stays as the designer initialization
                // set it. The total table is bound whenever the per-document table passes the
                // check, whatever dtRetencionesTotal holds.
                tbRetencionesDocs.DataSource = dtRetencionesDocs;
                tbRetencionesTotal.DataSource = dtRetencionesTotal;
                panRetencionesDocs.Visible = true;
                tbRetencionesDocs.Visible = true;
                panRetencionesTotal.Visible = true;
                tbRetencionesTotal.Visible = true;
            }

            // relacionados
            if (dtRelacionados.Rows.Count > 0)
            {
                // With zero related rows, this block is skipped entirely. The heading and table
                // then keep their designer visibility and objRelacionados keeps no data from this
                // call.
                htmlRelacionados.Visible = true;
                tbRelacionados.Visible = true;
                // The related documents are flattened into a new one-column table. Each input row
                // becomes one display string in det_relacionado, which the related-documents table
                // binds to through objRelacionados.
                DataTable dt = new System.Data.DataTable();
                dt.Columns.Add("det_relacionado", typeof(string));

                // Each related CFDI adds exactly one row, in input order, and duplicates are kept
                // as they come. A DBNull in any of the four columns becomes an empty string in the
                // text.
                foreach (DataRow item in dtRelacionados.Rows)
                {
                    // folio
                    string cfdr_folio = item["cfdr_folio"].ToString();
                    // uuid
                    string cfdr_uuid = item["cfdr_uuid"].ToString();
                    // tiporelacion
                    string cfdr_tiporelacion = item["cfdr_tiporelacion"].ToString();
                    // tiporrelaciongclave
                    string cfdr_tiporelacionclave = item["cfdr_tiporelacionclave"].ToString();

                    // Layout is folio and UUID, then " === ", then the relation key and
                    // description. For example, folio "F1", UUID "U1", key "K" and type "T" give
                    // "F1, U1 === K | T".
                    string relacionado = cfdr_folio + ", " + cfdr_uuid + " === " + cfdr_tiporelacionclave + " | " + cfdr_tiporelacion;
                    dt.Rows.Add(relacionado);
                }
                // The data source is assigned only after the loop, so it receives the fully built
                // table.
                objRelacionados.DataSource = dt;
            }

            // revision final
            txtFolioFiscal.Value = uuidd;
            // fecha is already a DateTime, so Convert.ToDateTime returns it unchanged. ToString()
            // then uses the current culture's general date and time pattern, followed by the
            // stamping date string exactly as passed in.
            txtFechaEmisionCertificacion.Value = Convert.ToDateTime(fecha).ToString() + " | " + fechatimbrado;
            // The certificate passed as certificadosat comes first and the one read from
            // cfd_certificadoemisor second, joined by " | ".
            txtCertificados.Value = certificadosat + " | " + certificadosistema;
            txtComentarios.Value = comentarios;

            // qr
            string cadenaqr = "https://verificacfdi.facturaelectronica.sat.gob.mx/default.aspx?&id={0}&re={1}&rr={2}&tt={3}&fe={4}";
            // Only the last eight characters of the CFDI seal go into the QR text. The seal must
            // therefore be at least eight characters long, or the start index is negative and
            // Substring throws. For a 344-character seal, the start is 336, and characters 336 to
            // 343 are taken.
            int digitoscadena = sellocfdi.Length - 8;
            string terminacion = sellocfdi.Substring(digitoscadena);
            object[] cadenasqr = new object[] { uuidd, rfcempresa, rfccliente, "0", terminacion };
            // String.Format inserts each array element at its matching index, so the order of
            // cadenasqr must stay aligned with the placeholder numbers above.
            cadenaqr = String.Format(cadenaqr, cadenasqr);
            // The QR image is produced by setting Text on a Windows Forms QrCodeImgControl and
            // then reading back its Image. Error correction level Q and a 200 by 200 size are set
            // before the text is assigned, and pbCBB receives the resulting bitmap.
            Gma.QrCodeNet.Encoding.Windows.Forms.QrCodeImgControl qrcbb = new Gma.QrCodeNet.Encoding.Windows.Forms.QrCodeImgControl();
            qrcbb.ErrorCorrectLevel = Gma.QrCodeNet.Encoding.ErrorCorrectionLevel.Q;
            qrcbb.Size = new System.Drawing.Size(200, 200);
            qrcbb.Text = cadenaqr;
            pbCBB.Value = qrcbb.Image;
            // The two seals and the original chain are each passed through the same helper with
            // the same 120 argument before being shown in their text boxes.
            txtSelloCfdi.Value = ClassAb.FormatearStringRecibo(sellocfdi, 120);
            txtSelloSat.Value = ClassAb.FormatearStringRecibo(sellosat, 120);
            txtCadenaOriginal.Value = ClassAb.FormatearStringRecibo(cadenaoriginal, 120);



            #endregion
        }

        private void txtIdPadre_ItemDataBound(object sender, EventArgs e)
        {

        }
    }
}
