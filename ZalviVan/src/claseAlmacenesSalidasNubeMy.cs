/*
 * Stores and reads warehouse exit records in the MySQL cloud database through claseConexion's
 * NubeMy methods. A header row lives in almacenessalidas, keyed by alm_id, and any number of line
 * rows live in almacenessalidasdetalle, whose det_id holds that header's alm_id. Writes build
 * parameterized MySqlCommand objects and return the bool from EjecutarComandoNubeMy, while reads
 * build SQL text and return a DataTable from LeerTablaNubeMy. A header must be inserted and its
 * alm_id obtained before lines can point to it, because InsertDetalleSalida takes that id as a
 * plain argument. Removing a whole exit takes both BorrarSalidaDetalle and BorrarSalida, since
 * neither touches the other's table.
 */
using System;
using System.Windows.Forms;
using System.Data;
using MySql.Data.MySqlClient;

namespace ZalviVan
{
    public class claseAlmacenesSalidasNubeMy
    {
        /// <summary>
        /// Every method sends its command or SQL text through this one instance; no connection is
        /// opened or held in this class itself.
        /// </summary>
        claseConexion ClassConexion = new claseConexion();

        public claseAlmacenesSalidasNubeMy()
        {

        }

        /// <summary>
        /// Writes one header with all eighteen columns, including the stock-count mark and its
        /// date, so a new exit can be created already counted. Totals arrive as strings and are
        /// bound as given, with no parsing or rounding here. The new row's alm_id is not returned,
        /// only success.
        /// </summary>
        public bool InsertSalida(DateTime Fecha, string totalprecio, string totalcosto, string totaliva, string totalimpuesto,
            int IdSucursalOrigen, int IdSucursalDestino, string NombreSucursalOrigen, string NombreSucursalDestino,
            int IdAlmacenOrigen, int IdAlmacenDestino, string NombreAlmacenOrigen, string nombreAlmacenDestino,
            int IdEmpleado, string NombreEmpleado, int inventario, DateTime fechainventario, string Comentarios)
        {
            // MySQL accepts INSERT without INTO. Each column in the first list lines up by
            // position with the placeholder of the same name in the VALUES list.
            MySqlCommand ComandoMySql = new MySqlCommand("INSERT almacenessalidas " +
                "(alm_fecha, " +
                "alm_totalprecio, " +
                "alm_totalcosto, " +
                "alm_totaliva, " +
                "alm_totalimpuesto, " +
                "alm_idsucursalorigen, " +
                "alm_idsucursaldestino, " +
                "alm_nombresucursalorigen, " +
                "alm_nombresucursaldestino, " +
                "alm_idalmacenorigen, " +
                "alm_idalmacendestino, " +
                "alm_nombrealmacenorigen, " +
                "alm_nombrealmacendestino, " +
                "alm_idempleado, " +
                "alm_nombreempleado, " +
                "alm_inventario, " +
                "alm_fechainventario, " +
                "alm_comentarios) " +
                "VALUES " +
                "(@alm_fecha, " +
                "@alm_totalprecio, " +
                "@alm_totalcosto, " +
                "@alm_totaliva, " +
                "@alm_totalimpuesto, " +
                "@alm_idsucursalorigen, " +
                "@alm_idsucursaldestino, " +
                "@alm_nombresucursalorigen, " +
                "@alm_nombresucursaldestino, " +
                "@alm_idalmacenorigen, " +
                "@alm_idalmacendestino, " +
                "@alm_nombrealmacenorigen, " +
                "@alm_nombrealmacendestino, " +
                "@alm_idempleado, " +
                "@alm_nombreempleado, " +
                "@alm_inventario, " +
                "@alm_fechainventario, " +
                "@alm_comentarios) ");

            ComandoMySql.Parameters.AddWithValue("@alm_fecha", Fecha);
            ComandoMySql.Parameters.AddWithValue("@alm_totalprecio", totalprecio);
            ComandoMySql.Parameters.AddWithValue("@alm_totalcosto", totalcosto);
            ComandoMySql.Parameters.AddWithValue("@alm_totaliva", totaliva);
            ComandoMySql.Parameters.AddWithValue("@alm_totalimpuesto", totalimpuesto);
            ComandoMySql.Parameters.AddWithValue("@alm_idsucursalorigen", IdSucursalOrigen);
            ComandoMySql.Parameters.AddWithValue("@alm_idsucursaldestino", IdSucursalDestino);
            ComandoMySql.Parameters.AddWithValue("@alm_nombresucursalorigen", NombreSucursalOrigen);
            ComandoMySql.Parameters.AddWithValue("@alm_nombresucursaldestino", NombreSucursalDestino);
            ComandoMySql.Parameters.AddWithValue("@alm_idalmacenorigen", IdAlmacenOrigen);
            ComandoMySql.Parameters.AddWithValue("@alm_idalmacendestino", IdAlmacenDestino);
            ComandoMySql.Parameters.AddWithValue("@alm_nombrealmacenorigen", NombreAlmacenOrigen);
            ComandoMySql.Parameters.AddWithValue("@alm_nombrealmacendestino", nombreAlmacenDestino);
            ComandoMySql.Parameters.AddWithValue("@alm_idempleado", IdEmpleado);
            ComandoMySql.Parameters.AddWithValue("@alm_nombreempleado", NombreEmpleado);
            ComandoMySql.Parameters.AddWithValue("@alm_inventario", inventario);
            ComandoMySql.Parameters.AddWithValue("@alm_fechainventario", fechainventario);
            ComandoMySql.Parameters.AddWithValue("@alm_comentarios", Comentarios);

            // Returns whatever EjecutarComandoNubeMy reports; a failed insert is neither retried
            // nor raised here.
            return ClassConexion.EjecutarComandoNubeMy(ComandoMySql);
        }

