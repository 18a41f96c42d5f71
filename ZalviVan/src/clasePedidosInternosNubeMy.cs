using System;
using System.Data;
using MySql.Data.MySqlClient;
using System.Drawing.Imaging;

namespace ZalviVan
{
    /// <summary>
    /// Data access for internal orders between branches and their item lines in the cloud database.
    /// Each call builds one command or query and hands it to the connection class, which runs it
    /// and returns its result.
    /// </summary>
    public class clasePedidosInternosNubeMy
    {
        //clases
        claseConexion ClassConexion = new claseConexion();
        long lngUltimoIdPedido = 0;

        //constructor
        public clasePedidosInternosNubeMy() { }

        //metodos
        /// <summary>
        /// Inserta un nuevo pedido interno
        /// </summary>
        /// <param name="Fecha"></param>
        /// <param name="IdEmpresa"></param>
        /// <param name="Empresa"></param>
        /// <param name="IdSucursal"></param>
        /// <param name="Sucursal"></param>
        /// <param name="IdEmpleado"></param>
        /// <param name="NombreEmpleado"></param>
        /// <param name="Comentarios"></param>
        /// <returns>Verdadero o falso como respuesta</returns>
        public bool InsertPedido(DateTime Fecha, int IdEmpresa, string Empresa, int IdSucursal, string Sucursal,
            int IdEmpleado, string NombreEmpleado, string Comentarios)
        {
            bool blnRetorno;
            // Column and parameter lists must stay in the same order and count. Adding a column
            // means adding it to both lists and binding a matching parameter below.
            string strSql = "INSERT pedidosinternos " +
                "(ped_fecha, " +
                "ped_idempresa, " +
                "ped_empresa, " +
                "ped_idsucursal, " +
                "ped_sucursal, " +
                "ped_idempleado, " +
                "ped_nombreempleado, " +
                "ped_comentarios) " +
                "VALUES " +
                "(@ped_fecha, " +
                "@ped_idempresa, " +
                "@ped_empresa, " +
                "@ped_idsucursal, " +
                "@ped_sucursal, " +
                "@ped_idempleado, " +
                "@ped_nombreempleado, " +
                "@ped_comentarios)";
            // The command is built with no connection. The connection class attaches one when it
            // executes the command.
            MySqlCommand mscComando = new MySqlCommand(strSql);
            mscComando.Parameters.AddWithValue("@ped_fecha", Fecha);
            mscComando.Parameters.AddWithValue("@ped_idempresa", IdEmpresa);
            mscComando.Parameters.AddWithValue("@ped_empresa", Empresa);
            mscComando.Parameters.AddWithValue("@ped_idsucursal", IdSucursal);
            mscComando.Parameters.AddWithValue("@ped_sucursal", Sucursal);
            mscComando.Parameters.AddWithValue("@ped_idempleado", IdEmpleado);
            mscComando.Parameters.AddWithValue("@ped_nombreempleado", NombreEmpleado);
            // A null comment is bound as given. Whether the column accepts it depends on the table
            // definition.
            mscComando.Parameters.AddWithValue("@ped_comentarios", Comentarios);
            // The result reports only what the connection class returned. A false here gives the
            // caller no detail about which value was rejected.
            lngUltimoIdPedido = 0;
            blnRetorno = ClassConexion.EjecutarComandoNubeMy(mscComando);
            if (blnRetorno)
            {
                lngUltimoIdPedido = mscComando.LastInsertedId;
            }
            return blnRetorno;
        }
        /// <summary>
        /// Actualiza los datos del pedido interno
        /// </summary>
        /// <param name="IdPedido"></param>
        /// <param name="IdEmpleado"></param>
        /// <param name="NombreEmpleado"></param>
        /// <param name="Comentarios"></param>
        /// <returns>Verdadero o falso como respuesta</returns>
        public bool UpdatePedido(int IdPedido, int IdEmpleado, string NombreEmpleado, string Comentarios)
        {
            bool blnRetorno;
            // Date, company and branch are not changed here. Those stay as they were written at
            // insert time.
            string strSql = "UPDATE pedidosinternos SET " +
                "ped_idempleado = @ped_idempleado, " +
                "ped_nombreempleado = @ped_nombreempleado, " +
                "ped_comentarios = @ped_comentarios " +
                "WHERE ped_id = @ped_id ";
            MySqlCommand mscComando = new MySqlCommand(strSql);
            mscComando.Parameters.AddWithValue("@ped_id", IdPedido);
            mscComando.Parameters.AddWithValue("@ped_idempleado", IdEmpleado);
            mscComando.Parameters.AddWithValue("@ped_nombreempleado", NombreEmpleado);
            mscComando.Parameters.AddWithValue("@ped_comentarios", Comentarios);
            blnRetorno = ClassConexion.EjecutarComandoNubeMy(mscComando);
            return blnRetorno;
        }
        /// <summary>
        /// Actualiza el Id texto del pedido interno
        /// </summary>
        /// <param name="IdPedido"></param>
        /// <param name="IdStr"></param>
        /// <returns>Verdadero o falso como respuesta</returns>
        public bool UpdatePedidoIdStr(int IdPedido, string IdStr)
        {
            bool blnRetorno;
            // The text id is written separately, after the insert. That way it can be built from
            // the numeric id the insert produced.
            string strSql = "UPDATE pedidosinternos SET " +
                "ped_idstr = @ped_idstr " +
                "WHERE ped_id = @ped_id ";
            MySqlCommand mscComando = new MySqlCommand(strSql);
            mscComando.Parameters.AddWithValue("@ped_id", IdPedido);
            mscComando.Parameters.AddWithValue("@ped_idstr", IdStr);
            blnRetorno = ClassConexion.EjecutarComandoNubeMy(mscComando);
            return blnRetorno;
        }
        /// <summary>
        /// Borra un pedido interno
        /// </summary>
        /// <param name="IdPedido"></param>
        /// <returns>Verdadero o falso como respuesta</returns>
        public bool BorrarPedido(int IdPedido)
        {
            bool blnRetorno;
            // Only the header row is removed here. The item lines are removed by
            // BorrarDetallePedido, so callers must run both to leave no orphan lines.
            string strSql = "DELETE FROM pedidosinternos " +
                "WHERE ped_id = @ped_id";
            MySqlCommand mscComando = new MySqlCommand(strSql);
            mscComando.Parameters.AddWithValue("@ped_id", IdPedido);
            blnRetorno = ClassConexion.EjecutarComandoNubeMy(mscComando);
            return blnRetorno;
        }
        /// <summary>
        /// Leer el último Id pedido ingresado
        /// </summary>
        /// <returns>Id pedido</returns>
        public int UltimoPedidoIngresado()
        {
            int intRetorno;
            // When this instance inserted an order, the id the server gave that insert is returned.
            // Otherwise the highest id is read, which matches the caller's own insert only when no
            // other session inserts in between. On an empty table MAX returns NULL, and the result
            // then depends on how LeerIntNubeMy treats it.
            if (lngUltimoIdPedido > 0)
            {
                return (int)lngUltimoIdPedido;
            }
            string strSql = "SELECT MAX(ped_id) AS ped_id FROM pedidosinternos";
            intRetorno = ClassConexion.LeerIntNubeMy(strSql);
            return intRetorno;
        }
        /// <summary>
        /// Leer un pedido interno
        /// </summary>
        /// <param name="IdPedido"></param>
        /// <returns>Tabla con el resultado de la consulta</returns>
        public DataTable LeerPedidoSingle(int IdPedido)
        {
            DataTable dtbRetorno;
            string strSql = "SELECT * ";
            strSql += "FROM pedidosinternos ";
            // The id is an int, so joining it into the text cannot change the shape of the query.
            // The result holds zero or one row.
            strSql += "WHERE ped_id = " + IdPedido.ToString();
            dtbRetorno = ClassConexion.LeerTablaNubeMy(strSql);
            return dtbRetorno;
        }
        /// <summary>
        /// Leer registros de pedidos en una sucursal
        /// </summary>
        /// <param name="IdSucursal"></param>
        /// <param name="Letra"></param>
        /// <param name="limite"></param>
        /// <param name="inicio"></param>
        /// <param name="tamanio"></param>
        /// <returns>DataTable con los registros</returns>
        public DataTable LeerPedidos(int IdSucursal, string Letra, bool limite, int inicio, int tamanio)
        {
            DataTable dtbRetorno;
            // The search text is escaped before it is joined into the LIKE patterns, and null
            // becomes an empty string. With an empty string every pattern is '%' or '%%', so all
            // of the branch's orders match.
            string strLetra = MySqlHelper.EscapeString(Letra ?? string.Empty);
            string strSql = "SELECT * ";
            strSql += "FROM pedidosinternos ";
            // The text id is matched by prefix only, while the other fields are matched anywhere
            // in the value. For example, "12" finds text id "123" but not "512".
            strSql += "WHERE (ped_idstr LIKE '" + strLetra + "%' ";
            strSql += "OR ped_empresa LIKE '%" + strLetra + "%' ";
            strSql += "OR ped_sucursal LIKE '%" + strLetra + "%' ";
            // The parentheses keep the OR group apart from the branch filter. Without them, a
            // match on any of the first three fields would return orders from every branch.
            strSql += "OR ped_nombreempleado LIKE '%" + strLetra + "%') ";
            strSql += " AND ped_idsucursal = " + IdSucursal.ToString();
            // Newest first by id. Paging with LIMIT depends on this order staying stable between
            // pages.
            strSql += " ORDER BY ped_id DESC ";
            if (limite)
            {
                // MySQL reads "LIMIT a,b" as offset then row count. For example, inicio 20 and
                // tamanio 10 return rows 21 to 30 of the ordered list.
                strSql += " LIMIT " + inicio.ToString() + "," + tamanio.ToString();
            }
            dtbRetorno = ClassConexion.LeerTablaNubeMy(strSql);
            return dtbRetorno;
        }
        /// <summary>
        /// Leer pedidos del mes establecido
        /// </summary>
        /// <param name="Mes"></param>
        /// <returns>DataTable con los registros</returns>
        public DataTable LeerPedidos(int IdSucursal, int Mes)
        {
            DataTable dtbRetorno;
            string strSql = "SELECT * ";
            strSql += "FROM pedidosinternos ";
            // The year is always the current year on the machine running this code, not a
            // parameter. Past years cannot be read through this overload.
            strSql += "WHERE YEAR(ped_fecha) = " + DateTime.Now.Year.ToString();
            strSql += " AND ped_idsucursal = " + IdSucursal.ToString();
            // A month of 0 or less drops the month filter and returns the whole current year.
            // Values above 12 are not rejected and simply match no rows.
            if (Mes > 0)
            {
                strSql += " AND MONTH(ped_fecha) = " + Mes.ToString();
            }
            strSql += " ORDER BY ped_id DESC";
            dtbRetorno = ClassConexion.LeerTablaNubeMy(strSql);
            return dtbRetorno;
        }
        /// <summary>
        /// Leer pedidos del lapsor de fechas establecidas
        /// </summary>
        /// <param name="IdSucursal"></param>
        /// <param name="FechaInicio"></param>
        /// <param name="FechaFin"></param>
        /// <returns>DataTable con los registros</returns>
        public DataTable LeerPedidos(int IdSucursal, DateTime FechaInicio, DateTime FechaFin)
        {
            DataTable dtbRetorno;
            string strSql = "SELECT * ";
            strSql += "FROM pedidosinternos ";
            strSql += "WHERE ped_idsucursal = " + IdSucursal.ToString();
            // DATE() drops the time part, so both ends of the range count whole days. For example,
            // Inicio and Fin both set to 2024-03-05 return every order of that day, whatever its
            // time.
            strSql += " AND DATE(ped_fecha) >= '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
            // Only the date part of FechaFin is used, so its time of day has no effect. If
            // FechaInicio is later than FechaFin, no rows are returned.
            strSql += " AND DATE(ped_fecha) <= '" + FechaFin.ToString("yyyy-MM-dd") + "' ";
            strSql += " ORDER BY ped_id DESC";
            dtbRetorno = ClassConexion.LeerTablaNubeMy(strSql);
            return dtbRetorno;
        }
        //detalle
        /// <summary>
        /// Insertar detalle al pedido interno
        /// </summary>
        /// <param name="IdPedido"></param>
        /// <param name="Idarticulo"></param>
        /// <param name="Cantidad"></param>
        /// <param name="Cantidad2"></param>
        /// <param name="Codigo"></param>
        /// <param name="CodigoAlterno"></param>
        /// <param name="UM"></param>
        /// <param name="UM2"></param>
        /// <param name="Descripcion"></param>
        /// <param name="idumc"></param>
        /// <param name="contenido"></param>
        /// <param name="idumv"></param>
        /// <param name="cantidadfinal"></param>
        /// <param name="Costo"></param>
        /// <param name="CostoImporte"></param>
        /// <param name="Precio"></param>
        /// <param name="Importe"></param>
        /// <returns>Verdadero o falso como respuesta</returns>
        public bool InsertDetallePedido(int IdPedido, int Idarticulo, string Cantidad, string Cantidad2, string Codigo, string CodigoAlterno,
            string UM, string UM2, string Descripcion, int idumc, decimal contenido, int idumv, decimal cantidadfinal,
            string Costo, string CostoImporte, string Precio, string Importe, int Posicion)
        {
            bool blnRetorno;
            // Same rule as for the header: the column list and the VALUES list must keep the same
            // order and count.
            string strSql = "INSERT pedidosinternosdetalle " +
                "(pedd_idpedido, " +
                "pedd_idarticulo, " +
                "pedd_cantidad, " +
                "pedd_cantidad2, " +
                "pedd_codigo, " +
                "pedd_codigoalterno, " +
                "pedd_um, " +
                "pedd_um2, " +
                "pedd_nombre, " +
                "pedd_idumc, " +
                "pedd_contenido, " +
                "pedd_idumv, " +
                "pedd_cantidadfinal, " +
                "pedd_costo, " +
                "pedd_costoimporte, " +
                "pedd_precio, " +
                "pedd_importe, " +
                "pedd_posicion) " +
                "VALUES " +
                "(@pedd_idpedido, " +
                "@pedd_idarticulo, " +
                "@pedd_cantidad, " +
                "@pedd_cantidad2, " +
                "@pedd_codigo, " +
                "@pedd_codigoalterno, " +
                "@pedd_um, " +
                "@pedd_um2, " +
                "@pedd_nombre, " +
                "@pedd_idumc, " +
                "@pedd_contenido, " +
                "@pedd_idumv, " +
                "@pedd_cantidadfinal, " +
                "@pedd_costo, " +
                "@pedd_costoimporte, " +
                "@pedd_precio, " +
                "@pedd_importe, " +
                "@pedd_posicion)";
            // Quantities, cost, price and amounts arrive as strings and are bound as strings. How
            // they are stored depends on the column types and the server's conversion.
            MySqlCommand mscComando = new MySqlCommand(strSql);
            mscComando.Parameters.AddWithValue("@pedd_idpedido", IdPedido);
            mscComando.Parameters.AddWithValue("@pedd_idarticulo", Idarticulo);
            mscComando.Parameters.AddWithValue("@pedd_cantidad", Cantidad);
            mscComando.Parameters.AddWithValue("@pedd_cantidad2", Cantidad2);
            mscComando.Parameters.AddWithValue("@pedd_codigo", Codigo);
            mscComando.Parameters.AddWithValue("@pedd_codigoalterno", CodigoAlterno);
            mscComando.Parameters.AddWithValue("@pedd_um", UM);
            mscComando.Parameters.AddWithValue("@pedd_um2", UM2);
            mscComando.Parameters.AddWithValue("@pedd_nombre", Descripcion);
            mscComando.Parameters.AddWithValue("@pedd_idumc", idumc);
            mscComando.Parameters.AddWithValue("@pedd_contenido", contenido);
            mscComando.Parameters.AddWithValue("@pedd_idumv", idumv);
            mscComando.Parameters.AddWithValue("@pedd_cantidadfinal", cantidadfinal);
            mscComando.Parameters.AddWithValue("@pedd_costo", Costo);
            mscComando.Parameters.AddWithValue("@pedd_costoimporte", CostoImporte);
            mscComando.Parameters.AddWithValue("@pedd_precio", Precio);
            mscComando.Parameters.AddWithValue("@pedd_importe", Importe);
            // The position value keeps the order of the lines. LeerDetallePedido does not sort by
            // it, so callers that need that order must sort the rows themselves.
            mscComando.Parameters.AddWithValue("@pedd_posicion", Posicion);
            blnRetorno = ClassConexion.EjecutarComandoNubeMy(mscComando);
            return blnRetorno;
        }
        /// <summary>
        /// Borra el detalle del pedido interno
        /// </summary>
        /// <param name="IdPedido"></param>
        /// <returns>Verdadero o falso como respuesta</returns>
        public bool BorrarDetallePedido(int IdPedido)
        {
            bool blnRetorno;
            // Deletes every line of the order in one statement. When updating an order, this is
            // run before inserting the lines again, so no duplicates are left.
            string strSql = "DELETE FROM pedidosinternosdetalle " +
                "WHERE pedd_idpedido = @pedd_idpedido";
            MySqlCommand mscComando = new MySqlCommand(strSql);
            mscComando.Parameters.AddWithValue("@pedd_idpedido", IdPedido);
            blnRetorno = ClassConexion.EjecutarComandoNubeMy(mscComando);
            return blnRetorno;
        }
        /// <summary>
        /// Leer registros del detalle del pedido interno
        /// </summary>
        /// <param name="IdPedido"></param>
        /// <returns>DataTable con los registros</returns>
        public DataTable LeerDetallePedido(int IdPedido)
        {
            DataTable dtbRetorno;
            string strSql = "SELECT * ";
            strSql += "FROM pedidosinternosdetalle ";
            // Lines are returned with no ORDER BY, so their order is whatever the server gives.
            strSql += "WHERE pedd_idpedido = " + IdPedido.ToString();
            dtbRetorno = ClassConexion.LeerTablaNubeMy(strSql);
            return dtbRetorno;
        }
    }
}
