/*
 * Reads and writes the local zzrecursos table through claseConexion's Local methods, which use
 * SqlClient commands and queries. An instance can also hold one resource's values: the int
 * constructor fills the four properties from the row with that rec_id. Inserts supply rec_id
 * explicitly, and deletes remove the row entirely. The cloud classes work differently on both
 * points: they leave rec_id out and only set a status.
 */
using System;
using System.Data;
using System.Linq;

namespace ZalviVan
{
    public class claseRecursosLocal
    {
        public int IdRecurso { get; set; }
        public string Nombre { get; set; } = string.Empty;
        public int IdTipo { get; set; }
        public int Status { get; set; }

        claseConexion ClassConexion = new claseConexion();
        public claseRecursosLocal() { }
        /// <summary>
        /// Loads the row with this id into the properties. If there is no row, or the table is
        /// null, the properties keep their defaults (0 and the empty string). If several rows
        /// matched, the last one would win.
        /// </summary>
        public claseRecursosLocal(int IdRecurso)
        {
            DataTable dt = LeerRecurso(IdRecurso);
            if (dt != null)
            {
                foreach (DataRow r in dt.Rows)
                {
                    // Convert.ToInt32 throws InvalidCastException on DBNull, so a NULL in any of
                    // the three numeric columns stops construction.
                    this.IdRecurso = Convert.ToInt32(r["rec_id"]);
                    this.Nombre = r["rec_nombre"].ToString();
                    this.IdTipo = Convert.ToInt32(r["rec_idtiporecurso"]);
                    this.Status = Convert.ToInt32(r["rec_status"]);
                }
            }
        }

        /// <summary>
        /// Unlike the cloud inserts, rec_id is written explicitly, so the local row keeps the id
        /// supplied by the caller.
        /// </summary>
        public bool InsertRecurso(long Consecutivo, int IdRecurso, string Nombre, int IdTipo, int Statuss)
        {
            System.Data.SqlClient.SqlCommand sqlCmd = new System.Data.SqlClient.SqlCommand(
                "INSERT zzrecursos " +
                "(rec_consecutivo, " +
                "rec_id, " +
                "rec_nombre, " +
                "rec_idtiporecurso, " +
                "rec_status) " +
            "VALUES " +
                "(@rec_consecutivo, " +
                "@rec_id, " +
                "@rec_nombre, " +
                "@rec_idtiporecurso, " +
                "@rec_status)");
            sqlCmd.Parameters.AddWithValue("@rec_consecutivo", Consecutivo);
            sqlCmd.Parameters.AddWithValue("@rec_id", IdRecurso);
            sqlCmd.Parameters.AddWithValue("@rec_nombre", Nombre);
            sqlCmd.Parameters.AddWithValue("@rec_idtiporecurso", IdTipo);
            sqlCmd.Parameters.AddWithValue("@rec_status", Statuss);
            return ClassConexion.EjecutarComandoLocal(sqlCmd);
        }

        /// <summary>
        /// Hard delete: the row is removed, not marked with status 0.
        /// </summary>
        public bool DeleteRecurso(int IdRecurso)
        {
            System.Data.SqlClient.SqlCommand sqlCmd = new System.Data.SqlClient.SqlCommand(
                "DELETE FROM zzrecursos " +
                "WHERE rec_id = @rec_id");
            sqlCmd.Parameters.AddWithValue("@rec_id", IdRecurso);
            return ClassConexion.EjecutarComandoLocal(sqlCmd);
        }

        public bool ExisteRecurso(string Recurso)
        {
            bool Existe = false;
            string sql = "SELECT ";
            sql += "rec_nombre ";
            sql += "FROM zzrecursos ";
            // Single quotes are doubled before the name is embedded, so O'Neil becomes 'O''Neil'.
            // A null name is compared as the empty string, and the match is exact under the
            // column's collation.
            sql += "WHERE rec_nombre = '" + (Recurso ?? string.Empty).Replace("'", "''") + "'";
            // The row count is converted to bool: 0 gives false, and any other count gives true,
            // including 2 when the name appears twice.
            Existe = Convert.ToBoolean(ClassConexion.LeerTablaLocal(sql).Rows.Count);
            return (Existe);
        }

        public DataTable LeerRecurso(int IdRecurso)
        {
            string sql = "SELECT * ";
            sql += "FROM zzrecursos ";
            sql += "WHERE rec_id = " + IdRecurso;
            return (ClassConexion.LeerTablaLocal(sql));
        }

        public DataTable LeerRecursos()
        {
            string sql = "SELECT * ";
            sql += "FROM zzrecursos ";
            sql += "ORDER BY rec_nombre ASC";
            return (ClassConexion.LeerTablaLocal(sql));
        }

        public DataTable LeerRecursos(int IdTipo)
        {
            string sql = "SELECT * ";
            sql += "FROM zzrecursos ";
            // An IdTipo of 0 or less skips the filter and returns all resources.
            if (IdTipo > 0)
            {
                sql += "WHERE rec_idtiporecurso = " + IdTipo;
            }
            // The leading space keeps the ORDER BY separate from the filter value, for example
            // "rec_idtiporecurso = 3 ORDER BY".
            sql += " ORDER BY rec_nombre ASC";
            return (ClassConexion.LeerTablaLocal(sql));
        }

        public DataTable BuscarRecursos(string Letra, bool limite, int inicio, int tamanio)
        {
            string sql = "SELECT * ";
            sql += "FROM zzrecursos ";
            // The text is matched anywhere in the name, so an empty or null Letra matches every
            // row. Any % or _ characters inside Letra act as wildcards.
            sql += "WHERE (rec_nombre LIKE '%" + (Letra ?? string.Empty).Replace("'", "''") + "%') ";
            sql += " ORDER BY rec_nombre ASC ";
            // SQL Server accepts OFFSET/FETCH only after ORDER BY, which is why the sort comes
            // first. With inicio 20 and tamanio 10, rows 21 to 30 of the sorted list are returned.
            if (limite)
            {
                sql += " OFFSET " + inicio + " ROWS ";
                sql += " FETCH NEXT " + tamanio + " ROWS ONLY ";
            }

            return (ClassConexion.LeerTablaLocal(sql));
        }

        /// <summary>
        /// Returns the largest rec_consecutivo as a string, read through LeerStringLocal.
        /// </summary>
        public string LeerUltimaImportacion()
        {
            string sql = "SELECT ";
            sql += "MAX(rec_consecutivo) AS rec_consecutivo ";
            sql += "FROM zzrecursos ";
            return (ClassConexion.LeerStringLocal(sql, true));
        }
    }
}
