/*
 * Turns a sale ticket's detail rows into invoice concept rows, works out each concept's
 * transferred and withheld tax amounts, and adds them up into the _cfdi* total fields.
 * CargarTicket writes all concepts in one text batch and then calls TotalRenglones. TotalRenglones
 * runs TotalRenglon for every stored concept, which takes the M1 or M2 path and optional
 * withholdings, and then calls CalcularTotalesCfdi. The Validar* methods are boolean gates that
 * return false to stop the flow. BloquearFolio writes the same "sucursal|terminal|timestamp"
 * marker that ValidarOcupado parses. _idsuco and _idtero, set by LeerCfdiValoresTimbrado, also
 * name the per-terminal batches.
 */
using DPUruNet;
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using System.Timers;
using System.Windows.Forms;
using System.Xml.Schema;
using static System.Net.Mime.MediaTypeNames;
using static System.Windows.Forms.VisualStyles.VisualStyleElement;
using ZalviVan;

namespace Versatil
{
    public partial class frmPVCobrar : Form
    {
        #region REGION FACTURACION
        /// <summary>
        /// Builds the PDF, "_80" PDF and XML file paths for the most recently inserted CFDI row,
        /// all under CarpetaLocal\FACTURAS. Example: serie "A", folio "15", sucursal 2 and terminal
        /// 3 give the name "A15s2t3", so the XML path is ...\FACTURAS\fa_A15s2t3.xml.
        /// </summary>
        private void LeerCfdiValoresTimbrado()
        {
            // _idcfdilocal is overwritten here even if the row read below turns out empty.
            _idcfdilocal = ClassFacLoc.UltimoCfdiIngresado();
            string ruta = ClassO.CarpetaLocal + @"\FACTURAS";
            DataTable dt = ClassFacLoc.LeerCfdiSingle(_idcfdilocal);
            bool leer = ClassAb.DatatableWhithRows(dt);

            // With no row, the paths, the attachments, _idsuco and _idtero all keep whatever
            // values they had before this call.
            if (!leer) { return; }

            // These two ids come from the stored CFDI row. They are reused by BloquearFolio,
            // BorrarTablasAuxiliares, CargarTicket and the withholding lookups, so this read
            // changes which batch names and lock marker those methods produce.
            _idsuco = Convert.ToInt32(dt.Rows[0]["cfd_idsucursal"]);
            _idtero = Convert.ToInt32(dt.Rows[0]["cfd_idterminal"]);
            // Serie and folio are joined with no separator, so "A" + "15" and "A1" + "5" produce
            // the same prefix. The "s" and "t" markers that follow keep the sucursal and terminal
            // parts apart.
            string seriefolio = dt.Rows[0]["cfd_serie"].ToString() + dt.Rows[0]["cfd_folio"].ToString();
            string nombrearchivo = seriefolio + "s" + _idsuco + "t" + _idtero;

            _pdfruta = ruta + @"\fa_" + nombrearchivo + ".pdf";
            _pdfruta80 = ruta + @"\fa_" + nombrearchivo + "_80.pdf";
            _xmlruta = ruta + @"\fa_" + nombrearchivo + ".xml";
            // Only the normal PDF and the XML become attachments; the "_80" PDF path is built but
            // is not set as an attachment here.
            _adjuntouno = _pdfruta;
            _adjuntodos = _xmlruta;
        }
        /// <summary>
        /// Runs the invoicing prerequisites in a fixed order and stops at the first failure: the
        /// always-invoice toggle, the tax-object catalog, the certificate files, and then the cloud
        /// status. When the toggle is off it returns false with no alert. The catalog and
        /// certificate checks raise their own alerts before returning false.
        /// </summary>
        private bool ValidarFacturarTicket()
        {
            //FACTURAR SIEMPRE
            bool continuar;
            // The picture box doubles as a checkbox: any image set means the option is on, and a
            // null image means off.
            continuar = pbFacturarSiempre.Image == null ? false : true;
            if (!continuar)
            {
                return false;
            }

            //VALIDAR OBJETO DE IMPUESTO
            continuar = ValidarObjetoImpuesto();
            if (!continuar) { return false; }

            //CSD
            continuar = ValidarCSD();
            if (!continuar) { return false; }

            //SERVICIOS EN LA NUBE
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            continuar = claseTemporalv.NubeActualizada;

            return continuar;
        }
        /// <summary>
        /// Guards the _catobjimpuesto lookup in CargarTicket. An empty catalog stops invoicing with
        /// an alert instead of reaching that indexed read. It only checks that there is at least
        /// one entry, not that any particular id is present.
        /// </summary>
        private bool ValidarObjetoImpuesto()
        {
            bool continuar = _catobjimpuesto.Count > 0;
            if (!continuar)
            {
                ClassAv.Alerta(TipoAlerta.Error, "FACTURAS", "OBJETO DE IMPUESTO NO LEIDO");
                return false;
            }
            return continuar;
        }
        /// <summary>
        /// Requires both the certificate file and the private key file to exist. It then loads the
        /// certificate and rejects it from its ValidoHasta date onward. Each failure shows its own
        /// alert and returns false.
        /// </summary>
        private bool ValidarCSD()
        {
            bool continuar = true;

            if (File.Exists(ClassO.Certificado) & File.Exists(ClassO.LlavePrivada))
            {
                claseCertificado fcsd = new claseCertificado(ClassO.Certificado);
                // Both sides are compared by date only, so a certificate whose ValidoHasta falls
                // on today is already rejected, whatever the time of day.
                if (DateTime.Now.Date >= fcsd.ValidoHasta.Date)
                {
                    ClassAv.Alerta(TipoAlerta.Error, "FACTURAS", "RENOVAR CERTIFICADO");
                    continuar = false;
                }
            }
            else
            {
                ClassAv.Alerta(TipoAlerta.Error, "FACTURAS", "CERTIFICADO NO ENCONTRADO");
                continuar = false;
            }

            return continuar;
        }
        /// <summary>
        /// Checks addresses by trying to construct MailAddress, which throws on malformed, empty or
        /// null input. The branch address is checked first; the client rows are checked only if it
        /// passed, and the loop stops at the first bad one. At most one alert is shown. An empty
        /// client table with a valid branch address returns true.
        /// </summary>
        private bool ValidarCorreos(string correosuc, DataTable dtcorreoscliente)
        {
            bool continuar = true;
            string alerta = string.Empty;

            #region SUCURSAL
            try
            {
                // The constructed instance is thrown away; only whether construction throws
                // matters.
                System.Net.Mail.MailAddress m = new System.Net.Mail.MailAddress(correosuc);
            }
            catch (Exception)
            {
                continuar = false;
                alerta = "CORREO DE SUCURSAL NO VALIDO";
            }
            #endregion

            #region CLIENTE 
            if (continuar)
            {
                foreach (DataRow dr in dtcorreoscliente.Rows)
                {
                    // Each client address is lowercased before the check. A DBNull value becomes
                    // an empty string through ToString and therefore fails.
                    string correocliente = dr["clie_correoelectronico"].ToString().ToLower();
                    try
                    {
                        System.Net.Mail.MailAddress c = new System.Net.Mail.MailAddress(correocliente);
                    }
                    catch (Exception)
                    {
                        continuar = false;
                        alerta = "CORREO DE CLIENTE NO VALIDO";
                    }
                    // Breaking at the first bad address means later client rows are not examined,
                    // and the alert names only the first failure kind.
                    if (!continuar) { break; }
                }
            }
            #endregion

            //ALERTA DE ERROR
            if (!continuar)
            {
                // If the branch address failed, the client loop never ran, so the branch message
                // is the one shown.
                ClassAv.Alerta(TipoAlerta.Error, "CORREOS", alerta);
            }

            return continuar;
        }

