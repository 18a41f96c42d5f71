/*
 * Selects all cloud permission rows of one employee, formatting the int id straight into the WHERE
 * clause, and reads them with LeerTablaNube.
 */
using System.Data;
using System.Data.SqlClient;

namespace PelbeLix
{
    class claseEmpleadosPermisosNube
    {
        claseConexion ClassConexion = new claseConexion();

        public claseEmpleadosPermisosNube()
        { }

        public DataTable LeerPermisos(int IdEmpleado)
        {
            string cadena = "SELECT * ";
            cadena += "FROM empleadospermisos ";
            cadena += "WHERE per_idempleado = " + IdEmpleado.ToString();

            return ClassConexion.LeerTablaNube(cadena);
        }
    }
}
