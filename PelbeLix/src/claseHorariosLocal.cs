/*
 * Stores schedules in the local table zzhorarios and reads back the highest imported consecutive
 * number. Insert and delete build parameterized SqlCommand objects that
 * claseConexion.EjecutarComandoLocal executes, returning its bool. LeerUltimaImportacion gives the
 * string form of MAX(hor_consecutivo).
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace PelbeLix
{
    class claseHorariosLocal
    {
        claseConexion ClassConexion = new claseConexion();
        //-----
        public claseHorariosLocal()
        {
        }
        //-----
        public bool InsertHorario(Int64 Consecutivo, int IdHorario, string Nombre, DateTime Inicio, DateTime Fin, int Statuss)
        {
            // The INSERT uses the T-SQL form without INTO. Its six columns match the six @
            // placeholders by position.
            string sqlcommand = "INSERT zzhorarios ";
            sqlcommand += "(hor_consecutivo, ";
            sqlcommand += "hor_id, ";
            sqlcommand += "hor_nombre, ";
            sqlcommand += "hor_inicio, ";
            sqlcommand += "hor_fin, ";
            sqlcommand += "hor_status) ";
            sqlcommand += "VALUES ";
            sqlcommand += "(@hor_consecutivo, ";
            sqlcommand += "@hor_id, ";
            sqlcommand += "@hor_nombre, ";
            sqlcommand += "@hor_inicio, ";
            sqlcommand += "@hor_fin, ";
            sqlcommand += "@hor_status)";
            //
            SqlCommand cmd = new SqlCommand(sqlcommand);
            //
            cmd.Parameters.AddWithValue("@hor_consecutivo", Consecutivo);
            // AddWithValue maps Inicio and Fin as DateTime values, so the database receives them
            // as dates rather than text, while the Int64 consecutive number is sent as bigint.
            cmd.Parameters.AddWithValue("@hor_id", IdHorario);
            cmd.Parameters.AddWithValue("@hor_nombre", Nombre);
            cmd.Parameters.AddWithValue("@hor_inicio", Inicio);
            cmd.Parameters.AddWithValue("@hor_fin", Fin);
            cmd.Parameters.AddWithValue("@hor_status", Statuss);
            //
            return ClassConexion.EjecutarComandoLocal(cmd);
        }
        //-----
        public bool DeleteHorario(int IdHorario)
        {
            string sqlcommand = "DELETE FROM zzhorarios ";
            // The delete matches on hor_id only, so every copy of that schedule is removed
            // regardless of its consecutive number.
            sqlcommand = sqlcommand + "WHERE hor_id = @hor_id";
            //
            SqlCommand cmd = new SqlCommand(sqlcommand);
            cmd.Parameters.AddWithValue("@hor_id", IdHorario);
            return ClassConexion.EjecutarComandoLocal(cmd);
        }
        //-----
        public string LeerUltimaImportacion()
        {
            string sqlcommand;
            sqlcommand = "SELECT ";
            // Returns one value. It is NULL when zzhorarios is empty, and LeerStringLocal converts
            // it to the returned string.
            sqlcommand = sqlcommand + "MAX(hor_consecutivo) AS hor_consecutivo ";
            sqlcommand = sqlcommand + "FROM zzhorarios ";
            //
            return ClassConexion.LeerStringLocal(sqlcommand, true);
        }
    }
}
