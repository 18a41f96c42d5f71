/*
 * Runs the same query as claseAmbArtNube, ambientearticulos rows with amb_consecutivo above
 * Consecutivo, but through claseConexion.LeerTablaNubeMy, with Consecutivo appended to the SQL as
 * text.
 */
using System.Data;
using MySql.Data.MySqlClient;

namespace PelbeLix
{
    class claseAmbArtNubeMy
    {
        #region Variables globales

        claseConexion ClassC = new claseConexion();

        #endregion

        #region Metodos

        public DataTable LeerModoProtegido(string Consecutivo)
        {
            string sql;

            sql = "SELECT * ";
            sql += "FROM ambientearticulos ";
            sql = sql + "WHERE amb_consecutivo > " + Consecutivo;
            return ClassC.LeerTablaNubeMy(sql);
        }

        #endregion
    }
}
