/*
 * Builds SQL text for reading sales tickets and hands it to ClassC to run, returning tables,
 * counts or comma-joined id lists. Most queries start from one of the SelectBase builders, which
 * fix the column list and joins. They then add WHERE filters by cut, route, date, branch, terminal
 * or search text, an ORDER BY, and optionally a paging clause. The Fgv methods read
 * claseTemporal.FacturaGlobalVersatilMotor on each call to choose between the zz-prefixed local
 * tables and the cloud tables, and between OFFSET/FETCH and MySQL LIMIT paging. Search text passes
 * through TextoSeguro before it is placed inside quoted LIKE patterns.
 */
using System;
using System.Data;
using System.Text;

namespace ZalviVan
{
    public partial class claseTicketsaLocal
    {
        #region Tickets

        /// <summary>
        /// Reads the tickets of one delivery route within a date range, newest first, optionally
        /// one page at a time. An idruta of zero or less drops the route filter, so every route in
        /// the range comes back. Rows come from SelectBaseLoc, so only tickets that match a row in
        /// every joined table appear.
        /// </summary>
        public DataTable LeerTicketsDeRuta(
            int idruta,
            DateTime FechaInicio,
            DateTime FechaFin,
            bool limite,
            int inicio,
            int tamanio
        )
        {
            string sql = SelectBaseLoc();
            // The start date is written without a time, so the range begins at midnight of
            // FechaInicio and any time part of the argument is discarded by the format.
            sql += "WHERE tic_fecha BETWEEN '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
            // Appending 23:59:59 to FechaFin stretches the upper bound to the end of that day, so
            // a call with FechaInicio equal to FechaFin still returns that whole day's tickets.
            sql += " AND '" + FechaFin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            if (idruta > 0)
            {
                sql += " AND tic_idrutaentrega = " + idruta.ToString();
            }
            // The ORDER BY must come before OFFSET/FETCH, which SQL Server accepts only after an
            // ORDER BY clause.
            sql += " ORDER BY tic_fecha DESC ";
            if (limite)
            {
                // Paging example: inicio 40 and tamanio 20 produce OFFSET 40 ROWS FETCH NEXT 20
                // ROWS ONLY, which is the 41st through 60th tickets in this order. With limite
                // false every matching row is returned.
                sql += " OFFSET " + inicio.ToString() + " ROWS ";
                sql += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }

            return ClassC.LeerTablaLocal(sql);
        }

        /// <summary>
        /// Reads the tickets assigned to one X cut, highest tic_id first, with the same optional
        /// OFFSET/FETCH paging as LeerTicketsDeRuta.
        /// </summary>
        public DataTable LeerTicketsCorteX(
            int IdCorteX,
            bool limite,
            int inicio,
            int tamanio
        )
        {
            string sql = SelectBaseLoc();
            sql += "WHERE tic_idcortex = " + IdCorteX.ToString();
            // Ordering by tic_id descending, rather than by date, gives the pages of a cut a fixed
            // order.
            sql += " ORDER BY tic_id DESC ";
            if (limite)
            {
                sql += " OFFSET " + inicio.ToString() + " ROWS ";
                sql += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }

            return ClassC.LeerTablaLocal(sql);
        }

        /// <summary>
        /// Same as LeerTicketsCorteX but filtered by tic_idcortez. The three-int overload further
        /// below returns only the ids of a cut at one branch and terminal.
        /// </summary>
        public DataTable LeerTicketsCorteZ(
            int IdCorteZ,
            bool limite,
            int inicio,
            int tamanio
        )
        {
            string sql = SelectBaseLoc();
            sql += "WHERE tic_idcortez = " + IdCorteZ.ToString();
            sql += " ORDER BY tic_id DESC ";
            if (limite)
            {
                sql += " OFFSET " + inicio.ToString() + " ROWS ";
                sql += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }

            return ClassC.LeerTablaLocal(sql);
        }

        /// <summary>
        /// Returns the ids of the tickets in an X cut whose tic_status is 1, joined into one
        /// comma-separated string that always starts with "0". With rows 15 and 17 the result is
        /// "0,15,17". With no rows or a null table it is just "0", so the string is never empty.
        /// </summary>
        public string LeerTicketsCorteXvivos(
            int IdCorteX
        )
        {
            string sql = "SELECT ";
            sql += "tic_id ";
            sql += "FROM tickets ";
            // Only rows whose tic_status equals 1 are collected. The query reads the tickets table
            // alone, so rows in other tables do not affect the list.
            sql += "WHERE tic_status = 1 ";
            sql += " AND tic_idcortex = " + IdCorteX.ToString();

            // The leading "0" seeds the list, which is why each loop step can prepend a comma
            // without checking for a first item.
            string tickets = "0";
            DataTable TablaResultado = ClassC.LeerTablaLocal(sql);
            if (TablaResultado != null)
            {
                if (TablaResultado.Rows.Count > 0)
                {
                    foreach (DataRow fila in TablaResultado.Rows)
                    {
                        tickets = tickets + "," + fila["tic_id"];
                    }
                }
            }

            return tickets;
        }

        /// <summary>
        /// Same as LeerTicketsCorteXvivos but for the Z cut column tic_idcortez. The same "0" seed
        /// gives "0" when nothing matches.
        /// </summary>
        public string LeerTicketsCorteZvivos(
            int IdCorteZ
        )
        {
            string sql = "SELECT ";
            sql += "tic_id ";
            sql += "FROM tickets ";
            sql += "WHERE tic_status = 1 ";
            sql += " AND tic_idcortez = " + IdCorteZ.ToString();

            string tickets = "0";
            DataTable TablaResultado = ClassC.LeerTablaLocal(sql);
            if (TablaResultado != null)
            {
                if (TablaResultado.Rows.Count > 0)
                {
                    foreach (DataRow fila in TablaResultado.Rows)
                    {
                        tickets = tickets + "," + fila["tic_id"];
                    }
                }
            }


            return tickets;
        }

