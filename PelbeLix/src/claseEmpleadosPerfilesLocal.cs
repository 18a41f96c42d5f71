/*
 * Writes to and reads from the local zzempleadosperfiles table. InsertPerfil and DeletePerfil
 * build parameterized commands, hand them to claseConexion.EjecutarComandoLocal and return its
 * bool. LeerUltimaImportacion returns the highest stored per_consecutivo as text through
 * LeerStringLocal.
 */
using System.Data.SqlClient;

namespace PelbeLix
{
    class claseEmpleadosPerfilesLocal
    {
        private claseConexion ClassConexion = new claseConexion();
        
        //Insert
        public bool InsertPerfil(long Consecutivo, int IdPerfil, string Nombre, int Statuss)
        {
            string sql = "INSERT zzempleadosperfiles ";
            sql += "(per_consecutivo, ";
            sql += "per_id, ";
            sql += "per_nombre, ";
            sql += "per_status) ";
            sql += "VALUES ";
            sql += "(@per_consecutivo, ";
            sql += "@per_id, ";
            sql += "@per_nombre, ";
            sql += "@per_status)";

            // Values travel as parameters rather than in the SQL text, so a quote in Nombre needs
            // no escaping.
            SqlCommand comando = new SqlCommand(sql);
            comando.Parameters.AddWithValue("@per_consecutivo", Consecutivo);
            comando.Parameters.AddWithValue("@per_id", IdPerfil);
            comando.Parameters.AddWithValue("@per_nombre", Nombre);
            comando.Parameters.AddWithValue("@per_status", Statuss);
            return ClassConexion.EjecutarComandoLocal(comando);
        }

        //Delete
        public bool DeletePerfil(int IdPerfil)
        {
            // Deletes every row with this per_id, whatever its per_consecutivo.
            string sql = "DELETE FROM zzempleadosperfiles ";
            sql += "WHERE per_id = @per_id";

            SqlCommand comando = new SqlCommand(sql);
            comando.Parameters.AddWithValue("@per_id", IdPerfil);

            return ClassConexion.EjecutarComandoLocal(comando);
        }

        public string LeerUltimaImportacion()
        {
            string cadena = "SELECT ";
            // On an empty table MAX yields NULL, and what comes back then depends on
            // LeerStringLocal.
            cadena = cadena + "MAX(per_consecutivo) AS per_consecutivo ";
            cadena = cadena + "FROM zzempleadosperfiles ";
            return ClassConexion.LeerStringLocal(cadena, true);
        }
    }
}
