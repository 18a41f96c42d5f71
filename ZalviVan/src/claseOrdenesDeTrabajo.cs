/*
 * Reads and writes work orders in a SQL Server database through claseConexion, across three tables
 * linked by the order id: headers in ordenesdetrabajo, line items in ordenesdetrabajodetalle and
 * per-order tax amounts in ordenesdetrabajoivasimpuestos. The int constructor loads one header
 * into the public properties. The other methods take their values as arguments and return either
 * the bool from EjecutarComandoServer or a DataTable from LeerTablaServer. Writes go through
 * SqlCommand parameters, while reads build SQL text from numbers and from strings with their
 * quotes doubled. Header, detail and tax rows are inserted and deleted by separate calls, so the
 * caller must sequence those calls to save or remove a whole order.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ZalviVan
{
    public class claseOrdenesDeTrabajo
    {
        //variables de cotizacion
        public int Idcliente { get; set; } = 0;
        public string Nombrecliente { get; set; } = string.Empty;
        public int Iddireccion { get; set; } = 0;
        public int Idusuario { get; set; } = 0;
        public string Nombreusuario { get; set; } = string.Empty;
        public bool Ticketderecoleccion { get; set; } = false;
        public int Idempleado { get; set; } = 0;
        public string Nombreempleado { get; set; } = string.Empty;
        public int Idsucursal { get; set; } = 0;
        public string Nombresucursal { get; set; } = string.Empty;
        public int Idalmacen { get; set; } = 0;
        public string Nombrealmacen { get; set; } = string.Empty;
        /// <summary>
        /// Stays at 1900-01-01 when the constructor finds no row.
        /// </summary>
        public DateTime Fecha { get; set; } = new DateTime(1900, 1, 1);
        public decimal Subtotal { get; set; } = 0;
        public decimal Iva { get; set; } = 0;
        public decimal Total { get; set; } = 0;
        public string Moneda { get; set; } = string.Empty;
        /// <summary>
        /// Held as text, matching how UpdateOrdenDeTrabajo sends cot_tipodecambio as a string.
        /// </summary>
        public string Tipocambio { get; set; } = string.Empty;
        public string Comentarios { get; set; } = string.Empty;

        /// <summary>
        /// Every query and command in this class runs through this one connector; each instance of
        /// claseOrdenesDeTrabajo creates its own.
        /// </summary>
        private ZalviVan.claseConexion ClassConexion = new claseConexion(); //<--es el conncetor de la base de datos

        /// <summary>
        /// Leaves every property at its default, for callers that only need the query and command
        /// methods.
        /// </summary>
        public claseOrdenesDeTrabajo() { }

        /// <summary>
        /// Loads the header with the given cot_id; with no matching row the properties keep their
        /// defaults.
        /// </summary>
        public claseOrdenesDeTrabajo(int idorden)
        {
            DataTable dt = this.LeerOrdenDeTrabajo(idorden);
            if (dt != null)
            {
                // The loop copies each row it finds, so if several rows came back the last one
                // would win; with a single id match it runs once.
                foreach (DataRow row in dt.Rows)
                {
                    // Convert.ToInt32 throws InvalidCastException on a DBNull column, so any null
                    // id column aborts construction, while ToString on a DBNull text column yields
                    // an empty string.
                    this.Idcliente = Convert.ToInt32(row["cot_idcliente"]);
                    this.Nombrecliente = row["cot_nombrecliente"].ToString();
                    this.Iddireccion = Convert.ToInt32(row["cot_iddireccion"]);
                    this.Idusuario = Convert.ToInt32(row["cot_idusuario"]);
                    this.Nombreusuario = row["cot_nombreusuario"].ToString();
                    this.Idempleado = Convert.ToInt32(row["cot_idempleado"]);
                    this.Nombreempleado = row["cot_nombreempleado"].ToString();
                    this.Idsucursal = Convert.ToInt32(row["cot_idsucursal"]);
                    this.Nombresucursal = row["cot_nombresucursal"].ToString();
                    this.Idalmacen = Convert.ToInt32(row["cot_idalmacen"]);
                    this.Nombrealmacen = row["cot_nombrealmacen"].ToString();
                    this.Fecha = Convert.ToDateTime(row["cot_fecha"]);
                    this.Subtotal = Convert.ToDecimal(row["cot_subtotal"]);
                    this.Iva = Convert.ToDecimal(row["cot_iva"]);
                    this.Total = Convert.ToDecimal(row["cot_total"]);
                    this.Moneda = row["cot_moneda"].ToString();
                    this.Tipocambio = row["cot_tipodecambio"].ToString();
                    // Convert.ToBoolean accepts a bit column read as bool; a NULL here also
                    // throws.
                    this.Ticketderecoleccion = Convert.ToBoolean(row["cot_ticketderecoleccion"]);
                    this.Comentarios = row["cot_comentarios"].ToString();
                }
            }
        }

        /// <summary>
        /// The caller supplies cot_id itself; UltimaOrdenDeTrabajoIngresada reports the current
        /// highest id. Exchange rate, comments and the pickup-ticket flag are not written here;
        /// UpdateOrdenDeTrabajo, UpdateComentarios and UpdateTicketDeRecoleccion set those columns.
        /// </summary>
        public Boolean InsertOrdenDeTrabajo(int IdOrden, int IdCliente, string NombreCliente, int IdDireccion, int IdUsuario, 
                                   string NombreUsuario, int IdEmpleado, string NombreEmpleado, int IdSucursal, 
                                   string NombreSucursal, int IdAlmacen, string NombreAlmacen, DateTime Fecha, 
                                   string Subtotal, string IVA, string Total, string Moneda)
        {
            SqlCommand Comando = new SqlCommand();

            //la fecha hay que ir por fecha parametrizada
            Comando.CommandText = "INSERT ordenesdetrabajo " +
                "(cot_id, cot_idcliente, cot_nombrecliente, cot_iddireccion, " +
                "cot_idusuario, cot_nombreusuario, " +
                "cot_idempleado, cot_nombreempleado, " +
                "cot_idsucursal, " +
                "cot_nombresucursal, " +
                "cot_idalmacen, " +
                "cot_nombrealmacen, " +
                "cot_fecha, cot_subtotal, cot_iva, " +
                "cot_total, cot_moneda) " +
                "VALUES " +
                "(@cot_id, @cot_idcliente, @cot_nombrecliente, @cot_iddireccion, " +
                "@cot_idusuario, @cot_nombreusuario, " +
                "@cot_idempleado, @cot_nombreempleado, " +
                "@cot_idsucursal, " +
                "@cot_nombresucursal, " +
                "@cot_idalmacen, " +
                "@cot_nombrealmacen, " +
                "@cot_fecha, @cot_subtotal, @cot_iva, " +
                "@cot_total, @cot_moneda)";
            // AddWithValue infers the SQL type from the .NET type, so ints go as int, Fecha as
            // datetime and the string amounts as nvarchar, leaving the server to convert the
            // amount text to the column type.
            Comando.Parameters.AddWithValue("@cot_id", IdOrden);
            Comando.Parameters.AddWithValue("@cot_idcliente", IdCliente);
            Comando.Parameters.AddWithValue("@cot_nombrecliente", NombreCliente);
            Comando.Parameters.AddWithValue("@cot_iddireccion", IdDireccion);
            Comando.Parameters.AddWithValue("@cot_idusuario", IdUsuario);
            Comando.Parameters.AddWithValue("@cot_nombreusuario", NombreUsuario);
            Comando.Parameters.AddWithValue("@cot_idempleado", IdEmpleado);
            Comando.Parameters.AddWithValue("@cot_nombreempleado", NombreEmpleado);
            Comando.Parameters.AddWithValue("@cot_idsucursal", IdSucursal);
            Comando.Parameters.AddWithValue("@cot_nombresucursal", NombreSucursal);
            Comando.Parameters.AddWithValue("@cot_idalmacen", IdAlmacen);
            Comando.Parameters.AddWithValue("@cot_nombrealmacen", NombreAlmacen);
            Comando.Parameters.AddWithValue("@cot_fecha", Fecha);
            // Amounts arrive as text, so their format must be one the server can convert; a value
            // like "1,234.50" depends on how the server parses it.
            Comando.Parameters.AddWithValue("@cot_subtotal", Subtotal);
            Comando.Parameters.AddWithValue("@cot_iva", IVA);
            Comando.Parameters.AddWithValue("@cot_total", Total);
            Comando.Parameters.AddWithValue("@cot_moneda", Moneda);

            // Returns whatever EjecutarComandoServer reports for the insert.
            return ClassConexion.EjecutarComandoServer(Comando);
        }

        /// <summary>
        /// Returns the highest cot_id currently stored, not the id of a row this instance inserted;
        /// on an empty table MAX yields NULL, and the result then depends on LeerIntServer.
        /// </summary>
        public int UltimaOrdenDeTrabajoIngresada()
        {
            String sql = "SELECT MAX(cot_id) AS cot_id FROM ordenesdetrabajo";
            return ClassConexion.LeerIntServer(sql);
        }

        /// <summary>
        /// Rewrites every header column in the SET list for the row whose cot_id equals
        /// IdCotizacion, including cot_tipodecambio, which the insert does not write; comments and
        /// the pickup-ticket flag are left untouched.
        /// </summary>
        public bool UpdateOrdenDeTrabajo(int IdCotizacion, int IdCliente, string NombreCliente, 
            int IdEmpleado, string NombreEmpleado, int IdDireccion, int IdSucursal, 
            string NombreSucursal, int IdAlmacen, string NombreAlmacen,  DateTime Fecha, string Subtotal, 
            string Iva, string Total, string Moneda, string TipoCambio)
        {
            SqlCommand Comando = new SqlCommand();

            Comando.CommandText = "UPDATE ordenesdetrabajo SET " +
                "cot_idcliente = @cot_idcliente, " +
                "cot_nombrecliente = @cot_nombrecliente, " +
                "cot_idempleado = @cot_idempleado, " +
                "cot_nombreempleado = @cot_nombreempleado, " +
                "cot_iddireccion = @cot_iddireccion, " +
                "cot_idsucursal = @cot_idsucursal, " +
                "cot_nombresucursal = @cot_nombresucursal, " +
                "cot_idalmacen = @cot_idalmacen, " +
                "cot_nombrealmacen = @cot_nombrealmacen, " +
                "cot_fecha = @cot_fecha, " +
                "cot_subtotal = @cot_subtotal, " +
                "cot_iva = @cot_iva, " +
                "cot_total = @cot_total, " +
                "cot_moneda = @cot_moneda, " +
                "cot_tipodecambio = @cot_tipodecambio " +
                "WHERE cot_id = @cot_id ";
            // Parameter order does not matter to SqlClient; values bind by name to the
            // placeholders in the text above.
            Comando.Parameters.AddWithValue("@cot_id", IdCotizacion);
            Comando.Parameters.AddWithValue("@cot_idcliente", IdCliente);
            Comando.Parameters.AddWithValue("@cot_nombrecliente", NombreCliente);
            Comando.Parameters.AddWithValue("@cot_idempleado", IdEmpleado);
            Comando.Parameters.AddWithValue("@cot_nombreempleado", NombreEmpleado);
            Comando.Parameters.AddWithValue("@cot_iddireccion", IdDireccion);
            Comando.Parameters.AddWithValue("@cot_idsucursal", IdSucursal);
            Comando.Parameters.AddWithValue("@cot_nombresucursal", NombreSucursal);
            Comando.Parameters.AddWithValue("@cot_idalmacen", IdAlmacen);
            Comando.Parameters.AddWithValue("@cot_nombrealmacen", NombreAlmacen);
            Comando.Parameters.AddWithValue("@cot_fecha", Fecha);
            Comando.Parameters.AddWithValue("@cot_subtotal", Subtotal);
            Comando.Parameters.AddWithValue("@cot_iva", Iva);
            Comando.Parameters.AddWithValue("@cot_total", Total);
            Comando.Parameters.AddWithValue("@cot_moneda", Moneda);
            Comando.Parameters.AddWithValue("@cot_tipodecambio", TipoCambio);

            return ClassConexion.EjecutarComandoServer(Comando);
        }

        /// <summary>
        /// Concatenating the id is possible because an int can only render as digits and a sign;
        /// the table has one row when the id exists and none otherwise.
        /// </summary>
        public DataTable LeerOrdenDeTrabajo(int IdCotizacion)
        {
            String sql = "SELECT * FROM ordenesdetrabajo WHERE cot_id = " + IdCotizacion.ToString();
            return ClassConexion.LeerTablaServer(sql);
        }

        /// <summary>
        /// Search for list screens: Letra matches either an exact id or part of the client name,
        /// newest ids first, optionally paged.
        /// </summary>
        public DataTable LeerOrdenDeTrabajo(String Letra, Boolean limite, int inicio, int tamanio)
        {
            // Stays 0 when Letra is not a whole number, so "Ana" searches only by name through
            // cot_id = 0; a null Letra also gives 0, since Convert.ToInt32 of a null string
            // returns 0.
            int id = 0;
            try
            {
                id = Convert.ToInt32(Letra);
            }
            catch (Exception)
            {
            }

            String sql = "SELECT * ";
            sql += "FROM ordenesdetrabajo ";
           
            // Example: Letra "125" matches order 125 or any client whose name contains "125".
            // Single quotes are doubled so a name like O'Neil stays inside the literal, and a null
            // Letra becomes LIKE '%%', which matches every non-null name.
            sql += "WHERE (cot_id = " + id.ToString() + " OR cot_nombrecliente LIKE '%" + (Letra ?? string.Empty).Replace("'", "''") + "%') ";
            
            // SQL Server requires this ORDER BY before OFFSET/FETCH, so the paging clause below
            // must stay after it.
            sql += " ORDER BY cot_id DESC ";
           
            if (limite)
            {
                // inicio counts rows to skip: inicio 20 with tamanio 10 returns the 21st to 30th
                // rows in descending id order.
                sql += " OFFSET " + inicio.ToString() + " ROWS ";
                sql += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }

            return ClassConexion.LeerTablaServer(sql);
        }

        /// <summary>
        /// Lists orders of the current calendar year, taken from the local clock at call time, with
        /// optional month, client and currency filters.
        /// </summary>
        public DataTable LeerOrdenDeTrabajo(int Mes, int IdCliente, String Moneda)
        {
            String sql = "SELECT * ";
            sql += "FROM ordenesdetrabajo ";
            sql += "WHERE YEAR(cot_fecha) = " + DateTime.Now.Year.ToString();

            // Mes 0 or below keeps the whole year; 1 to 12 picks that month.
            if (Mes > 0)
            {
                sql += " AND MONTH(cot_fecha) = " + Mes.ToString();
            }

            // IdCliente 0 or below means all clients.
            if (IdCliente > 0)
            {
                sql += " AND cot_idcliente = " + IdCliente.ToString();
            }

            if (Moneda != "todo")
            {
                sql += " AND cot_moneda = '" + (Moneda ?? string.Empty).Replace("'", "''") + "' ";
            }

            sql += " ORDER BY cot_fecha DESC";

            return ClassConexion.LeerTablaServer(sql);
        }
    
        public DataTable LeerOrdenDeTrabajo(int IdCliente, DateTime FechaInicio, DateTime FechaFin, String Moneda)
        {
            String sql = "SELECT * ";
            sql += "FROM ordenesdetrabajo ";
            // Only the date part of each bound is used; the yyyy-MM-dd text compares against
            // cot_fecha reduced to a date, so an order at 18:00 on FechaFin's day is included.
            sql += "WHERE DATE(cot_fecha) >= '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
            sql += "AND DATE(cot_fecha) <= '" + FechaFin.ToString("yyyy-MM-dd") + "' ";


            if (IdCliente > 0)
            {
                sql += " AND cot_idcliente = " + IdCliente.ToString();
            }

            if (Moneda != "todo")
            {
                sql += " AND cot_moneda = '" + (Moneda ?? string.Empty).Replace("'", "''") + "' ";
            }

            sql += " ORDER BY cot_fecha DESC";

            return ClassConexion.LeerTablaServer(sql);
        }

        /// <summary>
        /// Deletes only the header row; detail lines and tax rows need BorrarOrdenDeTrabajoDetalle
        /// and BorrarOrdenDeTrabajoIvasImpuestos.
        /// </summary>
        public Boolean BorrarOrdenDeTrabajo(int IdCotizacion)
        {
            SqlCommand Comando = new SqlCommand();
            Comando.CommandText = "DELETE FROM ordenesdetrabajo WHERE cot_id = @cot_id";
            Comando.Parameters.AddWithValue("@cot_id", IdCotizacion);
            return ClassConexion.EjecutarComandoServer(Comando);
        }

        /// <summary>
        /// Writes only cot_comentarios, so it can run after UpdateOrdenDeTrabajo without the two
        /// overwriting each other.
        /// </summary>
        public bool UpdateComentarios(int IdCotizacion, String Comentarios)
        {
            SqlCommand Comando = new SqlCommand();

            Comando.CommandText = "UPDATE ordenesdetrabajo SET " +
                "cot_comentarios = @cot_comentarios " +
                "WHERE cot_id = @cot_id ";
            Comando.Parameters.AddWithValue("@cot_id", IdCotizacion);
            Comando.Parameters.AddWithValue("@cot_comentarios", Comentarios);

            return ClassConexion.EjecutarComandoServer(Comando);
        }

        /// <summary>
        /// Only sets the flag to 1; nothing in this class sets it back to 0.
        /// </summary>
        public bool UpdateTicketDeRecoleccion(int IdCotizacion)
        {
            SqlCommand Comando = new SqlCommand();

            Comando.CommandText = "UPDATE ordenesdetrabajo SET " +
                "cot_ticketderecoleccion = 1 " +
                "WHERE cot_id = @cot_id";

            Comando.Parameters.AddWithValue("@cot_id", IdCotizacion);

            return ClassConexion.EjecutarComandoServer(Comando);
        }

        /// <summary>
        /// Adds one line item under order IdCotizacion; most quantities and money values arrive as
        /// strings and go to the server as nvarchar for conversion, while the three trailing ints
        /// go as ints.
        /// </summary>
        public Boolean InsertDetalleOrdenDeTrabajo(int IdCotizacion, String Cantidad, String Codigo, String CodigoAlterno,
            String Descripcion, String UnidadMedida, String ClaveUm, String ClaveProdSer, String ClaveProdSerDescripcion,
            String Descuento, String Precio, String PrecioUnitario, String Importe, String ImporteUnitario,String Costo, String Margen,
            int IdArticulo, int IdPaqueteReceta, int EsPaquete)
        {
            SqlCommand Comando = new SqlCommand();

            Comando.CommandText = "INSERT ordenesdetrabajodetalle " +
                "(cotd_idcotizacion, " +
                "cotd_cantidad, cotd_codigo, cotd_codigoalterno, " +
                "cotd_descripcion, " +
                "cotd_unidadmedida, cotd_claveunidadmedida, " +
                "cotd_claveprodser, cotd_claveprodserdescripcion, " +
                "cotd_descuento, " +
                "cotd_precio, cotd_preciounitario, " +
                "cotd_importe, cotd_importeunitario, " +
                "cotd_costo, cotd_margen, " +
                "cotd_idarticulo, cotd_idpaquetereceta, cotd_espaquete) " +
                "VALUES " +
                "(@cotd_idcotizacion, " +
                "@cotd_cantidad, @cotd_codigo, @cotd_codigoalterno, " +
                "@cotd_descripcion, " +
                "@cotd_unidadmedida, @cotd_claveunidadmedida, " +
                "@cotd_claveprodser, @cotd_claveprodserdescripcion, " +
                "@cotd_descuento, " +
                "@cotd_precio, @cotd_preciounitario, " +
                "@cotd_importe, @cotd_importeunitario, " +
                "@cotd_costo, @cotd_margen, " +
                "@cotd_idarticulo, @cotd_idpaquetereceta, @cotd_espaquete)";
            Comando.Parameters.AddWithValue("@cotd_idcotizacion", IdCotizacion);
            Comando.Parameters.AddWithValue("@cotd_cantidad", Cantidad);

            Comando.Parameters.AddWithValue("@cotd_codigo", Codigo);
            Comando.Parameters.AddWithValue("@cotd_codigoalterno", CodigoAlterno);

            Comando.Parameters.AddWithValue("@cotd_descripcion", Descripcion);

            Comando.Parameters.AddWithValue("@cotd_unidadmedida", UnidadMedida);
            Comando.Parameters.AddWithValue("@cotd_claveunidadmedida", ClaveUm);

            Comando.Parameters.AddWithValue("@cotd_claveprodser", ClaveProdSer);
            Comando.Parameters.AddWithValue("@cotd_claveprodserdescripcion", ClaveProdSerDescripcion);

            Comando.Parameters.AddWithValue("@cotd_descuento", Descuento);

            Comando.Parameters.AddWithValue("@cotd_precio", Precio);
            Comando.Parameters.AddWithValue("@cotd_preciounitario", PrecioUnitario);

            Comando.Parameters.AddWithValue("@cotd_importe", Importe);
            Comando.Parameters.AddWithValue("@cotd_importeunitario", ImporteUnitario);

            Comando.Parameters.AddWithValue("@cotd_costo", Costo);
            Comando.Parameters.AddWithValue("@cotd_margen", Margen);

            Comando.Parameters.AddWithValue("@cotd_idarticulo", IdArticulo);
            Comando.Parameters.AddWithValue("@cotd_idpaquetereceta", IdPaqueteReceta);
            Comando.Parameters.AddWithValue("@cotd_espaquete", EsPaquete);

            return ClassConexion.EjecutarComandoServer(Comando);
        }
    
        /// <summary>
        /// Removes every line of the order at once, so edits to the lines are saved as a delete of
        /// all lines followed by fresh InsertDetalleOrdenDeTrabajo calls.
        /// </summary>
        public bool BorrarOrdenDeTrabajoDetalle(int IdCotizacion)
        {
            SqlCommand Comando = new SqlCommand();
            Comando.CommandText = "DELETE FROM ordenesdetrabajodetalle WHERE cotd_idcotizacion = @cotd_idcotizacion";
            Comando.Parameters.AddWithValue("@cotd_idcotizacion", IdCotizacion);
            return ClassConexion.EjecutarComandoServer(Comando);
        }

        /// <summary>
        /// Returns all lines of one order in whatever order the server chooses, since there is no
        /// ORDER BY.
        /// </summary>
        public DataTable LeerOrdenDeTrabajoDetalle(int IdCotizacion)
        {
            String sql = "SELECT * FROM ordenesdetrabajodetalle WHERE cotd_idcotizacion = " + IdCotizacion.ToString();
            return ClassConexion.LeerTablaServer(sql);
        }

        /// <summary>
        /// Totals the quantity of an article across every order's lines whose cotd_entregado is 0;
        /// with no such lines SUM gives NULL, and the result then depends on LeerDecimalServer.
        /// </summary>
        public decimal LeerCantidadArticuloNoEnviados(int IdArticulo)
        {
            String sql = "SELECT ";
            sql += "SUM(cotd_cantidad) AS cotd_cantidad ";
            sql += "FROM ordenesdetrabajodetalle ";
            sql += "WHERE cotd_entregado = 0 ";
            sql += " AND cotd_idarticulo = " + IdArticulo.ToString();
            return ClassConexion.LeerDecimalServer(sql);
        }

        /// <summary>
        /// Stores one tax line per call, pairing an amount sent as nvarchar with the rate's name,
        /// so an order with two rates needs two calls.
        /// </summary>
        public Boolean InsertIvasImpuestos(int IdCotizacion, string TasaImporte, String TasaNombre)
        {
            SqlCommand Comando = new SqlCommand();

            Comando.CommandText = "INSERT ordenesdetrabajoivasimpuestos " +
                "(coti_idcotizacion, coti_importe, coti_tasanombre) " +
                "VALUES " +
                "(@coti_idcotizacion, @coti_importe, @coti_tasanombre)";
            Comando.Parameters.AddWithValue("@coti_idcotizacion", IdCotizacion);
            Comando.Parameters.AddWithValue("@coti_importe", TasaImporte);
            Comando.Parameters.AddWithValue("@coti_tasanombre", TasaNombre);
            return ClassConexion.EjecutarComandoServer(Comando);
        }

        /// <summary>
        /// Returns every tax line stored for the order, unsorted.
        /// </summary>
        public DataTable LeerIvasImpuestos(int IdCotizacion)
        {
            String sql = "SELECT * ";
            sql += "FROM ordenesdetrabajoivasimpuestos ";
            sql += "WHERE coti_idcotizacion = " + IdCotizacion.ToString();
           
            return ClassConexion.LeerTablaServer(sql);
        }

        /// <summary>
        /// Clears all tax lines of the order, which lets the caller rewrite them with fresh
        /// InsertIvasImpuestos calls.
        /// </summary>
        public bool BorrarOrdenDeTrabajoIvasImpuestos(int IdCotizacion)
        {
            SqlCommand Comando = new SqlCommand();

            Comando.CommandText = "DELETE FROM ordenesdetrabajoivasimpuestos " +
                "WHERE coti_idcotizacion = @coti_idcotizacion";

            Comando.Parameters.AddWithValue("@coti_idcotizacion", IdCotizacion);

            return ClassConexion.EjecutarComandoServer(Comando);
        }
    }
}
