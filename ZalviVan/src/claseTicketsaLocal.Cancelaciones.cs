/*
 * Builds SQL text that copies cancelled tickets, with their detail, tax, payment-form, IVA and
 * retention rows, from a local database to the cloud, and reads cancellations back for listings.
 * The script builders only return strings of semicolon-terminated statements, one per line; the
 * caller runs them. InsertTicketCancel reads each cancellation's child tables through the conexion
 * string, then emits delete statements ahead of the inserts for the same keys.
 * UpdateTicketCancelEnviado then marks those rows as sent. The Leer methods query the local
 * ticketscancelados table joined to clients, employees and currencies.
 */
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Linq;
using System.Text;

namespace ZalviVan
{
    public partial class claseTicketsaLocal
    {
        /// <summary>
        /// Turns each payment-form row into one INSERT for ticketsformasdepagocp and joins them in
        /// row order; an empty table gives an empty string. The decimals are read with the mexico
        /// format provider, so any text values in the row are parsed by that culture's rules.
        /// Example: two rows give two INSERT lines, each ending in a semicolon and a newline.
        /// </summary>
        public string InsertTicketFormascp(int idticket, int idsucursal, int idterminal,
                                         DataTable dtFormas)
        {
            string scriptFormas = string.Empty;

            foreach (DataRow drFormasc128 in dtFormas.Rows)
            {
                // Every column must be present and convertible; a DBNull in an int or decimal
                // column makes Convert throw, which stops the whole script.
                int idformapago = Convert.ToInt32(drFormasc128["ticf_idformapago"]);
                decimal cantidad = Convert.ToDecimal(drFormasc128["ticf_cantidad"], mexico);
                decimal cantidadm1 = Convert.ToDecimal(drFormasc128["ticf_cantidadm1"], mexico);
                int idmoneda = Convert.ToInt32(drFormasc128["ticf_idmoneda"]);
                decimal tipocambio = Convert.ToDecimal(drFormasc128["ticf_tipocambio"], mexico);

                // The row's own ticket, branch and terminal ids are never read. The arguments are
                // used for every row, so all rows are attached to the same ticket.
                string scriptFormasBase = InsertTicketFormasBasecp(idticket, idsucursal, idterminal,
                                                                idformapago,
                                                                cantidad,
                                                                cantidadm1,
                                                                idmoneda,
                                                                tipocambio);
                scriptFormas += scriptFormasBase;
            }

            return scriptFormas;
        }

        /// <summary>
        /// Writes one INSERT with every value unquoted, since all eight are numbers. Placeholders
        /// {0} to {7} must stay in the same order as both the column list and the arguments.
        /// string.Format turns the decimals into text, so their form follows the culture in effect
        /// when it runs.
        /// </summary>
        public string InsertTicketFormasBasecp(int idticket, int idsucursal, int idterminal, 
                                           int idformapago, decimal cantidad, decimal cantidadm1, 
                                           int idmoneda, decimal tipocambio)
        {
            return string.Format("INSERT ticketsformasdepagocp " +
                "(ticf_idticket, " +
                "ticf_idsucursal, " +
                "ticf_idterminal, " +
                "ticf_idformapago, " +
                "ticf_cantidad, " +
                "ticf_cantidadm1, " +
                "ticf_idmoneda, " +
                "ticf_tipocambio) " +
                "VALUES " +
                "(" +
                "{0}, " +
                "{1}, " +
                "{2}, " +
                "{3}, " +
                "{4}, " +
                "{5}, " +
                "{6}, " +
                "{7} " +
                ");" + Environment.NewLine, idticket, idsucursal, idterminal,
                                            idformapago, cantidad, cantidadm1,
                                            idmoneda, tipocambio);
        }

