/*
 * Reads the whole cloud articuloscampos table through claseConexion.LeerTablaNube;
 * claseArticulosCampos uses it when claseTemporal.NubeAmazon is false.
 */
using System.Data;

namespace ZalviVan
{
    public class claseArticulosCamposNube
    {
        claseConexion ClassConexion = new claseConexion();

        #region Funciones

        public DataTable LeerCamposTabla()
        {
            string str = "SELECT * ";
            str = str + "FROM articuloscampos;";
            return ClassConexion.LeerTablaNube(str);
        }
        #endregion

    }
}
