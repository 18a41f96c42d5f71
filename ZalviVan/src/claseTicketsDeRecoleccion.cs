/*
 * Reads and writes collection tickets kept in three tables. The header table is
 * ticketsderecoleccion, the line table is ticketsderecolecciondetalle, and the tax table is
 * ticketsderecoleccionivasimpuestos. Each method either builds a parameterized SqlCommand and
 * returns the bool from ClassCon.EjecutarComandoServer, or builds a SELECT string and returns what
 * LeerTablaServer or LeerIntServer gives back. Header, lines and taxes are written and deleted by
 * separate calls that share only the ticket id. Lines are told apart within a ticket by
 * IdTemporal, which LeerSiguienteIdTemp supplies. The constructor that takes an id loads one
 * header row into the properties.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace ZalviVan
{
    public class claseTicketsDeRecoleccion
    {
        /// <summary>
        /// Connection helper that runs every query and command in this class. Each instance of the
        /// class creates its own helper.
        /// </summary>
        private claseConexion ClassCon = new claseConexion();

        public int Idcliente { get; set; }
        public string Nombrecliente { get; set; } = string.Empty;
        public int Iddireccion { get; set; }
        public int Idusuario { get; set; }
        public string Nombreusuario { get; set; } = string.Empty;
        public int Idempleado { get; set; }
        public string Nombreempleado { get; set; } = string.Empty;
        public int Idsucursal { get; set; }
        public string Nombresucursal { get; set; } = string.Empty;
        public int Idalmacen { get; set; }
        public string Nombrealmacen { get; set; } = string.Empty;
        /// <summary>
        /// These initializers stay in place unless the id constructor finds a row. A ticket that is
        /// not found keeps the year-1900 Fecha, zero ids and amounts, and empty strings.
        /// </summary>
        public DateTime Fecha { get; set; } = new DateTime(1900, 1, 1);
        public decimal Subtotal { get; set; }
        public decimal Iva { get; set; }
        public decimal Total { get; set; }
        public string Moneda { get; set; } = string.Empty;
        /// <summary>
        /// Stored as text as read from cot_tipodecambio. InsertTicket does not write that column.
        /// </summary>
        public string Tipocambio { get; set; } = string.Empty;
        /// <summary>
        /// Neither this nor Comentarios is written by InsertTicket. They change only through
        /// UpdateListaDeEmbarque and UpdateComentarios.
        /// </summary>
        public bool Listadeembarque { get; set; } = false;
        public string Comentarios { get; set; } = string.Empty;

        public claseTicketsDeRecoleccion() { }

        /// <summary>
        /// Fills the properties from the header row whose cot_id equals idticket. When no row
        /// matches, the defaults remain.
        /// </summary>
        public claseTicketsDeRecoleccion(int idticket)
        {
            DataTable dt = LeerTicket(idticket);

            if (dt != null)
            {
                // cot_id selects a single ticket, but if several rows came back, each one would
                // overwrite the properties and the last row would win. A DBNull in a column read
                // with Convert.ToInt32, ToDecimal, ToDateTime or ToBoolean throws
                // InvalidCastException. ToString on DBNull gives an empty string.
                foreach (DataRow row in dt.Rows)
                {
                    Idcliente = Convert.ToInt32(row["cot_idcliente"]);
                    Nombrecliente = row["cot_nombrecliente"].ToString();
                    Iddireccion = Convert.ToInt32(row["cot_iddireccion"]);
                    Idusuario = Convert.ToInt32(row["cot_idusuario"]);
                    Nombreusuario = row["cot_nombreusuario"].ToString();
                    Idempleado = Convert.ToInt32(row["cot_idempleado"]);
                    Nombreempleado = row["cot_nombreempleado"].ToString();
                    Idsucursal = Convert.ToInt32(row["cot_idsucursal"]);
                    Nombresucursal = row["cot_nombresucursal"].ToString();
                    Idalmacen = Convert.ToInt32(row["cot_idalmacen"]);
                    Nombrealmacen = row["cot_nombrealmacen"].ToString();
                    Fecha = Convert.ToDateTime(row["cot_fecha"]);
                    Subtotal = Convert.ToDecimal(row["cot_subtotal"]);
                    Iva = Convert.ToDecimal(row["cot_iva"]);
                    Total = Convert.ToDecimal(row["cot_total"]);
                    Moneda = row["cot_moneda"].ToString();
                    Tipocambio = row["cot_tipodecambio"].ToString();
                    Listadeembarque = Convert.ToBoolean(row["cot_listadeembarque"]);
                    Comentarios = row["cot_comentarios"].ToString();
                }
            }
        }

        /// <summary>
        /// Inserts one header row with a cot_id chosen by the caller. Subtotal, IVA and Total
        /// arrive as strings and are bound as string parameters, so any numeric conversion happens
        /// on the server. Shipping-list flag, comments and exchange rate are not set here. Returns
        /// whatever EjecutarComandoServer reports.
        /// </summary>
        public bool InsertTicket(int IdTicket, int IdCliente, string NombreCliente, int IdDireccion, int IdUsuario, string NombreUsuario, int IdEmpleado, string NombreEmpleado, int IdSucursal, string NombreSucursal, int IdAlmacen, string NombreAlmacen, DateTime Fecha, string Subtotal, string IVA, string Total, string Moneda)
        {
            SqlCommand Command = new SqlCommand("INSERT ticketsderecoleccion " +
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
                "@cot_total, @cot_moneda)");
            Command.Parameters.AddWithValue("@cot_id", IdTicket);
            Command.Parameters.AddWithValue("@cot_idcliente", IdCliente);
            Command.Parameters.AddWithValue("@cot_nombrecliente", NombreCliente);
            Command.Parameters.AddWithValue("@cot_iddireccion", IdDireccion);
            Command.Parameters.AddWithValue("@cot_idusuario", IdUsuario);
            Command.Parameters.AddWithValue("@cot_nombreusuario", NombreUsuario);
            Command.Parameters.AddWithValue("@cot_idempleado", IdEmpleado);
            Command.Parameters.AddWithValue("@cot_nombreempleado", NombreEmpleado);
            Command.Parameters.AddWithValue("@cot_idsucursal", IdSucursal);
            Command.Parameters.AddWithValue("@cot_nombresucursal", NombreSucursal);
            Command.Parameters.AddWithValue("@cot_idalmacen", IdAlmacen);
            Command.Parameters.AddWithValue("@cot_nombrealmacen", NombreAlmacen);
            Command.Parameters.AddWithValue("@cot_fecha", Fecha);
            Command.Parameters.AddWithValue("@cot_subtotal", Subtotal);
            Command.Parameters.AddWithValue("@cot_iva", IVA);
            Command.Parameters.AddWithValue("@cot_total", Total);
            Command.Parameters.AddWithValue("@cot_moneda", Moneda);

            return ClassCon.EjecutarComandoServer(Command);
        }

        /// <summary>
        /// IdTicket is an int, so the concatenated text is only digits or a leading minus sign.
        /// </summary>
        public DataTable LeerTicket(int IdTicket)
        {
            string SqlQuery = "SELECT * FROM ticketsderecoleccion WHERE cot_id = " + IdTicket;
            return ClassCon.LeerTablaServer(SqlQuery);
        }

        /// <summary>
        /// Searches by ticket number or by part of a client name, newest id first, with optional
        /// paging. For Letra "123", rows with cot_id 123 or a name containing "123" match. For
        /// Letra "Ana", the conversion throws and is ignored, so the filter becomes cot_id = 0 or a
        /// name containing "Ana". For a null Letra, Convert.ToInt32 returns 0 and the null
        /// concatenates as nothing, giving LIKE '%%', which matches any non-null name.
        /// </summary>
        public DataTable LeerTicket(string Letra, bool limite, int inicio, int tamanio)
        {
            int idCotizacion = 0;
            try
            {
                idCotizacion = Convert.ToInt32(Letra);
            }
            catch (Exception) { }

            string SqlQuery = "SELECT * ";
            SqlQuery += "FROM ticketsderecoleccion ";
            // Single quotes are doubled before the text goes inside the literal. For example,
            // O'Neil becomes O''Neil, so the quote stays part of the searched name.
            SqlQuery += "WHERE (cot_id = " + idCotizacion + " " + "OR cot_nombrecliente LIKE '%" + Letra?.Replace("'", "''") + "%') ";
            // SQL Server requires this ORDER BY for the OFFSET/FETCH added below. It also keeps
            // pages stable by cot_id.
            SqlQuery += " ORDER BY cot_id DESC ";
            if (limite)
            {
                // inicio counts skipped rows, not pages. With inicio 20 and tamanio 10, the query
                // returns the 21st to 30th tickets in descending id order.
                SqlQuery += " OFFSET " + inicio + " ROWS ";
                SqlQuery += " FETCH NEXT " + tamanio + " ROWS ONLY ";
            }

            return ClassCon.LeerTablaServer(SqlQuery);
        }

        public DataTable LeerTicket(int Mes, int IdCliente, string Moneda)
        {
            string SqlQuery = "SELECT * ";
            SqlQuery += "FROM ticketsderecoleccion ";
            SqlQuery += "WHERE YEAR(cot_fecha) = " + DateTime.Now.Year.ToString() + " ";
            if (Mes > 0)
                SqlQuery += "AND MONTH(cot_fecha) = " + Mes + " ";
            if (IdCliente > 0)
                SqlQuery += "AND cot_idcliente = " + IdCliente + " ";
            if (Moneda != "todo")
                SqlQuery += "AND cot_moneda = '" + Moneda?.Replace("'", "''") + "' ";

            SqlQuery += " ORDER BY cot_fecha DESC";
            return ClassCon.LeerTablaServer(SqlQuery);
        }

        /// <summary>
        /// Lists tickets whose date part falls between FechaInicio and FechaFin, with both ends
        /// included. Each bound is written as yyyy-MM-dd, so the time of day in the arguments is
        /// dropped. The IdCliente and Moneda rules match the monthly overload.
        /// </summary>
        public DataTable LeerTicket(int IdCliente, DateTime FechaInicio, DateTime FechaFin, string Moneda)
        {
            string SqlQuery = "SELECT * ";
            SqlQuery += "FROM ticketsderecoleccion ";
            SqlQuery += "WHERE DATE(cot_fecha) >= '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
            SqlQuery += "AND DATE(cot_fecha) <= '" + FechaFin.ToString("yyyy-MM-dd") + "' ";
            if (IdCliente > 0)
                SqlQuery += "AND cot_idcliente = " + IdCliente + " ";
            if (Moneda != "todo")
                SqlQuery += "AND cot_moneda = '" + Moneda?.Replace("'", "''") + "' ";

            SqlQuery += " ORDER BY cot_fecha DESC";
            return ClassCon.LeerTablaServer(SqlQuery);
        }

        /// <summary>
        /// Deletes only the header row. Lines and taxes for the same id need BorrarTicketDetalle
        /// and BorrarTicketIvasImpuestos, each sent as its own command.
        /// </summary>
        public bool BorrarTicket(int IdTicket)
        {
            SqlCommand Command = new SqlCommand("DELETE FROM ticketsderecoleccion WHERE cot_id = @cot_id");
            Command.Parameters.AddWithValue("@cot_id", IdTicket);

            return ClassCon.EjecutarComandoServer(Command);
        }

        /// <summary>
        /// Replaces the header comment with Comentarios. A ticket id that matches no row changes
        /// nothing.
        /// </summary>
        public bool UpdateComentarios(int IdTicket, string Comentarios)
        {
            SqlCommand Command = new SqlCommand("UPDATE ticketsderecoleccion SET " +
                "cot_comentarios = @cot_comentarios " +
                "WHERE cot_id = @cot_id ");
            Command.Parameters.AddWithValue("@cot_id", IdTicket);
            Command.Parameters.AddWithValue("@cot_comentarios", Comentarios);

            return ClassCon.EjecutarComandoServer(Command);
        }

        /// <summary>
        /// Sets the shipping-list flag to 1. This class has no call that sets it back.
        /// </summary>
        public bool UpdateListaDeEmbarque(int IdTicket)
        {
            SqlCommand Command = new SqlCommand("UPDATE ticketsderecoleccion SET " +
                "cot_listadeembarque = 1 " +
				"WHERE cot_id = @cot_id");
            Command.Parameters.AddWithValue("@cot_id", IdTicket);

            return ClassCon.EjecutarComandoServer(Command);
        }

        /// <summary>
        /// Inserts one line for ticket IdTicket under IdTemporal, which is expected to come from
        /// LeerSiguienteIdTemp. Quantities, prices, amounts, cost and margin are bound as strings,
        /// while ids and EsPaquete are bound as ints. The column cotd_comentarios is left for
        /// UpdateComentariosDetalle.
        /// </summary>
        public bool InsertDetalleTicket(int IdTicket, int IdTemporal, string Cantidad, string Codigo, string CodigoAlterno, string Descripcion, string UnidadMedida, string ClaveUm, string ClaveProdSer, string ClaveProdSerDescripcion, string Descuento, string Precio, string PrecioUnitario, string Importe, string ImporteUnitario, string Costo, string Margen, int IdArticulo, int IdPaqueteReceta, int EsPaquete)
        {
            SqlCommand Command = new SqlCommand("INSERT ticketsderecolecciondetalle " +
                "(cotd_idcotizacion, cotd_idtemporal, " +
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
                "(@cotd_idcotizacion, @cotd_idtemporal, " +
                "@cotd_cantidad, @cotd_codigo, @cotd_codigoalterno, " +
                "@cotd_descripcion, " +
                "@cotd_unidadmedida, @cotd_claveunidadmedida, " +
                "@cotd_claveprodser, @cotd_claveprodserdescripcion, " +
                "@cotd_descuento, " +
                "@cotd_precio, @cotd_preciounitario, " +
                "@cotd_importe, @cotd_importeunitario, " +
                "@cotd_costo, @cotd_margen, " +
                "@cotd_idarticulo, @cotd_idpaquetereceta, @cotd_espaquete)");
            Command.Parameters.AddWithValue("@cotd_idcotizacion", IdTicket);
            Command.Parameters.AddWithValue("@cotd_idtemporal", IdTemporal);
            Command.Parameters.AddWithValue("@cotd_cantidad", Cantidad);
            Command.Parameters.AddWithValue("@cotd_codigo", Codigo);
            Command.Parameters.AddWithValue("@cotd_codigoalterno", CodigoAlterno);
            Command.Parameters.AddWithValue("@cotd_descripcion", Descripcion);
            Command.Parameters.AddWithValue("@cotd_unidadmedida", UnidadMedida);
            Command.Parameters.AddWithValue("@cotd_claveunidadmedida", ClaveUm);
            Command.Parameters.AddWithValue("@cotd_claveprodser", ClaveProdSer);
            Command.Parameters.AddWithValue("@cotd_claveprodserdescripcion", ClaveProdSerDescripcion);
            Command.Parameters.AddWithValue("@cotd_descuento", Descuento);
            Command.Parameters.AddWithValue("@cotd_precio", Precio);
            Command.Parameters.AddWithValue("@cotd_preciounitario", PrecioUnitario);
            Command.Parameters.AddWithValue("@cotd_importe", Importe);
            Command.Parameters.AddWithValue("@cotd_importeunitario", ImporteUnitario);
            Command.Parameters.AddWithValue("@cotd_costo", Costo);
            Command.Parameters.AddWithValue("@cotd_margen", Margen);
            Command.Parameters.AddWithValue("@cotd_idarticulo", IdArticulo);
            Command.Parameters.AddWithValue("@cotd_idpaquetereceta", IdPaqueteReceta);
            Command.Parameters.AddWithValue("@cotd_espaquete", EsPaquete);

            return ClassCon.EjecutarComandoServer(Command);
        }

        /// <summary>
        /// A line is addressed by ticket id and IdTemporal together, because IdTemporal alone
        /// repeats across tickets.
        /// </summary>
        public bool UpdateComentariosDetalle(int IdTicket, int IdTemporal, string Comentarios)
        {
            SqlCommand Command = new SqlCommand("UPDATE ticketsderecolecciondetalle SET " +
                "cotd_comentarios = @cotd_comentarios " +
                "WHERE cotd_idcotizacion = @cotd_idcotizacion " +
                "AND cotd_idtemporal = @cotd_idtemporal");
            Command.Parameters.AddWithValue("@cotd_idcotizacion", IdTicket);
            Command.Parameters.AddWithValue("@cotd_idtemporal", IdTemporal);
            Command.Parameters.AddWithValue("@cotd_comentarios", Comentarios);

            return ClassCon.EjecutarComandoServer(Command);
        }

        /// <summary>
        /// Marks one line as collected by setting cotd_recolectado to 1. It uses the same key pair
        /// as UpdateComentariosDetalle.
        /// </summary>
        public bool UpdateRecolectado(int IdTicket, int IdTemporal)
        {
            SqlCommand Command = new SqlCommand("UPDATE ticketsderecolecciondetalle SET " +
                "cotd_recolectado = 1 " +
                "WHERE cotd_idcotizacion = @cotd_idcotizacion " +
                "AND cotd_idtemporal = @cotd_idtemporal");
            Command.Parameters.AddWithValue("@cotd_idcotizacion", IdTicket);
            Command.Parameters.AddWithValue("@cotd_idtemporal", IdTemporal);

            return ClassCon.EjecutarComandoServer(Command);
        }

        /// <summary>
        /// Removes every line of the ticket in one statement.
        /// </summary>
        public bool BorrarTicketDetalle(int IdTicket)
        {
            SqlCommand Command = new SqlCommand("DELETE FROM ticketsderecolecciondetalle WHERE cotd_idcotizacion = @cotd_idcotizacion");
            Command.Parameters.AddWithValue("@cotd_idcotizacion", IdTicket);

            return ClassCon.EjecutarComandoServer(Command);
        }

        /// <summary>
        /// Returns the highest existing IdTemporal for the ticket plus one. If the lines are 1, 2
        /// and 5, the result is 6, so gaps are never reused. The value for a ticket with no lines
        /// depends on what LeerIntServer returns for the NULL that MAX yields.
        /// </summary>
        public int LeerSiguienteIdTemp(int IdTicket)
        {
            string SqlQuery = "SELECT MAX(cotd_idtemporal) AS cotd_idtemporal ";
            SqlQuery += "FROM ticketsderecolecciondetalle ";
            SqlQuery += "WHERE cotd_idcotizacion = " + IdTicket;
            return ClassCon.LeerIntServer(SqlQuery) + 1;
        }

        public DataTable LeerTicketDetalle(int IdTicket)
        {
            string SqlQuery = "SELECT * FROM ticketsderecolecciondetalle WHERE cotd_idcotizacion = " + IdTicket;
            return ClassCon.LeerTablaServer(SqlQuery);
        }

        /// <summary>
        /// Returns the rows for one line, identified by the same pair of keys that the update
        /// methods use.
        /// </summary>
        public DataTable LeerTicketDetallePorIdTemp(int IdTicket, int IdTemporal)
        {
            string SqlQuery = "SELECT * ";
            SqlQuery += "FROM ticketsderecolecciondetalle ";
            SqlQuery += "WHERE cotd_idcotizacion = " + IdTicket;
            SqlQuery += " AND cotd_idtemporal = " + IdTemporal;
            return ClassCon.LeerTablaServer(SqlQuery);
        }

        /// <summary>
        /// Adds one tax row per call. The amount is bound as a string, and nothing here prevents
        /// two rows with the same TasaNombre.
        /// </summary>
        public bool InsertIvasImpuestos(int IdTicket, string TasaImporte, string TasaNombre)
        {
            SqlCommand Command = new SqlCommand("INSERT ticketsderecoleccionivasimpuestos " +
                "(coti_idcotizacion, coti_importe, coti_tasanombre) " +
                "VALUES " +
                "(@coti_idcotizacion, @coti_importe, @coti_tasanombre)");
            Command.Parameters.AddWithValue("@coti_idcotizacion", IdTicket);
            Command.Parameters.AddWithValue("@coti_importe", TasaImporte);
            Command.Parameters.AddWithValue("@coti_tasanombre", TasaNombre);

            return ClassCon.EjecutarComandoServer(Command);
        }

        /// <summary>
        /// Removes every tax row of the ticket, independent of the header and line tables.
        /// </summary>
        public bool BorrarTicketIvasImpuestos(int IdTicket)
        {
            SqlCommand Command = new SqlCommand("DELETE FROM ticketsderecoleccionivasimpuestos " +
                                                "WHERE coti_idcotizacion = @coti_idcotizacion");
            Command.Parameters.AddWithValue("@coti_idcotizacion", IdTicket);

            return ClassCon.EjecutarComandoServer(Command);
        }

        public DataTable LeerIvasImpuestos(int IdTicket)
        {
            string SqlQuery = "SELECT * ";
            SqlQuery += "FROM ticketsderecoleccionivasimpuestos ";
            SqlQuery += "WHERE coti_idcotizacion = " + IdTicket;
            return ClassCon.LeerTablaServer(SqlQuery);
        }
    }
}
