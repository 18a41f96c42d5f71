/*
 * Mirrors the SQL Server data class method for method against MySQL, using MySqlCommand and the
 * claseConexion methods EjecutarComandoNubeMy and LeerTablaNubeMy. The SQL differs only where
 * MySQL needs it. Paging uses LIMIT offset,count, the date range compares DATE(ped_fecha), and
 * concatenated strings have backslashes doubled as well as single quotes. Writes use named
 * parameters, and reads are SQL text with values joined in. A delete sets ped_status to 0, and
 * every read except by id keeps only ped_status = 1.
 */
using System;
using System.Data;
using MySql.Data;
using MySql.Data.Types;
using MySql.Data.MySqlClient;

namespace ZalviVan
{
    public class clasePedimentosaNubeMy
    {
        /// <summary>
        /// One connection helper per instance; every method passes its command or text to it and
        /// returns the result as is.
        /// </summary>
        claseConexion ClassConexion = new claseConexion();

        /// <summary>
        /// MySQL accepts INSERT without INTO, so the same text as the SQL Server version works.
        /// ped_id is left to the database and is not returned to the caller.
        /// </summary>
        public bool InsertPedimento(DateTime Fecha, string Pedimento, string AnioValidacion, string Aduana, string Patente, string AnioEnCurso, string Consecutivo, string documentoaduanero, string foliodocumentoaduanero, string rfcimportador, int statuss)
        {
            MySqlCommand Comando = new MySqlCommand("INSERT pedimentos " +
                "(ped_fecha, " +
                "ped_pedimento, " +
                "ped_aniovalidacion, " +
                "ped_aduana, " +
                "ped_patente, " +
                "ped_anioencurso, " +
                "ped_consecutivo, " +
                "ped_documentoaduanero, " +
                "ped_foliodocumentoaduanero, " +
                "ped_rfcimportador, " +
                "ped_status) " +
                "VALUES " +
                "(@ped_fecha, " +
                "@ped_pedimento, " +
                "@ped_aniovalidacion, " +
                "@ped_aduana, " +
                "@ped_patente, " +
                "@ped_anioencurso, " +
                "@ped_consecutivo, " +
                "@ped_documentoaduanero, " +
                "@ped_foliodocumentoaduanero, " +
                "@ped_rfcimportador, " +
                "@ped_status) ");

            // MySqlCommand binds @-prefixed parameters by name, so the order of these calls is
            // independent of the column list.
            Comando.Parameters.AddWithValue("@ped_fecha", Fecha);
            Comando.Parameters.AddWithValue("@ped_pedimento", Pedimento);
            Comando.Parameters.AddWithValue("@ped_aniovalidacion", AnioValidacion);
            Comando.Parameters.AddWithValue("@ped_aduana", Aduana);
            Comando.Parameters.AddWithValue("@ped_patente", Patente);
            Comando.Parameters.AddWithValue("@ped_anioencurso", AnioEnCurso);
            Comando.Parameters.AddWithValue("@ped_consecutivo", Consecutivo);
            Comando.Parameters.AddWithValue("@ped_documentoaduanero", documentoaduanero);
            Comando.Parameters.AddWithValue("@ped_foliodocumentoaduanero", foliodocumentoaduanero);
            Comando.Parameters.AddWithValue("@ped_rfcimportador", rfcimportador);
            Comando.Parameters.AddWithValue("@ped_status", statuss);
            return ClassConexion.EjecutarComandoNubeMy(Comando);
        }

