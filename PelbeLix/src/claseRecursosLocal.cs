/*
 * Inserts, deletes and measures rows of the local zzrecursos table. Each method sends its command
 * through the ClassConexion helper and returns that helper's result unchanged.
 */
using System;
using System.Data.SqlClient;

namespace PelbeLix
{
    class claseRecursosLocal
    {

        claseConexion ClassConexion = new claseConexion();

        public claseRecursosLocal()
        {
        }

        /// <summary>
        /// The column list, the VALUES list and the parameters all follow the same five-field
        /// order, and IdTipo fills rec_idtiporecurso. A change to one of the three must be matched
        /// in the other two, or the INSERT fails on a count or name mismatch.
        /// </summary>
        public Boolean InsertRecurso(long Consecutivo, int IdRecurso, string Nombre, int IdTipo, int Statuss)
        {
            string SQL = "INSERT zzrecursos ";
            SQL = SQL + "(rec_consecutivo, ";
            SQL = SQL + "rec_id, ";
            SQL = SQL + "rec_nombre, ";
            SQL = SQL + "rec_idtiporecurso, ";
            SQL = SQL + "rec_status) ";
            SQL = SQL + "VALUES ";
            SQL = SQL + "(@rec_consecutivo, ";
            SQL = SQL + "@rec_id, ";
            SQL = SQL + "@rec_nombre, ";
            SQL = SQL + "@rec_idtiporecurso, ";
            SQL = SQL + "@rec_status)";
            SqlCommand Command = new SqlCommand(SQL);
            Command.Parameters.AddWithValue("@rec_consecutivo", Consecutivo);
            Command.Parameters.AddWithValue("@rec_id", IdRecurso);
            Command.Parameters.AddWithValue("@rec_nombre", Nombre);
            Command.Parameters.AddWithValue("@rec_idtiporecurso", IdTipo);
            Command.Parameters.AddWithValue("@rec_status", Statuss);
            return ClassConexion.EjecutarComandoLocal(Command);
        }

        /// <summary>
        /// Deletes every row sharing the given rec_id, not just one; an id with no rows deletes
        /// nothing.
        /// </summary>
        public Boolean DeleteRecurso(int IdRecurso)
        {
            string SQL = "DELETE FROM zzrecursos ";
            SQL = SQL + "WHERE rec_id = @rec_id";
            SqlCommand Command = new SqlCommand(SQL);
            Command.Parameters.AddWithValue("@rec_id", IdRecurso);
            return ClassConexion.EjecutarComandoLocal(Command);
        }

        /// <summary>
        /// Returns the highest rec_consecutivo as text, so rows 3, 4 and 7 give 7. On an empty
        /// table MAX yields SQL NULL, which LeerStringLocal must turn into a string.
        /// </summary>
        public string LeerUltimaImportacion()
        {
            string SQL = "SELECT ";
            SQL = SQL + "MAX(rec_consecutivo) AS rec_consecutivo ";
            SQL = SQL + "FROM zzrecursos ";
            return ClassConexion.LeerStringLocal(SQL, true);
        }


    }
}
