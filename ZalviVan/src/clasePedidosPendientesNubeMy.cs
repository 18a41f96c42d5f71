/*
 * Reads and writes pending customer orders in the pedidospendientes table and their article lines
 * in pedidospendientesdetalle on a MySQL database, with every call going through the claseConexion
 * field. Writes build parameterized MySqlCommand objects and pass them to EjecutarComandoNubeMy,
 * which returns success as a Boolean. Reads build SQL text and hand it to LeerTablaNubeMy for rows
 * or to LeerIntNubeMy for a single number. InsertPedido records the id the database generates, so
 * UltimoPedidoIngresado on the same instance can return it for linking detail lines through
 * ppd_idpedido. The listing and counting methods come in three pairs that parse the search text
 * letra the same way.
 */
using System;
using System.Data;
using MySql.Data.MySqlClient;

namespace ZalviVan
{
    public class clasePedidosPendientesNubeMy
    {
        /// <summary>
        /// Each instance creates its own connection helper, and every query and command in this
        /// class goes through it.
        /// </summary>
        claseConexion ClassConexion = new claseConexion();

        // Id assigned by the database to the last header inserted through this instance; 0 if none.
        long ultimoIdInsertado = 0;

        //*****************  MArca los pedidos pendientes  ********************
        public Boolean InsertPedido(int idsucursal, int idcliente,
            int idvendedor, int idruta, DateTime fecha,
            string observaciones, int statuss)
        {
            // The id column is left out of the column list, so the database assigns it; the
            // generated value is read back after execution through LastInsertedId.
            MySqlCommand myCommand = new MySqlCommand("INSERT pedidospendientes " +
                "(pedp_idsucursal, " +
                "pedp_idcliente, " +
                "pedp_idvendedor, " +
                "pedp_idruta, " +
                "pedp_fecha, " +
                "pedp_observaciones, " +
                "pedp_status) " +
                "VALUES " +
                "(@pedp_idsucursal, " +
                "@pedp_idcliente, " +
                "@pedp_idvendedor, " +
                "@pedp_idruta, " +
                "@pedp_fecha, " +
                "@pedp_observaciones, " +
                "@pedp_status)");

            myCommand.Parameters.AddWithValue("@pedp_idsucursal", idsucursal);
            myCommand.Parameters.AddWithValue("@pedp_idcliente", idcliente);
            myCommand.Parameters.AddWithValue("@pedp_idvendedor", idvendedor);
            myCommand.Parameters.AddWithValue("@pedp_idruta", idruta);
            myCommand.Parameters.AddWithValue("@pedp_fecha", fecha);
            myCommand.Parameters.AddWithValue("@pedp_observaciones", observaciones);
            myCommand.Parameters.AddWithValue("@pedp_status", statuss);

            // Cleared before running, so a failed insert, or one that reports no generated id,
            // cannot leave the id of an earlier insert for UltimoPedidoIngresado to return.
            ultimoIdInsertado = 0;
            Boolean resultado = ClassConexion.EjecutarComandoNubeMy(myCommand);
            // LastInsertedId is read only when the command succeeded. A value of 0 or less leaves
            // the field at 0, and UltimoPedidoIngresado then falls back to the MAX query.
            if (resultado && myCommand.LastInsertedId > 0)
            {
                ultimoIdInsertado = myCommand.LastInsertedId;
            }
            return resultado;
        }


        public Boolean UpdatePedido(
            int idpedido,
            int idsucursal, int idcliente,
            int idvendedor, int idruta, DateTime fecha,
            string observaciones)
        {

            // Rewrites every header column except pedp_status, which this class sets only on
            // insert. An idpedido that matches no row changes nothing, and the Boolean returned is
            // whatever EjecutarComandoNubeMy reports.
            MySqlCommand myCommand = new MySqlCommand("UPDATE pedidospendientes SET " +
                "pedp_idsucursal = @pedp_idsucursal, " +
                "pedp_idcliente = @pedp_idcliente, " +
                "pedp_idvendedor = @pedp_idvendedor, " +
                "pedp_idruta = @pedp_idruta, " +
                "pedp_fecha = @pedp_fecha, " +
                "pedp_observaciones = @pedp_observaciones " +
                "WHERE pedp_id = @pedp_id ");

            myCommand.Parameters.AddWithValue("@pedp_id", idpedido);
            myCommand.Parameters.AddWithValue("@pedp_idsucursal", idsucursal);
            myCommand.Parameters.AddWithValue("@pedp_idcliente", idcliente);
            myCommand.Parameters.AddWithValue("@pedp_idvendedor", idvendedor);
            myCommand.Parameters.AddWithValue("@pedp_idruta", idruta);
            myCommand.Parameters.AddWithValue("@pedp_fecha", fecha);
            myCommand.Parameters.AddWithValue("@pedp_observaciones", observaciones);

            return ClassConexion.EjecutarComandoNubeMy(myCommand);
        }

