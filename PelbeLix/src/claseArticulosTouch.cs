/*
 * Forwards idarticulo to the LeerArticuloTabla of claseArticulosTouchNubeMy when
 * claseTemporal.NubeAmazon is true, and of claseArticulosTouchNube otherwise, returning that
 * table.
 */
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

namespace PelbeLix
{
    class claseArticulosTouch
    {
        private claseArticulosTouchNube ClassArtTouch = new claseArticulosTouchNube();
        private claseArticulosTouchNubeMy ClassArtTouchMy = new claseArticulosTouchNubeMy();
        public claseArticulosTouch()
        {

        }

        public DataTable LeerArticuloTabla(int idarticulo)
        {
            // Never returned as is; one of the branches always replaces it.
            DataTable dt = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                dt = ClassArtTouchMy.LeerArticuloTabla(idarticulo);
            }
            else
            {
                dt = ClassArtTouch.LeerArticuloTabla(idarticulo);
            }
            return dt;
        }
    }
}