        /// <summary>
        /// Overload of LeerTicketsCorteZ that takes three ints and returns only tic_id for one cut
        /// at one branch and terminal, lowest id first. It queries the tickets table alone, so it
        /// does not drop tickets that lack related rows, as the SelectBaseLoc-based readers can.
        /// </summary>
        public DataTable LeerTicketsCorteZ(
            int idsucursal,
            int idterminal,
            int idcortez
        )
        {
            string sql = "SELECT ";
            sql += "tic_id ";
            sql += " FROM tickets ";
            sql += " WHERE tic_idsucursal = " + idsucursal.ToString();
            sql += " AND tic_idterminal = " + idterminal.ToString();
            sql += " AND tic_idcortez = " + idcortez.ToString();
            sql += " ORDER BY tic_id ASC";

            return ClassC.LeerTablaLocal(sql);
        }

        #endregion

        #region Factura Global

        //LEER TICKETS PARA GLOBAL
        public DataTable LeerTicketsParaGlobalTodos(
            int idsucursal,
            int idterminal,
            int idcortez
        )
        {
            // Reads the full SelectBaseLoc row set for one Z cut at one branch and terminal, in
            // tic_id order.
            string sql = SelectBaseLoc();
            sql += "WHERE tic_idcortez = " + idcortez.ToString();
            sql += " AND tic_idsucursal = " + idsucursal.ToString();
            sql += " AND tic_idterminal = " + idterminal.ToString();
            // Branch and terminal are constant after the WHERE, so of the three sort keys only
            // tic_id actually changes the order here.
            sql += " ORDER BY ";
            sql += " tic_idsucursal ASC, ";
            sql += " tic_idterminal ASC, ";
            sql += " tic_id ASC ";

            return ClassC.LeerTablaLocal(sql);
        }

        /// <summary>
        /// Returns the shared SELECT, FROM and JOIN prefix for the local zz-prefixed tables. It
        /// ends with a space and has no WHERE, so callers append "WHERE ..." directly. The numbered
        /// comments count the fragments: fragment n becomes result column n-1, so tic_status (55)
        /// sits at zero-based ordinal 54. Every join is INNER, so a ticket missing a client, user,
        /// seller, currency, route, branch or terminal row is left out of any query built on this
        /// prefix.
        /// </summary>
        public string SelectBaseLoc()
        {
            string sql = String.Concat
            (
                "SELECT ", //0
                "tic_id, ", //1
                "tic_idsucursal, ", //2
                "tic_idterminal, ", //3
                "tic_id2, ", //4
                "tic_idterminal2, ", //5
                "tic_idnube, ", //6
                "tic_idserver, ", //7
                "tic_tipoticket, ", //8
                "tic_tipocancelacion, ", //9
                "tic_numeroarticulos, ", //10
                "tic_foliopinpad, ", //11
                "tic_clienteetiqueta, ", //12
                "tic_idcliente, ", //13
                "tic_iddireccion, ", //14
                "tic_idrutaentrega, ", //15
                "tic_idusuario, ", //16
                "tic_idvendedor, ", //17
                "tic_idrepartidor, ", //18
                "tic_dirlibre, ", //19
                "tic_direccionlibre, ", //20
                "tic_fecha, ", //21
                "tic_fechaventa, ", //22
                "tic_subtotal, ", //23
                "tic_descuento, ", //24
                "tic_iva, ", //25
                "tic_impuestos, ", //26
                "tic_retencionisr, ", //27
                "tic_retencioniva, ", //28
                "tic_retencioniep, ", //29
                "tic_total, ", //30
                "tic_saldoanterior, ", //31
                "tic_cargo, ", //32
                "tic_idmoneda, ", //33
                "tic_tipocambio, ", //34
                "tic_idformapagoweb, ", //35
                "tic_idmetodopagoweb, ", //36
                "tic_claveweb, ", //37
                "tic_cadenacfdi, ", //38
                "tic_comentarios, ", //39
                "tic_clientenumero, ", //40
                "tic_facturado, ", //41
                "tic_idcortex, ", //42
                "tic_idcortez, ", //43
                "tic_idformapago, ", //44
                "tic_enviado, ", //45
                "tic_enviado2, ", //46
                "tic_cuentatemporal, ", //47
                "tic_cuefolio, ", //48
                "tic_cuepersonas, ", //49
                "tic_cueidmesero, ", //50
                "tic_cuereferencia, ", //51
                "tic_cuefechainicio, ", //52
                "tic_idformapagoglobal, ", //53
                "tic_formapagoglobal, ", //54
                "tic_status, ", //55
                "cli_nombre AS tic_cliente, ", //56
                "empl.empl_nombre AS tic_usuario, ", //57
                "ven.empl_nombre AS tic_vendedor, ", //58
                "mon_descripcion AS tic_moneda, ", //59
                "rut_nombre, ", //60
                "suc_nombreinterno, ", //61
                "suct_numero, ", //62
                "suct_letra " //63
            );
            sql += "FROM tickets ";
            sql += "INNER JOIN zzclientes ";
            sql += "ON tic_idcliente = cli_id ";
            // zzempleados is joined twice, under the aliases empl and ven, because the user and
            // the seller are separate employee references. The aliases keep the two empl_nombre
            // values apart as tic_usuario and tic_vendedor.
            sql += "INNER JOIN zzempleados empl ";
            sql += "ON tic_idusuario = empl.empl_id ";
            sql += "INNER JOIN zzempleados ven ";
            sql += "ON tic_idvendedor = ven.empl_id ";
            sql += "INNER JOIN zzmonedas ";
            sql += "ON tic_idmoneda = mon_id ";
            sql += "INNER JOIN rutasdeentrega ";
            sql += "ON tic_idrutaentrega = rut_id ";
            sql += "INNER JOIN zzsucursales ";
            sql += "ON tic_idsucursal = suc_id ";
            sql += "INNER JOIN zzsucursalesterminales ";
            // The join matches on both terminal id and branch id, so a terminal id is only
            // compared against the terminals of the ticket's own branch.
            sql += "ON tic_idterminal = suct_id AND tic_idsucursal = suct_idsucursal ";

            return sql;
        }