        public Boolean BorrarPedido(
             int idpedido)
        {

            // Removes only the header row. Lines in pedidospendientesdetalle with the same id are
            // deleted by BorrarDetallePedido, which is a separate command.
            MySqlCommand myCommand = new MySqlCommand("DELETE FROM pedidospendientes " +
                "WHERE pedp_id = @pedp_id");

            myCommand.Parameters.AddWithValue("@pedp_id", idpedido);

            return ClassConexion.EjecutarComandoNubeMy(myCommand);
        }

        //Lee ultimo pedido ingresado
        public int UltimoPedidoIngresado()
        {
            // Returns the id the database assigned to the last header inserted through this
            // instance. Without one, it takes the highest id in the whole table. On an empty
            // table MAX returns NULL, and the result then depends on LeerIntNubeMy.
            if (ultimoIdInsertado > 0)
            {
                // LastInsertedId is a long and is narrowed here to the int this method returns.
                return (int)ultimoIdInsertado;
            }
            // This is used only when nothing was inserted through this instance. The highest id in
            // the table may belong to a row written by another instance or program.
            string SQL_Comando = "SELECT MAX(pedp_id) AS pedp_id FROM pedidospendientes";

            return ClassConexion.LeerIntNubeMy(SQL_Comando);
        }

        /// <summary>
        /// Returns one header together with the name columns of its matching rows in sucursales,
        /// clientes, empleados and rutasdeentrega, plus rut_a, rut_r, rut_g and rut_b. All four
        /// joins are INNER, so an order whose referenced row is missing from any of those tables
        /// comes back as an empty table rather than as a row with blanks.
        /// </summary>
        public DataTable LeerPedidoSingle(int idpedido)
        {
            string SQL_Comando = "SELECT ";
            SQL_Comando += "pedp_id, ";
            SQL_Comando += "pedp_idsucursal, ";
            SQL_Comando += "pedp_idcliente, ";
            SQL_Comando += "pedp_idvendedor, ";
            SQL_Comando += "pedp_idruta, ";
            SQL_Comando += "pedp_fecha, ";
            SQL_Comando += "pedp_observaciones, ";
            SQL_Comando += "pedp_status, ";
            SQL_Comando += "suc_nombre, ";
            SQL_Comando += "cli_nombre, ";
            SQL_Comando += "empl_nombre, ";
            SQL_Comando += "rut_nombre, ";
            SQL_Comando += "rut_a, ";
            SQL_Comando += "rut_r, ";
            SQL_Comando += "rut_g, ";
            SQL_Comando += "rut_b ";
            SQL_Comando += "FROM pedidospendientes ";
            SQL_Comando += "INNER JOIN sucursales ";
            SQL_Comando += "ON pedp_idsucursal = suc_id ";
            SQL_Comando += "INNER JOIN clientes ";
            SQL_Comando += "ON pedp_idcliente = cli_id ";
            SQL_Comando += "INNER JOIN empleados ";
            SQL_Comando += "ON pedp_idvendedor = empl_id ";
            SQL_Comando += "INNER JOIN rutasdeentrega ";
            SQL_Comando += "ON pedp_idruta = rut_id ";
            // idpedido is an int, so its text form contains only digits and possibly a minus sign.
            SQL_Comando += "WHERE pedp_id = " + idpedido.ToString();
            SQL_Comando += " ORDER BY pedp_fecha DESC ";

            return ClassConexion.LeerTablaNubeMy(SQL_Comando);
        }

