/*
 * Reads one employee's permission rows from the cloud connection with a single query, and keeps no
 * state beyond its claseConexion instance.
 */
using System.Data;
using System.Data.SqlClient;

namespace ZalviVan
{
    public class claseEmpleadosPermisosNube
    {
        claseConexion ClassConexion = new claseConexion();

        public claseEmpleadosPermisosNube()
        { }

        /// <summary>
        /// Returns every SQL Server cloud permission row of the employee.
        /// </summary>
        public DataTable LeerPermisos(int IdEmpleado)
        {
            SqlCommand cadena = new SqlCommand("SELECT * FROM empleadospermisos WHERE per_idempleado = @per_idempleado");
            // The id is bound as a parameter, so its value never becomes part of the SQL text.
            cadena.Parameters.AddWithValue("@per_idempleado", IdEmpleado);

            return ClassConexion.LeerTablaNube(cadena);
        }
    }
}
