/*
 * Reads and writes pending orders in pedidospendientes and their lines in
 * pedidospendientesdetalle, sending every statement through the Nube methods of claseConexion.
 * Write methods build parameterized SqlCommand objects and return the bool from
 * EjecutarComandoNube. Read methods assemble SQL text and return a DataTable from LeerTablaNube or
 * an int from LeerIntNube. The three LeerPedidos overloads differ only in their date filter: none,
 * year with an optional month, or an inclusive range. Each overload has a
 * LeerPedidosContarRegistros twin with the same joins and WHERE, so a caller can pair one page of
 * rows with the total for the whole filtered set. All six search methods parse the letra text the
 * same way, and that text chooses between an exact id match and a prefix or substring match on
 * client and employee names.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace ZalviVan
{
    /// <summary>
    /// Its only state is the connection helper, so any instance behaves like any other.
    /// </summary>
    public class clasePedidosPendientesNube
    {
        /// <summary>
        /// Every instance creates its own claseConexion, and each method below sends its SQL
        /// through this one field.
        /// </summary>
        private claseConexion ClassConexion = new claseConexion();

        //CONSTRUCTOR
        public clasePedidosPendientesNube(){ }

        /// <summary>
        /// Doubles each single quote so the text can sit inside a quoted SQL literal, for example
        /// O'Neil becomes O''Neil; null is returned as null. Only quotes are touched, so a typed %
        /// or _ still acts as a wildcard in the LIKE patterns built below.
        /// </summary>
        private static string EscaparTexto(string texto)
        {
            return texto == null ? null : texto.Replace("'", "''");
        }

        /// <summary>
        /// Creates an order header and is the only method here that sets pedp_status. It returns
        /// only the success flag from EjecutarComandoNube, not the new pedp_id;
        /// UltimoPedidoIngresado is the way this class offers to read an id back afterwards.
        /// </summary>
        public bool InsertPedido(int idsucursal, int idcliente, int idvendedor, int idruta,
            DateTime fecha, string observaciones, int statuss)
        {
            SqlCommand sqlcomand = new SqlCommand(
                     "INSERT pedidospendientes " +
                     "(pedp_idsucursal, " +
                     "pedp_idcliente, " +
                     "pedp_idvendedor, " +
                     "pedp_idruta, " +      
                     "pedp_fecha, " +
                     "pedp_observaciones, " +
                     "pedp_status) " + //7
                     "VALUES " +
                     "(@pedp_idsucursal, " +
                     "@pedp_idcliente, " +
                     "@pedp_idvendedor, " +
                     "@pedp_idruta, " +                     
                     "@pedp_fecha, " +
                     "@pedp_observaciones, " +
                     "@pedp_status)");

            // AddWithValue binds by name and infers the SQL type from the .NET value (int,
            // DateTime, string), so the order of these calls does not have to follow the column
            // list.
            sqlcomand.Parameters.AddWithValue("@pedp_idsucursal", idsucursal);
            sqlcomand.Parameters.AddWithValue("@pedp_idcliente", idcliente);
            sqlcomand.Parameters.AddWithValue("@pedp_idvendedor", idvendedor);
            sqlcomand.Parameters.AddWithValue("@pedp_idruta", idruta);
            sqlcomand.Parameters.AddWithValue("@pedp_fecha", fecha);
            sqlcomand.Parameters.AddWithValue("@pedp_observaciones", observaciones);
            sqlcomand.Parameters.AddWithValue("@pedp_status", statuss);

            return ClassConexion.EjecutarComandoNube(sqlcomand);
        }

        /// <summary>
        /// Rewrites every header column except pedp_status, which keeps whatever value InsertPedido
        /// or other code gave it. Detail lines are not touched here.
        /// </summary>
        public bool UpdatePedido(int idpedido, int idsucursal, int idcliente, int idvendedor, int idruta,
            DateTime fecha, string observaciones)
        {
            SqlCommand sqlcomand = new SqlCommand(
                     "UPDATE pedidospendientes SET " +
                     "pedp_idsucursal = @pedp_idsucursal, " +
                     "pedp_idcliente = @pedp_idcliente, " +
                     "pedp_idvendedor = @pedp_idvendedor, " +
                     "pedp_idruta = @pedp_idruta, " +
                     "pedp_fecha = @pedp_fecha, " +
                     "pedp_observaciones = @pedp_observaciones " + 
                     "WHERE pedp_id = @pedp_id ");

            // @pedp_id only feeds the WHERE clause; it is bound first here, but binding is by
            // name, so that order has no effect.
            sqlcomand.Parameters.AddWithValue("@pedp_id", idpedido);
            sqlcomand.Parameters.AddWithValue("@pedp_idsucursal", idsucursal);
            sqlcomand.Parameters.AddWithValue("@pedp_idcliente", idcliente);
            sqlcomand.Parameters.AddWithValue("@pedp_idvendedor", idvendedor);
            sqlcomand.Parameters.AddWithValue("@pedp_idruta", idruta);
            sqlcomand.Parameters.AddWithValue("@pedp_fecha", fecha);
            sqlcomand.Parameters.AddWithValue("@pedp_observaciones", observaciones);

            return ClassConexion.EjecutarComandoNube(sqlcomand);
        }

        /// <summary>
        /// Deletes the header row only; this method sends no statement to pedidospendientesdetalle,
        /// which BorrarDetallePedido handles.
        /// </summary>
        public bool BorrarPedido(int idpedido)
        {
            SqlCommand sqlcomand = new SqlCommand(
                     "DELETE FROM pedidospendientes " +
                     "WHERE pedp_id = @pedp_id");

            sqlcomand.Parameters.AddWithValue("@pedp_id", idpedido);

            return ClassConexion.EjecutarComandoNube(sqlcomand);
        }

        /// <summary>
        /// Returns the highest pedp_id in the table, not the id of a particular insert, so the
        /// value reflects whatever row was added last by any writer.
        /// </summary>
        public int UltimoPedidoIngresado()
        {
            string sqlcomand = "SELECT MAX(pedp_id) AS pedp_id FROM pedidospendientes";

            return ClassConexion.LeerIntNube(sqlcomand);
        }

        /// <summary>
        /// Uses the same column list and inner joins as LeerPedidos. Because the joins are inner,
        /// an order whose branch, client, employee or route row is missing comes back as an empty
        /// table. The id is an int, so its text is only digits and an optional minus sign. The
        /// ORDER BY has no effect on a match by a single id.
        /// </summary>
        public DataTable LeerPedidoSingle(int idpedido)
        {
            string sqlcomand = "SELECT ";
            sqlcomand += "pedp_id, ";
            sqlcomand += "pedp_idsucursal, ";
            sqlcomand += "pedp_idcliente, ";
            sqlcomand += "pedp_idvendedor, ";
            sqlcomand += "pedp_idruta, ";            
            sqlcomand += "pedp_fecha, ";
            sqlcomand += "pedp_observaciones, ";
            sqlcomand += "pedp_status, ";
            sqlcomand += "suc_nombre, ";
            sqlcomand += "cli_nombre, ";
            sqlcomand += "empl_nombre, ";
            sqlcomand += "rut_nombre, ";
            sqlcomand += "rut_a, ";
            sqlcomand += "rut_r, ";
            sqlcomand += "rut_g, ";
            sqlcomand += "rut_b ";
            sqlcomand += "FROM pedidospendientes ";
            sqlcomand += "INNER JOIN sucursales ";
            sqlcomand += "ON pedp_idsucursal = suc_id ";
            sqlcomand += "INNER JOIN clientes ";
            sqlcomand += "ON pedp_idcliente = cli_id ";
            sqlcomand += "INNER JOIN empleados ";
            sqlcomand += "ON pedp_idvendedor = empl_id ";
            sqlcomand += "INNER JOIN rutasdeentrega ";
            sqlcomand += "ON pedp_idruta = rut_id ";
            sqlcomand += "WHERE pedp_id = " + idpedido.ToString();
            sqlcomand += " ORDER BY pedp_fecha DESC ";

            return ClassConexion.LeerTablaNube(sqlcomand);
        }

        /// <summary>
        /// General search with no date filter. An idsucursal or idruta of zero or less means no
        /// filter on that column. The letra text drives the id and name conditions, and limite
        /// turns on OFFSET/FETCH paging.
        /// </summary>
        public DataTable LeerPedidos(int idsucursal, int idruta, string letra, bool limite, int inicio, int tamanio)
        {
            // These defaults stay in force whenever the parsing below throws: substring mode and
            // id 0.
            bool buscarInicio = false;
            int intletra = 0;
            
            try
            {
                // Substring(0, 1) throws for an empty string, and so does calling it on null. The
                // catch then leaves the defaults, so an empty letra ends up as LIKE '%%', which
                // matches every non-null name. EscaparTexto turns null into null, and null
                // concatenates as empty text, so a null letra behaves the same way.
                var firstChar = letra.Substring(0, 1);
                // Takes the trimmed length but cuts the untrimmed string. For "ana+ " the trimmed
                // length is 4, so Substring(3) gives "+ ", and a plus followed by trailing spaces
                // still counts. Text made only of spaces gives Substring(-1), which throws and is
                // caught.
                var lastChar = letra.Substring(letra.Trim().Length - 1);

                if (firstChar.Contains("+") || lastChar.Contains("+"))
                {
                    buscarInicio = true;

                    // Removes every plus sign, not just the ones at the ends, so "+a+b" becomes
                    // "ab". This runs before Convert.ToInt32, so "+ana" keeps prefix mode even
                    // though the number parse then fails.
                    letra = letra.Replace("+", string.Empty);
                }

                // "125" gives 125. "+125" gives 125 in prefix mode. "ana" throws FormatException
                // and keeps 0, and an out-of-range number throws OverflowException and keeps 0.
                // The WHERE requires pedp_id > 0, so an id of 0 matches no row and only the name
                // tests remain.
                intletra = Convert.ToInt32(letra);
            }
            catch (Exception)
            {
                //No es un entero.
            }

            // Escaping runs after the number parse, so the doubled quotes never reach
            // Convert.ToInt32. The branch, route and paging values are ints and are concatenated
            // as plain digits.
            letra = EscaparTexto(letra);

            string sqlcomand = "SELECT ";
            sqlcomand += "pedp_id, ";
            sqlcomand += "pedp_idsucursal, ";
            sqlcomand += "pedp_idcliente, ";
            sqlcomand += "pedp_idvendedor, ";
            sqlcomand += "pedp_idruta, ";
            sqlcomand += "pedp_fecha, ";
            sqlcomand += "pedp_observaciones, ";
            sqlcomand += "pedp_status, ";
            sqlcomand += "suc_nombre, ";
            sqlcomand += "cli_nombre, ";
            sqlcomand += "empl_nombre, ";
            sqlcomand += "rut_nombre, ";
            sqlcomand += "rut_a, ";
            sqlcomand += "rut_r, ";
            sqlcomand += "rut_g, ";
            sqlcomand += "rut_b ";
            sqlcomand += "FROM pedidospendientes ";
            sqlcomand += "INNER JOIN sucursales ";
            sqlcomand += "ON pedp_idsucursal = suc_id ";
            sqlcomand += "INNER JOIN clientes ";
            sqlcomand += "ON pedp_idcliente = cli_id ";
            sqlcomand += "INNER JOIN empleados ";
            sqlcomand += "ON pedp_idvendedor = empl_id ";
            sqlcomand += "INNER JOIN rutasdeentrega ";
            sqlcomand += "ON pedp_idruta = rut_id ";
            // pedp_id > 0 gives the WHERE a fixed first condition, so every optional filter after
            // it can simply start with AND.
            sqlcomand += "WHERE pedp_id > 0 ";

            if (idsucursal > 0) { sqlcomand += " AND pedp_idsucursal = " + idsucursal.ToString(); }

            if (idruta > 0) { sqlcomand += " AND pedp_idruta = " + idruta.ToString(); }

            // Prefix mode builds 'ana%', which matches names starting with the text; otherwise
            // '%ana%' matches the text anywhere. The id test and both name tests sit in one pair
            // of parentheses, so the OR stays inside that group and the branch and route filters
            // still apply to all three.
            if (buscarInicio)
            {
                sqlcomand += " AND (pedp_id = " + intletra.ToString();
                sqlcomand += " OR cli_nombre LIKE '" + letra + "%' ";
                sqlcomand += " OR empl_nombre LIKE '" + letra + "%') ";
            }
            else
            {
                sqlcomand += " AND (pedp_id = " + intletra.ToString();
                sqlcomand += " OR cli_nombre LIKE '%" + letra + "%' ";
                sqlcomand += " OR empl_nombre LIKE '%" + letra + "%') ";
            }


            // Newest orders come first. SQL Server accepts OFFSET/FETCH only after an ORDER BY, so
            // this line has to come before the paging clause.
            sqlcomand += " ORDER BY pedp_fecha DESC ";

            if (limite)
            {
                // inicio counts rows to skip and tamanio is the page size: inicio 40 and tamanio
                // 20 return rows 41 to 60 of the date-ordered result.
                sqlcomand += " OFFSET " + inicio.ToString() + " ROWS ";
                sqlcomand += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }

            return ClassConexion.LeerTablaNube(sqlcomand);
        }

        /// <summary>
        /// Count twin of the first LeerPedidos overload. It uses the same letra parsing, joins and
        /// WHERE, so its total matches the rows that overload can page through; inicio is accepted
        /// but never used.
        /// </summary>
        public int LeerPedidosContarRegistros(int idsucursal, int idruta, string letra, bool limite, int inicio, int tamanio)
        {
            bool buscarInicio = false;
            int intletra = 0;

            try
            {
                var firstChar = letra.Substring(0, 1);
                var lastChar = letra.Substring(letra.Trim().Length - 1);

                if (firstChar.Contains("+") || lastChar.Contains("+"))
                {
                    buscarInicio = true;

                    letra = letra.Replace("+", string.Empty);
                }

                intletra = Convert.ToInt32(letra);
            }
            catch (Exception)
            {
                //No es un entero.
            }

            letra = EscaparTexto(letra);

            string sqlcomand = "SELECT ";
            // Counts joined rows, so orders dropped by the inner joins are left out of the total
            // exactly as they are from the list.
            sqlcomand += "COUNT(pedp_id) AS pedp_registros ";
            sqlcomand += "FROM pedidospendientes ";
            sqlcomand += "INNER JOIN sucursales ";
            sqlcomand += "ON pedp_idsucursal = suc_id ";
            sqlcomand += "INNER JOIN clientes ";
            sqlcomand += "ON pedp_idcliente = cli_id ";
            sqlcomand += "INNER JOIN empleados ";
            sqlcomand += "ON pedp_idvendedor = empl_id ";
            sqlcomand += "INNER JOIN rutasdeentrega ";
            sqlcomand += "ON pedp_idruta = rut_id ";
            sqlcomand += "WHERE pedp_id > 0 ";

            if (idsucursal > 0) { sqlcomand += " AND pedp_idsucursal = " + idsucursal.ToString(); }

            if (idruta > 0) { sqlcomand += " AND pedp_idruta = " + idruta.ToString(); }

            if (buscarInicio)
            {
                sqlcomand += " AND (pedp_id = " + intletra.ToString();
                sqlcomand += " OR cli_nombre LIKE '" + letra + "%' ";
                sqlcomand += " OR empl_nombre LIKE '" + letra + "%') ";
            }
            else
            {
                sqlcomand += " AND (pedp_id = " + intletra.ToString();
                sqlcomand += " OR cli_nombre LIKE '%" + letra + "%' ";
                sqlcomand += " OR empl_nombre LIKE '%" + letra + "%') ";
            }


            // The aggregate yields a single row, so ordering by its alias and OFFSET 0 keep that
            // row. Because inicio is ignored, the result is the total for the whole filtered set,
            // not for one page.
            sqlcomand += " ORDER BY pedp_registros ";

            if (limite)
            {
                sqlcomand += " OFFSET 0 ROWS ";
                sqlcomand += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }

            return ClassConexion.LeerIntNube(sqlcomand);
        }

        /// <summary>
        /// Same search as the first overload plus a year filter that is always applied and a month
        /// filter that is optional. YEAR never returns 0, so anio 0 yields an empty table. A mes of
        /// zero or less means the whole year; mes 3 adds MONTH(pedp_fecha) = 3.
        /// </summary>
        public DataTable LeerPedidos(int idsucursal, int idruta, int anio, int mes, string letra, bool limite, int inicio, int tamanio)
        {
            bool buscarInicio = false;
            int intletra = 0;

            try
            {
                var firstChar = letra.Substring(0, 1);
                var lastChar = letra.Substring(letra.Trim().Length - 1);

                if (firstChar.Contains("+") || lastChar.Contains("+"))
                {
                    buscarInicio = true;

                    letra = letra.Replace("+", string.Empty);
                }

                intletra = Convert.ToInt32(letra);
            }
            catch (Exception)
            {
                //No es un entero.
            }

            letra = EscaparTexto(letra);

            string sqlcomand = "SELECT ";
            sqlcomand += "pedp_id, ";
            sqlcomand += "pedp_idsucursal, ";
            sqlcomand += "pedp_idcliente, ";
            sqlcomand += "pedp_idvendedor, ";
            sqlcomand += "pedp_idruta, ";
            sqlcomand += "pedp_fecha, ";
            sqlcomand += "pedp_observaciones, ";
            sqlcomand += "pedp_status, ";
            sqlcomand += "suc_nombre, ";
            sqlcomand += "cli_nombre, ";
            sqlcomand += "empl_nombre, ";
            sqlcomand += "rut_nombre, ";
            sqlcomand += "rut_a, ";
            sqlcomand += "rut_r, ";
            sqlcomand += "rut_g, ";
            sqlcomand += "rut_b ";
            sqlcomand += "FROM pedidospendientes ";
            sqlcomand += "INNER JOIN sucursales ";
            sqlcomand += "ON pedp_idsucursal = suc_id ";
            sqlcomand += "INNER JOIN clientes ";
            sqlcomand += "ON pedp_idcliente = cli_id ";
            sqlcomand += "INNER JOIN empleados ";
            sqlcomand += "ON pedp_idvendedor = empl_id ";
            sqlcomand += "INNER JOIN rutasdeentrega ";
            sqlcomand += "ON pedp_idruta = rut_id ";
            sqlcomand += "WHERE pedp_id > 0 ";

            if (idsucursal > 0) { sqlcomand += " AND pedp_idsucursal = " + idsucursal.ToString(); }

            if (idruta > 0) { sqlcomand += " AND pedp_idruta = " + idruta.ToString(); }

            // Unlike branch and route, the year has no "zero means all" guard, so callers must
            // always pass a real year.
            sqlcomand += " AND YEAR(pedp_fecha) = " + anio.ToString();

            if (mes > 0)
            {
                sqlcomand += " AND MONTH(pedp_fecha) = " + mes.ToString();
            }

            // Same prefix or substring choice as the first overload, applied after the date
            // conditions.
            if (buscarInicio)
            {
                sqlcomand += " AND (pedp_id = " + intletra.ToString();
                sqlcomand += " OR cli_nombre LIKE '" + letra + "%' ";
                sqlcomand += " OR empl_nombre LIKE '" + letra + "%') ";
            }
            else
            {
                sqlcomand += " AND (pedp_id = " + intletra.ToString();
                sqlcomand += " OR cli_nombre LIKE '%" + letra + "%' ";
                sqlcomand += " OR empl_nombre LIKE '%" + letra + "%') ";
            }


            // The paging below depends on this ORDER BY, as in the first overload.
            sqlcomand += " ORDER BY pedp_fecha DESC";

            if (limite)
            {
                sqlcomand += " OFFSET " + inicio.ToString() + " ROWS ";
                sqlcomand += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }

            return ClassConexion.LeerTablaNube(sqlcomand);
        }

        /// <summary>
        /// Count twin of the year/month overload. It uses the same YEAR and MONTH conditions, so
        /// the total lines up with that list; inicio is not used.
        /// </summary>
        public int LeerPedidosContarRegistros(int idsucursal, int idruta, int anio, int mes, string letra, bool limite, int inicio, int tamanio)
        {
            bool buscarInicio = false;
            int intletra = 0;

            try
            {
                var firstChar = letra.Substring(0, 1);
                var lastChar = letra.Substring(letra.Trim().Length - 1);

                if (firstChar.Contains("+") || lastChar.Contains("+"))
                {
                    buscarInicio = true;

                    letra = letra.Replace("+", string.Empty);
                }

                intletra = Convert.ToInt32(letra);
            }
            catch (Exception)
            {
                //No es un entero.
            }

            letra = EscaparTexto(letra);

            string sqlcomand = "SELECT ";
            sqlcomand += "COUNT(pedp_id) AS pedp_registros ";
            sqlcomand += "FROM pedidospendientes ";
            sqlcomand += "INNER JOIN sucursales ";
            sqlcomand += "ON pedp_idsucursal = suc_id ";
            sqlcomand += "INNER JOIN clientes ";
            sqlcomand += "ON pedp_idcliente = cli_id ";
            sqlcomand += "INNER JOIN empleados ";
            sqlcomand += "ON pedp_idvendedor = empl_id ";
            sqlcomand += "INNER JOIN rutasdeentrega ";
            sqlcomand += "ON pedp_idruta = rut_id ";
            sqlcomand += "WHERE pedp_id > 0 ";

            if (idsucursal > 0) { sqlcomand += " AND pedp_idsucursal = " + idsucursal.ToString(); }

            if (idruta > 0) { sqlcomand += " AND pedp_idruta = " + idruta.ToString(); }

            // This has to stay identical to the year condition in the list overload, or the total
            // and the pages will disagree.
            sqlcomand += " AND YEAR(pedp_fecha) = " + anio.ToString();

            if (mes > 0)
            {
                sqlcomand += " AND MONTH(pedp_fecha) = " + mes.ToString();
            }

            if (buscarInicio)
            {
                sqlcomand += " AND (pedp_id = " + intletra.ToString();
                sqlcomand += " OR cli_nombre LIKE '" + letra + "%' ";
                sqlcomand += " OR empl_nombre LIKE '" + letra + "%') ";
            }
            else
            {
                sqlcomand += " AND (pedp_id = " + intletra.ToString();
                sqlcomand += " OR cli_nombre LIKE '%" + letra + "%' ";
                sqlcomand += " OR empl_nombre LIKE '%" + letra + "%') ";
            }


            // Ordering by the alias of a one-row aggregate has no effect on the result; it only
            // lets the optional OFFSET/FETCH be appended.
            sqlcomand += " ORDER BY pedp_registros ";

            if (limite)
            {
                sqlcomand += " OFFSET 0 ROWS ";
                sqlcomand += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }

            return ClassConexion.LeerIntNube(sqlcomand);
        }

        /// <summary>
        /// Same search as the first overload, limited to an inclusive date range. Only the date
        /// part of FechaInicio is used, and FechaFin is extended to the end of its day.
        /// </summary>
        public DataTable LeerPedidos(int idsucursal, int idruta, DateTime FechaInicio, DateTime FechaFin, string letra, bool limite, int inicio, int tamanio)
        {
            bool buscarInicio = false;
            int intletra = 0;

            try
            {
                var firstChar = letra.Substring(0, 1);
                var lastChar = letra.Substring(letra.Trim().Length - 1);

                if (firstChar.Contains("+") || lastChar.Contains("+"))
                {
                    buscarInicio = true;

                    letra = letra.Replace("+", string.Empty);
                }

                intletra = Convert.ToInt32(letra);
            }
            catch (Exception)
            {
                //No es un entero.
            }

            letra = EscaparTexto(letra);

            string sqlcomand = "SELECT ";
            sqlcomand += "pedp_id, ";
            sqlcomand += "pedp_idsucursal, ";
            sqlcomand += "pedp_idcliente, ";
            sqlcomand += "pedp_idvendedor, ";
            sqlcomand += "pedp_idruta, ";
            sqlcomand += "pedp_fecha, ";
            sqlcomand += "pedp_observaciones, ";
            sqlcomand += "pedp_status, ";
            sqlcomand += "suc_nombre, ";
            sqlcomand += "cli_nombre, ";
            sqlcomand += "empl_nombre, ";
            sqlcomand += "rut_nombre, ";
            sqlcomand += "rut_a, ";
            sqlcomand += "rut_r, ";
            sqlcomand += "rut_g, ";
            sqlcomand += "rut_b ";
            sqlcomand += "FROM pedidospendientes ";
            sqlcomand += "INNER JOIN sucursales ";
            sqlcomand += "ON pedp_idsucursal = suc_id ";
            sqlcomand += "INNER JOIN clientes ";
            sqlcomand += "ON pedp_idcliente = cli_id ";
            sqlcomand += "INNER JOIN empleados ";
            sqlcomand += "ON pedp_idvendedor = empl_id ";
            sqlcomand += "INNER JOIN rutasdeentrega ";
            sqlcomand += "ON pedp_idruta = rut_id ";
            sqlcomand += "WHERE pedp_id > 0 ";

            if (idsucursal > 0) { sqlcomand += " AND pedp_idsucursal = " + idsucursal.ToString(); }

            if (idruta > 0) { sqlcomand += " AND pedp_idruta = " + idruta.ToString(); }

            // FechaInicio is written as yyyy-MM-dd with no time, so the range starts at midnight.
            // FechaFin gets 23:59:59 appended, so orders on the final day up to that second are
            // included. If FechaFin comes before FechaInicio, BETWEEN matches nothing.
            sqlcomand += " AND pedp_fecha BETWEEN '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
            sqlcomand += " AND '" + FechaFin.ToString("yyyy-MM-dd") + " 23:59:59' ";

            if (buscarInicio)
            {
                sqlcomand += " AND (pedp_id = " + intletra.ToString();
                sqlcomand += " OR cli_nombre LIKE '" + letra + "%' ";
                sqlcomand += " OR empl_nombre LIKE '" + letra + "%') ";
            }
            else
            {
                sqlcomand += " AND (pedp_id = " + intletra.ToString();
                sqlcomand += " OR cli_nombre LIKE '%" + letra + "%' ";
                sqlcomand += " OR empl_nombre LIKE '%" + letra + "%') ";
            }


            // Paging relies on this ORDER BY, as in the other list overloads.
            sqlcomand += " ORDER BY pedp_fecha DESC ";

            if (limite)
            {
                sqlcomand += " OFFSET " + inicio.ToString() + " ROWS ";
                sqlcomand += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }

            return ClassConexion.LeerTablaNube(sqlcomand);
        }

        /// <summary>
        /// Count twin of the date-range overload. It builds the same BETWEEN text, so the total
        /// matches that list; inicio is not used.
        /// </summary>
        public int LeerPedidosContarRegistros(int idsucursal, int idruta, DateTime FechaInicio, DateTime FechaFin, string letra, bool limite, int inicio, int tamanio)
        {
            bool buscarInicio = false;
            int intletra = 0;

            try
            {
                var firstChar = letra.Substring(0, 1);
                var lastChar = letra.Substring(letra.Trim().Length - 1);

                if (firstChar.Contains("+") || lastChar.Contains("+"))
                {
                    buscarInicio = true;

                    letra = letra.Replace("+", string.Empty);
                }

                intletra = Convert.ToInt32(letra);
            }
            catch (Exception)
            {
                //No es un entero.
            }

            letra = EscaparTexto(letra);

            string sqlcomand = "SELECT ";
            sqlcomand += "COUNT(pedp_id) AS pedp_registros ";
            sqlcomand += "FROM pedidospendientes ";
            sqlcomand += "INNER JOIN sucursales ";
            sqlcomand += "ON pedp_idsucursal = suc_id ";
            sqlcomand += "INNER JOIN clientes ";
            sqlcomand += "ON pedp_idcliente = cli_id ";
            sqlcomand += "INNER JOIN empleados ";
            sqlcomand += "ON pedp_idvendedor = empl_id ";
            sqlcomand += "INNER JOIN rutasdeentrega ";
            sqlcomand += "ON pedp_idruta = rut_id ";
            sqlcomand += "WHERE pedp_id > 0 ";

            if (idsucursal > 0) { sqlcomand += " AND pedp_idsucursal = " + idsucursal.ToString(); }

            if (idruta > 0) { sqlcomand += " AND pedp_idruta = " + idruta.ToString(); }

            // Built with the same formats as the list overload; both need to change together to
            // keep counts and pages in step.
            sqlcomand += " AND pedp_fecha BETWEEN '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
            sqlcomand += " AND '" + FechaFin.ToString("yyyy-MM-dd") + " 23:59:59' ";

            if (buscarInicio)
            {
                sqlcomand += " AND (pedp_id = " + intletra.ToString();
                sqlcomand += " OR cli_nombre LIKE '" + letra + "%' ";
                sqlcomand += " OR empl_nombre LIKE '" + letra + "%') ";
            }
            else
            {
                sqlcomand += " AND (pedp_id = " + intletra.ToString();
                sqlcomand += " OR cli_nombre LIKE '%" + letra + "%' ";
                sqlcomand += " OR empl_nombre LIKE '%" + letra + "%') ";
            }


            // As in the other count methods, ordering the single aggregate row only serves to let
            // the paging clause be appended.
            sqlcomand += " ORDER BY pedp_registros ";

            if (limite)
            {
                sqlcomand += " OFFSET 0 ROWS ";
                sqlcomand += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }

            return ClassConexion.LeerIntNube(sqlcomand);
        }

        /// <summary>
        /// Adds one line to an order. cantidad is bound as a decimal, so fractional quantities pass
        /// through unchanged. A line whose idarticulo has no row in articulos will not appear in
        /// LeerDetallePedido, because that read uses an inner join.
        /// </summary>
        public bool InsertDetallePedido(int idpedido, int idarticulo, decimal cantidad, string observaciones)
        {
            SqlCommand sqlcomand = new SqlCommand(
                     "INSERT pedidospendientesdetalle " +
                     "(ppd_idpedido, " +
                     "ppd_idarticulo, " +
                     "ppd_cantidad, " +
                     "ppd_observaciones) " + 
                     "VALUES " +
                     "(@ppd_idpedido, " +
                     "@ppd_idarticulo, " +
                     "@ppd_cantidad, " +
                     "@ppd_observaciones)");

            sqlcomand.Parameters.AddWithValue("@ppd_idpedido", idpedido);
            sqlcomand.Parameters.AddWithValue("@ppd_idarticulo", idarticulo);
            sqlcomand.Parameters.AddWithValue("@ppd_cantidad", cantidad);
            sqlcomand.Parameters.AddWithValue("@ppd_observaciones", observaciones);

            return ClassConexion.EjecutarComandoNube(sqlcomand);
        }

        /// <summary>
        /// Deletes every line of the given order in one statement. An id that has no lines deletes
        /// nothing.
        /// </summary>
        public bool BorrarDetallePedido(int idpedido)
        {
            SqlCommand sqlcomand = new SqlCommand(
                     "DELETE FROM pedidospendientesdetalle " +
                     "WHERE ppd_idpedido = @ppd_idpedido");

            sqlcomand.Parameters.AddWithValue("@ppd_idpedido", idpedido);

            return ClassConexion.EjecutarComandoNube(sqlcomand);
        }

        /// <summary>
        /// Returns the order's lines with the article code and name from articulos. There is no
        /// ORDER BY, so the row order is whatever the server returns. The inner join drops any line
        /// whose article row is missing.
        /// </summary>
        public DataTable LeerDetallePedido(int idpedido)
        {
            string sqlcomand = "SELECT ";
            sqlcomand += "ppd_idpedido, ";
            sqlcomand += "ppd_idarticulo, ";
            sqlcomand += "ppd_cantidad, ";
            sqlcomand += "ppd_observaciones, ";
            sqlcomand += "art_codigo, ";
            sqlcomand += "art_nombre ";
            sqlcomand += "FROM pedidospendientesdetalle ";
            sqlcomand += " INNER JOIN articulos ";
            sqlcomand += " ON ppd_idarticulo = art_id ";
            sqlcomand += " WHERE ppd_idpedido = " + idpedido.ToString();

            return ClassConexion.LeerTablaNube(sqlcomand);
        }

    }
}
