/*
 * Routes keyboard, grid, toolbar and button events of the sales window to helper methods of the
 * same class, such as AccionCodigo, BuscarRecibos, ModificarCantidadMaster and
 * BuscarArticulosManual. Construction only builds the controls. The Shown event starts a
 * background worker that sleeps 200 ms, and its completion handler then calls Inicializar, so
 * setup runs after the window is on screen. Focus moves back and forth between the code box
 * txtCodigo and the detail grid dgvDetalle through the handlers of the form, the code box and the
 * grid. Per-sale state lives in private fields that the called helpers share, such as _idcliente,
 * _idmonedaventa, the m1/m2/mm total fields and the paging counters. The helper objects are
 * created once per form instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public partial class frmPVTouchVersatil : Form
    {
        /// <summary>
        /// Helper object shared by the logo and help handlers and by the row checks in
        /// dgvDetalle_CellClick and txtCodigo_KeyDown.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        // FORMA VENTAS VERSATIL
        public string _Ventana { get; set; }
        public bool _Respuesta { get; set; }
 
        public int _IdEscala { get; set; }
        public string _Escala { get; set; }
        public List<modRecibosIds> _ListRecibos { get; set; }
        public decimal _EscalaMargen { get; set; }

        public List<modRecibosPendientesSeleccionados> _RecibosPendientesSeleccionados { get; set; }
        public string _OpcionSeleccionada { get; set; }
        public string _ReferenciaPendiente { get; set; }
        public bool _AplicarATodaLaVenta { get; set; }

        public int _IdVendedor { get; set; }
        public string _Vendedor { get; set; }

        public string _MenuComedor { get; set; }
        public int _IdTallaColor { get; set; }
        public int _IdPaquete { get; set; }

        private int _idsuco = 0;
        private int _idtero = 0;
        private int _idbascula = 0;

        private int _idcliente = 0;
        private string _cliente = string.Empty;
        private int _iddireccion = 0;

        private int _idpendiente = 0;
        private int _idpendienteterminal = 0;
        private DateTime _pendientefechaorigo;

        private int _idalmacenventa = 0;
        private int _idalmacenespecial = 0;

        private int _idmonedaventa = 0;
        private string _monedaventa = String.Empty;
        private decimal _tipocambioventa = 0;

        private int _idescalaprecio = 0;
        private string _escalaprecio = String.Empty;

        private int _idcz = 0;
        private int _idcx = 0;

        private int _idcla1 = 0;
        private int _idcla2 = 0;

        private decimal _subtotalm1 = 0;
        private decimal _descuentoimporteunitariom1 = 0;
        private decimal _ivam1 = 0;
        private decimal _impuestosm1 = 0;
        private decimal _retisrm1 = 0;
        private decimal _retivam1 = 0;
        private decimal _retiepm1 = 0;
        private decimal _totalm1 = 0;

        private decimal _subtotalm2 = 0;
        private decimal _descuentoimporteunitariom2 = 0;
        private decimal _ivam2 = 0;
        private decimal _impuestosm2 = 0;
        private decimal _retisrm2 = 0;
        private decimal _retivam2 = 0;
        private decimal _retiepm2 = 0;
        private decimal _totalm2 = 0;

        private decimal _subtotalmm = 0;
        private decimal _ivamm = 0;
        private decimal _impuestosmm = 0;
        private decimal _retisrmm = 0;
        private decimal _retivamm = 0;
        private decimal _retiepmm = 0;
        private decimal _totalmm = 0;

        private int _limiteinicio = 0;
        private int _paginatotales = 0;
        private int _paginatamano = 0;
        private int _paginaactual = 0;

        private string _menuv;
        private DataTable _dtclas;

        private List<int> _listamenus = new List<int>();
        private int _idmenuvariante = -1;

        private bool _licenciafull;
        private int _btnbase;
        private int _btnaltura;
        private float _btnletra;

        private CultureInfo mexico = new CultureInfo("es-MX");

        /// <summary>
        /// Each Properties.Resources access builds a new Image. Reading the images once into
        /// readonly fields gives the form a single instance of each for its whole lifetime.
        /// </summary>
        private readonly Image _imgguardar = Properties.Resources.btnguardar;
        private readonly Image _imgpendiente = Properties.Resources.btnpendiente;

        private readonly Image _imgnubeimportar = Properties.Resources.btncloudarriba;
        private readonly Image _imgnubetormenta = Properties.Resources.btncloudabajo;

        private readonly Image _imgcomedor = Properties.Resources.btncomedor;
        private readonly Image _imgllevar = Properties.Resources.btnllevar;
        private readonly Image _imgllevardomicilio = Properties.Resources.btndomicilio;

        private readonly Image _imgizquierda = Properties.Resources.btncirculoizquierda;
        private readonly Image _imgderecha = Properties.Resources.btncirculoderecha;

        claseMireDor ClassO = new claseMireDor();
        claseMireDorFolios ClassOf = new claseMireDorFolios();
        claseSucursalesaLocal ClassSucLoc = new claseSucursalesaLocal();
        claseSucursalesJalmeniaLocal ClassSucOLoc = new claseSucursalesJalmeniaLocal();
        claseSucursalesTerminalesLocal ClassTLoc = new claseSucursalesTerminalesLocal();
        claseSucursalesImpresorasLocal ClassImpreLoc = new claseSucursalesImpresorasLocal();
        claseEmpresasLocal ClassEmpreLoc = new claseEmpresasLocal();

        clasePorCobrarc ClassPorCobrar = new clasePorCobrarc();
        claseAlmacenesa ClassAlma = new claseAlmacenesa();
        claseTicketsa ClassTic = new claseTicketsa();
        claseMonedas ClassMon = new claseMonedas();
        claseArtTallas ClassArtTall = new claseArtTallas();
        claseArticulosPedimentos ClassArtPedim = new claseArticulosPedimentos();
        clasePedimentosa ClasPedim = new clasePedimentosa();
        claseCotizaciones ClassCot = new claseCotizaciones();

        claseBasculasLocal ClassBasLoc = new claseBasculasLocal();
        claseBasculasEtiquetasLocal ClassBasEtiLoc = new claseBasculasEtiquetasLocal();

        claseArticulosPlantillasaLocal ClassPlanLoc = new claseArticulosPlantillasaLocal();

        claseCortesZLocal ClassCzLoc = new claseCortesZLocal();
        claseCortesXLocal ClassCxLoc = new claseCortesXLocal();
        claseAmbArtLocal ClassAmbArtLoc = new claseAmbArtLocal();
        claseAmbCorZLocal ClassAmbCzLoc = new claseAmbCorZLocal();
        claseAmbCorXLocal ClassAmbCxLoc = new claseAmbCorXLocal();
        claseAmbVenLocal ClassAmbVenLoc = new claseAmbVenLocal();

        claseClientesaLocal ClassCteLoc = new claseClientesaLocal();
        claseClientesDireccionesLocal ClassCteDirLoc = new claseClientesDireccionesLocal();
        claseArticulosCla1Local ClassC1Loc = new claseArticulosCla1Local();
        claseArticulosCla2Local ClassC2Loc = new claseArticulosCla2Local();

        claseArticulosaLocal ClassArtLoc = new claseArticulosaLocal();
        claseArticulosCombosLocal ClassArtCombLoc = new claseArticulosCombosLocal();
        claseArticulosTouchLocal ClassArtTouLoc = new claseArticulosTouchLocal();
        claseArticulosAtributosLocal ClassAtriLoc = new claseArticulosAtributosLocal();

        claseArticulosVariantesaLocal ClassVarLoc = new claseArticulosVariantesaLocal();
        claseArticulosVariantesConSinLocal ClassVCSLoc = new claseArticulosVariantesConSinLocal();

        claseEscalasDePrecioaLocal ClassEscPreLoc = new claseEscalasDePrecioaLocal();
        claseEscalasDescuentoaLocal ClassEscDescLoc = new claseEscalasDescuentoaLocal();
        claseEscalasDescuentoFijaLocal ClassEscDescFijLoc = new claseEscalasDescuentoFijaLocal();
        claseEscalasDePrecioFijaLocal ClassEscArtFijLoc = new claseEscalasDePrecioFijaLocal();

        claseImpuestosLocal ClassImpueLoc = new claseImpuestosLocal();

        /// <summary>
        /// ClassM1Loc and ClassM2Loc are two separate instances of the same class, so data held by
        /// one does not overwrite the other.
        /// </summary>
        claseMonedasLocal ClassM1Loc = new claseMonedasLocal();
        claseMonedasLocal ClassM2Loc = new claseMonedasLocal();

        clasePreciosPorHorarioLocal ClassHorPreLoc = new clasePreciosPorHorarioLocal();

        claseEmpleadosLocal ClassEmpleLoc = new claseEmpleadosLocal();
        claseTicketsaLocal ClassTicLoc = new claseTicketsaLocal();

        claseImprimirTickets ClassImpri = new claseImprimirTickets();
        claseTicketsTemporal ClassTicTempLoc = new claseTicketsTemporal();

        claseConsecutivosLocal ClassConsecLoc = new claseConsecutivosLocal();

        claseAssorted ClassA = new claseAssorted();
        ClaseAssortedDataTables ClassAd = new ClaseAssortedDataTables();
        claseAssortedv ClassAv = new claseAssortedv();
        claseConexion ClassC = new claseConexion();
        claseSpeculum ClassS = new claseSpeculum();
        claseVersatile ClassV = new claseVersatile();

        #region FORMA VENTAS VERSATIL

        /// <summary>
        /// Only creates the controls. Setup happens later through Shown, the background worker and
        /// then Inicializar, so right after construction the fields still hold their initial
        /// values.
        /// </summary>
        public frmPVTouchVersatil()
        {
            InitializeComponent();
        }
        #region EVENTOS
        /// <summary>
        /// Places the window 10 px left of the screen and makes it 20 px wider and 10 px taller
        /// than the working area. With a 1920x1040 working area the form sits at (-10, 0) with size
        /// 1940x1050, so its side and bottom edges fall outside the visible area.
        /// </summary>
        private void frmPVTouchVersatil_Load(object sender, EventArgs e)
        {
            Location = new Point(-10, 0);
            Width = Screen.PrimaryScreen.WorkingArea.Width + 20;
            Height = Screen.PrimaryScreen.WorkingArea.Height + 10;
        }

        private void frmPVTouchVersatil_KeyDown(object sender, KeyEventArgs e)
        {
            // Each key has its own branch and keys without a case pass through untouched.
            switch (e.KeyCode)
            {
                case Keys.Return:
                    // Enter opens the receipt search only when the grid has no rows, the code box
                    // is blank after trimming, and MostrarRecibosConEnter is set. An empty sale
                    // with "  " typed opens the search, but the same sale with one grid row falls
                    // through to the other branches.
                    bool presionarvariableenter = dgvDetalle.Rows.Count == 0 && txtCodigo.Text.Trim().Length == 0 && ClassAmbVenLoc.MostrarRecibosConEnter;
                    if (presionarvariableenter)
                    {
                        // Every Return branch suppresses the key press, so the Enter is not also
                        // handled as a character by the focused control.
                        e.SuppressKeyPress = true;
                        BuscarRecibos();
                    }
                    else if (dgvDetalle.Focused)
                    {
                        // While the grid has focus, Enter returns to the code box instead of
                        // acting on the grid.
                        e.SuppressKeyPress = true;
                        txtCodigo.Focus();
                    }
                    else if (txtNumero.Focused)
                    {
                        // Enter in the number box looks up the typed number rather than running
                        // the code action.
                        e.SuppressKeyPress = true;
                        SeleccionarClienteNumero();
                    }
                    else
                    {
                        // Fallback branch: Enter anywhere else runs AccionCodigo, the same method
                        // the Cobrar button calls.
                        e.SuppressKeyPress = true;
                        AccionCodigo();
                    }
                    break;
                case Keys.Insert:
                    // Insert calls the manual search with a single space and false, whereas
                    // letters typed in the code box pass true.
                    BuscarArticulosManual(" ", false);
                    break;
                case Keys.Escape:
                    // Escape goes to CerrarVersatil, while the close picture box calls
                    // CerrarVersatilBase instead.
                    CerrarVersatil();
                    break;
                case Keys.Delete:
                    BorrarDetalle();
                    break;
                case Keys.Left:
                    // Left and Right are suppressed and repurposed: Left edits the quantity and
                    // Right edits the price of the current row, the same actions as clicking those
                    // grid columns.
                    e.SuppressKeyPress = true;
                    ModificarCantidadMaster();
                    break;
                case Keys.Right:
                    e.SuppressKeyPress = true;
                    ModificarPrecioMaster();
                    break;
                case Keys.Add:
                    // The keypad plus and minus keys are suppressed so they do not reach the
                    // focused control as characters. They run the same methods as btnSumarr and
                    // btnRestarr.
                    e.SuppressKeyPress = true;
                    TeclaPlus();
                    break;
                case Keys.Subtract:
                    e.SuppressKeyPress = true;
                    TeclaMenos();
                    break;
            }
        }

        private void frmPVTouchVersatil_Shown(object sender, EventArgs e)
        {
            // Starts the delayed setup only once the form has been shown, which keeps Inicializar
            // from running while the window is still being created.
            backgroundWorker1.RunWorkerAsync();
        }

        private void panMaster_Click(object sender, EventArgs e)
        {
            ClassAb.MostrarSitioWeb("www.puntodecobro.example");
        }

        private void pbClose_Click(object sender, EventArgs e)
        {
            // Uses CerrarVersatilBase, which is not the method the Escape key calls.
            CerrarVersatilBase();
        }

        private void pbMinimizar_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        private void pbAyuda_Click(object sender, EventArgs e)
        {
            ClassAb.MostrarSitioWeb("https://www.puntodecobro.example/ayuda/");
        }

        private void pbNube_Click(object sender, EventArgs e)
        {
            SeleccionarMenuNube();
        }

        private void pbCortes_Click(object sender, EventArgs e)
        {
            SeleccionarMenuCortes();
        }

        private void pbRecibos_Click(object sender, EventArgs e)
        {
            BuscarRecibos();
        }

        private void pbFrame_Click(object sender, EventArgs e)
        {
            SeleccionarFrameVersatil();
        }

        private void pbChecador_Click(object sender, EventArgs e)
        {
            ClassAv.AbrirRelojChecador();
        }

        private void pbBloquear_Click(object sender, EventArgs e)
        {
            BloquearVentana();
        }

        private void pbMonedaM1_Click(object sender, EventArgs e)
        {
            ModificarTipoCambio();
        }

        private void txtNumero_TextChanged(object sender, EventArgs e)
        {
            // Runs on every change to the number box, including each typed digit.
            EscribiendoCteNumero();
        }

        private void txtCliente_TextChanged(object sender, EventArgs e)
        {
            EscribiendoCte();
        }

        private void dgvDetalle_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks report -1 for the row or column. The current cell is moved only for a
            // real cell, so the helpers below act on the clicked row.
            if (e.RowIndex > -1 && e.ColumnIndex > -1) this.dgvDetalle.CurrentCell = this.dgvDetalle[e.ColumnIndex, e.RowIndex];
            // Both checks must pass: the grid has rows and the click hit a data cell. A header
            // click on a filled grid therefore does nothing.
            bool filas = ClassAb.GridWhithRows(dgvDetalle);
            if (filas) { filas = e.RowIndex > -1 && e.ColumnIndex > -1; }

            if (filas)
            {
                // Dispatch uses the column Name, so only the quantity, description and price
                // columns react to a click. Clicks on any other column are ignored.
                string columna = dgvDetalle.Columns[e.ColumnIndex].Name;
                switch (columna)
                {
                    case "dgvcCantidad":
                        ModificarCantidadMaster();
                        break;
                    case "dgvcDescripcion":
                        ModificarDetalle();
                        break;
                    case "dgvcPrecio":
                        ModificarPrecioMaster();
                        break;
                }
            }
        }

        private void dgvDetalle_KeyDown(object sender, KeyEventArgs e)
        {
            // Arrow handling applies only when the grid has rows, since both branches read
            // SelectedCells[0].
            if (dgvDetalle.RowCount > 0)
            {
                switch (e.KeyCode)
                {
                    case Keys.Up:
                        // Up on the first row leaves the grid for the code box. Setting
                        // SelectionStart to MaxLength is clamped to the text length, which puts
                        // the caret at the end of the text.
                        if (dgvDetalle.SelectedCells[0].RowIndex == 0)
                        {
                            txtCodigo.Focus();
                            txtCodigo.SelectionStart = txtCodigo.MaxLength;
                        }
                        break;
                    case Keys.Down:
                        // Down probes the row below the selection. On the last row, for example
                        // row 2 of 3, Rows[3] throws and the catch moves focus to the code box. A
                        // row below whose description value is null throws too and takes the same
                        // path.
                        int fila = dgvDetalle.SelectedCells[0].RowIndex;
                        try
                        {
                            string valor = dgvDetalle.Rows[fila + 1].Cells["dgvcDescripcion"].Value.ToString();
                        }
                        catch (Exception)
                        {
                            // Suppressing the key keeps the Down from also being handled by the
                            // grid after focus has moved.
                            e.SuppressKeyPress = true;
                            txtCodigo.Focus();
                            txtCodigo.SelectionStart = txtCodigo.MaxLength;
                        }
                        break;
                }
            }
        }

        private void dgvDetalle_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // The detail load runs only while the user is in the grid. Row changes made while
            // another control has focus, such as rows added by code, skip it.
            if (ActiveControl == dgvDetalle)
            {

                CargarDetalleFotoFamDep();

                // Focus is put back on the grid after the load, so arrow navigation stays in the
                // grid.
                dgvDetalle.Focus();
            }
        }

        private void txtCodigo_TextChanged(object sender, EventArgs e)
        {
            // Any change to the code box, including clearing it, makes the totals group visible
            // again.
            gbTotal.Visible = true;
        }

        private void txtCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            string texto = txtCodigo.Text;
            switch (e.KeyCode)
            {
                case Keys.Up:
                case Keys.Down:
                    // Up and Down are suppressed in the code box and move focus to the grid only
                    // when the grid has rows. With an empty grid focus stays in the box.
                    e.SuppressKeyPress = true;
                    bool hayfilas = ClassAb.GridWhithRows(dgvDetalle);
                    if (hayfilas)
                    {
                        dgvDetalle.Focus();
                    }
                    break;
                // Letter keys start the manual search with the current text plus the key. The Keys
                // value is the same for upper and lower case, so the appended letter is always
                // uppercase: "CAF" followed by pressing e passes "CAFE".
                case Keys.A:
                    BuscarArticulosManual(texto + "A", true);
                    break;
                case Keys.B:
                    BuscarArticulosManual(texto + "B", true);
                    break;
                case Keys.C:
                    BuscarArticulosManual(texto + "C", true);
                    break;
                case Keys.D:
                    BuscarArticulosManual(texto + "D", true);
                    break;
                case Keys.E:
                    BuscarArticulosManual(texto + "E", true);
                    break;
                case Keys.F:
                    BuscarArticulosManual(texto + "F", true);
                    break;
                case Keys.G:
                    BuscarArticulosManual(texto + "G", true);
                    break;
                case Keys.H:
                    BuscarArticulosManual(texto + "H", true);
                    break;
                case Keys.I:
                    BuscarArticulosManual(texto + "I", true);
                    break;
                case Keys.J:
                    BuscarArticulosManual(texto + "J", true);
                    break;
                case Keys.K:
                    BuscarArticulosManual(texto + "K", true);
                    break;
                case Keys.L:
                    BuscarArticulosManual(texto + "L", true);
                    break;
                case Keys.M:
                    BuscarArticulosManual(texto + "M", true);
                    break;
                case Keys.N:
                    BuscarArticulosManual(texto + "N", true);
                    break;
                case Keys.O:
                    BuscarArticulosManual(texto + "O", true);
                    break;
                case Keys.P:
                    BuscarArticulosManual(texto + "P", true);
                    break;
                case Keys.Q:
                    BuscarArticulosManual(texto + "Q", true);
                    break;
                case Keys.R:
                    BuscarArticulosManual(texto + "R", true);
                    break;
                case Keys.S:
                    BuscarArticulosManual(texto + "S", true);
                    break;
                case Keys.T:
                    BuscarArticulosManual(texto + "T", true);
                    break;
                case Keys.U:
                    BuscarArticulosManual(texto + "U", true);
                    break;
                case Keys.V:
                    BuscarArticulosManual(texto + "V", true);
                    break;
                case Keys.W:
                    BuscarArticulosManual(texto + "W", true);
                    break;
                case Keys.X:
                    BuscarArticulosManual(texto + "X", true);
                    break;
                case Keys.Y:
                    BuscarArticulosManual(texto + "Y", true);
                    break;
                case Keys.Z:
                    BuscarArticulosManual(texto + "Z", true);
                    break;
                case Keys.Space:
                    // Space ignores the current text and passes only " ", unlike the letter keys.
                    BuscarArticulosManual(" ", true);
                    break;
            }
        }

        private void lblCliente_Click(object sender, EventArgs e)
        {
            SeleccionarCliente();
        }
        #endregion

        #region BACKGROUNDWERKER
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on a worker thread, so the 200 ms wait does not block the UI and the form can
            // paint first.
            System.Threading.Thread.Sleep(200);
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The completed event runs on the thread that called RunWorkerAsync, here the UI
            // thread from Shown, so Inicializar can work with the controls directly.
            Inicializar();
        }
        #endregion

        #region ARTICULOS

        #region BOTONES
        private void btnV_Click(object sender, EventArgs e)
        {
            Button boton = (Button)sender;
            // The variant id is taken from the button name by removing "btnV". For example
            // "btnV15" gives 15. Replace removes every occurrence of "btnV", and a remainder that
            // is not a number makes Convert.ToInt32 throw FormatException.
            int idvariante = Convert.ToInt32(boton.Name.Replace("btnV", string.Empty));
            SetEvento(idvariante);
        }

        private void panV_Click(object sender, EventArgs e)
        {
            Panel panel = (Panel)sender;
            // Same parsing for panels with the prefix "panV", so a panel and a button that share a
            // number trigger the same variant through SetEvento.
            int idvariante = Convert.ToInt32(panel.Name.Replace("panV", string.Empty));
            SetEvento(idvariante);
        }

        private void btnAnterior_Click(object sender, EventArgs e)
        {
            // The paging direction is passed as a literal string: "anterior" here and "siguiente"
            // in the next handler.
            BuscarPaginacionClas("anterior");
        }

        private void btnSiguiente_Click(object sender, EventArgs e)
        {
            BuscarPaginacionClas("siguiente");
        }
        #endregion
        #endregion

        #region DETALLE

        #region BOTONES

        private void btnCobrarr_Click(object sender, EventArgs e)
        {   
            // The Cobrar button shares AccionCodigo with the fallback Enter branch, so the button
            // and the keyboard take one path.
            AccionCodigo();
        }

        private void btnDevolucionn_Click(object sender, EventArgs e)
        {
            DevolucionArticulos();
        }

        private void btnBorrarr_Click(object sender, EventArgs e)
        {
            // The Delete key and this button share BorrarDetalle.
            BorrarDetalle();
        }

        private void btnDiversos_Click(object sender, EventArgs e)
        {
            SeleccionarMenuDiversos();
        }

        private void btnPendientes_Click(object sender, EventArgs e)
        {
            GuardarRecuperarPendientes();
        }

        private void btnDescuentoo_Click(object sender, EventArgs e)
        {
            AplicarDescuento();
        }

        private void btnLimpiarr_Click(object sender, EventArgs e)
        {
            BorrarDetalleTodo();
        }

        private void btnPrecios_Click(object sender, EventArgs e)
        {
            SeleccionarEscalaPrecioCliente();
        }

        private void btnCantidad_Click(object sender, EventArgs e)
        {
            // Same quantity edit as the Left key and a click on the quantity column.
            ModificarCantidadMaster();
        }

        private void btnRestarr_Click(object sender, EventArgs e)
        {
            TeclaMenos();
        }

        private void btnSumarr_Click(object sender, EventArgs e)
        {
            TeclaPlus();
        }

        private void btnComentarioss_Click(object sender, EventArgs e)
        {
            MostrarComentarios();
        }

        private void btnVariantes_Click(object sender, EventArgs e)
        {
            SeleccionarVariantes();
        }

        private void btnVariantesCs_Click(object sender, EventArgs e)
        {
            SeleccionarVariantesConSin();
        }

        private void btnReimprimir_Click(object sender, EventArgs e)
        {
            // After the copy is requested, focus is sent back to the code box so scanning can
            // continue.
            ImprimirTicketCopiaAsync();
            FocusCodigo();
        }
        #endregion
        #endregion

        #region MENUS
        // COMEDOR
        private void btnComedor_Click(object sender, EventArgs e)
        {
            // Opens the dining selection through SeleccionarComedor.
            SeleccionarComedor();
        }

        // NAVEGACION
        private void pbInicio_Click(object sender, EventArgs e)
        {
            // The navigation picture boxes only delegate; the work-menu state they move through is
            // kept in fields such as _listamenus.
            SetMenuDeTrabajoInicial();
        }

        private void pbArriba_Click(object sender, EventArgs e)
        {
            SetMenuDeTrabajoAnterior();
        }

        private void pbClientes_Click(object sender, EventArgs e)
        {
            ShowClientes();
        }

        private void pbVendedores_Click(object sender, EventArgs e)
        {
            ShowVendedor();
        }

        // VENDEDORES
        private void btnBuscarVendedor_Click(object sender, EventArgs e)
        {
            SeleccionarVendedor();
        }

        private void btnBorrarVendedor_Click(object sender, EventArgs e)
        {
            // Clears the vendor through BorrarVendedor, the counterpart of btnBuscarVendedor.
            BorrarVendedor();
        }

        #endregion

        #endregion

        #region CONTROLES
        /// <summary>
        /// Container for components such as the tooltip and the background worker declared with the
        /// controls.
        /// </summary>
        private IContainer components;
        private TextBox txtCodigo;
        private ToolTip toolTip1;
        private FlowLayoutPanel flowArticulos;
        private Button btnMenu;
        private Label lblTipoCambio;
        private Label lblTotalM2;
        private Label lblTotalM1;
        private BackgroundWorker backgroundWorker1;
        /// <summary>
        /// The detail grid is the main shared control: the form KeyDown, the code box and its own
        /// handlers all read its row count or focus to decide where keys go.
        /// </summary>
        private DataGridView dgvDetalle;
        private Panel panMaster;
        private PictureBox pbChecador;
        private PictureBox pbNube;
        private PictureBox pbMinimizar;
        private PictureBox pbClose;
        private PictureBox pictureBox1;
        private GroupBox gbTotal;
        private Panel panel24;
        private PictureBox pictureBox29;
        private Button btnVariantesCs;
        private Panel panel25;
        private PictureBox pictureBox30;
        private Button btnVariantes;
        private PictureBox pbInicio;
        private PictureBox pbArriba;
        private PictureBox pbClientes;
        private PictureBox pbVendedores;
        private PictureBox pbCortes;
        private PictureBox pbBloquear;
        private PictureBox pbAyuda;
        private GroupBox gpClientes;
        private TextBox txtNumero;
        private TextBox txtCliente;
        private TextBox txtSaldoCredito;
        private TextBox txtDireccion;
        private Panel panel12;
        private PictureBox pictureBox12;
        private Button btnReimprimir;
        private Panel panClientes;
        private Panel panVendedores;
        private TextBox txtVendedor;
        private Panel panBorrarVendedor;
        private PictureBox pictureBox22;
        private Button btnBorrarVendedor;
        private Panel panel1;
        private PictureBox pictureBox2;
        private Button btnCobrarr;
        private Panel panel2;
        private PictureBox pictureBox3;
        private Button btnDevolucionn;
        private Panel panel3;
        private PictureBox pictureBox4;
        private Button btnBorrarr;
        private Panel panel4;
        private PictureBox pictureBox5;
        private Button btnDiversos;
        private Panel panel5;
        private PictureBox pbPendientes;
        private Button btnPendientes;
        private Panel panel6;
        private PictureBox pictureBox7;
        private Button btnDescuentoo;
        private Panel panel7;
        private PictureBox pictureBox8;
        private Button btnLimpiarr;
        private Panel panel8;
        private PictureBox pictureBox9;
        private Button btnPrecios;
        private Panel panel9;
        private PictureBox pictureBox10;
        private Button btnCantidad;
        private Panel panel10;
        private PictureBox pictureBox11;
        private Button btnRestarr;
        private Panel panel11;
        private PictureBox pictureBox13;
        private Button btnSumarr;
        private Panel panel13;
        private PictureBox pictureBox14;
        private Button btnComentarioss;
        private PictureBox pbMonedaM1;
        private PictureBox pbFrame;
        private Label lblCambioM2;
        private Label lblCambioDos;
        private Label lblCambioM1;
        private Label lblCambioUno;
        private Panel panel14;
        private PictureBox pbComedor;
        private Button btnComedor;
        private FlowLayoutPanel flowHeader;
        private Label label1;
        private PictureBox pbRecibos;
        private SplitContainer splitContainer1;
        private PictureBox pictureBox6;
        /// <summary>
        /// dgvDetalle_CellClick and dgvDetalle_KeyDown look columns up by the strings
        /// "dgvcCantidad", "dgvcDescripcion" and "dgvcPrecio". The Name of these columns must keep
        /// matching those strings, or clicks and Down navigation stop finding them.
        /// </summary>
        private DataGridViewTextBoxColumn dgvcCodigo;
        private DataGridViewTextBoxColumn dgvcCantidad;
        private DataGridViewTextBoxColumn dgvcCantidad2;
        private DataGridViewTextBoxColumn dgvcDescripcion;
        private DataGridViewTextBoxColumn dgvcPrecio;
        private DataGridViewTextBoxColumn dgvcDescuento;
        private DataGridViewTextBoxColumn dgvcSubtotal;
        private DataGridViewTextBoxColumn dgvcImporte;
        private DataGridViewTextBoxColumn dgvcEscala;
        private DataGridViewTextBoxColumn dgvcExistencia;
        private DataGridViewTextBoxColumn dgvcCantidadsf;
        private DataGridViewTextBoxColumn dgvcCantidad2sf;
        private DataGridViewTextBoxColumn dgvcIdTemp;
        private DataGridViewTextBoxColumn dgvcPosicion;
        private DataGridViewTextBoxColumn dgvcSubPosicion;
        private DataGridViewTextBoxColumn dgvcLotesInt;
        private DataGridViewTextBoxColumn dgvcRecetaMedicaInt;
        private DataGridViewTextBoxColumn dgvcIdTalla;
        private DataGridViewTextBoxColumn dgvcIdArticulo;
        private FlowLayoutPanel flowMenu;
        #endregion
    }
}
