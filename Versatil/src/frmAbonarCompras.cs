/*
 * Records a payment against a credit purchase. When the form is shown, Inicializar reloads the
 * purchase from IdCompraSeleccionada and proposes the whole SaldoActual as the payment, so the
 * caller must set both before showing the form. Page Down or the save item runs GuardarAbono. It
 * validates the amount, checks the cloud connection, asks for confirmation through _Respuesta,
 * lowers the purchase balance and then writes the history line. On success SaldoActual holds the
 * new balance and the form closes.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Abona a una compra a credito: descuenta el importe del saldo de la compra y deja el
    /// movimiento en su historial (forma de pago, referencia y comentarios).
    /// </summary>
    public partial class frmAbonarCompras : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        #region Propiedades
        /// <summary>
        /// "comprasm1" o "comprasm2": moneda de la compra que se abona.
        /// </summary>
        public string TipoAbono { get; set; } = string.Empty;
        public int IdCompraSeleccionada { get; set; } = 0;
        public decimal SaldoCompraSeleccionada { get; set; } = 0;
        /// <summary>
        /// This is the balance the payment is checked against. With the default 0, every positive
        /// amount is rejected as greater than the balance.
        /// </summary>
        public decimal SaldoActual { get; set; } = 0;
        /// <summary>
        /// La pregunta de frmMessageBox escribe aqui la respuesta.
        /// </summary>
        public bool _Respuesta { get; set; } = false;
        /// <summary>
        /// The fixed es-MX culture both writes the proposed amount and parses the typed one, so the
        /// two agree whatever the machine culture is.
        /// </summary>
        CultureInfo mexico = new CultureInfo("es-MX");
        #endregion
        #region Clases Referenciadas
        claseMireDor ClassO;
        clasePorPagar ClassComp = new clasePorPagar();
        claseCatFormaDePagoLocal ClassFormaLoc = new claseCatFormaDePagoLocal();
        claseAssortedv ClassAv = new claseAssortedv();
        claseConexion ClassC = new claseConexion();
        #endregion

        public frmAbonarCompras()
        {
            InitializeComponent();
        }

        #region Eventos
        private void frmAbonarCompras_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void frmAbonarCompras_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Keys.Next is the Page Down key, the AV PAG shown on the save item. KeyPreview
                // lets the form see it while any control has focus.
                case Keys.Next:
                    GuardarAbono();
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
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
            if (e.KeyCode == Keys.Return)
            {
                // Suppressing the key keeps Enter out of the text box. Focus moves to the payment
                // method instead of saving.
                e.SuppressKeyPress = true;
                cbFormaPago.Focus();
            }
        }
        #endregion

        #region Metodos Locales
        private void Inicializar()
        {
            ClassO = new claseMireDor(1);
            // The purchase is reloaded here, so the currency id and exchange rate that
            // GuardarAbono writes later come from this read.
            ClassComp = new clasePorPagar(IdCompraSeleccionada);
            lblCompra.Text = ClassComp.Serie + " " + ClassComp.Folio + " | " + ClassComp.Proveedor;
            lblMoneda.Text = ClassComp.Moneda;
            txtSaldo.Text = SaldoActual.ToString("###,##0.00");
            // Display and value members are set before DataSource so the list binds to these
            // columns from the start.
            cbFormaPago.DisplayMember = "cat_descripcioninterna";
            cbFormaPago.ValueMember = "cat_id";
            cbFormaPago.DataSource = ClassFormaLoc.LeerFormaDePago();
            // The proposed amount is the full balance without group separators, e.g. 1234.5
            // becomes 1234.50, which ValidarAbono parses back with the same culture.
            txtAbono.Text = SaldoActual.ToString("0.00", mexico);
            txtAbono.Focus();
            txtAbono.SelectAll();
        }

        private bool ValidarAbono(out decimal abono)
        {
            abono = 0;
            // NumberStyles.Number also accepts thousands separators, so 1,234.50 parses. Zero or
            // negative amounts fail the abono > 0 test.
            bool valido = decimal.TryParse(txtAbono.Text.Trim(), NumberStyles.Number, mexico, out abono) && abono > 0;
            if (!valido)
            {
                ClassAv.Alerta(TipoAlerta.Error, "ABONAR COMPRA", "INGRESAR IMPORTE");
                txtAbono.Focus();
                return false;
            }
            // The payment cannot leave the purchase with a negative balance.
            if (abono > SaldoActual)
            {
                ClassAv.Alerta(TipoAlerta.Error, "ABONAR COMPRA", "EL ABONO ES MAYOR AL SALDO");
                txtAbono.Focus();
                return false;
            }
            if (cbFormaPago.SelectedValue == null)
            {
                ClassAv.Alerta(TipoAlerta.Error, "ABONAR COMPRA", "SELECCIONAR FORMA DE PAGO");
                cbFormaPago.Focus();
                return false;
            }
            return true;
        }

        private void GuardarAbono()
        {
            if (!ValidarAbono(out decimal abono)) { return; }
            // When this check returns false, nothing is asked or written.
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (!claseTemporalv.NubeActualizada) { return; }
            // Resetting first means a true left by an earlier question cannot stand in for this
            // answer. The alert sets it when the user confirms.
            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.Pregunta, "ABONAR COMPRA", "DESEA CONTINUAR ?", this);
            if (!_Respuesta) { return; }

            Cursor = Cursors.WaitCursor;
            int idformapago = Convert.ToInt32(cbFormaPago.SelectedValue);
            // This is the new balance for the history line, e.g. 1,500.00 minus a 400.00 payment
            // gives 1,100.00.
            decimal saldo = SaldoActual - abono;
            // The next history line is numbered before the balance changes.
            int idtemp = ClassComp.LeerSigIdTempCompraHistorial(IdCompraSeleccionada);
            // The history line is inserted only after this update succeeds, and ok reports the
            // last step that ran.
            bool ok = ClassComp.UpdateAbonosSaldoCompra(IdCompraSeleccionada, abono);
            if (ok)
            {
                ok = ClassComp.InsertCompraHistorial(IdCompraSeleccionada, idtemp, DateTime.Now, txtReferencia.Text.Trim(), 0, abono, saldo,
                    idformapago, txtComentarios.Text.Trim(), ClassComp.IdMoneda, ClassComp.TipoCambio, ClassO.IdUsuario);
            }
            Cursor = Cursors.Default;
            if (ok)
            {
                // Kept on the form so the balance read after closing reflects the payment.
                SaldoActual = saldo;
                ClassAv.Alerta(TipoAlerta.Correcto, "ABONAR COMPRA", "ABONO INGRESADO");
                Close();
            }
            else
            {
                ClassAv.Alerta(TipoAlerta.Error, "ABONAR COMPRA", "ABONO NO INGRESADO");
            }
        }
        #endregion
    }
}
