/*
 * Fills a letter-size Telerik invoice report from DataTables handed to its constructor, writing
 * each value straight into a report item. The constructor first lets InitializeComponent create
 * and lay out every item, then reads row 0 of the invoice and address tables to build the header,
 * the issuer and receiver blocks, the payment fields and the totals. Concept rows are rebuilt into
 * a string-column DataTable, optionally extended with customs text and import-document lines, and
 * assigned to the data source that the concepts table reads through calculated fields. Related
 * invoices, the foreign-trade panel and the comments start hidden in the layout and are switched
 * on only when their input has content, while the QR code and seals are produced only for statuses
 * other than 3.
 */
namespace ZalviVan
{
    /// <summary>
    /// Telerik letter-size CFDI report. All data is pushed in through the constructor, and the
    /// designer layout lives in InitializeComponent.
    /// </summary>
    public class ReporteCfdiFacturaNormal : Telerik.Reporting.Report
    {
		private Telerik.Reporting.PageHeaderSection pageHeaderSection1;
		private Telerik.Reporting.DetailSection detail;
		/// <summary>
		/// Receives the issue date as an uppercased long date whose month name comes from the
		/// current thread culture.
		/// </summary>
		private Telerik.Reporting.HtmlTextBox htmlFecha;
		private Telerik.Reporting.HtmlTextBox htmlTextBox2;
		/// <summary>
		/// Receives the series and folio joined by one space.
		/// </summary>
		private Telerik.Reporting.HtmlTextBox htmlFolio;
		private Telerik.Reporting.HtmlTextBox htmlTextBox1;
		/// <summary>
		/// Logo slot in the top-left corner of the first-page header, scaled proportionally into
		/// 5×3 cm.
		/// </summary>
		private Telerik.Reporting.PictureBox pictureBox1;
		/// <summary>
		/// Receives the verification QR image built at the end of the constructor.
		/// </summary>
		private Telerik.Reporting.PictureBox pbCBB;
		private Telerik.Reporting.HtmlTextBox htmlTotalLabel;
		private Telerik.Reporting.HtmlTextBox htmlTotal;
		private Telerik.Reporting.HtmlTextBox htmlImporte;
		private Telerik.Reporting.HtmlTextBox htmlTextBox24;
		/// <summary>
		/// Receives the total written in words, prefixed with "SON: ".
		/// </summary>
		private Telerik.Reporting.HtmlTextBox htmlCantidadLetra;
		/// <summary>
		/// The concepts grid. It repeats one body row per record of objConceptos and reads only the
		/// calculated fields defined on that source.
		/// </summary>
		private Telerik.Reporting.Table table1;
		private Telerik.Reporting.TextBox textBox4;
		private Telerik.Reporting.TextBox textBox1;
		private Telerik.Reporting.TextBox textBox2;
		private Telerik.Reporting.TextBox textBox3;
		/// <summary>
		/// The designer leaves this source without data. The constructor assigns it a DataTable
		/// whose column names must match the det_* names used by its calculated fields, or the
		/// cells stay empty.
		/// </summary>
		private Telerik.Reporting.ObjectDataSource objConceptos;
		private Telerik.Reporting.PageFooterSection pageFooterSection1;
		private Telerik.Reporting.TextBox txtEmail;
		private Telerik.Reporting.TextBox txtTelefono;
		private Telerik.Reporting.TextBox txtRFCEmpresa;
		private Telerik.Reporting.TextBox txtRazonSocial;
		private Telerik.Reporting.TextBox txtNombreEmpresa;
		/// <summary>
		/// Label over the due date. The constructor hides it when there are no credit days.
		/// </summary>
		private Telerik.Reporting.HtmlTextBox htmlVencimientoLeyenda;
		private Telerik.Reporting.HtmlTextBox htmlFechaVencimiento;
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
		/// <summary>
		/// Multi-line issuer block built from the address and regime values. The designer sets it
		/// to shrink when short.
		/// </summary>
		private Telerik.Reporting.TextBox txtEmisor;
		private Telerik.Reporting.HtmlTextBox htmlTextBox5;
		/// <summary>
		/// Multi-line receiver block built the same way from the billing address columns.
		/// </summary>
		private Telerik.Reporting.TextBox txtReceptor;
		private Telerik.Reporting.HtmlTextBox htmlTextBox11;
		private Telerik.Reporting.HtmlTextBox htmlTextBox9;
		private Telerik.Reporting.HtmlTextBox htmlTextBox8;
		private Telerik.Reporting.HtmlTextBox htmlTextBox7;
		private Telerik.Reporting.TextBox textBox9;
		/// <summary>
		/// Receives the UUID argument as passed in.
		/// </summary>
		private Telerik.Reporting.TextBox txtFolioFiscal;
		private Telerik.Reporting.TextBox txtMetodoDePago;
		private Telerik.Reporting.TextBox textBox11;
		private Telerik.Reporting.TextBox txtCondiciones;
		private Telerik.Reporting.TextBox textBox12;
		private Telerik.Reporting.TextBox txtUsoCfdi;
		private Telerik.Reporting.TextBox textBox13;
		private Telerik.Reporting.TextBox txtReferencia;
		/// <summary>
		/// Holds one tax description per line. Its lines must stay in the same order as the amounts
		/// in txtIva so the two boxes read side by side.
		/// </summary>
		private Telerik.Reporting.TextBox txtLabelIva;
		private Telerik.Reporting.TextBox txtIva;
		/// <summary>
		/// Shows the expedition postal code after a fixed label.
		/// </summary>
		private Telerik.Reporting.TextBox txtLugarExpedicion;
		private Telerik.Reporting.Panel panel1;
		private Telerik.Reporting.HtmlTextBox htmlTextBox4;
		private Telerik.Reporting.TextBox textBox5;
		private Telerik.Reporting.HtmlTextBox htmlTextBox3;
		private Telerik.Reporting.TextBox textBox14;
		private Telerik.Reporting.HtmlTextBox htmlTextBox10;
		private Telerik.Reporting.TextBox textBox15;
		private Telerik.Reporting.HtmlTextBox htmlTextBox12;
		private Telerik.Reporting.HtmlTextBox htmlTextBox13;
		private Telerik.Reporting.TextBox txtMoneda;
		private Telerik.Reporting.TextBox textBox17;
		/// <summary>
		/// Single-column list of related invoices. Hidden in the designer and shown only when
		/// related rows exist.
		/// </summary>
		private Telerik.Reporting.Table tableRelacionados;
		private Telerik.Reporting.TextBox textBox25;
		/// <summary>
		/// Source for tableRelacionados. Its one calculated field reads det_relacionado, so the
		/// DataTable built in the constructor must use that column name.
		/// </summary>
		private Telerik.Reporting.ObjectDataSource objRelacionados;
		private Telerik.Reporting.HtmlTextBox htmlRelacionados;
		private Telerik.Reporting.HtmlTextBox htmlTextBox14;
		private Telerik.Reporting.TextBox textBox16;
		private Telerik.Reporting.HtmlTextBox htmlTextBox15;
		private Telerik.Reporting.HtmlTextBox htmlDescuento;
		/// <summary>
		/// Header and text box for free comments. Both are hidden in the designer until a non-empty
		/// comment arrives.
		/// </summary>
		private Telerik.Reporting.HtmlTextBox htmlComentarios;
		private Telerik.Reporting.TextBox txtComentarios;
		private Telerik.Reporting.HtmlTextBox htmlTextBox17;
		private Telerik.Reporting.HtmlTextBox htmlSubtotal;
		/// <summary>
		/// Holds the foreign-trade labels and values. It starts hidden and is shown only when
		/// incluircomercioexterior is true.
		/// </summary>
		private Telerik.Reporting.Panel panComercioExterior;
		private Telerik.Reporting.HtmlTextBox htmlTextBox16;
		private Telerik.Reporting.TextBox textBox10;
		private Telerik.Reporting.TextBox textBox18;
		private Telerik.Reporting.TextBox textBox19;
		private Telerik.Reporting.TextBox txtIncoterm;
		private Telerik.Reporting.TextBox txtClaveDePedimento;
		private Telerik.Reporting.TextBox txtCerificadoDeOrigen;
		private Telerik.Reporting.TextBox textBox20;
		private Telerik.Reporting.TextBox txtObservacionesCe;
		private Telerik.Reporting.TextBox textBox21;
		private Telerik.Reporting.TextBox textBox22;
		private Telerik.Reporting.TextBox txtTipoCambioUSD;
		private Telerik.Reporting.TextBox txtTotalUSD;

		/// <summary>
		/// The designer needs the parameterless constructor. It leaves every data field empty.
		/// </summary>
		public ReporteCfdiFacturaNormal()
        {
            // InitializeComponent builds every item with its designer defaults: empty text, hidden
            // optional sections, and no data on either object source.
            InitializeComponent();
        }

