using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using System.Drawing;

namespace Versatil
{
    // <summary>
    // Formulario principal de Touch POS.
    // </summary>
    // <remarks>
    // <para>Solo se mostrarán las funcionalidades que se
    // hayan habilitado en la configuración.</para>
    // </remarks>
    public partial class frmPVTouchDinamico : Form
    {
        #region VARIABLES
        // <summary>
        // IdSucursal activo.
        // </summary>
        private int _idsuco;

        // <summary>
        // IdTerminal activo.
        // </summary>
        private int _idtero;

        // <summary>
        // IdBascula activo
        // </summary>
        private int _idbascula;

        // <summary>
        // IdCliente asignado a la venta actual.
        // </summary>
        private int _idcliente;

        // <summary>
        // Cliente mostrado en pantalla.
        // </summary>
        private string _cliente;

        // <summary>
        // IdDireccion activa.
        // </summary>
        private int _iddireccion;

        // <summary>
        // Id del recibo pendiente.
        // </summary>
        private int _idpendiente;

        // <summary>
        // Idterminal del recibo pendiente.
        // </summary>
        private int _idpendienteterminal;

        // <summary>
        // Fecha original del ticket.
        // </summary>
        private DateTime _pendientefechaorigo;

        // <summary>
        // IdAlmacen principal de ventas.
        // </summary>
        private int _idalmacenventa;

        // <summary>
        // IdAlmacen principal de ventas especiales.
        // </summary>
        private int _idalmacenespecial;

        // <summary>
        // IdMoneda que se selecciona al iniciar.
        // </summary>
        private int _idmonedaventa;

        // <summary>
        // Moneda seleccionada.
        // </summary>
        private string _monedaventa;

        // <summary>
        // Tipo de cambio activo al momento de realizar ventas.
        // </summary>
        private decimal _tipocambioventa;

        // <summary>
        // IdEscala de precios activa al criterio IdTerminal
        // </summary>
        private int _idescalaprecio;

        // <summary>
        // Nombre de la escala activa al criterio IdTerminal
        // </summary>
        private string _escalaprecio;

        // <summary>
        // Id de la corte Z generado.
        // </summary>
        private int _idcortez;

        // <summary>
        // Id de la corte X generado.
        // </summary>
        private int _idcortex;

        // <summary>
        // Id de la clasificación primaria para artículos.
        // </summary>
        private int _idcla1;

        // <summary>
        // Id de la clasificación secundaria
        // </summary>
        private int _idcla2;
        #endregion
        #region TOTALESM1
        // <summary>
        // Total de artículos gravados y no gravados con IVA.
        // </summary>
        private decimal _subtotalm1;

        // <summary>
        // Total de descuento por artículo.
        // </summary>
        private decimal _descuentoimporteunitariom1;

        // <summary>
        // Total de impuestos antes de impuestos por movimiento.
        // </summary>
        private decimal _ivam1;

        private decimal _impuestosm1;

        private decimal _retisrm1;

        private decimal _retivam1;

        private decimal _retiepm1;

        private decimal _totalm1;
        #endregion
        #region TOTALESM2
        // <summary>
        // Total de artículos gravados y no gravados con IVA.
        // </summary>
        private decimal _subtotalm2;

        // <summary>
        // Total de descuento por artículo.
        // </summary>
        private decimal _descuentoimporteunitariom2;

        // <summary>
        // Total de impuestos antes de impuestos por movimiento.
        // </summary>
        private decimal _ivam2;

        private decimal _impuestosm2;

        private decimal _retisrm2;

        private decimal _retivam2;

        private decimal _retiepm2;

        private decimal _totalm2;
        #endregion
        #region TOTALESMM
        // <summary>
        // Total de artículos gravados y no gravados con IVA.
        // </summary>
        private decimal _subtotalmm;

        private decimal _ivamm;

        private decimal _impuestosmm;

        private decimal _retisrmm;

        private decimal _retivamm;

        private decimal _retiepmm;

        private decimal _totalmm;
        #endregion
        #region VARIABLESPAGINACION
        // <summary>
        // RowIndex del rengoon de inicio en la matriz
        // </summary>
        private int _limiteinicio;

        // <summary>
        // Total de páginas existentes.
        // </summary>
        private int _paginatotales;

        // <summary>
        // Cantidad de artículos por página.
        // </summary>
        private int _paginatamano;

        // <summary>
        // Página de artículos actual.
        // </summary>
        private int _paginaactual;

        // <summary>
        // Datos del menú. (Nivel, Id y características.
        // </summary>
        private string _menuv;

        // <summary>
        // Tabla recibida del Stored Procedure LeerArticulosTouchMenuActual
        // </summary>
        private DataTable _dtv;
        #endregion
        #region FUNCIONLICENCIA
        // <summary>
        // Si la licencia es full.
        // </summary>
        private bool _licenciafull;
        #endregion
        #region MASTERPARAMETROS
        // <summary>
        // Opción por default del usuario para ventana principal.
        // </summary>
        private int _btnbase;

        // <summary>
        // Anchura de los botones en la ventana.
        // </summary>
        private int _btnaltura;

        // <summary>
        // Tamaño de letra de botones en la ventana.
        // </summary>
        private float _btnletra;
        #endregion
        #region IMAGENES
        // <summary>
        // Ícono guardar para pendientes.
        // </summary>
        readonly Image _imgguardar;

        // <summary>
        // Ícono para mostrar ventas pendientes.
        // </summary>
        readonly Image _imgpendiente;

        // <summary>
        // Ícono de nube de importación.
        // </summary>
        readonly Image _imgnubeimportar;

        // <summary>
        // Ícono de nube por default.
        // </summary>
        readonly Image _imgnubetormenta;

        // <summary>
        // Imagen de comedor inactivo
        // </summary>
        readonly Image _imgcomedor;

        // <summary>
        // Icono de paquete llevar activo
        // </summary>
        readonly Image _imgllevar;

        // <summary>
        // Icono de paquete llevar activo
        // </summary>
        readonly Image _imgllevardomicilio;
        #endregion
        #region NOTACIONMONEDA
        // <summary>
        // Cultura para mostrar la escala mexico, estados unidos, europa a demás
        // de la notación de monedas en europa.
        // </summary>
        CultureInfo mexico;
        #endregion
        #region CLASES
        // <summary>
        // Clase que contiene métodos públicos BBDD Jalmenia
        // General.
        // </summary>
        private ZalviVan.claseMireDor ClassO;

        // <summary>
        // Clase que contiene consecutivos BBDD Jalmenia.
        // </summary>
        private ZalviVan.claseMireDorFolios ClassOf = new ZalviVan.claseMireDorFolios();