        /// <summary>
        /// Cloud counterpart of SelectBaseLoc, with the same 63 columns in the same order, read
        /// from tables without the zz prefix. The seller name comes from a scalar subquery instead
        /// of a second join. A ticket whose tic_idvendedor has no employee row therefore still
        /// appears, with tic_vendedor NULL, while the other joins stay INNER.
        /// </summary>
        public string SelectBaseNube()
        {
            string sql = String.Concat
            (
                "SELECT ", //0
                "tic_id, ", //1
                "tic_idsucursal, ", //2
                "tic_idterminal, ", //3
                "tic_id2, ", //4
                "tic_idterminal2, ", //5
                "tic_idnube, ", //6
                "tic_idserver, ", //7
                "tic_tipoticket, ", //8
                "tic_tipocancelacion, ", //9
                "tic_numeroarticulos, ", //10
                "tic_foliopinpad, ", //11
                "tic_clienteetiqueta, ", //12
                "tic_idcliente, ", //13
                "tic_iddireccion, ", //14
                "tic_idrutaentrega, ", //15
                "tic_idusuario, ", //16
                "tic_idvendedor, ", //17
                "tic_idrepartidor, ", //18
                "tic_dirlibre, ", //19
                "tic_direccionlibre, ", //20
                "tic_fecha, ", //21
                "tic_fechaventa, ", //22
                "tic_subtotal, ", //23
                "tic_descuento, ", //24
                "tic_iva, ", //25
                "tic_impuestos, ", //26
                "tic_retencionisr, ", //27
                "tic_retencioniva, ", //28
                "tic_retencioniep, ", //29
                "tic_total, ", //30
                "tic_saldoanterior, ", //31
                "tic_cargo, ", //32
                "tic_idmoneda, ", //33
                "tic_tipocambio, ", //34
                "tic_idformapagoweb, ", //35
                "tic_idmetodopagoweb, ", //36
                "tic_claveweb, ", //37
                "tic_cadenacfdi, ", //38
                "tic_comentarios, ", //39
                "tic_clientenumero, ", //40
                "tic_facturado, ", //41
                "tic_idcortex, ", //42
                "tic_idcortez, ", //43
                "tic_idformapago, ", //44
                "tic_enviado, ", //45
                "tic_enviado2, ", //46
                "tic_cuentatemporal, ", //47
                "tic_cuefolio, ", //48
                "tic_cuepersonas, ", //49
                "tic_cueidmesero, ", //50
                "tic_cuereferencia, ", //51
                "tic_cuefechainicio, ", //52
                "tic_idformapagoglobal, ", //53
                "tic_formapagoglobal, ", //54
                "tic_status, ", //55
                "cli_nombre AS tic_cliente, ", //56
                "empl_nombre AS tic_usuario, ", //57
                "(SELECT empl_nombre FROM empleados WHERE empl_id = tic_idvendedor) AS tic_vendedor, ", //58
                "mon_descripcion AS tic_moneda, ", //59
                "rut_nombre, ", //60
                "suc_nombreinterno, ", //61
                "suct_numero, ", //62
                "suct_letra " //63
            );
            sql += "FROM tickets ";
            sql += "INNER JOIN clientes ";
            sql += "ON tic_idcliente = cli_id ";
            sql += "INNER JOIN empleados ";
            sql += "ON tic_idusuario = empl_id ";
            sql += "INNER JOIN monedas ";
            sql += "ON tic_idmoneda = mon_id ";
            sql += "INNER JOIN rutasdeentrega ";
            sql += "ON tic_idrutaentrega = rut_id ";
            sql += "INNER JOIN sucursales ";
            sql += "ON tic_idsucursal = suc_id ";
            sql += "INNER JOIN sucursalesterminales ";
            sql += "ON tic_idterminal = suct_id AND tic_idsucursal = suct_idsucursal ";

            return sql;
        }