		/// <summary>
		/// dtCfdi and dtDomicilios must contain at least one row. dtConceptos, dtPedimentos and
		/// dtTrasladosRetenciones may be empty.
		/// </summary>
		public ReporteCfdiFacturaNormal(int idsucursal
            , string fechatimbrado
            , string uuidd
            , string certificadosat
            , string sellosat
            , string sellocfdi
            , string cadenaoriginal
            , string comentarios
            , bool incluircomercioexterior
            , System.Drawing.Image logotipo
            , System.Data.DataTable dtCfdi
            , System.Data.DataTable dtConceptos
            , System.Data.DataTable dtTrasladosRetenciones
            , System.Data.DataTable dtPedimentos
            , System.Data.DataTable dtRelacionados
            , System.Data.DataTable dtDomicilios)
		{

            // Must run first. Every report item field is null until this call creates it, so any
            // assignment placed before it would throw NullReferenceException.
            InitializeComponent();

            // Used only in the import-document branch to map an article/import link id to its
            // import document id.
            claseArticulosPedimentos claseArtPed = new claseArticulosPedimentos();
            clasePedimentosa classPed = new clasePedimentosa();
            // Loaded for the given branch. Its NumeroDecimales sets how many decimals concept
            // prices, amounts and discounts are rounded to.
            claseAmbFacLocal ambFacLocal = new claseAmbFacLocal(idsucursal);
            // Placeholder instance. It is replaced by a fresh lookup for every concept row further
            // down.
            claseArticulosaLocal artLocal = new claseArticulosaLocal();
            // These first instances exist only to call LeerMonedaUnoId and LeerMonedaDosId, and
            // both are replaced by the loaded currencies right after.
            claseMonedasLocal monedaUno = new claseMonedasLocal();
            claseMonedasLocal monedaDos = new claseMonedasLocal();
            claseCatUnidadAduana claseCatUnidadAduana = new claseCatUnidadAduana();
            // Supplies the number-to-words conversion, the row check for related invoices and the
            // line breaking of the seals.
            claseAssortedBase classBase = new claseAssortedBase();
            // Despite the variable name this is the es-MX culture. It is used for every decimal
            // parsed from the invoice and concept rows.
            System.Globalization.CultureInfo usCulture = System.Globalization.CultureInfo.CreateSpecificCulture("es-mx");

            // Both currencies are loaded up front so the total can be written in words with the
            // matching name and symbol.
            monedaUno = new claseMonedasLocal(monedaUno.LeerMonedaUnoId());
            monedaDos = new claseMonedasLocal(monedaDos.LeerMonedaDosId());

            // Maps a customs unit code to its name. It is read once here and looked up per concept
            // row only when foreign trade is included.
            System.Collections.Generic.Dictionary<string, string> dicNombresUnidadesAduana = claseCatUnidadAduana.LeerDicCfdi();

            // A logo that cannot be assigned is ignored, and the header prints without it.
            try
            {
                pictureBox1.Value = logotipo;
            }
            catch (System.Exception)
            {
            }

            // Every header value reads row 0 of dtCfdi and dtDomicilios. Either table being empty
            // throws IndexOutOfRange.
            string rfcEmpresa = dtCfdi.Rows[0]["cfd_rfcempresa"].ToString();
            string clave = dtCfdi.Rows[0]["cfd_regimenfiscalempresaclave"].ToString();
            string regimenFiscalEmpresa = dtCfdi.Rows[0]["cfd_regimenfiscalempresa"].ToString();
            // The expedition postal code is used twice, once in the "Lugar expedición" line and
            // once inside the issuer block.
            string cp = dtDomicilios.Rows[0]["cfdd_cpexpedicion"].ToString();

            txtNombreEmpresa.Value = dtCfdi.Rows[0]["cfd_nombreempresa"].ToString();
            txtRazonSocial.Value = dtCfdi.Rows[0]["cfd_razonsocialempresa"].ToString();
            txtRFCEmpresa.Value = rfcEmpresa;
            txtTelefono.Value = dtCfdi.Rows[0]["cfd_telefonoempresa"].ToString();
            txtEmail.Value = dtCfdi.Rows[0]["cfd_emailempresa"].ToString();
            // The label prints even when the postal code is empty.
            txtLugarExpedicion.Value = "Lugar expedición: " + cp;

            // The issue date feeds the printed date, the due date and the ISO-style issue
            // timestamp. A DBNull value throws InvalidCastException here.
            System.DateTime fechaEmision = System.Convert.ToDateTime(dtCfdi.Rows[0]["cfd_fechaemision"]);
            // The issuer block is assembled in four lines: street and numbers, neighbourhood and
            // postal code, locality through country, then regime key and name.
            string datosfiscalesempresa = dtDomicilios.Rows[0]["cfdd_calleexpedicion"].ToString();

            // DBNull.ToString() returns an empty string, so null and blank numbers are both
            // skipped and no double space is left behind.
            if (dtDomicilios.Rows[0]["cfdd_numextexpedicion"].ToString().Length > 0)
            {
                datosfiscalesempresa += " " + dtDomicilios.Rows[0]["cfdd_numextexpedicion"].ToString();
            }

            if (dtDomicilios.Rows[0]["cfdd_numintexpedicion"].ToString().Length > 0)
            {
                datosfiscalesempresa += " " + dtDomicilios.Rows[0]["cfdd_numintexpedicion"].ToString();
            }

            // This break is added even when neighbourhood and postal code are both empty, which
            // leaves a blank second line.
            datosfiscalesempresa += System.Environment.NewLine;

            if (dtDomicilios.Rows[0]["cfdd_coloniaexpedicion"].ToString().Length > 0)
            {
                datosfiscalesempresa += dtDomicilios.Rows[0]["cfdd_coloniaexpedicion"].ToString();
            }

            if (cp.Length > 0)
            {
                // Example: a neighbourhood "N" and postal code "P" give "N CP P". With no
                // neighbourhood the line starts with " CP P".
                datosfiscalesempresa = datosfiscalesempresa + " CP " + cp;
            }

            datosfiscalesempresa += System.Environment.NewLine;

            string LocalidadEmpresa = dtDomicilios.Rows[0]["cfdd_municipioexpedicion"].ToString();
            string LocalidadEmpresaUno = dtDomicilios.Rows[0]["cfdd_localidadexpedicion"].ToString();

            // The locality is prefixed only when it differs from the municipality, so equal values
            // print once.
            if (LocalidadEmpresa != LocalidadEmpresaUno)
            {
                // Unlike the receiver block there is no Trim here, so an empty locality that
                // differs from the municipality leaves a leading space.
                LocalidadEmpresa = LocalidadEmpresaUno + " " + LocalidadEmpresa;
            }

            datosfiscalesempresa += LocalidadEmpresa;

            if (dtDomicilios.Rows[0]["cfdd_estadoexpedicion"].ToString().Length > 0)
            {
                datosfiscalesempresa = datosfiscalesempresa + " " + dtDomicilios.Rows[0]["cfdd_estadoexpedicion"].ToString();
            }

            if (dtDomicilios.Rows[0]["cfdd_paisexpedicion"].ToString().Length > 0)
            {
                datosfiscalesempresa = datosfiscalesempresa + " " + dtDomicilios.Rows[0]["cfdd_paisexpedicion"].ToString();
            }

            datosfiscalesempresa += System.Environment.NewLine;

            // The regime line is always appended. With both values empty it prints " | ".
            datosfiscalesempresa = datosfiscalesempresa + clave + " | " + regimenFiscalEmpresa;

            txtEmisor.Value = datosfiscalesempresa;

			string rfcCliente = dtCfdi.Rows[0]["cfd_rfccliente"].ToString();
			string razonCliente = dtCfdi.Rows[0]["cfd_razonsocialcliente"].ToString();
			string regimenFiscalClienteClave = dtCfdi.Rows[0]["cfd_regimenfiscalclienteclave"].ToString();
            string regimenFiscalCliente = dtCfdi.Rows[0]["cfd_regimenfiscalcliente"].ToString();
			// Convert.ToInt32 on the raw column value. A DBNull credit-days value throws
			// InvalidCastException here.
			int diasCredito = System.Convert.ToInt32(dtCfdi.Rows[0]["cfd_diascredito"]);

			// The due date is the issue date plus credit days. With 0 days the due-date boxes are
			// blanked and the label hidden.
			System.DateTime fechaVencimiento = fechaEmision.AddDays(diasCredito);

			string NumRegIdTrib = dtDomicilios.Rows[0]["cfdd_numregidtrib"].ToString().Trim();

			// Receiver lines in order: company name, RFC, regime key and name, the optional
			// foreign tax id line, then a blank line before the billing address.
			string datosFiscales = razonCliente + System.Environment.NewLine;
			datosFiscales = datosFiscales + rfcCliente + System.Environment.NewLine;
			datosFiscales = datosFiscales + regimenFiscalClienteClave + " | " + regimenFiscalCliente + System.Environment.NewLine;
            // The foreign tax id line is added only when the trimmed value is non-empty.
            datosFiscales += (NumRegIdTrib.Trim().Length > 0)?"NumRegIdTrib | " + NumRegIdTrib + System.Environment.NewLine:string.Empty;

            // This extra break puts a blank line between the tax data and the address.
            datosFiscales += System.Environment.NewLine;

			datosFiscales += dtDomicilios.Rows[0]["cfdd_callefacturar"].ToString();

			if (dtDomicilios.Rows[0]["cfdd_numextfacturar"].ToString().Length > 0) {
				datosFiscales = datosFiscales + " " + dtDomicilios.Rows[0]["cfdd_numextfacturar"].ToString();
			}

			if (dtDomicilios.Rows[0]["cfdd_numintfacturar"].ToString().Length > 0) {
				datosFiscales = datosFiscales + " " + dtDomicilios.Rows[0]["cfdd_numintfacturar"].ToString();
			}

			// Always added, so the neighbourhood line exists even when both the neighbourhood and
			// the postal code are empty.
			datosFiscales += System.Environment.NewLine;
			if (dtDomicilios.Rows[0]["cfdd_coloniafacturar"].ToString().Length > 0) {
				datosFiscales += dtDomicilios.Rows[0]["cfdd_coloniafacturar"].ToString();
			}

			if (dtDomicilios.Rows[0]["cfdd_cpfacturar"].ToString().Length > 0) {
				datosFiscales = datosFiscales + " CP " + dtDomicilios.Rows[0]["cfdd_cpfacturar"].ToString();
			}

			datosFiscales += System.Environment.NewLine;
            
			string municipio = dtDomicilios.Rows[0]["cfdd_municipiofacturar"].ToString();
			string localidad = dtDomicilios.Rows[0]["cfdd_localidadfacturar"].ToString();

			// Same rule as for the issuer. The Trim removes the leading space when the locality is
			// empty.
			if (municipio != localidad) {
                municipio = (localidad + " " + municipio).Trim();
			}

			// Example: locality "L" and municipality "M" print "L M". Equal values print once. An
			// empty locality prints only "M".
			datosFiscales += municipio;

			if (dtDomicilios.Rows[0]["cfdd_estadofacturar"].ToString().Length > 0) {
				datosFiscales = datosFiscales + " " + dtDomicilios.Rows[0]["cfdd_estadofacturar"].ToString();
			}

			if (dtDomicilios.Rows[0]["cfdd_paisfacturar"].ToString().Length > 0) {
				datosFiscales = datosFiscales + " " + dtDomicilios.Rows[0]["cfdd_paisfacturar"].ToString();
			}

			// The receiver block has no trailing newline after the country, while the issuer block
			// goes on to a regime line.
			txtReceptor.Value = datosFiscales;

			// The currency key and name printed in txtMoneda come from the invoice row. The
			// currency objects are used only for the words and the symbol.
			string claveMoneda = dtCfdi.Rows[0]["cfd_monedaclave"].ToString();
			string nombreMoneda = dtCfdi.Rows[0]["cfd_moneda"].ToString();
            // Parsed with the es-MX culture. "0.####" then keeps up to four decimals, so 17.25000
            // becomes "17.25".
            decimal tipoCambioAux = System.Convert.ToDecimal(dtCfdi.Rows[0]["cfd_tipocambio"], usCulture);
            // Example: an exchange rate of 1.000000 becomes "1", and 17.123456 becomes "17.1235"
            // because the fifth decimal rounds the fourth.
            string tipocambio = tipoCambioAux.ToString("0.####");

            // Compared with the id of the loaded currency one, which decides the name and symbol
            // passed to the words conversion.
            int idmoneda = System.Convert.ToInt32(dtCfdi.Rows[0]["cfd_idmoneda"]);
            // Any currency id other than currency one is treated as currency two for the words and
            // symbol. The printed currency code and name still come from the invoice row.
            string nmoneda = (idmoneda == monedaUno.IdMoneda) ? monedaUno.Descripcion : monedaDos.Descripcion;
            string smoneda = (idmoneda == monedaUno.IdMoneda) ? monedaUno.Simbolo : monedaDos.Simbolo;

            // An empty series leaves a leading space before the folio.
            htmlFolio.Value = dtCfdi.Rows[0]["cfd_serie"].ToString() + " " + dtCfdi.Rows[0]["cfd_folio"].ToString();
			htmlFecha.Value = fechaEmision.ToString("dd MMMM yyyy").ToUpper();

			// Negative credit days also fall into the else branch, so only a positive count prints
			// a due date.
			if (diasCredito > 0) {
				htmlFechaVencimiento.Value = fechaVencimiento.ToString("dd MMMM yyyy").ToUpper();
			} else {
				htmlVencimientoLeyenda.Value = string.Empty;
				htmlVencimientoLeyenda.Visible = false;
				htmlFechaVencimiento.Value = string.Empty;
			}

            // Decides whether the tax boxes are filled at all. When false, both boxes keep their
            // designer empty value.
            bool isDesgIva = System.Convert.ToBoolean(dtCfdi.Rows[0]["cfd_desglosariva"]);

			// Parsed with es-MX. A value that is already a decimal is returned unchanged, and only
			// string values are read with that culture.
			decimal subtotalSinDescuento = System.Convert.ToDecimal(dtCfdi.Rows[0]["cfd_subtotal"], usCulture);
			decimal descuentoCabecera = System.Convert.ToDecimal(dtCfdi.Rows[0]["cfd_descuento"], usCulture);
			// The SUB-TOTAL box shows amount minus header discount. Example: 1000.00 − 50.00 =
			// 950.00.
			decimal subtotal = subtotalSinDescuento - descuentoCabecera;
			// The total feeds three outputs: the printed total, the amount in words and the QR
			// query string.
			decimal totalCfd = System.Convert.ToDecimal(dtCfdi.Rows[0]["cfd_total"], usCulture);
            // The "0.##" format drops trailing zeros and has no thousands separator, so 1500.50
            // becomes "1500.5". This text goes into the QR query string, not onto the printed
            // total.
            string stringtotal = totalCfd.ToString("0.##");

            // The literal "$ " prefix is used whatever the currency. Example: 1234.5 prints "$
            // 1,234.50", with group and decimal marks from the current culture.
            htmlImporte.Value = subtotalSinDescuento.ToString("$ ###,##0.00");
			htmlDescuento.Value = descuentoCabecera.ToString("$ ###,##0.00");
			htmlSubtotal.Value = subtotal.ToString("$ ###,##0.00");
			htmlTotal.Value = totalCfd.ToString("$ ###,##0.00");
            // Receives the total's default ToString(), which keeps every stored decimal and uses
            // the current culture's decimal mark, unlike the "0.##" text used for the QR.
            htmlCantidadLetra.Value = "SON: " + classBase.NumeroALetras(totalCfd.ToString(), nmoneda, smoneda);
            // Example: a currency whose symbol is "MXN" gives the label "TOTAL MXN".
            htmlTotalLabel.Value = "TOTAL " + smoneda;

			// Taxes print only when the invoice asks for a breakdown. A single tax uses its own
			// label. Several taxes are stacked one per line in the label and amount boxes, with
			// the trailing newline trimmed.
			if (isDesgIva) {
				// Exactly one row takes this branch. Zero rows fall into the else branch, where
				// the loop does not run and both boxes are set to empty strings.
				if (dtTrasladosRetenciones.Rows.Count == 1) {
                    txtLabelIva.Value = dtTrasladosRetenciones.Rows[0]["trar_descripcion"].ToString();
                    // This amount is converted without the es-MX culture used for the other
                    // amounts.
                    txtIva.Value = System.Convert.ToDecimal(dtTrasladosRetenciones.Rows[0]["trar_importe"]).ToString("$ ###,##0.00");
                } else {
					string resultado = string.Empty;
					string resultadoaux = string.Empty;

					// Rows keep table order, so line i of the labels pairs with line i of the
					// amounts. Example: two rows give "IVA\nISR" and "$ 160.00\n$ 10.00".
					foreach (System.Data.DataRow fila in dtTrasladosRetenciones.Rows) {
						decimal valor = System.Convert.ToDecimal(fila["trar_importe"]);
						resultado += fila["trar_descripcion"].ToString() + System.Environment.NewLine;
						resultadoaux += valor.ToString("$ ###,##0.00") + System.Environment.NewLine;
					}

					// Trim also removes leading whitespace of the first description and trailing
					// whitespace of the last.
					txtLabelIva.Value = resultado.Trim();
					txtIva.Value = resultadoaux.Trim();
				}
			}

			// The flag is true for every status except 3. The concept table, the QR code, the
			// seals and the certification string are filled only when it is true. For status 3
			// they stay empty.
			bool isCancelada = !(System.Convert.ToInt32(dtCfdi.Rows[0]["cfd_status"]) == 3);

			if (isCancelada) {
				//Detail Cfdi
				System.Data.DataTable newDt = new System.Data.DataTable();
				// Column names must match the det_* fields read by the objConceptos calculated
				// fields. Renaming one leaves its grid column blank.
				newDt.Columns.Add("det_idtemp", typeof(string));
				newDt.Columns.Add("det_cantidad", typeof(string));
				newDt.Columns.Add("det_unidad", typeof(string));
				newDt.Columns.Add("det_claveprodser", typeof(string));
				newDt.Columns.Add("det_codigo", typeof(string));
				newDt.Columns.Add("det_descripcion", typeof(string));
				newDt.Columns.Add("det_preciounitario", typeof(string));
				newDt.Columns.Add("det_importeunitario", typeof(string));
				newDt.Columns.Add("det_descuentoimporteunitario", typeof(string));

				// All rows from this point on are stored as strings. The report's calculated
				// fields convert price, amount and discount back to decimal for display.
				foreach (System.Data.DataRow row in dtConceptos.Rows) {
					// Every value is converted on each row. A DBNull in any of these columns
					// throws and stops the report from being built.
					int idarticulo = System.Convert.ToInt32(row["det_idarticulo"]);
					int idtemp = System.Convert.ToInt32(row["det_idtemp"]);
					decimal det_cantidad = System.Convert.ToDecimal(row["det_cantidad"], usCulture);
                    string det_claveprodser = row["det_claveprodser"].ToString();
					string det_descripcion = row["det_descripcion"].ToString();
					decimal det_preciounitario = System.Convert.ToDecimal(row["det_preciounitario"], usCulture);
					decimal det_importeunitario = System.Convert.ToDecimal(row["det_importeunitario"], usCulture);
					decimal det_descuentounitario = System.Convert.ToDecimal(row["det_descuentoimporteunitario"], usCulture);

					// Price, amount and discount are rounded to the branch's configured number of
					// decimals before formatting. The "0.00####" format then shows at least 2 and
					// at most 6 decimals.
					det_preciounitario = System.Math.Round(det_preciounitario, ambFacLocal.NumeroDecimales);
					// Math.Round uses banker's rounding by default. With 2 decimals, 2.345 becomes
					// 2.34 and 2.355 becomes 2.36.
					det_importeunitario = System.Math.Round(det_importeunitario, ambFacLocal.NumeroDecimales);
					det_descuentounitario = System.Math.Round(det_descuentounitario, ambFacLocal.NumeroDecimales);

					// Example after rounding: 12.5 prints "12.50", 1234.1234 prints "1,234.1234".
					string precioUnitario = det_preciounitario.ToString("###,##0.00####");
					string importeUnitario = det_importeunitario.ToString("###,##0.00####");
					// A zero or negative discount prints as an empty cell rather than "0.00".
					string descuentoUnitario = (det_descuentounitario > 0) ? det_descuentounitario.ToString("###,##0.00####") : string.Empty;

					// The customs values are parsed for every row even when foreign trade is off,
					// so these columns must still hold convertible values.
					string det_fraccionarancel = row["det_fraccionarancel"].ToString();
                    string det_umaduana = row["det_umaduana"].ToString();
					decimal det_cantidadaduana = System.Convert.ToDecimal(row["det_cantidadaduana"], usCulture);
					// Example: 3.500 prints "3.5" and 2 prints "2". At most three decimals are
					// kept.
					string sdet_cantidadaduana = det_cantidadaduana.ToString("###,##0.###");
					decimal det_unitarioaduana = System.Convert.ToDecimal(row["det_unitarioaduana"], usCulture);					
					decimal det_valordolares = System.Convert.ToDecimal(row["det_valordolares"], usCulture);

					// One article lookup is made per concept row, using the branch id and the
					// literal 1.
					artLocal = new claseArticulosaLocal(idarticulo, idsucursal, 1);
					// The article is looked up by id and branch. Its codes, unit and weight come
					// from that lookup, not from the concept row.
					string det_codigo = artLocal.Codigo;
                    string codalterno = artLocal.CodigoAlterno;
                    string ccodigo = artLocal.CodigoAlterno + System.Environment.NewLine + artLocal.Codigo;
                    // When the article has an alternate code, the cell shows it above the main
                    // code on two lines. Otherwise it shows the main code alone.
                    det_codigo = (codalterno.Trim().Length > 0) ? ccodigo : det_codigo;

					// The unit cell prints as "key-label" built from two article fields. With both
					// empty it prints "-".
					string det_unidad = artLocal.UmVclave + "-" + artLocal.UmVimpre;

					// When false, the description stays exactly as the concept row supplied it.
					if (incluircomercioexterior) {						
						// Line weight is quantity times the article's kg weight, rounded to 3
						// decimals. Example: 12 × 0.4167 = 5.0004, which rounds to 5.000 and
						// prints "5 Kg".
						decimal pesototal = System.Math.Round(det_cantidad * artLocal.PesoEnKg, 3);

						// The dictionary indexer throws KeyNotFoundException if the customs unit
						// code is missing from the catalogue read at the start.
						string unidadAduana = det_umaduana + " | " + dicNombresUnidadesAduana[det_umaduana];
                        // Example: a weight of 1234.5 prints "1,234.5 Kg". The "###,##0.###"
                        // format drops trailing zeros.
                        string peso = pesototal.ToString("###,##0.###") + " Kg";

						// Six customs lines in fixed order: tariff fraction, customs unit, customs
						// quantity, weight, customs unit value (six decimals) and dollar value
						// (two decimals).
						System.Text.StringBuilder completeString = new System.Text.StringBuilder();
                        completeString.AppendFormat("Fracción Arancelaria: {0}", det_fraccionarancel).AppendLine();
                        completeString.AppendFormat("Unidad Aduana: {0}", unidadAduana).AppendLine();
                        completeString.AppendFormat("Cantidad Aduana: {0}", sdet_cantidadaduana).AppendLine();
                        completeString.AppendFormat("Peso: {0}", peso).AppendLine();
                        completeString.AppendFormat("Valor Unitario Aduana: {0}", det_unitarioaduana.ToString("###,##0.000000")).AppendLine();
                        completeString.AppendFormat("Valor En Dólares: {0}", det_valordolares.ToString("###,##0.00"));

						// The two breaks leave one blank line between the article text and the
						// customs block.
						det_descripcion = det_descripcion + System.Environment.NewLine + System.Environment.NewLine;
						det_descripcion += completeString.ToString();
					}

					// The array order must match the column order added above, because Rows.Add
					// assigns values by position.
					newDt.Rows.Add(new object[] { 
                        idtemp
                        , det_cantidad
                        , det_unidad
                        , det_claveprodser
						, det_codigo
						, det_descripcion
						, precioUnitario
						, importeUnitario
						, descuentoUnitario });
				}

				// With no import documents the concept rows bind as built. Otherwise each row is
				// copied and gets its import-document lines appended.
				if (dtPedimentos.Rows.Count == 0) {
					// Quantities on this path keep the decimal value added to the string column,
					// so it is not reformatted to three decimals.
					objConceptos.DataSource = newDt;
				} else {
					// Same nine columns and order as newDt. Both schemas must change together or
					// the grid bindings break on one of the paths.
					System.Data.DataTable otherDt = new System.Data.DataTable();
					otherDt.Columns.Add("det_idtemp", typeof(string));
					otherDt.Columns.Add("det_cantidad", typeof(string));
					otherDt.Columns.Add("det_unidad", typeof(string));
					otherDt.Columns.Add("det_claveprodser", typeof(string));
					otherDt.Columns.Add("det_codigo", typeof(string));
					otherDt.Columns.Add("det_descripcion", typeof(string));
					otherDt.Columns.Add("det_preciounitario", typeof(string));
					otherDt.Columns.Add("det_importeunitario", typeof(string));
					otherDt.Columns.Add("det_descuentoimporteunitario", typeof(string));

					// Walks newDt in its own order, so output rows keep the order of dtConceptos.
					foreach (System.Data.DataRow row in newDt.Rows) {
						// The temp id is parsed back from its string column to build the numeric
						// Select filter below.
						int det_idtemp = System.Convert.ToInt32(row["det_idtemp"]);
						// The quantity is read back from text with es-MX so it can be reformatted.
						decimal det_cantidad = System.Convert.ToDecimal(row["det_cantidad"], usCulture);
                        // Quantity is reformatted to at most three decimals only on this path.
                        // Rows bound directly from newDt keep the decimal as it was added.
                        string sdet_cantidad = det_cantidad.ToString("###,##0.###");
                        string det_unidad = row["det_unidad"].ToString();
						string det_claveprodser = row["det_claveprodser"].ToString();
						string det_codigo = row["det_codigo"].ToString();
						string det_descripcion = row["det_descripcion"].ToString();
						string det_preciounitario = row["det_preciounitario"].ToString();
						string det_importeunitario = row["det_importeunitario"].ToString();
						string det_descuentoimporteunitario = row["det_descuentoimporteunitario"].ToString();

						// Builds a DataTable filter expression from the integer temp id. A concept
						// with no matching rows is copied unchanged.
						System.Data.DataRow[] rows = dtPedimentos.Select("ped_idtemp = " + det_idtemp.ToString());

						// No import document points at this concept. The row is copied with only
						// the quantity reformatted.
						if (rows.Length == 0) {
							otherDt.Rows.Add(new object[] { 
                                det_idtemp
                                , sdet_cantidad
                                , det_unidad
                                , det_claveprodser
                                , det_codigo
                                , det_descripcion
                                , det_preciounitario
                                , det_importeunitario
                                , det_descuentoimporteunitario });
						} else {
							// Trailing whitespace, including the customs block's last break, is
							// removed before the import lines so no blank line sits between them.
							det_descripcion = det_descripcion.Trim();
							foreach (System.Data.DataRow datarow in rows) {
								// Each matching row carries a link id that is resolved in two
								// steps: link to import document id, then id to the import
								// document's number, customs office and date.
								int idartped = System.Convert.ToInt32(datarow["ped_idartped"]);
								// Reads row 0 of the article/import-document lookup without a
								// count check, so an idartped with no rows throws here.
								classPed = new clasePedimentosa(System.Convert.ToInt32(claseArtPed.LeerArticulosPedimento(idartped).Rows[0]["artp_idpedimento"]));
								// The date is printed with the current culture's short date
								// pattern.
								string npedimento = classPed.NumeroPedimento;
								// One line is appended per matching import document, in the order
								// Select returns them. Example: "Pedimento: N Aduana: A Fecha: d".
								det_descripcion = det_descripcion + System.Environment.NewLine + "Pedimento: " + npedimento + " Aduana: " + classPed.Aduana + " Fecha: " + classPed.Fecha.ToString("d");
							}

							// One output row per concept even when several import documents match.
							// All of their lines go into that single description.
							otherDt.Rows.Add(new object[] { 
                                det_idtemp
                                , sdet_cantidad
                                , det_unidad
                                , det_claveprodser
                                , det_codigo
                                , det_descripcion
                                , det_preciounitario
                                , det_importeunitario
                                , det_descuentoimporteunitario });
						}
					}

					// The import-document path binds otherDt instead of newDt, so only one of the
					// two tables ever reaches the grid.
					this.objConceptos.DataSource = otherDt;
				}
			}

			// The related-invoices header and table start hidden and are shown only when the
			// helper reports rows.
			if (classBase.DatatableWhithRows(dtRelacionados)) {
				// The designer hides both items through Style.Visible. Setting Visible here is
				// what makes them print.
				htmlRelacionados.Visible = true;
				tableRelacionados.Visible = true;
				
				// One string column whose name matches the Relacionado calculated field on
				// objRelacionados.
				System.Data.DataTable relacionados = new System.Data.DataTable();
				relacionados.Columns.Add("det_relacionado", typeof(string));

				foreach (System.Data.DataRow row in dtRelacionados.Rows) {
					string folio = row["cfdr_folio"].ToString();
					string uuid = row["cfdr_uuid"].ToString();
					string tiporelacion = row["cfdr_tiporelacion"].ToString();
					string tiporelacionclave = row["cfdr_tiporelacionclave"].ToString();
                    // Each related invoice renders as "folio, uuid === key | type".
                    string texto = folio + ", " + uuid + " === " + tiporelacionclave + " | " + tiporelacion;

					// Rows keep the order of dtRelacionados.
					relacionados.Rows.Add(new object[] { texto });
				}
				
				// With no related rows this source keeps no data, and its table stays hidden.
				this.objRelacionados.DataSource = relacionados;
			}

			// The foreign-trade panel and the per-line customs text are both controlled by the
			// same flag.
			if (incluircomercioexterior) {
				// Panel children are visible in the designer, so showing the panel shows all
				// foreign-trade labels and values.
				panComercioExterior.Visible = true;

				string incoterm = dtCfdi.Rows[0]["cfd_incoterm"].ToString();
				string clavedepedimento = dtCfdi.Rows[0]["cfd_clavedepedimento"].ToString();
				string certificadodeorigen = dtCfdi.Rows[0]["cfd_certificadodeorigen"].ToString();
				string observacionesces = dtCfdi.Rows[0]["cfd_observacionesce"].ToString();	
				// These two conversions use the current thread culture, not es-MX like the other
				// amounts.
				decimal tipocambiousd = System.Convert.ToDecimal(dtCfdi.Rows[0]["cfd_tipocambioUSD"]);
				decimal totalusd = System.Convert.ToDecimal(dtCfdi.Rows[0]["cfd_TotalUSD"]);

				txtIncoterm.Value = incoterm;
				txtClaveDePedimento.Value = clavedepedimento;
				txtCerificadoDeOrigen.Value = certificadodeorigen;
				txtObservacionesCe.Value = observacionesces;
				// Example: 17.5 prints "17.5000", always with four decimals.
				txtTipoCambioUSD.Value = tipocambiousd.ToString("###,##0.0000");
				// Example: 1234.5 prints "1,234.50".
				txtTotalUSD.Value = totalusd.ToString("###,##0.00");
			}

			// Comments are shown only when non-empty. A null argument throws here.
			if (comentarios.Length > 0) {
				htmlComentarios.Visible = true;
				txtComentarios.Visible = true;
				// The text is assigned only here, so an empty comment leaves the designer's empty
				// value in place.
				txtComentarios.Value = comentarios;
			}

			// Printed after the SAT certificate number, separated by " | ".
			string certificadoemisor = dtCfdi.Rows[0]["cfd_certificadoemisor"].ToString();
			// The issue date is printed in ISO-like form next to the stamping date exactly as
			// received.
			string fechaemisioncertificacion = fechaEmision.ToString("yyyy-MM-ddTHH:mm:ss");
			// Each payment and use field prints as "key | description" from two invoice columns.
			string formapagoclave = dtCfdi.Rows[0]["cfd_formadepagoclave"].ToString();
			string formapago = dtCfdi.Rows[0]["cfd_formadepago"].ToString();
			string metodopagoclave = dtCfdi.Rows[0]["cfd_metododepagoclave"].ToString();
            string metodopago = dtCfdi.Rows[0]["cfd_metododepago"].ToString();
			string usocfdiclave = dtCfdi.Rows[0]["cfd_usocfdiclave"].ToString();
            string usocfdi = dtCfdi.Rows[0]["cfd_usocfdi"].ToString();
			string condiciones = dtCfdi.Rows[0]["cfd_condiciones"].ToString();
			string referencia = dtCfdi.Rows[0]["cfd_referenciacuenta"].ToString();

			// The UUID is printed exactly as passed in and is also the id value in the QR query.
			txtFolioFiscal.Value = uuidd;
			// Example: an issue time formatted "yyyy-MM-ddTHH:mm:ss" followed by " | " and the
			// stamping date string.
			txtFechaEmisionCertificacion.Value = fechaemisioncertificacion + " | " + fechatimbrado;
			txtCertificados.Value = certificadosat + " | " + certificadoemisor;
			txtFormaDePago.Value = formapagoclave + " | " + formapago;
			txtMetodoDePago.Value = metodopagoclave + " | " + metodopago;
			txtUsoCfdi.Value = usocfdiclave + " | " + usocfdi;
			// Example: key "MXN", name "Peso" and rate 17.25 print "MXN | Peso | TC 17.25".
			txtMoneda.Value = claveMoneda + " | " + nombreMoneda + " | TC " + tipocambio;
			txtCondiciones.Value = condiciones;
			txtReferencia.Value = referencia;

			if (isCancelada) {
				// Five numbered placeholders are filled by string.Format from the array built
				// below.
				string urlQr = "https://verificacfdi.facturaelectronica.sat.gob.mx/default.aspx?&id={0}&re={1}&rr={2}&tt={3}&fe={4}";
				// The verification QR carries only the last 8 characters of the CFDI seal. A seal
				// shorter than 8 characters gives a negative start index, and Substring then
				// throws.
				int tfeStartAt = sellocfdi.Length - 8;
				// Substring from Length − 8 returns the last eight characters. A seal of exactly
				// eight characters is used whole.
				string tfe = sellocfdi.Substring(tfeStartAt);
				
				// The order must match the {0}..{4} placeholders: id=UUID, re=issuer RFC,
				// rr=receiver RFC, tt=total, fe=seal tail.
				object[] qrdata = new object[] { uuidd, rfcEmpresa, rfcCliente, stringtotal, tfe };

				// Values are inserted as they are, with no encoding of the query parameters.
				urlQr = string.Format(urlQr, qrdata);

				// A Windows Forms control is used only as a QR image generator. Its Image is read
				// once the settings and text are in place.
				Gma.QrCodeNet.Encoding.Windows.Forms.QrCodeImgControl qRCodigo = new Gma.QrCodeNet.Encoding.Windows.Forms.QrCodeImgControl();
				// Error correction level Q at 200×200 px. The picture box scales it proportionally
				// into 4×4 cm.
				qRCodigo.ErrorCorrectLevel = Gma.QrCodeNet.Encoding.ErrorCorrectionLevel.Q;
				qRCodigo.Size = new System.Drawing.Size(200, 200);
				// The image is read only after the text is set, so it encodes the full
				// verification URL.
				qRCodigo.Text = urlQr;

				// The generated bitmap becomes the picture box value, and the 4×4 cm box scales
				// it.
				pbCBB.Value = qRCodigo.Image;

				// Seals and the certification string are passed to the helper with width 120, so
				// they break across lines in the narrow boxes.
				txtSelloCfdi.Value = classBase.FormatearStringRecibo(sellocfdi, 120);
				txtSelloSat.Value = classBase.FormatearStringRecibo(sellosat, 120);
				txtCadenaOriginal.Value = classBase.FormatearStringRecibo(cadenaoriginal, 120);
			}
        }

