/*
 * Shows the color catalog in dgvColores and lets the user add, edit and toggle the active flag of
 * each color, using the buttons, the F1–F4 and Escape keys, or a double click. ListaColores
 * rebuilds every grid row from ClassColor.LeerColores and paints each row's color cell from its
 * stored A, R, G and B values. Adding and editing open frmEditarCatColores as a modal owned form,
 * and they act only if that form set _Respuesta to true in the meantime: a new color reloads the
 * whole list, while an edit reloads just that row. Toggling writes the new status through
 * ClassColor, updates the row in place and then calls ClassAv.SincronizarDB for the COLORES table.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Catálogo de colores: lista, alta y cambio (frmEditarCatColores) y activación de cada color.
    /// </summary>
    public partial class frmCatColores : Form
    {
        /// <summary>
        /// Helper whose grid and table checks guard every action and whose Clocal value is passed
        /// to every read of colors.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        #region Variables
        /// <summary>
        /// Images for the visible active column: the check marks status 1 and the blank image marks
        /// any other value.
        /// </summary>
        private Image _imgblanco = Properties.Resources.blanco32;
        private Image _imgcheck = Properties.Resources.check32;
        /// <summary>
        /// Scratch image shared by ListaColores and ModificarColor to hold the icon chosen for the
        /// row being filled.
        /// </summary>
        private Image _img;

        public string _Ventana { get; set; }
        /// <summary>
        /// frmEditarCatColores lo pone en true al guardar.
        /// </summary>
        public bool _Respuesta { get; set; }
        #endregion
        #region Clases Referenciadas
        /// <summary>
        /// Data access for colors. ModificarColor replaces this field with an instance loaded for
        /// the edited id, so later LeerColores and SiguienteConsecutivo calls run on whichever
        /// instance is current.
        /// </summary>
        claseCatColores ClassColor = new claseCatColores();
        private claseAssortedv ClassAv = new claseAssortedv();
        #endregion

        public frmCatColores()
        {
            InitializeComponent();
        }

        #region Eventos
        /// <summary>
        /// Shortcut keys mirror the buttons: F1 new, F2 edit, F3 toggle active, F4 reload, Escape
        /// close. Any other key is ignored.
        /// </summary>
        private void frmCatColores_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F1:
                    NuevoColor();
                    break;
                case Keys.F2:
                    ModificarColor();
                    break;
                case Keys.F3:
                    ActivarColor();
                    break;
                case Keys.F4:
                    ListaColores();
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void frmCatColores_Shown(object sender, EventArgs e)
        {
            ListaColores();
        }

        private void btnNuevo_Click(object sender, EventArgs e)
        {
            NuevoColor();
        }

        private void btnModificar_Click(object sender, EventArgs e)
        {
            ModificarColor();
        }

        private void btnActivar_Click(object sender, EventArgs e)
        {
            ActivarColor();
        }

        private void btnLista_Click(object sender, EventArgs e)
        {
            ListaColores();
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dgvColores_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ModificarColor();
        }
        #endregion

        #region Metodos Locales
        private void NuevoColor()
        {
            // Cleared first so that a true left by an earlier dialog cannot trigger a reload when
            // this one is cancelled.
            _Respuesta = false;
            // Registering the dialog as owned makes this form its Owner while it is open. The
            // using block disposes it as soon as the modal call returns.
            using (frmEditarCatColores f = new frmEditarCatColores())
            {
                this.AddOwnedForm(f);
                f.ShowDialog();
                this.RemoveOwnedForm(f);
            }
            // The whole grid is rebuilt so the new color shows up with the data read back by
            // LeerColores.
            if (_Respuesta)
            {
                ListaColores();
            }
        }

        private void ModificarColor()
        {
            // Nothing happens unless ClassAb.GridWhithCellsSel returns true for the grid.
            bool seleccionado = ClassAb.GridWhithCellsSel(dgvColores, 0);
            if (seleccionado)
            {
                // The row index and the id from the first selected cell are read before the dialog
                // opens, and the same index is refreshed afterwards.
                int fila = dgvColores.SelectedCells[0].RowIndex;
                int idcolor = Convert.ToInt32(dgvColores.Rows[fila].Cells["dgvcIdColor"].Value);
                _Respuesta = false;
                using (frmEditarCatColores f = new frmEditarCatColores())
                {
                    this.AddOwnedForm(f);
                    f._IdColor = idcolor;
                    f.ShowDialog();
                    this.RemoveOwnedForm(f);
                }
                if (_Respuesta)
                {
                    // Only the edited row is refreshed. The color is reloaded by id, and its name,
                    // code, swatch, icon and hidden status are copied back, so the other rows are
                    // left untouched.
                    ClassColor = new claseCatColores(idcolor, ClassAb.Clocal);
                    _img = ClassColor.Statuss ? _imgcheck : _imgblanco;
                    dgvColores.Rows[fila].Cells["dgvcNombre"].Value = ClassColor.Nombre;
                    dgvColores.Rows[fila].Cells["dgvcClave"].Value = ClassColor.Clave;
                    dgvColores.Rows[fila].Cells["dgvcColor"].Style.BackColor = ClassColor.ColorBase;
                    dgvColores.Rows[fila].Cells["dgvcActivoImg"].Value = _img;
                    dgvColores.Rows[fila].Cells["dgvcActivoInt"].Value = ClassColor.StatussInt;
                }
            }
        }

        private void ActivarColor()
        {
            // Toggling is guarded by GridWhithRows, not by the selected-cell check used for
            // editing, and then reads the row of the first selected cell.
            bool info = ClassAb.GridWhithRows(dgvColores, 0);
            if (info)
            {
                int fila = dgvColores.SelectedCells[0].RowIndex;
                int idcolor = Convert.ToInt32(dgvColores.Rows[fila].Cells["dgvcIdColor"].Value);
                // Convert.ToBoolean maps 0 to false and any other number to true. For example,
                // status 1 gives activo true, so nuevo becomes 0 and the row gets the blank image.
                bool activo = Convert.ToBoolean(dgvColores.Rows[fila].Cells["dgvcActivoInt"].Value);
                int nuevo = activo ? 0 : 1;
                // A consecutive number is fetched before the update and passed to UpdateColores
                // together with the id and the new status.
                long consecutivo = ClassColor.SiguienteConsecutivo();
                ClassColor.UpdateColores(idcolor, consecutivo, nuevo);
                // The row is updated from nuevo directly, without reading the color back.
                dgvColores.Rows[fila].Cells["dgvcActivoImg"].Value = nuevo == 1 ? _imgcheck : _imgblanco;
                dgvColores.Rows[fila].Cells["dgvcActivoInt"].Value = nuevo;
                // Runs only after the local update, with fixed arguments naming the COLORES table.
                ClassAv.SincronizarDB("importandonube", "COLORES");
            }
        }

        private void ListaColores()
        {
            this.Cursor = Cursors.WaitCursor;
            DataTable dt = ClassColor.LeerColores(ClassAb.Clocal);
            // Rows are cleared before the check, so when DatatableWhithRows returns false the grid
            // is left empty.
            dgvColores.Rows.Clear();
            if (ClassAb.DatatableWhithRows(dt))
            {
                foreach (DataRow dr in dt.Rows)
                {
                    // Only a status of exactly 1 gets the check image here.
                    int activo = Convert.ToInt32(dr["catc_status"]);
                    _img = activo == 1 ? _imgcheck : _imgblanco;
                    int r = dgvColores.Rows.Add();
                    dgvColores.Rows[r].Cells["dgvcIdColor"].Value = Convert.ToInt32(dr["catc_id"]);
                    dgvColores.Rows[r].Cells["dgvcNombre"].Value = dr["catc_nombre"].ToString();
                    dgvColores.Rows[r].Cells["dgvcClave"].Value = dr["catc_clave"].ToString();
                    // Color.FromArgb takes alpha first, and each of catc_a, catc_r, catc_g and
                    // catc_b must be within 0–255. For example, 255, 200, 0, 0 paints an opaque
                    // red cell.
                    dgvColores.Rows[r].Cells["dgvcColor"].Style.BackColor = Color.FromArgb(Convert.ToInt32(dr["catc_a"]),
                        Convert.ToInt32(dr["catc_r"]), Convert.ToInt32(dr["catc_g"]), Convert.ToInt32(dr["catc_b"]));
                    dgvColores.Rows[r].Cells["dgvcActivoImg"].Value = _img;
                    dgvColores.Rows[r].Cells["dgvcActivoInt"].Value = activo;
                }
            }
            // Focus returns to the grid so arrow keys and double clicks work right after a reload,
            // and the wait cursor set at the start is restored.
            dgvColores.Focus();
            this.Cursor = Cursors.Default;
        }
        #endregion
    }
}
