/*
 * A process-wide bag of static, settable properties that carries values between parts of the
 * program: configuration flags, ids and texts picked in lookup screens, sale totals, report
 * filters, invoice data, inventory options and promissory-note keys. There are no methods; one
 * piece of code writes a property and another reads it later, so the writer has to run first or
 * the reader sees the initial value. Each value is set inline and lasts for the life of the
 * process. Nothing in this class resets them, so a value stays until some code overwrites it.
 */
using System;
using System.Collections.Generic;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Declared without an access modifier, so it is internal to its assembly. It is not a static
    /// class, but every member is static, so an instance would have no state of its own and all
    /// access goes through the type name.
    /// </summary>
    class claseTemporalv
    {
        #region Configuración inicial Versatil
        /// <summary>
        /// The initializer runs before the first access to any member of the class; the setter lets
        /// code replace this text at run time.
        /// </summary>
        public static string VersionVersatil { get; set; } = "8-02092026";
        public static bool NubeActualizada { get; set; } = false;
        public static bool FacturaGlobalVersatilActivar { get; set; } = false;
        #endregion

        public static bool LeerPeso { get; set; } = false;
        /// <summary>
        /// The only array and the only reference member that starts as null rather than empty, so
        /// readers must check for null before indexing or taking Length.
        /// </summary>
        public static string[] Teclado { get; set; } = null;
        #region Claves básicas
        public static int IdEscala { get; set; } = 0;
        /// <summary>
        /// A decimal property with an explicit backing field behaves exactly like an auto-property.
        /// DebuggerBrowsable(Never) on the field keeps debugger windows showing only the property,
        /// not the field a second time. The same pattern recurs for every decimal below.
        /// </summary>
        public static decimal MargenEscala { get => margenEscala; set => margenEscala = value; } [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private static decimal margenEscala = 0;
        public static decimal DescuentoEscala { get => descuentoEscala; set => descuentoEscala = value; } [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private static decimal descuentoEscala = 0;
        public static string TipoEscala { get; set; } = string.Empty;
        public static int IdPlantilla { get; set; } = 0;

        /// <summary>
        /// Integer ids here and below start at 0, so an id that was never set cannot be told apart
        /// from a real record whose id is 0.
        /// </summary>
        public static int IdCategoria { get; set; } = 0;
        public static string Categoria { get; set; } = string.Empty;
        public static int IdDireccion { get; set; } = 0;
        public static int IdOrdenDeTrabajo { get; set; } = 0;
        public static int TallerIdVehiculo { get; set; } = 0;
        public static string TallerDescripcionVehiculo { get; set; } = string.Empty;
        /// <summary>
        /// The kilometre, warranty and end-of-warranty values are kept as text, so any arithmetic
        /// or date comparison needs the reader to parse them first.
        /// </summary>
        public static string TallerKmsVehiculo { get; set; } = string.Empty;
        public static string TallerGarantiaVehiculo { get; set; } = string.Empty;
        public static string TallerFinGarantiaVehiculo { get; set; } = string.Empty;
        public static string TrabajoExtra { get; set; } = string.Empty;
        public static string ManoDeObra { get; set; } = string.Empty;
        public static string Pintura { get; set; } = string.Empty;
        public static string Repuesto { get; set; } = string.Empty;
        public static int IdCotizacion { get; set; } = 0;
        public static int IdCotizacionSuc { get; set; } = 0;
        public static bool ConIva { get; set; } = false;
        public static decimal Margen { get => margen; set => margen = value; } [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private static decimal margen = 0;
        public static int IdTraspaso { get; set; } = 0;
        public static string ComentariosDeTicket { get; set; } = string.Empty;
        #endregion
        #region Para guardar el detalle de la venta en el debug
        /// <summary>
        /// Quantity, description and price for the debug detail are kept as strings, so a value
        /// such as "1.5" is stored as written and is never checked as a number here.
        /// </summary>
        public static string Cantidad { get; set; } = string.Empty;
        public static string Cantidad2 { get; set; } = string.Empty;
        public static string Descripcion { get; set; } = string.Empty;
        public static string Precio { get; set; } = string.Empty;
        /// <summary>
        /// Unlike the text fields above it, the returned quantity is a decimal and starts at 0.
        /// </summary>
        public static decimal CantidadDevolucion { get => cantidadDevolucion; set => cantidadDevolucion = value; } [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private static decimal cantidadDevolucion = 0;
        public static bool IngresarDetalle { get; set; } = false;
        #endregion
        #region Declarar variables en Ventas
        public static string DescontadoUnit { get; set; } = string.Empty;
        /// <summary>
        /// Two separate change amounts, each starting at 0 and set independently.
        /// </summary>
        public static decimal CambioM1 { get => cambioM1; set => cambioM1 = value; } [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private static decimal cambioM1 = 0;
        public static decimal CambioM2 { get => cambioM2; set => cambioM2 = value; } [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private static decimal cambioM2 = 0;
        public static bool VentaCobrada { get; set; } = false;
        public static decimal DescontadoUnitImporte { get => descontadoUnitImporte; set => descontadoUnitImporte = value; } [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private static decimal descontadoUnitImporte = 0;
        /// <summary>
        /// Sale totals are separate stored values, not derived ones. If Subtotal is set to 100 and
        /// IvaTotal to 16, Total keeps whatever was last written to it until some code assigns 116.
        /// </summary>
        public static decimal DescontadoTotal { get => descontadoTotal; set => descontadoTotal = value; } [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private static decimal descontadoTotal = 0;
        public static decimal Subtotal { get => subtotal; set => subtotal = value; } [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private static decimal subtotal = 0;
        public static decimal IvaTotal { get => ivaTotal; set => ivaTotal = value; } [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private static decimal ivaTotal = 0;
        public static decimal IepsTotal { get => iepsTotal; set => iepsTotal = value; } [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private static decimal iepsTotal = 0;
        /// <summary>
        /// The three withholdings are stored apart from IvaTotal and IepsTotal, and nothing here
        /// subtracts them from Total.
        /// </summary>
        public static decimal RetencionISR { get => retencionISR; set => retencionISR = value; } [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private static decimal retencionISR = 0;
        public static decimal RetencionIVA { get => retencionIVA; set => retencionIVA = value; } [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private static decimal retencionIVA = 0;
        public static decimal RetencionIEP { get => retencionIEP; set => retencionIEP = value; } [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private static decimal retencionIEP = 0;
        public static decimal Total { get => total; set => total = value; } [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private static decimal total = 0;
        #endregion
        #region Declarar variables para cortes z
        /// <summary>
        /// A single list instance is created once and shared. Items added through one reference are
        /// seen by every reader, and assigning a new list through the setter swaps it out for all
        /// of them.
        /// </summary>
        public static List<claseCortesZselec> ListaZs { get; set; } = new List<claseCortesZselec>();
        public static bool CorteCerrado { get; set; } = false;
        public static string CorteCerradoTipo { get; set; } = string.Empty;
        #endregion
        #region Para traer Clientes
        public static int IdCliente { get; set; } = 0;
        public static string Cliente { get; set; } = string.Empty;
        /// <summary>
        /// List&lt;int&gt; accepts duplicates, so adding the same client id twice keeps two entries
        /// unless the caller checks Contains first.
        /// </summary>
        public static List<int> ListaIdsCliente { get; set; } = new List<int>();
        public static string SucursalCliente { get; set; } = string.Empty;
        public static string RegimenFiscalClave { get; set; } = string.Empty;
        public static bool Seleccionado { get; set; } = false;
        #endregion
        #region Para traer Clave de proveedor
        public static int IdClave { get; set; } = 0;
        public static string CatClave { get; set; } = string.Empty;
        #endregion
        #region Para traer Pedimento
        public static int IdPedimento { get; set; } = 0;
        /// <summary>
        /// Keys are unique. Dictionary.Add with a key already present throws ArgumentException,
        /// while assigning through the indexer replaces the stored decimal for that key.
        /// </summary>
        public static Dictionary<int, decimal> PedimentosSeleccionados { get; set; } = new Dictionary<int, decimal>();

        #endregion
        #region Para calcular horas de los empleados
        public static int IdEmpleado { get; set; } = 0;
        public static string Empleado { get; set; } = string.Empty;
        /// <summary>
        /// Entry, exit and meal-break times are held as text, so working out hours means parsing
        /// these four strings with whatever format they were written in.
        /// </summary>
        public static string EntradaValue { get; set; } = string.Empty;
        public static string SalidaValue { get; set; } = string.Empty;
        public static string ComidaInicioValue { get; set; } = string.Empty;
        public static string ComidaFinValue { get; set; } = string.Empty;
        #endregion
        #region Para traer el Área de Producción
        public static int IdAreaProduccion { get; set; } = 0;
        public static string AreaProduccion { get; set; } = string.Empty;
        #endregion
        #region Para traer la Marca
        public static int IdMarca { get; set; } = 0;
        #endregion
        #region Para traer Rutas de Entrega
        public static int IdRutaEntrega { get; set; } = 0;
        public static string RutaEntrega { get; set; } = string.Empty;
        #endregion
        #region Para traer los Filtros Especiales de Artículos
        public static int IdFiltroEspecial { get; set; } = 0;
        #endregion
        #region Para traer Clasificaciones de Artículos
        public static int IdCla1 { get; set; } = 0;
        public static int IdCla2 { get; set; } = 0;
        /// <summary>
        /// A single int kept beside the two classification ids; it starts at 0 like them.
        /// </summary>
        public static int ClaSeleccionado { get; set; } = 0;
        #endregion
        #region Para El Reporte de Ventas
        public static string FechaReporte { get; set; } = string.Empty;
        /// <summary>
        /// The report range starts at a fixed early date rather than DateTime.MinValue. A check for
        /// an unset range has to compare against that same value, because default(DateTime) will
        /// not match.
        /// </summary>
        public static DateTime FechaInicio { get; set; } = new DateTime(1900, 1, 1);
        public static DateTime FechaFin { get; set; } = new DateTime(1900, 1, 1);
        public static string Documentos { get; set; } = string.Empty;
        public static string FiltroReporte { get; set; } = string.Empty;
        public static string MonedaReporte { get; set; } = string.Empty;
        /// <summary>
        /// Two currency ids for the report, held apart from IdMoneda in the invoice region.
        /// </summary>
        public static int IdMoneda1 { get; set; } = 0;
        public static int IdMoneda2 { get; set; } = 0;
        public static string OrdenReporte { get; set; } = string.Empty;
        public static string ModoReporte { get; set; } = string.Empty;
        #endregion
        #region Para obtener artículos
        public static int IdArticulo { get; set; } = 0;
        public static string Articulo { get; set; } = string.Empty;
        public static string CodigoArticulo { get; set; } = string.Empty;
        /// <summary>
        /// Article ids use the same shared-list rules as the client id list: one instance,
        /// duplicates allowed, and replaced for all readers when reassigned.
        /// </summary>
        public static List<int> ListaIdsArticulos { get; set; } = new List<int>();
        /// <summary>
        /// Another shared list, typed to claseRestArtsSelecc, created empty once and reused until
        /// cleared or replaced.
        /// </summary>
        public static List<claseRestArtsSelecc> ListaRestArtsSelecc { get; set; } = new List<claseRestArtsSelecc>();
        public static string CodigoBuscadoArticulo { get; set; } = string.Empty;
        #endregion
        #region Para obtener Impuestos
        public static string TipoImpuestos { get; set; } = string.Empty;
        /// <summary>
        /// Tax ids share the shared-list rules above; TipoImpuestos is a separate string that
        /// starts empty.
        /// </summary>
        public static List<int> ListaIdsImpuestos { get; set; } = new List<int>();
        #endregion
        #region Para formas de pago, métodos de pago, uso de cdfi, Exportación, Períodos, meses de CFDI40
        /// <summary>
        /// For each SAT catalog below (payment form, payment method, CFDI use, export, month,
        /// periodicity), an int id, a display text and a key string are stored as three independent
        /// members. Nothing ties them together, so code that changes one should set the other two
        /// as well.
        /// </summary>
        public static int IdForma { get; set; } = 0;
        public static string FormaDePago { get; set; } = string.Empty;
        public static string FormaDePagoClave { get; set; } = string.Empty;
        public static int IdMetodo { get; set; } = 0;
        public static string MetodoDePago { get; set; } = string.Empty;
        public static string MetodoDePagoClave { get; set; } = string.Empty;
        public static int IdUso { get; set; } = 0;
        public static string UsoCfdi { get; set; } = string.Empty;
        public static string UsoCfdiClave { get; set; } = string.Empty;
        public static int IdExportacion { get; set; } = 0;
        public static string Exportacion { get; set; } = string.Empty;
        public static string ExportacionClave { get; set; } = string.Empty;
        /// <summary>
        /// ListaEnteros is a general integer list with the same sharing behaviour as the other
        /// lists.
        /// </summary>
        public static List<int> ListaEnteros { get; set; } = new List<int>();
        public static int Anio { get; set; } = 0;
        public static int IdMes { get; set; } = 0;
        public static string Mes { get; set; } = string.Empty;
        public static string MesClave { get; set; } = string.Empty;
        public static int IdPeriodicidad { get; set; } = 0;
        public static string Periodicidad { get; set; } = string.Empty;
        public static string PeriodicidadClave { get; set; } = string.Empty;
        #endregion
        #region Para facturas
        public static int IdFolio { get; set; } = 0;
        public static string UuidSustitucion { get; set; } = string.Empty;
        /// <summary>
        /// Invoice ids here are strings, unlike the int-based id lists elsewhere in this class.
        /// </summary>
        public static List<string> ListaIdsFacturas { get; set; } = new List<string>();
        public static string ComentariosCancelacion { get; set; } = string.Empty;
        public static bool DesglosarIva { get; set; } = false;
        public static int IdMoneda { get; set; } = 0;
        public static string Moneda { get; set; } = string.Empty;
        public static string MonedaClave { get; set; } = string.Empty;
        /// <summary>
        /// The exchange rate is text here, while CeTipoCambio below is a decimal; the two are
        /// separate members and neither updates the other.
        /// </summary>
        public static string TipoDeCambio { get; set; } = string.Empty;
        public static string ReferenciaDeCuenta { get; set; } = string.Empty;
        public static string Condiciones { get; set; } = string.Empty;
        public static string CodigoConfirmacion { get; set; } = string.Empty;
        public static string RespuestaAlerta { get; set; } = string.Empty;
        /// <summary>
        /// Both invoice dates start at the same fixed early date used by the report range.
        /// </summary>
        public static DateTime FechaEmision { get; set; } = new DateTime(1900, 1, 1);
        public static DateTime FechaPago { get; set; } = new DateTime (1900, 1, 1);
        /// <summary>
        /// Starts as the text "0" rather than an empty string, so a reader that parses it gets 0
        /// instead of a parse failure.
        /// </summary>
        public static string SiguienteFolio { get; set; } = "0";
        public static bool CFDIGenerado { get; set; } = false;
        public static string CeIncoterm { get; set; } = string.Empty;
        public static string CeIncotermClave { get; set; } = string.Empty;
        public static string CeClavePedimento { get; set; } = string.Empty;
        public static string CeClavePedimentoClave { get; set; } = string.Empty;
        public static string CeCertificadoOrigen { get; set; } = string.Empty;
        public static string CeCertificadoOrigenClave { get; set; } = string.Empty;
        public static string CeObservaciones { get; set; } = string.Empty;
        /// <summary>
        /// The exchange rate and total in dollars for the Ce fields are decimals starting at 0,
        /// kept apart from the text TipoDeCambio above.
        /// </summary>
        public static decimal CeTipoCambio { get => ceTipoCambio; set => ceTipoCambio = value; } [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private static decimal ceTipoCambio = 0;
        public static decimal CeTotalUsd { get => ceTotalUsd; set => ceTotalUsd = value; } [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private static decimal ceTotalUsd = 0;
        #endregion
        #region Para Agregar Nueva Adenda
        /// <summary>
        /// Unlike the other addenda members, the client value is an int; the supplier, store, date
        /// and folio are free text.
        /// </summary>
        public static int AdendaCliente { get; set; } = 0;
        public static string AdeProveedor { get; set; } = string.Empty;
        public static string AdeTienda { get; set; } = string.Empty;
        public static string AdeFecha { get; set; } = string.Empty;
        public static string AdeFolio { get; set; } = string.Empty;
        #endregion
        #region Para seleccionar pedido u otro documento
        public static int IdPedido { get; set; } = 0;
        public static int IdSucursal { get; set; } = 0;
        public static string Sucursal { get; set; } = string.Empty;
        /// <summary>
        /// Branch and warehouse each store an id and a name as separate members, so either can
        /// change without the other.
        /// </summary>
        public static int IdAlmacen { get; set; } = 0;
        public static string Almacen { get; set; } = string.Empty;
        public static int IdInventario { get; set; } = 0;
        #endregion
        #region Para Inventarios
        public static bool ContinuarInventario { get; set; } = false;
        public static int IdMotivo { get; set; } = 0;
        public static string DescripcionMotivo { get; set; } = string.Empty;
        /// <summary>
        /// The inventory date uses the same fixed initial value as the other DateTime members.
        /// </summary>
        public static DateTime FechaInventario { get; set; } = new DateTime(1900, 1, 1);
        public static string ObservacionInventario { get; set; } = string.Empty;
        /// <summary>
        /// Despite its name, this id is a string that starts empty, not an int that starts at 0.
        /// </summary>
        public static string IdParaInventario { get; set; } = string.Empty;
        public static string TipoInventario { get; set; } = string.Empty;
        #endregion
        #region Para presentar el Detalle en caso de modificar
        public static string ModuloVenta { get; set; } = string.Empty;
        /// <summary>
        /// The only long id in the class, so values beyond the int range fit here.
        /// </summary>
        public static long IdCita { get; set; } = 0;
        /// <summary>
        /// A shared list of claseRestVariantesDetalle with the same single-instance rules as the
        /// other lists.
        /// </summary>
        public static List<claseRestVariantesDetalle> ListaRestVariantes { get; set; } = new List<claseRestVariantesDetalle>();
        #endregion
        #region Para pagarés
        /// <summary>
        /// Contract, client and seller keys for promissory notes are ints starting at 0, kept apart
        /// from IdCliente and the other client members above.
        /// </summary>
        public static int ClaveContrato { get; set; } = 0;
        public static int ClaveCliente { get; set; } = 0;
        public static int ClaveVendedor { get; set; } = 0;
        public static string NombreVendedor { get; set; } = string.Empty;
        /// <summary>
        /// The note number starts at 0, so a note that has not been chosen reads as 0.
        /// </summary>
        public static int NumeroPagare { get; set; } = 0;
        #endregion
    }
}
