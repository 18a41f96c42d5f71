/*
 * Reads from the SQL Server cloud every articulosproveedores row of one article; the int id goes
 * in as plain digits, so it needs no quoting.
 */
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

namespace PelbeLix
{
    class claseArticulosProveedoresNube
    {
        private claseConexion ClassConexion = new claseConexion();
        public claseArticulosProveedoresNube()
        {

        }
        public DataTable LeerArticulosProveedoresTabla(int idarticulo)
        {
            string strsql = "SELECT * ";
            strsql = strsql + "FROM articulosproveedores ";
            strsql = strsql + "WHERE artp_idarticulo = " + idarticulo.ToString();
            return ClassConexion.LeerTablaNube(strsql);
        }
    }
}
