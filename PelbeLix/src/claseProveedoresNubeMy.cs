/*
 * Reads all rows of the cloud proveedores table whose prov_consecutivo exceeds the given text,
 * through LeerTablaNubeMy. Text that fails to parse, such as "abc", becomes 0, so every row above
 * 0 comes back.
 */
using System.Data;

namespace PelbeLix
{
    class claseProveedoresNubeMy
    {

        claseConexion ClassConexion = new claseConexion();

        public claseProveedoresNubeMy()
        {
        }

        public DataTable LeerModoProtegido(string Consecutivo)
        {
            long ConsecutivoNumero;
            long.TryParse(Consecutivo, out ConsecutivoNumero);
            string SQL = "SELECT * ";
            SQL = SQL + "FROM proveedores ";
            SQL = SQL + "WHERE prov_consecutivo > " + ConsecutivoNumero;
            return ClassConexion.LeerTablaNubeMy(SQL);
        }


    }
}
