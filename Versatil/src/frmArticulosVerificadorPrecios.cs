/*
 * Implements a price-checker form that looks up articles, shows their price scales with taxes,
 * stock per warehouse, promotions and details, and lets the user pick one article and scale.
 * Typing in the search box or pressing keys runs a search, which fills the article grid through
 * LlenarGrid; LlenarGrid and RowEnter then call CargarEscalas, CargarExistencias,
 * CargarPromociones and CargarDetalle for the selected row. Inicializar must run first, because
 * searches read ClassArtCamLoc and ClassAmbArtLoc, which it creates. The pick is handed back
 * through the static claseTemporalv fields, and the form then closes. The paging fields are shared
 * by the search methods and the arrow buttons.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil {
    public partial class frmArticulosVerificadorPrecios : Form {
        /// <summary>
        /// Helper used throughout to test whether a grid has a selected row and whether data tables
        /// have rows before the code indexes into them.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();

        /// <summary>
        /// Outcome of the permission prompt in SeleccionarArticulo. It is reset to false before the
        /// prompt and read afterwards, so the prompt must write its result here.
        /// </summary>
        public bool _Respuesta { get; set; }

        /// <summary>
        /// Branch id and terminal id copied from ClassO in Inicializar. The branch id is passed to
        /// every article search.
        /// </summary>
        private int _idsuco;
        private int _idtero;
        /// <summary>
        /// Paging mode. It is empty after a plain search and "todaslascoincidencias" after a full
        /// search; BuscarPaginacion only moves pages when it is not empty.
        /// </summary>
        private string _Paginar;
        /// <summary>
        /// Row offset of the current page. With a page size of 10, page 3 starts at 20.
        /// </summary>
        private int _LimiteInicio;
        /// <summary>
        /// Number of pages: the row count divided by _PaginaTamano and rounded up.
        /// </summary>
        private int _PaginaTotales;
        /// <summary>
        /// Page size, taken from the branch settings in Inicializar. Page counts divide by it, so
        /// it must not be zero.
        /// </summary>
        private int _PaginaTamano;
        /// <summary>
        /// 1-based number of the page now shown.
        /// </summary>
        private int _PaginaActual;
        /// <summary>
        /// Time-slot id from ClassA.PrecioPorHorarioId, passed to the article searches.
        /// </summary>
        private int _idhorarioactual;

        /// <summary>
        /// Icons for the first article column: a package icon, a combo icon, or a blank icon for
        /// ordinary articles.
        /// </summary>
        private Image _ImgPaquete = Properties.Resources.paquetes32;
        private Image _ImgCombo = Properties.Resources.combo32;
        /// <summary>
        /// Fallback picture shown when an article has no photo or none is selected.
        /// </summary>
        private Image _ImgAgua;
        private Image _ImgBlanco = Properties.Resources.blanco32;
        /// <summary>
        /// Image set on pbBuscar to switch live search on. A non-null pbBuscar.Image is the flag
        /// that TxtBuscar_TextChanged tests.
        /// </summary>
        private Image _ImgMarca = Properties.Resources.check32;
        /// <summary>
        /// Icon chosen for the row being built in LlenarGrid.
        /// </summary>
        private Image _Img;

        /// <summary>
        /// Source of the branch and terminal ids. It is created in Inicializar, so the loaders that
        /// read ClassO.IdSucursal depend on that call having run.
        /// </summary>
        private claseMireDor ClassO;

        private claseAlmacenesa ClassAlmacen = new claseAlmacenesa();
        private claseOrdenesDeTrabajo ClassOrdenes = new claseOrdenesDeTrabajo();
        //datos
        private claseAlmacenesaLocal ClassAlmaLoc = new claseAlmacenesaLocal();
        /// <summary>
        /// Article data access. CargarEscalas, CargarExistencias, CargarPromociones and
        /// CargarDetalle each replace it with an instance for the selected article, so later calls
        /// on it use whichever article was loaded last.
        /// </summary>
        private claseArticulosaLocal ClassArtLoc = new claseArticulosaLocal();
        /// <summary>
        /// Column visibility settings, created in CargarArticulosSettings. Every search reads
        /// Codigoalternovisiblebool from it.
        /// </summary>
        private claseArticulosCamposLocal ClassArtCamLoc;
        private claseArticulosImagenesLocal ClassImgLoc = new claseArticulosImagenesLocal();
        private claseArticulosCla1Local ClassC1Loc = new claseArticulosCla1Local();
        private claseArticulosCla2Local ClassC2Loc = new claseArticulosCla2Local();
        private claseEscalasDePrecioaLocal ClassEscPreLoc = new claseEscalasDePrecioaLocal();
        private claseImpuestosLocal ClassImpuLoc = new claseImpuestosLocal();
        /// <summary>
        /// Branch article settings: page size, the second-stock flag, package hiding and search
        /// type. It is created in Inicializar.
        /// </summary>
        private claseAmbArtLocal ClassAmbArtLoc;

        private claseAssorted ClassA = new claseAssorted();
        private claseAssortedv ClassAv = new claseAssortedv();
        public frmArticulosVerificadorPrecios() {
            InitializeComponent();
        }

        /// <summary>
        /// Places the form slightly off the left edge and makes it 20 pixels wider and 10 pixels
        /// taller than the primary screen's working area, so the window borders fall outside the
        /// visible area.
        /// </summary>
        private void FrmArticulosVerificadorPrecios_Load(object sender, EventArgs e) {
            //tamaños
            this.Location = new System.Drawing.Point(-10, 0);
            this.Width = Screen.PrimaryScreen.WorkingArea.Width + 20;
            this.Height = Screen.PrimaryScreen.WorkingArea.Height + 10;
        }

        /// <summary>
        /// The designer sets KeyPreview to true, so Escape closes the form from any focused
        /// control.
        /// </summary>
        private void FrmArticulosVerificadorPrecios_KeyDown(object sender, KeyEventArgs e) {
            switch (e.KeyCode) {
                case Keys.Escape:
                    this.Close();
                    break;
            }
        }

        /// <summary>
        /// Setup runs on Shown instead of Load, so the controls are visible when txtBuscar takes
        /// focus at the end of Inicializar.
        /// </summary>
        private void FrmArticulosVerificadorPrecios_Shown(object sender, EventArgs e) {
            Inicializar();
        }

        private void toolSeleccionar_Click(object sender, EventArgs e) {
            SeleccionarArticulo();
        }

        private void ToolImagen1_Click(object sender, EventArgs e) {
            MostrarImagen(1);
        }

        private void ToolImagen2_Click(object sender, EventArgs e) {
            MostrarImagen(2);
        }

        private void ToolImagen3_Click(object sender, EventArgs e) {
            MostrarImagen(3);
        }

        private void ToolImagen4_Click(object sender, EventArgs e) {
            MostrarImagen(4);
        }

        private void ToolSalir_Click(object sender, EventArgs e) {
            this.Close();
        }

        /// <summary>
        /// Toggles live search: a null Image means off, _ImgMarca means on. The check-box look
        /// comes from the designer's BackgroundImage.
        /// </summary>
        private void PbBuscar_Click(object sender, EventArgs e) {
            if (pbBuscar.Image == null) {
                pbBuscar.Image = _ImgMarca;
            } else {
                pbBuscar.Image = null;
            }
        }

        /// <summary>
        /// Keyboard flow of the search box. Space in an empty box turns live search on. Down moves
        /// into the result grid if it has rows. Ctrl+Enter runs the full paged search. Plain Enter
        /// picks the selected article when results exist, and otherwise searches.
        /// </summary>
        private void TxtBuscar_KeyDown(object sender, KeyEventArgs e) {
            switch (e.KeyCode) {
                case Keys.Space:
                    if (txtBuscar.Text.Trim().Length == 0) {
                        pbBuscar.Image = _ImgMarca;
                    }
                    break;
                case Keys.Down:
                    if (dgvArticulos.RowCount > 0) {
                        dgvArticulos.Focus();
                    }
                    break;
                case Keys.Return:
                    if (e.Control) {
                        BuscarTodasLasCoincidencias();
                    } else {
                        if (dgvArticulos.RowCount > 0) {
                            SeleccionarArticulo();
                        } else {
                            BuscarArticulos();
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Every edit clears all grids and paging first. A new search follows only when live search
        /// is on and the trimmed text is not empty. Any exception is swallowed, so a failed lookup
        /// while typing leaves the grids empty.
        /// </summary>
        private void TxtBuscar_TextChanged(object sender, EventArgs e) {
            try {
                ResetBusqueda();

                // The non-short-circuit & evaluates both sides; both must be true for a search to
                // run.
                if ((pbBuscar.Image != null) & (txtBuscar.Text.Trim().Length > 0)) {
                    BuscarArticulos(txtBuscar.Text.Trim());
                }
                txtBuscar.Focus();
            } catch (Exception) {
            }
        }

        private void PbTodaCoincidencia_Click(object sender, EventArgs e) {
            BuscarTodasLasCoincidencias();
        }

        private void PbAnterior_Click(object sender, EventArgs e) {
            BuscarPaginacion("anterior");
        }

        private void PbSiguiente_Click(object sender, EventArgs e) {
            BuscarPaginacion("siguiente");
        }

        /// <summary>
        /// A double-click on a result row does the same as Enter: pick the article with the
        /// selected scale.
        /// </summary>
        private void DgvArticulos_DoubleClick(object sender, EventArgs e) {
            SeleccionarArticulo();
        }

        /// <summary>
        /// Enter picks the article. Pressing Up on the first row or Down on the last row sends
        /// focus back to the search box, so the keyboard can cycle between box and grid. With no
        /// selected row, SelectedRows[0] throws and the handler silently does nothing.
        /// </summary>
        private void DgvArticulos_KeyDown(object sender, KeyEventArgs e) {
            try {
                int RowIndex = dgvArticulos.SelectedRows[0].Index;
                switch (e.KeyCode) {
                    case Keys.Return:
                        // SuppressKeyPress stops the grid from also moving down a row on Enter.
                        e.SuppressKeyPress = true;
                        SeleccionarArticulo();
                        break;
                    case Keys.Up:
                        if (dgvArticulos.Rows[RowIndex].Index == 0) {
                            txtBuscar.Focus();
                        }
                        break;
                    case Keys.Down:
                        if (dgvArticulos.Rows[RowIndex].Index == (dgvArticulos.RowCount - 1)) {
                            txtBuscar.Focus();
                        }
                        break;
                }
            } catch (Exception) {
            }
        }

        /// <summary>
        /// Reloads the lower panels only when the user is moving through the grid. When LlenarGrid
        /// adds rows while focus is in the search box, ActiveControl is not the grid, so the grid's
        /// repeated RowEnter events are ignored; LlenarGrid then loads the panels once itself.
        /// </summary>
        private void DgvArticulos_RowEnter(object sender, DataGridViewCellEventArgs e) {
            bool boolean = (ActiveControl == dgvArticulos);
            if (!boolean) {
                return;
            }

            // Selecting the entered row first matters, because every Cargar method reads
            // SelectedRows[0] rather than the event's row index.
            this.dgvArticulos.Rows[e.RowIndex].Selected = true;
            CargarEscalas();
            CargarExistencias();
            CargarPromociones();
            CargarDetalle();
        }

        private void dgvEscalaSobreArticulo_DoubleClick(object sender, EventArgs e) {
            SeleccionarArticulo();
        }

        /// <summary>
        /// Enter on a price scale accepts it. SuppressKeyPress keeps the grid from moving to the
        /// next scale before the selection is read.
        /// </summary>
        private void dgvEscalaSobreArticulo_KeyDown(object sender, KeyEventArgs e) {
            switch (e.KeyCode) {
                case Keys.Return:
                    e.SuppressKeyPress = true;
                    SeleccionarArticulo();
                    break;
            }
        }

        /// <summary>
        /// Clears any earlier pick held in claseTemporalv. It then loads the branch context, the
        /// page size and the current time slot, shows the second-stock column only when the branch
        /// uses it, and applies the column settings. Searches cannot work before this runs.
        /// </summary>
        private void Inicializar() {
            claseTemporalv.Seleccionado = false;
            claseTemporalv.IdEscala = 0;

            ClassO = new claseMireDor(1);

            _idsuco = ClassO.IdSucursal;
            _idtero = ClassO.IdTerminal;

            ClassAmbArtLoc = new claseAmbArtLocal(ClassO.IdSucursal);
            // Page size of the branch's article lists (as frmArticulos takes it).
            _PaginaTamano = ClassAmbArtLoc.RenglonesDefault;

            //horario 
            _idhorarioactual = ClassA.PrecioPorHorarioId();

            dgvcExistencia2.Visible = ClassAmbArtLoc.InventarioBinario;

            //acomodar visivilidad de columnas de acuerdo a los campos
            CargarArticulosSettings();

            txtBuscar.Focus();
        }

        /// <summary>
        /// Hands the chosen article and price scale back through claseTemporalv and closes the
        /// form. The shared fields are cleared first, so if any check fails or permission is
        /// denied, Seleccionado stays false and the form stays open. Both grids must have a
        /// selected row.
        /// </summary>
        private void SeleccionarArticulo() {
            claseTemporalv.ListaIdsArticulos.Clear();
            claseTemporalv.IdEscala = 0;
            claseTemporalv.Seleccionado = false;


            bool boolean = ClassAb.GridWhithRowsSel(dgvArticulos, 0);
            if (boolean) {
                boolean = ClassAb.GridWhithRowsSel(dgvEscalas, 0);
            }

            //requiere autenticacion de permiso
            if (boolean) {
                // Some scales need a permission check. The prompt asks for the
                // "autorizarescaladeprecio" permission, and only a true _Respuesta afterwards lets
                // the selection go through.
                int RowIndexEsc = dgvEscalas.SelectedRows[0].Index;
                int idesca = Convert.ToInt32(dgvEscalas.Rows[RowIndexEsc].Cells["dgvcIdEscala"].Value);
                bool reqautorizacion = ClassEscPreLoc.RequiereAutorizacion(idesca);

                if (reqautorizacion) {
                    string titulo = "INGRESAR CONTRASEÑA";
                    string permiso = "autorizarescaladeprecio";
                    string accion = "buscarpermiso";
                    bool bloquearventana = false;
                    _Respuesta = false;

                    ClassAv.Autenticar(titulo, permiso, accion, bloquearventana, this);

                    boolean = _Respuesta;
                }
            }

            if (boolean) {
                int RowIndex = dgvArticulos.SelectedRows[0].Index;
                int idarticulo = Convert.ToInt32(dgvArticulos.Rows[RowIndex].Cells["dgvcId"].Value);

                // Only one article id is ever added, even though ListaIdsArticulos is a list.
                claseTemporalv.ListaIdsArticulos.Add(idarticulo);
                claseTemporalv.IdEscala = Convert.ToInt32(dgvEscalas.Rows[dgvEscalas.SelectedRows[0].Index].Cells["dgvcIdEscala"].Value);
                claseTemporalv.Seleccionado = true;
                Close();
            }
        }

        /// <summary>
        /// Shows photo 1 to 4 of the selected article; these are bound to F1 to F4 in the menu. The
        /// picture is reset to the fallback first, so a missing photo or no selected article leaves
        /// the fallback showing instead of the previous article's photo. ClassImgLoc is rebuilt on
        /// every call so it always holds the current article's photos.
        /// </summary>
        private void MostrarImagen(int Numero) {
            pbImagen.Image = _ImgAgua;

            bool boolean = ClassAb.GridWhithRowsSel(dgvArticulos, 0);
            if (boolean) {
                int RowIndex = dgvArticulos.SelectedRows[0].Index;
                int idarticulo = Convert.ToInt32(dgvArticulos.Rows[RowIndex].Cells["dgvcId"].Value);

                ClassImgLoc = new claseArticulosImagenesLocal(idarticulo);

                switch (Numero) {
                    case 1:
                        if (ClassImgLoc.Foto1 != null) {
                            pbImagen.Image = ClassImgLoc.Foto1;
                        }
                        break;
                    case 2:
                        if (ClassImgLoc.Foto2 != null) {
                            pbImagen.Image = ClassImgLoc.Foto2;
                        }
                        break;
                    case 3:
                        if (ClassImgLoc.Foto3 != null) {
                            pbImagen.Image = ClassImgLoc.Foto3;
                        }
                        break;
                    case 4:
                        if (ClassImgLoc.Foto4 != null) {
                            pbImagen.Image = ClassImgLoc.Foto4;
                        }
                        break;
                }

            }
        }

        /// <summary>
        /// Returns the form to a blank search state. It empties all four grids, the counters and
        /// the label, and resets paging to page 1 at offset 0. _Paginar is cleared, so the arrow
        /// buttons do nothing until a new full search runs.
        /// </summary>
        private void ResetBusqueda() {
            dgvArticulos.Rows.Clear();
            dgvEscalas.Rows.Clear();
            dgvExistencias.Rows.Clear();
            dgvPromociones.Rows.Clear();

            txtContador.Clear();
            txtPaginacion.Clear();

            _Paginar = string.Empty;
            _LimiteInicio = 0;
            _PaginaTotales = 0;
            _PaginaActual = 1;

            pbImagen.Image = _ImgAgua;

            lblArticulo.Text = string.Empty;
        }

        /// <summary>
        /// Entry point used by Enter. It ignores blank text and swallows exceptions, including a
        /// zero page size in the page arithmetic.
        /// </summary>
        private void BuscarArticulos() {
            try {
                if (txtBuscar.Text.Trim().Length > 0) {
                    ResetBusqueda();

                    BuscarArticulos(txtBuscar.Text.Trim());
                }
            } catch (Exception) {
            }
        }

        /// <summary>
        /// Two-stage lookup. An exact search runs first unless the text contains "++", which forces
        /// the broader search. If the exact search returns no rows, or was skipped,
        /// ClassArtLoc.BuscarArticulos runs with the fixed arguments true, 0 and 5. _Paginar is
        /// left empty, so the page label is informational and the arrows stay inactive.
        /// </summary>
        private void BuscarArticulos(string texto) {

            #region articulos
            DataTable dtArticulos = new DataTable();

            bool boolean = texto.Contains("++");
            if (!boolean) {
                dtArticulos = ClassArtLoc.BuscarArticulosExacto(texto, _idsuco, _idhorarioactual, ClassArtCamLoc.Codigoalternovisiblebool, ClassAmbArtLoc.OcultarPaquetes);
            }

            if (dtArticulos.Rows.Count == 0) {
                dtArticulos = ClassArtLoc.BuscarArticulos(texto, _idsuco, _idhorarioactual, ClassArtCamLoc.Codigoalternovisiblebool, ClassAmbArtLoc.OcultarPaquetes, ClassAmbArtLoc.TipoBusqueda, true, 0, 5);
            }
            #endregion

            // Ceiling division: 23 rows with a page size of 10 gives 2 full pages plus 1 for the
            // remainder, so 3 pages. 0 rows gives 0 pages, and the label reads "1 | 0 pag".
            _PaginaTotales = dtArticulos.Rows.Count / _PaginaTamano;
            if ((dtArticulos.Rows.Count % _PaginaTamano) > 0)
                _PaginaTotales++;

            _PaginaActual = 1;
            _LimiteInicio = 0;

            txtPaginacion.Text = _PaginaActual + " | " + _PaginaTotales + " pag";

            LlenarGrid(dtArticulos);

            txtBuscar.Focus();
            // Selecting all the text means the next keystroke replaces the query instead of adding
            // to it.
            txtBuscar.SelectionStart = txtBuscar.Text.Length;
            txtBuscar.SelectAll();
        }

        /// <summary>
        /// Full search with paging, run by Ctrl+Enter or the search icon. The first query, with
        /// false, 0 and 0, is used only for its row count to size the pages. The second, with true,
        /// the offset and the page size, fetches page 1. The wait cursor is restored only at the
        /// end, so an exception in between leaves it showing.
        /// </summary>
        private void BuscarTodasLasCoincidencias() {
            txtBuscar.Focus();

            if (txtBuscar.Text.Trim().Length > 0) {
                //mostrar reloj
                this.Cursor = Cursors.WaitCursor;
                ResetBusqueda();

                // Setting the mode here is what lets BuscarPaginacion query further pages.
                _Paginar = "todaslascoincidencias";

                #region paginado
                DataTable dtData = ClassArtLoc.BuscarArticulos(txtBuscar.Text.Trim(), _idsuco, _idhorarioactual, ClassArtCamLoc.Codigoalternovisiblebool, ClassAmbArtLoc.OcultarPaquetes, ClassAmbArtLoc.TipoBusqueda, false, 0, 0);
                _PaginaTotales = dtData.Rows.Count / _PaginaTamano;

                if ((dtData.Rows.Count % _PaginaTamano) > 0)
                    _PaginaTotales++;

                _PaginaActual = 1;
                _LimiteInicio = 0;

                string PageSize = _LimiteInicio + "," + _PaginaTamano; //es un string que envia: limitecomienzo,pagetamaño

                txtPaginacion.Text = _PaginaActual + " | " + _PaginaTotales + " pag";
                #endregion

                DataTable dtArticulos = ClassArtLoc.BuscarArticulos(txtBuscar.Text.Trim(), _idsuco, _idhorarioactual, ClassArtCamLoc.Codigoalternovisiblebool, ClassAmbArtLoc.OcultarPaquetes, ClassAmbArtLoc.TipoBusqueda, true, _LimiteInicio, _PaginaTamano);

                LlenarGrid(dtArticulos);

                txtBuscar.Focus();
                txtBuscar.SelectionStart = txtBuscar.Text.Length;
                txtBuscar.SelectAll();

                //regresar cursor
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Moves one page back or forward and fetches that slice. It does nothing unless the last
        /// search was a full search. Example with a page size of 10: from page 2, "siguiente" goes
        /// to page 3 and offset 20; from page 1, "anterior" is refused. Out-of-range moves leave
        /// the grid unchanged.
        /// </summary>
        private void BuscarPaginacion(string Movimiento) {
            txtBuscar.Focus();

            if (string.IsNullOrEmpty(_Paginar))
                return;

            //mostrar reloj
            this.Cursor = Cursors.WaitCursor;

            string PageSize = string.Empty;
            bool boolean = false;
            DataTable dtGridData = new DataTable();

            switch (Movimiento) {
                case "anterior":
                    if (_PaginaActual > 1) {
                        boolean = true;

                        #region numero y paginacion
                        _PaginaActual--;
                        _LimiteInicio -= _PaginaTamano;
                        PageSize = _LimiteInicio + "," + _PaginaTamano; //es un string que envia: limitecomienzo,pagetamaño
                        txtPaginacion.Text = _PaginaActual + " | " + _PaginaTotales + " pag";
                        #endregion
                    }
                    break;
                case "siguiente":
                    if (_PaginaActual < _PaginaTotales) {
                        boolean = true;

                        #region numero y paginacion
                        _PaginaActual++;
                        _LimiteInicio += _PaginaTamano;
                        PageSize = _LimiteInicio + "," + _PaginaTamano; //es un string que envia: limitecomienzo,pagetamaño
                        txtPaginacion.Text = _PaginaActual + " | " + _PaginaTotales + " pag";
                        #endregion
                    }
                    break;
            }

            if (boolean) {
                // Only the full-search mode has a query here. Any other mode value would fill the
                // grid from the empty table created above.
                switch (_Paginar) {
                    case "todaslascoincidencias":

                        dtGridData = ClassArtLoc.BuscarArticulos(txtBuscar.Text.Trim(), _idsuco, _idhorarioactual, ClassArtCamLoc.Codigoalternovisiblebool, ClassAmbArtLoc.OcultarPaquetes, ClassAmbArtLoc.TipoBusqueda, true, _LimiteInicio, _PaginaTamano);
                        break;
                }

                LlenarGrid(dtGridData);
            }

            //regresar cursor
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Rebuilds the article grid from a search result, then loads the lower panels for
        /// whichever row ends up selected. The unit text and icon depend on the package and combo
        /// flags and on whether the purchase and sale units differ.
        /// </summary>
        private void LlenarGrid(DataTable dtArticulos) {
            dgvArticulos.Rows.Clear();

            foreach (DataRow row in dtArticulos.Rows) {
                int idarticulo = Convert.ToInt32(row["art_id"]);
                string artcodigo = row["art_codigo"].ToString();
                string artcodigoalterno = row["art_codigoalterno"].ToString();
                string artnombre = row["art_nombre"].ToString();
                string unidadcompra = row["umc_descripcion"].ToString();
                string artfactorcompra = Convert.ToDecimal(row["art_factor"]).ToString("0.###");
                string unidadventa = row["um_descripcion"].ToString();
                bool paquete = Convert.ToBoolean(row["art_paquete"]);
                bool combo = Convert.ToBoolean(row["art_combo"]);
                string marcanombre = row["mar_nombre"].ToString();

                string marca = string.Empty;
                // Package takes priority over combo for the icon. An article with neither flag
                // gets the blank icon.
                _Img = _ImgBlanco;

                if (paquete) {
                    _Img = _ImgPaquete;
                } else if (combo) {
                    _Img = _ImgCombo;
                }

                // Example with purchase unit CAJA, sale unit PZA and factor 12: the cell reads
                // "CAJA [12]" above "PZA". The factor uses the format "0.###", so 12.5000 prints
                // as 12.5.
                string unidad = unidadcompra;
                if (unidadcompra != unidadventa) {
                    //[unidad venta]
                    unidad = unidadcompra + " [" + artfactorcompra + "]" + Environment.NewLine + unidadventa;
                }

                // Packages reverse the order to "PZA" above "CAJA [12]". This applies even when
                // the two units are equal, in which case the same unit appears on both lines.
                if (paquete) {
                    //[unidad venta]
                    unidad = unidadventa + Environment.NewLine + unidadcompra + " [" + artfactorcompra + "]";
                }

                // The brand "MARCA V", compared without regard to case, is shown as an empty brand
                // cell.
                if (marcanombre.ToUpper() != "MARCA V") {
                    marca = marcanombre;
                }

                dgvArticulos.Rows.Add();

                int RowIndex = dgvArticulos.RowCount - 1;

                dgvArticulos.Rows[RowIndex].Cells["dgvcPaquete"].Value = _Img;
                dgvArticulos.Rows[RowIndex].Cells["dgvcCodigo"].Value = artcodigo;
                dgvArticulos.Rows[RowIndex].Cells["dgvcCodigoAlterno"].Value = artcodigoalterno;
                dgvArticulos.Rows[RowIndex].Cells["dgvcMarca"].Value = marca;
                dgvArticulos.Rows[RowIndex].Cells["dgvcNombre"].Value = artnombre;
                dgvArticulos.Rows[RowIndex].Cells["dgvcUnidad"].Value = unidad;
                dgvArticulos.Rows[RowIndex].Cells["dgvcId"].Value = idarticulo;
            }

            CargarEscalas();
            CargarExistencias();
            CargarPromociones();
            CargarDetalle();
        }

        /// <summary>
        /// Builds one row per published price scale. Each row's price is the article's
        /// CostoUnidadM1 raised by the scale margin, plus taxes, rounded to cents. All three lower
        /// grids are cleared first; it returns with them empty when no article is selected or the
        /// scale and tax tables are rejected.
        /// </summary>
        private void CargarEscalas() {
            dgvExistencias.Rows.Clear();
            dgvEscalas.Rows.Clear();
            dgvPromociones.Rows.Clear();

            int idarticulo = 0;
            DataTable dtEscalas = new DataTable();
            DataTable dtImpuestos = new DataTable();

            bool boolean = ClassAb.GridWhithRowsSel(dgvArticulos, 0);
            if (!boolean) {
                return;
            }

            int RowIndexArt = dgvArticulos.SelectedRows[0].Index;
            idarticulo = Convert.ToInt32(dgvArticulos.Rows[RowIndexArt].Cells["dgvcId"].Value);

            dtEscalas = ClassEscPreLoc.LeerEscalasArticulo(idarticulo, ClassO.IdSucursal);
            dtImpuestos = ClassImpuLoc.LeerArticulosImpuestos(idarticulo, ClassO.IdSucursal);
            boolean = ClassAb.DatatableWhithRows(dtEscalas, dtImpuestos);
            if (!boolean) {
                return;
            }

            // Reloads ClassArtLoc for this article and branch; CostoUnidadM1 below is read from
            // it.
            ClassArtLoc = new claseArticulosaLocal(idarticulo, ClassO.IdSucursal, 1);

            //recorrer escalas publicadas
            foreach (DataRow rowEscalas in dtEscalas.Rows) {
                int idescala = Convert.ToInt32(rowEscalas["esca_idescala"]);
                string escnombre = rowEscalas["esc_nombre"].ToString();
                decimal escamargen = Convert.ToDecimal(rowEscalas["esca_margendetrabajo"]);
                decimal preciopublico = ClassArtLoc.CostoUnidadM1;

                // Only scale id 1 goes through the time-slot adjustment, which may replace both
                // the base price and the margin.
                bool boolean2 = idescala == 1;
                if (boolean2) {
                    ClassA.PrecioPorHorarioMargen(idarticulo, ClassO.IdSucursal, preciopublico, escamargen, out preciopublico, out escamargen);
                }

                // Example: base 100 with margin 30 gives factor 1.30 and montoprecio 130.
                decimal factorMargen = 1 + (escamargen / 100);
                decimal montoprecio = Math.Round((preciopublico * factorMargen), 6);

                #region impuestos por escala
                decimal ieps = 0, imptotales1 = 0, imptotales2 = 0, montoimpuesto = 0;
                foreach (DataRow rowIEPS in dtImpuestos.Rows) {
                    string claveieps = rowIEPS["imp_clavesat"].ToString();
                    decimal importeieps = Convert.ToDecimal(rowIEPS["imp_tasa"]) / 100;

                    if (claveieps == "003") {
                        ieps = montoprecio * importeieps; //aunque puede haber varios ieps, se sobreescribe
                    }
                }

                // Continuing the example: with a "002" tax of 16% and no "003" row, 130 × 0.16 =
                // 20.8, so the total is 150.80. If an 8% "003" row is also present, ieps becomes
                // 10.4, the "002" tax is taken on ieps (1.664), and "003" adds 10.4, giving
                // 142.064, which rounds to 142.06.
                foreach (DataRow rowIMP in dtImpuestos.Rows) {
                    decimal porcentaje = Convert.ToDecimal(rowIMP["imp_tasa"]) / 100;
                    string clavesat = rowIMP["imp_clavesat"].ToString();

                    switch (clavesat) {
                        case "001":
                        case "002":
                            if (ieps > 0) {
                                imptotales1 += Math.Round((ieps * porcentaje), 6);
                            } else {
                                imptotales1 += Math.Round((montoprecio * porcentaje), 6);
                            }
                            break;
                        case "003":
                            imptotales2 += Math.Round((montoprecio * porcentaje), 6);
                            break;
                    }
                }

                // Intermediate amounts keep 6 decimals; only this final total is rounded to 2.
                montoimpuesto = Math.Round((montoprecio + imptotales1 + imptotales2), 2);
                #endregion

                dgvEscalas.Rows.Add(1);

                RowIndexArt = dgvEscalas.RowCount - 1;

                dgvEscalas.Rows[RowIndexArt].Cells["dgvcPrecioEscala"].Value = (montoimpuesto).ToString("$ ###,##0.00");
                dgvEscalas.Rows[RowIndexArt].Cells["dgvcNombreEscala"].Value = escnombre;
                dgvEscalas.Rows[RowIndexArt].Cells["dgvcIdEscala"].Value = idescala;
            }
        }

        /// <summary>
        /// Fills the stock grid with one row per warehouse, an "ORDENES" row when unsent work
        /// orders hold the article, a blank separator and a TOTAL row. The unit labels and the
        /// conversion factor come from the first stock row.
        /// </summary>
        private void CargarExistencias() {
            dgvExistencias.Rows.Clear();

            bool boolean = ClassAb.GridWhithRowsSel(dgvArticulos, 0);
            if (boolean) {
                int RowIndex = dgvArticulos.SelectedRows[0].Index;
                int idarticulo = Convert.ToInt32(dgvArticulos.Rows[RowIndex].Cells["dgvcId"].Value);

                decimal ExistenciaTotal = 0;
                string ExistenciaString = string.Empty;
                decimal ExistenciaTotal2 = 0;
                string ExistenciaString2 = string.Empty;

                DataTable dtExistencias = ClassAlmacen.LeerExistencias(idarticulo);

                string umc = string.Empty;
                string um = string.Empty;
                string um2 = string.Empty;
                decimal factor = 0.0m;

                // The & evaluates both operands; unit texts and factor stay empty or zero when
                // there are no rows.
                if (dtExistencias != null & dtExistencias.Rows.Count > 0) {
                    umc = dtExistencias.Rows[0]["umc_impresion"].ToString();
                    um = dtExistencias.Rows[0]["um_impresion"].ToString();
                    um2 = dtExistencias.Rows[0]["um_impresion2"].ToString();
                    factor = Convert.ToDecimal(dtExistencias.Rows[0]["art_factor"]);
                }

                ClassArtLoc = new claseArticulosaLocal(idarticulo, ClassO.IdSucursal, 1);

                foreach (DataRow rowExistencias in dtExistencias.Rows) {
                    string nombreAlmacen = rowExistencias["alm_nombre"].ToString();

                    decimal existencia = Convert.ToDecimal(rowExistencias["exi_existencia"]);
                    // Zero stock shows as an empty cell. Only positive quantities count toward the
                    // total, so negative stock is shown but not subtracted.
                    ExistenciaString = existencia != 0 ? existencia.ToString("0.###") : string.Empty;
                    if (existencia > 0) {
                        ExistenciaTotal = ExistenciaTotal + existencia;
                    }

                    if (existencia != 0) {
                        if (umc.ToUpper() == um.ToUpper()) {
                            ExistenciaString = ExistenciaString + " [" + umc + "]";
                        } else {
                            // When the two units differ, stock is split into whole purchase units
                            // and a remainder. Example: stock 30 with factor 12 gives "2 [umc]"
                            // and "6 [um]". This division requires a non-zero factor.
                            decimal ma = Math.Truncate(existencia / factor);
                            decimal me = existencia % factor;
                            me = ClassAb.DecTruncate(me, 3);

                            ExistenciaString = ma.ToString("###,##0") + " [" + umc + "]" + Environment.NewLine;
                            ExistenciaString = ExistenciaString + me.ToString("###,##0.###") + " [" + um + "]";
                        }
                    }

                    decimal existencia2 = Convert.ToDecimal(rowExistencias["exi_existencia2"]);
                    ExistenciaString2 = existencia2 != 0 ? (existencia2.ToString("0.###") + " [" + um2 + "]") : string.Empty;
                    if (existencia2 > 0) {
                        ExistenciaTotal2 += existencia2;
                    }

                    dgvExistencias.Rows.Add(new object[] {
                    ExistenciaString,
                    ExistenciaString2,
                    nombreAlmacen
                });
                }

                //ordenes sin enviar de este articulo
                decimal ExistenciaString3 = ClassOrdenes.LeerCantidadArticuloNoEnviados(idarticulo);


                // Quantities in unsent orders are added to the total whatever their sign and shown
                // in their own row, with the same unit split as the warehouse rows.
                if (ExistenciaString3 != 0) {
                    ExistenciaString = ExistenciaString3.ToString("0.###");
                    ExistenciaTotal = ExistenciaTotal + ExistenciaString3;

                    if (umc.ToUpper() == um.ToUpper()) {
                        ExistenciaString = ExistenciaString + " [" + umc + "]";
                    } else {
                        decimal ma = Math.Truncate(ExistenciaString3 / factor);
                        decimal me = ExistenciaString3 % factor;
                        me = ClassAb.DecTruncate(me, 3);

                        ExistenciaString = ma.ToString("###,##0") + " [" + umc + "]" + Environment.NewLine;
                        ExistenciaString = ExistenciaString + me.ToString("###,##0.###") + " [" + um + "]";
                    }

                    dgvExistencias.Rows.Add(new object[] {
                    ExistenciaString,
                    "ORDENES"
                });
                }

                // Whole totals print without decimals and fractional ones with up to three: 12
                // gives "12" and 12.5 gives "12.5". A total of zero or less leaves the TOTAL cell
                // empty.
                ExistenciaString = ExistenciaTotal % 1 > 0 ? ExistenciaTotal.ToString("###,##0.###") : ExistenciaTotal.ToString("###,##0");
                ExistenciaString2 = ExistenciaTotal2 % 1 > 0 ? ExistenciaTotal2.ToString("###,##0.###") : ExistenciaTotal2.ToString("###,##0");
                string ExistenciaTextoTotal = ExistenciaTotal > 0 ? ExistenciaString + " [" + um + "]" : string.Empty;
                string ExistenciaTextoTotal2 = ExistenciaTotal2 > 0 ? ExistenciaString2 + " [" + um2 + "]" : string.Empty;

                dgvExistencias.Rows.Add(new object[] { string.Empty, string.Empty, string.Empty });
                dgvExistencias.Rows.Add(new object[] { ExistenciaTextoTotal, ExistenciaTextoTotal2, "TOTAL" });
            }
        }

        /// <summary>
        /// Lists the article's promotions with the discounted price. The promotions are read
        /// through the ClassArtLoc instance already loaded, and it is reloaded for this article
        /// before PrecioM1 is used. Example: PrecioM1 100 with 15% gives a 15.00 discount, shown as
        /// "$ 85.00".
        /// </summary>
        private void CargarPromociones() {
            dgvPromociones.Rows.Clear();

            int idarticulo = 0;
            DataTable dtPromociones = new DataTable();

            bool boolean = ClassAb.GridWhithRowsSel(dgvArticulos, 0);
            if (boolean) {
                int RowIndexArt = dgvArticulos.SelectedRows[0].Index;
                idarticulo = Convert.ToInt32(dgvArticulos.Rows[RowIndexArt].Cells["dgvcId"].Value);

                dtPromociones = ClassArtLoc.LeerPromocionDeArticuloVerificador(idarticulo, ClassAb.Clocal);

                boolean = ClassAb.DatatableWhithRows(dtPromociones);
            }

            if (boolean) {
                ClassArtLoc = new claseArticulosaLocal(idarticulo, ClassO.IdSucursal, 1);


                //recorrer promociones publicadas
                foreach (DataRow rowPromos in dtPromociones.Rows) {
                    string PromoNombre = rowPromos["artp_nombre"].ToString();
                    decimal PromoPorciento = Convert.ToDecimal(rowPromos["artpd_porciento"]) / 100;
                    decimal PromoMonto = Math.Round(ClassArtLoc.PrecioM1 * PromoPorciento, 2);
                    decimal PromoMontoFinal = ClassArtLoc.PrecioM1 - PromoMonto;

                    dgvPromociones.Rows.Add(1);

                    int RowIndexArt = dgvPromociones.RowCount - 1;

                    dgvPromociones.Rows[RowIndexArt].Cells["dgvcPrecioPromo"].Value = PromoMontoFinal.ToString("$ ###,##0.00");
                    dgvPromociones.Rows[RowIndexArt].Cells["dgvcPromocion"].Value = PromoNombre;
                }
            }
        }

        /// <summary>
        /// Writes the class and group names, tax rates, first photo and warehouse location into the
        /// label, and the "current | total art" counter, for example "3 | 25 art". Any exception is
        /// swallowed, which can leave the label and counter from the previous article.
        /// </summary>
        private void CargarDetalle() {
            try {
                bool boolean = ClassAb.GridWhithRowsSel(dgvArticulos, 0);
                if (boolean) {
                    int RowIndex = dgvArticulos.SelectedRows[0].Index;
                    int idarticulo = Convert.ToInt32(dgvArticulos.Rows[RowIndex].Cells["dgvcId"].Value);
                    string artimpuestos = string.Empty;

                    #region imp
                    DataTable dtImpuestos = ClassImpuLoc.LeerArticulosImpuestos(idarticulo, ClassO.IdSucursal);
                    // Each tax rate is listed as it is, for example "IMPUESTO[16% 8% ]", with a
                    // space after every entry.
                    artimpuestos = "IMPUESTO[";
                    foreach (DataRow rowImp in dtImpuestos.Rows) {
                        string porcentaje = Convert.ToDecimal(rowImp["imp_tasa"]).ToString("0.##");
                        artimpuestos = artimpuestos + porcentaje + "% ";
                    }
                    artimpuestos = artimpuestos + "]";
                    #endregion

                    ClassArtLoc = new claseArticulosaLocal(idarticulo, ClassO.IdSucursal, 1);
                    ClassC1Loc = new claseArticulosCla1Local(ClassArtLoc.IdCla1);
                    ClassC2Loc = new claseArticulosCla2Local(ClassArtLoc.IdCla2);

                    #region imagen
                    // Photo errors are caught separately, so a bad image still lets the label and
                    // counter be filled.
                    try {
                        Image imagen = ClassArtLoc.LeerArticuloFoto1(idarticulo);
                        if (imagen != null) {
                            pbImagen.Image = imagen;
                        } else {
                            pbImagen.Image = _ImgAgua;
                        }
                    } catch (Exception) {
                        pbImagen.Image = _ImgAgua;
                    }
                    #endregion

                    #region ubicacion
                    string ubicacion = string.Empty;
                    // A location is looked up only when the stock row at the same index as the
                    // article row exists and carries a warehouse id; otherwise no location is
                    // shown.
                    if (RowIndex < dgvExistencias.RowCount && dgvExistencias.Rows[RowIndex].Cells["dgvcIdAlmacen"].Value != null) {
                        RowIndex = dgvArticulos.SelectedRows[0].Index;
                        int idalmacen = Convert.ToInt32(dgvExistencias.Rows[RowIndex].Cells["dgvcIdAlmacen"].Value);
                        ubicacion = ClassAlmaLoc.LeerUbicacionEnAlmacen(idarticulo, idalmacen);
                    }
                    #endregion

                    string stringClaseyGrupo = ClassC1Loc.Nombre + " | " + ClassC2Loc.Nombre;
                    lblArticulo.Text = stringClaseyGrupo + " | " + artimpuestos;
                    if (ubicacion.Length > 0) {
                        lblArticulo.Text = lblArticulo.Text + " | UBICACION[" + ubicacion + "]";
                    }

                    string strContador = (RowIndex + 1).ToString("###,##0") + " | ";
                    strContador = strContador + dgvArticulos.RowCount.ToString("###,##0") + " art";
                    txtContador.Text = strContador;
                }
            } catch (Exception) {
            }
        }

        /// <summary>
        /// Applies the column visibility settings and the alternate-code header. It creates
        /// ClassArtCamLoc, which every search reads, so it must run before the first search.
        /// </summary>
        private void CargarArticulosSettings() {
            #region espacios codigo visible
            ClassArtCamLoc = new claseArticulosCamposLocal(1);

            dgvcCodigo.Visible = ClassArtCamLoc.Codigovisiblebool;
            dgvcCodigoAlterno.Visible = ClassArtCamLoc.Codigoalternovisiblebool;

            dgvcCodigoAlterno.HeaderText = ClassArtCamLoc.Codigoalternonombre;
            dgvcNombre.Visible = ClassArtCamLoc.Nombrevisiblebool;
            dgvcUnidad.Visible = ClassArtCamLoc.Unidadvisiblebool;
            #endregion
        }
    }
}
