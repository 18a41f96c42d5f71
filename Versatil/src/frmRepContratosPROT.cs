using System;
using System.Windows.Forms;

namespace Versatil
{
    /// <summary>
    /// Reporte catalogo de contratos (PROTECCION DE AUTOMOVILES > REPORTES > Contratos): por
    /// nombre de cliente, todos o solo los activos (vigentes y no cancelados) y, si se marca, por
    /// periodo, en cuyo caso se usa el formato que muestra el periodo.
    /// </summary>
    public partial class frmRepContratosPROT : Form
    {
        public frmRepContratosPROT()
        {
            InitializeComponent();
        }

        private void frmRepContratosPROT_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) { Close(); }
        }

        private void frmRepContratosPROT_Shown(object sender, EventArgs e)
        {
            // "Activo" es el valor que filtra LeerReporteCatalogo.
            cbStatus.Items.AddRange(new object[] { "Todos", "Activo" });
            cbStatus.SelectedIndex = 0;
            dtpDesde.Value = DateTime.Today.AddMonths(-1);
            dtpHasta.Value = DateTime.Today;
            txtBuscar.Focus();
        }

        private void toolImprimir_Click(object sender, EventArgs e) { Imprimir(); }
        private void toolSalida_Click(object sender, EventArgs e) { Close(); }

        private void Imprimir()
        {
            using (frmMostrarReportesPROT frm = new frmMostrarReportesPROT())
            {
                frm.mostrar = chkPorPeriodo.Checked ? "catalogocontratosporperiodo" : "catalogocontratos";
                frm.Buscar = txtBuscar.Text.Trim();
                frm.Status = cbStatus.Text;
                frm.PorPeriodo = chkPorPeriodo.Checked;
                frm.FechaInicio = dtpDesde.Value.Date;
                frm.FechaFin = dtpHasta.Value.Date;
                frm.ShowDialog();
            }
        }
    }
}
