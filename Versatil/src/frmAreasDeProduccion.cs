/*
 * Shows the production areas in a grid and opens the modal frmEditarAreasDeProduccion to add or
 * change one. The grid is filled from ClassAreasProdLoc.ListaAreas when the form is shown, and
 * filled again after every dialog closes. F1 or the new button adds an area. F2, the modify button
 * or a double-click changes the selected area, and its id from the grid is passed through _IdArea.
 * Both paths stop before opening the dialog when ClassC.NubeActualizadaNube(true) returns false.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Lista de áreas de producción (a donde se mandan las comandas); alta y cambio con
    /// frmEditarAreasDeProduccion.
    /// </summary>
    public partial class frmAreasDeProduccion : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        #region Clases Referenciadas
        private claseAreasProduccionaLocal ClassAreasProdLoc = new claseAreasProduccionaLocal();
        private claseConexion ClassC = new claseConexion();
        #endregion

        public frmAreasDeProduccion()
        {
            InitializeComponent();
        }

        #region Eventos
        private void frmAreasDeProduccion_Shown(object sender, EventArgs e)
        {
            ListaAreas();
        }

        private void frmAreasDeProduccion_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F1:
                    NuevaArea();
                    break;
                case Keys.F2:
                    ModificarArea();
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void btnNuevo_Click(object sender, EventArgs e)
        {
            NuevaArea();
        }

        private void btnModificar_Click(object sender, EventArgs e)
        {
            ModificarArea();
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dgvAreas_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ModificarArea();
        }
        #endregion

        #region Metodos Locales
        private void ListaAreas()
        {
            // Clearing first means that reloading after each dialog replaces the rows instead of
            // adding them again below the old ones.
            dgvAreas.Rows.Clear();
            DataTable dt = ClassAreasProdLoc.ListaAreas();
            // When DatatableWhithRows reports false, the grid stays empty and only gets focus.
            if (ClassAb.DatatableWhithRows(dt))
            {
                foreach (DataRow dr in dt.Rows)
                {
                    // Values are added by position, so the id and then the name must match the
                    // grid's column order.
                    dgvAreas.Rows.Add(Convert.ToInt32(dr["are_id"]), dr["are_nombre"].ToString());
                }
            }
            dgvAreas.Focus();
        }

        private void NuevaArea()
        {
            // The result is kept in the shared claseTemporalv.NubeActualizada before it is tested
            // here.
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (!claseTemporalv.NubeActualizada) { return; }
            using (frmEditarAreasDeProduccion f = new frmEditarAreasDeProduccion())
            {
                f.ShowDialog();
            }
            // The dialog's result is ignored, so the list reloads even when the dialog was
            // cancelled.
            ListaAreas();
        }

        private void ModificarArea()
        {
            if (!ClassAb.GridWhithRowsSel(dgvAreas, 0)) { return; }
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (!claseTemporalv.NubeActualizada) { return; }
            // This is read only after the grid guard above has passed, so SelectedRows[0] is
            // expected to exist.
            int fila = dgvAreas.SelectedRows[0].Index;
            using (frmEditarAreasDeProduccion f = new frmEditarAreasDeProduccion())
            {
                // This must be set before ShowDialog, which blocks until the dialog closes.
                f._IdArea = Convert.ToInt32(dgvAreas.Rows[fila].Cells["dgvcIdArea"].Value);
                f.ShowDialog();
            }
            ListaAreas();
        }
        #endregion
    }
}
