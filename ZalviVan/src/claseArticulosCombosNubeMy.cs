/*
 * Sends the same three SELECT statements as the SQL Server combo reader, but to the MySQL cloud
 * database through LeerTablaNubeMy.
 */
using MySql.Data.MySqlClient;
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;

namespace ZalviVan
{
    public class claseArticulosCombosNubeMy
    {
        claseConexion ClassConexion = new claseConexion();

        public claseArticulosCombosNubeMy()
        {

        }

        /// <summary>
        /// The query text matches the SQL Server version and only the connection method differs, so
        /// both back ends need the same table and column names.
        /// </summary>
        public DataTable LeerCombo(int idarticulopadre)
        {
            string query = "SELECT * ";
            query += "FROM articuloscombos ";
            query += "WHERE com_idartpadre = " + idarticulopadre;

            return ClassConexion.LeerTablaNubeMy(query);
        }

        public DataTable LeerComboGrupo(int idarticulopadre)
        {
            string query = "SELECT * ";
            query += "FROM articuloscombosgrupo ";
            query += "WHERE com_idartpadre = " + idarticulopadre;

            return ClassConexion.LeerTablaNubeMy(query);
        }

        public DataTable LeerComboReseta(int idarticulopadre)
        {
            string query = "SELECT * ";
            query += "FROM articuloscombosreceta ";
            query += "WHERE com_idartpadre = " + idarticulopadre;

            return ClassConexion.LeerTablaNubeMy(query);
        }
    }
}
