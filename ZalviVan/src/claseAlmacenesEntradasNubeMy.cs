/*
 * Stores and reads warehouse entry records in a MySQL database: header rows in almacenesentradas
 * keyed by alm_id, and item rows in almacenesentradasdetalle whose det_id holds the header's
 * alm_id. Writes build parameterized MySqlCommand objects and pass them to one shared
 * claseConexion instance, which returns a bool. Reads build SQL text and get back a DataTable, or
 * an int for UltimaEntradaIngresada. The two tables are linked only by det_id matching alm_id, so
 * item rows take the header id as IdEntrada. The grouped reads join both tables and total received
 * quantity and cost per article for one destination branch, within either the current year or a
 * date range.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using MySql.Data.MySqlClient;
using ZalviVan;

namespace ZalviVan
{
    public class claseAlmacenesEntradasNubeMy
    {
        /// <summary>
        /// Created once per object and used by every method below, so all commands and reads on one
        /// instance go through the same claseConexion.
        /// </summary>
        claseConexion ClassConexion = new claseConexion();

        /// <summary>
        /// Does nothing; the field initializer above is the only setup.
        /// </summary>
        public claseAlmacenesEntradasNubeMy()
        {
        }

        /// <summary>
        /// Inserts one header row into almacenesentradas and returns the bool from
        /// EjecutarComandoNubeMy. The new alm_id is not returned; UltimaEntradaIngresada is the
        /// method here that reads it back.
        /// </summary>
        public bool InsertEntrada(int IdTraspaso, DateTime Fecha, int IdSucursalOrigen, int IdSucursalDestino, string NombreSucursalOrigen, string NombreSucursalDestino, int IdAlmacenOrigen, int IdAlmacenDestino, string NombreAlmacenOrigen, string nombreAlmacenDestino, int IdEmpleado, string NombreEmpleado, int inventario, DateTime fechainventario, string Comentarios)
        {
            // The column list and the VALUES list are matched by position in MySQL, so a column
            // added or moved in one list needs the same change in the other. Parameter names only
            // control which value binds to which placeholder.
            string Consulta = "";
            Consulta = Consulta + "INSERT almacenesentradas ";
            Consulta = Consulta + "(alm_idtraspaso, ";
            Consulta = Consulta + "alm_fecha, ";
            Consulta = Consulta + "alm_totalprecio, ";
            Consulta = Consulta + "alm_totalcosto, ";
            Consulta = Consulta + "alm_idsucursalorigen, ";
            Consulta = Consulta + "alm_idsucursaldestino, ";
            Consulta = Consulta + "alm_nombresucursalorigen, ";
            Consulta = Consulta + "alm_nombresucursaldestino, ";
            Consulta = Consulta + "alm_idalmacenorigen, ";
            Consulta = Consulta + "alm_idalmacendestino, ";
            Consulta = Consulta + "alm_nombrealmacenorigen, ";
            Consulta = Consulta + "alm_nombrealmacendestino, ";
            Consulta = Consulta + "alm_idempleado, ";
            Consulta = Consulta + "alm_nombreempleado, ";
            Consulta = Consulta + "alm_inventario, ";
            Consulta = Consulta + "alm_fechainventario, ";
            Consulta = Consulta + "alm_comentarios) ";

            Consulta = Consulta + "VALUES ";

            Consulta = Consulta + "(@alm_idtraspaso, ";
            Consulta = Consulta + "@alm_fecha, ";
            Consulta = Consulta + "@alm_totalprecio, ";
            Consulta = Consulta + "@alm_totalcosto, ";
            Consulta = Consulta + "@alm_idsucursalorigen, ";
            Consulta = Consulta + "@alm_idsucursaldestino, ";
            Consulta = Consulta + "@alm_nombresucursalorigen, ";
            Consulta = Consulta + "@alm_nombresucursaldestino, ";
            Consulta = Consulta + "@alm_idalmacenorigen, ";
            Consulta = Consulta + "@alm_idalmacendestino, ";
            Consulta = Consulta + "@alm_nombrealmacenorigen, ";
            Consulta = Consulta + "@alm_nombrealmacendestino, ";
            Consulta = Consulta + "@alm_idempleado, ";
            Consulta = Consulta + "@alm_nombreempleado, ";
            Consulta = Consulta + "@alm_inventario, ";
            Consulta = Consulta + "@alm_fechainventario, ";
            Consulta = Consulta + "@alm_comentarios)";

            // No connection is attached here; the command is handed to ClassConexion as it is.
            MySqlCommand comando = new MySqlCommand(Consulta);

            comando.Parameters.AddWithValue("@alm_idtraspaso", IdTraspaso);
            comando.Parameters.AddWithValue("@alm_fecha", Fecha);
            // Both totals are bound as the text "0" and are not taken from any argument.
            // UpdateEntrada binds the same value, so no method in this class stores any other
            // total.
            comando.Parameters.AddWithValue("@alm_totalprecio", "0");
            comando.Parameters.AddWithValue("@alm_totalcosto", "0");
            comando.Parameters.AddWithValue("@alm_idsucursalorigen", IdSucursalOrigen);
            comando.Parameters.AddWithValue("@alm_idsucursaldestino", IdSucursalDestino);
            comando.Parameters.AddWithValue("@alm_nombresucursalorigen", NombreSucursalOrigen);
            comando.Parameters.AddWithValue("@alm_nombresucursaldestino", NombreSucursalDestino);
            comando.Parameters.AddWithValue("@alm_idalmacenorigen", IdAlmacenOrigen);
            comando.Parameters.AddWithValue("@alm_idalmacendestino", IdAlmacenDestino);
            comando.Parameters.AddWithValue("@alm_nombrealmacenorigen", NombreAlmacenOrigen);
            comando.Parameters.AddWithValue("@alm_nombrealmacendestino", nombreAlmacenDestino);
            comando.Parameters.AddWithValue("@alm_idempleado", IdEmpleado);
            comando.Parameters.AddWithValue("@alm_nombreempleado", NombreEmpleado);
            comando.Parameters.AddWithValue("@alm_inventario", inventario);
            comando.Parameters.AddWithValue("@alm_fechainventario", fechainventario);
            comando.Parameters.AddWithValue("@alm_comentarios", Comentarios);

            return ClassConexion.EjecutarComandoNubeMy(comando);
        }
        /// <summary>
        /// Returns the highest alm_id in the whole table. It is not tied to the caller's own
        /// insert, so it matches the last InsertEntrada only if no other row was added in between.
        /// </summary>
        public int UltimaEntradaIngresada()
        {
            string Consulta = "";
            Consulta = Consulta + "SELECT MAX(alm_id) AS alm_id ";
            Consulta = Consulta + "FROM almacenesentradas";

            return ClassConexion.LeerIntNubeMy(Consulta);
        }
        /// <summary>
        /// Rewrites every header column except alm_inventario, alm_fechainventario and
        /// alm_comentarios, which keep their values; UpdateInventario and UpdateComentarios change
        /// those. Both totals go back to "0". An IdEntrada with no matching alm_id updates no row.
        /// </summary>
        public bool UpdateEntrada(int IdEntrada, int IdTraspaso, DateTime Fecha, int IdSucursalOrigen, int IdSucursalDestino, string NombreSucursalOrigen, string NombreSucursalDestino, int IdAlmacenOrigen, int IdAlmacenDestino, string NombreAlmacenOrigen, string nombreAlmacenDestino, int IdEmpleado, string NombreEmpleado)
        {
            string Consulta = "";
            Consulta = Consulta + "UPDATE almacenesentradas SET ";
            Consulta = Consulta + "alm_idtraspaso = @alm_idtraspaso, ";
            Consulta = Consulta + "alm_fecha = @alm_fecha, ";
            Consulta = Consulta + "alm_totalprecio = @alm_totalprecio, ";
            Consulta = Consulta + "alm_totalcosto = @alm_totalcosto, ";
            Consulta = Consulta + "alm_idsucursalorigen = @alm_idsucursalorigen, ";
            Consulta = Consulta + "alm_idsucursaldestino = @alm_idsucursaldestino, ";
            Consulta = Consulta + "alm_nombresucursalorigen = @alm_nombresucursalorigen, ";
            Consulta = Consulta + "alm_nombresucursaldestino = @alm_nombresucursaldestino, ";
            Consulta = Consulta + "alm_idalmacenorigen = @alm_idalmacenorigen, ";
            Consulta = Consulta + "alm_idalmacendestino = @alm_idalmacendestino, ";
            Consulta = Consulta + "alm_nombrealmacenorigen = @alm_nombrealmacenorigen, ";
            Consulta = Consulta + "alm_nombrealmacendestino = @alm_nombrealmacendestino, ";
            Consulta = Consulta + "alm_idempleado = @alm_idempleado, ";
            Consulta = Consulta + "alm_nombreempleado = @alm_nombreempleado ";
            Consulta = Consulta + "WHERE alm_id = @alm_id";

            MySqlCommand comando = new MySqlCommand(Consulta);
            comando.Parameters.AddWithValue("@alm_id", IdEntrada);
            comando.Parameters.AddWithValue("@alm_idtraspaso", IdTraspaso);
            comando.Parameters.AddWithValue("@alm_fecha", Fecha);
            comando.Parameters.AddWithValue("@alm_totalprecio", "0");
            comando.Parameters.AddWithValue("@alm_totalcosto", "0");
            comando.Parameters.AddWithValue("@alm_idsucursalorigen", IdSucursalOrigen);
            comando.Parameters.AddWithValue("@alm_idsucursaldestino", IdSucursalDestino);
            comando.Parameters.AddWithValue("@alm_nombresucursalorigen", NombreSucursalOrigen);
            comando.Parameters.AddWithValue("@alm_nombresucursaldestino", NombreSucursalDestino);
            comando.Parameters.AddWithValue("@alm_idalmacenorigen", IdAlmacenOrigen);
            comando.Parameters.AddWithValue("@alm_idalmacendestino", IdAlmacenDestino);
            comando.Parameters.AddWithValue("@alm_nombrealmacenorigen", NombreAlmacenOrigen);
            comando.Parameters.AddWithValue("@alm_nombrealmacendestino", nombreAlmacenDestino);
            comando.Parameters.AddWithValue("@alm_idempleado", IdEmpleado);
            comando.Parameters.AddWithValue("@alm_nombreempleado", NombreEmpleado);

            return ClassConexion.EjecutarComandoNubeMy(comando);
        }
        /// <summary>
        /// Marks one header as inventoried by setting alm_inventario to 1 and alm_fechainventario
        /// to Fecha. IdSalida is matched against alm_id. The flag is always written as 1, and no
        /// method here sets it to anything else.
        /// </summary>
        public bool UpdateInventario(int IdSalida, DateTime Fecha)
        {
            string Consulta = "";
            Consulta = Consulta + "UPDATE almacenesentradas SET ";
            Consulta = Consulta + "alm_fechainventario = @alm_fechainventario, ";
            Consulta = Consulta + "alm_inventario = @alm_inventario ";
            Consulta = Consulta + "WHERE alm_id = @alm_id";

            MySqlCommand comando = new MySqlCommand(Consulta);
            comando.Parameters.AddWithValue("@alm_id", IdSalida);
            comando.Parameters.AddWithValue("@alm_fechainventario", Fecha);
            comando.Parameters.AddWithValue("@alm_inventario", 1);

            return ClassConexion.EjecutarComandoNubeMy(comando);
        }
        /// <summary>
        /// The int is appended straight into the SQL text and selects every column of the header
        /// whose alm_id equals IdEntrada.
        /// </summary>
        public DataTable LeerEntrada(int IdEntrada)
        {
            string Consulta = "SELECT * ";
            Consulta = Consulta + "FROM almacenesentradas ";
            Consulta = Consulta + "WHERE alm_id = " + IdEntrada;

            return ClassConexion.LeerTablaNubeMy(Consulta);
        }
        /// <summary>
        /// Looks up a header by id given as text.
        /// </summary>
        public DataTable LeerEntradas(string Letra)
        {
            // Stays 0 when parsing fails. For example, "12" queries alm_id = 12, while "abc" or an
            // out-of-range number throws inside Convert.ToInt32 and is swallowed, so the query
            // runs with alm_id = 0. A null string converts to 0 without throwing.
            int Codigo = 0;
            try
            {
                Codigo = Convert.ToInt32(Letra);
            }
            catch (Exception)
            {
            }

            string Consulta = "SELECT * ";
            Consulta = Consulta + "FROM almacenesentradas ";
            Consulta = Consulta + "WHERE alm_id = " + Codigo;

            return ClassConexion.LeerTablaNubeMy(Consulta);
        }
        /// <summary>
        /// Lists headers from the current year, taken from the local clock at call time, newest
        /// first. Mes of 0 or less returns the whole year. Mes = 3 adds MONTH(alm_fecha) = 3. A
        /// value above 12 returns no rows, because MONTH never yields it.
        /// </summary>
        public DataTable LeerEntradas(int Mes)
        {
            string Consulta = "SELECT * ";
            Consulta = Consulta + "FROM almacenesentradas ";
            Consulta = Consulta + "WHERE YEAR(alm_fecha) = " + DateTime.Now.Year;
            if (Mes > 0)
            {
                Consulta = Consulta + " AND MONTH(alm_fecha) = " + Mes;
            }
            Consulta = Consulta + " ORDER BY alm_fecha DESC";

            return ClassConexion.LeerTablaNubeMy(Consulta);
        }
        /// <summary>
        /// Lists headers whose date part falls within FechaInicio to FechaFin inclusive, newest
        /// first. DATE() drops the time of day, so passing the same day for both bounds returns all
        /// of that day's rows whatever their time. A start after the end returns nothing.
        /// </summary>
        public DataTable LeerEntradas(DateTime FechaInicio, DateTime FechaFin)
        {
            string Consulta = "SELECT * ";
            Consulta = Consulta + "FROM almacenesentradas ";
            // The times of the DateTime arguments are dropped by the "yyyy-MM-dd" format, so only
            // their calendar day counts.
            Consulta = Consulta + "WHERE DATE(alm_fecha) >= '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
            Consulta = Consulta + "AND DATE(alm_fecha) <= '" + FechaFin.ToString("yyyy-MM-dd") + "' ";
            Consulta = Consulta + "ORDER BY alm_fecha DESC";

            return ClassConexion.LeerTablaNubeMy(Consulta);
        }
        /// <summary>
        /// Deletes only the header row. Item rows with the same det_id stay in
        /// almacenesentradasdetalle unless BorrarEntradaDetalle is also called.
        /// </summary>
        public bool BorrarEntrada(int IdEntrada)
        {
            string Consulta = "DELETE FROM almacenesentradas WHERE alm_id = @alm_id";
            MySqlCommand Comando = new MySqlCommand(Consulta);
            Comando.Parameters.AddWithValue("@alm_id", IdEntrada);

            return ClassConexion.EjecutarComandoNubeMy(Comando);
        }
        /// <summary>
        /// Changes only alm_comentarios of one header, leaving every other column as it is.
        /// </summary>
        public bool UpdateComentarios(int IdEntrada, string Comentarios)
        {
            string Consulta = "";
            Consulta = Consulta + "UPDATE almacenesentradas SET ";
            Consulta = Consulta + "alm_comentarios = @alm_comentarios ";
            Consulta = Consulta + "WHERE alm_id = @alm_id ";

            MySqlCommand comando = new MySqlCommand(Consulta);
            comando.Parameters.AddWithValue("@alm_id", IdEntrada);
            comando.Parameters.AddWithValue("@alm_comentarios", Comentarios);

            return ClassConexion.EjecutarComandoNubeMy(comando);
        }
        /// <summary>
        /// Inserts one item row for the header IdEntrada. Many rows can share that det_id, one per
        /// article. The four quantities arrive as strings, while content, final quantity, costs and
        /// prices arrive as decimals.
        /// </summary>
        public bool InsertDetalleEntrada(int IdEntrada, string CantidadEnviada, string CantidadRecibida, string CantidadEnviada2, string CantidadRecibida2, string Descripcion, int idumc, decimal contenido, int idumv, int idumv2, decimal cantidadfinal, decimal Costo, decimal CostoImporte, decimal Precio, decimal Importe, int Idarticulo)
        {
            string Consulta = "";
            Consulta = Consulta + "INSERT almacenesentradasdetalle ";
            Consulta = Consulta + "(det_id, ";
            Consulta = Consulta + "det_cantidadenviada, ";
            Consulta = Consulta + "det_cantidadrecibida, ";
            Consulta = Consulta + "det_cantidadenviada2, ";
            Consulta = Consulta + "det_cantidadrecibida2, ";
            Consulta = Consulta + "det_descripcion, ";
            Consulta = Consulta + "det_idumc, ";
            Consulta = Consulta + "det_contenido, ";
            Consulta = Consulta + "det_idumv, ";
            Consulta = Consulta + "det_idumv2, ";
            Consulta = Consulta + "det_cantidadfinal, ";
            Consulta = Consulta + "det_costo, ";
            Consulta = Consulta + "det_costoimporte, ";
            Consulta = Consulta + "det_precio, ";
            Consulta = Consulta + "det_importe, ";
            Consulta = Consulta + "det_idarticulo) ";

            Consulta = Consulta + "VALUES ";
            Consulta = Consulta + "(@det_id, ";
            Consulta = Consulta + "@det_cantidadenviada, ";
            Consulta = Consulta + "@det_cantidadrecibida, ";
            Consulta = Consulta + "@det_cantidadenviada2, ";
            Consulta = Consulta + "@det_cantidadrecibida2, ";
            Consulta = Consulta + "@det_descripcion, ";
            Consulta = Consulta + "@det_idumc, ";
            Consulta = Consulta + "@det_contenido, ";
            Consulta = Consulta + "@det_idumv, ";
            Consulta = Consulta + "@det_idumv2, ";
            Consulta = Consulta + "@det_cantidadfinal, ";
            Consulta = Consulta + "@det_costo, ";
            Consulta = Consulta + "@det_costoimporte, ";
            Consulta = Consulta + "@det_precio, ";
            Consulta = Consulta + "@det_importe, ";
            Consulta = Consulta + "@det_idarticulo)";

            MySqlCommand comando = new MySqlCommand(Consulta);

            // det_id holds the header's alm_id. It is the join key used by every
            // LeerEntradaDetalle overload, not a unique id of this row.
            comando.Parameters.AddWithValue("@det_id", IdEntrada);
            comando.Parameters.AddWithValue("@det_cantidadenviada", CantidadEnviada);
            comando.Parameters.AddWithValue("@det_cantidadrecibida", CantidadRecibida);
            comando.Parameters.AddWithValue("@det_cantidadenviada2", CantidadEnviada2);
            comando.Parameters.AddWithValue("@det_cantidadrecibida2", CantidadRecibida2);
            comando.Parameters.AddWithValue("@det_descripcion", Descripcion);
            comando.Parameters.AddWithValue("@det_idumc", idumc);
            comando.Parameters.AddWithValue("@det_contenido", contenido);
            comando.Parameters.AddWithValue("@det_idumv", idumv);
            comando.Parameters.AddWithValue("@det_idumv2", idumv2);
            comando.Parameters.AddWithValue("@det_cantidadfinal", cantidadfinal);
            comando.Parameters.AddWithValue("@det_costo", Costo);
            comando.Parameters.AddWithValue("@det_costoimporte", CostoImporte);
            comando.Parameters.AddWithValue("@det_precio", Precio);
            comando.Parameters.AddWithValue("@det_importe", Importe);
            comando.Parameters.AddWithValue("@det_idarticulo", Idarticulo);

            return ClassConexion.EjecutarComandoNubeMy(comando);
        }
        /// <summary>
        /// Returns every item row of one header, ungrouped.
        /// </summary>
        public DataTable LeerEntradaDetalle(int IdEntrada)
        {
            string Consulta = "SELECT * ";
            Consulta = Consulta + "FROM almacenesentradasdetalle ";
            Consulta = Consulta + "WHERE det_id = " + IdEntrada;

            return ClassConexion.LeerTablaNubeMy(Consulta);
        }
        /// <summary>
        /// Totals what one destination branch received of one article in the current year,
        /// optionally in one month. Rows are grouped by branch, description and article, so one
        /// article stored under two descriptions comes back as two rows. Example: receipts of 5 and
        /// 3 under the same description give one row with det_cantidadrecibida 8 and the two cost
        /// amounts summed.
        /// </summary>
        public DataTable LeerEntradaDetalle(int IdSucursal, int IdArticulo, int Mes)
        {
            string Consulta = "SELECT ";
            Consulta = Consulta + "alm_idsucursaldestino, ";
            Consulta = Consulta + "SUM(det_cantidadrecibida) AS det_cantidadrecibida, ";
            Consulta = Consulta + "det_descripcion, ";
            Consulta = Consulta + "SUM(det_costoimporte) AS det_costoimporte, ";
            Consulta = Consulta + "det_idarticulo ";
            Consulta = Consulta + "FROM almacenesentradas ";
            Consulta = Consulta + "INNER JOIN almacenesentradasdetalle ";
            Consulta = Consulta + "ON alm_id = det_id ";
            // Year comes from the local clock each call, so the same Mes covers a different year
            // after the year changes.
            Consulta = Consulta + "WHERE YEAR(alm_fecha) = " + DateTime.Now.Year;
            Consulta = Consulta + " AND alm_idsucursaldestino = " + IdSucursal;
            Consulta = Consulta + " AND det_idarticulo = " + IdArticulo;
            if (Mes > 0)
            {
                Consulta = Consulta + " AND MONTH(alm_fecha) = " + Mes;
            }
            Consulta = Consulta + " GROUP BY ";
            Consulta = Consulta + " alm_idsucursaldestino, ";
            Consulta = Consulta + " det_descripcion, ";
            Consulta = Consulta + " det_idarticulo ";

            return ClassConexion.LeerTablaNubeMy(Consulta);
        }
        /// <summary>
        /// Same totals as the month overload, but over an inclusive calendar-day range instead of
        /// the current year.
        /// </summary>
        public DataTable LeerEntradaDetalle(int IdSucursal, int IdArticulo, DateTime Inicio, DateTime Fin)
        {
            string Consulta = "SELECT ";
            Consulta = Consulta + "alm_idsucursaldestino, ";
            Consulta = Consulta + "SUM(det_cantidadrecibida) AS det_cantidadrecibida, ";
            Consulta = Consulta + "det_descripcion, ";
            Consulta = Consulta + "SUM(det_costoimporte) AS det_costoimporte, ";
            Consulta = Consulta + "det_idarticulo ";
            Consulta = Consulta + "FROM almacenesentradas ";
            Consulta = Consulta + "INNER JOIN almacenesentradasdetalle ";
            Consulta = Consulta + "ON alm_id = det_id ";
            Consulta = Consulta + "WHERE DATE(alm_fecha) >= '" + Inicio.ToString("yyyy-MM-dd") + "' ";
            Consulta = Consulta + " AND DATE(alm_fecha) <= '" + Fin.ToString("yyyy-MM-dd") + "' ";
            Consulta = Consulta + " AND alm_idsucursaldestino = " + IdSucursal;
            Consulta = Consulta + " AND det_idarticulo = " + IdArticulo;
            Consulta = Consulta + " GROUP BY ";
            Consulta = Consulta + " alm_idsucursaldestino, ";
            Consulta = Consulta + " det_descripcion, ";
            Consulta = Consulta + " det_idarticulo ";

            return ClassConexion.LeerTablaNubeMy(Consulta);
        }
        /// <summary>
        /// Totals every article the branch received in the current year, optionally in one month,
        /// except those listed in ListaArticulosVendidos. Example: "4, 9,x" becomes NOT IN(4,9). A
        /// null or empty list, or one with no valid numbers, adds no exclusion, so all articles are
        /// returned.
        /// </summary>
        public DataTable LeerEntradaDetalle(int IdSucursal, string ListaArticulosVendidos, int Mes)
        {
            string Consulta = "SELECT ";
            Consulta = Consulta + "alm_idsucursaldestino, ";
            Consulta = Consulta + "SUM(det_cantidadrecibida) AS det_cantidadrecibida, ";
            Consulta = Consulta + "det_descripcion, ";
            Consulta = Consulta + "SUM(det_costoimporte) AS det_costoimporte, ";
            Consulta = Consulta + "det_idarticulo ";
            Consulta = Consulta + "FROM almacenesentradas ";
            Consulta = Consulta + "INNER JOIN almacenesentradasdetalle ";
            Consulta = Consulta + "ON alm_id = det_id ";
            Consulta = Consulta + "WHERE YEAR(alm_fecha) = " + DateTime.Now.Year;
            Consulta = Consulta + " AND alm_idsucursaldestino = " + IdSucursal;
            // ListaEnteros runs twice here, once to test for empty and once to build the list.
            // Both calls get the same input and return the same text, so only whole numbers reach
            // the SQL.
            Consulta = Consulta + (ListaEnteros(ListaArticulosVendidos) == "" ? "" : " AND det_idarticulo NOT IN(" + ListaEnteros(ListaArticulosVendidos) + ") ");
            if (Mes > 0)
            {
                Consulta = Consulta + " AND MONTH(alm_fecha) = " + Mes;
            }
            Consulta = Consulta + " GROUP BY ";
            Consulta = Consulta + " alm_idsucursaldestino, ";
            Consulta = Consulta + " det_descripcion, ";
            Consulta = Consulta + " det_idarticulo ";

            return ClassConexion.LeerTablaNubeMy(Consulta);
        }
        /// <summary>
        /// Date-range form of the exclusion query above. It has the same inclusive day bounds and
        /// the same empty-list rule.
        /// </summary>
        public DataTable LeerEntradaDetalle(int IdSucursal, string ListaArticulosVendidos, DateTime Inicio, DateTime Fin)
        {
            string Consulta = "SELECT ";
            Consulta = Consulta + "alm_idsucursaldestino, ";
            Consulta = Consulta + "SUM(det_cantidadrecibida) AS det_cantidadrecibida, ";
            Consulta = Consulta + "det_descripcion, ";
            Consulta = Consulta + "SUM(det_costoimporte) AS det_costoimporte, ";
            Consulta = Consulta + "det_idarticulo ";
            Consulta = Consulta + "FROM almacenesentradas ";
            Consulta = Consulta + "INNER JOIN almacenesentradasdetalle ";
            Consulta = Consulta + "ON alm_id = det_id ";
            Consulta = Consulta + "WHERE DATE(alm_fecha) >= '" + Inicio.ToString("yyyy-MM-dd") + "' ";
            Consulta = Consulta + " AND DATE(alm_fecha) <= '" + Fin.ToString("yyyy-MM-dd") + "' ";
            Consulta = Consulta + " AND alm_idsucursaldestino = " + IdSucursal;
            Consulta = Consulta + (ListaEnteros(ListaArticulosVendidos) == "" ? "" : " AND det_idarticulo NOT IN(" + ListaEnteros(ListaArticulosVendidos) + ") ");
            Consulta = Consulta + " GROUP BY ";
            Consulta = Consulta + " alm_idsucursaldestino, ";
            Consulta = Consulta + " det_descripcion, ";
            Consulta = Consulta + " det_idarticulo ";

            return ClassConexion.LeerTablaNubeMy(Consulta);
        }
        /// <summary>
        /// Deletes every item row of the header, since all of them share det_id; the header row
        /// itself stays.
        /// </summary>
        public bool BorrarEntradaDetalle(int IdEntrada)
        {
            string Consulta = "DELETE FROM almacenesentradasdetalle WHERE det_id = @det_id";
            MySqlCommand Comando = new MySqlCommand(Consulta);
            Comando.Parameters.AddWithValue("@det_id", IdEntrada);

            return ClassConexion.EjecutarComandoNubeMy(Comando);
        }
        /// <summary>
        /// Turns a comma-separated string into a clean list of integers for an IN clause. Example:
        /// " 12,abc, 007 ,," becomes "12,7": entries are trimmed, non-numbers, blanks and values
        /// outside the int range are dropped, and "007" is rewritten as "7". Duplicates are kept.
        /// It returns an empty string when nothing parses, which callers read as "no filter".
        /// </summary>
        private string ListaEnteros(string Lista)
        {
            // Null and empty input return early because Split cannot be called on null.
            if (string.IsNullOrEmpty(Lista))
            {
                return "";
            }
            List<string> Valores = new List<string>();
            foreach (string Valor in Lista.Split(','))
            {
                int Numero;
                // int.TryParse accepts a leading sign, so "-3" and "+5" are kept, as -3 and 5.
                if (int.TryParse(Valor.Trim(), out Numero))
                {
                    Valores.Add(Numero.ToString());
                }
            }
            // Joins with commas only, with no spaces or trailing comma, so the result can go
            // straight inside the parentheses.
            return string.Join(",", Valores);
        }
    }
}
