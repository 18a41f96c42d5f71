/*
 * Holds the invoice-editing form's logic for building an invoice: loading catalogs, branch folios
 * and currencies into the controls, choosing the receiver, articles or tickets, and finally
 * issuing the CFDI. The client, article and ticket pickers are modal forms, and their results are
 * read back after ShowDialog, mostly from claseTemporalv. GenerarCFDI copies the form state into
 * claseTemporalv, marks the chosen folio as in use, and opens frmLoaderCfdis. It then reads
 * CFDIGenerado and RespuestaAlerta from claseTemporalv afterwards. Branch and terminal ids
 * (_idsuco, _idtero), the active currency fields and IdClienteMaster/RazonClienteMaster are shared
 * between these methods.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Versatil
{
    public partial class frmEditarCfdiFactura : Form
    {
        /// <summary>
        /// Attaches the same ClassAb.combobox_MouseWheel handler to the MouseWheel event of nine
        /// combo boxes. Calling this twice attaches the handler twice, because += adds another
        /// delegate each time.
        /// </summary>
        private void DeshabilitarMouseWheel()
        {
            cbFolio.MouseWheel += new MouseEventHandler(ClassAb.combobox_MouseWheel);
            cbFormaPago.MouseWheel += new MouseEventHandler(ClassAb.combobox_MouseWheel);
            cbMetodoPago.MouseWheel += new MouseEventHandler(ClassAb.combobox_MouseWheel);
            cbUsoCFDI.MouseWheel += new MouseEventHandler(ClassAb.combobox_MouseWheel);
            cbExportacion.MouseWheel += new MouseEventHandler(ClassAb.combobox_MouseWheel);
            cbAdenda.MouseWheel += new MouseEventHandler(ClassAb.combobox_MouseWheel);
            cbClavePedimento.MouseWheel += new MouseEventHandler(ClassAb.combobox_MouseWheel);
            cbCertificadoOrigen.MouseWheel += new MouseEventHandler(ClassAb.combobox_MouseWheel);
            cbIncoterm.MouseWheel += new MouseEventHandler(ClassAb.combobox_MouseWheel);
        }

        /// <summary>
        /// Loads the tax-object catalog into _catobjimpuesto, which SeleccionarArticulos and
        /// SeleccionarArticuloConsumo later index by an article's IdObjetoImpuesto. If the catalog
        /// comes back with zero entries, the user is warned and the form is closed.
        /// </summary>
        private void ValidarObjetoImpuesto()
        {
            _catobjimpuesto = ClassObjImpueLoc.LeerCatFormateado();
            bool respuesta = _catobjimpuesto.Count > 0;
            if (!respuesta)
            {
                ClassAv.Alerta(ZalviVan.TipoAlerta.Warning, "FACTURAS", "OBJETO DE IMPUESTO NO LEIDO");
                this.Close();
            }
        }

        /// <summary>
        /// Maps a section key to its panel and expanded height, for example "articulos" to
        /// panArticulos at 600 and "adenda" to panAdenda at 200. A key with no matching case does
        /// nothing. The key is passed on so that ExpandirPanel can pick the matching header button.
        /// </summary>
        private void Expandir(string pan)
        {
            switch (pan)
            {
                case "emisor":
                    ExpandirPanel(panEmisor, 300, pan);
                    break;
                case "receptor":
                    ExpandirPanel(panReceptor, 350, pan);
                    break;
                case "total":
                    ExpandirPanel(panTotal, 300, pan);
                    break;
                case "formapago":
                    ExpandirPanel(panFormaPago, 450, pan);
                    break;
                case "articulos":
                    ExpandirPanel(panArticulos, 600, pan);
                    break;
                case "relacionados":
                    ExpandirPanel(panRelacionados, 300, pan);
                    break;
                case "vehiculotaller":
                    ExpandirPanel(panVehiculoTaller, 300, pan);
                    break;
                case "adenda":
                    ExpandirPanel(panAdenda, 200, pan);
                    break;
                case "infoextra":
                    ExpandirPanel(panInfoExtra, 300, pan);
                    break;
                case "cartaporte":
                    ExpandirPanel(panCartaPorte, 300, pan);
                    break;
                case "comercioexterior":
                    ExpandirPanel(panComercioExterior, 600, pan);
                    break;
            }
        }

        /// <summary>
        /// Toggles a section between the given height and 50, and swaps its header button image to
        /// match. For example, panEmisor at height 50 with altura 300 gives respuesta true, so the
        /// panel becomes 300 and btnEmisor shows _imgarriba. Calling it again at 300 gives false,
        /// so the panel returns to 50 and the button shows _imgabajo. A panstr with no case still
        /// resizes the panel but leaves every button image unchanged.
        /// </summary>
        private void ExpandirPanel(Panel pan, int altura, string panstr)
        {
            // A panel not at its expanded height is collapsed (the designer's 50, which Mono's font
            // scaling makes 54); an expanded one collapses back to 50.
            bool respuesta = pan.Height != altura;
            pan.Height = respuesta ? altura : 50;
            switch (panstr)
            {
                case "emisor":
                    btnEmisor.Image = respuesta ? _imgarriba : _imgabajo;
                    break;
                case "receptor":
                    btnReceptor.Image = respuesta ? _imgarriba : _imgabajo;
                    break;
                case "total":
                    btnTotal.Image = respuesta ? _imgarriba : _imgabajo;
                    break;
                case "formapago":
                    btnFormaPago.Image = respuesta ? _imgarriba : _imgabajo;
                    break;
                case "articulos":
                    btnArticulos.Image = respuesta ? _imgarriba : _imgabajo;
                    break;
                case "relacionados":
                    btnRelacionados.Image = respuesta ? _imgarriba : _imgabajo;
                    break;
                case "vehiculotaller":
                    btnVehiculoTaller.Image = respuesta ? _imgarriba : _imgabajo;
                    break;
                case "adenda":
                    btnAdenda.Image = respuesta ? _imgarriba : _imgabajo;
                    break;
                case "infoextra":
                    btnInfoExtra.Image = respuesta ? _imgarriba : _imgabajo;
                    break;
                case "cartaporte":
                    btnCartaPorte.Image = respuesta ? _imgarriba : _imgabajo;
                    break;
                case "comercioexterior":
                    btnComercioExterior.Image = respuesta ? _imgarriba : _imgabajo;
                    break;
            }
        }

        /// <summary>
        /// Flips panCartaPorte's visibility, but only when panMostrarCartaPorte is visible;
        /// SetAmbiente sets that from ClassAmbFactLoc.MostrarCartaPorte. GenerarCFDI reads
        /// panCartaPorte.Visible to decide whether the carta porte is included.
        /// </summary>
        private void MostrarOcultarCartaPorte()
        {
            bool ppnoactiva = panMostrarCartaPorte.Visible;
            if (!ppnoactiva)
            {
                return;
            }
            panCartaPorte.Visible = panCartaPorte.Visible ? false : true;
        }

        /// <summary>
        /// Works like MostrarOcultarCartaPorte, but for the foreign-trade panel. It is gated by
        /// panMostrarComercioExterior, and its result feeds GenerarCFDI's _IncluirComercioExterior
        /// flag.
        /// </summary>
        private void MostrarOcultarComercioExterior()
        {
            bool ppnoactiva = panMostrarComercioExterior.Visible;
            if (!ppnoactiva)
            {
                return;
            }
            panComercioExterior.Visible = panComercioExterior.Visible ? false : true;
        }

        /// <summary>
        /// Runs the whole issue sequence: validate, copy every form value into claseTemporalv,
        /// build the related-CFDI data, check and lock the folio, then run the loader dialog. On
        /// success it clears the concepts and closes the form. Nothing is locked or generated until
        /// ValidarTodo passes.
        /// </summary>
        private void GenerarCFDI()
        {
            //validar
            bool respuesta = ValidarTodo();
            if (!respuesta)
            {
                return;
            }

            //clientes
            ClassCteLoc = new ZalviVan.claseClientesaLocal(IdClienteMaster);

            //fecha
            DateTime dt = dtpFecha.Value.Date + dtpHora.Value.TimeOfDay;
            claseTemporalv.IdSucursal = _idsuco;
            claseTemporalv.IdCliente = IdClienteMaster;
            claseTemporalv.Cliente = RazonClienteMaster;
            // The emission time is stored five minutes before the chosen date and time.
            claseTemporalv.FechaEmision = dt.AddMinutes(-5);
            // The payment date is the chosen date plus the client's credit days; for example, 30
            // credit days gives a date 30 days after the selected one.
            claseTemporalv.FechaPago = dt.AddDays(ClassCteLoc.DiasCredito);
            claseTemporalv.IdEmpleado = _IdEmpleado;
            claseTemporalv.Empleado = _NombreEmpleado;
            claseTemporalv.TallerIdVehiculo = _IdVehiculo;
            claseTemporalv.TallerDescripcionVehiculo = _DescripcionVehiculo;
            claseTemporalv.TallerKmsVehiculo = txtKms.Text.Trim();
            claseTemporalv.TallerGarantiaVehiculo = txtGarantia.Text.Trim();
            claseTemporalv.TallerFinGarantiaVehiculo = txtFinGarantia.Text.Trim();
            // Each payment catalog id is taken from its combo's SelectedValue and reloaded, so
            // that the description (upper-cased) and the clave are stored next to the id.
            // Convert.ToInt32 turns a null SelectedValue into 0.
            claseTemporalv.IdForma = Convert.ToInt32(cbFormaPago.SelectedValue);
            ClassForLoc = new ZalviVan.claseCatFormaDePagoLocal(claseTemporalv.IdForma);
            claseTemporalv.FormaDePago = ClassForLoc.DescripcionInterna.ToUpper();
            claseTemporalv.FormaDePagoClave = ClassForLoc.Clave;
            claseTemporalv.IdMetodo = Convert.ToInt32(cbMetodoPago.SelectedValue);
            ClassMetLoc = new ZalviVan.claseCatMetodoDePagoLocal(claseTemporalv.IdMetodo);
            claseTemporalv.MetodoDePago = ClassMetLoc.Descripcion.ToUpper();
            claseTemporalv.MetodoDePagoClave = ClassMetLoc.Clave;

            claseTemporalv.IdUso = Convert.ToInt32(cbUsoCFDI.SelectedValue);
            ClassUsoLoc = new ZalviVan.claseCatUsoCfdiLocal(claseTemporalv.IdUso);
            claseTemporalv.UsoCfdi = ClassUsoLoc.Descripcion.ToUpper();
            claseTemporalv.UsoCfdiClave = ClassUsoLoc.Clave;

            claseTemporalv.IdExportacion = Convert.ToInt32(cbExportacion.SelectedValue);
            ClassExpLoc = new ZalviVan.claseCatExportacionLocal(claseTemporalv.IdExportacion);
            claseTemporalv.Exportacion = ClassExpLoc.Descripcion.ToUpper();
            claseTemporalv.ExportacionClave = ClassExpLoc.Clave;

            // The currency comes from the fields kept by Limpiar and CambiarMonedasTerminar, not
            // from a control.
            claseTemporalv.IdMoneda = _idmonedadeventa;
            claseTemporalv.Moneda = _monedadeventa;
            claseTemporalv.MonedaClave = _monedadeventaclave;
            claseTemporalv.TipoDeCambio = txtTipoDeCambio.Text.Trim();
            // For MXN the exchange rate is forced to "1" whatever the textbox holds. For any other
            // clave the trimmed text is kept as typed, for example "17.50".
            if (_monedadeventaclave == "MXN")
            {
                claseTemporalv.TipoDeCambio = "1";
            }
            claseTemporalv.ReferenciaDeCuenta = txtReferencia.Text.Trim();
            claseTemporalv.Condiciones = txtCondiciones.Text.Trim();
            claseTemporalv.Subtotal = _subtotal;
            claseTemporalv.IvaTotal = _iva;
            claseTemporalv.IepsTotal = _ieps;
            claseTemporalv.RetencionISR = _retencionisr;
            claseTemporalv.RetencionIVA = _retencioniva;
            claseTemporalv.RetencionIEP = _retencioniep;
            claseTemporalv.Total = _total;
            // pbDesglosarIva and pbFacturaLibre act as check boxes: a non-null Image means
            // checked. Limpiar sets pbDesglosarIva to _imgcheck.
            claseTemporalv.DesglosarIva = pbDesglosarIva.Image != null;
            claseTemporalv.ComentariosDeTicket = txtComentarios.Text.Trim();

            //ComercioExt
            int idincoterm = Convert.ToInt32(cbIncoterm.SelectedValue);
            // The Incoterm is taken from the combo, while the pedimento key A1 and
            // certificate-of-origin key 0 are fixed strings that ignore cbClavePedimento and
            // cbCertificadoOrigen.
            ClassIncoterm = new ZalviVan.claseCatIncoterm(idincoterm);
            claseTemporalv.CeIncoterm = ClassIncoterm.Descripcion.ToUpper();
            claseTemporalv.CeIncotermClave = ClassIncoterm.Clave;
            claseTemporalv.CeClavePedimento = "IMPORTACION O EXPORTACION DEFINITIVA";
            claseTemporalv.CeClavePedimentoClave = "A1";
            claseTemporalv.CeCertificadoOrigen = "No Funge como certificado de origen.";
            claseTemporalv.CeCertificadoOrigenClave = "0";
            claseTemporalv.CeObservaciones = txtObservacionesCE.Text.Trim();
            // Convert.ToDecimal throws on text that is not a number. Because this runs before the
            // folio is locked, the method stops without locking anything in that case.
            claseTemporalv.CeTipoCambio = Convert.ToDecimal(txtTipoCambioCE.Text);
            claseTemporalv.CeTotalUsd = _totalusdcomercioext;

            //pp
            bool cartaporte = panCartaPorte.Visible;

            //ce
            bool comext = panComercioExterior.Visible;

            //cfdisrelacionados
            ConceptosRelacionados();

            //normalmente se envia como factura normal
            string instrucciones = pbFacturaLibre.Image != null ? "facturalibre" : "normal";

            //adenda
            int idade = Convert.ToInt32(cbAdenda.SelectedValue);
            // The four adenda text fields are first reset to empty, so an adenda id of 0 never
            // carries values left over from an earlier invoice. Only an id above 0 copies the
            // textboxes in.
            claseTemporalv.AdendaCliente = idade;
            claseTemporalv.AdeProveedor = string.Empty;
            claseTemporalv.AdeTienda = string.Empty;
            claseTemporalv.AdeFecha = string.Empty;
            claseTemporalv.AdeFolio = string.Empty;
            if (idade > 0)
            {
                claseTemporalv.AdeProveedor = txtAdeProveedor.Text.Trim();
                claseTemporalv.AdeTienda = txtAdeTienda.Text.Trim();
                claseTemporalv.AdeFecha = txtAdeFecha.Text.Trim();
                claseTemporalv.AdeFolio = txtAdeFolio.Text.Trim();
            }

            //validar bloqueo
            respuesta = ValidarOcupado();
            if (respuesta)
            {
                respuesta = BloquearFolio();
            }

            //generar
            if (respuesta)
            {
                // Generation goes through the modal loader, which receives the document type,
                // instruction, folio id, add-on flags and the invoiced tickets. Success is read
                // afterwards from claseTemporalv.CFDIGenerado.
                int idfolio = Convert.ToInt32(cbFolio.SelectedValue);
                using (frmLoaderCfdis frm = new frmLoaderCfdis())
                {
                    frm._TipoDoc = "factura";
                    frm._Instruccion = instrucciones;
                    frm._IdFolios = idfolio;
                    frm._IncluirCartaPorte = cartaporte;
                    frm._IncluirComercioExterior = comext;
                    frm.TicketsFacturados = ListaTicketsFacturados();
                    frm.Mensaje = "FACTURAS";
                    frm.ShowDialog();
                }
                respuesta = claseTemporalv.CFDIGenerado;
            }

            //mensaje
            string str = claseTemporalv.RespuestaAlerta.Trim();
            if (str.Length > 0)
            {
                ClassAv.Alerta(ZalviVan.TipoAlerta.Warning, "FACTURAS", claseTemporalv.RespuestaAlerta);
            }

            //resultados
            if (respuesta)
            {
                ConsultarSaldoTimbres();
                BorrarConceptos();
                claseTemporalv.ComentariosDeTicket = string.Empty;
                dgvDetalle.Rows.Clear();
                this.Close();
            }
        }

        /// <summary>
        /// Marks the selected folio through ClassFolSuc.UpdateCfdiFolios with the value
        /// "branch|terminal|now", using the format yyyy-MM-dd HH:mm:ss. For example, branch 3 and
        /// terminal 7 give "3|7|" followed by the current local time. The result of the update is
        /// returned and decides whether GenerarCFDI continues.
        /// </summary>
        private bool BloquearFolio()
        {
            //datos
            int idfolio = Convert.ToInt32(cbFolio.SelectedValue);
            string valor = string.Empty;
            valor += _idsuco.ToString() + "|";
            valor += _idtero.ToString() + "|";
            valor += DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

            //actualizar
            bool respuesta = ClassFolSuc.UpdateCfdiFolios(idfolio, 1, valor);
            return respuesta;
        }

        /// <summary>
        /// Resets the form to a blank invoice: concepts, date and time, receiver, tax breakdown
        /// checked, no vehicle, the current user as employee, the favourite payment form and
        /// method, the first usage, and currency one.
        /// </summary>
        private void Limpiar()
        {
            //cfdi
            BorrarConceptos();
            dtpFecha.Value = DateTime.Now;
            dtpHora.Value = DateTime.Now;
            LimpiarReceptor();
            pbDesglosarIva.Image = _imgcheck;

            //vehiculos taller
            _IdVehiculo = 0;
            _DescripcionVehiculo = "SELECCIONAR";
            lblVehiculo.Text = "SELECCIONAR";

            //receptor
            CargarEmpleado(ClassO.IdUsuario);

            //formapago
            cbFormaPago.SelectedValue = ClassForLoc.LeerFormaFavoritaId();
            txtReferencia.Clear();
            cbMetodoPago.SelectedValue = ClassMetLoc.LeerMetodoFavoritoId();
            cbUsoCFDI.SelectedIndex = 0;

            //condiciones
            txtCondiciones.Clear();

            //relacionados
            dgvCfdisRelacionados.Rows.Clear();

            //monedas
            CargarMonedas();
            _MonedaMaster = true;
            _idmonedadeventa = ClassM1Loc.IdMoneda;
            _monedadeventa = ClassM1Loc.Descripcion;
            _monedadeventaclave = ClassM1Loc.ClaveSat;
            pbMoneda.Image = ClassM1Loc.Icono;
            lblMoneda.Text = ClassM1Loc.Simbolo;

            //articulos
            dgvDetalle.Rows.Clear();
            txtKms.Clear();
            txtGarantia.Clear();
            txtFinGarantia.Clear();
            txtTotales.Clear();
            dgvDetalle.Focus();
        }

        /// <summary>
        /// Resets the button caption, then appends the grid's row count when
        /// ClassAb.GridWhithRowsSel(dgvDetalle, 0) returns true; for example, three rows give
        /// "ARTICULOS | 3".
        /// </summary>
        private void MostrarArticulos()
        {
            btnArticulos.Text = "ARTICULOS";
            bool respuesta = ClassAb.GridWhithRowsSel(dgvDetalle, 0);
            if (respuesta)
            {
                btnArticulos.Text = "ARTICULOS | " + dgvDetalle.RowCount.ToString();
            }
        }

        /// <summary>
        /// Fills the issuer section from the branch data in ClassSucLoc, showing the tax regime as
        /// "clave | descripcion". The address is the street parts joined by single spaces, so empty
        /// parts leave double spaces. It ends with " CP" plus the postal code only when the code is
        /// not blank, for example " CP64000".
        /// </summary>
        private void CargarEmisor()
        {
            btnEmisor.Text =  "EMISOR | " + ClassSucLoc.NombreComercial;
            txtNombreComercialEmisor.Text = ClassSucLoc.NombreComercial;
            txtRfcEmisor.Text = ClassSucLoc.RFC;
            txtRazonSocialEmisor.Text = ClassSucLoc.RazonSocial;
            ClassRegLoc = new ZalviVan.claseCatRegimenFiscalLocal(ClassSucLoc.IdRegimenFiscal);
            txtRegimenFiscalEmisor.Text = ClassRegLoc.Clave + " | " + ClassRegLoc.Descripcion;
            string cpstr = ClassSucLoc.CPExpedicion.Trim().Length > 0 ? " CP" + ClassSucLoc.CPExpedicion : string.Empty;
            string dirstr = ClassSucLoc.CalleExpedicion + " " + ClassSucLoc.NumExtExpedicion + " " + ClassSucLoc.NumIntExpedicion + " " + ClassSucLoc.ColoniaExpedicion + " " + ClassSucLoc.MunicipioExpedicion + cpstr;
            txtDireccionEmisor.Text = dirstr;
        }

        /// <summary>
        /// Clears both the receiver textboxes and the master client id and name. GenerarCFDI reads
        /// those master values, so a cleared receiver issues with client id 0 and an empty name
        /// unless validation stops it.
        /// </summary>
        private void LimpiarReceptor()
        {
            claseTemporalv.IdCliente = 0;
            claseTemporalv.Cliente = string.Empty;
            txtNombreComercialReceptor.Text = string.Empty;
            txtRfcReceptor.Text = string.Empty;
            txtRazonSocialReceptor.Text = string.Empty;
            txtRegimenFiscalReceptor.Text = string.Empty;
            txtDireccionReceptor.Text = string.Empty;
            btnReceptor.Text = "RECEPTOR";

            IdClienteMaster = 0;
            RazonClienteMaster = string.Empty;
        }

        /// <summary>
        /// Reloads ClassRegLoc for the receiver's regime; this replaces the instance CargarEmisor
        /// used.
        /// </summary>
        private void CargarRegimenReceptor(int idregimen)
        {
            ClassRegLoc = new ZalviVan.claseCatRegimenFiscalLocal(idregimen);
            txtRegimenFiscalReceptor.Text = ClassRegLoc.Clave + " | " + ClassRegLoc.Descripcion;
        }

        /// <summary>
        /// Reads the configured ids for currency one and two through the existing instances, then
        /// rebuilds both instances from those ids. The invoice exchange-rate box starts at "1". The
        /// foreign-trade box gets currency two's rate formatted with two to four decimals, for
        /// example 17.5 shows as "17.50" and 20.123456 as "20.1235".
        /// </summary>
        private void CargarMonedas()
        {
            int idm1 = ClassM1Loc.LeerMonedaUnoId();
            ClassM1Loc = new ZalviVan.claseMonedasLocal(idm1);

            int idm2 = ClassM2Loc.LeerMonedaDosId();
            ClassM2Loc = new ZalviVan.claseMonedasLocal(idm2);

            _tipocambio = ClassM2Loc.TipoCambio;
            txtTipoDeCambio.Text = "1";
            txtTipoCambioCE.Text = _tipocambio.ToString("##0.00##");
        }

        /// <summary>
        /// Shows the wait cursor while the currency is switched and every row is re-totalled in the
        /// new currency.
        /// </summary>
        private void CambiarMonedas()
        {
            this.Cursor = Cursors.WaitCursor;
            CambiarMonedasTerminar();
            TotalRenglones();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Toggles between the two currencies loaded by CargarMonedas. When currency one is active,
        /// it switches to two and colours the total area blue. Otherwise it switches back to one
        /// and colours it green. The id, description and SAT clave set here are what GenerarCFDI
        /// stores.
        /// </summary>
        private void CambiarMonedasTerminar()
        {
            if (_MonedaMaster)
            {
                _MonedaMaster = false;
                _idmonedadeventa = ClassM2Loc.IdMoneda;
                _monedadeventa = ClassM2Loc.Descripcion;
                _monedadeventaclave = ClassM2Loc.ClaveSat;
                pbMoneda.Image = ClassM2Loc.Icono;
                lblMoneda.Text = ClassM2Loc.Simbolo;
                lblTotalM1.ForeColor = Color.Navy;
                lblTotalM1.BackColor = Color.LightBlue;
                this.panel9.BackColor = Color.LightBlue;
                txtTotalM1.BackColor = Color.SteelBlue;
            }
            else
            {
                _MonedaMaster = true;
                _idmonedadeventa = ClassM1Loc.IdMoneda;
                _monedadeventa = ClassM1Loc.Descripcion;
                _monedadeventaclave = ClassM1Loc.ClaveSat;
                pbMoneda.Image = ClassM1Loc.Icono;
                lblMoneda.Text = ClassM1Loc.Simbolo;
                lblTotalM1.ForeColor = Color.DarkGreen;
                lblTotalM1.BackColor = Color.FromArgb(223, 240, 216);
                this.panel9.BackColor = Color.FromArgb(223, 240, 216);
                txtTotalM1.BackColor = Color.MediumSeaGreen;
            }
        }

        /// <summary>
        /// Binds each catalog combo, setting DisplayMember and ValueMember before DataSource so the
        /// binding uses those columns, then selects the first row. The folio combo is filled by
        /// CargarFolios.
        /// </summary>
        private void LlenarCombos()
        {
            //folios
            CargarFolios();

            //formas
            cbFormaPago.DisplayMember = "cat_descripcioninterna";
            cbFormaPago.ValueMember = "cat_id";
            cbFormaPago.DataSource = ClassForLoc.LeerFormasDePagoCfdisFormateadas();
            cbFormaPago.SelectedIndex = 0;

            //metodos
            cbMetodoPago.DisplayMember = "cat_descripcion";
            cbMetodoPago.ValueMember = "cat_id";
            cbMetodoPago.DataSource = ClassMetLoc.LeerMetodoDePagoFormateados();
            cbMetodoPago.SelectedIndex = 0;

            //usocfdi
            cbUsoCFDI.DisplayMember = "cat_descripcion";
            cbUsoCFDI.ValueMember = "cat_id";
            cbUsoCFDI.DataSource = ClassUsoLoc.LeerUsoCfdiFormateados();
            cbUsoCFDI.SelectedIndex = 0;

            //exportacion
            cbExportacion.DisplayMember = "cat_descripcion";
            cbExportacion.ValueMember = "cat_id";
            cbExportacion.DataSource = ClassExpLoc.LeerCatalogoFormateado();
            cbExportacion.SelectedIndex = 0;

            //clave pedimento
            cbClavePedimento.DisplayMember = "cat_descripcion";
            cbClavePedimento.ValueMember = "cat_id";
            cbClavePedimento.DataSource = ClassDt.CatClavePedimento();
            cbClavePedimento.SelectedIndex = 0;

            //certificado origen
            cbCertificadoOrigen.DisplayMember = "cat_descripcion";
            cbCertificadoOrigen.ValueMember = "cat_id";
            cbCertificadoOrigen.DataSource = ClassDt.CatCertificadoOrigen();
            cbCertificadoOrigen.SelectedIndex = 0;

            //incoterm
            cbIncoterm.DisplayMember = "cat_descripcion";
            cbIncoterm.ValueMember = "cat_id";
            cbIncoterm.DataSource = ClassIncoterm.LeerCatFormateado();
            cbIncoterm.SelectedIndex = 0;

            //adenda
            cbAdenda.DisplayMember = "ade_nombre";
            cbAdenda.ValueMember = "ade_id";
            cbAdenda.DataSource = ClassDt.AdendasCfdi();
            // The adenda combo selects the row whose ade_id is 0, not the first row; GenerarCFDI
            // treats an id of 0 as no adenda.
            cbAdenda.SelectedValue = 0;
        }

        /// <summary>
        /// Loads the branch's folios and selects the first. When the table has no rows, the user is
        /// warned about the connection and the form is closed.
        /// </summary>
        private void CargarFolios()
        {
            //segun la sucursal
            DataTable dt = ClassFolSuc.LeerFoliosDeSuc(_idsuco, 1);
            bool respuesta = ClassAb.DatatableWhithRows(dt);
            if (respuesta)
            {
                //folio
                cbFolio.DisplayMember = "cfd_folios";
                cbFolio.ValueMember = "cfd_id";
                cbFolio.DataSource = dt;
                cbFolio.SelectedIndex = 0;
            }
            else
            {
                ClassAv.Alerta(ZalviVan.TipoAlerta.Warning, "FOLIOS", "FOLIOS NO ENCONTRADOS. VALIDAR CONEXION A INTERNET.");
                this.Close();
            }
        }

        /// <summary>
        /// Reads the branch and terminal ids from claseMireDor, which BloquearFolio, CargarFolios
        /// and the article loaders use, then reloads the folio list for that branch.
        /// </summary>
        private void CargarSucursal()
        {
            ClassO = new ZalviVan.claseMireDor(1);
            _idsuco = ClassO.IdSucursal;
            _idtero = ClassO.IdTerminal;
            CargarFolios();
        }

        /// <summary>
        /// Applies the invoicing environment settings. The two "Mostrar" panels gate the toggle
        /// methods, and the second quantity and unit columns appear only with binary inventory.
        /// </summary>
        private void SetAmbiente()
        {
            panMostrarCartaPorte.Visible = ClassAmbFactLoc.MostrarCartaPorte;
            panMostrarComercioExterior.Visible = ClassAmbFactLoc.MostrarComercioExt;
            panVehiculoTaller.Visible = ClassAmbFactLoc.MostrarVehiculoTaller;
            panAdenda.Visible = ClassAmbFactLoc.MostrarAdenda;
            dgvcCantidad2.Visible = ClassAmbArtLoc.InventarioBinario;
            dgvcUM2.Visible = ClassAmbArtLoc.InventarioBinario;
        }

        /// <summary>
        /// Opens the client picker in selection mode. When claseTemporalv.Seleccionado is set, it
        /// loads that client as the receiver and applies the client's default payment form, method,
        /// usage, reference, conditions and tax retention.
        /// </summary>
        private void SeleccionarCliente()
        {
            //limpiar por si cancela
            LimpiarReceptor();

            //ventana como objeto
            using (frmClientes frm = new frmClientes())
            {
                frm._Seleccionar = true;
                frm.ShowDialog();
            }

            //validar
            bool respuesta = claseTemporalv.Seleccionado;
            if (!respuesta)
            {
                return;
            }

            //id del cliente master
            IdClienteMaster = claseTemporalv.IdCliente;

            //leer direccion fiscal
            _iddireccionmaster = ClassCteDirLoc.LeerIdFacturar(IdClienteMaster);

            //clase cliente
            ClassCteLoc = new ZalviVan.claseClientesaLocal(IdClienteMaster);

            //cargar datos del cliente o direccion
            if (_iddireccionmaster > 0)
            {
                CargarDireccion(_iddireccionmaster);
            }
            else
            {
                btnReceptor.Text = "RECEPTOR | " + ClassCteLoc.Nombre;
            }
            txtNombreComercialReceptor.Text = ClassCteLoc.Nombre;

            //cargar formapago metodo usocfdi
            cbFormaPago.SelectedValue = ClassCteLoc.IdFormaPago;
            cbMetodoPago.SelectedValue = ClassCteLoc.IdMetodoPago;
            cbUsoCFDI.SelectedValue = ClassCteLoc.IdUsoCfdi;

            //datos adicionales
            txtReferencia.Text = ClassCteLoc.Referencia;
            txtCondiciones.Text = ClassCteLoc.Condiciones;

            //iess retencion
            pbRetener.Image = ClassCteLoc.RetenerImpuestos ? _imgcheck : null;

            //totales
            TotalRenglones();
            SeleccionarRenglon();
        }

        /// <summary>
        /// Loads the address and rebuilds ClassCteLoc from the address's own client id. The address
        /// line adds phone and mobile when they are not blank; for example, phone "555" and mobile
        /// "777" give "555 777", and only a mobile gives " 777".
        /// </summary>
        private void CargarDireccion(int iddireccion)
        {
            ClassCteDirLoc = new ZalviVan.claseClientesDireccionesLocal(iddireccion);
            ClassCteLoc = new ZalviVan.claseClientesaLocal(ClassCteDirLoc.IdCliente);
            btnReceptor.Text = "RECEPTOR | " + ClassCteLoc.Nombre;
            RazonClienteMaster = ClassCteDirLoc.RazonSocial;
            txtRfcReceptor.Text = ClassCteDirLoc.Rfc;
            txtRazonSocialReceptor.Text = ClassCteDirLoc.RazonSocial;
            CargarRegimenReceptor(ClassCteDirLoc.IdRegimen);
            string recstr = ClassCteLoc.Telefono.Trim().Length > 0 ? ClassCteLoc.Telefono : string.Empty;
            recstr += ClassCteLoc.Celular.Trim().Length > 0 ? " " + ClassCteLoc.Celular : string.Empty;
            string cpstr = ClassCteDirLoc.CP.Trim().Length > 0 ? " CP" + ClassCteDirLoc.CP : string.Empty;
            string dirstr = ClassCteDirLoc.Calle + " " + ClassCteDirLoc.Numext + " " + ClassCteDirLoc.Numint + " " + ClassCteDirLoc.Colonia + " " + ClassCteDirLoc.Municipio + cpstr + " " + recstr;
            txtDireccionReceptor.Text = dirstr;
        }

        /// <summary>
        /// Opens the article picker. For each returned id, it inserts one temporary concept with a
        /// quantity of one and the article's currency-one price, applies that article's taxes, and
        /// totals the row. A repeated id produces a separate row, since every insert asks
        /// LeerSiguienteIdTempDet for a new id.
        /// </summary>
        private void SeleccionarArticulos()
        {
            //ventana como objeto
            using (frmArticulos frm = new frmArticulos())
            {
                frm._Seleccionar = true;
                frm._SeleccionarStr = "ENVIAR\u00A0A\u00A0FACTURA";
                frm.ShowDialog();
            }

            //validar
            bool respuesta = claseTemporalv.Seleccionado;
            if (!respuesta)
            {
                return;
            }

            //recargar consulta
            foreach (int i in claseTemporalv.ListaIdsArticulos)
            {
                //clase
                ClassArtLoc = new ZalviVan.claseArticulosaLocal(i, _idsuco, 1, true);

                //declaracion de variables
                decimal p1 = ClassArtLoc.PrecioM1;
                decimal p2 = ClassArtLoc.PrecioM1;
                decimal cant = decimal.One;
                string pu = "1";
                string pu2 = "1";
                string cod = ClassArtLoc.Codigo;
                string codalt = ClassArtLoc.CodigoAlterno;
                string des = ClassArtLoc.Nombre;
                string cla = ClassArtLoc.CatClaveProdServ;
                string umcla = ClassArtLoc.UmVclave;
                int idobjimpue = ClassArtLoc.IdObjetoImpuesto;
                // The tax-object text is looked up in the catalog loaded by ValidarObjetoImpuesto,
                // using the article's id.
                string objimpue = _catobjimpuesto[idobjimpue];
                string umim = ClassArtLoc.UmVimpre;
                string umim2 = ClassArtLoc.UmVimpre2;
                decimal costo = ClassArtLoc.CostoUnidadM1;
                decimal tc = decimal.One;
                decimal mar = ClassArtLoc.Margen;
                decimal unitu = decimal.Zero;
                decimal unit = p1;
                decimal unitm2 = p2;
                decimal st = decimal.Zero;
                decimal stm2 = decimal.Zero;
                decimal imp = decimal.Zero;
                decimal impm2 = decimal.Zero;
                decimal neto = decimal.Zero;
                decimal netom2 = decimal.Zero;
                decimal desc = decimal.Zero;
                decimal descm2 = decimal.Zero;
                decimal extra1 = decimal.Zero;
                decimal extra2 = decimal.Zero;
                decimal extra3 = decimal.Zero;
                decimal extra4 = decimal.Zero;
                decimal extra5 = decimal.Zero;
                decimal extra6 = decimal.Zero;
                int per = i;
                int ali = 0;
                int fol = 0;
                int ncp = 0;
                int idtemporal = ClassS.LeerSiguienteIdTempDet();
                // The row is its own master: idtemporalmaster equals its new id.
                int idtemporalmaster = idtemporal;
                string claduacadigo = ClassArtLoc.UmAduanaClave;
                string fraccioncodigo = ClassArtLoc.CatFraccionArancelaria;
                // The customs quantity is the row quantity times the article's customs factor,
                // rounded to three decimals; for example, 1 × 2.5 gives 2.500.
                decimal aduanacant = Math.Round(cant * ClassArtLoc.CantidadAduana, 3);
                decimal aduanaunitu = decimal.Zero;
                decimal aduanaimp = decimal.Zero;
                string camtemp1 = string.Empty;
                string camtemp2 = string.Empty;
                string camtemp3 = string.Empty;
                string camtemp4 = string.Empty;

                //insert temporal
                ClassS.InsertConceptosCfdi(pu, pu2, cod, codalt, des, cla, umcla, idobjimpue, objimpue, umim, umim2, costo, tc, mar
                    , unitu, unit, unitm2, imp, impm2, st, stm2, neto, netom2, desc, descm2, extra1, extra2, extra3, extra4, extra5, extra6, per, ali, fol, ncp
                    , idtemporal, idtemporalmaster, claduacadigo, fraccioncodigo, aduanacant, aduanaunitu, aduanaimp, camtemp1, camtemp2, camtemp3, camtemp4);

                //insertar impuestos
                SetImpuestosPosicion(idtemporal, per);

                //totalizar renglon
                TotalRenglon(idtemporal);
            }

            //recargar y totalizar
            RefreshGrid();
            CalcularTotales();
            
            //seleccionar renglon
            SeleccionarRenglon();

            //mostrar articulos
            MostrarArticulos();
        }

        /// <summary>
        /// Replaces every concept with a single row for the consumption article set in
        /// ClassAmbRestLoc. That row's unit price is the current total, its cost is the current
        /// subtotal, and its margin is computed from the two. For example, subtotal 100 and total
        /// 116 give unit 116, cost 100 and LeerMargen(…, 116, 100).
        /// </summary>
        private void SeleccionarArticuloConsumo()
        {
            //int
            int idposicion = ClassAmbRestLoc.IdArticuloConsumo;

            //clase
            ClassArtLoc = new ZalviVan.claseArticulosaLocal(idposicion, _idsuco, 1, true);

            //obtenemos total
            decimal subconimp = Convert.ToDecimal(txtSubtotal.Text.Trim());
            decimal total = Convert.ToDecimal(txtTotal.Text.Trim());

            //estos totales seraran siempre los mismos
            decimal st = total;
            decimal neto = total;

            //limpiamos los pedidos anteriores
            BorrarConceptos();

            //declaracion de variables
            decimal p1 = decimal.One;
            string pu = "1";
            string pu2 = "1";
            string cod = ClassArtLoc.Codigo;
            string codalt = ClassArtLoc.CodigoAlterno;
            string des = ClassArtLoc.Nombre;
            string cla = ClassArtLoc.CatClaveProdServ;
            string umcla = ClassArtLoc.UmVclave;
            int idobjimpue = ClassArtLoc.IdObjetoImpuesto;
            string objimpue = _catobjimpuesto[idobjimpue];
            string umim = ClassArtLoc.UmVimpre;
            string umim2 = ClassArtLoc.UmVimpre2;
            decimal costo = subconimp;
            decimal tc = decimal.One;
            decimal mar = LeerMargen(ClassArtLoc.IdCla2, _idsuco, total, subconimp);
            decimal unitu = decimal.Zero;
            decimal unit = st;
            decimal unitm2 = neto;
            decimal imp = decimal.Zero;
            decimal impm2 = decimal.Zero;
            decimal strenglon = decimal.Zero;
            decimal stm2 = decimal.Zero;
            decimal netorenglon = decimal.Zero;
            decimal netom2 = decimal.Zero;
            decimal desc = decimal.Zero;
            decimal descm2 = decimal.Zero;
            decimal extra1 = decimal.Zero;
            decimal extra2 = decimal.Zero;
            decimal extra3 = decimal.Zero;
            decimal extra4 = decimal.Zero;
            decimal extra5 = decimal.Zero;
            decimal extra6 = decimal.Zero;
            int ali = 0;
            int fol = 0;
            int ncp = 0;
            int idtemporal = ClassS.LeerSiguienteIdTempDet();
            int idtemporalmaster = idtemporal;
            string claduacadigo = ClassArtLoc.UmAduanaClave;
            string fraccioncodigo = ClassArtLoc.CatFraccionArancelaria;
            decimal aduanacant = Math.Round(p1 * ClassArtLoc.CantidadAduana, 3);
            decimal aduanaunitu = decimal.Zero;
            decimal aduanaimp = decimal.Zero;
            string camtemp1 = string.Empty;
            string camtemp2 = string.Empty;
            string camtemp3 = string.Empty;
            string camtemp4 = string.Empty;

            //insert temporal
            ClassS.InsertConceptosCfdi(pu, pu2, cod, codalt, des, cla, umcla, idobjimpue, objimpue, umim, umim2, costo, tc, mar
                , unitu, unit, unitm2, imp, impm2, strenglon, stm2, netorenglon, netom2, desc, descm2, extra1, extra2, extra3, extra4, extra5, extra6, idposicion, ali, fol, ncp
                , idtemporal, idtemporalmaster, claduacadigo, fraccioncodigo, aduanacant, aduanaunitu, aduanaimp, camtemp1, camtemp2, camtemp3, camtemp4);

            //insertar impuestos
            SetImpuestosPosicion(idtemporal, idposicion);

            //totalizar renglon
            TotalRenglon(idtemporal);

            //recargar y totalizar
            RefreshGrid();
            CalcularTotales();

            //seleccionar renglon
            SeleccionarRenglon();

            //mostrar articulos
            MostrarArticulos();
        }

        /// <summary>
        /// Reads the class-2 tax table for the branch and passes it with the price and cost to
        /// ClassAb.GetMargen, returning that margin unchanged.
        /// </summary>
        private decimal LeerMargen(int idcla2, int idsucursal, decimal precio, decimal costo)
        {
            //leemos globales
            DataTable dtc = ClassImpueLoc.LeerCla2Impuestos(idcla2, idsucursal);

            //calculamos margen
            decimal margen = ClassAb.GetMargen(precio, costo, dtc);

            //regresamos
            return margen;
        }

        /// <summary>
        /// Opens the ticket picker in selection mode as an owned form, after resetting _Respuesta
        /// and _ListRecibos. Only when _Respuesta has become true during the dialog does it reload
        /// the branch and folios, load the selected tickets and update the article count.
        /// </summary>
        private void SeleccionarTicket()
        {
            //respuesta
            _Respuesta = false;

            //lista
            _ListRecibos = new List<ZalviVan.modRecibosIds>();

            //abrimos
            using (frmTickets frm=new frmTickets())
            {
                this.AddOwnedForm(frm);
                frm._Seleccionar = true;
                frm._Ventana = "frmEditarCfdiFactura";
                frm.ShowDialog();
                // The ownership is removed while the form is still inside the using block, before
                // it is disposed.
                this.RemoveOwnedForm(frm);
            }

            //validar
            bool respuesta = _Respuesta;
            if (!respuesta)
            {
                return;
            }

            //recargar consulta
            CargarSucursal();
            CargarTickets();
            MostrarArticulos();
        }
    }
}
