/*
 * Reads the permission rows of one employee from the MySQL table empleadospermisos through
 * claseConexion.LeerTablaNubeMy, passing the employee id as a parameter.
 */
using System.Data;
using MySql.Data.MySqlClient;

namespace ZalviVan
{
    public class claseEmpleadosPermisosNubeMy
    {
        claseConexion ClassConexion = new claseConexion();

        public claseEmpleadosPermisosNubeMy()
        { }

        public DataTable LeerPermisos(int IdEmpleado)
        {
            MySqlCommand cadena = new MySqlCommand("SELECT * FROM empleadospermisos WHERE per_idempleado = @per_idempleado");
            cadena.Parameters.AddWithValue("@per_idempleado", IdEmpleado);

            return ClassConexion.LeerTablaNubeMy(cadena);
        }
    }
}