        /// <summary>
        /// Reads the busy state of a billing folio. If the read comes back without rows, it returns
        /// false with no alert. If the folio is free, it returns true. If the folio is busy, it
        /// parses the stored marker, shows who holds it and since when, and returns false.
        /// </summary>
        private bool ValidarOcupado(int idfoliofacturacion)
        {
            char[] separador = new char[] { '|' };

            DataTable dt = ClassFoliosSuc.LeerFacturando(idfoliofacturacion);
            bool continuar = ClassAb.DatatableWhithRows(dt);
            if (continuar)
            {

                bool ocupado = Convert.ToBoolean(dt.Rows[0]["cfd_facturando"]);
                if (ocupado)
                {
                    // The marker has the shape BloquearFolio writes,
                    // "sucursal|terminal|timestamp". Example: "2|3|<timestamp>" gives sucursal 2,
                    // terminal 3, and the timestamp from the last part.
                    string[] leer = dt.Rows[0]["cfd_facturandofecha"].ToString().Split(separador);
                    int posicione = leer.Length - 1;

                    int idsuco = Convert.ToInt32(leer[0]);
                    // The date is taken from the last part rather than a fixed index, so it is
                    // found at the end wherever the parts before it stop.
                    DateTime fecha = Convert.ToDateTime(leer[posicione]);
                    // A terminal part that is missing or not numeric is swallowed by the empty
                    // catch below, and the terminal stays 0.
                    int idtero = 0;
                    try
                    {
                        idtero = Convert.ToInt32(leer[1]);
                    }
                    catch (Exception)
                    {
                    }

                    // The parsed ids are used only to load display data for the alert: the branch
                    // name, plus the terminal number and letter.
                    claseSucursalesJalmeniaLocal sc = new claseSucursalesJalmeniaLocal(idsuco);
                    claseSucursalesTerminalesLocal st = new claseSucursalesTerminalesLocal(idtero);

                    string alerta = "SUCURSAL | " + sc.Nombre + Environment.NewLine;
                    alerta = alerta + "TERMINAL | " + st.Numero.ToString() + st.Letra + Environment.NewLine;
                    // "g" is the general short date/time pattern of the current culture.
                    alerta = alerta + "FECHA | " + fecha.ToString("g") + Environment.NewLine;

                    ClassAv.Alerta(TipoAlerta.Error, "FOLIO OCUPADO", alerta);
                    continuar = false;
                }
            }
            return continuar;
        }
        /// <summary>
        /// Marks a folio as busy for this terminal. It passes 1 together with the marker
        /// "sucursal|terminal|yyyy-MM-dd HH:mm:ss" and returns the update result. Example: _idsuco
        /// 2 and _idtero 3 give "2|3|" followed by the current time. The pipe layout must stay in
        /// step with the parsing in ValidarOcupado.
        /// </summary>
        private bool BloquearFolio(int idfoliofacturacion)
        {
            string txtfacturando = string.Empty;
            txtfacturando = txtfacturando + _idsuco.ToString() + "|";
            txtfacturando = txtfacturando + _idtero.ToString() + "|";
            txtfacturando = txtfacturando + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

            bool continuar = ClassFoliosSuc.UpdateCfdiFolios(idfoliofacturacion, 1, txtfacturando);
            return continuar;
        }
        /// <summary>
        /// Sends the clear-all-concepts text under a per-terminal name. Example: _idsuco 2 and
        /// _idtero 3 give "dcfdconceps2t3", which differs from the "cfdconceps2t3" name
        /// CargarTicket uses for its load batch.
        /// </summary>
        private void BorrarTablasAuxiliares()
        {
            string query = ClassS.BorrarConceptosCfdiTodo();
            string nombresp = "dcfdconceps" + _idsuco.ToString() + "t" + _idtero.ToString();
            ClassC.LlamarSp(nombresp, query, "speculum");
        }
        #region CARGAR EN TABLA DE FACTURACION
        /// <summary>
        /// Builds one text batch that clears the concept tables and then, for each detail row, adds
        /// a concept insert, one tax-link insert per tax in dtDetalleImp, and one insert per
        /// pedimento. All of them are keyed by det_idtemp. The batch is sent once, and then
        /// TotalRenglones recalculates every stored concept, so the batch must be applied before
        /// those reads.
        /// </summary>
        private void CargarTicket(DataTable dtDetalle, DataTable dtDetalleImp, DataTable dtDetallePedimen)
        {
            // Checked once so that Select is not run on an empty pedimento table for every detail
            // row.
            bool pedimentos = ClassAb.DatatableWhithRows(dtDetallePedimen);
            StringBuilder sb = new StringBuilder();
            // The clear statement comes first in the same batch, so reloading a ticket replaces
            // the earlier concepts instead of adding to them.
            sb.AppendLine(ClassS.BorrarConceptosCfdiTodo());

            foreach (DataRow dr in dtDetalle.Rows)
            {
                // Every decimal read from the detail rows goes through the mexico format provider.
                decimal portdescuento = Convert.ToDecimal(dr["det_descuentoporciento"], mexico);
                bool regalado = portdescuento == 100;
                // A row with a 100% discount is skipped entirely, so it gets no concept, tax links
                // or pedimentos and does not reach any total.
                if (regalado) { continue; }

                #region OBTENCION DE DATOS
                int idarticulo = Convert.ToInt32(dr["det_idarticulo"]);
                int idsuco = Convert.ToInt32(dr["det_idsucursal"]);
                // ClassArtLoc is a form field reassigned for each row. It supplies the
                // product/service key and the units, and after the loop it still holds the last
                // non-skipped article.
                ClassArtLoc = new claseArticulosaLocal(idarticulo, idsuco, 1, true);

                decimal detcan = Convert.ToDecimal(dr["det_cantidad"], mexico);
                string detcantidad = dr["det_cantidad"].ToString();
                string detcantidad2 = dr["det_cantidad2"].ToString();
                string detcodigo = dr["det_codigo"].ToString();
                string detcodigoalterno = dr["det_codigoalterno"].ToString();
                string detdescripcion = dr["det_descripcion"].ToString();
                string detcatclaveprodserv = ClassArtLoc.CatClaveProdServ;
                string detclaveunidad = ClassArtLoc.UmVclave;
                int detidobjetoimpuesto = Convert.ToInt32(dr["det_idobjetoimpuesto"]);
                // The tax-object text is looked up in _catobjimpuesto by the row's
                // det_idobjetoimpuesto id and stored next to that id.
                string detobjetoimpuesto = _catobjimpuesto[detidobjetoimpuesto];
                string detclaveunidad2 = ClassArtLoc.UmVimpre;
                string detunidad2 = ClassArtLoc.UmVimpre2;
                decimal detpciv1 = Convert.ToDecimal(dr["det_costom1"], mexico);
                decimal detpciv2 = Convert.ToDecimal(dr["det_costom2"], mexico);
                decimal detpmargen = Convert.ToDecimal(dr["det_margen"], mexico);
                decimal detpplanov1 = Convert.ToDecimal(dr["det_precioplanom1"], mexico);
                decimal detimporteplanov1 = Convert.ToDecimal(dr["det_importeplanom1"], mexico);
                decimal detpv1 = Convert.ToDecimal(dr["det_preciom1"], mexico);
                decimal detpviu1 = Convert.ToDecimal(dr["det_preciounitariom1"], mexico);
                decimal detimo1 = Convert.ToDecimal(dr["det_importem1"], mexico);
                decimal detimi1 = Convert.ToDecimal(dr["det_importeunitariom1"], mexico);
                // The value without taxes is set straight from det_importem1, not computed
                // separately.
                decimal detvsin1 = detimo1;
                decimal detopdes1 = Convert.ToDecimal(dr["det_descuentom1"], mexico);
                decimal detdesu1 = Convert.ToDecimal(dr["det_descuentounitariom1"], mexico);
                decimal detdesi1 = Convert.ToDecimal(dr["det_descuentoimportem1"], mexico);
                decimal detdesiu1 = Convert.ToDecimal(dr["det_descuentoimporteunitariom1"], mexico);
                decimal detiv1 = Convert.ToDecimal(dr["det_ivasm1"], mexico);
                decimal detie1 = Convert.ToDecimal(dr["det_iepsm1"], mexico);
                decimal detrsr1 = Convert.ToDecimal(dr["det_retisrm1"], mexico);
                decimal detrva1 = Convert.ToDecimal(dr["det_retivam1"], mexico);
                decimal detrpi1 = Convert.ToDecimal(dr["det_retiepm1"], mexico);
                int detidarticulo = Convert.ToInt32(dr["det_idarticulo"]);
                int detidticket = Convert.ToInt32(dr["det_idticket"]);
                int detidsucursal = Convert.ToInt32(dr["det_idsucursal"]);
                int detidterminal = Convert.ToInt32(dr["det_idterminal"]);
                int detidtemp = Convert.ToInt32(dr["det_idtemp"]);
                int detposicion = Convert.ToInt32(dr["det_posicion"]);
                string detnument = string.Empty;
                string detfraccionaracel = string.Empty;
                // Customs quantity is the sold quantity times the article's CantidadAduana,
                // rounded to 3 decimals. Example: 2.5 × 1.2 gives 3.000. The other customs and
                // foreign-trade fields around it are sent empty or zero.
                decimal detcantidadaduana = Math.Round((detcan * ClassArtLoc.CantidadAduana), 3);
                decimal detvalorunitarioaduana = 0;
                decimal detvalorcomercial = 0;
                string deteunit = string.Empty;
                string detvaloraguanatipoconversion = string.Empty;
                string detvaloraguanatipocambio = string.Empty;
                string detvaloraguamoneda = string.Empty;
                #endregion

                sb.AppendLine(ClassS.InsertConceptosCfdiBase(detcantidad, detcantidad2, detcodigo, detcodigoalterno,
                    detdescripcion, detcatclaveprodserv, detclaveunidad, detidobjetoimpuesto, detobjetoimpuesto,
                    detclaveunidad2, detunidad2, detpciv1, detpciv2, detpmargen, portdescuento, detpplanov1, detimporteplanov1, detpv1, detpviu1,
                    detimo1, detimi1, detvsin1,
                    detopdes1, detdesu1, detdesi1, detdesiu1,
                    detiv1, detie1, detrsr1, detrva1, detrpi1, detidarticulo, detidticket,
                    detidsucursal, detidterminal, detidtemp, detposicion, detnument, detfraccionaracel, detcantidadaduana, detvalorunitarioaduana,
                    detvalorcomercial, deteunit, detvaloraguanatipoconversion, detvaloraguanatipocambio, detvaloraguamoneda));

                //IVAS
                DataRow[] dw = dtDetalleImp.Select("ticdai_idtemp = " + detidtemp);
                foreach (DataRow d in dw)
                {
                    int ticdaiidimpuesto = Convert.ToInt32(d["ticdai_idimpuesto"]);
                    sb.AppendLine(ClassS.InsertConceptosCfdiIvasImpuestosBase(detidtemp, ticdaiidimpuesto));
                }

                //PEDIMENTOS
                if (pedimentos)
                {
                    // Pedimentos are matched to the concept the same way, through ped_idtemp.
                    DataRow[] dp = dtDetallePedimen.Select("ped_idtemp = " + detidtemp);
                    foreach (DataRow d in dp)
                    {
                        int idartped = Convert.ToInt32(d["ped_idartped"]);
                        string pedimento = d["ped_pedimento"].ToString();
                        decimal cantidad = Convert.ToDecimal(d["ped_cantidad"], mexico);
                        sb.AppendLine(ClassS.InsertConceptosPedimentosBase(detidtemp, idartped, pedimento, cantidad));
                    }
                }
            }

            // The batch name depends on sucursal and terminal, so each terminal uses its own name.
            string nombresp = "cfdconceps" + _idsuco + "t" + _idtero;
            ClassC.LlamarSp(nombresp, sb.ToString(), "speculum");

            // Totals are computed only after the batch is sent, because TotalRenglones reads the
            // concepts back from storage instead of using dtDetalle.
            TotalRenglones();
        }
        /// <summary>
        /// If no concepts are stored it returns before CalcularTotalesCfdi, leaving the _cfdi*
        /// fields with their previous values. Otherwise it recalculates every concept and then
        /// rebuilds the document totals.
        /// </summary>
        private void TotalRenglones()
        {
            DataTable dt = ClassS.LeerConceptosCfdi();
            bool continuar = ClassAb.DatatableWhithRows(dt);
            if (!continuar)
            {
                return;
            }

            //TOTAL POR RENGLON
            foreach (DataRow dr in dt.Rows)
            {
                int idtempnew = Convert.ToInt32(dr["det_idtemp"]);
                TotalRenglon(idtempnew);
            }

            #region CALCULO TOTALES
            CalcularTotalesCfdi();
            #endregion
        }
        /// <summary>
        /// Chooses the currency path with _monedamaster: true uses TotalM1 and RetencionesM1, false
        /// uses TotalM2 and RetencionesM2. Withholdings run only when pbRetenerImpuestos has an
        /// image, and always after the transfers for the same concept. The withholding methods
        /// recompute their own base instead of reading what TotalM1 or TotalM2 stored.
        /// </summary>
        private void TotalRenglon(int idtempnew)
        {
            if (_monedamaster)
            {
                TotalM1(idtempnew);
                if (pbRetenerImpuestos.Image != null)
                {
                    RetencionesM1(idtempnew);
                }
            }
            else
            {
                TotalM2(idtempnew);
                if (pbRetenerImpuestos.Image != null)
                {
                    RetencionesM2(idtempnew);
                }
            }
        }
        /// <summary>
        /// Recomputes one concept in the M1 currency. It deletes the concept's transfer rows,
        /// rebuilds the unit price from cost and margin, and works out IEPS first. It then computes
        /// and inserts one transfer row per linked tax, and finally updates the concept with totals
        /// rounded to 2 decimals.
        /// </summary>
        private void TotalM1(int idtempnew)
        {
            DataTable dtdetalle = ClassS.LeerConceptosCfdi(idtempnew);
            bool continuar = ClassAb.DatatableWhithRows(dtdetalle);
            if (!continuar)
            {
                return;
            }

            // The old transfer rows are deleted before new ones are inserted, so repeated
            // recalculation replaces them instead of doubling the tax sums in CalcularTotalesCfdi.
            ClassS.BorrarConceptosCfdiTraslados(idtempnew);

            #region DATOS VARIABLES CONCEPTOS
            // Only the first returned row is read; the id is expected to identify a single
            // concept.
            decimal cantidad = Convert.ToDecimal(dtdetalle.Rows[0]["det_cantidad"], mexico);
            decimal porcostoiv = Convert.ToDecimal(dtdetalle.Rows[0]["det_costom1"], mexico);
            decimal pormargen = Convert.ToDecimal(dtdetalle.Rows[0]["det_margen"], mexico);
            decimal otraxpor = Convert.ToDecimal(dtdetalle.Rows[0]["det_descuentounitario"], mexico);
            decimal otraximp = Convert.ToDecimal(dtdetalle.Rows[0]["det_descuentoimporteunitario"], mexico);

            // The margin is a percentage added on top of cost. Example: margin 16 gives 1.16, cost
            // 100 gives a unit price of 116.000000, and quantity 2.5 gives an amount of
            // 290.000000. Both are kept at 6 decimals until the final rounding.
            decimal unitariomasmargeniv = 1 + ((pormargen) / 100);
            decimal unitarioiv = Math.Round(porcostoiv * unitariomasmargeniv, 6);
            decimal importeiv = Math.Round(cantidad * unitarioiv, 6);
            #endregion

            string listaimp = ClassS.LeerConceptosCfdiIvasImpLista(idtempnew);
            DataTable dt = ClassImpueLoc.LeerImpuestosPorIds(listaimp);

            decimal iepunitario = 0;
            decimal iepimporte = 0;

            // The IEPS unit and amount are computed once over the whole tax set before the loop,
            // because GetTrasladoIvaIep takes them as inputs for every tax row.
            ClassAb.GetTrasladoIep(dt, unitarioiv, importeiv, ref iepunitario, ref iepimporte);

            decimal sumaivaunitario = 0;
            decimal sumaiepsunitario = 0;
            decimal sumaivaimporte = 0;
            decimal sumaiepsimporte = 0;

            #region TRASLADOS
            foreach (DataRow dr in dt.Rows)
            {
                int timp_id = Convert.ToInt32(dr["imp_id"]);
                string timp_tasa = dr["imp_tasa"].ToString();
                // The rate is stored as a percentage and turned into a fraction, so 16 becomes
                // 0.16. This conversion does not pass the mexico provider.
                decimal timp_tasaxporcen = Convert.ToDecimal(dr["imp_tasa"]) / 100;
                string timp_tasaocuota = dr["imp_tasaocuota"].ToString();
                string timp_tipofactor = dr["imp_tipofactor"].ToString();
                string timp_clavesat = dr["imp_clavesat"].ToString();
                string timp_descripcion = dr["imp_descripcion"].ToString();
                decimal timp_importe = importeiv;
                // The key concatenates rate-or-quota, factor type and tax key, and it is stored
                // with each transfer row.
                string tempimpuestos = timp_tasaocuota + timp_tipofactor + timp_clavesat;

                decimal ivaunitario = 0;
                decimal iepsunitario = 0;
                decimal ivaimporte = 0;
                decimal iepsimporte = 0;
                decimal baseimpuesto = 0;
                decimal impuesto = 0;

                ClassAb.GetTrasladoIvaIep(timp_clavesat, unitarioiv,
                    iepunitario, iepimporte, timp_importe, timp_tasaxporcen,
                    ref ivaunitario, ref iepsunitario, ref ivaimporte, ref iepsimporte, ref baseimpuesto, ref impuesto);

                sumaivaunitario = sumaivaunitario + ivaunitario;
                sumaiepsunitario = sumaiepsunitario + iepsunitario;
                sumaivaimporte = sumaivaimporte + ivaimporte;
                sumaiepsimporte = sumaiepsimporte + iepsimporte;

                //INSERT CONCEPTOS TRASLADOS NEW
                ClassS.InsertConceptosCfdiTraslados(idtempnew, impuesto, timp_tasa, timp_tasaocuota,
                    timp_tipofactor, timp_id, timp_clavesat, timp_descripcion, timp_importe, tempimpuestos);
            }
            #endregion

            #region UPDATE CONCEPTOS CFDI
            // Per-unit and line totals add the IVA and IEPS sums to the 6-decimal base and round
            // only here. Example: unit 116 plus IVA 18.56 gives 129.56.
            decimal dettotalm1 = Math.Round(unitarioiv + sumaivaunitario + sumaiepsunitario, 2);
            decimal detimportetotalm1 = Math.Round(importeiv + sumaivaimporte + sumaiepsimporte, 2);

            // The pre-discount unit value is stored unrounded, while the pre-discount amount is
            // rounded to 2 decimals.
            decimal detimporteunitarioantesdedescm1 = unitarioiv;
            decimal detimporteantesdedescm1 = Math.Round(importeiv, 2);
            decimal detivaimportem1 = detimportetotalm1;
            decimal detdescimporteunitariom1 = 1;
            decimal dettotalantesdedescm1 = 1;

            ClassS.UpdateConceptosCfdiM1(idtempnew,
                dettotalm1, detimporteunitarioantesdedescm1, detimportetotalm1,
                detimporteantesdedescm1, detivaimportem1, sumaivaimporte,
                sumaiepsimporte, detdescimporteunitariom1, dettotalantesdedescm1);
            #endregion
        }
        /// <summary>
        /// Same flow as TotalM1 but for the second currency. The unit price is built from
        /// det_costom2 and the margin, and IEPS is computed before the per-tax loop. The concept is
        /// updated through UpdateConceptosCfdiM2, which also receives det_costom2. The method
        /// refreshes _tipocambioventa from ClassM2Loc, but the arithmetic here works directly on
        /// the second-currency cost.
        /// </summary>
        private void TotalM2(int idtempnew)
        {
            DataTable dtdetalle = ClassS.LeerConceptosCfdi(idtempnew);
            bool continuar = ClassAb.DatatableWhithRows(dtdetalle);
            if (!continuar)
            {
                return;
            }

            // Clearing the transfer rows first makes recalculation repeatable here too.
            ClassS.BorrarConceptosCfdiTraslados(idtempnew);

            #region DATOS VARIABLES CONCEPTOS
            _tipocambioventa = ClassM2Loc.TipoCambio;

            decimal cantidad = Convert.ToDecimal(dtdetalle.Rows[0]["det_cantidad"], mexico);
            decimal porcostoiv = Convert.ToDecimal(dtdetalle.Rows[0]["det_costom1"], mexico);
            decimal porcostootra = Convert.ToDecimal(dtdetalle.Rows[0]["det_costom2"], mexico);
            decimal otraxpor = Convert.ToDecimal(dtdetalle.Rows[0]["det_descuentounitario"], mexico);
            decimal otraximp = Convert.ToDecimal(dtdetalle.Rows[0]["det_descuentoimporteunitario"], mexico);
            decimal pormargen = Convert.ToDecimal(dtdetalle.Rows[0]["det_margen"], mexico);

            decimal unitariomasmargenotra = 1 + ((pormargen) / 100);
            // Example: det_costom2 10 and margin 25 give a unit of 12.500000; quantity 4 gives an
            // amount of 50.000000.
            decimal unitariootra = Math.Round(porcostootra * unitariomasmargenotra, 6);

            decimal importeotra = Math.Round(unitariootra * cantidad, 6);
            #endregion

            //CARGAR CATALOGO IMPUESTOS

            string listaimp = ClassS.LeerConceptosCfdiIvasImpLista(idtempnew);
            DataTable dt = ClassImpueLoc.LeerImpuestosPorIds(listaimp);

            decimal iepunitario = 0;
            decimal iepimporte = 0;

            ClassAb.GetTrasladoIep(dt, unitariootra, importeotra,
                ref iepunitario, ref iepimporte);

            decimal sumaivaunitario = 0;
            decimal sumaiepsunitario = 0;
            decimal sumaivaimporte = 0;
            decimal sumaiepsimporte = 0;

            #region INICIO TRASLADOS OTRA
            foreach (DataRow dr in dt.Rows)
            {
                int timp_id = Convert.ToInt32(dr["imp_id"]);
                string timp_tasa = dr["imp_tasa"].ToString();
                decimal timp_tasaxporcen = Convert.ToDecimal(dr["imp_tasa"]) / 100;
                string timp_tasaocuota = dr["imp_tasaocuota"].ToString();
                string timp_tipofactor = dr["imp_tipofactor"].ToString();
                string timp_clavesat = dr["imp_clavesat"].ToString();
                string timp_descripcion = dr["imp_descripcion"].ToString();
                // Each tax row's base is the full line amount in the second currency.
                decimal timp_importe = importeotra;
                string tempimpuestos = timp_tasaocuota + timp_tipofactor + timp_clavesat;

                decimal ivaunitario = 0;
                decimal iepsunitario = 0;
                decimal ivaimporte = 0;
                decimal iepsimporte = 0;
                decimal baseimpuesto = 0;
                decimal impuesto = 0;

                ClassAb.GetTrasladoIvaIep(timp_clavesat, unitariootra,
                    iepunitario, iepimporte, timp_importe, timp_tasaxporcen,
                    ref ivaunitario, ref iepsunitario, ref ivaimporte, ref iepsimporte, ref baseimpuesto, ref impuesto);

                sumaivaunitario = sumaivaunitario + ivaunitario;
                sumaiepsunitario = sumaiepsunitario + iepsunitario;
                sumaivaimporte = sumaivaimporte + ivaimporte;
                sumaiepsimporte = sumaiepsimporte + iepsimporte;

                ClassS.InsertConceptosCfdiTraslados(idtempnew, impuesto, timp_tasa, timp_tasaocuota,
                     timp_tipofactor, timp_id, timp_clavesat, timp_descripcion, timp_importe, tempimpuestos);
            }
            #endregion

            #region UPDATE CONCEPTOS CFDI
            // These variables carry "m1" in their names, but they hold the second-currency figures
            // computed above.
            decimal dettotalm1 = Math.Round(unitariootra + sumaivaunitario + sumaiepsunitario, 2);
            decimal detimportetotalm1 = Math.Round(importeotra + sumaivaimporte + sumaiepsimporte, 2);
            decimal detimportemto1 = unitariootra;
            decimal detimportem1 = Math.Round(importeotra, 2);
            decimal detimportem2 = detimportetotalm1;

            //UPDATE CONCEPTOS SAT CFDI
            ClassS.UpdateConceptosCfdiM2(idtempnew, porcostootra, dettotalm1, detimportemto1, detimportetotalm1, detimportem1,
                detimportem2, sumaivaimporte, sumaiepsimporte);
            #endregion
        }
        /// <summary>
        /// Rebuilds one concept's withholdings in the M1 currency. It clears the old withholding
        /// rows, recomputes the base the same way as TotalM1, and reads the withholding taxes
        /// configured for the article in the current sucursal, not the ticket's tax links. It
        /// inserts one row per configured tax and stores the three sums on the concept.
        /// </summary>
        private void RetencionesM1(int idtempnew)
        {
            DataTable dtdetalle = ClassS.LeerConceptosCfdi(idtempnew);
            bool continuar = ClassAb.DatatableWhithRows(dtdetalle);
            if (!continuar)
            {
                return;
            }

            ClassS.BorrarConceptosCfdiRetenciones(idtempnew);

            #region DATOS VARIABLES CONCEPTOS
            int idarticulo = Convert.ToInt32(dtdetalle.Rows[0]["det_idarticulo"]);
            decimal cantidad = Convert.ToDecimal(dtdetalle.Rows[0]["det_cantidad"], mexico);
            decimal porcostoiv = Convert.ToDecimal(dtdetalle.Rows[0]["det_costom1"], mexico);
            decimal pormargen = Convert.ToDecimal(dtdetalle.Rows[0]["det_margen"], mexico);

            decimal unitariomasmargeniv = 1 + ((pormargen) / 100);
            decimal unitarioiv = Math.Round(porcostoiv * unitariomasmargeniv, 6);
            decimal importeiv = Math.Round(cantidad * unitarioiv, 6);
            #endregion

            string listaimp = ClassS.LeerConceptosCfdiIvasImpLista(idtempnew);
            DataTable dt = ClassImpueLoc.LeerImpuestosPorIds(listaimp);
            // Withholdings come from the article's configuration for _idsuco, so they depend on
            // the value LeerCfdiValoresTimbrado last set.
            DataTable dtret = ClassRetLoc.LeerArticulosRetenciones(idarticulo, _idsuco);

            decimal iepunitario = 0;
            decimal iepimporte = 0;

            // IEPS is computed again here from the transfer tax set, because the "001" and "002"
            // cases below use iepimporte as their base when it is positive.
            ClassAb.GetTrasladoIep(dt, unitarioiv, importeiv, ref iepunitario, ref iepimporte);

            decimal sumaretiva = 0;
            decimal sumaretisr = 0;
            decimal sumaretieps = 0;

            #region RETENCIONES
            foreach (DataRow dr in dtret.Rows)
            {

                int impidx = Convert.ToInt32(dr["impr_id"]);
                string imptasax = dr["impr_tasa"].ToString();
                decimal imptasaxporcen = Convert.ToDecimal(dr["impr_tasa"]) / 100;
                string imptasaocuotax = dr["impr_tasaocuota"].ToString();
                string imptipofactorx = dr["impr_tipofactor"].ToString();
                string impcvesatx = dr["impr_clavesat"].ToString();
                string impdescripcionx = dr["impr_descripcion"].ToString();
                decimal impimportex = importeiv;
                string tempimpuestosx = imptasaocuotax + imptipofactorx + impcvesatx;

                decimal importerettmp = 0;
                // "001" and "002" use iepimporte as the base when it is above zero and the plain
                // amount otherwise; "003" always uses the plain amount. Example: amount 290 at
                // rate 10 gives 29.00; with iepimporte 319 it gives 31.90. Any other key leaves
                // the amount at 0, but a row is still inserted.
                switch (impcvesatx)
                {
                    case "001":
                        impimportex = iepimporte <= 0 ? impimportex : iepimporte;
                        importerettmp = Math.Round(impimportex * imptasaxporcen, 2);
                        sumaretisr = sumaretisr + importerettmp;
                        break;
                    case "002":
                        impimportex = iepimporte > 0 ? iepimporte : impimportex;
                        importerettmp = Math.Round(impimportex * imptasaxporcen, 2);
                        sumaretiva = sumaretiva + importerettmp;
                        break;
                    case "003":
                        importerettmp = Math.Round(impimportex * imptasaxporcen, 2);
                        sumaretieps = sumaretieps + importerettmp;
                        break;
                }

                //INSERT CONCEPTOS RETENCIONES NEW
                ClassS.InsertConceptosCfdiRetenciones(idtempnew, importerettmp, imptasax, imptasaocuotax,
                    imptipofactorx, impidx,
                    impcvesatx, impdescripcionx, impimportex, tempimpuestosx);
            }
            #endregion

            #region UPDATE CONCEPTOS CFDI
            // Stores the three withholding sums on the concept; CalcularTotalesCfdi later adds the
            // withholding rows per group.
            ClassS.UpdateConceptosCfdi(idtempnew, sumaretisr, sumaretiva, sumaretieps);
            #endregion
        }
        /// <summary>
        /// Same as RetencionesM1 for the second currency, except for the base. It converts
        /// det_costom1 with ClassAb.ConvertirMoneda, using ClassM2Loc.Operacion and the refreshed
        /// _tipocambioventa, before applying the margin. The switch and the inserts follow the same
        /// rules.
        /// </summary>
        private void RetencionesM2(int idtempnew)
        {
            DataTable dtdetalle = ClassS.LeerConceptosCfdi(idtempnew);
            bool continuar = ClassAb.DatatableWhithRows(dtdetalle);
            if (!continuar)
            {
                return;
            }

            ClassS.BorrarConceptosCfdiRetenciones(idtempnew);

            #region DATOS VARIABLES CONCEPTOS
            // _tipocambioventa is refreshed before the conversion below uses it.
            _tipocambioventa = ClassM2Loc.TipoCambio;
            int idarticulo = Convert.ToInt32(dtdetalle.Rows[0]["det_idarticulo"]);
            decimal cantidad = Convert.ToDecimal(dtdetalle.Rows[0]["det_cantidad"], mexico);
            decimal porcostoiv = Convert.ToDecimal(dtdetalle.Rows[0]["det_costom1"], mexico);
            decimal porcostocambio = ClassAb.ConvertirMoneda(ClassM2Loc.Operacion, porcostoiv, _tipocambioventa);
            decimal pormargen = Convert.ToDecimal(dtdetalle.Rows[0]["det_margen"], mexico);

            decimal unitariomasmargeniv = 1 + ((pormargen) / 100);
            // Example: a converted cost of 5 and margin 20 give a unit of 6.000000; quantity 3
            // gives a base of 18.000000.
            decimal unitarioiv = Math.Round(porcostocambio * unitariomasmargeniv, 6);
            decimal importeiv = Math.Round(cantidad * unitarioiv, 6);
            #endregion

            //CARGAR CATALOGO IMPUESTOS
            string listaimp = ClassS.LeerConceptosCfdiIvasImpLista(idtempnew);
            DataTable dt = ClassImpueLoc.LeerImpuestosPorIds(listaimp);
            DataTable dtret = ClassRetLoc.LeerArticulosRetenciones(idarticulo, _idsuco);

            decimal iepunitario = 0;
            decimal iepimporte = 0;

            ClassAb.GetTrasladoIep(dt, unitarioiv, importeiv,
                ref iepunitario, ref iepimporte);

            decimal sumaretiva = 0;
            decimal sumaretisr = 0;
            decimal sumaretieps = 0;

            #region INICIO RETENCIONES
            foreach (DataRow dr in dtret.Rows)
            {
                int impidy = Convert.ToInt32(dr["impr_id"]);
                string imptasay = dr["impr_tasa"].ToString();
                decimal imptasayporcen = Convert.ToDecimal(dr["impr_tasa"]) / 100;
                string imptasaocuotay = dr["impr_tasaocuota"].ToString();
                string imptipofactory = dr["impr_tipofactor"].ToString();
                string impcvesaty = dr["impr_clavesat"].ToString();
                string impdescripciony = dr["impr_descripcion"].ToString();
                decimal impimportey = importeiv;
                string tempimpuestosy = imptasaocuotay + imptipofactory + impcvesaty;

                decimal importerettmp = 0;
                switch (impcvesaty)
                {
                    case "001":
                        impimportey = iepimporte <= 0 ? impimportey : iepimporte;
                        importerettmp = Math.Round(impimportey * imptasayporcen, 2);
                        sumaretisr = sumaretisr + importerettmp;
                        break;
                    case "002":
                        impimportey = iepimporte > 0 ? iepimporte : impimportey;
                        importerettmp = Math.Round(impimportey * imptasayporcen, 2);
                        sumaretiva = sumaretiva + importerettmp;
                        break;
                    case "003":
                        importerettmp = Math.Round(impimportey * imptasayporcen, 2);
                        sumaretieps = sumaretieps + importerettmp;
                        break;
                }

                ClassS.InsertConceptosCfdiRetenciones(idtempnew, importerettmp, imptasay, imptasaocuotay,
                    imptipofactory, impidy,
                    impcvesaty, impdescripciony, impimportey, tempimpuestosy);
            }
            #endregion

            #region UPDATE CONCEPTOS CFDI
            ClassS.UpdateConceptosCfdi(idtempnew, sumaretisr, sumaretiva, sumaretieps);
            #endregion
        }
        /// <summary>
        /// Rebuilds the document totals from the stored transfer and withholding rows. All fields
        /// are reset to zero first, so repeated calls do not add up. Amounts are summed unrounded
        /// within each distinct key, factor, rate and rate-factor group and rounded once per group.
        /// Example: three rows of 0.333333 give 0.999999, which rounds to 1.00, instead of 0.99
        /// when each row is rounded.
        /// </summary>
        private void CalcularTotalesCfdi()
        {
            _cfdiSubtotal = 0;
            _cfdiDescuentos = 0;
            _cfdiIva = 0; //SUMA TRAS
            _cfdiIeps = 0; //SUMA TRAS
            _cfdiRetisr = 0; //SUMA RETE
            _cfdiRetiva = 0; //SUMA RETE
            _cfdiRetiep = 0; //SUMA RETE
            _cfdiTotal = 0;

            // Each distinct row here defines one group whose detail rows are read and added below.
            DataTable dttraslados = ClassS.LeerConceptosCfdiTrasladosDistintos();
            DataTable dtretenciones = ClassS.LeerConceptosCfdiRetencionesDistintos();

            decimal sumatrastmp = 0;
            bool etras = ClassAb.DatatableWhithRows(dttraslados);
            if (etras)
            {
                foreach (DataRow dr in dttraslados.Rows)
                {
                    string tra_claveimpuesto = dr["tra_claveimpuesto"].ToString();
                    string tra_tipofactor = dr["tra_tipofactor"].ToString();
                    string tra_tasaocuota = dr["tra_tasaocuota"].ToString();
                    string tra_tasafactorimpuesto = dr["tra_tasafactorimpuesto"].ToString();
                    decimal sumatrasacumuladoxframentacion = 0;
                    decimal sumatras = 0;

                    DataTable dtt = ClassS.LeerConceptosCfdiTras(tra_claveimpuesto, tra_tipofactor,
                        tra_tasaocuota, tra_tasafactorimpuesto);

                    foreach (DataRow dt in dtt.Rows)
                    {
                        sumatrasacumuladoxframentacion = sumatrasacumuladoxframentacion + Convert.ToDecimal(dt["tra_importe"]);
                    }

                    sumatras = Math.Round(sumatrasacumuladoxframentacion, 2);

                    // Only "002" and "003" go to _cfdiIva and _cfdiIeps. A group with any other
                    // key is still counted in sumatrastmp, and therefore in the total.
                    switch (tra_claveimpuesto)
                    {
                        case "002":
                            _cfdiIva = _cfdiIva + sumatras;

                            break;
                        case "003":
                            _cfdiIeps = _cfdiIeps + sumatras;
                            break;
                    }

                    // sumatrastmp collects every rounded transfer group, whatever its key, for the
                    // total formula below.
                    sumatrastmp = sumatrastmp + sumatras;
                }
            }


            decimal sumaretencionestmp = 0;
            bool eret = ClassAb.DatatableWhithRows(dtretenciones);
            if (eret)
            {
                foreach (DataRow dr in dtretenciones.Rows)
                {
                    string ret_claveimpuesto = dr["ret_claveimpuesto"].ToString();
                    string ret_tipofactor = dr["ret_tipofactor"].ToString();
                    string ret_tasaocuota = dr["ret_tasaocuota"].ToString();
                    string ret_tasafactorimpuesto = dr["ret_tasafactorimpuesto"].ToString();
                    decimal sumaretsacumuladoxframentacion = 0;
                    decimal sumarets = 0;

                    DataTable dtt = ClassS.LeerConceptosCfdiRet(ret_claveimpuesto, ret_tipofactor,
                        ret_tasaocuota, ret_tasafactorimpuesto);

                    foreach (DataRow dt in dtt.Rows)
                    {
                        sumaretsacumuladoxframentacion = sumaretsacumuladoxframentacion + Convert.ToDecimal(dt["ret_importe"]);
                    }
                    sumarets = Math.Round(sumaretsacumuladoxframentacion, 2);

                    // "001", "002" and "003" go to the three withholding fields; any group is
                    // still counted in sumaretencionestmp.
                    switch (ret_claveimpuesto)
                    {
                        case "001":
                            _cfdiRetisr = _cfdiRetisr + sumarets;
                            break;
                        case "002":
                            _cfdiRetiva = _cfdiRetiva + sumarets;
                            break;
                        case "003":
                            _cfdiRetiep = _cfdiRetiep + sumarets;
                            break;
                    }

                    sumaretencionestmp = sumaretencionestmp + sumarets;
                }
            }

            // Subtotal and discounts are read from the stored concepts instead of being summed
            // here.
            _cfdiSubtotal = ClassS.LeerConceptosCfdiSubtotal();
            _cfdiDescuentos = ClassS.LeerConcepCfdiDescImportUnit();
            // Example: subtotal 1000, discounts 50, transfers 152.00 and withholdings 10.00 give a
            // total of 1092.00.
            _cfdiTotal = _cfdiSubtotal - _cfdiDescuentos + sumatrastmp - sumaretencionestmp;
        }
        #endregion
        #endregion

        #region IMPRESIÓN
        /// <summary>
        /// Runs ImprimirTicket on a thread-pool thread so the form's thread is not held during
        /// printing. Because the method is async void, callers cannot await it or know when
        /// printing ends. Code inside ImprimirTicket runs off the UI thread and must not touch form
        /// controls directly.
        /// </summary>
        private async void ImprimirTicketAsync()
        {
            await Task.Run(() => ImprimirTicket());
        }

        #endregion

    }
}
