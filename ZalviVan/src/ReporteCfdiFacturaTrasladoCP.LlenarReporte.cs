/*
 * Fills the Telerik report for a transfer-type CFDI that carries a carta porte complement, doing
 * all its work in the constructor. It reads the invoice header and expedition address from the
 * tables passed in. It reads the complement, origins, goods, destinations, vehicle, trailer and
 * transport figures from claseSpeculum calls, resolving ids through the other local classes. Each
 * repeating section is copied into a new string-only DataTable bound to its report data source,
 * and single values go to text boxes. The constructor ends by building a QR image from the
 * complement id and two dates and by setting the seal and original-string boxes.
 */
namespace ZalviVan
{
    #region Using directives
    using System;
    using System.Drawing;
    using System.Data;
    using System.Globalization;
    using Gma.QrCodeNet.Encoding;
    using Gma.QrCodeNet.Encoding.Windows.Forms;
    using Telerik.Reporting;
    using System.Windows.Forms;
    using Telerik.Reporting.Drawing;
    #endregion

    public partial class ReporteCfdiFacturaTrasladoCP : Telerik.Reporting.Report
    {
        /// <summary>
        /// dtCfdi and dtDomicilios must each have at least one row, and comentarios must be
        /// non-null, since the code reads Rows[0] and comentarios.Length without checks. Only the
        /// first row of each is read. dtRelacionados may be empty, which leaves that section off.
        /// idsucursal is used only to load article data for each goods row.
        /// </summary>
        public ReporteCfdiFacturaTrasladoCP(int idsucursal, string fechatimbrado, string uuidd, string certificadosat, string sellosat, string sellocfdi, string cadenaoriginal, string comentarios, Image logotipo, DataTable dtCfdi, DataTable dtRelacionados, DataTable dtDomicilios)
        {
            // Must run first, because every control and data source assigned below is created
            // there.
            InitializeComponent();

            claseSucursalesaLocal cl = new claseSucursalesaLocal();
            claseClientesDireccionesLocal cld = new claseClientesDireccionesLocal();
            claseEmpleadosLocal cle = new claseEmpleadosLocal();
            claseArticulosaLocal ca = new claseArticulosaLocal();
            claseSpeculum cs = new claseSpeculum();
            claseAssortedBase cab = new claseAssortedBase();
            // Used to parse the goods quantity and weight, the destination distance and the
            // insurance premium when those columns hold text. The numbers are still formatted with
            // the thread's current culture, because no culture is passed to ToString.
            CultureInfo cmx = CultureInfo.CreateSpecificCulture("es-mx");
            /*LOGOTIPO*/
            try
            {
                // An exception thrown while assigning the logo is caught and ignored, so the rest
                // of the report still fills.
                pictureBox1.Value = logotipo;
            }
            catch (Exception ex)
            { }
            /*DATOS GENERALES*/
            string rfcEmpresa = dtCfdi.Rows[0]["cfd_rfcempresa"].ToString();
            string empresaregimenfiscal = dtCfdi.Rows[0]["cfd_regimenfiscalempresaclave"].ToString();
            string empresaregimenfiscalNombre = dtCfdi.Rows[0]["cfd_regimenfiscalempresa"].ToString();
            // Reading the expedition postal code here means an empty dtDomicilios throws before
            // any text box is set.
            string empresaCP = dtDomicilios.Rows[0]["cfdd_cpexpedicion"].ToString();
            txtNombreEmpresa.Value = dtCfdi.Rows[0]["cfd_nombreempresa"].ToString();
            txtRazonSocial.Value = dtCfdi.Rows[0]["cfd_razonsocialempresa"].ToString();
            txtRFCEmpresa.Value = rfcEmpresa;
            txtTelefono.Value = dtCfdi.Rows[0]["cfd_telefonoempresa"].ToString();
            txtEmail.Value = dtCfdi.Rows[0]["cfd_emailempresa"].ToString();
            txtLugarExpedicion.Value = "Lugar expedición: " + empresaCP;
            // Needed later both for the long heading date and for the sortable emission timestamp.
            DateTime fecha = Convert.ToDateTime(dtCfdi.Rows[0]["cfd_fechaemision"]);
            /*EMISOR*/
            string emisor = dtDomicilios.Rows[0]["cfdd_calleexpedicion"].ToString();
            // The issuer block has three lines: street with exterior and interior numbers, then
            // colony and CP, then place, state and country. The block ends with the regime line.
            // Empty parts are skipped, but their separators are not always. With colony empty and
            // CP "X", the second line starts with " CP X".
            if (dtDomicilios.Rows[0]["cfdd_numextexpedicion"].ToString().Length > 0)
            {
                emisor = emisor + " " + dtDomicilios.Rows[0]["cfdd_numextexpedicion"].ToString();
            }
            if (dtDomicilios.Rows[0]["cfdd_numintexpedicion"].ToString().Length > 0)
            {
                emisor = emisor + " " + dtDomicilios.Rows[0]["cfdd_numintexpedicion"].ToString();
            }
            emisor += Environment.NewLine;
            // The colony is appended with no space in front because it starts the second line.
            if (dtDomicilios.Rows[0]["cfdd_coloniaexpedicion"].ToString().Length > 0)
            {
                emisor += dtDomicilios.Rows[0]["cfdd_coloniaexpedicion"].ToString();
            }
            if (empresaCP.Length > 0)
            {
                emisor = emisor + " CP " + empresaCP;
            }
            emisor += Environment.NewLine;
            string empresamunicipio = dtDomicilios.Rows[0]["cfdd_municipioexpedicion"].ToString();
            string empresalocalidad = dtDomicilios.Rows[0]["cfdd_localidadexpedicion"].ToString();
            // When the municipality and locality differ, both are printed with the locality first.
            // Municipality "A" and locality "B" give "B A", and equal values print once.
            if (empresamunicipio != empresalocalidad)
            {
                empresamunicipio = empresalocalidad + " " + empresamunicipio;
            }
            emisor += empresamunicipio;
            if (dtDomicilios.Rows[0]["cfdd_estadoexpedicion"].ToString().Length > 0)
            {
                emisor = emisor + " " + dtDomicilios.Rows[0]["cfdd_estadoexpedicion"].ToString();
            }
            if (dtDomicilios.Rows[0]["cfdd_paisexpedicion"].ToString().Length > 0)
            {
                emisor = emisor + " " + dtDomicilios.Rows[0]["cfdd_paisexpedicion"].ToString();
            }
            emisor += Environment.NewLine;
            // Renders as "<regime key> | <regime name>" on a line of its own.
            emisor = emisor + empresaregimenfiscal + " | " + empresaregimenfiscalNombre;
            txtEmisor.Value = emisor;
            /*CONCEPTOS COMPLEMENTO CARTA PORTE*/
            DataTable dtPorte = cs.LeerConceptosPorte(1);
            // Only the first row of the complement data is read, and an empty table throws here.
            string transporteinternacionalclave = dtPorte.Rows[0]["cpg_transporteinternacionalclave"].ToString();
            string entradasalidaClave = dtPorte.Rows[0]["cpg_entradasalidaclave"].ToString();
            string paisorigenClave = dtPorte.Rows[0]["cpg_paisorigenclave"].ToString();
            string viaentradasalida = dtPorte.Rows[0]["cpg_viaentradaclave"].ToString();
            string regimenAduanero = dtPorte.Rows[0]["cpg_regimenaduaneroclave"].ToString();
            string registroistmo = dtPorte.Rows[0]["cpg_registroistmoclave"].ToString();
            string polooriginClave = dtPorte.Rows[0]["cpg_poloorigenclave"].ToString();
            string polodestinoClave = dtPorte.Rows[0]["cpg_polodestinoclave"].ToString();
            // These conversions pass no culture, so text values are parsed with the current
            // culture. A DBNull value throws.
            decimal valoraseguroEnTasacion = Convert.ToDecimal(dtPorte.Rows[0]["cpg_cargoportasacion"]);
            string idccp = dtPorte.Rows[0]["cpg_idccp"].ToString();
            decimal totaldistanciarecorrida = Convert.ToDecimal(dtPorte.Rows[0]["cpg_totaldistanciarecorrida"]);
            int numtotalmercancias = Convert.ToInt32(dtPorte.Rows[0]["cpg_numtotalmercancias"]);
            decimal pesoBrutoTotalMercancias = Convert.ToDecimal(dtPorte.Rows[0]["cpg_pesobrutototal"]);
            decimal pesoNetoTotalMercancias = Convert.ToDecimal(dtPorte.Rows[0]["cpg_pesonetototal"]);
            string umpesoClave = dtPorte.Rows[0]["cpg_unidadpesoclave"].ToString();
            string permisosctclave = dtPorte.Rows[0]["cpg_permisosctclave"].ToString();
            string permisosctnumero = dtPorte.Rows[0]["cpg_permisosctnumero"].ToString();
            /*COMPLEMENTO > ORIGEN*/
            DataTable dtOrigen = cs.LeerConceptosPorteOrigen();
            // The QR URL takes its origin date from this first origin row, in the sortable "s"
            // form yyyy-MM-ddTHH:mm:ss. datetimeOrigen is later reassigned in the origin and
            // destination loops, but this string was captured before those loops.
            DateTime datetimeOrigen = Convert.ToDateTime(dtOrigen.Rows[0]["cpo_fecha"]);
            string fechaorigenOrigenlarga = datetimeOrigen.ToString("s");
            // Series and folio are joined with a single space. If the series is empty, the text
            // starts with a space.
            string folio = dtCfdi.Rows[0]["cfd_serie"].ToString() + " " + dtCfdi.Rows[0]["cfd_folio"].ToString();
            htmlFolio.Value = folio;
            // The month name comes from the current culture and is upper-cased along with the rest
            // of the date.
            htmlFecha.Value = fecha.ToString("dd MMMM yyyy").ToUpper();
            string certificadoemisor = dtCfdi.Rows[0]["cfd_certificadoemisor"].ToString();
            // Same pattern as the "s" specifier, with no offset or fraction.
            string fechaemision = fecha.ToString("yyyy-MM-ddTHH:mm:ss");
            txtFolioFiscal.Value = uuidd;
            txtFechaEmision.Value = fechaemision;
            txtFechaTimbrado.Value = fechatimbrado;
            txtCerSat.Value = certificadosat;
            txtCerEmisor.Value = certificadoemisor;
            // Use and currency are fixed text and do not come from dtCfdi. "XXX" is the ISO 4217
            // code for no currency.
            txtUso.Value = "S01 | Sin efectos fiscales";
            txtMoneda.Value = "XXX";
            /*META Y CONCEPTOS MERCANCIAS*/
            DataTable dtM = new DataTable();
            // All columns are strings, so quantities and weights are pre-formatted here rather
            // than by the report. Renaming a column changes the field name the odsMercancias
            // source exposes.
            dtM.Columns.Add("cpm_cantidad", typeof(string));
            dtM.Columns.Add("cpm_unidad", typeof(string));
            dtM.Columns.Add("cpm_claveprodser", typeof(string));
            dtM.Columns.Add("cpm_codigo", typeof(string));
            dtM.Columns.Add("cpm_descripcion", typeof(string));
            dtM.Columns.Add("cpm_pesobrutoxcantidad", typeof(string));
            DataTable dtMercanciasTemp = cs.LeerConceptosPorteMercancia();
            // Each goods row makes its own claseArticulosaLocal lookup with the row's article id,
            // idsucursal and 1, so the report makes one article load per row.
            foreach (DataRow dr in dtMercanciasTemp.Rows)
            {
                int idarticulo = Convert.ToInt32(dr["cpm_idarticulo"]);
                decimal cantidad1 = Convert.ToDecimal(dr["cpm_cantidad"], cmx);
                // "###,##0.##" keeps at most two decimals and drops trailing zeros. 1234.5 becomes
                // "1,234.5" and 3 becomes "3", with separators from the current culture.
                string cantidad = cantidad1.ToString("###,##0.##");
                decimal pesoBrutoXCantidad1 = Convert.ToDecimal(dr["cpm_pesobrutoxcantidad"], cmx);
                // The gross weight always shows two decimals, so 2.5 becomes "2.50".
                string pesobrutoxcantidad = pesoBrutoXCantidad1.ToString("###,##0.00");
                claseArticulosaLocal cai = new claseArticulosaLocal(idarticulo, idsucursal, 1);
                string descripcion = cai.Nombre;
                string codigoArticulo = cai.Codigo;
                string codigoarticuloalterno = cai.CodigoAlterno;
                string claveprodserv = cai.CatClaveProdServ;
                string claveunidad = cai.UmVclave;
                string impreunidad = cai.UmVimpre;
                string codigoArticulosExcel = codigoArticulo;
                // When the alternate code is not blank, it is shown above the main code on a
                // separate line. Otherwise only the main code appears.
                if (codigoarticuloalterno.Trim().Length > 0)
                {
                    codigoArticulosExcel = codigoarticuloalterno + Environment.NewLine + codigoArticulo;
                }
                // Unit key "A" with printed unit "B" gives "A-B". The dash appears even when
                // either part is empty.
                string unidad = claveunidad + "-" + impreunidad;
                /*Agregamos campos al grid emisor*/
                dtM.Rows.Add(cantidad, unidad, claveprodserv, codigoArticulosExcel, descripcion, pesobrutoxcantidad);
            }
            // Bound even when no goods rows came back, which gives an empty table with the columns
            // above.
            odsMercancias.DataSource = dtM;
            txtIdCcp.Value = idccp;
            txtTrasladoInternacional.Value = transporteinternacionalclave;
            txtEntradaSalida.Value = entradasalidaClave;
            txtPaisOrigenDestino.Value = paisorigenClave;
            txtViaEntradaSalida.Value = viaentradasalida;
            txtRegimenAduanero.Value = regimenAduanero;
            // The distance and total gross weight get fixed " Km" and " Kg" suffixes and two
            // decimals. The goods count uses no decimals, so 1500 becomes "1,500".
            txtTotalDistancia.Value = totaldistanciarecorrida.ToString("###,##0.00") + " Km";
            txtTotalPesoBrutoMercancias.Value = pesoBrutoTotalMercancias.ToString("###,##0.00") + " Kg";
            txtNumeroMercancias.Value = numtotalmercancias.ToString("###,##0");
            txtCargoPorTasacion.Value = valoraseguroEnTasacion.ToString("###,##0.00");
            txtPermisoSct.Value = permisosctclave;
            txtNumPermisoSct.Value = permisosctnumero;
            /*META Y CONCEPTOS ORIGENES*/
            DataTable dtO = new DataTable();
            // Column order must match the value order in the Rows.Add call inside the loop,
            // because rows are added by position.
            dtO.Columns.Add("cpo_idubicacion", typeof(string));
            dtO.Columns.Add("cpo_rfc", typeof(string));
            dtO.Columns.Add("cpo_razonsocial", typeof(string));
            dtO.Columns.Add("cpo_fecha", typeof(string));
            dtO.Columns.Add("cpo_calle", typeof(string));
            dtO.Columns.Add("cpo_ext", typeof(string));
            dtO.Columns.Add("cpo_int", typeof(string));
            dtO.Columns.Add("cpo_cp", typeof(string));
            dtO.Columns.Add("cpo_col", typeof(string));
            dtO.Columns.Add("cpo_edo", typeof(string));
            dtO.Columns.Add("cpo_mun", typeof(string));
            dtO.Columns.Add("cpo_loc", typeof(string));
            dtO.Columns.Add("cpo_pais", typeof(string));
            dtO.Columns.Add("cpo_ref", typeof(string));
            // Each origin row needs a matching address, because the loop reads Rows[0] of the
            // LeerDireccion result for cpo_iddireccion.
            foreach (DataRow dr in dtOrigen.Rows)
            {
                int cpo_idtemp = Convert.ToInt32(dr["cpo_idtemp"]);
                int cpo_iddireccion = Convert.ToInt32(dr["cpo_iddireccion"]);
                // Re-reads the date for each row, so each origin prints its own date, while the QR
                // keeps the first row's date.
                datetimeOrigen = Convert.ToDateTime(dr["cpo_fecha"]);
                string cpo_fecha = datetimeOrigen.ToString("s");
                // The id is padded to six digits and prefixed. Id 42 becomes "OR000042", while
                // 1234567 stays unpadded as "OR1234567", since PadLeft never truncates.
                string cpo_idubicacion = "OR" + cpo_idtemp.ToString().PadLeft(6, '0');
                /*Tomamos la direccion de origen*/
                DataTable dtDireccionOrigen = cl.LeerDireccion(cpo_iddireccion);
                // Only keys are copied for colony, state, municipality, locality and country, so
                // the table shows keys, not names.
                string cpo_rfc = dtDireccionOrigen.Rows[0]["sucd_rfc"].ToString();
                string cpo_razonsocial = dtDireccionOrigen.Rows[0]["sucd_razonsocial"].ToString();
                string cpo_calle = dtDireccionOrigen.Rows[0]["sucd_calle"].ToString();
                string cpo_numext = dtDireccionOrigen.Rows[0]["sucd_numext"].ToString();
                string cpo_numint = dtDireccionOrigen.Rows[0]["sucd_numint"].ToString();
                string cpo_cp = dtDireccionOrigen.Rows[0]["sucd_cp"].ToString();
                string cpo_coloniaclave = dtDireccionOrigen.Rows[0]["sucd_coloniaclave"].ToString();
                string cpo_estadoclave = dtDireccionOrigen.Rows[0]["sucd_estadoclave"].ToString();
                string cpo_municipioclave = dtDireccionOrigen.Rows[0]["sucd_municipioclave"].ToString();
                string cpo_localidadclave = dtDireccionOrigen.Rows[0]["sucd_localidadclave"].ToString();
                string cpo_paisclave = dtDireccionOrigen.Rows[0]["sucd_paisclave"].ToString();
                string cpo_referencia = dtDireccionOrigen.Rows[0]["sucd_referencia"].ToString();
                dtO.Rows.Add(cpo_idubicacion, cpo_rfc, cpo_razonsocial, cpo_fecha, cpo_calle, cpo_numext, cpo_numint, cpo_cp, cpo_coloniaclave, cpo_estadoclave, cpo_municipioclave, cpo_localidadclave, cpo_paisclave, cpo_referencia);
            }
            // Bound unconditionally, unlike destinations and figures, which are bound only when
            // DatatableWhithRows returns true.
            odsOrigen.DataSource = dtO;
            /*META Y CONCEPTOS DESTINOS*/
            DataTable dtD = new DataTable();
            dtD.Columns.Add("cpd_idubicacion", typeof(string));
            dtD.Columns.Add("cpd_rfc", typeof(string));
            dtD.Columns.Add("cpd_razonsocial", typeof(string));
            dtD.Columns.Add("cpd_fecha", typeof(string));
            dtD.Columns.Add("cpd_calle", typeof(string));
            dtD.Columns.Add("cpd_ext", typeof(string));
            dtD.Columns.Add("cpd_int", typeof(string));
            dtD.Columns.Add("cpd_cp", typeof(string));
            dtD.Columns.Add("cpd_col", typeof(string));
            dtD.Columns.Add("cpd_edo", typeof(string));
            dtD.Columns.Add("cpd_mun", typeof(string));
            dtD.Columns.Add("cpd_loc", typeof(string));
            dtD.Columns.Add("cpd_pais", typeof(string));
            dtD.Columns.Add("cpd_ref", typeof(string));
            // Destination ids get the "DE" prefix with the same six-digit padding as origins.
            // Address fields come from the properties of claseClientesDireccionesLocal, not from a
            // DataTable.
            DataTable dtDestinosTemp = cs.LeerConceptosPorteDestino();
            if (cab.DatatableWhithRows(dtDestinosTemp))
            {
                foreach (DataRow dr in dtDestinosTemp.Rows)
                {
                    int cpd_idtemp = Convert.ToInt32(dr["cpd_idtemp"]);
                    int cpd_iddireccion = Convert.ToInt32(dr["cpd_iddireccion"]);
                    // Reuses the origin DateTime variable. This does not change the QR date, which
                    // was already captured as a string.
                    datetimeOrigen = Convert.ToDateTime(dr["cpd_fecha"]);
                    string cpd_fecha = datetimeOrigen.ToString("s");
                    decimal cpd_distancia1 = Convert.ToDecimal(dr["cpd_distancia"], cmx);
                    string cpd_idubicacion = "DE" + cpd_idtemp.ToString().PadLeft(6, '0');
                    /*Tomamos la direccion de destino*/
                    cld = new claseClientesDireccionesLocal(cpd_iddireccion);
                    dtD.Rows.Add(cpd_idubicacion, cld.Rfc, cld.RazonSocial, cpd_fecha, cld.Calle, cld.Numext, cld.Numint, cld.CP, cld.Coloniaclave, cld.Estadoclave, cld.Municipioclave, cld.Localidadclave, cld.Paisclave, cld.Referencia);
                }
                // When DatatableWhithRows returns false, odsDestino keeps whatever source it
                // already had.
                odsDestino.DataSource = dtD;
            }
            /*FIGURAS Y CONCEPTOS DE VEHICULOS*/
            DataTable dtVehiculoTemp = cs.LeerConceptosPorteVehiculos();
            if (cab.DatatableWhithRows(dtVehiculoTemp))
            {
                // Only the first vehicle row is used, even if more are returned.
                int cpv_idvehiculo = Convert.ToInt32(dtVehiculoTemp.Rows[0]["cpv_idvehiculo"]);
                DataTable dtVehiculo = cl.LeerVehiculo(cpv_idvehiculo);
                string sucv_configuracionvehicularclave = dtVehiculo.Rows[0]["sucv_configuracionvehicularclave"].ToString();
                string sucv_placas = dtVehiculo.Rows[0]["sucv_placas"].ToString();
                string sucv_anio = dtVehiculo.Rows[0]["sucv_anio"].ToString();
                decimal sucv_peso1 = Convert.ToDecimal(dtVehiculo.Rows[0]["sucv_peso"]);
                // Vehicle weight is shown with one decimal and a " Tn" suffix, so 12.34 becomes
                // "12.3 Tn".
                string sucv_peso = sucv_peso1.ToString("###,##0.0") + " Tn";
                txtConfiguracionV.Value = sucv_configuracionvehicularclave;
                txtPlacasV.Value = sucv_placas;
                txtAnioV.Value = sucv_anio;
                txtPesoV.Value = sucv_peso;
                string sucv_segurocivil = dtVehiculo.Rows[0]["sucv_segurocivil"].ToString();
                string sucv_polizacivil = dtVehiculo.Rows[0]["sucv_polizacivil"].ToString();
                string sucv_seguromedioambiente = dtVehiculo.Rows[0]["sucv_seguromedioambiente"].ToString();
                string sucv_polizamedioambiente = dtVehiculo.Rows[0]["sucv_polizamedioambiente"].ToString();
                string sucv_segurocarga = dtVehiculo.Rows[0]["sucv_segurocarga"].ToString();
                string sucv_polizacarga = dtVehiculo.Rows[0]["sucv_polizacarga"].ToString();
                decimal sucv_primaseguro = Convert.ToDecimal(dtVehiculo.Rows[0]["sucv_primaseguro"], cmx);
                // The non-short-circuit & evaluates both lengths, and a line is added only when
                // both insurer and policy are non-empty.
                bool tieneMedioAmbiente = sucv_seguromedioambiente.Length > 0 & sucv_polizamedioambiente.Length > 0;
                bool tieneCarga = sucv_segurocarga.Length > 0 & sucv_polizacarga.Length > 0;
                string aseguradoras = string.Empty;
                // The civil liability line is always written, even with empty insurer or policy.
                // The environment and cargo lines follow on new lines only when complete.
                aseguradoras += "CIVIL | " + sucv_segurocivil + " POLIZA: " + sucv_polizacivil;
                if (tieneMedioAmbiente)
                {
                    aseguradoras += Environment.NewLine + "AMBIENTE | " + sucv_seguromedioambiente + " POLIZA: " + sucv_polizamedioambiente;
                }
                if (tieneCarga)
                {
                    aseguradoras += Environment.NewLine + "CARGA | " + sucv_segurocarga + " POLIZA: " + sucv_polizacarga;
                }
                txtNombreAseguradora.Value = aseguradoras;
                // The premium is parsed with es-MX and shown with two decimals and no currency
                // symbol.
                txtPrimaSeguro.Value = sucv_primaseguro.ToString("###,##0.00");
            }
            /*FIGURAS Y CONCEPTOS DE REMOLQUES*/
            DataTable dtRemolqueTemp = cs.LeerConceptosPorteRemolques();
            if (cab.DatatableWhithRows(dtRemolqueTemp))
            {
                // As with vehicles, only the first trailer row is shown.
                int cpr_idremolque = Convert.ToInt32(dtRemolqueTemp.Rows[0]["cpr_idremolque"]);
                DataTable dtRemolque = cl.LeerRemolque(cpr_idremolque);
                string sucr_subtiporemolqueclave = dtRemolque.Rows[0]["sucr_subtiporemolqueclave"].ToString();
                string sucr_placas = dtRemolque.Rows[0]["sucr_placas"].ToString();
                txtSubtipoR.Value = sucr_subtiporemolqueclave;
                txtPlacasR.Value = sucr_placas;
            }
            /*FIGURAS Y CONCEPTOS DE OPERADORES*/
            DataTable dtF = new DataTable();
            // Columns are filled by position from the employee address row, so order here must
            // match the Rows.Add call below.
            dtF.Columns.Add("cpf_figuraclave", typeof(string));
            dtF.Columns.Add("cpf_rfc", typeof(string));
            dtF.Columns.Add("cpf_razonsocial", typeof(string));
            dtF.Columns.Add("cpf_licencia", typeof(string));
            dtF.Columns.Add("cpf_calle", typeof(string));
            dtF.Columns.Add("cpf_ext", typeof(string));
            dtF.Columns.Add("cpf_int", typeof(string));
            dtF.Columns.Add("cpf_cp", typeof(string));
            dtF.Columns.Add("cpf_col", typeof(string));
            dtF.Columns.Add("cpf_edo", typeof(string));
            dtF.Columns.Add("cpf_mun", typeof(string));
            dtF.Columns.Add("cpf_loc", typeof(string));
            dtF.Columns.Add("cpf_pais", typeof(string));
            dtF.Columns.Add("cpf_ref", typeof(string));
            DataTable dtCCP_Figura = cs.LeerConceptosPorteFigura();
            // Each figure row reads Rows[0] of its LeerDireccion result, so a figure id with no
            // address throws.
            if (cab.DatatableWhithRows(dtCCP_Figura))
            {
                foreach (DataRow dr in dtCCP_Figura.Rows)
                {
                    int cpf_idfigura = Convert.ToInt32(dr["cpf_idfigura"]);
                    DataTable dtCfdiEmpleado = cle.LeerDireccion(cpf_idfigura);
                    string cpf_figuraclave = dtCfdiEmpleado.Rows[0]["empd_catfiguraclave"].ToString();
                    string cpf_rfc = dtCfdiEmpleado.Rows[0]["empd_rfc"].ToString();
                    string cpf_razonsocial = dtCfdiEmpleado.Rows[0]["empd_razonsocial"].ToString();
                    string cpf_licencia = dtCfdiEmpleado.Rows[0]["empd_licencia"].ToString();
                    string cpf_calle = dtCfdiEmpleado.Rows[0]["empd_calle"].ToString();
                    string cpf_ext = dtCfdiEmpleado.Rows[0]["empd_numext"].ToString();
                    string cpf_int = dtCfdiEmpleado.Rows[0]["empd_numint"].ToString();
                    string cpf_cp = dtCfdiEmpleado.Rows[0]["empd_cp"].ToString();
                    string cpf_col = dtCfdiEmpleado.Rows[0]["empd_coloniaclave"].ToString();
                    string cpf_edo = dtCfdiEmpleado.Rows[0]["empd_estadoclave"].ToString();
                    string cpf_mun = dtCfdiEmpleado.Rows[0]["empd_municipioclave"].ToString();
                    string cpf_loc = dtCfdiEmpleado.Rows[0]["empd_localidadclave"].ToString();
                    string cpf_pais = dtCfdiEmpleado.Rows[0]["empd_paisclave"].ToString();
                    string cpf_ref = dtCfdiEmpleado.Rows[0]["empd_referencia"].ToString();
                    dtF.Rows.Add(cpf_figuraclave, cpf_rfc, cpf_razonsocial, cpf_licencia, cpf_calle, cpf_ext, cpf_int, cpf_cp, cpf_col, cpf_edo, cpf_mun, cpf_loc, cpf_pais, cpf_ref);
                }
                // Bound only when DatatableWhithRows returns true for the figure table.
                odsFigurasTransporte.DataSource = dtF;
            }
            /*DOCUMENTOS RELACIONADOS*/
            if (dtRelacionados.Rows.Count > 0)
            {
                // The label and table are made visible only when related documents exist.
                txtRelacionadosLabel.Visible = true;
                tableRelacionados.Visible = true;
                DataTable dtCfdiRel = new DataTable();
                dtCfdiRel.Columns.Add("det_relacionado", typeof(string));
                foreach (DataRow dr in dtRelacionados.Rows)
                {
                    string cfdr_folio = dr["cfdr_folio"].ToString();
                    string cfdr_uuid = dr["cfdr_uuid"].ToString();
                    string cfdr_tiporelacion = dr["cfdr_tiporelacion"].ToString();
                    string cfdr_tiporelacionclave = dr["cfdr_tiporelacionclave"].ToString();
                    // Each related CFDI becomes one line with folio and UUID, then " === ", then
                    // the relation key and name separated by " | ".
                    string detalle = cfdr_folio + ", " + cfdr_uuid + " === " + cfdr_tiporelacionclave + " | " + cfdr_tiporelacion;
                    dtCfdiRel.Rows.Add(detalle);
                }
                odsCfdisRelacionados.DataSource = dtCfdiRel;
            }
            /*COMENTARIOS*/
            if (comentarios.Length > 0)
            {
                // The label and box show only for non-empty comments.
                txtComentariosLabel.Visible = true;
                txtComentarios.Visible = true;
                txtComentarios.Value = comentarios;
            }
            // The three placeholders take, in order, the complement id, the first origin's date in
            // "s" form and the stamping date as passed in. Reordering the tokens array changes the
            // query values.
            string url = "https://verificacfdi.facturaelectronica.sat.gob.mx/verificaccp/default.aspx?IdCCP={0}&FechaOrig={1}&FechaTimb={2}";
            string[] tokens = { idccp, fechaorigenOrigenlarga, fechatimbrado };
            string formato = url;
            // The stamping date is inserted as received, with no reformatting, and no part of the
            // URL is escaped.
            url = string.Format(formato, tokens);
            var qrCodeImgControl = new QrCodeImgControl
            {
                ErrorCorrectLevel = ErrorCorrectionLevel.Q,
                Size = new Size(200, 200),
                Text = url
            };
            // The QR is rendered at 200×200 with level Q error correction, which recovers about a
            // quarter of damaged codewords, and its image is passed straight to the picture box.
            pbCBB.Value = qrCodeImgControl.Image;
            // The CFDI seal, SAT seal and original string each go through FormatearStringRecibo
            // with 120 as the second argument before display.
            txtSelloCfdi.Value = cab.FormatearStringRecibo(sellocfdi, 120);
            txtSelloSat.Value = cab.FormatearStringRecibo(sellosat, 120);
            txtCadenaOriginal.Value = cab.FormatearStringRecibo(cadenaoriginal, 120);
        }
    }
}
