/*
 * Sets up and drives the client, seller, address, pending-ticket and cash-opening parts of the
 * quotation editing form. Inicializar loads the branch and terminal settings, resets the temporary
 * ticket tables and starts as "PUBLICO EN GENERAL"; it then loads an existing quotation when
 * _IdCotizacion is above zero. Client, address and seller pickers open modal dialogs and read the
 * choice back from the static claseTemporalv afterwards. Loading a pending ticket copies its
 * header into the form fields and rebuilds its lines in the temporary detail table. Each main line
 * is followed by its variant lines, and totals are recomputed from that table.
 */
using Gma.QrCodeNet.Encoding;
using System;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public partial class frmEditarCotizaciones : Form
    {
        /// <summary>
        /// Builds the form's state in dependency order. The branch and terminal ids come from
        /// ClassO first, because every per-branch settings object and the temp-table reset need
        /// them. The temp tables are cleared before any client or line is loaded, so earlier rows
        /// don't leak into this quotation.
        /// </summary>
        private void Inicializar()
        {
            this.ClassO = new claseMireDor(1);
            this._idsuco = this.ClassO.IdSucursal;
            this._idtero = this.ClassO.IdTerminal;
            this.ClassSucLoc = new claseSucursalesaLocal(this._idsuco);
            this.ClassAmbVenLoc = new claseAmbVenLocal(this._idsuco);
            this.ClassAmbArtLoc = new claseAmbArtLocal(this._idsuco);
            this.ClassAmbCotLoc = new claseAmbCotLocal(this._idsuco);
            this.ClassEscPreLoc = new claseEscalasDePrecioaLocal(1);
            this._btnbase = this.ClassO.MenuTouchBase;
            this._btnaltura = this.ClassO.MenuTouchAltura;
            this._btnletra = this.ClassO.MenuTouchLetraTamano;
            this._idescalaprecio = this.ClassEscPreLoc.IdEscala;
            this._escalaprecio = this.ClassEscPreLoc.Nombre;
            this._idalmacenventa = this.ClassSucLoc.IdAlmacenVentas;
            this._idalmacenespecial = this.ClassSucLoc.IdAlmacenEspecial;
            this._idbascula = this.ClassBasLoc.BasculaActiva();
            this.ClassTicTempLoc.ResetTablasTempAlls(this._idsuco, this._idtero);
            this.CargarVentaInfoExtra();
            this.CargarVendedor(this.ClassO.IdUsuario, true);
            this.CargarPublicoGeneral();
            this.InicializarControles();
            this.CargarAmbienteDeTrabajo();
            this.PedirAperturaDeCaja();
            this.CargarMonedas();
            this.MonedaDeTrabajo();
            this.CasarMonedaPrincipal();
            this.CalcularTotales();
            this.Expandir("articulo");
            // txtFolio shows the next id ClassCot reports for this branch. When editing an
            // existing quotation, CargarCotizacion runs after this and works from the folio set
            // here.
            int idcot = this.ClassCot.SiguienteId(this._idsuco);
            this.txtFolio.Text = idcot.ToString();
            // A new quotation takes its tax-breakdown checkmark and warranty text from the
            // quotation settings. An edited one gets them from CargarCotizacion instead.
            if (this._IdCotizacion > 0)
            {
                this.Text = "MODIFICAR COTIZACION";
                this.CargarCotizacion(this._IdCotizacion, this._idsuco);
            }
            else
            {
                this.pbDesglosar.Image = this.ClassAmbCotLoc.DesglosarImpuesto ? this._imgcheck : null;
                this.txtGarantia.Text = this.ClassAmbCotLoc.LeyendaGarantia;
            }
            this.BringToFront();
            this.Activate();
            this.FocusNumeroCodigo();
        }
        /// <summary>
        /// Shows the lot and prescription image columns only when the sale settings enable those
        /// features. Any grid width above 1216 goes to the description column.
        /// </summary>
        private void InicializarControles()
        {
            this.dgvcLotesImg.Visible = this.ClassAmbVenLoc.ActivarLotes;
            this.dgvcRecetaMedicaImg.Visible = this.ClassAmbVenLoc.ActivarRecetaMedica;
            const int minwidth = 1216;
            // At 1216 pixels or narrower the column widths are left as designed.
            if (this.dgvDetalle.Width <= minwidth)
            {
                return;
            }
            // Widths over 100 pixels are reduced by 50 before being added. For example, a
            // 1400-pixel grid gives nw = 184 and po = 134, so the description grows by 134. A
            // 1280-pixel grid gives nw = 64, all of which is added.
            int nw = this.dgvDetalle.Width - minwidth;
            int po = nw > 100 ? nw - 50 : nw;
            this.dgvcDescripcion.Width = this.dgvcDescripcion.Width + po;
        }
        /// <summary>
        /// Maps a panel key to its panel and expanded height: cliente 300, vehiculo 350, total 250,
        /// articulo 600, informacion 500. Any other key does nothing.
        /// </summary>
        private void Expandir(string pan)
        {
            switch (pan)
            {
                case "cliente":
                    this.ExpandirPanel(this.panCliente, 300, pan);
                    break;
                case "vehiculo":
                    this.ExpandirPanel(this.panVehiculo, 350, pan);
                    break;
                case "total":
                    this.ExpandirPanel(this.panTotal, 250, pan);
                    break;
                case "articulo":
                    this.ExpandirPanel(this.panArticulos, 600, pan);
                    break;
                case "informacion":
                    this.ExpandirPanel(this.panInformacion, 500, pan);
                    break;
            }
        }
        /// <summary>
        /// Toggles the panel between its collapsed height of 50 and the given expanded height. A
        /// panel not at its expanded height counts as collapsed (the designer's 50, which Mono's
        /// font scaling makes 54), so it expands on the next call.
        /// </summary>
        private void ExpandirPanel(Panel pan, int altura, string panstr)
        {
            bool notexpandido = pan.Height != altura;
            pan.Height = notexpandido ? altura : 50;
            // The header button's arrow follows the new state: the up image after expanding, the
            // down image after collapsing.
            switch (panstr)
            {
                case "cliente":
                    this.btnCliente.Image = notexpandido ? this._imgarriba : this._imgabajo;
                    break;
                case "vehiculo":
                    this.btnVehiculo.Image = notexpandido ? this._imgarriba : this._imgabajo;
                    break;
                case "total":
                    this.btnTotal.Image = notexpandido ? this._imgarriba : this._imgabajo;
                    break;
                case "articulo":
                    this.btnArticulo.Image = notexpandido ? this._imgarriba : this._imgabajo;
                    break;
                case "informacion":
                    this.btnInformacion.Image = notexpandido ? this._imgarriba : this._imgabajo;
                    break;
            }
        }
        /// <summary>
        /// Applies sale and article settings to the form. These decide whether client number and
        /// name can be typed, and whether the stock and second-quantity columns are shown.
        /// </summary>
        private void CargarAmbienteDeTrabajo()
        {
            this.txtNumero.ReadOnly = !this.ClassAmbVenLoc.CteHabilNum;
            this.txtCliente.ReadOnly = !this.ClassAmbVenLoc.CteHabilNom;
            this.dgvcExistencia.Visible = this.ClassAmbVenLoc.MostrarExistencia;
            this.dgvcCantidad2.Visible = this.ClassAmbArtLoc.InventarioBinario;
        }
        /// <summary>
        /// Focus moves back to the code box before the dialog opens. The picker reports through the
        /// static claseTemporalv, so the choice is read only after the dialog is disposed.
        /// </summary>
        private void SeleccionarCliente()
        {
            this.txtCodigo.Clear();
            this.txtCodigo.Focus();
            using (frmClientes ce = new frmClientes())
            {
                ce._Seleccionar = true;
                ce.ShowDialog();
            }
            // If the dialog closed without a choice, the current client is kept unchanged.
            bool Seleccionado = claseTemporalv.Seleccionado;
            if (!Seleccionado)
            {
                return;
            }
            this._idcliente = claseTemporalv.IdCliente;
            this._cliente = claseTemporalv.Cliente;
            this.CargarClienteSeleccionado(this._idcliente);
        }
        /// <summary>
        /// Looks up a client by the number typed in txtNumero. An empty box raises an alert. A
        /// number that resolves to no id (zero or less) returns silently and keeps the current
        /// client.
        /// </summary>
        private void SeleccionarClienteNumero()
        {
            string numstr = this.txtNumero.Text.Trim();
            bool esvalido = numstr.Length > 0;
            if (!esvalido)
            {
                ClassAv.Alerta(TipoAlerta.Information, "CLIENTES", "NUMERO NO ENCONTRADO");
                return;
            }
            // The typed text goes through ClassAb.ClienteNumeroStr before the lookup, so the
            // stored number format is what gets matched.
            string numstrv = this.ClassAb.ClienteNumeroStr(numstr);
            int idcliente = this.ClassCteLoc.LeerClienteIdPorNumero(numstrv);
            esvalido = idcliente > 0;
            if (!esvalido)
            {
                return;
            }
            this._idcliente = idcliente;
            this.CargarClienteSeleccionado(this._idcliente);
        }
        /// <summary>
        /// Puts the form back on client id 1 with the fixed name "PUBLICO EN GENERAL". It hides the
        /// retention and credit indicators and clears vehicle data before loading that client's
        /// favorite address.
        /// </summary>
        private void CargarPublicoGeneral()
        {
            this.pbRetenerImpuestos.Visible = false;
            this.lblRetenerImpuestos.Visible = false;
            this.txtSaldoCredito.Visible = false;
            this.txtDireccion.Visible = true;
            this.ResetVehiculo();
            this._idcliente = 1;
            this._cliente = "PUBLICO EN GENERAL";
            this.CargarClienteSeleccionado(this._idcliente);
        }
        /// <summary>
        /// If the client row isn't found locally, this asks ClassAv to sync the CLIENTES table with
        /// the "importandonube" mode. It runs before a pending ticket's address and client are
        /// read.
        /// </summary>
        private void ValidarExisteCliente(int idcliente)
        {
            DataTable dt = this.ClassCteLoc.LeerCliente(idcliente);
            bool HayRows = this.ClassAb.DatatableWhithRows(dt);
            if (!HayRows)
            {
                this.ClassAv.SincronizarDB("importandonube", "CLIENTES");
            }
        }
        /// <summary>
        /// Shows the client's credit balance and limit, only when the cloud check reports updated
        /// data and the client has credit. The box is hidden first, so it stays hidden when the
        /// balance is zero or negative.
        /// </summary>
        private void CargarClienteInfoExtra()
        {
            this.txtSaldoCredito.Visible = false;
            try
            {
                // The result is stored in claseTemporalv.NubeActualizada, where other code can
                // read it, before being used here.
                claseTemporalv.NubeActualizada = this.ClassC.NubeActualizadaNube(false);
                if (claseTemporalv.NubeActualizada)
                {
                    // Reloads the client for _idcliente, so the Credito flag and limits match the
                    // current client.
                    this.ClassCteLoc = new claseClientesaLocal(this._idcliente);
                    if (this.ClassCteLoc.Credito)
                    {
                        // The balance is read in the sale currency. If _idmonedaventa is currency
                        // 1 it uses M1's id, symbol and LimiteCreditoM1. Otherwise it uses
                        // currency 2 for all three.
                        if (this._idmonedaventa == this.ClassM1Loc.IdMoneda)
                        {
                            decimal saldo = this.ClassPorCobrar.SaldoPorCobrar(this._idcliente, this.ClassM1Loc.IdMoneda);
                            if (saldo > 0)
                            {
                                this.txtSaldoCredito.Visible = true;
                                // Amounts use the "###,##0.00" pattern with the current culture.
                                // For example, 1234.5 shows as 1,234.50 with a comma group
                                // separator.
                                this.txtSaldoCredito.Text = "SALDO CREDITO " + saldo.ToString("###,##0.00") + " " + this.ClassM1Loc.Simbolo;
                                this.txtSaldoCredito.Text += " LIMITE " + this.ClassCteLoc.LimiteCreditoM1.ToString("###,##0.00");
                            }
                        }
                        else
                        {
                            decimal saldo = this.ClassPorCobrar.SaldoPorCobrar(this._idcliente, this.ClassM2Loc.IdMoneda);
                            if (saldo > 0)
                            {
                                this.txtSaldoCredito.Visible = true;
                                this.txtSaldoCredito.Text = "SALDO CREDITO " + saldo.ToString("###,##0.00") + " " + this.ClassM2Loc.Simbolo;
                                this.txtSaldoCredito.Text += " LIMITE " + this.ClassCteLoc.LimiteCreditoM2.ToString("###,##0.00");
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Central client loader used by the pickers, the number lookup and the general-public
        /// reset. It fills the number and retention flag, loads the favorite address, refreshes the
        /// credit info and reprices or recalculates every temporary line.
        /// </summary>
        private void CargarClienteSeleccionado(int idcliente)
        {
            // Focus moves to txtCodigo before txtNumero.Text is set. This is why
            // EscribiendoCteNumero, which checks that txtNumero is the active control, doesn't
            // treat this change as typing.
            this.txtCodigo.Clear();
            this.txtCodigo.Focus();
            this.ClassCteLoc = new claseClientesaLocal(idcliente);
            this.txtNumero.Text = this.ClassCteLoc.Numero;
            bool retenerimp = this.ClassCteLoc.RetenerImpuestos;
            this.pbRetenerImpuestos.Visible = retenerimp;
            this.lblRetenerImpuestos.Visible = retenerimp;
            // CargarDireccionSeleccionada replaces ClassCteLoc and the client name with those of
            // the address's owner. It clears them when there is no favorite address, which the id
            // check there treats as zero or less.
            this._iddireccion = this.ClassCteDirLoc.LeerIdFavorita(idcliente);
            this.CargarDireccionSeleccionada(this._iddireccion);
            this.CargarClienteInfoExtra();
            // Either client prices are applied, or every temp line is recalculated with this
            // client's retention flag and the current exchange rate. In both cases line totals
            // follow the new client before CalcularTotales.
            if (this.ClassAmbVenLoc.AutoCargarPrecioCte)
            {
                this.PrecioClienteVenta();
            }
            else
            {
                this.ClassTicTempLoc.CalcularTotalRenglonAll(this._idsuco, this._idtero, retenerimp, this.ClassM2Loc.Operacion, this._tipocambioventa);
            }
            this.ResetVehiculo();
            this.CalcularTotales();
            this.SeleccionarRenglon(0);
        }
        /// <summary>
        /// Runs while the user is in txtNumero. Typing a number discards the loaded client and
        /// falls back to id 1 with a blank name until a lookup succeeds. The ActiveControl check
        /// ignores changes made while focus is elsewhere.
        /// </summary>
        private void EscribiendoCteNumero()
        {
            bool isNumeroBox = this.ActiveControl == txtNumero;
            if (!isNumeroBox)
            {
                return;
            }
            this._idcliente = 1;
            this.txtCliente.Clear();
            this._cliente = string.Empty;
            this._iddireccion = this.ClassCteDirLoc.LeerIdFavorita(this._idcliente);
            this.txtDireccion.Clear();
            this.txtSaldoCredito.Clear();
        }
        /// <summary>
        /// Same fallback for typing a free name in txtCliente. The client becomes id 1, the trimmed
        /// text becomes the name, and the address and credit boxes are cleared.
        /// </summary>
        private void EscribiendoCte()
        {
            bool isNumeroBox = this.ActiveControl == txtCliente;
            if (!isNumeroBox)
            {
                return;
            }
            this._idcliente = 1;
            this._cliente = this.txtCliente.Text.Trim();
            this._iddireccion = this.ClassCteDirLoc.LeerIdFavorita(this._idcliente);
            this.txtDireccion.Clear();
            this.txtSaldoCredito.Clear();
        }
        /// <summary>
        /// Opens the address picker filtered to the current client id and name. On a choice it
        /// loads the address, which also sets the client shown on the form.
        /// </summary>
        private void SeleccionarDireccion()
        {
            this.FocusNumeroCodigo();
            using (frmClientesDirecciones ce = new frmClientesDirecciones())
            {
                ce._Seleccionar = true;
                ce._IdCliente = this._idcliente;
                ce._Cliente = this._cliente;
                ce.ShowDialog();
            }
            bool Seleccionado = claseTemporalv.Seleccionado;
            if (!Seleccionado)
            {
                return;
            }
            this._iddireccion = claseTemporalv.IdDireccion;
            this.CargarDireccionSeleccionada(this._iddireccion);
        }
        /// <summary>
        /// Clears the client name, button caption and address first. An id of zero or less
        /// therefore leaves the form with no client name and no address shown.
        /// </summary>
        private void CargarDireccionSeleccionada(int iddireccion)
        {
            this._cliente = string.Empty;
            this.txtCliente.Clear();
            this.btnCliente.Text = "CLIENTE";
            this.txtDireccion.Clear();
            bool isvalueiddireccion = iddireccion > 0;
            if (!isvalueiddireccion)
            {
                return;
            }
            this.ClassCteDirLoc = new claseClientesDireccionesLocal(iddireccion);
            // The client is reloaded from the address's IdCliente, so the form follows the address
            // owner rather than the previous ClassCteLoc.
            this.ClassCteLoc = new claseClientesaLocal(this.ClassCteDirLoc.IdCliente);
            this._cliente = this.ClassCteDirLoc.RazonSocial;
            this.txtCliente.Text = this._cliente;
            this.btnCliente.Text = "CLIENTE | " + this._cliente;
            // Joins phone and mobile with a space. With only a mobile, the text starts with a
            // space.
            string telefono = string.Empty;
            if (this.ClassCteLoc.Telefono.Trim().Length > 0)
            {
                telefono = this.ClassCteLoc.Telefono;
            }
            if (this.ClassCteLoc.Celular.Trim().Length > 0)
            {
                telefono += " " + this.ClassCteLoc.Celular;
            }
            this.txtTelefono.Text = telefono;
            // Loads the client's favorite email through a fresh claseClientesCorreosLocal built
            // from the id that LeerCorreoFavorito returns.
            int idcorreo = this.ClassCteCorLoc.LeerCorreoFavorito(this.ClassCteDirLoc.IdCliente);
            this.ClassCteCorLoc = new claseClientesCorreosLocal(idcorreo);
            this.txtCorreo.Text = this.ClassCteCorLoc.Correo;
            // The address shows street, exterior and interior numbers and neighborhood on one
            // line, then the municipality on the next.
            string direccion = this.ClassCteDirLoc.Calle + " " + this.ClassCteDirLoc.Numext + " " + this.ClassCteDirLoc.Numint + " " + this.ClassCteDirLoc.Colonia;
            direccion += Environment.NewLine + this.ClassCteDirLoc.Municipio;
            this.txtDireccion.Text = direccion;
            this.txtCodigo.Clear();
            this.txtCodigo.Focus();
        }
        /// <summary>
        /// Opens the user picker in selection mode. On a choice it makes that employee the seller
        /// and saves the choice.
        /// </summary>
        private void SeleccionarVendedor()
        {
            FocusNumeroCodigo();
            using (frmUsuarios ce = new frmUsuarios())
            {
                ce._Seleccionar = true;
                ce.ShowDialog();
            }
            bool Seleccionado = claseTemporalv.Seleccionado;
            if (!Seleccionado)
            {
                return;
            }
            this.CargarVendedor(claseTemporalv.IdEmpleado, true);
        }
        /// <summary>
        /// Sets the seller id and short name on the form and in claseTemporalv. When updatespeculum
        /// is true, it also writes the seller id into the extra sale info record with id 1.
        /// </summary>
        private void CargarVendedor(int idvendedor, bool updatespeculum)
        {
            this._idvendedor = idvendedor;
            claseTemporalv.IdEmpleado = idvendedor;
            this.ClassEmpleLoc = new claseEmpleadosLocal(idvendedor);
            this._vendedor = this.ClassEmpleLoc.NombreCorto;
            claseTemporalv.Empleado = this._vendedor;
            this.lblVendedor.Text = this._vendedor;
            if (updatespeculum)
            {
                this.ClassS.UpdateVentaInfoExtraVendedor(1, this._idvendedor);
            }
        }
        private void BorrarVendedor()
        {
            this.ResetearVendedor();
            this.FocusNumeroCodigo();
        }
        /// <summary>
        /// Returns the seller to the logged-in user from ClassO and writes that id to the extra
        /// sale info record with id 1.
        /// </summary>
        private void ResetearVendedor()
        {
            this._idvendedor = this.ClassO.IdUsuario;
            this._vendedor = this.ClassO.Usuario;
            this.ClassS.UpdateVentaInfoExtraVendedor(1, this._idvendedor);
        }
        /// <summary>
        /// Keeps one extra sale info record for this session. The old one is deleted before a new
        /// one is inserted with branch 1, an empty equipment id and the current time.
        /// </summary>
        private void CargarVentaInfoExtra()
        {
            int idsuco = 1;
            string idequipo = string.Empty;
            DateTime dt = DateTime.Now;
            this.ClassS.DeleteVentaInfoExtra();
            this.ClassS.InsertVentaInfoExtra(idsuco, 1, idequipo, dt);
        }
        /// <summary>
        /// Loads a saved pending ticket into the form. _Respuesta is reset to false before the
        /// dialog, so a dialog closed without a choice leaves the form unchanged. The method then
        /// uses the first entry of _RecibosPendientesSeleccionados.
        /// </summary>
        private void SeleccionarPendiente()
        {
            this.FocusNumeroCodigo();
            this._Respuesta = false;
            using (frmTicketsPendientes opcion = new frmTicketsPendientes())
            {
                this.AddOwnedForm(opcion);
                opcion._Ventana = "frmEditarCotizaciones";
                opcion.ShowDialog();
                this.RemoveOwnedForm(opcion);
            }
            bool respuesta = this._Respuesta;
            if (!respuesta)
            {
                return;
            }
            this._idpendiente = this._RecibosPendientesSeleccionados[0].IdRecibo;
            this._idpendienteterminal = this._RecibosPendientesSeleccionados[0].IdTerminal;
            this._pendientefechaorigo = this._RecibosPendientesSeleccionados[0].FechaJalmenia;
            // Header, lines and taxes are all read for the same ticket and terminal. If any of the
            // three tables has no rows, loading stops with an alert.
            DataTable dtticket = this.ClassTicLoc.LeerTicketPendiente(this._idpendiente, this._idpendienteterminal, this.ClassAb.Cservidor);
            DataTable dtticketdet = this.ClassTicLoc.LeerDetTicPendiente(this._idpendiente, this._idpendienteterminal, this.ClassAb.Cservidor);
            DataTable dtticketimpuestos = this.ClassTicLoc.LeerTicPenImpuestos(this._idpendiente, this._idpendienteterminal, this.ClassAb.Cservidor);
            respuesta = this.ClassAb.DatatableWhithRows(dtticket, dtticketdet, dtticketimpuestos);
            if (!respuesta)
            {
                this.ClassAv.Alerta(TipoAlerta.Information, "RECIBOS", "RECIBO NO LEIDO");
                return;
            }
            DataRow dr = dtticket.Rows[0];
            this._idcliente = Convert.ToInt32(dr["ticp_idcliente"]);
            // The ticket's stored name is shown here, but CargarDireccionSeleccionada below
            // replaces it with the address's RazonSocial. If the address id is zero or less, it
            // clears the name.
            this._cliente = dr["ticp_nombrecliente"].ToString();
            this._iddireccion = Convert.ToInt32(dr["ticp_iddireccion"]);
            this.txtCliente.Text = this._cliente;
            this._idvendedor = Convert.ToInt32(dr["ticp_idvendedor"]);
            this._vendedor = dr["ticp_nombrevendedor"].ToString();
            this.lblVendedor.Text = this._vendedor;

            // If the ticket was saved in another currency, the form switches currency before the
            // lines are inserted. This way the line amounts are processed under the ticket's
            // currency.
            int idmoneda = Convert.ToInt32(dr["ticp_idmoneda"]);
            respuesta = this._idmonedaventa != idmoneda;
            if (respuesta)
            {
                this.CambiarMonedasTerminar();
            }
            // The client is made available locally before the address and its owner are read.
            this.ValidarExisteCliente(this._idcliente);
            this.CargarDireccionSeleccionada(this._iddireccion);
            this.IngresarDetallePendiente(dtticketdet, dtticketimpuestos);
            this.CargarClienteInfoExtra();
        }
        /// <summary>
        /// Rebuilds the pending ticket's lines in the temp detail table. Each main line
        /// (subposition 1), in position order, gets a new temp id that also serves as its position.
        /// Its variants (subposition above 1) are then attached to that position.
        /// </summary>
        private void IngresarDetallePendiente(DataTable dtDetalle, DataTable dtImpuestos)
        {
            DataRow[] drposiciones = dtDetalle.Select("detp_subposicion = 1", "detp_posicion ASC");
            foreach (DataRow dr in drposiciones)
            {
                int idart = Convert.ToInt32(dr["detp_idarticulo"]);
                int idescala = Convert.ToInt32(dr["detp_idescalaprecio"]);
                // The article is checked for local existence before its data, attributes and price
                // scale are loaded. The color, class, brand and tax-object values come from these
                // local objects, not from the ticket row.
                this.ValidarExisteArticulo(idart);
                this.ClassArtLoc = new claseArticulosaLocal(idart, this._idsuco, 1);
                this.ClassAtriLoc = new claseArticulosAtributosLocal(idart);
                this.ClassEscPreLoc = new claseEscalasDePrecioaLocal(idescala);
                // The new temp id doubles as the line position. The ticket's own detp_posicion is
                // used only to find this line's variants.
                int idtemp = this.ClassTicTempLoc.LeerSiguienteIdTempTicDet();
                int posicion = idtemp;
                int subposi = this.ClassTicTempLoc.LeerSiguienteSubPosiTicDet(posicion);
                int idvariante = Convert.ToInt32(dr["detp_idvariante"]);
                int idvarianteconsin = Convert.ToInt32(dr["detp_idvarianteconsin"]);
                int idarticulopater = Convert.ToInt32(dr["detp_varidarticulopater"]);
                int idarticuloinv = Convert.ToInt32(dr["detp_varidarticuloinv"]);
                int idarticuloimpuestos = Convert.ToInt32(dr["detp_varidarticuloimpuestos"]);
                int cobrar = Convert.ToInt32(dr["detp_cobrar"]);
                int detp_posicion = Convert.ToInt32(dr["detp_posicion"]);
                string codigo = dr["detp_codigo"].ToString();
                string codigoalt = dr["detp_codigoalterno"].ToString();
                string clave = codigo;
                string descripcion = dr["detp_descripcion"].ToString();
                decimal cantidad = Convert.ToDecimal(dr["detp_cantidad"], this.mexico);
                decimal cantidad2 = Convert.ToDecimal(dr["detp_cantidad2"], this.mexico);
                int idart2 = idart;
                decimal preciom1 = Convert.ToDecimal(dr["detp_preciom1"], this.mexico);
                string um = dr["detp_um"].ToString();
                string um2 = dr["detp_um2"].ToString();
                string umclave = dr["detp_claveum"].ToString();
                string idprodserv = dr["detp_claveprodser"].ToString();
                int idmarca = this.ClassArtLoc.IdMarca;
                string marca = this.ClassArtLoc.Marca;
                int idla1 = this.ClassArtLoc.IdCla1;
                string la1 = this.ClassArtLoc.Cla1;
                int idla2 = this.ClassArtLoc.IdCla2;
                string la2 = this.ClassArtLoc.Cla2;
                int idla3 = this.ClassArtLoc.IdCla3;
                int idimpuesto = this.ClassArtLoc.IdObjetoImpuesto;
                decimal costo = Convert.ToDecimal(dr["detp_costom1"], this.mexico);
                decimal margen = Convert.ToDecimal(dr["detp_margen"], this.mexico);
                decimal descuentoporciento = Convert.ToDecimal(dr["detp_descuentoporciento"]);
                int idm2 = Convert.ToInt32(dr["detp_m2"]);
                decimal tipocambio = Convert.ToDecimal(dr["detp_tipocambio"], this.mexico);
                string opera = this.ClassM2Loc.Operacion;
                int idtalla = Convert.ToInt32(dr["detp_idtalla"]);
                decimal descuentomonedabase = Convert.ToDecimal(dr["detp_descuento"], this.mexico);
                decimal descuentomonedabaseunitario = Convert.ToDecimal(dr["detp_descuentounitario"], this.mexico);
                decimal descuentoimportemonedabase = Convert.ToDecimal(dr["detp_descuentoimporte"], this.mexico);
                decimal descuentoimportemonedabaseunitario = Convert.ToDecimal(dr["detp_descuentoimporteunitario"], this.mexico);
                decimal descuentom1 = Convert.ToDecimal(dr["detp_descuentom1"], this.mexico);
                decimal descuentounitariom1 = Convert.ToDecimal(dr["detp_descuentounitariom1"], this.mexico);
                decimal descuentoimportem1 = Convert.ToDecimal(dr["detp_descuentoimportem1"], this.mexico);
                decimal descuentoimporteunitariom1 = Convert.ToDecimal(dr["detp_descuentoimporteunitariom1"], this.mexico);
                decimal descuentom2 = Convert.ToDecimal(dr["detp_descuentom2"], this.mexico);
                decimal descuentounitariom2 = Convert.ToDecimal(dr["detp_descuentounitariom2"], this.mexico);
                decimal descuentoimportem2 = Convert.ToDecimal(dr["detp_descuentoimportem2"], this.mexico);
                decimal descuentoimporteunitariom2 = Convert.ToDecimal(dr["detp_descuentoimporteunitariom2"], this.mexico);
                int cantmayoreo = Convert.ToInt32(dr["detp_tipopreciomayoreo"]);
                int idpendiente = Convert.ToInt32(dr["detp_idpendiente"]);
                int idterminal = Convert.ToInt32(dr["detp_idterminal"]);
                int idescalaprecio = idescala;
                string nescalaprecio = this.ClassEscPreLoc.Nombre;
                int idenvase = 0;
                int envase = this.ClassArtLoc.EnvaseInt;
                // Pesado, lotes and recetamedica become 1 when the article's attribute list
                // contains that word, otherwise 0.
                int pesado = this.ClassAtriLoc.Atributos.Contains("pesado") ? 1 : 0;
                int lotes = this.ClassAtriLoc.Atributos.Contains("lotes") ? 1 : 0;
                int recetamedica = this.ClassAtriLoc.Atributos.Contains("recetamedica") ? 1 : 0;
                int idlote = 0;
                int idlotearti = 0;
                // Gets two quantities for this article and amount. They are passed together with
                // the sale and special warehouse ids when the line is inserted.
                this.GetSepararEspecial(idart, cantidad, out decimal cantidadalm, out decimal cantidadalme);
                int idtempimp = Convert.ToInt32(dr["detp_idtemp"]);
                // Copies the ticket's taxes for its old temp id (detp_idtemp) onto the new temp id
                // before the line is inserted and totalled.
                this.SetImpuestosPosicionPendiente(idtemp, idtempimp, dtImpuestos);
                this.ClassTicTempLoc.IngresarDetalleTempDesc(idtemp, posicion, subposi, idvariante, idvarianteconsin, idarticulopater, idarticuloinv, idarticuloimpuestos, cobrar, codigo,
                    codigoalt, clave, descripcion, cantidad, cantidad2, idart, preciom1, um, um2, umclave, idprodserv, idmarca, marca, idla1, la1, idla2, la2, idla3, costo, margen, descuentoporciento, idm2,
                    tipocambio, opera, descuentomonedabase, descuentomonedabaseunitario, descuentoimportemonedabase, descuentoimportemonedabaseunitario, descuentom1, descuentounitariom1, descuentoimportem1, descuentoimporteunitariom1,
                    descuentom2, descuentounitariom2, descuentoimportem2, descuentoimporteunitariom2, idpendiente, idterminal, idescalaprecio, nescalaprecio, idenvase, envase, pesado, idlote, idlotearti, lotes, recetamedica,
                    idtalla, idimpuesto, this._idalmacenventa, this._idalmacenespecial, cantidadalm, cantidadalme, cantmayoreo);
                this.SetCortesia(idart, idtemp);
                // After insertion, the line total is calculated with the client's retention flag,
                // currency 2's operation and the promotions setting. SetCortesia runs first, so
                // its change is included.
                this.ClassTicTempLoc.CalcularTotalRenglon(idtemp, this._idsuco, this._idtero, this.ClassCteLoc.RetenerImpuestos, this.ClassM2Loc.Operacion, this.ClassAmbVenLoc.ActivarPromociones);
                // Selects this line's variants, for example "detp_posicion = 3 AND
                // detp_subposicion > 1", ordered by subposition.
                string rwref = "detp_posicion = " + detp_posicion + " AND detp_subposicion > 1";
                string sort = "detp_subposicion ASC";
                DataRow[] drvariantes = dtDetalle.Select(rwref, sort);
                this.CargarReciboPendienteVariantes(posicion, drvariantes, dtImpuestos);
            }
            // Totals are refreshed once, after every line and variant has been inserted.
            this.Totales(-1);
        }
        /// <summary>
        /// Inserts the variant rows under a main line's position, each with its own new temp id and
        /// next subposition. An empty array returns without changes.
        /// </summary>
        private void CargarReciboPendienteVariantes(int posicion, DataRow[] drvariantes, DataTable dtDetImpuestos)
        {
            bool havevals = drvariantes.Length != 0;
            if (!havevals)
            {
                return;
            }
            foreach (DataRow dr in drvariantes)
            {
                int idtemp = this.ClassTicTempLoc.LeerSiguienteIdTempTicDet();
                int subposi = this.ClassTicTempLoc.LeerSiguienteSubPosiTicDet(posicion);
                int idvariante = Convert.ToInt32(dr["detp_idvariante"]);
                int idvarianteconsin = Convert.ToInt32(dr["detp_idvarianteconsin"]);
                int idarticulopater = Convert.ToInt32(dr["detp_varidarticulopater"]);
                int idarticuloinv = Convert.ToInt32(dr["detp_varidarticuloinv"]);
                int idarticuloimpuestos = Convert.ToInt32(dr["detp_varidarticuloimpuestos"]);
                int cobrar = Convert.ToInt32(dr["detp_cobrar"]);
                bool cobrarbool = Convert.ToBoolean(dr["detp_cobrar"]);
                int idescala = Convert.ToInt32(dr["detp_idescalaprecio"]);
                string descripcion = dr["detp_descripcion"].ToString();
                decimal cantidad = Convert.ToDecimal(dr["detp_cantidad"], this.mexico);
                decimal cantidad2 = Convert.ToDecimal(dr["detp_cantidad2"], this.mexico);
                decimal descuentoporciento = Convert.ToDecimal(dr["detp_descuentoporciento"]);
                int idm2 = Convert.ToInt32(dr["detp_m2"]);
                decimal tipocambio = Convert.ToDecimal(dr["detp_tipocambio"], this.mexico);
                string opera = this.ClassM2Loc.Operacion;
                decimal descuentomonedabase = Convert.ToDecimal(dr["detp_descuento"], this.mexico);
                decimal descuentomonedabaseunitario = Convert.ToDecimal(dr["detp_descuentounitario"], this.mexico);
                decimal descuentoimportemonedabase = Convert.ToDecimal(dr["detp_descuentoimporte"], this.mexico);
                decimal descuentoimportemonedabaseunitario = Convert.ToDecimal(dr["detp_descuentoimporteunitario"], this.mexico);
                decimal descuentom1 = Convert.ToDecimal(dr["detp_descuentom1"], this.mexico);
                decimal descuentounitariom1 = Convert.ToDecimal(dr["detp_descuentounitariom1"], this.mexico);
                decimal descuentoimportem1 = Convert.ToDecimal(dr["detp_descuentoimportem1"], this.mexico);
                decimal descuentoimporteunitariom1 = Convert.ToDecimal(dr["detp_descuentoimporteunitariom1"], this.mexico);
                decimal descuentom2 = Convert.ToDecimal(dr["detp_descuentom2"], this.mexico);
                decimal descuentounitariom2 = Convert.ToDecimal(dr["detp_descuentounitariom2"], this.mexico);
                decimal descuentoimportem2 = Convert.ToDecimal(dr["detp_descuentoimportem2"], this.mexico);
                decimal descuentoimporteunitariom2 = Convert.ToDecimal(dr["detp_descuentoimporteunitariom2"], this.mexico);
                int cantmayoreo = Convert.ToInt32(dr["detp_tipopreciomayoreo"]);
                int idtempimp = Convert.ToInt32(dr["detp_idtemp"]);
                // Uncharged variants keep zero and empty article, price, code and scale fields.
                // Only their description, quantities, discounts and ids come from the ticket.
                int idart = 0;
                decimal preciom1 = default;
                string um = string.Empty;
                string um2 = string.Empty;
                string umclave = string.Empty;
                string idprodserv = string.Empty;
                int idmarca = 0;
                string marca = string.Empty;
                int idla1 = 0;
                string la1 = string.Empty;
                int idla2 = 0;
                string la2 = string.Empty;
                int idla3 = 0;
                string codigo = string.Empty;
                string codigoalt = string.Empty;
                string clave = string.Empty;
                decimal costo = default;
                decimal margen = default;
                int idpendiente = 0;
                int idterminal = 0;
                int idescalaprecio = 0;
                string nescalaprecio = string.Empty;
                int idenvase = 0;
                int envase = 0;
                int pesado = 0;
                int lotes = 0;
                int recetamedica = 0;
                int idlote = 0;
                int idlotearti = 0;
                // The tax-object id always comes from the parent article, whether or not the
                // variant is charged.
                this.ClassArtLoc = new claseArticulosaLocal(idarticulopater, this._idsuco, 1);
                int idimpuesto = this.ClassArtLoc.IdObjetoImpuesto;
                // Charged variants are priced as their tax article (idarticuloimpuestos). Its
                // data, attributes, price scale and the ticket's stored tax ids are reloaded to
                // rebuild price, codes and margin.
                if (cobrarbool)
                {
                    idart = idarticuloimpuestos;
                    idescalaprecio = idescala;
                    this.ValidarExisteArticulo(idart);
                    this.ClassArtLoc = new claseArticulosaLocal(idart, this._idsuco, 1);
                    this.ClassAtriLoc = new claseArticulosAtributosLocal(idart);
                    this.ClassEscPreLoc = new claseEscalasDePrecioaLocal(idescalaprecio);
                    string conid = this.LeerImpuestosPosicionPendiente(idtempimp, dtDetImpuestos);
                    DataTable dtimpuestos = this.ClassImpueLoc.LeerImpuestosPorIds(conid);
                    preciom1 = this.ClassArtLoc.PrecioM1;
                    um = this.ClassArtLoc.UmVimpre;
                    um2 = this.ClassArtLoc.UmVimpre2;
                    umclave = this.ClassArtLoc.UmVclave;
                    idprodserv = this.ClassArtLoc.CatClaveProdServ;
                    idmarca = this.ClassArtLoc.IdMarca;
                    marca = this.ClassArtLoc.Marca;
                    idla1 = this.ClassArtLoc.IdCla1;
                    la1 = this.ClassArtLoc.Cla1;
                    idla2 = this.ClassArtLoc.IdCla2;
                    la2 = this.ClassArtLoc.Cla2;
                    idla3 = this.ClassArtLoc.IdCla3;
                    codigo = this.ClassArtLoc.Codigo;
                    codigoalt = this.ClassArtLoc.CodigoAlterno;
                    clave = this.ClassArtLoc.Codigo;
                    // Cost is set to 90% of price, rounded to 6 decimals. For example, a price of
                    // 100 gives a cost of 90, and the margin is then computed from these with the
                    // loaded taxes.
                    costo = Math.Round(preciom1 * .9M, 6);
                    margen = this.ClassAb.GetMargen(preciom1, costo, dtimpuestos);
                    nescalaprecio = this.ClassEscPreLoc.Nombre;
                    envase = this.ClassArtLoc.EnvaseInt;
                    pesado = this.ClassAtriLoc.Atributos.Contains("pesado") ? 1 : 0;
                }
                // For uncharged variants idart is 0 here.
                this.GetSepararEspecial(idart, cantidad, out decimal cantidadalm, out decimal cantidadalme);
                this.SetImpuestosPosicionPendiente(idtemp, idtempimp, dtDetImpuestos);
                this.ClassTicTempLoc.IngresarDetalleTempDesc(idtemp, posicion, subposi, idvariante, idvarianteconsin, idarticulopater, idarticuloinv, idarticuloimpuestos, cobrar, codigo, codigoalt, clave,
                    descripcion, cantidad, cantidad2, idart, preciom1, um, um2, umclave, idprodserv, idmarca, marca, idla1, la1, idla2, la2, idla3, costo, margen, descuentoporciento, idm2, tipocambio, opera,
                    descuentomonedabase, descuentomonedabaseunitario, descuentoimportemonedabase, descuentoimportemonedabaseunitario, descuentom1, descuentounitariom1, descuentoimportem1, descuentoimporteunitariom1,
                    descuentom2, descuentounitariom2, descuentoimportem2, descuentoimporteunitariom2, idpendiente, idterminal, idescalaprecio, nescalaprecio, idenvase, envase, pesado, lotes, recetamedica, idlote, idlotearti,
                    0, idimpuesto, this._idalmacenventa, this._idalmacenespecial, cantidadalm, cantidadalme, cantmayoreo);
                this.ClassTicTempLoc.CalcularTotalRenglon(idtemp, this._idsuco, this._idtero, this.ClassCteLoc.RetenerImpuestos, this.ClassM2Loc.Operacion, this.ClassAmbVenLoc.ActivarPromociones);
            }
        }
        /// <summary>
        /// When the settings require it and the current CorteZ has no open CorteX (id 0), the
        /// opening dialog is shown. The CorteZ and CorteX ids are read again afterwards in every
        /// case, so the fields reflect any opening just made.
        /// </summary>
        private void PedirAperturaDeCaja()
        {
            bool isvalidcox = this.ClassAmbVenLoc.PedirAperturaDeCaja;
            if (isvalidcox)
            {
                int idcortez = this.ClassOf.ActualCorteZ(1);
                int idcortex = this.ClassCxLoc.CorteXIdAbierto(idcortez);
                isvalidcox = idcortex == 0;
            }
            if (isvalidcox)
            {
                using (frmEditarAperturaCaja ce = new frmEditarAperturaCaja())
                {
                    ce.ShowDialog();
                }
                this.RefreshAperturaDeCaja();
            }
            this._idcortez = this.ClassOf.ActualCorteZ(1);
            this._idcortex = this.ClassCxLoc.CorteXIdAbierto(this._idcortez);
        }
        /// <summary>
        /// Always opens the cash-opening dialog with the currently open CorteX id. It then rereads
        /// both cut ids and refreshes the display.
        /// </summary>
        private void PedirAperturaDeCajaManual()
        {
            int idcortez = this.ClassOf.ActualCorteZ(1);
            int idcortex = this.ClassCxLoc.CorteXIdAbierto(idcortez);
            using (frmEditarAperturaCaja ce = new frmEditarAperturaCaja())
            {
                ce._IdCorteX = idcortex;
                ce.ShowDialog();
            }
            this._idcortez = this.ClassOf.ActualCorteZ(1);
            this._idcortex = this.ClassCxLoc.CorteXIdAbierto(this._idcortez);
            this.RefreshAperturaDeCaja();
        }
        /// <summary>
        /// With a positive ValorCteCred setting, focus goes to the client number with its text
        /// selected. Otherwise the code box is cleared and focused.
        /// </summary>
        private void FocusNumeroCodigo()
        {
            bool isvalid = this.ClassAmbVenLoc.ValorCteCred > 0;
            if (isvalid)
            {
                this.txtNumero.Focus();
                // SelectAll after setting SelectionStart leaves the whole number selected, so the
                // next keystroke replaces it.
                this.txtNumero.SelectionStart = this.txtNumero.Text.Length;
                this.txtNumero.SelectAll();
            }
            else
            {
                this.FocusCodigo();
            }
        }
        private void FocusCodigo()
        {
            this.txtCodigo.Clear();
            this.txtCodigo.Focus();
        }
        /// <summary>
        /// Moves focus as usual before closing the form.
        /// </summary>
        private void CerrarVersatil()
        {
            FocusNumeroCodigo();
            Close();
        }
    }
}
