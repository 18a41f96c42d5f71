/*
 * Reads every ambientearticulos row whose amb_consecutivo is above Consecutivo, which is appended
 * to the SQL as text and run through claseConexion.LeerTablaNube.
 */
using System.Data;
using System.Data.SqlClient;

namespace PelbeLix
{
    class claseAmbArtNube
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
            return ClassC.LeerTablaNube(sql);
        }

        #endregion
    }
}
