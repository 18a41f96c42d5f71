using System;

namespace ZalviVan
{
    /// <summary>
    /// Se define la clase claseArticulosTouchNubeMy.
    /// </summary>
    public class claseArticulosTouchNubeMy
    {
        private ZalviVan.claseConexion ClassCon = new claseConexion();

        /// <summary>
        /// Inicializa una nueva instancia y define por defecto todas las propiedades. 
        /// </summary>
        public claseArticulosTouchNubeMy()
        {

        }

        /// <summary>
        /// Crea la cadena de SQL para insertar la siguiente posicion de un articulo.
        /// </summary>
        /// <param name="nombrevar">Especifica el nombre de la variable SQL.</param>
        /// <returns>Retorna la cadena de SQL.</returns>
        public string SiguientePosicion(string nombrevar)
        {
            // IFNULL is the MySQL counterpart of ISNULL; an empty table again yields position 1,
            // and nombrevar must name a MySQL user variable.
            return "SET " + nombrevar + " = (SELECT IFNULL(MAX(artt_posicion), 0) + 1 FROM articulostouch); " + Environment.NewLine;
        }

        /// <summary>
        /// Crea la cadena de SQL para insertar la siguiente posicion de un articulo por clasificacion 2.
        /// </summary>
        /// <param name="idcla2">Especifica el identificador de la clasificacion 2.</param>
        /// <param name="nombrevar">Especifica el nombre de la variable SQL.</param>
        /// <returns>Retorna la cadena de SQL.</returns>
        public string SiguientePosicionCla2(int idcla2, string nombrevar)
        {
            // Example: with no buttons in that classification 2 yet, MAX is null, IFNULL gives 0
            // and the variable gets 1.
            return "SET " + nombrevar + " = (SELECT IFNULL(MAX(artt_posicioncla2), 0) + 1 FROM articulostouch WHERE artt_idCla2 = " + idcla2.ToString() + "); " + Environment.NewLine;
        }

        /// <summary>
        /// Obtiene la tabla de un articuo en especifico en articulostouch.
        /// </summary>
        /// <param name="idarticulo">Especifica el identificador del articulo.</param>
        /// <returns>Retorna un DataTable con el resultados de la consulta.</returns>
        public System.Data.DataTable LeerArticuloTabla(int idarticulo)
        {
            // Same query as the SQL Server helper, sent through the MySQL connection.
            string tabla = "SELECT * ";
            tabla += "FROM articulostouch ";
            tabla += "WHERE artt_id = " + idarticulo.ToString();
            return ClassCon.LeerTablaNubeMy(tabla);
        }
    }
}
