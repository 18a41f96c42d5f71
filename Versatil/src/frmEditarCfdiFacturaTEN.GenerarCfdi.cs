/*
 * Fills and issues a CFDI invoice from this form, optionally pre-loaded from a workshop order.
 * Line items are written to a temporary detail store through ClassS, with each row's taxes
 * attached before TotalRenglon runs, and the grid is always rebuilt from that store by
 * RefreshGrid. Child dialogs (frmClientes, frmArticulos, frmLoaderCfdis) report back through the
 * shared claseTemporalv object, by way of Seleccionado, the selected ids and CFDIGenerado.
 * GenerarCFDI copies the header into claseTemporalv, locks the chosen folio, and lets the loader
 * dialog do the issuing. _MonedaMaster records which of the two configured currencies is active,
 * and the currency toggle flips it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ZalviVan;
using ZXing;
using Gma.QrCodeNet.Encoding;
using Telerik.Reporting.Drawing;
using Versatil;
using System.Text.Json;

namespace Versatil
{
    public partial class frmEditarCfdiFacturaTEN : Form
    {
        /// <summary>
        /// Stops at the first failed gate: ValidarTodo, then ValidarOcupado, then the folio lock,
        /// then the loader's CFDIGenerado flag. Only full success clears the auxiliary tables and
        /// closes the form. Any failure after ValidarTodo shows claseTemporalv.RespuestaAlerta
        /// instead.
        /// </summary>
        private void GenerarCFDI()
        {
            bool correcto = ValidarTodo();
            if (!correcto) return;

            // The client is reloaded from _IdClienteMaster so that DiasCredito matches the
            // receiver currently chosen, even if it was set through an order or the client dialog.
            ClassCteLoc = new claseClientesaLocal(_IdClienteMaster);

            // The date part comes from one picker and the time of day from the other.
            DateTime fecha = dtpFecha.Value.Date + dtpHora.Value.TimeOfDay;

            claseTemporalv.IdOrdenDeTrabajo = _IdOrdenDeTrabajo;
            claseTemporalv.IdSucursal = _idsuco;
            claseTemporalv.IdCliente = _IdClienteMaster;
            claseTemporalv.Cliente = _RazonClienteMaster;
            // Emission is stamped five minutes before the picked moment. For example, a picked
            // time of 10:00 gives 09:55.
            claseTemporalv.FechaEmision = fecha.AddMinutes(-5);
            // The payment date is the picked moment (not the shifted emission time) plus the
            // client's credit days. With 30 credit days, that is 30 days after the picked date.
            claseTemporalv.FechaPago = fecha.AddDays(ClassCteLoc.DiasCredito);
            claseTemporalv.IdEmpleado = _IdEmpleado;
            claseTemporalv.Empleado = _NombreEmpleado;
            claseTemporalv.TallerIdVehiculo = _IdVehiculo;
            claseTemporalv.TallerDescripcionVehiculo = _DescripcionVehiculo;
            claseTemporalv.TallerKmsVehiculo = txtKms.Text.Trim();
            claseTemporalv.TallerGarantiaVehiculo = txtGarantia.Text.Trim();
            claseTemporalv.TallerFinGarantiaVehiculo = txtFinGarantia.Text.Trim();
            // Each catalog combo stores only an id, so a catalog object is loaded to copy both its
            // display text (upper-cased) and its key into claseTemporalv.
            claseTemporalv.IdForma = Convert.ToInt32(cbFormaPago.SelectedValue);
            ClassFormas = new claseCatFormaDePagoLocal(claseTemporalv.IdForma);
            claseTemporalv.FormaDePago = ClassFormas.DescripcionInterna.ToUpper();
            claseTemporalv.FormaDePagoClave = ClassFormas.Clave;
            claseTemporalv.IdMetodo = Convert.ToInt32(cbMetodoPago.SelectedValue);
            ClassMetodos = new claseCatMetodoDePagoLocal(claseTemporalv.IdMetodo);
            claseTemporalv.MetodoDePago = ClassMetodos.Descripcion.ToUpper();
            claseTemporalv.MetodoDePagoClave = ClassMetodos.Clave;
            claseTemporalv.IdUso = Convert.ToInt32(cbUsoCFDI.SelectedValue);
            ClassUsos = new claseCatUsoCfdiLocal(claseTemporalv.IdUso);
            claseTemporalv.UsoCfdi = ClassUsos.Descripcion.ToUpper();
            claseTemporalv.UsoCfdiClave = ClassUsos.Clave;
            claseTemporalv.IdExportacion = Convert.ToInt32(cbExportacion.SelectedValue);
            ClassExportacion = new claseCatExportacionLocal(claseTemporalv.IdExportacion);
            claseTemporalv.Exportacion = ClassExportacion.Descripcion.ToUpper();
            claseTemporalv.ExportacionClave = ClassExportacion.Clave;
            claseTemporalv.IdMoneda = _idmonedadeventa;
            claseTemporalv.Moneda = _monedadeventa;
            claseTemporalv.MonedaClave = _monedaclave;
            // The exchange rate is taken as typed. For MXN it is then forced to "1", whatever the
            // text box holds.
            claseTemporalv.TipoDeCambio = txtTipoDeCambio.Text.Trim();
            if (_monedaclave == "MXN")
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
            claseTemporalv.DesglosarIva = false;
            // The picture box acts as a checkbox: any image present means IVA is broken out.
            // Limpiar sets it to _ImgCheck, which turns breakdown on.
            if (pbDesglosarIva.Image != null)
            {
                claseTemporalv.DesglosarIva = true;
            }
            claseTemporalv.ComentariosDeTicket = txtComentarios.Text.Trim();
            // Runs after all header fields are set and before the adenda and folio steps.
            ConceptosRelacionados();

            // The free-invoice instruction also works as a checkbox through its image and is
            // passed to the loader dialog.
            string instruccion = pbFacturaLibre.Image != null ? "facturalibre" : "normal";

            // ADENDAS
            int indexade = Convert.ToInt32(cbAdenda.SelectedValue);
            // All four adenda fields are reset to empty first, so an adenda value of 0 or less
            // never carries text from an earlier attempt.
            claseTemporalv.AdendaCliente = indexade;
            claseTemporalv.AdeProveedor = string.Empty;
            claseTemporalv.AdeTienda = string.Empty;
            claseTemporalv.AdeFecha = string.Empty;
            claseTemporalv.AdeFolio = string.Empty;

            // Adenda text boxes are read only when an adenda above 0 is selected.
            if (indexade > 0)
            {
                claseTemporalv.AdeProveedor = txtAdeProveedor.Text.Trim();
                claseTemporalv.AdeTienda = txtAdeTienda.Text.Trim();
                claseTemporalv.AdeFecha = txtAdeFecha.Text.Trim();
                claseTemporalv.AdeFolio = txtAdeFolio.Text.Trim();

            }
            // fin de adendas

            correcto = ValidarOcupado();
            // The folio is locked only after ValidarOcupado succeeds. If the lock update fails,
            // the loader is never opened.
            if (correcto)
            {
                correcto = BloquearFolio();
            }
            if (correcto)
            {
                int idfolio = Convert.ToInt32(cbFolio.SelectedValue);

                // The loader issues the document modally. Its outcome is not returned but read
                // afterwards from claseTemporalv.CFDIGenerado.
                using (var f = new frmLoaderCfdis())
                {
                    f._TipoDoc = "factura";
                    f._Instruccion = instruccion;
                    f._IdFolios = idfolio;
                    // Passes the list of tickets covered by this invoice, built by
                    // ListaTicketsFacturados.
                    f.TicketsFacturados = ListaTicketsFacturados();
                    f.Mensaje = "FACTURAS";
                    f.ShowDialog();
                }

                correcto = claseTemporalv.CFDIGenerado;
            }

            if (correcto)
            {
                // On success the stamp balance is refreshed and the temporary tables and grid are
                // emptied before closing, so the next form starts clean.
                ConsultarSaldoTimbres();
                BorrarTablasAuxiliares();
                dgvDetalle.Rows.Clear();
                Close();
            }
            else
            {
                // The loader, or an earlier gate, is expected to leave its message in
                // RespuestaAlerta.
                ClassAv.Alerta(TipoAlerta.Alerta, "FACTURAS", claseTemporalv.RespuestaAlerta);
            }
        }

        /// <summary>
        /// Marks the selected folio as in use through UpdateCfdiFolios, passing 1 and a record of
        /// who took it. Returns that call's result, and GenerarCFDI stops when it is false.
        /// </summary>
        private bool BloquearFolio()
        {
            int idfolio = Convert.ToInt32(cbFolio.SelectedValue);
            string registro = string.Empty;
            // The record has the form "sucursal|terminal|yyyy-MM-dd HH:mm:ss". For example, branch
            // 5 and terminal 2 give "5|2|" followed by the current local time.
            registro += _idsuco.ToString() + "|";
            registro += ClassO.IdTerminal.ToString() + "|";
            registro += DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            bool correcto = ClassFoliosSuc.UpdateCfdiFolios(idfolio, 1, registro);

            return correcto;
        }

        /// <summary>
        /// Returns the form to a fresh invoice: temporary tables, receiver, vehicle, catalogs from
        /// favourites, currency one and an empty grid.
        /// </summary>
        private void Limpiar()
        {
            BorrarTablasAuxiliares();
            dtpFecha.Value = DateTime.Now;
            dtpHora.Value = DateTime.Now;
            LimpiarReceptor();
            // Setting the image turns IVA breakdown on by default, because GenerarCFDI checks only
            // that the image is not null.
            pbDesglosarIva.Image = _ImgCheck;
            _IdVehiculo = 0;
            _DescripcionVehiculo = "SELECCIONAR";
            lblVehiculo.Text = "SELECCIONAR";
            CargarEmpleado(ClassO.IdUsuario);
            cbFormaPago.SelectedValue = ClassFormas.LeerFormaFavoritaId();
            txtReferencia.Clear();
            cbMetodoPago.SelectedValue = ClassMetodos.LeerMetodoFavoritoId();
            // Uso CFDI has no favourite, so it falls back to the first combo entry.
            cbUsoCFDI.SelectedIndex = 0;
            txtCondiciones.Clear();
            dgvCfdisRelacionados.Rows.Clear();
            // The currency objects are reloaded first, then currency one is made active, matching
            // _MonedaMaster = true for CambiarMonedasTerminar.
            CargarMonedas();
            _MonedaMaster = true;
            _idmonedadeventa = ClassM1Loc.IdMoneda;
            _monedadeventa = ClassM1Loc.Descripcion;
            _monedaclave = ClassM1Loc.ClaveSat;
            pbMoneda.Image = ClassM1Loc.Icono;
            lblMoneda.Text = ClassM1Loc.Simbolo;
            dgvDetalle.Rows.Clear();
            txtKms.Clear();
            txtGarantia.Clear();
            txtFinGarantia.Clear();
            txtTotales.Clear();
            dgvDetalle.Focus();
            MostrarArticulos();
        }

        /// <summary>
        /// Shows the row count on the button only when GridWhithRows reports rows. For example, 3
        /// rows give "ARTICULOS | 3", and an empty grid leaves plain "ARTICULOS".
        /// </summary>
        private void MostrarArticulos()
        {
            btnArticulos.Text = "ARTICULOS";
            bool correcto = ClassAb.GridWhithRows(dgvDetalle, 0);
            if (correcto)
            {
                btnArticulos.Text = "ARTICULOS | " + dgvDetalle.RowCount.ToString();
            }
        }

        /// <summary>
        /// Shows the issuing branch's data from ClassSucLoc and loads its tax regime, shown as
        /// "clave | descripcion".
        /// </summary>
        private void CargarEmisor()
        {
            btnEmisor.Text = "EMISOR | " + ClassSucLoc.NombreComercial;
            txtNombreComercialEmisor.Text = ClassSucLoc.NombreComercial;
            txtRfcEmisor.Text = ClassSucLoc.RFC;
            txtRazonSocialEmisor.Text = ClassSucLoc.RazonSocial;
            ClassRegimenLocal = new claseCatRegimenFiscalLocal(ClassSucLoc.IdRegimenFiscal);
            txtRegimenFiscalEmisor.Text = ClassRegimenLocal.Clave + " | " + ClassRegimenLocal.Descripcion;
            string strcp = string.Empty;
            // The postal code suffix is added only when the code is not blank. A code of 64000
            // adds " CP64000" after the municipality.
            if (ClassSucLoc.CPExpedicion.Trim().Length > 0)
            {
                strcp = " CP" + ClassSucLoc.CPExpedicion;
            }
            string direccion = ClassSucLoc.CalleExpedicion + " " + ClassSucLoc.NumExtExpedicion + " " + ClassSucLoc.NumIntExpedicion + " " + ClassSucLoc.ColoniaExpedicion + " " + ClassSucLoc.MunicipioExpedicion + strcp;
            txtDireccionEmisor.Text = direccion;
        }

        /// <summary>
        /// Clears the receiver both on screen and in claseTemporalv and the master fields. A
        /// cancelled client selection therefore leaves no receiver.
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
            _IdClienteMaster = 0;
            _RazonClienteMaster = string.Empty;
        }

        /// <summary>
        /// Replaces the shared ClassRegimenLocal, so the last call (emitter or receiver) decides
        /// what that field holds.
        /// </summary>
        private void CargarRegimenReceptor(int idregimen)
        {
            ClassRegimenLocal = new claseCatRegimenFiscalLocal(idregimen);
            txtRegimenFiscalReceptor.Text = ClassRegimenLocal.Clave + " | " + ClassRegimenLocal.Descripcion;
        }

        /// <summary>
        /// Reloads both configured currencies by id. The rate shown comes from currency two.
        /// </summary>
        private void CargarMonedas()
        {
            int idmonedauno = ClassM1Loc.LeerMonedaUnoId();
            ClassM1Loc = new claseMonedasLocal(idmonedauno);
            int idmonedados = ClassM2Loc.LeerMonedaDosId();
            ClassM2Loc = new claseMonedasLocal(idmonedados);
            _tipocambio = ClassM2Loc.TipoCambio;
            // The "##0.00##" format keeps two to four decimals. For example, 17.5 shows as "17.50"
            // and 17.123 as "17.123".
            txtTipoDeCambio.Text = _tipocambio.ToString("##0.00##");
        }

        /// <summary>
        /// Toggles the currency under a wait cursor and then recomputes the line totals with
        /// TotalRenglones.
        /// </summary>
        private void CambiarMonedas()
        {
            Cursor = Cursors.WaitCursor;
            CambiarMonedasTerminar();
            TotalRenglones();
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// A pure toggle: each call flips _MonedaMaster and copies the other currency's id, name,
        /// SAT key, icon and symbol. Colours mark the active one, blue for currency two and green
        /// for currency one.
        /// </summary>
        private void CambiarMonedasTerminar()
        {
            if (_MonedaMaster)
            {
                _MonedaMaster = false;
                _idmonedadeventa = ClassM2Loc.IdMoneda;
                _monedadeventa = ClassM2Loc.Descripcion;
                _monedaclave = ClassM2Loc.ClaveSat;
                _tipocambio = ClassM2Loc.TipoCambio;
                pbMoneda.Image = ClassM2Loc.Icono;
                lblMoneda.Text = ClassM2Loc.Simbolo;
                lblTotalM1.ForeColor = Color.Navy;
                lblTotalM1.BackColor = Color.LightBlue;
                panel9.BackColor = Color.LightBlue;
                txtTotalM1.BackColor = Color.SteelBlue;
            }
            else
            {
                _MonedaMaster = true;
                _idmonedadeventa = ClassM1Loc.IdMoneda;
                _monedadeventa = ClassM1Loc.Descripcion;
                _monedaclave = ClassM1Loc.ClaveSat;
                // Currency one always uses a rate of 1, while currency two takes its stored rate.
                _tipocambio = 1M;
                pbMoneda.Image = ClassM1Loc.Icono;
                lblMoneda.Text = ClassM1Loc.Simbolo;
                lblTotalM1.ForeColor = Color.DarkGreen;
                lblTotalM1.BackColor = Color.FromArgb(223, 240, 216);
                panel9.BackColor = Color.FromArgb(223, 240, 216);
                txtTotalM1.BackColor = Color.MediumSeaGreen;
            }
        }

        /// <summary>
        /// Folios load first, and CargarFolios closes the form when none exist. Each combo has its
        /// display and value columns set before DataSource, so binding uses those columns.
        /// </summary>
        private void LlenarCombos()
        {
            CargarFolios();

            cbFormaPago.DisplayMember = "cat_descripcioninterna";
            cbFormaPago.ValueMember = "cat_id";
            cbFormaPago.DataSource = ClassFormas.LeerFormasDePagoCfdisFormateadas();
            cbFormaPago.SelectedIndex = 0;

            cbMetodoPago.DisplayMember = "cat_descripcion";
            cbMetodoPago.ValueMember = "cat_id";
            cbMetodoPago.DataSource = ClassMetodos.LeerMetodoDePagoFormateados();
            cbMetodoPago.SelectedIndex = 0;

            cbUsoCFDI.DisplayMember = "cat_descripcion";
            cbUsoCFDI.ValueMember = "cat_id";
            cbUsoCFDI.DataSource = ClassUsos.LeerUsoCfdiFormateados();
            cbUsoCFDI.SelectedIndex = 0;

            cbExportacion.DisplayMember = "cat_descripcion";
            cbExportacion.ValueMember = "cat_id";
            cbExportacion.DataSource = ClassExportacion.LeerCatalogoFormateado();
            cbExportacion.SelectedIndex = 0;

            cbAdenda.DisplayMember = "ade_nombre";
            cbAdenda.ValueMember = "ade_id";
            cbAdenda.DataSource = ClassAd.AdendasCfdi();
            // Adenda starts at value 0, which GenerarCFDI treats as no adenda.
            cbAdenda.SelectedValue = 0;
        }

        private void CargarFolios()
        {
            // Reads the branch's folios, passing 1 as the second argument. An empty result is
            // reported as a connection problem and closes the form.
            DataTable dt = ClassFoliosSuc.LeerFoliosDeSuc(_idsuco, 1);

            bool correcto = ClassAb.DatatableWhithRows(dt);

            if (correcto)
            {
                cbFolio.DisplayMember = "cfd_folios";
                cbFolio.ValueMember = "cfd_id";
                cbFolio.DataSource = dt;
                cbFolio.SelectedIndex = 0;
            }
            else
            {
                ClassAv.Alerta(TipoAlerta.Alerta, "FOLIOS", "FOLIOS NO ENCONTRADOS. VALIDAR CONEXION A INTERNET.");
                Close();
            }
        }

        /// <summary>
        /// The receiver is cleared before the dialog opens, so only a confirmed selection
        /// (claseTemporalv.Seleccionado) refills it.
        /// </summary>
        private void SeleccionarCliente()
        {
            LimpiarReceptor();

            using (var f = new frmClientes())
            {
                f._Seleccionar = true;
                f.ShowDialog();
            }

            if (claseTemporalv.Seleccionado)
            {
                _IdClienteMaster = claseTemporalv.IdCliente;
                // A billing address id above 0 loads the full fiscal data. Otherwise only the
                // button shows the client name, and RFC, business name and regime stay blank.
                _iddireccionmaster = ClassCteDirLoc.LeerIdFacturar(_IdClienteMaster);
                ClassCteLoc = new claseClientesaLocal(_IdClienteMaster);

                if (_iddireccionmaster > 0)
                {
                    CargarDireccion(_iddireccionmaster);
                }
                else
                {
                    btnReceptor.Text = "RECEPTOR | " + ClassCteLoc.Nombre;
                }

                txtNombreComercialReceptor.Text = ClassCteLoc.Nombre;
                // The client's stored payment form, method, use, reference and conditions replace
                // whatever the combos held.
                cbFormaPago.SelectedValue = ClassCteLoc.IdFormaPago;
                cbMetodoPago.SelectedValue = ClassCteLoc.IdMetodoPago;
                cbUsoCFDI.SelectedValue = ClassCteLoc.IdUsoCfdi;
                txtReferencia.Text = ClassCteLoc.Referencia;
                txtCondiciones.Text = ClassCteLoc.Condiciones;
            }
        }

        /// <summary>
        /// Loads the address and then the client that owns it, filling RFC, business name, regime
        /// and a one-line address for the receiver.
        /// </summary>
        private void CargarDireccion(int iddireccion)
        {
            ClassCteDirLoc = new claseClientesDireccionesLocal(iddireccion);
            ClassCteLoc = new claseClientesaLocal(ClassCteDirLoc.IdCliente);
            btnReceptor.Text = "RECEPTOR | " + ClassCteLoc.Nombre;
            // The address's business name becomes _RazonClienteMaster, which GenerarCFDI sends as
            // the client name.
            _RazonClienteMaster = ClassCteDirLoc.RazonSocial;
            txtRfcReceptor.Text = ClassCteDirLoc.Rfc;
            txtRazonSocialReceptor.Text = ClassCteDirLoc.RazonSocial;
            CargarRegimenReceptor(ClassCteDirLoc.IdRegimen);
            string Tel = string.Empty;
            // Builds the phone text from the landline and mobile. With no landline and mobile 555,
            // Tel becomes " 555", because the space is added before the mobile in every case.
            if (ClassCteLoc.Telefono.Trim().Length > 0)
            {
                Tel = ClassCteLoc.Telefono;
            }
            if (ClassCteLoc.Celular.Trim().Length > 0)
            {
                Tel = Tel + " " + ClassCteLoc.Celular;
            }
            string strcp = string.Empty;
            if (ClassCteDirLoc.CP.Trim().Length > 0)
            {
                strcp = " CP" + ClassCteDirLoc.CP;
            }
            var direccion = ClassCteDirLoc.Calle + " " + ClassCteDirLoc.Numext + " " + ClassCteDirLoc.Numint + " " + ClassCteDirLoc.Colonia + " " + ClassCteDirLoc.Municipio + strcp + " " + Tel;
            txtDireccionReceptor.Text = direccion;
        }

        /// <summary>
        /// Opens the article picker. When it confirms, each id in claseTemporalv.ListaIdsArticulos
        /// is added to the temporary detail and the button count is refreshed.
        /// </summary>
        private void SeleccionarArticulos()
        {
            using (var f = new frmArticulos())
            {
                f._Seleccionar = true;
                // The label uses non-breaking spaces, so its words stay together if the button
                // text wraps.
                f._SeleccionarStr = "ENVIAR\u00A0A\u00A0FACTURA";
                f.ShowDialog();
            }

            bool correcto = claseTemporalv.Seleccionado;

            if (!correcto) return;

            SeleccionarArtBase(claseTemporalv.ListaIdsArticulos);
            MostrarArticulos();
        }

        /// <summary>
        /// Adds the workshop's predetermined article for the given position as a single concept by
        /// reusing SeleccionarArtBase.
        /// </summary>
        private void SeleccionDirecta(int posicion)
        {
            int idart = ClassTaller.LeerIdArtPredeterminado(posicion);
            ClassArtLoc = new claseArticulosaLocal(idart,1,1);
            List<int> lista = new List<int>();
            lista.Add(idart);
            SeleccionarArtBase(lista);
        }

        /// <summary>
        /// Inserts one temporary concept per article id with quantity 1 and the article's
        /// currency-one price. After the loop the grid is rebuilt, totals are recalculated and the
        /// last row is selected. An empty list skips straight to the refresh.
        /// </summary>
        private void SeleccionarArtBase(List<int>listaarticulos)
        {

            foreach (int idart in listaarticulos)
            {
                // Each article is loaded for the current branch, and ClassArtLoc ends up holding
                // the last article in the list.
                ClassArtLoc = new claseArticulosaLocal(idart, _idsuco, 1, true);

                decimal precio = ClassArtLoc.PrecioM1;
                decimal preciosiniva = ClassArtLoc.PrecioM1;
                decimal cantidad = 1M;
                string cantidadmostrar = "1";
                string id = "1";
                string codigo = ClassArtLoc.Codigo;
                string codigoalterno = ClassArtLoc.CodigoAlterno;
                string nombre = ClassArtLoc.Nombre;
                string claveprodser = ClassArtLoc.CatClaveProdServ;
                string claveunidad = ClassArtLoc.UmVclave;
                int idobjimpu = ClassArtLoc.IdObjetoImpuesto;
                string objimpu = _catobjimpuesto[idobjimpu];
                string unidadm = ClassArtLoc.UmVimpre;
                string unidad2m = ClassArtLoc.UmVimpre2;
                decimal costom1 = ClassArtLoc.CostoUnidadM1;
                decimal acumatroba = 1M;
                decimal margen = ClassArtLoc.Margen;
                decimal descuentoporciento = 0M;
                decimal importe = precio;
                decimal importepuvariable = preciosiniva;
                decimal descuentoimporte = 0M;
                // Unit price, discount and tax amounts start at 0. They are left to TotalRenglon,
                // which runs once the taxes for this detid are linked.
                decimal preciounitario = 0M;
                decimal descuentounitario = 0M;
                decimal importeunitario = 0M;
                decimal ietuimporte = 0M;
                decimal ietutasa = 0M;
                decimal ivaimporte = 0M;
                decimal ivatasa = 0M;
                decimal iepsimporte = 0M;
                decimal iepstasa = 0M;
                decimal retimporte = 0M;
                decimal rettasa = 0M;
                decimal totalimpuestostrasladados = 0M;
                decimal totalimpuestosretenidos = 0M;
                int idarticulo = idart;
                int consecutivo = 0;
                int a4 = 0;
                int a5 = 0;
                // The next temporary id serves as both the detail id and the tenid. The tax rows
                // below and TotalRenglon both key on it.
                int detid = ClassS.LeerSiguienteIdTempDet();
                int tenid = detid;
                string claveumadu = ClassArtLoc.UmAduanaClave;
                string fraarancelaria = ClassArtLoc.CatFraccionArancelaria;
                // The customs quantity scales the article's per-unit customs quantity and rounds
                // it to three decimals. For example, 1 × 2.5 = 2.5.
                decimal cantidadaduana = Math.Round(cantidad * ClassArtLoc.CantidadAduana, 3);
                decimal nopedimento = 0M;
                decimal nopedimento2 = 0M;
                string notrabajoextra = string.Empty;
                string nomanoobra = string.Empty;
                string nopintura = string.Empty;
                string norepuesto = string.Empty;
                ClassS.InsertConceptosCfdi(cantidadmostrar, id, codigo, codigoalterno, nombre, claveprodser, claveunidad, idobjimpu, objimpu, unidadm, unidad2m, costom1, acumatroba, margen, descuentoporciento, importe, importepuvariable, descuentoimporte, preciounitario, descuentounitario, importeunitario, ietuimporte, ietutasa, ivaimporte, ivatasa, iepsimporte, iepstasa, retimporte, rettasa, totalimpuestostrasladados, totalimpuestosretenidos, idarticulo, consecutivo, a4, a5, detid, tenid, claveumadu, fraarancelaria, cantidadaduana, nopedimento, nopedimento2, notrabajoextra, nomanoobra, nopintura, norepuesto);

                // buscas los articulos impuestos
                DataTable dtimpu = ClassImpueLoc.LeerArticulosImpuestos(idarticulo, _idsuco);
                // Each tax configured for the article at this branch is linked to the new detail
                // row before its totals are computed.
                foreach (DataRow dr3 in dtimpu.Rows)
                {
                    int idimpu = Convert.ToInt32(dr3["imp_id"]); // id articulo impueto
                    ClassS.InsertConceptosCfdiIvasImpuestos(detid, idimpu);
                }
                TotalRenglon(detid);
            }

            RefreshGrid();
            CalcularTotales();
            SeleccionarRenglon();
        }

        /// <summary>
        /// Does nothing unless an order id above 0 is set. The order header and detail must both
        /// have rows, or the form is left untouched.
        /// </summary>
        private void CargarOrden()
        {
            if (_IdOrdenDeTrabajo <= 0) return;

            DataTable dtOrden = ClassTaller.LeerOrdenParaFacturar(_IdOrdenDeTrabajo);

            DataTable dtDetOrden = ClassTaller.LeerDetalleOrden(_IdOrdenDeTrabajo);

            bool correcto = ClassAb.DatatableWhithRows(dtOrden, dtDetOrden);

            if (!correcto)
            {
                return;
            }
            txtMarca.Text = dtOrden.Rows[0]["ord_marca"].ToString();
            txtModelo.Text = dtOrden.Rows[0]["ord_modelo"].ToString();
            txtColor.Text = dtOrden.Rows[0]["ord_color"].ToString();
            txtPlacas.Text = dtOrden.Rows[0]["ord_placas"].ToString();
            txtNumeroSerie.Text = dtOrden.Rows[0]["ord_numeroserie"].ToString();
            txtTipoVehiculo.Text = dtOrden.Rows[0]["ord_tipo"].ToString();
            // The order's client branch is stored before the name is built, because the suffix
            // below depends on it.
            claseTemporalv.SucursalCliente = dtOrden.Rows[0]["ord_sucursalcliente"].ToString();
            _IdClienteMaster = Convert.ToInt32(dtOrden.Rows[0]["ord_idcliente"]);
            // The currency is taken only from the first detail row.
            int monedanacional = Convert.ToInt32(dtDetOrden.Rows[0]["det_monedanacional"]);
            ClassCteLoc = new claseClientesaLocal(_IdClienteMaster);
            var nombreCliente = ClassCteLoc.Nombre;
            // A non-empty branch adds ",  Suc. " and its name. For example, "CLIENTE" with branch
            // "Centro" becomes "CLIENTE,  Suc. Centro".
            nombreCliente += claseTemporalv.SucursalCliente.Length > 0 ? ",  Suc. " + claseTemporalv.SucursalCliente : string.Empty;
            txtNombreComercialReceptor.Text = nombreCliente;
            cbMetodoPago.SelectedValue = ClassCteLoc.IdMetodoPago;
            cbFormaPago.SelectedValue = ClassCteLoc.IdFormaPago;
            cbUsoCFDI.SelectedValue = ClassCteLoc.IdUsoCfdi;
            txtReferencia.Text = ClassCteLoc.Referencia;
            txtCondiciones.Text = ClassCteLoc.Condiciones;

            _iddireccionmaster = ClassCteDirLoc.LeerIdFacturar(_IdClienteMaster);

            if (_iddireccionmaster > 0)
            {
                CargarDireccion(_iddireccionmaster);
            }
            else
            {
                btnReceptor.Text = "RECEPTOR | " + ClassCteLoc.Nombre;
            }

            // When the active currency id differs from the order's, the active currency is flipped
            // once through CambiarMonedasTerminar.
            if (_idmonedadeventa != monedanacional)
            {
                CambiarMonedasTerminar();
            }

            CargarDetOrden(dtDetOrden);
        }

        /// <summary>
        /// Like SeleccionarArtBase, except that quantity, description, cost, margin, unit price,
        /// amount and the four workshop columns come from each order row. The catalog codes, keys
        /// and base price still come from the article.
        /// </summary>
        private void CargarDetOrden(DataTable dtDetOrden)
        {
            dgvDetalle.Rows.Clear();

            foreach (DataRow dr in dtDetOrden.Rows)
            {
                int idart = Convert.ToInt32(dr["det_idarticulo"]);
                ClassArtLoc = new claseArticulosaLocal(idart, _idsuco, 1, true);

                decimal precio = ClassArtLoc.PrecioM1;
                decimal preciosiniva = ClassArtLoc.PrecioM1;
                decimal cantidad = Convert.ToDecimal(dr["det_cantidad"]);
                // The display quantity is the raw text of the column, while cantidad is its
                // decimal value used for the customs quantity.
                string cantidadmostrar = dr["det_cantidad"].ToString();
                string id = "1";
                string codigo = ClassArtLoc.Codigo;
                string codigoalterno = ClassArtLoc.CodigoAlterno;
                string nombre = dr["det_descripcion"].ToString();
                string claveprodser = ClassArtLoc.CatClaveProdServ;
                string claveunidad = ClassArtLoc.UmVclave;
                int idobjimpu = ClassArtLoc.IdObjetoImpuesto;
                string objimpu = _catobjimpuesto[idobjimpu];
                string unidadm = ClassArtLoc.UmVimpre;
                string unidad2m = ClassArtLoc.UmVimpre2;
                decimal costom1 = Convert.ToDecimal(dr["det_costom1"]);
                decimal acumatroba = 1M;
                decimal margen = Convert.ToDecimal(dr["det_margen"]);
                decimal descuentoporciento = 0M;
                decimal importe = precio;
                decimal importepuvariable = preciosiniva;
                decimal descuentoimporte = 0M;
                decimal preciounitario = Convert.ToDecimal(dr["det_preciounitario"]);
                decimal descuentounitario = 0M;
                decimal importeunitario = Convert.ToDecimal(dr["det_importe"]);
                decimal ietuimporte = 0M;
                decimal ietutasa = 0M;
                decimal ivaimporte = 0M;
                decimal ivatasa = 0M;
                decimal iepsimporte = 0M;
                decimal iepstasa = 0M;
                decimal retimporte = 0M;
                decimal rettasa = 0M;
                decimal totalimpuestostrasladados = 0M;
                decimal totalimpuestosretenidos = 0M;

                int idarticulo = Convert.ToInt32(dr["det_idarticulo"]);
                int consecutivo = 0;
                int a4 = 0;
                int a5 = 0;
                int detid = ClassS.LeerSiguienteIdTempDet();
                int tenid = detid;
                string claveumadu = ClassArtLoc.UmAduanaClave;
                string fraarancelaria = ClassArtLoc.CatFraccionArancelaria;
                decimal cantidadaduana = Math.Round(cantidad * ClassArtLoc.CantidadAduana, 3);
                decimal nopedimento = 0M;
                decimal nopedimento2 = 0M;
                string notrabajoextra = dr["det_trabajoextra"].ToString();
                string nomanoobra = dr["det_manoobra"].ToString();
                string nopintura = dr["det_pintura"].ToString();
                string norepuesto = dr["det_repuesto"].ToString();
                ClassS.InsertConceptosCfdi(cantidadmostrar, id, codigo, codigoalterno, nombre, claveprodser, claveunidad, idobjimpu, objimpu, unidadm, unidad2m, costom1, acumatroba, margen, descuentoporciento, importe, importepuvariable, descuentoimporte, preciounitario, descuentounitario, importeunitario, ietuimporte, ietutasa, ivaimporte, ivatasa, iepsimporte, iepstasa, retimporte, rettasa, totalimpuestostrasladados, totalimpuestosretenidos, idarticulo, consecutivo, a4, a5, detid, tenid, claveumadu, fraarancelaria, cantidadaduana, nopedimento, nopedimento2, notrabajoextra, nomanoobra, nopintura, norepuesto);

                // buscas los articulos impuestos
                DataTable dtimpu = ClassImpueLoc.LeerArticulosImpuestos(idarticulo, _idsuco);
                foreach (DataRow dr3 in dtimpu.Rows)
                {
                    int idimpu = Convert.ToInt32(dr3["imp_id"]); // id articulo impueto
                    ClassS.InsertConceptosCfdiIvasImpuestos(detid, idimpu);
                }
                TotalRenglon(detid);
            }
            RefreshGrid();
            CalcularTotales();
            SeleccionarRenglon();
            // Unlike the article path, this path also updates the item count on the button.
            MostrarArticulos();
        }

        /// <summary>
        /// Rebuilds the grid from the temporary concepts, so it always mirrors ClassS rather than
        /// any edits kept only in the grid.
        /// </summary>
        private void RefreshGrid()
        {
            dgvDetalle.Rows.Clear();
            DataTable dt = ClassS.LeerConceptosCfdi();

            foreach (DataRow dr in dt.Rows)
            {
                // Amounts are parsed with the mexico culture field, so the stored text is read
                // with that culture's separators.
                decimal cantidad = Convert.ToDecimal(dr["det_cantidad"], mexico);
                string um = dr["det_um"].ToString();
                string codigoprodser = dr["det_codigo"].ToString();
                string codigoalterno = dr["det_codigoalterno"].ToString();
                string claveprodser = dr["det_claveprodser"].ToString();
                string descripcion = dr["det_descripcion"].ToString();
                decimal precio = Convert.ToDecimal(dr["det_preciounitario"], mexico);
                decimal importe = Convert.ToDecimal(dr["det_importeunitario"], mexico);
                decimal descuento = Convert.ToDecimal(dr["det_descuentoimporteunitario"], mexico); // importe descuento unitario
                string trabajoextra = dr["det_trabajoextra"].ToString();
                string manoobra = dr["det_manoobra"].ToString();
                string pintura = dr["det_pintura"].ToString();
                string repuesto = dr["det_repuesto"].ToString();
                string desporciento = dr["det_descuentoporciento"].ToString();
                int idarticulo = Convert.ToInt32(dr["det_idarticulo"]);
                int iddettemp = Convert.ToInt32(dr["det_idtemp"]);
                // The generic product key "01010101" is shown as blank.
                claveprodser = claveprodser == "01010101" ? string.Empty : claveprodser;
                string mostrarcodigo = codigoprodser;

                if (codigoalterno.Length > 0)
                {
                    // An alternate code, when present, goes on a second line under the main code.
                    mostrarcodigo += Environment.NewLine + codigoalterno;
                }

                // Amounts of zero or less show as empty cells rather than "0.00".
                string strprecio = precio > 0M ? precio.ToString("###,##0.00") : string.Empty;
                string strimporte = importe > 0M ? importe.ToString("###,##0.00") : string.Empty;
                string strdescuento = descuento > 0M ? descuento.ToString("###,##0.00") : string.Empty;
                string strpedimentos = string.Empty;
                DataTable dtped = ClassS.LeerConceptosCfdiPedimentos(iddettemp);

                bool correcto = ClassAb.DatatableWhithRows(dtped);
                if (correcto)
                {
                    // Each linked customs entry resolves its article-pedimento row, uses the first
                    // row's pedimento id, and appends "Pedimento: … Aduana: … Fecha: …" on a new
                    // line in the description.
                    foreach (DataRow dr2 in dtped.Rows)
                    {
                        int idartped = Convert.ToInt32(dr2["ped_idartped"]);
                        DataTable dt2 = ClassArtPedim.LeerArticulosPedimento(idartped);
                        int idpedimento = Convert.ToInt32(dt2.Rows[0]["artp_idpedimento"]);
                        ClasPedim = new clasePedimentosa(idpedimento);

                        string nopedimento = ClasPedim.NumeroPedimento;

                        strpedimentos += Environment.NewLine + "Pedimento: " + nopedimento + " Aduana: " + ClasPedim.Aduana + " Fecha: " + ClasPedim.Fecha.ToString("d");
                    }
                }

                correcto = strpedimentos.Length > 0;
                if (correcto)
                {
                    descripcion += strpedimentos;
                }

                dgvDetalle.Rows.Add(1);
                int renglon = dgvDetalle.RowCount - 1;
                // The "###,##0.###" format drops trailing zeros. For example, 2 shows as "2" and
                // 1500.5 as "1,500.5".
                dgvDetalle.Rows[renglon].Cells["dgvcCantidad"].Value = cantidad.ToString("###,##0.###");
                dgvDetalle.Rows[renglon].Cells["dgvcUM"].Value = um;
                dgvDetalle.Rows[renglon].Cells["dgvcCodigoMostrar"].Value = mostrarcodigo;
                dgvDetalle.Rows[renglon].Cells["dgvcClaveProdSer"].Value = claveprodser;
                dgvDetalle.Rows[renglon].Cells["dgvcDescripcion"].Value = descripcion;
                dgvDetalle.Rows[renglon].Cells["dgvcPrecioUnitario"].Value = strprecio;
                dgvDetalle.Rows[renglon].Cells["dgvcImporteUnitario"].Value = strimporte;
                dgvDetalle.Rows[renglon].Cells["dgvcDescuento"].Value = strdescuento;
                dgvDetalle.Rows[renglon].Cells["dgvcTrabajoExtra"].Value = trabajoextra;
                dgvDetalle.Rows[renglon].Cells["dgvcManoObra"].Value = manoobra;
                dgvDetalle.Rows[renglon].Cells["dgvcPintura"].Value = pintura;
                dgvDetalle.Rows[renglon].Cells["dgvcRepuesto"].Value = repuesto;
                dgvDetalle.Rows[renglon].Cells["dgvcDescuentoPorciento"].Value = desporciento;
                dgvDetalle.Rows[renglon].Cells["dgvcIdArticulo"].Value = idarticulo;

                // The temporary id stored in the row links a grid row back to its ClassS record.
                dgvDetalle.Rows[renglon].Cells["dgvcIdTemporal"].Value = iddettemp;
            }
        }

        /// <summary>
        /// Scrolls to and selects the given row. Any exception, such as an index out of range, is
        /// ignored, so selection is best effort.
        /// </summary>
        private void SeleccionarRenglon(int renglon)
        {
            try
            {
                dgvDetalle.FirstDisplayedScrollingRowIndex = renglon;
                dgvDetalle.Rows[renglon].Selected = true;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Targets the last row. On an empty grid the index is -1, and the resulting exception is
        /// ignored.
        /// </summary>
        private void SeleccionarRenglon()
        {
            try
            {
                int renglon = dgvDetalle.RowCount - 1;
                dgvDetalle.FirstDisplayedScrollingRowIndex = renglon;
                dgvDetalle.Rows[renglon].Selected = true;
            }
            catch (Exception)
            {
            }
        }
    }
}
