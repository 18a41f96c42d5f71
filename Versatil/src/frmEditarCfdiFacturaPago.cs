/*
 * Captures a payment receipt for one customer and hands it to a stamping dialog. The user adds
 * invoices with a pending balance and sets the payment date, method, currency and exchange rate,
 * plus optional bank, SPEI chain and related-receipt data. Everything typed lives in controls and
 * in dgvFacturas, whose hidden columns keep raw balances and invoice keys. GenerarCfdiPago runs
 * the validations, checks and marks the folio, and fills the static claseTemporalv fields. It then
 * stages header, per-invoice, per-line and tax rows through ClassS and opens frmLoaderCfdis, which
 * reports back only through claseTemporalv.CFDIGenerado. Currencies M1 and M2 are loaded once per
 * open and drive every conversion between invoice and receipt currency.
 */
#region

using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using ZalviVan;

#endregion

namespace Versatil
{
    /// <summary>
    /// Work is driven from two entry points. Inicializar prepares state when the form is first
    /// shown, and GenerarCfdiPago, reached by the stamp button or PageDown, does the stamping;
    /// every other handler only edits the grids and fields in between.
    /// </summary>
    public class frmEditarCfdiFacturaPago : Form
    {
        /// <summary>
        /// Helper used throughout for grid and table row checks, decimal parsing of cells, currency
        /// conversion, tax arithmetic and the combo mouse-wheel handler. It is the only helper
        /// created at field initialisation rather than in the constructor.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
		#region variables

		/// <summary>
		/// Copied from ClassO.IdSucursal in Inicializar. It selects which folios CargarFolios
		/// offers and is written as the first field of the folio lock text in BloquearFolio.
		/// </summary>
		private int _idsucursal;
        /// <summary>
        /// Customer that every invoice in the grid must belong to. Zero means no invoice has been
        /// added yet. The first invoice added sets it, and BorrarFactura resets it to zero when the
        /// grid becomes empty.
        /// </summary>
        private int _idclientepadre;
        /// <summary>
        /// Customer of the invoice most recently processed in SeleccionarFactura, overwritten on
        /// every accepted invoice; it only matters as the source for _idclientepadre when that is
        /// still zero.
        /// </summary>
        private int _idclientetemp;
        /// <summary>
        /// Sum of the dgvcPago column, rebuilt by SumarPagos. It becomes claseTemporalv.Total and
        /// the amount of the staged payment header, so it must be recomputed (ValidarTodo does so)
        /// before staging.
        /// </summary>
        private decimal _totalpagos;

        /// <summary>
        /// Image placed in pbTipoCadena when the chain section is on. Other code tests
        /// pbTipoCadena.Image for null instead of keeping a separate flag.
        /// </summary>
        private Image _imgcheck;
        /// <summary>
        /// Arrow shown on a section button while its panel is collapsed; ExpandirPanel swaps it
        /// with _imgarriba on each toggle.
        /// </summary>
        private Image _imgabajo;
        private Image _imgarriba;
        /// <summary>
        /// Spanish (Mexico) culture built in the constructor. It is passed to some decimal parses
        /// of the exchange rate and payment cells, while others in SetSaldos, SetPago, SumarPagos
        /// and ValidarPagoMenorQueSaldo use the current culture.
        /// </summary>
        private CultureInfo mexico;

        /// <summary>
        /// Created in Inicializar with argument 1. It supplies the sucursal and terminal ids used
        /// for staging names and folio locks, and the certificate and private-key paths checked in
        /// ValidarCSD.
        /// </summary>
        private claseMireDor ClassO;
        /// <summary>
        /// Sucursal record loaded in Inicializar; CargarEmisor reads the issuer name, RFC, fiscal
        /// regime id and expedition address from it.
        /// </summary>
        private claseSucursalesaLocal ClassSucLoc;
        /// <summary>
        /// Created empty in the constructor for folio listing, busy checks and locking.
        /// ConsultarSaldoTimbres replaces it with an instance loaded for the selected folio to
        /// reach its PAC id.
        /// </summary>
        private claseCfdiFoliosPorSuc ClassFolSuc;
        /// <summary>
        /// Loaded only in ConsultarSaldoTimbres, from the PAC id of the selected folio, to read the
        /// remaining stamp balance.
        /// </summary>
        private claseCfdiPacs ClassPacs;
        /// <summary>
        /// Reads payment receipts by id, sucursal and terminal: the next installment number of an
        /// invoice, and related receipts from other terminals.
        /// </summary>
        private claseCfdiFacturapago ClassCp;
        /// <summary>
        /// Reads invoices by id, sucursal and terminal: the invoice header, its detail lines with
        /// pending amounts, their tax rows, and retentions with and without pending balance.
        /// </summary>
        private claseCfdiFacturaa ClassF;
        /// <summary>
        /// Reads payment receipts stored on this terminal, used for related receipts whose terminal
        /// matches ClassO.IdTerminal.
        /// </summary>
        private claseCfdiFacturapagoLocal ClassCpLoc;
        /// <summary>
        /// Payment-method catalog entry. It is re-created from the combo's selected id whenever its
        /// key or SAT description is needed, so it always reflects the current selection.
        /// </summary>
        private claseCatFormaDePagoLocal ClassForPagoLoc;
        private claseCatMetodoDePagoLocal ClassMetPagoLoc;
        /// <summary>
        /// Chain-type catalog. The empty instance lists the combo entries and ConceptosCFDI
        /// replaces it with the selected entry.
        /// </summary>
        private claseCatTipoCadenaPagoLocal ClassTipCadLoc;
        /// <summary>
        /// Fiscal-regime entry, reused for the issuer in CargarEmisor and later overwritten for the
        /// receiver in CargarRegimenReceptor.
        /// </summary>
        private claseCatRegimenFiscalLocal ClassRegLoc;
        /// <summary>
        /// Relation-type entry loaded in ResetTipoRelacion from the id the catalog dialog returns.
        /// </summary>
        private claseCatTipoRelacionLocal ClassRelLoc;
        /// <summary>
        /// The two known currencies. CargarMonedas loads them from their configured ids. A grid row
        /// is converted only when its currency is one of them and the receipt currency is the
        /// other; any other pair passes unchanged.
        /// </summary>
        private claseMonedasLocal ClassM1Loc;
        private claseMonedasLocal ClassM2Loc;
        /// <summary>
        /// Currency currently selected in cbMoneda, re-created from the combo in each method that
        /// needs it, so it never lags a selection change.
        /// </summary>
        private claseMonedasLocal ClassMt;
        /// <summary>
        /// Customer record loaded in CargarDireccion from the billing address's customer id, for
        /// the receiver's name and phones.
        /// </summary>
        private claseClientesaLocal ClassCteLoc;
        /// <summary>
        /// Billing-address record. The empty instance finds the billing address id of a customer
        /// and CargarDireccion then replaces it with that address.
        /// </summary>
        private claseClientesDireccionesLocal ClassCteDirLoc;
        /// <summary>
        /// Transfer-tax catalog; LeerImpuestosPorIds turns a list of tax ids for one invoice line
        /// into full tax rows with rate, factor and key.
        /// </summary>
        private claseImpuestosLocal ClassImpueLoc;
        /// <summary>
        /// Retention catalog counterpart of ClassImpueLoc, queried per detail line in
        /// ConceptosCFDI.
        /// </summary>
        private claseImpuestosRetencionesLocal ClassImpuRetLoc;
        /// <summary>
        /// Runs the named command that receives the delete text assembled in BorrarConceptos.
        /// </summary>
        private claseConexion ClassC;
        /// <summary>
        /// Staging store for the receipt. It returns the delete texts for each staging table and
        /// inserts the header, invoice, abono, transfer, retention and related rows.
        /// </summary>
        private claseSpeculum ClassS;
        /// <summary>
        /// Shows every message of the form. The confirmation variant receives this form, and
        /// ValidarTodo reads _Respuesta right after it returns.
        /// </summary>
        private claseAssortedv ClassAv;

        /// <summary>
        /// Answer of the confirmation shown in ValidarTodo. It is public so the confirmation
        /// receives an object to set it on; it is cleared before each confirmation.
        /// </summary>
        public bool _Respuesta { get; set; }

        #endregion


        #region capturar

        /// <summary>
        /// Only sizes and places the window. All data loading waits for the Shown event, so it runs
        /// once the form is on screen.
        /// </summary>
        private void frmEditarCfdiFacturaPago_Load(object sender, EventArgs e)
        {
            // The form is placed slightly off-screen and oversized, so its borders fall outside
            // the working area and it fills the screen.
            Location = new Point(-10, 0);
            Width = Screen.PrimaryScreen.WorkingArea.Width + 20;
            Height = Screen.PrimaryScreen.WorkingArea.Height + 10;
        }

        /// <summary>
        /// KeyPreview is set in the designer, so these keys reach the form before the focused
        /// control. Escape closes without stamping; any staged rows are removed on the next open by
        /// Inicializar.
        /// </summary>
        private void frmEditarCfdiFacturaPago_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.PageDown:
                    GenerarCfdiPago();
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        /// <summary>
        /// Runs the full setup every time the form is shown. The instance is built for a single
        /// receipt and closes after each stamping attempt.
        /// </summary>
        private void frmEditarCfdiFacturaPago_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        /// <summary>
        /// Same path as PageDown: validation, folio lock, staging and the loader dialog.
        /// </summary>
        private void btnTimbrar_Click(object sender, EventArgs e)
        {
            GenerarCfdiPago();
        }

        /// <summary>
        /// Adds invoices through the selection dialog; nothing is added when the dialog is
        /// cancelled.
        /// </summary>
        private void btnSeleccionarFacturas_Click(object sender, EventArgs e)
        {
            SeleccionarFactura();
        }

        private void btnBorrarFactura_Click(object sender, EventArgs e)
        {
            BorrarFactura();
        }

        /// <summary>
        /// Fills the bank and chain fields from a SPEI XML file, only while the payment method
        /// allows it.
        /// </summary>
        private void btnXmlSpei_Click(object sender, EventArgs e)
        {
            LeerXmlSpei();
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The section buttons pass a fixed name to Expandir, which maps it to the panel and its
        /// expanded height.
        /// </summary>
        private void btnEmisor_Click(object sender, EventArgs e)
        {
            Expandir("emisor");
        }

        private void btnReceptor_Click(object sender, EventArgs e)
        {
            Expandir("receptor");
        }

        private void btnTotal_Click(object sender, EventArgs e)
        {
            Expandir("total");
        }

        private void btnFormaPago_Click(object sender, EventArgs e)
        {
            Expandir("formapago");
        }

        private void btnFacturas_Click(object sender, EventArgs e)
        {
            Expandir("facturas");
        }

        private void btnRelacionados_Click(object sender, EventArgs e)
        {
            Expandir("relacionados");
        }

        private void btnBancos_Click(object sender, EventArgs e)
        {
            Expandir("bancos");
        }

        private void btnCadenaSpei_Click(object sender, EventArgs e)
        {
            Expandir("cadenaspei");
        }

        /// <summary>
        /// Delete removes the row of the selected cell through the same path as the delete button.
        /// Suppressing the key press keeps it from also acting on the cell.
        /// </summary>
        private void dgvFacturas_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Delete:
                    BorrarFactura();
                    e.SuppressKeyPress = true;
                    break;
            }
        }

