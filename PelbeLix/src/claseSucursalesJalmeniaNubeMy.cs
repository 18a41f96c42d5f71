/*
 * Runs the same newer-rows read of sucursales as claseSucursalesJalmeniaNube, but through
 * LeerTablaJalmeniaNubeMy. The Consecutivo text follows '>' verbatim, e.g. "120" selects rows
 * above 120.
 */
using System.Data;

namespace PelbeLix
{
    internal class claseSucursalesJalmeniaNubeMy
    {
        claseConexion ClassConexion = new claseConexion();

        //constructores
        public claseSucursalesJalmeniaNubeMy()
        {
        }

        //metodos de la clase
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            string SqlStr = "SELECT * ";
            SqlStr = SqlStr + "FROM sucursales ";
            SqlStr = SqlStr + "WHERE suc_consecutivo > " + Consecutivo;
            return ClassConexion.LeerTablaJalmeniaNubeMy(SqlStr);
        }

    }
}
