using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows;
using System.Drawing.Text;
using System.Diagnostics.Eventing.Reader;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public partial class frmPVTouch : Form
    {
        #region menus anteriores

        //MENU DE TRABAJO ANTERIOR DENTRO DETICKET
        /// <summary>
        /// Si hubiera nivel 2 de categoria le mostramos esa MESA, else mostramos nivel 1
        /// </summary>
        private void SetMenuDeTrabajoAnterior()
        {
            // Each case steps back one level of the category browser: articles go back to level 2,
            // and level 2 goes back to level 1. Level 1 is the top, so nothing happens there. A
            // level hidden by the settings is never shown; the menu stays where it is.
            switch (_menuv)
            {
                case "cla1v":
                    break;

                case "cla2v":
                    if (!ClassAmbVenLoc.MostrarCla1)
                    {
                        return;
                    }
                    _menuv = "cla1v";
                    PreviewCla1();
                    break;

                case "articulosv":
                    if (!ClassAmbVenLoc.MostrarCla2)
                    {
                        return;
                    }
                    _menuv = "cla2v";
                    // When a level 1 category was chosen, level 2 is shown filtered by it;
                    // otherwise all level 2 categories are shown.
                    if (_idcla1 > 0)
                    {
                        PreviewCla2(_idcla1);
                    }
                    else
                    {
                        PreviewCla2();
                    }
                    break;
            }
        }

        //MENU CLIENTE
        /// <summary>
        /// Si estan los clientes visibles se selecciona cliente
        /// sino entonces se muestran los paneles de clientes
        /// </summary>
        private void ShowClientes()
        {
            // The same button works as a toggle: the first press only shows the customer panel,
            // and a press while it is visible opens the selector.
            if (panClientes.Visible)
            {
                SeleccionarCliente();
            }
            else
            {
                ShowClientesBase();
            }
        }

        /// <summary>
        /// Quitar vendedor
        /// mostar cliente
        /// </summary>
        private void ShowClientesBase()
        {
            //Mostar panel de clientes
            panVendedores.Visible = false;
            panClientes.Visible = true;
            panClientes.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Si tiene licencia full (usuario activo en el server)
        /// poder abrir la ventana de clientes
        /// Y dependiendo de la respuesta ca
        /// </summary>
        private void SeleccionarCliente()
        {
            // Without the full licence the customer list is never opened; the sale keeps its
            // current customer.
            if (!_licenciafull)
            {
                //No tiene acceso a la base de clientes
                txtCodigo.Clear();
                txtCodigo.Focus();
                return;
            }
            using (var f = new frmClientes())
            {
                f._Seleccionar = true;
                f.ShowDialog();
            }
            // The selector window reports its result through claseTemporalv, so the fields are
            // read only after ShowDialog returns and only when Seleccionado is true.
            if (claseTemporalv.Seleccionado == false)
            {
                txtCodigo.Clear();
                txtCodigo.Focus();
                return;
            }
            txtDireccion.Text = string.Empty;
            _idcliente = claseTemporalv.IdCliente;
            _cliente = claseTemporalv.Cliente;
            //Hacer la clase con el id de esa persona
            ClassCteLoc = new claseClientesaLocal(_idcliente);
            txtCliente.Text = _cliente;
            txtNumero.Text = ClassCteLoc.Numero;
            //Direccion Favorita
            _iddireccion = ClassCteDirLoc.LeerIdFavorita(_idcliente);
            // A customer with no favourite address keeps the address box empty, since it was
            // cleared above.
            if (_iddireccion > 0)
            {
                CargarDireccion(_iddireccion);
            }
            CargarClienteInfoExtra();

            // Either every line is repriced for this customer, or only taxes are recalculated with
            // the customer's withholding flag. Totals are recalculated in both cases.
            if (ClassAmbVenLoc.AutoCargarPrecioCte)
            {
                //cambiar precios dependiendo el precio del cliente
                PrecioClienteVenta();//Actualiza los detalles para que salgan con los precios correctos
            }
            else
            {
                //solo los impuestos
                ClassTicTempLoc.CalcularTotalRenglonAll(_idsuco, _idtero, ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion, _tipocambioventa);
            }
            CalcularTotales();

            SeleccionarRenglon(0);
            txtCodigo.Clear();
            txtCodigo.Focus();
        }

        /// <summary>
        /// Seleccionar por numero de cliente
        /// </summary>
        private void SeleccionarClienteNumero()
        {
            string snum = txtNumero.Text.Trim();
            if (snum.Length == 0)
            {
                ClassAv.Alerta(TipoAlerta.Warning, "CLIENTES", "NUMERO NO ENCONTRADO");
                txtNumero.Clear();
                txtNumero.Focus();
                return;
            }
            // The typed number is passed through ClienteNumeroStr before lookup, so it must match
            // the stored number format rather than the raw text.
            string sclientenumero = ClassAb.ClienteNumeroStr(snum);
            int idcte = ClassCteLoc.LeerClienteIdPorNumero(sclientenumero);
            // Zero or a negative id means no customer has that number; the box is cleared so the
            // cashier can type again.
            if (idcte <= 0)
            {
                ClassAv.Alerta(TipoAlerta.Warning, "CLIENTES", "NUMERO NO ENCONTRADO");
                txtNumero.Clear();
                txtNumero.Focus();
                return;
            }
            // This path does not reprice the open lines, unlike selecting from the list or the
            // keypad.
            ClassCteLoc = new claseClientesaLocal(idcte);
            _idcliente = idcte;
            _cliente = ClassCteLoc.Nombre;
            txtSaldoCredito.Visible = false;
            txtCliente.Text = _cliente;
            txtDireccion.Text = string.Empty;
            //Direccion Favorita
            _iddireccion = ClassCteDirLoc.LeerIdFavorita(_idcliente);
            if (_iddireccion > 0)
            {
                CargarDireccion(_iddireccion);
            }
            CargarClienteInfoExtra();
            gbTotal.Visible = true;
            txtCodigo.Clear();
            txtCodigo.Focus();
        }

        /// <summary>
        /// Si ambientes: pedircliente es true se pide el numero de cliente
        /// </summary>
        private void PedirCliente()
        {
            if (!ClassAmbVenLoc.PedirClienteAlCobrar)
            {
                txtCodigo.Clear();
                txtCodigo.Focus();
                return;
            }
            // Reset before the dialog so a true left by an earlier dialog is not taken as
            // acceptance. The keypad window sets _Respuesta, _IdCliente and _Cliente on this form.
            _Respuesta = false;

            using (var f = new frmTecladoClientes())
            {
                AddOwnedForm(f);
                f._Titulo = "INGRESAR CLIENTE";
                f._Ventana = Name;
                f.ShowDialog();
                RemoveOwnedForm(f);
            }
            if (!_Respuesta)
            {
                txtCodigo.Clear();
                txtCodigo.Focus();
                return;
            }

            //Si no es cancelar hacer que el numero vaya al cte en corte
            //Vaciar controles
            txtDireccion.Text = string.Empty;

            //Obtener info
            _idcliente = _IdCliente;
            // The id and name come from the fields the keypad window filled, not from
            // claseTemporalv.
            _cliente = _Cliente;
            //Hacer la clase con el id de esa persona
            ClassCteLoc = new claseClientesaLocal(_idcliente);
            txtCliente.Text = _cliente;
            txtNumero.Text = ClassCteLoc.Numero;
            //Direccion Favorita
            _iddireccion = ClassCteDirLoc.LeerIdFavorita(_idcliente);
            if (_iddireccion > 0)
            {
                CargarDireccion(_iddireccion);
            }
            CargarClienteInfoExtra();

            if(ClassAmbVenLoc.AutoCargarPrecioCte)
            {
                PrecioClienteVenta();//Actualiza los detalles para que salgan con los precios correctos
            }
            else
            {
                //solo los impuestos
                ClassTicTempLoc.CalcularTotalRenglonAll(_idsuco, _idtero, ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion, _tipocambioventa);
            }
            
            CalcularTotales();
            SeleccionarRenglon(0);
        }

        /// <summary>
        /// Cargar cliente general 1
        /// </summary>
        private void CargarPublicoGeneral()
        {
            txtSaldoCredito.Visible = false;
            txtDireccion.Visible = true;
            // Customer id 1 is the general public customer used as the default for every sale.
            _idcliente = 1;
            _cliente = "PUBLICO EN GENERAL";
            txtCliente.Text = _cliente;
            txtNumero.Text = "1";
            ClassCteLoc = new claseClientesaLocal(_idcliente);
            _iddireccion = ClassCteDirLoc.LeerIdFavorita(_idcliente);
            CargarDireccion(_iddireccion);
        }

        /// <summary>
        /// Si no existe el cliente, se importa desde la nube
        /// </summary>
        /// <param name="idcliente"></param>
        private void ValidarExisteCliente(int idcliente)
        {
            DataTable dtCliente = ClassCteLoc.LeerCliente(idcliente);
            // Only a customer missing from the local table triggers the cloud import; a customer
            // already present is not refreshed.
            if (!ClassAb.DatatableWhithRows(dtCliente))
            {
                //No existe el cliente localmente 
                ClassAv.SincronizarDB("importandonube", "CLIENTES");//Mostrar mensjae de importando nube
            }
        }

        /// <summary>
        /// Muestra elsaldo y el credito del cliente
        /// </summary>
        private void CargarClienteInfoExtra()
        {
            // Hidden first, so every early return below leaves the balance line hidden.
            txtSaldoCredito.Visible = false;
            if (!ClassAmbVenLoc.MostrarSaldoCliente)
            {
                return; 
            }

            // The balance is only shown when the cloud data is up to date; the check runs without
            // showing a message.
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(false); //Bool sin mensaje
            if (!claseTemporalv.NubeActualizada)
            {
                return;
            }
            // Rebuilt from _idcliente so the credit flag and limits belong to the current customer
            // even if CargarDireccion replaced ClassCteLoc.
            ClassCteLoc = new claseClientesaLocal(_idcliente);
            if (!ClassCteLoc.Credito)
            {
                return;
            }
            //Operaciones con la moneda principal 
            if (_idmonedaventa == ClassM1Loc.IdMoneda)
            {
                decimal SaldoPendiente = ClassPorCobrar.SaldoPorCobrar(_idcliente, ClassM1Loc.IdMoneda);
                //que muestre el saldo
                if (SaldoPendiente <= 0)
                {
                    return;
                }
                txtSaldoCredito.Visible = true;
                txtSaldoCredito.Text = "SALDO CREDITO " + SaldoPendiente.ToString("###,##0.00") + " " + ClassM1Loc.Simbolo;
                txtSaldoCredito.Text = txtSaldoCredito.Text + " LIMITE " + ClassCteLoc.LimiteCreditoM1.ToString("###,##0.00");
            }
            else//operaciones con la moneda secundaria
            {
                decimal SaldoPendiente = ClassPorCobrar.SaldoPorCobrar(_idcliente, ClassM2Loc.IdMoneda);
                //que muestre el saldo
                if (SaldoPendiente <= 0)
                {
                    return;
                }
                txtSaldoCredito.Visible = true;
                txtSaldoCredito.Text = "SALDO CREDITO " + SaldoPendiente.ToString("###,##0.00") + " " + ClassM2Loc.Simbolo;
                txtSaldoCredito.Text = txtSaldoCredito.Text + " LIMITE " + ClassCteLoc.LimiteCreditoM2.ToString("###,##0.00");
            }
        }

        /// <summary>
        /// Cuando escriba cliente 
        /// </summary>
        private void EscribiendoCteNumero()
        {
            // Only reacts while the cashier is typing in the box, so text set by code does not
            // reset the customer back to id 1.
            if (ActiveControl == txtNumero)
            {
                _idcliente = 1;
                txtCliente.Clear();
                _cliente = string.Empty;
                _iddireccion = ClassCteDirLoc.LeerIdFavorita(_idcliente);
                txtDireccion.Clear();
                txtSaldoCredito.Clear();
            }
        }

        private void EscribiendoCte()
        {
            // Typing a free name keeps id 1 and uses the typed text as the customer name for this
            // sale.
            if (ActiveControl == txtCliente)
            {
                _idcliente = 1;
                _cliente = txtCliente.Text.Trim();
                _iddireccion = ClassCteDirLoc.LeerIdFavorita(_idcliente);
                txtDireccion.Clear();
                txtSaldoCredito.Clear();
            }
        }

        /// <summary>
        /// Seleccionar cliente
        /// </summary>
        private void SeleccionarDireccion()
        {
            if (_licenciafull)
            {
                using (var f = new frmClientesDirecciones())
                {
                    f._Seleccionar = true;
                    f._IdCliente = _idcliente;
                    f._Cliente = _cliente;
                    f.ShowDialog();
                }

                if (claseTemporalv.Seleccionado)
                {
                    _iddireccion = claseTemporalv.IdDireccion;
                    CargarDireccion(_iddireccion);
                }
            }
            FocusNumeroCodigo();
        }

        /// <summary>
        /// Carga la direccion recien seleccionada dentro del control txtDireccion
        /// </summary>
        /// <param name="iddireccion"></param>
        private void CargarDireccion(int iddireccion)
        {
            ClassCteDirLoc = new claseClientesDireccionesLocal(iddireccion);
            // ClassCteLoc is replaced by the owner of the address, which becomes the customer
            // whose data later steps read.
            ClassCteLoc = new claseClientesaLocal(ClassCteDirLoc.IdCliente);
            string sTelefono = string.Empty;
            if (ClassCteLoc.Telefono.Trim().Length > 0)
            {
                sTelefono = ClassCteLoc.Telefono;
            }
            if (ClassCteLoc.Celular.Trim().Length > 0)
            {
                // The mobile number is appended after the phone with a space, so a customer with
                // only a mobile number gets a leading space.
                sTelefono = sTelefono + " " + ClassCteLoc.Celular;
            }
            // First line: street, exterior number, interior number and neighbourhood. Second line:
            // municipality and phones.
            string sdireccion = ClassCteDirLoc.Calle + " " + ClassCteDirLoc.Numext + " " + ClassCteDirLoc.Numint +
                " " + ClassCteDirLoc.Colonia;
            sdireccion = sdireccion + Environment.NewLine + ClassCteDirLoc.Municipio + " " + sTelefono;
            txtDireccion.Text = sdireccion;
            txtCodigo.Clear();
            txtCodigo.Focus();
        }
        #endregion
        #region Vendedores
        /// <summary>
        /// Mostrar vendedor
        /// Desabilitar panel de clientes
        /// </summary>
        private void ShowVendedor()
        {
            // Seller and customer panels share the same space; only one is visible at a time.
            panClientes.Visible = false;
            panVendedores.Visible = true;
            panVendedores.Dock = DockStyle.Fill;

            //Seleccionar vendedor
            SeleccionarVendedor();
            gbTotal.Visible = true;
        }

        /// <summary>
        /// Seleccionar vendedor
        /// </summary>
        private void SeleccionarVendedor()
        {
            // Reset so only an acceptance from this dialog loads a seller; cancelling keeps the
            // current seller.
            _Respuesta = false;
            using (var f = new frmUsuariosSeleccionar())
            {
                AddOwnedForm(f);
                f._Ventana = "frmPVTouch";
                f.ShowDialog();
                RemoveOwnedForm(f);
            }
            if (_Respuesta)
            {
                CargarVendedor(_IdVendedor);
            }
            FocusNumeroCodigo();
        }

        /// <summary>
        /// Carga el vendedro dentro de la ventana de claste
        /// </summary>
        /// <param name="idvendedor"></param>
        private void CargarVendedor(int idvendedor)
        {
            //Obtenemos local
            ClassEmpleLoc = new claseEmpleadosLocal(idvendedor);
            _IdVendedor = idvendedor;
            _Vendedor = ClassEmpleLoc.NombreCorto;
            //laseTemporalv usado para la ventana de SeleccionarUsuarios
            claseTemporalv.IdEmpleado = idvendedor;
            // claseTemporalv is updated so the user selection window shows the current seller.
            claseTemporalv.Empleado = ClassEmpleLoc.NombreCorto;
            txtVendedor.Text = ClassEmpleLoc.NombreCorto;
            // The seller is also stored in the temporary extra-info row with id 1 that the pending
            // receipt uses.
            ClassS.UpdateVentaInfoExtraVendedor(1, idvendedor);//Actualizar el temporal
        }

        private void BorrarVendedor()
        {
            ResetearVendedor();
            FocusNumeroCodigo();
        }

        #endregion
        #region RecibosPendientes
        private void CargarVentaInfoExtra()
        {
            // A new sale starts with waiter id 1, no checks and the current time as opening date.
            int idempmesero = 1;
            string checks = string.Empty;
            DateTime fechaaper = DateTime.Now;
            //Limpiar la tabla
            ClassS.DeleteVentaInfoExtra();
            //Insertar la info
            ClassS.InsertVentaInfoExtra(1, idempmesero, checks, fechaaper);
        }

        /// <summary>
        /// Guarda o selecciona un 
        /// recibo pendiente dependiendo en el caso
        /// </summary>
        private void GuardarRecuperarPendientes()
        {
            // The button text decides the mode: a caption with "GUARDAR" saves and one with
            // "PENDIENTES" recalls.
            string stextbtn = btnPendientes.Text.Trim().ToUpper();
            if (stextbtn.Contains("GUARDAR"))
            {
                GuardarPendiente();
            }
            if (stextbtn.Contains("PENDIENTES"))
            {
                SeleccionarPendiente();
            }
            FocusNumeroCodigo();
        }

        /// <summary>
        /// Metodo local para guardar un pendiente
        /// </summary>
        private void GuardarPendiente()
        {
            FocusNumeroCodigo();

            //Declarar tipos de datos dataTable que van adentro del ticket
            //Local mente
            DataTable dtTicketd = ClassTicTempLoc.LeerCTicketDet();
            DataTable dtTicketdi = ClassTicTempLoc.LeerCTicketDetImpuestoTodo();

            //validacion de la mersa
            //(Permiso del usuario, debo tener articulos en la mesa, debe tener la misma cantidad de articulos con impuestos)
            //(una de las 3 falla el retorno de la funcion falla)
            bool brespuesta = ValidarGuardarPendiente(dtTicketd, dtTicketdi);
            // Nothing is written unless permission, customer, customer number, lines and taxes all
            // pass.
            if (!brespuesta)
            {
                return;
            }

            //Obtener la cadena que se ingreso
            string sreferencia = string.Empty;
            if (ClassAmbVenLoc.CPPedirReferencia)
            {
                _Respuesta = false;
                using (var f = new frmPedirInfoTicketPendiente())
                {
                    AddOwnedForm(f);
                    f._Ventana = "frmPVTouch";
                    f._IdRecibo = _idpendiente;
                    f._IdTerminal = _idpendienteterminal;
                    f.ShowDialog();
                    RemoveOwnedForm(f);
                }
                // Cancelling the reference dialog abandons the save, and the ticket stays as it
                // is.
                if (!_Respuesta)
                {
                    return;
                }
                sreferencia = _ReferenciaPendiente;
            }

            string sUltimaRefEncuentro = string.Empty;
            DateTime dFecha = DateTime.Now;

            //HACER NUMERO DE CONFIRMACION ESTADO ETC
            int inumconfirma = 0;
            int iniveldeconfirmacion = 0;
            
            // A new pending id is always read, but it is only used when no pending receipt was
            // recalled.
            int idpendientereal = ClassTicLoc.SiguienteReciboPendienteLoc();
            //Organizacion de id's para futura showroom
            int idpersona = _idpendiente == 0 ? idpendientereal : _idpendiente;
            int idterminal = _idpendiente == 0 ? _idtero : _idpendienteterminal;
            //depende del terminal id
            DateTime dfechaorigo = _idpendiente == 0 ? dFecha : _pendientefechaorigo;
            ClassTLoc = new claseSucursalesTerminalesLocal(idterminal);
            //Mandar numero terminal que es el numero de la serie de caja
            //y Las letra por ejemplo Z y obtenemos un numero como 01Z
            //indicativo de la terminal de donde salio el comando
            string snumeroterminal = ClassTLoc.Numero.ToString() + ClassTLoc.Letra;

            StringBuilder sbSP = new StringBuilder();

            // BORRAR TICKET PENDIENTE
            sbSP.AppendLine(ClassTicLoc.BorrarRecibosPendientesAll(idpersona, idterminal));

            //Tickte pendiente
            sbSP.AppendLine(ClassTicLoc.InsertTicketPendienteLoc(idpersona, idterminal, snumeroterminal, sreferencia, dFecha, dfechaorigo, _idcliente, _cliente, _iddireccion, ClassO.IdUsuario, ClassO.Usuario, _IdVendedor, _Vendedor, _idmonedaventa, _monedaventa, _totalmm, sUltimaRefEncuentro, inumconfirma, iniveldeconfirmacion));
            //Tickte pendiente detalle
            sbSP.AppendLine(ClassTicLoc.InsertDetTicPendiente(idpersona, idterminal, dtTicketd, dtTicketdi));


            //DataBase: ticpensps:[Sucursal]:t[terminal]
            string nombresp = "ticpensps" + _idsuco.ToString() + "t" + _idtero.ToString();
            bool brespuestagpp = ClassC.LlamarSp(nombresp, sbSP.ToString(), "local");
            
            // If the batch fails the sale is not reset, so the cashier keeps the lines and can
            // retry.
            if (!brespuestagpp)
            {
                return;
            }

            ClassAv.Alerta(TipoAlerta.Success, "TICKETS PENDIENTES", "TICKET GUARDADO");

            //Resetear controles

            //Moneda 
            CasarMonedaPrincipal();

            //Cliente
            CargarPublicoGeneral();

            //Sacar mesero
            CargarVendedor(ClassO.IdUsuario);

            //Resetear tabla
            ClassTicTempLoc.ResetTablasTempAlls(_idsuco, _idtero);

            CargarDetalleFotoFamDep();
            CalcularTotales();
            SetComedor("paracomedor");

            //Imprimir precuenta
            ImprimirPrecuenta(idpersona, idterminal, ClassO.IdUsuario, dFecha);
            // Print and send use idpersona and idterminal captured above; ResetPendiente runs last
            // so the recalled ids are not cleared before they are used.
            EnviarPendiente(idpersona, idterminal);
            ResetPendiente();
        }

        /// <summary>
        /// Validar que pueda guardar en recibos pendientes
        /// </summary>
        /// <param name="dtDet"></param>
        /// <param name="dtDetImp"></param>
        /// <returns></returns>
        private bool ValidarGuardarPendiente(DataTable dtDet, DataTable dtDetImp)
        {
            //¿Tiene permisos?
            if (!ClassAv.Permisos(ClassO.Permisos, "ventaspendientes"))
            {
                return false;
            }
            //¿Existe el cliente?
            if (!ValidarCliente())
            {
                return false;
            }
            //y su numero de cliente concide?
            if (!ValidarClienteNumero())
            {
                return false;
            }

            if (!ClassAb.DatatableWhithRows(dtDet))
            {
                //No tiene renglones en el detalle de ticket
                ClassAv.Alerta(TipoAlerta.Warning, "RECIBOS PENDIENTES", "ARTICULOS NO LEIDOS");
                return false;
            }
            if (!ClassAb.DatatableWhithRows(dtDetImp))
            {
                //No tiene renglones en el detalle de ticket
                ClassAv.Alerta(TipoAlerta.Warning, "RECIBOS PENDIENTES", "IMPUESTOS NO LEIDOS");
                return false;
            }
            
            //Los IDTEMPS en detalle de ticket y impuestos deben coincidir
            
            DataTable dtRenglones = dtDet.DefaultView.ToTable(true, new string[] { "ctd_idtemp" });
            DataTable dtImpRenglones = dtDetImp.DefaultView.ToTable(true, new string[] { "ticdai_idtemp" });

            if (dtRenglones.Rows.Count != dtImpRenglones.Rows.Count)
            {
                ClassAv.Alerta(TipoAlerta.Warning, "RECIBOS PENDIENTES", "IMPUESTOS HAY DIFERENCIA");
                return false;
            }
            
            return true;
        }

        /// <summary>
        /// Muestra la ventana para seleccionar un pendiente
        /// </summary>
        private void SeleccionarPendiente()
        {
            // Reset so only a confirmed selection loads a receipt.
            FocusNumeroCodigo();
            _Respuesta = false;
            using (var f = new frmTicketsPendientes())
            {
                AddOwnedForm(f);
                f._Ventana = "frmPVTouch";
                f.ShowDialog();
                RemoveOwnedForm(f);
            }
            if (!_Respuesta)
            {
                return;
            }

            // Only the first selected receipt is loaded.
            var idpendientesel = _RecibosPendientesSeleccionados[0].IdRecibo;
            var idterminalsel = _RecibosPendientesSeleccionados[0].IdTerminal;
            var fechaorigosel = _RecibosPendientesSeleccionados[0].FechaJalmenia;

            DataTable dtTicP = ClassTicLoc.LeerTicketPendiente(idpendientesel, idterminalsel, ClassAb.Cservidor);
            DataTable dtDetP = ClassTicLoc.LeerDetTicPendiente(idpendientesel, idterminalsel, ClassAb.Cservidor);
            DataTable dtTicInpuestos = ClassTicLoc.LeerTicPenImpuestos(idpendientesel, idterminalsel, ClassAb.Cservidor);

            // Header, detail and taxes must all have rows; otherwise nothing on screen has changed
            // yet.
            if (!ClassAb.DatatableWhithRows(dtTicP, dtDetP, dtTicInpuestos))
            {
                ClassAv.Alerta(TipoAlerta.Warning, "RECIBOS", "RECIBO NO LEIDO");
                return;
            }

            _idpendiente = idpendientesel;
            _idpendienteterminal = idterminalsel;
            _pendientefechaorigo = fechaorigosel;

            DataRow dr = dtTicP.Rows[0];
            _idcliente = Convert.ToInt32(dr["ticp_idcliente"]);
            _cliente = dr["ticp_nombrecliente"].ToString();
            _iddireccion = Convert.ToInt32(dr["ticp_iddireccion"]);
            txtCliente.Text = _cliente;

            _IdVendedor = Convert.ToInt32(dr["ticp_idvendedor"]);
            _Vendedor = dr["ticp_nombrevendedor"].ToString();
            txtVendedor.Text = _Vendedor;

            int idmoneda = Convert.ToInt32(dr["ticp_idmoneda"]);

            // The currency is switched before the lines are loaded when the receipt was saved in a
            // different one.
            if (_idmonedaventa != idmoneda)
            {
                //Cambiar las monedas
                CambiarMonedasTerminar();
            }

            //Validar que exista el cliente 
            //Aqui si fuera el caso recupera de la nube los cleintes nuevos que no existan no nuestar el panel porque
            //con el nuevo codigo se importa en cliente sin el verificando loading.aspx
            ValidarExisteCliente(_idcliente);

            //Mostrar panel del cliente
            CargarDireccion(_iddireccion); 

            // Lines are loaded before the extra info, which rebuilds ClassCteLoc from _idcliente.
            IngresarDetallePendiente(dtDetP, dtTicInpuestos);
            CargarClienteInfoExtra();
        }

        private void IngresarDetallePendiente(DataTable dtDetalle, DataTable dtImpuestos)
        {
            // Only main lines (subposition 1) are read here, in their saved order. Their variants
            // are loaded right after each one.
            DataRow[] drows = dtDetalle.Select("detp_subposicion = 1", "detp_posicion ASC");

            foreach (DataRow row in drows)
            {
                //0. Parametros basicos
                int idart = Convert.ToInt32(row["detp_idarticulo"]);
                int idescala = Convert.ToInt32(row["detp_idescalaprecio"]);
                //Validaciones, decision if then
                ValidarExisteArticulo(idart);
                //Clases que necesitamos que sus datos no se dipongan inmediatamente
                ClassArtLoc = new claseArticulosaLocal(idart, _idsuco, 1);
                ClassAtriLoc = new claseArticulosAtributosLocal(idart);
                ClassEscPreLoc = new claseEscalasDePrecioaLocal(idescala);

                //-
                int ctidtemp = ClassTicTempLoc.LeerSiguienteIdTempTicDet();
                int idtemp = ctidtemp;
                int subposi = ClassTicTempLoc.LeerSiguienteSubPosiTicDet(idtemp);
                int idvariante = Convert.ToInt32(row["detp_idvariante"]);
                int idvarianteconsin = Convert.ToInt32(row["detp_idvarianteconsin"]);

                int varidarticulopater = Convert.ToInt32(row["detp_varidarticulopater"]);
                int varidarticuloinv = Convert.ToInt32(row["detp_varidarticuloinv"]);
                int varidarticuloimpuestos = Convert.ToInt32(row["detp_varidarticuloimpuestos"]);
                int cobrar = Convert.ToInt32(row["detp_cobrar"]);
                int posicion = Convert.ToInt32(row["detp_posicion"]);
                string scodigo = row["detp_codigo"].ToString();
                string scodigoalterno = row["detp_codigoalterno"].ToString();
                string scodigotemp = scodigo;
                string sdescripcion = row["detp_descripcion"].ToString();
                // Saved quantities and prices are parsed with the mexico culture so the decimal
                // separator matches how they were stored.
                decimal dcant = Convert.ToDecimal(row["detp_cantidad"], mexico);
                decimal dcant2 = Convert.ToDecimal(row["detp_cantidad2"], mexico);
                int itipopreciomayoreo = Convert.ToInt32(row["detp_tipopreciomayoreo"]);
                int identrada = idart;
                decimal dpreciom1 = Convert.ToDecimal(row["detp_preciom1"], mexico);
                string sum = row["detp_um"].ToString();
                string sum2 = row["detp_um2"].ToString();
                string claveum = row["detp_claveum"].ToString();
                string claveprodser = row["detp_claveprodser"].ToString();
                int idmarca = ClassArtLoc.IdMarca;
                string smarca = ClassArtLoc.Marca;
                int idcla1 = ClassArtLoc.IdCla1;
                string scla1 = ClassArtLoc.Cla1;
                int idcla2 = ClassArtLoc.IdCla2;
                string scla2 = ClassArtLoc.Cla2;
                int idcla3 = ClassArtLoc.IdCla3;
                int idobjetoimpuesto = ClassArtLoc.IdObjetoImpuesto;
                decimal dcostom1 = Convert.ToDecimal(row["detp_costom1"], mexico);
                decimal dmargen = Convert.ToDecimal(row["detp_margen"], mexico);
                decimal dpordesc = Convert.ToDecimal(row["detp_descuentoporciento"]);
                int im2 = Convert.ToInt32(row["detp_m2"]);
                decimal dtipocambio = Convert.ToDecimal(row["detp_tipocambio"], mexico);
                string soperacion = ClassM2Loc.Operacion;
                int idtalla = Convert.ToInt32(row["detp_idtalla"]); 
                decimal dp = Convert.ToDecimal(row["detp_descuento"], mexico);
                decimal dpu = Convert.ToDecimal(row["detp_descuentounitario"], mexico);
                decimal d = Convert.ToDecimal(row["detp_descuentoimporte"], mexico);
                decimal du = Convert.ToDecimal(row["detp_descuentoimporteunitario"], mexico);
                decimal dpm1 = Convert.ToDecimal(row["detp_descuentom1"], mexico);
                decimal dpum1 = Convert.ToDecimal(row["detp_descuentounitariom1"], mexico);
                decimal dm1 = Convert.ToDecimal(row["detp_descuentoimportem1"], mexico);
                decimal dum1 = Convert.ToDecimal(row["detp_descuentoimporteunitariom1"], mexico);
                decimal dpm2 = Convert.ToDecimal(row["detp_descuentom2"], mexico);
                decimal dpum2 = Convert.ToDecimal(row["detp_descuentounitariom2"], mexico);
                decimal dm2 = Convert.ToDecimal(row["detp_descuentoimportem2"], mexico);
                decimal dum2 = Convert.ToDecimal(row["detp_descuentoimporteunitariom2"], mexico);
                int idpendiente = Convert.ToInt32(row["detp_idpendiente"]);
                int idterminal = Convert.ToInt32(row["detp_idterminal"]);
                int idescalaprecio = idescala;
                string snomescalaprecio = ClassEscPreLoc.Nombre;
                int idpromoauxiliar = 0;
                int envase = ClassArtLoc.EnvaseInt;
                // Attribute flags are substring checks on the article's attribute text.
                int pesado = ClassAtriLoc.Atributos.Contains("pesado") ? 1 : 0;
                int lotes = ClassAtriLoc.Atributos.Contains("lotes") ? 1 : 0;
                int recetamedica = ClassAtriLoc.Atributos.Contains("recetamedica") ? 1 : 0;
                int idvarimpuestos = 0;
                int idvarinventario = 0;
                decimal dcantmayoreo, dcantmenudeo;
                dcantmayoreo = 0;
                dcantmenudeo = 0;
                // The quantity is split into wholesale and retail parts before the line is
                // inserted.
                GetSepararEspecial(identrada, dcant, out dcantmayoreo, out dcantmenudeo);

                int iddetp = Convert.ToInt32(row["detp_idtemp"]);
                // Taxes are mapped from the saved line id to the new one before the line is
                // inserted and recalculated.
                SetImpuestosPosicionPendiente(idtemp, iddetp, dtImpuestos);
                ClassTicTempLoc.IngresarDetalleTempDesc(ctidtemp, idtemp, subposi, idvariante, idvarianteconsin, varidarticulopater, varidarticuloinv, varidarticuloimpuestos, cobrar, scodigo, scodigoalterno, scodigotemp, sdescripcion, dcant, dcant2, identrada, dpreciom1, sum, sum2, claveum, claveprodser, idmarca, smarca, idcla1, scla1, idcla2, scla2, idcla3, dcostom1, dmargen, dpordesc, im2, dtipocambio, soperacion, dp, dpu, d, du, dpm1, dpum1, dm1, dum1, dpm2, dpum2, dm2, dum2, idpendiente, idterminal, idescalaprecio, snomescalaprecio, idpromoauxiliar, envase, pesado, idvarimpuestos, idvarinventario, lotes, recetamedica, idtalla, idobjetoimpuesto, _idalmacenventa, _idalmacenespecial, dcantmayoreo, dcantmenudeo, itipopreciomayoreo);
                SetCortesia(idart, idtemp);
                // Each main line is recalculated after courtesy pricing is applied, so the row
                // total includes it.
                ClassTicTempLoc.CalcularTotalRenglon(idtemp, _idsuco, _idtero, ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion, ClassAmbVenLoc.ActivarPromociones);

                //Las variantes con posicion y que no sean nulos e igual a qty copy que solo me de las variantes (subposicion > 1)
                string sfilter = "detp_posicion = " + posicion.ToString() + " AND detp_subposicion > 1";
                string ssort = "detp_subposicion ASC";
                DataRow[] drowsvariantes = dtDetalle.Select(sfilter, ssort);
                CargarReciboPendienteVariantes(ctidtemp, drowsvariantes, dtImpuestos);
            }

            // Totals are computed once after all lines, not per line.
            Totales(-1);
        }

        #endregion
    }
}
