/*
 * Runs the same SELECT as claseArticulosAtributosNube but sends it through
 * claseConexion.LeerTablaNubeMy; claseArticulosAtributos uses it when claseTemporal.NubeAmazon is
 * true.
 */
using System.Data;

namespace ZalviVan
{
    public class claseArticulosAtributosNubeMy
    {
        claseConexion ClassConexion = new claseConexion();

        #region Funciones

        public DataTable LeerAtributosTabla(int idarticulo)
        {
            string str = "SELECT * ";
            str = str + "FROM articulosatributos ";
            str = str + "WHERE arta_idarticulo = " + idarticulo.ToString();
            return ClassConexion.LeerTablaNubeMy(str);
        }

        #endregion

    }
}
