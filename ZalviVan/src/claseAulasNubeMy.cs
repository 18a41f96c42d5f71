/*
 * Writes and reads classroom rows in the aulas table of the MySQL cloud database by handing
 * commands or query text to the shared claseConexion helpers whose names end in NubeMy. Each write
 * is a parameterized MySqlCommand that also stamps aul_fechaback with the caller's time. Each read
 * builds SQL text and gets its rows back as a DataTable. Deleting only sets aul_status to 0, so
 * the listing and the search keep to status 1 rows, while LeerAula and LeerModoProtegido still
 * return cleared rows.
 */
using System;
using System.Data;

namespace ZalviVan
{
    public class claseAulasNubeMy
    {
        #region Declaración de variables
        claseConexion ClassConexion = new claseConexion();
        #endregion Declaración de variables

        #region Constructor de la clase
        public claseAulasNubeMy()
        {

        }
        #endregion Constructor de la clase

        #region Metodos
        public bool InsertAula(string Nombre, DateTime FechaBack)
        {
            MySql.Data.MySqlClient.MySqlCommand Insert = new MySql.Data.MySqlClient.MySqlCommand(
                "INSERT aulas " +
                "(aul_nombre, " +
                "aul_fechaback) " +
                "VALUES " +
                "(@aul_nombre, " +
                "@aul_fechaback)");
            Insert.Parameters.AddWithValue("@aul_nombre", Nombre);
            Insert.Parameters.AddWithValue("@aul_fechaback", FechaBack);

            return ClassConexion.EjecutarComandoNubeMy(Insert);
        }
        public bool UpdateAula(int IdAula, string Nombre, DateTime FechaBack)
        {
            MySql.Data.MySqlClient.MySqlCommand Update = new MySql.Data.MySqlClient.MySqlCommand(
                "UPDATE aulas SET " +
                "aul_nombre = @aul_nombre, " +
                "aul_fechaback = @aul_fechaback " +
                "WHERE aul_id = @aul_id");
            // Placeholders are bound by name, so adding @aul_id before the SET values makes no
            // difference.
            Update.Parameters.AddWithValue("@aul_id", IdAula);
            Update.Parameters.AddWithValue("@aul_nombre", Nombre);
            Update.Parameters.AddWithValue("@aul_fechaback", FechaBack);

            return ClassConexion.EjecutarComandoNubeMy(Update);
        }
        public bool DeleteAula(int IdAula, DateTime FechaBack)
        {
            // This is a soft delete: the row stays in the table with aul_status 0 and a new
            // aul_fechaback, so LeerModoProtegido still picks it up.
            MySql.Data.MySqlClient.MySqlCommand Delete = new MySql.Data.MySqlClient.MySqlCommand(
                "UPDATE aulas SET " +
                "aul_status = 0, " +
                "aul_fechaback = @aul_fechaback " +
                "WHERE aul_id = @aul_id");
            Delete.Parameters.AddWithValue("@aul_id", IdAula);
            Delete.Parameters.AddWithValue("@aul_fechaback", FechaBack);

            return ClassConexion.EjecutarComandoNubeMy(Delete);
        }
        public DataTable LeerAula(int IdAula)
        {
            string Query = "SELECT * ";
            Query += "FROM aulas ";
            // IdAula is an int, so it is concatenated into the query without quoting.
            Query += "WHERE aul_id = " + IdAula;
            return ClassConexion.LeerTablaNubeMy(Query);
        }
        public DataTable ListaAulas()
        {
            string Query = "SELECT * ";
            Query += "FROM aulas ";
            Query += "WHERE aul_status = 1 ";
            Query += "ORDER BY aul_nombre ASC";
            return ClassConexion.LeerTablaNubeMy(Query);
        }
        public DataTable BuscarAulas(string Letra, bool limite, int inicio, int tamanio)
        {
            // A null search text becomes empty, giving LIKE '%%', which matches every non-null
            // name. EscapeString keeps quotes and backslashes inside the literal. A % or _ typed
            // by the user still acts as a LIKE wildcard.
            Letra = MySql.Data.MySqlClient.MySqlHelper.EscapeString(Letra ?? string.Empty);
            string Query = "SELECT * ";
            Query += "FROM aulas ";
            Query += "WHERE aul_status = 1 ";
            Query += "AND (aul_nombre LIKE '%" + Letra + "%') ";
            if (limite)
            {
                // MySQL's LIMIT offset,count form: with inicio 20 and tamanio 10, the first 20
                // matches are skipped and the next 10 come back.
                Query += " LIMIT " + inicio + "," + tamanio;
            }
            return ClassConexion.LeerTablaNubeMy(Query);
        }
        public DataTable LeerModoProtegido(DateTime FechaBack)
        {
            string Query = "SELECT * ";
            Query += "FROM aulas ";
            // The comparison is strictly greater, so a row stamped exactly at FechaBack is left
            // out. There is no status filter here, so soft-deleted rows are included.
            Query += "WHERE aul_fechaback > '" + FechaBack.ToString("yyyy-MM-dd HH:mm:ss") + "' ";
            return ClassConexion.LeerTablaNubeMy(Query);
        }
        #endregion Metodos
    }
}