        public int UltimaSalidaIngresada()
        {
            // Reads the largest alm_id in the whole table rather than an id tied to a particular
            // insert call; with rows 1, 2 and 7 present it returns 7. How an empty table comes
            // back is left to LeerIntNubeMy.
            string Comando = "SELECT MAX(alm_id) AS alm_id FROM almacenessalidas";
            return ClassConexion.LeerIntNubeMy(Comando);
        }

        /// <summary>
        /// Rewrites the whole header except the totals and the stock-count mark; the count
        /// fields are changed only through UpdateInventario.
        /// </summary>
        public bool UpdateSalida(int IdSalida, DateTime Fecha, int IdSucursalOrigen, int IdSucursalDestino, string NombreSucursalOrigen, string NombreSucursalDestino,
            int IdAlmacenOrigen, int IdAlmacenDestino, string NombreAlmacenOrigen, string nombreAlmacenDestino, int IdEmpleado, string NombreEmpleado, string comentarios)
        {
            // Only the row whose alm_id matches is changed; an unknown id changes nothing, and
            // whether that counts as success is up to EjecutarComandoNubeMy.
            MySqlCommand ComandoMySql = new MySqlCommand("UPDATE almacenessalidas SET " +
                "alm_fecha = @alm_fecha, " +
                "alm_totalprecio = alm_totalprecio, " +
                "alm_totalcosto = alm_totalcosto, " +
                "alm_idsucursalorigen = @alm_idsucursalorigen, " +
                "alm_idsucursaldestino = @alm_idsucursaldestino, " +
                "alm_nombresucursalorigen = @alm_nombresucursalorigen, " +
                "alm_nombresucursaldestino = @alm_nombresucursaldestino, " +
                "alm_idalmacenorigen = @alm_idalmacenorigen, " +
                "alm_idalmacendestino = @alm_idalmacendestino, " +
                "alm_nombrealmacenorigen = @alm_nombrealmacenorigen, " +
                "alm_nombrealmacendestino = @alm_nombrealmacendestino, " +
                "alm_idempleado = @alm_idempleado, " +
                "alm_nombreempleado = @alm_nombreempleado, " +
                "alm_comentarios = @alm_comentarios " +
                "WHERE alm_id = @alm_id"
                );

            // Parameters are matched by name, so the order in which they are added does not have
            // to follow the SET list.
            ComandoMySql.Parameters.AddWithValue("@alm_id", IdSalida);
            ComandoMySql.Parameters.AddWithValue("@alm_fecha", Fecha);
            // Price and cost totals keep whatever the header held before; these two parameters
            // are not referenced by the statement.
            ComandoMySql.Parameters.AddWithValue("@alm_totalprecio", "0");
            ComandoMySql.Parameters.AddWithValue("@alm_totalcosto", "0");
            ComandoMySql.Parameters.AddWithValue("@alm_idsucursalorigen", IdSucursalOrigen);
            ComandoMySql.Parameters.AddWithValue("@alm_idsucursaldestino", IdSucursalDestino);
            ComandoMySql.Parameters.AddWithValue("@alm_nombresucursalorigen", NombreSucursalOrigen);
            ComandoMySql.Parameters.AddWithValue("@alm_nombresucursaldestino", NombreSucursalDestino);
            ComandoMySql.Parameters.AddWithValue("@alm_idalmacenorigen", IdAlmacenOrigen);
            ComandoMySql.Parameters.AddWithValue("@alm_idalmacendestino", IdAlmacenDestino);
            ComandoMySql.Parameters.AddWithValue("@alm_nombrealmacenorigen", NombreAlmacenOrigen);
            ComandoMySql.Parameters.AddWithValue("@alm_nombrealmacendestino", nombreAlmacenDestino);
            ComandoMySql.Parameters.AddWithValue("@alm_idempleado", IdEmpleado);
            ComandoMySql.Parameters.AddWithValue("@alm_nombreempleado", NombreEmpleado);
            ComandoMySql.Parameters.AddWithValue("@alm_comentarios", comentarios);

            return ClassConexion.EjecutarComandoNubeMy(ComandoMySql);
        }

