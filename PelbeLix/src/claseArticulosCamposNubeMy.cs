/*
 * Reads every row of articuloscampos, with no filter, through claseConexion.LeerTablaNubeMy, and
 * returns the table exactly as that call gives it.
 */
using MySql.Data.MySqlClient;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;

namespace PelbeLix
{
    class claseArticulosCamposNubeMy
    {
        claseConexion ClassConexion = new claseConexion();

        public claseArticulosCamposNubeMy() {
        }

        #region LEER NUBE
        public DataTable LeerCamposTabla() {                           
            string Sql = "SELECT * ";
            Sql += "FROM articuloscampos;";
            return ClassConexion.LeerTablaNubeMy(Sql);

        }
        #endregion        
    }
}