        /// <summary>
        /// Builds a replace script for every cancellation row in dtTickets, reading its child rows
        /// from the local database named by conexion. Each row adds six deletes, then the
        /// ticketscancelados insert, then the five child-table inserts. If any cancellation has no
        /// detail, detail-tax, payment-form or IVA rows, the whole result is empty, including text
        /// already built for earlier rows, and later rows are never looked at. Example: with three
        /// rows where the second has no payment forms, the method returns an empty string, not the
        /// first row's script.
        /// </summary>
        public string InsertTicketCancel(DataTable dtTickets, string conexion)
        {
            string script = string.Empty;

            foreach (DataRow drTickets in dtTickets.Rows)
            {
                // Every column below must exist in dtTickets. Int and date columns pass through
                // Convert, so a DBNull in any of them throws, while text and money columns become
                // empty strings.
                int IdCancelado = Convert.ToInt32(drTickets["tic_idcancelado"]);
                int IdSucursal = Convert.ToInt32(drTickets["tic_idsucursal"]);
                int IdTerminal = Convert.ToInt32(drTickets["tic_idterminal"]);
                int IdTicket = Convert.ToInt32(drTickets["tic_idticket"]);
                string TipoTicket = drTickets["tic_tipoticket"].ToString();
                string TipoCancelacion = drTickets["tic_tipocancelacion"].ToString();
                int NumeroArticulos = Convert.ToInt32(drTickets["tic_numeroarticulos"]);
                string FolioPinPad = drTickets["tic_foliopinpad"].ToString();
                string clienteetiqueta = drTickets["tic_clienteetiqueta"].ToString();
                int IdCliente = Convert.ToInt32(drTickets["tic_idcliente"]);
                int IdDireccion = Convert.ToInt32(drTickets["tic_iddireccion"]);
                int idrutaentrega = Convert.ToInt32(drTickets["tic_idrutaentrega"]);
                int IdUsuario = Convert.ToInt32(drTickets["tic_idusuario"]);
                int IdVendedor = Convert.ToInt32(drTickets["tic_idvendedor"]);
                int idrepartidor = Convert.ToInt32(drTickets["tic_idrepartidor"]);
                int dirlibre = Convert.ToInt32(drTickets["tic_dirlibre"]);
                string direccionlibre = drTickets["tic_direccionlibre"].ToString();
                DateTime Fecha = Convert.ToDateTime(drTickets["tic_fecha"]);
                DateTime FechaVenta = Convert.ToDateTime(drTickets["tic_fechaventa"]);
                // Money values stay as text and are passed on unchanged, so no culture parsing
                // happens for them.
                string Subtotal = drTickets["tic_subtotal"].ToString();
                string Descuento = drTickets["tic_descuento"].ToString();
                string Iva = drTickets["tic_iva"].ToString();
                string Impuestos = drTickets["tic_impuestos"].ToString();
                string Total = drTickets["tic_total"].ToString();
                string saldoanterior = drTickets["tic_saldoanterior"].ToString();
                string cargo = drTickets["tic_cargo"].ToString();
                int IdMoneda = Convert.ToInt32(drTickets["tic_idmoneda"]);
                string TipoCambio = drTickets["tic_tipocambio"].ToString();
                int idformapagoweb = Convert.ToInt32(drTickets["tic_idformapagoweb"]);
                int idmetodopagoweb = Convert.ToInt32(drTickets["tic_idmetodopagoweb"]);
                string claveweb = drTickets["tic_claveweb"].ToString();
                string cadenacfdi = drTickets["tic_cadenacfdi"].ToString();
                string Comentarios = drTickets["tic_comentarios"].ToString();
                string clientenumero = drTickets["tic_clientenumero"].ToString();
                int Facturado = Convert.ToInt32(drTickets["tic_facturado"]);
                int CorteX = Convert.ToInt32(drTickets["tic_idcortex"]);
                int CorteZ = Convert.ToInt32(drTickets["tic_idcortez"]);
                int reembolso = Convert.ToInt32(drTickets["tic_reembolso"]);
                // The cloud copy is written with tic_enviado set to 1, whatever the local row
                // holds.
                int Enviado = 1;

                //LEER LAS TABLAS DE LOCAL
                //EN DONDE SE ENCONTRARAN LOS DATOS DEL CANCELADO PARA GRABARLOS EN 
                //NUBE
                DataTable dtCancelDet = LeerTicketCancelDet(IdSucursal, IdTerminal, IdCancelado, conexion);
                // These reads and the one just above all use conexion and the header row's branch,
                // terminal and cancellation number.
                DataTable dtCancelDetImp = LeerTicketCancelDetImpuestos(IdSucursal, IdTerminal, IdCancelado, conexion);
                DataTable dtCancelFormasPago = LeerTicketCancelFormas(IdSucursal, IdTerminal, IdCancelado, conexion);
                DataTable dtTicketCancelIvasImp = LeerTicketCancelIvasImp(IdSucursal, IdTerminal, IdCancelado, conexion);
                // Retention rows are read and inserted but never checked, so a cancellation with
                // none still goes through.
                DataTable dtTicketCancelRetenciones = LeerTicketCancelRetenciones(IdSucursal, IdTerminal, IdCancelado, conexion);

                // ClassAb.DatatableWhithRows turns each table into the pass or fail value tested
                // just below.
                bool Val1 = ClassAb.DatatableWhithRows(dtCancelDet);
                bool Val2 = ClassAb.DatatableWhithRows(dtCancelDetImp);
                bool Val3 = ClassAb.DatatableWhithRows(dtCancelFormasPago);
                bool Val4 = ClassAb.DatatableWhithRows(dtTicketCancelIvasImp);

                // The single & evaluates all four values; the result is the same as with &&
                // because they are plain booleans already computed.
                if (Val1 & Val2 & Val3 & Val4)
                {
                    // Every delete is given the same branch, terminal and cancellation number as
                    // the inserts below.
                    string scriptCancelDeleteSingle = BorrarTicketCancelSingle(IdSucursal, IdTerminal, IdCancelado);
                    string scriptCancelDetDeleteSingle = BorrarTicketCancelDetSingle(IdSucursal, IdTerminal, IdCancelado);
                    string scriptCancelDetImpDelete = BorrarTicketCancelDetImpuestos(IdSucursal, IdTerminal, IdCancelado);
                    string scriptCancelFormasPagoDelete = BorrarTicketCancelFormasSingle(IdSucursal, IdTerminal, IdCancelado);
                    string scriptCancelIvasImpDelete = BorrarTicketCancelIvasImpSingle(IdSucursal, IdTerminal, IdCancelado);
                    string scriptCancelRetenciones = BorrarTicketCancelRetenciones(IdSucursal, IdTerminal, IdCancelado);

                    string ScriptCancelBase = InsertTicketCancelBase(IdCancelado,
                       IdSucursal,
                       IdTerminal,
                       IdTicket,
                       TipoTicket,
                       TipoCancelacion,
                       NumeroArticulos,
                       FolioPinPad,
                       clienteetiqueta,
                       IdCliente,
                       IdDireccion,
                       idrutaentrega,
                       IdUsuario,
                       IdVendedor,
                       idrepartidor,
                       dirlibre,
                       direccionlibre,
                       Fecha,
                       FechaVenta,
                       Subtotal,
                       Descuento,
                       Iva,
                       Impuestos,
                       Total,
                       saldoanterior,
                       cargo,
                       IdMoneda,
                       TipoCambio,
                       idformapagoweb,
                       idmetodopagoweb,
                       claveweb,
                       cadenacfdi,
                       Comentarios,
                       clientenumero,
                       Facturado,
                       CorteX,
                       CorteZ,
                       reembolso,
                       Enviado);

                    //INSERTS
                    string scriptCancelDet = InsertTicketCancelDet(dtCancelDet);
                    // Each child table is handed whole to its own Insert builder.
                    string scriptCancelDetImp = InsertTicketCancelDetImpuestos(dtCancelDetImp);
                    string scriptCancelFormasPago = InsertTicketCancelFormas(dtCancelFormasPago);
                    string scriptTicketCancelIvasImp = InsertTicketCancelIvasImp(dtTicketCancelIvasImp);
                    string scriptTicketCancelRetenciones = InsertTicketCancelRetenciones(dtTicketCancelRetenciones);

                    // Deletes go first, then the header, then its child rows; putting the deletes
                    // after the inserts would remove what the same script had just written.
                    script += scriptCancelDeleteSingle;
                    script += scriptCancelDetDeleteSingle;
                    script += scriptCancelDetImpDelete;
                    script += scriptCancelFormasPagoDelete;
                    script += scriptCancelIvasImpDelete;
                    script += scriptCancelRetenciones;

                    // The header insert comes before the child inserts, so each child row the
                    // script writes has its ticketscancelados row already in place.
                    script += ScriptCancelBase;

                    script += scriptCancelDet;
                    script += scriptCancelDetImp;
                    script += scriptCancelFormasPago;
                    script += scriptTicketCancelIvasImp;
                    script += scriptTicketCancelRetenciones;

                }
                else
                {
                    // Discards everything built so far and stops the loop, so the caller gets
                    // nothing rather than a partial script.
                    script = string.Empty;
                    break;
                }

            }

            return script;
        }

