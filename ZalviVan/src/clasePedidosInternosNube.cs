/*
 * SQL Server store for internal orders (pedidosinternos) and their lines (pedidosinternosdetalle);
 * clasePedidosInternos uses it when claseTemporal.NubeAmazon is false. Writes build parameterized
 * SqlCommand objects and run them through claseConexion.EjecutarComandoNube. Reads build SELECT
 * text with the values concatenated in and run it through LeerTablaNube or LeerIntNube. Headers
 * and lines are linked only by pedd_idpedido = ped_id, and no method touches both tables, so
 * inserting or deleting a whole order takes one call per table.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace ZalviVan
{
    public class clasePedidosInternosNube
    {
        /// <summary>
        /// Connection helper; every method here runs its SQL through it.
        /// </summary>
        private claseConexion ClassConexion = new claseConexion();

        public clasePedidosInternosNube()
        {
           
        }

       



        /// <summary>
        /// ped_id and ped_idstr are not in the column list, so the database supplies ped_id and
        /// ped_idstr is left for UpdatePedidoIdStr. Returns only the success flag; the new id must
        /// be read back separately.
        /// </summary>
        public bool InsertPedido(DateTime Fecha, int IdEmpresa, string Empresa, int IdSucursal, string Sucursal, int IdEmpleado, string NombreEmpleado, string Comentarios)
        {
            SqlCommand Comando = new SqlCommand("INSERT pedidosinternos " +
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
                "@ped_comentarios)");

            Comando.Parameters.AddWithValue("@ped_fecha", Fecha);
            Comando.Parameters.AddWithValue("@ped_idempresa", IdEmpresa);
            Comando.Parameters.AddWithValue("@ped_empresa", Empresa);
            Comando.Parameters.AddWithValue("@ped_idsucursal", IdSucursal);
            Comando.Parameters.AddWithValue("@ped_sucursal", Sucursal);
            Comando.Parameters.AddWithValue("@ped_idempleado", IdEmpleado);
            Comando.Parameters.AddWithValue("@ped_nombreempleado", NombreEmpleado);
            Comando.Parameters.AddWithValue("@ped_comentarios", Comentarios);

            return ClassConexion.EjecutarComandoNube(Comando);
        }


        public bool UpdatePedido(int IdPedido, int IdEmpleado, string NombreEmpleado, string Comentarios)
        {
            SqlCommand Comando = new SqlCommand("UPDATE pedidosinternos SET " +
            "ped_idempleado = @ped_idempleado, " +
            "ped_nombreempleado = @ped_nombreempleado, " +
            "ped_comentarios = @ped_comentarios " +
                "WHERE ped_id = @ped_id ");

            // Parameters are matched by name, so adding @ped_id first, out of statement order,
            // makes no difference.
            Comando.Parameters.AddWithValue("@ped_id", IdPedido);
            Comando.Parameters.AddWithValue("@ped_idempleado", IdEmpleado);
            Comando.Parameters.AddWithValue("@ped_nombreempleado", NombreEmpleado);
            Comando.Parameters.AddWithValue("@ped_comentarios", Comentarios);

            return ClassConexion.EjecutarComandoNube(Comando);
        }



        /// <summary>
        /// Sets the text that the letter search matches by prefix. The row must already exist,
        /// because an UPDATE with no matching ped_id changes nothing.
        /// </summary>
        public bool UpdatePedidoIdStr(int IdPedido, string IdStr)
        {
            SqlCommand Comando = new SqlCommand("UPDATE pedidosinternos SET " +
            "ped_idstr = @ped_idstr " +
                "WHERE ped_id = @ped_id ");

            Comando.Parameters.AddWithValue("@ped_id", IdPedido);
            Comando.Parameters.AddWithValue("@ped_idstr", IdStr);

            return ClassConexion.EjecutarComandoNube(Comando);
        }



        /// <summary>
        /// Deletes the header row only; its lines in pedidosinternosdetalle stay until
        /// BorrarDetallePedido is called with the same id.
        /// </summary>
        public bool BorrarPedido(int IdPedido)
        {
            SqlCommand Comando = new SqlCommand("DELETE FROM pedidosinternos " +
                    "WHERE ped_id = @ped_id");

            Comando.Parameters.AddWithValue("@ped_id", (IdPedido));

            return ClassConexion.EjecutarComandoNube(Comando);
        }


        /// <summary>
        /// Takes the MAX over the whole table, with no filter by sucursal or employee.
        /// </summary>
        public int UltimoPedidoIngresado()
        {
            string strSql = "SELECT MAX(ped_id) AS ped_id FROM pedidosinternos";
            return ClassConexion.LeerIntNube(strSql);
        }


        public DataTable LeerPedidoSingle(int IdPedido)
        {
            string strSql = "SELECT * ";
            strSql += "FROM pedidosinternos ";
            strSql += "WHERE ped_id = " + IdPedido;
            return ClassConexion.LeerTablaNube(strSql);
        }


        public DataTable LeerPedidos(int IdSucursal, string Letra, bool limite, int inicio, int tamanio)
        {
            // Doubling single quotes keeps the text inside the quoted literals, but % and _ are
            // not escaped and still act as wildcards. A null Letra concatenates as nothing, so
            // every condition becomes LIKE '%' or LIKE '%%'. Every order of the sucursal then
            // matches if any of the four searched columns is non-null.
            string letra = Letra == null ? null : Letra.Replace("'", "''");
            string strSql = "SELECT * ";
            strSql += "FROM pedidosinternos ";
            // ped_idstr is matched by prefix, while company, sucursal and employee name are
            // matched anywhere in the text; for example, "P1" finds an idstr of "P12" but not one
            // of "AP1".
            strSql += "WHERE (ped_idstr LIKE '" + letra + "%' ";
            strSql += " OR ped_empresa LIKE '%" + letra + "%' ";
            strSql += " OR ped_sucursal LIKE '%" + letra + "%' ";
            strSql += " OR ped_nombreempleado LIKE '%" + letra + "%') ";

            // The OR group is in parentheses so that the sucursal condition applies to all four
            // matches.
            strSql += " AND ped_idsucursal = " + IdSucursal;
            strSql += " ORDER BY ped_id DESC ";

            // SQL Server accepts OFFSET/FETCH only after an ORDER BY, which is why the sort is
            // added first. For example, inicio 20 with tamanio 10 returns the 21st to 30th newest
            // orders.
            if (limite)
            {
                strSql += " OFFSET " + inicio + " ROWS ";
                strSql += " FETCH NEXT " + tamanio + " ROWS ONLY ";
            }

            return ClassConexion.LeerTablaNube(strSql);
        }


        public DataTable LeerPedidos(int IdSucursal, int Mes)
        {
            string strSql = "SELECT * ";
            strSql += "FROM pedidosinternos ";
            // The year comes from the local clock, so results are limited to the current year; a
            // Mes of 0 or less keeps all twelve months.
            strSql += "WHERE YEAR(ped_fecha) = " + DateTime.Now.Year;
            strSql += " AND ped_idsucursal = " + IdSucursal;

            if (Mes > 0)
            {
                strSql += " AND MONTH(ped_fecha) = " + Mes;
            }
            strSql += " ORDER BY ped_id DESC";
            return ClassConexion.LeerTablaNube(strSql);
        }

        public DataTable LeerPedidos(int IdSucursal, DateTime FechaInicio, DateTime FechaFin)
        {
            string strSql = "SELECT * ";
            strSql += "FROM pedidosinternos ";
            strSql += "WHERE ped_idsucursal = " + IdSucursal;
            // BETWEEN is inclusive, and appending 23:59:59 to FechaFin moves the upper bound to
            // the end of that day, so an order at 15:00 on FechaFin is returned. Only the date
            // parts of the two DateTime values are used, and results are sorted by id, not by
            // date.
            strSql += " AND ped_fecha BETWEEN ";
            strSql += " '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
            strSql += " AND '" + FechaFin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            strSql += " ORDER BY ped_id DESC";
            return ClassConexion.LeerTablaNube(strSql);
        }







        //DETALLE*************************************************************
        public bool InsertDetallePedido(int IdPedido, int Idarticulo, string Cantidad, string Cantidad2, string Codigo, string CodigoAlterno, string UM, string UM2, string Descripcion, int idumc, decimal contenido, int idumv, decimal cantidadfinal, string Costo, string CostoImporte, string Precio, string Importe, int Posicion)
        {
            // Eighteen columns and eighteen parameters, matched by name; Descripcion is stored in
            // pedd_nombre. Quantities, costs, prices and amounts are string parameters, so
            // AddWithValue sends them as text and SQL Server converts them to the column types.
            // Text it cannot convert makes the statement fail on the server.
            SqlCommand Comando = new SqlCommand("INSERT pedidosinternosdetalle " +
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
                "@pedd_posicion)");

            Comando.Parameters.AddWithValue("@pedd_idpedido", IdPedido);
            Comando.Parameters.AddWithValue("@pedd_idarticulo", Idarticulo);
            Comando.Parameters.AddWithValue("@pedd_cantidad", Cantidad);
            Comando.Parameters.AddWithValue("@pedd_cantidad2", Cantidad2);
            Comando.Parameters.AddWithValue("@pedd_codigo", Codigo);
            Comando.Parameters.AddWithValue("@pedd_codigoalterno", CodigoAlterno);
            Comando.Parameters.AddWithValue("@pedd_um", UM);
            Comando.Parameters.AddWithValue("@pedd_um2", UM2);
            Comando.Parameters.AddWithValue("@pedd_nombre", Descripcion);
            Comando.Parameters.AddWithValue("@pedd_idumc", idumc);
            Comando.Parameters.AddWithValue("@pedd_contenido", contenido);
            Comando.Parameters.AddWithValue("@pedd_idumv", idumv);
            Comando.Parameters.AddWithValue("@pedd_cantidadfinal", cantidadfinal);
            Comando.Parameters.AddWithValue("@pedd_costo", Costo);
            Comando.Parameters.AddWithValue("@pedd_costoimporte", CostoImporte);
            Comando.Parameters.AddWithValue("@pedd_precio", Precio);
            Comando.Parameters.AddWithValue("@pedd_importe", Importe);
            Comando.Parameters.AddWithValue("@pedd_posicion", Posicion);



            return ClassConexion.EjecutarComandoNube(Comando);
        }


        /// <summary>
        /// Removes every line of the order in one statement; an id with no lines deletes nothing.
        /// </summary>
        public bool BorrarDetallePedido(int IdPedido)
        {
            SqlCommand Comando = new SqlCommand("DELETE FROM pedidosinternosdetalle " +
                   "WHERE pedd_idpedido = @pedd_idpedido");

            Comando.Parameters.AddWithValue("@pedd_idpedido", IdPedido);

            return ClassConexion.EjecutarComandoNube(Comando);
        }


        /// <summary>
        /// There is no ORDER BY, so lines come back in whatever order the server returns;
        /// pedd_posicion is available for sorting.
        /// </summary>
        public DataTable LeerDetallePedido(int IdPedido)
        {
            string strSql = "SELECT * ";
            strSql += "FROM pedidosinternosdetalle ";
            strSql += "WHERE pedd_idpedido = " + IdPedido;
            return ClassConexion.LeerTablaNube(strSql);
        }
    }
}
