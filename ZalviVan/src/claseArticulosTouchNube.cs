using System;

namespace ZalviVan
{
    /// <summary>
    /// Se define la clase claseArticulosTouchNube.
    /// </summary>
    public class claseArticulosTouchNube
    {
        private ZalviVan.claseConexion ClassCon = new claseConexion();

        /// <summary>
        /// Inicializa una nueva instancia y define por defecto todas las propiedades. 
        /// </summary>
        public claseArticulosTouchNube()
        {

        }

        /// <summary>
        /// Crea la cadena de SQL para insertar la siguiente posicion de un articulo.
        /// </summary>
        /// <param name="nombrevar">Especifica el nombre de la variable SQL.</param>
        /// <returns>Retorna la cadena de SQL.</returns>
        public string SiguientePosicion(string nombrevar)
        {
            // The generated statement fills an existing SQL Server variable, so nombrevar must
            // already be declared in the same batch, with its @ prefix.
            return "SET " + nombrevar + " = (SELECT ISNULL(MAX(artt_posicion), 0) + 1 FROM articulostouch); " + Environment.NewLine;
        }

        /// <summary>
        /// Crea la cadena de SQL para insertar la siguiente posicion de un articulo por clasificacion 2.
        /// </summary>
        /// <param name="idcla2">Especifica el identificador de la clasificacion 2.</param>
        /// <param name="nombrevar">Especifica el nombre de la variable SQL.</param>
        /// <returns>Retorna la cadena de SQL.</returns>
        public string SiguientePosicionCla2(int idcla2, string nombrevar)
        {
            // ISNULL turns the MAX of an empty table into 0, so the first button gets position 1;
            // example: if the highest position in classification 2 is 5, the next is 6.
            return "SET " + nombrevar + " = (SELECT ISNULL(MAX(artt_posicioncla2), 0) + 1 FROM articulostouch WHERE artt_idCla2 = " + idcla2.ToString() + "); " + Environment.NewLine;
        }

        /// <summary>
        /// Obtiene la tabla de un articuo en especifico en articulostouch.
        /// </summary>
        /// <param name="idarticulo">Especifica el identificador del articulo.</param>
        /// <returns>Retorna un DataTable con el resultados de la consulta.</returns>
        public System.Data.DataTable LeerArticuloTabla(int idarticulo)
        {
            // Reads from the cloud SQL Server table without the zz prefix that the local copy
            // uses.
            string tabla = "SELECT * ";
            tabla += "FROM articulostouch ";
            tabla += "WHERE artt_id = " + idarticulo.ToString();
            return ClassCon.LeerTablaNube(tabla);
        }
    }
}
