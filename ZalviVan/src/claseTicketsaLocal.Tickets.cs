/*
 * Builds SQL text for a tickets table and, in some methods, runs it. The insert and delete
 * methods, and the update methods that return a string, return one statement ending in a semicolon
 * and a line break; nothing is executed, so the caller runs the text and can append several
 * results into one batch. The update methods that return bool build a parameterized SqlCommand and
 * return the result of ClassC.EjecutarComandoLocal. The read methods assemble SELECT text, mostly
 * starting from SelectBaseLoc(), and add WHERE filters, an ORDER BY and optional OFFSET/FETCH
 * paging before handing the text to a ClassC reader. Quoted text values pass through
 * EscaparComillas, while numbers and dates are formatted straight into the text; many updates also
 * set tic_enviado, the flag that the per-terminal LeerTickets overload filters on.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;

namespace ZalviVan
{
    public partial class claseTicketsaLocal
    {
        /// <summary>
        /// Doubles every single quote so the value can sit inside a '...' SQL literal: O'Neil
        /// becomes O''Neil. It is applied only to values the callers wrap in quotes. Numbers and
        /// the unquoted lists do not pass through it.
        /// </summary>
        private static string EscaparComillas(string valor)
        {
            // A null input stays null. Composite formatting renders a null argument as an empty
            // string, so '{0}' turns into '' in the SQL.
            return valor == null ? null : valor.Replace("'", "''");
        }

        #region IncertarTicket
        /// <summary>
        /// Returns the text of one INSERT into tickets and does not execute it. The column list and
        /// the VALUES list each have 55 entries in matching order, so adding or moving a column
        /// means changing both lists at the same position.
        /// </summary>
        public string InsertTicketBase(
           string idticket, int idsucursal, string idterminal, int idticket2, int idterminal2, long idnube,
           long idserver, string tipoticket, string tipocancelacion, int numeroarticulos, string foliopinpad,
           string clienteetiqueta, int idcliente, int iddireccion, int idrutaentrega, int idusuario, int idvendedor,
           int idrepartidor, int dirlibre, string direccionlibre, DateTime fecha, DateTime fechaventa,
           string subtotal, string descuento, string iva, string impuestos, string retisr, string retiva,
           string retieps, string total, string saldoanterior, string cargo, int idmoneda, string tipocambio,
           int idformapagoweb, int idmetodopagoweb, string claveweb, string cadenacfdi, string comentarios,
           string clientenumero, int facturado, int idcortex, int idcortez, int idformapago, int enviado, int enviado2,
           int cuentatemporal, int cuefolio, int cuepersonas, int cueidmesero, string cuereferencia,
           DateTime cuefechainicio, int idformapagoglobal, string formapagoglobal, int statuss)
        {
            // The column list is written first and closed by ") VALUES (", then each value is
            // appended with a trailing comma except the last one.
            StringBuilder SBuilder = new StringBuilder();
            SBuilder.Append("INSERT tickets (");
            SBuilder.Append("tic_id,");
            SBuilder.Append("tic_idsucursal,");
            SBuilder.Append("tic_idterminal,");
            SBuilder.Append("tic_id2,");
            SBuilder.Append("tic_idterminal2,");
            SBuilder.Append("tic_idnube,");
            SBuilder.Append("tic_idserver,");
            SBuilder.Append("tic_tipoticket,");
            SBuilder.Append("tic_tipocancelacion,");
            SBuilder.Append("tic_numeroarticulos,");
            SBuilder.Append("tic_foliopinpad,");
            SBuilder.Append("tic_clienteetiqueta,");
            SBuilder.Append("tic_idcliente,");
            SBuilder.Append("tic_iddireccion,");
            SBuilder.Append("tic_idrutaentrega,");
            SBuilder.Append("tic_idusuario,");
            SBuilder.Append("tic_idvendedor,");
            SBuilder.Append("tic_idrepartidor,");
            SBuilder.Append("tic_dirlibre,");
            SBuilder.Append("tic_direccionlibre,");
            SBuilder.Append("tic_fecha,");
            SBuilder.Append("tic_fechaventa,");
            SBuilder.Append("tic_subtotal,");
            SBuilder.Append("tic_descuento,");
            SBuilder.Append("tic_iva,");
            SBuilder.Append("tic_impuestos,");
            SBuilder.Append("tic_retencionisr,");
            SBuilder.Append("tic_retencioniva,");
            SBuilder.Append("tic_retencioniep,");
            SBuilder.Append("tic_total,");
            SBuilder.Append("tic_saldoanterior,");
            SBuilder.Append("tic_cargo,");
            SBuilder.Append("tic_idmoneda,");
            SBuilder.Append("tic_tipocambio,");
            SBuilder.Append("tic_idformapagoweb,");
            SBuilder.Append("tic_idmetodopagoweb,");
            SBuilder.Append("tic_claveweb,");
            SBuilder.Append("tic_cadenacfdi,");
            SBuilder.Append("tic_comentarios,");
            SBuilder.Append("tic_clientenumero,");
            SBuilder.Append("tic_facturado,");
            SBuilder.Append("tic_idcortex,");
            SBuilder.Append("tic_idcortez,");
            SBuilder.Append("tic_idformapago,");
            SBuilder.Append("tic_enviado,");
            SBuilder.Append("tic_enviado2,");
            SBuilder.Append("tic_cuentatemporal,");
            SBuilder.Append("tic_cuefolio,");
            SBuilder.Append("tic_cuepersonas,");
            SBuilder.Append("tic_cueidmesero,");
            SBuilder.Append("tic_cuereferencia,");
            SBuilder.Append("tic_cuefechainicio,");
            SBuilder.Append("tic_idformapagoglobal,");
            SBuilder.Append("tic_formapagoglobal,");
            SBuilder.Append("tic_status");
            SBuilder.Append(") VALUES (");
            // idticket and idterminal are string parameters but are written without quotes, so the
            // caller must pass text that is already a valid SQL numeric literal.
            SBuilder.AppendFormat("{0},", idticket);
            SBuilder.AppendFormat("{0},", idsucursal);
            SBuilder.AppendFormat("{0},", idterminal);
            SBuilder.AppendFormat("{0},", idticket2);
            SBuilder.AppendFormat("{0},", idterminal2);
            SBuilder.AppendFormat("{0},", idnube);
            SBuilder.AppendFormat("{0},", idserver);
            // Text fields are wrapped in quotes after escaping. A null argument comes out as ''
            // rather than NULL.
            SBuilder.AppendFormat("'{0}',", EscaparComillas(tipoticket));
            SBuilder.AppendFormat("'{0}',", EscaparComillas(tipocancelacion));
            SBuilder.AppendFormat("{0},", numeroarticulos);
            SBuilder.AppendFormat("'{0}',", EscaparComillas(foliopinpad));
            SBuilder.AppendFormat("'{0}',", EscaparComillas(clienteetiqueta));
            SBuilder.AppendFormat("{0},", idcliente);
            SBuilder.AppendFormat("{0},", iddireccion);
            SBuilder.AppendFormat("{0},", idrutaentrega);
            SBuilder.AppendFormat("{0},", idusuario);
            SBuilder.AppendFormat("{0},", idvendedor);
            SBuilder.AppendFormat("{0},", idrepartidor);
            SBuilder.AppendFormat("{0},", dirlibre);
            SBuilder.AppendFormat("'{0}',", EscaparComillas(direccionlibre));
            // Dates use a fixed yyyy-MM-dd HH:mm:ss pattern inside quotes; HH is the 24-hour
            // clock, so 2:05:09 PM is written as 14:05:09.
            SBuilder.AppendFormat("'{0}',", fecha.ToString("yyyy-MM-dd HH:mm:ss"));
            SBuilder.AppendFormat("'{0}',", fechaventa.ToString("yyyy-MM-dd HH:mm:ss"));
            // The amounts and tipocambio arrive as strings and are written as quoted literals, not
            // as numbers, so the database converts them when it stores the row.
            SBuilder.AppendFormat("'{0}',", EscaparComillas(subtotal));
            SBuilder.AppendFormat("'{0}',", EscaparComillas(descuento));
            SBuilder.AppendFormat("'{0}',", EscaparComillas(iva));
            SBuilder.AppendFormat("'{0}',", EscaparComillas(impuestos));
            SBuilder.AppendFormat("'{0}',", EscaparComillas(retisr));
            SBuilder.AppendFormat("'{0}',", EscaparComillas(retiva));
            SBuilder.AppendFormat("'{0}',", EscaparComillas(retieps));
            SBuilder.AppendFormat("'{0}',", EscaparComillas(total));
            SBuilder.AppendFormat("'{0}',", EscaparComillas(saldoanterior));
            SBuilder.AppendFormat("'{0}',", EscaparComillas(cargo));
            SBuilder.AppendFormat("{0},", idmoneda);
            SBuilder.AppendFormat("'{0}',", EscaparComillas(tipocambio));
            SBuilder.AppendFormat("{0},", idformapagoweb);
            SBuilder.AppendFormat("{0},", idmetodopagoweb);
            SBuilder.AppendFormat("'{0}',", EscaparComillas(claveweb));
            SBuilder.AppendFormat("'{0}',", EscaparComillas(cadenacfdi));
            SBuilder.AppendFormat("'{0}',", EscaparComillas(comentarios));
            SBuilder.AppendFormat("'{0}',", EscaparComillas(clientenumero));
            SBuilder.AppendFormat("{0},", facturado);
            SBuilder.AppendFormat("{0},", idcortex);
            SBuilder.AppendFormat("{0},", idcortez);
            SBuilder.AppendFormat("{0},", idformapago);
            SBuilder.AppendFormat("{0},", enviado);
            SBuilder.AppendFormat("{0},", enviado2);
            SBuilder.AppendFormat("{0},", cuentatemporal);
            SBuilder.AppendFormat("{0},", cuefolio);
            SBuilder.AppendFormat("{0},", cuepersonas);
            SBuilder.AppendFormat("{0},", cueidmesero);
            SBuilder.AppendFormat("'{0}',", EscaparComillas(cuereferencia));
            SBuilder.AppendFormat("'{0}',", cuefechainicio.ToString("yyyy-MM-dd HH:mm:ss"));
            SBuilder.AppendFormat("{0},", idformapagoglobal);
            SBuilder.AppendFormat("'{0}',", EscaparComillas(formapagoglobal));
            // statuss is the last value and is written without a comma, which keeps the VALUES
            // list well formed.
            SBuilder.AppendFormat("{0}", statuss);
            // The closing ");" ends with a line break, so the next appended statement starts on
            // its own line.
            SBuilder.AppendLine(");");
            return SBuilder.ToString();
        }
        #endregion IncertarTicket

        #region Update
        /// <summary>
        /// Returns DELETE text for one ticket, matched on id, branch and terminal together. The
        /// parameter order (sucursal, terminal, ticket) differs from the order of the WHERE
        /// clauses.
        /// </summary>
        public string BorrarTicket(int idsucursal, int idterminal, int idticket)
        {
            StringBuilder SBuilder = new StringBuilder();
            SBuilder.AppendLine("DELETE FROM tickets ");
            // Each condition is followed by AppendLine, so the statement spans several lines. Only
            // the final condition carries the semicolon.
            SBuilder.AppendFormat("WHERE tic_id = {0} ", idticket).AppendLine();
            SBuilder.AppendFormat("AND tic_idsucursal = {0} ", idsucursal).AppendLine();
            SBuilder.AppendFormat("AND tic_idterminal = {0};", idterminal).AppendLine();
            return SBuilder.ToString();
        }

        /// <summary>
        /// Returns UPDATE text that sets tic_enviado on every ticket sharing the given
        /// tic_idcortez, across all branches and terminals.
        /// </summary>
        public string UpdateTickets(int idcortez, int enviado)
        {
            StringBuilder SBuilder = new StringBuilder();
            SBuilder.AppendLine("UPDATE tickets SET ");
            SBuilder.AppendFormat("tic_enviado = {0} ", enviado).AppendLine();
            // There is no branch or terminal condition here, so any number of rows can change.
            SBuilder.AppendFormat("WHERE tic_idcortez = {0};", idcortez).AppendLine();
            return SBuilder.ToString();
        }

        /// <summary>
        /// Same flag update, applied to every ticket of one branch and terminal whatever its id.
        /// </summary>
        public string UpdateTickets(int idsucursal, int idterminal, int enviado)
        {
            StringBuilder SBuilder = new StringBuilder();
            SBuilder.AppendLine("UPDATE tickets SET ");
            SBuilder.AppendFormat("tic_enviado = {0} ", enviado).AppendLine();
            SBuilder.AppendFormat("WHERE tic_idsucursal = {0} ", idsucursal).AppendLine();
            SBuilder.AppendFormat("AND tic_idterminal = {0};", idterminal).AppendLine();
            return SBuilder.ToString();
        }

        /// <summary>
        /// Limits the flag update to the ticket ids listed in dtTickets, within one branch and
        /// terminal.
        /// </summary>
        public string UpdateTickets(int idsucursal, int idterminal, int enviado, DataTable dtTickets)
        {
            // The id list is built by ClassAb.StringConcatenar from the tic_id column with a comma
            // separator. It is then placed inside IN( ) exactly as returned.
            string tickets = ClassAb.StringConcatenar(dtTickets, "tic_id", ",");
            StringBuilder SBuilder = new StringBuilder();
            SBuilder.AppendLine("UPDATE tickets SET ");
            SBuilder.AppendFormat("tic_enviado = {0} ", enviado).AppendLine();
            SBuilder.AppendFormat("WHERE tic_idsucursal = {0} ", idsucursal).AppendLine();
            SBuilder.AppendFormat("AND tic_idterminal = {0} ", idterminal).AppendLine();
            // The IN list is the last condition, so the semicolon follows its closing parenthesis.
            SBuilder.AppendFormat("AND tic_id IN({0});", tickets).AppendLine();
            return SBuilder.ToString();
        }

        /// <summary>
        /// Sets tic_facturado and resets tic_enviado to 0, matching on tic_id alone. Tickets with
        /// the same id on other branches or terminals are updated as well.
        /// </summary>
        public string UpdateTicketMarcarFacturado(int idticket, int facturado)
        {
            StringBuilder SBuilder = new StringBuilder();
            SBuilder.AppendLine("UPDATE tickets SET ");
            // tic_enviado is fixed to 0 here instead of taken from a parameter.
            SBuilder.AppendLine("tic_enviado = 0, ");
            SBuilder.AppendFormat("tic_facturado = {0} ", facturado).AppendLine();
            SBuilder.AppendFormat("WHERE tic_id = {0};", idticket).AppendLine();
            return SBuilder.ToString();
        }

        /// <summary>
        /// Like the two-argument overload, but it also matches branch and terminal, and it takes
        /// tic_enviado from the caller instead of forcing 0.
        /// </summary>
        public string UpdateTicketMarcarFacturado(int idticket, int idsucursal,
            int idterminal, int facturado, int enviado)
        {
            StringBuilder SBuilder = new StringBuilder();
            SBuilder.AppendLine("UPDATE tickets SET ");
            SBuilder.AppendFormat("tic_facturado = {0}, ", facturado).AppendLine();
            SBuilder.AppendFormat("tic_enviado = {0} ", enviado).AppendLine();
            SBuilder.AppendFormat("WHERE tic_id = {0} ", idticket).AppendLine();
            SBuilder.AppendFormat("AND tic_idsucursal = {0} ", idsucursal).AppendLine();
            SBuilder.AppendFormat("AND tic_idterminal = {0};", idterminal).AppendLine();
            return SBuilder.ToString();
        }

        /// <summary>
        /// Returns text that sets invoiced state, status and the sent flag in one statement for a
        /// single ticket on one branch and terminal.
        /// </summary>
        public string UpdateTicketMarcarFacturadoCancelado(int idticket, int idsucursal,
            int idterminal, int facturado, int statuss, int enviado)
        {
            // The placeholders are numbered in SET-then-WHERE order: {0} facturado, {1} statuss,
            // {2} enviado, {3} idticket, {4} idsucursal, {5} idterminal. The argument list must
            // keep exactly this order.
            return string.Format(
"UPDATE tickets SET " +
"tic_facturado = {0}, " +
"tic_status = {1}, " +
"tic_enviado = {2} " +
" WHERE tic_id = {3} " +
" AND tic_idsucursal = {4} " +
" AND tic_idterminal = {5};" +
Environment.NewLine,
facturado,
statuss,
enviado,
idticket,
idsucursal,
idterminal);
        }

        /// <summary>
        /// Runs the update itself instead of returning text. Values travel as SqlCommand
        /// parameters, and the bool is whatever ClassC.EjecutarComandoLocal reports.
        /// </summary>
        public bool UpdateTicketMarcarFacturadoManual(int idticket, int idsucursal,
            int idterminal, int facturado, int enviado)
        {
            // The command is created without a connection. ClassC.EjecutarComandoLocal is the only
            // place it is executed.
            SqlCommand cm = new SqlCommand(
"UPDATE tickets SET " +
"tic_facturado = @tic_facturado, " +
"tic_enviado = @tic_enviado " +
" WHERE tic_id = @tic_id " +
" AND tic_idsucursal = @tic_idsucursal " +
" AND tic_idterminal = @tic_idterminal;");
            cm.Parameters.AddWithValue("@tic_facturado", facturado);
            cm.Parameters.AddWithValue("@tic_enviado", enviado);
            cm.Parameters.AddWithValue("@tic_id", idticket);
            cm.Parameters.AddWithValue("@tic_idsucursal", idsucursal);
            cm.Parameters.AddWithValue("@tic_idterminal", idterminal);
            // The parameter names must match the @ names in the command text; their order of
            // addition does not matter.
            return ClassC.EjecutarComandoLocal(cm);
        }

        /// <summary>
        /// Stores a free-text address and its dirlibre flag, and sets tic_enviado from the caller.
        /// The address text goes as a parameter, so it is not escaped with EscaparComillas.
        /// </summary>
        public bool UpdateTicketDireccionLibre(int idticket, int idsucursal,
            int idterminal, int dirlibre, string direccionlibre, int enviado)
        {
            SqlCommand cm = new SqlCommand(
"UPDATE tickets SET " +
"tic_dirlibre = @tic_dirlibre, " +
"tic_direccionlibre = @tic_direccionlibre, " +
"tic_enviado = @tic_enviado " +
" WHERE tic_id = @tic_id " +
" AND tic_idsucursal = @tic_idsucursal " +
" AND tic_idterminal = @tic_idterminal;");
            cm.Parameters.AddWithValue("@tic_dirlibre"         , dirlibre);
            cm.Parameters.AddWithValue("@tic_direccionlibre"   , direccionlibre);
            cm.Parameters.AddWithValue("@tic_enviado"          , enviado);
            cm.Parameters.AddWithValue("@tic_id"               , idticket);
            cm.Parameters.AddWithValue("@tic_idsucursal"       , idsucursal);
            cm.Parameters.AddWithValue("@tic_idterminal"       , idterminal);
            return ClassC.EjecutarComandoLocal(cm);
        }

        /// <summary>
        /// Replaces tic_comentarios for one ticket and sets the sent flag from the caller,
        /// executing immediately through ClassC.
        /// </summary>
        public bool UpdateTicketComentarios(int idticket, int idsucursal,
            int idterminal, string comentarios, int enviado)
        {
            SqlCommand cm = new SqlCommand(
"UPDATE tickets SET " +
"tic_comentarios = @tic_comentarios, " +
"tic_enviado = @tic_enviado " +
" WHERE tic_id = @tic_id " +
" AND tic_idsucursal = @tic_idsucursal " +
" AND tic_idterminal = @tic_idterminal;");
            cm.Parameters.AddWithValue("@tic_comentarios", comentarios);
            cm.Parameters.AddWithValue("@tic_enviado", enviado);
            cm.Parameters.AddWithValue("@tic_id", idticket);
            cm.Parameters.AddWithValue("@tic_idsucursal", idsucursal);
            cm.Parameters.AddWithValue("@tic_idterminal", idterminal);
            return ClassC.EjecutarComandoLocal(cm);
        }

        /// <summary>
        /// Returns text that sets tic_status to 0 and tic_enviado to 0 by tic_id only. The report
        /// readers keep status 0 only when cancelados is true, so a ticket changed here drops out
        /// of them otherwise.
        /// </summary>
        public string CancelarTicket(int idticket)
        {
            return string.Format(
"UPDATE tickets SET " +
"tic_status = 0, " +
"tic_enviado = 0 " +
"WHERE tic_id = {0};" +
Environment.NewLine, 
idticket);
        }

        /// <summary>
        /// Returns text that stores the long idserver on tickets with this tic_id. Unlike most
        /// updates, it leaves tic_enviado untouched.
        /// </summary>
        public string UpdateIdServer(int idticket, long idserver)
        {
            return string.Format(
"UPDATE tickets SET " +
"tic_idserver = {0} " +
"WHERE tic_id = {1};" +
Environment.NewLine,
idserver, idticket);
        }

        /// <summary>
        /// Changes the client and address of one ticket and resets tic_enviado to 0.
        /// </summary>
        public bool UpdateTicketCliente(int idticket, int idsucursal, int idterminal,
            int IdCliente, int IdDireccion)
        {

            SqlCommand cm = new SqlCommand(
"UPDATE tickets SET " +
"tic_idcliente = @tic_idcliente, " +
"tic_clientenumero = @tic_clientenumero, " +
"tic_iddireccion = @tic_iddireccion, " +
"tic_enviado = @tic_enviado " +
"WHERE tic_id = @tic_id " +
" AND tic_idsucursal = @tic_idsucursal " +
" AND tic_idterminal = @tic_idterminal; ");

            cm.Parameters.AddWithValue("@tic_id", idticket);
            cm.Parameters.AddWithValue("@tic_idsucursal", idsucursal);
            cm.Parameters.AddWithValue("@tic_idterminal", idterminal);
            cm.Parameters.AddWithValue("@tic_idcliente", IdCliente);
            // tic_clientenumero receives the same IdCliente value as tic_idcliente, so both
            // columns hold the client id after this update.
            cm.Parameters.AddWithValue("@tic_clientenumero", IdCliente);
            cm.Parameters.AddWithValue("@tic_iddireccion", IdDireccion);
            // The sent flag is hard-coded to 0 rather than taken from a parameter.
            cm.Parameters.AddWithValue("@tic_enviado", 0);
            return ClassC.EjecutarComandoLocal(cm);
        }

        /// <summary>
        /// Changes only tic_iddireccion for one ticket. Unlike UpdateTicketCliente, it does not
        /// touch tic_enviado.
        /// </summary>
        public bool UpdateTicketDireccion(int idticket, int idsucursal, int idterminal, int IdDireccionNueva)
        {
            SqlCommand cm = new SqlCommand(
"UPDATE tickets SET " +
"tic_iddireccion = @tic_iddireccion " +
"WHERE tic_id = @tic_id " +
" AND tic_idsucursal = @tic_idsucursal " +
" AND tic_idterminal = @tic_idterminal; ");
            cm.Parameters.AddWithValue("@tic_id", idticket);
            cm.Parameters.AddWithValue("@tic_idsucursal", idsucursal);
            cm.Parameters.AddWithValue("@tic_idterminal", idterminal);
            cm.Parameters.AddWithValue("@tic_iddireccion", IdDireccionNueva);
            return ClassC.EjecutarComandoLocal(cm);
        }

        /// <summary>
        /// Reassigns the seller of one ticket and resets tic_enviado to 0 through a parameter fixed
        /// to 0.
        /// </summary>
        public bool UpdateTicketVendedor(int idticket, int idsucursal, int idterminal, int idvendedor)
        {
            SqlCommand cm = new SqlCommand(
"UPDATE tickets SET " +
"tic_idvendedor = @tic_idvendedor, " +
"tic_enviado = @tic_enviado " +
"WHERE tic_id = @tic_id " +
" AND tic_idsucursal = @tic_idsucursal " +
" AND tic_idterminal = @tic_idterminal; ");
            cm.Parameters.AddWithValue("@tic_id", idticket);
            cm.Parameters.AddWithValue("@tic_idsucursal", idsucursal);
            cm.Parameters.AddWithValue("@tic_idterminal", idterminal);
            cm.Parameters.AddWithValue("@tic_idvendedor", idvendedor);
            cm.Parameters.AddWithValue("@tic_enviado", 0);
            return ClassC.EjecutarComandoLocal(cm);
        }

        #endregion Update
        /// <summary>
        /// Reads tic_facturado for one ticket, matched on id, branch and terminal. The int returned
        /// is whatever ClassC.LeerIntLocal yields for this query.
        /// </summary>
        public int LeerTicketFacturadoInt(int idsucursal, int idterminal, int idticket)
        {
            string query;
            query = "SELECT ";
            query += "tic_facturado ";
            query += "FROM tickets ";
            query += " WHERE tic_id = " + idticket.ToString();
            query += " AND tic_idsucursal = " + idsucursal.ToString();
            query += " AND tic_idterminal = " + idterminal.ToString();
            return ClassC.LeerIntLocal(query);
        }

        //Funcion para calsular el siguiente numero de recibo para una terminal en linea.
        public DataTable SiguienteReciboNube(int idsucursal,int idterminal)
        {
            // The text from ClassC.CondicionIf is placed as a function name before (expr, 0) in
            // both selects below. It must therefore name a two-argument function accepted by the
            // target database.
            string ifnull = ClassC.CondicionIf();
            // This query runs on the connection given by ClassAb.Cnube, not on the local one used
            // by LeerTablaLocal.
            string c = ClassAb.Cnube;
            StringBuilder SBuilder = new StringBuilder();
            SBuilder.AppendLine("SELECT * FROM ");
            SBuilder.AppendLine("(");
            // The first row (col_x 0) is the next id for this branch and terminal: with a highest
            // tic_id of 41 it gives 42, and with no rows it gives 0 + 1 = 1.
            SBuilder.AppendFormat("SELECT {0}(MAX(tic_id), 0) +1 AS tic_id, 0 AS col_x FROM tickets WHERE tic_idsucursal = {1} AND tic_idterminal = {2}", ifnull,idsucursal,idterminal).AppendLine();
            SBuilder.AppendLine("UNION ");
            // The second part adds ver_id from every row of versatile with col_x 1. Since col_x
            // differs, UNION does not merge it with the tickets row.
            SBuilder.AppendFormat("SELECT {0}(ver_id, 0) AS tic_id, 1 AS col_x FROM versatile", ifnull).AppendLine();
            SBuilder.AppendLine(") AS V ");
            // Sorting on col_x puts the computed next ticket id first, so a caller can read it
            // from row 0.
            SBuilder.AppendLine("ORDER BY V.col_x ASC");
            return ClassC.LeerDataTable(SBuilder.ToString(), c);
        }

        /// <summary>
        /// Returns the highest tic_id plus one over the whole local table, ignoring branch and
        /// terminal. An empty table gives 1.
        /// </summary>
        public int SiguienteReciboLoc()
        {
            // ISNULL turns the NULL that MAX returns on an empty table into 0 before one is added.
            string query = "SELECT ISNULL(MAX(tic_id), 0) + 1 FROM tickets;";
            return ClassC.LeerIntLocal(query);
        }

        /// <summary>
        /// Returns the highest tic_id in the local table, or 0 when it is empty. Like
        /// SiguienteReciboLoc, it ignores branch and terminal.
        /// </summary>
        public int UltimoTicketIngresado()
        {
            string query = "SELECT ISNULL(MAX(tic_id), 0) FROM tickets;";
            return ClassC.LeerIntLocal(query);
        }

        /// <summary>
        /// Counts the local ticket rows. An empty table gives 0, because COUNT returns 0 rather
        /// than NULL.
        /// </summary>
        public int ContarRecibos()
        {
            string query = "SELECT ISNULL(COUNT(tic_id), -1) AS tic_count FROM tickets;";
            return ClassC.LeerIntLocal(query);
        }

        /// <summary>
        /// Filters the SelectBaseLoc() select by tic_id alone, so it can return more than one row
        /// when several terminals share an id.
        /// </summary>
        public DataTable LeerTicketSingle(int idrecibo)
        {
            StringBuilder SBuilder = new StringBuilder();
            // AppendLine puts a line break after the base select, so the WHERE that follows starts
            // on a new line.
            SBuilder.AppendLine(SelectBaseLoc());
            SBuilder.AppendFormat("WHERE tic_id = {0};", idrecibo).AppendLine();
            return ClassC.LeerTablaLocal(SBuilder.ToString());
        }

        /// <summary>
        /// Matches one ticket on id, branch and terminal, but reads plain tickets columns with
        /// SELECT * instead of the SelectBaseLoc() select.
        /// </summary>
        public DataTable LeerTicketSingle(int idsucursal, int idterminal, int idrecibo)
        {
            StringBuilder SBuilder = new StringBuilder();
            SBuilder.AppendLine("SELECT * ");
            SBuilder.AppendLine("FROM tickets ");
            SBuilder.AppendFormat("WHERE tic_id = {0} ", idrecibo).AppendLine();
            SBuilder.AppendFormat("AND tic_idsucursal = {0} ", idsucursal).AppendLine();
            SBuilder.AppendFormat("AND tic_idterminal = {0};", idterminal).AppendLine();
            return ClassC.LeerTablaLocal(SBuilder.ToString());
        }

        /// <summary>
        /// Same filter over the SelectBaseLoc() select, run through ClassC.LeerDataTable on the
        /// connection named by conexion.
        /// </summary>
        public DataTable LeerTicketSingle(
            int idsucursal, int idterminal, int idrecibo, string conexion)
        {
            StringBuilder SBuilder = new StringBuilder();
            SBuilder.AppendLine(SelectBaseLoc());
            SBuilder.AppendFormat("WHERE tic_id = {0} ", idrecibo).AppendLine();
            SBuilder.AppendFormat("AND tic_idsucursal = {0} ", idsucursal).AppendLine();
            SBuilder.AppendFormat("AND tic_idterminal = {0};", idterminal).AppendLine();
            return ClassC.LeerDataTable(SBuilder.ToString(), conexion);
        }

        /// <summary>
        /// Returns tickets whose tic_fecha falls in the given year and month. Unlike the paged
        /// overloads, mes is always applied, so it must be 1 to 12 to match any row.
        /// </summary>
        public DataTable LeerTickets(int anio, int mes)
        {
            string query;
            query = SelectBaseLoc();
            query += " WHERE YEAR(tic_fecha) = " + anio.ToString();
            query += " AND MONTH(tic_fecha) = " + mes.ToString();
            return ClassC.LeerTablaLocal(query);
        }
        /// <summary>
        /// letra is used two ways. It is converted by ClassAb.Int32v0 for an exact tic_id match,
        /// and it is also searched as text, so "125" finds ticket 125 plus any total or client name
        /// containing 125.
        /// </summary>
        public DataTable LeerTickets(string letra, bool limite, int inicio, int tamanio)
        {
            int idticket = ClassAb.Int32v0(letra);
            // "WHERE" is appended with no leading space, so this relies on the SelectBaseLoc()
            // text ending in whitespace.
            string query = SelectBaseLoc();
            query += "WHERE tic_id = " + idticket.ToString();
            // The ORs are not wrapped in parentheses, which is harmless here because no AND
            // condition follows. cli_nombre must come from the base select, since tickets columns
            // carry the tic_ prefix.
            query += " OR tic_total LIKE '%" + EscaparComillas(letra) + "%' ";
            query += " OR cli_nombre LIKE '%" + EscaparComillas(letra) + "%' ";
            query += " ORDER BY tic_fecha DESC ";
            // OFFSET/FETCH is only valid after ORDER BY, which is why the sort is appended first.
            // With inicio 40 and tamanio 20, rows 41 to 60 of the sorted result are returned.
            if (limite)
            {
                query += " OFFSET " + inicio.ToString() + " ROWS ";
                query += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }
            return ClassC.LeerTablaLocal(query);
        }

        /// <summary>
        /// Year filter with an optional month and text search, newest first, optionally paged.
        /// </summary>
        public DataTable LeerTickets(string letra, int Anio, int Mes, bool limite, int inicio, int tamanio)
        {
            string query = SelectBaseLoc();
            query += "WHERE YEAR(tic_fecha) = " + Anio.ToString();
            // A month of 0 or less skips the month filter and returns the whole year.
            if (Mes > 0)
            {
                query += " AND MONTH(tic_fecha) = " + Mes.ToString();
            }
            // A blank letra adds no text filter. letra must not be null, since Trim is called on
            // it.
            if (letra.Trim().Length > 0)
            {
                // The parentheses keep the two LIKE alternatives together, so the year and month
                // conditions still apply to both.
                query += " AND (tic_total LIKE '%" + EscaparComillas(letra) + "%' ";
                query += " OR cli_nombre LIKE '%" + EscaparComillas(letra) + "%') ";
            }
            query += " ORDER BY tic_fecha DESC ";
            if (limite)
            {
                query += " OFFSET " + inicio.ToString() + " ROWS ";
                query += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }
            return ClassC.LeerTablaLocal(query);
        }

        /// <summary>
        /// Date-range search with an optional text filter, newest first, optionally paged. Only the
        /// date part of each bound is used.
        /// </summary>
        public DataTable LeerTickets(string letra, DateTime FechaInicio, DateTime FechaFin, bool limite, int inicio, int tamanio)
        {
            string query = SelectBaseLoc();
            query += "WHERE tic_fecha BETWEEN '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
            // The end bound is set to 23:59:59, so the whole last day is covered; the same start
            // and end date select that single day.
            query += " AND '" + FechaFin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            if (letra.Trim().Length > 0)
            {
                query += " AND (tic_total LIKE '%" + EscaparComillas(letra) + "%' ";
                query += " OR cli_nombre LIKE '%" + EscaparComillas(letra) + "%') ";
            }
            query += " ORDER BY tic_fecha DESC ";
            if (limite)
            {
                query += " OFFSET " + inicio.ToString() + " ROWS ";
                query += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }
            return ClassC.LeerTablaLocal(query);
        }

        /// <summary>
        /// Returns tickets not yet sent (tic_enviado = 0) for one branch and terminal in ascending
        /// tic_id order. conexion selects both the connection and the paging syntax.
        /// </summary>
        public DataTable LeerTickets(int idsucursal, int idterminal, bool limite, int inicio, int tamanio, string conexion)
        {
            string query;
            query = "SELECT * ";
            query += "FROM tickets ";
            // This is the flag that the update methods above set or reset to 0.
            query += "WHERE tic_enviado = 0 ";
            query += " AND tic_idsucursal = " + idsucursal.ToString();
            query += " AND tic_idterminal = " + idterminal.ToString();
            query += " ORDER BY tic_id ASC ";
            // "clocal" and "cnube" get OFFSET/FETCH, while "cnubemy" gets LIMIT offset,count. Any
            // other value adds no paging even when limite is true.
            switch (conexion)
            {
                case "clocal":
                case "cnube":
                    if (limite)
                    {
                        query += " OFFSET " + inicio.ToString() + " ROWS ";
                        query += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
                    }
                    break;
                case "cnubemy":
                    if (limite)
                    {
                        // LIMIT takes the skip count first, so inicio 0 and tamanio 100 become
                        // LIMIT 0,100 and return the first 100 rows.
                        query += " LIMIT " + inicio.ToString() + "," + tamanio.ToString();
                    }
                    break;
            }
            // The same conexion string is passed to ClassC.LeerDataTable as the connection to
            // query.
            return ClassC.LeerDataTable(query, conexion);
        }
        /// <summary>
        /// Report search by id or text, restricted to ticket types and to active or also cancelled
        /// tickets, newest first, optionally paged.
        /// </summary>
        public DataTable LeerTicketsRep(string letra, string tipo, bool cancelados, bool limite, int inicio, int tamanio)
        {
            int idticket = ClassAb.Int32v0(letra);
            string query = SelectBaseLoc();
            // The parentheses group the id and text alternatives, so the type and status
            // conditions apply to every match.
            query += "WHERE (tic_id = " + idticket.ToString();
            query += " OR tic_total LIKE '%" + EscaparComillas(letra) + "%' ";
            query += " OR cli_nombre LIKE '%" + EscaparComillas(letra) + "%') ";
            // tipo is placed inside IN( ) unchanged and unescaped. It must already be a valid
            // list, quoted if the values are text, and an empty tipo leaves an empty IN( ).
            query += " AND tic_tipoticket IN( " + tipo + ") ";
            // cancelados true accepts status 0 or 1, and false accepts only 1. Any other status
            // value is excluded either way.
            if (cancelados)
            {
                query += " AND tic_status IN(0,1) ";
            }
            else
            {
                query += " AND tic_status = 1 ";
            }
            query += " ORDER BY tic_fecha DESC ";
            if (limite)
            {
                query += " OFFSET " + inicio.ToString() + " ROWS ";
                query += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }
            return ClassC.LeerTablaLocal(query);
        }

        /// <summary>
        /// Same report filters as the search overload, but by year and optional month with an
        /// optional text search instead of an id match.
        /// </summary>
        public DataTable LeerTicketsRep(string letra, int anio, int mes, string tipo, bool cancelados, bool limite, int inicio, int tamanio)
        {
            string query = SelectBaseLoc();
            query += "WHERE YEAR(tic_fecha) = " + anio.ToString();
            if (mes > 0)
            {
                query += " AND MONTH(tic_fecha) = " + mes.ToString();
            }
            if (letra.Trim().Length > 0)
            {
                query += " AND (tic_total LIKE '%" + EscaparComillas(letra) + "%' ";
                query += " OR cli_nombre LIKE '%" + EscaparComillas(letra) + "%') ";
            }
            // The type list is appended after the optional text group, so it applies whether or
            // not a text filter was added.
            query += " AND tic_tipoticket IN( " + tipo + ") ";
            if (cancelados)
            {
                query += " AND tic_status IN(0,1) ";
            }
            else
            {
                query += " AND tic_status = 1 ";
            }
            query += " ORDER BY tic_fecha DESC ";
            if (limite)
            {
                query += " OFFSET " + inicio.ToString() + " ROWS ";
                query += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }
            return ClassC.LeerTablaLocal(query);
        }

        /// <summary>
        /// Same report filters over an inclusive date range ending at 23:59:59 on the end date.
        /// </summary>
        public DataTable LeerTicketsRep(string letra, DateTime FechaInicio, DateTime FechaFin, string tipo, bool cancelados, bool limite, int inicio, int tamanio)
        {
            string query = SelectBaseLoc();
            // The start bound has no time part, so it begins at midnight of FechaInicio.
            query += "WHERE tic_fecha BETWEEN '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
            query += " AND '" + FechaFin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            if (letra.Trim().Length > 0)
            {
                query += " AND (tic_total LIKE '%" + EscaparComillas(letra) + "%' ";
                query += " OR cli_nombre LIKE '%" + EscaparComillas(letra) + "%') ";
            }
            query += " AND tic_tipoticket IN( " + tipo + ") ";
            if (cancelados)
            {
                query += " AND tic_status IN(0,1) ";
            }
            else
            {
                query += " AND tic_status = 1 ";
            }
            query += " ORDER BY tic_fecha DESC ";
            if (limite)
            {
                query += " OFFSET " + inicio.ToString() + " ROWS ";
                query += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }
            return ClassC.LeerTablaLocal(query);
        }

        /// <summary>
        /// Builds a multi-filter report over the SelectBaseLoc() select, oldest first, optionally
        /// paged. The list parameters are comma lists inserted into IN( ) unchanged, and a blank
        /// list skips that filter.
        /// </summary>
        public DataTable LeerTicketsRep(
            string recibos,
            string sucursales, string terminales, string clientes, string usuarios, 
            string vendedores, string tiporecibo, string total, bool cancelados,
            string mesdiarango, int anio, int mes, DateTime fechadia, DateTime fechainicio,
            DateTime fechafin, bool limite, int inicio, int tamanio)
        {
            string query = SelectBaseLoc();
            query += "WHERE " + Environment.NewLine;
            // A non-blank recibos is used as the entire WHERE condition. All other filters,
            // including status and date, are skipped, so recibos must be a complete condition on
            // its own.
            if(recibos.Trim().Length > 0)
            {
                query += recibos;
            }
            else
            {
                if(sucursales.Trim().Length > 0)
                {
                    query += " tic_idsucursal IN(" + sucursales + ") " + Environment.NewLine;
                }
                else
                {
                    // "1 = 1" gives the WHERE a first term when no branch list is given, so every
                    // later filter can start with AND.
                    query += " 1 = 1 " + Environment.NewLine;
                }
                
                if(terminales.Trim().Length > 0)
                {
                    query += " AND tic_idterminal IN(" + terminales + ") " + Environment.NewLine;
                }
                
                if(clientes.Trim().Length > 0)
                {
                    query += " AND tic_idcliente IN(" + clientes + ") " + Environment.NewLine;
                }
                
                if(usuarios.Trim().Length > 0)
                {
                    query += " AND tic_idusuario IN(" + usuarios + ") " + Environment.NewLine;
                }
                
                if(vendedores.Trim().Length > 0)
                {
                    query += " AND tic_idvendedor IN(" + vendedores + ") " + Environment.NewLine;
                }
                
                if(tiporecibo.Trim().Length > 0)
                {
                    query += " AND tic_tipoticket IN(" + tiporecibo + ") " + Environment.NewLine;
                }
                
                if (total.Trim().Length > 0)
                {
                    query += " AND tic_total LIKE '%" + EscaparComillas(total) + "%' " + Environment.NewLine;
                }
                
                if (cancelados)
                {
                    query += " AND tic_status IN(0,1) " + Environment.NewLine;
                }
                else
                {
                    query += " AND tic_status = 1 " + Environment.NewLine;
                }
                
                // "mes" filters by year plus an optional month, "dia" by one calendar day, and
                // "rango" by an inclusive date range. Any other value adds no date filter.
                switch (mesdiarango)
                {
                    case "mes":
                        query += " AND YEAR(tic_fecha) = " + anio.ToString() + " " + Environment.NewLine;
                        if (mes > 0)
                        {
                            query += " AND MONTH(tic_fecha) = " + mes.ToString() + " " + Environment.NewLine;
                        }
                        break;
                    // CONVERT(DATE, ...) drops the time of day, so any time on fechadia matches.
                    case "dia":
                        query += " AND CONVERT(DATE, tic_fecha) = '" + fechadia.ToString("yyyy-MM-dd") + "' " + Environment.NewLine;
                        break;
                    // The range is parenthesised and its end is set to 23:59:59 on fechafin,
                    // matching the other range readers.
                    case "rango":
                        query += " AND (tic_fecha BETWEEN '" + fechainicio.ToString("yyyy-MM-dd") + "' ";
                        query += " AND '" + fechafin.ToString("yyyy-MM-dd") + " 23:59:59') " + Environment.NewLine;
                        break;
                }
            }
            // Unlike the other readers, this one sorts ascending by date. The ORDER BY is added in
            // both branches, so paging stays valid.
            query += " ORDER BY tic_fecha ASC " + Environment.NewLine;
            // The same OFFSET/FETCH paging applies after either kind of WHERE clause.
            if (limite)
            {
                query += " OFFSET " + inicio.ToString() + " ROWS " + Environment.NewLine;
                query += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY " + Environment.NewLine;
            }
            return ClassC.LeerTablaLocal(query);
        }

        /// <summary>
        /// Returns one seller's tickets within an inclusive date range, newest first. It has no
        /// status filter, so cancelled tickets are included, and no paging.
        /// </summary>
        public DataTable LeerTicketsVendedor(int idvendedor, DateTime FechaInicio, DateTime FechaFin)
        {
            string query = SelectBaseLoc();
            query += "WHERE tic_fecha BETWEEN '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
            query += " AND '" + FechaFin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            // The seller condition follows the range with AND. Because the range has no OR, no
            // parentheses are needed.
            query += " AND tic_idvendedor = " + idvendedor.ToString();
            query += " ORDER BY tic_fecha DESC ";
            return ClassC.LeerTablaLocal(query);
        }
    }
}
