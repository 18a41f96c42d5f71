/*
 * Selects every column of the cloud rows whose perp_idperfil equals the given id and reads them
 * with LeerTablaNube. For example, 7 gives WHERE perp_idperfil = 7.
 */
using System.Data;
using System.Data.SqlClient;

namespace PelbeLix
{
    class claseEmpleadosPerfilesPermisosNube
    {
        claseConexion ClassConexion = new claseConexion();

        public claseEmpleadosPerfilesPermisosNube()
        { }

        public DataTable LeerPermisos(int IdPerfil)
        {
            string cadena = "SELECT * ";
            cadena += "FROM empleadosperfilespermisos ";
            cadena += "WHERE perp_idperfil = " + IdPerfil.ToString();

            return ClassConexion.LeerTablaNube(cadena);
        }
    }
}
