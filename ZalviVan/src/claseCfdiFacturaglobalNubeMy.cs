/*
 * Reads and writes global CFDI records in a MySQL database, where each record is keyed by the
 * triple of local id, branch and terminal. Every query goes through the claseConexion instance
 * held in ClassC. Listing and lookup queries are built as SQL text, several of them starting from
 * the shared column list and joins returned by LeerInfoBase, and they run through LeerTablaNubeMy.
 * Every write uses a parameterized MySqlCommand. The document bytes are written and read through
 * the separate NubeCfdiMy methods of ClassC, and GuardarDocsAsBytesMM replaces a row there by
 * deleting it before inserting the new bytes. The cfd_subido column tracks upload state, and
 * UpdateComentarios resets it to 0, which puts the row back in the pending list that
 * LeerCfdisNoEnviados reads.
 */
using System;
using System.Data;
using MySql.Data.MySqlClient;

namespace ZalviVan
{
    /// <summary>
    /// The class holds no state beyond its two helper instances, so each call stands alone and the
    /// public methods can be called in any order. GuardarDocsAsBytesMM and UpdateDocsyCfdisSubidos
    /// only need a DataTable whose first row carries the key columns.
    /// </summary>
    public class claseCfdiFacturaglobalNubeMy
    {
        /// <summary>
        /// Each instance creates its own claseConexion. Every query in this class runs through it,
        /// either through its NubeMy methods or through its NubeCfdiMy methods.
        /// </summary>
        claseConexion ClassC = new claseConexion();
        /// <summary>
        /// Used only in GuardarDocsAsBytesMM, to pull byte arrays out of named columns of a
        /// DataRow.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();

        /// <summary>
        /// Constructor de la clase
        /// </summary>
        public claseCfdiFacturaglobalNubeMy()
        {
        }

        /// <summary>
        /// Actualiza el campo cfd_subido 0 = Por Subir, 1 = Subido, 2 = No Cargado
        /// </summary>
        /// <param name="idlocal">int</param>
        /// <param name="idsucursal">int</param>
        /// <param name="idterminal">int</param>
        /// <param name="subido">int</param>
        /// <returns>bool</returns>
        public bool UpdateSubidoFactura(int idlocal, int idsucursal, int idterminal, int subido)
        {
            //---------------------------------
            //SE CONSTRUYE LA CONSULTA SQL
            //---------------------------------
            MySqlCommand oCmd = new MySqlCommand(
                "UPDATE cfdisglobal SET " +
                "cfd_subido = @cfd_subido " +
                "WHERE cfd_idlocal = @cfd_idlocal " +
                " AND cfd_idsucursal = @cfd_idsucursal " +
                " AND cfd_idterminal = @cfd_idterminal ");

            //-----------------------------
            //ASIGNAR VARIABLES A LA CONSULTA
            //-----------------------------
            oCmd.Parameters.AddWithValue("@cfd_idlocal", idlocal);
            // The three key parameters together select the row, and if any one of them does not
            // match, nothing is updated. The subido value is written exactly as given, and the
            // result is whatever EjecutarComandoNubeMy reports.
            oCmd.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
            oCmd.Parameters.AddWithValue("@cfd_idterminal", idterminal);
            // Parameters are matched by name, so adding @cfd_subido last still fills the SET
            // clause that comes first in the SQL text.
            oCmd.Parameters.AddWithValue("@cfd_subido", subido);

            //------------------------------
            //EJECUTAR LA CONSULTA SQL
            //------------------------------
            return ClassC.EjecutarComandoNubeMy(oCmd);
        }

        /// <summary>
        /// Actualiza los comentarios de un CFDI
        /// </summary>
        /// <param name="idlocal">int</param>
        /// <param name="idsucursal">int</param>
        /// <param name="idterminal">int</param>
        /// <param name="Comentarios">string</param>
        /// <returns></returns>
        public bool UpdateComentarios(int idlocal, int idsucursal, int idterminal, string Comentarios)
        {
            //---------------------------------
            //SE CONSTRUYE LA CONSULTA SQL
            //---------------------------------
            MySqlCommand oCmd = new MySqlCommand(
                "UPDATE cfdisglobal SET " +
                "cfd_comentarios = @cfd_comentarios, " +
                "cfd_subido = 0 " +
                "WHERE cfd_idlocal = @cfd_idlocal " +
                " AND cfd_idsucursal = @cfd_idsucursal " +
                " AND cfd_idterminal = @cfd_idterminal ");

            //-----------------------------
            //ASIGNAR VARIABLES A LA CONSULTA
            //-----------------------------
            oCmd.Parameters.AddWithValue("@cfd_idlocal", idlocal);
            // Besides storing the text, the statement forces cfd_subido back to 0. A row whose
            // comments change is therefore listed again by LeerCfdisNoEnviados, which reads
            // through the same NubeMy route.
            oCmd.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
            oCmd.Parameters.AddWithValue("@cfd_idterminal", idterminal);
            // The comment text travels as a parameter value rather than inside the SQL text, so
            // quotes or other special characters in it need no escaping here.
            oCmd.Parameters.AddWithValue("@cfd_comentarios", Comentarios);

            //------------------------------
            //EJECUTAR LA CONSULTA SQL
            //------------------------------
            return ClassC.EjecutarComandoNubeMy(oCmd);
        }

