/*
 * Reads an article's commission rows for all branches from the SQL Server cloud database;
 * claseArticulosComisiones calls it when claseTemporal.NubeAmazon is false.
 */
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;

namespace ZalviVan
{
    public class claseArticulosComisionesNube
    {
        claseConexion ClassConexion = new claseConexion();

        public claseArticulosComisionesNube()
        {

        }

        public DataTable LeerComisionesTabla(int idarticulo)
        {
            string query = "SELECT * ";
            query += "FROM articuloscomisiones ";
            query += "WHERE artc_idarticulo = " + idarticulo;

            return ClassConexion.LeerTablaNube(query);
        }
    }
}
