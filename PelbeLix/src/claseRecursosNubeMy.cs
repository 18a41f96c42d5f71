/*
 * Reads all rows of the cloud recursos table whose rec_consecutivo exceeds the given text, through
 * LeerTablaNubeMy. Text that fails to parse, such as "abc", becomes 0, so every row numbered above
 * 0 comes back.
 */
using System.Data;
using System.Data.SqlClient;

namespace PelbeLix
{
    class claseRecursosNubeMy
    {

        claseConexion ClassConexion = new claseConexion();

        public claseRecursosNubeMy()
        {
        }
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            long ConsecutivoNumero;
            long.TryParse(Consecutivo, out ConsecutivoNumero);
            string SQL = "SELECT * ";
            SQL = SQL + "FROM recursos ";
            SQL = SQL + "WHERE rec_consecutivo > " + ConsecutivoNumero;
            return ClassConexion.LeerTablaNubeMy(SQL);
        }

    }
}