        /// <summary>
        /// ped_status is left out of the SET list, so an update never reactivates a row that was
        /// set to 0.
        /// </summary>
        public bool UpdatePedimento(int IdPedimento, DateTime Fecha, string Pedimento, string AnioValidacion, string Aduana, string Patente, string AnioEnCurso, string Consecutivo, string documentoaduanero, string foliodocumentoaduanero, string rfcimportador)
        {
            MySqlCommand Comando = new MySqlCommand("UPDATE pedimentos SET " +
                "ped_fecha = @ped_fecha, " +
                "ped_pedimento = @ped_pedimento, " +
                "ped_aniovalidacion = @ped_aniovalidacion, " +
                "ped_aduana = @ped_aduana, " +
                "ped_patente = @ped_patente, " +
                "ped_anioencurso = @ped_anioencurso, " +
                "ped_consecutivo = @ped_consecutivo, " +
                "ped_documentoaduanero = @ped_documentoaduanero, " +
                "ped_foliodocumentoaduanero = @ped_foliodocumentoaduanero, " +
                "ped_rfcimportador = @ped_rfcimportador " +
                "WHERE ped_id = @ped_id");

            Comando.Parameters.AddWithValue("@ped_id", IdPedimento);
            Comando.Parameters.AddWithValue("@ped_fecha", Fecha);
            Comando.Parameters.AddWithValue("@ped_pedimento", Pedimento);
            Comando.Parameters.AddWithValue("@ped_aniovalidacion", AnioValidacion);
            Comando.Parameters.AddWithValue("@ped_aduana", Aduana);
            Comando.Parameters.AddWithValue("@ped_patente", Patente);
            Comando.Parameters.AddWithValue("@ped_anioencurso", AnioEnCurso);
            Comando.Parameters.AddWithValue("@ped_consecutivo", Consecutivo);
            Comando.Parameters.AddWithValue("@ped_documentoaduanero", documentoaduanero);
            Comando.Parameters.AddWithValue("@ped_foliodocumentoaduanero", foliodocumentoaduanero);
            Comando.Parameters.AddWithValue("@ped_rfcimportador", rfcimportador);
            return ClassConexion.EjecutarComandoNubeMy(Comando);
        }

        /// <summary>
        /// Soft delete by id: the row remains, and its status changes to 0, which excludes it from
        /// every filtered read in this class.
        /// </summary>
        public bool DeletePedimento(int IdPedimento)
        {
            MySqlCommand Comando = new MySqlCommand("UPDATE pedimentos SET " +
                "ped_status = 0 " +
                "WHERE ped_id = @ped_id");
            Comando.Parameters.AddWithValue("@ped_id", IdPedimento);
            return ClassConexion.EjecutarComandoNubeMy(Comando);
        }

        public DataTable LeerPedimentos(int IdPedimento)
        {
            // No status filter here, so a row marked 0 is still returned by its id.
            string Comando = "SELECT * ";
            Comando += "FROM pedimentos ";
            Comando += "WHERE ped_id = " + IdPedimento;
            return ClassConexion.LeerTablaNubeMy(Comando);
        }

        public DataTable LeerPedimentos(string Letra, bool limite, int inicio, int tamanio)
        {
            string Comando = "SELECT * ";
            Comando += "FROM pedimentos ";
            Comando += "WHERE ped_status = 1 ";
            // Backslashes are doubled before quotes because MySQL string literals treat a
            // backslash as an escape by default; a trailing backslash would otherwise swallow the
            // closing quote. Letra 12'3 becomes LIKE '%12''3%', and null becomes '%%', matching
            // every non-null number.
            Comando += "AND (ped_pedimento LIKE '%" + (Letra ?? string.Empty).Replace("\\", "\\\\").Replace("'", "''") + "%') ";
            // Unlike the SQL Server form, ORDER BY here is not needed for LIMIT to parse, but it
            // keeps both versions paging newest first.
            Comando += "ORDER BY ped_fecha DESC ";
            if (limite)
            {
                // LIMIT takes the offset first, then the count: inicio 20 and tamanio 10 skip 20
                // rows and return the next 10, the same rows as OFFSET/FETCH. A negative number
                // concatenated here is a MySQL syntax error.
                Comando += " LIMIT " + inicio + "," + tamanio;
            }
            return ClassConexion.LeerTablaNubeMy(Comando);
        }