        public bool UpdateInventario(int IdSalida, DateTime Fecha)
        {
            // Marks one header as counted. alm_inventario is always set to 1 and
            // alm_fechainventario to the given date, and this class has no call that sets the mark
            // back to 0.
            MySqlCommand ComandoMySql = new MySqlCommand("UPDATE almacenessalidas SET " +
                "alm_fechainventario = @alm_fechainventario, " +
                "alm_inventario = @alm_inventario " +
                "WHERE alm_id = @alm_id"
                );

            ComandoMySql.Parameters.AddWithValue("@alm_id", IdSalida);
            ComandoMySql.Parameters.AddWithValue("@alm_fechainventario", Fecha);
            ComandoMySql.Parameters.AddWithValue("@alm_inventario", 1);

            return ClassConexion.EjecutarComandoNubeMy(ComandoMySql);
        }

        public DataTable LeerSalida(int IdSalida)
        {
            // Returns every column of the header whose alm_id equals the id, as the DataTable
            // built by LeerTablaNubeMy.
            string Comando = "SELECT * ";
            Comando = Comando + "FROM almacenessalidas ";
            Comando = Comando + "WHERE alm_id = " + IdSalida.ToString();

            return ClassConexion.LeerTablaNubeMy(Comando);
        }

        public DataTable LeerSalidas(string Letra)
        {
            // Text that Convert.ToInt32 cannot parse, such as "A12" or a number beyond the int
            // range, is caught and leaves Folio at 0, so the lookup becomes alm_id = 0. By
            // contrast, "125" becomes alm_id = 125. Despite the plural name, it matches on a
            // single folio.
            int Folio = 0;
            try
            {
                Folio = Convert.ToInt32(Letra);
            }
            catch (Exception){}

            string Comando = "SELECT * ";
            Comando = Comando + "FROM almacenessalidas ";
            Comando = Comando + "WHERE alm_id = " + Folio.ToString();

            return ClassConexion.LeerTablaNubeMy(Comando);
        }

        public DataTable LeerSalidas(int Anio, int Mes)
        {
            string Comando = "SELECT * ";
            Comando = Comando + "FROM almacenessalidas ";
            Comando = Comando + "WHERE YEAR(alm_fecha) = " + Anio.ToString();
            // The year filter always applies. The month is added only when Mes is above zero, so
            // Mes 0 returns the whole year and Mes 3 appends " AND MONTH(alm_fecha) = 3".
            if (Mes > 0)
            {
                Comando = Comando + " AND MONTH(alm_fecha) = " + Mes.ToString();
            }
            // Rows come newest first, by full date and time.
            Comando = Comando + " ORDER BY alm_fecha DESC";

            return ClassConexion.LeerTablaNubeMy(Comando);
        }

        public DataTable LeerSalidas(DateTime FechaInicio, DateTime FechaFin)
        {
            string Comando = "SELECT * ";
            Comando = Comando + "FROM almacenessalidas ";
            // Only the date part of each bound is written, and DATE() drops the time of alm_fecha,
            // so both ends are whole days and inclusive. A start and end on the same day return
            // all of that day's exits, while a start later than the end matches nothing.
            Comando = Comando + "WHERE DATE(alm_fecha) >= '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
            Comando = Comando + "AND DATE(alm_fecha) <= '" + FechaFin.ToString("yyyy-MM-dd") + "' ";
            Comando = Comando + "ORDER BY alm_fecha DESC";

            return ClassConexion.LeerTablaNubeMy(Comando);
        }

