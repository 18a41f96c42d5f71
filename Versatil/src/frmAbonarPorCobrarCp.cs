/*
 * Loads one pending credit ticket when the form is shown and fills shared fields with its balance,
 * currency, exchange rate and client, so the caller must set IdTicket, IdSucursal and IdTerminal
 * first. The combo boxes get their lists and favourite values, and the amount box starts with the
 * whole balance. F10, Enter in the amount box or the save menu all run GuardarAbono. It validates
 * the amount and needs an open X cut before asking for confirmation. Only when the cloud batch
 * succeeds does it record the payment locally and print.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Abono a un recibo a credito pendiente (ticketscp: IdTicket, IdSucursal, IdTerminal): el
    /// abono no puede pasar del saldo. En la nube, en un solo lote, se escribe el abono, su renglon
    /// en el historial del recibo y el nuevo saldo; luego entra al corte X abierto como abono a
    /// credito y se imprime su recibo.
    /// </summary>
    public partial class frmAbonarPorCobrarCp : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();

        /// <summary>
        /// The same culture formats the prefilled amount and parses it back, so the round trip
        /// keeps one decimal separator.
        /// </summary>
        private CultureInfo mexico = new CultureInfo("es-MX");
        /// <summary>
        /// Stays 0 if the ticket is not found, so any positive amount then fails the balance check
        /// in ValidarAbono.
        /// </summary>
        private decimal _saldo;
        private int _idmoneda;
        private string _moneda = string.Empty;
        /// <summary>
        /// Kept as text because the inserts take it raw; it is parsed only to convert the amount to
        /// the first currency.
        /// </summary>
        private string _tipocambio = string.Empty;
        private int _idcliente;
        private string _cliente = string.Empty;

        /// <summary>
        /// Created only in Inicializar; GuardarAbono reads the branch, terminal and user from it,
        /// so it depends on Shown having run.
        /// </summary>
        private claseMireDor ClassO;
        private claseMireDorFolios ClassOf = new claseMireDorFolios();
        private claseTicketsa ClassTic = new claseTicketsa();
        private claseCortesXLocal ClassCxLoc = new claseCortesXLocal();
        private claseCatFormaDePagoLocal ClassFormas = new claseCatFormaDePagoLocal();
        private claseMotivosLocal ClassMotivos = new claseMotivosLocal();
        private claseMonedasLocal ClassM1Loc = new claseMonedasLocal();
        private claseImprimirTickets ClassImprimirRecibos = new claseImprimirTickets();
        private claseAssortedv ClassAv = new claseAssortedv();
        private claseConexion ClassC = new claseConexion();

        public int IdTicket { get; set; }
        public int IdSucursal { get; set; }
        public int IdTerminal { get; set; }
        /// <summary>
        /// Only shown in the folio column of the grid; the numeric ids are what the queries use.
        /// </summary>
        public string IdTicketStr { get; set; } = string.Empty;
        /// <summary>
        /// GuardarAbono reads this right after the confirmation alert, which is given this form,
        /// and goes on only when it is true.
        /// </summary>
        public bool _Respuesta { get; set; }

        public frmAbonarPorCobrarCp()
        {
            InitializeComponent();
        }

        private void frmAbonarPorCobrarCp_KeyDown(object sender, KeyEventArgs e)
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

        /// <summary>
        /// Loads on Shown, not in the constructor, so the ids set by the caller are already in
        /// place.
        /// </summary>
        private void frmAbonarPorCobrarCp_Shown(object sender, EventArgs e)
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
                // Keeps the Return keystroke from also being handled by the text box.
                e.SuppressKeyPress = true;
                GuardarAbono();
            }
        }

        private void Inicializar()
        {
            ClassO = new claseMireDor(1);
            // The first currency's IdMoneda decides later whether the amount needs converting.
            ClassM1Loc = new claseMonedasLocal(ClassM1Loc.LeerMonedaUnoId());

            DataTable dt = ClassTic.LeerTicketSinglecp(IdSucursal, IdTerminal, IdTicket);
            // With no row, every field keeps its default and the combos stay empty.
            if (!ClassAb.DatatableWhithRows(dt)) { return; }
            _saldo = Convert.ToDecimal(dt.Rows[0]["tic_saldo"]);
            _idmoneda = Convert.ToInt32(dt.Rows[0]["tic_idmoneda"]);
            _moneda = dt.Rows[0]["tic_moneda"].ToString();
            _tipocambio = dt.Rows[0]["tic_tipocambio"].ToString();
            _idcliente = Convert.ToInt32(dt.Rows[0]["tic_idcliente"]);
            _cliente = dt.Rows[0]["tic_cliente"].ToString();

            lblCliente.Text = _cliente;
            dgvPorCobrar.Rows.Clear();
            dgvPorCobrar.Rows.Add(IdTicketStr, _saldo.ToString("###,##0.00"), _moneda);

            cbTipoAbono.DisplayMember = "mot_descripcion";
            cbTipoAbono.ValueMember = "mot_id";
            cbTipoAbono.DataSource = ClassMotivos.LeerMotivoAbonos();
            cbTipoAbono.SelectedValue = ClassMotivos.LeerFavoritoMotivoAbono();

            cbFormaPago.DisplayMember = "cat_descripcioninterna";
            cbFormaPago.ValueMember = "cat_id";
            cbFormaPago.DataSource = ClassFormas.LeerFormaDePago();
            cbFormaPago.SelectedValue = ClassFormas.LeerFormaFavoritaId();

            dtpFecha.Value = DateTime.Now;
            // Starts with the full balance, e.g. 1234.5 shows as "1234.50", so Enter settles the
            // ticket.
            txtAbono.Text = _saldo.ToString("0.00", mexico);
            txtAbono.Focus();
            txtAbono.SelectAll();
        }

        /// <summary>
        /// The payment must be a number above zero and cannot pass the balance.
        /// </summary>
        private bool ValidarAbono(out decimal abono)
        {
            // NumberStyles.Number also accepts group separators, so "1,234.50" parses; empty text,
            // zero and negatives are rejected.
            bool valido = decimal.TryParse(txtAbono.Text.Trim(), NumberStyles.Number, mexico, out abono) && abono > 0;
            if (!valido)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "ABONO", "ABONO NO PERMITIDO");
                txtAbono.Focus();
                return false;
            }
            // The value returned with 2 decimals replaces the parsed amount, so the balance check
            // and every later write use the same figure.
            abono = ClassAb.DecTruncate(abono, 2);
            // An amount equal to the balance passes and leaves a balance of zero.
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
            if (!ValidarAbono(out decimal abono)) { return; }

            int idcortez = ClassOf.ActualCorteZ(1);
            int idcortex = ClassCxLoc.CorteXIdAbierto(idcortez);
            // Zero or less means no X cut is open under the current Z cut, and nothing is written.
            if (idcortex <= 0)
            {
                ClassAv.Alerta(TipoAlerta.Error, "CREDITOS", "CORTE DE CAJA CERRADO");
                return;
            }

            // Reset before asking, so a true left over from an earlier question cannot approve
            // this payment.
            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.Pregunta, "CREDITOS", "DESEA CONTINUAR ?", this);
            if (!_Respuesta) { return; }

            Cursor = Cursors.WaitCursor;
            DateTime fecha = dtpFecha.Value;
            string tipoabono = cbTipoAbono.Text;
            int idformapago = Convert.ToInt32(cbFormaPago.SelectedValue);
            string formapago = cbFormaPago.Text;
            string comentarios = txtComentarios.Text.Trim();
            decimal tipocambio;
            // An unreadable or non-positive rate falls back to 1, which leaves the amount
            // unchanged.
            if (!decimal.TryParse(_tipocambio, NumberStyles.Number, mexico, out tipocambio) || tipocambio <= 0) { tipocambio = 1; }
            // Amount in the first currency, e.g. 100 at a rate of 17.50 gives 1750.00.
            decimal abonom1 = _idmoneda == ClassM1Loc.IdMoneda ? abono : abono * tipocambio;

            // The payment and its history line take their next ids inside the same batch that
            // lowers the balance.
            string idabono = "@acp_ids" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
            string idtemp = "@acph_idtemps" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
            // Variable names carry the branch and terminal, e.g. branch 2 and terminal 5 give
            // "@acp_ids2t5".
            string sql = ClassC.VariableDeclarar(idabono, "INT");
            sql += ClassC.VariableDeclarar(idtemp, "INT");
            sql += ClassTic.LeerSigIdAbonocp(idabono);
            sql += ClassTic.InsertAbonoscp(idabono, IdSucursal, fecha, tipoabono, comentarios, abono, idformapago, formapago, tipoabono,
                _idmoneda, _moneda, _tipocambio, ClassO.IdUsuario, ClassO.Usuario, _idcliente, _cliente, 0, string.Empty, 0, idcortex, idcortez);
            sql += ClassTic.LeerSigIdTempAboHistcp(IdTicket, IdSucursal, IdTerminal, idtemp);
            // The history row stores the balance after this payment, e.g. 500 - 200 = 300.
            sql += ClassTic.InsertAbonosHistcp(idabono, fecha, tipoabono, comentarios, IdTicket, IdSucursal, IdTerminal, idtemp, abono, _saldo - abono,
                idformapago, formapago, tipoabono, _idmoneda, _moneda, _tipocambio, abono, abonom1, idcortex, idcortez);
            // The balance is lowered by the same truncated amount that the history row recorded.
            sql += ClassTic.UpdateAbonosSaldocp(IdTicket, IdSucursal, IdTerminal, abono);

            // The batch runs under a name built from the branch and terminal, the same way as the
            // variables.
            string sp = "cpabons" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
            bool ok = ClassC.LlamarSp(sp, sql, "nube");
            // On failure nothing is written locally and the form stays open, so the user can try
            // again.
            if (!ok)
            {
                Cursor = Cursors.Default;
                ClassAv.Alerta(TipoAlerta.Error, "CREDITOS", "ABONO NO APLICADO");
                return;
            }

            // The money enters the open X cut in the first currency.
            int idabonocorte = ClassCxLoc.SiguienteIdAbonoCredito();
            // The local cut record is written only after the cloud batch succeeded and uses the
            // same X and Z cut ids as the cloud rows.
            ClassCxLoc.InsertAbonoCredito(idabonocorte, ClassO.IdSucursal, ClassO.IdTerminal, fecha, _idcliente, _cliente,
                ClassO.IdUsuario, ClassO.Usuario, idformapago, formapago, _idmoneda, _moneda, _tipocambio, abono, abonom1,
                tipoabono, idcortex, idcortez, 1, 0);
            // The printed receipt is read back by the id just used for the local cut record.
            ClassImprimirRecibos.ImprimirTicketAbonoCredito(ClassO.IdSucursal, ClassO.IdTerminal, idabonocorte, false, false);

            Cursor = Cursors.Default;
            ClassAv.Alerta(TipoAlerta.Correcto, "CREDITOS", "ABONO APLICADO");
            Close();
        }
    }
}