        /// <summary>
        /// Builds only the ticketscancelados header from an existing ticket, with no deletes and no
        /// child rows; the caller supplies the cancellation number, type and refund flag. Every row
        /// in dtTic gets the same idcancelado, so two rows give two INSERTs with one number.
        /// </summary>
        public string InsertTicketCancel(int idcancelado, string tipocancelacion, int reembolso,  DataTable dtTic)
        {
            string script = string.Empty;

            foreach (DataRow drTickets in dtTic.Rows)
            {
                // Unlike the other overload, the cancellation number, type and refund come from
                // the arguments rather than from the row.
                int IdCancelado = idcancelado;
                int IdSucursal = Convert.ToInt32(drTickets["tic_idsucursal"]);
                int IdTerminal = Convert.ToInt32(drTickets["tic_idterminal"]);
                // The ticket id is read from tic_id here, whereas the other overload reads
                // tic_idticket, so dtTic must have a tic_id column.
                int IdTicket = Convert.ToInt32(drTickets["tic_id"]);
                string TipoTicket = drTickets["tic_tipoticket"].ToString();
                string TipoCancelacion = tipocancelacion;
                int NumeroArticulos = Convert.ToInt32(drTickets["tic_numeroarticulos"]);
                string FolioPinPad = drTickets["tic_foliopinpad"].ToString();
                string clienteetiqueta = drTickets["tic_clienteetiqueta"].ToString();
                int IdCliente = Convert.ToInt32(drTickets["tic_idcliente"]);
                int IdDireccion = Convert.ToInt32(drTickets["tic_iddireccion"]);
                int idrutaentrega = Convert.ToInt32(drTickets["tic_idrutaentrega"]);
                int IdUsuario = Convert.ToInt32(drTickets["tic_idusuario"]);
                int IdVendedor = Convert.ToInt32(drTickets["tic_idvendedor"]);
                int idrepartidor = Convert.ToInt32(drTickets["tic_idrepartidor"]);
                int dirlibre = Convert.ToInt32(drTickets["tic_dirlibre"]);
                string direccionlibre = drTickets["tic_direccionlibre"].ToString();
                DateTime Fecha = Convert.ToDateTime(drTickets["tic_fecha"]);
                DateTime FechaVenta = Convert.ToDateTime(drTickets["tic_fechaventa"]);
                string Subtotal = drTickets["tic_subtotal"].ToString();
                string Descuento = drTickets["tic_descuento"].ToString();
                string Iva = drTickets["tic_iva"].ToString();
                string Impuestos = drTickets["tic_impuestos"].ToString();
                string Total = drTickets["tic_total"].ToString();
                string saldoanterior = drTickets["tic_saldoanterior"].ToString();
                string cargo = drTickets["tic_cargo"].ToString();
                int IdMoneda = Convert.ToInt32(drTickets["tic_idmoneda"]);
                string TipoCambio = drTickets["tic_tipocambio"].ToString();
                int idformapagoweb = Convert.ToInt32(drTickets["tic_idformapagoweb"]);
                int idmetodopagoweb = Convert.ToInt32(drTickets["tic_idmetodopagoweb"]);
                string claveweb = drTickets["tic_claveweb"].ToString();
                string cadenacfdi = drTickets["tic_cadenacfdi"].ToString();
                string Comentarios = drTickets["tic_comentarios"].ToString();
                string clientenumero = drTickets["tic_clientenumero"].ToString();
                int Facturado = Convert.ToInt32(drTickets["tic_facturado"]);
                int CorteX = Convert.ToInt32(drTickets["tic_idcortex"]);
                int CorteZ = Convert.ToInt32(drTickets["tic_idcortez"]);
                // 0 leaves the row marked as not sent; UpdateTicketCancelEnviado is the method
                // that sets it to 1.
                const int Enviado = 0;

                // Nothing here checks the ticket's child tables, so this overload never returns an
                // empty string when dtTic has rows.
                string ScriptCancelBase = InsertTicketCancelBase(IdCancelado,
                       IdSucursal,
                       IdTerminal,
                       IdTicket,
                       TipoTicket,
                       TipoCancelacion,
                       NumeroArticulos,
                       FolioPinPad,
                       clienteetiqueta,
                       IdCliente,
                       IdDireccion,
                       idrutaentrega,
                       IdUsuario,
                       IdVendedor,
                       idrepartidor,
                       dirlibre,
                       direccionlibre,
                       Fecha,
                       FechaVenta,
                       Subtotal,
                       Descuento,
                       Iva,
                       Impuestos,
                       Total,
                       saldoanterior,
                       cargo,
                       IdMoneda,
                       TipoCambio,
                       idformapagoweb,
                       idmetodopagoweb,
                       claveweb,
                       cadenacfdi,
                       Comentarios,
                       clientenumero,
                       Facturado,
                       CorteX,
                       CorteZ,
                       reembolso,
                       Enviado);

                // Headers are joined in row order with no separator beyond the newline each one
                // already ends with.
                script += ScriptCancelBase;
            }

            return script;
        }