        /// <summary>
        /// Lists headers with the same columns and joins as LeerPedidoSingle. The list is filtered
        /// by branch and route ids when they are above 0 and by the search text letra, ordered
        /// newest first, and paged when limite is true.
        /// </summary>
        public DataTable LeerPedidos(int idsucursal, int idruta, string letra,
            Boolean limite, int inicio, int tamanio)
        {
            // pase switches name matching from contains to starts-with. numero is the order id
            // searched for, and it stays 0 whenever letra is not a whole number.
            Boolean pase = false;
            int numero = 0;

            try
            {
                // Every exception in this block is caught and ignored. A null or empty letra
                // throws in Substring before pase is set. Non-numeric text throws in
                // Convert.ToInt32 only after pase and the plus removal have already taken effect.
                // Example: "+ana" gives pase true, letra "ana" and numero 0; "125" gives pase
                // false and numero 125.
                string driveLetter = letra.Substring(0, 1);
                // The trailing plus is looked for at the trimmed length minus one. Replace then
                // strips every plus sign in the text, not only the ones at the ends.
                string driveLetter2 = letra.Substring(letra.Trim().Length - 1);
                if (driveLetter.Contains("+") || driveLetter2.Contains("+"))
                {
                    pase = true;
                    letra = letra.Replace("+", string.Empty);
                }
                // Runs after the plus signs are removed, so "+125" also yields numero 125,
                // together with starts-with matching on the text "125".
                numero = Convert.ToInt32(letra);
            }
            catch (Exception)
            {
            }
            // Escaping runs after the number is parsed, so numero is taken from the raw text.
            // MySqlHelper.EscapeString escapes characters such as quotes and backslashes so the
            // text can sit inside the quoted LIKE literals below. A null letra stays null, and C#
            // concatenates it as an empty string.
            letra = letra == null ? letra : MySqlHelper.EscapeString(letra);

            string SQL_Comando = "SELECT ";
            SQL_Comando += "pedp_id, ";
            SQL_Comando += "pedp_idsucursal, ";
            SQL_Comando += "pedp_idcliente, ";
            SQL_Comando += "pedp_idvendedor, ";
            SQL_Comando += "pedp_idruta, ";
            SQL_Comando += "pedp_fecha, ";
            SQL_Comando += "pedp_observaciones, ";
            SQL_Comando += "pedp_status, ";
            SQL_Comando += "suc_nombre, ";
            SQL_Comando += "cli_nombre, ";
            SQL_Comando += "empl_nombre, ";
            SQL_Comando += "rut_nombre, ";
            SQL_Comando += "rut_a, ";
            SQL_Comando += "rut_r, ";
            SQL_Comando += "rut_g, ";
            SQL_Comando += "rut_b ";
            SQL_Comando += "FROM pedidospendientes ";
            SQL_Comando += "INNER JOIN sucursales ";
            SQL_Comando += "ON pedp_idsucursal = suc_id ";
            SQL_Comando += "INNER JOIN clientes ";
            SQL_Comando += "ON pedp_idcliente = cli_id ";
            SQL_Comando += "INNER JOIN empleados ";
            SQL_Comando += "ON pedp_idvendedor = empl_id ";
            SQL_Comando += "INNER JOIN rutasdeentrega ";
            SQL_Comando += "ON pedp_idruta = rut_id ";
            // This condition holds for any positive id, so each optional filter that follows can
            // start with AND.
            SQL_Comando += "WHERE pedp_id > 0 ";
            // An id of 0 or below means no branch filter. The same rule applies to idruta just
            // below.
            if (idsucursal > 0)
            {
                SQL_Comando += " AND pedp_idsucursal = " + idsucursal.ToString();
            }
            if (idruta > 0)
            {
                SQL_Comando += " AND pedp_idruta = " + idruta.ToString();
            }
            // The text condition is always added. With an empty or null letra the pattern becomes
            // '%%', which matches any non-null name, so the filter narrows results only when text
            // is given. With pase, "ana" matches names beginning with ana; without it, names
            // containing ana anywhere. In both cases an order whose pedp_id equals numero also
            // matches.
            if (pase)
            {
                SQL_Comando += " AND (pedp_id = " + numero.ToString();
                SQL_Comando += " OR cli_nombre LIKE '" + letra + "%' ";
                SQL_Comando += " OR empl_nombre LIKE '" + letra + "%') ";
            }
            else
            {
                SQL_Comando += " AND (pedp_id = " + numero.ToString();
                SQL_Comando += " OR cli_nombre LIKE '%" + letra + "%' ";
                SQL_Comando += " OR empl_nombre LIKE '%" + letra + "%') ";
            }
            SQL_Comando += " ORDER BY pedp_fecha DESC ";
            // Uses MySQL's LIMIT offset,count form. For example, inicio 20 and tamanio 10 return
            // the 21st through 30th rows in the date order above.
            if (limite)
            {
                SQL_Comando = SQL_Comando + " LIMIT " + inicio.ToString() + "," + tamanio.ToString();
            }

            return ClassConexion.LeerTablaNubeMy(SQL_Comando);
        }