        ///<summary>
        /// Lee la fecha del último proceso de la cancelación
        /// </summary>
        /// <returns></returns>
        public DateTime LeerFechaProcesoCancelacion(int idlocal, int idsucursal, int idterminal)
        {
            //---------------------------------
            //SE CONSTRUYE LA CONSULTA SQL
            //---------------------------------
            DateTime FechaCancelacion = new DateTime(1900, 1, 1);
            // Callers get the year-1900 default set above whenever the lookup yields no usable
            // value, so they must treat that default as "no process date" rather than as a real
            // one.
            string sqlscript;
            sqlscript = "SELECT ";
            sqlscript += "cfd_fechaprocesocancelacion ";
            sqlscript += "FROM cfdisglobal ";
            // The key values are ints converted with ToString, so they can only add digits and a
            // minus sign to the query text.
            sqlscript += "WHERE cfd_idlocal = " + idlocal.ToString();
            sqlscript += " AND cfd_idsucursal = " + idsucursal.ToString();
            sqlscript += " AND cfd_idterminal = " + idterminal.ToString();

            //------------------------------
            //EJECUTAR LA CONSULTA SQL
            //------------------------------
            try
            {
                // Rows[0] takes only the first match. An empty result throws
                // IndexOutOfRangeException, and a NULL column makes Convert.ToDateTime throw on
                // DBNull. The catch below swallows these and any other error, leaving the default
                // in place.
                FechaCancelacion = Convert.ToDateTime(ClassC.LeerTablaNubeMy(sqlscript).Rows[0]["cfd_fechaprocesocancelacion"]);
            }
            catch (Exception)
            { }

            // A missing row, a NULL date and a failed query all come back as the same default, so
            // callers cannot tell these cases apart.
            return FechaCancelacion;
        }
        

        /// <summary>
        /// Lee información de un solo cfdi
        /// </summary>
        /// <param name="idlocal">int</param>
        /// <param name="idsucursal">int</param>
        /// <param name="idterminal">int</param>
        /// <returns></returns>
        public DataTable LeerCfdiSingle(int idlocal, int idsucursal, int idterminal)
        {
            //---------------------------------
            //SE CONSTRUYE LA CONSULTA SQL
            //---------------------------------
            string sqlscript;
            // LeerInfoBase ends with a space after its joins, so the WHERE text can be appended
            // directly. Because of the inner joins, a CFDI whose branch or currency id has no
            // match in sucursales or monedas comes back as an empty table, even though its
            // cfdisglobal row exists.
            sqlscript = LeerInfoBase();
            sqlscript += "WHERE cfd_idlocal = " + idlocal.ToString();
            sqlscript += " AND cfd_idsucursal = " + idsucursal.ToString();
            sqlscript += " AND cfd_idterminal = " + idterminal.ToString();

            //------------------------------
            //EJECUTAR LA CONSULTA SQL
            //------------------------------
            return ClassC.LeerTablaNubeMy(sqlscript);
        }

        /// <summary>
        /// Lee información del Acuse de Cancelación Sat
        /// </summary>
        /// <param name="idlocal">int</param>
        /// <param name="idsucursal">int</param>
        /// <param name="idterminal">int</param>
        /// <returns></returns>
        public DataTable LeerCfdiAcuse(int idlocal, int idsucursal, int idterminal)
        {
            //---------------------------------
            //SE CONSTRUYE LA CONSULTA SQL
            //---------------------------------
            string sqlscript;
            // Selects only the columns listed below: client name and RFC, series, folio, emission
            // date, UUID, total, cancellation date and reason, plus the branch's business name and
            // RFC and the currency description taken from the two joins.
            sqlscript = "SELECT ";
            sqlscript += "cfd_razonsocialcliente, ";
            sqlscript += "cfd_rfccliente, ";
            sqlscript += "cfd_serie, ";
            sqlscript += "cfd_folio, ";
            sqlscript += "cfd_fechaemision, ";
            sqlscript += "cfd_uuidnumero, ";
            sqlscript += "cfd_total, ";
            sqlscript += "cfd_fechacancelacion, ";
            sqlscript += "cfd_motivocancelacion, ";
            sqlscript += "suc_razonsocial, ";
            sqlscript += "suc_rfc, ";
            sqlscript += "mon_descripcion ";
            sqlscript += "FROM cfdisglobal ";
            // These are inner joins, so the CFDI row is dropped if its cfd_idsucursal or
            // cfd_idmoneda has no match. An empty table can therefore mean a missing join partner
            // as well as a missing CFDI.
            sqlscript += "INNER JOIN sucursales ";
            sqlscript += "ON cfd_idsucursal = suc_id ";
            sqlscript += "INNER JOIN monedas ";
            sqlscript += "ON cfd_idmoneda = mon_id ";
            sqlscript += "WHERE cfd_idlocal = " + idlocal.ToString();
            sqlscript += " AND cfd_idsucursal = " + idsucursal.ToString();
            sqlscript += " AND cfd_idterminal = " + idterminal.ToString();

            //------------------------------
            //EJECUTAR LA CONSULTA SQL
            //------------------------------
            return ClassC.LeerTablaNubeMy(sqlscript);
        }

