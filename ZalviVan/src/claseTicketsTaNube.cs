/*
 * Builds SQL text that reads one sale ticket and its related rows, runs each query through
 * claseConexion.LeerTablaNube, and returns the result as a DataTable. Every read is keyed by the
 * same branch, terminal and ticket ids, which are concatenated into the WHERE clause as integers.
 * SelectBase supplies the shared header SELECT, which LeerTicketSingle extends with filters. The
 * other methods build standalone queries for lines, taxes, withholdings and payments. The only
 * state the methods share is the helper held in ClassC, so they can be called in any order.
 */
namespace ZalviVan
{
    public class claseTicketsTaNube
    {
        /// <summary>
        /// Connection helper created with each instance; every method hands its finished SQL string
        /// to it and returns the table it produces.
        /// </summary>
        claseConexion ClassC = new claseConexion();

        public claseTicketsTaNube()
        {

        }
        /// <summary>
        /// Returns the header rows for a ticket id within a branch. When idterminal is 0 or
        /// negative the terminal filter is left out, so an id used on several terminals of that
        /// branch yields one row per terminal. For example, idsucursal 3, idterminal 0 and idticket
        /// 50 match ticket 50 on terminal 1 and on terminal 2.
        /// </summary>
        public System.Data.DataTable LeerTicketSingle(int idsucursal, int idterminal, int idticket)
        {
            string querybase = SelectBase();
            // SelectBase ends with a space after the last join, so the WHERE clause can be
            // appended directly.
            querybase = querybase + " WHERE tic_id = " + idticket;
            querybase = querybase + " AND tic_idsucursal = " + idsucursal;

            if (idterminal > 0)
            {
                querybase = querybase + " AND tic_idterminal = " + idterminal;
            }

            System.Data.DataTable DDTemp = ClassC.LeerTablaNube(querybase);
            return DDTemp;
        }

