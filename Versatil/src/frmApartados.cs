using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public class frmApartados : Form
    {
        /// <summary>
        /// Its DatatableWhithRows result decides whether LlenarGrid adds rows, and its
        /// GridWhithRowsSel result gates most row actions; the second argument is 1 only in
        /// MarcarRenglon and 0 everywhere else.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();

        #region Declaraciones

        /// <summary>
        /// Index of the row last entered in the main grid, written by RowEnter. CargarHistorial,
        /// ModificarPorCobrar, BorrarPorCobrar, AbonarPorCobrar, ExportarCuenta, ValidarEntrega and
        /// EntregarArticulos read this row, while MarcarRenglon, LiquidarPorCobrar and
        /// AplicarCargosPorCobrar read SelectedRows[0] instead.
        /// </summary>
        private int _RenglonActual;
        /// <summary>
        /// Row offset of the current page, passed to LeerPorCobrar with the page size; for example
        /// page 3 with a size of 30 starts at 60.
        /// </summary>
        private int _LimiteInicio;
        /// <summary>
        /// _PaginaTamano is set to 30 in the constructor, _PaginaTotales is the rounded-up page
        /// count of the unpaged read, and _PaginaActual counts from 1.
        /// </summary>
        private int _PaginaTotales, _PaginaTamano, _PaginaActual;
        /// <summary>
        /// True while the grid shows only the marked accounts; CargarMarcados flips it each time it
        /// runs with at least one mark.
        /// </summary>
        private bool _CargarMarcados;

        /// <summary>
        /// Balances per currency over every account the unpaged query returns, not only the visible
        /// page; AbonarPorCobrarCuenta opens its dialog only when one of them is above zero.
        /// </summary>
        private decimal _saldom1, _saldom2;
        /// <summary>
        /// Ticket lines filled by ValidarEntrega and walked by EntregarArticulos, so they are
        /// current only right after a successful validation.
        /// </summary>
        private DataTable _dtticketdetalle;
        /// <summary>
        /// Marked account ids across all pages. LiquidarPorCobrar and AplicarCargosPorCobrar hand
        /// this same list object to their dialogs, and may add the selected id to it first.
        /// </summary>
        private List<long> _listaidsporcobrar;

        /// <summary>
        /// Culture used by BorrarHistorial to parse amounts back from the formatted history cells.
        /// </summary>
        private CultureInfo mexico;
        /// <summary>
        /// _ImgBlanco and _ImgMarca are the two states shown in the mark and delivered image
        /// columns; _ImgAbajo and _ImgDeshacer are the two icons of pbCargarMarcado while it
        /// switches between the normal and the marked view.
        /// </summary>
        private Image _ImgBlanco, _ImgMarca, _ImgAbajo, _ImgDeshacer;

        #endregion

        #region Clases

        /// <summary>
        /// Created in Inicializar with the argument 1; its IdSucursal, IdTerminal and IdUsuario
        /// identify this branch, terminal and user for clearing marks, choosing the ticket source
        /// and recording inventory movements.
        /// </summary>
        private claseMireDor ClassO;
        /// <summary>
        /// Every read and write of accounts, their history and their marks on this screen goes
        /// through this object.
        /// </summary>
        private clasePorCobrarApartado ClassPorCobrar;
        /// <summary>
        /// ValidarEntrega reads ticket lines through ClassTicLocal when the ticket belongs to this
        /// branch and terminal, and through ClassTic otherwise.
        /// </summary>
        private claseTicketsa ClassTic;
        private claseTicketsaLocal ClassTicLocal;
        private claseArticulosaLocal ClassArtLoc;
        private claseClientesaLocal ClassCteLoc;
        private claseSucursalesaLocal ClassSucLoc;
        /// <summary>
        /// Both start as empty holders used only to look up the currency ids, then CargarMonedas
        /// replaces each with a holder for its id; their Descripcion is compared with each row's
        /// currency text for totals and colors.
        /// </summary>
        private claseMonedasLocal ClassM1Loc, ClassM2Loc;
        /// <summary>
        /// ClassA runs the background stock deduction; ClassC builds the SQL batch, calls the
        /// stored procedure and checks whether cloud data is up to date.
        /// </summary>
        private claseAssorted ClassA;
        private claseConexion ClassC;

        #endregion

        #region Controles

        private IContainer components;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem toolBorrar;
        private ToolStripMenuItem toolAbonar;
        private GroupBox groupBox1;
        private DataGridView dgvPorCobrar;
        private DataGridView dgvPorCobrarHistorial;
        private GroupBox groupBox5;
        private Label lblSaldoM1;
        private Label lblSaldoM2;
        private GroupBox groupBox6;
        private Label lblVendedor;
        private GroupBox groupBox3;
        private TextBox txtMarcados;
        private PictureBox pbBorrarMarcado;
        private PictureBox pbCargarMarcado;
        private PictureBox pbMarcar;
        private GroupBox groupBox4;
        private PictureBox pbSiguiente;
        private TextBox txtPaginacion;
        private PictureBox pbAnterior;
        private GroupBox groupBox7;
        private Label lblSaldoMarcadoM2;
        private Label lblSaldoMarcadoM1;
        private ToolStripMenuItem toolMarcar;
        private ToolStripMenuItem toolAbonarCuenta;
        private ToolStripMenuItem toolCancelar;
        private ToolStripMenuItem toolCargos;
        private DataGridViewTextBoxColumn dgvcFechaHis;
        private DataGridViewTextBoxColumn dgvcHoraHis;
        private DataGridViewTextBoxColumn dgvcTipoHis;
        private DataGridViewTextBoxColumn dgvcCargoHis;
        private DataGridViewTextBoxColumn dgvcAbonoHis;
        private DataGridViewTextBoxColumn dgvcSaldoHis;
        private DataGridViewTextBoxColumn dgvcFormaPagoHis;
        private DataGridViewTextBoxColumn dgvcComentariosHis;
        private DataGridViewTextBoxColumn dgvcRecibidoHis;
        private DataGridViewTextBoxColumn dgvcMonedaHis;
        private DataGridViewTextBoxColumn dgvcTipoCambioHis;
        private DataGridViewTextBoxColumn dgvcCajeroHis;
        private DataGridViewTextBoxColumn dgvcCobradorHis;
        private DataGridViewTextBoxColumn dgvcComisionHis;
        private DataGridViewTextBoxColumn dgvcIdPorCobrarHis;
        private DataGridViewTextBoxColumn dgvcIdTempHis;
        private PictureBox pbBorrarHis;
        private PictureBox pbModificarHis;
        private GroupBox groupBox8;
        private Label lblSaldoVencidoM2;
        private Label lblSaldoVencidoM1;
        private ToolStripMenuItem toolModificar;
        private Label lblSVencidoM2;
        private Label lblSVencidoM1;
        private Label lblSM2;
        private Label lblSM1;
        private Label lblSMarcadoM2;
        private Label lblSMarcadoM1;
        private ToolStripMenuItem toolExportarCuenta;
        private ToolStripMenuItem toolClientes;
        private ToolStripMenuItem toolEntregar;
        private DataGridViewImageColumn dgvcSeleccionImg;
        private DataGridViewImageColumn dgvcEntregadoImg;
        private DataGridViewTextBoxColumn dgvcSucursal;
        private DataGridViewTextBoxColumn dgvcIdTicket;
        private DataGridViewTextBoxColumn dgvcCaja;
        private DataGridViewTextBoxColumn dgvcFecha;
        private DataGridViewTextBoxColumn dgvcHora;
        private DataGridViewTextBoxColumn dgvcTotalCargos;
        private DataGridViewTextBoxColumn dgvcAbonos;
        private DataGridViewTextBoxColumn dgvcSaldo;
        private DataGridViewTextBoxColumn dgvcMoneda;
        private DataGridViewTextBoxColumn dgvcFechaVencimiento;
        private DataGridViewTextBoxColumn dgvcDiasVencidos;
        private DataGridViewTextBoxColumn dgvcCliente;
        private DataGridViewTextBoxColumn dgvcVendedor;
        private DataGridViewTextBoxColumn dgvcVehiculo;
        private DataGridViewTextBoxColumn dgvcFechaEntregado;
        private DataGridViewTextBoxColumn dgvcIdVehiculo;
        private DataGridViewTextBoxColumn dgvcIdSucursal;
        private DataGridViewTextBoxColumn dgvcIdTerminal;
        private DataGridViewTextBoxColumn dgvcIdApartado;
        private DataGridViewTextBoxColumn dgvcSeleccionInt;
        private DataGridViewTextBoxColumn dgvcEntregadoInt;
        private ToolStripMenuItem toolSalir;

        #endregion

        #region Propiedades

        /// <summary>
        /// Must be set before the form is shown; a count of exactly 1 shows the pay-to-account
        /// item, and AbonarPorCobrarCuenta uses element 0.
        /// </summary>
        public List<int> IdsClientes { get; set; }
        /// <summary>
        /// Passed to every account query; when above zero, NombreVendedor replaces the label text.
        /// </summary>
        public int IdVendedor { get; set; }
        public string NombreVendedor { get; set; }
        /// <summary>
        /// Must not be null, because Inicializar reads its Length; when it is not empty the title
        /// gets the date or date range.
        /// </summary>
        public string FechaReporte { get; set; }
        /// <summary>
        /// Equal start and end dates give a single date in the title; different ones give "start AL
        /// end" in the short date format of the current culture.
        /// </summary>
        public DateTime FechaInicio { get; set; }
        public DateTime FechaFin { get; set; }
        public string FiltroReporte { get; set; }
        public string MonedaReporte { get; set; }
        /// <summary>
        /// Sent to the account query only; the marked totals use the ids of ClassM1Loc and
        /// ClassM2Loc instead.
        /// </summary>
        public int IdMoneda1 { get; set; }
        public int IdMoneda2 { get; set; }
        public string OrdenReporte { get; set; }
        public string ModoReporte { get; set; }

        /// <summary>
        /// Read only by BorrarPorCobrar, ValidarEntrega and BorrarHistorial, each right after
        /// asking a question through Alerta.
        /// </summary>
        public Boolean Respuesta { get; set; }

        #endregion

        #region Windows Forms

        /// <summary>
        /// Sets up the page size, the empty mark list, the culture, the images and the data
        /// helpers; ClassO, the currency descriptions and the first data load wait for Inicializar
        /// when the form is shown.
        /// </summary>
        public frmApartados()
        {
            InitializeComponent();
            // Changing this size changes the page count, the offsets in BuscarPaginacion and the
            // number of rows each paged read returns.
            _PaginaTamano = 30;
            _listaidsporcobrar = new List<long>();
            mexico = new CultureInfo("es-MX");
            _ImgBlanco = Properties.Resources.blanco32;
            _ImgMarca = Properties.Resources.check32;
            _ImgAbajo = Properties.Resources.abajo32;
            _ImgDeshacer = Properties.Resources.deshacer32;
            ClassPorCobrar = new clasePorCobrarApartado();
            ClassTic = new claseTicketsa();
            ClassTicLocal = new claseTicketsaLocal();
            ClassArtLoc = new claseArticulosaLocal();
            // These empty holders exist so CargarMonedas can call LeerMonedaUnoId and
            // LeerMonedaDosId before building the real ones.
            ClassM1Loc = new claseMonedasLocal();
            ClassM2Loc = new claseMonedasLocal();
            ClassA = new claseAssorted();
            ClassC = new claseConexion();
        }
        private void frmPorCobrar_Load(object sender, EventArgs e)
        {
            // The window is placed slightly off-screen and made larger than the working area so
            // its borders fall outside the visible screen.
            Location = new Point(-10, 0);
            Width = Screen.PrimaryScreen.WorkingArea.Width + 20;
            Height = Screen.PrimaryScreen.WorkingArea.Height + 10;
        }
        /// <summary>
        /// KeyPreview is turned on in InitializeComponent, so this handler sees Escape before the
        /// focused grid and closes the form from anywhere.
        /// </summary>
        private void frmPorCobrar_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
            }
        }
        /// <summary>
        /// The data load starts after the window is first displayed, once Load has placed and sized
        /// it.
        /// </summary>
        private void frmPorCobrar_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }
        /// <summary>
        /// Runs for Escape, the SALIR item and the window's close button alike, since all of them
        /// close the form.
        /// </summary>
        private void frmPorCobrar_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Marks are cleared on close so they are not left saved for the next session.
            BorrarMarcados();
        }

        private void toolModificar_Click(object sender, EventArgs e)
        {
            ModificarPorCobrar();
        }
        /// <summary>
        /// Same action as the Delete key on the main grid.
        /// </summary>
        private void toolBorrar_Click(object sender, EventArgs e)
        {
            BorrarPorCobrar();
        }
        private void toolClientes_Click(object sender, EventArgs e)
        {
            SeleccionarClientes();
        }

        /// <summary>
        /// Same action as Enter or a double-click on the main grid.
        /// </summary>
        private void toolAbonar_Click(object sender, EventArgs e)
        {
            AbonarPorCobrar();
        }
        private void toolAbonarCuenta_Click(object sender, EventArgs e)
        {
            AbonarPorCobrarCuenta();
        }
        /// <summary>
        /// The CANCELAR item settles accounts through LiquidarPorCobrar.
        /// </summary>
        private void toolCancelar_Click(object sender, EventArgs e)
        {
            LiquidarPorCobrar();
        }
        private void toolCargos_Click(object sender ,EventArgs e)
        {
            AplicarCargosPorCobrar();
        }
        private void toolExportarCuenta_Click(object sender, EventArgs e)
        {
            ExportarCuenta();
        }
        private void toolExportarFactura_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Same action as the Space key on the main grid.
        /// </summary>
        private void toolMarcar_Click(object sender, EventArgs e)
        {
            MarcarRenglon();
        }
        private void toolEntregar_Click(object sender, EventArgs e)
        {
            EntregarArticulos();
        }
        private void ToolSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void pbModificarHis_Click(object sender, EventArgs e)
        {
            ModificarHistorial();
        }
        private void pbBorrarHis_Click(object sender, EventArgs e)
        {
            BorrarHistorial();
        }

        private void txtSaldoVencidoM1_Click(object sender, EventArgs e)
        {
            dgvPorCobrar.Focus();
        }
        private void txtSaldoVencidoM2_Click(object sender, EventArgs e)
        {
            dgvPorCobrar.Focus();
        }

        #endregion

        #region Eventos del Grid Principal

        /// <summary>
        /// A double-click opens the payment dialog for the entered row, like Enter does.
        /// </summary>
        private void dgvPorCobrar_DoubleClick(object sender, EventArgs e)
        {
            AbonarPorCobrar();
        }
        /// <summary>
        /// Escape never reaches this handler as a close request, because the form's KeyDown handles
        /// it first.
        /// </summary>
        private void dgvPorCobrar_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Space:
                    MarcarRenglon();
                    break;
                case Keys.Enter:
                    AbonarPorCobrar();
                    break;
                case Keys.Delete:
                    BorrarPorCobrar();
                    break;
            }
        }
        /// <summary>
        /// History is loaded only when the main grid has focus. Code that refills the grid moves
        /// focus away first so that each added row does not trigger a history read.
        /// </summary>
        private void dgvPorCobrar_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // The index is stored on every row change, focused or not; only the history load
            // depends on focus.
            _RenglonActual = e.RowIndex;
            if (ActiveControl == dgvPorCobrar)
            {
                CargarHistorial();
            }
        }

        #endregion

        #region Eventos del Grid Historial

        /// <summary>
        /// Edits the selected history row; ModificarHistorial refuses the first row through
        /// ValidarRenglon.
        /// </summary>
        private void dgvPorCobrarHistorial_DoubleClick(object sender, EventArgs e)
        {
            ModificarHistorial();
        }
        /// <summary>
        /// Enter edits and Delete removes the selected history row; both refuse the first row
        /// through ValidarRenglon.
        /// </summary>
        private void dgvPorCobrarHistorial_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    ModificarHistorial();
                    break;
                case Keys.Delete:
                    BorrarHistorial();
                    break;
            }
        }

        #endregion

        #region Eventos 2do Grid

        /// <summary>
        /// BuscarPaginacion compares the argument with the exact texts "anterior" and "siguiente";
        /// any other text leaves the page unchanged.
        /// </summary>
        private void pbAnterior_Click(object sender, EventArgs e)
        {
            BuscarPaginacion("anterior");
        }
        private void pbSiguiente_Click(object sender, EventArgs e)
        {
            BuscarPaginacion("siguiente");
        }

        /// <summary>
        /// The toggle's state is kept in its Image: null means not marked. The background image
        /// shows the empty check box.
        /// </summary>
        private void pbMarcar_Click(object sender, EventArgs e)
        {
            if (pbMarcar.Image == null)
            {
                pbMarcar.Image = _ImgMarca;
                // Only the rows of the page on screen are added to the marks; ids already marked
                // on other pages stay as they are.
                MarcarRenglones();
            }
            else
            {
                pbMarcar.Image = null;
                DesmarcarRenglones();
            }
        }
        /// <summary>
        /// Clears every mark on every page and the saved marks, and resets the marked count to 0.
        /// </summary>
        private void pbBorrarMarcado_Click(object sender, EventArgs e)
        {
            BorrarMarcados();
        }
        /// <summary>
        /// Switches between the list of marked accounts and the normal paged list.
        /// </summary>
        private void pbCargarMarcado_Click(object sender, EventArgs e)
        {
            CargarMarcados();
        }

        #endregion
        #region Metodos

        /// <summary>
        /// This runs on Shown rather than in the constructor. FechaReporte and IdsClientes must be
        /// set by the caller before the form is shown.
        /// </summary>
        private void Inicializar()
        {
            ClassO = new claseMireDor(1);
            // Must run before CargarPorCobrar, whose totals and row colors compare each row's
            // currency with the Descripcion of the two holders built here.
            CargarMonedas();
            if (FechaReporte.Length > 0)
            {
                Text = "APARTADOS ";
                if (FechaInicio == FechaFin)
                {
                    Text += (FechaInicio.ToShortDateString());
                }
                else
                {
                    var fechas = FechaInicio.ToShortDateString() + " AL " + FechaFin.ToShortDateString();
                    Text += (fechas);
                }
            }
            lblSMarcadoM1.Text = string.Empty;
            lblSMarcadoM2.Text = string.Empty;
            // Paying against the whole account only makes sense for a single customer, so the
            // option is visible only when exactly one customer is selected.
            toolAbonarCuenta.Visible = false;
            if (IdsClientes.Count == 1)
            {
                toolAbonarCuenta.Visible = true;
            }
            // When the seller id is zero or less, the label keeps its design-time text.
            if (IdVendedor > 0)
            {
                lblVendedor.Text = NombreVendedor;
            }
            // Marks saved for this branch are cleared before loading, so a fresh screen starts
            // with nothing marked.
            ClassPorCobrar.DesmarcarPorCobrar(ClassO.IdSucursal);
            CargarPorCobrar();
        }

        /// <summary>
        /// Reads the ids of currency one and two, rebuilds each holder for its id, and writes each
        /// description into its three caption labels: the total, the overdue total and the marked
        /// total.
        /// </summary>
        private void CargarMonedas()
        {
            var IdM1 = ClassM1Loc.LeerMonedaUnoId();
            ClassM1Loc = new claseMonedasLocal(IdM1);
            lblSaldoM1.Text = ClassM1Loc.Descripcion;
            lblSaldoVencidoM1.Text = ClassM1Loc.Descripcion;
            lblSaldoMarcadoM1.Text = ClassM1Loc.Descripcion;

            var IdM2 = ClassM2Loc.LeerMonedaDosId();
            ClassM2Loc = new claseMonedasLocal(IdM2);
            lblSaldoM2.Text = ClassM2Loc.Descripcion;
            lblSaldoVencidoM2.Text = ClassM2Loc.Descripcion;
            lblSaldoMarcadoM2.Text = ClassM2Loc.Descripcion;

        }

        /// <summary>
        /// Each call resets to page 1 and rereads both the totals and the first page, so every
        /// dialog followed by this method returns the user to the start of the list. A modal loader
        /// window runs first, and the reads here begin only after it closes.
        /// </summary>
        private void CargarPorCobrar()
        {
            Cursor = Cursors.WaitCursor;
            frmLoaderDiasVencidos ventana = new frmLoaderDiasVencidos();
            ventana.Ventana = "apartados";
            ventana.Mensaje = "APARTADOS...";
            ventana.ShowDialog();
            // Focus is moved off the main grid before it is refilled. This way RowEnter, which
            // only loads history while the main grid is active, does not fire once per added row.
            dgvPorCobrarHistorial.Focus();
            // This first read has paging off (false, 0, 0), so the totals and the page count cover
            // every matching account, not just the visible page.
            var dttotales = ClassPorCobrar.LeerPorCobrar(IdsClientes, IdVendedor, FechaReporte, FechaInicio, FechaFin,
                FiltroReporte, MonedaReporte, IdMoneda1, IdMoneda2, OrdenReporte, ModoReporte, false,
                0, 0);
            lblSM1.Text = string.Empty;
            lblSM2.Text = string.Empty;
            _saldom1 = 0;
            _saldom2 = 0;
            // Rows whose currency matches neither description still count toward the page total,
            // though they add to no balance.
            foreach (DataRow rowT in dttotales.Rows)
            {
                string moneda = rowT["xco_moneda"].ToString();
                decimal saldo = Convert.ToDecimal(rowT["xco_saldo"]);
                // A row is added to a currency total only when its currency description matches
                // exactly. Rows in any other currency count toward neither total.
                if (moneda == ClassM1Loc.Descripcion)
                {
                    _saldom1 += saldo;
                }
                if (moneda == ClassM2Loc.Descripcion)
                {
                    _saldom2 += saldo;
                }
            }
            // Totals that are zero or negative leave the label blank instead of showing 0.00.
            if (_saldom1 > 0)
            {
                lblSM1.Text = _saldom1.ToString("###,##0.00");
            }
            if (_saldom2 > 0)
            {
                lblSM2.Text = _saldom2.ToString("###,##0.00");
            }
            lblSVencidoM1.Text = string.Empty;
            lblSVencidoM2.Text = string.Empty;
            decimal VencidoM1 = 0; decimal VencidoM2 = 0;
            // A second pass over the same rows adds only those flagged overdue, with the same
            // exact currency match.
            foreach (DataRow rowT in dttotales.Rows)
            {
                string moneda = rowT["xco_moneda"].ToString();
                decimal saldo = Convert.ToDecimal(rowT["xco_saldo"]);
                bool vencido = Convert.ToBoolean(rowT["xco_vencido"]);
                if (vencido)
                {
                    if (moneda == ClassM1Loc.Descripcion)
                    {
                        VencidoM1 += saldo;
                    }
                    if (moneda == ClassM2Loc.Descripcion)
                    {
                        VencidoM2 += saldo;
                    }
                }
            }
            if (VencidoM1 > 0)
            {
                lblSVencidoM1.Text = VencidoM1.ToString("###,##0.00");
            }
            if (VencidoM2 > 0)
            {
                lblSVencidoM2.Text = VencidoM2.ToString("###,##0.00");
            }
            //paginacion
            _PaginaTotales = dttotales.Rows.Count / _PaginaTamano;
            if (dttotales.Rows.Count % _PaginaTamano > 0)
            {
                _PaginaTotales++;
            }
            _PaginaActual = 1;
            _LimiteInicio = 0;
            // The text reads, for example, "1 / 3pag".
            txtPaginacion.Text = _PaginaActual + " / " + _PaginaTotales + "pag";
            // The second read asks only for the first page, starting at offset 0 with
            // _PaginaTamano rows.
            var dt = ClassPorCobrar.LeerPorCobrar(IdsClientes, IdVendedor, FechaReporte, FechaInicio, FechaFin,
                FiltroReporte, MonedaReporte, IdMoneda1, IdMoneda2, OrdenReporte, ModoReporte,
                true, _LimiteInicio, _PaginaTamano);
            // Focus is left on the history grid here, unlike BuscarPaginacion, which moves it back
            // to the main grid.
            LlenarGrid(dt);
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Moves one page back or forward within 1 to _PaginaTotales. At either end nothing is
        /// read, but focus still returns to the main grid. For example, page 2 of 3 at offset 30
        /// becomes page 3 at offset 60 after "siguiente".
        /// </summary>
        private void BuscarPaginacion(string Movimiento)
        {
            Cursor = Cursors.WaitCursor;
            // Focus leaves the main grid for the same reason as in CargarPorCobrar: refilling the
            // grid must not load history once per added row.
            dgvPorCobrarHistorial.Focus();
            Boolean ok = false;
            switch (Movimiento)
            {
                case "anterior":
                    if (_PaginaActual > 1)
                    {
                        ok = true;
                        _PaginaActual--;
                        // The offset moves by one page size in step with the page number, so it
                        // always equals (page − 1) × size.
                        _LimiteInicio = _LimiteInicio - _PaginaTamano;
                        txtPaginacion.Text = _PaginaActual + " / " + _PaginaTotales + "pag";
                        // Changing page clears the "mark all" toggle, because it only applied to
                        // the rows that were shown.
                        pbMarcar.Image = null;
                    }
                    break;
                case "siguiente":
                    // With 0 pages, as after an empty result or while the marked view is shown,
                    // page 1 is not below the total and nothing moves.
                    if (_PaginaActual < _PaginaTotales)
                    {
                        ok = true;
                        _PaginaActual++;
                        _LimiteInicio = _LimiteInicio + _PaginaTamano;
                        txtPaginacion.Text = _PaginaActual + " / " + _PaginaTotales + "pag";
                        pbMarcar.Image = null;
                    }
                    break;
            }

            if (ok)
            {
                DataTable dtPaginacion;
                // The same filter arguments as the unpaged read are passed, so each page is a
                // slice of the rows behind the totals.
                dtPaginacion = ClassPorCobrar.LeerPorCobrar(IdsClientes, IdVendedor, FechaReporte, FechaInicio, FechaFin,
                FiltroReporte, MonedaReporte, IdMoneda1, IdMoneda2, OrdenReporte, ModoReporte,
                true, _LimiteInicio, _PaginaTamano);
                LlenarGrid(dtPaginacion);
            }

            // Back on the main grid, RowEnter can load history again as the user moves between
            // rows.
            dgvPorCobrar.Focus();
            Cursor = Cursors.Default;
        }
        /// <summary>
        /// Shows the balance of all marked accounts per currency, querying once for each currency
        /// with the joined id list; both labels stay blank when nothing is queried or a total is
        /// zero or less.
        /// </summary>
        private void CargarTotalesMarcados()
        {
            // The id list starts with "0" so the string is never empty. With ids the result is
            // "0,12,15", and Substring(2) drops the leading "0," to leave "12,15". With no ids it
            // stays "0" and the length check below skips the query.
            var inLista = "0";
            decimal totalMarcadoM1 = 0;
            decimal totalMarcadoM2 = 0;
            lblSMarcadoM1.Text = string.Empty;
            lblSMarcadoM2.Text = string.Empty;
            foreach (long idporcobrar in _listaidsporcobrar)
            {
                inLista += "," + idporcobrar;
            }
            if (inLista.Length > 2)
            {
                inLista = inLista.Substring(2);
            }
            // A list of only "0" has length 1, so no totals are queried when nothing is marked.
            if (inLista.Length > 1)
            {
                // The currency ids come from the holders built in CargarMonedas, not from the
                // IdMoneda1 and IdMoneda2 properties.
                totalMarcadoM1 = ClassPorCobrar.LeerTotalSaldoMarcados(inLista, ClassM1Loc.IdMoneda);
                totalMarcadoM2 = ClassPorCobrar.LeerTotalSaldoMarcados(inLista, ClassM2Loc.IdMoneda);
                if (totalMarcadoM1 > 0)
                {
                    lblSMarcadoM1.Text = totalMarcadoM1.ToString("###,##0.00");
                }
                if (totalMarcadoM2 > 0)
                {
                    lblSMarcadoM2.Text = totalMarcadoM2.ToString("###,##0.00");
                }
            }
        }

        /// <summary>
        /// Clears the grid and, when the table has rows, adds one grid row for each data row,
        /// formatting amounts with "###,##0.00" and ending with a history load for the entered row.
        /// </summary>
        private void LlenarGrid(DataTable dtPorCobrar)
        {
            // The grid is cleared before the row check, so an empty result leaves an empty grid
            // and an empty history.
            dgvPorCobrar.Rows.Clear();
            // The result as used here is true when there are rows to add.
            var noRows = ClassAb.DatatableWhithRows(dtPorCobrar);
            if (noRows)
            {
                foreach (DataRow rowT in dtPorCobrar.Rows)
                {
                    // xco_id is the account id that goes into the hidden dgvcIdApartado column,
                    // which every action reads; xco_idticket goes into the visible TICKET column.
                    var pIdTicket = Convert.ToInt64(rowT["xco_id"]);
                    var pIdSucursal = Convert.ToInt32(rowT["xco_idsucursal"]);
                    var pSucursal = rowT["xco_sucursal"].ToString();
                    var pIdTerminal = Convert.ToInt32(rowT["xco_idterminal"]);
                    var pIdVenta = Convert.ToInt32(rowT["xco_idticket"]);
                    var pMoneda = rowT["xco_moneda"].ToString();
                    var pFecha = Convert.ToDateTime(rowT["xco_fecha"]);
                    var pFechaVencimiento = Convert.ToDateTime(rowT["xco_fechavencimiento"]);
                    var pFechaEntregado = Convert.ToDateTime(rowT["xco_fechaentregado"]);
                    var pVencido = Convert.ToBoolean(rowT["xco_vencido"]);
                    var pDiasVencidos = Convert.ToInt32(rowT["xco_diasvencidos"]);
                    var pCliente = rowT["xco_nombrecliente"].ToString();
                    var pVendedor = rowT["xco_nombrevendedor"].ToString();
                    var pIdVehiculo = Convert.ToInt32(rowT["xco_idvehiculo"]);
                    var pVehiculo = rowT["xco_vehiculo"].ToString();
                    var pTotalCargos = Convert.ToDecimal(rowT["xco_totalcargos"]);
                    var pTotalAbonos = Convert.ToDecimal(rowT["xco_abonos"]);
                    var pSaldo = Convert.ToDecimal(rowT["xco_saldo"]);
                    // The saved mark comes back with each row, so a row marked earlier shows its
                    // check again when its page is reloaded.
                    var pMarcado = Convert.ToBoolean(rowT["xco_marcado"]);
                    var pEntregado = Convert.ToBoolean(rowT["xco_entregado"]);
                    var diasvencidos = string.Empty;
                    var vehiculo = string.Empty;
                    var vendedor = string.Empty;
                    var totalCargos = string.Empty;
                    var totalAbonos = string.Empty;
                    var saldo = string.Empty;
                    // The overdue day count is shown only when it is above zero.
                    if (pDiasVencidos > 0)
                    {
                        diasvencidos = pDiasVencidos.ToString();
                    }
                    // The text "SELECCIONAR" marks an unassigned vehicle or seller, and it is
                    // shown as blank.
                    if (pVehiculo != "SELECCIONAR")
                    {
                        vehiculo = pVehiculo;
                    }
                    if (pVendedor != "SELECCIONAR")
                    {
                        vendedor = pVendedor;
                    }
                    if (pTotalCargos > 0)
                    {
                        totalCargos = pTotalCargos.ToString("###,##0.00");
                    }
                    if (pTotalAbonos > 0)
                    {
                        totalAbonos = pTotalAbonos.ToString("###,##0.00");
                    }
                    // A balance of zero or less leaves the cell empty, and ModificarPorCobrar,
                    // AbonarPorCobrar, LiquidarPorCobrar and ValidarEntrega all read an empty
                    // balance text as paid, so a change to this format changes those checks.
                    if (pSaldo > 0)
                    {
                        saldo = pSaldo.ToString("###,##0.00");
                    }
                    // The new row is the last one, because users cannot add rows to this grid.
                    dgvPorCobrar.Rows.Add();
                    var renglon = dgvPorCobrar.RowCount - 1;
                    // The image column is what the user sees. The hidden int column holds the same
                    // state so code can read it back.
                    dgvPorCobrar.Rows[renglon].Cells["dgvcSeleccionImg"].Value = _ImgBlanco;
                    dgvPorCobrar.Rows[renglon].Cells["dgvcSeleccionInt"].Value = 0;
                    if (pMarcado)
                    {
                        dgvPorCobrar.Rows[renglon].Cells["dgvcSeleccionImg"].Value = _ImgMarca;
                        dgvPorCobrar.Rows[renglon].Cells["dgvcSeleccionInt"].Value = 1;
                    }
                    dgvPorCobrar.Rows[renglon].Cells["dgvcEntregadoImg"].Value = _ImgBlanco;
                    dgvPorCobrar.Rows[renglon].Cells["dgvcEntregadoInt"].Value = 0;
                    // The delivered date cell starts empty for every row; ValidarEntrega refuses
                    // delivery when this text is not empty.
                    dgvPorCobrar.Rows[renglon].Cells["dgvcFechaEntregado"].Value = string.Empty;
                    if (pEntregado)
                    {
                        dgvPorCobrar.Rows[renglon].Cells["dgvcEntregadoImg"].Value = _ImgMarca;
                        dgvPorCobrar.Rows[renglon].Cells["dgvcEntregadoInt"].Value = 1;
                        // A delivery date in year 1900 or earlier is treated as no date recorded,
                        // so the cell stays empty even when the row is flagged as delivered.
                        if(pFechaEntregado.Year > 1900)
                        {
                            // Short date and short time joined by a space, the same layout as the
                            // "g" format EntregarArticulos writes after a delivery.
                            dgvPorCobrar.Rows[renglon].Cells["dgvcFechaEntregado"].Value = pFechaEntregado.ToShortDateString() + " " + pFechaEntregado.ToShortTimeString();
                        }
                    }
                    dgvPorCobrar.Rows[renglon].Cells["dgvcSucursal"].Value = pSucursal;
                    dgvPorCobrar.Rows[renglon].Cells["dgvcIdTicket"].Value = pIdVenta;
                    dgvPorCobrar.Rows[renglon].Cells["dgvcCaja"].Value = pIdTerminal;
                    dgvPorCobrar.Rows[renglon].Cells["dgvcFecha"].Value = pFecha.ToShortDateString();
                    dgvPorCobrar.Rows[renglon].Cells["dgvcHora"].Value = pFecha.ToShortTimeString();
                    dgvPorCobrar.Rows[renglon].Cells["dgvcTotalCargos"].Value = totalCargos;
                    dgvPorCobrar.Rows[renglon].Cells["dgvcAbonos"].Value = totalAbonos;
                    dgvPorCobrar.Rows[renglon].Cells["dgvcSaldo"].Value = saldo;
                    dgvPorCobrar.Rows[renglon].Cells["dgvcMoneda"].Value = pMoneda;
                    dgvPorCobrar.Rows[renglon].Cells["dgvcFechaVencimiento"].Value = pFechaVencimiento.ToShortDateString();
                    dgvPorCobrar.Rows[renglon].Cells["dgvcDiasVencidos"].Value = diasvencidos;
                    dgvPorCobrar.Rows[renglon].Cells["dgvcCliente"].Value = pCliente;
                    dgvPorCobrar.Rows[renglon].Cells["dgvcVendedor"].Value = vendedor;
                    dgvPorCobrar.Rows[renglon].Cells["dgvcVehiculo"].Value = vehiculo;
                    dgvPorCobrar.Rows[renglon].Cells["dgvcIdVehiculo"].Value = pIdVehiculo;
                    dgvPorCobrar.Rows[renglon].Cells["dgvcIdSucursal"].Value = pIdSucursal;
                    dgvPorCobrar.Rows[renglon].Cells["dgvcIdTerminal"].Value = pIdTerminal;
                    dgvPorCobrar.Rows[renglon].Cells["dgvcIdApartado"].Value = pIdTicket;
                    // Accounts in the second currency are shown in green, and overdue ones in dark
                    // red.
                    if (pMoneda == ClassM2Loc.Descripcion)
                    {
                        dgvPorCobrar.Rows[renglon].Cells["dgvcMoneda"].Style.ForeColor = Color.Green;
                    }
                    if (pVencido)
                    {
                        dgvPorCobrar.Rows[renglon].Cells["dgvcFechaVencimiento"].Style.ForeColor = Color.DarkRed;
                        dgvPorCobrar.Rows[renglon].Cells["dgvcDiasVencidos"].Style.ForeColor = Color.DarkRed;
                    }
                }
            }
            // History is loaded for _RenglonActual even though focus is elsewhere, so the history
            // grid matches the refilled main grid.
            CargarHistorial();
        }

        /// <summary>
        /// Any failure while loading history is swallowed, and the history grid is left cleared or
        /// partly filled.
        /// </summary>
        private void CargarHistorial()
        {
            try
            {
                dgvPorCobrarHistorial.Rows.Clear();
                // With an empty main grid the history simply stays cleared.
                if (dgvPorCobrar.RowCount > 0)
                {
                    // _RenglonActual is set by RowEnter. It must point at an existing row of the
                    // main grid.
                    var idporcobrar = Convert.ToInt64(dgvPorCobrar.Rows[_RenglonActual].Cells["dgvcIdApartado"].Value);
                    DataTable dtHistorial;
                    dtHistorial = ClassPorCobrar.LeerPorCobrarHistorial(idporcobrar);
                    foreach (DataRow rowT in dtHistorial.Rows)
                    {
                        var pIdTemp = Convert.ToInt32(rowT["xcoh_idtemp"]);
                        var pFecha = Convert.ToDateTime(rowT["xcoh_fecha"]);
                        var pReferencia = rowT["xcoh_referencia"].ToString();
                        var pCargo = Convert.ToDecimal(rowT["xcoh_cargo"]);
                        var pAbono = Convert.ToDecimal(rowT["xcoh_abono"]);
                        var pSaldo = Convert.ToDecimal(rowT["xcoh_saldo"]);
                        var pRecibido = Convert.ToDecimal(rowT["xcoh_recibido"]);
                        var pFormaPago = rowT["xcoh_formapago"].ToString();
                        var pComentario = rowT["xcoh_cuenta"].ToString();
                        var pMoneda = rowT["xcoh_moneda"].ToString();
                        var pTipoCambio = rowT["xcoh_tipocambio"].ToString();
                        var pNombreUsuario = rowT["xcoh_nombreusuario"].ToString();
                        var pNombreCobrador = rowT["xcoh_nombrecobrador"].ToString();
                        var pComisionCobranza = rowT["xcoh_comisioncobranza"].ToString();
                        var cobrador = string.Empty;
                        var cargoStr = string.Empty;
                        var abonoStr = string.Empty;
                        var saldoStr = string.Empty;
                        var recibidoStr = string.Empty;
                        // An unassigned collector comes as "SELECCIONAR" and is shown blank, like
                        // seller and vehicle in the main grid.
                        if (pNombreCobrador != "SELECCIONAR")
                        {
                            cobrador = pNombreCobrador;
                        }
                        // Charge and payment cells stay empty when their amount is zero or less;
                        // ModificarHistorial and BorrarHistorial use which of the two cells has
                        // text to decide what a row holds.
                        if (pCargo > 0)
                        {
                            cargoStr = pCargo.ToString("###,##0.00");
                        }
                        if (pAbono > 0)
                        {
                            abonoStr = pAbono.ToString("###,##0.00");
                        }
                        // The running balance is shown whenever it is not zero, negative values
                        // included, while the main grid hides balances of zero or less.
                        if (pSaldo != 0)
                        {
                            saldoStr = pSaldo.ToString("###,##0.00");
                        }
                        if (pRecibido > 0)
                        {
                            recibidoStr = pRecibido.ToString("###,##0.00");
                        }
                        dgvPorCobrarHistorial.Rows.Add();
                        var renglon = dgvPorCobrarHistorial.RowCount - 1;
                        dgvPorCobrarHistorial.Rows[renglon].Cells["dgvcFechaHis"].Value = pFecha.ToShortDateString();
                        dgvPorCobrarHistorial.Rows[renglon].Cells["dgvcHoraHis"].Value = pFecha.ToShortTimeString();
                        dgvPorCobrarHistorial.Rows[renglon].Cells["dgvcTipoHis"].Value = pReferencia;
                        dgvPorCobrarHistorial.Rows[renglon].Cells["dgvcCargoHis"].Value = cargoStr;
                        dgvPorCobrarHistorial.Rows[renglon].Cells["dgvcAbonoHis"].Value = abonoStr;
                        dgvPorCobrarHistorial.Rows[renglon].Cells["dgvcSaldoHis"].Value = saldoStr;
                        dgvPorCobrarHistorial.Rows[renglon].Cells["dgvcFormaPagoHis"].Value = pFormaPago;
                        dgvPorCobrarHistorial.Rows[renglon].Cells["dgvcComentariosHis"].Value = pComentario;
                        dgvPorCobrarHistorial.Rows[renglon].Cells["dgvcRecibidoHis"].Value = recibidoStr;
                        dgvPorCobrarHistorial.Rows[renglon].Cells["dgvcMonedaHis"].Value = pMoneda;
                        dgvPorCobrarHistorial.Rows[renglon].Cells["dgvcTipoCambioHis"].Value = pTipoCambio;
                        dgvPorCobrarHistorial.Rows[renglon].Cells["dgvcCajeroHis"].Value = pNombreUsuario;
                        dgvPorCobrarHistorial.Rows[renglon].Cells["dgvcCobradorHis"].Value = cobrador;
                        dgvPorCobrarHistorial.Rows[renglon].Cells["dgvcComisionHis"].Value = pComisionCobranza;
                        // Each history row carries its account id and its idtemp, so editing and
                        // deleting can address it without reading the main grid.
                        dgvPorCobrarHistorial.Rows[renglon].Cells["dgvcIdPorCobrarHis"].Value = idporcobrar;
                        dgvPorCobrarHistorial.Rows[renglon].Cells["dgvcIdTempHis"].Value = pIdTemp;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The row is first reset to unmarked and removed from the list, then re-marked if it was
        /// unmarked before. This keeps the id in the list at most once. The mark is also saved
        /// through MarcarPorCobrar, so it persists beyond the screen.
        /// </summary>
        private void MarcarRenglon()
        {
            var exist = ClassAb.GridWhithRowsSel(dgvPorCobrar, 1);
            if (exist)
            {
                // Changing one row by hand clears the page-wide mark toggle.
                pbMarcar.Image = null;
                var rowIndex = dgvPorCobrar.SelectedRows[0].Index;
                var idporcobrar = Convert.ToInt64(dgvPorCobrar.Rows[rowIndex].Cells["dgvcIdApartado"].Value);
                var seleccion = Convert.ToBoolean(dgvPorCobrar.Rows[rowIndex].Cells["dgvcSeleccionInt"].Value);
                dgvPorCobrar.Rows[rowIndex].Cells["dgvcSeleccionImg"].Value = _ImgBlanco;
                dgvPorCobrar.Rows[rowIndex].Cells["dgvcSeleccionInt"].Value = 0;
                _listaidsporcobrar.Remove(idporcobrar);
                if (!seleccion)
                {
                    dgvPorCobrar.Rows[rowIndex].Cells["dgvcSeleccionImg"].Value = _ImgMarca;
                    dgvPorCobrar.Rows[rowIndex].Cells["dgvcSeleccionInt"].Value = 1;
                    _listaidsporcobrar.Add(idporcobrar);
                    // This call passes a single id; MarcarRenglones, DesmarcarRenglones and
                    // BorrarMarcados pass a comma-separated list instead.
                    ClassPorCobrar.MarcarPorCobrar(idporcobrar, 1);
                }
                else
                {
                    ClassPorCobrar.MarcarPorCobrar(idporcobrar, 0);
                }
                // The count shown covers marks on all pages, not only the visible one.
                txtMarcados.Text = _listaidsporcobrar.Count.ToString();
                // The marked totals are rebuilt here inline, with the same list building and
                // queries as CargarTotalesMarcados.
                var inLista = "0";
                decimal totalMarcadoM1 = 0;
                decimal totalMarcadoM2 = 0;
                lblSMarcadoM1.Text = string.Empty;
                lblSMarcadoM2.Text = string.Empty;
                // The loop variable is int while the list holds long. An explicit conversion is
                // applied to each id.
                foreach (int idmarcado in _listaidsporcobrar)
                {
                    inLista += "," + idmarcado;
                }
                if (inLista.Length > 2)
                {
                    inLista = inLista.Substring(2);
                }
                if (inLista.Length > 1)
                {
                    totalMarcadoM1 = ClassPorCobrar.LeerTotalSaldoMarcados(inLista, ClassM1Loc.IdMoneda);
                    totalMarcadoM2 = ClassPorCobrar.LeerTotalSaldoMarcados(inLista, ClassM2Loc.IdMoneda);
                    if (totalMarcadoM1 > 0)
                    {
                        lblSMarcadoM1.Text = totalMarcadoM1.ToString("###,##0.00");
                    }
                    if (totalMarcadoM2 > 0)
                    {
                        lblSMarcadoM2.Text = totalMarcadoM2.ToString("###,##0.00");
                    }
                }
            }
        }
        /// <summary>
        /// Each id is removed before it is added so that marking a page twice does not duplicate
        /// ids in _listaidsporcobrar.
        /// </summary>
        private void MarcarRenglones()
        {
            // Covers only the rows currently loaded in the grid, which is one page or the marked
            // view.
            foreach (DataGridViewRow rowT in dgvPorCobrar.Rows)
            {
                var idporcobrar = Convert.ToInt64(rowT.Cells["dgvcIdApartado"].Value);
                _listaidsporcobrar.Remove(idporcobrar);
                rowT.Cells["dgvcSeleccionImg"].Value = _ImgMarca;
                rowT.Cells["dgvcSeleccionInt"].Value = 1;
                _listaidsporcobrar.Add(idporcobrar);
            }
            // The same "0"-prefixed list is built here. With an empty grid the list stays "0" and
            // is still sent to MarcarPorCobrar.
            var listaids = "0";
            foreach (int idsmarcados in _listaidsporcobrar)
            {
                listaids += "," + idsmarcados;
            }
            if (listaids.Length > 2)
            {
                listaids = listaids.Substring(2);
            }
            // The saved mark is written for every id in the list, so ids marked on other pages are
            // written again together with this page's ids.
            ClassPorCobrar.MarcarPorCobrar(listaids, 1);
            txtMarcados.Text = _listaidsporcobrar.Count.ToString();
            CargarTotalesMarcados();
        }
        /// <summary>
        /// Only the rows on the current page are unmarked. Ids marked on other pages stay in the
        /// list.
        /// </summary>
        private void DesmarcarRenglones()
        {
            // Only this page's ids are collected, so only they are saved as unmarked.
            var listaidstemp = new List<long>();
            foreach (DataGridViewRow rowT in dgvPorCobrar.Rows)
            {
                var idporcobrar = Convert.ToInt64(rowT.Cells["dgvcIdApartado"].Value);
                _listaidsporcobrar.Remove(idporcobrar);
                rowT.Cells["dgvcSeleccionImg"].Value = _ImgBlanco;
                rowT.Cells["dgvcSeleccionInt"].Value = 0;
                listaidstemp.Add(idporcobrar);
            }
            var listaids = "0";
            foreach (long idsdesmarcados in listaidstemp)
            {
                listaids += "," + idsdesmarcados;
            }
            if (listaids.Length > 2)
            {
                listaids = listaids.Substring(2);
            }
            // With an empty grid the list stays "0" and is still sent.
            ClassPorCobrar.MarcarPorCobrar(listaids, 0);
            txtMarcados.Text = _listaidsporcobrar.Count.ToString();
            CargarTotalesMarcados();
        }
        /// <summary>
        /// This clears every marked id, including those on other pages, both on screen and through
        /// MarcarPorCobrar. It runs on close, so marks do not outlive the screen.
        /// </summary>
        private void BorrarMarcados()
        {
            foreach (DataGridViewRow rowT in dgvPorCobrar.Rows)
            {
                rowT.Cells["dgvcSeleccionImg"].Value = _ImgBlanco;
                rowT.Cells["dgvcSeleccionInt"].Value = 0;
            }
            // The list is built before it is cleared further down; clearing first would send only
            // "0" and leave every saved mark in place.
            var listaids = "0";
            foreach (long idporcobrar in _listaidsporcobrar)
            {
                listaids += "," + idporcobrar;
            }
            if (listaids.Length > 2)
            {
                listaids = listaids.Substring(2);
            }
            ClassPorCobrar.MarcarPorCobrar(listaids, 0);
            // The page-wide toggle returns to its empty state.
            pbMarcar.Image = null;
            _listaidsporcobrar.Clear();
            txtMarcados.Text = "0";
            lblSMarcadoM1.Text = string.Empty;
            lblSMarcadoM2.Text = string.Empty;
        }
        /// <summary>
        /// This alternates between showing only the marked accounts and going back to the normal
        /// paged list. It does nothing when no account is marked. While the marked view is shown,
        /// paging is reset to zero pages, so next and previous do nothing.
        /// </summary>
        private void CargarMarcados()
        {
            Cursor = Cursors.WaitCursor;
            if (_listaidsporcobrar.Count > 0)
            {
                if (_CargarMarcados)
                {
                    // Going back reloads the normal filtered list from page 1 and restores the
                    // down-arrow icon.
                    pbCargarMarcado.Image = _ImgAbajo;
                    CargarPorCobrar();
                }
                else
                {
                    // The icon switches to the undo image while only marked accounts are shown.
                    pbCargarMarcado.Image = _ImgDeshacer;
                    txtPaginacion.Clear();
                    _LimiteInicio = 0;
                    _PaginaTotales = 0;
                    _PaginaActual = 1;
                    lblSMarcadoM1.Text = string.Empty;
                    lblSMarcadoM2.Text = string.Empty;
                    txtMarcados.Text = _listaidsporcobrar.Count.ToString();
                    var idsMarcados = "0";
                    foreach (long idmarcado in _listaidsporcobrar)
                    {
                        idsMarcados += "," + idmarcado;
                    }
                    if (idsMarcados.Length > 2)
                    {
                        idsMarcados = idsMarcados.Substring(2);
                    }
                    if (idsMarcados.Length > 1)
                    {
                        dgvPorCobrarHistorial.Focus();
                        DataTable dtMarcados;
                        dtMarcados = ClassPorCobrar.LeerPorCobrarMarcados(idsMarcados);
                        LlenarGrid(dtMarcados);
                        dgvPorCobrar.Focus();
                        CargarTotalesMarcados();
                    }
                }
                // When nothing is marked this flag is not flipped, so a click with no marks
                // changes nothing.
                _CargarMarcados = !_CargarMarcados;
            }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// The filter dialog returns its choices through claseTemporalv. They are applied only when
        /// Seleccionado is true, and then the list is reloaded.
        /// </summary>
        private void SeleccionarClientes()
        {
            frmApartadosFiltros ventana = new frmApartadosFiltros();
            ventana.ShowDialog();
            // claseTemporalv is shared static state filled by the filter dialog; its values
            // replace the filter properties of this form.
            if (claseTemporalv.Seleccionado)
            {
                IdsClientes = claseTemporalv.ListaIdsCliente;
                IdVendedor = claseTemporalv.IdEmpleado;
                NombreVendedor = claseTemporalv.Empleado;
                FechaReporte = claseTemporalv.FechaReporte;
                FechaInicio = claseTemporalv.FechaInicio;
                FechaFin = claseTemporalv.FechaFin;
                FiltroReporte = claseTemporalv.FiltroReporte;
                MonedaReporte = claseTemporalv.MonedaReporte;
                IdMoneda1 = claseTemporalv.IdMoneda1;
                IdMoneda2 = claseTemporalv.IdMoneda2;
                OrdenReporte = claseTemporalv.OrdenReporte;
                ModoReporte = claseTemporalv.ModoReporte;
                // Same rule as in Inicializar: the pay-to-account item is visible only for exactly
                // one customer.
                toolAbonarCuenta.Visible = false;
                if (IdsClientes.Count == 1)
                {
                    toolAbonarCuenta.Visible = true;
                }
                // Marks in _listaidsporcobrar are kept across the new filter.
                CargarPorCobrar();
            }
        }
        /// <summary>
        /// Opens the edit dialog for the entered row when it still has a balance, then reloads the
        /// list and the marked totals whatever the dialog did.
        /// </summary>
        private void ModificarPorCobrar ()
        {
            var exist = ClassAb.GridWhithRowsSel(dgvPorCobrar, 0);
            if (exist)
            {
                var idporcobrar = Convert.ToInt64(dgvPorCobrar.Rows[_RenglonActual].Cells["dgvcIdApartado"].Value);
                var saldo = dgvPorCobrar.Rows[_RenglonActual].Cells["dgvcSaldo"].Value.ToString();
                // An empty balance cell means the account is paid, and then the dialog is not
                // opened.
                exist = saldo.Length > 0;
                if (exist)
                {
                    using (frmApartadosModificar ventana = new frmApartadosModificar())
                    {
                        ventana.IdPorCobrar = idporcobrar;
                        ventana.ShowDialog();
                    }
                    // Reloading returns to page 1 and recomputes every total, since the dialog can
                    // change the balance.
                    CargarPorCobrar();
                    CargarTotalesMarcados();
                }
                else
                {
                    Alerta(TipoAlerta.Informacion, "POR COBRAR", "CUENTA PAGADA");
                }
            }
        }
        /// <summary>
        /// Asks for confirmation first; only a "yes" answer in Respuesta lets the delete go on.
        /// </summary>
        private void BorrarPorCobrar()
        {
            Boolean nuevo = ClassAb.GridWhithRowsSel(dgvPorCobrar, 0);
            if (nuevo)
            {
                var mensaje = "BORRAR CUENTA Y TODO HISTORIAL" + Environment.NewLine + "DESEA CONTINUAR ?";
                Alerta(TipoAlerta.Pregunta, "POR COBRAR", mensaje);
                // Respuesta is false unless the question was answered yes.
                nuevo = Respuesta;
            }
            if (nuevo)
            {
                // The account is deleted first, then its history, then its id is dropped from the
                // marked list so the marked totals stop counting it.
                var idporcobrar = Convert.ToInt64(dgvPorCobrar.Rows[_RenglonActual].Cells["dgvcIdApartado"].Value);
                ClassPorCobrar.DeletePorCobrar(idporcobrar);
                ClassPorCobrar.DeletePorCobrarHistorial(idporcobrar);
                _listaidsporcobrar.Remove(idporcobrar);
                CargarPorCobrar();
                CargarTotalesMarcados();
            }
        }

        /// <summary>
        /// Same flow as ModificarPorCobrar, but it opens the payment dialog.
        /// </summary>
        private void AbonarPorCobrar()
        {
            var exist = ClassAb.GridWhithRowsSel(dgvPorCobrar, 0);
            if (exist)
            {
                var idporcobrar = Convert.ToInt64(dgvPorCobrar.Rows[_RenglonActual].Cells["dgvcIdApartado"].Value);
                var saldo = dgvPorCobrar.Rows[_RenglonActual].Cells["dgvcSaldo"].Value.ToString();
                exist = saldo.Length > 0;
                if (exist)
                {
                    using (frmAbonarApartados ventana = new frmAbonarApartados())
                    {
                        ventana.IdPorCobrar = idporcobrar;
                        ventana.ShowDialog();
                    }
                    // The list and the marked totals are reloaded after the payment dialog closes.
                    CargarPorCobrar();
                    CargarTotalesMarcados();
                }
                else
                {
                    Alerta(TipoAlerta.Informacion, "POR COBRAR", "CUENTA PAGADA");
                }
            }
        }
        /// <summary>
        /// This is enabled only when some balance is above zero. It uses the first customer id,
        /// which matches the menu item being visible only for a single customer.
        /// </summary>
        private void AbonarPorCobrarCuenta()
        {
            var exist = _saldom1 > 0 || _saldom2 > 0;
            if (exist)
            {
                // The customer holder is built for this id only to pass its name to the dialog.
                ClassCteLoc = new claseClientesaLocal(IdsClientes[0]);
                using (frmAbonarApartadosCuenta ventana = new frmAbonarApartadosCuenta())
                {
                    ventana.IdCliente = IdsClientes[0];
                    ventana.NombreCliente = ClassCteLoc.Nombre;
                    ventana.ShowDialog();
                }
                CargarPorCobrar();
                CargarTotalesMarcados();
            }
        }
        /// <summary>
        /// When nothing is marked, the selected row is used, but only if it has a balance. If marks
        /// exist, only the marked accounts are settled and the selection is ignored.
        /// </summary>
        private void LiquidarPorCobrar()
        {
            var exist = ClassAb.GridWhithRowsSel(dgvPorCobrar, 0);
            if (exist)
            {
                exist = _listaidsporcobrar.Count == 0;
                if (exist)
                {
                    // This reads the selected row rather than _RenglonActual.
                    var idporcobrar = Convert.ToInt64(dgvPorCobrar.SelectedRows[0].Cells["dgvcIdApartado"].Value);
                    var saldo = dgvPorCobrar.SelectedRows[0].Cells["dgvcSaldo"].Value.ToString();
                    if(saldo.Length > 0)
                    {
                        // The selected id is added to the shared marked list itself. After this it
                        // counts as marked for later actions.
                        _listaidsporcobrar.Add(idporcobrar);
                    }
                }
                // If nothing was marked and the selected row had no balance, the list is still
                // empty and no dialog opens.
                exist = _listaidsporcobrar.Count > 0;
                if(exist)
                {
                    using(frmAbonarApartadosLiquidar ventana = new frmAbonarApartadosLiquidar())
                    {
                        // The dialog receives the list object itself, not a copy.
                        ventana.IdsPorCobrar = _listaidsporcobrar;
                        ventana.ShowDialog();
                    }
                    // The list returns to page 1, and any id added above remains marked.
                    CargarPorCobrar();
                    CargarTotalesMarcados();
                }
                
            }
        }

        /// <summary>
        /// This works like settling, but the selected row is added even when its balance is empty.
        /// </summary>
        private void AplicarCargosPorCobrar()
        {
            // This checks only that the grid has rows and then reads SelectedRows[0].
            if(dgvPorCobrar.RowCount > 0)
            {
                if(_listaidsporcobrar.Count == 0)
                {
                    var idporcobrar = Convert.ToInt64(dgvPorCobrar.SelectedRows[0].Cells["dgvcIdApartado"].Value);
                    // As in LiquidarPorCobrar, the id stays in _listaidsporcobrar after the
                    // dialog, and CargarTotalesMarcados then counts it as marked.
                    _listaidsporcobrar.Add(idporcobrar);
                }
                if(_listaidsporcobrar.Count > 0)
                {
                    frmAbonarApartadosCargos ventana = new frmAbonarApartadosCargos();
                    ventana.IdsPorCobrar = _listaidsporcobrar;
                    ventana.ShowDialog();
                    CargarPorCobrar();
                    CargarTotalesMarcados();
                }
            }
        }

        /// <summary>
        /// Opens the export window in its "apartadosingle" mode for the account in the entered row;
        /// nothing happens on an empty grid.
        /// </summary>
        private void ExportarCuenta()
        {
            if(dgvPorCobrar.RowCount > 0)
            {
                var idporcobrar = Convert.ToInt64(dgvPorCobrar.Rows[_RenglonActual].Cells["dgvcIdApartado"].Value);
                frmExportar ventana = new frmExportar();
                ventana.Mostrar = "apartadosingle";
                ventana.IdPorCobrar = idporcobrar;
                ventana.ShowDialog();
            }
        }

        /// <summary>
        /// Delivery writes the delivered flag first, then queues one pending inventory movement per
        /// ticket line in a single SQL batch. The stock deduction then runs in the background and
        /// is not awaited.
        /// </summary>
        private void EntregarArticulos()
        {
            // ValidarEntrega also fills _dtticketdetalle, so it must run right before the batch
            // below is built.
            if (ValidarEntrega())
            {
                var idporcobrar = Convert.ToInt64(dgvPorCobrar.Rows[_RenglonActual].Cells["dgvcIdApartado"].Value);
                var idsucursal = Convert.ToInt32(dgvPorCobrar.Rows[_RenglonActual].Cells["dgvcIdSucursal"].Value);
                ClassSucLoc = new claseSucursalesaLocal(idsucursal);
                // Goods leave from the sales warehouse of the branch that sold the layaway, not
                // from the current branch's warehouse.
                var idalmacen = ClassSucLoc.IdAlmacenVentas;
                // One timestamp is used for the delivered flag, every inventory row and the grid
                // cell, so all three agree.
                var fecha = DateTime.Now;
                var fechaStr = fecha.ToString("g");
                // The delivered flag is saved before the inventory batch is built and sent, so a
                // failure while sending leaves the account already flagged as delivered.
                ClassPorCobrar.EntregarApartado(idporcobrar, fecha);
                // These movement fields are sent as zeros or empty text; only the type, name,
                // article, warehouse, quantities and units change per line.
                var invIdMovimiento = 0;
                var invIdEntrada = 0;
                var invIdSalida = 0;
                var invTabla = string.Empty;
                var invIdReferencia = 0;
                var invSerie = "0";
                var invFolioReferencia = 0;
                var invFolioCajaReferencia = 0;
                var invFolioTerminalReferencia = 0;
                var invObservaciones = string.Empty;
                var invUsuario = string.Empty;
                var invTerminal = string.Empty;
                var invIdCentro = string.Empty;
                var invTipoInventario = string.Empty;
                var invDetalle = string.Empty;
                var invEstadoSat = string.Empty;
                var invResultadoSat = 0;
                var invDetalleSat = string.Empty;
                var invNota = string.Empty;
                // 17 is the movement type id paired with the name "ENTREGA DE APARTADO".
                var invIdTipoMovimiento = 17;
                var invNombreMovimiento = "ENTREGA DE APARTADO";
                var acceso = 1;
                // Name of the SQL variable that carries each temporary inventory id inside the
                // batch.
                var sql = "@idtempinv";
                // A SQL variable is declared once, and each line reuses it to hold the next
                // temporary inventory id before inserting.
                var sqlTemp = ClassC.VariableDeclararSql(sql, "INT");
                //Detalle del ticket
                foreach (DataRow rowT in _dtticketdetalle.Rows)
                {
                    var invIdArticulo = Convert.ToInt32(rowT["det_idarticulo"]);
                    var invDescripcionArticulo = rowT["det_descripcion"].ToString();
                    var invCantidad = rowT["det_cantidad"].ToString();
                    var invCantidad2 = rowT["det_cantidad2"].ToString();
                    var invUM2 = rowT["det_unidaddemedida2"].ToString();
                    // Each ticket line adds two statements to the same text, one to take the next
                    // temporary id and one to insert the pending row; three lines give the
                    // declaration plus three such pairs.
                    sqlTemp += ClassArtLoc.SiguienteIdTempInventarioPendienteNew(sql);
                    // This branch, terminal and user record the movement, while the goods are
                    // taken from the selling branch's warehouse in idalmacen.
                    sqlTemp += ClassArtLoc.InsertArticuloInventarioPendiente(sql, ClassO.IdSucursal, ClassO.IdTerminal, ClassO.IdUsuario, fecha,
                        invIdMovimiento, invIdEntrada, invIdSalida, invTabla, invIdReferencia, invSerie, invFolioReferencia,
                        invFolioCajaReferencia, invFolioTerminalReferencia, invObservaciones, invUsuario, invTerminal, invIdCentro,
                        invTipoInventario, invDetalle, invEstadoSat, invResultadoSat, invDetalleSat, invNota,
                        invIdTipoMovimiento, invNombreMovimiento, invIdArticulo, invDescripcionArticulo, idalmacen,
                        invCantidad, invCantidad2, invUM2, acceso);
                }
                // The procedure name is built from the current branch and terminal ids.
                var spInv = "artinvpens" + ClassO.IdSucursal + "t" + ClassO.IdTerminal;
                // The whole batch is sent in a single call to the procedure on the "local" target.
                ClassC.LlamarSp(spInv, sqlTemp, "local");
                // The stock deduction starts on a background task and this method goes on without
                // waiting for it.
                RestarExistenciasAsync();
                // Only the on-screen row is updated. The list is not reloaded after delivery.
                dgvPorCobrar.Rows[_RenglonActual].Cells["dgvcEntregadoImg"].Value = _ImgMarca;
                dgvPorCobrar.Rows[_RenglonActual].Cells["dgvcEntregadoInt"].Value = 1;
                dgvPorCobrar.Rows[_RenglonActual].Cells["dgvcFechaEntregado"].Value = fechaStr;
                Alerta(TipoAlerta.Correcto, "APARTADOS", "APARTADO ENTREGADO");
            }
        }

        /// <summary>
        /// Delivery is allowed only with no balance, no delivery date yet, cloud data up to date,
        /// ticket lines found, and the user's confirmation, checked in that order. Each check runs
        /// only if the one before passed.
        /// </summary>
        private Boolean ValidarEntrega()
        {
            // Each step below runs only while the result is still true and shows its own message
            // on failure, except the cloud check, which fails silently here.
            var exist = ClassAb.GridWhithRowsSel(dgvPorCobrar, 0);
            if(exist)
            {
                var saldo = dgvPorCobrar.Rows[_RenglonActual].Cells["dgvcSaldo"].Value.ToString();
                if(saldo.Length > 0)
                {
                    Alerta(TipoAlerta.Informacion, "APARTADOS", "APARTADO TIENE SALDO");
                    exist = false;
                }
            }
            if(exist)
            {
                var fechaEntregado = dgvPorCobrar.Rows[_RenglonActual].Cells["dgvcFechaEntregado"].Value.ToString();
                var entregado = Convert.ToInt32(dgvPorCobrar.Rows[_RenglonActual].Cells["dgvcEntregadoInt"].Value);
                // Either a delivered date text or the hidden delivered flag blocks a second
                // delivery.
                if (fechaEntregado.Length > 0 || entregado == 1)
                {
                    Alerta(TipoAlerta.Informacion, "APARTADOS", "APARTADO YA SE ENTREGO");
                    exist = false;
                }
            }
            if(exist)
            {
                // The result is stored in shared static state that other forms can read, and a
                // false value stops delivery.
                var actualizado = ClassC.NubeActualizadaAll(false);
                claseTemporalv.NubeActualizada = actualizado;
                exist = claseTemporalv.NubeActualizada;
            }
            if(exist)
            {
                var idticket = Convert.ToInt32(dgvPorCobrar.Rows[_RenglonActual].Cells["dgvcIdTicket"].Value);
                var idsucursal = Convert.ToInt32(dgvPorCobrar.Rows[_RenglonActual].Cells["dgvcIdSucursal"].Value);
                var idterminal = Convert.ToInt32(dgvPorCobrar.Rows[_RenglonActual].Cells["dgvcIdTerminal"].Value);
                // The ticket lines are kept in a field because EntregarArticulos reads them after
                // validation.
                _dtticketdetalle = new DataTable();
                // Si es nube local es el mismo S y T
                if (ClassO.IdSucursal == idsucursal && ClassO.IdTerminal == idterminal)
                {
                    _dtticketdetalle = ClassTicLocal.LeerTicketDet(idsucursal, idterminal, idticket, "clocal");
                }
                else
                {
                    // The argument order differs from the local read: here it is ticket, branch,
                    // terminal, while the local call takes branch, terminal, ticket and a target
                    // name.
                    _dtticketdetalle = ClassTic.LeerTicketDet(idticket, idsucursal, idterminal);
                }
                if (_dtticketdetalle.Rows.Count == 0)
                {
                    Alerta(TipoAlerta.Informacion, "APARTADOS", "TICKET NO ENCONTRADO");
                    exist = false;
                }
            }
            if(exist)
            {
                // The final question comes last, after every check has passed.
                Alerta(TipoAlerta.Pregunta, "APARTADOS", "DESEA CONTINUAR ?");
                exist = Respuesta;
            }
            return exist;
        }

        /// <summary>
        /// Opens the charge editor, the payment editor or both for the selected history row,
        /// refusing the first row, and reloads everything afterwards.
        /// </summary>
        private void ModificarHistorial()
        {
            if (dgvPorCobrarHistorial.RowCount > 0)
            {
                if (ValidarRenglon())
                {
                    // The history grid allows a single full-row selection, so SelectedRows[0] is
                    // the row the user chose.
                    var rowIndex = dgvPorCobrarHistorial.SelectedRows[0].Index;
                    var idporcobrar = Convert.ToInt64(dgvPorCobrarHistorial.Rows[rowIndex].Cells["dgvcIdPorCobrarHis"].Value);
                    var idTemp = Convert.ToInt32(dgvPorCobrarHistorial.Rows[rowIndex].Cells["dgvcIdTempHis"].Value);
                    var cargoStr = dgvPorCobrarHistorial.Rows[rowIndex].Cells["dgvcCargoHis"].Value.ToString();
                    var abonoStr = dgvPorCobrarHistorial.Rows[rowIndex].Cells["dgvcAbonoHis"].Value.ToString();

                    // A row with a charge opens the charge editor, and a row with a payment opens
                    // the payment editor.
                    if (cargoStr.Length > 0)
                    {
                        frmAbonarApartadosCargosModificar ventana = new frmAbonarApartadosCargosModificar();
                        ventana.IdPorCobrar = idporcobrar;
                        ventana.IdTemp = idTemp;
                        ventana.ShowDialog();
                    }
                    // A row that holds both a charge and a payment opens both dialogs, one after
                    // the other.
                    if (abonoStr.Length > 0)
                    {
                        frmAbonarApartadosModificar ventana = new frmAbonarApartadosModificar();
                        ventana.IdPorCobrar = idporcobrar;
                        ventana.IdTemp = idTemp;
                        ventana.ShowDialog();
                    }
                    // The list reload returns to page 1 and reloads the history for the entered
                    // row.
                    CargarPorCobrar();
                    CargarTotalesMarcados();
                }
            }
        }
        private void BorrarHistorial()
        {
            Boolean ok = true;
            // This checks the main grid, not the history grid. ValidarRenglon then reads the
            // history selection.
            if (dgvPorCobrar.RowCount == 0)
            {
                ok = false;
            }
            if (ok)
            {
                ok = ValidarRenglon();
            }
            if (ok)
            {
                Alerta(TipoAlerta.Pregunta, "APARTADOS HISTORIAL", "DESEA CONTINUAR ?");
                ok = Respuesta;
            }
            if (ok)
            {
                // The account and idtemp come from the hidden history columns, not from the main
                // grid.
                var rowIndex = dgvPorCobrarHistorial.SelectedRows[0].Index;
                var idporcobrar = Convert.ToInt64(dgvPorCobrarHistorial.Rows[rowIndex].Cells["dgvcIdPorCobrarHis"].Value);
                var idTemp = Convert.ToInt32(dgvPorCobrarHistorial.Rows[rowIndex].Cells["dgvcIdTempHis"].Value);
                var cargoStr = dgvPorCobrarHistorial.Rows[rowIndex].Cells["dgvcCargoHis"].Value.ToString();
                var abonoStr = dgvPorCobrarHistorial.Rows[rowIndex].Cells["dgvcAbonoHis"].Value.ToString();
                // The cell holds text formatted with "###,##0.00", so it is parsed with the same
                // culture that wrote the thousands separator. The amount is passed negated to take
                // it back out of the account's charges.
                if (cargoStr.Length > 0)
                {
                    var cargo = Convert.ToDecimal(cargoStr, mexico);
                    ClassPorCobrar.UpdateCargosSaldoPorCobrar(idporcobrar, cargo * (-1));
                }
                // A history row can hold a charge, a payment or both. Each non-empty cell is
                // reversed on its own.
                if (abonoStr.Length > 0)
                {
                    var abono = Convert.ToDecimal(abonoStr, mexico);
                    ClassPorCobrar.UpdateAbonosSaldoPorCobrar(idporcobrar, abono * (-1));
                }
                // The history row is deleted only after the account's charge or payment total has
                // been adjusted, so the account's totals and its history change together in one
                // pass.
                ClassPorCobrar.DeletePorCobrarHistorial(idporcobrar, idTemp);
                // The history is read again after the delete so the running balance can be rebuilt
                // over the rows that remain.
                var dtHisFinal = ClassPorCobrar.LeerPorCobrarHistorial(idporcobrar);
                // The first row's charge is the starting balance. ValidarRenglon keeps row 0 from
                // being deleted, so that charge is still there.
                var lastSaldo = Convert.ToDecimal(dtHisFinal.Rows[0]["xcoh_cargo"]);
                Boolean fisrt = false;
                // This walk rebuilds the running balance from row 1 on: each charge adds and each
                // payment subtracts. For example, starting at 1,000.00, then a charge of 200.00
                // and a payment of 300.00 gives 1,200.00 and then 900.00.
                foreach (DataRow rowT in dtHisFinal.Rows)
                {
                    if (fisrt)
                    {
                        var wIdTemp = Convert.ToInt32(rowT["xcoh_idtemp"]);
                        var wCargo = Convert.ToDecimal(rowT["xcoh_cargo"]);
                        var wAbono = Convert.ToDecimal(rowT["xcoh_abono"]);
                        // A row holding both a charge and a payment is written twice and ends on
                        // the net: from 500.00, a charge of 100.00 writes 600.00 and a payment of
                        // 40.00 then writes 560.00.
                        if (wCargo > 0)
                        {
                            lastSaldo += wCargo;
                            ClassPorCobrar.UpdatePorCobrarHistorial(idporcobrar, wIdTemp, lastSaldo);
                        }
                        if (wAbono > 0)
                        {
                            lastSaldo -= wAbono;
                            ClassPorCobrar.UpdatePorCobrarHistorial(idporcobrar, wIdTemp, lastSaldo);
                        }
                    }
                    // The flag is set after the check, so the first row only seeds the balance and
                    // is never rewritten.
                    fisrt = true;
                }
                // The success message is shown before the reload.
                Alerta(TipoAlerta.Correcto, "APARTADOS HISTORIAL", "HISTORIAL BORRADO");
                CargarPorCobrar();
                CargarTotalesMarcados();
            }
        }
        /// <summary>
        /// Row 0 of the history is the opening entry of the account, and the other balances are
        /// computed from it. Editing or deleting it is refused.
        /// </summary>
        private Boolean ValidarRenglon()
        {
            Boolean ok = true;
            // This reads SelectedRows[0], so callers must first check that the history grid has
            // rows.
            var rowIndex = dgvPorCobrarHistorial.SelectedRows[0].Index;
            if (rowIndex == 0)
            {
                Alerta(TipoAlerta.Informacion, "POR COBRAR", "NO PERMITIDO");
                ok = false;
            }
            return ok;
        }
        /// <summary>
        /// This is async void, so exceptions from the background deduction do not reach the caller,
        /// and delivery does not wait for it to finish.
        /// </summary>
        private async void RestarExistenciasAsync()
        {
            // Task.Run moves the deduction to a thread-pool thread, so the form stays usable while
            // it runs.
            await Task.Run(() => RestarExistencias());
        }
        private void RestarExistencias()
        {
            // Runs off the UI thread, so it must not touch any control of this form.
            ClassA.RestarExistenciasBase();
        }
        /// <summary>
        /// Respuesta is reset to false before every dialog. Callers read it right after, and a
        /// dialog closed without an answer counts as "no".
        /// </summary>
        private void Alerta(TipoAlerta tipo, string Titulo, string Mensaje)
        {
            Respuesta = false;
            using (frmMessageBox ventana = new frmMessageBox())
            {
                // The message box is owned by this form while shown so it stays in front of it.
                AddOwnedForm(ventana);
                ventana._Tipo = tipo;
                ventana._Titulo = Titulo;
                ventana._Mensaje = Mensaje;
                ventana._Ventana = "frmApartados";
                ventana.ShowDialog();
                RemoveOwnedForm(ventana);
            }
        }

        #endregion

        #region Diseñador

        /// <summary>
        /// InitializeComponent never assigns components, so the null check skips it and only the
        /// base disposal runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the menu, both grids with their columns, the group boxes and the labels, and
        /// wires every handler used above; KeyPreview is turned on here. Code reads cells by the
        /// column Name strings set here, so renaming a column breaks those reads. Hidden columns
        /// hold the account, branch, terminal and vehicle ids and the integer mark and delivered
        /// states, and both grids allow only a single full-row selection.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle18 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle19 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle20 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle21 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle22 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle23 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle24 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle25 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle26 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle27 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle28 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle29 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle30 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle31 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle32 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle33 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmApartados));
            menuStrip1 = new MenuStrip();
            toolModificar = new ToolStripMenuItem();
            toolBorrar = new ToolStripMenuItem();
            toolClientes = new ToolStripMenuItem();
            toolAbonar = new ToolStripMenuItem();
            toolAbonarCuenta = new ToolStripMenuItem();
            toolCancelar = new ToolStripMenuItem();
            toolCargos = new ToolStripMenuItem();
            toolExportarCuenta = new ToolStripMenuItem();
            toolMarcar = new ToolStripMenuItem();
            toolEntregar = new ToolStripMenuItem();
            toolSalir = new ToolStripMenuItem();
            lblSaldoM2 = new Label();
            lblSaldoM1 = new Label();
            groupBox1 = new GroupBox();
            lblSM2 = new Label();
            lblSM1 = new Label();
            dgvPorCobrar = new DataGridView();
            dgvcSeleccionImg = new DataGridViewImageColumn();
            dgvcEntregadoImg = new DataGridViewImageColumn();
            dgvcSucursal = new DataGridViewTextBoxColumn();
            dgvcIdTicket = new DataGridViewTextBoxColumn();
            dgvcCaja = new DataGridViewTextBoxColumn();
            dgvcFecha = new DataGridViewTextBoxColumn();
            dgvcHora = new DataGridViewTextBoxColumn();
            dgvcTotalCargos = new DataGridViewTextBoxColumn();
            dgvcAbonos = new DataGridViewTextBoxColumn();
            dgvcSaldo = new DataGridViewTextBoxColumn();
            dgvcMoneda = new DataGridViewTextBoxColumn();
            dgvcFechaVencimiento = new DataGridViewTextBoxColumn();
            dgvcDiasVencidos = new DataGridViewTextBoxColumn();
            dgvcCliente = new DataGridViewTextBoxColumn();
            dgvcVendedor = new DataGridViewTextBoxColumn();
            dgvcVehiculo = new DataGridViewTextBoxColumn();
            dgvcFechaEntregado = new DataGridViewTextBoxColumn();
            dgvcIdVehiculo = new DataGridViewTextBoxColumn();
            dgvcIdSucursal = new DataGridViewTextBoxColumn();
            dgvcIdTerminal = new DataGridViewTextBoxColumn();
            dgvcIdApartado = new DataGridViewTextBoxColumn();
            dgvcSeleccionInt = new DataGridViewTextBoxColumn();
            dgvcEntregadoInt = new DataGridViewTextBoxColumn();
            dgvPorCobrarHistorial = new DataGridView();
            dgvcFechaHis = new DataGridViewTextBoxColumn();
            dgvcHoraHis = new DataGridViewTextBoxColumn();
            dgvcTipoHis = new DataGridViewTextBoxColumn();
            dgvcCargoHis = new DataGridViewTextBoxColumn();
            dgvcAbonoHis = new DataGridViewTextBoxColumn();
            dgvcSaldoHis = new DataGridViewTextBoxColumn();
            dgvcFormaPagoHis = new DataGridViewTextBoxColumn();
            dgvcComentariosHis = new DataGridViewTextBoxColumn();
            dgvcRecibidoHis = new DataGridViewTextBoxColumn();
            dgvcMonedaHis = new DataGridViewTextBoxColumn();
            dgvcTipoCambioHis = new DataGridViewTextBoxColumn();
            dgvcCajeroHis = new DataGridViewTextBoxColumn();
            dgvcCobradorHis = new DataGridViewTextBoxColumn();
            dgvcComisionHis = new DataGridViewTextBoxColumn();
            dgvcIdPorCobrarHis = new DataGridViewTextBoxColumn();
            dgvcIdTempHis = new DataGridViewTextBoxColumn();
            groupBox5 = new GroupBox();
            pbBorrarHis = new PictureBox();
            pbModificarHis = new PictureBox();
            groupBox6 = new GroupBox();
            lblVendedor = new Label();
            groupBox3 = new GroupBox();
            txtMarcados = new TextBox();
            pbBorrarMarcado = new PictureBox();
            pbCargarMarcado = new PictureBox();
            pbMarcar = new PictureBox();
            groupBox4 = new GroupBox();
            pbSiguiente = new PictureBox();
            txtPaginacion = new TextBox();
            pbAnterior = new PictureBox();
            groupBox7 = new GroupBox();
            lblSMarcadoM2 = new Label();
            lblSMarcadoM1 = new Label();
            lblSaldoMarcadoM2 = new Label();
            lblSaldoMarcadoM1 = new Label();
            groupBox8 = new GroupBox();
            lblSVencidoM2 = new Label();
            lblSVencidoM1 = new Label();
            lblSaldoVencidoM2 = new Label();
            lblSaldoVencidoM1 = new Label();
            menuStrip1.SuspendLayout();
            groupBox1.SuspendLayout();
            ((ISupportInitialize)dgvPorCobrar).BeginInit();
            ((ISupportInitialize)dgvPorCobrarHistorial).BeginInit();
            groupBox5.SuspendLayout();
            ((ISupportInitialize)pbBorrarHis).BeginInit();
            ((ISupportInitialize)pbModificarHis).BeginInit();
            groupBox6.SuspendLayout();
            groupBox3.SuspendLayout();
            ((ISupportInitialize)pbBorrarMarcado).BeginInit();
            ((ISupportInitialize)pbCargarMarcado).BeginInit();
            ((ISupportInitialize)pbMarcar).BeginInit();
            groupBox4.SuspendLayout();
            ((ISupportInitialize)pbSiguiente).BeginInit();
            ((ISupportInitialize)pbAnterior).BeginInit();
            groupBox7.SuspendLayout();
            groupBox8.SuspendLayout();
            SuspendLayout();
            // 
            // menuStrip1
            // 
            menuStrip1.BackColor = Color.Transparent;
            menuStrip1.Dock = DockStyle.None;
            menuStrip1.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            menuStrip1.Items.AddRange(new ToolStripItem[] {
            toolModificar,
            toolBorrar,
            toolClientes,
            toolAbonar,
            toolAbonarCuenta,
            toolCancelar,
            toolCargos,
            toolExportarCuenta,
            toolMarcar,
            toolEntregar,
            toolSalir});
            menuStrip1.Location = new Point(9, 9);
            menuStrip1.Name = "menuStrip1";
            menuStrip1.Size = new Size(849, 53);
            menuStrip1.TabIndex = 50;
            menuStrip1.Text = "menuStrip1";
            // 
            // toolModificar
            // 
            toolModificar.Image = Properties.Resources.modificar32;
            toolModificar.ImageScaling = ToolStripItemImageScaling.None;
            toolModificar.Name = "toolModificar";
            toolModificar.Size = new Size(79, 49);
            toolModificar.Text = "MODIFICAR";
            toolModificar.TextImageRelation = TextImageRelation.ImageAboveText;
            toolModificar.Click += new EventHandler(toolModificar_Click);
            // 
            // toolBorrar
            // 
            toolBorrar.Image = Properties.Resources.borrar32;
            toolBorrar.ImageScaling = ToolStripItemImageScaling.None;
            toolBorrar.Name = "toolBorrar";
            toolBorrar.Size = new Size(62, 49);
            toolBorrar.Text = "BORRAR";
            toolBorrar.TextImageRelation = TextImageRelation.ImageAboveText;
            toolBorrar.Click += new EventHandler(toolBorrar_Click);
            // 
            // toolClientes
            // 
            toolClientes.Image = Properties.Resources.cliente32;
            toolClientes.ImageScaling = ToolStripItemImageScaling.None;
            toolClientes.Name = "toolClientes";
            toolClientes.Size = new Size(66, 49);
            toolClientes.Text = "CLIENTES";
            toolClientes.TextImageRelation = TextImageRelation.ImageAboveText;
            toolClientes.Click += new EventHandler(toolClientes_Click);
            // 
            // toolAbonar
            // 
            toolAbonar.Image = Properties.Resources.cobrar32;
            toolAbonar.ImageScaling = ToolStripItemImageScaling.None;
            toolAbonar.Name = "toolAbonar";
            toolAbonar.Size = new Size(63, 49);
            toolAbonar.Text = "ABONAR";
            toolAbonar.TextImageRelation = TextImageRelation.ImageAboveText;
            toolAbonar.Click += new EventHandler(toolAbonar_Click);
            // 
            // toolAbonarCuenta
            // 
            toolAbonarCuenta.Image = Properties.Resources.cobrar32;
            toolAbonarCuenta.ImageScaling = ToolStripItemImageScaling.None;
            toolAbonarCuenta.Name = "toolAbonarCuenta";
            toolAbonarCuenta.Size = new Size(117, 49);
            toolAbonarCuenta.Text = "ABONAR A CUENTA";
            toolAbonarCuenta.TextImageRelation = TextImageRelation.ImageAboveText;
            toolAbonarCuenta.Click += new EventHandler(toolAbonarCuenta_Click);
            // 
            // toolCancelar
            // 
            toolCancelar.Image = Properties.Resources.canceladas32;
            toolCancelar.ImageScaling = ToolStripItemImageScaling.None;
            toolCancelar.Name = "toolCancelar";
            toolCancelar.Size = new Size(73, 49);
            toolCancelar.Text = "CANCELAR";
            toolCancelar.TextImageRelation = TextImageRelation.ImageAboveText;
            toolCancelar.Click += new EventHandler(toolCancelar_Click);
            // 
            // toolCargos
            // 
            toolCargos.Image = Properties.Resources.precios32;
            toolCargos.ImageScaling = ToolStripItemImageScaling.None;
            toolCargos.Name = "toolCargos";
            toolCargos.Size = new Size(63, 49);
            toolCargos.Text = "CARGOS";
            toolCargos.TextImageRelation = TextImageRelation.ImageAboveText;
            toolCargos.Click += new EventHandler(toolCargos_Click);
            // 
            // toolExportarCuenta
            // 
            toolExportarCuenta.Image = Properties.Resources.exportar32;
            toolExportarCuenta.ImageScaling = ToolStripItemImageScaling.None;
            toolExportarCuenta.Name = "toolExportarCuenta";
            toolExportarCuenta.Size = new Size(72, 49);
            toolExportarCuenta.Text = "EXPORTAR";
            toolExportarCuenta.TextImageRelation = TextImageRelation.ImageAboveText;
            toolExportarCuenta.Click += new EventHandler(toolExportarCuenta_Click);
            // 
            // toolMarcar
            // 
            toolMarcar.Image = Properties.Resources.check32;
            toolMarcar.ImageScaling = ToolStripItemImageScaling.None;
            toolMarcar.Name = "toolMarcar";
            toolMarcar.Size = new Size(64, 49);
            toolMarcar.Text = "MARCAR";
            toolMarcar.TextImageRelation = TextImageRelation.ImageAboveText;
            toolMarcar.Click += new EventHandler(toolMarcar_Click);
            // 
            // toolEntregar
            // 
            toolEntregar.Image = Properties.Resources.productos32;
            toolEntregar.ImageScaling = ToolStripItemImageScaling.None;
            toolEntregar.Name = "toolEntregar";
            toolEntregar.Size = new Size(135, 49);
            toolEntregar.Text = "ENTREGAR ARTICULOS";
            toolEntregar.TextImageRelation = TextImageRelation.ImageAboveText;
            toolEntregar.Click += new EventHandler(toolEntregar_Click);
            // 
            // toolSalir
            // 
            toolSalir.Image = Properties.Resources.salir32;
            toolSalir.ImageScaling = ToolStripItemImageScaling.None;
            toolSalir.Name = "toolSalir";
            toolSalir.Size = new Size(47, 49);
            toolSalir.Text = "SALIR";
            toolSalir.TextImageRelation = TextImageRelation.ImageAboveText;
            toolSalir.Click += new EventHandler(ToolSalir_Click);
            // 
            // lblSaldoM2
            // 
            lblSaldoM2.AutoSize = true;
            lblSaldoM2.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblSaldoM2.Location = new Point(6, 61);
            lblSaldoM2.Name = "lblSaldoM2";
            lblSaldoM2.Size = new Size(23, 13);
            lblSaldoM2.TabIndex = 118;
            lblSaldoM2.Text = "M2";
            // 
            // lblSaldoM1
            // 
            lblSaldoM1.AutoSize = true;
            lblSaldoM1.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblSaldoM1.Location = new Point(6, 24);
            lblSaldoM1.Name = "lblSaldoM1";
            lblSaldoM1.Size = new Size(23, 13);
            lblSaldoM1.TabIndex = 116;
            lblSaldoM1.Text = "M1";
            // 
            // groupBox1
            // 
            groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            groupBox1.Controls.Add(lblSM2);
            groupBox1.Controls.Add(lblSM1);
            groupBox1.Controls.Add(lblSaldoM2);
            groupBox1.Controls.Add(lblSaldoM1);
            groupBox1.Location = new Point(366, 65);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(300, 90);
            groupBox1.TabIndex = 52;
            groupBox1.TabStop = false;
            groupBox1.Text = "SALDO";
            // 
            // lblSM2
            // 
            lblSM2.AutoSize = true;
            lblSM2.Font = new Font("Segoe UI Semibold", 14F, FontStyle.Bold);
            lblSM2.ForeColor = Color.Black;
            lblSM2.Location = new Point(99, 55);
            lblSM2.Name = "lblSM2";
            lblSM2.Size = new Size(50, 25);
            lblSM2.TabIndex = 115;
            lblSM2.Text = "0.00";
            // 
            // lblSM1
            // 
            lblSM1.AutoSize = true;
            lblSM1.Font = new Font("Segoe UI Semibold", 14F, FontStyle.Bold);
            lblSM1.ForeColor = Color.Black;
            lblSM1.Location = new Point(99, 18);
            lblSM1.Name = "lblSM1";
            lblSM1.Size = new Size(50, 25);
            lblSM1.TabIndex = 115;
            lblSM1.Text = "0.00";
            // 
            // dgvPorCobrar
            // 
            dgvPorCobrar.AllowUserToAddRows = false;
            dgvPorCobrar.AllowUserToDeleteRows = false;
            dgvPorCobrar.AllowUserToOrderColumns = true;
            dgvPorCobrar.AllowUserToResizeColumns = false;
            dgvPorCobrar.AllowUserToResizeRows = false;
            dgvPorCobrar.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgvPorCobrar.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.Padding = new Padding(2);
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            dgvPorCobrar.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dgvPorCobrar.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvPorCobrar.Columns.AddRange(new DataGridViewColumn[] {
            dgvcSeleccionImg,
            dgvcEntregadoImg,
            dgvcSucursal,
            dgvcIdTicket,
            dgvcCaja,
            dgvcFecha,
            dgvcHora,
            dgvcTotalCargos,
            dgvcAbonos,
            dgvcSaldo,
            dgvcMoneda,
            dgvcFechaVencimiento,
            dgvcDiasVencidos,
            dgvcCliente,
            dgvcVendedor,
            dgvcVehiculo,
            dgvcFechaEntregado,
            dgvcIdVehiculo,
            dgvcIdSucursal,
            dgvcIdTerminal,
            dgvcIdApartado,
            dgvcSeleccionInt,
            dgvcEntregadoInt});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            dgvPorCobrar.DefaultCellStyle = dataGridViewCellStyle2;
            dgvPorCobrar.Location = new Point(12, 161);
            dgvPorCobrar.MultiSelect = false;
            dgvPorCobrar.Name = "dgvPorCobrar";
            dgvPorCobrar.ReadOnly = true;
            dgvPorCobrar.RowHeadersVisible = false;
            dgvPorCobrar.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvPorCobrar.Size = new Size(960, 211);
            dgvPorCobrar.TabIndex = 5;
            dgvPorCobrar.RowEnter += new DataGridViewCellEventHandler(dgvPorCobrar_RowEnter);
            dgvPorCobrar.DoubleClick += new EventHandler(dgvPorCobrar_DoubleClick);
            dgvPorCobrar.KeyDown += new KeyEventHandler(dgvPorCobrar_KeyDown);
            // 
            // dgvcSeleccionImg
            // 
            dgvcSeleccionImg.HeaderText = "M";
            dgvcSeleccionImg.Name = "dgvcSeleccionImg";
            dgvcSeleccionImg.ReadOnly = true;
            dgvcSeleccionImg.Width = 40;
            // 
            // dgvcEntregadoImg
            // 
            dgvcEntregadoImg.HeaderText = "ENTREGADO";
            dgvcEntregadoImg.Name = "dgvcEntregadoImg";
            dgvcEntregadoImg.ReadOnly = true;
            // 
            // dgvcSucursal
            // 
            dgvcSucursal.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcSucursal.DefaultCellStyle = dataGridViewCellStyle3;
            dgvcSucursal.HeaderText = "SUCURSAL";
            dgvcSucursal.Name = "dgvcSucursal";
            dgvcSucursal.ReadOnly = true;
            dgvcSucursal.Width = 99;
            // 
            // dgvcIdTicket
            // 
            dgvcIdTicket.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcIdTicket.DefaultCellStyle = dataGridViewCellStyle4;
            dgvcIdTicket.HeaderText = "TICKET";
            dgvcIdTicket.Name = "dgvcIdTicket";
            dgvcIdTicket.ReadOnly = true;
            dgvcIdTicket.Width = 77;
            // 
            // dgvcCaja
            // 
            dgvcCaja.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcCaja.DefaultCellStyle = dataGridViewCellStyle5;
            dgvcCaja.HeaderText = "CAJA";
            dgvcCaja.Name = "dgvcCaja";
            dgvcCaja.ReadOnly = true;
            dgvcCaja.Width = 67;
            // 
            // dgvcFecha
            // 
            dgvcFecha.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvcFecha.DefaultCellStyle = dataGridViewCellStyle6;
            dgvcFecha.HeaderText = "FECHA";
            dgvcFecha.Name = "dgvcFecha";
            dgvcFecha.ReadOnly = true;
            dgvcFecha.Width = 75;
            // 
            // dgvcHora
            // 
            dgvcHora.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcHora.DefaultCellStyle = dataGridViewCellStyle7;
            dgvcHora.HeaderText = "HORA";
            dgvcHora.Name = "dgvcHora";
            dgvcHora.ReadOnly = true;
            dgvcHora.Width = 72;
            // 
            // dgvcTotalCargos
            // 
            dgvcTotalCargos.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvcTotalCargos.DefaultCellStyle = dataGridViewCellStyle8;
            dgvcTotalCargos.HeaderText = "CARGOS";
            dgvcTotalCargos.Name = "dgvcTotalCargos";
            dgvcTotalCargos.ReadOnly = true;
            dgvcTotalCargos.Width = 87;
            // 
            // dgvcAbonos
            // 
            dgvcAbonos.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvcAbonos.DefaultCellStyle = dataGridViewCellStyle9;
            dgvcAbonos.HeaderText = "ABONOS";
            dgvcAbonos.Name = "dgvcAbonos";
            dgvcAbonos.ReadOnly = true;
            dgvcAbonos.Width = 89;
            // 
            // dgvcSaldo
            // 
            dgvcSaldo.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvcSaldo.DefaultCellStyle = dataGridViewCellStyle10;
            dgvcSaldo.HeaderText = "SALDO";
            dgvcSaldo.Name = "dgvcSaldo";
            dgvcSaldo.ReadOnly = true;
            dgvcSaldo.Width = 77;
            // 
            // dgvcMoneda
            // 
            dgvcMoneda.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvcMoneda.DefaultCellStyle = dataGridViewCellStyle11;
            dgvcMoneda.HeaderText = "MONEDA";
            dgvcMoneda.Name = "dgvcMoneda";
            dgvcMoneda.ReadOnly = true;
            dgvcMoneda.Width = 93;
            // 
            // dgvcFechaVencimiento
            // 
            dgvcFechaVencimiento.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcFechaVencimiento.DefaultCellStyle = dataGridViewCellStyle12;
            dgvcFechaVencimiento.HeaderText = "VENCIMIENTO";
            dgvcFechaVencimiento.Name = "dgvcFechaVencimiento";
            dgvcFechaVencimiento.ReadOnly = true;
            dgvcFechaVencimiento.Width = 121;
            // 
            // dgvcDiasVencidos
            // 
            dgvcDiasVencidos.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvcDiasVencidos.DefaultCellStyle = dataGridViewCellStyle13;
            dgvcDiasVencidos.HeaderText = "DIAS";
            dgvcDiasVencidos.Name = "dgvcDiasVencidos";
            dgvcDiasVencidos.ReadOnly = true;
            dgvcDiasVencidos.Width = 64;
            // 
            // dgvcCliente
            // 
            dgvcCliente.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcCliente.DefaultCellStyle = dataGridViewCellStyle14;
            dgvcCliente.HeaderText = "CLIENTE";
            dgvcCliente.Name = "dgvcCliente";
            dgvcCliente.ReadOnly = true;
            dgvcCliente.Width = 85;
            // 
            // dgvcVendedor
            // 
            dgvcVendedor.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcVendedor.DefaultCellStyle = dataGridViewCellStyle15;
            dgvcVendedor.HeaderText = "VENDEDOR";
            dgvcVendedor.Name = "dgvcVendedor";
            dgvcVendedor.ReadOnly = true;
            dgvcVendedor.Width = 105;
            // 
            // dgvcVehiculo
            // 
            dgvcVehiculo.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle16.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcVehiculo.DefaultCellStyle = dataGridViewCellStyle16;
            dgvcVehiculo.HeaderText = "VEHICULO";
            dgvcVehiculo.Name = "dgvcVehiculo";
            dgvcVehiculo.ReadOnly = true;
            dgvcVehiculo.Width = 97;
            // 
            // dgvcFechaEntregado
            // 
            dgvcFechaEntregado.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle17.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.WrapMode = DataGridViewTriState.False;
            dgvcFechaEntregado.DefaultCellStyle = dataGridViewCellStyle17;
            dgvcFechaEntregado.HeaderText = "FECHA ENTREGADO";
            dgvcFechaEntregado.MinimumWidth = 160;
            dgvcFechaEntregado.Name = "dgvcFechaEntregado";
            dgvcFechaEntregado.ReadOnly = true;
            dgvcFechaEntregado.Width = 160;
            // 
            // dgvcIdVehiculo
            // 
            dgvcIdVehiculo.HeaderText = "id vehiculo";
            dgvcIdVehiculo.Name = "dgvcIdVehiculo";
            dgvcIdVehiculo.ReadOnly = true;
            dgvcIdVehiculo.Visible = false;
            // 
            // dgvcIdSucursal
            // 
            dgvcIdSucursal.HeaderText = "id sucursal";
            dgvcIdSucursal.Name = "dgvcIdSucursal";
            dgvcIdSucursal.ReadOnly = true;
            dgvcIdSucursal.Visible = false;
            // 
            // dgvcIdTerminal
            // 
            dgvcIdTerminal.HeaderText = "id terminal";
            dgvcIdTerminal.Name = "dgvcIdTerminal";
            dgvcIdTerminal.ReadOnly = true;
            dgvcIdTerminal.Visible = false;
            // 
            // dgvcIdApartado
            // 
            dgvcIdApartado.HeaderText = "id apartado";
            dgvcIdApartado.Name = "dgvcIdApartado";
            dgvcIdApartado.ReadOnly = true;
            dgvcIdApartado.Visible = false;
            // 
            // dgvcSeleccionInt
            // 
            dgvcSeleccionInt.HeaderText = "seleccion int";
            dgvcSeleccionInt.Name = "dgvcSeleccionInt";
            dgvcSeleccionInt.ReadOnly = true;
            dgvcSeleccionInt.Visible = false;
            // 
            // dgvcEntregadoInt
            // 
            dgvcEntregadoInt.HeaderText = "entregado int";
            dgvcEntregadoInt.Name = "dgvcEntregadoInt";
            dgvcEntregadoInt.ReadOnly = true;
            dgvcEntregadoInt.Visible = false;
            // 
            // dgvPorCobrarHistorial
            // 
            dgvPorCobrarHistorial.AllowUserToAddRows = false;
            dgvPorCobrarHistorial.AllowUserToDeleteRows = false;
            dgvPorCobrarHistorial.AllowUserToResizeColumns = false;
            dgvPorCobrarHistorial.AllowUserToResizeRows = false;
            dgvPorCobrarHistorial.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgvPorCobrarHistorial.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle18.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle18.BackColor = SystemColors.Control;
            dataGridViewCellStyle18.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle18.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle18.Padding = new Padding(2);
            dataGridViewCellStyle18.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle18.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle18.WrapMode = DataGridViewTriState.True;
            dgvPorCobrarHistorial.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle18;
            dgvPorCobrarHistorial.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvPorCobrarHistorial.Columns.AddRange(new DataGridViewColumn[] {
            dgvcFechaHis,
            dgvcHoraHis,
            dgvcTipoHis,
            dgvcCargoHis,
            dgvcAbonoHis,
            dgvcSaldoHis,
            dgvcFormaPagoHis,
            dgvcComentariosHis,
            dgvcRecibidoHis,
            dgvcMonedaHis,
            dgvcTipoCambioHis,
            dgvcCajeroHis,
            dgvcCobradorHis,
            dgvcComisionHis,
            dgvcIdPorCobrarHis,
            dgvcIdTempHis});
            dataGridViewCellStyle19.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle19.BackColor = SystemColors.Window;
            dataGridViewCellStyle19.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle19.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle19.Padding = new Padding(0, 2, 0, 2);
            dataGridViewCellStyle19.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle19.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle19.WrapMode = DataGridViewTriState.False;
            dgvPorCobrarHistorial.DefaultCellStyle = dataGridViewCellStyle19;
            dgvPorCobrarHistorial.Location = new Point(44, 19);
            dgvPorCobrarHistorial.MultiSelect = false;
            dgvPorCobrarHistorial.Name = "dgvPorCobrarHistorial";
            dgvPorCobrarHistorial.ReadOnly = true;
            dgvPorCobrarHistorial.RowHeadersVisible = false;
            dgvPorCobrarHistorial.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvPorCobrarHistorial.Size = new Size(604, 197);
            dgvPorCobrarHistorial.TabIndex = 6;
            dgvPorCobrarHistorial.TabStop = false;
            dgvPorCobrarHistorial.DoubleClick += new EventHandler(dgvPorCobrarHistorial_DoubleClick);
            dgvPorCobrarHistorial.KeyDown += new KeyEventHandler(dgvPorCobrarHistorial_KeyDown);
            // 
            // dgvcFechaHis
            // 
            dgvcFechaHis.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle20.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvcFechaHis.DefaultCellStyle = dataGridViewCellStyle20;
            dgvcFechaHis.HeaderText = "FECHA";
            dgvcFechaHis.Name = "dgvcFechaHis";
            dgvcFechaHis.ReadOnly = true;
            dgvcFechaHis.Width = 75;
            // 
            // dgvcHoraHis
            // 
            dgvcHoraHis.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle21.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcHoraHis.DefaultCellStyle = dataGridViewCellStyle21;
            dgvcHoraHis.HeaderText = "HORA";
            dgvcHoraHis.Name = "dgvcHoraHis";
            dgvcHoraHis.ReadOnly = true;
            dgvcHoraHis.Width = 72;
            // 
            // dgvcTipoHis
            // 
            dgvcTipoHis.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle22.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcTipoHis.DefaultCellStyle = dataGridViewCellStyle22;
            dgvcTipoHis.HeaderText = "TIPO";
            dgvcTipoHis.Name = "dgvcTipoHis";
            dgvcTipoHis.ReadOnly = true;
            dgvcTipoHis.Width = 64;
            // 
            // dgvcCargoHis
            // 
            dgvcCargoHis.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle23.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvcCargoHis.DefaultCellStyle = dataGridViewCellStyle23;
            dgvcCargoHis.HeaderText = "CARGO";
            dgvcCargoHis.Name = "dgvcCargoHis";
            dgvcCargoHis.ReadOnly = true;
            dgvcCargoHis.Width = 80;
            // 
            // dgvcAbonoHis
            // 
            dgvcAbonoHis.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle24.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvcAbonoHis.DefaultCellStyle = dataGridViewCellStyle24;
            dgvcAbonoHis.HeaderText = "ABONO";
            dgvcAbonoHis.Name = "dgvcAbonoHis";
            dgvcAbonoHis.ReadOnly = true;
            dgvcAbonoHis.Width = 82;
            // 
            // dgvcSaldoHis
            // 
            dgvcSaldoHis.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle25.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvcSaldoHis.DefaultCellStyle = dataGridViewCellStyle25;
            dgvcSaldoHis.HeaderText = "SALDO";
            dgvcSaldoHis.Name = "dgvcSaldoHis";
            dgvcSaldoHis.ReadOnly = true;
            dgvcSaldoHis.Width = 77;
            // 
            // dgvcFormaPagoHis
            // 
            dgvcFormaPagoHis.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle26.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcFormaPagoHis.DefaultCellStyle = dataGridViewCellStyle26;
            dgvcFormaPagoHis.HeaderText = "FORMA";
            dgvcFormaPagoHis.Name = "dgvcFormaPagoHis";
            dgvcFormaPagoHis.ReadOnly = true;
            dgvcFormaPagoHis.Width = 81;
            // 
            // dgvcComentariosHis
            // 
            dgvcComentariosHis.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle27.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcComentariosHis.DefaultCellStyle = dataGridViewCellStyle27;
            dgvcComentariosHis.HeaderText = "COMENTARIOS";
            dgvcComentariosHis.Name = "dgvcComentariosHis";
            dgvcComentariosHis.ReadOnly = true;
            dgvcComentariosHis.Width = 126;
            // 
            // dgvcRecibidoHis
            // 
            dgvcRecibidoHis.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle28.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvcRecibidoHis.DefaultCellStyle = dataGridViewCellStyle28;
            dgvcRecibidoHis.HeaderText = "RECIBIDO";
            dgvcRecibidoHis.Name = "dgvcRecibidoHis";
            dgvcRecibidoHis.ReadOnly = true;
            dgvcRecibidoHis.Width = 92;
            // 
            // dgvcMonedaHis
            // 
            dgvcMonedaHis.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle29.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcMonedaHis.DefaultCellStyle = dataGridViewCellStyle29;
            dgvcMonedaHis.HeaderText = "MONEDA";
            dgvcMonedaHis.Name = "dgvcMonedaHis";
            dgvcMonedaHis.ReadOnly = true;
            dgvcMonedaHis.Width = 93;
            // 
            // dgvcTipoCambioHis
            // 
            dgvcTipoCambioHis.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle30.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvcTipoCambioHis.DefaultCellStyle = dataGridViewCellStyle30;
            dgvcTipoCambioHis.HeaderText = "TC";
            dgvcTipoCambioHis.Name = "dgvcTipoCambioHis";
            dgvcTipoCambioHis.ReadOnly = true;
            dgvcTipoCambioHis.Width = 51;
            // 
            // dgvcCajeroHis
            // 
            dgvcCajeroHis.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle31.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcCajeroHis.DefaultCellStyle = dataGridViewCellStyle31;
            dgvcCajeroHis.HeaderText = "CAJERO";
            dgvcCajeroHis.Name = "dgvcCajeroHis";
            dgvcCajeroHis.ReadOnly = true;
            dgvcCajeroHis.Width = 84;
            // 
            // dgvcCobradorHis
            // 
            dgvcCobradorHis.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle32.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcCobradorHis.DefaultCellStyle = dataGridViewCellStyle32;
            dgvcCobradorHis.HeaderText = "COBRADOR";
            dgvcCobradorHis.Name = "dgvcCobradorHis";
            dgvcCobradorHis.ReadOnly = true;
            dgvcCobradorHis.Width = 105;
            // 
            // dgvcComisionHis
            // 
            dgvcComisionHis.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle33.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcComisionHis.DefaultCellStyle = dataGridViewCellStyle33;
            dgvcComisionHis.HeaderText = "COMISION";
            dgvcComisionHis.Name = "dgvcComisionHis";
            dgvcComisionHis.ReadOnly = true;
            // 
            // dgvcIdPorCobrarHis
            // 
            dgvcIdPorCobrarHis.HeaderText = "id por cobrar";
            dgvcIdPorCobrarHis.Name = "dgvcIdPorCobrarHis";
            dgvcIdPorCobrarHis.ReadOnly = true;
            dgvcIdPorCobrarHis.Visible = false;
            // 
            // dgvcIdTempHis
            // 
            dgvcIdTempHis.HeaderText = "id temp";
            dgvcIdTempHis.Name = "dgvcIdTempHis";
            dgvcIdTempHis.ReadOnly = true;
            dgvcIdTempHis.Visible = false;
            // 
            // groupBox5
            // 
            groupBox5.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            groupBox5.Controls.Add(pbBorrarHis);
            groupBox5.Controls.Add(pbModificarHis);
            groupBox5.Controls.Add(dgvPorCobrarHistorial);
            groupBox5.Location = new Point(12, 378);
            groupBox5.Name = "groupBox5";
            groupBox5.Size = new Size(654, 222);
            groupBox5.TabIndex = 55;
            groupBox5.TabStop = false;
            groupBox5.Text = "HISTORIAL";
            // 
            // pbBorrarHis
            // 
            pbBorrarHis.Cursor = Cursors.Hand;
            pbBorrarHis.ErrorImage = null;
            pbBorrarHis.Image = Properties.Resources.borrar32;
            pbBorrarHis.InitialImage = null;
            pbBorrarHis.Location = new Point(6, 89);
            pbBorrarHis.Name = "pbBorrarHis";
            pbBorrarHis.Size = new Size(32, 32);
            pbBorrarHis.SizeMode = PictureBoxSizeMode.CenterImage;
            pbBorrarHis.TabIndex = 158;
            pbBorrarHis.TabStop = false;
            pbBorrarHis.Click += new EventHandler(pbBorrarHis_Click);
            // 
            // pbModificarHis
            // 
            pbModificarHis.Cursor = Cursors.Hand;
            pbModificarHis.ErrorImage = null;
            pbModificarHis.Image = Properties.Resources.modificar32;
            pbModificarHis.InitialImage = null;
            pbModificarHis.Location = new Point(6, 51);
            pbModificarHis.Name = "pbModificarHis";
            pbModificarHis.Size = new Size(32, 32);
            pbModificarHis.SizeMode = PictureBoxSizeMode.CenterImage;
            pbModificarHis.TabIndex = 157;
            pbModificarHis.TabStop = false;
            pbModificarHis.Visible = false;
            pbModificarHis.Click += new EventHandler(pbModificarHis_Click);
            // 
            // groupBox6
            // 
            groupBox6.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            groupBox6.Controls.Add(lblVendedor);
            groupBox6.Location = new Point(12, 65);
            groupBox6.Name = "groupBox6";
            groupBox6.Size = new Size(348, 90);
            groupBox6.TabIndex = 117;
            groupBox6.TabStop = false;
            // 
            // lblVendedor
            // 
            lblVendedor.AutoSize = true;
            lblVendedor.Font = new Font("Segoe UI Semibold", 14F, FontStyle.Bold);
            lblVendedor.ForeColor = Color.Green;
            lblVendedor.Location = new Point(7, 23);
            lblVendedor.Name = "lblVendedor";
            lblVendedor.Size = new Size(113, 25);
            lblVendedor.TabIndex = 114;
            lblVendedor.Text = "VENDEDOR";
            // 
            // groupBox3
            // 
            groupBox3.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            groupBox3.Controls.Add(txtMarcados);
            groupBox3.Controls.Add(pbBorrarMarcado);
            groupBox3.Controls.Add(pbCargarMarcado);
            groupBox3.Controls.Add(pbMarcar);
            groupBox3.Location = new Point(672, 444);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new Size(300, 60);
            groupBox3.TabIndex = 119;
            groupBox3.TabStop = false;
            // 
            // txtMarcados
            // 
            txtMarcados.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txtMarcados.BorderStyle = BorderStyle.FixedSingle;
            txtMarcados.Cursor = Cursors.Default;
            txtMarcados.Font = new Font("Segoe UI", 18F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            txtMarcados.ForeColor = Color.Green;
            txtMarcados.Location = new Point(120, 13);
            txtMarcados.Name = "txtMarcados";
            txtMarcados.Size = new Size(174, 39);
            txtMarcados.TabIndex = 155;
            txtMarcados.TabStop = false;
            txtMarcados.Text = "0";
            txtMarcados.TextAlign = HorizontalAlignment.Center;
            // 
            // pbBorrarMarcado
            // 
            pbBorrarMarcado.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            pbBorrarMarcado.Cursor = Cursors.Hand;
            pbBorrarMarcado.ErrorImage = null;
            pbBorrarMarcado.Image = Properties.Resources.borrartodo32;
            pbBorrarMarcado.InitialImage = null;
            pbBorrarMarcado.Location = new Point(44, 19);
            pbBorrarMarcado.Name = "pbBorrarMarcado";
            pbBorrarMarcado.Size = new Size(32, 32);
            pbBorrarMarcado.TabIndex = 156;
            pbBorrarMarcado.TabStop = false;
            pbBorrarMarcado.Click += new EventHandler(pbBorrarMarcado_Click);
            // 
            // pbCargarMarcado
            // 
            pbCargarMarcado.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            pbCargarMarcado.Cursor = Cursors.Hand;
            pbCargarMarcado.ErrorImage = null;
            pbCargarMarcado.Image = Properties.Resources.abajo32;
            pbCargarMarcado.InitialImage = null;
            pbCargarMarcado.Location = new Point(82, 19);
            pbCargarMarcado.Name = "pbCargarMarcado";
            pbCargarMarcado.Size = new Size(32, 32);
            pbCargarMarcado.TabIndex = 155;
            pbCargarMarcado.TabStop = false;
            pbCargarMarcado.Click += new EventHandler(pbCargarMarcado_Click);
            // 
            // pbMarcar
            // 
            pbMarcar.BackgroundImage = Properties.Resources.checkvacio32;
            pbMarcar.BackgroundImageLayout = ImageLayout.Center;
            pbMarcar.Cursor = Cursors.Hand;
            pbMarcar.ErrorImage = null;
            pbMarcar.InitialImage = null;
            pbMarcar.Location = new Point(6, 19);
            pbMarcar.Name = "pbMarcar";
            pbMarcar.Size = new Size(32, 32);
            pbMarcar.SizeMode = PictureBoxSizeMode.StretchImage;
            pbMarcar.TabIndex = 151;
            pbMarcar.TabStop = false;
            pbMarcar.Click += new EventHandler(pbMarcar_Click);
            // 
            // groupBox4
            // 
            groupBox4.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            groupBox4.Controls.Add(pbSiguiente);
            groupBox4.Controls.Add(txtPaginacion);
            groupBox4.Controls.Add(pbAnterior);
            groupBox4.Location = new Point(672, 378);
            groupBox4.Name = "groupBox4";
            groupBox4.Size = new Size(300, 60);
            groupBox4.TabIndex = 153;
            groupBox4.TabStop = false;
            // 
            // pbSiguiente
            // 
            pbSiguiente.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            pbSiguiente.Cursor = Cursors.Hand;
            pbSiguiente.ErrorImage = null;
            pbSiguiente.Image = Properties.Resources.derecha32;
            pbSiguiente.InitialImage = null;
            pbSiguiente.Location = new Point(262, 16);
            pbSiguiente.Name = "pbSiguiente";
            pbSiguiente.Size = new Size(32, 32);
            pbSiguiente.TabIndex = 157;
            pbSiguiente.TabStop = false;
            pbSiguiente.Click += new EventHandler(pbSiguiente_Click);
            // 
            // txtPaginacion
            // 
            txtPaginacion.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txtPaginacion.BorderStyle = BorderStyle.FixedSingle;
            txtPaginacion.Cursor = Cursors.Default;
            txtPaginacion.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txtPaginacion.Location = new Point(44, 16);
            txtPaginacion.Name = "txtPaginacion";
            txtPaginacion.ReadOnly = true;
            txtPaginacion.Size = new Size(212, 33);
            txtPaginacion.TabIndex = 156;
            txtPaginacion.TabStop = false;
            txtPaginacion.TextAlign = HorizontalAlignment.Center;
            // 
            // pbAnterior
            // 
            pbAnterior.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            pbAnterior.Cursor = Cursors.Hand;
            pbAnterior.ErrorImage = null;
            pbAnterior.Image = Properties.Resources.izquierda32;
            pbAnterior.InitialImage = null;
            pbAnterior.Location = new Point(6, 17);
            pbAnterior.Name = "pbAnterior";
            pbAnterior.Size = new Size(32, 32);
            pbAnterior.TabIndex = 155;
            pbAnterior.TabStop = false;
            pbAnterior.Click += new EventHandler(pbAnterior_Click);
            // 
            // groupBox7
            // 
            groupBox7.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            groupBox7.Controls.Add(lblSMarcadoM2);
            groupBox7.Controls.Add(lblSMarcadoM1);
            groupBox7.Controls.Add(lblSaldoMarcadoM2);
            groupBox7.Controls.Add(lblSaldoMarcadoM1);
            groupBox7.Location = new Point(672, 510);
            groupBox7.Name = "groupBox7";
            groupBox7.Size = new Size(300, 90);
            groupBox7.TabIndex = 158;
            groupBox7.TabStop = false;
            groupBox7.Text = "SALDO";
            // 
            // lblSMarcadoM2
            // 
            lblSMarcadoM2.AutoSize = true;
            lblSMarcadoM2.Font = new Font("Segoe UI Semibold", 14F, FontStyle.Bold);
            lblSMarcadoM2.ForeColor = Color.Black;
            lblSMarcadoM2.Location = new Point(92, 49);
            lblSMarcadoM2.Name = "lblSMarcadoM2";
            lblSMarcadoM2.Size = new Size(50, 25);
            lblSMarcadoM2.TabIndex = 115;
            lblSMarcadoM2.Text = "0.00";
            // 
            // lblSMarcadoM1
            // 
            lblSMarcadoM1.AutoSize = true;
            lblSMarcadoM1.Font = new Font("Segoe UI Semibold", 14F, FontStyle.Bold);
            lblSMarcadoM1.ForeColor = Color.Black;
            lblSMarcadoM1.Location = new Point(92, 16);
            lblSMarcadoM1.Name = "lblSMarcadoM1";
            lblSMarcadoM1.Size = new Size(50, 25);
            lblSMarcadoM1.TabIndex = 115;
            lblSMarcadoM1.Text = "0.00";
            // 
            // lblSaldoMarcadoM2
            // 
            lblSaldoMarcadoM2.AutoSize = true;
            lblSaldoMarcadoM2.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblSaldoMarcadoM2.Location = new Point(6, 55);
            lblSaldoMarcadoM2.Name = "lblSaldoMarcadoM2";
            lblSaldoMarcadoM2.Size = new Size(23, 13);
            lblSaldoMarcadoM2.TabIndex = 122;
            lblSaldoMarcadoM2.Text = "M2";
            // 
            // lblSaldoMarcadoM1
            // 
            lblSaldoMarcadoM1.AutoSize = true;
            lblSaldoMarcadoM1.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblSaldoMarcadoM1.Location = new Point(6, 22);
            lblSaldoMarcadoM1.Name = "lblSaldoMarcadoM1";
            lblSaldoMarcadoM1.Size = new Size(23, 13);
            lblSaldoMarcadoM1.TabIndex = 120;
            lblSaldoMarcadoM1.Text = "M1";
            // 
            // groupBox8
            // 
            groupBox8.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            groupBox8.Controls.Add(lblSVencidoM2);
            groupBox8.Controls.Add(lblSVencidoM1);
            groupBox8.Controls.Add(lblSaldoVencidoM2);
            groupBox8.Controls.Add(lblSaldoVencidoM1);
            groupBox8.Location = new Point(672, 65);
            groupBox8.Name = "groupBox8";
            groupBox8.Size = new Size(300, 90);
            groupBox8.TabIndex = 159;
            groupBox8.TabStop = false;
            groupBox8.Text = "VENCIDO";
            // 
            // lblSVencidoM2
            // 
            lblSVencidoM2.AutoSize = true;
            lblSVencidoM2.Font = new Font("Segoe UI Semibold", 14F, FontStyle.Bold);
            lblSVencidoM2.ForeColor = Color.DarkRed;
            lblSVencidoM2.Location = new Point(92, 55);
            lblSVencidoM2.Name = "lblSVencidoM2";
            lblSVencidoM2.Size = new Size(50, 25);
            lblSVencidoM2.TabIndex = 115;
            lblSVencidoM2.Text = "0.00";
            // 
            // lblSVencidoM1
            // 
            lblSVencidoM1.AutoSize = true;
            lblSVencidoM1.Font = new Font("Segoe UI Semibold", 14F, FontStyle.Bold);
            lblSVencidoM1.ForeColor = Color.DarkRed;
            lblSVencidoM1.Location = new Point(92, 18);
            lblSVencidoM1.Name = "lblSVencidoM1";
            lblSVencidoM1.Size = new Size(50, 25);
            lblSVencidoM1.TabIndex = 115;
            lblSVencidoM1.Text = "0.00";
            // 
            // lblSaldoVencidoM2
            // 
            lblSaldoVencidoM2.AutoSize = true;
            lblSaldoVencidoM2.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblSaldoVencidoM2.Location = new Point(6, 61);
            lblSaldoVencidoM2.Name = "lblSaldoVencidoM2";
            lblSaldoVencidoM2.Size = new Size(23, 13);
            lblSaldoVencidoM2.TabIndex = 118;
            lblSaldoVencidoM2.Text = "M2";
            // 
            // lblSaldoVencidoM1
            // 
            lblSaldoVencidoM1.AutoSize = true;
            lblSaldoVencidoM1.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblSaldoVencidoM1.Location = new Point(6, 24);
            lblSaldoVencidoM1.Name = "lblSaldoVencidoM1";
            lblSaldoVencidoM1.Size = new Size(23, 13);
            lblSaldoVencidoM1.TabIndex = 116;
            lblSaldoVencidoM1.Text = "M1";
            // 
            // frmApartados
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(984, 612);
            Controls.Add(dgvPorCobrar);
            Controls.Add(groupBox6);
            Controls.Add(groupBox8);
            Controls.Add(groupBox7);
            Controls.Add(groupBox4);
            Controls.Add(groupBox3);
            Controls.Add(groupBox1);
            Controls.Add(groupBox5);
            Controls.Add(menuStrip1);
            Icon = ((Icon)(resources.GetObject("$this.Icon")));
            KeyPreview = true;
            Name = "frmApartados";
            Text = "APARTADOS";
            FormClosing += new FormClosingEventHandler(frmPorCobrar_FormClosing);
            Load += new EventHandler(frmPorCobrar_Load);
            Shown += new EventHandler(frmPorCobrar_Shown);
            KeyDown += new KeyEventHandler(frmPorCobrar_KeyDown);
            menuStrip1.ResumeLayout(false);
            menuStrip1.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ((ISupportInitialize)dgvPorCobrar).EndInit();
            ((ISupportInitialize)dgvPorCobrarHistorial).EndInit();
            groupBox5.ResumeLayout(false);
            ((ISupportInitialize)pbBorrarHis).EndInit();
            ((ISupportInitialize)pbModificarHis).EndInit();
            groupBox6.ResumeLayout(false);
            groupBox6.PerformLayout();
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            ((ISupportInitialize)pbBorrarMarcado).EndInit();
            ((ISupportInitialize)pbCargarMarcado).EndInit();
            ((ISupportInitialize)pbMarcar).EndInit();
            groupBox4.ResumeLayout(false);
            groupBox4.PerformLayout();
            ((ISupportInitialize)pbSiguiente).EndInit();
            ((ISupportInitialize)pbAnterior).EndInit();
            groupBox7.ResumeLayout(false);
            groupBox7.PerformLayout();
            groupBox8.ResumeLayout(false);
            groupBox8.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
