/*
 * Adds and removes employee permission rows in the local zzempleadospermisos table. Each call
 * builds one SqlCommand and returns EjecutarComandoLocal's boolean.
 */
using System.Data.SqlClient;

namespace PelbeLix
{
    class claseEmpleadosPermisosLocal
    {
        claseConexion ClassConexion = new claseConexion();

        public claseEmpleadosPermisosLocal()
        { }


        public bool InsertPermisos(
            int idempleado,
            string permiso)
        {
            string cadena = "INSERT zzempleadospermisos ";
            cadena += "(per_idempleado, ";
            cadena += "per_permiso) ";
            cadena += "VALUES ";
            cadena += "(@per_idempleado, ";
            cadena += "@per_permiso)";

            // Parameters carry the values, so a permission text with quotes goes in unchanged.
            SqlCommand cmd = new SqlCommand(cadena);
            cmd.Parameters.AddWithValue("@per_idempleado", idempleado);
            cmd.Parameters.AddWithValue("@per_permiso", permiso);

            return ClassConexion.EjecutarComandoLocal(cmd);
        }

        public bool DeletePermisos(int idempleado)
        {
            string cadena = "DELETE FROM zzempleadospermisos ";
            // Removes all permissions of the employee at once. An int id such as 12 renders as
            // WHERE per_idempleado = 12.
            cadena += "WHERE per_idempleado = " + idempleado.ToString();

            SqlCommand cmd = new SqlCommand(cadena);
            return ClassConexion.EjecutarComandoLocal(cmd);
        }
    }
}
