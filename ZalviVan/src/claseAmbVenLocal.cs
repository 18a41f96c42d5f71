/*
 * Reads one configuration row per branch from the zzambienteventas table into typed properties
 * (flags, numbers and texts) and builds the SQL text that writes or removes such rows. The int
 * constructor calls LeerAmbienteDeSucursal. When ClassAb.DatatableWhithRows accepts the returned
 * table, it copies the amb_ columns of the first row into the properties; otherwise every property
 * keeps its default. InsertAmbiente and DeleteAmbiente only return SQL strings and execute
 * nothing. Each string ends in a semicolon and a newline, so a caller can join several into one
 * script, for example a delete for a branch followed by its insert. LeerUltimaImportacion asks for
 * the highest amb_consecutivo stored in the table.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;
using MySql.Data.MySqlClient;

namespace ZalviVan
{
    /// <summary>
    /// An instance keeps no link to the row it was read from. Changing a property writes nothing
    /// back. To store new values, a caller passes them to InsertAmbiente and runs the returned text
    /// itself.
    /// </summary>
    public class claseAmbVenLocal
    {
        /// <summary>
        /// Runs the SELECT queries in LeerAmbienteDeSucursal and LeerUltimaImportacion. A new one
        /// is created for every instance, including those built with the parameterless constructor.
        /// </summary>
        private claseConexion ClassC = new claseConexion();
        /// <summary>
        /// Used only by the int constructor, to decide whether the table it read has a row worth
        /// copying.
        /// </summary>
        private claseAssortedBase ClassAb = new claseAssortedBase();

        /// <summary>
        /// Filled from the amb_idsucursal column of the row read, not from the constructor
        /// argument. If no row is accepted, it stays 0 even though a branch id was passed in.
        /// </summary>
        public int IdSucursal { get; set; }

        /// <summary>
        /// The five ImprimirPreguntar values are ints rather than bools. They keep whatever number
        /// the amb_imprimirpreguntar columns hold instead of being reduced to true or false.
        /// </summary>
        public int ImprimirPreguntar { get; set; }
        public int ImprimirPreguntarAbo { get; set; }
        public int ImprimirPreguntarRet { get; set; }
        public int ImprimirPreguntarFact { get; set; }
        public int ImprimirPreguntarPrecuentas { get; set; }
        /// <summary>
        /// The bool properties below are filled by Convert.ToBoolean. It returns true for a stored
        /// true or any nonzero number and false for zero, so a column holding 2 reads as true.
        /// </summary>
        public bool ImprimirTamanioCarta { get; set; }
        public bool ImprimirMarcaArticulo { get; set; }
        public bool ImprimirCodigoArticulo { get; set; }
        public bool ImprimirCliente { get; set; }
        public bool ImprimirCteDir { get; set; }
        public bool ImprimirImpuestos { get; set; }
        public bool DesglosarTotales { get; set; }
        public bool ValidarExistencia { get; set; }
        /// <summary>
        /// ExportarConIva comes from amb_coniva and ExportarDesglosarIva from amb_desglosariva. The
        /// property names do not follow the column names here.
        /// </summary>
        public bool ExportarConIva { get; set; }
        public bool ExportarDesglosarIva { get; set; }
        /// <summary>
        /// IdNombreTickets and IdFormatoTickets are plain ids read with Convert.ToInt32. Nothing in
        /// this class checks them against another table.
        /// </summary>
        public int IdNombreTickets { get; set; }
        public int IdFormatoTickets { get; set; }
        public bool PedirAperturaDeCaja { get; set; }
        public bool PedirCantidadAlBuscar { get; set; }
        public bool PedirPrecioAbierto { get; set; }
        /// <summary>
        /// Numeric id read from amb_idmonedaprecioabierto. It sits next to PedirPrecioAbierto, but
        /// the two are read and written independently.
        /// </summary>
        public int IdMonedaPrecioAbierto { get; set; }
        /// <summary>
        /// TeclaMas and TeclaMenos are ints read from amb_teclamas and amb_teclamenos. They are
        /// written back as numbers, unquoted, by InsertAmbiente.
        /// </summary>
        public int TeclaMas { get; set; }
        public int TeclaMenos { get; set; }
        public bool MostrarRecibosConEnter { get; set; }
        public bool CPPedirReferencia { get; set; }
        public bool ActivarPromociones { get; set; }
        public bool ActivarLotes { get; set; }
        public bool ActivarRecetaMedica { get; set; }
        public bool ImprimirCopiaAreaProd { get; set; }
        public bool ImprimirInfoWeb { get; set; }
        public bool ImprimirTodaFormaPago { get; set; }
        public bool ImprimirFormaPagoRegistradora { get; set; }
        public bool BloquearConLogin { get; set; }
        public bool BloquearAlerta { get; set; }
        /// <summary>
        /// Read from amb_automaticocargarpreciocliente, and AutoCobrarCteCred from
        /// amb_automaticocobrarctecred. The property names shorten the column names.
        /// </summary>
        public bool AutoCargarPrecioCte { get; set; }
        public bool AutoCobrarCteCred { get; set; }
        /// <summary>
        /// ValorCteCred and ValorCteCredStr both come from amb_valorctecred. The decimal is for
        /// arithmetic. The string is whatever the column value's ToString renders, so it can differ
        /// in format from a decimal written with the invariant culture.
        /// </summary>
        public decimal ValorCteCred { get; set; }
        public string ValorCteCredStr { get; set; } = string.Empty;
        /// <summary>
        /// Same pairing as ValorCteCred: ValorCteBoleto and ValorCteBoletoStr both come from
        /// amb_valorcteboleto.
        /// </summary>
        public decimal ValorCteBoleto { get; set; }
        public string ValorCteBoletoStr { get; set; } = string.Empty;
        public bool MostrarMenuImprimir { get; set; }
        public bool ConcentrarArticulos { get; set; }
        public bool CancelarReemRecibo { get; set; }
        /// <summary>
        /// Read from amb_cancelarreem. CancelarReemRecibo comes from the separate
        /// amb_cancelarreemrecibo column.
        /// </summary>
        public bool CancelarReemLibre { get; set; }
        public bool Cancelarsolocan { get; set; }
        public bool Cancelarcanmi { get; set; }
        public bool Cancelarsaldofavor { get; set; }
        public bool Cancelarmandaraalmacenespecial { get; set; }
        /// <summary>
        /// Filled from amb_validarivamayorquecero and written back to the same column by
        /// InsertAmbiente.
        /// </summary>
        public bool ValivarVentaIvaCero { get; set; }
        /// <summary>
        /// Free text from amb_abonaracuentaorden, read with ToString. A database NULL there becomes
        /// an empty string instead of throwing.
        /// </summary>
        public string AbonarAcuentaOrden { get; set; } = string.Empty;
        public bool ImprimirCuentaTemporal { get; set; }
        /// <summary>
        /// Read from amb_mostrarexistencias. In the INSERT column list it sits right after
        /// amb_validarexistencia, not at this property's position.
        /// </summary>
        public bool MostrarExistencia { get; set; }
        public bool ImprimirReciboVenta { get; set; }
        public bool MostrarListPaqTeclaMas { get; set; }
        public bool CteHabilNum { get; set; }
        public bool CteHabilNom { get; set; }
        /// <summary>
        /// The only property with a nonzero default. An instance built with the parameterless
        /// constructor, or for a branch with no accepted row, reports 1 here while the other ints
        /// report 0.
        /// </summary>
        public int InicioImgVenCom { get; set; } = 1;
        public bool MostrarCla1 { get; set; }
        public bool MostrarCla2 { get; set; }
        /// <summary>
        /// The MostrarVc properties map to amb_mostrar columns that lack the Vc part, for example
        /// MostrarVcCredito comes from amb_mostrarcredito.
        /// </summary>
        public bool MostrarVcPagoExacto { get; set; }
        public bool MostrarVcFormaPago { get; set; }
        public bool MostrarVcCredito { get; set; }
        public bool MostrarVcApartado { get; set; }
        public bool MostrarVcDomicilio { get; set; }
        public bool MostrarVcSaldoaFavor { get; set; }
        public bool MostrarVcFacturar { get; set; }
        public bool MostrarVcRetencion { get; set; }
        public bool MostrarVcCreditoPendiente { get; set; }
        public bool MostrarRetDinlibre { get; set; }
        public bool MostrarEntDinlibre { get; set; }
        public bool MostrarRetBoveda { get; set; }
        public bool MostrarValesaEmpleado { get; set; }
        public bool MostrarPagoProveedor { get; set; }
        public bool MostrarPagoServicios { get; set; }
        public bool MostrarPagoNomina { get; set; }
        /// <summary>
        /// Free text from amb_pagare, read with ToString and written back quoted and escaped by
        /// InsertAmbiente.
        /// </summary>
        public string Pagare { get; set; } = string.Empty;
        public bool ValidarFechaCorteZ { get; set; }
        public bool ActivarTallasyColores { get; set; }
        public bool ImprimirImporteAhorrado { get; set; }
        public bool ImprimirPuntosGanados { get; set; }
        public bool ImprimirDescuentoImporte { get; set; }
        public bool ImprimirVendedor { get; set; }
        public bool EliminarCeroInicialEnCodigo { get; set; }
        public bool SumarServicioAVenta { get; set; }
        public bool ActivarPreciosMayoreo { get; set; }
        public bool MostrarColumnaDescuento { get; set; }
        /// <summary>
        /// TouchFlowA and TouchFlowB are read with Convert.ToString, so a database NULL gives an
        /// empty string rather than an exception.
        /// </summary>
        public string TouchFlowA { get; set; } = string.Empty;
        public string TouchFlowB { get; set; } = string.Empty;
        public bool ActivarArticuloPaquetes { get; set; }
        // venbascula
        public bool BasculaMostrarSiempre { get; set; }
        /// <summary>
        /// BasculaModoManual comes from amb_ventanabasculalecturamanual. BasculaMostrarSiempre and
        /// BasculaLecturaContinua come from the matching amb_ventanabascula columns.
        /// </summary>
        public bool BasculaModoManual { get; set; }
        public bool BasculaLecturaContinua { get; set; }
        public bool PedirMotivoAperturaCajon { get; set; }
        /// <summary>
        /// BasePanelA and BasePanelAstr both come from amb_basepanela. One is the value as an int,
        /// the other as text from Convert.ToString.
        /// </summary>
        public int BasePanelA { get; set; }
        public string BasePanelAstr { get; set; } = string.Empty;

        public bool MostrarSaldoCliente { get; set; }
        public bool CargarTotalAlCobrar { get; set; }
        public bool PedirClienteAlCobrar { get; set; }

        /// <summary>
        /// Leaves every property at its default (false, 0, empty string, InicioImgVenCom at 1) and
        /// reads nothing, so a caller can fill the properties by hand.
        /// </summary>
        public claseAmbVenLocal()
        {
        }

        /// <summary>
        /// Fills the properties from the first row returned for the branch. A column that is
        /// missing from the result makes the DataRow indexer throw. A database NULL in a column
        /// read with Convert.ToBoolean, ToInt32 or ToDecimal throws InvalidCastException, while the
        /// ToString and Convert.ToString reads turn NULL into an empty string. Any rows after the
        /// first are ignored.
        /// </summary>
        public claseAmbVenLocal(int idsucursal)
        {

            // One query per construction. Each new instance reads the table again rather than
            // sharing a cached result.
            DataTable DtVentaRegistradora = LeerAmbienteDeSucursal(idsucursal);
            // When this check fails, none of the assignments below run and the object keeps the
            // defaults of the parameterless constructor.
            if (ClassAb.DatatableWhithRows(DtVentaRegistradora))
            {
                // Every read below uses Rows[0]. If the branch has several rows, which one comes
                // first depends on the order the query returns them in.
                IdSucursal = Convert.ToInt32(DtVentaRegistradora.Rows[0]["amb_idsucursal"]);
                ImprimirPreguntar = Convert.ToInt32(DtVentaRegistradora.Rows[0]["amb_imprimirpreguntar"]);
                ImprimirPreguntarAbo = Convert.ToInt32(DtVentaRegistradora.Rows[0]["amb_imprimirpreguntarabonos"]);
                ImprimirPreguntarRet = Convert.ToInt32(DtVentaRegistradora.Rows[0]["amb_imprimirpreguntarretiros"]);
                ImprimirPreguntarFact = Convert.ToInt32(DtVentaRegistradora.Rows[0]["amb_imprimirpreguntarfacturas"]);
                ImprimirPreguntarPrecuentas = Convert.ToInt32(DtVentaRegistradora.Rows[0]["amb_imprimirpreguntarprecuentas"]);
                ImprimirTamanioCarta = Convert.ToBoolean(DtVentaRegistradora.Rows[0]["amb_imprimirtamaniocarta"]);
                ImprimirMarcaArticulo = Convert.ToBoolean(DtVentaRegistradora.Rows[0]["amb_imprimirmarcaarticulo"]);
                ImprimirCodigoArticulo = Convert.ToBoolean(DtVentaRegistradora.Rows[0]["amb_imprimircodigoarticulo"]);
                ImprimirCliente = Convert.ToBoolean(DtVentaRegistradora.Rows[0]["amb_imprimircte"]);
                ImprimirCteDir = Convert.ToBoolean(DtVentaRegistradora.Rows[0]["amb_imprimirctedir"]);
                ImprimirImpuestos = Convert.ToBoolean(DtVentaRegistradora.Rows[0]["amb_imprimirimpuestos"]);
                DesglosarTotales = Convert.ToBoolean(DtVentaRegistradora.Rows[0]["amb_desglosartotales"]);
                ValidarExistencia = Convert.ToBoolean(DtVentaRegistradora.Rows[0]["amb_validarexistencia"]);
                MostrarExistencia = Convert.ToBoolean(DtVentaRegistradora.Rows[0]["amb_mostrarexistencias"]);
                ExportarConIva = Convert.ToBoolean(DtVentaRegistradora.Rows[0]["amb_coniva"]);
                ExportarDesglosarIva = Convert.ToBoolean(DtVentaRegistradora.Rows[0]["amb_desglosariva"]);
                IdNombreTickets = Convert.ToInt32(DtVentaRegistradora.Rows[0]["amb_idnombretickets"]);
                IdFormatoTickets = Convert.ToInt32(DtVentaRegistradora.Rows[0]["amb_idformatotickets"]);
                PedirAperturaDeCaja = Convert.ToBoolean(DtVentaRegistradora.Rows[0]["amb_pediraperturacaja"]);
                PedirCantidadAlBuscar = Convert.ToBoolean(DtVentaRegistradora.Rows[0]["amb_pedircantidadalbuscar"]);
                PedirPrecioAbierto = Convert.ToBoolean(DtVentaRegistradora.Rows[0]["amb_pedirpreciosiesabierto"]);
                IdMonedaPrecioAbierto = Convert.ToInt32(DtVentaRegistradora.Rows[0]["amb_idmonedaprecioabierto"]);
                TeclaMas = Convert.ToInt32(DtVentaRegistradora.Rows[0]["amb_teclamas"]);
                TeclaMenos = Convert.ToInt32(DtVentaRegistradora.Rows[0]["amb_teclamenos"]);
                MostrarRecibosConEnter = Convert.ToBoolean(DtVentaRegistradora.Rows[0]["amb_mostrarrecibosconenter"]);
                CPPedirReferencia = Convert.ToBoolean(DtVentaRegistradora.Rows[0]["amb_cppedirreferencia"]);
                ActivarPromociones = Convert.ToBoolean(DtVentaRegistradora.Rows[0]["amb_activarpromociones"]);
                ActivarLotes = Convert.ToBoolean(DtVentaRegistradora.Rows[0]["amb_activarlotes"]);
                ActivarRecetaMedica = Convert.ToBoolean(DtVentaRegistradora.Rows[0]["amb_activarrecetamedica"]);
                ImprimirCopiaAreaProd = Convert.ToBoolean(DtVentaRegistradora.Rows[0]["amb_imprimircopiaareaproduccion"]);
                ImprimirInfoWeb = Convert.ToBoolean(DtVentaRegistradora.Rows[0]["amb_imprimirinfoweb"]);
                ImprimirTodaFormaPago = Convert.ToBoolean(DtVentaRegistradora.Rows[0]["amb_imprimirtodaformapago"]);
                ImprimirFormaPagoRegistradora = Convert.ToBoolean(DtVentaRegistradora.Rows[0]["amb_imprimirformapagoregistradora"]);
                BloquearConLogin = Convert.ToBoolean(DtVentaRegistradora.Rows[0]["amb_bloquearconlogin"]);
                BloquearAlerta = Convert.ToBoolean(DtVentaRegistradora.Rows[0]["amb_bloquearalerta"]);
                AutoCargarPrecioCte = Convert.ToBoolean(DtVentaRegistradora.Rows[0]["amb_automaticocargarpreciocliente"]);
                AutoCobrarCteCred = Convert.ToBoolean(DtVentaRegistradora.Rows[0]["amb_automaticocobrarctecred"]);
                // Convert.ToDecimal keeps the stored value's scale, so a stored 10.50 stays 10.50
                // in the decimal. The string read on the next line comes from the same column.
                ValorCteCred = Convert.ToDecimal(DtVentaRegistradora.Rows[0]["amb_valorctecred"]);
                // Text form of the same column from the value's own ToString. It is not derived
                // from the decimal on the line above.
                ValorCteCredStr = DtVentaRegistradora.Rows[0]["amb_valorctecred"].ToString();
                ValorCteBoleto = Convert.ToDecimal(DtVentaRegistradora.Rows[0]["amb_valorcteboleto"]);
                ValorCteBoletoStr = DtVentaRegistradora.Rows[0]["amb_valorcteboleto"].ToString();
                MostrarMenuImprimir = Convert.ToBoolean(DtVentaRegistradora.Rows[0]["amb_mostrarmenuimprimir"]);
                ConcentrarArticulos = Convert.ToBoolean(DtVentaRegistradora.Rows[0]["amb_concentrararticulos"]);
                CancelarReemRecibo = Convert.ToBoolean(DtVentaRegistradora.Rows[0]["amb_cancelarreemrecibo"]);
                CancelarReemLibre = Convert.ToBoolean(DtVentaRegistradora.Rows[0]["amb_cancelarreem"]);
                Cancelarsolocan = Convert.ToBoolean(DtVentaRegistradora.Rows[0]["amb_cancelarsolocan"]);
                Cancelarcanmi = Convert.ToBoolean(DtVentaRegistradora.Rows[0]["amb_cancelarcanmi"]);
                Cancelarsaldofavor = Convert.ToBoolean(DtVentaRegistradora.Rows[0]["amb_cancelarsaldofavor"]);
                Cancelarmandaraalmacenespecial = Convert.ToBoolean(DtVentaRegistradora.Rows[0]["amb_cancelarmandaraalmacenespecial"]);
                ValivarVentaIvaCero = Convert.ToBoolean(DtVentaRegistradora.Rows[0]["amb_validarivamayorquecero"]);
                // ToString on the row value, so DBNull gives an empty string here rather than an
                // exception.
                AbonarAcuentaOrden = DtVentaRegistradora.Rows[0]["amb_abonaracuentaorden"].ToString();
                ImprimirCuentaTemporal = Convert.ToBoolean(DtVentaRegistradora.Rows[0]["amb_imprimircuentatemporal"]);
                ImprimirReciboVenta = Convert.ToBoolean(DtVentaRegistradora.Rows[0]["amb_imprimirreciboventa"]);
                MostrarListPaqTeclaMas = Convert.ToBoolean(DtVentaRegistradora.Rows[0]["amb_mostrarlistpaqteclamas"]);
                CteHabilNum = Convert.ToBoolean(DtVentaRegistradora.Rows[0]["amb_ctehabilnum"]);
                CteHabilNom = Convert.ToBoolean(DtVentaRegistradora.Rows[0]["amb_ctehabilnom"]);
                // Overwrites the default of 1 with the stored number, which may be 0.
                InicioImgVenCom = Convert.ToInt32(DtVentaRegistradora.Rows[0]["amb_inicioimgvencom"]);
                MostrarCla1 = Convert.ToBoolean(DtVentaRegistradora.Rows[0]["amb_mostrarcla1"]);
                MostrarCla2 = Convert.ToBoolean(DtVentaRegistradora.Rows[0]["amb_mostrarcla2"]);
                MostrarVcPagoExacto = Convert.ToBoolean(DtVentaRegistradora.Rows[0]["amb_mostrarpagoexacto"]);
                MostrarVcFormaPago = Convert.ToBoolean(DtVentaRegistradora.Rows[0]["amb_mostrarformapago"]);
                MostrarVcCredito = Convert.ToBoolean(DtVentaRegistradora.Rows[0]["amb_mostrarcredito"]);
                MostrarVcApartado = Convert.ToBoolean(DtVentaRegistradora.Rows[0]["amb_mostrarapartado"]);
                MostrarVcDomicilio = Convert.ToBoolean(DtVentaRegistradora.Rows[0]["amb_mostrardomicilio"]);
                MostrarVcSaldoaFavor = Convert.ToBoolean(DtVentaRegistradora.Rows[0]["amb_mostrarsaldoafavor"]);
                MostrarVcFacturar = Convert.ToBoolean(DtVentaRegistradora.Rows[0]["amb_mostrarfacturar"]);
                MostrarVcRetencion = Convert.ToBoolean(DtVentaRegistradora.Rows[0]["amb_mostrarretencion"]);
                MostrarVcCreditoPendiente = Convert.ToBoolean(DtVentaRegistradora.Rows[0]["amb_mostrarcreditopendiente"]);
                MostrarRetDinlibre = Convert.ToBoolean(DtVentaRegistradora.Rows[0]["amb_mostrarretdinlibre"]);
                MostrarEntDinlibre = Convert.ToBoolean(DtVentaRegistradora.Rows[0]["amb_mostrarentdinlibre"]);
                MostrarRetBoveda = Convert.ToBoolean(DtVentaRegistradora.Rows[0]["amb_mostrarretboveda"]);
                MostrarValesaEmpleado = Convert.ToBoolean(DtVentaRegistradora.Rows[0]["amb_mostrarvalesaempleado"]);
                MostrarPagoProveedor = Convert.ToBoolean(DtVentaRegistradora.Rows[0]["amb_mostrarpagoproveedor"]);
                MostrarPagoServicios = Convert.ToBoolean(DtVentaRegistradora.Rows[0]["amb_mostrarpagoservicios"]);
                MostrarPagoNomina = Convert.ToBoolean(DtVentaRegistradora.Rows[0]["amb_mostrarpagonomina"]);
                // Read with ToString, so a NULL column gives an empty text, the same as
                // AbonarAcuentaOrden.
                Pagare = DtVentaRegistradora.Rows[0]["amb_pagare"].ToString();
                ValidarFechaCorteZ = Convert.ToBoolean(DtVentaRegistradora.Rows[0]["amb_validarfechacortez"]);
                ActivarTallasyColores = Convert.ToBoolean(DtVentaRegistradora.Rows[0]["amb_activartallasycolores"]);
                ImprimirImporteAhorrado = Convert.ToBoolean(DtVentaRegistradora.Rows[0]["amb_imprimirimporteahorrado"]);
                ImprimirPuntosGanados = Convert.ToBoolean(DtVentaRegistradora.Rows[0]["amb_imprimirpuntosganados"]);
                ImprimirDescuentoImporte = Convert.ToBoolean(DtVentaRegistradora.Rows[0]["amb_imprimirdescuentoimporte"]);
                ImprimirVendedor = Convert.ToBoolean(DtVentaRegistradora.Rows[0]["amb_imprimirvendedor"]);
                EliminarCeroInicialEnCodigo = Convert.ToBoolean(DtVentaRegistradora.Rows[0]["amb_eliminarceroinicialencodigo"]);
                SumarServicioAVenta = Convert.ToBoolean(DtVentaRegistradora.Rows[0]["amb_sumarservicioaventa"]);
                ActivarPreciosMayoreo = Convert.ToBoolean(DtVentaRegistradora.Rows[0]["amb_activarpreciosmayoreo"]);
                MostrarColumnaDescuento = Convert.ToBoolean(DtVentaRegistradora.Rows[0]["amb_mostrarcolumnadescuento"]);
                // Convert.ToString on a DBNull value returns an empty string, so these two texts
                // are never null after a successful read.
                TouchFlowA = Convert.ToString(DtVentaRegistradora.Rows[0]["amb_touchflowa"]);
                TouchFlowB = Convert.ToString(DtVentaRegistradora.Rows[0]["amb_touchflowb"]);
                ActivarArticuloPaquetes = Convert.ToBoolean(DtVentaRegistradora.Rows[0]["amb_activararticulopaquetes"]);
                BasculaMostrarSiempre = Convert.ToBoolean(DtVentaRegistradora.Rows[0]["amb_ventanabasculamostrarsiempre"]);
                BasculaModoManual = Convert.ToBoolean(DtVentaRegistradora.Rows[0]["amb_ventanabasculalecturamanual"]);
                BasculaLecturaContinua = Convert.ToBoolean(DtVentaRegistradora.Rows[0]["amb_ventanabasculalecturacontinua"]);
                PedirMotivoAperturaCajon = Convert.ToBoolean(DtVentaRegistradora.Rows[0]["amb_pedirmotivoaperturacajon"]);
                // Read as a number here and as text on the next line. A value that Convert.ToInt32
                // cannot convert throws before BasePanelAstr is set.
                BasePanelA = Convert.ToInt32(DtVentaRegistradora.Rows[0]["amb_basepanela"]);
                BasePanelAstr = Convert.ToString(DtVentaRegistradora.Rows[0]["amb_basepanela"]);
                MostrarSaldoCliente = Convert.ToBoolean(DtVentaRegistradora.Rows[0]["amb_mostrarsaldocliente"]);
                CargarTotalAlCobrar = Convert.ToBoolean(DtVentaRegistradora.Rows[0]["amb_cargartotalalcobrar"]);
                PedirClienteAlCobrar = Convert.ToBoolean(DtVentaRegistradora.Rows[0]["amb_pedirclientealcobrar"]);
            }
        }

        /// <summary>
        /// Null passes through unchanged. Because AppendFormat writes a null argument as nothing, a
        /// null text ends up as '' in the statement. Other texts go through
        /// MySqlHelper.EscapeString, which backslash-escapes characters such as quotes, so it's
        /// becomes it\'s and stays inside the surrounding single quotes.
        /// </summary>
        private static string EscaparTexto(string valor)
        {
            return valor == null ? null : MySqlHelper.EscapeString(valor);
        }

        /// <summary>
        /// Returns one INSERT statement for a full row and runs nothing. Flags are taken as ints,
        /// so a caller passing the bool properties converts them first, for example true to 1. The
        /// parameters follow the column list below, not the property order, so idnombretickets
        /// comes before coniva and idformatotickets comes after desglosariva.
        /// </summary>
        public string InsertAmbiente(long consecutivo,
                                     int idsucursal,
                                     int imprimirpreguntar,
                                     int imprimirpreguntarabo,
                                     int imprimirpreguntarret,
                                     int imprimirpreguntarfact,
                                     int imprimirpreguntarprecuentas,
                                     int imprimirtamaniocarta,
                                     int imprimirmarcaarticulo,
                                     int imprimircodigoarticulo,
                                     int imprimircliente,
                                     int imprimirctedir,
                                     int imprimirimpuestos,
                                     int desglosartotales,
                                     int validarexistencia,
                                     int mostrarexistencias,
                                     int idnombretickets,
                                     int coniva,
                                     int desglosariva,
                                     int idformatotickets,
                                     int pediraperturacaja,
                                     int pedircantidadalbuscar,
                                     int pedirpreciosiesabierto,
                                     int idmonedaprecioabierto,
                                     int teclamas,
                                     int teclamenos,
                                     int mostrarrecibosconenter,
                                     int cppedirreferencia,
                                     int activarpromociones,
                                     int activarlotes,
                                     int activarrecetamedica,
                                     int imprimircopiaareaproduccion,
                                     int imprimirinfoweb,
                                     int imprimirtodaformapago,
                                     int imprimirformapagoregistradora,
                                     int bloquearconlogin,
                                     int bloquearalerta,
                                     int autocargarpreciocte,
                                     int automaticocobrarctecred,
                                     decimal valorctecred,
                                     decimal valorcteboleto,
                                     int mostrarmenuimprimir,
                                     int concentrararticulos,
                                     int cancelarreemrecibo,
                                     int cancelarreem,
                                     int cancelarsolocan,
                                     int cancelarcanmi,
                                     int cancelarsaldofavor,
                                     int cancelarmandaraalmacenespecial,
                                     int validarivamayorquecero,
                                     string abonaracuentaorden,
                                     int imprimircuentatemporal,
                                     int imprimirreciboventa,
                                     int mostrarlistpaqteclamas,
                                     int ctehabilnum,
                                     int ctehabilnom,
                                     int inicioimgvencom,
                                     int mostrarcla1,
                                     int mostrarcla2,
                                     int mostrarpagoexacto,
                                     int mostrarformapago,
                                     int mostrarcredito,
                                     int mostrarapartado,
                                     int mostrardomicilio,
                                     int mostrarsaldoafavor,
                                     int mostrarfacturar,
                                     int mostrarretencion,
                                     int mostrarcreditopendiente,
                                     int mostrarretdinlibre,
                                     int mostrarentdinlibre,
                                     int mostrarretboveda,
                                     int mostrarvalesaempleado,
                                     int mostrarpagoproveedor,
                                     int mostrarpagoservicios,
                                     int mostrarpagonomina,
                                     string pagare,
                                     int validarfechacortez,
                                     int activartallasycolores,
                                     int imprimirimporteahorrado,
                                     int imprimirpuntosganados,
                                     int imprimirdescuentoimporte,
                                     int imprimirvendedor,
                                     int eliminarceroinicialencodigo,
                                     int sumarservicioaventa,
                                     int activarpreciosmayoreo,
                                     int mostrarcolumnadescuento,
                                     string touchflowa,
                                     string touchflowb,
                                     int activararticulopaquetes,
                                     int ventanabasculamostrarsiempre,
                                     int ventanabasculalecturamanual,
                                     int ventanabasculalecturacontinua,
                                     int pedirmotivoaperturacajon,
                                     int basepanela,
                                     int mostrarsaldocliente,
                                     int cargartotalalcobrar,
                                     int pedirclientealcobrar)
        {
            // The column list and the value list are built in the same order, so the nth column
            // receives the nth value.
            StringBuilder SqlStr = new StringBuilder();
            // MySQL accepts INSERT without INTO. The table name is the same one
            // LeerAmbienteDeSucursal reads from.
            SqlStr.Append("INSERT zzambienteventas (");
            // Adding a setting needs a column here, a value at the same position in the VALUES
            // list, a parameter, a property and a read in the int constructor. Missing any one of
            // them shifts or breaks the statement.
            SqlStr.Append("amb_consecutivo, ");
            SqlStr.Append("amb_idsucursal, ");
            SqlStr.Append("amb_imprimirpreguntar, ");
            SqlStr.Append("amb_imprimirpreguntarabonos, ");
            SqlStr.Append("amb_imprimirpreguntarretiros, ");
            SqlStr.Append("amb_imprimirpreguntarfacturas, ");
            SqlStr.Append("amb_imprimirpreguntarprecuentas, ");
            SqlStr.Append("amb_imprimirtamaniocarta, ");
            SqlStr.Append("amb_imprimirmarcaarticulo, ");
            SqlStr.Append("amb_imprimircodigoarticulo, ");
            SqlStr.Append("amb_imprimircte, ");
            SqlStr.Append("amb_imprimirctedir, ");
            SqlStr.Append("amb_imprimirimpuestos, ");
            SqlStr.Append("amb_desglosartotales, ");
            SqlStr.Append("amb_validarexistencia, ");
            SqlStr.Append("amb_mostrarexistencias, ");
            // Columns from here to amb_idformatotickets are ordered differently from the
            // properties. The values below follow this list.
            SqlStr.Append("amb_idnombretickets, ");
            SqlStr.Append("amb_coniva, ");
            SqlStr.Append("amb_desglosariva, ");
            SqlStr.Append("amb_idformatotickets, ");
            SqlStr.Append("amb_pediraperturacaja, ");
            SqlStr.Append("amb_pedircantidadalbuscar, ");
            SqlStr.Append("amb_pedirpreciosiesabierto, ");
            SqlStr.Append("amb_idmonedaprecioabierto, ");
            SqlStr.Append("amb_teclamas, ");
            SqlStr.Append("amb_teclamenos, ");
            SqlStr.Append("amb_mostrarrecibosconenter, ");
            SqlStr.Append("amb_cppedirreferencia, ");
            SqlStr.Append("amb_activarpromociones, ");
            SqlStr.Append("amb_activarlotes, ");
            SqlStr.Append("amb_activarrecetamedica, ");
            SqlStr.Append("amb_imprimircopiaareaproduccion, ");
            SqlStr.Append("amb_imprimirinfoweb, ");
            SqlStr.Append("amb_imprimirtodaformapago, ");
            SqlStr.Append("amb_imprimirformapagoregistradora, ");
            SqlStr.Append("amb_bloquearconlogin, ");
            SqlStr.Append("amb_bloquearalerta, ");
            SqlStr.Append("amb_automaticocargarpreciocliente, ");
            SqlStr.Append("amb_automaticocobrarctecred, ");
            SqlStr.Append("amb_valorctecred, ");
            SqlStr.Append("amb_valorcteboleto, ");
            SqlStr.Append("amb_mostrarmenuimprimir, ");
            SqlStr.Append("amb_concentrararticulos, ");
            SqlStr.Append("amb_cancelarreemrecibo, ");
            SqlStr.Append("amb_cancelarreem, ");
            SqlStr.Append("amb_cancelarsolocan, ");
            SqlStr.Append("amb_cancelarcanmi, ");
            SqlStr.Append("amb_cancelarsaldofavor, ");
            SqlStr.Append("amb_cancelarmandaraalmacenespecial, ");
            SqlStr.Append("amb_validarivamayorquecero, ");
            SqlStr.Append("amb_abonaracuentaorden, ");
            SqlStr.Append("amb_imprimircuentatemporal, ");
            SqlStr.Append("amb_imprimirreciboventa, ");
            SqlStr.Append("amb_mostrarlistpaqteclamas, ");
            SqlStr.Append("amb_ctehabilnum, ");
            SqlStr.Append("amb_ctehabilnom, ");
            SqlStr.Append("amb_inicioimgvencom, ");
            SqlStr.Append("amb_mostrarcla1, ");
            SqlStr.Append("amb_mostrarcla2, ");
            SqlStr.Append("amb_mostrarpagoexacto, ");
            SqlStr.Append("amb_mostrarformapago, ");
            SqlStr.Append("amb_mostrarcredito, ");
            SqlStr.Append("amb_mostrarapartado, ");
            SqlStr.Append("amb_mostrardomicilio, ");
            SqlStr.Append("amb_mostrarsaldoafavor, ");
            SqlStr.Append("amb_mostrarfacturar, ");
            SqlStr.Append("amb_mostrarretencion, ");
            SqlStr.Append("amb_mostrarcreditopendiente, ");
            SqlStr.Append("amb_mostrarretdinlibre, ");
            SqlStr.Append("amb_mostrarentdinlibre, ");
            SqlStr.Append("amb_mostrarretboveda, ");
            SqlStr.Append("amb_mostrarvalesaempleado, ");
            SqlStr.Append("amb_mostrarpagoproveedor, ");
            SqlStr.Append("amb_mostrarpagoservicios, ");
            SqlStr.Append("amb_mostrarpagonomina, ");
            // From here on the entries have no space after the comma. SQL does not need one, and
            // the list still reads as separate columns.
            SqlStr.Append("amb_pagare," );
            SqlStr.Append("amb_validarfechacortez," );
            SqlStr.Append("amb_activartallasycolores," );
            SqlStr.Append("amb_imprimirimporteahorrado," );
            SqlStr.Append("amb_imprimirpuntosganados," );
            SqlStr.Append("amb_imprimirdescuentoimporte," );
            SqlStr.Append("amb_imprimirvendedor," );
            SqlStr.Append("amb_eliminarceroinicialencodigo," );
            SqlStr.Append("amb_sumarservicioaventa," );
            SqlStr.Append("amb_activarpreciosmayoreo," );
            SqlStr.Append("amb_mostrarcolumnadescuento," );
            SqlStr.Append("amb_touchflowa," );
            SqlStr.Append("amb_touchflowb,");
            SqlStr.Append("amb_activararticulopaquetes,");
            SqlStr.Append("amb_ventanabasculamostrarsiempre,");
            SqlStr.Append("amb_ventanabasculalecturamanual,");
            SqlStr.Append("amb_ventanabasculalecturacontinua,");
            SqlStr.Append("amb_pedirmotivoaperturacajon,");
            SqlStr.Append("amb_basepanela,");
            SqlStr.Append("amb_mostrarsaldocliente,");
            SqlStr.Append("amb_cargartotalalcobrar,");
            // The last column has no trailing comma, so the list closes cleanly before the
            // parenthesis on the next line.
            SqlStr.Append("amb_pedirclientealcobrar");
            SqlStr.Append(") VALUES (");
            // Numeric values are written unquoted. For example, consecutivo 42 and idsucursal 3
            // produce "42,3," at the start of the VALUES list.
            SqlStr.AppendFormat("{0},", consecutivo);
            SqlStr.AppendFormat("{0},", idsucursal);
            SqlStr.AppendFormat("{0},", imprimirpreguntar);
            SqlStr.AppendFormat("{0},", imprimirpreguntarabo);
            SqlStr.AppendFormat("{0},", imprimirpreguntarret);
            SqlStr.AppendFormat("{0},", imprimirpreguntarfact);
            SqlStr.AppendFormat("{0},", imprimirpreguntarprecuentas);
            SqlStr.AppendFormat("{0},", imprimirtamaniocarta);
            SqlStr.AppendFormat("{0},", imprimirmarcaarticulo);
            SqlStr.AppendFormat("{0},", imprimircodigoarticulo);
            SqlStr.AppendFormat("{0},", imprimircliente);
            SqlStr.AppendFormat("{0},", imprimirctedir);
            SqlStr.AppendFormat("{0},", imprimirimpuestos);
            SqlStr.AppendFormat("{0},", desglosartotales);
            SqlStr.AppendFormat("{0},", validarexistencia);
            SqlStr.AppendFormat("{0},", mostrarexistencias);
            SqlStr.AppendFormat("{0},", idnombretickets);
            SqlStr.AppendFormat("{0},", coniva);
            SqlStr.AppendFormat("{0},", desglosariva);
            SqlStr.AppendFormat("{0},", idformatotickets);
            SqlStr.AppendFormat("{0},", pediraperturacaja);
            SqlStr.AppendFormat("{0},", pedircantidadalbuscar);
            SqlStr.AppendFormat("{0},", pedirpreciosiesabierto);
            SqlStr.AppendFormat("{0},", idmonedaprecioabierto);
            SqlStr.AppendFormat("{0},", teclamas);
            SqlStr.AppendFormat("{0},", teclamenos);
            SqlStr.AppendFormat("{0},", mostrarrecibosconenter);
            SqlStr.AppendFormat("{0},", cppedirreferencia);
            SqlStr.AppendFormat("{0},", activarpromociones);
            SqlStr.AppendFormat("{0},", activarlotes);
            SqlStr.AppendFormat("{0},", activarrecetamedica);
            SqlStr.AppendFormat("{0},", imprimircopiaareaproduccion);
            SqlStr.AppendFormat("{0},", imprimirinfoweb);
            SqlStr.AppendFormat("{0},", imprimirtodaformapago);
            SqlStr.AppendFormat("{0},", imprimirformapagoregistradora);
            SqlStr.AppendFormat("{0},", bloquearconlogin);
            SqlStr.AppendFormat("{0},", bloquearalerta);
            SqlStr.AppendFormat("{0},", autocargarpreciocte);
            SqlStr.AppendFormat("{0},", automaticocobrarctecred);
            // Decimals are formatted with the invariant culture by AppendFormat. For example,
            // 12.5 is always written as 12.5, with a dot as the decimal separator.
            SqlStr.AppendFormat(CultureInfo.InvariantCulture, "{0},", valorctecred);
            SqlStr.AppendFormat(CultureInfo.InvariantCulture, "{0},", valorcteboleto);
            SqlStr.AppendFormat("{0},", mostrarmenuimprimir);
            SqlStr.AppendFormat("{0},", concentrararticulos);
            SqlStr.AppendFormat("{0},", cancelarreemrecibo);
            SqlStr.AppendFormat("{0},", cancelarreem);
            SqlStr.AppendFormat("{0},", cancelarsolocan);
            SqlStr.AppendFormat("{0},", cancelarcanmi);
            SqlStr.AppendFormat("{0},", cancelarsaldofavor);
            SqlStr.AppendFormat("{0},", cancelarmandaraalmacenespecial);
            SqlStr.AppendFormat("{0},", validarivamayorquecero);
            // Text values are wrapped in single quotes after escaping. An abonaracuentaorden of
            // abc is written as 'abc',.
            SqlStr.AppendFormat("'{0}',", EscaparTexto(abonaracuentaorden));
            SqlStr.AppendFormat("{0},", imprimircuentatemporal);
            SqlStr.AppendFormat("{0},", imprimirreciboventa);
            SqlStr.AppendFormat("{0},", mostrarlistpaqteclamas);
            SqlStr.AppendFormat("{0},", ctehabilnum);
            SqlStr.AppendFormat("{0},", ctehabilnom);
            SqlStr.AppendFormat("{0},", inicioimgvencom);
            SqlStr.AppendFormat("{0},", mostrarcla1);
            SqlStr.AppendFormat("{0},", mostrarcla2);
            SqlStr.AppendFormat("{0},", mostrarpagoexacto);
            SqlStr.AppendFormat("{0},", mostrarformapago);
            SqlStr.AppendFormat("{0},", mostrarcredito);
            SqlStr.AppendFormat("{0},", mostrarapartado);
            SqlStr.AppendFormat("{0},", mostrardomicilio);
            SqlStr.AppendFormat("{0},", mostrarsaldoafavor);
            SqlStr.AppendFormat("{0},", mostrarfacturar);
            SqlStr.AppendFormat("{0},", mostrarretencion);
            SqlStr.AppendFormat("{0},", mostrarcreditopendiente);
            SqlStr.AppendFormat("{0},", mostrarretdinlibre);
            SqlStr.AppendFormat("{0},", mostrarentdinlibre);
            SqlStr.AppendFormat("{0},", mostrarretboveda);
            SqlStr.AppendFormat("{0},", mostrarvalesaempleado);
            SqlStr.AppendFormat("{0},", mostrarpagoproveedor);
            SqlStr.AppendFormat("{0},", mostrarpagoservicios);
            SqlStr.AppendFormat("{0},", mostrarpagonomina);
            // Same quoting and escaping as the other text columns. A null pagare becomes ''.
            SqlStr.AppendFormat("'{0}',", EscaparTexto(pagare));
            SqlStr.AppendFormat("{0},", validarfechacortez);
            SqlStr.AppendFormat("{0},", activartallasycolores);
            SqlStr.AppendFormat("{0},", imprimirimporteahorrado);
            SqlStr.AppendFormat("{0},", imprimirpuntosganados);
            SqlStr.AppendFormat("{0},", imprimirdescuentoimporte);
            SqlStr.AppendFormat("{0},", imprimirvendedor);
            SqlStr.AppendFormat("{0},", eliminarceroinicialencodigo);
            SqlStr.AppendFormat("{0},", sumarservicioaventa);
            SqlStr.AppendFormat("{0},", activarpreciosmayoreo);
            SqlStr.AppendFormat("{0},", mostrarcolumnadescuento);
            // touchflowa and touchflowb are the last text columns. Both go through EscaparTexto,
            // as every quoted value in this statement does.
            SqlStr.AppendFormat("'{0}',", EscaparTexto(touchflowa));
            SqlStr.AppendFormat("'{0}',", EscaparTexto(touchflowb));
            SqlStr.AppendFormat("{0},", activararticulopaquetes);
            SqlStr.AppendFormat("{0},", ventanabasculamostrarsiempre);
            SqlStr.AppendFormat("{0},", ventanabasculalecturamanual);
            SqlStr.AppendFormat("{0},", ventanabasculalecturacontinua);
            SqlStr.AppendFormat("{0},", pedirmotivoaperturacajon);
            SqlStr.AppendFormat("{0},", basepanela);
            SqlStr.AppendFormat("{0},", mostrarsaldocliente);
            SqlStr.AppendFormat("{0},", cargartotalalcobrar);
            // The final value has no comma, matching amb_pedirclientealcobrar closing the column
            // list.
            SqlStr.AppendFormat("{0}", pedirclientealcobrar);
            // AppendLine adds the closing parenthesis, a semicolon and a newline. A following
            // statement joined to this string therefore starts on its own line.
            SqlStr.AppendLine(");");
            // The full text is built and returned as one string. Nothing is sent to the database
            // here.
            return (SqlStr.ToString());
        }

        /// <summary>
        /// Builds a statement that removes every row of the branch, not just one. For idsucursal 3
        /// it returns "DELETE FROM zzambienteventas WHERE amb_idsucursal = 3;" followed by a
        /// newline. It executes nothing.
        /// </summary>
        public string DeleteAmbiente(int idsucursal)
        {
            String SqlStr = String.Format("DELETE FROM zzambienteventas " +
                                          "WHERE amb_idsucursal = {0};" + Environment.NewLine, idsucursal);
            return SqlStr;
        }

        /// <summary>
        /// Returns every column of every row for the branch. The int constructor needs all the amb_
        /// columns it reads to be present, and it uses only the first row.
        /// </summary>
        public DataTable LeerAmbienteDeSucursal(int idsucursal)
        {
            string strsql = "SELECT * ";
            strsql += "FROM zzambienteventas ";
            // The id is an int turned into digits, so the filter is a plain number, for example
            // "WHERE amb_idsucursal = 3". This query has no trailing semicolon.
            strsql += "WHERE amb_idsucursal = " + idsucursal.ToString();
            // The table comes straight from ClassC.LeerTablaLocal. An empty result is left for the
            // caller, such as the constructor's check, to handle.
            return ClassC.LeerTablaLocal(strsql);
        }
        /// <summary>
        /// Asks for the highest amb_consecutivo over all branches, since there is no WHERE clause.
        /// On an empty table MAX yields NULL, and what string comes back then is decided by
        /// LeerStringLocal.
        /// </summary>
        public string LeerUltimaImportacion()
        {
            string strsql = "SELECT ";
            // The alias keeps the result column named amb_consecutivo, the same as the stored
            // column, instead of an expression name.
            strsql += "MAX(amb_consecutivo) AS amb_consecutivo ";
            strsql += "FROM zzambienteventas ";

            // The meaning of the true argument belongs to ClassC.LeerStringLocal. This method
            // returns its result unchanged.
            return ClassC.LeerStringLocal(strsql, true);
        }
    }

}