        /// <summary>
        /// Produces the same text as SelectBaseNube. The NubeMy builders below call it for the
        /// NubeMy and NubeMyLocal engines, so MySQL-specific column or join changes can go here
        /// without touching the SQL Server cloud query.
        /// </summary>
        public string SelectBaseNubeMy()
        {
            string sql = String.Concat
            (
                "SELECT ", //0
                "tic_id, ", //1
                "tic_idsucursal, ", //2
                "tic_idterminal, ", //3
                "tic_id2, ", //4
                "tic_idterminal2, ", //5
                "tic_idnube, ", //6
                "tic_idserver, ", //7
                "tic_tipoticket, ", //8
                "tic_tipocancelacion, ", //9
                "tic_numeroarticulos, ", //10
                "tic_foliopinpad, ", //11
                "tic_clienteetiqueta, ", //12
                "tic_idcliente, ", //13
                "tic_iddireccion, ", //14
                "tic_idrutaentrega, ", //15
                "tic_idusuario, ", //16
                "tic_idvendedor, ", //17
                "tic_idrepartidor, ", //18
                "tic_dirlibre, ", //19
                "tic_direccionlibre, ", //20
                "tic_fecha, ", //21
                "tic_fechaventa, ", //22
                "tic_subtotal, ", //23
                "tic_descuento, ", //24
                "tic_iva, ", //25
                "tic_impuestos, ", //26
                "tic_retencionisr, ", //27
                "tic_retencioniva, ", //28
                "tic_retencioniep, ", //29
                "tic_total, ", //30
                "tic_saldoanterior, ", //31
                "tic_cargo, ", //32
                "tic_idmoneda, ", //33
                "tic_tipocambio, ", //34
                "tic_idformapagoweb, ", //35
                "tic_idmetodopagoweb, ", //36
                "tic_claveweb, ", //37
                "tic_cadenacfdi, ", //38
                "tic_comentarios, ", //39
                "tic_clientenumero, ", //40
                "tic_facturado, ", //41
                "tic_idcortex, ", //42
                "tic_idcortez, ", //43
                "tic_idformapago, ", //44
                "tic_enviado, ", //45
                "tic_enviado2, ", //46
                "tic_cuentatemporal, ", //47
                "tic_cuefolio, ", //48
                "tic_cuepersonas, ", //49
                "tic_cueidmesero, ", //50
                "tic_cuereferencia, ", //51
                "tic_cuefechainicio, ", //52
                "tic_idformapagoglobal, ", //53
                "tic_formapagoglobal, ", //54
                "tic_status, ", //55
                "cli_nombre AS tic_cliente, ", //56
                "empl_nombre AS tic_usuario, ", //57
                "(SELECT empl_nombre FROM empleados WHERE empl_id = tic_idvendedor) AS tic_vendedor, ", //58
                "mon_descripcion AS tic_moneda, ", //59
                "rut_nombre, ", //60
                "suc_nombreinterno, ", //61
                "suct_numero, ", //62
                "suct_letra " //63
            );
            sql += "FROM tickets ";
            sql += "INNER JOIN clientes ";
            sql += "ON tic_idcliente = cli_id ";
            sql += "INNER JOIN empleados ";
            sql += "ON tic_idusuario = empl_id ";
            sql += "INNER JOIN monedas ";
            sql += "ON tic_idmoneda = mon_id ";
            sql += "INNER JOIN rutasdeentrega ";
            sql += "ON tic_idrutaentrega = rut_id ";
            sql += "INNER JOIN sucursales ";
            sql += "ON tic_idsucursal = suc_id ";
            sql += "INNER JOIN sucursalesterminales ";
            sql += "ON tic_idterminal = suct_id AND tic_idsucursal = suct_idsucursal ";

            return sql;
        }

        /// <summary>
        /// Count prefix for the local tables, returning one column, tic_recibos. It joins only
        /// clients, branches and terminals, which is enough for the cli_nombre search in
        /// LeerTicketsContarLocBase. The employee, currency and route joins of SelectBaseLoc are
        /// not applied here.
        /// </summary>
        public string SelectBaseLocContar()
        {
            string sql = String.Concat
            (
                "SELECT ", //0
                "COUNT(tic_id) AS tic_recibos " //1
            );
            sql += "FROM tickets ";
            sql += "INNER JOIN zzclientes ";
            sql += "ON tic_idcliente = cli_id ";
            sql += "INNER JOIN zzsucursales ";
            sql += "ON tic_idsucursal = suc_id ";
            sql += "INNER JOIN zzsucursalesterminales ";
            sql += "ON tic_idterminal = suct_id AND tic_idsucursal = suct_idsucursal ";

            return sql;
        }

        /// <summary>
        /// Cloud count prefix with the same three joins, over the tables without the zz prefix.
        /// </summary>
        public string SelectBaseNubeContar()
        {
            string sql = String.Concat
            (
                "SELECT ", //0
                "COUNT(tic_id) AS tic_recibos " //1
            );
            sql += "FROM tickets ";

            sql += "INNER JOIN clientes ";
            sql += "ON tic_idcliente = cli_id ";
            sql += "INNER JOIN sucursales ";
            sql += "ON tic_idsucursal = suc_id ";

            sql += "INNER JOIN sucursalesterminales ";
            sql += "ON tic_idterminal = suct_id AND tic_idsucursal = suct_idsucursal ";

            return sql;
        }

        /// <summary>
        /// Reads a narrow ten-column view of an X cut's tickets from the tickets table alone,
        /// lowest id first. With no joins, every ticket of the cut is returned. tic_idcortez is
        /// included, so a caller can see which Z cut each ticket already carries.
        /// </summary>
        public DataTable LeerTicketsCorteXOrdenadoPorId(
            int idcortex
        )
        {
            string sql = "SELECT ";
            sql += "tic_id, ";
            sql += "tic_idsucursal, ";
            sql += "tic_idterminal, ";
            sql += "tic_idmoneda, ";
            sql += "tic_tipocambio, ";
            sql += "tic_total, ";
            sql += "tic_facturado, ";
            sql += "tic_idcliente, ";
            sql += "tic_idcortez, ";
            sql += "tic_status ";
            sql += "FROM tickets ";
            sql += "WHERE tic_idcortex = " + idcortex.ToString();
            sql += " ORDER BY tic_id ASC";

            return ClassC.LeerTablaLocal(sql);
        }

        /// <summary>
        /// Same narrow column set and ascending order as LeerTicketsCorteXOrdenadoPorId, filtered
        /// by Z cut instead.
        /// </summary>
        public DataTable LeerTicketsCorteZOrdenadoPorId(
            int idcortez
        )
        {
            string sql = "SELECT ";
            sql += "tic_id, ";
            sql += "tic_idsucursal, ";
            sql += "tic_idterminal, ";
            sql += "tic_idmoneda, ";
            sql += "tic_tipocambio, ";
            sql += "tic_total, ";
            sql += "tic_facturado, ";
            sql += "tic_idcliente, ";
            sql += "tic_idcortez, ";
            sql += "tic_status ";
            sql += "FROM tickets ";
            sql += "WHERE tic_idcortez = " + idcortez.ToString();
            sql += " ORDER BY tic_id ASC";

            return ClassC.LeerTablaLocal(sql);
        }

