/*
 * Reads the ambientecortesz rows whose amb_consecutivo is above a given number, through
 * claseConexion.LeerTablaNube.
 */
using System.Data;

namespace PelbeLix
{
    class claseAmbCorZNube
    {
        claseConexion ClassC = new claseConexion();
        public claseAmbCorZNube()
        {
        }

        public DataTable LeerModoProtegido(string Consecutivo)
        {
            long ConsecutivoNumero;
            // If Consecutivo is not a valid long, TryParse leaves ConsecutivoNumero at 0, so every
            // row above 0 is read.
            long.TryParse(Consecutivo, out ConsecutivoNumero);
            string sql = "SELECT * ";
            sql += "FROM ambientecortesz ";
            sql += "WHERE amb_consecutivo > " + ConsecutivoNumero;
            return ClassC.LeerTablaNube(sql);
        }
    }
}
