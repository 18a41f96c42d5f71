/*
 * Reads an article's image row from articulosimagenes on the MySQL cloud back end by appending the
 * int id to a SELECT * and running the text through ClassConexion.LeerTablaNubeMy.
 */
using System.Data;
using MySql.Data.MySqlClient;
using System.Windows.Forms;

namespace ZalviVan
{
    public class claseArticulosImagenesNubeMy
    {
        claseConexion ClassConexion = new claseConexion();

        #region Metodos de consulta
        public DataTable LeerArticuloTabla(int idarticulo)
        {
            string sql;
            sql = "SELECT * ";
            sql += "FROM articulosimagenes ";
            sql += "WHERE art_id = " + idarticulo.ToString();
            return ClassConexion.LeerTablaNubeMy(sql);
        }
        #endregion
    }
}
