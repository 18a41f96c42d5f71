/*
 * Reads an article's commission rows for all branches from the MySQL cloud database, using the
 * same query text as the SQL Server reader; claseArticulosComisiones calls it when
 * claseTemporal.NubeAmazon is true.
 */
using MySql.Data.MySqlClient;
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;

namespace ZalviVan
{
    public class claseArticulosComisionesNubeMy
    {
        claseConexion ClassConexion = new claseConexion();

        public claseArticulosComisionesNubeMy()
        {

        }

        public DataTable LeerComisionesTabla(int idarticulo)
        {
            string query = "SELECT * ";
            query += "FROM articuloscomisiones ";
            query += "WHERE artc_idarticulo = " + idarticulo;

            return ClassConexion.LeerTablaNubeMy(query);
        }
    }
}