        // <summary>
        // Clase que contiene configuración de la sucursal local.
        // </summary>
        private ZalviVan.claseSucursalesaLocal ClassSucLoc;

        // <summary>
        // Clase que contiene configuración de la sucursal Jalmenia.
        // </summary>
        private ZalviVan.claseSucursalesJalmeniaLocal ClassSucOLoc;

        // <summary>
        // Clase que contiene configuración de la terminal de trabajo.
        // </summary>
        private ZalviVan.claseSucursalesTerminalesLocal ClassTLoc;

        // <summary>
        // Clase que contiene la configuración de la impresora.
        // </summary>
        private ZalviVan.claseSucursalesImpresorasLocal ClassImpreLoc;

        // <summary>
        // Clase que contiene configuración de la empresa local.
        // </summary>
        private ZalviVan.claseEmpresasLocal ClassEmpreLoc;

        // <summary>
        // Clase que contiene métodos públicos de las cuentas por cobrar.
        // </summary>
        private ZalviVan.clasePorCobrarc ClassPorCobrar = new ZalviVan.clasePorCobrarc();

        // <summary>
        // Clase que contiene configuración del almacén local.
        // </summary>
        private ZalviVan.claseAlmacenesa ClassAlma = new ZalviVan.claseAlmacenesa();

        // <summary>
        // Clase que contiene configuración de los tickets.
        // </summary>
        private ZalviVan.claseTicketsa ClassTic;

        // <summary>
        // Clase que contiene métodos públicos de la tabla Monedas.
        // </summary>
        private ZalviVan.claseMonedas ClassMon = new ZalviVan.claseMonedas();

        // <summary>
        // Clase que contiene métodos públicos de la tabla ArtTallas.
        // </summary>
        private ZalviVan.claseArtTallas ClassArtTall = new ZalviVan.claseArtTallas();

        // <summary>
        // Clase que contiene métodos públicos de la tabla ArticulosPedimentos.
        // </summary>
        private ZalviVan.claseArticulosPedimentos ClassArtPedim;

        // <summary>
        // Clase que contiene métodos públicos de la tabla AuxPedimentos
        // </summary>
        private ZalviVan.clasePedimentosa ClasPedim;

        // <summary>
        // Clase que contiene métodos públicos de la tabla Cotizaciones.
        // </summary>
        private ZalviVan.claseCotizaciones ClassCot;

        // <summary>
        // Clase que contiene métodos públicos de la tabla BasculasLocal.
        // </summary>
        private ZalviVan.claseBasculasLocal ClassBasLoc = new ZalviVan.claseBasculasLocal();

        // <summary>
        // Clase que contiene métodos públicos de la tabla Basculas_Etiquetas_Local.
        // </summary>
        private ZalviVan.claseBasculasEtiquetasLocal ClassBasEtiLoc;

        // <summary>
        // Clase que contiene métodos públicos de las plantillas de artículos.
        // </summary>
        private ZalviVan.claseArticulosPlantillasaLocal ClassPlanLoc;

        // <summary>
        // Clase que contiene métodos públicos de Corte Z.
        // </summary>
        private ZalviVan.claseCortesZLocal ClassCzLoc = new ZalviVan.claseCortesZLocal();

        // <summary>
        // Clase que contiene métodos públicos de Corte X.
        // </summary>
        private ZalviVan.claseCortesXLocal ClassCxLoc = new ZalviVan.claseCortesXLocal();

        // <summary>
        // Clase que contiene métodos públicos de Ambiente Art.
        // </summary>
        private ZalviVan.claseAmbArtLocal ClassAmbArtLoc;

        // <summary>
        // Clase que contiene métodos públicos de Ambiente Cor Z.
        // </summary>
        private ZalviVan.claseAmbCorZLocal ClassAmbCzLoc;

        // <summary>
        // Clase que contiene métodos públicos de Ambiente Cor X.
        // </summary>
        private ZalviVan.claseAmbCorXLocal ClassAmbCxLoc;

        // <summary>
        // Clase que contiene métodos públicos de Ambiente Ventas.
        // </summary>
        private ZalviVan.claseAmbVenLocal ClassAmbVenLoc;

        // <summary>
        // Clase que contiene métodos públicos para Clientes Local.
        // </summary>
        private ZalviVan.claseClientesaLocal ClassCteLoc;

        // <summary>
        // Clase que contiene métodos públicos para Clientes
        /// Direcciones Local.
        // </summary>
        private ZalviVan.claseClientesDireccionesLocal ClassCteDirLoc = new ZalviVan.claseClientesDireccionesLocal();

        // <summary>
        // Clase que contiene métodos públicos de ArticulosCla1 Local.
        // </summary>
        private ZalviVan.claseArticulosCla1Local ClassC1Loc;

        // <summary>
        // Clase que contiene métodos públicos de ArticulosCla2 Local.
        // </summary>
        private ZalviVan.claseArticulosCla2Local ClassC2Loc;

        // <summary>
        // Clase que contiene métodos públicos de Articulos Local.
        // </summary>
        private ZalviVan.claseArticulosaLocal ClassArtLoc = new ZalviVan.claseArticulosaLocal();

        // <summary>
        // Clase que contiene métodos públicos de Articulos Combos Local.
        // </summary>
        private ZalviVan.claseArticulosCombosLocal ClassArtCombLoc = new ZalviVan.claseArticulosCombosLocal();

        // <summary>
        // Clase que contiene métodos públicos de ArticulosTouch.
        // </summary>
        private ZalviVan.claseArticulosTouchLocal ClassArtTouLoc;

        // <summary>
        // Clase que contiene métodos públicos de ArticulosAtributos.
        // </summary>
        private ZalviVan.claseArticulosAtributosLocal ClassAtriLoc;

        // <summary>
        // Clase que contiene métodos públicos de ArticulosVariantesLocal.
        // </summary>
        private ZalviVan.claseArticulosVariantesaLocal ClassVarLoc;

        // <summary>
        // Clase que contiene configuración de Variantes Con y SIn Local.
        // </summary>
        private ZalviVan.claseArticulosVariantesConSinLocal ClassVCSLoc;

        // <summary>
        // Clase que contiene métodos públicos de la Escala de Precios.
        // </summary>
        private ZalviVan.claseEscalasDePrecioaLocal ClassEscPreLoc;

        // <summary>
        // Clase que contiene métodos públicos de la Escala de Descuento.
        // </summary>
        private ZalviVan.claseEscalasDescuentoaLocal ClassEscDescLoc;

