/*
 * Maintains the local zzhorariosdeprecio table of price schedules. InsertHorario and DeleteHorario
 * build parameterized SqlCommands without a connection and hand them to
 * claseConexion.EjecutarComandoLocal, returning its bool. LeerUltimaImportacion returns the
 * highest horp_consecutivo stored, comparable with the value clasePreciosPorHorario uses to fetch
 * newer cloud rows.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace PelbeLix
{
    class clasePreciosPorHorarioLocal
    {
        //Variables de Clases
        claseConexion ClassConexion = new claseConexion();

        //Metodos
        //Insert
        public bool InsertHorario(long Consecutivo, int IdHorario, string Nombre, DateTime Inicio, DateTime Fin, int Domingo, int Lunes, int Martes, int Miercoles, int Jueves, int Viernes, int Sabado, int Statuss)
        {
            string Query = "INSERT zzhorariosdeprecio ";
            Query += "(horp_consecutivo, ";
            Query += "horp_id, ";
            Query += "horp_nombre, ";
            Query += "horp_inicio, ";
            Query += "horp_fin, ";
            Query += "horp_domingo, ";
            Query += "horp_lunes, ";
            Query += "horp_martes, ";
            Query += "horp_miercoles, ";
            Query += "horp_jueves, ";
            Query += "horp_viernes, ";
            Query += "horp_sabado, ";
            Query += "horp_status) ";
            Query += "VALUES ";
            Query += "(@horp_consecutivo, ";
            Query += "@horp_id, ";
            Query += "@horp_nombre, ";
            Query += "@horp_inicio, ";
            Query += "@horp_fin, ";
            Query += "@horp_domingo, ";
            Query += "@horp_lunes, ";
            Query += "@horp_martes, ";
            Query += "@horp_miercoles, ";
            Query += "@horp_jueves, ";
            Query += "@horp_viernes, ";
            Query += "@horp_sabado, ";
            Query += "@horp_status) ";

            SqlCommand myCommand = new SqlCommand(Query);
            myCommand.Parameters.AddWithValue("@horp_consecutivo", Consecutivo);
            myCommand.Parameters.AddWithValue("@horp_id", IdHorario);
            myCommand.Parameters.AddWithValue("@horp_nombre", Nombre);
            myCommand.Parameters.AddWithValue("@horp_inicio", Inicio);
            myCommand.Parameters.AddWithValue("@horp_fin", Fin);
            myCommand.Parameters.AddWithValue("@horp_domingo", Domingo);
            myCommand.Parameters.AddWithValue("@horp_lunes", Lunes);
            myCommand.Parameters.AddWithValue("@horp_martes", Martes);
            myCommand.Parameters.AddWithValue("@horp_miercoles", Miercoles);
            myCommand.Parameters.AddWithValue("@horp_jueves", Jueves);
            myCommand.Parameters.AddWithValue("@horp_viernes", Viernes);
            myCommand.Parameters.AddWithValue("@horp_sabado", Sabado);
            myCommand.Parameters.AddWithValue("@horp_status", Statuss);

            return ClassConexion.EjecutarComandoLocal(myCommand);
        }
        //Delete
        public bool DeleteHorario(int IdHorario)
        {
            string Query = "DELETE FROM zzhorariosdeprecio ";
            // Matches only on horp_id, so every local row with that id is removed regardless of
            // its consecutive.
            Query += "WHERE horp_id = @horp_id";

            SqlCommand myCommand = new SqlCommand(Query);
            myCommand.Parameters.AddWithValue("@horp_id", IdHorario);

            return ClassConexion.EjecutarComandoLocal(myCommand);
        }

        public string LeerUltimaImportacion()
        {
            string Query = "SELECT ";
            // MAX returns NULL when the table is empty, not 0.
            Query += "MAX(horp_consecutivo) AS horp_consecutivo ";
            Query += "FROM zzhorariosdeprecio ";
            return ClassConexion.LeerStringLocal(Query, true);
        }
    }
}
