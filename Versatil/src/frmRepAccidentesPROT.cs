/*
 * Gathers a customer-name filter and an optional date range, then opens frmMostrarReportesPROT as
 * a modal dialog in "catalogoaccidentes" mode with those values. Escape or SALIDA closes the form.
 */
using System;
using System.Windows.Forms;

namespace Versatil
{
    /// <summary>
    /// Reporte catalogo de accidentes (PROTECCION DE AUTOMOVILES > REPORTES > Accidentes): por
    /// nombre de cliente y, si se marca, por periodo.
    /// </summary>
    public partial class frmRepAccidentesPROT : Form
    {
        public frmRepAccidentesPROT()
        {
            InitializeComponent();
        }

        private void frmRepAccidentesPROT_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) { Close(); }
        }

        private void frmRepAccidentesPROT_Shown(object sender, EventArgs e)
        {
            // The range is preset when the form appears: if today is 15/05, DESDE shows 15/04 and
            // HASTA 15/05.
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
                frm.mostrar = "catalogoaccidentes";
                frm.Buscar = txtBuscar.Text.Trim();
                // The dates are passed even when POR PERIODO is unchecked, so the flag alone says
                // whether they apply.
                frm.PorPeriodo = chkPorPeriodo.Checked;
                // Date drops the time of day, so both limits arrive as midnight values.
                frm.FechaInicio = dtpDesde.Value.Date;
                frm.FechaFin = dtpHasta.Value.Date;
                frm.ShowDialog();
            }
        }
    }
}