        /// <summary>
        /// Lee los cfdis según la Letra proporcionada
        /// </summary>
        /// <param name="idsucursal"></param>
        /// <param name="idterminal"></param>
        /// <param name="Letra"></param>
        /// <param name="statuss"></param>
        /// <param name="limite"></param>
        /// <param name="inicio"></param>
        /// <param name="tamanio"></param>
        /// <returns></returns>
        public DataTable LeerCFDIs(int idsucursal, int idterminal, string Letra, string statuss, bool limite, int inicio, int tamanio)
        {
            // A null Letra becomes an empty string, which turns both LIKE patterns below into
            // match-all. Any other input is escaped with MySqlHelper.EscapeString because it is
            // pasted inside quoted SQL text.
            string LetraSegura = Letra == null ? "" : MySqlHelper.EscapeString(Letra);
            string sqlscript;
            sqlscript = LeerInfoBase();
            // The folio must start with the text, while the client's business name may contain it
            // anywhere. For example, Letra "12" gives cfd_folio LIKE '12%' OR
            // cfd_razonsocialcliente LIKE '%12%'. The parentheses keep the OR from applying to the
            // AND filters that follow.
            sqlscript += "WHERE (cfd_folio LIKE '" + LetraSegura + "%' OR cfd_razonsocialcliente LIKE '%" + LetraSegura + "%') ";
            // ListaStatus returns empty input unchanged, and this overload adds the IN filter
            // without checking, so statuss must name at least one status here.
            sqlscript += " AND cfd_status IN(" + ListaStatus(statuss) + ") ";
            
            // Zero or a negative id leaves this filter out, so 0 means every branch. The terminal
            // filter below follows the same rule.
            if (idsucursal > 0)
                sqlscript += " AND cfd_idsucursal = " + idsucursal.ToString();

            if (idterminal > 0)
                sqlscript += " AND cfd_idterminal = " + idterminal.ToString();

            // Rows are sorted newest emission first. The ORDER BY must come before LIMIT so that
            // paging slices the sorted list.
            sqlscript += " ORDER BY cfd_fechaemision DESC ";
            // LIMIT takes the offset first and then the count: inicio 40 and tamanio 20 return the
            // 41st to 60th rows of the sorted result. With limite false, all matches are returned
            // and inicio and tamanio are ignored.
            if (limite)
                sqlscript += " LIMIT " + inicio.ToString() + "," + tamanio.ToString();

            return ClassC.LeerTablaNubeMy(sqlscript);
        }

        /// <summary>
        /// Lee los cfdis por año y mes
        /// </summary>
        /// <param name="idsucursal"></param>
        /// <param name="idterminal"></param>
        /// <param name="Anio"></param>
        /// <param name="Mes"></param>
        /// <param name="statuss"></param>
        /// <returns></returns>
        public DataTable LeerCFDIs(int idsucursal, int idterminal, int Anio, int Mes, string statuss)
        {
            // Always filters on the calendar year of cfd_fechaemision, and on the month only when
            // Mes is above 0. With Mes 0 the whole year is returned, while Mes 3 narrows the
            // result to March of that year.
            string sqlscript;
            sqlscript = LeerInfoBase();
            // YEAR() and MONTH() are applied to the stored emission date, so the time of day plays
            // no part in the match.
            sqlscript += "WHERE YEAR(cfd_fechaemision) = " + Anio.ToString();
            // statuss is turned into quoted literals by ListaStatus, and as in the letter overload
            // it must name at least one status.
            sqlscript += " AND cfd_status IN(" + ListaStatus(statuss) + ") ";

            // A branch or terminal id of 0 or below means no filter on that column.
            if (idsucursal > 0)
                sqlscript += " AND cfd_idsucursal = " + idsucursal.ToString();

            if (idterminal > 0)
                sqlscript += " AND cfd_idterminal = " + idterminal.ToString();

            if (Mes > 0)
                sqlscript += " AND MONTH(cfd_fechaemision) = " + Mes.ToString();

            // This overload has no LIMIT, so every match comes back, newest first.
            sqlscript += " ORDER BY cfd_fechaemision DESC";

            return ClassC.LeerTablaNubeMy(sqlscript);
        }

        /// <summary>
        /// Lee los cfdis por rango de fechas en particular
        /// </summary>
        /// <param name="idsucursal"></param>
        /// <param name="idterminal"></param>
        /// <param name="FechaInicio"></param>
        /// <param name="FechaFin"></param>
        /// <param name="statuss"></param>
        /// <returns></returns>
        public DataTable LeerCFDIs(int idsucursal, int idterminal, DateTime FechaInicio, DateTime FechaFin, string statuss)
        {
            // Only the date part of each bound is used: ToString("yyyy-MM-dd") drops the time from
            // the parameter, and DATE() drops it from the column. Both ends are therefore
            // inclusive whole days, and a FechaInicio later than FechaFin gives an empty table.
            string sqlscript;
            sqlscript = LeerInfoBase();
            sqlscript += "WHERE DATE(cfd_fechaemision) >= '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
            sqlscript += " AND DATE(cfd_fechaemision) <= '" + FechaFin.ToString("yyyy-MM-dd") + "' ";
            // As in the other listings, ListaStatus must receive at least one status here.
            sqlscript += " AND cfd_status IN(" + ListaStatus(statuss) + ") ";

            // The same rule applies as in the other overloads: 0 or less for branch or terminal
            // adds no filter.
            if (idsucursal > 0)
                sqlscript += " AND cfd_idsucursal = " + idsucursal.ToString();

            if (idterminal > 0)
                sqlscript += " AND cfd_idterminal = " + idterminal.ToString();

            sqlscript += " ORDER BY cfd_fechaemision DESC";

            return ClassC.LeerTablaNubeMy(sqlscript);
        }

