/*
 * Fetches all articulosatributos rows of one article through claseConexion.LeerTablaNubeMy, the
 * counterpart of the LeerTablaNube reader.
 */
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using System.Data;

namespace PelbeLix
{
    class claseArticulosAtributosNubeMy
    {
        claseConexion ClassConexion = new claseConexion();

        public claseArticulosAtributosNubeMy() {
        }

        #region LEER NUBE
        public DataTable LeerAtributosTabla(int idarticulo) {                          
            string Sql = "SELECT * ";
            Sql += "FROM articulosatributos ";
            // There is no consecutive filter here, so every attribute of the article comes back on
            // each call; e.g. id 42 gives WHERE arta_idarticulo = 42.
            Sql += "WHERE arta_idarticulo = " + idarticulo.ToString();
            return ClassConexion.LeerTablaNubeMy(Sql);

        }
        #endregion        
    }
}
