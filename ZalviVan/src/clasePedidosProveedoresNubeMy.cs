/*
 * Provides the same supplier-order reads and writes for a MySQL cloud database, using MySqlCommand
 * and the NubeMy methods of claseConexion against the same pedidos and pedidosdetalle tables.
 * Unlike the SQL Server class, InsertPedidos keeps the server-assigned id in the per-instance
 * field lngUltimoIdPedido, and UltimoPedidoIngresado returns it. The header insert and the later
 * id lookup for InsertDetallePedido should therefore go through one instance. The date-range
 * overload compares whole days with DATE() instead of BETWEEN with a time appended.
 */
using System;
using System.Data;
using MySql.Data.MySqlClient;

namespace ZalviVan
{
    public class clasePedidosProveedoresNubeMy
    {
        /// <summary>
        /// All commands and queries go to the NubeMy methods, and their results are returned
        /// unchanged.
        /// </summary>
        claseConexion ClassConexion = new claseConexion();
        /// <summary>
        /// Holds the id of the last order this instance inserted, and is 0 until an insert
        /// succeeds. Only InsertPedidos writes it. It stays set across later calls, including
        /// updates and deletes, until the next insert.
        /// </summary>
        long lngUltimoIdPedido = 0;

        public clasePedidosProveedoresNubeMy()
        { }
        public bool InsertPedidos(int IdProveedor, string NombreProveedor, int IdSucursal, string NombreSucursal, int IdAlmacen, string NombreAlmacen, DateTime Fecha, decimal SubTotal, decimal Iva, decimal Impuesto, decimal Total, int MostrarTotales, string Usuario, string Observaciones)
        {
            // ped_id is left out of the column list so the server assigns it; the value is read
            // back after execution below.
            var command = new MySqlCommand("INSERT pedidos " +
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
            // Cleared before executing, so a failed insert leaves 0 instead of an earlier id, and
            // UltimoPedidoIngresado then falls back to MAX(ped_id).
            lngUltimoIdPedido = 0;
            bool blnRetorno = ClassConexion.EjecutarComandoNubeMy(command);
            if (blnRetorno)
            {
                // LastInsertedId is read from the same command object that EjecutarComandoNubeMy
                // ran, so it is the id generated for this row.
                lngUltimoIdPedido = command.LastInsertedId;
            }
            return blnRetorno;
        }
        /// <summary>
        /// Same columns as the SQL Server update: the supplier fields stay as inserted, and
        /// lngUltimoIdPedido is left alone.
        /// </summary>
        public bool UpdatePedidos(int IdPedido, int IdSucursal, string NombreSucursal, int IdAlmacen, string NombreAlmacen, DateTime Fecha, decimal SubTotal, decimal Iva, decimal Impuesto, decimal Total, int MostrarTotales, string Usuario, string Observaciones)
        {
            var command = new MySqlCommand("UPDATE pedidos SET " +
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

            return ClassConexion.EjecutarComandoNubeMy(command);
        }

        /// <summary>
        /// Removes only the header; pedidosdetalle rows stay until DeleteDetallePedido runs for the
        /// same id.
        /// </summary>
        public bool DeletePedido(int IdPedido)
        {
            var command = new MySqlCommand("DELETE FROM pedidos " +
                "WHERE ped_id = " + IdPedido);
            return ClassConexion.EjecutarComandoNubeMy(command);
        }
        /// <summary>
        /// MAX(ped_id) plus one; for example, 41 gives 42. The id the server actually assigns can
        /// differ from this prediction. The id that UltimoPedidoIngresado returns after the insert
        /// is the one to store on the lines.
        /// </summary>
        public int LeerSiguientePedido()
        {
            string query;

            //Seleccionar
            query = "SELECT MAX(ped_id) AS ped_id FROM pedidos";
            //Ejecutar
            return ClassConexion.LeerIntNubeMy(query) + 1;
        }
        /// <summary>
        /// The id the server gave the order this instance inserted. Without one, the same query
        /// without the +1, which matches the caller's own insert only when no other session
        /// inserts in between.
        /// </summary>
        public int UltimoPedidoIngresado()
        {
            string query;
            // Only a positive stored id counts; 0 means this instance has no successful insert.
            if (lngUltimoIdPedido > 0)
            {
                return (int)lngUltimoIdPedido;
            }

            //Seleccionar
            query = "SELECT MAX(ped_id) AS ped_id FROM pedidos";
            //Ejecutar
            return ClassConexion.LeerIntNubeMy(query);
        }
        /// <summary>
        /// Header only; the lines come from LeerDetallePedido or LeerPedidoyDetalle.
        /// </summary>
        public DataTable LeerPedido(int IdPedido)
        {
            string query;
            //Seleccionar
            query = "SELECT * FROM pedidos WHERE ped_id = " + IdPedido;
            //Ejecutar
            return ClassConexion.LeerTablaNubeMy(query);
        }
        /// <summary>
        /// "17" selects order 17. Text that Convert.ToInt32 rejects is discarded by the catch, and
        /// null converts to 0, so in both cases the query looks up ped_id = 0.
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
            query = query + " ORDER BY ped_fecha DESC";
            //Ejecutar
            return ClassConexion.LeerTablaNubeMy(query);
        }
        public DataTable LeerPedido(int Mes, int IdProveedor)
        {
            string query;

            //Seleccionar
            query = "SELECT * ";
            query = query + "FROM pedidos ";
            // The year comes from this machine's clock at call time. Mes and IdProveedor of 0 or
            // below drop their filters; for example, Mes 0 and IdProveedor 5 list every order of
            // supplier 5 this year.
            query = query + "WHERE YEAR(ped_fecha) = " + DateTime.Now.Year;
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
            return ClassConexion.LeerTablaNubeMy(query);
        }
        public DataTable LeerPedido(int IdProveedor, DateTime FechaInicio, DateTime FechaFin)
        {
            string query;

            //Seleccionar
            query = "SELECT * ";
            query = query + "FROM pedidos ";
            // DATE() drops the time of day, so both ends are whole days, and an order at any
            // moment on FechaFin is included. The yyyy-MM-dd format also ignores any time carried
            // by FechaInicio and FechaFin.
            query = query + "WHERE DATE(ped_fecha) >= '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
            query = query + "AND DATE(ped_fecha) <= '" + FechaFin.ToString("yyyy-MM-dd") + "' ";
            if (IdProveedor > 0)
            {
                // IdProveedor 0 or below keeps all suppliers; the leading space separates this
                // condition from the previous one.
                query = query + " AND ped_idproveedor = " + IdProveedor;
            }
            query = query + " ORDER BY ped_fecha DESC";
            //Ejecutar
            return ClassConexion.LeerTablaNubeMy(query);
        }
        /// <summary>
        /// Because of the LEFT JOIN, this gives one row per line with the header columns repeated,
        /// or a single row with null line columns when the order has no lines.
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
            return ClassConexion.LeerTablaNubeMy(query);
        }


