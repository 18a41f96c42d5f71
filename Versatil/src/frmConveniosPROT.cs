/*
 * Collects the details of a traffic accident and a repair agreement into a PDF, which the user can
 * open or pass to an email form. The fields are the accident place and time, the responsible
 * party, the affected party, and either a workshop agreement for vehicles or a property agreement.
 * Enter handlers chain focus through the fields and switch tabs along the way. When "Documento
 * Vacío" (chFormatos) is checked, a fixed PDF already in ClassO.CarpetaLocal is used. When it is
 * unchecked, GuardarInformacion first stores the form through ClassProt, and the report is then
 * shown in a viewer (print) or rendered to a PDF file (email). radVehiculos chooses between the
 * vehicle and property variants everywhere.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public partial class frmConveniosPROT : Form
    {
        /// <summary>
        /// The designer builds the controls and wires every event handler used below, so it must
        /// run before any of them can fire.
        /// </summary>
        public frmConveniosPROT()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Replaced in frmConveniosPROT_Shown by an instance built with an argument, so
        /// CarpetaLocal and Permisos read later come from that second instance.
        /// </summary>
        ZalviVan.claseMireDor ClassO = new ZalviVan.claseMireDor();
        /// <summary>
        /// Supplies DeleteConvenios, InsertConvenios and LeerConvenios, which store the form data
        /// and read it back for the PDF.
        /// </summary>
        ZalviVan.claseProteccionDeAutomoviles ClassProt = new ZalviVan.claseProteccionDeAutomoviles();
        /// <summary>
        /// Used only in EnviarCorreo, to check ClassO.Permisos against "cobrar" before anything is
        /// sent.
        /// </summary>
        claseAssortedv ClassAv = new claseAssortedv();
//CONTROLES------------------------------------------------------------------------------------------------------
        private void frmConveniosPROT_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set on the form, so Escape closes the window no matter which control
            // has focus.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Close();
                    break;
            }
        }

        /// <summary>
        /// Rebuilds ClassO once the window is visible and puts the cursor on the first accident
        /// field, which is where Enter navigation starts.
        /// </summary>
        private void frmConveniosPROT_Shown(object sender, EventArgs e)
        {
            ClassO = new ZalviVan.claseMireDor(1);
            txtCalleAccidente.Focus();
        }

        /// <summary>
        /// Prints in one of two ways: it opens a fixed blank PDF with its default program, or it
        /// saves the current data and opens the report viewer.
        /// </summary>
        private void toolImprimir_Click(object sender, EventArgs e)
        {
            // Checked means a blank document, so no form data is saved or used in this branch.
            if (chFormatos.Checked)
            {
                string RutaDocumento = string.Empty;

                // The file name depends only on the radio choice, for example CarpetaLocal +
                // "\ConvenioReparacionVehiculos.pdf" when "Sólo Vehículos" is selected.
                if (radVehiculos.Checked) { RutaDocumento = ClassO.CarpetaLocal + "\\ConvenioReparacionVehiculos.pdf"; }
                else { RutaDocumento = ClassO.CarpetaLocal + "\\ConvenioReparacionPropiedad.pdf"; }

                // Process.Start opens the file with whatever program the shell associates with
                // PDFs. A missing file only shows an alert and never throws.
                if (File.Exists(RutaDocumento)) { System.Diagnostics.Process.Start(RutaDocumento); }
                else { Alerta(ZalviVan.TipoAlerta.Alerta, "Convenios", "El documento no existe"); }
            }
            else
            {
                // Must run before the viewer opens, since the viewer is given only a report key
                // and not the data itself.
                GuardarInformacion();

                frmMostrarReportesPROT frm = new frmMostrarReportesPROT();

                // These keys must match what frmMostrarReportesPROT expects for its "mostrar"
                // value.
                if (radVehiculos.Checked) { frm.mostrar = "conveniovehiculos"; }
                else { frm.mostrar = "conveniovehiculopropiedades"; }

                // Modal, so the form stays blocked until the viewer is closed.
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// All checks and branching happen in EnviarCorreo, and this handler adds nothing of its
        /// own.
        /// </summary>
        private void toolEnviarCorreo_Click(object sender, EventArgs e)
        {
            EnviarCorreo();
        }

        /// <summary>
        /// Resets every input field and puts focus back on the first accident field.
        /// </summary>
        private void toolLimpiar_Click(object sender, EventArgs e) { Limpiar(); }

        private void toolSalida_Click(object sender, EventArgs e)
        { this.Close(); }

        /// <summary>
        /// Changing either choice only moves focus back to the start of data entry and clears
        /// nothing.
        /// </summary>
        private void chFormatos_CheckedChanged(object sender, EventArgs e) { txtCalleAccidente.Focus(); }

        /// <summary>
        /// Only the "Sólo Vehículos" radio has this handler. Selecting "Vehículo y Propiedades"
        /// still fires it, because that unchecks radVehiculos.
        /// </summary>
        private void radVehiculos_CheckedChanged(object sender, EventArgs e) { txtCalleAccidente.Focus(); }

        /// <summary>
        /// Start of the Enter chain: date, time, street, cross street, colonia, then the
        /// responsible-party tab.
        /// </summary>
        private void dtpFecha_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    // Other keys are left to the picker's default handling.
                    dtpHora.Focus();
                    break;
            }
        }

        private void dtpHora_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    txtCalleAccidente.Focus();
                    break;
            }
        }

        private void txtCalleAccidente_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    txtEntreCalles.Focus();
                    break;
            }
        }

        private void txtEntreCalles_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    txtColoniaAccidente.Focus();
                    break;
            }
        }

        private void txtColoniaAccidente_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    // Moves from the accident group into the RESPONSABLE tab. That tab is index 0
                    // and is selected when the form opens, so no tab switch is needed here.
                    txtMarcaResponsable.Focus();
                    break;
            }
        }

        private void txtMarcaResponsable_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    txtModeloResponsable.Focus();
                    break;
            }
        }

        private void txtModeloResponsable_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    txtColorResponsable.Focus();
                    break;
            }
        }

        private void txtColorResponsable_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    txtPlacasResponsable.Focus();
                    break;
            }
        }

        private void txtPlacasResponsable_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    txtSerieResponsable.Focus();
                    break;
            }
        }

        private void txtSerieResponsable_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    // The economic number and type fields sit between Serie and Propietario on
                    // screen, and the chain follows that order.
                    txtNoEcoResponsable.Focus();
                    break;
            }
        }

        private void txtNoEcoResponsable_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    txtTipoResponsable.Focus();
                    break;
            }
        }

        private void txtTipoResponsable_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    txtPropietarioResponsable.Focus();
                    break;
            }
        }

        private void txtPropietarioResponsable_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    txtConductorResponsable.Focus();
                    break;
            }
        }

        private void txtConductorResponsable_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    txtLicenciaResponsable.Focus();
                    break;
            }
        }

        private void txtLicenciaResponsable_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    txtDomicilioResponsable.Focus();
                    break;
            }
        }

        private void txtDomicilioResponsable_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    txtTelefonoResponsable.Focus();
                    break;
            }
        }

        /// <summary>
        /// Last field of the responsible party. Enter moves on to the affected party.
        /// </summary>
        private void txtTelefonoResponsable_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    // The tab is switched before Focus is called, because a control on a hidden
                    // tab page cannot take focus.
                    tabControl1.SelectedIndex = 1;
                    txtMarcaAfectado.Focus();
                    break;
            }
        }

        private void txtMarcaAfectado_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    txtModeloAfectado.Focus();
                    break;
            }
        }

        private void txtModeloAfectado_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    txtColorAfectado.Focus();
                    break;
            }
        }

        private void txtColorAfectado_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    txtPlacasAfectado.Focus();
                    break;
            }
        }

        private void txtPlacasAfectado_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    txtSerieAfectado.Focus();
                    break;
            }
        }

        private void txtSerieAfectado_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    // The affected-party chain follows the same order as the responsible party:
                    // Marca, Modelo, Color, Placas, Serie, No. Económico, Tipo, Propietario,
                    // Conductor, Licencia, Domicilio, Teléfono.
                    txtNoEcoAfectado.Focus();
                    break;
            }
        }

        private void txtNoEcoAfectado_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    txtTipoAfectado.Focus();
                    break;
            }
        }

        private void txtTipoAfectado_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    txtPropietarioAfectado.Focus();
                    break;
            }
        }

        private void txtPropietarioAfectado_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    txtConductorAfectado.Focus();
                    break;
            }
        }

        private void txtConductorAfectado_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    txtLicenciaAfectado.Focus();
                    break;
            }
        }

        private void txtLicenciaAfectado_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    txtDomicilioAfectado.Focus();
                    break;
            }
        }

        private void txtDomicilioAfectado_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    txtTelefonoAfectado.Focus();
                    break;
            }
        }

        /// <summary>
        /// Last affected-party field. Where Enter goes next depends on the agreement type.
        /// </summary>
        private void txtTelefonoAfectado_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    // Index 2 is the vehicle agreement tab. In the property case it is immediately
                    // replaced by index 3, the property agreement tab, because the TabControl adds
                    // CONVENIO PROPIEDADES as its fourth page.
                    tabControl1.SelectedIndex = 2;
                    // With "Sólo Vehículos" the chain goes into the workshop fields. Otherwise it
                    // starts at Tipo Propiedad.
                    if (radVehiculos.Checked) { txtComprometidoVehiculos.Focus(); }
                    else { tabControl1.SelectedIndex = 3; txtTipoPropiedad.Focus(); }
                    break;
            }
        }

        /// <summary>
        /// The vehicle agreement chain runs C. Comprometido, Nombre Taller, Calle, Colonia,
        /// Propietario Taller, Plazo. This follows the visual rows, not the TabIndex values.
        /// </summary>
        private void txtComprometidoVehiculos_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    txtNombreTaller.Focus();
                    break;
            }
        }

        private void txtNombreTaller_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    txtCalleTaller.Focus();
                    break;
            }
        }

        private void txtCalleTaller_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    txtColoniaTaller.Focus();
                    break;
            }
        }

        private void txtColoniaTaller_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    txtpropietarioTaller.Focus();
                    break;
            }
        }

        private void txtpropietarioTaller_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    txtPlazoVehiculos.Focus();
                    break;
            }
        }

        private void txtPlazoVehiculos_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    // Enter on the last vehicle agreement field goes back to its first field, so
                    // this tab's chain loops and never reaches OBSERVACIONES.
                    txtComprometidoVehiculos.Focus();  
                    break;
            }
        }

        /// <summary>
        /// The property chain runs Tipo, Propietario, No. Identificación, Domicilio, Teléfono, C.
        /// Comprometido, Plazo, then the Reparación rich text box.
        /// </summary>
        private void txtTipoPropiedad_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    txtPropietarioAfectadoPropiedad.Focus();
                    break;
            }
        }

        private void txtPropietarioAfectadoPropiedad_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    txtNumeroIdentificacion.Focus();
                    break;
            }
        }

        private void txtNumeroIdentificacion_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    txtDomicilioAfectadoPropiedad.Focus();
                    break;
            }
        }

        private void txtDomicilioAfectadoPropiedad_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    txtTelefono.Focus();
                    break;
            }
        }

        private void txtTelefono_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    txtComprometidoPropiedad.Focus();
                    break;
            }
        }

        private void txtComprometidoPropiedad_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    txtPlazoPropiedad.Focus();
                    break;
            }
        }

        private void txtPlazoPropiedad_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    // rtxtReparacion has no KeyDown handler, so Enter there inserts a new line and
                    // the chain ends.
                    rtxtReparacion.Focus();
                    break;
            }
        }
//METODOS-----------------------------------------------------------------------------------------------------
        private void Limpiar()
        {
            // Both pickers go back to the current moment. The radio choice, the blank-document
            // checkbox and the selected tab are left unchanged.
            dtpFecha.Value = DateTime.Now;
            dtpHora.Value = DateTime.Now;

            txtCalleAccidente.Clear();
            txtEntreCalles.Clear();
            txtColoniaAccidente.Clear();

            txtMarcaResponsable.Clear();
            txtModeloResponsable.Clear();
            txtColorResponsable.Clear();
            txtPlacasResponsable.Clear();
            txtSerieResponsable.Clear();
            txtPropietarioResponsable.Clear();
            txtConductorResponsable.Clear();
            txtLicenciaResponsable.Clear();
            txtNoEcoResponsable.Clear();
            txtTipoResponsable.Clear();
            txtDomicilioResponsable.Clear();
            txtTelefonoResponsable.Clear();

            txtMarcaAfectado.Clear();
            txtModeloAfectado.Clear();
            txtColorAfectado.Clear();
            txtPlacasAfectado.Clear();
            txtSerieAfectado.Clear();
            txtPropietarioAfectado.Clear();
            txtConductorAfectado.Clear();
            txtLicenciaAfectado.Clear();
            txtNoEcoAfectado.Clear();
            txtTipoAfectado.Clear();
            txtDomicilioAfectado.Clear();
            txtTelefonoAfectado.Clear();

            txtComprometidoVehiculos.Clear();
            txtNombreTaller.Clear();
            txtCalleTaller.Clear();
            txtpropietarioTaller.Clear();
            txtPlazoVehiculos.Clear();
            txtColoniaTaller.Clear();

            txtTipoPropiedad.Clear();
            txtPropietarioAfectadoPropiedad.Clear();
            txtNumeroIdentificacion.Clear();
            txtDomicilioAfectadoPropiedad.Clear();
            txtTelefono.Clear();
            txtComprometidoPropiedad.Clear();
            txtPlazoPropiedad.Clear();
            // Every text field that GuardarInformacion reads is cleared, so saving right after a
            // reset stores empty strings and the current date and time.
            rtxtReparacion.Clear();

            rtxtObservaciones.Clear();
            rtxtDanosaReparar.Clear();
            rtxtDanosPreexistentes.Clear();

            txtCalleAccidente.Focus();
        }

        /// <summary>
        /// Renders a PDF from dtConvenio and writes it to RutaDoc. Any existing file there is
        /// overwritten because of FileMode.Create.
        /// </summary>
        private void PrepararDocumento(DataTable dtConvenio, string RutaDoc, string TipoConvenio)
        {
            try
            {
                // Left empty: the report gets its data through the constructor, not through report
                // parameters.
                Hashtable reportParameters = new Hashtable();
                
                Telerik.Reporting.InstanceReportSource irs = new Telerik.Reporting.InstanceReportSource();

                // Only "vehiculo" and "propiedad" assign a report document to irs. The callers in
                // this form pass exactly those two values.
                switch (TipoConvenio)
                {
                    case "vehiculo":
                        irs.ReportDocument = new ReporteConvenioReparacionDanosVehiculosPROT(dtConvenio);
                        break;

                    case "propiedad":
                        irs.ReportDocument = new ReporteConvenioReparacionDanosPropiedadPROT(dtConvenio);
                        break;
                }

                Telerik.Reporting.Processing.ReportProcessor reportProcessor = new Telerik.Reporting.Processing.ReportProcessor();
                // "PDF" names Telerik's PDF rendering extension. DocumentBytes holds the whole
                // rendered file.
                Telerik.Reporting.Processing.RenderingResult result = reportProcessor.RenderReport("PDF", irs, reportParameters);

                // The target folder must already exist. FileMode.Create does not create missing
                // directories, and the resulting exception is wrapped below.
                FileStream fs = new FileStream(RutaDoc, FileMode.Create);
                fs.Write(result.DocumentBytes, 0, result.DocumentBytes.Length);
                fs.Flush();
                fs.Close();

            }
            catch (Exception ex)
            {
                // Only the original message is kept in the new exception. The inner exception and
                // its stack are not attached, and EnviarCorreo does not catch this, so it reaches
                // the caller of the menu handler.
                throw new Exception("Error al exportar a PDF: " + ex.Message);
            }
        }

        /// <summary>
        /// Builds or picks the PDF, then hands its path and a template key to frmEnviarCorreos.
        /// Nothing happens at all if the permission check fails.
        /// </summary>
        private void EnviarCorreo()
        {
            // Without "cobrar" in ClassO.Permisos, the method returns silently with no message.
            if (ClassAv.Permisos(ClassO.Permisos, "cobrar"))
            {
                string RutaDocumento = string.Empty;
                string Enviar = string.Empty;

                // Blank-document mode sends the same fixed files that toolImprimir_Click opens,
                // straight from CarpetaLocal.
                if (chFormatos.Checked)
                {
                    if (radVehiculos.Checked)
                    {
                        RutaDocumento = ClassO.CarpetaLocal + "\\ConvenioReparacionVehiculos.pdf";
                        Enviar = "convenio danos vehiculoPROT";
                    }
                    else
                    {
                        RutaDocumento = ClassO.CarpetaLocal + "\\ConvenioReparacionPropiedad.pdf";
                        Enviar = "convenio danos propiedadPROT";
                    }
                }
                else
                {
                    // Saving first makes LeerConvenios, on the next line, return the values now on
                    // screen rather than an earlier save.
                    GuardarInformacion();

                    // The same table is passed to both report types, and the report class decides
                    // which columns it uses.
                    DataTable dt = ClassProt.LeerConvenios();

                    if (radVehiculos.Checked)
                    {
                        // Generated files go into the Correos subfolder, so they never overwrite
                        // the blank templates with the same names one level up.
                        RutaDocumento = ClassO.CarpetaLocal + "\\Correos\\ConvenioReparacionVehiculos.pdf";
                        Enviar = "convenio danos vehiculoPROT";

                        PrepararDocumento(dt, RutaDocumento, "vehiculo");
                    }
                    else
                    {
                        RutaDocumento = ClassO.CarpetaLocal + "\\Correos\\ConvenioReparacionPropiedad.pdf";
                        Enviar = "convenio danos propiedadPROT";

                        PrepararDocumento(dt, RutaDocumento, "propiedad");
                    }
                }

                // Checked for both branches. In blank mode this catches a missing template, and in
                // generated mode a file that was not written.
                if (File.Exists(RutaDocumento))
                {
                    frmEnviarCorreos enviarcorreos = new frmEnviarCorreos();
                    // Enviar is the same key in both modes of each agreement type, for example
                    // "convenio danos vehiculoPROT" for vehicles, whether the PDF is blank or
                    // filled in.
                    enviarcorreos.Enviar = Enviar;
                    enviarcorreos.RutaPDF = RutaDocumento;
                    enviarcorreos.ShowDialog();
                }
                else { Alerta(ZalviVan.TipoAlerta.Alerta, "Convenios", "El archivo ya no Existe"); txtCalleAccidente.Focus(); }
            }
        }

        /// <summary>
        /// Reads every field, trims it and replaces the stored agreement through ClassProt. Both
        /// printing and emailing depend on this before they show the report.
        /// </summary>
        private void GuardarInformacion()
        {
            // Both values are formatted with the current culture's short patterns, so the stored
            // text depends on the machine's regional settings.
            string Fecha = dtpFecha.Value.ToShortDateString();
            string Hora = dtpHora.Value.ToShortTimeString();
            string CalleAccidente = txtCalleAccidente.Text.Trim();
            string EntreCalles = txtEntreCalles.Text.Trim();
            string ColoniaAccidente = txtColoniaAccidente.Text.Trim();

            string MarcaResponsable = txtMarcaResponsable.Text.Trim();
            string ModeloResponsable = txtModeloResponsable.Text.Trim();
            string ColorResponsable = txtColorResponsable.Text.Trim();
            string PlacasResponsable = txtPlacasResponsable.Text.Trim();
            string SerieResponsable = txtSerieResponsable.Text.Trim();
            string NoEcoResponsable = txtNoEcoResponsable.Text.Trim();
            string TipoResponsable = txtTipoResponsable.Text.Trim();
            string PropietarioResponsable = txtPropietarioResponsable.Text.Trim();
            string ConductorResponsable = txtConductorResponsable.Text.Trim();
            string LicenciaResponsable = txtLicenciaResponsable.Text.Trim();
            string DomicilioResponsable = txtDomicilioResponsable.Text.Trim();
            string TelefonoResponsable = txtTelefonoResponsable.Text.Trim();

            string MarcaAfectado = txtMarcaAfectado.Text.Trim();
            string ModeloAfectado = txtModeloAfectado.Text.Trim();
            string ColorAfectado = txtColorAfectado.Text.Trim();
            string PlacasAfectado = txtPlacasAfectado.Text.Trim();
            string SerieAfectado = txtSerieAfectado.Text.Trim();
            string NoEcoAfectado = txtNoEcoAfectado.Text.Trim();
            string TipoAfectado = txtTipoAfectado.Text.Trim();
            string PropietarioAfectado = txtPropietarioAfectado.Text.Trim();
            string ConductorAfectado = txtConductorAfectado.Text.Trim();
            string LicenciaAfectado = txtLicenciaAfectado.Text.Trim();
            string DomicilioAfectado = txtDomicilioAfectado.Text.Trim();
            string TelefonoAfectado = txtTelefonoAfectado.Text.Trim();

            string ComprometidoVehiculos = txtComprometidoVehiculos.Text.Trim();
            string NombreTaller = txtNombreTaller.Text.Trim();
            string CalleTaller = txtCalleTaller.Text.Trim();
            string PropietarioTaller = txtpropietarioTaller.Text.Trim();
            string PlazoVehiculos = txtPlazoVehiculos.Text.Trim();
            string ColoniaTaller = txtColoniaTaller.Text.Trim();

            string TipoPropiedad = txtTipoPropiedad.Text.Trim();
            string PropietarioPropiedad = txtPropietarioAfectadoPropiedad.Text.Trim();
            string NumeroIdentificacion = txtNumeroIdentificacion.Text.Trim();
            string DomicilioPropiedad = txtDomicilioAfectadoPropiedad.Text.Trim();
            string TelefonoPropiedad = txtTelefono.Text.Trim();
            string ComprometidoPropiedad = txtComprometidoPropiedad.Text.Trim();
            string PlazoPropiedad = txtPlazoPropiedad.Text.Trim();
            // For a RichTextBox, Text is the plain text without formatting, so any styling typed
            // into the box is lost.
            string Reparacion = rtxtReparacion.Text.Trim();

            string Observaciones = rtxtObservaciones.Text.Trim();
            string DanosaReparar = rtxtDanosaReparar.Text.Trim();
            string DanosPreexistentes = rtxtDanosPreexistentes.Text.Trim();

            // Runs before the insert, so the insert is the last write before LeerConvenios is
            // called in EnviarCorreo.
            ClassProt.DeleteConvenios();
            // The arguments are positional, and their order differs from the local declarations
            // above. For example, NoEcoResponsable comes after LicenciaResponsable, and
            // PlazoVehiculos comes before NombreTaller. Any new field must go in the slot that
            // InsertConvenios expects.
            ClassProt.InsertConvenios(Fecha, Hora, CalleAccidente, EntreCalles, ColoniaAccidente, MarcaResponsable, ModeloResponsable, ColorResponsable,
                                      PlacasResponsable, SerieResponsable, PropietarioResponsable, ConductorResponsable, LicenciaResponsable,
                                      NoEcoResponsable, TipoResponsable, DomicilioResponsable, TelefonoResponsable, MarcaAfectado, ModeloAfectado,
                                      ColorAfectado, PlacasAfectado, SerieAfectado, PropietarioAfectado, ConductorAfectado, LicenciaAfectado,
                                      NoEcoAfectado, TipoAfectado, DomicilioAfectado, TelefonoAfectado, ComprometidoVehiculos, PlazoVehiculos,
                                      NombreTaller, CalleTaller, ColoniaTaller, PropietarioTaller, TipoPropiedad, PropietarioPropiedad,
                                      NumeroIdentificacion, DomicilioPropiedad, TelefonoPropiedad, ComprometidoPropiedad, PlazoPropiedad, Reparacion,
                                      Observaciones, DanosaReparar, DanosPreexistentes);
        }

        /// <summary>
        /// Shows the application's own modal message box for this form. The using block disposes it
        /// once it is closed.
        /// </summary>
        private void Alerta(ZalviVan.TipoAlerta tipo, string Titulo, string Mensaje)
        {
            using (frmMessageBox frm_MessageBox = new frmMessageBox())
            {
                // Owning the box keeps it above this form while it is shown. _Ventana tells the
                // box which window raised it.
                AddOwnedForm(frm_MessageBox);
                frm_MessageBox._Tipo = tipo;
                frm_MessageBox._Titulo = Titulo;
                frm_MessageBox._Mensaje = Mensaje;
                frm_MessageBox._Ventana = "frmConveniosPROT";
                frm_MessageBox.ShowDialog();
                // Ownership is removed before disposal, so the form does not keep a reference to a
                // box that has already been disposed.
                RemoveOwnedForm(frm_MessageBox);
            }
        }
    }
}
