/*
 * Routes the point-of-sale tickets to the printer configured for the local machine's branch:
 * sales, copies, pending tickets, cancellations, returns, payments, cash movements and supplier
 * payments. Most public methods first load claseMireDor(1), then a claseSucursalesImpresorasLocal
 * for its IdSucursal that supplies the printer name, cut setting, driver code and copy counts, and
 * then switch on DriverT1. Driver codes 1, 3 and 5 mostly go to claseImprimir80mmTickets, and
 * codes 2, 4 and 6 go to claseImprimir58mmTickets. For sale, sale-copy and pending receipts, code
 * 5 instead builds a PrintDocument here, staging the receipt tables and ids in instance fields
 * before Print. The private carta methods print Telerik reports to ImpresoraDocumentos, reading
 * the ClassImpreLoc their caller has just reloaded.
 */
#pragma warning disable IDE1006 // Estilos de nombres
using System;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;
using Telerik.Reporting;
using Telerik.Reporting.Processing;
using System.Drawing.Drawing2D;
using System.Globalization;

namespace ZalviVan
{
    /// <summary>
    /// Esta clase sirve para imprimir los diferentes tipos de tickets que se manejan para la operacion de VERSATIL
    /// </summary>
    public partial class claseImprimirTickets
    {
        //*******CLASES A USAR*******
        #region Clases
        //CLASES PARA VALIDAR
        private claseAlmacenesSalidas ClassSalidas = new claseAlmacenesSalidas();
        private claseMireDor ClassO = new claseMireDor(); //CLASE DE AMBIENTES DE JALMENIA
        private claseAmbVenLocal ClassAmbVenLoc = new claseAmbVenLocal(); //CLASE DE AMBIENTES DE VENTA LOCAL
        private claseAmbArtLocal ClassAmbArtLoc = new claseAmbArtLocal(); //CLASE DE AMBIENTES DE ARTÍCULO LOCAL
        private claseAmbRestLocal ClassAmbRestLoc = new claseAmbRestLocal(); //CLASE DE AMBIENTES DE RESTAURANTE LOCAL
        /// <summary>
        /// Holds the printer configuration. Most public methods overwrite it with a fresh instance
        /// for the branch of claseMireDor(1). The carta helpers and AAImprimirTicket read whatever
        /// instance is current, so they depend on the order in which methods run.
        /// </summary>
        private claseSucursalesImpresorasLocal ClassImpreLoc = new claseSucursalesImpresorasLocal(); //CLASE DE IMPRESORAS EN SUCURSALES LOCAL
        private claseEtiquetasBixolon ClassEtiBix = new claseEtiquetasBixolon(); //CLASE PARA ETIQUETAS BIXOLON

        //CLASES PARA MISCELANEOS
        private claseArticulosaLocal ClassArtsLoc = new claseArticulosaLocal(); //CLASE ARTICULOS LOCAL
        private ClaseArtAreaProduccion ClassArtsAreasProd = new ClaseArtAreaProduccion(); //CLASE ARTICULOS AREA PRODUCCION
        private claseAreasProduccionaLocal ClassAreasProdLoc = new claseAreasProduccionaLocal(); //CLASE AREAS PRODUCCION LOCAL
        /// <summary>
        /// Target for driver codes 1, 3 and 5 in most methods, and for every code in
        /// ImprimirTicketAbonoCreditoCuenta. Only this class receives the receipt DataTables in
        /// ImprimirTicketVenta and ImprimirTicketVentaCopia.
        /// </summary>
        private claseImprimir80mmTickets Class80mm = new claseImprimir80mmTickets(); //CLASE IMPRIMIR TICKES 80mm
        /// <summary>
        /// Target for driver codes 2, 4 and 6 in most methods. It receives only ids, the copy count
        /// and the Nube flag, never the receipt DataTables.
        /// </summary>
        private claseImprimir58mmTickets Class58mm = new claseImprimir58mmTickets(); //CLASE IMPRIMIR TICKES 58mm
        private claseImprimir80mmAlmSal Class80mmAlmSal = new claseImprimir80mmAlmSal(); //CLAE IMPRIMIR ALMACEN SALIDAS
        private claseImprimir80Cotizaciones Class80Coti = new claseImprimir80Cotizaciones(); //CLAE IMPRIMIR COTIZACIONES
        private claseImpri80mmRepArts Class80RepArts = new claseImpri80mmRepArts(); //CLAE IMPRIMIR REPORTES DE ARTICULOS EN LA APP
        /// <summary>
        /// Replaced in AAImprimirTicket with an instance loaded for the given ticket id, whose
        /// Tipoticket picks the copy count.
        /// </summary>
        private claseTicketsaLocal ClassTicLoc = new claseTicketsaLocal(); //CLASE TICKETS LOCAL

        // Assorted functions
        claseAssorted ClassA = new claseAssorted();
        claseAssortedBase ClassAb = new claseAssortedBase();
        ClaseAssortedDataTables ClassAd = new ClaseAssortedDataTables();
        #endregion

        //*******VARIABLES GLOBALES*******
        #region Globales        
        private int _idsucursal = new int();
        private int _idterminal = new int();
        private int _idticket = new int();
        private int _idpendiente = new int();
        private bool _imprimircomentarios = new bool();
        private bool _nube = new bool();
        private int _idcliente = new int();
        private string _tipocomensal = string.Empty;
        private int _cuentatemporal = new int();
        private long _idcuenta = new long();
        private int _foliocomanda = new int();
        private bool _reimpresion = new bool();
        private int _substring = new int();
        private int _padleft = new int();
        /// <summary>
        /// _dtRecibo and _dtReciboDet start as empty tables and are replaced by reference with the
        /// caller's tables in the driver-5 branches, not copied.
        /// </summary>
        private DataTable _dtRecibo = new DataTable();
        private DataTable _dtReciboDet = new DataTable();
        private DataTable _dtFormasPagoMostrar = new DataTable();
        private DataTable _dtFormasPagoCambio = new DataTable();
        private DataTable _dtIvasImpPrint = new DataTable();
        private DataTable _dtServicio = new DataTable();
        private string _caja = string.Empty;
        private string _folioticket = string.Empty;
        private string _usuario = string.Empty;
        private string _fecha = string.Empty;
        private string _cliente = string.Empty;
        private string _comentarios = string.Empty;
        private DataTable _dtDetTemp = new DataTable();
        private DataRow[] _drComanda = new DataRow[1];
        private string _nombrecombo = string.Empty;
        private DataTable _dtCuenta = new DataTable();
        private DataTable _dtCuentaDet = new DataTable();
        private DataTable _dtEncabezado = new DataTable();
        private DataTable _dtPie = new DataTable();
        /// <summary>
        /// A specific culture for Spanish (Mexico), built once per instance with
        /// CreateSpecificCulture, which is available for formatting numbers and dates with Mexican
        /// conventions.
        /// </summary>
        private System.Globalization.CultureInfo mexico = System.Globalization.CultureInfo.CreateSpecificCulture("es-mx");
        #endregion

        //*******CONSTRUCTOR******
        public claseImprimirTickets()
        {
            
        }

        //*******FUNCIONES*******

