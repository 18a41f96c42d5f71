/*
 * Chooses transport figures as a set of address ids: pick a user on the left to see that user's
 * addresses on the right, tick addresses by clicking the image column, then confirm. Ticks are
 * tracked by address id in _listaenteros, which outlives each reload of the address grid, so ticks
 * made under several users are gathered together. The result is handed back through the static
 * claseTemporalv, which Shown resets first so that a dialog closed without confirming leaves
 * Seleccionado false and the list empty. Seleccionar copies the ticked ids, or the highlighted
 * address if none are ticked, and only then sets the flag.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Picks the transport figures of a Carta Porte (drivers and the like): the users on the left,
    /// the chosen user's fiscal addresses (with licence and figure type) on the right. Ticked
    /// addresses (or the highlighted one) go to claseTemporalv.ListaEnteros and
    /// claseTemporalv.Seleccionado turns true.
    /// </summary>
    public partial class frmUsuariosSeleccionarDirecc : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        claseEmpleadosLocal ClassEmpleLoc = new claseEmpleadosLocal();
        /// <summary>
        /// Both images are read once per form and reused for every row, so toggling a tick only
        /// swaps which of the two a cell holds.
        /// </summary>
        private Image _ImgBlanco = Properties.Resources.blanco32;
        private Image _ImgCheck = Properties.Resources.check32;
        /// <summary>
        /// Ticked address ids across all users viewed in this session; each id appears at most once
        /// because Marcar removes before it would add again.
        /// </summary>
        private List<int> _listaenteros = new List<int>();

        public frmUsuariosSeleccionarDirecc()
        {
            InitializeComponent();
        }

        private void frmUsuariosSeleccionarDirecc_Shown(object sender, EventArgs e)
        {
            // Resets the shared result before anything else, so a caller reading it after Escape
            // or SALIR sees no selection.
            claseTemporalv.ListaEnteros.Clear();
            claseTemporalv.Seleccionado = false;
            _listaenteros.Clear();
            dgvUsuarios.Rows.Clear();
            DataTable dt = ClassEmpleLoc.ListaUsuarios();
            if (ClassAb.DatatableWhithRows(dt))
            {
                foreach (DataRow row in dt.Rows)
                {
                    // Name first and id second, matching dgvcNombre and dgvcIdEmpleado.
                    dgvUsuarios.Rows.Add(row["empl_nombre"], row["empl_id"]);
                }
            }
            // Called explicitly after filling so the address grid matches whichever user ends up
            // selected, including the case of no users, which leaves it empty.
            CargarDirecciones();
            dgvUsuarios.Focus();
        }

        private void frmUsuariosSeleccionarDirecc_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void dgvUsuarios_SelectionChanged(object sender, EventArgs e)
        {
            CargarDirecciones();
        }

        private void dgvDirecciones_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Moving the current cell to the clicked cell also moves the full-row selection, so
            // Marcar then acts on the clicked row rather than the previously selected one.
            if (e.RowIndex > -1 && e.ColumnIndex > -1) this.dgvDirecciones.CurrentCell = this.dgvDirecciones[e.ColumnIndex, e.RowIndex];
            // Only column 0, the tick image, toggles; clicks on the text columns just select the
            // row.
            if (e.ColumnIndex == 0)
            {
                Marcar();
            }
        }

        private void btnSeleccionar_Click(object sender, EventArgs e)
        {
            Seleccionar();
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Ticks survive a change of user: the ticked ids are kept in _listaenteros.
        /// </summary>
        private void CargarDirecciones()
        {
            // Cleared first, so a user with no selection or no addresses shows an empty grid.
            dgvDirecciones.Rows.Clear();
            if (!ClassAb.GridWhithRowsSel(dgvUsuarios, 0)) { return; }
            int idx = dgvUsuarios.SelectedRows[0].Index;
            int idempleado = Convert.ToInt32(dgvUsuarios.Rows[idx].Cells["dgvcIdEmpleado"].Value);
            DataTable dt = ClassEmpleLoc.LeerDirecciones(idempleado);
            if (!ClassAb.DatatableWhithRows(dt)) { return; }
            foreach (DataRow row in dt.Rows)
            {
                int id = Convert.ToInt32(row["empd_iddireccion"]);
                bool marcado = _listaenteros.Contains(id);
                // Rows are rebuilt from _listaenteros. For example, if id 12 was ticked under this
                // user earlier, it comes back with the check image and a hidden flag of 1.
                dgvDirecciones.Rows.Add(marcado ? _ImgCheck : _ImgBlanco, row["empd_direccion"], row["empd_razonsocial"], row["empd_rfc"],
                    row["empd_licencia"], marcado ? 1 : 0, id);
            }
        }

        private void Marcar()
        {
            if (!ClassAb.GridWhithRowsSel(dgvDirecciones, 0)) { return; }
            int idx = dgvDirecciones.SelectedRows[0].Index;
            int id = Convert.ToInt32(dgvDirecciones.Rows[idx].Cells["dgvcIdDireccion"].Value);
            bool marcado = _listaenteros.Contains(id);
            // The state before the toggle drives both the list and the cells. With id 7 unticked,
            // 7 is added, and the row gets the check image and flag 1; a second click removes 7
            // and restores the blank image and 0.
            if (marcado) { _listaenteros.Remove(id); } else { _listaenteros.Add(id); }
            dgvDirecciones.Rows[idx].Cells["dgvcSeleccionImg"].Value = marcado ? _ImgBlanco : _ImgCheck;
            dgvDirecciones.Rows[idx].Cells["dgvcSeleccionInt"].Value = marcado ? 0 : 1;
        }

        private void Seleccionar()
        {
            // A copy is taken, so the list handed to claseTemporalv is not the same instance as
            // the form's own list.
            List<int> lista = new List<int>(_listaenteros);
            if (lista.Count == 0)
            {
                // With nothing ticked and no highlighted address, the dialog stays open and
                // Seleccionado stays false.
                if (!ClassAb.GridWhithRowsSel(dgvDirecciones, 0)) { return; }
                int idx = dgvDirecciones.SelectedRows[0].Index;
                lista.Add(Convert.ToInt32(dgvDirecciones.Rows[idx].Cells["dgvcIdDireccion"].Value));
            }
            // The list is assigned before the flag becomes true, so a caller that sees
            // Seleccionado also sees at least one id.
            claseTemporalv.ListaEnteros = lista;
            claseTemporalv.Seleccionado = true;
            Close();
        }
    }
}
