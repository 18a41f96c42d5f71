/*
 * Finishes a point-of-sale charge: it prints sale receipts and invoice tickets according to the
 * configured ask mode, checks card payments made on a PIN pad, and completes payments by exact
 * amount, credit, layaway, delivery, credential or customer balance. The print methods share
 * _RespuestaImprimirRecibo, _RespuestaImprimirDocumento and _Respuesta; the Preguntar methods set
 * these flags before the printing code reads them. A card result is read in one of two ways. One
 * posts a SHA1-signed request over HTTP and parses the PVresultado XML that comes back. The other
 * polls a registry value and then reads an XML file. Both treat status 2 as paid. A balance
 * payment either records a partial 9004 form and refreshes the amounts still owed, or writes the
 * whole sale as SQL batches, prints and closes the form.
 */
using System;
using System.Data;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using ZalviVan;

namespace Versatil
{
    public partial class frmPVCobrar
    {
        /// <summary>
        /// Decides whether and what to print after a sale, and always ends by calling
        /// ImprimirTicketBarraAsync. Printing is considered only when the ticket printer or the
        /// document printer is enabled and has a non-blank printer name; the ask mode then gives
        /// the final answer. Example: ticket printing on with a blank name and documents off makes
        /// imprimirlo false. Nothing is asked, and only the bar ticket call runs, with true.
        /// </summary>
        private void ImprimirTicketVenta()
        {
            // Passed to ImprimirTicketBarraAsync. Only the restaurant window clears it, so every
            // other window passes true, including windows not listed in the switch.
            bool impritircp = true;
            bool printticket = ClassImpreLoc.ImprimirT1 && ClassImpreLoc.ImpresoraT1.Trim().Length > 0;
            bool printdocumento = ClassImpreLoc.ImprimirDocumentos && ClassImpreLoc.ImpresoraDocumentos.Trim().Length > 0;
            bool imprimirlo = (printticket || printdocumento);
            if (imprimirlo)
            {
                // Replaces the printer-based value with the answer from the configured ask mode;
                // that call also sets the receipt and document flags read below.
                imprimirlo = ImprimirTicketVentaPreguntar();
                switch (_Ventana)
                {
                    case "frmPV":
                    case "frmPVBinario":
                    case "frmPVTouch":
                    case "frmPVTouchVersatil":
                    case "frmPVTouchDinamico":
                        if (imprimirlo)
                        {
                            // The promissory note editor opens only when the document answer is
                            // yes and the customer is marked for promissory notes; the ticket
                            // prints either way.
                            if (_RespuestaImprimirDocumento)
                            {
                                if (ClassCteLoc.Pagare)
                                {
                                    DateTime fechaemision = DateTime.Now;
                                    // A fixed minimal date is sent as the collection date, so the
                                    // editor gets no real due date from here.
                                    DateTime fechacobro = new DateTime(1900, 1, 1, 0, 0, 0);
                                    string emisor = ClassSucLoc.RazonSocial;
                                    string receptor = ClassCteDirLoc.RazonSocial;
                                    string pagare = ClassAmbVenLoc.Pagare;
                                    decimal importe = _total;
                                    // Currency name and symbol follow the ticket currency: the
                                    // first currency when the ids match, otherwise the second.
                                    string monedadescr = _IdMonedaTicket == ClassM1Loc.IdMoneda ? ClassM1Loc.Descripcion : ClassM2Loc.Descripcion;
                                    string monedasimb = _IdMonedaTicket == ClassM1Loc.IdMoneda ? ClassM1Loc.Simbolo : ClassM2Loc.Simbolo;
                                    string totalletra = ClassAb.NumeroALetras(importe.ToString(), monedadescr, monedasimb);
                                    // The editor is owned by this form while shown modally and is
                                    // removed from the owned list after it closes; the using block
                                    // disposes it.
                                    using (frmEditarPagare objForm = new frmEditarPagare())
                                    {
                                        AddOwnedForm(objForm);
                                        objForm._FechaEmision = fechaemision;
                                        objForm._FechaCobro = fechacobro;
                                        objForm._Receptor = receptor;
                                        objForm._Emisor = emisor;
                                        objForm._Total = importe;
                                        objForm._TotalLetra = totalletra;
                                        objForm._Pagare = pagare;
                                        objForm._Ventana = this.Name;
                                        objForm.ShowDialog();
                                        RemoveOwnedForm(objForm);
                                    }
                                }
                            }
                            ImprimirTicket();
                        }
                        break;
                    // The restaurant window prints the ticket without the promissory note step and
                    // turns off the flag passed to the bar ticket call.
                    case "frmPVRest1":
                        if (imprimirlo)
                        {
                            ImprimirTicket();
                        }
                        impritircp = false;
                        break;
                }
            }
            ImprimirTicketBarraAsync(impritircp);
        }
        /// <summary>
        /// Maps ClassAmbVenLoc.ImprimirPreguntar to a yes/no answer and sets the receipt and
        /// document flags. Mode 1 copies the printer configuration without asking, mode 2 clears
        /// both flags, and mode 3 seeds them from the configuration and shows the print alert. Any
        /// other value returns false and leaves the flags as they were.
        /// </summary>
        private bool ImprimirTicketVentaPreguntar()
        {
            bool imprimirlo = false;
            switch (ClassAmbVenLoc.ImprimirPreguntar)
            {
                case 1: // Sin preguntar
                    imprimirlo = true;
                    _RespuestaImprimirRecibo = ClassImpreLoc.ImprimirT1;
                    _RespuestaImprimirDocumento = ClassImpreLoc.ImprimirDocumentos;
                    break;
                case 2: // No imprimir
                    imprimirlo = false;
                    _RespuestaImprimirRecibo = _RespuestaImprimirRecibo = false;
                    _RespuestaImprimirDocumento = _RespuestaImprimirDocumento = false;
                    break;
                case 3: // Preguntar
                    _RespuestaImprimirRecibo = ClassImpreLoc.ImprimirT1;
                    _RespuestaImprimirDocumento = ClassImpreLoc.ImprimirDocumentos;
                    // _Respuesta is reset before the alert, so the answer stays false unless the
                    // alert sets it to true.
                    _Respuesta = false;
                    ClassAv.AlertaImpresion("VENTA", "IMPRIMIR RECIBOS ?", _RespuestaImprimirRecibo, _RespuestaImprimirDocumento, this);
                    imprimirlo = _Respuesta;
                    break;
            }
            return imprimirlo;
        }
        /// <summary>
        /// Prints the invoice PDF at _pdfruta80 only when that file exists, invoice printing is
        /// enabled and ImprimirFacturaPreguntar says yes. The sale receipt step afterwards does not
        /// depend on the invoice answer; it runs whenever ImprimirReciboVenta is on.
        /// </summary>
        private void ImprimirFactura()
        {
            bool imprimirlo = File.Exists(_pdfruta80) && ClassImpreLoc.ImprimirFacturas;
            if (imprimirlo)
            {
                imprimirlo = ImprimirFacturaPreguntar();
            }
            if (imprimirlo)
            {
                ClassImprimir.ImprimirTicketFactura(_idsuco, _pdfruta80);
                // A pause separates sending the invoice from the cut command, so the cut is issued
                // after the print job.
                ClassAb.Wait(2000);
                ClassImprimir.ImprimirTicketFacturaCortar(_idsuco);
            }
            if (ClassAmbVenLoc.ImprimirReciboVenta)
            {
                // Set before ImprimirTicketVenta; in ask modes 1 to 3 that method assigns this
                // flag again by its own rules.
                _RespuestaImprimirRecibo = true;
                ImprimirTicketVenta();
            }
        }
        /// <summary>
        /// The same three modes for invoices. Modes 1 and 2 leave the receipt and document flags
        /// untouched. Mode 3 clears both before the alert, so the alert opens with both options
        /// off. Any other value returns false.
        /// </summary>
        private bool ImprimirFacturaPreguntar()
        {
            bool imprimirlo = false;
            switch (ClassAmbVenLoc.ImprimirPreguntarFact)
            {
                case 1: // Sin preguntar
                    imprimirlo = true;
                    break;
                case 2: // No imprimir
                    imprimirlo = false;
                    break;
                case 3: // Preguntar
                    _RespuestaImprimirRecibo = false;
                    _RespuestaImprimirDocumento = false;
                    _Respuesta = false;
                    ClassAv.AlertaImpresion("VENTA", "IMPRIMIR FACTURA ?", _RespuestaImprimirRecibo, _RespuestaImprimirDocumento, this);
                    imprimirlo = _Respuesta;
                    break;
            }
            return imprimirlo;
        }
        /// <summary>
        /// Reprints a stored ticket identified by ticket, branch and terminal ids. It needs ticket
        /// printing enabled and a yes from ImprimirPreguntar; unlike ImprimirTicketVenta, it does
        /// not check the printer name. Windows other than the six listed do nothing, and here the
        /// restaurant window is included.
        /// </summary>
        private void ImprimirTicketMastercp(int idticket, int idsucursal, int idterminal)
        {
            bool imprimirlo = ClassImpreLoc.ImprimirT1;
            if (!imprimirlo)
            {
                return;
            }
            imprimirlo = ImprimirPreguntar();
            if (!imprimirlo)
            {
                return;
            }
            string ventana = _Ventana;
            switch (ventana)
            {
                case "frmPV": // Caja de venta nube
                case "frmPVBinario": // Caja tipo binario
                case "frmPVRest1": // Caja tipo resturante
                case "frmPVTouch": // Caja TOUCH Alimentos y Bebidas
                case "frmPVTouchVersatil": // Caja TOUCH Alimentos y Bebidas Precio único versatil
                case "frmPVTouchDinamico": // Caja TOUCH Precio único dinámico
                    ImprimirTicketcp(idticket, idsucursal, idterminal);
                    break;
            }
        }
        /// <summary>
        /// Receipt-only version of the ask logic. Mode 1 forces the receipt flag true, mode 2
        /// changes no flags, and mode 3 clears both flags and _Respuesta before the alert. Other
        /// values return false.
        /// </summary>
        private bool ImprimirPreguntar()
        {
            bool imprimirlo = false;
            switch (ClassAmbVenLoc.ImprimirPreguntar)
            {
                case 1: // Sin preguntar
                    imprimirlo = true;
                    _RespuestaImprimirRecibo = true;
                    break;
                case 2: // No imprimir
                    imprimirlo = false;
                    break;
                case 3: // Preguntar
                    _Respuesta = false;
                    _RespuestaImprimirRecibo = false;
                    _RespuestaImprimirDocumento = false;
                    ClassAv.AlertaImpresion("VENTA", "IMPRIMIR RECIBOS ?", _RespuestaImprimirRecibo, _RespuestaImprimirDocumento, this);
                    imprimirlo = _Respuesta;
                    break;
            }
            return imprimirlo;
        }
        /// <summary>
        /// Reloads the amount still owed in both currencies from the summed temporary ticket
        /// balances, shows it, then resets the entry controls. The query must return at least one
        /// row, and a DBNull in either column makes Convert.ToDecimal throw.
        /// </summary>
        private void RefreshFormaPago()
        {
            DataTable TotalCobrado = ClassTicTempLoc.LeerCTicketDetSaldosSUM();
            _TotalInternoM1 = Convert.ToDecimal(TotalCobrado.Rows[0]["ctd_importesaldom1"]);
            _TotalInternoM2 = Convert.ToDecimal(TotalCobrado.Rows[0]["ctd_importesaldom2"]);
            // The top label always shows the ticket currency. For a ticket in the second currency,
            // lblTotalM1 shows _TotalInternoM2 with the second symbol, and the exchange rate moves
            // to the top label. The format "###,##0.00" shows 1234.5 as 1,234.50 in a culture that
            // groups with commas.
            if (_IdMonedaTicket == ClassM1Loc.IdMoneda)
            {
                lblVentaStatusUno.Text = "RESTAN " + ClassM1Loc.Descripcion;
                lblVentaStatusDos.Text = "RESTAN " + ClassM2Loc.Descripcion + " | TC " + _tipocambiostr;
                lblTotalM1.Text = _TotalInternoM1.ToString("###,##0.00") + " " + ClassM1Loc.Simbolo;
                lblTotalM2.Text = _TotalInternoM2.ToString("###,##0.00") + " " + ClassM2Loc.Simbolo;
            }
            else
            {
                lblVentaStatusUno.Text = "RESTAN " + ClassM2Loc.Descripcion + " | TC " + _tipocambiostr;
                lblVentaStatusDos.Text = "RESTAN " + ClassM1Loc.Descripcion;
                lblTotalM1.Text = _TotalInternoM2.ToString("###,##0.00") + " " + ClassM2Loc.Simbolo;
                lblTotalM2.Text = _TotalInternoM1.ToString("###,##0.00") + " " + ClassM1Loc.Simbolo;
            }
            RefreshFormaPagoBase();
        }
        /// <summary>
        /// Returns payment entry to its defaults: the user's favourite form, the first currency
        /// with its icon and bills, an empty reference and an empty, focused display.
        /// </summary>
        private void RefreshFormaPagoBase()
        {
            // Leer la forma preferida del usuario
            _FormaPagoId = ClassForLoc.LeerFormaFavoritaId();
            // Renovar combo moneda
            _idmonedarecibida = ClassM1Loc.IdMoneda;
            pbMoneda.Image = ClassM1Loc.Icono;
            lblMoneda.Text = ClassM1Loc.Descripcion;
            // Billetes
            MostrarBilletes(ClassM1Loc.Descripcion);
            // Limpiar
            txtReferencia.Clear();
            txtDisplay.Clear();
            txtDisplay.Focus();
        }
        /// <summary>
        /// Blocks the calling thread by spinning until the given number of whole seconds has
        /// passed; no window messages are handled during the wait. Zero or a negative value returns
        /// at once.
        /// </summary>
        private void Waitv(int seconds)
        {
            DateTime dateTimeS = DateTime.Now;
            while ((DateTime.Now - dateTimeS).TotalSeconds < seconds)
            {
            }
        }
        /// <summary>
        /// Returns the SHA1 of the UTF-8 bytes of input as 40 lowercase hex characters, two per
        /// byte through "x2". A null input throws from GetBytes.
        /// </summary>
        public string GetSHA1(String input)
        {
            StringBuilder sb = new StringBuilder();
            // un objeto hash que solo puede procesar datos de tipo Byte
            SHA1 sha1Hash = SHA1.Create();
            // convertimos nuestra cadena en un arreglo de Bytes
            Byte[] sourceBytes = Encoding.UTF8.GetBytes(input);
            // le pasamos al objeto hash los Bytes de nuestra cadena
            Byte[] hashBytes = sha1Hash.ComputeHash(sourceBytes);
            foreach (byte b in hashBytes)
            {
                sb.Append(b.ToString("x2"));
            }
            return sb.ToString();
        }
        //CREA LA CADENA ENCRIPTADA PARA PROSEPAGO
        public string EncriptarString(string tipoplan, string terminal, string importestr, string nombre, string concepto, string referencia, string correo, string terminalclave)
        {
            string Valor = string.Empty;
            switch (tipoplan)
            {
                case "00":
                    Valor = tipoplan;
                    Valor += terminal;
                    Valor += importestr;
                    Valor += nombre;
                    Valor += concepto;
                    Valor += referencia;
                    if (correo.Length > 0)
                    {
                        Valor += correo;
                    }
                    Valor += terminalclave;
                    break;
            }
            return GetSHA1(Valor);
        }
        /// <summary>
        /// Posts postData as UTF-8 form data to url and returns the full response body as text.
        /// Read failures are swallowed and give an empty result. A WebException, such as no
        /// connection or an error status, is logged under "prosepago" and also returns empty.
        /// Exceptions outside these catches, for example from WebRequest.Create, reach the caller.
        /// </summary>
        public String SendHttpPostRequest(String url, String postData)
        {
            string returnXml = string.Empty; ;
            try
            {
                byte[] buffer = Encoding.UTF8.GetBytes(postData);
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = "POST";
                request.ContentType = "application/x-www-form-urlencoded";
                request.ContentLength = buffer.Length;
                Stream requestStream = request.GetRequestStream();
                try
                {
                    requestStream.Write(buffer, 0, buffer.Length);
                }
                catch (Exception)
                {
                    returnXml = string.Empty;
                }
                finally
                {
                    requestStream.Dispose();
                }
                // GetResponse throws a WebException for an unsuccessful HTTP status, and the outer
                // catch turns it into an empty result.
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                Stream responseStream = response.GetResponseStream();
                try
                {
                    StreamReader reader = new StreamReader(responseStream);
                    try
                    {
                        returnXml = reader.ReadToEnd();
                    }
                    catch (Exception)
                    {
                        returnXml = string.Empty;
                    }
                    finally
                    {
                        reader.Dispose();
                    }
                }
                catch (Exception)
                {
                    returnXml = string.Empty;
                }
                finally
                {
                    responseStream.Dispose();
                }
            }
            catch (WebException exRequest)
            {
                ClassAb.LogErrors("prosepago", "peticion: " + exRequest.Message);
            }
            return returnXml;
        }
        /// <summary>
        /// Waits for the PIN pad process by polling the string value "procesando" under
        /// HKCU\Aplicacion\Prosepago. After a first 7-second wait it checks up to 61 times, 4
        /// seconds apart, so it gives up after about 7 + 61 × 4 = 251 seconds. The loop stops as
        /// soon as the value is any non-blank text other than exactly "True". A missing key, a
        /// missing value or a non-string value counts as still processing.
        /// </summary>
        public void EsperarRespuesta()
        {
            Waitv(7);
            string hayrespuesta = string.Empty;
            int cuantas = 0;
            do
            {
                hayrespuesta = "True";
                cuantas++;
                try
                {
                    string subkey = @"Aplicacion\Prosepago";
                    // When the subkey does not exist, key is null and the call throws; the empty
                    // catch leaves hayrespuesta at "True", so polling goes on.
                    using (var key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(subkey, false))
                    {
                        if (key.GetValue("procesando") is string myValue)
                        {
                            if (!string.IsNullOrWhiteSpace(myValue))
                            {
                                hayrespuesta = myValue;
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }
                if (hayrespuesta == "True")
                {
                    Waitv(4);
                }
            } while (hayrespuesta == "True" & cuantas < 61);
        }
        /// <summary>
        /// Reads the terminal result stored as filename plus ".xml" in the transactions folder, and
        /// returns true only for status 2. After a first 5-second wait it makes up to four checks
        /// and waits 5 seconds after each one that found no text. A file that never appears
        /// therefore gives up after about 25 seconds and shows "NO HAY RESPUESTA".
        /// </summary>
        private bool LeerRespuestaFromFile(string filename)
        {
            bool pagocorrecto = false;
            bool encontrado = false;
            string xmlpro = string.Empty;
            string proparpa = "C:\\ProsepagoNet\\Transacciones\\";
            string filenameall = proparpa + filename + ".xml";
            Waitv(5);
            int cada5segundos = 0;
            do
            {
                cada5segundos++;
                encontrado = File.Exists(filenameall);
                if (encontrado)
                {
                    try
                    {
                        xmlpro = File.ReadAllText(filenameall).Trim();
                        encontrado = xmlpro.Length > 0;
                        // Setting the counter to 5 once non-empty text is read ends the loop at
                        // once; an empty file keeps the retries going.
                        cada5segundos = encontrado ? 5 : cada5segundos;
                    }
                    catch (Exception exTxt)
                    {
                        // A read error is logged, and the next pass tries the file again.
                        ClassAb.LogErrors("prosepago", "leer txt: " + exTxt.Message);
                        encontrado = false;
                    }
                }
                if (xmlpro.Length == 0)
                {
                    Waitv(5);
                }
                // reintenta cuatro veces a intervalos de 5 segundos
            } while (cada5segundos < 4);
            if (encontrado)
            {
                try
                {
                    XmlDocument docprosep = new XmlDocument();
                    docprosep.PreserveWhitespace = true;
                    docprosep.LoadXml(xmlpro.Trim());
                    XmlNode xmlnod = null;
                    // The folio and status nodes are required: if either is missing, InnerText
                    // throws, and the catch logs the error and shows it. The folio is stored in
                    // _prosepagofolio before the status is checked, so it is set even for a denied
                    // payment.
                    xmlnod = docprosep.SelectSingleNode("/PVresultado/folio");
                    _prosepagofolio = xmlnod.InnerText.Trim();
                    xmlnod = docprosep.SelectSingleNode("/PVresultado/status");
                    string status = xmlnod.InnerText.Trim();
                    string causadenegada = string.Empty;
                    xmlnod = docprosep.SelectSingleNode("/PVresultado/causaDenegada");
                    if (xmlnod != null)
                    {
                        causadenegada = xmlnod.InnerText.Trim().ToUpper();
                        // Any denial text containing "MITE DE ESPERA" is replaced with a fixed
                        // timeout message.
                        if (causadenegada.Contains("MITE DE ESPERA"))
                        {
                            causadenegada = "SUPERO EL TIEMPO DE ESPERA";
                        }
                    }
                    string statuscomentario = string.Empty;
                    xmlnod = docprosep.SelectSingleNode("/PVresultado/statusComentario");
                    if (xmlnod != null)
                    {
                        statuscomentario = xmlnod.InnerText.Trim().ToUpper();
                    }
                    // Status 2 is the only success. Status 1 shows the denial cause, and 900 shows
                    // the status comment. Any other status shows the cause and the comment on
                    // separate lines; the newline is added before the comment even when there is
                    // no cause.
                    switch (status)
                    {
                        case "1":
                            ClassAv.Alerta(TipoAlerta.Mensaje, "PIN PAD", causadenegada);
                            break;
                        case "2":
                            pagocorrecto = true;
                            break;
                        case "900":
                            ClassAv.Alerta(TipoAlerta.Mensaje, "PIN PAD", statuscomentario);
                            break;
                        default:
                            string xcausaycomentario = string.Empty;
                            if (causadenegada.Length > 0)
                            {
                                xcausaycomentario = causadenegada;
                            }
                            if (statuscomentario.Length > 0)
                            {
                                xcausaycomentario += Environment.NewLine;
                                xcausaycomentario += statuscomentario;
                            }
                            ClassAv.Alerta(TipoAlerta.Mensaje, "PIN PAD", xcausaycomentario);
                            break;
                    }
                }
                catch (Exception ex)
                {
                    ClassAb.LogErrors("prosepago", "respuesta: " + ex.Message);
                    ClassAv.Alerta(TipoAlerta.Mensaje, "PIN PAD", ex.Message);
                }
                // On the second day of any month, the transactions folder path is passed to
                // ClassAb.BorrarArchivosFolder. This happens only when a response text was found,
                // whether or not it parsed.
                bool borrararch2mes = (DateTime.Now.Day == 2);
                if (borrararch2mes)
                {
                    ClassAb.BorrarArchivosFolder(proparpa);
                }
            }
            else
            {
                ClassAv.Alerta(TipoAlerta.Mensaje, "PIN PAD", "NO HAY RESPUESTA");
            }
            return pagocorrecto;
        }
        /// <summary>
        /// Asks the payment service for a request's result over HTTP. The signature is GetSHA1 of
        /// idsolicitud followed by clave; ToLower changes nothing because GetSHA1 already gives
        /// lowercase hex. Example: idsolicitud "12" and clave "k" sign the text "12k".
        /// </summary>
        public bool PreguntarRespuesta(string idsolicitud, string clave, string urlresultado)
        {
            bool PagoExitoso = false;
            string firmaprosep = GetSHA1(idsolicitud + clave).ToLower();
            string postDataStatus = "&idsolicitud=" + idsolicitud + "&cadenaEncriptada=" + firmaprosep;
            string XmlpreguntarEstatus = SendHttpPostRequest(urlresultado, postDataStatus);
            // The raw body is compared as a whole. Empty means the request failed, and "900" shows
            // the invalid-signature message. "901" triggers one more request after 5 seconds,
            // whose body is parsed whatever it holds. Anything else is parsed as PVresultado XML.
            switch (XmlpreguntarEstatus)
            {
                case "":
                    string mensaje = "INTENTE DE NUEVO MAS TARDE" + Environment.NewLine + "VENTA -NO- COBRADA";
                    ClassAv.Alerta(TipoAlerta.Mensaje, "PIN PAD", mensaje);
                    break;
                case "901":
                    Waitv(5);
                    XmlpreguntarEstatus = SendHttpPostRequest(urlresultado, postDataStatus);
                    // If the retry returns empty or "901" again, LeerXmlRespuesta fails to load it
                    // as XML, logs and shows the error, and returns false.
                    PagoExitoso = LeerXmlRespuesta(XmlpreguntarEstatus);
                    break;
                case "900":
                    string mensaje900 = "FIRMA INVALIDA" + Environment.NewLine + "INTENTE DE NUEVO MAS TARDE" + Environment.NewLine + "VENTA -NO- COBRADA";
                    ClassAv.Alerta(TipoAlerta.Mensaje, "PIN PAD", mensaje900);
                    break;
                default:
                    PagoExitoso = LeerXmlRespuesta(XmlpreguntarEstatus);
                    break;
            }
            return PagoExitoso;
        }
        /// <summary>
        /// Parses a PVresultado body with the same rules as the file reader. The folio goes into
        /// _prosepagofolio, status 2 is the only success, and other statuses show the denial cause
        /// or status comment. A parse error or a missing folio or status node is logged, shown on
        /// screen and returns false.
        /// </summary>
        private bool LeerXmlRespuesta(string xmlpro)
        {
            bool pagocorrecto = false;
            try
            {
                XmlDocument docprosep = new XmlDocument();
                docprosep.PreserveWhitespace = true;
                docprosep.LoadXml(xmlpro);
                XmlNode xmlnod = null;
                xmlnod = docprosep.SelectSingleNode("/PVresultado/folio");
                _prosepagofolio = xmlnod.InnerText.Trim();
                xmlnod = docprosep.SelectSingleNode("/PVresultado/status");
                string status = xmlnod.InnerText.Trim();
                string causadenegada = string.Empty;
                xmlnod = docprosep.SelectSingleNode("/PVresultado/causaDenegada");
                if (xmlnod != null)
                {
                    causadenegada = xmlnod.InnerText.Trim().ToUpper();
                    if (causadenegada.Contains("MITE DE ESPERA"))
                    {
                        causadenegada = "SUPERO EL TIEMPO DE ESPERA";
                    }
                }
                string statuscomentario = string.Empty;
                xmlnod = docprosep.SelectSingleNode("/PVresultado/statusComentario");
                if (xmlnod != null)
                {
                    statuscomentario = xmlnod.InnerText.Trim().ToUpper();
                }
                switch (status)
                {
                    case "1":
                        ClassAv.Alerta(TipoAlerta.Mensaje, "PIN PAD", causadenegada);
                        break;
                    case "2":
                        pagocorrecto = true;
                        break;
                    case "900":
                        ClassAv.Alerta(TipoAlerta.Mensaje, "PIN PAD", statuscomentario);
                        break;
                    default:
                        string xcausaycomentario = string.Empty;
                        if (causadenegada.Length > 0)
                        {
                            xcausaycomentario = causadenegada;
                        }
                        if (statuscomentario.Length > 0)
                        {
                            xcausaycomentario += Environment.NewLine;
                            xcausaycomentario += statuscomentario;
                        }
                        ClassAv.Alerta(TipoAlerta.Mensaje, "PIN PAD", xcausaycomentario);
                        break;
                }
            }
            catch (Exception ex)
            {
                ClassAb.LogErrors("prosepago", "respuesta: " + ex.Message);
                ClassAv.Alerta(TipoAlerta.Mensaje, "PIN PAD", ex.Message);
            }
            return pagocorrecto;
        }
        /// <summary>
        /// Charges through the customer credential. With validarauto true, it first needs the
        /// automatic-charge setting for credit customers and otherwise returns silently. In both
        /// modes ValidarCobroCredencial must pass before AplicarCredencialM1 runs.
        /// </summary>
        private void AplicarCredencial(bool validarauto)
        {
            bool procesarok = true;
            if (validarauto)
            {
                // Preguntar si esta configurado para cobro auto a clientes
                procesarok = ClassAmbVenLoc.AutoCobrarCteCred;
                if (!procesarok)
                {
                    return;
                }
            }
            procesarok = ValidarCobroCredencial();
            if (!procesarok)
            {
                return;
            }
            AplicarCredencialM1();
        }
        /// <summary>
        /// This method and the three after it run their own validation and, only when it passes,
        /// call CobrarVentaMaster with -1, a payment type label and 0; here the label is "EXACTO".
        /// </summary>
        private void AplicarExacto()
        {
            bool procesarok = ValidarCobroExacto();
            if (!procesarok)
            {
                return;
            }
            CobrarVentaMaster(-1, "EXACTO", 0);
        }
        /// <summary>
        /// Credit sale labelled "CREDITO", gated by ValidarCreditoCliente.
        /// </summary>
        private void AplicarCredito()
        {
            bool procesarok = ValidarCreditoCliente();
            if (!procesarok)
            {
                return;
            }
            CobrarVentaMaster(-1, "CREDITO", 0);
        }
        /// <summary>
        /// Layaway sale labelled "APARTADO", gated by ValidarCobroApartado.
        /// </summary>
        private void AplicarApartado()
        {
            bool procesarok = ValidarCobroApartado();
            if (!procesarok)
            {
                return;
            }
            CobrarVentaMaster(-1, "APARTADO", 0);
        }
        /// <summary>
        /// Delivery sale labelled "DOMICILIO", gated by ValidarCobroAdomicilio.
        /// </summary>
        private void AplicarAdomicilio()
        {
            bool procesarok = ValidarCobroAdomicilio();
            if (!procesarok)
            {
                return;
            }
            CobrarVentaMaster(-1, "DOMICILIO", 0);
        }
        /// <summary>
        /// Pays with the customer's balance in favour, always received in the first currency. The
        /// amount applied is the smaller of that balance and what is still owed in the first
        /// currency. A balance of 150 against 100 owed applies 100 and closes the sale. A balance
        /// of 60 against 100 applies 60 as form 9004 and refreshes the totals for the rest.
        /// </summary>
        private void AplicarSaldoaFavorM1()
        {
            bool procesarok = ValidarSaldoaFavor();
            if (!procesarok)
            {
                return;
            }
            // The balance is in the first currency, so it is received in that currency.
            _idmonedarecibida = ClassM1Loc.IdMoneda;
            decimal saldoaplicar = ClassCte.SaldoaFavor >= _TotalInternoM1 ? _TotalInternoM1 : ClassCte.SaldoaFavor;
            // saldoaplicar never exceeds _TotalInternoM1, so this is true exactly when the balance
            // is at least the amount owed.
            bool cubretodo = saldoaplicar >= _TotalInternoM1;
            if (cubretodo)
            {
                // Terminar
                this.Cursor = Cursors.WaitCursor;
                // Cajon
                ClassA.AbrirCajonDeDinero(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CajonT1, ClassImpreLoc.PulsosCajonT1int);
                // Variables Temporales
                int tt_trans = 8;
                string tt_doctipo = "VENTA";
                DateTime tt_fecha = DateTime.Now;
                // No change is due in either currency, because the applied amount never exceeds
                // what is owed.
                claseTemporalv.CambioM1 = 0;
                claseTemporalv.CambioM2 = 0;
                string tt_nota = string.Empty;
                int tt_numart = _numeroarticulos;
                string tt_status = "0";
                // tt_consec is the next receipt number, and every insert below is keyed by it with
                // branch and terminal. The form, tax and retention ids are taken for that same
                // number.
                int tt_consec = ClassOf.SiguienteRecibo(1);
                int ctd_idadd = ClassCxLoc.SiguienteIdTempForma(_idsuco, _idtero, tt_consec);
                int ctd_idip = ClassCxLoc.SiguienteIdTempImpuestos(_idsuco, _idtero, tt_consec);
                int ctd_idre = ClassCxLoc.SiguienteIdTempRetenciones(_idsuco, _idtero, tt_consec);
                string tt_monedacobrotipo = "NORMAL";
                long tt_renglon = 0;
                long tt_paquete = 0;
                int tt_idnotaorigen = 0;
                int tt_idctimotivonc = 0;
                int tt_diasdevolucion = 0;
                int tt_evaluado = 1;
                int tt_consolidado = 1;
                int tt_actualizar = 1;
                string tt_claveweb = ClaveWeb(_idsuco, _idtero, tt_fecha);
                string tt_claveweboriginal = string.Empty;
                // A temporary-account number is taken only when ImprimirCuentaTemporal is on;
                // otherwise 0 is stored.
                int tt_idnotaanterior = ClassAmbVenLoc.ImprimirCuentaTemporal ? ClassConsecLoc.LeerSiguienteCuentaTemporal() : 0;
                int tt_idsalvocobro = 0;
                string SQLLocal = string.Empty;
                // Procedure names carry the branch and terminal; for example, branch 3 and
                // terminal 1 give "ventanubes3t1".
                string ventanubes = "ventanubes" + _idsuco.ToString() + "t" + _idtero.ToString();
                string SQLNube = string.Empty;
                string ventaservers = "ventaservers" + _idsuco.ToString() + "t" + _idtero.ToString();
                // Nothing is appended to SQLServer in this method, so the server call below is
                // skipped.
                string SQLServer = string.Empty;
                string ventalocals = "ventalocals" + _idsuco.ToString() + "t" + _idtero.ToString();
                // dar de alta cobros
                _FormaPagoId = 9004;
                // The 9004 form and its amount are recorded before LeerTicFormaPago is called; the
                // forms read there feed the ticket, cut and cloud inserts.
                RecibirFormaPago(saldoaplicar);
                RecibirCantidad(saldoaplicar);
                // forma de pago mayor
                DataTable forma = ClassTicTempLoc.LeerTicFormaPago();
                // The id returned by GetIdFormaMayor for the forms table is stored in the ticket's
                // received-currency field.
                int formaidunico = GetIdFormaMayor(forma);
                int vtfp_idmonedarecibida = formaidunico;
                int cf_depuesto = 0;
                int cf_idsucoorigen = 0;
                int cf_idteroorigen = 1;
                string cf_nota = string.Empty;
                DateTime cf_fechacobro = new DateTime(1900, 1, 1, 0, 0, 0);
                int cf_vigente = 1;
                string cf_monedacobrotipo = "EFECTIVO";
                // SQLLocal collects the ticket header, lines, taxes, transferred taxes,
                // retentions, payment forms, received amounts, inventory marks, customer history
                // and cut records as one text batch, sent once further down.
                SQLLocal += ClassTicLoc.InsertTicketBase(tt_consec.ToString(), _idsuco, _idtero.ToString(), tt_consec, _idtero, tt_renglon, tt_paquete, tt_monedacobrotipo, tt_nota, tt_numart, tt_status, _ClienteEtiqueta, _IdClienteMaster, _IdDireccionMaster, _idrutaentrega, ClassO.IdUsuario, _IdVendedorMaster, _IdRepartidor, _DirLibre, _DireccionLibre, tt_fecha, _FechaVenta, _subtotal.ToString(), _descuentoimporte.ToString(), _iva.ToString(), _impuestos.ToString(), _retisr.ToString(), _retiva.ToString(), _retiep.ToString(), _total.ToString(), _saldoanterior.ToString(), _cargo.ToString(), _IdMonedaTicket, _tipocambiostr, vtfp_idmonedarecibida, tt_evaluado, tt_claveweb, tt_claveweboriginal, _Comentarios, _NumeroClienteMaster, tt_idnotaorigen, _IdCorteX, _IdCorteZ, tt_idsalvocobro, tt_idctimotivonc, tt_diasdevolucion, tt_idnotaanterior, cf_depuesto, cf_idsucoorigen, cf_idteroorigen, cf_nota, cf_fechacobro, cf_vigente, cf_monedacobrotipo, tt_consolidado);
                // True when the ticket is in the second currency; passed on to the inventory
                // insert.
                bool FormasEnMonedaDos = _IdMonedaTicket == ClassM2Loc.IdMoneda;
                // maestro de detalles
                DataTable detalles = ClassTicTempLoc.LeerCTicketDet();
                SQLLocal += ClassTicLoc.InsertTicketDetFromTemp(tt_consec, _idsuco, _idtero, detalles);
                // Impuestos
                DataTable imptodos = ClassTicTempLoc.LeerCTicketDetImpuestoTodo();
                SQLLocal += ClassTicLoc.InsertTicketDetImpuestos(tt_consec, _idsuco, _idtero, imptodos);
                // Impuestos Trasladados
                DataTable imptrasl = ClassTicTempLoc.LeerTicketTrasladosTemp();
                SQLLocal += IngresarImpuestos(tt_consec, _idsuco, _idtero, false, imptrasl);
                // retenciones
                DataTable retecion = ClassTicTempLoc.LeerTicketRetencionesTemp();
                SQLLocal += IngresarRetencionesFromTemp(tt_consec, _idsuco, _idtero, false, retecion);
                // Formas de Pago
                SQLLocal += ClassTicLoc.InsertTicketFormas(tt_consec, _idsuco, _idtero, forma);
                // Formas Recibidas Caja Monedas cantidad
                DataTable formarecib = ClassTicTempLoc.LeerTicFormaPagoRecibida();
                SQLLocal += ClassTicLoc.InsertTicketFormasCantRecibida(tt_consec, _idsuco, _idtero, formarecib);
                // marcar productos para inventario en cobrar si es articulo
                SQLLocal += ClassArtLoc.InsertArticuloInventarioPendienteEnCobrar(tt_consec, _idsuco, _idtero, ClassO.IdUsuario, FormasEnMonedaDos, tt_fecha, tt_trans, tt_doctipo, tt_actualizar, detalles, tt_monedacobrotipo, ClassAmbArtLoc.InventarioComprasNoFacturadas);
                // Historial de los clientes en el punto de venta
                SQLLocal += ClassCxLoc.InsertCortesDeCaja(_idsuco, _idtero, tt_consec, _IdClienteMaster, _ClienteMaster, ClassO.IdUsuario, ClassO.Usuario, _IdVendedorMaster, _NombreVendedorMaster, _IdCorteX, _IdCorteZ, tt_fecha, detalles);
                // Corte Z (Parte al inicio)
                SQLLocal += ClassCxLoc.InsertFormasPago(_idsuco, _idtero, tt_consec, ctd_idadd, _IdCorteX, _IdCorteZ, tt_fecha, forma);
                SQLLocal += ClassCxLoc.InsertCortesImpuestos(_idsuco, _idtero, tt_consec, _IdClienteMaster, ClassO.IdUsuario, _IdVendedorMaster, ctd_idip, _IdCorteX, _IdCorteZ, tt_fecha, imptrasl);
                SQLLocal += ClassCxLoc.InsertCortesRetenciones(_idsuco, _idtero, tt_consec, _IdClienteMaster, ClassO.IdUsuario, _IdVendedorMaster, ctd_idre, _IdCorteX, _IdCorteZ, tt_fecha, retecion);
                // Regresar Envases Nube a local
                DepositoEnvases(tt_fecha, detalles);
                // Formas de pago Nube que fueron restadas
                SQLNube += RestarFormasDePagoSaldoaFavorNube(forma);
                // Actualizar fecha venta en los articulos
                SQLNube += UpdateArticulosUltimaVenta(_idsuco, _IdClienteMaster, tt_fecha, detalles);
                // Mandar a las tres tablas local, server y nube
                if (SQLLocal.Length > 0)
                {
                    // Each non-empty batch goes to ClassC.LlamarSp under its own procedure name
                    // and target, with the local batch sent before the cloud batch.
                    ClassC.LlamarSp(ventalocals, SQLLocal, "local");
                }
                if (SQLServer.Length > 0)
                {
                    ClassC.LlamarSp(ventaservers, SQLServer, "server");
                }
                if (SQLNube.Length > 0)
                {
                    ClassC.LlamarSp(ventanubes, SQLNube, "nube");
                }
                // Imprimir
                ImprimirTicketMaster("ventaa");
                claseTemporalv.VentaCobrada = true;
                this.Cursor = Cursors.Default;
                Close();
            }
            else
            {
                // dar de alta cobros
                _FormaPagoId = 9004;
                // Partial balance: the same 9004 form is recorded, then RefreshFormaPago rereads
                // the amounts owed and resets entry to the first currency for the rest of the
                // payment.
                RecibirFormaPago(saldoaplicar);
                RecibirCantidad(saldoaplicar);
                RefreshFormaPago();
            }
        }
    }
}