        /// <summary>
        /// Obtiene los CFDIs que aun no se han enviado o subido
        /// </summary>
        /// <param name="limite">bool</param>
        /// <param name="inicio">int</param>
        /// <param name="tamanio">int</param>
        /// <returns>DataTable</returns>
        public DataTable LeerCfdisNoEnviados(bool limite, int inicio, int tamanio)
        {
            //---------------------------------
            //SE CONSTRUYE LA CONSULTA SQL
            //---------------------------------
            string sqlscript;
            // SELECT * returns every column of cfdisglobal. A row of this result therefore carries
            // the cfd_idlocal, cfd_idsucursal and cfd_idterminal columns that
            // UpdateDocsyCfdisSubidos reads by name.
            sqlscript = "SELECT * ";
            sqlscript += "FROM cfdisglobal ";
            // Only rows still waiting to be uploaded are returned. The ascending cfd_idlocal,
            // branch and terminal order keeps the pages stable while LIMIT moves through them.
            sqlscript += "WHERE cfd_subido = 0 ";
            sqlscript += " ORDER BY cfd_idlocal ASC, cfd_idsucursal ASC, cfd_idterminal ASC ";
            // With limite true, inicio is the offset and tamanio the page size. Setting cfd_subido
            // to a non-zero value removes a row from this result, so doing that between pages
            // moves the remaining rows to lower offsets.
            if (limite)
                sqlscript += " LIMIT " + inicio.ToString() + "," + tamanio.ToString();

            //------------------------------
            //EJECUTAR LA CONSULTA SQL
            //------------------------------
            return ClassC.LeerTablaNubeMy(sqlscript);
        }

        /// <summary>
        /// Devuelve una cadena con los campos más usados del CFDIGlobal
        /// </summary>
        /// <returns>string</returns>
        public string LeerInfoBase()
        {
            // Returns only the SELECT, FROM and JOIN part with no WHERE clause, so every caller
            // must append its own filter starting with "WHERE". The joins add mon_descripcion from
            // monedas and the branch's internal name, RFC and business name from sucursales. Being
            // inner joins, they drop any CFDI row without a matching branch or currency. The
            // column names carry no table prefix, so they rely on the cfd_, suc_ and mon_ prefixes
            // staying unique across the three tables.
            return "SELECT " +
                        "cfd_idlocal, " +
                        "cfd_idsucursal, " +
                        "cfd_idterminal, " +
                        "cfd_resumendetallado, " +
                        "cfd_serie, " +
                        "cfd_folio, " +
                        "cfd_idcliente, " +
                        "cfd_razonsocialcliente, " +
                        "cfd_rfccliente, " +
                        "cfd_subtotal, " +
                        "cfd_totaliva, " +
                        "cfd_totalieps, " +
                        "cfd_total, " +
                        "cfd_idmoneda, " +
                        "cfd_fechacancelacion, " +
                        "cfd_motivocancelacion, " +
                        "cfd_cancelable, " +
                        "cfd_statusprocesocancelacion, " +
                        "cfd_fechaprocesocancelacion, " +
                        "cfd_uuidnumero, " +
                        "cfd_fechaemision, " +
                        "cfd_comentarios, " +
                        "cfd_subido, " +
                        "cfd_status, " +
                        "mon_descripcion, " +
                        "suc_nombreinterno, " +
                        "suc_rfc, " +
                        "suc_razonsocial " +
                        "FROM cfdisglobal " +
                        "INNER JOIN sucursales " +
                        "ON cfd_idsucursal = suc_id " +
                        "INNER JOIN monedas " +
                        "ON cfd_idmoneda = mon_id ";
        }

        /// <summary>
        /// Obtiene el detalle de un CFDIGlobal
        /// </summary>
        /// <param name="idlocal">int</param>
        /// <param name="idsucursal">int</param>
        /// <param name="idterminal">int</param>
        /// <returns>DataTable</returns>
        public DataTable LeerDetalle(int idlocal, int idsucursal, int idterminal)
        {
            //---------------------------------
            //SE CONSTRUYE LA CONSULTA SQL
            //---------------------------------
            string sqlscript;
            // Detail rows link to their parent through det_idlocal, det_idsucursallocal and
            // det_idterminallocal. The det_idsucursal and det_idterminal columns read by
            // LeerDetalleRecibos are separate columns and are not used for this match.
            sqlscript = "SELECT * ";
            sqlscript += "FROM cfdisglobaldetalle ";
            sqlscript += "WHERE det_idlocal = " + idlocal.ToString();
            sqlscript += " AND det_idsucursallocal = " + idsucursal.ToString();
            // There is no ORDER BY, so the row order is whatever the server returns.
            sqlscript += " AND det_idterminallocal = " + idterminal.ToString();

            //------------------------------
            //EJECUTAR LA CONSULTA SQL
            //------------------------------
            return ClassC.LeerTablaNubeMy(sqlscript);
        }

        /// <summary>
        /// Obtiene valores de los recibos del CFDIs
        /// </summary>
        /// <param name="idlocal">int</param>
        /// <param name="idsucursal">int</param>
        /// <param name="idterminal">int</param>
        /// <returns>DataTable</returns>
        public DataTable LeerDetalleRecibos(int idlocal, int idsucursal, int idterminal)
        {
            //---------------------------------
            //SE CONSTRUYE LA CONSULTA SQL
            //---------------------------------
            string sqlscript;
            // Returns, for each detail row, the ticket id with its own branch, terminal and
            // det_idcortez values, as opposed to the parent keys used in the WHERE clause.
            sqlscript = "SELECT ";
            sqlscript += "det_idticket, ";
            sqlscript += "det_idsucursal, ";
            sqlscript += "det_idterminal, ";
            sqlscript += "det_idcortez ";
            sqlscript += "FROM cfdisglobaldetalle ";
            sqlscript += "WHERE det_idlocal = " + idlocal.ToString();
            sqlscript += " AND det_idsucursallocal = " + idsucursal.ToString();
            sqlscript += " AND det_idterminallocal = " + idterminal.ToString();
            // Rows are sorted by the ticket's terminal and then by ticket id, so the tickets of
            // one terminal come out together in ascending id order.
            sqlscript += " ORDER BY det_idterminal ASC, det_idticket ASC ";

            //------------------------------
            //EJECUTAR LA CONSULTA SQL
            //------------------------------
            return ClassC.LeerTablaNubeMy(sqlscript);
        }

