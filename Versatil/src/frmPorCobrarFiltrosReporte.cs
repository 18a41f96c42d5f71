/*
 * Offers the same filters as the list dialog but runs the credit report itself instead of
 * returning the choices. When shown, Inicializar loads the branch through claseMireDor and the two
 * currencies, then resets the combos. The lookups for client and seller pass their pick through
 * claseTemporalv's Seleccionado flag. Aceptar collects the grid ids, seller, dates and combo texts
 * and calls LeerPorCobrar once. If the table has rows, it opens frmExportar with the table, a
 * report key chosen from cbReporte and the header values. The form stays open afterwards, so
 * several reports can be run in a row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Reporte de cuentas por cobrar (REPORTES > CREDITOS): los mismos filtros que
    /// frmPorCobrarFiltros (clientes, vendedor, fechas, documentos, saldo, moneda y orden) y el
    /// reporte: lista, lista con detalle o saldo total por cliente, que se muestra con frmExportar.
    /// </summary>
    public partial class frmPorCobrarFiltrosReporte : Form
    {
        /// <summary>
        /// Its row checks guard QuitarCliente and the empty-result case in Aceptar.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();

        private int _idvendedor;
        private string _vendedor = string.Empty;

        private claseMonedasLocal ClassM1Loc = new claseMonedasLocal();
        private claseMonedasLocal ClassM2Loc = new claseMonedasLocal();
        /// <summary>
        /// These services are created at field time, but ClassO is replaced in Inicializar before
        /// any report can run.
        /// </summary>
        private clasePorCobrarc ClassPC = new clasePorCobrarc();
        private claseMireDor ClassO = new claseMireDor();
        private claseAssortedv ClassAv = new claseAssortedv();

        public frmPorCobrarFiltrosReporte()
        {
            InitializeComponent();
        }

        private void frmPorCobrarFiltrosReporte_KeyDown(object sender, KeyEventArgs e)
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

        private void frmPorCobrarFiltrosReporte_Shown(object sender, EventArgs e)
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
            // Only IdSucursal is read from this object, and it is handed to frmExportar.
            ClassO = new claseMireDor(1);

            ClassM1Loc = new claseMonedasLocal(ClassM1Loc.LeerMonedaUnoId());
            ClassM2Loc = new claseMonedasLocal(ClassM2Loc.LeerMonedaDosId());

            cbFecha.SelectedIndex = 0;
            cbDocumentos.SelectedIndex = 0;
            cbFiltro.SelectedIndex = 0;
            cbMoneda.Items.Clear();
            cbMoneda.Items.Add("TODAS");
            cbMoneda.Items.Add(ClassM1Loc.Descripcion);
            cbMoneda.Items.Add(ClassM2Loc.Descripcion);
            cbMoneda.SelectedIndex = 0;
            cbOrden.SelectedIndex = 0;
            cbModo.SelectedIndex = 0;
            // Index 0 gives "creditolista", the same key the switch in Aceptar uses for any
            // unmatched index.
            cbReporte.SelectedIndex = 0;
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
            // The flag is cleared after use so a later lookup does not read a stale pick.
            if (!claseTemporalv.Seleccionado) { return; }
            claseTemporalv.Seleccionado = false;
            AgregarCliente(claseTemporalv.IdCliente, claseTemporalv.Cliente);
        }

        private void AgregarCliente(int idcliente, string cliente)
        {
            foreach (DataGridViewRow r in dgvClientes.Rows)
            {
                if (Convert.ToInt32(r.Cells["dgvcIdCliente"].Value) == idcliente) { return; }
            }
            dgvClientes.Rows.Add(cliente, idcliente);
        }

        private void QuitarCliente()
        {
            // The grid's MultiSelect is off, so SelectedRows[0] is the one chosen row.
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
            // The flag is read before the reset because both branches need it cleared.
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

        /// <summary>
        /// Reads the accounts with the chosen filters (all of them, no paging) and shows the chosen
        /// report; with no account the code's empty-report message is shown instead.
        /// </summary>
        private void Aceptar()
        {
            List<int> clientes = new List<int>();
            foreach (DataGridViewRow r in dgvClientes.Rows)
            {
                clientes.Add(Convert.ToInt32(r.Cells["dgvcIdCliente"].Value));
            }

            // "TODAS" means no date filter: the read only knows the two named ones.
            string fechareporte = cbFecha.SelectedIndex > 0 ? cbFecha.Text : string.Empty;
            // The position in cbMoneda maps to "0", "1" or "2", so the order set in Inicializar
            // must stay as it is.
            string moneda = new[] { "0", "1", "2" }[cbMoneda.SelectedIndex];

            Cursor = Cursors.WaitCursor;
            // The combo texts themselves are passed, so renaming an item in the designer changes
            // the value the read receives.
            DataTable dt = ClassPC.LeerPorCobrar(clientes, _idvendedor, fechareporte, dtpInicio.Value.Date, dtpFin.Value.Date,
                cbDocumentos.Text, cbFiltro.Text, moneda, ClassM1Loc.IdMoneda, ClassM2Loc.IdMoneda, cbOrden.Text, cbModo.Text, false, 0, 0);
            Cursor = Cursors.Default;

            // With no rows the alert is shown and the form stays open, so the filters can be
            // changed and run again.
            if (!ClassAb.DatatableWhithRows(dt))
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "REPORTES", "NO HAY INFORMACION");
                return;
            }

            using (frmExportar frm = new frmExportar())
            {
                frm.IdSucursal = ClassO.IdSucursal;
                // Index 1 gives "creditolistadetalle", 2 gives "creditosaldototalxcliente", and
                // anything else falls back to the plain list.
                switch (cbReporte.SelectedIndex)
                {
                    case 1:
                        frm.Mostrar = "creditolistadetalle";
                        break;
                    case 2:
                        frm.Mostrar = "creditosaldototalxcliente";
                        break;
                    default:
                        frm.Mostrar = "creditolista";
                        break;
                }
                frm.DtCxC = dt;
                // The same list given to the read is passed on, so the header matches the filter,
                // and it is empty when every client was included.
                frm.IdsCliente = clientes;
                frm.IdVendedor = _idvendedor;
                frm.NombreVendedor = _idvendedor > 0 ? _vendedor : "TODOS";
                frm.Fechas = fechareporte;
                frm.FechaInicio = dtpInicio.Value.Date;
                frm.FechaFin = dtpFin.Value.Date;
                frm.ShowDialog();
            }
        }
    }
}
