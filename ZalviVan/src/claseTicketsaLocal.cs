/*
 * Holds the header of one sale ticket. It gives receipt readers one entry point that picks where
 * each part of a receipt is read from. It also turns a table of tickets into one string of delete
 * and insert pieces that copies each ticket with all its child tables. The id constructor fills
 * the properties from the first row of a single-ticket read. Each Leer Recibo method checks
 * claseTemporal.FacturaGlobalVersatilActivar first, then whether the requested branch and terminal
 * match the ones passed as idsuco and idtero, and only otherwise reads from the other side through
 * ClassRec or ClassAb.Cnube. The two Insert Complete methods read every child table of each ticket
 * through the connection they are given, put delete pieces before insert pieces for the same key,
 * and differ in whether a missing child table stops the whole batch.
 */
#pragma warning disable IDE0044

using System;
using System.Globalization;
using System.Text;
using System.Data;
using System.Linq;
using System.IO; using System.Media;

namespace ZalviVan
{
    public partial class claseTicketsaLocal
    {

        readonly CultureInfo mexico =CultureInfo.CreateSpecificCulture("es-mx");
        /// <summary>
        /// Reader used by several Leer Recibo methods when the receipt belongs to another branch or
        /// terminal. It takes no connection argument, unlike the local readers, which receive
        /// ClassAb.Clocal or ClassAb.Cnube.
        /// </summary>
        claseTicketsa ClassRec = new claseTicketsa();
        claseImpuestosLocal ClassImpueLoc = new claseImpuestosLocal();
        /// <summary>
        /// Supplies the row check used by the constructor and by both batch builders. It also
        /// supplies the two connection values, Clocal and Cnube, that decide which database the
        /// local readers query.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        claseConexion ClassC = new claseConexion();

        /// <summary>
        /// These defaults stand for an empty ticket. When the id constructor finds no row, every
        /// property keeps its default, and Fecha and Fechaventa stay at DateTime.MinValue.
        /// </summary>
        public int Idticket { get; set; } = 0;
        public int Idsucursal { get; set; } = 0;
        public int Idterminal { get; set; } = 0;
        public string Tipoticket { get; set; } = string.Empty;
        public string Tipocancelacion { get; set; } = string.Empty;
        public int Numeroarticulos { get; set; } = 0;
        public string Foliopinpad { get; set; } = string.Empty;
        public int Idcliente { get; set; } = 0;
        public string Cliente { get; set; } = string.Empty;
        public string ClienteEtiqueta { get; set; } = string.Empty;
        public int Iddireccion { get; set; } = 0;
        public int IdRutaEntrega { get; set; } = 0;
        public string RutaEntrega { get; set; } = string.Empty;
        public int Idusuario { get; set; } = 0;
        public string Usuario { get; set; } = string.Empty;
        public int Idvendedor { get; set; } = 0;
        public string Vendedor { get; set; } = string.Empty;
        public int IdRepartidor { get; set; } = 0;
        public bool DirLibre { get; set; } = false;
        public string DireccionLibre { get; set; } = string.Empty;
        public DateTime Fecha { get; set; }
        public DateTime Fechaventa { get; set; }
        /// <summary>
        /// Amounts are kept as the text of their columns, not as numbers, so any arithmetic on them
        /// needs parsing by the caller.
        /// </summary>
        public string Subtotal { get; set; } = string.Empty;
        public string Descuento { get; set; } = string.Empty;
        public string Iva { get; set; } = string.Empty;
        public string Impuestos { get; set; } = string.Empty;
        public string RetIsr { get; set; } = string.Empty;
        public string RetIva { get; set; } = string.Empty;
        public string RetIeps { get; set; } = string.Empty;
        public string Total { get; set; } = string.Empty;
        public int Idmoneda { get; set; } = 0;
        public string Moneda { get; set; } = string.Empty;
        public string Tipocambio { get; set; } = string.Empty;
        public string ClaveWeb { get; set; } = string.Empty;
        public string Comentarios { get; set; } = string.Empty;
        /// <summary>
        /// Facturado and Facturadobool are both read from tic_facturado, so they always describe
        /// the same stored value in two forms.
        /// </summary>
        public int Facturado { get; set; } = 0;
        public bool Facturadobool { get; set; } = false;
        public int Idcortex { get; set; } = 0;
        public int Idcortez { get; set; } = 0;
        /// <summary>
        /// StatusInt and Statusbool follow the same pairing: two views of tic_status, filled
        /// together.
        /// </summary>
        public int StatusInt { get; set; } = 0;
        public bool Statusbool { get; set; } = false;

        /// <summary>
        /// Enviadoanube and Enviadoanubebool are two views of tic_enviado, set together in the id
        /// constructor.
        /// </summary>
        public int Enviadoanube { get; set; } = 0;
        public bool Enviadoanubebool { get; set; } = false;