        /// <summary>
        /// Writes one INSERT with 39 values. Numbers and ids go in bare, every text goes in quoted
        /// after EscaparComillas, and both dates use yyyy-MM-dd HH:mm:ss with a 24-hour clock.
        /// Money amounts and the exchange rate arrive as strings and are written quoted, exactly as
        /// they came; for example, a Total of 125.50 becomes '125.50'. Adding a column means adding
        /// its name, its {n} placeholder and its argument at the same position in all three lists.
        /// </summary>
        public string InsertTicketCancelBase(int IdCancelado, int IdSucursal, int IdTerminal, int IdTicket,
                                         string TipoTicket, string TipoCancelacion, int NumeroArticulos,
                                         string FolioPinPad, string clienteetiqueta, int IdCliente, int IdDireccion,
                                         int idrutaentrega, int IdUsuario, int IdVendedor, int idrepartidor,
                                         int dirlibre, string direccionlibre,
                                         DateTime Fecha, DateTime FechaVenta,
                                         string Subtotal, string Descuento, string Iva,
                                         string Impuestos, string Total, string saldoanterior,
                                         string cargo, int IdMoneda, string TipoCambio,
                                         int idformapagoweb, int idmetodopagoweb,
                                         string claveweb, string cadenacfdi,
                                         string Comentarios, string clientenumero,
                                         int Facturado, int CorteX, int CorteZ, int reembolso, int Enviado)
        {
            // The INSERT names no database or schema, so the row lands in whichever connection
            // later runs the script.
            return string.Format("INSERT ticketscancelados (" +
                "tic_idcancelado, " +
                "tic_idsucursal, " +
                "tic_idterminal, " +
                "tic_idticket, " +
                "tic_tipoticket, " +
                "tic_tipocancelacion, " +
                "tic_numeroarticulos, " +
                "tic_foliopinpad, " +
                "tic_clienteetiqueta, " +
                "tic_idcliente, " +
                "tic_iddireccion, " +
                "tic_idrutaentrega, " +
                "tic_idusuario, " +
                "tic_idvendedor, " +
                "tic_idrepartidor, " +
                "tic_dirlibre, " +
                "tic_direccionlibre, " +
                "tic_fecha, " +
                "tic_fechaventa, " +
                "tic_subtotal, " +
                "tic_descuento, " +
                "tic_iva, " +
                "tic_impuestos, " +
                "tic_total, " +
                "tic_saldoanterior, " +
                "tic_cargo, " +
                "tic_idmoneda, " +
                "tic_tipocambio, " +
                "tic_idformapagoweb, " +
                "tic_idmetodopagoweb, " +
                "tic_claveweb, " +
                "tic_cadenacfdi, " +
                "tic_comentarios, " +
                "tic_clientenumero, " +
                "tic_facturado, " +
                "tic_idcortex, " +
                "tic_idcortez, " +
                "tic_reembolso, " +
                "tic_enviado" +
                ") VALUES (" +
                "{0}," +
                "{1}," +
                "{2}," +
                "{3}," +
                "'{4}'," +
                "'{5}'," +
                "{6}," +
                "'{7}'," +
                "'{8}'," +
                "{9}," +
                "{10}," +
                "{11}," +
                "{12}," +
                "{13}," +
                "{14}," +
                "{15}," +
                "'{16}'," +
                "'{17}'," +
                "'{18}'," +
                "'{19}'," +
                "'{20}'," +
                "'{21}'," +
                "'{22}'," +
                "'{23}'," +
                "'{24}'," +
                "'{25}'," +
                "{26}," +
                "'{27}'," +
                "{28}," +
                "{29}," +
                "'{30}'," +
                "'{31}'," +
                "'{32}'," +
                "'{33}'," +
                "{34}," +
                "{35}," +
                "{36}," +
                "{37}," +
                "{38}" +
                ");" + Environment.NewLine, IdCancelado, IdSucursal, IdTerminal, IdTicket,
                                      EscaparComillas(TipoTicket), EscaparComillas(TipoCancelacion), NumeroArticulos,
                                      EscaparComillas(FolioPinPad),
                                      EscaparComillas(clienteetiqueta), IdCliente, IdDireccion,
                                      idrutaentrega, IdUsuario, IdVendedor,
                                      idrepartidor,
                                      dirlibre, EscaparComillas(direccionlibre),
                                      Fecha.ToString("yyyy-MM-dd HH:mm:ss"), FechaVenta.ToString("yyyy-MM-dd HH:mm:ss"),
                                      EscaparComillas(Subtotal), EscaparComillas(Descuento), EscaparComillas(Iva), EscaparComillas(Impuestos), EscaparComillas(Total), EscaparComillas(saldoanterior), EscaparComillas(cargo),
                                      IdMoneda, EscaparComillas(TipoCambio),
                                      idformapagoweb, idmetodopagoweb,
                                      EscaparComillas(claveweb), EscaparComillas(cadenacfdi),
                                      EscaparComillas(Comentarios), EscaparComillas(clientenumero), Facturado, CorteX, CorteZ, reembolso, Enviado);
        }