        public DataTable LeerPedimentos(int Anio, int Mes)
        {
            string Comando = "SELECT * ";
            Comando += "FROM pedimentos ";
            Comando += "WHERE ped_status = 1 ";
            // Same year filter as the SQL Server version; a Mes above 12 matches nothing.
            Comando += " AND YEAR(ped_fecha) = " + Anio;
            // Mes 0 or below leaves out the month condition and returns the whole year.
            if (Mes > 0)
            {
                Comando += " AND MONTH(ped_fecha) = " + Mes;
            }
            Comando += " ORDER BY ped_fecha DESC";
            return ClassConexion.LeerTablaNubeMy(Comando);
        }

        public DataTable LeerPedimentos(DateTime FechaInicio, DateTime FechaFin)
        {
            string Comando = "SELECT * ";
            Comando += "FROM pedimentos ";
            Comando += "WHERE ped_status = 1 ";
            // DATE() strips the time from ped_fecha, so both bounds are inclusive whole days.
            // Start S and end E return rows from S at midnight through the end of E, the same days
            // the SQL Server version covers. If S is after E, no row matches.
            Comando += " AND DATE(ped_fecha) >= '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
            Comando += " AND DATE(ped_fecha) <= '" + FechaFin.ToString("yyyy-MM-dd") + "' ";
            Comando += " ORDER BY ped_fecha DESC ";
            return ClassConexion.LeerTablaNubeMy(Comando);
        }

        public bool ExistePedimento(string Pedimento)
        {
            string Comando = "SELECT ";
            Comando += "ped_pedimento ";
            Comando += "FROM pedimentos ";
            Comando += "WHERE ped_status = 1 ";
            // The value gets the same backslash and quote doubling as the search, so 12'3 is sent
            // as '12''3'. Only active rows are compared, and by exact equality.
            Comando += "AND ped_pedimento = '" + (Pedimento ?? string.Empty).Replace("\\", "\\\\").Replace("'", "''") + "'";
            // A row count of 0 converts to false and any other count to true, duplicates included.
            return Convert.ToBoolean(ClassConexion.LeerTablaNubeMy(Comando).Rows.Count);
        }

        /// <summary>
        /// Writes the new number and date onto every articulospedimentos row linked through
        /// artp_idpedimento; pedimentos is not changed here.
        /// </summary>
        public bool UpdateArticuloPedimento(int IdPedimento, string Pedimento, DateTime FechaPedimento)
        {
            MySqlCommand Comando = new MySqlCommand("UPDATE articulospedimentos SET " +
                "artp_pedimento = @artp_pedimento, " +
                "artp_fechapedimento = @artp_fechapedimento " +
                "WHERE artp_idpedimento = @artp_idpedimento");

            Comando.Parameters.AddWithValue("@artp_idpedimento", IdPedimento);
            Comando.Parameters.AddWithValue("@artp_pedimento", Pedimento);
            Comando.Parameters.AddWithValue("@artp_fechapedimento", FechaPedimento);
            return ClassConexion.EjecutarComandoNubeMy(Comando);
        }

        /// <summary>
        /// The same update for pedimentoscapturas, keyed on its ped_id column rather than the
        /// pedimentos id column name.
        /// </summary>
        public bool UpdateCapturaPedimento(int IdPedimento, string Pedimento, DateTime FechaPedimento)
        {
            MySqlCommand Comando = new MySqlCommand("UPDATE pedimentoscapturas SET " +
                "ped_pedimento = @ped_pedimento, " +
                "ped_fechapedimento = @ped_fechapedimento " +
                "WHERE ped_id = @ped_id");

            Comando.Parameters.AddWithValue("@ped_id", IdPedimento);
            Comando.Parameters.AddWithValue("@ped_pedimento", Pedimento);
            Comando.Parameters.AddWithValue("@ped_fechapedimento", FechaPedimento);
            return ClassConexion.EjecutarComandoNubeMy(Comando);
        }
    }
}
