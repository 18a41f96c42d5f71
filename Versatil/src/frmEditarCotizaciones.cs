/*
 * Drives a full-screen, keyboard-centred editing form built around a detail grid (dgvDetalle) plus
 * a code box (txtCodigo), client, vehicle, seller and totals sections, and a row of action
 * buttons. The constructor builds the controls and loads the tick images, and Load stretches the
 * window to the working area. Shown starts a background worker that only sleeps, and its
 * completion calls Inicializar, so setup runs after the form is already visible. Key and click
 * handlers do little themselves: they check focus or the clicked column and forward to action
 * methods. Most of those methods work on the shared private fields for the selected client,
 * vehicle, seller, currency and totals. Closing asks for confirmation whenever ClassAb reports
 * rows in the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ZalviVan;
using DPCtlUruNet;
using DPUruNet;
using System.Data.OleDb;
using Telerik.Reporting;
using Telerik.Reporting.Processing;
using System.Threading;
using Gma.QrCodeNet.Encoding;
using System.Globalization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Drawing.Drawing2D;
using System.IO.Ports;
using Telerik.ReportViewer.WinForms;
using System.Diagnostics.CodeAnalysis;
using Rectangle = System.Drawing.Rectangle;
using System.Security.Policy;
using Point = System.Drawing.Point;
using PointF = System.Drawing.PointF;
using WinFormsColor = System.Drawing.Color;
using Encoding = System.Text.Encoding;

namespace Versatil
{
    public partial class frmEditarCotizaciones : System.Windows.Forms.Form
    {
        /// <summary>
        /// Every grid handler here is gated by this helper: GridWhithRows or GridWhithCellsSel
        /// returns a bool for dgvDetalle, and the handler returns early on false.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        /// <summary>
        /// Public auto-properties with setters, so code outside the form can write them before or
        /// while it is shown; unless given an initializer below they start at their type defaults,
        /// null for the lists and strings.
        /// </summary>
        public List<modRecibosIds> _ListRecibos { get; set; }
        public List<modRecibosPendientesSeleccionados> _RecibosPendientesSeleccionados { get; set; }
        public List<int> _ListaAlmacenes { get; set; }
        public int _IdCotizacion { get; set; }
        /// <summary>
        /// Of the public properties only these carry initializers: _IdTallaColor and _IdEscala
        /// start at 0, _AplicarATodaLaVenta and _ImprimirRecibo at false, and _OpcionSeleccionada
        /// at an empty string.
        /// </summary>
        public int _IdTallaColor { get; set; } = 0;
        public string _DireccionLibre { get; set; }
        public int _IdPaquete { get; set; }
        public int _IdEscala { get; set; } = 0;
        public string _Escala { get; set; }
        public decimal _EscalaMargen { get; set; }
        public bool _AplicarATodaLaVenta { get; set; } = false;
        public bool _ImprimirRecibo { get; set; } = false;
        public string _OpcionSeleccionada { get; set; } = "";
        public string _Ventana { get; set; }
        public decimal _CalcCantidad { get; set; }
        public decimal _CalcPrecio { get; set; }
        public int _CalcIdMoneda { get; set; }
        public string _ReferenciaPendiente { get; set; }
        /// <summary>
        /// FormClosing clears this to false before showing its alert and reads it straight after;
        /// only a true value at that point lets the form close.
        /// </summary>
        public bool _Respuesta { get; set; }
        /// <summary>
        /// Private working state for the current document; ids start at 0 and names at an empty
        /// string.
        /// </summary>
        int _idbascula = 0;
        int _idcliente = 0;
        string _cliente = "";
        int _iddireccion = 0;
        int _idpendiente = 0;
        int _idpendienteterminal = 0;
        /// <summary>
        /// Takes its value when the field initializer runs, so it holds the local time at which the
        /// form object was constructed, not when it was shown.
        /// </summary>
        DateTime _pendientefechaorigo = DateTime.Now;
        int _idvehiculo = 0;
        string _vehiculo = "";
        int _idvendedor = 0;
        string _vendedor = "";
        int _idalmacenventa = 0;
        int _idalmacenespecial = 0;
        /// <summary>
        /// Totals are kept in three parallel sets suffixed m1, m2 and mm, each with _subtotal,
        /// _descuentoimporteunitario, _iva, _impuestos, _retisr, _retiva, _retiep and _total; every
        /// one of them starts at zero.
        /// </summary>
        decimal _subtotalm1 = 0;
        decimal _descuentoimporteunitariom1 = 0;
        decimal _ivam1 = 0;
        decimal _impuestosm1 = 0;
        decimal _retisrm1 = 0;
        decimal _retivam1 = 0;
        decimal _retiepm1 = 0;
        decimal _totalm1 = 0;
        decimal _subtotalm2 = 0;
        decimal _descuentoimporteunitariom2 = 0;
        decimal _ivam2 = 0;
        decimal _impuestosm2 = 0;
        decimal _retisrm2 = 0;
        decimal _retivam2 = 0;
        decimal _retiepm2 = 0;
        decimal _totalm2 = 0;
        decimal _subtotalmm = 0;
        decimal _descuentoimporteunitariomm = 0;
        decimal _ivamm = 0;
        decimal _impuestosmm = 0;
        decimal _retisrmm = 0;
        decimal _retivamm = 0;
        decimal _retiepmm = 0;
        decimal _totalmm = 0;
        /// <summary>
        /// Sale currency, its exchange rate and the price scale start at 0 or an empty string, so
        /// _tipocambioventa is zero until something assigns it.
        /// </summary>
        int _idmonedaventa = 0;
        string _monedaventa = "";
        decimal _tipocambioventa = 0;
        int _idescalaprecio = 0;
        string _escalaprecio = "";
        int _idsuco = 0;
        int _idtero = 0;
        int _idcortez = 0;
        int _idcortex = 0;
        bool _licenciafull = false;
        int _btnbase = 0;
        int _btnaltura = 0;
        float _btnletra = 0;
        /// <summary>
        /// _imgabajo and _imgarriba are writable, but _imgcheck and _imgblanco are readonly, which
        /// is why they can only be assigned in the constructor below.
        /// </summary>
        System.Drawing.Image _imgabajo;
        System.Drawing.Image _imgarriba;
        readonly System.Drawing.Image _imgcheck;
        readonly System.Drawing.Image _imgblanco;
        /// <summary>
        /// GetCultureInfo returns a cached, read-only CultureInfo, so this instance cannot be
        /// altered through this field.
        /// </summary>
        readonly CultureInfo mexico = CultureInfo.GetCultureInfo("es-MX");
        /// <summary>
        /// ClassO, ClassAmbCotLoc, ClassSucLoc, ClassAlmaLoc, ClassAmbVenLoc, ClassAmbArtLoc and
        /// ClassEscPreLoc have no initializer and stay null until assigned; for example
        /// btnObservaciones_Click reads ClassAmbCotLoc.Observaciones and throws
        /// NullReferenceException if that has not happened.
        /// </summary>
        claseMireDor ClassO;
        claseMireDorFolios ClassOf = new claseMireDorFolios();
        claseAmbCotLocal ClassAmbCotLoc;
        claseSucursalesaLocal ClassSucLoc;
        clasePorCobrarc ClassPorCobrar = new clasePorCobrarc();
        claseAlmacenesa ClassAlma = new claseAlmacenesa();
        claseMonedas ClassMon = new claseMonedas();
        claseArticulosPedimentos ClassArtPedim = new claseArticulosPedimentos();
        clasePedimentosa ClasPedim = new clasePedimentosa();
        claseCotizaciones ClassCot = new claseCotizaciones();
        claseLotesa ClassLotes = new claseLotesa();
        claseTicketsaLocal ClassTicLoc = new claseTicketsaLocal();
        claseAlmacenesaLocal ClassAlmaLoc;
        claseBasculasLocal ClassBasLoc = new claseBasculasLocal();
        claseBasculasEtiquetasLocal ClassBasEtiLoc = new claseBasculasEtiquetasLocal();
        claseClientesaLocal ClassCteLoc = new claseClientesaLocal();
        claseClientesDireccionesLocal ClassCteDirLoc = new claseClientesDireccionesLocal();
        claseClientesCorreosLocal ClassCteCorLoc = new claseClientesCorreosLocal();
        claseTallerVehiculosLocal ClassVehLoc = new claseTallerVehiculosLocal();
        claseArticulosaLocal ClassArtLoc = new claseArticulosaLocal();
        claseArticulosCombosLocal ClassArtCombLoc = new claseArticulosCombosLocal();
        claseArticulosAtributosLocal ClassAtriLoc = new claseArticulosAtributosLocal();
        claseArticulosFiltrosEspecialesLocal ClassMatLoc = new claseArticulosFiltrosEspecialesLocal();
        claseArticulosVariantesaLocal ClassVarLoc = new claseArticulosVariantesaLocal();
        claseArticulosVariantesConSinLocal ClassVCSLoc = new claseArticulosVariantesConSinLocal();
        claseArtTallas ClassArtTall = new claseArtTallas();
        claseCortesZLocal ClassCzLoc = new claseCortesZLocal();
        claseCortesXLocal ClassCxLoc = new claseCortesXLocal();
        claseAmbVenLocal ClassAmbVenLoc;
        claseAmbArtLocal ClassAmbArtLoc;
        claseEscalasDePrecioaLocal ClassEscPreLoc;
        claseEscalasDescuentoaLocal ClassEscDescLoc = new claseEscalasDescuentoaLocal();
        claseEscalasDescuentoFijaLocal ClassEscDescFijLoc = new claseEscalasDescuentoFijaLocal();
        claseEscalasDePrecioFijaLocal ClassEscArtFijLoc = new claseEscalasDePrecioFijaLocal();
        claseImpuestosLocal ClassImpueLoc = new claseImpuestosLocal();
        /// <summary>
        /// ClassM1Loc and ClassM2Loc are two independent instances of the same currency class,
        /// matching the m1 and m2 total sets and the lblTotalM1 and lblTotalM2 labels.
        /// </summary>
        claseMonedasLocal ClassM1Loc = new claseMonedasLocal();
        claseMonedasLocal ClassM2Loc = new claseMonedasLocal();
        claseEmpleadosLocal ClassEmpleLoc = new claseEmpleadosLocal();
        claseTicketsTemporal ClassTicTempLoc = new claseTicketsTemporal();
        claseAssorted ClassA = new claseAssorted();
        ClaseAssortedDataTables ClassAd = new ClaseAssortedDataTables();
        claseAssortedv ClassAv = new claseAssortedv();
        claseConexion ClassC = new claseConexion();
        claseSpeculum ClassS = new claseSpeculum();
        /// <summary>
        /// Designer-managed control fields; they are null until InitializeComponent runs in the
        /// constructor.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox txtCodigo;
        private System.Windows.Forms.DataGridView dgvDetalle;
        private System.Windows.Forms.TextBox txtSaldoCredito;
        private System.Windows.Forms.Label lblTotalM1;
        private System.Windows.Forms.Label lblTipoCambio;
        private System.Windows.Forms.TextBox txtCliente;
        private System.Windows.Forms.TextBox txtDireccion;
        private System.Windows.Forms.PictureBox pbM;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.TextBox txtNumero;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnClientes;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Button btnPendientes;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.PictureBox pictureBox15;
        private System.Windows.Forms.Button btn15;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.PictureBox pictureBox16;
        private System.Windows.Forms.Button btn16;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.PictureBox pictureBox17;
        private System.Windows.Forms.Button btn17;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.PictureBox pictureBox18;
        private System.Windows.Forms.Button btn18;
        private System.Windows.Forms.Panel panel19;
        private System.Windows.Forms.PictureBox pictureBox19;
        private System.Windows.Forms.Button btn19;
        private System.Windows.Forms.Panel panel20;
        private System.Windows.Forms.PictureBox pictureBox20;
        private System.Windows.Forms.Button btn20;
        private System.Windows.Forms.Panel panel21;
        private System.Windows.Forms.PictureBox pictureBox21;
        private System.Windows.Forms.Button btn21;
        private System.Windows.Forms.Label lblTotalM2;
        /// <summary>
        /// The handlers find these columns by their Name strings (for example "dgvcDescripcion"),
        /// so renaming a column in the designer quietly stops the matching click, double-click or
        /// key logic from firing.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCodigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCantidad;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCantidad2;
        private System.Windows.Forms.DataGridViewImageColumn dgvcLotesImg;
        private System.Windows.Forms.DataGridViewImageColumn dgvcRecetaMedicaImg;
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
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.Button btnFacturas;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.Button btnCotizaciones;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.Button btnRecibos;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.PictureBox pictureBox9;
        private System.Windows.Forms.Button btnGuardar;
        /// <summary>
        /// Each section panel has a header button whose click passes a fixed lowercase key to
        /// Expandir: "cliente", "vehiculo", "total", "articulo" or "informacion".
        /// </summary>
        private System.Windows.Forms.GroupBox gbFrame;
        private System.Windows.Forms.FlowLayoutPanel flowFrame;
        private System.Windows.Forms.Panel panCliente;
        private System.Windows.Forms.Button btnCliente;
        private System.Windows.Forms.Panel panVehiculo;
        private System.Windows.Forms.Button btnVehiculo;
        private System.Windows.Forms.Panel panTotal;
        private System.Windows.Forms.Button btnTotal;
        private System.Windows.Forms.Panel panArticulos;
        private System.Windows.Forms.Button btnArticulo;
        private System.Windows.Forms.Panel panInformacion;
        private System.Windows.Forms.Button btnInformacion;
        private System.Windows.Forms.TextBox txtCorreo;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox txtTelefono;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Button btnVehiculos;
        private System.Windows.Forms.TextBox txtFinGarantia;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtKms;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtGarantia;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtVehiculo;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// pbDesglosar and pbIncluirImagenes serve as check boxes: their state is whether Image is
        /// null (off) or _imgcheck (on).
        /// </summary>
        private System.Windows.Forms.PictureBox pbDesglosar;
        private System.Windows.Forms.Label lblDesglosarImpuestos;
        private System.Windows.Forms.PictureBox pbRetenerImpuestos;
        private System.Windows.Forms.Label lblRetenerImpuestos;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.PictureBox pictureBox10;
        private System.Windows.Forms.Button btnModificar;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.PictureBox pictureBox11;
        private System.Windows.Forms.Button btnBajar;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.PictureBox pictureBox12;
        private System.Windows.Forms.Button btnSubir;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox txtFolio;
        private System.Windows.Forms.DateTimePicker dtpFecha;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.Button btnVendedor;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label lblVendedor;
        private System.Windows.Forms.PictureBox pbIncluirImagenes;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.PictureBox pictureBox13;
        private System.Windows.Forms.Button btnObservaciones;
        private System.Windows.Forms.RichTextBox rtxtFirma;
        /// <summary>
        /// InitializeComponent has to run before anything touches a control; the four images are
        /// then read from project resources, and only the two readonly ones are fixed for the life
        /// of the form.
        /// </summary>
        public frmEditarCotizaciones()
        {
            InitializeComponent();
            _imgabajo = Properties.Resources.abajo25;
            _imgarriba = Properties.Resources.arriba25;
            _imgcheck = Properties.Resources.check16;
            _imgblanco = Properties.Resources.blanco16;
        }
        /// <summary>
        /// Takes the primary screen's working area and oversizes the window by 20 px in width and
        /// 10 px in height, starting at x = -10. For example, a 1366-wide area gives _width 1386
        /// and _difwidth 1386 - 1010 = 376, so each of the five section panels grows by 376 px.
        /// </summary>
        private void frmEditarCotizaciones_Load(object sender, EventArgs e)
        {
            Location = new Point(-10, 0);
            int _width = Screen.PrimaryScreen.WorkingArea.Width + 20;
            int _height = Screen.PrimaryScreen.WorkingArea.Height + 10;
            this.Width = _width;
            this.Height = _height;
            // A width of 1000 or less leaves the panels untouched, while a width from 1001 to 1009
            // gives a negative difference of up to 9 px and narrows them slightly.
            int _difwidth = _width > 1000 ? (_width - 1010) : 0;
            panCliente.Width += _difwidth;
            panVehiculo.Width += _difwidth;
            panTotal.Width += _difwidth;
            panArticulos.Width += _difwidth;
            panInformacion.Width += _difwidth;
        }
        /// <summary>
        /// Form-level key routing that turns most shortcuts into actions; wherever SuppressKeyPress
        /// is set, the KeyPress for that key is not raised.
        /// </summary>
        private void frmEditarCotizaciones_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Enter has three meanings by focus: in the grid it jumps back to the code box, in
                // txtNumero it selects a client by number, and anywhere else it runs AccionPV. In
                // every case the key press is suppressed.
                case Keys.Return:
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
                        AccionPV();
                    }
                    break;
                // Insert starts a manual article search with a single space and false as
                // arguments, and unlike most shortcuts it does not suppress the key press.
                case Keys.Insert:
                    BuscarArticulosManual(" ", false);
                    break;
                case Keys.Add:
                case Keys.Oemplus:
                    e.SuppressKeyPress = true;
                    TeclaPlus();
                    break;
                // Left and Right act only while the grid has focus, opening the quantity or price
                // editor; suppressing them keeps the grid from also moving the current cell
                // sideways.
                case Keys.Left:
                    if (dgvDetalle.Focused)
                    {
                        e.SuppressKeyPress = true;
                        ModificarCantidadMaster();
                    }
                    break;
                case Keys.Right:
                    if (dgvDetalle.Focused)
                    {
                        e.SuppressKeyPress = true;
                        ModificarPrecioMaster();
                    }
                    break;
                // Both the numeric-pad and main-keyboard minus keys map to the same action, just
                // as both plus keys do above.
                case Keys.Subtract:
                case Keys.OemMinus:
                    e.SuppressKeyPress = true;
                    TeclaMenos();
                    break;
                // Delete runs BorrarDetalle whatever control has focus, not only the grid.
                case Keys.Delete:
                    e.SuppressKeyPress = true;
                    BorrarDetalle();
                    break;
                case Keys.Escape:
                    CerrarVersatil();
                    break;
            }
        }
        /// <summary>
        /// The worker's DoWork only sleeps, so Inicializar (called from RunWorkerCompleted) runs
        /// about 200 ms after the form first appears instead of inside Shown itself.
        /// </summary>
        private void frmEditarCotizaciones_Shown(object sender, EventArgs e)
        {
            backgroundWorker1.RunWorkerAsync();
        }
        /// <summary>
        /// Closing goes ahead with no prompt when GridWhithRows returns false; otherwise the user
        /// must confirm, and ResetVentanaBase runs only when the close is accepted.
        /// </summary>
        private void frmEditarCotizaciones_FormClosing(object sender, FormClosingEventArgs e)
        {
            bool _proceder2 = ClassAb.GridWhithRows(this.dgvDetalle, 0);
            if (!_proceder2)
                return;
            // Cleared first so a stale true from an earlier prompt cannot approve this close; if
            // nothing sets it to true during Alerta, the close is cancelled.
            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.OkCancel, "VERSATIL",
                            "DESEA CERRAR VERSATIL ?",
                            this);
            if (_Respuesta)
            {
                e.Cancel = false;
                ResetVentanaBase();
            }
            else
            {
                e.Cancel = true;
            }
        }
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            GuardarCotizacion();
        }
        private void btnRecibos_Click(object sender, EventArgs e)
        {
            BuscarRecibos();
        }
        private void btnFacturas_Click(object sender, EventArgs e)
        {

        }
        private void btnCotizaciones_Click(object sender, EventArgs e)
        {

        }
        private void btnPendientes_Click(object sender, EventArgs e)
        {
            SeleccionarPendiente();
        }
        private void btnCliente_Click(object sender, EventArgs e)
        {
            Expandir("cliente");
        }
        private void btnVehiculo_Click(object sender, EventArgs e)
        {
            Expandir("vehiculo");
        }
        private void btnTotal_Click(object sender, EventArgs e)
        {
            Expandir("total");
        }
        private void btnArticulo_Click(object sender, EventArgs e)
        {
            Expandir("articulo");
        }
        private void btnInformacion_Click(object sender, EventArgs e)
        {
            Expandir("informacion");
        }
        private void btnClientes_Click(object sender, EventArgs e)
        {
            SeleccionarCliente();
        }
        private void btnModificar_Click(object sender, EventArgs e)
        {
            ModificarDetalle();
        }
        /// <summary>
        /// The numbered buttons each forward to a single action method, for example btn15 to
        /// BorrarDetalle, the same action the Delete key triggers.
        /// </summary>
        private void btn15_Click(object sender, EventArgs e)
        {
            BorrarDetalle();
        }
        private void btn16_Click(object sender, EventArgs e)
        {
            BorrarDetalleTodo();
        }
        private void btn17_Click(object sender, EventArgs e)
        {
            SeleccionarImpuestos();
        }
        private void btn18_Click(object sender, EventArgs e)
        {
            SeleccionarEscala();
        }
        private void btn19_Click(object sender, EventArgs e)
        {
            AplicarDescuentoEscala();
        }
        private void btn20_Click(object sender, EventArgs e)
        {
            AplicarDescuento();
        }
        private void btn21_Click(object sender, EventArgs e)
        {
            SeleccionarEscalaPrecioCliente();
        }
        private void txtNumero_TextChanged(object sender, EventArgs e)
        {
            EscribiendoCteNumero();
        }
        private void txtCliente_TextChanged(object sender, EventArgs e)
        {
            EscribiendoCte();
        }
        private void pbM_Click(object sender, EventArgs e)
        {
            ModificarTipoCambio();
        }
        /// <summary>
        /// Toggles between _imgcheck and null. An image set by anything other than this toggle also
        /// counts as on, and the next click turns it off.
        /// </summary>
        private void pbDesglosar_Click(object sender, EventArgs e)
        {
            pbDesglosar.Image = pbDesglosar.Image == null ? _imgcheck : null;
        }
        /// <summary>
        /// Unlike the two picture-box toggles beside it, this one does not change its own image
        /// here; all the work is left to SetRetenciones.
        /// </summary>
        private void pbRetenerImpuestos_Click(object sender, EventArgs e)
        {
            SetRetenciones();
        }
        private void pbIncluirImagenes_Click(object sender, EventArgs e)
        {
            pbIncluirImagenes.Image = pbIncluirImagenes.Image == null ? _imgcheck : null;
        }
        private void btnVehiculos_Click(object sender, EventArgs e)
        {
            SeleccionarVehiculo();
        }
        /// <summary>
        /// Replaces whatever text is in rtxtFirma with the stored observations rather than
        /// appending to it.
        /// </summary>
        private void btnObservaciones_Click(object sender, EventArgs e)
        {
            rtxtFirma.Text = ClassAmbCotLoc.Observaciones;
        }
        private void btnVendedor_Click(object sender, EventArgs e)
        {
            SeleccionarVendedor();
        }
        /// <summary>
        /// Only a double-click on the description column does anything; the guards drop empty grids
        /// and header clicks.
        /// </summary>
        private void dgvDetalle_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            bool _proceder = ClassAb.GridWhithRows(this.dgvDetalle, 0);
            if (!_proceder)
                return;
            // RowIndex is -1 when the column header row is clicked, so this check keeps header
            // clicks from reaching the editors.
            _proceder = e.RowIndex > -1;
            if (!_proceder)
                return;

            string _colname = this.dgvDetalle.Columns[e.ColumnIndex].Name;
            switch (_colname)
            {
                case "dgvcDescripcion":
                    ModificarDescripcion();
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Single clicks open the inline editors: the quantity columns, the price column, or the
        /// lots image column. The current cell is set before the editors run because they read the
        /// row from SelectedCells[0].
        /// </summary>
        private void dgvDetalle_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            bool _proceder = ClassAb.GridWhithRows(this.dgvDetalle, 0);
            if (!_proceder)
                return;
            _proceder = e.RowIndex > -1;
            if (!_proceder)
                return;
            // Under Mono the grid raises CellClick before it moves the selection, and the editors
            // read the row from SelectedCells[0].
            this.dgvDetalle.CurrentCell = this.dgvDetalle[e.ColumnIndex, e.RowIndex];

            // The match uses Contains, not equality, so clicks on dgvcCantidad, dgvcCantidad2,
            // dgvcCantidadsf and dgvcCantidad2sf all open the quantity editor. Among the declared
            // columns, "dgvcPrecio" matches only dgvcPrecio, and "dgvcLotesImg" does not match
            // dgvcLotesInt.
            string _colname = this.dgvDetalle.Columns[e.ColumnIndex].Name;
            if (_colname.Contains("dgvcCantidad"))
            {
                ModificarCantidadMaster();
                return;
            }
            if (_colname.Contains("dgvcPrecio"))
            {
                ModificarPrecioMaster();
                return;
            }
            if (_colname.Contains("dgvcLotesImg"))
            {
                SeleccionarLotes();
            }
        }
        /// <summary>
        /// Handles the grid's own arrow keys so that moving off either end of the grid returns
        /// focus to the code box.
        /// </summary>
        private void dgvDetalle_KeyDown(object sender, KeyEventArgs e)
        {
            bool _proceder = ClassAb.GridWhithCellsSel(this.dgvDetalle, 0);
            if (!_proceder)
                return;
            // The row is taken from the first selected cell, which assumes the selection guard
            // above has passed.
            int _index = this.dgvDetalle.SelectedCells[0].RowIndex;
            switch (e.KeyCode)
            {
                // Up on the first row (index 0) moves focus to txtCodigo with the caret placed at
                // MaxLength, past the end of the text; the key itself is not suppressed.
                case Keys.Up:
                    if (_index == 0)
                    {
                        this.txtCodigo.Focus();
                        this.txtCodigo.SelectionStart = this.txtCodigo.MaxLength;
                    }
                    break;
                // Whether a next row exists is tested by reading its description. With 3 rows and
                // row 2 selected, Rows[3] throws and focus goes back to txtCodigo; a next row
                // whose description Value is null throws NullReferenceException and is treated the
                // same way.
                case Keys.Down:
                    try { string _descrip = this.dgvDetalle.Rows[_index + 1].Cells["dgvcDescripcion"].Value.ToString(); }
                    catch (Exception _e)
                    {
                        e.SuppressKeyPress = true;
                        this.txtCodigo.Focus();
                        this.txtCodigo.SelectionStart = this.txtCodigo.MaxLength;
                        return;
                    }
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Acts only when the grid is already the form's ActiveControl, calling Focus on it again
        /// as the current row changes.
        /// </summary>
        private void dgvDetalle_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            bool _proceder = Object.ReferenceEquals(this.ActiveControl, this.dgvDetalle);
            if (!_proceder)
                return;
            this.dgvDetalle.Focus();
        }
        /// <summary>
        /// Turns typing in the code box into article searches: letters and space open a search,
        /// digits type normally, and up and down arrows hand focus to the grid.
        /// </summary>
        private void txtCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyDown fires before the character is inserted, so _actual is the text without the
            // key just pressed.
            string _actual = this.txtCodigo.Text;
            switch (e.KeyCode)
            {
                // Both arrows are suppressed in the code box; focus moves to the grid only when
                // GridWhithRows returns true, so with an empty grid the arrows do nothing.
                case Keys.Up:
                case Keys.Down:
                    e.SuppressKeyPress = true;
                    bool _proceder = ClassAb.GridWhithRows(this.dgvDetalle, 0);
                    if (!_proceder)
                        break;
                    this.dgvDetalle.Focus();
                    break;
                // Digit keys on both the number row and the numeric pad fall through with no
                // action, so codes made only of digits are typed into the box normally.
                case Keys.NumPad0:
                case Keys.NumPad1:
                case Keys.NumPad2:
                case Keys.NumPad3:
                case Keys.NumPad4:
                case Keys.NumPad5:
                case Keys.NumPad6:
                case Keys.NumPad7:
                case Keys.NumPad8:
                case Keys.NumPad9:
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
                    break;
                // Keys.A to Keys.Z do not depend on Shift, so the letter added is always
                // uppercase. For example, text "12" plus the a key searches with "12A" and true.
                case Keys.A:
                    BuscarArticulosManual(_actual + "A", true);
                    break;
                case Keys.B:
                    BuscarArticulosManual(_actual + "B", true);
                    break;
                case Keys.C:
                    BuscarArticulosManual(_actual + "C", true);
                    break;
                case Keys.D:
                    BuscarArticulosManual(_actual + "D", true);
                    break;
                case Keys.E:
                    BuscarArticulosManual(_actual + "E", true);
                    break;
                case Keys.F:
                    BuscarArticulosManual(_actual + "F", true);
                    break;
                case Keys.G:
                    BuscarArticulosManual(_actual + "G", true);
                    break;
                case Keys.H:
                    BuscarArticulosManual(_actual + "H", true);
                    break;
                case Keys.I:
                    BuscarArticulosManual(_actual + "I", true);
                    break;
                case Keys.J:
                    BuscarArticulosManual(_actual + "J", true);
                    break;
                case Keys.K:
                    BuscarArticulosManual(_actual + "K", true);
                    break;
                case Keys.L:
                    BuscarArticulosManual(_actual + "L", true);
                    break;
                case Keys.M:
                    BuscarArticulosManual(_actual + "M", true);
                    break;
                case Keys.N:
                    BuscarArticulosManual(_actual + "N", true);
                    break;
                case Keys.O:
                    BuscarArticulosManual(_actual + "O", true);
                    break;
                case Keys.P:
                    BuscarArticulosManual(_actual + "P", true);
                    break;
                case Keys.Q:
                    BuscarArticulosManual(_actual + "Q", true);
                    break;
                case Keys.R:
                    BuscarArticulosManual(_actual + "R", true);
                    break;
                case Keys.S:
                    BuscarArticulosManual(_actual + "S", true);
                    break;
                case Keys.T:
                    BuscarArticulosManual(_actual + "T", true);
                    break;
                case Keys.U:
                    BuscarArticulosManual(_actual + "U", true);
                    break;
                case Keys.V:
                    BuscarArticulosManual(_actual + "V", true);
                    break;
                case Keys.W:
                    BuscarArticulosManual(_actual + "W", true);
                    break;
                case Keys.X:
                    BuscarArticulosManual(_actual + "X", true);
                    break;
                case Keys.Y:
                    BuscarArticulosManual(_actual + "Y", true);
                    break;
                case Keys.Z:
                    BuscarArticulosManual(_actual + "Z", true);
                    break;
                // Space searches with the current text alone, without a trailing space; any key
                // not listed, such as Backspace or punctuation, is left to the text box.
                case Keys.Space:
                    BuscarArticulosManual(_actual, true);
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Clicking the credit-balance box sends focus back to the code box and puts the caret
        /// after its last character.
        /// </summary>
        private void txtSaldoCredito_Click(object sender, EventArgs e)
        {
            this.txtCodigo.Focus();
            this.txtCodigo.SelectionStart = this.txtCodigo.Text.Length;
        }
        /// <summary>
        /// This work is only a delay and touches no controls, which is all that may run on the
        /// worker thread.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            System.Threading.Thread.Sleep(200);
        }
        /// <summary>
        /// The worker was started from the UI thread in Shown, so this completion event is raised
        /// back on the UI thread, where Inicializar can safely touch the controls.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Inicializar();
        }
    }
}