        /// <summary>
        /// Emits one UPDATE per row that sets tic_enviado to 1, keyed by branch, terminal and
        /// cancellation number, each ending in a semicolon and a line break. An empty table gives
        /// an empty string.
        /// </summary>
        public string UpdateTicketCancelEnviado(DataTable dtTickets)
        {
            // A StringBuilder collects the statements, and AppendLine after each one keeps them on
            // separate lines.
            StringBuilder script = new StringBuilder();

            foreach (DataRow drTickets in dtTickets.Rows)
            {
                int IdCancelado = Convert.ToInt32(drTickets["tic_idcancelado"]);
                int IdSucursal = Convert.ToInt32(drTickets["tic_idsucursal"]);
                int IdTerminal = Convert.ToInt32(drTickets["tic_idterminal"]);

                // The flag changes only where all three keys match; other rows keep their value.
                script.Append("UPDATE ticketscancelados SET ");
                script.Append("tic_enviado = 1 ");
                script.AppendFormat("WHERE tic_idsucursal = {0} ", IdSucursal);
                script.AppendFormat("AND tic_idterminal = {0} ", IdTerminal);
                script.AppendFormat("AND tic_idcancelado = {0};", IdCancelado).AppendLine();
            }

            return script.ToString();
        }

        /// <summary>
        /// The placeholders are ordered cancellation, branch, terminal, while the parameters are
        /// ordered branch, terminal, cancellation. The argument list maps one to the other, so
        /// reordering either one alone would mix up the keys.
        /// </summary>
        public string BorrarTicketCancelSingle(int idsucursal, int idterminal, int idcancelado)
        {
            // The ids are written bare; ints format to digits, so they need no quotes.
            return string.Format("DELETE FROM ticketscancelados " +
                "WHERE tic_idcancelado = {0} " +
                "AND tic_idsucursal = {1} " +
                "AND tic_idterminal = {2}; " + Environment.NewLine, idcancelado, idsucursal, idterminal);
        }

        /// <summary>
        /// Returns two rows from the cloud database named by ClassAb.Cnube: first the next
        /// cancellation number for this branch and terminal, then ver_id from versatile. The text
        /// from ClassC.CondicionIf sits where a function taking a value and a default goes, so an
        /// empty table gives 0 + 1. Example: existing numbers 3 and 7 for branch 1, terminal 2 give
        /// 8; no rows give 1.
        /// </summary>
        public DataTable SiguienteReciboCancelNube(int idsucursal, int idterminal)
        {
            // Both the database name and the null function come from other objects, so this query
            // text depends on their values at call time.
            string empresa = ClassAb.Cnube;
            string condicifisnull = ClassC.CondicionIf();

            StringBuilder getticket = new StringBuilder();
            // The outer select exists so that the ORDER BY applies to the combined rows.
            getticket.AppendLine("SELECT * FROM ");
            getticket.AppendLine("(");

            // col_x differs between the two selects, so UNION keeps both rows even when their
            // values match, and ORDER BY col_x puts the cancellation number first.
            getticket.AppendFormat("SELECT {0}(MAX(tic_idcancelado), 0) + 1 AS tic_idcancelado, 0 AS col_x FROM ticketscancelados WHERE tic_idsucursal = {1} AND tic_idterminal = {2}", condicifisnull, idsucursal, idterminal).AppendLine();
            getticket.AppendLine("UNION ");
            // The column takes its name from the first select, so both values come back under
            // tic_idcancelado; the tic_id alias has no effect.
            getticket.AppendFormat("SELECT {0}(ver_id, 0) AS tic_id, 1 AS col_x FROM versatile", condicifisnull).AppendLine();

            getticket.AppendLine(") AS V ");
            getticket.AppendLine("ORDER BY V.col_x ASC");
            return ClassC.LeerDataTable(getticket.ToString(), empresa);
        }

        /// <summary>
        /// Takes the maximum over every branch and terminal in the local table, unlike the cloud
        /// version, and gives 1 when the table is empty.
        /// </summary>
        public int SiguienteReciboCancelLoc()
        {
            // ISNULL is written directly here, whereas the cloud query takes its function name
            // from ClassC.CondicionIf.
            string get = "SELECT ISNULL(MAX(tic_idcancelado), 0) + 1 FROM ticketscancelados;";
            return ClassC.LeerIntLocal(get);
        }