        #region Imprimir tickets modificada
        /// <summary>
        /// Imprime el Ticket cuando se realiza la venta en punto de venta
        /// </summary>
        /// <param name="IdTicket"></param>
        /// <param name="Abrir"></param>
        public void AAImprimirTicket(int IdTicket, bool Abrir)
        {
            // Unlike the other public methods, this one does not reload claseMireDor or
            // ClassImpreLoc. It uses the printer configuration already held by the instance,
            // whether from the field initializer or from the last method that reloaded it, and
            // does nothing when ImprimirT1 is false.
            if (ClassImpreLoc.ImprimirT1)
            {
                // Loads the ticket by id so that its Tipoticket can select the matching copy count
                // from the printer configuration.
                ClassTicLoc = new claseTicketsaLocal(IdTicket);
                int Copias = 0;
                // Maps the four ticket types to their configured copy counts. Any other value
                // leaves Copias at 0, so the loop below runs zero times.
                switch (ClassTicLoc.Tipoticket)
                {
                    case "NORMAL":
                        Copias = ClassImpreLoc.CopiasNormalT1int;
                        break;
                    case "CREDITO":
                        Copias = ClassImpreLoc.CopiasCreditoT1int;
                        break;
                    case "APARTADO":
                        Copias = ClassImpreLoc.CopiasApartadoT1int;
                        break;
                    case "DOMICILIO":
                        Copias = ClassImpreLoc.CopiasDomicilioT1int;
                        break;
                }
                for (int i = 0; i < Copias; i++)
                {
                    switch (ClassImpreLoc.DriverT1)
                    {
                        case 1:
                            break;
                        case 2:
                            break;
                        case 3:
                            break;
                        case 4:
                            break;
                        case 5:                            
                            break;
                        case 6:
                            break;
                    }
                }
            }
        }
        /// <summary>
        /// Imprime el Ticket cuando se realiza la venta en punto de venta
        /// </summary>
        /// <param name="IdSucursal"></param>
        /// <param name="idterminal"></param>
        /// <param name="idrecibo"></param>
        /// <param name="imprerecibo"></param>
        /// <param name="impredoc"></param>
        /// <param name="tipoimpresion"></param>
        /// <param name="pagare"></param>
        /// <returns></returns>
        /// 
        /// <summary>
        /// Con conversión de moneda
        /// </summary>
        public bool ImprimirTicketVenta(int idsucursal, int idterminal, int idrecibo, bool imprerecibo, bool impredoc, string tipoimpresion, string pagare, DataTable dtRecibo, DataTable dtReciboDet, DataTable dtFormasPagoMostrar, DataTable dtFormasPagoCambio, DataTable dtIvasImpPrint, DataTable dtEncabezado, DataTable dtServicio)
        {
            
            // The printer configuration comes from the branch of claseMireDor(1), the local
            // machine, not from the idsucursal argument. The idsucursal, idterminal and idrecibo
            // arguments are only forwarded to the printer classes to identify the receipt.
            ClassO = new claseMireDor(1);
            ClassImpreLoc = new claseSucursalesImpresorasLocal(ClassO.IdSucursal);
            bool Ejecutar = false;
            int Copias = 0;
            // Nube is true when the receipt belongs to a terminal other than the one configured in
            // claseMireDor(1), i.e. the sale was made on another terminal. The 58mm driver and
            // the direct PrintDocument path both receive this flag.
            bool Nube = idterminal != ClassO.IdTerminal;
            // Requires dtRecibo to have at least one row. An empty table makes Rows[0] throw
            // before anything is printed. The type read here selects the copy counts for both the
            // thermal receipt and the full-page document.
            string tipoTicket = dtRecibo.Rows[0]["tic_tipoticket"].ToString();
            // When imprerecibo is false, the thermal printer is skipped entirely, and only the
            // document printer section below can print.
            if (imprerecibo)
            {
                // Picks the thermal copy count from the receipt type. For example, CREDITO with
                // CopiasCreditoT1int = 2 gives two prints. A type outside these four leaves Copias
                // at 0.
                switch (tipoTicket)
                {
                    case "NORMAL":
                        Copias = ClassImpreLoc.CopiasNormalT1int;
                        break;
                    case "CREDITO":
                        Copias = ClassImpreLoc.CopiasCreditoT1int;
                        break;
                    case "APARTADO":
                        Copias = ClassImpreLoc.CopiasApartadoT1int;
                        break;
                    case "DOMICILIO":
                        Copias = ClassImpreLoc.CopiasDomicilioT1int;
                        break;
                }
                // Unlike AAImprimirTicket and several other methods, there is no ImprimirT1 gate
                // here. The driver code alone decides where the receipt goes, and a code outside 1
                // to 6 prints nothing on the thermal printer.
                switch (ClassImpreLoc.DriverT1)
                {
                    case 1:
                        // The 80mm class receives the caller's receipt tables and false in the
                        // position where ImprimirTicketVentaCopia passes true. The copy loop
                        // happens inside that class.
                        Class80mm.ImprimirTicketVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, idsucursal, idterminal, idrecibo, Copias, false, tipoimpresion, dtRecibo, dtReciboDet, dtFormasPagoMostrar, dtFormasPagoCambio, dtIvasImpPrint, dtEncabezado, dtServicio);
                        break;
                    case 2:
                        // The 58mm class gets only ids, copies and Nube, so it works from those
                        // rather than from the tables passed to this method.
                        Class58mm.ImprimirTicketVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, idsucursal, idterminal, idrecibo, Copias, Nube);
                        break;
                    case 3:
                        Class80mm.ImprimirTicketVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, idsucursal, idterminal, idrecibo, Copias, false, tipoimpresion, dtRecibo, dtReciboDet, dtFormasPagoMostrar, dtFormasPagoCambio, dtIvasImpPrint, dtEncabezado, dtServicio);
                        break;
                    case 4:
                        Class58mm.ImprimirTicketVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, idsucursal, idterminal, idrecibo, Copias, Nube);
                        break;
                    case 5:
                        
