/*
 * Issues the same ticket reads as claseTicketsTaNube but sends every SQL string through
 * claseConexion.LeerTablaNubeMy, returning each result as a DataTable. The queries are assembled
 * by string concatenation from integer branch, terminal and ticket ids. SelectBase provides the
 * joined header SELECT, which LeerTicketSingle finishes with a WHERE clause. Each remaining method
 * is a self-contained query over one detail, tax, withholding or payment table. Nothing is kept
 * between calls apart from the ClassC helper, so no call order is required.
 */
using System.Data;
using System.Data.SqlClient;
namespace ZalviVan
{
    public class claseTicketsTaNubeMy
    {
        /// <summary>
        /// Each instance owns its own claseConexion; all queries below run through its
        /// LeerTablaNubeMy method.
        /// </summary>
        claseConexion ClassC = new claseConexion();
        public claseTicketsTaNubeMy()
        {

        }
         /// <summary>
         /// Fetches the header of one ticket in a branch. The terminal condition is added only for
         /// a positive idterminal, so 0 matches the ticket id on any terminal of that branch. For
         /// example, ticket 7 stored on terminals 1 and 4 of branch 2 returns two rows for
         /// idterminal 0 and one row for idterminal 4.
         /// </summary>
         public System.Data.DataTable LeerTicketSingle(int idsucursal, int idterminal, int idticket)
        {
            string querybase = SelectBase();
            // The base query ends in a space, so " WHERE" attaches cleanly after the last join.
            querybase = querybase + " WHERE tic_id = " + idticket;
            querybase = querybase + " AND tic_idsucursal = " + idsucursal;

            if (idterminal > 0)
            {
                querybase = querybase + " AND tic_idterminal = " + idterminal;
            }

            System.Data.DataTable DDTemp = ClassC.LeerTablaNubeMy(querybase);
            return DDTemp;
        }
        
        /// <summary>
        /// Produces the ticket header query without filters; LeerTicketSingle appends the WHERE
        /// clause. All five joins are INNER, so a ticket missing any referenced customer, user,
        /// currency, branch or terminal row does not appear at all.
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

            // Joined names are renamed with the tic_ prefix, so the DataTable columns line up with
            // the ticket fields.
            query = query + "cli_nombre AS tic_cliente, ";
            query = query + "empl_nombre AS tic_usuario, ";
            // A correlated subquery fetches the salesperson name, so tic_vendedor is NULL, rather
            // than the row being lost, when tic_idvendedor matches no employee.
            query = query + "(SELECT empl_nombre FROM empleados WHERE empl_id = tic_idvendedor) AS tic_vendedor, ";
            query = query + "mon_descripcion AS tic_moneda, ";

            query = query + "suc_nombreinterno, ";
            query = query + "suct_numero, ";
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
            // The terminal join checks both terminal id and branch id, since a terminal id is only
            // meaningful inside its branch here.
            query = query + "ON tic_idterminal = suct_id AND tic_idsucursal = suct_idsucursal ";
            return query;
        }

        /// <summary>
        /// Returns all columns of the ticket's line rows. The terminal condition is always present
        /// here, so a 0 terminal only finds rows saved with terminal 0.
        /// </summary>
        public System.Data.DataTable LeerTicketDet(int idsucursal, int idterminal, int idticket)
        {
            string query;
            query = "SELECT * ";
            query = query + "FROM ta1ticketsdetalle ";

            query = query + "WHERE det_idticket = " + idticket;
            query = query + " AND det_idsucursal = " + idsucursal;
            query = query + " AND det_idterminal = " + idterminal;
            System.Data.DataTable DDTemp = ClassC.LeerTablaNubeMy(query);
            return DDTemp;
        }
        /// <summary>
        /// Returns all columns of the per-line tax rows for the ticket, branch and terminal.
        /// </summary>
        public System.Data.DataTable LeerTicketDetImpuestos(int idsucursal, int idterminal, int idticket)
        {
            string query;
            query = "SELECT * ";
            query = query + "FROM ta1ticketsdetivasimpuestos ";

            query = query + " WHERE ticdai_idticket = " + idticket;
            query = query + " AND ticdai_idsucursal = " + idsucursal;
            query = query + " AND ticdai_idterminal = " + idterminal;
            System.Data.DataTable DDTemp = ClassC.LeerTablaNubeMy(query);
            return DDTemp;
        }
        /// <summary>
        /// Adds up tici_trasladom1 per tax, producing one row per tax. For example, amounts 8 and
        /// 12 under one tax become a single row of 20.
        /// </summary>
        public System.Data.DataTable LeerTicketIvasImpPrint(int idsucursal, int idterminal,int idticket)
        {
            string query;
            query = "SELECT ";
           
            query = query + "tici_impuesto, ";
            query = query + "SUM(tici_trasladom1) AS tici_trasladom1 ";

            query = query + "FROM ta1ticketsivasimpuestos ";

            query = query + "WHERE tici_idticket = " + idticket;
            query = query + " AND tici_idsucursal = " + idsucursal;
            query = query + " AND tici_idterminal = " + idterminal;

            // Grouping collapses the rows per tax, and the ascending sort gives callers a stable
            // tax order.
            query = query + " GROUP BY tici_impuesto ";
            query = query + " ORDER BY tici_impuesto ASC ";

            System.Data.DataTable DDTemp = ClassC.LeerTablaNubeMy(query);
            return DDTemp;
        }

        /// <summary>
        /// Returns every withholding row of the ticket, matched on the table's ticr_ id columns.
        /// </summary>
        public System.Data.DataTable LeerTicketRetenciones(int idsucursal, int idterminal, int idticket)
        {
            string query;
            query = "SELECT * ";
            query = query + "FROM ta1ticketsretenciones ";

            query = query + " WHERE ticr_idticket = " + idticket;
            query = query + " AND ticr_idsucursal = " + idsucursal;
            query = query + " AND ticr_idterminal = " + idterminal;
            System.Data.DataTable DDTemp = ClassC.LeerTablaNubeMy(query);
            return DDTemp;
        }
        /// <summary>
        /// Produces per-description totals of the amounts paid on the ticket, joined to the
        /// payment-form table for the label.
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

            // Grouping by description merges forms that share a label into one total. With no
            // ORDER BY, the row order is up to the database.
            query = query + " GROUP BY cat_descripcioninterna ";
            System.Data.DataTable DDTemp = ClassC.LeerTablaNubeMy(query);
            return DDTemp;
        }
        /// <summary>
        /// Returns the received-payment rows one by one, with form description and currency name
        /// attached. Inner joins omit any row whose form or currency id has no match.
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
            System.Data.DataTable DDTemp = ClassC.LeerTablaNubeMy(query);
            return DDTemp;
        }
        
        /// <summary>
        /// Totals the received amount for each payment form id of the ticket; a ticket with no
        /// received payments yields an empty table.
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

            // Sorting by the summed amount in descending order puts the form that received the
            // most first. For example, totals of 50, 200 and 75 come back as 200, 75, 50.
            query = query + " GROUP BY ticr_idformapago ";
            query = query + " ORDER BY ticr_cantidadm1 DESC";

            System.Data.DataTable DDTemp = ClassC.LeerTablaNubeMy(query);
            return DDTemp;
        }
    }
}
