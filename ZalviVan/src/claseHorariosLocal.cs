/*
 * Reads and writes schedule rows in the zzhorarios table through the local-connection methods of
 * claseConexion. Writes use parameterized SqlCommand objects. Reads build SQL text, with ids
 * concatenated as ints and names quoted by doubling single quotes. An instance can also hold one
 * row: the int constructor fills its properties from LeerHorarios(int).
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace ZalviVan
{
    public class claseHorariosLocal
    {
        private claseConexion ClassConexion = new claseConexion();
        public int IdHorario { get; set; }
        public string Nombre { get; set; } = string.Empty;
        public DateTime Inicio { get; set; } = DateTime.Now;
        public DateTime Fin { get; set; } = DateTime.Now;
        public int Status { get; set; }

        public claseHorariosLocal()
        { }

        /// <summary>
        /// If no row matches, every property keeps its default and IdHorario stays 0; if several
        /// rows match, the last row's values remain.
        /// </summary>
        public claseHorariosLocal(int IdHorario)
        {
            var dt = LeerHorarios(IdHorario);
            if (dt != null)
            {
                foreach (DataRow dtrow in dt.Rows)
                {
                    this.IdHorario = IdHorario;
                    Nombre = dtrow["hor_nombre"].ToString();
                    // A NULL in hor_inicio, hor_fin or hor_status makes these conversions throw,
                    // so construction fails instead of keeping the defaults.
                    Inicio = Convert.ToDateTime(dtrow["hor_inicio"]);
                    Fin = Convert.ToDateTime(dtrow["hor_fin"]);
                    Status = Convert.ToInt32(dtrow["hor_status"]);
                }
            }
        }

        /// <summary>
        /// Here the caller supplies hor_id, which the MySQL insert leaves out, so the local row
        /// takes whatever id is passed.
        /// </summary>
        public bool InsertHorario(long Consecutivo, int IdHorario, string Nombre, DateTime Inicio, DateTime Fin, int Statuss)
        {
            var cmd = new SqlCommand()
            {
                CommandText = "INSERT zzhorarios "
                + "(hor_consecutivo, "
                + "hor_id, "
                + "hor_nombre, "
                + "hor_inicio, "
                + "hor_fin, "
                + "hor_status) "
                + "VALUES "
                + "(@hor_consecutivo, "
                + "@hor_id, "
                + "@hor_nombre, "
                + "@hor_inicio, "
                + "@hor_fin, "
                + "@hor_status)",
            };
            cmd.Parameters.AddWithValue("@hor_consecutivo", Consecutivo);
            cmd.Parameters.AddWithValue("@hor_id", IdHorario);
            cmd.Parameters.AddWithValue("@hor_nombre", Nombre);
            cmd.Parameters.AddWithValue("@hor_inicio", Inicio);
            cmd.Parameters.AddWithValue("@hor_fin", Fin);
            cmd.Parameters.AddWithValue("@hor_status", Statuss);
            return ClassConexion.EjecutarComandoLocal(cmd);
        }

        /// <summary>
        /// Removes the row, whereas the MySQL DeleteHorario only marks hor_status 0.
        /// </summary>
        public bool DeleteHorario(int IdHorario)
        {
            var cmd = new SqlCommand()
            {
                CommandText = "DELETE FROM zzhorarios "
                + "WHERE hor_id = @hor_id"
            };
            cmd.Parameters.AddWithValue("@hor_id", IdHorario);
            return ClassConexion.EjecutarComandoLocal(cmd);
        }

        public DataTable LeerHorarios()
        {
            string Comando = "SELECT * ";
            Comando = Comando + "FROM zzhorarios ";
            // Only active rows (status 1) are listed, sorted by name.
            Comando = Comando + "WHERE hor_status = 1 ";
            Comando = Comando + "ORDER BY hor_nombre ASC ";
            return ClassConexion.LeerTablaLocal(Comando);
        }

        public DataTable LeerHorarios(int IdHorario)
        {
            string Comando = "SELECT * ";
            Comando = Comando + "FROM zzhorarios ";
            Comando = Comando + "WHERE hor_id = " + IdHorario.ToString();
            return ClassConexion.LeerTablaLocal(Comando);
        }

        public int LeerIdHorarioPorNombre(string nombre)
        {
            string Comando = "SELECT ";
            Comando = Comando + "hor_id ";
            Comando = Comando + "FROM zzhorarios ";
            Comando = Comando + "WHERE hor_status = 1 ";
            // Single quotes are doubled so the name stays inside the SQL literal, and a null name
            // is searched as an empty string; inactive rows are never matched.
            Comando = Comando + " AND hor_nombre = '" + (nombre ?? string.Empty).Replace("'", "''") + "'";
            return ClassConexion.LeerIntLocal(Comando);
        }

        /// <summary>
        /// Returns the largest hor_consecutivo in the local table as a string, the same type that
        /// LeerModoProtegido takes.
        /// </summary>
        public string LeerUltimaImportacion()
        {
            string Comando = "SELECT ";
            Comando = Comando + "MAX(hor_consecutivo) AS hor_consecutivo ";
            Comando = Comando + "FROM zzhorarios ";
            return ClassConexion.LeerStringLocal(Comando, true);
        }
    }
}
