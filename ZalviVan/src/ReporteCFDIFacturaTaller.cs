/*
 * Fills a Telerik report that lays out a printed CFDI invoice for a repair shop, with issuer,
 * recipient, vehicle, line items, taxes, totals, related CFDIs, seals and a QR image. The main
 * constructor calls InitializeComponent first, which creates and positions every control with
 * empty defaults. It then overwrites those defaults with values read from row 0 of dtCfdi and
 * dtDomicilios, plus per-line article lookups. Line items go into a string-only DataTable bound to
 * objectDataSource1, and related CFDIs go into a second table bound to objectDataSource2.
 * Calculated fields defined in InitializeComponent map the det_* column names to the field names
 * that the table cells print. Last, a verification link is built from the UUID, both RFCs, the
 * total text and the end of the CFDI seal, and rendered as the QR picture.
 */
using Gma.QrCodeNet.Encoding.Windows.Forms;
using System;
using System.Data;
using System.Drawing;
using Telerik.Reporting;

namespace ZalviVan
{
    /// <summary>
    /// Telerik report for a repair-shop CFDI invoice. The parameterless constructor builds only the
    /// designer layout. The main constructor also fills every field from the supplied tables.
    /// </summary>
    public class ReporteCfdiFacturaTaller : Telerik.Reporting.Report
    {
        #region Constructor
            /// <summary>
            /// Lays out the controls with their designer defaults only, so every data box stays
            /// empty. The due-date boxes and the related-CFDI header and table stay hidden, as
            /// their styles are set in InitializeComponent.
            /// </summary>
            public ReporteCfdiFacturaTaller()
            {
                InitializeComponent();
            }
        #endregion

        #region Constructor Principal