        /// <summary>
        /// Obtiene lista de impuestos de un CFDIGlobal
        /// </summary>
        /// <param name="idlocal">int</param>
        /// <param name="idsucursal">int</param>
        /// <param name="idterminal">int</param>
        /// <returns>DataTable</returns>
        public DataTable LeerTraslados(int idlocal, int idsucursal, int idterminal)
        {
            //---------------------------------
            //SE CONSTRUYE LA CONSULTA SQL
            //---------------------------------
            string sqlscript;
            // Tax rows use the tra_ prefix and match the parent on plain branch and terminal
            // columns, unlike the ...local columns of the detail table.
            sqlscript = "SELECT * ";
            sqlscript += "FROM cfdisglobaltraslados ";
            sqlscript += "WHERE tra_idlocal = " + idlocal.ToString();
            sqlscript += " AND tra_idsucursal = " + idsucursal.ToString();
            sqlscript += " AND tra_idterminal = " + idterminal.ToString();
            // Rows are sorted by tax description, and the trailing semicolon only ends this single
            // statement.
            sqlscript += " ORDER BY tra_descripcion ASC;";

            //------------------------------
            //EJECUTAR LA CONSULTA SQL
            //------------------------------
            return ClassC.LeerTablaNubeMy(sqlscript);
        }

        /// <summary>
        /// Lee los totales de los cfdis de las fechas proporcionadas
        /// </summary>
        /// <param name="idsucursal">int</param>
        /// <param name="idterminal">int</param>
        /// <param name="fechainicio">DateTime</param>
        /// <param name="fechafin">DateTime</param>
        /// <param name="statuss">string</param>
        /// <returns>DataTable</returns>
        public DataTable LeerCFDIsTotales(int idsucursal, int idterminal, DateTime fechainicio, DateTime fechafin, string statuss)
        {
            // Uses the same whole-day date window as the date-range LeerCFDIs, but joins only
            // monedas. A CFDI with an unmatched branch is still listed here, while one with an
            // unmatched currency is dropped.
            string sqlscript;
            sqlscript = "SELECT ";
            sqlscript += "cfd_idlocal, ";
            sqlscript += "cfd_idsucursal, ";
            sqlscript += "cfd_idterminal, ";
            sqlscript += "cfd_serie, ";
            sqlscript += "cfd_folio, ";
            sqlscript += "cfd_fechaemision, ";
            sqlscript += "cfd_resumendetallado, ";
            sqlscript += "cfd_status, ";
            sqlscript += "cfd_fechacancelacion, ";
            sqlscript += "cfd_subtotal, ";
            sqlscript += "cfd_totaliva, ";
            sqlscript += "cfd_totalieps, ";
            sqlscript += "cfd_total, ";
            sqlscript += "cfd_uuidnumero, ";
            sqlscript += "mon_descripcion ";
            sqlscript += "FROM cfdisglobal ";
            sqlscript += "INNER JOIN monedas ";
            sqlscript += "ON cfd_idmoneda = mon_id ";
            // Both bounds are written as quoted yyyy-MM-dd literals, and DATE() on the column
            // makes the comparison by whole days.
            sqlscript += "WHERE DATE(cfd_fechaemision) >= '" + fechainicio.ToString("yyyy-MM-dd") + "' ";
            sqlscript += "AND DATE(cfd_fechaemision) <= '" + fechafin.ToString("yyyy-MM-dd") + "' ";

            if (idsucursal > 0)
                sqlscript += " AND cfd_idsucursal = " + idsucursal.ToString();

            if (idterminal > 0)
                sqlscript += " AND cfd_idterminal = " + idterminal.ToString();

            // Unlike the other listings, an empty statuss skips the status filter and returns
            // every status. statuss must still not be null, because its Length is read before
            // ListaStatus is reached.
            if (statuss.Length > 0)
                sqlscript += " AND cfd_status IN(" + ListaStatus(statuss) + ") ";

            // Rows are sorted oldest first, the reverse of the listing overloads.
            sqlscript += " ORDER BY cfd_fechaemision ASC";

            return ClassC.LeerTablaNubeMy(sqlscript);
        }

        /// <summary>
        /// Convierte la lista de status separada por comas en literales SQL
        /// </summary>
        /// <param name="statuss">string</param>
        /// <returns>string</returns>
        private static string ListaStatus(string statuss)
        {
            // Null or empty input is returned as is, so a caller that wraps the result in IN(...)
            // gets nothing between the parentheses.
            if (string.IsNullOrEmpty(statuss))
                return statuss;

            // Splits on every comma with no awareness of quotes, so a quoted value that itself
            // contains a comma is cut into two values.
            string[] partes = statuss.Split(',');
            for (int i = 0; i < partes.Length; i++)
            {
                string valor = partes[i].Trim();
                // Strips one pair of matching outer quotes, single or double: 'A' and "A" both
                // become A, while 'A" stays as typed because its ends differ. The length check
                // keeps a lone quote character from being treated as a pair, and '' becomes an
                // empty value.
                if (valor.Length >= 2 && (valor[0] == '\'' || valor[0] == '"') && valor[valor.Length - 1] == valor[0])
                    valor = valor.Substring(1, valor.Length - 2);
                // Every value is escaped and wrapped in single quotes, so an input of A, 'B' ,"C"
                // becomes 'A','B','C'.
                partes[i] = "'" + MySqlHelper.EscapeString(valor) + "'";
            }
            return string.Join(",", partes);
        }

