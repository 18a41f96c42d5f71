/*
 * Lists accidents that match a client name, and also a date range when POR PERIODO is checked,
 * then opens the print view for the chosen row. BuscarAccidentes fills the grid from
 * ClassProt.LeerReporteCatalogo. Imprimir reads the key from the selected row's CLAVE column and
 * passes it to frmMostrarReportesPROT. Enter in the search box and a double-click on a row are
 * shortcuts for these two steps.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Consulta de accidentes (PROTECCION DE AUTOMOVILES > ACCIDENTES > Consulta): busca por el
    /// nombre del cliente y, si se marca, por periodo; el accidente elegido se imprime.
    /// </summary>
    public partial class frmAccidentesPROT : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        claseProteccionDeAutomoviles ClassProt = new claseProteccionDeAutomoviles();

        public frmAccidentesPROT()
        {
            InitializeComponent();
        }

        private void frmAccidentesPROT_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) { Close(); }
        }

        private void frmAccidentesPROT_Shown(object sender, EventArgs e)
        {
            // The default range runs from one month back up to today, for example 15 Mar to 15
            // Apr, and the period checkbox is passed along with it.
            dtpDesde.Value = DateTime.Today.AddMonths(-1);
            dtpHasta.Value = DateTime.Today;
            txtBuscar.Focus();
        }

        private void toolBuscar_Click(object sender, EventArgs e) { BuscarAccidentes(); }
        private void toolImprimir_Click(object sender, EventArgs e) { Imprimir(); }
        private void toolSalida_Click(object sender, EventArgs e) { Close(); }

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) { BuscarAccidentes(); }
        }

        private void dgvAccidentes_DoubleClick(object sender, EventArgs e)
        {
            Imprimir();
        }

        private void BuscarAccidentes()
        {
            // The grid is cleared before reading, so a result without rows leaves it empty instead
            // of showing the previous search.
            dgvAccidentes.Rows.Clear();
            DataTable dt = ClassProt.LeerReporteCatalogo(txtBuscar.Text.Trim(), chkPorPeriodo.Checked, dtpDesde.Value.Date, dtpHasta.Value.Date);
            if (!ClassAb.DatatableWhithRows(dt)) { return; }
            foreach (DataRow r in dt.Rows)
            {
                // The vehicle column joins brand, model and colour with single spaces, and the key
                // is stored as an int so Imprimir can convert it back.
                dgvAccidentes.Rows.Add(Convert.ToInt32(r["acc_claveaccidente"]), Convert.ToDateTime(r["acc_fecha"]).ToShortDateString(), r["acc_hora"].ToString(),
                    r["acc_nombrecliente"].ToString(), r["acc_marca"].ToString() + " " + r["acc_modelo"].ToString() + " " + r["acc_color"].ToString(),
                    r["acc_placas"].ToString(), r["acc_partetransito"].ToString());
            }
            dgvAccidentes.Focus();
        }

        private void Imprimir()
        {
            // Nothing happens unless the grid has a selected row.
            if (!ClassAb.GridWhithRowsSel(dgvAccidentes, 0)) { return; }
            using (frmMostrarReportesPROT frm = new frmMostrarReportesPROT())
            {
                frm.mostrar = "accidentes";
                // The key comes from the dgvcClave cell of the first selected row; the grid allows
                // only one selected row.
                frm.ClaveAccidente = Convert.ToInt32(dgvAccidentes.SelectedRows[0].Cells["dgvcClave"].Value);
                frm.ShowDialog();
            }
        }
    }
}
