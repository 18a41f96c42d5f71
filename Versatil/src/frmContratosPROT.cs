/*
 * Lists protection contracts that match a search and runs actions on the one selected row. Enter
 * in the search box fills the grid from ClassProt.BuscarContrato, and every action first reads the
 * selected contract number through ContratoSeleccionado, doing nothing when it is 0. In selection
 * mode the contract is handed back through claseTemporalv.ClaveContrato and the window closes.
 * Otherwise the editor, the report viewer or a status change runs, and edits and status changes
 * re-run the search to refresh the grid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Consulta de contratos de proteccion de automoviles: busca por numero de contrato o por el
    /// nombre del cliente. Abierta para elegir (seleccionar, desde el accidente) deja el contrato
    /// en claseTemporalv.ClaveContrato; si no, modifica el contrato, imprime el contrato, su
    /// tarjeta de registro, la credencial del cliente y los pagares, y cambia su estado.
    /// </summary>
    public partial class frmContratosPROT : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        claseProteccionDeAutomoviles ClassProt = new claseProteccionDeAutomoviles();
        claseAssortedv ClassAv = new claseAssortedv();

        /// <summary>
        /// En true la ventana solo elige un contrato para quien la abrio.
        /// </summary>
        public bool seleccionar = false;
        /// <summary>
        /// CambiarStatus sets this to false before asking and goes on only if it is true once
        /// Alerta returns; this class never sets it to true.
        /// </summary>
        public bool _Respuesta { get; set; }

        public frmContratosPROT()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Because KeyPreview is on, Escape closes the form even while the search box or the grid
        /// has focus.
        /// </summary>
        private void frmContratosPROT_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        /// <summary>
        /// Runs after the caller has set seleccionar, so the SELECCIONAR item appears only in
        /// selection mode.
        /// </summary>
        private void frmContratosPROT_Shown(object sender, EventArgs e)
        {
            // Cerrar sin elegir deja 0.
            claseTemporalv.ClaveContrato = 0;
            toolSeleccionar.Visible = seleccionar;
            txtBuscar.Focus();
        }

        private void toolSeleccionar_Click(object sender, EventArgs e) { Seleccionar(); }
        private void toolModificar_Click(object sender, EventArgs e) { Modificar(); }
        private void toolImprimir_Click(object sender, EventArgs e) { Imprimir("contrato"); }
        private void toolTarjeta_Click(object sender, EventArgs e) { ImprimirTarjeta(); }
        private void toolCredencial_Click(object sender, EventArgs e) { Imprimir("credencialcliente"); }
        private void toolPagares_Click(object sender, EventArgs e) { ImprimirPagares(); }
        private void toolCancelar_Click(object sender, EventArgs e) { CambiarStatus("Cancelado"); }
        private void toolSalida_Click(object sender, EventArgs e) { Close(); }

        /// <summary>
        /// Enter runs the search; Down moves focus to the grid only when it has rows, so focus
        /// never lands on an empty grid.
        /// </summary>
        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    BuscarContratos();
                    break;
                case Keys.Down:
                    if (dgvContratos.RowCount > 0) { dgvContratos.Focus(); }
                    break;
            }
        }

        private void dgvContratos_DoubleClick(object sender, EventArgs e)
        {
            if (seleccionar) { Seleccionar(); } else { Modificar(); }
        }

        /// <summary>
        /// Enter gives the same action as a double click.
        /// </summary>
        private void dgvContratos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Suppressing the key stops the grid from also handling Enter by moving to the
                // next row, which would change the selection before the action reads it.
                e.SuppressKeyPress = true;
                if (seleccionar) { Seleccionar(); } else { Modificar(); }
            }
        }

        /// <summary>
        /// Clearing first means an empty result leaves an empty grid instead of stale rows. Values
        /// are added by position, so their order must match the designer's column order, with the
        /// client key last in the hidden column. A balance of 1234.5 shows as "$ 1,234.50" under a
        /// culture that uses comma grouping and a point for decimals.
        /// </summary>
        private void BuscarContratos()
        {
            dgvContratos.Rows.Clear();
            DataTable dt = ClassProt.BuscarContrato(txtBuscar.Text.Trim());
            if (!ClassAb.DatatableWhithRows(dt)) { return; }
            foreach (DataRow row in dt.Rows)
            {
                dgvContratos.Rows.Add(Convert.ToInt32(row["con_contrato"]), Convert.ToDateTime(row["con_fechadesde"]).ToShortDateString(),
                    row["con_nombrecliente"].ToString(), row["con_marca"].ToString() + " " + row["con_modelo"].ToString() + " " + row["con_color"].ToString(),
                    row["con_placas"].ToString(), row["con_cobertura"].ToString(), Convert.ToDecimal(row["con_saldo"]).ToString("$ ###,##0.00"),
                    row["con_status"].ToString(), Convert.ToInt32(row["con_clavecliente"]));
            }
            dgvContratos.Focus();
        }

        /// <summary>
        /// Returns 0 when GridWhithRowsSel reports false; all callers treat 0 or less as "no
        /// contract" and stop.
        /// </summary>
        private int ContratoSeleccionado()
        {
            if (!ClassAb.GridWhithRowsSel(dgvContratos, 0)) { return 0; }
            return Convert.ToInt32(dgvContratos.SelectedRows[0].Cells["dgvcContrato"].Value);
        }

        private void Seleccionar()
        {
            int contrato = ContratoSeleccionado();
            if (contrato <= 0) { return; }
            claseTemporalv.ClaveContrato = contrato;
            Close();
        }

        private void Modificar()
        {
            int contrato = ContratoSeleccionado();
            if (contrato <= 0) { return; }
            using (frmEditarContratosPROT frm = new frmEditarContratosPROT())
            {
                frm.NumeroContrato = contrato;
                frm.ShowDialog();
            }
            // Searches again with the same text so any edits show in the grid.
            BuscarContratos();
        }

        /// <summary>
        /// El contrato y la credencial leen al cliente de claseTemporalv.ClaveCliente.
        /// </summary>
        private void Imprimir(string mostrar)
        {
            int contrato = ContratoSeleccionado();
            if (contrato <= 0) { return; }
            // The client key comes from the hidden dgvcClaveCliente column of the same selected
            // row and must be stored before the viewer opens.
            claseTemporalv.ClaveCliente = Convert.ToInt32(dgvContratos.SelectedRows[0].Cells["dgvcClaveCliente"].Value);
            using (frmMostrarReportesPROT frm = new frmMostrarReportesPROT())
            {
                frm.mostrar = mostrar;
                frm.NumeroContrato = contrato;
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Un contrato con plan personal autorizado lleva la tarjeta de plan personal; los demas la
        /// de plan multiple.
        /// </summary>
        private void ImprimirTarjeta()
        {
            int contrato = ContratoSeleccionado();
            if (contrato <= 0) { return; }
            DataTable dt = ClassProt.LeerContrato(contrato);
            // With no row returned, or a blank con_planpersonalautorizado, the multiple-plan card
            // is printed.
            bool personal = ClassAb.DatatableWhithRows(dt) && dt.Rows[0]["con_planpersonalautorizado"].ToString().Trim().Length > 0;
            Imprimir(personal ? "tarjetapersonal" : "tarjetamultiple");
        }

        /// <summary>
        /// PrepararPagares con el numero 0 escribe todos los pagares del contrato.
        /// </summary>
        private void ImprimirPagares()
        {
            int contrato = ContratoSeleccionado();
            if (contrato <= 0) { return; }
            // The promissory notes are prepared before the viewer opens, so that step must stay
            // first.
            ClassProt.PrepararPagares(contrato, 0);
            Imprimir("pagares");
        }

        private void CambiarStatus(string status)
        {
            int contrato = ContratoSeleccionado();
            if (contrato <= 0) { return; }
            // Resetting first keeps a true answer left over from an earlier question from
            // approving this change.
            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.Pregunta, "CONTRATOS", "DESEA CONTINUAR ?", this);
            if (!_Respuesta) { return; }
            ClassProt.UpdateStatus(contrato, status);
            // Refreshes the grid so the new status shows.
            BuscarContratos();
        }
    }
}