        /// <summary>
        /// Joins the local cancellation to its client, user and currency. If any of the three INNER
        /// JOINs finds no match, the row is dropped, while a seller with no match only leaves
        /// tic_vendedor null, because that name comes from a subquery. Only tic_idcancelado is
        /// filtered, so equal numbers from other branches or terminals come back too.
        /// </summary>
        public DataTable LeerTicketCancel(int IdCancelado)
        {
            string Tabla = "SELECT ";
            Tabla += "tic_idcancelado, ";
            Tabla += "tic_idsucursal, ";
            Tabla += "tic_idterminal, ";
            Tabla += "tic_idticket, ";
            Tabla += "tic_tipoticket, ";
            Tabla += "tic_tipocancelacion, ";
            Tabla += "tic_numeroarticulos, ";
            Tabla += "tic_foliopinpad, ";
            Tabla += "tic_clienteetiqueta, ";
            Tabla += "tic_idcliente, ";
            Tabla += "tic_iddireccion, ";
            Tabla += "tic_idusuario, ";
            Tabla += "tic_idvendedor, ";
            Tabla += "tic_idrepartidor, ";
            Tabla += "tic_dirlibre, ";
            Tabla += "tic_direccionlibre, ";
            Tabla += "tic_fecha, ";
            Tabla += "tic_fechaventa, ";
            Tabla += "tic_subtotal, ";
            Tabla += "tic_descuento, ";
            Tabla += "tic_iva, ";
            Tabla += "tic_impuestos, ";
            Tabla += "tic_total, ";
            Tabla += "tic_saldoanterior, ";
            Tabla += "tic_cargo, ";
            Tabla += "tic_idmoneda, ";
            Tabla += "tic_tipocambio, ";
            Tabla += "tic_comentarios, ";
            Tabla += "tic_facturado, ";
            Tabla += "tic_idcortex, ";
            Tabla += "tic_idcortez, ";
            Tabla += "tic_enviado, ";
            Tabla += "cli_nombre AS tic_cliente, ";
            Tabla += "empl_nombre AS tic_usuario, ";
            // A correlated subquery looks the seller up by tic_idvendedor, separately from the
            // user join.
            Tabla += "(SELECT empl_nombre FROM zzempleados WHERE empl_id = tic_idvendedor) AS tic_vendedor, ";
            Tabla += "mon_descripcion AS tic_moneda ";
            Tabla += "FROM ticketscancelados ";
            Tabla += "INNER JOIN zzclientes ";
            Tabla += "ON tic_idcliente = cli_id ";
            Tabla += "INNER JOIN zzempleados ";
            Tabla += "ON tic_idusuario = empl_id ";
            Tabla += "INNER JOIN zzmonedas ";
            Tabla += "ON tic_idmoneda = mon_id ";
            Tabla += "WHERE tic_idcancelado = " + IdCancelado.ToString();

            return ClassC.LeerTablaLocal(Tabla);
        }

        /// <summary>
        /// Mes limits the result to that month of the current year by the local clock; 0 or less
        /// returns the whole year. Rows come newest first. Example: Mes 3 gives March of this year
        /// only.
        /// </summary>
        public DataTable LeerTicketsCancel(int Mes)
        {
            string Tabla = "SELECT ";
            Tabla += "tic_idcancelado, ";
            Tabla += "tic_idsucursal, ";
            Tabla += "tic_idterminal, ";
            Tabla += "tic_idticket, ";
            Tabla += "tic_tipoticket, ";
            Tabla += "tic_tipocancelacion, ";
            Tabla += "tic_numeroarticulos, ";
            Tabla += "tic_foliopinpad, ";
            Tabla += "tic_clienteetiqueta, ";
            Tabla += "tic_idcliente, ";
            Tabla += "tic_iddireccion, ";
            Tabla += "tic_idusuario, ";
            Tabla += "tic_idvendedor, ";
            Tabla += "tic_idrepartidor, ";
            Tabla += "tic_dirlibre, ";
            Tabla += "tic_direccionlibre, ";
            Tabla += "tic_fecha, ";
            Tabla += "tic_fechaventa, ";
            Tabla += "tic_subtotal, ";
            Tabla += "tic_descuento, ";
            Tabla += "tic_iva, ";
            Tabla += "tic_impuestos, ";
            Tabla += "tic_total, ";
            Tabla += "tic_saldoanterior, ";
            Tabla += "tic_cargo, ";
            Tabla += "tic_idmoneda, ";
            Tabla += "tic_tipocambio, ";
            Tabla += "tic_comentarios, ";
            Tabla += "tic_facturado, ";
            Tabla += "tic_idcortex, ";
            Tabla += "tic_idcortez, ";
            Tabla += "tic_enviado, ";
            Tabla += "cli_nombre AS tic_cliente, ";
            Tabla += "empl_nombre AS tic_usuario, ";
            Tabla += "(SELECT empl_nombre FROM zzempleados WHERE empl_id = tic_idvendedor) AS tic_vendedor, ";
            Tabla += "mon_descripcion AS tic_moneda ";
            Tabla += "FROM ticketscancelados ";
            Tabla += "INNER JOIN zzclientes ";
            Tabla += "ON tic_idcliente = cli_id ";
            Tabla += "INNER JOIN zzempleados ";
            Tabla += "ON tic_idusuario = empl_id ";
            Tabla += "INNER JOIN zzmonedas ";
            Tabla += "ON tic_idmoneda = mon_id ";
            // DateTime.Now is read once while the query is built, so the year is fixed at call
            // time.
            Tabla += "WHERE YEAR(tic_fecha) = " + DateTime.Now.Year.ToString();
            if (Mes > 0)
            {
                Tabla += " AND MONTH(tic_fecha) = " + Mes.ToString();
            }
            Tabla += " ORDER BY tic_fecha DESC";

            return ClassC.LeerTablaLocal(Tabla);
        }