        /// <summary>
        /// Counts the orders matched by the first LeerPedidos overload given the same arguments. It
        /// uses the same joins, the same WHERE conditions and the same letra parsing, and reads the
        /// result as one integer through LeerIntNubeMy.
        /// </summary>
        public int LeerPedidosContarRegistros(int idsucursal, int idruta, string letra,
            Boolean limite, int inicio, int tamanio)
        {
            Boolean pase = false;
            int numero = 0;

            try
            {
                string driveLetter = letra.Substring(0, 1);
                string driveLetter2 = letra.Substring(letra.Trim().Length - 1);
                if (driveLetter.Contains("+") || driveLetter2.Contains("+"))
                {
                    pase = true;
                    letra = letra.Replace("+", string.Empty);
                }
                numero = Convert.ToInt32(letra);
            }
            catch (Exception)
            {
            }
            letra = letra == null ? letra : MySqlHelper.EscapeString(letra);

            string SQL_Comando = "SELECT ";
            // Counts joined rows, so orders dropped by the INNER JOINs are left out of the count,
            // just as they are left out of the list.
            SQL_Comando += "COUNT(pedp_id) AS pedp_registros ";
            SQL_Comando += "FROM pedidospendientes ";
            SQL_Comando += "INNER JOIN sucursales ";
            SQL_Comando += "ON pedp_idsucursal = suc_id ";
            SQL_Comando += "INNER JOIN clientes ";
            SQL_Comando += "ON pedp_idcliente = cli_id ";
            SQL_Comando += "INNER JOIN empleados ";
            SQL_Comando += "ON pedp_idvendedor = empl_id ";
            SQL_Comando += "INNER JOIN rutasdeentrega ";
            SQL_Comando += "ON pedp_idruta = rut_id ";
            SQL_Comando += "WHERE pedp_id > 0 ";
            if (idsucursal > 0)
            {
                SQL_Comando += " AND pedp_idsucursal = " + idsucursal.ToString();
            }
            if (idruta > 0)
            {
                SQL_Comando += " AND pedp_idruta = " + idruta.ToString();
            }
            if (pase)
            {
                SQL_Comando += " AND (pedp_id = " + numero.ToString();
                SQL_Comando += " OR cli_nombre LIKE '" + letra + "%' ";
                SQL_Comando += " OR empl_nombre LIKE '" + letra + "%') ";
            }
            else
            {
                SQL_Comando += " AND (pedp_id = " + numero.ToString();
                SQL_Comando += " OR cli_nombre LIKE '%" + letra + "%' ";
                SQL_Comando += " OR empl_nombre LIKE '%" + letra + "%') ";
            }
            SQL_Comando += " ORDER BY pedp_fecha DESC ";
            if (limite)
            {
                SQL_Comando = SQL_Comando + " LIMIT " + inicio.ToString() + "," + tamanio.ToString();
            }

            return ClassConexion.LeerIntNubeMy(SQL_Comando);
        }

