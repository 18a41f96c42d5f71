/*
 * Takes one payment against a client's whole receivable balance in one currency. When the form is
 * shown, both local currencies fill the currency list, and each selection reloads the client's
 * accounts into the grid, the total balance and a prefilled amount. Saving checks the amount
 * against that total and needs an open X cut, then asks for confirmation. It builds one SQL batch
 * that splits the amount over the loaded rows in their order and sends it in a single call. Only
 * after that call succeeds is the total recorded once in the X cut and a receipt printed.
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
    /// Abono a toda la cuenta de un cliente (IdCliente, NombreCliente) en cuentas por cobrar de una moneda: el
    /// importe, que no puede pasar del saldo total, se reparte de la cuenta mas antigua a la mas
    /// nueva; entra al corte X como un solo abono.
    /// </summary>
    public partial class frmAbonarPorCobrarCuenta : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();

        /// <summary>
        /// The same es-MX culture writes the prefilled amount and parses the typed one, so both use
        /// the same separators.
        /// </summary>
        private CultureInfo mexico = new CultureInfo("es-MX");

        private claseMireDor ClassO;
        private claseMireDorFolios ClassOf = new claseMireDorFolios();
        private clasePorCobrarc ClassPC = new clasePorCobrarc();
        private claseCortesXLocal ClassCxLoc = new claseCortesXLocal();
        private claseCatFormaDePagoLocal ClassFormas = new claseCatFormaDePagoLocal();
        private claseMotivosLocal ClassMotivos = new claseMotivosLocal();
        private claseMonedasLocal ClassM1Loc = new claseMonedasLocal();
        private claseMonedasLocal ClassM2Loc = new claseMonedasLocal();
        private claseImprimirTickets ClassImprimirRecibos = new claseImprimirTickets();
        private claseAssortedv ClassAv = new claseAssortedv();
        private claseConexion ClassC = new claseConexion();

        /// <summary>
        /// Currency ids kept in the same order as the cbMoneda items, so cbMoneda.SelectedIndex
        /// indexes straight into this list.
        /// </summary>
        private List<int> _idsmonedas = new List<int>();
        /// <summary>
        /// Rows from the last CargarCuentas call; GuardarAbono splits the payment over these same
        /// rows, so a save matches what the grid shows.
        /// </summary>
        private DataTable _dtcuentas = new DataTable();
        /// <summary>
        /// Sum of xco_saldo over _dtcuentas, and the upper limit for the payment.
        /// </summary>
        private decimal _saldo;

        public int IdCliente { get; set; }
        public string NombreCliente { get; set; } = string.Empty;
        /// <summary>
        /// GuardarAbono resets this to false before the confirmation question and continues only if
        /// it is true afterwards.
        /// </summary>
        public bool _Respuesta { get; set; }

        public frmAbonarPorCobrarCuenta()
        {
            InitializeComponent();
        }

        private void frmAbonarPorCobrarCuenta_KeyDown(object sender, KeyEventArgs e)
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

        private void frmAbonarPorCobrarCuenta_Shown(object sender, EventArgs e)
        {
            // Loading waits for Shown, so IdCliente and NombreCliente, set by the caller after
            // construction, are already in place.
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

        private void cbMoneda_SelectedIndexChanged(object sender, EventArgs e)
        {
            CargarCuentas();
        }

        private void txtAbono_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Suppressing the key keeps the Return from reaching the text box once the save
                // starts.
                e.SuppressKeyPress = true;
                GuardarAbono();
            }
        }

        private void Inicializar()
        {
            ClassO = new claseMireDor(1);
            // Each currency object is rebuilt from the id that the default instance reads, giving
            // the first and the second currency.
            ClassM1Loc = new claseMonedasLocal(ClassM1Loc.LeerMonedaUnoId());
            ClassM2Loc = new claseMonedasLocal(ClassM2Loc.LeerMonedaDosId());
            lblCliente.Text = NombreCliente;
            LlenarCombos();
            dtpFecha.Value = DateTime.Now;
            _idsmonedas.Clear();
            _idsmonedas.Add(ClassM1Loc.IdMoneda);
            _idsmonedas.Add(ClassM2Loc.IdMoneda);
            cbMoneda.Items.Clear();
            cbMoneda.Items.Add(ClassM1Loc.Descripcion);
            cbMoneda.Items.Add(ClassM2Loc.Descripcion);
            // Setting the index raises SelectedIndexChanged, which runs CargarCuentas for the
            // first currency, so _idsmonedas and the combos must already be filled.
            cbMoneda.SelectedIndex = 0;
            txtAbono.Focus();
        }

        /// <summary>
        /// Accounts of the client with balance in the chosen currency, oldest first.
        /// </summary>
        private void CargarCuentas()
        {
            dgvPorCobrar.Rows.Clear();
            // The total restarts at zero, so switching currency never adds to the previous
            // currency's balance.
            _saldo = 0;
            _dtcuentas = ClassPC.LeerPorCobrarAbonoCuenta(IdCliente, cbMoneda.Text);
            foreach (DataRow dr in _dtcuentas.Rows)
            {
                decimal saldo = Convert.ToDecimal(dr["xco_saldo"]);
                _saldo += saldo;
                dgvPorCobrar.Rows.Add(dr["xco_id"], saldo.ToString("###,##0.00"), dr["xco_moneda"]);
            }
            lblSaldo.Text = _saldo.ToString("###,##0.00");
            // The prefill uses "0.00" with no group separator so ValidarAbono can parse it back;
            // with no balance it stays empty, which then fails validation.
            txtAbono.Text = _saldo > 0 ? _saldo.ToString("0.00", mexico) : string.Empty;
        }

        private bool ValidarAbono(out decimal abono)
        {
            // Text that does not parse under es-MX, or a value of zero or less, is refused before
            // the balance check.
            bool valido = decimal.TryParse(txtAbono.Text.Trim(), NumberStyles.Number, mexico, out abono) && abono > 0;
            if (!valido)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "ABONO", "ABONO NO PERMITIDO");
                txtAbono.Focus();
                return false;
            }
            // The balance check and everything saved afterwards use the value returned by
            // DecTruncate with 2 digits.
            abono = ClassAb.DecTruncate(abono, 2);
            // With no accounts _saldo is 0, so any positive amount stops here; this is why
            // GuardarAbono can later read row 0.
            if (abono > _saldo)
            {
                ClassAv.Alerta(TipoAlerta.Error, "ABONO", "EL ABONO ES MAYOR AL SALDO");
                txtAbono.Focus();
                return false;
            }
            return true;
        }

        private void GuardarAbono()
        {
            if (!ValidarAbono(out decimal abono)) { return; }
            // The cut is checked before the question, so a closed cut rejects the save without
            // asking.
            if (!ValidarCorte(out int idcortez, out int idcortex)) { return; }

            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.Pregunta, "POR COBRAR", "DESEA CONTINUAR ?", this);
            if (!_Respuesta) { return; }

            Cursor = Cursors.WaitCursor;
            DateTime fecha = dtpFecha.Value;
            string referencia = cbTipoAbono.Text;
            int idformapago = Convert.ToInt32(cbFormaPago.SelectedValue);
            string formapago = cbFormaPago.Text;
            decimal resto = abono;
            string sql = string.Empty;
            int n = 1;

            foreach (DataRow dr in _dtcuentas.Rows)
            {
                // Example: balances 300 and 500 with a payment of 600 give parts of 300 and 300,
                // leaving 0 and 200; the loop stops once nothing is left.
                if (resto <= 0) { break; }
                long id = Convert.ToInt64(dr["xco_id"]);
                decimal saldo = Convert.ToDecimal(dr["xco_saldo"]);
                // Each account takes what is left of the payment, up to its own balance.
                decimal parte = resto < saldo ? resto : saldo;
                // The parameter name differs per row through n and also carries branch and
                // terminal, so each row's insert uses only the id read for that row within the
                // shared batch.
                string idtemp = "@xcoh_idtemp" + n.ToString() + "s" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
                sql += ClassPC.LeerSigIdTempPorCobrarHist(id, idtemp);
                // The history row records the part paid and the balance left after it, saldo -
                // parte; for example, 500 - 300 leaves 200.
                sql += ClassPC.InsertPorCobrarHistorial(id.ToString(), idtemp, fecha, referencia, 0, parte, saldo - parte, parte,
                    formapago, txtComentarios.Text.Trim(), Convert.ToInt32(dr["xco_idmoneda"]), dr["xco_moneda"].ToString(),
                    dr["xco_tipocambio"].ToString(), ClassO.IdUsuario, ClassO.Usuario, dr["xco_idcliente"].ToString(),
                    dr["xco_nombrecliente"].ToString(), 0, "SELECCIONAR", "0");
                sql += ClassPC.UpdateAbonosSaldoPorCobrar(id, parte);
                resto -= parte;
                n++;
            }
            string ipestacion = "xcocreds" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
            // All rows go in one call; if it fails the method returns before anything reaches the
            // cut, and the form stays open.
            if (!ClassC.LlamarSp(ipestacion, sql, "nube"))
            {
                Cursor = Cursors.Default;
                ClassAv.Alerta(TipoAlerta.Error, "POR COBRAR", "ABONO NO APLICADO");
                return;
            }

            // The cut receives a single entry for the whole payment, using the first row's
            // exchange rate.
            DataRow primera = _dtcuentas.Rows[0];
            RegistrarEnCorte(idcortez, idcortex, fecha, IdCliente, NombreCliente, idformapago, formapago, _idsmonedas[cbMoneda.SelectedIndex],
                cbMoneda.Text, primera["xco_tipocambio"].ToString(), abono, referencia);

            Cursor = Cursors.Default;
            ClassAv.Alerta(TipoAlerta.Correcto, "POR COBRAR", "ABONO APLICADO");
            Close();
        }

        /// <summary>
        /// The money enters the open X cut in the first currency, and its receipt is printed.
        /// </summary>
        private void RegistrarEnCorte(int idcortez, int idcortex, DateTime fecha, int idcliente, string cliente, int idformapago,
            string formapago, int idmoneda, string moneda, string tipocambio, decimal cantidad, string referencia)
        {
            decimal tc;
            // An exchange rate that is unreadable or not positive becomes 1, so the converted
            // amount equals the amount.
            if (!decimal.TryParse(tipocambio, NumberStyles.Number, mexico, out tc) || tc <= 0) { tc = 1; }
            // Example: 100 in the second currency at rate 17.50 gives 1750 in the first; an amount
            // in the first currency is kept as is.
            decimal cantidadm1 = idmoneda == ClassM1Loc.IdMoneda ? cantidad : cantidad * tc;
            int idabono = ClassCxLoc.SiguienteIdAbonoCredito();
            ClassCxLoc.InsertAbonoCredito(idabono, ClassO.IdSucursal, ClassO.IdTerminal, fecha, idcliente, cliente,
                ClassO.IdUsuario, ClassO.Usuario, idformapago, formapago, idmoneda, moneda, tipocambio, cantidad, cantidadm1,
                referencia, idcortex, idcortez, 1, 0);
            // The receipt is printed using the same idabono that was just inserted.
            ClassImprimirRecibos.ImprimirTicketAbonoCredito(ClassO.IdSucursal, ClassO.IdTerminal, idabono, false, false);
        }

        private bool ValidarCorte(out int idcortez, out int idcortex)
        {
            idcortez = ClassOf.ActualCorteZ(1);
            // The open X cut is looked up inside the current Z cut; a result of zero or less means
            // none is open, and the save is blocked.
            idcortex = ClassCxLoc.CorteXIdAbierto(idcortez);
            if (idcortex <= 0)
            {
                ClassAv.Alerta(TipoAlerta.Error, "POR COBRAR", "CORTE DE CAJA CERRADO");
                return false;
            }
            return true;
        }

        private void LlenarCombos()
        {
            cbTipoAbono.DisplayMember = "mot_descripcion";
            cbTipoAbono.ValueMember = "mot_id";
            cbTipoAbono.DataSource = ClassMotivos.LeerMotivoAbonos();
            // The favourite payment type and payment method are preselected, so a save can run
            // without touching these combos.
            cbTipoAbono.SelectedValue = ClassMotivos.LeerFavoritoMotivoAbono();
            cbFormaPago.DisplayMember = "cat_descripcioninterna";
            cbFormaPago.ValueMember = "cat_id";
            cbFormaPago.DataSource = ClassFormas.LeerFormaDePago();
            cbFormaPago.SelectedValue = ClassFormas.LeerFormaFavoritaId();
        }
    }
}