        /// <summary>
        /// dtCfdi and dtDomicilios must each have at least one row, because every header value is
        /// read from Rows[0]. An empty table throws before anything is shown. The seal, certificate
        /// and original-string arguments are printed as given, and sellocfdi also feeds the QR
        /// link.
        /// </summary>
        public ReporteCfdiFacturaTaller(int idsucursal, string fechatimbrado, string uuidd, string certificadosat, string sellosat, string sellocfdi, string cadenaoriginal, Image logotipo, DataTable dtCfdi, DataTable dtConceptos, DataTable dtTrasladosRetenciones, DataTable dtPedimentos, DataTable dtRelacionados, DataTable dtDomicilios)
        {
            // Every control field is null until this call creates it, so any assignment moved
            // above it throws a NullReferenceException.
            InitializeComponent();

            // The settings object is built from the branch id and is read twice below:
            // MostrarGarantia for the warranty block and NumeroDecimales for rounding line prices.
            var ambGeneral = new claseAmbFacLocal(idsucursal);

            // These default-constructed article and product-key instances are only placeholders;
            // each concept row replaces both before they are read.
            claseArticulosaLocal _articulos = new claseArticulosaLocal();
            claseCatClaveProdServLocal _catclaveprodserv = new claseCatClaveProdServLocal();
            claseMonedasLocal _monedaUno = new claseMonedasLocal();
            claseMonedasLocal _monedaDos = new claseMonedasLocal();
            // _clasebase supplies the total in words and the fixed-width wrapping of the seals and
            // original string near the end.
            claseAssortedBase _clasebase = new claseAssortedBase();

            // The two instances are reloaded with the ids that LeerMonedaUnoId and LeerMonedaDosId
            // return. The currency choice further down compares against these ids.
            _monedaUno = new claseMonedasLocal(_monedaUno.LeerMonedaUnoId());
            _monedaDos = new claseMonedasLocal(_monedaDos.LeerMonedaDosId());

            //Logotipo
            try
            {
                // The empty catch lets construction carry on when the logo cannot be assigned, and
                // the picture box then stays as the designer left it.
                pictureBox1.Value = logotipo;
            }
            catch (Exception)
            {
            }


            // The issuer RFC is kept in a variable because it is printed in the header and also
            // becomes the re parameter of the QR link.
            string _rfcempresa = dtCfdi.Rows[0]["cfd_rfcempresa"].ToString();
            // The régimen key and name are joined later as "key | name" on the last line of the
            // issuer block.
            string _regimenfiscalempresaclave = dtCfdi.Rows[0]["cfd_regimenfiscalempresaclave"].ToString();
            string _regimenfiscalempresa = dtCfdi.Rows[0]["cfd_regimenfiscalempresa"].ToString();
            // The issuing postal code comes from dtDomicilios, not dtCfdi. It feeds both the
            // "Lugar expedición" line and the second line of the issuer address.
            string _codigopostalexpedicion = dtDomicilios.Rows[0]["cfdd_cpexpedicion"].ToString();

            //datos emisor
            txtNombreEmpresa.Value = dtCfdi.Rows[0]["cfd_nombreempresa"].ToString();
            txtRazonSocial.Value = dtCfdi.Rows[0]["cfd_razonsocialempresa"].ToString();
            // Same value that is passed to the QR link, so the header and the link always show one
            // RFC.
            txtRFCEmpresa.Value = _rfcempresa;
            txtTelefono.Value = dtCfdi.Rows[0]["cfd_telefonoempresa"].ToString();
            txtEmail.Value = dtCfdi.Rows[0]["cfd_emailempresa"].ToString();
            // The issuing postal code appears both here and in the issuer address block.
            txtLugarExpedicion.Value = "Lugar expedición: " + _codigopostalexpedicion;

            //fechas
            DateTime _fechaemision = Convert.ToDateTime(dtCfdi.Rows[0]["cfd_fechaemision"]);


            //emisor
            string _emisor = dtDomicilios.Rows[0]["cfdd_calleexpedicion"].ToString();

            // Each address part is added only when non-empty, so missing numbers leave no double
            // spaces. The street line is always followed by a line break, even when it is empty.
            if (dtDomicilios.Rows[0]["cfdd_numextexpedicion"].ToString().Length > 0)
            {
                _emisor = _emisor + " " + dtDomicilios.Rows[0]["cfdd_numextexpedicion"].ToString();
            }

            // The interior number follows the exterior one. For example, street "Juárez", exterior
            // "12" and interior "B" give "Juárez 12 B", and an empty exterior with interior "B"
            // gives "Juárez B".
            if (dtDomicilios.Rows[0]["cfdd_numintexpedicion"].ToString().Length > 0)
            {
                _emisor = _emisor + " " + dtDomicilios.Rows[0]["cfdd_numintexpedicion"].ToString();
            }

            // Ends the street line. The next line holds the colony and postal code.
            _emisor = _emisor + System.Environment.NewLine;

            if (dtDomicilios.Rows[0]["cfdd_coloniaexpedicion"].ToString().Length > 0)
            {
                _emisor = _emisor + dtDomicilios.Rows[0]["cfdd_coloniaexpedicion"].ToString();
            }

            // Reuses the postal code read at the top, so this line and txtLugarExpedicion cannot
            // disagree.
            if (_codigopostalexpedicion.Length > 0)
            {
                // The space belongs to the " CP " prefix. An empty colony with code "45100"
                // therefore gives a line that starts with a space, " CP 45100".
                _emisor = _emisor + " CP " + _codigopostalexpedicion;
            }

            // Ends the colony line. The third line starts with the municipality text built below.
            _emisor = _emisor + System.Environment.NewLine;

            //municipio y localidad
            string _municipio = dtDomicilios.Rows[0]["cfdd_municipioexpedicion"].ToString();
            string _localidad = dtDomicilios.Rows[0]["cfdd_localidadexpedicion"].ToString();

            // The locality is put in front of the municipality only when the two differ, so an
            // identical name prints once. For example, "Centro" and "Centro" print "Centro", while
            // "Centro" and "Norte" print "Norte Centro".
            if (_municipio != _localidad)
            {
                _municipio = _localidad + " " + _municipio;
            }

            // The municipality text is appended with no length check. When municipality and
            // locality are both empty, the third line starts with the space that precedes the
            // state.
            _emisor = _emisor + _municipio;

            if (dtDomicilios.Rows[0]["cfdd_estadoexpedicion"].ToString().Length > 0)
            {
                _emisor = _emisor + " " + dtDomicilios.Rows[0]["cfdd_estadoexpedicion"].ToString();
            }

            if (dtDomicilios.Rows[0]["cfdd_paisexpedicion"].ToString().Length > 0)
            {
                _emisor = _emisor + " " + dtDomicilios.Rows[0]["cfdd_paisexpedicion"].ToString();
            }

            // This break is always added, so the régimen line is always present. With empty key
            // and name it prints just " | ".
            _emisor = _emisor + System.Environment.NewLine;
            _emisor = _emisor + _regimenfiscalempresaclave + " | " + _regimenfiscalempresa;

            txtEmisor.Value = _emisor;

            //rfc cliente
            string _rfccliente = dtCfdi.Rows[0]["cfd_rfccliente"].ToString();
            // The client RFC is kept because it is printed in the recipient block and also becomes
            // the rr parameter of the QR link.
            string _razonsocialcliente = dtCfdi.Rows[0]["cfd_razonsocialcliente"].ToString();
            string _regimenfiscalclienteclave = dtCfdi.Rows[0]["cfd_regimenfiscalclienteclave"].ToString();
            string _regimenfiscalcliente = dtCfdi.Rows[0]["cfd_regimenfiscalcliente"].ToString();

            // The credit days must hold a number. A DBNull value makes Convert.ToInt32 throw an
            // InvalidCastException, which stops the report before anything is shown.
            int _diascredito = Convert.ToInt32(dtCfdi.Rows[0]["cfd_diascredito"]);
            // The due date is the emission date plus the credit days. For example, 30 days from 1
            // March is 31 March. It is printed only when the days are greater than 0.
            DateTime _fechavencimiento = _fechaemision.AddDays(_diascredito);

            // The recipient block runs: business name, RFC, régimen line, a blank line, then the
            // address in the same pattern as the issuer. Unlike the issuer block, nothing follows
            // the last address line.
            string _receptor = _razonsocialcliente + System.Environment.NewLine;

            _receptor = _receptor + _rfccliente + System.Environment.NewLine;
            // The doubled NewLine leaves an empty line between the tax data and the billing
            // address.
            _receptor = _receptor + _regimenfiscalclienteclave + " | " + _regimenfiscalcliente + System.Environment.NewLine + System.Environment.NewLine;
            _receptor = _receptor + dtDomicilios.Rows[0]["cfdd_callefacturar"].ToString();

            if (dtDomicilios.Rows[0]["cfdd_numextfacturar"].ToString().Length > 0)
            {
                _receptor = _receptor + " " + dtDomicilios.Rows[0]["cfdd_numextfacturar"].ToString();
            }

            if (dtDomicilios.Rows[0]["cfdd_numintfacturar"].ToString().Length > 0)
            {
                _receptor = _receptor + " " + dtDomicilios.Rows[0]["cfdd_numintfacturar"].ToString();
            }

            _receptor = _receptor + System.Environment.NewLine;

            if (dtDomicilios.Rows[0]["cfdd_coloniafacturar"].ToString().Length > 0)
            {
                _receptor = _receptor + dtDomicilios.Rows[0]["cfdd_coloniafacturar"].ToString();
            }

            // The billing postal code is read straight from the row rather than from a variable.
            // The " CP " prefix carries its own leading space, as in the issuer block.
            if (dtDomicilios.Rows[0]["cfdd_cpfacturar"].ToString().Length > 0)
            {
                _receptor = _receptor + " CP " + dtDomicilios.Rows[0]["cfdd_cpfacturar"].ToString();
            }

            _receptor = _receptor + System.Environment.NewLine;

            string vmunicipio = dtDomicilios.Rows[0]["cfdd_municipiofacturar"].ToString();
            string vlocalidad = dtDomicilios.Rows[0]["cfdd_localidadfacturar"].ToString();

            // Same rule as for the issuer: the locality is prefixed only when it differs from the
            // municipality.
            if (vmunicipio != vlocalidad)
            {
                vmunicipio = vlocalidad + " " + vmunicipio;
            }

            _receptor = _receptor + vmunicipio;

            if (dtDomicilios.Rows[0]["cfdd_estadofacturar"].ToString().Length > 0)
            {
                _receptor = _receptor + " " + dtDomicilios.Rows[0]["cfdd_estadofacturar"].ToString();
            }

            if (dtDomicilios.Rows[0]["cfdd_paisfacturar"].ToString().Length > 0)
            {
                _receptor = _receptor + " " + dtDomicilios.Rows[0]["cfdd_paisfacturar"].ToString();
            }

            // With every billing part empty, the box still shows the name, RFC, régimen and the
            // line breaks added above.
            txtReceptor.Value = _receptor;

            //vehiculo
            int _idvehi = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idvehiculo"]);

            // An id of 0 or less skips the vehicle lookup, and its fields keep the designer's
            // empty values. Mileage is printed in either case.
            if (_idvehi > 0)
            {
               // The vehicle is loaded by id, and each of its text properties is copied into its
               // own box below.
               var _vehiculos = new claseTallerVehiculosLocal(_idvehi);

               txtAnio.Value = _vehiculos.Anio;
               txtMarca.Value = _vehiculos.Marca;
               txtModelo.Value = _vehiculos.Modelo;
               txtPlacas.Value = _vehiculos.Placas;
               txtSerie.Value = _vehiculos.Serie;

               txtNoEconomico.Value = _vehiculos.Noeconomico;
               txtNoInventario.Value = _vehiculos.Noinventario;
               txtNoUnidad.Value = _vehiculos.Nounidad;
               txtOficialia.Value = _vehiculos.Oficialia;
            }

            // Mileage is printed as the raw column text, with no number formatting, whether or not
            // a vehicle was found.
            txtKms.Value = dtCfdi.Rows[0]["cfd_kms"].ToString();

            // One setting shows or hides both warranty captions and values. The values are filled
            // only when it is on.
            htmlGarantia.Visible = ambGeneral.MostrarGarantia;
            htmlFinGarantia.Visible = ambGeneral.MostrarGarantia;
            txtGarantia.Visible = ambGeneral.MostrarGarantia;
            txtFinGarantia.Visible = ambGeneral.MostrarGarantia;

            // When the setting is off, the values are skipped entirely. The hidden boxes keep
            // their designer empty text.
            if (ambGeneral.MostrarGarantia)
            {
               txtGarantia.Value = dtCfdi.Rows[0]["cfd_garantia"].ToString();
               txtFinGarantia.Value = dtCfdi.Rows[0]["cfd_fingarantia"].ToString();
            }

            //moneda
            int _idmoneda = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idmoneda"]);

            // txtMoneda prints these row values as given. The symbol and description below come
            // instead from comparing the id with currency one.
            string _monedaclave = dtCfdi.Rows[0]["cfd_monedaclave"].ToString();
            string _moneda = dtCfdi.Rows[0]["cfd_moneda"].ToString();

            string __monedaLabel = string.Empty;
            string __monedaSimbolo = string.Empty;

            // Any currency id other than currency one's falls back to currency two's symbol and
            // description. This applies to the amount in words and to the total label.
            if (_idmoneda == _monedaUno.IdMoneda)
            {
                __monedaSimbolo = _monedaUno.Simbolo;
                __monedaLabel = _monedaUno.Descripcion;
            }
            else
            {
                __monedaSimbolo = _monedaDos.Simbolo;
                __monedaLabel = _monedaDos.Descripcion;
            }

            //folio y fechas del cfdi
            this.htmlFolio.Value = dtCfdi.Rows[0]["cfd_serie"].ToString() + " " + dtCfdi.Rows[0]["cfd_folio"].ToString();
            // Dates are upper-cased after formatting, so a month name prints as, for example, "05
            // MARZO 2024" under a Spanish culture.
            this.htmlFecha.Value = _fechaemision.ToString("dd MMMM yyyy").ToUpper();

            // Zero and negative credit days both take the else branch, so only a positive count
            // shows a due date.
            if (_diascredito > 0)
            {
                htmlFechaVencimiento.Value = _fechavencimiento.ToString("dd MMMM yyyy").ToUpper();
                // Visibility is switched through Style.Visible, the same property
                // InitializeComponent uses to hide these two boxes.
                htmlVencimientoLeyenda.Style.Visible = true;
                htmlFechaVencimiento.Style.Visible = true;
            }
            else
            {
                // With no credit days, the due-date legend is hidden and both texts are cleared.
                htmlVencimientoLeyenda.Value = string.Empty;
                // The legend is hidden through Visible, with its text cleared. The date box keeps
                // the hidden style it got in InitializeComponent, and its text is emptied too.
                htmlVencimientoLeyenda.Visible = false;
                htmlFechaVencimiento.Value = string.Empty;
            }

            //datos
            bool _desglosariva = Convert.ToBoolean(dtCfdi.Rows[0]["cfd_desglosariva"]);
            // Subtotal and total are used as stored in the row, with no rounding. Only their
            // display strings differ.
            decimal _subtotal = Convert.ToDecimal(dtCfdi.Rows[0]["cfd_subtotal"]);
            decimal _total = Convert.ToDecimal(dtCfdi.Rows[0]["cfd_total"]);
            // "0.##" keeps at most two decimals and drops trailing zeros, so 1160.50 becomes
            // "1160.5" and 1160.00 becomes "1160". This text, not the currency-formatted total,
            // goes into the tt parameter of the QR link.
            string _totalString = _total.ToString("0.##");

            // In this pattern "$" is a literal character, not the culture currency symbol. Group
            // and decimal separators follow the current culture, so 1160.5 prints "$ 1,160.50"
            // under an en-US culture.
            this.htmlSubtotal.Value = _subtotal.ToString("$ ###,##0.00");
            this.htmlTotal.Value = _total.ToString("$ ###,##0.00");
            // The total in words is built from the culture-default string of the decimal total,
            // together with the chosen description and symbol.
            this.htmlCantidadLetra.Value = "SON: " + _clasebase.NumeroALetras(_total.ToString(), __monedaLabel, __monedaSimbolo);
            // The label reads "TOTAL " followed by the symbol chosen above, so a currency id that
            // matches neither record still shows currency two's symbol.
            this.htmlTotalLabel.Value = "TOTAL " + __monedaSimbolo;

            // Taxes are printed only when the invoice breaks out VAT. One row fills the label and
            // the amount directly. Any other count, including zero, goes through the loop, which
            // joins one row per line and trims the last line break; zero rows leave both texts
            // empty.
            if (_desglosariva)
            {
                // When the flag is false, both tax boxes keep their designer empty text and no tax
                // is shown.
                if (dtTrasladosRetenciones.Rows.Count == 1)
                {
                    this.txtLabelIva.Value = dtTrasladosRetenciones.Rows[0]["trar_descripcion"].ToString();
                    // A single row uses the same "$ ###,##0.00" pattern as the subtotal and total.
                    this.txtIva.Value = Convert.ToDecimal(dtTrasladosRetenciones.Rows[0]["trar_importe"]).ToString("$ ###,##0.00");
                }
                else
                {
                    string _labeltradret = string.Empty;
                    string _valortradret = string.Empty;

                    foreach (DataRow row in dtTrasladosRetenciones.Rows)
                    {
                        // For example, rows IVA 160 and ISR 10 build "IVA" and "ISR" on two lines,
                        // beside "$ 160.00" and "$ 10.00". The two boxes line up row by row
                        // because both get exactly one line per row.
                        decimal _i = Convert.ToDecimal(row["trar_importe"]);

                        _labeltradret = _labeltradret + row["trar_descripcion"].ToString() + System.Environment.NewLine;
                        _valortradret = _valortradret + _i.ToString("$ ###,##0.00") + System.Environment.NewLine;
                    }

                    // Trim removes the trailing line break, but also any leading or trailing
                    // spaces of the first and last descriptions.
                    this.txtLabelIva.Value = _labeltradret.Trim();
                    this.txtIva.Value = _valortradret.Trim();
                }
            }

            //detalle datatable
            DataTable _tablaDetalle = new DataTable();
            {
                // All six columns hold preformatted strings. The names must stay the same as the
                // det_* names read by the calculated fields of objectDataSource1, or the cells
                // print nothing. det_idtemp is not shown in any cell; it only links lines to
                // customs rows.
                _tablaDetalle.Columns.Add("det_idtemp", typeof(string));
                _tablaDetalle.Columns.Add("det_cantidad", typeof(string));
                _tablaDetalle.Columns.Add("det_unidad", typeof(string));
                _tablaDetalle.Columns.Add("det_descripcion", typeof(string));
                _tablaDetalle.Columns.Add("det_preciounitario", typeof(string));
                _tablaDetalle.Columns.Add("det_importeunitario", typeof(string));
            }

            //revisar detalle
            foreach (DataRow rows in dtConceptos.Rows)
            {
                // The article is looked up again for every line. It supplies the codes, the unit
                // key and the product/service key that the description block shows.
                _articulos = new claseArticulosaLocal(Convert.ToInt32(rows["det_idarticulo"]), idsucursal, 1);
                // The product/service key of the article is looked up again to get its
                // description, which prints after the key in the description cell.
                _catclaveprodserv = new claseCatClaveProdServLocal(_articulos.CatClaveProdServ);

                // This id is what the second pass matches against ped_idtemp in dtPedimentos.
                int _iddetalle = Convert.ToInt32(rows["det_idtemp"]);
                decimal cantidad = Convert.ToDecimal(rows["det_cantidad"]);
                // Up to three decimals with no trailing zeros, so 2.500 prints "2.5" and 1500
                // prints "1,500".
                string _cantidad = cantidad.ToString("###,##0.###");
                string _descripcion = rows["det_descripcion"].ToString();

                // Both amounts are rounded to the configured decimals before formatting.
                // Math.Round on decimal uses round-half-to-even, so with 2 decimals 2.345 becomes
                // 2.34 and 2.355 becomes 2.36.
                decimal _preciounitario = Convert.ToDecimal(rows["det_preciounitario"]);
                decimal _importeunitario = Convert.ToDecimal(rows["det_importeunitario"]);

                //redondear
                _preciounitario = Math.Round(_preciounitario, ambGeneral.NumeroDecimales);
                _importeunitario = Math.Round(_importeunitario, ambGeneral.NumeroDecimales);

                // The pattern shows at least 2 and at most 6 decimals. For example, 1500 prints
                // "1,500.00", 12.35 prints "12.35", and with 4 configured decimals 12.3456 prints
                // "12.3456".
                string _preciounitariost = _preciounitario.ToString("###,##0.00####");
                string _importeunitariost = _importeunitario.ToString("###,##0.00####");
                // The main code is printed alone unless the alternate code below is non-blank.
                string _codigo = _articulos.Codigo;

                // A non-blank alternate code is printed on its own line above the main code.
                if (_articulos.CodigoAlterno.Trim().Length > 0)
                {
                    _codigo = _articulos.CodigoAlterno + System.Environment.NewLine + _articulos.Codigo;
                }

                // The unit cell joins the key and its print name with a dash, for example
                // "H87-PIEZA".
                string _umclave = _articulos.UmVclave + "-" + _articulos.UmVimpre;

                // The cell holds the description, a "--Código:" line, a "--ClaveProdSer:" line and
                // a trailing blank line. The blank line spaces the rows in the table; the customs
                // pass trims it before adding its own lines.
                string Paragraph2 = _descripcion + System.Environment.NewLine;
                Paragraph2 = Paragraph2 + "--Código: " + _codigo + System.Environment.NewLine;
                Paragraph2 = Paragraph2 + "--ClaveProdSer: " + _articulos.CatClaveProdServ + " " + _catclaveprodserv.Descripcion + System.Environment.NewLine + System.Environment.NewLine;

                // Values are passed by position, so their order must match the six Columns.Add
                // calls above.
                _tablaDetalle.Rows.Add(_iddetalle, _cantidad, _umclave, Paragraph2, _preciounitariost, _importeunitariost);
            }

            // With no customs rows, the first table is bound directly. Otherwise a second copy is
            // built with the customs numbers appended to each matching line's description.
            if (dtPedimentos.Rows.Count == 0)
            {
                // With no customs rows, the first table is used as built, trailing blank lines
                // included.
                this.objectDataSource1.DataSource = _tablaDetalle;
            }
            else
            {
                //detalle
                DataTable _tablaDetallePedimento = new DataTable();
                {
                    // The copy has the same schema, so the calculated fields of objectDataSource1
                    // resolve against either table.
                    _tablaDetallePedimento.Columns.Add("det_idtemp", typeof(string));
                    _tablaDetallePedimento.Columns.Add("det_cantidad", typeof(string));
                    _tablaDetallePedimento.Columns.Add("det_unidad", typeof(string));
                    _tablaDetallePedimento.Columns.Add("det_descripcion", typeof(string));
                    _tablaDetallePedimento.Columns.Add("det_preciounitario", typeof(string));
                    _tablaDetallePedimento.Columns.Add("det_importeunitario", typeof(string));
                }

                //revisar detalle
                foreach (DataRow rows in _tablaDetalle.Rows)
                {
                    // The id text is parsed back to an int to build the numeric Select filter
                    // below. A non-numeric id would throw here.
                    int _iddetalle = Convert.ToInt32(rows["det_idtemp"]);

                    // The quantity text was already formatted in the first pass. It is parsed back
                    // under the current culture and formatted again the same way, so "1,234.5"
                    // stays "1,234.5".
                    decimal cantidad = Convert.ToDecimal(rows["det_cantidad"]);
                    string _cantidad = cantidad.ToString("###,##0.###");
                    string _umclave = rows["det_unidad"].ToString();
                    string _descripcion = rows["det_descripcion"].ToString();
                    string _preciounitario = rows["det_preciounitario"].ToString();
                    string _importeunitario = rows["det_importeunitario"].ToString();

                    DataRow[] foundRows;

                    // det_idtemp was stored as a string in the first table. It is parsed back to
                    // an int here, so the Select filter compares numbers, for example "ped_idtemp
                    // = 7".
                    foundRows = dtPedimentos.Select("ped_idtemp = " + _iddetalle.ToString());

                    // Lines without a customs match are copied unchanged, trailing blank lines
                    // included.
                    if (foundRows.Length == 0)
                    {
                        _tablaDetallePedimento.Rows.Add(_iddetalle, _cantidad, _umclave, _descripcion, _preciounitario, _importeunitario);
                    }
                    else
                    {
                        // The description is trimmed first, so the blank lines left by the first
                        // pass do not stack up before the first customs number. Each matching row
                        // then adds its own line followed by a blank line.
                        _descripcion = _descripcion.Trim();

                        foreach (DataRow foundRow in foundRows)
                        {
                            _descripcion = _descripcion + System.Environment.NewLine + "--Pedimento: " + foundRow["ped_pedimento"].ToString() + System.Environment.NewLine + System.Environment.NewLine;
                        }

                        _tablaDetallePedimento.Rows.Add(_iddetalle, _cantidad, _umclave, _descripcion, _preciounitario, _importeunitario);
                    }
                }

                // This binding replaces the first table, so only one of the two tables ever
                // reaches objectDataSource1.
                this.objectDataSource1.DataSource = _tablaDetallePedimento;
            }

            //CFDIS RELACIONADOS
            if (dtRelacionados.Rows.Count > 0)
            {
                // With no related rows, both stay hidden as the designer set them, and
                // objectDataSource2 is given no data.
                htmlRelacionados.Visible = true;
                tableRelacionados.Visible = true;

                //creamos bindeo de campos
                DataTable _tablaRelacionados = new DataTable();
                {
                    // The single column name must match the det_relacionado field that the
                    // Relacionado calculated field reads.
                    _tablaRelacionados.Columns.Add("det_relacionado", typeof(string));
                }

                foreach (DataRow rows in dtRelacionados.Rows)
                {
                    string _folio = rows["cfdr_folio"].ToString();
                    string _uuid = rows["cfdr_uuid"].ToString();
                    string _tiporelacion = rows["cfdr_tiporelacion"].ToString();
                    string _tiporelacionclave = rows["cfdr_tiporelacionclave"].ToString();
                    // Each related line reads "folio, uuid === relation-key | relation", for
                    // example "A 15, <uuid> === 04 | Sustitución".
                    string _relacionado = _folio + ", " + _uuid + " === " + _tiporelacionclave + " | " + _tiporelacion;

                    _tablaRelacionados.Rows.Add(_relacionado);
                }

                // Only this branch binds objectDataSource2.
                this.objectDataSource2.DataSource = _tablaRelacionados;
            }

            //General
            string _cfdcertificadocodigo = dtCfdi.Rows[0]["cfd_certificadoemisor"].ToString();
            // The emission date is printed to the second in the "yyyy-MM-ddTHH:mm:ss" layout. For
            // example, 5 March at 14:07:09 prints "2024-03-05T14:07:09".
            string _cfdfechaemision = _fechaemision.ToString("yyyy-MM-ddTHH:mm:ss");
            // Each key and name pair below is printed as "key - name". Empty values still leave
            // the " - " separator.
            string _formapagoclave = dtCfdi.Rows[0]["cfd_formadepagoclave"].ToString();
            string _formapago = dtCfdi.Rows[0]["cfd_formadepago"].ToString();
            string _metodopagoclave = dtCfdi.Rows[0]["cfd_metododepagoclave"].ToString();
            string _metodopago = dtCfdi.Rows[0]["cfd_metododepago"].ToString();
            string _usocfdiclave = dtCfdi.Rows[0]["cfd_usocfdiclave"].ToString();
            string _usocfdi = dtCfdi.Rows[0]["cfd_usocfdi"].ToString();
            string _condiciones = dtCfdi.Rows[0]["cfd_condiciones"].ToString();
            string _referencia = dtCfdi.Rows[0]["cfd_referenciacuenta"].ToString();

            //textBox values

            this.txtFolioFiscal.Value = uuidd;
            // The " >< " separator pairs each pair of values in the order given by the caption
            // next to it: "FECHA EMISION >< CERTIFICACION" and "CERTIFICADO SAT >< EMISOR".
            this.txtFechaEmisionCertificacion.Value = _cfdfechaemision + " >< " + fechatimbrado;
            this.txtCertificados.Value = certificadosat + " >< " + _cfdcertificadocodigo;
            // For example, key "03" and name "Transferencia" print "03 - Transferencia".
            this.txtFormaDePago.Value = _formapagoclave + " - " + _formapago;
            this.txtMetodoDePago.Value = _metodopagoclave + " - " + _metodopago;
            this.txtUsoCfdi.Value = _usocfdiclave + " - " + _usocfdi;
            this.txtMoneda.Value = _monedaclave + " - " + _moneda;

            this.txtCondiciones.Value = _condiciones;
            // The account reference column is printed in the box beside the COMENTARIOS caption.
            this.txtComentarios.Value = _referencia;

            //obtener el qr code
            string _urlqr = "https://verificacfdi.facturaelectronica.sat.gob.mx/default.aspx?&id={0}&re={1}&rr={2}&tt={3}&fe={4}";
            // The fe parameter of the verification link holds only the last 8 characters of the
            // CFDI seal. A seal shorter than 8 characters gives a negative start index, and
            // Substring then throws.
            int _limpiezaqr = sellocfdi.Length - 8;
            // For example, a seal ending in "AbCd1234" gives fe=AbCd1234.
            string _limpiezaqr2 = sellocfdi.Substring(_limpiezaqr);

            // The order must match the placeholders {0} to {4} in the link: id, re, rr, tt, fe.
            string[] _parametrosqr = { uuidd, _rfcempresa, _rfccliente, _totalString, _limpiezaqr2 };

            // The string array is passed as the params object array, so each element fills the
            // placeholder with its index. An array with fewer than five elements would make
            // string.Format throw a FormatException.
            _urlqr = string.Format(_urlqr, _parametrosqr);

            // A Windows Forms QR control is created only to render the link as a bitmap. Its Image
            // is copied into pbCBB once Text is set.
            QrCodeImgControl qctrlqr = new QrCodeImgControl();
            // The QR uses level Q error correction and is drawn at 200 by 200 pixels. The 3 cm
            // picture box scales it proportionally.
            qctrlqr.ErrorCorrectLevel = Gma.QrCodeNet.Encoding.ErrorCorrectionLevel.Q;
            qctrlqr.Size = new System.Drawing.Size(200, 200);
            qctrlqr.Text = _urlqr;

            //se agrega el qr al reporte
            this.pbCBB.Value = qctrlqr.Image;

            // The seals and the original string are each passed through FormatearStringRecibo with
            // a width of 120 before being placed in their boxes.
            this.txtSelloCfdi.Value = _clasebase.FormatearStringRecibo(sellocfdi, 120);
            this.txtSelloSat.Value = _clasebase.FormatearStringRecibo(sellosat, 120);
            this.txtCadenaOriginal.Value = _clasebase.FormatearStringRecibo(cadenaoriginal, 120);
        }
    #endregion

