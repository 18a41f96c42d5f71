/*
 * Reads and writes capture headers (pedimentoscapturas) and their detail lines
 * (pedimentoscapturasdetalle) in the MySQL cloud database through one shared claseConexion
 * instance. Writes build parameterized MySqlCommand objects and return the bool from
 * EjecutarComandoNubeMy. Reads build SQL text by concatenation and return a DataTable from
 * LeerTablaNubeMy, or an int from LeerIntNubeMy. A detail line belongs to a header when its
 * pedd_idcaptura equals the header's ped_id. Deleting a header and deleting its detail lines are
 * two separate calls, and both must be made to remove a capture completely.
 */
using MySql.Data.MySqlClient;
using System;
using System.Data;

namespace ZalviVan
{
    public class clasePedimentosCapturasNubeMy
    {
        //CLASES - - - - - - - - - - - - - - - - - - - -
        private claseConexion ClassConexion = new claseConexion();
        //CONSTRUCTORES - - - - - - - - - - - - - - - -
        public clasePedimentosCapturasNubeMy()
        {
        }
        #region METODOS PEDIMENTOS CAPTURAS - - - - - - -
        //INSERT/UPDATE PedimentosCapturas
        public bool InsertPedimentoCaptura(int IdPedimento, string Pedimento, string TotalUnidades, DateTime FechaPedimento, DateTime FechaCaptura, int IdUsuario, string Usuario, int IdAlmacen, string Almacen, int inventario, DateTime fechainventario, string comentarios)
        {
            // Inserts one header row with twelve columns, including the inventory flag, the
            // inventory date and the comments. ped_id is not in the column list, so the database
            // assigns it; UltimoPedimentoIngresado can read it back afterwards.
            MySqlCommand command = new MySqlCommand(
                "INSERT pedimentoscapturas " +
                "(ped_idpedimento, " +
                "ped_pedimento, " +
                "ped_totalunidades, " +
                "ped_fechapedimento, " +
                "ped_fechacaptura, " +
                "ped_idusuario, " +
                "ped_usuario, " +
                "ped_idalmacen, " +
                "ped_almacen, " +
                "ped_inventario, " +
                "ped_fechainventario, " +
                "ped_comentarios) " +
                "VALUES " +
                "(@ped_idpedimento, " +
                "@ped_pedimento, " +
                "@ped_totalunidades, " +
                "@ped_fechapedimento, " +
                "@ped_fechacaptura, " +
                "@ped_idusuario, " +
                "@ped_usuario, " +
                "@ped_idalmacen, " +
                "@ped_almacen, " +
                "@ped_inventario, " +
                "@ped_fechainventario, " +
                "@ped_comentarios) "
            );
            // AddWithValue infers each parameter's type from the C# value, so TotalUnidades is
            // sent as a string and the two dates as DateTime. Each name must match its placeholder
            // in the SQL text exactly.
            command.Parameters.AddWithValue("@ped_idpedimento", IdPedimento);
            command.Parameters.AddWithValue("@ped_pedimento", Pedimento);
            command.Parameters.AddWithValue("@ped_totalunidades", TotalUnidades);
            command.Parameters.AddWithValue("@ped_fechapedimento", FechaPedimento);
            command.Parameters.AddWithValue("@ped_fechacaptura", FechaCaptura);
            command.Parameters.AddWithValue("@ped_idusuario", IdUsuario);
            command.Parameters.AddWithValue("@ped_usuario", Usuario);
            command.Parameters.AddWithValue("@ped_idalmacen", IdAlmacen);
            command.Parameters.AddWithValue("@ped_almacen", Almacen);
            command.Parameters.AddWithValue("@ped_inventario", inventario);
            command.Parameters.AddWithValue("@ped_fechainventario", fechainventario);
            command.Parameters.AddWithValue("@ped_comentarios", comentarios);
            return ClassConexion.EjecutarComandoNubeMy(command);
        }
        /// <summary>
        /// Rewrites the nine descriptive columns of the row whose ped_id matches. In this class,
        /// ped_inventario, ped_fechainventario and ped_comentarios change only through
        /// UpdateFechaInventario and UpdateComentarios.
        /// </summary>
        public bool UpdatePedimentoCaptura(int IdPedimentoCaptura, int IdPedimento, string Pedimento, string TotalUnidades, DateTime FechaPedimento, DateTime FechaCaptura, int IdUsuario, string Usuario, int IdAlmacen, string Almacen)
        {
            MySqlCommand command = new MySqlCommand(
                "UPDATE pedimentoscapturas SET " +
                "ped_idpedimento = @ped_idpedimento, " +
                "ped_pedimento = @ped_pedimento, " +
                "ped_totalunidades = @ped_totalunidades, " +
                "ped_fechapedimento = @ped_fechapedimento, " +
                "ped_fechacaptura = @ped_fechacaptura, " +
                "ped_idusuario = @ped_idusuario, " +
                "ped_usuario = @ped_usuario, " +
                "ped_idalmacen = @ped_idalmacen, " +
                "ped_almacen = @ped_almacen " +
                "WHERE ped_id = @ped_id"
            );
            // Parameters bind by name, so adding @ped_id first, although it appears last in the
            // SQL, does not change the result.
            command.Parameters.AddWithValue("@ped_id", IdPedimentoCaptura);
            command.Parameters.AddWithValue("@ped_idpedimento", IdPedimento);
            command.Parameters.AddWithValue("@ped_pedimento", Pedimento);
            command.Parameters.AddWithValue("@ped_totalunidades", TotalUnidades);
            command.Parameters.AddWithValue("@ped_fechapedimento", FechaPedimento);
            command.Parameters.AddWithValue("@ped_fechacaptura", FechaCaptura);
            command.Parameters.AddWithValue("@ped_idusuario", IdUsuario);
            command.Parameters.AddWithValue("@ped_usuario", Usuario);
            command.Parameters.AddWithValue("@ped_idalmacen", IdAlmacen);
            command.Parameters.AddWithValue("@ped_almacen", Almacen);
            return ClassConexion.EjecutarComandoNubeMy(command);
        }
        /// <summary>
        /// Changes only the comments of one header, leaving every other column as it was.
        /// </summary>
        public bool UpdateComentarios(int IdPedimentoCaptura, string Comentarios)
        {
            MySqlCommand command = new MySqlCommand(
                "UPDATE pedimentoscapturas SET " +
                "ped_comentarios = @ped_comentarios " +
                "WHERE ped_id = @ped_id "
            );
            command.Parameters.AddWithValue("@ped_id", IdPedimentoCaptura);
            command.Parameters.AddWithValue("@ped_comentarios", Comentarios);
            return ClassConexion.EjecutarComandoNubeMy(command);
        }
        /// <summary>
        /// Marks a header as inventoried and stamps its inventory date in a single statement.
        /// ped_inventario is set to the literal 1, and nothing in this class sets it back to 0.
        /// </summary>
        public bool UpdateFechaInventario(int IdPedimentoCaptura, DateTime FechaInventario)
        {
            MySqlCommand command = new MySqlCommand(
                "UPDATE pedimentoscapturas SET " +
                "ped_inventario = 1, " +
                "ped_fechainventario = @ped_fechainventario " +
                "WHERE ped_id = @ped_id "
            );
            command.Parameters.AddWithValue("@ped_id", IdPedimentoCaptura);
            command.Parameters.AddWithValue("@ped_fechainventario", FechaInventario);
            return ClassConexion.EjecutarComandoNubeMy(command);
        }
        /// <summary>
        /// Removes the header row only; its detail rows, matched by pedd_idcaptura, stay until
        /// DeletePedimentoCapturaDetalle is called with the same id.
        /// </summary>
        public bool DeletePedimentoCaptura(int IdPedimentoCaptura)
        {
            MySqlCommand command = new MySqlCommand(
                "DELETE FROM pedimentoscapturas WHERE ped_id = @ped_id"
            );
            command.Parameters.AddWithValue("@ped_id", IdPedimentoCaptura);
            return ClassConexion.EjecutarComandoNubeMy(command);
        }

