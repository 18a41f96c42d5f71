/*
 * Reads every articuloscomisiones row of one article through claseConexion.LeerTablaNube.
 */
using System.Data;

namespace PelbeLix
{
    class claseArticulosComisionesNube
    {
        claseConexion ClassConexion = new claseConexion();

        public claseArticulosComisionesNube()
        {
            
        }

        public DataTable LeerComisionesTabla(int idarticulo)
        {
            string comando = "SELECT * ";
            comando += "FROM articuloscomisiones ";
            // The int id becomes a bare number in the WHERE clause.
            comando += "WHERE artc_idarticulo = " + idarticulo.ToString();
            return ClassConexion.LeerTablaNube(comando);
        }
    }
}
