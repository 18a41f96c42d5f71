/*
 * Writes and reads supplier orders on a SQL Server cloud database through claseConexion. Each
 * order is a header row in pedidos with its lines in pedidosdetalle, linked by pedd_idpedido =
 * ped_id. InsertPedidos does not return the new ped_id. A caller saving a whole order therefore
 * reads the id back with UltimoPedidoIngresado, or predicts it with LeerSiguientePedido, before
 * calling InsertDetallePedido for each line. Deleting or rewriting an order touches the two tables
 * in separate calls, each running its own command. The LeerPedido overloads select orders by id,
 * by text holding an id, by month and supplier in the current year, or by a date range.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace ZalviVan
{
    public class clasePedidosProveedoresNube
    {
        /// <summary>
        /// Every method hands its command or query to this helper's Nube methods and returns their
        /// result unchanged.
        /// </summary>
        claseConexion ClassConexion = new claseConexion();

        public clasePedidosProveedoresNube()
        { }
        /// <summary>
        /// ped_id is not in the column list, so the database supplies it. The bool from
        /// EjecutarComandoNube is the only result, and the new id has to be read back separately.
        /// </summary>
        public bool InsertPedidos(int IdProveedor, string NombreProveedor, int IdSucursal, string NombreSucursal, int IdAlmacen, string NombreAlmacen, DateTime Fecha, decimal SubTotal, decimal Iva, decimal Impuesto, decimal Total, int MostrarTotales, string Usuario, string Observaciones)
        {
            var command = new SqlCommand("INSERT pedidos " +
                "(ped_idproveedor, " +
                "ped_nombreproveedor, " +
                "ped_idsucursal, " +
                "ped_nombresucursal, " +
                "ped_idalmacen, " +
                "ped_nombrealmacen, " +
                "ped_fecha, " +
                "ped_subtotal, " +
                "ped_iva, " +
                "ped_impuesto, " +
                "ped_total, " +
                "ped_mostrartotal, " +
                "ped_usuario, " +
                "ped_observaciones) " +
                "VALUES " +
                "(@ped_idproveedor, " +
                "@ped_nombreproveedor, " +
                "@ped_idsucursal, " +
                "@ped_nombresucursal, " +
                "@ped_idalmacen, " +
                "@ped_nombrealmacen, " +
                "@ped_fecha, " +
                "@ped_subtotal, " +
                "@ped_iva, " +
                "@ped_impuesto, " +
                "@ped_total, " +
                "@ped_mostrartotal, " +
                "@ped_usuario, " +
                "@ped_observaciones)");
            command.Parameters.AddWithValue("@ped_idproveedor", IdProveedor);
            command.Parameters.AddWithValue("@ped_nombreproveedor", NombreProveedor);
            command.Parameters.AddWithValue("@ped_idsucursal", IdSucursal);
            command.Parameters.AddWithValue("@ped_nombresucursal", NombreSucursal);
            command.Parameters.AddWithValue("@ped_idalmacen", IdAlmacen);
            command.Parameters.AddWithValue("@ped_nombrealmacen", NombreAlmacen);
            command.Parameters.AddWithValue("@ped_fecha", Fecha);
            command.Parameters.AddWithValue("@ped_subtotal", SubTotal);
            command.Parameters.AddWithValue("@ped_iva", Iva);
            command.Parameters.AddWithValue("@ped_impuesto", Impuesto);
            command.Parameters.AddWithValue("@ped_total", Total);
            command.Parameters.AddWithValue("@ped_mostrartotal", MostrarTotales);
            command.Parameters.AddWithValue("@ped_usuario", Usuario);
            command.Parameters.AddWithValue("@ped_observaciones", Observaciones);
            return ClassConexion.EjecutarComandoNube(command);
        }
        /// <summary>
        /// Rewrites every header column except ped_idproveedor and ped_nombreproveedor, so an order
        /// keeps the supplier it was inserted with. Lines are not touched; DeleteDetallePedido and
        /// InsertDetallePedido handle those.
        /// </summary>
        public bool UpdatePedidos(int IdPedido, int IdSucursal, string NombreSucursal, int IdAlmacen, string NombreAlmacen, DateTime Fecha, decimal SubTotal, decimal Iva, decimal Impuesto, decimal Total, int MostrarTotales, string Usuario, string Observaciones)
        {
            var command = new SqlCommand("UPDATE pedidos SET " +
                "ped_idsucursal = @ped_idsucursal, " +
                "ped_nombresucursal = @ped_nombresucursal, " +
                "ped_idalmacen = @ped_idalmacen, " +
                "ped_nombrealmacen = @ped_nombrealmacen, " +
                "ped_fecha = @ped_fecha, " +
                "ped_subtotal = @ped_subtotal,  " +
                "ped_iva = @ped_iva, " +
                "ped_impuesto = @ped_impuesto, " +
                "ped_total = @ped_total, " +
                "ped_mostrartotal = @ped_mostrartotal, " +
                "ped_usuario = @ped_usuario, " +
                "ped_observaciones = @ped_observaciones " +
                "WHERE ped_id = @ped_id");
            command.Parameters.AddWithValue("@ped_id", IdPedido);
            command.Parameters.AddWithValue("@ped_idsucursal", IdSucursal);
            command.Parameters.AddWithValue("@ped_nombresucursal", NombreSucursal);
            command.Parameters.AddWithValue("@ped_idalmacen", IdAlmacen);
            command.Parameters.AddWithValue("@ped_nombrealmacen", NombreAlmacen);
            command.Parameters.AddWithValue("@ped_fecha", Fecha);
            command.Parameters.AddWithValue("@ped_subtotal", SubTotal);
            command.Parameters.AddWithValue("@ped_iva", Iva);
            command.Parameters.AddWithValue("@ped_impuesto", Impuesto);
            command.Parameters.AddWithValue("@ped_total", Total);
            command.Parameters.AddWithValue("@ped_mostrartotal", MostrarTotales);
            command.Parameters.AddWithValue("@ped_usuario", Usuario);
            command.Parameters.AddWithValue("@ped_observaciones", Observaciones);

            return ClassConexion.EjecutarComandoNube(command);
        }

        /// <summary>
        /// Removes only the header; rows in pedidosdetalle keep their pedd_idpedido until
        /// DeleteDetallePedido is called with the same id.
        /// </summary>
        public bool DeletePedido(int IdPedido)
        {
            var command = new SqlCommand("DELETE FROM pedidos " +
                "WHERE ped_id = " + IdPedido);
            return ClassConexion.EjecutarComandoNube(command);
        }
        /// <summary>
        /// Predicts the next order's id as the current maximum plus one; for example, 41 gives 42.
        /// The prediction matches only if the next insert takes exactly that number and no other
        /// insert comes first. On an empty table MAX is NULL, and the result then depends on what
        /// LeerIntNube returns for it.
        /// </summary>
        public int LeerSiguientePedido()
        {
            string query;

            //Seleccionar
            query = "SELECT MAX(ped_id) AS ped_id FROM pedidos";
            //Ejecutar
            return ClassConexion.LeerIntNube(query) + 1;
        }
        /// <summary>
        /// Returns the newest order of any user or session, not one tied to this instance. Call it
        /// straight after InsertPedidos to pick up the id for the lines.
        /// </summary>
        public int UltimoPedidoIngresado()
        {
            string query;

            //Seleccionar
            query = "SELECT MAX(ped_id) AS ped_id FROM pedidos";
            //Ejecutar
            return ClassConexion.LeerIntNube(query);
        }
        /// <summary>
        /// Header only; LeerDetallePedido or LeerPedidoyDetalle bring the lines.
        /// </summary>
        public DataTable LeerPedido(int IdPedido)
        {
            string query;
            //Seleccionar
            query = "SELECT * " +
                "FROM pedidos " +
                "WHERE ped_id = " + IdPedido;
            //Ejecutar
            return ClassConexion.LeerTablaNube(query);
        }
        /// <summary>
        /// Text that Convert.ToInt32 parses, such as "17", selects ped_id = 17. Non-numeric or
        /// out-of-range text makes the conversion throw, the catch discards the exception, and
        /// codeInt stays 0. A null string converts to 0 without throwing. In both cases the query
        /// asks for ped_id = 0.
        /// </summary>
        public DataTable LeerPedido(string Letra)
        {
            int codeInt = 0;

            try
            {
                codeInt = Convert.ToInt32(Letra);
            }
            catch (Exception ex)
            {
            }

            string query;
            //Seleccionar
            query = "SELECT * ";
            query = query + "FROM pedidos ";
            query = query + "WHERE ped_id = " + codeInt;
            // The date ordering only matters if several rows share the id. It keeps the same order
            // as the other list queries.
            query = query + " ORDER BY ped_fecha DESC";
            //Ejecutar
            return ClassConexion.LeerTablaNube(query);
        }
        public DataTable LeerPedido(int Mes, int IdProveedor)
        {
            string query;

            //Seleccionar
            query = "SELECT * ";
            query = query + "FROM pedidos ";
            // The year comes from this machine's clock at call time, so orders from earlier years
            // never appear here.
            query = query + "WHERE YEAR(ped_fecha) = " + DateTime.Now.Year;
            // A Mes or IdProveedor of 0 or below drops that filter; for example, Mes 3 and
            // IdProveedor 0 give every March order of this year from any supplier. Each added
            // condition starts with a space because the previous piece ends without one.
            if (Mes > 0)
            {
                query = query + " AND MONTH(ped_fecha) = " + Mes;
            }
            if (IdProveedor > 0)
            {
                query = query + " AND ped_idproveedor = " + IdProveedor;
            }
            query = query + " ORDER BY ped_fecha DESC";
            //Ejecutar
            return ClassConexion.LeerTablaNube(query);
        }
        public DataTable LeerPedido(int IdProveedor, DateTime FechaInicio, DateTime FechaFin)
        {
            string query;

            //Seleccionar
            query = "SELECT * ";
            query = query + "FROM pedidos ";
            // The start date carries no time, so it counts from midnight. The end gets 23:59:59
            // appended, so orders stamped at any whole second of the last day are included, since
            // BETWEEN is inclusive at both ends.
            query = query + "WHERE ped_fecha BETWEEN '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
            query = query + "AND '"+ FechaFin.ToString("yyyy-MM-dd")+" 23:59:59' ";
            // IdProveedor 0 or below keeps orders from all suppliers.
            if (IdProveedor > 0)
            {
                query = query + " AND ped_idproveedor = " + IdProveedor;
            }
            query = query + " ORDER BY ped_fecha DESC";
            //Ejecutar
            return ClassConexion.LeerTablaNube(query);
        }
        /// <summary>
        /// Joins header and lines. An order with three lines comes back as three rows, each
        /// repeating the header columns. An order with no lines still gives one row with null line
        /// columns, because of the LEFT JOIN.
        /// </summary>
        public DataTable LeerPedidoyDetalle(int IdPedido)
        {
            string query;
            //Seleccionar
            query = "SELECT ";
            query = query + "ped_id, ";
            query = query + "ped_idproveedor, ";
            query = query + "ped_nombreproveedor, ";
            query = query + "ped_fecha, ";
            query = query + "ped_subtotal, ";
            query = query + "ped_iva, ";
            query = query + "ped_impuesto, ";
            query = query + "ped_total, ";
            query = query + "ped_mostrartotal, ";
            query = query + "ped_usuario, ";
            query = query + "ped_observaciones, ";
            query = query + "pedd_cantidad, ";
            query = query + "pedd_codigo, ";
            query = query + "pedd_nombre, ";
            query = query + "pedd_costo, ";
            query = query + "pedd_importe ";
            query = query + "FROM pedidos ";
            query = query + "LEFT JOIN pedidosdetalle ";
            query = query + "ON ped_id = pedd_idpedido ";
            query = query + "WHERE ped_id = " + IdPedido;
            //Ejecutar
            return ClassConexion.LeerTablaNube(query);
        }


        /// <summary>
        /// Adds one line under idpedido. The pairs cantidad/saldo and cantidad2/saldo2 are stored
        /// side by side, each with its own unit in um and um2. posicion is stored as given, and
        /// nothing here checks for another line at the same position. iva, impuesto and importe
        /// come in as strings and are bound as text, while costo is bound as a decimal.
        /// </summary>
        public bool InsertDetallePedido(int idpedido, int idarticulo, decimal cantidad, decimal saldo, decimal cantidad2, decimal saldo2, string codigo, string articulo, decimal costo, string iva, string impuesto, string importe, string um, string um2, int posicion)
        {
            var command = new SqlCommand("INSERT pedidosdetalle " +
                "(pedd_idpedido, " +
                "pedd_idarticulo, " +
                "pedd_cantidad, " +
                "pedd_saldo, " +
                "pedd_cantidad2, " +
                "pedd_saldo2, " +
                "pedd_codigo, " +
                "pedd_articulo, " +
                "pedd_costo, " +
                "pedd_iva, " +
                "pedd_impuesto, " +
                "pedd_importe, " +
                "pedd_unidaddemedida, " +
                "pedd_unidaddemedida2, " +
                "pedd_posicion) " +
                "VALUES " +
                "(@pedd_idpedido, " +
                "@pedd_idarticulo, " +
                "@pedd_cantidad, " +
                "@pedd_saldo, " +
                "@pedd_cantidad2, " +
                "@pedd_saldo2, " +
                "@pedd_codigo, " +
                "@pedd_articulo, " +
                "@pedd_costo, " +
                "@pedd_iva, " +
                "@pedd_impuesto, " +
                "@pedd_importe, " +
                "@pedd_unidaddemedida, " +
                "@pedd_unidaddemedida2, " +
                "@pedd_posicion)");
            command.Parameters.AddWithValue("@pedd_idpedido", idpedido);
            command.Parameters.AddWithValue("@pedd_idarticulo", idarticulo);
            command.Parameters.AddWithValue("@pedd_cantidad", cantidad);
            command.Parameters.AddWithValue("@pedd_saldo", saldo);
            command.Parameters.AddWithValue("@pedd_cantidad2", cantidad2);
            command.Parameters.AddWithValue("@pedd_saldo2", saldo2);
            command.Parameters.AddWithValue("@pedd_codigo", codigo);
            command.Parameters.AddWithValue("@pedd_articulo", articulo);
            command.Parameters.AddWithValue("@pedd_costo", costo);
            command.Parameters.AddWithValue("@pedd_iva", iva);
            command.Parameters.AddWithValue("@pedd_impuesto", impuesto);
            command.Parameters.AddWithValue("@pedd_importe", importe);
            command.Parameters.AddWithValue("@pedd_unidaddemedida", um);
            command.Parameters.AddWithValue("@pedd_unidaddemedida2", um2);
            command.Parameters.AddWithValue("@pedd_posicion", posicion);
            return ClassConexion.EjecutarComandoNube(command);
        }
        /// <summary>
        /// Removes all lines of the order at once. No method here removes or updates a single line,
        /// so changing lines means deleting them all and inserting them again.
        /// </summary>
        public bool DeleteDetallePedido(int IdPedido)
        {
            var command = new SqlCommand("DELETE FROM pedidosdetalle " +
                "WHERE pedd_idpedido = " + IdPedido);
            return ClassConexion.EjecutarComandoNube(command);
        }
        /// <summary>
        /// No ORDER BY is given, so lines come back in whatever order the server returns;
        /// pedd_posicion holds the stored position.
        /// </summary>
        public DataTable LeerDetallePedido(int IdPedido)
        {
            string query;
            //Seleccionar
            query = "SELECT * ";
            query = query + "FROM pedidosdetalle ";
            query = query + "WHERE pedd_idpedido = " + IdPedido;
            //Ejecutar
            return ClassConexion.LeerTablaNube(query);
        }

    }
}