        /// <summary>
        /// Searches for one term in two ways: as a cancellation number through ClassAb.Int32v0, and
        /// as text anywhere inside tic_total. Example: letra 12 finds cancellation 12 and any total
        /// containing 12, such as 112.00. With limite set, inicio rows are skipped and tamanio rows
        /// returned, so inicio 20 and tamanio 10 give the 21st to 30th rows.
        /// </summary>
        public DataTable LeerTicketsCancel(string letra, bool limite, int inicio, int tamanio)
        {
            // Folio is compared only with tic_idcancelado; letra itself is used for the text
            // match.
            int Folio = ClassAb.Int32v0(letra);

            string Tabla = "SELECT ";
            Tabla += "tic_idcancelado, ";
            Tabla += "tic_idsucursal, ";
            Tabla += "tic_idterminal, ";
            Tabla += "tic_idticket, ";
            Tabla += "tic_tipoticket, ";
            Tabla += "tic_tipocancelacion, ";
            Tabla += "tic_numeroarticulos, ";
            Tabla += "tic_foliopinpad, ";
            Tabla += "tic_clienteetiqueta, ";
            Tabla += "tic_idcliente, ";
            Tabla += "tic_iddireccion, ";
            Tabla += "tic_idusuario, ";
            Tabla += "tic_idvendedor, ";
            Tabla += "tic_idrepartidor, ";
            Tabla += "tic_dirlibre, ";
            Tabla += "tic_direccionlibre, ";
            Tabla += "tic_fecha, ";
            Tabla += "tic_fechaventa, ";
            Tabla += "tic_subtotal, ";
            Tabla += "tic_descuento, ";
            Tabla += "tic_iva, ";
            Tabla += "tic_impuestos, ";
            Tabla += "tic_total, ";
            Tabla += "tic_saldoanterior, ";
            Tabla += "tic_cargo, ";
            Tabla += "tic_idmoneda, ";
            Tabla += "tic_tipocambio, ";
            Tabla += "tic_comentarios, ";
            Tabla += "tic_facturado, ";
            Tabla += "tic_idcortex, ";
            Tabla += "tic_idcortez, ";
            Tabla += "tic_enviado, ";
            Tabla += "cli_nombre AS tic_cliente, ";
            Tabla += "empl_nombre AS tic_usuario, ";
            Tabla += "(SELECT empl_nombre FROM zzempleados WHERE empl_id = tic_idvendedor) AS tic_vendedor, ";
            Tabla += "mon_descripcion AS tic_moneda ";
            Tabla += "FROM ticketscancelados ";
            Tabla += "INNER JOIN zzclientes ";
            Tabla += "ON tic_idcliente = cli_id ";
            Tabla += "INNER JOIN zzempleados ";
            Tabla += "ON tic_idusuario = empl_id ";
            Tabla += "INNER JOIN zzmonedas ";
            Tabla += "ON tic_idmoneda = mon_id ";
            Tabla += "WHERE tic_idcancelado = " + Folio.ToString();
            // The term is escaped with EscaparComillas before it goes inside the quoted LIKE
            // pattern.
            Tabla += " OR tic_total LIKE '%" + EscaparComillas(letra) + "%' ";
            // Ascending order by cancellation number keeps the pages in a stable sequence.
            Tabla += " ORDER BY tic_idcancelado ASC ";
            if (limite)
            {
                // OFFSET and FETCH need the ORDER BY just above and are only valid after it.
                Tabla += " OFFSET " + inicio.ToString() + " ROWS ";
                Tabla += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }

            return ClassC.LeerTablaLocal(Tabla);
        }

        /// <summary>
        /// The range covers FechaInicio from midnight through FechaFin at 23:59:59; the time parts
        /// of both arguments are ignored. Passing the same day twice returns that whole day.
        /// </summary>
        public DataTable LeerTicketsCancel(DateTime FechaInicio, DateTime FechaFin)
        {
            string Tabla = "SELECT ";
            Tabla += "tic_idcancelado, ";
            Tabla += "tic_idsucursal, ";
            Tabla += "tic_idterminal, ";
            Tabla += "tic_idticket, ";
            Tabla += "tic_tipoticket, ";
            Tabla += "tic_tipocancelacion, ";
            Tabla += "tic_numeroarticulos, ";
            Tabla += "tic_foliopinpad, ";
            Tabla += "tic_clienteetiqueta, ";
            Tabla += "tic_idcliente, ";
            Tabla += "tic_iddireccion, ";
            Tabla += "tic_idusuario, ";
            Tabla += "tic_idvendedor, ";
            Tabla += "tic_idrepartidor, ";
            Tabla += "tic_dirlibre, ";
            Tabla += "tic_direccionlibre, ";
            Tabla += "tic_fecha, ";
            Tabla += "tic_fechaventa, ";
            Tabla += "tic_subtotal, ";
            Tabla += "tic_descuento, ";
            Tabla += "tic_iva, ";
            Tabla += "tic_impuestos, ";
            Tabla += "tic_total, ";
            Tabla += "tic_saldoanterior, ";
            Tabla += "tic_cargo, ";
            Tabla += "tic_idmoneda, ";
            Tabla += "tic_tipocambio, ";
            Tabla += "tic_comentarios, ";
            Tabla += "tic_facturado, ";
            Tabla += "tic_idcortex, ";
            Tabla += "tic_idcortez, ";
            Tabla += "tic_enviado, ";
            Tabla += "cli_nombre AS tic_cliente, ";
            Tabla += "empl_nombre AS tic_usuario, ";
            Tabla += "(SELECT empl_nombre FROM zzempleados WHERE empl_id = tic_idvendedor) AS tic_vendedor, ";
            Tabla += "mon_descripcion AS tic_moneda ";
            Tabla += "FROM ticketscancelados ";
            Tabla += "INNER JOIN zzclientes ";
            Tabla += "ON tic_idcliente = cli_id ";
            Tabla += "INNER JOIN zzempleados ";
            Tabla += "ON tic_idusuario = empl_id ";
            Tabla += "INNER JOIN zzmonedas ";
            Tabla += "ON tic_idmoneda = mon_id ";
            Tabla += "WHERE tic_fecha BETWEEN '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
            // The end bound is a string with the time appended, so FechaFin's day is included up
            // to its last whole second.
            Tabla += " AND '" + FechaFin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            Tabla += " ORDER BY tic_fecha DESC";

            return ClassC.LeerTablaLocal(Tabla);
        }

