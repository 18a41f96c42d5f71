/*
 * Stores shifts in the MySQL turnos table through claseConexion's NubeMy methods. Each write
 * stamps tur_fechaback with the caller's time, and LeerModoProtegido returns rows stamped after a
 * given time, so inserts, edits and deletes all show up there. Deleting only sets tur_status to 0,
 * which ListaTurnos and BuscarTurnos filter out. Writes are parameterized; reads build SQL text.
 */
using System;
using System.Data;
using MySql.Data.MySqlClient;

namespace ZalviVan
{
    public class claseTurnosNubeMy
    {
        private claseConexion ClassConexion = new claseConexion();

        public claseTurnosNubeMy()
        { }

        /// <summary>
        /// tur_id and tur_status are not written, so their values are left to the table's
        /// definition.
        /// </summary>
        public bool InsertTurno(string Nombre, DateTime FechaBack)
        {
            var cmd = new MySqlCommand()
            {

                CommandText = "INSERT turnos "
                            + "(tur_nombre, "
                            + "tur_fechaback) "
                            + "VALUES "
                            + "(@tur_nombre, "
                            + "@tur_fechaback)"
            };
            cmd.Parameters.AddWithValue("@tur_nombre", Nombre);
            cmd.Parameters.AddWithValue("@tur_fechaback", FechaBack);
            return ClassConexion.EjecutarComandoNubeMy(cmd);
        }

        /// <summary>
        /// tur_status is not touched, so an update does not reactivate a deleted shift.
        /// </summary>
        public bool UpdateTurno(int IdTurno, string Nombre, DateTime FechaBack)
        {
            var cmd = new MySqlCommand()
            {
                CommandText = "UPDATE turnos SET "
                + "tur_nombre = @tur_nombre, "
                + "tur_fechaback = @tur_fechaback "
                + "WHERE tur_id = @tur_id"
            };
            cmd.Parameters.AddWithValue("@tur_id", IdTurno);
            cmd.Parameters.AddWithValue("@tur_nombre", Nombre);
            cmd.Parameters.AddWithValue("@tur_fechaback", FechaBack);
            return ClassConexion.EjecutarComandoNubeMy(cmd);
        }

        public bool DeleteTurno(int IdTurno, DateTime FechaBack)
        {
            var cmd = new MySqlCommand()
            {
                CommandText = "UPDATE turnos SET "
                            + "tur_status = 0, "
                            + "tur_fechaback = @tur_fechaback "
                            + "WHERE tur_id = @tur_id"
            };
            cmd.Parameters.AddWithValue("@tur_id", IdTurno);
            cmd.Parameters.AddWithValue("@tur_fechaback", FechaBack);
            return ClassConexion.EjecutarComandoNubeMy(cmd);
        }

        public DataTable LeerTurno(int IdTurno)
        {
            string Comando = "SELECT * ";
            Comando = Comando + "FROM turnos ";
            // No status filter: a deleted shift is still returned by its id.
            Comando = Comando + "WHERE tur_id = " + IdTurno.ToString();
            return ClassConexion.LeerTablaNubeMy(Comando);
        }

        public DataTable ListaTurnos()
        {
            string Comando = "SELECT * ";
            Comando = Comando + "FROM turnos ";
            Comando = Comando + "WHERE tur_status = 1 ";
            Comando = Comando + "ORDER BY tur_nombre ASC";
            return ClassConexion.LeerTablaNubeMy(Comando);
        }

        public DataTable BuscarTurnos(string Letra, bool limite, int inicio, int tamanio)
        {
            string Comando = "SELECT * ";
            Comando = Comando + "FROM turnos ";
            Comando = Comando + "WHERE tur_status = 1 ";
            // Backslashes are doubled as well as single quotes, because MySQL by default treats a
            // backslash in a string literal as an escape; % and _ in Letra still act as wildcards.
            Comando = Comando + " AND (tur_nombre LIKE '%" + (Letra ?? string.Empty).Replace("\\", "\\\\").Replace("'", "''") + "%') ";
            Comando = Comando + " ORDER BY tur_nombre ASC ";
            if (limite)
            {
                Comando = Comando + " OFFSET " + inicio.ToString() + " ROWS ";
                Comando = Comando + " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }
            return ClassConexion.LeerTablaNubeMy(Comando);
        }

        public DataTable LeerModoProtegido(DateTime FechaBack)
        {
            string Comando = "SELECT * ";
            Comando = Comando + "FROM turnos ";
            // FechaBack is written to the second in 24-hour form and compared strictly, so a row
            // stamped exactly at that time is not returned; status is not filtered, so deleted
            // shifts appear.
            Comando = Comando + "WHERE tur_fechaback > '" + FechaBack.ToString("yyyy-MM-dd HH:mm:ss") + "' ";
            return ClassConexion.LeerTablaNubeMy(Comando);
        }
    }
}