        /// <summary>
        /// Reads the tickets with tic_enviado = 0 for one branch and terminal, oldest id first,
        /// through the connection named by conexion. The paging syntax depends on that name:
        /// "clocal" and "cnube" take OFFSET/FETCH, and "cnubemy" takes MySQL LIMIT. Any other name
        /// adds no paging clause, so the query returns all matching rows.
        /// </summary>
        public DataTable LeerTicketsNoEnviadosANube(
            int idsucursal,
            int idterminal,
            bool limite,
            int inicio,
            int tamanio,
            string conexion
        )
        {
            // SELECT * returns every tickets column as stored, with no joined names. The column
            // set therefore follows the table definition of whichever database conexion points to.
            string sql = "SELECT * ";
            sql += "FROM tickets ";
            sql += "WHERE tic_enviado = 0 ";
            sql += " AND tic_idsucursal = " + idsucursal.ToString();
            sql += " AND tic_idterminal = " + idterminal.ToString();
            sql += " ORDER BY tic_id ASC ";
            switch (conexion)
            {
                case "clocal":
                    if (limite)
                    {
                        sql += " OFFSET " + inicio.ToString() + " ROWS ";
                        sql += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
                    }
                    break;

                case "cnube":
                    if (limite)
                    {
                        sql += " OFFSET " + inicio.ToString() + " ROWS ";
                        sql += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
                    }
                    break;

                case "cnubemy":
                    if (limite)
                    {
                        // MySQL LIMIT takes the offset first and the count second. So inicio 40
                        // and tamanio 20 give LIMIT 40,20, the same page as OFFSET 40 ROWS FETCH
                        // NEXT 20 ROWS ONLY.
                        sql += " LIMIT " + inicio.ToString() + "," + tamanio.ToString();
                    }
                    break;
            }

            // Unlike the other readers here, this one passes the connection name along, so the
            // same SQL runs against whichever database conexion selects.
            return ClassC.LeerDataTable(sql, conexion);
        }

        /// <summary>
        /// Counts local tickets for a branch, optional terminal and search text using
        /// LeerTicketsContarLocBase, whatever the Fgv engine setting is, and returns the integer
        /// from ClassC.LeerIntLocal.
        /// </summary>
        public int LeerTicketsContar(
            int idsucursal,
            int idterminal,
            string texto
        )
        {
            StringBuilder SQLValue = new StringBuilder();
            SQLValue.AppendLine(LeerTicketsContarLocBase(idsucursal, idterminal, texto));

            return ClassC.LeerIntLocal(SQLValue.ToString());
        }

        #endregion

        /// <summary>
        /// Prepares user text for a single-quoted SQL literal by doubling each apostrophe, so
        /// "it's" becomes "it''s" and the literal does not end early. With mysql true, backslashes
        /// are doubled first, because MySQL by default reads a backslash inside a string as an
        /// escape character. The LIKE wildcards % and _ are left as they are, so they still act as
        /// patterns. A null texto throws when Replace is called.
        /// </summary>
        private static string TextoSeguro(string texto, bool mysql)
        {
            if (mysql)
            {
                texto = texto.Replace("\\", "\\\\");
            }
            return texto.Replace("'", "''");
        }

        /// <summary>
        /// Reads one ticket by id, branch and terminal. The SQL builder is chosen from
        /// claseTemporal.FacturaGlobalVersatilMotor, and NubeMy and NubeMyLocal share the MySQL
        /// builder. The text then runs through ClassC.LeerDataTableFgv.
        /// </summary>
        public DataTable LeerTicketSingleFgv(
            int idsucursal,
            int idterminal,
            int idticket
        )
        {
            StringBuilder SQLValue = new StringBuilder();
            // The engine value is read on each call, so changing
            // claseTemporal.FacturaGlobalVersatilMotor affects the next query without rebuilding
            // anything.
            switch (claseTemporal.FacturaGlobalVersatilMotor)
            {
                case Fgv.Local:
                    SQLValue.AppendLine
                    (
                        LeerTicketSingleFgvLoc(idsucursal, idterminal, idticket)
                    );
                    break;

                case Fgv.Nube:
                    SQLValue.AppendLine
                    (
                        LeerTicketSingleFgvNube(idsucursal, idterminal, idticket)
                    );
                    break;

                case Fgv.NubeMy:
                case Fgv.NubeMyLocal:
                    SQLValue.AppendLine
                    (
                        LeerTicketSingleFgvNubeMy(idsucursal, idterminal, idticket)
                    );
                    break;
            }

            return ClassC.LeerDataTableFgv(SQLValue.ToString());
        }

        /// <summary>
        /// Local variant of the single-ticket query: SelectBaseLoc plus an exact match on tic_id,
        /// branch and terminal, closed with a semicolon. The terminal condition is always applied
        /// here, unlike the list builders, where a terminal of zero or less widens the search.
        /// </summary>
        public string LeerTicketSingleFgvLoc(
            int idsucursal,
            int idterminal,
            int idticket
        )
        {
            StringBuilder SQLValue = new StringBuilder();

            SQLValue.AppendLine(SelectBaseLoc());
            SQLValue.AppendFormat("WHERE tic_id = {0} ", idticket).AppendLine();
            SQLValue.AppendFormat("AND tic_idsucursal = {0} ", idsucursal).AppendLine();
            SQLValue.AppendFormat("AND tic_idterminal = {0};", idterminal).AppendLine();

            return SQLValue.ToString();
        }

