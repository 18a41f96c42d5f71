/*
 * Lists one client's addresses and, when the caller allows selection, returns the chosen address
 * id through static claseTemporalv fields before closing. Shown resets
 * claseTemporalv.Seleccionado, fills the grid and preselects the first favourite. Enter, a double
 * click on a row and the button all go through Seleccionar. The caller sets _IdCliente, _Cliente
 * and _Seleccionar before showing, and reads claseTemporalv after the form closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Addresses of one client. With _Seleccionar the chosen address goes back through
    /// claseTemporalv.Seleccionado and claseTemporalv.IdDireccion; without it the list is only
    /// shown.
    /// </summary>
    public partial class frmClientesDirecciones : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        claseClientesDireccionesLocal ClassCteDirLoc = new claseClientesDireccionesLocal();

        public bool _Seleccionar { get; set; } = false;
        /// <summary>
        /// Addresses are read for this id, and the header shows it as id | name.
        /// </summary>
        public int _IdCliente { get; set; } = 0;
        public string _Cliente { get; set; } = string.Empty;

        public frmClientesDirecciones()
        {
            InitializeComponent();
        }
        private void frmClientesDirecciones_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }
        private void frmClientesDirecciones_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    // Suppressed so the grid does not also handle Enter.
                    e.SuppressKeyPress = true;
                    Seleccionar();
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }
        private void dgvDirecciones_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the header row, so double-clicking a column header chooses
            // nothing.
            if (e.RowIndex >= 0)
            {
                Seleccionar();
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

        private void Inicializar()
        {
            // Nothing chosen until a row is picked, so closing leaves the caller's address as is.
            claseTemporalv.Seleccionado = false;
            lblCliente.Text = _IdCliente.ToString() + " | " + _Cliente;
            btnSeleccionar.Visible = _Seleccionar;
            CargarDirecciones();
            dgvDirecciones.Focus();
        }
        private void CargarDirecciones()
        {
            DataTable dt = ClassCteDirLoc.LeerDirecciones(_IdCliente);
            // Cleared before the empty check so a previous client's rows never remain.
            dgvDirecciones.Rows.Clear();
            if (!ClassAb.DatatableWhithRows(dt))
            {
                return;
            }
            int favorita = -1;
            foreach (DataRow dr in dt.Rows)
            {
                // The parts are joined with spaces and trimmed: JUAREZ, 12 and an empty interior
                // number give JUAREZ 12. An empty middle part leaves a double space.
                string domicilio = (dr["clid_calle"].ToString() + " " + dr["clid_numext"].ToString() + " " + dr["clid_numint"].ToString()).Trim();
                // Values are placed by position, so their order must match the Designer's column
                // order, with the id first in dgvcId.
                int renglon = dgvDirecciones.Rows.Add(
                    dr["clid_id"].ToString(),
                    dr["clid_nombredireccion"].ToString(),
                    dr["clid_contacto"].ToString(),
                    domicilio,
                    dr["clid_colonia"].ToString(),
                    dr["clid_municipio"].ToString(),
                    dr["clid_cp"].ToString(),
                    dr["clid_telefono"].ToString(),
                    Convert.ToBoolean(dr["clid_favorita"]) ? "SI" : string.Empty);
                // When several rows are marked favourite, only the first one is preselected.
                if (favorita < 0 && Convert.ToBoolean(dr["clid_favorita"]))
                {
                    favorita = renglon;
                }
            }
            // The favourite address starts selected, so Enter picks it.
            if (favorita >= 0)
            {
                dgvDirecciones.Rows[favorita].Selected = true;
                dgvDirecciones.CurrentCell = dgvDirecciones.Rows[favorita].Cells["dgvcNombre"];
            }
        }
        private void Seleccionar()
        {
            // Without _Seleccionar or a selected row, nothing is set and the form stays open.
            if (!_Seleccionar || !ClassAb.GridWhithRowsSel(dgvDirecciones))
            {
                return;
            }
            // Seleccionado becomes true only here, after IdDireccion holds the chosen row's id.
            claseTemporalv.IdDireccion = Convert.ToInt32(dgvDirecciones.SelectedRows[0].Cells["dgvcId"].Value);
            claseTemporalv.Seleccionado = true;
            Close();
        }
    }
}
