/*
 * Inserts, deletes and measures rows of the local zzrecursostipo table. Each method sends its
 * command through the ClassConexion helper and returns that helper's result unchanged.
 */
using System;
using System.Data.SqlClient;

namespace PelbeLix
{
    class claseRecursosTiposLocal
    {

        claseConexion ClassConexion = new claseConexion();

        public claseRecursosTiposLocal()
        {
        }

        /// <summary>
        /// Writes four fields in one fixed order: Consecutivo, IdTipoRec, Nombre and Statuss map to
        /// rect_consecutivo, rect_id, rect_nombre and rect_status. The column list, the VALUES list
        /// and the parameters must change together.
        /// </summary>
        public Boolean InsertRecursoTipo(long Consecutivo, int IdTipoRec, string Nombre, int Statuss)
        {
            string SQL = "INSERT zzrecursostipo ";
            SQL = SQL + "(rect_consecutivo, ";
            SQL = SQL + "rect_id, ";
            SQL = SQL + "rect_nombre, ";
            SQL = SQL + "rect_status) ";
            SQL = SQL + "VALUES ";
            SQL = SQL + "(@rect_consecutivo, ";
            SQL = SQL + "@rect_id, ";
            SQL = SQL + "@rect_nombre, ";
            SQL = SQL + "@rect_status)";
            SqlCommand Command = new SqlCommand(SQL);
            Command.Parameters.AddWithValue("@rect_consecutivo", Consecutivo);
            Command.Parameters.AddWithValue("@rect_id", IdTipoRec);
            Command.Parameters.AddWithValue("@rect_nombre", Nombre);
            Command.Parameters.AddWithValue("@rect_status", Statuss);
            return ClassConexion.EjecutarComandoLocal(Command);
        }

        /// <summary>
        /// Deletes every row whose rect_id matches, so duplicate ids are all removed; an unknown id
        /// deletes nothing.
        /// </summary>
        public Boolean DeleteRecursoTipo(int IdTipoRec)
        {
            string SQL = "DELETE FROM zzrecursostipo ";
            SQL = SQL + "WHERE rect_id = @rect_id";
            SqlCommand Command = new SqlCommand(SQL);
            Command.Parameters.AddWithValue("@rect_id", IdTipoRec);
            return ClassConexion.EjecutarComandoLocal(Command);
        }

        /// <summary>
        /// Returns the highest rect_consecutivo as text, so rows 2 and 9 give 9. On an empty table
        /// MAX yields SQL NULL, and the result depends on how LeerStringLocal renders it.
        /// </summary>
        public string LeerUltimaImportacion()
        {
            string SQL = "SELECT ";
            SQL = SQL + "MAX(rect_consecutivo) AS rect_consecutivo ";
            SQL = SQL + "FROM zzrecursostipo ";
            return ClassConexion.LeerStringLocal(SQL, true);
        }


    }
}
