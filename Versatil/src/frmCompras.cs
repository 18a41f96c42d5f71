/*
 * Lists supplier purchase documents with their charges, payments and balances, and runs every
 * per-purchase action from one grid: new, edit, delete, pay, export and posting to stock. A text
 * search or the filter dialog sets the filter properties. LeerPorCobrar is then called twice, once
 * unpaged for the header balances and page count and once for the visible page, and LlenarGrid
 * turns that page into rows whose hidden cells carry the ids each action reads back from the
 * selected row. ClassComp is shared and replaced by most actions, and the filter properties
 * persist so that paging and single-row refreshes repeat the last query. Posting sends a cloud
 * batch, then a local pending-inventory batch, then lot batches, and then starts a background
 * stock recalculation. Inicializar runs on Shown and must finish before any search, because the
 * branch and terminal ids and both currency objects come from it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Text;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// The designer code sits in the same class, inside the DISEÑO region. The underscore
    /// properties are public so another object can set them. SeleccionarFiltros reads _Respuesta
    /// after the filter dialog closes, and if it is set the search runs with whatever values the
    /// properties then hold.
    /// </summary>
    public class frmCompras : Form
    {
        /// <summary>
        /// Acts as the guard for every action. DatatableWhithRows checks that tables came back with
        /// rows, and GridWhithRowsSel checks that dgvCompras has a selected row before
        /// SelectedRows[0] is read.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        /// <summary>
        /// Not tied to one purchase. ModificarCompra, RefreshCompra, ExportarCompra and
        /// InventariarCompra replace it with an instance loaded by id, and later searches and
        /// detail reads call LeerPorCobrar and the detail readers through whichever instance is
        /// current.
        /// </summary>
        private ZalviVan.clasePorPagar ClassComp = new ZalviVan.clasePorPagar();
        private ZalviVan.claseArticulosa ClassArt = new ZalviVan.claseArticulosa();
        private ZalviVan.claseArticulosAtributos ClassArtAtr = new ZalviVan.claseArticulosAtributos();
        private ZalviVan.claseArticulosProveedores ClassArtProv = new ZalviVan.claseArticulosProveedores();
        private ZalviVan.claseSucursalesa ClassSuc = new ZalviVan.claseSucursalesa();
        private ZalviVan.claseEscalasDePrecioa ClassEscPre = new ZalviVan.claseEscalasDePrecioa();
        private ZalviVan.claseInventarios ClassInv = new ZalviVan.claseInventarios();
        private ZalviVan.claseLotesa ClassLotes = new ZalviVan.claseLotesa();
        private ZalviVan.claseAlmacenesa ClassAlma = new ZalviVan.claseAlmacenesa();
        /// <summary>
        /// The field initializers leave this null; Inicializar creates it. Inventory posting reads
        /// ClassO.IdUsuario and ImprimirAbono reads ClassO.Permisos, so both depend on the form
        /// having been shown.
        /// </summary>
        private ZalviVan.claseMireDor ClassO;
        /// <summary>
        /// The posting helpers reload this per article and per branch, so it holds only the last
        /// article read and carries no state from one call to the next.
        /// </summary>
        private ZalviVan.claseArticulosaLocal ClassArtLoc = new ZalviVan.claseArticulosaLocal();
        private ZalviVan.claseImpuestosLocal ClassImpueLoc = new ZalviVan.claseImpuestosLocal();
        /// <summary>
        /// Currency one and currency two. CargarMonedas replaces both with instances for the
        /// configured ids. Every total, label, header symbol and highlight in the form compares a
        /// purchase's IdMoneda against these two.
        /// </summary>
        private ZalviVan.claseMonedasLocal ClassM1Loc = new ZalviVan.claseMonedasLocal();
        private ZalviVan.claseMonedasLocal ClassM2Loc = new ZalviVan.claseMonedasLocal();
        /// <summary>
        /// Scratch currency object. InventariarInvPendienteLoc reloads it for the purchase's
        /// currency to get the description it writes into each pending row.
        /// </summary>
        private ZalviVan.claseMonedasLocal ClassMTemp = new ZalviVan.claseMonedasLocal();
        /// <summary>
        /// Inicializar replaces this with an instance for the terminal's branch. Only its
        /// InventarioBinario flag is read, to show or hide the second-quantity detail columns.
        /// </summary>
        private ZalviVan.claseAmbArtLocal ClassAmbArtLoc = new ZalviVan.claseAmbArtLocal();
        /// <summary>
        /// LlamarSp sends a whole SQL script under a call name to either the "nube" or the "local"
        /// target and returns whether it succeeded. Every write in this form goes through it.
        /// </summary>
        private ZalviVan.claseConexion ClassC = new ZalviVan.claseConexion();
        private ZalviVan.claseAssorted ClassA = new ZalviVan.claseAssorted();
        private claseAssortedv ClassAv = new claseAssortedv();

        /// <summary>
        /// Branch and terminal of this session, copied from ClassO in Inicializar and 0 before
        /// that. They scope the manual search, name every server call and SQL lot variable, and
        /// stamp pending-inventory and lot rows.
        /// </summary>
        private int _idsuco;
        private int _idtero;

        // FECHAS
        public DateTime _FechaInicio { get; set; } = default;
        public DateTime _FechaFin { get; set; } = default;
        /// <summary>
        /// Passed to LeerPorCobrar on every query. The manual search forces it to false.
        /// SeleccionarFiltros does not clear it, so when the filter dialog opens it still holds its
        /// previous value.
        /// </summary>
        public bool _FechaVencimiento { get; set; }
        
        /// <summary>
        /// Passed as the format provider to several Convert calls, so those values parse by es-MX
        /// rules whatever the machine culture is. Conversions and ToString calls without it use the
        /// current culture.
        /// </summary>
        private System.Globalization.CultureInfo mexico = new System.Globalization.CultureInfo("es-MX");

        /// <summary>
        /// Paging state. After SiguienteLimite and after each paging step, _LimiteInicio equals
        /// (_PaginaActual - 1) * _PaginaTamano. With the fixed size of 50, page 3 reads from offset
        /// 100.
        /// </summary>
        private int _LimiteInicio;
        private int _PaginaTotales;
        private int _PaginaTamano = 50;
        private int _PaginaActual;
        /// <summary>
        /// True while the detail panel is open. It starts false, so the grid begins at full height
        /// and detail and history are not loaded until btnDetalle opens the panel.
        /// </summary>
        private bool _detalle;
        /// <summary>
        /// Written only by InventariarLotes and read right after it in InventariarCompra to choose
        /// the closing message.
        /// </summary>
        private bool _lotesGuardados;

        // TOTALIZADORES
        private decimal _SaldoM1;
        /// <summary>
        /// Running totals that each RefreshSaldos call rebuilds from zero. Only the balance labels
        /// use them.
        /// </summary>
        private decimal _SaldoM2;

        // IMAGENES
        private Image _imgblanco = Properties.Resources.blanco32;
        /// <summary>
        /// The check and blank images are the only two values placed in the INV and AC image cells.
        /// The up and down images are the two faces of btnDetalle.
        /// </summary>
        private Image _imgcheck = Properties.Resources.check32;
        private Image _imgarriba = Properties.Resources.arriba32;
        private Image _imgabajo = Properties.Resources.abajo32;
        private Image _imginventario = Properties.Resources.inventarios32;
        private Image _imgactualizarcosto = Properties.Resources.actualizar32;

        // VARIABLES PUBLICAS PARA FILTROS
        public string _IdsProveedores { get; set; }
        /// <summary>
        /// Sent to LeerPorCobrar as text. The manual search puts only this terminal's branch id
        /// into it, and the filter path starts it empty before the dialog opens.
        /// </summary>
        public string _IdsSucursales { get; set; }
        public string _MesDiaRango { get; set; }
        public int _Mes { get; set; }
        public int _Anio { get; set; }
        /// <summary>
        /// Sort field and direction. The manual search fixes them to document date, descending, and
        /// the filter path empties both before the dialog opens.
        /// </summary>
        public string _OrdenarPor { get; set; }
        public string _ModoOrdenarPor { get; set; }
        public string _FiltrarPor { get; set; }
        public int _IdMoneda { get; set; }
        public string _BuscarTxt { get; set; }
        /// <summary>
        /// Set by other forms and dialogs. BorrarCompra and InventariarCompra pass this form to the
        /// confirmation alert, and SeleccionarFiltros reads the value after the filter dialog
        /// closes. Each caller clears it first, so a dismissed prompt reads as no.
        /// </summary>
        public bool _Respuesta { get; set; }

        /// <summary>
        /// Only builds the controls. All data setup waits for the Shown event, so the form is on
        /// screen before the first server reads.
        /// </summary>
        public frmCompras()
        {
            InitializeComponent();
        }

        #region EVENTOS

        /// <summary>
        /// Runs before Shown, so only geometry is set here and no data is read yet.
        /// </summary>
        private void frmCompras_Load(object sender, EventArgs e)
        {
            // The form is placed 10 px left of the screen and made 20 px wider and 10 px taller
            // than the primary working area.
            this.Location = new Point(-10, 0);
            this.Width = Screen.PrimaryScreen.WorkingArea.Width + 20;
            this.Height = Screen.PrimaryScreen.WorkingArea.Height + 10;
        }

        /// <summary>
        /// KeyPreview is on in the designer, so these keys reach the form even while a grid or the
        /// search box has focus. The F keys match the captions on the toolbar buttons.
        /// </summary>
        private void frmCompras_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Insert: break;
                // Keys.Next is Page Down, which opens a new purchase. Insert is caught and
                // deliberately does nothing.
                case Keys.Next: NuevaCompraClasica(); break;
                // F1 edits, F2 deletes and F3 pays the selected purchase. Each of those methods
                // checks for a selected row itself.
                case Keys.F1: ModificarCompra(); break;
                case Keys.F2: BorrarCompra(); break;
                case Keys.F3: Abonar(); break;
                case Keys.F4: AbonaraCuenta(); break;

                case Keys.F5: SeleccionarFiltros(); break;
                // F6, the export button, Enter on the grid and double-click all export the
                // selected row, not the latest purchase.
                case Keys.F6: ExportarCompra(false); break;
                case Keys.F7: ImprimirAbono(true); break;
                // F8 posts the selected purchase to stock, after that method's own checks and
                // confirmation.
                case Keys.F8: InventariarCompra(); break;
                // Escape closes the form, and its components are released through Dispose.
                case Keys.Escape: Close(); break;
            }
        }

        /// <summary>
        /// Uses Shown rather than Load, so the session, branch settings and currencies are read
        /// only once the form is visible.
        /// </summary>
        private void frmCompras_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void btnNuevo_Click(object sender, EventArgs e)
        {
            NuevaCompraClasica();
        }

        private void btnModificar_Click(object sender, EventArgs e)
        {
            ModificarCompra();
        }

        private void btnBorrar_Click(object sender, EventArgs e)
        {
            BorrarCompra();
        }

        private void btnAbonar_Click(object sender, EventArgs e)
        {
            Abonar();
        }

        private void btnAbonarCuenta_Click(object sender, EventArgs e)
        {
            AbonaraCuenta();
        }

        private void btnFiltros_Click(object sender, EventArgs e)
        {
            SeleccionarFiltros();
        }

        private void btnExportar_Click(object sender, EventArgs e)
        {
            ExportarCompra(false);
        }

        private void btnAbono_Click(object sender, EventArgs e)
        {
            ImprimirAbono(false);
        }

        private void btnInventariar_Click(object sender, EventArgs e)
        {
            InventariarCompra();
        }

        /// <summary>
        /// The paging controls pass the literal values that BuscarPaginacion switches on. Any other
        /// text would only move focus.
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
        /// Any edit to the search text clears the results, balances and paging, so the grid never
        /// shows rows that do not match the text in the box.
        /// </summary>
        private void txtBuscar_TextChanged(object sender, EventArgs e)
        {
           ResetBusqueda();
        }

        /// <summary>
        /// Only Return acts. It runs the same manual search as the magnifier picture box.
        /// </summary>
        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            switch(e.KeyCode)
            {
                case Keys.Return: CargarPorPagarManual(); break;
            }
        }

        /// <summary>
        /// Same action as pressing Return in the search box.
        /// </summary>
        private void pbBuscar_Click(object sender, EventArgs e)
        {
            CargarPorPagarManual();
        }

        /// <summary>
        /// Reloads the lower panels as the user moves through purchases with the keyboard or mouse.
        /// </summary>
        private void dgvCompras_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Detail reloads only when the grid itself has focus. Row changes caused by code
            // elsewhere do not trigger database reads.
            if (this.ActiveControl == dgvCompras)
            {
                // RowEnter is raised before the new row becomes the selection, and the loaders
                // below read SelectedRows[0]. Selecting the entered row first makes them read it
                // instead of the row being left.
                this.dgvCompras.Rows[e.RowIndex].Selected = true;
                CargarDetalle(_detalle);
                CargarHistorial(_detalle);
                CargarDetallePie();
            }
        }

        private void dgvCompras_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter and Delete do nothing on an empty grid. The actions they call also check for a
            // selected row themselves.
            if (dgvCompras.RowCount > 0)
            {
                switch(e.KeyCode)
                {
                    // Enter and Delete act only when the grid has rows. Enter exports the selected
                    // purchase.
                    case Keys.Return: ExportarCompra(false); break;
                    case Keys.Delete: BorrarCompra(); break;
                }
            }
        }

        /// <summary>
        /// Total and separator rows carry purchase id 0, so double-clicking one of them stops
        /// inside ExportarCompra without a message.
        /// </summary>
        private void dgvCompras_DoubleClick(object sender, EventArgs e)
        {
            ExportarCompra(false);
        }

        private void btnDetalle_Click(object sender, EventArgs e)
        {
            // The detail panel toggle shrinks or grows the purchases grid by 206 px. Closing it
            // clears the detail grid, and opening it loads detail, history and footer for the
            // current row.
            if (_detalle == true)
            {
                btnDetalle.Image = _imgarriba;
                dgvCompras.Height = dgvCompras.Height + 206;
                _detalle = false;
                dgvDetalle.Rows.Clear();
            }
            else
            {
                btnDetalle.Image = _imgabajo;
                dgvCompras.Height = dgvCompras.Height - 206;
                _detalle = true;
                CargarDetalle(_detalle);
                CargarHistorial(_detalle);
                CargarDetallePie();
            }
        }

        #endregion

        #region TABLAS INTERFAZ

        /// <summary>
        /// Sets up everything the searches depend on. Until it runs, the branch id is 0 and both
        /// currency objects are the unloaded instances from the field initializers.
        /// </summary>
        private void Inicializar()
        {
            // The session object is built here. Its branch and terminal are copied into the
            // private ids that name all server calls.
            ClassO = new claseMireDor(1);
            _idsuco = ClassO.IdSucursal;
            _idtero = ClassO.IdTerminal;
            ClassAmbArtLoc = new claseAmbArtLocal(_idsuco);
            // The second-quantity columns are shown only when the branch setting InventarioBinario
            // is on.
            dgvcCantidad2.Visible = ClassAmbArtLoc.InventarioBinario;
            dgvcUm2.Visible = ClassAmbArtLoc.InventarioBinario;
            // Must run before any grid fill, since LlenarGrid and RefreshSaldos split totals by
            // comparing against these currency ids.
            CargarMonedas();
            // Leaves the cursor in the search box so the first action can be typing.
            txtBuscar.Focus();
        }

        private void CargarMonedas()
        {
            // Both currency objects are replaced with instances loaded for the ids returned by
            // these calls. Balances and totals compare purchases against their IdMoneda.
            int idmone1 = ClassM1Loc.LeerMonedaUnoId();
            ClassM1Loc = new claseMonedasLocal(idmone1);
            int idmone2 = ClassM2Loc.LeerMonedaDosId();
            ClassM2Loc = new claseMonedasLocal(idmone2);
        }

        /// <summary>
        /// Runs the search described by the filter properties as the dialog left them. It is called
        /// only after the filter dialog confirmed.
        /// </summary>
        private void CargarPorPagar()
        {
            this.Cursor = Cursors.WaitCursor;
            // Clears grids and paging before reading, so a failed or empty read leaves an empty
            // screen instead of stale rows.
            ResetBusqueda();
            // Focus leaves dgvCompras before rows change. Any RowEnter raised meanwhile then fails
            // the ActiveControl check in dgvCompras_RowEnter and triggers no detail reads.
            dgvHistorial.Focus();
            // The first read is unpaged (last three arguments false, 0, 0) and feeds only the
            // balance labels and the page count; the second read fetches just the current window
            // of _PaginaTamano rows starting at _LimiteInicio.
            DataTable dt = ClassComp.LeerPorCobrar(_IdsProveedores, _IdsSucursales, _BuscarTxt, _FechaVencimiento, _MesDiaRango, _Anio, _Mes, _FechaInicio, _FechaFin, _FiltrarPor, _IdMoneda, _OrdenarPor, _ModoOrdenarPor, false, 0, 0);
            RefreshSaldos(dt);
            SiguienteLimite(dt);
            // Paged read. SiguienteLimite has already reset _LimiteInicio to 0, so this always
            // loads page 1.
            dt = ClassComp.LeerPorCobrar(_IdsProveedores, _IdsSucursales, _BuscarTxt, _FechaVencimiento, _MesDiaRango, _Anio, _Mes, _FechaInicio, _FechaFin, _FiltrarPor, _IdMoneda, _OrdenarPor, _ModoOrdenarPor, true, _LimiteInicio, _PaginaTamano);
            // LlenarGrid also loads the detail, history and footer for whichever row is current
            // after the fill.
            LlenarGrid(dt);
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Text search from the box. Unlike CargarPorPagar, it overwrites every filter property, so
        /// later paging or row refreshes repeat this text search and not the last dialog filter.
        /// </summary>
        private void CargarPorPagarManual()
        {
            bool bandera;

            // Blank or whitespace-only text does nothing, so the grid keeps whatever ResetBusqueda
            // (run on each keystroke) left in it.
            bandera = txtBuscar.Text.Trim().Length > 0;
            if(!bandera){return;}

            this.Cursor = Cursors.WaitCursor;
            ResetBusqueda();
            _IdsProveedores = string.Empty;
            // A manual search is limited to this terminal's own branch, and every other filter is
            // reset. The criteria from the filter dialog do not carry over into a text search.
            _IdsSucursales = _idsuco.ToString();
            _BuscarTxt = txtBuscar.Text.Trim();
            _MesDiaRango = string.Empty;
            _Mes = 0;
            _Anio = 0;
            _FechaInicio = default;
            _FechaFin = default;
            _FechaVencimiento = false;
            // These sort and filter values are the same for every text search. The newest
            // documents come first.
            _OrdenarPor = "FECHA DOCUMENTO";
            _ModoOrdenarPor = "DESCENDENTE";
            _FiltrarPor = "TODO";
            _IdMoneda = 0;
            // Same focus move as in CargarPorPagar, which keeps RowEnter inert while the grid is
            // rebuilt.
            dgvHistorial.Focus();
            // Same two-step read as CargarPorPagar: the full set for totals and page count, then
            // page 1 for the grid.
            DataTable dt = ClassComp.LeerPorCobrar(_IdsProveedores, _IdsSucursales, _BuscarTxt, _FechaVencimiento, _MesDiaRango, _Anio, _Mes, _FechaInicio, _FechaFin, _FiltrarPor, _IdMoneda, _OrdenarPor, _ModoOrdenarPor, false, 0, 0);
            RefreshSaldos(dt);
            SiguienteLimite(dt);
            dt = ClassComp.LeerPorCobrar(_IdsProveedores, _IdsSucursales, _BuscarTxt, _FechaVencimiento, _MesDiaRango, _Anio, _Mes, _FechaInicio, _FechaFin, _FiltrarPor, _IdMoneda, _OrdenarPor, _ModoOrdenarPor, true, _LimiteInicio, _PaginaTamano);
            LlenarGrid(dt);
            // Focus returns to the box. Any further edit there raises TextChanged and clears the
            // results just loaded.
            txtBuscar.Focus();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Clears the results, paging and the four balance labels. It does not clear the filter
        /// properties, _SaldoM1 or _SaldoM2. It runs on every keystroke in the search box, before
        /// every load and after a new purchase.
        /// </summary>
        private void ResetBusqueda()
        {
            txtPaginacion.Clear();
            _LimiteInicio = 0;
            _PaginaTotales = 0;
            // With _PaginaActual at 1 and _PaginaTotales at 0, both paging directions are blocked:
            // 1 > 1 and 1 < 0 are both false. They stay blocked until SiguienteLimite sets the
            // real page count.
            _PaginaActual = 1;
            lblSM1.Text = string.Empty;
            lblSM2.Text = string.Empty;
            lblSVencidoM1.Text = string.Empty;
            lblSVencidoM2.Text = string.Empty;
            dgvCompras.Rows.Clear();
            dgvDetalle.Rows.Clear();
            dgvHistorial.Rows.Clear();
        }

        /// <summary>
        /// Must receive the unpaged table. Given a single page of 50 rows, it would compute a page
        /// count of 1.
        /// </summary>
        private void SiguienteLimite(DataTable dtPorPagar)
        {
            bool tieneFilas = ClassAb.DatatableWhithRows(dtPorPagar);
            if (tieneFilas)
            {
                // Ceiling division. For example, 45 rows with a page size of 20 gives 45 / 20 = 2,
                // and the remainder of 5 adds a third page, so the label reads "1 / 3pag". With no
                // rows, the counters keep the zeros set by ResetBusqueda.
                _PaginaTotales = dtPorPagar.Rows.Count / _PaginaTamano;
                if (dtPorPagar.Rows.Count % _PaginaTamano > 0)
                {
                    _PaginaTotales++;
                }
                _PaginaActual = 1;
                _LimiteInicio = 0;
                txtPaginacion.Text = _PaginaActual.ToString() + " / " + _PaginaTotales.ToString() + "pag";
            }
        }

        /// <summary>
        /// Moves one page within the stored result set. The page is re-read from the server each
        /// time.
        /// </summary>
        private void BuscarPaginacion(string Movimiento)
        {
            this.Cursor = Cursors.WaitCursor;
            // Focus goes to dgvDetalle while the page is rebuilt, so dgvCompras_RowEnter does not
            // reload for intermediate rows. dgvCompras gets focus back at the end.
            dgvDetalle.Focus();
            bool paginado = false;
            // Stays an empty table unless a page move actually happened.
            DataTable dt = new DataTable();
            switch (Movimiento)
            {
                case "anterior":
                    if (_PaginaActual > 1)
                    {
                        paginado = true;
                        _PaginaActual--;
                        // The offset moves back by one page. For example, going from page 3 to
                        // page 2 with size 20 changes _LimiteInicio from 40 to 20. The guard above
                        // keeps it from going below 0.
                        _LimiteInicio = _LimiteInicio - _PaginaTamano;
                        txtPaginacion.Text = _PaginaActual.ToString() + " / " + _PaginaTotales.ToString() + "pag";
                    }
                    break;
                case "siguiente":
                    // Moving past the last page is ignored, so _LimiteInicio never exceeds
                    // (_PaginaTotales - 1) * _PaginaTamano.
                    if (_PaginaActual < _PaginaTotales)
                    {
                        paginado = true;
                        _PaginaActual++;
                        // For example, moving from page 1 to page 2 with the size of 50 moves the
                        // offset from 0 to 50.
                        _LimiteInicio = _LimiteInicio + _PaginaTamano;
                        txtPaginacion.Text = _PaginaActual.ToString() + " / " + _PaginaTotales.ToString() + "pag";
                    }
                    break;
            }
            if (paginado)
            {
                // Paging re-queries with the filters from the last search. It does not recompute
                // balances or the page count, so those still describe the full result set.
                dt = ClassComp.LeerPorCobrar(_IdsProveedores, _IdsSucursales, _BuscarTxt, _FechaVencimiento, _MesDiaRango, _Anio, _Mes, _FechaInicio, _FechaFin, _FiltrarPor, _IdMoneda, _OrdenarPor, _ModoOrdenarPor, true, _LimiteInicio, _PaginaTamano);
                LlenarGrid(dt);
            }
            dgvCompras.Focus();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Fills dgvCompras from one page of rows and appends total rows. The total rows sum only
        /// the rows in dt, which is the current page, while the header labels from RefreshSaldos
        /// cover the whole filtered set. With more than one page, the two can differ.
        /// </summary>
        private void LlenarGrid(DataTable dt)
        {
            decimal totalcargos1 = 0;
            decimal totalabonos1 = 0;
            decimal totalsaldo1 = 0;
            decimal totalcargos2 = 0;
            decimal totalabonos2 = 0;
            decimal totalsaldo2 = 0;

            // RowEnter is detached while rows are cleared and rebuilt. Otherwise each row change
            // would reload the detail, history and footer. It is re-attached at the end, and the
            // loads then run once.
            dgvCompras.RowEnter -= new DataGridViewCellEventHandler(dgvCompras_RowEnter);
            dgvCompras.Rows.Clear();

            bool tieneFilas = ClassAb.DatatableWhithRows(dt);
            // This early return leaves RowEnter detached, so an empty result also stops row-enter
            // loading until the next non-empty fill.
            if (!tieneFilas) { return; }

            dgvCompras.SuspendLayout();
            dgvCompras.RowHeadersVisible = false;
            // The row array is sized to the table, so every row is created before the single
            // AddRange call.
            int contador = dt.Rows.Count;
            DataGridViewRow[] row = new DataGridViewRow[contador];
            for (int i = 0; i < contador; i++)
            {
                // These conversions expect every listed column to be present and non-null in each
                // row. Convert throws on DBNull for numeric and date targets.
                int idcompra = Convert.ToInt32(dt.Rows[i]["cxp_id"]);
                // Series and number are joined with a space, for example series "A" and number 120
                // give "A 120". This goes in the DOCUMENTO column, while the FOLIO column gets the
                // purchase id.
                string folio = dt.Rows[i]["cxp_serie"].ToString() + " " + dt.Rows[i]["cxp_folio"].ToString();
                DateTime fecha = Convert.ToDateTime(dt.Rows[i]["cxp_fecha"]);
                DateTime fechainventariada = Convert.ToDateTime(dt.Rows[i]["cxp_fechainventariada"]);
                DateTime fechavencimiento = Convert.ToDateTime(dt.Rows[i]["cxp_fechavencimiento"]);
                decimal totalcargos = Convert.ToDecimal(dt.Rows[i]["cxp_totalcargos"]);
                decimal abonos = Convert.ToDecimal(dt.Rows[i]["cxp_abonos"]);
                decimal saldo = Convert.ToDecimal(dt.Rows[i]["cxp_saldo"]);
                string moneda = dt.Rows[i]["mon_descripcion"].ToString();
                int diasvencidos = Convert.ToInt32(dt.Rows[i]["cxp_diasvencidos"]);
                string proveedor = dt.Rows[i]["prov_nombre"].ToString();
                string sucursal = dt.Rows[i]["suc_nombreinterno"].ToString();
                string usuario = dt.Rows[i]["empl_nombre"].ToString();
                int actualizarprecio = Convert.ToInt32(dt.Rows[i]["cxp_actualizarprecio"]);
                int inventariado = Convert.ToInt32(dt.Rows[i]["cxp_inventariado"]);
                // The same inventoried column is read twice: as an int for the hidden flag cell,
                // and as a bool for the image, where any nonzero value counts as posted.
                bool inventariadobook = Convert.ToBoolean(dt.Rows[i]["cxp_inventariado"]);
                int idmoneda = Convert.ToInt32(dt.Rows[i]["cxp_idmoneda"]);
                int idajuste = Convert.ToInt32(dt.Rows[i]["cxp_idajuste"]);
                int tipocompra = Convert.ToInt32(dt.Rows[i]["cxp_tipocompra"]);
                string observaciones = dt.Rows[i]["cxp_observaciones"].ToString();

                // These shared fields are overwritten on every row and only hold the image for the
                // row being built. RefreshCompra reuses them the same way.
                _imginventario = inventariadobook ? _imgcheck : _imgblanco;
                _imgactualizarcosto = actualizarprecio > 0 ? _imgcheck : _imgblanco;

                // The id is shown with group separators. For example, 12345 becomes "12,345" in a
                // culture that groups with commas.
                string strRenglon = idcompra.ToString("###,##0");
                string strFecha = fecha.ToShortDateString();
                // A year of 1900 or earlier is treated as "no date", so purchases that have not
                // been posted or have no due date show a blank cell instead of a placeholder date.
                string strFechaInventario = fechainventariada.Year > 1900 ? fechainventariada.ToString("g") : string.Empty;
                string strVencimiento = fechavencimiento.Year > 1900 ? fechavencimiento.ToShortDateString() : string.Empty;
                // Zero and negative amounts show as blank cells, so a fully paid purchase has an
                // empty SALDO cell, and Abonar later reads that blank back as zero.
                string strTotalCargos = totalcargos > 0 ? totalcargos.ToString("###,##0.00") : string.Empty;
                string strAbonos = abonos > 0 ? abonos.ToString("###,##0.00") : string.Empty;
                string strSaldo = saldo > 0 ? saldo.ToString("###,##0.00") : string.Empty;
                // Days overdue show only when positive, so purchases not yet due have a blank
                // cell.
                string strDiasVencidos = diasvencidos > 0 ? diasvencidos.ToString("###,##0") : string.Empty;

                // Any currency that is not currency one is added to the second set of totals.
                // RefreshSaldos, by contrast, sums only rows that match one of the two ids.
                if(idmoneda == ClassM1Loc.IdMoneda)
                {
                    // Only positive amounts are summed, so zero or negative amounts never change
                    // the footer totals.
                    totalcargos1 = totalcargos > 0 ? totalcargos1 + totalcargos : totalcargos1;
                    totalabonos1 = abonos > 0 ? totalabonos1 + abonos : totalabonos1;
                    totalsaldo1 = saldo > 0 ? totalsaldo1 + saldo : totalsaldo1;
                }
                else
                {
                    totalcargos2 = totalcargos > 0 ? totalcargos2 + totalcargos : totalcargos2;
                    totalabonos2 = abonos > 0 ? totalabonos2 + abonos : totalabonos2;
                    totalsaldo2 = saldo > 0 ? totalsaldo2 + saldo : totalsaldo2;
                }
                
                // The rows are built off-grid and added in one AddRange, which avoids a layout
                // pass per row. Cell indexes follow the designer column order, so reordering
                // columns requires changing these indexes.
                row[i] = new DataGridViewRow();
                row[i].CreateCells(dgvCompras);
                row[i].Cells[0].Value = _imginventario;
                row[i].Cells[1].Value = _imgactualizarcosto;
                row[i].Cells[2].Value = strRenglon;
                row[i].Cells[3].Value = folio;
                row[i].Cells[4].Value = strFecha;
                row[i].Cells[5].Value = strFechaInventario;
                row[i].Cells[6].Value = strTotalCargos;
                row[i].Cells[7].Value = strAbonos;
                row[i].Cells[8].Value = strSaldo;
                row[i].Cells[9].Value = moneda;
                row[i].Cells[10].Value = strVencimiento;
                row[i].Cells[11].Value = strDiasVencidos;
                row[i].Cells[12].Value = proveedor;
                row[i].Cells[13].Value = sucursal;
                row[i].Cells[14].Value = usuario;
                row[i].Cells[15].Value = observaciones;
                // Cells 16 to 20 are hidden columns. Other actions read them back by name:
                // inventoried flag, currency id, adjustment id, purchase type and purchase id.
                row[i].Cells[16].Value = inventariado;
                row[i].Cells[17].Value = idmoneda;
                row[i].Cells[18].Value = idajuste;
                row[i].Cells[19].Value = tipocompra;
                row[i].Cells[20].Value = idcompra;
            }
            // All rows are added in one AddRange. Layout stays suspended until the ResumeLayout
            // just below.
            dgvCompras.Rows.AddRange(row);
            dgvCompras.ResumeLayout();
            // The grid gets focus while RowEnter is still detached, so this loads nothing. The
            // loads happen once at the end.
            dgvCompras.Focus();

            // A blank separator row and one total row per currency that has charges are added
            // after the data. All of them carry purchase id 0, which CargarDetallePie and
            // ExportarCompra check before acting.
            bool mostrar = totalcargos1 > 0 || totalcargos2 > 0;
            if (mostrar)
            {
                dgvCompras.Rows.Add(1);
                int renglon = dgvCompras.RowCount - 1;
                dgvCompras.Rows[renglon].Cells["dgvcInventariadoImg"].Value = _imgblanco;
                dgvCompras.Rows[renglon].Cells["dgvcActualizarCostoImg"].Value = _imgblanco;
                dgvCompras.Rows[renglon].Cells["dgvcFolio"].Value = string.Empty;
                dgvCompras.Rows[renglon].Cells["dgvcDocumento"].Value = string.Empty;
                dgvCompras.Rows[renglon].Cells["dgvcFechaDoc"].Value = string.Empty;
                dgvCompras.Rows[renglon].Cells["dgvcFechaInventario"].Value = string.Empty;
                dgvCompras.Rows[renglon].Cells["dgvcCargos"].Value = string.Empty;
                dgvCompras.Rows[renglon].Cells["dgvcAbonos"].Value = string.Empty;
                dgvCompras.Rows[renglon].Cells["dgvcSaldo"].Value = string.Empty;
                dgvCompras.Rows[renglon].Cells["dgvcMoneda"].Value = string.Empty;
                dgvCompras.Rows[renglon].Cells["dgvcVencimiento"].Value = string.Empty;
                dgvCompras.Rows[renglon].Cells["dgvcDias"].Value = string.Empty;
                dgvCompras.Rows[renglon].Cells["dgvcProveedor"].Value = string.Empty;
                dgvCompras.Rows[renglon].Cells["dgvcSucursal"].Value = string.Empty;
                dgvCompras.Rows[renglon].Cells["dgvcUsuario"].Value = string.Empty;
                dgvCompras.Rows[renglon].Cells["dgvcObservaciones"].Value = string.Empty;
                dgvCompras.Rows[renglon].Cells["dgvcInventariadoInt"].Value = 0;
                dgvCompras.Rows[renglon].Cells["dgvcIdMoneda"].Value = 0;
                dgvCompras.Rows[renglon].Cells["dgvcIdAjuste"].Value = 0;
                dgvCompras.Rows[renglon].Cells["dgvcTipoCompra"].Value = string.Empty;
                dgvCompras.Rows[renglon].Cells["dgvcIdCompra"].Value = 0;

                // Example: charges of 1,500.00 in currency one and none in currency two add the
                // blank separator and a single TOTAL row for currency one.
                if(totalcargos1 > 0)
                {
                    // Payment and balance totals of zero print blank. The charges total always
                    // prints, because this block runs only when it is positive.
                    string strtotalabonos1 = totalabonos1 > 0 ? totalabonos1.ToString("###,##0.00") : string.Empty;
                    string strtotalsaldo1 = totalsaldo1 > 0 ? totalsaldo1.ToString("###,##0.00") : string.Empty;
                    dgvCompras.Rows.Add(1);
                    renglon = dgvCompras.RowCount - 1;
                    dgvCompras.Rows[renglon].Cells["dgvcInventariadoImg"].Value = _imgblanco;
                    dgvCompras.Rows[renglon].Cells["dgvcActualizarCostoImg"].Value = _imgblanco;
                    dgvCompras.Rows[renglon].Cells["dgvcFolio"].Value = string.Empty;
                    dgvCompras.Rows[renglon].Cells["dgvcDocumento"].Value = string.Empty;
                    dgvCompras.Rows[renglon].Cells["dgvcFechaDoc"].Value = string.Empty;
                    // The label goes in the inventory-date column so that it sits just left of the
                    // charge, payment and balance totals.
                    dgvCompras.Rows[renglon].Cells["dgvcFechaInventario"].Value = "TOTAL " + ClassM1Loc.Descripcion;
                    dgvCompras.Rows[renglon].Cells["dgvcCargos"].Value = totalcargos1.ToString("###,##0.00");
                    dgvCompras.Rows[renglon].Cells["dgvcAbonos"].Value = strtotalabonos1;
                    dgvCompras.Rows[renglon].Cells["dgvcSaldo"].Value = strtotalsaldo1;
                    dgvCompras.Rows[renglon].Cells["dgvcMoneda"].Value = string.Empty;
                    dgvCompras.Rows[renglon].Cells["dgvcVencimiento"].Value = string.Empty;
                    dgvCompras.Rows[renglon].Cells["dgvcDias"].Value = string.Empty;
                    dgvCompras.Rows[renglon].Cells["dgvcProveedor"].Value = string.Empty;
                    dgvCompras.Rows[renglon].Cells["dgvcSucursal"].Value = string.Empty;
                    dgvCompras.Rows[renglon].Cells["dgvcUsuario"].Value = string.Empty;
                    dgvCompras.Rows[renglon].Cells["dgvcObservaciones"].Value = string.Empty;
                    dgvCompras.Rows[renglon].Cells["dgvcInventariadoInt"].Value = 0;
                    dgvCompras.Rows[renglon].Cells["dgvcIdMoneda"].Value = 0;
                    dgvCompras.Rows[renglon].Cells["dgvcIdAjuste"].Value = 0;
                    dgvCompras.Rows[renglon].Cells["dgvcTipoCompra"].Value = string.Empty;
                    dgvCompras.Rows[renglon].Cells["dgvcIdCompra"].Value = 0;
                }
                // Every currency other than currency one was summed into these totals, so this row
                // carries currency two's description for all of them.
                if(totalcargos2 > 0)
                {
                    string strtotalabonos2 = totalabonos2 > 0 ? totalabonos2.ToString("###,##0.00") : string.Empty;
                    string strtotalsaldo2 = totalsaldo2 > 0 ? totalsaldo2.ToString("###,##0.00") : string.Empty;
                    dgvCompras.Rows.Add(1);
                    renglon = dgvCompras.RowCount - 1;
                    dgvCompras.Rows[renglon].Cells["dgvcInventariadoImg"].Value = _imgblanco;
                    dgvCompras.Rows[renglon].Cells["dgvcActualizarCostoImg"].Value = _imgblanco;
                    dgvCompras.Rows[renglon].Cells["dgvcFolio"].Value = string.Empty;
                    dgvCompras.Rows[renglon].Cells["dgvcDocumento"].Value = string.Empty;
                    dgvCompras.Rows[renglon].Cells["dgvcFechaDoc"].Value = string.Empty;
                    dgvCompras.Rows[renglon].Cells["dgvcFechaInventario"].Value = "TOTAL " + ClassM2Loc.Descripcion;
                    dgvCompras.Rows[renglon].Cells["dgvcCargos"].Value = totalcargos2.ToString("###,##0.00");
                    dgvCompras.Rows[renglon].Cells["dgvcAbonos"].Value = strtotalabonos2;
                    dgvCompras.Rows[renglon].Cells["dgvcSaldo"].Value = strtotalsaldo2;
                    dgvCompras.Rows[renglon].Cells["dgvcMoneda"].Value = string.Empty;
                    dgvCompras.Rows[renglon].Cells["dgvcVencimiento"].Value = string.Empty;
                    dgvCompras.Rows[renglon].Cells["dgvcDias"].Value = string.Empty;
                    dgvCompras.Rows[renglon].Cells["dgvcProveedor"].Value = string.Empty;
                    dgvCompras.Rows[renglon].Cells["dgvcSucursal"].Value = string.Empty;
                    dgvCompras.Rows[renglon].Cells["dgvcUsuario"].Value = string.Empty;
                    dgvCompras.Rows[renglon].Cells["dgvcObservaciones"].Value = string.Empty;
                    dgvCompras.Rows[renglon].Cells["dgvcInventariadoInt"].Value = 0;
                    dgvCompras.Rows[renglon].Cells["dgvcIdMoneda"].Value = 0;
                    dgvCompras.Rows[renglon].Cells["dgvcIdAjuste"].Value = 0;
                    dgvCompras.Rows[renglon].Cells["dgvcTipoCompra"].Value = string.Empty;
                    dgvCompras.Rows[renglon].Cells["dgvcIdCompra"].Value = 0;
                }
            }

            // Re-attached only on the non-empty path. The loads below then run once, for the
            // current row.
            dgvCompras.RowEnter += new DataGridViewCellEventHandler(dgvCompras_RowEnter);
            // Detail and history load only for the row that is current after the rebuild, and only
            // when the detail panel is open (_detalle).
            CargarDetalle(_detalle);
            CargarHistorial(_detalle);
            CargarDetallePie();
        }

        /// <summary>
        /// Opens the payment dialog for the selected purchase, but only for a real purchase row
        /// with a balance above zero.
        /// </summary>
        private void Abonar()
        {
            // Shared precondition for every row action: a row must be selected in dgvCompras.
            bool cargar = ClassAb.GridWhithRowsSel(dgvCompras, 0);
            if(!cargar) { return; }

            // MultiSelect is off in the designer, so SelectedRows holds at most one row.
            int renglon = dgvCompras.SelectedRows[0].Index;
            int idcompra = Convert.ToInt32(dgvCompras.Rows[renglon].Cells["dgvcIdCompra"].Value);
            int idmoneda = Convert.ToInt32(dgvCompras.Rows[renglon].Cells["dgvcIdMoneda"].Value);
            // Separator and total rows carry id 0 and stop here without a message.
            if (idcompra <= 0) { return; }
            // The balance is read back from the formatted grid cell. That cell is empty when the
            // balance is zero or less, so such purchases are reported as already paid.
            decimal saldo = ClassAb.Dec0(dgvCompras.Rows[renglon].Cells["dgvcSaldo"]);
            // The payment dialog's mode follows the purchase currency. Anything that is not
            // currency two is paid as currency one.
            string tipocompra = idmoneda == ClassM2Loc.IdMoneda ? "comprasm2" : "comprasm1";

            cargar = saldo > 0;
            if (!cargar)
            {
                ClassAv.Alerta(TipoAlerta.Aviso, "COMPRAS", "COMPRA ESTA PAGADA");
                return;
            }

            // Both balance properties receive the same value, the balance read from the grid.
            using (frmAbonarCompras f = new frmAbonarCompras())
            {
                f.TipoAbono = tipocompra;
                f.IdCompraSeleccionada = idcompra;
                f.SaldoCompraSeleccionada = saldo;
                f.SaldoActual = saldo;
                f.ShowDialog();
            }

            // The row and the header balances are reloaded whether or not a payment was made in
            // the dialog.
            RefreshCompra(idcompra, renglon);
        }

        /// <summary>
        /// Fills the SALDO and VENCIDO labels from an unpaged table. Callers pass the full filtered
        /// set, never a single page.
        /// </summary>
        private void RefreshSaldos(DataTable dtCompras)
        {
            lblSM1.Text = string.Empty;
            lblSM2.Text = string.Empty;
            // The running balances are reset on every call, so the labels always reflect only the
            // table passed in. An empty table leaves both labels blank.
            _SaldoM1 = 0;
            _SaldoM2 = 0;

            bool cargar = ClassAb.DatatableWhithRows(dtCompras);
            if (!cargar) { return; }

            foreach(DataRow dr in dtCompras.Rows)
            {
                int idmoneda = Convert.ToInt32(dr["cxp_idmoneda"]);
                decimal saldo = Convert.ToDecimal(dr["cxp_saldo"]);

                // A row whose currency matches neither configured currency counts toward no label.
                // The check is not an else, so if both ids were equal the amount would count in
                // both.
                if(idmoneda == ClassM1Loc.IdMoneda)
                {
                    _SaldoM1 += saldo;
                }
                if (idmoneda == ClassM2Loc.IdMoneda)
                {
                    _SaldoM2 += saldo;
                }
            }
            // Labels show only positive totals. A net zero or negative balance leaves the label
            // blank rather than showing 0.00.
            if(_SaldoM1 > 0)
            {
                lblSM1.Text = _SaldoM1.ToString("###,##0.00") + " " + ClassM1Loc.Simbolo;
            }
            if (_SaldoM2 > 0)
            {
                lblSM2.Text = _SaldoM2.ToString("###,##0.00") + " " + ClassM2Loc.Simbolo;
            }

            // These two labels are cleared after the empty-table return above, so on that path
            // they keep the text they had before this call. On the search paths, ResetBusqueda has
            // already cleared them.
            lblSVencidoM1.Text = string.Empty;
            lblSVencidoM2.Text = string.Empty;
            decimal sVencidoM1 = 0;
            decimal sVencidoM2 = 0;
            foreach (DataRow dr in dtCompras.Rows)
            {
                int idmoneda = Convert.ToInt32(dr["cxp_idmoneda"]);
                decimal saldo = Convert.ToDecimal(dr["cxp_saldo"]);
                bool vencido = Convert.ToBoolean(dr["cxp_vencido"]);
                
                // The overdue totals reuse the same rows but add only those the query marked
                // cxp_vencido. For example, balances of 100 and 50 where only the 50 is overdue
                // give SALDO 150 and VENCIDO 50.
                if (vencido)
                {
                    if (idmoneda == ClassM1Loc.IdMoneda)
                    {
                        sVencidoM1 += saldo;
                    }
                    if (idmoneda == ClassM2Loc.IdMoneda)
                    {
                        sVencidoM2 += saldo;
                    }
                }
            }

            if (sVencidoM1 > 0)
            {
                lblSVencidoM1.Text = sVencidoM1.ToString("###,##0.00") + " " + ClassM1Loc.Simbolo;
            }
            if (sVencidoM2 > 0)
            {
                lblSVencidoM2.Text = sVencidoM2.ToString("###,##0.00") + " " + ClassM2Loc.Simbolo;
            }
        }

        private void AbonaraCuenta()
        {
        }

        /// <summary>
        /// Opens the filter dialog and runs a new search only when the dialog confirms.
        /// </summary>
        private void SeleccionarFiltros()
        {
            // All filters are cleared before the dialog opens, so cancelling it leaves no
            // half-applied criteria from a previous search.
            _IdsProveedores = string.Empty;
            _IdsSucursales = string.Empty;
            _BuscarTxt = string.Empty;
            _MesDiaRango = string.Empty;
            _Mes = 0;
            _Anio = 0;
            _FechaInicio = default;
            _FechaFin = default;
            _OrdenarPor = string.Empty;
            _ModoOrdenarPor = string.Empty;
            _FiltrarPor = string.Empty;
            _IdMoneda = 0;
            _Respuesta = false;

            using (frmComprasFiltros f = new frmComprasFiltros())
            {
                // The dialog is added as an owned form while it is open and removed right after
                // ShowDialog returns.
                this.AddOwnedForm(f);
                // Modal. Execution resumes here once the dialog closes.
                f.ShowDialog();
                this.RemoveOwnedForm(f);
            }

            // The grid reloads only when _Respuesta is true after the dialog closes. It was forced
            // to false above, so closing without confirming skips the query.
            bool cargar = _Respuesta;
            if (!cargar) { return; }
            // Resets the grid and loads page 1 of the new result set.
            CargarPorPagar();
        }

        #endregion

        #region NUEVA COMPRA

        /// <summary>
        /// Opens the purchase editor without any of the preloaded data that ModificarCompra passes.
        /// </summary>
        private void NuevaCompraClasica()
        {
            using (frmEditarCompra f = new frmEditarCompra())
            {
                f.ShowDialog();
            }
            // After a new purchase the grid is emptied rather than refreshed, so the user has to
            // search again to see it.
            ResetBusqueda();
        }

        #endregion

        #region EDITAR COMPRA

        /// <summary>
        /// Opens the editor for the selected purchase with its detail, taxes and lots already read,
        /// provided it has not been posted to stock.
        /// </summary>
        private void ModificarCompra()
        {
            bool cargar = ClassAb.GridWhithRowsSel(dgvCompras, 0);
            if (!cargar) { return; }

            int renglon = dgvCompras.SelectedRows[0].Index;
            int idcompra = Convert.ToInt32(dgvCompras.Rows[renglon].Cells["dgvcIdCompra"].Value);
            // The flag cell holds 0 or 1, and ToBoolean gives true for 1. Total rows hold 0, so
            // they pass this check and stop at the id check below.
            bool inventariado = Convert.ToBoolean(dgvCompras.Rows[renglon].Cells["dgvcInventariadoInt"].Value);
            // A purchase already posted to stock cannot be edited. The hidden flag cell is read
            // instead of calling the server.
            cargar = !inventariado;
            if (!cargar) 
            {
                ClassAv.Alerta(TipoAlerta.Aviso, "COMPRAS", "COMPRA INVENTARIADA");
                return;
            }

            // From here on, ClassComp refers to this purchase. Later searches and detail reads go
            // through this instance.
            ClassComp = new clasePorPagar(idcompra);
            int idproveedor = ClassComp.IdProveedor;
            // The purchase is reloaded from its id. If nothing comes back (id 0), the edit is
            // abandoned without a message.
            cargar = ClassComp.IdCompra > 0;
            if (!cargar) { return; }

            // Four separate reads by purchase id: the lines, their taxes, their lots and the lots'
            // warehouse quantities.
            DataTable dtDetalle = ClassComp.LeerDetalleCompraAll(idcompra);
            DataTable dtImpuestos = ClassComp.LeerDetCompraImpuestos(idcompra);
            DataTable dtLotes = ClassComp.LeerDetCompraLotes(idcompra);
            DataTable dtLotesAlmacenes = ClassComp.LeerDetCompraLoteAlma(idcompra);

            // Both the detail lines and the tax rows must exist before the editor opens.
            cargar = ClassAb.DatatableWhithRows(dtDetalle, dtImpuestos);
            if (!cargar) { return; }

            // Lot tables are required only when at least one line is lot-tracked. Otherwise empty
            // lot tables are passed to the editor as they are.
            bool tieneLotes = TieneLotes(dtDetalle);
            if (tieneLotes)
            {
                cargar = ClassAb.DatatableWhithRows(dtLotes, dtLotesAlmacenes);
                if (!cargar)
                {
                    ClassAv.Alerta(TipoAlerta.Aviso, "COMPRAS", "LOTE NO LEIDO");
                    return;
                }
            }

            // The editor receives the already-read tables and the loaded purchase object, so it
            // starts from exactly the data checked above.
            using (frmEditarCompra f = new frmEditarCompra())
            {
                f._IdCompra = idcompra;
                f._dtDetalle = dtDetalle;
                f._dtImpuestos = dtImpuestos;
                f._dtLotes = dtLotes;
                f._dtLotesAlmacenes = dtLotesAlmacenes;
                f._ClassCompPrecargada = ClassComp;
                f.ShowDialog();
            }

            // The edited row is rewritten in place from the server, keeping its position and the
            // current page.
            RefreshCompra(idcompra, renglon);
            // RefreshCompra has already reloaded the history. The detail and footer are refreshed
            // here for the same row.
            CargarDetalle(_detalle);
            CargarDetallePie();
            dgvCompras.Focus();
        }

        #endregion

        #region BORRAR COMPRA

        /// <summary>
        /// Deletes the selected purchase on the server after a confirmation, then removes its row
        /// from the grid.
        /// </summary>
        private void BorrarCompra()
        {
            bool cargar = ClassAb.GridWhithRowsSel(dgvCompras, 0);
            if (cargar)
            {
                this._Respuesta = false;
                // Passing this lets the confirmation set this._Respuesta. It is cleared first so a
                // dismissed prompt counts as "no".
                ClassAv.Alerta(TipoAlerta.Confirmacion, "COMPRAS", "DESEA CONTINUAR ?", this);
                cargar = this._Respuesta;
            }
            if (cargar)
            {
                int renglon = dgvCompras.SelectedRows[0].Index;
                int idcompra = Convert.ToInt32(dgvCompras.Rows[renglon].Cells["dgvcIdCompra"].Value);
                string queryBorrar = string.Empty;

                // All six delete statements are joined into one script and sent in a single call,
                // so header, lines, lots, lot warehouses, taxes and prices go to the server
                // together.
                queryBorrar += ClassComp.DeleteCompraStr(idcompra.ToString());
                queryBorrar += ClassComp.DeleteDetCompra(idcompra.ToString());
                queryBorrar += ClassComp.DeleteDetCompraLotes(idcompra.ToString());
                queryBorrar += ClassComp.DeleteDetCompraLoteAlma(idcompra.ToString());
                queryBorrar += ClassComp.DeleteDetCompraImpuestosStr(idcompra.ToString());
                queryBorrar += ClassComp.DeleteDetCompraPreciosStr(idcompra.ToString());

                // The call name combines a prefix with this branch and terminal id, for example
                // branch 3 terminal 2 gives "delcompras3t2". The same pattern is used for every
                // batch in this form.
                string servidor = "delcompras" + _idsuco.ToString() + "t" + _idtero.ToString();
                // On failure, LlamarSp returns false, so no success message appears and the row
                // stays.
                cargar = ClassC.LlamarSp(servidor, queryBorrar, "nube");
            }
            if (cargar)
            {
                ClassAv.Alerta(TipoAlerta.Listo, "COMPRAS", "COMPRA BORRADA");
                // The deleted row is removed locally with RowEnter detached, so removing it does
                // not trigger a reload for the row that moves into its place. The detail is then
                // reloaded once.
                dgvCompras.RowEnter -= new DataGridViewCellEventHandler(dgvCompras_RowEnter);
                int renglon = dgvCompras.SelectedRows[0].Index;
                dgvCompras.Rows.RemoveAt(renglon);
                dgvCompras.RowEnter += new DataGridViewCellEventHandler(dgvCompras_RowEnter);
                CargarDetalle(_detalle);
                CargarHistorial(_detalle);
                CargarDetallePie();
            }
            dgvCompras.Focus();
        }

        #endregion

        #region REFRESCO COMPRA Y SALDOS

        /// <summary>
        /// Rewrites one grid row from a fresh server read and recomputes both balance panels from
        /// the full filtered set. The page count and other rows are left untouched.
        /// </summary>
        private void RefreshCompra(int idcompra, int renglon)
        {
            ClassComp = new clasePorPagar(idcompra);
            // Converted to the 0 or 1 that the hidden flag cell holds elsewhere, so
            // ModificarCompra and InventariarCompra read it the same way.
            int inventariado = ClassComp.Inventariado ? 1 : 0;
            _imginventario = ClassComp.Inventariado ? _imgcheck : _imgblanco;
            _imgactualizarcosto = ClassComp.ActualizarPrecio > 0 ? _imgcheck : _imgblanco;
            string strFechaInventariada = ClassComp.FechaInventariada.Year > 1900 ? ClassComp.FechaInventariada.ToString("g") : string.Empty;
            string strVencimiento = ClassComp.FechaVencimiento.Year > 1900 ? ClassComp.FechaVencimiento.ToShortDateString() : string.Empty;
            string strAbonos = ClassComp.Abonos > 0 ? ClassComp.Abonos.ToString("###,##0.00") : string.Empty;
            string strSaldo = ClassComp.Saldo > 0 ? ClassComp.Saldo.ToString("###,##0.00") : string.Empty;
            string strDiasVencidos = ClassComp.DiasVencidos > 0 ? ClassComp.DiasVencidos.ToString("###,##0") : string.Empty;
            // The full unpaged set is re-read only so the header balances include the change just
            // made to this purchase.
            DataTable dtCompras = ClassComp.LeerPorCobrar(_IdsProveedores, _IdsSucursales, _BuscarTxt, _FechaVencimiento, _MesDiaRango, _Anio, _Mes, _FechaInicio, _FechaFin, _FiltrarPor, _IdMoneda, _OrdenarPor, _ModoOrdenarPor, false, 0, 0);
            RefreshSaldos(dtCompras);

            // The currency cell style is reset to the default first, so a row whose currency
            // changed away from currency two does not keep the green highlight.
            dgvCompras.Rows[renglon].Cells["dgvcMoneda"].Style.ForeColor = Color.Black;
            dgvCompras.Rows[renglon].Cells["dgvcMoneda"].Style.Font = new Font("Segoe UI", 10, FontStyle.Regular);

            dgvCompras.Rows[renglon].Cells["dgvcInventariadoImg"].Value = _imginventario;
            dgvCompras.Rows[renglon].Cells["dgvcActualizarCostoImg"].Value = _imgactualizarcosto;
            // The document cell is rewritten. dgvcFolio keeps the id written when the page was
            // filled.
            dgvCompras.Rows[renglon].Cells["dgvcDocumento"].Value = ClassComp.Serie + " " + ClassComp.Folio;
            dgvCompras.Rows[renglon].Cells["dgvcFechaDoc"].Value = ClassComp.Fecha.ToShortDateString();
            dgvCompras.Rows[renglon].Cells["dgvcFechaInventario"].Value = strFechaInventariada;
            dgvCompras.Rows[renglon].Cells["dgvcProveedor"].Value = ClassComp.Proveedor;
            dgvCompras.Rows[renglon].Cells["dgvcSucursal"].Value = ClassComp.NombreSucursal;
            // Unlike the other amounts, charges are always written formatted, even when zero.
            dgvCompras.Rows[renglon].Cells["dgvcCargos"].Value = ClassComp.TotalCargos.ToString("###,##0.00");
            dgvCompras.Rows[renglon].Cells["dgvcAbonos"].Value = strAbonos;
            dgvCompras.Rows[renglon].Cells["dgvcSaldo"].Value = strSaldo;
            dgvCompras.Rows[renglon].Cells["dgvcMoneda"].Value = ClassComp.Moneda;
            dgvCompras.Rows[renglon].Cells["dgvcVencimiento"].Value = strVencimiento;
            dgvCompras.Rows[renglon].Cells["dgvcDias"].Value = strDiasVencidos;
            dgvCompras.Rows[renglon].Cells["dgvcObservaciones"].Value = ClassComp.Observaciones;
            dgvCompras.Rows[renglon].Cells["dgvcInventariadoInt"].Value = inventariado;
            dgvCompras.Rows[renglon].Cells["dgvcIdMoneda"].Value = ClassComp.IdMoneda;

            // Currency-two purchases get a green, larger, bold currency name so they stand out
            // from currency one.
            if(ClassComp.IdMoneda == ClassM2Loc.IdMoneda)
            {
                dgvCompras.Rows[renglon].Cells["dgvcMoneda"].Style.ForeColor = Color.Green;
                dgvCompras.Rows[renglon].Cells["dgvcMoneda"].Style.Font = new Font("Segoe UI", 12, FontStyle.Bold);
            }
            // Only the history is reloaded here. Callers that need the detail and footer reload
            // them after this returns.
            CargarHistorial(_detalle);
        }

        #endregion

        #region EXPORTAR COMPRA

        /// <summary>
        /// Builds a display-ready table of the purchase lines and opens the export form with it and
        /// the loaded purchase.
        /// </summary>
        private void ExportarCompra(bool LeerUltima)
        {
            int idcompra = 0;
            DataTable dtCompra = new DataTable();
            bool band = false;

            // With LeerUltima set, the most recently entered purchase is exported instead of the
            // selected row. Every caller shown passes false.
            if (LeerUltima)
            {
                idcompra = ClassComp.UltimaCompraIngresada();
                band = idcompra > 0;
            }
            else
            {
                band = ClassAb.GridWhithRowsSel(dgvCompras, 0);
                if (band)
                {
                    int renglon = dgvCompras.SelectedRows[0].Index;
                    idcompra = Convert.ToInt32(dgvCompras.Rows[renglon].Cells["dgvcIdCompra"].Value);
                    band = idcompra > 0;
                }
            }
            // Each step runs only if the previous one succeeded: an id, at least one report line,
            // and a purchase that still loads with an id above 0.
            if (band)
            {
                // The report reader is a separate query from LeerDetalleCompraAll. Only the
                // columns listed below are used from it.
                dtCompra = ClassComp.LeerDetalleCompraReporte(idcompra);
                band = ClassAb.DatatableWhithRows(dtCompra);
            }
            if (band)
            {
                // Reloaded by id so the export form receives this exact purchase's header. An id
                // that no longer loads returns 0 and stops here.
                ClassComp = new clasePorPagar(idcompra);
                idcompra = ClassComp.IdCompra;
                band = idcompra > 0;
            }
            if (band)
            {
                DataTable dtReporte = new DataTable();

                // Every report column is a string, so all number formatting is done here and the
                // export form receives display-ready text.
                dtReporte.Columns.Add("cxpd_cantidad", typeof(string));
                dtReporte.Columns.Add("cxpd_codigo", typeof(string));
                dtReporte.Columns.Add("cxpd_nombre", typeof(string));
                dtReporte.Columns.Add("cxpd_preciom1", typeof(string));
                dtReporte.Columns.Add("cxpd_costo", typeof(string));
                dtReporte.Columns.Add("cxpd_costofinal", typeof(string));
                dtReporte.Columns.Add("cxpd_importe", typeof(string));
                dtReporte.Columns.Add("cxpd_iva", typeof(string));
                dtReporte.Columns.Add("cxpd_impuesto", typeof(string));
                dtReporte.Columns.Add("cxpd_desc1", typeof(string));
                dtReporte.Columns.Add("cxpd_desc2", typeof(string));
                dtReporte.Columns.Add("cxpd_desc3", typeof(string));
                dtReporte.Columns.Add("cxpd_desc4", typeof(string));
                dtReporte.Columns.Add("cxpd_desc5", typeof(string));
                dtReporte.Columns.Add("cxpd_desc6", typeof(string));

                foreach (DataRow dr in dtCompra.Rows)
                {
                    // The quantity is kept as a decimal only for the whole-or-fractional check
                    // below.
                    decimal cantidad = Convert.ToDecimal(dr["cxpd_cantidad"]);
                    string codigo = dr["cxpd_codigo"].ToString();
                    string nombre = dr["cxpd_nombre"].ToString();
                    // Price, costs and amount always print with two decimals, zero included. For
                    // example, 1234.5 gives "1,234.50".
                    string precio = Convert.ToDecimal(dr["cxpd_preciom1"]).ToString("###,##0.00");
                    string costo = Convert.ToDecimal(dr["cxpd_costo"]).ToString("###,##0.00");
                    string costofinal = Convert.ToDecimal(dr["cxpd_costofinal"]).ToString("###,##0.00");
                    string importe = Convert.ToDecimal(dr["cxpd_importe"]).ToString("###,##0.00");
                    decimal iva = Convert.ToDecimal(dr["cxpd_iva"]);
                    decimal impuestou = Convert.ToDecimal(dr["cxpd_impuesto"]);

                    decimal decDesc = Convert.ToDecimal(dr["cxpd_desc1"]);
                    // Discounts of zero or less print as empty. Positive ones print with their
                    // full stored precision and a percent sign, for example 5.5 becomes "5.5%".
                    string desc1 = decDesc > 0 ? decDesc.ToString() + "%" : string.Empty;
                    decDesc = Convert.ToDecimal(dr["cxpd_desc2"]);
                    string desc2 = decDesc > 0 ? decDesc.ToString() + "%" : string.Empty;
                    decDesc = Convert.ToDecimal(dr["cxpd_desc3"]);
                    string desc3 = decDesc > 0 ? decDesc.ToString() + "%" : string.Empty;
                    decDesc = Convert.ToDecimal(dr["cxpd_desc4"]);
                    string desc4 = decDesc > 0 ? decDesc.ToString() + "%" : string.Empty;
                    decDesc = Convert.ToDecimal(dr["cxpd_desc5"]);
                    string desc5 = decDesc > 0 ? decDesc.ToString() + "%" : string.Empty;
                    decDesc = Convert.ToDecimal(dr["cxpd_desc6"]);
                    string desc6 = decDesc > 0 ? decDesc.ToString() + "%" : string.Empty;

                    // A fractional quantity is shown with three decimals and a whole one with
                    // none. For example, 2.5 gives "2.500" and 3 gives "3".
                    decimal dtempCantidad = cantidad % 1;
                    string sCantidad = dtempCantidad > 0 ? cantidad.ToString("0.000") : cantidad.ToString("0");
                    // Tax amounts of zero print blank.
                    string sIva = iva > 0 ? iva.ToString("###,##0.00") : string.Empty;
                    string sImpuestou = impuestou > 0 ? impuestou.ToString("###,##0.00") : string.Empty;


                    dtReporte.Rows.Add(sCantidad,
                                        codigo,
                                        nombre,
                                        precio,
                                        costo,
                                        costofinal,
                                        importe,
                                        sIva,
                                        sImpuestou,
                                        desc1,
                                        desc2,
                                        desc3,
                                        desc4,
                                        desc5,
                                        desc6);
                }
                // Modal. The same ClassComp instance loaded above is handed to the export form.
                using (frmExportar f = new frmExportar())
                {
                    f.Mostrar = "comprasingle";
                    f.DtReporte = dtReporte;
                    f.ClassComp = ClassComp;
                    f.ShowDialog();
                }
            }
        }

        #endregion

        #region INVENTARIAR COMPRA

        // QRY 1 INVENTARIAR COMPRA NUBE
        private void InventariarCompra()
        {
            // The timestamp is taken once so the purchase header and the stock adjustment record
            // the same posting time.
            DateTime fechainventariada = System.DateTime.Now;
            // Same selected-row precondition as the other row actions.
            bool cargar = ClassAb.GridWhithRowsSel(dgvCompras, 0);
            if (!cargar) { return; }

            int renglon = dgvCompras.SelectedRows[0].Index;

            // A purchase can be posted to stock only once. The check uses the hidden flag cell as
            // filled by the last load or refresh.
            bool inventariadobook = Convert.ToBoolean(dgvCompras.Rows[renglon].Cells["dgvcInventariadoInt"].Value);
            cargar = !inventariadobook;
            if (!cargar)
            {
                ClassAv.Alerta(TipoAlerta.Aviso, "COMPRAS", "COMPRA INVENTARIADA");
                return;
            }

            // The adjustment id is taken from the grid row. When it is above 0, the linked stock
            // adjustment is marked with the same posting time.
            int idcompra = Convert.ToInt32(dgvCompras.Rows[renglon].Cells["dgvcIdCompra"].Value);
            int idajuste = Convert.ToInt32(dgvCompras.Rows[renglon].Cells["dgvcIdAjuste"].Value);
            // The helpers below read branch, warehouse, currency, price policy and purchase type
            // from ClassComp, so this reload must come before them.
            ClassComp = new clasePorPagar(idcompra);
            cargar = ClassComp.IdCompra > 0;
            if (!cargar) 
            {
                ClassAv.Alerta(TipoAlerta.Aviso, "COMPRAS", "COMPRA NO INVENTARIADA");
                return;
            }

            // The same four reads as ModificarCompra. The detail table feeds every batch built
            // below.
            DataTable dtDetalle = ClassComp.LeerDetalleCompraAll(idcompra);
            DataTable dtImpuestos = ClassComp.LeerDetCompraImpuestos(idcompra);
            DataTable dtLotes = ClassComp.LeerDetCompraLotes(idcompra);
            DataTable dtLoteAlma = ClassComp.LeerDetCompraLoteAlma(idcompra);

            // As in ModificarCompra, detail and taxes are required, and lot data is required only
            // if some line is lot-tracked. All of this is checked before the user is asked to
            // confirm.
            cargar = ClassAb.DatatableWhithRows(dtDetalle, dtImpuestos);
            if (!cargar) { return; }

            bool tieneLotes = TieneLotes(dtDetalle);
            if (tieneLotes)
            {
                cargar = ClassAb.DatatableWhithRows(dtLotes, dtLoteAlma);
                if (!cargar)
                {
                    ClassAv.Alerta(TipoAlerta.Aviso, "COMPRAS", "LOTE NO LEIDO");
                    return;
                }
            }

            // Confirmation comes only after every read succeeded, so the user is never asked about
            // a purchase that cannot be posted.
            this._Respuesta = false;
            // Passing this lets the prompt set _Respuesta. It was cleared on the line above, so a
            // dismissed prompt counts as no.
            ClassAv.Alerta(TipoAlerta.Confirmacion, "INVENTARIAR COMPRA", "DESEA CONTINUAR ?", this);
            cargar = this._Respuesta;
            if (!cargar) { return; }
            //FORMA NUBE 
            StringBuilder sbNubeInventario = new StringBuilder();
            // Step one: one cloud batch that marks the purchase as inventoried, rewrites
            // supplier-article links, optionally updates costs and prices, and updates article
            // data.
            sbNubeInventario.AppendLine(InventariarAplicarCambiosArtNube(idcompra, ClassComp, dtDetalle, dtImpuestos, fechainventariada));
            if (idajuste > 0)
            {
                // The adjustment update runs in the same cloud batch, so it is sent together with
                // the purchase posting.
                sbNubeInventario.AppendLine(ClassInv.UpdateAjusteInventario(idajuste, fechainventariada, 1));
            }
            // For example, branch 3 and terminal 2 give "nvacompras3t2".
            string servidornuve = "nvacompras" + _idsuco.ToString() + "t" + _idtero.ToString();
            // If the cloud batch fails, nothing local is sent and the row stays unposted.
            cargar = ClassC.LlamarSp(servidornuve, sbNubeInventario.ToString(), "nube");
            if (!cargar)
            {
                ClassAv.Alerta(TipoAlerta.Aviso, "COMPRAS", "COMPRA NO INVENTARIADA");
                return;
            }
            //FORMA LOCAL
            string queryLoc3 = this.InventariarInvPendienteLoc(idcompra, dtDetalle);
            string servidorlocal = "artinvpens" + _idsuco.ToString() + "t" + _idtero.ToString();
            cargar = ClassC.LlamarSp(servidorlocal, queryLoc3, "local");
            if (!cargar)
            {
                ClassAv.Alerta(TipoAlerta.Aviso, "COMPRAS", "COMPRA NO INVENTARIADA");
                return;
            }

            // Lots are sent only after both the cloud and local batches succeeded.
            InventariarLotes(idcompra, dtDetalle, dtLotes, dtLoteAlma);
            // Existence recalculation runs on a thread pool task and is not awaited, so the
            // success message and sync below do not wait for it.
            RestarExistenciasAsync();
            // Runs right after the lot batches, while the background recalculation above may still
            // be running.
            ClassAv.SincronizarDB("importandonube", "NUBE");
            // _lotesGuardados stays true when no line was lot-tracked, so such purchases get the
            // success message.
            if (_lotesGuardados)
            {
                ClassAv.Alerta(TipoAlerta.Listo, "COMPRAS", "COMPRA INVENTARIADA");
            }
            else
            {
                ClassAv.Alerta(TipoAlerta.Aviso, "COMPRAS", "LOTE NO GUARDADO");
            }
            
            // The row is marked as posted only if a fresh read confirms the flag, so a failure
            // that went unreported never shows the check mark.
            ClassComp = new clasePorPagar(idcompra);
            cargar = ClassComp.Inventariado;
            if(cargar)
            {
                dgvCompras.Rows[renglon].Cells["dgvcInventariadoImg"].Value = _imgcheck;
                dgvCompras.Rows[renglon].Cells["dgvcInventariadoInt"].Value = 1;
                // The posting time read back from the server, shown in the general date-time
                // format.
                string strFechaInventario = ClassComp.FechaInventariada.Year > 1900 ? ClassComp.FechaInventariada.ToString("g") : string.Empty;
                dgvCompras.Rows[renglon].Cells["dgvcFechaInventario"].Value = strFechaInventario;
            }
        }

        /// <summary>
        /// Builds the cloud SQL batch for posting a purchase. Returns an empty string when no price
        /// rows are available, in which case the caller sends only the adjustment update, if any.
        /// </summary>
        private string InventariarAplicarCambiosArtNube(int idcompra, ZalviVan.clasePorPagar compra, DataTable dtDetalle, DataTable dtImpuestos, DateTime fechainventario)
        {
            // Stays false for any purchase type other than 1 and 2.
            bool band = false;
            DataTable dtPrecios = new DataTable();

            // Type 1 takes prices from the detail lines themselves. Type 2 reads them from the
            // stored price table. Any other type leaves band false and returns empty.
            switch(ClassComp.TipoCompra)
            {
                case 1:
                    // This in-memory table uses the stored price table's column names, so both
                    // purchase types go through the same lookup below.
                    dtPrecios.Columns.Add("cxpdp_idcompra", typeof(int));
                    dtPrecios.Columns.Add("cxpdp_idsucursal", typeof(int));
                    dtPrecios.Columns.Add("cxpdp_idtemp", typeof(int));
                    dtPrecios.Columns.Add("cxpdp_costopresentacion", typeof(string));
                    dtPrecios.Columns.Add("cxpdp_costounidad", typeof(string));
                    dtPrecios.Columns.Add("cxpdp_precio", typeof(string));
                    dtPrecios.Columns.Add("cxpdp_margen", typeof(string));
                    dtPrecios.Columns.Add("cxpdp_costopresentacionm1", typeof(string));
                    dtPrecios.Columns.Add("cxpdp_costounidadm1", typeof(string));
                    dtPrecios.Columns.Add("cxpdp_preciom1", typeof(string));
                    foreach (DataRow dr in dtDetalle.Rows)
                    {
                        // Every price row gets the purchase's branch, one row per detail line
                        // keyed by cxpd_idtemp.
                        int idsucursal = ClassComp.IdSucursal;
                        int idtemp = Convert.ToInt32(dr["cxpd_idtemp"]);
                        // The values are copied as text with ToString and parsed back with the
                        // es-MX culture further down.
                        string strCostoFinal = dr["cxpd_costofinal"].ToString();
                        string strCostoFinalUnidad = dr["cxpd_costofinalunidad"].ToString();
                        string strPrecio = dr["cxpd_precio"].ToString();
                        string strMargen = dr["cxpd_margen"].ToString();
                        string strCostoFinalM1 = dr["cxpd_costofinalm1"].ToString();
                        string strCostoFinalUnidadM1 = dr["cxpd_costofinalunidadm1"].ToString();
                        string strPrecioM1 = dr["cxpd_preciom1"].ToString();

                        // Values are added by position and must follow the column order defined
                        // above.
                        dtPrecios.Rows.Add(idcompra,
                                            idsucursal,
                                            idtemp,
                                            strCostoFinal,
                                            strCostoFinalUnidad,
                                            strPrecio,
                                            strMargen,
                                            strCostoFinalM1,
                                            strCostoFinalUnidadM1,
                                            strPrecioM1);
                    }
                    // False when the detail table had no rows, which makes the method return an
                    // empty string.
                    band = ClassAb.DatatableWhithRows(dtPrecios);
                    break;
                case 2:
                    // Type 2 purchases store their prices separately, and these rows must use the
                    // same cxpdp_idtemp keys as the detail lines.
                    dtPrecios = ClassComp.LeerDetCompraPrecios(idcompra);
                    band = ClassAb.DatatableWhithRows(dtPrecios);
                    break;
            }
            
            if (!band) { return string.Empty; }

            // A list of branch ids as text. UpdateCostoyMargen and UpdatePrecioDeLista split it
            // with Int32Lista.
            string sucursales = ClassComp.Sucursales;
            int idprov = ClassComp.IdProveedor;
            int actualizarprecio = ClassComp.ActualizarPrecio;
            string strTipoCambio = ClassComp.TipoCambio;
            // This string-to-decimal conversion follows the current culture's decimal separator.
            decimal dTipoCambio = Convert.ToDecimal(strTipoCambio);
            int idmoneda = ClassComp.IdMoneda;
            // The date is round-tripped through "yyyy-MM-dd" to drop the time of day before it is
            // stored on the supplier-article link.
            DateTime fecha = Convert.ToDateTime(ClassComp.Fecha.ToString("yyyy-MM-dd"));

            // Collects the article id of every line, duplicates included, for the single
            // ProtegerArticulos call at the end.
            DataTable dtRows = new DataTable();
            dtRows.Columns.Add("art_id", typeof(int));
            StringBuilder sbUpdate = new StringBuilder();
            // The header is marked inventoried first, so that statement leads the batch ahead of
            // every article statement.
            sbUpdate.AppendLine(ClassComp.UpdateInventariadoStr(idcompra.ToString(), fechainventario));

            foreach (DataRow dr in dtDetalle.Rows)
            {
                int idtemp = Convert.ToInt32(dr["cxpd_idtemp"]);
                // Each detail line must have a price row with the same idtemp. The code reads the
                // first match only.
                DataRow[] drPrecios = dtPrecios.Select("cxpdp_idtemp = " + idtemp);
                int idarticulo = Convert.ToInt32(dr["cxpd_idarticulo"]);
                // Every article in the purchase is collected here so ProtegerArticulos can process
                // them all in one statement at the end.
                dtRows.Rows.Add(idarticulo);
                string codigo = dr["cxpd_codigo"].ToString();
                string nombre = dr["cxpd_nombre"].ToString();
                decimal cantidad = Convert.ToDecimal(dr["cxpd_cantidad"], mexico);
                string strCanti = cantidad.ToString();
                decimal cantidad2 = Convert.ToDecimal(dr["cxpd_cantidad2"], mexico);
                string strCanti2 = cantidad2.ToString();
                int idumcompra = Convert.ToInt32(dr["cxpd_idumcompra"]);
                string umcompra = dr["cxpd_umcompra"].ToString();
                string contenido = dr["cxpd_contenido"].ToString();
                int idumventa = Convert.ToInt32(dr["cxpd_idumventa"]);
                string umventa = dr["cxpd_umventa"].ToString();
                
                // Costs and price come from the matching price row, not from the detail line.
                // Their m1 counterparts are what the helpers receive as the branch values.
                decimal costocompra = Convert.ToDecimal(drPrecios[0]["cxpdp_costopresentacion"], mexico);
                decimal costounidad = Convert.ToDecimal(drPrecios[0]["cxpdp_costounidad"], mexico);
                decimal precio = Convert.ToDecimal(drPrecios[0]["cxpdp_precio"], mexico);
                decimal costocomprasuc = Convert.ToDecimal(drPrecios[0]["cxpdp_costopresentacionm1"], mexico);
                decimal costounidadsuc = Convert.ToDecimal(drPrecios[0]["cxpdp_costounidadm1"], mexico);
                decimal preciosuc = Convert.ToDecimal(drPrecios[0]["cxpdp_preciom1"], mexico);

                // The four factors are used only by the list-price policy.
                decimal factor1 = Convert.ToDecimal(dr["cxpd_factor1"], mexico);
                decimal factor2 = Convert.ToDecimal(dr["cxpd_factor2"], mexico);
                decimal factor3 = Convert.ToDecimal(dr["cxpd_factor3"], mexico);
                decimal factor4 = Convert.ToDecimal(dr["cxpd_factor4"], mexico);
                // Passed as-is to the supplier-article insert. The cost and price helpers pass 1
                // in the same position of their own calls.
                int nuevo = 0;

                // The supplier-article link is deleted and then re-inserted, so each supplier and
                // article pair keeps a single row that reflects this purchase's cost and units.
                sbUpdate.AppendLine(ClassArtProv.DeleteArticulosProveedoresArtStr(idarticulo, idprov));
                // The link is written with this purchase's supplier, currency, exchange-rate text,
                // costs and the date without time.
                sbUpdate.AppendLine(ClassArtProv.InsertArticulosProveedoresStr(idarticulo.ToString(),
                                                                               idprov,
                                                                               codigo,
                                                                               nombre,
                                                                               idumcompra,
                                                                               contenido,
                                                                               idumventa,
                                                                               idmoneda,
                                                                               strTipoCambio,
                                                                               costocompra.ToString(),
                                                                               costounidad.ToString(),
                                                                               fecha,
                                                                               nuevo));

                // ActualizarPrecio selects the price policy: 0 changes no prices, 1 updates cost
                // and recomputes margin against the current sale price, and 2 sets the list price
                // and factors from the purchase. Any other value behaves like 0.
                switch (actualizarprecio)
                {
                    case 0: break;
                    case 1:
                        sbUpdate.AppendLine(this.UpdateCostoyMargen(idarticulo,
                                                                    idtemp,
                                                                    costocompra,
                                                                    costounidad,
                                                                    costocomprasuc,
                                                                    costounidadsuc,
                                                                    sucursales));
                        break;
                    case 2:
                        sbUpdate.AppendLine(this.UpdatePrecioDeLista(idarticulo,
                                                                     costocompra,
                                                                     costounidad,
                                                                     costocomprasuc,
                                                                     costounidadsuc,
                                                                     precio,
                                                                     preciosuc,
                                                                     dTipoCambio,
                                                                     factor1,
                                                                     factor2,
                                                                     factor3,
                                                                     factor4,
                                                                     sucursales));
                        break;
                }
                // Article name and units are updated from the purchase line whatever the price
                // policy is.
                sbUpdate.AppendLine(ClassArt.UpdateArticuloStr(idarticulo,
                                                              nombre,
                                                              idumcompra,
                                                              contenido,
                                                              idumventa,
                                                              idmoneda));
            }
            // One call covers all articles and uses this terminal's branch and terminal, unlike
            // the per-lot calls, which may use the lot's own.
            sbUpdate.AppendLine(ClassArt.ProtegerArticulos(_idsuco, _idtero, dtRows));

            return sbUpdate.ToString();
        }

        /// <summary>
        /// Builds the local script of pending inventory rows for the lines that are not
        /// lot-tracked.
        /// </summary>
        private string InventariarInvPendienteLoc(int idcompra, DataTable dtDetalle)
        {
            string query = string.Empty;
            // Only lines with cxpd_lote = 0 get pending-inventory rows. With none, the method
            // returns an empty script.
            DataRow[] drDetalle = dtDetalle.Select("cxpd_lote = 0");
            bool tieneFilas = drDetalle.Count() > 0;
            if (tieneFilas)
            {
                int idsucursal = ClassComp.IdSucursal;
                // Every pending row goes to the single warehouse set on the purchase header.
                int idalmacen = ClassComp.IdAlmacen;
                int idmoneda = ClassComp.IdMoneda;
                // Loaded only for the currency description written into each row.
                ClassMTemp = new claseMonedasLocal(idmoneda);
                DateTime fecha = ClassComp.Fecha;
                int idusuario = 0;
                int idturno = 0;
                int idregistro = 0;
                string nombreturno = string.Empty;
                int idsucursaldestino = 0;
                int idalmacendestino = 0;
                int idclientedestino = 0;
                int idterminaldestino = 0;
                string moneda = ClassMTemp.Descripcion;
                string nombrecli = string.Empty;
                int idcliente = 0;
                string serie = string.Empty;
                string folio = string.Empty;
                // Every pending row is written as movement type 9 with concept "COMPRA" and the
                // purchase id as reference. Destination, customer, shift and document fields stay
                // blank or zero.
                int tipomov = 9;
                string concepto = "COMPRA";
                int idreferencia = 0;

                // One SQL variable is declared once for the whole script. For each line it is set
                // to the next id, then used by the insert that follows.
                string variable = "@idtempinv";
                // Declared once before the loop. Each line only reassigns it.
                query += ClassC.VariableDeclararSql(variable, "INT");

                foreach (DataRow dr in drDetalle)
                {
                    int idtemp = Convert.ToInt32(dr["cxpd_idtemp"]);

                    
                    int idarticulo = Convert.ToInt32(dr["cxpd_idarticulo"]);
                    string artcodigo = dr["cxpd_codigo"].ToString();
                    string artnombre = dr["cxpd_nombre"].ToString();
                    decimal cantidad = Convert.ToDecimal(dr["cxpd_cantidad"], mexico);
                    string strCanti = cantidad.ToString();
                    decimal cantidad2 = Convert.ToDecimal(dr["cxpd_cantidad2"], mexico);
                    string strCanti2 = cantidad2.ToString();
                    decimal costofinal = Convert.ToDecimal(dr["cxpd_costofinal"], mexico);
                    int idmedcompra = Convert.ToInt32(dr["cxpd_idumcompra"]);
                    string medcompra = dr["cxpd_umcompra"].ToString();
                    // This conversion passes no culture, unlike the quantity and cost conversions
                    // around it, so it follows the current culture.
                    decimal contenido = Convert.ToDecimal(dr["cxpd_contenido"]);
                    string strContenido = contenido.ToString();
                    int idmedventa = Convert.ToInt32(dr["cxpd_idumventa"]);
                    string medventa = dr["cxpd_umventa"].ToString();
                    string medcompra2 = dr["cxpd_umcompra2"].ToString();

                    // Six fixed decimals. For example, 12.5 gives "12.500000".
                    string strCostoFinal = costofinal.ToString("##0.000000");

                    // Read for the purchase's branch, which need not be this terminal's branch.
                    ClassArtLoc = new claseArticulosaLocal(idarticulo, idsucursal, 1);
                    // The article's current stored purchase cost is sent alongside the new final
                    // cost, so each pending row carries both values.
                    string artcostocompra = ClassArtLoc.CostoCompraMCstr;

                    // The stored quantity is in sale units: purchase quantity times content,
                    // rounded to 3 decimals with banker's rounding. For example, 2 boxes of 12
                    // give 24, and 2.5 × 0.125 = 0.3125 gives 0.312.
                    decimal cantidadctd = Math.Round((cantidad * contenido), 3);
                    string strCantidadctd = cantidadctd.ToString();

                    // Sets the variable to the next id just before the insert that uses it.
                    query += ClassArtLoc.SiguienteIdTempInventarioPendienteNew(variable);
                    // The insert receives this terminal's branch and terminal, the session user,
                    // the purchase date and id, the quantity in sale units computed above and the
                    // second quantity as read.
                    query += ClassArtLoc.InsertArticuloInventarioPendiente(variable,
                                                                           _idsuco,
                                                                           _idtero,
                                                                           ClassO.IdUsuario,
                                                                           fecha,
                                                                           idusuario,
                                                                           idturno,
                                                                           idregistro,
                                                                           nombreturno,
                                                                           idsucursaldestino,
                                                                           idcompra.ToString(),
                                                                           idalmacendestino,
                                                                           idclientedestino,
                                                                           idterminaldestino,
                                                                           medcompra,
                                                                           strContenido,
                                                                           medventa,
                                                                           moneda,
                                                                           strCostoFinal,
                                                                           artcostocompra,
                                                                           nombrecli,
                                                                           idcliente,
                                                                           serie,
                                                                           folio,
                                                                           tipomov,
                                                                           concepto,
                                                                           idarticulo,
                                                                           artnombre,
                                                                           idalmacen,
                                                                           strCantidadctd,
                                                                           strCanti2,
                                                                           medcompra2,
                                                                           idreferencia);
                }
            }
            return query;
        }

        /// <summary>
        /// Posts lot-tracked lines. Each lot either updates a lot that already exists or inserts a
        /// new one, together with its per-warehouse stock. Afterwards, base stock is rewritten from
        /// lot stock for each article.
        /// </summary>
        private void InventariarLotes(int idcompra, DataTable dtDet, DataTable dtDetLote, DataTable dtDetLoteAlma)
        {
            // Starts true, and any failed lot batch sets it false. It therefore stays true when no
            // line is lot-tracked.
            _lotesGuardados = true;
            // Lot lines are those with cxpd_lote = 1. InventariarInvPendienteLoc takes those with
            // 0.
            DataRow[] drDetalle = dtDet.Select("cxpd_lote = 1");
            bool hayLotes = drDetalle.Count() > 0;
            if (!hayLotes) { return; }

            foreach (DataRow dr in drDetalle)
            {
                // A fresh builder per line, also cleared after each lot, so each lot is sent as
                // its own batch.
                StringBuilder sbLote = new StringBuilder();
                int idtempArt = Convert.ToInt32(dr["cxpd_idtemp"]);
                int idarticulo = Convert.ToInt32(dr["cxpd_idarticulo"]);
                string strIdArt = dr["cxpd_idarticulo"].ToString();

                // The article's classification ids are read for this terminal's branch and stored
                // on the lot.
                ClassArtLoc = new claseArticulosaLocal(idarticulo, _idsuco, 1);
                int cla1 = ClassArtLoc.IdCla1;
                int cla2 = ClassArtLoc.IdCla2;

                // A line's lots are matched to it through the line's idtemp.
                DataRow[] drDetalleLote = dtDetLote.Select("cxpdl_idtemp = " + idtempArt);
                foreach (DataRow drLote in drDetalleLote)
                {
                    string lote = drLote["cxpdl_lote"].ToString();
                    string loteidv = drLote["cxpdl_loteidv"].ToString();
                    DateTime lotefabricacion = Convert.ToDateTime(drLote["cxpdl_fabricacion"]);
                    DateTime lotecaducidad = Convert.ToDateTime(drLote["cxpdl_caducidad"]);
                    decimal lotecantidad = Convert.ToDecimal(drLote["cxpdl_existenciainicial"]);
                    decimal loteexistencia = Convert.ToDecimal(drLote["cxpdl_existenciaactual"]);
                    // LoteCaducado turns the expiry date into the int passed as loteactivo to the
                    // update or the insert.
                    int loteactivo = ClassAb.LoteCaducado(lotecaducidad);

                    string loteID = string.Empty;
                    // These default to this terminal's branch and terminal. For a lot that already
                    // exists, they are replaced below.
                    int sucursal = _idsuco;
                    int terminal = _idtero;
                    int existenciamanual = 1;
                    //QRY VERIFICAR SI LOTE ESTA EN NUBE
                    DataTable dtLotes = ClassLotes.LeerLote(lote, lotecaducidad);
                    bool band = ClassAb.DatatableWhithRows(dtLotes);
                    if (band)
                    {
                        // Depending on the path, the lot id string is either the numeric id as
                        // text or the name of a SQL variable. The warehouse helpers pass it
                        // through either way.
                        loteID = dtLotes.Rows[0]["alot_id"].ToString();
                        int l_local_id = Convert.ToInt32(dtLotes.Rows[0]["alot_id"]);
                        // An existing lot keeps its original branch and terminal, and the later
                        // ProtegerArticulos call uses those same values.
                        sucursal = Convert.ToInt32(dtLotes.Rows[0]["alot_idsucursal"]);
                        terminal = Convert.ToInt32(dtLotes.Rows[0]["alot_idterminal"]);
                        bool activo = true;
                        // The update rewrites the lot with this purchase's quantities and dates
                        // and keeps the lot's original branch and terminal.
                        sbLote.AppendLine(ClassLotes.UpdateLote(l_local_id,
                                                             sucursal,
                                                             terminal,
                                                             idarticulo,
                                                             cla1,
                                                             cla2,
                                                             lote,
                                                             lotefabricacion,
                                                             lotecaducidad,
                                                             lotecantidad,
                                                             loteexistencia,
                                                             loteactivo,
                                                             activo));
                        // Warehouse quantities are matched to the lot through cxpda_loteidv, not
                        // through the lot code.
                        DataRow[] drDetalleLoteAlmacen = dtDetLoteAlma.Select("cxpda_loteidv = '" + loteidv + "'");
                        sbLote.AppendLine(this.UpdateLoteAlmacenes(loteID, drDetalleLoteAlmacen));
                    }
                    else
                    {
                        // A new lot's id lives in a SQL variable named after this branch and
                        // terminal. It is filled by SiguienteId and then used by both the lot
                        // insert and its warehouse rows.
                        loteID = "@idlotes" + _idsuco.ToString() + "t" + _idtero.ToString();
                        sbLote.AppendLine(ClassC.VariableDeclarar(loteID, "INT"));
                        sbLote.AppendLine(ClassLotes.SiguienteId(loteID));
                        // The insert records this purchase's id on the new lot.
                        sbLote.AppendLine(ClassLotes.InsertLote(loteID,
                                                                sucursal,
                                                                terminal,
                                                                idarticulo,
                                                                cla1,
                                                                cla2,
                                                                idcompra,
                                                                lote,
                                                                lotefabricacion,
                                                                lotecaducidad,
                                                                lotecantidad,
                                                                loteexistencia,
                                                                loteactivo,
                                                                existenciamanual));

                        DataRow[] drDetalleLoteAlmacen = dtDetLoteAlma.Select("cxpda_loteidv = '" + loteidv + "'");
                        // A new lot's warehouse rows use this terminal's branch.
                        sbLote.AppendLine(this.GuardarLoteAlmacenes(loteID, idarticulo, sucursal, drDetalleLoteAlmacen));
                    }

                    // Attribute 4 of the article is deleted and re-inserted with the value
                    // "lotes".
                    sbLote.AppendLine(ClassArtAtr.DeleteAtributosArtStr(strIdArt, 4));
                    sbLote.AppendLine(ClassArtAtr.InsertAtributosStr(strIdArt, 4, "lotes"));
                    // Uses the lot's branch and terminal. For an existing lot, these are the
                    // values it was created with.
                    sbLote.AppendLine(ClassArt.ProtegerArticulos(sucursal, terminal, idarticulo));
                    string qryServidor = "splote" + _idsuco.ToString() + "t" + _idtero.ToString();
                    // A failed lot batch is only recorded. The remaining lots are still sent.
                    bool resp = ClassC.LlamarSp(qryServidor, sbLote.ToString(), "nube");
                    if (!resp) { _lotesGuardados = false; }
                    sbLote.Clear();
                }
            }

            // After all lots are sent, each lot article's base stock per warehouse is rewritten
            // from its lot-warehouse totals, with the second quantity fixed at 0.000.
            StringBuilder cadenaUpdate = new StringBuilder();
            // One entry per lot-tracked line, so an article on two lot lines adds the same
            // statements twice.
            foreach (DataRow dr in drDetalle)
            {
                int idart = Convert.ToInt32(dr["cxpd_idarticulo"]);
                cadenaUpdate.AppendLine(this.GuardarExistenciasBase(idart));
            }

            // The batch is skipped when no article returned lot-warehouse rows.
            bool hacerUpdate = cadenaUpdate.ToString().Trim().Length > 0;
            if (hacerUpdate)
            {
                string qryServidor = "splote" + _idsuco.ToString() + "t" + _idtero.ToString();
                // Sent under the same call name as the per-lot batches.
                bool resp = ClassC.LlamarSp(qryServidor, cadenaUpdate.ToString(), "nube");
                if (!resp) { _lotesGuardados = false; }
            }
        }

        /// <summary>
        /// One insert per warehouse row for a new lot. An empty array returns an empty string.
        /// </summary>
        private string GuardarLoteAlmacenes(string idlote, int idarticulo, int idsucursal, DataRow[] drDetAlma)
        {
            string query = string.Empty;
            foreach (DataRow drAlma in drDetAlma)
            {
                int idalmacen = Convert.ToInt32(drAlma["cxpda_idalmacen"]);
                decimal existencia = Convert.ToDecimal(drAlma["cxpda_existencia"]);
                query += ClassAlma.InsertAlmacenExistenciaLote(idlote, idarticulo, idalmacen, idsucursal, existencia);
            }
            return query;
        }

        /// <summary>
        /// Updates the existing lot's quantity in each warehouse listed. Warehouses not listed keep
        /// their values.
        /// </summary>
        private string UpdateLoteAlmacenes(string idlote, DataRow[] drDetAlma)
        {
            string query = string.Empty;

            foreach (DataRow drAlma in drDetAlma)
            {
                int idalmacen = Convert.ToInt32(drAlma["cxpda_idalmacen"]);
                decimal existencia = Convert.ToDecimal(drAlma["cxpda_existencia"]);
                query += ClassAlma.UpdateAlmacenExistenciaLote(idlote, idalmacen, existencia);
            }
            return query;
        }

        /// <summary>
        /// Returns an empty string when the article has no lot-warehouse rows, so such articles add
        /// nothing to the update batch.
        /// </summary>
        private string GuardarExistenciasBase(int idarticulo)
        {
            // Read after the lot batches ran, so the totals include the quantities just sent.
            DataTable dtAlmaExisLoteArt = ClassAlma.LeerAlmacenExistenciaLoteArt(idarticulo);
            bool hayFilas = ClassAb.DatatableWhithRows(dtAlmaExisLoteArt);
            if (!hayFilas) { return string.Empty; }

            StringBuilder query = new StringBuilder();
            foreach (DataRow dr in dtAlmaExisLoteArt.Rows)
            {
                string artId = dr["ael_idarticulo"].ToString();
                int almaId = Convert.ToInt32(dr["ael_idalmacen"]);
                string exis1 = dr["ael_existencia"].ToString();
                string exis2 = "0.000";

                query.AppendLine(ClassAlma.UpdateExistenciaDesdeInventarioStr(artId,
                                                                                 almaId,
                                                                                 exis1,
                                                                                 exis2));
            }
            return query.ToString();
        }

        /// <summary>
        /// Builds cost and margin updates for every branch listed in the purchase. The margin uses
        /// each branch's current sale price against the new unit cost.
        /// </summary>
        private string UpdateCostoyMargen(int idarticulo,
                                          int idtemp, 
                                          decimal costocompra, 
                                          decimal costounidad, 
                                          decimal costocompram1, 
                                          decimal costounidadm1,
                                          string sucursales)
        {
            // Branch ids parsed from the purchase's branch list. Each branch gets its own cost and
            // margin statements.
            var suc = ClassAb.Int32Lista(sucursales);
            int nuevo = 1;
            // Costs are sent as text with six decimals. For example, 8.25 gives "8.250000".
            string strcostocompra = costocompra.ToString("##0.000000");
            string strcostounidad = costounidad.ToString("##0.000000");
            string strcostocompram1 = costocompram1.ToString("##0.000000");
            string strcostounidadm1 = costounidadm1.ToString("##0.000000");
            string query = string.Empty;

            foreach (int i in suc)
            {
                // Reloaded per branch to read that branch's current PrecioM1.
                ClassArtLoc = new claseArticulosaLocal(idarticulo, i, nuevo);
                decimal precioVenta = ClassArtLoc.PrecioM1;
                DataTable dtImpuestos = ClassImpueLoc.LeerArticulosImpuestos(idarticulo, i);
                bool haworows = ClassAb.DatatableWhithRows(dtImpuestos);

                if (haworows)
                {
                    // Margin is computed from the branch's existing sale price, so the price stays
                    // as it is and only the margin moves with the new cost.
                    decimal margen = ClassAb.GetMargen(precioVenta, costounidadm1, dtImpuestos);
                    string strMargen = margen.ToString("##0.000000");

                    // Two statements per branch: the cost and margin update, and the
                    // working-margin update on the price scale, both with the same margin text.
                    query += ClassSuc.UpdatePrecioArticulosEnComprasRapidasStr(idarticulo, i, nuevo, strcostocompra, strcostounidad, strcostocompram1, strcostounidadm1, strMargen);
                    query += ClassEscPre.UpdateEscalaArticuloMargenTrabajoStr(1, idarticulo.ToString(), i, strMargen);
                }
                else
                {
                    // If any listed branch has no tax rows for the article, everything built so
                    // far is discarded. No branch is updated for that article under this policy.
                    query = string.Empty;
                    break;
                }
            }
            return query;
        }

        /// <summary>
        /// Builds list-price updates for every listed branch. Unlike UpdateCostoyMargen, the margin
        /// is derived from the purchase's own preciom1 rather than the branch's stored price.
        /// </summary>
        private string UpdatePrecioDeLista(int idarticulo,
                                          decimal costocompra,
                                          decimal costounidad,
                                          decimal costocompram1,
                                          decimal costounidadm1,
                                          decimal precio,
                                          decimal preciom1,
                                          decimal tipocambio,
                                          decimal factor1,
                                          decimal factor2, 
                                          decimal factor3,
                                          decimal factor4,
                                          string sucursales)
        {
            // Same branch loop and parsing as UpdateCostoyMargen.
            var suc = ClassAb.Int32Lista(sucursales);

            int nuevo = 1;
            // Fixed formats: exchange rate to 4 decimals, costs to 6, prices to 2, and factors
            // with up to 6 optional decimals. For example, a factor of 1.5 is sent as "1.5".
            string strtipocambio = tipocambio.ToString("##0.0000");
            string strcostocompra = costocompra.ToString("##0.000000");
            string strcostounidad = costounidad.ToString("##0.000000");
            string strcostocompram1 = costocompram1.ToString("##0.000000");
            string strcostounidadm1 = costounidadm1.ToString("##0.000000");
            // Prices go with two decimals, rounded. For example, 19.999 gives "20.00".
            string strprecio = precio.ToString("##0.00");
            string strpreciom1 = preciom1.ToString("##0.00");
            string strfactor1 = factor1.ToString("##0.######");
            string strfactor2 = factor2.ToString("##0.######");
            string strfactor3 = factor3.ToString("##0.######");
            string strfactor4 = factor4.ToString("##0.######");
            string query = string.Empty;

            foreach (int i in suc)
            {
                DataTable dtImpuestos = ClassImpueLoc.LeerArticulosImpuestos(idarticulo, i);
                bool haworows = ClassAb.DatatableWhithRows(dtImpuestos);
                if (haworows)
                {
                    decimal margen = ClassAb.GetMargen(preciom1, costounidadm1, dtImpuestos);
                    string strMargen = margen.ToString("##0.000000");
                    query += ClassSuc.UpdatePrecioArticulosEnComprasRapidasStr(idarticulo,
                                                                               i,
                                                                               nuevo,
                                                                               strtipocambio,
                                                                               strcostocompra,
                                                                               strcostounidad,
                                                                               strcostocompram1,
                                                                               strcostounidadm1,
                                                                               strMargen,
                                                                               strprecio,
                                                                               strpreciom1,
                                                                               strfactor1,
                                                                               strfactor2,
                                                                               strfactor3,
                                                                               strfactor4);

                    query += ClassEscPre.UpdateEscalaArticuloMargenTrabajoStr(1, idarticulo.ToString(), i, strMargen);
                }
                else
                {
                    // The same all-or-nothing rule applies: one branch without tax rows empties
                    // the whole query for this article.
                    query = string.Empty;
                    break;
                }
            }
            return query;
        }

        #endregion

        #region OTROS

        /// <summary>
        /// The detail grid is always cleared first, so a closed panel or a total row (id 0) leaves
        /// it empty.
        /// </summary>
        private void CargarDetalle(bool cargar)
        {
            dgvDetalle.Rows.Clear();
            if (!cargar) { return; }

            // Needs a selected row. With the panel open but the grid empty, the detail stays
            // clear.
            cargar = ClassAb.GridWhithRowsSel(dgvCompras, 0);
            if (!cargar) { return; }
            int renglon = dgvCompras.SelectedRows[0].Index;
            int idcompra = Convert.ToInt32(dgvCompras.Rows[renglon].Cells["dgvcIdCompra"].Value);
            int idmoneda = Convert.ToInt32(dgvCompras.Rows[renglon].Cells["dgvcIdMoneda"].Value);
            // The cost and amount headers carry the currency symbol of the selected purchase. Any
            // currency other than currency one shows currency two's symbol.
            if (idmoneda == ClassM1Loc.IdMoneda)
            {
                dgvcCostoUnitario.HeaderText = "COSTO " + ClassM1Loc.Simbolo;
                dgvcCostoUnitarioFinal.HeaderText = "COSTO FINAL " + ClassM1Loc.Simbolo;
                dgvcImporteUnitario.HeaderText = "IMPORTE " + ClassM1Loc.Simbolo;
            }
            else
            {
                dgvcCostoUnitario.HeaderText = "COSTO " + ClassM2Loc.Simbolo;
                dgvcCostoUnitarioFinal.HeaderText = "COSTO FINAL " + ClassM2Loc.Simbolo;
                dgvcImporteUnitario.HeaderText = "IMPORTE " + ClassM2Loc.Simbolo;
            }
            // Read by id through the current ClassComp instance.
            DataTable dtDetalle = ClassComp.LeerDetalleCompraAll(idcompra);
            cargar = ClassAb.DatatableWhithRows(dtDetalle);
            if (!cargar) { return; }

            dgvDetalle.SuspendLayout();
            dgvDetalle.RowHeadersVisible = false;
            int contador = dtDetalle.Rows.Count;
            DataGridViewRow[] row = new DataGridViewRow[contador];

            for (int i = 0; i < contador; i++)
            {
                // The line id is read as a long and kept in the hidden last column.
                long iddetalle = Convert.ToInt64(dtDetalle.Rows[i]["cxpd_idcxp"]);
                decimal cantidad = Convert.ToDecimal(dtDetalle.Rows[i]["cxpd_cantidad"], mexico);
                string umcompra = dtDetalle.Rows[i]["cxpd_umcompra"].ToString();
                // Content shows up to three decimals without trailing zeros. For example, 12 gives
                // "12" and 0.125 gives "0.125".
                string contenido = Convert.ToDecimal(dtDetalle.Rows[i]["cxpd_contenido"], mexico).ToString("###,##0.###");
                string umventa = dtDetalle.Rows[i]["cxpd_umventa"].ToString();
                string sCantidadCompra = Convert.ToDecimal(dtDetalle.Rows[i]["cxpd_cantidadporcontenido"], mexico).ToString("###,##0.###");
                decimal cantidad2 = Convert.ToDecimal(dtDetalle.Rows[i]["cxpd_cantidad2"], mexico);
                // Costs show up to six decimals, so 10.5 prints as "10.5". The same cost string
                // also goes to hidden cell 23.
                string costo = Convert.ToDecimal(dtDetalle.Rows[i]["cxpd_costo"], mexico).ToString("###,##0.######");
                string costofinal = Convert.ToDecimal(dtDetalle.Rows[i]["cxpd_costofinal"], mexico).ToString("###,##0.######");
                string importe = Convert.ToDecimal(dtDetalle.Rows[i]["cxpd_importe"], mexico).ToString("###,##0.00");
                string codigo = dtDetalle.Rows[i]["cxpd_codigo"].ToString();
                string alterno = dtDetalle.Rows[i]["cxpd_codigoalterno"].ToString();
                string umcompra2 = dtDetalle.Rows[i]["cxpd_umcompra2"].ToString();
                string nombre = dtDetalle.Rows[i]["cxpd_nombre"].ToString();
                string motivo = dtDetalle.Rows[i]["cxpd_motivo"].ToString();
                string observaciones = dtDetalle.Rows[i]["cxpd_observaciones"].ToString();
                decimal cancelados = Convert.ToDecimal(dtDetalle.Rows[i]["cxpd_cancelados"], mexico);
                // Cancelled quantity is shown only when positive. The raw value also goes to a
                // hidden column.
                string sCancelados = cancelados > 0 ? cancelados.ToString("0.###") : string.Empty;
                int idarticulo = Convert.ToInt32(dtDetalle.Rows[i]["cxpd_idarticulo"]);

                decimal desc1 = Convert.ToDecimal(dtDetalle.Rows[i]["cxpd_desc1"]);
                decimal desc2 = Convert.ToDecimal(dtDetalle.Rows[i]["cxpd_desc2"]);
                decimal desc3 = Convert.ToDecimal(dtDetalle.Rows[i]["cxpd_desc3"]);
                decimal desc4 = Convert.ToDecimal(dtDetalle.Rows[i]["cxpd_desc4"]);
                decimal desc5 = Convert.ToDecimal(dtDetalle.Rows[i]["cxpd_desc5"]);
                decimal desc6 = Convert.ToDecimal(dtDetalle.Rows[i]["cxpd_desc6"]);

                string strdesc1 = desc1 > 0 ? desc1.ToString() + "%" : string.Empty;
                string strdesc2 = desc2 > 0 ? desc2.ToString() + "%" : string.Empty;
                string strdesc3 = desc3 > 0 ? desc3.ToString() + "%" : string.Empty;
                string strdesc4 = desc4 > 0 ? desc4.ToString() + "%" : string.Empty;
                string strdesc5 = desc5 > 0 ? desc5.ToString() + "%" : string.Empty;
                string strdesc6 = desc6 > 0 ? desc6.ToString() + "%" : string.Empty;

                // Quantities print with up to three decimals, so 2.5 gives "2.5", and zero prints
                // blank.
                string strcantidad = cantidad > 0 ? cantidad.ToString("0.###") : string.Empty;
                string strcantidad2 = cantidad2 > 0 ? cantidad2.ToString("0.###") : string.Empty;

                // Cells are filled by index in dgvDetalle's designer column order. Cells 22 to 25
                // are the hidden columns.
                row[i] = new DataGridViewRow();
                row[i].CreateCells(dgvDetalle);
                row[i].Cells[0].Value = strcantidad;
                row[i].Cells[1].Value = umcompra;
                row[i].Cells[2].Value = contenido;
                row[i].Cells[3].Value = umventa;
                row[i].Cells[4].Value = sCantidadCompra;
                row[i].Cells[5].Value = strcantidad2;
                row[i].Cells[6].Value = umcompra2;
                row[i].Cells[7].Value = costo;
                row[i].Cells[8].Value = costofinal;
                row[i].Cells[9].Value = importe;
                row[i].Cells[10].Value = codigo;
                row[i].Cells[11].Value = alterno;
                row[i].Cells[12].Value = nombre;
                row[i].Cells[13].Value = strdesc1;
                row[i].Cells[14].Value = strdesc2;
                row[i].Cells[15].Value = strdesc3;
                row[i].Cells[16].Value = strdesc4;
                row[i].Cells[17].Value = strdesc5;
                row[i].Cells[18].Value = strdesc6;
                row[i].Cells[19].Value = sCancelados;
                row[i].Cells[20].Value = motivo;
                row[i].Cells[21].Value = observaciones;
                row[i].Cells[22].Value = cancelados;
                row[i].Cells[23].Value = costo;
                row[i].Cells[24].Value = idarticulo;
                row[i].Cells[25].Value = iddetalle;
            }
            dgvDetalle.Rows.AddRange(row);
            dgvDetalle.ResumeLayout();
        }

        /// <summary>
        /// When cargar is false the history grid is not cleared, unlike CargarDetalle.
        /// btnDetalle_Click and ResetBusqueda clear it separately.
        /// </summary>
        private void CargarHistorial(bool cargar)
        {
            if (cargar)
            {
                dgvHistorial.Rows.Clear();
                // Needs a selected row, so an empty grid leaves the history cleared.
                bool bnd = ClassAb.GridWhithRowsSel(dgvCompras, 0);
                if (bnd)
                {
                    int renglon = dgvCompras.SelectedRows[0].Index;
                    // The row's id is converted with the es-MX culture and is also written into
                    // every history row as dgvcIdCompraHis.
                    int idcompra = Convert.ToInt32(dgvCompras.Rows[renglon].Cells["dgvcIdCompra"].Value, mexico);
                    DataTable dtHistorial = ClassComp.LeerCompraHistorial(idcompra);
                    bnd = ClassAb.DatatableWhithRows(dtHistorial);
                    if (bnd)
                    {
                        foreach (DataRow dr in dtHistorial.Rows)
                        {
                            DateTime fecha = Convert.ToDateTime(dr["cxph_fecha"]);
                            string referencia = dr["cxph_referencia"].ToString();
                            decimal strcargo = Convert.ToDecimal(dr["cxph_cargo"]);
                            decimal strabono = Convert.ToDecimal(dr["cxph_abono"]);
                            decimal strsaldo = Convert.ToDecimal(dr["cxph_saldo"]);
                            string formapago = dr["cat_descripcioninterna"].ToString();
                            string comentarios = dr["cxph_comentarios"].ToString();
                            string moneda = dr["mon_descripcion"].ToString();
                            string tipocambio = dr["cxph_tipocambio"].ToString();
                            string usuario = dr["empl_nombre"].ToString();
                            int idtemp = Convert.ToInt32(dr["cxph_idtemp"]);

                            string strfecha = fecha.ToShortDateString();
                            string cargo = strcargo > 0 ? strcargo.ToString("###,##0.00") : string.Empty;
                            string abono = strabono > 0 ? strabono.ToString("###,##0.00") : string.Empty;
                            string saldo = strsaldo > 0 ? strsaldo.ToString("###,##0.00") : string.Empty;

                            // History rows are added one at a time and filled by column name,
                            // unlike the AddRange fills of the other two grids.
                            dgvHistorial.Rows.Add(1);
                            int ren = dgvHistorial.RowCount - 1;
                            dgvHistorial.Rows[ren].Cells["dgvcFechaHis"].Value = strfecha;
                            dgvHistorial.Rows[ren].Cells["dgvcReferenciaHis"].Value = referencia;
                            dgvHistorial.Rows[ren].Cells["dgvcCargoHis"].Value = cargo;
                            dgvHistorial.Rows[ren].Cells["dgvcAbonoHis"].Value = abono;
                            dgvHistorial.Rows[ren].Cells["dgvcSaldoHis"].Value = saldo;
                            dgvHistorial.Rows[ren].Cells["dgvcFormaPagoHis"].Value = formapago;
                            dgvHistorial.Rows[ren].Cells["dgvcComentariosHis"].Value = comentarios;
                            dgvHistorial.Rows[ren].Cells["dgvcMonedaHis"].Value = moneda;
                            dgvHistorial.Rows[ren].Cells["dgvcTipoCambioHis"].Value = tipocambio;
                            dgvHistorial.Rows[ren].Cells["dgvcUsuarioHis"].Value = usuario;
                            dgvHistorial.Rows[ren].Cells["dgvcIdTempHis"].Value = idtemp;
                            dgvHistorial.Rows[ren].Cells["dgvcIdCompraHis"].Value = idcompra;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The footer label is cleared first and filled only for a real purchase row. Total rows
        /// carry id 0.
        /// </summary>
        private void CargarDetallePie()
        {
            lblCompra.Text = string.Empty;

            bool bnd = ClassAb.GridWhithRowsSel(dgvCompras, 0);
            if (bnd)
            {
                int renglon = dgvCompras.SelectedRows[0].Index;
                int idcompra = Convert.ToInt32(dgvCompras.Rows[renglon].Cells["dgvcIdCompra"].Value, mexico);
                bnd = idcompra > 0;
            }
            if (bnd)
            {
                int renglon = dgvCompras.SelectedRows[0].Index;
                // dgvcFolio holds the formatted purchase id written by LlenarGrid, and the
                // document number sits in dgvcDocumento.
                string folio = dgvCompras.Rows[renglon].Cells["dgvcFolio"].Value.ToString();
                string proveedor = dgvCompras.Rows[renglon].Cells["dgvcProveedor"].Value.ToString();

                // For purchase id 1234, the label reads "1,234 | " followed by the supplier name.
                lblCompra.Text = folio + " | " + proveedor;
            }
        }

        /// <summary>
        /// Returns true as soon as any line is lot-tracked. An empty table returns false.
        /// </summary>
        private bool TieneLotes(DataTable dtDetalle)
        {
            bool tieneLotes = false;
            foreach(DataRow dr in dtDetalle.Rows)
            {
                // A value of 0 converts to false and any other number converts to true.
                tieneLotes = Convert.ToBoolean(dr["cxpd_lote"]);
                if (tieneLotes) { break; }
            }
            return tieneLotes;
        }

        /// <summary>
        /// Reprint check. It needs history rows and the "reimprimir" permission from the session.
        /// </summary>
        private void ImprimirAbono(bool validar)
        {
            bool band = ClassAb.GridWhithRows(dgvHistorial, 0);
            if (band)
            {
                // The permission is checked against the session's permission list only after
                // history rows exist.
                band = ClassAv.Permisos(ClassO.Permisos, "reimprimir");
            }
            if (band)
            {
                // F7 passes true and so also requires the reprint panel to be visible. The button
                // passes false and skips that check.
                if (validar)
                {
                    band = panAbono.Visible;
                }
            }
            if(band)
            {
                this.Cursor = Cursors.WaitCursor;
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// async void: the caller cannot await it or observe its exceptions, and the work runs on a
        /// pool thread, off the UI.
        /// </summary>
        private async void RestarExistenciasAsync()
        {
            await System.Threading.Tasks.Task.Run(() => RestarExistencias());
        }

        private void RestarExistencias()
        {
            ClassA.RestarExistenciasBase();
        }
        #endregion

        #region DISEÑO

        /// <summary>
        /// Container for non-control components such as imageList1. Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DataGridView dgvCompras;
        private ImageList imageList1;
        private Button btnDetalle;
        private Label lblCompra;
        private GroupBox groupBox6;
        private GroupBox groupBox8;
        private Label lblSVencidoM2;
        private Label lblSVencidoM1;
        private GroupBox groupBox1;
        private Label lblSM2;
        private Label lblSM1;
        private Label label1;
        private Label label2;
        private DataGridView dgvDetalle;
        private DataGridView dgvHistorial;
        private PictureBox pbSiguiente;
        private TextBox txtPaginacion;
        private PictureBox pbAnterior;
        /// <summary>
        /// History grid columns. CargarHistorial writes them by name.
        /// </summary>
        private DataGridViewTextBoxColumn dgvcFechaHis;
        private DataGridViewTextBoxColumn dgvcReferenciaHis;
        private DataGridViewTextBoxColumn dgvcCargoHis;
        private DataGridViewTextBoxColumn dgvcAbonoHis;
        private DataGridViewTextBoxColumn dgvcSaldoHis;
        private DataGridViewTextBoxColumn dgvcFormaPagoHis;
        private DataGridViewTextBoxColumn dgvcComentariosHis;
        private DataGridViewTextBoxColumn dgvcMonedaHis;
        private DataGridViewTextBoxColumn dgvcTipoCambioHis;
        private DataGridViewTextBoxColumn dgvcUsuarioHis;
        private DataGridViewTextBoxColumn dgvcIdTempHis;
        private DataGridViewTextBoxColumn dgvcIdCompraHis;
        private Panel panel1;
        private PictureBox pictureBox1;
        private Button btnNuevo;
        private Panel panel3;
        private PictureBox pictureBox3;
        private Button btnModificar;
        private Panel panel4;
        private PictureBox pictureBox4;
        private Button btnBorrar;
        private Panel panel5;
        private PictureBox pictureBox5;
        private Button btnAbonar;
        private Panel panAbonarCuenta;
        private PictureBox pictureBox6;
        private Button btnAbonarCuenta;
        private Panel panel7;
        private PictureBox pictureBox7;
        private Button btnFiltros;
        private Panel panel8;
        private PictureBox pictureBox8;
        private Button btnExportar;
        private Panel panAbono;
        private PictureBox pictureBox9;
        private Button btnAbono;
        private Panel panel10;
        private PictureBox pictureBox10;
        private Button btnInventariar;
        private FlowLayoutPanel flowLayoutPanel1;
        /// <summary>
        /// The main grid's columns, in the same order as the AddRange in InitializeComponent.
        /// LlenarGrid writes cells 0 to 20 in that index order, so the two must change together.
        /// </summary>
        private DataGridViewImageColumn dgvcInventariadoImg;
        private DataGridViewImageColumn dgvcActualizarCostoImg;
        private DataGridViewTextBoxColumn dgvcFolio;
        private DataGridViewTextBoxColumn dgvcDocumento;
        private DataGridViewTextBoxColumn dgvcFechaDoc;
        private DataGridViewTextBoxColumn dgvcFechaInventario;
        private DataGridViewTextBoxColumn dgvcCargos;
        private DataGridViewTextBoxColumn dgvcAbonos;
        private DataGridViewTextBoxColumn dgvcSaldo;
        private DataGridViewTextBoxColumn dgvcMoneda;
        private DataGridViewTextBoxColumn dgvcVencimiento;
        private DataGridViewTextBoxColumn dgvcDias;
        private DataGridViewTextBoxColumn dgvcProveedor;
        private DataGridViewTextBoxColumn dgvcSucursal;
        private DataGridViewTextBoxColumn dgvcUsuario;
        private DataGridViewTextBoxColumn dgvcObservaciones;
        /// <summary>
        /// These last five are hidden. They carry the flag and ids that the row actions read back
        /// by name.
        /// </summary>
        private DataGridViewTextBoxColumn dgvcInventariadoInt;
        private DataGridViewTextBoxColumn dgvcIdMoneda;
        private DataGridViewTextBoxColumn dgvcIdAjuste;
        private DataGridViewTextBoxColumn dgvcTipoCompra;
        private DataGridViewTextBoxColumn dgvcIdCompra;
        /// <summary>
        /// Detail grid columns, in the order CargarDetalle fills by index.
        /// </summary>
        private DataGridViewTextBoxColumn dgvcCantidad;
        private DataGridViewTextBoxColumn dgvcUmCompra;
        private DataGridViewTextBoxColumn dgvcContenido;
        private DataGridViewTextBoxColumn dgvcUmVenta;
        private DataGridViewTextBoxColumn dgvcCantidadPorContenido;
        /// <summary>
        /// Inicializar shows or hides these two from the branch's InventarioBinario setting.
        /// </summary>
        private DataGridViewTextBoxColumn dgvcCantidad2;
        private DataGridViewTextBoxColumn dgvcUm2;
        /// <summary>
        /// CargarDetalle rewrites these three headers with the symbol of the selected purchase's
        /// currency.
        /// </summary>
        private DataGridViewTextBoxColumn dgvcCostoUnitario;
        private DataGridViewTextBoxColumn dgvcCostoUnitarioFinal;
        private DataGridViewTextBoxColumn dgvcImporteUnitario;
        private DataGridViewTextBoxColumn dgvcCodigo;
        private DataGridViewTextBoxColumn dgvcCodigoAlterno;
        private DataGridViewTextBoxColumn dgvcNombre;
        private DataGridViewTextBoxColumn dgvcDesc1;
        private DataGridViewTextBoxColumn dgvcDesc2;
        private DataGridViewTextBoxColumn dgvcDesc3;
        private DataGridViewTextBoxColumn dgvcDesc4;
        private DataGridViewTextBoxColumn dgvcDesc5;
        private DataGridViewTextBoxColumn dgvcDesc6;
        private DataGridViewTextBoxColumn dgvcCancelado;
        private DataGridViewTextBoxColumn dgvcMotivo;
        private DataGridViewTextBoxColumn dgvObservacionesDetalle;
        private DataGridViewTextBoxColumn dgvcCanceladoBandera;
        private DataGridViewTextBoxColumn dgvcCostoSinFormato;
        private DataGridViewTextBoxColumn dgvcIdArticulo;
        private DataGridViewTextBoxColumn dgvcIdDetalle;
        private TextBox txtRenglon;
        private Label lblFolio;
        /// <summary>
        /// Its TextChanged clears the results on every edit, and Return in it runs the manual
        /// search.
        /// </summary>
        private TextBox txtBuscar;
        private PictureBox pbBuscar;

        /// <summary>
        /// The container is released only when disposing from code, not from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and wires all controls. Settings that affect behavior: KeyPreview is on for the
        /// function keys, and dgvCompras is read-only with full-row single selection. Its RowEnter
        /// is wired here and is detached and re-attached by LlenarGrid and BorrarCompra.
        /// panAbonarCuenta and panAbono are created hidden, and panAbono is the panel that F7's
        /// check in ImprimirAbono reads.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCompras));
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
            DataGridViewCellStyle dataGridViewCellStyle34 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle35 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle36 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle37 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle38 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle39 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle40 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle41 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle42 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle43 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle44 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle45 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle46 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle47 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle48 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle49 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle50 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle51 = new DataGridViewCellStyle();
            this.dgvCompras = new DataGridView();
            this.dgvcInventariadoImg = new DataGridViewImageColumn();
            this.dgvcActualizarCostoImg = new DataGridViewImageColumn();
            this.dgvcFolio = new DataGridViewTextBoxColumn();
            this.dgvcDocumento = new DataGridViewTextBoxColumn();
            this.dgvcFechaDoc = new DataGridViewTextBoxColumn();
            this.dgvcFechaInventario = new DataGridViewTextBoxColumn();
            this.dgvcCargos = new DataGridViewTextBoxColumn();
            this.dgvcAbonos = new DataGridViewTextBoxColumn();
            this.dgvcSaldo = new DataGridViewTextBoxColumn();
            this.dgvcMoneda = new DataGridViewTextBoxColumn();
            this.dgvcVencimiento = new DataGridViewTextBoxColumn();
            this.dgvcDias = new DataGridViewTextBoxColumn();
            this.dgvcProveedor = new DataGridViewTextBoxColumn();
            this.dgvcSucursal = new DataGridViewTextBoxColumn();
            this.dgvcUsuario = new DataGridViewTextBoxColumn();
            this.dgvcObservaciones = new DataGridViewTextBoxColumn();
            this.dgvcInventariadoInt = new DataGridViewTextBoxColumn();
            this.dgvcIdMoneda = new DataGridViewTextBoxColumn();
            this.dgvcIdAjuste = new DataGridViewTextBoxColumn();
            this.dgvcTipoCompra = new DataGridViewTextBoxColumn();
            this.dgvcIdCompra = new DataGridViewTextBoxColumn();
            this.imageList1 = new ImageList(this.components);
            this.lblCompra = new Label();
            this.groupBox6 = new GroupBox();
            this.pbBuscar = new PictureBox();
            this.lblFolio = new Label();
            this.txtBuscar = new TextBox();
            this.txtRenglon = new TextBox();
            this.pbSiguiente = new PictureBox();
            this.txtPaginacion = new TextBox();
            this.pbAnterior = new PictureBox();
            this.groupBox8 = new GroupBox();
            this.label2 = new Label();
            this.lblSVencidoM2 = new Label();
            this.lblSVencidoM1 = new Label();
            this.groupBox1 = new GroupBox();
            this.label1 = new Label();
            this.lblSM2 = new Label();
            this.lblSM1 = new Label();
            this.dgvDetalle = new DataGridView();
            this.dgvcCantidad = new DataGridViewTextBoxColumn();
            this.dgvcUmCompra = new DataGridViewTextBoxColumn();
            this.dgvcContenido = new DataGridViewTextBoxColumn();
            this.dgvcUmVenta = new DataGridViewTextBoxColumn();
            this.dgvcCantidadPorContenido = new DataGridViewTextBoxColumn();
            this.dgvcCantidad2 = new DataGridViewTextBoxColumn();
            this.dgvcUm2 = new DataGridViewTextBoxColumn();
            this.dgvcCostoUnitario = new DataGridViewTextBoxColumn();
            this.dgvcCostoUnitarioFinal = new DataGridViewTextBoxColumn();
            this.dgvcImporteUnitario = new DataGridViewTextBoxColumn();
            this.dgvcCodigo = new DataGridViewTextBoxColumn();
            this.dgvcCodigoAlterno = new DataGridViewTextBoxColumn();
            this.dgvcNombre = new DataGridViewTextBoxColumn();
            this.dgvcDesc1 = new DataGridViewTextBoxColumn();
            this.dgvcDesc2 = new DataGridViewTextBoxColumn();
            this.dgvcDesc3 = new DataGridViewTextBoxColumn();
            this.dgvcDesc4 = new DataGridViewTextBoxColumn();
            this.dgvcDesc5 = new DataGridViewTextBoxColumn();
            this.dgvcDesc6 = new DataGridViewTextBoxColumn();
            this.dgvcCancelado = new DataGridViewTextBoxColumn();
            this.dgvcMotivo = new DataGridViewTextBoxColumn();
            this.dgvObservacionesDetalle = new DataGridViewTextBoxColumn();
            this.dgvcCanceladoBandera = new DataGridViewTextBoxColumn();
            this.dgvcCostoSinFormato = new DataGridViewTextBoxColumn();
            this.dgvcIdArticulo = new DataGridViewTextBoxColumn();
            this.dgvcIdDetalle = new DataGridViewTextBoxColumn();
            this.dgvHistorial = new DataGridView();
            this.dgvcFechaHis = new DataGridViewTextBoxColumn();
            this.dgvcReferenciaHis = new DataGridViewTextBoxColumn();
            this.dgvcCargoHis = new DataGridViewTextBoxColumn();
            this.dgvcAbonoHis = new DataGridViewTextBoxColumn();
            this.dgvcSaldoHis = new DataGridViewTextBoxColumn();
            this.dgvcFormaPagoHis = new DataGridViewTextBoxColumn();
            this.dgvcComentariosHis = new DataGridViewTextBoxColumn();
            this.dgvcMonedaHis = new DataGridViewTextBoxColumn();
            this.dgvcTipoCambioHis = new DataGridViewTextBoxColumn();
            this.dgvcUsuarioHis = new DataGridViewTextBoxColumn();
            this.dgvcIdTempHis = new DataGridViewTextBoxColumn();
            this.dgvcIdCompraHis = new DataGridViewTextBoxColumn();
            this.btnDetalle = new Button();
            this.panel1 = new Panel();
            this.pictureBox1 = new PictureBox();
            this.btnNuevo = new Button();
            this.panel3 = new Panel();
            this.pictureBox3 = new PictureBox();
            this.btnModificar = new Button();
            this.panel4 = new Panel();
            this.pictureBox4 = new PictureBox();
            this.btnBorrar = new Button();
            this.panel5 = new Panel();
            this.pictureBox5 = new PictureBox();
            this.btnAbonar = new Button();
            this.panAbonarCuenta = new Panel();
            this.pictureBox6 = new PictureBox();
            this.btnAbonarCuenta = new Button();
            this.panel7 = new Panel();
            this.pictureBox7 = new PictureBox();
            this.btnFiltros = new Button();
            this.panel8 = new Panel();
            this.pictureBox8 = new PictureBox();
            this.btnExportar = new Button();
            this.panAbono = new Panel();
            this.pictureBox9 = new PictureBox();
            this.btnAbono = new Button();
            this.panel10 = new Panel();
            this.pictureBox10 = new PictureBox();
            this.btnInventariar = new Button();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCompras)).BeginInit();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbBuscar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSiguiente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAnterior)).BeginInit();
            this.groupBox8.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHistorial)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.panAbonarCuenta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            this.panAbono.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            this.panel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvCompras
            // 
            this.dgvCompras.AllowUserToAddRows = false;
            this.dgvCompras.AllowUserToDeleteRows = false;
            this.dgvCompras.AllowUserToResizeColumns = false;
            this.dgvCompras.AllowUserToResizeRows = false;
            this.dgvCompras.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvCompras.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.Padding = new Padding(2);
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.dgvCompras.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvCompras.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCompras.Columns.AddRange(new DataGridViewColumn[] {
            this.dgvcInventariadoImg,
            this.dgvcActualizarCostoImg,
            this.dgvcFolio,
            this.dgvcDocumento,
            this.dgvcFechaDoc,
            this.dgvcFechaInventario,
            this.dgvcCargos,
            this.dgvcAbonos,
            this.dgvcSaldo,
            this.dgvcMoneda,
            this.dgvcVencimiento,
            this.dgvcDias,
            this.dgvcProveedor,
            this.dgvcSucursal,
            this.dgvcUsuario,
            this.dgvcObservaciones,
            this.dgvcInventariadoInt,
            this.dgvcIdMoneda,
            this.dgvcIdAjuste,
            this.dgvcTipoCompra,
            this.dgvcIdCompra});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.Padding = new Padding(2);
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dgvCompras.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvCompras.Location = new Point(12, 234);
            this.dgvCompras.MultiSelect = false;
            this.dgvCompras.Name = "dgvCompras";
            this.dgvCompras.ReadOnly = true;
            this.dgvCompras.RowHeadersVisible = false;
            this.dgvCompras.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvCompras.Size = new Size(960, 377);
            this.dgvCompras.TabIndex = 3;
            this.dgvCompras.TabStop = false;
            this.dgvCompras.RowEnter += new DataGridViewCellEventHandler(this.dgvCompras_RowEnter);
            this.dgvCompras.DoubleClick += new EventHandler(this.dgvCompras_DoubleClick);
            this.dgvCompras.KeyDown += new KeyEventHandler(this.dgvCompras_KeyDown);
            // 
            // dgvcInventariadoImg
            // 
            this.dgvcInventariadoImg.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvcInventariadoImg.HeaderText = "INV";
            this.dgvcInventariadoImg.MinimumWidth = 40;
            this.dgvcInventariadoImg.Name = "dgvcInventariadoImg";
            this.dgvcInventariadoImg.ReadOnly = true;
            this.dgvcInventariadoImg.Width = 40;
            // 
            // dgvcActualizarCostoImg
            // 
            this.dgvcActualizarCostoImg.HeaderText = "AC";
            this.dgvcActualizarCostoImg.Name = "dgvcActualizarCostoImg";
            this.dgvcActualizarCostoImg.ReadOnly = true;
            this.dgvcActualizarCostoImg.Width = 50;
            // 
            // dgvcFolio
            // 
            this.dgvcFolio.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcFolio.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvcFolio.HeaderText = "FOLIO";
            this.dgvcFolio.MinimumWidth = 60;
            this.dgvcFolio.Name = "dgvcFolio";
            this.dgvcFolio.ReadOnly = true;
            this.dgvcFolio.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcFolio.Width = 60;
            // 
            // dgvcDocumento
            // 
            this.dgvcDocumento.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcDocumento.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvcDocumento.HeaderText = "DOCUMENTO";
            this.dgvcDocumento.MinimumWidth = 120;
            this.dgvcDocumento.Name = "dgvcDocumento";
            this.dgvcDocumento.ReadOnly = true;
            this.dgvcDocumento.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcDocumento.Width = 120;
            // 
            // dgvcFechaDoc
            // 
            this.dgvcFechaDoc.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcFechaDoc.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvcFechaDoc.HeaderText = "FECHA DOC";
            this.dgvcFechaDoc.Name = "dgvcFechaDoc";
            this.dgvcFechaDoc.ReadOnly = true;
            this.dgvcFechaDoc.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcFechaDoc.Width = 87;
            // 
            // dgvcFechaInventario
            // 
            this.dgvcFechaInventario.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcFechaInventario.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvcFechaInventario.HeaderText = "FECHA INV";
            this.dgvcFechaInventario.Name = "dgvcFechaInventario";
            this.dgvcFechaInventario.ReadOnly = true;
            this.dgvcFechaInventario.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcFechaInventario.Width = 81;
            // 
            // dgvcCargos
            // 
            this.dgvcCargos.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.BackColor = Color.Lavender;
            dataGridViewCellStyle7.Font = new Font("Segoe UI Semibold", 12F, FontStyle.Bold);
            this.dgvcCargos.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvcCargos.HeaderText = "CARGOS";
            this.dgvcCargos.Name = "dgvcCargos";
            this.dgvcCargos.ReadOnly = true;
            this.dgvcCargos.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcCargos.Width = 68;
            // 
            // dgvcAbonos
            // 
            this.dgvcAbonos.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgvcAbonos.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvcAbonos.HeaderText = "ABONOS";
            this.dgvcAbonos.Name = "dgvcAbonos";
            this.dgvcAbonos.ReadOnly = true;
            this.dgvcAbonos.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcAbonos.Width = 70;
            // 
            // dgvcSaldo
            // 
            this.dgvcSaldo.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Font = new Font("Segoe UI Semibold", 12F, FontStyle.Bold);
            dataGridViewCellStyle9.ForeColor = Color.Red;
            this.dgvcSaldo.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgvcSaldo.HeaderText = "SALDO";
            this.dgvcSaldo.Name = "dgvcSaldo";
            this.dgvcSaldo.ReadOnly = true;
            this.dgvcSaldo.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcSaldo.Width = 58;
            // 
            // dgvcMoneda
            // 
            this.dgvcMoneda.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcMoneda.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgvcMoneda.HeaderText = "MONEDA";
            this.dgvcMoneda.Name = "dgvcMoneda";
            this.dgvcMoneda.ReadOnly = true;
            this.dgvcMoneda.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcMoneda.Width = 74;
            // 
            // dgvcVencimiento
            // 
            this.dgvcVencimiento.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcVencimiento.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgvcVencimiento.HeaderText = "VENCIMIENTO";
            this.dgvcVencimiento.Name = "dgvcVencimiento";
            this.dgvcVencimiento.ReadOnly = true;
            this.dgvcVencimiento.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcVencimiento.Width = 102;
            // 
            // dgvcDias
            // 
            this.dgvcDias.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.Font = new Font("Segoe UI Semibold", 12F, FontStyle.Bold);
            dataGridViewCellStyle12.ForeColor = Color.Red;
            this.dgvcDias.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgvcDias.HeaderText = "DIAS";
            this.dgvcDias.Name = "dgvcDias";
            this.dgvcDias.ReadOnly = true;
            this.dgvcDias.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcDias.Width = 45;
            // 
            // dgvcProveedor
            // 
            this.dgvcProveedor.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcProveedor.DefaultCellStyle = dataGridViewCellStyle13;
            this.dgvcProveedor.HeaderText = "PROVEEDOR";
            this.dgvcProveedor.Name = "dgvcProveedor";
            this.dgvcProveedor.ReadOnly = true;
            this.dgvcProveedor.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcProveedor.Width = 92;
            // 
            // dgvcSucursal
            // 
            this.dgvcSucursal.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcSucursal.DefaultCellStyle = dataGridViewCellStyle14;
            this.dgvcSucursal.HeaderText = "SUCURSAL";
            this.dgvcSucursal.Name = "dgvcSucursal";
            this.dgvcSucursal.ReadOnly = true;
            this.dgvcSucursal.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcSucursal.Width = 80;
            // 
            // dgvcUsuario
            // 
            this.dgvcUsuario.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcUsuario.DefaultCellStyle = dataGridViewCellStyle15;
            this.dgvcUsuario.HeaderText = "USUARIO";
            this.dgvcUsuario.Name = "dgvcUsuario";
            this.dgvcUsuario.ReadOnly = true;
            this.dgvcUsuario.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcUsuario.Width = 72;
            // 
            // dgvcObservaciones
            // 
            this.dgvcObservaciones.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle16.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcObservaciones.DefaultCellStyle = dataGridViewCellStyle16;
            this.dgvcObservaciones.HeaderText = "OBSERVACIONES";
            this.dgvcObservaciones.Name = "dgvcObservaciones";
            this.dgvcObservaciones.ReadOnly = true;
            this.dgvcObservaciones.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcObservaciones.Width = 117;
            // 
            // dgvcInventariadoInt
            // 
            this.dgvcInventariadoInt.HeaderText = "inventariado";
            this.dgvcInventariadoInt.Name = "dgvcInventariadoInt";
            this.dgvcInventariadoInt.ReadOnly = true;
            this.dgvcInventariadoInt.Visible = false;
            // 
            // dgvcIdMoneda
            // 
            this.dgvcIdMoneda.HeaderText = "id moneda";
            this.dgvcIdMoneda.Name = "dgvcIdMoneda";
            this.dgvcIdMoneda.ReadOnly = true;
            this.dgvcIdMoneda.Visible = false;
            // 
            // dgvcIdAjuste
            // 
            this.dgvcIdAjuste.HeaderText = "id ajuste";
            this.dgvcIdAjuste.Name = "dgvcIdAjuste";
            this.dgvcIdAjuste.ReadOnly = true;
            this.dgvcIdAjuste.Visible = false;
            // 
            // dgvcTipoCompra
            // 
            this.dgvcTipoCompra.HeaderText = "tipo compra";
            this.dgvcTipoCompra.Name = "dgvcTipoCompra";
            this.dgvcTipoCompra.ReadOnly = true;
            this.dgvcTipoCompra.Visible = false;
            // 
            // dgvcIdCompra
            // 
            this.dgvcIdCompra.HeaderText = "id compra";
            this.dgvcIdCompra.Name = "dgvcIdCompra";
            this.dgvcIdCompra.ReadOnly = true;
            this.dgvcIdCompra.Visible = false;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "numero132.png");
            this.imageList1.Images.SetKeyName(1, "numero232.png");
            // 
            // lblCompra
            // 
            this.lblCompra.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lblCompra.AutoSize = true;
            this.lblCompra.Font = new Font("Segoe UI Semibold", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblCompra.ForeColor = Color.Green;
            this.lblCompra.Location = new Point(109, 621);
            this.lblCompra.Name = "lblCompra";
            this.lblCompra.Size = new Size(92, 25);
            this.lblCompra.TabIndex = 140;
            this.lblCompra.Text = "COMPRA";
            this.lblCompra.UseMnemonic = false;
            // 
            // groupBox6
            // 
            this.groupBox6.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox6.Controls.Add(this.pbBuscar);
            this.groupBox6.Controls.Add(this.lblFolio);
            this.groupBox6.Controls.Add(this.txtBuscar);
            this.groupBox6.Controls.Add(this.txtRenglon);
            this.groupBox6.Controls.Add(this.pbSiguiente);
            this.groupBox6.Controls.Add(this.txtPaginacion);
            this.groupBox6.Controls.Add(this.pbAnterior);
            this.groupBox6.Location = new Point(12, 118);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new Size(548, 110);
            this.groupBox6.TabIndex = 142;
            this.groupBox6.TabStop = false;
            // 
            // pbBuscar
            // 
            this.pbBuscar.Cursor = Cursors.Hand;
            this.pbBuscar.ErrorImage = null;
            this.pbBuscar.Image = Properties.Resources.buscar32;
            this.pbBuscar.InitialImage = null;
            this.pbBuscar.Location = new Point(357, 27);
            this.pbBuscar.Name = "pbBuscar";
            this.pbBuscar.Size = new Size(32, 32);
            this.pbBuscar.TabIndex = 222;
            this.pbBuscar.TabStop = false;
            this.pbBuscar.Click += new EventHandler(this.pbBuscar_Click);
            // 
            // lblFolio
            // 
            this.lblFolio.AutoSize = true;
            this.lblFolio.Cursor = Cursors.Hand;
            this.lblFolio.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblFolio.Location = new Point(11, 14);
            this.lblFolio.Name = "lblFolio";
            this.lblFolio.Size = new Size(49, 13);
            this.lblFolio.TabIndex = 221;
            this.lblFolio.Text = "BUSCAR";
            // 
            // txtBuscar
            // 
            this.txtBuscar.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtBuscar.Location = new Point(11, 30);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new Size(340, 29);
            this.txtBuscar.TabIndex = 220;
            this.txtBuscar.TextChanged += new EventHandler(this.txtBuscar_TextChanged);
            this.txtBuscar.KeyDown += new KeyEventHandler(this.txtBuscar_KeyDown);
            // 
            // txtRenglon
            // 
            this.txtRenglon.BorderStyle = BorderStyle.FixedSingle;
            this.txtRenglon.Cursor = Cursors.Default;
            this.txtRenglon.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtRenglon.Location = new Point(11, 67);
            this.txtRenglon.Name = "txtRenglon";
            this.txtRenglon.ReadOnly = true;
            this.txtRenglon.Size = new Size(148, 33);
            this.txtRenglon.TabIndex = 161;
            this.txtRenglon.TabStop = false;
            this.txtRenglon.TextAlign = HorizontalAlignment.Center;
            // 
            // pbSiguiente
            // 
            this.pbSiguiente.Cursor = Cursors.Hand;
            this.pbSiguiente.ErrorImage = null;
            this.pbSiguiente.Image = Properties.Resources.derecha32;
            this.pbSiguiente.InitialImage = null;
            this.pbSiguiente.Location = new Point(357, 68);
            this.pbSiguiente.Name = "pbSiguiente";
            this.pbSiguiente.Size = new Size(32, 32);
            this.pbSiguiente.TabIndex = 160;
            this.pbSiguiente.TabStop = false;
            this.pbSiguiente.Click += new EventHandler(this.pbSiguiente_Click);
            // 
            // txtPaginacion
            // 
            this.txtPaginacion.BorderStyle = BorderStyle.FixedSingle;
            this.txtPaginacion.Cursor = Cursors.Default;
            this.txtPaginacion.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtPaginacion.Location = new Point(203, 67);
            this.txtPaginacion.Name = "txtPaginacion";
            this.txtPaginacion.ReadOnly = true;
            this.txtPaginacion.Size = new Size(148, 33);
            this.txtPaginacion.TabIndex = 159;
            this.txtPaginacion.TabStop = false;
            this.txtPaginacion.TextAlign = HorizontalAlignment.Center;
            // 
            // pbAnterior
            // 
            this.pbAnterior.Cursor = Cursors.Hand;
            this.pbAnterior.ErrorImage = null;
            this.pbAnterior.Image = Properties.Resources.izquierda32;
            this.pbAnterior.InitialImage = null;
            this.pbAnterior.Location = new Point(165, 68);
            this.pbAnterior.Name = "pbAnterior";
            this.pbAnterior.Size = new Size(32, 32);
            this.pbAnterior.TabIndex = 158;
            this.pbAnterior.TabStop = false;
            this.pbAnterior.Click += new EventHandler(this.pbAnterior_Click);
            // 
            // groupBox8
            // 
            this.groupBox8.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.groupBox8.Controls.Add(this.label2);
            this.groupBox8.Controls.Add(this.lblSVencidoM2);
            this.groupBox8.Controls.Add(this.lblSVencidoM1);
            this.groupBox8.Location = new Point(772, 118);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new Size(200, 110);
            this.groupBox8.TabIndex = 161;
            this.groupBox8.TabStop = false;
            // 
            // label2
            // 
            this.label2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.label2.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label2.ForeColor = Color.DarkRed;
            this.label2.Location = new Point(6, 21);
            this.label2.Name = "label2";
            this.label2.Size = new Size(188, 23);
            this.label2.TabIndex = 163;
            this.label2.Text = "VENCIDO";
            this.label2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblSVencidoM2
            // 
            this.lblSVencidoM2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lblSVencidoM2.Font = new Font("Segoe UI Semibold", 14F, FontStyle.Bold);
            this.lblSVencidoM2.ForeColor = Color.DarkRed;
            this.lblSVencidoM2.Location = new Point(6, 67);
            this.lblSVencidoM2.Name = "lblSVencidoM2";
            this.lblSVencidoM2.Size = new Size(188, 25);
            this.lblSVencidoM2.TabIndex = 115;
            this.lblSVencidoM2.Text = "0.00";
            this.lblSVencidoM2.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblSVencidoM1
            // 
            this.lblSVencidoM1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lblSVencidoM1.Font = new Font("Segoe UI Semibold", 14F, FontStyle.Bold);
            this.lblSVencidoM1.ForeColor = Color.DarkRed;
            this.lblSVencidoM1.Location = new Point(6, 44);
            this.lblSVencidoM1.Name = "lblSVencidoM1";
            this.lblSVencidoM1.Size = new Size(188, 25);
            this.lblSVencidoM1.TabIndex = 115;
            this.lblSVencidoM1.Text = "0.00";
            this.lblSVencidoM1.TextAlign = ContentAlignment.MiddleRight;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.lblSM2);
            this.groupBox1.Controls.Add(this.lblSM1);
            this.groupBox1.Location = new Point(566, 118);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(200, 110);
            this.groupBox1.TabIndex = 160;
            this.groupBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.label1.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label1.Location = new Point(6, 21);
            this.label1.Name = "label1";
            this.label1.Size = new Size(188, 23);
            this.label1.TabIndex = 162;
            this.label1.Text = "SALDO";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblSM2
            // 
            this.lblSM2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lblSM2.Font = new Font("Segoe UI Semibold", 14F, FontStyle.Bold);
            this.lblSM2.ForeColor = Color.Black;
            this.lblSM2.Location = new Point(6, 67);
            this.lblSM2.Name = "lblSM2";
            this.lblSM2.Size = new Size(188, 25);
            this.lblSM2.TabIndex = 115;
            this.lblSM2.Text = "0.00";
            this.lblSM2.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblSM1
            // 
            this.lblSM1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lblSM1.Font = new Font("Segoe UI Semibold", 14F, FontStyle.Bold);
            this.lblSM1.ForeColor = Color.Black;
            this.lblSM1.Location = new Point(6, 44);
            this.lblSM1.Name = "lblSM1";
            this.lblSM1.Size = new Size(188, 25);
            this.lblSM1.TabIndex = 115;
            this.lblSM1.Text = "0.00";
            this.lblSM1.TextAlign = ContentAlignment.MiddleRight;
            // 
            // dgvDetalle
            // 
            this.dgvDetalle.AllowUserToAddRows = false;
            this.dgvDetalle.AllowUserToDeleteRows = false;
            this.dgvDetalle.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvDetalle.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle17.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle17.BackColor = SystemColors.Control;
            dataGridViewCellStyle17.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle17.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle17.Padding = new Padding(2);
            dataGridViewCellStyle17.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle17.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle17.WrapMode = DataGridViewTriState.False;
            this.dgvDetalle.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle17;
            this.dgvDetalle.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDetalle.Columns.AddRange(new DataGridViewColumn[] {
            this.dgvcCantidad,
            this.dgvcUmCompra,
            this.dgvcContenido,
            this.dgvcUmVenta,
            this.dgvcCantidadPorContenido,
            this.dgvcCantidad2,
            this.dgvcUm2,
            this.dgvcCostoUnitario,
            this.dgvcCostoUnitarioFinal,
            this.dgvcImporteUnitario,
            this.dgvcCodigo,
            this.dgvcCodigoAlterno,
            this.dgvcNombre,
            this.dgvcDesc1,
            this.dgvcDesc2,
            this.dgvcDesc3,
            this.dgvcDesc4,
            this.dgvcDesc5,
            this.dgvcDesc6,
            this.dgvcCancelado,
            this.dgvcMotivo,
            this.dgvObservacionesDetalle,
            this.dgvcCanceladoBandera,
            this.dgvcCostoSinFormato,
            this.dgvcIdArticulo,
            this.dgvcIdDetalle});
            dataGridViewCellStyle18.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.BackColor = SystemColors.Window;
            dataGridViewCellStyle18.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle18.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle18.Padding = new Padding(0, 2, 0, 2);
            dataGridViewCellStyle18.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle18.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle18.WrapMode = DataGridViewTriState.False;
            this.dgvDetalle.DefaultCellStyle = dataGridViewCellStyle18;
            this.dgvDetalle.Location = new Point(12, 411);
            this.dgvDetalle.MultiSelect = false;
            this.dgvDetalle.Name = "dgvDetalle";
            this.dgvDetalle.ReadOnly = true;
            this.dgvDetalle.RowHeadersVisible = false;
            this.dgvDetalle.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dgvDetalle.Size = new Size(454, 200);
            this.dgvDetalle.TabIndex = 162;
            this.dgvDetalle.TabStop = false;
            // 
            // dgvcCantidad
            // 
            this.dgvcCantidad.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle19.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgvcCantidad.DefaultCellStyle = dataGridViewCellStyle19;
            this.dgvcCantidad.HeaderText = "CANTIDAD";
            this.dgvcCantidad.MinimumWidth = 90;
            this.dgvcCantidad.Name = "dgvcCantidad";
            this.dgvcCantidad.ReadOnly = true;
            this.dgvcCantidad.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcCantidad.Width = 90;
            // 
            // dgvcUmCompra
            // 
            this.dgvcUmCompra.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle20.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcUmCompra.DefaultCellStyle = dataGridViewCellStyle20;
            this.dgvcUmCompra.HeaderText = "UM COMPRA";
            this.dgvcUmCompra.Name = "dgvcUmCompra";
            this.dgvcUmCompra.ReadOnly = true;
            this.dgvcUmCompra.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcUmCompra.Width = 96;
            // 
            // dgvcContenido
            // 
            this.dgvcContenido.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle21.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcContenido.DefaultCellStyle = dataGridViewCellStyle21;
            this.dgvcContenido.HeaderText = "CONTENIDO";
            this.dgvcContenido.Name = "dgvcContenido";
            this.dgvcContenido.ReadOnly = true;
            this.dgvcContenido.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcContenido.Width = 92;
            // 
            // dgvcUmVenta
            // 
            this.dgvcUmVenta.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle22.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcUmVenta.DefaultCellStyle = dataGridViewCellStyle22;
            this.dgvcUmVenta.HeaderText = "UM VENTA";
            this.dgvcUmVenta.Name = "dgvcUmVenta";
            this.dgvcUmVenta.ReadOnly = true;
            this.dgvcUmVenta.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcUmVenta.Width = 82;
            // 
            // dgvcCantidadPorContenido
            // 
            this.dgvcCantidadPorContenido.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvcCantidadPorContenido.HeaderText = "C x C";
            this.dgvcCantidadPorContenido.Name = "dgvcCantidadPorContenido";
            this.dgvcCantidadPorContenido.ReadOnly = true;
            this.dgvcCantidadPorContenido.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcCantidadPorContenido.Width = 48;
            // 
            // dgvcCantidad2
            // 
            this.dgvcCantidad2.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle23.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle23.BackColor = Color.Lavender;
            this.dgvcCantidad2.DefaultCellStyle = dataGridViewCellStyle23;
            this.dgvcCantidad2.HeaderText = "CANTIDAD 2";
            this.dgvcCantidad2.MinimumWidth = 100;
            this.dgvcCantidad2.Name = "dgvcCantidad2";
            this.dgvcCantidad2.ReadOnly = true;
            this.dgvcCantidad2.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvcUm2
            // 
            this.dgvcUm2.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle24.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle24.BackColor = Color.Lavender;
            this.dgvcUm2.DefaultCellStyle = dataGridViewCellStyle24;
            this.dgvcUm2.HeaderText = "UM 2";
            this.dgvcUm2.Name = "dgvcUm2";
            this.dgvcUm2.ReadOnly = true;
            this.dgvcUm2.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcUm2.Width = 50;
            // 
            // dgvcCostoUnitario
            // 
            this.dgvcCostoUnitario.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle25.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle25.WrapMode = DataGridViewTriState.False;
            this.dgvcCostoUnitario.DefaultCellStyle = dataGridViewCellStyle25;
            this.dgvcCostoUnitario.HeaderText = "COSTO";
            this.dgvcCostoUnitario.MinimumWidth = 100;
            this.dgvcCostoUnitario.Name = "dgvcCostoUnitario";
            this.dgvcCostoUnitario.ReadOnly = true;
            this.dgvcCostoUnitario.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvcCostoUnitarioFinal
            // 
            this.dgvcCostoUnitarioFinal.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle26.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgvcCostoUnitarioFinal.DefaultCellStyle = dataGridViewCellStyle26;
            this.dgvcCostoUnitarioFinal.HeaderText = "COSTO FINAL";
            this.dgvcCostoUnitarioFinal.MinimumWidth = 100;
            this.dgvcCostoUnitarioFinal.Name = "dgvcCostoUnitarioFinal";
            this.dgvcCostoUnitarioFinal.ReadOnly = true;
            this.dgvcCostoUnitarioFinal.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvcImporteUnitario
            // 
            this.dgvcImporteUnitario.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle27.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle27.WrapMode = DataGridViewTriState.False;
            this.dgvcImporteUnitario.DefaultCellStyle = dataGridViewCellStyle27;
            this.dgvcImporteUnitario.HeaderText = "IMPORTE";
            this.dgvcImporteUnitario.Name = "dgvcImporteUnitario";
            this.dgvcImporteUnitario.ReadOnly = true;
            this.dgvcImporteUnitario.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcImporteUnitario.Width = 71;
            // 
            // dgvcCodigo
            // 
            this.dgvcCodigo.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle28.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcCodigo.DefaultCellStyle = dataGridViewCellStyle28;
            this.dgvcCodigo.HeaderText = "CODIGO";
            this.dgvcCodigo.Name = "dgvcCodigo";
            this.dgvcCodigo.ReadOnly = true;
            this.dgvcCodigo.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcCodigo.Width = 67;
            // 
            // dgvcCodigoAlterno
            // 
            this.dgvcCodigoAlterno.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle29.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcCodigoAlterno.DefaultCellStyle = dataGridViewCellStyle29;
            this.dgvcCodigoAlterno.HeaderText = "ALTERNO";
            this.dgvcCodigoAlterno.Name = "dgvcCodigoAlterno";
            this.dgvcCodigoAlterno.ReadOnly = true;
            this.dgvcCodigoAlterno.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcCodigoAlterno.Width = 73;
            // 
            // dgvcNombre
            // 
            this.dgvcNombre.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle30.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcNombre.DefaultCellStyle = dataGridViewCellStyle30;
            this.dgvcNombre.HeaderText = "NOMBRE";
            this.dgvcNombre.Name = "dgvcNombre";
            this.dgvcNombre.ReadOnly = true;
            this.dgvcNombre.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcNombre.Width = 72;
            // 
            // dgvcDesc1
            // 
            this.dgvcDesc1.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle31.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgvcDesc1.DefaultCellStyle = dataGridViewCellStyle31;
            this.dgvcDesc1.HeaderText = "D1";
            this.dgvcDesc1.Name = "dgvcDesc1";
            this.dgvcDesc1.ReadOnly = true;
            this.dgvcDesc1.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcDesc1.Width = 34;
            // 
            // dgvcDesc2
            // 
            this.dgvcDesc2.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle32.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgvcDesc2.DefaultCellStyle = dataGridViewCellStyle32;
            this.dgvcDesc2.HeaderText = "D2";
            this.dgvcDesc2.Name = "dgvcDesc2";
            this.dgvcDesc2.ReadOnly = true;
            this.dgvcDesc2.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcDesc2.Width = 34;
            // 
            // dgvcDesc3
            // 
            this.dgvcDesc3.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle33.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgvcDesc3.DefaultCellStyle = dataGridViewCellStyle33;
            this.dgvcDesc3.HeaderText = "D3";
            this.dgvcDesc3.Name = "dgvcDesc3";
            this.dgvcDesc3.ReadOnly = true;
            this.dgvcDesc3.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcDesc3.Width = 34;
            // 
            // dgvcDesc4
            // 
            this.dgvcDesc4.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle34.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgvcDesc4.DefaultCellStyle = dataGridViewCellStyle34;
            this.dgvcDesc4.HeaderText = "D4";
            this.dgvcDesc4.Name = "dgvcDesc4";
            this.dgvcDesc4.ReadOnly = true;
            this.dgvcDesc4.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcDesc4.Width = 34;
            // 
            // dgvcDesc5
            // 
            this.dgvcDesc5.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle35.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgvcDesc5.DefaultCellStyle = dataGridViewCellStyle35;
            this.dgvcDesc5.HeaderText = "D5";
            this.dgvcDesc5.Name = "dgvcDesc5";
            this.dgvcDesc5.ReadOnly = true;
            this.dgvcDesc5.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcDesc5.Width = 34;
            // 
            // dgvcDesc6
            // 
            this.dgvcDesc6.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle36.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgvcDesc6.DefaultCellStyle = dataGridViewCellStyle36;
            this.dgvcDesc6.HeaderText = "D6";
            this.dgvcDesc6.Name = "dgvcDesc6";
            this.dgvcDesc6.ReadOnly = true;
            this.dgvcDesc6.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcDesc6.Width = 34;
            // 
            // dgvcCancelado
            // 
            this.dgvcCancelado.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle37.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgvcCancelado.DefaultCellStyle = dataGridViewCellStyle37;
            this.dgvcCancelado.HeaderText = "CANCELADOS";
            this.dgvcCancelado.Name = "dgvcCancelado";
            this.dgvcCancelado.ReadOnly = true;
            this.dgvcCancelado.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcCancelado.Width = 99;
            // 
            // dgvcMotivo
            // 
            this.dgvcMotivo.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle38.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcMotivo.DefaultCellStyle = dataGridViewCellStyle38;
            this.dgvcMotivo.HeaderText = "MOTIVO";
            this.dgvcMotivo.Name = "dgvcMotivo";
            this.dgvcMotivo.ReadOnly = true;
            this.dgvcMotivo.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcMotivo.Width = 67;
            // 
            // dgvObservacionesDetalle
            // 
            this.dgvObservacionesDetalle.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle39.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvObservacionesDetalle.DefaultCellStyle = dataGridViewCellStyle39;
            this.dgvObservacionesDetalle.HeaderText = "OBSERVACIONES";
            this.dgvObservacionesDetalle.Name = "dgvObservacionesDetalle";
            this.dgvObservacionesDetalle.ReadOnly = true;
            this.dgvObservacionesDetalle.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvObservacionesDetalle.Width = 117;
            // 
            // dgvcCanceladoBandera
            // 
            this.dgvcCanceladoBandera.HeaderText = "cancelado bandera";
            this.dgvcCanceladoBandera.Name = "dgvcCanceladoBandera";
            this.dgvcCanceladoBandera.ReadOnly = true;
            this.dgvcCanceladoBandera.Visible = false;
            // 
            // dgvcCostoSinFormato
            // 
            this.dgvcCostoSinFormato.HeaderText = "costo sin formato";
            this.dgvcCostoSinFormato.Name = "dgvcCostoSinFormato";
            this.dgvcCostoSinFormato.ReadOnly = true;
            this.dgvcCostoSinFormato.Visible = false;
            // 
            // dgvcIdArticulo
            // 
            this.dgvcIdArticulo.HeaderText = "id articulo";
            this.dgvcIdArticulo.Name = "dgvcIdArticulo";
            this.dgvcIdArticulo.ReadOnly = true;
            this.dgvcIdArticulo.Visible = false;
            // 
            // dgvcIdDetalle
            // 
            this.dgvcIdDetalle.HeaderText = "id detalle";
            this.dgvcIdDetalle.Name = "dgvcIdDetalle";
            this.dgvcIdDetalle.ReadOnly = true;
            this.dgvcIdDetalle.Visible = false;
            // 
            // dgvHistorial
            // 
            this.dgvHistorial.AllowUserToAddRows = false;
            this.dgvHistorial.AllowUserToDeleteRows = false;
            this.dgvHistorial.AllowUserToResizeColumns = false;
            this.dgvHistorial.AllowUserToResizeRows = false;
            this.dgvHistorial.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.dgvHistorial.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle40.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle40.BackColor = SystemColors.Control;
            dataGridViewCellStyle40.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle40.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle40.Padding = new Padding(2);
            dataGridViewCellStyle40.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle40.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle40.WrapMode = DataGridViewTriState.True;
            this.dgvHistorial.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle40;
            this.dgvHistorial.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvHistorial.Columns.AddRange(new DataGridViewColumn[] {
            this.dgvcFechaHis,
            this.dgvcReferenciaHis,
            this.dgvcCargoHis,
            this.dgvcAbonoHis,
            this.dgvcSaldoHis,
            this.dgvcFormaPagoHis,
            this.dgvcComentariosHis,
            this.dgvcMonedaHis,
            this.dgvcTipoCambioHis,
            this.dgvcUsuarioHis,
            this.dgvcIdTempHis,
            this.dgvcIdCompraHis});
            dataGridViewCellStyle41.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle41.BackColor = SystemColors.Window;
            dataGridViewCellStyle41.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle41.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle41.Padding = new Padding(2);
            dataGridViewCellStyle41.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle41.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle41.WrapMode = DataGridViewTriState.False;
            this.dgvHistorial.DefaultCellStyle = dataGridViewCellStyle41;
            this.dgvHistorial.Location = new Point(472, 411);
            this.dgvHistorial.MultiSelect = false;
            this.dgvHistorial.Name = "dgvHistorial";
            this.dgvHistorial.ReadOnly = true;
            this.dgvHistorial.RowHeadersVisible = false;
            this.dgvHistorial.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvHistorial.Size = new Size(500, 200);
            this.dgvHistorial.TabIndex = 163;
            this.dgvHistorial.TabStop = false;
            // 
            // dgvcFechaHis
            // 
            this.dgvcFechaHis.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle42.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgvcFechaHis.DefaultCellStyle = dataGridViewCellStyle42;
            this.dgvcFechaHis.HeaderText = "FECHA";
            this.dgvcFechaHis.Name = "dgvcFechaHis";
            this.dgvcFechaHis.ReadOnly = true;
            this.dgvcFechaHis.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcFechaHis.Width = 56;
            // 
            // dgvcReferenciaHis
            // 
            this.dgvcReferenciaHis.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle43.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcReferenciaHis.DefaultCellStyle = dataGridViewCellStyle43;
            this.dgvcReferenciaHis.HeaderText = "REFERENCIA";
            this.dgvcReferenciaHis.Name = "dgvcReferenciaHis";
            this.dgvcReferenciaHis.ReadOnly = true;
            this.dgvcReferenciaHis.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcReferenciaHis.Width = 90;
            // 
            // dgvcCargoHis
            // 
            this.dgvcCargoHis.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle44.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgvcCargoHis.DefaultCellStyle = dataGridViewCellStyle44;
            this.dgvcCargoHis.HeaderText = "CARGO";
            this.dgvcCargoHis.Name = "dgvcCargoHis";
            this.dgvcCargoHis.ReadOnly = true;
            this.dgvcCargoHis.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcCargoHis.Width = 61;
            // 
            // dgvcAbonoHis
            // 
            this.dgvcAbonoHis.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle45.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgvcAbonoHis.DefaultCellStyle = dataGridViewCellStyle45;
            this.dgvcAbonoHis.HeaderText = "ABONO";
            this.dgvcAbonoHis.Name = "dgvcAbonoHis";
            this.dgvcAbonoHis.ReadOnly = true;
            this.dgvcAbonoHis.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcAbonoHis.Width = 63;
            // 
            // dgvcSaldoHis
            // 
            this.dgvcSaldoHis.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle46.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgvcSaldoHis.DefaultCellStyle = dataGridViewCellStyle46;
            this.dgvcSaldoHis.HeaderText = "SALDO";
            this.dgvcSaldoHis.Name = "dgvcSaldoHis";
            this.dgvcSaldoHis.ReadOnly = true;
            this.dgvcSaldoHis.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcSaldoHis.Width = 58;
            // 
            // dgvcFormaPagoHis
            // 
            this.dgvcFormaPagoHis.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle47.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcFormaPagoHis.DefaultCellStyle = dataGridViewCellStyle47;
            this.dgvcFormaPagoHis.HeaderText = "FORMA";
            this.dgvcFormaPagoHis.Name = "dgvcFormaPagoHis";
            this.dgvcFormaPagoHis.ReadOnly = true;
            this.dgvcFormaPagoHis.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcFormaPagoHis.Width = 62;
            // 
            // dgvcComentariosHis
            // 
            this.dgvcComentariosHis.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle48.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcComentariosHis.DefaultCellStyle = dataGridViewCellStyle48;
            this.dgvcComentariosHis.HeaderText = "COMENTARIOS";
            this.dgvcComentariosHis.Name = "dgvcComentariosHis";
            this.dgvcComentariosHis.ReadOnly = true;
            this.dgvcComentariosHis.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcComentariosHis.Width = 107;
            // 
            // dgvcMonedaHis
            // 
            this.dgvcMonedaHis.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle49.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcMonedaHis.DefaultCellStyle = dataGridViewCellStyle49;
            this.dgvcMonedaHis.HeaderText = "MONEDA";
            this.dgvcMonedaHis.Name = "dgvcMonedaHis";
            this.dgvcMonedaHis.ReadOnly = true;
            this.dgvcMonedaHis.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcMonedaHis.Width = 74;
            // 
            // dgvcTipoCambioHis
            // 
            this.dgvcTipoCambioHis.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle50.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgvcTipoCambioHis.DefaultCellStyle = dataGridViewCellStyle50;
            this.dgvcTipoCambioHis.HeaderText = "TC";
            this.dgvcTipoCambioHis.Name = "dgvcTipoCambioHis";
            this.dgvcTipoCambioHis.ReadOnly = true;
            this.dgvcTipoCambioHis.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcTipoCambioHis.Width = 32;
            // 
            // dgvcUsuarioHis
            // 
            this.dgvcUsuarioHis.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle51.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvcUsuarioHis.DefaultCellStyle = dataGridViewCellStyle51;
            this.dgvcUsuarioHis.HeaderText = "USUARIO";
            this.dgvcUsuarioHis.Name = "dgvcUsuarioHis";
            this.dgvcUsuarioHis.ReadOnly = true;
            this.dgvcUsuarioHis.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvcUsuarioHis.Width = 72;
            // 
            // dgvcIdTempHis
            // 
            this.dgvcIdTempHis.HeaderText = "id temp";
            this.dgvcIdTempHis.Name = "dgvcIdTempHis";
            this.dgvcIdTempHis.ReadOnly = true;
            this.dgvcIdTempHis.Visible = false;
            // 
            // dgvcIdCompraHis
            // 
            this.dgvcIdCompraHis.HeaderText = "id compra";
            this.dgvcIdCompraHis.Name = "dgvcIdCompraHis";
            this.dgvcIdCompraHis.ReadOnly = true;
            this.dgvcIdCompraHis.Visible = false;
            // 
            // btnDetalle
            // 
            this.btnDetalle.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnDetalle.FlatStyle = FlatStyle.Flat;
            this.btnDetalle.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnDetalle.Image = Properties.Resources.arriba25;
            this.btnDetalle.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnDetalle.Location = new Point(12, 617);
            this.btnDetalle.Name = "btnDetalle";
            this.btnDetalle.Size = new Size(91, 32);
            this.btnDetalle.TabIndex = 141;
            this.btnDetalle.Text = "DETALLE";
            this.btnDetalle.TextAlign = ContentAlignment.MiddleRight;
            this.btnDetalle.UseVisualStyleBackColor = true;
            this.btnDetalle.Click += new EventHandler(this.btnDetalle_Click);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.btnNuevo);
            this.panel1.ForeColor = Color.Gray;
            this.panel1.Location = new Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(130, 40);
            this.panel1.TabIndex = 345;
            // 
            // pictureBox1
            // 
            this.pictureBox1.ErrorImage = null;
            this.pictureBox1.Image = Properties.Resources.nuevo32;
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(40, 40);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 338;
            this.pictureBox1.TabStop = false;
            // 
            // btnNuevo
            // 
            this.btnNuevo.Cursor = Cursors.Hand;
            this.btnNuevo.FlatAppearance.BorderColor = Color.Gray;
            this.btnNuevo.FlatAppearance.BorderSize = 0;
            this.btnNuevo.FlatStyle = FlatStyle.Flat;
            this.btnNuevo.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnNuevo.ForeColor = Color.FromArgb(64, 64, 64);
            this.btnNuevo.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnNuevo.Location = new Point(40, 0);
            this.btnNuevo.Name = "btnNuevo";
            this.btnNuevo.Size = new Size(90, 40);
            this.btnNuevo.TabIndex = 338;
            this.btnNuevo.Text = "PD        NUEVO";
            this.btnNuevo.TextAlign = ContentAlignment.MiddleLeft;
            this.btnNuevo.UseVisualStyleBackColor = true;
            this.btnNuevo.Click += new EventHandler(this.btnNuevo_Click);
            // 
            // panel3
            // 
            this.panel3.BorderStyle = BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.pictureBox3);
            this.panel3.Controls.Add(this.btnModificar);
            this.panel3.ForeColor = Color.Gray;
            this.panel3.Location = new Point(139, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(130, 40);
            this.panel3.TabIndex = 346;
            // 
            // pictureBox3
            // 
            this.pictureBox3.ErrorImage = null;
            this.pictureBox3.Image = Properties.Resources.modificar32;
            this.pictureBox3.InitialImage = null;
            this.pictureBox3.Location = new Point(0, 0);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new Size(40, 40);
            this.pictureBox3.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox3.TabIndex = 338;
            this.pictureBox3.TabStop = false;
            // 
            // btnModificar
            // 
            this.btnModificar.Cursor = Cursors.Hand;
            this.btnModificar.FlatAppearance.BorderColor = Color.Gray;
            this.btnModificar.FlatAppearance.BorderSize = 0;
            this.btnModificar.FlatStyle = FlatStyle.Flat;
            this.btnModificar.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnModificar.ForeColor = Color.FromArgb(64, 64, 64);
            this.btnModificar.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnModificar.Location = new Point(40, 0);
            this.btnModificar.Name = "btnModificar";
            this.btnModificar.Size = new Size(90, 40);
            this.btnModificar.TabIndex = 338;
            this.btnModificar.Text = "F1  MODIFICAR";
            this.btnModificar.TextAlign = ContentAlignment.MiddleLeft;
            this.btnModificar.UseVisualStyleBackColor = true;
            this.btnModificar.Click += new EventHandler(this.btnModificar_Click);
            // 
            // panel4
            // 
            this.panel4.BorderStyle = BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.pictureBox4);
            this.panel4.Controls.Add(this.btnBorrar);
            this.panel4.ForeColor = Color.Gray;
            this.panel4.Location = new Point(275, 3);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(130, 40);
            this.panel4.TabIndex = 347;
            // 
            // pictureBox4
            // 
            this.pictureBox4.ErrorImage = null;
            this.pictureBox4.Image = Properties.Resources.borrar32;
            this.pictureBox4.InitialImage = null;
            this.pictureBox4.Location = new Point(0, 0);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new Size(40, 40);
            this.pictureBox4.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox4.TabIndex = 338;
            this.pictureBox4.TabStop = false;
            // 
            // btnBorrar
            // 
            this.btnBorrar.Cursor = Cursors.Hand;
            this.btnBorrar.FlatAppearance.BorderColor = Color.Gray;
            this.btnBorrar.FlatAppearance.BorderSize = 0;
            this.btnBorrar.FlatStyle = FlatStyle.Flat;
            this.btnBorrar.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnBorrar.ForeColor = Color.FromArgb(64, 64, 64);
            this.btnBorrar.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnBorrar.Location = new Point(40, 0);
            this.btnBorrar.Name = "btnBorrar";
            this.btnBorrar.Size = new Size(90, 40);
            this.btnBorrar.TabIndex = 338;
            this.btnBorrar.Text = "F2       BORRAR";
            this.btnBorrar.TextAlign = ContentAlignment.MiddleLeft;
            this.btnBorrar.UseVisualStyleBackColor = true;
            this.btnBorrar.Click += new EventHandler(this.btnBorrar_Click);
            // 
            // panel5
            // 
            this.panel5.BorderStyle = BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.pictureBox5);
            this.panel5.Controls.Add(this.btnAbonar);
            this.panel5.ForeColor = Color.Gray;
            this.panel5.Location = new Point(411, 3);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(130, 40);
            this.panel5.TabIndex = 348;
            // 
            // pictureBox5
            // 
            this.pictureBox5.ErrorImage = null;
            this.pictureBox5.Image = Properties.Resources.cobrar32;
            this.pictureBox5.InitialImage = null;
            this.pictureBox5.Location = new Point(0, 0);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new Size(40, 40);
            this.pictureBox5.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox5.TabIndex = 338;
            this.pictureBox5.TabStop = false;
            // 
            // btnAbonar
            // 
            this.btnAbonar.Cursor = Cursors.Hand;
            this.btnAbonar.FlatAppearance.BorderColor = Color.Gray;
            this.btnAbonar.FlatAppearance.BorderSize = 0;
            this.btnAbonar.FlatStyle = FlatStyle.Flat;
            this.btnAbonar.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnAbonar.ForeColor = Color.FromArgb(64, 64, 64);
            this.btnAbonar.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnAbonar.Location = new Point(40, 0);
            this.btnAbonar.Name = "btnAbonar";
            this.btnAbonar.Size = new Size(90, 40);
            this.btnAbonar.TabIndex = 338;
            this.btnAbonar.Text = "F3       ABONAR";
            this.btnAbonar.TextAlign = ContentAlignment.MiddleLeft;
            this.btnAbonar.UseVisualStyleBackColor = true;
            this.btnAbonar.Click += new EventHandler(this.btnAbonar_Click);
            // 
            // panAbonarCuenta
            // 
            this.panAbonarCuenta.BorderStyle = BorderStyle.FixedSingle;
            this.panAbonarCuenta.Controls.Add(this.pictureBox6);
            this.panAbonarCuenta.Controls.Add(this.btnAbonarCuenta);
            this.panAbonarCuenta.ForeColor = Color.Gray;
            this.panAbonarCuenta.Location = new Point(547, 3);
            this.panAbonarCuenta.Name = "panAbonarCuenta";
            this.panAbonarCuenta.Size = new Size(150, 40);
            this.panAbonarCuenta.TabIndex = 349;
            this.panAbonarCuenta.Visible = false;
            // 
            // pictureBox6
            // 
            this.pictureBox6.ErrorImage = null;
            this.pictureBox6.Image = Properties.Resources.abonaracuenta32;
            this.pictureBox6.InitialImage = null;
            this.pictureBox6.Location = new Point(0, 0);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new Size(40, 40);
            this.pictureBox6.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox6.TabIndex = 338;
            this.pictureBox6.TabStop = false;
            // 
            // btnAbonarCuenta
            // 
            this.btnAbonarCuenta.Cursor = Cursors.Hand;
            this.btnAbonarCuenta.FlatAppearance.BorderColor = Color.Gray;
            this.btnAbonarCuenta.FlatAppearance.BorderSize = 0;
            this.btnAbonarCuenta.FlatStyle = FlatStyle.Flat;
            this.btnAbonarCuenta.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnAbonarCuenta.ForeColor = Color.FromArgb(64, 64, 64);
            this.btnAbonarCuenta.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnAbonarCuenta.Location = new Point(40, 0);
            this.btnAbonarCuenta.Name = "btnAbonarCuenta";
            this.btnAbonarCuenta.Size = new Size(110, 40);
            this.btnAbonarCuenta.TabIndex = 338;
            this.btnAbonarCuenta.Text = "F4 ABONAR\u00A0CUENTA";
            this.btnAbonarCuenta.TextAlign = ContentAlignment.MiddleLeft;
            this.btnAbonarCuenta.UseVisualStyleBackColor = true;
            this.btnAbonarCuenta.Click += new EventHandler(this.btnAbonarCuenta_Click);
            // 
            // panel7
            // 
            this.panel7.BorderStyle = BorderStyle.FixedSingle;
            this.panel7.Controls.Add(this.pictureBox7);
            this.panel7.Controls.Add(this.btnFiltros);
            this.panel7.ForeColor = Color.Gray;
            this.panel7.Location = new Point(703, 3);
            this.panel7.Name = "panel7";
            this.panel7.Size = new Size(130, 40);
            this.panel7.TabIndex = 350;
            // 
            // pictureBox7
            // 
            this.pictureBox7.ErrorImage = null;
            this.pictureBox7.Image = Properties.Resources.filtro32;
            this.pictureBox7.InitialImage = null;
            this.pictureBox7.Location = new Point(0, 0);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new Size(40, 40);
            this.pictureBox7.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox7.TabIndex = 338;
            this.pictureBox7.TabStop = false;
            // 
            // btnFiltros
            // 
            this.btnFiltros.Cursor = Cursors.Hand;
            this.btnFiltros.FlatAppearance.BorderColor = Color.Gray;
            this.btnFiltros.FlatAppearance.BorderSize = 0;
            this.btnFiltros.FlatStyle = FlatStyle.Flat;
            this.btnFiltros.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnFiltros.ForeColor = Color.FromArgb(64, 64, 64);
            this.btnFiltros.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnFiltros.Location = new Point(40, 0);
            this.btnFiltros.Name = "btnFiltros";
            this.btnFiltros.Size = new Size(90, 40);
            this.btnFiltros.TabIndex = 338;
            this.btnFiltros.Text = "F5        FILTROS";
            this.btnFiltros.TextAlign = ContentAlignment.MiddleLeft;
            this.btnFiltros.UseVisualStyleBackColor = true;
            this.btnFiltros.Click += new EventHandler(this.btnFiltros_Click);
            // 
            // panel8
            // 
            this.panel8.BorderStyle = BorderStyle.FixedSingle;
            this.panel8.Controls.Add(this.pictureBox8);
            this.panel8.Controls.Add(this.btnExportar);
            this.panel8.ForeColor = Color.Gray;
            this.panel8.Location = new Point(3, 49);
            this.panel8.Name = "panel8";
            this.panel8.Size = new Size(130, 40);
            this.panel8.TabIndex = 351;
            // 
            // pictureBox8
            // 
            this.pictureBox8.ErrorImage = null;
            this.pictureBox8.Image = Properties.Resources.exportar32;
            this.pictureBox8.InitialImage = null;
            this.pictureBox8.Location = new Point(0, 0);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new Size(40, 40);
            this.pictureBox8.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox8.TabIndex = 338;
            this.pictureBox8.TabStop = false;
            // 
            // btnExportar
            // 
            this.btnExportar.Cursor = Cursors.Hand;
            this.btnExportar.FlatAppearance.BorderColor = Color.Gray;
            this.btnExportar.FlatAppearance.BorderSize = 0;
            this.btnExportar.FlatStyle = FlatStyle.Flat;
            this.btnExportar.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnExportar.ForeColor = Color.FromArgb(64, 64, 64);
            this.btnExportar.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnExportar.Location = new Point(40, 0);
            this.btnExportar.Name = "btnExportar";
            this.btnExportar.Size = new Size(90, 40);
            this.btnExportar.TabIndex = 338;
            this.btnExportar.Text = "F6    EXPORTAR";
            this.btnExportar.TextAlign = ContentAlignment.MiddleLeft;
            this.btnExportar.UseVisualStyleBackColor = true;
            this.btnExportar.Click += new EventHandler(this.btnExportar_Click);
            // 
            // panAbono
            // 
            this.panAbono.BorderStyle = BorderStyle.FixedSingle;
            this.panAbono.Controls.Add(this.pictureBox9);
            this.panAbono.Controls.Add(this.btnAbono);
            this.panAbono.ForeColor = Color.Gray;
            this.panAbono.Location = new Point(139, 49);
            this.panAbono.Name = "panAbono";
            this.panAbono.Size = new Size(130, 40);
            this.panAbono.TabIndex = 352;
            this.panAbono.Visible = false;
            // 
            // pictureBox9
            // 
            this.pictureBox9.ErrorImage = null;
            this.pictureBox9.Image = Properties.Resources.imprimir32;
            this.pictureBox9.InitialImage = null;
            this.pictureBox9.Location = new Point(0, 0);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new Size(40, 40);
            this.pictureBox9.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox9.TabIndex = 338;
            this.pictureBox9.TabStop = false;
            // 
            // btnAbono
            // 
            this.btnAbono.Cursor = Cursors.Hand;
            this.btnAbono.FlatAppearance.BorderColor = Color.Gray;
            this.btnAbono.FlatAppearance.BorderSize = 0;
            this.btnAbono.FlatStyle = FlatStyle.Flat;
            this.btnAbono.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnAbono.ForeColor = Color.FromArgb(64, 64, 64);
            this.btnAbono.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnAbono.Location = new Point(40, 0);
            this.btnAbono.Name = "btnAbono";
            this.btnAbono.Size = new Size(90, 40);
            this.btnAbono.TabIndex = 338;
            this.btnAbono.Text = "F7         ABONO";
            this.btnAbono.TextAlign = ContentAlignment.MiddleLeft;
            this.btnAbono.UseVisualStyleBackColor = true;
            this.btnAbono.Click += new EventHandler(this.btnAbono_Click);
            // 
            // panel10
            // 
            this.panel10.BorderStyle = BorderStyle.FixedSingle;
            this.panel10.Controls.Add(this.pictureBox10);
            this.panel10.Controls.Add(this.btnInventariar);
            this.panel10.ForeColor = Color.Gray;
            this.panel10.Location = new Point(275, 49);
            this.panel10.Name = "panel10";
            this.panel10.Size = new Size(130, 40);
            this.panel10.TabIndex = 353;
            // 
            // pictureBox10
            // 
            this.pictureBox10.ErrorImage = null;
            this.pictureBox10.Image = Properties.Resources.inventarios32;
            this.pictureBox10.InitialImage = null;
            this.pictureBox10.Location = new Point(0, 0);
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.Size = new Size(40, 40);
            this.pictureBox10.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox10.TabIndex = 338;
            this.pictureBox10.TabStop = false;
            // 
            // btnInventariar
            // 
            this.btnInventariar.Cursor = Cursors.Hand;
            this.btnInventariar.FlatAppearance.BorderColor = Color.Gray;
            this.btnInventariar.FlatAppearance.BorderSize = 0;
            this.btnInventariar.FlatStyle = FlatStyle.Flat;
            this.btnInventariar.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnInventariar.ForeColor = Color.FromArgb(64, 64, 64);
            this.btnInventariar.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnInventariar.Location = new Point(40, 0);
            this.btnInventariar.Name = "btnInventariar";
            this.btnInventariar.Size = new Size(90, 40);
            this.btnInventariar.TabIndex = 338;
            this.btnInventariar.Text = "F8 INVENTARIAR";
            this.btnInventariar.TextAlign = ContentAlignment.MiddleLeft;
            this.btnInventariar.UseVisualStyleBackColor = true;
            this.btnInventariar.Click += new EventHandler(this.btnInventariar_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.flowLayoutPanel1.Controls.Add(this.panel1);
            this.flowLayoutPanel1.Controls.Add(this.panel3);
            this.flowLayoutPanel1.Controls.Add(this.panel4);
            this.flowLayoutPanel1.Controls.Add(this.panel5);
            this.flowLayoutPanel1.Controls.Add(this.panAbonarCuenta);
            this.flowLayoutPanel1.Controls.Add(this.panel7);
            this.flowLayoutPanel1.Controls.Add(this.panel8);
            this.flowLayoutPanel1.Controls.Add(this.panAbono);
            this.flowLayoutPanel1.Controls.Add(this.panel10);
            this.flowLayoutPanel1.Location = new Point(12, 12);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new Size(960, 100);
            this.flowLayoutPanel1.TabIndex = 354;
            // 
            // frmCompras
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(984, 661);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.dgvCompras);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.btnDetalle);
            this.Controls.Add(this.dgvHistorial);
            this.Controls.Add(this.dgvDetalle);
            this.Controls.Add(this.groupBox8);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lblCompra);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCompras";
            this.ShowInTaskbar = false;
            this.Text = "COMPRAS";
            this.Load += new EventHandler(this.frmCompras_Load);
            this.Shown += new EventHandler(this.frmCompras_Shown);
            this.KeyDown += new KeyEventHandler(this.frmCompras_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCompras)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbBuscar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSiguiente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAnterior)).EndInit();
            this.groupBox8.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHistorial)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.panAbonarCuenta.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            this.panel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            this.panAbono.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            this.panel10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
