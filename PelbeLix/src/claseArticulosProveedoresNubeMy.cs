/*
 * MySQL counterpart: the same supplier query for one article, sent through LeerTablaNubeMy; the
 * text is identical because it uses nothing dialect-specific.
 */
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

namespace PelbeLix
{
    class claseArticulosProveedoresNubeMy
    {
        private claseConexion ClassConexion = new claseConexion();
        public claseArticulosProveedoresNubeMy()
        {

        }
        public DataTable LeerArticulosProveedoresTabla(int idarticulo)
        {
            string strsql = "SELECT * ";
            strsql = strsql + "FROM articulosproveedores ";
            strsql = strsql + "WHERE artp_idarticulo = " + idarticulo.ToString();
            return ClassConexion.LeerTablaNubeMy(strsql);
        }
    }
}
