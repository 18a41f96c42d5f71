/*
 * Reads the three combo tables from the SQL Server cloud database through
 * claseConexion.LeerTablaNube, filtering each by com_idartpadre; the class has no write methods.
 */
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;

namespace ZalviVan
{
    public class claseArticulosCombosNube
    {
        claseConexion ClassConexion = new claseConexion();

        public claseArticulosCombosNube()
        {

        }

        public DataTable LeerCombo(int idarticulopadre)
        {
            string query = "SELECT * ";
            query += "FROM articuloscombos ";
            query += "WHERE com_idartpadre = " + idarticulopadre;

            return ClassConexion.LeerTablaNube(query);
        }

        public DataTable LeerComboGrupo(int idarticulopadre)
        {
            string query = "SELECT * ";
            query += "FROM articuloscombosgrupo ";
            query += "WHERE com_idartpadre = " + idarticulopadre;

            return ClassConexion.LeerTablaNube(query);
        }

        /// <summary>
        /// Reads the receta table; the method name keeps the Reseta spelling that
        /// claseArticulosCombos calls.
        /// </summary>
        public DataTable LeerComboReseta(int idarticulopadre)
        {
            string query = "SELECT * ";
            query += "FROM articuloscombosreceta ";
            query += "WHERE com_idartpadre = " + idarticulopadre;

            return ClassConexion.LeerTablaNube(query);
        }


    }
}
