/*
 * Gathers report filters in a dialog and hands them to the caller through the static
 * claseTemporalv. Showing the form runs Inicializar, which clears claseTemporalv.Seleccionado and
 * resets every control. The client and seller buttons open child pickers and read the chosen item
 * back from the same shared fields after each dialog closes. Aceptar is the only path that writes
 * the filters and sets Seleccionado to true. Escape and SALIR close the form with it still false.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Filtros de ventas a domicilio: clientes (ninguno son todos), vendedor, fechas, saldo, moneda y
    /// orden. Al aceptar deja la eleccion en claseTemporalv (ListaIdsCliente, IdEmpleado,
    /// Empleado, FechaReporte, FechaInicio, FechaFin, FiltroReporte, MonedaReporte, IdMoneda1,
    /// IdMoneda2, OrdenReporte, ModoReporte) con Seleccionado = true; el llamador abre la lista.
    /// </summary>
    public partial class frmAdomiciliosFiltros : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();

        /// <summary>
        /// An id of 0 with an empty name means every seller. Aceptar copies both values out
        /// unchanged.
        /// </summary>
        private int _idvendedor;
        private string _vendedor = string.Empty;

        /// <summary>
        /// Inicializar replaces both with instances built from the stored currency ids. Their
        /// Descripcion fills cbMoneda items 1 and 2, and their IdMoneda is sent out on accept.
        /// </summary>
        private claseMonedasLocal ClassM1Loc = new claseMonedasLocal();
        private claseMonedasLocal ClassM2Loc = new claseMonedasLocal();

        public bool _Respuesta { get; set; }

        public frmAdomiciliosFiltros()
        {
            InitializeComponent();
        }

        /// <summary>
        /// KeyPreview is on, so these keys reach the form before the focused control does.
        /// </summary>
        private void frmAdomiciliosFiltros_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                case Keys.F10:
                    Aceptar();
                    break;
            }
        }

        /// <summary>
        /// Runs on every showing, so a reused instance starts from the defaults again.
        /// </summary>
        private void frmAdomiciliosFiltros_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void toolAceptar_Click(object sender, EventArgs e)
        {
            Aceptar();
        }

        private void toolAgregarCliente_Click(object sender, EventArgs e)
        {
            AgregarCliente();
        }

        private void toolQuitarCliente_Click(object sender, EventArgs e)
        {
            QuitarCliente();
        }

        private void toolVendedor_Click(object sender, EventArgs e)
        {
            SeleccionarVendedor();
        }

        private void toolSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cbFecha_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The dates only count when a date filter is chosen.
            bool fechas = cbFecha.SelectedIndex > 0;
            dtpInicio.Enabled = fechas;
            dtpFin.Enabled = fechas;
        }

        private void Inicializar()
        {
            // Nothing is chosen until the user accepts.
            claseTemporalv.Seleccionado = false;

            ClassM1Loc = new claseMonedasLocal(ClassM1Loc.LeerMonedaUnoId());
            ClassM2Loc = new claseMonedasLocal(ClassM2Loc.LeerMonedaDosId());

            // Selecting index 0 raises cbFecha_SelectedIndexChanged, which disables both date
            // pickers until a date type is chosen.
            cbFecha.SelectedIndex = 0;
            cbFiltro.SelectedIndex = 0;
            // Clearing first keeps exactly three entries, matching the index table in Aceptar.
            cbMoneda.Items.Clear();
            cbMoneda.Items.Add("TODAS");
            cbMoneda.Items.Add(ClassM1Loc.Descripcion);
            cbMoneda.Items.Add(ClassM2Loc.Descripcion);
            cbMoneda.SelectedIndex = 0;
            cbOrden.SelectedIndex = 0;
            cbModo.SelectedIndex = 0;
            dtpInicio.Value = DateTime.Today;
            dtpFin.Value = DateTime.Today;
            lblVendedor.Text = "TODOS";
        }

        private void AgregarCliente()
        {
            using (frmClientes frm = new frmClientes())
            {
                frm._Seleccionar = true;
                frm.ShowDialog();
            }
            // The shared flag is reset after reading so a stale true cannot reach the caller or
            // the next picker.
            if (!claseTemporalv.Seleccionado) { return; }
            claseTemporalv.Seleccionado = false;
            AgregarCliente(claseTemporalv.IdCliente, claseTemporalv.Cliente);
        }

        private void AgregarCliente(int idcliente, string cliente)
        {
            // Duplicates are ignored: adding client 7 twice still leaves one row for id 7.
            foreach (DataGridViewRow r in dgvClientes.Rows)
            {
                if (Convert.ToInt32(r.Cells["dgvcIdCliente"].Value) == idcliente) { return; }
            }
            // Values follow column order: visible name first, then the hidden id.
            dgvClientes.Rows.Add(cliente, idcliente);
        }

        private void QuitarCliente()
        {
            // Returns early unless the helper reports a selected row. MultiSelect is off, so
            // SelectedRows[0] is the only selection.
            if (!ClassAb.GridWhithRowsSel(dgvClientes)) { return; }
            dgvClientes.Rows.RemoveAt(dgvClientes.SelectedRows[0].Index);
        }

        private void SeleccionarVendedor()
        {
            using (frmUsuarios frm = new frmUsuarios())
            {
                frm._Seleccionar = true;
                frm.ShowDialog();
            }
            // Read before clearing, because the clear would hide whether a seller was picked.
            bool selecciono = claseTemporalv.Seleccionado;
            claseTemporalv.Seleccionado = false;
            if (!selecciono)
            {
                // Leaving the list without choosing goes back to every seller.
                _idvendedor = 0;
                _vendedor = string.Empty;
                lblVendedor.Text = "TODOS";
                return;
            }
            _idvendedor = claseTemporalv.IdEmpleado;
            _vendedor = claseTemporalv.Empleado;
            lblVendedor.Text = _vendedor;
        }

        private void Aceptar()
        {
            // An empty list is sent when the grid has no rows, matching the column header's "none
            // = all".
            List<int> clientes = new List<int>();
            foreach (DataGridViewRow r in dgvClientes.Rows)
            {
                clientes.Add(Convert.ToInt32(r.Cells["dgvcIdCliente"].Value));
            }

            claseTemporalv.ListaIdsCliente = clientes;
            claseTemporalv.IdEmpleado = _idvendedor;
            claseTemporalv.Empleado = _vendedor;
            // "TODAS" means no date filter: the read only knows the two named ones.
            claseTemporalv.FechaReporte = cbFecha.SelectedIndex > 0 ? cbFecha.Text : string.Empty;
            // Both dates are copied even while disabled. .Date drops the time part.
            claseTemporalv.FechaInicio = dtpInicio.Value.Date;
            claseTemporalv.FechaFin = dtpFin.Value.Date;
            claseTemporalv.FiltroReporte = cbFiltro.Text;
            claseTemporalv.MonedaReporte = new[] { "TODO", "SOLOM1", "SOLOM2" }[cbMoneda.SelectedIndex];
            claseTemporalv.IdMoneda1 = ClassM1Loc.IdMoneda;
            claseTemporalv.IdMoneda2 = ClassM2Loc.IdMoneda;
            claseTemporalv.OrdenReporte = cbOrden.Text;
            claseTemporalv.ModoReporte = cbModo.Text;
            // Set last, once every field is written, so the caller only sees true with a complete
            // set.
            claseTemporalv.Seleccionado = true;
            Close();
        }
    }
}
