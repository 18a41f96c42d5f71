/*
 * Filter window for the liability-policy report. When shown, it defaults the range to the first of
 * the current month through today. Imprimir opens frmMostrarReportesPROT modally with the report
 * key and both dates stripped of their time. Escape and Salida just close.
 */
using System;
using System.Windows.Forms;

namespace Versatil
{
    /// <summary>
    /// Pólizas de responsabilidad civil (PROTECCION DE AUTOMOVILES > REPORTES): las pólizas de los contratos del periodo con alguna cobertura de responsabilidad civil.
    /// </summary>
    public partial class frmPolizasResponsabilidadCivilPROT : Form
    {
        public frmPolizasResponsabilidadCivilPROT()
        {
            InitializeComponent();
        }

        private void frmPolizasResponsabilidadCivilPROT_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) { Close(); }
        }

        private void frmPolizasResponsabilidadCivilPROT_Shown(object sender, EventArgs e)
        {
            // Built from today's year and month with day 1, so any day of a month gives that
            // month's first day.
            dtpDesde.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            dtpHasta.Value = DateTime.Today;
        }

        private void toolImprimir_Click(object sender, EventArgs e)
        {
            // The using block disposes the report window once ShowDialog returns.
            using (frmMostrarReportesPROT frm = new frmMostrarReportesPROT())
            {
                frm.mostrar = "polizasresponsabilidadcivil";
                frm.FechaInicio = dtpDesde.Value.Date;
                frm.FechaFin = dtpHasta.Value.Date;
                frm.ShowDialog();
            }
        }

        private void toolSalida_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
