/*
 * Reads fixed-discount scales from the local database through claseConexion and builds local
 * delete statements. Reads return the DataTable, string or decimal from LeerTablaLocal,
 * LeerStringLocal or LeerDecimalLocal. Deletes only return SQL text ending in a newline, for the
 * caller to run. Detail views join the local article table zzarticulos, where the cloud classes
 * join articulos. The id constructor loads one scale and copies its name into Nombre.
 */
using System;
using System.Data;
using System.Data.Odbc;

namespace ZalviVan
{
    /// <summary>
    /// Clase misc | Escala de descuento de precio | Local
    /// </summary>
    public class claseEscalasDescuentoFijaLocal
    {
        /// <summary>
        /// Connection helper shared by all reads; the only other state is Nombre.
        /// </summary>
        claseConexion ClassC = new claseConexion();

        /// <summary>
        /// Nombre de la escala de descuento
        /// </summary>
        public string Nombre { get; set; } = string.Empty;

        /// <summary>
        /// Constructor publico
        /// </summary>
        public claseEscalasDescuentoFijaLocal()
        {
        }

        /// <summary>
        /// Constructor publico llenado con la escala de descsuento
        /// </summary>
        public claseEscalasDescuentoFijaLocal(int idescala)
        {
            #region LLENADO DE ESCALA
                // The query runs during construction, so creating this object with an id reads the
                // local database.
                DataTable dtesc = LeerEscala(idescala);

                // When no row matches, Nombre keeps its empty default and is never null.
                if (dtesc != null && dtesc.Rows.Count > 0)
                {
                    Nombre = dtesc.Rows[0]["edf_nombre"].ToString();
                }
            #endregion
        }

        /// <summary>
        /// Metodo para eliminar escala de descuento fija local
        /// </summary>
        /// <param name="idescala">ID de la escala de descuento</param>
        public string DeleteEscala(string idescala)
        {
            // Physical delete of the local row. idescala is a string pasted unquoted, so it must
            // be numeric text or a variable name.
            return string.Format("DELETE FROM escalasdescuentofija " +
                "WHERE " +
                "edf_id = {0}; " + Environment.NewLine,
                idescala);
        }

        /// <summary>
        /// Metodo para leer una escala de descuento local
        /// </summary>
        /// <param name="idescala">ID de la escala de descuento</param>
        public DataTable LeerEscala(int idescala)
        {
            string sql = "SELECT * ";

            sql += "FROM escalasdescuentofija ";
            // Matches the id whatever edf_status holds, so inactive scales are returned too.
            sql += "WHERE edf_id = " + idescala;

            return ClassC.LeerTablaLocal(sql);
        }

        /// <summary>
        /// Metodo para devolver tabla con las escalas de descuento
        /// </summary>
        public DataTable LeerEscalas()
        {
            // Active scales only, sorted by name.
            string sql = "SELECT * ";
            sql += "FROM escalasdescuentofija ";
            sql += "WHERE edf_status = 1 ";
            sql += "ORDER BY edf_nombre ASC";

            return ClassC.LeerTablaLocal(sql);
        }

        /// <summary>
        /// Metodo para leer la ultima importacion en las escalas
        /// </summary>
        public string LeerUltimaImportacionEscala()
        {
            // Highest local edf_consecutivo. Passed to LeerModoProtegidoEscala, it would fetch
            // only cloud rows stamped after it.
            string sql = "SELECT ";
            sql += "MAX(edf_consecutivo) AS edf_consecutivo ";
            sql += "FROM escalasdescuentofija ";

            return ClassC.LeerStringLocal(sql, true);
        }

        /// <summary>
        /// Metodo para eliminar detalle de escala de descuento fija local
        /// </summary>
        /// <param name="idescala">ID de la escala de descuento</param>
        public string DeleteEscalaDet(string idescala)
        {
            // Removes all local detail rows of one scale across every branch.
            return string.Format("DELETE FROM escalasdescuentofijadetalle " +
                "WHERE " +
                "edfd_idescala = {0}; " + Environment.NewLine,
                idescala);
        }

