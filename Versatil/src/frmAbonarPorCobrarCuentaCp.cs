/*
 * Once the dialog is shown, Inicializar fills the reason, payment-form, order and currency lists.
 * Choosing a currency or an order reloads the client's credit tickets into dgvRecibos and
 * recomputes the running balance _saldo. F10, Enter in the amount box or the save item run
 * GuardarAbono. It checks the amount against _saldo, requires an open X cut and a confirmation,
 * then builds one SQL script with the payment header plus a history row and a balance update per
 * ticket, and sends it in a single LlamarSp call. Only after that call succeeds are the owner's
 * paid-ticket list, the cut entry and the printed receipt produced.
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
    /// Abono a toda la cuenta de creditos pendientes de un cliente (IdCliente, NombreCliente) en
    /// una sucursal y moneda: el importe, que no puede pasar del saldo total, se reparte entre sus
    /// recibos a credito en el orden elegido; es un solo abono con un renglon de historial por
    /// recibo. Los recibos que quedan en cero se dejan en _TicketsPagados de la ventana duena
    /// ("idticket|idsucursal|idterminal").
    /// </summary>
    public partial class frmAbonarPorCobrarCuentaCp : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();

        private CultureInfo mexico = new CultureInfo("es-MX");

        private claseMireDor ClassO;
        private claseMireDorFolios ClassOf = new claseMireDorFolios();
        private claseTicketsa ClassTic = new claseTicketsa();
        private claseCortesXLocal ClassCxLoc = new claseCortesXLocal();
        private claseCatFormaDePagoLocal ClassFormas = new claseCatFormaDePagoLocal();
        private claseMotivosLocal ClassMotivos = new claseMotivosLocal();
        private claseMonedasLocal ClassM1Loc = new claseMonedasLocal();
        private claseMonedasLocal ClassM2Loc = new claseMonedasLocal();
        private claseImprimirTickets ClassImprimirRecibos = new claseImprimirTickets();
        private claseAssortedv ClassAv = new claseAssortedv();
        private claseConexion ClassC = new claseConexion();

        /// <summary>
        /// Currency ids in the same order as the cbMoneda items, so cbMoneda.SelectedIndex 0 maps
        /// to the first currency and 1 to the second.
        /// </summary>
        private List<int> _idsmonedas = new List<int>();
        /// <summary>
        /// Tickets from the last load; GuardarAbono walks these same rows in the same order, so the
        /// split follows what the grid showed.
        /// </summary>
        private DataTable _dtrecibos = new DataTable();
        /// <summary>
        /// Sum of tic_saldo over _dtrecibos. It is the upper limit for an accepted amount, and it
        /// is 0 whenever nothing is loaded.
        /// </summary>
        private decimal _saldo;

        public int IdSucursal { get; set; }
        public int IdCliente { get; set; }
        public string NombreCliente { get; set; } = string.Empty;
        /// <summary>
        /// Cleared before the confirmation prompt and read right after it, so only a true value set
        /// during that Alerta call lets the save continue.
        /// </summary>
        public bool _Respuesta { get; set; }

        public frmAbonarPorCobrarCuentaCp()
        {
            InitializeComponent();
        }

        private void frmAbonarPorCobrarCuentaCp_KeyDown(object sender, KeyEventArgs e)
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

        private void frmAbonarPorCobrarCuentaCp_Shown(object sender, EventArgs e)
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

        private void cbMoneda_SelectedIndexChanged(object sender, EventArgs e)
        {
            CargarRecibos();
        }

        private void cbOrdenar_SelectedIndexChanged(object sender, EventArgs e)
        {
            CargarRecibos();
        }

        private void txtAbono_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                GuardarAbono();
            }
        }

        private void Inicializar()
        {
            ClassO = new claseMireDor(1);
            // The instances built by the field initializers are used only to read the currency
            // ids, then replaced by instances for those ids.
            ClassM1Loc = new claseMonedasLocal(ClassM1Loc.LeerMonedaUnoId());
            ClassM2Loc = new claseMonedasLocal(ClassM2Loc.LeerMonedaDosId());
            lblCliente.Text = NombreCliente;

            // The owner settles the tickets left at zero after this dialog closes.
            frmTicketsCreditoPendiente duena = Owner as frmTicketsCreditoPendiente;
            // The list is reset on opening, so if the dialog closes without a successful save the
            // owner holds an empty list rather than an earlier one.
            if (duena != null) { duena._TicketsPagados = new List<string>(); }

            cbTipoAbono.DisplayMember = "mot_descripcion";
            cbTipoAbono.ValueMember = "mot_id";
            cbTipoAbono.DataSource = ClassMotivos.LeerMotivoAbonos();
            cbTipoAbono.SelectedValue = ClassMotivos.LeerFavoritoMotivoAbono();
            cbFormaPago.DisplayMember = "cat_descripcioninterna";
            cbFormaPago.ValueMember = "cat_id";
            cbFormaPago.DataSource = ClassFormas.LeerFormaDePago();
            cbFormaPago.SelectedValue = ClassFormas.LeerFormaFavoritaId();
            dtpFecha.Value = DateTime.Now;

            // The handler is detached while the order list is refilled, so setting SelectedIndex
            // does not reload tickets before the currency list exists. The load happens when
            // cbMoneda.SelectedIndex is set to 0 below.
            cbOrdenar.SelectedIndexChanged -= cbOrdenar_SelectedIndexChanged;
            cbOrdenar.Items.Clear();
            cbOrdenar.Items.AddRange(new object[] { "FECHA MENOR", "FECHA MAYOR", "TOTAL MENOR", "TOTAL MAYOR" });
            cbOrdenar.SelectedIndex = 0;
            cbOrdenar.SelectedIndexChanged += cbOrdenar_SelectedIndexChanged;

            _idsmonedas.Clear();
            _idsmonedas.Add(ClassM1Loc.IdMoneda);
            _idsmonedas.Add(ClassM2Loc.IdMoneda);
            cbMoneda.Items.Clear();
            cbMoneda.Items.Add(ClassM1Loc.Descripcion);
            cbMoneda.Items.Add(ClassM2Loc.Descripcion);
            cbMoneda.SelectedIndex = 0;
            txtAbono.Focus();
        }

        /// <summary>
        /// Credit tickets of the client with balance in the chosen currency, in the chosen order.
        /// </summary>
        private void CargarRecibos()
        {
            dgvRecibos.Rows.Clear();
            _saldo = 0;
            // _saldo is already reset here, so with no currency or order chosen any amount fails
            // validation.
            if (cbMoneda.SelectedIndex < 0 || cbOrdenar.SelectedIndex < 0) { return; }
            // The text of the chosen order item, such as "FECHA MENOR", is what LeerTicketscp
            // receives.
            _dtrecibos = ClassTic.LeerTicketscp(IdSucursal, IdCliente, _idsmonedas[cbMoneda.SelectedIndex], cbOrdenar.Text);
            if (ClassAb.DatatableWhithRows(_dtrecibos))
            {
                foreach (DataRow dr in _dtrecibos.Rows)
                {
                    decimal saldo = Convert.ToDecimal(dr["tic_saldo"]);
                    _saldo += saldo;
                    // The folio shows the ticket id and the terminal joined by a hyphen, as in
                    // 15-2.
                    dgvRecibos.Rows.Add(dr["tic_id"].ToString() + "-" + dr["tic_idterminal"].ToString(),
                        Convert.ToDateTime(dr["tic_fecha"]).ToString("dd/MM/yyyy"), saldo.ToString("###,##0.00"), dr["tic_moneda"]);
                }
            }
            lblSaldo.Text = _saldo.ToString("###,##0.00");
            // The amount defaults to the whole balance, written with es-MX and "0.00" so that
            // ValidarAbono parses it back with the same culture. A balance of 1234.5 shows as
            // 1,234.50 in lblSaldo and as 1234.50 here.
            txtAbono.Text = _saldo > 0 ? _saldo.ToString("0.00", mexico) : string.Empty;
        }

        private bool ValidarAbono(out decimal abono)
        {
            // Empty text, text that does not parse as a number in es-MX, zero and negative amounts
            // all fail here.
            bool valido = decimal.TryParse(txtAbono.Text.Trim(), NumberStyles.Number, mexico, out abono) && abono > 0;
            if (!valido)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "ABONO", "ABONO NO PERMITIDO");
                txtAbono.Focus();
                return false;
            }
            // The balance check uses the amount returned by DecTruncate with 2 decimals, and that
            // same value is what gets saved.
            abono = ClassAb.DecTruncate(abono, 2);
            if (abono > _saldo)
            {
                ClassAv.Alerta(TipoAlerta.Error, "ABONO", "EL ABONO ES MAYOR AL SALDO");
                txtAbono.Focus();
                return false;
            }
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
            // Validation guarantees 0 < abono <= _saldo, so at least one ticket row exists and
            // _dtrecibos.Rows[0] below can be read.
            if (!ValidarAbono(out decimal abono)) { return; }

            int idcortez = ClassOf.ActualCorteZ(1);
            int idcortex = ClassCxLoc.CorteXIdAbierto(idcortez);
            // A non-positive X cut id stops the save before any confirmation or database work.
            if (idcortex <= 0)
            {
                ClassAv.Alerta(TipoAlerta.Error, "CREDITOS", "CORTE DE CAJA CERRADO");
                return;
            }

            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.Pregunta, "CREDITOS", "DESEA CONTINUAR ?", this);
            if (!_Respuesta) { return; }

            Cursor = Cursors.WaitCursor;
            DateTime fecha = dtpFecha.Value;
            string tipoabono = cbTipoAbono.Text;
            int idformapago = Convert.ToInt32(cbFormaPago.SelectedValue);
            string formapago = cbFormaPago.Text;
            string comentarios = txtComentarios.Text.Trim();
            int idmoneda = _idsmonedas[cbMoneda.SelectedIndex];
            string moneda = cbMoneda.Text;
            // One exchange rate, read from the first ticket, is used for the payment header and
            // for every history row. Text that does not parse, or that is not positive, becomes 1
            // for the conversions.
            string tipocambio = _dtrecibos.Rows[0]["tic_tipocambio"].ToString();
            decimal tc;
            if (!decimal.TryParse(tipocambio, NumberStyles.Number, mexico, out tc) || tc <= 0) { tc = 1; }
            // Amounts in the first currency stay as they are; amounts in the second are multiplied
            // by tc, so 100.00 at a rate of 17.50 becomes 1,750.00.
            decimal abonom1 = idmoneda == ClassM1Loc.IdMoneda ? abono : abono * tc;

            // The script declares this variable, fills it through LeerSigIdAbonocp and passes it
            // to InsertAbonoscp and to every InsertAbonosHistcp, which ties all history rows to
            // the one payment.
            string idabono = "@acp_idcs" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
            string sql = ClassC.VariableDeclarar(idabono, "INT");
            sql += ClassTic.LeerSigIdAbonocp(idabono);
            sql += ClassTic.InsertAbonoscp(idabono, IdSucursal, fecha, tipoabono, comentarios, abono, idformapago, formapago, tipoabono,
                idmoneda, moneda, tipocambio, ClassO.IdUsuario, ClassO.Usuario, IdCliente, NombreCliente, 0, string.Empty, 0, idcortex, idcortez);

            List<string> pagados = new List<string>();
            string recibos = string.Empty;
            decimal resto = abono;
            int n = 1;
            // Example with balances of 300, 200 and 150 in this order and a payment of 450: the
            // first ticket takes 300 and goes to pagados, the second takes 150 and keeps 50, and
            // the loop stops before the third.
            foreach (DataRow dr in _dtrecibos.Rows)
            {
                if (resto <= 0) { break; }
                int idticket = Convert.ToInt32(dr["tic_id"]);
                int idsucursal = Convert.ToInt32(dr["tic_idsucursal"]);
                int idterminal = Convert.ToInt32(dr["tic_idterminal"]);
                decimal saldo = Convert.ToDecimal(dr["tic_saldo"]);
                // Each ticket takes what is left of the payment, up to its own balance.
                decimal parte = resto < saldo ? resto : saldo;
                decimal partem1 = idmoneda == ClassM1Loc.IdMoneda ? parte : parte * tc;
                // n makes each per-ticket variable name distinct within the single script.
                string idtemp = "@acph_idtemp" + n.ToString() + "s" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
                sql += ClassC.VariableDeclarar(idtemp, "INT");
                sql += ClassTic.LeerSigIdTempAboHistcp(idticket, idsucursal, idterminal, idtemp);
                sql += ClassTic.InsertAbonosHistcp(idabono, fecha, tipoabono, comentarios, idticket, idsucursal, idterminal, idtemp, parte, saldo - parte,
                    idformapago, formapago, tipoabono, idmoneda, moneda, tipocambio, parte, partem1, idcortex, idcortez);
                sql += ClassTic.UpdateAbonosSaldocp(idticket, idsucursal, idterminal, parte);
                // These lines, one per touched ticket with the part applied to it, are the text
                // passed to the printed receipt.
                recibos += dr["tic_id"].ToString() + "-" + dr["tic_idterminal"].ToString() + " " + parte.ToString("###,##0.00") + Environment.NewLine;
                // Only tickets whose whole balance was taken are reported as paid, in the
                // id|sucursal|terminal form.
                if (parte == saldo) { pagados.Add(idticket.ToString() + "|" + idsucursal.ToString() + "|" + idterminal.ToString()); }
                resto -= parte;
                n++;
            }

            string sp = "cpabocuens" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
            // The whole script goes in one call. When it fails, the method returns before the
            // owner's list, the cut entry or the receipt are touched.
            if (!ClassC.LlamarSp(sp, sql, "nube"))
            {
                Cursor = Cursors.Default;
                ClassAv.Alerta(TipoAlerta.Error, "CREDITOS", "ABONO NO APLICADO");
                return;
            }

            frmTicketsCreditoPendiente duena = Owner as frmTicketsCreditoPendiente;
            if (duena != null) { duena._TicketsPagados = pagados; }

            // The money enters the open X cut in the first currency, as one payment.
            int idabonocorte = ClassCxLoc.SiguienteIdAbonoCredito();
            // The cut entry records abono in its own currency plus abonom1, and uses the X and Z
            // cut ids read before the confirmation.
            ClassCxLoc.InsertAbonoCredito(idabonocorte, ClassO.IdSucursal, ClassO.IdTerminal, fecha, IdCliente, NombreCliente,
                ClassO.IdUsuario, ClassO.Usuario, idformapago, formapago, idmoneda, moneda, tipocambio, abono, abonom1,
                tipoabono, idcortex, idcortez, 1, 0);
            ClassImprimirRecibos.ImprimirTicketAbonoCreditoCuenta(IdSucursal, IdCliente, recibos, true);

            Cursor = Cursors.Default;
            ClassAv.Alerta(TipoAlerta.Correcto, "CREDITOS", "ABONO APLICADO");
            // Closing hands control back to the owner, which now holds pagados.
            Close();
        }
    }
}
