/*
 * Runs the queries for the zzrecursostipo table through the local methods of claseConexion, and
 * also serves as a holder for one row's values. The constructor that takes an id loads its fields
 * through LeerRecurso. The read methods build SQL text directly, while the write methods pass
 * their values as parameters. InsertRecursoTipo sets rect_id itself, unlike the cloud classes'
 * inserts. LeerUltimaImportacion returns the highest rect_consecutivo as a string, the same type
 * that LeerModoProtegido in the cloud classes takes.
 */
using System.Data;
using System.Data.SqlClient;
using System;

namespace ZalviVan
{
    public class claseRecursosTiposLocal
    {
        /// <summary>
        /// Defaults of 0 and empty stay in place when the instance is built without an id or the
        /// lookup finds no row.
        /// </summary>
        public int IdTipo { get; set; } = 0;
        public string Nombre { get; set; } = string.Empty;
        public int Status { get; set; } = 0;
        /// <summary>
        /// Every instance creates its own connection helper; all the queries below go through its
        /// Local methods.
        /// </summary>
        claseConexion ClassConexion = new claseConexion();

        public claseRecursosTiposLocal() { }
        /// <summary>
        /// Copies the row's columns into the properties. If there are no rows the defaults remain,
        /// and if several rows share the id the last one read wins.
        /// </summary>
        public claseRecursosTiposLocal(int IdTipoRec)
        {
            DataTable DatosPlato = LeerRecurso(IdTipoRec);
            if (DatosPlato != null)
            {
                foreach (DataRow r in DatosPlato.Rows)
                {
                    IdTipo = Convert.ToInt32(r["rect_id"]);
                    Nombre = r["rect_nombre"].ToString();
                    Status = Convert.ToInt32(r["rect_status"]);
                }
            }
        }

        /// <summary>
        /// The Nombre parameter hides the property of the same name, so the row gets the argument,
        /// not this instance's Nombre. The result is whatever EjecutarComandoLocal reports for the
        /// command.
        /// </summary>
        public bool InsertRecursoTipo(long Consecutivo, int IdTipoRec, string Nombre, int Statuss)
        {
            SqlCommand CmdQuery = new SqlCommand();
            CmdQuery.CommandText = "INSERT zzrecursostipo " +
                "(rect_consecutivo, " +
                "rect_id, " +
                "rect_nombre, " +
                "rect_status) " +
                "VALUES " +
                "(@rect_consecutivo, " +
                "@rect_id, " +
                "@rect_nombre, " +
                "@rect_status)";
            CmdQuery.Parameters.AddWithValue("@rect_consecutivo", Consecutivo);
            CmdQuery.Parameters.AddWithValue("@rect_id", IdTipoRec);
            CmdQuery.Parameters.AddWithValue("@rect_nombre", Nombre);
            CmdQuery.Parameters.AddWithValue("@rect_status", Statuss);
            return ClassConexion.EjecutarComandoLocal(CmdQuery);
        }

        /// <summary>
        /// Removes the rows outright rather than setting a status, and removes every row that has
        /// the given rect_id.
        /// </summary>
        public bool DeleteRecursoTipo(int IdTipoRec)
        {
            SqlCommand CmdQuery = new SqlCommand();
            CmdQuery.CommandText = "DELETE FROM zzrecursostipo " +
                "WHERE rect_id = @rect_id";
            CmdQuery.Parameters.AddWithValue("@rect_id", IdTipoRec);
            return ClassConexion.EjecutarComandoLocal(CmdQuery);
        }

        /// <summary>
        /// Requires an exact name match. Null counts as empty, and each quote is doubled so the
        /// name stays inside the SQL literal. A row count of 0 converts to false and any other
        /// count to true, so two rows named the same still give true.
        /// </summary>
        public bool ExisteRecursoTipo(string Tipo)
        {
            string SQLQuery = "SELECT ";
            SQLQuery += "rect_nombre ";
            SQLQuery += "FROM zzrecursostipo ";
            SQLQuery += "WHERE rect_nombre = '" + (Tipo ?? string.Empty).Replace("'", "''") + "'";
            return Convert.ToBoolean(ClassConexion.LeerTablaLocal(SQLQuery).Rows.Count);
        }

        /// <summary>
        /// The id is an int formatted into the text, so it needs no quoting.
        /// </summary>
        public DataTable LeerRecurso(int IdTipoRec)
        {
            string SQLQuery = "SELECT * ";
            SQLQuery += "FROM zzrecursostipo ";
            SQLQuery += "WHERE rect_id = " + IdTipoRec.ToString();
            return ClassConexion.LeerTablaLocal(SQLQuery);
        }

        public DataTable LeerRecursos()
        {
            string SQLQuery = "SELECT * ";
            SQLQuery += "FROM zzrecursostipo ";
            SQLQuery += "ORDER BY rect_nombre ASC";
            return ClassConexion.LeerTablaLocal(SQLQuery);
        }
        /// <summary>
        /// Matches Letra anywhere in the name, and % or _ inside Letra keep their LIKE meaning. SQL
        /// Server needs the ORDER BY before OFFSET/FETCH. For example, inicio 20 and tamanio 10
        /// return the 21st to 30th names.
        /// </summary>
        public DataTable BuscarRecursos(string Letra, bool limite, int inicio, int tamanio)
        {
            string SQLQuery = "SELECT * ";
            SQLQuery += "FROM zzrecursostipo ";
            SQLQuery += "WHERE (rect_nombre LIKE '%" + (Letra ?? string.Empty).Replace("'", "''") + "%') ";
            SQLQuery += " ORDER BY rect_nombre ASC ";
            if (limite)
            {
                SQLQuery += " OFFSET " + inicio.ToString() + " ROWS ";
                SQLQuery += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }
            return ClassConexion.LeerTablaLocal(SQLQuery);
        }

        /// <summary>
        /// Returns only rows with status 1, and only the id and name columns, sorted by name.
        /// </summary>
        public DataTable ListaSeleccionar()
        {
            string SQLQuery = "SELECT ";
            SQLQuery += "rect_id, ";
            SQLQuery += "rect_nombre ";
            SQLQuery += "FROM zzrecursostipo ";
            SQLQuery += "WHERE rect_status = 1 ";
            SQLQuery += " ORDER BY rect_nombre ASC";
            return ClassConexion.LeerTablaLocal(SQLQuery);
        }

        public string LeerUltimaImportacion()
        {
            string SQLQuery = "SELECT ";
            SQLQuery += "MAX(rect_consecutivo) AS rect_consecutivo ";
            SQLQuery += "FROM zzrecursostipo ";
            return ClassConexion.LeerStringLocal(SQLQuery, true);
        }
    }
}
