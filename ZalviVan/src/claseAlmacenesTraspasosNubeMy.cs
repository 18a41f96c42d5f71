/*
 * Reads and writes warehouse transfers in the cloud MySQL database: header rows in
 * almacenestraspasos keyed by alm_id, and item rows in almacenestraspasosdetalle whose det_id
 * holds the header's id. Each method builds one parameterized MySqlCommand and passes it to the
 * shared claseConexion field. Writes go through EjecutarComandoNubeMy and return its bool; reads
 * go through LeerTablaNubeMy and return its DataTable. Header and items are inserted and deleted
 * by separate calls, so the caller keeps the two tables matched by passing the same transfer id to
 * both.
 */
using System;
using System.Data;
using MySql.Data.MySqlClient;

namespace ZalviVan
{
    /// <summary>
    /// Metodos para Tabla almacenestraspasos (nube MySQL)
    /// </summary>
    public class claseAlmacenesTraspasosNubeMy
    {
        /// <summary>
        /// Every back-end call in this class goes through this connection helper's NubeMy methods.
        /// </summary>
        claseConexion ClassConexion = new claseConexion();

        public claseAlmacenesTraspasosNubeMy() { }

        /// <summary>
        /// Insertar Traspaso
        /// </summary>
        public bool InsertTraspaso(DateTime Fecha,
            int IdSucursalOrigen, int IdSucursalDestino,
            string NombreSucursalOrigen, string NombreSucursalDestino,
            int IdAlmacenOrigen, int IdAlmacenDestino,
            string NombreAlmacenOrigen, string nombreAlmacenDestino, 
            int IdEmpleado, string NombreEmpleado,
            string Comentarios)
        {
            //Variables
            MySqlCommand sqlCmd = new MySqlCommand("INSERT almacenestraspasos " +
                "(alm_fecha, " +
                "alm_totalprecio, " +
                "alm_totalcosto, " +
                "alm_idsucursalorigen, "+
                "alm_idsucursaldestino, "+
                "alm_nombresucursalorigen, " +
                "alm_nombresucursaldestino, " +
                "alm_idalmacenorigen, " +
                "alm_idalmacendestino, " +
                "alm_nombrealmacenorigen, " +
                "alm_nombrealmacendestino, " +
                "alm_idempleado, "+
                "alm_nombreempleado, "+
                "alm_comentarios) " +
                    "VALUES " +
                    "(@alm_fecha, " +
                    "@alm_totalprecio, " +
                    "@alm_totalcosto, "+
                    "@alm_idsucursalorigen, " +
                    "@alm_idsucursaldestino, "+
                    "@alm_nombresucursalorigen, " +
                    "@alm_nombresucursaldestino, " +
                    "@alm_idalmacenorigen, " +
                    "@alm_idalmacendestino, " +
                    "@alm_nombrealmacenorigen, " +
                    "@alm_nombrealmacendestino, " +
                    "@alm_idempleado, "+
                    "@alm_nombreempleado, "+
                    "@alm_comentarios)");

            // The date is stored with its time part. LeerTraspasos(DateTime, DateTime) later
            // compares it against whole-day bounds.
            sqlCmd.Parameters.AddWithValue("@alm_fecha", Fecha);
            // This method always stores zero for both totals, because none of its arguments sets
            // them.
            sqlCmd.Parameters.AddWithValue("@alm_totalprecio", "0");
            sqlCmd.Parameters.AddWithValue("@alm_totalcosto", "0");
            sqlCmd.Parameters.AddWithValue("@alm_idsucursalorigen", IdSucursalOrigen);
            sqlCmd.Parameters.AddWithValue("@alm_idsucursaldestino", IdSucursalDestino);
            sqlCmd.Parameters.AddWithValue("@alm_nombresucursalorigen", NombreSucursalOrigen);
            sqlCmd.Parameters.AddWithValue("@alm_nombresucursaldestino", NombreSucursalDestino);
            sqlCmd.Parameters.AddWithValue("@alm_idalmacenorigen", IdAlmacenOrigen);
            sqlCmd.Parameters.AddWithValue("@alm_idalmacendestino", IdAlmacenDestino);
            sqlCmd.Parameters.AddWithValue("@alm_nombrealmacenorigen", NombreAlmacenOrigen);
            sqlCmd.Parameters.AddWithValue("@alm_nombrealmacendestino", nombreAlmacenDestino);
            sqlCmd.Parameters.AddWithValue("@alm_idempleado", IdEmpleado);
            sqlCmd.Parameters.AddWithValue("@alm_nombreempleado", NombreEmpleado);
            sqlCmd.Parameters.AddWithValue("@alm_comentarios", Comentarios);
            //Resultado
            return ClassConexion.EjecutarComandoNubeMy(sqlCmd);
        }
        /// <summary>
        /// Leer Traspaso
        /// </summary>
        public DataTable LeerTraspaso(Int32 IdTraspaso)
        {
            //Variables
            MySqlCommand strQuery = new MySqlCommand("SELECT * FROM almacenestraspasos WHERE alm_id = @alm_id");
            strQuery.Parameters.AddWithValue("@alm_id", IdTraspaso);
            // Return data table
            return ClassConexion.LeerTablaNubeMy(strQuery);
        }
        /// <summary>
        /// Leer Traspasos
        /// </summary>
        public DataTable LeerTraspasos(String Letra)
        {
            //Variables
            Int32 iNumero = 0;
            // Text that does not convert to Int32 (letters, or a number too large) leaves iNumero
            // at 0 instead of throwing, so the query asks for alm_id 0. A null string also gives
            // 0. For example, "12" looks up transfer 12.
            try
            {
                iNumero = Convert.ToInt32(Letra);
            }
            catch (Exception) { }

            MySqlCommand strQuery = new MySqlCommand("SELECT * FROM almacenestraspasos WHERE alm_id = @alm_id");
            strQuery.Parameters.AddWithValue("@alm_id", iNumero);
            // Return data table
            return ClassConexion.LeerTablaNubeMy(strQuery);
        }
        /// <summary>
        /// Leer Traspasos
        /// </summary>
        public DataTable LeerTraspasos(Int32 Mes)
        {
            //Variables
            MySqlCommand strQuery = new MySqlCommand("SELECT * FROM almacenestraspasos ");
            // The result is always limited to the current calendar year of the machine's clock.
            strQuery.CommandText += "WHERE YEAR(alm_fecha) = @anio";
            strQuery.Parameters.AddWithValue("@anio", DateTime.Now.Year);

            // A Mes of 0 or less keeps the whole year. A Mes of 3 adds the month filter and
            // returns only this year's March rows.
            if (Mes > 0)
            {
                strQuery.CommandText += " AND MONTH(alm_fecha) = @mes";
                strQuery.Parameters.AddWithValue("@mes", Mes);
            }
            // The ORDER BY is appended last so that it comes after the optional month clause. Rows
            // come back newest first.
            strQuery.CommandText += " ORDER BY alm_fecha DESC";
            //Resultado
            return ClassConexion.LeerTablaNubeMy(strQuery);
        }
        /// <summary>
        /// Leer Traspasos
        /// </summary>
        public DataTable LeerTraspasos(DateTime FechaInicio, DateTime FechaFin)
        {
            //Variables
            MySqlCommand strQuery = new MySqlCommand("SELECT * FROM almacenestraspasos " +
                "WHERE alm_fecha BETWEEN @inicio AND @fin ORDER BY alm_fecha DESC");
            // Both ends are widened to whole days. The start is midnight of FechaInicio; the end
            // is midnight of FechaFin plus 86399 seconds, which is 23:59:59. BETWEEN includes both
            // bounds, so transfers made up to that second of the end day are included.
            strQuery.Parameters.AddWithValue("@inicio", FechaInicio.Date);
            strQuery.Parameters.AddWithValue("@fin", FechaFin.Date.AddSeconds(86399));
            //Resultado
            return ClassConexion.LeerTablaNubeMy(strQuery);
        }
        /// <summary>
        /// Borrar Traspaso
        /// </summary>
        public bool BorrarTraspaso(Int32 IdTraspaso)
        {
            //Variables
            MySqlCommand sqlCmd = new MySqlCommand("DELETE FROM almacenestraspasos " +
                "WHERE alm_id = @alm_id");

            // This removes only the header row. Its item rows in almacenestraspasosdetalle stay
            // until BorrarTraspasoDetalle is called with the same id.
            sqlCmd.Parameters.AddWithValue("@alm_id", IdTraspaso);
            //Resultado
            return ClassConexion.EjecutarComandoNubeMy(sqlCmd);
        }
        /// <summary>
        /// Actualizar Comentarios
        /// </summary>
        public bool UpdateComentarios(Int32 IdTraspaso, String Comentarios)
        {
            //Variables
            MySqlCommand sqlCmd = new MySqlCommand("UPDATE almacenestraspasos SET " +
                "alm_comentarios = @alm_comentarios " +
                "WHERE alm_id = @alm_id "
                );

            // Only the comment text changes; the date, ids, names and totals keep their stored
            // values.
            sqlCmd.Parameters.AddWithValue("@alm_id", IdTraspaso);
            sqlCmd.Parameters.AddWithValue("@alm_comentarios", Comentarios);
            //Resultado
            return ClassConexion.EjecutarComandoNubeMy(sqlCmd);
        }
        /// <summary>
        /// Insertar Traspaso Detalle
        /// </summary>
        public bool InsertTraspasoDetalle(Int32 IdTraspaso,
                    String Cantidad, string Cantidad2, String Descripcion,
                 int idumc, decimal contenido, int idumv, decimal cantidadfinal,
                 String Costo, string CostoImporte,
                 String Precio, String Importe,
            int Idarticulo)
        {
            //Variables
            MySqlCommand sqlCmd = new MySqlCommand("INSERT almacenestraspasosdetalle " +
                "(det_id, " +
                "det_cantidad, " +
                "det_cantidad2, "+
                "det_descripcion, " +
                "det_idumc, "+
                "det_contenido, "+
                "det_idumv, "+
                "det_cantidadfinal, "+
                "det_costo, " +
                "det_costoimporte, " +
                "det_precio, " +
                "det_importe, " +
                "det_idarticulo) " +
                    "VALUES " +
                    "(@det_id, " +
                    "@det_cantidad, " +
                    "@det_cantidad2, "+
                    "@det_descripcion, " +
                    "@det_idumc, "+
                    "@det_contenido, "+
                    "@det_idumv, "+
                    "@det_cantidadfinal, "+
                    "@det_costo, " +
                    "@det_costoimporte, " +
                    "@det_precio, " +
                    "@det_importe, " +
                    "@det_idarticulo)");

            // det_id is not an id of the item itself but the header's alm_id. Every item of one
            // transfer therefore shares it, and LeerTraspasoDetalle and BorrarTraspasoDetalle
            // select by it.
            sqlCmd.Parameters.AddWithValue("@det_id", IdTraspaso);
            // The quantities and money values arrive as strings and are sent as text parameters,
            // so the server converts them to the column types.
            sqlCmd.Parameters.AddWithValue("@det_cantidad", Cantidad);
            sqlCmd.Parameters.AddWithValue("@det_cantidad2", Cantidad2);
            sqlCmd.Parameters.AddWithValue("@det_descripcion", Descripcion);
            // The unit ids, contenido and cantidadfinal are stored exactly as given. cantidadfinal
            // is not computed from the other values here.
            sqlCmd.Parameters.AddWithValue("@det_idumc", idumc);
            sqlCmd.Parameters.AddWithValue("@det_contenido", contenido);
            sqlCmd.Parameters.AddWithValue("@det_idumv", idumv);
            sqlCmd.Parameters.AddWithValue("@det_cantidadfinal", cantidadfinal);
            sqlCmd.Parameters.AddWithValue("@det_costo", Costo);
            sqlCmd.Parameters.AddWithValue("@det_costoimporte", CostoImporte);
            sqlCmd.Parameters.AddWithValue("@det_precio", Precio);
            sqlCmd.Parameters.AddWithValue("@det_importe", Importe);
            sqlCmd.Parameters.AddWithValue("@det_idarticulo", Idarticulo);

            //Resultado
            return ClassConexion.EjecutarComandoNubeMy(sqlCmd);
        }
        /// <summary>
        /// Borrar Traspaso Detalle
        /// </summary>
        public bool BorrarTraspasoDetalle(Int32 IdTraspaso)
        {
            //Variables
            MySqlCommand sqlCmd = new MySqlCommand("DELETE FROM almacenestraspasosdetalle " +
                "WHERE det_id = @det_id");

            // This deletes all items of the transfer at once, because they all share this det_id.
            sqlCmd.Parameters.AddWithValue("@det_id", IdTraspaso);
            //Resultado
            return ClassConexion.EjecutarComandoNubeMy(sqlCmd);
        }
        /// <summary>
        /// Leer Traspaso Detalle
        /// </summary>
        public DataTable LeerTraspasoDetalle(Int32 IdTraspaso)
        {
            //Variables
            MySqlCommand strQuery = new MySqlCommand("SELECT * FROM almacenestraspasosdetalle WHERE det_id = @det_id");
            // Returns all items of one transfer; the query has no ORDER BY.
            strQuery.Parameters.AddWithValue("@det_id", IdTraspaso);
            // Return data table
            return ClassConexion.LeerTablaNubeMy(strQuery);
        }
    }
}
