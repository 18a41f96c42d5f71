using System.Data;

namespace ZalviVan
{
    /// <summary>
    /// Clase de ArticulosProveedores para la Base de Datos en la Nube MySql
    /// </summary>
    public class claseArticulosProveedoresNubeMy
    {
        /// <summary>
        /// Variables
        /// </summary>
        private claseConexion ClassConexion = new claseConexion();

        /// <summary>
        /// Constructor
        /// </summary>
        public claseArticulosProveedoresNubeMy() { }

        /// <summary>
        /// Determina si existe la relacion del Articulo y el Proveedor
        /// </summary>
        public bool ExisteArticulosProveedores(int IdArticulo, int IdProveedor)
        {
            bool Existe = false;

            string cadena = "SELECT ";

            cadena += "artp_idarticulo ";

            cadena += "FROM articulosproveedores ";
            cadena += "WHERE artp_idarticulo = " + IdArticulo.ToString();
            cadena += " AND artp_idproveedor = " + IdProveedor.ToString();

            DataTable dtConsulta = ClassConexion.LeerTablaNubeMy(cadena);
            // A null result from the MySQL read counts as not existing, not as an error.
            if (dtConsulta != null && dtConsulta.Rows.Count > 0)
            {
                Existe = true;
            }

            return Existe;
        }

        /// <summary>
        /// Lee los registros de ArticulosProveedores en la Base de Datos Nube MySql
        /// </summary>
        public DataTable LeerArticulosProveedoresTabla(int idarticulo)
        {
            // Every column of the MySQL table is returned, so the column set follows that schema.
            string cadena = "SELECT * ";

            cadena += "FROM articulosproveedores ";

            cadena += "WHERE artp_idarticulo = " + idarticulo.ToString();

            return ClassConexion.LeerTablaNubeMy(cadena);
        }
    }
}
