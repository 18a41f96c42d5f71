/*
 * Shared static state in claseTemporalv carries the result: the Shown handler resets it, and only
 * Seleccionar sets it before closing, so Escape and SALIR leave the reset values for the caller.
 * Searching runs at show time and on Enter, refilling the client grid and then the address grid.
 * Every selection change in the client grid reloads the address grid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Picks one address of a client (a Carta Porte destination): the clients found by the
    /// search text on the left, the chosen client's addresses on the right. The address id goes
    /// to claseTemporalv.IdDireccion and claseTemporalv.Seleccionado turns true.
    /// </summary>
    public partial class frmClientesSeleccionarDirecc : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        claseClientesaLocal ClassCteLoc = new claseClientesaLocal();
        claseClientesDireccionesLocal ClassCteDirLoc = new claseClientesDireccionesLocal();

        public frmClientesSeleccionarDirecc()
        {
            InitializeComponent();
        }

        private void frmClientesSeleccionarDirecc_Shown(object sender, EventArgs e)
        {
            // Without this reset, values left by an earlier use of the form would look like a
            // fresh choice.
            claseTemporalv.IdDireccion = 0;
            claseTemporalv.Seleccionado = false;
            BuscarClientes();
            txtBuscar.Focus();
        }

        private void frmClientesSeleccionarDirecc_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                BuscarClientes();
            }
        }

        private void dgvClientes_SelectionChanged(object sender, EventArgs e)
        {
            CargarDirecciones();
        }

        private void dgvDirecciones_DoubleClick(object sender, EventArgs e)
        {
            Seleccionar();
        }

        private void btnSeleccionar_Click(object sender, EventArgs e)
        {
            Seleccionar();
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void BuscarClientes()
        {
            dgvClientes.Rows.Clear();
            // The search text is trimmed before it is passed on.
            DataTable dt = ClassCteLoc.BuscarClientes(txtBuscar.Text.Trim(), false, 0, 0);
            if (ClassAb.DatatableWhithRows(dt))
            {
                foreach (DataRow row in dt.Rows)
                {
                    // The value order must match the column order, with the id going to the hidden
                    // dgvcIdCliente column that CargarDirecciones reads by name.
                    dgvClientes.Rows.Add(row["cli_numero"], row["cli_nombre"], row["cli_id"]);
                }
            }
            // After the client grid is refilled, this shows the addresses of whichever client is
            // now selected.
            CargarDirecciones();
        }

        private void CargarDirecciones()
        {
            // The grid is cleared first, so returning early leaves it empty instead of keeping the
            // previous client's addresses.
            dgvDirecciones.Rows.Clear();
            if (!ClassAb.GridWhithRowsSel(dgvClientes, 0)) { return; }
            int idx = dgvClientes.SelectedRows[0].Index;
            int idcliente = Convert.ToInt32(dgvClientes.Rows[idx].Cells["dgvcIdCliente"].Value);
            DataTable dt = ClassCteDirLoc.LeerDirecciones(idcliente);
            if (!ClassAb.DatatableWhithRows(dt)) { return; }
            foreach (DataRow row in dt.Rows)
            {
                // The fifth value fills the hidden dgvcIdDireccion column, which Seleccionar
                // reads.
                dgvDirecciones.Rows.Add(row["clid_nombredireccion"], row["clid_razonsocial"], row["clid_rfc"], row["clid_cp"], row["clid_id"]);
            }
        }

        private void Seleccionar()
        {
            if (!ClassAb.GridWhithRowsSel(dgvDirecciones, 0)) { return; }
            int idx = dgvDirecciones.SelectedRows[0].Index;
            // This is the only place that writes a chosen id and sets Seleccionado to true.
            claseTemporalv.IdDireccion = Convert.ToInt32(dgvDirecciones.Rows[idx].Cells["dgvcIdDireccion"].Value);
            claseTemporalv.Seleccionado = true;
            Close();
        }
    }
}