        #region "Contructors"
        //*************************************************************************
        public claseTicketsaLocal()
        {

        }
        //*************************************************************************
        public claseTicketsaLocal(int idticket)
        {
            // Loads the ticket through the single-ticket reader of this partial class. Only the id
            // is passed, so branch and terminal play no part in this lookup.
            DataTable dt = LeerTicketSingle(idticket);

            // With no rows the constructor returns early and every property keeps its default, so
            // a missing ticket leaves Idticket at 0 instead of throwing.
            if (!ClassAb.DatatableWhithRows(dt)) return;

            // Only the first row is used and any extra rows are ignored. Convert.ToInt32,
            // ToDateTime and ToBoolean throw on a DBNull cell, while ToString turns DBNull into an
            // empty string. Null text columns are therefore tolerated, but null id, date or flag
            // columns stop the constructor.
            Idticket = Convert.ToInt32(dt.Rows[0]["tic_id"]);
            Idsucursal = Convert.ToInt32(dt.Rows[0]["tic_idsucursal"]);
            Idterminal = Convert.ToInt32(dt.Rows[0]["tic_idterminal"]);
            Tipoticket = dt.Rows[0]["tic_tipoticket"].ToString();
            Tipocancelacion = dt.Rows[0]["tic_tipocancelacion"].ToString();
            Numeroarticulos = Convert.ToInt32(dt.Rows[0]["tic_numeroarticulos"]);
            Foliopinpad = dt.Rows[0]["tic_foliopinpad"].ToString();
            Idcliente = Convert.ToInt32(dt.Rows[0]["tic_idcliente"]);
            Cliente = dt.Rows[0]["tic_cliente"].ToString();
            ClienteEtiqueta = dt.Rows[0]["tic_clienteetiqueta"].ToString();
            Iddireccion = Convert.ToInt32(dt.Rows[0]["tic_iddireccion"]);
            IdRutaEntrega = Convert.ToInt32(dt.Rows[0]["tic_idrutaentrega"]);
            // RutaEntrega is the only value taken from a column without the tic_ prefix, so the
            // single-ticket read has to return the route name alongside the ticket columns.
            RutaEntrega = dt.Rows[0]["rut_nombre"].ToString();
            Idusuario = Convert.ToInt32(dt.Rows[0]["tic_idusuario"]);
            Usuario = dt.Rows[0]["tic_usuario"].ToString();
            Idvendedor = Convert.ToInt32(dt.Rows[0]["tic_idvendedor"]);
            Vendedor = dt.Rows[0]["tic_vendedor"].ToString();
            IdRepartidor = Convert.ToInt32(dt.Rows[0]["tic_idrepartidor"]);
            // DirLibre reads tic_dirlibre with Convert.ToBoolean, while both batch builders read
            // the same column with Convert.ToInt32, so the stored value must convert both ways.
            DirLibre = Convert.ToBoolean(dt.Rows[0]["tic_dirlibre"]);
            DireccionLibre = dt.Rows[0]["tic_direccionlibre"].ToString();
            Fecha = Convert.ToDateTime(dt.Rows[0]["tic_fecha"]);
            Fechaventa = Convert.ToDateTime(dt.Rows[0]["tic_fechaventa"]);
            Subtotal = dt.Rows[0]["tic_subtotal"].ToString();
            Descuento = dt.Rows[0]["tic_descuento"].ToString();
            Iva = dt.Rows[0]["tic_iva"].ToString();
            Impuestos = dt.Rows[0]["tic_impuestos"].ToString();
            RetIsr = dt.Rows[0]["tic_retencionisr"].ToString();
            RetIva = dt.Rows[0]["tic_retencioniva"].ToString();
            RetIeps = dt.Rows[0]["tic_retencioniep"].ToString();
            Total = dt.Rows[0]["tic_total"].ToString();
            Idmoneda = Convert.ToInt32(dt.Rows[0]["tic_idmoneda"]);
            Moneda = dt.Rows[0]["tic_moneda"].ToString();
            Tipocambio = dt.Rows[0]["tic_tipocambio"].ToString();
            ClaveWeb = dt.Rows[0]["tic_claveweb"].ToString();
            Comentarios = dt.Rows[0]["tic_comentarios"].ToString();
            Facturado = Convert.ToInt32(dt.Rows[0]["tic_facturado"]);
            Facturadobool = Convert.ToBoolean(dt.Rows[0]["tic_facturado"]);
            Idcortex = Convert.ToInt32(dt.Rows[0]["tic_idcortex"]);
            Idcortez = Convert.ToInt32(dt.Rows[0]["tic_idcortez"]);
            StatusInt = Convert.ToInt32(dt.Rows[0]["tic_status"]);
            Statusbool = Convert.ToBoolean(dt.Rows[0]["tic_status"]);

            Enviadoanube = Convert.ToInt32(dt.Rows[0]["tic_enviado"]);
            Enviadoanubebool = Convert.ToBoolean(dt.Rows[0]["tic_enviado"]);
        }
        #endregion "Contructors"