        /// <summary>
        /// Same single-ticket filter, placed over SelectBaseNube.
        /// </summary>
        public string LeerTicketSingleFgvNube(
            int idsucursal,
            int idterminal,
            int idticket
        )
        {
            StringBuilder SQLValue = new StringBuilder();

            SQLValue.AppendLine(SelectBaseNube());
            SQLValue.AppendFormat("WHERE tic_id = {0} ", idticket).AppendLine();
            SQLValue.AppendFormat("AND tic_idsucursal = {0} ", idsucursal).AppendLine();
            SQLValue.AppendFormat("AND tic_idterminal = {0};", idterminal).AppendLine();

            return SQLValue.ToString();
        }

        /// <summary>
        /// Same single-ticket filter, placed over SelectBaseNubeMy. Only integers are formatted
        /// into the text of the three single-ticket builders, so TextoSeguro is not involved.
        /// </summary>
        public string LeerTicketSingleFgvNubeMy(
            int idsucursal,
            int idterminal,
            int idticket
        )
        {
            StringBuilder SQLValue = new StringBuilder();

            SQLValue.AppendLine(SelectBaseNubeMy());
            SQLValue.AppendFormat("WHERE tic_id = {0} ", idticket).AppendLine();
            SQLValue.AppendFormat("AND tic_idsucursal = {0} ", idsucursal).AppendLine();
            SQLValue.AppendFormat("AND tic_idterminal = {0};", idterminal).AppendLine();

            return SQLValue.ToString();
        }

        /// <summary>
        /// Lists the tickets of a branch, with an optional terminal filter, search text and paging.
        /// It chooses the builder from the engine setting as LeerTicketSingleFgv does. Only the
        /// MySQL builder changes the paging syntax and the backslash handling.
        /// </summary>
        public DataTable LeerTicketsFgv(
            int idsucursal,
            int idterminal,
            string texto,
            bool limite,
            int inicio,
            int tamanio
        )
        {
            StringBuilder SQLValue = new StringBuilder();
            switch (claseTemporal.FacturaGlobalVersatilMotor)
            {
                case Fgv.Local:
                    SQLValue.AppendLine
                    (
                        LeerTicketsFgvLoc
                        (
                            idsucursal,
                            idterminal,
                            texto,
                            limite,
                            inicio,
                            tamanio
                        )
                    );
                    break;

                case Fgv.Nube:
                    SQLValue.AppendLine
                    (
                        LeerTicketsFgvNube
                        (
                            idsucursal,
                            idterminal,
                            texto,
                            limite,
                            inicio,
                            tamanio
                        )
                    );
                    break;

                case Fgv.NubeMy:
                case Fgv.NubeMyLocal:
                    SQLValue.AppendLine
                    (
                        LeerTicketsFgvNubeMy
                        (
                            idsucursal,
                            idterminal,
                            texto,
                            limite,
                            inicio,
                            tamanio
                        )
                    );
                    break;
            }

            return ClassC.LeerDataTableFgv(SQLValue.ToString());
        }

        /// <summary>
        /// SQL Server text for the local tables. The branch filter is always applied, an idterminal
        /// greater than zero narrows to one terminal, and a non-blank texto adds a LIKE search over
        /// the total and the client name. Results come newest tic_fecha first, and limite adds an
        /// OFFSET/FETCH page.
        /// </summary>
        public string LeerTicketsFgvLoc(
            int idsucursal,
            int idterminal,
            string texto,
            bool limite,
            int inicio,
            int tamanio
        )
        {
            StringBuilder SQLValue = new StringBuilder();
            SQLValue.AppendLine(SelectBaseLoc());

            SQLValue.AppendFormat("WHERE tic_idsucursal = {0} ", idsucursal).AppendLine();
            if (idterminal > 0)
            {
                SQLValue.AppendFormat("AND tic_idterminal = {0} ", idterminal).AppendLine();
            }
            
            // texto must not be null, because Trim is called on it. Whitespace-only text counts as
            // no search.
            if (texto.Trim().Length > 0)
            {
                // The OR is wrapped in parentheses so it stays inside the AND chain; without them,
                // a client-name match from any branch or terminal would pass the filter. tic_total
                // is matched as text, so searching 15 finds totals such as 150.00 or 315.50. The
                // pattern uses the untrimmed texto, so surrounding spaces become part of the
                // match.
                SQLValue.AppendFormat("AND (tic_total LIKE '%{0}%' ", TextoSeguro(texto, false)).AppendLine();
                SQLValue.AppendFormat("OR cli_nombre LIKE '%{0}%') ", TextoSeguro(texto, false)).AppendLine();
            }

            SQLValue.AppendLine("ORDER BY tic_fecha DESC ");
            if (limite)
            {
                SQLValue.AppendFormat("OFFSET {0} ROWS ", inicio).AppendLine();
                SQLValue.AppendFormat("FETCH NEXT {0} ROWS ONLY;", tamanio).AppendLine();
            }

            return SQLValue.ToString();
        }

        /// <summary>
        /// Same as LeerTicketsFgvLoc but built on SelectBaseNube, still with SQL Server
        /// OFFSET/FETCH paging.
        /// </summary>
        public string LeerTicketsFgvNube(
            int idsucursal,
            int idterminal,
            string texto,
            bool limite,
            int inicio,
            int tamanio
        )
        {
            StringBuilder SQLValue = new StringBuilder();
            SQLValue.AppendLine(SelectBaseNube());
            SQLValue.AppendFormat("WHERE tic_idsucursal = {0} ", idsucursal).AppendLine();
            if (idterminal > 0)
            {
                SQLValue.AppendFormat("AND tic_idterminal = {0} ", idterminal).AppendLine();
            }
            
            if (texto.Trim().Length > 0)
            {
                SQLValue.AppendFormat("AND (tic_total LIKE '%{0}%' ", TextoSeguro(texto, false)).AppendLine();
                SQLValue.AppendFormat("OR cli_nombre LIKE '%{0}%') ", TextoSeguro(texto, false)).AppendLine();
            }

            SQLValue.AppendLine("ORDER BY tic_fecha DESC ");
            if (limite)
            {
                SQLValue.AppendFormat("OFFSET {0} ROWS ", inicio).AppendLine();
                SQLValue.AppendFormat("FETCH NEXT {0} ROWS ONLY;", tamanio).AppendLine();
            }

            return SQLValue.ToString();
        }

