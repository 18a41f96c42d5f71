/*
 * Reads all rows of the cloud recursostipo table whose rect_consecutivo exceeds the given text,
 * through LeerTablaNube. Text that fails to parse, such as "abc", becomes 0, so every row above 0
 * comes back.
 */
using System.Data;

namespace PelbeLix
{
    class claseRecursosTiposNube
    {

        claseConexion ClassConexion = new claseConexion();

        public claseRecursosTiposNube()
        {
        }

        public DataTable LeerModoProtegido(string Consecutivo)
        {
            long ConsecutivoNumero;
            long.TryParse(Consecutivo, out ConsecutivoNumero);
            string SQL = "SELECT * ";
            SQL = SQL + "FROM recursostipo ";
            SQL = SQL + "WHERE rect_consecutivo > " + ConsecutivoNumero;
            return ClassConexion.LeerTablaNube(SQL);
        }


    }
}