        #region Componentes Diseñador
        /// <summary>
        /// Creates every control, then places it in centimeters on a Letter page with 1 cm margins.
        /// It binds table1 to objectDataSource1 and tableRelacionados to objectDataSource2, whose
        /// calculated fields rename the det_* columns for the cells. The page header is shown only
        /// on page 1 through the PageNumber binding, the footer prints "page of count", and a style
        /// rule adds 2 pt side padding to all text items. BeginInit and EndInit bracket the setup.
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
            this.htmlTextBox18 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox14 = new Telerik.Reporting.HtmlTextBox();
            this.txtAnio = new Telerik.Reporting.TextBox();
            this.htmlTextBox10 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox3 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox12 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox13 = new Telerik.Reporting.HtmlTextBox();
            this.txtModelo = new Telerik.Reporting.TextBox();
            this.txtPlacas = new Telerik.Reporting.TextBox();
            this.txtSerie = new Telerik.Reporting.TextBox();
            this.htmlTextBox16 = new Telerik.Reporting.HtmlTextBox();
            this.txtMarca = new Telerik.Reporting.TextBox();
            this.htmlTextBox17 = new Telerik.Reporting.HtmlTextBox();
            this.txtNoEconomico = new Telerik.Reporting.TextBox();
            this.txtNoInventario = new Telerik.Reporting.TextBox();
            this.htmlTextBox15 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox19 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox22 = new Telerik.Reporting.HtmlTextBox();
            this.txtNoUnidad = new Telerik.Reporting.TextBox();
            this.txtOficialia = new Telerik.Reporting.TextBox();
            this.txtKms = new Telerik.Reporting.TextBox();
            this.htmlGarantia = new Telerik.Reporting.HtmlTextBox();
            this.htmlFinGarantia = new Telerik.Reporting.HtmlTextBox();
            this.txtGarantia = new Telerik.Reporting.TextBox();
            this.txtFinGarantia = new Telerik.Reporting.TextBox();
            this.htmlTextBox11 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox9 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox8 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox7 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTextBox4 = new Telerik.Reporting.HtmlTextBox();
            this.detail = new Telerik.Reporting.DetailSection();
            this.table1 = new Telerik.Reporting.Table();
            this.textBox4 = new Telerik.Reporting.TextBox();
            this.textBox1 = new Telerik.Reporting.TextBox();
            this.textBox2 = new Telerik.Reporting.TextBox();
            this.textBox3 = new Telerik.Reporting.TextBox();
            this.textBox5 = new Telerik.Reporting.TextBox();
            this.objectDataSource1 = new Telerik.Reporting.ObjectDataSource();
            this.panel1 = new Telerik.Reporting.Panel();
            this.htmlTextBox39 = new Telerik.Reporting.HtmlTextBox();
            this.htmlTotalLabel = new Telerik.Reporting.HtmlTextBox();
            this.htmlTotal = new Telerik.Reporting.HtmlTextBox();
            this.htmlSubtotal = new Telerik.Reporting.HtmlTextBox();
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
            this.textBox10 = new Telerik.Reporting.TextBox();
            this.textBox9 = new Telerik.Reporting.TextBox();
            this.txtFolioFiscal = new Telerik.Reporting.TextBox();
            this.txtMetodoDePago = new Telerik.Reporting.TextBox();
            this.textBox11 = new Telerik.Reporting.TextBox();
            this.txtCondiciones = new Telerik.Reporting.TextBox();
            this.textBox12 = new Telerik.Reporting.TextBox();
            this.txtUsoCfdi = new Telerik.Reporting.TextBox();
            this.textBox13 = new Telerik.Reporting.TextBox();
            this.txtComentarios = new Telerik.Reporting.TextBox();
            this.txtLabelIva = new Telerik.Reporting.TextBox();
            this.txtIva = new Telerik.Reporting.TextBox();
            this.textBox14 = new Telerik.Reporting.TextBox();
            this.txtMoneda = new Telerik.Reporting.TextBox();
            this.tableRelacionados = new Telerik.Reporting.Table();
            this.textBox25 = new Telerik.Reporting.TextBox();
            this.objectDataSource2 = new Telerik.Reporting.ObjectDataSource();
            this.htmlRelacionados = new Telerik.Reporting.HtmlTextBox();
            this.pageFooterSection1 = new Telerik.Reporting.PageFooterSection();
            this.htmlTextBox20 = new Telerik.Reporting.HtmlTextBox();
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
            this.htmlVencimientoLeyenda,
            this.htmlFechaVencimiento,
            this.txtRegimenFiscal,
            this.txtLugarExpedicion});
            this.pageHeaderSection1.Name = "pageHeaderSection1";
            // 
            // htmlFecha
            // 
            this.htmlFecha.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(14.9D), Telerik.Reporting.Drawing.Unit.Cm(1.401D));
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
            this.htmlTextBox2.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(14.9D), Telerik.Reporting.Drawing.Unit.Cm(1D));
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
            this.htmlFolio.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(14.9D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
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
            this.htmlTextBox1.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(14.9D), Telerik.Reporting.Drawing.Unit.Cm(0D));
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
            this.htmlVencimientoLeyenda.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(14.9D), Telerik.Reporting.Drawing.Unit.Cm(1.901D));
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
            this.htmlVencimientoLeyenda.Style.Visible = false;
            this.htmlVencimientoLeyenda.Value = "VENCIMIENTO CREDITO";
            // 
            // htmlFechaVencimiento
            // 
            this.htmlFechaVencimiento.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(14.901D), Telerik.Reporting.Drawing.Unit.Cm(2.301D));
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
            this.htmlFechaVencimiento.Style.Visible = false;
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
            this.txtEmisor.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.txtEmisor.Name = "txtEmisor";
            this.txtEmisor.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(9D), Telerik.Reporting.Drawing.Unit.Cm(1D));
            this.txtEmisor.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.txtEmisor.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.txtEmisor.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Top;
            this.txtEmisor.Value = "";
            // 
            // htmlTextBox5
            // 
            this.htmlTextBox5.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(10.5D), Telerik.Reporting.Drawing.Unit.Cm(0D));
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
            this.txtReceptor.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(10.5D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.txtReceptor.Name = "txtReceptor";
            this.txtReceptor.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(9D), Telerik.Reporting.Drawing.Unit.Cm(1D));
            this.txtReceptor.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.txtReceptor.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.txtReceptor.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Top;
            this.txtReceptor.Value = "";
            // 
            // htmlTextBox18
            // 
            this.htmlTextBox18.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(1.6D));
            this.htmlTextBox18.Name = "htmlTextBox18";
            this.htmlTextBox18.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(19.5D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlTextBox18.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTextBox18.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox18.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox18.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox18.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox18.Style.Font.Bold = true;
            this.htmlTextBox18.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.htmlTextBox18.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox18.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox18.Value = "VEHICULO";
            // 
            // htmlTextBox14
            // 
            this.htmlTextBox14.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(-0.01D), Telerik.Reporting.Drawing.Unit.Cm(3.128D));
            this.htmlTextBox14.Name = "htmlTextBox14";
            this.htmlTextBox14.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.82D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlTextBox14.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.htmlTextBox14.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox14.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox14.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox14.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox14.Style.Font.Bold = true;
            this.htmlTextBox14.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.htmlTextBox14.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.htmlTextBox14.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox14.Value = "AÑO";
            // 
            // txtAnio
            // 
            this.txtAnio.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(1.81D), Telerik.Reporting.Drawing.Unit.Cm(3.128D));
            this.txtAnio.Name = "txtAnio";
            this.txtAnio.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(7.49D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.txtAnio.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.txtAnio.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.txtAnio.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.txtAnio.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtAnio.Value = "";
            // 
            // htmlTextBox10
            // 
            this.htmlTextBox10.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(2.1D));
            this.htmlTextBox10.Name = "htmlTextBox10";
            this.htmlTextBox10.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.81D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlTextBox10.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.htmlTextBox10.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox10.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox10.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox10.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox10.Style.Font.Bold = true;
            this.htmlTextBox10.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.htmlTextBox10.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.htmlTextBox10.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox10.Value = "MARCA";
            // 
            // htmlTextBox3
            // 
            this.htmlTextBox3.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(2.601D));
            this.htmlTextBox3.Name = "htmlTextBox3";
            this.htmlTextBox3.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.81D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlTextBox3.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.htmlTextBox3.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox3.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox3.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox3.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox3.Style.Font.Bold = true;
            this.htmlTextBox3.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.htmlTextBox3.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.htmlTextBox3.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox3.Value = "MODELO";
            // 
            // htmlTextBox12
            // 
            this.htmlTextBox12.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(3.628D));
            this.htmlTextBox12.Name = "htmlTextBox12";
            this.htmlTextBox12.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.81D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlTextBox12.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.htmlTextBox12.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox12.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox12.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox12.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox12.Style.Font.Bold = true;
            this.htmlTextBox12.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.htmlTextBox12.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.htmlTextBox12.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox12.Value = "PLACAS";
            // 
            // htmlTextBox13
            // 
            this.htmlTextBox13.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(4.128D));
            this.htmlTextBox13.Name = "htmlTextBox13";
            this.htmlTextBox13.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.81D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlTextBox13.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.htmlTextBox13.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox13.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox13.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox13.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox13.Style.Font.Bold = true;
            this.htmlTextBox13.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.htmlTextBox13.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.htmlTextBox13.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox13.Value = "SERIE";
            // 
            // txtModelo
            // 
            this.txtModelo.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(1.81D), Telerik.Reporting.Drawing.Unit.Cm(2.601D));
            this.txtModelo.Name = "txtModelo";
            this.txtModelo.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(7.49D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.txtModelo.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.txtModelo.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.txtModelo.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.txtModelo.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtModelo.Value = "";
            // 
            // txtPlacas
            // 
            this.txtPlacas.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(1.81D), Telerik.Reporting.Drawing.Unit.Cm(3.628D));
            this.txtPlacas.Name = "txtPlacas";
            this.txtPlacas.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(7.49D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.txtPlacas.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.txtPlacas.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.txtPlacas.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.txtPlacas.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtPlacas.Value = "";
            // 
            // txtSerie
            // 
            this.txtSerie.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(1.81D), Telerik.Reporting.Drawing.Unit.Cm(4.128D));
            this.txtSerie.Name = "txtSerie";
            this.txtSerie.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(7.49D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.txtSerie.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.txtSerie.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.txtSerie.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.txtSerie.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtSerie.Value = "";
            // 
            // htmlTextBox16
            // 
            this.htmlTextBox16.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(4.629D));
            this.htmlTextBox16.Name = "htmlTextBox16";
            this.htmlTextBox16.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.81D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlTextBox16.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.htmlTextBox16.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox16.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox16.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox16.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox16.Style.Font.Bold = true;
            this.htmlTextBox16.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.htmlTextBox16.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.htmlTextBox16.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox16.Value = "KMS";
            // 
            // txtMarca
            // 
            this.txtMarca.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(1.81D), Telerik.Reporting.Drawing.Unit.Cm(2.1D));
            this.txtMarca.Name = "txtMarca";
            this.txtMarca.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(7.49D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.txtMarca.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.txtMarca.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.txtMarca.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.txtMarca.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtMarca.Value = "";
            // 
            // htmlTextBox17
            // 
            this.htmlTextBox17.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(10.986D), Telerik.Reporting.Drawing.Unit.Cm(2.123D));
            this.htmlTextBox17.Name = "htmlTextBox17";
            this.htmlTextBox17.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.6D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlTextBox17.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.htmlTextBox17.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox17.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox17.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox17.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox17.Style.Font.Bold = true;
            this.htmlTextBox17.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.htmlTextBox17.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.htmlTextBox17.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox17.Value = "No. ECONOMICO";
            // 
            // txtNoEconomico
            // 
            this.txtNoEconomico.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(13.605D), Telerik.Reporting.Drawing.Unit.Cm(2.123D));
            this.txtNoEconomico.Name = "txtNoEconomico";
            this.txtNoEconomico.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(5.89D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.txtNoEconomico.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.txtNoEconomico.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.txtNoEconomico.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.txtNoEconomico.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtNoEconomico.Value = "";
            // 
            // txtNoInventario
            // 
            this.txtNoInventario.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(13.605D), Telerik.Reporting.Drawing.Unit.Cm(2.625D));
            this.txtNoInventario.Name = "txtNoInventario";
            this.txtNoInventario.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(5.89D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.txtNoInventario.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.txtNoInventario.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.txtNoInventario.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.txtNoInventario.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtNoInventario.Value = "";
            // 
            // htmlTextBox15
            // 
            this.htmlTextBox15.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(10.986D), Telerik.Reporting.Drawing.Unit.Cm(2.625D));
            this.htmlTextBox15.Name = "htmlTextBox15";
            this.htmlTextBox15.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.6D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlTextBox15.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.htmlTextBox15.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox15.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox15.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox15.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox15.Style.Font.Bold = true;
            this.htmlTextBox15.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.htmlTextBox15.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.htmlTextBox15.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox15.Value = "No. INVENTARIO";
            // 
            // htmlTextBox19
            // 
            this.htmlTextBox19.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(10.986D), Telerik.Reporting.Drawing.Unit.Cm(3.128D));
            this.htmlTextBox19.Name = "htmlTextBox19";
            this.htmlTextBox19.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.6D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlTextBox19.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.htmlTextBox19.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox19.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox19.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox19.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox19.Style.Font.Bold = true;
            this.htmlTextBox19.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.htmlTextBox19.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.htmlTextBox19.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox19.Value = "No. UNIDAD";
            // 
            // htmlTextBox22
            // 
            this.htmlTextBox22.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(10.986D), Telerik.Reporting.Drawing.Unit.Cm(3.631D));
            this.htmlTextBox22.Name = "htmlTextBox22";
            this.htmlTextBox22.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.6D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlTextBox22.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.htmlTextBox22.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox22.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox22.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox22.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox22.Style.Font.Bold = true;
            this.htmlTextBox22.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.htmlTextBox22.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.htmlTextBox22.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox22.Value = "OFICIALIA";
            // 
            // txtNoUnidad
            // 
            this.txtNoUnidad.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(13.605D), Telerik.Reporting.Drawing.Unit.Cm(3.128D));
            this.txtNoUnidad.Name = "txtNoUnidad";
            this.txtNoUnidad.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(5.89D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.txtNoUnidad.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.txtNoUnidad.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.txtNoUnidad.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.txtNoUnidad.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtNoUnidad.Value = "";
            // 
            // txtOficialia
            // 
            this.txtOficialia.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(13.605D), Telerik.Reporting.Drawing.Unit.Cm(3.631D));
            this.txtOficialia.Name = "txtOficialia";
            this.txtOficialia.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(5.89D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.txtOficialia.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.txtOficialia.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.txtOficialia.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.txtOficialia.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtOficialia.Value = "";
            // 
            // txtKms
            // 
            this.txtKms.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(1.81D), Telerik.Reporting.Drawing.Unit.Cm(4.629D));
            this.txtKms.Name = "txtKms";
            this.txtKms.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(5.89D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.txtKms.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.txtKms.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.txtKms.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.txtKms.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtKms.Value = "";
            // 
            // htmlGarantia
            // 
            this.htmlGarantia.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(10.986D), Telerik.Reporting.Drawing.Unit.Cm(4.131D));
            this.htmlGarantia.Name = "htmlGarantia";
            this.htmlGarantia.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.6D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlGarantia.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.htmlGarantia.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlGarantia.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlGarantia.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlGarantia.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlGarantia.Style.Font.Bold = true;
            this.htmlGarantia.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.htmlGarantia.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.htmlGarantia.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlGarantia.Value = "GARANTIA";
            // 
            // htmlFinGarantia
            // 
            this.htmlFinGarantia.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(10.986D), Telerik.Reporting.Drawing.Unit.Cm(4.631D));
            this.htmlFinGarantia.Name = "htmlFinGarantia";
            this.htmlFinGarantia.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.6D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlFinGarantia.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.htmlFinGarantia.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlFinGarantia.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlFinGarantia.Style.BorderStyle.Top = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlFinGarantia.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlFinGarantia.Style.Font.Bold = true;
            this.htmlFinGarantia.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.htmlFinGarantia.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.htmlFinGarantia.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlFinGarantia.Value = "FIN GARANTIA";
            // 
            // txtGarantia
            // 
            this.txtGarantia.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(13.611D), Telerik.Reporting.Drawing.Unit.Cm(4.131D));
            this.txtGarantia.Name = "txtGarantia";
            this.txtGarantia.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(5.89D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.txtGarantia.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.txtGarantia.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.txtGarantia.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.txtGarantia.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtGarantia.Value = "";
            // 
            // txtFinGarantia
            // 
            this.txtFinGarantia.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(13.586D), Telerik.Reporting.Drawing.Unit.Cm(4.631D));
            this.txtFinGarantia.Name = "txtFinGarantia";
            this.txtFinGarantia.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(5.89D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.txtFinGarantia.Style.BackgroundColor = System.Drawing.Color.Empty;
            this.txtFinGarantia.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.txtFinGarantia.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.txtFinGarantia.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtFinGarantia.Value = "";
            // 
            // htmlTextBox11
            // 
            this.htmlTextBox11.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.026D), Telerik.Reporting.Drawing.Unit.Cm(5.6D));
            this.htmlTextBox11.Name = "htmlTextBox11";
            this.htmlTextBox11.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(1.99D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.htmlTextBox11.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTextBox11.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox11.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox11.Style.Font.Bold = true;
            this.htmlTextBox11.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.htmlTextBox11.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox11.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox11.Value = "CANTIDAD";
            // 
            // htmlTextBox9
            // 
            this.htmlTextBox9.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(5.021D), Telerik.Reporting.Drawing.Unit.Cm(5.6D));
            this.htmlTextBox9.Name = "htmlTextBox9";
            this.htmlTextBox9.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(8.996D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.htmlTextBox9.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTextBox9.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox9.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox9.Style.Font.Bold = true;
            this.htmlTextBox9.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.htmlTextBox9.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.htmlTextBox9.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox9.Value = "DESCRIPCION";
            // 
            // htmlTextBox8
            // 
            this.htmlTextBox8.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(14.017D), Telerik.Reporting.Drawing.Unit.Cm(5.6D));
            this.htmlTextBox8.Name = "htmlTextBox8";
            this.htmlTextBox8.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.5D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.htmlTextBox8.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTextBox8.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox8.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox8.Style.Font.Bold = true;
            this.htmlTextBox8.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.htmlTextBox8.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.htmlTextBox8.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox8.Value = "UNITARIO";
            // 
            // htmlTextBox7
            // 
            this.htmlTextBox7.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(16.526D), Telerik.Reporting.Drawing.Unit.Cm(5.6D));
            this.htmlTextBox7.Name = "htmlTextBox7";
            this.htmlTextBox7.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.99D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.htmlTextBox7.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTextBox7.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox7.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox7.Style.Font.Bold = true;
            this.htmlTextBox7.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.htmlTextBox7.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.htmlTextBox7.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox7.Value = "IMPORTE";
            // 
            // htmlTextBox4
            // 
            this.htmlTextBox4.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(2.02D), Telerik.Reporting.Drawing.Unit.Cm(5.6D));
            this.htmlTextBox4.Name = "htmlTextBox4";
            this.htmlTextBox4.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.htmlTextBox4.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.htmlTextBox4.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Solid;
            this.htmlTextBox4.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.htmlTextBox4.Style.Font.Bold = true;
            this.htmlTextBox4.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.htmlTextBox4.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.htmlTextBox4.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox4.Value = "UNIDAD";
            // 
            // detail
            // 
            this.detail.Height = Telerik.Reporting.Drawing.Unit.Cm(16.7D);
            this.detail.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.table1,
            this.panel1,
            this.htmlTextBox11,
            this.htmlTextBox9,
            this.htmlTextBox8,
            this.htmlTextBox7,
            this.htmlTextBox4,
            this.tableRelacionados,
            this.htmlRelacionados,
            this.htmlTextBox6,
            this.txtEmisor,
            this.htmlTextBox5,
            this.txtReceptor,
            this.htmlTextBox18,
            this.htmlTextBox14,
            this.txtAnio,
            this.htmlTextBox10,
            this.htmlTextBox3,
            this.htmlTextBox12,
            this.htmlTextBox13,
            this.txtModelo,
            this.txtPlacas,
            this.txtSerie,
            this.htmlTextBox16,
            this.txtMarca,
            this.htmlTextBox17,
            this.txtNoEconomico,
            this.txtNoInventario,
            this.htmlTextBox15,
            this.htmlTextBox19,
            this.htmlTextBox22,
            this.txtNoUnidad,
            this.txtOficialia,
            this.txtKms,
            this.htmlGarantia,
            this.htmlFinGarantia,
            this.txtGarantia,
            this.txtFinGarantia});
            this.detail.KeepTogether = false;
            this.detail.Name = "detail";
            // 
            // table1
            // 
            this.table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(2D)));
            this.table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(3D)));
            this.table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(9D)));
            this.table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(2.5D)));
            this.table1.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(3D)));
            this.table1.Body.Rows.Add(new Telerik.Reporting.TableBodyRow(Telerik.Reporting.Drawing.Unit.Cm(0.4D)));
            this.table1.Body.SetCellContent(0, 0, this.textBox4);
            this.table1.Body.SetCellContent(0, 2, this.textBox1);
            this.table1.Body.SetCellContent(0, 3, this.textBox2);
            this.table1.Body.SetCellContent(0, 4, this.textBox3);
            this.table1.Body.SetCellContent(0, 1, this.textBox5);
            tableGroup2.Name = "group";
            tableGroup3.Name = "Group1";
            tableGroup4.Name = "Group2";
            tableGroup5.Name = "Group3";
            this.table1.ColumnGroups.Add(tableGroup1);
            this.table1.ColumnGroups.Add(tableGroup2);
            this.table1.ColumnGroups.Add(tableGroup3);
            this.table1.ColumnGroups.Add(tableGroup4);
            this.table1.ColumnGroups.Add(tableGroup5);
            this.table1.DataSource = this.objectDataSource1;
            this.table1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox4,
            this.textBox5,
            this.textBox1,
            this.textBox2,
            this.textBox3});
            this.table1.KeepTogether = false;
            this.table1.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(6D));
            this.table1.Name = "table1";
            tableGroup6.Groupings.Add(new Telerik.Reporting.Grouping(null));
            tableGroup6.Name = "DetailGroup";
            this.table1.RowGroups.Add(tableGroup6);
            this.table1.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(19.5D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.table1.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            // 
            // textBox4
            // 
            this.textBox4.Format = "";
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.textBox4.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.textBox4.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Solid;
            this.textBox4.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.textBox4.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.textBox4.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox4.Value = "= Fields.Cantidad";
            // 
            // textBox1
            // 
            this.textBox1.Format = "";
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(9D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.textBox1.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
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
            this.textBox2.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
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
            this.textBox3.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.textBox3.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.textBox3.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.textBox3.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox3.StyleName = "";
            this.textBox3.Value = "= Fields.ImporteUnitario";
            // 
            // textBox5
            // 
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.textBox5.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.textBox5.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.textBox5.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.textBox5.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.textBox5.StyleName = "";
            this.textBox5.Value = "= Fields.Unidad";
            // 
            // objectDataSource1
            // 
            this.objectDataSource1.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("Cantidad", typeof(decimal), "=Fields.det_cantidad"));
            this.objectDataSource1.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("Unidad", typeof(string), "=Fields.det_unidad"));
            this.objectDataSource1.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("Descripcion", typeof(string), "=Fields.det_descripcion"));
            this.objectDataSource1.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("PrecioUnitario", typeof(decimal), "=Fields.det_preciounitario"));
            this.objectDataSource1.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("ImporteUnitario", typeof(decimal), "=Fields.det_importeunitario"));
            this.objectDataSource1.Name = "objectDataSource1";
            // 
            // panel1
            // 
            this.panel1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.htmlTextBox39,
            this.htmlTotalLabel,
            this.htmlTotal,
            this.htmlSubtotal,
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
            this.textBox10,
            this.textBox9,
            this.txtFolioFiscal,
            this.txtMetodoDePago,
            this.textBox11,
            this.txtCondiciones,
            this.textBox12,
            this.txtUsoCfdi,
            this.textBox13,
            this.txtComentarios,
            this.txtLabelIva,
            this.txtIva,
            this.textBox14,
            this.txtMoneda});
            this.panel1.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(8.4D));
            this.panel1.Name = "panel1";
            this.panel1.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(19.501D), Telerik.Reporting.Drawing.Unit.Cm(8.3D));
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
            this.htmlTotalLabel.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(13.19D), Telerik.Reporting.Drawing.Unit.Cm(3.702D));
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
            this.htmlTotal.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(15.705D), Telerik.Reporting.Drawing.Unit.Cm(3.702D));
            this.htmlTotal.Name = "htmlTotal";
            this.htmlTotal.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.79D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.htmlTotal.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.htmlTotal.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.htmlTotal.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.htmlTotal.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTotal.Value = "";
            // 
            // htmlSubtotal
            // 
            this.htmlSubtotal.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(15.707D), Telerik.Reporting.Drawing.Unit.Cm(0D));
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
            // htmlTextBox24
            // 
            this.htmlTextBox24.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(13.2D), Telerik.Reporting.Drawing.Unit.Cm(0D));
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
            this.htmlTextBox24.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.htmlTextBox24.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.htmlTextBox24.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.htmlTextBox24.Value = "SUB-TOTAL";
            // 
            // htmlCantidadLetra
            // 
            this.htmlCantidadLetra.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(3.602D));
            this.htmlCantidadLetra.Name = "htmlCantidadLetra";
            this.htmlCantidadLetra.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(13.19D), Telerik.Reporting.Drawing.Unit.Cm(0.6D));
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
            this.textBox43.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(3.11D), Telerik.Reporting.Drawing.Unit.Cm(4.4D));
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
            this.txtSelloCfdi.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(3.11D), Telerik.Reporting.Drawing.Unit.Cm(4.7D));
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
            this.textBox44.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(3.11D), Telerik.Reporting.Drawing.Unit.Cm(5.097D));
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
            this.txtSelloSat.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(3.11D), Telerik.Reporting.Drawing.Unit.Cm(5.397D));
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
            this.textBox45.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(3.11D), Telerik.Reporting.Drawing.Unit.Cm(5.794D));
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
            this.txtCadenaOriginal.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(3.11D), Telerik.Reporting.Drawing.Unit.Cm(6.112D));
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
            this.pbCBB.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.01D), Telerik.Reporting.Drawing.Unit.Cm(4.4D));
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
            this.textBox10.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.01D), Telerik.Reporting.Drawing.Unit.Cm(7.8D));
            this.textBox10.Name = "textBox10";
            this.textBox10.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(19.368D), Telerik.Reporting.Drawing.Unit.Cm(0.3D));
            this.textBox10.Style.Font.Bold = false;
            this.textBox10.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.textBox10.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Center;
            this.textBox10.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Top;
            this.textBox10.Value = "LA REPRODUCCION APOCRIFA DE ESTE COMPROBANTE CONSTITUYE UN DELITO EN LOS TERMINO" +
    "S DE LAS DISPOSICIONES FISCALES";
            // 
            // textBox9
            // 
            this.textBox9.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0.01D), Telerik.Reporting.Drawing.Unit.Cm(7.5D));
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
            // txtCondiciones
            // 
            this.txtCondiciones.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(4D), Telerik.Reporting.Drawing.Unit.Cm(2.801D));
            this.txtCondiciones.Name = "txtCondiciones";
            this.txtCondiciones.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(8.926D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.txtCondiciones.Style.Font.Bold = false;
            this.txtCondiciones.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.txtCondiciones.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.txtCondiciones.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtCondiciones.Value = "";
            // 
            // textBox12
            // 
            this.textBox12.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(2.801D));
            this.textBox12.Name = "textBox12";
            this.textBox12.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.984D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.textBox12.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.textBox12.Style.Font.Bold = true;
            this.textBox12.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.textBox12.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox12.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox12.Value = "CONDICIONES";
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
            this.textBox13.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(3.202D));
            this.textBox13.Name = "textBox13";
            this.textBox13.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.984D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.textBox13.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.textBox13.Style.Font.Bold = true;
            this.textBox13.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.textBox13.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox13.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox13.Value = "COMENTARIOS";
            // 
            // txtComentarios
            // 
            this.txtComentarios.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(3.988D), Telerik.Reporting.Drawing.Unit.Cm(3.202D));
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
            this.txtLabelIva.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(13.2D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.txtLabelIva.Name = "txtLabelIva";
            this.txtLabelIva.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(2.5D), Telerik.Reporting.Drawing.Unit.Cm(3.201D));
            this.txtLabelIva.Style.BackgroundColor = System.Drawing.Color.LightGray;
            this.txtLabelIva.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.txtLabelIva.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.txtLabelIva.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtLabelIva.Value = "";
            // 
            // txtIva
            // 
            this.txtIva.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(15.707D), Telerik.Reporting.Drawing.Unit.Cm(0.5D));
            this.txtIva.Name = "txtIva";
            this.txtIva.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.788D), Telerik.Reporting.Drawing.Unit.Cm(3.201D));
            this.txtIva.Style.BorderStyle.Right = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.txtIva.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(8D);
            this.txtIva.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.txtIva.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtIva.Value = "";
            // 
            // textBox14
            // 
            this.textBox14.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(2.401D));
            this.textBox14.Name = "textBox14";
            this.textBox14.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(3.984D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.textBox14.Style.BorderStyle.Left = Telerik.Reporting.Drawing.BorderType.Dashed;
            this.textBox14.Style.Font.Bold = true;
            this.textBox14.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.textBox14.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.textBox14.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.textBox14.Value = "MONEDA";
            // 
            // txtMoneda
            // 
            this.txtMoneda.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(3.984D), Telerik.Reporting.Drawing.Unit.Cm(2.401D));
            this.txtMoneda.Name = "txtMoneda";
            this.txtMoneda.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(8.926D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.txtMoneda.Style.Font.Bold = false;
            this.txtMoneda.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.txtMoneda.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.txtMoneda.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Middle;
            this.txtMoneda.Value = "";
            // 
            // tableRelacionados
            // 
            this.tableRelacionados.Body.Columns.Add(new Telerik.Reporting.TableBodyColumn(Telerik.Reporting.Drawing.Unit.Cm(19.5D)));
            this.tableRelacionados.Body.Rows.Add(new Telerik.Reporting.TableBodyRow(Telerik.Reporting.Drawing.Unit.Cm(0.4D)));
            this.tableRelacionados.Body.SetCellContent(0, 0, this.textBox25);
            tableGroup7.Name = "group2";
            this.tableRelacionados.ColumnGroups.Add(tableGroup7);
            this.tableRelacionados.DataSource = this.objectDataSource2;
            this.tableRelacionados.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.textBox25});
            this.tableRelacionados.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(7.5D));
            this.tableRelacionados.Name = "tableRelacionados";
            tableGroup8.Groupings.Add(new Telerik.Reporting.Grouping(null));
            tableGroup8.Name = "DetailGroup";
            this.tableRelacionados.RowGroups.Add(tableGroup8);
            this.tableRelacionados.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(19.5D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.tableRelacionados.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(7D);
            this.tableRelacionados.Style.Visible = false;
            // 
            // textBox25
            // 
            this.textBox25.Name = "textBox25";
            this.textBox25.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(19.5D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
            this.textBox25.Style.BorderStyle.Bottom = Telerik.Reporting.Drawing.BorderType.Dotted;
            this.textBox25.Style.BorderWidth.Bottom = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.textBox25.Style.BorderWidth.Right = Telerik.Reporting.Drawing.Unit.Point(0.5D);
            this.textBox25.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Left;
            this.textBox25.StyleName = "";
            this.textBox25.Value = "= Fields.Relacionado";
            // 
            // objectDataSource2
            // 
            this.objectDataSource2.CalculatedFields.Add(new Telerik.Reporting.CalculatedField("Relacionado", typeof(string), "=Fields.det_relacionado"));
            this.objectDataSource2.Name = "objectDataSource2";
            // 
            // htmlRelacionados
            // 
            this.htmlRelacionados.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(0D), Telerik.Reporting.Drawing.Unit.Cm(7.1D));
            this.htmlRelacionados.Name = "htmlRelacionados";
            this.htmlRelacionados.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(19.5D), Telerik.Reporting.Drawing.Unit.Cm(0.4D));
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
            // pageFooterSection1
            // 
            this.pageFooterSection1.Height = Telerik.Reporting.Drawing.Unit.Cm(0.3D);
            this.pageFooterSection1.Items.AddRange(new Telerik.Reporting.ReportItemBase[] {
            this.htmlTextBox20});
            this.pageFooterSection1.Name = "pageFooterSection1";
            // 
            // htmlTextBox20
            // 
            this.htmlTextBox20.Location = new Telerik.Reporting.Drawing.PointU(Telerik.Reporting.Drawing.Unit.Cm(14.879D), Telerik.Reporting.Drawing.Unit.Cm(0D));
            this.htmlTextBox20.Name = "htmlTextBox20";
            this.htmlTextBox20.Size = new Telerik.Reporting.Drawing.SizeU(Telerik.Reporting.Drawing.Unit.Cm(4.597D), Telerik.Reporting.Drawing.Unit.Cm(0.3D));
            this.htmlTextBox20.Style.Font.Bold = false;
            this.htmlTextBox20.Style.Font.Size = Telerik.Reporting.Drawing.Unit.Point(6D);
            this.htmlTextBox20.Style.TextAlign = Telerik.Reporting.Drawing.HorizontalAlign.Right;
            this.htmlTextBox20.Style.VerticalAlign = Telerik.Reporting.Drawing.VerticalAlign.Bottom;
            this.htmlTextBox20.Value = "<p style=\"text-align: right\"><span style=\"font-size: 6pt\">{PageNumber} de {PageCoun" +
    "t}</span></p>";
            // 
            // ReporteCfdiFacturaTaller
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
            this.Width = Telerik.Reporting.Drawing.Unit.Cm(19.516D);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion

        #region Set Controles
            /// <summary>
            /// Shown only on the first page because of the Visible binding set in
            /// InitializeComponent, so the logo, folio and dates print once.
            /// </summary>
            private PageHeaderSection pageHeaderSection1;
            private DetailSection detail;
            private HtmlTextBox htmlFecha;
            private HtmlTextBox htmlTextBox2;
            private HtmlTextBox htmlFolio;
            private HtmlTextBox htmlTextBox1;
            private PictureBox pictureBox1;
            /// <summary>
            /// Receives the QR bitmap built at the end of the main constructor. It is scaled
            /// proportionally into a 3 cm square.
            /// </summary>
            private PictureBox pbCBB;
            private HtmlTextBox htmlTotalLabel;
            private HtmlTextBox htmlTotal;
            private HtmlTextBox htmlSubtotal;
            private HtmlTextBox htmlTextBox24;
            private HtmlTextBox htmlCantidadLetra;
            private Table table1;
            private TextBox textBox4;
            private TextBox textBox1;
            private TextBox textBox2;
            private TextBox textBox3;
            /// <summary>
            /// Its DataSource is set at run time to one of the two detail tables. Its calculated
            /// fields read the det_* columns of that table.
            /// </summary>
            private ObjectDataSource objectDataSource1;
            private PageFooterSection pageFooterSection1;
            private TextBox txtEmail;
            private TextBox txtTelefono;
            private TextBox txtRFCEmpresa;
            private TextBox txtRazonSocial;
            private TextBox txtNombreEmpresa;
            private HtmlTextBox htmlVencimientoLeyenda;
            private HtmlTextBox htmlFechaVencimiento;
            private TextBox textBox43;
            private TextBox txtSelloCfdi;
            private TextBox textBox44;
            private TextBox txtSelloSat;
            private TextBox textBox45;
            private TextBox txtCadenaOriginal;
            private TextBox txtRegimenFiscal;
            private TextBox txtFormaDePago;
            private TextBox txtCertificados;
            private TextBox txtFechaEmisionCertificacion;
            private TextBox textBox8;
            private TextBox textBox7;
            private TextBox textBox6;
            private HtmlTextBox htmlTextBox39;
            private HtmlTextBox htmlTextBox42;
            private HtmlTextBox htmlTextBox6;
            private TextBox txtEmisor;
            private HtmlTextBox htmlTextBox5;
            private TextBox txtReceptor;
            private HtmlTextBox htmlTextBox11;
            private HtmlTextBox htmlTextBox9;
            private HtmlTextBox htmlTextBox8;
            private HtmlTextBox htmlTextBox7;
            private TextBox textBox10;
            private TextBox textBox9;
            private TextBox txtFolioFiscal;
            private TextBox txtMetodoDePago;
            private TextBox textBox11;
            private TextBox txtCondiciones;
            private TextBox textBox12;
            private TextBox txtUsoCfdi;
            private TextBox textBox13;
            private TextBox txtComentarios;
            /// <summary>
            /// Receives one tax description per line, and txtIva receives the matching amounts in
            /// the same order.
            /// </summary>
            private TextBox txtLabelIva;
            private TextBox txtIva;
            private TextBox txtLugarExpedicion;
            private Panel panel1;
            private HtmlTextBox htmlTextBox4;
            private TextBox textBox5;
            private HtmlTextBox htmlTextBox18;
            private HtmlTextBox htmlTextBox14;
            private TextBox txtAnio;
            private HtmlTextBox htmlTextBox10;
            private HtmlTextBox htmlTextBox3;
            private HtmlTextBox htmlTextBox12;
            private HtmlTextBox htmlTextBox13;
            private TextBox txtModelo;
            private TextBox txtPlacas;
            private TextBox txtSerie;
            private HtmlTextBox htmlTextBox16;
            private TextBox txtKms;
            private TextBox txtMarca;
            private HtmlTextBox htmlTextBox17;
            private TextBox txtNoEconomico;
            private TextBox txtNoInventario;
            private HtmlTextBox htmlTextBox15;
            private HtmlTextBox htmlTextBox19;
            private HtmlTextBox htmlTextBox22;
            private TextBox txtNoUnidad;
            private TextBox txtOficialia;
            private HtmlTextBox htmlGarantia;
            private HtmlTextBox htmlFinGarantia;
            private TextBox txtGarantia;
            private TextBox txtFinGarantia;
            private HtmlTextBox htmlTextBox20;
            private Table tableRelacionados;
            private TextBox textBox25;
            /// <summary>
            /// Receives the related-CFDI table only when dtRelacionados has rows. Its Relacionado
            /// field reads det_relacionado.
            /// </summary>
            private ObjectDataSource objectDataSource2;
            private HtmlTextBox htmlRelacionados;
            private TextBox textBox14;
            private TextBox txtMoneda;
        #endregion
    }
}
