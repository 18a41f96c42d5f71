/*
 * Writes rows into the local table zzareasdeproduccion, deletes them, and reads back its highest
 * are_consecutivo. Each statement goes to claseConexion: EjecutarComandoLocal for writes and
 * LeerStringLocal for the read. Their bool or string result is returned unchanged.
 */
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using System.Data.SqlClient;

namespace PelbeLix
{
    class claseAreasProduccionLocal
    {
        claseConexion ClassConexion = new claseConexion();

        public claseAreasProduccionLocal() {
        }

        /// <summary>
        /// Every value is a command parameter, so a Nombre containing quotes needs no escaping;
        /// Consecutivo goes in as a long and the flag columns as plain ints.
        /// </summary>
        public bool InsertArea(long Consecutivo, int IdArea, string Nombre, int MostrarEnCitas, int Statuss) {
            string Sql = "INSERT zzareasdeproduccion ";
                  Sql += "(are_consecutivo, ";
                  Sql += "are_id, ";
                  Sql += "are_nombre, ";
                  Sql += "are_mostrarencitas, ";
                  Sql += "are_status) ";
                  Sql += "VALUES ";
                  Sql += "(@are_consecutivo, ";
                  Sql += "@are_id, ";
                  Sql += "@are_nombre, ";
                  Sql += "@are_mostrarencitas, ";
                  Sql += "@are_status)";
            System.Data.SqlClient.SqlCommand Comm = new System.Data.SqlClient.SqlCommand(Sql);
            Comm.Parameters.AddWithValue("@are_consecutivo", Consecutivo);
            Comm.Parameters.AddWithValue("@are_id", IdArea);
            Comm.Parameters.AddWithValue("@are_nombre", Nombre);
            Comm.Parameters.AddWithValue("@are_mostrarencitas", MostrarEnCitas);
            Comm.Parameters.AddWithValue("@are_status", Statuss);
            return ClassConexion.EjecutarComandoLocal(Comm);
        }

        /// <summary>
        /// Matches on are_id only, so every row with that id is removed, whatever its
        /// are_consecutivo.
        /// </summary>
        public bool DeleteArea(int IdArea) {
            string Sql = "DELETE FROM zzareasdeproduccion ";
            Sql += "WHERE are_id = @are_id";
            System.Data.SqlClient.SqlCommand Comm = new System.Data.SqlClient.SqlCommand(Sql);
            Comm.Parameters.AddWithValue("@are_id", IdArea);
            return ClassConexion.EjecutarComandoLocal(Comm);
        }

        /// <summary>
        /// MAX gives the newest imported are_consecutivo, e.g. 30 when rows 10, 20 and 30 exist; on
        /// an empty table SQL MAX yields NULL, and the string returned for that is up to
        /// LeerStringLocal.
        /// </summary>
        public string LeerUltimaImportacion() {
            string Sql = "SELECT ";
                  Sql += "MAX(are_consecutivo) AS are_consecutivo ";
                  Sql += "FROM zzareasdeproduccion ";
            return ClassConexion.LeerStringLocal(Sql, true);
        }
    }
}