        #region "Leer Local"
        //*************************************************************************
        public DataTable LeerRecibo(int idsucursal, int idterminal, int idrecibo, int idsuco, int idtero)
        {
            DataTable dt = new DataTable();

            // The flag is tested before the branch and terminal match. While it is on, every
            // receipt is read through the Fgv reader, even one that belongs to this terminal.
            if (claseTemporal.FacturaGlobalVersatilActivar)
            {
                dt = LeerTicketSingleFgv(idsucursal, idterminal, idrecibo);
            } 
            else if (idsuco==idsucursal && idtero==idterminal)
            {
                dt = LeerTicketSingle(idsucursal, idterminal, idrecibo, ClassAb.Clocal);
            } 
            else
            {
                // Unlike the local branch, ClassRec is called without a connection value.
                dt = ClassRec.LeerTicketSingle(idsucursal, idterminal, idrecibo);
            }

            // Every branch reassigns dt, so the reader that runs decides the whole result.
            return dt;
        }
        //*************************************************************************
        public DataTable LeerReciboDetalle(int idsucursal, int idterminal, int idrecibo, int idsuco, int idtero)
        {
            DataTable dt = new DataTable();

            if (claseTemporal.FacturaGlobalVersatilActivar)
            {
                dt = LeerTicketDetFgv(idsucursal, idterminal, idrecibo);
            }
            else if (idsuco == idsucursal && idtero == idterminal)
            {
                dt = LeerTicketDet(idsucursal, idterminal, idrecibo, ClassAb.Clocal);
            }
            else
            {
                // A receipt from another branch or terminal gets its detail lines from ClassRec,
                // not from the local reader pointed at the other connection.
                dt = ClassRec.LeerTicketDet(idsucursal, idterminal, idrecibo);
            }
            return dt;
        }
        //*************************************************************************
        public DataTable LeerReciboDetalleCobrar(int idsucursal, int idterminal, int idrecibo, int idsuco, int idtero)
        {
            
            DataTable dt = new DataTable();

            if (claseTemporal.FacturaGlobalVersatilActivar)
            {
                dt = LeerTicketDetCobrarFgv(idsucursal, idterminal, idrecibo);
            }
            else if (idsuco == idsucursal && idtero == idterminal)
            {
                dt = LeerTicketDetCobrar(idsucursal, idterminal, idrecibo, ClassAb.Clocal);
            }
            else
            {
                // Here the remote case reuses the local reader with ClassAb.Cnube instead of going
                // through ClassRec, so the same query runs against the other connection.
                dt = LeerTicketDetCobrar(idsucursal, idterminal, idrecibo, ClassAb.Cnube);
            }
            return dt;
        }
        //*************************************************************************
        public DataTable LeerReciboDetalleImpuestos(int idsucursal, int idterminal, int idrecibo, int idsuco, int idtero)
        {
            DataTable dt = new DataTable();

            if (claseTemporal.FacturaGlobalVersatilActivar)
            {
                dt = LeerTicketDetImpuestosFgv(idsucursal, idterminal, idrecibo);
            }
            else if (idsuco == idsucursal && idtero == idterminal)
            {
                dt = LeerTicketDetImpuestos(idsucursal, idterminal, idrecibo, ClassAb.Clocal);
            }
            else
            {
                // As in LeerReciboDetalleCobrar, the local and remote branches differ only in the
                // connection value passed.
                dt = LeerTicketDetImpuestos(idsucursal, idterminal, idrecibo, ClassAb.Cnube);
            }
            return dt;
        }
        //*************************************************************************
        public DataTable LeerReciboPagosMostrar(int idsucursal, int idterminal, int idrecibo, int idsuco, int idtero)
        {
            DataTable dt = new DataTable();

            if (claseTemporal.FacturaGlobalVersatilActivar)
            {
                dt = LeerTicketFormasCantRecibidaMostrarFgv(idsucursal, idterminal, idrecibo);
            }
            else if (idsuco == idsucursal && idtero == idterminal)
            {
                // The local payments reader takes no connection value, unlike most local reads in
                // this region, and the remote case goes to ClassRec.
                dt = LeerTicketFormasCantRecibidaMostrar(idsucursal, idterminal, idrecibo);
            }
            else
            {
                dt = ClassRec.LeerTicketFormasCantRecibidaMostrar(idsucursal, idterminal, idrecibo);
            }
            return dt;
        }
        //*************************************************************************
        public DataTable LeerReciboFormasCambio(int idsucursal, int idterminal, int idrecibo, int idsuco, int idtero)
        {
            DataTable dt = new DataTable();

            if (claseTemporal.FacturaGlobalVersatilActivar)
            {
                dt = LeerTicketFormasCambioFgv(idsucursal, idterminal, idrecibo);
            }
            else if (idsuco == idsucursal && idtero == idterminal)
            {
                dt = LeerTicketFormasCambio(idsucursal, idterminal, idrecibo,ClassAb.Clocal);
            }
            else
            {
                // Remote receipts use the same change reader, pointed at ClassAb.Cnube.
                dt = LeerTicketFormasCambio(idsucursal, idterminal, idrecibo, ClassAb.Cnube);
            }
            return dt;
        }
        //*************************************************************************
        public DataTable LeerReciboIvasImpPrint(int idsucursal, int idterminal, int idrecibo, int idsuco, int idtero)
        {
            DataTable dt = new DataTable();

            if (claseTemporal.FacturaGlobalVersatilActivar)
            {
                dt = LeerTicketIvasImpPrintFgv(idsucursal, idterminal, idrecibo);
            }
            else if (idsuco == idsucursal && idtero == idterminal)
            {
                // The local reader receives only the receipt id. Branch and terminal are not
                // forwarded here, although the Fgv and ClassRec calls get all three values.
                dt = LeerTicketIvasImpPrint(idrecibo);
            }
            else
            {
                dt = ClassRec.LeerTicketIvasImpPrint(idsucursal, idterminal, idrecibo);
            }
            return dt;
        }
        //*************************************************************************
        public DataTable LeerReciboDetAgrupadoBinario(int idsucursal, int idterminal, int idrecibo, int idsuco, int idtero)
        {
            DataTable dt = new DataTable();

            if (claseTemporal.FacturaGlobalVersatilActivar)
            {
                dt = LeerTicketDetAgrupadoBinarioFgv(idsucursal, idterminal, idrecibo);
            }
            else if (idsuco == idsucursal && idtero == idterminal)
            {
                // As in LeerReciboIvasImpPrint, the local call passes only the receipt id, while
                // the other two sources are keyed by branch, terminal and receipt.
                dt = LeerTicketDetAgrupadoBinario(idrecibo);
            }
            else
            {
                dt = ClassRec.LeerTicketDetAgrupadoBinario(idsucursal, idterminal, idrecibo);
            }
            return dt;
        }
        //*************************************************************************
        public DataTable LeerReciboPedimentos(int idsucursal, int idterminal, int idrecibo, int idsuco, int idtero)
        {
            DataTable dt = new DataTable();

            if (claseTemporal.FacturaGlobalVersatilActivar)
            {
                dt = LeerTicketDetPedimentosFgv(idsucursal, idterminal, idrecibo);
            }
            else if (idsuco == idsucursal && idtero == idterminal)
            {
                dt = LeerTicketDetPedimentos(idsucursal, idterminal, idrecibo, ClassAb.Clocal);
            }
            else
            {
                // The remote pedimentos read is the same local reader with ClassAb.Cnube.
                dt = LeerTicketDetPedimentos(idsucursal, idterminal, idrecibo, ClassAb.Cnube);
            }
            return dt;
        }
        //*************************************************************************
        public int LeerReciboIdFormaRecibidaMayor(int idsucursal, int idterminal, int idrecibo, int idsuco, int idtero)
        {
            // Returns a single id instead of a table. It starts at 0 and is overwritten in every
            // branch by the value its reader returns.
            int idFormaRecibida = 0;

            if (claseTemporal.FacturaGlobalVersatilActivar)
            {
                idFormaRecibida = LeerIdCantRecibidaMayorFgv(idsucursal, idterminal, idrecibo);
            }
            else if (idsuco == idsucursal && idtero == idterminal)
            {
                idFormaRecibida = LeerIdCantRecibidaMayor(idsucursal, idterminal, idrecibo, ClassAb.Clocal);
            }
            else
            {
                // The remote case reuses the same reader against ClassAb.Cnube.
                idFormaRecibida = LeerIdCantRecibidaMayor(idsucursal, idterminal, idrecibo, ClassAb.Cnube);
            }
            return idFormaRecibida;
        }
        //*************************************************************************

