/*
 * A Windows Forms order-entry screen for a restaurant account. Items reach the grid by typed
 * codes, by letter keys that open a search, or by clicking menu groups and buttons built at run
 * time, and the order is saved from a button or key. When the form is first shown, Inicializar
 * takes the account, branch and terminal from _Apertura, gets starting positions and temporary ids
 * for items and combos, and closes the form with a warning unless all four end values are
 * positive. Weight reading is split: LeerPesoBascula raises claseTemporalv.LeerPeso and sends the
 * command, and the serial DataReceived handler clears the flag, parses the reply and posts it to
 * the UI thread. Closing asks for confirmation when ClassAb.GridWhithCellsSel reports true for the
 * grid, then releases the port and resets temporary combos.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.ComponentModel;
using System.ServiceModel;
using ZalviVan;
using DPCtlUruNet;
using System.Security.Policy;
using System.IO.Ports;

namespace Versatil
{
    public partial class frmPVRest1Comandero : Form
    {
        /// <summary>
        /// Shared helper. It checks the grid's selection state in KeyDown and FormClosing, and it
        /// builds the empty temporary detail table stored in _dtdettemp at the end of Inicializar.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        #region "Variables Y Propiedades"

        /// <summary>
        /// Stays null until IniciarBascula finds an active scale with a non-empty port name.
        /// FormClosing checks for null before closing and disposing it.
        /// </summary>
        SerialPort _serialbascula;
        /// <summary>
        /// Set in Inicializar from ClassBasLoc.BasculaActiva(). IniciarBascula does nothing while
        /// it is zero or negative.
        /// </summary>
        int _idbascula;

        private long _idcuenta;
        private int _foliocuenta;
        private int _foliocomanda;
        private int _persona;
        private int _idsucursal;
        private int _idterminal;

        /// <summary>
        /// Item position and temporary id. Inicializar fills them from SiguientePosicionInicial and
        /// SiguienteIdTemporalInicial before any item can be added.
        /// </summary>
        private int _idposicion;
        private int _idtemporal;

        /// <summary>
        /// Combo counterparts of _idposicion and _idtemporal, filled by the combo versions of the
        /// same lookups in Inicializar.
        /// </summary>
        private int _idposicioncombo;
        private int _idtemporalcombo;

        private int _idcla1;
        private int _idcla2;

        private string _menui;
        private bool _modificarheight;

        /// <summary>
        /// Current menu group. Both btnInicio and Inicializar set it to 1 right before
        /// SetMenuDeTrabajoInicial.
        /// </summary>
        private int _grupo;
        private String _menuv;

        private decimal _unitariom1;
        private decimal _subtotalm1;
        private decimal _ivam1;
        private decimal _impuestosm1;
        private decimal _retisrm1;
        private decimal _retivam1;
        private decimal _retiepm1;
        private decimal _totalm1;

        private decimal _unitariom2;
        private decimal _subtotalm2;
        private decimal _ivam2;
        private decimal _impuestosm2;
        private decimal _retisrm2;
        private decimal _retivam2;
        private decimal _retiepm2;
        private decimal _totalm2;

        private decimal _unitariomm;
        private decimal _subtotalmm;
        private decimal _ivamm;
        private decimal _impuestosmm;
        private decimal _totalmm;
        private decimal _grantotalmm;
        private decimal _servporcmm;
        private decimal _servimpomm;

        private bool _monedamaster;
        private int _idmoneda;
        private decimal _tipocambioventa;
        private string _tipocambioventastr;

        private bool _favoritos;

        /// <summary>
        /// Touch-button geometry and font size, copied from ClassO's MenuTouchBase, MenuTouchAltura
        /// and MenuTouchLetraTamano after ClassO is reloaded in Inicializar.
        /// </summary>
        private int _btnbase;
        private int _btnaltura;
        private float _btnletra;

        private int _limiteinicio;
        private int _paginatotales;
        private int _paginatamano;
        private int _paginaactual;

        private System.Data.DataTable _dtv;
        /// <summary>
        /// Replaced in Inicializar by a fresh table from ClassAb.ResetTablaRestDetTemp.
        /// </summary>
        private System.Data.DataTable _dtdettemp;

        private System.Globalization.CultureInfo mexico;

        private System.Drawing.Image _imgcheck;

        /// <summary>
        /// Apertura de Venta 
        /// </summary>
        public claseRestAbrirCuenta _Apertura { get; set; }

        /// <summary>
        ///  Pantalla de donde se selecciono el producto a comandar 
        /// </summary>
        public String _Ventana { get; set; }

        /// <summary>
        /// Variable para validacion 
        /// </summary>
        public bool _Respuesta { get; set; }

        /// <summary>
        /// Comentarios para Articulos y Ticket 
        /// </summary>
        public String[] _Comentarios { get; set; }

        #endregion

        #region "Clases"

        /// <summary>
        /// The default instance only supplies the fallback IdSucursal and IdTerminal in
        /// Inicializar. After the connection check it is replaced by new claseMireDor(1), which
        /// supplies the touch settings.
        /// </summary>
        ZalviVan.claseMireDor ClassO = new ZalviVan.claseMireDor();
        ZalviVan.claseSucursalesaLocal ClassSucLoc = new ZalviVan.claseSucursalesaLocal();
        ZalviVan.claseRestCuentas ClassRestC = new ZalviVan.claseRestCuentas();
        /// <summary>
        /// The default instance answers BasculaActiva(). IniciarBascula then replaces it with the
        /// configuration of that scale, and LeerPesoBascula reads its ComandoLeerPeso.
        /// </summary>
        ZalviVan.claseBasculasLocal ClassBasLoc = new ZalviVan.claseBasculasLocal();
        ZalviVan.claseArticulosaLocal ClassArtLoc = new ZalviVan.claseArticulosaLocal();
        ZalviVan.claseArticulosTouchLocal ClassArtTouLoc = new ZalviVan.claseArticulosTouchLocal();
        ZalviVan.claseArticulosAtributosLocal ClassAtriLoc = new ZalviVan.claseArticulosAtributosLocal();
        ZalviVan.claseArticulosCla1Local ClassC1Loc = new ZalviVan.claseArticulosCla1Local();
        ZalviVan.claseArticulosCla2Local ClassC2Loc = new ZalviVan.claseArticulosCla2Local();
        ZalviVan.claseArticulosCombosLocal ClassArtComLoc = new ZalviVan.claseArticulosCombosLocal();
        ZalviVan.claseArticulosVariantesaLocal ClassVarLoc = new ZalviVan.claseArticulosVariantesaLocal();
        ZalviVan.claseAmbVenLocal ClassAmbVenLoc = new ZalviVan.claseAmbVenLocal();
        ZalviVan.claseAmbArtLocal ClassAmbArtLoc = new ZalviVan.claseAmbArtLocal();
        ZalviVan.claseImpuestosLocal ClassImpueLoc = new ZalviVan.claseImpuestosLocal();
        ZalviVan.claseImpuestosRetencionesLocal ClassRetLoc = new ZalviVan.claseImpuestosRetencionesLocal();
        /// <summary>
        /// Two instances of the same currency class. CargarMonedas runs before _idmoneda is taken
        /// from ClassM1Loc.IdMoneda in Inicializar.
        /// </summary>
        ZalviVan.claseMonedasLocal ClassM1Loc = new ZalviVan.claseMonedasLocal();
        ZalviVan.claseMonedasLocal ClassM2Loc = new ZalviVan.claseMonedasLocal();
        ZalviVan.clasePreciosPorHorarioLocal ClassHorPreLoc = new ZalviVan.clasePreciosPorHorarioLocal();
        ZalviVan.claseTicketsaLocal ClassTicLoc = new ZalviVan.claseTicketsaLocal();
        ZalviVan.claseConexion ClassC = new ZalviVan.claseConexion();
        ZalviVan.claseSpeculum ClassS = new ZalviVan.claseSpeculum();
        claseAssortedv ClassAv = new claseAssortedv();

        #endregion

        #region "Componentes"

        private IContainer components;
        private TextBox txtCodigo;
        private ToolTip toolTip1;
        private Button btnSeparador;
        private DataGridView dgvArticulos;
        private Label lblBascula;
        private PictureBox pbDetInicio;
        private PictureBox pbDetAnterior;
        private PictureBox pbDetSiguiente;
        private PictureBox pbDetFin;
        private Panel panel1;
        private PictureBox pictureBox1;
        private Button btnGuardar;
        private Panel panel3;
        private PictureBox pictureBox3;
        private Button btnAlimentos;
        private Panel panel4;
        private PictureBox pictureBox4;
        private Button btnPostres;
        private Panel panel5;
        private PictureBox pictureBox5;
        private Button btnBebidas;
        private Panel panel6;
        private PictureBox pictureBox6;
        private Button btnCafes;
        private Panel panel7;
        private PictureBox pictureBox7;
        private Button btnOtros;
        private Panel panel8;
        private PictureBox pbFavoritos;
        private Button btnFavoritos;
        private Panel panel9;
        private PictureBox pictureBox9;
        private Button btnDuplicar;
        private Panel panel10;
        private PictureBox pictureBox10;
        private Button btnCantidad;
        private Panel panel11;
        private PictureBox pictureBox11;
        private Button btnMenos;
        private Panel panel12;
        private PictureBox pictureBox12;
        private Button btnMas;
        private Panel panel13;
        private PictureBox pictureBox13;
        private Button btnBorrarr;
        private Panel panel14;
        private PictureBox pictureBox14;
        private Button btnLimpiarr;
        private Panel panel15;
        private PictureBox pictureBox15;
        private Button btnVariantess;
        private Panel panel16;
        private PictureBox pictureBox16;
        private Button btnVariantesCs;
        private Panel panel17;
        private PictureBox pictureBox17;
        private Button btnComentario;
        private Panel panel18;
        private PictureBox pictureBox8;
        private Button btnTiempoTres;
        private Panel panel19;
        private PictureBox pictureBox18;
        private Button btnTiempoDos;
        private Panel panel20;
        private PictureBox pictureBox19;
        private Button btnTiempoUno;
        private Panel panel21;
        private PictureBox pictureBox20;
        private Button btnSubir;
        private Panel panel22;
        private PictureBox pictureBox21;
        private Button btnInicio;
        private FlowLayoutPanel flowV;
        private Button btnMenu;
        private PictureBox pbAnterior;
        private PictureBox pbSiguiente;
        private Label lblPaginas;
        private Panel panCp;
        private Panel panSp;
        private DataGridViewTextBoxColumn dgvcComanda;
        private DataGridViewTextBoxColumn dgvcPersona;
        private DataGridViewTextBoxColumn dgvcCantidadShow;
        private DataGridViewTextBoxColumn dgvcDescripcion;
        private DataGridViewTextBoxColumn dgvcPrecioShow;
        private DataGridViewTextBoxColumn dgvcImporteShow;
        private DataGridViewTextBoxColumn dgvcCantidad;
        private DataGridViewTextBoxColumn dgvcCostoM1;
        private DataGridViewTextBoxColumn dgvcMargen;
        private DataGridViewTextBoxColumn dgvcDescuentoPorciento;
        private DataGridViewTextBoxColumn dgvcPrecio;
        private DataGridViewTextBoxColumn dgvcImporte;
        private DataGridViewTextBoxColumn dgvcPrecioUnitario;
        private DataGridViewTextBoxColumn dgvcImporteUnitario;
        private DataGridViewTextBoxColumn dgvcDescuento;
        private DataGridViewTextBoxColumn dgvcDescuentoImporte;
        private DataGridViewTextBoxColumn dgvcDescuentoUnitario;
        private DataGridViewTextBoxColumn dgvcDescuentoUnitarioImporte;
        private DataGridViewTextBoxColumn dgvcIvas;
        private DataGridViewTextBoxColumn dgvcIeps;
        private DataGridViewTextBoxColumn dgvcRetIsr;
        private DataGridViewTextBoxColumn dgvcRetIva;
        private DataGridViewTextBoxColumn dgvcRetIep;
        private DataGridViewTextBoxColumn dgvcPrecioM2;
        private DataGridViewTextBoxColumn dgvcImporteM2;
        private DataGridViewTextBoxColumn dgvcPrecioUnitarioM2;
        private DataGridViewTextBoxColumn dgvcImporteUnitarioM2;
        private DataGridViewTextBoxColumn dgvcDescuentoM2;
        private DataGridViewTextBoxColumn dgvcDescuentoImporteM2;
        private DataGridViewTextBoxColumn dgvcDescuentoUnitarioM2;
        private DataGridViewTextBoxColumn dgvcDescuentoUnitarioImporteM2;
        private DataGridViewTextBoxColumn dgvcIvasM2;
        private DataGridViewTextBoxColumn dgvcIepsM2;
        private DataGridViewTextBoxColumn dgvcRetIsrM2;
        private DataGridViewTextBoxColumn dgvcRetIvaM2;
        private DataGridViewTextBoxColumn dgvcRetIepM2;
        private DataGridViewTextBoxColumn dgvcIdEscalaPrecio;
        private DataGridViewTextBoxColumn dgvcIdArticulo;
        private DataGridViewTextBoxColumn dgvcIdVariante;
        private DataGridViewTextBoxColumn dgvcIdVarianteConSin;
        private DataGridViewTextBoxColumn dgvcPosicion;
        private DataGridViewTextBoxColumn dgvcSubPosicion;
        private DataGridViewTextBoxColumn dgvcIdTemporal;
        private DataGridViewTextBoxColumn dgvcIdAreaProduccion;
        private DataGridViewTextBoxColumn dgvcImpresa;
        private DataGridViewTextBoxColumn dgvcCobrar;
        private DataGridViewTextBoxColumn dgvcCombo;
        private DataGridViewTextBoxColumn dgvcStatusMonitor;
        private DataGridViewTextBoxColumn dgvcStatus;

        #endregion

        public frmPVRest1Comandero()
        {
            InitializeComponent();
        }

        #region "Controles"

        /// <summary>
        /// Places the form 10 px left of the screen and makes it 20 px wider and 10 px taller than
        /// the working area. For example, a 1920 px working area gives a 1940 px form spanning x =
        /// -10 to 1930, which pushes the window border off screen.
        /// </summary>
        private void FrmPVRest1Comandero_Load(object sender, EventArgs e)
        {
            this.Location = new Point(-10, 0);
            this.Width = Screen.PrimaryScreen.WorkingArea.Width + 20;
            this.Height = Screen.PrimaryScreen.WorkingArea.Height + 10;
        }

        /// <summary>
        /// Form-level shortcuts. Page Down (Keys.Next) saves, F1 to F5 pick the five menu groups,
        /// Insert opens the search with a single space, Delete removes a detail, and Escape closes
        /// through FormClosing, so the same confirmation applies.
        /// </summary>
        private void FrmPVRest1Comandero_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Next:
                    GuardarComanda();
                    break;
                case Keys.F1:
                    SetAlimentos();
                    break;
                case Keys.F2:
                    SetPostres();
                    break;
                case Keys.F3:
                    SetBebidas();
                    break;
                case Keys.F4:
                    SetCafes();
                    break;
                case Keys.F5:
                    SetOtros();
                    break;

                // Enter is suppressed so no character reaches the focused control. When the grid
                // has focus, Enter only sends focus back to the code box instead of processing the
                // code.
                case Keys.Return:
                    e.SuppressKeyPress = true;
                    if (dgvArticulos.Focused)
                    {
                        txtCodigo.Focus();
                        return;
                    }
                    AccionCodigo();
                    break;
                case Keys.Insert:
                    BuscarArticulosManual(" ", false);
                    break;
                case Keys.Delete:
                    BorrarDetalle();
                    break;
                // Numeric keypad plus and minus change the quantity. Suppressing the key press
                // keeps the '+' or '-' out of txtCodigo.
                case Keys.Add:
                    e.SuppressKeyPress = true;
                    Sumar();
                    break;
                case Keys.Subtract:
                    e.SuppressKeyPress = true;
                    Restar();
                    break;
                case Keys.ControlKey:
                case Keys.LControlKey:
                case Keys.RControlKey:
                case Keys.Control:
                    break;
                case Keys.Escape:
                    Close();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Runs when the form is first displayed, after Load has sized it, so all data loading
        /// happens with the window already visible.
        /// </summary>
        private void FrmPVRest1Comandero_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        /// <summary>
        /// Asks for confirmation only when ClassAb.GridWhithCellsSel returns true for the grid with
        /// argument 0. Otherwise closing goes ahead without a question. The port release and combo
        /// reset run only when closing is allowed, and e.Cancel = !_Resp keeps the form open after
        /// a negative answer.
        /// </summary>
        private void FrmPVRest1Comandero_FormClosing(object sender, FormClosingEventArgs e)
        {
            //Validar 
            bool _Resp = !ClassAb.GridWhithCellsSel(dgvArticulos, 0);
            //Preguntar 
            if (!_Resp)
            {
                this._Respuesta = false;
                ClassAv.Alerta(TipoAlerta.Pregunta, "VERSATIL", "DESEA SALIR ?", this);
                _Resp = this._Respuesta;
            }
            //Continuar 
            if (_Resp)
            {
                if (_serialbascula != null)
                {
                    _serialbascula.Close();
                    _serialbascula.Dispose();
                }
                ResetCombosTemp();
            }
            e.Cancel = !_Resp;
            // Runs whether or not closing was cancelled, so a cancelled close leaves the cursor in
            // the code box.
            txtCodigo.Focus();
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            GuardarComanda();
        }

        private void btnAlimentos_Click(object sender, EventArgs e)
        {
            SetAlimentos();
        }

        private void btnPostres_Click(object sender, EventArgs e)
        {
            SetPostres();
        }

        private void btnBebidas_Click(object sender, EventArgs e)
        {
            SetBebidas();
        }

        private void btnCafes_Click(object sender, EventArgs e)
        {
            SetCafes();
        }

        private void btnOtros_Click(object sender, EventArgs e)
        {
            SetOtros();
        }

        private void btnFavoritos_Click(object sender, EventArgs e)
        {
            SetFavoritos();
        }

        private void btnCantidad_Click(object sender, EventArgs e)
        {
            ModificarCantidad();
        }

        private void btnDuplicar_Click(object sender, EventArgs e)
        {
            DuplicarArticulo();
        }

        /// <summary>
        /// Leaves favourites mode and goes back to group 1 before rebuilding the first menu level.
        /// This is the same sequence Inicializar uses.
        /// </summary>
        private void btnInicio_Click(object sender, EventArgs e)
        {
            FavoritosOff();
            _grupo = 1;
            SetMenuDeTrabajoInicial();
        }

        private void btnSubir_Click(object sender, EventArgs e)
        {
            SetMenuDeTrabajoAnterior();
        }
        private void btnMenos_Click(object sender, EventArgs e)
        {
            Restar();
        }

        private void btnMas_Click(object sender, EventArgs e)
        {
            Sumar();
        }

        private void btnBorrarr_Click(object sender, EventArgs e)
        {
            BorrarDetalle();
        }

        #region "Teclas De Tiempo"

        /// <summary>
        /// The three course-time buttons only return focus to the code box.
        /// </summary>
        private void btnTiempoUno_Click(object sender, EventArgs e)
        {
            FocusCodigo();
        }

        private void btnTiempoDos_Click(object sender, EventArgs e)
        {
            FocusCodigo();
        }

        private void btnTiempoTres_Click(object sender, EventArgs e)
        {
            FocusCodigo();
        }

        #endregion

        private void btnLimpiarr_Click(object sender, EventArgs e)
        {
            LimpiarGrid();
        }

        private void btnVariantess_Click(object sender, EventArgs e)
        {
            SeleccionarVariantes();
        }

        private void btnVariantesCs_Click(object sender, EventArgs e)
        {
            SeleccionarVariantesConSin();
        }

        private void btnComentario_Click(object sender, EventArgs e)
        {
            IngresarComentario();
        }

        /// <summary>
        /// Adds a fixed line of 25 asterisks as a separator in the order.
        /// </summary>
        private void BtnSeparador_Click(object sender, EventArgs e)
        {
            IngresarSeparador("*************************");
        }

        /// <summary>
        /// Lets arrow keys leave the grid for the code box at its edges. Up on row 0 moves focus
        /// without suppressing the key. Down on the last row suppresses the key first, so the grid
        /// does not act on it, then moves focus. Setting SelectionStart to MaxLength puts the caret
        /// at the end of the text, because TextBox clamps it to the text length.
        /// </summary>
        private void DgvArticulos_KeyDown(object sender, KeyEventArgs e)
        {
            var _Resp = ClassAb.GridWhithCellsSel(dgvArticulos, 0);
            if (_Resp)
            {
                int _rowI;
                int _rowF;
                switch (e.KeyCode)
                {
                    case Keys.Up:
                        _Resp = dgvArticulos.SelectedCells[0].RowIndex == 0;
                        if (_Resp)
                        {
                            txtCodigo.Focus();
                            txtCodigo.SelectionStart = txtCodigo.MaxLength;
                        }
                        break;
                    case Keys.Down:
                        _rowI = dgvArticulos.SelectedCells[0].RowIndex;
                        _rowF = dgvArticulos.RowCount - 1;
                        _Resp = _rowI == _rowF;
                        if (_Resp)
                        {
                            e.SuppressKeyPress = true;
                            txtCodigo.Focus();
                            txtCodigo.SelectionStart = txtCodigo.MaxLength;
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        private void dgvArticulos_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Uses the non-short-circuit '&', so both tests always run. A header click gives
            // RowIndex -1 and is ignored.
            var _Resp = dgvArticulos.RowCount > 0 & e.RowIndex > -1;
            if (_Resp)
            {
                // The current cell is moved to the clicked cell first, so ModificarCantidad or
                // ModificarPrecioMaster works on the clicked row rather than the previously
                // selected one.
                this.dgvArticulos.CurrentCell = this.dgvArticulos[e.ColumnIndex, e.RowIndex];
                string _cn = dgvArticulos.Columns[e.ColumnIndex].Name;
                switch (_cn)
                {
                    case "dgvcCantidadShow":
                        ModificarCantidad();
                        break;
                    case "dgvcPrecioShow":
                        ModificarPrecioMaster();
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Any edit to the code resets the weight label, so a weight shown earlier is not left
        /// standing next to a new code.
        /// </summary>
        private void txtCodigo_TextChanged(object sender, EventArgs e)
        {
            lblBascula.Text = "00.000 Kg";
        }

        /// <summary>
        /// A letter key opens the manual search with the current text plus that letter in
        /// uppercase. For example, text "12" and key B search for "12B". KeyCode is the same with
        /// or without Shift, so the letter is always uppercase. Space searches with the text as it
        /// is. Up and Down move focus to the grid only when it has rows.
        /// </summary>
        private void txtCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            string _ValCod = txtCodigo.Text;
            switch (e.KeyCode)
            {
                case Keys.Up:
                case Keys.Down:
                    e.SuppressKeyPress = true;
                    if (dgvArticulos.RowCount > 0)
                    {
                        dgvArticulos.Focus();
                    }
                    break;
                case Keys.A:
                    BuscarArticulosManual(_ValCod + "A", true);
                    break;
                case Keys.B:
                    BuscarArticulosManual(_ValCod + "B", true);
                    break;
                case Keys.C:
                    BuscarArticulosManual(_ValCod + "C", true);
                    break;
                case Keys.D:
                    BuscarArticulosManual(_ValCod + "D", true);
                    break;
                case Keys.E:
                    BuscarArticulosManual(_ValCod + "E", true);
                    break;
                case Keys.F:
                    BuscarArticulosManual(_ValCod + "F", true);
                    break;
                case Keys.G:
                    BuscarArticulosManual(_ValCod + "G", true);
                    break;
                case Keys.H:
                    BuscarArticulosManual(_ValCod + "H", true);
                    break;
                case Keys.I:
                    BuscarArticulosManual(_ValCod + "I", true);
                    break;
                case Keys.J:
                    BuscarArticulosManual(_ValCod + "J", true);
                    break;
                case Keys.K:
                    BuscarArticulosManual(_ValCod + "K", true);
                    break;
                case Keys.L:
                    BuscarArticulosManual(_ValCod + "L", true);
                    break;
                case Keys.M:
                    BuscarArticulosManual(_ValCod + "M", true);
                    break;
                case Keys.N:
                    BuscarArticulosManual(_ValCod + "N", true);
                    break;
                case Keys.O:
                    BuscarArticulosManual(_ValCod + "O", true);
                    break;
                case Keys.P:
                    BuscarArticulosManual(_ValCod + "P", true);
                    break;
                case Keys.Q:
                    BuscarArticulosManual(_ValCod + "Q", true);
                    break;
                case Keys.R:
                    BuscarArticulosManual(_ValCod + "R", true);
                    break;
                case Keys.S:
                    BuscarArticulosManual(_ValCod + "S", true);
                    break;
                case Keys.T:
                    BuscarArticulosManual(_ValCod + "T", true);
                    break;
                case Keys.U:
                    BuscarArticulosManual(_ValCod + "U", true);
                    break;
                case Keys.V:
                    BuscarArticulosManual(_ValCod + "V", true);
                    break;
                case Keys.W:
                    BuscarArticulosManual(_ValCod + "W", true);
                    break;
                case Keys.X:
                    BuscarArticulosManual(_ValCod + "X", true);
                    break;
                case Keys.Y:
                    BuscarArticulosManual(_ValCod + "Y", true);
                    break;
                case Keys.Z:
                    BuscarArticulosManual(_ValCod + "Z", true);
                    break;
                case Keys.Space:
                    BuscarArticulosManual((_ValCod), true);
                    break;
                // Digits and the other keys listed here do nothing in this handler, the same as
                // the default case.
                case Keys.Right:
                case Keys.Select:
                case Keys.Print:
                case Keys.Execute:
                case Keys.Snapshot:
                case Keys.Insert:
                case Keys.Delete:
                case Keys.Help:
                case Keys.D0:
                case Keys.D1:
                case Keys.D2:
                case Keys.D3:
                case Keys.D4:
                case Keys.D5:
                case Keys.D6:
                case Keys.D7:
                case Keys.D8:
                case Keys.D9:
                case Keys.RButton | Keys.Back | Keys.ShiftKey | Keys.Space:
                case Keys.LButton | Keys.RButton | Keys.Back | Keys.ShiftKey | Keys.Space:
                case Keys.MButton | Keys.Back | Keys.ShiftKey | Keys.Space:
                case Keys.LButton | Keys.MButton | Keys.Back | Keys.ShiftKey | Keys.Space:
                case Keys.RButton | Keys.MButton | Keys.Back | Keys.ShiftKey | Keys.Space:
                case Keys.LButton | Keys.RButton | Keys.MButton | Keys.Back | Keys.ShiftKey | Keys.Space:
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// The four detail navigation images pass the fixed words "inicio", "anterior", "siguiente"
        /// and "fin" to NavegarDetalle. The two list images pass "anterior" and "siguiente" to
        /// BuscarPaginacion.
        /// </summary>
        private void PbDetInicio_Click(object sender, EventArgs e)
        {
            NavegarDetalle("inicio");
        }

        private void PbDetAnterior_Click(object sender, EventArgs e)
        {
            NavegarDetalle("anterior");
        }

        private void PbDetSiguiente_Click(object sender, EventArgs e)
        {
            NavegarDetalle("siguiente");
        }

        private void PbDetFin_Click(object sender, EventArgs e)
        {
            NavegarDetalle("fin");
        }

        private void pbAnterior_Click(object sender, EventArgs e)
        {
            BuscarPaginacion("anterior");
        }

        private void pbSiguiente_Click(object sender, EventArgs e)
        {
            BuscarPaginacion("siguiente");
        }
        #endregion

        /// <summary>
        /// Configures the serial port for the active scale from claseBasculasLocal. It gives up
        /// silently when there is no active scale id or the port name is empty, leaving
        /// _serialbascula null. This method sets the port up and attaches the DataReceived handler,
        /// but nothing in it opens the port.
        /// </summary>
        private void IniciarBascula()
        {
            bool _val = _idbascula > 0;
            if (!_val)
            {
                return;
            }
            ClassBasLoc = new claseBasculasLocal(_idbascula);
            _val = ClassBasLoc.Puerto.Length > 0;
            if (!_val)
            {
                return;
            }
            _serialbascula = new SerialPort();
            _serialbascula.PortName = ClassBasLoc.Puerto;
            _serialbascula.BaudRate = ClassBasLoc.Baudrate;
            _serialbascula.DataBits = ClassBasLoc.Databits;
            _serialbascula.Parity = ClassBasLoc.Parity;
            _serialbascula.StopBits = ClassBasLoc.Stopbits;
            _serialbascula.Handshake = ClassBasLoc.Handshaking;
            // Null bytes from the scale are dropped, and DataReceived is raised as soon as a
            // single byte is waiting.
            // Mono's SerialPort has no DiscardNull nor ReceivedBytesThreshold (they throw
            // NotImplementedException); there the null bytes stay in the reading.
            try { _serialbascula.DiscardNull = true; } catch (NotImplementedException) { }
            try { _serialbascula.ReceivedBytesThreshold = 1; } catch (NotImplementedException) { }
            _serialbascula.DataReceived += new SerialDataReceivedEventHandler(_Bascula_DataReceived);
        }

        /// <summary>
        /// Sets claseTemporalv.LeerPeso before writing, so a reply that arrives at once is still
        /// accepted by _Bascula_DataReceived. The command setting is a comma-separated list of
        /// decimal character codes, or a single code.
        /// </summary>
        private void LeerPesoBascula()
        {
            claseTemporalv.LeerPeso = true;
            string _cw = string.Empty;

            if (ClassBasLoc.ComandoLeerPeso.Contains(","))
            {
                // Each part becomes one character. For example, "1,2" sends two characters with
                // codes 1 and 2. RemoveEmptyEntries skips empty parts between commas, and a part
                // that does not parse leaves Byte at 0, so a character with code 0 is sent in its
                // place.
                string[] SerParts = ClassBasLoc.ComandoLeerPeso.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                foreach (string SerPart in SerParts)
                {
                    int Byte = 0;
                    try
                    {
                        Byte = Convert.ToInt32(SerPart);
                    }
                    catch (Exception)
                    {
                    }
                    _cw += Convert.ToString((char)Byte);
                }
            }
            else
            {
                // Without a comma the whole setting is one code, and text that does not parse is
                // sent as a character with code 0.
                int Byte = 0;
                try
                {
                    Byte = Convert.ToInt32(ClassBasLoc.ComandoLeerPeso);
                }
                catch (Exception)
                {
                }
                _cw = Convert.ToString((char)Byte);
            }

            _serialbascula.Write(_cw);
        }

        /// <summary>
        /// A busy wait that keeps pumping window messages through Application.DoEvents until the
        /// given milliseconds pass. Because of that, other event handlers can run during the wait.
        /// </summary>
        private void Wait(int ms)
        {
            DateTime WaitStart = System.DateTime.Now;
            while (DateTime.Now.Subtract(WaitStart).TotalMilliseconds < ms)
            {
                Application.DoEvents();
            }
        }

        /// <summary>
        /// SerialPort raises DataReceived on a worker thread. The flag is cleared first, so only
        /// the first data after a LeerPesoBascula request is parsed. Data arriving while the flag
        /// is false is not read here.
        /// </summary>
        private void _Bascula_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            if (claseTemporalv.LeerPeso)
            {
                claseTemporalv.LeerPeso = false;
                try
                {
                    var _sw = _serialbascula.ReadExisting();
                    // Normalisation before parsing. The text is uppercased so "kg" becomes "KG"
                    // and splits on "K", and commas become dots. If no K is present, the whole
                    // reply is used as the first part.
                    _sw = _sw.ToUpper().Replace(",", ".");
                    string[] _ed = _sw.Split(new string[] { "K" }, StringSplitOptions.RemoveEmptyEntries);
                    string _pesoleido = string.Empty;
                    if (_ed.Length > 0)
                    {
                        string _peso = _ed[0].Trim();
                        // Keeps the digits and only the first dot, and only after at least one
                        // digit. For example, "ST,GS, 0.500kg" becomes "ST.GS. 0.500KG", the first
                        // part is "ST.GS. 0.500", the two dots before any digit are dropped, and
                        // the result is "0.500". A reply with no digits yields an empty string,
                        // and the label then shows " Kg".
                        for (int i2 = 0; i2 < _peso.Length; i2++)
                        {
                            char _lc2 = _peso[i2];
                            switch (_lc2)
                            {
                                case '0':
                                case '1':
                                case '2':
                                case '3':
                                case '4':
                                case '5':
                                case '6':
                                case '7':
                                case '8':
                                case '9':
                                    _pesoleido += _lc2.ToString();
                                    break;
                                case '.':
                                    if (_pesoleido.Length > 0)
                                    {
                                        if (!_pesoleido.Contains('.'))
                                        {
                                            _pesoleido += _lc2.ToString();
                                        }
                                        break;
                                    }
                                    break;
                                default:
                                    break;
                            }

                        }
                    }
                    // The label belongs to the UI thread, so the value is posted there with
                    // BeginInvoke rather than set from the serial thread. Any exception while
                    // reading or parsing is swallowed, and the label keeps its previous text.
                    this.BeginInvoke(new SetTextCallback(SetPeso), new object[] { _pesoleido });
                }
                catch (Exception)
                {
                }
            }
        }

        #region "Delegados"

        /// <summary>
        /// Runs on the UI thread through the BeginInvoke in _Bascula_DataReceived and appends the
        /// unit to the digits received.
        /// </summary>
        private void SetPeso(string peso)
        {
            lblBascula.Text = peso + " Kg";
        }
        #endregion

        #region "Procedimientos Dinamicos"

        /// <summary>
        /// Buttons built at run time carry their id in the name after the "btnV" prefix, so
        /// "btnV125" gives 125. A name whose remainder is not a number makes Convert.ToInt32 throw.
        /// </summary>
        private void btnV_Click(object sender, EventArgs e)
        {
            Button b = (Button)sender;
            int _IdEvento = Convert.ToInt32(b.Name.Replace("btnV", string.Empty));
            SetEvento(_IdEvento);
        }

        /// <summary>
        /// Same as btnV_Click for the panels, whose names start with "panV".
        /// </summary>
        private void panV_Click(object sender, EventArgs e)
        {
            Panel p = (Panel)sender;
            int _IdEvento = Convert.ToInt32(p.Name.Replace("panV", string.Empty));
            SetEvento(_IdEvento);
        }
        #endregion

        /// <summary>
        /// Any positive value in _Apertura wins. Otherwise the branch and terminal come from the
        /// default ClassO, and the account keeps the current _idcuenta. The local variables shadow
        /// the fields with the same names, which is why the results are later copied with "this.".
        /// </summary>
        private void Inicializar()
        {
            flowV.Controls.Clear();
            _idcuenta = _Apertura.IdCuenta > 0 ? _Apertura.IdCuenta : _idcuenta;
            _idsucursal = _Apertura.IdSucursal > 0 ? _Apertura.IdSucursal : ClassO.IdSucursal;
            _idterminal = _Apertura.IdTerminal > 0 ? _Apertura.IdTerminal : ClassO.IdTerminal;
            int _idtemporal = 0, _idposicion = 0;
            int _idtemporalfin = 0, _idposicionfin = 0;

            SiguientePosicionInicial(_idcuenta, out _idposicion, out _idposicionfin);
            SiguienteIdTemporalInicial(_idcuenta, out _idtemporal, out _idtemporalfin);

            int _idtemporalcombo = 0, _idposicioncombo = 0;
            int _idtemporalcombofin = 0, _idposicioncombofin = 0;
            SiguientePosicionInicialCombo(_idcuenta, out _idposicioncombo, out _idposicioncombofin);
            SiguienteIdTemporalInicialCombo(_idcuenta, out _idtemporalcombo, out _idtemporalcombofin);

            //Acceso a la Base?
            bool _Val = _idposicionfin > 0 && _idtemporalfin > 0 && _idposicioncombofin > 0 && _idtemporalcombofin > 0;
            if (!_Val)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "VERSATIL", "NO HAY CONEXION");
                this.Close();
            }

            if (_Val)
            {
                this._idposicion = _idposicion;
                this._idtemporal = _idtemporal;
                this._idposicioncombo = _idposicioncombo;
                this._idtemporalcombo = _idtemporalcombo;
                claseTemporalv.ComentariosDeTicket = string.Empty;
                // ClassO is reloaded only after the connection check. The branch-scoped objects
                // and the touch settings below therefore come from the reloaded instance, not from
                // the one used for the fallbacks above.
                ClassO = new ZalviVan.claseMireDor(1);
                ClassAmbVenLoc = new claseAmbVenLocal(ClassO.IdSucursal);
                ClassAmbArtLoc = new claseAmbArtLocal(ClassO.IdSucursal);
                this._btnbase = ClassO.MenuTouchBase;
                this._btnaltura = ClassO.MenuTouchAltura;
                this._btnletra = ClassO.MenuTouchLetraTamano;
                // Must come before IniciarBascula, which reads _idbascula. Likewise CargarMonedas
                // runs before ClassM1Loc.IdMoneda is copied into _idmoneda.
                this._idbascula = ClassBasLoc.BasculaActiva();
                CargarMonedas();
                _monedamaster = true;
                _idmoneda = ClassM1Loc.IdMoneda;
                this._menui = SetMenuDeTrabajoBase();
                IniciarBascula();
                FavoritosOff();
                _grupo = 1;
                SetMenuDeTrabajoInicial();
                // Temporary combos are reset here and again in FormClosing, so each session starts
                // and ends without leftovers. The detail table is then recreated empty.
                ResetCombosTemp();
                _dtdettemp = ClassAb.ResetTablaRestDetTemp();
            }
            FocusCodigo();
        }
    }
}
