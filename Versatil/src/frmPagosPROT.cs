/*
 * Keeps one contract loaded at a time. Pressing Enter in the contract box reads its row, copies
 * the payment count and balance into fields, and proposes an amount no greater than the balance.
 * Saving checks that amount against the loaded balance and asks for confirmation through the
 * shared alert. It then writes the new count, balance and date in one call, reloads the contract
 * and opens the receipt report. Saving and printing both check the stored contract number first,
 * so neither proceeds until a contract has loaded.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Pagos de un contrato de proteccion de automoviles (PROTECCION DE AUTOMOVILES > PAGOS): se
    /// busca el contrato por su numero, se abona un importe (de inicio el del pago pactado) que
    /// suma un pago hecho, baja el saldo y fija la fecha del ultimo pago; luego se imprime el
    /// recibo del pago.
    /// </summary>
    public partial class frmPagosPROT : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        claseProteccionDeAutomoviles ClassProt = new claseProteccionDeAutomoviles();
        claseAssortedv ClassAv = new claseAssortedv();
        /// <summary>
        /// A fixed es-MX culture makes the labels, the proposed amount and the parse in GuardarPago
        /// use the same number format whatever the machine's regional settings are.
        /// </summary>
        CultureInfo mexico = new CultureInfo("es-MX");

        /// <summary>
        /// Zero means no contract is loaded, and GuardarPago and ImprimirPago both stop on zero or
        /// below.
        /// </summary>
        private int _Contrato = 0;
        /// <summary>
        /// These hold a snapshot of the loaded row that only CargarContrato refreshes; GuardarPago
        /// derives the next count and the new balance from them.
        /// </summary>
        private int _PagosHechos = 0;
        private decimal _Saldo = 0m;

        /// <summary>
        /// GuardarPago clears this before asking and reads it afterwards, so only a yes written
        /// back during the question lets the payment proceed.
        /// </summary>
        public bool _Respuesta { get; set; }

        public frmPagosPROT()
        {
            InitializeComponent();
        }

        private void frmPagosPROT_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                // Page Down saves the payment.
                case Keys.Next:
                    GuardarPago();
                    break;
            }
        }

        private void frmPagosPROT_Shown(object sender, EventArgs e)
        {
            dtpFecha.Value = DateTime.Today;
            txtContrato.Focus();
        }

        private void toolGuardar_Click(object sender, EventArgs e) { GuardarPago(); }
        private void toolImprimir_Click(object sender, EventArgs e) { ImprimirPago(); }
        private void toolSalida_Click(object sender, EventArgs e) { Close(); }

        private void txtContrato_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                CargarContrato();
            }
        }

        private void CargarContrato()
        {
            // Everything is cleared before parsing, so a bad or unknown number leaves no earlier
            // contract loaded and saving stays blocked.
            _Contrato = 0;
            lblCliente.Text = string.Empty;
            lblHonorarios.Text = string.Empty;
            lblSaldo.Text = string.Empty;
            lblPagos.Text = string.Empty;
            lblUltimoPago.Text = string.Empty;
            txtImporte.Clear();
            int contrato;
            // Non-numeric input returns silently, without an alert.
            if (!int.TryParse(txtContrato.Text.Trim(), out contrato)) { return; }
            DataTable dt = ClassProt.LeerContrato(contrato);
            if (!ClassAb.DatatableWhithRows(dt))
            {
                ClassAv.Alerta(TipoAlerta.Exclamacion, "PAGOS", "CONTRATO NO EXISTE");
                txtContrato.Focus();
                return;
            }
            DataRow r = dt.Rows[0];
            _Contrato = contrato;
            _PagosHechos = Convert.ToInt32(r["con_pagoshechos"]);
            _Saldo = Convert.ToDecimal(r["con_saldo"]);
            lblCliente.Text = r["con_nombrecliente"].ToString();
            lblHonorarios.Text = Convert.ToDecimal(r["con_honorariosanual"]).ToString("$ ###,##0.00", mexico);
            lblSaldo.Text = _Saldo.ToString("$ ###,##0.00", mexico);
            lblPagos.Text = _PagosHechos.ToString() + " DE " + r["con_cuantospagos"].ToString();
            // A null last-payment date shows as blank.
            lblUltimoPago.Text = r["con_fechaultimopago"] == DBNull.Value ? string.Empty : Convert.ToDateTime(r["con_fechaultimopago"]).ToShortDateString();
            decimal pago = Convert.ToDecimal(r["con_detanto"]);
            // The proposal is the agreed payment if positive, otherwise the whole balance, capped
            // at the balance; payment 500 with balance 300 gives 300.00, and payment 0 with
            // balance 1200 gives 1200.00.
            txtImporte.Text = Math.Min(pago > 0 ? pago : _Saldo, _Saldo).ToString("0.00", mexico);
            txtImporte.Focus();
            txtImporte.SelectAll();
        }

        private void GuardarPago()
        {
            if (_Contrato <= 0)
            {
                ClassAv.Alerta(TipoAlerta.Exclamacion, "PAGOS", "INGRESAR CONTRATO");
                txtContrato.Focus();
                return;
            }
            decimal importe;
            if (!decimal.TryParse(txtImporte.Text.Trim(), NumberStyles.Number, mexico, out importe) || importe <= 0)
            {
                ClassAv.Alerta(TipoAlerta.Exclamacion, "PAGOS", "IMPORTE INVALIDO");
                txtImporte.Focus();
                return;
            }
            // The comparison is against the balance read at load time, not a fresh read.
            if (importe > _Saldo)
            {
                ClassAv.Alerta(TipoAlerta.Exclamacion, "PAGOS", "EL IMPORTE ES MAYOR AL SALDO");
                txtImporte.Focus();
                return;
            }
            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.Pregunta, "PAGOS", "DESEA CONTINUAR ?", this);
            if (!_Respuesta) { return; }
            // The count goes up by one and the balance drops by the amount, so with 3 payments and
            // 1000 owed, paying 250 stores 4 and 750, dated with the picker's date without its
            // time.
            ClassProt.Abonar(_Contrato, _PagosHechos + 1, _Saldo - importe, dtpFecha.Value.Date);
            ClassAv.Alerta(TipoAlerta.Informacion, "PAGOS", "PAGO APLICADO");
            // Reloading re-reads the contract so a second payment builds on the stored values
            // rather than the old snapshot.
            CargarContrato();
            ImprimirPago();
        }

        private void ImprimirPago()
        {
            if (_Contrato <= 0) { return; }
            // The report form runs modally and is disposed on close; the "pagos" key picks the
            // report and the number picks the contract.
            using (frmMostrarReportesPROT frm = new frmMostrarReportesPROT())
            {
                frm.mostrar = "pagos";
                frm.NumeroContrato = _Contrato;
                frm.ShowDialog();
            }
        }
    }
}
