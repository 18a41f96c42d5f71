/*
 * Gives the same operations as the SQL Server cloud class, but runs against MySQL through
 * MySqlCommand and claseConexion's NubeMy methods. The writes pass values as parameters. Every
 * write stamps a caller-supplied rect_consecutivo, and SiguienteConsecutivo provides one above the
 * current highest. Deletion only sets status 0, so LeerModoProtegido still returns such rows when
 * they are past the given consecutivo. The differences from the SQL Server version are in paging
 * and escaping inside BuscarRecursos.
 */
using System.Data;
using MySql.Data.MySqlClient;

namespace ZalviVan
{
    public class claseRecursosTiposNubeMy
    {
        claseConexion ClassConexion = new claseConexion();

        public claseRecursosTiposNubeMy() { }
        /// <summary>
        /// Omits rect_id, so the table supplies it.
        /// </summary>
        public bool InsertRecursoTipo(long consecutivo, string Nombre, int Statuss)
        {
            MySqlCommand CmdQuery = new MySqlCommand();
            CmdQuery.CommandText = "INSERT recursostipo " +
                "(rect_consecutivo, " +
                "rect_nombre, " +
                "rect_status) " +
                "VALUES " +
                "(@rect_consecutivo, " +
                "@rect_nombre, " +
                "@rect_status)";
            CmdQuery.Parameters.AddWithValue("@rect_consecutivo", consecutivo);
            CmdQuery.Parameters.AddWithValue("@rect_nombre", Nombre);
            CmdQuery.Parameters.AddWithValue("@rect_status", Statuss);
            return ClassConexion.EjecutarComandoNubeMy(CmdQuery);
        }

        /// <summary>
        /// Leaves status unchanged and refreshes the consecutivo along with the name.
        /// </summary>
        public bool UpdateRecursoTipo(long consecutivo, int IdTipoRec, string Nombre)
        {
            MySqlCommand CmdQuery = new MySqlCommand();
            CmdQuery.CommandText = "UPDATE recursostipo SET " +
                    "rect_consecutivo = @rect_consecutivo, " +
                    "rect_nombre = @rect_nombre " +
                    "WHERE rect_id = @rect_id";
            CmdQuery.Parameters.AddWithValue("@rect_consecutivo", consecutivo);
            CmdQuery.Parameters.AddWithValue("@rect_id", IdTipoRec);
            CmdQuery.Parameters.AddWithValue("@rect_nombre", Nombre);
            return ClassConexion.EjecutarComandoNubeMy(CmdQuery);
        }

        /// <summary>
        /// Soft delete by setting status 0 with a fresh consecutivo, instead of removing the row.
        /// </summary>
        public bool DeleteRecursoTipo(long consecutivo, int IdTipoRec)
        {
            MySqlCommand CmdQuery = new MySqlCommand();
            CmdQuery.CommandText = "UPDATE recursostipo SET " +
                    "rect_consecutivo = @rect_consecutivo, " +
                    "rect_status = 0 " +
                    "WHERE rect_id = @rect_id";
            CmdQuery.Parameters.AddWithValue("@rect_consecutivo", consecutivo);
            CmdQuery.Parameters.AddWithValue("@rect_id", IdTipoRec);
            return ClassConexion.EjecutarComandoNubeMy(CmdQuery);
        }

        /// <summary>
        /// For a current highest value of 41, this gives 42.
        /// </summary>
        public long SiguienteConsecutivo()
        {
            string SQLQuery = "SELECT ";
            SQLQuery += "MAX(rect_consecutivo) AS rect_consecutivo ";
            SQLQuery += "FROM recursostipo ";
            return ClassConexion.LeerLongNubeMy(SQLQuery) + 1;
        }

        public DataTable LeerRecurso(int IdTipoRec)
        {
            string SQLQuery = "SELECT * ";
            SQLQuery += "FROM recursostipo ";
            SQLQuery += "WHERE rect_id = " + IdTipoRec.ToString();
            return ClassConexion.LeerTablaNubeMy(SQLQuery);
        }
        /// <summary>
        /// MySqlHelper.EscapeString escapes quotes and backslashes for MySQL, and null is treated
        /// as empty. Unlike the SQL Server version, no ORDER BY is added. LIMIT takes offset and
        /// then count, so inicio 20 with tamanio 10 skips 20 rows and returns 10.
        /// </summary>
        public DataTable BuscarRecursos(string Letra, bool limite, int inicio, int tamanio)
        {
            string SQLQuery = "SELECT * ";
            SQLQuery += "FROM recursostipo ";
            SQLQuery += "WHERE (rect_nombre LIKE '%" + MySqlHelper.EscapeString(Letra ?? string.Empty) + "%') ";
            if (limite)
            {
                SQLQuery += " LIMIT " + inicio.ToString() + "," + (tamanio.ToString());
            }
            return ClassConexion.LeerTablaNubeMy(SQLQuery);
        }

        public DataTable LeerRecursos()
        {
            string SQLQuery = "SELECT * ";
            SQLQuery += "FROM recursostipo ";
            SQLQuery += "ORDER BY rect_id ASC";
            return ClassConexion.LeerTablaNubeMy(SQLQuery);
        }

        /// <summary>
        /// The placeholder row with id 0 comes first when the ids are positive. An empty table
        /// yields no placeholder.
        /// </summary>
        public DataTable ListaRecursosTipo()
        {
            string SQLQuery = "SELECT ";
            SQLQuery += "0 AS rect_id, ";
            SQLQuery += "'SELECCIONAR' AS rect_nombre ";
            SQLQuery += "FROM recursostipo ";
            SQLQuery += "UNION ";
            SQLQuery += "SELECT ";
            SQLQuery += "rect_id, ";
            SQLQuery += "rect_nombre ";
            SQLQuery += "FROM recursostipo ";
            SQLQuery += " ORDER BY rect_id ASC";
            return ClassConexion.LeerTablaNubeMy(SQLQuery);
        }

        /// <summary>
        /// A failed parse leaves the value at 0, so all rows with a positive consecutivo are
        /// returned.
        /// </summary>
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            long.TryParse(Consecutivo, out long ValorConsecutivo);
            string SQLQuery = "SELECT * ";
            SQLQuery += "FROM recursostipo ";
            SQLQuery += "WHERE rect_consecutivo > " + ValorConsecutivo.ToString();
            return ClassConexion.LeerTablaNubeMy(SQLQuery);
        }
    }
}
