/*
 * Captures, lists, deletes and prints cheques through ClassProt, with ClassAb for helpers and
 * ClassAv for alerts. On Shown it loads banks, clears the entry fields and fills the grid, and
 * every change in the search box reloads the grid. Saving checks folio, bank, beneficiary and a
 * positive amount, asks for confirmation, adds an unlisted bank, inserts the cheque, and then
 * shows the new folio in the grid. Delete and print both act on the first selected grid row, read
 * through its id column.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Cheques de proteccion de automoviles (PROTECCION DE AUTOMOVILES > CHEQUES): captura de
    /// cheques (la cantidad con letra se arma del importe), consulta por folio o beneficiario,
    /// baja, e impresion del cheque y de su poliza.
    /// </summary>
    public partial class frmChequesPROT : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        claseProteccionDeAutomoviles ClassProt = new claseProteccionDeAutomoviles();
        claseAssortedv ClassAv = new claseAssortedv();
        /// <summary>
        /// Used both to parse the typed amount and to format grid amounts, so "1,234.50" parses as
        /// 1234.50.
        /// </summary>
        CultureInfo mexico = new CultureInfo("es-MX");

        /// <summary>
        /// GuardarCheque and BorrarCheque set this to false before the question alert that receives
        /// this form, and go on only if it is true afterward.
        /// </summary>
        public bool _Respuesta { get; set; }

        public frmChequesPROT()
        {
            InitializeComponent();
        }

        private void frmChequesPROT_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                // Keys.Next is Page Down, so that key saves without using the menu.
                case Keys.Next:
                    GuardarCheque();
                    break;
            }
        }

        private void frmChequesPROT_Shown(object sender, EventArgs e)
        {
            CargarBancos();
            NuevoCheque();
            BuscarCheques();
        }

        private void toolNuevo_Click(object sender, EventArgs e) { NuevoCheque(); }
        private void toolGuardar_Click(object sender, EventArgs e) { GuardarCheque(); }
        private void toolBorrar_Click(object sender, EventArgs e) { BorrarCheque(); }
        private void toolCheque_Click(object sender, EventArgs e) { Imprimir("cheque"); }
        private void toolPoliza_Click(object sender, EventArgs e) { Imprimir("polizacheque"); }
        private void toolSalida_Click(object sender, EventArgs e) { Close(); }

        private void txtBuscar_TextChanged(object sender, EventArgs e)
        {
            BuscarCheques();
        }

        private void txtCantidad_TextChanged(object sender, EventArgs e)
        {
            decimal cantidad;
            // The amount goes to NumeroALetras as an invariant string so the decimal separator is
            // always a point: "1,500.5" becomes 1500.5 and then "1500.5". Unparsable text blanks
            // the label, and that blank label is what gets saved as the written amount.
            lblCantidadLetra.Text = decimal.TryParse(txtCantidad.Text.Trim(), NumberStyles.Number, mexico, out cantidad)
                ? ClassAb.NumeroALetras(cantidad.ToString(CultureInfo.InvariantCulture), "PESOS", "MXN") : string.Empty;
        }

        private void CargarBancos()
        {
            cbBanco.Items.Clear();
            DataTable dt = ClassProt.LeerBancos();
            if (!ClassAb.DatatableWhithRows(dt)) { return; }
            foreach (DataRow r in dt.Rows) { cbBanco.Items.Add(r["ban_nombre"].ToString()); }
        }

        private void BuscarCheques()
        {
            dgvCheques.Rows.Clear();
            DataTable dt = ClassProt.LeerCheques(txtBuscar.Text.Trim());
            if (!ClassAb.DatatableWhithRows(dt)) { return; }
            foreach (DataRow r in dt.Rows)
            {
                // Values follow the grid's column order; the last one is che_id, which is read
                // back by the column name dgvcIdCheque. A cantidad of 1234.5 shows as "$
                // 1,234.50".
                dgvCheques.Rows.Add(r["che_folio"].ToString(), Convert.ToDateTime(r["che_fecha"]).ToShortDateString(), r["che_banco"].ToString(),
                    r["che_nombre"].ToString(), Convert.ToDecimal(r["che_cantidad"]).ToString("$ ###,##0.00", mexico), Convert.ToInt32(r["che_id"]));
            }
        }

        private void NuevoCheque()
        {
            txtFolio.Clear();
            dtpFecha.Value = DateTime.Today;
            cbBanco.Text = string.Empty;
            // Assigning "0" raises TextChanged, so the written-amount label is rebuilt for zero.
            txtCantidad.Text = "0";
            txtNombre.Clear();
            txtFactura.Clear();
            txtConcepto.Clear();
            txtObservacion.Clear();
            txtFolio.Focus();
        }

        private void GuardarCheque()
        {
            decimal cantidad;
            if (txtFolio.Text.Trim().Length == 0 || txtNombre.Text.Trim().Length == 0 || cbBanco.Text.Trim().Length == 0)
            {
                ClassAv.Alerta(TipoAlerta.Exclamacion, "CHEQUES", "INGRESAR FOLIO, BANCO Y BENEFICIARIO");
                txtFolio.Focus();
                return;
            }
            if (!decimal.TryParse(txtCantidad.Text.Trim(), NumberStyles.Number, mexico, out cantidad) || cantidad <= 0)
            {
                ClassAv.Alerta(TipoAlerta.Exclamacion, "CHEQUES", "CANTIDAD INVALIDA");
                txtCantidad.Focus();
                return;
            }
            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.Pregunta, "CHEQUES", "DESEA CONTINUAR ?", this);
            if (!_Respuesta) { return; }
            // Upper-casing matters because Contains compares exactly against the names loaded from
            // ban_nombre.
            string banco = cbBanco.Text.Trim().ToUpper();
            // Un banco que no esta en la lista se agrega.
            if (!cbBanco.Items.Contains(banco)) { ClassProt.InsertBanco(banco); }
            ClassProt.InsertCheque(txtFolio.Text.Trim(), dtpFecha.Value.Date, banco, cantidad, lblCantidadLetra.Text, txtNombre.Text.Trim(),
                txtFactura.Text.Trim(), txtConcepto.Text.Trim(), txtObservacion.Text.Trim());
            ClassAv.Alerta(TipoAlerta.Informacion, "CHEQUES", "CHEQUE GUARDADO");
            CargarBancos();
            // This raises TextChanged, which reloads the grid filtered by the saved folio. It must
            // run before NuevoCheque clears txtFolio.
            txtBuscar.Text = txtFolio.Text.Trim();
            NuevoCheque();
        }

        private void BorrarCheque()
        {
            // If the check fails, nothing is deleted; otherwise the id comes from the first
            // selected row.
            if (!ClassAb.GridWhithRowsSel(dgvCheques, 0)) { return; }
            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.Pregunta, "CHEQUES", "DESEA CONTINUAR ?", this);
            if (!_Respuesta) { return; }
            ClassProt.DeleteCheque(Convert.ToInt32(dgvCheques.SelectedRows[0].Cells["dgvcIdCheque"].Value));
            BuscarCheques();
        }

        private void Imprimir(string mostrar)
        {
            if (!ClassAb.GridWhithRowsSel(dgvCheques, 0)) { return; }
            // The using block disposes the report form once its modal dialog closes.
            using (frmMostrarReportesPROT frm = new frmMostrarReportesPROT())
            {
                frm.mostrar = mostrar;
                frm.IdCheque = Convert.ToInt32(dgvCheques.SelectedRows[0].Cells["dgvcIdCheque"].Value);
                frm.ShowDialog();
            }
        }
    }
}
