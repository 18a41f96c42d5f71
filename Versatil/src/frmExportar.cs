/*
 * Shows one report in a Telerik print-preview viewer, and can also print it or save a quote as
 * PDF. The caller sets Mostrar, IdSucursal and whichever data properties that report reads, then
 * shows the form. Shown creates the branch helpers from IdSucursal and loads the currencies. It
 * then picks and builds a report document from Mostrar, wraps it in an InstanceReportSource and
 * hands it to reportViewer1. For "cotizacion" it first writes the quote PDF through
 * GuardarCotizacion. Enter calls ImprimirReporte, which asks for confirmation, builds a fresh
 * document for a smaller set of keys and prints it on the branch's document printer using the
 * helpers Shown created.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using Telerik.Reporting;
using Telerik.Reporting.Processing;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Report preview window. Which report is built depends on Mostrar, and the caller sets the
    /// public properties that report needs before showing the form. Properties a given report does
    /// not use are ignored. Escape closes the window, and Enter prints after a confirmation.
    /// </summary>
    public class frmExportar : Form
{
    /// <summary>
    /// Only the designer controls are built here. Every helper that depends on IdSucursal is
    /// created later in frmExportar_Shown, because the caller sets the properties after
    /// construction.
    /// </summary>
    public frmExportar()
    {
        InitializeComponent();
    }

        /// <summary>
        /// Used in one place: the per-warehouse stock case checks with DatatableWhithRows whether
        /// the stock lookup returned any rows before it builds the combined table.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
    /// <summary>
    /// Holds the full path of the quote PDF. It is set in GuardarCotizacion just before rendering
    /// and is then used to open the output file.
    /// </summary>
    private string _rutapdf;
    /// <summary>
    /// Created in Shown with the literal argument 1. GuardarCotizacion reads its CarpetaLocal as
    /// the base folder for the COTIZACIONES subfolder.
    /// </summary>
    ZalviVan.claseMireDor ClassO;
    /// <summary>
    /// Reads the "LISTA COMPLETA" article list in Shown. ImprimirReporte builds its own
    /// claseArticulosa for the same read and does not use this instance.
    /// </summary>
    ZalviVan.claseArticulosa ClassArt = new ZalviVan.claseArticulosa();
    /// <summary>
    /// Replaced each time a "normal" quote document is chosen, in both GuardarCotizacion and Shown.
    /// Only its Incluirimagenes flag is read, to choose between the image and non-image quote
    /// layouts.
    /// </summary>
    ZalviVan.claseCotizaciones ClassCot;
    /// <summary>
    /// Supplies the per-article, per-warehouse stock table through LeerExistenciasTabla for the
    /// "LISTA EXISTENCIAS POR ALMACEN" case.
    /// </summary>
    ZalviVan.claseAlmacenesa ClassAlm = new ZalviVan.claseAlmacenesa();
    /// <summary>
    /// Used by the "ARTICULOS EN ORDENES" preview. The print path creates a separate
    /// claseArticulosServer for the same read.
    /// </summary>
    ZalviVan.claseArticulosServer ClassArtSer = new ZalviVan.claseArticulosServer();
    /// <summary>
    /// Reads the article sets for "LISTA PRECIOS" and for the per-warehouse stock report.
    /// </summary>
    ZalviVan.claseArticulosaLocal ClassArtLoc = new ZalviVan.claseArticulosaLocal();
    /// <summary>
    /// Created in Shown for IdSucursal. ImprimirReporte reads ImpresoraDocumentos from it, so
    /// printing relies on Shown having run first.
    /// </summary>
    ZalviVan.claseSucursalesImpresorasLocal ClassImprLoc;
    /// <summary>
    /// Starts with the parameterless constructor only so CargarMonedas can ask it for the id of
    /// currency one. The instance is then replaced by one built for that id.
    /// </summary>
    ZalviVan.claseMonedasLocal ClassM1Loc = new ZalviVan.claseMonedasLocal();
    /// <summary>
    /// Same pattern as ClassM1Loc, but for currency two through LeerMonedaDosId.
    /// </summary>
    ZalviVan.claseMonedasLocal ClassM2Loc = new ZalviVan.claseMonedasLocal();
    /// <summary>
    /// Branch quote settings, created in Shown. Its Tiporeporte is read by Shown, GuardarCotizacion
    /// and ImprimirReporte, and each of them handles only "normal" and "taller".
    /// </summary>
    ZalviVan.claseAmbCotLocal ClassAmbCotLoc;
    /// <summary>
    /// Branch article settings, created in Shown. InventarioBinario picks the ticket and inventory
    /// layouts. OcultarPaquetes is passed to the article-list reads.
    /// </summary>
    ZalviVan.claseAmbArtLocal ClassAmbArtLoc;
    /// <summary>
    /// Shows the error alert when the quote PDF fails and the print confirmation. After the
    /// confirmation call, ImprimirReporte reads _Respuesta.
    /// </summary>
    claseAssortedv ClassAv = new claseAssortedv();

        /// <summary>
        /// Disposed in Dispose only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Receives the InstanceReportSource at the end of Shown. It is set to PrintPreview mode in
        /// InitializeComponent.
        /// </summary>
        private Telerik.ReportViewer.WinForms.ReportViewer reportViewer1;
        /// <summary>
        /// Holds the exit picture and the exit button in the top-left corner.
        /// </summary>
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox pictureBox2;
        /// <summary>
        /// Closes the form, the same as Escape.
        /// </summary>
        private System.Windows.Forms.Button btnSalir;

        /// <summary>
        /// Key that picks the report in both frmExportar_Shown and ImprimirReporte. It is matched
        /// exactly, including case and spaces, so "LISTA COMPLETA" and "listacompleta" are
        /// different keys.
        /// </summary>
        public string Mostrar { get; set; }

        /// <summary>
        /// Passed to the image quote layout and to both ticket reports. In the "normal" quote case,
        /// both Nube branches build the same documents.
        /// </summary>
        public bool Nube { get; set; }

        /// <summary>
        /// Passed through to the stock-list reports. The ticket and inventory cases ignore it and
        /// read ClassAmbArtLoc.InventarioBinario instead.
        /// </summary>
        public bool InventarioBinario { get; set; }

        /// <summary>
        /// DtMaster and DtDetalle are used by the single warehouse entry and exit reports and by
        /// the non-binary ticket. DtImpuestos is read only by the non-binary ticket.
        /// </summary>
        public DataTable DtMaster { get; set; }
        public DataTable DtDetalle { get; set; }
        public DataTable DtImpuestos { get; set; }

        /// <summary>
        /// Passed unchanged to the cut, client sales, supplier sales, sales-and-stock and TCDS
        /// reports. The code here does not interpret it.
        /// </summary>
        public string MesDiaRango { get; set; }

        /// <summary>
        /// Year passed with MesDiaRango to the period-based reports.
        /// </summary>
        public int Anio { get; set; }

        /// <summary>
        /// Numeric month, read only by the repcortex, repcortez and TCDS reports.
        /// </summary>
        public int Mes { get; set; }

        /// <summary>
        /// Month name, read by the client and supplier sales reports and by the sales-and-stock
        /// report.
        /// </summary>
        public string MesNombre { get; set; }

        /// <summary>
        /// Read only by the "reparts_ventasyexistencias" report.
        /// </summary>
        public DateTime FechaDia { get; set; }

        /// <summary>
        /// Start of the date range. Together with FechaFin it is passed to most list reports, to
        /// the invoice lists and to "compras".
        /// </summary>
        public DateTime FechaInicio { get; set; }

        public DateTime FechaFin { get; set; }

        /// <summary>
        /// Read only by the global invoice report, and only when TipoReporte is "recibos".
        /// </summary>
        public int IdCfdi { get; set; }

        /// <summary>
        /// Data table for the three invoice-list keys: emitted, global emitted and pedimentos.
        /// </summary>
        public DataTable DtCFDIS { get; set; }
        /// <summary>
        /// Consulted only under "cfdifacturaglobal". It is a separate value from the branch quote
        /// setting ClassAmbCotLoc.Tiporeporte.
        /// </summary>
        public string TipoReporte { get; set; }

        /// <summary>
        /// The four Resta flags are passed together, in the same order, to repcortex, repcortez and
        /// both TCDS reports.
        /// </summary>
        public bool RestaReciboCancel { get; set; }

        public bool RestaReciboReem { get; set; }

        public bool RestaArtCancel { get; set; }

        public bool RestaArtReem { get; set; }

        /// <summary>
        /// Selects the quote in the preview, in the PDF file name and in printing. All three read
        /// it with the same IdSucursal.
        /// </summary>
        public int IdCotizacion { get; set; }

        /// <summary>
        /// Exit id for the single warehouse-exit report. It is passed together with DtMaster and
        /// DtDetalle.
        /// </summary>
        public int IdSalida { get; set; }

        public int IdEntrada { get; set; }

        /// <summary>
        /// Folio, Fecha, FechaFinalizado and Comentarios are strings printed in the header of the
        /// three stock-backup reports. They are passed through without parsing.
        /// </summary>
        public string Folio { get; set; }

        public string Fecha { get; set; }

        public string FechaFinalizado { get; set; }

        public string Comentarios { get; set; }

        /// <summary>
        /// Ticket id for both ticket layouts. They also take IdSucursal and IdTerminal.
        /// </summary>
        public int IdTicket { get; set; }

        /// <summary>
        /// ConIva and DesglosarIva are read by the ticket and the non-image "normal" quote, in both
        /// preview and print.
        /// </summary>
        public bool ConIva { get; set; }

        public bool DesglosarIva { get; set; }

        /// <summary>
        /// Document type string passed to the ticket and the non-image quote layouts.
        /// </summary>
        public string TipoDocumento { get; set; }

        /// <summary>
        /// Read only by the two ticket reports.
        /// </summary>
        public string Pagare { get; set; }

        /// <summary>
        /// Must be set before Show. Shown builds ClassAmbCotLoc, ClassAmbArtLoc and ClassImprLoc
        /// from it, and several reports read branch data by this id.
        /// </summary>
        public int IdSucursal { get; set; }

        /// <summary>
        /// Branch name printed in report headers. Branch data is read through IdSucursal, not
        /// through this name.
        /// </summary>
        public string Sucursal { get; set; }

        /// <summary>
        /// Terminal id for the tickets and the global invoice report. Terminal holds the display
        /// name used by the invoice lists and the payment-method report.
        /// </summary>
        public int IdTerminal { get; set; }

        public string Terminal { get; set; }

        /// <summary>
        /// Read only by the "LISTA COMPLETA" article read. The other stock reports receive
        /// DtReporte already filled by the caller.
        /// </summary>
        public int IdAlmacen { get; set; }

        /// <summary>
        /// Warehouse name shown in the stock and backup report headers.
        /// </summary>
        public string Almacen { get; set; }

        public int IdOrdenDeTrabajo { get; set; }

        /// <summary>
        /// Read only by the pedimento capture report.
        /// </summary>
        public int IdPedimentoCaptura { get; set; }

        /// <summary>
        /// General data table the caller fills for most list reports, such as stock, utility, cuts
        /// by month, orders and purchases. Each key reads it with its own report class.
        /// </summary>
        public DataTable DtReporte { get; set; }

        /// <summary>
        /// Hours table, read only by the time-clock report together with DtReporte.
        /// </summary>
        public DataTable DtReporteHrs { get; set; }

        /// <summary>
        /// Passed only to the payment-method sales report.
        /// </summary>
        public bool Agrupado { get; set; }

        /// <summary>
        /// TotalFormas and TotalFormasCancel are preformatted total strings for the receipt list.
        /// </summary>
        public string TotalFormas { get; set; }

        public string TotalFormasCancel { get; set; }

        /// <summary>
        /// Id list passed as given to the article reads for "LISTA COMPLETA", "LISTA PRECIOS" and
        /// the per-warehouse report. It is not parsed here.
        /// </summary>
        public string IdsArticulos { get; set; }

		/// <summary>
		/// IdCla1, IdCla2 and ClaSeleccionado are filter values passed together to the three
		/// article reads. They keep the same order in each call.
		/// </summary>
		public int IdCla1 { get; set; }

		public string Cla1 { get; set; }

        public int IdCla2 { get; set; }

        public string Cla2 { get; set; }

        public int ClaSeleccionado { get; set; }

		/// <summary>
		/// Classification text printed in the report headers. The filtering itself uses the Id
		/// values.
		/// </summary>
		public string Clasificaciones { get; set; }

		public string FiltroExistencia { get; set; }

		/// <summary>
		/// Passed to the article reads. The per-warehouse case builds its report only when this is
		/// exactly "A-Z".
		/// </summary>
		public string ReporteOrdenar { get; set; }

		/// <summary>
		/// Chooses between the flat layout and the layout split by the second classification in
		/// both stock-list keys.
		/// </summary>
		public bool SepararCla2 { get; set; }

		/// <summary>
		/// TotalCosto and TotalPrecio are precomputed by the caller and passed only to the
		/// costed-inventory report.
		/// </summary>
		public decimal TotalCosto { get; set; }

		public decimal TotalPrecio { get; set; }

		/// <summary>
		/// Precomputed stock total passed to the flat stock list and to both min/max layouts.
		/// </summary>
		public decimal TotalExistencias { get; set; }

		public int IdMatriz { get; set; }

		/// <summary>
		/// Header text for the article-matrix report.
		/// </summary>
		public string Matriz { get; set; }

		/// <summary>
		/// Selects the inventory or pre-inventory whose header and detail are read in both preview
		/// and print.
		/// </summary>
		public int IdInventario { get; set; }

		/// <summary>
		/// Selects the warehouse adjustment read by both the server and local adjustment cases.
		/// </summary>
		public int IdAlmacenAjuste { get; set; }

		/// <summary>
		/// A long id shared by the three single-document reports: credit, layaway and home
		/// delivery.
		/// </summary>
		public long IdPorCobrar { get; set; }

		/// <summary>
		/// Accounts-receivable table for the credit, layaway and home-delivery list reports.
		/// </summary>
		public DataTable DtCxC { get; set; }

		/// <summary>
		/// Date-range text printed by the receivable lists and the payment-method report.
		/// </summary>
		public string Fechas { get; set; }

		/// <summary>
		/// Passed to ReporteComprasConDetalle for "compras". Inside this class, `new
		/// ReporteCompra(...)` still names the report type, because a new expression looks up a
		/// type name.
		/// </summary>
		public string ReporteCompra { get; set; }

		/// <summary>
		/// Sales table for the special-filter totals and for the client and supplier sales reports.
		/// </summary>
		public DataTable DtReporteVenta { get; set; }

		/// <summary>
		/// Read only by the emitted-invoices report.
		/// </summary>
		public string Moneda { get; set; }

		/// <summary>
		/// Date text for the special-filter sales report.
		/// </summary>
		public string FechaReporte { get; set; }

		/// <summary>
		/// Preformatted totals string for the payment-method sales report.
		/// </summary>
		public string Totales { get; set; }

		/// <summary>
		/// Selects the purchase return whose header and detail are read in both preview and print.
		/// </summary>
		public int IdDevolucionCompra { get; set; }

		/// <summary>
		/// Sets the window caption for the cut, sales and utility keys. Several report classes also
		/// receive it as their title.
		/// </summary>
		public string NombreReporte { get; set; }

		/// <summary>
		/// Corte, CorteInicio and CorteFin are strings passed to every "cortes..." report with
		/// DtCorte.
		/// </summary>
		public string Corte { get; set; }

		public string CorteInicio { get; set; }

		public string CorteFin { get; set; }

		/// <summary>
		/// Data table shared by all "cortes..." keys.
		/// </summary>
		public DataTable DtCorte { get; set; }

		/// <summary>
		/// Purchase helper passed with DtReporte to the single-purchase report.
		/// </summary>
		public ZalviVan.clasePorPagar ClassComp { get; set; }

		/// <summary>
		/// Order id for the single order, internal order, pending order and client order reports.
		/// </summary>
		public int IdPedido { get; set; }

		public int IdEmpresa { get; set; }

		/// <summary>
		/// Pending-orders table, read only by "pedidopendientelista".
		/// </summary>
		public DataTable DtPedidosPendientes { get; set; }

		/// <summary>
		/// Client id for the client credential.
		/// </summary>
		public int IdCliente { get; set; }

		/// <summary>
		/// List of client ids passed to the three "saldo total por cliente" reports.
		/// </summary>
		public List<int> IdsCliente { get; set; }

		/// <summary>
		/// IdVendedor and NombreVendedor are passed to every receivable list, layaway list and
		/// home-delivery list report.
		/// </summary>
		public int IdVendedor { get; set; }

		public string NombreVendedor { get; set; }

		/// <summary>
		/// Employee id for the employee credential.
		/// </summary>
		public int IdEmpleado { get; set; }

		/// <summary>
		/// Payment-method text for the payment-method sales report.
		/// </summary>
		public string FormaPago { get; set; }

		/// <summary>
		/// ImprimirReporte sets it to false before asking for confirmation and prints only if it is
		/// true once the alert returns.
		/// </summary>
		public bool _Respuesta { get; set; }

        private void frmExportar_Load(object sender, EventArgs e)
        {
            // The window starts 10 px left of the screen edge and is 20 px wider and 10 px taller
            // than the primary working area. The side overhang is 10 px on each side. Screens
            // other than the primary one are not considered.
            Location = new Point(-10, 0);
            // WorkingArea leaves out the taskbar. On a 1920 × 1040 working area, the window
            // becomes 1940 × 1050.
            Width = Screen.PrimaryScreen.WorkingArea.Width+20;
            Height = Screen.PrimaryScreen.WorkingArea.Height+10;
        }

        private void frmExportar_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in InitializeComponent, so these keys reach the form before the
            // report viewer gets them.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    // Returning right after Close keeps the rest of the handler from running on a
                    // closing form.
                    Close();
                    return;

                // Keys.Return and Keys.Enter are the same value, so this case catches the main
                // Enter key.
                case Keys.Return:
                    // Enter always goes through the confirmation in ImprimirReporte first, and
                    // nothing is printed unless it is accepted.
                    ImprimirReporte();
                    break;
            }
        }

        /// <summary>
        /// All report building happens in Shown, not Load, so the window is already on screen while
        /// reports and quote files are produced.
        /// </summary>
        private void frmExportar_Shown(object sender, EventArgs e)
        {
            // These helpers are created from IdSucursal, so the caller must set IdSucursal before
            // the form is shown.
            ClassO = new ZalviVan.claseMireDor(1);
            // These three helpers read branch settings for IdSucursal, and later steps depend on
            // them. GuardarCotizacion and the "cotizacion" switch need ClassAmbCotLoc, the ticket
            // and inventory cases need ClassAmbArtLoc, and ImprimirReporte needs ClassImprLoc.
            ClassAmbCotLoc = new ZalviVan.claseAmbCotLocal(IdSucursal);
            ClassAmbArtLoc = new ZalviVan.claseAmbArtLocal(IdSucursal);
            ClassImprLoc = new ZalviVan.claseSucursalesImpresorasLocal(IdSucursal);
            // Runs before the switch, so the currency helpers are loaded whichever report is
            // chosen.
            CargarMonedas();
            // Default document. Any Mostrar key that no case assigns, such as
            // "reporteclientescredito" or the weekly, family and department "repventacte..." keys
            // (no screen asks for them), shows this empty report.
            var reportSource = new Telerik.Reporting.Report();

            // A switch on a string compares ordinally. A null Mostrar matches no case and leaves
            // the empty report.
            switch (Mostrar)
            {
                // The caption changes even when TipoReporte picks no report, so the window can
                // show a title over an empty preview.
                case "cfdifacturaglobal":
                    {
                        Text = "FACTURAS GLOBALES";

                        // Only TipoReporte "recibos" builds a global invoice report. Any other
                        // value leaves the empty report.
                        switch (TipoReporte)
                        {
                            case "recibos":
                                reportSource = new ReporteCfdiFacturaGlobalRecibos(IdCfdi, IdSucursal, IdTerminal);
                                break;
                        }
                        break;
                    }
                case "cfdifacturasemitidas":
                    {
                        Text = "FACTURAS EMITIDAS";
                        // Of the three invoice lists, only this one takes Moneda. All three read
                        // DtCFDIS and the date range.
                        reportSource = new ReporteCfdisFacturasEmitidas(DtCFDIS, FechaInicio, FechaFin, Moneda, Sucursal, Terminal);
                        break;
                    }
                case "cfdifacturasglobalesemitidas":
                    {
                        Text = "FACTURAS GLOBALES EMITIDAS";
                        // Same inputs as the emitted list, except Moneda.
                        reportSource = new RepCfdisGlobalesEmitidas(DtCFDIS, FechaInicio, FechaFin, Sucursal, Terminal);
                        break;
                    }
                case "cfdifacturaspedimentos":
                    {
                        Text = "FACTURAS PEDIMENTOS";
                        // Same argument list as the global list, with its own report class.
                        reportSource = new RepCfdisFacturasPedimentos(DtCFDIS, FechaInicio, FechaFin, Sucursal, Terminal);
                        break;
                    }
                case "cotizacion":
                    {
                        Text = "COTIZACIONES";
                        // The quote PDF is written before the preview is built. If writing it
                        // fails, GuardarCotizacion shows its own alert and returns, and the
                        // preview below is still built and shown.
                        GuardarCotizacion();
                        // Tiporeporte comes from the branch's quote settings and not from a
                        // property of this form. A value other than "normal" or "taller" leaves
                        // the empty report.
                        switch (ClassAmbCotLoc.Tiporeporte)
                        {
                            case "normal":
                                // Both branches build the same report and differ only in the Nube
                                // value passed to the image variant. Incluirimagenes on the quote
                                // decides whether product images are included.
                                if (Nube)
                                {
                                    // Loads the quote settings by id and branch. GuardarCotizacion
                                    // has already done the same load a moment earlier.
                                    ClassCot = new ZalviVan.claseCotizaciones(IdCotizacion, IdSucursal);
                                    if (ClassCot.Incluirimagenes)
                                    {
                                        reportSource = new ReporteCotizacionNormalImg(IdCotizacion, IdSucursal,Nube);
                                    }
                                    else
                                    {
                                        // The literal true is passed as given. This layout also
                                        // takes the document type and both VAT flags, which the
                                        // image layout does not receive.
                                        reportSource = new ReporteCotizacionNormal(IdCotizacion, IdSucursal, TipoDocumento, true, ConIva, DesglosarIva);
                                    }
                                }
                                else
                                {
                                    ClassCot = new ZalviVan.claseCotizaciones(IdCotizacion, IdSucursal);
                                    if (ClassCot.Incluirimagenes)
                                    {
                                        reportSource = new ReporteCotizacionNormalImg(IdCotizacion, IdSucursal,Nube);
                                    }
                                    else
                                    {
                                        reportSource = new ReporteCotizacionNormal(IdCotizacion, IdSucursal, TipoDocumento, true, ConIva, DesglosarIva);
                                    }
                                }
                                break;

                            case "taller":
                                // The taller layout takes only the quote id, the branch and the
                                // literal true, so the VAT and document-type properties do not
                                // affect it.
                                reportSource = new ReporteCotizacionTaller(IdCotizacion, IdSucursal, true);
                                break;
                        }
                        break;
                    }
                case "almacenessalidassingle":
                    {
                        Text = "ALMACENES SALIDAS";
                        // The single exit report takes the caller's master and detail tables along
                        // with the exit id.
                        reportSource = new ReporteAlmacenesSalidasSingle(IdSalida, IdSucursal, DtMaster, DtDetalle);
                        break;
                    }
                case "almacenesentradassingle":
                    {
                        Text = "ALMACENES ENTRADAS";
                        // Mirrors the exit case with IdEntrada.
                        reportSource = new ReporteAlmacenesEntradasSingle(IdEntrada, IdSucursal, DtMaster, DtDetalle);
                        break;
                    }
                case "almacenrespaldoexistenciaarts":
                    {
                        Text = "ALMACENES RESPALDO DE EXISTENCIAS";
                        // The three backup keys pass identical arguments and differ only in the
                        // report class.
                        reportSource = new RepAlmacenExistRespArt(DtReporte, Folio, Fecha, FechaFinalizado, Sucursal, Almacen, Comentarios);
                        break;
                    }
                case "almacenrespaldoexistenciacla1":
                    {
                        Text = "ALMACENES RESPALDO DE EXISTENCIAS";
                        
                        reportSource = new RepAlmacenExistRespCla1(DtReporte, Folio, Fecha, FechaFinalizado, Sucursal, Almacen, Comentarios);
                        break;
                    }
                case "almacenrespaldoexistenciacla2":
                    {
                        Text = "ALMACENES RESPALDO DE EXISTENCIAS";
                        reportSource = new RepAlmacenExistRespCla2(DtReporte, Folio, Fecha, FechaFinalizado, Sucursal, Almacen, Comentarios);
                        break;
                    }
                case "creditosingle":
                    {
                        Text = "REPORTE CUENTA POR COBRAR";
                        // Single credit document, read by IdPorCobrar.
                        reportSource = new ReportePorCobrar(IdPorCobrar);
                        break;
                    }
                case "creditosaldototalxcliente":
                    {
                        Text = "REPORTE CUENTAS POR COBRAR. SALDO TOTAL POR CLIENTE";
                        // IdsCliente is handed over as the list object itself.
                        reportSource = new ReportePorCobrarSaldoTotalPorCliente(IdsCliente);
                        break;
                    }
                case "creditolista":
                    {
                        Text = "REPORTE CUENTAS POR COBRAR";
                        // Vendor id and name, the date text and the range all go to the list
                        // report together with DtCxC.
                        reportSource = new ReportePorCobrarListas(DtCxC, IdVendedor, NombreVendedor, Fechas, FechaInicio, FechaFin);
                        break;
                    }
                case "creditolistadetalle":
                    {
                        Text = "REPORTE CUENTAS POR COBRAR DETALLE";
                        reportSource = new ReportePorCobrarListasDetalle(DtCxC, IdVendedor, NombreVendedor, Fechas, FechaInicio, FechaFin);
                        break;
                    }
                // The layaway keys mirror the credit keys one for one, with the same arguments and
                // their own report classes.
                case "apartadosingle":
                    {
                        Text = "REPORTE APARTADO";
                        reportSource = new ReporteApartados(IdPorCobrar);
                        break;
                    }
                case "apartadosaldototalxcliente":
                    {
                        Text = "REPORTE APARTADO. SALDO TOTAL POR CLIENTE";
                        reportSource = new ReporteApartadosSaldoTotalPorCliente(IdsCliente);
                        break;
                    }
                case "apartadolista":
                    {
                        Text = "REPORTE APARTADOS";
                        reportSource = new ReporteApartadosListas(DtCxC, IdVendedor, NombreVendedor, Fechas, FechaInicio, FechaFin);
                        break;
                    }
                case "apartadolistadetalle":
                    {
                        Text = "REPORTE APARTADOS DETALLE";
                        reportSource = new ReporteApartadosListasDetalle(DtCxC, IdVendedor, NombreVendedor, Fechas, FechaInicio, FechaFin);
                        break;
                    }
                // The single home-delivery key starts with "adomicilio", but the other three start
                // with "domicilio". Callers must use each spelling exactly.
                case "adomiciliosingle":
                    {
                        Text = "REPORTE A DOMICILIO";
                        reportSource = new ReporteAdomicilios(IdPorCobrar);
                        break;
                    }
                case "domiciliosaldototalxcliente":
                    {
                        Text = "REPORTE A DOMICILIO. SALDO TOTAL POR CLIENTE";
                        reportSource = new ReporteAdomiciliosSaldoTotalPorCliente(IdsCliente);
                        break;
                    }
                case "domiciliolista":
                    {
                        Text = "REPORTE A DOMICILIO";
                        reportSource = new ReporteAdomiciliosListas(DtCxC, IdVendedor, NombreVendedor, Fechas, FechaInicio, FechaFin);
                        break;
                    }
                case "domiciliolistadetalle":
                    {
                        Text = "REPORTE A DOMICILIO DETALLE";
                        reportSource = new ReporteAdomiciliosListasDetalle(DtCxC, IdVendedor, NombreVendedor, Fechas, FechaInicio, FechaFin);
                        break;
                    }
                case "ticketdocumento":
                    {
                        Text = "RECIBOS";

                        // The binary-inventory choice is read from the branch's article settings,
                        // not from the InventarioBinario property. Only the non-binary ticket gets
                        // the caller's master, detail and tax tables.
                        if (ClassAmbArtLoc.InventarioBinario)
                        {
                            // The binary ticket reads everything by id and ignores the caller's
                            // tables.
                            reportSource = new ReporteTicketBinario(IdSucursal, IdTerminal, IdTicket, ConIva, DesglosarIva, TipoDocumento, Pagare, Nube);
                        }
                        else
                        {
                            reportSource = new ReporteTicket(IdSucursal, IdTerminal, IdTicket, ConIva, DesglosarIva, TipoDocumento, Pagare, Nube, DtMaster, DtDetalle, DtImpuestos);
                        }

                        break;
                    }
                case "reprecibo_lista":
                    {
                        Text = "LISTA DE RECIBOS";
                        // The receipt list receives DtReporte, the range and the two preformatted
                        // totals strings.
                        reportSource = new RepTicketsLista(DtReporte, FechaInicio, FechaFin, TotalFormas, TotalFormasCancel);
                        break;
                    }
                case "comisiones":
                    {
                        Text = "COMISIONES";
                        // Commission report from DtReporte and the branch name.
                        reportSource = new RepComisiones(DtReporte, Sucursal);
                        break;
                    }
                case "relojchecador":
                    {
                        Text = "CHECADOR";
                        // Both the main table and the hours table go to the time-clock report.
                        reportSource = new RepChecador(DtReporte, DtReporteHrs, Sucursal, FechaInicio, FechaFin);
                        break;
                    }
                case "clientescredencial":
                    {
                        Text = "CREDENCIAL DE CLIENTE";
                        // The credential is read by IdCliente alone.
                        reportSource = new ReporteClienteCredencial(IdCliente);
                        break;
                    }
                case "reporteclientescredito":
                    {
                        Text = "CLIENTES CON CREDITO";

                        break;
                    }
                case "empleadoscredencial":
                    {
                        Text = "CREDENCIAL DE EMPLEADO";
                        // The employee credential is read by IdEmployee alone.
                        reportSource = new ReporteEmpleadoCredencial(IdEmpleado);
                        break;
                    }
                case "pedimentoscapturas":
                    {
                        Text = "PEDIMENTO CAPTURA";
                        // Pedimento capture read by IdPedimentoCaptura.
                        reportSource = new ReportePedimentoCaptura(IdPedimentoCaptura);
                        break;
                    }
                case "articulosclasificaciones":
                    {
                        Text = "CLASIFICACION DE ARTICULOS";
                        // The classification list is built only from DtReporte.
                        reportSource = new ReporteArticulosClasificaciones(DtReporte);
                        break;
                    }
                case "LISTA COMPLETA":
                    {
                        Text = "REPORTE ARTICULOS LISTA COMPLETA";
                        // Reads the list with the caller's filter, order and package setting. The
                        // literal 1 is passed as given.
                        var dr = ClassArt.LeerArticulosFiltradosInventarioReporte(IdSucursal, IdAlmacen, 1, IdCla1, IdCla2, ClaSeleccionado, IdsArticulos, FiltroExistencia, ReporteOrdenar, ClassAmbArtLoc.OcultarPaquetes);
                        // The table returned by the read is passed straight to the report, with no
                        // changes here.
                        reportSource = new ReporteArticuloListaCompleta(dr, Sucursal, Almacen);
                        break;
                    }
                case "ARTICULOS EN ORDENES":
                    {
                        Text = "REPORTE ARTICULOS EN ORDENES";
                        // Reads all articles in work orders with no filter, so none of the form's
                        // filter properties apply.
                        var dt = ClassArtSer.LeerArticulosEnOrdenesDeTrabajo();

                        reportSource = new ReporteArticulosEnOrdenesDeTrabajo(dt);
                        break;
                    }
                case "LISTA PRECIOS":
                    {
                        Text = "REPORTE ARTICULOS LISTA PRECIOS";
                        // The argument order differs from LeerArticulosFiltradosInventarioReporte.
                        // Here the ids come first, then IdSucursal and the literal 1, then
                        // OcultarPaquetes.
                        var ev = ClassArtLoc.LeerArticulosFiltradosListaPrecios(IdCla1, IdCla2, ClaSeleccionado, IdsArticulos,IdSucursal,1, ClassAmbArtLoc.OcultarPaquetes);
                        reportSource = new ReporteArticulosListaPrecios(ev, Sucursal, Clasificaciones);
                        break;
                    }
                case "reparts_existencias":
                    {
                        Text = "REPORTE ARTICULOS LISTA EXISTENCIAS";
                        // SepararCla2 picks the layout grouped by the second classification. The
                        // flat layout also receives the precomputed TotalExistencias.
                        if (SepararCla2)
                        {
                            // The layout split by the second classification takes neither
                            // Clasificaciones nor TotalExistencias.
                            reportSource = new RepArtExisXcla2(DtReporte, Sucursal, Almacen, InventarioBinario);
                        }
                        else
                        {
                            reportSource = new ReporteArticulosListaExistencias(DtReporte, Sucursal, Almacen, Clasificaciones, InventarioBinario, TotalExistencias);
                        }
                        break;
                    }
                case "reparts_existenciasminmax":
                    {
                        Text = "REPORTE ARTICULOS LISTA EXISTENCIAS";
                        if (SepararCla2)
                        {
                            // Both min/max layouts take identical arguments, including the
                            // classification text and the precomputed total.
                            reportSource = new RepArtExisMinMaxCla2(DtReporte, Sucursal, Almacen, Clasificaciones, InventarioBinario, TotalExistencias);
                        }
                        else
                        {
                            reportSource = new RepArtExisMinMax(DtReporte, Sucursal, Almacen, Clasificaciones, InventarioBinario, TotalExistencias);
                        }
                        break;
                    }
                case "LISTA EXISTENCIAS POR ALMACEN":
                    {
                        Text = "REPORTE ARTICULOS LISTA EXISTENCIAS POR ALMACEN";
                        // The article set is read first. Stock is then read for exactly those ids,
                        // so both tables refer to the same articles.
                        var dtArts = ClassArtLoc.LeerArticulosReportePorAlmacen(IdCla1, IdCla2, ClaSeleccionado, IdsArticulos, ReporteOrdenar, ClassAmbArtLoc.OcultarPaquetes);
                        // The list is seeded with "0" so it is never empty and always starts with
                        // a number. Each article id is appended after a comma, so articles 5 and 9
                        // give "0,5,9". With no articles at all, only "0" is passed to
                        // LeerExistenciasTabla.
                        var IdsArtList = "0";
                        foreach (DataRow row in dtArts.Rows)
                        {
                            // Convert.ToInt32 throws on a DBNull art_id, and that stops the whole
                            // report.
                            int idArt = Convert.ToInt32(row["art_id"]);
                            IdsArtList = IdsArtList + "," + idArt.ToString();
                        }
                        // The stock rows come back keyed by exi_idarticulo, with alm_nombre and
                        // exi_existencia. Those are the columns read below.
                        var dtExis = ClassAlm.LeerExistenciasTabla(IdsArtList);
                        // The combined table is built only when the stock lookup returned rows.
                        // Otherwise no report is assigned.
                        bool TablaEsValida = ClassAb.DatatableWhithRows(dtExis);
                        if (TablaEsValida)
                        {
                            // Every column is a string. exi_existencia holds multi-line display
                            // text with one line per warehouse, not a number.
                            var dtCombinada = new DataTable();
                            dtCombinada.Columns.Add("art_codigo", typeof(string));
                            dtCombinada.Columns.Add("art_codigoalterno", typeof(string));
                            dtCombinada.Columns.Add("art_nombre", typeof(string));
                            dtCombinada.Columns.Add("exi_existencia", typeof(string));
                            dtCombinada.Columns.Add("exi_existencia2", typeof(string));
                            dtCombinada.Columns.Add("mar_nombre", typeof(string));

                            foreach (DataRow row in dtArts.Rows)
                            {
                                // The id is used only to filter dtExis. It is not copied into the
                                // combined table.
                                int id = Convert.ToInt32(row["art_id"]);
                                // ToString on a DBNull field gives an empty string, so a missing
                                // code, brand or name shows as blank.
                                string art_codigo = row["art_codigo"].ToString();
                                string art_codigoalterno = row["art_codigoalterno"].ToString();
                                string art_marca = row["mar_nombre"].ToString();
                                string art_nombre = row["art_nombre"].ToString();
                                string exi_str = string.Empty;
                                string exi_str2 = string.Empty;
                                // Totals restart for each article. Positive and negative stock are
                                // summed separately because each filter shows only one of them.
                                var exi_total = 0.0m;
                                var exi_total_neg = 0.0m;
                                // Counts the warehouse lines written for this article. A count of
                                // zero keeps the article out of the table.
                                var art_conexis = 0;
                                // Counts only the negative warehouses. It decides whether the
                                // negative filter adds a TOTAL line.
                                var existencia_negativa_cant = 0;
                                // The brand names "MARCA V" and "MARCA" are shown as an empty
                                // brand. Every other brand is kept as it is.
                                art_marca = ((art_marca == "MARCA V") || (art_marca == "MARCA")) ? string.Empty : art_marca;

                                // The filter is built from an integer, so no quoting is needed.
                                // Each article keeps the warehouse rows in the order
                                // DataTable.Select returns them.
                                DataRow[] arts_exi = dtExis.Select("exi_idarticulo = " + id.ToString());
                                foreach (DataRow row2 in arts_exi)
                                {
                                    string alm_nombre = row2["alm_nombre"].ToString();
                                    var exi_articulo = 0.0m;

                                    // A FiltroExistencia value other than these four adds nothing,
                                    // so every article ends up left out.
                                    switch (FiltroExistencia)
                                    {
                                        case "TODO":
                                            // Twelve spaces match the width of PadLeft(12), so a
                                            // blank quantity keeps the " | warehouse" column lined
                                            // up with the filled rows.
                                            string exi_empty = "            ";
                                            // Convert.ToDecimal throws on a DBNull stock value, so
                                            // a null stock cell stops the whole report.
                                            exi_articulo = Convert.ToDecimal(row2["exi_existencia"]);
                                            if (exi_articulo != 0.0m)
                                            {
                                                // The format groups thousands and keeps three
                                                // decimals, then right-aligns to 12 characters. For
                                                // example, 1234.5 becomes "   1,234.500". A value
                                                // whose text is longer than 12 characters is not
                                                // cut, so that row shifts right.
                                                exi_empty = exi_articulo.ToString("###,##0.000").PadLeft(12);
                                            }
                                            exi_str += exi_empty + " | " + alm_nombre + Environment.NewLine;
                                            art_conexis++;
                                            if (exi_articulo > 0)
                                            {
                                                exi_total = exi_total + exi_articulo;
                                            }
                                            break;
                                        case "EXISTENCIA":
                                            exi_articulo = Convert.ToDecimal(row2["exi_existencia"]);
                                            // Only warehouses with positive stock are listed and
                                            // summed. An article with none is left out of the
                                            // table.
                                            if (exi_articulo > 0.0m)
                                            {
                                                exi_str += exi_articulo.ToString("###,##0.000").PadLeft(12) + " | " + alm_nombre + Environment.NewLine;
                                                art_conexis++;
                                                exi_total = exi_total + exi_articulo;
                                            }
                                            break;
                                        case "EXISTENCIA CERO":
                                            exi_articulo = Convert.ToDecimal(row2["exi_existencia"]);
                                            // The zero filter keeps no total. It only lists the
                                            // warehouses where the article sits at exactly zero.
                                            if (exi_articulo == 0.0m)
                                            {
                                                // No quantity is printed under the zero filter. The
                                                // leading spaces stand in for the blank 12-character
                                                // column plus the separator, so this line stays
                                                // aligned with the others.
                                                exi_str += "             | " + alm_nombre + Environment.NewLine;
                                                art_conexis++;
                                            }
                                            break;
                                        case "EXISTENCIA NEGATIVA":
                                            exi_articulo = Convert.ToDecimal(row2["exi_existencia"]);
                                            // Negative rows are summed into exi_total_neg, not
                                            // exi_total, so the positive total never mixes with
                                            // them.
                                            if (exi_articulo < 0.0m)
                                            {
                                                exi_str += exi_articulo.ToString("###,##0.000").PadLeft(12) + " | " + alm_nombre + Environment.NewLine;
                                                art_conexis++;
                                                existencia_negativa_cant++;
                                                exi_total_neg = exi_total_neg + exi_articulo;
                                            }
                                            break;
                                    }
                                }

                                // Filled only for the filters that print a TOTAL line. The TOTAL
                                // line has no trailing newline, so it closes exi_str.
                                var exi_art_total = string.Empty;
                                // An article is added to the combined table only if at least one
                                // warehouse row passed the filter. Articles whose every warehouse
                                // is filtered out do not appear at all.
                                if (art_conexis > 0)
                                {
                                    switch (FiltroExistencia)
                                    {
                                        case "TODO":
                                            exi_art_total = "            ";
                                            if (exi_total > 0)
                                            {
                                                exi_art_total = exi_total.ToString("###,##0.000").PadLeft(12);
                                            }
                                            exi_str += exi_art_total + " | TOTAL";
                                            break;
                                        case "EXISTENCIA":
                                            // With at least one line listed, this filter has a
                                            // positive sum, so TOTAL is printed even for one
                                            // warehouse. That differs from the negative filter.
                                            exi_art_total = exi_total.ToString("###,##0.000").PadLeft(12);
                                            exi_str += exi_art_total + " | TOTAL";
                                            break;
                                        case "EXISTENCIA CERO":
                                            break;
                                        case "EXISTENCIA NEGATIVA":
                                            // The TOTAL line for negative stock is added only when
                                            // more than one warehouse is negative. With a single
                                            // negative warehouse, its own line already shows the
                                            // total. Two warehouses at -2 and -3 add "      -5.000
                                            // | TOTAL".
                                            if (existencia_negativa_cant > 1)
                                            {
                                                exi_art_total = exi_total_neg.ToString("###,##0.000").PadLeft(12);
                                                exi_str += exi_art_total + " | TOTAL";
                                            }
                                            break;
                                    }

                                    // The second stock column is always empty here. Only exi_str
                                    // carries the per-warehouse lines and the total.
                                    dtCombinada.Rows.Add(art_codigo, art_codigoalterno, art_nombre, exi_str, exi_str2, art_marca);
                                }
                            }
                            // Only "A-Z" assigns a report here. With any other ReporteOrdenar
                            // value, or when the stock table has no rows, reportSource stays the
                            // empty Report created at the top of the method, and the viewer shows
                            // that.
                            switch (ReporteOrdenar)
                            {
                                case "A-Z":
                                    // Rows keep the order of dtArts, which was read with
                                    // ReporteOrdenar. No sorting happens here.
                                    reportSource = new ReporteArticulosListaExistenciasPorAlmacen(dtCombinada, Sucursal, Clasificaciones, InventarioBinario);
                                    break;
                            }
                        }
                        break;
                    }
                case "reparts_preciosyexistencias":
                    {
                        Text = "REPORTE ARTICULOS LISTA PRECIOS Y EXISTENCIAS";

                        // Prices and stock come from the caller's DtReporte with the branch,
                        // warehouse and classification text.
                        reportSource = new RepArtCostPreExist(DtReporte, Sucursal, Almacen, Clasificaciones);
                        break;
                    }
                case "reparts_inventariocosteado":
                    {
                        Text = "REPORTE INVENTARIO COSTEADO";
                        // The costed inventory shows the caller's precomputed totals and does not
                        // sum them here.
                        reportSource = new ReporteArticulosInventarioCosteado(DtReporte, TotalCosto, TotalPrecio);
                        break;
                    }
                case "reparts_ventasyexistencias":
                    {
                        Text = "REPORTE ARTICULOS VENTAS Y EXISTENCIAS";

                        // This is the only report that takes FechaDia. It also takes the month
                        // name, year and date range.
                        reportSource = new RepArtVentasExist(DtReporte, Sucursal, Almacen, Clasificaciones, MesDiaRango, Anio, MesNombre, FechaDia, FechaInicio, FechaFin);
                        break;
                    }
                case "reparts_ultimaventacompra":
                    {
                        Text = "REPORTE ULTIMA VENTA/COMPRA";
                        // The last-sale and last-purchase report takes no warehouse name.
                        reportSource = new ReporteArticulosUltimaCompraVenta(DtReporte, Sucursal, Clasificaciones);
                        break;
                    }
                case "ARTICULOS MATRIZ":
                    {
                        Text = "REPORTE ARTICULO MATRIZ";
                        // The matrix report takes only DtReporte and the Matriz text.
                        reportSource = new repArtMatriz(DtReporte, Matriz);
                        break;
                    }
                case "ventasfiltrosespecialestotales":
                    {
                        Text = NombreReporte;
                        // NombreReporte is both the caption and the report title, so one value
                        // sets both.
                        reportSource = new ReporteVentasFiltrosEspeciales(DtReporteVenta, NombreReporte, Sucursal, FechaReporte);
                        break;
                    }
                case "repcortex":
                    {
                        Text = NombreReporte;
                        // The four Resta flags are passed straight to the cut report, which
                        // decides what to subtract from the totals.
                        reportSource = new RepCortex(DtReporte, MesDiaRango, Anio, Mes, FechaInicio, FechaFin, RestaReciboCancel, RestaReciboReem, RestaArtCancel, RestaArtReem);
                        break;
                    }
                case "repcortez":
                    {
                        Text = NombreReporte;
                        // Takes exactly the same arguments as repcortex, with a different report
                        // class.
                        reportSource = new RepCortez(DtReporte, MesDiaRango, Anio, Mes, FechaInicio, FechaFin, RestaReciboCancel, RestaReciboReem, RestaArtCancel, RestaArtReem);
                        break;
                    }
                case "repventactetotales":
                    {
                        Text = NombreReporte;
                        // The client totals and client article reports take the same sales table
                        // and period values.
                        reportSource = new RepVentasCteTotales(DtReporteVenta, MesDiaRango, Anio, MesNombre, FechaInicio, FechaFin);
                        break;
                    }
                case "repventactelistaarticulos":
                    {
                        Text = NombreReporte;
                        reportSource = new RepVentasCteArts(DtReporteVenta, MesDiaRango, Anio, MesNombre, FechaInicio, FechaFin);
                        break;
                    }
                case "repventactelistaarticulossemanal":
                    {
                        Text = NombreReporte;
                        break;
                    }
                case "repventactelistafamilias":
                    {
                        Text = NombreReporte;
                        break;
                    }
                case "repventactelistadepartamentos":
                    {
                        Text = NombreReporte;
                        break;
                    }
                case "repventaprovlistaarticulos":
                    {
                        Text = NombreReporte;
                        // The supplier variant uses the same argument list as the client article
                        // report.
                        reportSource = new RepVentasProvArts(DtReporteVenta, MesDiaRango, Anio, MesNombre, FechaInicio, FechaFin);
                        break;
                    }
                case "repsacosycharolasTCDS":
                    {
                        Text = NombreReporte;
                        // The TCDS reports reuse the cut argument list, including the four Resta
                        // flags.
                        reportSource = new RepEspTCDScharolas(DtReporte, MesDiaRango, Anio, Mes, FechaInicio, FechaFin, RestaReciboCancel, RestaReciboReem, RestaArtCancel, RestaArtReem);
                        break;
                    }
                case "reppromoclienteTCDS":
                    {
                        Text = NombreReporte;
                        reportSource = new RepEspTCDSPromoCte(DtReporte, MesDiaRango, Anio, Mes, FechaInicio, FechaFin, RestaReciboCancel, RestaReciboReem, RestaArtCancel, RestaArtReem);
                        break;
                    }
                // Every "cortes..." key passes the same six arguments (DtCorte, NombreReporte,
                // Sucursal, Corte, CorteInicio, CorteFin). Only the report class differs, apart
                // from the cla2 case noted below.
                case "cortestotales":
                    {
                        Text = NombreReporte;
                        reportSource = new ReporteCorteTotales(DtCorte, NombreReporte, Sucursal, Corte, CorteInicio, CorteFin);
                        break;
                    }
                case "cortesarticulos":
                    {
                        Text = NombreReporte;
                        reportSource = new ReporteCorteArticulos(DtCorte, NombreReporte, Sucursal, Corte, CorteInicio, CorteFin);
                        break;
                    }
                // This key uses the same report class as "cortesarticulos". Only the caption from
                // NombreReporte can differ.
                case "cortesarticuloscla2":
                    {
                        Text = NombreReporte;
                        reportSource = new ReporteCorteArticulos(DtCorte, NombreReporte, Sucursal, Corte, CorteInicio, CorteFin);
                        break;
                    }
                case "cortesarticulosutilidad":
                    {
                        Text = NombreReporte;
                        reportSource = new ReporteCorteArticulosUtilidad(DtCorte, NombreReporte, Sucursal, Corte, CorteInicio, CorteFin);
                        break;
                    }
                case "cortescla1":
                    {
                        Text = NombreReporte;
                        // The cla1 and cla2 cut reports, and their tax variants, differ only in
                        // the report class.
                        reportSource = new ReporteCorteCla1(DtCorte, NombreReporte, Sucursal, Corte, CorteInicio, CorteFin);
                        break;
                    }
                case "cortescla2":
                    {
                        Text = NombreReporte;
                        reportSource = new ReporteCorteCla2(DtCorte, NombreReporte, Sucursal, Corte, CorteInicio, CorteFin);
                        break;
                    }
                case "cortescla1impuestos":
                    {
                        Text = NombreReporte;
                        reportSource = new ReporteCorteCla1Imp(DtCorte, NombreReporte, Sucursal, Corte, CorteInicio, CorteFin);
                        break;
                    }
                case "cortescla2impuestos":
                    {
                        Text = NombreReporte;
                        reportSource = new ReporteCorteCla2Imp(DtCorte, NombreReporte, Sucursal, Corte, CorteInicio, CorteFin);
                        break;
                    }
                case "cortesclientes":
                    {
                        Text = NombreReporte;
                        reportSource = new ReporteCorteClientes(DtCorte, NombreReporte, Sucursal, Corte, CorteInicio, CorteFin);
                        break;
                    }
                case "cortesvendedores":
                    {
                        Text = NombreReporte;
                        reportSource = new ReporteCorteVendedores(DtCorte, NombreReporte, Sucursal, Corte, CorteInicio, CorteFin);
                        break;
                    }
                case "cortescajeros":
                    {
                        Text = NombreReporte;
                        reportSource = new ReporteCorteCajeros(DtCorte, NombreReporte, Sucursal, Corte, CorteInicio, CorteFin);
                        break;
                    }
                case "cortesformasdepago":
                    {
                        Text = NombreReporte;
                        reportSource = new ReporteCorteFormasDePago(DtCorte, NombreReporte, Sucursal, Corte, CorteInicio, CorteFin);
                        break;
                    }
                case "cortesresumendiario":
                    {
                        Text = NombreReporte;
                        reportSource = new ReporteCorteResumenDiario(DtCorte, NombreReporte, Sucursal, Corte, CorteInicio, CorteFin);
                        break;
                    }
                case "cortesdetalles":
                    {
                        Text = NombreReporte;
                        reportSource = new ReporteCorteDetalles(DtCorte, NombreReporte, Sucursal, Corte, CorteInicio, CorteFin);
                        break;
                    }
                case "gananciasxescala":
                    {
                        Text = NombreReporte;
                        // This report receives the branch id instead of the branch name, unlike
                        // the utility reports below.
                        reportSource = new ReporteGananciasxEscala(IdSucursal, DtReporte, FechaInicio, FechaFin);
                        break;
                    }
                case "reputilidadarticulos":
                    {
                        Text = NombreReporte;
                        // The four utility keys take the branch name first, then DtReporte and the
                        // date range. Each uses its own class.
                        reportSource = new RepVentas(Sucursal, DtReporte, FechaInicio, FechaFin);
                        break;
                    }
                case "reputilidadfamilias":
                    {
                        Text = NombreReporte;
                        reportSource = new RepVentasFamilias(Sucursal, DtReporte, FechaInicio, FechaFin);
                        break;
                    }
                case "reputilidaddepartamentos":
                    {
                        Text = NombreReporte;
                        reportSource = new RepVentasDepartamentos(Sucursal, DtReporte, FechaInicio, FechaFin);
                        break;
                    }
                case "reputilidaddetallado":
                    {
                        Text = NombreReporte;
                        reportSource = new RepVentasUtDetalle(Sucursal, DtReporte, FechaInicio, FechaFin);
                        break;
                    }
                case "preinventarios":
                    {
                        Text = "REPORTE PRE INVENTARIO";
                        // Each inventory case creates its own claseInventarios and reads the
                        // header and detail for IdInventario before building the report.
                        var claseInv = new claseInventarios();
                        var dt1 = claseInv.LeerPreInventario(IdInventario);
                        var dt2 = claseInv.LeerPreInventarioDetalle(IdInventario);
                        reportSource = new ReporteInventarioPre(dt1, dt2);
                        break;
                    }
                case "preinventariosconclasificacion":
                    {
                        var nomRep = "REPORTE PRE INVENTARIO CON CLASIFICACION";
                        Text = nomRep;
                        var claseArt = new claseArticulosa();
                        var claseInv = new claseInventarios();
                        var dt1 = claseInv.LeerPreInventario(IdInventario);
                        // The literal 1 is passed as given. The detail comes from the article
                        // helper with classification data, not from claseInventarios.
                        var dt2 = claseArt.LeerInventarioPreConClasificacionReporte(IdSucursal, IdInventario, 1);
                        // The classification layout is shared with "inventariosconclasificacion".
                        // nomRep sets both the caption and the report title.
                        reportSource = new ReporteInvantarioClasificacion(dt1, dt2, nomRep);
                        break;
                    }
                case "inventarios":
                    {
                        Text = "REPORTE INVENTARIO";
                        var claseInv = new claseInventarios();
                        var dt1 = claseInv.LeerInventario(IdInventario);
                        var dt2 = claseInv.LeerInventarioDetalle(IdInventario);
                        // The binary-inventory setting picks the report layout for the preview
                        // only. Printing from ImprimirReporte always uses ReporteInventario.
                        if (ClassAmbArtLoc.InventarioBinario)
                        {
                            reportSource = new ReporteInventario2(dt1, dt2);
                        }
                        else
                        {
                            reportSource = new ReporteInventario(dt1, dt2);
                        }
                        break;
                    }
                case "inventariosconclasificacion":
                    {
                        var nomRep = "REPORTE INVENTARIO CON CLASIFICACION";
                        Text = nomRep;
                        var claseArt = new claseArticulosa();
                        var claseInv = new claseInventarios();
                        var dt1 = claseInv.LeerInventario(IdInventario);
                        // Same shape as the pre-inventory classification case, but it reads the
                        // finished inventory and its classified detail.
                        var dt2 = claseArt.LeerInventarioConClasificacionReporte(IdSucursal, IdInventario, 1);
                        reportSource = new ReporteInvantarioClasificacion(dt1, dt2, nomRep);
                        break;
                    }
                case "almacenesajustes":
                    {
                        Text = "REPORTE ALMACEN AJUSTES";
                        var claseInv = new claseInventarios();
                        // Reads the adjustment header and a summarised detail for IdAlmacenAjuste.
                        var dt1 = claseInv.LeerAjuste(IdAlmacenAjuste);
                        var dt2 = claseInv.LeerAjusteDetalleResumen(IdAlmacenAjuste);
                        reportSource = new ReporteAlmacenAjuste(dt1, dt2);
                        break;
                    }
                case "almacenesajusteslocal":
                    {
                        Text = "REPORTE ALMACEN AJUSTES";
                        // The local variant calls methods with the same names on
                        // claseInventariosLocal and uses a separate report class.
                        var claseInv = new ZalviVan.claseInventariosLocal();
                        var dt1 = claseInv.LeerAjuste(IdAlmacenAjuste);
                        var dt2 = claseInv.LeerAjusteDetalleResumen(IdAlmacenAjuste);
                        reportSource = new RepAlmacenAjusteLocal(dt1, dt2);
                        break;
                    }
                case "pedidosingle":
                    {
                        Text = "REPORTE PEDIDOS";
                        // Each order key is read by IdPedido. Only the basic client single order
                        // also takes IdSucursal.
                        reportSource = new ReportePedido(IdPedido);
                        break;
                    }
                case "pedidosinternossingle":
                    {
                        Text = "REPORTE PEDIDOS INTERNOS";
                        reportSource = new ReportePedidoInternoSingle(IdPedido);
                        break;
                    }
                case "pedidopendientesingle":
                    {
                        Text = "REPORTE PEDIDOS PENDIENTES";
                        reportSource = new ReportePedidoPendienteSingle(IdPedido);
                        break;
                    }
                case "pedidopendientelista":
                    {
                        Text = "REPORTE PEDIDOS PENDIENTES";
                        // The pending-orders list is built from the caller's table, not read by
                        // id.
                        reportSource = new ReportePedidoPendienteLista(DtPedidosPendientes);
                        break;
                    }
                case "pedidoclientesingle":
                    {
                        Text = "REPORTE PEDIDOS DE CLIENTES";
                        reportSource = new RepPedidoCteSingle(IdPedido);
                        break;
                    }
                case "pedidoctebasicosingle":
                    {
                        Text = "REPORTE PEDIDOS DE CLIENTES";
                        reportSource = new RepPedidoCteBasicoSingle(IdPedido,IdSucursal);
                        break;
                    }
                case "pedidoctebasicoproduccion":
                    {
                        Text = "REPORTE PEDIDOS DE CLIENTES TOTALES";
                        // The production, history and detail keys for client orders all take
                        // DtReporte, the branch name and the date range.
                        reportSource = new RepPedidoCteBasicoParaProduccionTotales(DtReporte, Sucursal, FechaInicio, FechaFin);
                        break;
                    }
                case "pedidoctebasicoproducciondetallado":
                    {
                        Text = "REPORTE PEDIDOS DE CLIENTES DETALLADO";
                        reportSource = new RepPedidoCteBasicoParaProduccion(DtReporte, Sucursal, FechaInicio, FechaFin);
                        break;
                    }
                case "pedidoctebasicohistorial":
                    {
                        Text = "REPORTE PEDIDOS DE CLIENTES";
                        reportSource = new RepPedidoCteBasicoLista(DtReporte, Sucursal, FechaInicio, FechaFin);
                        break;
                    }
                case "pedidoctebasicohistorialdet":
                    {
                        Text = "REPORTE PEDIDOS DE CLIENTES";
                        reportSource = new RepPedidoCteBasicoListaDet(DtReporte, Sucursal, FechaInicio, FechaFin);
                        break;
                    }
                case "comprasingle":
                    {
                        Text = "REPORTE COMPRAS";
                        // The single-purchase report receives the caller's table and the ClassComp
                        // helper.
                        reportSource = new ReporteCompra(DtReporte, ClassComp);
                        break;
                    }
                case "compras":
                    {
                        Text = "REPORTE COMPRAS";
                        // Here ReporteCompra is the string property, passed with the date range.
                        reportSource = new ReporteComprasConDetalle(ReporteCompra, FechaInicio, FechaFin);
                        break;
                    }
                case "comprasdevoluciones":
                    {
                        Text = "REPORTE DEVOLUCIONES A COMPRAS";
                        var clasePorPagar = new clasePorPagar();
                        // The return header and detail are read by IdDevolucionCompra through a
                        // new clasePorPagar.
                        var dt1 = clasePorPagar.LeerCompraDevolucion(IdDevolucionCompra);
                        var dt2 = clasePorPagar.LeerDetalleCompraDevolucion(IdDevolucionCompra);
                        reportSource = new ReporteCancelacionCompras(dt1, dt2);
                        break;
                    }
                case "ventasformaspago":
                    {
                        Text = "VENTAS FORMAS DE PAGO";
                        // Payment-method sales take the table, the names, the payment method, the
                        // date text, the totals text and Agrupado.
                        reportSource = new ReporteVentasFormaPago(DtReporte, Sucursal, Terminal, FormaPago, Fechas, Totales, Agrupado);
                        break;
                    }
            }
            // The chosen document is wrapped in an instance source, so the viewer renders this
            // exact object.
            var instanceReportSource = new Telerik.Reporting.InstanceReportSource();
            instanceReportSource.ReportDocument = reportSource;

            // Assigning the source alone does not render. RefreshReport starts the processing.
            reportViewer1.ReportSource = instanceReportSource;
            reportViewer1.RefreshReport();
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Reads the ids of currency one and currency two, then replaces each helper with one
        /// loaded for that id.
        /// </summary>
        private void CargarMonedas()
        {
            int Id = ClassM1Loc.LeerMonedaUnoId();
            ClassM1Loc = new ZalviVan.claseMonedasLocal(Id);

            // Each id is read through the current helper before that helper is replaced, so each
            // read must come before its replacement.
            int IdM2 = ClassM2Loc.LeerMonedaDosId();
            ClassM2Loc = new ZalviVan.claseMonedasLocal(IdM2);
        }

        /// <summary>
        /// Renders the current quote to PDF under the local folder's COTIZACIONES subfolder, one
        /// file per quote id.
        /// </summary>
        private void GuardarCotizacion()
        {
            // The try covers folder creation, choosing the document, rendering and the write, so a
            // failure in any step ends in the same alert.
            try
            {
                //Directorio para guardar la Cotizacion generada
                string appdir = ClassO.CarpetaLocal + @"\COTIZACIONES";

                // CreateDirectory also creates missing parent folders, and the check keeps an
                // existing folder as it is.
                if (!Directory.Exists(appdir))
                {
                    Directory.CreateDirectory(appdir);
                }

                // With IdCotizacion 42 the file is
                // "<CarpetaLocal>\COTIZACIONES\Cotizacion_42.pdf". Producing the same quote again
                // writes to the same file.
                _rutapdf = appdir + @"\Cotizacion_" + IdCotizacion + ".pdf";

                Hashtable deviceInfo = new Hashtable();
                InstanceReportSource instanceReportSource = new InstanceReportSource();
                // This picks the same document as the "cotizacion" case in frmExportar_Shown. Both
                // places must change together, or the saved PDF and the preview will differ. A
                // Tiporeporte other than these two leaves ReportDocument unset.
                switch (ClassAmbCotLoc.Tiporeporte)
                {
                    case "normal":                        
                            if (Nube)
                            {
                                // The quote is loaded here and loaded again in Shown right after
                                // this method returns.
                                ClassCot = new ZalviVan.claseCotizaciones(IdCotizacion, IdSucursal);
                                if (ClassCot.Incluirimagenes)
                                {
                                    instanceReportSource.ReportDocument = new ReporteCotizacionNormalImg(IdCotizacion, IdSucursal,Nube);
                                }
                                else
                                {
                                    instanceReportSource.ReportDocument = new ReporteCotizacionNormal(IdCotizacion, IdSucursal, TipoDocumento, true, ConIva, DesglosarIva);
                                }
                            }
                                
                            else
                            {
                                ClassCot = new ZalviVan.claseCotizaciones(IdCotizacion, IdSucursal);
                                if (ClassCot.Incluirimagenes)
                                {
                                    instanceReportSource.ReportDocument = new ReporteCotizacionNormalImg(IdCotizacion, IdSucursal,Nube);
                                }
                                else
                                {
                                    instanceReportSource.ReportDocument = new ReporteCotizacionNormal(IdCotizacion, IdSucursal, TipoDocumento, true, ConIva, DesglosarIva);
                                }
                                
                            }
                            break;

                        case "taller":
                            // Same arguments as the taller preview.
                            instanceReportSource.ReportDocument = new ReporteCotizacionTaller(IdCotizacion, IdSucursal, true);
                            break;
                }
                // A separate processor renders the PDF, independent of the viewer's own rendering.
                ReportProcessor reportProcessor = new ReportProcessor();
                // The empty deviceInfo uses the renderer's default PDF settings.
                RenderingResult result = reportProcessor.RenderReport("PDF", instanceReportSource, deviceInfo);
                // FileMode.Create overwrites an existing file. If the PDF is open in another
                // program and the file is locked, the constructor throws and the catch below shows
                // the alert.
                FileStream fs = new FileStream(_rutapdf, FileMode.Create);
                // The entire rendered byte array is written in one call, then flushed and closed.
                fs.Write(result.DocumentBytes, 0, result.DocumentBytes.Length);
                fs.Flush();
                fs.Close();
            }
            catch (Exception)
            {
                // The alert is the only signal of failure. No exception reaches Shown, so the
                // preview continues.
                ClassAv.Alerta(TipoAlerta.Error, "COTIZACIONES", "VALIDAR COTIZACION ABIERTA");
                return;
            }
        }

        /// <summary>
        /// Prints the report for the current Mostrar on the branch's document printer, after the
        /// user confirms. The document is built again here instead of reusing the previewed one.
        /// </summary>
        private void ImprimirReporte()
        {
            // Reset first so an acceptance from an earlier Enter cannot carry over. Printing
            // continues only if _Respuesta is true after the alert returns.
            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.Confirmacion, "IMPRIMIR REPORTE", "DESEA CONTINUAR ?", this);
            if (_Respuesta == false)
            {
                return;
            }

            // The wait cursor covers building the document. It is restored before PrintReport, so
            // it does not stay on during printing.
            Cursor = Cursors.WaitCursor;
            // A new PrinterSettings starts on the system default printer. The next line replaces
            // that with the branch printer.
            PrinterSettings settings = new PrinterSettings();
            // The printer name comes from the branch printer settings and not from any dialog.
            settings.PrinterName = ClassImprLoc.ImpresoraDocumentos;
            // StandardPrintController prints without showing the "printing page" progress dialog.
            PrintController printController = new StandardPrintController();
            ReportProcessor reportProcessor = new ReportProcessor();
            // The controller must be set before PrintReport to take effect.
            reportProcessor.PrintController = printController;
            // A fresh source is built for every print, so the document reflects the properties at
            // the moment Enter is pressed.
            var reportSource = new InstanceReportSource();

            // This list is shorter than the one in frmExportar_Shown. For any key not handled
            // here, ReportDocument stays unset when PrintReport runs.
            switch (Mostrar)
            {
                case "cfdifacturasemitidas":
                    {
                        // Same arguments as the preview.
                        reportSource.ReportDocument = new ReporteCfdisFacturasEmitidas(DtCFDIS, FechaInicio, FechaFin, Moneda, Sucursal, Terminal);
                        break;
                    }
                    
                case "cotizacion":
                    {
                        switch (ClassAmbCotLoc.Tiporeporte)
                        {
                            case "normal":
                                // A "normal" quote always prints the layout without images, even
                                // when the preview used ReporteCotizacionNormalImg.
                                reportSource.ReportDocument = new ReporteCotizacionNormal(IdCotizacion, IdSucursal, TipoDocumento, true, ConIva, DesglosarIva);
                                break;

                            case "taller":
                                // Same taller document as the preview and the saved PDF.
                                reportSource.ReportDocument = new ReporteCotizacionTaller(IdCotizacion, IdSucursal, true);
                                break;
                        }
                        break;
                    }
                case "creditosingle":
                    {
                        // The receivable, layaway and home-delivery cases below rebuild exactly
                        // what the preview built.
                        reportSource.ReportDocument = new ReportePorCobrar(IdPorCobrar);
                        break;
                    }
                case "creditosaldototalxcliente":
                    {
                        reportSource.ReportDocument = new ReportePorCobrarSaldoTotalPorCliente(IdsCliente);
                        break;
                    }
                case "creditolista":
                    {
                        reportSource.ReportDocument = new ReportePorCobrarListas(DtCxC, IdVendedor, NombreVendedor, Fechas, FechaInicio, FechaFin);
                        break;
                    }
                case "creditolistadetalle":
                    {
                        reportSource.ReportDocument = new ReportePorCobrarListasDetalle(DtCxC, IdVendedor, NombreVendedor, Fechas, FechaInicio, FechaFin);
                        break;
                    }
                case "apartadosingle":
                    {
                        reportSource.ReportDocument = new ReporteApartados(IdPorCobrar);
                        break;
                    }
                case "apartadosaldototalxcliente":
                    {
                        reportSource.ReportDocument = new ReporteApartadosSaldoTotalPorCliente(IdsCliente);
                        break;
                    }
                case "apartadolista":
                    {
                        reportSource.ReportDocument = new ReporteApartadosListas(DtCxC, IdVendedor, NombreVendedor, Fechas, FechaInicio, FechaFin);
                        break;
                    }
                case "apartadolistadetalle":
                    {
                        reportSource.ReportDocument = new ReporteApartadosListasDetalle(DtCxC, IdVendedor, NombreVendedor, Fechas, FechaInicio, FechaFin);
                        break;
                    }
                case "adomiciliosingle":
                    {
                        reportSource.ReportDocument = new ReporteAdomicilios(IdPorCobrar);
                        break;
                    }
                case "domiciliosaldototalxcliente":
                    {
                        reportSource.ReportDocument = new ReporteAdomiciliosSaldoTotalPorCliente(IdsCliente);
                        break;
                    }
                case "domiciliolista":
                    {
                        reportSource.ReportDocument = new ReporteAdomiciliosListas(DtCxC, IdVendedor, NombreVendedor, Fechas, FechaInicio, FechaFin);
                        break;
                    }
                case "domiciliolistadetalle":
                    {
                        reportSource.ReportDocument = new ReporteAdomiciliosListasDetalle(DtCxC, IdVendedor, NombreVendedor, Fechas, FechaInicio, FechaFin);
                        break;
                    }
                case "clientescredencial":
                    {
                        // The credentials and the pedimento capture print by id, just like their
                        // preview.
                        reportSource.ReportDocument = new ReporteClienteCredencial(IdCliente);
                        break;
                    }
                case "reporteclientescredito":
                    {
                        break;
                    }
                case "empleadoscredencial":
                    {
                        reportSource.ReportDocument = new ReporteEmpleadoCredencial(IdEmpleado);
                        break;
                    }
                case "pedimentoscapturas":
                    {
                        reportSource.ReportDocument = new ReportePedimentoCaptura(IdPedimentoCaptura);
                        break;
                    }
                case "articulosclasificaciones":
                    {
                        reportSource.ReportDocument = new ReporteArticulosClasificaciones(DtReporte);
                        break;
                    }
                case "LISTA COMPLETA":
                    {
                        // A new claseArticulosa reads the list again, so the printout can differ
                        // from the preview if the data changed in the meantime.
                        var claseArt = new claseArticulosa();
                        var ev = claseArt.LeerArticulosFiltradosInventarioReporte(IdSucursal, IdAlmacen, 1, IdCla1, IdCla2, ClaSeleccionado, IdsArticulos, FiltroExistencia, ReporteOrdenar, ClassAmbArtLoc.OcultarPaquetes);
                        reportSource.ReportDocument = new ReporteArticuloListaCompleta(ev, Sucursal, Almacen);
                        break;
                    }
                case "ARTICULOS EN ORDENES":
                    {
                        // The work-order articles are also read again at print time.
                        var claseArtSer = new claseArticulosServer();
                        var dt = claseArtSer.LeerArticulosEnOrdenesDeTrabajo();
                        reportSource.ReportDocument = new ReporteArticulosEnOrdenesDeTrabajo(dt);
                        break;
                    }
                case "repcortex":
                    {
                        // The cut reports print with the same period values and flags as the
                        // preview.
                        reportSource.ReportDocument = new RepCortex(DtReporte, MesDiaRango, Anio, Mes, FechaInicio, FechaFin, RestaReciboCancel, RestaReciboReem, RestaArtCancel, RestaArtReem);
                        break;
                    }
                case "repcortez":
                    {
                        reportSource.ReportDocument = new RepCortez(DtReporte, MesDiaRango, Anio, Mes, FechaInicio, FechaFin, RestaReciboCancel, RestaReciboReem, RestaArtCancel, RestaArtReem);
                        break;
                    }
                case "cortestotales":
                    {
                        // Of the "cortes..." keys, only "cortestotales" can be printed from here.
                        reportSource.ReportDocument = new ReporteCorteTotales(DtCorte, NombreReporte, Sucursal, Corte, CorteInicio, CorteFin);
                        break;
                    }
                case "preinventarios":
                    {
                        var claseInv = new claseInventarios();
                        // The inventory cases re-read header and detail at print time, just like
                        // the preview.
                        var dt1 = claseInv.LeerPreInventario(IdInventario);
                        var dt2 = claseInv.LeerPreInventarioDetalle(IdInventario);
                        reportSource.ReportDocument = new ReporteInventarioPre(dt1, dt2);
                        break;
                    }
                case "preinventariosconclasificacion":
                    {
                        var nomRep = "REPORTE PRE INVENTARIO CON CLASIFICACION";
                        var claseArt = new claseArticulosa();
                        var claseInv = new claseInventarios();
                        var dt1 = claseInv.LeerPreInventario(IdInventario);
                        // The same classified pre-inventory read and title as the preview.
                        var dt2 = claseArt.LeerInventarioPreConClasificacionReporte(IdSucursal, IdInventario, 1);
                        reportSource.ReportDocument = new ReporteInvantarioClasificacion(dt1, dt2, nomRep);
                        break;
                    }
                case "inventarios":
                    {
                        var claseInv = new claseInventarios();
                        var dt1 = claseInv.LeerInventario(IdInventario);
                        var dt2 = claseInv.LeerInventarioDetalle(IdInventario);
                        reportSource.ReportDocument = new ReporteInventario(dt1, dt2);
                        break;
                    }
                    
                case "inventariosconclasificacion":
                    {
                        var nomRep = "REPORTE INVENTARIO CON CLASIFICACION";
                        var claseArt = new claseArticulosa();
                        var claseInv = new claseInventarios();
                        var dt1 = claseInv.LeerInventario(IdInventario);
                        // The same classified inventory read as the preview.
                        var dt2 = claseArt.LeerInventarioConClasificacionReporte(IdSucursal, IdInventario, 1);
                        reportSource.ReportDocument = new ReporteInvantarioClasificacion(dt1, dt2, nomRep);
                        break;
                    }
                case "almacenesajustes":
                    {
                        // Setting Text here changes the window caption as a side effect of
                        // printing.
                        Text = "REPORTE ALMACEN AJUSTES";
                        var claseInv = new claseInventarios();
                        var dt1 = claseInv.LeerAjuste(IdAlmacenAjuste);
                        var dt2 = claseInv.LeerAjusteDetalleResumen(IdAlmacenAjuste);
                        // Same server adjustment document as the preview.
                        reportSource.ReportDocument = new ReporteAlmacenAjuste(dt1, dt2);
                        break;
                    }
                case "almacenesajusteslocal":
                    {
                        Text = "REPORTE ALMACEN AJUSTES";
                        var claseInv = new ZalviVan.claseInventariosLocal();
                        var dt1 = claseInv.LeerAjuste(IdAlmacenAjuste);
                        var dt2 = claseInv.LeerAjusteDetalleResumen(IdAlmacenAjuste);
                        // Same local adjustment document as the preview.
                        reportSource.ReportDocument = new RepAlmacenAjusteLocal(dt1, dt2);
                        break;
                    }
                case "pedidosingle":
                    {
                        // Only the plain single order prints here. The other order keys fall
                        // through with no document.
                        reportSource.ReportDocument = new ReportePedido(IdPedido);
                        break;
                    }
                case "comprasingle":
                    {
                        // Same purchase document as the preview.
                        reportSource.ReportDocument = new ReporteCompra(DtReporte, ClassComp);
                        break;
                    }
                case "compras":
                    {
                        // Same purchase list document as the preview.
                        reportSource.ReportDocument = new ReporteComprasConDetalle(ReporteCompra, FechaInicio, FechaFin);
                        break;
                    }
                case "comprasdevoluciones":
                    {
                        var clasePorPagar = new clasePorPagar();
                        var dt1 = clasePorPagar.LeerCompraDevolucion(IdDevolucionCompra);
                        var dt2 = clasePorPagar.LeerDetalleCompraDevolucion(IdDevolucionCompra);
                        // Purchase returns are re-read by IdDevolucionCompra before printing.
                        reportSource.ReportDocument = new ReporteCancelacionCompras(dt1, dt2);
                        break;
                    }
            }

            Cursor = Cursors.Default;
            // Printing runs on the UI thread, so the window does not respond until PrintReport
            // returns.
            reportProcessor.PrintReport(reportSource, settings);
        }

        /// <summary>
        /// Only designer components are disposed here. The report objects built in this form are
        /// not disposed here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed. The base call then releases the form's own
            // handles and controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the viewer is anchored on all four sides, so it grows with the window
        /// that Load enlarges. Its toolbar hides navigation, refresh and parameter buttons and
        /// keeps export and print. KeyPreview is set here so the form handles Escape and Enter.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmExportar));
            this.reportViewer1 = new Telerik.ReportViewer.WinForms.ReportViewer();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.btnSalir = new System.Windows.Forms.Button();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // reportViewer1
            // 
            this.reportViewer1.AccessibilityKeyMap = null;
            this.reportViewer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.reportViewer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.reportViewer1.Location = new System.Drawing.Point(12, 65);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Resources.ExportToolTip = "EXPORTAR";
            this.reportViewer1.Resources.PrintToolTip = "IMPRIMIR";
            this.reportViewer1.Resources.ProcessingReportMessage = "GENERANDO REPORTE...";
            this.reportViewer1.Resources.ZoomToPageWidth = "Ancho";
            this.reportViewer1.Resources.ZoomToWholePage = "Página";
            this.reportViewer1.ShowDocumentMapButton = false;
            this.reportViewer1.ShowHistoryButtons = false;
            this.reportViewer1.ShowPageNavigationControls = false;
            this.reportViewer1.ShowPageSetupButton = false;
            this.reportViewer1.ShowParametersButton = false;
            this.reportViewer1.ShowPrintPreviewButton = false;
            this.reportViewer1.ShowRefreshButton = false;
            this.reportViewer1.ShowStopButton = false;
            this.reportViewer1.Size = new System.Drawing.Size(960, 217);
            this.reportViewer1.TabIndex = 6;
            this.reportViewer1.ViewMode = Telerik.ReportViewer.WinForms.ViewMode.PrintPreview;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.pictureBox2);
            this.panel2.Controls.Add(this.btnSalir);
            this.panel2.ForeColor = System.Drawing.Color.Gray;
            this.panel2.Location = new System.Drawing.Point(12, 12);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(130, 40);
            this.panel2.TabIndex = 342;
            // 
            // pictureBox2
            // 
            this.pictureBox2.ErrorImage = null;
            this.pictureBox2.Image = global::Versatil.Properties.Resources.salir32;
            this.pictureBox2.InitialImage = null;
            this.pictureBox2.Location = new System.Drawing.Point(0, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(40, 40);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox2.TabIndex = 338;
            this.pictureBox2.TabStop = false;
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
            // frmExportar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 294);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.reportViewer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmExportar";
            this.Text = "EXPORTAR";
            this.Load += new System.EventHandler(this.frmExportar_Load);
            this.Shown += new System.EventHandler(this.frmExportar_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmExportar_KeyDown);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
