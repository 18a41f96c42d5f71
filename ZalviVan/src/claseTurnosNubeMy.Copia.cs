/*
 * Reads and writes shifts in the turnos table through claseConexion. Inserts, updates and deletes
 * use MySqlCommand with named parameters and return the bool from EjecutarComandoNubeMy. Reads
 * build SELECT text and return the DataTable from LeerTablaNubeMy. Deletion is soft: it sets
 * tur_status to 0, and ListaTurnos and BuscarTurnos return only rows with tur_status 1. Every
 * write also stores tur_fechaback, the value LeerModoProtegido filters on.
 */
using MySql.Data.MySqlClient;
using System;
using System.Data;

namespace ZalviVan
{
    public class claseTurnosNubeMy
    {
        private claseConexion ClassConexion = new claseConexion();

        public claseTurnosNubeMy() { }

        /// <summary>
        /// No tur_status is given, so the row takes whatever default the table defines for that
        /// column.
        /// </summary>
        public bool InsertTurno(string Nombre, DateTime FechaBack)
        {
            MySqlCommand MyCommand = new MySqlCommand("INSERT turnos " +
                                                           "(tur_nombre, " +
                                                           "tur_fechaback) " +
                                                 "VALUES " +
                                                           "(@tur_nombre, " +
                                                           "@tur_fechaback)");

            MyCommand.Parameters.AddWithValue("@tur_nombre", Nombre);
            MyCommand.Parameters.AddWithValue("@tur_fechaback", FechaBack);

            return ClassConexion.EjecutarComandoNubeMy(MyCommand);
        }

        public bool UpdateTurno(int IdTurno, string Nombre, DateTime FechaBack)
        {
            MySqlCommand MyCommand = new MySqlCommand("UPDATE turnos SET " +
                                                            "tur_nombre = @tur_nombre, " +
                                                            "tur_fechaback = @tur_fechaback " +
                                                      "WHERE tur_id = @tur_id");

            MyCommand.Parameters.AddWithValue("@tur_id", IdTurno);
            MyCommand.Parameters.AddWithValue("@tur_nombre", Nombre);
            MyCommand.Parameters.AddWithValue("@tur_fechaback", FechaBack);

            return ClassConexion.EjecutarComandoNubeMy(MyCommand);
        }

        /// <summary>
        /// The row stays in the table. With tur_status 0 it drops out of ListaTurnos and
        /// BuscarTurnos, while LeerTurno still returns it by id.
        /// </summary>
        public bool DeleteTurno(int IdTurno, DateTime FechaBack)
        {
            MySqlCommand MyCommand = new MySqlCommand("UPDATE turnos SET " +
                                                            "tur_status = 0, " +
                                                            "tur_fechaback = @tur_fechaback " +
                                                      "WHERE tur_id = @tur_id");

            MyCommand.Parameters.AddWithValue("@tur_id", IdTurno);
            MyCommand.Parameters.AddWithValue("@tur_fechaback", FechaBack);

            return ClassConexion.EjecutarComandoNubeMy(MyCommand);
        }

        /// <summary>
        /// IdTurno is an int, so it is appended as a bare number. The row is returned whatever its
        /// tur_status.
        /// </summary>
        public DataTable LeerTurno(int IdTurno)
        {
            string sSql = "SELECT * ";

            sSql += "FROM turnos ";
            sSql += "WHERE tur_id = " + IdTurno;

            return ClassConexion.LeerTablaNubeMy(sSql);
        }
        public DataTable ListaTurnos()
        {
            string sSql = "SELECT * ";

            sSql += "FROM turnos ";
            sSql += "WHERE tur_status = 1 ";
            sSql += "ORDER BY tur_nombre ASC";

            return ClassConexion.LeerTablaNubeMy(sSql);
        }

        /// <summary>
        /// Letra is escaped before going into the LIKE pattern, and a null Letra becomes empty,
        /// which matches every name. With limite set, LIMIT offset,count is appended: inicio 20 and
        /// tamanio 10 skip 20 rows and return at most 10.
        /// </summary>
        public DataTable BuscarTurnos(string Letra, bool limite, int inicio, int tamanio)
        {
            string sSql = "SELECT * ";

            sSql += "FROM turnos ";
            sSql += "WHERE tur_status = 1 ";
            sSql += "AND (tur_nombre LIKE '%" + MySqlHelper.EscapeString(Letra ?? string.Empty) + "%') ";

            if (limite)
            {
                sSql += " LIMIT " + inicio + "," + tamanio;
            }

            return ClassConexion.LeerTablaNubeMy(sSql);
        }

        /// <summary>
        /// Returns rows whose tur_fechaback is strictly later than FechaBack. The value is written
        /// as yyyy-MM-dd HH:mm:ss, so fractions of a second are dropped before the comparison.
        /// </summary>
        public DataTable LeerModoProtegido(DateTime FechaBack)
        {
            string sSql = "SELECT * ";

            sSql += "FROM turnos ";
            sSql += "WHERE tur_fechaback > '" + FechaBack.ToString("yyyy-MM-dd HH:mm:ss") + "' ";

            return ClassConexion.LeerTablaNubeMy(sSql);
        }
    }
}
