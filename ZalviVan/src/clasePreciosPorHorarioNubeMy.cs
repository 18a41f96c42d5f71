/*
 * Writes and reads price schedules in the horariosdeprecio table through ClassC's NubeMy methods.
 * Writes are parameterized MySqlCommand objects, and deletion is a soft delete that sets
 * horp_status to 0. Every write also stores a horp_consecutivo, which SiguienteConsecutivo
 * computes as the current maximum plus one. LeerModoProtegido pulls every row whose consecutivo is
 * above a given value. A caller that takes a new consecutivo for each insert, update or delete can
 * thus fetch all rows changed since its last known number.
 */
using MySql.Data.MySqlClient;
using System;
using System.Data;

namespace ZalviVan
{
    public class clasePreciosPorHorarioNubeMy
    {
        claseConexion ClassC = new claseConexion();


        public clasePreciosPorHorarioNubeMy() { }

        /// <summary>
        /// Inserta un nuevo registro de horario
        /// </summary>
        public bool InsertHorario(long consecutivo, string Nombre, DateTime Inicio, DateTime Fin, int Domingo, int Lunes, int Martes, int Miercoles, int Jueves, int Viernes, int Sabado, int statuss)
        {
            // No connection is set on the command here; it is handed as is to
            // ClassC.EjecutarComandoNubeMy, whose bool becomes the result.
            MySqlCommand cmd = new MySqlCommand();
            cmd.CommandText =
                "INSERT horariosdeprecio " +
                "(horp_consecutivo, " +
                "horp_nombre, " +
                "horp_inicio, " +
                "horp_fin, " +
                "horp_domingo, " +
                "horp_lunes, " +
                "horp_martes, " +
                "horp_miercoles, " +
                "horp_jueves, " +
                "horp_viernes, " +
                "horp_sabado, " +
                "horp_status) " +
                "VALUES " +
                "(@horp_consecutivo, " +
                "@horp_nombre, " +
                "@horp_inicio, " +
                "@horp_fin, " +
                "@horp_domingo, " +
                "@horp_lunes, " +
                "@horp_martes, " +
                "@horp_miercoles, " +
                "@horp_jueves, " +
                "@horp_viernes, " +
                "@horp_sabado, " +
                "@horp_status) ";
            // Parameters bind by name, so their order need not follow the placeholders, but each
            // name must match one exactly. Their types come from the CLR values: long, string,
            // DateTime and int.
            cmd.Parameters.AddWithValue("@horp_consecutivo", consecutivo);
            cmd.Parameters.AddWithValue("@horp_nombre", Nombre);
            cmd.Parameters.AddWithValue("@horp_inicio", Inicio);
            cmd.Parameters.AddWithValue("@horp_fin", Fin);
            // Day flags and status are stored as given, with no range check.
            cmd.Parameters.AddWithValue("@horp_domingo", Domingo);
            cmd.Parameters.AddWithValue("@horp_lunes", Lunes);
            cmd.Parameters.AddWithValue("@horp_martes", Martes);
            cmd.Parameters.AddWithValue("@horp_miercoles", Miercoles);
            cmd.Parameters.AddWithValue("@horp_jueves", Jueves);
            cmd.Parameters.AddWithValue("@horp_viernes", Viernes);
            cmd.Parameters.AddWithValue("@horp_sabado", Sabado);
            cmd.Parameters.AddWithValue("@horp_status", statuss);
            return ClassC.EjecutarComandoNubeMy(cmd);
        }
        /// <summary>
        /// Actualiza los datos de horario
        /// </summary>
        public bool UpdateHorario(
            long consecutivo,
            int IdHorario,
            string Nombre,
            DateTime Inicio,
            DateTime Fin,
            int Domingo,
            int Lunes,
            int Martes,
            int Miercoles,
            int Jueves,
            int Viernes,
            int Sabado)
        {
            MySqlCommand cmd = new MySqlCommand();
            // horp_status is left out, so this update cannot bring back a row that DeleteHorario
            // turned off.
            cmd.CommandText =
            "UPDATE horariosdeprecio SET " +
            "horp_consecutivo = @horp_consecutivo, " +
            "horp_nombre = @horp_nombre, " +
            "horp_inicio = @horp_inicio, " +
            "horp_fin = @horp_fin, " +
            "horp_domingo = @horp_domingo, " +
            "horp_lunes = @horp_lunes, " +
            "horp_martes = @horp_martes, " +
            "horp_miercoles = @horp_miercoles, " +
            "horp_jueves = @horp_jueves, " +
            "horp_viernes = @horp_viernes, " +
            "horp_sabado = @horp_sabado " +
            "WHERE horp_id = @horp_id";

            // Every day flag and both times are rewritten, so callers must send the full schedule
            // and not just the changed fields.
            cmd.Parameters.AddWithValue("@horp_consecutivo", consecutivo);
            cmd.Parameters.AddWithValue("@horp_id", IdHorario);
            cmd.Parameters.AddWithValue("@horp_nombre", Nombre);
            cmd.Parameters.AddWithValue("@horp_inicio", Inicio);
            cmd.Parameters.AddWithValue("@horp_fin", Fin);
            cmd.Parameters.AddWithValue("@horp_domingo", Domingo);
            cmd.Parameters.AddWithValue("@horp_lunes", Lunes);
            cmd.Parameters.AddWithValue("@horp_martes", Martes);
            cmd.Parameters.AddWithValue("@horp_miercoles", Miercoles);
            cmd.Parameters.AddWithValue("@horp_jueves", Jueves);
            cmd.Parameters.AddWithValue("@horp_viernes", Viernes);
            cmd.Parameters.AddWithValue("@horp_sabado", Sabado);
            return ClassC.EjecutarComandoNubeMy(cmd);
        }
        /// <summary>
        /// Eliminar horario
        /// </summary>
        public bool DeleteHorario(int IdHorario, long consecutivo)
        {
            MySqlCommand cmd = new MySqlCommand();
            // The row stays in the table, and the new consecutivo makes the status change show up
            // in later LeerModoProtegido pulls.
            cmd.CommandText =
            "UPDATE horariosdeprecio SET " +
            "horp_consecutivo = @horp_consecutivo, " +
            "horp_status = 0 " +
            "WHERE horp_id = @horp_id";
            cmd.Parameters.AddWithValue("@horp_consecutivo", consecutivo);
            cmd.Parameters.AddWithValue("@horp_id", IdHorario);
            return ClassC.EjecutarComandoNubeMy(cmd);
        }
        /// <summary>
        /// Macthea los ultimos ids de horario.
        /// </summary>
        public int UltimoHorario()
        {
            // IFNULL turns the empty-table case into 0; with ids up to 12 the result is 12.
            string SqlQ = "SELECT IFNULL(MAX(horp_id), 0) AS horp_id FROM horariosdeprecio";
            return ClassC.LeerIntNubeMy(SqlQ);
        }
        /// <summary>
        /// Busca el consecutivo mas alto
        /// </summary>
        public long SiguienteConsecutivo()
        {
            string SqlC = "SELECT ";
            // There is no IFNULL here, so on an empty table MAX yields NULL. With a maximum of 41
            // the method returns 42.
            SqlC += "MAX(horp_consecutivo) AS horp_consecutivo ";
            SqlC += "FROM horariosdeprecio ";
            return ClassC.LeerLongNubeMy(SqlC) + 1;
        }
        /// <summary>
        ///  para realizar un pull al siguiente consecutivo en la nuvemy
        /// </summary>
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            long valor;
            string SqlB = "SELECT * ";
            SqlB += "FROM horariosdeprecio ";
            // A value that is not a long becomes "> NULL", which matches no rows in SQL. The value
            // "17" returns rows with consecutivo 18 and up.
            SqlB += "WHERE horp_consecutivo > " + (long.TryParse(Consecutivo, out valor) ? valor.ToString() : "NULL");
            return ClassC.LeerTablaNubeMy(SqlB);
        }
    }
}