        /// <summary>
        /// idpedido normally comes from UltimoPedidoIngresado after InsertPedidos on the same
        /// instance. iva, impuesto and importe arrive as strings and are bound as text; costo and
        /// the two quantity/balance pairs are decimals.
        /// </summary>
        public bool InsertDetallePedido(int idpedido, int idarticulo, decimal cantidad, decimal saldo, decimal cantidad2, decimal saldo2, string codigo, string articulo, decimal costo, string iva, string impuesto, string importe, string um, string um2, int posicion)
        {
            var command = new MySqlCommand("INSERT pedidosdetalle " +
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
            return ClassConexion.EjecutarComandoNubeMy(command);
        }
        /// <summary>
        /// Deletes every line of the order in one command. Changing lines means deleting them all
        /// and inserting them again, since this class has no per-line update.
        /// </summary>
        public bool DeleteDetallePedido(int IdPedido)
        {
            var command = new MySqlCommand("DELETE FROM pedidosdetalle " +
                "WHERE pedd_idpedido = " + IdPedido);
            return ClassConexion.EjecutarComandoNubeMy(command);
        }
        /// <summary>
        /// No ORDER BY is given, so line order is whatever MySQL returns; pedd_posicion holds the
        /// stored position.
        /// </summary>
        public DataTable LeerDetallePedido(int IdPedido)
        {
            string query;
            //Seleccionar
            query = "SELECT * ";
            query = query + "FROM pedidosdetalle ";
            query = query + "WHERE pedd_idpedido = " + IdPedido;
            //Ejecutar
            return ClassConexion.LeerTablaNubeMy(query);
        }

    }
}
