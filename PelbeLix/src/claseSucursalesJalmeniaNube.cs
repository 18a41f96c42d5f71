/*
 * Reads, through LeerTablaJalmeniaNube, every sucursales row whose suc_consecutivo is greater than
 * the given text. The text is placed after '>' as written: "120" gives WHERE suc_consecutivo >
 * 120.
 */
using System.Data;

namespace PelbeLix
{
    internal class claseSucursalesJalmeniaNube
    {
        claseConexion ClassConexion = new claseConexion();

        //constructores
        public claseSucursalesJalmeniaNube()
        {
        }

        //metodos de la clase
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            string SqlStr = "SELECT * ";
            SqlStr = SqlStr + "FROM sucursales ";
            SqlStr = SqlStr + "WHERE suc_consecutivo > " + Consecutivo;
            return ClassConexion.LeerTablaJalmeniaNube(SqlStr);
        }

    }
}
