/*
 * Fills a Telerik report for a payment CFDI from data tables and stamping values. The
 * parameterized constructor reads the first row of the header table and of the address table, and
 * writes company, client, address and payment fields into the header and detail text boxes. It
 * binds the concept, tax-transfer and related-document tables to their object data sources. It
 * then builds a verification QR image from the UUID, both RFCs and the last eight characters of
 * the CFDI seal, and writes the seals and original chain through a helper. InitializeComponent
 * must run first in both constructors, because every control assigned afterwards is created by
 * that call.
 */
using System;
using System.Data;
using System.Drawing;
using Telerik.Reporting;
using Gma.QrCodeNet.Encoding.Windows.Forms;

namespace ZalviVan
{
    /// <summary>
    /// Summary description for ReporteCfdiFacturaPago.
    /// </summary>
    public partial class ReporteCfdiFacturaPago : Telerik.Reporting.Report
    {
        /// <summary>
        /// Report sections and controls are null until InitializeComponent creates them, so the
        /// constructor can set their Value, DataSource or Visible only after that call.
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
        /// <summary>
        /// The constructor replaces this source's DataSource with dtConceptos, so the table bound
        /// to it shows the caller's rows as they are.
        /// </summary>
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
        private Telerik.Reporting.Table tbRelacionados;
        private Telerik.Reporting.TextBox textBox30;
        /// <summary>
        /// Receives a one-column table built in the constructor, not the caller's dtRelacionados,
        /// and only when that table has rows.
        /// </summary>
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
        private Telerik.Reporting.GroupHeaderSection groupHeaderSection;
        private Telerik.Reporting.GroupFooterSection groupFooterSection;
        private Telerik.Reporting.TextBox textBox56;
        private Telerik.Reporting.TextBox textBox60;
        private Telerik.Reporting.TextBox textBox63;
        private Telerik.Reporting.TextBox textBox64;
        private Telerik.Reporting.TextBox textBox65;
        private Telerik.Reporting.TextBox textBox66;
        private Telerik.Reporting.TextBox textBox67;
        private Telerik.Reporting.TextBox textBox68;
        private Telerik.Reporting.TextBox textBox69;
        private Telerik.Reporting.TextBox txtIdPadre;
        private Telerik.Reporting.TextBox txtIdSucPadre;
        private Telerik.Reporting.TextBox txtIdTerPadre;

        private claseSpeculum ClassS = new claseSpeculum();
        /// <summary>
        /// Supplies FormatearStringRecibo, which the constructor calls with a width argument of 120
        /// for the CFDI seal, the SAT seal and the original chain.
        /// </summary>
        private claseAssortedBase ClassAb = new claseAssortedBase();

