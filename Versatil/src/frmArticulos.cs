/*
 * A Windows Forms window for finding, paging through, marking and acting on articles, either to
 * edit them or to hand one back to a caller when opened in select mode. Button clicks and the
 * keystrokes handled by the form, the search box and the results grid all funnel into the same
 * action methods, so each action behaves the same from the mouse or the keyboard. The constructor
 * builds the images and most helper objects. Inicializar runs on Shown, builds the branch- and
 * terminal-scoped helpers from ClassO, clears the search state and sets _on. Handlers that check
 * _on do nothing before that, and closing then unmarks the branch's articles and closes any open
 * frmImagenVenta window.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public partial class frmArticulos : Form
    {
        /// <summary>
        /// Created with the field itself rather than in Inicializar, so its row checks
        /// (GridWhithRowsSel, DatatableWhithRows) are usable from any handler.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        /// <summary>
        /// Starts as an empty list in the constructor, so a caller can add ids to it without first
        /// checking for null.
        /// </summary>
        public List<int> _ListaProveedoresInt { get; set; }
        /// <summary>
        /// When true, Enter in the search box or grid and a double-click on the grid select the
        /// article instead of opening it for editing, and PersonalizarSeleccion shows the select
        /// panel.
        /// </summary>
        public bool _Seleccionar { get; set; }
        /// <summary>
        /// Shown on the select button after "PD ". PersonalizarSeleccion matches it against labels
        /// written with non-breaking spaces, so a value typed with ordinary spaces matches no case
        /// and gets the default widths of 120 and 90.
        /// </summary>
        public string _SeleccionarStr { get; set; }
        /// <summary>
        /// When true, SetBuscarAutomatico copies _Texto into the search box as the window starts.
        /// </summary>
        public bool _BuscarAutomatico { get; set; }
        /// <summary>
        /// Trim is called on it whenever _BuscarAutomatico is true, so it must be set (not null) in
        /// that case.
        /// </summary>
        public string _Texto { get; set; }
        public bool _Respuesta { get; set; }

        /// <summary>
        /// Becomes true only at the end of Inicializar. Until then ClassO and ClassSucLoc are null,
        /// and the closing, clearing, marking and image handlers return early.
        /// </summary>
        bool _on;

        /// <summary>
        /// Filter ids, all set to 0 by ResetBusqueda at the start of every new search.
        /// </summary>
        int _idcla1, _idcla2, _cla2posicion, _idproveedor, _idmarca;
        string _paginar;
        /// <summary>
        /// ResetBusqueda sets the start offset to 0 and the total and current page to 1. The page
        /// size comes from the article settings in Inicializar and is not touched by a reset.
        /// </summary>
        int _limiteinicio, _paginatotales, _paginatamano, _paginaactual;

        /// <summary>
        /// Set back to null by every ResetBusqueda.
        /// </summary>
        DataTable _dttemporal;

        bool _mostrarinformacion, _mostrardetalle;

        /// <summary>
        /// Starts at 1. HorarioActual overwrites it only when an enabled schedule covers the
        /// current time, so otherwise it keeps its last value.
        /// </summary>
        int _idhorarioactual = 1;

        /// <summary>
        /// Loaded from resources in the constructor. _imgmarca doubles as a toggle flag: pbBuscar,
        /// pbMarcarPagina and pbMarcarTodo count as "on" when their Image is non-null and "off"
        /// when it is null.
        /// </summary>
        Image _imgarriba, _imgabajo, _imgpaquete, _imgcombo, _imgcombogrupo, _imgcomboreceta;
        Image _imgagua, _imgblanco, _imgmarca, _img;

        /// <summary>
        /// Built in Inicializar rather than the constructor. Its IdSucursal and IdTerminal are
        /// passed to the branch and terminal helpers created right after it.
        /// </summary>
        claseMireDor ClassO;
        claseArticulosa ClassArt;
        claseArticulosTouch ClassArtTou;
        claseAlmacenesa ClassAlma;
        claseOrdenesDeTrabajo ClassOrd;
        claseSucursalesa ClassSuc;
        claseArtUbicaciones ClassArtUbi;
        claseArticulosaLocal ClassArtLoc;
        claseArticulosAtributosLocal ClassArtAtrLoc;
        claseArticulosCombosLocal ClassArtCombLoc;
        claseArticulosCamposLocal ClassArtCampLoc;
        claseArticulosCla1Local ClassCla1Loc;
        claseArticulosCla2Local ClassCla2Loc;
        claseArticulosProveedoresLocal ClassArtProvLoc;
        claseArticulosFiltrosEspecialesLocal ClassMatLoc;
        claseArtTallas ClassArtTall;
        /// <summary>
        /// Built in Inicializar together with ClassO, so it stays null until the window has been
        /// shown.
        /// </summary>
        claseSucursalesaLocal ClassSucLoc;
        claseSucursalesJalmeniaLocal ClassSucOriLoc;
        claseSucursalesTerminalesLocal ClassTerLoc;
        claseImpuestosLocal ClassImpueLoc;
        /// <summary>
        /// Both start from the parameterless constructor only so their id readers can be called.
        /// CargarMonedas then replaces each one with an instance built from the id it read.
        /// </summary>
        claseMonedasLocal ClassM1Loc, ClassM2Loc;
        clasePreciosPorHorarioLocal ClassHorPrecLoc;
        claseAmbArtLocal ClassAmbArtLoc;
        claseAmbVenLocal ClassAmbVenLoc;
        claseAssorted ClassA;
        claseAssortedv ClassAv;
        claseConexion ClassC;

        IContainer components;
        DataGridView dgvArticulos;
        Label lblBuscar;
        TextBox txtBuscar;
        PictureBox pbProducto;
        PictureBox pbTodaCoincidencia;
        PictureBox pbBuscar;
        DataGridView dgvExistencias;
        TextBox txtContador;
        GroupBox groupBox4;
        PictureBox pbSiguiente;
        TextBox txtPaginacion;
        PictureBox pbAnterior;
        Label lblUltimaVenta;
        Label lblArticulo;
        Label lblImpuestos;
        Label lblMarcados;
        DataGridViewTextBoxColumn dgvcExistencia;
        DataGridViewTextBoxColumn dgvcExistencia2;
        DataGridViewTextBoxColumn dgvcAlmacen;
        DataGridViewImageColumn dgvcSeleccionImg;
        DataGridViewImageColumn dgvcPaquete;
        DataGridViewTextBoxColumn dgvcExistenciaArt;
        DataGridViewTextBoxColumn dgvcCodigo;
        DataGridViewTextBoxColumn dgvcCodigoAlterno;
        DataGridViewTextBoxColumn dgvcClaveSat;
        DataGridViewTextBoxColumn dgvcNombre;
        DataGridViewTextBoxColumn dgvcPrecioM1;
        DataGridViewTextBoxColumn dgvcPrecio;
        DataGridViewTextBoxColumn dgvcUnidad;
        DataGridViewTextBoxColumn dgvcMarca;
        DataGridViewTextBoxColumn dgvcCosto;
        DataGridViewTextBoxColumn dgvcMoneda;
        DataGridViewTextBoxColumn dgvcMargen;
        DataGridViewTextBoxColumn dgvcSeleccionInt;
        /// <summary>
        /// pbProducto_Click reads the article id from this column by name, so a row without a
        /// numeric value here fails the Convert.ToInt32 there.
        /// </summary>
        DataGridViewTextBoxColumn dgvcId;
        PictureBox pbBuscarCodigos;
        DataGridView dgvProveedores;
        TabControl tcInfo;
        TabPage tpExistencias;
        TabPage tpProveedores;
        Label lblUltimaCompra;
        DataGridViewTextBoxColumn dgvcProvUltimaCompra;
        DataGridViewTextBoxColumn dgvcProvCosto;
        DataGridViewTextBoxColumn dgvcProvMoneda;
        DataGridViewTextBoxColumn dgvcProvUm;
        DataGridViewTextBoxColumn dgvcProveedor;
        Panel panel2;
        PictureBox pbDetalle;
        Button btnDetalle;
        TabPage tpCodigos;
        TabPage tpDetalle;
        DataGridView dgvCodigos;
        DataGridViewTextBoxColumn dgvcCodigoML;
        DataGridView dgvComboGrupoReceta;
        Label lblComboGrupoReceta;
        DataGridViewTextBoxColumn dgvcCantidadML;
        DataGridViewTextBoxColumn dgvcCodigoComboML;
        DataGridViewTextBoxColumn dgvcCodigoAlternoComboML;
        DataGridViewTextBoxColumn dgvcArticuloML;
        Panel panel1;
        PictureBox pbMarcarPagina;
        Button btnMarcarPagina;
        Panel panel3;
        PictureBox pbMarcarTodo;
        Button btnMarcarTodo;
        Panel panel5;
        PictureBox pictureBox4;
        Button btnMarcados;
        Panel panel4;
        PictureBox pictureBox3;
        Button btnLimpiarMarcados;
        FlowLayoutPanel flowMenu;
        Panel panSeleccionar;
        PictureBox pictureBox1;
        Button btnSeleccionar;
        Panel panel6;
        PictureBox pictureBox2;
        Button btnNuevo;
        Panel panel7;
        PictureBox pictureBox5;
        Button btnModificar;
        Panel panel8;
        PictureBox pictureBox6;
        Button btnBorrar;
        Panel panel9;
        PictureBox pictureBox7;
        Button btnMarcas;
        Panel panel10;
        PictureBox pictureBox8;
        Button btnProveedores;
        Panel panel11;
        PictureBox pictureBox9;
        Button btnFamilias;
        Panel panel12;
        PictureBox pictureBox10;
        Button btnInformacion;
        Panel panel13;
        PictureBox pictureBox11;
        Button btnDiversos;
        Panel panel14;
        PictureBox pictureBox12;
        Button btnLimpiar;
        Panel panel15;
        PictureBox pictureBox13;
        Button btnPrecios;
        Panel panel16;
        PictureBox pictureBox14;
        Button btnEtiquetas;
        TabPage tpUbicaciones;
        DataGridView dgvUbicaciones;
        DataGridViewTextBoxColumn dgvcAlmacenPosicion;
        DataGridViewTextBoxColumn dgvcUbicacion;

        /// <summary>
        /// The images and most helpers are created here. Helpers that need the branch or terminal
        /// id wait for Inicializar, because ClassO does not exist yet.
        /// </summary>
        public frmArticulos()
        {
            InitializeComponent();
            _ListaProveedoresInt = new List<int>();
            _imgarriba = Properties.Resources.arriba32;
            _imgabajo = Properties.Resources.abajo32;
            _imgpaquete = Properties.Resources.paquetes32;
            _imgcombo = Properties.Resources.combo32;
            _imgcombogrupo = Properties.Resources.combogrupo50;
            _imgcomboreceta = Properties.Resources.receta50;
            _imgagua = Properties.Resources.VersatilAgua120;
            _imgblanco = Properties.Resources.blanco32;
            _imgmarca = Properties.Resources.check32;
            ClassArt = new claseArticulosa();
            ClassArtTou = new claseArticulosTouch();
            ClassAlma = new claseAlmacenesa();
            ClassOrd = new claseOrdenesDeTrabajo();
            ClassSuc = new claseSucursalesa();
            ClassArtUbi = new claseArtUbicaciones();
            ClassArtLoc = new claseArticulosaLocal();
            ClassArtAtrLoc = new claseArticulosAtributosLocal();
            ClassArtCombLoc = new claseArticulosCombosLocal();
            ClassArtCampLoc = new claseArticulosCamposLocal();
            ClassCla1Loc = new claseArticulosCla1Local();
            ClassCla2Loc = new claseArticulosCla2Local();
            ClassArtProvLoc = new claseArticulosProveedoresLocal();
            ClassMatLoc = new claseArticulosFiltrosEspecialesLocal();
            ClassArtTall = new claseArtTallas();
            ClassImpueLoc = new claseImpuestosLocal();
            ClassM1Loc = new claseMonedasLocal();
            ClassM2Loc = new claseMonedasLocal();
            ClassHorPrecLoc = new clasePreciosPorHorarioLocal();
            ClassA = new claseAssorted();
            ClassAv = new claseAssortedv();
            ClassC = new claseConexion();
        }

        /// <summary>
        /// Pulls the window 10 pixels past the left edge and makes it 20 wider and 10 taller than
        /// the primary working area. For a 1920x1040 working area the window becomes 1940x1050,
        /// which hides the left and right borders.
        /// </summary>
        private void FrmArticulos_Load(object sender, EventArgs e)
        {
            this.Location = new Point(-10, 0);

            this.Width = Screen.PrimaryScreen.WorkingArea.Width + 20;
            this.Height = Screen.PrimaryScreen.WorkingArea.Height + 10;
        }

        /// <summary>
        /// Function-key shortcuts that mirror the toolbar buttons. PageDown selects, and Escape
        /// goes to CerrarW. F7 always opens the information panel on tab index 0, while
        /// btnInformacion opens the tab named in the settings.
        /// </summary>
        private void FrmArticulos_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Next://AvPag
                    SeleccionarArticulo();
                    break;
                case Keys.F1:
                    NuevoArticulo();
                    break;
                case Keys.F2:
                    ModificarArticulo();
                    break;
                case Keys.F3:
                    BorrarArticulo();
                    break;
                case Keys.F4:
                    FiltrarPorMarca();
                    break;
                case Keys.F5:
                    FiltrarPorProveedor();
                    break;
                case Keys.F6:
                    FiltrarPorClasificacion();
                    break;
                case Keys.F7:
                    MostrarInformacion(0);
                    break;
                case Keys.F8:
                    SeleccionarMenuDiversos();
                    break;
                case Keys.F9:
                    LimpiarBusqueda();
                    break;
                case Keys.F10:
                    ModificarPrecioRapido();
                    break;

                case Keys.Escape:
                    CerrarW();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Setup runs on Shown, after the window is displayed, so the focus and caret calls in
        /// Inicializar reach visible controls.
        /// </summary>
        private void FrmArticulos_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        /// <summary>
        /// Returns early when Inicializar never finished, because ClassO and ClassSucLoc are still
        /// null. SingleOrDefault throws if more than one open form is named frmImagenVenta.
        /// </summary>
        private void FrmArticulos_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!_on)
                return;

            // Clears this branch's marks as the window closes. Inicializar does the same on entry,
            // so marks never outlive one session of the window.
            ClassSucLoc.DesMarcarArticulos(ClassO.IdSucursal);

            var frmv = Application.OpenForms.OfType<Form>().Where(pre => pre.Name == "frmImagenVenta").SingleOrDefault();

            if (frmv != null)
            {
                frmv.Close();
            }
        }

        private void btnSeleccionar_Click(object sender, EventArgs e)
        {
            SeleccionarArticulo();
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
            BorrarArticulo();
        }

        private void btnMarcas_Click(object sender, EventArgs e)
        {
            FiltrarPorMarca();
        }

        private void btnProveedores_Click(object sender, EventArgs e)
        {
            FiltrarPorProveedor();
        }

        private void btnFamilias_Click(object sender, EventArgs e)
        {
            FiltrarPorClasificacion();
        }

        /// <summary>
        /// Unlike F7, this opens the side tab chosen by the InfoLateral setting, mapped to an index
        /// by PestanaInfoLateral.
        /// </summary>
        private void btnInformacion_Click(object sender, EventArgs e)
        {
            var indice = PestanaInfoLateral(ClassAmbArtLoc.InfoLateral);
            MostrarInformacion(indice);
        }

        private void btnDiversos_Click(object sender, EventArgs e)
        {
            SeleccionarMenuDiversos();
        }

        private void btnLimpiar_Click(object sender, EventArgs e)
        {
            LimpiarBusqueda();
        }

        private void btnPrecios_Click(object sender, EventArgs e)
        {
            ModificarPrecioRapido();
        }

        private void btnEtiquetas_Click(object sender, EventArgs e)
        {
            ImprimirEtiquetas();
        }

        /// <summary>
        /// Toggles the marker image. When it is set and the window is not in select mode, Enter in
        /// the search box opens the first article for editing instead of searching again.
        /// </summary>
        private void pbBuscar_Click(object sender, EventArgs e)
        {
            if (pbBuscar.Image == null)
            {
                pbBuscar.Image = _imgmarca;
            }
            else
            {
                pbBuscar.Image = null;
            }
        }

        private void TxtBuscar_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Space in an empty box turns on the pbBuscar marker, and Down jumps into the grid when it
        /// has rows. Ctrl+Enter searches all matches. Plain Enter selects or searches in select
        /// mode, and otherwise searches or edits depending on the pbBuscar marker.
        /// </summary>
        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Space:
                    if (txtBuscar.Text.Trim().Length == 0)
                    {
                        pbBuscar.Image = _imgmarca;
                    }
                    break;
                case Keys.Down:
                    if (dgvArticulos.RowCount > 0)
                    {
                        dgvArticulos.Focus();
                    }
                    break;
                case Keys.Return:
                    if (e.Control)
                    {
                        BuscarTodasLasCoincidencias();
                    }
                    else
                    {
                        // In select mode a search with results turns Enter into selection. With an
                        // empty grid, Enter runs the search first, so a second Enter selects.
                        if (_Seleccionar)
                        {
                            if (dgvArticulos.RowCount > 0)
                            {
                                SeleccionarArticulo();
                            }
                            else
                            {
                                BuscarArticulos();
                            }
                        }
                        else
                        {
                            if (pbBuscar.Image == null)
                            {
                                BuscarArticulos();
                            }
                            else
                            {
                                ModificarArticulo();
                            }
                        }
                    }
                    // SelectAll comes last and wins, so the whole query stays highlighted and the
                    // next keystroke replaces it.
                    txtBuscar.SelectionStart = txtBuscar.Text.Length;
                    txtBuscar.SelectAll();
                    break;
                case Keys.Left:
                    if (e.Control)
                    {
                        // Keeps the text box from also moving the caret by a word, so Ctrl+Left
                        // only pages back.
                        e.SuppressKeyPress = true;
                        BuscarPaginacion("anterior");
                    }
                    break;
                case Keys.Right:
                    if (e.Control)
                    {
                        // Same as for Left: only the page changes, the caret stays put.
                        e.SuppressKeyPress = true;
                        BuscarPaginacion("siguiente");
                    }
                    break;
                case Keys.Up:
                    break;


                default:
                    break;
            }
        }

        /// <summary>
        /// Fires on every edit, including the text set in SetBuscarAutomatico and the Clear in
        /// LimpiarBusqueda, so those also go through BuscarTextChanged.
        /// </summary>
        private void txtBuscar_TextChanged(object sender, EventArgs e)
        {
            BuscarTextChanged();
        }

        private void pbTodaCoincidencia_Click(object sender, EventArgs e)
        {
            BuscarTodasLasCoincidencias();
        }

        private void pbBuscarCodigos_Click(object sender, EventArgs e)
        {
            BuscarCodigos();
        }

        private void pbAnterior_Click(object sender, EventArgs e)
        {
            BuscarPaginacion("anterior");
        }

        private void pbSiguiente_Click(object sender, EventArgs e)
        {
            BuscarPaginacion("siguiente");
        }

        /// <summary>
        /// Both read-only boxes send focus straight back to the search box, so clicking them never
        /// leaves the keyboard flow.
        /// </summary>
        private void txtContador_Click_1(object sender, EventArgs e)
        {
            txtBuscar.Focus();
        }

        private void txtPaginacion_Click(object sender, EventArgs e)
        {
            txtBuscar.Focus();
        }

        /// <summary>
        /// Any click on a data cell makes it the current cell, which also moves the row selection.
        /// Only clicks in column index 0 go on to MarcarArticulo.
        /// </summary>
        private void DgvArticulos_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex > -1) this.dgvArticulos.CurrentCell = this.dgvArticulos[e.ColumnIndex, e.RowIndex];
            if (e.ColumnIndex != 0)
                return;

            MarcarArticulo();
        }

        /// <summary>
        /// The same choice as Enter: select in select mode, otherwise edit.
        /// </summary>
        private void DgvArticulos_DoubleClick(object sender, EventArgs e)
        {
            if (_Seleccionar)
            {
                SeleccionarArticulo();
            }
            else
            {
                ModificarArticulo();
            }
        }

        /// <summary>
        /// Reads the first selected row before the switch. With no selected row that index throws,
        /// the empty catch swallows it, and the key does nothing. Exceptions from the actions
        /// called below are swallowed the same way.
        /// </summary>
        private void DgvArticulos_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                int rindex = dgvArticulos.SelectedRows[0].Index;

                switch (e.KeyCode)
                {
                    case Keys.Space:
                        MarcarArticulo();
                        break;

                    case Keys.Return:
                        if (_Seleccionar)
                        {
                            if (dgvArticulos.RowCount > 0)
                            {
                                SeleccionarArticulo();
                            }
                            else
                            {
                                BuscarArticulos();
                            }
                        }
                        else
                        {
                            ModificarArticulo();
                        }
                        // Stops the grid's own Enter handling, which would otherwise move the
                        // selection down one row after the action.
                        e.SuppressKeyPress = true;
                        break;


                    // Up on the first row and Down on the last row both return focus to the search
                    // box instead of stopping at the grid edge.
                    case Keys.Up:
                        if (dgvArticulos.Rows[rindex].Index == 0)
                        {
                            txtBuscar.Focus();
                        }
                        break;

                    case Keys.Down:
                        if (dgvArticulos.Rows[rindex].Index == dgvArticulos.RowCount - 1)
                        {
                            txtBuscar.Focus();
                        }
                        break;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Runs only while the grid has focus, so row changes caused by filling the grid during a
        /// search do not load details for each row. The grid is focused again because CargarDetalle
        /// may take focus away.
        /// </summary>
        private void DgvArticulos_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (this.ActiveControl != dgvArticulos)
                return;

            this.dgvArticulos.Rows[e.RowIndex].Selected = true;
            CargarDetalle();
            dgvArticulos.Focus();
            CargarInfo();
        }

        private void btnDetalle_Click(object sender, EventArgs e)
        {
            MostrarDetalle();
        }

        /// <summary>
        /// The pbMarcarPagina image holds the toggle state. The first click marks the current page
        /// and sets it, the next click unmarks the page and clears it.
        /// </summary>
        private void btnMarcarPagina_Click(object sender, EventArgs e)
        {
            if (!_on)
                return;

            if (pbMarcarPagina.Image == null)
            {
                pbMarcarPagina.Image = _imgmarca;
                MarcarPagina();
            }
            else
            {
                pbMarcarPagina.Image = null;
                DesMarcarPagina();
            }
        }

        /// <summary>
        /// The same toggle as btnMarcarPagina, but across all pages, with pbMarcarTodo holding the
        /// state.
        /// </summary>
        private void btnMarcarTodo_Click(object sender, EventArgs e)
        {
            if (!_on)
                return;

            if (pbMarcarTodo.Image == null)
            {
                pbMarcarTodo.Image = _imgmarca;
                MarcarPaginas();
            }
            else
            {
                pbMarcarTodo.Image = null;
                DesMarcarPaginas();
            }
        }

        private void btnMarcados_Click(object sender, EventArgs e)
        {
            CargarMarcados();
        }

        private void btnLimpiarMarcados_Click(object sender, EventArgs e)
        {
            LimpiarMarcados();
        }

        /// <summary>
        /// Opens the image window for the selected article. An existing frmImagenVenta is closed
        /// and a new one is opened, so only one image window stays open and it always shows the
        /// current article. Focus then returns to the search box with the caret at the end.
        /// </summary>
        private void pbProducto_Click(object sender, EventArgs e)
        {
            if (_on && ClassAb.GridWhithRowsSel(dgvArticulos, 0))
            {
                int rindex = dgvArticulos.SelectedRows[0].Index;
                int idarticulo = Convert.ToInt32(dgvArticulos.Rows[rindex].Cells["dgvcId"].Value);

                var frmv = Application.OpenForms.OfType<Form>().Where(pre => pre.Name == "frmImagenVenta").SingleOrDefault();

                if (frmv != null)
                {
                    frmv.Close();
                    frmImagenVenta frmivo = new frmImagenVenta();
                    frmivo.IdArticulo = idarticulo;
                    frmivo.Show();
                }
                else
                {
                    frmImagenVenta frmiv = new frmImagenVenta();
                    frmiv.IdArticulo = idarticulo;
                    frmiv.Show();
                }
            }
            txtBuscar.SelectionStart = txtBuscar.Text.Length;
            txtBuscar.Focus();
        }

        /// <summary>
        /// Reloads only when the user changed tabs on tcInfo itself. Tab changes made in code while
        /// another control is active do not trigger a second load.
        /// </summary>
        private void tcInfo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.ActiveControl == tcInfo)
            {
                CargarInfo();
            }
        }

        /// <summary>
        /// Order matters here. ClassO must exist before the branch helpers, the currencies before
        /// the price header, and the reset before _on turns true. CargarAmbiente runs last, after
        /// the window is live. The search text set by SetBuscarAutomatico fires TextChanged while
        /// _on is still false.
        /// </summary>
        void Inicializar()
        {
            // claseTemporalv is used through its type, so these values are shared beyond this
            // window. Clearing them first keeps an earlier selection from leaking into this one.
            claseTemporalv.Seleccionado = false;
            claseTemporalv.IdArticulo = 0;
            claseTemporalv.CodigoBuscadoArticulo = string.Empty;
            claseTemporalv.ListaIdsArticulos.Clear();

            txtBuscar.Focus();
            txtBuscar.SelectionStart = txtBuscar.Text.Length;
            ClassO = new claseMireDor(1);
            ClassSucLoc = new claseSucursalesaLocal(ClassO.IdSucursal);
            ClassSucOriLoc = new claseSucursalesJalmeniaLocal(ClassO.IdSucursal);
            ClassTerLoc = new claseSucursalesTerminalesLocal(ClassO.IdTerminal);
            ClassAmbArtLoc = new claseAmbArtLocal(ClassO.IdSucursal);
            ClassAmbVenLoc = new claseAmbVenLocal(ClassO.IdSucursal);            
            // The page size is read once here, before any search runs.
            _paginatamano = ClassAmbArtLoc.RenglonesDefault;
            // Clears any marks left over from an earlier session for this branch.
            ClassSucLoc.DesMarcarArticulos(ClassO.IdSucursal);

            CargarMonedas();
            CargarArticulosSettings();
            // Needs the ClassM1Loc built by CargarMonedas, so it must come after that call.
            dgvcPrecioM1.HeaderText = "PRECIO " + ClassM1Loc.Simbolo;

            PersonalizarSeleccion();
            SetBuscarAutomatico();
            ResetBusqueda();

            _on = true;

            CargarAmbiente();
        }

        /// <summary>
        /// Opens the side information panel at startup only when the settings ask for it, on the
        /// tab those settings name.
        /// </summary>
        void CargarAmbiente()
        {
            if (ClassAmbArtLoc.MostrarInfoLateral)
            {
                var indice = PestanaInfoLateral(ClassAmbArtLoc.InfoLateral);
                MostrarInformacion(indice);
            }
        }

        /// <summary>
        /// Maps a tab name to its index by exact, case-sensitive match: "CODIGOS" gives 2 and
        /// "UBICACIONES" gives 4. Any other value, including null or "codigos", falls through to 0.
        /// </summary>
        int PestanaInfoLateral(string mostrar)
        {
            int indice = 0;

            switch (mostrar)
            {
                case "EXISTENCIAS":
                    indice = 0;
                    break;
                case "PROVEEDORES":
                    indice = 1;
                    break;
                case "CODIGOS":
                    indice = 2;
                    break;
                case "DETALLE":
                    indice = 3;
                    break;
                case "UBICACIONES":
                    indice = 4;
                    break;
            }

            return indice;
        }

        /// <summary>
        /// Reads each currency id through the throwaway instance, then rebuilds the instance for
        /// that id so its fields, such as Simbolo, describe the configured currency.
        /// </summary>
        void CargarMonedas()
        {
            int mn1 = ClassM1Loc.LeerMonedaUnoId();
            ClassM1Loc = new claseMonedasLocal(mn1);

            int mn2 = ClassM2Loc.LeerMonedaDosId();
            ClassM2Loc = new claseMonedasLocal(mn2);
        }

        /// <summary>
        /// Widens the select panel and button to fit longer labels. For example, "ENVIAR A
        /// PEDIMENTO" gives 180 and 140, and an unknown label keeps 120 and 90. Nothing changes
        /// unless _Seleccionar is true, and in that case the window title and button text are also
        /// replaced.
        /// </summary>
        void PersonalizarSeleccion()
        {
            int px1 = 120;
            int px2 = 90;

            switch (_SeleccionarStr)
            {
                case "ENVIAR\u00A0A\u00A0LOTE":
                case "ENVIAR\u00A0A\u00A0NOTA":
                    px1 = 140;
                    px2 = 100;
                    break;

                case "ENVIAR\u00A0A\u00A0EXTRA":
                case "ENVIAR\u00A0A\u00A0COMBO":
                case "ENVIAR\u00A0A\u00A0GRUPO":
                case "ENVIAR\u00A0A\u00A0VENTA":
                case "ENVIAR\u00A0A\u00A0RECETA":
                case "ENVIAR\u00A0A\u00A0AJUSTE":
                case "ENVIAR\u00A0A\u00A0SALIDA":
                case "ENVIAR\u00A0A\u00A0MATRIZ":
                case "ENVIAR\u00A0A\u00A0COMPRA":
                case "ENVIAR\u00A0A\u00A0ESCALA":
                case "ENVIAR\u00A0A\u00A0FORMAS":
                case "ENVIAR\u00A0A\u00A0PEDIDO":
                case "ENVIAR\u00A0A\u00A0REPORTE":
                case "ENVIAR\u00A0A\u00A0FACTURA":
                    px1 = 160;
                    px2 = 120;
                    break;

                case "ENVIAR\u00A0A\u00A0VARIANTE":
                case "ENVIAR\u00A0A\u00A0AMBIENTE":
                case "ENVIAR\u00A0A\u00A0TRASLADO":
                    px1 = 170;
                    px2 = 130;
                    break;

                case "ENVIAR\u00A0A\u00A0PEDIMENTO":
                    px1 = 180;
                    px2 = 140;
                    break;

                case "ENVIAR\u00A0A\u00A0PROMOCION":
                case "ENVIAR\u00A0A\u00A0COTIZACION":
                case "ENVIAR\u00A0A\u00A0CARTA\u00A0PORTE":
                    px1 = 190;
                    px2 = 150;
                    break;

                case "ENVIAR\u00A0A\u00A0PRECOTIZACION":
                    px1 = 200;
                    px2 = 160;
                    break;
            }


            if (_Seleccionar)
            {
                this.Text = "SELECCIONAR ARTICULO";

                panSeleccionar.Width = px1;
                btnSeleccionar.Width = px2;
                panSeleccionar.Visible = true;
                btnSeleccionar.Text = "PD " + _SeleccionarStr;
            }
        }

        /// <summary>
        /// The pbBuscar marker is turned on only when there is real text and the real-time search
        /// setting is on. The text is copied in either way, which triggers BuscarTextChanged.
        /// </summary>
        void SetBuscarAutomatico()
        {
            if (_BuscarAutomatico)
            {
                if (_Texto.Trim().Length > 0 && ClassAmbArtLoc.BuscarEnTiempoReal) 
                {
                    pbBuscar.Image = _imgmarca;
                }
                txtBuscar.Text = _Texto;
                txtBuscar.SelectionStart = txtBuscar.Text.Length;
            }
        }

        /// <summary>
        /// Returns every search-related field, grid and footer label to its start state before a
        /// new search: no filters, page 1 of 1, offset 0, nothing marked and the watermark image.
        /// The page size is kept.
        /// </summary>
        void ResetBusqueda()
        {
            claseTemporalv.Seleccionado = false;

            _dttemporal = null;
            _idcla1 = 0; _idcla2 = 0; _cla2posicion = 0; _idproveedor = 0; _idmarca = 0;

            _paginar = string.Empty;

            dgvArticulos.Rows.Clear();
            dgvExistencias.Rows.Clear();

            txtContador.Clear();
            txtPaginacion.Clear();

            _limiteinicio = 0;
            _paginatotales = 1;
            _paginaactual = 1;
            pbProducto.Image = _imgagua;
            pbMarcarPagina.Image = null;
            pbMarcarTodo.Image = null;
            lblMarcados.Text = "MARCADOS | 0";

            lblArticulo.Text = string.Empty;
            lblImpuestos.Text = string.Empty;
            lblUltimaVenta.Text = string.Empty;
            lblUltimaCompra.Text = string.Empty;
        }

        /// <summary>
        /// Clearing the box fires TextChanged, so the normal text-change handling runs. Nothing
        /// happens before Inicializar finishes.
        /// </summary>
        void LimpiarBusqueda()
        {
            if (!_on)
                return;

            txtBuscar.Clear();
            txtBuscar.Focus();
        }

        /// <summary>
        /// Clears only the footer and the counters. The grids, filters and paging fields are left
        /// as they are, unlike ResetBusqueda.
        /// </summary>
        void LimpiarPie()
        {
            pbProducto.Image = _imgagua;
            lblArticulo.Text = string.Empty;
            lblImpuestos.Text = string.Empty;
            lblUltimaVenta.Text = string.Empty;
            lblUltimaCompra.Text = string.Empty;

            txtContador.Clear();
            txtPaginacion.Clear();
        }

        /// <summary>
        /// Picks the price schedule for the current weekday and time of day. An empty or missing
        /// table leaves the current schedule unchanged.
        /// </summary>
        void HorarioActual()
        {
            // Putting every time on the same fixed date means only the time of day is compared,
            // whatever dates the stored values carry.
            DateTime h1 = Convert.ToDateTime("1900-01-01 " + DateTime.Now.ToString("HH:mm:ss"));
            DataTable dt = new DataTable();

            DataTable dth = ClassHorPrecLoc.LeerHorarioNoBase();
            bool exist = ClassAb.DatatableWhithRows(dth);

            if (!exist)
                return;

            // The first enabled row whose range holds the current time wins, and the loop stops
            // there. If no row matches, or the table is empty, _idhorarioactual keeps whatever
            // value it had before (the base schedule 1 when the window opens).
            foreach (DataRow rw in dth.Rows)
            {
                int id = Convert.ToInt32(rw["horp_id"]);
                DateTime hini = Convert.ToDateTime(rw["horp_inicio"]);
                DateTime hfin = Convert.ToDateTime(rw["horp_fin"]);
                bool domingo = Convert.ToBoolean(rw["horp_domingo"]);
                bool lunes = Convert.ToBoolean(rw["horp_lunes"]);
                bool martes = Convert.ToBoolean(rw["horp_martes"]);
                bool miercoles = Convert.ToBoolean(rw["horp_miercoles"]);
                bool jueves = Convert.ToBoolean(rw["horp_jueves"]);
                bool viernes = Convert.ToBoolean(rw["horp_viernes"]);
                bool sabado = Convert.ToBoolean(rw["horp_sabado"]);

                bool habilitado = false;

                // Each row enables its own days. A schedule that is off today is skipped even if
                // its hours match.
                switch (DateTime.Now.DayOfWeek)
                {
                    case DayOfWeek.Sunday: habilitado = domingo;
                        break;
                    case DayOfWeek.Monday: habilitado = lunes;
                        break;
                    case DayOfWeek.Tuesday: habilitado = martes;
                        break;
                    case DayOfWeek.Wednesday: habilitado = miercoles;
                        break;
                    case DayOfWeek.Thursday: habilitado = jueves;
                        break;
                    case DayOfWeek.Friday: habilitado = viernes;
                        break;
                    case DayOfWeek.Saturday: habilitado = sabado;
                        break;
                    default:
                        break;
                }

                if (habilitado)
                {
                    // With the start and end on one date, the range includes the start and
                    // excludes the end. For 08:00 to 14:00, 13:59:59 matches and 14:00:00 does
                    // not. A range with the start after the end, such as 22:00 to 02:00, never
                    // matches.
                    hini = Convert.ToDateTime("1900-01-01 " + hini.ToString("HH:mm:ss"));
                    hfin = Convert.ToDateTime("1900-01-01 " + hfin.ToString("HH:mm:ss"));

                    if (h1 >= hini && h1 < hfin)
                    {
                        _idhorarioactual = id;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Searches with the trimmed text, so "  tornillo " becomes "tornillo". An empty or blank
        /// box returns at once, leaving the previous results and state untouched. Otherwise
        /// ResetBusqueda clears everything first, so the text overload starts from page 1 with no
        /// filters.
        /// </summary>
        void BuscarArticulos()
        {
            string txtb = txtBuscar.Text.Trim();
            bool hayTexto = txtb.Length > 0;

            if (!hayTexto)
                return;

            ResetBusqueda();
            BuscarArticulos(txtb);
        }


    }
}