        /// <summary>
        /// Same as the first LeerPedidos overload with a calendar filter added. anio is always
        /// applied and mes only when it is above 0, so mes 0 lists the whole year.
        /// </summary>
        public DataTable LeerPedidos(int idsucursal, int idruta,
            int anio, int mes,
            string letra, Boolean limite, int inicio, int tamanio)
        {
            Boolean pase = false;
            int numero = 0;

            try
            {
                string driveLetter = letra.Substring(0, 1);
                string driveLetter2 = letra.Substring(letra.Trim().Length - 1);
                if (driveLetter.Contains("+") || driveLetter2.Contains("+"))
                {
                    pase = true;
                    letra = letra.Replace("+", string.Empty);
                }
                numero = Convert.ToInt32(letra);
            }
            catch (Exception)
            {
            }
            letra = letra == null ? letra : MySqlHelper.EscapeString(letra);

            string SQL_Comando = "SELECT ";
            SQL_Comando += "pedp_id, ";
            SQL_Comando += "pedp_idsucursal, ";
            SQL_Comando += "pedp_idcliente, ";
            SQL_Comando += "pedp_idvendedor, ";
            SQL_Comando += "pedp_idruta, ";
            SQL_Comando += "pedp_fecha, ";
            SQL_Comando += "pedp_observaciones, ";
            SQL_Comando += "pedp_status, ";
            SQL_Comando += "suc_nombre, ";
            SQL_Comando += "cli_nombre, ";
            SQL_Comando += "empl_nombre, ";
            SQL_Comando += "rut_nombre, ";
            SQL_Comando += "rut_a, ";
            SQL_Comando += "rut_r, ";
            SQL_Comando += "rut_g, ";
            SQL_Comando += "rut_b ";
            SQL_Comando += "FROM pedidospendientes ";
            SQL_Comando += "INNER JOIN sucursales ";
            SQL_Comando += "ON pedp_idsucursal = suc_id ";
            SQL_Comando += "INNER JOIN clientes ";
            SQL_Comando += "ON pedp_idcliente = cli_id ";
            SQL_Comando += "INNER JOIN empleados ";
            SQL_Comando += "ON pedp_idvendedor = empl_id ";
            SQL_Comando += "INNER JOIN rutasdeentrega ";
            SQL_Comando += "ON pedp_idruta = rut_id ";
            SQL_Comando += "WHERE pedp_id > 0 ";
            if (idsucursal > 0)
            {
                SQL_Comando += " AND pedp_idsucursal = " + idsucursal.ToString();
            }
            if (idruta > 0)
            {
                SQL_Comando += " AND pedp_idruta = " + idruta.ToString();
            }

            // Always added, so this overload has no value of anio that means all years.
            SQL_Comando += " AND YEAR(pedp_fecha) = " + anio.ToString();
            if (mes > 0)
            {
                // Example: mes 3 keeps only orders whose pedp_fecha falls in the third month of
                // anio. MONTH returns 1 to 12, so any other positive value matches no rows.
                SQL_Comando += " AND MONTH(pedp_fecha) = " + mes.ToString();
            }

            if (pase)
            {
                SQL_Comando += " AND (pedp_id = " + numero.ToString();
                SQL_Comando += " OR cli_nombre LIKE '" + letra + "%' ";
                SQL_Comando += " OR empl_nombre LIKE '" + letra + "%') ";
            }
            else
            {
                SQL_Comando += " AND (pedp_id = " + numero.ToString();
                SQL_Comando += " OR cli_nombre LIKE '%" + letra + "%' ";
                SQL_Comando += " OR empl_nombre LIKE '%" + letra + "%') ";
            }
            SQL_Comando += " ORDER BY pedp_fecha DESC ";
            if (limite)
            {
                SQL_Comando = SQL_Comando + " LIMIT " + inicio.ToString() + "," + tamanio.ToString();
            }

            return ClassConexion.LeerTablaNubeMy(SQL_Comando);
        }

