/*
 * Edits one vehicle-protection contract, either new or loaded from storage, and saves it through
 * claseProteccionDeAutomoviles. When the form is shown, Inicializar prepares the combos and either
 * loads the row with CargarContrato or fills defaults with the next contract number. While the
 * user types, CalcularSaldo keeps the down payment and balance labels current. Saving runs
 * ValidarTodo and then inserts or updates, depending on NumeroContrato; a successful insert turns
 * the form into modify mode. The static claseTemporalv.ClaveCliente passes the customer to and
 * from the customer picker and the report viewer.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Alta y modificacion de un contrato de proteccion de automoviles (PROTECCION DE
    /// AUTOMOVILES > Abc Contratos, y MODIFICAR de la consulta). NumeroContrato 0 es uno nuevo,
    /// con el siguiente numero. El cliente se toma por su numero (o se elige con frmClientes) y
    /// el representante por su clave de vendedor. El enganche es efectivo + cheque + documentos
    /// y el saldo lo que resta de los honorarios anuales.
    /// </summary>
    public partial class frmEditarContratosPROT : Form
    {
        /// <summary>
        /// Placeholder that Inicializar puts first in each listed combo and selects, so an
        /// untouched combo keeps this text and is saved with it.
        /// </summary>
        const string Seleccionar = "Seleccionar";

        claseAssortedBase ClassAb = new claseAssortedBase();
        claseProteccionDeAutomoviles ClassProt = new claseProteccionDeAutomoviles();
        claseClientesaLocal ClassCteLoc = new claseClientesaLocal();
        claseAssortedv ClassAv = new claseAssortedv();
        /// <summary>
        /// All money parsing and formatting goes through this culture, so input such as "1,250.50"
        /// reads as 1250.50 and amounts show with comma grouping.
        /// </summary>
        CultureInfo mexico = new CultureInfo("es-MX");

        /// <summary>
        /// Zero means a new contract; a positive value is loaded when the form opens and also sends
        /// GuardarContrato to the update path.
        /// </summary>
        public int NumeroContrato { get; set; } = 0;
        /// <summary>
        /// Set to false by ValidarTodo just before the confirmation question and read right after
        /// it, so it only means yes once that question has set it.
        /// </summary>
        public bool _Respuesta { get; set; }

        public frmEditarContratosPROT()
        {
            InitializeComponent();
        }

        /// <summary>
        /// PageDown (Keys.Next) saves and Escape closes without saving.
        /// </summary>
        private void frmEditarContratosPROT_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                case Keys.Next:
                    GuardarContrato();
                    break;
            }
        }

        /// <summary>
        /// Loading happens on Shown rather than in the constructor, so the caller can set
        /// NumeroContrato after creating the form.
        /// </summary>
        private void frmEditarContratosPROT_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void toolGuardar_Click(object sender, EventArgs e) { GuardarContrato(); }
        private void toolClientes_Click(object sender, EventArgs e) { SeleccionarCliente(); }
        private void toolImprimir_Click(object sender, EventArgs e) { ImprimirContrato(); }
        private void toolSalida_Click(object sender, EventArgs e) { Close(); }

        private void txtClaveCliente_Leave(object sender, EventArgs e)
        {
            LeerCliente();
        }

        private void txtClaveVendedor_Leave(object sender, EventArgs e)
        {
            LeerVendedor();
        }

        private void Importe_TextChanged(object sender, EventArgs e)
        {
            CalcularSaldo();
        }

        /// <summary>
        /// Resets the combos, then branches on NumeroContrato: it loads the stored contract, or for
        /// a new one it takes the next number and defaults to a one-year term from today with zero
        /// amounts.
        /// </summary>
        private void Inicializar()
        {
            foreach (ComboBox cb in new[] { cbUso, cbClaseVehiculo, cbFrecuenciaPago, cbTipoA, cbTipoB, cbTipoC, cbTipoD })
            {
                // The check keeps the placeholder from being inserted twice when the list already
                // starts with it.
                if (cb.Items.Count == 0 || cb.Items[0].ToString() != Seleccionar) { cb.Items.Insert(0, Seleccionar); }
                cb.SelectedIndex = 0;
            }
            // ReporteContratoPROT escribe los pagos cuando el tipo es exactamente "Credito".
            if (cbTipoPago.Items.Count == 0) { cbTipoPago.Items.AddRange(new object[] { "Contado", "Credito" }); }
            cbTipoPago.SelectedIndex = 0;
            if (NumeroContrato > 0)
            {
                CargarContrato();
            }
            else
            {
                Text = "NUEVO CONTRATO";
                lblNumero.Text = ClassProt.LeerSiguienteContrato().ToString();
                dtpFecha.Value = DateTime.Today;
                dtpDesde.Value = DateTime.Today;
                dtpHasta.Value = DateTime.Today.AddYears(1);
                foreach (TextBox txt in new[] { txtHonorarios, txtEfectivo, txtCheque, txtDocumentos, txtCuantosPagos, txtImportePago, txtDeducible })
                {
                    txt.Text = "0";
                }
            }
            // Recomputed after either branch so the labels match amounts that were loaded or set
            // to zero.
            CalcularSaldo();
            txtFolio.Focus();
        }

        /// <summary>
        /// Copies every column of the stored row into its control. If the read returns no rows,
        /// nothing is filled and the form keeps its default title.
        /// </summary>
        private void CargarContrato()
        {
            DataTable dt = ClassProt.LeerContrato(NumeroContrato);
            if (!ClassAb.DatatableWhithRows(dt)) { return; }
            DataRow r = dt.Rows[0];
            Text = "MODIFICAR CONTRATO";
            lblNumero.Text = NumeroContrato.ToString();
            dtpFecha.Value = Convert.ToDateTime(r["con_fecha"]);
            txtFolio.Text = r["con_folio"].ToString();
            // The folio is locked once a contract exists because UpdateContrato takes no folio
            // argument, so a change here could never be saved.
            txtFolio.ReadOnly = true;
            txtClaveCliente.Text = r["con_clavecliente"].ToString();
            lblNombreCliente.Text = r["con_nombrecliente"].ToString();
            cbDuracion.Text = r["con_duracion"].ToString();
            dtpDesde.Value = Convert.ToDateTime(r["con_fechadesde"]);
            dtpHasta.Value = Convert.ToDateTime(r["con_fechahasta"]);
            // Money columns go through Dinero so they can be read back by Importe in the same
            // culture.
            txtHonorarios.Text = Dinero(r["con_honorariosanual"]);
            cbCobertura.Text = r["con_cobertura"].ToString();
            txtEfectivo.Text = Dinero(r["con_efectivo"]);
            txtCheque.Text = Dinero(r["con_cheque"]);
            txtDocumentos.Text = Dinero(r["con_documentos"]);
            txtMarca.Text = r["con_marca"].ToString();
            txtModelo.Text = r["con_modelo"].ToString();
            txtMotor.Text = r["con_motor"].ToString();
            txtPlacas.Text = r["con_placas"].ToString();
            cbUso.Text = r["con_uso"].ToString();
            txtColor.Text = r["con_color"].ToString();
            cbClaseVehiculo.Text = r["con_clasevehiculo"].ToString();
            txtNumeroEconomico.Text = r["con_numeroeconomico"].ToString();
            txtPasajeros.Text = r["con_numeropasajeros"].ToString();
            txtCapacidad.Text = r["con_capacidad"].ToString();
            txtUnidadMedida.Text = r["con_unidaddemedida"].ToString();
            txtConversiones.Text = r["con_conversiones"].ToString();
            cbTipoPago.Text = r["con_tipopago"].ToString();
            cbFrecuenciaPago.Text = r["con_frecuenciapago"].ToString();
            txtCuantosPagos.Text = r["con_cuantospagos"].ToString();
            txtImportePago.Text = Dinero(r["con_detanto"]);
            txtPlanPersonal.Text = r["con_planpersonalautorizado"].ToString();
            txtDeducible.Text = Dinero(r["con_deducible"]);
            cbTipoA.Text = r["con_tipoa"].ToString();
            cbTipoB.Text = r["con_tipob"].ToString();
            cbTipoC.Text = r["con_tipoc"].ToString();
            cbTipoD.Text = r["con_tipod"].ToString();
            txtClaveVendedor.Text = r["con_claverepresentante"].ToString();
            lblNombreVendedor.Text = r["con_nombrerepresentante"].ToString();
            txtCiaSeguros.Text = r["con_ciaseguros"].ToString();
            txtPolizaMexico.Text = r["con_numeropolizamexico"].ToString();
            txtPolizaUSA.Text = r["con_numeropolizausa"].ToString();
            txtInciso.Text = r["con_inciso"].ToString();
            txtEndoso.Text = r["con_endoso"].ToString();
            // Nullable dates fall back to today through Fecha, because a DateTimePicker cannot
            // show an empty value.
            dtpInicioPoliza.Value = Fecha(r["con_fechainiciopoliza"]);
            chkAV.Checked = Marca(r["con_tipoav"]);
            chkCL.Checked = Marca(r["con_tipocl"]);
            chkCT.Checked = Marca(r["con_tipoct"]);
            chkGL.Checked = Marca(r["con_tipogl"]);
            chkGM.Checked = Marca(r["con_tipogm"]);
            chkRCExtranjero.Checked = Marca(r["con_tiporcextranjero"]);
            chkRCMexico.Checked = Marca(r["con_tiporcmexico"]);
            chkRC.Checked = Marca(r["con_tiporc"]);
            chkV.Checked = Marca(r["con_tipov"]);
            txtLicenciaClase.Text = r["con_licenciaclase"].ToString();
            txtLicenciaNumero.Text = r["con_licencianumero"].ToString();
            dtpLicenciaExpedicion.Value = Fecha(r["con_licenciafechaexpedicion"]);
            txtLicenciaEstado.Text = r["con_licenciaestado"].ToString();
            txtComentarios.Text = r["con_comentarios"].ToString();
        }

        /// <summary>
        /// A null becomes "0"; any other value gets two decimals in es-MX, so 1234.5 becomes
        /// "1234.50". No grouping is added, which keeps the text parseable by Importe.
        /// </summary>
        private string Dinero(object valor)
        {
            return valor == DBNull.Value ? "0" : Convert.ToDecimal(valor).ToString("0.00", mexico);
        }

        private static DateTime Fecha(object valor)
        {
            return valor == DBNull.Value ? DateTime.Today : Convert.ToDateTime(valor);
        }

        /// <summary>
        /// Only a stored 1 checks the box. Null, 0 and any other number leave it unchecked, which
        /// mirrors Valor when saving.
        /// </summary>
        private static bool Marca(object valor)
        {
            return valor != DBNull.Value && Convert.ToInt32(valor) == 1;
        }

        /// <summary>
        /// Lenient reading used for display and for saving. Blank or non-numeric text counts as 0,
        /// and a leading sign is accepted, so "-5" gives -5; ValidarTodo is what rejects negatives
        /// before saving.
        /// </summary>
        private decimal Importe(TextBox txt)
        {
            decimal valor;
            return decimal.TryParse(txt.Text.Trim(), NumberStyles.Number, mexico, out valor) ? valor : 0m;
        }

        /// <summary>
        /// Down payment is cash plus check plus documents, and the balance is the annual fee minus
        /// that. For example, a fee of 12000 with 3000, 1000 and 500 shows "$ 4,500.00" and "$
        /// 7,500.00". When the down payment is larger than the fee, the balance label shows a
        /// negative amount.
        /// </summary>
        private void CalcularSaldo()
        {
            decimal enganche = Importe(txtEfectivo) + Importe(txtCheque) + Importe(txtDocumentos);
            lblEnganche.Text = enganche.ToString("$ ###,##0.00", mexico);
            lblSaldo.Text = (Importe(txtHonorarios) - enganche).ToString("$ ###,##0.00", mexico);
        }

        private void SeleccionarCliente()
        {
            // Cleared first so that a picker closed without a choice leaves zero and the current
            // customer stays as it is.
            claseTemporalv.ClaveCliente = 0;
            using (frmClientes frm = new frmClientes())
            {
                frm._Seleccionar = true;
                frm._Ventana = "contratos";
                frm.ShowDialog();
            }
            if (claseTemporalv.ClaveCliente > 0)
            {
                txtClaveCliente.Text = claseTemporalv.ClaveCliente.ToString();
                lblNombreCliente.Text = claseTemporalv.Cliente;
            }
        }

        /// <summary>
        /// El numero de cliente escrito se busca en la tabla local.
        /// </summary>
        private bool LeerCliente()
        {
            int numero;
            // Zero, negative and non-numeric keys blank the name and count as no customer.
            if (!int.TryParse(txtClaveCliente.Text.Trim(), out numero) || numero <= 0)
            {
                lblNombreCliente.Text = string.Empty;
                return false;
            }
            // The key is sent back as a string after parsing, so "007" is looked up as "7".
            int idcliente = ClassCteLoc.LeerClienteIdPorNumero(numero.ToString());
            if (idcliente <= 0)
            {
                lblNombreCliente.Text = string.Empty;
                return false;
            }
            // The label is refreshed from the stored record, and GuardarContrato saves this name
            // with the contract.
            lblNombreCliente.Text = new claseClientesaLocal(idcliente).Nombre;
            return true;
        }

        private bool LeerVendedor()
        {
            int clave;
            // Short-circuit order means the vendor lookup only runs once the key has parsed as a
            // positive integer.
            if (!int.TryParse(txtClaveVendedor.Text.Trim(), out clave) || clave <= 0 || !ClassAb.DatatableWhithRows(ClassProt.LeerVendedor(clave)))
            {
                lblNombreVendedor.Text = string.Empty;
                return false;
            }
            lblNombreVendedor.Text = ClassProt.NombreDelVendedor(clave);
            return true;
        }

        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, focusing the field that
        /// failed: customer, representative, folio, money fields, number of payments, then the term
        /// dates. Only after all of them pass is the user asked to confirm.
        /// </summary>
        private bool ValidarTodo()
        {
            // Calling the lookups again here refreshes both name labels, so the names saved match
            // the keys being saved.
            if (!LeerCliente())
            {
                ClassAv.Alerta(TipoAlerta.Exclamacion, "CONTRATOS", "INGRESAR CLIENTE");
                txtClaveCliente.Focus();
                return false;
            }
            if (!LeerVendedor())
            {
                ClassAv.Alerta(TipoAlerta.Exclamacion, "CONTRATOS", "INGRESAR REPRESENTANTE");
                txtClaveVendedor.Focus();
                return false;
            }
            if (txtFolio.Text.Trim().Length == 0)
            {
                ClassAv.Alerta(TipoAlerta.Exclamacion, "CONTRATOS", "INGRESAR FOLIO");
                txtFolio.Focus();
                return false;
            }
            foreach (TextBox txt in new[] { txtHonorarios, txtEfectivo, txtCheque, txtDocumentos, txtImportePago, txtDeducible })
            {
                decimal valor;
                // This uses the same parse as Importe but rejects failures and negatives instead
                // of treating them as 0.
                if (!decimal.TryParse(txt.Text.Trim(), NumberStyles.Number, mexico, out valor) || valor < 0)
                {
                    ClassAv.Alerta(TipoAlerta.Exclamacion, "CONTRATOS", "INGRESAR SOLO NUMEROS");
                    txt.Focus();
                    return false;
                }
            }
            int pagos;
            if (!int.TryParse(txtCuantosPagos.Text.Trim(), out pagos) || pagos < 0)
            {
                ClassAv.Alerta(TipoAlerta.Exclamacion, "CONTRATOS", "INGRESAR SOLO NUMEROS");
                txtCuantosPagos.Focus();
                return false;
            }
            // Only the date parts are compared, so a term that starts and ends on the same day
            // passes.
            if (dtpHasta.Value.Date < dtpDesde.Value.Date)
            {
                ClassAv.Alerta(TipoAlerta.Exclamacion, "CONTRATOS", "VIGENCIA INVALIDA");
                dtpHasta.Focus();
                return false;
            }
            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.Pregunta, "CONTRATOS", "DESEA CONTINUAR ?", this);
            return _Respuesta;
        }

        /// <summary>
        /// After validation, the keys can be converted directly because ValidarTodo has already
        /// parsed them the same way. The amounts go through Importe, and the down payment and
        /// balance are computed as in CalcularSaldo. Updates and inserts get almost the same
        /// argument list; only the insert takes the folio, the extra 0 and date arguments and the
        /// "Vigente" status.
        /// </summary>
        private void GuardarContrato()
        {
            if (!ValidarTodo()) { return; }
            // For a new contract this is the number that Inicializar read when the form opened,
            // not one read at save time.
            int numero = Convert.ToInt32(lblNumero.Text);
            int clavecliente = Convert.ToInt32(txtClaveCliente.Text.Trim());
            int clavevendedor = Convert.ToInt32(txtClaveVendedor.Text.Trim());
            decimal honorarios = Importe(txtHonorarios);
            decimal efectivo = Importe(txtEfectivo);
            decimal cheque = Importe(txtCheque);
            decimal documentos = Importe(txtDocumentos);
            decimal enganche = efectivo + cheque + documentos;
            decimal saldo = honorarios - enganche;
            bool guardo;
            if (NumeroContrato > 0)
            {
                // Los pagos ya abonados se quedan: el saldo guardado no se recalcula.
                saldo = ClassProt.LeerSaldo(numero);
                // Fee and down payment are still sent as edited, so in modify mode the Saldo label
                // is only a preview and can differ from the stored balance.
                guardo = ClassProt.UpdateContrato(numero, dtpFecha.Value.Date, clavecliente, lblNombreCliente.Text, cbDuracion.Text, dtpDesde.Value.Date,
                    dtpHasta.Value.Date, honorarios, cbCobertura.Text, efectivo, cheque, documentos, txtMarca.Text.Trim(), txtModelo.Text.Trim(),
                    txtMotor.Text.Trim(), txtPlacas.Text.Trim(), cbUso.Text, txtColor.Text.Trim(), cbClaseVehiculo.Text, txtNumeroEconomico.Text.Trim(),
                    txtPasajeros.Text.Trim(), txtCapacidad.Text.Trim(), txtUnidadMedida.Text.Trim(), txtConversiones.Text.Trim(), cbTipoPago.Text,
                    cbFrecuenciaPago.Text, Convert.ToInt32(txtCuantosPagos.Text.Trim()), Importe(txtImportePago), saldo, txtPlanPersonal.Text.Trim(),
                    enganche, Importe(txtDeducible), cbTipoA.Text, cbTipoB.Text, cbTipoC.Text, cbTipoD.Text, clavevendedor, lblNombreVendedor.Text,
                    txtCiaSeguros.Text.Trim(), txtPolizaMexico.Text.Trim(), txtPolizaUSA.Text.Trim(), txtInciso.Text.Trim(), txtEndoso.Text.Trim(),
                    dtpInicioPoliza.Value.Date, Valor(chkAV), Valor(chkCL), Valor(chkCT), Valor(chkGL), Valor(chkGM), Valor(chkRCExtranjero),
                    Valor(chkRCMexico), Valor(chkRC), Valor(chkV), txtLicenciaClase.Text.Trim(), txtLicenciaNumero.Text.Trim(),
                    dtpLicenciaExpedicion.Value.Date, txtLicenciaEstado.Text.Trim(), txtComentarios.Text.Trim());
            }
            else
            {
                guardo = ClassProt.InsertContrato(numero, dtpFecha.Value.Date, txtFolio.Text.Trim(), clavecliente, lblNombreCliente.Text, cbDuracion.Text,
                    dtpDesde.Value.Date, dtpHasta.Value.Date, honorarios, cbCobertura.Text, efectivo, cheque, documentos, txtMarca.Text.Trim(),
                    txtModelo.Text.Trim(), txtMotor.Text.Trim(), txtPlacas.Text.Trim(), cbUso.Text, txtColor.Text.Trim(), cbClaseVehiculo.Text,
                    txtNumeroEconomico.Text.Trim(), txtPasajeros.Text.Trim(), txtCapacidad.Text.Trim(), txtUnidadMedida.Text.Trim(),
                    txtConversiones.Text.Trim(), cbTipoPago.Text, cbFrecuenciaPago.Text, Convert.ToInt32(txtCuantosPagos.Text.Trim()), 0,
                    dtpFecha.Value.Date, Importe(txtImportePago), saldo, txtPlanPersonal.Text.Trim(), enganche, Importe(txtDeducible), cbTipoA.Text,
                    cbTipoB.Text, cbTipoC.Text, cbTipoD.Text, clavevendedor, lblNombreVendedor.Text, txtCiaSeguros.Text.Trim(),
                    txtPolizaMexico.Text.Trim(), txtPolizaUSA.Text.Trim(), txtInciso.Text.Trim(), txtEndoso.Text.Trim(), dtpInicioPoliza.Value.Date,
                    Valor(chkAV), Valor(chkCL), Valor(chkCT), Valor(chkGL), Valor(chkGM), Valor(chkRCExtranjero), Valor(chkRCMexico), Valor(chkRC),
                    Valor(chkV), txtLicenciaClase.Text.Trim(), txtLicenciaNumero.Text.Trim(), dtpLicenciaExpedicion.Value.Date,
                    txtLicenciaEstado.Text.Trim(), txtComentarios.Text.Trim(), "Vigente");
            }
            // On failure the form stays as it was, so a new contract remains new and can be saved
            // again.
            if (!guardo)
            {
                ClassAv.Alerta(TipoAlerta.Error, "CONTRATOS", "NO SE GUARDO EL CONTRATO");
                return;
            }
            // Remembering the number switches later saves to UpdateContrato and allows printing
            // without reopening the form.
            NumeroContrato = numero;
            Text = "MODIFICAR CONTRATO";
            txtFolio.ReadOnly = true;
            ClassAv.Alerta(TipoAlerta.Informacion, "CONTRATOS", "CONTRATO " + numero.ToString() + " GUARDADO");
        }

        /// <summary>
        /// Checkbox state is stored as 1 or 0, which Marca reads back.
        /// </summary>
        private static int Valor(CheckBox chk)
        {
            return chk.Checked ? 1 : 0;
        }

        /// <summary>
        /// Imprime el contrato guardado; el reporte lee al cliente de claseTemporalv.ClaveCliente.
        /// </summary>
        private void ImprimirContrato()
        {
            // Only a saved contract can be printed, because the report is looked up by
            // NumeroContrato.
            if (NumeroContrato <= 0)
            {
                ClassAv.Alerta(TipoAlerta.Exclamacion, "CONTRATOS", "PRIMERO GUARDAR EL CONTRATO");
                return;
            }
            // Uses the key currently in the text box, which may have been edited since the last
            // save.
            claseTemporalv.ClaveCliente = Convert.ToInt32(txtClaveCliente.Text.Trim());
            using (frmMostrarReportesPROT frm = new frmMostrarReportesPROT())
            {
                frm.mostrar = "contrato";
                frm.NumeroContrato = NumeroContrato;
                frm.ShowDialog();
            }
        }
    }
}