        /// <summary>
        /// Returns the highest ped_id in the whole table, no matter which caller inserted that row.
        /// </summary>
        public int UltimoPedimentoIngresado()
        {
            string sqlstd =
                "SELECT MAX(ped_id) AS ped_id FROM pedimentoscapturas";
            return ClassConexion.LeerIntNubeMy(sqlstd);
        }
        public DataTable LeerPedimentos(int IdPedimentoCaptura)
        {
            // The id is an int, so its ToString yields only digits and an optional minus sign in
            // the concatenated SQL.
            string sqlstd =
                @"SELECT * FROM pedimentoscapturas WHERE ped_id = " + IdPedimentoCaptura.ToString();
            return ClassConexion.LeerTablaNubeMy(sqlstd);
        }
        /// <summary>
        /// Text search with optional paging: a row matches when its ped_id equals Letra read as a
        /// number, or its ped_pedimento contains Letra.
        /// </summary>
        public DataTable LeerPedimentos(string Letra, bool limite, int inicio, int tamanio)
        {
            int idped = 0;
            try
            {
                // Non-numeric text throws FormatException, which is swallowed, and a null string
                // converts to 0, so in both cases idped stays 0. For example, "123" matches ped_id
                // 123 or any pedimento containing "123", while "ABC" checks ped_id = 0 or LIKE
                // '%ABC%'.
                idped = Convert.ToInt32(Letra);
            }
            catch (Exception)
            {
            }
            string sqlstd = @"SELECT * ";
            sqlstd += @"FROM pedimentoscapturas ";
            // EscapeString lets Letra sit inside the single-quoted literal, and null becomes
            // empty, giving LIKE '%%', which matches any non-null ped_pedimento. A % or _ in Letra
            // still acts as a LIKE wildcard.
            sqlstd += @"WHERE (ped_id = " + idped.ToString() + " OR ped_pedimento LIKE '%" + MySqlHelper.EscapeString(Letra ?? string.Empty) + "%') ";
            sqlstd += @"ORDER BY ped_fechapedimento DESC ";
            if (limite)
            {
                // MySQL LIMIT offset,count form: with inicio 20 and tamanio 10, the rows returned
                // are the 21st to 30th in descending pedimento-date order.
                sqlstd += " LIMIT " + inicio.ToString() + "," + tamanio.ToString();
            }
            return ClassConexion.LeerTablaNubeMy(sqlstd);
        }
        /// <summary>
        /// Filters by the year of the pedimento date, optionally by month, and by inventory state.
        /// </summary>
        public DataTable LeerPedimentos(int anio, int mes, string inventario)
        {
            string sqlstd = @"SELECT * ";
            sqlstd += @"FROM pedimentoscapturas ";
            sqlstd += @"WHERE YEAR(ped_fechapedimento) = " + anio.ToString();
            // A mes of zero or below means the whole year; mes = 3 adds MONTH(ped_fechapedimento)
            // = 3.
            if (mes > 0)
            {
                sqlstd += " AND MONTH(ped_fechapedimento) = " + mes.ToString();
            }
            switch (inventario)
            {
                case "inventariado":
                    sqlstd += " AND ped_inventario = 1 ";
                    break;
                case "noinventariado":
                    sqlstd += " AND ped_inventario = 0 ";
                    break;
                case "todo":
                    break;
                default:
                    break;
            }
            // The leading space is needed because the month clause ends with a digit and no
            // trailing space.
            sqlstd += @" ORDER BY ped_fechapedimento DESC";
            return ClassConexion.LeerTablaNubeMy(sqlstd);
        }
        /// <summary>
        /// Returns headers whose pedimento date falls in the range, comparing days only.
        /// </summary>
        public DataTable LeerPedimentos(DateTime FechaInicio, DateTime FechaFin, string Inventario)
        {
            string sqlstd = @"SELECT * ";
            sqlstd += @"FROM pedimentoscapturas ";
            // DATE() drops the time part on both sides, so both ends are inclusive by whole day.
            // For example, a FechaInicio of 15:30 still includes rows from earlier that same day.
            sqlstd += @"WHERE DATE(ped_fechapedimento) >= '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
            sqlstd += @"AND DATE(ped_fechapedimento) <= '" + FechaFin.ToString("yyyy-MM-dd") + "' ";
            // Same inventory filter rules as the year/month overload.
            switch (Inventario)
            {
                case "inventariado":
                    sqlstd += " AND ped_inventario = 1 ";
                    break;
                case "noinventariado":
                    sqlstd += " AND ped_inventario = 0 ";
                    break;
                case "todo":
                    break;
                default:
                    break;
            }
            sqlstd += @" ORDER BY ped_fechapedimento DESC";
            return ClassConexion.LeerTablaNubeMy(sqlstd);
        }
        #endregion
        #region METODOS PEDIMENTOS CAPTURAS DETALLE  - - -
        //INSERT/UPDATE PedimentosCaptursDetalle
        public bool InsertPedimentoCapturaDetalle(int IdPedimentoCaptura, string Codigo, string CodigoAlterno, string Cantidad, string UM, string Descripcion, int IdArticulo)
        {
            // Adds one line under the header whose ped_id is passed as IdPedimentoCaptura.
            // Cantidad is sent as a string.
            MySqlCommand command = new MySqlCommand(
                "INSERT pedimentoscapturasdetalle " +
                "(pedd_idcaptura, " +
                "pedd_codigo, " +
                "pedd_codigoalterno, " +
                "pedd_cantidad, " +
                "pedd_um, " +
                "pedd_descripcion, " +
                "pedd_idarticulo) " +
                "VALUES " +
                "(@pedd_idcaptura, " +
                "@pedd_codigo, " +
                "@pedd_codigoalterno, " +
                "@pedd_cantidad, " +
                "@pedd_um, " +
                "@pedd_descripcion, " +
                "@pedd_idarticulo) "
            );
            command.Parameters.AddWithValue("@pedd_idcaptura", IdPedimentoCaptura);
            command.Parameters.AddWithValue("@pedd_codigo", Codigo);
            command.Parameters.AddWithValue("@pedd_codigoalterno", CodigoAlterno);
            command.Parameters.AddWithValue("@pedd_cantidad", Cantidad);
            command.Parameters.AddWithValue("@pedd_um", UM);
            command.Parameters.AddWithValue("@pedd_descripcion", Descripcion);
            command.Parameters.AddWithValue("@pedd_idarticulo", IdArticulo);
            return ClassConexion.EjecutarComandoNubeMy(command);
        }
        public bool DeletePedimentoCapturaDetalle(int IdPedimentoCaptura)
        {
            // Removes every detail line of one capture at once, or none if the capture has no
            // lines.
            MySqlCommand command = new MySqlCommand(
                "DELETE FROM pedimentoscapturasdetalle " +
                "WHERE pedd_idcaptura = @pedd_idcaptura"
            );
            command.Parameters.AddWithValue("@pedd_idcaptura", IdPedimentoCaptura);
            return ClassConexion.EjecutarComandoNubeMy(command);
        }
        public DataTable LeerPedimentoCapturaDetalle(int IdPedimentoCaptura)
        {
            // Returns all detail lines of one capture; the table is empty when the capture has
            // none.
            string sqlstd = @"SELECT * ";
            sqlstd += @"FROM pedimentoscapturasdetalle ";
            sqlstd += @"WHERE pedd_idcaptura = " + IdPedimentoCaptura.ToString();
            return ClassConexion.LeerTablaNubeMy(sqlstd);
        }
        #endregion
    }
}
