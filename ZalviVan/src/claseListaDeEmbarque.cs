/*
 * Reads and writes lists kept in three SQL Server tables: a header table, a line-item detail table
 * and a tax table, each linked by the list id. Writes build parameterized SqlCommand objects and
 * hand them to the shared connection helper, which returns a bool; reads build SQL text and get a
 * DataTable back. Only the int constructor fills the properties, from one header row; every other
 * method works from its arguments alone. Detail lines are numbered per list through
 * LeerSiguienteIdTemp, and the shown methods delete header, detail and tax rows with separate
 * calls.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace ZalviVan
{
    public class claseListaDeEmbarque
    {
        #region variables
        /// <summary>
        /// Header values that mirror the cot_ columns; they keep their defaults unless the int
        /// constructor finds a matching row.
        /// </summary>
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
        /// Placeholder date shown when no header row was loaded, since DateTime has no null.
        /// </summary>
        public DateTime Fecha { get; set; } = new DateTime(1900, 1, 1);
        public decimal Subtotal { get; set; }
        public decimal Iva { get; set; }
        public decimal Total { get; set; }
        public string Moneda { get; set; } = string.Empty;
        /// <summary>
        /// The exchange rate is kept as text, exactly as the column's ToString() returns it.
        /// </summary>
        public string Tipocambio { get; set; } = string.Empty;
        public string Comentarios { get; set; } = string.Empty;
        /// <summary>
        /// Each instance creates its own helper, and every query and command in the class runs
        /// through it: EjecutarComandoServer for commands, LeerTablaServer for tables,
        /// LeerIntServer for a single number.
        /// </summary>
        claseConexion ClassConexion = new claseConexion();
        #endregion

        #region constructores
        public claseListaDeEmbarque() { }
        /// <summary>
        /// Loads the header whose cot_id equals idlista into the properties; if no row matches,
        /// every property keeps its default.
        /// </summary>
        public claseListaDeEmbarque(int idlista)
        {
            DataTable Tabla = LeerLista(idlista);
            if (Tabla != null)
            {
                // The loop copies each row in turn, so with more than one row the last one's
                // values stay; a DBNull in a numeric or date column makes the Convert call throw
                // out of the constructor.
                foreach (DataRow Row in Tabla.Rows)
                {
                    this.Idcliente = Convert.ToInt32(Row["cot_idcliente"]);
                    this.Nombrecliente = Row["cot_nombrecliente"].ToString();
                    this.Iddireccion = Convert.ToInt32(Row["cot_iddireccion"]);
                    this.Idusuario = Convert.ToInt32(Row["cot_idusuario"]);
                    this.Nombreusuario = Row["cot_nombreusuario"].ToString();
                    this.Idempleado = Convert.ToInt32(Row["cot_idempleado"]);
                    this.Nombreempleado = Row["cot_nombreempleado"].ToString();
                    this.Idsucursal = Convert.ToInt32(Row["cot_idsucursal"]);
                    this.Nombresucursal = Row["cot_nombresucursal"].ToString();
                    this.Idalmacen = Convert.ToInt32(Row["cot_idalmacen"]);
                    this.Nombrealmacen = Row["cot_nombrealmacen"].ToString();
                    this.Fecha = Convert.ToDateTime(Row["cot_fecha"]);
                    this.Subtotal = Convert.ToDecimal(Row["cot_subtotal"]);
                    this.Iva = Convert.ToDecimal(Row["cot_iva"]);
                    this.Total = Convert.ToDecimal(Row["cot_total"]);
                    this.Moneda = Row["cot_moneda"].ToString();
                    this.Tipocambio = Row["cot_tipodecambio"].ToString();
                    this.Comentarios = Row["cot_comentarios"].ToString();
                }
            }
        }
        #endregion

        #region métodos

        /// <summary>
        /// Doubles each apostrophe so text stays inside a single-quoted SQL literal, for example
        /// O'Neil becomes O''Neil; null becomes an empty string.
        /// </summary>
        private static string EscaparTexto(string Valor)
        {
            return (Valor ?? string.Empty).Replace("'", "''");
        }

        /// <summary>
        /// Writes one header row whose cot_id is supplied by the caller; the exchange rate and
        /// comments are not part of this insert and are set later through UpdateLista and
        /// UpdateComentarios.
        /// </summary>
        public bool InsertLista(int IdLista, int IdCliente, string NombreCliente, int IdDireccion, int IdUsuario, string NombreUsuario,
            int IdEmpleado, string NombreEmpleado, int IdSucursal, string NombreSucursal, int IdAlmacen, string NombreAlmacen, 
            DateTime Fecha, string Subtotal, string IVA, string Total, string Moneda)
        {
            const string Query =
                "INSERT listasdeembarque " +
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
            SqlCommand Comando = new SqlCommand(Query);

            Comando.Parameters.AddWithValue("@cot_id", IdLista);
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
            // Amounts arrive as strings, so these parameters are sent as text and any numeric
            // conversion is left to the database.
            Comando.Parameters.AddWithValue("@cot_subtotal", Subtotal);
            Comando.Parameters.AddWithValue("@cot_iva", IVA);
            Comando.Parameters.AddWithValue("@cot_total", Total);
            Comando.Parameters.AddWithValue("@cot_moneda", Moneda);

            return ClassConexion.EjecutarComandoServer(Comando);
        }

        /// <summary>
        /// Returns the highest cot_id stored in the header table; what comes back for an empty
        /// table depends on LeerIntServer.
        /// </summary>
        public int UltimaListaIngresada()
        {
            const string Query = "SELECT MAX(cot_id) AS cot_id FROM listasdeembarque";
            return ClassConexion.LeerIntServer(Query);
        }

        /// <summary>
        /// Overwrites every header column except cot_id and cot_comentarios for the row with cot_id
        /// = IdLista; the parameter order differs from InsertLista, with the employee placed before
        /// the address.
        /// </summary>
        public bool UpdateLista(int IdLista, int IdCliente, string NombreCliente, int IdEmpleado, string NombreEmpleado,
            int IdDireccion, int IdSucursal, string NombreSucursal, int IdAlmacen, string NombreAlmacen, DateTime Fecha, string Subtotal,
            string Iva, string Total, string Moneda, string TipoCambio)
        {
            const string Query =
                "UPDATE listasdeembarque SET " +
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
            SqlCommand Comando = new SqlCommand(Query);
            Comando.Parameters.AddWithValue("@cot_id", IdLista);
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
        /// Builds the id into the SQL text; the int type keeps the text to digits and a sign.
        /// </summary>
        public DataTable LeerLista(int IdLista)
        {
            string Query = "SELECT * FROM listasdeembarque WHERE cot_id = " + IdLista.ToString();
            return ClassConexion.LeerTablaServer(Query);
        }

        /// <summary>
        /// Search used for paged lists: matches a list by exact id or by a customer name containing
        /// Letra, newest id first, with optional paging.
        /// </summary>
        public DataTable LeerLista(string Letra, bool limite, int inicio, int tamanio)
        {
            //si es un número verifica que el tamaño sea aceptable por el máximo entero en C#
            int letraint = 0;
            // Non-numeric text throws FormatException and values beyond the int range throw
            // OverflowException; both are swallowed, so letraint stays 0 and the id test becomes
            // cot_id = 0.
            try
            {
                letraint = Convert.ToInt32(Letra);
            }
            catch (Exception) { }

            string Query = "SELECT * ";
            Query += "FROM listasdeembarque ";
            // Example: "123" yields cot_id = 123 OR name LIKE '%123%', while "ana" yields cot_id =
            // 0 OR name LIKE '%ana%'; an empty Letra gives LIKE '%%', which matches every non-null
            // name.
            Query += "WHERE (cot_id = " + letraint.ToString() + " OR cot_nombrecliente LIKE '%" + EscaparTexto(Letra) + "%') ";
            Query += " ORDER BY cot_id DESC ";
            // SQL Server only accepts OFFSET/FETCH after an ORDER BY, which is why the ORDER BY is
            // appended first; inicio = 20 and tamanio = 10 return the 21st to 30th rows in
            // descending id order.
            if (limite)
            {
                Query += " OFFSET " + inicio.ToString() + " ROWS ";
                Query += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }
            return ClassConexion.LeerTablaServer(Query);
        }

        /// <summary>
        /// Lists for the current year only, narrowed by each optional filter whose value is set,
        /// newest date first.
        /// </summary>
        public DataTable LeerLista(int Mes, int IdCliente, string Moneda)
        {
            string Query = "SELECT * ";
            Query += "FROM listasdeembarque ";
            // The year always comes from the local clock at call time, so there is no way to query
            // a past year through this overload.
            Query += "WHERE YEAR(cot_fecha) = " + DateTime.Now.Year.ToString();
            // Zero or a negative month skips the month filter, so the whole year is returned.
            if (Mes > 0)
            {
                Query += " AND MONTH(cot_fecha) = " + Mes.ToString();
            }
            if (IdCliente > 0)
            {
                Query += " AND cot_idcliente = " + IdCliente.ToString();
            }
            if (Moneda != "todo")
            {
                Query += " AND cot_moneda = '" + EscaparTexto(Moneda) + "' ";
            }
            Query += " ORDER BY cot_fecha DESC";
            return ClassConexion.LeerTablaServer(Query);
        }

        /// <summary>
        /// Same filters as the yearly overload, but bounded by a date range instead of year and
        /// month.
        /// </summary>
        public DataTable LeerLista(int IdCliente, DateTime FechaInicio, DateTime FechaFin, string Moneda)
        {
            string Query = "SELECT * ";
            Query += "FROM listasdeembarque ";
            // Only the date part is written, so the range starts at midnight of FechaInicio
            // whatever time it carries.
            Query += "WHERE cot_fecha BETWEEN '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
            // Appending 23:59:59 keeps the whole end day in range; a bare date would stop at its
            // midnight and miss that day's rows.
            Query += "AND '" + FechaFin.ToString("yyyy-MM-dd") + " 23:59:59' ";            
            if (IdCliente > 0)
            {
                Query += " AND cot_idcliente = " + IdCliente.ToString();
            }
            if (Moneda != "todo")
            {
                Query += " AND cot_moneda = '" + EscaparTexto(Moneda) + "' ";
            }
            Query += " ORDER BY cot_fecha DESC";
            return ClassConexion.LeerTablaServer(Query);
        }
        /// <summary>
        /// Deletes only the header row; detail and tax rows for the same id stay until
        /// BorrarListaDetalle and BorrarListaIvasImpuestos are called.
        /// </summary>
        public bool BorrarLista(int IdLista)
        {
            const string Query = "DELETE FROM listasdeembarque WHERE cot_id = @cot_id";
            SqlCommand Comando = new SqlCommand(Query);
            Comando.Parameters.AddWithValue("@cot_id", IdLista);
            return ClassConexion.EjecutarComandoServer(Comando);
        }

        /// <summary>
        /// Sets only the comments column of one header, leaving the values written by UpdateLista
        /// untouched.
        /// </summary>
        public bool UpdateComentarios(int IdLista, string Comentarios)
        {
            const string Query =
                "UPDATE listasdeembarque SET " +
                "cot_comentarios = @cot_comentarios " +
                "WHERE cot_id = @cot_id ";
            SqlCommand Comando = new SqlCommand(Query);
            Comando.Parameters.AddWithValue("@cot_id", IdLista);
            Comando.Parameters.AddWithValue("@cot_comentarios", Comentarios);
            return ClassConexion.EjecutarComandoServer(Comando);
        }

        /// <summary>
        /// Adds one line item; the pair IdLista and IdTemporal is what the later update, read and
        /// flag methods use to find this row, and IdTemporal is normally taken from
        /// LeerSiguienteIdTemp.
        /// </summary>
        public bool InsertDetalleLista(int IdLista, int IdTemporal, string Cantidad, string Codigo, string CodigoAlterno, string Descripcion, string UnidadMedida,
            string ClaveUm, string ClaveProdSer, string ClaveProdSerDescripcion, string Descuento, string Precio, string PrecioUnitario, string Importe, string ImporteUnitario,
            string Costo, string Margen, int IdArticulo, int IdPaqueteReceta, int EsPaquete)
        {
            const string Query =
                "INSERT listasdeembarquedetalle " +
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
                "@cotd_idarticulo, @cotd_idpaquetereceta, @cotd_espaquete)";
            SqlCommand Comando = new SqlCommand(Query);

            Comando.Parameters.AddWithValue("@cotd_idcotizacion", IdLista);
            Comando.Parameters.AddWithValue("@cotd_idtemporal", IdTemporal);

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
        /// Changes the comments of the single line identified by the list id and its IdTemporal.
        /// </summary>
        public bool UpdateComentariosDetalle(int IdLista, int IdTemporal, string Comentarios)
        {
            const string Query =
                "UPDATE listasdeembarquedetalle SET " +
                "cotd_comentarios = @cotd_comentarios " +
                "WHERE cotd_idcotizacion = @cotd_idcotizacion " +
                "AND cotd_idtemporal = @cotd_idtemporal";
            SqlCommand Comando = new SqlCommand(Query);
            Comando.Parameters.AddWithValue("@cotd_idcotizacion", IdLista);
            Comando.Parameters.AddWithValue("@cotd_idtemporal", IdTemporal);
            Comando.Parameters.AddWithValue("@cotd_comentarios", Comentarios);
            return ClassConexion.EjecutarComandoServer(Comando);
        }

        /// <summary>
        /// Sets the packed flag to 1 for one line; no method here sets it back.
        /// </summary>
        public bool UpdateEmpacado(int IdLista, int IdTemporal)
        {
            const string Query =
                "UPDATE listasdeembarquedetalle SET " +
                "cotd_empacado = 1 " +
                "WHERE cotd_idcotizacion = @cotd_idcotizacion " +
                "AND cotd_idtemporal = @cotd_idtemporal";
            SqlCommand Comando = new SqlCommand(Query);
            Comando.Parameters.AddWithValue("@cotd_idcotizacion", IdLista);
            Comando.Parameters.AddWithValue("@cotd_idtemporal", IdTemporal);
            return ClassConexion.EjecutarComandoServer(Comando);
        }

        /// <summary>
        /// Removes every line of the list in one statement.
        /// </summary>
        public bool BorrarListaDetalle(int IdLista)
        {
            const string Query = "DELETE FROM listasdeembarquedetalle WHERE cotd_idcotizacion = @cotd_idcotizacion";
            SqlCommand Comando = new SqlCommand(Query);
            Comando.Parameters.AddWithValue("@cotd_idcotizacion", IdLista);
            return ClassConexion.EjecutarComandoServer(Comando);
        }
        /// <summary>
        /// Returns the next free line number of a list as the highest cotd_idtemporal plus one;
        /// gaps left by deleted lines are not reused.
        /// </summary>
        public int LeerSiguienteIdTemp(int IdLista)
        {
            string Query = "SELECT MAX(cotd_idtemporal) AS cotd_idtemporal ";
            Query += "FROM listasdeembarquedetalle ";
            Query += "WHERE cotd_idcotizacion = " + IdLista.ToString();
            DataTable Tabla = ClassConexion.LeerTablaServer(Query);
            int SiguienteIdTemp = 0;
            foreach (DataRow Fila in Tabla.Rows)
            {
                try { SiguienteIdTemp = Convert.ToInt32(Fila["cotd_idtemporal"]); }
                catch (Exception) { }
            }
            return SiguienteIdTemp + 1;
        }
        /// <summary>
        /// All lines of a list, in whatever order the database returns them, since no ORDER BY is
        /// given.
        /// </summary>
        public DataTable LeerListaDetalle(int IdLista)
        {
            string Query = "SELECT * FROM listasdeembarquedetalle WHERE cotd_idcotizacion = " + IdLista.ToString();
            return ClassConexion.LeerTablaServer(Query);
        }

        /// <summary>
        /// Reads the one line matching both the list id and its IdTemporal; an empty table means no
        /// such line.
        /// </summary>
        public DataTable LeerListaDetallePorIdTemp(int IdLista, int IdTemporal)
        {
            string Query = "SELECT * ";
            Query += "FROM listasdeembarquedetalle ";
            Query += "WHERE cotd_idcotizacion = " + IdLista.ToString();
            Query += " AND cotd_idtemporal = " + IdTemporal.ToString();
            return ClassConexion.LeerTablaServer(Query);
        }

        /// <summary>
        /// Stores one tax amount with its rate name; a list may hold several of these rows.
        /// </summary>
        public bool InsertIvasImpuestos(int IdLista, string TasaImporte, string TasaNombre)
        {
            const string Query =
                "INSERT listasdeembarqueivasimpuestos " +
                "(coti_idcotizacion, coti_importe, coti_tasanombre) " +
                "VALUES " +
                "(@coti_idcotizacion, @coti_importe, @coti_tasanombre)";
            SqlCommand Comando = new SqlCommand(Query);
            Comando.Parameters.AddWithValue("@coti_idcotizacion", IdLista);
            Comando.Parameters.AddWithValue("@coti_importe", TasaImporte);
            Comando.Parameters.AddWithValue("@coti_tasanombre", TasaNombre);
            return ClassConexion.EjecutarComandoServer(Comando);
        }

        /// <summary>
        /// Removes all tax rows of the list at once.
        /// </summary>
        public bool BorrarListaIvasImpuestos(int IdLista)
        {
            const string Query =
                "DELETE FROM listasdeembarqueivasimpuestos " +
                "WHERE coti_idcotizacion = @coti_idcotizacion";
            SqlCommand Comando = new SqlCommand(Query);
            Comando.Parameters.AddWithValue("@coti_idcotizacion", IdLista);
            return ClassConexion.EjecutarComandoServer(Comando);
        }

        /// <summary>
        /// All tax rows stored for the list, unordered.
        /// </summary>
        public DataTable LeerIvasImpuestos(int IdLista)
        {
            string Query = "SELECT * FROM listasdeembarqueivasimpuestos WHERE coti_idcotizacion = " + IdLista.ToString();
            return ClassConexion.LeerTablaServer(Query);
        }

        #endregion
    }

}