        #endregion "Leer Local"

        #region "Subir Ticket SQL"
        //***********************************************************************
        public string InsertTicketComplete(DataTable dtTickets, string conexion)
        {
            // Collects the pieces for every ticket in dtTickets into one string. An empty table
            // yields an empty string.
            StringBuilder sb = new StringBuilder();

            foreach (DataRow dr in dtTickets.Rows)
            {
                // The id and terminal are read both as numbers and as their original text. The
                // numbers feed the child reads and delete pieces; InsertTicketBase receives the
                // text for those two values.
                int tic_id = Convert.ToInt32(dr["tic_id"]); string strTicId = dr["tic_id"].ToString();
                int tic_idsucursal = Convert.ToInt32(dr["tic_idsucursal"]);
                int tic_idterminal = Convert.ToInt32(dr["tic_idterminal"]); string strTicIdterminal = dr["tic_idterminal"].ToString();
                int tic_id2 = Convert.ToInt32(dr["tic_id2"]);
                int tic_idterminal2 = Convert.ToInt32(dr["tic_idterminal2"]);
                int tic_idnube = Convert.ToInt32(dr["tic_idnube"]);
                int tic_idserver = Convert.ToInt32(dr["tic_idserver"]);
                string tic_tipoticket = dr["tic_tipoticket"].ToString();
                string tic_tipocancelacion = dr["tic_tipocancelacion"].ToString();
                int tic_numeroarticulos = Convert.ToInt32(dr["tic_numeroarticulos"]);
                string tic_foliopinpad = dr["tic_foliopinpad"].ToString();
                string tic_clienteetiqueta = dr["tic_clienteetiqueta"].ToString();
                int tic_idcliente = Convert.ToInt32(dr["tic_idcliente"]);
                int tic_iddireccion = Convert.ToInt32(dr["tic_iddireccion"]);
                int tic_idrutaentrega = Convert.ToInt32(dr["tic_idrutaentrega"]);
                int tic_idusuario = Convert.ToInt32(dr["tic_idusuario"]);
                int tic_idvendedor = Convert.ToInt32(dr["tic_idvendedor"]);
                int tic_idrepartidor = Convert.ToInt32(dr["tic_idrepartidor"]);
                int tic_dirlibre = Convert.ToInt32(dr["tic_dirlibre"]);
                string tic_direccionlibre = dr["tic_direccionlibre"].ToString();
                DateTime tic_fecha = Convert.ToDateTime(dr["tic_fecha"]);
                DateTime tic_fechaventa = Convert.ToDateTime(dr["tic_fechaventa"]);
                string tic_subtotal = dr["tic_subtotal"].ToString();
                string tic_descuento = dr["tic_descuento"].ToString();
                string tic_iva = dr["tic_iva"].ToString();
                string tic_impuestos = dr["tic_impuestos"].ToString();
                string tic_retencionisr = dr["tic_retencionisr"].ToString();
                string tic_retencioniva = dr["tic_retencioniva"].ToString();
                string tic_retencioniep = dr["tic_retencioniep"].ToString();
                string tic_total = dr["tic_total"].ToString();
                string tic_saldoanterior = dr["tic_saldoanterior"].ToString();
                string tic_cargo = dr["tic_cargo"].ToString();
                int tic_idmoneda = Convert.ToInt32(dr["tic_idmoneda"]);
                string tic_tipocambio = dr["tic_tipocambio"].ToString();
                int tic_idformapagoweb = Convert.ToInt32(dr["tic_idformapagoweb"]);
                int tic_idmetodopagoweb = Convert.ToInt32(dr["tic_idmetodopagoweb"]);
                string tic_claveweb = dr["tic_claveweb"].ToString();
                string tic_cadenacfdi = dr["tic_cadenacfdi"].ToString();
                string tic_comentarios = dr["tic_comentarios"].ToString();
                string tic_clientenumero = dr["tic_clientenumero"].ToString();
                int tic_facturado = Convert.ToInt32(dr["tic_facturado"]);
                int tic_idcortex = Convert.ToInt32(dr["tic_idcortex"]);
                int tic_idcortez = Convert.ToInt32(dr["tic_idcortez"]);
                int tic_idformapago = Convert.ToInt32(dr["tic_idformapago"]);
                // tic_idusuariopago is not read from the row, so every ticket is written with 1
                // here.
                int tic_idusuariopago = 1;
                int tic_enviado2 = Convert.ToInt32(dr["tic_enviado2"]);
                int tic_cuentatemporal = Convert.ToInt32(dr["tic_cuentatemporal"]);
                int tic_cuefolio = Convert.ToInt32(dr["tic_cuefolio"]);
                int tic_cuepersonas = Convert.ToInt32(dr["tic_cuepersonas"]);
                int tic_cueidmesero = Convert.ToInt32(dr["tic_cueidmesero"]);
                string tic_cuereferencia = dr["tic_cuereferencia"].ToString();
                // A null tic_cuefechainicio, or any other null number or date column, throws here.
                // The exception leaves the method, so the pieces already built for earlier tickets
                // are lost too.
                DateTime tic_cuefechainicio = Convert.ToDateTime(dr["tic_cuefechainicio"]);
                int tic_idformapagoglobal = Convert.ToInt32(dr["tic_idformapagoglobal"]);
                string tic_formapagoglobal = dr["tic_formapagoglobal"].ToString();
                int tic_status = Convert.ToInt32(dr["tic_status"]);


                // All child tables are read through the connection passed in, keyed by branch,
                // terminal and ticket id, before anything is appended, so the checks below see the
                // full set.
                DataTable dtTicketsDet = LeerTicketDet(tic_idsucursal, tic_idterminal, tic_id, conexion);
                DataTable dtTicketsDetImp = LeerTicketDetImpuestos(tic_idsucursal, tic_idterminal, tic_id, conexion);
                DataTable dtTicketsDetPed = LeerTicketDetPedimentos(tic_idsucursal, tic_idterminal, tic_id, conexion);
                DataTable dtTicketsFormas = LeerTicketFormas(tic_idsucursal, tic_idterminal, tic_id,conexion);
                DataTable dtTicketsFormasCam = LeerTicketFormasCambio(tic_idsucursal, tic_idterminal, tic_id,conexion);
                DataTable dtTicketsFormasCanR = LeerTicketFormasCantRecibida(tic_idsucursal, tic_idterminal, tic_id,conexion);
                DataTable dtTicketsIvasImp = LeerTicketIvasImp(tic_idsucursal, tic_idterminal, tic_id,conexion);
                DataTable dtTicketsRetenciones = LeerTicketRetenciones(tic_idsucursal, tic_idterminal, tic_id,conexion);
                DataTable dtTicketsDetLotes = LeerTicketLotes(tic_idsucursal, tic_idterminal, tic_id, conexion);


                // Detail lines, payment forms and the tax summary are required. Per-line taxes are
                // optional because a fallback exists below. Pedimentos, change, received amounts,
                // retentions and lots are not checked, and an empty table for any of them still
                // goes to its insert method.
                bool okDet = ClassAb.DatatableWhithRows(dtTicketsDet);
                bool okDetImp = ClassAb.DatatableWhithRows(dtTicketsDetImp);
                bool okFor = ClassAb.DatatableWhithRows(dtTicketsFormas);
                bool okImp = ClassAb.DatatableWhithRows(dtTicketsIvasImp);

                if (okDet && okFor && okImp)
                {

                    // Every delete piece for this ticket key comes before any insert piece.
                    // Running the string therefore removes an existing copy of the ticket and its
                    // children and writes them fresh, instead of adding duplicate rows.
                    sb.Append(BorrarTicket(tic_idsucursal, tic_idterminal, tic_id));
                    sb.Append(BorrarTicketDet(tic_idsucursal, tic_idterminal, tic_id));
                    sb.Append(BorrarTicketDetImpuestos(tic_idsucursal, tic_idterminal, tic_id));
                    sb.Append(BorrarTicketDetPedimentos(tic_idsucursal, tic_idterminal, tic_id));
                    sb.Append(BorrarTicketFormas(tic_idsucursal, tic_idterminal, tic_id));
                    sb.Append(BorrarTicketFormasCambio(tic_idsucursal, tic_idterminal, tic_id));
                    sb.Append(BorrarTicketFormasCantRecibida(tic_idsucursal, tic_idterminal, tic_id));
                    sb.Append(BorrarTicketIvasImp(tic_idsucursal, tic_idterminal, tic_id));
                    sb.Append(BorrarTicketRetenciones(tic_idsucursal, tic_idterminal, tic_id));
                    sb.Append(BorrarTicketDetLotes(tic_idsucursal, tic_idterminal, tic_id));

                    // The header is the first insert, followed by its children in the same order
                    // as the child reads above.
                    sb.Append(InsertTicketBase(strTicId, tic_idsucursal, strTicIdterminal, tic_id2, tic_idterminal2, tic_idnube, tic_idserver, tic_tipoticket, tic_tipocancelacion, tic_numeroarticulos, tic_foliopinpad, tic_clienteetiqueta, tic_idcliente, tic_iddireccion, tic_idrutaentrega, tic_idusuario, tic_idvendedor, tic_idrepartidor, tic_dirlibre, tic_direccionlibre, tic_fecha, tic_fechaventa, tic_subtotal, tic_descuento, tic_iva, tic_impuestos, tic_retencionisr, tic_retencioniva, tic_retencioniep, tic_total, tic_saldoanterior, tic_cargo, tic_idmoneda, tic_tipocambio, tic_idformapagoweb, tic_idmetodopagoweb, tic_claveweb, tic_cadenacfdi, tic_comentarios, tic_clientenumero, tic_facturado, tic_idcortex, tic_idcortez, tic_idformapago, tic_idusuariopago, tic_enviado2, tic_cuentatemporal, tic_cuefolio, tic_cuepersonas, tic_cueidmesero, tic_cuereferencia, tic_cuefechainicio, tic_idformapagoglobal, tic_formapagoglobal, tic_status));
                    sb.Append(InsertTicketDet(tic_id, tic_idsucursal, tic_idterminal, dtTicketsDet));
                    // When the ticket has no per-line tax rows, InsertTicketDetImpuestosIdArts
                    // builds them from the detail table instead. One of the two tax inserts is
                    // always appended.
                    if (okDetImp)
                    {
                        sb.Append(InsertTicketDetImpuestos(tic_id, tic_idsucursal, tic_idterminal, dtTicketsDetImp));
                    }
                    else
                    {
                        sb.Append(InsertTicketDetImpuestosIdArts(tic_id, tic_idsucursal, tic_idterminal, dtTicketsDet));
                    }
                    sb.Append(InsertTicketDetPedimentos(tic_id, tic_idsucursal, tic_idterminal, dtTicketsDetPed));
                    sb.Append(InsertTicketFormas(tic_id, tic_idsucursal, tic_idterminal, dtTicketsFormas));
                    // InsertTicketFormasCambio and InsertTicketRetencionesSubir get only their
                    // tables, not the ticket key. The retentions call also passes two empty
                    // strings and false.
                    sb.Append(InsertTicketFormasCambio(dtTicketsFormasCam));
                    sb.Append(InsertTicketFormasCantRecibida(tic_id, tic_idsucursal, tic_idterminal, dtTicketsFormasCanR));
                    sb.Append(InsertTicketIvasImpCobrado(tic_id, tic_idsucursal, tic_idterminal, dtTicketsIvasImp));
                    sb.Append(InsertTicketRetencionesSubir(dtTicketsRetenciones, string.Empty, string.Empty, false));
                    sb.Append(InsertTicketDetLotes(tic_id, tic_idsucursal, tic_idterminal, dtTicketsDetLotes));
                }
                else
                {
                    // One ticket missing a required table discards everything built so far and
                    // stops the loop, so the result is all or nothing. Example: with three tickets
                    // where the second has no payment forms, the first ticket's pieces are
                    // cleared, the third is never read, and the method returns an empty string.
                    sb.Clear();
                    break;

                }
            }
            return sb.ToString();
        }
        //***********************************************************************
        #endregion "Subir Ticket SQL"