        /// <summary>
        /// Counting twin of the anio/mes LeerPedidos overload. It applies the same branch, route,
        /// year, month and text conditions and returns the number through LeerIntNubeMy.
        /// </summary>
        public int LeerPedidosContarRegistros(int idsucursal, int idruta,
            int anio, int mes,
            string letra, Boolean limite, int inicio, int tamanio)
        {
            Boolean pase = false;
            int numero = 0;

            try
            {
                string driveLetter = letra.Substring(0, 1);
                string driveLetter2 = letra.Substring(letra.Trim().Length - 1);
                if (driveLetter.Contains("+") || driveLetter2.Contains("+"))
                {
                    pase = true;
                    letra = letra.Replace("+", string.Empty);
                }
                numero = Convert.ToInt32(letra);
            }
            catch (Exception)
            {
            }
            letra = letra == null ? letra : MySqlHelper.EscapeString(letra);

            string SQL_Comando = "SELECT ";
            SQL_Comando += "COUNT(pedp_id) AS pedp_registros ";
            SQL_Comando += "FROM pedidospendientes ";
            SQL_Comando += "INNER JOIN sucursales ";
            SQL_Comando += "ON pedp_idsucursal = suc_id ";
            SQL_Comando += "INNER JOIN clientes ";
            SQL_Comando += "ON pedp_idcliente = cli_id ";
            SQL_Comando += "INNER JOIN empleados ";
            SQL_Comando += "ON pedp_idvendedor = empl_id ";
            SQL_Comando += "INNER JOIN rutasdeentrega ";
            SQL_Comando += "ON pedp_idruta = rut_id ";
            SQL_Comando += "WHERE pedp_id > 0 ";
            if (idsucursal > 0)
            {
                SQL_Comando += " AND pedp_idsucursal = " + idsucursal.ToString();
            }
            if (idruta > 0)
            {
                SQL_Comando += " AND pedp_idruta = " + idruta.ToString();
            }
            // The year and month conditions must stay identical to those in the listing overload,
            // or the count and the listed rows will disagree.
            SQL_Comando += " AND YEAR(pedp_fecha) = " + anio.ToString();
            if (mes > 0)
            {
                SQL_Comando += " AND MONTH(pedp_fecha) = " + mes.ToString();
            }

            if (pase)
            {
                SQL_Comando += " AND (pedp_id = " + numero.ToString();
                SQL_Comando += " OR cli_nombre LIKE '" + letra + "%' ";
                SQL_Comando += " OR empl_nombre LIKE '" + letra + "%') ";
            }
            else
            {
                SQL_Comando += " AND (pedp_id = " + numero.ToString();
                SQL_Comando += " OR cli_nombre LIKE '%" + letra + "%' ";
                SQL_Comando += " OR empl_nombre LIKE '%" + letra + "%') ";
            }
            SQL_Comando += " ORDER BY pedp_fecha DESC ";
            if (limite)
            {
                SQL_Comando = SQL_Comando + " LIMIT " + inicio.ToString() + "," + tamanio.ToString();
            }

            return ClassConexion.LeerIntNubeMy(SQL_Comando);
        }