        /// <summary>
        /// Guarda documentos en forma de bytes en nube para afectar a la nube MY
        /// </summary>
        /// <param name="dtCfdi">DataTable</param>
        /// <returns>bool</returns>
        public bool GuardarDocsAsBytesMM(DataTable dtCfdi)
        {
            //-------------------
            //DATOS DEL CFDI
            //-------------------
            int idlocal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idlocal"]);
            // Only the first row of dtCfdi is read. An empty table throws while the key is being
            // read, before anything touches the database, and the key columns must hold values
            // that Convert.ToInt32 accepts.
            int idsucursal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idsucursal"]);
            int idterminal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idterminal"]);
            // The inserted copy is written with cfd_subido 1, so it is marked as uploaded as soon
            // as it is stored.
            int subido = 1;

            //-------------------
            //DATOS DEL ACUSE
            //-------------------
            byte[] oAcusexml;
            byte[] oAcusepdf;

            //-------------------
            //DOCUMENTOS
            //-------------------
            byte[] oDocXml;
            byte[] oDocPdf;
            byte[] oDoc80Pdf;
            byte[] oDoc58Pdf;
            byte[] oDocPdfRes;
            byte[] oDoc80PdfRes;
            byte[] oDoc58PdfRes;

            //-------------------
            //CONVELTIR INFO A BYTES
            //-------------------
            oAcusexml = ClassAb.ColumnToByteArray(dtCfdi.Rows[0], "cfd_acusexml");
            oAcusepdf = ClassAb.ColumnToByteArray(dtCfdi.Rows[0], "cfd_acusepdf");
            oDocXml = ClassAb.ColumnToByteArray(dtCfdi.Rows[0], "cfd_docxml");
            oDocPdf = ClassAb.ColumnToByteArray(dtCfdi.Rows[0], "cfd_docpdf");
            oDoc80Pdf = ClassAb.ColumnToByteArray(dtCfdi.Rows[0], "cfd_doc80pdf");
            oDoc58Pdf = ClassAb.ColumnToByteArray(dtCfdi.Rows[0], "cfd_doc58pdf");
            oDocPdfRes = ClassAb.ColumnToByteArray(dtCfdi.Rows[0], "cfd_docresumenpdf");
            oDoc80PdfRes = ClassAb.ColumnToByteArray(dtCfdi.Rows[0], "cfd_docresumen80pdf");
            oDoc58PdfRes = ClassAb.ColumnToByteArray(dtCfdi.Rows[0], "cfd_docresumen58pdf");

            //------------------------
            //SE RECREAN LOS DOCUMENTOS
            //------------------------
            bool resp = DeleteDocsAsBytes(idlocal, idsucursal, idterminal);
            // The old row is deleted first, and the insert runs only if the delete reports
            // success, so the new row does not sit beside an older one for the same triple. When
            // the delete reports failure, the insert is skipped and false is returned.
            if (resp)
            {
                // The bytes are passed in the order GuardarDocsAsBytes declares them. All nine are
                // byte[], so swapping two arguments would store a document under the wrong column
                // without any error.
                resp = GuardarDocsAsBytes(idlocal, idsucursal, idterminal, oAcusexml, oAcusepdf, oDocXml, oDocPdf, oDoc80Pdf, oDoc58Pdf, oDocPdfRes, oDoc80PdfRes, oDoc58PdfRes, subido);
            }
            // True only when both the delete and the insert reported success.
            return resp;
        }