        /// <summary>
        /// Metodo para leer detalle de escala de descuento
        /// </summary>
        /// <param name="idescala">Id de escala de descuento</param>
        /// <param name="idsucursal">Id de sucursal</param>
        /// <param name="idarticulo">Id de articulo</param>        
        public DataTable LeerEscalaDetalle(int idescala, int idsucursal, int idarticulo)
        {
            string sql = "SELECT * ";

            sql += "FROM escalasdescuentofijadetalle ";
            // All three keys must match; the result may be empty.
            sql += "WHERE edfd_idescala = " + idescala;
            sql += " AND edfd_idsucursal = " + idsucursal;
            sql += " AND edfd_idarticulo = " + idarticulo;

            return ClassC.LeerTablaLocal(sql);
        }       

        /// <summary>
        /// Metodo para leer detalle de escala de descuento por escala y sucursal
        /// </summary>
        /// <param name="idescala">Id de escala de descuento</param>
        /// <param name="idsucursal">Id de sucursal</param>
        public DataTable LeerEscalaDetalleArticulos(int idescala, int idsucursal)
        {
            string sql = "SELECT ";
            sql += "edfd_idescala, ";
            sql += "edfd_idsucursal, ";
            sql += "edfd_idarticulo, ";
            sql += "edfd_tipo, ";
            sql += "edfd_cantidad, ";
            sql += "edf_nombre, ";
            sql += "art_nombre, ";
            sql += "art_codigo, ";
            sql += "art_codigoalterno ";

            sql += "FROM escalasdescuentofijadetalle ";

            // INNER JOIN drops detail rows whose scale or article is missing locally.
            sql += "INNER JOIN escalasdescuentofija ";
            sql += "ON edfd_idescala = edf_id ";

            sql += "INNER JOIN zzarticulos ";
            sql += "ON edfd_idarticulo = art_id ";

            // Filters on edf_id, which equals edfd_idescala through the join.
            sql += "WHERE edf_id = " + idescala;
            sql += " AND edfd_idsucursal = " + idsucursal;
            sql += " ORDER BY art_nombre ASC ";

            return ClassC.LeerTablaLocal(sql);
        }

        /// <summary>
        /// Metodo para leer detalle de escala de descuento por articulo y sucursal
        /// </summary>
        /// <param name="idarticulo">Id de articulo</param>
        /// <param name="idsucursal">Id de sucursal</param>
        public DataTable LeerEscalaDetalleEscalas(int idarticulo, int idsucursal)
        {
            string sql = "SELECT ";
            sql += "edfd_idescala, ";
            sql += "edfd_idsucursal, ";
            sql += "edfd_idarticulo, ";
            sql += "edfd_tipo, ";
            sql += "edfd_cantidad, ";
            sql += "edf_nombre, ";
            sql += "art_nombre, ";
            sql += "art_codigo, ";
            sql += "art_codigoalterno ";

            sql += "FROM escalasdescuentofijadetalle ";

            sql += "INNER JOIN escalasdescuentofija ";
            sql += "ON edfd_idescala = edf_id ";

            sql += "INNER JOIN zzarticulos ";
            sql += "ON edfd_idarticulo = art_id ";

            // Keyed by article: lists every scale with a fixed discount on one article in one
            // branch, sorted by scale name.
            sql += "WHERE art_id = " + idarticulo;
            sql += " AND edfd_idsucursal = " + idsucursal;
            sql += " ORDER BY edf_nombre ASC ";

            return ClassC.LeerTablaLocal(sql);
        }

        /// <summary>
        /// Metodo para leer detalle de escala de descuento
        /// </summary>
        /// <param name="idescala">Id de escala de descuento</param>
        /// <param name="idsucursal">Id de sucursal</param>
        /// <param name="idarticulo">Id de articulo</param>        
        public Decimal LeerCantidadEscalaDet(int idescala, int idsucursal, int idarticulo)
        {
            string sql = "SELECT ";
            // Only edfd_cantidad is read, which InsertEscalaDet stores as a quoted string. The
            // tipo column is not read, so the caller gets the number without knowing whether it is
            // a percentage or an amount.
            sql += "edfd_cantidad "; 
            sql += "FROM escalasdescuentofijadetalle ";
            sql += "WHERE edfd_idescala = " + idescala;
            sql += " AND edfd_idsucursal = " + idsucursal;
            sql += " AND edfd_idarticulo = " + idarticulo;

            return ClassC.LeerDecimalLocal(sql);
        }
    }
}
