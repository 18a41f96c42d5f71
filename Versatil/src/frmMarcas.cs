/*
 * Brand catalog window: lists, filters, creates, edits and deletes brands, and can return one
 * brand to its caller. On Shown it resets claseTemporalv.IdMarca to 0 and loads the full list from
 * claseMarcasLocal. After that, each keystroke in the search box refilters the grid through
 * LlenarGrid. Create, edit and delete each first call NubeActualizadaNube(true) and stop if it
 * returns false. Delete also waits for frmMessageBox to write _Respuesta before it removes
 * anything. In selection mode, Enter or a double click writes the chosen id to
 * claseTemporalv.IdMarca and closes; otherwise the same actions open the editor.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Catálogo de marcas: busca, da de alta y modifica (frmEditarSingleLine con "marcas") y da de
    /// baja. Con _Seleccionar devuelve la marca elegida en claseTemporalv.IdMarca.
    /// </summary>
    public partial class frmMarcas : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        #region Variables
        /// <summary>
        /// true: la ventana sirve para elegir una marca (Enter o doble clic la devuelve).
        /// </summary>
        public bool _Seleccionar { get; set; } = false;
        /// <summary>
        /// La pregunta de frmMessageBox escribe aqui la respuesta.
        /// </summary>
        public bool _Respuesta { get; set; } = false;
        #endregion
        #region Clases Referenciadas
        private claseMarcas ClassMarcas = new claseMarcas();
        private claseMarcasLocal ClassMarLoc = new claseMarcasLocal();
        private claseAssortedv ClassAv = new claseAssortedv();
        private claseConexion ClassC = new claseConexion();
        #endregion

        public frmMarcas()
        {
            InitializeComponent();
        }

        #region Eventos
        private void frmMarcas_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void frmMarcas_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F1:
                    NuevaMarca();
                    break;
                case Keys.F2:
                    ModificarMarca();
                    break;
                case Keys.F3:
                    BorrarMarca();
                    break;
                case Keys.F4:
                    ListaMarcas();
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void btnSeleccionar_Click(object sender, EventArgs e)
        {
            SeleccionarMarca();
        }

        private void btnNuevo_Click(object sender, EventArgs e)
        {
            NuevaMarca();
        }

        private void btnModificar_Click(object sender, EventArgs e)
        {
            ModificarMarca();
        }

        private void btnBorrar_Click(object sender, EventArgs e)
        {
            BorrarMarca();
        }

        private void btnLista_Click(object sender, EventArgs e)
        {
            ListaMarcas();
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void txtBuscar_TextChanged(object sender, EventArgs e)
        {
            BuscarMarcas();
        }

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Down:
                    // Down arrow leaves the search box for the grid, so the user can move through
                    // the results without the mouse.
                    dgvMarcas.Focus();
                    break;
                case Keys.Return:
                    // Enter in the search box only returns a brand in selection mode; in browse
                    // mode it does nothing.
                    if (_Seleccionar) { SeleccionarMarca(); }
                    break;
            }
        }

        private void dgvMarcas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Marking the key handled keeps the grid from moving to the next row, so the row
                // acted on is the one the user saw selected.
                e.Handled = true;
                if (_Seleccionar) { SeleccionarMarca(); } else { ModificarMarca(); }
            }
        }

        private void dgvMarcas_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (_Seleccionar) { SeleccionarMarca(); } else { ModificarMarca(); }
        }
        #endregion

        #region Metodos Locales
        private void Inicializar()
        {
            // The caller reads IdMarca after the window closes; 0 means nothing was chosen.
            claseTemporalv.IdMarca = 0;
            // The select button only appears when the window was opened to pick a brand.
            btnSeleccionar.Visible = _Seleccionar;
            ListaMarcas();
            txtBuscar.Focus();
        }

        private void ListaMarcas()
        {
            this.Cursor = Cursors.WaitCursor;
            LlenarGrid(ClassMarLoc.ListaMarcas());
            this.Cursor = Cursors.Default;
        }

        private void BuscarMarcas()
        {
            // The text is trimmed, so leading or trailing spaces do not change the results.
            string texto = txtBuscar.Text.Trim();
            LlenarGrid(ClassMarLoc.BuscarMarcas(texto, false, 0, 0));
        }

        private void LlenarGrid(DataTable dt)
        {
            // Rows are replaced, not appended, so each search or reload shows only the latest
            // result set.
            dgvMarcas.Rows.Clear();
            if (ClassAb.DatatableWhithRows(dt))
            {
                foreach (DataRow dr in dt.Rows)
                {
                    // Values are added in the designer's column order: id first, then name.
                    dgvMarcas.Rows.Add(Convert.ToInt32(dr["mar_id"]), dr["mar_nombre"].ToString());
                }
            }
        }

        private void SeleccionarMarca()
        {
            if (!ClassAb.GridWhithRowsSel(dgvMarcas, 0)) { return; }
            int fila = dgvMarcas.SelectedRows[0].Index;
            // The id stays in claseTemporalv.IdMarca after the window closes; closing without
            // choosing leaves the 0 set in Inicializar.
            claseTemporalv.IdMarca = Convert.ToInt32(dgvMarcas.Rows[fila].Cells["dgvcIdMarca"].Value);
            Close();
        }

        private void NuevaMarca()
        {
            // The cloud check runs before the editor opens; a false result ends the action with no
            // further step here.
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (!claseTemporalv.NubeActualizada) { return; }
            using (frmEditarSingleLine f = new frmEditarSingleLine())
            {
                f.QuienLlama = "marcas";
                f.ShowDialog();
            }
            // The full list is reloaded so the new brand appears; the search text is left as typed
            // but is not reapplied.
            ListaMarcas();
        }

        private void ModificarMarca()
        {
            // The selection is checked before the cloud call, so an empty grid returns at once.
            if (!ClassAb.GridWhithRowsSel(dgvMarcas, 0)) { return; }
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (!claseTemporalv.NubeActualizada) { return; }
            // The row index is read before the dialog opens so the same row can be updated in
            // place afterward, keeping its position and the current filter.
            int fila = dgvMarcas.SelectedRows[0].Index;
            int idmarca = Convert.ToInt32(dgvMarcas.Rows[fila].Cells["dgvcIdMarca"].Value);
            string marca = dgvMarcas.Rows[fila].Cells["dgvcNombre"].Value.ToString();
            using (frmEditarSingleLine f = new frmEditarSingleLine())
            {
                f.QuienLlama = "marcas";
                f.IdItem = idmarca;
                f.Itemm = marca;
                f.ShowDialog();
            }
            // The row is read back from the local copy the editor's import refreshed.
            dgvMarcas.Rows[fila].Cells["dgvcNombre"].Value = new claseMarcasLocal(idmarca).Nombre;
        }

        private void BorrarMarca()
        {
            if (!ClassAb.GridWhithRowsSel(dgvMarcas, 0)) { return; }
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (!claseTemporalv.NubeActualizada) { return; }
            int fila = dgvMarcas.SelectedRows[0].Index;
            int idmarca = Convert.ToInt32(dgvMarcas.Rows[fila].Cells["dgvcIdMarca"].Value);
            // Resetting to false before asking means a true left over from an earlier question
            // cannot confirm this delete; closing the question without answering yes leaves it
            // false and nothing is deleted.
            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.Pregunta, "MARCAS", "DESEA BORRAR LA MARCA ?", this);
            if (!_Respuesta) { return; }
            // A new consecutive is taken for each delete attempt and passed along with the brand
            // id.
            long consecutivo = ClassMarcas.SiguienteConsecutivo();
            if (ClassMarcas.DeleteMarca(consecutivo, idmarca))
            {
                // Only after a successful delete are the brands synchronized and the grid
                // reloaded, so the deleted row disappears.
                ClassAv.SincronizarDB("importandonube", "MARCAS");
                ClassAv.Alerta(TipoAlerta.Correcto, "MARCAS", "MARCA BORRADA");
                ListaMarcas();
            }
            else
            {
                // On failure the grid is left as it was.
                ClassAv.Alerta(TipoAlerta.Incorrecto, "MARCAS", "MARCA NO BORRADA");
            }
        }
        #endregion
    }
}
