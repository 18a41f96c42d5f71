/*
 * Writes and removes profile permission rows in the local zzempleadosperfilespermisos table
 * through claseConexion, one command per call. Each method returns the boolean that
 * EjecutarComandoLocal gives back.
 */
using System.Data.SqlClient;

namespace PelbeLix
{
    class claseEmpleadosPerfilesPermisosLocal
    {
        claseConexion ClassConexion = new claseConexion();

        public claseEmpleadosPerfilesPermisosLocal()
        { }


        public bool InsertPermisos(
            int IdPerfil,
            string Seccion,
            string Permiso)
        {
            string cadena = "INSERT zzempleadosperfilespermisos ";
            cadena += "(perp_idperfil, ";
            cadena += "perp_seccion, ";
            cadena += "perp_permiso) ";
            cadena += "VALUES ";
            cadena += "(@perp_idperfil, ";
            cadena += "@perp_seccion, ";
            cadena += "@perp_permiso)";

            // The values travel as named parameters, so a section or permission text containing a
            // quote goes in without escaping.
            SqlCommand cmd = new SqlCommand(cadena);
            cmd.Parameters.AddWithValue("@perp_idperfil", IdPerfil);
            cmd.Parameters.AddWithValue("@perp_seccion", Seccion);
            cmd.Parameters.AddWithValue("@perp_permiso", Permiso);

            return ClassConexion.EjecutarComandoLocal(cmd);
        }

        public bool DeletePermisos(int IdPerfil)
        {
            string cadena = "DELETE FROM zzempleadosperfilespermisos ";
            // IdPerfil is an int, so its text holds only digits and a sign. For example, 7 gives
            // WHERE perp_idperfil = 7, which removes every row of that profile in one call.
            cadena += "WHERE perp_idperfil = " + IdPerfil.ToString();

            SqlCommand cmd = new SqlCommand(cadena);
            return ClassConexion.EjecutarComandoLocal(cmd);
        }
    }
}
