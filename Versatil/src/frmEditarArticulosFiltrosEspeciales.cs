/*
 * A form that creates or edits a named filter: a set of articles plus three on/off flags. When the
 * form is shown, Inicializar loads any existing filter into the name box, the flag boxes and the
 * grid. The menu, keys and grid events then add or remove article rows, and GuardarFiltro
 * validates the input, asks for confirmation, writes the header and detail rows, runs a sync
 * dialog and closes. A flag counts as on when its PictureBox has an Image set; the check picture
 * is drawn over the empty-box background.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public partial class frmEditarArticulosFiltrosEspeciales : Form
    {
        public frmEditarArticulosFiltrosEspeciales()
        {
            // InitializeComponent must run first, since the assignments below and every handler
            // touch designer controls.
            InitializeComponent();
            _ImgMarca = Properties.Resources.check32;
            ClassArtFilEsp = new claseArticulosFiltrosEspeciales();
            // This empty instance is what ValidarNombre uses for new filters; CargarFiltro
            // replaces it with one built from IdFiltro when editing.
            ClassArtFilEspLocal = new claseArticulosFiltrosEspecialesLocal();
        }

        claseAssortedBase ClassAb = new claseAssortedBase();
        /// <summary>
        /// Name the filter had when it was loaded, used so an unchanged name during an edit is not
        /// flagged as a duplicate; it stays empty for new filters.
        /// </summary>
        private string _NombreFiltroReferencia = string.Empty;
        private Image _ImgMarca;
        /// <summary>
        /// Set by the caller before the form is shown: 0 opens a new filter, a positive id loads
        /// that filter for editing. GuardarFiltro sets it to the new id after an insert.
        /// </summary>
        public int IdFiltro { get; set; }
        /// <summary>
        /// Cleared by Alerta before each dialog and read by GuardarFiltro after the yes/no prompt,
        /// so an earlier answer can never carry over.
        /// </summary>
        public bool Respuesta { get; set; }

        #region CLASS
        /// <summary>
        /// Created in Inicializar, not in the constructor, and its IdSucursal is read whenever
        /// article rows are built, so article loading depends on Shown having run.
        /// </summary>
        claseMireDor ClassJalmenia;
        claseArticulosFiltrosEspeciales ClassArtFilEsp;
        claseArticulosaLocal ClassArticulos;
        claseArticulosFiltrosEspecialesLocal ClassArtFilEspLocal;
        #endregion

        #region FORM
        private void FrmEditarArticulosFiltrosEspeciales_Load(object sender, EventArgs e)
        {
            // Places the window slightly off-screen and oversizes it by 20 and 10 pixels, so it
            // covers the primary working area with its borders pushed past the edges.
            Location = new System.Drawing.Point(-10, 0);
            this.Width = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width + 20;
            this.Height = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height + 10;
        }
        private void FrmEditarArticulosFiltrosEspeciales_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so these keys work whichever control has focus; Keys.Next is the
            // PageDown key and saves, Escape closes, and any other key is left for the focused
            // control.
            switch (e.KeyCode)
            {
                case Keys.Next:
                    GuardarFiltro();
                    break;
                case Keys.Escape:
                    Close();
                    break;
                default:
                    return;
            }
        }
        private void FrmEditarArticulosFiltrosEspeciales_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }
        private void toolGuardar_Click(object sender, EventArgs e)
        {
            GuardarFiltro();
        }
        private void ToolArticulos_Click(object sender, EventArgs e)
        {
            SeleccionarArticulos();
        }
        private void ToolBorrar_Click(object sender, EventArgs e)
        {
            BorrarDetalleSingle();
        }
        private void ToolSalir_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void TxtNombreFiltro_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Enter in the name box is a shortcut for saving.
                case Keys.Return:
                    GuardarFiltro();
                    break;
                default:
                    return;
            }
        }
        private void PbActivoX_Click(object sender, EventArgs e)
        {
            // Toggles the flag: a null Image means off, and setting the check picture means on.
            // The two handlers below follow the same rule.
            if (pbActivoX.Image == null)
            {
                pbActivoX.Image = _ImgMarca;
            }
            else
            {
                pbActivoX.Image = null;
            }
        }
        private void PbActivoZ_Click(object sender, EventArgs e)
        {
            if (pbActivoZ.Image == null)
            {
                pbActivoZ.Image = _ImgMarca;
            }
            else
            {
                pbActivoZ.Image = null;
            }
        }
        private void pbFavorito_Click(object sender, EventArgs e)
        {
            if (pbFavorito.Image == null)
            {
                pbFavorito.Image = _ImgMarca;
            }
            else
            {
                pbFavorito.Image = null;
            }
        }
        #endregion

        #region GRID
        private void DgvDetalle_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Delete:
                    BorrarDetalleSingle();
                    // Stops the Delete key from being handled any further after the row has been
                    // removed.
                    e.SuppressKeyPress = true;
                    break;
                default:
                    return;
            }
        }
        #endregion

        #region METODOS
        private void Inicializar()
        {
            ClassJalmenia = new claseMireDor(1);
            CargarFiltro();
            // Puts the caret after any loaded name so typing appends to it.
            txtNombreFiltro.SelectionStart = txtNombreFiltro.Text.Length;
            txtNombreFiltro.Focus();
        }
        private void CargarFiltro()
        {
            // Only a positive IdFiltro loads data; otherwise the form keeps its new-filter title
            // and empty controls.
            if (IdFiltro > 0)
            {
                this.Text = "MODIFICAR FILTRO ESPECIAL";
                ClassArtFilEspLocal = new claseArticulosFiltrosEspecialesLocal(IdFiltro);
                txtNombreFiltro.Text = ClassArtFilEspLocal.Nombre;
                _NombreFiltroReferencia = ClassArtFilEspLocal.Nombre;

                if (ClassArtFilEspLocal.ActivoX)
                {
                    pbActivoX.Image = _ImgMarca;
                }
                if (ClassArtFilEspLocal.ActivoZ)
                {
                    pbActivoZ.Image = _ImgMarca;
                }
                if (ClassArtFilEspLocal.Favorito)
                {
                    pbFavorito.Image = _ImgMarca;
                }

                //// Buscar Detalle ///
                DataTable dt = ClassArtFilEspLocal.LeerFiltroDetalle(IdFiltro);
                // Detail rows are read only when the table has rows; with none, the grid and the
                // count label stay as designed.
                bool HayRegistros = ClassAb.DatatableWhithRows(dt);
                if (HayRegistros)
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        int IdArticulo = Convert.ToInt32(row["afd_idarticulo"]);
                        // Each stored article id is loaded again for the current branch, so codes,
                        // unit and price show current values, not stored ones.
                        ClassArticulos = new claseArticulosaLocal(IdArticulo, ClassJalmenia.IdSucursal, 1);

                        dgvDetalle.Rows.Add(1);
                        int newrow = dgvDetalle.RowCount - 1;

                        dgvDetalle.Rows[newrow].Cells["dgvcCodigo"].Value = ClassArticulos.Codigo;
                        dgvDetalle.Rows[newrow].Cells["dgvcCodigoAlterno"].Value = ClassArticulos.CodigoAlterno;
                        dgvDetalle.Rows[newrow].Cells["dgvcUM"].Value = ClassArticulos.UmV;
                        // Formats with group separators and two decimals, for example 1234.5
                        // becomes "1,234.50" under a culture with comma grouping.
                        dgvDetalle.Rows[newrow].Cells["dgvcPrecio"].Value = ClassArticulos.PrecioM1.ToString("###,##0.00");
                        dgvDetalle.Rows[newrow].Cells["dgvcDescripcion"].Value = ClassArticulos.Nombre;
                        dgvDetalle.Rows[newrow].Cells["dgvcIdArticulo"].Value = IdArticulo;

                        // Scrolling to and selecting each added row leaves the last loaded row
                        // selected.
                        dgvDetalle.FirstDisplayedScrollingRowIndex = newrow;
                        dgvDetalle.Rows[newrow].Selected = true;
                    }
                    ContarArticulos();
                }
            }
        }
        private void GuardarFiltro()
        {
            bool Continuar = ValidarNombre();
            if (Continuar)
            {
                // The save also needs the grid to pass this row and selection check before it goes
                // on to the prompt.
                Continuar = ClassAb.GridWhithRowsSel(dgvDetalle, 0);
                if (Continuar == false)
                {
                    Alerta(TipoAlerta.Advertencia, "FILTROS", "SELECCIONAR ARTICULOS");
                }
            }
            if (Continuar)
            {
                Alerta(TipoAlerta.Pregunta, "FILTROS", "DESEA CONTINUAR ?");
                // Only a yes answer from the question dialog lets the save go ahead, because
                // Alerta cleared Respuesta before showing it.
                Continuar = Respuesta;
            }
            if (Continuar)
            {
                // Validation compared an uppercased, quote-stripped copy, but the name written
                // here is only trimmed.
                string Nombre = txtNombreFiltro.Text.Trim();
                int ActivoX = pbActivoX.Image == null ? 0 : 1;
                int ActivoZ = pbActivoZ.Image == null ? 0 : 1;
                int Favorito = pbFavorito.Image == null ? 0 : 1;
                long Consecutivo = ClassArtFilEsp.SiguienteConsecutivo();

                if (IdFiltro == 0)
                {
                    ClassArtFilEsp.InsertFiltro(Consecutivo, Nombre, ActivoX, ActivoZ, Favorito, 1);
                    // The new header id is read back right after the insert so the detail rows can
                    // point to it.
                    IdFiltro = ClassArtFilEsp.UltimoFiltroIngresado();

                    foreach (DataGridViewRow row in dgvDetalle.Rows)
                    {
                        int IdArticulo = Convert.ToInt32(row.Cells["dgvcIdArticulo"].Value);
                        ClassArtFilEsp.InsertFiltroDetalle(IdFiltro, IdArticulo);
                    }
                    SincronizarDB("ARTICULOS");
                    Alerta(TipoAlerta.Correcto, "FILTROS", "FILTRO INGRESADO");
                    Close();
                }
                else
                {
                    ClassArtFilEsp.UpdateFiltro(Consecutivo, IdFiltro, Nombre, ActivoX, ActivoZ, Favorito);

                    // Editing replaces the whole article set: all old detail rows are deleted,
                    // then every grid row is inserted again.
                    ClassArtFilEsp.DeleteFiltroDetalle(IdFiltro);
                    foreach (DataGridViewRow row in dgvDetalle.Rows)
                    {
                        int IdArticulo = Convert.ToInt32(row.Cells["dgvcIdArticulo"].Value);
                        ClassArtFilEsp.InsertFiltroDetalle(IdFiltro, IdArticulo);
                    }
                    // The sync dialog is modal, so the success message and Close only come after
                    // it has been dismissed.
                    SincronizarDB("ARTICULOS");
                    Alerta(TipoAlerta.Correcto, "FILTROS", "FILTRO MODIFICADO");
                    Close();
                }
            }
        }
        private void SeleccionarArticulos()
        {
            // The article browser opens in selection mode; its choices are read afterwards from
            // claseTemporalv, not from the disposed window.
            using (frmArticulos ventana = new frmArticulos())
            {
                ventana._Seleccionar = true;
                ventana._SeleccionarStr = "ENVIAR\u00A0A\u00A0MATRIZ";
                ventana.ShowDialog();
            }
            if (claseTemporalv.Seleccionado)
            {
                foreach (int Index in claseTemporalv.ListaIdsArticulos)
                {
                    // Ids already in the grid are skipped, so choosing the same article twice adds
                    // it only once.
                    bool EsNuevo = IngresarArticuloALista(Index);
                    if (EsNuevo)
                    {
                        ClassArticulos = new claseArticulosaLocal(Index, ClassJalmenia.IdSucursal, 1);

                        dgvDetalle.Rows.Add(1);
                        int newrow = dgvDetalle.RowCount - 1;

                        dgvDetalle.Rows[newrow].Cells["dgvcCodigo"].Value = ClassArticulos.Codigo;
                        dgvDetalle.Rows[newrow].Cells["dgvcCodigoAlterno"].Value = ClassArticulos.CodigoAlterno;
                        dgvDetalle.Rows[newrow].Cells["dgvcUM"].Value = ClassArticulos.UmV;
                        dgvDetalle.Rows[newrow].Cells["dgvcDescripcion"].Value = ClassArticulos.Nombre;
                        dgvDetalle.Rows[newrow].Cells["dgvcIdArticulo"].Value = Index;

                        dgvDetalle.FirstDisplayedScrollingRowIndex = newrow;
                        dgvDetalle.Rows[newrow].Selected = true;
                    }
                }
                ContarArticulos();
            }
            txtNombreFiltro.SelectionStart = txtNombreFiltro.Text.Length;
            txtNombreFiltro.Focus();
        }
        /// <summary>
        /// AllowUserToAddRows is off, so RowCount is the number of articles, for example 3 rows
        /// give "[ 3 ] ARTICULOS".
        /// </summary>
        private void ContarArticulos()
        {
            lblArticulos.Text = "[ " + dgvDetalle.RowCount.ToString() + " ] ARTICULOS";
        }
        private void BorrarDetalleSingle()
        {
            bool Continuar = ClassAb.GridWhithRowsSel(dgvDetalle, 0);
            if (Continuar)
            {
                // MultiSelect is off, so the first selected row is the only one.
                int renglonactual = dgvDetalle.SelectedRows[0].Index;
                // Whether the row was last has to be worked out before removing it, since removal
                // shifts indexes and RowCount.
                bool EsUltimoRenglon = renglonactual == dgvDetalle.RowCount - 1;
                dgvDetalle.Rows.RemoveAt(renglonactual);

                SeleccionarRow(renglonactual, EsUltimoRenglon);
                ContarArticulos();
            }
        }
        #endregion

        #region METODOS SECUNDARIOS
        private bool IngresarArticuloALista(int IdArticulo)
        {
            bool EsNuevoArticulo = true;
            foreach (DataGridViewRow row in dgvDetalle.Rows)
            {
                int Registrado = Convert.ToInt32(row.Cells["dgvcIdArticulo"].Value);
                if (Registrado == IdArticulo)
                {
                    EsNuevoArticulo = false;
                    break;
                }
            }
            return EsNuevoArticulo;
        }
        /// <summary>
        /// Returns false after showing a warning when the name is blank or another filter already
        /// has it. The duplicate lookup is skipped when the normalized name equals the loaded name.
        /// </summary>
        private bool ValidarNombre()
        {
            bool Continuar = true;
            string Nombre = txtNombreFiltro.Text.Trim().ToUpper().Replace("'", string.Empty);
            if (Nombre.Length == 0)
            {
                Alerta(TipoAlerta.Advertencia, "FILTROS", "INGRESAR NOMBRE");
                txtNombreFiltro.Focus();
                Continuar = false;
            }
            else
            {
                //En caso de modificar que no este repetido
                if (_NombreFiltroReferencia.ToUpper() != Nombre)
                {
                    bool Existe = ClassArtFilEspLocal.ExisteFiltro(Nombre);
                    if (Existe)
                    {
                        Alerta(TipoAlerta.Advertencia, "FILTROS", "NOMBRE YA EXISTE");
                        txtNombreFiltro.Focus();
                        txtNombreFiltro.SelectionStart = txtNombreFiltro.Text.Length;
                        Continuar = false;
                    }
                }
            }
            return Continuar;
        }
        /// <summary>
        /// Picks the row to select after a deletion: with 5 rows, removing index 4 selects the new
        /// last row (3), removing index 2 selects 1, and removing index 0 selects the row that
        /// moved into 0.
        /// </summary>
        private void SeleccionarRow(int renglon, bool ultimo)
        {
            if (ultimo)
            {
                SeleccionarRenglon();
            }
            else
            {
                if (renglon == 0)
                {
                    SeleccionarRenglon(0);
                }
                else
                {
                    SeleccionarRenglon(renglon - 1);
                }
            }
        }
        /// <summary>
        /// Exceptions are swallowed, so an index that no longer exists, such as after removing the
        /// only row, leaves nothing selected without an error.
        /// </summary>
        private void SeleccionarRenglon(int renglon)
        {
            try
            {
                dgvDetalle.FirstDisplayedScrollingRowIndex = renglon;
                dgvDetalle.Rows[renglon].Selected = true;
            }
            catch (Exception) { }
        }
        private void SeleccionarRenglon()
        {
            try
            {
                // On an empty grid this is -1; the exception that follows is caught and ignored.
                int UltimoRow = dgvDetalle.RowCount - 1;
                dgvDetalle.FirstDisplayedScrollingRowIndex = UltimoRow;
                dgvDetalle.Rows[UltimoRow].Selected = true;
            }
            catch (Exception) { }
        }
        private void Alerta(TipoAlerta tipo, string Titulo, string Mensaje)
        {
            Respuesta = false;
            using (frmMessageBox ventana = new frmMessageBox())
            {
                // Owning the message box keeps it tied to this form while it is shown, and it is
                // released once the box closes.
                AddOwnedForm(ventana);
                ventana._Tipo = tipo;
                ventana._Titulo = Titulo;
                ventana._Mensaje = Mensaje;
                ventana._Ventana = "frmEditarArticulosFiltrosEspeciales";
                ventana.ShowDialog();
                RemoveOwnedForm(ventana);
            }
        }
        private void SincronizarDB(string importando)
        {
            // Runs the cloud import for the given section in a modal loader, so the caller waits
            // until it finishes.
            using (frmLoader ventana = new frmLoader())
            {
                ventana._Mensaje = "IMPORTANDO NUBE";
                ventana._Trabajo = "importandonube";
                ventana._InfoPorImportar = importando;
                ventana._MostrarAlerta = true;
                ventana.ShowDialog();
            }
        }
        #endregion
    }
}
