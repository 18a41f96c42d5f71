/*
 * Edits one existing payment in an apartado's history. When shown, the form loads the account and
 * that payment and remembers the balance and the old amount. Saving validates the new amount
 * against the balance plus the old payment and asks for confirmation. It then shifts the account's
 * balance by the difference and rewrites the edited line. Last it rewrites the running balance of
 * every later history line.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Modifica un abono (IdTemp) del historial de un apartado (IdPorCobrar). El nuevo abono no
    /// puede pasar del saldo que la cuenta tendria sin el abono anterior; la diferencia se aplica
    /// al saldo de la cuenta y se rehacen los saldos de las lineas del historial.
    /// </summary>
    public partial class frmAbonarApartadosModificar : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();

        private CultureInfo mexico = new CultureInfo("es-MX");
        /// <summary>
        /// Account balance when the form loaded; it already reflects the old payment.
        /// </summary>
        private decimal _saldo;
        /// <summary>
        /// Amount of the payment being edited; adding it back to _saldo gives the most the new
        /// payment may be.
        /// </summary>
        private decimal _abonoanterior;
        private int _idmoneda;
        private string _moneda = string.Empty;
        /// <summary>
        /// Currency and rate are copied from the account and written unchanged into the edited
        /// line.
        /// </summary>
        private string _tipocambio = string.Empty;

        private claseMireDor ClassO;
        private clasePorCobrarApartado ClassPC = new clasePorCobrarApartado();
        private claseCatFormaDePagoLocal ClassFormas = new claseCatFormaDePagoLocal();
        private claseMotivosLocal ClassMotivos = new claseMotivosLocal();
        private claseAssortedv ClassAv = new claseAssortedv();

        /// <summary>
        /// IdPorCobrar and IdTemp pick the account and history line; both must be set before the
        /// form is shown.
        /// </summary>
        public long IdPorCobrar { get; set; }
        public int IdTemp { get; set; }
        public bool _Respuesta { get; set; }

        public frmAbonarApartadosModificar()
        {
            InitializeComponent();
        }

        private void frmAbonarApartadosModificar_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                case Keys.F10:
                    GuardarAbono();
                    break;
            }
        }

        private void frmAbonarApartadosModificar_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void toolGuardar_Click(object sender, EventArgs e)
        {
            GuardarAbono();
        }

        private void toolSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void txtAbono_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter saves at once; suppressing the key press stops the default beep or newline
            // handling.
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                GuardarAbono();
            }
        }

        private void Inicializar()
        {
            ClassO = new claseMireDor(1);

            DataTable dt = ClassPC.LeerPorCobrar(IdPorCobrar);
            DataTable dth = ClassPC.LeerPorCobrarHistorial(IdPorCobrar, IdTemp);
            // If either table is empty, _saldo and _abonoanterior stay 0, so ValidarAbono rejects
            // every positive amount.
            if (!ClassAb.DatatableWhithRows(dt, dth)) { return; }
            _saldo = Convert.ToDecimal(dt.Rows[0]["xco_saldo"]);
            _idmoneda = Convert.ToInt32(dt.Rows[0]["xco_idmoneda"]);
            _moneda = dt.Rows[0]["xco_moneda"].ToString();
            _tipocambio = dt.Rows[0]["xco_tipocambio"].ToString();
            lblCliente.Text = dt.Rows[0]["xco_nombrecliente"].ToString();
            dgvPorCobrar.Rows.Clear();
            dgvPorCobrar.Rows.Add(IdPorCobrar, _saldo.ToString("###,##0.00"), _moneda);

            cbTipoAbono.DisplayMember = "mot_descripcion";
            cbTipoAbono.ValueMember = "mot_id";
            cbTipoAbono.DataSource = ClassMotivos.LeerMotivoAbonos();
            cbFormaPago.DisplayMember = "cat_descripcioninterna";
            cbFormaPago.ValueMember = "cat_id";
            cbFormaPago.DataSource = ClassFormas.LeerFormaDePago();

            // The reason, method, date, comments and amount fields start with the stored values,
            // so saving without changes rewrites the same data.
            _abonoanterior = Convert.ToDecimal(dth.Rows[0]["xcoh_abono"]);
            cbTipoAbono.Text = dth.Rows[0]["xcoh_referencia"].ToString();
            cbFormaPago.Text = dth.Rows[0]["xcoh_formapago"].ToString();
            dtpFecha.Value = Convert.ToDateTime(dth.Rows[0]["xcoh_fecha"]);
            txtComentarios.Text = dth.Rows[0]["xcoh_cuenta"].ToString();
            txtAbono.Text = _abonoanterior.ToString("0.00", mexico);
            txtAbono.Focus();
            txtAbono.SelectAll();
        }

        /// <summary>
        /// The new payment must be above zero and no more than the balance plus the payment it
        /// replaces.
        /// </summary>
        private bool ValidarAbono(out decimal abono)
        {
            // Empty, unreadable, zero or negative text is rejected before the balance check.
            bool valido = decimal.TryParse(txtAbono.Text.Trim(), NumberStyles.Number, mexico, out abono) && abono > 0;
            if (!valido)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "ABONO", "ABONO NO PERMITIDO");
                txtAbono.Focus();
                return false;
            }
            // The amount returned by DecTruncate with 2 is the one checked and saved.
            abono = ClassAb.DecTruncate(abono, 2);
            // Example: balance 300 and old payment 200 allow up to 500; 501 is refused.
            if (abono > _saldo + _abonoanterior)
            {
                ClassAv.Alerta(TipoAlerta.Error, "ABONO", "EL ABONO ES MAYOR AL SALDO");
                txtAbono.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Running balance of every history line after the first, with the new amount in place of
        /// the old one: the first line's charge seeds it, charges add and payments subtract.
        /// </summary>
        private Dictionary<int, decimal> SaldosHistorial(decimal abono)
        {
            Dictionary<int, decimal> saldos = new Dictionary<int, decimal>();
            DataTable dt = ClassPC.LeerPorCobrarHistorial(IdPorCobrar);
            // The first history line only seeds the running balance with its charge; its own
            // balance is not rewritten.
            decimal saldo = Convert.ToDecimal(dt.Rows[0]["xcoh_cargo"]);
            // Relies on the lines coming back in history order, since each balance builds on the
            // previous one.
            for (int i = 1; i < dt.Rows.Count; i++)
            {
                int idtemp = Convert.ToInt32(dt.Rows[i]["xcoh_idtemp"]);
                decimal cargo = Convert.ToDecimal(dt.Rows[i]["xcoh_cargo"]);
                decimal abonoh = idtemp == IdTemp ? abono : Convert.ToDecimal(dt.Rows[i]["xcoh_abono"]);
                saldo = saldo + cargo - abonoh;
                saldos[idtemp] = saldo;
            }
            return saldos;
        }

        private void GuardarAbono()
        {
            if (!ValidarAbono(out decimal abono)) { return; }

            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.Pregunta, "APARTADOS", "DESEA CONTINUAR ?", this);
            if (!_Respuesta) { return; }

            Cursor = Cursors.WaitCursor;
            DateTime fecha = dtpFecha.Value;
            string referencia = cbTipoAbono.Text;
            string formapago = cbFormaPago.Text;
            // Example: balance 300, old payment 200, new 250 gives 250 still owed.
            decimal saldoglobal = _saldo + _abonoanterior - abono;
            // Receives the difference, +50 in that example, and a negative value when the payment
            // shrinks.
            bool ok = ClassPC.UpdateAbonosSaldoPorCobrar(IdPorCobrar, abono - _abonoanterior);
            if (ok)
            {
                // The edited line is rewritten only if the account update succeeded.
                ok = ClassPC.UpdatePorCobrarHistorial(IdPorCobrar, IdTemp, fecha, referencia, 0, abono, saldoglobal, abono,
                    formapago, txtComentarios.Text.Trim(), _idmoneda, _moneda, _tipocambio, 0, "SELECCIONAR", "0");
            }
            if (ok)
            {
                // Failures in these later balance rewrites do not change ok, so they don't stop
                // the success message.
                foreach (KeyValuePair<int, decimal> saldo in SaldosHistorial(abono))
                {
                    ClassPC.UpdatePorCobrarHistorial(IdPorCobrar, saldo.Key, saldo.Value);
                }
            }
            Cursor = Cursors.Default;
            // On failure the form stays open with the entered values, so the user can try again.
            if (!ok)
            {
                ClassAv.Alerta(TipoAlerta.Error, "APARTADOS", "ABONO NO MODIFICADO");
                return;
            }
            ClassAv.Alerta(TipoAlerta.Correcto, "APARTADOS", "ABONO MODIFICADO");
            Close();
        }
    }
}
