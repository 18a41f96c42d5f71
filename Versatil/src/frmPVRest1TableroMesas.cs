/*
 * Runs the restaurant board of open bills. Once the form is shown, it loads the session's branch,
 * terminal and waiter, the two currencies and the display settings, then queries open bills and
 * draws one card per bill in a paged flow panel. Each card's button, edit, view and print icons
 * carry the bill id in their control names. Toolbar buttons and function keys open modal dialogs
 * to open, split or merge bills, pick an area or import from the cloud. After a dialog returns,
 * the form reads back public properties such as _MesaAbierta, _Respuesta, _IdArea and _IdCuenta
 * and refreshes the board and the detail grid.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Versatil.Properties;
using ZalviVan;

namespace Versatil
{
    public partial class frmPVRest1TableroMesas : Form
    {
        /// <summary>
        /// Helper object used throughout for row checks, null-safe decimals and currency
        /// conversion.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        // **************************************************************************
        // PROPIEDADES
        // **************************************************************************

        #region PROPIEDADES 

        long _idcuenta { get; set; } 
        
        int _idsuco; // SUCURSAL
        int _idtero; // TERMINAL

        int _idmesero; // USUARIO MESERO
        /// <summary>
        /// Starts false. MostrarCuenta flips it each time it narrows or widens gbCuentas by 506
        /// pixels to show or hide the detail grid.
        /// </summary>
        bool _mostrar; // TRUE=TODO, FALSE = PEQUEÑO
        bool _monedamaster; // TRUE=MASTER ES M2, FALSE = TIPOCMABIO ESTA EN M2
        int _idmonedaventa; // MONEDA IDDE VENTA3
        decimal _tipocambioventa; // TIPOCAMBIO PARA OPERACION LOCAL YA SEA MULTIPLICA O DIVIDE

        /// <summary>
        /// Number of bill cards that fit on one page, computed by PreviewCue from the flow panel's
        /// size.
        /// </summary>
        int _CueAreaMenus;
        /// <summary>
        /// Together with _CueTopeMenus, marks the half-open row range [inicio, tope) of _dtCueMenus
        /// drawn on the current page.
        /// </summary>
        int _CueInicioMenus;
        int _CueTopeMenus;
        /// <summary>
        /// Total page count, rounded up, so 14 bills at 6 per page gives 3.
        /// </summary>
        int _CuePaginasMenus;
        int _CuePaginaActualMenus;
        /// <summary>
        /// Bill rows from the last PreviewCue query; MostrarCue and the paging methods index into
        /// it.
        /// </summary>
        DataTable _dtCueMenus;


        #endregion

        // **************************************************************************
        // CLASES PROTEGIDAS
        // **************************************************************************

        #region CLASES PROTEGIDAS

        claseMireDor ClassO = new claseMireDor();
        /// <summary>
        /// Shared bill object. Several methods replace it with a freshly loaded bill, and later
        /// steps such as CalcularTotalesv call through it, so the last load decides which bill's
        /// ids are used.
        /// </summary>
        claseRestCuentas ClassRestC = new claseRestCuentas();
        claseArticulosAtributosLocal ClassAtriLoc = new claseArticulosAtributosLocal();
        claseAreasSucursalaLocal ClassArLoc = new claseAreasSucursalaLocal();
        claseImprimirTickets ClassImpriRec = new claseImprimirTickets();
        claseTicketsaLocal ClassTicLoc = new claseTicketsaLocal();
        claseAmbRestLocal ClassAmbRestLoc = new claseAmbRestLocal();
        /// <summary>
        /// Both are rebuilt by CargarMonedas: the first currency from LeerMonedaUnoId and the
        /// second from LeerMonedaDosId.
        /// </summary>
        claseMonedasLocal ClassM1Loc = new claseMonedasLocal();
        claseMonedasLocal ClassM2Loc = new claseMonedasLocal();

        claseConexion ClassC = new claseConexion();
        claseSpeculum ClassS = new claseSpeculum();
        claseAssortedv ClassAv = new claseAssortedv();

        #endregion

        // **************************************************************************
        // PROPIEDADES Y VARIABLES DE OTROS FORMULARIOS PARA HALAR FUERA
        // **************************************************************************

        #region PROPIEDADES Y VARIABLES HALADAS

        // PARA EDITAR O CAPTURAR LA CUENTA
        public long _IdCuenta { get; set; }
        /// <summary>
        /// UnirCuentas passes these with _IdCuenta to the totals recalculation. They are public and
        /// never assigned here, so they must be filled from outside before the merge dialog
        /// returns.
        /// </summary>
        public int _IdSucursal { get; set; }
        public int _IdTerminal { get; set; }

        // PARA IMPRIMIR LA COMANDA EN LA VENTA RAPIDA
        public int _IdComanda { get; set; }
        /// <summary>
        /// Forwarded, together with _IdComanda and _IdCuenta, to the owning login form when a
        /// capture ends with _ImprimirComanda set.
        /// </summary>
        public DataTable _dtComandaDetalle { get; set; }
        public int _IdArea { get; set; }
        public bool _ImprimirComanda { get; set; }
        /// <summary>
        /// Only ever set to false in this class. It must be set to true from outside, during the
        /// open-bill dialog, for AbrirMesa to reload the board.
        /// </summary>
        public bool _MesaAbierta { get; set; }
        /// <summary>
        /// Reset to false before each authentication prompt or dialog and read right after it, so a
        /// true left over from an earlier prompt cannot let an action through.
        /// </summary>
        public bool _Respuesta { get; set; }

        #endregion


        // **************************************************************************
        // EVENTOS
        // **************************************************************************

        #region EVENTOS

        public frmPVRest1TableroMesas()
        {
            InitializeComponent();
        }
        private void FrmPVRest1TableroMesas_Load(object sender, EventArgs e)
        {
            // Spans the primary screen's working area, overhanging it by 10 pixels on each side
            // edge and by 10 at the bottom. The anchored group box, flow panel and grid stretch
            // with the form.
            Location = new Point(-10, 0);
            Width = Screen.PrimaryScreen.WorkingArea.Width + 20;
            Height = Screen.PrimaryScreen.WorkingArea.Height + 10;
        }

        private void FrmPVRest1TableroMesas_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so these keys reach the form even while a child control has focus.
            switch (e.KeyCode)
            {
                // Keys.Next is the Page Down key, shown as PD on the open-bill button.
                case Keys.Next:
                    AbrirMesa();
                    break;

                case Keys.F1:
                    SeleccionarAreas();
                    break;

                case Keys.F2:
                    ImportarNube();
                    break;
                case Keys.F3:
                    DividirCuentas();
                    break;
                case Keys.F4:
                    UnirCuentas();
                    break;

                // Escape closes the board.
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        /// <summary>
        /// Data loads on Shown rather than Load, so PreviewCue measures the flow panel after Load
        /// has resized the form.
        /// </summary>
        private void FrmPVRest1TableroMesas_Shown(object sender, EventArgs e)
        {
            // INICIALIZANDO PROPIEDADES
            Inicializar();
        }

        private void btnAbrirMesa_Click(object sender, EventArgs e)
        {
            AbrirMesa();
        }

        private void btnAreas_Click_1(object sender, EventArgs e)
        {
            SeleccionarAreas();
        }

        private void btnNube_Click(object sender, EventArgs e)
        {
            ImportarNube();
        }

        private void btnDividirCuenta_Click(object sender, EventArgs e)
        {
            DividirCuentas();
        }

        private void btnUnirCuentas_Click(object sender, EventArgs e)
        {
            UnirCuentas();
        }

        private void PbCueAnterior_Click(object sender, EventArgs e)
        {
            AnteriorCue();
        }

        private void PbCueSiguiente_Click(object sender, EventArgs e)
        {
            SiguienteCue();
        }

        /// <summary>
        /// Recovers the bill id from the name MostrarCue gave the button: "btnCuenta57" becomes 57.
        /// The prefix here must match the one used when the card is built.
        /// </summary>
        private void btnCuentas_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            long idcuenta = Convert.ToInt64(btn.Name.Replace("btnCuenta", string.Empty));
            CapturarMesaDirecta(idcuenta);
        }

        /// <summary>
        /// Same name-to-id scheme as btnCuentas_Click, using the "pbModificar" prefix.
        /// </summary>
        private void pbModificar_Click(object sender, EventArgs e)
        {
            PictureBox pb = (PictureBox)sender;
            long idcuenta = Convert.ToInt64(pb.Name.Replace("pbModificar", string.Empty));
            ModificarMesa(idcuenta);
        }

        private void pbMostrar_Click(object sender, EventArgs e)
        {
            PictureBox pb = (PictureBox)sender;
            long idcuenta = Convert.ToInt64(pb.Name.Replace("pbMostrar", string.Empty));
            MostrarCuenta(idcuenta);
        }

        /// <summary>
        /// Stores the id in _IdCuenta rather than passing it, because ImprimirCuenta reads
        /// _IdCuenta on its worker thread.
        /// </summary>
        private void pbImprimir_Click(object sender, EventArgs e)
        {
            PictureBox pb = (PictureBox)sender;
            _IdCuenta = Convert.ToInt64(pb.Name.Replace("pbImprimir", string.Empty));
            ImprimirCuentaDirecta();
        }

        #endregion

        // **************************************************************************
        // METODOS
        // **************************************************************************

        #region METODOS PRIVADOS

        #region PANTALLA Y VENTANA

        // CARGAR INICIALIZANDO CLASES
        private void Inicializar()
        {
            // ClassO must be reloaded first: the restaurant settings, the branch, terminal and
            // waiter fields, and every permission check later in the session read from it.
            ClassO = new claseMireDor(1);
            ClassAmbRestLoc = new claseAmbRestLocal(ClassO.IdSucursal);

            claseTemporalv.ComentariosDeTicket = string.Empty; // COMENTARIOS DE TICKET
            // Removes the sample card placed in the flow panel at design time.
            flowCuentas.Controls.Clear();
            _idsuco = ClassO.IdSucursal;
            _idtero = ClassO.IdTerminal;
            _idmesero = ClassO.IdUsuario;
            lblMesero.Text = "MESERO | " + _idmesero.ToString() + ", " + ClassO.Usuario;

            // Currencies are loaded before any bill is shown because MostrarCuentaBase converts
            // totals with _tipocambioventa and ClassM2Loc.
            CargarMonedas();
            CasarMonedaPrincipal();
            CargarAmbiente(); // AMBIENTE DE RESTAURANT Y ASSORTED
            CargarCuentas();
        }

        /// <summary>
        /// Applies the restaurant display settings once per Inicializar. Calling it again would
        /// shrink the grid by another 71 pixels.
        /// </summary>
        private void CargarAmbiente()
        {
            // PRECIO E IMPORTE EN COMANDERO
            dgvcPrecio.Visible = ClassAmbRestLoc.ComanderoMostrarPrecio;
            dgvcImporte.Visible = ClassAmbRestLoc.ComanderoMostrarPrecio;
            if (!ClassAmbRestLoc.ComanderoMostrarPrecio)
            {
                // Lets the description take the room freed by the two hidden columns, growing from
                // its designer width of 250 to 350.
                dgvcDescripcion.Width = 350;
            }

            // TOTALES
            panM1.Visible = ClassAmbRestLoc.ComanderoMostrarM1;
            panM2.Visible = ClassAmbRestLoc.ComanderoMostrarM2;
            bool mostrartotal = ClassAmbRestLoc.ComanderoMostrarM1 || ClassAmbRestLoc.ComanderoMostrarM2;
            if (mostrartotal)
            {
                // Makes room for the totals strip. From the designer values, the grid at y 157
                // with height 492 ends at 649; minus 71 it ends at 578, six pixels above the strip
                // at y 584.
                dgvArticulos.Height -= 71;
            }
        }

        // ABRIR MESA
        private void AbrirMesa()
        {
            // Clears the temporary detail buffer so a new bill does not start with lines left from
            // an earlier capture.
            ResetCombosTemp();
            _MesaAbierta = false;

            // VALIDAR CONEXION    

            bool result = ClassC.ValidConnectionSql("servodb", "SERVER", true);
            if (!result)
                return;

            // The dialog is told which window opened it and that the task is entering a new bill,
            // starting with a table prompt. The form is owned only while it is shown modally.
            using (frmPVRest1AbrirMesa frmPVRest1AbrirMesa = new frmPVRest1AbrirMesa())
            {
                AddOwnedForm(frmPVRest1AbrirMesa);
                frmPVRest1AbrirMesa._Ventana = "frmPVRest1TableroMesas";
                frmPVRest1AbrirMesa._Tarea = "ingresarc";
                frmPVRest1AbrirMesa._PedirMesaInicial = true;
                frmPVRest1AbrirMesa.ShowDialog();
                RemoveOwnedForm(frmPVRest1AbrirMesa);
            }

            // The board is reloaded only when the dialog reports that a bill was opened; a
            // cancelled dialog leaves it as it was.
            if (_MesaAbierta)
            {
                CargarCuentas();
            }
        }

        // CAPTURAR CUENTA
        private void CapturarMesaDirecta(long idcuenta)
        {
            // Cleared here so that only a request raised during this capture triggers the hand-off
            // to the owner below.
            _ImprimirComanda = false;

            // VALIDAR CONEXION    
            bool result = ClassC.ValidConnectionSql("servodb", "SERVER", true);
            if (!result)
                return;

            // Loads the chosen bill into the shared ClassRestC. An id of 0 or less means it was
            // not found, and the method stops.
            ClassRestC = new claseRestCuentas(idcuenta);
            result = ClassRestC.IdCuenta > 0;
            if (!result)
                return;

            claseTemporalv.Seleccionado = false; // RESETEO LA BUSQUEDA

            // Packs the stored header of the bill (branch, terminal, start, diners, reference,
            // area, table, customer, waiter, service charge values and payment form) for the
            // capture window.
            var apertura = new claseRestAbrirCuenta(
                ClassRestC.IdCuenta,
                ClassRestC.Idsucursal,
                ClassRestC.Idterminal,
                ClassRestC.FechaInicio,
                ClassRestC.Personas,
                ClassRestC.Referencia,
                ClassRestC.IdAreaRest,
                ClassRestC.IdMesa,
                ClassRestC.IdCliente,
                ClassRestC.IdMesero,
                ClassRestC.Servimpoint,
                ClassRestC.Servimpodeci,
                ClassRestC.Servporcint,
                ClassRestC.Servporcdeci,
                ClassRestC.ServIdFormaPago
            );

            using (frmPVRest1Comandero frm = new frmPVRest1Comandero())
            {
                AddOwnedForm(frm);
                frm._Apertura = apertura;
                frm._Ventana = "frmPVRest1TableroMesas";
                frm.ShowDialog();
                RemoveOwnedForm(frm);
            }

            // Hands the print request to the owning form. This needs the board to be owned by a
            // frmLoginRestaurant, since the as-cast result is used without a check.
            if (_ImprimirComanda)
            {
                frmLoginRestaurant frmpadre = Owner as frmLoginRestaurant;
                frmpadre._ImprimirComanda = _ImprimirComanda;
                frmpadre._IdCuenta = _IdCuenta;
                frmpadre._IdComanda = _IdComanda;
                frmpadre._dtComandaDetalle = _dtComandaDetalle;
            }

            // CALCULAR TOTALES Y IMPUESTOS
            Cursor = Cursors.WaitCursor;
            // Totals are recomputed for the bill loaded before the dialog, so lines added in the
            // capture window are reflected before the board closes.
            CalcularTotalesv(ClassRestC.IdCuenta, ClassRestC.Idsucursal, ClassRestC.Idterminal);
            Cursor = Cursors.Default;

            // DESTRUYENDO Y RECARGANDO PANTALLA
            Close();
        }

        // MODIFICAR MESA
        private void ModificarMesa(long idcuenta)
        {
            // VERIFICAR PERMISO 
            bool result = ClassAv.Permisos(ClassO.Permisos, "restcuentasmodificarcuenta", true);
            if (!result)
                return;

            // VALIDAR CONEXION    
            result = ClassC.ValidConnectionSql("servodb", "SERVER", true);
            if (!result)
                return;

            // The bill is loaded into ClassRestC for idcuenta here, and the totals step after the
            // dialog reads its ids. Keep this before the dialog.
            MostrarCuentaBase(idcuenta);
            ClassRestC = new claseRestCuentas(idcuenta);
            _MesaAbierta = false;

            // The dialog's rights come from permissions checked without prompting. Both
            // _ModificarComandas and _BorrarComandas read the same "restcuentasmodificarcomandas"
            // permission.
            using (frmPVRest1AbrirMesa frmPVRest1AbrirMesa = new frmPVRest1AbrirMesa())
            {
                AddOwnedForm(frmPVRest1AbrirMesa);
                frmPVRest1AbrirMesa._IdCuenta = idcuenta;
                frmPVRest1AbrirMesa._Ventana = "frmPVRest1TableroMesas";
                frmPVRest1AbrirMesa._Tarea = "modificarc";
                frmPVRest1AbrirMesa._ModificarComandas = ClassAv.Permisos(ClassO.Permisos, "restcuentasmodificarcomandas", false);
                frmPVRest1AbrirMesa._BorrarComandas = ClassAv.Permisos(ClassO.Permisos, "restcuentasmodificarcomandas", false);
                frmPVRest1AbrirMesa._CancelarCuenta = ClassAv.Permisos(ClassO.Permisos, "restcuentascancelar", false);
                frmPVRest1AbrirMesa.ShowDialog();
                RemoveOwnedForm(frmPVRest1AbrirMesa);
            }

            // CALCULAR TOTALES Y IMPUESTOS
            Cursor = Cursors.WaitCursor;
            // Uses the ids of the bill loaded before the dialog, even if the dialog cancelled or
            // changed the bill.
            CalcularTotalesv(ClassRestC.IdCuenta, ClassRestC.Idsucursal, ClassRestC.Idterminal);
            Cursor = Cursors.Default;

            // Refreshes the detail grid and the card list for the last chosen area so the changed
            // totals appear.
            MostrarCuentaBase(idcuenta);
            PreviewCue(_IdArea);
        }

        #endregion


        // **************************************************************************
        // MOSTRAR CUENTAS
        // **************************************************************************

        #region MOSTRAR CUENTAS2

        // MOSTRAR CUENTAS DE RESTAURANT
        private void MostrarCuenta(long idcuenta)
        {
            // VERIFICAR PERMISO 
            bool result = ClassAv.Permisos(ClassO.Permisos, "restcuentasverdetalle", true);
            if (!result)
                return;

            // Works as a toggle on the detail pane. The group box sits in front of the grid, so
            // narrowing it by 506 pixels uncovers the grid: from the designer values, 960 becomes
            // 454, ending at x 466, just left of the grid at x 472.
            if (_mostrar)
            {
                if (_idcuenta == idcuenta)
                {
                    // A second click on the bill already shown hides the detail by widening the
                    // board back. The grid keeps its rows, now behind the group box.
                    gbCuentas.Width += 506;
                    _mostrar = !_mostrar;
                }
                else
                {
                    // While the detail is open, another bill's view icon only swaps the grid
                    // contents.
                    MostrarCuentaBase(idcuenta);
                }
            }
            else
            {
                gbCuentas.Width -= 506;
                _mostrar = !_mostrar;
                MostrarCuentaBase(idcuenta);
            }

            // Remembered so the next click can tell whether it targets the bill already displayed.
            _idcuenta = idcuenta;
        }

        // MOSTRAR CUENTA BASE
        private void MostrarCuentaBase(long idcuenta)
        {
            // Resets the grid and labels first, so any early return below leaves an empty "CUENTA"
            // view at $ 0.00 rather than the previous bill.
            dgvArticulos.DataSource = null;
            dgvArticulos.Rows.Clear();
            lblCuenta.Text = "CUENTA";
            lblTotalM1importe.Text = "$ 0.00";
            lblTotalM2importe.Text = "$ 0.00";

            // VALIDAR CONEXION    
            bool result = ClassC.ValidConnectionSql("servodb", "SERVER", true);
            if (!result)
                return;

            // A bill with no detail rows stops here, leaving the cleared view and the previous
            // ClassRestC.
            DataTable dt = ClassRestC.LeerCuentaDetC(idcuenta);
            result = ClassAb.DatatableWhithRows(dt);
            if (!result)
            {
                return;
            }

            // Replaces the shared bill object, so later totals and modify steps act on this bill.
            ClassRestC = new claseRestCuentas(idcuenta);
            result = ClassRestC.IdCuenta > 0;
            if (!result)
            {
                return;
            }

            lblCuenta.Text = ClassRestC.Referencia;

            decimal total1 = ClassAb.Dec0(ClassRestC.Grantotal);
            // Converts the grand total into the second currency with its exchange rate.
            // ClassM2Loc.Operacion selects how the rate is applied.
            decimal total2 = ClassAb.ConvertirMoneda(ClassM2Loc.Operacion, total1, _tipocambioventa);

            // The custom format groups thousands and keeps two decimals: 1234.5 shows as "$
            // 1,234.50" with the current culture's separators.
            lblTotalM1importe.Text = total1.ToString("$ ###,##0.00");
            lblTotalM2importe.Text = total2.ToString("$ ###,##0.00");
            // Grid rows are filled only after the header loads, so a missing header leaves the
            // grid empty.
            LlenarGrid(dt);
        }

        // IMPRIMIR CUENTA
        private void ImprimirCuentaDirecta()
        {
            // Without the print permission, the user is asked for a password. The result comes
            // back through _Respuesta, which Autenticar receives this form to set.
            bool result = ClassAv.Permisos(ClassO.Permisos, "restcuentasimprimir");
            if (!result)
            {
                string titulo = "INGRESAR CONTRASEÑA";
                string permiso = "restcuentasimprimir";
                string accion = "buscarpermiso";
                bool bloquearventana = false;
                _Respuesta = false;

                ClassAv.Autenticar(titulo, permiso, accion, bloquearventana, this);
                result = _Respuesta;
            }

            if (!result)
                return;

            // PROCESANDO IMPRESION
            Cursor = Cursors.WaitCursor;
            // ImprimirCuentaAsync returns once the print work is queued on a worker thread, so the
            // cursor reset and the success alert below run without waiting for the ticket.
            ImprimirCuentaAsync();
            Cursor = Cursors.Default;

            ClassAv.Alerta(TipoAlerta.Exito, "VERSATIL", "CUENTA IMPRESA");
        }

        #endregion

        // ***********************************************************
        // CARGAR CUENTAS
        // ***********************************************************

        #region CARGAR CUENTAS1

        // CARGAR CUENTAS DIRECTAS AL INGRESAR (TABLERO)
        private void CargarCuentas()
        {
            // OBTENER EL AREA DEL MESERO    
            DataTable dtAreas = LeerAreasDiferentes(_idmesero);
            // Only checks that the waiter (or every waiter, with the view-all permission) has
            // bills in some area. With none, the board stays empty.
            bool result = ClassAb.DatatableWhithRows(dtAreas);
            if (!result)
            {
                // SIN CUENTAS DE RESTAURANT
                return;
            }

            // Area 0 stands for all areas, which CargarCuentasBase shows as "TODAS".
            int idarearest = 0;
            CargarCuentasBase(idarearest);
        }

        // CARGAR CUENTAS A PARTIR DE AREA REST
        private void CargarCuentasBase(int idarea)
        {
            // Only the label depends on the area here. PreviewCue applies the filter.
            if (idarea == 0)
            {
                //SELECCIONAR AREA PROPIO
                lblArea.Text = "TODAS";
            }
            else
            {
                //SELECCIONAR AREA DIFERENTE AL MESERO (QUE SE ABRIO A LA VISTA DESDE COMANDERO)
                ClassArLoc = new claseAreasSucursalaLocal(idarea);
                lblArea.Text = ClassArLoc.Nombre;
            }

            // PRE VISTA DE CUENTAS
            PreviewCue(idarea);
        }
        #endregion

        #region SELECCIONAR AREAS1

        // SELECCIONAR AREAS DIFERENTES
        private void SeleccionarAreas()
        {
            _Respuesta = false;
            using (frmSucursalesAreasSelecc frmSucursalesAreasSelecc = new frmSucursalesAreasSelecc())
            {
                AddOwnedForm(frmSucursalesAreasSelecc);
                frmSucursalesAreasSelecc._Ventana = "frmPVRest1TableroMesas";
                // Allows the picker to offer an all-areas choice as well as single areas.
                frmSucursalesAreasSelecc._Todas = true;
                frmSucursalesAreasSelecc.ShowDialog();
                RemoveOwnedForm(frmSucursalesAreasSelecc);
            }

            // A cancelled picker leaves the board and _IdArea untouched. Otherwise _IdArea must
            // already hold the chosen area.
            if (!_Respuesta)
                return;

            // MOSTRAR CUENTAS DIRECTAS 
            CargarCuentasBase(_IdArea);
        }

        // LEER AREAS DIFERENTES
        private DataTable LeerAreasDiferentes(int idmesero)
        {
            // With the view-all permission, waiter 0 is passed so areas of every waiter are read;
            // otherwise only this waiter's.
            int idmeserotemp = ClassAv.Permisos(ClassO.Permisos, "restcuentasvertodas", false) ? 0 : idmesero;
            DataTable dt = ClassRestC.LeerAreasDiferentes(idmeserotemp);
            return dt;
        }
        #endregion

        #region BOTONES DE ACCION

        // IMPORTAR NUBE
        private void ImportarNube()
        {
            // After the sync, currencies and the session object are reloaded. The board and
            // restaurant settings are not refreshed here.
            ClassAv.SincronizarDB("importandonube", "NUBE"); // PARA VALORES INICIALES
            CargarMonedas();
            CasarMonedaPrincipal();
            ClassO = new claseMireDor(1);
        }

        // DIVIDR CUENTAS
        private void DividirCuentas()
        {
            // The F3 key reaches this method too, so a hidden split button also disables the
            // shortcut.
            if (!panDividir.Visible)
                return;

            // VERIFICAR PERMISO 
            bool result = ClassAv.Permisos(ClassO.Permisos, "restcuentasdividircuenta");
            if (!result)
            {
                string titulo = "INGRESAR CONTRASEÑA";
                string permiso = "restcuentasdividircuenta";
                string accion = "buscarpermiso";
                bool bloquearventana = false;
                _Respuesta = false;

                ClassAv.Autenticar(titulo, permiso, accion, bloquearventana, this);
                result = _Respuesta;
                if (!result)
                {
                    return;
                }
            }

            // VALIDAR CONEXION    
            result = ClassC.ValidConnectionSql("servodb", "SERVER", true);
            if (!result)
                return;

            // Cleared before the split dialog so a cancelled dialog stops here and leaves the view
            // unchanged.
            _Respuesta = false;
            using (frmPVRestDividirCuentas frmPVRestDividirCuentas = new frmPVRestDividirCuentas())
            {
                AddOwnedForm(frmPVRestDividirCuentas);
                frmPVRestDividirCuentas._Ventana = "frmPVRest1TableroMesas";
                frmPVRestDividirCuentas.ShowDialog();
                RemoveOwnedForm(frmPVRestDividirCuentas);
            }

            // After a split, the view switches to the bill in _IdCuenta and the area in _IdArea,
            // both of which must be set from outside by then. Unlike UnirCuentas, no totals
            // recalculation is done here.
            result = _Respuesta;
            if (!result)
                return;

            // REMOSTRAR TICKET DESDE INICIO DESPUES DE DIVIDIR CUENTAS
            MostrarCuentaBase(_IdCuenta);
            PreviewCue(_IdArea);
        }

        // UNIR CUENTAS
        private void UnirCuentas()
        {
            // VERIFICAR PERMISO 
            bool result = ClassAv.Permisos(ClassO.Permisos, "restcuentasunircuenta", false);
            if (!result)
            {
                string titulo = "INGRESAR CONTRASEÑA";
                string permiso = "restcuentasunircuenta";
                string accion = "buscarpermiso";
                bool bloquearventana = false;
                _Respuesta = false;
                ClassAv.Autenticar(titulo, permiso, accion, bloquearventana, this);
                result = _Respuesta;
                if (!result)
                {
                    return;
                }
            }

            // VALIDAR CONEXION    
            result = ClassC.ValidConnectionSql("servodb", "SERVER", true);
            if (!result)
                return;

            _Respuesta = false;
            using (frmPVRestUnirCuentas frm = new frmPVRestUnirCuentas())
            {
                AddOwnedForm(frm);
                frm._Ventana = "frmPVRest1TableroMesas";
                frm.ShowDialog();
                RemoveOwnedForm(frm);
            }

            result = _Respuesta;
            if (!result)
                return;

            // CALCULAR TOTALES Y RECALCULAR TOTALES AL GUARDAR
            Cursor = Cursors.WaitCursor;
            // Recomputes totals for the merged bill before it is displayed, using the public ids
            // that must be set from outside.
            CalcularTotalesv(_IdCuenta, _IdSucursal, _IdTerminal);
            Cursor = Cursors.Default;

            // REMOSTRAR TICKET DESDE INICIO DESPUES DE UNIR CUENTAS
            MostrarCuentaBase(_IdCuenta);
            // Rebuilds the cards so merged-away bills disappear and the surviving bill shows its
            // new total.
            PreviewCue(_IdArea);
        }

        #endregion

        // ***********************************************************
        // CARGAR DATOS DE LA COMANDA Y LEER DETALLE
        // ***********************************************************

        #region CARGAR LA COMANDAS

        private void LlenarGrid(DataTable dtdetalle)
        {
            // Rows are added one by one, so the grid must not be data-bound; MostrarCuentaBase
            // clears DataSource before this call.
            dgvArticulos.Rows.Clear();
            foreach (DataRow row in dtdetalle.Rows)
            {
                string descripcion = row["cued_descripcion"].ToString();
                decimal cantidad = ClassAb.Dec0(row, "cued_cantidad");
                decimal precio = ClassAb.Dec0(row, "cued_precio");
                decimal importe = ClassAb.Dec0(row, "cued_importe");
                // Lines not charged keep their quantity and description but show blank price and
                // amount.
                bool lleva = Convert.ToBoolean(row["cued_cobrar"]);

                // A zero or negative quantity is shown blank. For example, quantity 2, price 45,
                // amount 90 on an uncharged line shows "2", the description, and two empty cells.
                string txtcantidad = cantidad > 0 ? cantidad.ToString() : string.Empty;
                string txtprecio = (lleva && (precio > 0)) ? precio.ToString("###,##0.00") : string.Empty;
                string txtimporte = (lleva && (importe > 0)) ? importe.ToString("###,##0.00") : string.Empty;

                // Adds one empty row and fills it through the last index, addressing cells by the
                // column names set in the designer.
                dgvArticulos.Rows.Add(1);
                int i = dgvArticulos.Rows.Count - 1;

                dgvArticulos.Rows[i].Cells["dgvcCantidad"].Value = txtcantidad;
                dgvArticulos.Rows[i].Cells["dgvcDescripcion"].Value = descripcion;
                dgvArticulos.Rows[i].Cells["dgvcPrecio"].Value = txtprecio;
                dgvArticulos.Rows[i].Cells["dgvcImporte"].Value = txtimporte;
            }
        }

        #endregion

        // ***********************************************************
        // CARGAR MONEDAS
        // ***********************************************************

        #region CARGAR MONEDAS

        // CARGAR MONEDAS
        private void CargarMonedas()
        {
            // LEYENDO MONEDAS                                        
            int rsMoneda1 = ClassM1Loc.LeerMonedaUnoId();
            // The default-constructed instance is used only to look up the first currency's id,
            // then replaced by one loaded for that id.
            ClassM1Loc = new claseMonedasLocal(rsMoneda1);

            // The second currency is read the same way.
            int rsMoneda2 = ClassM2Loc.LeerMonedaDosId();
            ClassM2Loc = new claseMonedasLocal(rsMoneda2);

            // ETIQUETAS
            lblTotalM1.Text = "TOTAL " + ClassM1Loc.Descripcion;
            lblTotalM2.Text = "TOTAL " + ClassM2Loc.Descripcion;
            pbM1.Image = ClassM1Loc.Icono;
            pbM2.Image = ClassM2Loc.Icono;
            // The exchange rate of the second currency, used for displayed totals and passed to
            // the totals recalculation.
            _tipocambioventa = ClassM2Loc.TipoCambio;
        }

        private void CasarMonedaPrincipal() // CONSIDERAR QUE M1 ES MONEDA PRINCIPAL
        {
            // Always treats the first currency as the selling currency. Both values are later
            // forwarded to CalcularTotalesv or kept for the session.
            _monedamaster = true;
            _idmonedaventa = ClassM1Loc.IdMoneda;
        }

        #endregion

        // **************************************************************************
        // PRE VISTA DE MESAS NO COBRADAS!!!!
        // **************************************************************************

        #region PRE VISTA DE CUENTAS

        // PRE-VISTA DE CUENTAS
        private void PreviewCue(int idarearest)
        {
            flowCuentas.Controls.Clear();
            // An x of 6 means the previous preview hid the arrows and widened the panel. This
            // restores the 62-pixel position and the 56 pixels of width, leaving room for the
            // arrow column before measuring.
            if (flowCuentas.Location.X == 6)
            {
                flowCuentas.Location = new Point(62, 19);
                flowCuentas.Width -= 56;
                lblPaginaCue.Visible = true;
                pbCueAnterior.Visible = true;
                pbCueSiguiente.Visible = true;
            }

            // Each card is 220x200 plus 3-pixel margins on every side, so 226x206 per slot, using
            // integer division. With the designer size 892x513 this gives 3 columns by 2 rows, 6
            // cards per page.
            int colcuebot = Convert.ToInt32(flowCuentas.Width / 226);
            int rowcuebot = Convert.ToInt32(flowCuentas.Height / 206);
            _CueAreaMenus = colcuebot * rowcuebot;

            bool result = ClassC.ValidConnectionSql("servodb", "SERVER", true);
            if (!result)
                return;

            // With the view-all permission, every open bill is read and the area argument is
            // ignored. Otherwise only this waiter's bills in the given area are read, where 0
            // means any area.
            bool Todasp = ClassAv.Permisos(ClassO.Permisos, "restcuentasvertodas", false);
            if (Todasp)
            {
                // LEER TODAS CUENTAS DIRECTAS
                _dtCueMenus = ClassRestC.LeerCuentasPorMesero(0, 0, 0);
            }
            else
            {
                // LEER CUENTAS DIRECTAS POR AREA
                _dtCueMenus = ClassRestC.LeerCuentasPorMesero(_idmesero, idarearest, 0);
            }

            // With no bills, the board is left empty and the paging fields keep their previous
            // values.
            result = ClassAb.DatatableWhithRows(_dtCueMenus);
            if (!result)
            {
                return;
            }

            // CALCULO LOS REGISTROS PARA LAS PAGINAS
            _CuePaginasMenus = Convert.ToInt32(_dtCueMenus.Rows.Count / _CueAreaMenus);
            // Rounds the page count up: 14 bills at 6 per page is 14/6 = 2 with remainder 2, so 3
            // pages.
            if (_dtCueMenus.Rows.Count % _CueAreaMenus > 0) _CuePaginasMenus++;
            lblPaginaCue.Text = "1/" + _CuePaginasMenus.ToString();

            // Paging always restarts at the first page after a reload.
            _CueInicioMenus = 0;
            _CueTopeMenus = _CueAreaMenus;
            _CuePaginaActualMenus = 1;

            // MOSTRAR TROZO
            if (_dtCueMenus.Rows.Count > _CueAreaMenus)
            {
                // More bills than fit on one page: the arrows and page counter are shown.
                lblPaginaCue.Visible = true;
                pbCueAnterior.Visible = true;
                pbCueSiguiente.Visible = true;
            }
            else
            {
                lblPaginaCue.Visible = false;
                pbCueAnterior.Visible = false;
                pbCueSiguiente.Visible = false;
                // Everything fits on one page, so the arrow column is hidden and its 56 pixels go
                // to the panel. The next PreviewCue call undoes this.
                flowCuentas.Location = new Point(6, 19);
                flowCuentas.Width += 56;
            }

            MostrarCue();
        }

        // CREAR MESAS DE PAGINA
        private void MostrarCue()
        {
            // Cards from the previous page are removed before the current range is drawn.
            flowCuentas.Controls.Clear();

            try
            {
                // On the last page _CueTopeMenus can pass the row count. The first missing row
                // then throws, and the empty catch ends the loop, so only the remaining bills are
                // drawn: rows 12 and 13 of 14 on page 3.
                for (int ci = _CueInicioMenus; ci < _CueTopeMenus; ci++)
                {
                    // The id is read as Int32 and embedded in control names, from which the click
                    // handlers parse it back as Int64.
                    int idcuentag = Convert.ToInt32(_dtCueMenus.Rows[ci]["cue_id"]);
                    string nombre = _dtCueMenus.Rows[ci]["cue_referencia"].ToString();
                    decimal importe = Convert.ToDecimal(_dtCueMenus.Rows[ci]["cue_grantotal"]);

                    // These flags are fixed, so every card uses a bold 24-point Segoe UI caption
                    // with the bill reference and default text color.
                    bool CenterS = true;   // FORZA AL COMIENZO POR CENTRO POR DEFECTO
                    bool ForeCyanB = false; // COLOR FRENTE A BLANCO (PARA TODOS)
                    bool TextVisible = true; // VISIBLE TEXTO DE BOTON

                    // CARGAR EL AREA DE LA CUENTA
                    int idarea = Convert.ToInt32(_dtCueMenus.Rows[ci]["cue_idarearest"]);
                    // Loads the bill's own area for its label. This reuses the shared ClassArLoc,
                    // so it ends holding the last card's area.
                    ClassArLoc = new claseAreasSucursalaLocal(idarea);

                    Panel panCla = new Panel();
                    // Card layout copies the designer's sample card: a 200x120 button on top, area
                    // and amount labels over it, three 50x50 icons, and a green bar at the bottom.
                    panCla.Name = "panCuenta" + idcuentag.ToString();
                    panCla.Size = new Size(220, 200);
                    panCla.BorderStyle = BorderStyle.None;

                    Button btnC = new Button();
                    btnC.Size = new Size(200, 120);
                    btnC.Location = new Point(8, 4);
                    // The "btnCuenta" prefix followed by the id is what btnCuentas_Click strips to
                    // find the bill.
                    btnC.Name = "btnCuenta" + idcuentag.ToString();
                    btnC.FlatStyle = FlatStyle.Flat;
                    btnC.FlatAppearance.BorderSize = 2;
                    btnC.FlatAppearance.BorderColor = Color.Green;
                    btnC.BackColor = SystemColors.Control;
                    btnC.TextAlign = ContentAlignment.TopCenter;
                    btnC.Font = new Font("Consolas", 26, FontStyle.Regular);
                    btnC.Cursor = Cursors.Hand;

                    if (TextVisible)
                    {
                        btnC.Text = nombre;
                        if (ForeCyanB) btnC.ForeColor = Color.White;
                        if (CenterS) btnC.Font = new Font("Segoe UI", 24, FontStyle.Bold);
                    }

                    // Clicking the bill's main button opens it in the capture window.
                    btnC.Click += new EventHandler(this.btnCuentas_Click);

                    Label lbla = new Label();
                    lbla.AutoSize = false;
                    lbla.Size = new Size(191, 14);
                    lbla.Location = new Point(12, 89);
                    lbla.Text = ClassArLoc.Nombre;
                    lbla.TextAlign = ContentAlignment.MiddleCenter;
                    lbla.Font = new Font("Segoe UI", 8, FontStyle.Bold);

                    Label lbl = new Label();
                    lbl.AutoSize = false;
                    lbl.Size = new Size(191, 18);
                    lbl.Location = new Point(12, 103);
                    lbl.Text = importe.ToString("$ ###,##0.00");
                    lbl.TextAlign = ContentAlignment.MiddleCenter;
                    lbl.Font = new Font("Segoe UI", 10, FontStyle.Bold);

                    PictureBox pbc2 = new PictureBox();
                    pbc2.Size = new Size(200, 3);
                    pbc2.Location = new Point(8, 193);
                    pbc2.BackColor = Color.Green;

                    // BOTONES DE EDICION Y DATOS GENERALES
                    PictureBox pbmod = new PictureBox();
                    pbmod.Name = "pbModificar" + idcuentag.ToString();
                    pbmod.Size = new Size(50, 50);
                    pbmod.Location = new Point(8, 134);
                    pbmod.Image = Resources.modificar50;
                    pbmod.SizeMode = PictureBoxSizeMode.CenterImage;
                    pbmod.Cursor = Cursors.Hand;
                    pbmod.Click += new EventHandler(this.pbModificar_Click);

                    PictureBox pbmos = new PictureBox();
                    pbmos.Name = "pbMostrar" + idcuentag.ToString();
                    pbmos.Size = new Size(50, 50);
                    pbmos.Location = new Point(83, 134);
                    pbmos.Image = Resources.buscar50;
                    pbmos.SizeMode = PictureBoxSizeMode.CenterImage;
                    pbmos.Cursor = Cursors.Hand;
                    pbmos.Click += new EventHandler(this.pbMostrar_Click);

                    PictureBox pbimp = new PictureBox();
                    pbimp.Name = "pbImprimir" + idcuentag.ToString();
                    pbimp.Size = new Size(50, 50);
                    pbimp.Location = new Point(158, 134);
                    pbimp.Image = Resources.imprimir50;
                    pbimp.SizeMode = PictureBoxSizeMode.CenterImage;
                    pbimp.Cursor = Cursors.Hand;
                    pbimp.Click += new EventHandler(this.pbImprimir_Click);

                    // Labels are added before the button, so they sit in front of it and stay
                    // readable over its face.
                    panCla.Controls.Add(lbla);
                    panCla.Controls.Add(lbl);
                    panCla.Controls.Add(pbc2);
                    panCla.Controls.Add(btnC);
                    panCla.Controls.Add(pbmod);
                    panCla.Controls.Add(pbmos);
                    panCla.Controls.Add(pbimp);

                    // The flow panel places cards left to right and wraps to the next row,
                    // matching the column and row counts used for paging.
                    flowCuentas.Controls.Add(panCla);
                }
            }
            catch (Exception)
            {
            }
        }

        // PAGINAR AREAS ANTERIORES
        private void AnteriorCue()
        {
            // Does nothing on the first page, where the top equals one page size.
            if (_CueTopeMenus != _CueAreaMenus)
            {
                // Moves back one page: with 6 per page and a top of 12, the range becomes rows 0
                // to 5.
                _CueInicioMenus = _CueTopeMenus - (_CueAreaMenus * 2);
                _CueTopeMenus = _CueTopeMenus - _CueAreaMenus;
                _CuePaginaActualMenus--;
                lblPaginaCue.Text = _CuePaginaActualMenus.ToString() + "/" + _CuePaginasMenus.ToString();
                MostrarCue();
            }
        }

        // PAGINAR SIGUIENTE AREAS
        private void SiguienteCue()
        {
            // Stops once the top reaches pages times page size: with 3 pages of 6, no move past a
            // top of 18.
            if (_CueTopeMenus != _CueAreaMenus * _CuePaginasMenus)
            {
                // The next page starts where the current one ended; a top of 6 becomes the range
                // from 6 up to 12.
                _CueInicioMenus = _CueTopeMenus;
                _CueTopeMenus = _CueTopeMenus + _CueAreaMenus;
                _CuePaginaActualMenus++;
                lblPaginaCue.Text = _CuePaginaActualMenus.ToString() + "/" + _CuePaginasMenus.ToString();
                MostrarCue();
            }
        }

        #endregion

        // ***********************************************************
        // BOTONES DE ACCCIONES: IMPRIMIR
        // ***********************************************************

        #region IMPRIMIR (INTERFAZ)

        // IMPRIMIR ASINCRONO
        private async void ImprimirCuentaAsync()
        {
            // async void: callers cannot await it, and an exception thrown inside the task does
            // not reach ImprimirCuentaDirecta.
            await System.Threading.Tasks.Task.Run(() => ImprimirCuenta());
        }

        // IMPRIMIR EN SINCRONO
        private void ImprimirCuenta()
        {
            // This runs on a worker thread from ImprimirCuentaAsync and uses its own bill object,
            // leaving the shared ClassRestC used by the UI methods untouched.
            claseTemporalv.Seleccionado = false; // RESETEO LA BUSQUEDA

            claseRestCuentas cuenta = new claseRestCuentas(_IdCuenta);
            bool result = cuenta.IdCuenta > 0;
            if (!result)
                return;

            // CALCULAR 
            result = CalcularTotalesv(cuenta.IdCuenta, cuenta.Idsucursal, cuenta.Idterminal);
            // Totals are recomputed before the detail is read so the printed pre-bill matches the
            // current lines. A failed connection or calculation prints nothing.
            if (!result)
                return;

            // Header and footer layouts are per branch, read with the session branch id rather
            // than the bill's.
            DataTable dtdetalle = cuenta.LeerCuentaDetalleParaCuenta(_IdCuenta);
            DataTable dtEncabezado = ClassTicLoc.LeerFormatoPrecuenta(_idsuco, "encabezado");
            DataTable dtPie = ClassTicLoc.LeerFormatoPrecuenta(_idsuco, "pie");
            // Only the detail is required; an empty header or footer table is still passed to the
            // printer.
            result = ClassAb.DatatableWhithRows(dtdetalle);
            if (!result)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "PRE CUENTAS", "PRE CUENTA NO LEIDA");
                return;
            }

            // IMPRIMIR CUENTA
            ClassImpriRec.ImprimirTicketCuenta(_IdCuenta, dtdetalle, dtEncabezado, dtPie);
        }

        #endregion

        // ***********************************************************
        // BOTONES DE ACCCIONES: CALCULAR
        // ***********************************************************

        #region CALCULAR TOTALES

        // CALCULAR TOTALES -idsuco -idtero
        private bool CalcularTotalesv(long idcuenta, int idsucursal, int idterminal)
        {
            // VALIDAR CONEXION    
            bool result = ClassC.ValidConnectionSql("servodb", "SERVER", true);
            // An unreachable server returns false without recalculating, which ImprimirCuenta
            // treats as a reason not to print.
            if (!result)
                return false;

            // ACTUALIZAR TOTALES SEGUN DETALLE
            result = ClassRestC.CalcularTotalesV(
                idcuenta,
                idsucursal,
                idterminal,
                _monedamaster,      // TRUE=MASTER ES M2, FALSE = TIPOCMABIO ESTA EN M2
                _tipocambioventa,   // TIPOCAMBIO PARA OPERACION LOCAL YA SEA MULTIPLICA O DIVIDE
                ClassM2Loc.Operacion,
                _idsuco,
                _idtero
            );
            // The bill's branch and terminal are sent along with the session's own _idsuco and
            // _idtero, so both pairs reach the calculation.
            return result;
        }

        #endregion 

        // ***********************************************************
        // OTROS
        // ***********************************************************

        #region OTROS

        // BORRAR BUFFER DE ARTICULOS Y COMBOS TEMPORALES
        private void ResetCombosTemp()
        {
            // Clears the temporary bill-detail buffer through ClassS. AbrirMesa calls this before
            // opening a new bill.
            ClassS.DeleteCuentaDetalleTemp();
        }
        #endregion 

        #endregion
    }
}
