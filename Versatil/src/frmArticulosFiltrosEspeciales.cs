/*
 * Lists special article filters in a grid, lets the user search, create, edit, delete, price and
 * export them, and in selection mode hands one back to the caller. Each keystroke in txtBuscar
 * clears both grids and, from two characters on, runs a search whose DataTable LlenarGrid turns
 * into rows. LlenarGrid then calls CargarDetalle and CargarDetallePie to fill the article grid and
 * the footer label. The detail grid only gets rows while _Detalle is true, which BtnDetalle_Click
 * toggles. In selection mode the chosen filter id leaves through the static claseTemporalv fields,
 * which Inicializar resets each time the form is shown.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZalviVan;
using System.Collections.Generic;

namespace Versatil
{
    public partial class frmArticulosFiltrosEspeciales : Form
    {
        /// <summary>
        /// Caches the check and blank images so LlenarGrid and ModificarFiltro reuse the same
        /// instances for every flag cell. ClassJalmenia is not created here but in Inicializar.
        /// </summary>
        public frmArticulosFiltrosEspeciales()
        {
            InitializeComponent();
            _ImgMarca = Properties.Resources.check32;
            _ImgBlanco = Properties.Resources.blanco32;
            _ImgArriba = Properties.Resources.arriba32;
            _ImgAbajo = Properties.Resources.abajo32;
            ClassArtFilEsp = new claseArticulosFiltrosEspeciales();
            ClassArtFilEspLocal = new claseArticulosFiltrosEspecialesLocal();
        }

        claseAssortedBase ClassAb = new claseAssortedBase();
        private System.Drawing.Image _ImgMarca;
        private System.Drawing.Image _ImgBlanco;
        private System.Drawing.Image _ImgArriba;
        private System.Drawing.Image _ImgAbajo;
        /// <summary>
        /// Starts false, so the detail grid stays empty until the DETALLE button is pressed;
        /// CargarDetalle checks it before reading anything.
        /// </summary>
        private bool _Detalle;
        private claseMireDor ClassJalmenia;
        private claseArticulosFiltrosEspeciales ClassArtFilEsp;
        private claseArticulosaLocal ClassArticulos;
        private claseArticulosFiltrosEspecialesLocal ClassArtFilEspLocal;
        /// <summary>
        /// Read on Shown by Inicializar, so it must be set before the form is shown; it also
        /// decides whether Enter and double-click select a filter or open it for editing.
        /// </summary>
        public bool Seleccionar { get; set; }
        /// <summary>
        /// Alerta sets this to false before every message box, and BorrarFiltro reads it once the
        /// box closes as the user's confirmation.
        /// </summary>
        public bool Respuesta { get; set; }

        /// <summary>
        /// Places the window at x = -10 and makes it 20 px wider and 10 px taller than the primary
        /// working area; with a 1920 px wide area the form is 1940 px wide, overhanging each side
        /// by 10 px.
        /// </summary>
        private void FrmArticulosFiltrosEspeciales_Load(object sender, EventArgs e)
        {
            Location = new System.Drawing.Point(-10, 0);
            Width = Screen.PrimaryScreen.WorkingArea.Width + 20;
            Height = Screen.PrimaryScreen.WorkingArea.Height + 10;
        }

        /// <summary>
        /// Receives keys before the focused control because KeyPreview is set in the designer;
        /// PageDown selects the current filter whether or not Seleccionar is on.
        /// </summary>
        private void FrmArticulosFiltrosEspeciales_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape: 
                    Close(); 
                    break;
                case Keys.PageDown:
                    SeleccionarFiltro();
                    break;
            }
        }

        /// <summary>
        /// Runs on Shown rather than in the constructor, so property values the caller set after
        /// construction, such as Seleccionar, are already in place.
        /// </summary>
        private void FrmArticulosFiltrosEspeciales_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void toolSeleccionar_Click(object sender, EventArgs e)
        {
            SeleccionarFiltro();
        }

        private void toolNuevo_Click(object sender, EventArgs e)
        {
            NuevoFiltro();
        }

        private void toolModificar_Click(object sender, EventArgs e)
        {
            ModificarFiltro();
        }

        private void toolBorrar_Click(object sender, EventArgs e)
        {
            BorrarFiltro();
        }

        private void toolLista_Click(object sender, EventArgs e)
        {
            CargarLista();
        }

        private void toolPrecios_Click(object sender, EventArgs e)
        {
            PreciosMatriz();
        }

        private void toolExportar_Click(object sender, EventArgs e)
        {
            ExportarMatriz();
        }

        private void ToolSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Both grids are cleared on every change, and the search runs only for trimmed text of two
        /// or more characters: "a" leaves the grids empty, while "ab" queries. Any exception is
        /// caught and ignored, leaving whatever the grids hold at that point.
        /// </summary>
        private void txtBuscar_TextChanged(object sender, EventArgs e)
        {
            try
            {   dgvFiltros.Rows.Clear();
                dgvDetalle.Rows.Clear();

                if (txtBuscar.Text.Trim().Length > 1)
                    BuscarFiltros(txtBuscar.Text.Trim());
            }
            catch (Exception){}
        }

        /// <summary>
        /// Ctrl+Enter runs the search with the other argument set; plain Enter on an empty box
        /// opens the new-filter editor; otherwise it selects or edits the current row depending on
        /// Seleccionar.
        /// </summary>
        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:

                    if (e.Control)
                        BuscarTodasLasCoincidencias();
                    else
                        if (txtBuscar.Text.Trim().Length == 0)
                            NuevoFiltro();
                        else
                            if (Seleccionar)
                                SeleccionarFiltro();
                            else
                                ModificarFiltro();
                    break;

                case Keys.Down:
                    // Focus moves to the grid only when it has rows, so Down on an empty result
                    // stays in the search box.
                    if (dgvFiltros.RowCount > 0)
                        dgvFiltros.Focus();
                    break;
            }
        }

        private void pbTodaCoincidencia_Click(object sender, EventArgs e)
        {
            BuscarTodasLasCoincidencias();
        }

        private void DgvFiltros_DoubleClick(object sender, EventArgs e)
        {
           if (Seleccionar)
                SeleccionarFiltro();
            else
                ModificarFiltro();
        }

        /// <summary>
        /// Up on the first row and Down on the last row send focus back to the search box.
        /// </summary>
        private void DgvFiltros_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    if (Seleccionar)
                        SeleccionarFiltro();
                    else
                    { 
                        ModificarFiltro();
                        // Suppressing the key stops the grid's own Enter handling from moving the
                        // selection to the next row after the edit.
                        e.SuppressKeyPress = true;
                    }
                    break;
                case Keys.Up:
                    if (dgvFiltros.SelectedRows[0].Index == 0)
                    {
                        txtBuscar.Focus();
                    }
                    break;
                case Keys.Down:
                    if (dgvFiltros.SelectedRows[0].Index == dgvFiltros.RowCount - 1)
                    {
                        txtBuscar.Focus();
                    }
                    break;
            }
        }

        private void DgvFiltros_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Detail reloads only while the grid has focus, so selection changes made by code
            // while focus is elsewhere do not query the database again.
            if (this.ActiveControl == dgvFiltros)
            {
                this.dgvFiltros.Rows[e.RowIndex].Selected = true;
                CargarDetalle();
                CargarDetallePie();
            }
        }

        private void BtnDetalle_Click(object sender, EventArgs e)
        {
            // The 306 px step matches the layout: dgvFiltros spans y 141 to 526 (height 385), and
            // dgvDetalle spans y 226 to 526. Shrinking to 79 px makes the filter grid end at 220,
            // just above the detail grid.
            if (_Detalle)//Esconder detalle
            {
                btnDetalle.Image = _ImgArriba;
                dgvFiltros.Height += 306;
                _Detalle = false;
                // Hiding clears the rows, and showing reloads them for the row selected at that
                // moment.
                dgvDetalle.Rows.Clear();
            }
            else//Mostrar detalle
            {
                btnDetalle.Image = _ImgAbajo;
                dgvFiltros.Height -= 306;
                _Detalle = true;
                CargarDetalle();
                CargarDetallePie();
            }
        }

        private void Inicializar()
        {
            // The IdSucursal of this object is the branch CargarDetalle passes when it builds each
            // article.
            this.ClassJalmenia = new claseMireDor(1);
            // Clearing the static selection on each showing means a caller cannot see a filter
            // chosen in an earlier session.
            claseTemporalv.IdFiltroEspecial = 0;
            claseTemporalv.Seleccionado = false;
            if (Seleccionar)
            {
                this.Text = "SELECCIONAR FILTRO"; toolSeleccionar.Visible = Seleccionar;
            }
            txtBuscar.Focus();
        }

        private void CargarLista()
        {
            DataTable dt = ClassArtFilEspLocal.ListaFiltros();
            LlenarGrid(dt);
            txtBuscar.Focus();
        }

        private void BuscarFiltros(string Letra)
        {
            // The incremental search run from TextChanged; BuscarTodasLasCoincidencias calls the
            // same method with false, 0, 0.
            DataTable dt = ClassArtFilEspLocal.BuscarFiltros(Letra, true, 0, 5);
            LlenarGrid(dt);
        }

        private void BuscarTodasLasCoincidencias()
        {
            // Only non-blank text is searched; the wait cursor covers the query and the grid fill.
            if (txtBuscar.Text.Trim().Length > 0)
            {//Buscar todas las coincidencias
                this.Cursor = Cursors.WaitCursor;
                DataTable dt = ClassArtFilEspLocal.BuscarFiltros(txtBuscar.Text.Trim(), false, 0, 0);
                LlenarGrid(dt);
                this.Cursor = Cursors.Default;
            }
        }

        private void LlenarGrid(DataTable dtFiltros)
        {
            // RowEnter is detached during the fill so each Rows.Add does not reload detail.
            // Removing with a new delegate works because delegates compare equal by target and
            // method.
            dgvFiltros.RowEnter -= new System.Windows.Forms.DataGridViewCellEventHandler(DgvFiltros_RowEnter);
            dgvFiltros.Rows.Clear();
            // An empty or missing table leaves the grid cleared, but detail and footer are still
            // refreshed below.
            bool DtConRows = ClassAb.DatatableWhithRows(dtFiltros);
            if (DtConRows)
            {
                foreach (DataRow dr in dtFiltros.Rows)
                {
                    int IdFiltro = Convert.ToInt32(dr["artf_id"]);
                    string Nombre = dr["artf_nombre"].ToString();
                    // Each boolean flag becomes the check image when true and the blank image when
                    // false.
                    bool ActivoX = Convert.ToBoolean(dr["artf_activox"]);
                    bool ActivoZ = Convert.ToBoolean(dr["artf_activoz"]);
                    bool MostrarY = Convert.ToBoolean(dr["artf_favorito"]);
                    System.Drawing.Image imgX = ActivoX ? _ImgMarca : _ImgBlanco;
                    System.Drawing.Image imgZ = ActivoZ ? _ImgMarca : _ImgBlanco;
                    System.Drawing.Image imgF = MostrarY ? _ImgMarca : _ImgBlanco;

                    dgvFiltros.Rows.Add();
                    int NuevoRenglon = dgvFiltros.RowCount - 1;
                    dgvFiltros.Rows[NuevoRenglon].Cells["dgvcNombre"].Value = Nombre;
                    dgvFiltros.Rows[NuevoRenglon].Cells["dgvcActivoX"].Value = imgX;
                    dgvFiltros.Rows[NuevoRenglon].Cells["dgvcActivoZ"].Value = imgZ;
                    dgvFiltros.Rows[NuevoRenglon].Cells["dgvcFavorito"].Value = imgF;
                    dgvFiltros.Rows[NuevoRenglon].Cells["dgvcIdFiltro"].Value = IdFiltro;
                }
            }
            dgvFiltros.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(DgvFiltros_RowEnter);
            // Detail and footer load once, after the fill, for whichever row ended up selected.
            CargarDetalle();
            CargarDetallePie();
        }

        private void CargarDetalle()
        {
            dgvDetalle.Rows.Clear();
            DataTable dt = new DataTable();
            // Each step is chained through ok: with detail hidden, the method only clears the
            // grid; with no selected row or no detail rows, it stops before filling anything.
            bool ok = _Detalle;
            
            if (ok) ok=ClassAb.GridWhithRowsSel(dgvFiltros, 0);
            if (ok)
            {   int Renglon = dgvFiltros.SelectedRows[0].Index;
                int IdFiltro = Convert.ToInt32(dgvFiltros.Rows[Renglon].Cells["dgvcIdFiltro"].Value);
                dt = ClassArtFilEspLocal.LeerFiltroDetalle(IdFiltro);
                ok = ClassAb.DatatableWhithRows(dt);
            }
            if (ok)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    int IdArticulo = Convert.ToInt32(dr["afd_idarticulo"]);
                    // One product object is built per detail row, using the branch taken from
                    // ClassJalmenia.
                    this.ClassArticulos = new claseArticulosaLocal(IdArticulo, ClassJalmenia.IdSucursal, 1);

                    dgvDetalle.Rows.Add();
                    int NuevoRenglon = dgvDetalle.RowCount - 1;
                    dgvDetalle.Rows[NuevoRenglon].Cells["dgvcCodigo"].Value = ClassArticulos.Codigo;
                    dgvDetalle.Rows[NuevoRenglon].Cells["dgvcCodigoAlterno"].Value = ClassArticulos.CodigoAlterno;
                    dgvDetalle.Rows[NuevoRenglon].Cells["dgvcUM"].Value = ClassArticulos.UmV;
                    // Formats with at least one integer digit, two decimals and group separators;
                    // 1234.5 shows as 1,234.50 under the current culture's separators.
                    dgvDetalle.Rows[NuevoRenglon].Cells["dgvcPrecio"].Value = ClassArticulos.PrecioM1.ToString("###,##0.00");
                    dgvDetalle.Rows[NuevoRenglon].Cells["dgvcDescripcion"].Value = ClassArticulos.Nombre;
                    dgvDetalle.Rows[NuevoRenglon].Cells["dgvcIdArticulo"].Value = IdArticulo;

                    // Every added row is scrolled to and selected, so after the loop the last
                    // article is visible and selected.
                    dgvDetalle.FirstDisplayedScrollingRowIndex = NuevoRenglon;
                    dgvDetalle.Rows[NuevoRenglon].Selected = true;
                }
            }
        }

        private void CargarDetallePie()
        {
            // Without a selected row the label keeps its previous text rather than being cleared.
            bool ok = ClassAb.GridWhithRowsSel(dgvFiltros, 0);
            if (ok)
            {
                int Renglon = dgvFiltros.SelectedRows[0].Index;
                string Nombre = dgvFiltros.Rows[Renglon].Cells["dgvcNombre"].Value.ToString();
                lblFiltro.Text = Nombre;
            }
        }

        private void SeleccionarFiltro()
        {
            bool ok = ClassAb.GridWhithRowsSel(dgvFiltros, 0);
            if (ok)
            {   int IdFiltro = Convert.ToInt32(dgvFiltros.SelectedRows[0].Cells["dgvcIdFiltro"].Value);
                claseTemporalv.IdFiltroEspecial = IdFiltro;
                claseTemporalv.Seleccionado = true;
                Close();
            }
        }

        private void NuevoFiltro()
        {
            using (frmEditarArticulosFiltrosEspeciales ef = new frmEditarArticulosFiltrosEspeciales())
            {
                ef.ShowDialog();
            }
            // The full list is reloaded however the editor was closed, which replaces any search
            // results on screen.
            CargarLista();
        }

        private void ModificarFiltro()
        {
            bool ok = ClassAb.GridWhithRowsSel(dgvFiltros, 0);
            if (ok)
            {
                int Renglon = dgvFiltros.SelectedRows[0].Index;
                int IdFiltro = Convert.ToInt32(dgvFiltros.Rows[Renglon].Cells["dgvcIdFiltro"].Value);
                using (frmEditarArticulosFiltrosEspeciales ef = new frmEditarArticulosFiltrosEspeciales())
                {
                    ef.IdFiltro = IdFiltro;
                    ef.ShowDialog();
                }
                // After the editor closes, the filter is read again by id and only this row is
                // refreshed, so its position in the grid is kept. The field now holds this per-id
                // instance, and later list and search calls go through it.
                ClassArtFilEspLocal = new claseArticulosFiltrosEspecialesLocal(IdFiltro);
                System.Drawing.Image imgX = ClassArtFilEspLocal.ActivoX ? _ImgMarca : _ImgBlanco;
                System.Drawing.Image imgZ = ClassArtFilEspLocal.ActivoZ ? _ImgMarca : _ImgBlanco;
                System.Drawing.Image imgF = ClassArtFilEspLocal.Favorito ? _ImgMarca : _ImgBlanco;
                dgvFiltros.Rows[Renglon].Cells["dgvcNombre"].Value = ClassArtFilEspLocal.Nombre;
                dgvFiltros.Rows[Renglon].Cells["dgvcActivoX"].Value = imgX;
                dgvFiltros.Rows[Renglon].Cells["dgvcActivoZ"].Value = imgZ;
                dgvFiltros.Rows[Renglon].Cells["dgvcFavorito"].Value = imgF;
            }
            txtBuscar.Focus();
        }

        private void BorrarFiltro()
        {
            bool ok = ClassAb.GridWhithRowsSel(dgvFiltros, 0);
            if (ok)
            {
                Alerta(TipoAlerta.Interrogacion, "ARTICULOS", "DESEA CONTINUAR ?");
                ok = Respuesta;
            }
            if (ok)
            {
                int Renglon = dgvFiltros.SelectedRows[0].Index;
                // Computed before the row is removed, so SeleccionarRow knows whether the deleted
                // row was the last one.
                bool UltimaRow = (Renglon == dgvFiltros.RowCount - 1);
                int IdFiltro = Convert.ToInt32(dgvFiltros.Rows[Renglon].Cells["dgvcIdFiltro"].Value);
                // A new consecutive number is taken for each delete and passed with the filter id;
                // SincronizarDB then runs before the row leaves the grid.
                long IdTransaccion = ClassArtFilEsp.SiguienteConsecutivo();
                ClassArtFilEsp.DeleteFiltro(IdTransaccion, IdFiltro);
                SincronizarDB("ARTICULOS");
                dgvFiltros.Rows.RemoveAt(Renglon);
                Alerta(TipoAlerta.Correcto, "ARTICULOS", "FILTRO BORRADO");
                SeleccionarRow(Renglon, UltimaRow);
            }
            txtBuscar.Focus();
        }

        private void PreciosMatriz()
        {
            // -2 marks that no row was read; the price editor opens only for a selected filter
            // with at least one detail row.
            int Renglon = -2;//Significa que la lista esta vacia
            int IdFiltro = 0;
            DataTable dt = new DataTable();
            bool ok = ClassAb.GridWhithRowsSel(dgvFiltros, 0);
            if (ok)
            {
                Renglon = dgvFiltros.SelectedRows[0].Index;
                ok = (Renglon >= 0);
            }
            if (ok)
            {
                IdFiltro = Convert.ToInt32(dgvFiltros.Rows[Renglon].Cells["dgvcIdFiltro"].Value);
                dt = ClassArtFilEspLocal.LeerFiltroDetalle(IdFiltro);
                ok = ClassAb.DatatableWhithRows(dt);
            }
            if (ok)
            {
                string Matriz = dgvFiltros.Rows[Renglon].Cells["dgvcNombre"].Value.ToString();
                // The first detail article is passed on its own, together with the ids of all
                // articles in the filter.
                int IdArticuloDetalle = Convert.ToInt32(dt.Rows[0]["afd_idarticulo"]);
                using (frmEditarArticulosPreMatriz mpre = new frmEditarArticulosPreMatriz())
                {
                    mpre.IdMatriz = IdFiltro;
                    mpre.Matriz = Matriz;
                    mpre.IdArticuloDetalle = IdArticuloDetalle;
                    mpre.ListaArticulos = ListaArticulos(dt); 
                    mpre.ShowDialog();
                }
                // Detail and footer are reloaded after the price editor closes, so the detail grid
                // shows the articles as read again after editing.
                CargarDetalle();
                CargarDetallePie();
            }
        }

        private void ExportarMatriz()
        {
            int Renglon = -2;//Significa que la lista esta vacia
            int IdFiltro = 0;
            string Matriz = string.Empty;
            DataTable dt = new DataTable();
            bool ok = ClassAb.GridWhithRowsSel(dgvFiltros, 0);
            if (ok)
            {
                Renglon = dgvFiltros.SelectedRows[0].Index;
                IdFiltro = Convert.ToInt32(dgvFiltros.Rows[Renglon].Cells["dgvcIdFiltro"].Value);
                Matriz = dgvFiltros.Rows[Renglon].Cells["dgvcNombre"].Value.ToString();
                // Export reads its own detail query; an empty result opens no export window.
                dt = ClassArtFilEspLocal.LeerFiltroDetalleExportar(IdFiltro);
                ok = ClassAb.DatatableWhithRows(dt);
            }
            if (ok)
            {
                using (frmExportar fexp = new frmExportar())
                {
                    fexp.Mostrar = "ARTICULOS MATRIZ";
                    fexp.Matriz = Matriz;
                    fexp.DtReporte = dt; 
                    fexp.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Keeps the table's row order and any repeated ids, one entry per detail row.
        /// </summary>
        private List<int> ListaArticulos(DataTable dtDetalle)
        {
            List<int> TodosLosArticulos = new List<int>();
            foreach (DataRow dr in dtDetalle.Rows)
            {
                int Articulo = Convert.ToInt32(dr["afd_idarticulo"]);
                TodosLosArticulos.Add(Articulo);
            }
            return TodosLosArticulos;
        }

        /// <summary>
        /// After a delete: with 5 rows and row 4 removed, ultimo is true and new last row 3 is
        /// selected; removing row 2 selects row 1; removing row 0 selects the new row 0.
        /// </summary>
        private void SeleccionarRow(int renglon, bool ultimo)
        {
            if (ultimo)
                SeleccionarRenglon();
            else
            {
                if (renglon == 0)
                    SeleccionarRenglon(0);
                else
                    SeleccionarRenglon(renglon - 1);
            }
        }

        private void SeleccionarRenglon(int renglon)
        {
            // Errors are ignored, so an index that no longer exists just leaves the selection as
            // it is.
            try
            {
                dgvFiltros.FirstDisplayedScrollingRowIndex = renglon;
                dgvFiltros.Rows[renglon].Selected = true;
            }
            catch (Exception) {}
        }

        private void SeleccionarRenglon()
        {
            try
            {
                // When the grid is empty this index is -1, the assignment throws, and the catch
                // leaves nothing selected.
                int UltimoRenglon = dgvFiltros.RowCount - 1;
                dgvFiltros.FirstDisplayedScrollingRowIndex = UltimoRenglon;
                dgvFiltros.Rows[UltimoRenglon].Selected = true;
            }
            catch (Exception) { }
        }

        private void Alerta(TipoAlerta tipo, string Titulo, string Mensaje)
        {
            // Reset before every box, so an answer from an earlier alert never carries over.
            Respuesta = false;
            using (frmMessageBox alerta = new frmMessageBox())
            {
                // The box is owned by this form only while it is shown and is released before
                // disposal.
                AddOwnedForm(alerta);
                alerta._Tipo = tipo;
                alerta._Titulo = Titulo;
                alerta._Mensaje = Mensaje;
                alerta._Ventana = "frmArticulosFiltrosEspeciales";
                alerta.ShowDialog();
                RemoveOwnedForm(alerta);
            }
        }

        /// <summary>
        /// Shows a modal loader configured for the named data set; the calling delete does not
        /// continue until it closes.
        /// </summary>
        private void SincronizarDB(string importando)
        {
            using (frmLoader imp = new frmLoader())
            {
                imp._Mensaje = "IMPORTANDO NUBE";
                imp._Trabajo = "importandonube";
                imp._InfoPorImportar = importando;
                imp._MostrarAlerta = true;
                imp.ShowDialog();
            }
        }
    }
}