        /// <summary>
        /// Same as the first LeerPedidos overload, restricted to orders whose date falls within the
        /// inclusive range FechaInicio to FechaFin.
        /// </summary>
        public DataTable LeerPedidos(int idsucursal, int idruta,
            DateTime FechaInicio, DateTime FechaFin,
            string letra, Boolean limite, int inicio, int tamanio)
        {
            Boolean pase = false;
            int numero = 0;

            try
            {
                string driveLetter = letra.Substring(0, 1);
                string driveLetter2 = letra.Substring(letra.Trim().Length - 1);
                if (driveLetter.Contains("+") || driveLetter2.Contains("+"))
                {
                    pase = true;
                    letra = letra.Replace("+", string.Empty);
                }
                numero = Convert.ToInt32(letra);
            }
            catch (Exception)
            {
            }
            letra = letra == null ? letra : MySqlHelper.EscapeString(letra);

            string SQL_Comando = "SELECT ";
            SQL_Comando += "pedp_id, ";
            SQL_Comando += "pedp_idsucursal, ";
            SQL_Comando += "pedp_idcliente, ";
            SQL_Comando += "pedp_idvendedor, ";
            SQL_Comando += "pedp_idruta, ";
            SQL_Comando += "pedp_fecha, ";
            SQL_Comando += "pedp_observaciones, ";
            SQL_Comando += "pedp_status, ";
            SQL_Comando += "suc_nombre, ";
            SQL_Comando += "cli_nombre, ";
            SQL_Comando += "empl_nombre, ";
            SQL_Comando += "rut_nombre, ";
            SQL_Comando += "rut_a, ";
            SQL_Comando += "rut_r, ";
            SQL_Comando += "rut_g, ";
            SQL_Comando += "rut_b ";
            SQL_Comando += "FROM pedidospendientes ";
            SQL_Comando += "INNER JOIN sucursales ";
            SQL_Comando += "ON pedp_idsucursal = suc_id ";
            SQL_Comando += "INNER JOIN clientes ";
            SQL_Comando += "ON pedp_idcliente = cli_id ";
            SQL_Comando += "INNER JOIN empleados ";
            SQL_Comando += "ON pedp_idvendedor = empl_id ";
            SQL_Comando += "INNER JOIN rutasdeentrega ";
            SQL_Comando += "ON pedp_idruta = rut_id ";
            SQL_Comando += "WHERE pedp_id > 0 ";
            if (idsucursal > 0)
            {
                SQL_Comando += " AND pedp_idsucursal = " + idsucursal.ToString();
            }
            if (idruta > 0)
            {
                SQL_Comando += " AND pedp_idruta = " + idruta.ToString();
            }

            // DATE() drops the time of pedp_fecha, and only the date part of each bound is
            // written. Both ends are therefore whole inclusive days: a FechaFin set to an
            // afternoon still includes orders from late that evening. A FechaInicio later than
            // FechaFin matches nothing.
            SQL_Comando += " AND DATE(pedp_fecha) >= '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
            SQL_Comando += " AND DATE(pedp_fecha) <= '" + FechaFin.ToString("yyyy-MM-dd") + "' ";

            if (pase)
            {
                SQL_Comando += " AND (pedp_id = " + numero.ToString();
                SQL_Comando += " OR cli_nombre LIKE '" + letra + "%' ";
                SQL_Comando += " OR empl_nombre LIKE '" + letra + "%') ";
            }
            else
            {
                SQL_Comando += " AND (pedp_id = " + numero.ToString();
                SQL_Comando += " OR cli_nombre LIKE '%" + letra + "%' ";
                SQL_Comando += " OR empl_nombre LIKE '%" + letra + "%') ";
            }
            SQL_Comando += " ORDER BY pedp_fecha DESC ";
            if (limite)
            {
                SQL_Comando = SQL_Comando + " LIMIT " + inicio.ToString() + "," + tamanio.ToString();
            }

            return ClassConexion.LeerTablaNubeMy(SQL_Comando);
        }

        /// <summary>
        /// Counting twin of the date-range LeerPedidos overload, using the same joins, range and
        /// text conditions.
        /// </summary>
        public int LeerPedidosContarRegistros(int idsucursal, int idruta,
            DateTime FechaInicio, DateTime FechaFin,
            string letra, Boolean limite, int inicio, int tamanio)
        {
            Boolean pase = false;
            int numero = 0;

            try
            {
                string driveLetter = letra.Substring(0, 1);
                string driveLetter2 = letra.Substring(letra.Trim().Length - 1);
                if (driveLetter.Contains("+") || driveLetter2.Contains("+"))
                {
                    pase = true;
                    letra = letra.Replace("+", string.Empty);
                }
                numero = Convert.ToInt32(letra);
            }
            catch (Exception)
            {
            }
            letra = letra == null ? letra : MySqlHelper.EscapeString(letra);

            string SQL_Comando = "SELECT ";
            SQL_Comando += "COUNT(pedp_id) AS pedp_registros ";
            SQL_Comando += "FROM pedidospendientes ";
            SQL_Comando += "INNER JOIN sucursales ";
            SQL_Comando += "ON pedp_idsucursal = suc_id ";
            SQL_Comando += "INNER JOIN clientes ";
            SQL_Comando += "ON pedp_idcliente = cli_id ";
            SQL_Comando += "INNER JOIN empleados ";
            SQL_Comando += "ON pedp_idvendedor = empl_id ";
            SQL_Comando += "INNER JOIN rutasdeentrega ";
            SQL_Comando += "ON pedp_idruta = rut_id ";
            SQL_Comando += "WHERE pedp_id > 0 ";
            if (idsucursal > 0)
            {
                SQL_Comando += " AND pedp_idsucursal = " + idsucursal.ToString();
            }
            if (idruta > 0)
            {
                SQL_Comando += " AND pedp_idruta = " + idruta.ToString();
            }

            // Keep these bounds formatted the same way as in the listing overload so that paging
            // totals match the listed rows.
            SQL_Comando += " AND DATE(pedp_fecha) >= '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
            SQL_Comando += " AND DATE(pedp_fecha) <= '" + FechaFin.ToString("yyyy-MM-dd") + "' ";

            if (pase)
            {
                SQL_Comando += " AND (pedp_id = " + numero.ToString();
                SQL_Comando += " OR cli_nombre LIKE '" + letra + "%' ";
                SQL_Comando += " OR empl_nombre LIKE '" + letra + "%') ";
            }
            else
            {
                SQL_Comando += " AND (pedp_id = " + numero.ToString();
                SQL_Comando += " OR cli_nombre LIKE '%" + letra + "%' ";
                SQL_Comando += " OR empl_nombre LIKE '%" + letra + "%') ";
            }
            SQL_Comando += " ORDER BY pedp_fecha DESC ";
            if (limite)
            {
                SQL_Comando = SQL_Comando + " LIMIT " + inicio.ToString() + "," + tamanio.ToString();
            }

            return ClassConexion.LeerIntNubeMy(SQL_Comando);
        }