        /// <summary>
        /// Guarda los documentos de un CFDI como bytes
        /// </summary>
        /// <param name="idlocal">int</param>
        /// <param name="idsucursal">int</param>
        /// <param name="idterminal">int</param>
        /// <param name="acusexml">byte[]</param>
        /// <param name="acusepdf">byte[]</param>
        /// <param name="docxml">byte[]</param>
        /// <param name="docpdf">byte[]</param>
        /// <param name="doc80pdf">byte[]</param>
        /// <param name="doc58pdf">byte[]</param>
        /// <param name="docpdfres">byte[]</param>
        /// <param name="doc80pdfres">byte[]</param>
        /// <param name="doc58pdfres">byte[]</param>
        /// <param name="subido">int</param>
        /// <returns>bool</returns>
        private bool GuardarDocsAsBytes(int idlocal, int idsucursal, int idterminal,
                                        byte[] acusexml, byte[] acusepdf,
                                        byte[] docxml, byte[] docpdf, byte[] doc80pdf, byte[] doc58pdf,
                                        byte[] docpdfres, byte[] doc80pdfres, byte[] doc58pdfres, int subido)
        {
            //---------------------------------
            //SE CONSTRUYE LA CONSULTA SQL
            //---------------------------------
            MySqlCommand oCmd = new MySqlCommand(
                "INSERT cfdisglobal " +
                "(cfd_idlocal, " +
                "cfd_idsucursal, " +
                "cfd_idterminal, " +
                "cfd_acusexml, " +
                "cfd_acusepdf, " +
                "cfd_docxml, " +
                "cfd_docpdf, " +
                "cfd_doc80pdf, " +
                "cfd_doc58pdf, " +
                "cfd_docresumenpdf, " +
                "cfd_docresumen80pdf, " +
                "cfd_docresumen58pdf, " +
                "cfd_subido) " +
                "VALUES " +
                "(@cfd_idlocal, " +
                "@cfd_idsucursal, " +
                "@cfd_idterminal, " +
                "@cfd_acusexml, " +
                "@cfd_acusepdf, " +
                "@cfd_docxml, " +
                "@cfd_docpdf, " +
                "@cfd_doc80pdf, " +
                "@cfd_doc58pdf, " +
                "@cfd_docresumenpdf, " +
                "@cfd_docresumen80pdf, " +
                "@cfd_docresumen58pdf, " +
                "@cfd_subido)");

            //-----------------------------
            //ASIGNAR VARIABLES A LA CONSULTA
            //-----------------------------
            oCmd.Parameters.AddWithValue("@cfd_idlocal", idlocal);
            // The INSERT sets only the key, the nine document columns and cfd_subido, and none of
            // the descriptive fields listed in LeerInfoBase. It runs through
            // EjecutarComandoNubeCfdiMy, the same route that LeerDocsCfdis and LeerDocsAcuse read
            // from.
            oCmd.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
            oCmd.Parameters.AddWithValue("@cfd_idterminal", idterminal);
            // The byte arrays go in as parameter values, so binary content is never turned into
            // SQL text.
            oCmd.Parameters.AddWithValue("@cfd_acusexml", acusexml);
            oCmd.Parameters.AddWithValue("@cfd_acusepdf", acusepdf);
            oCmd.Parameters.AddWithValue("@cfd_docxml", docxml);
            oCmd.Parameters.AddWithValue("@cfd_docpdf", docpdf);
            oCmd.Parameters.AddWithValue("@cfd_doc80pdf", doc80pdf);
            oCmd.Parameters.AddWithValue("@cfd_doc58pdf", doc58pdf);
            oCmd.Parameters.AddWithValue("@cfd_docresumenpdf", docpdfres);
            oCmd.Parameters.AddWithValue("@cfd_docresumen80pdf", doc80pdfres);
            oCmd.Parameters.AddWithValue("@cfd_docresumen58pdf", doc58pdfres);
            oCmd.Parameters.AddWithValue("@cfd_subido", subido);

            //------------------------------
            //EJECUTAR LA CONSULTA SQL
            //------------------------------
            return ClassC.EjecutarComandoNubeCfdiMy(oCmd);
        }

        /// <summary>
        /// Actualiza el indicador de subido documentos
        /// </summary>
        /// <param name="subido">int</param>
        /// <param name="dtCfdi">DataTable</param>
        /// <returns>bool</returns>
        public bool UpdateDocsyCfdisSubidos(int subido, DataTable dtCfdi)
        {
            //-------------------
            //DATOS DEL CFDI
            //-------------------
            int idlocal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idlocal"]);
            // The key is read from the first row of dtCfdi, so an empty table throws before any
            // update is made.
            int idsucursal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idsucursal"]);
            int idterminal = Convert.ToInt32(dtCfdi.Rows[0]["cfd_idterminal"]);

            //------------------------
            //SE ACTUALIZAN LOS DOCUMENTOS
            //------------------------
            bool resp = UpdateDocsAsBytes(idlocal, idsucursal, idterminal, subido);
            // Writes the same subido value through both ClassC routes: first on the document side
            // with UpdateDocsAsBytes, then on the record side with UpdateSubidoFactura, but only
            // if the first call succeeded. If the second call fails, false comes back even though
            // the first flag was already written.
            if (resp)
            {
                resp = UpdateSubidoFactura(idlocal, idsucursal, idterminal, subido);
            }
            return resp;
        }


        /// <summary>
        /// Solo Actualiza el indicador de subido documentos
        /// </summary>
        /// <param name="idlocal">int</param>
        /// <param name="idsucursal">int</param>
        /// <param name="idterminal">int</param>
        /// <param name="subido">int</param>
        /// <returns>bool</returns>
        public bool UpdateDocsAsBytes(int idlocal, int idsucursal, int idterminal, int subido)
        {
            //-------------------
            //SE CREA LA CONSULTA SQL
            //-------------------
            MySqlCommand oCmd = new MySqlCommand(
                "UPDATE cfdisglobal SET " +
                "cfd_subido = @cfd_subido " +
                "WHERE cfd_idlocal = @cfd_idlocal " +
                " AND cfd_idsucursal = @cfd_idsucursal " +
                " AND cfd_idterminal = @cfd_idterminal; ");

            //--------------------
            //ASIGNAR VARIABLES
            //--------------------
            oCmd.Parameters.AddWithValue("@cfd_idlocal", idlocal);
            // This is the same flag update as UpdateSubidoFactura, but it is sent through
            // EjecutarComandoNubeCfdiMy, the route where GuardarDocsAsBytes stores the document
            // bytes.
            oCmd.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
            oCmd.Parameters.AddWithValue("@cfd_idterminal", idterminal);
            oCmd.Parameters.AddWithValue("@cfd_subido", subido);

            //---------------------------
            //EJECUTAR CONSULTA
            //---------------------------
            return ClassC.EjecutarComandoNubeCfdiMy(oCmd);
        }