		/// <summary>
		/// The page header binds Visible to PageNumber = 1, so company data and the folio print
		/// only on the first page.
		/// </summary>
		private void InitializeComponent() {
            Telerik.Reporting.TableGroup tableGroup1 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup2 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup3 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup4 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup group = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup group1 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup group2 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup group3 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup5 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.SortingAction sortingAction1 = new Telerik.Reporting.SortingAction();
            Telerik.Reporting.TableGroup tableGroup6 = new Telerik.Reporting.TableGroup();
            Telerik.Reporting.TableGroup tableGroup7 = new Telerik.Reporting.TableGroup();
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
            this.htmlVencimientoLeyenda = new Telerik.Reporting.HtmlTextBox();
            this.htmlFechaVencimiento = new Telerik.Reporting.HtmlTextBox();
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
            this.htmlTextBox4 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox3 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox10 = new Telerik.Reporting.HtmlTextBox();
            this.detail = new Telerik.Reporting.DetailSection();
            this.table1 = new Telerik.Reporting.Table();
            this.textBox4 = new Telerik.Reporting.TextBox();
            this.textBox1 = new Telerik.Reporting.TextBox();
            this.textBox2 = new Telerik.Reporting.TextBox();
            this.textBox3 = new Telerik.Reporting.TextBox();
            this.textBox5 = new Telerik.Reporting.TextBox();
            this.textBox14 = new Telerik.Reporting.TextBox();
            this.textBox15 = new Telerik.Reporting.TextBox();
            this.textBox16 = new Telerik.Reporting.TextBox();
            this.objConceptos = new Telerik.Reporting.ObjectDataSource();
            this.panel1 = new Telerik.Reporting.Panel();
            this.htmlTextBox39 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTotal = new Telerik.Reporting.HtmlTextBox();
            this.htmlImporte = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox24 = new Telerik.Reporting.HtmlTextBox();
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
            this.textBox9 = new Telerik.Reporting.TextBox();
            this.txtFolioFiscal = new Telerik.Reporting.TextBox();
            this.txtMetodoDePago = new Telerik.Reporting.TextBox();
            this.textBox11 = new Telerik.Reporting.TextBox();
            this.txtCondiciones = new Telerik.Reporting.TextBox();
            this.textBox12 = new Telerik.Reporting.TextBox();
            this.txtUsoCfdi = new Telerik.Reporting.TextBox();
            this.textBox13 = new Telerik.Reporting.TextBox();
            this.txtReferencia = new Telerik.Reporting.TextBox();
            this.txtLabelIva = new Telerik.Reporting.TextBox();
            this.txtIva = new Telerik.Reporting.TextBox();
            this.htmlTextBox13 = new Telerik.Reporting.HtmlTextBox();
            this.txtMoneda = new Telerik.Reporting.TextBox();
            this.htmlTotalLabel = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox15 = new Telerik.Reporting.HtmlTextBox();
            this.htmlDescuento = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox17 = new Telerik.Reporting.HtmlTextBox();
            this.htmlSubtotal = new Telerik.Reporting.HtmlTextBox();
            this.textBox17 = new Telerik.Reporting.TextBox();
            this.tableRelacionados = new Telerik.Reporting.Table();
            this.textBox25 = new Telerik.Reporting.TextBox();
            this.objRelacionados = new Telerik.Reporting.ObjectDataSource();
            this.htmlRelacionados = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox14 = new Telerik.Reporting.HtmlTextBox();
            this.htmlComentarios = new Telerik.Reporting.HtmlTextBox();
            this.txtComentarios = new Telerik.Reporting.TextBox();
            this.panComercioExterior = new Telerik.Reporting.Panel();
            this.htmlTextBox16 = new Telerik.Reporting.HtmlTextBox();
            this.textBox10 = new Telerik.Reporting.TextBox();
            this.textBox18 = new Telerik.Reporting.TextBox();
            this.textBox19 = new Telerik.Reporting.TextBox();
            this.txtIncoterm = new Telerik.Reporting.TextBox();
            this.txtClaveDePedimento = new Telerik.Reporting.TextBox();
            this.txtCerificadoDeOrigen = new Telerik.Reporting.TextBox();
            this.textBox20 = new Telerik.Reporting.TextBox();
            this.txtObservacionesCe = new Telerik.Reporting.TextBox();
            this.textBox21 = new Telerik.Reporting.TextBox();
            this.textBox22 = new Telerik.Reporting.TextBox();
            this.txtTipoCambioUSD = new Telerik.Reporting.TextBox();
            this.txtTotalUSD = new Telerik.Reporting.TextBox();
            this.pageFooterSection1 = new Telerik.Reporting.PageFooterSection();
            this.htmlTextBox12 = new Telerik.Reporting.HtmlTextBox();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeaderSection1
            // 
            this.pageHeaderSection1.Bindings.AddRange(new Telerik.Reporting.Binding[] {
            new Telerik.Reporting.Binding("Visible", "= IIF(PageNumber =1, True, False)")});
            this.pageHeaderSection1.Height = Telerik.Reporting.Drawing.Unit.Cm(3.1D);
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
            this.htmlVencimientoLeyenda,
            this.htmlFechaVencimiento,
            this.txtRegimenFiscal,
            this.txtLugarExpedicion});
            this.pageHeaderSection1.Name = "pageHeaderSection1";
            // 
            // htmlFecha
            // 
            this.htmlFecha.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(14.7D), Telerik.Reporting.Drawing.Unit.Cm(1.407D));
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
            this.htmlTextBox2.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(14.7D), Telerik.Reporting.Drawing.Unit.Cm(1.006D));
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
            this.htmlTextBox2.Value = "FECHA";
            // 
            // htmlFolio
            // 
            this.htmlFolio.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(14.7D), Telerik.Reporting.Drawing.Unit.Cm(0.506D));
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
            this.htmlTextBox1.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(14.7D), Telerik.Reporting.Drawing.Unit.Cm(0.006D));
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
            this.htmlTextBox1.Value = "FACTURA v4.0";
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
            // htmlVencimientoLeyenda
            // 
            this.htmlVencimientoLeyenda.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(14.7D), Telerik.Reporting.Drawing.Unit.Cm(1.907D));
            this.htmlVencimientoLeyenda.Name = "htmlVencimientoLeyenda";
            this.htmlVencimientoLeyenda.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4.6D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.htmlVencimientoLeyenda.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlVencimientoLeyenda.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlVencimientoLeyenda.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlVencimientoLeyenda.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlVencimientoLeyenda.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlVencimientoLeyenda.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlVencimientoLeyenda.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(1D);
            this.htmlVencimientoLeyenda.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(1D);
            this.htmlVencimientoLeyenda.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlVencimientoLeyenda.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.htmlVencimientoLeyenda.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlVencimientoLeyenda.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlVencimientoLeyenda.Value = "VENCIMIENTO CREDITO";
            // 
            // htmlFechaVencimiento
            // 
            this.htmlFechaVencimiento.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(14.701D), Telerik.Reporting.Drawing.Unit.Cm(2.307D));
            this.htmlFechaVencimiento.Name = "htmlFechaVencimiento";
            this.htmlFechaVencimiento.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4.6D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlFechaVencimiento.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlFechaVencimiento.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlFechaVencimiento.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlFechaVencimiento.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(1D);
            this.htmlFechaVencimiento.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(1D);
            this.htmlFechaVencimiento.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(1D);
            this.htmlFechaVencimiento.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.htmlFechaVencimiento.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlFechaVencimiento.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlFechaVencimiento.Value = "";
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
            this.htmlTextBox6.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(0D));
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
            this.txtEmisor.CanShrink = true;
            this.txtEmisor.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.txtEmisor.Name = "txtEmisor";
            this.txtEmisor.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(9D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.txtEmisor.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.txtEmisor.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.txtEmisor.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Top;
            this.txtEmisor.Value = "";
            // 
            // htmlTextBox5
            // 
            this.htmlTextBox5.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(10.301D), Telerik.Reporting.Drawing.Unit.Cm(0D));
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
            this.txtReceptor.CanShrink = true;
            this.txtReceptor.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(10.301D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.txtReceptor.Name = "txtReceptor";
            this.txtReceptor.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(9D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.txtReceptor.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.txtReceptor.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.txtReceptor.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Top;
            this.txtReceptor.Value = "";
            // 
            // htmlTextBox11
            // 
            this.htmlTextBox11.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(1.3D));
            this.htmlTextBox11.Name = "htmlTextBox11";
            this.htmlTextBox11.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.5D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.htmlTextBox11.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTextBox11.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox11.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox11.Style.Font.Bold = true;
            this.htmlTextBox11.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            this.htmlTextBox11.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox11.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox11.Value = "CANTIDAD";
            // 
            // htmlTextBox9
            // 
            this.htmlTextBox9.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(7D), Telerik.Reporting.Drawing.Unit.Cm(1.3D));
            this.htmlTextBox9.Name = "htmlTextBox9";
            this.htmlTextBox9.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(5.5D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.htmlTextBox9.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTextBox9.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox9.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox9.Style.Font.Bold = true;
            this.htmlTextBox9.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            this.htmlTextBox9.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlTextBox9.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox9.Value = "DESCRIPCION";
            // 
            // htmlTextBox8
            // 
            this.htmlTextBox8.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(12.5D), Telerik.Reporting.Drawing.Unit.Cm(1.3D));
            this.htmlTextBox8.Name = "htmlTextBox8";
            this.htmlTextBox8.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.5D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.htmlTextBox8.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTextBox8.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox8.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox8.Style.Font.Bold = true;
            this.htmlTextBox8.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            this.htmlTextBox8.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.htmlTextBox8.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox8.Value = "UNITARIO";
            // 
            // htmlTextBox7
            // 
            this.htmlTextBox7.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(15D), Telerik.Reporting.Drawing.Unit.Cm(1.3D));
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
            // htmlTextBox4
            // 
            this.htmlTextBox4.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(1.5D), Telerik.Reporting.Drawing.Unit.Cm(1.3D));
            this.htmlTextBox4.Name = "htmlTextBox4";
            this.htmlTextBox4.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.5D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.htmlTextBox4.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTextBox4.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox4.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox4.Style.Font.Bold = true;
            this.htmlTextBox4.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            this.htmlTextBox4.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox4.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox4.Value = "UNIDAD";
            // 
            // htmlTextBox3
            // 
            this.htmlTextBox3.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(3D), Telerik.Reporting.Drawing.Unit.Cm(1.3D));
            this.htmlTextBox3.Name = "htmlTextBox3";
            this.htmlTextBox3.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.5D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.htmlTextBox3.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTextBox3.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox3.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox3.Style.Font.Bold = true;
            this.htmlTextBox3.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            this.htmlTextBox3.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox3.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox3.Value = "CLAVE";
            // 
            // htmlTextBox10
            // 
            this.htmlTextBox10.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(4.5D), Telerik.Reporting.Drawing.Unit.Cm(1.3D));
            this.htmlTextBox10.Name = "htmlTextBox10";
            this.htmlTextBox10.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.5D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.htmlTextBox10.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTextBox10.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox10.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox10.Style.Font.Bold = true;
            this.htmlTextBox10.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            this.htmlTextBox10.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox10.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox10.Value = "CODIGO";
            // 
            // detail
            // 
            this.detail.Height = Telerik.Reporting.Drawing.Unit.Cm(15.2D);
            this.detail.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.table1,
            this.panel1,
            this.htmlTextBox6,
            this.txtEmisor,
            this.htmlTextBox5,
            this.txtReceptor,
            this.textBox17,
            this.htmlTextBox9,
            this.htmlTextBox8,
            this.htmlTextBox7,
            this.htmlTextBox4,
            this.htmlTextBox3,
            this.htmlTextBox10,
            this.htmlTextBox11,
            this.tableRelacionados,
            this.htmlRelacionados,
            this.htmlTextBox14,
            this.htmlComentarios,
            this.txtComentarios,
            this.panComercioExterior});
            this.detail.KeepTogether = false;
            this.detail.Name = "detail";
            // 
            // table1
            // 
            this.table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(1.5D)));
            this.table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(1.5D)));
            this.table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(1.5D)));
            this.table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(2.5D)));
            this.table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(5.5D)));
            this.table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(2.5D)));
            this.table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(2.5D)));
            this.table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(2D)));
            this.table1.Body.Rows.Add(new Telerik.Reporting.TableBodyRow(Telerik.Reporting.Drawing.Unit.Cm(0.4D)));
            table1.Body.SetCellContent(0, 0, this.textBox4);
            table1.Body.SetCellContent(0, 4, this.textBox1);
            table1.Body.SetCellContent(0, 5, this.textBox2);
            table1.Body.SetCellContent(0, 6, this.textBox3);
            table1.Body.SetCellContent(0, 1, this.textBox5);
            table1.Body.SetCellContent(0, 2, this.textBox14);
            table1.Body.SetCellContent(0, 3, this.textBox15);
            table1.Body.SetCellContent(0, 7, this.textBox16);
            tableGroup2.Name = "group";
            tableGroup3.Name = "group1";
            tableGroup4.Name = "group2";
            group.Name = "Group1";
            group1.Name = "Group2";
            group2.Name = "Group3";
            group3.Name = "group3";
            this.table1.ColumnGroups.Add(tableGroup1);
            this.table1.ColumnGroups.Add(tableGroup2);
            this.table1.ColumnGroups.Add(tableGroup3);
            this.table1.ColumnGroups.Add(tableGroup4);
            this.table1.ColumnGroups.Add(group);
            this.table1.ColumnGroups.Add(group1);
            this.table1.ColumnGroups.Add(group2);
            this.table1.ColumnGroups.Add(group3);
            this.table1.DataSource = this.objConceptos;
            this.table1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox4,
            this.textBox5,
            this.textBox14,
            this.textBox15,
            this.textBox1,
            this.textBox2,
            this.textBox3,
            this.textBox16});
            this.table1.KeepTogether = false;
            this.table1.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(1.726D));
            this.table1.Name = "table1";
            tableGroup5.Groupings.Add(new Telerik.Reporting.Grouping(null));
            tableGroup5.Name = "DetailGroup";
            this.table1.RowGroups.Add(tableGroup5);
            this.table1.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(19.5D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.table1.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            // 
            // textBox4
            // 
            this.textBox4.Format = "";
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.5D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.textBox4.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.textBox4.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox4.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.textBox4.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.textBox4.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.textBox4.Value = "= Fields.Cantidad";
            // 
            // textBox1
            // 
            this.textBox1.Format = "";
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(5.5D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.textBox1.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.textBox1.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox1.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.textBox1.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.textBox1.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.textBox1.StyleName = "";
            this.textBox1.Value = "= Fields.Descripcion";
            // 
            // textBox2
            // 
            this.textBox2.Format = "";
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.5D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.textBox2.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.textBox2.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox2.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.textBox2.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.textBox2.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox2.StyleName = "";
            this.textBox2.Value = "= Fields.PrecioUnitario";
            // 
            // textBox3
            // 
            this.textBox3.Format = "";
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.5D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.textBox3.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.textBox3.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.textBox3.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox3.StyleName = "";
            this.textBox3.Value = "= Fields.ImporteUnitario";
            // 
            // textBox5
            // 
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.5D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.textBox5.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.textBox5.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.textBox5.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.textBox5.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.textBox5.StyleName = "";
            this.textBox5.Value = "= Fields.Unidad";
            // 
            // textBox14
            // 
            this.textBox14.Name = "textBox14";
            this.textBox14.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.5D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.textBox14.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.textBox14.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.textBox14.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.textBox14.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.textBox14.StyleName = "";
            this.textBox14.Value = "= Fields.ClaveSat";
            // 
            // textBox15
            // 
            this.textBox15.Name = "textBox15";
            this.textBox15.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.5D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.textBox15.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.textBox15.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.textBox15.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.textBox15.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.textBox15.StyleName = "";
            this.textBox15.Value = "= Fields.Codigo";
            // 
            // textBox16
            // 
            this.textBox16.Name = "textBox16";
            this.textBox16.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.textBox16.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.textBox16.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.textBox16.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox16.StyleName = "";
            this.textBox16.Value = "= Fields.Descuento";
            // 
            // objConceptos
            // 
            this.objConceptos.CalculatedFields.AddRange(new Telerik.Reporting.CalculatedField[] {
            new Telerik.Reporting.CalculatedField("Cantidad", typeof(decimal), "=Fields.det_cantidad"),
            new Telerik.Reporting.CalculatedField("Unidad", typeof(string), "=Fields.det_unidad"),
            new Telerik.Reporting.CalculatedField("ClaveSat", typeof(string), "= Fields.det_claveprodser"),
            new Telerik.Reporting.CalculatedField("Codigo", typeof(string), "= Fields.det_codigo"),
            new Telerik.Reporting.CalculatedField("Descripcion", typeof(string), "=Fields.det_descripcion"),
            new Telerik.Reporting.CalculatedField("PrecioUnitario", typeof(decimal), "=Fields.det_preciounitario"),
            new Telerik.Reporting.CalculatedField("ImporteUnitario", typeof(decimal), "=Fields.det_importeunitario"),
            new Telerik.Reporting.CalculatedField("Descuento", typeof(decimal), "=Fields.det_descuentoimporteunitario")});
            this.objConceptos.Name = "objConceptos";
            // 
            // panel1
            // 
            this.panel1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.htmlTextBox39,
            this.htmlTotal,
            this.htmlImporte,
            this.htmlTextBox24,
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
            this.textBox9,
            this.txtFolioFiscal,
            this.txtMetodoDePago,
            this.textBox11,
            this.txtCondiciones,
            this.textBox12,
            this.txtUsoCfdi,
            this.textBox13,
            this.txtReferencia,
            this.txtLabelIva,
            this.txtIva,
            this.htmlTextBox13,
            this.txtMoneda,
            this.htmlTotalLabel,
            this.htmlTextBox15,
            this.htmlDescuento,
            this.htmlTextBox17,
            this.htmlSubtotal});
            this.panel1.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(6D));
            this.panel1.Name = "panel1";
            this.panel1.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(19.401D), Telerik.Reporting.Drawing.Unit.Cm(9D));
            // 
            // htmlTextBox39
            // 
            this.htmlTextBox39.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(0D));
            this.htmlTextBox39.Name = "htmlTextBox39";
            this.htmlTextBox39.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.984D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.htmlTextBox39.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox39.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Double;
            this.htmlTextBox39.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Double;
            this.htmlTextBox39.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox39.Style.Font.Bold = true;
            this.htmlTextBox39.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Pixel(8D);
            this.htmlTextBox39.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.htmlTextBox39.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Bottom;
            this.htmlTextBox39.Value = "FOLIO FISCAL";
            // 
            // htmlTotal
            // 
            this.htmlTotal.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(15.585D), Telerik.Reporting.Drawing.Unit.Cm(3.8D));
            this.htmlTotal.Name = "htmlTotal";
            this.htmlTotal.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.79D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlTotal.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Double;
            this.htmlTotal.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Double;
            this.htmlTotal.Style.Font.Bold = true;
            this.htmlTotal.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.htmlTotal.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTotal.Value = "";
            // 
            // htmlImporte
            // 
            this.htmlImporte.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(15.585D), Telerik.Reporting.Drawing.Unit.Cm(0D));
            this.htmlImporte.Name = "htmlImporte";
            this.htmlImporte.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.79D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlImporte.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlImporte.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Double;
            this.htmlImporte.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Double;
            this.htmlImporte.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlImporte.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.htmlImporte.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlImporte.Value = "";
            // 
            // htmlTextBox24
            // 
            this.htmlTextBox24.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(12.8D), Telerik.Reporting.Drawing.Unit.Cm(0D));
            this.htmlTextBox24.Name = "htmlTextBox24";
            this.htmlTextBox24.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.78D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlTextBox24.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTextBox24.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox24.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox24.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox24.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Double;
            this.htmlTextBox24.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox24.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(1D);
            this.htmlTextBox24.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(1D);
            this.htmlTextBox24.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(1D);
            this.htmlTextBox24.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.htmlTextBox24.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.htmlTextBox24.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox24.Value = "IMPORTE";
            // 
            // htmlCantidadLetra
            // 
            this.htmlCantidadLetra.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(3.7D));
            this.htmlCantidadLetra.Name = "htmlCantidadLetra";
            this.htmlCantidadLetra.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(12.8D), Telerik.Reporting.Drawing.Unit.Cm(0.6D));
            this.htmlCantidadLetra.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Double;
            this.htmlCantidadLetra.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Double;
            this.htmlCantidadLetra.Style.Font.Bold = true;
            this.htmlCantidadLetra.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            this.htmlCantidadLetra.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlCantidadLetra.Value = "";
            // 
            // textBox43
            // 
            this.textBox43.Format = "";
            this.textBox43.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(4.2D), Telerik.Reporting.Drawing.Unit.Cm(4.5D));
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
            this.txtSelloCfdi.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(4.2D), Telerik.Reporting.Drawing.Unit.Cm(4.8D));
            this.txtSelloCfdi.Name = "txtSelloCfdi";
            this.txtSelloCfdi.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(15.1D), Telerik.Reporting.Drawing.Unit.Cm(0.3D));
            this.txtSelloCfdi.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Double;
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
            this.textBox44.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(4.2D), Telerik.Reporting.Drawing.Unit.Cm(5.197D));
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
            this.txtSelloSat.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(4.2D), Telerik.Reporting.Drawing.Unit.Cm(5.497D));
            this.txtSelloSat.Name = "txtSelloSat";
            this.txtSelloSat.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(15.1D), Telerik.Reporting.Drawing.Unit.Cm(0.3D));
            this.txtSelloSat.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Double;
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
            this.textBox45.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(4.2D), Telerik.Reporting.Drawing.Unit.Cm(5.894D));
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
            this.txtCadenaOriginal.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(4.2D), Telerik.Reporting.Drawing.Unit.Cm(6.212D));
            this.txtCadenaOriginal.Name = "txtCadenaOriginal";
            this.txtCadenaOriginal.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(15.1D), Telerik.Reporting.Drawing.Unit.Cm(0.3D));
            this.txtCadenaOriginal.Style.BorderStyle.Default = Telerik.Reporting.Drawing.BorderType.Double;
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
            this.txtFormaDePago.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(8.79D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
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
            this.txtCertificados.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(8.79D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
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
            this.txtFechaEmisionCertificacion.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(8.79D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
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
            this.textBox8.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Double;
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
            this.textBox7.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Double;
            this.textBox7.Style.Font.Bold = true;
            this.textBox7.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.textBox7.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox7.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox7.Value = "CERTIFICADO SAT | EMISOR";
            // 
            // textBox6
            // 
            this.textBox6.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.01D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.textBox6.Name = "textBox6";
            this.textBox6.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.984D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.textBox6.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Double;
            this.textBox6.Style.Font.Bold = true;
            this.textBox6.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.textBox6.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox6.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox6.Value = "FECHA EMISION | CERTIFICACION";
            // 
            // pbCBB
            // 
            this.pbCBB.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.01D), Telerik.Reporting.Drawing.Unit.Cm(4.5D));
            this.pbCBB.Name = "pbCBB";
            this.pbCBB.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4D), Telerik.Reporting.Drawing.Unit.Cm(4D));
            this.pbCBB.Sizing = Telerik.Reporting.Drawing.ImageSizeMode.ScaleProportional;
            // 
            // htmlTextBox42
            // 
            this.htmlTextBox42.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.01D), Telerik.Reporting.Drawing.Unit.Cm(2.001D));
            this.htmlTextBox42.Name = "htmlTextBox42";
            this.htmlTextBox42.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.984D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.htmlTextBox42.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox42.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Double;
            this.htmlTextBox42.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox42.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox42.Style.Font.Bold = true;
            this.htmlTextBox42.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Pixel(8D);
            this.htmlTextBox42.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.htmlTextBox42.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox42.Value = "USO CFDI";
            // 
            // textBox9
            // 
            this.textBox9.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(8.599D));
            this.textBox9.Name = "textBox9";
            this.textBox9.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(19.401D), Telerik.Reporting.Drawing.Unit.Cm(0.3D));
            this.textBox9.Style.Font.Bold = false;
            this.textBox9.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(5D);
            this.textBox9.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox9.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Top;
            this.textBox9.Value = "ESTE DOCUMENTO ES UNA REPRESENTACION IMPRESA DE UN CFDI | LA REPRODUCCION APOCRIFA" +
                " DE ESTE COMPROBANTE CONSTITUYE UN DELITO EN LOS TERMINOS DE LAS DISPOSICIONES F" +
                "ISCALES";
            // 
            // txtFolioFiscal
            // 
            sortingAction1.Targets.AddRange(new Telerik.Reporting.IActionTarget[] {
            this});
            this.txtFolioFiscal.Action = sortingAction1;
            this.txtFolioFiscal.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(4D), Telerik.Reporting.Drawing.Unit.Cm(0D));
            this.txtFolioFiscal.Name = "txtFolioFiscal";
            this.txtFolioFiscal.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(8.8D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.txtFolioFiscal.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Double;
            this.txtFolioFiscal.Style.Font.Bold = false;
            this.txtFolioFiscal.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.txtFolioFiscal.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.txtFolioFiscal.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Bottom;
            this.txtFolioFiscal.Value = "";
            // 
            // txtMetodoDePago
            // 
            this.txtMetodoDePago.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(4.01D), Telerik.Reporting.Drawing.Unit.Cm(1.601D));
            this.txtMetodoDePago.Name = "txtMetodoDePago";
            this.txtMetodoDePago.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(8.79D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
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
            this.textBox11.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Double;
            this.textBox11.Style.Font.Bold = true;
            this.textBox11.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.textBox11.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox11.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox11.Value = "METODO DE PAGO";
            // 
            // txtCondiciones
            // 
            this.txtCondiciones.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(4.01D), Telerik.Reporting.Drawing.Unit.Cm(2.9D));
            this.txtCondiciones.Name = "txtCondiciones";
            this.txtCondiciones.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(8.79D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.txtCondiciones.Style.Font.Bold = false;
            this.txtCondiciones.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.txtCondiciones.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.txtCondiciones.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtCondiciones.Value = "";
            // 
            // textBox12
            // 
            this.textBox12.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.01D), Telerik.Reporting.Drawing.Unit.Cm(2.9D));
            this.textBox12.Name = "textBox12";
            this.textBox12.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.984D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.textBox12.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Double;
            this.textBox12.Style.Font.Bold = true;
            this.textBox12.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.textBox12.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox12.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox12.Value = "CONDICIONES";
            // 
            // txtUsoCfdi
            // 
            this.txtUsoCfdi.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(4.01D), Telerik.Reporting.Drawing.Unit.Cm(2.001D));
            this.txtUsoCfdi.Name = "txtUsoCfdi";
            this.txtUsoCfdi.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(8.79D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.txtUsoCfdi.Style.Font.Bold = false;
            this.txtUsoCfdi.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.txtUsoCfdi.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.txtUsoCfdi.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtUsoCfdi.Value = "";
            // 
            // textBox13
            // 
            this.textBox13.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.01D), Telerik.Reporting.Drawing.Unit.Cm(3.3D));
            this.textBox13.Name = "textBox13";
            this.textBox13.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.984D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.textBox13.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Double;
            this.textBox13.Style.Font.Bold = true;
            this.textBox13.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.textBox13.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox13.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox13.Value = "REFERENCIA";
            // 
            // txtReferencia
            // 
            this.txtReferencia.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(4.01D), Telerik.Reporting.Drawing.Unit.Cm(3.3D));
            this.txtReferencia.Name = "txtReferencia";
            this.txtReferencia.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(8.79D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.txtReferencia.Style.Font.Bold = false;
            this.txtReferencia.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.txtReferencia.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.txtReferencia.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtReferencia.Value = "";
            // 
            // txtLabelIva
            // 
            this.txtLabelIva.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(12.8D), Telerik.Reporting.Drawing.Unit.Cm(1.501D));
            this.txtLabelIva.Name = "txtLabelIva";
            this.txtLabelIva.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.78D), Telerik.Reporting.Drawing.Unit.Cm(2.299D));
            this.txtLabelIva.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.txtLabelIva.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.txtLabelIva.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.txtLabelIva.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtLabelIva.Value = "";
            // 
            // txtIva
            // 
            this.txtIva.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(15.587D), Telerik.Reporting.Drawing.Unit.Cm(1.501D));
            this.txtIva.Name = "txtIva";
            this.txtIva.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.788D), Telerik.Reporting.Drawing.Unit.Cm(2.299D));
            this.txtIva.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Double;
            this.txtIva.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.txtIva.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.txtIva.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtIva.Value = "";
            // 
            // htmlTextBox13
            // 
            this.htmlTextBox13.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.01D), Telerik.Reporting.Drawing.Unit.Cm(2.401D));
            this.htmlTextBox13.Name = "htmlTextBox13";
            this.htmlTextBox13.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.98D), Telerik.Reporting.Drawing.Unit.Cm(0.498D));
            this.htmlTextBox13.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox13.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Double;
            this.htmlTextBox13.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox13.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox13.Style.Font.Bold = true;
            this.htmlTextBox13.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Pixel(8D);
            this.htmlTextBox13.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.htmlTextBox13.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox13.Value = "MONEDA";
            // 
            // txtMoneda
            // 
            this.txtMoneda.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(4.01D), Telerik.Reporting.Drawing.Unit.Cm(2.401D));
            this.txtMoneda.Name = "txtMoneda";
            this.txtMoneda.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(8.79D), Telerik.Reporting.Drawing.Unit.Cm(0.498D));
            this.txtMoneda.Style.Font.Bold = false;
            this.txtMoneda.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.txtMoneda.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.txtMoneda.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtMoneda.Value = "";
            // 
            // htmlTotalLabel
            // 
            this.htmlTotalLabel.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(12.8D), Telerik.Reporting.Drawing.Unit.Cm(3.8D));
            this.htmlTotalLabel.Name = "htmlTotalLabel";
            this.htmlTotalLabel.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.78D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlTotalLabel.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTotalLabel.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Double;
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
            // htmlTextBox15
            // 
            this.htmlTextBox15.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(12.8D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlTextBox15.Name = "htmlTextBox15";
            this.htmlTextBox15.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.78D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlTextBox15.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTextBox15.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox15.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox15.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox15.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox15.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox15.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(1D);
            this.htmlTextBox15.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(1D);
            this.htmlTextBox15.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(1D);
            this.htmlTextBox15.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.htmlTextBox15.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.htmlTextBox15.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox15.Value = "DESCUENTO";
            // 
            // htmlDescuento
            // 
            this.htmlDescuento.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(15.58D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlDescuento.Name = "htmlDescuento";
            this.htmlDescuento.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.79D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlDescuento.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlDescuento.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Double;
            this.htmlDescuento.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlDescuento.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlDescuento.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.htmlDescuento.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlDescuento.Value = "";
            // 
            // htmlTextBox17
            // 
            this.htmlTextBox17.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(12.807D), Telerik.Reporting.Drawing.Unit.Cm(1D));
            this.htmlTextBox17.Name = "htmlTextBox17";
            this.htmlTextBox17.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.78D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlTextBox17.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTextBox17.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox17.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox17.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox17.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox17.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox17.Style.BorderWidth.Left = Telerik.Reporting.Drawing.Unit.Point(1D);
            this.htmlTextBox17.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(1D);
            this.htmlTextBox17.Style.BorderWidth.Top = Telerik.Reporting.Drawing.Unit.Point(1D);
            this.htmlTextBox17.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.htmlTextBox17.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.htmlTextBox17.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox17.Value = "SUB-TOTAL";
            // 
            // htmlSubtotal
            // 
            this.htmlSubtotal.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(15.587D), Telerik.Reporting.Drawing.Unit.Cm(1D));
            this.htmlSubtotal.Name = "htmlSubtotal";
            this.htmlSubtotal.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.79D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlSubtotal.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlSubtotal.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Double;
            this.htmlSubtotal.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlSubtotal.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlSubtotal.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.htmlSubtotal.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlSubtotal.Value = "";
            // 
            // textBox17
            // 
            this.textBox17.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(1.001D));
            this.textBox17.Name = "textBox17";
            this.textBox17.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(19.301D), Telerik.Reporting.Drawing.Unit.Cm(0.132D));
            this.textBox17.Style.Font.Bold = false;
            this.textBox17.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.textBox17.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.textBox17.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox17.Value = "";
            // 
            // tableRelacionados
            // 
            this.tableRelacionados.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(19.37D)));
            this.tableRelacionados.Body.Rows.Add(new Telerik.Reporting.TableBodyRow(Telerik.Reporting.Drawing.Unit.Cm(0.4D)));
            tableRelacionados.Body.SetCellContent(0, 0, this.textBox25);
            tableGroup6.Name = "group2";
            this.tableRelacionados.ColumnGroups.Add(tableGroup6);
            this.tableRelacionados.DataSource = this.objRelacionados;
            this.tableRelacionados.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox25});
            this.tableRelacionados.KeepTogether = false;
            this.tableRelacionados.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(2.7D));
            this.tableRelacionados.Name = "tableRelacionados";
            tableGroup7.Groupings.Add(new Telerik.Reporting.Grouping(null));
            tableGroup7.Name = "DetailGroup";
            this.tableRelacionados.RowGroups.Add(tableGroup7);
            this.tableRelacionados.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(19.37D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.tableRelacionados.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            this.tableRelacionados.Style.Visible = false;
            // 
            // textBox25
            // 
            this.textBox25.Name = "textBox25";
            this.textBox25.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(19.37D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.textBox25.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.textBox25.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.textBox25.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.textBox25.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.textBox25.StyleName = "";
            this.textBox25.Value = "= Fields.Relacionado";
            // 
            // objRelacionados
            // 
            this.objRelacionados.CalculatedFields.AddRange(new Telerik.Reporting.CalculatedField[] {
            new Telerik.Reporting.CalculatedField("Relacionado", typeof(string), "=Fields.det_relacionado")});
            this.objRelacionados.Name = "objRelacionados";
            // 
            // htmlRelacionados
            // 
            this.htmlRelacionados.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(2.3D));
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
            // htmlTextBox14
            // 
            this.htmlTextBox14.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(17.5D), Telerik.Reporting.Drawing.Unit.Cm(1.3D));
            this.htmlTextBox14.Name = "htmlTextBox14";
            this.htmlTextBox14.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.htmlTextBox14.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTextBox14.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox14.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox14.Style.Font.Bold = true;
            this.htmlTextBox14.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            this.htmlTextBox14.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.htmlTextBox14.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox14.Value = "DESCUENTO";
            // 
            // htmlComentarios
            // 
            this.htmlComentarios.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(5.2D));
            this.htmlComentarios.Name = "htmlComentarios";
            this.htmlComentarios.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(19.37D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.htmlComentarios.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlComentarios.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlComentarios.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlComentarios.Style.Font.Bold = true;
            this.htmlComentarios.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            this.htmlComentarios.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlComentarios.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlComentarios.Style.Visible = false;
            this.htmlComentarios.Value = "COMENTARIOS";
            // 
            // txtComentarios
            // 
            this.txtComentarios.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(5.6D));
            this.txtComentarios.Name = "txtComentarios";
            this.txtComentarios.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(19.3D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.txtComentarios.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.txtComentarios.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtComentarios.Style.Visible = false;
            this.txtComentarios.Value = "";
            // 
            // panComercioExterior
            // 
            this.panComercioExterior.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.htmlTextBox16,
            this.textBox10,
            this.textBox18,
            this.textBox19,
            this.txtIncoterm,
            this.txtClaveDePedimento,
            this.txtCerificadoDeOrigen,
            this.textBox20,
            this.txtObservacionesCe,
            this.textBox21,
            this.textBox22,
            this.txtTipoCambioUSD,
            this.txtTotalUSD});
            this.panComercioExterior.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.01D), Telerik.Reporting.Drawing.Unit.Cm(3.1D));
            this.panComercioExterior.Name = "panComercioExterior";
            this.panComercioExterior.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(19.29D), Telerik.Reporting.Drawing.Unit.Cm(2.013D));
            this.panComercioExterior.Style.Visible = false;
            // 
            // htmlTextBox16
            // 
            this.htmlTextBox16.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(0D));
            this.htmlTextBox16.Name = "htmlTextBox16";
            this.htmlTextBox16.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(19.29D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.htmlTextBox16.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTextBox16.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox16.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox16.Style.Font.Bold = true;
            this.htmlTextBox16.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            this.htmlTextBox16.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox16.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox16.Style.Visible = true;
            this.htmlTextBox16.Value = "COMERCIO EXTERIOR 2.0";
            // 
            // textBox10
            // 
            this.textBox10.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.textBox10.Name = "textBox10";
            this.textBox10.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.884D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.textBox10.Style.Font.Bold = true;
            this.textBox10.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.textBox10.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox10.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox10.Style.Visible = true;
            this.textBox10.Value = "INCOTERM";
            // 
            // textBox18
            // 
            this.textBox18.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(0.801D));
            this.textBox18.Name = "textBox18";
            this.textBox18.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.884D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.textBox18.Style.Font.Bold = true;
            this.textBox18.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.textBox18.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox18.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox18.Style.Visible = true;
            this.textBox18.Value = "CLAVE PEDIMENTO";
            // 
            // textBox19
            // 
            this.textBox19.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(1.201D));
            this.textBox19.Name = "textBox19";
            this.textBox19.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.884D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.textBox19.Style.Font.Bold = true;
            this.textBox19.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.textBox19.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox19.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox19.Style.Visible = true;
            this.textBox19.Value = "CERTIFICADO DE ORIGEN";
            // 
            // txtIncoterm
            // 
            this.txtIncoterm.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(2.884D), Telerik.Reporting.Drawing.Unit.Cm(0.406D));
            this.txtIncoterm.Name = "txtIncoterm";
            this.txtIncoterm.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(13.006D), Telerik.Reporting.Drawing.Unit.Cm(0.388D));
            this.txtIncoterm.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            this.txtIncoterm.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtIncoterm.Style.Visible = true;
            this.txtIncoterm.Value = "";
            // 
            // txtClaveDePedimento
            // 
            this.txtClaveDePedimento.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(2.884D), Telerik.Reporting.Drawing.Unit.Cm(0.813D));
            this.txtClaveDePedimento.Name = "txtClaveDePedimento";
            this.txtClaveDePedimento.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(13.006D), Telerik.Reporting.Drawing.Unit.Cm(0.388D));
            this.txtClaveDePedimento.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            this.txtClaveDePedimento.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtClaveDePedimento.Style.Visible = true;
            this.txtClaveDePedimento.Value = "";
            // 
            // txtCerificadoDeOrigen
            // 
            this.txtCerificadoDeOrigen.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(2.884D), Telerik.Reporting.Drawing.Unit.Cm(1.213D));
            this.txtCerificadoDeOrigen.Name = "txtCerificadoDeOrigen";
            this.txtCerificadoDeOrigen.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(13.006D), Telerik.Reporting.Drawing.Unit.Cm(0.388D));
            this.txtCerificadoDeOrigen.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            this.txtCerificadoDeOrigen.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtCerificadoDeOrigen.Style.Visible = true;
            this.txtCerificadoDeOrigen.Value = "";
            // 
            // textBox20
            // 
            this.textBox20.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(1.601D));
            this.textBox20.Name = "textBox20";
            this.textBox20.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.884D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.textBox20.Style.Font.Bold = true;
            this.textBox20.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.textBox20.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox20.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox20.Style.Visible = true;
            this.textBox20.Value = "OBSERVACIONES";
            // 
            // txtObservacionesCe
            // 
            this.txtObservacionesCe.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(2.884D), Telerik.Reporting.Drawing.Unit.Cm(1.613D));
            this.txtObservacionesCe.Name = "txtObservacionesCe";
            this.txtObservacionesCe.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(13.006D), Telerik.Reporting.Drawing.Unit.Cm(0.388D));
            this.txtObservacionesCe.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            this.txtObservacionesCe.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtObservacionesCe.Style.Visible = true;
            this.txtObservacionesCe.Value = "";
            // 
            // textBox21
            // 
            this.textBox21.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(16.19D), Telerik.Reporting.Drawing.Unit.Cm(0.413D));
            this.textBox21.Name = "textBox21";
            this.textBox21.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.884D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.textBox21.Style.Font.Bold = true;
            this.textBox21.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.textBox21.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox21.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox21.Style.Visible = true;
            this.textBox21.Value = "TIPO CAMBIO USD";
            // 
            // textBox22
            // 
            this.textBox22.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(16.19D), Telerik.Reporting.Drawing.Unit.Cm(1.213D));
            this.textBox22.Name = "textBox22";
            this.textBox22.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.884D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.textBox22.Style.Font.Bold = true;
            this.textBox22.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.textBox22.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox22.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox22.Style.Visible = true;
            this.textBox22.Value = "TOTAL USD";
            // 
            // txtTipoCambioUSD
            // 
            this.txtTipoCambioUSD.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(16.19D), Telerik.Reporting.Drawing.Unit.Cm(0.813D));
            this.txtTipoCambioUSD.Name = "txtTipoCambioUSD";
            this.txtTipoCambioUSD.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.884D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.txtTipoCambioUSD.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            this.txtTipoCambioUSD.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.txtTipoCambioUSD.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtTipoCambioUSD.Style.Visible = true;
            this.txtTipoCambioUSD.Value = "";
            // 
            // txtTotalUSD
            // 
            this.txtTotalUSD.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(16.19D), Telerik.Reporting.Drawing.Unit.Cm(1.613D));
            this.txtTotalUSD.Name = "txtTotalUSD";
            this.txtTotalUSD.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.884D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.txtTotalUSD.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            this.txtTotalUSD.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.txtTotalUSD.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtTotalUSD.Style.Visible = true;
            this.txtTotalUSD.Value = "";
            // 
            // pageFooterSection1
            // 
            this.pageFooterSection1.Height = Telerik.Reporting.Drawing.Unit.Cm(0.3D);
            this.pageFooterSection1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.htmlTextBox12});
            this.pageFooterSection1.Name = "pageFooterSection1";
            this.pageFooterSection1.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            // 
            // htmlTextBox12
            // 
            this.htmlTextBox12.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(14D), Telerik.Reporting.Drawing.Unit.Cm(0D));
            this.htmlTextBox12.Name = "htmlTextBox12";
            this.htmlTextBox12.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(5.401D), Telerik.Reporting.Drawing.Unit.Cm(0.3D));
            this.htmlTextBox12.Style.Font.Bold = false;
            this.htmlTextBox12.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.htmlTextBox12.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.htmlTextBox12.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Bottom;
            this.htmlTextBox12.Value = "<p style=\"text-align: right\"><span style=\"font-size: 8pt\">{PageNumber} de {PageCo" +
                "unt}</span></p>";
            // 
            // ReporteCFDI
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
            this.Width = Telerik.Reporting.Drawing.Unit.Cm(19.5D);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }
}
