/*
 * Lists the sales payment forms in a grid, prefills the amount still owed in the sale's currency
 * and previews the surcharge for the chosen row. Inicializar runs once the form is shown; after
 * that, moving between rows or editing the amount refreshes the preview through MostrarCargo.
 * Aceptar checks the selected row, the amount and the optional service value, writes the answer
 * into the owning window and closes. For "frmPVCobrar" the caller must set that window as Owner,
 * because Aceptar casts Owner to it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Picks the payment form for (part of) the amount still to be charged, with its reference.
    /// A payment form with a surcharge (cat_cargo, a percentage) adds that share of the amount as
    /// the charge. On a restaurant bill (_IdCuentaRest above 0) the service can be given as an
    /// amount or a percentage. The answer goes to the charge window named by _Ventana.
    /// </summary>
    public partial class frmPVCobrarFormaPago : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        claseCatFormaDePagoLocal ClassFormaLoc = new claseCatFormaDePagoLocal();
        claseMonedasLocal ClassM1Loc = new claseMonedasLocal();
        claseAssortedv ClassAv = new claseAssortedv();

        /// <summary>
        /// Compared with currency one's id in Inicializar: if equal, _TotalInternoM1 is prefilled,
        /// otherwise _TotalInternoM2.
        /// </summary>
        public int _IdMoneda { get; set; }
        public decimal _TotalInternoM1 { get; set; }
        public decimal _TotalInternoM2 { get; set; }
        public decimal _TipoCambioVenta { get; set; }
        public int _IdCliente { get; set; }
        public int _IdAlmacenVenta { get; set; }
        public int _IdAlmacenEspecial { get; set; }
        public bool _MonedaMaster { get; set; }
        public long _IdCuentaRest { get; set; }
        /// <summary>
        /// Only "frmPVCobrar" is handled in Aceptar; any other value closes the form without
        /// handing anything back.
        /// </summary>
        public string _Ventana { get; set; } = string.Empty;

        public frmPVCobrarFormaPago()
        {
            InitializeComponent();
        }
        private void frmPVCobrarFormaPago_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }
        private void frmPVCobrarFormaPago_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Keys.Next is the Page Down key, which accepts just like the button.
                case Keys.Next:
                    Aceptar();
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }
        private void dgvFormas_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Rows added in Inicializar also raise RowEnter before the grid has focus; this check
            // skips those, and Inicializar shows the first row's charge itself.
            if (ActiveControl == dgvFormas)
            {
                MostrarCargo(e.RowIndex);
            }
        }
        private void dgvFormas_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is the header row, so double-clicking a header does not accept.
            if (e.RowIndex >= 0)
            {
                Aceptar();
            }
        }
        private void txtCantidad_TextChanged(object sender, EventArgs e)
        {
            // The focus check skips the prefill in Inicializar, and the CurrentRow check avoids an
            // empty grid.
            if (ActiveControl == txtCantidad && dgvFormas.CurrentRow != null)
            {
                MostrarCargo(dgvFormas.CurrentRow.Index);
            }
        }
        private void btnAceptar_Click(object sender, EventArgs e)
        {
            Aceptar();
        }

        private void Inicializar()
        {
            // Rebuilt from the currency-one id so that IdMoneda can pick which pending total to
            // show.
            ClassM1Loc = new claseMonedasLocal(ClassM1Loc.LeerMonedaUnoId());
            decimal pendiente = _IdMoneda == ClassM1Loc.IdMoneda ? _TotalInternoM1 : _TotalInternoM2;
            txtCantidad.Text = pendiente.ToString("0.00");
            DataTable dt = ClassFormaLoc.LeerFormasDePagoVentas();
            dgvFormas.Rows.Clear();
            if (ClassAb.DatatableWhithRows(dt))
            {
                foreach (DataRow dr in dt.Rows)
                {
                    // The percentage is stored as trimmed text, for example 3.5000 becomes "3.5";
                    // Cargo converts that text back to a number.
                    dgvFormas.Rows.Add(dr["cat_id"].ToString(), dr["cat_clave"].ToString(), dr["cat_descripcioninterna"].ToString(), Convert.ToDecimal(dr["cat_cargo"]).ToString("0.####"));
                }
            }
            gbServicio.Visible = _IdCuentaRest > 0;
            // The amount option is the default whenever the service group is shown.
            rbServicioImporte.Checked = true;
            dgvFormas.Focus();
            if (dgvFormas.RowCount > 0)
            {
                MostrarCargo(0);
            }
        }
        /// <summary>
        /// The surcharge is the payment form's percentage of the amount, rounded to cents.
        /// </summary>
        private decimal Cargo(int renglon, decimal cantidad)
        {
            // An out-of-range row, such as an empty grid, gives no charge.
            if (renglon < 0 || renglon >= dgvFormas.RowCount)
            {
                return 0;
            }
            decimal porciento = Convert.ToDecimal(dgvFormas.Rows[renglon].Cells["dgvcCargo"].Value);
            // Example: 1250.00 at 3.5 gives 1250 * 3.5 / 100 = 43.75; 99.99 at 2.5 gives 2.49975,
            // rounded to 2.50.
            return Math.Round(cantidad * porciento / 100, 2);
        }
        private void MostrarCargo(int renglon)
        {
            decimal cantidad;
            // If parsing fails the amount stays 0, so non-numeric text shows CARGO $ 0.00.
            decimal.TryParse(txtCantidad.Text.Trim(), out cantidad);
            lblCargo.Text = "CARGO " + Cargo(renglon, cantidad).ToString("$ ###,##0.00");
        }
        private void Aceptar()
        {
            // Reading SelectedRows[0] below depends on this check passing.
            if (!ClassAb.GridWhithRowsSel(dgvFormas))
            {
                ClassAv.Alerta(TipoAlerta.Error, "FORMAS DE PAGO", "SELECCIONAR FORMA DE PAGO", this);
                return;
            }
            decimal cantidad;
            // Rejects blank, non-numeric, zero and negative amounts.
            if (!decimal.TryParse(txtCantidad.Text.Trim(), out cantidad) || cantidad <= 0)
            {
                ClassAv.Alerta(TipoAlerta.Error, "FORMAS DE PAGO", "INGRESAR CANTIDAD MAYOR A CERO", this);
                txtCantidad.Focus();
                return;
            }
            decimal servicio = 0;
            // A blank service field is accepted and leaves servicio at 0. The value is only
            // checked while the group is visible.
            if (gbServicio.Visible && txtServicio.Text.Trim().Length > 0 && !decimal.TryParse(txtServicio.Text.Trim(), out servicio))
            {
                ClassAv.Alerta(TipoAlerta.Error, "FORMAS DE PAGO", "SERVICIO NO VALIDO", this);
                txtServicio.Focus();
                return;
            }
            int renglon = dgvFormas.SelectedRows[0].Index;
            int idforma = Convert.ToInt32(dgvFormas.Rows[renglon].Cells["dgvcId"].Value);
            // A zero or negative service counts as no service.
            bool conservicio = gbServicio.Visible && servicio > 0;
            switch (_Ventana)
            {
                case "frmPVCobrar":
                    {
                        frmPVCobrar f = Owner as frmPVCobrar;
                        f._FormaPagoId = idforma;
                        f._FormaPagoCantidad = cantidad;
                        // The charge is recomputed from the confirmed amount rather than read from
                        // the preview label.
                        f._FormaPagoCargo = Cargo(renglon, cantidad);
                        f._FormaPagoReferencia = txtReferencia.Text.Trim();
                        // When a service is given, exactly one pair is filled: amount or percent,
                        // with its flag set to 1. Without a service, all four stay 0.
                        f._ServicioImpoInt = conservicio && rbServicioImporte.Checked ? 1 : 0;
                        f._ServicioImpo = conservicio && rbServicioImporte.Checked ? servicio : 0;
                        f._ServicioPorcInt = conservicio && rbServicioPorciento.Checked ? 1 : 0;
                        f._ServicioPorc = conservicio && rbServicioPorciento.Checked ? servicio : 0;
                        f._Respuesta = true;
                    }
                    break;
            }
            // Runs on every path that passed validation, whether or not _Ventana matched.
            Close();
        }
    }
}
