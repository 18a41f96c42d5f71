/*
 * Provides the accident-report editor for the automobile-protection module: it creates new reports
 * under the next free key or loads, edits and prints existing ones. The key box drives the mode:
 * typing in it clears the form and sets dtAccidente to null (insert mode), and pressing Enter
 * loads a record into dtAccidente (update mode); Guardar picks InsertAccidentes or
 * UpdateAccidentes from that field. Client and contract choices live in the static claseTemporalv,
 * which the picker dialogs, the TextChanged lookups, Limpiar and Guardar all read or write. Enter
 * moves focus through the fields in a fixed chain, and Alerta shows every message through
 * frmMessageBox.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public partial class frmEditarAccidentesPROT : Form
    {
        public frmEditarAccidentesPROT()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Null means the shown key is a new report and saving inserts it; a loaded table means
        /// saving updates that key and printing is allowed.
        /// </summary>
        DataTable dtAccidente = null;
        claseProteccionDeAutomoviles ClassProt = new claseProteccionDeAutomoviles();
        /// <summary>
        /// Replaced by a new instance built from the looked-up client id on each client lookup, so
        /// Nombre always reflects the last client found.
        /// </summary>
        claseClientesaLocal ClassCteLoc = new claseClientesaLocal();
        /// <summary>
        /// Read by toolGuardar_Click after Alerta returns; nothing in this class sets it to true,
        /// so only code running during the modal frmMessageBox can turn a question into a yes.
        /// </summary>
        public bool Respuesta { get; set; } = false;

        #region┌─────────┐
        //│EVENTOS│
        //└─────────┘
        private void frmEditarAccidentesPROT_KeyDown(object sender, KeyEventArgs e)
        {
            // The designer sets KeyPreview, so Escape closes the form whichever child control has
            // focus.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void frmEditarAccidentesPROT_Shown(object sender, EventArgs e)
        {
            // Proposes the next free accident key, so a report typed in straight away is saved as
            // new because dtAccidente is still null.
            txtClaveAccidente.Text = ClassProt.LeerSiguienteAccidente().ToString();
            // A client left in claseTemporalv by another screen is not this report's.
            claseTemporalv.ClaveCliente = 0;
            // Index 0 is the first designer item, "Afectado", so a new report never starts with an
            // empty responsibility.
            cboResponsabilidad.SelectedIndex = 0;
            txtClaveCliente.Focus();

        }

        private void toolGuardar_Click(object sender, EventArgs e)
        {
            // Saving needs a key of 1 or more and a selected client; a contract is not required.
            if (ValidarClaveAccidente())
            {
                if (claseTemporalv.ClaveCliente > 0)
                {
                   Alerta(TipoAlerta.Pregunta, "Accidentes", "DESEA CONTINUAR ?");

                    if (Respuesta)
                    {
                        Guardar();
                    }
                }
                else
                {
                    Alerta(TipoAlerta.Alerta, "Accidentes", "Seleccionar Cliente");
                    txtClaveCliente.Focus();
                }
            }
        }

        private void toolImprimir_Click(object sender, EventArgs e)
        {
            // Only a report loaded with Enter can be printed; after an insert, Limpiar empties the
            // form and the key must be loaded again first.
            if (dtAccidente != null)
            {
                frmMostrarReportesPROT f = new frmMostrarReportesPROT();
                f.mostrar = "accidentes";
                f.ClaveAccidente = Convert.ToInt32(txtClaveAccidente.Text.Trim());
                f.ShowDialog();
            }
        }

        private void toolClientes_Click(object sender, EventArgs e)
        {
            CargarCliente();
        }

        private void toolContratos_Click(object sender, EventArgs e)
        {
            CargarContrato();
        }

        private void toolSalida_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void txtClaveAccidente_TextChanged(object sender, EventArgs e)
        {
            // The guard skips text set by code while another control has focus, so only the user's
            // typing here resets the form and leaves edit mode.
            if (ActiveControl == txtClaveAccidente)
            {
                dtAccidente = null;
                Limpiar();
            }
        }

        private void txtClaveAccidente_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    try
                    {
                        // Any exception, whether from a non-numeric key or from reading the first
                        // row of the result, ends in the catch below, which only moves focus on to
                        // the client box.
                        int ClaveAccidente = Convert.ToInt32(txtClaveAccidente.Text.Trim());
                        CargarAccidente(ClaveAccidente);
                    }
                    catch (Exception)
                    {
                        txtClaveCliente.Focus();
                    }
                    break;
                case Keys.Down:
                    txtClaveCliente.Focus();
                    break;
            }
        }

        private void txtClaveCliente_TextChanged(object sender, EventArgs e)
        {
            // The focus guard means the client numbers CargarAccidente writes, while
            // txtClaveAccidente has focus, don't start a second lookup.
            if (ActiveControl == txtClaveCliente )
            {
                // The lookup runs on every keystroke, so typing "125" looks up "1", "12" and "125"
                // in turn, and the last one found wins.
                try
                {
                    if (txtClaveCliente.Text.Trim().Length > 0)
                    {
                        string NumeroCliente = txtClaveCliente.Text.Trim();
                        // Convert.ToInt32 is used only to check the text; for "12a" it throws, the
                        // catch clears the box, and that Clear fires this handler again with empty
                        // text, which resets claseTemporalv and the label.
                        int ClaveCliente = Convert.ToInt32(NumeroCliente);
                        int ClaveClienteId = ClassCteLoc.LeerClienteIdPorNumero(NumeroCliente);
                        ClassCteLoc = new claseClientesaLocal(ClaveClienteId);
                        // The shared key stores the typed client number, not the id returned by
                        // LeerClienteIdPorNumero; Guardar saves this number.
                        claseTemporalv.ClaveCliente = ClaveCliente;
                        claseTemporalv.Cliente = ClassCteLoc.Nombre;
                        lblNombreCliente.Text = claseTemporalv.Cliente;
                    }
                    else
                    {
                        claseTemporalv.ClaveCliente = 0;
                        claseTemporalv.Cliente = String.Empty;
                        lblNombreCliente.Text = "Nombre";
                    }
                }
                catch (Exception)
                {
                    txtClaveCliente.Clear();
                }
            }
        }

        private void txtClaveCliente_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    CargarCliente();
                    break;
                case Keys.Down:
                    dtpFecha.Focus();
                    break;
            }
        }

        private void txtClaveContrato_TextChanged(object sender, EventArgs e)
        {
            // Like the client box, this guard keeps the contract number set by CargarAccidente
            // from overwriting the saved vehicle fields with the contract's current ones.
            if (ActiveControl == txtClaveContrato )
            {
                try
                {
                    if (txtClaveContrato.Text.Trim().Length > 0)
                    {
                        int ClaveContrato = Convert.ToInt32(txtClaveContrato.Text.Trim());
                        // The key is stored before the contract is read, so when the read fails
                        // the catch clears the box and the re-entered empty branch clears the
                        // vehicle fields while claseTemporalv.ClaveContrato keeps this number.
                        claseTemporalv.ClaveContrato = ClaveContrato;
                        DataTable dtContrato = ClassProt.LeerContratoParaAccidente(ClaveContrato);
                        // Only brand, model, color and plates come from the contract; series and
                        // unit number are left for the user to type.
                        txtMarca.Text = dtContrato.Rows[0]["con_marca"].ToString();
                        txtModelo.Text = dtContrato.Rows[0]["con_modelo"].ToString();
                        txtColor.Text = dtContrato.Rows[0]["con_color"].ToString();
                        txtPlacas.Text = dtContrato.Rows[0]["con_placas"].ToString();
                    }
                    else
                    {
                        txtMarca.Clear();
                        txtModelo.Clear();
                        txtColor.Clear();
                        txtPlacas.Clear();
                    }
                }
                catch (Exception)
                {
                    txtClaveContrato.Clear();
                }
            }
        }

        private void txtClaveContrato_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    CargarContrato();
                    break;
                case Keys.Down:
                    txtMarca.Focus();
                    break;
            }
        }

        /// <summary>
        /// Enter moves focus along a fixed chain: date, time, responsibility, contract, vehicle
        /// fields, the right-hand column of the third group, then each name and injury pair, with
        /// the last injury wrapping back to the client box. The three rich text boxes and the SI/NO
        /// radios are not in the chain.
        /// </summary>
        private void dtpFecha_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    txtHora.Focus();
                    break;
            }
        }

        private void txtHora_KeyDown(object sender, KeyEventArgs e)
        {
            switch(e.KeyCode)
            {
                case Keys.Return:
                    cboResponsabilidad.Focus();
                    break;
            }
        }

        private void cboResponsabilidad_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    txtClaveContrato.Focus();
                    break;
            }
        }

        private void txtMarca_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    txtModelo.Focus();
                    break;
            }
        }

        private void txtModelo_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    txtColor.Focus();
                    break;
            }
        }

        private void txtColor_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    txtPlacas.Focus();
                    break;
            }
        }

        private void txtPlacas_KeyDown(object sender, KeyEventArgs e)
        {
            switch(e.KeyCode)
            {
                case Keys.Return:
                    txtSerie.Focus();
                    break;
            }
        }

        private void txtSerie_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode )
            {
                case Keys.Return:
                    txtNumeroUnidad.Focus();
                    break;
            }
        }

        private void txtNumeroUnidad_KeyDown(object sender, KeyEventArgs e)
        {
            switch(e.KeyCode)
            {
                case Keys.Return:
                    txtAtendio.Focus();
                    break;
            }
        }

        private void txtAtendio_KeyDown(object sender, KeyEventArgs e)
        {
            switch(e.KeyCode)
            {
                case Keys.Return:
                    txtDelegacion.Focus();
                    break;
            }
        }

        private void txtDelegacion_KeyDown(object sender, KeyEventArgs e)
        {
            switch(e.KeyCode)
            {
                case Keys.Return:
                    txtConductor.Focus();
                    break;
            }
        }

        private void txtConductor_KeyDown(object sender, KeyEventArgs e)
        {
            switch(e.KeyCode)
            {
                case Keys.Return:
                    txtNumeroLicencia.Focus();
                    break;
            }
        }

        private void txtNumeroLicencia_KeyDown(object sender, KeyEventArgs e)
        {
            switch(e.KeyCode)
            {
                case Keys.Return:
                    txtNumeroParte.Focus();
                    break;
            }
        }

        private void txtNumeroParte_KeyDown(object sender, KeyEventArgs e)
        {
            switch(e.KeyCode)
            {
                case Keys.Return:
                    txtNumeroActa.Focus();
                    break;
            }
        }

        private void txtNumeroActa_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    txtTaller.Focus();
                    break;
            }
        }

        private void txtTaller_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    txtNombre1.Focus();
                    break;
            }
        }

        private void txtNombre1_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    txtLesion1.Focus();
                    break;
            }
        }

        private void txtLesion1_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    txtNombre2.Focus();
                    break;
            }
        }

        private void txtNombre2_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    txtLesion2.Focus();
                    break;
            }
        }

        private void txtLesion2_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    txtNombre3.Focus();
                    break;
            }
        }

        private void txtNombre3_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    txtLesion3.Focus();
                    break;
            }
        }

        private void txtLesion3_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    txtNombre4.Focus();
                    break;
            }
        }

        private void txtNombre4_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    txtLesion4.Focus();
                    break;
            }
        }

        private void txtLesion4_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    txtClaveCliente.Focus();
                    break;
            }
        }
        #endregion

        #region┌─────────┐
        //│METODOS│
        //└─────────┘
        private void Limpiar()
        {
            // The shared client and contract selections are reset as well, so saving after a clear
            // needs a new client choice.
            claseTemporalv.ClaveCliente = 0;
            claseTemporalv.Cliente = String.Empty;
            claseTemporalv.ClaveContrato = 0;
            txtClaveCliente.Clear();
            lblNombreCliente.Text = "Nombre";
            // A cleared form shows the current date instead of the last report's date.
            dtpFecha.Value = DateTime.Now;
            txtHora.Clear();
            txtClaveContrato.Clear();
            txtMarca.Clear();
            txtModelo.Clear();
            txtColor.Clear();
            txtPlacas.Clear();
            txtSerie.Clear();
            txtNumeroUnidad.Clear();
            rtxtContra.Clear();
            rtxtLugar.Clear();
            rtxtArreglo.Clear();
            txtAtendio.Clear();
            txtDelegacion.Clear();
            txtConductor.Clear();
            txtNumeroLicencia.Clear();
            // radSI and radNO share groupBox3, so checking NO unchecks SI and the transit answer
            // goes back to its default.
            radNO.Checked = true;
            txtNumeroParte.Clear();
            txtNumeroActa.Clear();
            txtTaller.Clear();
            txtNombre1.Clear();
            txtNombre2.Clear();
            txtNombre3.Clear();
            txtNombre4.Clear();
            txtLesion1.Clear();
            txtLesion2.Clear();
            txtLesion3.Clear();
            txtLesion4.Clear();
            // dtAccidente is not changed here; each caller sets the mode itself, and in the insert
            // path Guardar writes the next key afterwards.
            txtClaveAccidente.Focus();
        }

        private void CargarAccidente(int ClaveAccidente)
        {
             // The table is stored before its first row is read, and every field below is taken
             // from that first row only.
             dtAccidente = ClassProt.LeerAccidente(ClaveAccidente);
            // The client is written to claseTemporalv directly because the guarded TextChanged
            // handler doesn't run for the number set on the next line.
            claseTemporalv.ClaveCliente = Convert.ToInt32(dtAccidente.Rows[0]["acc_clavecliente"]);
            claseTemporalv.Cliente = dtAccidente.Rows[0]["acc_nombrecliente"].ToString();
            txtClaveCliente.Text = dtAccidente.Rows[0]["acc_clavecliente"].ToString();
            lblNombreCliente.Text = dtAccidente.Rows[0]["acc_nombrecliente"].ToString();
            dtpFecha.Value = Convert.ToDateTime(dtAccidente.Rows[0]["acc_fecha"]);
            txtHora.Text = dtAccidente.Rows[0]["acc_hora"].ToString();
            cboResponsabilidad.Text = dtAccidente.Rows[0]["acc_responsabilidad"].ToString();
            txtClaveContrato.Text = dtAccidente.Rows[0]["acc_clavecontrato"].ToString();
            txtMarca.Text = dtAccidente.Rows[0]["acc_marca"].ToString();
            txtModelo.Text = dtAccidente.Rows[0]["acc_modelo"].ToString();
            txtColor.Text = dtAccidente.Rows[0]["acc_color"].ToString();
            txtPlacas.Text = dtAccidente.Rows[0]["acc_placas"].ToString();
            txtSerie.Text = dtAccidente.Rows[0]["acc_serie"].ToString();
            txtNumeroUnidad.Text = dtAccidente.Rows[0]["acc_unidad"].ToString();
            rtxtContra.Text = dtAccidente.Rows[0]["acc_contra"].ToString();
            rtxtLugar.Text = dtAccidente.Rows[0]["acc_lugar"].ToString();
            rtxtArreglo.Text = dtAccidente.Rows[0]["acc_arreglodanos"].ToString();
            txtAtendio.Text = dtAccidente.Rows[0]["acc_atendio"].ToString();
            txtDelegacion.Text = dtAccidente.Rows[0]["acc_delegacion"].ToString();
            txtConductor.Text = dtAccidente.Rows[0]["acc_conductor"].ToString();
            txtNumeroLicencia.Text = dtAccidente.Rows[0]["acc_licencia"].ToString();
            string transito = dtAccidente.Rows[0]["acc_transito"].ToString();
            // Any stored value other than exactly "SI", including an empty one, shows as NO.
            if (transito == "SI")
            {
                radSI.Checked = true;
            }
            else
            {
                radNO.Checked = true;
            }
            txtNumeroParte.Text = dtAccidente.Rows[0]["acc_partetransito"].ToString();
            txtNumeroActa.Text = dtAccidente.Rows[0]["acc_actampf"].ToString();
            txtTaller.Text = dtAccidente.Rows[0]["acc_taller"].ToString();
            // The acc_lesionN columns hold the injured people's names, shown in txtNombreN, and
            // the acc_tipoN columns hold the injury types, shown in txtLesionN.
            txtNombre1.Text = dtAccidente.Rows[0]["acc_lesion1"].ToString();
            txtNombre2.Text = dtAccidente.Rows[0]["acc_lesion2"].ToString();
            txtNombre3.Text = dtAccidente.Rows[0]["acc_lesion3"].ToString();
            txtNombre4.Text = dtAccidente.Rows[0]["acc_lesion4"].ToString();
            txtLesion1.Text = dtAccidente.Rows[0]["acc_tipo1"].ToString();
            txtLesion2.Text = dtAccidente.Rows[0]["acc_tipo2"].ToString();
            txtLesion3.Text = dtAccidente.Rows[0]["acc_tipo3"].ToString();
            txtLesion4.Text = dtAccidente.Rows[0]["acc_tipo4"].ToString();
        }

        private bool ValidarClaveAccidente()
        {
            bool validar = true;
            try
            {
                int ClaveAccidente = Convert.ToInt32(txtClaveAccidente.Text.Trim());
                // Zero and negative keys are rejected, so "0" or "-3" fail just like "abc".
                if (ClaveAccidente < 1)
                {
                    validar = false;
                }
            }
            catch (FormatException)
            {
                validar = false;
            }
            if (!validar)
            {
                Alerta(TipoAlerta.Alerta, "Accidentes", "Ingresar sólo números");
                txtClaveAccidente.Focus();
            }
            return validar;
        }

        private void CargarCliente()
        {
            // The client list opens in selection mode; this method reads the result from
            // claseTemporalv after the modal dialog closes.
            frmClientes f = new frmClientes();
            f._Seleccionar = true;
            f._Ventana = "accidentes";
            f.ShowDialog();
            // A zero key after the dialog counts as no selection and empties the box.
            if (claseTemporalv.ClaveCliente > 0)
            {
                txtClaveCliente.Text = claseTemporalv.ClaveCliente.ToString();
                lblNombreCliente.Text = claseTemporalv.Cliente;
            }
            else
            {
                txtClaveCliente.Clear();
            }
        }

        private void CargarContrato()
        {
           // As with clients, the chosen contract is read from claseTemporalv.ClaveContrato after
           // the picker closes; zero empties the box.
           frmContratosPROT f = new frmContratosPROT();
            f.seleccionar = true;
            f.ShowDialog();

            if (claseTemporalv.ClaveContrato > 0)
            {
                txtClaveContrato.Text = claseTemporalv.ClaveContrato.ToString();
            }
            else
            {
                txtClaveContrato.Clear();
            }
        }

        private void Guardar()
        {
            // Parsed without a try because toolGuardar_Click calls ValidarClaveAccidente first,
            // which accepts only keys of 1 or more.
            int ClaveAccidente = Convert.ToInt32(txtClaveAccidente.Text.Trim());
            DateTime Fecha = dtpFecha.Value;
            string Hora = txtHora.Text.Trim();
            string Responsabilidad = cboResponsabilidad.Text;
            string ClaveContrato = txtClaveContrato.Text.Trim();
            string Marca = txtMarca.Text.Trim();
            string Modelo = txtModelo.Text.Trim();
            string Color = txtColor.Text.Trim();
            string Placas = txtPlacas.Text.Trim();
            string Serie = txtSerie.Text.Trim();
            string Unidad = txtNumeroUnidad.Text.Trim();
            string Contra = rtxtContra.Text.Trim();
            string Lugar = rtxtLugar.Text.Trim();
            string Arreglos = rtxtArreglo.Text.Trim();
            string Atendio = txtAtendio.Text.Trim();
            string Delegacion = txtDelegacion.Text.Trim();
            string Conductor = txtConductor.Text.Trim();
            string Licencia = txtNumeroLicencia.Text.Trim();
            // Defaults to "SI" and becomes "NO" only when radNO is checked, so the stored text is
            // always one of those two, matching what CargarAccidente reads back.
            string Transito = "SI";
            if (radNO.Checked) Transito = "NO";
            string Parte = txtNumeroParte.Text.Trim();
            string Acta = txtNumeroActa.Text.Trim();
            string Taller = txtTaller.Text.Trim();
            string Nombre1 = txtNombre1.Text.Trim();
            string Nombre2 = txtNombre2.Text.Trim();
            string Nombre3 = txtNombre3.Text.Trim();
            string Nombre4 = txtNombre4.Text.Trim();
            string Lesion1 = txtLesion1.Text.Trim();
            string Lesion2 = txtLesion2.Text.Trim();
            string Lesion3 = txtLesion3.Text.Trim();
            string Lesion4 = txtLesion4.Text.Trim();
            
            // Both calls take the same arguments in the same order; Atendio comes right after
            // Responsabilidad, names and injuries are interleaved, and Parte and Acta come last,
            // so any change must keep that order.
            if (dtAccidente == null)
            {
                ClassProt.InsertAccidentes(ClaveAccidente, claseTemporalv.ClaveCliente, claseTemporalv.Cliente,
                      Fecha, Hora, Responsabilidad, Atendio, ClaveContrato, Marca, Modelo, Color, Placas, Serie, Unidad, Contra, Lugar, Delegacion, Conductor,
                      Licencia, Transito, Arreglos, Taller, Nombre1, Lesion1, Nombre2, Lesion2, Nombre3, Lesion3, Nombre4, Lesion4, Parte, Acta);
                Alerta(TipoAlerta.Exito, "Accidentes", "Accidente Ingresado");
                // Clearing resets the shared client, so the next report must pick its client again
                // before it can be saved.
                Limpiar();
                // A new key is fetched after the insert so the form is ready for the next report
                // in insert mode.
                txtClaveAccidente.Text = ClassProt.LeerSiguienteAccidente().ToString();
            }
            else
            {
                ClassProt.UpdateAccidentes(ClaveAccidente, claseTemporalv.ClaveCliente, claseTemporalv.Cliente,
                    Fecha, Hora, Responsabilidad, Atendio, ClaveContrato, Marca, Modelo, Color, Placas, Serie, Unidad, Contra, Lugar, Delegacion, Conductor,
                    Licencia, Transito, Arreglos, Taller, Nombre1, Lesion1, Nombre2, Lesion2, Nombre3, Lesion3, Nombre4, Lesion4, Parte, Acta);
                Alerta(TipoAlerta.Exito, "Accidentes", "Accidente Modificado");
                // After an update the form stays loaded and dtAccidente stays set, so the same
                // report can be saved again or printed.
                txtClaveAccidente.Focus();
            }
        }

        private void Alerta(TipoAlerta tipo, string Titulo, string Mensaje)
        {
            // Reset before every message so that a dialog that never sets the answer counts as
            // "no" for the caller that reads Respuesta.
            Respuesta = false;
            using (frmMessageBox f = new frmMessageBox())
            {
                // The dialog is owned by this form while shown, released afterwards, and the using
                // block disposes it.
                AddOwnedForm(f);
                f._Tipo = tipo;
                f._Titulo = Titulo;
                f._Mensaje = Mensaje;
                f._Ventana = "frmEditarAccidentesPROT";
                f.ShowDialog();
                RemoveOwnedForm(f);
            }
        }
        #endregion
    }
}
