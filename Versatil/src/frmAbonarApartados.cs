/*
 * Takes one payment against the account in IdPorCobrar and records it. Inicializar runs when the
 * form is shown: it loads the account's balance, currency, exchange rate and client into fields
 * and fills the payment-type and payment-method lists, each with its favorite preselected. F10,
 * Enter in the amount box and the save button all call GuardarAbono. GuardarAbono validates the
 * amount, requires an open X cut under the current Z cut, asks for confirmation, writes a history
 * line and lowers the balance, records the money in the cut and prints a receipt. GuardarAbono
 * reads only the fields that Inicializar filled, so the form must have been shown first.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Abono a un apartado (IdPorCobrar): el abono no puede pasar del saldo. Se
    /// escribe en el historial de la cuenta y en su saldo, se registra en el corte X abierto y se
    /// imprime su recibo.
    /// </summary>
    public partial class frmAbonarApartados : Form
    {
        /// <summary>
        /// Supplies the empty-table check in Inicializar and the two-decimal cut in ValidarAbono.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();

        /// <summary>
        /// Used to format the default amount and to parse it back, and to parse the stored exchange
        /// rate, so both sides follow the same es-MX separators.
        /// </summary>
        private CultureInfo mexico = new CultureInfo("es-MX");
        /// <summary>
        /// Read once when the form is shown. ValidarAbono caps the payment at this value, and
        /// GuardarAbono subtracts the payment from it to get the history line's new balance.
        /// </summary>
        private decimal _saldo;
        private int _idmoneda;
        private string _moneda = string.Empty;
        /// <summary>
        /// Kept as text so it goes unchanged into both inserts; it is parsed only for the
        /// conversion to the first currency.
        /// </summary>
        private string _tipocambio = string.Empty;
        private int _idcliente;
        private string _cliente = string.Empty;

        private claseMireDor ClassO;
        private claseMireDorFolios ClassOf = new claseMireDorFolios();
        private clasePorCobrarApartado ClassPC = new clasePorCobrarApartado();
        private claseCortesXLocal ClassCxLoc = new claseCortesXLocal();
        private claseCatFormaDePagoLocal ClassFormas = new claseCatFormaDePagoLocal();
        private claseMotivosLocal ClassMotivos = new claseMotivosLocal();
        private claseMonedasLocal ClassM1Loc = new claseMonedasLocal();
        private claseImprimirTickets ClassImprimirRecibos = new claseImprimirTickets();
        private claseAssortedv ClassAv = new claseAssortedv();

        public long IdPorCobrar { get; set; }
        /// <summary>
        /// Set by the confirmation prompt that is opened with this form as owner. GuardarAbono sets
        /// it to false before asking, so a prompt that leaves it unset counts as "no".
        /// </summary>
        public bool _Respuesta { get; set; }

        public frmAbonarApartados()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Escape closes the form and F10 saves; every other key is ignored here.
        /// </summary>
        private void frmAbonarApartados_KeyDown(object sender, KeyEventArgs e)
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

        private void frmAbonarApartados_Shown(object sender, EventArgs e)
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
            if (e.KeyCode == Keys.Return)
            {
                // Suppressing the key stops Enter from reaching the text box before the save runs.
                e.SuppressKeyPress = true;
                GuardarAbono();
            }
        }

        private void Inicializar()
        {
            // Created here rather than at field initialization. It supplies the user, branch and
            // terminal values used by both inserts and by the receipt.
            ClassO = new claseMireDor(1);
            // Replaced by an instance loaded for currency one; its IdMoneda later decides whether
            // the payment needs converting.
            ClassM1Loc = new claseMonedasLocal(ClassM1Loc.LeerMonedaUnoId());

            DataTable dt = ClassPC.LeerPorCobrar(IdPorCobrar);
            // If the account has no row, every field keeps its default and _saldo stays 0. Any
            // positive amount then fails with "EL ABONO ES MAYOR AL SALDO", so nothing is written.
            if (!ClassAb.DatatableWhithRows(dt)) { return; }
            _saldo = Convert.ToDecimal(dt.Rows[0]["xco_saldo"]);
            _idmoneda = Convert.ToInt32(dt.Rows[0]["xco_idmoneda"]);
            _moneda = dt.Rows[0]["xco_moneda"].ToString();
            _tipocambio = dt.Rows[0]["xco_tipocambio"].ToString();
            _idcliente = Convert.ToInt32(dt.Rows[0]["xco_idcliente"]);
            _cliente = dt.Rows[0]["xco_nombrecliente"].ToString();

            lblCliente.Text = _cliente;
            dgvPorCobrar.Rows.Clear();
            dgvPorCobrar.Rows.Add(IdPorCobrar, _saldo.ToString("###,##0.00"), _moneda);

            cbTipoAbono.DisplayMember = "mot_descripcion";
            cbTipoAbono.ValueMember = "mot_id";
            cbTipoAbono.DataSource = ClassMotivos.LeerMotivoAbonos();
            cbTipoAbono.SelectedValue = ClassMotivos.LeerFavoritoMotivoAbono();

            cbFormaPago.DisplayMember = "cat_descripcioninterna";
            cbFormaPago.ValueMember = "cat_id";
            cbFormaPago.DataSource = ClassFormas.LeerFormaDePago();
            cbFormaPago.SelectedValue = ClassFormas.LeerFormaFavoritaId();

            dtpFecha.Value = DateTime.Now;
            // The amount defaults to the full balance and is formatted with the same culture
            // ValidarAbono parses with. Selecting the text lets typing replace it.
            txtAbono.Text = _saldo.ToString("0.00", mexico);
            txtAbono.Focus();
            txtAbono.SelectAll();
        }

        /// <summary>
        /// The payment must be a number above zero and cannot pass the balance.
        /// </summary>
        private bool ValidarAbono(out decimal abono)
        {
            bool valido = decimal.TryParse(txtAbono.Text.Trim(), NumberStyles.Number, mexico, out abono) && abono > 0;
            if (!valido)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "ABONO", "ABONO NO PERMITIDO");
                txtAbono.Focus();
                return false;
            }
            // The cut happens before the balance check, so the value compared with the balance is
            // the value that gets written.
            abono = ClassAb.DecTruncate(abono, 2);
            if (abono > _saldo)
            {
                ClassAv.Alerta(TipoAlerta.Error, "ABONO", "EL ABONO ES MAYOR AL SALDO");
                txtAbono.Focus();
                return false;
            }
            // SelectedValue is null when no payment method is selected, for example when the list
            // came back empty.
            if (cbFormaPago.SelectedValue == null)
            {
                ClassAv.Alerta(TipoAlerta.Error, "ABONO", "SELECCIONAR FORMA DE PAGO");
                cbFormaPago.Focus();
                return false;
            }
            return true;
        }

        private void GuardarAbono()
        {
            if (!ValidarAbono(out decimal abono)) { return; }

            // A payment can be taken only into an X cut that is open under the current Z cut. A
            // result of zero or less stops the save before anything is written.
            int idcortez = ClassOf.ActualCorteZ(1);
            int idcortex = ClassCxLoc.CorteXIdAbierto(idcortez);
            if (idcortex <= 0)
            {
                ClassAv.Alerta(TipoAlerta.Error, "APARTADOS", "CORTE DE CAJA CERRADO");
                return;
            }

            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.Pregunta, "APARTADOS", "DESEA CONTINUAR ?", this);
            if (!_Respuesta) { return; }

            // Every exit below this point restores the default cursor, on failure as well as on
            // success.
            Cursor = Cursors.WaitCursor;
            DateTime fecha = dtpFecha.Value;
            // The history line stores the visible text of the payment type, not its id.
            string referencia = cbTipoAbono.Text;
            int idformapago = Convert.ToInt32(cbFormaPago.SelectedValue);
            string formapago = cbFormaPago.Text;
            // Example: balance 1,000.00 and payment 250.00 give 750.00, the balance written on the
            // history line.
            decimal nuevosaldo = _saldo - abono;

            // The history line takes the next number of the account; the balance is lowered only
            // after its line is written.
            int idtemp = ClassPC.LeerSigIdTempPorCobrarHistorial(IdPorCobrar);
            bool ok = ClassPC.InsertPorCobrarHistorial(IdPorCobrar, idtemp, fecha, referencia, 0, abono, nuevosaldo, abono,
                formapago, txtComentarios.Text.Trim(), _idmoneda, _moneda, _tipocambio, ClassO.IdUsuario, ClassO.Usuario,
                _idcliente, _cliente, 0, "SELECCIONAR", "0");
            // If the history insert fails, the balance is not touched. If the update fails, the
            // history line that was already written stays.
            if (ok)
            {
                ok = ClassPC.UpdateAbonosSaldoPorCobrar(IdPorCobrar, abono);
            }
            // Either failure returns before the cut entry and the receipt, so no money enters the
            // cut.
            if (!ok)
            {
                Cursor = Cursors.Default;
                ClassAv.Alerta(TipoAlerta.Error, "APARTADOS", "ABONO NO APLICADO");
                return;
            }

            // The money enters the open X cut in the first currency.
            decimal tipocambio;
            // A rate that fails to parse, or is zero or negative, becomes 1, so the payment passes
            // through unchanged.
            if (!decimal.TryParse(_tipocambio, NumberStyles.Number, mexico, out tipocambio) || tipocambio <= 0) { tipocambio = 1; }
            // Example: a payment of 100.00 in another currency at a rate of 17.50 becomes 1,750.00
            // in currency one. A payment already in currency one is kept as is.
            decimal cantidadm1 = _idmoneda == ClassM1Loc.IdMoneda ? abono : abono * tipocambio;
            // The same id is used for the cut entry and for the receipt, so the printed receipt
            // matches the entry.
            int idabono = ClassCxLoc.SiguienteIdAbonoApartado();
            ClassCxLoc.InsertAbonoApartado(idabono, ClassO.IdSucursal, ClassO.IdTerminal, fecha, _idcliente, _cliente,
                ClassO.IdUsuario, ClassO.Usuario, idformapago, formapago, _idmoneda, _moneda, _tipocambio, abono, cantidadm1,
                referencia, idcortex, idcortez, 1, 0);
            ClassImprimirRecibos.ImprimirTicketAbonoApartado(ClassO.IdSucursal, ClassO.IdTerminal, idabono, false);

            Cursor = Cursors.Default;
            ClassAv.Alerta(TipoAlerta.Correcto, "APARTADOS", "ABONO APLICADO");
            Close();
        }
    }
}
