/*
 * Stores and reads quick warehouse outbound records on a SQL Server database through
 * System.Data.SqlClient: headers go in almacenessalidasmulti and item lines in
 * almacenessalidasmultidetalle, linked by alm_id on the header and det_idsalida on each line.
 * Writes build a SqlCommand with named parameters and return the bool from claseConexion's
 * EjecutarComandoNube. Reads assemble SQL text and return a DataTable from LeerTablaNube, or an
 * int from LeerIntNube. Headers and lines are inserted, updated and deleted by separate calls, one
 * statement each, and no method here covers both tables in one step.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;

namespace ZalviVan
{
    public class claseAlmacenesSalidasRapidaNube
    {

        /// <summary>
        /// Every method sends its statement through this one claseConexion object, created with the
        /// instance; no other state is kept between calls.
        /// </summary>
        claseConexion ClassC = new claseConexion();

        public claseAlmacenesSalidasRapidaNube()
        {
        }

        /// <summary>
        /// Writes a header with the alm_id the caller passes in. This method neither generates nor
        /// checks the id; SiguienteSalida offers MAX+1 as a candidate. The four totals arrive as
        /// strings and are bound unchanged.
        /// </summary>
        public bool InsertSalida(int idsalida, Int32 idsucursal, Int32 idterminal, DateTime fecha, string totalprecio, string totalcosto,
            string totaliva, string totalimpuesto, Int32 idempleado, string empleado, Int32 inventario, DateTime fechainventario,
            string comentarios)
        {
            SqlCommand sqlComandoA = new SqlCommand("INSERT almacenessalidasmulti " +
                "(alm_id, " +
                "alm_idsucursal, " +
                "alm_idterminal, " +
                "alm_fecha, " +
                "alm_totalprecio, " +
                "alm_totalcosto, " +
                "alm_totaliva, " +
                "alm_totalimpuesto, " +
                "alm_idempleado, " +
                "alm_nombreempleado, " +
                "alm_inventario, " +
                "alm_fechainventario, " +
                "alm_comentarios) " +
                "VALUES " +
                "(@alm_id, " +
                "@alm_idsucursal, " +
                "@alm_idterminal, " +
                "@alm_fecha, " +
                "@alm_totalprecio, " +
                "@alm_totalcosto, " +
                "@alm_totaliva, " +
                "@alm_totalimpuesto, " +
                "@alm_idempleado, " +
                "@alm_nombreempleado, " +
                "@alm_inventario, " +
                "@alm_fechainventario, " +
                "@alm_comentarios) ");
            // Each name here must match a placeholder in the VALUES list. AddWithValue infers the
            // parameter type from the .NET value, so ints, DateTimes and strings are each bound
            // with their own type.
            sqlComandoA.Parameters.AddWithValue("@alm_id", idsalida);
            sqlComandoA.Parameters.AddWithValue("@alm_idsucursal", idsucursal);
            sqlComandoA.Parameters.AddWithValue("@alm_idterminal", idterminal);
            sqlComandoA.Parameters.AddWithValue("@alm_fecha", fecha);
            sqlComandoA.Parameters.AddWithValue("@alm_totalprecio", totalprecio);
            sqlComandoA.Parameters.AddWithValue("@alm_totalcosto", totalcosto);
            sqlComandoA.Parameters.AddWithValue("@alm_totaliva", totaliva);
            sqlComandoA.Parameters.AddWithValue("@alm_totalimpuesto", totalimpuesto);
            sqlComandoA.Parameters.AddWithValue("@alm_idempleado", idempleado);
            sqlComandoA.Parameters.AddWithValue("@alm_nombreempleado", empleado);
            // The inventory flag and its date are stored as passed. Later, UpdateInventario
            // overwrites both with 1 and a new date.
            sqlComandoA.Parameters.AddWithValue("@alm_inventario", inventario);
            sqlComandoA.Parameters.AddWithValue("@alm_fechainventario", fechainventario);
            sqlComandoA.Parameters.AddWithValue("@alm_comentarios", comentarios);
            return ClassC.EjecutarComandoNube(sqlComandoA);
        }

        /// <summary>
        /// ISNULL turns the NULL that MAX returns on an empty table into 0. So no rows gives 0 + 1
        /// = 1, and a highest id of 41 gives 42. Only the maximum is read, so ids left free by
        /// deleting lower headers are not handed out again.
        /// </summary>
        public int SiguienteSalida()
        {
            string query = "SELECT ISNULL(MAX(alm_id), 0) + 1 AS alm_id FROM almacenessalidasmulti";
            return ClassC.LeerIntNube(query);
        }

        /// <summary>
        /// Rewrites the header fields except alm_inventario and alm_fechainventario, which only
        /// UpdateInventario changes, and the totals, which keep the values stored on insert. Item
        /// lines are not touched.
        /// </summary>
        public bool UpdateSalida(int idsalida, Int32 idsucursal, Int32 idterminal, DateTime fecha, Int32 idempleado,
            string empleado, string comentarios)
        {
            // Matches on alm_id alone, so an id with no row changes nothing. Whether zero affected
            // rows makes the result false is decided inside EjecutarComandoNube.
            SqlCommand sqlComandoA = new SqlCommand("UPDATE almacenessalidasmulti SET " +
                "alm_idsucursal = @alm_idsucursal, " +
                "alm_idterminal = @alm_idterminal, " +
                "alm_fecha = @alm_fecha, " +
                "alm_idempleado = @alm_idempleado, " +
                "alm_nombreempleado = @alm_nombreempleado, " +
                "alm_comentarios = @alm_comentarios " +
                "WHERE alm_id = @alm_id");
            sqlComandoA.Parameters.AddWithValue("@alm_id", idsalida);
            sqlComandoA.Parameters.AddWithValue("@alm_idsucursal", idsucursal);
            sqlComandoA.Parameters.AddWithValue("@alm_idterminal", idterminal);
            sqlComandoA.Parameters.AddWithValue("@alm_fecha", fecha);
            sqlComandoA.Parameters.AddWithValue("@alm_idempleado", idempleado);
            sqlComandoA.Parameters.AddWithValue("@alm_nombreempleado", empleado);
            sqlComandoA.Parameters.AddWithValue("@alm_comentarios", comentarios);
            return ClassC.EjecutarComandoNube(sqlComandoA);
        }

        /// <summary>
        /// Marks a header as counted: alm_inventario is always set to the constant 1 and
        /// alm_fechainventario to the given date, whatever they held before. Calling it again only
        /// rewrites the date, and no method here sets the flag back.
        /// </summary>
        public bool UpdateInventario(int idsalida, DateTime fecha)
        {
            SqlCommand sqlComandoA = new SqlCommand("UPDATE almacenessalidasmulti SET " +
                "alm_fechainventario = @alm_fechainventario, " +
                "alm_inventario = @alm_inventario " +
                "WHERE alm_id = @alm_id");
            sqlComandoA.Parameters.AddWithValue("@alm_id", idsalida);
            sqlComandoA.Parameters.AddWithValue("@alm_fechainventario", fecha);
            sqlComandoA.Parameters.AddWithValue("@alm_inventario", 1);
            return ClassC.EjecutarComandoNube(sqlComandoA);
        }

        /// <summary>
        /// Reads one header with the branch name from sucursales (alm_idsucursal = suc_id) and the
        /// employee name from empleados (alm_idempleado = empl_id). Both joins are INNER, so a
        /// header whose branch or employee id has no match gives an empty table even though the row
        /// exists. The stored alm_nombreempleado is not selected; empl_nombre is returned instead.
        /// </summary>
        public DataTable LeerSalida(int idsalida)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT ");
            sb.AppendLine("alm_id, ");
            sb.AppendLine("alm_idsucursal, ");
            sb.AppendLine("alm_idterminal, ");
            sb.AppendLine("alm_fecha, ");
            sb.AppendLine("alm_totalprecio, ");
            sb.AppendLine("alm_totalcosto, ");
            sb.AppendLine("alm_totaliva, ");
            sb.AppendLine("alm_totalimpuesto, ");
            sb.AppendLine("alm_idempleado, ");
            sb.AppendLine("alm_inventario, ");
            sb.AppendLine("alm_fechainventario, ");
            sb.AppendLine("alm_comentarios, ");
            sb.AppendLine("suc_nombreinterno, ");
            sb.AppendLine("empl_nombre ");
            sb.AppendLine("FROM almacenessalidasmulti ");
            sb.AppendLine("INNER JOIN sucursales ");
            sb.AppendLine("ON alm_idsucursal = suc_id ");
            sb.AppendLine("INNER JOIN empleados ");
            sb.AppendLine("ON alm_idempleado = empl_id ");
            // idsalida is formatted straight into the text rather than bound. Being an int, it can
            // only contribute digits and an optional minus sign.
            sb.AppendFormat("WHERE alm_id = {0};", idsalida);
            return ClassC.LeerTablaNube(sb.ToString());
        }



        /// <summary>
        /// Looks up a header by an id typed as text. Convert.ToInt32 throws on text that is not a
        /// whole number or that overflows Int32, and the empty catch then leaves numero at 0, so
        /// "abc" runs WHERE alm_id = 0. A null string converts to 0 without throwing. Raw header
        /// columns only, no joins.
        /// </summary>
        public DataTable LeerSalidas(string Letra)
        {
            Int32 numero = 0;
            try
            {
                numero = Convert.ToInt32(Letra);
            }
            catch (Exception)
            {
            }

            string Leer = "SELECT * ";
            Leer += "FROM almacenessalidasmulti ";
            Leer = Leer + "WHERE alm_id = " + numero.ToString();
            return ClassC.LeerTablaNube(Leer);
        }

        /// <summary>
        /// Filters by year, and by month only when Mes is above 0. For example, Mes 3 keeps that
        /// year's March, while Mes 0 or a negative value keeps the whole year. Neither value is
        /// range-checked, so Mes 13 simply matches nothing.
        /// </summary>
        public DataTable LeerSalidas(Int32 Anio, Int32 Mes)
        {
            string Leer = "SELECT * ";
            Leer += "FROM almacenessalidasmulti ";
            Leer = Leer + "WHERE YEAR(alm_fecha) = " + Anio.ToString();
            if (Mes > 0)
            {
                Leer = Leer + " AND MONTH(alm_fecha) = " + Mes.ToString();
            }
            // Newest rows come first.
            Leer += " ORDER BY alm_fecha DESC";
            return ClassC.LeerTablaNube(Leer);
        }

        public DataTable LeerSalidas(DateTime FechaInicio, DateTime FechaFin)
        {
            string Leer = "SELECT * ";
            Leer += "FROM almacenessalidasmulti ";
            // BETWEEN includes both ends. The start date carries no time, so it begins at
            // midnight, and the end date gets 23:59:59 appended so it covers its whole day. A
            // FechaFin of the 5th therefore keeps rows stamped late on the 5th. Any time of day in
            // either argument is dropped by the yyyy-MM-dd format.
            Leer = Leer + "WHERE alm_fecha BETWEEN '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
            Leer = Leer + " AND '" + FechaFin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            Leer += " ORDER BY alm_fecha DESC";
            return ClassC.LeerTablaNube(Leer);
        }

        /// <summary>
        /// Deletes only the header row. Its lines in almacenessalidasmultidetalle remain until
        /// BorrarSalidaDetalle is called with the same id.
        /// </summary>
        public bool BorrarSalida(int idsalida)
        {
            SqlCommand sqlComandoA = new SqlCommand("DELETE FROM almacenessalidasmulti WHERE alm_id = @alm_id");
            sqlComandoA.Parameters.AddWithValue("@alm_id", idsalida);
            return ClassC.EjecutarComandoNube(sqlComandoA);
        }

        /// <summary>
        /// Changes only alm_comentarios; every other header column, the inventory flag included,
        /// keeps its stored value.
        /// </summary>
        public bool UpdateComentarios(int idsalida, string comentarios)
        {
            SqlCommand sqlComandoA = new SqlCommand("UPDATE almacenessalidasmulti SET " +
                "alm_comentarios = @alm_comentarios " +
                "WHERE alm_id = @alm_id ");
            sqlComandoA.Parameters.AddWithValue("@alm_id", idsalida);
            sqlComandoA.Parameters.AddWithValue("@alm_comentarios", comentarios);
            return ClassC.EjecutarComandoNube(sqlComandoA);
        }

        #region "DETALLE"

        /// <summary>
        /// Adds one item line tied to a header through det_idsalida, written as given without
        /// checking that such a header exists. Quantities, cost, tax, price and amount values are
        /// bound as the strings received, while contenido and cantidadfinal are decimals. Each line
        /// records both the origin and destination warehouse, by id and by name.
        /// </summary>
        public bool InsertDetalleSalida(int idsalida, int idarticulo, string cantidad, string cantidad2,
            string descripcion, int idumc, decimal contenido, int idumv, int idumv2, decimal cantidadfinal, string costo,
            string iva, string impuestos, string costoimporte, string precio, string importe,
            Int32 idalmacenorigen, Int32 idalmacendestino, string nombrealmacenorigen, string nombrealmacendestino)
        {
            SqlCommand sqlComandoA = new SqlCommand("INSERT almacenessalidasmultidetalle " +
                "(det_idsalida, " +
                "det_idarticulo, " +
                "det_cantidad, " +
                "det_cantidad2, " +
                "det_descripcion, " +
                "det_idumc, " +
                "det_contenido, " +
                "det_idumv, " +
                "det_idumv2, " +
                "det_cantidadfinal, " +
                "det_costo, " +
                "det_iva, " +
                "det_impuestos, " +
                "det_costoimporte, " +
                "det_precio, " +
                "det_importe, " +
                "det_idalmacenorigen, " +
                "det_idalmacendestino, " +
                "det_nombrealmacenorigen, " +
                "det_nombrealmacendestino) " +
                "VALUES " +
                "(@det_idsalida, " +
                "@det_idarticulo, " +
                "@det_cantidad, " +
                "@det_cantidad2, " +
                "@det_descripcion, " +
                "@det_idumc, " +
                "@det_contenido, " +
                "@det_idumv, " +
                "@det_idumv2, " +
                "@det_cantidadfinal, " +
                "@det_costo, " +
                "@det_iva, " +
                "@det_impuestos, " +
                "@det_costoimporte, " +
                "@det_precio, " +
                "@det_importe, " +
                "@det_idalmacenorigen, " +
                "@det_idalmacendestino, " +
                "@det_nombrealmacenorigen, " +
                "@det_nombrealmacendestino)");
            // The names bound here mirror the placeholders above one for one. A placeholder left
            // without a matching parameter makes SQL Server reject the statement when it runs.
            sqlComandoA.Parameters.AddWithValue("@det_idsalida", idsalida);
            sqlComandoA.Parameters.AddWithValue("@det_idarticulo", idarticulo);
            sqlComandoA.Parameters.AddWithValue("@det_cantidad", cantidad);
            sqlComandoA.Parameters.AddWithValue("@det_cantidad2", cantidad2);
            sqlComandoA.Parameters.AddWithValue("@det_descripcion", descripcion);
            sqlComandoA.Parameters.AddWithValue("@det_idumc", idumc);
            sqlComandoA.Parameters.AddWithValue("@det_contenido", contenido);
            sqlComandoA.Parameters.AddWithValue("@det_idumv", idumv);
            sqlComandoA.Parameters.AddWithValue("@det_idumv2", idumv2);
            sqlComandoA.Parameters.AddWithValue("@det_cantidadfinal", cantidadfinal);
            sqlComandoA.Parameters.AddWithValue("@det_costo", costo);
            sqlComandoA.Parameters.AddWithValue("@det_iva", iva);
            sqlComandoA.Parameters.AddWithValue("@det_impuestos", impuestos);
            sqlComandoA.Parameters.AddWithValue("@det_costoimporte", costoimporte);
            sqlComandoA.Parameters.AddWithValue("@det_precio", precio);
            sqlComandoA.Parameters.AddWithValue("@det_importe", importe);
            sqlComandoA.Parameters.AddWithValue("@det_idalmacenorigen", idalmacenorigen);
            sqlComandoA.Parameters.AddWithValue("@det_idalmacendestino", idalmacendestino);
            sqlComandoA.Parameters.AddWithValue("@det_nombrealmacenorigen", nombrealmacenorigen);
            sqlComandoA.Parameters.AddWithValue("@det_nombrealmacendestino", nombrealmacendestino);
            return ClassC.EjecutarComandoNube(sqlComandoA);
        }

        /// <summary>
        /// Removes every line of the given header in one statement; an id with no lines deletes
        /// nothing.
        /// </summary>
        public bool BorrarSalidaDetalle(int idsalida)
        {
            SqlCommand sqlComandoA = new SqlCommand("DELETE FROM almacenessalidasmultidetalle WHERE det_idsalida = @det_idsalida");
            sqlComandoA.Parameters.AddWithValue("@det_idsalida", idsalida);
            return ClassC.EjecutarComandoNube(sqlComandoA);
        }

        /// <summary>
        /// Returns all columns of every line for the header. There is no ORDER BY, so row order is
        /// whatever the server returns, and a header without lines gives an empty table.
        /// </summary>
        public DataTable LeerSalidaDetalle(int idsalida)
        {
            string Leer = "SELECT * ";
            Leer += "FROM almacenessalidasmultidetalle ";
            Leer = Leer + "WHERE det_idsalida = " + idsalida.ToString();
            return ClassC.LeerTablaNube(Leer);
        }

        #endregion

    }
}