        /// <summary>
        /// Fired after the user leaves an edited cell; only the installment and payment columns are
        /// editable, the rest are read-only in the designer.
        /// </summary>
        private void dgvFacturas_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            FacturasGridEndEdit(e);
        }

        /// <summary>
        /// Adds previously issued payment receipts to the related grid through the selection
        /// dialog.
        /// </summary>
        private void btnComplemento_Click(object sender, EventArgs e)
        {
            SeleccionarPagoRelacionado();
        }

        private void btnBorrarRel_Click(object sender, EventArgs e)
        {
            BorrarPagoRelacionado();
        }

        /// <summary>
        /// Asks for a relation type for the selected related row.
        /// </summary>
        private void btnTipoRelacion_Click(object sender, EventArgs e)
        {
            ResetTipoRelacion();
        }

        /// <summary>
        /// Clicking the check picture is the only way to turn the chain section on by hand, and
        /// HabilitarTipoCadena allows it only for one payment-method key.
        /// </summary>
        private void pbTipoCadena_Click(object sender, EventArgs e)
        {
            HabilitarTipoCadena();
        }

        /// <summary>
        /// SelectedValueChanged also fires when code changes the selection, which is why
        /// SeleccionarFormaDePago first checks that the combo has focus.
        /// </summary>
        private void cbFormaPago_SelectedValueChanged(object sender, EventArgs e)
        {
            SeleccionarFormaDePago();
        }

        /// <summary>
        /// Any change of receipt currency re-derives every row's payment from its raw balance.
        /// Unlike the other handlers there is no focus check, so changes made by code trigger it
        /// too.
        /// </summary>
        private void cbMoneda_SelectedValueChanged(object sender, EventArgs e)
        {
            SetSaldos();
        }

        private void txtTipoDeCambio_TextChanged(object sender, EventArgs e)
        {
            // Recalculation happens only while the user is typing in the box. Programmatic text
            // changes, and focus being elsewhere, leave the grid untouched.
            if (ActiveControl == txtTipoDeCambio)
            {
                if (ValidarTipoDeCambio())
                {
                    SetSaldos();
                }
            }
        }

        /// <summary>
        /// Enter moves focus in a fixed loop through the payment fields: operation number, date,
        /// time, payment method, comments, currency, exchange rate, and back to operation number.
        /// </summary>
        private void txtNumeroOperacion_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    dtpFechaPago.Focus();
                    break;
            }
        }

        private void dtpFechaPago_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    dtpHora.Focus();
                    break;
            }
        }

        private void dtpHora_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    cbFormaPago.Focus();
                    break;
            }
        }

        private void cbFormaPago_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    txtComentarios.Focus();
                    break;
            }
        }

        private void txtComentarios_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    cbMoneda.Focus();
                    break;
            }
        }

        private void cbMoneda_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    txtTipoDeCambio.Focus();
                    break;
            }

        }
        
        private void txtTipoDeCambio_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    txtNumeroOperacion.Focus();
                    break;
            }

        }

        /// <summary>
        /// The bank fields form their own Enter loop: ordering RFC, ordering name, ordering
        /// account, beneficiary RFC, beneficiary account, and back to ordering RFC.
        /// </summary>
        private void txtRfcOrdenante_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    txtNombreOrdenante.Focus();
                    break;
            }
        }

        private void txtNombreOrdenante_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    txtCuentaOrdenante.Focus();
                    break;
            }
        }

        private void txtCuentaOrdenante_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    txtRfcBeneficiario.Focus();
                    break;
            }
        }

        private void txtRfcBeneficiario_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    txtCuentaBeneficiario.Focus();
                    break;
            }
        }

        private void txtCuentaBeneficiario_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    txtRfcOrdenante.Focus();
                    break;
            }
        }

        /// <summary>
        /// In the chain section Enter goes from chain type to certificate and then to the chain
        /// text; the chain and seal boxes are multiline and have no Enter handler.
        /// </summary>
        private void cbTipoCadenaPago_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    txtCerificadoCadena.Focus();
                    break;
            }
        }

        private void txtCerificadoCadena_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    txtCadenaCadena.Focus();
                    break;
            }
        }

        #endregion


        #region metodos

        private void Inicializar()
        {
            // The shared flags are cleared on every open, so a result from an earlier receipt
            // cannot be mistaken for this one.
            claseTemporalv.CFDIGenerado = false;
            claseTemporalv.ComentariosDeTicket = string.Empty;
            // ClassO must exist before ClassSucLoc, _idsucursal and BorrarConceptos, because all
            // of them read its sucursal and terminal ids.
            ClassO = new claseMireDor(1);
            ClassSucLoc = new claseSucursalesaLocal(ClassO.IdSucursal);
            _idsucursal = ClassO.IdSucursal;
            // The issuer panel is filled from the sucursal just loaded; no receiver is shown until
            // an invoice is added.
            CargarEmisor();
            // Leftover staged rows from an earlier, unfinished receipt on this terminal are
            // removed before anything is captured.
            BorrarConceptos("inicio");
            // The handlers are attached here, once per open, so Inicializar must not run twice on
            // the same instance or each combo would get the handler twice.
            DeshabilitarMouseWheel();
            // M1 and M2 must be loaded before the combos. The currency combo, and every later
            // conversion, compare against them.
            CargarMonedas();
            dtpFechaPago.Focus();
            // CargarFolios, called first inside LlenarCombos, may call Close when no folios exist.
            // Execution still returns here and runs the remaining steps before the form actually
            // closes.
            LlenarCombos();
            // The payment panel starts expanded, from its designer height of 50 to 400, so the
            // first fields the user fills are visible.
            Expandir("formapago");
            // The time starts at midnight. The picker shows only the time part, so the 1900 date
            // is never used.
            dtpHora.Value = Convert.ToDateTime("1900/01/01 00:00:00");
            // Focus is set again after the combos are filled and the panel is expanded, so capture
            // always starts on the payment date.
            dtpFechaPago.Focus();
        }

        private void BorrarConceptos(string borrar)
        {
            // The delete texts returned by ClassS are concatenated into one string and sent in a
            // single call. An unrecognised argument matches no case, and the call still runs with
            // empty text.
            string xrespuesta = string.Empty;

            // "conceptos" also clears traslados and retentions, which "inicio" leaves in place.
            switch (borrar)
            {
                case "inicio":
                    
                    xrespuesta += ClassS.BorrarConceptosCfdiPagoMStr();
                    xrespuesta += ClassS.BorrarConceptosCfdiPagoDetStr();
                    xrespuesta += ClassS.BorrarConceptosCfdiPagoAbonosStr();
                    xrespuesta += ClassS.BorrarConceptosCfdiRelacionadosStr();
                    break;

                case "conceptos":
                    xrespuesta += ClassS.BorrarConceptosCfdiPagoMStr();
                    xrespuesta += ClassS.BorrarConceptosCfdiPagoDetStr();
                    xrespuesta += ClassS.BorrarConceptosCfdiPagoAbonosStr();
                    xrespuesta += ClassS.BorrarConceptosCfdiPagoTrasStr();
                    xrespuesta += ClassS.BorrarConceptosCfdiPagoRetsStr();
                    xrespuesta += ClassS.BorrarConceptosCfdiRelacionadosStr();
                    break;
            }

            // The staging command name is built from the sucursal and terminal, so each terminal
            // clears only its own staged rows.
            string xcommand = "ccfdis" + ClassO.IdSucursal + "t" + ClassO.IdTerminal;
            // The command text goes to ClassC.LlamarSp together with the fixed "speculum" target.
            // Both call sites in this form pass either "inicio" or "conceptos".
            ClassC.LlamarSp(xcommand, xrespuesta, "speculum");
        }

        private void DeshabilitarMouseWheel()
        {
            // Each call adds the same ClassAb handler to a combo's MouseWheel event. The handler's
            // body is in ClassAb, not here.
            cbFolio.MouseWheel += ClassAb.combobox_MouseWheel;
            cbFormaPago.MouseWheel += ClassAb.combobox_MouseWheel;
            cbMoneda.MouseWheel += ClassAb.combobox_MouseWheel;
            cbTipoCadenaPago.MouseWheel += ClassAb.combobox_MouseWheel;
        }

        private void Expandir(string pan)
        {
            // Each section name maps to its panel and expanded height, 300 or 400. A name not
            // listed does nothing, since there is no default case.
            switch (pan)
            {
                case "emisor":
                    ExpandirPanel(panEmisor, 300, pan);
                    break;

                case "receptor":
                    ExpandirPanel(panReceptor, 300, pan);
                    break;

                case "total":
                    ExpandirPanel(panTotal, 300, pan);
                    break;

                case "formapago":
                    ExpandirPanel(panFormaPago, 400, pan);
                    break;

                case "facturas":
                    ExpandirPanel(panFacturas, 400, pan);
                    break;

                case "relacionados":
                    ExpandirPanel(panRelacionados, 300, pan);
                    break;

                case "bancos":
                    ExpandirPanel(panBancos, 300, pan);
                    break;

                case "cadenaspei":
                    ExpandirPanel(panCadenaSpei, 400, pan);
                    break;
            }
        }

        private void ExpandirPanel(Panel pan, int altura, string panstr)
        {
            // A panel not at its expanded height is collapsed (the designer's 50, which Mono's font
            // scaling makes 54); an expanded one collapses back to 50 on the next click.
            var check = pan.Height != altura;
            // For example, "formapago" at start has height 50, which differs from 400, so check is
            // true: the panel grows to 400 and gets the up arrow. A second click finds 400, check
            // is false, and it returns to 50 with the down arrow.
            pan.Height = check ? altura : 50;

            // The button image is chosen by name, so a new section needs both a case in Expandir
            // and one here.
            switch (panstr)
            {
                case "emisor":
                    btnEmisor.Image = check ? _imgarriba : _imgabajo;
                    break;

                case "receptor":
                    btnReceptor.Image = check ? _imgarriba : _imgabajo;
                    break;

                case "total":
                    btnTotal.Image = check ? _imgarriba : _imgabajo;
                    break;

                case "formapago":
                    btnFormaPago.Image = check ? _imgarriba : _imgabajo;
                    break;

                case "facturas":
                    btnFacturas.Image = check ? _imgarriba : _imgabajo;
                    break;

                case "relacionados":
                    btnRelacionados.Image = check ? _imgarriba : _imgabajo;
                    break;

                case "bancos":
                    btnBancos.Image = check ? _imgarriba : _imgabajo;
                    break;

                case "cadenaspei":
                    btnCadenaSpei.Image = check ? _imgarriba : _imgabajo;
                    break;
            }
            
        }

        private void FacturasGridEndEdit(DataGridViewCellEventArgs e)
        {
            // The total caption is reset before any check. It shows an amount again only if
            // SumarPagos at the end of this method succeeds.
            btnTotal.Text = "TOTAL";
            // The grid end-edit also fires when code changes cells. Only real user edits, with the
            // grid focused (under Mono an edit ended by a key leaves no mouse button down), run the
            // column checks and the total.
            var check = ActiveControl == dgvFacturas || MouseButtons == MouseButtons.None;

            if (!check)
            {
                return;
            }

            // The column is found by its designer Name, not by index, so moving columns does not
            // change which check runs.
            string columna = dgvFacturas.Columns[e.ColumnIndex].Name;

            switch (columna)
            {
                case "dgvcParcialidad":
                    ValidarParcialidad(e.RowIndex);
                    break;

                case "dgvcPago":
                    SetPago(e.RowIndex);
                    break;
            }

            // The total is re-summed after every qualifying edit, including edits to the
            // installment column, which does not change any amount.
            SumarPagos();
        }

        private void CargarEmisor()
        {
            // The section button carries the commercial name, so it can be seen while the panel is
            // collapsed.
            btnEmisor.Text = @"EMISOR | " + ClassSucLoc.NombreComercial;
            txtNombreComercialEmisor.Text = ClassSucLoc.NombreComercial;
            txtRfcEmisor.Text = ClassSucLoc.RFC;
            txtRazonSocialEmisor.Text = ClassSucLoc.RazonSocial;

            // ClassRegLoc is shared with the receiver panel; CargarRegimenReceptor later replaces
            // it with the customer's regime.
            ClassRegLoc = new claseCatRegimenFiscalLocal(ClassSucLoc.IdRegimenFiscal);
            txtRegimenFiscalEmisor.Text = ClassRegLoc.Clave + @" | " + ClassRegLoc.Descripcion;

            // The postal code is added with a "CP" prefix only when it is not blank.
            string cp = ClassSucLoc.CPExpedicion.Trim().Length > 0
                ? (@" CP" + ClassSucLoc.CPExpedicion)
                : string.Empty;

            // Parts are joined with single spaces whether or not they are empty. A sucursal with
            // no interior number therefore shows two spaces between exterior number and colonia.
            string direccionsuc = ClassSucLoc.CalleExpedicion + @" " +
                                  ClassSucLoc.NumExtExpedicion + @" " + ClassSucLoc.NumIntExpedicion + @" " +
                                  ClassSucLoc.ColoniaExpedicion + @" " + ClassSucLoc.MunicipioExpedicion + cp;

            txtDireccionEmisor.Text = direccionsuc;
        }

        private void CargarMonedas()
        {
            // The empty instance from the constructor is asked for the configured first currency
            // id, then replaced by an instance loaded with that id. The constructor must therefore
            // have created both instances.
            int idmon1 = ClassM1Loc.LeerMonedaUnoId();
            ClassM1Loc = new claseMonedasLocal(idmon1);

            int idmon2 = ClassM2Loc.LeerMonedaDosId();
            // Same step for the second currency. After this both instances hold real currency
            // records with ClaveSat, Descripcion, Simbolo, IdMoneda and Operacion.
            ClassM2Loc = new claseMonedasLocal(idmon2);
        }

        private void GenerarCfdiPago()
        {
            bool check = ValidarTodo();

            if (!check)
            {
                return;
            }

            // A folio already flagged as invoicing by another sucursal or terminal stops the stamp
            // before anything is staged.
            check = ValidarOcupado();

            if (!check)
            {
                return;
            }

            // The folio is marked as in use only after validation and the busy check pass. The
            // lock text is "sucursal|terminal|yyyy-MM-dd HH:mm:ss", which ValidarOcupado splits on
            // '|' to show who holds it.
            check = BloquearFolio();

            if (!check)
            {
                return;
            }

            // claseTemporalv is shared static state. ConceptosCFDI and the loader read these
            // values, so they must all be set before ConceptosCFDI runs.
            claseTemporalv.IdSucursal = _idsucursal;
            claseTemporalv.IdCliente = _idclientepadre;
            // The emission time is set five minutes before the local clock.
            claseTemporalv.FechaEmision = DateTime.Now.AddMinutes(-5);
            // The payment moment joins the date from one picker with the time from the other.
            // Neither picker alone holds both.
            claseTemporalv.FechaPago = Convert.ToDateTime(dtpFechaPago.Value.ToString("yyyy-MM-dd") + @" " +
                                                          dtpHora.Value.ToString("HH:mm:ss"));
            // The comments box is sent as the account reference, trimmed.
            claseTemporalv.ReferenciaDeCuenta = txtComentarios.Text.Trim();

            // ValidarTodo ended with a successful SumarPagos, so this total matches the grid at
            // the moment of confirmation.
            claseTemporalv.Total = _totalpagos;

            // "$" and thousands commas are removed before parsing with the form's culture. The
            // later parse in ConceptosCFDI uses the raw text, which works only because
            // ValidarTipoDeCambio already rejects commas.
            string tipocambio = txtTipoDeCambio.Text.Trim().Replace("$", string.Empty).Replace(",", string.Empty);
            // The rate is stored as text, produced by decimal.ToString with the current culture.
            claseTemporalv.TipoDeCambio = Convert.ToDecimal(tipocambio, mexico).ToString();

            // The payment method id is sent together with its SAT description and key from the
            // catalog. ConceptosCFDI copies all three into the header row.
            int idforma = Convert.ToInt32(cbFormaPago.SelectedValue);
            ClassForPagoLoc = new claseCatFormaDePagoLocal(idforma);
            claseTemporalv.IdForma = idforma;
            claseTemporalv.FormaDePago = ClassForPagoLoc.DescripcionSat;
            claseTemporalv.FormaDePagoClave = ClassForPagoLoc.Clave;

            // The receipt currency comes from cbMoneda. ConceptosCFDI compares each invoice's
            // currency key against MonedaClave to decide on conversion.
            var idmoneda = Convert.ToInt32(cbMoneda.SelectedValue);
            ClassMt = new claseMonedasLocal(idmoneda);
            claseTemporalv.IdMoneda = idmoneda;
            claseTemporalv.Moneda = ClassMt.Descripcion;
            claseTemporalv.MonedaClave = ClassMt.ClaveSat;

            // Concepts are staged into the local tables before the loader dialog opens. The loader
            // works from what is staged under the selected folio.
            ConceptosCFDI();

            // The loader gets the folio id and the document kind. Everything else it needs is in
            // claseTemporalv and the staged tables.
            int idfolio = Convert.ToInt32(cbFolio.SelectedValue);
            using (var fch = new frmLoaderCfdis())
            {
                fch._IdFolios = idfolio;
                fch._TipoDoc = "complementopago";
                fch.Mensaje = @"COMPLEMENTO DE PAGO";
                fch.ShowDialog();
            }

            // Success is reported only through the shared flag the loader sets. The flag was
            // cleared in Inicializar, so a loader that never sets it counts as a failure.
            check = claseTemporalv.CFDIGenerado;
            if (!check)
            {
                ClassAv.Alerta(TipoAlerta.Error, "COMPLEMENTO DE PAGO", claseTemporalv.RespuestaAlerta);
            }

            // The stamp balance is shown whether or not stamping succeeded.
            ConsultarSaldoTimbres();

            // Staged concepts are cleared and the form closes on both success and failure. A
            // failed attempt has to be captured again from scratch.
            BorrarConceptos("inicio");
            // Close runs after an alert on failure as well, so the user starts a fresh form
            // instance for another try.
            Close();
        }

        private bool BloquearFolio()
        {
            // The same folio id is read again from cbFolio here, in ValidarOcupado,
            // ConceptosCFDI's caller and ConsultarSaldoTimbres; the combo cannot change while the
            // modal loader is open.
            int idfolio = Convert.ToInt32(cbFolio.SelectedValue);
            string lec = string.Empty;
            // The field order here must match the parsing in ValidarOcupado: first field sucursal,
            // second terminal, last field date.
            lec = lec + _idsucursal + @"|";
            lec = lec + ClassO.IdTerminal + @"|";
            // The timestamp uses an explicit format, so ValidarOcupado can parse it back
            // regardless of culture. For sucursal 3 and terminal 2 the text is "3|2|" followed by
            // that timestamp.
            lec = lec + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

            // The folio is marked with flag 1 and the lock text. A false result stops
            // GenerarCfdiPago without a message from this form.
            bool check = ClassFolSuc.UpdateCfdiFolios(idfolio, 1, lec);
            return check;
        }

        private void ConceptosCFDI()
        {
            // The previously staged concepts, including traslados and retentions, are deleted
            // first. A retry after a failed stamp would otherwise stack duplicate rows.
            BorrarConceptos("conceptos");

            // The header row is always number 1, since one receipt carries one payment.
            int numero = 1;
            // Same date and time join as in GenerarCfdiPago, repeated here so the header row
            // carries the exact payment moment.
            DateTime fecha = Convert.ToDateTime(dtpFechaPago.Value.ToString("yyyy-MM-dd") + @" " + dtpHora.Value.ToString("HH:mm:ss"));
            // The raw text is parsed with the Mexican culture, without the "$" and comma stripping
            // done in GenerarCfdiPago.
            decimal tipocambio = Convert.ToDecimal(txtTipoDeCambio.Text, mexico);

            // The chain-type record is loaded even when the chain section is off; its values are
            // then discarded by the checks below.
            var idtipocadena = Convert.ToInt32(cbTipoCadenaPago.SelectedValue);
            ClassTipCadLoc = new claseCatTipoCadenaPagoLocal(idtipocadena);
            // Chain type, certificate, chain and seal are sent only while the check image is
            // shown. With the image cleared they go as empty strings, even if the boxes still hold
            // text.
            string cadenaorigen = pbTipoCadena.Image != null ? ClassTipCadLoc.Descripcion : string.Empty;
            string cadenasat = pbTipoCadena.Image != null ? ClassTipCadLoc.Clave : string.Empty;
            string certificado = pbTipoCadena.Image != null ? txtCerificadoCadena.Text.Trim() : string.Empty;
            string cadena = pbTipoCadena.Image != null ? txtCadenaCadena.Text.Trim() : string.Empty;
            string sello = pbTipoCadena.Image != null ? txtSelloCadena.Text.Trim() : string.Empty;
            // Bank data is sent as typed, trimmed. Fields disabled by the payment method are empty
            // because SeleccionarFormaDePago cleared them.
            string numerooperacion = txtNumeroOperacion.Text.Trim();
            string rfcordenante = txtRfcOrdenante.Text.Trim();
            string nombreordenante = txtNombreOrdenante.Text.Trim();
            string cuentaordenante = txtCuentaOrdenante.Text.Trim();
            string rfcbeneficiario = txtRfcBeneficiario.Text.Trim();
            string cuentabeneficiario = txtCuentaBeneficiario.Text.Trim();

            // One payment header row is written per receipt (numero is always 1). It must be
            // inserted before the per-invoice rows that hang from it.
            ClassS.InsertConceptosCfdiPagoM( numero, fecha, _totalpagos, claseTemporalv.IdMoneda, 
                claseTemporalv.Moneda, claseTemporalv.MonedaClave, claseTemporalv.IdForma, 
                claseTemporalv.FormaDePago, claseTemporalv.FormaDePagoClave, claseTemporalv.ReferenciaDeCuenta, 
                tipocambio, numerooperacion, rfcordenante, nombreordenante, cuentaordenante, 
                rfcbeneficiario, cuentabeneficiario, cadenaorigen, cadenasat, certificado, 
                cadena, sello );

            // Each grid row produces its own abono, transfer and retention rows and ends with
            // exactly one per-invoice detail row.
            foreach (DataGridViewRow r in dgvFacturas.Rows)
            {
                int idpar = Convert.ToInt32(r.Cells["dgvcParcialidad"].Value);
                // The payment is in the receipt currency as shown in the grid, and is parsed with
                // the Mexican culture.
                decimal decpago = Convert.ToDecimal(r.Cells["dgvcPago"].Value, this.mexico); 
                // The payment is rounded to 2 decimals before conversion and distribution, so
                // every later subtraction works on cents.
                decpago = Math.Round(decpago, 2);
                // The three hidden id columns form the invoice key that every ClassF read below
                // uses.
                int idcomprobante = Convert.ToInt32(r.Cells["dgvcIdCfdi"].Value);
                int idsuc = Convert.ToInt32(r.Cells["dgvcIdSucursal"].Value);
                int idter = Convert.ToInt32(r.Cells["dgvcIdTerminal"].Value);
                // Serie, folio, UUID, currency key, method key and rate are copied from hidden or
                // display cells into the staged rows unchanged.
                string serie = r.Cells["dgvcSerie"].Value.ToString();
                string folio = r.Cells["dgvcFolio"].Value.ToString();
                string uuid = r.Cells["dgvcUuid"].Value.ToString();
                string monclave = r.Cells["dgvcMonedaClave"].Value.ToString();
                string tipc = r.Cells["dgvcTipoCambio"].Value.ToString();
                string metpagclave = r.Cells["dgvcMetodoClave"].Value.ToString();
                // The raw balance, in the invoice's own currency, becomes the previous-balance
                // amount of the detail row.
                decimal decsaldo = ClassAb.Dec0(r.Cells["dgvcSaldoSF"]);
                // The hidden date text was written as "yyyy-MM-dd HH:mm:ss" in SeleccionarFactura,
                // so it parses back to the full emission date and time.
                DateTime fechaf = Convert.ToDateTime(r.Cells["dgvcFechaSF"].Value);

                // The row's payment is in the currency shown in the grid. When the invoice and the
                // receipt share currency M1, the exchange rate written for the invoice is forced
                // to "1". When they differ, the amount is converted with M1's operation and the
                // typed rate before it is spread over the lines.
                if (monclave == ClassM1Loc.ClaveSat)
                {
                    if (claseTemporalv.MonedaClave == ClassM1Loc.ClaveSat)
                    {
                        tipc = "1";
                    }
                    else
                    {
                        decpago = ClassAb.ConvertirMoneda(ClassM1Loc.Operacion, decpago, tipocambio, 2);
                    }
                }

                // This is the same rule for currency M2. An invoice in any other currency keeps
                // its amount and its "1" rate unchanged.
                if (monclave == ClassM2Loc.ClaveSat)
                {
                    if (claseTemporalv.MonedaClave == ClassM2Loc.ClaveSat)
                    {
                        tipc = "1";
                    }
                    else
                    {
                        decpago = ClassAb.ConvertirMoneda(ClassM2Loc.Operacion, decpago, tipocambio, 2);
                    }
                }

                // These accumulators and the tax-object state start fresh for each invoice, so one
                // invoice's taxes never set another's key.
                decimal decpartotalsuma = 0, dectotalivaimpuesto = 0;
                bool primer = true;
                string objeto = "01";

                // Detail lines with their pending amounts, their tax rows, and the retentions
                // linked to them are read once per invoice and shared by all its lines.
                var tcdet = ClassF.LeerCfdiDetalleSaldo(idcomprobante, idsuc, idter);
                var tcivaimp = ClassF.LeerCfdiDetImpuestos(idcomprobante, idsuc, idter);
                var tcret = ClassF.LeerCfdiRetenciones(idcomprobante, idsuc, idter);

                // Lines are distributed only when the invoice has both detail rows and tax rows.
                // An invoice with detail but no tax rows skips the whole loop, so its full payment
                // is left for the retention section.
                bool check01 = ClassAb.DatatableWhithRows(tcdet);
                bool check02 = ClassAb.DatatableWhithRows(tcivaimp);

                if (check01 & check02)
                {
                    foreach (DataRow drdet in tcdet.Rows)
                    {
                        // The detail id links a line to its tax and retention ids and to the abono
                        // row written for it.
                        int iddetalle = Convert.ToInt32(drdet["det_idtemp"]);
                        decimal decimporteimporte = Convert.ToDecimal(drdet["det_importesaldo"]);
                        decimal decimportepartiva = 0; 

                        // ClassS builds a list of tax ids belonging to this line from the
                        // invoice's tax table, and the local catalog expands it into full tax
                        // rows.
                        string lsividet = ClassS.LeerConceptosCfdiIvasImpLista(iddetalle, tcivaimp);
                        DataTable tcivadetimp = ClassImpueLoc.LeerImpuestosPorIds(lsividet);

                        // The line's retention rows are looked up here too, though only
                        // tcivadetimp is used in the transfer loop below.
                        string lsretdet = ClassS.LeerConceptosCfdiRetLista(iddetalle, tcret);
                        DataTable tcretdetret = ClassImpuRetLoc.LeerRetencionesPorIds(lsretdet);

                        // The payment amount is spread over the invoice's detail lines in the
                        // order they come back. Each line takes as much as is left, up to its
                        // pending amount. For example, a payment of 150 over lines pending 100 and
                        // 80 gives 100 to the first line and 50 to the second. The payment left
                        // over is then zero, so any later lines get no abono and no traslado rows.
                        if (decpago > 0)
                        {
                            // An amount equal to the line's pending amount settles the line
                            // completely and leaves the rest of the payment for the next lines.
                            if (decpago >= decimporteimporte)
                            {
                                decimportepartiva = decimporteimporte;
                                decpago -= decimporteimporte;
                            }
                            else
                            {
                                decimportepartiva = decpago;
                                decpago = 0;
                            }

                            // This is what stays pending on the detail line after this payment.
                            // With the 150 example it is 0 for the first line and 30 for the
                            // second.
                            decimal decimporterest = decimporteimporte - decimportepartiva;

                            // This running sum becomes the DR base written for the invoice further
                            // down, so it must only collect the amounts actually applied.
                            decpartotalsuma += decimportepartiva;

                            // One abono row per line records the line's pending amount, the part
                            // paid now, and what remains, in that order.
                            ClassS.InsertConceptosCfdiPagoAbonos( idcomprobante, idsuc, idter, iddetalle, 
                                decimporteimporte, decimportepartiva, decimporterest );

                            // The unit value is derived from the applied part, not from the line's
                            // full pending amount. Taxes therefore follow the partial payment.
                            decimal decunitario = ClassAb.GetUnitario(decimportepartiva, 6, tcivadetimp);

                            // GetTrasladoIep fills decivaunitario through ref from the line's
                            // taxes and unit value. That value is then handed to every tax row of
                            // the line.
                            decimal decivaunitario = 0;
                            ClassAb.GetTrasladoIep(tcivadetimp, decunitario, ref decivaunitario);

                            // Each tax row of the line gets its own transfer row with base and
                            // amount for this partial payment.
                            foreach (DataRow drivadet in tcivadetimp.Rows)
                            {
                                int ididimpuesto = Convert.ToInt32(drivadet["imp_id"]);
                                string impuestotasatxt = drivadet["imp_tasa"].ToString();
                                // The catalog rate is a percentage; for example a stored 16 gives
                                // 0.16 here, while the raw text "16" is kept for the staged row.
                                decimal tasaimp = (Convert.ToDecimal(drivadet["imp_tasa"]) / 100);
                                string tasacuota = drivadet["imp_tasaocuota"].ToString();
                                string tipofactor = drivadet["imp_tipofactor"].ToString();
                                string claveuso = drivadet["imp_clavesat"].ToString();
                                string descripcionuso = drivadet["imp_descripcion"].ToString();
                                decimal ivaunitario = decunitario;
                                // The factor text joins rate-or-quota, factor type and tax key
                                // with no separator.
                                string factorimpuesto = tasacuota + tipofactor + claveuso;
                                
                                // The tax-object key starts as "01" and turns to "02" on the first
                                // tax whose factor is Tasa or Cuota. After that it is never
                                // checked again for this invoice. The same switch is repeated for
                                // retentions below, because they reset the flag to true.
                                if (primer)
                                {
                                    switch (tipofactor)
                                    {
                                        case "Tasa":
                                        case "Cuota":
                                            objeto = "02";
                                            primer = false;
                                            break;
                                    }
                                }

                                decimal decivamonto, decivabase;
                                decivamonto = decivabase = 0;
                                // GetTrasladoIvaIep returns both base and amount through ref for
                                // this tax, from the tax key, the value from GetTrasladoIep, the
                                // unit value and the rate.
                                ClassAb.GetTrasladoIvaIep(claveuso, decivaunitario, ivaunitario, tasaimp, ref decivabase, ref decivamonto);

                                // The row carries serie and folio besides the invoice key, plus
                                // the tax's id, key and description from the catalog.
                                ClassS.InsertConceptosCfdiPagoTras( idcomprobante, idsuc, idter, serie, folio, 
                                    iddetalle, decivamonto, impuestotasatxt, tasacuota, tipofactor, ididimpuesto, 
                                    claveuso, descripcionuso, decivabase, factorimpuesto );
                            }
                        }
                    }
                }

                // Retentions are read after the traslados and only see the payment that the detail
                // loop has not used up. If the detail lines took the whole payment, no retention
                // rows are written.
                var tcret2 = ClassF.LeerCfdiRetencionesConSaldo(idcomprobante, idsuc, idter);
                // Only retentions that still have a pending balance take part.
                bool check03 = ClassAb.DatatableWhithRows(tcret2);

                if (check03)
                {
                    // The tax-object search is re-armed, so a retention with factor Tasa or Cuota
                    // can set "02" even if the transfers never did.
                    primer = true;
                    foreach (DataRow drret in tcret2.Rows)
                    {
                        if (decpago > 0)
                        {
                            // ret_tasa is kept as a percentage for the short-payment branch, while
                            // ret_tasaocuota is a factor used for the full settlement and the
                            // retained amount.
                            decimal tasaimp = Convert.ToDecimal(drret["ret_tasa"]);
                            decimal tasaivatasacuota = Convert.ToDecimal(drret["ret_tasaocuota"]);
                            decimal decivaretbase = 0;
                            decimal decivaretsaldo = Convert.ToDecimal(drret["ret_saldo"]);
                            // This is the retention's pending base plus its tax at the
                            // rate-or-quota factor. It is the amount needed to settle the
                            // retention in full. For example, a saldo of 100 with factor 0.16
                            // gives 16 of tax and 116 in total.
                            decimal decivaretsum = Math.Round(decivaretsaldo * tasaivatasacuota, 2);
                            // Both the tax and the gross amount are rounded to 2 decimals, so the
                            // comparison with the payment is made in cents.
                            decimal decivaretbasemonto = Math.Round(decivaretsaldo + decivaretsum, 2);

                            // With enough payment left, the whole pending base is taken and the
                            // gross amount (116 in the example) is subtracted from the payment.
                            if (decpago >= decivaretbasemonto)
                            {
                                decivaretbase = decivaretsaldo;
                                decpago -= decivaretbasemonto;
                                decivaretsaldo = 0;
                            }
                            else
                            {
                                // With a short payment, the gross amount is brought back to a base
                                // by dividing by 1 + rate/100, rounded to 6 decimals. For example,
                                // 58 left at a rate of 16 gives 58 / 1.16 = 50 as the base. This
                                // uses ret_tasa as a percentage, while the full-settlement branch
                                // uses ret_tasaocuota as a factor.
                                decimal basesum = decimal.One + (tasaimp / 100);
                                decpago = Math.Round(decpago / basesum, 6);
                                decivaretbase = decpago;
                                decivaretsaldo -= decpago;
                                decpago = 0;
                            }

                            // The retention's own id, its rate texts, factor type, tax id, key,
                            // description and factor text go to the staged row unchanged.
                            int ididdetalleret = Convert.ToInt32(drret["ret_idtemp"]);
                            string impuestotasatxt = drret["ret_tasa"].ToString();
                            string tasacuota = drret["ret_tasaocuota"].ToString();
                            string tipofactor = drret["ret_tipofactor"].ToString();
                            int ididimpuestoret = Convert.ToInt32(drret["ret_idimpuesto"]);
                            string claveimpuestoret = drret["ret_claveimpuesto"].ToString();
                            string descripimpuestoret = drret["ret_descripcion"].ToString();
                            string tasafactor = drret["ret_tasafactorimpuesto"].ToString();
                            // The retained amount is always recomputed from the base that was
                            // actually applied, at 2 decimals.
                            decimal decmontoretiva = Math.Round(decivaretbase * tasaivatasacuota, 2);

                            // The applied retention base adds to the same running sum as the
                            // transfer-line amounts, so it raises the paid base of the detail row.
                            decpartotalsuma += decivaretbase;
                            dectotalivaimpuesto += decmontoretiva;

                            if (primer)
                            {
                                switch (tipofactor)
                                {
                                    case "Tasa":
                                    case "Cuota": 
                                        objeto = "02";
                                        primer = false;
                                        break;
                                }
                            }

                            // One retention row is written per retention that received part of the
                            // payment.
                            ClassS.InsertConceptosCfdiPagoRets( idcomprobante, idsuc, idter, serie, folio, 
                                 ididdetalleret, decmontoretiva, impuestotasatxt, tasacuota, tipofactor, 
                                 ididimpuestoret, claveimpuestoret, descripimpuestoret, decivaretbase, 
                                 tasafactor );   
                        }
                    }
                }

                // These are the invoice-level amounts for the payment detail row. Previous balance
                // is the invoice saldo kept in the hidden column. Paid base is what the loops
                // applied. Remaining is their difference. For example, a saldo of 300 with 180
                // applied leaves 120.
                decimal decimportet, decbasef, declimpf;

                decimportet = decsaldo; 
                decbasef = decpartotalsuma;
                declimpf = decimportet - decpartotalsuma;

                // The tax-object key computed above is what reaches the staged detail row; the
                // grid's object-of-tax column stays empty.
                ClassS.InsertConceptosCfdiPagoDet( idcomprobante, idsuc, idter, serie, folio,
                    fechaf, uuid, monclave, metpagclave, tipc, idpar, decimportet, decbasef, declimpf, 
                    objeto );
            }

            // Related receipts are staged last, after all invoice rows.
            ConceptosRelacionados();
        }

        private void LlenarCombos()
        {
            // Folios are loaded before the other combos, and a missing folio list triggers the
            // close while the combos are still being filled.
            CargarFolios();
            cbFormaPago.DisplayMember = "cat_descripcioninterna";
            cbFormaPago.ValueMember = "cat_id";
            // DisplayMember and ValueMember are set before DataSource, so the combo binds with the
            // right columns from the start. SelectedIndex = 0 makes the first method the default.
            cbFormaPago.DataSource = ClassForPagoLoc.LeerFormasDePagoCfdisFormateadas();
            cbFormaPago.SelectedIndex = 0;

            // The chain-type catalog is copied into a two-column table so the combo can show key
            // and description together.
            DataTable dttc = ClassTipCadLoc.ListaCatalogo();
            var tcformat = new DataTable();
            tcformat.Columns.Add("cat_id", typeof(string));
            tcformat.Columns.Add("cat_descripcion", typeof(string));

            foreach (DataRow r in dttc.Rows)
            {
                int id = Convert.ToInt32(r["cat_id"]);
                string c = r["cat_clave"].ToString();
                string d = r["cat_descripcion"].ToString();
                // The chain-type combo shows "clave | DESCRIPCION" while keeping the catalog id as
                // its value.
                string f = c + @" | " + d.ToUpper();
                tcformat.Rows.Add(id, f);
            }

            // The id column was created as string, so SelectedValue is a string here;
            // ConceptosCFDI converts it back with Convert.ToInt32.
            cbTipoCadenaPago.DisplayMember = "cat_descripcion";
            cbTipoCadenaPago.ValueMember = "cat_id";
            cbTipoCadenaPago.DataSource = tcformat;
            cbTipoCadenaPago.SelectedIndex = 0;

            // The currency list comes from the M1 instance but holds every currency. Selecting the
            // first entry triggers cbMoneda_SelectedValueChanged and thus SetSaldos on a still
            // empty grid.
            cbMoneda.DisplayMember = "mon_descripcion";
            cbMoneda.ValueMember = "mon_id";
            cbMoneda.DataSource = ClassM1Loc.LeerMonedasFormateadas();
            cbMoneda.SelectedIndex = 0;
        }

        private void CargarFolios()
        {
            // Only folios of type 4 for this sucursal are offered. With none, the form closes
            // right after the alert.
            DataTable dtfol = ClassFolSuc.LeerFoliosDeSuc(_idsucursal, 4);
            // An empty or missing table is treated alike: no folios, alert, close.
            bool check = ClassAb.DatatableWhithRows(dtfol);

            if (check)
            {
                // The combo shows the folio text and keeps the folio id as value; BloquearFolio,
                // ValidarOcupado and the loader all use that id.
                cbFolio.DisplayMember = "cfd_folios";
                cbFolio.ValueMember = "cfd_id";
                cbFolio.DataSource = dtfol;
                cbFolio.SelectedIndex = 0;
            }
            else
            {
                ClassAv.Alerta(TipoAlerta.Error, @"FOLIOS", @"FOLIOS NO ENCONTRADOS. VALIDAR CONEXION A INTERNET.");
                Close();
            }
        }

        private void SeleccionarFactura()
        {
            // The invoice dialog is opened in selection mode, restricted to invoices for payment.
            // Its result comes back through claseTemporalv, not through a return value.
            using (var d = new frmCfdisFacturas())
            {
                d._Seleccionar = true;
                d._BuscarParaPago = true;
                d.ShowDialog();
            }

            // Seleccionado false, for example after a cancel, adds nothing and leaves the grid as
            // it was.
            if (claseTemporalv.Seleccionado)
            {
                DataTable dtfac = new DataTable();

                // Each selected key has the form "id|sucursal|terminal"; every key is processed
                // independently, so some can be added and others skipped.
                foreach (string keys in claseTemporalv.ListaIdsFacturas)
                {
                    // A key with fewer than three fields, or with a non-numeric field, throws in
                    // the conversions below.
                    char[] del = {'|'};
                    string[] llaves = keys.Split(del);
                    int id = Convert.ToInt32(llaves[0]);
                    int idsuc = Convert.ToInt32(llaves[1]);
                    int idter = Convert.ToInt32(llaves[2]);

                    // Duplicates are matched on the triple id, sucursal and terminal, because ids
                    // repeat across terminals.
                    bool check = ValidarFacturaNueva(id, idsuc, idter);

                    if (check)
                    {
                        // The invoice is read only after the duplicate check passes, and an
                        // invoice that cannot be read is skipped like a duplicate.
                        dtfac = ClassF.LeerCfdiSingle(id, idsuc, idter);
                        check = ClassAb.DatatableWhithRows(dtfac);
                    }

                    if (check)
                    {
                        decimal decsaldo = Convert.ToDecimal(dtfac.Rows[0]["cfd_saldo"]);
                        // An invoice with no pending balance, or a negative one, is dropped
                        // without a message.
                        check = decsaldo > 0;
                    }

                    if (check)
                    {
                        // The customer check runs last, after the balance check, so a zero-balance
                        // invoice of another customer is dropped without reaching it.
                        check = ValidarCteFacturaSeleccionada(dtfac);
                    }

                    if (!check)
                    {
                        continue;
                    }

                    // These start empty or zero. An invoice whose currency is neither M1 nor M2
                    // matches no branch below, so it is added with an empty raw saldo and a zero
                    // payment.
                    string idsf = string.Empty;
                    string saldo1 = string.Empty;
                    decimal saldo2 = 0;
                    string saldo3 = string.Empty;
                    decimal saldo4 = 0;
                    string saldo5 = string.Empty;
                    // This parse uses the current rate text. A rate that is not a valid number
                    // throws while invoices are being added.
                    decimal tfint = Convert.ToDecimal(txtTipoDeCambio.Text, mexico);

                    // The invoice total is only displayed, formatted with two decimals and
                    // thousands separators; no later step reads it back.
                    string decto = Convert.ToDecimal(dtfac.Rows[0]["cfd_total"]).ToString("$ ###,##0.00");
                    decimal decs = Convert.ToDecimal(dtfac.Rows[0]["cfd_saldo"]);
                    string doc = dtfac.Rows[0]["cfd_serie"].ToString();
                    string fol = dtfac.Rows[0]["cfd_folio"].ToString();
                    string uuid = dtfac.Rows[0]["cfd_uuidnumero"].ToString();
                    string moncla = dtfac.Rows[0]["mon_descripcion"].ToString();
                    string monc = dtfac.Rows[0]["mon_clavesat"].ToString();
                    // The invoice's rate cell always starts as "1".
                    string tfstr = "1";
                    DateTime fechafac = Convert.ToDateTime(dtfac.Rows[0]["cfd_fechaemision"]);
                    // The display date uses the current culture's short format, while the hidden
                    // copy keeps a fixed format that ConceptosCFDI parses.
                    string fechasf1 = fechafac.ToShortDateString();
                    string fechasf2 = fechafac.ToString("yyyy-MM-dd HH:mm:ss");

                    // The invoice's payment method is resolved to its catalog key and stored in a
                    // hidden column for the detail row.
                    int idmetpag = Convert.ToInt32(dtfac.Rows[0]["cfd_idmetododepago"]);
                    ClassMetPagoLoc = new claseCatMetodoDePagoLocal(idmetpag);
                    string metodoclave = ClassMetPagoLoc.Clave;

                    // The customer of each accepted invoice is recorded, but only the first one
                    // fixes _idclientepadre.
                    _idclientetemp = Convert.ToInt32(dtfac.Rows[0]["cfd_idcliente"]);

                    // The next installment number comes from previous payments of this invoice.
                    // The user can overwrite it in the grid.
                    int ip = ClassCp.LeerSiguienteParcialidad(id, idsuc, idter);

                    // The first invoice added fixes the customer for the whole receipt. Its
                    // billing address fills the receiver panel.
                    if (_idclientepadre == 0)
                    {
                        _idclientepadre = _idclientetemp;
                        CargarDireccion(_idclientepadre);
                    }

                    // The initial payment is the full saldo. When the receipt currency is the
                    // other known currency, it is converted with M2's operation and the typed
                    // rate. The conversion column then shows it converted back to the invoice
                    // currency.
                    if (moncla == ClassM1Loc.Descripcion)
                    {
                        // Matching is by currency description here, while ConceptosCFDI and
                        // ValidarPagoMenorQueSaldo match by SAT key.
                        saldo4 = decs;
                        idsf = decs.ToString();
                        saldo1 = decs.ToString(@"$ ###,##0.00") + @" " + ClassM1Loc.Simbolo;
                        int id2 = Convert.ToInt32(cbMoneda.SelectedValue);
                        ClassMt = new claseMonedasLocal(id2);

                        // Only a receipt in M2 converts an M1 invoice. A receipt in M1 keeps the
                        // unconverted saldo and leaves the second saldo and conversion cells
                        // empty.
                        if (ClassMt.IdMoneda == ClassM2Loc.IdMoneda)
                        {
                            saldo2 = ClassAb.ConvertirMoneda(ClassM2Loc.Operacion, decs, tfint, 2);
                            saldo4 = saldo2;
                            saldo3 = saldo2.ToString(@"$ ###,##0.00") + @" " + ClassM2Loc.Simbolo;
                            saldo5 = ClassAb.ConvertirMoneda(ClassM1Loc.Operacion, saldo4, tfint, 2).ToString(@"###,##0.00") + @" " + ClassM1Loc.Simbolo;
                        }
                    }

                    // Mirror of the M1 branch for invoices in M2, converting only when the receipt
                    // currency is M1.
                    if (moncla == ClassM2Loc.Descripcion)
                    {
                        saldo4 = decs;
                        idsf = decs.ToString();
                        saldo1 = decs.ToString(@"###,##0.00") + @" " + ClassM2Loc.Simbolo;

                        int id2 = Convert.ToInt32(cbMoneda.SelectedValue);
                        ClassMt = new claseMonedasLocal(id2);

                        // The converted amount becomes the initial payment. Saldo2 shows it with
                        // the receipt currency's symbol, and the conversion column shows it
                        // converted back with the invoice currency's symbol.
                        if (ClassMt.IdMoneda == ClassM1Loc.IdMoneda)
                        {
                            saldo2 = ClassAb.ConvertirMoneda(ClassM1Loc.Operacion, decs, tfint, 2);
                            saldo4 = saldo2;
                            saldo3 = saldo2.ToString(@"###,##0.00") + @" " + ClassM1Loc.Simbolo;
                            saldo5 = ClassAb.ConvertirMoneda(ClassM2Loc.Operacion, saldo4, tfint, 2).ToString(@"###,##0.00") + @" " + ClassM2Loc.Simbolo;
                        }
                    }

                    // Adds one empty row, which is always last because the user cannot add rows
                    // and the grid is not sortable.
                    dgvFacturas.Rows.Add(1);
                    int rowindex = dgvFacturas.RowCount - 1;

                    dgvFacturas.Rows[rowindex].Cells["dgvcSerie"].Value = doc;
                    dgvFacturas.Rows[rowindex].Cells["dgvcFolio"].Value = fol;
                    dgvFacturas.Rows[rowindex].Cells["dgvcFecha"].Value = fechasf1;
                    dgvFacturas.Rows[rowindex].Cells["dgvcTotal"].Value = decto;
                    dgvFacturas.Rows[rowindex].Cells["dgvcMoneda"].Value = moncla;
                    dgvFacturas.Rows[rowindex].Cells["dgvcSaldo"].Value = saldo1;
                    dgvFacturas.Rows[rowindex].Cells["dgvcSaldo2"].Value = saldo3;
                    dgvFacturas.Rows[rowindex].Cells["dgvcParcialidad"].Value = ip;
                    dgvFacturas.Rows[rowindex].Cells["dgvcPago"].Value = saldo4;
                    dgvFacturas.Rows[rowindex].Cells["dgvcConversion"].Value = saldo5;
                    // Written empty and never filled; the tax-object key goes to the staged rows
                    // instead.
                    dgvFacturas.Rows[rowindex].Cells["dgvcObjetoDeImpuesto"].Value = string.Empty;
                    dgvFacturas.Rows[rowindex].Cells["dgvcMonedaClave"].Value = monc;
                    // The method key kept here is sent per invoice in the detail row.
                    dgvFacturas.Rows[rowindex].Cells["dgvcMetodoClave"].Value = metodoclave;
                    dgvFacturas.Rows[rowindex].Cells["dgvcUuid"].Value = uuid;
                    // The invoice's rate always starts as "1". ConceptosCFDI sets it again to "1"
                    // only when the currencies match.
                    dgvFacturas.Rows[rowindex].Cells["dgvcTipoCambio"].Value = tfstr;
                    // The raw, unformatted saldo is kept in a hidden column. Every later
                    // recalculation starts from it, never from the formatted display columns.
                    dgvFacturas.Rows[rowindex].Cells["dgvcSaldoSF"].Value = idsf;
                    // Kept in the fixed "yyyy-MM-dd HH:mm:ss" form so ConceptosCFDI can parse it
                    // back without depending on culture.
                    dgvFacturas.Rows[rowindex].Cells["dgvcFechaSF"].Value = fechasf2;
                    // The id, sucursal and terminal are what ValidarFacturaNueva compares and what
                    // ConceptosCFDI uses to read the invoice's lines and taxes.
                    dgvFacturas.Rows[rowindex].Cells["dgvcIdCfdi"].Value = id;
                    dgvFacturas.Rows[rowindex].Cells["dgvcIdSucursal"].Value = idsuc;
                    dgvFacturas.Rows[rowindex].Cells["dgvcIdTerminal"].Value = idter;

                    // The total is refreshed after each row, so a problem row can raise a
                    // validation alert during selection.
                    SumarPagos();
                }
            }
        }

        private void CargarDireccion(int idcliente)
        {
            // The receiver fields are cleared first. A customer without a billing address leaves
            // them empty, while _idclientepadre stays set by the caller.
            LimpiarReceptor();
            // A returned id of zero or less means no billing address, and nothing else is loaded.
            int id = ClassCteDirLoc.LeerIdFacturar(idcliente);
            bool check = id > 0;

            if (check)
            {
                // The address record supplies RFC, business name, regime and address; the customer
                // record, loaded from the address's customer id, supplies name and phones.
                ClassCteDirLoc = new claseClientesDireccionesLocal(id);
                ClassCteLoc = new claseClientesaLocal(ClassCteDirLoc.IdCliente);
                btnReceptor.Text = @"RECEPTOR | " + ClassCteLoc.Nombre;
                txtNombreComercialReceptor.Text = ClassCteLoc.Nombre;
                txtRfcReceptor.Text = ClassCteDirLoc.Rfc;
                txtRazonSocialReceptor.Text = ClassCteDirLoc.RazonSocial;
                // The receiver's regime replaces the issuer's regime in the shared ClassRegLoc.
                CargarRegimenReceptor(ClassCteDirLoc.IdRegimen);

                string telefonos = ClassCteLoc.Telefono.Trim().Length > 0
                    ? ClassCteLoc.Telefono
                    : string.Empty;

                // The cell phone is appended after the phone, separated by a space, only when it
                // is not blank.
                telefonos += ClassCteLoc.Celular.Trim().Length > 0 ? " " + ClassCteLoc.Celular : string.Empty;

                string cp = ClassCteDirLoc.CP.Trim().Length > 0 ? (@" CP" + ClassCteDirLoc.CP) : string.Empty;

                // As with the issuer, parts are joined with single spaces, and the phones follow
                // the postal code.
                string direccionsuc = ClassCteDirLoc.Calle + @" " +
                    ClassCteDirLoc.Numext + @" " + ClassCteDirLoc.Numint + @" " +
                    ClassCteDirLoc.Colonia + @" " + ClassCteDirLoc.Municipio + cp + @" " + telefonos;

                txtDireccionReceptor.Text = direccionsuc;
            }
        }

        private void LimpiarReceptor()
        {
            // Restores the section button caption without a customer name, matching the designer
            // text.
            btnReceptor.Text = @"RECEPTOR";
            txtNombreComercialReceptor.Text = string.Empty;
            txtRfcReceptor.Text = string.Empty;
            txtRazonSocialReceptor.Text = string.Empty;
            txtRegimenFiscalReceptor.Text = string.Empty;
            txtDireccionReceptor.Text = string.Empty;
        }

        private void CargarRegimenReceptor(int idregimen)
        {
            // The regime shows as "key | description" in a read-only box.
            ClassRegLoc = new claseCatRegimenFiscalLocal(idregimen);
            txtRegimenFiscalReceptor.Text = ClassRegLoc.Clave + @" | " + ClassRegLoc.Descripcion;
        }

        private void BorrarFactura()
        {
            // Nothing happens unless a cell is selected.
            bool check = ClassAb.GridWhithCellsSel(dgvFacturas, 0);
            if (!check)
            {
                return;
            }

            // The grid selects single cells, so the row comes from the first selected cell.
            int index = dgvFacturas.SelectedCells[0].RowIndex;
            // Removing the row changes nothing staged, because nothing is staged until stamping.
            dgvFacturas.Rows.RemoveAt(index);
            SumarPagos();
            // With rows still in the grid the customer stays locked.
            check = ClassAb.GridWhithRows(dgvFacturas, 0);
            if (check)
            {
                return;
            }
            // When the last invoice is removed, the customer lock is released, so another
            // customer's invoices can be picked.
            _idclientepadre = 0;
            // The receiver panel empties so it no longer shows the released customer.
            LimpiarReceptor();
        }

        private void SetSaldos()
        {
            // A rejected rate shows its alert and leaves every row unchanged.
            bool check = ValidarTipoDeCambio();
            if (!check)
            {
                return;
            }

            // Parsed with the current culture, the same culture ValidarTipoDeCambio just accepted.
            decimal tipocambio = Convert.ToDecimal(txtTipoDeCambio.Text);

            foreach (DataGridViewRow r in dgvFacturas.Rows)
            {
                int id = Convert.ToInt32(r.Cells["dgvcIdCfdi"].Value);
                // Recalculation always starts from the hidden raw saldo. Any payment the user
                // edited is replaced by the full, possibly converted, balance.
                decimal decimporte = ClassAb.Dec0(r.Cells["dgvcSaldoSF"]);
                // Rows are matched to M1 or M2 by the currency description shown in the grid.
                string monedatexto = r.Cells["dgvcMoneda"].Value.ToString();

                decimal montoconv = 0;
                string ssaldo1 = string.Empty, ssaldo2 = string.Empty;
                decimal decmonto = 0;

                // Rows in currencies other than M1 and M2 match neither branch, so their payment
                // becomes 0 and the next SumarPagos fails ValidarPago for that row.
                if (monedatexto == ClassM1Loc.Descripcion)
                {
                    decmonto = decimporte;
                    var idclase = Convert.ToInt32(cbMoneda.SelectedValue);
                    ClassMt = new claseMonedasLocal(idclase);

                    if (ClassMt.IdMoneda == ClassM2Loc.IdMoneda)
                    {
                        montoconv = ClassAb.ConvertirMoneda(ClassM2Loc.Operacion, decimporte, tipocambio, 2);
                        decmonto = montoconv;
                        ssaldo1 = montoconv.ToString(@"$ ###,##0.00") + @" " + ClassM2Loc.Simbolo;
                        ssaldo2 = ClassAb.ConvertirMoneda(ClassM1Loc.Operacion, decmonto, tipocambio, 2).ToString(@"$ ###,##0.00") + @" " + ClassM1Loc.Simbolo;
                    }
                }

                if (monedatexto == ClassM2Loc.Descripcion)
                {
                    decmonto = decimporte;

                    int idclase = Convert.ToInt32(cbMoneda.SelectedValue);
                    ClassMt = new claseMonedasLocal(idclase);

                    if (ClassMt.IdMoneda == ClassM1Loc.IdMoneda)
                    {
                        montoconv = ClassAb.ConvertirMoneda(ClassM1Loc.Operacion, decimporte, tipocambio, 2);
                        decmonto = montoconv;
                        ssaldo1 = montoconv.ToString(@"$ ###,##0.00") + @" " + ClassM1Loc.Simbolo;
                        ssaldo2 = ClassAb.ConvertirMoneda(ClassM2Loc.Operacion, decmonto, tipocambio, 2).ToString(@"$ ###,##0.00") + @" " + ClassM2Loc.Simbolo;
                    }
                }

                // Rows whose currency matches the receipt currency get empty conversion text and
                // their unconverted saldo as payment.
                r.Cells["dgvcSaldo2"].Value = ssaldo1;
                // The payment is written as a decimal, while the two text columns carry formatted
                // amounts with currency symbols.
                r.Cells["dgvcPago"].Value = decmonto;
                r.Cells["dgvcConversion"].Value = ssaldo2;
            }

            SumarPagos();
        }

        private bool SumarPagos()
        {
            // The caption shows only "TOTAL" whenever a check fails, so a visible amount always
            // means the grid passed both checks.
            btnTotal.Text = @"TOTAL";

            // Runs the per-row payment check first, so an empty, zero, negative or too-long
            // payment alerts before the balance comparison.
            bool check = ValidarPago();

            if (!check)
            {
                return false;
            }

            // The balance comparison re-reads the rate text and the receipt currency each time the
            // total is summed.
            check = ValidarPagoMenorQueSaldo();

            if (!check)
            {
                return false;
            }

            // The total is rebuilt from scratch, and only when every row passes both checks. A
            // failed check leaves _totalpagos at its last good value while the button shows just
            // "TOTAL".
            _totalpagos = 0;

            foreach (DataGridViewRow r in dgvFacturas.Rows)
            {
                // Each cell is parsed with the current culture; the values were written either as
                // decimals by code or as text by the user.
                _totalpagos += Convert.ToDecimal(r.Cells["dgvcPago"].Value);
            }

            btnTotal.Text = @"TOTAL | " + _totalpagos.ToString(@"$ ###,##0.00");

            // The result is true here; ValidarTodo uses it as the last payment check before the
            // relation and certificate checks.
            return check;
        }

        private void SetPago( int renglon )
        {
            // An empty grid skips everything, including the final SumarPagos.
            bool check = ClassAb.GridWhithRows(dgvFacturas, 0);
            
            if (check)
            {
                decimal decpago = ClassAb.Dec0(dgvFacturas.Rows[renglon].Cells["dgvcPago"]);

                // Recalculation is skipped for a zero or empty payment. ValidarPago reports that
                // case when the total is summed.
                check = decpago > 0;
            }

            if (check)
            {
                check = ValidarTipoDeCambio();
            }

            if (!check)
            {
                return;
            }

            // The receipt currency is read fresh so the conversion follows the current combo
            // selection.
            int idmoneda = Convert.ToInt32(cbMoneda.SelectedValue);
            ClassMt = new claseMonedasLocal(idmoneda);

            // Parsed with the current culture after ValidarTipoDeCambio has accepted the text.
            decimal tipocambio = Convert.ToDecimal(txtTipoDeCambio.Text);
            // The invoice currency is matched by its displayed description, as in SetSaldos.
            string monedatexto = dgvFacturas.Rows[renglon].Cells["dgvcMoneda"].Value.ToString();
            decimal decimporte = ClassAb.Dec0(dgvFacturas.Rows[renglon].Cells["dgvcPago"]);

            string ssaldo2 = string.Empty;

            // Only the conversion column is refreshed. The second saldo column keeps the value
            // from SetSaldos or SeleccionarFactura.
            if (monedatexto == ClassM1Loc.Descripcion)
            {
                if ( ClassMt.IdMoneda == ClassM2Loc.IdMoneda )
                {
                    ssaldo2 = ClassAb.ConvertirMoneda(ClassM1Loc.Operacion, decimporte, tipocambio, 2).ToString(@"$ ###,##0.00") + @" " + ClassM1Loc.Simbolo;
                }
            }

            if (monedatexto == ClassM2Loc.Descripcion)
            {
                if (ClassMt.IdMoneda == ClassM1Loc.IdMoneda)
                {
                    ssaldo2 = ClassAb.ConvertirMoneda(ClassM2Loc.Operacion, decimporte, tipocambio, 2).ToString(@"$ ###,##0.00") + @" " + ClassM2Loc.Simbolo;
                }
            }

            // An empty string is written when no conversion applies, clearing any earlier text.
            dgvFacturas.Rows[renglon].Cells["dgvcConversion"].Value = ssaldo2;

            // The total is re-summed again afterwards in FacturasGridEndEdit, so one edit runs
            // SumarPagos twice.
            SumarPagos();
        }

        private void SeleccionarFormaDePago()
        {
            // This reacts only to a selection made by the user. The SelectedIndex = 0 in
            // LlenarCombos and binding changes do not clear the bank fields.
            if (ActiveControl != cbFormaPago)
            {
                return;
            }

            // Every user change of payment method first disables and empties all bank and chain
            // fields, so data typed for one method never carries over to another.
            txtRfcOrdenante.Enabled = false;
            txtNombreOrdenante.Enabled = false;
            txtCuentaOrdenante.Enabled = false;
            txtRfcBeneficiario.Enabled = false;
            txtCuentaBeneficiario.Enabled = false;

            txtRfcOrdenante.Clear();
            txtNombreOrdenante.Clear();
            txtCuentaOrdenante.Clear();
            txtRfcBeneficiario.Clear();
            txtCuentaBeneficiario.Clear();

            // Clearing the picture turns the chain section off, which is the state ConceptosCFDI
            // and ValidarCadena read.
            pbTipoCadena.Image = null;
            cbTipoCadenaPago.Enabled = false;
            txtCadenaCadena.Enabled = false;
            txtCerificadoCadena.Enabled = false;
            txtSelloCadena.Enabled = false;

            txtCadenaCadena.Clear();
            txtCerificadoCadena.Clear();
            txtSelloCadena.Clear();

            // The method key is looked up from the new selection to decide which fields to
            // re-enable.
            var idforma = Convert.ToInt32(cbFormaPago.SelectedValue);
            ClassForPagoLoc = new claseCatFormaDePagoLocal(idforma);

            // Bank ordering and beneficiary fields are enabled only for these payment-method keys.
            // Every other key leaves them disabled and empty, because they were cleared just
            // above.
            switch (ClassForPagoLoc.Clave)
            {
                case "02":
                case "03":
                case "04":
                case "05":
                case "06":
                case "28":
                case "29":
                    txtRfcOrdenante.Enabled = true;
                    txtNombreOrdenante.Enabled = true;
                    txtCuentaOrdenante.Enabled = true;
                    txtRfcBeneficiario.Enabled = true;
                    txtCuentaBeneficiario.Enabled = true;
                    break;
            }
        }

        private void HabilitarTipoCadena()
        {
            // recibe
            // click en check tipo de cadena

            // resultados esperados
            // habilitar o deshabilitar datos de tipo cadena

            var idform = Convert.ToInt32(cbFormaPago.SelectedValue);
            // The method is read from the combo on each click, so the allowed key is checked
            // against the current selection.
            ClassForPagoLoc = new claseCatFormaDePagoLocal(idform);

            // The payment-chain section can be toggled only with payment method "03".
            var check = ClassForPagoLoc.Clave == "03";

            if (!check)
            {
                return;
            }

            // The picture acts as a toggle: empty turns the section on, filled turns it off.
            if (pbTipoCadena.Image == null)
            {
                pbTipoCadena.Image = _imgcheck;
                cbTipoCadenaPago.Enabled = true;
                txtCadenaCadena.Enabled = true;
                txtCerificadoCadena.Enabled = true;
                txtSelloCadena.Enabled = true;
            }
            else
            {
                // Turning it off also empties the chain, certificate and seal texts, while the
                // chain-type combo keeps its selection.
                pbTipoCadena.Image = null;
                cbTipoCadenaPago.Enabled = false;
                txtCadenaCadena.Enabled = false;
                txtCerificadoCadena.Enabled = false;
                txtSelloCadena.Enabled = false;

                txtCadenaCadena.Clear();
                txtCerificadoCadena.Clear();
                txtSelloCadena.Clear();
            }
        }

        private void LeerXmlSpei()
        {
            // recibe
            // clic en boton importar xml spei
            // forma de pago en 03 transferencia electronica de fondos

            // resultados esperados
            // validar si el xml es correcto y cargar datos a textbox de tipo de cadena

            var check = false;
            // The path stays empty unless the dialog returns OK.
            string ruta = string.Empty;

            // Same payment-method check as HabilitarTipoCadena, read from the current selection.
            var idforma = Convert.ToInt32(cbFormaPago.SelectedValue);
            ClassForPagoLoc = new claseCatFormaDePagoLocal(idforma);

            // The file dialog opens only with payment method "03". Any other method makes the
            // button do nothing.
            if (ClassForPagoLoc.Clave == "03")
            {
                // The filter restricts the dialog to .xml files, and the preset file name shows
                // the same pattern.
                var fd = new OpenFileDialog();
                fd.DefaultExt = @"*.xml";
                fd.FileName = @"*.xml";
                fd.Filter = @"XML(*.xml)|*.xml";
                DialogResult r = fd.ShowDialog();

                if (r == DialogResult.OK)
                {
                    ruta = fd.FileName;
                    check = true;
                }
            }

            if (check)
            {
                // The file is read twice: once here to check it, and again below to extract
                // values.
                check = ValidarXmlSpei(ruta);
            }

            // On a rejected file ValidarXmlSpei has already shown its alert, and no field is
            // changed.
            if (check)
            {
                string numoperacion = string.Empty;
                string numcert = string.Empty;
                string cadenadecert = string.Empty;
                string sello = string.Empty;
                string fecha = string.Empty;
                string hora = string.Empty;
                string bancoemi = string.Empty;
                string rfcemi = string.Empty;
                string cuentaemi = string.Empty;
                string rfcrec = string.Empty;
                string cuentarec = string.Empty;
                
                // DTD processing is set to Ignore and whitespace nodes are skipped, so only
                // element nodes matter in the loop.
                var xmldoc = new XmlTextReader(ruta);
                xmldoc.DtdProcessing = DtdProcessing.Ignore;
                xmldoc.WhitespaceHandling = WhitespaceHandling.None;

                // Attributes are read only from the SPEI_Tercero, Ordenante and Beneficiario
                // elements. Any attribute missing in the file leaves its field empty.
                while (xmldoc.Read())
                {
                    // Only start elements are inspected; their attributes are read by index,
                    // moving the reader onto each attribute in turn.
                    switch (xmldoc.NodeType)
                    {
                        case XmlNodeType.Element:
                            switch (xmldoc.Name)
                            {
                                case "SPEI_Tercero":
                                    // If SPEI_Tercero appears more than once, each occurrence
                                    // overwrites the values read from the previous one.
                                    for (var index = 0; index < xmldoc.AttributeCount; index++)
                                    {
                                        xmldoc.MoveToAttribute(index);

                                        switch (xmldoc.Name)
                                        {
                                            case "ClaveSPEI":
                                                numoperacion = xmldoc.Value;
                                                break;

                                            case "numeroCertificado":
                                                // The certificate number from the XML is stored
                                                // Base64-encoded from its UTF-8 bytes, not as the
                                                // raw attribute text.
                                                var b = System.Text.Encoding.UTF8.GetBytes(xmldoc.Value);
                                                numcert = Convert.ToBase64String(b);
                                                break;

                                            case "cadenaCDA":
                                                cadenadecert = xmldoc.Value;
                                                break;

                                            case "sello":
                                                sello = xmldoc.Value;
                                                break;

                                            case "FechaOperacion":
                                                fecha = xmldoc.Value;
                                                break;

                                            case "Hora":
                                                hora = xmldoc.Value;
                                                break;
                                        }
                                    }

                                    break;

                                // The ordering party's bank, RFC and account come from the
                                // Ordenante element's attributes.
                                case "Ordenante":
                                    for (var index = 0; index < xmldoc.AttributeCount; index++)
                                    {
                                        xmldoc.MoveToAttribute(index);

                                        switch (xmldoc.Name)
                                        {
                                            case "BancoEmisor":
                                                bancoemi = xmldoc.Value;
                                                break;

                                            case "RFC":
                                                rfcemi = xmldoc.Value;
                                                break;

                                            case "Cuenta":
                                                cuentaemi = xmldoc.Value;
                                                break;
                                        }
                                    }

                                    break;

                                // Beneficiary RFC and account come from the Beneficiario element;
                                // it carries no name field in this reader.
                                case "Beneficiario":
                                    for (var index = 0; index < xmldoc.AttributeCount; index++)
                                    {
                                        xmldoc.MoveToAttribute(index);

                                        switch (xmldoc.Name)
                                        {
                                            case "RFC":
                                                rfcrec = xmldoc.Value;
                                                break;

                                            case "Cuenta":
                                                cuentarec = xmldoc.Value;
                                                break;
                                        }
                                    }

                                    break;
                            }

                            break;
                    }
                }

                // Importing forces both the bank section and the chain section on, whatever the
                // earlier toggle state was.
                txtRfcOrdenante.Enabled = true;
                txtNombreOrdenante.Enabled = true;
                txtCuentaOrdenante.Enabled = true;
                txtRfcBeneficiario.Enabled = true;
                txtCuentaBeneficiario.Enabled = true;
                pbTipoCadena.Image = _imgcheck;
                cbTipoCadenaPago.Enabled = true;
                txtCadenaCadena.Enabled = true;
                txtCerificadoCadena.Enabled = true;
                txtSelloCadena.Enabled = true;

                // The operation number box receives the ClaveSPEI attribute.
                txtNumeroOperacion.Text = numoperacion;
                // An empty or unparsable FechaOperacion throws here. ValidarXmlSpei only checks
                // that the SPEI_Tercero element exists.
                dtpFechaPago.Value = Convert.ToDateTime(fecha);
                // Only the first 8 characters of Hora are kept, the HH:mm:ss part. A value shorter
                // than 8 characters throws.
                dtpHora.Value = Convert.ToDateTime(hora.Substring(0, 8));
                // The parsed values overwrite whatever the bank fields held, even fields left
                // empty by the file.
                txtRfcOrdenante.Text = rfcemi;
                // The ordering name box receives the BancoEmisor attribute, since the XML carries
                // the bank rather than a person's name.
                txtNombreOrdenante.Text = bancoemi;
                txtCuentaOrdenante.Text = cuentaemi;
                txtRfcBeneficiario.Text = rfcrec;
                txtCuentaBeneficiario.Text = cuentarec;
                // Chain and seal come straight from the XML attributes, and the certificate box
                // gets the Base64 text built above.
                txtCadenaCadena.Text = cadenadecert;
                txtSelloCadena.Text = sello;
                txtCerificadoCadena.Text = numcert;
            }
        }

        private bool ValidarXmlSpei(string RutaSpei)
        {
            // Starts as false, so a file without SPEI_Tercero is rejected.
            var check = false;
            // Malformed XML throws from Read, and that exception is not caught in this method.
            var xmldoc = new XmlTextReader(RutaSpei);
            xmldoc.DtdProcessing = DtdProcessing.Ignore;
            xmldoc.WhitespaceHandling = WhitespaceHandling.None;

            // The whole document is read. One SPEI_Tercero element anywhere is enough to accept
            // the file.
            while (xmldoc.Read())
            {
                switch (xmldoc.NodeType)
                {
                    case XmlNodeType.Element:
                        switch (xmldoc.Name)
                        {
                            case "SPEI_Tercero":
                                check = true;
                                break;
                        }
                    
                        break;
                }
            }

            // The alert is shown here, so callers only need the returned flag.
            if (!check)
            {
                ClassAv.Alerta(TipoAlerta.Error, @"XML", @"ARCHIVO NO VALIDO");
            }

            return check;
        }

        private bool ValidarParcialidad( int Renglon )
        {
            // These stay empty when the grid has no rows, and then no alert is shown.
            string docu, folio, paridad;
            docu = folio = paridad = string.Empty;

            // An empty grid returns false with no alert.
            bool check = ClassAb.GridWhithRows(dgvFacturas, 0);

            if (check)
            {
                // Serie and folio are read only to name the invoice in the alert.
                docu = dgvFacturas.Rows[Renglon].Cells["dgvcSerie"].Value.ToString();
                folio = dgvFacturas.Rows[Renglon].Cells["dgvcFolio"].Value.ToString();

                try
                {
                    // A null cell value throws on ToString. The catch turns that into a failure
                    // while paridad stays empty, so no alert follows.
                    paridad = dgvFacturas.Rows[Renglon].Cells["dgvcParcialidad"].Value.ToString();
                    // The installment text must be 1 to 10 characters and parse to a positive int.
                    // An int.MaxValue-sized number fits in 10 digits.
                    check = paridad.Length > 0 & paridad.Length <= 10;
                }
                catch (Exception)
                {
                    check = false;
                }

                // For example, "0" has a valid length but parses to 0 and fails. "abc" fails the
                // parse. "12345678901" fails the length check. All three alert because the text is
                // not empty.
                if (check)
                {
                    try
                    {
                        // The text is parsed again from the cell value rather than from paridad.
                        int xp = Convert.ToInt32(dgvFacturas.Rows[Renglon].Cells["dgvcParcialidad"].Value);
                        check = xp > 0;
                    }
                    catch (Exception)
                    {
                        check = false;
                    }
                }
            }

            // No alert is shown when the cell is empty. In that case validation fails without a
            // message.
            if (!check && paridad.Length > 0)
            {
                string men = "VALIDAR PARCIALIDAD:" + Environment.NewLine + docu + @" " + folio;
                ClassAv.Alerta(TipoAlerta.Error, @"PARCIALIDAD", men);
            }

            return check;
        }

        private bool ValidarParcialidad()
        {
            string docu, folio, paridad;
            docu = folio = paridad = string.Empty;

            // Same rules as the single-row overload, applied to every row, for the final
            // validation before stamping.
            bool check = ClassAb.GridWhithRows(dgvFacturas, 0);

            if (check)
            {
                // The rows are read through their Index into dgvFacturas.Rows, which points to the
                // same row as r.
                foreach (DataGridViewRow r in dgvFacturas.Rows)
                {
                    int ir = r.Index;

                    docu = dgvFacturas.Rows[ir].Cells["dgvcSerie"].Value.ToString();
                    folio = dgvFacturas.Rows[ir].Cells["dgvcFolio"].Value.ToString();

                    try
                    {
                        paridad = dgvFacturas.Rows[ir].Cells["dgvcParcialidad"].Value.ToString();
                        check = paridad.Length > 0 & paridad.Length <= 10;
                    }
                    catch (Exception)
                    {
                        check = false;
                    }

                    if (check)
                    {
                        try
                        {
                            int xp = Convert.ToInt32(dgvFacturas.Rows[ir].Cells["dgvcParcialidad"].Value);
                            check = xp > 0;
                        }
                        catch (Exception)
                        {
                            check = false;
                        }
                    }

                    // The loop stops at the first bad row, so the alert names that row's serie and
                    // folio.
                    if (!check)
                    {
                        break;
                    }
                }
            }

            // docu and folio still hold the failing row's values because the loop broke on it.
            if (!check && paridad.Length > 0)
            {
                string men = "VALIDAR PARCIALIDAD:" + Environment.NewLine + docu + @" " + folio;
                ClassAv.Alerta(TipoAlerta.Error, @"PARCIALIDAD", men);
            }

            return check;
        }

        private bool ValidarPago()
        {
            string docu, folio, paridad;
            docu = folio = paridad = string.Empty;

            // An empty grid returns false with no alert; ValidarFactura already stops stamping
            // earlier in that case.
            bool check = ClassAb.GridWhithRows(dgvFacturas, 0);

            if (check)
            {
                foreach (DataGridViewRow r in dgvFacturas.Rows)
                {
                    int ir = r.Index;

                    docu = dgvFacturas.Rows[ir].Cells["dgvcSerie"].Value.ToString();
                    folio = dgvFacturas.Rows[ir].Cells["dgvcFolio"].Value.ToString();
                    // The cell is read as text through ClassAb so its length can be checked before
                    // parsing.
                    paridad = ClassAb.StringCelda(dgvFacturas.Rows[ir].Cells["dgvcPago"]);

                    // The payment text may be up to 13 characters and must be greater than zero.
                    check = paridad.Length > 0 & paridad.Length <= 13;

                    if (check)
                    {
                        // For example "-5" has a valid length but parses to -5, fails, and alerts
                        // with that row's serie and folio.
                        decimal decpago = ClassAb.Dec0(paridad);
                        check = decpago > 0;
                    }

                    if (!check)
                    {
                        break;
                    }
                }
            }

            // As with installments, an empty payment cell fails without a message.
            if (!check && paridad.Length > 0)
            {
                // The message names only the first failing row; later rows are not checked.
                string men = "VALIDAR PAGO:" + Environment.NewLine + docu + @" " + folio;
                ClassAv.Alerta(TipoAlerta.Error, @"PAGO", men);
            }

            return check;
        }

        private bool ValidarPagoMenorQueSaldo()
        {
            // Parsed with the current culture, matching ValidarTipoDeCambio.
            decimal tipocambio = Convert.ToDecimal(txtTipoDeCambio.Text);

            // The receipt currency's SAT key is compared against each row's hidden currency key.
            var idmon = Convert.ToInt32(cbMoneda.SelectedValue);
            ClassMt = new claseMonedasLocal(idmon);
            string monedafinal = ClassMt.ClaveSat;

            string docm = string.Empty;
            string folm = string.Empty;
            string clamon = string.Empty;

            decimal decsaldo = 0, decsumdecpago = 0, decmontoconv = 0;

            // An empty grid returns false, and with no positive payment no alert is shown.
            bool check = ClassAb.GridWhithRows(dgvFacturas, 0);

            if (check)
            {
                foreach (DataGridViewRow r in dgvFacturas.Rows)
                {
                    int iij = r.Index;
                    docm = dgvFacturas.Rows[iij].Cells["dgvcSerie"].Value.ToString();
                    folm = dgvFacturas.Rows[iij].Cells["dgvcFolio"].Value.ToString();
                    clamon = dgvFacturas.Rows[iij].Cells["dgvcMonedaClave"].Value.ToString();
                    // The raw balance is in the invoice's currency and the payment is in the
                    // receipt currency, hence the conversion below before comparing.
                    decsaldo = ClassAb.Dec0(dgvFacturas.Rows[iij].Cells["dgvcSaldoSF"]);
                    decsumdecpago = ClassAb.Dec0(dgvFacturas.Rows[iij].Cells["dgvcPago"]);

                    check = decsumdecpago > 0;

                    if (check)
                    {
                        // The balance is converted to the payment currency as SetSaldos does,
                        // so a full payment equals it.
                        decmontoconv = decsaldo;

                        // An invoice in M1 paid in M2 converts the balance with M2's operation,
                        // the same call SetSaldos uses to fill the payment.
                        if (clamon == ClassM1Loc.ClaveSat)
                        {
                            if (monedafinal == ClassM2Loc.ClaveSat)
                            {
                                decmontoconv = ClassAb.ConvertirMoneda(ClassM2Loc.Operacion, decmontoconv, tipocambio, 2);
                            }
                        }

                        if (clamon == ClassM2Loc.ClaveSat)
                        {
                            if (monedafinal == ClassM1Loc.ClaveSat)
                            {
                                decmontoconv = ClassAb.ConvertirMoneda(ClassM1Loc.Operacion, decmontoconv, tipocambio, 2);
                            }
                        }

                        // For example, with both in the same currency, a saldo of 500 and a
                        // payment of 600 fail here, while 500 or less passes.
                        check = decsumdecpago <= decmontoconv;
                    }

                    if (!check)
                    {
                        break;
                    }
                }
            }

            // The alert is shown only when the failing row had a positive payment. A zero payment
            // already failed with its own message in ValidarPago.
            if (!check & decsumdecpago > 0)
            {
                string men = @"PAGO ES MAYOR QUE SALDO:" + Environment.NewLine + docm + @" " + folm;
                ClassAv.Alerta(TipoAlerta.Error, @"PAGO", men);
            }

            return check;
        }

        private void SeleccionarPagoRelacionado()
        {
            // The receipt dialog returns selected receipts through claseTemporalv, with keys in
            // the same "id|sucursal|terminal" form as invoices.
            using (var d = new frmCfdisFacturasPago())
            {
                d._Seleccionar = true;
                d.ShowDialog();
            }

            // A cancelled dialog adds nothing.
            bool check = claseTemporalv.Seleccionado;

            if (!check)
            {
                return;
            }

            // Receipts are added without checking for ones already in the grid.
            foreach (string keys in claseTemporalv.ListaIdsFacturas)
            {
                char[] del = { '|' };
                string[] llaves = keys.Split(del);
                int id = Convert.ToInt32(llaves[0]);
                int idsuc = Convert.ToInt32(llaves[1]);
                int idter = Convert.ToInt32(llaves[2]);
                // The table is replaced by whichever read runs next.
                var dt = new DataTable();

                // Receipts from this terminal are read from the local store. Those from other
                // terminals are read by id, sucursal and terminal.
                bool local = ClassO.IdTerminal == idter;
                if (local)
                {
                    // The local reader takes only the id, since the terminal is this one.
                    dt = ClassCpLoc.LeerCfdiSingle(id);
                }
                else
                {
                    dt = ClassCp.LeerCfdiSingle(id, idsuc, idter);
                }

                // A receipt that cannot be read is skipped silently and the loop continues.
                check = ClassAb.DatatableWhithRows(dt);

                if (check)
                {
                    string doc = dt.Rows[0]["cfd_serie"].ToString();
                    string fol = dt.Rows[0]["cfd_folio"].ToString();
                    string uuid = dt.Rows[0]["cfd_uuidnumero"].ToString();


                    // The row is always added at the end; the grid is read-only, so the user
                    // cannot type into it.
                    dgvCfdisRelacionados.Rows.Add(1);
                    int rowindex = dgvCfdisRelacionados.RowCount - 1;

                    // The folio cell joins serie and folio with a space. ConceptosRelacionados
                    // sends this combined text as the folio.
                    dgvCfdisRelacionados.Rows[rowindex].Cells["dgvcFolioRelacionado"].Value = doc + @" " + fol;
                    dgvCfdisRelacionados.Rows[rowindex].Cells["dgvcUuidRelacionado"].Value = uuid;
                    // A related receipt starts with no relation type. ValidarTipoRelacion blocks
                    // stamping until one is chosen for every row.
                    dgvCfdisRelacionados.Rows[rowindex].Cells["dgvcTipoRelacion"].Value = string.Empty;
                    dgvCfdisRelacionados.Rows[rowindex].Cells["dgvcTipoRelacionClave"].Value = string.Empty;
                    dgvCfdisRelacionados.Rows[rowindex].Cells["dgvcIdTipoRelacion"].Value = 0;
                }
            }
        }

        private void BorrarPagoRelacionado()
        {
            // Requires a selected row; the grid's full-row, single-selection mode means that is at
            // most one.
            bool check = ClassAb.GridWhithRowsSel(dgvCfdisRelacionados, 0);
            if (!check)
            {
                return;
            }

            // The related grid selects full rows, so the row index comes straight from
            // SelectedRows.
            int renglon = dgvCfdisRelacionados.SelectedRows[0].Index;

            // Only the grid row is removed; nothing has been staged yet.
            dgvCfdisRelacionados.Rows.RemoveAt(renglon);
        }

        private void ResetTipoRelacion()
        {
            // Without a selected row no catalog opens.
            bool check = ClassAb.GridWhithRowsSel(dgvCfdisRelacionados, 0);
            if (!check)
            {
                return;
            }

            // The catalog dialog is opened for relation types; its choice comes back as
            // claseTemporalv.IdClave.
            using (var l = new frmCatCfdis())
            {
                l._Catalogo = "tiporelacion";
                l.ShowDialog();
            }

            // Cancelling the catalog leaves the selected row unchanged.
            check = claseTemporalv.Seleccionado;

            if (!check)
            {
                return;
            }

            // The chosen id is resolved to the relation's description, key and catalog id.
            ClassRelLoc = new claseCatTipoRelacionLocal(claseTemporalv.IdClave);

            // The selection is read again after the dialog, which assumes it did not change while
            // the modal catalog was open.
            int renglon = dgvCfdisRelacionados.SelectedRows[0].Index;
            dgvCfdisRelacionados.Rows[renglon].Cells["dgvcTipoRelacion"].Value = ClassRelLoc.Descripcion;
            // Both the key and the id of the relation type are stored in hidden columns.
            // ConceptosRelacionados sends all three values.
            dgvCfdisRelacionados.Rows[renglon].Cells["dgvcTipoRelacionClave"].Value = ClassRelLoc.Clave;
            dgvCfdisRelacionados.Rows[renglon].Cells["dgvcIdTipoRelacion"].Value = ClassRelLoc.IdCat;
        }

        private void ConceptosRelacionados()
        {
            // Nothing is staged when no related-receipt row is selected.
            bool check = ClassAb.GridWhithRowsSel(dgvCfdisRelacionados, 0);
            if (!check)
            {
                return;
            }

            // Once the guard passes, every row is staged, not only the selected one.
            foreach (DataGridViewRow r in dgvCfdisRelacionados.Rows)
            {
                string folio = r.Cells["dgvcFolioRelacionado"].Value.ToString();
                string uuid = r.Cells["dgvcUuidRelacionado"].Value.ToString();
                int idtiporelacion = Convert.ToInt32(r.Cells["dgvcIdTipoRelacion"].Value);
                string descripciontipo = r.Cells["dgvcTipoRelacion"].Value.ToString();
                string clavetipo = r.Cells["dgvcTipoRelacionClave"].Value.ToString();

                // Each related receipt is staged with its folio text, UUID and the three
                // relation-type values.
                ClassS.InsertConceptosCfdiRelacionados(folio, uuid, idtiporelacion, descripciontipo, clavetipo);
            }
        }

        private bool ValidarFacturaNueva(int idlocal, int idsucursal, int idterminal)
        {
            // Starts true, so an empty grid accepts any invoice.
            bool check = true;
            bool check2 = ClassAb.GridWhithRows(dgvFacturas, 0);

            if (check2)
            {
                foreach (DataGridViewRow r in dgvFacturas.Rows)
                {
                    int id = Convert.ToInt32(r.Cells["dgvcIdCfdi"].Value);
                    int idsuc = Convert.ToInt32(r.Cells["dgvcIdSucursal"].Value);
                    int idter = Convert.ToInt32(r.Cells["dgvcIdTerminal"].Value);
                    // The non-short-circuit & compares all three parts. A row matches only when
                    // id, sucursal and terminal are all equal.
                    check2 = idlocal == id & idsucursal == idsuc & idterminal == idter;

                    if (check2)
                    {
                        check = false;
                        break;
                    }
                }
            }

            // False means the triple key is already in the grid, and SeleccionarFactura skips that
            // key.
            return check;
        }

        private bool ValidarCteFacturaSeleccionada( DataTable dtFactura )
        {
            bool check = true;

            // Reads the customer id from the first row of the invoice table, which
            // SeleccionarFactura has already checked is not empty.
            int idclientetemp = Convert.ToInt32(dtFactura.Rows[0]["cfd_idcliente"]);

            // Once a customer is fixed, invoices of any other customer are skipped silently.
            if ( _idclientepadre > 0 & _idclientepadre != idclientetemp )
            {
                check = false;
            }

            // True when no customer is fixed yet or the customer matches; the caller then fixes it
            // if it was zero.
            return check;
        }

        /// <summary>
        /// A customer id of 0 means no invoice has been picked yet.
        /// </summary>
        private bool ValidarFactura()
        {
            // With no invoice picked, stamping stops at this first check and focus returns to the
            // payment date.
            bool check = _idclientepadre > 0;

            if (!check)
            {
                ClassAv.Alerta(TipoAlerta.Error, @"FACTURAS", @"SELECCIONAR FACTURA");
                dtpFechaPago.Focus();
            }

            return check;
        }

        /// <summary>
        /// The parse uses the current culture, and the box starts with "1".
        /// </summary>
        private bool ValidarTipoDeCambio()
        {
            // The default message is replaced only when the text parses but is zero or negative.
            bool check = true;
            string men = "INGRESAR SOLO NUMEROS";

            // A comma is rejected outright, even though decimal parsing could accept it as a group
            // separator. This keeps the later parse with the form's culture unambiguous.
            if (txtTipoDeCambio.Text.Trim().Contains(","))
            {
                check = false;
            }
            else
            {
                try
                {
                    // For example "1" and "17.25" pass, "0" and "-3" fail with the
                    // greater-than-zero message, and "abc" fails with the numbers-only message.
                    var tipo = Convert.ToDecimal(txtTipoDeCambio.Text.Trim());

                    // Zero and negative rates are rejected because every conversion multiplies or
                    // divides by the rate.
                    if (tipo <= 0)
                    {
                        men = "TIPO DE CAMBIO DEBE SER MAYOR QUE CERO";
                        check = false;
                    }
                }
                catch (FormatException)
                {
                    // Only FormatException is caught. Text too large for decimal throws
                    // OverflowException, which is not caught here.
                    check = false;
                }
            }

            if (!check)
            {
                ClassAv.Alerta(TipoAlerta.Error, @"TIPO DE CAMBIO", men);
                txtTipoDeCambio.Focus();

                // The caret is placed after the text so the user can correct it right away.
                txtTipoDeCambio.SelectionStart = txtTipoDeCambio.Text.Length;
            }

            return check;
        }

        private bool ValidarBancoExtranjero()
        {
            // Only an ordering RFC equal to the generic foreign value triggers a check; an empty
            // RFC passes.
            bool check = true;
            // The RFC is trimmed and upper-cased before comparing, so lower-case input also
            // matches.
            string rfc = txtRfcOrdenante.Text.Trim().ToUpper();

            // This is the generic foreign RFC. With it, the ordering bank's name becomes
            // mandatory, since the RFC alone does not identify the bank.
            bool bancoex = rfc == "XEXX010101000";
            if (bancoex)
            {
                string nom = txtNombreOrdenante.Text.Trim();
                check = nom.Length > 0;

                if (!check)
                {
                    ClassAv.Alerta(TipoAlerta.Error, @"BANCO", @"INGRESAR NOMBRE ORDENANTE");
                }
            }

            return check;
        }

        private bool ValidarCadena()
        {
            // True when the section is off, so the chain fields never block stamping in that case.
            bool check = true;

            // The check image doubles as the on/off state of the chain section. Validation is
            // skipped entirely when it is null.
            bool cadena = pbTipoCadena.Image != null;

            if (cadena)
            {
                // The three texts are checked in the order chain, certificate, seal. Only the
                // first missing one is reported.
                string ccec = txtCadenaCadena.Text.Trim();
                string ccer = txtCerificadoCadena.Text.Trim();
                string sello = txtSelloCadena.Text.Trim();
                check = ccec.Length > 0;

                if (!check)
                {
                    ClassAv.Alerta(TipoAlerta.Error, @"CADENA", @"INGRESAR CADENA");
                }

                if (check)
                {
                    check = ccer.Length > 0;

                    if (!check)
                    {
                        ClassAv.Alerta(TipoAlerta.Error, @"CADENA", @"INGRESAR CERTIFICADO");
                    }
                }

                if (check)
                {
                    check = sello.Length > 0;

                    if (!check)
                    {
                        ClassAv.Alerta(TipoAlerta.Error, @"CADENA", @"INGRESAR SELLO");
                    }
                }
            }

            return check;
        }

        private bool ValidarCSD()
        {
            // Both the certificate file and the private-key file must exist on disk before the
            // certificate is even opened.
            bool check = File.Exists(ClassO.Certificado) & File.Exists(ClassO.LlavePrivada);

            // A missing certificate or key file skips the expiry check and shows its own alert.
            if (check)
            {
                // The certificate is opened from the configured path to read its ValidoHasta date.
                var cer2 = new claseCertificado(ClassO.Certificado);
                // The expiry warning starts three months before ValidoHasta. The warning does not
                // block, but the expiry day itself does: today must be strictly before
                // ValidoHasta.
                DateTime dtmes = cer2.ValidoHasta.AddMonths(-3);
                // An expired certificate blocks stamping with its own message and moves focus back
                // to the date.
                check = DateTime.Now.Date < cer2.ValidoHasta.Date;

                if (check)
                {
                    // For example, with ValidoHasta on the 15th of a month, the warning appears
                    // from the 16th of the month three months earlier until the 14th of the expiry
                    // month. From the 15th on, stamping is refused.
                    var fechaproxima = DateTime.Now.Date > dtmes.Date;
                    
                    if (fechaproxima)
                    {
                        // The warning uses the error style but still lets validation pass.
                        string men = "CERTIFICADO PROXIMO A CADUCAR: " + cer2.ValidoHasta.ToShortDateString();
                        ClassAv.Alerta(TipoAlerta.Error, @"FACTURAS", men);
                    }
                }
                else
                {
                    ClassAv.Alerta(TipoAlerta.Error, @"FACTURAS", @"RENOVAR CERTIFICADO");
                    dtpFechaPago.Focus();
                }
            }
            else
            {
                ClassAv.Alerta(TipoAlerta.Error, @"FACTURAS", @"CERTIFICADO NO ENCONTRADO");
                dtpFechaPago.Focus();
            }

            return check;
        }

        private bool ValidarTipoRelacion()
        {
            // Stays true when no row is selected, so rows without a relation type do not block
            // stamping then.
            bool check = true;

            // The relation-type check runs only when a row is selected.
            bool check2 = ClassAb.GridWhithRowsSel(dgvCfdisRelacionados, 0);

            if (check2)
            {
                foreach (DataGridViewRow r in dgvCfdisRelacionados.Rows)
                {
                    // Each related row must have a non-blank description; an empty value was
                    // written when the row was added.
                    string tiporelacion = r.Cells["dgvcTipoRelacion"].Value.ToString().Trim();
                    check = tiporelacion.Length > 0;

                    if (!check)
                    {
                        break;
                    }
                }
            }

            // Focus moves to the related grid so the user can pick the row and set its type.
            if (!check)
            {
                ClassAv.Alerta(TipoAlerta.Error, @"RELACIONADOS", @"INGRESAR TIPO DE RELACION");
                dgvCfdisRelacionados.Focus();
            }

            return check;
        }

        private bool ValidarOcupado()
        {
            // The lock text is split on the same '|' separator BloquearFolio writes.
            char[] chr = new char[] {'|'};
            // The busy state is read per folio id. It is the same id BloquearFolio marks
            // afterwards.
            int id = Convert.ToInt32(cbFolio.SelectedValue);
            // A folio with no busy row returns false with no alert, so GenerarCfdiPago stops
            // silently.
            DataTable tf = ClassFolSuc.LeerFacturando(id);
            bool check = ClassAb.DatatableWhithRows(tf);

            if (check)
            {
                // A row whose busy flag is false lets the stamp proceed whatever its stored text
                // holds.
                bool ocupado = Convert.ToBoolean(tf.Rows[0]["cfd_facturando"]);
                if (ocupado)
                {
                    // With the flag set, the stored text must hold at least the sucursal and
                    // terminal fields and a parsable date, or the conversions below throw.
                    string[] fq = tf.Rows[0]["cfd_facturandofecha"].ToString().Split(chr);
                    // The date is taken from the last field rather than a fixed index, so the lock
                    // text may grow extra fields before the date.
                    int fqdim = fq.Length - 1;

                    // The holder's sucursal and terminal are resolved to their records so the
                    // alert shows a readable name and terminal number plus letter.
                    var idsuc = Convert.ToInt32(fq[0]);
                    int idter = ClassAb.Int32v0(fq[1]);
                    DateTime fecha = Convert.ToDateTime(fq[fqdim]);

                    var os = new claseSucursalesJalmeniaLocal(idsuc);

                    var ot = new claseSucursalesTerminalesLocal(idter);

                    // The alert lists sucursal, terminal and lock time, the time in the current
                    // culture's general short format.
                    string men = @"SUCURSAL | " + os.Nombre + Environment.NewLine;
                    men += @"TERMINAL | " + ot.Numero.ToString() + ot.Letra + Environment.NewLine;
                    men += @"FECHA | " + fecha.ToString("g") + Environment.NewLine;

                    ClassAv.Alerta(TipoAlerta.Error, "FOLIO OCUPADO", men);
                    check = false;
                }
            }

            return check;
        }

        private bool ValidarTodo()
        {
            // Any cell still in edit mode is committed first, so the validations read the value
            // the user just typed.
            dgvFacturas.EndEdit();
            // The checks run in a fixed order and each runs only if all earlier ones passed, so
            // the user sees one alert at a time.
            bool check = ValidarFactura();

            if (check)
            {
                // The rate is checked before the payment checks, because ValidarPagoMenorQueSaldo
                // parses the rate text without guarding.
                check = ValidarTipoDeCambio();
            }

            if (check)
            {
                // Bank and chain checks come before the grid checks; they look only at their own
                // text boxes.
                check = ValidarBancoExtranjero();
            }

            if (check)
            {
                check = ValidarCadena();
            }

            if (check)
            {
                // Installments are checked on every row here, since edits may have skipped rows
                // the user never touched.
                check = ValidarParcialidad();
            }

            if (check)
            {
                check = ValidarPago();
            }

            if (check)
            {
                check = ValidarPagoMenorQueSaldo();
            }

            if (check)
            {
                // SumarPagos repeats the two payment checks and, passing them, rebuilds
                // _totalpagos for GenerarCfdiPago.
                check = SumarPagos();
            }

            if (check)
            {
                // Related-row types are checked after the amounts, and the certificate check,
                // which reads files, comes last.
                check = ValidarTipoRelacion();
            }

            if (check)
            {
                check = ValidarCSD();
            }

            // Every other check must pass before the confirmation is shown. _Respuesta is cleared
            // first, so closing the dialog without confirming counts as no.
            if (check)
            {
                _Respuesta = false;
                ClassAv.Alerta(TipoAlerta.Confirmar, @"COMPLEMENTO DE PAGO", @"DESEA CONTINUAR ?", this);
                check = _Respuesta;
            }

            return check;
        }

        private void ConsultarSaldoTimbres()
        {
            // The balance is read for the folio just used, through its PAC record.
            int id = Convert.ToInt32(cbFolio.SelectedValue);
            // This replaces the shared ClassFolSuc; the form closes right after, so no later code
            // uses the older instance.
            ClassFolSuc = new claseCfdiFoliosPorSuc(id);
            ClassPacs = new claseCfdiPacs(ClassFolSuc.IdCfdisPac);

            // The balance is formatted with group separators and no decimals, for example 1234 as
            // "1,234" in a culture that groups with commas.
            string cant = ClassPacs.SaldoTimbres.ToString("###,##0");
            string men = @"TIMBRES DISPONIBLES: " + cant;

            // A balance of 30 stamps or fewer is shown with the error style.
            TipoAlerta tipo = ClassPacs.SaldoTimbres > 30 ? TipoAlerta.Exitoso : TipoAlerta.Error;
            ClassAv.Alerta(tipo, @"TIMBRES", men);
        }

        #endregion

        #region codigo generado por el diseñador

        /// <summary>
        /// Container the designer uses for components; it may be null, which Dispose checks.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Disposes the designer components before the base form releases its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: eight collapsible panels at height 50 in a scrolling flow panel, each
        /// with a full-width toggle button. dgvFacturas allows no user-added rows, selects single
        /// cells and hides its key and raw-value columns; only installment and payment can be
        /// edited. The related grid is read-only with full-row selection. Bank and chain controls
        /// start disabled, the rate box starts at "1", and KeyPreview routes keys to the form
        /// handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEditarCfdiFacturaPago));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvFacturas = new System.Windows.Forms.DataGridView();
            this.dgvcSerie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcFolio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcFecha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcMoneda = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSaldo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSaldo2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcParcialidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcPago = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcConversion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcObjetoDeImpuesto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcMonedaClave = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcMetodoClave = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcUuid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTipoCambio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcSaldoSF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcFechaSF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdCfdi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdSucursal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdTerminal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cbFolio = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.dtpHora = new System.Windows.Forms.DateTimePicker();
            this.label9 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.dtpFechaPago = new System.Windows.Forms.DateTimePicker();
            this.txtNumeroOperacion = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtTipoDeCambio = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.cbFormaPago = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.cbMoneda = new System.Windows.Forms.ComboBox();
            this.txtComentarios = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtCuentaBeneficiario = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtRfcBeneficiario = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtCuentaOrdenante = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtNombreOrdenante = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtRfcOrdenante = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtSelloCadena = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtCadenaCadena = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtCerificadoCadena = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.cbTipoCadenaPago = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.pbTipoCadena = new System.Windows.Forms.PictureBox();
            this.label16 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnBorrarRel = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.btnComplemento = new System.Windows.Forms.Button();
            this.dgvCfdisRelacionados = new System.Windows.Forms.DataGridView();
            this.dgvcFolioRelacionado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcUuidRelacionado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTipoRelacion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTipoRelacionClave = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcIdTipoRelacion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.btnSalir = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.btnTimbrar = new System.Windows.Forms.Button();
            this.panel5 = new System.Windows.Forms.Panel();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.btnSeleccionarFacturas = new System.Windows.Forms.Button();
            this.panel6 = new System.Windows.Forms.Panel();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.btnBorrarFactura = new System.Windows.Forms.Button();
            this.panel7 = new System.Windows.Forms.Panel();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.btnXmlSpei = new System.Windows.Forms.Button();
            this.gbFrame = new System.Windows.Forms.GroupBox();
            this.flowFrame = new System.Windows.Forms.FlowLayoutPanel();
            this.panEmisor = new System.Windows.Forms.Panel();
            this.txtRfcEmisor = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.txtDireccionEmisor = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.txtRegimenFiscalEmisor = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.txtRazonSocialEmisor = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.txtNombreComercialEmisor = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.btnEmisor = new System.Windows.Forms.Button();
            this.panReceptor = new System.Windows.Forms.Panel();
            this.txtRfcReceptor = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.txtDireccionReceptor = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.txtRegimenFiscalReceptor = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.txtRazonSocialReceptor = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txtNombreComercialReceptor = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.btnReceptor = new System.Windows.Forms.Button();
            this.panTotal = new System.Windows.Forms.Panel();
            this.btnTotal = new System.Windows.Forms.Button();
            this.panFormaPago = new System.Windows.Forms.Panel();
            this.btnFormaPago = new System.Windows.Forms.Button();
            this.panFacturas = new System.Windows.Forms.Panel();
            this.btnFacturas = new System.Windows.Forms.Button();
            this.panRelacionados = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.btnTipoRelacion = new System.Windows.Forms.Button();
            this.btnRelacionados = new System.Windows.Forms.Button();
            this.panBancos = new System.Windows.Forms.Panel();
            this.btnBancos = new System.Windows.Forms.Button();
            this.panCadenaSpei = new System.Windows.Forms.Panel();
            this.btnCadenaSpei = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFacturas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTipoCadena)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCfdisRelacionados)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            this.gbFrame.SuspendLayout();
            this.flowFrame.SuspendLayout();
            this.panEmisor.SuspendLayout();
            this.panReceptor.SuspendLayout();
            this.panTotal.SuspendLayout();
            this.panFormaPago.SuspendLayout();
            this.panFacturas.SuspendLayout();
            this.panRelacionados.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            this.panBancos.SuspendLayout();
            this.panCadenaSpei.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvFacturas
            // 
            this.dgvFacturas.AllowUserToAddRows = false;
            this.dgvFacturas.AllowUserToDeleteRows = false;
            this.dgvFacturas.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvFacturas.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvFacturas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvFacturas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFacturas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcSerie,
            this.dgvcFolio,
            this.dgvcFecha,
            this.dgvcTotal,
            this.dgvcMoneda,
            this.dgvcSaldo,
            this.dgvcSaldo2,
            this.dgvcParcialidad,
            this.dgvcPago,
            this.dgvcConversion,
            this.dgvcObjetoDeImpuesto,
            this.dgvcMonedaClave,
            this.dgvcMetodoClave,
            this.dgvcUuid,
            this.dgvcTipoCambio,
            this.dgvcSaldoSF,
            this.dgvcFechaSF,
            this.dgvcIdCfdi,
            this.dgvcIdSucursal,
            this.dgvcIdTerminal});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvFacturas.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvFacturas.Location = new System.Drawing.Point(8, 125);
            this.dgvFacturas.MultiSelect = false;
            this.dgvFacturas.Name = "dgvFacturas";
            this.dgvFacturas.RowHeadersVisible = false;
            this.dgvFacturas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvFacturas.Size = new System.Drawing.Size(913, 250);
            this.dgvFacturas.TabIndex = 16;
            this.dgvFacturas.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvFacturas_CellEndEdit);
            this.dgvFacturas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvFacturas_KeyDown);
            // 
            // dgvcSerie
            // 
            this.dgvcSerie.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcSerie.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvcSerie.HeaderText = "SERIE";
            this.dgvcSerie.MinimumWidth = 60;
            this.dgvcSerie.Name = "dgvcSerie";
            this.dgvcSerie.ReadOnly = true;
            this.dgvcSerie.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcSerie.Width = 60;
            // 
            // dgvcFolio
            // 
            this.dgvcFolio.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcFolio.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvcFolio.HeaderText = "FOLIO";
            this.dgvcFolio.Name = "dgvcFolio";
            this.dgvcFolio.ReadOnly = true;
            this.dgvcFolio.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcFolio.Width = 48;
            // 
            // dgvcFecha
            // 
            this.dgvcFecha.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvcFecha.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvcFecha.HeaderText = "FECHA";
            this.dgvcFecha.Name = "dgvcFecha";
            this.dgvcFecha.ReadOnly = true;
            this.dgvcFecha.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcFecha.Width = 52;
            // 
            // dgvcTotal
            // 
            this.dgvcTotal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.DarkGreen;
            this.dgvcTotal.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvcTotal.HeaderText = "TOTAL";
            this.dgvcTotal.Name = "dgvcTotal";
            this.dgvcTotal.ReadOnly = true;
            this.dgvcTotal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcTotal.Width = 52;
            // 
            // dgvcMoneda
            // 
            this.dgvcMoneda.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvcMoneda.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvcMoneda.HeaderText = "MONEDA";
            this.dgvcMoneda.Name = "dgvcMoneda";
            this.dgvcMoneda.ReadOnly = true;
            this.dgvcMoneda.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcMoneda.Width = 64;
            // 
            // dgvcSaldo
            // 
            this.dgvcSaldo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.DarkRed;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvcSaldo.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvcSaldo.HeaderText = "SALDO";
            this.dgvcSaldo.Name = "dgvcSaldo";
            this.dgvcSaldo.ReadOnly = true;
            this.dgvcSaldo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcSaldo.Width = 53;
            // 
            // dgvcSaldo2
            // 
            this.dgvcSaldo2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcSaldo2.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgvcSaldo2.HeaderText = "SALDO";
            this.dgvcSaldo2.Name = "dgvcSaldo2";
            this.dgvcSaldo2.ReadOnly = true;
            this.dgvcSaldo2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcSaldo2.Width = 53;
            // 
            // dgvcParcialidad
            // 
            this.dgvcParcialidad.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcParcialidad.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgvcParcialidad.HeaderText = "PARCIALIDAD";
            this.dgvcParcialidad.Name = "dgvcParcialidad";
            this.dgvcParcialidad.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcParcialidad.Width = 88;
            // 
            // dgvcPago
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvcPago.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgvcPago.HeaderText = "PAGO";
            this.dgvcPago.Name = "dgvcPago";
            this.dgvcPago.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcPago.Width = 150;
            // 
            // dgvcConversion
            // 
            this.dgvcConversion.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvcConversion.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgvcConversion.HeaderText = "CONVERSION";
            this.dgvcConversion.Name = "dgvcConversion";
            this.dgvcConversion.ReadOnly = true;
            this.dgvcConversion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcConversion.Width = 88;
            // 
            // dgvcObjetoDeImpuesto
            // 
            this.dgvcObjetoDeImpuesto.HeaderText = "objeto de impuesto";
            this.dgvcObjetoDeImpuesto.Name = "dgvcObjetoDeImpuesto";
            this.dgvcObjetoDeImpuesto.Visible = false;
            // 
            // dgvcMonedaClave
            // 
            this.dgvcMonedaClave.HeaderText = "moneda clave";
            this.dgvcMonedaClave.Name = "dgvcMonedaClave";
            this.dgvcMonedaClave.Visible = false;
            // 
            // dgvcMetodoClave
            // 
            this.dgvcMetodoClave.HeaderText = "metodo clave";
            this.dgvcMetodoClave.Name = "dgvcMetodoClave";
            this.dgvcMetodoClave.Visible = false;
            // 
            // dgvcUuid
            // 
            this.dgvcUuid.HeaderText = "uuid";
            this.dgvcUuid.Name = "dgvcUuid";
            this.dgvcUuid.Visible = false;
            // 
            // dgvcTipoCambio
            // 
            this.dgvcTipoCambio.HeaderText = "tipo cambio";
            this.dgvcTipoCambio.Name = "dgvcTipoCambio";
            this.dgvcTipoCambio.Visible = false;
            // 
            // dgvcSaldoSF
            // 
            this.dgvcSaldoSF.HeaderText = "saldo sf";
            this.dgvcSaldoSF.Name = "dgvcSaldoSF";
            this.dgvcSaldoSF.Visible = false;
            // 
            // dgvcFechaSF
            // 
            this.dgvcFechaSF.HeaderText = "fecha sf";
            this.dgvcFechaSF.Name = "dgvcFechaSF";
            this.dgvcFechaSF.Visible = false;
            // 
            // dgvcIdCfdi
            // 
            this.dgvcIdCfdi.HeaderText = "id cfdi";
            this.dgvcIdCfdi.Name = "dgvcIdCfdi";
            this.dgvcIdCfdi.Visible = false;
            // 
            // dgvcIdSucursal
            // 
            this.dgvcIdSucursal.HeaderText = "id sucursal";
            this.dgvcIdSucursal.Name = "dgvcIdSucursal";
            this.dgvcIdSucursal.Visible = false;
            // 
            // dgvcIdTerminal
            // 
            this.dgvcIdTerminal.HeaderText = "id terminal";
            this.dgvcIdTerminal.Name = "dgvcIdTerminal";
            this.dgvcIdTerminal.Visible = false;
            // 
            // cbFolio
            // 
            this.cbFolio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFolio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbFolio.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbFolio.FormattingEnabled = true;
            this.cbFolio.Location = new System.Drawing.Point(153, 80);
            this.cbFolio.Name = "cbFolio";
            this.cbFolio.Size = new System.Drawing.Size(406, 29);
            this.cbFolio.TabIndex = 247;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(153, 64);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(184, 13);
            this.label22.TabIndex = 248;
            this.label22.Text = "SIGUIENTE COMPLEMETO DE PAGO";
            // 
            // dtpHora
            // 
            this.dtpHora.CustomFormat = "HH:mm:ss";
            this.dtpHora.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpHora.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpHora.Location = new System.Drawing.Point(565, 133);
            this.dtpHora.Name = "dtpHora";
            this.dtpHora.ShowUpDown = true;
            this.dtpHora.Size = new System.Drawing.Size(200, 33);
            this.dtpHora.TabIndex = 25;
            this.dtpHora.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtpHora_KeyDown);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(565, 117);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(38, 13);
            this.label9.TabIndex = 26;
            this.label9.Text = "HORA";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(359, 117);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 13);
            this.label2.TabIndex = 18;
            this.label2.Text = "FECHA";
            // 
            // dtpFechaPago
            // 
            this.dtpFechaPago.CalendarFont = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpFechaPago.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpFechaPago.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaPago.Location = new System.Drawing.Point(359, 133);
            this.dtpFechaPago.Name = "dtpFechaPago";
            this.dtpFechaPago.Size = new System.Drawing.Size(200, 33);
            this.dtpFechaPago.TabIndex = 0;
            this.dtpFechaPago.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtpFechaPago_KeyDown);
            // 
            // txtNumeroOperacion
            // 
            this.txtNumeroOperacion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNumeroOperacion.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNumeroOperacion.Location = new System.Drawing.Point(153, 133);
            this.txtNumeroOperacion.Name = "txtNumeroOperacion";
            this.txtNumeroOperacion.Size = new System.Drawing.Size(200, 33);
            this.txtNumeroOperacion.TabIndex = 21;
            this.txtNumeroOperacion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumeroOperacion_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(153, 117);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(120, 13);
            this.label1.TabIndex = 22;
            this.label1.Text = "NUMERO OPERACION";
            // 
            // txtTipoDeCambio
            // 
            this.txtTipoDeCambio.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTipoDeCambio.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTipoDeCambio.Location = new System.Drawing.Point(359, 304);
            this.txtTipoDeCambio.Name = "txtTipoDeCambio";
            this.txtTipoDeCambio.Size = new System.Drawing.Size(200, 33);
            this.txtTipoDeCambio.TabIndex = 4;
            this.txtTipoDeCambio.Text = "1";
            this.txtTipoDeCambio.TextChanged += new System.EventHandler(this.txtTipoDeCambio_TextChanged);
            this.txtTipoDeCambio.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTipoDeCambio_KeyDown);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(359, 288);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(93, 13);
            this.label14.TabIndex = 22;
            this.label14.Text = "TIPO DE CAMBIO";
            // 
            // cbFormaPago
            // 
            this.cbFormaPago.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFormaPago.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbFormaPago.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbFormaPago.FormattingEnabled = true;
            this.cbFormaPago.Location = new System.Drawing.Point(153, 190);
            this.cbFormaPago.Name = "cbFormaPago";
            this.cbFormaPago.Size = new System.Drawing.Size(612, 33);
            this.cbFormaPago.TabIndex = 1;
            this.cbFormaPago.SelectedValueChanged += new System.EventHandler(this.cbFormaPago_SelectedValueChanged);
            this.cbFormaPago.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbFormaPago_KeyDown);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(153, 174);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(95, 13);
            this.label13.TabIndex = 19;
            this.label13.Text = "FORMA DE PAGO";
            // 
            // cbMoneda
            // 
            this.cbMoneda.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMoneda.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbMoneda.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbMoneda.FormattingEnabled = true;
            this.cbMoneda.Location = new System.Drawing.Point(153, 304);
            this.cbMoneda.Name = "cbMoneda";
            this.cbMoneda.Size = new System.Drawing.Size(200, 33);
            this.cbMoneda.TabIndex = 3;
            this.cbMoneda.SelectedValueChanged += new System.EventHandler(this.cbMoneda_SelectedValueChanged);
            this.cbMoneda.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbMoneda_KeyDown);
            // 
            // txtComentarios
            // 
            this.txtComentarios.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtComentarios.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtComentarios.Location = new System.Drawing.Point(153, 247);
            this.txtComentarios.Name = "txtComentarios";
            this.txtComentarios.Size = new System.Drawing.Size(612, 33);
            this.txtComentarios.TabIndex = 2;
            this.txtComentarios.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtComentarios_KeyDown);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(153, 231);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(83, 13);
            this.label10.TabIndex = 20;
            this.label10.Text = "COMENTARIOS";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(153, 288);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(55, 13);
            this.label8.TabIndex = 21;
            this.label8.Text = "MONEDA";
            // 
            // txtCuentaBeneficiario
            // 
            this.txtCuentaBeneficiario.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCuentaBeneficiario.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCuentaBeneficiario.Enabled = false;
            this.txtCuentaBeneficiario.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCuentaBeneficiario.Location = new System.Drawing.Point(130, 337);
            this.txtCuentaBeneficiario.Name = "txtCuentaBeneficiario";
            this.txtCuentaBeneficiario.Size = new System.Drawing.Size(627, 33);
            this.txtCuentaBeneficiario.TabIndex = 31;
            this.txtCuentaBeneficiario.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCuentaBeneficiario_KeyDown);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(130, 321);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(122, 13);
            this.label12.TabIndex = 32;
            this.label12.Text = "CUENTA BENEFICIARIO";
            // 
            // txtRfcBeneficiario
            // 
            this.txtRfcBeneficiario.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRfcBeneficiario.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRfcBeneficiario.Enabled = false;
            this.txtRfcBeneficiario.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRfcBeneficiario.Location = new System.Drawing.Point(130, 244);
            this.txtRfcBeneficiario.Name = "txtRfcBeneficiario";
            this.txtRfcBeneficiario.Size = new System.Drawing.Size(627, 33);
            this.txtRfcBeneficiario.TabIndex = 29;
            this.txtRfcBeneficiario.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRfcBeneficiario_KeyDown);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(130, 228);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(143, 13);
            this.label15.TabIndex = 30;
            this.label15.Text = "RFC BANCO BENEFICIARIO";
            // 
            // txtCuentaOrdenante
            // 
            this.txtCuentaOrdenante.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCuentaOrdenante.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCuentaOrdenante.Enabled = false;
            this.txtCuentaOrdenante.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCuentaOrdenante.Location = new System.Drawing.Point(130, 172);
            this.txtCuentaOrdenante.Name = "txtCuentaOrdenante";
            this.txtCuentaOrdenante.Size = new System.Drawing.Size(627, 33);
            this.txtCuentaOrdenante.TabIndex = 27;
            this.txtCuentaOrdenante.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCuentaOrdenante_KeyDown);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(130, 156);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(114, 13);
            this.label11.TabIndex = 28;
            this.label11.Text = "CUENTA ORDENANTE";
            // 
            // txtNombreOrdenante
            // 
            this.txtNombreOrdenante.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNombreOrdenante.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNombreOrdenante.Enabled = false;
            this.txtNombreOrdenante.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNombreOrdenante.Location = new System.Drawing.Point(130, 120);
            this.txtNombreOrdenante.Name = "txtNombreOrdenante";
            this.txtNombreOrdenante.Size = new System.Drawing.Size(627, 33);
            this.txtNombreOrdenante.TabIndex = 25;
            this.txtNombreOrdenante.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNombreOrdenante_KeyDown);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(130, 104);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(121, 13);
            this.label6.TabIndex = 26;
            this.label6.Text = "NOMBRE ORDENANTE";
            // 
            // txtRfcOrdenante
            // 
            this.txtRfcOrdenante.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRfcOrdenante.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRfcOrdenante.Enabled = false;
            this.txtRfcOrdenante.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRfcOrdenante.Location = new System.Drawing.Point(130, 68);
            this.txtRfcOrdenante.Name = "txtRfcOrdenante";
            this.txtRfcOrdenante.Size = new System.Drawing.Size(627, 33);
            this.txtRfcOrdenante.TabIndex = 23;
            this.txtRfcOrdenante.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRfcOrdenante_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(130, 52);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(135, 13);
            this.label3.TabIndex = 24;
            this.label3.Text = "RFC BANCO ORDENANTE";
            // 
            // txtSelloCadena
            // 
            this.txtSelloCadena.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSelloCadena.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSelloCadena.Enabled = false;
            this.txtSelloCadena.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSelloCadena.Location = new System.Drawing.Point(104, 310);
            this.txtSelloCadena.Multiline = true;
            this.txtSelloCadena.Name = "txtSelloCadena";
            this.txtSelloCadena.Size = new System.Drawing.Size(727, 50);
            this.txtSelloCadena.TabIndex = 209;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(104, 294);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(38, 13);
            this.label18.TabIndex = 210;
            this.label18.Text = "SELLO";
            // 
            // txtCadenaCadena
            // 
            this.txtCadenaCadena.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCadenaCadena.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCadenaCadena.Enabled = false;
            this.txtCadenaCadena.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCadenaCadena.Location = new System.Drawing.Point(104, 241);
            this.txtCadenaCadena.Multiline = true;
            this.txtCadenaCadena.Name = "txtCadenaCadena";
            this.txtCadenaCadena.Size = new System.Drawing.Size(727, 50);
            this.txtCadenaCadena.TabIndex = 207;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(104, 225);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(50, 13);
            this.label19.TabIndex = 208;
            this.label19.Text = "CADENA";
            // 
            // txtCerificadoCadena
            // 
            this.txtCerificadoCadena.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCerificadoCadena.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCerificadoCadena.Enabled = false;
            this.txtCerificadoCadena.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCerificadoCadena.Location = new System.Drawing.Point(104, 197);
            this.txtCerificadoCadena.Name = "txtCerificadoCadena";
            this.txtCerificadoCadena.Size = new System.Drawing.Size(727, 25);
            this.txtCerificadoCadena.TabIndex = 205;
            this.txtCerificadoCadena.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCerificadoCadena_KeyDown);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(104, 181);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(75, 13);
            this.label20.TabIndex = 206;
            this.label20.Text = "CERTIFICADO";
            // 
            // cbTipoCadenaPago
            // 
            this.cbTipoCadenaPago.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTipoCadenaPago.Enabled = false;
            this.cbTipoCadenaPago.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbTipoCadenaPago.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbTipoCadenaPago.FormattingEnabled = true;
            this.cbTipoCadenaPago.Location = new System.Drawing.Point(104, 145);
            this.cbTipoCadenaPago.Name = "cbTipoCadenaPago";
            this.cbTipoCadenaPago.Size = new System.Drawing.Size(300, 33);
            this.cbTipoCadenaPago.TabIndex = 203;
            this.cbTipoCadenaPago.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbTipoCadenaPago_KeyDown);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(104, 129);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(76, 13);
            this.label17.TabIndex = 204;
            this.label17.Text = "TIPO CADENA";
            // 
            // pbTipoCadena
            // 
            this.pbTipoCadena.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTipoCadena.BackgroundImage")));
            this.pbTipoCadena.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbTipoCadena.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTipoCadena.ErrorImage = null;
            this.pbTipoCadena.InitialImage = null;
            this.pbTipoCadena.Location = new System.Drawing.Point(420, 145);
            this.pbTipoCadena.Name = "pbTipoCadena";
            this.pbTipoCadena.Size = new System.Drawing.Size(32, 32);
            this.pbTipoCadena.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbTipoCadena.TabIndex = 202;
            this.pbTipoCadena.TabStop = false;
            this.pbTipoCadena.Click += new System.EventHandler(this.pbTipoCadena_Click);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(458, 156);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(147, 13);
            this.label16.TabIndex = 201;
            this.label16.Text = "HABILITAR TIPO DE CADENA";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.btnBorrarRel);
            this.panel1.ForeColor = System.Drawing.Color.Gray;
            this.panel1.Location = new System.Drawing.Point(277, 65);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(140, 40);
            this.panel1.TabIndex = 343;
            // 
            // pictureBox1
            // 
            this.pictureBox1.ErrorImage = null;
            this.pictureBox1.Image = global::Versatil.Properties.Resources.borrar32;
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(40, 40);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 338;
            this.pictureBox1.TabStop = false;
            // 
            // btnBorrarRel
            // 
            this.btnBorrarRel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBorrarRel.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnBorrarRel.FlatAppearance.BorderSize = 0;
            this.btnBorrarRel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBorrarRel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBorrarRel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnBorrarRel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBorrarRel.Location = new System.Drawing.Point(40, 0);
            this.btnBorrarRel.Name = "btnBorrarRel";
            this.btnBorrarRel.Size = new System.Drawing.Size(100, 40);
            this.btnBorrarRel.TabIndex = 338;
            this.btnBorrarRel.Text = "BORRAR";
            this.btnBorrarRel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBorrarRel.UseVisualStyleBackColor = true;
            this.btnBorrarRel.Click += new System.EventHandler(this.btnBorrarRel_Click);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.pictureBox2);
            this.panel2.Controls.Add(this.btnComplemento);
            this.panel2.ForeColor = System.Drawing.Color.Gray;
            this.panel2.Location = new System.Drawing.Point(130, 65);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(140, 40);
            this.panel2.TabIndex = 342;
            // 
            // pictureBox2
            // 
            this.pictureBox2.ErrorImage = null;
            this.pictureBox2.Image = global::Versatil.Properties.Resources.qrp32;
            this.pictureBox2.InitialImage = null;
            this.pictureBox2.Location = new System.Drawing.Point(0, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(40, 40);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox2.TabIndex = 338;
            this.pictureBox2.TabStop = false;
            // 
            // btnComplemento
            // 
            this.btnComplemento.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnComplemento.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnComplemento.FlatAppearance.BorderSize = 0;
            this.btnComplemento.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnComplemento.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnComplemento.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnComplemento.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnComplemento.Location = new System.Drawing.Point(40, 0);
            this.btnComplemento.Name = "btnComplemento";
            this.btnComplemento.Size = new System.Drawing.Size(100, 40);
            this.btnComplemento.TabIndex = 338;
            this.btnComplemento.Text = "COMPLEMENTO";
            this.btnComplemento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnComplemento.UseVisualStyleBackColor = true;
            this.btnComplemento.Click += new System.EventHandler(this.btnComplemento_Click);
            // 
            // dgvCfdisRelacionados
            // 
            this.dgvCfdisRelacionados.AllowUserToAddRows = false;
            this.dgvCfdisRelacionados.AllowUserToDeleteRows = false;
            this.dgvCfdisRelacionados.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCfdisRelacionados.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.dgvCfdisRelacionados.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCfdisRelacionados.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcFolioRelacionado,
            this.dgvcUuidRelacionado,
            this.dgvcTipoRelacion,
            this.dgvcTipoRelacionClave,
            this.dgvcIdTipoRelacion});
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle14.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCfdisRelacionados.DefaultCellStyle = dataGridViewCellStyle14;
            this.dgvCfdisRelacionados.Location = new System.Drawing.Point(130, 116);
            this.dgvCfdisRelacionados.MultiSelect = false;
            this.dgvCfdisRelacionados.Name = "dgvCfdisRelacionados";
            this.dgvCfdisRelacionados.ReadOnly = true;
            this.dgvCfdisRelacionados.RowHeadersVisible = false;
            this.dgvCfdisRelacionados.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCfdisRelacionados.Size = new System.Drawing.Size(700, 150);
            this.dgvCfdisRelacionados.TabIndex = 161;
            // 
            // dgvcFolioRelacionado
            // 
            this.dgvcFolioRelacionado.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcFolioRelacionado.DefaultCellStyle = dataGridViewCellStyle15;
            this.dgvcFolioRelacionado.HeaderText = "FOLIO";
            this.dgvcFolioRelacionado.MinimumWidth = 100;
            this.dgvcFolioRelacionado.Name = "dgvcFolioRelacionado";
            this.dgvcFolioRelacionado.ReadOnly = true;
            this.dgvcFolioRelacionado.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvcUuidRelacionado
            // 
            this.dgvcUuidRelacionado.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvcUuidRelacionado.DefaultCellStyle = dataGridViewCellStyle16;
            this.dgvcUuidRelacionado.HeaderText = "UUID";
            this.dgvcUuidRelacionado.Name = "dgvcUuidRelacionado";
            this.dgvcUuidRelacionado.ReadOnly = true;
            this.dgvcUuidRelacionado.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcUuidRelacionado.Width = 44;
            // 
            // dgvcTipoRelacion
            // 
            this.dgvcTipoRelacion.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvcTipoRelacion.DefaultCellStyle = dataGridViewCellStyle17;
            this.dgvcTipoRelacion.HeaderText = "RELACION";
            this.dgvcTipoRelacion.MinimumWidth = 100;
            this.dgvcTipoRelacion.Name = "dgvcTipoRelacion";
            this.dgvcTipoRelacion.ReadOnly = true;
            this.dgvcTipoRelacion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvcTipoRelacionClave
            // 
            this.dgvcTipoRelacionClave.HeaderText = "relacion clave";
            this.dgvcTipoRelacionClave.Name = "dgvcTipoRelacionClave";
            this.dgvcTipoRelacionClave.ReadOnly = true;
            this.dgvcTipoRelacionClave.Visible = false;
            // 
            // dgvcIdTipoRelacion
            // 
            this.dgvcIdTipoRelacion.HeaderText = "id relacion";
            this.dgvcIdTipoRelacion.Name = "dgvcIdTipoRelacion";
            this.dgvcIdTipoRelacion.ReadOnly = true;
            this.dgvcIdTipoRelacion.Visible = false;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.pictureBox3);
            this.panel3.Controls.Add(this.btnSalir);
            this.panel3.ForeColor = System.Drawing.Color.Gray;
            this.panel3.Location = new System.Drawing.Point(149, 12);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(130, 40);
            this.panel3.TabIndex = 343;
            // 
            // pictureBox3
            // 
            this.pictureBox3.ErrorImage = null;
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.InitialImage = null;
            this.pictureBox3.Location = new System.Drawing.Point(0, 0);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(40, 40);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox3.TabIndex = 338;
            this.pictureBox3.TabStop = false;
            // 
            // btnSalir
            // 
            this.btnSalir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSalir.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnSalir.FlatAppearance.BorderSize = 0;
            this.btnSalir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSalir.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSalir.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnSalir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSalir.Location = new System.Drawing.Point(40, 0);
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new System.Drawing.Size(90, 40);
            this.btnSalir.TabIndex = 338;
            this.btnSalir.Text = "ESC          SALIR";
            this.btnSalir.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSalir.UseVisualStyleBackColor = true;
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.pictureBox4);
            this.panel4.Controls.Add(this.btnTimbrar);
            this.panel4.ForeColor = System.Drawing.Color.Gray;
            this.panel4.Location = new System.Drawing.Point(12, 12);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(130, 40);
            this.panel4.TabIndex = 342;
            // 
            // pictureBox4
            // 
            this.pictureBox4.ErrorImage = null;
            this.pictureBox4.Image = global::Versatil.Properties.Resources.timbrar32;
            this.pictureBox4.InitialImage = null;
            this.pictureBox4.Location = new System.Drawing.Point(0, 0);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(40, 40);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox4.TabIndex = 338;
            this.pictureBox4.TabStop = false;
            // 
            // btnTimbrar
            // 
            this.btnTimbrar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTimbrar.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnTimbrar.FlatAppearance.BorderSize = 0;
            this.btnTimbrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTimbrar.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTimbrar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnTimbrar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTimbrar.Location = new System.Drawing.Point(40, 0);
            this.btnTimbrar.Name = "btnTimbrar";
            this.btnTimbrar.Size = new System.Drawing.Size(90, 40);
            this.btnTimbrar.TabIndex = 338;
            this.btnTimbrar.Text = "PD      TIMBRAR";
            this.btnTimbrar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTimbrar.UseVisualStyleBackColor = true;
            this.btnTimbrar.Click += new System.EventHandler(this.btnTimbrar_Click);
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.pictureBox5);
            this.panel5.Controls.Add(this.btnSeleccionarFacturas);
            this.panel5.ForeColor = System.Drawing.Color.Gray;
            this.panel5.Location = new System.Drawing.Point(24, 73);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(130, 40);
            this.panel5.TabIndex = 344;
            // 
            // pictureBox5
            // 
            this.pictureBox5.ErrorImage = null;
            this.pictureBox5.Image = global::Versatil.Properties.Resources.qrf32;
            this.pictureBox5.InitialImage = null;
            this.pictureBox5.Location = new System.Drawing.Point(0, 0);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(40, 40);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox5.TabIndex = 338;
            this.pictureBox5.TabStop = false;
            // 
            // btnSeleccionarFacturas
            // 
            this.btnSeleccionarFacturas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSeleccionarFacturas.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnSeleccionarFacturas.FlatAppearance.BorderSize = 0;
            this.btnSeleccionarFacturas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSeleccionarFacturas.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSeleccionarFacturas.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnSeleccionarFacturas.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSeleccionarFacturas.Location = new System.Drawing.Point(40, 0);
            this.btnSeleccionarFacturas.Name = "btnSeleccionarFacturas";
            this.btnSeleccionarFacturas.Size = new System.Drawing.Size(90, 40);
            this.btnSeleccionarFacturas.TabIndex = 338;
            this.btnSeleccionarFacturas.Text = "F1    FACTURAS";
            this.btnSeleccionarFacturas.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSeleccionarFacturas.UseVisualStyleBackColor = true;
            this.btnSeleccionarFacturas.Click += new System.EventHandler(this.btnSeleccionarFacturas_Click);
            // 
            // panel6
            // 
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Controls.Add(this.pictureBox6);
            this.panel6.Controls.Add(this.btnBorrarFactura);
            this.panel6.ForeColor = System.Drawing.Color.Gray;
            this.panel6.Location = new System.Drawing.Point(160, 73);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(130, 40);
            this.panel6.TabIndex = 345;
            // 
            // pictureBox6
            // 
            this.pictureBox6.ErrorImage = null;
            this.pictureBox6.Image = global::Versatil.Properties.Resources.borrar32;
            this.pictureBox6.InitialImage = null;
            this.pictureBox6.Location = new System.Drawing.Point(0, 0);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(40, 40);
            this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox6.TabIndex = 338;
            this.pictureBox6.TabStop = false;
            // 
            // btnBorrarFactura
            // 
            this.btnBorrarFactura.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBorrarFactura.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnBorrarFactura.FlatAppearance.BorderSize = 0;
            this.btnBorrarFactura.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBorrarFactura.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBorrarFactura.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnBorrarFactura.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBorrarFactura.Location = new System.Drawing.Point(40, 0);
            this.btnBorrarFactura.Name = "btnBorrarFactura";
            this.btnBorrarFactura.Size = new System.Drawing.Size(90, 40);
            this.btnBorrarFactura.TabIndex = 338;
            this.btnBorrarFactura.Text = "F2       BORRAR";
            this.btnBorrarFactura.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBorrarFactura.UseVisualStyleBackColor = true;
            this.btnBorrarFactura.Click += new System.EventHandler(this.btnBorrarFactura_Click);
            // 
            // panel7
            // 
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Controls.Add(this.pictureBox7);
            this.panel7.Controls.Add(this.btnXmlSpei);
            this.panel7.ForeColor = System.Drawing.Color.Gray;
            this.panel7.Location = new System.Drawing.Point(104, 62);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(130, 40);
            this.panel7.TabIndex = 346;
            // 
            // pictureBox7
            // 
            this.pictureBox7.ErrorImage = null;
            this.pictureBox7.Image = global::Versatil.Properties.Resources.xml32;
            this.pictureBox7.InitialImage = null;
            this.pictureBox7.Location = new System.Drawing.Point(0, 0);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(40, 40);
            this.pictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox7.TabIndex = 338;
            this.pictureBox7.TabStop = false;
            // 
            // btnXmlSpei
            // 
            this.btnXmlSpei.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnXmlSpei.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnXmlSpei.FlatAppearance.BorderSize = 0;
            this.btnXmlSpei.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnXmlSpei.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnXmlSpei.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnXmlSpei.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnXmlSpei.Location = new System.Drawing.Point(40, 0);
            this.btnXmlSpei.Name = "btnXmlSpei";
            this.btnXmlSpei.Size = new System.Drawing.Size(90, 40);
            this.btnXmlSpei.TabIndex = 338;
            this.btnXmlSpei.Text = "F3       XML\u00A0SPEI";
            this.btnXmlSpei.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnXmlSpei.UseVisualStyleBackColor = true;
            this.btnXmlSpei.Click += new System.EventHandler(this.btnXmlSpei_Click);
            // 
            // gbFrame
            // 
            this.gbFrame.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.gbFrame.Controls.Add(this.flowFrame);
            this.gbFrame.Location = new System.Drawing.Point(12, 59);
            this.gbFrame.Name = "gbFrame";
            this.gbFrame.Size = new System.Drawing.Size(960, 590);
            this.gbFrame.TabIndex = 347;
            this.gbFrame.TabStop = false;
            // 
            // flowFrame
            // 
            this.flowFrame.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.flowFrame.AutoScroll = true;
            this.flowFrame.Controls.Add(this.panEmisor);
            this.flowFrame.Controls.Add(this.panReceptor);
            this.flowFrame.Controls.Add(this.panTotal);
            this.flowFrame.Controls.Add(this.panFormaPago);
            this.flowFrame.Controls.Add(this.panFacturas);
            this.flowFrame.Controls.Add(this.panRelacionados);
            this.flowFrame.Controls.Add(this.panBancos);
            this.flowFrame.Controls.Add(this.panCadenaSpei);
            this.flowFrame.Location = new System.Drawing.Point(3, 16);
            this.flowFrame.Name = "flowFrame";
            this.flowFrame.Size = new System.Drawing.Size(954, 571);
            this.flowFrame.TabIndex = 0;
            // 
            // panEmisor
            // 
            this.panEmisor.BackColor = System.Drawing.Color.LightGray;
            this.panEmisor.Controls.Add(this.txtRfcEmisor);
            this.panEmisor.Controls.Add(this.label37);
            this.panEmisor.Controls.Add(this.txtDireccionEmisor);
            this.panEmisor.Controls.Add(this.label33);
            this.panEmisor.Controls.Add(this.txtRegimenFiscalEmisor);
            this.panEmisor.Controls.Add(this.label34);
            this.panEmisor.Controls.Add(this.txtRazonSocialEmisor);
            this.panEmisor.Controls.Add(this.label35);
            this.panEmisor.Controls.Add(this.txtNombreComercialEmisor);
            this.panEmisor.Controls.Add(this.label36);
            this.panEmisor.Controls.Add(this.btnEmisor);
            this.panEmisor.Location = new System.Drawing.Point(3, 3);
            this.panEmisor.Name = "panEmisor";
            this.panEmisor.Size = new System.Drawing.Size(930, 50);
            this.panEmisor.TabIndex = 2;
            // 
            // txtRfcEmisor
            // 
            this.txtRfcEmisor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRfcEmisor.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRfcEmisor.Location = new System.Drawing.Point(15, 134);
            this.txtRfcEmisor.Name = "txtRfcEmisor";
            this.txtRfcEmisor.ReadOnly = true;
            this.txtRfcEmisor.Size = new System.Drawing.Size(195, 29);
            this.txtRfcEmisor.TabIndex = 218;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label37.Location = new System.Drawing.Point(15, 118);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(27, 13);
            this.label37.TabIndex = 219;
            this.label37.Text = "RFC";
            // 
            // txtDireccionEmisor
            // 
            this.txtDireccionEmisor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDireccionEmisor.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDireccionEmisor.Location = new System.Drawing.Point(15, 230);
            this.txtDireccionEmisor.Name = "txtDireccionEmisor";
            this.txtDireccionEmisor.ReadOnly = true;
            this.txtDireccionEmisor.Size = new System.Drawing.Size(900, 29);
            this.txtDireccionEmisor.TabIndex = 216;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.Location = new System.Drawing.Point(15, 214);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(65, 13);
            this.label33.TabIndex = 217;
            this.label33.Text = "DIRECCION";
            // 
            // txtRegimenFiscalEmisor
            // 
            this.txtRegimenFiscalEmisor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRegimenFiscalEmisor.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRegimenFiscalEmisor.Location = new System.Drawing.Point(15, 182);
            this.txtRegimenFiscalEmisor.Name = "txtRegimenFiscalEmisor";
            this.txtRegimenFiscalEmisor.ReadOnly = true;
            this.txtRegimenFiscalEmisor.Size = new System.Drawing.Size(900, 29);
            this.txtRegimenFiscalEmisor.TabIndex = 214;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label34.Location = new System.Drawing.Point(15, 166);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(92, 13);
            this.label34.TabIndex = 215;
            this.label34.Text = "REGIMEN FISCAL";
            // 
            // txtRazonSocialEmisor
            // 
            this.txtRazonSocialEmisor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRazonSocialEmisor.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRazonSocialEmisor.Location = new System.Drawing.Point(216, 136);
            this.txtRazonSocialEmisor.Name = "txtRazonSocialEmisor";
            this.txtRazonSocialEmisor.ReadOnly = true;
            this.txtRazonSocialEmisor.Size = new System.Drawing.Size(700, 29);
            this.txtRazonSocialEmisor.TabIndex = 212;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label35.Location = new System.Drawing.Point(216, 120);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(84, 13);
            this.label35.TabIndex = 213;
            this.label35.Text = "RAZON SOCIAL";
            // 
            // txtNombreComercialEmisor
            // 
            this.txtNombreComercialEmisor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNombreComercialEmisor.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNombreComercialEmisor.Location = new System.Drawing.Point(15, 86);
            this.txtNombreComercialEmisor.Name = "txtNombreComercialEmisor";
            this.txtNombreComercialEmisor.ReadOnly = true;
            this.txtNombreComercialEmisor.Size = new System.Drawing.Size(900, 29);
            this.txtNombreComercialEmisor.TabIndex = 210;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label36.Location = new System.Drawing.Point(15, 70);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(118, 13);
            this.label36.TabIndex = 211;
            this.label36.Text = "NOMBRE COMERCIAL";
            // 
            // btnEmisor
            // 
            this.btnEmisor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEmisor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEmisor.FlatAppearance.BorderSize = 0;
            this.btnEmisor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEmisor.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEmisor.Image = global::Versatil.Properties.Resources.abajo25;
            this.btnEmisor.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEmisor.Location = new System.Drawing.Point(0, 0);
            this.btnEmisor.Name = "btnEmisor";
            this.btnEmisor.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btnEmisor.Size = new System.Drawing.Size(930, 40);
            this.btnEmisor.TabIndex = 153;
            this.btnEmisor.Text = "EMISOR";
            this.btnEmisor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEmisor.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnEmisor.UseVisualStyleBackColor = true;
            this.btnEmisor.Click += new System.EventHandler(this.btnEmisor_Click);
            // 
            // panReceptor
            // 
            this.panReceptor.BackColor = System.Drawing.Color.LightGray;
            this.panReceptor.Controls.Add(this.txtRfcReceptor);
            this.panReceptor.Controls.Add(this.label38);
            this.panReceptor.Controls.Add(this.txtDireccionReceptor);
            this.panReceptor.Controls.Add(this.label32);
            this.panReceptor.Controls.Add(this.txtRegimenFiscalReceptor);
            this.panReceptor.Controls.Add(this.label31);
            this.panReceptor.Controls.Add(this.txtRazonSocialReceptor);
            this.panReceptor.Controls.Add(this.label23);
            this.panReceptor.Controls.Add(this.txtNombreComercialReceptor);
            this.panReceptor.Controls.Add(this.label5);
            this.panReceptor.Controls.Add(this.btnReceptor);
            this.panReceptor.Location = new System.Drawing.Point(3, 59);
            this.panReceptor.Name = "panReceptor";
            this.panReceptor.Size = new System.Drawing.Size(930, 50);
            this.panReceptor.TabIndex = 3;
            // 
            // txtRfcReceptor
            // 
            this.txtRfcReceptor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRfcReceptor.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRfcReceptor.Location = new System.Drawing.Point(15, 126);
            this.txtRfcReceptor.Name = "txtRfcReceptor";
            this.txtRfcReceptor.ReadOnly = true;
            this.txtRfcReceptor.Size = new System.Drawing.Size(195, 29);
            this.txtRfcReceptor.TabIndex = 220;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label38.Location = new System.Drawing.Point(16, 110);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(27, 13);
            this.label38.TabIndex = 221;
            this.label38.Text = "RFC";
            // 
            // txtDireccionReceptor
            // 
            this.txtDireccionReceptor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDireccionReceptor.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDireccionReceptor.Location = new System.Drawing.Point(16, 222);
            this.txtDireccionReceptor.Name = "txtDireccionReceptor";
            this.txtDireccionReceptor.ReadOnly = true;
            this.txtDireccionReceptor.Size = new System.Drawing.Size(900, 29);
            this.txtDireccionReceptor.TabIndex = 162;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.Location = new System.Drawing.Point(16, 206);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(65, 13);
            this.label32.TabIndex = 163;
            this.label32.Text = "DIRECCION";
            // 
            // txtRegimenFiscalReceptor
            // 
            this.txtRegimenFiscalReceptor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRegimenFiscalReceptor.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRegimenFiscalReceptor.Location = new System.Drawing.Point(16, 174);
            this.txtRegimenFiscalReceptor.Name = "txtRegimenFiscalReceptor";
            this.txtRegimenFiscalReceptor.ReadOnly = true;
            this.txtRegimenFiscalReceptor.Size = new System.Drawing.Size(900, 29);
            this.txtRegimenFiscalReceptor.TabIndex = 160;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.Location = new System.Drawing.Point(16, 158);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(92, 13);
            this.label31.TabIndex = 161;
            this.label31.Text = "REGIMEN FISCAL";
            // 
            // txtRazonSocialReceptor
            // 
            this.txtRazonSocialReceptor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRazonSocialReceptor.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRazonSocialReceptor.Location = new System.Drawing.Point(216, 126);
            this.txtRazonSocialReceptor.Name = "txtRazonSocialReceptor";
            this.txtRazonSocialReceptor.ReadOnly = true;
            this.txtRazonSocialReceptor.Size = new System.Drawing.Size(700, 29);
            this.txtRazonSocialReceptor.TabIndex = 158;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(216, 110);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(84, 13);
            this.label23.TabIndex = 159;
            this.label23.Text = "RAZON SOCIAL";
            // 
            // txtNombreComercialReceptor
            // 
            this.txtNombreComercialReceptor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNombreComercialReceptor.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNombreComercialReceptor.Location = new System.Drawing.Point(16, 78);
            this.txtNombreComercialReceptor.Name = "txtNombreComercialReceptor";
            this.txtNombreComercialReceptor.ReadOnly = true;
            this.txtNombreComercialReceptor.Size = new System.Drawing.Size(900, 29);
            this.txtNombreComercialReceptor.TabIndex = 156;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(16, 62);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(118, 13);
            this.label5.TabIndex = 157;
            this.label5.Text = "NOMBRE COMERCIAL";
            // 
            // btnReceptor
            // 
            this.btnReceptor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReceptor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReceptor.FlatAppearance.BorderSize = 0;
            this.btnReceptor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReceptor.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReceptor.Image = global::Versatil.Properties.Resources.abajo25;
            this.btnReceptor.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnReceptor.Location = new System.Drawing.Point(0, 0);
            this.btnReceptor.Name = "btnReceptor";
            this.btnReceptor.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btnReceptor.Size = new System.Drawing.Size(930, 40);
            this.btnReceptor.TabIndex = 153;
            this.btnReceptor.Text = "RECEPTOR";
            this.btnReceptor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnReceptor.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnReceptor.UseMnemonic = false;
            this.btnReceptor.UseVisualStyleBackColor = true;
            this.btnReceptor.Click += new System.EventHandler(this.btnReceptor_Click);
            // 
            // panTotal
            // 
            this.panTotal.BackColor = System.Drawing.Color.LightGray;
            this.panTotal.Controls.Add(this.btnTotal);
            this.panTotal.Location = new System.Drawing.Point(3, 115);
            this.panTotal.Name = "panTotal";
            this.panTotal.Size = new System.Drawing.Size(930, 50);
            this.panTotal.TabIndex = 4;
            // 
            // btnTotal
            // 
            this.btnTotal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTotal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTotal.FlatAppearance.BorderSize = 0;
            this.btnTotal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTotal.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTotal.Image = global::Versatil.Properties.Resources.abajo25;
            this.btnTotal.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTotal.Location = new System.Drawing.Point(0, 0);
            this.btnTotal.Name = "btnTotal";
            this.btnTotal.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btnTotal.Size = new System.Drawing.Size(930, 40);
            this.btnTotal.TabIndex = 153;
            this.btnTotal.Text = "TOTAL";
            this.btnTotal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTotal.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnTotal.UseVisualStyleBackColor = true;
            this.btnTotal.Click += new System.EventHandler(this.btnTotal_Click);
            // 
            // panFormaPago
            // 
            this.panFormaPago.BackColor = System.Drawing.Color.LightGray;
            this.panFormaPago.Controls.Add(this.cbFolio);
            this.panFormaPago.Controls.Add(this.label22);
            this.panFormaPago.Controls.Add(this.btnFormaPago);
            this.panFormaPago.Controls.Add(this.dtpHora);
            this.panFormaPago.Controls.Add(this.label14);
            this.panFormaPago.Controls.Add(this.label8);
            this.panFormaPago.Controls.Add(this.txtTipoDeCambio);
            this.panFormaPago.Controls.Add(this.label9);
            this.panFormaPago.Controls.Add(this.cbFormaPago);
            this.panFormaPago.Controls.Add(this.label10);
            this.panFormaPago.Controls.Add(this.label1);
            this.panFormaPago.Controls.Add(this.label2);
            this.panFormaPago.Controls.Add(this.label13);
            this.panFormaPago.Controls.Add(this.txtComentarios);
            this.panFormaPago.Controls.Add(this.txtNumeroOperacion);
            this.panFormaPago.Controls.Add(this.dtpFechaPago);
            this.panFormaPago.Controls.Add(this.cbMoneda);
            this.panFormaPago.Location = new System.Drawing.Point(3, 171);
            this.panFormaPago.Name = "panFormaPago";
            this.panFormaPago.Size = new System.Drawing.Size(930, 50);
            this.panFormaPago.TabIndex = 7;
            // 
            // btnFormaPago
            // 
            this.btnFormaPago.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFormaPago.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFormaPago.FlatAppearance.BorderSize = 0;
            this.btnFormaPago.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFormaPago.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFormaPago.Image = global::Versatil.Properties.Resources.abajo25;
            this.btnFormaPago.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFormaPago.Location = new System.Drawing.Point(0, 0);
            this.btnFormaPago.Name = "btnFormaPago";
            this.btnFormaPago.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btnFormaPago.Size = new System.Drawing.Size(930, 40);
            this.btnFormaPago.TabIndex = 153;
            this.btnFormaPago.Text = "FORMA DE PAGO";
            this.btnFormaPago.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFormaPago.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnFormaPago.UseVisualStyleBackColor = true;
            this.btnFormaPago.Click += new System.EventHandler(this.btnFormaPago_Click);
            // 
            // panFacturas
            // 
            this.panFacturas.BackColor = System.Drawing.Color.LightGray;
            this.panFacturas.Controls.Add(this.dgvFacturas);
            this.panFacturas.Controls.Add(this.btnFacturas);
            this.panFacturas.Controls.Add(this.panel6);
            this.panFacturas.Controls.Add(this.panel5);
            this.panFacturas.Location = new System.Drawing.Point(3, 227);
            this.panFacturas.Name = "panFacturas";
            this.panFacturas.Size = new System.Drawing.Size(930, 50);
            this.panFacturas.TabIndex = 5;
            // 
            // btnFacturas
            // 
            this.btnFacturas.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFacturas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFacturas.FlatAppearance.BorderSize = 0;
            this.btnFacturas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFacturas.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFacturas.Image = global::Versatil.Properties.Resources.abajo25;
            this.btnFacturas.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFacturas.Location = new System.Drawing.Point(0, 0);
            this.btnFacturas.Name = "btnFacturas";
            this.btnFacturas.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btnFacturas.Size = new System.Drawing.Size(930, 40);
            this.btnFacturas.TabIndex = 153;
            this.btnFacturas.Text = "FACTURAS";
            this.btnFacturas.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFacturas.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnFacturas.UseVisualStyleBackColor = true;
            this.btnFacturas.Click += new System.EventHandler(this.btnFacturas_Click);
            // 
            // panRelacionados
            // 
            this.panRelacionados.BackColor = System.Drawing.Color.LightGray;
            this.panRelacionados.Controls.Add(this.panel8);
            this.panRelacionados.Controls.Add(this.panel1);
            this.panRelacionados.Controls.Add(this.btnRelacionados);
            this.panRelacionados.Controls.Add(this.panel2);
            this.panRelacionados.Controls.Add(this.dgvCfdisRelacionados);
            this.panRelacionados.Location = new System.Drawing.Point(3, 283);
            this.panRelacionados.Name = "panRelacionados";
            this.panRelacionados.Size = new System.Drawing.Size(930, 50);
            this.panRelacionados.TabIndex = 6;
            // 
            // panel8
            // 
            this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel8.Controls.Add(this.pictureBox8);
            this.panel8.Controls.Add(this.btnTipoRelacion);
            this.panel8.ForeColor = System.Drawing.Color.Gray;
            this.panel8.Location = new System.Drawing.Point(424, 65);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(140, 40);
            this.panel8.TabIndex = 344;
            // 
            // pictureBox8
            // 
            this.pictureBox8.ErrorImage = null;
            this.pictureBox8.Image = global::Versatil.Properties.Resources.link32;
            this.pictureBox8.InitialImage = null;
            this.pictureBox8.Location = new System.Drawing.Point(0, 0);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(40, 40);
            this.pictureBox8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox8.TabIndex = 338;
            this.pictureBox8.TabStop = false;
            // 
            // btnTipoRelacion
            // 
            this.btnTipoRelacion.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTipoRelacion.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnTipoRelacion.FlatAppearance.BorderSize = 0;
            this.btnTipoRelacion.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTipoRelacion.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTipoRelacion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnTipoRelacion.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTipoRelacion.Location = new System.Drawing.Point(40, 0);
            this.btnTipoRelacion.Name = "btnTipoRelacion";
            this.btnTipoRelacion.Size = new System.Drawing.Size(100, 40);
            this.btnTipoRelacion.TabIndex = 338;
            this.btnTipoRelacion.Text = "TIPO\u00A0RELACION";
            this.btnTipoRelacion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTipoRelacion.UseVisualStyleBackColor = true;
            this.btnTipoRelacion.Click += new System.EventHandler(this.btnTipoRelacion_Click);
            // 
            // btnRelacionados
            // 
            this.btnRelacionados.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRelacionados.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRelacionados.FlatAppearance.BorderSize = 0;
            this.btnRelacionados.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRelacionados.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRelacionados.Image = global::Versatil.Properties.Resources.abajo25;
            this.btnRelacionados.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRelacionados.Location = new System.Drawing.Point(0, 0);
            this.btnRelacionados.Name = "btnRelacionados";
            this.btnRelacionados.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btnRelacionados.Size = new System.Drawing.Size(930, 40);
            this.btnRelacionados.TabIndex = 153;
            this.btnRelacionados.Text = "CFDIS RELACIONADOS";
            this.btnRelacionados.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRelacionados.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRelacionados.UseVisualStyleBackColor = true;
            this.btnRelacionados.Click += new System.EventHandler(this.btnRelacionados_Click);
            // 
            // panBancos
            // 
            this.panBancos.BackColor = System.Drawing.Color.LightGray;
            this.panBancos.Controls.Add(this.txtCuentaBeneficiario);
            this.panBancos.Controls.Add(this.btnBancos);
            this.panBancos.Controls.Add(this.label12);
            this.panBancos.Controls.Add(this.txtRfcOrdenante);
            this.panBancos.Controls.Add(this.txtRfcBeneficiario);
            this.panBancos.Controls.Add(this.label3);
            this.panBancos.Controls.Add(this.label15);
            this.panBancos.Controls.Add(this.label6);
            this.panBancos.Controls.Add(this.txtCuentaOrdenante);
            this.panBancos.Controls.Add(this.txtNombreOrdenante);
            this.panBancos.Controls.Add(this.label11);
            this.panBancos.Location = new System.Drawing.Point(3, 339);
            this.panBancos.Name = "panBancos";
            this.panBancos.Size = new System.Drawing.Size(930, 50);
            this.panBancos.TabIndex = 8;
            // 
            // btnBancos
            // 
            this.btnBancos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBancos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBancos.FlatAppearance.BorderSize = 0;
            this.btnBancos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBancos.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBancos.Image = global::Versatil.Properties.Resources.abajo25;
            this.btnBancos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBancos.Location = new System.Drawing.Point(0, 0);
            this.btnBancos.Name = "btnBancos";
            this.btnBancos.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btnBancos.Size = new System.Drawing.Size(930, 40);
            this.btnBancos.TabIndex = 153;
            this.btnBancos.Text = "BANCOS";
            this.btnBancos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBancos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnBancos.UseVisualStyleBackColor = true;
            this.btnBancos.Click += new System.EventHandler(this.btnBancos_Click);
            // 
            // panCadenaSpei
            // 
            this.panCadenaSpei.BackColor = System.Drawing.Color.LightGray;
            this.panCadenaSpei.Controls.Add(this.txtSelloCadena);
            this.panCadenaSpei.Controls.Add(this.panel7);
            this.panCadenaSpei.Controls.Add(this.btnCadenaSpei);
            this.panCadenaSpei.Controls.Add(this.label18);
            this.panCadenaSpei.Controls.Add(this.txtCadenaCadena);
            this.panCadenaSpei.Controls.Add(this.label19);
            this.panCadenaSpei.Controls.Add(this.pbTipoCadena);
            this.panCadenaSpei.Controls.Add(this.txtCerificadoCadena);
            this.panCadenaSpei.Controls.Add(this.label16);
            this.panCadenaSpei.Controls.Add(this.label20);
            this.panCadenaSpei.Controls.Add(this.label17);
            this.panCadenaSpei.Controls.Add(this.cbTipoCadenaPago);
            this.panCadenaSpei.Location = new System.Drawing.Point(3, 395);
            this.panCadenaSpei.Name = "panCadenaSpei";
            this.panCadenaSpei.Size = new System.Drawing.Size(930, 50);
            this.panCadenaSpei.TabIndex = 9;
            // 
            // btnCadenaSpei
            // 
            this.btnCadenaSpei.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCadenaSpei.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCadenaSpei.FlatAppearance.BorderSize = 0;
            this.btnCadenaSpei.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCadenaSpei.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCadenaSpei.Image = global::Versatil.Properties.Resources.abajo25;
            this.btnCadenaSpei.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCadenaSpei.Location = new System.Drawing.Point(0, 0);
            this.btnCadenaSpei.Name = "btnCadenaSpei";
            this.btnCadenaSpei.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btnCadenaSpei.Size = new System.Drawing.Size(930, 40);
            this.btnCadenaSpei.TabIndex = 153;
            this.btnCadenaSpei.Text = "CADENA SPEI";
            this.btnCadenaSpei.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCadenaSpei.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCadenaSpei.UseVisualStyleBackColor = true;
            this.btnCadenaSpei.Click += new System.EventHandler(this.btnCadenaSpei_Click);
            // 
            // frmEditarCfdiFacturaPago
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 661);
            this.Controls.Add(this.gbFrame);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel4);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEditarCfdiFacturaPago";
            this.Text = "NUEVO COMPLEMENTO DE PAGO";
            this.Load += new System.EventHandler(this.frmEditarCfdiFacturaPago_Load);
            this.Shown += new System.EventHandler(this.frmEditarCfdiFacturaPago_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmEditarCfdiFacturaPago_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvFacturas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTipoCadena)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCfdisRelacionados)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            this.panel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            this.gbFrame.ResumeLayout(false);
            this.flowFrame.ResumeLayout(false);
            this.panEmisor.ResumeLayout(false);
            this.panEmisor.PerformLayout();
            this.panReceptor.ResumeLayout(false);
            this.panReceptor.PerformLayout();
            this.panTotal.ResumeLayout(false);
            this.panFormaPago.ResumeLayout(false);
            this.panFormaPago.PerformLayout();
            this.panFacturas.ResumeLayout(false);
            this.panRelacionados.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            this.panBancos.ResumeLayout(false);
            this.panBancos.PerformLayout();
            this.panCadenaSpei.ResumeLayout(false);
            this.panCadenaSpei.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Working list of invoices being paid. Visible columns show amounts and editable
        /// installment and payment; hidden ones hold the keys and raw values that staging reads.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvFacturas;
        /// <summary>
        /// Exchange-rate text typed by the user, starting at "1"; commas are refused by
        /// ValidarTipoDeCambio.
        /// </summary>
        private System.Windows.Forms.TextBox txtTipoDeCambio;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox cbFormaPago;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cbMoneda;
        private System.Windows.Forms.TextBox txtComentarios;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.DateTimePicker dtpFechaPago;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtpHora;
        private System.Windows.Forms.Label label9;
        /// <summary>
        /// Related payment receipts, filled only by SeleccionarPagoRelacionado and edited only
        /// through the relation-type catalog.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvCfdisRelacionados;
        private System.Windows.Forms.TextBox txtNumeroOperacion;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtRfcOrdenante;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtCuentaOrdenante;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtNombreOrdenante;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtCuentaBeneficiario;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtRfcBeneficiario;
        private System.Windows.Forms.Label label15;
        /// <summary>
        /// Its Image doubles as the chain section's on/off state: _imgcheck when on, null when off.
        /// </summary>
        private System.Windows.Forms.PictureBox pbTipoCadena;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox cbTipoCadenaPago;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtSelloCadena;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtCadenaCadena;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtCerificadoCadena;
        private System.Windows.Forms.Label label20;
        /// <summary>
        /// Folios available to this sucursal; its value is the folio id that is checked, locked and
        /// passed to the loader.
        /// </summary>
        private System.Windows.Forms.ComboBox cbFolio;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Button btnComplemento;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button btnBorrarRel;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSerie;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFolio;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFecha;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcMoneda;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSaldo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSaldo2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcParcialidad;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcPago;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcConversion;
        /// <summary>
        /// Designer column that code only sets to empty text.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcObjetoDeImpuesto;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcMonedaClave;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcMetodoClave;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcUuid;
        /// <summary>
        /// Rate per invoice, always "1" in the grid; ConceptosCFDI writes it into the detail row.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTipoCambio;
        /// <summary>
        /// Raw, unformatted saldo in the invoice's currency; the single source for payment
        /// defaults, balance checks and the detail row.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcSaldoSF;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFechaSF;
        /// <summary>
        /// Together with the sucursal and terminal columns below it forms the key that identifies
        /// an invoice across terminals.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdCfdi;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdSucursal;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdTerminal;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Button btnSalir;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Button btnTimbrar;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.Button btnSeleccionarFacturas;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.Button btnBorrarFactura;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.Button btnXmlSpei;
        private System.Windows.Forms.GroupBox gbFrame;
        /// <summary>
        /// Flow layout holding the section panels in order; growing one panel pushes the ones after
        /// it down, and the frame scrolls.
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel flowFrame;
        private System.Windows.Forms.Panel panEmisor;
        private System.Windows.Forms.TextBox txtRfcEmisor;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox txtDireccionEmisor;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox txtRegimenFiscalEmisor;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox txtRazonSocialEmisor;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox txtNombreComercialEmisor;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Button btnEmisor;
        private System.Windows.Forms.Panel panReceptor;
        private System.Windows.Forms.TextBox txtRfcReceptor;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TextBox txtDireccionReceptor;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox txtRegimenFiscalReceptor;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox txtRazonSocialReceptor;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox txtNombreComercialReceptor;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnReceptor;
        private System.Windows.Forms.Panel panTotal;
        /// <summary>
        /// Its caption shows the running total only while the last sum succeeded.
        /// </summary>
        private System.Windows.Forms.Button btnTotal;
        private System.Windows.Forms.Panel panFormaPago;
        private System.Windows.Forms.Button btnFormaPago;
        private System.Windows.Forms.Panel panFacturas;
        private System.Windows.Forms.Button btnFacturas;
        private System.Windows.Forms.Panel panRelacionados;
        private System.Windows.Forms.Button btnRelacionados;
        private System.Windows.Forms.Panel panBancos;
        private System.Windows.Forms.Button btnBancos;
        private System.Windows.Forms.Panel panCadenaSpei;
        private System.Windows.Forms.Button btnCadenaSpei;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.Button btnTipoRelacion;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcFolioRelacionado;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcUuidRelacionado;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTipoRelacion;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTipoRelacionClave;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIdTipoRelacion;

        #endregion

        #region default

        /// <summary>
        /// Only creates controls and helper objects. Records that depend on sucursal or terminal
        /// are loaded later in Inicializar, once ClassO exists.
        /// </summary>
        public frmEditarCfdiFacturaPago()
        {
            InitializeComponent();
            // The es-MX culture is built once and reused for the rate and payment parses that pass
            // it explicitly.
            mexico = CultureInfo.CreateSpecificCulture("es-MX");
            // These are the 32-pixel images the code assigns; the designer gives the section
            // buttons a separate down-arrow resource at start.
            _imgcheck = Properties.Resources.check32;
            _imgabajo = Properties.Resources.abajo32;
            _imgarriba = Properties.Resources.arriba32;
            // These instances start empty. Some are used as they are for lookups, and others are
            // replaced by loaded records later.
            ClassFolSuc = new claseCfdiFoliosPorSuc();
            ClassCp = new claseCfdiFacturapago();
            ClassF = new claseCfdiFacturaa();
            ClassCpLoc = new claseCfdiFacturapagoLocal();
            ClassForPagoLoc = new claseCatFormaDePagoLocal();
            ClassTipCadLoc = new claseCatTipoCadenaPagoLocal();
            ClassM1Loc = new claseMonedasLocal();
            ClassM2Loc = new claseMonedasLocal();
            ClassCteDirLoc = new claseClientesDireccionesLocal();
            ClassImpueLoc = new claseImpuestosLocal();
            ClassImpuRetLoc = new claseImpuestosRetencionesLocal();
            // ClassC and ClassS must exist before Inicializar calls BorrarConceptos.
            ClassC = new claseConexion();
            ClassS = new claseSpeculum();
            ClassAv = new claseAssortedv();
        }

        #endregion
    }
}