        // <summary>
        // Clase que contiene métodos públicos del descuento fijo.
        // </summary>
        private ZalviVan.claseEscalasDescuentoFijaLocal ClassEscDescFijLoc = new ZalviVan.claseEscalasDescuentoFijaLocal();

        // <summary>
        // Clase que contiene métodos públicos del precio fijo en escalas de precio.
        // </summary>
        private ZalviVan.claseEscalasDePrecioFijaLocal ClassEscArtFijLoc = new ZalviVan.claseEscalasDePrecioFijaLocal();

        // <summary>
        // Clase que contiene métodos públicos de Impuestos Local.
        // </summary>
        private ZalviVan.claseImpuestosLocal ClassImpueLoc = new ZalviVan.claseImpuestosLocal();

        // <summary>
        // Clase que contiene métodos públicos del campo Monedas Local.
        // </summary>
        private ZalviVan.claseMonedasLocal ClassM1Loc = new ZalviVan.claseMonedasLocal();

        // <summary>
        // Clase que contiene métodos públicos del campo Monedas Local.
        // </summary>
        private ZalviVan.claseMonedasLocal ClassM2Loc = new ZalviVan.claseMonedasLocal();

        // <summary>
        // Clase que contiene métodos públicos de los precios por horario Local.
        // </summary>
        private ZalviVan.clasePreciosPorHorarioLocal ClassHorPreLoc;

        // <summary>
        // Clase que contiene métodos públicos de Empleados Local.
        // </summary>
        private ZalviVan.claseEmpleadosLocal ClassEmpleLoc;

        // <summary>
        // Clase que contiene métodos públicos de los tickets local.
        // </summary>
        private ZalviVan.claseTicketsaLocal ClassTicLoc = new ZalviVan.claseTicketsaLocal();

        // <summary>
        // Clase que contiene métodos públicos de la impresión de tickets.
        // </summary>
        private ZalviVan.claseImprimirTickets ClassImpri = new ZalviVan.claseImprimirTickets();

        // <summary>
        // Clase que contiene métodos públicos de los tickets temporales.
        // </summary>
        private ZalviVan.claseTicketsTemporal ClassTicTempLoc = new ZalviVan.claseTicketsTemporal();

        // <summary>
        // Clase que contiene consecutivos de la terminal seleccionada.
        // </summary>
        private ZalviVan.claseConsecutivosLocal ClassConsecLoc = new ZalviVan.claseConsecutivosLocal();

        // <summary>
        // Clase que contiene métodos públicos para imagenes y miniatura.
        // </summary>
        private ZalviVan.claseAssorted ClassA = new ZalviVan.claseAssorted();

        // <summary>
        // Clase que contiene métodos públicos para imagenes y miniatura.
        // </summary>
        private ZalviVan.ClaseAssortedDataTables ClassAd = new ZalviVan.ClaseAssortedDataTables();

        // <summary>
        // Clase que contiene métodos públicos para imagenes y miniatura.
        // </summary>
        private claseAssortedv ClassAv = new claseAssortedv();

        // <summary>
        // Clase que contiene métodos públicos de conexión.
        // </summary>
        private ZalviVan.claseConexion ClassC = new ZalviVan.claseConexion();

        // <summary>
        // Clase que contiene métodos públicos speculum.
        // </summary>
        private ZalviVan.claseSpeculum ClassS = new ZalviVan.claseSpeculum();
        #endregion
        #region METODOSVERSATIL

        // <summary>
        // Clase que contiene métodos públicos que son comunes.
        // </summary>
        private ZalviVan.claseVersatile ClassV = new ZalviVan.claseVersatile();
        #endregion
        #region CONTROLES
        private System.ComponentModel.IContainer components;
        private TextBox txtCodigo;
        private ToolTip toolTip1;
        private FlowLayoutPanel flowArticulos;
        private Label lblTipoCambio;
        private Label lblTotalM2;
        private Label lblTotalM1;
        private Label lblBascula;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private Panel panMaster;
        private PictureBox pbChecador;
        private PictureBox pbNube;
        private PictureBox pbMinimizar;
        private PictureBox pbClose;
        private PictureBox pictureBox1;
        private GroupBox gbTotal;
        private PictureBox pbCortes;
        private PictureBox pbBloquear;
        private PictureBox pbAyuda;
        private GroupBox gpClientes;
        private TextBox txtNumero;
        private TextBox txtCliente;
        private TextBox txtSaldoCredito;
        private TextBox txtDireccion;
        private TextBox txtVendedor;
        private PictureBox pbBorrarVendedor;
        private Panel panel1;
        private PictureBox pictureBox2;
        private Button btnCobrarr;
        private Panel panel2;
        private PictureBox pictureBox3;
        private Button btnDevolucionn;
        private Panel panel4;
        private PictureBox pictureBox5;
        private Button btnDiversos;
        private Panel panel5;
        private PictureBox pbPendientes;
        private Button btnPendientes;
        private PictureBox pbMonedaM1;
        private PictureBox pbFrame;
        private Label lblCambioM2;
        private Label lblCambioDos;
        private Label lblCambioM1;
        private Label lblCambioUno;
        private Panel panel14;
        private PictureBox pbComedor;
        private Button btnComedor;
        private FlowLayoutPanel flowLayoutPanel1;
        private Label label1;
        private PictureBox pbRecibos;
        private PictureBox pbVendedor;
        private PictureBox pbCliente;
        private Panel panel7;
        private PictureBox pictureBox7;
        private Button btnCapturar;
        private GroupBox groupBox1;
        private Label label3;
        private Label label2;
        private PictureBox pbBorrarCliente;
        private PictureBox pbDireccion;
        private PictureBox pbModificarCliente;
        private PictureBox pbModificarDireccion;
        private Panel panel3;
        private PictureBox pictureBox6;
        private Label label4;
        private PictureBox pictureBox8;
        private PictureBox pictureBox4;
        private Label label5;
        private Panel panel6;
        private PictureBox pictureBox9;
        private Button btnLimpiar;
        private Panel panel8;
        private PictureBox pictureBox10;
        private Label label6;
        private PictureBox pictureBox11;
        private PictureBox pictureBox12;
        private Label label7;
        private Panel panel9;
        private PictureBox pictureBox13;
        private Label label8;
        private PictureBox pictureBox14;
        private PictureBox pictureBox15;
        private Label label9;
        private Panel panel10;
        private PictureBox pictureBox16;
        private Label label10;
        private PictureBox pictureBox17;
        private PictureBox pictureBox18;
        private Label label11;
        private Panel panel11;
        private PictureBox pictureBox19;
        private Label label12;
        private PictureBox pictureBox20;
        private PictureBox pictureBox21;
        private Label label13;
        #endregion
        #region PROPIEDADES
        // <summary>
        // Lista de recibos seleccioandos desde Recibos o Pendientes.
        // </summary>
        public System.Collections.Generic.List<ZalviVan.modRecibosIds> _ListRecibos { get; set; }

