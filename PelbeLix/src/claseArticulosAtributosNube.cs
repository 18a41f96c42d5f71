/*
 * Fetches all rows of articulosatributos for one article id from the cloud, through
 * claseConexion.LeerTablaNube.
 */
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;

namespace PelbeLix
{
    class claseArticulosAtributosNube
    {
        claseConexion ClassConexion = new claseConexion();

        public claseArticulosAtributosNube() {
        }
        #region LEER NUBE
        public DataTable LeerAtributosTabla(int idarticulo) {
            string Sql = "SELECT * ";
            Sql += "FROM articulosatributos ";
            // The id is an int, so appending it as text can add only digits and a sign to the
            // query.
            Sql += "WHERE arta_idarticulo = " + idarticulo.ToString();
            return ClassConexion.LeerTablaNube(Sql);
        }
        #endregion        
    }
}
