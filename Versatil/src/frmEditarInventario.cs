/*
 * Runs an inventory count for one branch warehouse. The user pulls articles into the upper grid by
 * typed text, scale label, classification, supplier, special filter or a saved draft, then types a
 * replacement or an adjustment in one or two units. Each capture sends the new stock to the server
 * through MarcarArticulo and writes or updates the article's row in the lower grid. The searches
 * share the paging fields and finish in LlenarGrid, while saving rebuilds the id list from the
 * lower grid and hands the reloaded rows to a loader dialog that reports back through
 * claseTemporalv. Inicializar has to run before any search or capture, because it creates ClassO,
 * the settings objects and _caja, which those paths read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Inventory count screen for one branch warehouse. Results of a search go in dgvArticulos.
    /// Each captured article gets exactly one row in dgvDetalle, found by article id. The detail
    /// rows are what is saved.
    /// </summary>
    public class frmEditarInventario : Form
    {
        /// <summary>
        /// Creates the helpers that need no ids. ClassO, ClassCampLoc, ClassAmbArtLoc and
        /// ClassAmbVenLoc stay null until Inicializar runs on Shown, so any method that reads them
        /// relies on the form having been shown first.
        /// </summary>
        public frmEditarInventario()
        {
            InitializeComponent();
            ClassArtLoc = new claseArticulosaLocal();
            ClassUmLoc = new claseCatUmLocal();
            ClassBasEtiLoc = new claseBasculasEtiquetasLocal();
            // Both currency holders start as empty instances. CargarMonedas later uses each one to
            // read a configured id and then replaces it with an instance loaded for that id.
            ClassM1Loc = new claseMonedasLocal();
            ClassM2Loc = new claseMonedasLocal();
            // Each image is loaded once into a field. Every row mark and the type-ahead toggle
            // then point at these same field instances rather than loading an image per row.
            _imgblanco = Properties.Resources.blanco32;
            _imgmarca = Properties.Resources.check32;
            _imgarriba = Properties.Resources.arriba32;
            _imgabajo = Properties.Resources.abajo32;
            // This culture is passed to Convert.ToDecimal when SetNuevaExistencia1 reads the
            // hidden cost cells, so those conversions do not depend on the machine's regional
            // settings.
            mexico = new System.Globalization.CultureInfo("es-MX");
            ClassInv = new claseInventarios();
            ClassAlm = new claseAlmacenesa();
            ClassArt = new claseArticulosa();
            ClassCla1Loc = new claseArticulosCla1Local();
            ClassMatLoc = new claseArticulosFiltrosEspecialesLocal();
            ClassAv = new claseAssortedv();
        }

        /// <summary>
        /// Shared helper for grid and DataTable row checks, text filtering, zero stripping and
        /// decimal formatting. Because it is a field initializer, it exists before the constructor
        /// body and before InitializeComponent runs.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        /// <summary>
        /// Images for the row marks and for the detail toggle arrow.
        /// </summary>
        private Image _imgblanco;
        /// <summary>
        /// _imgmarca has two roles: the counted mark in the image column of the results grid, and
        /// the on state of the type-ahead toggle on pbBuscar, where null means off.
        /// </summary>
        private Image _imgmarca;
        /// <summary>
        /// MostrarDetalle puts _imgabajo on btnDetalle while the detail panel is open and
        /// _imgarriba while it is closed.
        /// </summary>
        private Image _imgarriba;
        private Image _imgabajo;
        /// <summary>
        /// Scratch image picked for each row inside LlenarGrid. After a fill it holds the mark of
        /// the last row added.
        /// </summary>
        private Image _img;
        /// <summary>
        /// Passed to the server when articles are marked and to the save loaders.
        /// </summary>
        private string _caja;
        /// <summary>
        /// First and second level classification ids from the dialog. BuscarPaginacion reads them
        /// again for the clasificacion case, so they must remain set while that search is paged.
        /// </summary>
        private int _IdCla1;
        private int _IdCla2;
        /// <summary>
        /// The classification position chosen in the dialog is kept for paging.
        /// </summary>
        private int _Cla2Posicion;
        /// <summary>
        /// Supplier id taken from the first entry of the supplier list. The proveedor paging case
        /// reuses it on every page turn.
        /// </summary>
        private int _IdProveedor;
        /// <summary>
        /// Names the active paged search: empty, todaslascoincidencias, codigos, proveedor or
        /// clasificacion.
        /// </summary>
        private string _Paginar;
        /// <summary>
        /// Row offset of the current page.
        /// </summary>
        private int _LimiteInicio;
        /// <summary>
        /// Total pages of the last paged search, computed from the full row count. BuscarPaginacion
        /// stops next at this value.
        /// </summary>
        private int _PaginaTotales;
        /// <summary>
        /// Rows per page. Every paged query passes it as the row limit, and every page-count
        /// calculation divides by it.
        /// </summary>
        private int _PaginaTamano;
        /// <summary>
        /// One-based page number. ResetBusqueda sets it to 1, and BuscarPaginacion keeps it between
        /// 1 and _PaginaTotales.
        /// </summary>
        private int _PaginaActual;
        /// <summary>
        /// Outputs of the label search, read by BuscarArticulos right after the call.
        /// </summary>
        private bool _etiquetaencontrada;
        /// <summary>
        /// _codigoetiqueta is the article code cut from a scale label. _valoretiqueta is the
        /// quantity text built from the label with a period as the separator.
        /// </summary>
        private string _codigoetiqueta;
        private string _valoretiqueta;
        /// <summary>
        /// True while the detail panel is shown and the article grid is shortened.
        /// </summary>
        private bool _Detalle;
        /// <summary>
        /// Row most recently entered in the results grid, used for the counter.
        /// </summary>
        private int _RenglonActual;
        /// <summary>
        /// Spanish (Mexico) culture used only for reading the cost cells during single-unit
        /// capture.
        /// </summary>
        private System.Globalization.CultureInfo mexico;
        /// <summary>
        /// Session object built in Inicializar. It supplies the session branch and terminal ids for
        /// _caja and ClassAmbVenLoc, and the permission list passed to every ClassAv.Permisos call.
        /// </summary>
        private claseMireDor ClassO;
        private claseInventarios ClassInv;
        private claseAlmacenesa ClassAlm;
        /// <summary>
        /// Server-side article queries. Every search, the save reload and each MarcarArticulo call
        /// after a capture go through this instance.
        /// </summary>
        private claseArticulosa ClassArt;
        /// <summary>
        /// Local article reader. ModificarArticulo and CargarPreinventario replace it with an
        /// instance loaded for one article, so between calls it holds whichever article was loaded
        /// last.
        /// </summary>
        private claseArticulosaLocal ClassArtLoc;
        private claseArticulosCla1Local ClassCla1Loc;
        private claseArticulosCamposLocal ClassCampLoc;
        private claseArticulosFiltrosEspecialesLocal ClassMatLoc;
        private claseCatUmLocal ClassUmLoc;
        private claseAmbArtLocal ClassAmbArtLoc;
        private claseAmbVenLocal ClassAmbVenLoc;
        /// <summary>
        /// Label format reader. BuscarEtiquetaMaster replaces it with one instance per active
        /// format, and BuscarEtiqueta then cuts the value using whichever format was assigned last.
        /// </summary>
        private claseBasculasEtiquetasLocal ClassBasEtiLoc;
        private claseMonedasLocal ClassM1Loc;
        private claseMonedasLocal ClassM2Loc;
        private claseAssortedv ClassAv;

        /// <summary>
        /// Filled by the supplier dialog. Only the first entry is used.
        /// </summary>
        public List<int> _ListaProveedoresInt { get; set; }
        /// <summary>
        /// Text form of the supplier selection. BuscarProveedores empties it before opening the
        /// supplier dialog.
        /// </summary>
        public string _ListaProveedoresStr { get; set; }
        /// <summary>
        /// When true, saving creates a draft count instead of a count.
        /// </summary>
        public bool _PreInventario { get; set; }
        /// <summary>
        /// Branch id set by the caller before the form is shown. It goes into every article query,
        /// into ClassAmbArtLoc and into both save loaders.
        /// </summary>
        public int _IdSucursal { get; set; }
        public string _NombreSucursal { get; set; }
        /// <summary>
        /// Warehouse id set by the caller. Every stock query, MarcarArticulo, UpdateSetCero and the
        /// save loaders use it.
        /// </summary>
        public int _IdAlmacen { get; set; }
        public string _NombreAlmacen { get; set; }
        /// <summary>
        /// The motive, date and note properties are not read by the screen logic. GuardarInventario
        /// only forwards them to the loader dialog it opens.
        /// </summary>
        public int _IdMotivo { get; set; }
        public string _DescripcionMotivo { get; set; }
        public DateTime _FechaInventario { get; set; }
        public string _ObservacionInventario { get; set; }
        /// <summary>
        /// Set by the question dialogs. Callers reset it to false before each question.
        /// </summary>
        public bool _Respuesta { get; set; }

        /// <summary>
        /// Sizes the window from the primary screen's working area when the form loads, before
        /// Shown triggers Inicializar.
        /// </summary>
        private void frmEditarInventario_Load(object sender, EventArgs e)
        {
            // The window starts 10 pixels left of the screen and is 20 pixels wider and 10 taller
            // than the working area, so its edges sit just off screen.
            Location = new Point(-10, 0);
            this.Width = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width + 20;
            this.Height = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height + 10;
        }

        /// <summary>
        /// With KeyPreview on, these keys work whichever control has focus. Page Down saves.
        /// </summary>
        private void frmEditarInventario_KeyDown(object sender, KeyEventArgs e)
        {
            // Each function key calls the same method as its menu button, so a key press and a
            // button click behave the same way. Keys.Next is the Page Down key, which the save
            // caption shows as PD.
            switch (e.KeyCode)
            {
                case Keys.Escape: Close();
                    break;
                case Keys.Next: GuardarInventario();
                    break;
                case Keys.F1: NuevoArticulo();
                    break;
                case Keys.F2: ModificarArticulo();
                    break;
                case Keys.F3: BorrarDetalle();
                    break;
                case Keys.F4: CapturarExistencia2();
                    break;
                case Keys.F5: BuscarFiltros();
                    break;
                case Keys.F6: BuscarProveedores();
                    break;
                case Keys.F7: BuscarMatrices();
                    break;
                case Keys.F8: BuscarPreinventarios();
                    break;
                case Keys.F9: SetExistenciaNegativaACero();
                    break;
                case Keys.F10: SeleccionarUm();
                    break;
            }
        }

        /// <summary>
        /// Shown is raised only the first time the form is displayed, so Inicializar runs once for
        /// each form instance.
        /// </summary>
        private void frmEditarInventario_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        /// <summary>
        /// Closing asks for confirmation only while the detail grid has rows. _Respuesta is reset
        /// to false, so closing goes ahead only when the answer sets it.
        /// </summary>
        private void frmEditarInventario_FormClosing(object sender, FormClosingEventArgs e)
        {
            // With no rows in the detail grid, the form closes without any question, because
            // nothing has been counted that could be lost.
            var result = ClassAb.GridWhithRows(dgvDetalle, 0);
            if (result)
            {
                _Respuesta = false;
                ClassAv.Alerta(TipoAlerta.Pregunta, "ARTICULOS", "DESEA CANCELAR INVENTARIO ?", this);
                // Setting Cancel keeps the form open with its detail rows and the server marks
                // untouched.
                e.Cancel = !_Respuesta;
            }
        }

        /// <summary>
        /// The menu buttons below only forward to the same methods that the function keys call in
        /// frmEditarInventario_KeyDown.
        /// </summary>
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            GuardarInventario();
        }

        private void btnNuevo_Click(object sender, EventArgs e)
        {
            NuevoArticulo();
        }

        private void btnModificar_Click(object sender, EventArgs e)
        {
            ModificarArticulo();
        }

        private void btnBorrar_Click(object sender, EventArgs e)
        {
            BorrarDetalle();
        }

        /// <summary>
        /// The capture button and F4 both run CapturarExistencia2, which commits the current edit
        /// before running the two-unit capture on the selected row.
        /// </summary>
        private void btnCapturar_Click(object sender, EventArgs e)
        {
            CapturarExistencia2();
        }

        private void btnClasificaciones_Click(object sender, EventArgs e)
        {
            BuscarFiltros();
        }

        private void btnProveedores_Click(object sender, EventArgs e)
        {
            BuscarProveedores();
        }

        private void btnMatrices_Click(object sender, EventArgs e)
        {
            BuscarMatrices();
        }

        private void btnPreInventarios_Click(object sender, EventArgs e)
        {
            BuscarPreinventarios();
        }

        private void btnNegativosACero_Click(object sender, EventArgs e)
        {
            SetExistenciaNegativaACero();
        }

        private void btnUm_Click(object sender, EventArgs e)
        {
            SeleccionarUm();
        }

        private void pbBuscar_Click(object sender, EventArgs e)
        {
            // The image on pbBuscar is the on/off state for type-ahead search; null means off.
            pbBuscar.Image = (pbBuscar.Image == null) ? _imgmarca : null;
        }

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Space in an empty box turns on the type-ahead mark. With the mark on, every
                // keystroke re-runs the search.
                case Keys.Space:
                {
                    if (txtBuscar.Text.Trim().Length == 0)
                    {
                        pbBuscar.Image = _imgmarca;
                    }

                    break;
                }
                // Down moves into the results only when at least one row exists. Otherwise focus
                // stays in the search box.
                case Keys.Down:
                {
                    if (dgvArticulos.RowCount > 0)
                    {
                        dgvArticulos.Focus();
                    }

                    break;
                }
                // Ctrl+Enter lists every match with paging. Plain Enter runs the cascade search.
                case Keys.Return:
                {
                    if (e.Control)
                    {
                        BuscarTodasLasCoincidencias();
                    }
                    else
                    {
                        // After a plain Enter search, focus goes to the first row's adjustment
                        // cell.
                        BuscarArticulos();
                        var result = ClassAb.GridWhithRows(dgvArticulos, 0);
                        if (result)
                        {
                            dgvArticulos.Focus();
                            dgvArticulos.ClearSelection();
                            dgvArticulos.Rows[0].Cells["dgvcAjuste"].Selected = true;
                        }

                        // Row 0 is then captured at once. This applies a scale-label value with no
                        // further key. If row 0 has no quantity typed, the check inside returns
                        // without an alert.
                        var valida = true;
                        if (valida) SetNuevaExistenciaDirecta(0);
                    }

                    break;
                }
            }
        }

        /// <summary>
        /// Every change to the text goes through BuscandoArticulos, which decides from the pbBuscar
        /// toggle whether a search actually runs.
        /// </summary>
        private void txtBuscar_TextChanged(object sender, EventArgs e)
        {
            BuscandoArticulos();
        }

        private void pbTodaCoincidencia_Click(object sender, EventArgs e)
        {
            BuscarTodasLasCoincidencias();
        }

        private void pbBuscarCodigos_Click(object sender, EventArgs e)
        {
            BuscarCodigos();
        }

        /// <summary>
        /// Both arrow images call BuscarPaginacion with a direction word that its switch compares
        /// exactly.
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
        /// Handles keys in the results grid. It does nothing when the grid is empty.
        /// </summary>
        private void dgvProductos_KeyDown(object sender, KeyEventArgs e)
        {
            // Without rows, SelectedCells could be empty, so this check must come before
            // SelectedCells[0] is read below.
            var result = ClassAb.GridWhithRows(dgvArticulos, 0);
            if (result)
            {
                // The results grid allows one selected cell at a time, so SelectedCells[0] gives
                // the active row.
                var iRenglon = dgvArticulos.SelectedCells[0].RowIndex;
                switch (e.KeyCode)
                {
                    case Keys.Return:
                    {
                        dgvArticulos.EndEdit();
                        break;
                    }
                    case Keys.Up:
                    {
                        // Up on the first row or Down on the last returns focus to the search box
                        // with the text selected, ready for the next scan.
                        if (dgvArticulos.Rows[iRenglon].Index == 0)
                        {
                            txtBuscar.Focus();
                            txtBuscar.SelectAll();
                        }

                        break;
                    }
                    case Keys.Down:
                    {
                        if (dgvArticulos.Rows[iRenglon].Index == dgvArticulos.RowCount - 1)
                        {
                            txtBuscar.Focus();
                            txtBuscar.SelectAll();
                        }

                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Capture fires when a cell edit ends, which also covers Enter in the grid because that
        /// calls EndEdit.
        /// </summary>
        private void dgvProductos_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // The event's column decides which capture runs, and its row index decides which
            // results row that capture reads and clears.
            CapturarExistencias(e.ColumnIndex, e.RowIndex);
        }

        private void dgvProductos_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // The row index is stored before the focus check, so rows entered by code still update
            // it for the next counter refresh.
            _RenglonActual = e.RowIndex;
            // The counter and name label update only while the article grid has focus. Rows
            // entered by code do not refresh them.
            if (ActiveControl == dgvArticulos)
            {
                // Only the entered cell is left selected, keeping SelectedCells[0] on the row that
                // CargarDetallePie reads the name from.
                this.dgvArticulos.ClearSelection(); this.dgvArticulos[e.ColumnIndex, e.RowIndex].Selected = true;
                CargarDetalle();
                CargarDetallePie();
            }
        }

        /// <summary>
        /// Delete removes the selected detail row, with the same confirmation as F3.
        /// </summary>
        private void dgvDetalle_KeyDown(object sender, KeyEventArgs e)
        {
            // On an empty detail grid, Delete is ignored and no confirmation is shown.
            if (dgvDetalle.RowCount > 0)
            {
                switch (e.KeyCode)
                {
                    case Keys.Delete:
                    {
                        BorrarDetalle();
                        break;
                    }
                }
            }
        }

        private void btnDetalle_Click(object sender, EventArgs e)
        {
            MostrarDetalle();
        }


        #region "Inicializar"

        /// <summary>
        /// This runs on Shown rather than in the constructor, so the _IdSucursal and name
        /// properties the caller set are already in place.
        /// </summary>
        private void Inicializar()
        {
            // ClassO must exist first, because _caja and ClassAmbVenLoc read its ids. The "0000"
            // format pads each id to four digits, so branch 3 on terminal 12 gives 0003_0012.
            ClassO = new claseMireDor(1);
            // Marks this terminal's counted rows (exi_caja, "0000_0000" when nobody counts them).
            _caja = ClassO.IdSucursal.ToString("0000") + "_" + ClassO.IdTerminal.ToString("0000");

            // ClassCampLoc is created right before its alternate-code label is read for the two
            // grid headers below.
            ClassCampLoc = new claseArticulosCamposLocal(1);
            // Article settings are taken for the chosen branch, while sale settings use the
            // session's branch.
            ClassAmbArtLoc = new claseAmbArtLocal(_IdSucursal);
            ClassAmbVenLoc = new claseAmbVenLocal(ClassO.IdSucursal);

            // The title shows whether this session saves a draft count or a final count.
            Text = _PreInventario ? "INGRESAR PRE INVENTARIO" : "INGRESAR INVENTARIO";
            lblSucursal.Text = "SUC: " + _NombreSucursal + " | ALM: " + _NombreAlmacen;
            // CargarAmbiente reads ClassAmbArtLoc, so it can only run after the settings objects
            // above have been created.
            CargarAmbiente();
            CargarMonedas();
            MostrarDetalle();
            // Both grids show the configured name for the alternate code in place of the designer
            // caption ALTERNO, so results and detail use the same label.
            dgvcCodigoAlterno.HeaderText = ClassCampLoc.Codigoalternonombre;
            dgvcCodigoAlternoDet.HeaderText = ClassCampLoc.Codigoalternonombre;
            // Focus goes to the search box with the caret at the end, so the first scan can be
            // typed right away.
            txtBuscar.Focus();
            txtBuscar.SelectionStart = txtBuscar.Text.Length;
        }

        /// <summary>
        /// Second-unit columns and the F4 capture button appear only when two-unit counting is
        /// enabled.
        /// </summary>
        private void CargarAmbiente()
        {
            // The whole panel is hidden, not only the button. The flow menu skips invisible
            // controls, so the remaining buttons close up without a gap.
            panCapturar.Visible = ClassAmbArtLoc.InventarioBinario;
            dgvcSistema2.Visible = ClassAmbArtLoc.InventarioBinario;
            dgvcExistenciaNueva2.Visible = ClassAmbArtLoc.InventarioBinario;
            dgvcAjuste2.Visible = ClassAmbArtLoc.InventarioBinario;
            dgvcSistemaDet2.Visible = ClassAmbArtLoc.InventarioBinario;
            dgvcExistenciaNuevaDet2.Visible = ClassAmbArtLoc.InventarioBinario;
            dgvcAjusteDet2.Visible = ClassAmbArtLoc.InventarioBinario;
        }

        /// <summary>
        /// Each currency holder first reads the configured currency id, then is replaced by an
        /// instance loaded for that id.
        /// </summary>
        private void CargarMonedas()
        {
            var idmon = ClassM1Loc.LeerMonedaUnoId();
            ClassM1Loc = new claseMonedasLocal(idmon);
            var idmon2 = ClassM2Loc.LeerMonedaDosId();
            // ClassM1Loc's id is later compared in CargarPreinventario to decide whether a draft
            // row shows its currency.
            ClassM2Loc = new claseMonedasLocal(idmon2);
        }

        /// <summary>
        /// This toggles the detail panel by changing the article grid height by 306 pixels.
        /// Inicializar calls it once, so the form starts with the detail shown. Each call must stay
        /// paired with its reverse, or the height drifts.
        /// </summary>
        private void MostrarDetalle()
        {
            // _Detalle true means the panel is open, so this branch closes it by giving the 306
            // pixels back to the results grid.
            if (_Detalle)
            {
                btnDetalle.Image = _imgarriba;
                dgvArticulos.Height += 306;
                _Detalle = false;
            }
            else
            {
                btnDetalle.Image = _imgabajo;
                dgvArticulos.Height -= 306;
                _Detalle = true;
                CargarDetallePie();
            }
        }

        /// <summary>
        /// This clears every search filter and the paging state back to page 1. Callers run it
        /// before a new search so leftover filters do not combine with the new one.
        /// </summary>
        private void ResetBusqueda()
        {
            _IdCla1 = 0;
            _IdCla2 = 0;
            _Cla2Posicion = 0;
            _IdProveedor = 0;
            _Paginar = string.Empty;
            // Only the results grid is cleared. The detail grid is not touched, so articles
            // already counted stay recorded across searches.
            dgvArticulos.Rows.Clear();
            txtContador.Clear();
            txtPaginacion.Clear();
            _LimiteInicio = 0;
            _PaginaTotales = 0;
            _PaginaActual = 1;
        }

        #endregion

        #region "Búsquedas"

        private void BuscandoArticulos()
        {
            dgvArticulos.Rows.Clear();
            txtContador.Clear();
            // Type-ahead runs only while the mark is on and the box holds non-blank text. The grid
            // and counter are cleared even when it does not run.
            var valida = pbBuscar.Image != null & txtBuscar.Text.Trim().Length > 0;
            if (!valida) return;
            // Type-ahead does not strip leading zeros and does not reset paging. Enter does both.
            var txt = ClassAb.TextoPermitidoTxt(txtBuscar);
            BuscarArticulos(txt);
        }

        /// <summary>
        /// Enter search: leading zeros are stripped according to the sale settings before the
        /// cascade runs.
        /// </summary>
        private void BuscarArticulos()
        {
            // The empty check runs on the filtered text, so text the filter reduces to nothing
            // returns without touching the grid or paging.
            var txt = ClassAb.TextoPermitidoTxt(txtBuscar);
            var valida = txt.Trim().Length > 0;
            if (!valida) return;
            var eliminaceros = ClassAmbVenLoc.EliminarCeroInicialEnCodigo;
            // Leading zeros are removed only when the sale setting EliminarCeroInicialEnCodigo
            // allows it. The flag is passed to the helper as is.
            txt = ClassAb.StringQuitarCeroInicial(txt, eliminaceros);
            // The reset runs before the search, so the cascade starts with no filters and an empty
            // _Paginar, which turns paging off for these results.
            ResetBusqueda();
            BuscarArticulos(txt);
        }

        /// <summary>
        /// The lookup cascade stops at the first query that returns rows. The order is exact code
        /// (skipped when the text contains "++"), then partial match capped at 5 rows, then extra
        /// codes capped at 5 rows, then a scale label.
        /// </summary>
        private void BuscarArticulos(string txt)
        {
            var dtArticulos = new DataTable();
            var valida = false;
            var busqueda = txt.Contains("++");
            var ajuste = string.Empty;
            var ajuste2 = string.Empty;
            // Direct searches are not paged, so the counter is fixed at one page.
            txtPaginacion.Text = "1 | 1 pag";
            if (!busqueda)
            {
                dtArticulos = ClassArt.BuscarArticulosInventarioExacto(_IdSucursal, _IdAlmacen, 1, txt, true);
                valida = ClassAb.DatatableWhithRows(dtArticulos);
            }

            if (!valida)
            {
                // The last two arguments, 0 and 5, are the offset and row limit, in the same
                // positions where the paged searches pass _LimiteInicio and _PaginaTamano.
                dtArticulos = ClassArt.BuscarArticulosInventario(_IdSucursal, _IdAlmacen, 1, txt, true, true, 0, 5);
                valida = ClassAb.DatatableWhithRows(dtArticulos);
            }

            if (!valida)
            {
                // Extra codes are first resolved locally to a list of article ids. The server
                // query is then run with that list instead of the raw text.
                var ids = ClassArtLoc.LeerIdArticulosCodigoExtraLista(txt);
                dtArticulos = ClassArt.BuscarArticulosInventarioCE(_IdSucursal, _IdAlmacen, 1, ids, true, true, 0, 5);
                valida = ClassAb.DatatableWhithRows(dtArticulos);
            }

            // A scale label is tried only after every code search has failed. When it matches, the
            // label's value goes into the SUMAR / RESTAR cell and "1" into SUMAR / RESTAR 2.
            if (!valida)
            {
                BuscarEtiquetaMaster(txt);
                if (_etiquetaencontrada)
                {
                    // The label's article is read with the exact query using the code cut from the
                    // label, not the whole scanned text.
                    dtArticulos = ClassArt.BuscarArticulosInventarioExacto(_IdSucursal, _IdAlmacen, 1, _codigoetiqueta,
                        true);
                    ajuste = _valoretiqueta;
                    ajuste2 = "1";
                    valida = ClassAb.DatatableWhithRows(dtArticulos);
                }
            }

            // When every step fails the grid is not refilled. For an Enter search it was already
            // emptied by ResetBusqueda.
            if (valida) LlenarGrid(dtArticulos, ajuste, ajuste2);
        }

        /// <summary>
        /// Runs with the text as typed, without the allowed-character filter used for Enter.
        /// </summary>
        private void BuscarTodasLasCoincidencias()
        {
            var txt = txtBuscar.Text.Trim();
            var valida = txt.Length > 0;
            if (!valida) return;
            // No return follows the wait cursor, so it is reset at the end whether or not rows are
            // found.
            Cursor = Cursors.WaitCursor;
            var eliminaceros = ClassAmbVenLoc.EliminarCeroInicialEnCodigo;
            txt = ClassAb.StringQuitarCeroInicial(txt, eliminaceros);
            ResetBusqueda();
            // _Paginar is set only after ResetBusqueda, because the reset empties it.
            _Paginar = "todaslascoincidencias";
            // The first query fetches all matches only to count them; a second query then loads
            // just the first page.
            var dtArticulos = ClassArt.BuscarArticulosInventario(_IdSucursal, _IdAlmacen, 1, txt, true, false, 0, 0);
            valida = ClassAb.DatatableWhithRows(dtArticulos);
            if (valida)
            {
                // Page count is the full row count divided by page size, rounded up. Example: 23
                // rows with size 10 gives 3 pages.
                _PaginaTotales = dtArticulos.Rows.Count / _PaginaTamano;
                if (dtArticulos.Rows.Count % _PaginaTamano > 0)
                {
                    _PaginaTotales += 1;
                }

                _PaginaActual = 1;
                _LimiteInicio = 0;
                // Example: the first of three pages shows "1 | 3 pag".
                txtPaginacion.Text = _PaginaActual + " | " + _PaginaTotales + " pag";
                // Offset 0 with page size fetches page 1. BuscarPaginacion later moves the offset
                // by one page size per step.
                dtArticulos = ClassArt.BuscarArticulosInventario(_IdSucursal, _IdAlmacen, 1, txt, true, true,
                    _LimiteInicio, _PaginaTamano);
                valida = ClassAb.DatatableWhithRows(dtArticulos);
            }

            // If the count query finds nothing, the grid and page text stay cleared from
            // ResetBusqueda.
            if (valida) LlenarGrid(dtArticulos, string.Empty, string.Empty);

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Searches by extra codes and pages the results. The ids are resolved once here and again
        /// on each page turn.
        /// </summary>
        private void BuscarCodigos()
        {
            var txt = txtBuscar.Text.Trim();
            var valida = txt.Length > 0;
            if (!valida) return;
            Cursor = Cursors.WaitCursor;
            var eliminaceros = ClassAmbVenLoc.EliminarCeroInicialEnCodigo;
            txt = ClassAb.StringQuitarCeroInicial(txt, eliminaceros);
            ResetBusqueda();
            // Marks the search as codigos, so BuscarPaginacion repeats the extra-code query when
            // the pages are turned.
            _Paginar = "codigos";
            var ids = ClassArtLoc.LeerIdArticulosCodigoExtraLista(txt);
            var dtArticulos = ClassArt.BuscarArticulosInventarioCE(_IdSucursal, _IdAlmacen, 1, ids, true, false, 0, 0);
            valida = ClassAb.DatatableWhithRows(dtArticulos);
            if (valida)
            {
                // Same page arithmetic as the all-matches search. Example: 10 rows with size 10
                // give exactly 1 page, because the remainder is 0 and nothing is added.
                _PaginaTotales = dtArticulos.Rows.Count / _PaginaTamano;
                if (dtArticulos.Rows.Count % _PaginaTamano > 0)
                {
                    _PaginaTotales += 1;
                }

                _PaginaActual = 1;
                _LimiteInicio = 0;
                txtPaginacion.Text = _PaginaActual + " | " + _PaginaTotales + " pag";
                dtArticulos = ClassArt.BuscarArticulosInventarioCE(_IdSucursal, _IdAlmacen, 1, ids, true, true,
                    _LimiteInicio, _PaginaTamano);
                valida = ClassAb.DatatableWhithRows(dtArticulos);
            }

            if (valida) LlenarGrid(dtArticulos, string.Empty, string.Empty);

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Every active label format is checked in turn, and a format applies when the read text
        /// starts with its initial digits. The loop does not stop at a match, so a later matching
        /// format can replace the code and value found by an earlier one.
        /// </summary>
        private bool BuscarEtiquetaMaster(string EtiquetaLectura)
        {
            // The found flag is cleared first, so a search that fails or throws leaves
            // BuscarArticulos seeing no label.
            _etiquetaencontrada = false;
            var continuar = true;
            try
            {
                // Only formats returned as active are tried. With none, the method returns true
                // and nothing is marked as found.
                var dtEti = ClassBasEtiLoc.LeerEtiquetasActivas();
                var valida = ClassAb.DatatableWhithRows(dtEti);
                if (valida)
                {
                    foreach (DataRow drEti in dtEti.Rows)
                    {
                        var ideti = Convert.ToInt32(drEti["eti_id"]);
                        // Each format replaces ClassBasEtiLoc, and BuscarEtiqueta reads the value
                        // positions from it. The value is therefore cut with the same format whose
                        // prefix matched.
                        ClassBasEtiLoc = new claseBasculasEtiquetasLocal(ideti);
                        var di = ClassBasEtiLoc.DigitosIniciales.Length;
                        // A read shorter than the initial digits makes Substring throw. The outer
                        // catch then ends the search with whatever was found so far.
                        var sei = EtiquetaLectura.Substring(0, di);
                        // The prefix comparison lowercases both sides, so letter case in the scan
                        // does not matter.
                        if (sei.ToLower() == ClassBasEtiLoc.DigitosIniciales.ToLower())
                        {
                            // CodigoInicio counts from 1, hence the minus one. Example: start 3
                            // and length 4 on "AB1234XY" take "1234".
                            var codigo = EtiquetaLectura.Substring(ClassBasEtiLoc.CodigoInicio - 1,
                                ClassBasEtiLoc.CodigoLongitud);
                            // cod starts as the raw code, so the code is kept unchanged if the
                            // numeric conversion below throws.
                            var cod = codigo;
                            var eliminaceros = true;
                            if (eliminaceros)
                            {
                                try
                                {
                                    // The code part is converted through int so leading zeros are
                                    // dropped. Example: "00123" becomes "123". If it is not
                                    // numeric, it is kept as read.
                                    cod = Convert.ToInt32(codigo).ToString();
                                }
                                catch (Exception)
                                {
                                    cod = codigo;
                                }
                            }

                            // The code is first looked up as a main code, then as an alternate
                            // code, each falling back to extra codes. The second lookup runs only
                            // if the first found nothing.
                            continuar = BuscarEtiqueta(cod, EtiquetaLectura, false);
                            if (continuar)
                            {
                                continuar = BuscarEtiqueta(cod, EtiquetaLectura, true);
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }

            // continuar reflects only the last format whose prefix matched, while
            // _etiquetaencontrada stays true once any format found an article.
            return continuar;
        }

        /// <summary>
        /// Looks up one code cut from a label. On a hit, it cuts the quantity from the same scan
        /// using the format currently held in ClassBasEtiLoc.
        /// </summary>
        private bool BuscarEtiqueta(string codigoarticulo, string EtiquetaLectura, bool Alterno)
        {
            var continuar = true;
            var IdArticulo = 0;
            if (Alterno)
            {
                IdArticulo = ClassArtLoc.LeerIdArticuloPorCodigoAlterno(codigoarticulo);
            }
            else
            {
                IdArticulo = ClassArtLoc.LeerIdArticuloPorCodigo(codigoarticulo);
            }

            // Zero means the main or alternate code lookup found nothing, so extra codes are tried
            // as the fallback in both modes.
            if (IdArticulo == 0)
            {
                IdArticulo = ClassArtLoc.LeerIdArticuloPorCodigoExtra(codigoarticulo);
            }

            if (IdArticulo > 0)
            {
                // The value field is split at a fixed count of decimal digits. Example: field
                // "01250" with 2 decimals gives "012.50". A period is always used as the
                // separator, regardless of culture.
                var vi = EtiquetaLectura.Substring(ClassBasEtiLoc.ValorInicio - 1, ClassBasEtiLoc.ValorLongitud);
                var entero = vi.Substring(0, vi.Length - ClassBasEtiLoc.ValorDecimales);
                var decimales = vi.Substring(entero.Length, ClassBasEtiLoc.ValorDecimales);
                var valor = entero + "." + decimales;
                _etiquetaencontrada = true;
                _codigoetiqueta = codigoarticulo;
                _valoretiqueta = valor;
                // Returning false tells the caller an article was found, so no further lookup is
                // needed.
                continuar = false;
            }

            return continuar;
        }

        /// <summary>
        /// Paging is enabled only after a paged search has set _Paginar. After ResetBusqueda, or
        /// after a search that is not paged, previous and next do nothing.
        /// </summary>
        private void BuscarPaginacion(string Movimiento)
        {
            // Focus goes back to the search box first, even when paging is off and the method
            // returns at once.
            txtBuscar.Focus();
            if (_Paginar.Length == 0) return;
            Cursor = Cursors.WaitCursor;
            // ejecuta first records whether the page actually moved, then whether the new page
            // returned rows.
            var ejecuta = false;
            var dtArticulos = new DataTable();
            var txt = ClassAb.StringQuitarCeroInicial(txtBuscar.Text.Trim(), ClassAmbVenLoc.EliminarCeroInicialEnCodigo);
            switch (Movimiento)
            {
                case "anterior":
                {
                    if (_PaginaActual > 1)
                    {
                        ejecuta = true;
                        _PaginaActual -= 1;
                        // The offset tracks the page. Example: page 3 with size 10 starts at row
                        // 20.
                        _LimiteInicio -= _PaginaTamano;
                        txtPaginacion.Text = _PaginaActual + " | " + _PaginaTotales + " pag";
                    }

                    break;
                }
                case "siguiente":
                {
                    // Next stops at the last page and previous stops at page 1, so the offset
                    // never goes below 0.
                    if (_PaginaActual < _PaginaTotales)
                    {
                        ejecuta = true;
                        _PaginaActual += 1;
                        // Example: from page 1 of 3 with size 10, next sets page 2 and offset 10.
                        _LimiteInicio += _PaginaTamano;
                        txtPaginacion.Text = _PaginaActual + " | " + _PaginaTotales + " pag";
                    }

                    break;
                }
            }

            if (ejecuta)
            {
                // The paged query must match the one that set _Paginar, because the search text is
                // read again from the box on each page turn.
                switch (_Paginar)
                {
                    case "todaslascoincidencias":
                    {
                        dtArticulos = ClassArt.BuscarArticulosInventario(_IdSucursal, _IdAlmacen, 1, txt, true, true,
                            _LimiteInicio, _PaginaTamano);
                        break;
                    }
                    case "codigos":
                    {
                        // Extra-code ids are read again from the current text each time a page is
                        // turned.
                        var ids = ClassArtLoc.LeerIdArticulosCodigoExtraLista(txt);
                        dtArticulos = ClassArt.BuscarArticulosInventarioCE(_IdSucursal, _IdAlmacen, 1, ids, true, true,
                            _LimiteInicio, _PaginaTamano);
                        break;
                    }
                    // The supplier and classification cases read the ids saved in fields when the
                    // search began, not the text in the box.
                    case "proveedor":
                    {
                        dtArticulos = ClassArt.LeerArticulosDeProveedorInventario(_IdSucursal, _IdAlmacen, _IdProveedor,
                            1, true, true, _LimiteInicio, _PaginaTamano);
                        break;
                    }
                    case "clasificacion":
                    {
                        dtArticulos = ClassArt.LeerArticulosFiltradosInventario(_IdSucursal, _IdAlmacen, 1, _IdCla1,
                            _IdCla2, _Cla2Posicion, true, true, _LimiteInicio, _PaginaTamano);
                        break;
                    }
                }

                // If the new page returns no rows, the grid is not refilled and keeps its earlier
                // rows.
                ejecuta = ClassAb.DatatableWhithRows(dtArticulos);
            }

            if (ejecuta) LlenarGrid(dtArticulos, string.Empty, string.Empty);

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Loads the articles for the chosen classification. The first query counts the rows, the
        /// second fetches the first page.
        /// </summary>
        private void CargarArticulosClasificacion(int IdFiltro1, int IdFiltro2, int FiltroSeleccionado)
        {
            // The ids arrive from BuscarFiltros, which also stores them in fields so
            // BuscarPaginacion can repeat this query.
            Cursor = Cursors.WaitCursor;
            var dtArticulos = ClassArt.LeerArticulosFiltradosInventario(_IdSucursal, _IdAlmacen, 1, IdFiltro1, IdFiltro2,
                FiltroSeleccionado, true, false, 0, 0);
            var valida = ClassAb.DatatableWhithRows(dtArticulos);
            if (valida)
            {
                _PaginaTotales = dtArticulos.Rows.Count / _PaginaTamano;
                if (dtArticulos.Rows.Count % _PaginaTamano > 0)
                {
                    _PaginaTotales += 1;
                }

                _PaginaActual = 1;
                _LimiteInicio = 0;
                txtPaginacion.Text = _PaginaActual + " | " + _PaginaTotales + " pag";
                dtArticulos = ClassArt.LeerArticulosFiltradosInventario(_IdSucursal, _IdAlmacen, 1, IdFiltro1, IdFiltro2,
                    FiltroSeleccionado, true, true, _LimiteInicio, _PaginaTamano);
                valida = ClassAb.DatatableWhithRows(dtArticulos);
            }

            if (valida) LlenarGrid(dtArticulos, string.Empty, string.Empty);

            Cursor = Cursors.Default;
        }

        private void CargarArticulosDeProveedor(int idproveedor)
        {
            // The supplier search pages the same way as the other searches. The 1 passed here is
            // the branch used for the article query.
            Cursor = Cursors.WaitCursor;
            var sucursal = 1;
            var dtArticulos = new DataTable();
            // A supplier id of 0 or less skips both queries and leaves the grid as ResetBusqueda
            // left it.
            var valida = idproveedor > 0;
            if (valida)
            {
                dtArticulos = ClassArt.LeerArticulosDeProveedorInventario(_IdSucursal, _IdAlmacen, idproveedor, sucursal,
                    true, false, 0, 0);
                valida = ClassAb.DatatableWhithRows(dtArticulos);
                if (valida)
                {
                    _PaginaTotales = dtArticulos.Rows.Count / _PaginaTamano;
                    if (dtArticulos.Rows.Count % _PaginaTamano > 0)
                    {
                        _PaginaTotales += 1;
                    }

                    _PaginaActual = 1;
                    _LimiteInicio = 0;
                    txtPaginacion.Text = _PaginaActual + " | " + _PaginaTotales + " pag";
                    dtArticulos = ClassArt.LeerArticulosDeProveedorInventario(_IdSucursal, _IdAlmacen, idproveedor,
                        sucursal, true, true, _LimiteInicio, _PaginaTamano);
                    valida = ClassAb.DatatableWhithRows(dtArticulos);
                }
            }

            if (valida) LlenarGrid(dtArticulos, string.Empty, string.Empty);

            Cursor = Cursors.Default;
        }

        #endregion

        #region "Lenar Grid"

        private void LlenarGrid(DataTable dtArticulos, string ajuste, string ajuste2)
        {
            // Both grid handlers are detached while rows are rebuilt. Otherwise clearing and
            // adding rows would fire CellEndEdit and RowEnter for half-filled rows. They are
            // attached again at the end of the loop.
            dgvArticulos.CellEndEdit -= dgvProductos_CellEndEdit;
            dgvArticulos.RowEnter -= dgvProductos_RowEnter;
            dgvArticulos.Rows.Clear();
            foreach (DataRow dr in dtArticulos.Rows)
            {
                var idarticulo = Convert.ToInt32(dr["art_id"]);
                // The detail grid is scanned once per result row, so a reloaded search shows the
                // counted mark without any server call.
                var existeendetalle = BuscarArticuloEnDetalle(idarticulo);
                var moneda = dr["mon_descripcion"].ToString();
                var presupipo = Convert.ToDecimal(dr["spre_tipocambio"]);
                var spre_costopresentacion = Convert.ToDecimal(dr["spre_costopresentacion"]);
                var spre_costounidad = Convert.ToDecimal(dr["spre_costounidad"]);
                var exi_existencia = Convert.ToDecimal(dr["exi_existencia"]);
                var exi_existencia2 = Convert.ToDecimal(dr["exi_existencia2"]);
                var mon = moneda == "DOLAR" ? moneda : string.Empty;
                var codigo = dr["art_codigo"].ToString();
                var alterno = dr["art_codigoalterno"].ToString();
                var marca = dr["mar_nombre"].ToString();
                var nombre = dr["art_nombre"].ToString();
                var idumc = Convert.ToInt32(dr["art_idpresentacioncompra"]);
                // Unit names are lowercased both for display and for the um == umv comparison
                // below.
                var umc = dr["umc_impresion"].ToString().ToLower();
                var factor = Convert.ToDecimal(dr["art_factor"]);
                var idumv = Convert.ToInt32(dr["art_idum"]);
                var umv = dr["um_impresion"].ToString().ToLower();
                // When InventarioContenido1 is set, stock is shown in the sale unit with a content
                // of 1. Otherwise it is shown in the purchase unit, using the article factor as
                // the content.
                var idum = ClassAmbArtLoc.InventarioContenido1 ? idumv : idumc;
                var um = ClassAmbArtLoc.InventarioContenido1 ? umv : umc;
                var contenido = ClassAmbArtLoc.InventarioContenido1 ? 1 : factor;
                var idu = idumv;
                var umegr = umv;
                // CONTENIDO shows the content with three decimals. The raw decimal goes into the
                // hidden content columns for the calculations.
                var cont = ClassAb.DecimalToStr(contenido, 3);
                // These two placeholder brand names are shown as blank.
                marca = marca == "MARCA V" || marca == "MARCA" ? string.Empty : marca;
                _img = existeendetalle ? _imgmarca : _imgblanco;
                var sistema = string.Empty;
                // Zero stock leaves the SISTEMA cell empty instead of showing 0.
                if (exi_existencia != 0)
                {
                    if (um == umv)
                    {
                        sistema = ClassAb.DecimalToStr(exi_existencia, 3) + " [" + um + "]";
                    }
                    else
                    {
                        // Stock is split into whole purchase units plus the rest in sale units.
                        // Example: 27 on hand with content 12 gives 2 [um] on one line and 3 [umv]
                        // on the next.
                        var unidadesmc = Math.Truncate(exi_existencia / contenido);
                        var resto = exi_existencia % contenido;
                        // The remainder is truncated, not rounded, to three decimals before
                        // display.
                        resto = ClassAb.DecTruncate(resto, 3);
                        sistema = ClassAb.DecimalToStr(unidadesmc, 3) + " [" + um + "]" + Environment.NewLine;
                        sistema += ClassAb.DecimalToStr(resto, 3) + " [" + umv + "]";
                    }
                }

                var costo = string.Empty;
                // A zero purchase cost leaves the COSTO cell empty. When both costs are equal,
                // only the unit cost is shown on one line.
                if (spre_costopresentacion != 0)
                {
                    if (spre_costopresentacion == spre_costounidad)
                    {
                        costo = spre_costounidad.ToString("###,##0.######") + " [" + umv + "]";
                    }
                    else
                    {
                        costo = spre_costopresentacion.ToString("###,##0.######") + " [" + um + "]";
                        costo += Environment.NewLine;
                        costo += spre_costounidad.ToString("###,##0.######") + " [" + umv + "]";
                    }
                }

                // Rows.Add(1) appends one empty row. Because users cannot add rows to this grid,
                // that row is the last one, RowCount minus one.
                dgvArticulos.Rows.Add(1);
                var idrenglon = dgvArticulos.RowCount - 1;
                dgvArticulos.Rows[idrenglon].Cells["dgvcImagen"].Value = _img;
                dgvArticulos.Rows[idrenglon].Cells["dgvcSistema"].Value = sistema;
                dgvArticulos.Rows[idrenglon].Cells["dgvcExistenciaNueva"].Value = string.Empty;
                // ajuste carries a scale label's quantity and is empty for every other search.
                // SetNuevaExistenciaDirecta picks it up after Enter.
                dgvArticulos.Rows[idrenglon].Cells["dgvcAjuste"].Value = ajuste;
                // SISTEMA 2 gets the raw second-unit stock with no unit split and no formatting.
                dgvArticulos.Rows[idrenglon].Cells["dgvcSistema2"].Value = exi_existencia2;
                dgvArticulos.Rows[idrenglon].Cells["dgvcExistenciaNueva2"].Value = string.Empty;
                dgvArticulos.Rows[idrenglon].Cells["dgvcAjuste2"].Value = ajuste2;
                dgvArticulos.Rows[idrenglon].Cells["dgvcCompra"].Value = um;
                dgvArticulos.Rows[idrenglon].Cells["dgvcContenido"].Value = cont;
                dgvArticulos.Rows[idrenglon].Cells["dgvcVenta"].Value = umv;
                dgvArticulos.Rows[idrenglon].Cells["dgvcCodigo"].Value = codigo;
                dgvArticulos.Rows[idrenglon].Cells["dgvcCodigoAlterno"].Value = alterno;
                dgvArticulos.Rows[idrenglon].Cells["dgvcMarca"].Value = marca;
                dgvArticulos.Rows[idrenglon].Cells["dgvcNombre"].Value = nombre;
                dgvArticulos.Rows[idrenglon].Cells["dgvcCosto"].Value = costo;
                dgvArticulos.Rows[idrenglon].Cells["dgvcMoneda"].Value = mon;
                // The marked flag and image come from whether the article already has a row in the
                // detail grid, so a reloaded search still shows counted items.
                dgvArticulos.Rows[idrenglon].Cells["dgvcMarcado"].Value = existeendetalle;
                dgvArticulos.Rows[idrenglon].Cells["dgvcIdArticulo"].Value = idarticulo;
                // The hidden unit ids and contents are what SeleccionarUm reads and what the
                // capture paths calculate with. The visible unit columns are only text.
                dgvArticulos.Rows[idrenglon].Cells["dgvcIdUmC"].Value = idum;
                dgvArticulos.Rows[idrenglon].Cells["dgvcUmC"].Value = um;
                dgvArticulos.Rows[idrenglon].Cells["dgvcIdUmV"].Value = idu;
                dgvArticulos.Rows[idrenglon].Cells["dgvcUmV"].Value = umegr;
                // ContenidoArt and ContenidoSF start equal. F10 later changes only ContenidoSF.
                dgvArticulos.Rows[idrenglon].Cells["dgvcContenidoArt"].Value = contenido;
                dgvArticulos.Rows[idrenglon].Cells["dgvcContenidoSF"].Value = contenido;
                dgvArticulos.Rows[idrenglon].Cells["dgvcCostoUmc"].Value = spre_costopresentacion;
                dgvArticulos.Rows[idrenglon].Cells["dgvcCostoUmv"].Value = spre_costounidad;
                // Stock in sale units as a plain number. Every capture path subtracts from this
                // value to get the adjustment.
                dgvArticulos.Rows[idrenglon].Cells["dgvcSistemaUmv"].Value = exi_existencia;
                // Costs in the currency named DOLAR get a green background, and the MONEDA cell
                // shows that name. Any other currency is left blank there.
                dgvArticulos.Rows[idrenglon].Cells["dgvcCosto"].Style.BackColor =
                    moneda == "DOLAR" ? Color.Green : Color.White;
            }

            // The handlers go back on only after every row is complete, so the first RowEnter the
            // user causes sees full cell values.
            dgvArticulos.CellEndEdit += dgvProductos_CellEndEdit;
            dgvArticulos.RowEnter += dgvProductos_RowEnter;
            // The counter and name label are refreshed once after the fill, because RowEnter was
            // detached while the rows were built.
            CargarDetalle();
            CargarDetallePie();
        }

        #endregion

        #region "Detalle"

        private void CargarDetalle()
        {
            // The counter is cleared first, so it stays blank when no cell is selected.
            txtContador.Clear();
            var result = ClassAb.GridWhithCellsSel(dgvArticulos, 0);
            if (!result) return;
            // The counter shows the current row out of all rows shown, for example "3 / 25".
            var existencia = (_RenglonActual + 1).ToString("###,##0") + " / ";
            existencia += dgvArticulos.RowCount.ToString("###,##0");
            txtContador.Text = existencia;
        }

        /// <summary>
        /// Shows the name of the selected row. It is blank when nothing is selected.
        /// </summary>
        private void CargarDetallePie()
        {
            lblArticulo.Text = string.Empty;
            var result = ClassAb.GridWhithCellsSel(dgvArticulos, 0);
            if (!result) return;
            // The row comes from the current selection, not from _RenglonActual.
            var oColumnaRow = dgvArticulos.SelectedCells[0].RowIndex;
            var nombre = dgvArticulos.Rows[oColumnaRow].Cells["dgvcNombre"].Value.ToString();
            lblArticulo.Text = nombre;
        }

        /// <summary>
        /// Ids are compared as integers. The first match ends the loop.
        /// </summary>
        private bool BuscarArticuloEnDetalle(int idarticulo)
        {
            var existeendetalle = false;
            var result = ClassAb.GridWhithRows(dgvDetalle, 0);
            if (!result) return false;
            // Same scan as SiguienteRenglon, but it returns a flag instead of a row index.
            foreach (DataGridViewRow dr in dgvDetalle.Rows)
            {
                var idarticulodet = Convert.ToInt32(dr.Cells["dgvcIdArticuloDet"].Value);
                existeendetalle = idarticulodet == idarticulo;
                if (existeendetalle)
                {
                    break;
                }
            }

            return existeendetalle;
        }

        /// <summary>
        /// The list always starts with "0" so it is never empty. Example: two detail rows 15 and 27
        /// give "0,15,27".
        /// </summary>
        private string ListaArticulosEnDetalle()
        {
            var ids = "0";
            var result = ClassAb.GridWhithRows(dgvDetalle, 0);
            if (!result) return "0";
            foreach (DataGridViewRow dr in dgvDetalle.Rows)
            {
                var id = Convert.ToInt32(dr.Cells["dgvcIdArticuloDet"].Value);
                // Ids are appended in detail row order, joined by commas with no spaces.
                ids = ids + "," + id;
            }

            return ids;
        }

        #endregion

        #region "Menu"

        /// <summary>
        /// Saving runs in this order: validate the row being edited, reload the marked articles
        /// from the server by the ids in the detail grid, check the add-only permission rule, then
        /// confirm. Any step that fails stops the save.
        /// </summary>
        private void GuardarInventario()
        {
            var dtArticulos = new DataTable();
            // An invalid entry still in the selected results row stops the save with its alert,
            // before any server call is made.
            var valida = ValidarRenglonesMostrados();
            if (!valida) return;
            var ids = ListaArticulosEnDetalle();
            // The saved quantities are read back from the server rather than from the grid, so
            // only articles with a detail row are sent.
            dtArticulos = ClassArt.LeerArticulosMarcados(_IdSucursal, _IdAlmacen, 1, ids, true);
            valida = ClassAb.DatatableWhithRows(dtArticulos);
            // When the server returns no rows, the save stops without any alert.
            if (!valida) return;
            // This check runs on the detail grid before the confirmation dialog.
            valida = ValidarSoloSumar();
            if (!valida) return;
            // The confirmation title names which kind of count is about to be saved.
            string inventario = _PreInventario ? "PRE INVENTARIOS" : "INVENTARIOS";
            // _Respuesta is reset first, so only a positive answer in the dialog lets the save
            // continue.
            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.Pregunta, inventario, "DESEA CONTINUAR ?", this);
            valida = _Respuesta;
            if (!valida) return;
            if (_PreInventario)
            {
                // The draft loader gets the same header fields, terminal and rows as the final
                // loader, but no TipoInventario value.
                using (var frmLoaderInventarioPre = new frmLoaderInventarioPre())
                {
                    frmLoaderInventarioPre.IdSucursal = _IdSucursal;
                    frmLoaderInventarioPre.NombreSucursal = _NombreSucursal;
                    frmLoaderInventarioPre.IdAlmacen = _IdAlmacen;
                    frmLoaderInventarioPre.NombreAlmacen = _NombreAlmacen;
                    frmLoaderInventarioPre.IdMotivo = _IdMotivo;
                    frmLoaderInventarioPre.DescripcionMotivo = _DescripcionMotivo;
                    frmLoaderInventarioPre.FechaInventario = _FechaInventario;
                    frmLoaderInventarioPre.ObservacionInventario = _ObservacionInventario;
                    frmLoaderInventarioPre.Caja = _caja;
                    frmLoaderInventarioPre.DtArticulos = dtArticulos;
                    frmLoaderInventarioPre.Mensaje = "PRE INVENTARIO...";
                    frmLoaderInventarioPre.ShowDialog();
                }

                // The loader dialog reports success through claseTemporalv.Seleccionado.
                if (claseTemporalv.Seleccionado)
                {
                    ClassAv.Alerta(TipoAlerta.Información, "PRE INVENTARIOS", "PRE INVENTARIO INGRESADO");
                    // The detail grid is emptied before Close so FormClosing does not ask to
                    // cancel a count that was already saved.
                    dgvDetalle.Rows.Clear();
                    Close();
                }
                else
                {
                    ClassAv.Alerta(TipoAlerta.Error, "PRE INVENTARIOS", "PRE INVENTARIO NO INGRESADO");
                }
            }
            else
            {
                using (var frmLoaderInventario = new frmLoaderInventario())
                {
                    frmLoaderInventario.IdSucursal = _IdSucursal;
                    frmLoaderInventario.NombreSucursal = _NombreSucursal;
                    frmLoaderInventario.IdAlmacen = _IdAlmacen;
                    frmLoaderInventario.NombreAlmacen = _NombreAlmacen;
                    frmLoaderInventario.IdMotivo = _IdMotivo;
                    frmLoaderInventario.DescripcionMotivo = _DescripcionMotivo;
                    frmLoaderInventario.FechaInventario = _FechaInventario;
                    frmLoaderInventario.ObservacionInventario = _ObservacionInventario;
                    frmLoaderInventario.Caja = _caja;
                    frmLoaderInventario.DtArticulos = dtArticulos;
                    // Only the final loader is given a TipoInventario value.
                    frmLoaderInventario.TipoInventario = "ventanainventarios";
                    frmLoaderInventario.Mensaje = "INVENTARIO...";
                    frmLoaderInventario.ShowDialog();
                }

                if (claseTemporalv.Seleccionado)
                {
                    ClassAv.Alerta(TipoAlerta.Información, "INVENTARIOS", "INVENTARIO INGRESADO");
                    dgvDetalle.Rows.Clear();
                    Close();
                }
                else
                {
                    // On failure the form stays open with its detail rows, so the save can be
                    // tried again.
                    ClassAv.Alerta(TipoAlerta.Error, "INVENTARIOS", "INVENTARIO NO INGRESADO");
                }
            }
        }

        private void NuevoArticulo()
        {
            // The permission check comes first. Without the permission, neither dialog opens and
            // only the focus moves.
            var valida = ClassAv.Permisos(ClassO.Permisos, "ingresarproductos");
            if (valida) valida = ValidarClasificaciones();
            if (valida)
            {
                // The search is reset before the dialogs open, so the results grid is empty
                // afterward even if the user cancels.
                ResetBusqueda();
                using (var frmArticulosClasificacionesSeleccionar = new frmArticulosClasificacionesSeleccionar())
                {
                    // The classification dialog is opened with _MostrarCla1 false here and with
                    // true in BuscarFiltros.
                    frmArticulosClasificacionesSeleccionar._MostrarCla1 = false;
                    frmArticulosClasificacionesSeleccionar.ShowDialog();
                }

                // The article editor opens only when a second-level classification was chosen.
                if (claseTemporalv.IdCla2 > 0)
                {
                    using (var frmEditarArticulos = new frmEditarArticulos())
                    {
                        // The new article is not added to either grid. It appears only in a later
                        // search.
                        frmEditarArticulos.ShowDialog();
                    }
                }
            }

            // Focus returns to the search box even when permission or classification checks fail.
            txtBuscar.Focus();
        }

        private void ModificarArticulo()
        {
            var valida = ValidarRenglonesMostrados();
            if (valida)
            {
                valida = ClassAb.GridWhithRows(dgvArticulos, 0);
            }

            if (valida)
            {
                valida = ClassAv.Permisos(ClassO.Permisos, "modificarproductos");
            }

            if (valida)
            {
                // The row index is taken before the editor opens and reused after it closes to
                // write the refreshed cells.
                var row = dgvArticulos.SelectedCells[0].RowIndex;
                var idarticulo = Convert.ToInt32(dgvArticulos.Rows[row].Cells["dgvcIdArticulo"].Value);
                using (var frmEditarArticulos = new frmEditarArticulos())
                {
                    frmEditarArticulos._IdArticulo = idarticulo;
                    frmEditarArticulos.ShowDialog();
                }

                // After editing, the article is read again and only the unit, content and cost
                // cells of the row are refreshed. Stock cells keep their earlier values.
                ClassArtLoc = new claseArticulosaLocal(idarticulo, _IdSucursal, 1);
                var codigo = ClassArtLoc.Codigo;
                var nombre = ClassArtLoc.Nombre;
                var umc = ClassArtLoc.UmCimpre;
                var factor = ClassArtLoc.Contenido;
                var umv = ClassArtLoc.UmVimpre;
                var precioum = ClassArtLoc.CostoCompraM1;
                var precioumv = ClassArtLoc.CostoUnidadM1;
                var costo = string.Empty;
                if (precioum != 0)
                {
                    // Here the one-line cost test compares the unit names, whereas LlenarGrid
                    // compares the two cost values.
                    if (umc == umv)
                    {
                        costo = precioumv.ToString("###,##0.######") + " [" + umv + "]";
                    }
                    else
                    {
                        costo = precioum.ToString("###,##0.######") + " [" + umc + "]";
                        costo += Environment.NewLine;
                        costo += precioumv.ToString("###,##0.######") + " [" + umv + "]";
                    }
                }

                var cont = ClassAb.DecimalToStr(factor, 3);
                dgvArticulos.Rows[row].Cells["dgvcCodigo"].Value = codigo;
                dgvArticulos.Rows[row].Cells["dgvcNombre"].Value = nombre;
                dgvArticulos.Rows[row].Cells["dgvcCompra"].Value = umc;
                dgvArticulos.Rows[row].Cells["dgvcContenido"].Value = cont;
                dgvArticulos.Rows[row].Cells["dgvcVenta"].Value = umv;
                dgvArticulos.Rows[row].Cells["dgvcCosto"].Value = costo;
                dgvArticulos.Rows[row].Cells["dgvcUmC"].Value = umc;
                dgvArticulos.Rows[row].Cells["dgvcUmV"].Value = umv;
                // Both content columns receive the article's content, which replaces any content
                // chosen with F10 on this row.
                dgvArticulos.Rows[row].Cells["dgvcContenidoArt"].Value = factor;
                dgvArticulos.Rows[row].Cells["dgvcContenidoSF"].Value = factor;
                dgvArticulos.Rows[row].Cells["dgvcCostoUmc"].Value = precioum;
                dgvArticulos.Rows[row].Cells["dgvcCostoUmv"].Value = precioumv;
                CargarDetalle();
                CargarDetallePie();
            }
        }

        private void BuscarFiltros()
        {
            // The classifications must exist before the entry in the selected row is validated and
            // before the dialog opens.
            var valida = ValidarClasificaciones();
            if (valida)
            {
                valida = ValidarRenglonesMostrados();
            }

            if (valida)
            {
                ResetBusqueda();
                using (var frmArticulosClasificacionesSeleccionar = new frmArticulosClasificacionesSeleccionar())
                {
                    frmArticulosClasificacionesSeleccionar._MostrarCla1 = true;
                    frmArticulosClasificacionesSeleccionar.ShowDialog();
                }

                // A first-level id of 0 means nothing was chosen, and the grid then stays empty
                // after the reset.
                if (claseTemporalv.IdCla1 > 0)
                {
                    // The box is cleared because classification paging reads its ids from fields,
                    // not from the box text.
                    txtBuscar.Clear();
                    _IdCla1 = claseTemporalv.IdCla1;
                    _IdCla2 = claseTemporalv.IdCla2;
                    _Cla2Posicion = claseTemporalv.ClaSeleccionado;
                    _Paginar = "clasificacion";
                    CargarArticulosClasificacion(_IdCla1, _IdCla2, _Cla2Posicion);
                }
            }
        }

        private void BuscarProveedores()
        {
            var valida = ValidarRenglonesMostrados();
            if (valida)
            {
                ResetBusqueda();
                // The supplier list is cleared before the dialog opens, and the first id it holds
                // afterwards drives the search.
                _ListaProveedoresInt.Clear();
                _ListaProveedoresStr = string.Empty;
                using (var frmProveedores = new frmProveedores())
                {
                    // The supplier dialog is an owned form only while it is open, and the
                    // ownership is removed before the dialog is disposed.
                    AddOwnedForm(frmProveedores);
                    frmProveedores._Seleccionar = true;
                    frmProveedores._Ventana = "frmEditarInventario";
                    frmProveedores.ShowDialog();
                    RemoveOwnedForm(frmProveedores);
                }

                // claseTemporalv.Seleccionado carries the dialog's result, as it does for the
                // other picker dialogs in this form.
                valida = claseTemporalv.Seleccionado;
            }

            if (valida)
            {
                txtBuscar.Clear();
                // The selection is assumed to have filled the supplier list when the dialog
                // reports success.
                _IdProveedor = _ListaProveedoresInt[0];
                _Paginar = "proveedor";
                CargarArticulosDeProveedor(_IdProveedor);
            }
        }

        /// <summary>
        /// Matrix results are not paged, so ResetBusqueda leaves paging off.
        /// </summary>
        private void BuscarMatrices()
        {
            // The wait cursor is set before validation and reset at the end, since the method has
            // no early return.
            Cursor = Cursors.WaitCursor;
            var sucursal = 1;
            var dtArticulos = new DataTable();
            var valida = ValidarRenglonesMostrados();
            if (valida)
            {
                using (var frmArticulosFiltrosEspeciales = new frmArticulosFiltrosEspeciales())
                {
                    frmArticulosFiltrosEspeciales.Seleccionar = true;
                    frmArticulosFiltrosEspeciales.ShowDialog();
                }

                valida = claseTemporalv.Seleccionado;
            }

            if (valida)
            {
                txtBuscar.Clear();
                // The reset runs only after a filter has been chosen, so cancelling the dialog
                // keeps the current results.
                ResetBusqueda();
                // Article ids come from the chosen special filter.
                var ids = ClassMatLoc.LeerListaArticulosDetalle(claseTemporalv.IdFiltroEspecial);
                // Offset 0 and limit 0 fetch every article of the filter at once, and
                // ResetBusqueda has left _Paginar empty.
                dtArticulos = ClassArt.LeerArticulosDeMatrizInventario(_IdSucursal, _IdAlmacen, sucursal, ids, true,
                    false, 0, 0);
                valida = ClassAb.DatatableWhithRows(dtArticulos);
            }

            if (valida) LlenarGrid(dtArticulos, string.Empty, string.Empty);

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Drafts can be loaded only while the draft button panel is visible.
        /// </summary>
        private void BuscarPreinventarios()
        {
            // The draft load is gated by the panel's visibility, not by _PreInventario.
            var valida = panPreInventario.Visible;
            if (!valida) return;
            valida = ValidarRenglonesMostrados();
            if (!valida) return;
            using (var frmInventariosPre = new frmInventariosPre())
            {
                frmInventariosPre._Seleccionar = true;
                frmInventariosPre.ShowDialog();
            }

            // When the dialog reports a selection, claseTemporalv.IdInventario holds the id of the
            // chosen draft.
            valida = claseTemporalv.Seleccionado;
            if (!valida) return;
            // An empty draft ends the load before the search state is reset.
            var dt = ClassInv.LeerPreInventarioDetalle(claseTemporalv.IdInventario);
            valida = ClassAb.DatatableWhithRows(dt);
            if (!valida) return;
            Cursor = Cursors.WaitCursor;
            // The reset clears the results and filters but not the detail, so a loaded draft adds
            // to what was already counted.
            ResetBusqueda();
            CargarPreinventario(dt);
            txtBuscar.Focus();
            txtBuscar.SelectionStart = txtBuscar.Text.Length;
            // The search text is left selected, so the next scan replaces it.
            txtBuscar.SelectAll();
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Each draft row is rebuilt from the current warehouse stock and article data, and only
        /// the draft's counted quantities are carried over. The draft quantity is multiplied by the
        /// article content and rounded to three decimals.
        /// </summary>
        private void CargarPreinventario(DataTable dt)
        {
            foreach (DataRow dr in dt.Rows)
            {
                var idarticulo = Convert.ToInt32(dr["inv_idarticulo"]);
                var existencia = ClassAlm.LeerExistencia(idarticulo, _IdAlmacen);
                var existencia2 = ClassAlm.LeerExistencia2(idarticulo, _IdAlmacen);
                var existencia22 = existencia2.ToString();
                var articuloExistencia = Convert.ToDecimal(dr["inv_nuevaexistencia"]);
                var articuloExistencia2 = Convert.ToDecimal(dr["inv_nuevaexistencia2"]);
                ClassArtLoc = new claseArticulosaLocal(idarticulo, _IdSucursal, 1);
                var codigo = ClassArtLoc.Codigo;
                var alterno = ClassArtLoc.CodigoAlterno;
                var marca = ClassArtLoc.Marca;
                var nombre = ClassArtLoc.Nombre;
                var umc = ClassArtLoc.UmCimpre;
                var factor = ClassArtLoc.Contenido;
                var umv = ClassArtLoc.UmVimpre;
                var spre_costopresentacion = ClassArtLoc.CostoUnidadMC;
                var spre_costounidad = ClassArtLoc.CostoUnidadM1;
                // The currency is shown only when it differs from currency one.
                var mon = ClassArtLoc.IdMoneda == ClassM1Loc.IdMoneda ? string.Empty : ClassArtLoc.Moneda;
                // Here idum and um hold the purchase and sale unit text from UmCimpre and
                // UmVimpre, so the split decision compares text rather than ids.
                var idum = ClassArtLoc.UmCimpre;
                var contenido = ClassArtLoc.Contenido;
                var cont = ClassArtLoc.ContenidoStr;
                var um = ClassArtLoc.UmVimpre;
                var sistema = string.Empty;
                var existencianueva = string.Empty;
                var ajuste = string.Empty;
                var costo = string.Empty;
                decimal sistemaSF;
                decimal existenciaSF;
                decimal ajusteSF;
                decimal ajusteSF2;
                var existenciaSF2 = "0";
                var ajusteSF2Str = "0";
                // The detail row is looked up first, so an article that was already counted is
                // overwritten instead of being added twice.
                var idrenglon = SiguienteRenglon(idarticulo);
                // Example: a draft count of 2 with content 12 gives 24 in sale units, and with a
                // system stock of 20 the adjustment is 4.
                sistemaSF = Math.Round(articuloExistencia * factor, 3);
                ajusteSF = sistemaSF - existencia;
                // These plain three-decimal strings are replaced below when their value is
                // nonzero. A zero keeps the plain text.
                existencianueva = ClassAb.DecimalToStr(sistemaSF, 3);
                ajuste = ClassAb.DecimalToStr(ajusteSF, 3);
                existenciaSF = articuloExistencia2;
                ajusteSF2 = existenciaSF - existencia2;
                existenciaSF2 = ClassAb.DecimalToStr(existenciaSF, 3);
                ajusteSF2Str = ClassAb.DecimalToStr(ajusteSF2, 3);
                // For an article already in the detail grid, the second-unit values already
                // recorded there win over the draft values.
                if (idrenglon > -1)
                {
                    existenciaSF = ClassAb.Dec0(dgvDetalle.Rows[idrenglon].Cells["dgvcExistenciaNuevaDet2"]);
                    ajusteSF2 = ClassAb.Dec0(dgvDetalle.Rows[idrenglon].Cells["dgvcAjusteDet2"]);
                    existenciaSF2 = ClassAb.DecimalToStr(existenciaSF, 3);
                    ajusteSF2Str = ClassAb.DecimalToStr(ajusteSF2, 3);
                }

                #region Sistema

                // Zero stock leaves SISTEMA empty in the detail row.
                if (existencia != 0)
                {
                    if (idum == um)
                    {
                        sistema = existencia.ToString("0.###") + " [" + um + "]";
                    }
                    else
                    {
                        // Example: stock 30 with content 12 shows 2 in the purchase unit and 6 in
                        // the sale unit.
                        var unidadesmc = Math.Truncate(existencia / contenido);
                        var resto = existencia % contenido;
                        resto = ClassAb.DecTruncate(resto, 3);
                        sistema = unidadesmc.ToString("###,##0") + " [" + idum + "]" + Environment.NewLine;
                        sistema += resto.ToString("###,##0.###") + " [" + um + "]";
                    }
                }

                #endregion

                #region Existecia

                if (sistemaSF != 0)
                {
                    if (idum == um)
                    {
                        existencianueva = sistemaSF.ToString("0.###") + " [" + um + "]";
                    }
                    else
                    {
                        var unidadesmc = Math.Truncate(sistemaSF / contenido);
                        var resto = sistemaSF % contenido;
                        resto = ClassAb.DecTruncate(resto, 3);
                        existencianueva = unidadesmc.ToString("###,##0") + " [" + idum + "]" + Environment.NewLine;
                        existencianueva += resto.ToString("###,##0.###") + " [" + um + "]";
                    }
                }

                #endregion

                #region Ajuste

                if (ajusteSF != 0)
                {
                    if (idum == um)
                    {
                        ajuste = ajusteSF.ToString("0.###") + " [" + um + "]";
                    }
                    else
                    {
                        // A negative adjustment splits the same way. Example: -15 with content 12
                        // gives -1 and -3, because both truncation and remainder keep the sign.
                        var unidadesmc = Math.Truncate(ajusteSF / contenido);
                        var resto = ajusteSF % contenido;
                        resto = ClassAb.DecTruncate(resto, 3);
                        ajuste = unidadesmc.ToString("###,##0") + " [" + idum + "]" + Environment.NewLine;
                        ajuste += resto.ToString("###,##0.###") + " [" + um + "]";
                    }
                }

                #endregion

                #region costos

                if (spre_costopresentacion != 0)
                {
                    if (idum == um)
                    {
                        costo = spre_costounidad.ToString("###,##0.######") + " [" + um + "]";
                    }
                    else
                    {
                        costo = spre_costopresentacion.ToString("###,##0.######") + " [" + idum + "]";
                        costo += Environment.NewLine;
                        costo += spre_costounidad.ToString("###,##0.######") + " [" + um + "]";
                    }
                }

                #endregion

                // The draft quantity is written to the server for the article with the same call
                // the capture paths use.
                ClassArt.MarcarArticulo(_IdAlmacen, idarticulo, sistemaSF, 0, existenciaSF, 0, _caja);
                if (idrenglon == -1)
                {
                    dgvDetalle.Rows.Add(1);
                    idrenglon = dgvDetalle.RowCount - 1;
                }

                dgvDetalle.Rows[idrenglon].Cells["dgvcSistemaShowDet"].Value = sistema;
                dgvDetalle.Rows[idrenglon].Cells["dgvcExistenciaShowDet"].Value = existencianueva;
                dgvDetalle.Rows[idrenglon].Cells["dgvcUmcDet"].Value = idum;
                dgvDetalle.Rows[idrenglon].Cells["dgvcContenidoDet"].Value = cont;
                dgvDetalle.Rows[idrenglon].Cells["dgvcUmvDet"].Value = um;
                dgvDetalle.Rows[idrenglon].Cells["dgvcAjusteShowDet"].Value = ajuste;
                dgvDetalle.Rows[idrenglon].Cells["dgvcSistemaDet2"].Value = existencia22;
                dgvDetalle.Rows[idrenglon].Cells["dgvcExistenciaNuevaDet2"].Value = existenciaSF2;
                dgvDetalle.Rows[idrenglon].Cells["dgvcAjusteDet2"].Value = ajusteSF2Str;
                dgvDetalle.Rows[idrenglon].Cells["dgvcCodigoDet"].Value = codigo;
                dgvDetalle.Rows[idrenglon].Cells["dgvcCodigoAlternoDet"].Value = alterno;
                dgvDetalle.Rows[idrenglon].Cells["dgvcMarcaDet"].Value = marca;
                dgvDetalle.Rows[idrenglon].Cells["dgvcNombreDet"].Value = nombre;
                dgvDetalle.Rows[idrenglon].Cells["dgvcCostoDet"].Value = costo;
                dgvDetalle.Rows[idrenglon].Cells["dgvcMonedaDet"].Value = mon;
                dgvDetalle.Rows[idrenglon].Cells["dgvcIdArticuloDet"].Value = idarticulo;
                dgvDetalle.Rows[idrenglon].Cells["dgvcSistemaUmvDet"].Value = existencia;
                dgvDetalle.Rows[idrenglon].Cells["dgvcExistenciaUmvDet"].Value = sistemaSF;
                dgvDetalle.Rows[idrenglon].Cells["dgvcAjusteUmvDet"].Value = ajusteSF;
                // The detail grid scrolls to the row just written, so the last loaded draft line
                // is visible.
                dgvDetalle.FirstDisplayedScrollingRowIndex = idrenglon;
                // The article grid is cleared for each draft row, so after loading it stays empty.
                dgvArticulos.Rows.Clear();
            }
        }

        /// <summary>
        /// F10 changes only the units and the content used for entry on the selected row. The
        /// dialog returns "idumc|content|idumv" in the first keyboard slot.
        /// </summary>
        private void SeleccionarUm()
        {
            var valida = ClassAb.GridWhithCellsSel(dgvArticulos, 0);
            if (!valida) return;
            var row = dgvArticulos.SelectedCells[0].RowIndex;
            var codigo = dgvArticulos.Rows[row].Cells["dgvcCodigo"].Value.ToString();
            var nombre = dgvArticulos.Rows[row].Cells["dgvcNombre"].Value.ToString();
            // The current unit ids and the content used for entry are sent to the dialog as its
            // starting values.
            var idumc = Convert.ToInt32(dgvArticulos.Rows[row].Cells["dgvcIdUmC"].Value);
            var factor = Convert.ToDecimal(dgvArticulos.Rows[row].Cells["dgvcContenidoSF"].Value);
            var idumv = Convert.ToInt32(dgvArticulos.Rows[row].Cells["dgvcIdUmV"].Value);
            using (var frmSeleccionarUms = new frmSeleccionarUms())
            {
                frmSeleccionarUms.Codigo = codigo;
                frmSeleccionarUms.Articulo = nombre;
                frmSeleccionarUms.IdUmc = idumc;
                frmSeleccionarUms.Contenido = factor;
                frmSeleccionarUms.IdUmv = idumv;
                frmSeleccionarUms.ShowDialog();
            }

            valida = claseTemporalv.Seleccionado;
            if (!valida) return;
            var sep = new[] { '|' };
            // Example: the text "3|12|1" sets purchase unit 3, content 12 and sale unit 1.
            var array = claseTemporalv.Teclado[0].Split(sep);
            idumc = Convert.ToInt32(array[0]);
            // Convert.ToDecimal uses the current culture here, so the content text must use that
            // culture's decimal separator.
            factor = Convert.ToDecimal(array[1]);
            idumv = Convert.ToInt32(array[2]);
            var cont = ClassAb.DecimalToStr(factor, 3);
            // Each unit id is resolved to its printed name and lowercased, matching how LlenarGrid
            // shows units.
            ClassUmLoc = new claseCatUmLocal(idumc);
            var um = ClassUmLoc.Impresion.ToLower();
            ClassUmLoc = new claseCatUmLocal(idumv);
            var umv = ClassUmLoc.Impresion.ToLower();
            var oColumnaRow = dgvArticulos.SelectedCells[0].RowIndex;
            dgvArticulos.Rows[oColumnaRow].Cells["dgvcCompra"].Value = um;
            dgvArticulos.Rows[oColumnaRow].Cells["dgvcContenido"].Value = cont;
            // The hidden UmC and UmV columns are not changed, so the detail rows written by
            // single-unit capture still show the article's own units.
            dgvArticulos.Rows[oColumnaRow].Cells["dgvcVenta"].Value = umv;
            // ContenidoSF is what the capture paths multiply by. ContenidoArt, the article's own
            // content, is kept for the display split.
            dgvArticulos.Rows[oColumnaRow].Cells["dgvcContenidoSF"].Value = factor;
        }

        /// <summary>
        /// Which capture runs depends on the edited column: the first-unit columns use the
        /// single-unit path, and the second-unit columns use the two-unit path.
        /// </summary>
        private void CapturarExistencias(int columna, int renglon)
        {
            var result = ClassAb.GridWhithRows(dgvArticulos, 0);
            if (!result) return;
            // Routing matches the column by name, so the column order in the grid does not affect
            // which capture runs.
            var dColumna = dgvArticulos.Columns[columna].Name;
            // Edits to any column other than the four entry columns end here without a capture.
            switch (dColumna)
            {
                case "dgvcExistenciaNueva":
                case "dgvcAjuste":
                {
                    SetNuevaExistencia1(renglon);
                    break;
                }
                case "dgvcExistenciaNueva2":
                case "dgvcAjuste2":
                {
                    SetNuevaExistencia2(renglon);
                    break;
                }
            }
        }

        /// <summary>
        /// This is the single-unit capture. SUSTITUIR replaces the stock, and SUMAR / RESTAR adds
        /// to it. When both hold values, replacement wins. Quantities are typed in the shown unit
        /// and stored in sale units.
        /// </summary>
        private void SetNuevaExistencia1(int ra)
        {
            // ValidarIngresado1 returns false without any alert when neither first-unit cell has
            // text. ValidarCaptura1 alerts only when text is present but neither cell holds a
            // valid number.
            var valida = ValidarIngresado1(ra);
            if (!valida) return;
            valida = ValidarCaptura1(ra);
            if (!valida) return;
            var bool_existencia = ValidarExistenciaBase(ra);
            var bool_ajuste = ValidarAjusteBase(ra);
            var idarticulo = Convert.ToInt32(dgvArticulos.Rows[ra].Cells["dgvcIdArticulo"].Value);
            var sistema = Convert.ToDecimal(dgvArticulos.Rows[ra].Cells["dgvcSistemaUmv"].Value);
            var sistema2 = Convert.ToDecimal(dgvArticulos.Rows[ra].Cells["dgvcSistema2"].Value);
            // sistema22A keeps the SISTEMA 2 text as shown. Only the adjustment branch replaces
            // it, with the value from an existing detail row.
            var sistema22A = dgvArticulos.Rows[ra].Cells["dgvcSistema2"].Value.ToString();
            var articulocodigo = dgvArticulos.Rows[ra].Cells["dgvcCodigo"].Value.ToString();
            var articuloalterno = dgvArticulos.Rows[ra].Cells["dgvcCodigoAlterno"].Value.ToString();
            var articulomarca = dgvArticulos.Rows[ra].Cells["dgvcMarca"].Value.ToString();
            var articulonombre = dgvArticulos.Rows[ra].Cells["dgvcNombre"].Value.ToString();
            var articulocompra = dgvArticulos.Rows[ra].Cells["dgvcCompra"].Value.ToString();
            // articulocontenido is the content that F10 can change, and it converts what was typed
            // into sale units.
            var articulocontenido = Convert.ToDecimal(dgvArticulos.Rows[ra].Cells["dgvcContenidoSF"].Value);
            var articulocontenidostr = ClassAb.DecimalToStr(articulocontenido, 3);
            var articuloventa = dgvArticulos.Rows[ra].Cells["dgvcVenta"].Value.ToString();
            // Costs are parsed with the mexico culture, so the decimal separator does not depend
            // on the machine's settings.
            var articulocostocompra =
                Convert.ToDecimal(dgvArticulos.Rows[ra].Cells["dgvcCostoUmc"].Value, mexico);
            var articulocostoventa =
                Convert.ToDecimal(dgvArticulos.Rows[ra].Cells["dgvcCostoUmv"].Value, mexico);
            var articulomoneda = dgvArticulos.Rows[ra].Cells["dgvcMoneda"].Value.ToString();
            var articuloum = dgvArticulos.Rows[ra].Cells["dgvcUmC"].Value.ToString();
            var articuloumcont = Convert.ToDecimal(dgvArticulos.Rows[ra].Cells["dgvcContenidoArt"].Value);
            var articuloumcontstr = ClassAb.DecimalToStr(articuloumcont, 3);
            var articuloumv = dgvArticulos.Rows[ra].Cells["dgvcUmV"].Value.ToString();
            var sistemaSFstr = string.Empty;
            var existenciaSFstr = string.Empty;
            var ajusteSFstr = string.Empty;
            var costoSFstr = string.Empty;
            decimal sistemaSF = 0;
            decimal existenciaSF = 0;
            decimal ajusteSF = 0;
            decimal ajusteSF2 = 0;
            var existenciaSF2 = "0";
            var ajusteSF2Str = "0";
            // The detail row is found before the branches, so each branch knows whether this
            // article was already counted.
            var idrenglon = SiguienteRenglon(idarticulo);
            if (bool_existencia)
            {
                var dex = ClassAb.Dec0(dgvArticulos.Rows[ra].Cells["dgvcExistenciaNueva"]);
                // A typed replacement is converted to sale units and rounded to three decimals.
                // Example: 2.5 with content 12 gives 30. The adjustment is then 30 minus the
                // current stock.
                sistemaSF = Math.Round(dex * articulocontenido, 3);
                ajusteSF = sistemaSF - sistema;
                existenciaSFstr = ClassAb.DecimalToStr(sistemaSF, 3);
                ajusteSFstr = ClassAb.DecimalToStr(ajusteSF, 3);
                // The second unit is first computed from this row's SUSTITUIR 2 cell, then set
                // again below depending on whether a detail row exists.
                var dex2 = ClassAb.Dec0(dgvArticulos.Rows[ra].Cells["dgvcExistenciaNueva2"]);
                existenciaSF = dex2;
                ajusteSF2 = existenciaSF - sistema2;
                existenciaSF2 = ClassAb.DecimalToStr(existenciaSF, 3);
                ajusteSF2Str = ClassAb.DecimalToStr(ajusteSF2, 3);
                // If the article already has a detail row, the second-unit values are kept from
                // that row instead of being taken from this entry.
                if (idrenglon > -1)
                {
                    existenciaSF = ClassAb.Dec0(dgvDetalle.Rows[idrenglon].Cells["dgvcExistenciaNuevaDet2"]);
                    ajusteSF2 = ClassAb.Dec0(dgvDetalle.Rows[idrenglon].Cells["dgvcAjusteDet2"]);
                    existenciaSF2 = ClassAb.DecimalToStr(existenciaSF, 3);
                    ajusteSF2Str = ClassAb.DecimalToStr(ajusteSF2, 3);
                }
                else
                {
                    existenciaSF = ClassAb.Dec0(dgvArticulos.Rows[ra].Cells["dgvcExistenciaNueva2"]);
                    ajusteSF2 = existenciaSF - sistema2;
                    existenciaSF2 = ClassAb.DecimalToStr(existenciaSF, 3);
                    ajusteSF2Str = ClassAb.DecimalToStr(ajusteSF2, 3);
                }
            }
            else if (bool_ajuste)
            {
                var dex = ClassAb.Dec0(dgvArticulos.Rows[ra].Cells["dgvcAjuste"]);
                // A typed adjustment is scaled to sale units in the same way. Example: -1 with
                // content 12 gives -12.
                var dex2 = Math.Round(dex * articulocontenido, 3);
                if (idrenglon > -1)
                {
                    // With an existing detail row, the adjustment adds to the count already
                    // recorded rather than to the system stock. Example: counted 30, plus -12
                    // gives 18.
                    var ddet = ClassAb.Dec0(dgvDetalle.Rows[idrenglon].Cells["dgvcExistenciaUmvDet"]);
                    sistemaSF = ddet + dex2;
                    ajusteSF = sistemaSF - sistema;
                    // The second-unit values, including its system stock text, are carried over
                    // unchanged from the detail row.
                    sistema2 = ClassAb.Dec0(dgvDetalle.Rows[idrenglon].Cells["dgvcSistemaDet2"]);
                    existenciaSF = ClassAb.Dec0(dgvDetalle.Rows[idrenglon].Cells["dgvcExistenciaNuevaDet2"]);
                    ajusteSF2 = ClassAb.Dec0(dgvDetalle.Rows[idrenglon].Cells["dgvcAjusteDet2"]);
                    sistema22A = ClassAb.DecimalToStr(sistema2, 3);
                    existenciaSF2 = ClassAb.DecimalToStr(existenciaSF, 3);
                    ajusteSF2Str = ClassAb.DecimalToStr(ajusteSF2, 3);
                }
                else
                {
                    sistemaSF = sistema + dex2;
                    ajusteSF = sistemaSF - sistema;
                    // ajusteSF2 is still 0 at this point, so the second unit keeps its system
                    // stock and its adjustment stays 0.
                    existenciaSF = sistema2 + ajusteSF2;
                    ajusteSF2 = existenciaSF - sistema2;
                    existenciaSF2 = ClassAb.DecimalToStr(existenciaSF, 3);
                    ajusteSF2Str = ClassAb.DecimalToStr(ajusteSF2, 3);
                }
            }
            else
            {
                // With no valid entry, the new stock equals the system stock, so the adjustment is
                // zero.
                sistemaSF = sistema;
                existenciaSF = sistema2;
                existenciaSF2 = ClassAb.DecimalToStr(existenciaSF, 3);
            }

            #region Sistema

            // Display strings are built with the content of the article's own unit, not the
            // content chosen with F10.
            if (sistema != 0)
            {
                // Units are compared by their shown names, and equal names mean there is nothing
                // to split.
                if (articuloum == articuloumv)
                {
                    sistemaSFstr = sistema.ToString("0.###") + " [" + articuloumv + "]";
                }
                else
                {
                    // The split divides by the article's own content. Example: stock 50 with
                    // content 12 shows 4 purchase units and 2 sale units.
                    var unidadesmc = Math.Truncate(sistema / articuloumcont);
                    var resto = sistema % articuloumcont;
                    resto = ClassAb.DecTruncate(resto, 3);
                    sistemaSFstr = unidadesmc.ToString("###,##0") + " [" + articuloum + "]" + Environment.NewLine;
                    sistemaSFstr += resto.ToString("###,##0.###") + " [" + articuloumv + "]";
                }
            }

            #endregion

            #region Existencia

            if (sistemaSF != 0)
            {
                if (articuloum == articuloumv)
                {
                    existenciaSFstr = sistemaSF.ToString("0.###") + " [" + articuloumv + "]";
                }
                else
                {
                    var unidadesmc = Math.Truncate(sistemaSF / articuloumcont);
                    var resto = sistemaSF % articuloumcont;
                    resto = ClassAb.DecTruncate(resto, 3);
                    existenciaSFstr = unidadesmc.ToString("###,##0") + " [" + articuloum + "]" + Environment.NewLine;
                    existenciaSFstr += resto.ToString("###,##0.###") + " [" + articuloumv + "]";
                }
            }

            #endregion

            #region Ajuste

            if (ajusteSF != 0)
            {
                if (articuloum == articuloumv)
                {
                    ajusteSFstr = ajusteSF.ToString("0.###") + " [" + articuloumv + "]";
                }
                else
                {
                    var unidadesmc = Math.Truncate(ajusteSF / articuloumcont);
                    var resto = ajusteSF % articuloumcont;
                    resto = ClassAb.DecTruncate(resto, 3);
                    ajusteSFstr = unidadesmc.ToString("###,##0") + " [" + articuloum + "]" + Environment.NewLine;
                    ajusteSFstr += resto.ToString("###,##0.###") + " [" + articuloumv + "]";
                }
            }

            #endregion

            #region costos

            // The cost text follows the one-line or two-line layout used by LlenarGrid, but
            // chooses between them by comparing unit names instead of costs.
            if (articulocostocompra != 0)
            {
                if (articuloum == articuloumv)
                {
                    costoSFstr = articulocostoventa.ToString("###,##0.######") + " [" + articuloumv + "]";
                }
                else
                {
                    costoSFstr = articulocostocompra.ToString("###,##0.######") + " [" + articuloum + "]";
                    costoSFstr += Environment.NewLine;
                    costoSFstr += articulocostoventa.ToString("###,##0.######") + " [" + articuloumv + "]";
                }
            }

            #endregion

            // The article is marked on the server before its detail row is written, with the new
            // stock in sale units and the second-unit stock.
            ClassArt.MarcarArticulo(_IdAlmacen, idarticulo, sistemaSF, 0, existenciaSF, 0, _caja);
            if (idrenglon == -1)
            {
                dgvDetalle.Rows.Add(1);
                idrenglon = dgvDetalle.RowCount - 1;
            }

            dgvDetalle.Rows[idrenglon].Cells["dgvcSistemaShowDet"].Value = sistemaSFstr;
            dgvDetalle.Rows[idrenglon].Cells["dgvcExistenciaShowDet"].Value = existenciaSFstr;
            dgvDetalle.Rows[idrenglon].Cells["dgvcUmcDet"].Value = articuloum;
            dgvDetalle.Rows[idrenglon].Cells["dgvcContenidoDet"].Value = articuloumcontstr;
            dgvDetalle.Rows[idrenglon].Cells["dgvcUmvDet"].Value = articuloumv;
            dgvDetalle.Rows[idrenglon].Cells["dgvcAjusteShowDet"].Value = ajusteSFstr;
            dgvDetalle.Rows[idrenglon].Cells["dgvcSistemaDet2"].Value = sistema22A;
            dgvDetalle.Rows[idrenglon].Cells["dgvcExistenciaNuevaDet2"].Value = existenciaSF2;
            dgvDetalle.Rows[idrenglon].Cells["dgvcAjusteDet2"].Value = ajusteSF2Str;
            dgvDetalle.Rows[idrenglon].Cells["dgvcCodigoDet"].Value = articulocodigo;
            dgvDetalle.Rows[idrenglon].Cells["dgvcCodigoAlternoDet"].Value = articuloalterno;
            dgvDetalle.Rows[idrenglon].Cells["dgvcMarcaDet"].Value = articulomarca;
            dgvDetalle.Rows[idrenglon].Cells["dgvcNombreDet"].Value = articulonombre;
            dgvDetalle.Rows[idrenglon].Cells["dgvcCostoDet"].Value = costoSFstr;
            dgvDetalle.Rows[idrenglon].Cells["dgvcMonedaDet"].Value = articulomoneda;
            dgvDetalle.Rows[idrenglon].Cells["dgvcIdArticuloDet"].Value = idarticulo;
            dgvDetalle.Rows[idrenglon].Cells["dgvcSistemaUmvDet"].Value = sistema;
            dgvDetalle.Rows[idrenglon].Cells["dgvcExistenciaUmvDet"].Value = sistemaSF;
            dgvDetalle.Rows[idrenglon].Cells["dgvcAjusteUmvDet"].Value = ajusteSF;
            // The detail grid scrolls to the written row, so the last capture is always visible.
            dgvDetalle.FirstDisplayedScrollingRowIndex = idrenglon;
            // The row is flagged as counted and its entry cells are cleared, so the same row can
            // take another entry.
            dgvArticulos.Rows[ra].Cells["dgvcImagen"].Value = _imgmarca;
            dgvArticulos.Rows[ra].Cells["dgvcMarcado"].Value = 1;
            dgvArticulos.Rows[ra].Cells["dgvcExistenciaNueva"].Value = string.Empty;
            dgvArticulos.Rows[ra].Cells["dgvcAjuste"].Value = string.Empty;
            dgvArticulos.Rows[ra].Cells["dgvcExistenciaNueva2"].Value = string.Empty;
            dgvArticulos.Rows[ra].Cells["dgvcAjuste2"].Value = string.Empty;
            // With a single result row, focus goes back to the search box to scan the next item.
            if (dgvArticulos.RowCount == 1)
            {
                txtBuscar.Focus();
                txtBuscar.SelectionStart = txtBuscar.Text.Length;
                txtBuscar.SelectAll();
            }
        }

        private void CapturarExistencia2()
        {
            // EndEdit commits any cell being edited and raises CellEndEdit. An entry column is
            // then captured there and its cells cleared before this method reads the row.
            dgvArticulos.EndEdit();
            var result = ClassAb.GridWhithRows(dgvArticulos, 0);
            if (result)
            {
                var iRenglon = dgvArticulos.SelectedCells[0].RowIndex;
                SetNuevaExistencia2(iRenglon);
            }
        }

        /// <summary>
        /// This is the two-unit capture (F4 or a second-unit cell). The first and second units are
        /// each resolved on their own: replace, else add, else keep. Adjustments add to an existing
        /// detail row's count when there is one.
        /// </summary>
        private void SetNuevaExistencia2(int RenglonArticulo)
        {
            // Empty entries return without any alert. Text that fails to parse in all four cells
            // gives CANTIDAD NO PERMITIDA.
            var bool_existencia = ValidarIngresado2(RenglonArticulo);
            if (bool_existencia)
            {
                bool_existencia = ValidarCaptura(RenglonArticulo);
            }

            if (bool_existencia)
            {
                var bool_existenciaf = ValidarExistenciaBase(RenglonArticulo);
                var bool_ajustef = ValidarAjusteBase(RenglonArticulo);
                var bool_existenciaf2 = ValidarExistenciaBase2(RenglonArticulo);
                var bool_ajustef2 = ValidarAjusteBase2(RenglonArticulo);
                var idarticulo = Convert.ToInt32(dgvArticulos.Rows[RenglonArticulo].Cells["dgvcIdArticulo"].Value);
                // This path reads the stock as a plain number from the hidden sale-unit column,
                // because LlenarGrid may have written SISTEMA as text with unit labels.
                var sistema = Convert.ToDecimal(dgvArticulos.Rows[RenglonArticulo].Cells["dgvcSistemaUmv"].Value);
                var sistemaStr = dgvArticulos.Rows[RenglonArticulo].Cells["dgvcSistema"].Value.ToString();
                var sistema2 = Convert.ToDecimal(dgvArticulos.Rows[RenglonArticulo].Cells["dgvcSistema2"].Value);
                var sistema2Str = dgvArticulos.Rows[RenglonArticulo].Cells["dgvcSistema2"].Value.ToString();
                var codigo = dgvArticulos.Rows[RenglonArticulo].Cells["dgvcCodigo"].Value.ToString();
                var alterno = dgvArticulos.Rows[RenglonArticulo].Cells["dgvcCodigoAlterno"].Value.ToString();
                var marca = dgvArticulos.Rows[RenglonArticulo].Cells["dgvcMarca"].Value.ToString();
                var nombre = dgvArticulos.Rows[RenglonArticulo].Cells["dgvcNombre"].Value.ToString();
                var venta = dgvArticulos.Rows[RenglonArticulo].Cells["dgvcVenta"].Value.ToString();
                var costo = dgvArticulos.Rows[RenglonArticulo].Cells["dgvcCosto"].Value.ToString();
                var moneda = dgvArticulos.Rows[RenglonArticulo].Cells["dgvcMoneda"].Value.ToString();
                decimal existenciaf;
                decimal ajustef;
                decimal existenciaf2;
                decimal ajustef2;
                var existencia = "0";
                var ajuste = "0";
                var existencia2 = "0";
                var ajuste2 = "0";
                var idrenglon = SiguienteRenglon(idarticulo);
                if (bool_existenciaf)
                {
                    // This path uses quantities as typed, with no content multiplication, unlike
                    // the single-unit path.
                    existenciaf = Convert.ToDecimal(
                        dgvArticulos.Rows[RenglonArticulo].Cells["dgvcExistenciaNueva"].Value);
                    // Example: a replacement of 40 with a stock of 35 stores 40 and an adjustment
                    // of 5.
                    ajustef = existenciaf - sistema;
                    existencia = existenciaf.ToString("0.###");
                    ajuste = ajustef.ToString("0.###");
                }
                else if (bool_ajustef)
                {
                    ajustef = Convert.ToDecimal(dgvArticulos.Rows[RenglonArticulo].Cells["dgvcAjuste"].Value);
                    // Adding to an existing detail row. Example: detail 10 with adjustment 3 gives
                    // 13, and the stored adjustment is 13 minus the system stock.
                    if (idrenglon > -1)
                    {
                        var dde = Convert.ToDecimal(
                            dgvDetalle.Rows[idrenglon].Cells["dgvcExistenciaUmvDet"].Value);
                        existenciaf = dde + ajustef;
                    }
                    else
                    {
                        existenciaf = sistema + ajustef;
                    }

                    ajustef = existenciaf - sistema;
                    existencia = existenciaf.ToString("0.###");
                    ajuste = ajustef.ToString("0.###");
                }
                else
                {
                    // With no entry for the first unit, an existing detail count is kept.
                    // Otherwise the system stock is kept, which gives an adjustment of 0.
                    if (idrenglon > -1)
                    {
                        existenciaf = Convert.ToDecimal(
                            dgvDetalle.Rows[idrenglon].Cells["dgvcExistenciaUmvDet"].Value);
                    }
                    else
                    {
                        existenciaf = sistema;
                    }

                    ajustef = existenciaf - sistema;
                    existencia = existenciaf.ToString("0.###");
                    ajuste = ajustef.ToString("0.###");
                }

                if (bool_existenciaf2)
                {
                    existenciaf2 = Convert.ToDecimal(
                        dgvArticulos.Rows[RenglonArticulo].Cells["dgvcExistenciaNueva2"].Value);
                    ajustef2 = existenciaf2 - sistema2;
                    existencia2 = existenciaf2.ToString("0.###");
                    ajuste2 = ajustef2.ToString("0.###");
                }
                else if (bool_ajustef2)
                {
                    ajustef2 = Convert.ToDecimal(dgvArticulos.Rows[RenglonArticulo].Cells["dgvcAjuste2"].Value);
                    if (idrenglon > -1)
                    {
                        var dde = Convert.ToDecimal(
                            dgvDetalle.Rows[idrenglon].Cells["dgvcExistenciaNuevaDet2"].Value);
                        // Example: a detail second-unit count of 4 plus an adjustment of 2 gives
                        // 6.
                        existenciaf2 = dde + ajustef2;
                    }
                    else
                    {
                        existenciaf2 = sistema2 + ajustef2;
                    }

                    ajustef2 = existenciaf2 - sistema2;
                    existencia2 = existenciaf2.ToString("0.###");
                    ajuste2 = ajustef2.ToString("0.###");
                }
                else
                {
                    if (idrenglon > -1)
                    {
                        existenciaf2 = Convert.ToDecimal(
                            dgvDetalle.Rows[idrenglon].Cells["dgvcExistenciaNuevaDet2"].Value);
                    }
                    else
                    {
                        existenciaf2 = sistema2;
                    }

                    ajustef2 = existenciaf2 - sistema2;
                    existencia2 = existenciaf2.ToString("0.###");
                    ajuste2 = ajustef2.ToString("0.###");
                }

                // MarcarArticulo receives both new stocks, each in its own unit, before the detail
                // row is written.
                ClassArt.MarcarArticulo(_IdAlmacen, idarticulo, existenciaf, 0, existenciaf2, 0, _caja);
                if (idrenglon == -1)
                {
                    dgvDetalle.Rows.Add(1);
                    idrenglon = dgvDetalle.RowCount - 1;
                }

                // SISTEMA and the cost text are copied from the result row as shown, whereas the
                // single-unit path rebuilds them.
                dgvDetalle.Rows[idrenglon].Cells["dgvcSistemaShowDet"].Value = sistemaStr;
                dgvDetalle.Rows[idrenglon].Cells["dgvcExistenciaShowDet"].Value = existencia;
                dgvDetalle.Rows[idrenglon].Cells["dgvcAjusteShowDet"].Value = ajuste;
                dgvDetalle.Rows[idrenglon].Cells["dgvcSistemaDet2"].Value = sistema2Str;
                dgvDetalle.Rows[idrenglon].Cells["dgvcExistenciaNuevaDet2"].Value = existencia2;
                dgvDetalle.Rows[idrenglon].Cells["dgvcAjusteDet2"].Value = ajuste2;
                dgvDetalle.Rows[idrenglon].Cells["dgvcCodigoDet"].Value = codigo;
                dgvDetalle.Rows[idrenglon].Cells["dgvcCodigoAlternoDet"].Value = alterno;
                dgvDetalle.Rows[idrenglon].Cells["dgvcMarcaDet"].Value = marca;
                dgvDetalle.Rows[idrenglon].Cells["dgvcNombreDet"].Value = nombre;
                // This path writes only the sale-unit text. The purchase unit and content cells of
                // the detail row are left as they were.
                dgvDetalle.Rows[idrenglon].Cells["dgvcUmvDet"].Value = venta;
                dgvDetalle.Rows[idrenglon].Cells["dgvcCostoDet"].Value = costo;
                dgvDetalle.Rows[idrenglon].Cells["dgvcMonedaDet"].Value = moneda;
                dgvDetalle.Rows[idrenglon].Cells["dgvcIdArticuloDet"].Value = idarticulo;
                dgvDetalle.Rows[idrenglon].Cells["dgvcSistemaUmvDet"].Value = sistema;
                dgvDetalle.Rows[idrenglon].Cells["dgvcExistenciaUmvDet"].Value = existenciaf;
                // The hidden adjustment is recomputed from the new stock, and it is the value
                // ValidarSoloSumar checks.
                dgvDetalle.Rows[idrenglon].Cells["dgvcAjusteUmvDet"].Value = existenciaf - sistema;
                dgvDetalle.FirstDisplayedScrollingRowIndex = idrenglon;
                dgvArticulos.Rows[RenglonArticulo].Cells["dgvcImagen"].Value = _imgmarca;
                dgvArticulos.Rows[RenglonArticulo].Cells["dgvcMarcado"].Value = 1;
                dgvArticulos.Rows[RenglonArticulo].Cells["dgvcExistenciaNueva"].Value = string.Empty;
                dgvArticulos.Rows[RenglonArticulo].Cells["dgvcAjuste"].Value = string.Empty;
                dgvArticulos.Rows[RenglonArticulo].Cells["dgvcExistenciaNueva2"].Value = string.Empty;
                dgvArticulos.Rows[RenglonArticulo].Cells["dgvcAjuste2"].Value = string.Empty;
                if (dgvArticulos.RowCount == 1)
                {
                    txtBuscar.Focus();
                    txtBuscar.SelectionStart = txtBuscar.Text.Length;
                    txtBuscar.SelectAll();
                }
            }
        }

        /// <summary>
        /// This is the direct capture run after Enter in the search box. Replacement takes both
        /// units from the row. An adjustment adds both unit amounts to the detail row when there is
        /// one, otherwise to the system stock.
        /// </summary>
        private void SetNuevaExistenciaDirecta(int RenglonArticulo)
        {
            // Only the first-unit cells decide whether anything happens. The second-unit cells are
            // read only inside the replacement or adjustment branch.
            var bool_existencia = ValidarIngresado1(RenglonArticulo);
            if (bool_existencia) bool_existencia = ValidarCaptura1(RenglonArticulo);
            if (!bool_existencia) return;
            var bool_existenciaf = ValidarExistenciaBase(RenglonArticulo);
            var bool_ajustef = ValidarAjusteBase(RenglonArticulo);
            var idarticulo = Convert.ToInt32(dgvArticulos.Rows[RenglonArticulo].Cells["dgvcIdArticulo"].Value);
            var sistema = Convert.ToDecimal(dgvArticulos.Rows[RenglonArticulo].Cells["dgvcSistemaUmv"].Value);
            var sistemaStr = dgvArticulos.Rows[RenglonArticulo].Cells["dgvcSistema"].Value.ToString();
            var sistema2 = Convert.ToDecimal(dgvArticulos.Rows[RenglonArticulo].Cells["dgvcSistema2"].Value);
            var sistema2Str = dgvArticulos.Rows[RenglonArticulo].Cells["dgvcSistema2"].Value.ToString();
            var codigo = dgvArticulos.Rows[RenglonArticulo].Cells["dgvcCodigo"].Value.ToString();
            var alterno = dgvArticulos.Rows[RenglonArticulo].Cells["dgvcCodigoAlterno"].Value.ToString();
            var marca = dgvArticulos.Rows[RenglonArticulo].Cells["dgvcMarca"].Value.ToString();
            var nombre = dgvArticulos.Rows[RenglonArticulo].Cells["dgvcNombre"].Value.ToString();
            var venta = dgvArticulos.Rows[RenglonArticulo].Cells["dgvcVenta"].Value.ToString();
            var costo = dgvArticulos.Rows[RenglonArticulo].Cells["dgvcCosto"].Value.ToString();
            var moneda = dgvArticulos.Rows[RenglonArticulo].Cells["dgvcMoneda"].Value.ToString();
            decimal existenciaf;
            decimal ajustef;
            decimal existenciaf2;
            decimal ajustef2;
            var existencia = "0";
            var ajuste = "0";
            var existencia2 = "0";
            var ajuste2 = "0";
            var idrenglon = SiguienteRenglon(idarticulo);
            if (bool_existenciaf)
            {
                existenciaf = Convert.ToDecimal(dgvArticulos.Rows[RenglonArticulo].Cells["dgvcExistenciaNueva"].Value);
                ajustef = existenciaf - sistema;
                existencia = existenciaf.ToString("0.###");
                ajuste = ajustef.ToString("0.###");
                existenciaf2 =
                    Convert.ToDecimal(dgvArticulos.Rows[RenglonArticulo].Cells["dgvcExistenciaNueva2"].Value);
                ajustef2 = existenciaf2 - sistema2;
                existencia2 = existenciaf2.ToString("0.###");
                ajuste2 = ajustef2.ToString("0.###");
            }
            else if (bool_ajustef)
            {
                // For a scale label, LlenarGrid put the label's value in SUMAR / RESTAR and 1 in
                // SUMAR / RESTAR 2. This branch therefore adds the value to the first unit and one
                // to the second.
                ajustef = Convert.ToDecimal(dgvArticulos.Rows[RenglonArticulo].Cells["dgvcAjuste"].Value);
                ajustef2 = Convert.ToDecimal(dgvArticulos.Rows[RenglonArticulo].Cells["dgvcAjuste2"].Value);
                if (idrenglon > -1)
                {
                    var dde = Convert.ToDecimal(
                        dgvDetalle.Rows[idrenglon].Cells["dgvcExistenciaUmvDet"].Value);
                    // Example: a detail count of 2.5 plus a label value of 1.25 gives 3.75, and
                    // the second unit rises by 1.
                    existenciaf = dde + ajustef;
                    var dde2 = Convert.ToDecimal(
                        dgvDetalle.Rows[idrenglon].Cells["dgvcExistenciaNuevaDet2"].Value);
                    existenciaf2 = dde2 + ajustef2;
                }
                else
                {
                    existenciaf = sistema + ajustef;
                    existenciaf2 = sistema2 + ajustef2;
                }

                ajustef = existenciaf - sistema;
                existencia = existenciaf.ToString("0.###");
                ajuste = ajustef.ToString("0.###");
                ajustef2 = existenciaf2 - sistema2;
                existencia2 = existenciaf2.ToString("0.###");
                ajuste2 = ajustef2.ToString("0.###");
            }
            else
            {
                // With neither entry valid, the second-unit adjustment text stays "0".
                existenciaf = sistema;
                existencia = existenciaf.ToString("0.###");
                existenciaf2 = sistema2;
                existencia2 = existenciaf2.ToString("0.###");
            }

            ClassArt.MarcarArticulo(_IdAlmacen, idarticulo, existenciaf, 0, existenciaf2, 0, _caja);
            if (idrenglon == -1)
            {
                dgvDetalle.Rows.Add(1);
                idrenglon = dgvDetalle.RowCount - 1;
            }

            dgvDetalle.Rows[idrenglon].Cells["dgvcSistemaShowDet"].Value = sistemaStr;
            dgvDetalle.Rows[idrenglon].Cells["dgvcExistenciaShowDet"].Value = existencia;
            dgvDetalle.Rows[idrenglon].Cells["dgvcAjusteShowDet"].Value = ajuste;
            dgvDetalle.Rows[idrenglon].Cells["dgvcSistemaDet2"].Value = sistema2Str;
            dgvDetalle.Rows[idrenglon].Cells["dgvcExistenciaNuevaDet2"].Value = existencia2;
            dgvDetalle.Rows[idrenglon].Cells["dgvcAjusteDet2"].Value = ajuste2;
            dgvDetalle.Rows[idrenglon].Cells["dgvcCodigoDet"].Value = codigo;
            dgvDetalle.Rows[idrenglon].Cells["dgvcCodigoAlternoDet"].Value = alterno;
            dgvDetalle.Rows[idrenglon].Cells["dgvcMarcaDet"].Value = marca;
            dgvDetalle.Rows[idrenglon].Cells["dgvcNombreDet"].Value = nombre;
            dgvDetalle.Rows[idrenglon].Cells["dgvcUmvDet"].Value = venta;
            dgvDetalle.Rows[idrenglon].Cells["dgvcCostoDet"].Value = costo;
            dgvDetalle.Rows[idrenglon].Cells["dgvcMonedaDet"].Value = moneda;
            dgvDetalle.Rows[idrenglon].Cells["dgvcIdArticuloDet"].Value = idarticulo;
            dgvDetalle.Rows[idrenglon].Cells["dgvcSistemaUmvDet"].Value = sistema;
            dgvDetalle.Rows[idrenglon].Cells["dgvcExistenciaUmvDet"].Value = existenciaf;
            dgvDetalle.Rows[idrenglon].Cells["dgvcAjusteUmvDet"].Value = existenciaf - sistema;
            dgvDetalle.FirstDisplayedScrollingRowIndex = idrenglon;
            dgvArticulos.Rows[RenglonArticulo].Cells["dgvcImagen"].Value = _imgmarca;
            dgvArticulos.Rows[RenglonArticulo].Cells["dgvcMarcado"].Value = 1;
            dgvArticulos.Rows[RenglonArticulo].Cells["dgvcExistenciaNueva"].Value = string.Empty;
            dgvArticulos.Rows[RenglonArticulo].Cells["dgvcAjuste"].Value = string.Empty;
            dgvArticulos.Rows[RenglonArticulo].Cells["dgvcExistenciaNueva2"].Value = string.Empty;
            dgvArticulos.Rows[RenglonArticulo].Cells["dgvcAjuste2"].Value = string.Empty;
            if (dgvArticulos.RowCount == 1)
            {
                txtBuscar.Focus();
                txtBuscar.SelectionStart = txtBuscar.Text.Length;
                txtBuscar.SelectAll();
            }
        }

        /// <summary>
        /// Returns the index of the detail row for the article, or -1 when it has none. Every
        /// capture path uses this to update that row instead of adding a duplicate.
        /// </summary>
        private int SiguienteRenglon(int idarticulo)
        {
            var row = -1;
            foreach (DataGridViewRow dr in dgvDetalle.Rows)
            {
                var idarticulodet = Convert.ToInt32(dr.Cells["dgvcIdArticuloDet"].Value);
                if (idarticulo != idarticulodet) continue;
                // dr.Index is the row's position in the detail grid, the index every caller uses
                // to write cells.
                row = dr.Index;
                break;
            }

            return row;
        }

        /// <summary>
        /// This removes only the selected detail row from the grid. Because the save reads its ids
        /// from this grid, the article is left out of the save.
        /// </summary>
        private void BorrarDetalle()
        {
            // A selected row is required. The detail grid selects whole rows, one at a time.
            var valida = ClassAb.GridWhithRowsSel(dgvDetalle, 0);
            if (valida)
            {
                _Respuesta = false;
                ClassAv.Alerta(TipoAlerta.Pregunta, "BORRAR DETALLE", "DESEA CONTINUAR ?", this);
                valida = _Respuesta;
            }

            if (!valida) return;
            var row = dgvDetalle.SelectedRows[0].Index;
            // The results grid is not updated here, so the removed article keeps its counted mark
            // until the next search rebuilds the rows.
            dgvDetalle.Rows.RemoveAt(row);
        }

        /// <summary>
        /// This needs a permission, then sets the article's stock to zero in the warehouse on the
        /// server. Only when that succeeds is the row shown as 0 in both units. The detail grid is
        /// not touched.
        /// </summary>
        private void SetExistenciaNegativaACero()
        {
            // renglon stays 0 until the selected row is read, and it is used only after the update
            // succeeded.
            var renglon = 0;
            var valida = ClassAb.GridWhithRows(dgvArticulos, 0);
            if (valida) valida = ClassAv.Permisos(ClassO.Permisos, "inventarioponerexistenciaencero", true);
            if (valida)
            {
                renglon = dgvArticulos.SelectedCells[0].RowIndex;
                var idarticulo = Convert.ToInt32(dgvArticulos.Rows[renglon].Cells["dgvcIdArticulo"].Value);
                // UpdateSetCero's result decides which alert appears and whether the row's stock
                // cells are changed.
                valida = ClassAlm.UpdateSetCero(idarticulo, _IdAlmacen);
            }

            if (valida)
            {
                // SISTEMA shows a plain 0 here, whereas LlenarGrid leaves it empty for zero stock.
                dgvArticulos.Rows[renglon].Cells["dgvcSistema"].Value = 0;
                dgvArticulos.Rows[renglon].Cells["dgvcSistema2"].Value = 0;
                dgvArticulos.Rows[renglon].Cells["dgvcSistemaUmv"].Value = 0;
                ClassAv.Alerta(TipoAlerta.Información, "INVENTARIOS", "EXISTENCIA NEGATIVA MODIFICADA");
            }
            else
            {
                ClassAv.Alerta(TipoAlerta.Error, "INVENTARIOS", "EXISTENCIA NEGATIVA NO MODIFICADA");
            }
        }

        #endregion

        #region "Validaciones"

        /// <summary>
        /// Both the new-article path and the classification search need at least one first-level
        /// classification to exist.
        /// </summary>
        private bool ValidarClasificaciones()
        {
            // The first-level list is read only to test that it has rows.
            var dtcla1 = ClassCla1Loc.LeerFiltros("nombre");
            var valida = ClassAb.DatatableWhithRows(dtcla1);
            if (!valida)
            {
                ClassAv.Alerta(TipoAlerta.Error, "ARTICULOS", "INGRESAR CLASIFICACIONES");
            }

            return valida;
        }

        /// <summary>
        /// Empty input counts as valid and gives no alert. Entries longer than 10 characters, or
        /// that are not decimals, are rejected with the article name shown.
        /// </summary>
        private bool ValidarNuevaExistencia(int renglon)
        {
            var bool_existencia = true;
            var bool_valida = false;
            var nombre = string.Empty;
            var existencia = string.Empty;
            // A missing value throws on ToString and is caught, leaving the text empty, so the
            // entry counts as valid.
            try
            {
                nombre = dgvArticulos.Rows[renglon].Cells["dgvcNombre"].Value.ToString();
                existencia = dgvArticulos.Rows[renglon].Cells["dgvcExistenciaNueva"].Value.ToString();
                bool_valida = existencia.Length > 0;
            }
            catch (Exception)
            {
            }

            if (bool_valida)
            {
                bool_existencia = ClassAb.DecimalConvertible(existencia);
            }

            if (bool_valida & bool_existencia)
            {
                // The 10-character limit includes the sign and the decimal point.
                bool_existencia = existencia.Length > 0 & existencia.Length <= 10;
            }

            // The alert needs non-empty text, so a blank cell never shows it.
            if (!bool_existencia & existencia.Length > 0)
            {
                var cadena = "VALIDAR NUEVA EXISTENCIA:" + Environment.NewLine + nombre;
                ClassAv.Alerta(TipoAlerta.Error, "ARTICULOS", cadena);
            }

            return bool_existencia;
        }

        private bool ValidarCaptura2(int renglon)
        {
            var nombre = string.Empty;
            var existencia = string.Empty;
            var valida = ClassAb.GridWhithCellsSel(dgvArticulos, 0);
            if (valida)
            {
                try
                {
                    existencia = dgvArticulos.Rows[renglon].Cells["dgvcExistenciaNueva2"].Value.ToString();
                }
                catch (Exception)
                {
                }

                if (existencia.Length > 0)
                {
                    try
                    {
                        nombre = dgvArticulos.Rows[renglon].Cells["dgvcNombre"].Value.ToString();
                        var exi38 = Convert.ToDecimal(
                            dgvArticulos.Rows[renglon].Cells["dgvcExistenciaNueva2"].Value);
                        if (existencia.Length > 10)
                        {
                            valida = false;
                        }
                    }
                    catch (Exception)
                    {
                        valida = false;
                    }
                }
            }

            if (!valida & existencia.Length > 0)
            {
                var cadena = "VALIDAR NUEVA EXISTENCIA:" + Environment.NewLine + nombre;
                ClassAv.Alerta(TipoAlerta.Error, "ARTICULOS", cadena);
            }

            return valida;
        }

        /// <summary>
        /// At least one of replace or adjust must hold a valid number; otherwise the user sees
        /// CANTIDAD NO PERMITIDA.
        /// </summary>
        private bool ValidarCaptura1(int renglon)
        {
            var bool_existencia = ValidarExistenciaBase(renglon);
            var bool_ajuste = ValidarAjusteBase(renglon);
            var valida = bool_existencia | bool_ajuste;
            if (!valida)
            {
                ClassAv.Alerta(TipoAlerta.Error, "ARTICULOS", "CANTIDAD NO PERMITIDA");
            }

            return valida;
        }

        /// <summary>
        /// The two-unit form accepts any one valid entry among the four cells.
        /// </summary>
        private bool ValidarCaptura(int renglon)
        {
            var bool_existencia = ValidarExistenciaBase(renglon);
            var bool_ajuste = ValidarAjusteBase(renglon);
            var bool_existencia2 = ValidarExistenciaBase2(renglon);
            var bool_ajuste2 = ValidarAjusteBase2(renglon);
            // The non-short-circuit | runs all four checks. Each one only returns a flag, so their
            // order has no effect.
            var valida = bool_existencia | bool_ajuste | bool_existencia2 | bool_ajuste2;
            if (!valida)
            {
                ClassAv.Alerta(TipoAlerta.Error, "ARTICULOS", "CANTIDAD NO PERMITIDA");
            }

            return valida;
        }

        /// <summary>
        /// The input must be present, parse with Convert.ToDecimal in the current culture, and be
        /// at most 10 characters. Any exception counts as invalid.
        /// </summary>
        private bool ValidarExistenciaBase(int renglon)
        {
            var bool_existencia = ValidarExistenciaIngresado(renglon);
            if (bool_existencia)
            {
                try
                {
                    var exi = dgvArticulos.Rows[renglon].Cells["dgvcExistenciaNueva"].Value.ToString();
                    // The conversion serves as the parse test, and any exception marks the entry
                    // invalid. Example: "-1234567.89" parses but has 11 characters, so it is
                    // rejected.
                    var exi38 = Convert.ToDecimal(exi);
                    if (exi.Length > 10)
                    {
                        bool_existencia = false;
                    }
                }
                catch (Exception)
                {
                    bool_existencia = false;
                }
            }

            return bool_existencia;
        }

        /// <summary>
        /// Same rules as ValidarExistenciaBase, applied to the SUMAR / RESTAR cell.
        /// </summary>
        private bool ValidarAjusteBase(int renglon)
        {
            var bool_ajuste = ValidarAjusteIngresado(renglon);
            if (bool_ajuste)
            {
                try
                {
                    var aj = dgvArticulos.Rows[renglon].Cells["dgvcAjuste"].Value.ToString();
                    var aj38 = Convert.ToDecimal(aj);
                    if (aj.Length > 10)
                    {
                        bool_ajuste = false;
                    }
                }
                catch (Exception)
                {
                    bool_ajuste = false;
                }
            }

            return bool_ajuste;
        }

        /// <summary>
        /// Same rules applied to SUSTITUIR 2.
        /// </summary>
        private bool ValidarExistenciaBase2(int renglon)
        {
            var bool_existencia2 = ValidarExistenciaIngresado2(renglon);
            if (bool_existencia2)
            {
                try
                {
                    var exi = dgvArticulos.Rows[renglon].Cells["dgvcExistenciaNueva2"].Value.ToString();
                    var exi38 = Convert.ToDecimal(exi);
                    if (exi.Length > 10)
                    {
                        bool_existencia2 = false;
                    }
                }
                catch (Exception)
                {
                    bool_existencia2 = false;
                }
            }

            return bool_existencia2;
        }

        /// <summary>
        /// Same rules applied to SUMAR / RESTAR 2.
        /// </summary>
        private bool ValidarAjusteBase2(int renglon)
        {
            var bool_ajuste2 = ValidarAjusteIngresado2(renglon);
            if (bool_ajuste2)
            {
                try
                {
                    var aj = dgvArticulos.Rows[renglon].Cells["dgvcAjuste2"].Value.ToString();
                    var aj38 = Convert.ToDecimal(aj);
                    if (aj.Length > 10)
                    {
                        bool_ajuste2 = false;
                    }
                }
                catch (Exception)
                {
                    bool_ajuste2 = false;
                }
            }

            return bool_ajuste2;
        }

        /// <summary>
        /// True when either first-unit cell has text. Whether the text is a valid number is left to
        /// ValidarCaptura1.
        /// </summary>
        private bool ValidarIngresado1(int renglon)
        {
            var bool_existencia = ValidarExistenciaIngresado(renglon);
            var bool_ajuste = ValidarAjusteIngresado(renglon);
            return bool_existencia | bool_ajuste;
        }

        /// <summary>
        /// True when any of the four entry cells has text; whether it is a valid number is checked
        /// later.
        /// </summary>
        private bool ValidarIngresado2(int renglon)
        {
            var bool_existencia = ValidarExistenciaIngresado(renglon);
            var bool_ajuste = ValidarAjusteIngresado(renglon);
            var bool_existencia2 = ValidarExistenciaIngresado2(renglon);
            var bool_ajuste2 = ValidarAjusteIngresado2(renglon);
            var iguales = bool_existencia | bool_ajuste | bool_existencia2 | bool_ajuste2;
            return iguales;
        }

        /// <summary>
        /// A missing cell or null value reads as empty instead of throwing.
        /// </summary>
        private bool ValidarExistenciaIngresado(int renglon)
        {
            // Starts empty, so a ToString that throws leaves a length of zero.
            var existencia = string.Empty;
            try
            {
                existencia = dgvArticulos.Rows[renglon].Cells["dgvcExistenciaNueva"].Value.ToString();
            }
            catch (Exception)
            {
            }

            return existencia.Length > 0;
        }

        /// <summary>
        /// Same pattern as ValidarExistenciaIngresado, for the SUMAR / RESTAR cell.
        /// </summary>
        private bool ValidarAjusteIngresado(int renglon)
        {
            var ajuste = string.Empty;
            try
            {
                ajuste = dgvArticulos.Rows[renglon].Cells["dgvcAjuste"].Value.ToString();
            }
            catch (Exception)
            {
            }

            return ajuste.Length > 0;
        }

        /// <summary>
        /// Same pattern, for the SUSTITUIR 2 cell.
        /// </summary>
        private bool ValidarExistenciaIngresado2(int renglon)
        {
            var existencia2 = string.Empty;
            try
            {
                existencia2 = dgvArticulos.Rows[renglon].Cells["dgvcExistenciaNueva2"].Value.ToString();
            }
            catch (Exception)
            {
            }

            return existencia2.Length > 0;
        }

        /// <summary>
        /// Same pattern, for the SUMAR / RESTAR 2 cell.
        /// </summary>
        private bool ValidarAjusteIngresado2(int renglon)
        {
            var ajuste2 = string.Empty;
            try
            {
                ajuste2 = dgvArticulos.Rows[renglon].Cells["dgvcAjuste2"].Value.ToString();
            }
            catch (Exception)
            {
            }

            return ajuste2.Length > 0;
        }

        /// <summary>
        /// EndEdit commits a pending cell edit first, so the typed text is what gets validated.
        /// Only the selected row is checked.
        /// </summary>
        private bool ValidarRenglonesMostrados()
        {
            dgvArticulos.EndEdit();
            // With an empty results grid there is nothing to check, and the result is true.
            var bool_existencia = true;
            var result = ClassAb.GridWhithRows(dgvArticulos, 0);
            if (result)
            {
                var iRenglon = dgvArticulos.SelectedCells[0].RowIndex;
                // Only the SUSTITUIR cell of that row is checked. SUMAR / RESTAR and the
                // second-unit cells are not validated here.
                bool_existencia = ValidarNuevaExistencia(iRenglon);
            }

            return bool_existencia;
        }

        /// <summary>
        /// This applies only when the add-only permission is set. Every detail row must then have a
        /// new stock above zero and an adjustment above zero. The first row that fails shows the
        /// alert and stops the check.
        /// </summary>
        private bool ValidarSoloSumar()
        {
            var resultado = true;
            // The permission is read with false as its third argument, which differs from the true
            // used at the negative-to-zero action.
            var resultado2 = ClassAv.Permisos(ClassO.Permisos, "inventariosolosumar", false);
            if (resultado2)
            {
                foreach (DataGridViewRow dr in dgvDetalle.Rows)
                {
                    var sistema = Convert.ToDecimal(dr.Cells["dgvcSistemaUmvDet"].Value);
                    // Example: a stock of 10 counted as 12 passes, while a count of 10 fails
                    // because the adjustment is 0.
                    var existencia = Convert.ToDecimal(dr.Cells["dgvcExistenciaUmvDet"].Value);
                    var ajuste = Convert.ToDecimal(dr.Cells["dgvcAjusteUmvDet"].Value);
                    // The check uses the hidden sale-unit columns, which every capture path fills.
                    resultado = existencia > 0 && ajuste > 0;
                    if (!resultado)
                    {
                        ClassAv.Alerta(TipoAlerta.Error, "INVENTARIOS", "EXISTENCIA NO PERMITIDA");
                        break;
                    }
                }
            }

            return resultado;
        }

        #endregion

        #region "Diseno"

        /// <summary>
        /// Disposes the designer component container together with the form.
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
        /// Builds the designer layout: the two grids and their columns, the search group, the menu
        /// panels and the wiring of every event handler used above.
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
            DataGridViewCellStyle dataGridViewCellStyle34 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle35 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle36 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmEditarInventario));
            txtContador = new TextBox();
            pbBuscar = new PictureBox();
            pbTodaCoincidencia = new PictureBox();
            txtBuscar = new TextBox();
            lblBuscar = new Label();
            dgvArticulos = new DataGridView();
            dgvcImagen = new DataGridViewImageColumn();
            dgvcSistema = new DataGridViewTextBoxColumn();
            dgvcExistenciaNueva = new DataGridViewTextBoxColumn();
            dgvcAjuste = new DataGridViewTextBoxColumn();
            dgvcSistema2 = new DataGridViewTextBoxColumn();
            dgvcExistenciaNueva2 = new DataGridViewTextBoxColumn();
            dgvcAjuste2 = new DataGridViewTextBoxColumn();
            dgvcCompra = new DataGridViewTextBoxColumn();
            dgvcContenido = new DataGridViewTextBoxColumn();
            dgvcVenta = new DataGridViewTextBoxColumn();
            dgvcCodigo = new DataGridViewTextBoxColumn();
            dgvcCodigoAlterno = new DataGridViewTextBoxColumn();
            dgvcMarca = new DataGridViewTextBoxColumn();
            dgvcNombre = new DataGridViewTextBoxColumn();
            dgvcCosto = new DataGridViewTextBoxColumn();
            dgvcMoneda = new DataGridViewTextBoxColumn();
            dgvcMarcado = new DataGridViewTextBoxColumn();
            dgvcIdArticulo = new DataGridViewTextBoxColumn();
            dgvcIdUmC = new DataGridViewTextBoxColumn();
            dgvcUmC = new DataGridViewTextBoxColumn();
            dgvcIdUmV = new DataGridViewTextBoxColumn();
            dgvcUmV = new DataGridViewTextBoxColumn();
            dgvcContenidoArt = new DataGridViewTextBoxColumn();
            dgvcContenidoSF = new DataGridViewTextBoxColumn();
            dgvcCostoUmc = new DataGridViewTextBoxColumn();
            dgvcCostoUmv = new DataGridViewTextBoxColumn();
            dgvcSistemaUmv = new DataGridViewTextBoxColumn();
            groupBox5 = new GroupBox();
            pbBuscarCodigos = new PictureBox();
            pbSiguiente = new PictureBox();
            txtPaginacion = new TextBox();
            pbAnterior = new PictureBox();
            lblSucursal = new Label();
            dgvDetalle = new DataGridView();
            dgvcSistemaShowDet = new DataGridViewTextBoxColumn();
            dgvcExistenciaShowDet = new DataGridViewTextBoxColumn();
            dgvcUmcDet = new DataGridViewTextBoxColumn();
            dgvcContenidoDet = new DataGridViewTextBoxColumn();
            dgvcUmvDet = new DataGridViewTextBoxColumn();
            dgvcAjusteShowDet = new DataGridViewTextBoxColumn();
            dgvcSistemaDet2 = new DataGridViewTextBoxColumn();
            dgvcExistenciaNuevaDet2 = new DataGridViewTextBoxColumn();
            dgvcAjusteDet2 = new DataGridViewTextBoxColumn();
            dgvcCodigoDet = new DataGridViewTextBoxColumn();
            dgvcCodigoAlternoDet = new DataGridViewTextBoxColumn();
            dgvcMarcaDet = new DataGridViewTextBoxColumn();
            dgvcNombreDet = new DataGridViewTextBoxColumn();
            dgvcCostoDet = new DataGridViewTextBoxColumn();
            dgvcMonedaDet = new DataGridViewTextBoxColumn();
            dgvcIdArticuloDet = new DataGridViewTextBoxColumn();
            dgvcSistemaUmvDet = new DataGridViewTextBoxColumn();
            dgvcExistenciaUmvDet = new DataGridViewTextBoxColumn();
            dgvcAjusteUmvDet = new DataGridViewTextBoxColumn();
            btnDetalle = new Button();
            lblArticulo = new Label();
            panel15 = new Panel();
            pictureBox13 = new PictureBox();
            btnUm = new Button();
            flowMenu = new FlowLayoutPanel();
            panGuardar = new Panel();
            pictureBox1 = new PictureBox();
            btnGuardar = new Button();
            panel6 = new Panel();
            pictureBox2 = new PictureBox();
            btnNuevo = new Button();
            panel7 = new Panel();
            pictureBox5 = new PictureBox();
            btnModificar = new Button();
            panel8 = new Panel();
            pictureBox6 = new PictureBox();
            btnBorrar = new Button();
            panCapturar = new Panel();
            pictureBox7 = new PictureBox();
            btnCapturar = new Button();
            panel10 = new Panel();
            pictureBox8 = new PictureBox();
            btnClasificaciones = new Button();
            panel11 = new Panel();
            pictureBox9 = new PictureBox();
            btnProveedores = new Button();
            panel12 = new Panel();
            pictureBox10 = new PictureBox();
            btnMatrices = new Button();
            panPreInventario = new Panel();
            pictureBox11 = new PictureBox();
            btnPreInventarios = new Button();
            panel14 = new Panel();
            pictureBox12 = new PictureBox();
            btnNegativosACero = new Button();
            groupBox1 = new GroupBox();
            ((ISupportInitialize)pbBuscar).BeginInit();
            ((ISupportInitialize)pbTodaCoincidencia).BeginInit();
            ((ISupportInitialize)dgvArticulos).BeginInit();
            groupBox5.SuspendLayout();
            ((ISupportInitialize)pbBuscarCodigos).BeginInit();
            ((ISupportInitialize)pbSiguiente).BeginInit();
            ((ISupportInitialize)pbAnterior).BeginInit();
            ((ISupportInitialize)dgvDetalle).BeginInit();
            panel15.SuspendLayout();
            ((ISupportInitialize)pictureBox13).BeginInit();
            flowMenu.SuspendLayout();
            panGuardar.SuspendLayout();
            ((ISupportInitialize)pictureBox1).BeginInit();
            panel6.SuspendLayout();
            ((ISupportInitialize)pictureBox2).BeginInit();
            panel7.SuspendLayout();
            ((ISupportInitialize)pictureBox5).BeginInit();
            panel8.SuspendLayout();
            ((ISupportInitialize)pictureBox6).BeginInit();
            panCapturar.SuspendLayout();
            ((ISupportInitialize)pictureBox7).BeginInit();
            panel10.SuspendLayout();
            ((ISupportInitialize)pictureBox8).BeginInit();
            panel11.SuspendLayout();
            ((ISupportInitialize)pictureBox9).BeginInit();
            panel12.SuspendLayout();
            ((ISupportInitialize)pictureBox10).BeginInit();
            panPreInventario.SuspendLayout();
            ((ISupportInitialize)pictureBox11).BeginInit();
            panel14.SuspendLayout();
            ((ISupportInitialize)pictureBox12).BeginInit();
            groupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // txtContador
            // 
            txtContador.BorderStyle = BorderStyle.FixedSingle;
            txtContador.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtContador.Location = new Point(488, 34);
            txtContador.Name = "txtContador";
            txtContador.ReadOnly = true;
            txtContador.Size = new Size(150, 33);
            txtContador.TabIndex = 156;
            txtContador.TextAlign = HorizontalAlignment.Right;
            // 
            // pbBuscar
            // 
            pbBuscar.BackgroundImage = Properties.Resources.checkvacio32;
            pbBuscar.Cursor = Cursors.Hand;
            pbBuscar.ErrorImage = null;
            pbBuscar.InitialImage = null;
            pbBuscar.Location = new Point(12, 35);
            pbBuscar.Name = "pbBuscar";
            pbBuscar.Size = new Size(32, 32);
            pbBuscar.TabIndex = 155;
            pbBuscar.TabStop = false;
            pbBuscar.Click += pbBuscar_Click;
            // 
            // pbTodaCoincidencia
            // 
            pbTodaCoincidencia.Cursor = Cursors.Hand;
            pbTodaCoincidencia.ErrorImage = null;
            pbTodaCoincidencia.Image = Properties.Resources.buscar32;
            pbTodaCoincidencia.InitialImage = null;
            pbTodaCoincidencia.Location = new Point(356, 35);
            pbTodaCoincidencia.Name = "pbTodaCoincidencia";
            pbTodaCoincidencia.Size = new Size(32, 32);
            pbTodaCoincidencia.TabIndex = 94;
            pbTodaCoincidencia.TabStop = false;
            pbTodaCoincidencia.Click += pbTodaCoincidencia_Click;
            // 
            // txtBuscar
            // 
            txtBuscar.BorderStyle = BorderStyle.FixedSingle;
            txtBuscar.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtBuscar.Location = new Point(50, 34);
            txtBuscar.Name = "txtBuscar";
            txtBuscar.Size = new Size(300, 33);
            txtBuscar.TabIndex = 0;
            txtBuscar.KeyDown += txtBuscar_KeyDown;
            txtBuscar.TextChanged += txtBuscar_TextChanged;
            // 
            // lblBuscar
            // 
            lblBuscar.AutoSize = true;
            lblBuscar.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblBuscar.Location = new Point(50, 18);
            lblBuscar.Name = "lblBuscar";
            lblBuscar.Size = new Size(49, 13);
            lblBuscar.TabIndex = 4;
            lblBuscar.Text = "BUSCAR";
            // 
            // dgvArticulos
            // 
            dgvArticulos.AllowUserToAddRows = false;
            dgvArticulos.AllowUserToDeleteRows = false;
            dgvArticulos.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgvArticulos.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.Padding = new Padding(2);
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            dgvArticulos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dgvArticulos.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvArticulos.Columns.AddRange(new DataGridViewColumn[] { dgvcImagen, dgvcSistema, dgvcExistenciaNueva, dgvcAjuste, dgvcSistema2, dgvcExistenciaNueva2, dgvcAjuste2, dgvcCompra, dgvcContenido, dgvcVenta, dgvcCodigo, dgvcCodigoAlterno, dgvcMarca, dgvcNombre, dgvcCosto, dgvcMoneda, dgvcMarcado, dgvcIdArticulo, dgvcIdUmC, dgvcUmC, dgvcIdUmV, dgvcUmV, dgvcContenidoArt, dgvcContenidoSF, dgvcCostoUmc, dgvcCostoUmv, dgvcSistemaUmv });
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.Padding = new Padding(2);
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            dgvArticulos.DefaultCellStyle = dataGridViewCellStyle2;
            dgvArticulos.Location = new Point(12, 233);
            dgvArticulos.MultiSelect = false;
            dgvArticulos.Name = "dgvArticulos";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            dgvArticulos.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dgvArticulos.RowHeadersVisible = false;
            dgvArticulos.SelectionMode = DataGridViewSelectionMode.CellSelect;
            dgvArticulos.Size = new Size(960, 378);
            dgvArticulos.TabIndex = 5;
            dgvArticulos.TabStop = false;
            dgvArticulos.CellEndEdit += dgvProductos_CellEndEdit;
            dgvArticulos.RowEnter += dgvProductos_RowEnter;
            dgvArticulos.KeyDown += dgvProductos_KeyDown;
            // 
            // dgvcImagen
            // 
            dgvcImagen.Frozen = true;
            dgvcImagen.HeaderText = "";
            dgvcImagen.Name = "dgvcImagen";
            dgvcImagen.Width = 40;
            // 
            // dgvcSistema
            // 
            dgvcSistema.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            dgvcSistema.DefaultCellStyle = dataGridViewCellStyle4;
            dgvcSistema.HeaderText = "SISTEMA";
            dgvcSistema.Name = "dgvcSistema";
            dgvcSistema.ReadOnly = true;
            dgvcSistema.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcSistema.Width = 69;
            // 
            // dgvcExistenciaNueva
            // 
            dgvcExistenciaNueva.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcExistenciaNueva.DefaultCellStyle = dataGridViewCellStyle5;
            dgvcExistenciaNueva.HeaderText = "SUSTITUIR";
            dgvcExistenciaNueva.Name = "dgvcExistenciaNueva";
            dgvcExistenciaNueva.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcExistenciaNueva.Width = 78;
            // 
            // dgvcAjuste
            // 
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcAjuste.DefaultCellStyle = dataGridViewCellStyle6;
            dgvcAjuste.HeaderText = "SUMAR / RESTAR";
            dgvcAjuste.Name = "dgvcAjuste";
            dgvcAjuste.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcAjuste.Width = 120;
            // 
            // dgvcSistema2
            // 
            dgvcSistema2.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = Color.Lavender;
            dgvcSistema2.DefaultCellStyle = dataGridViewCellStyle7;
            dgvcSistema2.HeaderText = "SISTEMA 2";
            dgvcSistema2.Name = "dgvcSistema2";
            dgvcSistema2.ReadOnly = true;
            dgvcSistema2.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcSistema2.Width = 80;
            // 
            // dgvcExistenciaNueva2
            // 
            dgvcExistenciaNueva2.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = Color.Lavender;
            dgvcExistenciaNueva2.DefaultCellStyle = dataGridViewCellStyle8;
            dgvcExistenciaNueva2.HeaderText = "SUSTITUIR 2";
            dgvcExistenciaNueva2.Name = "dgvcExistenciaNueva2";
            dgvcExistenciaNueva2.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcExistenciaNueva2.Width = 89;
            // 
            // dgvcAjuste2
            // 
            dgvcAjuste2.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = Color.Lavender;
            dgvcAjuste2.DefaultCellStyle = dataGridViewCellStyle9;
            dgvcAjuste2.HeaderText = "SUMAR / RESTAR 2";
            dgvcAjuste2.Name = "dgvcAjuste2";
            dgvcAjuste2.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcAjuste2.Width = 130;
            // 
            // dgvcCompra
            // 
            dgvcCompra.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvcCompra.DefaultCellStyle = dataGridViewCellStyle10;
            dgvcCompra.HeaderText = "COMPRA";
            dgvcCompra.Name = "dgvcCompra";
            dgvcCompra.ReadOnly = true;
            dgvcCompra.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcCompra.Width = 71;
            // 
            // dgvcContenido
            // 
            dgvcContenido.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvcContenido.DefaultCellStyle = dataGridViewCellStyle11;
            dgvcContenido.HeaderText = "CONTENIDO";
            dgvcContenido.Name = "dgvcContenido";
            dgvcContenido.ReadOnly = true;
            dgvcContenido.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcContenido.Width = 92;
            // 
            // dgvcVenta
            // 
            dgvcVenta.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.WrapMode = DataGridViewTriState.True;
            dgvcVenta.DefaultCellStyle = dataGridViewCellStyle12;
            dgvcVenta.HeaderText = "VENTA";
            dgvcVenta.Name = "dgvcVenta";
            dgvcVenta.ReadOnly = true;
            dgvcVenta.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcVenta.Width = 57;
            // 
            // dgvcCodigo
            // 
            dgvcCodigo.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.WrapMode = DataGridViewTriState.True;
            dgvcCodigo.DefaultCellStyle = dataGridViewCellStyle13;
            dgvcCodigo.HeaderText = "CODIGO";
            dgvcCodigo.Name = "dgvcCodigo";
            dgvcCodigo.ReadOnly = true;
            dgvcCodigo.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcCodigo.Width = 67;
            // 
            // dgvcCodigoAlterno
            // 
            dgvcCodigoAlterno.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcCodigoAlterno.DefaultCellStyle = dataGridViewCellStyle14;
            dgvcCodigoAlterno.HeaderText = "ALTERNO";
            dgvcCodigoAlterno.Name = "dgvcCodigoAlterno";
            dgvcCodigoAlterno.ReadOnly = true;
            dgvcCodigoAlterno.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcCodigoAlterno.Width = 73;
            // 
            // dgvcMarca
            // 
            dgvcMarca.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcMarca.DefaultCellStyle = dataGridViewCellStyle15;
            dgvcMarca.HeaderText = "MARCA";
            dgvcMarca.Name = "dgvcMarca";
            dgvcMarca.ReadOnly = true;
            dgvcMarca.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcMarca.Width = 62;
            // 
            // dgvcNombre
            // 
            dgvcNombre.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle16.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcNombre.DefaultCellStyle = dataGridViewCellStyle16;
            dgvcNombre.HeaderText = "NOMBRE";
            dgvcNombre.Name = "dgvcNombre";
            dgvcNombre.ReadOnly = true;
            dgvcNombre.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcNombre.Width = 72;
            // 
            // dgvcCosto
            // 
            dgvcCosto.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle17.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.WrapMode = DataGridViewTriState.True;
            dgvcCosto.DefaultCellStyle = dataGridViewCellStyle17;
            dgvcCosto.HeaderText = "COSTO";
            dgvcCosto.Name = "dgvcCosto";
            dgvcCosto.ReadOnly = true;
            dgvcCosto.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcCosto.Width = 59;
            // 
            // dgvcMoneda
            // 
            dgvcMoneda.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle18.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvcMoneda.DefaultCellStyle = dataGridViewCellStyle18;
            dgvcMoneda.HeaderText = "MONEDA";
            dgvcMoneda.Name = "dgvcMoneda";
            dgvcMoneda.ReadOnly = true;
            dgvcMoneda.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcMoneda.Width = 74;
            // 
            // dgvcMarcado
            // 
            dgvcMarcado.HeaderText = "marcado";
            dgvcMarcado.Name = "dgvcMarcado";
            dgvcMarcado.ReadOnly = true;
            dgvcMarcado.Visible = false;
            // 
            // dgvcIdArticulo
            // 
            dgvcIdArticulo.HeaderText = "id articulo";
            dgvcIdArticulo.Name = "dgvcIdArticulo";
            dgvcIdArticulo.ReadOnly = true;
            dgvcIdArticulo.Visible = false;
            // 
            // dgvcIdUmC
            // 
            dgvcIdUmC.HeaderText = "id umc";
            dgvcIdUmC.Name = "dgvcIdUmC";
            dgvcIdUmC.Visible = false;
            // 
            // dgvcUmC
            // 
            dgvcUmC.HeaderText = "umc";
            dgvcUmC.Name = "dgvcUmC";
            dgvcUmC.Visible = false;
            // 
            // dgvcIdUmV
            // 
            dgvcIdUmV.HeaderText = "id umv";
            dgvcIdUmV.Name = "dgvcIdUmV";
            dgvcIdUmV.Visible = false;
            // 
            // dgvcUmV
            // 
            dgvcUmV.HeaderText = "umv";
            dgvcUmV.Name = "dgvcUmV";
            dgvcUmV.Visible = false;
            // 
            // dgvcContenidoArt
            // 
            dgvcContenidoArt.HeaderText = "contenido art";
            dgvcContenidoArt.Name = "dgvcContenidoArt";
            dgvcContenidoArt.Visible = false;
            // 
            // dgvcContenidoSF
            // 
            dgvcContenidoSF.HeaderText = "contenido sf";
            dgvcContenidoSF.Name = "dgvcContenidoSF";
            dgvcContenidoSF.Visible = false;
            // 
            // dgvcCostoUmc
            // 
            dgvcCostoUmc.HeaderText = "costo umc";
            dgvcCostoUmc.Name = "dgvcCostoUmc";
            dgvcCostoUmc.Visible = false;
            // 
            // dgvcCostoUmv
            // 
            dgvcCostoUmv.HeaderText = "costo umv";
            dgvcCostoUmv.Name = "dgvcCostoUmv";
            dgvcCostoUmv.Visible = false;
            // 
            // dgvcSistemaUmv
            // 
            dgvcSistemaUmv.HeaderText = "sistemaumv";
            dgvcSistemaUmv.Name = "dgvcSistemaUmv";
            dgvcSistemaUmv.Visible = false;
            // 
            // groupBox5
            // 
            groupBox5.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            groupBox5.Controls.Add(pbBuscarCodigos);
            groupBox5.Controls.Add(pbSiguiente);
            groupBox5.Controls.Add(txtPaginacion);
            groupBox5.Controls.Add(pbAnterior);
            groupBox5.Controls.Add(txtContador);
            groupBox5.Controls.Add(pbBuscar);
            groupBox5.Controls.Add(pbTodaCoincidencia);
            groupBox5.Controls.Add(txtBuscar);
            groupBox5.Controls.Add(lblBuscar);
            groupBox5.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            groupBox5.Location = new Point(12, 147);
            groupBox5.Name = "groupBox5";
            groupBox5.Size = new Size(959, 80);
            groupBox5.TabIndex = 98;
            groupBox5.TabStop = false;
            // 
            // pbBuscarCodigos
            // 
            pbBuscarCodigos.Cursor = Cursors.Hand;
            pbBuscarCodigos.ErrorImage = null;
            pbBuscarCodigos.Image = Properties.Resources.buscarplus32;
            pbBuscarCodigos.InitialImage = null;
            pbBuscarCodigos.Location = new Point(394, 35);
            pbBuscarCodigos.Name = "pbBuscarCodigos";
            pbBuscarCodigos.Size = new Size(32, 32);
            pbBuscarCodigos.SizeMode = PictureBoxSizeMode.CenterImage;
            pbBuscarCodigos.TabIndex = 161;
            pbBuscarCodigos.TabStop = false;
            pbBuscarCodigos.Click += pbBuscarCodigos_Click;
            // 
            // pbSiguiente
            // 
            pbSiguiente.Cursor = Cursors.Hand;
            pbSiguiente.ErrorImage = null;
            pbSiguiente.Image = Properties.Resources.derecha32;
            pbSiguiente.InitialImage = null;
            pbSiguiente.Location = new Point(888, 35);
            pbSiguiente.Name = "pbSiguiente";
            pbSiguiente.Size = new Size(32, 32);
            pbSiguiente.TabIndex = 160;
            pbSiguiente.TabStop = false;
            pbSiguiente.Click += pbSiguiente_Click;
            // 
            // txtPaginacion
            // 
            txtPaginacion.BorderStyle = BorderStyle.FixedSingle;
            txtPaginacion.Cursor = Cursors.Default;
            txtPaginacion.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtPaginacion.Location = new Point(682, 34);
            txtPaginacion.Name = "txtPaginacion";
            txtPaginacion.ReadOnly = true;
            txtPaginacion.Size = new Size(200, 33);
            txtPaginacion.TabIndex = 159;
            txtPaginacion.TabStop = false;
            txtPaginacion.TextAlign = HorizontalAlignment.Center;
            // 
            // pbAnterior
            // 
            pbAnterior.Cursor = Cursors.Hand;
            pbAnterior.ErrorImage = null;
            pbAnterior.Image = Properties.Resources.izquierda32;
            pbAnterior.InitialImage = null;
            pbAnterior.Location = new Point(644, 35);
            pbAnterior.Name = "pbAnterior";
            pbAnterior.Size = new Size(32, 32);
            pbAnterior.TabIndex = 158;
            pbAnterior.TabStop = false;
            pbAnterior.Click += pbAnterior_Click;
            // 
            // lblSucursal
            // 
            lblSucursal.AutoSize = true;
            lblSucursal.Font = new Font("Segoe UI Semibold", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblSucursal.ForeColor = Color.Green;
            lblSucursal.Location = new Point(7, 10);
            lblSucursal.Name = "lblSucursal";
            lblSucursal.Size = new Size(104, 25);
            lblSucursal.TabIndex = 95;
            lblSucursal.Text = "SUCURSAL";
            // 
            // dgvDetalle
            // 
            dgvDetalle.AllowUserToAddRows = false;
            dgvDetalle.AllowUserToDeleteRows = false;
            dgvDetalle.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgvDetalle.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle19.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle19.BackColor = SystemColors.Control;
            dataGridViewCellStyle19.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle19.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle19.Padding = new Padding(2);
            dataGridViewCellStyle19.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle19.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle19.WrapMode = DataGridViewTriState.False;
            dgvDetalle.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle19;
            dgvDetalle.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvDetalle.Columns.AddRange(new DataGridViewColumn[] { dgvcSistemaShowDet, dgvcExistenciaShowDet, dgvcUmcDet, dgvcContenidoDet, dgvcUmvDet, dgvcAjusteShowDet, dgvcSistemaDet2, dgvcExistenciaNuevaDet2, dgvcAjusteDet2, dgvcCodigoDet, dgvcCodigoAlternoDet, dgvcMarcaDet, dgvcNombreDet, dgvcCostoDet, dgvcMonedaDet, dgvcIdArticuloDet, dgvcSistemaUmvDet, dgvcExistenciaUmvDet, dgvcAjusteUmvDet });
            dataGridViewCellStyle20.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle20.BackColor = SystemColors.Window;
            dataGridViewCellStyle20.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle20.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle20.Padding = new Padding(2);
            dataGridViewCellStyle20.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle20.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle20.WrapMode = DataGridViewTriState.False;
            dgvDetalle.DefaultCellStyle = dataGridViewCellStyle20;
            dgvDetalle.Location = new Point(12, 311);
            dgvDetalle.MultiSelect = false;
            dgvDetalle.Name = "dgvDetalle";
            dgvDetalle.ReadOnly = true;
            dataGridViewCellStyle21.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle21.BackColor = SystemColors.Control;
            dataGridViewCellStyle21.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle21.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle21.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle21.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle21.WrapMode = DataGridViewTriState.True;
            dgvDetalle.RowHeadersDefaultCellStyle = dataGridViewCellStyle21;
            dgvDetalle.RowHeadersVisible = false;
            dgvDetalle.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvDetalle.Size = new Size(960, 300);
            dgvDetalle.TabIndex = 6;
            dgvDetalle.TabStop = false;
            dgvDetalle.KeyDown += dgvDetalle_KeyDown;
            // 
            // dgvcSistemaShowDet
            // 
            dgvcSistemaShowDet.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle22.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.WrapMode = DataGridViewTriState.True;
            dgvcSistemaShowDet.DefaultCellStyle = dataGridViewCellStyle22;
            dgvcSistemaShowDet.HeaderText = "SISTEMA";
            dgvcSistemaShowDet.MinimumWidth = 100;
            dgvcSistemaShowDet.Name = "dgvcSistemaShowDet";
            dgvcSistemaShowDet.ReadOnly = true;
            dgvcSistemaShowDet.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvcExistenciaShowDet
            // 
            dgvcExistenciaShowDet.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle23.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle23.WrapMode = DataGridViewTriState.True;
            dgvcExistenciaShowDet.DefaultCellStyle = dataGridViewCellStyle23;
            dgvcExistenciaShowDet.HeaderText = "EXISTENCIA";
            dgvcExistenciaShowDet.Name = "dgvcExistenciaShowDet";
            dgvcExistenciaShowDet.ReadOnly = true;
            dgvcExistenciaShowDet.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcExistenciaShowDet.Width = 86;
            // 
            // dgvcUmcDet
            // 
            dgvcUmcDet.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle24.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle24.WrapMode = DataGridViewTriState.True;
            dgvcUmcDet.DefaultCellStyle = dataGridViewCellStyle24;
            dgvcUmcDet.HeaderText = "COMPRA";
            dgvcUmcDet.Name = "dgvcUmcDet";
            dgvcUmcDet.ReadOnly = true;
            dgvcUmcDet.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcUmcDet.Width = 71;
            // 
            // dgvcContenidoDet
            // 
            dgvcContenidoDet.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle25.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvcContenidoDet.DefaultCellStyle = dataGridViewCellStyle25;
            dgvcContenidoDet.HeaderText = "CONTENIDO";
            dgvcContenidoDet.MinimumWidth = 100;
            dgvcContenidoDet.Name = "dgvcContenidoDet";
            dgvcContenidoDet.ReadOnly = true;
            dgvcContenidoDet.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvcUmvDet
            // 
            dgvcUmvDet.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle26.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvcUmvDet.DefaultCellStyle = dataGridViewCellStyle26;
            dgvcUmvDet.HeaderText = "VENTA";
            dgvcUmvDet.Name = "dgvcUmvDet";
            dgvcUmvDet.ReadOnly = true;
            dgvcUmvDet.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcUmvDet.Width = 57;
            // 
            // dgvcAjusteShowDet
            // 
            dgvcAjusteShowDet.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle27.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle27.WrapMode = DataGridViewTriState.True;
            dgvcAjusteShowDet.DefaultCellStyle = dataGridViewCellStyle27;
            dgvcAjusteShowDet.HeaderText = "AJUSTE";
            dgvcAjusteShowDet.MinimumWidth = 100;
            dgvcAjusteShowDet.Name = "dgvcAjusteShowDet";
            dgvcAjusteShowDet.ReadOnly = true;
            dgvcAjusteShowDet.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvcSistemaDet2
            // 
            dgvcSistemaDet2.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle28.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle28.BackColor = Color.Lavender;
            dgvcSistemaDet2.DefaultCellStyle = dataGridViewCellStyle28;
            dgvcSistemaDet2.HeaderText = "SISTEMA 2";
            dgvcSistemaDet2.Name = "dgvcSistemaDet2";
            dgvcSistemaDet2.ReadOnly = true;
            dgvcSistemaDet2.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcSistemaDet2.Width = 80;
            // 
            // dgvcExistenciaNuevaDet2
            // 
            dgvcExistenciaNuevaDet2.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle29.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle29.BackColor = Color.Lavender;
            dgvcExistenciaNuevaDet2.DefaultCellStyle = dataGridViewCellStyle29;
            dgvcExistenciaNuevaDet2.HeaderText = "EXISTENCIA 2";
            dgvcExistenciaNuevaDet2.Name = "dgvcExistenciaNuevaDet2";
            dgvcExistenciaNuevaDet2.ReadOnly = true;
            dgvcExistenciaNuevaDet2.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcExistenciaNuevaDet2.Width = 97;
            // 
            // dgvcAjusteDet2
            // 
            dgvcAjusteDet2.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle30.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle30.BackColor = Color.Lavender;
            dgvcAjusteDet2.DefaultCellStyle = dataGridViewCellStyle30;
            dgvcAjusteDet2.HeaderText = "AJUSTE 2";
            dgvcAjusteDet2.Name = "dgvcAjusteDet2";
            dgvcAjusteDet2.ReadOnly = true;
            dgvcAjusteDet2.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcAjusteDet2.Width = 73;
            // 
            // dgvcCodigoDet
            // 
            dgvcCodigoDet.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle31.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle31.WrapMode = DataGridViewTriState.True;
            dgvcCodigoDet.DefaultCellStyle = dataGridViewCellStyle31;
            dgvcCodigoDet.HeaderText = "CODIGO";
            dgvcCodigoDet.Name = "dgvcCodigoDet";
            dgvcCodigoDet.ReadOnly = true;
            dgvcCodigoDet.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcCodigoDet.Width = 67;
            // 
            // dgvcCodigoAlternoDet
            // 
            dgvcCodigoAlternoDet.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle32.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcCodigoAlternoDet.DefaultCellStyle = dataGridViewCellStyle32;
            dgvcCodigoAlternoDet.HeaderText = "ALTERNO";
            dgvcCodigoAlternoDet.Name = "dgvcCodigoAlternoDet";
            dgvcCodigoAlternoDet.ReadOnly = true;
            dgvcCodigoAlternoDet.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcCodigoAlternoDet.Width = 73;
            // 
            // dgvcMarcaDet
            // 
            dgvcMarcaDet.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle33.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcMarcaDet.DefaultCellStyle = dataGridViewCellStyle33;
            dgvcMarcaDet.HeaderText = "MARCA";
            dgvcMarcaDet.Name = "dgvcMarcaDet";
            dgvcMarcaDet.ReadOnly = true;
            dgvcMarcaDet.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcMarcaDet.Width = 62;
            // 
            // dgvcNombreDet
            // 
            dgvcNombreDet.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle34.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcNombreDet.DefaultCellStyle = dataGridViewCellStyle34;
            dgvcNombreDet.HeaderText = "NOMBRE";
            dgvcNombreDet.Name = "dgvcNombreDet";
            dgvcNombreDet.ReadOnly = true;
            dgvcNombreDet.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcNombreDet.Width = 72;
            // 
            // dgvcCostoDet
            // 
            dgvcCostoDet.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle35.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle35.WrapMode = DataGridViewTriState.True;
            dgvcCostoDet.DefaultCellStyle = dataGridViewCellStyle35;
            dgvcCostoDet.HeaderText = "COSTO";
            dgvcCostoDet.MinimumWidth = 100;
            dgvcCostoDet.Name = "dgvcCostoDet";
            dgvcCostoDet.ReadOnly = true;
            dgvcCostoDet.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvcMonedaDet
            // 
            dgvcMonedaDet.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle36.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvcMonedaDet.DefaultCellStyle = dataGridViewCellStyle36;
            dgvcMonedaDet.HeaderText = "MONEDA";
            dgvcMonedaDet.Name = "dgvcMonedaDet";
            dgvcMonedaDet.ReadOnly = true;
            dgvcMonedaDet.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcMonedaDet.Width = 74;
            // 
            // dgvcIdArticuloDet
            // 
            dgvcIdArticuloDet.HeaderText = "id articulo";
            dgvcIdArticuloDet.Name = "dgvcIdArticuloDet";
            dgvcIdArticuloDet.ReadOnly = true;
            dgvcIdArticuloDet.Visible = false;
            // 
            // dgvcSistemaUmvDet
            // 
            dgvcSistemaUmvDet.HeaderText = "sistema umv sf";
            dgvcSistemaUmvDet.Name = "dgvcSistemaUmvDet";
            dgvcSistemaUmvDet.ReadOnly = true;
            dgvcSistemaUmvDet.Visible = false;
            // 
            // dgvcExistenciaUmvDet
            // 
            dgvcExistenciaUmvDet.HeaderText = "existencia sf";
            dgvcExistenciaUmvDet.Name = "dgvcExistenciaUmvDet";
            dgvcExistenciaUmvDet.ReadOnly = true;
            dgvcExistenciaUmvDet.Visible = false;
            // 
            // dgvcAjusteUmvDet
            // 
            dgvcAjusteUmvDet.HeaderText = "ajuste sf";
            dgvcAjusteUmvDet.Name = "dgvcAjusteUmvDet";
            dgvcAjusteUmvDet.ReadOnly = true;
            dgvcAjusteUmvDet.Visible = false;
            // 
            // btnDetalle
            // 
            btnDetalle.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnDetalle.FlatStyle = FlatStyle.Flat;
            btnDetalle.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnDetalle.Image = Properties.Resources.arriba25;
            btnDetalle.ImageAlign = ContentAlignment.MiddleLeft;
            btnDetalle.Location = new Point(12, 617);
            btnDetalle.Name = "btnDetalle";
            btnDetalle.Size = new Size(91, 32);
            btnDetalle.TabIndex = 140;
            btnDetalle.Text = "DETALLE";
            btnDetalle.TextAlign = ContentAlignment.MiddleRight;
            btnDetalle.UseVisualStyleBackColor = true;
            btnDetalle.Click += btnDetalle_Click;
            // 
            // lblArticulo
            // 
            lblArticulo.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            lblArticulo.AutoSize = true;
            lblArticulo.Font = new Font("Segoe UI Semibold", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblArticulo.ForeColor = Color.Green;
            lblArticulo.Location = new Point(109, 621);
            lblArticulo.Name = "lblArticulo";
            lblArticulo.Size = new Size(100, 25);
            lblArticulo.TabIndex = 139;
            lblArticulo.Text = "ARTICULO";
            // 
            // panel15
            // 
            panel15.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            panel15.BorderStyle = BorderStyle.FixedSingle;
            panel15.Controls.Add(pictureBox13);
            panel15.Controls.Add(btnUm);
            panel15.ForeColor = Color.Gray;
            panel15.Location = new Point(577, 49);
            panel15.Name = "panel15";
            panel15.Size = new Size(130, 40);
            panel15.TabIndex = 357;
            // 
            // pictureBox13
            // 
            pictureBox13.BackgroundImageLayout = ImageLayout.Center;
            pictureBox13.ErrorImage = null;
            pictureBox13.Image = Properties.Resources.unidaddemedida32;
            pictureBox13.InitialImage = null;
            pictureBox13.Location = new Point(0, 0);
            pictureBox13.Name = "pictureBox13";
            pictureBox13.Size = new Size(40, 40);
            pictureBox13.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox13.TabIndex = 338;
            pictureBox13.TabStop = false;
            // 
            // btnUm
            // 
            btnUm.Cursor = Cursors.Hand;
            btnUm.FlatAppearance.BorderColor = Color.Gray;
            btnUm.FlatAppearance.BorderSize = 0;
            btnUm.FlatStyle = FlatStyle.Flat;
            btnUm.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnUm.ForeColor = Color.FromArgb(64, 64, 64);
            btnUm.ImageAlign = ContentAlignment.MiddleLeft;
            btnUm.Location = new Point(40, 0);
            btnUm.Name = "btnUm";
            btnUm.Size = new Size(90, 40);
            btnUm.TabIndex = 338;
            btnUm.Text = "F10              UM";
            btnUm.TextAlign = ContentAlignment.MiddleLeft;
            btnUm.UseVisualStyleBackColor = true;
            btnUm.Click += btnUm_Click;
            // 
            // flowMenu
            // 
            flowMenu.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            flowMenu.Controls.Add(panGuardar);
            flowMenu.Controls.Add(panel6);
            flowMenu.Controls.Add(panel7);
            flowMenu.Controls.Add(panel8);
            flowMenu.Controls.Add(panCapturar);
            flowMenu.Controls.Add(panel10);
            flowMenu.Controls.Add(panel11);
            flowMenu.Controls.Add(panel12);
            flowMenu.Controls.Add(panPreInventario);
            flowMenu.Controls.Add(panel14);
            flowMenu.Controls.Add(panel15);
            flowMenu.Location = new Point(12, 12);
            flowMenu.Name = "flowMenu";
            flowMenu.Size = new Size(959, 95);
            flowMenu.TabIndex = 348;
            // 
            // panGuardar
            // 
            panGuardar.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            panGuardar.BorderStyle = BorderStyle.FixedSingle;
            panGuardar.Controls.Add(pictureBox1);
            panGuardar.Controls.Add(btnGuardar);
            panGuardar.ForeColor = Color.Gray;
            panGuardar.Location = new Point(3, 3);
            panGuardar.Name = "panGuardar";
            panGuardar.Size = new Size(130, 40);
            panGuardar.TabIndex = 348;
            // 
            // pictureBox1
            // 
            pictureBox1.BackgroundImageLayout = ImageLayout.Center;
            pictureBox1.ErrorImage = null;
            pictureBox1.Image = Properties.Resources.guardar32;
            pictureBox1.InitialImage = null;
            pictureBox1.Location = new Point(0, 0);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(40, 40);
            pictureBox1.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox1.TabIndex = 338;
            pictureBox1.TabStop = false;
            // 
            // btnGuardar
            // 
            btnGuardar.Cursor = Cursors.Hand;
            btnGuardar.FlatAppearance.BorderColor = Color.Gray;
            btnGuardar.FlatAppearance.BorderSize = 0;
            btnGuardar.FlatStyle = FlatStyle.Flat;
            btnGuardar.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnGuardar.ForeColor = Color.FromArgb(64, 64, 64);
            btnGuardar.ImageAlign = ContentAlignment.MiddleLeft;
            btnGuardar.Location = new Point(40, 0);
            btnGuardar.Name = "btnGuardar";
            btnGuardar.Size = new Size(90, 40);
            btnGuardar.TabIndex = 338;
            btnGuardar.Text = "PD    GUARDAR";
            btnGuardar.TextAlign = ContentAlignment.MiddleLeft;
            btnGuardar.UseVisualStyleBackColor = true;
            btnGuardar.Click += btnGuardar_Click;
            // 
            // panel6
            // 
            panel6.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            panel6.BorderStyle = BorderStyle.FixedSingle;
            panel6.Controls.Add(pictureBox2);
            panel6.Controls.Add(btnNuevo);
            panel6.ForeColor = Color.Gray;
            panel6.Location = new Point(139, 3);
            panel6.Name = "panel6";
            panel6.Size = new Size(130, 40);
            panel6.TabIndex = 349;
            // 
            // pictureBox2
            // 
            pictureBox2.BackgroundImageLayout = ImageLayout.Center;
            pictureBox2.ErrorImage = null;
            pictureBox2.Image = Properties.Resources.nuevo32;
            pictureBox2.InitialImage = null;
            pictureBox2.Location = new Point(0, 0);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.Size = new Size(40, 40);
            pictureBox2.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox2.TabIndex = 338;
            pictureBox2.TabStop = false;
            // 
            // btnNuevo
            // 
            btnNuevo.Cursor = Cursors.Hand;
            btnNuevo.FlatAppearance.BorderColor = Color.Gray;
            btnNuevo.FlatAppearance.BorderSize = 0;
            btnNuevo.FlatStyle = FlatStyle.Flat;
            btnNuevo.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnNuevo.ForeColor = Color.FromArgb(64, 64, 64);
            btnNuevo.ImageAlign = ContentAlignment.MiddleLeft;
            btnNuevo.Location = new Point(40, 0);
            btnNuevo.Name = "btnNuevo";
            btnNuevo.Size = new Size(90, 40);
            btnNuevo.TabIndex = 338;
            btnNuevo.Text = "F1         NUEVO";
            btnNuevo.TextAlign = ContentAlignment.MiddleLeft;
            btnNuevo.UseVisualStyleBackColor = true;
            btnNuevo.Click += btnNuevo_Click;
            // 
            // panel7
            // 
            panel7.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            panel7.BorderStyle = BorderStyle.FixedSingle;
            panel7.Controls.Add(pictureBox5);
            panel7.Controls.Add(btnModificar);
            panel7.ForeColor = Color.Gray;
            panel7.Location = new Point(275, 3);
            panel7.Name = "panel7";
            panel7.Size = new Size(130, 40);
            panel7.TabIndex = 350;
            // 
            // pictureBox5
            // 
            pictureBox5.BackgroundImageLayout = ImageLayout.Center;
            pictureBox5.ErrorImage = null;
            pictureBox5.Image = Properties.Resources.modificar32;
            pictureBox5.InitialImage = null;
            pictureBox5.Location = new Point(0, 0);
            pictureBox5.Name = "pictureBox5";
            pictureBox5.Size = new Size(40, 40);
            pictureBox5.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox5.TabIndex = 338;
            pictureBox5.TabStop = false;
            // 
            // btnModificar
            // 
            btnModificar.Cursor = Cursors.Hand;
            btnModificar.FlatAppearance.BorderColor = Color.Gray;
            btnModificar.FlatAppearance.BorderSize = 0;
            btnModificar.FlatStyle = FlatStyle.Flat;
            btnModificar.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnModificar.ForeColor = Color.FromArgb(64, 64, 64);
            btnModificar.ImageAlign = ContentAlignment.MiddleLeft;
            btnModificar.Location = new Point(40, 0);
            btnModificar.Name = "btnModificar";
            btnModificar.Size = new Size(90, 40);
            btnModificar.TabIndex = 338;
            btnModificar.Text = "F2  MODIFICAR";
            btnModificar.TextAlign = ContentAlignment.MiddleLeft;
            btnModificar.UseVisualStyleBackColor = true;
            btnModificar.Click += btnModificar_Click;
            // 
            // panel8
            // 
            panel8.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            panel8.BorderStyle = BorderStyle.FixedSingle;
            panel8.Controls.Add(pictureBox6);
            panel8.Controls.Add(btnBorrar);
            panel8.ForeColor = Color.Gray;
            panel8.Location = new Point(411, 3);
            panel8.Name = "panel8";
            panel8.Size = new Size(130, 40);
            panel8.TabIndex = 351;
            // 
            // pictureBox6
            // 
            pictureBox6.BackgroundImageLayout = ImageLayout.Center;
            pictureBox6.ErrorImage = null;
            pictureBox6.Image = Properties.Resources.borrar32;
            pictureBox6.InitialImage = null;
            pictureBox6.Location = new Point(0, 0);
            pictureBox6.Name = "pictureBox6";
            pictureBox6.Size = new Size(40, 40);
            pictureBox6.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox6.TabIndex = 338;
            pictureBox6.TabStop = false;
            // 
            // btnBorrar
            // 
            btnBorrar.Cursor = Cursors.Hand;
            btnBorrar.FlatAppearance.BorderColor = Color.Gray;
            btnBorrar.FlatAppearance.BorderSize = 0;
            btnBorrar.FlatStyle = FlatStyle.Flat;
            btnBorrar.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnBorrar.ForeColor = Color.FromArgb(64, 64, 64);
            btnBorrar.ImageAlign = ContentAlignment.MiddleLeft;
            btnBorrar.Location = new Point(40, 0);
            btnBorrar.Name = "btnBorrar";
            btnBorrar.Size = new Size(90, 40);
            btnBorrar.TabIndex = 338;
            btnBorrar.Text = "F3       BORRAR";
            btnBorrar.TextAlign = ContentAlignment.MiddleLeft;
            btnBorrar.UseVisualStyleBackColor = true;
            btnBorrar.Click += btnBorrar_Click;
            // 
            // panCapturar
            // 
            panCapturar.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            panCapturar.BorderStyle = BorderStyle.FixedSingle;
            panCapturar.Controls.Add(pictureBox7);
            panCapturar.Controls.Add(btnCapturar);
            panCapturar.ForeColor = Color.Gray;
            panCapturar.Location = new Point(547, 3);
            panCapturar.Name = "panCapturar";
            panCapturar.Size = new Size(130, 40);
            panCapturar.TabIndex = 352;
            // 
            // pictureBox7
            // 
            pictureBox7.BackgroundImageLayout = ImageLayout.Center;
            pictureBox7.ErrorImage = null;
            pictureBox7.Image = Properties.Resources.abajo32;
            pictureBox7.InitialImage = null;
            pictureBox7.Location = new Point(0, 0);
            pictureBox7.Name = "pictureBox7";
            pictureBox7.Size = new Size(40, 40);
            pictureBox7.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox7.TabIndex = 338;
            pictureBox7.TabStop = false;
            // 
            // btnCapturar
            // 
            btnCapturar.Cursor = Cursors.Hand;
            btnCapturar.FlatAppearance.BorderColor = Color.Gray;
            btnCapturar.FlatAppearance.BorderSize = 0;
            btnCapturar.FlatStyle = FlatStyle.Flat;
            btnCapturar.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnCapturar.ForeColor = Color.FromArgb(64, 64, 64);
            btnCapturar.ImageAlign = ContentAlignment.MiddleLeft;
            btnCapturar.Location = new Point(40, 0);
            btnCapturar.Name = "btnCapturar";
            btnCapturar.Size = new Size(90, 40);
            btnCapturar.TabIndex = 338;
            btnCapturar.Text = "F4       CAPTURAR";
            btnCapturar.TextAlign = ContentAlignment.MiddleLeft;
            btnCapturar.UseVisualStyleBackColor = true;
            btnCapturar.Click += btnCapturar_Click;
            // 
            // panel10
            // 
            panel10.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            panel10.BorderStyle = BorderStyle.FixedSingle;
            panel10.Controls.Add(pictureBox8);
            panel10.Controls.Add(btnClasificaciones);
            panel10.ForeColor = Color.Gray;
            panel10.Location = new Point(683, 3);
            panel10.Name = "panel10";
            panel10.Size = new Size(150, 40);
            panel10.TabIndex = 349;
            // 
            // pictureBox8
            // 
            pictureBox8.BackgroundImageLayout = ImageLayout.Center;
            pictureBox8.ErrorImage = null;
            pictureBox8.Image = Properties.Resources.articulosclasificar32;
            pictureBox8.InitialImage = null;
            pictureBox8.Location = new Point(0, 0);
            pictureBox8.Name = "pictureBox8";
            pictureBox8.Size = new Size(40, 40);
            pictureBox8.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox8.TabIndex = 338;
            pictureBox8.TabStop = false;
            // 
            // btnClasificaciones
            // 
            btnClasificaciones.Cursor = Cursors.Hand;
            btnClasificaciones.FlatAppearance.BorderColor = Color.Gray;
            btnClasificaciones.FlatAppearance.BorderSize = 0;
            btnClasificaciones.FlatStyle = FlatStyle.Flat;
            btnClasificaciones.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnClasificaciones.ForeColor = Color.FromArgb(64, 64, 64);
            btnClasificaciones.ImageAlign = ContentAlignment.MiddleLeft;
            btnClasificaciones.Location = new Point(40, 0);
            btnClasificaciones.Name = "btnClasificaciones";
            btnClasificaciones.Size = new Size(110, 40);
            btnClasificaciones.TabIndex = 338;
            btnClasificaciones.Text = "F5 CLASIFICACIONES";
            btnClasificaciones.TextAlign = ContentAlignment.MiddleLeft;
            btnClasificaciones.UseVisualStyleBackColor = true;
            btnClasificaciones.Click += btnClasificaciones_Click;
            // 
            // panel11
            // 
            panel11.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            panel11.BorderStyle = BorderStyle.FixedSingle;
            panel11.Controls.Add(pictureBox9);
            panel11.Controls.Add(btnProveedores);
            panel11.ForeColor = Color.Gray;
            panel11.Location = new Point(3, 49);
            panel11.Name = "panel11";
            panel11.Size = new Size(140, 40);
            panel11.TabIndex = 350;
            // 
            // pictureBox9
            // 
            pictureBox9.BackgroundImageLayout = ImageLayout.Center;
            pictureBox9.ErrorImage = null;
            pictureBox9.Image = Properties.Resources.proveedor32;
            pictureBox9.InitialImage = null;
            pictureBox9.Location = new Point(0, 0);
            pictureBox9.Name = "pictureBox9";
            pictureBox9.Size = new Size(40, 40);
            pictureBox9.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox9.TabIndex = 338;
            pictureBox9.TabStop = false;
            // 
            // btnProveedores
            // 
            btnProveedores.Cursor = Cursors.Hand;
            btnProveedores.FlatAppearance.BorderColor = Color.Gray;
            btnProveedores.FlatAppearance.BorderSize = 0;
            btnProveedores.FlatStyle = FlatStyle.Flat;
            btnProveedores.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnProveedores.ForeColor = Color.FromArgb(64, 64, 64);
            btnProveedores.ImageAlign = ContentAlignment.MiddleLeft;
            btnProveedores.Location = new Point(40, 0);
            btnProveedores.Name = "btnProveedores";
            btnProveedores.Size = new Size(100, 40);
            btnProveedores.TabIndex = 338;
            btnProveedores.Text = "F6      PROVEEDORES";
            btnProveedores.TextAlign = ContentAlignment.MiddleLeft;
            btnProveedores.UseVisualStyleBackColor = true;
            btnProveedores.Click += btnProveedores_Click;
            // 
            // panel12
            // 
            panel12.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            panel12.BorderStyle = BorderStyle.FixedSingle;
            panel12.Controls.Add(pictureBox10);
            panel12.Controls.Add(btnMatrices);
            panel12.ForeColor = Color.Gray;
            panel12.Location = new Point(149, 49);
            panel12.Name = "panel12";
            panel12.Size = new Size(130, 40);
            panel12.TabIndex = 353;
            // 
            // pictureBox10
            // 
            pictureBox10.BackgroundImageLayout = ImageLayout.Center;
            pictureBox10.ErrorImage = null;
            pictureBox10.Image = Properties.Resources.articulosfiltroespecial32;
            pictureBox10.InitialImage = null;
            pictureBox10.Location = new Point(0, 0);
            pictureBox10.Name = "pictureBox10";
            pictureBox10.Size = new Size(40, 40);
            pictureBox10.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox10.TabIndex = 338;
            pictureBox10.TabStop = false;
            // 
            // btnMatrices
            // 
            btnMatrices.Cursor = Cursors.Hand;
            btnMatrices.FlatAppearance.BorderColor = Color.Gray;
            btnMatrices.FlatAppearance.BorderSize = 0;
            btnMatrices.FlatStyle = FlatStyle.Flat;
            btnMatrices.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnMatrices.ForeColor = Color.FromArgb(64, 64, 64);
            btnMatrices.ImageAlign = ContentAlignment.MiddleLeft;
            btnMatrices.Location = new Point(40, 0);
            btnMatrices.Name = "btnMatrices";
            btnMatrices.Size = new Size(90, 40);
            btnMatrices.TabIndex = 338;
            btnMatrices.Text = "F7        MATRICES";
            btnMatrices.TextAlign = ContentAlignment.MiddleLeft;
            btnMatrices.UseVisualStyleBackColor = true;
            btnMatrices.Click += btnMatrices_Click;
            // 
            // panPreInventario
            // 
            panPreInventario.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            panPreInventario.BorderStyle = BorderStyle.FixedSingle;
            panPreInventario.Controls.Add(pictureBox11);
            panPreInventario.Controls.Add(btnPreInventarios);
            panPreInventario.ForeColor = Color.Gray;
            panPreInventario.Location = new Point(285, 49);
            panPreInventario.Name = "panPreInventario";
            panPreInventario.Size = new Size(140, 40);
            panPreInventario.TabIndex = 354;
            // 
            // pictureBox11
            // 
            pictureBox11.BackgroundImageLayout = ImageLayout.Center;
            pictureBox11.ErrorImage = null;
            pictureBox11.Image = Properties.Resources.inventariopre32;
            pictureBox11.InitialImage = null;
            pictureBox11.Location = new Point(0, 0);
            pictureBox11.Name = "pictureBox11";
            pictureBox11.Size = new Size(40, 40);
            pictureBox11.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox11.TabIndex = 338;
            pictureBox11.TabStop = false;
            // 
            // btnPreInventarios
            // 
            btnPreInventarios.Cursor = Cursors.Hand;
            btnPreInventarios.FlatAppearance.BorderColor = Color.Gray;
            btnPreInventarios.FlatAppearance.BorderSize = 0;
            btnPreInventarios.FlatStyle = FlatStyle.Flat;
            btnPreInventarios.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnPreInventarios.ForeColor = Color.FromArgb(64, 64, 64);
            btnPreInventarios.ImageAlign = ContentAlignment.MiddleLeft;
            btnPreInventarios.Location = new Point(40, 0);
            btnPreInventarios.Name = "btnPreInventarios";
            btnPreInventarios.Size = new Size(100, 40);
            btnPreInventarios.TabIndex = 338;
            btnPreInventarios.Text = "F8    PRE\u00A0INVENTARIO";
            btnPreInventarios.TextAlign = ContentAlignment.MiddleLeft;
            btnPreInventarios.UseVisualStyleBackColor = true;
            btnPreInventarios.Click += btnPreInventarios_Click;
            // 
            // panel14
            // 
            panel14.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            panel14.BorderStyle = BorderStyle.FixedSingle;
            panel14.Controls.Add(pictureBox12);
            panel14.Controls.Add(btnNegativosACero);
            panel14.ForeColor = Color.Gray;
            panel14.Location = new Point(431, 49);
            panel14.Name = "panel14";
            panel14.Size = new Size(140, 40);
            panel14.TabIndex = 355;
            // 
            // pictureBox12
            // 
            pictureBox12.BackgroundImageLayout = ImageLayout.Center;
            pictureBox12.ErrorImage = null;
            pictureBox12.Image = Properties.Resources.numero032;
            pictureBox12.InitialImage = null;
            pictureBox12.Location = new Point(0, 0);
            pictureBox12.Name = "pictureBox12";
            pictureBox12.Size = new Size(40, 40);
            pictureBox12.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox12.TabIndex = 338;
            pictureBox12.TabStop = false;
            // 
            // btnNegativosACero
            // 
            btnNegativosACero.Cursor = Cursors.Hand;
            btnNegativosACero.FlatAppearance.BorderColor = Color.Gray;
            btnNegativosACero.FlatAppearance.BorderSize = 0;
            btnNegativosACero.FlatStyle = FlatStyle.Flat;
            btnNegativosACero.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnNegativosACero.ForeColor = Color.FromArgb(64, 64, 64);
            btnNegativosACero.ImageAlign = ContentAlignment.MiddleLeft;
            btnNegativosACero.Location = new Point(40, 0);
            btnNegativosACero.Name = "btnNegativosACero";
            btnNegativosACero.Size = new Size(100, 40);
            btnNegativosACero.TabIndex = 338;
            btnNegativosACero.Text = "F9   PONER\u00A0EN\u00A0CERO";
            btnNegativosACero.TextAlign = ContentAlignment.MiddleLeft;
            btnNegativosACero.UseVisualStyleBackColor = true;
            btnNegativosACero.Click += btnNegativosACero_Click;
            // 
            // groupBox1
            // 
            groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            groupBox1.Controls.Add(lblSucursal);
            groupBox1.Location = new Point(12, 107);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(960, 40);
            groupBox1.TabIndex = 349;
            groupBox1.TabStop = false;
            // 
            // frmEditarInventario
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(984, 661);
            Controls.Add(dgvArticulos);
            Controls.Add(groupBox1);
            Controls.Add(flowMenu);
            Controls.Add(btnDetalle);
            Controls.Add(lblArticulo);
            Controls.Add(dgvDetalle);
            Controls.Add(groupBox5);
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmEditarInventario";
            ShowInTaskbar = false;
            Text = "NUEVO INVENTARIO";
            FormClosing += frmEditarInventario_FormClosing;
            Load += frmEditarInventario_Load;
            Shown += frmEditarInventario_Shown;
            KeyDown += frmEditarInventario_KeyDown;
            ((ISupportInitialize)pbBuscar).EndInit();
            ((ISupportInitialize)pbTodaCoincidencia).EndInit();
            ((ISupportInitialize)dgvArticulos).EndInit();
            groupBox5.ResumeLayout(false);
            groupBox5.PerformLayout();
            ((ISupportInitialize)pbBuscarCodigos).EndInit();
            ((ISupportInitialize)pbSiguiente).EndInit();
            ((ISupportInitialize)pbAnterior).EndInit();
            ((ISupportInitialize)dgvDetalle).EndInit();
            panel15.ResumeLayout(false);
            ((ISupportInitialize)pictureBox13).EndInit();
            flowMenu.ResumeLayout(false);
            panGuardar.ResumeLayout(false);
            ((ISupportInitialize)pictureBox1).EndInit();
            panel6.ResumeLayout(false);
            ((ISupportInitialize)pictureBox2).EndInit();
            panel7.ResumeLayout(false);
            ((ISupportInitialize)pictureBox5).EndInit();
            panel8.ResumeLayout(false);
            ((ISupportInitialize)pictureBox6).EndInit();
            panCapturar.ResumeLayout(false);
            ((ISupportInitialize)pictureBox7).EndInit();
            panel10.ResumeLayout(false);
            ((ISupportInitialize)pictureBox8).EndInit();
            panel11.ResumeLayout(false);
            ((ISupportInitialize)pictureBox9).EndInit();
            panel12.ResumeLayout(false);
            ((ISupportInitialize)pictureBox10).EndInit();
            panPreInventario.ResumeLayout(false);
            ((ISupportInitialize)pictureBox11).EndInit();
            panel14.ResumeLayout(false);
            ((ISupportInitialize)pictureBox12).EndInit();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();

        }

        /// <summary>
        /// Designer container, released by Dispose when it is not null.
        /// </summary>
        private IContainer components;
        private TextBox txtBuscar;
        private Label lblBuscar;
        /// <summary>
        /// Upper grid of search results, where replacements and adjustments are typed.
        /// </summary>
        private DataGridView dgvArticulos;
        private PictureBox pbTodaCoincidencia;
        private PictureBox pbBuscar;
        /// <summary>
        /// Read-only box showing the current row out of the total rows shown.
        /// </summary>
        private TextBox txtContador;
        private GroupBox groupBox5;
        private Label lblSucursal;
        /// <summary>
        /// Lower read-only grid of counted articles. Its id column is what the save sends to the
        /// server.
        /// </summary>
        private DataGridView dgvDetalle;
        private PictureBox pbSiguiente;
        /// <summary>
        /// Read-only box showing the current page and the page total.
        /// </summary>
        private TextBox txtPaginacion;
        private PictureBox pbAnterior;
        private Button btnDetalle;
        private Label lblArticulo;
        private PictureBox pbBuscarCodigos;
        private Panel panel15;
        private PictureBox pictureBox13;
        private Button btnUm;
        private FlowLayoutPanel flowMenu;
        private Panel panGuardar;
        private PictureBox pictureBox1;
        private Button btnGuardar;
        private Panel panel6;
        private PictureBox pictureBox2;
        private Button btnNuevo;
        private Panel panel7;
        private PictureBox pictureBox5;
        private Button btnModificar;
        private Panel panel8;
        private PictureBox pictureBox6;
        private Button btnBorrar;
        /// <summary>
        /// Panel holding the F4 capture button, hidden when two-unit counting is off.
        /// </summary>
        private Panel panCapturar;
        private PictureBox pictureBox7;
        private Button btnCapturar;
        private Panel panel10;
        private PictureBox pictureBox8;
        private Button btnClasificaciones;
        private Panel panel11;
        private PictureBox pictureBox9;
        private Button btnProveedores;
        private Panel panel12;
        private PictureBox pictureBox10;
        private Button btnMatrices;
        /// <summary>
        /// Panel holding the draft button. Its visibility gates BuscarPreinventarios.
        /// </summary>
        private Panel panPreInventario;
        private PictureBox pictureBox11;
        private Button btnPreInventarios;
        private Panel panel14;
        private PictureBox pictureBox12;
        private Button btnNegativosACero;

        private GroupBox groupBox1;
        private DataGridViewTextBoxColumn dgvcSistemaShowDet;
        private DataGridViewTextBoxColumn dgvcExistenciaShowDet;
        private DataGridViewTextBoxColumn dgvcUmcDet;
        private DataGridViewTextBoxColumn dgvcContenidoDet;
        private DataGridViewTextBoxColumn dgvcUmvDet;
        private DataGridViewTextBoxColumn dgvcAjusteShowDet;
        private DataGridViewTextBoxColumn dgvcSistemaDet2;
        private DataGridViewTextBoxColumn dgvcExistenciaNuevaDet2;
        private DataGridViewTextBoxColumn dgvcAjusteDet2;
        private DataGridViewTextBoxColumn dgvcCodigoDet;
        private DataGridViewTextBoxColumn dgvcCodigoAlternoDet;
        private DataGridViewTextBoxColumn dgvcMarcaDet;
        private DataGridViewTextBoxColumn dgvcNombreDet;
        private DataGridViewTextBoxColumn dgvcCostoDet;
        private DataGridViewTextBoxColumn dgvcMonedaDet;
        private DataGridViewTextBoxColumn dgvcIdArticuloDet;
        /// <summary>
        /// Hidden sale-unit numbers for each detail row: system stock, counted stock and
        /// adjustment. The adjustment capture and ValidarSoloSumar read them.
        /// </summary>
        private DataGridViewTextBoxColumn dgvcSistemaUmvDet;
        private DataGridViewTextBoxColumn dgvcExistenciaUmvDet;
        private DataGridViewTextBoxColumn dgvcAjusteUmvDet;
        /// <summary>
        /// Image column that shows the blank or the counted mark for each result row.
        /// </summary>
        private DataGridViewImageColumn dgvcImagen;
        private DataGridViewTextBoxColumn dgvcSistema;
        private DataGridViewTextBoxColumn dgvcExistenciaNueva;
        private DataGridViewTextBoxColumn dgvcAjuste;
        private DataGridViewTextBoxColumn dgvcSistema2;
        private DataGridViewTextBoxColumn dgvcExistenciaNueva2;
        private DataGridViewTextBoxColumn dgvcAjuste2;
        private DataGridViewTextBoxColumn dgvcCompra;
        private DataGridViewTextBoxColumn dgvcContenido;
        private DataGridViewTextBoxColumn dgvcVenta;
        private DataGridViewTextBoxColumn dgvcCodigo;
        private DataGridViewTextBoxColumn dgvcCodigoAlterno;
        private DataGridViewTextBoxColumn dgvcMarca;
        private DataGridViewTextBoxColumn dgvcNombre;
        private DataGridViewTextBoxColumn dgvcCosto;
        private DataGridViewTextBoxColumn dgvcMoneda;
        private DataGridViewTextBoxColumn dgvcMarcado;
        private DataGridViewTextBoxColumn dgvcIdArticulo;
        private DataGridViewTextBoxColumn dgvcIdUmC;
        private DataGridViewTextBoxColumn dgvcUmC;
        private DataGridViewTextBoxColumn dgvcIdUmV;
        private DataGridViewTextBoxColumn dgvcUmV;
        /// <summary>
        /// The article's own content, used only to split stock across two units for display.
        /// </summary>
        private DataGridViewTextBoxColumn dgvcContenidoArt;
        /// <summary>
        /// Content used to convert typed quantities into sale units. F10 can change it for one row.
        /// </summary>
        private DataGridViewTextBoxColumn dgvcContenidoSF;
        private DataGridViewTextBoxColumn dgvcCostoUmc;
        private DataGridViewTextBoxColumn dgvcCostoUmv;
        /// <summary>
        /// Hidden stock in sale units for each result row, read by every capture path as the system
        /// stock.
        /// </summary>
        private DataGridViewTextBoxColumn dgvcSistemaUmv;
        #endregion
    }
}
