using System.Data;

namespace ZalviVan
{
    /// <summary>
    /// Clase de Articulos Server
    /// </summary>
    public class claseArticulosServer
    {
        /// <summary>
        /// Variables
        /// </summary>
        private claseConexion ClassConexion = new claseConexion();
                
        /// <summary>
        /// Constructor
        /// </summary>
        public claseArticulosServer() { }

        /// <summary>
        /// Lee los datos de los articulos que estan en ordenes de trabajo que no se ha entregado
        /// </summary>
        public DataTable LeerArticulosEnOrdenesDeTrabajo()
        {
            string cadena = "SELECT ";

            cadena += "cotd_idcotizacion, ";
            // Quantities are summed per work order and item, so several detail lines of the same
            // product become one row.
            cadena += "SUM(cotd_cantidad) AS cotd_cantidad, ";
            cadena += "cotd_codigo, ";
            cadena += "cotd_codigoalterno, ";
            cadena += "cotd_descripcion, ";
            cadena += "cotd_unidadmedida ";

            cadena += "FROM ordenesdetrabajodetalle ";
            // Only lines not yet delivered are counted.
            cadena += "WHERE cotd_entregado = 0 ";

            // Every non-aggregated column in the SELECT must appear here; a line whose description
            // or unit differs forms its own row.
            cadena += "GROUP BY ";
            cadena += "cotd_idcotizacion, ";
            cadena += "cotd_codigo, ";
            cadena += "cotd_codigoalterno, ";
            cadena += "cotd_descripcion, ";
            cadena += "cotd_unidadmedida ";

            cadena += "ORDER BY cotd_descripcion ASC" ;

            return ClassConexion.LeerTablaServer(cadena);
        }
    }
}
