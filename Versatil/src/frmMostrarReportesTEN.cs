/*
 * Shows one Telerik report in a maximized print-preview window, picked by the public Mostrar key.
 * The caller sets Mostrar, SoloFormato and the needed Id fields before the form loads. On Load the
 * key chooses a report class, reads its data tables through ClassTaller using those ids, and hands
 * the built report to the viewer through an InstanceReportSource. Pressing Escape closes the
 * window.
 */
using System;
using System.Windows.Forms;
using Telerik.Reporting;
using Telerik.Reporting.Processing;

namespace Versatil
{
    public partial class frmMostrarReportesTEN : Form
    {
        public frmMostrarReportesTEN()
        {
            InitializeComponent();
        }

        #region Variables ======================================================================================================

        /// <summary>
        /// One data-access instance that every branch of the Load switch reads through.
        /// </summary>
        ZalviVan.claseNorriDor ClassTaller = new ZalviVan.claseNorriDor();
        /// <summary>
        /// When true, the contract and receipt cases build their report with no data table, so only
        /// the blank format is printed.
        /// </summary>
        public bool SoloFormato = false;
        /// <summary>
        /// Compared case-sensitively with the lowercase labels in the Load switch; an empty or
        /// unmatched value leaves the empty default report and the designer title "Mostrar
        /// Reportes".
        /// </summary>
        public string Mostrar = string.Empty;
        public int IdEmpleado = 0;
        /// <summary>
        /// These ids are read only in Load, so they must be set before the form is shown; each case
        /// reads only its own, e.g. the cheque cases use IdCheque alone.
        /// </summary>
        public int IdOrden = 0;
        public int IdCotizacion = 0;
        public int IdCliente = 0;
        public int IdCheque = 0;

        #endregion

        #region Eventos del Form ================================================================================================

        private void frmMostrarReportesTEN_Load(object sender, EventArgs e)
        {
            //Inicializa reporte
            Telerik.Reporting.Report rep = new Telerik.Reporting.Report();

            // Each matched case sets the window title, reads its tables and replaces rep; rep is
            // only replaced, never modified.
            switch (Mostrar)
            {
                //Del sistema
                case "ordendetrabajonorridor":
                    this.Text = "Órdenes de Trabajo";
                    System.Data.DataTable dtOrdenSol = ClassTaller.LeerOrdenImpresion(IdOrden);
                    System.Data.DataTable dtDetOrdenSol = ClassTaller.LeerDetalleOrden(IdOrden);
                    // Header and detail tables both come from the same IdOrden, so they describe
                    // one order.
                    rep = new RepOrdenTEN(IdCliente, dtOrdenSol, dtDetOrdenSol);
                    break;
                case "ordendetrabajoentreganorridor":
                    this.Text = "Entregas";
                    System.Data.DataTable dtOrdenEnt = ClassTaller.LeerOrdenImpresion(IdOrden);
                    rep = new RepEntregaTEN(IdCliente, dtOrdenEnt);
                    break;
                case "tarjetasnorridor":
                    this.Text = "Tarjetas";
                    System.Data.DataTable dtTarjeta = ClassTaller.LeerOrdenImpresion(IdOrden);
                    rep = new RepTarjetaTEN(dtTarjeta);
                    break;
                case "imagenesnorridor":
                    this.Text = "Imágenes";
                    // The photo table is read with no id; IdOrden goes to the report separately.
                    System.Data.DataTable dtImagenesRecuperadas = ClassTaller.LeerFotosImprimir();
                    rep = new RepImagenesTEN(dtImagenesRecuperadas, IdOrden);
                    break;
                // The "cotizacion" and "inventario" keys assign nothing, so the empty report from
                // above is shown.
                case "cotizacion":
                    break;
                case "contratoadhesionnorridor":
                    this.Text = "Contrato de Adhesión";
                    if (SoloFormato)
                    {
                        rep = new RepContratoTEN();
                    }
                    else
                    {
                        System.Data.DataTable dtContratos = ClassTaller.LeerContratos();
                        rep = new RepContratoTEN(dtContratos);
                    }
                    break;
                case "contratoadhesiondesdeordennorridor":
                    this.Text = "Contrato de Adhesión";
                    System.Data.DataTable dtOrden = ClassTaller.LeerOrdenImpresion(IdOrden);
                    rep = new RepContratoTEN(IdCliente, dtOrden);
                    break;
                case "recibonorridor":
                    this.Text = "Recibo Provisional";
                    // Stays an empty table when SoloFormato is true; it is replaced only when
                    // receipts are read.
                    System.Data.DataTable dtRecibos = new System.Data.DataTable();
                    if (SoloFormato)
                    {
                        rep = new RepReciboTEN();
                    }
                    else
                    {
                        dtRecibos = ClassTaller.LeerRecibos();
                        rep = new RepReciboTEN(dtRecibos);
                    }
                    break;
                case "inventario":
                    break;
                case "chequenorridor":
                    this.Text = "Cheque";
                    System.Data.DataTable dtCheques = ClassTaller.LeerCheques(IdCheque);
                    rep = new RepChequesTEN(dtCheques);
                    break;
                case "polizachequenorridor":
                    this.Text = "Póliza de Cheque";
                    System.Data.DataTable dtCheque = ClassTaller.LeerCheques(IdCheque);
                    rep = new RepPolizaTEN(dtCheque);
                    break;
            }

            //Asigna reporte a visualizador
            Telerik.Reporting.InstanceReportSource Convert = new Telerik.Reporting.InstanceReportSource();
            // The viewer takes a report source, not a report, so the instance is wrapped before it
            // is assigned.
            Convert.ReportDocument = rep;
            reportViewer1.ReportSource = Convert;
            // Renders using the source assigned just above, so the assignment has to come first.
            reportViewer1.RefreshReport();
        }

        private void frmMostrarReportesTEN_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview, set in the designer, sends keys to the form before the viewer gets them,
            // so Escape works even when the viewer has focus.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        #endregion
    }
}
