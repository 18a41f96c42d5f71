/*
 * Runs the SQL Server queries behind claseNiveles against the niveles table. Writes go through
 * claseConexion.EjecutarComandoNube as parameterized SqlCommands, while reads build SQL text and
 * go through LeerTablaNube. Insert, update and delete all stamp niv_fechaback with the caller's
 * FechaBack, and deletion is a status change rather than a row removal. This is what lets
 * LeerModoProtegido pick up inserts, edits and deletions made after a given moment.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace ZalviVan {

    //Clase del CRUD
    public class claseNivelesNube {
        //Instancia de la Clase Versatil
        claseConexion ClassConexion = new claseConexion();  //Conector de BD

        //Metodo que se utiliza de manera automatica
        public claseNivelesNube() {
        }

        #region Metodos de Actualizacion
        /// <summary>
        /// niv_id and niv_status are not supplied here, so their values come from the table's own
        /// definition.
        /// </summary>
        public bool InsertNivel(
            string Nombre,
            DateTime FechaBack) {

            //Construccion de la sentencia
            SqlCommand comm = new SqlCommand(
                "INSERT niveles " +
                    "(niv_nombre, " +
                    "niv_fechaback) " +
                    "VALUES " +
                    "(@niv_nombre, " +
                    "@niv_fechaback)");
            comm.Parameters.AddWithValue("@niv_nombre", Nombre);
            comm.Parameters.AddWithValue("@niv_fechaback", FechaBack);

            return ClassConexion.EjecutarComandoNube(comm);
        }

        /// <summary>
        /// Rewrites the name and the timestamp together, so every edit is visible to
        /// LeerModoProtegido.
        /// </summary>
        public bool UpdateNivel(
                    int IdNivel,
                    string Nombre,
                    DateTime FechaBack) {
            //Construccion de la sentencia
            SqlCommand comm = new SqlCommand(
                "UPDATE niveles SET " +
                    "niv_nombre = @niv_nombre, " +
                    "niv_fechaback = @niv_fechaback " +
                    "WHERE niv_id = @niv_id");
            //Ajuste de parametros
            comm.Parameters.AddWithValue("@niv_id", IdNivel);
            comm.Parameters.AddWithValue("@niv_nombre", Nombre);
            comm.Parameters.AddWithValue("@niv_fechaback", FechaBack);

            return ClassConexion.EjecutarComandoNube(comm);
        }

        //Eliminacion de los registros = solo estatus
        public bool DeleteNivel(
                int IdNivel,
                DateTime FechaBack) {

            //Construccion de la sentencia
            SqlCommand comm = new SqlCommand(
                "UPDATE niveles SET " +
                    "niv_status = 0, " +
                    "niv_fechaback = @niv_fechaback " +
                    "WHERE niv_id = @niv_id");
            //Ajuste de parametros
            comm.Parameters.AddWithValue("@niv_id", IdNivel);
            comm.Parameters.AddWithValue("@niv_fechaback", FechaBack);

            // Sets niv_status to 0 and stamps the time, so the level drops out of ListaNiveles and
            // BuscarNiveles but stays in the table.
            return ClassConexion.EjecutarComandoNube(comm);
        }

        /// <summary>
        /// There is no niv_status filter here, so an inactive level is still returned by its id.
        /// </summary>
        public DataTable LeerNivel(int IdNivel) {
            string Query = "SELECT * ";
            Query += "FROM niveles ";
            Query += "WHERE niv_id = " + IdNivel;

            return ClassConexion.LeerTablaNube(Query);
        }

        public DataTable ListaNiveles() {
            string Query = "SELECT * ";
            Query += "FROM niveles ";
            // Only active levels, those with niv_status equal to 1, are listed, sorted by name.
            Query += "WHERE niv_status = 1 ";
            Query += "ORDER BY niv_nombre ASC";

            return ClassConexion.LeerTablaNube(Query);
        }

        public DataTable BuscarNiveles(
                string Letra,
                bool limite,
                int inicio,
                int tamanio) {
            //Construyendo la sentencia
            string Query = "SELECT * ";
            Query += "FROM niveles ";
            Query += "WHERE niv_status = 1 ";
            // Doubling single quotes keeps a name like O'Neil inside the literal as O''Neil. A
            // null Letra becomes the pattern '%%', which matches every non-null name.
            Query += " AND (niv_nombre LIKE '%" + (Letra ?? string.Empty).Replace("'", "''") + "%') ";
            Query += " ORDER BY niv_nombre ASC ";

            //Seleccionando los registros
            if (limite) {
                // OFFSET/FETCH depends on the ORDER BY above; with inicio 20 and tamanio 10, the
                // query returns the 21st to 30th matches by name.
                Query += " OFFSET " + inicio + " ROWS ";
                Query += " FETCH NEXT " + tamanio + " ROWS ONLY ";
            }

            //Retornando valor
            return ClassConexion.LeerTablaNube(Query);
        }

        public DataTable LeerModoProtegido(DateTime FechaBack) {

            //Construcción de la consulta
            string Query = "SELECT * ";
            Query += "FROM niveles ";
            // The comparison is strictly later, so a row stamped exactly at FechaBack is left out.
            // The format drops fractional seconds, so 10:15:30.7 is compared as 10:15:30. Inactive
            // rows are included.
            Query += "WHERE niv_fechaback > '" + FechaBack.ToString("yyyy-MM-dd HH:mm:ss") + "' ";

            return ClassConexion.LeerTablaNube(Query);
        }
        #endregion
    }
}