        // <summary>
        // Lista de IdRecibo e IdTerminal de los pendientes que ya se cobraron.
        // </summary>
        public System.Collections.Generic.List<ZalviVan.modRecibosPendientesSeleccionados> _RecibosPendientesSeleccionados { get; set; }

        // <summary>
        // IdTallaColor como applicant de la búsqueda previa.
        // </summary>
        public int _IdTallaColor { get; set; }

        // <summary>
        // IdPaquete seleccionado de artículos.
        // </summary>
        public int _IdPaquete { get; set; }

        /// <summary>
        /// IdVendedor seleccionado.
        /// </summary>
        public int _IdVendedor { get; set; }

        // <summary>
        // Uusuario seleccionado como vendedor.
        // </summary>
        public string _Vendedor { get; set; }

        // <summary>
        // Ventana que manda a llamar.
        // </summary>
        public string _Ventana { get; set; }

        /// <summary>
        /// Respuesta Si/No al cuadro de diálogo.
        /// </summary>
        public bool _Respuesta { get; set; }

        // <summary>
        // Opción seleccionada del listado de preguntas.
        // </summary>
        public string _OpcionSeleccionada { get; set; }

        // <summary>
        // Referencia al documento seleccionado desde pendientes.
        // </summary>
        public string _ReferenciaPendiente { get; set; }

        // <summary>
        // Tipo de menú cargado actualmente.
        // </summary>
        public string _MenuComedor { get; set; }
        #endregion

        #region EVENTOS
        // <summary>
        // Evento Load de Touch Dinámico.
        // </summary>
        // <param name="sender">Objeto en pantalla.</param>
        // <param name="e">Accionador del evento Load.</param>
        public frmPVTouchDinamico()
        {
            InitializeComponent();
        }
        private void frmPVTouchDinamico_Load(object sender, EventArgs e)
        {
            // The window is shifted 10 px left and enlarged by 20 px in width and 10 px in height
            // past the working area, so its borders fall off screen and the form fills the
            // display.
            this.Location = new Point(-10, 0);
            this.Width = Screen.PrimaryScreen.WorkingArea.Width + 20;
            this.Height = Screen.PrimaryScreen.WorkingArea.Height + 10;
            flowArticulos.Controls.Clear();
        }

        // <summary>
        // Evento presionar tecla en pantalla.
        // </summary>
        // <param name="sender">Control seleccionado.</param>
        // <param name="e">Tecla activada.</param>
        private void frmPVTouchDinamico_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    // Enter is suppressed so it reaches the code action only, with no beep or
                    // default-button press.
                    e.SuppressKeyPress = true;
                    AccionCodigo();
                    break;
                case Keys.Insert:
                    // Insert opens the manual search with a single space and false as the second
                    // argument. The letter keys in txtCodigo pass true.
                    BuscarArticulosManual(" ", false);
                    break;
                case Keys.Escape:
                    CerrarVersatil();
                    break;
                case Keys.Delete:
                    BorrarDetalle();
                    break;
                case Keys.Left:
                    // The left and right arrows are swallowed so they do nothing on this screen.
                    e.SuppressKeyPress = true;
                    break;
                case Keys.Right:
                    e.SuppressKeyPress = true;
                    break;
                case Keys.Add:
                    e.SuppressKeyPress = true;
                    TeclaPlus();
                    break;
                case Keys.Subtract:
                    e.SuppressKeyPress = true;
                    TeclaMenos();
                    break;
                case Keys.ControlKey:

                    break;
                case Keys.LControlKey:
                case Keys.RControlKey:

                    break;
                case Keys.Control:

