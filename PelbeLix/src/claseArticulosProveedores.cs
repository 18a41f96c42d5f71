/*
 * Returns the supplier rows of one article from whichever cloud claseTemporal.NubeAmazon selects:
 * the MySQL class when it is true, the SQL Server class otherwise.
 */
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

namespace PelbeLix
{
    class claseArticulosProveedores
    {
        private claseArticulosProveedoresNube ClassArtProv = new claseArticulosProveedoresNube();
        private claseArticulosProveedoresNubeMy ClassArtProvMy = new claseArticulosProveedoresNubeMy();
        public claseArticulosProveedores()
        {

        }

        public DataTable LeerArticulosProveedoresTabla(int idarticulo)
        {
            // Always replaced by one of the branches below, never returned as is.
            DataTable dt = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                dt = ClassArtProvMy.LeerArticulosProveedoresTabla(idarticulo);
            }
            else
            {
                dt = ClassArtProv.LeerArticulosProveedoresTabla(idarticulo);
            }
            return dt;
        }
    }
}