                        // Stages the receipt for pd_PrintPageReciboVenta. These assignments must
                        // come before pd.Print, because the PrintPage event is raised
                        // synchronously inside Print.
                        _dtRecibo = dtRecibo;
                        _dtReciboDet = dtReciboDet;
                        _dtFormasPagoMostrar = dtFormasPagoMostrar;
                        _dtFormasPagoCambio = dtFormasPagoCambio;
                        _dtIvasImpPrint = dtIvasImpPrint;
                        _dtServicio = dtServicio;
                        _idsucursal = idsucursal;
                        _idterminal = idterminal;
                        _idticket = idrecibo;
                        _nube = Nube;
                        // A blank or whitespace-only printer name skips the direct print, so no
                        // PrintDocument is created and no copy is cut.
                        if (ClassImpreLoc.ImpresoraT1.Trim().Length > 0)
                        {
                            using (PrintDocument pd = new PrintDocument())
                            {
                                pd.PrinterSettings.PrinterName = ClassImpreLoc.ImpresoraT1;
                                pd.DocumentName = "Versatil";
                                // PaperSize is in hundredths of an inch, so 314 by 8000 is about
                                // 3.14 by 80 inches, roughly 80 mm wide. Together with the zero
                                // margins below, this gives the page handler the whole width.
                                pd.DefaultPageSettings.PaperSize = new PaperSize("MyPaper", 314, 8000);
                                pd.DefaultPageSettings.Margins.Bottom = 0;
                                pd.DefaultPageSettings.Margins.Top = 0;
                                pd.DefaultPageSettings.Margins.Left = 0;
                                pd.DefaultPageSettings.Margins.Right = 0;
                                // The handler is attached once, outside the copy loop. Each call
                                // to pd.Print raises it again for the same staged data.
                                pd.PrintPage += new PrintPageEventHandler(pd_PrintPageReciboVenta);
                                // Prints Copias separate jobs on the same PrintDocument. For
                                // example, APARTADO with CopiasApartadoT1int = 3 gives three jobs,
                                // each followed by its own cut.
                                for (int i = 0; i < Copias; i++)
                                {
                                    try
                                    {
                                        pd.Print();
                                        // The cut runs after each Print so that every copy is
                                        // separated. An exception from Print or from the cut ends
                                        // only that copy, and the loop goes on with the next one.
                                        CortarTicket(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1);
                                    }
                                    catch (Exception)
                                    {
                                        
                                    }
                                }

                            }
                        }
                        break;
                    case 6:
                        // Driver 6 goes to the 58mm class like 2 and 4, with the same arguments.
                        Class58mm.ImprimirTicketVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, idsucursal, idterminal, idrecibo, Copias, Nube);
                        break;
                }
            }
            // Full-page documents need both ImprimirDocumentos and a non-blank
            // ImpresoraDocumentos, in addition to the caller's impredoc flag checked next.
            if (ClassImpreLoc.ImprimirDocumentos && ClassImpreLoc.ImpresoraDocumentos.Trim().Length > 0)
            {
                if (impredoc)
                {
                    // Uses the document copy counts, which are configured separately from the
                    // thermal ones. The same four types apply.
                    switch (tipoTicket)
                    {
                        case "NORMAL":
                            Copias = ClassImpreLoc.CopiasDocNormalInt;
                            break;
                        case "CREDITO":
                            Copias = ClassImpreLoc.CopiasDocCreditoInt;
                            break;
                        case "APARTADO":
                            Copias = ClassImpreLoc.CopiasDocApartadoInt;
                            break;
                        case "DOMICILIO":
                            Copias = ClassImpreLoc.CopiasDocDomicilioInt;
                            break;
                    }
                    // Each copy builds and prints its own Telerik report through
                    // ImprimirTicketVentaCarta, which reads the ClassImpreLoc reloaded at the top
                    // of this method.
                    for (int i = 0; i < Copias; i++)
                    {
                        ImprimirTicketVentaCarta(idsucursal, idterminal, idrecibo, pagare, dtRecibo, dtReciboDet, dtIvasImpPrint);
                    }
                    // Set to true whenever this block is reached, even if the copy count was 0. It
                    // reports that the document branch was taken, not how many pages came out.
                    Ejecutar = true;
                }
            }
            // Returns true only when the document printer section ran, and false when just the
            // thermal receipt was handled.
            return Ejecutar;
        }
        /// <summary>
        /// Imprime el Ticket cuando se realiza la venta en punto de venta (Por problemas de conversion de moneda se ajusta la impresion con sucursal y terminal jalmenia)
        /// </summary>
        /// <param name="idsucursal"></param>
        /// <param name="idterminal"></param>
        /// <param name="idrecibo"></param>
        /// <param name="tipoimpresion"></param>
        /// <returns></returns>
        /// 
        /// <summary>
        /// Sin conversión de moneda
        /// </summary>
        public bool ImprimirTicketVentacp(int idsucursal, int idterminal, int idrecibo, string tipoimpresion)
        {
            // Like ImprimirTicketVenta, this takes printer settings from the branch of
            // claseMireDor(1). It passes no receipt tables, so the printer classes receive only
            // ids.
            ClassO = new claseMireDor(1);
            ClassImpreLoc = new claseSucursalesImpresorasLocal(ClassO.IdSucursal);
            // Ejecutar is never set to true in this method, so it returns false on every path.
            bool Ejecutar = false;
            // Always uses the CREDITO thermal copy count, whatever the receipt's type, because no
            // ticket type is read here.
            int Copias = ClassImpreLoc.CopiasCreditoT1int;
            bool Nube = false;
            // The 80mm drivers receive Nube = false and the 58mm drivers receive true. The two
            // printer families are therefore called with opposite flags for the same receipt.
            bool NubeSimple = true;
            // There is no ImprimirT1 check, so printing depends only on the driver code. Code 5
            // goes to the 80mm class here rather than to a local PrintDocument.
            switch (ClassImpreLoc.DriverT1)
            {
                case 1:
                    // Calls the cp variant of the 80mm printer, which takes tipoimpresion but no
                    // DataTables.
                    Class80mm.ImprimirTicketVersatilcp(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, idsucursal, idterminal, idrecibo, Copias, Nube, tipoimpresion);
                    break;
                case 2:
                    Class58mm.ImprimirTicketVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, idsucursal, idterminal, idrecibo, Copias, NubeSimple);
                    break;
                case 3:
                    Class80mm.ImprimirTicketVersatilcp(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, idsucursal, idterminal, idrecibo, Copias, Nube, tipoimpresion);
                    break;
                case 4:
                    Class58mm.ImprimirTicketVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, idsucursal, idterminal, idrecibo, Copias, NubeSimple);
                    break;
                case 5:
                    Class80mm.ImprimirTicketVersatilcp(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, idsucursal, idterminal, idrecibo, Copias, Nube, tipoimpresion);
                    break;
                case 6:
                    Class58mm.ImprimirTicketVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, idsucursal, idterminal, idrecibo, Copias, NubeSimple);
                    break;
            }
            return Ejecutar;
        }
        /// <summary>
        /// Imprime el Ticket cuando se realiza la venta en punto de venta (Por problemas de conversion de moneda se ajusta la impresion con sucursal y terminal jalmenia)
        /// </summary>
        /// <param name="idsucursal"></param>
        /// <param name="idterminal"></param>
        /// <param name="idrecibo"></param>
        /// <param name="tipoimpresion"></param>
        /// 
        /// <summary>
        /// Con conversión de moneda
        /// </summary>
        public void ImprimirTicketVentaCopia(int idsucursal, int idterminal, int idrecibo, string tipoimpresion, DataTable dtRecibo, DataTable dtReciboDet, DataTable dtFormasPagoMostrar, DataTable dtFormasPagoCambio, DataTable dtIvasImpPrint, DataTable dtEncabezado, DataTable dtServicio)
        {
            // Prints exactly one copy on every driver, ignoring the configured copy counts. There
            // is no ImprimirT1 check and no document printer step.
            ClassO = new claseMireDor(1);
            ClassImpreLoc = new claseSucursalesImpresorasLocal(ClassO.IdSucursal);
            // Nube is derived the same way as in ImprimirTicketVenta, by comparing the receipt's
            // terminal with the local one. Only the 58mm drivers and the driver-5 page handler
            // receive it.
            bool Nube = idterminal != ClassO.IdTerminal;
            switch (ClassImpreLoc.DriverT1)
            {
                case 1:
                    // Passes true where ImprimirTicketVenta passes false, with the copy count
                    // fixed at 1.
                    Class80mm.ImprimirTicketVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, idsucursal, idterminal, idrecibo, 1, true, tipoimpresion, dtRecibo, dtReciboDet, dtFormasPagoMostrar, dtFormasPagoCambio, dtIvasImpPrint, dtEncabezado, dtServicio);
                    break;
                case 2:
                    Class58mm.ImprimirTicketVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, idsucursal, idterminal, idrecibo, 1, Nube);
                    break;
                case 3:
                    Class80mm.ImprimirTicketVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, idsucursal, idterminal, idrecibo, 1, true, tipoimpresion, dtRecibo, dtReciboDet, dtFormasPagoMostrar, dtFormasPagoCambio, dtIvasImpPrint, dtEncabezado, dtServicio);
                    break;
                case 4:
                    Class58mm.ImprimirTicketVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, idsucursal, idterminal, idrecibo, 1, Nube);
                    break;
                case 5:
                    // Stages the receipt for pd_PrintPageReciboVenta, as in ImprimirTicketVenta,
                    // but _dtServicio is not assigned here.
                    _dtRecibo = dtRecibo;
                    _dtReciboDet = dtReciboDet;
                    _dtFormasPagoMostrar = dtFormasPagoMostrar;
                    _dtFormasPagoCambio = dtFormasPagoCambio;
                    _dtIvasImpPrint = dtIvasImpPrint;
                    _idsucursal = idsucursal;
                    _idterminal = idterminal;
                    _idticket = idrecibo;
                    _nube = Nube;
                    if (ClassImpreLoc.ImpresoraT1.Trim().Length > 0)
                    {
                        // The same page setup as the sale receipt. The single Print call is not
                        // wrapped in try/catch, so a printer exception reaches the caller.
                        using (PrintDocument pd = new PrintDocument())
                        {
                            pd.PrinterSettings.PrinterName = ClassImpreLoc.ImpresoraT1;
                            pd.DocumentName = "Versatil";
                            pd.DefaultPageSettings.PaperSize = new PaperSize("MyPaper", 314, 8000);
                            pd.DefaultPageSettings.Margins.Bottom = 0;
                            pd.DefaultPageSettings.Margins.Top = 0;
                            pd.DefaultPageSettings.Margins.Left = 0;
                            pd.DefaultPageSettings.Margins.Right = 0;
                            pd.PrintPage += new PrintPageEventHandler(pd_PrintPageReciboVenta);
                            pd.Print();
                        }
                        // The cut runs after the using block has disposed the PrintDocument, once
                        // for the single copy, and only when the printer name is non-blank.
                        CortarTicket(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1);
                    }
                    break;
                case 6:
                    Class58mm.ImprimirTicketVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, idsucursal, idterminal, idrecibo, 1, Nube);
                    break;

            }
        }
        /// <summary>
        /// Imprime el Ticket cuando se realiza la venta en punto de venta
        /// </summary>
        /// <param name="idsucursal"></param>
        /// <param name="idterminal"></param>
        /// <param name="idticket"></param>
        private void ImprimirTicketVentaCarta(int idsucursal, int idterminal, int idticket, string pagare, DataTable dtTicket, DataTable dtDetalle, DataTable dtIvasImpuestos)
        {
            // Loads the sales settings of the idsucursal argument, not of the local branch. From
            // them it reads whether the document is exported with VAT and whether VAT is itemized.
            ClassAmbVenLoc = new claseAmbVenLocal(idsucursal);
            bool exportarConIva = ClassAmbVenLoc.ExportarConIva;
            bool exportarDesglosarIva = ClassAmbVenLoc.ExportarDesglosarIva;
            // The article settings for the same branch decide below which report class is built.
            ClassAmbArtLoc = new claseAmbArtLocal(idsucursal);
            string tipodoc = string.Empty;
            // Chooses the title printed on the document from IdNombreTickets: 1 TICKET, 2 RECIBO,
            // 3 NOTA DE VENTA, 4 NOTA DE REMISION. Any other value leaves the title as an empty
            // string.
            switch (ClassAmbVenLoc.IdNombreTickets)
            {
                case 1:
                    tipodoc = "TICKET";
                    break;
                case 2:
                    tipodoc = "RECIBO";
                    break;
                case 3:
                    tipodoc = "NOTA DE VENTA";
                    break;
                case 4:
                    tipodoc = "NOTA DE REMISION";
                    break;
            }
            try
            {
                // The target printer is ImpresoraDocumentos from the ClassImpreLoc the caller
                // loaded. This method never reloads it itself.
                PrinterSettings ps = new PrinterSettings();
                ps.PrinterName = ClassImpreLoc.ImpresoraDocumentos;

                // StandardPrintController is the System.Drawing.Printing controller that sends
                // pages without a status dialog. It is handed to Telerik's ReportProcessor.
                PrintController oPrint = new StandardPrintController(); // Requiere 
                                                                       // Telerik.Reporting.Processing
                ReportProcessor repProc = new ReportProcessor();
                repProc.PrintController = oPrint;

                InstanceReportSource insSource = new InstanceReportSource();
                // With InventarioBinario set, ReporteTicketBinario is built from ids and flags
                // only. Otherwise ReporteTicket also receives the caller's ticket, detail and tax
                // tables.
                if (ClassAmbArtLoc.InventarioBinario)
                {
                    insSource.ReportDocument = new ReporteTicketBinario(idsucursal, idterminal, idticket, exportarConIva, exportarDesglosarIva, tipodoc, pagare, false);
                }
                else
                {
                    insSource.ReportDocument = new ReporteTicket(idsucursal, idterminal, idticket, exportarConIva, exportarDesglosarIva, tipodoc, pagare, false, dtTicket, dtDetalle, dtIvasImpuestos);
                }
                // Renders the report and sends it to the printer in ps. Any exception from
                // building or printing the report is caught here and not reported to the caller.
                repProc.PrintReport(insSource, ps);
            }
            catch (Exception)
            {
                
            }
        }
        /// <summary>
        /// Imprime los tickets cuando se termina la venta en punto de venta
        /// </summary>
        /// <param name="idrecibo"></param>
        /// <param name="dtRecibo"></param>
        /// <param name="dtDet"></param>
        public void ImprimirTicketPendienteCopia(int idrecibo, DataTable dtRecibo, DataTable dtDet)
        {
            // Both the printer settings and the branch and terminal written to the pending ticket
            // come from claseMireDor(1), not from the caller.
            ClassO = new claseMireDor(1);
            // Settings come from the local branch, as the existing comment states. The driver code
            // selects the printer class, and the branch id passed along is ClassO.IdSucursal.
            ClassImpreLoc = new claseSucursalesImpresorasLocal(ClassO.IdSucursal);
            int Driver = ClassImpreLoc.DriverT1;
            switch (Driver)
            {
                case 1:
                    // The 80mm and 58mm classes both receive the caller's recibo and detail tables
                    // for pending tickets, unlike the sale path, where the 58mm class gets none.
                    Class80mm.ImprimirPendienteVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, ClassO.IdSucursal, idrecibo, dtRecibo, dtDet);
                    break;
                case 2:
                    Class58mm.ImprimirPendienteVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, ClassO.IdSucursal, idrecibo, dtRecibo, dtDet);
                    break;
                case 3:
                    Class80mm.ImprimirPendienteVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, ClassO.IdSucursal, idrecibo, dtRecibo, dtDet);
                    break;
                case 4:
                    Class58mm.ImprimirPendienteVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, ClassO.IdSucursal, idrecibo, dtRecibo, dtDet);
                    break;
                case 5:                    
                    // Stages the local branch, the local terminal, the pending id and the two
                    // tables for pd_PrintPageReciboVentaPendiente, which is raised during
                    // pd.Print.
                    _idsucursal = ClassO.IdSucursal;
                    _idterminal = ClassO.IdTerminal;
                    _idpendiente = idrecibo;
                    _dtRecibo = dtRecibo;
                    _dtReciboDet = dtDet;
                    // A blank printer name skips printing. There is no copy loop here, so exactly
                    // one pending ticket is printed and cut.
                    if (ClassImpreLoc.ImpresoraT1.Trim().Length > 0)
                    {
                        using (PrintDocument pd = new PrintDocument())
                        {
                            pd.PrinterSettings.PrinterName = ClassImpreLoc.ImpresoraT1;
                            pd.DocumentName = "Versatil";
                            pd.DefaultPageSettings.PaperSize = new PaperSize("MyPaper", 314, 8000);
                            pd.DefaultPageSettings.Margins.Bottom = 0;
                            pd.DefaultPageSettings.Margins.Top = 0;
                            pd.DefaultPageSettings.Margins.Left = 0;
                            pd.DefaultPageSettings.Margins.Right = 0;
                            // This uses the pending-ticket page handler rather than
                            // pd_PrintPageReciboVenta, over the same 314 by 8000 page with zero
                            // margins.
                            pd.PrintPage += new PrintPageEventHandler(pd_PrintPageReciboVentaPendiente);
                            try
                            {
                                pd.Print();
                                // Print and cut share one try block. If Print throws, the cut is
                                // skipped and the exception is discarded.
                                CortarTicket(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1);
                            }
                            catch (Exception)
                            {
                                
                            }
                        }
                    }
                    break;
                case 6:
                    Class58mm.ImprimirPendienteVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, ClassO.IdSucursal, idrecibo, dtRecibo, dtDet);
                    break;
            }
        }
        /// <summary>
        /// Imprime el ticket de una venta cancelada
        /// </summary>
        /// <param name="IdSucursal"></param>
        /// <param name="IdTerminal"></param>
        /// <param name="IdTicket"></param>
        /// <param name="Nube"></param>
        /// <param name="tipoimpresion"></param>
        public void ImprimirTicketCancelado(int IdSucursal, int IdTerminal, int IdTicket, bool Nube, string tipoimpresion)
        {
            // Only the printer configuration comes from the local branch. The ticket's branch,
            // terminal and Nube flag are the caller's. There is no ImprimirT1 gate.
            ClassO = new claseMireDor(1);
            ClassImpreLoc = new claseSucursalesImpresorasLocal(ClassO.IdSucursal);
            int Driver = ClassImpreLoc.DriverT1;
            switch (Driver)
            {
                case 1:
                    // Every driver prints CopiasTicketCanceladoInt copies. Only the 80mm calls
                    // receive tipoimpresion.
                    Class80mm.ImprimirTicketCanceladoVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, IdSucursal, IdTerminal, IdTicket, ClassImpreLoc.CopiasTicketCanceladoInt, Nube, tipoimpresion);
                    break;
                case 2:
                    Class58mm.ImprimirTicketCanceladoVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, IdSucursal, IdTerminal, IdTicket, ClassImpreLoc.CopiasTicketCanceladoInt, Nube);
                    break;
                case 3:
                    Class80mm.ImprimirTicketCanceladoVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, IdSucursal, IdTerminal, IdTicket, ClassImpreLoc.CopiasTicketCanceladoInt, Nube, tipoimpresion);
                    break;
                case 4:
                    Class58mm.ImprimirTicketCanceladoVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, IdSucursal, IdTerminal, IdTicket, ClassImpreLoc.CopiasTicketCanceladoInt, Nube);
                    break;
                case 5:
                    // Driver 5 prints cancellations through the 80mm class instead of a local
                    // PrintDocument.
                    Class80mm.ImprimirTicketCanceladoVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, IdSucursal, IdTerminal, IdTicket, ClassImpreLoc.CopiasTicketCanceladoInt, Nube, tipoimpresion);
                    break;
                case 6:
                    Class58mm.ImprimirTicketCanceladoVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, IdSucursal, IdTerminal, IdTicket, ClassImpreLoc.CopiasTicketCanceladoInt, Nube);
                    break;
            }
        }
        #endregion

        #region Tickets de Devoluciones
        /// <summary>
        /// Imprime el ticket de una devolucion
        /// </summary>
        /// <param name="idsucursal"></param>
        /// <param name="idterminal"></param>
        /// <param name="iddev"></param>
        /// <param name="conex"></param>
        /// <param name="tipoimpresion"></param>
        public void ImprimirTicketDevolucion(int idsucursal, int idterminal, int iddev, string conex, string tipoimpresion)
        {
            // Returns print only on driver codes 1, 3 and 5, through the 80mm class. For codes 2,
            // 4 and 6 the case is empty, and nothing is printed.
            ClassO = new claseMireDor(1);
            ClassImpreLoc = new claseSucursalesImpresorasLocal(ClassO.IdSucursal);
            int Driver = ClassImpreLoc.DriverT1;
            switch (Driver)
            {
                case 1:
                    // The return ticket reuses the cancelled-ticket copy count and forwards the
                    // conex string and tipoimpresion to the 80mm class unchanged.
                    Class80mm.ImprimirTicketDevolucionVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, idsucursal, idterminal, iddev, ClassImpreLoc.CopiasTicketCanceladoInt, conex, tipoimpresion);
                    break;
                case 2:
                    break;
                case 3:
                    Class80mm.ImprimirTicketDevolucionVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, idsucursal, idterminal, iddev, ClassImpreLoc.CopiasTicketCanceladoInt, conex, tipoimpresion);
                    break;
                case 4:
                    break;
                case 5:
                    Class80mm.ImprimirTicketDevolucionVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, idsucursal, idterminal, iddev, ClassImpreLoc.CopiasTicketCanceladoInt, conex, tipoimpresion);
                    break;
                case 6:
                    break;
            }
        }
        #endregion

        #region Imprimir Tickets Generales
        /// <summary>
        /// Imprime ticket de Envases de Devolucion
        /// </summary>
        /// <param name="IdSucursal"></param>
        /// <param name="IdTerminal"></param>
        /// <param name="IdDeposito"></param>
        /// <param name="Nube"></param>
        public void ImprimirTicketEnvaseDev(int IdSucursal, int IdTerminal, int IdDeposito, bool Nube)
        {
            ClassO = new claseMireDor(1);
            ClassImpreLoc = new claseSucursalesImpresorasLocal(ClassO.IdSucursal);
            // Returns before any printing when thermal ticket printing is turned off for the local
            // branch.
            if (!ClassImpreLoc.ImprimirT1)
            {
                return;
            }
            // The container-return ticket always prints one copy, because no configured copy count
            // is read.
            int Copias = 1;
            switch (ClassImpreLoc.DriverT1)
            {
                case 1:
                    Class80mm.ImprimirTicketEnvasesVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, IdSucursal, IdTerminal, IdDeposito, Copias, Nube);
                    break;
                case 2:
                    Class58mm.ImprimirTicketEnvasesVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, IdSucursal, IdTerminal, IdDeposito, Copias, Nube);
                    break;
                case 3:
                    Class80mm.ImprimirTicketEnvasesVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, IdSucursal, IdTerminal, IdDeposito, Copias, Nube);
                    break;
                case 4:
                    Class58mm.ImprimirTicketEnvasesVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, IdSucursal, IdTerminal, IdDeposito, Copias, Nube);
                    break;
                case 5:
                    Class80mm.ImprimirTicketEnvasesVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, IdSucursal, IdTerminal, IdDeposito, Copias, Nube);
                    break;
                case 6:
                    Class58mm.ImprimirTicketEnvasesVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, IdSucursal, IdTerminal, IdDeposito, Copias, Nube);
                    break;
            }
        }
        #endregion

        #region Imprimir Tickets de Abono a credito
        public void ImprimirTicketAbonoCredito(int idsucursal, int idterminal, int idabono, bool nube, bool impredoc)
        {
            // There is no ImprimirT1 check here, so the credit payment ticket is sent to the
            // driver even when the other payment tickets would return early.
            ClassO = new claseMireDor(1);
            ClassImpreLoc = new claseSucursalesImpresorasLocal(ClassO.IdSucursal);
            switch (ClassImpreLoc.DriverT1)
            {
                case 1:
                    // Every driver code gets CopiasAboCreInt copies and the caller's nube flag.
                    Class80mm.ImprimirCreditoVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, idsucursal, idterminal, idabono, ClassImpreLoc.CopiasAboCreInt, nube);
                    break;
                case 2:
                    Class58mm.ImprimirCreditoVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, idsucursal, idterminal, idabono, ClassImpreLoc.CopiasAboCreInt, nube);
                    break;
                case 3:
                    Class80mm.ImprimirCreditoVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, idsucursal, idterminal, idabono, ClassImpreLoc.CopiasAboCreInt, nube);
                    break;
                case 4:
                    Class58mm.ImprimirCreditoVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, idsucursal, idterminal, idabono, ClassImpreLoc.CopiasAboCreInt, nube);
                    break;
                case 5:
                    Class80mm.ImprimirCreditoVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, idsucursal, idterminal, idabono, ClassImpreLoc.CopiasAboCreInt, nube);
                    break;
                case 6:
                    Class58mm.ImprimirCreditoVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, idsucursal, idterminal, idabono, ClassImpreLoc.CopiasAboCreInt, nube);
                    break;
            }
            // The full-page step checks only that ImpresoraDocumentos is non-blank and that
            // impredoc is set. Unlike the sale path, it does not read ImprimirDocumentos.
            if (ClassImpreLoc.ImpresoraDocumentos.Trim().Length > 0)
            {
                if (impredoc)
                {
                    // Prints one RepAboPorCobrar report per CopiasAboCreInt, the same count used
                    // for the thermal copies above. For example, 2 gives two thermal tickets and
                    // two pages.
                    for (int i = 0; i < ClassImpreLoc.CopiasAboCreInt; i++)
                    {
                        ImprimirTicketAbonoCreditoCarta(idsucursal, idterminal, idabono, nube);
                    }
                }
            }
        }
        #endregion

        #region Imprimir Tickets de abonos agrupados
        /// <summary>
        /// The grouped credit statement goes to the 80mm class for every driver code 1 to 6. The
        /// recibos string and the creditospendientes flag are forwarded as given.
        /// </summary>
        public void ImprimirTicketAbonoCreditoCuenta(int idsucursal, int idcliente, string recibos, bool creditospendientes)
        {
            // Only the printer name, cut setting and copy count come from the local branch. The
            // statement itself is selected by the caller's branch and client ids.
            ClassO = new claseMireDor(1);
            ClassImpreLoc = new claseSucursalesImpresorasLocal(ClassO.IdSucursal);
            switch (ClassImpreLoc.DriverT1)
            {
                case 1:
                    Class80mm.ImprimirCreditoCuentaVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, idsucursal, idcliente, recibos, creditospendientes, ClassImpreLoc.CopiasAboCreInt);
                    break;
                case 2:
                    Class80mm.ImprimirCreditoCuentaVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, idsucursal, idcliente, recibos, creditospendientes, ClassImpreLoc.CopiasAboCreInt);
                    break;
                case 3:
                    Class80mm.ImprimirCreditoCuentaVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, idsucursal, idcliente, recibos, creditospendientes, ClassImpreLoc.CopiasAboCreInt);
                    break;
                case 4:
                    Class80mm.ImprimirCreditoCuentaVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, idsucursal, idcliente, recibos, creditospendientes, ClassImpreLoc.CopiasAboCreInt);
                    break;
                case 5:
                    Class80mm.ImprimirCreditoCuentaVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, idsucursal, idcliente, recibos, creditospendientes, ClassImpreLoc.CopiasAboCreInt);
                    break;
                case 6:
                    Class80mm.ImprimirCreditoCuentaVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, idsucursal, idcliente, recibos, creditospendientes, ClassImpreLoc.CopiasAboCreInt);
                    break;
            }
        }
        #endregion

        #region Imprimir Tickets en tamaño carta de abono a credito
        /// <summary>
        /// Imprime los tickets de abono a credito en tamaño carta cuando se efectua un abono
        /// </summary>
        /// <param name="idsucursal"></param>
        /// <param name="idterminal"></param>
        /// <param name="idabono"></param>
        private void ImprimirTicketAbonoCreditoCarta(int idsucursal, int idterminal, int idabono, bool nube)
        {
            try
            {
                // Prints to ImpresoraDocumentos of the ClassImpreLoc reloaded by
                // ImprimirTicketAbonoCredito, which calls this method only after that reload.
                PrinterSettings ps = new PrinterSettings();
                ps.PrinterName = ClassImpreLoc.ImpresoraDocumentos;

                PrintController oPrint = new StandardPrintController(); // Requiere 
                                                                       // Telerik.Reporting.Processing
                ReportProcessor repProc = new ReportProcessor();
                repProc.PrintController = oPrint;

                InstanceReportSource insSource = new InstanceReportSource();
                // The report is built from ids and the nube flag only. Exceptions while building
                // or printing it are caught and discarded, so the next copy is still attempted.
                insSource.ReportDocument = new RepAboPorCobrar(idsucursal, idterminal, idabono, nube);
                repProc.PrintReport(insSource, ps);
            }
            catch (Exception)
            {
                
            }
        }
        #endregion

        #region Imprimir Tickets de Abono a Apartado
        /// <summary>
        /// Imprime tickets del abono del apartado
        /// </summary>
        /// <param name="IdSucursal"></param>
        /// <param name="IdTerminal"></param>
        /// <param name="IdAbono"></param>
        /// <param name="Nube"></param>
        public void ImprimirTicketAbonoApartado(int IdSucursal, int IdTerminal, int IdAbono, bool Nube)
        {
            ClassO = new claseMireDor(1);
            ClassImpreLoc = new claseSucursalesImpresorasLocal(ClassO.IdSucursal);
            // Returns before any printing when thermal ticket printing is disabled for the local
            // branch.
            if (!ClassImpreLoc.ImprimirT1)
            {
                return;
            }
            switch (ClassImpreLoc.DriverT1)
            {
                case 1:
                    // Layaway payments use CopiasAboApaInt for every driver. Driver 5 shares the
                    // 80mm path.
                    Class80mm.ImprimirApartadoVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, IdSucursal, IdTerminal, IdAbono, ClassImpreLoc.CopiasAboApaInt, Nube);
                    break;
                case 2:
                    Class58mm.ImprimirApartadoVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, IdSucursal, IdTerminal, IdAbono, ClassImpreLoc.CopiasAboApaInt, Nube);
                    break;
                case 3:
                    Class80mm.ImprimirApartadoVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, IdSucursal, IdTerminal, IdAbono, ClassImpreLoc.CopiasAboApaInt, Nube);
                    break;
                case 4:
                    Class58mm.ImprimirApartadoVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, IdSucursal, IdTerminal, IdAbono, ClassImpreLoc.CopiasAboApaInt, Nube);
                    break;
                case 5:
                    Class80mm.ImprimirApartadoVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, IdSucursal, IdTerminal, IdAbono, ClassImpreLoc.CopiasAboApaInt, Nube);
                    break;
                case 6:
                    Class58mm.ImprimirApartadoVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, IdSucursal, IdTerminal, IdAbono, ClassImpreLoc.CopiasAboApaInt, Nube);
                    break;
            }
        }
        #endregion

        #region Imprimir Tickets de Abono a Domicilio
        /// <summary>
        /// Imprime tickets del abono del abono del domicilio
        /// </summary>
        /// <param name="IdSucursal"></param>
        /// <param name="IdTerminal"></param>
        /// <param name="IdAbono"></param>
        /// <param name="Nube"></param>
        public void ImprimirTicketAbonoDomicilio(int IdSucursal, int IdTerminal, int IdAbono, bool Nube)
        {
            ClassO = new claseMireDor(1);
            ClassImpreLoc = new claseSucursalesImpresorasLocal(ClassO.IdSucursal);
            // Returns early, like the layaway payment, when ImprimirT1 is false.
            if (!ClassImpreLoc.ImprimirT1)
            {
                return;
            }
            switch (ClassImpreLoc.DriverT1)
            {
                case 1:
                    // Delivery payments use CopiasAboDomInt. Otherwise the routing is the same as
                    // for layaway payments.
                    Class80mm.ImprimirDomicilioVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, IdSucursal, IdTerminal, IdAbono, ClassImpreLoc.CopiasAboDomInt, Nube);
                    break;
                case 2:
                    Class58mm.ImprimirDomicilioVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, IdSucursal, IdTerminal, IdAbono, ClassImpreLoc.CopiasAboDomInt, Nube);
                    break;
                case 3:
                    Class80mm.ImprimirDomicilioVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, IdSucursal, IdTerminal, IdAbono, ClassImpreLoc.CopiasAboDomInt, Nube);
                    break;
                case 4:
                    Class58mm.ImprimirDomicilioVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, IdSucursal, IdTerminal, IdAbono, ClassImpreLoc.CopiasAboDomInt, Nube);
                    break;
                case 5:
                    Class80mm.ImprimirDomicilioVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, IdSucursal, IdTerminal, IdAbono, ClassImpreLoc.CopiasAboDomInt, Nube);
                    break;
                case 6:
                    Class58mm.ImprimirDomicilioVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, IdSucursal, IdTerminal, IdAbono, ClassImpreLoc.CopiasAboDomInt, Nube);
                    break;
            }
        }
        #endregion

        #region Imprimir ticket de abono a Factura
        /// <summary>
        /// Imprime tickets del abono a la factura
        /// </summary>
        /// <param name="IdSucursal"></param>
        /// <param name="IdTerminal"></param>
        /// <param name="IdAbono"></param>
        /// <param name="Nube"></param>
        public void ImprimirTicketAbonoFactura(int IdSucursal, int IdTerminal, int IdAbono, bool Nube)
        {
            ClassO = new claseMireDor(1);
            ClassImpreLoc = new claseSucursalesImpresorasLocal(ClassO.IdSucursal);
            // Loads the sales settings for the caller's branch before the ImprimirT1 gate.
            ClassAmbVenLoc = new claseAmbVenLocal(IdSucursal);
            if (!ClassImpreLoc.ImprimirT1)
            {
                return;
            }
            switch (ClassImpreLoc.DriverT1)
            {
                case 1:
                    // Invoice payments print CopiasAboCreInt copies, the count also used for
                    // credit payments.
                    Class80mm.ImprimirFacturaVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, IdSucursal, IdTerminal, IdAbono, ClassImpreLoc.CopiasAboCreInt, Nube);
                    break;
                case 2:
                    Class58mm.ImprimirFacturaVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, IdSucursal, IdTerminal, IdAbono, ClassImpreLoc.CopiasAboCreInt, Nube);
                    break;
                case 3:
                    Class80mm.ImprimirFacturaVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, IdSucursal, IdTerminal, IdAbono, ClassImpreLoc.CopiasAboCreInt, Nube);
                    break;
                case 4:
                    Class58mm.ImprimirFacturaVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, IdSucursal, IdTerminal, IdAbono, ClassImpreLoc.CopiasAboCreInt, Nube);
                    break;
                case 5:
                    Class80mm.ImprimirFacturaVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, IdSucursal, IdTerminal, IdAbono, ClassImpreLoc.CopiasAboCreInt, Nube);
                    break;
                case 6:
                    Class58mm.ImprimirFacturaVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, IdSucursal, IdTerminal, IdAbono, ClassImpreLoc.CopiasAboCreInt, Nube);
                    break;
            }
        }
        #endregion

        #region Imprimir tickets de entreda de efectivo
        /// <summary>
        /// Imprime el ticket de la entrada de efectivo
        /// </summary>
        public void ImprimirTicketEntrada(int IdSucursal, int IdTerminal, int IdEntrada, bool Nube)
        {
            ClassO = new claseMireDor(1);
            ClassImpreLoc = new claseSucursalesImpresorasLocal(ClassO.IdSucursal);
            // Returns early when ImprimirT1 is false. Otherwise the copy count is
            // CopiasCorEntradaInt for every driver.
            if (!ClassImpreLoc.ImprimirT1)
            {
                return;
            }
            switch (ClassImpreLoc.DriverT1)
            {
                case 1:
                    // The cash-in ticket is identified by IdSucursal, IdTerminal and IdEntrada.
                    // Nube is passed through unchanged to either printer class.
                    Class80mm.ImprimirEntradaVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, IdSucursal, IdTerminal, IdEntrada, ClassImpreLoc.CopiasCorEntradaInt, Nube);
                    break;
                case 2:
                    Class58mm.ImprimirEntradaVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, IdSucursal, IdTerminal, IdEntrada, ClassImpreLoc.CopiasCorEntradaInt, Nube);
                    break;
                case 3:
                    Class80mm.ImprimirEntradaVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, IdSucursal, IdTerminal, IdEntrada, ClassImpreLoc.CopiasCorEntradaInt, Nube);
                    break;
                case 4:
                    Class58mm.ImprimirEntradaVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, IdSucursal, IdTerminal, IdEntrada, ClassImpreLoc.CopiasCorEntradaInt, Nube);
                    break;
                case 5:
                    Class80mm.ImprimirEntradaVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, IdSucursal, IdTerminal, IdEntrada, ClassImpreLoc.CopiasCorEntradaInt, Nube);
                    break;
                case 6:
                    Class58mm.ImprimirEntradaVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, IdSucursal, IdTerminal, IdEntrada, ClassImpreLoc.CopiasCorEntradaInt, Nube);
                    break;
            }

        }
        #endregion

        #region Imprimir tickets de retiro de efectivo
        /// <summary>
        /// Imprime el ticket del retiro de efectivo
        /// </summary>
        public void ImprimirTicketRetiro(int IdSucursal, int IdTerminal, int IdRetiro, bool Nube)
        {
            ClassO = new claseMireDor(1);
            ClassImpreLoc = new claseSucursalesImpresorasLocal(ClassO.IdSucursal);
            // Returns early when ImprimirT1 is false. Cash withdrawals use CopiasCorRetInt.
            if (!ClassImpreLoc.ImprimirT1)
            {
                return;
            }
            switch (ClassImpreLoc.DriverT1)
            {
                case 1:
                    // The same routing as the cash-in ticket: odd driver codes go to the 80mm
                    // class and even ones to the 58mm class.
                    Class80mm.ImprimirRetiroVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, IdSucursal, IdTerminal, IdRetiro, ClassImpreLoc.CopiasCorRetInt, Nube);
                    break;
                case 2:
                    Class58mm.ImprimirRetiroVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, IdSucursal, IdTerminal, IdRetiro, ClassImpreLoc.CopiasCorRetInt, Nube);
                    break;
                case 3:
                    Class80mm.ImprimirRetiroVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, IdSucursal, IdTerminal, IdRetiro, ClassImpreLoc.CopiasCorRetInt, Nube);
                    break;
                case 4:
                    Class58mm.ImprimirRetiroVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, IdSucursal, IdTerminal, IdRetiro, ClassImpreLoc.CopiasCorRetInt, Nube);
                    break;
                case 5:
                    Class80mm.ImprimirRetiroVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, IdSucursal, IdTerminal, IdRetiro, ClassImpreLoc.CopiasCorRetInt, Nube);
                    break;
                case 6:
                    Class58mm.ImprimirRetiroVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, IdSucursal, IdTerminal, IdRetiro, ClassImpreLoc.CopiasCorRetInt, Nube);
                    break;
            }

        }
        #endregion

        #region Imprimir tickets de retiro de efectivo
        /// <summary>
        /// Imprime el ticket del retiro de efectivo a boveda
        /// </summary>
        public void ImprimirTicketRetiroBoveda(int IdSucursal, int IdTerminal, int IdRetiro, bool Nube)
        {
            ClassO = new claseMireDor(1);
            ClassImpreLoc = new claseSucursalesImpresorasLocal(ClassO.IdSucursal);
            // Vault withdrawals have their own copy count, CopiasCorRetBovedaInt, separate from
            // ordinary withdrawals.
            if (!ClassImpreLoc.ImprimirT1)
            {
                return;
            }
            switch (ClassImpreLoc.DriverT1)
            {
                case 1:
                    // Calls the RetiroBoveda variant of each printer class with the caller's
                    // branch, terminal, withdrawal id and Nube flag.
                    Class80mm.ImprimirRetiroBovedaVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, IdSucursal, IdTerminal, IdRetiro, ClassImpreLoc.CopiasCorRetBovedaInt, Nube);
                    break;
                case 2:
                    Class58mm.ImprimirRetiroBovedaVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, IdSucursal, IdTerminal, IdRetiro, ClassImpreLoc.CopiasCorRetBovedaInt, Nube);
                    break;
                case 3:
                    Class80mm.ImprimirRetiroBovedaVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, IdSucursal, IdTerminal, IdRetiro, ClassImpreLoc.CopiasCorRetBovedaInt, Nube);
                    break;
                case 4:
                    Class58mm.ImprimirRetiroBovedaVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, IdSucursal, IdTerminal, IdRetiro, ClassImpreLoc.CopiasCorRetBovedaInt, Nube);
                    break;
                case 5:
                    Class80mm.ImprimirRetiroBovedaVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, IdSucursal, IdTerminal, IdRetiro, ClassImpreLoc.CopiasCorRetBovedaInt, Nube);
                    break;
                case 6:
                    Class58mm.ImprimirRetiroBovedaVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, IdSucursal, IdTerminal, IdRetiro, ClassImpreLoc.CopiasCorRetBovedaInt, Nube);
                    break;
            }

        }
        #endregion

        #region Imprimir ticket de pago a proveedor
        /// <summary>
        /// Imprime ticket de pago a proveedor
        /// </summary>
        /// <param name="IdSucursal"></param>
        /// <param name="IdTerminal"></param>
        /// <param name="IdPago"></param>
        /// <param name="Nube"></param>
        public void ImprimirTicketPagoaProveedor(int IdSucursal, int IdTerminal, int IdPago, bool Nube)
        {
            ClassO = new claseMireDor(1);
            ClassImpreLoc = new claseSucursalesImpresorasLocal(ClassO.IdSucursal);
            // Returns early when ImprimirT1 is false. Supplier payments use CopiasCorPagoProvInt.
            if (!ClassImpreLoc.ImprimirT1)
            {
                return;
            }
            switch (ClassImpreLoc.DriverT1)
            {
                case 1:
                    // The payment id and the Nube flag are forwarded as given. The printer class
                    // identifies the supplier payment from these ids.
                    Class80mm.ImprimirPagoProveedorVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, IdSucursal, IdTerminal, IdPago, ClassImpreLoc.CopiasCorPagoProvInt, Nube);
                    break;
                case 2:
                    Class58mm.ImprimirPagoProveedorVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, IdSucursal, IdTerminal, IdPago, ClassImpreLoc.CopiasCorPagoProvInt, Nube);
                    break;
                case 3:
                    Class80mm.ImprimirPagoProveedorVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, IdSucursal, IdTerminal, IdPago, ClassImpreLoc.CopiasCorPagoProvInt, Nube);
                    break;
                case 4:
                    Class58mm.ImprimirPagoProveedorVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, IdSucursal, IdTerminal, IdPago, ClassImpreLoc.CopiasCorPagoProvInt, Nube);
                    break;
                case 5:
                    Class80mm.ImprimirPagoProveedorVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, IdSucursal, IdTerminal, IdPago, ClassImpreLoc.CopiasCorPagoProvInt, Nube);
                    break;
                case 6:
                    Class58mm.ImprimirPagoProveedorVersatil(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CortarT1, IdSucursal, IdTerminal, IdPago, ClassImpreLoc.CopiasCorPagoProvInt, Nube);
                    break;
            }
        }
        #endregion
    }
}
