/*
 * Builds the same profile-permission query as claseEmpleadosPerfilesPermisosNube but reads it
 * through LeerTablaNubeMy, so both query texts must be edited together.
 */
using System.Data;
using MySql.Data.MySqlClient;


namespace PelbeLix
{
    class claseEmpleadosPerfilesPermisosNubeMy
    {
        claseConexion ClassConexion = new claseConexion();

        public claseEmpleadosPerfilesPermisosNubeMy()
        { }

        public DataTable LeerPermisos(int IdPerfil)
        {
            string cadena = "SELECT * ";
            cadena += "FROM empleadosperfilespermisos ";
            cadena += "WHERE perp_idperfil = " + IdPerfil.ToString();

            return ClassConexion.LeerTablaNubeMy(cadena);
        }
    }
}
