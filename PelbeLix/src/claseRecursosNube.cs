/*
 * Reads all rows of the cloud recursos table whose rec_consecutivo exceeds the given text, through
 * LeerTablaNube. Text that fails to parse, such as "abc", becomes 0, so every row above 0 comes
 * back.
 */
using System.Data;

namespace PelbeLix
{
    class claseRecursosNube
    {

        claseConexion ClassConexion = new claseConexion();

        public claseRecursosNube()
        {
        }

        public DataTable LeerModoProtegido(string Consecutivo)
        {
            long ConsecutivoNumero;
            long.TryParse(Consecutivo, out ConsecutivoNumero);
            string SQL = "SELECT * ";
            SQL = SQL + "FROM recursos ";
            SQL = SQL + "WHERE rec_consecutivo > " + ConsecutivoNumero;
            return ClassConexion.LeerTablaNube(SQL);
        }


    }
}
