/*
 * Stores schedules in the MySQL horarios table through claseConexion's NubeMy methods. Every write
 * receives a hor_consecutivo from its caller. SiguienteConsecutivo supplies the next one as the
 * stored maximum plus one, which lets LeerModoProtegido return only rows written after a known
 * consecutivo. Deleting is a status change that also stamps a new consecutivo, so a deleted row
 * still shows up in LeerModoProtegido for any lower consecutivo. Writes use parameterized
 * commands; reads build the SQL text.
 */
using System;
using System.Data;
using System.Linq;
using MySql.Data.MySqlClient;

namespace ZalviVan
{
    public class claseHorariosNubeMy
    {
        private claseConexion ClassConexion = new claseConexion();

        public claseHorariosNubeMy()
        { }

        /// <summary>
        /// hor_id is not in the column list, so its value is left to the table's definition.
        /// </summary>
        public bool InsertHorario(long consecutivo, string Nombre, DateTime Inicio, DateTime Fin, int statuss)
        {
            var cmd = new MySqlCommand()
            {
                CommandText = "INSERT horarios "
                + "(hor_consecutivo, "
                + "hor_nombre, "
                + "hor_inicio, "
                + "hor_fin, "
                + "hor_status) "
                + "VALUES "
                + "(@hor_consecutivo, "
                + "@hor_nombre, "
                + "@hor_inicio, "
                + "@hor_fin, "
                + "@hor_status) "
            };
            cmd.Parameters.AddWithValue("@hor_consecutivo", consecutivo);
            cmd.Parameters.AddWithValue("@hor_nombre", Nombre);
            cmd.Parameters.AddWithValue("@hor_inicio", Inicio);
            cmd.Parameters.AddWithValue("@hor_fin", Fin);
            cmd.Parameters.AddWithValue("@hor_status", statuss);
            return ClassConexion.EjecutarComandoNubeMy(cmd);
        }

        /// <summary>
        /// hor_status is left as it is, so an update does not bring back a row that DeleteHorario
        /// marked 0.
        /// </summary>
        public bool UpdateHorario(long consecutivo, int IdHorario, string Nombre, DateTime Inicio, DateTime Fin)
        {
            string Comando = "UPDATE horarios SET ";
            Comando = Comando + "hor_consecutivo = @hor_consecutivo, ";
            Comando = Comando + "hor_nombre = @hor_nombre, ";
            Comando = Comando + "hor_inicio = @hor_inicio, ";
            Comando = Comando + "hor_fin = @hor_fin ";
            Comando = Comando + "WHERE hor_id = @hor_id";
            var cmd = new MySqlCommand()
            {
                CommandText = Comando
            };
            cmd.Parameters.AddWithValue("@hor_consecutivo", consecutivo);
            cmd.Parameters.AddWithValue("@hor_id", IdHorario);
            cmd.Parameters.AddWithValue("@hor_nombre", Nombre);
            cmd.Parameters.AddWithValue("@hor_inicio", Inicio);
            cmd.Parameters.AddWithValue("@hor_fin", Fin);
            return ClassConexion.EjecutarComandoNubeMy(cmd);
        }

        public bool DeleteHorario(int IdHorario, long consecutivo)
        {
            string Comando = "UPDATE horarios SET ";
            Comando = Comando + "hor_consecutivo = @hor_consecutivo, ";
            // The row stays in the table, and LeerHorario still returns it because that query has
            // no status filter.
            Comando = Comando + "hor_status = 0 ";
            Comando = Comando + "WHERE hor_id = @hor_id";
            var cmd = new MySqlCommand()
            {
                CommandText = Comando
            };
            cmd.Parameters.AddWithValue("@hor_consecutivo", consecutivo);
            cmd.Parameters.AddWithValue("@hor_id", IdHorario);
            return ClassConexion.EjecutarComandoNubeMy(cmd);
        }

        public int UltimoHorarioIngresado()
        {
            // Counts all rows, including those with hor_status 0.
            var Comando = "SELECT MAX(hor_id) AS hor_id FROM horarios";
            return ClassConexion.LeerIntNubeMy(Comando);
        }

        public long SiguienteConsecutivo()
        {
            string Comando = "SELECT ";
            Comando = Comando + "MAX(hor_consecutivo) AS hor_consecutivo ";
            Comando = Comando + "FROM horarios ";
            // e.g. a stored maximum of 41 gives 42.
            return ClassConexion.LeerLongNubeMy(Comando) + 1;
        }

        public DataTable LeerHorario()
        {
            string Comando = "SELECT * ";
            Comando = Comando + "FROM horarios ";
            // No status filter, so rows marked 0 are listed along with active ones.
            Comando = Comando + "ORDER BY hor_nombre ASC";
            return ClassConexion.LeerTablaNubeMy(Comando);
        }

        public DataTable LeerModoProtegido(string Consecutivo)
        {
            string Comando = "SELECT * ";
            Comando = Comando + "FROM horarios ";
            // Only digits and '-' survive from the argument, e.g. "12a3" becomes 123, so no quotes
            // or other SQL text reach the statement; rows of any status are returned.
            Comando = Comando + "WHERE hor_consecutivo > " + string.Concat((Consecutivo ?? string.Empty).Where(c => char.IsDigit(c) || c == '-'));
            return ClassConexion.LeerTablaNubeMy(Comando);
        }
    }
}