        public bool BorrarSalida(int IdSalida)
        {
            MySqlCommand ComandoMySql = new MySqlCommand("DELETE FROM almacenessalidas WHERE alm_id = @alm_id");

            ComandoMySql.Parameters.AddWithValue("@alm_id", IdSalida);

            return ClassConexion.EjecutarComandoNubeMy(ComandoMySql);
        }

        /// <summary>
        /// Changes only alm_comentarios, leaving every other header column as it was.
        /// </summary>
        public bool UpdateComentarios(int IdSalida, string Comentarios)
        {
            MySqlCommand ComandoMySql = new MySqlCommand("UPDATE almacenessalidas SET " +
                "alm_comentarios = @alm_comentarios " +
                "WHERE alm_id = @alm_id ");

            ComandoMySql.Parameters.AddWithValue("@alm_id", IdSalida);
            ComandoMySql.Parameters.AddWithValue("@alm_comentarios", Comentarios);

            return ClassConexion.EjecutarComandoNubeMy(ComandoMySql);
        }

        public bool InsertDetalleSalida(int IdSalida, string Cantidad,string Cantidad2, string Descripcion, int idumc, decimal contenido, 
            int idumv, decimal cantidadfinal, string Costo, string CostoImporte, string Precio, string Importe, int Idarticulo)
        {
            // det_id receives the header's alm_id rather than a line number, so all lines of one
            // exit share the same det_id. Cantidad and Cantidad2 are bound as text next to the
            // decimal contenido and cantidadfinal, with no check here that they agree.
            MySqlCommand ComandoMySql = new MySqlCommand("INSERT almacenessalidasdetalle " +
                "(det_id, " +
                "det_cantidad, " +
                "det_cantidad2, " +
                "det_descripcion, " +
                "det_idumc, " +
                "det_contenido, " +
                "det_idumv, " +
                "det_cantidadfinal, " +
                "det_costo, " +
                "det_costoimporte, " +
                "det_precio, " +
                "det_importe, " +
                "det_idarticulo) " +
                "VALUES " +
                "(@det_id, " +
                "@det_cantidad, " +
                "@det_cantidad2, " +
                "@det_descripcion, " +
                "@det_idumc, " +
                "@det_contenido, " +
                "@det_idumv, " +
                "@det_cantidadfinal, " +
                "@det_costo, " +
                "@det_costoimporte, " +
                "@det_precio, " +
                "@det_importe, " +
                "@det_idarticulo)");

            ComandoMySql.Parameters.AddWithValue("@det_id", IdSalida);
            ComandoMySql.Parameters.AddWithValue("@det_cantidad", Cantidad);
            ComandoMySql.Parameters.AddWithValue("@det_cantidad2", Cantidad2);
            ComandoMySql.Parameters.AddWithValue("@det_descripcion", Descripcion);
            ComandoMySql.Parameters.AddWithValue("@det_idumc", idumc);
            ComandoMySql.Parameters.AddWithValue("@det_contenido", contenido);
            ComandoMySql.Parameters.AddWithValue("@det_idumv", idumv);
            ComandoMySql.Parameters.AddWithValue("@det_cantidadfinal", cantidadfinal);
            ComandoMySql.Parameters.AddWithValue("@det_costo", Costo);
            ComandoMySql.Parameters.AddWithValue("@det_costoimporte", CostoImporte);
            ComandoMySql.Parameters.AddWithValue("@det_precio", Precio);
            ComandoMySql.Parameters.AddWithValue("@det_importe", Importe);
            ComandoMySql.Parameters.AddWithValue("@det_idarticulo", Idarticulo);

            return ClassConexion.EjecutarComandoNubeMy(ComandoMySql);
        }

        public bool BorrarSalidaDetalle(int IdSalida)
        {
            // Removes every line whose det_id equals the header id in one statement, since lines
            // are grouped only by that column. Replacing an exit's lines means calling this and
            // then InsertDetalleSalida once per line.
            MySqlCommand ComandoMySql = new MySqlCommand("DELETE FROM almacenessalidasdetalle WHERE det_id = @det_id");

            ComandoMySql.Parameters.AddWithValue("@det_id", IdSalida);

            return ClassConexion.EjecutarComandoNubeMy(ComandoMySql);
        }

        public DataTable LeerSalidaDetalle(int IdSalida)
        {
            string Comando = "SELECT * ";
            Comando = Comando + "FROM almacenessalidasdetalle ";
            // Returns all lines of one exit in whatever order MySQL yields, since no ORDER BY is
            // given.
            Comando = Comando + "WHERE det_id = " + IdSalida.ToString();

            return ClassConexion.LeerTablaNubeMy(Comando);
        }
    }
}
