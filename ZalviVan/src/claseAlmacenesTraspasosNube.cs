/*
 * Reads and writes the almacenestraspasos header table and the almacenestraspasosdetalle line
 * table through claseConexion's cloud helpers. Writes use SqlCommand parameters and return the
 * bool from EjecutarComandoNube. Reads build the SQL text from ids, months or dates and return the
 * DataTable from LeerTablaNube. A header insert keeps the database-assigned id in a per-instance
 * field, so UltimoTraspasoIngresada can give it back without a further query. Detail lines are
 * tied to their header by putting the header id in det_id, and they are read and deleted by that
 * id.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace ZalviVan
{
    /// <summary>
    /// Metodos para Tabla almacenestraspasos
    /// </summary>
    public class claseAlmacenesTraspasosNube
    {
        /// <summary>
        /// Supplies the cloud execute and read helpers that every method here goes through.
        /// </summary>
        claseConexion ClassConexion = new claseConexion();
        /// <summary>
        /// Id the database gave the last transfer inserted through this instance; 0 if none.
        /// </summary>
        int _UltimoIdTraspaso = 0;

        public claseAlmacenesTraspasosNube() { }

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
            SqlCommand sqlCmd = new SqlCommand("INSERT almacenestraspasos " +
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
                    "@alm_comentarios); " +
                    // SCOPE_IDENTITY() is the id this batch inserted, whatever other stations
                    // insert at the same time.
                    "SET @alm_id = SCOPE_IDENTITY()");

            // Parameters bind values by name, so quotes in names or comments need no doubling
            // here, unlike the script methods of claseAlmacenesTraspasos. The new row gets its
            // alm_id from the database, not from the caller.
            sqlCmd.Parameters.AddWithValue("@alm_fecha", Fecha);
            // Both totals start at zero for a new transfer, and they are passed as the text "0"
            // rather than as numbers.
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
            // Output parameter that receives the SCOPE_IDENTITY value once the batch has run.
            sqlCmd.Parameters.Add("@alm_id", SqlDbType.Int).Direction = ParameterDirection.Output;
            // Cleared before running, so a failed insert leaves the cached id at 0.
            // UltimoTraspasoIngresada then falls back to the MAX query instead of returning the id
            // of an earlier insert.
            _UltimoIdTraspaso = 0;
            //Resultado
            bool Resultado = ClassConexion.EjecutarComandoNube(sqlCmd);
            // The output value is read only after a successful run. If the database assigns 57,
            // later calls to UltimoTraspasoIngresada on this instance return 57.
            if (Resultado) { _UltimoIdTraspaso = Convert.ToInt32(sqlCmd.Parameters["@alm_id"].Value); }
            return Resultado;
        }
        /// <summary>
        /// Obtener Ultima Traspaso
        /// </summary>
        public int UltimoTraspasoIngresada()
        {
            // After an insert through this instance, the result is the id that insert was given.
            if (_UltimoIdTraspaso > 0) { return _UltimoIdTraspaso; }
            //Variables
            String strQuery = "SELECT MAX(alm_id) AS alm_id FROM almacenestraspasos";
            //Resultado
            return ClassConexion.LeerIntNube(strQuery);
        }
        /// <summary>
        /// Leer Traspaso
        /// </summary>
        public DataTable LeerTraspaso(Int32 IdTraspaso)
        {
            //Variables
            String strQuery = "SELECT * ";
            // Returns every column of the header row, which the id constructor of
            // claseAlmacenesTraspasos then reads by name.
            strQuery = strQuery + "FROM almacenestraspasos ";
            strQuery = strQuery + "WHERE alm_id = " + IdTraspaso.ToString();
            // Return data table
            return ClassConexion.LeerTablaNube(strQuery);
        }
        /// <summary>
        /// Leer Traspasos
        /// </summary>
        public DataTable LeerTraspasos(String Letra)
        {
            //Variables
            Int32 iNumero = 0;
            // Text that Convert cannot read as an Int32, such as "abc" or a number too large, is
            // swallowed and leaves iNumero at 0, so the query asks for alm_id = 0. The text "15"
            // asks for 15, and a null string also gives 0.
            try
            {
                iNumero = Convert.ToInt32(Letra);
            }
            catch (Exception) { }

            String strQuery = "SELECT * ";
            strQuery = strQuery + "FROM almacenestraspasos ";
            strQuery = strQuery + "WHERE alm_id = " + iNumero.ToString();
            // Return data table
            return ClassConexion.LeerTablaNube(strQuery);
        }
        /// <summary>
        /// Leer Traspasos
        /// </summary>
        public DataTable LeerTraspasos(Int32 Mes)
        {
            //Variables
            String strQuery = "SELECT * ";
            strQuery = strQuery + "FROM almacenestraspasos ";
            // The year comes from the local clock at call time, so transfers from other years are
            // never listed here. With Mes at 0 or below the whole current year is returned, and
            // with Mes 3 only March of it.
            strQuery = strQuery + "WHERE YEAR(alm_fecha) = " + DateTime.Now.Year.ToString();

            if (Mes > 0)
            {
                strQuery = strQuery + " AND MONTH(alm_fecha) = " + Mes.ToString();
            }
            // Newest transfers come first.
            strQuery = strQuery + " ORDER BY alm_fecha DESC";
            //Resultado
            return ClassConexion.LeerTablaNube(strQuery);
        }
        /// <summary>
        /// Leer Traspasos
        /// </summary>
        public DataTable LeerTraspasos(DateTime FechaInicio, DateTime FechaFin)
        {
            //Variables
            String strQuery = "SELECT * ";
            strQuery = strQuery + "FROM almacenestraspasos ";
            // Only the date part of each argument is used: the range runs from midnight of
            // FechaInicio to 23:59:59 of FechaFin, both ends included by BETWEEN. Passing the same
            // day twice therefore returns that whole day.
            strQuery = strQuery + "WHERE alm_fecha BETWEEN '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
            strQuery = strQuery + " AND '" + FechaFin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            strQuery = strQuery + " ORDER BY alm_fecha DESC";
            //Resultado
            return ClassConexion.LeerTablaNube(strQuery);
        }
        /// <summary>
        /// Borrar Traspaso
        /// </summary>
        public bool BorrarTraspaso(Int32 IdTraspaso)
        {
            //Variables
            SqlCommand sqlCmd = new SqlCommand("DELETE FROM almacenestraspasos " +
                "WHERE alm_id = @alm_id");

            // Deletes only the header. Detail lines with this id in det_id stay until
            // BorrarTraspasoDetalle removes them.
            sqlCmd.Parameters.AddWithValue("@alm_id", IdTraspaso);
            //Resultado
            return ClassConexion.EjecutarComandoNube(sqlCmd);
        }
        /// <summary>
        /// Actualizar Comentarios
        /// </summary>
        public bool UpdateComentarios(Int32 IdTraspaso, String Comentarios)
        {
            //Variables
            SqlCommand sqlCmd = new SqlCommand("UPDATE almacenestraspasos SET " +
                "alm_comentarios = @alm_comentarios " +
                "WHERE alm_id = @alm_id "
                );

            // Parameters are matched by name, so their order here need not follow the order in the
            // SQL text.
            sqlCmd.Parameters.AddWithValue("@alm_id", IdTraspaso);
            sqlCmd.Parameters.AddWithValue("@alm_comentarios", Comentarios);
            //Resultado
            return ClassConexion.EjecutarComandoNube(sqlCmd);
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
            SqlCommand sqlCmd = new SqlCommand("INSERT almacenestraspasosdetalle " +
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

            // det_id takes the header's id, not a per-line id, so all lines of one transfer share
            // it. Unlike the script form in claseAlmacenesTraspasos, this insert does not set
            // det_idumv2, det_iva or det_impuestos.
            sqlCmd.Parameters.AddWithValue("@det_id", IdTraspaso);
            sqlCmd.Parameters.AddWithValue("@det_cantidad", Cantidad);
            sqlCmd.Parameters.AddWithValue("@det_cantidad2", Cantidad2);
            sqlCmd.Parameters.AddWithValue("@det_descripcion", Descripcion);
            sqlCmd.Parameters.AddWithValue("@det_idumc", idumc);
            // contenido and cantidadfinal go in as decimals, while the other quantities and
            // amounts go in as strings.
            sqlCmd.Parameters.AddWithValue("@det_contenido", contenido);
            sqlCmd.Parameters.AddWithValue("@det_idumv", idumv);
            sqlCmd.Parameters.AddWithValue("@det_cantidadfinal", cantidadfinal);
            sqlCmd.Parameters.AddWithValue("@det_costo", Costo);
            sqlCmd.Parameters.AddWithValue("@det_costoimporte", CostoImporte);
            sqlCmd.Parameters.AddWithValue("@det_precio", Precio);
            sqlCmd.Parameters.AddWithValue("@det_importe", Importe);
            sqlCmd.Parameters.AddWithValue("@det_idarticulo", Idarticulo);

            //Resultado
            return ClassConexion.EjecutarComandoNube(sqlCmd);
        }
        /// <summary>
        /// Borrar Traspaso Detalle
        /// </summary>
        public bool BorrarTraspasoDetalle(Int32 IdTraspaso)
        {
            //Variables
            SqlCommand sqlCmd = new SqlCommand("DELETE FROM almacenestraspasosdetalle " +
                "WHERE det_id = @det_id");

            // Matches on det_id, so every line of the transfer is removed in one statement.
            sqlCmd.Parameters.AddWithValue("@det_id", IdTraspaso);
            //Resultado
            return ClassConexion.EjecutarComandoNube(sqlCmd);
        }
        /// <summary>
        /// Leer Traspaso Detalle
        /// </summary>
        public DataTable LeerTraspasoDetalle(Int32 IdTraspaso)
        {
            //Variables
            String strQuery = "SELECT * ";
            strQuery = strQuery + "FROM almacenestraspasosdetalle ";
            // Returns every line of the transfer, since they all carry its id in det_id.
            strQuery = strQuery + "WHERE det_id = " + IdTraspaso.ToString();
            // Return data table
            return ClassConexion.LeerTablaNube(strQuery);
        }
    }
}
