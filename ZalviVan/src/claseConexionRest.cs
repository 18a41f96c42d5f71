/*
 * Stores and reads rows of the dbconexionesrest table, each describing a database connection by
 * name, database, server, port, user, password, engine and priority. The parameterless constructor
 * gives an empty object for calling the write methods, while the one-argument constructor loads
 * one row by id into the properties through LeerConexion. Writes build parameterized SqlCommand
 * objects and reads build SQL text, and both go through the local-database methods of the
 * claseConexion field. The table does not generate ids here, so callers pass one in, for example
 * the value from SiguienteIdConexion before calling InsertConexion.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace ZalviVan
{
    public class claseConexionRest
    {
        /// <summary>
        /// Takes con_id from the loaded row and stays 0 when the one-argument constructor finds no
        /// row.
        /// </summary>
        public int IdConexion { get; set; }
        public string Nombre { get; set; } = string.Empty;
        public string Database { get; set; } = string.Empty;
        public string Servidor { get; set; } = string.Empty;
        public string Puerto { get; set; } = string.Empty;
        public string Usuario { get; set; } = string.Empty;
        public string Contrasenia { get; set; } = string.Empty;
        public string Motor { get; set; } = string.Empty;
        /// <summary>
        /// Held as text here, although InsertConexion and UpdateConexion take the priority as an
        /// int.
        /// </summary>
        public string Prioridad { get; set; } = string.Empty;

        /// <summary>
        /// Each instance builds its own claseConexion, and every query in this class runs through
        /// its Local methods.
        /// </summary>
        claseConexion ClassConexion = new claseConexion();

        public claseConexionRest()
        {

        }

        public claseConexionRest(int idconexion)
        {
            // If the read returns null or an empty table, every property keeps its default: 0 for
            // the id and empty strings for the rest.
            DataTable Datos = LeerConexion(idconexion);
            if (Datos != null)
            {
                // Each row is copied over the properties in turn, so if several rows shared the
                // id, the values of the last one read would remain.
                foreach (DataRow row in Datos.Rows)
                {
                    IdConexion = Convert.ToInt32(row["con_id"]);
                    Nombre = row["con_nombre"].ToString();
                    Database = row["con_db"].ToString();
                    Servidor = row["con_server"].ToString();
                    Puerto = row["con_port"].ToString();
                    Usuario = row["con_user"].ToString();
                    Contrasenia = row["con_pass"].ToString();
                    Motor = row["con_nombremotor"].ToString();
                    Prioridad = row["con_prioridad"].ToString();
                }
            }
        }//Fin del constructor con 1 parámetro.

        /// <summary>
        /// Writes a new row with the id supplied by the caller, and returns whatever
        /// EjecutarComandoLocal reports for the command.
        /// </summary>
        public bool InsertConexion(int idconexion, string nombre, string db, string servidor, 
            string puerto, string usuario, string contrasenia, string motor, int prioridad)
        {
            SqlCommand Comando = new SqlCommand("INSERT dbconexionesrest " +
                "(" +
                    "con_id, " +
                    "con_nombre, " +
                    "con_db, " +
                    "con_server, " +
                    "con_port, " +
                    "con_user, " +
                    "con_pass, " +
                    "con_nombremotor, " +
                    "con_prioridad" +
                ") VALUES (" +
                    "@con_id, " +
                    "@con_nombre, " +
                    "@con_db, " +
                    "@con_server, " +
                    "@con_port, " +
                    "@con_user, " +
                    "@con_pass, " +
                    "@con_nombremotor, " +
                    "@con_prioridad" +
                ")");
            Comando.Parameters.AddWithValue("@con_id", idconexion);
            Comando.Parameters.AddWithValue("@con_nombre", nombre);
            Comando.Parameters.AddWithValue("@con_db", db);
            Comando.Parameters.AddWithValue("@con_server", servidor);
            Comando.Parameters.AddWithValue("@con_port", puerto);
            Comando.Parameters.AddWithValue("@con_user", usuario);
            Comando.Parameters.AddWithValue("@con_pass", contrasenia);
            Comando.Parameters.AddWithValue("@con_nombremotor", motor);
            Comando.Parameters.AddWithValue("@con_prioridad", prioridad);
            return ClassConexion.EjecutarComandoLocal(Comando);
        }//Fin del método InsertConexion.

        /// <summary>
        /// Overwrites every column except con_id on the row whose con_id matches; an id with no
        /// matching row leaves the table unchanged.
        /// </summary>
        public bool UpdateConexion(int idconexion, string nombre, string db, string servidor, 
            string puerto, string usuario, string contrasenia, string motor, int prioridad)
        {
            SqlCommand Comando = new SqlCommand("UPDATE dbconexionesrest SET " +
                    "con_nombre = @con_nombre, " +
                    "con_db = @con_db, " +
                    "con_server = @con_server, " +
                    "con_port = @con_port, " +
                    "con_user = @con_user, " +
                    "con_pass = @con_pass, " +
                    "con_nombremotor = @con_nombremotor, " +
                    "con_prioridad = @con_prioridad " +
                "WHERE " +
                    "con_id = @con_id; ");
            Comando.Parameters.AddWithValue("@con_id", idconexion);
            Comando.Parameters.AddWithValue("@con_nombre", nombre);
            Comando.Parameters.AddWithValue("@con_db", db);
            Comando.Parameters.AddWithValue("@con_server", servidor);
            Comando.Parameters.AddWithValue("@con_port", puerto);
            Comando.Parameters.AddWithValue("@con_user", usuario);
            Comando.Parameters.AddWithValue("@con_pass", contrasenia);
            Comando.Parameters.AddWithValue("@con_nombremotor", motor);
            Comando.Parameters.AddWithValue("@con_prioridad", prioridad);
            return ClassConexion.EjecutarComandoLocal(Comando);

        }//Fin del método UpdateConexion.

        /// <summary>
        /// Removes the row with the given id through the same local command path as the other
        /// writes.
        /// </summary>
        public bool DeleteConexion(int idconexion)
        {
            SqlCommand Comando = new SqlCommand("DELETE FROM dbconexionesrest " +
                "WHERE " +
                    "con_id = @con_id");
            Comando.Parameters.AddWithValue("@con_id", idconexion);
            return ClassConexion.EjecutarComandoLocal(Comando);
        }//Fin del método DeleteConexion.

        /// <summary>
        /// Adds one to the largest con_id, or returns 1 for an empty table because ISNULL turns the
        /// null MAX into 0; for example, with ids 3 and 7 it returns 8.
        /// </summary>
        public int SiguienteIdConexion()
        {
            string strSQL = "SELECT ISNULL(MAX(con_id), 0) + 1 FROM dbconexionesrest;";
            return ClassConexion.LeerIntLocal(strSQL);
        }//Fin del método SiguienteIdConexion.

        public DataTable LeerConexion(int idconexion)
        {
            // Selecting every column gives the row the con_ column names that the one-argument
            // constructor reads.
            string strSQL = "SELECT * ";
            strSQL += "FROM dbconexionesrest ";
            // The int id is appended to the SQL text directly, unlike the write methods, which
            // pass it as a parameter.
            strSQL += "WHERE con_id = " + idconexion;

            return ClassConexion.LeerTablaLocal(strSQL);
        }//Fin del método LeerConexion.

        /// <summary>
        /// Reads all stored connections in one table, with the lowest con_prioridad value first.
        /// </summary>
        public DataTable LeerConexiones()
        {
            string strSQL = "SELECT * ";
            strSQL += "FROM dbconexionesrest ";
            strSQL += "ORDER BY con_prioridad ASC;";

            return ClassConexion.LeerTablaLocal(strSQL);
        }//Fin del método LeerConexiones.

    }//Fin de la clase claseConexionRest.
}
