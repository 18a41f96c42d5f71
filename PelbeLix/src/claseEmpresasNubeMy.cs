/*
 * Uses the same company query as claseEmpresasNube, with Consecutivo appended as raw SQL text, but
 * reads it through LeerTablaJalmeniaNubeMy.
 */
using System.Data;
using MySql.Data.MySqlClient;


namespace PelbeLix
{
    class claseEmpresasNubeMy
    {
        claseConexion ClassConexion = new claseConexion();

        public claseEmpresasNubeMy()
        { }

        public DataTable LeerModoProtegido(string Consecutivo)
        {
            string cadena = "SELECT * ";
            cadena += "FROM empresas ";
            cadena += "WHERE emp_consecutivo > " + Consecutivo;

            return ClassConexion.LeerTablaJalmeniaNubeMy(cadena);
        }
    }
}
