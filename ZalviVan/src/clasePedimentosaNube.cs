/*
 * Runs pedimento reads and writes against SQL Server through SqlCommand and claseConexion.
 * EjecutarComandoNube returns a bool for commands, and LeerTablaNube returns a DataTable for query
 * text. Writes bind every value as a named parameter. Reads build SQL text by concatenation:
 * string inputs have single quotes doubled, and numbers and yyyy-MM-dd dates go in directly. Rows
 * are never removed; ped_status 0 marks a row inactive, and every read except the id lookup keeps
 * only ped_status = 1.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MySql.Data.MySqlClient;

namespace ZalviVan
{
    public class clasePedimentosaNube
    {
        /// <summary>
        /// One connection helper per instance; each method hands its command or text to it and
        /// returns the result unchanged.
        /// </summary>
        claseConexion ClassConexion = new claseConexion();

        /// <summary>
        /// ped_id is absent from the column list, so the database fills it, and the caller receives
        /// only a bool, not the new id.
        /// </summary>
        public bool InsertPedimento(DateTime Fecha, string Pedimento, string AnioValidacion, string Aduana, string Patente, string AnioEnCurso, string Consecutivo, string documentoaduanero, string foliodocumentoaduanero, string rfcimportador, int statuss)
        {
            SqlCommand Comando = new SqlCommand("INSERT pedimentos " +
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

            // SqlClient matches parameters by name, so the order of these calls need not follow
            // the column list. AddWithValue infers each SQL type from the .NET value.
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
            return ClassConexion.EjecutarComandoNube(Comando);
        }

        /// <summary>
        /// Rewrites all data columns of the row with this ped_id but not ped_status. An id with no
        /// row changes nothing, and what that returns is decided by EjecutarComandoNube.
        /// </summary>
        public bool UpdatePedimento(int IdPedimento, DateTime Fecha, string Pedimento, string AnioValidacion, string Aduana, string Patente, string AnioEnCurso, string Consecutivo, string documentoaduanero, string foliodocumentoaduanero, string rfcimportador)
        {
            SqlCommand Comando = new SqlCommand("UPDATE pedimentos SET " +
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

            // @ped_id is added first though it appears last in the text; binding is by name, so
            // position does not matter.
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
            return ClassConexion.EjecutarComandoNube(Comando);
        }

        /// <summary>
        /// Soft delete: the row stays and only ped_status becomes 0, which drops it from every
        /// filtered read below.
        /// </summary>
        public bool DeletePedimento(int IdPedimento)
        {
            SqlCommand Comando = new SqlCommand("UPDATE pedimentos SET " +
                "ped_status = 0 " +
                "WHERE ped_id = @ped_id");
            Comando.Parameters.AddWithValue("@ped_id", IdPedimento);
            return ClassConexion.EjecutarComandoNube(Comando);
        }

        public DataTable LeerPedimentos(int IdPedimento)
        {
            // The id is concatenated as a number and there is no status filter, so inactive rows
            // are returned too.
            string Comando = "SELECT * ";
            Comando += "FROM pedimentos ";
            Comando += "WHERE ped_id = " + IdPedimento;
            return ClassConexion.LeerTablaNube(Comando);
        }

        public DataTable LeerPedimentos(string Letra, bool limite, int inicio, int tamanio)
        {
            string Comando = "SELECT * ";
            Comando += "FROM pedimentos ";
            Comando += "WHERE ped_status = 1 ";
            // Letra is wrapped in % on both sides for a contains match, with null treated as
            // empty. Letra 3A becomes LIKE '%3A%', and null becomes '%%', which matches every
            // non-null number. Quotes are doubled, so 12'3 becomes '%12''3%'; any % or _ in Letra
            // still acts as a LIKE wildcard.
            Comando += " AND (ped_pedimento LIKE '%" + (Letra ?? string.Empty).Replace("'", "''") + "%') ";
            // SQL Server accepts OFFSET/FETCH only after ORDER BY, so this clause must stay ahead
            // of the paging lines.
            Comando += " ORDER BY ped_fecha DESC ";
            if (limite)
            {
                // Skips inicio rows and takes tamanio: 20 and 10 give rows 21 to 30. SQL Server
                // rejects a negative offset or a fetch count below 1.
                Comando += " OFFSET " + inicio + " ROWS ";
                Comando += " FETCH NEXT " + tamanio + " ROWS ONLY ";
            }
            return ClassConexion.LeerTablaNube(Comando);
        }

        public DataTable LeerPedimentos(int Anio, int Mes)
        {
            string Comando = "SELECT * ";
            Comando += "FROM pedimentos ";
            Comando += "WHERE ped_status = 1 ";
            // YEAR and MONTH compare calendar parts of the column; a Mes above 12 matches no row.
            Comando += " AND YEAR(ped_fecha) = " + Anio;
            // Mes 0 or below drops the month condition, so the whole year is returned.
            if (Mes > 0)
            {
                Comando += " AND MONTH(ped_fecha) = " + Mes;
            }
            Comando += " ORDER BY ped_fecha DESC";
            return ClassConexion.LeerTablaNube(Comando);
        }

        public DataTable LeerPedimentos(DateTime FechaInicio, DateTime FechaFin)
        {
            string Comando = "SELECT * ";
            Comando += "FROM pedimentos ";
            Comando += "WHERE ped_status = 1 ";
            // The yyyy-MM-dd format discards the time part of both arguments. Appending 23:59:59
            // to the end date stretches the range over that whole day, so start S and end E give
            // BETWEEN 'S' AND 'E 23:59:59'. If S is after E, no row matches.
            Comando += " AND ped_fecha BETWEEN '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
            Comando += " AND '" + FechaFin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            Comando += " ORDER BY ped_fecha DESC ";
            return ClassConexion.LeerTablaNube(Comando);
        }

        /// <summary>
        /// Exact equality on the whole number, not LIKE, and only active rows count.
        /// </summary>
        public bool ExistePedimento(string Pedimento)
        {
            string Comando = "SELECT ";
            Comando += "ped_pedimento ";
            Comando += "FROM pedimentos ";
            Comando += "WHERE ped_status = 1 ";
            Comando += "AND ped_pedimento = '" + (Pedimento ?? string.Empty).Replace("'", "''") + "'";
            // Convert.ToBoolean gives false for a row count of 0 and true for any other count, so
            // two active rows with the same number still return true.
            return Convert.ToBoolean(ClassConexion.LeerTablaNube(Comando).Rows.Count);
        }

        /// <summary>
        /// Writes the new number and date onto every articulospedimentos row whose artp_idpedimento
        /// matches. pedimentos is untouched, so keeping both tables in step takes this call and
        /// UpdatePedimento.
        /// </summary>
        public bool UpdateArticuloPedimento(int IdPedimento, string Pedimento, DateTime FechaPedimento)
        {
            SqlCommand Comando = new SqlCommand("UPDATE articulospedimentos SET " +
                "artp_pedimento = @artp_pedimento, " +
                "artp_fechapedimento = @artp_fechapedimento " +
                "WHERE artp_idpedimento = @artp_idpedimento");

            Comando.Parameters.AddWithValue("@artp_idpedimento", IdPedimento);
            Comando.Parameters.AddWithValue("@artp_pedimento", Pedimento);
            Comando.Parameters.AddWithValue("@artp_fechapedimento", FechaPedimento);

            return  ClassConexion.EjecutarComandoNube(Comando);
        }

        /// <summary>
        /// The same copy into pedimentoscapturas, whose columns reuse the ped_ names and whose key
        /// is its own ped_id.
        /// </summary>
        public bool UpdateCapturaPedimento(int IdPedimento, string Pedimento, DateTime FechaPedimento)
        {
            SqlCommand Comando = new SqlCommand("UPDATE pedimentoscapturas SET " +
                "ped_pedimento = @ped_pedimento, " +
                "ped_fechapedimento = @ped_fechapedimento " +
                "WHERE ped_id = @ped_id");

            Comando.Parameters.AddWithValue("@ped_id", IdPedimento);
            Comando.Parameters.AddWithValue("@ped_pedimento", Pedimento);
            Comando.Parameters.AddWithValue("@ped_fechapedimento", FechaPedimento);

            return ClassConexion.EjecutarComandoNube(Comando);
        }
    }
}