        /// <summary>
        /// Solo actualiza los documentos en bytes
        /// </summary>
        /// <param name="idlocal"></param>
        /// <param name="idsucursal"></param>
        /// <param name="idterminal"></param>
        /// <param name="acusexml"></param>
        /// <param name="acusepdf"></param>
        /// <returns></returns>
        public bool UpdateDocsAsBytes(int idlocal, int idsucursal, int idterminal, byte[] acusexml, byte[] acusepdf)
        {
            //-------------------
            //SE CREA LA CONSULTA SQL
            //-------------------
            MySqlCommand oCmd = new MySqlCommand(
                "UPDATE cfdisglobal SET " +
                "cfd_acusexml = @cfd_acusexml, " +
                "cfd_acusepdf = @cfd_acusepdf, " +
                "cfd_subido = 0 " +
                "WHERE cfd_idlocal = @cfd_idlocal " +
                " AND cfd_idsucursal = @cfd_idsucursal " +
                " AND cfd_idterminal = @cfd_idterminal; ");

            //--------------------
            //ASIGNAR VARIABLES
            //--------------------
            oCmd.Parameters.AddWithValue("@cfd_idlocal", idlocal);
            // Replaces only the two acknowledgement files, leaves the other seven documents as
            // they are, and sets cfd_subido to 0 to mark the row as pending upload again. Nothing
            // is inserted, so if no row has this triple, the update changes nothing.
            oCmd.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
            oCmd.Parameters.AddWithValue("@cfd_idterminal", idterminal);
            oCmd.Parameters.AddWithValue("@cfd_acusexml", acusexml);
            oCmd.Parameters.AddWithValue("@cfd_acusepdf", acusepdf);

            //---------------------------
            //EJECUTAR CONSULTA
            //---------------------------
            return ClassC.EjecutarComandoNubeCfdiMy(oCmd);
        }

        /// <summary>
        /// Borra los documentos almacanados en el servidor
        /// </summary>
        /// <param name="idlocal">int</param>
        /// <param name="idsucursal">int</param>
        /// <param name="idterminal">int</param>
        /// <returns>bool</returns>
        private bool DeleteDocsAsBytes(int idlocal, int idsucursal, int idterminal)
        {
            //-------------------
            //SE CREA LA CONSULTA SQL
            //-------------------
            MySqlCommand oCmd = new MySqlCommand(
                "DELETE FROM cfdisglobal " +
                "WHERE cfd_idlocal = @cfd_idlocal " +
                " AND cfd_idsucursal = @cfd_idsucursal " +
                " AND cfd_idterminal = @cfd_idterminal; ");

            //--------------------
            //ASIGNAR VARIABLES
            //--------------------
            oCmd.Parameters.AddWithValue("@cfd_idlocal", idlocal);
            // Removes every row with this triple on the document route, which lets
            // GuardarDocsAsBytesMM insert a fresh one right after.
            oCmd.Parameters.AddWithValue("@cfd_idsucursal", idsucursal);
            oCmd.Parameters.AddWithValue("@cfd_idterminal", idterminal);

            //---------------------------
            //EJECUTAR CONSULTA
            //---------------------------
            return ClassC.EjecutarComandoNubeCfdiMy(oCmd);
        }

        /// <summary>
        /// Lee los documentos CFDIs
        /// </summary>
        /// <param name="idlocal">int</param>
        /// <param name="idsucursal">int</param>
        /// <param name="idterminal">int</param>
        /// <returns>DataTable</returns>
        public DataTable LeerDocsCfdis(int idlocal, int idsucursal, int idterminal)
        {
            //---------------------------------
            //SE CONSTRUYE LA CONSULTA SQL
            //---------------------------------
            string sqlscript;
            // SELECT * through LeerTablaNubeCfdiMy returns the full row, document bytes included,
            // from the route that GuardarDocsAsBytes writes to. Its key and document columns carry
            // the names that GuardarDocsAsBytesMM reads from the first row.
            sqlscript = "SELECT * ";
            sqlscript += "FROM cfdisglobal ";
            sqlscript += "WHERE cfd_idlocal = " + idlocal.ToString();
            sqlscript += " AND cfd_idsucursal = " + idsucursal.ToString();
            sqlscript += " AND cfd_idterminal = " + idterminal.ToString();

            //------------------------------
            //EJECUTAR LA CONSULTA SQL
            //------------------------------
            return ClassC.LeerTablaNubeCfdiMy(sqlscript);
        }

        /// <summary>
        /// Lee los documentos del acuse
        /// </summary>
        /// <param name="idlocal">int</param>
        /// <param name="idsucursal">int</param>
        /// <param name="idterminal">int</param>
        /// <returns>DataTable</returns>
        public DataTable LeerDocsAcuse(int idlocal, int idsucursal, int idterminal)
        {
            //---------------------------------
            //SE CONSTRUYE LA CONSULTA SQL
            //---------------------------------
            string sqlscript;
            // Fetches just the two acknowledgement columns, the pair that the byte-array overload
            // of UpdateDocsAsBytes rewrites. An empty table means there is no row for the triple
            // on this route.
            sqlscript = "SELECT ";
            sqlscript += "cfd_acusexml, ";
            sqlscript += "cfd_acusepdf ";
            sqlscript += "FROM cfdisglobal ";
            sqlscript += "WHERE cfd_idlocal = " + idlocal.ToString();
            sqlscript += " AND cfd_idsucursal = " + idsucursal.ToString();
            sqlscript += " AND cfd_idterminal = " + idterminal.ToString();

            //------------------------------
            //EJECUTAR LA CONSULTA SQL
            //------------------------------
            return ClassC.LeerTablaNubeCfdiMy(sqlscript);
        }

    }
}
