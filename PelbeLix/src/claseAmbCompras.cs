/*
 * Returns the table from LeerModoProtegido of one of two backends for Consecutivo: the
 * claseAmbComprasNubeMy object when the static claseTemporal.NubeAmazon flag is true, otherwise
 * the claseAmbComprasNube object. The choice is made again on each call.
 */
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace PelbeLix
{
    class claseAmbCompras
    {
        #region Variables

        claseAmbComprasNube ClassAmb = new claseAmbComprasNube();
        claseAmbComprasNubeMy ClassAmbMy = new claseAmbComprasNubeMy();

        #endregion

        #region Metodos BackUp

        public DataTable LeerModoProtegido(string Consecutivo)
        {
            DataTable dt = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                dt = ClassAmbMy.LeerModoProtegido(Consecutivo);
            }
            else
            {
                dt = ClassAmb.LeerModoProtegido(Consecutivo);
            }
            return dt;
        }

        #endregion

    }
}
