/*
 * Runs the queries for the cloud table recursostipo through claseConexion's Nube methods on SQL
 * Server. Each write stores a caller-supplied rect_consecutivo. SiguienteConsecutivo gives one
 * above the current highest value, a number that fits as that argument. LeerModoProtegido later
 * returns every row whose consecutivo is above a given value. Deleting only sets status 0 and
 * stamps a new consecutivo, so the row still appears to LeerModoProtegido. Inserts leave rect_id
 * out, so its value comes from the table.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace ZalviVan
{
    public class claseRecursosTiposNube
    {
        claseConexion ClassConexion = new claseConexion();

        public claseRecursosTiposNube() { }
        /// <summary>
        /// Leaves rect_id unset, so the table must supply it.
        /// </summary>
        public bool InsertRecursoTipo(long consecutivo, string Nombre, int Statuss)
        {
            SqlCommand CmdQuery = new SqlCommand();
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
            return ClassConexion.EjecutarComandoNube(CmdQuery);
        }

        /// <summary>
        /// Changes only the name and the consecutivo and leaves status as it was.
        /// </summary>
        public bool UpdateRecursoTipo(long consecutivo, int IdTipoRec, string Nombre)
        {
            SqlCommand CmdQuery = new SqlCommand();
            CmdQuery.CommandText = "UPDATE recursostipo SET " +
                    "rect_consecutivo = @rect_consecutivo, " +
                    "rect_nombre = @rect_nombre " +
                    "WHERE rect_id = @rect_id";
            CmdQuery.Parameters.AddWithValue("@rect_consecutivo", consecutivo);
            CmdQuery.Parameters.AddWithValue("@rect_id", IdTipoRec);
            CmdQuery.Parameters.AddWithValue("@rect_nombre", Nombre);
            return ClassConexion.EjecutarComandoNube(CmdQuery);
        }

        /// <summary>
        /// A soft delete: the row stays in the table with status 0, and the new consecutivo makes
        /// it show up to LeerModoProtegido.
        /// </summary>
        public bool DeleteRecursoTipo(long consecutivo, int IdTipoRec)
        {
            SqlCommand CmdQuery = new SqlCommand();
            CmdQuery.CommandText = "UPDATE recursostipo SET " +
                    "rect_consecutivo = @rect_consecutivo, " +
                    "rect_status = 0 " +
                    "WHERE rect_id = @rect_id";
            CmdQuery.Parameters.AddWithValue("@rect_consecutivo", consecutivo);
            CmdQuery.Parameters.AddWithValue("@rect_id", IdTipoRec);
            return ClassConexion.EjecutarComandoNube(CmdQuery);
        }

        /// <summary>
        /// If the highest stored value is 41, this returns 42. Two calls with no write between them
        /// return the same number.
        /// </summary>
        public long SiguienteConsecutivo()
        {
            string SQLQuery = "SELECT ";
            SQLQuery += "MAX(rect_consecutivo) AS rect_consecutivo ";
            SQLQuery += "FROM recursostipo ";
            return ClassConexion.LeerLongNube(SQLQuery) + 1;
        }

        public DataTable LeerRecurso(int IdTipoRec)
        {
            string SQLQuery = "SELECT * ";
            SQLQuery += "FROM recursostipo ";
            SQLQuery += "WHERE rect_id = " + IdTipoRec.ToString();
            return ClassConexion.LeerTablaNube(SQLQuery);
        }
        /// <summary>
        /// Works the same as the local BuscarRecursos but reads the cloud table.
        /// </summary>
        public DataTable BuscarRecursos(string Letra, bool limite, int inicio, int tamanio)
        {
            string SQLQuery = "SELECT * ";
            SQLQuery += "FROM recursostipo ";
            SQLQuery += "WHERE (rect_nombre LIKE '%" + (Letra ?? string.Empty).Replace("'", "''") + "%') ";
            SQLQuery += " ORDER BY rect_nombre ASC ";
            if (limite)
            {
                SQLQuery += " OFFSET " + inicio.ToString() + " ROWS ";
                SQLQuery += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }
            return ClassConexion.LeerTablaNube(SQLQuery);
        }

        /// <summary>
        /// Sorts by id, while the local LeerRecursos sorts by name.
        /// </summary>
        public DataTable LeerRecursos()
        {
            string SQLQuery = "SELECT * ";
            SQLQuery += "FROM recursostipo ";
            SQLQuery += "ORDER BY rect_id ASC";
            return ClassConexion.LeerTablaNube(SQLQuery);
        }

        /// <summary>
        /// Adds a placeholder row with id 0 and the name SELECCIONAR, which sorts first when the
        /// real ids are positive. UNION merges the placeholder, repeated once per table row, into a
        /// single row. An empty table yields no placeholder, and rows of any status are listed.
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
            return ClassConexion.LeerTablaNube(SQLQuery);
        }

        /// <summary>
        /// If Consecutivo does not parse, ValorConsecutivo stays 0 and every row with a consecutivo
        /// above 0 is returned. For "41", rows 42 and up are returned.
        /// </summary>
        public DataTable LeerModoProtegido(string Consecutivo)
        {
            long.TryParse(Consecutivo, out long ValorConsecutivo);
            string SQLQuery = "SELECT * ";
            SQLQuery += "FROM recursostipo ";
            SQLQuery += "WHERE rect_consecutivo > " + ValorConsecutivo.ToString();
            return ClassConexion.LeerTablaNube(SQLQuery);
        }
    }
}
