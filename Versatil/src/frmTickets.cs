/*
 * Lets a user browse sales tickets by branch, terminal, month or date range, see each ticket's
 * detail and payments, and act on them (invoice, pay a receivable, cancel, export, print and more)
 * from buttons or matching keys. Start-up runs in two stages: Load builds the session object
 * ClassO and the branch-scoped helper classes and binds the combos. Shown then starts a short
 * background wait, and its completion calls Inicializar to pick the current branch, terminal, year
 * and month and load by date range. The session ids _idsuco and _idtero are shared by most
 * methods: they decide whether a ticket is read through the local or the remote ticket class, and
 * whether the terminal-only actions appear. Several handlers act only while their own control has
 * focus, so values set from code during start-up don't trigger searches.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using ZalviVan;
using Versatil;

namespace Versatil
{
    public partial class frmTickets : Form
    {
        public frmTickets()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shared helper used for grid checks (rows present, row selected), timed waits and opening
        /// PDFs.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        #region Variables

        /// <summary>
        /// Branch id of this session, taken from ClassO in InicializarLoad; it scopes the local
        /// helper classes and the ticket printer used after invoicing.
        /// </summary>
        private int _idsuco;
        /// <summary>
        /// Terminal id of this session; when the terminal combo or a ticket's terminal equals it,
        /// the code reads data locally and shows the terminal-only actions.
        /// </summary>
        private int _idtero;

        private string _Paginar;
        private int _LimiteInicio;
        private int _PaginaTotales;
        /// <summary>
        /// Rows per page, set from ClassAmbArtLoc.RenglonesDefault in CargarAmbiente.
        /// </summary>
        private int _PaginaTamano;
        private int _PaginaActual;

        /// <summary>
        /// True while the detail and payment area below dgvTickets is open; BtnDetalle_Click flips
        /// it together with a 206-pixel change in the grid's height.
        /// </summary>
        private bool _detalle;

        private int _idrutaentrega;

        /// <summary>
        /// Ids of the last stamped CFDI, filled by LeerCfdiValoresUltimoTimbrado after the invoice
        /// dialog and handed to the email dialog.
        /// </summary>
        private int _idlocalcfdi;
        private int _idsucursalcfdi;
        private int _idterminalcfdi;
        private int _idclientecfdi;
        /// <summary>
        /// _pdfruta is attached to the email and opened at the end of invoicing; _pdfruta80 goes to
        /// the ticket printer, and if that file is missing FacturarTicket stops before asking about
        /// email.
        /// </summary>
        private string _pdfruta;
        private string _pdfruta80;
        private string _xmlruta;

        private Image _imgblanco = Properties.Resources.blanco32;
        private Image _imgcheck = Properties.Resources.check32;
        /// <summary>
        /// Arrow images for btnDetalle: arriba while the detail area is collapsed, abajo while it
        /// is expanded.
        /// </summary>
        private Image _imgarriba = Properties.Resources.arriba25;
        private Image _imgabajo = Properties.Resources.abajo25;
        private Image _imgfacturado;


        //  CLASES A UTILIZAR
        private claseMireDor ClassO;
        private claseMireDorFolios ClassOf = new claseMireDorFolios();
        private claseSucursalesaLocal ClassSucLoc;
        private claseSucursalesJalmeniaLocal ClassSucOLoc;
        private claseSucursalesTerminalesLocal ClassTLoc;
        private claseSucursalesImpresorasLocal ClassImpreLoc;
        /// <summary>
        /// ClassTic serves tickets from other terminals and ClassTicLoc tickets of this session's
        /// terminal; ValidarFacturarTicket picks between them by comparing terminal ids.
        /// </summary>
        private claseTicketsa ClassTic = new claseTicketsa();
        private claseTicketsaLocal ClassTicLoc = new claseTicketsaLocal();
        private claseClientesaLocal ClassCteLoc;
        private claseClientesDireccionesLocal ClassCteDirLoc;
        private claseCfdiFacturaaLocal ClassFacturasLoc = new claseCfdiFacturaaLocal();
        private clasePorCobrarc ClassPorCobrar = new clasePorCobrarc();
        private clasePorCobrarApartado ClassPorCobrarApartado = new clasePorCobrarApartado();
        private clasePorCobrarDomicilio ClassPorCobrarDomicilio = new clasePorCobrarDomicilio();
        private claseCortesXLocal ClassCxLoc = new claseCortesXLocal();
        private claseImprimirTickets ClassImprimirRecibos = new claseImprimirTickets();
        private claseAmbArtLocal ClassAmbArtLoc;
        private claseAmbVenLocal ClassAmbVenLoc;
        /// <summary>
        /// Both start as default instances only so CargarMonedas can read the first and second
        /// currency ids; each is then replaced by an instance built for its id.
        /// </summary>
        private claseMonedasLocal ClassM1Loc = new claseMonedasLocal();
        private claseMonedasLocal ClassM2Loc = new claseMonedasLocal();
        private ClaseAssortedDataTables ClassAd = new ClaseAssortedDataTables();
        private claseAssortedv ClassAv = new claseAssortedv();
        private claseConexion ClassC = new claseConexion();
        #endregion

        #region Controles

        private System.ComponentModel.IContainer components;
        private DataGridView dgvDetalleRecibo;
        private DataGridView dgvTickets;
        private DataGridView dgvFormasDePago;
        private TextBox txtBuscar;
        private Label lblFolio;
        private PictureBox pbRango;
        private DateTimePicker dtpFechaFin;
        private DateTimePicker dtpFechaInicio;
        private Label label9;
        private ComboBox cbMeses;
        private Label label10;
        private Label label11;
        private PictureBox pbBuscar;
        private Label lblTicket;
        private Button btnDetalle;
        private TextBox txtContador;
        private PictureBox pbSiguiente;
        private TextBox txtPaginacion;
        private PictureBox pbAnterior;
        private PictureBox pbTodo;
        private ComboBox cbAnio;
        private Label label5;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private Label lblTerminal;
        private ComboBox cbTerminales;
        private ComboBox cbSucursales;
        private Label label1;
        private GroupBox groupBox1;
        private PictureBox pbRadRango;
        private PictureBox pbRadMes;
        private Panel panCorteZ;
        private PictureBox pictureBox4;
        private Button btnCorteZ;
        private Panel panel2;
        private PictureBox pictureBox5;
        private Button btnBuscarCortes;
        private Panel panCorteX;
        private PictureBox pictureBox6;
        private Button btnCorteX;
        private Panel panel1;
        private PictureBox pictureBox8;
        private Button btnUsuarioActual;
        private DataGridViewTextBoxColumn dgvcForma;
        private DataGridViewTextBoxColumn dgvcMoneda;
        private DataGridViewTextBoxColumn dgvcPago;
        private DataGridViewTextBoxColumn dgvcReferenciaPago;
        private DataGridViewTextBoxColumn dgvcStatusStr;
        private DataGridViewTextBoxColumn dgvcCantidadDetalle;
        private DataGridViewTextBoxColumn dgvcUMDetalle;
        private DataGridViewTextBoxColumn dgvcCantidadDetalle2;
        private DataGridViewTextBoxColumn dgvcCodigoDetalle;
        private DataGridViewTextBoxColumn dgvcCodigoAlternoDetalle;
        private DataGridViewTextBoxColumn dgvcMarcaDetalle;
        private DataGridViewTextBoxColumn dgvcClaveSatDetalle;
        private DataGridViewTextBoxColumn dgvcDescripcionDetalle;
        private DataGridViewTextBoxColumn dgvcPrecioDetalle;
        private DataGridViewTextBoxColumn dgvcDescuentoDetalle;
        private DataGridViewTextBoxColumn dgvcSubtotalDetalle;
        private DataGridViewTextBoxColumn dgvcImporteDetalle;
        private DataGridViewTextBoxColumn dgvcPrecioSinFormatoDetalle;
        private DataGridViewTextBoxColumn dgvcIdArticulo;
        private DataGridViewTextBoxColumn dgvcDescuentoDet;
        private DataGridViewImageColumn dgvcMarcado;
        private DataGridViewImageColumn dgvcFacturadoImg;
        private DataGridViewTextBoxColumn dgvcTipoTicket;
        private DataGridViewTextBoxColumn dgvcTicket;
        private DataGridViewTextBoxColumn dgvcTerminal;
        private DataGridViewTextBoxColumn dgvcFecha;
        private DataGridViewTextBoxColumn dgvcTotal;
        private DataGridViewTextBoxColumn dgvcDescuento;
        private DataGridViewTextBoxColumn dgvcSubtotal;
        private DataGridViewTextBoxColumn dgvcIva;
        private DataGridViewTextBoxColumn dgvcImpuestos;
        private DataGridViewTextBoxColumn dgvcRetIsr;
        private DataGridViewTextBoxColumn dgvcRetIva;
        private DataGridViewTextBoxColumn dgvcRetIep;
        private DataGridViewTextBoxColumn dgvcMonedaTicket;
        private DataGridViewTextBoxColumn dgvcNombreCliente;
        private DataGridViewTextBoxColumn dgvcNombreCajero;
        private DataGridViewTextBoxColumn dgvcVendedor;
        private DataGridViewTextBoxColumn dgvcComentarios;
        private DataGridViewTextBoxColumn dgvcNombreRutaEntrega;
        private DataGridViewTextBoxColumn dgvcIdCorteZ;
        private DataGridViewTextBoxColumn dgvcIdCorteX;
        private DataGridViewTextBoxColumn dgvcIdCliente;
        private DataGridViewTextBoxColumn dgvcIdDireccion;
        private DataGridViewTextBoxColumn dgvcIdVendedor;
        private DataGridViewTextBoxColumn dgvcIdTicket;
        private DataGridViewTextBoxColumn dgvcFacturadoInt;
        private DataGridViewTextBoxColumn dgvcIdNube;
        private DataGridViewTextBoxColumn dgvcIdServer;
        private DataGridViewTextBoxColumn dgvcIdSucursal;
        private DataGridViewTextBoxColumn dgvcIdTerminal;
        private DataGridViewTextBoxColumn dgvcIdMoneda;
        private DataGridViewTextBoxColumn dgvcTotalSf;
        private DataGridViewTextBoxColumn dgvcMarcadoInt;
        private DataGridViewTextBoxColumn dgvcStatus;
        private Panel panSeleccionar;
        private PictureBox pictureBox1;
        private Button btnSeleccionar;
        private Panel panel3;
        private PictureBox pictureBox2;
        private Button btnFacturar;
        private Panel panAbonar;
        private PictureBox pictureBox3;
        private Button btnAbonar;
        private Panel panCancelarTicket;
        private PictureBox pictureBox7;
        private Button btnCancelar;
        private Panel panel6;
        private PictureBox pictureBox9;
        private Button btnExportar;
        private Panel panel7;
        private PictureBox pictureBox10;
        private Button btnImprimir;
        private Panel panel8;
        private PictureBox pictureBox11;
        private Button btnAreas;
        private Panel panel9;
        private PictureBox pictureBox12;
        private Button btnRutasEntrega;
        private Panel panel10;
        private PictureBox pictureBox13;
        private Button btnDiversos;
        private FlowLayoutPanel flowLayoutPanel1;

        #endregion

        #region Propiedades PUBLICAS
        public int _IdCliente { get; set; }
        public string _Cliente { get; set; }
        public int _IdDireccion { get; set; }
        /// <summary>
        /// Set by the caller: when true, panSeleccionar is shown and a double-click on a ticket
        /// selects it.
        /// </summary>
        public bool _Seleccionar { get; set; }
        public string _Ventana { get; set; }
        /// <summary>
        /// Holds the answer to the last question alert. The code sets it to false, calls
        /// ClassAv.Alerta with this form, then reads it back, so a yes left over from an earlier
        /// question never carries over.
        /// </summary>
        public bool _Respuesta { get; set; }
        public string _RespuestaPagare { get; set; }

        #endregion

        #region Eventos

        private void frmTickets_Load(object sender, EventArgs e)
        {
            // Starts 10 px left of the screen and adds 20 px of width and 10 px of height. On a
            // 1920 x 1040 working area the form becomes 1940 x 1050 and overhangs each side by 10
            // px.
            this.Location = new Point(-10, 0);
            this.Width = Screen.PrimaryScreen.WorkingArea.Width + 20;
            this.Height = Screen.PrimaryScreen.WorkingArea.Height + 10;


            InicializarLoad();
        }

        private void frmTickets_KeyDown(object sender, KeyEventArgs e)
        {
            // Each key calls the same method as its toolbar button, so the keyboard and mouse
            // paths stay identical; F6 maps to the btnAreas action.
            switch (e.KeyCode)
            {
                case Keys.PageDown:
                    SeleccionarTickets();
                    break;
                case Keys.F1:
                    FacturarTicket();
                    break;

                case Keys.F2:
                    AbonarPorCobrar();
                    break;
                case Keys.F3:
                    CancelarTicket();
                    break;
                case Keys.F4:
                    ExportarTicket();
                    break;
                case Keys.F5:
                    ImprimirMaster();
                    break;
                case Keys.F6:
                    ReimprimirTicketBarraAsync();
                    break;
                case Keys.F7:
                    BuscarRutaEntrega();
                    break;
                case Keys.F8:
                    SeleccionarMenuDiversos();
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void frmTickets_Shown(object sender, EventArgs e)
        {
            // The worker sleeps 200 ms off the UI thread, and its completion handler runs
            // Inicializar. The form has therefore been shown before the combos are set and the
            // first range is loaded.
            backgroundWorker1.RunWorkerAsync();
        }

        private void btnSeleccionar_Click(object sender, EventArgs e)
        {
            SeleccionarTickets();
        }

        private void btnFacturar_Click(object sender, EventArgs e)
        {
            FacturarTicket();
        }

        private void btnAbonar_Click(object sender, EventArgs e)
        {
            AbonarPorCobrar();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            CancelarTicket();
        }

        private void btnExportar_Click(object sender, EventArgs e)
        {
            ExportarTicket();
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            ImprimirMaster();
        }

        private void btnAreas_Click(object sender, EventArgs e)
        {
            ReimprimirTicketBarraAsync();
        }

        private void btnRutasEntrega_Click(object sender, EventArgs e)
        {
            BuscarRutaEntrega();
        }

        private void btnDiversos_Click(object sender, EventArgs e)
        {
            SeleccionarMenuDiversos();
        }

        private void btnUsuarioActual_Click(object sender, EventArgs e)
        {
            CargarVendedorBase(ClassO.IdUsuario);
        }

        private void btnCorteZ_Click(object sender, EventArgs e)
        {
            CargarCorteZactivoTodo();
        }

        private void btnCorteX_Click(object sender, EventArgs e)
        {
            CargarCorteXactivoTodo();
        }

        private void btnBuscarCortes_Click(object sender, EventArgs e)
        {
            BuscarCortes();
        }

        private void txtBuscar_TextChanged(object sender, EventArgs e)
        {
            // Only typing by the user resets the search; text set from code while another control
            // has focus is ignored.
            if (this.ActiveControl != txtBuscar) { return; }
            ResetBusqueda();
        }

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    // Ctrl+Enter runs the full search over all matches, while plain Enter goes
                    // straight to invoicing the selected ticket, the same as F1.
                    if (e.Control)
                    {
                        BuscarTodasLasCoincidencias();
                    }
                    else
                    {
                        FacturarTicket();
                    }
                    break;
                case Keys.Down:
                    // Focus moves to the grid only when it has rows, so Down on an empty result
                    // leaves the caret in the search box.
                    if (!ClassAb.GridWhithRows(dgvTickets, 0))
                    {
                        return;
                    }
                    dgvTickets.Focus();
                    break;
            }
        }

        private void pbBuscar_Click(object sender, EventArgs e)
        {
            BuscarTodasLasCoincidencias();
        }

        private void PbAnterior_Click(object sender, EventArgs e)
        {
            BuscarPaginacion("anterior");
        }

        private void PbSiguiente_Click(object sender, EventArgs e)
        {
            BuscarPaginacion("siguiente");
        }

        private void pbRadMes_Click(object sender, EventArgs e)
        {
            ResetBusqueda();
            SeleccionarRad("mes");
        }

        private void pbRadRango_Click(object sender, EventArgs e)
        {
            ResetBusqueda();
            SeleccionarRad("rango");
        }

        private void cbAnio_SelectedValueChanged(object sender, EventArgs e)
        {
            // This handler has no focus guard, so the year set in Inicializar also switches to
            // month mode; Inicializar switches back to range mode afterwards.
            ResetBusqueda();
            SeleccionarRad("mes");
        }

        private void cbMeses_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Guarded by focus so that setting SelectedIndex in Inicializar does not load the
            // month; only a choice made by the user reloads by year and month.
            if (this.ActiveControl == cbMeses)
            {
                ResetBusqueda();
                SeleccionarRad("mes");
                int id1 = Convert.ToInt32(cbAnio.SelectedValue);
                int id2 = Convert.ToInt32(cbMeses.SelectedValue);
                CargarMeses(id1, id2);
            }
        }

        private void cbMeses_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter walks the filter fields in order: month, then start date, then end date, and
            // Enter on the end date loads the range.
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    dtpFechaInicio.Focus();
                    break;
            }
        }

        private void dtpFechaInicio_ValueChanged(object sender, EventArgs e)
        {
            // A date change only resets the search and switches to range mode; the reload waits
            // for Enter on the end date or a click on pbRango.
            ResetBusqueda();
            SeleccionarRad("rango");
        }

        private void dtpFechaFin_ValueChanged(object sender, EventArgs e)
        {
            ResetBusqueda();
            SeleccionarRad("rango");
        }

        private void dtpFechaInicio_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    dtpFechaFin.Focus();
                    break;
            }
        }

        private void dtpFechaFin_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    CargarRango();
                    break;
            }
        }

        private void pbRango_Click(object sender, EventArgs e)
        {
            CargarRango();
        }

        private void PbTodo_Click(object sender, EventArgs e)
        {
            CargarTodo();
        }

        private void cbSucursales_SelectedValueChanged(object sender, EventArgs e)
        {
            // Changing the branch rebuilds the terminal list with TODAS selected; the guard keeps
            // the bindings made in InicializarLoad and Inicializar from doing the same.
            if (this.ActiveControl == cbSucursales)
            {
                ResetBusqueda();
                CargarTerminales(false);
            }
        }

        private void cbTerminales_SelectedValueChanged(object sender, EventArgs e)
        {
            if (this.ActiveControl == cbTerminales)
            {
                SeleccionarTerminales();
            }
        }

        private void dgvTickets_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // The focus guard limits the footer, detail and payment loads to row changes made
            // while the grid has focus.
            if (this.ActiveControl != dgvTickets) { return; }
            this.dgvTickets.Rows[e.RowIndex].Selected = true;
            CargarDetallePie();
            CargarDetalle();
            CargarPagos();
        }

        private void dgvTickets_KeyDown(object sender, KeyEventArgs e)
        {
            // All keys are ignored unless a row is selected, which also keeps the SelectedRows[0]
            // reads below valid.
            if (!ClassAb.GridWhithRowsSel(dgvTickets, 0)) { return; }
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    FacturarTicket();
                    break;
                case Keys.Space:
                    MarcarTicket();
                    break;
                case Keys.Up:
                    // Up on the first row or Down on the last row returns focus to the search box
                    // instead of stopping at the edge.
                    if (dgvTickets.SelectedRows[0].Index == 0)
                    {
                        txtBuscar.Focus();
                    }
                    break;
                case Keys.Down:
                    if (dgvTickets.SelectedRows[0].Index == dgvTickets.RowCount - 1)
                    {
                        txtBuscar.Focus();
                    }
                    break;
            }
        }

        private void dgvTickets_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Makes a clicked body cell current; header clicks carry -1 indexes and are skipped by
            // this check.
            if (e.RowIndex > -1 && e.ColumnIndex > -1) this.dgvTickets.CurrentCell = this.dgvTickets[e.ColumnIndex, e.RowIndex];
            // A click in the first column toggles the mark, like Space in dgvTickets_KeyDown.
            if (e.ColumnIndex == 0)
            {
                MarcarTicket();
            }
        }

        private void dgvTickets_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-click picks tickets only when the caller opened the form in selection mode.
            if (_Seleccionar)
            {
                SeleccionarTickets();
            }
        }

        private void BtnDetalle_Click(object sender, EventArgs e)
        {
            // Collapsing gives the 206 pixels back to dgvTickets and empties both detail grids.
            // Expanding takes the pixels and loads detail and payments for the current row. The
            // height changes must stay paired with _detalle, or the grid's size drifts.
            if (_detalle)
            {
                btnDetalle.Image = _imgarriba;
                dgvTickets.Height += 206;
                _detalle = false;
                dgvDetalleRecibo.Rows.Clear();
                dgvFormasDePago.Rows.Clear();
            }
            else
            {
                btnDetalle.Image = _imgabajo;
                dgvTickets.Height -= 206;
                _detalle = true;
                CargarDetalle();
                CargarPagos();
            }
        }

        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Pure delay; nothing is computed here, and RunWorkerCompleted does the real work on
            // the UI thread.
            Thread.Sleep(200);
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            Inicializar();
        }

        #endregion

        #region Metodos Void

        private void InicializarLoad()
        {
            // ClassO comes first because every helper built below takes its branch or terminal id.
            ClassO = new claseMireDor(1); //con el parametro 1 se sabe de que es un local
            _idsuco = ClassO.IdSucursal;
            _idtero = ClassO.IdTerminal;

            //CLASES BASE LOCALES
            ClassSucLoc = new claseSucursalesaLocal(_idsuco);
            ClassSucOLoc = new claseSucursalesJalmeniaLocal(_idsuco);
            ClassImpreLoc = new claseSucursalesImpresorasLocal(_idsuco);
            ClassAmbArtLoc = new claseAmbArtLocal(_idsuco);
            ClassAmbVenLoc = new claseAmbVenLocal(_idsuco);
            ClassTLoc = new claseSucursalesTerminalesLocal(_idtero);

            // CargarAmbiente needs ClassAmbArtLoc, created just above, for the page size and the
            // binary-inventory column.
            CargarAmbiente();
            CargarMonedas();
            // Display and value members are set before DataSource, so each combo binds with the
            // right columns from the start.
            cbSucursales.DisplayMember = "suc_nombre";
            cbSucursales.ValueMember = "suc_id";
            cbSucursales.DataSource = ClassSucOLoc.LeerSucursalesFormateadas(ClassO.IdEmpresa, true);
            cbAnio.DisplayMember = "anio_nombre";
            cbAnio.ValueMember = "anio_id";
            cbAnio.DataSource = ClassAd.ListaAniosAbajo();
            cbMeses.DisplayMember = "mes_nombre";
            cbMeses.ValueMember = "mes_id";
            cbMeses.DataSource = ClassAd.ListaMeses();
        }

        private void Inicializar()
        {
            // Resets the static selection flag in claseTemporalv before this form offers any
            // selection.
            claseTemporalv.Seleccionado = false;
            panSeleccionar.Visible = _Seleccionar;

            // The branch is selected by id as a string; CargarTerminales(true) then rebuilds the
            // terminal list and picks this session's terminal.
            cbSucursales.SelectedValue = _idsuco.ToString();
            CargarTerminales(true);
            // Year and month are set before the mode is chosen, because the year change switches
            // to month mode; calling SeleccionarRad("rango") afterwards makes range the active
            // mode for CargarRango.
            cbAnio.SelectedValue = DateTime.Now.Year;
            // The month number is used as the index: in March, Month is 3, so the fourth entry of
            // ListaMeses is selected.
            cbMeses.SelectedIndex = DateTime.Now.Month;
            SeleccionarRad("rango");
            CargarRango();

            txtBuscar.Focus();
        }

        /// <summary>
        /// Rebuilds the terminal combo for the branch chosen in cbSucursales. The list starts with
        /// a TODAS entry of id 0, followed by each terminal labelled by number and letter;
        /// suct_numero 2 with suct_letra "B" gives "2B". With cargarorigo true the session terminal
        /// _idtero is selected, otherwise TODAS, and TerminalesBase then updates which actions are
        /// visible.
        /// </summary>
        private void CargarTerminales(bool cargarorigo)
        {
            int idsuco = Convert.ToInt32(cbSucursales.SelectedValue);

            DataTable dttero = ClassTLoc.LeerTerminales(idsuco);

            DataTable dt = new DataTable();
            // suct_id is typed uint, so the selected value below is cast to uint; a boxed int
            // would not equal the uint cell values, and nothing would be selected.
            dt.Columns.Add("suct_id", typeof(uint));
            dt.Columns.Add("suct_descripcion", typeof(string));
            dt.Rows.Add(0, "TODAS");

            foreach (DataRow row in dttero.Rows)
            {
                int suctid = Convert.ToInt32(row["suct_id"]);
                int suctnum = Convert.ToInt32(row["suct_numero"]);
                string suctlet = row["suct_letra"].ToString();
                dt.Rows.Add(suctid, suctnum.ToString() + suctlet);
            }

            int idseleccionarterminal = cargarorigo ? _idtero : 0;

            cbTerminales.DisplayMember = "suct_descripcion";
            cbTerminales.ValueMember = "suct_id";
            cbTerminales.DataSource = dt;
            cbTerminales.SelectedValue = (uint)idseleccionarterminal;

            TerminalesBase();
        }

        private void SeleccionarTerminales()
        {
            ResetBusqueda();
            TerminalesBase();
        }

        /// <summary>
        /// Compares the selected id with _idtero: receivable payment, cancel, corte Z and corte X
        /// are offered only when this session's terminal is chosen. Choosing TODAS (0) hides them
        /// unless _idtero is itself 0.
        /// </summary>
        private void TerminalesBase()
        {
            int idtero = Convert.ToInt32(cbTerminales.SelectedValue);
            bool terminalorigo = idtero == _idtero;
            panAbonar.Visible = terminalorigo;
            panCancelarTicket.Visible = terminalorigo;
            panCorteZ.Visible = terminalorigo;
            panCorteX.Visible = terminalorigo;
        }

        /// <summary>
        /// Decides from three permissions whether the money columns and the payment grid are
        /// visible. For rango and zxactivo, vertotalesdeventa is enough only when the range is a
        /// single day equal to today; otherwise vertotalesdeventafechaanterior is needed. For mes,
        /// z and x only the earlier-dates permission counts, and any other tipo hides everything.
        /// </summary>
        private void CargarPerfilUsuario(string tipo)
        {
            bool entotales = false;
            bool encortes = ClassAv.Permisos(ClassO.Permisos, "vertotalesdeventa", false);
            bool enanterior = ClassAv.Permisos(ClassO.Permisos, "vertotalesdeventafechaanterior", false);
            bool encortesin = ClassAv.Permisos(ClassO.Permisos, "cortesimprimirtotalesdeventa", false);
            DateTime dtini = dtpFechaInicio.Value.Date;
            DateTime dtfin = dtpFechaFin.Value.Date;
            DateTime dtnow = DateTime.Now.Date;

            switch (tipo)
            {
                case "rango":
                case "zxactivo":
                    // Example: a range from today to today with vertotalesdeventa gives true,
                    // while a range from yesterday to today gives false and falls back to
                    // enanterior.
                    entotales = encortes & dtini == dtfin & dtini == dtnow;
                    if (!entotales)
                    {
                        entotales = enanterior;
                    }
                    break;
                case "mes":
                case "z":
                case "x":
                    entotales = enanterior;
                    break;
            }
            // The print-totals permission is a final requirement: without it the totals stay
            // hidden even when the earlier checks passed.
            if (entotales)
            {
                entotales = encortesin;
            }
            dgvcSubtotal.Visible = entotales;
            dgvcDescuento.Visible = entotales;
            dgvcIva.Visible = entotales;
            dgvcImpuestos.Visible = entotales;
            dgvcRetIsr.Visible = entotales;
            dgvcRetIva.Visible = entotales;
            dgvcRetIep.Visible = entotales;
            dgvcTotal.Visible = entotales;
            dgvcPrecioDetalle.Visible = entotales;
            dgvcDescuentoDetalle.Visible = entotales;
            dgvcSubtotalDetalle.Visible = entotales;
            dgvcImporteDetalle.Visible = entotales;
            dgvFormasDePago.Visible = entotales;
        }

        /// <summary>
        /// Hides the amount columns and the payment grid without consulting any permission.
        /// </summary>
        private void OcultarInfo()
        {
            dgvcSubtotal.Visible = false;
            dgvcIva.Visible = false;
            dgvcImpuestos.Visible = false;
            dgvcTotal.Visible = false;
            dgvcPrecioDetalle.Visible = false;
            dgvcDescuentoDetalle.Visible = false;
            dgvcSubtotalDetalle.Visible = false;
            dgvcImporteDetalle.Visible = false;
            dgvFormasDePago.Visible = false;
        }

        private void CargarMonedas()
        {
            // The default instances only supply the ids; each is then replaced by an instance
            // loaded for that id.
            int idmoneda1 = ClassM1Loc.LeerMonedaUnoId();
            ClassM1Loc = new claseMonedasLocal(idmoneda1);

            int idmoneda2 = ClassM2Loc.LeerMonedaDosId();
            ClassM2Loc = new claseMonedasLocal(idmoneda2);
        }

        private void CargarAmbiente()
        {
            // The second quantity column appears only when binary inventory is on.
            dgvcCantidadDetalle2.Visible = ClassAmbArtLoc.InventarioBinario;
            _PaginaTamano = ClassAmbArtLoc.RenglonesDefault;
            // When ClassO locks terminal selection, both the branch and terminal combos are
            // disabled, leaving the user on the values Inicializar selects.
            cbSucursales.Enabled = !ClassO.BloquearSeleccionarTerminal;
            cbTerminales.Enabled = !ClassO.BloquearSeleccionarTerminal;
        }

        #endregion

        #region Metodos Bool

        /// <summary>
        /// Runs the whole invoicing flow for the selected tickets. After validation the CFDI editor
        /// receives ListaTicketsSeleccionados, and if claseTemporalv.CFDIGenerado is false
        /// afterwards nothing else happens. Otherwise the last stamped CFDI's ids and paths are
        /// read. If the 80 mm PDF exists, the user may email it, the ticket printer may print and
        /// cut it, the shared flags are cleared, the full PDF is opened and the form closes.
        /// </summary>
        private void FacturarTicket()
        {
            if (!ValidarFacturarTicket()) { return; }

            using (frmEditarCfdiFactura frm = new frmEditarCfdiFactura())
            {
                frm._ListRecibos = ListaTicketsSeleccionados();
                frm.ShowDialog();
            }

            if (!claseTemporalv.CFDIGenerado) { return; }

            LeerCfdiValoresUltimoTimbrado();

            // A missing ticket-size PDF skips email, printing, the flag reset and the PDF opening,
            // and leaves the form open.
            if (!System.IO.File.Exists(_pdfruta80)) { return; }

            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.Pregunta, "FACTURAS", "ENVIAR POR CORREO ?", this);
            if (_Respuesta)
            {
                using (frmEnviarCorreos frm = new frmEnviarCorreos())
                {
                    frm.Enviar = "cfdifactura";
                    frm.IdCfdi = _idlocalcfdi;
                    frm.IdSucursal = _idsucursalcfdi;
                    frm.IdTerminal = _idterminalcfdi;
                    frm.IdCliente = _idclientecfdi;
                    frm.RutaPDF = _pdfruta;
                    frm.RutaXML = _xmlruta;
                    frm.ShowDialog();
                }
            }

            // Printing follows the branch printer setting; the 2000 ms wait separates the print
            // from the cut command so the cut follows the printed document.
            bool enimprimir = ClassImpreLoc.ImprimirFacturas;
            if (enimprimir)
            {
                ClassImprimirRecibos.ImprimirTicketFactura(_idsuco, _pdfruta80);
                ClassAb.Wait(2000);
                ClassImprimirRecibos.ImprimirTicketFacturaCortar(_idsuco);
            }

            // Clears the static flags in claseTemporalv before closing, so later readers don't see
            // this session's selection or sale module.
            claseTemporalv.Seleccionado = false;
            claseTemporalv.ModuloVenta = string.Empty;

            ClassAb.AbrirPdfSumatra(_pdfruta);
            Close();
        }

        /// <summary>
        /// Checks in order every condition for invoicing the selected row and returns false at the
        /// first failure. The checks are: a selected row, a positive ticket id, facturarrecibos,
        /// the general-public permission for client 1, that the ticket exists, the date permission
        /// for tickets not from today, the re-invoice permission, and an up-to-date cloud database.
        /// Only the client, date and already-invoiced failures raise an alert from this method, and
        /// the last step asks for confirmation.
        /// </summary>
        private bool ValidarFacturarTicket()
        {
            DataTable dt = new DataTable();

            //VALIDAR QUE EL DATAGRIDVIEW TENGA TICKETS Y ALGUNO ESTE SELECCIONADO
            bool selrow = ClassAb.GridWhithRowsSel(dgvTickets, 0);
            if (!selrow) { return false; }

            //VALORES INICALES
            int rowsel = dgvTickets.SelectedRows[0].Index;
            int idticket = Convert.ToInt32(dgvTickets.Rows[rowsel].Cells["dgvcIdTicket"].Value);
            int idsuco = Convert.ToInt32(dgvTickets.Rows[rowsel].Cells["dgvcIdSucursal"].Value);
            int idtero = Convert.ToInt32(dgvTickets.Rows[rowsel].Cells["dgvcIdTerminal"].Value);
            int idclie = Convert.ToInt32(dgvTickets.Rows[rowsel].Cells["dgvcIdCliente"].Value);
            // Only the first selected row is read; a ticket from this session's terminal is looked
            // up through the local class, and any other through ClassTic with its branch and
            // terminal.
            bool terminalorigo = idtero == _idtero;

            //VALIDAR ID TICKET
            if (idticket <= 0) { return false; }

            //VALIDAR PERFIL
            selrow = ClassAv.Permisos(ClassO.Permisos, "facturarrecibos");
            if (!selrow) { return false; }

            //VALIDAR CLIENTE PUBLICO GRAL
            bool esclienteptogral = idclie == 1;
            if (esclienteptogral)
            {
                selrow = ClassAv.Permisos(ClassO.Permisos, "facturarpublicoengeneral", false);
                if (!selrow)
                {
                    ClassAv.Alerta(TipoAlerta.Error, "FACTURAS", "CLIENTE NO PERMITIDO");
                    return false;
                }
            }

            //VALIDAR RECIBO DE TERMINAL JALMENIA
            if (terminalorigo)
            {
                dt = ClassTicLoc.LeerTicketSingle(idticket);
            }
            else
            {
                dt = ClassTic.LeerTicketSingle(idsuco, idtero, idticket);
            }
            selrow = ClassAb.DatatableWhithRows(dt);
            if (!selrow) { return false; }

            //VALIDAR FECHA DEL DIA
            DateTime dtticket = Convert.ToDateTime(dt.Rows[0]["tic_fecha"]);
            int annioticket = dtticket.Year;
            int mesticket = dtticket.Month;
            int diaticket = dtticket.Day;
            int anniohoy = DateTime.Now.Year;
            int meshoy = DateTime.Now.Month;
            int diahoy = DateTime.Now.Day;
            // Compares calendar dates only: a ticket from 23:59 yesterday fails at 00:01 today,
            // while one from 00:01 today passes until 23:59.
            bool esdelmismdia = annioticket == anniohoy & mesticket == meshoy & diaticket == diahoy;

            if (!esdelmismdia)
            {
                selrow = ClassAv.Permisos(ClassO.Permisos, "facturarrecibosfechaanterior");
                if (!selrow)
                {
                    ClassAv.Alerta(TipoAlerta.Error, "FACTURAS", "FECHA NO PERMITIDA");
                    return false;
                }
            }

            //VALIDAR SI EL RECIBO YA ESTA FACTURADO
            int fac = 0;
            if (terminalorigo)
            {
                fac = ClassTicLoc.LeerTicketFacturadoInt(idsuco, idtero, idticket);
            }
            else
            {
                fac = ClassTic.LeerTicketFacturadoInt(idsuco, idtero, idticket);
            }
            // Any positive facturado value counts as already invoiced.
            bool yafacturado = fac > 0;
            if (yafacturado)
            {
                selrow = ClassAv.Permisos(ClassO.Permisos, "facturarrecibosfacturados");
                if (!selrow)
                {
                    ClassAv.Alerta(TipoAlerta.Error, "FACTURAS", "RECIBO YA ESTA FACTURADO");
                    return false;
                }
            }

            //REVISAR QUE EL POST-SYNC DE LA BASE DE DATOS NUBE ESTE ACTUALIZADO (ABIERTO)
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (!claseTemporalv.NubeActualizada) { return false; }

            //PREGUNTAR PARA CONTINUAR
            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.Pregunta, "FACTURAS", "DESEA CONTINUAR ?", this);
            // The answer becomes the method's result, so answering no cancels invoicing just like
            // a failed check.
            return _Respuesta;

        }

        #endregion

    }
}
