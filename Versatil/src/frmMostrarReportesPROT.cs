/*
 * Shows one Telerik report in a full-screen dialog, chosen by the mostrar key. In Load, the switch
 * reads a DataTable through one claseProteccionDeAutomoviles instance, using whichever public
 * filter fields that key needs. It then builds the matching report class, often passing the
 * branch's trade name, and gives it to the viewer through an InstanceReportSource. The public
 * fields are read only during Load, so changing them after the form opens has no effect. Pressing
 * Escape closes the form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Telerik.Reporting;
using Telerik.ReportViewer.WinForms;
using ZalviVan;
namespace Versatil
{
    /// <summary>
    /// Shows one report chosen by the mostrar key. Everything is built once in Load, so callers
    /// must set mostrar and that report's parameters before ShowDialog.
    /// </summary>
    public class frmMostrarReportesPROT : Form
    {
        /// <summary>
        /// InitializeComponent sets the viewer to fill the form in print-preview mode with its
        /// navigation, zoom, refresh and parameter controls hidden. Load gives it the report
        /// source.
        /// </summary>
        private Telerik.ReportViewer.WinForms.ReportViewer reportViewer1;
        /// <summary>
        /// Only the vendor and contract catalog keys pass Status to LeerReporteCatalogo. An unset
        /// Status goes through as the empty string.
        /// </summary>
        public string Status = string.Empty;
        /// <summary>
        /// Search text read by the five catalog keys: catalogoclientes, catalogovendedores,
        /// catalogocontratos, catalogocontratosporperiodo and catalogoaccidentes.
        /// </summary>
        public string Buscar = string.Empty;
        /// <summary>
        /// Passed to LeerReporteCatalogo for the contract and accident catalogs, and also to the
        /// accident catalog report's constructor.
        /// </summary>
        public bool PorPeriodo = false;
        /// <summary>
        /// Must match a case label exactly. An unknown key leaves the empty Report created at the
        /// start of Load.
        /// </summary>
        public string mostrar = string.Empty;
        /// <summary>
        /// Read by contrato, pagos, tarjetamultiple, tarjetapersonal and credencialcliente. If left
        /// at 0, that 0 is passed through unchanged.
        /// </summary>
        public int NumeroContrato = 0;
        /// <summary>
        /// credencialvendedor passes this key straight to the report constructor without reading a
        /// table. produccionvendedor uses it to list that vendor's contracts.
        /// </summary>
        public int ClaveVendedor = 0;
        /// <summary>
        /// Read only by the cheque and polizacheque keys.
        /// </summary>
        public int IdCheque = 0;
        /// <summary>
        /// Stays at the default DateTime when the caller sets no period, and is passed unchanged to
        /// the data and report calls.
        /// </summary>
        public DateTime FechaInicio = new DateTime();
        /// <summary>
        /// Paired with FechaInicio for catalogocontratos, catalogocontratosporperiodo,
        /// catalogoaccidentes, produccionvendedor and the two responsabilidad civil keys. No check
        /// that FechaInicio comes before FechaFin happens here.
        /// </summary>
        public DateTime FechaFin = new DateTime();
        /// <summary>
        /// Read only by the accidentes key.
        /// </summary>
        public int ClaveAccidente = 0;
        /// <summary>
        /// Read only by asignarfolios and liquidarfolios, which load the assignment and liquidation
        /// detail for this folio.
        /// </summary>
        public int IdFolio = 0;
        private IContainer components = null;
        public frmMostrarReportesPROT()
        {
            // Builds the viewer and hooks up Load and KeyDown. No report is created yet, so the
            // public fields can still be set after construction.
            InitializeComponent();
        }
        /// <summary>
        /// Runs once before the form is first shown. Every data read and report construction
        /// happens here.
        /// </summary>
        private void frmMostrarReportesPROT_Load(object sender, EventArgs e)
        {
            // Sized to the primary screen's working area, which excludes the taskbar.
            // StartPosition is Manual, so placement comes from Location rather than centring.
            Width = Screen.PrimaryScreen.WorkingArea.Width;
            Height = Screen.PrimaryScreen.WorkingArea.Height;
            Telerik.Reporting.Report reporte = new Telerik.Reporting.Report();
            DataTable dtReporte = new DataTable();
            // Used only to supply IdSucursal to the branch lookup on the next line.
            claseMireDor con = new claseMireDor(1);
            // con.IdSucursal selects the record whose NombreComercial is passed to most report
            // constructors.
            claseSucursalesaLocal suc = new claseSucursalesaLocal(con.IdSucursal);
            // One instance serves every case. Each case makes exactly one read call, except
            // credencialvendedor and recibodepagoindependiente, which read nothing here.
            claseProteccionDeAutomoviles clsP = new claseProteccionDeAutomoviles();
            // A C# string switch is case-sensitive, so "Contrato" matches nothing. With no
            // default, an unmatched key also leaves Text as the designer's "Mostrar Reportes".
            switch (mostrar)
            {
                // This report receives only the table and no trade name. The same holds for
                // pagares, recibodepagovarios, desistimientos, both convenio keys, the card
                // reports and the cheque keys.
                case "contrato":
                    Text = "Contratos";
                    dtReporte = clsP.LeerContrato(NumeroContrato);
                    reporte = new ReporteContratoPROT(dtReporte);
                    break;
                case "catalogoclientes":
                    Text = "Catálogo de Clientes";
                    dtReporte = clsP.BuscarClientesPorNombreTarjeta(Buscar);
                    reporte = new ReporteCatalogoClientesPROT(suc.NombreComercial, dtReporte);
                    break;
                case "catalogovendedores":
                    Text = "Catálogo de Vendedores";
                    dtReporte = clsP.LeerReporteCatalogo(Buscar, Status);
                    reporte = new ReporteCatalogoVendedoresPROT(suc.NombreComercial, dtReporte);
                    break;
                case "catalogocontratos":
                    Text = "Catálogo de Contratos";
                    // With PorPeriodo false the dates are still passed. Whether they are ignored
                    // depends on LeerReporteCatalogo.
                    dtReporte = clsP.LeerReporteCatalogo(Buscar, Status, PorPeriodo, FechaInicio, FechaFin);
                    reporte = new ReporteCatalogoContratosPROT(suc.NombreComercial, dtReporte);
                    break;
                case "catalogocontratosporperiodo":
                    Text = "Catálogo de Contratos por Periodos";
                    // Same call and arguments as "catalogocontratos". Only the layout differs,
                    // adding the FechaInicio–FechaFin range.
                    dtReporte = clsP.LeerReporteCatalogo(Buscar, Status, PorPeriodo, FechaInicio, FechaFin);
                    reporte = new ReporteCatalogoContratosPorPeriodoPROT(suc.NombreComercial, dtReporte, FechaInicio, FechaFin);
                    break;
                case "catalogoaccidentes":
                    Text = "Catálogo de Accidentes";
                    // This overload takes no Status filter.
                    dtReporte = clsP.LeerReporteCatalogo(Buscar, PorPeriodo, FechaInicio, FechaFin);
                    reporte = new ReporteCatalogoAccidentesPROT(suc.NombreComercial, dtReporte, PorPeriodo, FechaInicio, FechaFin);
                    break;
                case "pagares":
                    Text = "Pagarés";
                    // LeerPagares takes no arguments, so this key uses none of the filter fields.
                    dtReporte = clsP.LeerPagares();
                    reporte = new ReportePagaresPROT(dtReporte);
                    break;
                case "accidentes":
                    Text = "Accidentes";
                    dtReporte = clsP.LeerAccidente(ClaveAccidente);
                    reporte = new ReporteAccidentesPROT(suc.NombreComercial, dtReporte);
                    break;
                case "pagos":
                    Text = "Pagos";
                    // Payments are read from the contract record, so NumeroContrato must be set.
                    dtReporte = clsP.LeerContrato(NumeroContrato);
                    reporte = new ReportePagoPROT(suc.NombreComercial, dtReporte);
                    break;
                case "credencialvendedor":
                    Text = "Credencial Vendedor";
                    reporte = new ReporteCredencialVendedorPROT(ClaveVendedor);
                    break;
                case "produccionvendedor":
                    Text = "Producción Vendedor";
                    // Both the query and the report receive the same FechaInicio–FechaFin pair, so
                    // the printed range matches the data read.
                    dtReporte = clsP.ListaDeContratosPorVendedor(ClaveVendedor, FechaInicio, FechaFin);
                    reporte = new ReporteProduccionVendedorPROT(suc.NombreComercial, dtReporte, FechaInicio, FechaFin);
                    break;
                case "asignarfolios":
                    Text = "Asignar Folios";
                    dtReporte = clsP.LeerDetalleFoliosAsignacion(IdFolio);
                    reporte = new ReporteAsignacionDeFoliosPROT(suc.NombreComercial, dtReporte);
                    break;
                case "liquidarfolios":
                    Text = "Liquidar Folios";
                    dtReporte = clsP.LeerDetalleFoliosLiquidacion(IdFolio);
                    reporte = new ReporteLiquidacionFoliosPROT(suc.NombreComercial, dtReporte);
                    break;
                case "recibodepagoindependiente":
                    Text = "Recibos de Pago";
                    // Built from the trade name alone with no data table, unlike
                    // "recibodepagovarios".
                    reporte = new ReporteRecibosDePagoPROT(suc.NombreComercial);
                    break;
                case "recibodepagovarios":
                    Text = "Recibos de Pago";
                    // LeerRecibosPago, like LeerDesistimientos and LeerConvenios below, takes no
                    // arguments, so all of those keys ignore the filter fields.
                    dtReporte = clsP.LeerRecibosPago();
                    reporte = new ReporteRecibosDePagoPROT(dtReporte);
                    break;
                case "desistimientos":
                    Text = "Desistimiento de Daños";
                    dtReporte = clsP.LeerDesistimientos();
                    reporte = new ReporteDesistimientoDanosVehiculosPROT(dtReporte);
                    break;
                case "conveniovehiculos":
                    Text = "Convenio de Reparación de Daños";
                    dtReporte = clsP.LeerConvenios();
                    reporte = new ReporteConvenioReparacionDanosVehiculosPROT(dtReporte);
                    break;
                case "conveniovehiculopropiedades":
                    Text = "Convenio de Reparación de Daños";
                    // Same data as "conveniovehiculos". Only the report layout differs.
                    dtReporte = clsP.LeerConvenios();
                    reporte = new ReporteConvenioReparacionDanosPropiedadPROT(dtReporte);
                    break;
                // The three card reports read the same data for NumeroContrato and differ only in
                // layout.
                case "tarjetamultiple":
                    Text = "Tarjeta de Registro";
                    dtReporte = clsP.LeerDatosParaTarjetas(NumeroContrato);
                    reporte = new ReporteTarjetaPlanMultiplePROT(dtReporte);
                    break;
                case "tarjetapersonal":
                    Text = "Tarjeta de Registro";
                    dtReporte = clsP.LeerDatosParaTarjetas(NumeroContrato);
                    reporte = new ReporteTarjetaPlanPersonalPROT(dtReporte);
                    break;
                case "credencialcliente":
                    Text = "Credencial de Cliente";
                    dtReporte = clsP.LeerDatosParaTarjetas(NumeroContrato);
                    reporte = new ReporteCredencialClientePROT(dtReporte);
                    break;
                case "unidadesresponsabilidadcivil":
                    Text = "Unidades de Responsabilidad Civil";
                    dtReporte = clsP.LeerUnidadesResponsabilidadCivil(FechaInicio, FechaFin);
                    reporte = new ReporteUnidadesResponsabilidadCivilPROT(suc.NombreComercial, dtReporte, FechaInicio, FechaFin);
                    break;
                case "polizasresponsabilidadcivil":
                    Text = "Pólizas de Responsabilidad Civil";
                    dtReporte = clsP.LeerPolizasResponsabilidadCivil(FechaInicio, FechaFin);
                    reporte = new ReportePolizasResponsabilidadCivilPROT(suc.NombreComercial, dtReporte, FechaInicio, FechaFin);
                    break;
                case "cheque":
                    Text = "Cheque";
                    // The cheque and its póliza read the same IdCheque data with different
                    // layouts.
                    DataTable dtCheque = clsP.LeerCheques(IdCheque);
                    reporte = new ReporteChequesPROT(dtCheque);
                    break;
                case "polizacheque":
                    Text = "Póliza de Cheque";
                    DataTable dtPoliza = clsP.LeerCheques(IdCheque);
                    reporte = new ReportePolizaPROT(dtPoliza);
                    break;
            }
            // The report instance goes to the viewer directly. RefreshReport must follow the
            // assignment for the viewer to process it.
            var instanceReportSource = new InstanceReportSource();
            instanceReportSource.ReportDocument = reporte;
            // Setting ReportSource alone does not render the report.
            reportViewer1.ReportSource = instanceReportSource;
            reportViewer1.RefreshReport();
        }
        /// <summary>
        /// Evento que se dispara por pulsar una tecla
        /// </summary>
        private void frmMostrarReportesPROT_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Escape is handled. Handled is never set, so other keys still reach the focused
            // control after the form previews them.
            switch (e.KeyCode)
            {
                // KeyPreview is on, so Escape closes the form even while the viewer has focus.
                case Keys.Escape:
                    // For a form opened with ShowDialog, Close ends the modal loop and leaves
                    // DialogResult as Cancel.
                    Close();
                    break;
            }
        }
        /// <summary>
        /// Standard designer disposal. The viewer is a child control, so base.Dispose disposes it
        /// along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so this branch is skipped and only the
            // base call does any work.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// The 539×357 client size set here is replaced in Load by the working-area size. The icon
        /// comes from the form's resource file under "$this.Icon". The Spanish ZoomToWholePage
        /// label is the only viewer resource text changed.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmMostrarReportesPROT));
            reportViewer1 = new Telerik.ReportViewer.WinForms.ReportViewer();
            SuspendLayout();
            // reportViewer1
            reportViewer1.AccessibilityKeyMap = null;
            reportViewer1.Dock = DockStyle.Fill;
            reportViewer1.Location = new Point(0, 0);
            reportViewer1.Name = "reportViewer1";
            reportViewer1.Resources.ZoomToWholePage = "Página Completa";
            reportViewer1.ShowDocumentMapButton = false;
            reportViewer1.ShowHistoryButtons = false;
            reportViewer1.ShowPageNavigationControls = false;
            reportViewer1.ShowPageSetupButton = false;
            reportViewer1.ShowParametersButton = false;
            reportViewer1.ShowProgress = false;
            reportViewer1.ShowRefreshButton = false;
            reportViewer1.ShowStopButton = false;
            reportViewer1.ShowZoom = false;
            reportViewer1.Size = new Size(539, 357);
            reportViewer1.TabIndex = 0;
            reportViewer1.ViewMode = ViewMode.PrintPreview;
            // frmMostrarReportesPROT
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(539, 357);
            Controls.Add(reportViewer1);
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmMostrarReportesPROT";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            Text = "Mostrar Reportes";
            Load += new EventHandler(frmMostrarReportesPROT_Load);
            KeyDown += new KeyEventHandler(frmMostrarReportesPROT_KeyDown);
            ResumeLayout(false);
        }
    }
}
