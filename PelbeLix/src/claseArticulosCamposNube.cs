/*
 * Reads every row of articuloscampos from the cloud through claseConexion.LeerTablaNube, with no
 * filter, and returns the table exactly as that call gives it.
 */
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;

namespace PelbeLix
{
    class claseArticulosCamposNube
    {
        claseConexion ClassConexion = new claseConexion();

        public claseArticulosCamposNube() {
        }
        #region LEER NUBE
        public DataTable LeerCamposTabla() {
            string Sql = "SELECT * ";
            Sql += "FROM articuloscampos;";
            return ClassConexion.LeerTablaNube(Sql);
        }
        #endregion        
    }
}
