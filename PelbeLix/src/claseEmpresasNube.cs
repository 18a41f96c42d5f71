/*
 * Selects cloud companies whose emp_consecutivo exceeds the given text and reads them through
 * LeerTablaJalmeniaNube. The text is appended raw, so it must be a number; "120" yields WHERE
 * emp_consecutivo > 120.
 */
using System.Data;
using System.Data.SqlClient;

namespace PelbeLix
{
    class claseEmpresasNube
    {
        claseConexion ClassConexion = new claseConexion();

        public claseEmpresasNube()
        { }

        public DataTable LeerModoProtegido(string Consecutivo)
        {
            string cadena = "SELECT * ";
            cadena += "FROM empresas ";
            cadena += "WHERE emp_consecutivo > " + Consecutivo;

            return ClassConexion.LeerTablaJalmeniaNube(cadena);
        }
    }
}
