/*
 * Lists a customer's pending credit tickets in a grid and lets the user filter them by branch,
 * terminal, month, date range, text search or seller, page through them, pay one ticket or a whole
 * account, and delete a credit ticket together with all of its related records. Loading is
 * deferred: Shown starts a background worker that only sleeps, and its completion runs
 * Inicializar, which builds the branch and terminal objects, binds the filter combos and loads the
 * current date range. Filter handlers share the paging fields and call ResetBusqueda before
 * searching, and entering a ticket row reloads its footer, detail lines and payment history.
 * Deletions are sent as one concatenated statement string to a stored procedure named after this
 * form's branch and terminal.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Versatil
{
    public partial class frmTicketsCreditoPendiente : Form
    {
        public frmTicketsCreditoPendiente()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Its GridWhithRowsSel and DatatableWhithRows results gate the actions below, which go on
        /// to read SelectedRows[0] or the first table row only when the call returns true.
        /// </summary>
        ZalviVan.claseAssortedBase ClassAb = new ZalviVan.claseAssortedBase();
        /// <summary>
        /// Branch and terminal ids taken from ClassO in Inicializar; _idtero decides which terminal
        /// selection shows the editing actions, and both ids are built into the stored procedure
        /// name used for deletions.
        /// </summary>
        private int _idsuco;
        private int _idtero;

        private string _Paginar;
        private int _LimiteInicio;
        private int _PaginaTotales;
        /// <summary>
        /// Page size, set from ClassAmbArtLoc.RenglonesDefault in CargarAmbiente.
        /// </summary>
        private int _PaginaTamano;
        private int _PaginaActual;
        /// <summary>
        /// True while the detail and history grids are shown below a shortened ticket grid; toggled
        /// by BtnDetalle_Click.
        /// </summary>
        private bool _detalle;
        private bool _MarcarRecibos;

        private int _idrutaentrega;
        /// <summary>
        /// Row positions that BorrarRecibo decrements by one each time it removes a ticket row,
        /// keeping them in step with the shorter grid.
        /// </summary>
        private int _renglonm1;
        private int _renglonm2;
        private string _pdfruta;
        private string _pdfruta80;
        private string _xmlruta;

        /// <summary>
        /// Balances that AbonarReciboCuenta checks; paying on account is skipped unless at least
        /// one of them is above zero.
        /// </summary>
        private decimal _saldom1;
        private decimal _saldom2;

        /// <summary>
        /// Customer id and name handed to the account payment dialog.
        /// </summary>
        private int _idcliente;
        private string _cliente;

        private CultureInfo mexico = new CultureInfo("es-MX");

        private System.Drawing.Image _imgcheck = Properties.Resources.check32;
        /// <summary>
        /// Arrow images swapped on btnDetalle to show whether the detail panel is open.
        /// </summary>
        private System.Drawing.Image _imgarriba = Properties.Resources.arriba25;
        private System.Drawing.Image _imgabajo = Properties.Resources.abajo25;

        public int _IdCliente { get; set; }
        public string _Cliente { get; set; }
        public int _IdDireccion { get; set; }
        public string _Ventana { get; set; }
        /// <summary>
        /// Entries in the form "ticket|branch|terminal", the format BorrarRecibosPagados splits;
        /// AbonarReciboCuenta passes whatever the list holds after its dialog closes to
        /// CobrarRecibos.
        /// </summary>
        public List<string> _TicketsPagados { get; set; }
        public int _IdCortez { get; set; }
        public int _IdCortex { get; set; }
        /// <summary>
        /// Reset to false before the delete confirmation and read right after it, so a deletion
        /// only goes ahead if it is true once the alert returns.
        /// </summary>
        public bool _Respuesta { get; set; }

        //versatil
        private ZalviVan.claseMireDor ClassO;
        private ZalviVan.claseMireDorFolios ClassOf = new ZalviVan.claseMireDorFolios();
        private ZalviVan.claseSucursalesaLocal ClassSucLoc;
        private ZalviVan.claseSucursalesJalmeniaLocal ClassSucOLoc;
        private ZalviVan.claseSucursalesTerminalesLocal ClassTerLoc;
        private ZalviVan.claseAmbVenLocal ClassAmbVenLoc = new ZalviVan.claseAmbVenLocal();
        private ZalviVan.claseTicketsa ClassTic = new ZalviVan.claseTicketsa();
        private ZalviVan.claseAlmacenesa ClassAlma = new ZalviVan.claseAlmacenesa();
        private ZalviVan.claseTicketsaLocal ClassTicLoc = new ZalviVan.claseTicketsaLocal();
        private ZalviVan.claseCortesXLocal ClassCxLoc = new ZalviVan.claseCortesXLocal();
        private ZalviVan.claseCortesZLocal ClassCzLoc = new ZalviVan.claseCortesZLocal();
        private ZalviVan.claseAmbArtLocal ClassAmbArtLoc;
        /// <summary>
        /// Both start as empty instances only so CargarMonedas can read the currency ids from them
        /// and then replace each with an instance built from its id.
        /// </summary>
        private ZalviVan.claseMonedasLocal ClassM1Loc = new ZalviVan.claseMonedasLocal();
        private ZalviVan.claseMonedasLocal ClassM2Loc = new ZalviVan.claseMonedasLocal();
        private ZalviVan.claseClientesaLocal ClassCteLoc;
        private ZalviVan.claseEmpleadosLocal ClassUserLoc;
        private ZalviVan.claseImprimirTickets ClassImprimir = new ZalviVan.claseImprimirTickets();
        private claseAssortedv ClassAv = new claseAssortedv();
        private ZalviVan.ClaseAssortedDataTables ClassDt = new ZalviVan.ClaseAssortedDataTables();
        private ZalviVan.claseConexion ClassC = new ZalviVan.claseConexion();

        private IContainer components;
        /// <summary>
        /// Designer-created controls; cell lookups such as Cells["dgvcIdTicket"] use strings that
        /// match these column names, so renaming a column breaks those lookups.
        /// </summary>
        private MenuStrip menuStrip1;
        private ToolStripMenuItem toolCancelarTicket;
        private ToolStripMenuItem toolImprimir;
        private DataGridView dgvDetalle;
        private DataGridView dgvTickets;
        private ToolStripMenuItem toolExportar;
        private GroupBox gbBusqueda;
        private TextBox txtBuscar;
        private Label lblFolio;
        private PictureBox pbRango;
        private DateTimePicker dtpFechaFin;
        private DateTimePicker dtpFechaInicio;
        private Label label9;
        private ComboBox cbMeses;
        private Label label10;
        private Label label11;
        private ToolStripMenuItem toolAbonar;
        private PictureBox pbBuscar;
        private Label lblTicket;
        private Button btnDetalle;
        private ToolStripMenuItem toolSalir;
        private TextBox txtContador;
        private PictureBox pbSiguiente;
        private TextBox txtPaginacion;
        private PictureBox pbAnterior;
        private PictureBox pbTodo;
        private ComboBox cbAnio;
        private Label label5;
        private BackgroundWorker backgroundWorker1;
        private ToolStripMenuItem toolImprimirAreas;
        private Label lblTerminal;
        private ComboBox cbTerminales;
        private ComboBox cbSucursales;
        private Label label1;
        private ToolStripMenuItem toolRutasEntrega;
        private GroupBox groupBox1;
        private PictureBox pbRadRango;
        private PictureBox pbRadMes;
        private ToolStripMenuItem toolDiversos;
        private PictureBox pbVendedor;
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
        private DataGridViewTextBoxColumn dgvcDescuentoImporteDetalle;
        private DataGridViewTextBoxColumn dgvcImporteDetalle;
        private DataGridViewTextBoxColumn dgvcPrecioSinFormatoDetalle;
        private DataGridViewTextBoxColumn dgvcIdArticulo;
        private DataGridViewTextBoxColumn dgvcDescuentoDet;
        private Panel panel1;
        private PictureBox pictureBox4;
        private Button btnCorteZ;
        private Panel panel2;
        private PictureBox pictureBox5;
        private Button btnBuscarCortes;
        private Panel panel3;
        private PictureBox pictureBox6;
        private Button btnCorteX;
        private ToolStripMenuItem toolAbonarCuenta;
        private DataGridView dgvHistorial;
        private DataGridViewTextBoxColumn dgvcTicket;
        private DataGridViewTextBoxColumn dgvcTerminal;
        private DataGridViewTextBoxColumn dgvcFecha;
        private DataGridViewTextBoxColumn dgvcSaldo;
        private DataGridViewTextBoxColumn dgvcAbonos;
        private DataGridViewTextBoxColumn dgvcTotal;
        private DataGridViewTextBoxColumn dgvcSubtotal;
        private DataGridViewTextBoxColumn dgvcDescuento;
        private DataGridViewTextBoxColumn dgvcIva;
        private DataGridViewTextBoxColumn dgvcImpuestos;
        private DataGridViewTextBoxColumn dgvcRetIsr;
        private DataGridViewTextBoxColumn dgvcRetIva;
        private DataGridViewTextBoxColumn dgvcRetIep;
        private DataGridViewTextBoxColumn dgvcMonedaTicket;
        private DataGridViewTextBoxColumn dgvcNombreCliente;
        private DataGridViewTextBoxColumn dgvcNombreCajero;
        private DataGridViewTextBoxColumn dgvcNombreRutaEntrega;
        private DataGridViewTextBoxColumn dgvcIdCorteZ;
        private DataGridViewTextBoxColumn dgvcIdCorteX;
        private DataGridViewTextBoxColumn dgvcIdCliente;
        private DataGridViewTextBoxColumn dgvcIdDireccion;
        private DataGridViewTextBoxColumn dgvcIdVendedor;
        private DataGridViewTextBoxColumn dgvcNombreVendedor;
        /// <summary>
        /// The ticket, branch and terminal id columns together identify a ticket in every read,
        /// payment and delete call.
        /// </summary>
        private DataGridViewTextBoxColumn dgvcIdTicket;
        private DataGridViewTextBoxColumn dgvcIdNube;
        private DataGridViewTextBoxColumn dgvcIdServer;
        private DataGridViewTextBoxColumn dgvcIdSucursal;
        private DataGridViewTextBoxColumn dgvcIdTerminal;
        private DataGridViewTextBoxColumn dgvcIdMoneda;
        private DataGridViewTextBoxColumn dgvcStatus;
        private ToolStripMenuItem toolBorrarAbono;
        private DataGridViewTextBoxColumn dgvcFechaHis;
        private DataGridViewTextBoxColumn dgvcHoraHis;
        private DataGridViewTextBoxColumn dgvcTipoHis;
        private DataGridViewTextBoxColumn dgvcAbonoHis;
        private DataGridViewTextBoxColumn dgvcSaldoHis;
        private DataGridViewTextBoxColumn dgvcFormaPagoHis;
        private DataGridViewTextBoxColumn dgvcReferenciaHis;
        private DataGridViewTextBoxColumn dgvcMonedaHis;
        private DataGridViewTextBoxColumn dgvcTipoCambioHis;
        private DataGridViewTextBoxColumn dgvcIdAbonoHist;
        private DataGridViewTextBoxColumn dgvcIdTempHis;

        #region FORMULARIO

        /// <summary>
        /// Moves the window 10 px left of the screen edge and makes it 20 px wider and 10 px taller
        /// than the primary working area, so its edges extend past the working area on every side
        /// but the top.
        /// </summary>
        private void frmTicketsCreditoPendiente_Load(object sender, EventArgs e)
        {
            Location = new Point(-10, 0);
            Width = Screen.PrimaryScreen.WorkingArea.Width + 20;
            Height = Screen.PrimaryScreen.WorkingArea.Height + 10;
        }

        /// <summary>
        /// Only Escape has an effect; Page Down is caught and ignored.
        /// </summary>
        private void frmTicketsCreditoPendiente_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape: Close(); break;
                case Keys.Next:
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// The worker's DoWork only sleeps 200 ms, so Inicializar runs from its completion after
        /// the form is already on screen.
        /// </summary>
        private void frmTicketsCreditoPendiente_Shown(object sender, EventArgs e)
        {
            backgroundWorker1.RunWorkerAsync();
        }

        #endregion FORMULARIO

        #region CONOTL

        private void toolAbonar_Click(object sender, EventArgs e)
        {
            AbonarRecibo();
        }

        private void toolAbonarCuenta_Click(object sender, EventArgs e)
        {
            AbonarReciboCuenta();
        }

        private void toolCancelarTicket_Click(object sender, EventArgs e)
        {
            // Passing true makes the delete script also add the ticket's quantities back to stock.
            BorrarRecibo(true);
        }

        private void toolExportar_Click(object sender, EventArgs e)
        {
            ExportarTicket();
        }

        private void toolImprimir_Click(object sender, EventArgs e)
        {
            ImprimirTicketMaster();
        }

        private void toolImprimirAreas_Click(object sender, EventArgs e)
        {
            ReimprimirTicketBarraAsync();
        }

        private void toolRutasEntrega_Click(object sender, EventArgs e)
        {
            BuscarRutaEntrega();
        }

        private void toolBorrarAbono_Click(object sender, EventArgs e)
        {
            BorrarAbono();
        }

        private void toolDiversos_Click(object sender, EventArgs e)
        {
            SeleccionarMenuDiversos();
        }

        private void ToolSalir_Click(object sender, EventArgs e)
        {
            Close();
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

        #endregion CONOTL

        #region CONTROLES DE FILTRADO

        /// <summary>
        /// The ActiveControl check keeps text set from code from starting a search; each keystroke
        /// typed by the user resets paging and searches again.
        /// </summary>
        private void txtBuscar_TextChanged(object sender, EventArgs e)
        {
            if (ActiveControl == txtBuscar)
            {
                ResetBusqueda();
                BuscarTickets();
            }
        }

        /// <summary>
        /// Ctrl+Enter searches every match; Down moves focus into the grid only when it has rows,
        /// so arrow navigation can continue there.
        /// </summary>
        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    if (e.Control)
                        BuscarTodasLasCoincidencias();
                    break;

                case Keys.Down:
                    if (dgvTickets.RowCount > 0)
                        dgvTickets.Focus();
                    break;

                default:
                    break;
            }
        }

        private void pbBuscar_Click(object sender, EventArgs e)
        {
            BuscarTodasLasCoincidencias();
        }

        /// <summary>
        /// Paging direction is passed as a plain string, "anterior" or "siguiente".
        /// </summary>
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

        /// <summary>
        /// Unlike the month, branch and terminal combos this handler has no ActiveControl check, so
        /// it also runs when Inicializar binds and sets cbAnio; it switches to month mode without
        /// loading data.
        /// </summary>
        private void cbAnio_SelectedValueChanged(object sender, EventArgs e)
        {
            ResetBusqueda();
            SeleccionarRad("mes");
        }

        /// <summary>
        /// Only a user selection loads data: the chosen year and month values are read from the two
        /// combos and passed to CargarMeses.
        /// </summary>
        private void cbMeses_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ActiveControl == cbMeses)
            {
                ResetBusqueda();
                SeleccionarRad("mes");
                int Anio = Convert.ToInt32(cbAnio.SelectedValue);
                int Mes = Convert.ToInt32(cbMeses.SelectedValue);
                CargarMeses(Anio, Mes);
            }
        }

        /// <summary>
        /// Enter moves through month, start date and end date; only Enter on the end date (or
        /// pbRango) loads the range.
        /// </summary>
        private void cbMeses_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    dtpFechaInicio.Focus();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Changing either date only resets paging and switches to range mode; nothing is loaded
        /// until CargarRango runs.
        /// </summary>
        private void dtpFechaInicio_ValueChanged(object sender, EventArgs e)
        {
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
                case Keys.Return:
                    dtpFechaFin.Focus();
                    break;
                default: break;
            }
        }

        private void dtpFechaFin_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    CargarRango();
                    break;
                default: break;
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

        /// <summary>
        /// Filters by the id of the user held in ClassO.
        /// </summary>
        private void pbVendedor_Click(object sender, EventArgs e)
        {
            CargarVendedorBase(ClassO.IdUsuario);
        }

        /// <summary>
        /// A new branch rebuilds the terminal list with cargarorigo false, which selects the
        /// "TODAS" entry instead of this form's terminal.
        /// </summary>
        private void cbSucursales_SelectedValueChanged(object sender, EventArgs e)
        {
            if (ActiveControl == cbSucursales)
            {
                ResetBusqueda();
                CargarTerminales(false);
            }
        }

        private void cbTerminales_SelectedValueChanged(object sender, EventArgs e)
        {
            if (ActiveControl == cbTerminales)
            {
                SeleccionarTerminales();
            }
        }

        #endregion CONTROLES DE FILTRADO

        #region CONTROLES GRID

        /// <summary>
        /// The ActiveControl check keeps rows entered from code, such as while the grid fills or
        /// after a removal, from reloading; for the user's row it selects it and then loads the
        /// footer, detail and history in that order.
        /// </summary>
        private void dgvTickets_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (ActiveControl == dgvTickets)
            {
                this.dgvTickets.Rows[e.RowIndex].Selected = true;
                CargarDetallePie();
                CargarDetalle();
                CargarHistorial();
            }
        }

        /// <summary>
        /// At the first row Up, and at the last row Down, send focus back to the search box instead
        /// of stopping at the grid edge.
        /// </summary>
        private void dgvTickets_KeyDown(object sender, KeyEventArgs e)
        {
            bool active = ClassAb.GridWhithRowsSel(dgvTickets, 0);
            if (active)
            {
                switch (e.KeyCode)
                {
                    case Keys.Up:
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

                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Closing the panel grows the ticket grid by 206 px and empties both lower grids; opening
        /// shrinks it by the same 206 px and reloads them, so repeated toggles keep the original
        /// height.
        /// </summary>
        private void BtnDetalle_Click(object sender, EventArgs e)
        {
            if (_detalle)
            {
                btnDetalle.Image = _imgarriba;
                dgvTickets.Height += 206;
                _detalle = false;
                dgvDetalle.Rows.Clear();
                dgvHistorial.Rows.Clear();
            }
            else
            {
                btnDetalle.Image = _imgabajo;
                dgvTickets.Height -= 206;
                _detalle = true;
                CargarDetalle();
                CargarHistorial();
            }
        }

        #endregion CONTROLES GRID

        /// <summary>
        /// Runs on the worker thread and does nothing but wait; no controls are touched here.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            System.Threading.Thread.Sleep(200);
        }

        /// <summary>
        /// Raised back on the UI thread, so Inicializar can work with the controls.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Inicializar();
        }

        /// <summary>
        /// Order matters: ClassO must exist before its ids seed the branch and terminal objects,
        /// ClassAmbArtLoc must be built before CargarAmbiente reads it, and cbSucursales must be
        /// bound before CargarTerminales reads its selected value.
        /// </summary>
        private void Inicializar()
        {
            txtBuscar.Focus();
            claseTemporalv.Seleccionado = false;

            ClassO = new ZalviVan.claseMireDor(1);
            _idsuco = ClassO.IdSucursal;
            _idtero = ClassO.IdTerminal;

            ClassSucLoc = new ZalviVan.claseSucursalesaLocal(_idsuco);
            ClassSucOLoc = new ZalviVan.claseSucursalesJalmeniaLocal(_idsuco);
            ClassAmbArtLoc = new ZalviVan.claseAmbArtLocal(_idsuco);
            ClassAmbVenLoc = new ZalviVan.claseAmbVenLocal(_idsuco);
            ClassTerLoc = new ZalviVan.claseSucursalesTerminalesLocal(_idtero);
            CargarAmbiente();
            CargarMonedas();

            cbSucursales.DisplayMember = "suc_nombre";
            cbSucursales.ValueMember = "suc_id";
            cbSucursales.DataSource = ClassSucOLoc.LeerSucursalesFormateadas(ClassO.IdEmpresa, true);
            // The branch id is set as a string, so the selection depends on suc_id in that table
            // holding strings.
            cbSucursales.SelectedValue = _idsuco.ToString();

            CargarTerminales(true);

            cbAnio.DisplayMember = "anio_nombre";
            cbAnio.ValueMember = "anio_id";
            cbAnio.DataSource = ClassDt.ListaAniosAbajo();
            cbAnio.SelectedValue = DateTime.Now.Year;

            cbMeses.DisplayMember = "mes_nombre";
            cbMeses.ValueMember = "mes_id";
            cbMeses.DataSource = ClassDt.ListaMeses();
            // The index is set to the month number, e.g. 3 in March, rather than through
            // SelectedValue.
            cbMeses.SelectedIndex = DateTime.Now.Month;

            SeleccionarRad("rango");
            CargarRango();
            txtBuscar.Focus();
        }

        /// <summary>
        /// Builds a table with a first "TODAS" row of id 0 and then one row per terminal of the
        /// selected branch, labelled number plus letter, e.g. number 2 and letter "B" give "2B";
        /// cargarorigo true selects this form's own terminal, false selects TODAS.
        /// </summary>
        private void CargarTerminales(bool cargarorigo)
        {
            var idsuc = Convert.ToInt32(cbSucursales.SelectedValue);
            var dt = ClassTerLoc.LeerTerminales(idsuc);
            var dtTodas = new DataTable();
            dtTodas.Columns.Add("suct_id", typeof(uint));
            dtTodas.Columns.Add("suct_descripcion", typeof(string));
            dtTodas.Rows.Add(0, "TODAS");
            foreach (DataRow fila in dt.Rows)
            {
                var idt = Convert.ToInt32(fila["suct_id"]);
                var num = Convert.ToInt32(fila["suct_numero"]);
                var let = fila["suct_letra"].ToString();
                dtTodas.Rows.Add(idt, num.ToString() + let);
            }

            var indice = 0;
            if (cargarorigo)
            {
                indice = _idtero;
            }

            cbTerminales.DisplayMember = "suct_descripcion";
            cbTerminales.ValueMember = "suct_id";
            cbTerminales.DataSource = dtTodas;
            // Cast to uint to match the suct_id column type, since SelectedValue compares against
            // that boxed column value.
            cbTerminales.SelectedValue = (uint)indice;

            TerminalesBase();
        }

        private void SeleccionarTerminales()
        {
            ResetBusqueda();
            TerminalesBase();
        }

        /// <summary>
        /// Pay, cancel and both cut buttons stay visible only while the selected terminal equals
        /// this form's terminal, so choosing TODAS (0) or another terminal hides them.
        /// </summary>
        private void TerminalesBase()
        {
            var ixd = Convert.ToInt32(cbTerminales.SelectedValue);
            var visible = ixd == _idtero;
            toolAbonar.Visible = visible;
            toolCancelarTicket.Visible = visible;
            btnCorteZ.Visible = visible;
            btnCorteX.Visible = visible;
        }

        /// <summary>
        /// Shows the total columns, the detail price columns and the whole history grid only when
        /// the user may see them: for "rango" and "zxactivo" with "vertotalesdeventa" the range
        /// must be exactly today, e.g. today to today, otherwise "vertotalesdeventafechaanterior"
        /// decides; "mes", "z" and "x" use only the latter; any other tipo hides them.
        /// </summary>
        private void CargarPerfilUsuario(string tipo)
        {
            var visible = false;

            var users = ClassAv.Permisos(ClassO.Permisos, "vertotalesdeventa", false);
            var usersanterior = ClassAv.Permisos(ClassO.Permisos, "vertotalesdeventafechaanterior", false);

            var imprimir = ClassAv.Permisos(ClassO.Permisos, "cortesimprimirtotalesdeventa", false);

            var fechainicio = dtpFechaInicio.Value.Date;
            var fechafin = dtpFechaFin.Value.Date;
            var fecha = DateTime.Now.Date;

            switch (tipo)
            {
                case "rango":
                case "zxactivo":
                    visible = users && fechainicio == fechafin && fechainicio == fecha;
                    if (!visible) visible = usersanterior;
                    break;

                case "mes":
                case "z":
                case "x":
                    visible = usersanterior;
                    break;

                default:
                    break;
            }

            // Whatever the view allows, "cortesimprimirtotalesdeventa" is still required before
            // anything is shown.
            if (visible) visible = imprimir;

            dgvcSubtotal.Visible = visible;
            dgvcDescuento.Visible = visible;
            dgvcIva.Visible = visible;
            dgvcImpuestos.Visible = visible;
            dgvcRetIsr.Visible = visible;
            dgvcRetIva.Visible = visible;
            dgvcRetIep.Visible = visible;
            dgvcTotal.Visible = visible;

            dgvcPrecioDetalle.Visible = visible;
            dgvcDescuentoImporteDetalle.Visible = visible;
            dgvcImporteDetalle.Visible = visible;

            dgvHistorial.Visible = visible;
        }

        private void CargarMonedas()
        {
            var divisak = ClassM1Loc.LeerMonedaUnoId();
            ClassM1Loc = new ZalviVan.claseMonedasLocal(divisak);

            var otro = ClassM2Loc.LeerMonedaDosId();
            ClassM2Loc = new ZalviVan.claseMonedasLocal(otro);
        }

        /// <summary>
        /// The second quantity column follows InventarioBinario.
        /// </summary>
        private void CargarAmbiente()
        {
            dgvcCantidadDetalle2.Visible = ClassAmbArtLoc.InventarioBinario;
            _PaginaTamano = ClassAmbArtLoc.RenglonesDefault;
        }

        /// <summary>
        /// Each step runs only if every earlier one passed: a selected row, the "cancelarabonos"
        /// permission, a positive cloud connectivity check (also stored in
        /// claseTemporalv.NubeActualizada), a ticket id above zero, at least one detail row, and
        /// the user's confirmation.
        /// </summary>
        private void BorrarRecibo(bool regresarinventario)
        {
            int idticket = 0, idsucursal = 0, idterminal = 0;
            DataTable dt = new DataTable();
            var activo = ClassAb.GridWhithRowsSel(dgvTickets, 0);
            if (activo) activo = ClassAv.Permisos(ClassO.Permisos, "cancelarabonos", true);

            if (activo)
            {
                claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
                activo = claseTemporalv.NubeActualizada;
            }
            if (activo)
            {
                var rnglom = dgvTickets.SelectedRows[0].Index;
                idticket = Convert.ToInt32(dgvTickets.Rows[rnglom].Cells["dgvcIdTicket"].Value);
                idsucursal = Convert.ToInt32(dgvTickets.Rows[rnglom].Cells["dgvcIdSucursal"].Value);
                idterminal = Convert.ToInt32(dgvTickets.Rows[rnglom].Cells["dgvcIdTerminal"].Value);

                activo = idticket > 0;
            }
            if (activo)
            {
                // The detail rows serve both as a check that the ticket exists and as the
                // quantities used to return stock.
                dt = ClassTic.LeerTicketDetcp(idsucursal, idterminal, idticket);
                activo = ClassAb.DatatableWhithRows(dt);
            }
            if (activo)
            {
                var msg = "BORRAR CREDITO Y TODO HISTORIAL" + Environment.NewLine + "DESEA CONTINUAR ?";
                _Respuesta = false;
                ClassAv.Alerta(ZalviVan.TipoAlerta.Alerta, "CREDITOS", msg, this);
                activo = _Respuesta;
            }
            // The wait cursor is set even when an earlier check failed; it is restored at the end
            // in every case.
            Cursor = System.Windows.Forms.Cursors.WaitCursor;

            if (activo)
            {
                activo = BorrarReciboSingle(idticket, idsucursal, idterminal, regresarinventario, dt);
            }
            if (activo)
            {
                // RowEnter is detached so removing the row does not trigger reloads for the row
                // that takes its place, and reattached at the end.
                dgvTickets.RowEnter -= new System.Windows.Forms.DataGridViewCellEventHandler(dgvTickets_RowEnter);
                var dr = dgvTickets.SelectedRows[0].Index;
                dgvTickets.Rows.RemoveAt(dr);

                // With more than two rows left the grid is refreshed in place; otherwise the whole
                // current range is reloaded.
                if (dgvTickets.RowCount > 2)
                {
                    _renglonm1--;
                    _renglonm2--;
                    CargarDetallePie();
                    CargarDetalle();
                    CargarHistorial();
                    MostrarTotales();
                }
                else
                {
                    CargarRango();
                }
                dgvTickets.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(dgvTickets_RowEnter);
            }
            Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Sends the whole delete script in one call to a procedure named from this form's branch
        /// and terminal, not the ticket's, e.g. branch 3 and terminal 12 give "cpdelalls3t12", on
        /// the "nube" connection, and returns that call's result.
        /// </summary>
        private bool BorrarReciboSingle(int idticket, int idsucursal, int idterminal, bool regresarinventario, DataTable dtDetallecp)
        {
            string cpdels;
            cpdels = BorrarReciboBaseStr(idticket, idsucursal, idterminal, regresarinventario, dtDetallecp);
            
            var nomprocedure = "cpdelalls" + _idsuco.ToString() + "t" + _idtero.ToString();
            var activo = ClassC.LlamarSp(nomprocedure, cpdels, "nube");
            return activo;
        }

        /// <summary>
        /// Each entry is split on "|" into ticket, branch and terminal, e.g. "15|3|2" gives ticket
        /// 15, branch 3, terminal 2, and the per-ticket scripts are appended in list order; the
        /// same dtDetallecp is passed for each ticket.
        /// </summary>
        private string BorrarRecibosPagados(List<string> ticketspagados, bool regresarinventario, DataTable dtDetallecp)
        {
            var coma = new string[] { "|" };
            var cpdels = string.Empty;
            foreach (var valor in ticketspagados)
            {
                var campos = valor.Split(coma, StringSplitOptions.RemoveEmptyEntries);
                var idticket = Convert.ToInt32(campos[0]);
                var idsucursal = Convert.ToInt32(campos[1]);
                var idterminal = Convert.ToInt32(campos[2]);
                cpdels += BorrarReciboBaseStr(idticket, idsucursal, idterminal, regresarinventario, dtDetallecp);
            }
            return cpdels;
        }

        /// <summary>
        /// Builds one statement string in a fixed order: optional stock return first, then deletes
        /// of the ticket header, details, detail taxes, VAT, withholdings, payment forms, customs
        /// entries, commissions and finally payment history.
        /// </summary>
        private string BorrarReciboBaseStr(int idticket, int idsucursal, int idterminal, bool regresarinventario, DataTable dtDetallecp)
        {
            string cpdels = string.Empty;

            if (regresarinventario)
            {
                cpdels += RegresarInventario(dtDetallecp);
            }
            cpdels += ClassTic.DeleteTicketcp(idticket, idsucursal, idterminal);
            cpdels += ClassTic.DeleteTicketDetcp(idticket, idsucursal, idterminal);
            cpdels += ClassTic.DeleteTicketDetImpuestoscp(idticket, idsucursal, idterminal);
            cpdels += ClassTic.DeleteTicketIvasImpcp(idticket, idsucursal, idterminal);
            cpdels += ClassTic.DeleteTicketRetencionescp(idticket, idsucursal, idterminal);
            cpdels += ClassTic.DeleteTicketFormascp(idticket, idsucursal, idterminal);
            cpdels += ClassTic.DeleteTicketDetPedimentoscp(idticket, idsucursal, idterminal);
            cpdels += ClassTic.DeleteTicketDetComisionescp(idticket, idsucursal, idterminal);
            cpdels += ClassTic.DeleteAbonoHistcp(idticket, idsucursal, idterminal);
            return cpdels;
        }

        /// <summary>
        /// Adds one stock update per detail row, using the article id, the row's quantity text and
        /// the branch's IdAlmacenEspecial warehouse.
        /// </summary>
        private string RegresarInventario(DataTable dtDetallecp)
        {
            var cpdels = string.Empty;

            foreach (DataRow row in dtDetallecp.Rows)
            {
                int idarticulo = Convert.ToInt32(row["det_idarticulo"]);
                string cantidad = row["det_cantidad"].ToString();
                var sucid = ClassSucLoc.IdAlmacenEspecial;
                cpdels += ClassAlma.UpdateExistenciaStr(idarticulo.ToString(), sucid, cantidad.ToString(), "0");
            }
            return cpdels;
        }

        /// <summary>
        /// Opens the payment dialog only when the selected ticket still has a balance above zero;
        /// otherwise it reports the account as paid and stops.
        /// </summary>
        private void AbonarRecibo()
        {
            int idticket = 0, idsucursal = 0, idterminal = 0;
            var ticket = string.Empty;
            bool activo = false;

            var existe = ClassAb.GridWhithRowsSel(dgvTickets, 0);
            if (existe)
            {
                var rnglom = dgvTickets.SelectedRows[0].Index;
                idticket = Convert.ToInt32(dgvTickets.Rows[rnglom].Cells["dgvcIdTicket"].Value);
                idsucursal = Convert.ToInt32(dgvTickets.Rows[rnglom].Cells["dgvcIdSucursal"].Value);
                idterminal = Convert.ToInt32(dgvTickets.Rows[rnglom].Cells["dgvcIdTerminal"].Value);
                ticket = dgvTickets.Rows[rnglom].Cells["dgvcTicket"].Value.ToString();

                var saldo = ClassTic.LeerSaldocp(idsucursal, idterminal, idticket);
                existe = saldo > 0;
                if (!existe) ClassAv.Alerta(ZalviVan.TipoAlerta.Informacion, "CUENTAS", "CUENTA PAGADA");
            }
            if (existe)
            {
                using (var frm = new frmAbonarPorCobrarCp())
                {
                    frm.IdTicket = idticket;
                    frm.IdSucursal = idsucursal;
                    frm.IdTerminal = idterminal;
                    frm.IdTicketStr = ticket;
                    frm.ShowDialog();
                }

                // After the dialog closes the ticket is re-read so the Saldo and Abonos cells show
                // stored values, e.g. 1234.5 becomes "1,234.50" with comma grouping, and zero
                // becomes an empty cell.
                var dt = ClassTic.LeerTicketSinglecp(idsucursal, idterminal, idticket);
                existe = ClassAb.DatatableWhithRows(dt);
                if (existe)
                {
                    var saldo = Convert.ToDecimal(dt.Rows[0]["tic_saldo"]);
                    var abonos = Convert.ToDecimal(dt.Rows[0]["tic_abonos"]);
                    var saldostr = saldo > 0 ? saldo.ToString("###,##0.00") : string.Empty;
                    var abonosstr = abonos > 0 ? abonos.ToString("###,##0.00") : string.Empty;
                    var id = dgvTickets.SelectedRows[0].Index;
                    dgvTickets.Rows[id].Cells["dgvcSaldo"].Value = saldostr;
                    dgvTickets.Rows[id].Cells["dgvcAbonos"].Value = abonosstr;
                    activo = saldo == 0;
                }

                // History and totals are refreshed whether or not the dialog recorded a payment.
                CargarHistorial();
                MostrarTotales();
            }
            // CobrarRecibo runs only when the re-read balance is exactly zero.
            if (activo)
            {
                CobrarRecibo(idticket, idsucursal, idterminal);
            }
        }

        /// <summary>
        /// Pays across a customer's account for the selected branch; the dialog is owned by this
        /// form while open, then the tickets listed in _TicketsPagados are processed and the
        /// current range is reloaded.
        /// </summary>
        private void AbonarReciboCuenta()
        {
            var activo = (_saldom1 > 0 || _saldom2 > 0);
            if (!activo)
            {
                return;
            }

            var suc = Convert.ToInt32(cbSucursales.SelectedValue);

            using (var frm = new frmAbonarPorCobrarCuentaCp())
            {
                AddOwnedForm(frm);
                frm.IdSucursal = suc;
                frm.IdCliente = _idcliente;
                frm.NombreCliente = _cliente;
                frm.ShowDialog();
                RemoveOwnedForm(frm);
            }
            CobrarRecibos(_TicketsPagados);
            CargarRango();
        }
    }
}