        /// <summary>
        /// Returns the header SELECT with its joins but no WHERE clause, so callers must append
        /// their own filters. Because every join is INNER, a ticket whose customer, user, currency,
        /// branch or terminal row is missing is dropped rather than returned with blank names. The
        /// salesperson name comes from a correlated subquery instead of a join, so a ticket whose
        /// tic_idvendedor matches no employee still appears, with tic_vendedor NULL.
        /// </summary>
        public string SelectBase()
        {
            string query;
            query = "SELECT ";
            query = query + "tic_id, ";
            query = query + "tic_idsucursal, ";
            query = query + "tic_idterminal, ";
            query = query + "tic_idcliente, ";
            query = query + "tic_iddireccion, ";
            query = query + "tic_idusuario, ";
            query = query + "tic_idvendedor, ";
            query = query + "tic_fecha, ";
            query = query + "tic_subtotal, ";
            query = query + "tic_descuento, ";
            query = query + "tic_iva, ";
            query = query + "tic_impuestos, ";
            query = query + "tic_retencionisr, ";
            query = query + "tic_retencioniva, ";
            query = query + "tic_retencioniep, ";
            query = query + "tic_total, ";
            query = query + "tic_idmoneda, ";
            query = query + "tic_tipocambio, ";
            query = query + "tic_comentarios, ";
            query = query + "tic_clientenumero, ";

            query = query + "tic_idcortex, ";
            query = query + "tic_idcortez, ";
            query = query + "tic_enviado, ";
            query = query + "tic_status, ";

            // Customer, user and currency names are aliased with the tic_ prefix, so they read
            // like ticket columns in the returned table.
            query = query + "cli_nombre AS tic_cliente, ";
            query = query + "empl_nombre AS tic_usuario, ";
            query = query + "(SELECT empl_nombre FROM empleados WHERE empl_id = tic_idvendedor) AS tic_vendedor, ";
            query = query + "mon_descripcion AS tic_moneda, ";

            query = query + "suc_nombreinterno, ";
            query = query + "suct_numero, ";
            // The last selected column has no trailing comma, which keeps the FROM clause valid.
            query = query + "suct_letra ";
            query = query + "FROM ta1tickets ";
            query = query + "INNER JOIN clientes ";
            query = query + "ON tic_idcliente = cli_id ";
            query = query + "INNER JOIN empleados ";
            query = query + "ON tic_idusuario = empl_id ";
            query = query + "INNER JOIN monedas ";
            query = query + "ON tic_idmoneda = mon_id ";
            query = query + "INNER JOIN sucursales ";
            query = query + "ON tic_idsucursal = suc_id ";
            query = query + "INNER JOIN sucursalesterminales ";
            // Terminals are matched on both id and branch, so a terminal id is only taken as
            // unique within its branch.
            query = query + "ON tic_idterminal = suct_id AND tic_idsucursal = suct_idsucursal ";
            return query;
        }
        /// <summary>
        /// Reads every column of the ticket's line rows. Unlike LeerTicketSingle, this query always
        /// applies the terminal filter, so passing 0 matches only rows stored with terminal 0.
        /// </summary>
        public System.Data.DataTable LeerTicketDet(int idsucursal, int idterminal, int idticket)
        {
            string query;
            query = "SELECT * ";
            query = query + "FROM ta1ticketsdetalle ";

            query = query + "WHERE det_idticket = " + idticket;
            query = query + " AND det_idsucursal = " + idsucursal;
            query = query + " AND det_idterminal = " + idterminal;
            System.Data.DataTable DDTemp = ClassC.LeerTablaNube(query);
            return DDTemp;
        }
        /// <summary>
        /// Reads all columns of the per-line tax rows of the ticket, filtered by ticket, branch and
        /// terminal.
        /// </summary>
        public System.Data.DataTable LeerTicketDetImpuestos(int idsucursal, int idterminal, int idticket)
        {
            string query;
            query = "SELECT * ";
            query = query + "FROM ta1ticketsdetivasimpuestos ";

            query = query + " WHERE ticdai_idticket = " + idticket;
            query = query + " AND ticdai_idsucursal = " + idsucursal;
            query = query + " AND ticdai_idterminal = " + idterminal;
            System.Data.DataTable DDTemp = ClassC.LeerTablaNube(query);
            return DDTemp;
        }
        /// <summary>
        /// Returns one row per tax with its transferred amounts added up, sorted by tax ascending.
        /// For example, two rows for the same tax holding 10 and 5 give a single row with 15. A
        /// ticket with no tax rows yields an empty table.
        /// </summary>
        public System.Data.DataTable LeerTicketIvasImpPrint(int idsucursal, int idterminal, int idticket)
        {
            string query;
            query = "SELECT ";

            query = query + "tici_impuesto, ";
            query = query + "SUM(tici_trasladom1) AS tici_trasladom1 ";

            query = query + "FROM ta1ticketsivasimpuestos ";

            query = query + "WHERE tici_idticket = " + idticket;
            query = query + " AND tici_idsucursal = " + idsucursal;
            query = query + " AND tici_idterminal = " + idterminal;

            query = query + " GROUP BY tici_impuesto ";
            query = query + " ORDER BY tici_impuesto ASC ";

            System.Data.DataTable DDTemp = ClassC.LeerTablaNube(query);
            return DDTemp;
        }
        /// <summary>
        /// Reads all withholding rows of the ticket; in this table the filter columns carry the
        /// ticr_ prefix.
        /// </summary>
        public System.Data.DataTable LeerTicketRetenciones(int idsucursal, int idterminal, int idticket)
        {
            string query;
            query = "SELECT * ";
            query = query + "FROM ta1ticketsretenciones ";

            query = query + " WHERE ticr_idticket = " + idticket;
            query = query + " AND ticr_idsucursal = " + idsucursal;
            query = query + " AND ticr_idterminal = " + idterminal;
            System.Data.DataTable DDTemp = ClassC.LeerTablaNube(query);
            return DDTemp;
        }
        /// <summary>
        /// Totals the amounts paid per payment form, labelled with the form's internal description.
        /// Grouping is by description rather than form id, so two forms that share a description
        /// are merged into one total. There is no ORDER BY, so the database decides the row order.
        /// </summary>
        public System.Data.DataTable LeerTicketFormasParaCorteDetalle(int idsucursal, int idterminal, int idticket)
        {
            string query;
            query = "SELECT ";
            query = query + "SUM(ticf_cantidadm1) AS ticf_cantidadm1, ";
            query = query + "cat_descripcioninterna ";
            query = query + "FROM ta1ticketsformasdepago ";
            query = query + "INNER JOIN cat33formadepago ";
            query = query + "ON ticf_idformapago = cat_id ";

            query = query + "WHERE ticf_idticket = " + idticket;
            query = query + " AND ticf_idsucursal = " + idsucursal;
            query = query + " AND ticf_idterminal = " + idterminal;

            query = query + " GROUP BY cat_descripcioninterna ";
            System.Data.DataTable DDTemp = ClassC.LeerTablaNube(query);
            return DDTemp;
        }
        /// <summary>
        /// Lists each received-payment row of the ticket, without aggregation, together with its
        /// form description and currency name. Rows whose form id or currency id has no match in
        /// those tables are dropped by the INNER JOINs.
        /// </summary>
        public System.Data.DataTable LeerTicketFormasCantRecibidaMostrar(int idsucursal, int idterminal, int idticket)
        {
            string query;
            query = "SELECT ";
            query = query + "ticr_idticket, ";
            query = query + "ticr_idsucursal, ";
            query = query + "ticr_idterminal, ";
            query = query + "ticr_idformapago, ";
            query = query + "ticr_cantidad, ";
            query = query + "ticr_cantidadm1, ";
            query = query + "ticr_idmoneda, ";
            query = query + "ticr_tipocambio, ";
            query = query + "ticr_referencia, ";
            query = query + "cat_descripcioninterna, ";
            query = query + "mon_descripcion ";
            query = query + "FROM ta1ticketsformasdepagorecibida ";
            query = query + "INNER JOIN cat33formadepago ";
            query = query + "ON ticr_idformapago = cat_id ";
            query = query + "INNER JOIN monedas ";
            query = query + "ON ticr_idmoneda = mon_id ";
            query = query + "WHERE ticr_idticket = " + idticket;
            query = query + " AND ticr_idsucursal = " + idsucursal;
            query = query + " AND ticr_idterminal = " + idterminal;
            System.Data.DataTable DDTemp = ClassC.LeerTablaNube(query);
            return DDTemp;
        }
        /// <summary>
        /// Sums the received amounts per payment form id and sorts the largest first. For example,
        /// form 1 with 100 and form 2 with 300 come back as form 2, then form 1.
        /// </summary>
        public System.Data.DataTable LeerCantidadRecibida(int idsucursal, int idterminal, int idticket)
        {
            string query;
            query = "SELECT ";
            query = query + "ticr_idformapago, ";
            query = query + "SUM(ticr_cantidadm1) AS ticr_cantidadm1 ";

            query = query + "FROM ta1ticketsformasdepagorecibida ";

            query = query + "WHERE ticr_idticket = " + idticket;
            query = query + " AND ticr_idsucursal = " + idsucursal;
            query = query + " AND ticr_idterminal = " + idterminal;

            query = query + " GROUP BY ticr_idformapago ";
            query = query + " ORDER BY ticr_cantidadm1 DESC";

            System.Data.DataTable DDTemp = ClassC.LeerTablaNube(query);
            return DDTemp;
        }
    }
}