                    break;
                default:
                    break;
            }
        }

        // <summary>
        // Evento Shown del formulario.
        // </summary>
        // <param name="sender">Formulario</param>
        // <param name="e">Accionador.</param>
        private void frmPVTouchDinamico_Shown(object sender, EventArgs e)
        {
            // Starting the worker from Shown, not Load, lets the window appear before the setup
            // work blocks the UI thread.
            backgroundWorker1.RunWorkerAsync();
        }

        // <summary>
        // Evento click en título.
        // </summary>
        // <param name="sender">Objeto en pantalla.</param>
        // <param name="e">Accionador del evento click.</param>
        private void panMaster_Click(object sender, EventArgs e)
        {
            ClassAb.MostrarSitioWeb("www.puntodecaja.example");
        }

        // <summary>
        // Evento clic en cerrar versatil.
        // </summary>
        // <param name="sender">Objeto sobre el que se hace clic.</param>
        // <param name="e">Evento que acciona el evento Click.</param>
        private void pbClose_Click(object sender, EventArgs e)
        {
            CerrarVersatilBase();
        }

        // <summary>
        // Evento clic en minimizar ventana.
        // </summary>
        // <param name="sender">Object</param>
        // <param name="e">Evento click.</param>
        private void pbMinimizar_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        // <summary>
        // Evento click en ayuda.
        // </summary>
        // <param name="sender">Object</param>
        // <param name="e">Evento click.</param>
        private void pbAyuda_Click(object sender, EventArgs e)
        {
            ClassAb.MostrarSitioWeb("https://www.puntodecaja.example/ayuda/");
        }

        // <summary>
        // Evento clic en botón de nube.
        // </summary>
        // <param name="sender">Object</param>
        // <param name="e">Evento click.</param>
        private void pbNube_Click(object sender, EventArgs e)
        {
            SeleccionarMenuNube();
        }

        // <summary>
        // Evento clic en ver cortes.
        // </summary>
        // <param name="sender">Object</param>
        // <param name="e">Evento click.</param>
        private void pbCortes_Click(object sender, EventArgs e)
        {
            SeleccionarMenuCortes();
        }

        // <summary>
        // Evento clic en ver recibos.
        // </summary>
        // <param name="sender">Object</param>
        // <param name="e">Evento click.</param>
        private void pbRecibos_Click(object sender, EventArgs e)
        {
            BuscarRecibos();
        }

        // <summary>
        // Evento clic en ícono marco de video.
        // </summary>
        // <param name="sender">Object</param>
        // <param name="e">Evento click.</param>
        private void pbFrame_Click(object sender, EventArgs e)
        {
            SeleccionarFrameVersatil();
        }

        // <summary>
        // Evento clic en abrir reloj checador.
        // </summary>
        // <param name="sender">Object</param>
        // <param name="e">Evento click.</param>
        private void pbChecador_Click(object sender, EventArgs e)
        {
            ClassAv.AbrirRelojChecador();
        }

        // <summary>
        // Evento clic en icono de bloquear.
        // </summary>
        // <param name="sender">Object clickeado.</param>
        // <param name="e">Evento clic.</param>
        private void pbBloquear_Click(object sender, EventArgs e)
        {
            BloquearVentana();
        }

        // <summary>
        // Evento clic en aplicar tipo de cambio a ventas.
        // </summary>
        // <param name="sender">Objeto que activa el evento.</param>
        private void pbMonedaM1_Click(object sender, EventArgs e)
        {
            ModificarTipoCambio();
        }
        #endregion
        #region CLASESPE
        #region NUMEROTEXT
        // <summary>
        // Evento que se acciona al escribir en el control del número de cliente.
        // </summary>
        // <param name="sender">Objeto que acciona el evento.</param>
        // <param name="e">Evento relacionado al control.</param>
        private void txtNumero_TextChanged(object sender, EventArgs e)
        {
            EscribiendoCteNumero();
        }
        #endregion

        #region CLIENTETEXT
        // <summary>
        // Evento que se acciona al escribir en el control del nombre de cliente.
        // </summary>
        // <param name="sender">Objeto que acciona el evento.</param>
        // <param name="e">Evento relacionado al control.</param>
        private void txtCliente_TextChanged(object sender, EventArgs e)
        {
            EscribiendoCte();
        }

        // <summary>
        // Evento clic en abrir ventana de búsqueda de cliente.
        // </summary>
        // <param name="sender">Object</param>
        // <param name="e">Evento click.</param>
        private void pbCliente_Click(object sender, EventArgs e)
        {
            SeleccionarCliente();
        }

        // <summary>
        // Evento clic en borrar cliente.
        // </summary>
        // <param name="sender">Object</param>
        // <param name="e">Evento click.</param>
        private void pbBorrarCliente_Click(object sender, EventArgs e)
        {
            CargarPublicoGeneral();
        }

        // <summary>
        // Evento clic en dirección del cliente.
        // </summary>
        // <param name="sender">Object</param>
        // <param name="e">Evento click.</param>
        private void pbDireccion_Click(object sender, EventArgs e)
        {
            
        }
        #endregion

        #region VENDEDORTEXT
        // <summary>
        // Evento clic en mostrar menú vendedores.
        // </summary>
        // <param name="sender">Object</param>
        // <param name="e">Evento click.</param>
        private void pbVendedor_Click(object sender, EventArgs e)
        {
            ShowVendedor();
        }

        // <summary>
        // Evento clic en borrar vendedor.
        // </summary>
        // <param name="sender">Object</param>
        // <param name="e">Evento click.</param>
        private void pbBorrarVendedor_Click(object sender, EventArgs e)
        {
            BorrarVendedor();
        }
        #endregion

        #region CODIGOTEXT
        #region SELECCIONARARTICULO
        // <summary>
        // Evento cambiar texto en caja de búsqueda para reiniciar la lectura de la báscula.
        // </summary>
        // <param name="sender">Objeto que activa el evento.</param>
        // <param name="e">Argumentos del evento.</param>
        private void txtCodigo_TextChanged(object sender, EventArgs e)
        {
            // Any change to the code text resets the scale display to zero weight.
            lblBascula.Text = "00.000 Kg";
            gbTotal.Visible = true;
        }

        // <summary>
        // Evento presionar tecla en código.
        // </summary>
        // <param name="sender">Control que acciona el evento.</param>
        // <param name="e">Accionador del evento.</param>
        private void txtCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            // The text is read before the pressed key is added, so the letter is appended by hand.
            // For example, "AB" plus key C searches "ABC".
            string txtcod = txtCodigo.Text;
            switch (e.KeyCode)
            {
                case Keys.A:
                    BuscarArticulosManual(txtcod + "A", true);
                    break;
                case Keys.B:
                    BuscarArticulosManual(txtcod + "B", true);
                    break;
                case Keys.C:
                    BuscarArticulosManual(txtcod + "C", true);
                    break;
                case Keys.D:
                    BuscarArticulosManual(txtcod + "D", true);
                    break;
                case Keys.E:
                    BuscarArticulosManual(txtcod + "E", true);
                    break;
                case Keys.F:
                    BuscarArticulosManual(txtcod + "F", true);
                    break;
                case Keys.G:
                    BuscarArticulosManual(txtcod + "G", true);
                    break;
                case Keys.H:
                    BuscarArticulosManual(txtcod + "H", true);
                    break;
                case Keys.I:
                    BuscarArticulosManual(txtcod + "I", true);
                    break;
                case Keys.J:
                    BuscarArticulosManual(txtcod + "J", true);
                    break;
                case Keys.K:
                    BuscarArticulosManual(txtcod + "K", true);
                    break;
                case Keys.L:
                    BuscarArticulosManual(txtcod + "L", true);
                    break;
                case Keys.M:
                    BuscarArticulosManual(txtcod + "M", true);
                    break;
                case Keys.N:
                    BuscarArticulosManual(txtcod + "N", true);
                    break;
                case Keys.O:
                    BuscarArticulosManual(txtcod + "O", true);
                    break;
                case Keys.P:
                    BuscarArticulosManual(txtcod + "P", true);
                    break;
                case Keys.Q:
                    BuscarArticulosManual(txtcod + "Q", true);
                    break;
                case Keys.R:
                    BuscarArticulosManual(txtcod + "R", true);
                    break;
                case Keys.S:
                    BuscarArticulosManual(txtcod + "S", true);
                    break;
                case Keys.T:
                    BuscarArticulosManual(txtcod + "T", true);
                    break;
                case Keys.U:
                    BuscarArticulosManual(txtcod + "U", true);
                    break;
                case Keys.V:
                    BuscarArticulosManual(txtcod + "V", true);
                    break;
                case Keys.W:
                    BuscarArticulosManual(txtcod + "W", true);
                    break;
                case Keys.X:
                    BuscarArticulosManual(txtcod + "X", true);
                    break;
                case Keys.Y:
                    BuscarArticulosManual(txtcod + "Y", true);
                    break;
                case Keys.Z:
                    BuscarArticulosManual(txtcod + "Z", true);
                    break;
                case Keys.Space:
                    // Space starts the search with a single space and ignores any text already
                    // typed.
                    BuscarArticulosManual(" ", true);
                    break;
                default:
                    break;
            }
        }
        #endregion
        #endregion
        #region BACKGROUNDWORKER
        // <summary>
        // Evento del proceso del BackgroundWorker.
        // </summary>
        // <param name="sender">Object</param>
        // <param name="e">Evento DoWork.</param>
        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // The short pause delays Inicializar until the form has been painted.
            // RunWorkerCompleted then brings execution back to the UI thread, where controls may
            // be touched.
            System.Threading.Thread.Sleep(200);
        }

        // <summary>
        // Evento al terminar el proceso del BackgroundWorker.
        // </summary>
        // <param name="sender">Object</param>
        // <param name="e">Evento DoWork.</param>
        private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Inicializar runs only after the background wait ends, so the form is already visible
            // while branch, terminal and currency settings load.
            Inicializar();
        }
        #endregion
        #region DETALLECONTROLES
        #region PRIMERAFILA
        // <summary>
        // Evento clic en uno de los labels de artículos.
        // </summary>
        // <param name="sender">Object control.</param>
        // <param name="e">Evento clic.</param>
        private void lblArticulo_Click(object sender, EventArgs e)
        {
            Label lbl = (Label)sender;
            // The detail id is taken from the control's name. For example, "lblArticulo42" gives
            // 42. A name with anything else after the prefix makes Convert throw.
            int IdDetalleTicket = Convert.ToInt32(lbl.Name.Replace("lblArticulo", string.Empty));
            
        }

        // <summary>
        // Evento clic en ícono expandir la información de jalmenia y descripción del artículo.
        // </summary>
        // <param name="sender">Image que dispara el evento.</param>
        // <param name="e">Evento clic.</param>
        private void pbExpandir_Click(object sender, EventArgs e)
        {
            PictureBox pb = (PictureBox)sender;
            int IdDetalleTicket = Convert.ToInt32(pb.Name.Replace("pbExpandir", string.Empty));
        }

        // <summary>
        // Evento clic en borrar artículo seleccionado
        // </summary>
        // <param name="sender">Image que dispara el evento.</param>
        // <param name="e">Evento clic.</param>
        private void pbBorrar_Click(object sender, EventArgs e)
        {
            PictureBox pb = (PictureBox)sender;
            // The ticket detail id is the number after "pbBorrar" in the control's name.
            int IdDetalleTicket = Convert.ToInt32(pb.Name.Replace("pbBorrar", string.Empty));
            BorrarArticulo(IdDetalleTicket);
        }

        // <summary>
        // Evento clic en duplicar artículo seleccionado
        // </summary>
        // <param name="sender">Image que dispara el evento.</param>
        // <param name="e">Evento clic.</param>
        private void pbDuplicar_Click(object sender, EventArgs e)
        {
            PictureBox pb = (PictureBox)sender;
            // The ticket detail id is the number after "pbDuplicar" in the control's name.
            int IdDetalleTicket = Convert.ToInt32(pb.Name.Replace("pbDuplicar", string.Empty));
            ClonarArticulo(IdDetalleTicket);
        }
        #endregion

        #region BOTONESCONTROLES
        // <summary>
        // Clic en el botón de cobrar.
        // </summary>
        // <param name="sender">Objeto que activa el evento.</param>
        private void btnCobrarr_Click(object sender, EventArgs e)
        {
            // Collect runs the same action as pressing Enter in the code box.
            AccionCodigo();
        }

        // <summary>
        // Clic en el botón de pendientes.
        // </summary>
        // <param name="sender">Objeto que activa el evento.</param>
        private void btnPendientes_Click(object sender, EventArgs e)
        {
            GuardarRecuperarPendientes();
        }

        // <summary>
        // Clic en el botón de devolución.
        // </summary>
        // <param name="sender">Objeto que activa el evento.</param>
        private void btnDevolucionn_Click(object sender, EventArgs e)
        {

        }

        // <summary>
        // Clic en el botón de diversos.
        // </summary>
        // <param name="sender">Objeto que activa el evento.</param>
        private void btnDiversos_Click(object sender, EventArgs e)
        {
            SeleccionarMenuDiversos();
        }

        private void btnComedor_Click(object sender, EventArgs e)
        {
            SeleccionarComedor();
        }

        // <summary>
        // Clic en el botón de botón de capturar articulos soecializado en articulos agrupados.
        // </summary>
        // <param name="sender">Objeto que activa el evento.</param>
        private void btnCapturar_Click(object sender, EventArgs e)
        {
            CapturarArticulos();
        }

        // <summary>
        // Clic en el botón de limpiar.
        // </summary>
        // <param name="sender">Control que acciona el evento.</param>
        // <param name="e">Accionador del evento.</param>
        private void btnLimpiar_Click(object sender, EventArgs e)
        {
            BorrarDetalleTodo();
        }
        #endregion
        #endregion
        #region MÉTODOSPUBLICOS

        // <summary>
        // Inicializando el formulario con valores seleccionados del usuario.
        // </summary>
        private void Inicializar()
        {
            claseTemporalv.ComentariosDeTicket = string.Empty;
            // Everything after this depends on ClassO. The branch and terminal ids are read from
            // it, and every per-branch and per-terminal class below is built from those ids, so it
            // must be created first.
            ClassO = new ZalviVan.claseMireDor(1);
            _idsuco = ClassO.IdSucursal;
            _idtero = ClassO.IdTerminal;
            ClassEmpreLoc = new ZalviVan.claseEmpresasLocal(ClassO.IdEmpresa);
            ClassSucOLoc = new ZalviVan.claseSucursalesJalmeniaLocal(_idsuco);
            ClassSucLoc = new ZalviVan.claseSucursalesaLocal(_idsuco);
            ClassTLoc = new ZalviVan.claseSucursalesTerminalesLocal(_idtero);
            ClassImpreLoc = new ZalviVan.claseSucursalesImpresorasLocal(_idsuco);
            ClassAmbCzLoc = new ZalviVan.claseAmbCorZLocal(_idsuco);
            ClassAmbCxLoc = new ZalviVan.claseAmbCorXLocal(_idsuco);
            ClassAmbVenLoc = new ZalviVan.claseAmbVenLocal(_idsuco);
            ClassAmbArtLoc = new ZalviVan.claseAmbArtLocal(_idsuco);
            ClassEscPreLoc = new ZalviVan.claseEscalasDePrecioaLocal(1);
            _btnbase = ClassO.MenuTouchBase;
            _btnaltura = ClassO.MenuTouchAltura;
            _btnletra = ClassO.MenuTouchLetraTamano;
            _idescalaprecio = ClassEscPreLoc.IdEscala;
            _escalaprecio = ClassEscPreLoc.Nombre;
            _idalmacenventa = ClassSucLoc.IdAlmacenVentas;
            _idalmacenespecial = ClassSucLoc.IdAlmacenEspecial;
            // ClassBasLoc is not assigned anywhere in this method, so it must already exist before
            // Inicializar runs.
            _idbascula = ClassBasLoc.BasculaActiva();
            _licenciafull = ClassV.LicenciaFull();
            pbNube.Image = claseTemporalv.NubeActualizada ? _imgnubeimportar : _imgnubetormenta;
            // Clears this branch and terminal's temporary ticket tables before any sale data is
            // loaded, so a ticket left over from an earlier session cannot reappear. It must run
            // before CargarPublicoGeneral and CalcularTotales, which read or write those tables.
            ClassTicTempLoc.ResetTablasTempAlls(_idsuco, _idtero);
            CargarVentaInfoExtra();
            CargarPublicoGeneral();
            CargarVendedor(ClassO.IdUsuario);
            CargarNombreSucursal();
            CargarAmbienteDeTrabajo();
            // The dine-in menu is set before the register opening and the currency loading, so the
            // first screen always starts in "paracomedor" mode.
            SetComedor("paracomedor");
            PedirAperturaDeCaja();
            // The order matters here. The currencies are loaded, then the working currency is
            // chosen, then the main currency is matched, and only then are the totals computed,
            // because the totals use the active currency and exchange rate.
            CargarMonedas();
            MonedaDeTrabajo();
            CasarMonedaPrincipal();
            CalcularTotales();
            txtCodigo.Focus();
        }

        private void ResetVentas(bool resett)
        {
            // The detail rows with a charge are always deleted, even when resett is false. Only
            // the rest of the reset depends on the flag.
            ClassTicTempLoc.DeleteCTicketDetConCargo();
            if (!resett)
            {
                return;
            }

            gbTotal.Visible = true;
            // The main total always shows the currency being sold in. The secondary label carries
            // the symbol of the other currency. For example, a sale in M1 shows "0.00 " plus M2's
            // symbol on lblTotalM2.
            if (_idmonedaventa == ClassM1Loc.IdMoneda)
            {
                lblTotalM1.Text = "0.00";
                lblTotalM2.Text = "0.00 " + ClassM2Loc.Simbolo;
            }
            else
            {
                lblTotalM1.Text = "0.00";
                lblTotalM2.Text = "0.00 " + ClassM1Loc.Simbolo;
            }

            CargarPublicoGeneral();
            CargarVendedor(ClassO.IdUsuario);
            claseTemporalv.ComentariosDeTicket = string.Empty;
            ActualizarCuentaTemporal();
            // The pending-ticket state is cleared first. BorrarPendienteAll then marks on the
            // server every pending ticket that was collected. Both run before the temporary tables
            // are wiped, because the list of pending tickets is read from those tables.
            ResetPendiente();
            BorrarPendienteAll();
            // The temporary tables are wiped only after BorrarPendienteAll has read the pending
            // list from them. Doing it sooner would leave the collected tickets unmarked.
            ClassTicTempLoc.ResetTablasTempAlls(_idsuco, _idtero);
            CargarDetalleFotoFamDep();
            CargarMonedas();
            CalcularTotales();
            SetComedor("paracomedor");
            FocusNumeroCodigo();
        }

        // <summary>
        // Mostrar el cambio según sea el caso.
        // </summary>
        private void MostrarCambio()
        {
            // The labels are hidden first, so the change from an earlier sale is never left on
            // screen when the current sale is not collected or nothing is owed.
            MostrarCambio(false);
            // Change is shown only when the sale has been collected and CambioM1 is strictly
            // positive. A change of zero or less keeps the labels hidden.
            if (!claseTemporalv.VentaCobrada || !(claseTemporalv.CambioM1 > 0))
            {
                return;
            }

            MostrarCambio(true);
            // The first pair of labels always describes the currency of the sale. When the sale is
            // in M2, the M2 description and amount move to the top row and M1 moves to the second
            // row.
            if (_idmonedaventa == ClassM1Loc.IdMoneda)
            {
                lblCambioUno.Text = "CAMBIO " + ClassM1Loc.Descripcion;
                // "###,##0.00" gives thousands separators and two decimals. For example, 1234.5 is
                // shown as "1,234.50" with the current culture's separators.
                lblCambioM1.Text = claseTemporalv.CambioM1.ToString("###,##0.00") + " " + ClassM1Loc.Simbolo;
                lblCambioDos.Text = "CAMBIO " + ClassM2Loc.Descripcion;
                lblCambioM2.Text = claseTemporalv.CambioM2.ToString("###,##0.00") + " " + ClassM2Loc.Simbolo;
            }
            else
            {
                lblCambioUno.Text = "CAMBIO " + ClassM2Loc.Descripcion;
                lblCambioM1.Text = claseTemporalv.CambioM2.ToString("###,##0.00") + " " + ClassM2Loc.Simbolo;
                lblCambioDos.Text = "CAMBIO " + ClassM1Loc.Descripcion;
                lblCambioM2.Text = claseTemporalv.CambioM1.ToString("###,##0.00") + " " + ClassM1Loc.Simbolo;
            }

        }

        // <summary>
        // Mostrar el cambio según sea el caso.
        // </summary>
        private void MostrarCambio(bool mostrar)
        {
            lblCambioUno.Visible = mostrar;
            lblCambioM1.Visible = mostrar;
            lblCambioDos.Visible = mostrar;
            lblCambioM2.Visible = mostrar;

            if (!mostrar)
            {
                return;
            }

            // When only M1 is used, the second currency's total and change are hidden even though
            // the block above just made the change labels visible. This override therefore has to
            // come after that assignment.
            bool soloM1 = ClassO.SoloM1;
            lblTotalM2.Visible = soloM1 ? false : true;
            lblCambioDos.Visible = soloM1 ? false : true;
            lblCambioM2.Visible = soloM1 ? false : true;
        }

        private void ResetearVendedor()
        {
            _IdVendedor = ClassO.IdUsuario;
            _Vendedor = ClassO.Usuario;
            txtVendedor.Text = ClassO.Usuario;
            // The default seller is also saved to the extra sale info record with key 1, not only
            // on screen.
            ClassS.UpdateVentaInfoExtraVendedor(1, _IdVendedor);
        }

        //
        // Resetear cotización.
        //
        private void ResetearCotizacion()
        {
            FocusNumeroCodigo();
            // The temporary tables, client and seller are reset only when the sale was collected.
            // Otherwise the quote stays and only the focus moves.
            if (!claseTemporalv.VentaCobrada)
            {
                return;
            }

            CasarMonedaPrincipal();
            ClassTicTempLoc.ResetTablasTempAlls(_idsuco, _idtero);
            CargarPublicoGeneral();
            CargarVendedor(ClassO.IdUsuario);
            CargarDetalleFotoFamDep();
            CalcularTotales();
        }

        private void ResetPendiente()
        {
            _idpendiente = 0;
            _idpendienteterminal = 0;
            // 1900-01-01 serves as the "no pending ticket" date, together with ids of 0.
            _pendientefechaorigo = new DateTime(1900, 1, 1, 0, 0, 0);
            btnPendientes.Text = "PENDIENTES";
            pbPendientes.Image = _imgpendiente;
        }

        private void ResetPendienteGuardar()
        {
            // The button switches to save mode, the opposite of ResetPendiente, so the current
            // sale can be kept as a pending ticket.
            btnPendientes.Text = "GUARDAR";
            pbPendientes.Image = _imgguardar;
        }

        // 
        // Borrar pendiente seleccionado.
        // 
        public void BorrarPendienteAll()
        {
            _idpendiente = 0;
            _idpendienteterminal = 0;
            _pendientefechaorigo = new DateTime(1900, 1, 1, 0, 0, 0);

            System.Collections.Generic.List<ZalviVan.modRecibosPendientesSeleccionados> listapendientes = ClassTicTempLoc.ListaTicketsPendientes();
            // With no pending tickets, nothing is sent to the server. An empty or negative count
            // skips the stored-procedure call.
            if (listapendientes.Count <= 0)
            {
                return;
            }

            // All updates are joined into one batch, one line per ticket, and sent in a single
            // call instead of one call per ticket.
            System.Text.StringBuilder qry = new System.Text.StringBuilder();
            foreach (ZalviVan.modRecibosPendientesSeleccionados r in listapendientes)
            {
                qry.AppendLine(ClassTicLoc.UpdateTicketPendienteCobrado(r.IdRecibo, r.IdTerminal));
            }

            // The procedure name is built from the branch and terminal. For example, branch 3 and
            // terminal 2 give "resps3t2".
            string sp = ("resps" + _idsuco.ToString()) + "t" + _idtero.ToString();
            ClassC.LlamarSp(sp, qry.ToString(), "server");
        }

        private void ActualizarCuentaTemporal()
        {
            // The temporary-account counter is advanced only when the sales setting says to print
            // temporary accounts.
            if (!ClassAmbVenLoc.ImprimirCuentaTemporal)
            {
                return;
            }

            ClassConsecLoc.UpdateCuentaTemporal();
        }
        #endregion
        #endregion

        private void CargarDetalleFotoFamDep()
        {
        }

        // <summary>
        // Cargar el nombre de la Sucursal, Terminal y Usuario.
        // </summary>
        private void CargarNombreSucursal()
        {
            string nota = ("VERSATIL " + claseTemporalv.VersionVersatil) + " | ";
            nota = (((nota + ClassEmpreLoc._Nombre) + " | " + ClassSucOLoc.Nombre) + " | ");
            // The terminal number and letter are joined with no separator. For example, 5 and "A"
            // show as "5A". The finished title looks like "VERSATIL v | company | branch | 5A |
            // user".
            nota = nota + ClassTLoc.Numero.ToString() + ClassTLoc.Letra + " | ";
            nota = (nota + ClassO.Usuario);
            Text = nota;
        }

        // <summary>
        // Cargar la configuración del Ambiente de Trabajo Local
        // </summary>
        private void CargarAmbienteDeTrabajo()
        {
            // The frame icon is shown only when the calling window's name contains
            // "frmFrameRadix". _Ventana must be set before this runs, or Contains throws.
            pbFrame.Visible = _Ventana.Contains("frmFrameRadix");
            txtNumero.ReadOnly = !ClassAmbVenLoc.CteHabilNum;
            txtCliente.ReadOnly = !ClassAmbVenLoc.CteHabilNom;
        }

        // <summary>
        // Seleccionar cliente a partir de la ventana de clientes.
        // </summary>
        private void SeleccionarCliente()
        {
            txtCodigo.Clear();
            txtCodigo.Focus();

            // Without a full license the client window never opens. The code box is still cleared
            // and focused first.
            if (!_licenciafull)
            {
                return;
            }

            using (frmClientes f = new frmClientes())
            {
                f._Seleccionar = true;
                f.ShowDialog();
            }

            // If the dialog closes without a selection, the current client stays as it was.
            if (!claseTemporalv.Seleccionado)
            {
                return;
            }
            // The old address is cleared before the new client loads, because CargarDireccion runs
            // only when the client has a favourite address. Without this, the previous client's
            // address could remain on screen.
            txtDireccion.Text = string.Empty;
            _idcliente = claseTemporalv.IdCliente;
            _cliente = claseTemporalv.Cliente;
            ClassCteLoc = new ZalviVan.claseClientesaLocal(_idcliente);
            txtCliente.Text = _cliente;
            txtNumero.Text = ClassCteLoc.Numero;
            _iddireccion = ClassCteDirLoc.LeerIdFavorita(_idcliente);

            if (_iddireccion > 0)
            {
                CargarDireccion(_iddireccion);
            }

            CargarClienteInfoExtra();

            // The line totals are recalculated from the new client's tax retention only when
            // prices are not loaded automatically for that client.
            if (!ClassAmbVenLoc.AutoCargarPrecioCte)
            {
                ClassTicTempLoc.CalcularTotalRenglonAll(_idsuco, _idtero, ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion, _tipocambioventa);
            }

            CalcularTotales();
        }

        // <summary>
        // Cargar a Cliente = 1  Público en General sin pedir crédito.
        // </summary>
        private void CargarPublicoGeneral()
        {
            txtSaldoCredito.Visible = false;
            txtDireccion.Visible = true;
            // Client id 1 stands for the general public. The number box shows "1", and the credit
            // balance is hidden.
            _idcliente = 1;
            _cliente = "PUBLICO EN GENERAL";
            txtCliente.Text = _cliente;
            txtNumero.Text = _idcliente.ToString();

            ClassCteLoc = new ZalviVan.claseClientesaLocal(_idcliente);
            _iddireccion = ClassCteDirLoc.LeerIdFavorita(_idcliente);
            // Unlike SeleccionarCliente, the favourite address is loaded even when its id is 0 or
            // less.
            CargarDireccion(_iddireccion);
        }

        //
        // Sincronizar Clientes Local
        //
        private void ValidarExisteCliente(int idcliente)
        {
            DataTable valid = ClassCteLoc.LeerCliente(idcliente);
            // When the client is not found locally, a cloud import of the CLIENTS table starts.
            // The method does not check the data again afterwards.
            if (!ClassAb.DatatableWhithRows(valid))
            {
                ClassAv.SincronizarDB("importandonube", "CLIENTES");
            }
        }
    }
}
