/*
 * Builds the printed layout of a stamped invoice that carries a freight transport (carta porte)
 * complement. The constructor copies data into the report's text boxes and object data sources:
 * emitter, receiver, totals, taxes, concept lines, goods, origins, destinations, vehicle, trailer,
 * transport figures, related documents and stamp data. Header and totals come from the DataTables
 * passed in, read at row 0. The freight data is pulled from claseSpeculum readers and filled in
 * row by row with article, address, vehicle and employee lookups. Each tabular section is rebuilt
 * as an all-string DataTable, so number and text formatting is settled before the report binds it.
 * The stamp area ends with a QR image built from a verification address and the seal strings.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Windows.Forms;
using Telerik.Reporting;
using Telerik.Reporting.Drawing;
using Gma.QrCodeNet.Encoding;
using Gma.QrCodeNet.Encoding.Windows.Forms;

namespace ZalviVan
{
    public partial class ReporteCfdiFacturaNormalCP : Telerik.Reporting.Report
    {
        /// <summary>
        /// The stamp values (fechatimbrado, uuidd, certificadosat and the seals) are printed as
        /// given. dtCfdi and dtDomicilios need at least one row, because every header field reads
        /// row 0. comentarios is expected to be non-null, since its Length is read. idsucursal
        /// selects the branch whose settings drive price rounding and article lookups.
        /// </summary>
        public ReporteCfdiFacturaNormalCP(int idsucursal, String fechatimbrado, String uuidd, String certificadosat, String sellosat, String sellocfdi, String cadenaoriginal, String comentarios, System.Drawing.Image logotipo, System.Data.DataTable dtCfdi, System.Data.DataTable dtConceptos, System.Data.DataTable dtTrasladosRetenciones, System.Data.DataTable dtPedimentos, System.Data.DataTable dtRelacionados, System.Data.DataTable dtDomicilios)
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();

            // These helpers are created once and reused. cArticulos, cPedimentos and
            // cDireccionesClientes are replaced with freshly loaded instances inside the loops
            // below.
            claseArticulosPedimentos cArticulosPedimentos = new claseArticulosPedimentos();
            clasePedimentosa cPedimentos = new clasePedimentosa();
            claseSucursalesaLocal cDireccionesSucursales = new claseSucursalesaLocal();
            claseClientesDireccionesLocal cDireccionesClientes = new claseClientesDireccionesLocal();
            claseEmpleadosLocal cEmpleados = new claseEmpleadosLocal();
            // Loaded for the given branch; its NumeroDecimales sets how many decimals unit prices,
            // amounts and discounts keep before formatting.
            claseAmbFacLocal cSucursal = new claseAmbFacLocal(idsucursal);
            claseArticulosaLocal cArticulos = new claseArticulosaLocal();
            claseMonedasLocal cMonedas = new claseMonedasLocal();
            claseMonedasLocal cMonedas2 = new claseMonedasLocal();
            claseSpeculum disco = new claseSpeculum();
            claseAssortedBase cBase = new claseAssortedBase();
            // Used only to parse decimals read from the rows. Output formatting calls ToString
            // without a culture, so it follows the current thread culture.
            CultureInfo culture = CultureInfo.CreateSpecificCulture("es-mx");

            // The default instances serve only to read the ids of currency one and currency two.
            // Each is then replaced by an instance loaded with that id, so Simbolo and Descripcion
            // are available below.
            cMonedas = new claseMonedasLocal(cMonedas.LeerMonedaUnoId());
            cMonedas2 = new claseMonedasLocal(cMonedas2.LeerMonedaDosId());

            // Any exception while assigning the logo is swallowed, so a missing or unusable image
            // leaves the picture empty instead of stopping the report.
            try
            {
                this.pictureBox1.Value = logotipo;
            }
            catch (Exception)
            {

            }

            // All header values come from row 0 of dtCfdi and dtDomicilios; an empty table throws
            // at this point.
            String RFC_EMPRESA = dtCfdi.Rows[0]["cfd_rfcempresa"].ToString();
            String REGIMENFISCALEMPRESA_CLAVE = dtCfdi.Rows[0]["cfd_regimenfiscalempresaclave"].ToString();
            String REGIMENFISCALEMPRESA_DESCR = dtCfdi.Rows[0]["cfd_regimenfiscalempresa"].ToString();
            String CP_EMPRESA = dtDomicilios.Rows[0]["cfdd_cpexpedicion"].ToString();

            txtNombreEmpresa.Value = dtCfdi.Rows[0]["cfd_nombreempresa"].ToString();
            txtRazonSocial.Value = dtCfdi.Rows[0]["cfd_razonsocialempresa"].ToString();
            txtRFCEmpresa.Value = RFC_EMPRESA;
            txtTelefono.Value = dtCfdi.Rows[0]["cfd_telefonoempresa"].ToString();
            txtEmail.Value = dtCfdi.Rows[0]["cfd_emailempresa"].ToString();
            // The postal code of the issuing address doubles as the place of issue and is reused
            // in the emitter block below.
            txtLugarExpedicion.Value = "Lugar expedición: " + CP_EMPRESA;

            // The emission date feeds the header date, the due date and the emission timestamp
            // printed in the stamp area.
            DateTime fecha = Convert.ToDateTime(dtCfdi.Rows[0]["cfd_fechaemision"]);

            // The emitter block is assembled in lines: street with numbers, then colonia with
            // postal code, then place, state and country, then the tax regime. Each part is added
            // only when it is non-empty, so missing numbers don't leave stray separators.
            String cDom = dtDomicilios.Rows[0]["cfdd_calleexpedicion"].ToString();
            if (dtDomicilios.Rows[0]["cfdd_numextexpedicion"].ToString().Length > 0) { cDom = cDom + " " + dtDomicilios.Rows[0]["cfdd_numextexpedicion"].ToString(); }
            if (dtDomicilios.Rows[0]["cfdd_numintexpedicion"].ToString().Length > 0) { cDom = cDom + " " + dtDomicilios.Rows[0]["cfdd_numintexpedicion"].ToString(); }
            cDom = cDom + System.Environment.NewLine;
            if (dtDomicilios.Rows[0]["cfdd_coloniaexpedicion"].ToString().Length > 0) { cDom = cDom + dtDomicilios.Rows[0]["cfdd_coloniaexpedicion"].ToString(); }
            if (CP_EMPRESA.Length > 0) { cDom = cDom + " CP " + CP_EMPRESA; }
            cDom = cDom + System.Environment.NewLine;
            String empresamunicipio = dtDomicilios.Rows[0]["cfdd_municipioexpedicion"].ToString();
            String empresalocalidad = dtDomicilios.Rows[0]["cfdd_localidadexpedicion"].ToString();
            // When locality and municipality are equal the name is printed once; otherwise the
            // locality comes first. For example, "Centro" and "Tlalpan" give "Centro Tlalpan".
            if (empresamunicipio != empresalocalidad) { empresamunicipio = empresalocalidad + " " + empresamunicipio; }
            cDom = cDom + empresamunicipio;
            if (dtDomicilios.Rows[0]["cfdd_estadoexpedicion"].ToString().Length > 0) { cDom = cDom + " " + dtDomicilios.Rows[0]["cfdd_estadoexpedicion"].ToString(); }
            if (dtDomicilios.Rows[0]["cfdd_paisexpedicion"].ToString().Length > 0) { cDom = cDom + " " + dtDomicilios.Rows[0]["cfdd_paisexpedicion"].ToString(); }
            cDom = cDom + System.Environment.NewLine;
            // Key and description are joined with " | ", the same pattern used for payment form,
            // method, use and currency further down.
            cDom = cDom + REGIMENFISCALEMPRESA_CLAVE + " | " + REGIMENFISCALEMPRESA_DESCR;
            txtEmisor.Value = cDom;

            String RFC_CLIENTE = dtCfdi.Rows[0]["cfd_rfccliente"].ToString();
            String NOMBRE_CLIENTE = dtCfdi.Rows[0]["cfd_razonsocialcliente"].ToString();
            String REGIMENFISCALCLIENTE_CLAVE = dtCfdi.Rows[0]["cfd_regimenfiscalclienteclave"].ToString();
            String REGIMENFISCALCLIENTE_DESCR = dtCfdi.Rows[0]["cfd_regimenfiscalcliente"].ToString();
            // The due date is the emission date plus the credit days; 30 days gives a date thirty
            // days after emission. Zero leaves it equal to the emission date, and the legend is
            // hidden further down.
            int diascredito = Convert.ToInt32(dtCfdi.Rows[0]["cfd_diascredito"]);
            DateTime fechavence = fecha.AddDays(diascredito);
            // The receiver block is name, RFC and regime, then a blank line, then the billing
            // address built with the same conditional pattern as the emitter.
            String rDom = NOMBRE_CLIENTE + System.Environment.NewLine;
            rDom = rDom + RFC_CLIENTE + System.Environment.NewLine;
            rDom = rDom + REGIMENFISCALCLIENTE_CLAVE + " | " + REGIMENFISCALCLIENTE_DESCR + System.Environment.NewLine + System.Environment.NewLine;
            rDom = rDom + dtDomicilios.Rows[0]["cfdd_callefacturar"].ToString();
            if (dtDomicilios.Rows[0]["cfdd_numextfacturar"].ToString().Length > 0) { rDom = rDom + " " + dtDomicilios.Rows[0]["cfdd_numextfacturar"].ToString(); }
            if (dtDomicilios.Rows[0]["cfdd_numintfacturar"].ToString().Length > 0) { rDom = rDom + " " + dtDomicilios.Rows[0]["cfdd_numintfacturar"].ToString(); }
            rDom = rDom + System.Environment.NewLine;
            if (dtDomicilios.Rows[0]["cfdd_coloniafacturar"].ToString().Length > 0) { rDom = rDom + dtDomicilios.Rows[0]["cfdd_coloniafacturar"].ToString(); }
            if (dtDomicilios.Rows[0]["cfdd_cpfacturar"].ToString().Length > 0) { rDom = rDom + " CP " + dtDomicilios.Rows[0]["cfdd_cpfacturar"].ToString(); }
            rDom = rDom + System.Environment.NewLine;
            String municipiocliente = dtDomicilios.Rows[0]["cfdd_municipiofacturar"].ToString();
            String localidadcliente = dtDomicilios.Rows[0]["cfdd_localidadfacturar"].ToString();
            // Trim drops the leading space when the locality is empty. For example, "" and
            // "Tlalpan" give "Tlalpan", not " Tlalpan".
            if (municipiocliente != localidadcliente) { municipiocliente = (localidadcliente + " " + municipiocliente).Trim(); }
            rDom = rDom + municipiocliente;
            if (dtDomicilios.Rows[0]["cfdd_estadofacturar"].ToString().Length > 0) { rDom = rDom + " " + dtDomicilios.Rows[0]["cfdd_estadofacturar"].ToString(); }
            if (dtDomicilios.Rows[0]["cfdd_paisfacturar"].ToString().Length > 0) { rDom = rDom + " " + dtDomicilios.Rows[0]["cfdd_paisfacturar"].ToString(); }
            txtReceptor.Value = rDom;

            // Reads the general freight data with argument 1. Row 0 must exist; its values fill
            // the freight panel, and its id feeds the QR address.
            DataTable dtCcp = disco.LeerConceptosPorte(1);
            String CC_TRANSPORTE_INTERNACIONAL = dtCcp.Rows[0]["cpg_transporteinternacionalclave"].ToString();
            String CC_TRANSPORTEENTRADASALIDA = dtCcp.Rows[0]["cpg_entradasalidaclave"].ToString();
            String CC_PAISORIGEN = dtCcp.Rows[0]["cpg_paisorigenclave"].ToString();
            String CC_VIAENTRADASALIDA = dtCcp.Rows[0]["cpg_viaentradaclave"].ToString();
            String CC_REGIMENADUANERO = dtCcp.Rows[0]["cpg_regimenaduaneroclave"].ToString();
            String CC_ZONA_REGISTRO = dtCcp.Rows[0]["cpg_registroistmoclave"].ToString();
            String CC_ORIGENOPORIGEN = dtCcp.Rows[0]["cpg_poloorigenclave"].ToString();
            String CC_DESTINOOPORIGEN = dtCcp.Rows[0]["cpg_polodestinoclave"].ToString();
            decimal CC_CARGO_TASACION = Convert.ToDecimal(dtCcp.Rows[0]["cpg_cargoportasacion"]);
            String CC_IDCCP = dtCcp.Rows[0]["cpg_idccp"].ToString();
            decimal CC_DISTANCIA_RECORRIDA = Convert.ToDecimal(dtCcp.Rows[0]["cpg_totaldistanciarecorrida"]);
            int CC_NUM_MERCANCIAS = Convert.ToInt32(dtCcp.Rows[0]["cpg_numtotalmercancias"]);
            decimal CC_PESO_BRUTO_TOTAL = Convert.ToDecimal(dtCcp.Rows[0]["cpg_pesobrutototal"]);
            decimal CC_PESO_NETO_TOTAL = Convert.ToDecimal(dtCcp.Rows[0]["cpg_pesonetototal"]);
            String CC_UNIDAD_PESO = dtCcp.Rows[0]["cpg_unidadpesoclave"].ToString();
            String CC_PERMISOSCT = dtCcp.Rows[0]["cpg_permisosctclave"].ToString();
            String CC_NUMPERMISOSCT = dtCcp.Rows[0]["cpg_permisosctnumero"].ToString();

            // Origins are read this early because the first origin's date is the FechaOrig value
            // of the QR address. The table must have at least one row.
            DataTable dtCcpOrigen = disco.LeerConceptosPorteOrigen();
            DateTime fDec = Convert.ToDateTime(dtCcpOrigen.Rows[0]["cpo_fecha"]);
            // The "s" pattern always yields yyyy-MM-ddTHH:mm:ss regardless of culture, which keeps
            // the value usable inside the address.
            string FACTURA_FECHA = fDec.ToString("s");
            string MONEDA_CLAVE = dtCfdi.Rows[0]["cfd_monedaclave"].ToString();
            string MONEDA_DESCR = dtCfdi.Rows[0]["cfd_moneda"].ToString();
            // The exchange rate is shown with four fixed decimals; 17.5 becomes "17.5000".
            decimal TC = Convert.ToDecimal(dtCfdi.Rows[0]["cfd_tipocambio"], culture);
            string TIPOCAMBIO = TC.ToString("0.0000");

            String MONEDA_DESCR2 = string.Empty;
            String MONEDA_SIMBOLO = string.Empty;
            // A currency id equal to currency one takes its symbol and description. Any other id
            // takes currency two, so only these two currencies are told apart.
            if (Convert.ToInt32(dtCfdi.Rows[0]["cfd_idmoneda"]) == cMonedas.IdMoneda)
            {
                MONEDA_SIMBOLO = cMonedas.Simbolo;
                MONEDA_DESCR2 = cMonedas.Descripcion;
            }
            else
            {
                MONEDA_SIMBOLO = cMonedas2.Simbolo;
                MONEDA_DESCR2 = cMonedas2.Descripcion;
            }

            // Series and folio are joined by a single space.
            htmlFolio.Value = dtCfdi.Rows[0]["cfd_serie"].ToString() + " " + dtCfdi.Rows[0]["cfd_folio"].ToString();
            // Day, full month name and year, uppercased; the month name follows the current
            // culture.
            htmlFecha.Value = fecha.ToString("dd MMMM yyyy").ToUpper();

            // Only a positive number of credit days prints a due date. Zero or negative days hide
            // the legend and blank the value.
            if (diascredito > 0)
            {
                htmlFechaVencimiento.Value = fechavence.ToString("dd MMMM yyyy").ToUpper();
            }
            else
            {
                htmlVencimientoLeyenda.Value = string.Empty;
                htmlVencimientoLeyenda.Visible = false;
                htmlFechaVencimiento.Value = string.Empty;
            }

            // This flag decides whether the tax labels and amounts are filled. When false, both
            // boxes keep their designer values.
            Boolean DESGLOSAIVA = Convert.ToBoolean(dtCfdi.Rows[0]["cfd_desglosariva"]);
            decimal importe = Convert.ToDecimal(dtCfdi.Rows[0]["cfd_subtotal"], culture);
            decimal descuento = Convert.ToDecimal(dtCfdi.Rows[0]["cfd_descuento"], culture);
            // The printed subtotal is the amount minus the discount, e.g. 1000.00 − 100.00 gives
            // "$ 900.00". The total is printed as stored and is not recomputed from these figures.
            decimal subtotal = importe - descuento;
            decimal total = Convert.ToDecimal(dtCfdi.Rows[0]["cfd_total"], culture);
            string vTotal = total.ToString("0.##");
            // "$ ###,##0.00" groups thousands and fixes two decimals, so 1234.5 becomes "$
            // 1,234.50".
            htmlImporte.Value = importe.ToString("$ ###,##0.00");
            htmlDescuento.Value = descuento.ToString("$ ###,##0.00");
            htmlSubtotal.Value = subtotal.ToString("$ ###,##0.00");
            htmlTotal.Value = total.ToString("$ ###,##0.00");
            // The amount in words is built from the total's text together with the description and
            // symbol of the currency chosen above.
            htmlCantidadLetra.Value = "SON: " + cBase.NumeroALetras(total.ToString(), MONEDA_DESCR2, MONEDA_SIMBOLO);
            htmlTotalLabel.Value = "TOTAL " + MONEDA_SIMBOLO;

            if (DESGLOSAIVA == true)
            {
                // A single tax row is printed directly. Several rows are stacked one per line in
                // two parallel boxes, so each label sits beside its amount.
                if (dtTrasladosRetenciones.Rows.Count == 1)
                {
                    txtLabelIva.Value = dtTrasladosRetenciones.Rows[0]["trar_descripcion"].ToString();
                    txtIva.Value = Convert.ToDecimal(dtTrasladosRetenciones.Rows[0]["trar_importe"]).ToString("$ ###,##0.00");
                }
                else
                {
                    string etiquetas = string.Empty;
                    string importes = string.Empty;
                    foreach (System.Data.DataRow dr in dtTrasladosRetenciones.Rows)
                    {
                        decimal vImp = Convert.ToDecimal(dr["trar_importe"]);
                        etiquetas = etiquetas + dr["trar_descripcion"].ToString() + System.Environment.NewLine;
                        importes = importes + vImp.ToString("$ ###,##0.00") + System.Environment.NewLine;
                    }
                    // Trim removes the newline after the last row. With no rows both boxes end up
                    // empty.
                    txtLabelIva.Value = etiquetas.Trim();
                    txtIva.Value = importes.Trim();
                }
            }

            // Every column is a string, so numbers are formatted here rather than in the report.
            // The column names must match the field names the report binds to.
            DataTable dtconcepto = new DataTable();
            dtconcepto.Columns.Add("det_idtemp", typeof(string));
            dtconcepto.Columns.Add("det_cantidad", typeof(string));
            dtconcepto.Columns.Add("det_unidad", typeof(string));
            dtconcepto.Columns.Add("det_claveprodser", typeof(string));
            dtconcepto.Columns.Add("det_codigo", typeof(string));
            dtconcepto.Columns.Add("det_descripcion", typeof(string));
            dtconcepto.Columns.Add("det_preciounitario", typeof(string));
            dtconcepto.Columns.Add("det_importeunitario", typeof(string));
            dtconcepto.Columns.Add("det_descuentoimporteunitario", typeof(string));
            foreach (System.Data.DataRow dr in dtConceptos.Rows)
            {
                int IDARTICULO = Convert.ToInt32(dr["det_idarticulo"]);
                int idtemp = Convert.ToInt32(dr["det_idtemp"]);
                // Up to three decimals with trailing zeros dropped: 1500.25 becomes "1,500.25" and
                // 3 becomes "3".
                decimal Cantidad = Convert.ToDecimal(dr["det_cantidad"], culture);
                string vC = Cantidad.ToString("###,##0.###");
                String Claveprodserv = dr["det_claveprodser"].ToString();
                String Descripcion = dr["det_descripcion"].ToString();
                decimal PUnitario = Convert.ToDecimal(dr["det_preciounitario"], culture);
                decimal ImpUnit = Convert.ToDecimal(dr["det_importeunitario"], culture);
                decimal DescUnit = Convert.ToDecimal(dr["det_descuentoimporteunitario"], culture);
                // Math.Round with no mode rounds midpoints to even, so 2.345 at two decimals gives
                // 2.34 and 2.355 gives 2.36.
                PUnitario = Math.Round(PUnitario, cSucursal.NumeroDecimales);
                ImpUnit = Math.Round(ImpUnit, cSucursal.NumeroDecimales);
                DescUnit = Math.Round(DescUnit, cSucursal.NumeroDecimales);
                // At least two and at most six decimals: 12.5 becomes "12.50" and 0.123456 stays
                // "0.123456".
                string precioUnitario = PUnitario.ToString("###,##0.00####");
                string importeUnitario = ImpUnit.ToString("###,##0.00####");
                string descuentoUnitario = DescUnit.ToString("###,##0.00####");

                // The article is reloaded per line for its code and sale unit. A non-blank
                // alternate code is printed on its own line above the main code.
                cArticulos = new claseArticulosaLocal(IDARTICULO, idsucursal, 1);
                string Codigo = cArticulos.Codigo;
                if (cArticulos.CodigoAlterno.Trim().Length > 0) { Codigo = cArticulos.CodigoAlterno + System.Environment.NewLine + cArticulos.Codigo; }

                // The unit shows as key, hyphen, printed name.
                string Unidad = cArticulos.UmVclave + "-" + cArticulos.UmVimpre;

                // A zero discount prints as an empty cell instead of "0.00".
                if (DescUnit == decimal.Zero) { descuentoUnitario = string.Empty; }

                dtconcepto.Rows.Add(new object[] { idtemp, vC, Unidad, Claveprodserv, Codigo, Descripcion, precioUnitario, importeUnitario, descuentoUnitario });
            }

            // Without customs entries the concept table is bound directly. Otherwise each line is
            // copied into a table of the same shape, with customs data appended to its
            // description.
            if (dtPedimentos.Rows.Count == 0)
            {
                odsConcepto.DataSource = dtconcepto;
            }
            else
            {
                DataTable db = new DataTable();
                db.Columns.Add("det_idtemp", typeof(string));
                db.Columns.Add("det_cantidad", typeof(string));
                db.Columns.Add("det_unidad", typeof(string));
                db.Columns.Add("det_claveprodser", typeof(string));
                db.Columns.Add("det_codigo", typeof(string));
                db.Columns.Add("det_descripcion", typeof(string));
                db.Columns.Add("det_preciounitario", typeof(string));
                db.Columns.Add("det_importeunitario", typeof(string));
                db.Columns.Add("det_descuentoimporteunitario", typeof(string));
                foreach (System.Data.DataRow dr in dtconcepto.Rows)
                {
                    int idtemp = Convert.ToInt32(dr["det_idtemp"]);
                    // The quantity text from the first pass is parsed back with the same culture
                    // and reformatted. A comma as the thousands separator is accepted, because
                    // es-MX groups with commas.
                    decimal Cantidad = Convert.ToDecimal(dr["det_cantidad"], culture);
                    string vC = Cantidad.ToString("###,##0.###");
                    String Unidad = dr["det_unidad"].ToString();
                    String Claveprodserv = dr["det_claveprodser"].ToString();
                    String Codigo = dr["det_codigo"].ToString();
                    String Descripcion = dr["det_descripcion"].ToString();
                    String PUnitario = dr["det_preciounitario"].ToString();
                    String ImpUnit = dr["det_importeunitario"].ToString();
                    String DescUnit = dr["det_descuentoimporteunitario"].ToString();

                    // The filter picks the customs rows tied to this line's idtemp. A line with no
                    // match is copied unchanged.
                    DataRow[] drpedimento = dtPedimentos.Select("ped_idtemp = " + idtemp.ToString());
                    if (drpedimento.Length == 0)
                    {
                        db.Rows.Add(new object[] { idtemp, vC, Unidad, Claveprodserv, Codigo, Descripcion, PUnitario, ImpUnit, DescUnit });
                    }
                    else
                    {
                        // Each matching entry adds one line of the form "Pedimento: n Aduana: a
                        // Fecha: d" under the trimmed description, so two entries add two lines.
                        // The date uses the current culture's short pattern.
                        Descripcion = Descripcion.Trim();
                        foreach (System.Data.DataRow drp in drpedimento)
                        {
                            int idartped = Convert.ToInt32(drp["ped_idartped"]);
                            // The link row for each entry is read by ped_idartped, and the id in
                            // its row 0 loads the customs record whose number, office and date are
                            // printed.
                            DataTable dtapp = cArticulosPedimentos.LeerArticulosPedimento(idartped);
                            int idpedimento = Convert.ToInt32(dtapp.Rows[0]["artp_idpedimento"]);
                            cPedimentos = new clasePedimentosa(idpedimento);
                            Descripcion = Descripcion + System.Environment.NewLine + "Pedimento: " + cPedimentos.NumeroPedimento + " Aduana: " + cPedimentos.Aduana + " Fecha: " + cPedimentos.Fecha.ToString("d");
                        }
                        db.Rows.Add(new object[] { idtemp, vC, Unidad, Claveprodserv, Codigo, Descripcion, PUnitario, ImpUnit, DescUnit });
                    }


                }

                odsConcepto.DataSource = db;
            }




            // In the goods table only quantity and gross weight come from each freight row. Name,
            // codes, product key and unit are taken from the article loaded by cpm_idarticulo.
            DataTable dtmercancia = new DataTable();
            dtmercancia.Columns.Add("cpm_cantidad", typeof(string));
            dtmercancia.Columns.Add("cpm_unidad", typeof(string));
            dtmercancia.Columns.Add("cpm_claveprodser", typeof(string));
            dtmercancia.Columns.Add("cpm_codigo", typeof(string));
            dtmercancia.Columns.Add("cpm_descripcion", typeof(string));
            dtmercancia.Columns.Add("cpm_pesobrutoxcantidad", typeof(string));
            foreach (System.Data.DataRow dr in disco.LeerConceptosPorteMercancia().Rows)
            {
                int idarticulo = Convert.ToInt32(dr["cpm_idarticulo"]);
                decimal Cantidad = Convert.ToDecimal(dr["cpm_cantidad"], culture);
                // Goods quantities keep up to two decimals, unlike three for concepts, so 2.5
                // prints "2.5"; weight always shows two decimals.
                string vC = Cantidad.ToString("###,##0.##");
                decimal peso = Convert.ToDecimal(dr["cpm_pesobrutoxcantidad"], culture);
                string vPeso = peso.ToString("###,##0.00");

                cArticulos = new claseArticulosaLocal(idarticulo, idsucursal, 1);
                string Nombre = cArticulos.Nombre;
                string Codigo = cArticulos.Codigo;
                string CodigoAlterno = cArticulos.CodigoAlterno;
                string Claveprodserv = cArticulos.CatClaveProdServ;
                string Umvclave = cArticulos.UmVclave;
                string Umvimpre = cArticulos.UmVimpre;

                String codigo = Codigo;
                if (CodigoAlterno.Trim().Length > 0) { codigo = CodigoAlterno + System.Environment.NewLine + Codigo; }
                string um = Umvclave + "-" + Umvimpre;

                dtmercancia.Rows.Add(new object[] { vC, um, Claveprodserv, codigo, Nombre, vPeso });
            }
            odsMercancias.DataSource = dtmercancia;


            // General freight panel. Distance and gross weight get unit suffixes, e.g. 1234.5
            // becomes "1,234.50 Km"; the goods count is grouped without decimals.
            txtIdCcp.Value = CC_IDCCP;
            txtTrasladoInternacional.Value = CC_TRANSPORTE_INTERNACIONAL;
            txtEntradaSalida.Value = CC_TRANSPORTEENTRADASALIDA;
            txtPaisOrigenDestino.Value = CC_PAISORIGEN;
            txtViaEntradaSalida.Value = CC_VIAENTRADASALIDA;
            txtRegimenAduanero.Value = CC_REGIMENADUANERO;
            txtTotalDistancia.Value = CC_DISTANCIA_RECORRIDA.ToString("###,##0.00") + " Km";
            txtTotalPesoBrutoMercancias.Value = CC_PESO_BRUTO_TOTAL.ToString("###,##0.00") + " Kg";
            txtNumeroMercancias.Value = CC_NUM_MERCANCIAS.ToString("###,##0");
            txtCargoPorTasacion.Value = CC_CARGO_TASACION.ToString("###,##0.00");
            txtPermisoSct.Value = CC_PERMISOSCT;
            txtNumPermisoSct.Value = CC_NUMPERMISOSCT;

            // Origins table: each freight origin row supplies id and date, and the rest comes from
            // the branch address found by cpo_iddireccion.
            DataTable dtorigenes = new DataTable();
            dtorigenes.Columns.Add("cpo_idubicacion", typeof(string));
            dtorigenes.Columns.Add("cpo_rfc", typeof(string));
            dtorigenes.Columns.Add("cpo_razonsocial", typeof(string));
            dtorigenes.Columns.Add("cpo_fecha", typeof(string));
            dtorigenes.Columns.Add("cpo_calle", typeof(string));
            dtorigenes.Columns.Add("cpo_ext", typeof(string));
            dtorigenes.Columns.Add("cpo_int", typeof(string));
            dtorigenes.Columns.Add("cpo_cp", typeof(string));
            dtorigenes.Columns.Add("cpo_col", typeof(string));
            dtorigenes.Columns.Add("cpo_edo", typeof(string));
            dtorigenes.Columns.Add("cpo_mun", typeof(string));
            dtorigenes.Columns.Add("cpo_loc", typeof(string));
            dtorigenes.Columns.Add("cpo_pais", typeof(string));
            dtorigenes.Columns.Add("cpo_ref", typeof(string));
            foreach (System.Data.DataRow drow in dtCcpOrigen.Rows)
            {
                int cpo_idtemp = Convert.ToInt32(drow["cpo_idtemp"]);
                int cpo_iddireccion = Convert.ToInt32(drow["cpo_iddireccion"]);
                DateTime fechaOrigen = Convert.ToDateTime(drow["cpo_fecha"]);
                string cpo_fecha = fechaOrigen.ToString("s");
                // The location id is "OR" plus idtemp padded to six digits, so 12 becomes
                // "OR000012". Destinations use the same rule with "DE".
                string cpo_idubicacion = "OR" + cpo_idtemp.ToString().PadLeft(6, '0');
                // Each origin needs its branch address to return at least one row, since only row
                // 0 is read.
                DataTable dtdirsuc = cDireccionesSucursales.LeerDireccion(cpo_iddireccion);
                String FACTURA_EMISOR_RFC = dtdirsuc.Rows[0]["sucd_rfc"].ToString();
                String FACTURA_EMISOR_NOMBRE = dtdirsuc.Rows[0]["sucd_razonsocial"].ToString();
                string FACTURA_EMISOR_DOM = dtdirsuc.Rows[0]["sucd_calle"].ToString();
                string FACTURA_EMISOR_DOM2 = dtdirsuc.Rows[0]["sucd_numext"].ToString();
                string FACTURA_EMISOR_DOM3 = dtdirsuc.Rows[0]["sucd_numint"].ToString();
                string FACTURA_EMISOR_CPO = dtdirsuc.Rows[0]["sucd_cp"].ToString();
                string FACTURA_EMISOR_COL = dtdirsuc.Rows[0]["sucd_coloniaclave"].ToString();
                string FACTURA_EMISOR_EDO_CLAVE = dtdirsuc.Rows[0]["sucd_estadoclave"].ToString();
                string FACTURA_EMISOR_MUN_CLAVE = dtdirsuc.Rows[0]["sucd_municipioclave"].ToString();
                string FACTURA_EMISOR_LOC_CLAVE = dtdirsuc.Rows[0]["sucd_localidadclave"].ToString();
                string FACTURA_EMISOR_PAIS_CLAVE = dtdirsuc.Rows[0]["sucd_paisclave"].ToString();
                string FACTURA_EMISOR_REFERENCIA = dtdirsuc.Rows[0]["sucd_referencia"].ToString();
                dtorigenes.Rows.Add(new object[] { cpo_idubicacion, FACTURA_EMISOR_RFC, FACTURA_EMISOR_NOMBRE, cpo_fecha, FACTURA_EMISOR_DOM, FACTURA_EMISOR_DOM2, FACTURA_EMISOR_DOM3, FACTURA_EMISOR_CPO, FACTURA_EMISOR_COL, FACTURA_EMISOR_EDO_CLAVE, FACTURA_EMISOR_MUN_CLAVE, FACTURA_EMISOR_LOC_CLAVE, FACTURA_EMISOR_PAIS_CLAVE, FACTURA_EMISOR_REFERENCIA });
            }
            odsOrigen.DataSource = dtorigenes;


            // The destinations table has the same layout as origins, but each address comes from a
            // client address object loaded per row by cpd_iddireccion.
            DataTable dtdestinos = new DataTable();
            dtdestinos.Columns.Add("cpd_idubicacion", typeof(string));
            dtdestinos.Columns.Add("cpd_rfc", typeof(string));
            dtdestinos.Columns.Add("cpd_razonsocial", typeof(string));
            dtdestinos.Columns.Add("cpd_fecha", typeof(string));
            dtdestinos.Columns.Add("cpd_calle", typeof(string));
            dtdestinos.Columns.Add("cpd_ext", typeof(string));
            dtdestinos.Columns.Add("cpd_int", typeof(string));
            dtdestinos.Columns.Add("cpd_cp", typeof(string));
            dtdestinos.Columns.Add("cpd_col", typeof(string));
            dtdestinos.Columns.Add("cpd_edo", typeof(string));
            dtdestinos.Columns.Add("cpd_mun", typeof(string));
            dtdestinos.Columns.Add("cpd_loc", typeof(string));
            dtdestinos.Columns.Add("cpd_pais", typeof(string));
            dtdestinos.Columns.Add("cpd_ref", typeof(string));
            DataTable dtCcpDestino = disco.LeerConceptosPorteDestino();
            // The destination data source is assigned only when rows exist; otherwise it is left
            // as it is.
            if (cBase.DatatableWhithRows(dtCcpDestino) == true)
            {
                foreach (System.Data.DataRow drow in dtCcpDestino.Rows)
                {

                    int cpd_idtemp = Convert.ToInt32(drow["cpd_idtemp"]);
                    int cpd_iddireccion = Convert.ToInt32(drow["cpd_iddireccion"]);
                    DateTime fechaDestino = Convert.ToDateTime(drow["cpd_fecha"]);
                    string cpd_fecha = fechaDestino.ToString("s");
                    decimal cpd_distancia = Convert.ToDecimal(drow["cpd_distancia"], culture);
                    string cpd_idubicacion = "DE" + cpd_idtemp.ToString().PadLeft(6, '0');
                    cDireccionesClientes = new claseClientesDireccionesLocal(cpd_iddireccion);
                    dtdestinos.Rows.Add(new object[] { cpd_idubicacion, cDireccionesClientes.Rfc, cDireccionesClientes.RazonSocial, cpd_fecha, cDireccionesClientes.Calle, cDireccionesClientes.Numext, cDireccionesClientes.Numint, cDireccionesClientes.CP, cDireccionesClientes.Coloniaclave, cDireccionesClientes.Estadoclave, cDireccionesClientes.Municipioclave, cDireccionesClientes.Localidadclave, cDireccionesClientes.Paisclave, cDireccionesClientes.Referencia });
                }
                odsDestino.DataSource = dtdestinos;
            }



            // Only the first vehicle row is used. Its id loads the vehicle record for
            // configuration, plates, model year, weight and insurance.
            DataTable dtveh = disco.LeerConceptosPorteVehiculos();
            if (cBase.DatatableWhithRows(dtveh) == true)
            {
                int idvehiculo = Convert.ToInt32(dtveh.Rows[0]["cpv_idvehiculo"]);
                DataTable dtdirsucveh = cDireccionesSucursales.LeerVehiculo(idvehiculo);
                String FACTURA_AUTOTRANS_CONFIGVEHIC = dtdirsucveh.Rows[0]["sucv_configuracionvehicularclave"].ToString();
                String FACTURA_AUTOTRANS_PLACAVM = dtdirsucveh.Rows[0]["sucv_placas"].ToString();
                String FACTURA_AUTOTRANS_ANOMODVM = dtdirsucveh.Rows[0]["sucv_anio"].ToString();
                decimal pesoBrutoVehicular = Convert.ToDecimal(dtdirsucveh.Rows[0]["sucv_peso"]);
                // Gross vehicle weight shows one decimal plus " Tn", so 15.74 becomes "15.7 Tn".
                string FACTURA_AUTOTRANS_PESOBRUTOVEHICULAR = pesoBrutoVehicular.ToString("###,##0.0") + " Tn";
                txtConfiguracionV.Value = FACTURA_AUTOTRANS_CONFIGVEHIC;
                txtPlacasV.Value = FACTURA_AUTOTRANS_PLACAVM;
                txtAnioV.Value = FACTURA_AUTOTRANS_ANOMODVM;
                txtPesoV.Value = FACTURA_AUTOTRANS_PESOBRUTOVEHICULAR;

                string FACTURA_AUTOTRANS_ASEGURARESPCIV = dtdirsucveh.Rows[0]["sucv_segurocivil"].ToString();
                string FACTURA_AUTOTRANS_POLIZARESPCIV = dtdirsucveh.Rows[0]["sucv_polizacivil"].ToString();
                string FACTURA_AUTOTRANS_ASEGURAMEDAMB = dtdirsucveh.Rows[0]["sucv_seguromedioambiente"].ToString();
                string FACTURA_AUTOTRANS_POLIZAMEDAMB = dtdirsucveh.Rows[0]["sucv_polizamedioambiente"].ToString();
                string FACTURA_AUTOTRANS_ASEGURACARGA = dtdirsucveh.Rows[0]["sucv_segurocarga"].ToString();
                string FACTURA_AUTOTRANS_POLIZACARGA = dtdirsucveh.Rows[0]["sucv_polizacarga"].ToString();
                decimal FACTURA_AUTOTRANS_PRIMASEGURO = Convert.ToDecimal(dtdirsucveh.Rows[0]["sucv_primaseguro"], culture);
                // The environmental and cargo lines are added only when both insurer and policy
                // are non-empty. The civil line is always printed, even with blank values.
                bool tieneMedioAmbiente = FACTURA_AUTOTRANS_ASEGURAMEDAMB.Length > 0 & FACTURA_AUTOTRANS_POLIZAMEDAMB.Length > 0;
                bool tieneCarga = FACTURA_AUTOTRANS_ASEGURACARGA.Length > 0 & FACTURA_AUTOTRANS_POLIZACARGA.Length > 0;
                string CC_ASEGURADORA = string.Empty;
                CC_ASEGURADORA = CC_ASEGURADORA + "CIVIL | " + FACTURA_AUTOTRANS_ASEGURARESPCIV + " POLIZA: " + FACTURA_AUTOTRANS_POLIZARESPCIV;
                if (tieneMedioAmbiente == true) { CC_ASEGURADORA = CC_ASEGURADORA + System.Environment.NewLine + "AMBIENTE | " + FACTURA_AUTOTRANS_ASEGURAMEDAMB + " POLIZA: " + FACTURA_AUTOTRANS_POLIZAMEDAMB; }
                if (tieneCarga == true) { CC_ASEGURADORA = CC_ASEGURADORA + System.Environment.NewLine + "CARGA | " + FACTURA_AUTOTRANS_ASEGURACARGA + " POLIZA: " + FACTURA_AUTOTRANS_POLIZACARGA; }
                txtNombreAseguradora.Value = CC_ASEGURADORA;
                // The premium is shown with two decimals and no currency symbol.
                txtPrimaSeguro.Value = FACTURA_AUTOTRANS_PRIMASEGURO.ToString("###,##0.00");
            }

            // As with vehicles, only the first trailer row is used; its record supplies the
            // subtype key and plates.
            DataTable dtrem = disco.LeerConceptosPorteRemolques();
            if (cBase.DatatableWhithRows(dtrem) == true)
            {
                int idremolque = Convert.ToInt32(dtrem.Rows[0]["cpr_idremolque"]);
                DataTable dtdirr = cDireccionesSucursales.LeerRemolque(idremolque);
                string sucr_subtiporemolqueclave = dtdirr.Rows[0]["sucr_subtiporemolqueclave"].ToString();
                string sucr_placas = dtdirr.Rows[0]["sucr_placas"].ToString();
                txtSubtipoR.Value = sucr_subtiporemolqueclave;
                txtPlacasR.Value = sucr_placas;
            }

            // Transport figures table: each figure row loads the employee record by cpf_idfigura,
            // whose row 0 supplies the figure key, RFC, name, licence and address.
            DataTable dtfigurastrans = new DataTable();
            dtfigurastrans.Columns.Add("cpf_figuraclave", typeof(string));
            dtfigurastrans.Columns.Add("cpf_rfc", typeof(string));
            dtfigurastrans.Columns.Add("cpf_razonsocial", typeof(string));
            dtfigurastrans.Columns.Add("cpf_licencia", typeof(string));
            dtfigurastrans.Columns.Add("cpf_calle", typeof(string));
            dtfigurastrans.Columns.Add("cpf_ext", typeof(string));
            dtfigurastrans.Columns.Add("cpf_int", typeof(string));
            dtfigurastrans.Columns.Add("cpf_cp", typeof(string));
            dtfigurastrans.Columns.Add("cpf_col", typeof(string));
            dtfigurastrans.Columns.Add("cpf_edo", typeof(string));
            dtfigurastrans.Columns.Add("cpf_mun", typeof(string));
            dtfigurastrans.Columns.Add("cpf_loc", typeof(string));
            dtfigurastrans.Columns.Add("cpf_pais", typeof(string));
            dtfigurastrans.Columns.Add("cpf_ref", typeof(string));
            DataTable dtCcpFigura = disco.LeerConceptosPorteFigura();
            // As with destinations, this data source is assigned only when figure rows exist.
            if (cBase.DatatableWhithRows(dtCcpFigura) == true)
            {
                foreach (System.Data.DataRow dr in dtCcpFigura.Rows)
                {
                    int idfigura = Convert.ToInt32(dr["cpf_idfigura"]);
                    DataTable dtdata = cEmpleados.LeerDireccion(idfigura);
                    String FIGURA_TRA_CLAVE = dtdata.Rows[0]["empd_catfiguraclave"].ToString();
                    String FIGURA_TRA_RFC = dtdata.Rows[0]["empd_rfc"].ToString();
                    String FIGURA_TRA_NOMBRE = dtdata.Rows[0]["empd_razonsocial"].ToString();
                    String FIGURA_TRA_LICENCIA = dtdata.Rows[0]["empd_licencia"].ToString();
                    string FIGURA_TRA_DOM1 = dtdata.Rows[0]["empd_calle"].ToString();
                    string FIGURA_TRA_DOM2 = dtdata.Rows[0]["empd_numext"].ToString();
                    string FIGURA_TRA_DOM3 = dtdata.Rows[0]["empd_numint"].ToString();
                    string FIGURA_TRA_CPO = dtdata.Rows[0]["empd_cp"].ToString();
                    string FIGURA_TRA_COL = dtdata.Rows[0]["empd_coloniaclave"].ToString();
                    string FIGURA_TRA_EDO_CLAVE = dtdata.Rows[0]["empd_estadoclave"].ToString();
                    string FIGURA_TRA_MUN_CLAVE = dtdata.Rows[0]["empd_municipioclave"].ToString();
                    string FIGURA_TRA_LOC_CLAVE = dtdata.Rows[0]["empd_localidadclave"].ToString();
                    string FIGURA_TRA_PAIS_CLAVE = dtdata.Rows[0]["empd_paisclave"].ToString();
                    string FIGURA_TRA_REF = dtdata.Rows[0]["empd_referencia"].ToString();
                    dtfigurastrans.Rows.Add(new object[] { FIGURA_TRA_CLAVE, FIGURA_TRA_RFC, FIGURA_TRA_NOMBRE, FIGURA_TRA_LICENCIA, FIGURA_TRA_DOM1, FIGURA_TRA_DOM2, FIGURA_TRA_DOM3, FIGURA_TRA_CPO, FIGURA_TRA_COL, FIGURA_TRA_EDO_CLAVE, FIGURA_TRA_MUN_CLAVE, FIGURA_TRA_LOC_CLAVE, FIGURA_TRA_PAIS_CLAVE, FIGURA_TRA_REF });
                }
                odsFigurasTransporte.DataSource = dtfigurastrans;
            }

            // The related-documents section is made visible only when there are rows. Each row
            // becomes one line of the form "folio, uuid === key | relation type".
            if (dtRelacionados.Rows.Count > 0)
            {
                htmlRelacionados.Visible = true;
                tbRelacionados.Visible = true;
                DataTable dtrelacionados = new DataTable();
                dtrelacionados.Columns.Add("det_relacionado", typeof(string));
                foreach (System.Data.DataRow dr in dtRelacionados.Rows)
                {
                    string cfdr_folio = dr["cfdr_folio"].ToString();
                    string cfdr_uuid = dr["cfdr_uuid"].ToString();
                    string cfdr_tiporelacion = dr["cfdr_tiporelacion"].ToString();
                    string cfdr_tiporelacionclave = dr["cfdr_tiporelacionclave"].ToString();

                    string detalle = cfdr_folio + ", " + cfdr_uuid + " === " + cfdr_tiporelacionclave + " | " + cfdr_tiporelacion;
                    dtrelacionados.Rows.Add(new object[] { detalle });
                }
                odsRelacionados.DataSource = dtrelacionados;
            }

            // The comment box and its caption are shown only for non-empty text.
            if (comentarios.Length > 0)
            {
                htmlComentarios.Visible = true;
                txtComentarios.Visible = true;
                txtComentarios.Value = comentarios;
            }

            // The stamp area pairs emitter and stamp values: emission date in yyyy-MM-ddTHH:mm:ss
            // with the stamp date, and the stamp certificate number first with the emitter's
            // second.
            String numCertificado = dtCfdi.Rows[0]["cfd_certificadoemisor"].ToString();
            string fechaV = fecha.ToString("yyyy-MM-ddTHH:mm:ss");
            String FORMADEPAGOCLAVE = dtCfdi.Rows[0]["cfd_formadepagoclave"].ToString();
            String FORMADEPAGODESCR = dtCfdi.Rows[0]["cfd_formadepago"].ToString();
            String METODOPAGOCLAVE = dtCfdi.Rows[0]["cfd_metododepagoclave"].ToString();
            String METODOPAGODESCR = dtCfdi.Rows[0]["cfd_metododepago"].ToString();
            String USOCFDICLAVE = dtCfdi.Rows[0]["cfd_usocfdiclave"].ToString();
            String USOCFDIDESCR = dtCfdi.Rows[0]["cfd_usocfdi"].ToString();
            string condiciones = dtCfdi.Rows[0]["cfd_condiciones"].ToString();
            string referencia = dtCfdi.Rows[0]["cfd_referenciacuenta"].ToString();

            txtFolioFiscal.Value = uuidd;
            txtFechaEmisionCertificacion.Value = fechaV + " | " + fechatimbrado;
            txtCertificados.Value = certificadosat + " | " + numCertificado;
            txtFormaDePago.Value = FORMADEPAGOCLAVE + " | " + FORMADEPAGODESCR;
            txtMetodoDePago.Value = METODOPAGOCLAVE + " | " + METODOPAGODESCR;
            txtUsoCfdi.Value = USOCFDICLAVE + " | " + USOCFDIDESCR;
            // Currency prints as key, description and exchange rate, each separated by " | ", with
            // the rate prefixed by "TC".
            txtMoneda.Value = MONEDA_CLAVE + " | " + MONEDA_DESCR + " | TC " + TIPOCAMBIO;
            txtCondiciones.Value = condiciones;
            txtReferencia.Value = referencia;



            // The string array is passed as the format arguments and fills the placeholders in
            // order: freight id, first origin date and stamp date.
            string url = "https://verificacfdi.facturaelectronica.sat.gob.mx/verificaccp/default.aspx?IdCCP={0}&FechaOrig={1}&FechaTimb={2}";
            string[] strings = new string[] { CC_IDCCP, FACTURA_FECHA, fechatimbrado };
            url = string.Format(url, strings);

            // The QR control encodes the address text at correction level Q on a 200 by 200
            // canvas, and its Image is placed in the report picture.
            var encoder = new QrCodeImgControl();
            encoder.ErrorCorrectLevel = ErrorCorrectionLevel.Q;
            encoder.Size = new Size(200, 200);
            encoder.Text = url;
            pbCBB.Value = encoder.Image;

            // The CFDI seal, the stamp seal and the original chain all go through the same helper
            // with the same 120 argument, so the three blocks are formatted alike.
            txtSelloCfdi.Value = cBase.FormatearStringRecibo(sellocfdi, 120);
            txtSelloSat.Value = cBase.FormatearStringRecibo(sellosat, 120);
            txtCadenaOriginal.Value = cBase.FormatearStringRecibo(cadenaoriginal, 120);
        }

    }
}