        /// <summary>
        /// Lists the cancellations of one X cut, highest cancellation number first.
        /// </summary>
        public DataTable LeerTicketsCancelCorteX(int IdCorteX)
        {
            string Tabla = "SELECT ";
            Tabla += "tic_idcancelado, ";
            Tabla += "tic_idsucursal, ";
            Tabla += "tic_idterminal, ";
            Tabla += "tic_idticket, ";
            Tabla += "tic_tipoticket, ";
            Tabla += "tic_tipocancelacion, ";
            Tabla += "tic_numeroarticulos, ";
            Tabla += "tic_foliopinpad, ";
            Tabla += "tic_clienteetiqueta, ";
            Tabla += "tic_idcliente, ";
            Tabla += "tic_iddireccion, ";
            Tabla += "tic_idusuario, ";
            Tabla += "tic_idvendedor, ";
            Tabla += "tic_idrepartidor, ";
            Tabla += "tic_dirlibre, ";
            Tabla += "tic_direccionlibre, ";
            Tabla += "tic_fecha, ";
            Tabla += "tic_fechaventa, ";
            Tabla += "tic_subtotal, ";
            Tabla += "tic_descuento, ";
            Tabla += "tic_iva, ";
            Tabla += "tic_impuestos, ";
            Tabla += "tic_total, ";
            Tabla += "tic_saldoanterior, ";
            Tabla += "tic_cargo, ";
            Tabla += "tic_idmoneda, ";
            Tabla += "tic_tipocambio, ";
            Tabla += "tic_comentarios, ";
            Tabla += "tic_facturado, ";
            Tabla += "tic_idcortex, ";
            Tabla += "tic_idcortez, ";
            Tabla += "tic_enviado, ";
            Tabla += "cli_nombre AS tic_cliente, ";
            Tabla += "empl_nombre AS tic_usuario, ";
            Tabla += "(SELECT empl_nombre FROM zzempleados WHERE empl_id = tic_idvendedor) AS tic_vendedor, ";
            Tabla += "mon_descripcion AS tic_moneda ";
            Tabla += "FROM ticketscancelados ";
            Tabla += "INNER JOIN zzclientes ";
            Tabla += "ON tic_idcliente = cli_id ";
            Tabla += "INNER JOIN zzempleados ";
            Tabla += "ON tic_idusuario = empl_id ";
            Tabla += "INNER JOIN zzmonedas ";
            Tabla += "ON tic_idmoneda = mon_id ";
            // IdCorteX is an int, so it goes into the text as digits.
            Tabla += "WHERE tic_idcortex = " + IdCorteX.ToString();
            Tabla += " ORDER BY tic_idcancelado DESC";

            return ClassC.LeerTablaLocal(Tabla);
        }

        /// <summary>
        /// The only filter is on tic_fecha. With PorMes it uses the current year and, when Mes is
        /// above 0, that month; otherwise it uses whole days from Inicio to Fin. No ORDER BY is
        /// added, so row order is left to the database.
        /// </summary>
        public DataTable LeerTicketsCancelCorteX(bool PorMes, int Mes, DateTime Inicio, DateTime Fin)
        {
            string Tabla = "SELECT ";
            Tabla += "tic_idcancelado, ";
            Tabla += "tic_idsucursal, ";
            Tabla += "tic_idterminal, ";
            Tabla += "tic_idticket, ";
            Tabla += "tic_tipoticket, ";
            Tabla += "tic_tipocancelacion, ";
            Tabla += "tic_numeroarticulos, ";
            Tabla += "tic_foliopinpad, ";
            Tabla += "tic_clienteetiqueta, ";
            Tabla += "tic_idcliente, ";
            Tabla += "tic_iddireccion, ";
            Tabla += "tic_idusuario, ";
            Tabla += "tic_idvendedor, ";
            Tabla += "tic_idrepartidor, ";
            Tabla += "tic_dirlibre, ";
            Tabla += "tic_direccionlibre, ";
            Tabla += "tic_fecha, ";
            Tabla += "tic_fechaventa, ";
            Tabla += "tic_subtotal, ";
            Tabla += "tic_descuento, ";
            Tabla += "tic_iva, ";
            Tabla += "tic_impuestos, ";
            Tabla += "tic_total, ";
            Tabla += "tic_saldoanterior, ";
            Tabla += "tic_cargo, ";
            Tabla += "tic_idmoneda, ";
            Tabla += "tic_tipocambio, ";
            Tabla += "tic_comentarios, ";
            Tabla += "tic_facturado, ";
            Tabla += "tic_idcortex, ";
            Tabla += "tic_idcortez, ";
            Tabla += "tic_enviado, ";
            Tabla += "cli_nombre AS tic_cliente, ";
            Tabla += "empl_nombre AS tic_usuario, ";
            Tabla += "(SELECT empl_nombre FROM zzempleados WHERE empl_id = tic_idvendedor) AS tic_vendedor, ";
            Tabla += "mon_descripcion AS tic_moneda ";
            Tabla += "FROM ticketscancelados ";
            Tabla += "INNER JOIN zzclientes ";
            Tabla += "ON tic_idcliente = cli_id ";
            Tabla += "INNER JOIN zzempleados ";
            Tabla += "ON tic_idusuario = empl_id ";
            Tabla += "INNER JOIN zzmonedas ";
            Tabla += "ON tic_idmoneda = mon_id ";
            if (PorMes)
            {
                // The year comes from DateTime.Now at build time, so it follows the local clock.
                Tabla += " WHERE YEAR(tic_fecha) = " + DateTime.Now.Year.ToString();
                if (Mes > 0)
                {
                    Tabla += " AND MONTH(tic_fecha) = " + Mes.ToString();
                }
            }
            else
            {
                // The range has the same form as in the date overload of LeerTicketsCancel: from
                // the start of Inicio to 23:59:59 of Fin.
                Tabla += " WHERE tic_fecha BETWEEN '" + Inicio.ToString("yyyy-MM-dd") + "' ";
                Tabla += " AND '" + Fin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            }

            return ClassC.LeerTablaLocal(Tabla);
        }
    }
}
