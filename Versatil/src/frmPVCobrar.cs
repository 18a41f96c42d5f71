/*
 * Runs the checkout step of a point-of-sale sale as a Windows Form. Opening code fills the public
 * properties, the Shown event calls Inicializar, and once the window closes the caller reads the
 * _Respuesta flags and the _FormaPago values. The cashier can act through the menu panels,
 * function keys F1 to F12, an on-screen keypad and bill shortcut buttons. Each of those handlers
 * makes a single call to a shared helper, so keyboard and mouse reach identical code. Typed
 * amounts pass through TecladoCobrar, BorrarCobrar and LimpiarCobrar, and totals, taxes and change
 * are kept per currency with m1 and m2 suffixes, beside a separate invoice set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;
using System.Globalization;

namespace Versatil
{
    public partial class frmPVCobrar : Form
    {
        /// <summary>
        /// Created when the form is constructed, like every helper object in this class. Field
        /// initializers run before the constructor body, so all of these objects exist before
        /// InitializeComponent is called.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        /// <summary>
        /// Public auto-properties with no checks. Each holds whatever the opening code assigns, and
        /// otherwise keeps its default of 0, null, false or DateTime.MinValue. Values meant to
        /// affect Inicializar must be set before the first Show or ShowDialog, because Shown is
        /// raised only once.
        /// </summary>
        public int _IdClienteMaster { get; set; }
        public string _ClienteEtiqueta { get; set; }
        public string _ClienteMaster { get; set; }
        public string _NumeroClienteMaster { get; set; }
        public int _IdDireccionMaster { get; set; }
        public int _IdVendedorMaster { get; set; }
        public string _NombreVendedorMaster { get; set; }
        public int _IdRepartidor { get; set; }
        /// <summary>
        /// Defaults to 0; a free-text delivery address, when used, goes in _DireccionLibre.
        /// </summary>
        public int _DirLibre { get; set; } = 0;
        public string _DireccionLibre { get; set; }
        public int _IdMonedaTicket { get; set; }
        public string _Moneda { get; set; }
        public DateTime _FechaVenta { get; set; }
        public string _Comentarios { get; set; }
        /// <summary>
        /// _CambioIdMoneda, _CambioCantidad and _CambioTipoCambio form a group of an int id and two
        /// decimals. All three are public and writable from outside, and none is computed from the
        /// others here.
        /// </summary>
        public int _CambioIdMoneda { get; set; }
        public decimal _CambioCantidad { get; set; }
        public decimal _CambioTipoCambio { get; set; }
        public int _IdCorteX { get; set; }
        public int _IdCorteZ { get; set; }
        /// <summary>
        /// This is the only long id among the properties. Keep it long when passing it on, since
        /// narrowing to int would overflow for values above 2,147,483,647.
        /// </summary>
        public long _IdCuentaRest { get; set; }
        public decimal _ServicioRest { get; set; }
        public int _IdFormaPagoServicioRest { get; set; }

        /// <summary>
        /// _Ventana and _TipoComensal are plain strings with no fixed set of values enforced in
        /// this class, and both stay null unless assigned.
        /// </summary>
        public string _Ventana { get; set; }
        public string _TipoComensal { get; set; }
        public bool _InventarioComprasNoFacturadas { get; set; }

        /// <summary>
        /// Result flags read by the caller after the form closes, to learn whether the sale was
        /// settled and which documents to print.
        /// </summary>
        public bool _Respuesta { get; set; }
        public bool _RespuestaImprimirRecibo { get; set; }
        public bool _RespuestaImprimirDocumento { get; set; }

        /// <summary>
        /// _RespuestaPagare is a string output sitting beside the bool result flags, and it stays
        /// null unless something assigns it.
        /// </summary>
        public string _RespuestaPagare { get; set; }
        public bool _CobrandoCuentaRestaurante { get; set; }
        public int _FormaPagoId { get; set; }
        /// <summary>
        /// Details of the chosen payment method are exposed so the caller can record the amount,
        /// surcharge and reference.
        /// </summary>
        public decimal _FormaPagoCantidad { get; set; }
        public decimal _FormaPagoCargo { get; set; }
        public string _FormaPagoReferencia { get; set; }
        /// <summary>
        /// Service charge values come in pairs: a whole-number and a decimal version, for both a
        /// fixed amount and a percentage.
        /// </summary>
        public int _ServicioImpoInt { get; set; }
        public decimal _ServicioImpo { get; set; }
        public int _ServicioPorcInt { get; set; }
        public decimal _ServicioPorc { get; set; }
        /// <summary>
        /// _TotalInternoM1 and _TotalInternoM2 are public, unlike the private _totalm1 and
        /// _totalm2. The two pairs are separate fields and never update each other on their own.
        /// </summary>
        public decimal _TotalInternoM1 { get; set; }
        public decimal _TotalInternoM2 { get; set; }

        /// <summary>
        /// Private fields hold the sale state loaded for this checkout: warehouses, totals in the
        /// two currencies, tax breakdown, customer terms and output paths.
        /// </summary>
        int _idalmacenventa;
        int _idalmacenespecial;
        int _idmonedarecibida;
        /// <summary>
        /// Amounts ending in m1 and m2 belong to the first and second currency of the sale; totals
        /// and change are tracked separately for each.
        /// </summary>
        decimal _totalm1;
        decimal _totalm2;
        decimal _cambiom1;
        decimal _cambiom2;

        /// <summary>
        /// Ticket-level totals: seven decimal amounts, a discount pair and an int article count.
        /// decimal is a base-10 type, so adding cents such as 0.10 + 0.20 gives exactly 0.30 with
        /// no binary rounding drift.
        /// </summary>
        decimal _subtotal;
        decimal _iva;
        decimal _impuestos;
        decimal _retisr;
        decimal _retiva;
        decimal _retiep;
        decimal _total;
        decimal _descuentoimporte;
        decimal _descuentoimporteunitario;
        int _numeroarticulos;

        decimal _saldoanterior;
        decimal _cargo;

        /// <summary>
        /// The exchange rate is held twice, as a decimal for arithmetic and as a string. They are
        /// plain fields, so changing one does not change the other.
        /// </summary>
        decimal _tipocambioventa;
        string _tipocambiostr;
        bool _monedamaster;

        /// <summary>
        /// A separate set of totals is kept for the electronic invoice, so invoice amounts can
        /// differ from the ticket amounts shown on screen.
        /// </summary>
        decimal _cfdiSubtotal;
        decimal _cfdiDescuentos;
        decimal _cfdiIva;
        decimal _cfdiIeps;
        decimal _cfdiRetisr;
        decimal _cfdiRetiva;
        decimal _cfdiRetiep;
        decimal _cfdiTotal;

        string _adjuntouno;
        string _adjuntodos;

        /// <summary>
        /// This list has no initializer, unlike the two dictionaries further down, so it is null
        /// until some code assigns it.
        /// </summary>
        List<int> _listaformaspinpad;
        string _prosepagofolio;
        bool _licenciafull;

        /// <summary>
        /// Customer values cached on the form: text fields, day counts, a credit flag and limits
        /// following the m1/m2 currency convention. All of them start at null, zero or false.
        /// </summary>
        string _ctetelefonos;
        string _ctedireccion;
        string _ctecontacto;
        int _ctediascredito;
        int _ctediasapartado;
        int _cteidusocfdi;
        string _ctereferencia;
        string _ctecondiciones;
        bool _ctecredito;
        decimal _ctelimitem1;
        decimal _ctelimitem2;
        string _ctecreditopass;

        /// <summary>
        /// Int ids and one string, each at zero or null until assigned.
        /// </summary>
        int _idrutaentrega;
        int _idrecibo;
        int _idsuco;
        int _idtero;
        string _tero;
        int _idcfdilocal;

        /// <summary>
        /// Three separate path strings, null until set. _pdfruta and _pdfruta80 are distinct
        /// fields, so each output needs its own path.
        /// </summary>
        string _pdfruta;
        string _pdfruta80;
        string _xmlruta;

        /// <summary>
        /// Both catalogs start empty and are keyed by int. Reading a missing key with the indexer
        /// throws KeyNotFoundException, while TryGetValue returns false instead.
        /// </summary>
        Dictionary<int, string> _catformaspago = new Dictionary<int, string>();
        Dictionary<int, string> _catobjimpuesto = new Dictionary<int, string>();

        /// <summary>
        /// The check icon is read from a fixed absolute path when the form is constructed; if the
        /// file is missing, Image.FromFile throws and the form cannot be created at all.
        /// </summary>
        Image _imgcheck = Image.FromFile(@"C:\Versatil\Iconos\check.png");
        /// <summary>
        /// Culture used to format and parse amounts in Mexican conventions, independent of the
        /// machine's regional settings.
        /// </summary>
        CultureInfo mexico = new CultureInfo("es-MX");

        claseMireDor ClassO = new claseMireDor();
        claseMireDorFolios ClassOf = new claseMireDorFolios();

        /// <summary>
        /// Local-data helpers, one instance each, all created with the form and held for as long as
        /// it lives.
        /// </summary>
        claseSucursalesaLocal ClassSucLoc = new claseSucursalesaLocal();
        claseSucursalesTerminalesLocal ClassTermLoc = new claseSucursalesTerminalesLocal();
        claseSucursalesImpresorasLocal ClassImpreLoc = new claseSucursalesImpresorasLocal();
        claseAmbVenLocal ClassAmbVenLoc = new claseAmbVenLocal();
        claseAmbFacLocal ClassAmbFacLoc = new claseAmbFacLocal();
        claseAmbArtLocal ClassAmbArtLoc = new claseAmbArtLocal();
        claseAmbCorXLocal ClassAmbCxLoc = new claseAmbCorXLocal();
        claseAmbRestLocal ClassAmbRestLoc = new claseAmbRestLocal();

        claseCortesX ClassCx = new claseCortesX();
        claseCfdiFoliosPorSuc ClassFoliosSuc = new claseCfdiFoliosPorSuc();
        claseAlmacenesa ClassAlma = new claseAlmacenesa();
        claseRestCuentas ClassRestC = new claseRestCuentas();
        clasePorCobrarc ClassPC = new clasePorCobrarc();
        clasePorCobrarApartado ClassPorCobrarApar = new clasePorCobrarApartado();
        clasePorCobrarDomicilio ClassPorCobrarDom = new clasePorCobrarDomicilio();
        claseClientesa ClassCte = new claseClientesa();
        claseSucursalesa ClassSuc = new claseSucursalesa();
        claseTicketsa ClassTic = new claseTicketsa();
        claseCfdiFacturaaLocal ClassFacLoc = new claseCfdiFacturaaLocal();
        claseSucursalesCorAsuntosLocal ClassSucCorrAsuLoc = new claseSucursalesCorAsuntosLocal();
        claseArticulosaLocal ClassArtLoc = new claseArticulosaLocal();
        claseArticulosAtributosLocal ClassAtriLoc = new claseArticulosAtributosLocal();
        claseEscalasDePrecioaLocal ClassEscPreLoc = new claseEscalasDePrecioaLocal();
        claseClientesaLocal ClassCteLoc = new claseClientesaLocal();
        claseClientesDireccionesLocal ClassCteDirLoc = new claseClientesDireccionesLocal();
        claseClientesCorreosLocal ClassCteCorLoc = new claseClientesCorreosLocal();
        claseCortesXLocal ClassCxLoc = new claseCortesXLocal();
        claseTicketsaLocal ClassTicLoc = new claseTicketsaLocal();
        claseImpuestosLocal ClassImpueLoc = new claseImpuestosLocal();
        claseImpuestosRetencionesLocal ClassRetLoc = new claseImpuestosRetencionesLocal();
        /// <summary>
        /// Three distinct instances of the same type, one per name, rather than a single shared
        /// object.
        /// </summary>
        claseMonedasLocal ClassM1Loc = new claseMonedasLocal();
        claseMonedasLocal ClassM2Loc = new claseMonedasLocal();
        claseMonedasLocal ClassMTemp = new claseMonedasLocal();
        claseCatFormaDePagoLocal ClassForLoc = new claseCatFormaDePagoLocal();
        claseCatMetodoDePagoLocal ClassMetLoc = new claseCatMetodoDePagoLocal();
        claseCatUsoCfdiLocal ClassUsos = new claseCatUsoCfdiLocal();
        claseCatExportacionLocal ClassCatExpLoc = new claseCatExportacionLocal();
        claseCatObjetoImpuestoLocal ClassObjImpueLoc = new claseCatObjetoImpuestoLocal();
        claseImprimirTickets ClassImprimir = new claseImprimirTickets();
        claseTicketsTemporal ClassTicTempLoc = new claseTicketsTemporal();
        claseHorariosLocal ClassHorLoc = new claseHorariosLocal();
        claseConexionRest ClassConRestLoc = new claseConexionRest();
        claseConsecutivosLocal ClassConsecLoc = new claseConsecutivosLocal();
        claseAssorted ClassA = new claseAssorted();
        claseAssortedv ClassAv = new claseAssortedv();

        claseConexion ClassC = new claseConexion();
        claseSpeculum ClassS = new claseSpeculum();
        claseVersatile ClassV = new claseVersatile();

        /// <summary>
        /// Designer fields from here down are null until InitializeComponent assigns them, so
        /// nothing may touch them before the constructor has made that call.
        /// </summary>
        private IContainer components;
        private GroupBox gbFormaPago;
        private GroupBox gbCalculadora;
        private TextBox txtDisplay;
        private GroupBox gbTotal;
        private GroupBox gbCliente;
        private Label lblNombreCliente;
        private Label label1;
        private TextBox txtReferencia;
        private Label lblVentaStatusDos;
        private Label lblVentaStatusUno;
        private GroupBox gbCalculadora2;
        private Label lblTotalArticulos;
        private Label lblImpuestos;
        private PictureBox pbMoneda;
        private Label lblMoneda;
        private FlowLayoutPanel flowLayoutPanel1;
        private Button btnMx100;
        private Button btnMx500;
        private Button btnMx200;
        private Button btnMx20;
        private Button btnMx50;
        private Button btnUs100;
        private Button btnUs50;
        private Button btnUs20;
        private Button btnUs10;
        private Button btnUs5;
        private Label label2;
        private Label lblCambioM1;
        private Label lblCambioM2;
        private DataGridView dgvDetalle;
        private GroupBox groupBox2;
        private Label lblFacturarSiempre;
        private PictureBox pbFacturarSiempre;
        private Label lblTotalM1;
        private Label lblTotalM2;
        /// <summary>
        /// Columns of the detail grid. The money columns come in M1 and M2 twins with identical
        /// stems, from Costo and PrecioSF through RetIep, so a column added for one currency needs
        /// its counterpart.
        /// </summary>
        private DataGridViewTextBoxColumn dgvcCantidadTicket;
        private DataGridViewTextBoxColumn dgvcUM;
        private DataGridViewTextBoxColumn dgvcCantidadTicket2;
        private DataGridViewTextBoxColumn dgvcUM2;
        private DataGridViewTextBoxColumn dgvcCodigoMostrar;
        private DataGridViewTextBoxColumn dgvcClaveProdSer;
        private DataGridViewTextBoxColumn dgvcDescripcion;
        private DataGridViewTextBoxColumn dgvcPrecioUnitario;
        private DataGridViewTextBoxColumn dgvcImporteUnitario;
        private DataGridViewTextBoxColumn dgvcDescuentoMostrar;
        private DataGridViewTextBoxColumn dgvcCostoM1;
        private DataGridViewTextBoxColumn dgvcCostoM2;
        private DataGridViewTextBoxColumn dgvcMargen;
        private DataGridViewTextBoxColumn dgvcDescuento;
        private DataGridViewTextBoxColumn dgvcPrecioSFM1;
        private DataGridViewTextBoxColumn dgvcImporteSFM1;
        private DataGridViewTextBoxColumn dgvcPrecioUnitarioSFM1;
        private DataGridViewTextBoxColumn dgvcImporteUnitarioSFM1;
        private DataGridViewTextBoxColumn dgvcDescuentoImporteM1;
        private DataGridViewTextBoxColumn dgvcIvasM1;
        private DataGridViewTextBoxColumn dgvcIepsM1;
        private DataGridViewTextBoxColumn dgvcRetIsrM1;
        private DataGridViewTextBoxColumn dgvcRetIvaM1;
        private DataGridViewTextBoxColumn dgvcRetIepM1;
        private DataGridViewTextBoxColumn dgvcPrecioSFM2;
        private DataGridViewTextBoxColumn dgvcImporteSFM2;
        private DataGridViewTextBoxColumn dgvcPrecioUnitarioSFM2;
        private DataGridViewTextBoxColumn dgvcImporteUnitarioSFM2;
        private DataGridViewTextBoxColumn dgvcDescuentoImporteM2;
        private DataGridViewTextBoxColumn dgvcIvasM2;
        private DataGridViewTextBoxColumn dgvcIepsM2;
        private DataGridViewTextBoxColumn dgvcRetIsrM2;
        private DataGridViewTextBoxColumn dgvcRetIvaM2;
        private DataGridViewTextBoxColumn dgvcRetIepM2;
        /// <summary>
        /// The last six columns carry ids and a unit key rather than amounts.
        /// </summary>
        private DataGridViewTextBoxColumn dgvcIdArticulo;
        private DataGridViewTextBoxColumn dgvcIdTicket;
        private DataGridViewTextBoxColumn dgvcIdSucursal;
        private DataGridViewTextBoxColumn dgvcIdTerminal;
        private DataGridViewTextBoxColumn dgvcIdTemporal;
        private DataGridViewTextBoxColumn dgvcClaveUm;
        /// <summary>
        /// Keypad buttons: the ten digits, 00, point, Borrar, Clear and Enter, plus btnBoleto and
        /// btnCredencial.
        /// </summary>
        private Button btnBoleto;
        private Button btnCredencial;
        private Button btn7;
        private Button btn8;
        private Button btn9;
        private Button btn4;
        private Button btn5;
        private Button btn6;
        private Button btn1;
        private Button btn2;
        private Button btn3;
        private Button btn00;
        private Button btn0;
        private Button btnPunto;
        private Button btnBorrar;
        private Button btnClear;
        private Button btnEnter;
        private PictureBox pbRetenerImpuestos;
        private Label lblRetenerImpuestos;
        private Label lblBanner;
        /// <summary>
        /// Menu items are declared as Panel, PictureBox and Button triples, ten of them here and
        /// two more under flowLayoutPanel2, with plain panels panM2, panM1, panCambio and
        /// panServicio in between.
        /// </summary>
        private FlowLayoutPanel flowMenu;
        private Panel panPagoExacto;
        private PictureBox pictureBox1;
        private Button btnPagoExacto;
        private Panel panFormasDePago;
        private PictureBox pictureBox3;
        private Button btnFormasDePago;
        private Panel panCredito;
        private PictureBox pictureBox4;
        private Button btnCredito;
        private Panel panApartado;
        private PictureBox pictureBox5;
        private Button btnApartado;
        private Panel panAdomicilio;
        private PictureBox pictureBox6;
        private Button btnAdomicilio;
        private Panel panSaldoaFavor;
        private PictureBox pictureBox7;
        private Button btnSaldoaFavor;
        private Panel panLimpiar;
        private PictureBox pictureBox8;
        private Button btnLimpiar;
        private Panel panFacturar;
        private PictureBox pictureBox9;
        private Button btnFacturar;
        private Panel panCreditoPendiente;
        private PictureBox pictureBox10;
        private Button btnCreditoPendiente;
        private Panel panRetencion;
        private PictureBox pictureBox11;
        private Button btnRetencion;
        private Panel panM2;
        private Panel panM1;
        private Panel panCambio;
        private FlowLayoutPanel flowLayoutPanel2;
        private Panel panServicioImporte;
        private PictureBox pictureBox2;
        private Button btnServicioImportee;
        private Panel panServicioPorciento;
        private PictureBox pictureBox12;
        private Button btnServicioPorcientoo;
        private Panel panServicio;
        private Label lblServicio;
        private Label lblTotalServicio;

        /// <summary>
        /// Field initializers, including the check icon load and every helper object, run before
        /// this body. A failure in any of them stops construction before InitializeComponent is
        /// reached.
        /// </summary>
        public frmPVCobrar()
        {
            InitializeComponent();
        }

        private void frmPuntoDeVentaCobrar_Load(object sender, EventArgs e)
        {
            // The window is placed slightly off screen and sized larger than the working area so
            // its borders fall outside the visible desktop; changing these offsets exposes the
            // frame edges.
            Location = new Point(-10, 0);
            // With a working area 1920 pixels wide, the width becomes 1940 starting at x = -10, so
            // 10 pixels hang past each side.
            this.Width = Screen.PrimaryScreen.WorkingArea.Width + 20;
            // The height grows by 10 while y stays 0, so only the bottom edge extends past the
            // working area.
            this.Height = Screen.PrimaryScreen.WorkingArea.Height + 10;
        }

        private void frmPuntoDeVentaCobrar_KeyDown(object sender, KeyEventArgs e)
        {
            // Function keys mirror the menu buttons one to one; any new menu action should get
            // both a button handler and a key here so keyboard-only cashiers keep parity.
            switch (e.KeyCode)
            {
                // Each case makes exactly one call and then breaks, so one key press never
                // triggers two actions, and unlisted keys do nothing here.
                case Keys.Escape:
                    CerrarVentana();
                    break;
                case Keys.F1:
                    AplicarExacto();
                    break;
                case Keys.F2:
                    SeleccionarFormasDePago();
                    break;
                case Keys.F3:
                    AplicarCredito();
                    break;
                case Keys.F4:
                    AplicarApartado();
                    break;
                case Keys.F5:
                    AplicarAdomicilio();
                    break;
                case Keys.F6:
                    AplicarSaldoaFavorM1();
                    break;
                case Keys.F7:
                    LimpiarFormas();
                    break;
                case Keys.F8:
                    SetFacturar();
                    break;
                // F9 makes the same call as btnBoleto on the keypad.
                case Keys.F9:
                    AplicarBoletoM1();
                    break;
                case Keys.F10:
                    AplicarCreditoPendiente();
                    break;
                case Keys.F11:
                    SetRetenciones();
                    break;
                case Keys.F12:
                    // False is the same argument the credential button passes, so the key and the
                    // button behave identically.
                    AplicarCredencial(false);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Shown is raised only the first time the form is displayed, so hiding and showing it
        /// again does not run Inicializar a second time.
        /// </summary>
        private void frmPuntoDeVentaCobrar_Shown(object sender, EventArgs e)
        {
            // Initialization runs on Shown rather than Load, so the form is already sized and
            // visible before the sale data is loaded.
            Inicializar();
        }

        private void btnPagoExacto_Click(object sender, EventArgs e)
        {
            AplicarExacto();
        }

        private void btnFormasDePago_Click(object sender, EventArgs e)
        {
            SeleccionarFormasDePago();
        }

        private void btnCredito_Click(object sender, EventArgs e)
        {
            AplicarCredito();
        }

        private void btnApartado_Click(object sender, EventArgs e)
        {
            AplicarApartado();
        }

        private void btnAdomicilio_Click(object sender, EventArgs e)
        {
            AplicarAdomicilio();
        }

        private void btnSaldoaFavor_Click(object sender, EventArgs e)
        {
            AplicarSaldoaFavorM1();
        }

        private void btnLimpiar_Click(object sender, EventArgs e)
        {
            LimpiarFormas();
        }

        private void btnFacturar_Click(object sender, EventArgs e)
        {
            SetFacturar();
        }

        private void btnCreditoPendiente_Click(object sender, EventArgs e)
        {
            AplicarCreditoPendiente();
        }

        private void btnRetencion_Click(object sender, EventArgs e)
        {
            SetRetenciones();
        }

        private void btnServicioImportee_Click(object sender, EventArgs e)
        {
            ServicioImporte();
        }

        private void btnServicioPorcientoo_Click(object sender, EventArgs e)
        {
            ServicioPorciento();
        }

        /// <summary>
        /// The picture box, btnFacturar and F8 all call SetFacturar, so all three routes stay in
        /// step.
        /// </summary>
        private void pbFacturarSiempre_Click(object sender, EventArgs e)
        {
            SetFacturar();
        }

        /// <summary>
        /// The picture box, btnRetencion and F11 all call SetRetenciones.
        /// </summary>
        private void pbRetenerImpuestos_Click(object sender, EventArgs e)
        {
            SetRetenciones();
        }

        /// <summary>
        /// The currency icon and its label both call SeleccionarMoneda; no function key in the
        /// form's KeyDown reaches it.
        /// </summary>
        private void PbMoneda_Click(object sender, EventArgs e)
        {
            SeleccionarMoneda();
        }

        private void LblMoneda_Click(object sender, EventArgs e)
        {
            SeleccionarMoneda();
        }

        /// <summary>
        /// This label click, btnFormasDePago and F2 all lead to SeleccionarFormasDePago.
        /// </summary>
        private void LblFormaPago_Click(object sender, EventArgs e)
        {
            SeleccionarFormasDePago();
        }

        #region Teclado
        private void txtReferencia_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Return or Down moves focus from the reference box to the amount display, letting the
        /// cashier type a reference and go straight to entering the payment.
        /// </summary>
        private void txtReferencia_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Return and Down are handled, and every other key passes through untouched. The
            // reference box therefore accepts letters and symbols, unlike txtDisplay.
            switch (e.KeyCode)
            {
                case Keys.Return:
                case Keys.Down:
                    txtDisplay.Focus();
                    break;
                default:
                    break;
            }
        }

        private void TxtDisplay_Click(object sender, EventArgs e)
        {
            // Clicking the display puts the caret at the end, so keypad input always appends
            // instead of inserting mid-number.
            txtDisplay.SelectionStart = txtDisplay.Text.Length;
        }

        private void TxtDisplay_KeyDown(object sender, KeyEventArgs e)
        {
            // Every key is routed through the same helpers the on-screen keypad uses, so the
            // display text only changes in one controlled way.
            switch (e.KeyCode)
            {
                // KeyCode ignores modifiers, so Shift+7 still enters 7. The typed character is
                // suppressed and the digit comes from the case instead.
                case Keys.D7:
                case Keys.NumPad7:
                    TecladoCobrar("7");
                    e.SuppressKeyPress = true;
                    break;
                case Keys.D8:
                case Keys.NumPad8:
                    TecladoCobrar("8");
                    e.SuppressKeyPress = true;
                    break;
                case Keys.D9:
                case Keys.NumPad9:
                    TecladoCobrar("9");
                    e.SuppressKeyPress = true;
                    break;
                case Keys.D4:
                case Keys.NumPad4:
                    TecladoCobrar("4");
                    e.SuppressKeyPress = true;
                    break;
                case Keys.D5:
                case Keys.NumPad5:
                    TecladoCobrar("5");
                    e.SuppressKeyPress = true;
                    break;
                case Keys.D6:
                case Keys.NumPad6:
                    TecladoCobrar("6");
                    e.SuppressKeyPress = true;
                    break;
                case Keys.D1:
                case Keys.NumPad1:
                    TecladoCobrar("1");
                    e.SuppressKeyPress = true;
                    break;
                case Keys.D2:
                case Keys.NumPad2:
                    TecladoCobrar("2");
                    e.SuppressKeyPress = true;
                    break;
                case Keys.D3:
                case Keys.NumPad3:
                    TecladoCobrar("3");
                    e.SuppressKeyPress = true;
                    break;
                case Keys.D0:
                case Keys.NumPad0:
                    TecladoCobrar("0");
                    e.SuppressKeyPress = true;
                    break;
                // Both the numeric-pad decimal key and the main period key map to ".", independent
                // of keyboard layout.
                case Keys.Decimal:
                case Keys.OemPeriod:
                    TecladoCobrar(".");
                    e.SuppressKeyPress = true;
                    break;
                // Return in the display and btnEnter both call Enterr, so confirming works the
                // same from the keyboard or the screen.
                case Keys.Return:
                    Enterr();
                    e.SuppressKeyPress = true;
                    break;
                case Keys.Back:
                    BorrarCobrar();
                    e.SuppressKeyPress = true;
                    break;
                // Delete clears the whole amount, while Backspace removes only the last character.
                case Keys.Delete:
                    LimpiarCobrar();
                    e.SuppressKeyPress = true;
                    break;
                // All other keys are suppressed, so letters, signs and pasted characters via
                // typing never reach the display; only digits, one decimal key, Return, Backspace
                // and Delete have an effect.
                default:
                    // A comma key also lands here, so a period is the only decimal mark accepted,
                    // which matches the es-MX separator.
                    e.SuppressKeyPress = true;
                    break;
            }
        }

        private void TxtDisplay_TextChanged(object sender, EventArgs e)
        {
            // Change due is recalculated on every text change, including changes made by code such
            // as bill shortcuts or clearing, not only by keystrokes.
            MostrarCambio();
        }

        /// <summary>
        /// Each digit button passes the same one-character string that its key passes in
        /// TxtDisplay_KeyDown.
        /// </summary>
        private void btn7_Click(object sender, EventArgs e)
        {
            TecladoCobrar("7");
        }

        private void btn8_Click(object sender, EventArgs e)
        {
            TecladoCobrar("8");
        }

        private void btn9_Click(object sender, EventArgs e)
        {
            TecladoCobrar("9");
        }

        private void btn4_Click(object sender, EventArgs e)
        {
            TecladoCobrar("4");
        }

        private void btn5_Click(object sender, EventArgs e)
        {
            TecladoCobrar("5");
        }

        private void btn6_Click(object sender, EventArgs e)
        {
            TecladoCobrar("6");
        }

        private void btn1_Click(object sender, EventArgs e)
        {
            TecladoCobrar("1");
        }

        private void btn2_Click(object sender, EventArgs e)
        {
            TecladoCobrar("2");
        }

        private void btn3_Click(object sender, EventArgs e)
        {
            TecladoCobrar("3");
        }

        private void btn00_Click(object sender, EventArgs e)
        {
            // The "00" key appends two zeros in a single press, for example turning 5 into 500.
            TecladoCobrar("00");
        }

        private void btn0_Click(object sender, EventArgs e)
        {
            TecladoCobrar("0");
        }

        /// <summary>
        /// The point button passes the same "." as the Decimal and OemPeriod keys.
        /// </summary>
        private void btnPunto_Click(object sender, EventArgs e)
        {
            TecladoCobrar(".");
        }

        /// <summary>
        /// This button matches Backspace in the display, removing only the last character through
        /// BorrarCobrar.
        /// </summary>
        private void btnBorrar_Click(object sender, EventArgs e)
        {
            BorrarCobrar();
        }

        /// <summary>
        /// This button matches Delete in the display, clearing the whole amount through
        /// LimpiarCobrar.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            LimpiarCobrar();
        }

        private void btnEnter_Click(object sender, EventArgs e)
        {
            Enterr();
        }

        /// <summary>
        /// btnBoleto and F9 both call AplicarBoletoM1.
        /// </summary>
        private void btnBoleto_Click(object sender, EventArgs e)
        {
            AplicarBoletoM1();
        }

        private void btnCredencial_Click(object sender, EventArgs e)
        {
            AplicarCredencial(false);
        }
        #endregion

        #region Calculadora de atajos
        /// <summary>
        /// Bill shortcuts add a fixed denomination to the amount entered, identified by a currency
        /// prefix and face value; the "mx" and "us" keys let the cashier total cash received in
        /// either currency.
        /// </summary>
        private void BtnMx500_Click(object sender, EventArgs e)
        {
            // The argument joins a currency prefix and a face value with no separator, as in
            // mx500.
            SumarBilletes("mx500");
        }

        private void BtnMx200_Click(object sender, EventArgs e)
        {
            SumarBilletes("mx200");
        }

        private void BtnMx100_Click(object sender, EventArgs e)
        {
            SumarBilletes("mx100");
        }

        private void BtnMx50_Click(object sender, EventArgs e)
        {
            SumarBilletes("mx50");
        }

        private void BtnMx20_Click(object sender, EventArgs e)
        {
            SumarBilletes("mx20");
        }

        /// <summary>
        /// There are five "us" keys for 100, 50, 20, 10 and 5, against five "mx" keys for 500, 200,
        /// 100, 50 and 20.
        /// </summary>
        private void BtnUs100_Click(object sender, EventArgs e)
        {
            SumarBilletes("us100");
        }

        private void BtnUs50_Click(object sender, EventArgs e)
        {
            SumarBilletes("us50");
        }

        private void BtnUs20_Click(object sender, EventArgs e)
        {
            SumarBilletes("us20");
        }

        private void BtnUs10_Click(object sender, EventArgs e)
        {
            SumarBilletes("us10");
        }

        private void BtnUs5_Click(object sender, EventArgs e)
        {
            SumarBilletes("us5");
        }
        #endregion
    }
}
