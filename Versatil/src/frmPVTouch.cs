/*
 * Touch-screen point-of-sale window, declared as a partial Form, holding the sale state fields,
 * the helper-object instances, the control declarations and the event handlers. The handlers
 * mostly delegate to sale methods such as AccionCodigo, BuscarArticulosManual and Inicializar.
 * Construction loads the button images, sets the icon and title, and makes sure the working
 * folders exist. Load stretches the window past the screen edges, and Shown starts a background
 * worker whose completion runs Inicializar on the UI thread. After that, keys pressed on the form,
 * the code box and the detail grid, and clicks on fixed and dynamically named buttons, are routed
 * to those sale methods. Several entry points share one action: Enter and the Cobrar button both
 * reach AccionCodigo.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Media;
using System.Management;
using System.IO.Ports;
using System.Threading;
using System.Globalization;
using System.Security.Cryptography;


using ZalviVan;

using ZXing.PDF417.Internal;
using Gma.QrCodeNet.Encoding;
using System.Data.SqlTypes;

namespace Versatil
{
    public partial class frmPVTouch : Form
    {
        /// <summary>
        /// Helper used in this form for grid row checks (GridWhithRows) and for handing fixed web
        /// addresses to MostrarSitioWeb. Like the instances below, it is created together with the
        /// form.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        #region "Atributos_Locales"
        /// <summary>
        /// Ids of the current sale context, all starting at 0. The private _idcliente and _cliente
        /// are separate from the public _IdCliente and _Cliente properties further down, because C#
        /// names are case-sensitive.
        /// </summary>
        int _idsuco = 0, _idtero = 0, _idbascula = 0, _idcliente = 0, _iddireccion = 0, _idpendiente = 0, _idpendienteterminal = 0;
        string _cliente = "";
        DateTime _pendientefechaorigo;
        int _idalmacenventa = 0, _idalmacenespecial = 0, _idmonedaventa = 0;
        string _monedaventa = "";
        decimal _tipocambioventa = 0;
        int _idescalaprecio = 0;
        string _escalaprecio = "";
        int _idcz = 0, _idcx = 0, _idcla1 = 0, _idcla2 = 0, _idarticulo = 0;
        System.Data.DataTable _dtmenus;
        /// <summary>
        /// The m1 and m2 groups hold the same set of running amounts, and the mm group below has
        /// the same members except the unit discount. All of them are zero while no amounts have
        /// been computed.
        /// </summary>
        decimal _subtotalm1 = 0, _descuentoimporteunitariom1 = 0, _ivam1 = 0, _impuestosm1 = 0, _retisrm1 = 0, _retivam1 = 0, _retiepm1 = 0, _totalm1 = 0;
        decimal _subtotalm2 = 0, _descuentoimporteunitariom2 = 0, _ivam2 = 0, _impuestosm2 = 0, _retisrm2 = 0, _retivam2 = 0, _retiepm2 = 0, _totalm2 = 0;
        decimal _subtotalmm = 0, _ivamm = 0, _impuestosmm = 0, _retisrmm = 0, _retivamm = 0, _retiepmm = 0, _totalmm = 0;
        /// <summary>
        /// Four paging counters. The groups suffixed e and i below repeat them next to _dtextras
        /// and _dtingredientes, giving three independent sets of paging state that all start at 0.
        /// </summary>
        int _limiteinicio = 0, _paginatotales = 0, _paginatamano = 0, _paginaactual = 0;
        string _menuv;
        System.Data.DataTable _dtclas;
        /// <summary>
        /// Created empty with the form, unlike the two public lists below, which stay null until
        /// some code assigns them.
        /// </summary>
        List<int> _listamenus = new List<int>();
        public List<modRecibosIds> _ListRecibos { get; set; }
        public List<modRecibosPendientesSeleccionados> _RecibosPendientesSeleccionados { get; set; }
        int _idmenuvariante = 0;

        int _limiteinicioe = 0, _paginatotalese = 0, _paginatamanoe = 0, _paginaactuale = 0;
        System.Data.DataTable _dtextras;

        int _limiteinicioi = 0, _paginatotalesi = 0, _paginatamanoi = 0, _paginaactuali = 0;
        System.Data.DataTable _dtingredientes;

        /// <summary>
        /// Public auto-properties that other code can read and write. Until set, they hold their
        /// defaults: 0 for ints, null for strings and the array, false for the bool.
        /// </summary>
        public int _IdTallaColor { get; set; }
        public int _IdPaquete { get; set; }
        public int _IdCliente { get; set; }
        public string _Cliente { get; set; }
        public int _IdVendedor { get; set; }
        public string _Vendedor { get; set; }
        public string _Ventana { get; set; }
        public bool _Respuesta { get; set; }
        public string _OpcionSeleccionada { get; set; }
        public string _ReferenciaPendiente { get; set; }
        public string _MenuComedor { get; set; }
        public string[] _Comentarios { get; set; }

        bool _licenciafull;
        int _btnbase, _btnaltura;
        float _btnletra;

        /// <summary>
        /// A fixed Mexican Spanish culture object. Creating it does not change the current thread's
        /// culture.
        /// </summary>
        System.Globalization.CultureInfo mexico = new System.Globalization.CultureInfo("es-MX");
        /// <summary>
        /// These images load as field initializers, which run before the constructor body. A
        /// missing file makes Image.FromFile throw (FileNotFoundException, or OutOfMemoryException
        /// for an unreadable format), and then the form cannot be created. Paths are built from the
        /// current working directory, not the executable's folder. GDI+ keeps each file locked for
        /// as long as its Image is alive.
        /// </summary>
        readonly Image _imgguardar = Image.FromFile(Directory.GetCurrentDirectory() + @"/res/img/Guardar.png");
        readonly Image _imgpendiente = Image.FromFile(Directory.GetCurrentDirectory() + @"/res/img/Pendientes.png");
        readonly Image _imgnubeimportar = Image.FromFile(Directory.GetCurrentDirectory() + @"/res/img/ImportarPedido.png");
        readonly Image _imgnubetormenta = Image.FromFile(Directory.GetCurrentDirectory() + @"/res/img/Nube.png");
        readonly Image _imgcomedor = Image.FromFile(Directory.GetCurrentDirectory() + @"/res/img/DiseVes.png");
        readonly Image _imgllevar = Image.FromFile(Directory.GetCurrentDirectory() + @"/res/img/Para_Llevar.png");
        readonly Image _imgllevardomicilio = Image.FromFile(Directory.GetCurrentDirectory() + @"/res/img/Domicilio.png");
        readonly Image _imgizquierda = Image.FromFile(Directory.GetCurrentDirectory() + @"/res/img/Izquierda.png");
        readonly Image _imgderecha = Image.FromFile(Directory.GetCurrentDirectory() + @"/res/img/Derecha.png");
        #endregion "Atributos_Locales"

        #region "Instancias"
        /// <summary>
        /// Every helper object is built once per form instance, as a field initializer, before the
        /// constructor runs. If any of them throws while being built, the form does not open.
        /// </summary>
        claseMireDor ClassO = new claseMireDor();
        claseMireDorFolios ClassOf = new claseMireDorFolios();
        claseSucursalesaLocal ClassSucLoc = new claseSucursalesaLocal();
        claseSucursalesJalmeniaLocal ClassSucOLoc = new claseSucursalesJalmeniaLocal();
        claseSucursalesTerminalesLocal ClassTLoc = new claseSucursalesTerminalesLocal();
        claseSucursalesImpresorasLocal ClassImpreLoc = new claseSucursalesImpresorasLocal();
        claseEmpresasLocal ClassEmpreLoc = new claseEmpresasLocal();
        clasePorCobrarc ClassPorCobrar = new clasePorCobrarc();
        claseAlmacenesa ClassAlma = new claseAlmacenesa();
        claseMonedas ClassMon = new claseMonedas();
        claseArtTallas ClassArtTall = new claseArtTallas();
        claseArticulosPedimentos ClassArtPedim = new claseArticulosPedimentos();
        clasePedimentosa ClasPedim = new clasePedimentosa();
        claseCotizaciones ClassCot = new claseCotizaciones();
        claseBasculasLocal ClassBasLoc = new claseBasculasLocal();
        claseBasculasEtiquetasLocal ClassBasEtiLoc = new claseBasculasEtiquetasLocal();
        claseArticulosVariantesDinamicas ClassArtV = new claseArticulosVariantesDinamicas();
        claseArticulosVariantesDinamicasMenus ClassArtVm = new claseArticulosVariantesDinamicasMenus();
        claseArticulosVariantesDinamicasExtras ClassArtVextra = new claseArticulosVariantesDinamicasExtras();
        claseArticulosPlantillasaLocal ClassPlanLoc = new claseArticulosPlantillasaLocal();
        claseCortesZLocal ClassCzLoc = new claseCortesZLocal();
        claseCortesXLocal ClassCxLoc = new claseCortesXLocal();
        claseAmbArtLocal ClassAmbArtLoc = new claseAmbArtLocal();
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
        claseEscalasDePrecioaLocal ClassEscPreLoc = new claseEscalasDePrecioaLocal();
        claseEscalasDescuentoaLocal ClassEscDescLoc = new claseEscalasDescuentoaLocal();
        claseEscalasDescuentoFijaLocal ClassEscDescFijLoc = new claseEscalasDescuentoFijaLocal();
        claseEscalasDePrecioFijaLocal ClassEscArtFijLoc = new claseEscalasDePrecioFijaLocal();
        claseImpuestosLocal ClassImpueLoc = new claseImpuestosLocal();
        /// <summary>
        /// Two separate instances of the same currency class, so each can keep its own state.
        /// </summary>
        claseMonedasLocal ClassM1Loc = new claseMonedasLocal(), ClassM2Loc = new claseMonedasLocal();
        claseEmpleadosLocal ClassEmpleLoc = new claseEmpleadosLocal();
        claseTicketsaLocal ClassTicLoc = new claseTicketsaLocal();
        claseImprimirTickets ClassImpri = new claseImprimirTickets();
        claseTicketsTemporal ClassTicTempLoc = new claseTicketsTemporal();
        claseTicketsTemporalVarDinSingle ClassTicTempVdSingle = new claseTicketsTemporalVarDinSingle();
        claseConsecutivosLocal ClassConsecLoc = new claseConsecutivosLocal();
        claseAssorted ClassA = new claseAssorted();
        ClaseAssortedDataTables ClassAd = new ClaseAssortedDataTables();
        claseAssortedv ClassAv = new claseAssortedv();
        claseConexion ClassC = new claseConexion();
        claseSpeculum ClassS = new claseSpeculum();
        claseVersatile ClassV = new claseVersatile();
        #endregion "Instancias"

        #region "Controles"
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox txtCodigo;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.FlowLayoutPanel flowArticulos;
        private System.Windows.Forms.Button btnMenu;
        private System.Windows.Forms.Label lblTipoCambio;
        private System.Windows.Forms.Label lblTotalM2;
        private System.Windows.Forms.Label lblTotalM1;
        private System.Windows.Forms.Label lblBascula;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.DataGridView dgvDetalle;
        private System.Windows.Forms.Panel panMaster;
        private System.Windows.Forms.PictureBox pbChecador;
        private System.Windows.Forms.PictureBox pbNube;
        private System.Windows.Forms.PictureBox pbMinimizar;
        private System.Windows.Forms.PictureBox pbClose;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.GroupBox gbTotal;
        private System.Windows.Forms.PictureBox pbInicio;
        private System.Windows.Forms.PictureBox pbAgregarArticulo;
        private System.Windows.Forms.PictureBox pbClientes;
        private System.Windows.Forms.PictureBox pbVendedores;
        private System.Windows.Forms.PictureBox pbCortes;
        private System.Windows.Forms.PictureBox pbBloquear;
        private System.Windows.Forms.PictureBox pbAyuda;
        private System.Windows.Forms.GroupBox gpClientes;
        private System.Windows.Forms.TextBox txtNumero;
        private System.Windows.Forms.TextBox txtCliente;
        private System.Windows.Forms.TextBox txtSaldoCredito;
        private System.Windows.Forms.TextBox txtDireccion;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.PictureBox pictureBox12;
        private System.Windows.Forms.Button btnReimprimir;
        private System.Windows.Forms.Panel panClientes;
        private System.Windows.Forms.Panel panVendedores;
        private System.Windows.Forms.TextBox txtVendedor;
        private System.Windows.Forms.Panel panBorrarVendedor;
        private System.Windows.Forms.PictureBox pictureBox22;
        private System.Windows.Forms.Button btnBorrarVendedor;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Button btnCobrarr;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Button btnDevolucionn;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Button btnBorrarr;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.Button btnDiversos;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.PictureBox pbPendientes;
        private System.Windows.Forms.Button btnPendientes;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.Button btnDescuentoo;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.Button btnLimpiarr;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Button btnPrecios;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.PictureBox pictureBox10;
        private System.Windows.Forms.Button btnCantidad;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.PictureBox pictureBox11;
        private System.Windows.Forms.Button btnRestarr;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.PictureBox pictureBox13;
        private System.Windows.Forms.Button btnSumarr;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.PictureBox pictureBox14;
        private System.Windows.Forms.Button btnComentarioss;
        private System.Windows.Forms.PictureBox pbMonedaM1;
        private System.Windows.Forms.PictureBox pbFrame;
        private System.Windows.Forms.Label lblCambioM2;
        private System.Windows.Forms.Label lblCambioDos;
        private System.Windows.Forms.Label lblCambioM1;
        private System.Windows.Forms.Label lblCambioUno;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.PictureBox pbComedor;
        private System.Windows.Forms.Button btnComedor;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// CellClick dispatches on the Name of dgvcCantidad, dgvcDescripcion and dgvcPrecio, and
        /// dgvDetalle_KeyDown reads dgvcDescripcion by name. Renaming these columns changes what
        /// those handlers do.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCodigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCantidad;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCantidad2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDescripcion;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcPrecio;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDescuento;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSubtotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcImporte;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcEscala;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcExistencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCantidadsf;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCantidad2sf;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdTemp;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcPosicion;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSubPosicion;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcLotesInt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcRecetaMedicaInt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdTalla;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdArticulo;
        private System.Windows.Forms.PictureBox pbRecibos;
        private System.Windows.Forms.FlowLayoutPanel flowA;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.FlowLayoutPanel flowB;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.Button btnComentarioArticulo;
        #endregion "Controles"

        /// <summary>
        /// InitializeComponent creates the controls before anything else in the form uses them.
        /// </summary>
        public frmPVTouch()
        {
            InitializeComponent();
            // The icon is read from version.ico in the current working directory. If the file is
            // missing, the Icon constructor throws and the form is not created.
            Icon dIcon = new Icon(Directory.GetCurrentDirectory() + @"/version.ico");
            Icon = dIcon;
            Text = Globales.Version;

            // CreateDirectory leaves folders that already exist, and their contents, untouched,
            // and it creates any missing parent folders. That lets these calls run on every start.
            Directory.CreateDirectory(Globales.RutaInicial);
            Directory.CreateDirectory(Globales.RutaTickets);
            Directory.CreateDirectory(Globales.RutaReportes);
            Directory.CreateDirectory(Globales.RutaFacturas);
            Directory.CreateDirectory(Globales.RutaLicencias);
        }
        /// <summary>
        /// The window is shifted 10 pixels left and made 20 wider and 10 taller than the working
        /// area. For example, a 1920x1040 working area gives a 1940x1050 window at (-10, 0), so the
        /// window's border falls outside the visible screen.
        /// </summary>
        private void frmPVTouch_Load(object sender, EventArgs e)
        {
            Location = new Point(-10, 0);//Para que no aparezca la línea de arriba
            Width = Screen.PrimaryScreen.WorkingArea.Width + 20;//Hago que el ancho aupere el ancho del sceeen
            Height = Screen.PrimaryScreen.WorkingArea.Height + 10;//Hago que el aalto aupere el alto del sceeen
        }
        /// <summary>
        /// Form-level key routing by key code. SuppressKeyPress is set on keys whose keystroke must
        /// not also be handled as a KeyPress by the focused control.
        /// </summary>
        private void frmPVTouch_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return://Codebar o Cobrar
                    // An empty sale with an empty code box opens the receipts search instead, but
                    // only when MostrarRecibosConEnter is on. The break skips the focus checks
                    // below.
                    if (dgvDetalle.Rows.Count == 0 && txtCodigo.Text.Trim().Length == 0 && ClassAmbVenLoc.MostrarRecibosConEnter)
                    {
                        e.SuppressKeyPress = true;
                        BuscarRecibos();
                        break;
                    }
                    // Otherwise Enter depends on focus. From the grid it goes back to the code
                    // box; from the client number box it picks that client; from anywhere else it
                    // runs the main code action, the same one the Cobrar button calls.
                    if (dgvDetalle.Focused)
                    {
                        e.SuppressKeyPress = true;
                        txtCodigo.Focus();
                    }
                    else if (txtNumero.Focused)
                    {
                        e.SuppressKeyPress = true;
                        SeleccionarClienteNumero();
                    }
                    else
                    {
                        e.SuppressKeyPress = true;
                        AccionCodigo();
                    }
                    break;
                case Keys.Insert://Búsqueda manual
                    // Passing a single space with false opens the manual article search. The
                    // letter keys in the code box instead pass the typed text with true.
                    BuscarArticulosManual(" ", false);
                    break;
                case Keys.Escape:
                    // Escape goes through CerrarVersatil, while the close picture box goes through
                    // CerrarVersatilBase.
                    CerrarVersatil();
                    break;
                case Keys.Delete://Borrar renglon
                    // Delete is not suppressed, so the keystroke also reaches the focused control.
                    BorrarDetalle();
                    break;
                case Keys.Left://ModificarCantidad
                    e.SuppressKeyPress = true;
                    ModificarCantidadMaster();
                    break;
                case Keys.Right://ModificarPrecioUnitario
                    e.SuppressKeyPress = true;
                    ModificarPrecioMaster();
                    break;
                // Add and Subtract are the numeric keypad plus and minus keys. btnSumarr and
                // btnRestarr call the same two methods.
                case Keys.Add://Precio Mas
                    e.SuppressKeyPress = true;
                    TeclaPlus();
                    break;
                case Keys.Subtract://Precio Menos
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
            }
        }
        /// <summary>
        /// The worker only sleeps 200 ms on a pool thread. Its completion event then runs
        /// Inicializar, so initialization starts just after the window is first displayed rather
        /// than during construction or Load.
        /// </summary>
        private void frmPVTouch_Shown(object sender, EventArgs e)
        {
            backgroundWorker1.RunWorkerAsync();
        }
        /// <summary>
        /// The header panel and the help picture box each pass their own fixed address to
        /// ClassAb.MostrarSitioWeb.
        /// </summary>
        private void panMaster_Click(object sender, EventArgs e)
        {
            ClassAb.MostrarSitioWeb("https://www.tiendaweb.example");
        }
        private void pbClose_Click(object sender, EventArgs e)
        {
            CerrarVersatilBase();
        }
        private void pbMinimizar_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }
        private void pbAyuda_Click(object sender, EventArgs e)
        {
            ClassAb.MostrarSitioWeb("https://www.tiendaweb.example/ayuda/");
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
        /// <summary>
        /// Both client boxes react to every change of their text, so each typed character runs the
        /// matching lookup method.
        /// </summary>
        private void txtNumero_TextChanged(object sender, EventArgs e)
        {
            EscribiendoCteNumero();
        }
        private void txtCliente_TextChanged(object sender, EventArgs e)
        {
            EscribiendoCte();
        }
        /// <summary>
        /// Header cells report an index of -1 and do not move the current cell. A clicked data cell
        /// becomes current first, so the current cell matches the click before any edit method
        /// runs.
        /// </summary>
        private void dgvDetalle_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex > -1) this.dgvDetalle.CurrentCell = this.dgvDetalle[e.ColumnIndex, e.RowIndex];
            // Only the quantity, description and price columns open an editor. Clicks on any other
            // column just select the cell.
            if (ClassAb.GridWhithRows(dgvDetalle, 0) && e.RowIndex > -1)
            {
                String columna = dgvDetalle.Columns[e.ColumnIndex].Name;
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
        /// <summary>
        /// Arrow keys at either end of the grid hand focus back to the code box.
        /// </summary>
        private void dgvDetalle_KeyDown(object sender, KeyEventArgs e)
        {
            if (dgvDetalle.RowCount > 0)
            {
                switch (e.KeyCode)
                {
                    case Keys.Up:
                        // Up on the first row jumps to the code box. The TextBox clamps a
                        // SelectionStart of MaxLength to the end of the text, which puts the caret
                        // after the last character.
                        if (dgvDetalle.SelectedCells[0].RowIndex == 0)
                        {
                            txtCodigo.Focus();
                            txtCodigo.SelectionStart = txtCodigo.MaxLength;
                        }
                        break;
                    case Keys.Down:
                        // Down probes the next row. On the last row (say 3 rows, index 2, so
                        // Rows[3]) the lookup throws, and the catch suppresses the key and returns
                        // focus to the code box. A null description in the next row also throws
                        // and takes the same path.
                        int id = dgvDetalle.SelectedCells[0].RowIndex;
                        try
                        {
                            string descripcion = dgvDetalle.Rows[id + 1].Cells["dgvcDescripcion"].Value.ToString();
                        }
                        catch (Exception)
                        {
                            e.SuppressKeyPress = true;
                            txtCodigo.Focus();
                            txtCodigo.SelectionStart = txtCodigo.MaxLength;
                        }
                        break;
                }
            }
        }
        /// <summary>
        /// Runs only while the grid itself is the active control, so row changes made while focus
        /// is elsewhere do not reload the photo and family details. Focus is put back on the grid
        /// after loading.
        /// </summary>
        private void dgvDetalle_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (this.ActiveControl == dgvDetalle)
            {
                CargarDetalleFotoFamDep();
                dgvDetalle.Focus();
            }

        }
        /// <summary>
        /// Any change to the code text resets the scale label to zero weight and shows the totals
        /// box.
        /// </summary>
        private void txtCodigo_TextChanged(object sender, EventArgs e)
        {
            lblBascula.Text = "00.000 Kg";
            gbTotal.Visible = true;
        }
        /// <summary>
        /// KeyDown fires before the character is inserted, so linea holds the text before this key
        /// and the letter is appended by hand. Keys.A to Keys.Z name the key, not the character, so
        /// the appended letter is always uppercase whatever Shift or Caps Lock say. Digits and
        /// other keys are not handled here, and the letter keys are not suppressed.
        /// </summary>
        private void txtCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            string linea = txtCodigo.Text;
            switch (e.KeyCode)
            {
                // Up and Down move focus to the grid only when it has rows, but the keypress is
                // suppressed either way.
                case Keys.Up:
                case Keys.Down:
                    e.SuppressKeyPress = true;
                    if (ClassAb.GridWhithRows(dgvDetalle, 0))
                    {
                        dgvDetalle.Focus();
                    }
                    break;
                case Keys.A:
                    BuscarArticulosManual(linea + "A", true);
                    break;
                case Keys.B:
                    BuscarArticulosManual(linea + "B", true);
                    break;
                case Keys.C:
                    BuscarArticulosManual(linea + "C", true);
                    break;
                case Keys.D:
                    BuscarArticulosManual(linea + "D", true);
                    break;
                case Keys.E:
                    BuscarArticulosManual(linea + "E", true);
                    break;
                case Keys.F:
                    BuscarArticulosManual(linea + "F", true);
                    break;
                case Keys.G:
                    BuscarArticulosManual(linea + "G", true);
                    break;
                case Keys.H:
                    BuscarArticulosManual(linea + "H", true);
                    break;
                case Keys.I:
                    BuscarArticulosManual(linea + "I", true);
                    break;
                case Keys.J:
                    BuscarArticulosManual(linea + "J", true);
                    break;
                case Keys.K:
                    BuscarArticulosManual(linea + "K", true);
                    break;
                case Keys.L:
                    BuscarArticulosManual(linea + "L", true);
                    break;
                case Keys.M:
                    BuscarArticulosManual(linea + "M", true);
                    break;
                case Keys.N:
                    BuscarArticulosManual(linea + "N", true);
                    break;
                case Keys.O:
                    BuscarArticulosManual(linea + "O", true);
                    break;
                case Keys.P:
                    BuscarArticulosManual(linea + "P", true);
                    break;
                case Keys.Q:
                    BuscarArticulosManual(linea + "Q", true);
                    break;
                case Keys.R:
                    BuscarArticulosManual(linea + "R", true);
                    break;
                case Keys.S:
                    BuscarArticulosManual(linea + "S", true);
                    break;
                case Keys.T:
                    BuscarArticulosManual(linea + "T", true);
                    break;
                case Keys.U:
                    BuscarArticulosManual(linea + "U", true);
                    break;
                case Keys.V:
                    BuscarArticulosManual(linea + "V", true);
                    break;
                case Keys.W:
                    BuscarArticulosManual(linea + "W", true);
                    break;
                case Keys.X:
                    BuscarArticulosManual(linea + "X", true);
                    break;
                case Keys.Y:
                    BuscarArticulosManual(linea + "Y", true);
                    break;
                case Keys.Z:
                    BuscarArticulosManual(linea + "Z", true);
                    break;
                case Keys.Space:
                    BuscarArticulosManual(linea + " ", true);
                    break;
            }
        }
        private void lblCliente_Click(object sender, EventArgs e)
        {
            SeleccionarCliente();
        }
        /// <summary>
        /// Runs on a thread-pool thread and does nothing besides the 200 ms delay.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            System.Threading.Thread.Sleep(200);
        }
        /// <summary>
        /// BackgroundWorker raises this event on the UI thread that started it, so Inicializar can
        /// use the controls directly.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Inicializar();
        }
        /// <summary>
        /// Dynamic buttons and panels carry their id in their Name: btnV15 yields 15.
        /// Convert.ToInt32 throws FormatException if the rest of the name is not a number, so new
        /// controls must follow the prefix-plus-id pattern.
        /// </summary>
        private void btnV_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            int idv = Convert.ToInt32(btn.Name.Replace("btnV", string.Empty));
            SetEvento(idv);
        }
        private void panV_Click(object sender, EventArgs e)
        {
            Panel pan = (Panel)sender;
            int idv = Convert.ToInt32(pan.Name.Replace("panV", string.Empty));
            SetEvento(idv);
        }
        /// <summary>
        /// Same name-to-id scheme with the btnVariante prefix; for example, btnVariante7 gives 7.
        /// </summary>
        private void btnVariante_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            int idv = Convert.ToInt32(btn.Name.Replace("btnVariante", string.Empty));
            IngresarVariante(idv);
        }
        private void panVariante_Click(object sender, EventArgs e)
        {
            Panel pan = (Panel)sender;
            int idv = Convert.ToInt32(pan.Name.Replace("panVariante", string.Empty));
        }
        /// <summary>
        /// Flow A buttons and panels share one path. The id comes from the control name, and the
        /// TouchFlowA setting decides what happens with it. The flow B handlers do the same with
        /// TouchFlowB.
        /// </summary>
        private void btnA_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            int idv = Convert.ToInt32(btn.Name.Replace("btnA", string.Empty));

            string opcion = ClassAmbVenLoc.TouchFlowA;
            ExtrasIngredientes(opcion, idv);
        }
        private void panA_Click(object sender, EventArgs e)
        {
            Panel pan = (Panel)sender;
            int idv = Convert.ToInt32(pan.Name.Replace("panA", string.Empty));

            string opcion = ClassAmbVenLoc.TouchFlowA;
            ExtrasIngredientes(opcion, idv);
        }
        private void btnB_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            int idv = Convert.ToInt32(btn.Name.Replace("btnB", string.Empty));

            string opcion = ClassAmbVenLoc.TouchFlowB;
            ExtrasIngredientes(opcion, idv);
        }
        private void panB_Click(object sender, EventArgs e)
        {
            Panel pan = (Panel)sender;
            int idv = Convert.ToInt32(pan.Name.Replace("panB", string.Empty));

            string opcion = ClassAmbVenLoc.TouchFlowB;
            ExtrasIngredientes(opcion, idv);
        }
        /// <summary>
        /// Matching is exact and case-sensitive. Any value other than EXTRAS or INGREDIENTES,
        /// including null, falls through without doing anything.
        /// </summary>
        private void ExtrasIngredientes(String opcion, int idv)
        {
            switch (opcion)
            {
                case "EXTRAS":
                    IngresarArticuloExtra(idv);
                    break;
                case "INGREDIENTES":
                    QuitarIngredientes(idv);
                    break;
            }

        }
        /// <summary>
        /// Each of the three pairs of paging buttons passes anterior or siguiente to its own paging
        /// method.
        /// </summary>
        private void btnAnterior_Click(object sender, EventArgs e)
        {
            BuscarPaginacionClas("anterior");
        }
        private void btnSiguiente_Click(object sender, EventArgs e)
        {
            BuscarPaginacionClas("siguiente");
        }
        private void btnAnteriorExtra_Click(object sender, EventArgs e)
        {
            BuscarPaginacionExtra("anterior");
        }
        private void btnSiguienteExtra_Click(object sender, EventArgs e)
        {
            BuscarPaginacionExtra("siguiente");
        }
        private void btnAnteriorIngrediente_Click(object sender, EventArgs e)
        {
            BuscarPaginacionIngrediente("anterior");
        }
        private void btnSiguienteIngrediente_Click(object sender, EventArgs e)
        {
            BuscarPaginacionIngrediente("siguiente");
        }
        /// <summary>
        /// Cobrar runs the same code action that Enter triggers from the code box.
        /// </summary>
        private void btnCobrarr_Click(object sender, EventArgs e)
        {
            AccionCodigo();
        }
        private void btnDevolucionn_Click(object sender, EventArgs e)
        {
            DevolucionArticulos();
        }
        private void btnBorrarr_Click(object sender, EventArgs e)
        {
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
        /// <summary>
        /// The Precios button inserts a separator comment.
        /// </summary>
        private void btnPrecios_Click(object sender, EventArgs e)
        {
            IngresarComentarioSeparador();//Separador
        }
        private void btnCantidad_Click(object sender, EventArgs e)
        {
            ModificarCantidadMaster();
        }
        private void btnRestarr_Click(object sender, EventArgs e)
        {
            TeclaMenos();//Resta
        }
        private void btnSumarr_Click(object sender, EventArgs e)
        {
            TeclaPlus();//Suma
        }
        private void btnComentarioss_Click(object sender, EventArgs e)
        {
            MostrarComentarios();
        }
        private void btnComentarioArticulo_Click(object sender, EventArgs e)
        {
            IngresarComentarioArticulo();
        }
        /// <summary>
        /// Focus returns to the code box as soon as the reprint call returns, ready for the next
        /// code.
        /// </summary>
        private void btnReimprimir_Click(object sender, EventArgs e)
        {
            ImprimirTicketCopiaAsync();
            FocusCodigo();
        }
        private void btnComedor_Click(object sender, EventArgs e)
        {
            SeleccionarComedor();
        }
    }
}
