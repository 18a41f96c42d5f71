/*
 * Reads the whole cloud articuloscampos table through claseConexion.LeerTablaNubeMy;
 * claseArticulosCampos uses it when claseTemporal.NubeAmazon is true.
 */
using System.Data;

namespace ZalviVan
{
    public class claseArticulosCamposNubeMy
    {
        claseConexion ClassConexion = new claseConexion();

        #region Funciones

        public DataTable LeerCamposTabla()
        {
            string str = "SELECT * ";
            str = str + "FROM articuloscampos;";
            return ClassConexion.LeerTablaNubeMy(str);
        }
        #endregion

    }
}