        /// <summary>
        /// MySQL form of the same list. TextoSeguro runs with mysql true, so backslashes are
        /// doubled, and paging uses LIMIT offset,count instead of OFFSET/FETCH.
        /// </summary>
        public string LeerTicketsFgvNubeMy(
            int idsucursal,
            int idterminal,
            string texto,
            bool limite,
            int inicio,
            int tamanio
        )
        {
            StringBuilder SQLValue = new StringBuilder();

            SQLValue.AppendLine(SelectBaseNubeMy());
            SQLValue.AppendFormat("WHERE tic_idsucursal = {0} ", idsucursal).AppendLine();
            if (idterminal > 0)
            {
                SQLValue.AppendFormat("AND tic_idterminal = {0} ", idterminal).AppendLine();
            }
            
            if (texto.Trim().Length > 0)
            {
                SQLValue.AppendFormat("AND (tic_total LIKE '%{0}%' ", TextoSeguro(texto, true)).AppendLine();
                SQLValue.AppendFormat("OR cli_nombre LIKE '%{0}%') ", TextoSeguro(texto, true)).AppendLine();
            }

            SQLValue.AppendLine("ORDER BY tic_fecha DESC ");
            if (limite)
            {
                // LIMIT {0},{1} puts inicio first, as the number of rows to skip, and tamanio
                // second, as the page size. Swapping them would change which rows come back.
                SQLValue.AppendFormat("LIMIT {0},{1};", inicio, tamanio).AppendLine();
            }
            return SQLValue.ToString();
        }

        /// <summary>
        /// Overload that adds anio and mes to the branch, terminal and search filters. It
        /// dispatches on the engine setting exactly as the six-argument LeerTicketsFgv does and
        /// runs through ClassC.LeerDataTableFgv.
        /// </summary>
        public DataTable LeerTicketsFgv(
            int idsucursal,
            int idterminal,
            string texto,
            int anio,
            int mes,
            bool limite,
            int inicio,
            int tamanio
        )
        {
            StringBuilder SQLValue = new StringBuilder();
            switch (claseTemporal.FacturaGlobalVersatilMotor)
            {
                case Fgv.Local:
                    SQLValue.AppendLine
                    (
                        LeerTicketsFgvLoc
                        (
                            idsucursal,
                            idterminal,
                            texto,
                            anio,
                            mes,
                            limite,
                            inicio,
                            tamanio
                        )
                    );
                    break;

                case Fgv.Nube:
                    SQLValue.AppendLine
                    (
                        LeerTicketsFgvNube
                        (
                            idsucursal,
                            idterminal,
                            texto,
                            anio,
                            mes,
                            limite,
                            inicio,
                            tamanio
                        )
                    );
                    break;

                case Fgv.NubeMy:
                case Fgv.NubeMyLocal:
                    SQLValue.AppendLine
                    (
                        LeerTicketsFgvNubeMy
                        (
                            idsucursal,
                            idterminal,
                            texto,
                            anio,
                            mes,
                            limite,
                            inicio,
                            tamanio
                        )
                    );
                    break;
            }

            return ClassC.LeerDataTableFgv(SQLValue.ToString());
        }

        /// <summary>
        /// Year-and-month local list. anio is always applied through YEAR(tic_fecha), while a mes
        /// of zero or less keeps the whole year; for example, mes 3 keeps only the third month of
        /// anio. The search, ordering and paging match LeerTicketsFgvLoc.
        /// </summary>
        public string LeerTicketsFgvLoc(
            int idsucursal,
            int idterminal,
            string texto,
            int anio,
            int mes,
            bool limite,
            int inicio,
            int tamanio
        )
        {
            StringBuilder SQLValue = new StringBuilder();
            SQLValue.AppendLine(SelectBaseLoc());

            SQLValue.AppendFormat("WHERE tic_idsucursal = {0} ", idsucursal).AppendLine();
            // YEAR() and MONTH() exist in both SQL Server and MySQL, which lets the three
            // date-filtered builders use the same filter text.
            SQLValue.AppendFormat("AND YEAR(tic_fecha) = {0} ", anio).AppendLine();
            if (idterminal > 0)
            {
                SQLValue.AppendFormat("AND tic_idterminal = {0} ", idterminal).AppendLine();
            }
            if (mes > 0)
            {
                SQLValue.AppendFormat("AND MONTH(tic_fecha) = {0} ", mes).AppendLine();
            }
            if (texto.Trim().Length > 0)
            {
                SQLValue.AppendFormat("AND (tic_total LIKE '%{0}%' ", TextoSeguro(texto, false)).AppendLine();
                SQLValue.AppendFormat("OR cli_nombre LIKE '%{0}%') ", TextoSeguro(texto, false)).AppendLine();
            }

            SQLValue.AppendLine("ORDER BY tic_fecha DESC ");
            if (limite)
            {
                SQLValue.AppendFormat("OFFSET {0} ROWS ", inicio).AppendLine();
                SQLValue.AppendFormat("FETCH NEXT {0} ROWS ONLY;", tamanio).AppendLine();
            }

            return SQLValue.ToString();
        }

