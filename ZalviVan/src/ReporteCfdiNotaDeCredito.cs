/*
 * Fills a Telerik credit-note report from row 0 of the CFDI and address tables, in the same order
 * as the invoice layouts: header, issuer and receiver text, amounts, tax lines and the total in
 * words. The tiponotacredito argument is printed, and it also decides, row by row, how each
 * concept line is built. Ticket columns are used for a global note; invoice-detail columns plus an
 * article lookup are used otherwise. Related CFDIs go into a one-column table shown only when
 * there are any. No status is checked, so the concepts, the QR, the seals and the original string
 * are always filled.
 */
namespace ZalviVan
{
    /// <summary>
    /// Letter-size CFDI credit note (egreso). tiponotacredito is "CLIENTE" for a note against a
    /// customer invoice or "GLOBAL" for one against tickets. All data is pushed in through the constructor.
    /// </summary>
    public partial class ReporteCfdiNotaDeCredito : Telerik.Reporting.Report
    {
        /// <summary>
        /// The parameterless constructor builds the layout with every data field empty.
        /// </summary>
        public ReporteCfdiNotaDeCredito()
        {
            // Leaves every control at its designer setting; the data constructor calls the same
            // method before it writes.
            InitializeComponent();
        }

        /// <summary>
        /// dtCfdi and dtDomicilios must contain at least one row; the other tables may be empty.
        /// </summary>
        public ReporteCfdiNotaDeCredito(int idsucursal
            , string fechatimbrado
            , string uuidd
            , string certificadosat
            , string sellosat
            , string sellocfdi
            , string cadenaoriginal
            , string tiponotacredito
            , System.Drawing.Image logotipo
            , System.Data.DataTable dtCfdi
            , System.Data.DataTable dtConceptos
            , System.Data.DataTable dtTrasladosRetenciones
            , System.Data.DataTable dtPedimentos
            , System.Data.DataTable dtRelacionados
            , System.Data.DataTable dtDomicilios)
        {
            // Runs before any control is written, since all later steps assign to the report's
            // controls.
            InitializeComponent();

            claseArticulosPedimentos claseArtPed = new claseArticulosPedimentos();
            // NumeroDecimales sets the rounding of unit prices and amounts in both concept
            // branches.
            claseAmbFacLocal ambFacLocal = new claseAmbFacLocal(idsucursal);
            claseMonedasLocal monedaUno = new claseMonedasLocal();
            claseMonedasLocal monedaDos = new claseMonedasLocal();
            claseAssortedBase classBase = new claseAssortedBase();
            System.Globalization.CultureInfo mexico = System.Globalization.CultureInfo.CreateSpecificCulture("es-mx");
            // The parameterless instances exist only to call the id lookups; each one is then
            // replaced by the currency loaded from that id.
            monedaUno = new claseMonedasLocal(monedaUno.LeerMonedaUnoId());
            monedaDos = new claseMonedasLocal(monedaDos.LeerMonedaDosId());

            // A logo that cannot be assigned is ignored, and the header prints without it.
            try
            {
                pictureBox1.Value = logotipo;
            }
            catch (System.Exception)
            {
            }

            // Every header value reads row 0 of dtCfdi and dtDomicilios.
            string rfcEmpresa = dtCfdi.Rows[0]["cfd_rfcempresa"].ToString();
            string rfcCliente = dtCfdi.Rows[0]["cfd_rfccliente"].ToString();
            // cp is used both in the Lugar expedición line and in the issuer address.
            string cp = dtDomicilios.Rows[0]["cfdd_cpexpedicion"].ToString();
            // Throws on DBNull or unparseable text, so cfd_fechaemision must be filled.
            System.DateTime fechaEmision = System.Convert.ToDateTime(dtCfdi.Rows[0]["cfd_fechaemision"]);

            txtNombreEmpresa.Value = dtCfdi.Rows[0]["cfd_nombreempresa"].ToString();
            txtRazonSocial.Value = dtCfdi.Rows[0]["cfd_razonsocialempresa"].ToString();
            txtRFCEmpresa.Value = rfcEmpresa;
            txtTelefono.Value = dtCfdi.Rows[0]["cfd_telefonoempresa"].ToString();
            txtEmail.Value = dtCfdi.Rows[0]["cfd_emailempresa"].ToString();
            txtRegimenFiscal.Value = dtCfdi.Rows[0]["cfd_regimenfiscalempresaclave"].ToString() + " | " + dtCfdi.Rows[0]["cfd_regimenfiscalempresa"].ToString();
            txtLugarExpedicion.Value = "Lugar expedición: " + cp;

            htmlFolio.Value = dtCfdi.Rows[0]["cfd_serie"].ToString() + " " + dtCfdi.Rows[0]["cfd_folio"].ToString();
            // The month name follows the current culture and is printed in upper case.
            htmlFecha.Value = fechaEmision.ToString("dd MMMM yyyy").ToUpper();

            // Issuing address: street and numbers, colonia and CP, locality, municipality, state
            // and country. The locality is prefixed only when it differs from the municipality.
            System.Data.DataRow dom = dtDomicilios.Rows[0];
            // The street is always appended. The exterior and interior numbers are added with a
            // leading space only when they are not empty.
            string emisor = dom["cfdd_calleexpedicion"].ToString();
            if (dom["cfdd_numextexpedicion"].ToString().Length > 0)
            {
                emisor += " " + dom["cfdd_numextexpedicion"].ToString();
            }
            if (dom["cfdd_numintexpedicion"].ToString().Length > 0)
            {
                emisor += " " + dom["cfdd_numintexpedicion"].ToString();
            }
            emisor += System.Environment.NewLine;
            if (dom["cfdd_coloniaexpedicion"].ToString().Length > 0)
            {
                emisor += dom["cfdd_coloniaexpedicion"].ToString();
            }
            // With an empty colonia the line begins with " CP ".
            if (cp.Length > 0)
            {
                emisor += " CP " + cp;
            }
            emisor += System.Environment.NewLine;
            string municipioEmisor = dom["cfdd_municipioexpedicion"].ToString();
            string localidadEmisor = dom["cfdd_localidadexpedicion"].ToString();
            // Locality L and municipality M give "L M". An empty locality leaves " M", which Trim
            // reduces to "M". Equal values print only once.
            if (municipioEmisor != localidadEmisor)
            {
                municipioEmisor = (localidadEmisor + " " + municipioEmisor).Trim();
            }
            emisor += municipioEmisor;
            if (dom["cfdd_estadoexpedicion"].ToString().Length > 0)
            {
                emisor += " " + dom["cfdd_estadoexpedicion"].ToString();
            }
            if (dom["cfdd_paisexpedicion"].ToString().Length > 0)
            {
                emisor += " " + dom["cfdd_paisexpedicion"].ToString();
            }
            txtEmisor.Value = emisor;

            // Receiver: name, RFC and tax regime, a blank line, then the billing address.
            string receptor = dtCfdi.Rows[0]["cfd_razonsocialcliente"].ToString() + System.Environment.NewLine;
            receptor += rfcCliente + System.Environment.NewLine;
            receptor += dtCfdi.Rows[0]["cfd_regimenfiscalclienteclave"].ToString() + " | " + dtCfdi.Rows[0]["cfd_regimenfiscalcliente"].ToString() + System.Environment.NewLine;
            // The credit note's address table (CfdisNotaCreditoDomicilios) has no foreign tax id.
            string numRegIdTrib = dom.Table.Columns.Contains("cfdd_numregidtrib") ? dom["cfdd_numregidtrib"].ToString().Trim() : string.Empty;
            // Without the Columns.Contains test, the row indexer would throw ArgumentException for
            // the absent column. With the test, a missing column simply skips this line.
            if (numRegIdTrib.Length > 0)
            {
                receptor += "NumRegIdTrib | " + numRegIdTrib + System.Environment.NewLine;
            }
            receptor += System.Environment.NewLine;
            // The billing address follows the issuer rules with the facturar columns and reads its
            // CP from the row.
            receptor += dom["cfdd_callefacturar"].ToString();
            if (dom["cfdd_numextfacturar"].ToString().Length > 0)
            {
                receptor += " " + dom["cfdd_numextfacturar"].ToString();
            }
            if (dom["cfdd_numintfacturar"].ToString().Length > 0)
            {
                receptor += " " + dom["cfdd_numintfacturar"].ToString();
            }
            receptor += System.Environment.NewLine;
            if (dom["cfdd_coloniafacturar"].ToString().Length > 0)
            {
                receptor += dom["cfdd_coloniafacturar"].ToString();
            }
            if (dom["cfdd_cpfacturar"].ToString().Length > 0)
            {
                receptor += " CP " + dom["cfdd_cpfacturar"].ToString();
            }
            receptor += System.Environment.NewLine;
            string municipio = dom["cfdd_municipiofacturar"].ToString();
            string localidad = dom["cfdd_localidadfacturar"].ToString();
            // Same rule as the issuer: the locality is joined only when it differs, and Trim
            // removes the space left by an empty locality.
            if (municipio != localidad)
            {
                municipio = (localidad + " " + municipio).Trim();
            }
            receptor += municipio;
            if (dom["cfdd_estadofacturar"].ToString().Length > 0)
            {
                receptor += " " + dom["cfdd_estadofacturar"].ToString();
            }
            if (dom["cfdd_paisfacturar"].ToString().Length > 0)
            {
                receptor += " " + dom["cfdd_paisfacturar"].ToString();
            }
            txtReceptor.Value = receptor;

            // CLIENTE or GLOBAL, as the note was issued.
            htmlTipoNotaCredito.Value = tiponotacredito;

            // Amounts are parsed with the es-MX culture, as in the other CFDI reports.
            int idmoneda = System.Convert.ToInt32(dtCfdi.Rows[0]["cfd_idmoneda"]);
            // A currency id that matches the first currency selects it. Every other id, including
            // unknown ones, selects the second.
            string nmoneda = (idmoneda == monedaUno.IdMoneda) ? monedaUno.Descripcion : monedaDos.Descripcion;
            string smoneda = (idmoneda == monedaUno.IdMoneda) ? monedaUno.Simbolo : monedaDos.Simbolo;
            // These conversions throw on DBNull, so all amount columns of row 0 must be filled.
            decimal tipoCambio = System.Convert.ToDecimal(dtCfdi.Rows[0]["cfd_tipocambio"], mexico);
            decimal subtotalSinDescuento = System.Convert.ToDecimal(dtCfdi.Rows[0]["cfd_subtotal"], mexico);
            decimal descuento = System.Convert.ToDecimal(dtCfdi.Rows[0]["cfd_descuento"], mexico);
            decimal totalCfd = System.Convert.ToDecimal(dtCfdi.Rows[0]["cfd_total"], mexico);
            bool desglosarIva = System.Convert.ToBoolean(dtCfdi.Rows[0]["cfd_desglosariva"]);
            // Used only in the QR: 1234.50 becomes "1234.5", with no group separator.
            string stringtotal = totalCfd.ToString("0.##");

            htmlImporte.Value = subtotalSinDescuento.ToString("$ ###,##0.00");
            htmlDescuento.Value = descuento.ToString("$ ###,##0.00");
            // The subtotal box shows the amount after discount: 500 less 50 prints "$ 450.00".
            htmlSubtotal.Value = (subtotalSinDescuento - descuento).ToString("$ ###,##0.00");
            htmlTotal.Value = totalCfd.ToString("$ ###,##0.00");
            htmlTotalLabel.Value = "TOTAL " + smoneda;
            // The helper receives the full total as text in the current culture, plus the currency
            // name and symbol chosen above.
            htmlCantidadLetra.Value = "SON: " + classBase.NumeroALetras(totalCfd.ToString(), nmoneda, smoneda);

            // Taxes print only when the invoice breaks them out, one per line.
            if (desglosarIva)
            {
                string etiquetas = string.Empty;
                string importes = string.Empty;
                // Labels and amounts grow one line per row in step, so line n of each box refers
                // to the same tax.
                foreach (System.Data.DataRow fila in dtTrasladosRetenciones.Rows)
                {
                    etiquetas += fila["trar_descripcion"].ToString() + System.Environment.NewLine;
                    importes += System.Convert.ToDecimal(fila["trar_importe"]).ToString("$ ###,##0.00") + System.Environment.NewLine;
                }
                // Trim drops the trailing line break. When taxes are not broken out, neither box
                // is assigned.
                txtLabelIva.Value = etiquetas.Trim();
                txtIva.Value = importes.Trim();
            }

            // A customer note carries the articles of the invoice (det_ columns, the key and unit
            // come from the article); a global note carries the ticket lines (tic_ columns).
            System.Data.DataTable conceptos = new System.Data.DataTable();
            // Both branches fill the same six string columns, so the layout binds to one shape
            // whatever the note type.
            conceptos.Columns.Add("det_cantidad", typeof(string));
            conceptos.Columns.Add("det_unidad", typeof(string));
            conceptos.Columns.Add("det_claveprodser", typeof(string));
            conceptos.Columns.Add("det_descripcion", typeof(string));
            conceptos.Columns.Add("det_preciounitario", typeof(string));
            conceptos.Columns.Add("det_importeunitario", typeof(string));
            foreach (System.Data.DataRow row in dtConceptos.Rows)
            {
                // Only the exact text "GLOBAL" takes the ticket branch. "CLIENTE", "global" or any
                // other value reads the det_ columns.
                if (tiponotacredito == "GLOBAL")
                {
                    decimal cantidad = System.Convert.ToDecimal(row["tic_cantidad"], mexico);
                    // Decimal Math.Round rounds halves to even: with 2 places, 2.345 gives 2.34.
                    // NumeroDecimales must lie between 0 and 28.
                    decimal precio = System.Math.Round(System.Convert.ToDecimal(row["tic_unitario"], mexico), ambFacLocal.NumeroDecimales);
                    decimal importe = System.Math.Round(System.Convert.ToDecimal(row["tic_importeunitario"], mexico), ambFacLocal.NumeroDecimales);
                    // In this branch, the unit is built from tic_claveum and tic_um, so key K and
                    // name U give "K-U". The product key comes straight from the ticket row, and
                    // no article lookup is made.
                    conceptos.Rows.Add(new object[] { cantidad.ToString("###,##0.###"), row["tic_claveum"].ToString() + "-" + row["tic_um"].ToString(), row["tic_claveprodser"].ToString(), row["tic_descripcion"].ToString(), precio.ToString("###,##0.00####"), importe.ToString("###,##0.00####") });
                }
                else
                {
                    // Both conversions throw on DBNull, so each detail row needs det_idarticulo
                    // and det_cantidad.
                    int idarticulo = System.Convert.ToInt32(row["det_idarticulo"]);
                    decimal cantidad = System.Convert.ToDecimal(row["det_cantidad"], mexico);
                    decimal precio = System.Math.Round(System.Convert.ToDecimal(row["det_preciounitario"], mexico), ambFacLocal.NumeroDecimales);
                    decimal importe = System.Math.Round(System.Convert.ToDecimal(row["det_importeunitario"], mexico), ambFacLocal.NumeroDecimales);
                    // This lookup supplies both the unit and the product key; the row itself
                    // supplies only the quantity, description, price and amount.
                    claseArticulosaLocal artLocal = new claseArticulosaLocal(idarticulo, idsucursal, 1);
                    conceptos.Rows.Add(new object[] { cantidad.ToString("###,##0.###"), artLocal.UmVclave + "-" + artLocal.UmVimpre, artLocal.CatClaveProdServ, row["det_descripcion"].ToString(), precio.ToString("###,##0.00####"), importe.ToString("###,##0.00####") });
                }
            }
            // An empty dtConceptos still binds a table with zero rows.
            objConceptos.DataSource = conceptos;

            // The related-invoices header and table are shown only when there are rows; each row
            // reads "folio, uuid === key | type".
            if (classBase.DatatableWhithRows(dtRelacionados))
            {
                // Both controls are made visible only here; with no related rows they keep their
                // designer setting.
                htmlRelacionados.Visible = true;
                tableRelacionados.Visible = true;
                System.Data.DataTable relacionados = new System.Data.DataTable();
                relacionados.Columns.Add("det_relacionado", typeof(string));
                foreach (System.Data.DataRow row in dtRelacionados.Rows)
                {
                    relacionados.Rows.Add(new object[] { row["cfdr_folio"].ToString() + ", " + row["cfdr_uuid"].ToString() + " === " + row["cfdr_tiporelacionclave"].ToString() + " | " + row["cfdr_tiporelacion"].ToString() });
                }
                objRelacionados.DataSource = relacionados;
            }

            txtFolioFiscal.Value = uuidd;
            // The issue date uses a fixed pattern with a literal T, followed by the stamping date
            // as it was passed in.
            txtFechaEmisionCertificacion.Value = fechaEmision.ToString("yyyy-MM-ddTHH:mm:ss") + " | " + fechatimbrado;
            txtCertificados.Value = certificadosat + " | " + dtCfdi.Rows[0]["cfd_certificadoemisor"].ToString();

            txtFormaDePago.Value = dtCfdi.Rows[0]["cfd_formadepagoclave"].ToString() + " | " + dtCfdi.Rows[0]["cfd_formadepago"].ToString();
            txtMetodoDePago.Value = dtCfdi.Rows[0]["cfd_metododepagoclave"].ToString() + " | " + dtCfdi.Rows[0]["cfd_metododepago"].ToString();
            txtUsoCfdi.Value = dtCfdi.Rows[0]["cfd_usocfdiclave"].ToString() + " | " + dtCfdi.Rows[0]["cfd_usocfdi"].ToString();
            // The exchange rate keeps up to 4 decimals: 19.5 prints as "TC 19.5".
            txtMoneda.Value = dtCfdi.Rows[0]["cfd_monedaclave"].ToString() + " | " + dtCfdi.Rows[0]["cfd_moneda"].ToString() + " | TC " + tipoCambio.ToString("0.####");
            txtCondiciones.Value = dtCfdi.Rows[0]["cfd_condiciones"].ToString();
            txtReferencia.Value = dtCfdi.Rows[0]["cfd_referenciacuenta"].ToString();

            // The verification QR carries the UUID, both RFCs, the total and the last 8 characters
            // of the CFDI seal.
            string urlQr = "https://verificacfdi.facturaelectronica.sat.gob.mx/default.aspx?&id={0}&re={1}&rr={2}&tt={3}&fe={4}";
            // sellocfdi must have at least 8 characters. A shorter seal makes Substring throw, and
            // a null one fails on Length.
            string tfe = sellocfdi.Substring(sellocfdi.Length - 8);
            // Placeholders are filled in order: UUID, issuer RFC, receiver RFC, the total
            // formatted earlier, and the last 8 characters of the seal.
            urlQr = string.Format(urlQr, new object[] { uuidd, rfcEmpresa, rfcCliente, stringtotal, tfe });
            Gma.QrCodeNet.Encoding.Windows.Forms.QrCodeImgControl qRCodigo = new Gma.QrCodeNet.Encoding.Windows.Forms.QrCodeImgControl();
            // Q is the second-highest of the four QR error-correction levels.
            qRCodigo.ErrorCorrectLevel = Gma.QrCodeNet.Encoding.ErrorCorrectionLevel.Q;
            qRCodigo.Size = new System.Drawing.Size(200, 200);
            qRCodigo.Text = urlQr;
            pbCBB.Value = qRCodigo.Image;

            // All three long strings pass through the same helper with 120 as its second argument.
            txtSelloCfdi.Value = classBase.FormatearStringRecibo(sellocfdi, 120);
            txtSelloSat.Value = classBase.FormatearStringRecibo(sellosat, 120);
            txtCadenaOriginal.Value = classBase.FormatearStringRecibo(cadenaoriginal, 120);
        }
    }
}
