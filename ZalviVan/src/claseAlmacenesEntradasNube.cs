/*
 * Reads and writes warehouse entry records and their item lines in two tables, almacenesentradas
 * (headers keyed by alm_id) and almacenesentradasdetalle (lines whose det_id holds the header's
 * alm_id). Every statement goes through one shared claseConexion: writes are parameterized
 * SqlCommands handed to EjecutarComandoNube, which returns a Boolean, and reads are SQL strings
 * handed to LeerTablaNube or LeerIntNube. The usual order is to insert a header, get its id from
 * UltimaEntradaIngresada, then insert lines under that id. Reports join the two tables on alm_id =
 * det_id and total received quantities and cost per article for one destination branch.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace ZalviVan
{
    /// <summary>
    /// Holds no state besides the connection helper, so each call builds and runs its own statement
    /// independently; nothing here groups a header and its lines into one transaction.
    /// </summary>
    public class claseAlmacenesEntradasNube
    {
        /// <summary>
        /// Single connection helper shared by every method of this instance; all queries target its
        /// "Nube" methods.
        /// </summary>
        claseConexion ClassConexion = new claseConexion();
        public claseAlmacenesEntradasNube()
        {
        }
        /// <summary>
        /// Creates a header row from the given values. Both totals are always written as the text
        /// "0", whatever the lines will later contain, and the row's new alm_id is not returned
        /// here, so callers fetch it afterwards with UltimaEntradaIngresada.
        /// </summary>
        public Boolean InsertEntrada(Int32 IdTraspaso, DateTime Fecha, Int32 IdSucursalOrigen, Int32 IdSucursalDestino, String NombreSucursalOrigen,
            String NombreSucursalDestino, Int32 IdAlmacenOrigen, Int32 IdAlmacenDestino, String NombreAlmacenOrigen, String nombreAlmacenDestino,
            Int32 IdEmpleado, String NombreEmpleado, Int32 inventario, DateTime fechainventario, String Comentarios)
        {
            SqlCommand Comando = new SqlCommand(
                "INSERT almacenesentradas " +
                "(alm_idtraspaso, " +
                "alm_fecha, " +
                "alm_totalprecio, " +
                "alm_totalcosto, " +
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
                "(@alm_idtraspaso, " +
                "@alm_fecha, " +
                "@alm_totalprecio, " +
                "@alm_totalcosto, " +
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
                "@alm_comentarios)");
            Comando.Parameters.AddWithValue("@alm_idtraspaso", IdTraspaso);
            Comando.Parameters.AddWithValue("@alm_fecha", Fecha);
            // The totals are passed as strings, so AddWithValue types the parameters as text and
            // the database converts them to the column types.
            Comando.Parameters.AddWithValue("@alm_totalprecio", "0");
            Comando.Parameters.AddWithValue("@alm_totalcosto", "0");
            Comando.Parameters.AddWithValue("@alm_idsucursalorigen", IdSucursalOrigen);
            Comando.Parameters.AddWithValue("@alm_idsucursaldestino", IdSucursalDestino);
            Comando.Parameters.AddWithValue("@alm_nombresucursalorigen", NombreSucursalOrigen);
            Comando.Parameters.AddWithValue("@alm_nombresucursaldestino", NombreSucursalDestino);
            Comando.Parameters.AddWithValue("@alm_idalmacenorigen", IdAlmacenOrigen);
            Comando.Parameters.AddWithValue("@alm_idalmacendestino", IdAlmacenDestino);
            Comando.Parameters.AddWithValue("@alm_nombrealmacenorigen", NombreAlmacenOrigen);
            Comando.Parameters.AddWithValue("@alm_nombrealmacendestino", nombreAlmacenDestino);
            Comando.Parameters.AddWithValue("@alm_idempleado", IdEmpleado);
            Comando.Parameters.AddWithValue("@alm_nombreempleado", NombreEmpleado);
            Comando.Parameters.AddWithValue("@alm_inventario", inventario);
            Comando.Parameters.AddWithValue("@alm_fechainventario", fechainventario);
            Comando.Parameters.AddWithValue("@alm_comentarios", Comentarios);
            return ClassConexion.EjecutarComandoNube(Comando);
        }
        /// <summary>
        /// Returns MAX(alm_id), the highest id present in the whole table at the moment of the
        /// query, not an id tied to a particular insert. On an empty table MAX yields NULL, and
        /// what comes back then depends on LeerIntNube.
        /// </summary>
        public Int32 UltimaEntradaIngresada()
        {
            String SqlString = "SELECT MAX(alm_id) AS alm_id FROM almacenesentradas";
            return ClassConexion.LeerIntNube(SqlString);
        }
        /// <summary>
        /// Overwrites the header identified by IdEntrada with the given values and again resets
        /// both totals to "0". It leaves alm_inventario, alm_fechainventario and alm_comentarios
        /// unchanged; those columns change only through UpdateInventario and UpdateComentarios.
        /// </summary>
        public Boolean UpdateEntrada(Int32 IdEntrada, Int32 IdTraspaso, DateTime Fecha, Int32 IdSucursalOrigen, Int32 IdSucursalDestino, String NombreSucursalOrigen,
            String NombreSucursalDestino, Int32 IdAlmacenOrigen, Int32 IdAlmacenDestino, String NombreAlmacenOrigen, String nombreAlmacenDestino,
            Int32 IdEmpleado, String NombreEmpleado)
        {
            SqlCommand Comando = new SqlCommand(
                "UPDATE almacenesentradas SET " +
                "alm_idtraspaso = @alm_idtraspaso, " +
                "alm_fecha = @alm_fecha, " +
                "alm_totalprecio = @alm_totalprecio, " +
                "alm_totalcosto = @alm_totalcosto, " +
                "alm_idsucursalorigen = @alm_idsucursalorigen, " +
                "alm_idsucursaldestino = @alm_idsucursaldestino, " +
                "alm_nombresucursalorigen = @alm_nombresucursalorigen, " +
                "alm_nombresucursaldestino = @alm_nombresucursaldestino, " +
                "alm_idalmacenorigen = @alm_idalmacenorigen, " +
                "alm_idalmacendestino = @alm_idalmacendestino, " +
                "alm_nombrealmacenorigen = @alm_nombrealmacenorigen, " +
                "alm_nombrealmacendestino = @alm_nombrealmacendestino, " +
                "alm_idempleado = @alm_idempleado, " +
                "alm_nombreempleado = @alm_nombreempleado " +
                "WHERE alm_id = @alm_id");
            Comando.Parameters.AddWithValue("@alm_id", IdEntrada);
            Comando.Parameters.AddWithValue("@alm_idtraspaso", IdTraspaso);
            Comando.Parameters.AddWithValue("@alm_fecha", Fecha);
            Comando.Parameters.AddWithValue("@alm_totalprecio", "0");
            Comando.Parameters.AddWithValue("@alm_totalcosto", "0");
            Comando.Parameters.AddWithValue("@alm_idsucursalorigen", IdSucursalOrigen);
            Comando.Parameters.AddWithValue("@alm_idsucursaldestino", IdSucursalDestino);
            Comando.Parameters.AddWithValue("@alm_nombresucursalorigen", NombreSucursalOrigen);
            Comando.Parameters.AddWithValue("@alm_nombresucursaldestino", NombreSucursalDestino);
            Comando.Parameters.AddWithValue("@alm_idalmacenorigen", IdAlmacenOrigen);
            Comando.Parameters.AddWithValue("@alm_idalmacendestino", IdAlmacenDestino);
            Comando.Parameters.AddWithValue("@alm_nombrealmacenorigen", NombreAlmacenOrigen);
            Comando.Parameters.AddWithValue("@alm_nombrealmacendestino", nombreAlmacenDestino);
            Comando.Parameters.AddWithValue("@alm_idempleado", IdEmpleado);
            Comando.Parameters.AddWithValue("@alm_nombreempleado", NombreEmpleado);
            return ClassConexion.EjecutarComandoNube(Comando);
        }
        /// <summary>
        /// Marks the header whose alm_id equals IdSalida as inventoried, setting alm_inventario to
        /// the constant 1 and storing Fecha as the inventory date. No statement here sets the flag
        /// back.
        /// </summary>
        public Boolean UpdateInventario(Int32 IdSalida, DateTime Fecha)
        {
            SqlCommand Comando = new SqlCommand(
                "UPDATE almacenesentradas SET " +
                "alm_fechainventario = @alm_fechainventario, " +
                "alm_inventario = @alm_inventario " +
                "WHERE alm_id = @alm_id");
            Comando.Parameters.AddWithValue("@alm_id", IdSalida);
            Comando.Parameters.AddWithValue("@alm_fechainventario", Fecha);
            Comando.Parameters.AddWithValue("@alm_inventario", 1);
            return ClassConexion.EjecutarComandoNube(Comando);
        }
        /// <summary>
        /// Returns every column of the header with this id; the integer is concatenated into the
        /// SQL text instead of being passed as a parameter. A missing id gives whatever
        /// LeerTablaNube returns for no rows.
        /// </summary>
        public DataTable LeerEntrada(Int32 IdEntrada)
        {
            String SqlString = "SELECT * ";
            SqlString += "FROM almacenesentradas ";
            SqlString += "WHERE alm_id = " + IdEntrada;
            return ClassConexion.LeerTablaNube(SqlString);
        }
        /// <summary>
        /// Looks up one header by an id typed as text. If Letra is not a valid integer,
        /// Convert.ToInt32 throws, the exception is swallowed, and Numero stays 0, so the query
        /// asks for alm_id = 0. For example "15" queries id 15 and "abc" queries id 0; a null
        /// string also converts to 0.
        /// </summary>
        public DataTable LeerEntradas(String Letra)
        {
            Int32 Numero = 0;
            try
            {
                Numero = Convert.ToInt32(Letra);
            }
            catch (Exception) { }
            String SqlString = "SELECT * ";
            SqlString += "FROM almacenesentradas ";
            SqlString += "WHERE alm_id = " + Numero;
            return ClassConexion.LeerTablaNube(SqlString);
        }
        /// <summary>
        /// Lists headers dated in the current calendar year, taken from the machine clock at call
        /// time, newest first. Mes 1 to 12 narrows the list to that month, for example Mes = 3
        /// gives March of this year; Mes 0 or below skips the month filter and returns the whole
        /// year.
        /// </summary>
        public DataTable LeerEntradas(Int32 Mes)
        {
            String SqlString = "SELECT * ";
            SqlString += "FROM almacenesentradas ";
            SqlString += "WHERE YEAR(alm_fecha) = " + DateTime.Now.Year;
            if (Mes > 0)
            {
                SqlString += " AND MONTH(alm_fecha) = " + Mes;
            }
            SqlString += " ORDER BY alm_fecha DESC";
            return ClassConexion.LeerTablaNube(SqlString);
        }
        /// <summary>
        /// Lists headers between two days inclusive, newest first. Only the date part of each
        /// argument is used: the start becomes midnight of FechaInicio and the end becomes 23:59:59
        /// of FechaFin, so a range where both arguments are the same day returns that whole day.
        /// </summary>
        public DataTable LeerEntradas(DateTime FechaInicio, DateTime FechaFin)
        {
            String SqlString = "SELECT * ";
            SqlString += "FROM almacenesentradas ";
            SqlString += "WHERE alm_fecha BETWEEN '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
            SqlString += " AND '" + FechaFin.ToString("yyyy-MM-dd") + " 23:59:59' ";            
            SqlString += " ORDER BY alm_fecha DESC";
            return ClassConexion.LeerTablaNube(SqlString);
        }
        /// <summary>
        /// Deletes only the header row; its lines in almacenesentradasdetalle remain unless
        /// BorrarEntradaDetalle is also called with the same id.
        /// </summary>
        public Boolean BorrarEntrada(Int32 IdEntrada)
        {
            SqlCommand Comando = new SqlCommand("DELETE FROM almacenesentradas WHERE alm_id = @alm_id");
            Comando.Parameters.AddWithValue("@alm_id", IdEntrada);
            return ClassConexion.EjecutarComandoNube(Comando);
        }
        /// <summary>
        /// Replaces only the comment text of one header and leaves all other columns untouched.
        /// </summary>
        public Boolean UpdateComentarios(Int32 IdEntrada, String Comentarios)
        {
            SqlCommand Comando = new SqlCommand(
                "UPDATE almacenesentradas SET " +
                "alm_comentarios = @alm_comentarios " +
                "WHERE alm_id = @alm_id ");
            Comando.Parameters.AddWithValue("@alm_id", IdEntrada);
            Comando.Parameters.AddWithValue("@alm_comentarios", Comentarios);
            return ClassConexion.EjecutarComandoNube(Comando);
        }
        /// <summary>
        /// Adds one item line under a header. det_id is not a line key but the header's alm_id, so
        /// every line of an entry shares the same det_id, and the join in the report queries relies
        /// on that. The four quantity values arrive as strings and are bound as text, while
        /// content, final quantity, cost and price amounts are decimals.
        /// </summary>
        public Boolean InsertDetalleEntrada(Int32 IdEntrada, String CantidadEnviada, String CantidadRecibida,
            String CantidadEnviada2, String CantidadRecibida2, String Descripcion, Int32 idumc, decimal contenido,
            Int32 idumv, Int32 idumv2, decimal cantidadfinal, decimal Costo, decimal CostoImporte, decimal Precio, decimal Importe,
            Int32 Idarticulo)
        {
            SqlCommand Comando = new SqlCommand(
                "INSERT almacenesentradasdetalle " +
                "(det_id, " +
                "det_cantidadenviada, " +
                "det_cantidadrecibida, " +
                "det_cantidadenviada2, " +
                "det_cantidadrecibida2, " +
                "det_descripcion, " +
                "det_idumc, " +
                "det_contenido, " +
                "det_idumv, " +
                "det_idumv2, " +
                "det_cantidadfinal, " +
                "det_costo, " +
                "det_costoimporte, " +
                "det_precio, " +
                "det_importe, " +
                "det_idarticulo) " +
                "VALUES " +
                "(@det_id, " +
                "@det_cantidadenviada, " +
                "@det_cantidadrecibida, " +
                "@det_cantidadenviada2, " +
                "@det_cantidadrecibida2, " +
                "@det_descripcion, " +
                "@det_idumc, " +
                "@det_contenido, " +
                "@det_idumv, " +
                "@det_idumv2, " +
                "@det_cantidadfinal, " +
                "@det_costo, " +
                "@det_costoimporte, " +
                "@det_precio, " +
                "@det_importe, " +
                "@det_idarticulo)");
            Comando.Parameters.AddWithValue("@det_id", IdEntrada);
            Comando.Parameters.AddWithValue("@det_cantidadenviada", CantidadEnviada);
            Comando.Parameters.AddWithValue("@det_cantidadrecibida", CantidadRecibida);
            Comando.Parameters.AddWithValue("@det_cantidadenviada2", CantidadEnviada2);
            Comando.Parameters.AddWithValue("@det_cantidadrecibida2", CantidadRecibida2);
            Comando.Parameters.AddWithValue("@det_descripcion", Descripcion);
            Comando.Parameters.AddWithValue("@det_idumc", idumc);
            Comando.Parameters.AddWithValue("@det_contenido", contenido);
            Comando.Parameters.AddWithValue("@det_idumv", idumv);
            Comando.Parameters.AddWithValue("@det_idumv2", idumv2);
            Comando.Parameters.AddWithValue("@det_cantidadfinal", cantidadfinal);
            Comando.Parameters.AddWithValue("@det_costo", Costo);
            Comando.Parameters.AddWithValue("@det_costoimporte", CostoImporte);
            Comando.Parameters.AddWithValue("@det_precio", Precio);
            Comando.Parameters.AddWithValue("@det_importe", Importe);
            Comando.Parameters.AddWithValue("@det_idarticulo", Idarticulo);
            return ClassConexion.EjecutarComandoNube(Comando);
        }
        /// <summary>
        /// Returns all lines of one entry, selected through the shared det_id.
        /// </summary>
        public DataTable LeerEntradaDetalle(Int32 IdEntrada)
        {
            String SqlString = "SELECT * ";
            SqlString += "FROM almacenesentradasdetalle ";
            SqlString += "WHERE det_id = " + IdEntrada;
            return ClassConexion.LeerTablaNube(SqlString);
        }
        /// <summary>
        /// Totals what one destination branch received of one article during the current year, or
        /// during one month of it when Mes is above 0. Rows are grouped by branch, description and
        /// article id, so the same article stored under two different descriptions comes back as
        /// two rows, each with its own summed received quantity and summed cost amount.
        /// </summary>
        public DataTable LeerEntradaDetalle(Int32 IdSucursal, Int32 IdArticulo, Int32 Mes)
        {
            String SqlString = "SELECT ";
            SqlString += "alm_idsucursaldestino, ";
            SqlString += "SUM(det_cantidadrecibida) AS det_cantidadrecibida, ";
            SqlString += "det_descripcion, ";
            SqlString += "SUM(det_costoimporte) AS det_costoimporte, ";
            SqlString += "det_idarticulo ";
            SqlString += "FROM almacenesentradas ";
            SqlString += "INNER JOIN almacenesentradasdetalle ";
            SqlString += "ON alm_id = det_id ";
            SqlString += "WHERE YEAR(alm_fecha) = " + DateTime.Now.Year;
            SqlString += " AND alm_idsucursaldestino = " + IdSucursal;
            SqlString += " AND det_idarticulo = " + IdArticulo;
            if (Mes > 0)
            {
                SqlString += " AND MONTH(alm_fecha) = " + Mes;
            }
            SqlString += " GROUP BY ";
            SqlString += " alm_idsucursaldestino, ";
            SqlString += " det_descripcion, ";
            SqlString += " det_idarticulo ";
            return ClassConexion.LeerTablaNube(SqlString);
        }
        /// <summary>
        /// Same totals as the month version, but restricted to entries dated from the start of
        /// Inicio through 23:59:59 of Fin instead of the current year.
        /// </summary>
        public DataTable LeerEntradaDetalle(Int32 IdSucursal, Int32 IdArticulo, DateTime Inicio, DateTime Fin)
        {
            String SqlString = "SELECT ";
            SqlString += "alm_idsucursaldestino, ";
            SqlString += "SUM(det_cantidadrecibida) AS det_cantidadrecibida, ";
            SqlString += "det_descripcion, ";
            SqlString += "SUM(det_costoimporte) AS det_costoimporte, ";
            SqlString += "det_idarticulo ";
            SqlString += "FROM almacenesentradas ";
            SqlString += "INNER JOIN almacenesentradasdetalle ";
            SqlString += "ON alm_id = det_id ";
            SqlString += "WHERE alm_fecha BETWEEN '" + Inicio.ToString("yyyy-MM-dd") + "' ";
            SqlString += " AND '" + Fin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            SqlString += " AND alm_idsucursaldestino = " + IdSucursal;
            SqlString += " AND det_idarticulo = " + IdArticulo;
            SqlString += " GROUP BY ";
            SqlString += " alm_idsucursaldestino, ";
            SqlString += " det_descripcion, ";
            SqlString += " det_idarticulo ";
            return ClassConexion.LeerTablaNube(SqlString);
        }
        /// <summary>
        /// Totals received quantity and cost per article for one destination branch in the current
        /// year, optionally one month, leaving out the article ids listed in
        /// ListaArticulosVendidos.
        /// </summary>
        public DataTable LeerEntradaDetalle(Int32 IdSucursal, String ListaArticulosVendidos, Int32 Mes)
        {
            String SqlString = "SELECT ";
            SqlString += "alm_idsucursaldestino, ";
            SqlString += "SUM(det_cantidadrecibida) AS det_cantidadrecibida, ";
            SqlString += "det_descripcion, ";
            SqlString += "SUM(det_costoimporte) AS det_costoimporte, ";
            SqlString += "det_idarticulo ";
            SqlString += "FROM almacenesentradas ";
            SqlString += "INNER JOIN almacenesentradasdetalle ";
            SqlString += "ON alm_id = det_id ";
            SqlString += "WHERE YEAR(alm_fecha) = " + DateTime.Now.Year;
            SqlString += " AND alm_idsucursaldestino = " + IdSucursal;
            // The list is rebuilt by ListaEnteros so that only parsed integers reach the NOT IN
            // clause. If nothing in it parses, or it is null or empty, the exclusion filter is
            // dropped and every article is included.
            String Excluidos = ListaEnteros(ListaArticulosVendidos);
            if (!String.IsNullOrEmpty(Excluidos))
            {
                SqlString += " AND det_idarticulo NOT IN(" + Excluidos + ") ";
            }
            if (Mes > 0)
            {
                SqlString += " AND MONTH(alm_fecha) = " + Mes;
            }
            SqlString += " GROUP BY ";
            SqlString += " alm_idsucursaldestino, ";
            SqlString += " det_descripcion, ";
            SqlString += " det_idarticulo ";
            return ClassConexion.LeerTablaNube(SqlString);
        }
        /// <summary>
        /// Date-range version of the exclusion report: entries dated from Inicio's start of day
        /// through 23:59:59 of Fin, for one destination branch, minus the listed article ids.
        /// </summary>
        public DataTable LeerEntradaDetalle(Int32 IdSucursal, String ListaArticulosVendidos, DateTime Inicio, DateTime Fin)
        {
            String SqlString = "SELECT ";
            SqlString += "alm_idsucursaldestino, ";
            SqlString += "SUM(det_cantidadrecibida) AS det_cantidadrecibida, ";
            SqlString += "det_descripcion, ";
            SqlString += "SUM(det_costoimporte) AS det_costoimporte, ";
            SqlString += "det_idarticulo ";
            SqlString += "FROM almacenesentradas ";
            SqlString += "INNER JOIN almacenesentradasdetalle ";
            SqlString += "ON alm_id = det_id ";
            SqlString += "WHERE alm_fecha BETWEEN '" + Inicio.ToString("yyyy-MM-dd") + "' ";
            SqlString += " AND '" + Fin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            SqlString += " AND alm_idsucursaldestino = " + IdSucursal;
            // Same list normalization as the month version; an empty result means no article is
            // excluded.
            String Excluidos = ListaEnteros(ListaArticulosVendidos);
            if (!String.IsNullOrEmpty(Excluidos))
            {
                SqlString += " AND det_idarticulo NOT IN(" + Excluidos + ") ";
            }
            SqlString += " GROUP BY ";
            SqlString += " alm_idsucursaldestino, ";
            SqlString += " det_descripcion, ";
            SqlString += " det_idarticulo ";
            return ClassConexion.LeerTablaNube(SqlString);
        }
        /// <summary>
        /// Deletes every line whose det_id matches, so all lines of that entry are removed in a
        /// single statement.
        /// </summary>
        public Boolean BorrarEntradaDetalle(Int32 IdEntrada)
        {
            SqlCommand Comando = new SqlCommand("DELETE FROM almacenesentradasdetalle WHERE det_id = @det_id");
            Comando.Parameters.AddWithValue("@det_id", IdEntrada);
            return ClassConexion.EjecutarComandoNube(Comando);
        }
        /// <summary>
        /// Turns a comma-separated string into a comma-separated list of integers. Each piece is
        /// trimmed and parsed; pieces that fail are skipped and the ones kept are rewritten from
        /// the parsed value. For example "5, 007,x,9" becomes "5,7,9". A null or empty input is
        /// returned as it came, and input with no valid numbers returns an empty string.
        /// </summary>
        private static String ListaEnteros(String Lista)
        {
            if (String.IsNullOrEmpty(Lista))
            {
                return Lista;
            }
            List<String> Numeros = new List<String>();
            foreach (String Valor in Lista.Split(','))
            {
                Int32 Numero;
                if (Int32.TryParse(Valor.Trim(), out Numero))
                {
                    Numeros.Add(Numero.ToString());
                }
            }
            return String.Join(",", Numeros);
        }
    }
}
