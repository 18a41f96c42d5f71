/*
 * Writes and reads zzarticulosclasificaciones rows. Insert and delete run at once through
 * claseConexion.EjecutarComandoLocal with SqlCommand parameters and return its bool.
 * LeerUltimaImportacion returns the largest fil_consecutivo as text.
 */
using System.Data.SqlClient;

namespace PelbeLix
{
    class claseArticulosClasificacionesLocal
    {
        claseConexion ClassConexion = new claseConexion();

        public claseArticulosClasificacionesLocal()
        {

        }

        /// <summary>
        /// Adds one row with every value sent as a parameter, so Nombre needs no quote doubling.
        /// AddWithValue takes the SQL type from the .NET type: Consecutivo goes as a 64-bit integer
        /// and the rest as int or string. No check is made for an existing fil_id.
        /// </summary>
        public bool InsertClasificacion(long Consecutivo, int IdFiltro, string Nombre, int Visiblee, int Statuss)
        {
            string Comando = "INSERT zzarticulosclasificaciones ";
            Comando += "(fil_consecutivo, ";
            Comando += "fil_id, ";
            Comando += "fil_nombre, ";
            Comando += "fil_visible, ";
            Comando += "fil_status) ";
            Comando += "VALUES ";
            Comando += "(@fil_consecutivo, ";
            Comando += "@fil_id, ";
            Comando += "@fil_nombre, ";
            Comando += "@fil_visible, ";
            Comando += "@fil_status)";

            SqlCommand cmd = new SqlCommand(Comando);
            cmd.Parameters.AddWithValue("@fil_consecutivo", Consecutivo);
            cmd.Parameters.AddWithValue("@fil_id", IdFiltro);
            cmd.Parameters.AddWithValue("@fil_nombre", Nombre);
            cmd.Parameters.AddWithValue("@fil_visible", Visiblee);
            cmd.Parameters.AddWithValue("@fil_status", Statuss);

            return ClassConexion.EjecutarComandoLocal(cmd);
        }

        /// <summary>
        /// Removes every row with that fil_id, whatever its fil_consecutivo.
        /// </summary>
        public bool DeleteClasificacion(int IdClasificacion)
        {
            string Comando = "DELETE FROM zzarticulosclasificaciones ";
            Comando += "WHERE fil_id = @fil_id";

            SqlCommand cmd = new SqlCommand(Comando);
            cmd.Parameters.AddWithValue("@fil_id", IdClasificacion);

            return ClassConexion.EjecutarComandoLocal(cmd);
        }

        /// <summary>
        /// MAX over fil_consecutivo, read as text through LeerStringLocal.
        /// </summary>
        public string LeerUltimaImportacion()
        {
            string comando = "SELECT ";
            comando += "MAX(fil_consecutivo) AS fil_consecutivo ";
            comando += "FROM zzarticulosclasificaciones ";
            return ClassConexion.LeerStringLocal(comando, true);
        }
    }

}
