/*
 * Reads one article's rows from the cloud articulosatributos table through
 * claseConexion.LeerTablaNube; claseArticulosAtributos uses it when claseTemporal.NubeAmazon is
 * false.
 */
using System.Data;

namespace ZalviVan
{
    public class claseArticulosAtributosNube
    {
        claseConexion ClassConexion = new claseConexion();

        #region Funciones

        public DataTable LeerAtributosTabla(int idarticulo)
        {
            string str = "SELECT * ";
            str = str + "FROM articulosatributos ";
            str = str + "WHERE arta_idarticulo = " + idarticulo.ToString();
            return ClassConexion.LeerTablaNube(str);
        }

        #endregion

    }
}