        //DETALLE PEDIDO
        public Boolean InsertDetallePedido(
            int idpedido, int idarticulo,
            Decimal cantidad, string observaciones)
        {
            // Adds one article line linked to its header through ppd_idpedido. The id that
            // InsertPedido records and UltimoPedidoIngresado returns is the value that ties a new
            // line to the header just created.
            MySqlCommand myCommand = new MySqlCommand("INSERT pedidospendientesdetalle " +
                "(ppd_idpedido, " +
                "ppd_idarticulo, " +
                "ppd_cantidad, " +
                "ppd_observaciones) " +
                "VALUES " +
                "(@ppd_idpedido, " +
                "@ppd_idarticulo, " +
                "@ppd_cantidad, " +
                "@ppd_observaciones)");

            myCommand.Parameters.AddWithValue("@ppd_idpedido", idpedido);
            myCommand.Parameters.AddWithValue("@ppd_idarticulo", idarticulo);
            myCommand.Parameters.AddWithValue("@ppd_cantidad", cantidad);
            myCommand.Parameters.AddWithValue("@ppd_observaciones", observaciones);

            return ClassConexion.EjecutarComandoNubeMy(myCommand);
        }

        public Boolean BorrarDetallePedido(int idpedido)
        {

            // Deletes every line of the order in one command. An id with no lines still runs, and
            // the result is whatever EjecutarComandoNubeMy reports.
            MySqlCommand myCommand = new MySqlCommand("DELETE FROM pedidospendientesdetalle " +
                "WHERE ppd_idpedido = @ppd_idpedido");

            myCommand.Parameters.AddWithValue("@ppd_idpedido", idpedido);

            return ClassConexion.EjecutarComandoNubeMy(myCommand);
        }

        public DataTable LeerDetallePedido(int idpedido)
        {
            // Each line comes with art_codigo and art_nombre from articulos. A line whose article
            // is missing from articulos is dropped by the INNER JOIN. There is no ORDER BY, so
            // rows come back in whatever order MySQL returns.
            string SQL_Comando = "SELECT ";
            SQL_Comando += "ppd_idpedido, ";
            SQL_Comando += "ppd_idarticulo, ";
            SQL_Comando += "ppd_cantidad, ";
            SQL_Comando += "ppd_observaciones, ";
            SQL_Comando += "art_codigo, ";
            SQL_Comando += "art_nombre ";
            SQL_Comando += "FROM pedidospendientesdetalle ";
            SQL_Comando += " INNER JOIN articulos ";
            SQL_Comando += " ON ppd_idarticulo = art_id ";
            SQL_Comando += " WHERE ppd_idpedido = " + idpedido.ToString();

            return ClassConexion.LeerTablaNubeMy(SQL_Comando);
        }

    }
}
