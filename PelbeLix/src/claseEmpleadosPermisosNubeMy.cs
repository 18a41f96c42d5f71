/*
 * Uses the same employee-permission query as claseEmpleadosPermisosNube but reads it through
 * LeerTablaNubeMy, so SQL changes have to be mirrored in both classes.
 */
using System.Data;
using MySql.Data.MySqlClient;


namespace PelbeLix
{
    class claseEmpleadosPermisosNubeMy
    {
        claseConexion ClassConexion = new claseConexion();

        public claseEmpleadosPermisosNubeMy()
        { }

        public DataTable LeerPermisos(int IdEmpleado)
        {
            string cadena = "SELECT * ";
            cadena += "FROM empleadospermisos ";
            cadena += "WHERE per_idempleado = " + IdEmpleado.ToString();

            return ClassConexion.LeerTablaNubeMy(cadena);
        }
    }
}
