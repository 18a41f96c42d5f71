/*
 * Shows the material catalog in dgvMateriales and lets the user add, edit and toggle each
 * material's active flag, using the buttons, the F1–F4 and Escape keys, or a double click on a
 * cell. ListaMateriales rebuilds the grid from ClassMat.LeerMateriales, one row per material
 * holding the id, name, code, an active icon and the hidden numeric status. Adding and editing
 * open frmEditarCatMateriales modally as an owned form, and they react only when that form sets
 * _Respuesta: a new material reloads the list, while an edit refreshes just its row. Toggling
 * stores the flipped status through UpdateMateriales, updates the row in place and calls
 * ClassAv.SincronizarDB for MATERIALES.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Catálogo de materiales: lista, alta y cambio (frmEditarCatMateriales) y activación de cada material.
    /// </summary>
    public partial class frmCatMateriales : Form
    {
        /// <summary>
        /// Supplies the grid and table checks that guard each action, and the Clocal value passed
        /// to every material read.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        #region Variables
        /// <summary>
        /// Icons for the ACTIVO column: the check marks status 1 and the blank image marks any
        /// other value.
        /// </summary>
        private Image _imgblanco = Properties.Resources.blanco32;
        private Image _imgcheck = Properties.Resources.check32;
        /// <summary>
        /// Scratch image reused while filling or refreshing a row, holding the icon chosen for it.
        /// </summary>
        private Image _img;

        public string _Ventana { get; set; }
        /// <summary>
        /// frmEditarCatMateriales lo pone en true al guardar.
        /// </summary>
        public bool _Respuesta { get; set; }
        #endregion
        #region Clases Referenciadas
        /// <summary>
        /// ModificarMaterial replaces this field with an instance loaded for the edited id, and
        /// later LeerMateriales and SiguienteConsecutivo calls run on whichever instance is
        /// current.
        /// </summary>
        claseCatMateriales ClassMat = new claseCatMateriales();
        private claseAssortedv ClassAv = new claseAssortedv();
        #endregion

        public frmCatMateriales()
        {
            InitializeComponent();
        }

        #region Eventos
        /// <summary>
        /// The designer sets KeyPreview, so these keys reach the form even while the grid has
        /// focus. Any key not listed is ignored.
        /// </summary>
        private void frmCatMateriales_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F1:
                    NuevoMaterial();
                    break;
                case Keys.F2:
                    ModificarMaterial();
                    break;
                case Keys.F3:
                    ActivarMaterial();
                    break;
                case Keys.F4:
                    ListaMateriales();
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void frmCatMateriales_Shown(object sender, EventArgs e)
        {
            ListaMateriales();
        }

        private void btnNuevo_Click(object sender, EventArgs e)
        {
            NuevoMaterial();
        }

        private void btnModificar_Click(object sender, EventArgs e)
        {
            ModificarMaterial();
        }

        private void btnActivar_Click(object sender, EventArgs e)
        {
            ActivarMaterial();
        }

        private void btnLista_Click(object sender, EventArgs e)
        {
            ListaMateriales();
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dgvMateriales_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ModificarMaterial();
        }
        #endregion

        #region Metodos Locales
        private void NuevoMaterial()
        {
            // Reset before the dialog opens so that a cancelled dialog never reuses a true from an
            // earlier save.
            _Respuesta = false;
            // The using block disposes the edit form once ShowDialog returns. While the dialog is
            // open, AddOwnedForm makes this form its Owner.
            using (frmEditarCatMateriales f = new frmEditarCatMateriales())
            {
                this.AddOwnedForm(f);
                f.ShowDialog();
                this.RemoveOwnedForm(f);
            }
            // A new material refreshes the whole list instead of appending a single row.
            if (_Respuesta)
            {
                ListaMateriales();
            }
        }

        private void ModificarMaterial()
        {
            // Editing proceeds only when ClassAb.GridWhithCellsSel returns true for the grid.
            bool seleccionado = ClassAb.GridWhithCellsSel(dgvMateriales, 0);
            if (seleccionado)
            {
                // With MultiSelect off and CellSelect mode, SelectedCells[0] is the single
                // selected cell. Its row supplies the id sent to the dialog and the index
                // refreshed afterwards.
                int fila = dgvMateriales.SelectedCells[0].RowIndex;
                int idmaterial = Convert.ToInt32(dgvMateriales.Rows[fila].Cells["dgvcIdMaterial"].Value);
                _Respuesta = false;
                using (frmEditarCatMateriales f = new frmEditarCatMateriales())
                {
                    this.AddOwnedForm(f);
                    f._IdMaterial = idmaterial;
                    f.ShowDialog();
                    this.RemoveOwnedForm(f);
                }
                if (_Respuesta)
                {
                    // The material is reloaded by id, and only its row's name, code, icon and
                    // hidden status are rewritten, so the other rows keep their values.
                    ClassMat = new claseCatMateriales(idmaterial, ClassAb.Clocal);
                    _img = ClassMat.Statuss ? _imgcheck : _imgblanco;
                    dgvMateriales.Rows[fila].Cells["dgvcNombre"].Value = ClassMat.Nombre;
                    dgvMateriales.Rows[fila].Cells["dgvcClave"].Value = ClassMat.Clave;
                    dgvMateriales.Rows[fila].Cells["dgvcActivoImg"].Value = _img;
                    dgvMateriales.Rows[fila].Cells["dgvcActivoInt"].Value = ClassMat.StatussInt;
                }
            }
        }

        private void ActivarMaterial()
        {
            // Toggling uses GridWhithRows as its guard, unlike the selected-cell check in
            // ModificarMaterial.
            bool info = ClassAb.GridWhithRows(dgvMateriales, 0);
            if (info)
            {
                int fila = dgvMateriales.SelectedCells[0].RowIndex;
                int idmaterial = Convert.ToInt32(dgvMateriales.Rows[fila].Cells["dgvcIdMaterial"].Value);
                // The hidden dgvcActivoInt column holds the number. Convert.ToBoolean turns 0 into
                // false and anything else into true. For example, 0 gives activo false, so nuevo
                // becomes 1 and the row shows the check.
                bool activo = Convert.ToBoolean(dgvMateriales.Rows[fila].Cells["dgvcActivoInt"].Value);
                int nuevo = activo ? 0 : 1;
                // The consecutive number is obtained first and sent to UpdateMateriales with the
                // id and the new status.
                long consecutivo = ClassMat.SiguienteConsecutivo();
                ClassMat.UpdateMateriales(idmaterial, consecutivo, nuevo);
                dgvMateriales.Rows[fila].Cells["dgvcActivoImg"].Value = nuevo == 1 ? _imgcheck : _imgblanco;
                dgvMateriales.Rows[fila].Cells["dgvcActivoInt"].Value = nuevo;
                // Called after the row has been updated, with fixed arguments naming the
                // MATERIALES table.
                ClassAv.SincronizarDB("importandonube", "MATERIALES");
            }
        }

        private void ListaMateriales()
        {
            this.Cursor = Cursors.WaitCursor;
            DataTable dt = ClassMat.LeerMateriales(ClassAb.Clocal);
            // Clearing happens before the check, so a table that DatatableWhithRows rejects leaves
            // the grid empty.
            dgvMateriales.Rows.Clear();
            if (ClassAb.DatatableWhithRows(dt))
            {
                foreach (DataRow dr in dt.Rows)
                {
                    // Only a catm_status of exactly 1 is shown with the check image.
                    int activo = Convert.ToInt32(dr["catm_status"]);
                    _img = activo == 1 ? _imgcheck : _imgblanco;
                    int r = dgvMateriales.Rows.Add();
                    dgvMateriales.Rows[r].Cells["dgvcIdMaterial"].Value = Convert.ToInt32(dr["catm_id"]);
                    dgvMateriales.Rows[r].Cells["dgvcNombre"].Value = dr["catm_nombre"].ToString();
                    dgvMateriales.Rows[r].Cells["dgvcClave"].Value = dr["catm_clave"].ToString();
                    dgvMateriales.Rows[r].Cells["dgvcActivoImg"].Value = _img;
                    dgvMateriales.Rows[r].Cells["dgvcActivoInt"].Value = activo;
                }
            }
            // Focus goes back to the grid for keyboard and double-click use, and the cursor set to
            // waiting at the start is restored.
            dgvMateriales.Focus();
            this.Cursor = Cursors.Default;
        }
        #endregion
    }
}