        /// <summary>
        /// Cloud SQL Server form of the year-and-month list, built on SelectBaseNube with
        /// OFFSET/FETCH paging.
        /// </summary>
        public string LeerTicketsFgvNube(
            int idsucursal,
            int idterminal,
            string texto,
            int anio,
            int mes,
            bool limite,
            int inicio,
            int tamanio
        )
        {
            StringBuilder SQLValue = new StringBuilder();
            SQLValue.AppendLine(SelectBaseNube());
            SQLValue.AppendFormat("WHERE tic_idsucursal = {0} ", idsucursal).AppendLine();
            SQLValue.AppendFormat("AND YEAR(tic_fecha) = {0} ", anio).AppendLine();
            if (idterminal > 0)
            {
                SQLValue.AppendFormat("AND tic_idterminal = {0} ", idterminal).AppendLine();
            }
            if (mes > 0)
            {
                SQLValue.AppendFormat("AND MONTH(tic_fecha) = {0} ", mes).AppendLine();
            }
            if (texto.Trim().Length > 0)
            {
                SQLValue.AppendFormat("AND (tic_total LIKE '%{0}%' ", TextoSeguro(texto, false)).AppendLine();
                SQLValue.AppendFormat("OR cli_nombre LIKE '%{0}%') ", TextoSeguro(texto, false)).AppendLine();
            }

            SQLValue.AppendLine("ORDER BY tic_fecha DESC ");
            if (limite)
            {
                SQLValue.AppendFormat("OFFSET {0} ROWS ", inicio).AppendLine();
                SQLValue.AppendFormat("FETCH NEXT {0} ROWS ONLY;", tamanio).AppendLine();
            }

            return SQLValue.ToString();
        }

        /// <summary>
        /// MySQL form of the year-and-month list, with backslash doubling in the search and LIMIT
        /// paging.
        /// </summary>
        public string LeerTicketsFgvNubeMy(
            int idsucursal,
            int idterminal,
            string texto,
            int anio,
            int mes,
            bool limite,
            int inicio,
            int tamanio
        )
        {
            StringBuilder SQLValue = new StringBuilder();
            SQLValue.AppendLine(SelectBaseNubeMy());
            SQLValue.AppendFormat("WHERE tic_idsucursal = {0} ", idsucursal).AppendLine();
            SQLValue.AppendFormat("AND YEAR(tic_fecha) = {0} ", anio).AppendLine();
            if (idterminal > 0)
            {
                SQLValue.AppendFormat("AND tic_idterminal = {0} ", idterminal).AppendLine();
            }
            if (mes > 0)
            {
                SQLValue.AppendFormat("AND MONTH(tic_fecha) = {0} ", mes).AppendLine();
            }
            if (texto.Trim().Length > 0)
            {
                SQLValue.AppendFormat("AND (tic_total LIKE '%{0}%' ", TextoSeguro(texto, true)).AppendLine();
                SQLValue.AppendFormat("OR cli_nombre LIKE '%{0}%') ", TextoSeguro(texto, true)).AppendLine();
            }

            SQLValue.AppendLine("ORDER BY tic_fecha DESC ");
            if (limite)
            {
                SQLValue.AppendFormat("LIMIT {0},{1};", inicio, tamanio).AppendLine();
            }
            return SQLValue.ToString();
        }

        /// <summary>
        /// Counts tickets for the list filters, chosen by engine. Local uses
        /// LeerTicketsContarLocBase, and Nube, NubeMy and NubeMyLocal all share
        /// LeerTicketsContarNubeBase, so the count text is the same for the SQL Server and MySQL
        /// cloud engines. The integer comes from ClassC.LeerIntFactGlobal. No anio or mes is taken,
        /// so the count covers the branch and terminal across all dates.
        /// </summary>
        public int LeerTicketsFgvContar(
            int idsucursal,
            int idterminal,
            string texto
        )
        {
            StringBuilder SQLValue = new StringBuilder();
            switch (claseTemporal.FacturaGlobalVersatilMotor)
            {
                case Fgv.Local:
                    SQLValue.AppendLine(LeerTicketsContarLocBase(idsucursal, idterminal, texto));
                    break;
                case Fgv.Nube:
                case Fgv.NubeMy:
                case Fgv.NubeMyLocal:
                    SQLValue.AppendLine(LeerTicketsContarNubeBase(idsucursal, idterminal, texto));
                    break;
            }

            return ClassC.LeerIntFactGlobal(SQLValue.ToString());
        }

        /// <summary>
        /// Count text for the local tables, following the same branch and terminal rules as the
        /// list builders. Its search also compares tic_id with the value ClassAb.Int32v0 returns
        /// for texto, alongside the total and client-name LIKE tests. It has no ORDER BY or paging,
        /// since a single count row comes back.
        /// </summary>
        public string LeerTicketsContarLocBase(
            int idsucursal,
            int idterminal,
            string texto
        )
        {
            // The conversion runs before the blank check, so it is called even when texto is
            // empty. Its result is used only inside the search block.
            int idticket = ClassAb.Int32v0(texto);
            StringBuilder SQLValue = new StringBuilder();
            SQLValue.AppendLine(SelectBaseLocContar());

            SQLValue.AppendFormat("WHERE tic_idsucursal = {0} ", idsucursal).AppendLine();
            if (idterminal > 0)
            {
                SQLValue.AppendFormat("AND tic_idterminal = {0} ", idterminal).AppendLine();
            }

            if (texto.Trim().Length > 0)
            {
                // The three tests are grouped in one parenthesised OR, so together they add a
                // single AND condition after the branch and terminal filters.
                SQLValue.AppendFormat("AND (tic_id = {0} ", idticket).AppendLine();
                SQLValue.AppendFormat("OR tic_total LIKE '%{0}%' ", TextoSeguro(texto, false)).AppendLine();
                SQLValue.AppendFormat("OR cli_nombre LIKE '%{0}%') ", TextoSeguro(texto, false)).AppendLine();
            }

            return SQLValue.ToString();
        }
    }
}
