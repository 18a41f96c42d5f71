/*
 * Reads an article's image row from the cloud articulosimagenes table by appending the int id to a
 * SELECT * and running the text through ClassConexion.LeerTablaNube.
 */
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ZalviVan
{
    public class claseArticulosImagenesNube
    {
        claseConexion ClassConexion = new claseConexion();

        #region Metodos de consulta
        public DataTable LeerArticuloTabla(int idarticulo)
        {
            string sql;
            sql = "SELECT * ";
            sql += "FROM articulosimagenes ";
            sql += "WHERE art_id = " + idarticulo.ToString();
            return ClassConexion.LeerTablaNube(sql);
        }
        #endregion
    }
}
