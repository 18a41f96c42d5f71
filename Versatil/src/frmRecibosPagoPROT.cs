/*
 * Captures payment receipts one at a time, checking folio, name and amount, then stores each
 * through ClassProt and echoes it into the grid. When the form is shown it calls
 * ClassProt.DeleteRecibosPago before any receipt can be added. The print buttons open a modal
 * report dialog, passing it a report key.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Creacion de recibos de pago (PROTECCION DE AUTOMOVILES > REPORTES > Creacion de Recibos de
    /// Pago): los recibos capturados se guardan en la tabla de recibos por imprimir y se imprimen
    /// juntos; FORMATO imprime un recibo en blanco con el nombre de la sucursal.
    /// </summary>
    public partial class frmRecibosPagoPROT : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        claseProteccionDeAutomoviles ClassProt = new claseProteccionDeAutomoviles();
        claseAssortedv ClassAv = new claseAssortedv();
        /// <summary>
        /// Used both to parse and to format the amount, so typing "1,250.5" gives 1250.50, shown as
        /// "$ 1,250.50".
        /// </summary>
        CultureInfo mexico = new CultureInfo("es-MX");

        public frmRecibosPagoPROT()
        {
            InitializeComponent();
        }

        private void frmRecibosPagoPROT_KeyDown(object sender, KeyEventArgs e)
        {
            // This works from any focused control because the designer sets KeyPreview.
            if (e.KeyCode == Keys.Escape) { Close(); }
        }

        private void frmRecibosPagoPROT_Shown(object sender, EventArgs e)
        {
            // Cada vez se empieza una lista nueva de recibos.
            ClassProt.DeleteRecibosPago();
            dtpFecha.Value = DateTime.Today;
            txtFolio.Focus();
        }

        private void toolAgregar_Click(object sender, EventArgs e) { AgregarRecibo(); }
        private void toolImprimir_Click(object sender, EventArgs e) { Imprimir("recibodepagovarios"); }
        private void toolFormato_Click(object sender, EventArgs e) { Imprimir("recibodepagoindependiente"); }
        private void toolSalida_Click(object sender, EventArgs e) { Close(); }

        private void AgregarRecibo()
        {
            decimal cantidad;
            if (txtFolio.Text.Trim().Length == 0 || txtRecibiDe.Text.Trim().Length == 0)
            {
                ClassAv.Alerta(TipoAlerta.Exclamacion, "RECIBOS", "INGRESAR FOLIO Y NOMBRE");
                txtFolio.Focus();
                return;
            }
            // NumberStyles.Number allows thousands separators and a decimal point but no currency
            // sign; zero and negative amounts are rejected.
            if (!decimal.TryParse(txtBuenoPor.Text.Trim(), NumberStyles.Number, mexico, out cantidad) || cantidad <= 0)
            {
                ClassAv.Alerta(TipoAlerta.Exclamacion, "RECIBOS", "CANTIDAD INVALIDA");
                txtBuenoPor.Focus();
                return;
            }
            // The branch name is looked up again for every receipt added.
            claseSucursalesaLocal sucursal = new claseSucursalesaLocal(new claseMireDor(1).IdSucursal);
            // The date and amount are stored as display text (short date, "$ ###,##0.00"), not as
            // numbers.
            ClassProt.InsertRecibosPago(sucursal.NombreComercial, dtpFecha.Value.ToShortDateString(), cantidad.ToString("$ ###,##0.00", mexico),
                txtFolio.Text.Trim(), txtRecibiDe.Text.Trim(), txtNumeroCheque.Text.Trim(), txtBanco.Text.Trim(), txtConcepto.Text.Trim());
            dgvRecibos.Rows.Add(txtFolio.Text.Trim(), txtRecibiDe.Text.Trim(), cantidad.ToString("$ ###,##0.00", mexico));
            // The date is kept while the other fields are cleared, so consecutive receipts share
            // it.
            txtFolio.Clear();
            txtRecibiDe.Clear();
            txtBuenoPor.Clear();
            txtNumeroCheque.Clear();
            txtBanco.Clear();
            txtConcepto.Clear();
            txtFolio.Focus();
        }

        /// <summary>
        /// The mostrar value chooses the report: "recibodepagovarios" for the captured list and
        /// "recibodepagoindependiente" for the blank format.
        /// </summary>
        private void Imprimir(string mostrar)
        {
            using (frmMostrarReportesPROT frm = new frmMostrarReportesPROT())
            {
                frm.mostrar = mostrar;
                frm.ShowDialog();
            }
        }
    }
}