        /// <summary>
        /// Used by the report designer: it creates the controls but fills no values, so every field
        /// keeps its designer defaults.
        /// </summary>
        public ReporteCfdiFacturaPago()
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Every value comes from row 0 of dtCfdi and dtDomicilios, so both tables need at least
        /// one row and every column named below. Otherwise the DataRow indexers throw before any
        /// control is filled. The other tables are bound without being read here.
        /// </summary>
        public ReporteCfdiFacturaPago(string fechatimbrado, string uuidd, string certificadosat, string sellosat, string sellocfdi, string cadenaoriginal, Image logotipo, DataTable dtCfdi, DataTable dtConceptos, DataTable dtTrasladosDocs, DataTable dtTrasladosTotal, DataTable dtRelacionados, DataTable dtDomicilios)
        {
            InitializeComponent();

            // Convert.ToDateTime and Convert.ToDecimal throw on a DBNull cell, so the emission
            // date and amount must be present. String columns instead go through ToString, which
            // turns DBNull into an empty string, and the Length checks below rely on that.
            DateTime fecha = Convert.ToDateTime(dtCfdi.Rows[0]["cfd_fechaemision"]);
            string serie = dtCfdi.Rows[0]["cfd_serie"].ToString();
            string folio = dtCfdi.Rows[0]["cfd_folio"].ToString();
            decimal total = Convert.ToDecimal(dtCfdi.Rows[0]["cfd_monto"]);

            string rfcempresa = dtCfdi.Rows[0]["cfd_rfcempresa"].ToString();
            string regimenfiscalempresa = dtCfdi.Rows[0]["cfd_regimenfiscalempresa"].ToString();
            string regimenfiscalempresaclave = dtCfdi.Rows[0]["cfd_regimenfiscalempresaclave"].ToString();
            string nombreempresa = dtCfdi.Rows[0]["cfd_nombreempresa"].ToString();
            string razonsocialempresa = dtCfdi.Rows[0]["cfd_razonsocialempresa"].ToString();
            string telempresa = dtCfdi.Rows[0]["cfd_telefonoempresa"].ToString();
            string emailempresa = dtCfdi.Rows[0]["cfd_emailempresa"].ToString();

            string rfc = dtCfdi.Rows[0]["cfd_rfccliente"].ToString();
            string razonsocial = dtCfdi.Rows[0]["cfd_razonsocialcliente"].ToString();
            string regimenfiscalclienteclave = dtCfdi.Rows[0]["cfd_regimenfiscalclienteclave"].ToString();
            string regimenfiscalcliente = dtCfdi.Rows[0]["cfd_regimenfiscalcliente"].ToString();
            string certificadoemisor = dtCfdi.Rows[0]["cfd_certificadoemisor"].ToString();
            string comentarios = dtCfdi.Rows[0]["cfd_comentarios"].ToString();

            string formapagop = dtCfdi.Rows[0]["cfd_formapagop"].ToString();
            string formapagopclave = dtCfdi.Rows[0]["cfd_formapagopclave"].ToString();

            string monedap = dtCfdi.Rows[0]["cfd_monedap"].ToString();
            string monedapclave = dtCfdi.Rows[0]["cfd_monedapclave"].ToString();

            string tipocadenapago = dtCfdi.Rows[0]["cfd_tipocadenapago"].ToString();
            string tipocadenapagoclave = dtCfdi.Rows[0]["cfd_tipocadenapagoclave"].ToString();

            string numoperacion = dtCfdi.Rows[0]["cfd_numerooperacion"].ToString();
            // 'T' is not a custom format specifier, so it is copied literally between the date and
            // the time; a payment at 14:30 gives a value ending in "T14:30:00". DBNull here
            // throws, as with the emission date.
            string fechapago = Convert.ToDateTime(dtCfdi.Rows[0]["cfd_fechapago"]).ToString("yyyy-MM-ddTHH:mm:ss");
            string tipocambiop = dtCfdi.Rows[0]["cfd_tipocambiop"].ToString();

            // When the chain-type description is empty the text stays empty rather than showing a
            // dangling " | ". With key "01" and description "SPEI" it reads "01 | SPEI".
            string tipocadspei = tipocadenapago.Length > 0 ? tipocadenapagoclave + " | " + tipocadenapago : string.Empty;
            string rfcemisctaord = dtCfdi.Rows[0]["cfd_rfcemisorctaord"].ToString();
            string nombancoordext = dtCfdi.Rows[0]["cfd_nombancoordext"].ToString();
            string ctaordenante = dtCfdi.Rows[0]["cfd_ctaordenante"].ToString();
            string rfcemisctaben = dtCfdi.Rows[0]["cfd_rfcemisorctaben"].ToString();
            string ctabeneficiario = dtCfdi.Rows[0]["cfd_ctabeneficiario"].ToString();
            string cadenapago = dtCfdi.Rows[0]["cfd_cadenapago"].ToString();
            string sellopago = dtCfdi.Rows[0]["cfd_sellopago"].ToString();
            // The bank block is shown only when the ordering-account RFC is non-empty. Its text
            // boxes are still filled below either way, so hiding the panel is what keeps them off
            // the page.
            panBanco.Visible = rfcemisctaord.Length > 0;

            // Domicilios
            string calleexpedicion = dtDomicilios.Rows[0]["cfdd_calleexpedicion"].ToString();
            // Both the expedition (emisor) and billing (receptor) address parts come from this
            // same first row.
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

            
            #region Encabezado
                      
            // Any exception while assigning the logo is swallowed, so the report still builds
            // without an image.
            try
            {
                pictureBox1.Value = logotipo;
            }
            catch (Exception ex) { }

            txtNombreEmpresa.Value = nombreempresa;
            txtRazonSocial.Value = razonsocialempresa;
            txtRFCEmpresa.Value = rfcempresa;
            txtTelefono.Value = telempresa;
            txtEmail.Value = emailempresa;
            // Key and description are joined with a single space here, while most other
            // key/description pairs below use " | ".
            txtRegimenFiscal.Value = regimenfiscalempresaclave + " " + regimenfiscalempresa;

            // An empty serie leaves a leading space before the folio, for example " 123".
            htmlFolio.Value = serie + " " + folio;

            // MMMM uses the current culture's month name, and the result is upper-cased, so the
            // header date follows the thread culture.
            htmlFecha.Value = fecha.ToString("dd MMMM yyyy").ToUpper();

            #endregion

            #region Emisor, Receptor
                        
            // The emisor text has three lines: street with exterior and interior numbers, then
            // colony and postal code, then municipality, state and country. For example, street
            // "Juarez", exterior "12" and no interior number give "Juarez 12"; colony "Centro"
            // with postal code "01000" gives "Centro CP 01000".
            string emisor = string.Empty;
            if (calleexpedicion.Length > 0)
            {
                emisor = emisor + calleexpedicion;
            }
            if (numextexpedicion.Length > 0)
            {
                emisor = emisor + " " + numextexpedicion;
            }
            if (numintexpedicion.Length > 0)
            {
                emisor = emisor + " " + numintexpedicion;
            }
            // The line break is appended even when every street part is empty, which keeps the
            // later lines in their positions at the cost of a blank line.
            emisor = emisor + Environment.NewLine;
            if (coloniaexpedicion.Length > 0)
            {
                emisor = emisor + coloniaexpedicion;
            }
            if (cpexpedicion.Length > 0)
            {
                emisor = emisor + " CP " + cpexpedicion;
            }
            emisor = emisor + Environment.NewLine;
            // When locality and municipality differ, the locality is prefixed, so "Centro" and
            // "Puebla" become "Centro Puebla". When they are equal only one copy is shown.
            if (municipioexpedicion != localidadexpedicion)
            {
                municipioexpedicion = localidadexpedicion + " " + municipioexpedicion;
            }
            emisor = emisor + municipioexpedicion;
            if (estadoexpedicion.Length > 0)
            {
                emisor = emisor + " " + estadoexpedicion;
            }
            if (paisexpedicion.Length > 0)
            {
                emisor = emisor + " " + paisexpedicion;
            }
            
            // The client block starts with name, RFC and regime ("key | description") on separate
            // lines, then a blank line before the address, which is built with the same rules as
            // the emisor's.
            string receptor = razonsocial + Environment.NewLine;
            receptor = receptor + rfc + Environment.NewLine;
            receptor = receptor + regimenfiscalclienteclave + " | " + regimenfiscalcliente + Environment.NewLine + Environment.NewLine;

            if (callefacturar.Length > 0)
            {
                receptor = receptor + callefacturar;
            }
            if (numextfacturar.Length > 0)
            {
                receptor = receptor + " " + numextfacturar;
            }
            if (numintfacturar.Length > 0)
            {
                receptor = receptor + " " + numintfacturar;
            }
            receptor = receptor + Environment.NewLine;
            if (coloniafacturar.Length > 0)
            {
                receptor = receptor + coloniafacturar;
            }
            if (cpfacturar.Length > 0)
            {
                receptor = receptor + " CP " + cpfacturar;
            }
            receptor = receptor + Environment.NewLine;
            if (municipiofacturar != localidadfacturar)
            {
                // Trim drops the separator space when the locality is empty, so an empty locality
                // with municipality "Puebla" gives "Puebla" rather than " Puebla".
                municipiofacturar = (localidadfacturar + " " + municipiofacturar).Trim();
            }
            receptor = receptor + municipiofacturar;
            if (estadofacturar.Length > 0)
            {
                receptor = receptor + " " + estadofacturar;
            }
            if (paisfacturar.Length > 0)
            {
                receptor = receptor + " " + paisfacturar;
            }

            txtEmisor.Value = emisor;
            txtReceptor.Value = receptor;

            #endregion

            #region Detalle pago

            // The payment fields are written as strings straight from the row, with no check for
            // emptiness.
            txtNumeroOperacion.Value = numoperacion;

            txtFechaPago.Value = fechapago;

            // The separator is always added, so empty key and description still display " | "; the
            // currency line below behaves the same way.
            txtFormaPago.Value = formapagopclave + " | " + formapagop;

            // Custom format with grouping and two decimals: 1234.5 becomes "$ 1,234.50" and 0
            // becomes "$ 0.00". The separators come from the current culture.
            txtTotalPagos.Value = total.ToString("$ ###,##0.00");
            txtMonedaPago.Value = monedapclave + " | " + monedap;
            // The exchange rate is shown as the cell's raw string, with no numeric formatting.
            txtTipoCambioPago.Value = tipocambiop;

            // The SPEI and bank fields are assigned even when panBanco is hidden, so their values
            // are ready whenever the panel is visible.
            txtRfcOrdenante.Value = rfcemisctaord;
            txtNombreOrdenante.Value = nombancoordext;
            txtCuentaOrdenante.Value = ctaordenante;
            txtRfcBeneficiario.Value = rfcemisctaben;
            txtCuentaBeneficiario.Value = ctabeneficiario;
            txtTipoCadenaSpei.Value = tipocadspei;
            txtCadenaSpei.Value = cadenapago;
            txtSelloSpei.Value = sellopago;

            #endregion

            #region Conceptos y Docs Relacionados

            // The concept rows and both tax-transfer tables are passed through unchanged, so their
            // column names must match what the report's tables expect.
            objFacturas.DataSource = dtConceptos;

            objTrasladosTotal.DataSource = dtTrasladosTotal;

            objTrasladosDocs.DataSource = dtTrasladosDocs;

            // Only when related documents exist are the heading and table made visible and a
            // source assigned. With zero rows, their visibility and data source stay as
            // InitializeComponent left them.
            if (dtRelacionados.Rows.Count > 0)
            {
                htmlRelacionados.Visible = tbRelacionados.Visible = true;

                // Each related document is flattened into one string column, det_relacionado,
                // which the related-documents table displays one row at a time.
                DataTable dtRelacionadosT = new DataTable();
                dtRelacionadosT.Columns.Add("det_relacionado", typeof(string));

                foreach (DataRow drTr in dtRelacionados.Rows)
                {
                    string folio_relacionado = drTr["cfdr_folio"].ToString();
                    string uuid_relacionado = drTr["cfdr_uuid"].ToString();
                    string tiporelacion = drTr["cfdr_tiporelacion"].ToString();
                    string tiporelacionclave = drTr["cfdr_tiporelacionclave"].ToString();
                    // For example, folio "A-10", a UUID and relation "04 | Substitution" give
                    // "A-10, <uuid> === 04 | Substitution".
                    string relacionado = folio_relacionado + ", " + uuid_relacionado + " === " + tiporelacionclave + " | " + tiporelacion;
                    dtRelacionadosT.Rows.Add(relacionado);
                }
                objRelacionados.DataSource = dtRelacionadosT;
            }

            #endregion

            #region Qr, Sellos y cadena

            txtFolioFiscal.Value = uuidd;
            // The emission date uses DateTime.ToString() in the current culture, followed by the
            // stamping date exactly as the caller passed it.
            txtFechaEmisionCertificacion.Value = fecha.ToString() + " | " + fechatimbrado;
            // The SAT certificate comes first and the issuer certificate second, separated by " |
            // ".
            txtCertificados.Value = certificadosat + " | " + certificadoemisor;

            // Five placeholders are filled in order with the UUID, the company RFC, the client
            // RFC, a fixed value and the seal fragment.
            string urlEspecial = "https://verificacfdi.facturaelectronica.sat.gob.mx/default.aspx?&id={0}&re={1}&rr={2}&tt={3}&fe={4}";
            // The seal must be at least eight characters long; a shorter one makes the start index
            // negative, and Substring then throws ArgumentOutOfRangeException.
            int longitud = sellocfdi.Length - 8;
            // Substring from Length - 8 keeps exactly the last eight characters; a 344-character
            // seal gives start index 336.
            string fe = sellocfdi.Substring(longitud);
            // The fourth argument is the constant string "0", not the computed total.
            object[] parametros = new object[] { uuidd, rfcempresa, rfc, "0", fe };
            string qrstr = string.Format(urlEspecial, parametros);
            QrCodeImgControl qr = new QrCodeImgControl();
            // Level Q lets the code be read with part of it damaged, at the cost of a denser
            // symbol than lower levels.
            qr.ErrorCorrectLevel = Gma.QrCodeNet.Encoding.ErrorCorrectionLevel.Q;
            qr.Size = new Size(200, 200);
            qr.Text = qrstr;
            // The control renders the encoded text to an Image at 200 by 200 pixels, and that
            // bitmap becomes the picture box value.
            pbCBB.Value = qr.Image;

            txtComentarios.Value = comentarios;

            // All three long strings go through the same helper with width 120 before display.
            txtSelloCfdi.Value = ClassAb.FormatearStringRecibo(sellocfdi, 120);
            txtSelloSat.Value = ClassAb.FormatearStringRecibo(sellosat, 120);
            txtCadenaOriginal.Value = ClassAb.FormatearStringRecibo(cadenaoriginal, 120);

            #endregion
        }
    }
}