        #region "Bajar Ticket SQL"
        //***********************************************************************
        public string InsertTicketCompleteBajar(DataTable dtTickets,string conexion)
        {
            // Uses the same per-ticket reading and piece order as InsertTicketComplete, but with
            // no gate on required tables. Every row in dtTickets produces its deletes and inserts,
            // even when its detail, payment or tax tables are empty.
            StringBuilder sb = new StringBuilder();

            foreach (DataRow dr in dtTickets.Rows)
            {
                // As on the upload side, id and terminal are kept both as numbers for the child
                // reads and as text for InsertTicketBase.
                int tic_id = Convert.ToInt32(dr["tic_id"]); string strTicId = dr["tic_id"].ToString();
                int tic_idsucursal = Convert.ToInt32(dr["tic_idsucursal"]);
                int tic_idterminal = Convert.ToInt32(dr["tic_idterminal"]); string strTicIdterminal = dr["tic_idterminal"].ToString();
                int tic_id2 = Convert.ToInt32(dr["tic_id2"]);
                int tic_idterminal2 = Convert.ToInt32(dr["tic_idterminal2"]);
                int tic_idnube = Convert.ToInt32(dr["tic_idnube"]);
                int tic_idserver = Convert.ToInt32(dr["tic_idserver"]);
                string tic_tipoticket = dr["tic_tipoticket"].ToString();
                string tic_tipocancelacion = dr["tic_tipocancelacion"].ToString();
                int tic_numeroarticulos = Convert.ToInt32(dr["tic_numeroarticulos"]);
                string tic_foliopinpad = dr["tic_foliopinpad"].ToString();
                string tic_clienteetiqueta = dr["tic_clienteetiqueta"].ToString();
                int tic_idcliente = Convert.ToInt32(dr["tic_idcliente"]);
                int tic_iddireccion = Convert.ToInt32(dr["tic_iddireccion"]);
                int tic_idrutaentrega = Convert.ToInt32(dr["tic_idrutaentrega"]);
                int tic_idusuario = Convert.ToInt32(dr["tic_idusuario"]);
                int tic_idvendedor = Convert.ToInt32(dr["tic_idvendedor"]);
                int tic_idrepartidor = Convert.ToInt32(dr["tic_idrepartidor"]);
                int tic_dirlibre = Convert.ToInt32(dr["tic_dirlibre"]);
                string tic_direccionlibre = dr["tic_direccionlibre"].ToString();
                DateTime tic_fecha = Convert.ToDateTime(dr["tic_fecha"]);
                DateTime tic_fechaventa = Convert.ToDateTime(dr["tic_fechaventa"]);
                string tic_subtotal = dr["tic_subtotal"].ToString();
                string tic_descuento = dr["tic_descuento"].ToString();
                string tic_iva = dr["tic_iva"].ToString();
                string tic_impuestos = dr["tic_impuestos"].ToString();
                string tic_retencionisr = dr["tic_retencionisr"].ToString();
                string tic_retencioniva = dr["tic_retencioniva"].ToString();
                string tic_retencioniep = dr["tic_retencioniep"].ToString();
                string tic_total = dr["tic_total"].ToString();
                string tic_saldoanterior = dr["tic_saldoanterior"].ToString();
                string tic_cargo = dr["tic_cargo"].ToString();
                int tic_idmoneda = Convert.ToInt32(dr["tic_idmoneda"]);
                string tic_tipocambio = dr["tic_tipocambio"].ToString();
                int tic_idformapagoweb = Convert.ToInt32(dr["tic_idformapagoweb"]);
                int tic_idmetodopagoweb = Convert.ToInt32(dr["tic_idmetodopagoweb"]);
                string tic_claveweb = dr["tic_claveweb"].ToString();
                string tic_cadenacfdi = dr["tic_cadenacfdi"].ToString();
                string tic_comentarios = dr["tic_comentarios"].ToString();
                string tic_clientenumero= dr["tic_clientenumero"].ToString();
                int tic_facturado = Convert.ToInt32(dr["tic_facturado"]);
                int tic_idcortex = Convert.ToInt32(dr["tic_idcortex"]);
                int tic_idcortez = Convert.ToInt32(dr["tic_idcortez"]);
                int tic_idformapago = Convert.ToInt32(dr["tic_idformapago"]);
                // The paying user is fixed at 1 here as well, not read from the row.
                int tic_idusuariopago = 1;
                int tic_enviado2 =Convert.ToInt32(dr["tic_enviado2"]);
                int tic_cuentatemporal = Convert.ToInt32(dr["tic_cuentatemporal"]);
                int tic_cuefolio = Convert.ToInt32(dr["tic_cuefolio"]);
                int tic_cuepersonas = Convert.ToInt32(dr["tic_cuepersonas"]);
                int tic_cueidmesero= Convert.ToInt32(dr["tic_cueidmesero"]);
                string tic_cuereferencia = dr["tic_cuereferencia"].ToString();
                DateTime tic_cuefechainicio = Convert.ToDateTime(dr["tic_cuefechainicio"]);
                int tic_idformapagoglobal = Convert.ToInt32(dr["tic_idformapagoglobal"]);
                string tic_formapagoglobal = dr["tic_formapagoglobal"].ToString();
                int tic_status=Convert.ToInt32(dr["tic_status"]);


                // The child tables are read from the connection passed in, so the same method can
                // pull tickets from whichever database the caller names.
                DataTable dtTicketsDet = LeerTicketDet(tic_idsucursal, tic_idterminal, tic_id,conexion);
                DataTable dtTicketsDetImp = LeerTicketDetImpuestos(tic_idsucursal, tic_idterminal, tic_id,conexion);
                DataTable dtTicketsDetPed = LeerTicketDetPedimentos(tic_idsucursal, tic_idterminal, tic_id,conexion);
                DataTable dtTicketsFormas = LeerTicketFormas(tic_idsucursal, tic_idterminal, tic_id,conexion);
                DataTable dtTicketsFormasCam = LeerTicketFormasCambio(tic_idsucursal, tic_idterminal, tic_id,conexion);
                DataTable dtTicketsFormasCanR = LeerTicketFormasCantRecibida(tic_idsucursal, tic_idterminal, tic_id,conexion);
                DataTable dtTicketsIvasImp = LeerTicketIvasImp(tic_idsucursal, tic_idterminal, tic_id,conexion);
                DataTable dtTicketsRetenciones = LeerTicketRetenciones(tic_idsucursal, tic_idterminal, tic_id,conexion);
                DataTable dtTicketsDetLotes = LeerTicketLotes(tic_idsucursal, tic_idterminal, tic_id,conexion);


                ClassAb.DatatableWhithRows(dtTicketsDet);
                // Only the per-line tax check decides anything in this method. It chooses between
                // the stored per-line taxes and the fallback built from the detail table.
                bool okDetImp = ClassAb.DatatableWhithRows(dtTicketsDetImp);
                ClassAb.DatatableWhithRows(dtTicketsFormas);
                ClassAb.DatatableWhithRows(dtTicketsIvasImp);


                // Deletes for the ticket key again come before the inserts for the same ticket, so
                // the target ends with one fresh copy.
                sb.Append(BorrarTicket(tic_idsucursal, tic_idterminal, tic_id));
                sb.Append(BorrarTicketDet(tic_idsucursal, tic_idterminal, tic_id));
                sb.Append(BorrarTicketDetImpuestos(tic_idsucursal, tic_idterminal, tic_id));
                sb.Append(BorrarTicketDetPedimentos(tic_idsucursal, tic_idterminal, tic_id));
                sb.Append(BorrarTicketFormas(tic_idsucursal, tic_idterminal, tic_id));
                sb.Append(BorrarTicketFormasCambio(tic_idsucursal, tic_idterminal, tic_id));
                sb.Append(BorrarTicketFormasCantRecibida(tic_idsucursal, tic_idterminal, tic_id));
                sb.Append(BorrarTicketIvasImp(tic_idsucursal, tic_idterminal, tic_id));
                sb.Append(BorrarTicketRetenciones(tic_idsucursal, tic_idterminal, tic_id));
                sb.Append(BorrarTicketDetLotes(tic_idsucursal, tic_idterminal, tic_id));

                sb.Append(InsertTicketBase(strTicId, tic_idsucursal, strTicIdterminal, tic_id2, tic_idterminal2, tic_idnube, tic_idserver, tic_tipoticket, tic_tipocancelacion, tic_numeroarticulos, tic_foliopinpad, tic_clienteetiqueta, tic_idcliente, tic_iddireccion, tic_idrutaentrega, tic_idusuario, tic_idvendedor, tic_idrepartidor, tic_dirlibre, tic_direccionlibre, tic_fecha, tic_fechaventa, tic_subtotal, tic_descuento, tic_iva, tic_impuestos, tic_retencionisr, tic_retencioniva, tic_retencioniep, tic_total, tic_saldoanterior, tic_cargo, tic_idmoneda, tic_tipocambio, tic_idformapagoweb, tic_idmetodopagoweb, tic_claveweb, tic_cadenacfdi, tic_comentarios, tic_clientenumero, tic_facturado, tic_idcortex, tic_idcortez, tic_idformapago, tic_idusuariopago, tic_enviado2, tic_cuentatemporal, tic_cuefolio, tic_cuepersonas, tic_cueidmesero, tic_cuereferencia, tic_cuefechainicio, tic_idformapagoglobal, tic_formapagoglobal, tic_status));
                sb.Append(InsertTicketDet(tic_id, tic_idsucursal, tic_idterminal, dtTicketsDet));
                if (okDetImp)
                {
                    sb.Append(InsertTicketDetImpuestos(tic_id, tic_idsucursal, tic_idterminal, dtTicketsDetImp));
                }
                else
                {
                    sb.Append(InsertTicketDetImpuestosIdArts(tic_id, tic_idsucursal, tic_idterminal, dtTicketsDet));
                }
                sb.Append(InsertTicketDetPedimentos(tic_id, tic_idsucursal, tic_idterminal, dtTicketsDetPed));
                sb.Append(InsertTicketFormas(tic_id, tic_idsucursal, tic_idterminal, dtTicketsFormas));
                sb.Append(InsertTicketFormasCambio(dtTicketsFormasCam));
                sb.Append(InsertTicketFormasCantRecibida(tic_id, tic_idsucursal, tic_idterminal, dtTicketsFormasCanR));
                sb.Append(InsertTicketIvasImpCobrado(tic_id, tic_idsucursal, tic_idterminal, dtTicketsIvasImp));
                sb.Append(InsertTicketRetencionesSubir(dtTicketsRetenciones, string.Empty, string.Empty, false));
                sb.Append(InsertTicketDetLotes(tic_id, tic_idsucursal, tic_idterminal, dtTicketsDetLotes));

            }
            // Nothing clears the builder, so the result holds the pieces of every ticket in row
            // order. An empty table gives an empty string.
            return sb.ToString();
        }
        //***********************************************************************
        #endregion "Bajar Ticket SQL"
    }
}
