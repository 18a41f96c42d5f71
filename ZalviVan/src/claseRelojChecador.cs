/*
 * Records and queries time-clock entries in the relojchecador table through claseConexion's Server
 * methods, using T-SQL functions such as DATEDIFF, DATEPART and OFFSET/FETCH. Each entry holds an
 * employee id and name, a timestamp, a type code and the minutes worked. InsertReloj and
 * DeleteReloj send parameterized commands. Every read builds the SQL text, with ids and counts
 * added as ints and dates as 'yyyy-MM-dd' literals, so only the date part of each DateTime
 * argument reaches those queries. Many reads order by employee then time, which keeps each
 * employee's entries together for day, week, month and range views.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace ZalviVan
{
    public class claseRelojChecador
    {
        private claseConexion ClassConexion = new claseConexion();

        public claseRelojChecador()
        { }

        /// <summary>
        /// TipoRegistro is stored as an int; LeerUltimoTipoRegistro reads it back as a bool, so 0
        /// is false and any other value is true.
        /// </summary>
        public bool InsertReloj(int IdEmpleado, string NombreEmpleado, DateTime Fecha, int TipoRegistro, int minitostrabajados)
        {
            var cmd = new SqlCommand()
            {
                CommandText = "INSERT relojchecador "
                            + "(che_idempleado, "
                            + "che_nombreempleado, "
                            + "che_fecha, "
                            + "che_tipo, "
                            + "che_minitostrabajados) "
                            + "VALUES "
                            + "(@che_idempleado, "
                            + "@che_nombreempleado, "
                            + "@che_fecha, "
                            + "@che_tipo, "
                            + "@che_minitostrabajados)",
            };
            cmd.Parameters.AddWithValue("@che_idempleado", IdEmpleado);
            cmd.Parameters.AddWithValue("@che_nombreempleado", NombreEmpleado);
            cmd.Parameters.AddWithValue("@che_fecha", Fecha);
            cmd.Parameters.AddWithValue("@che_tipo", TipoRegistro);
            cmd.Parameters.AddWithValue("@che_minitostrabajados", minitostrabajados);
            return ClassConexion.EjecutarComandoServer(cmd);
        }

        /// <summary>
        /// Removes one entry, found by its employee and its time as read back (to the 1/300 s a
        /// DATETIME keeps, so a time read and sent again still finds it).
        /// </summary>
        public bool DeleteReloj(int IdEmpleado, DateTime Fecha)
        {
            // A window of under 4 ms either way is used instead of equality; any entries of the
            // same employee inside that window are all deleted.
            var cmd = new SqlCommand("DELETE FROM relojchecador WHERE che_idempleado = @che_idempleado AND ABS(DATEDIFF(millisecond, che_fecha, @che_fecha)) < 4");
            cmd.Parameters.AddWithValue("@che_idempleado", IdEmpleado);
            cmd.Parameters.AddWithValue("@che_fecha", Fecha);
            return ClassConexion.EjecutarComandoServer(cmd);
        }

        public DataTable LeerRelojEmpleado(int IdEmpleado, DateTime Fecha)
        {
            string comando = "SELECT * ";
            comando = comando + "FROM relojchecador ";
            comando = comando + "WHERE che_idempleado = " + IdEmpleado.ToString();
            // DATEDIFF in days is 0 for any time on Fecha's calendar date, so the whole day
            // matches whatever Fecha's time of day is.
            comando = comando + " AND DATEDIFF(day, che_fecha, '" + Fecha.ToString("yyyy-MM-dd") + "') = 0 ";
            comando = comando + "ORDER BY che_fecha ASC";
            return ClassConexion.LeerTablaServer(comando);
        }

        public DataTable LeerRelojExceptoEmpleado(int IdEmpleado, DateTime Fecha)
        {
            string comando = "SELECT * ";
            comando = comando + "FROM relojchecador ";
            comando = comando + "WHERE DATEDIFF(day, che_fecha, '" + Fecha.ToString("yyyy-MM-dd") + "') = 0 ";
            // Same day filter, for every employee except IdEmpleado; ordering by employee then
            // time keeps each person's entries consecutive.
            comando = comando + "AND che_idempleado <> " + IdEmpleado.ToString();
            comando = comando + " ORDER BY che_idempleado ASC, che_fecha ASC";
            return ClassConexion.LeerTablaServer(comando);
        }

        public DataTable LeerUltimoRegistro()
        {
            string comando = "SELECT * ";
            comando = comando + "FROM relojchecador ";
            // No filter: the whole table comes back newest first, so the latest entry is row 0.
            comando = comando + "ORDER BY che_fecha DESC";
            return ClassConexion.LeerTablaServer(comando);
        }

        /// <summary>
        /// Same newest-first order for one employee; LeerUltimoTipoRegistro runs this same query
        /// itself and reads only the first row.
        /// </summary>
        public DataTable LeerUltimoRegistro(int IdEmpleado)
        {
            string comando = "SELECT * ";
            comando = comando + "FROM relojchecador ";
            comando = comando + "WHERE che_idempleado = " + IdEmpleado.ToString();
            comando = comando + " ORDER BY che_fecha DESC";
            return ClassConexion.LeerTablaServer(comando);
        }

        public bool LeerUltimoTipoRegistro(int IdEmpleado)
        {
            bool RegistroTipo = false;
            string comando = "SELECT * ";
            comando = comando + "FROM relojchecador ";
            comando = comando + "WHERE che_idempleado = " + IdEmpleado.ToString();
            comando = comando + " ORDER BY che_fecha DESC";
            var dt = ClassConexion.LeerTablaServer(comando);
            // Only the newest row counts; with no rows the result is false, the same as a latest
            // entry of type 0.
            if (dt.Rows.Count > 0)
            {
                RegistroTipo = Convert.ToBoolean(dt.Rows[0]["che_tipo"]);
            }
            return RegistroTipo;
        }

        /// <summary>
        /// The week number comes from the database's DATEPART(week, ...) function, so its numbering
        /// rules are the server's.
        /// </summary>
        public int LeerNumeroSemana(DateTime Fecha)
        {
            string comando = "SELECT ";
            comando = comando + "DATEPART(week, '" + Fecha.ToString("yyyy-MM-dd") + "') AS num_semana ";
            return ClassConexion.LeerIntServer(comando);
        }

        public DataTable LeerEmpleados(string Letra, bool limite, int inicio, int tamanio)
        {
            string Comando = "SELECT * ";
            Comando = Comando + "FROM relojchecador ";
            // Letra matches anywhere in the stored name, with single quotes doubled; % and _ in it
            // still act as LIKE wildcards.
            Comando = Comando + "WHERE che_nombreempleado LIKE '%" + (Letra ?? string.Empty).Replace("'", "''") + "%' ";
            Comando = Comando + " ORDER BY che_idempleado ASC, che_fecha ASC ";
            // OFFSET/FETCH needs the ORDER BY placed before it, e.g. inicio 20 and tamanio 10
            // return rows 21 to 30 of that order; with limite false, all matching rows come back.
            if (limite)
            {
                Comando = Comando + " OFFSET " + inicio.ToString() + " ROWS ";
                Comando = Comando + " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }
            return ClassConexion.LeerTablaServer(Comando);
        }

        public DataTable LeerEmpleados(string Letra, int Mes, bool limite, int inicio, int tamanio)
        {
            string Comando = "SELECT * ";
            Comando = Comando + "FROM relojchecador ";
            Comando = Comando + "WHERE che_nombreempleado LIKE '%" + (Letra ?? string.Empty).Replace("'", "''") + "%' ";
            // A Mes above 0 keeps that month of any year; 0 or less keeps all months.
            if (Mes > 0)
            {
                Comando = Comando + " AND MONTH(che_fecha) = " + Mes.ToString();
            }
            Comando = Comando + " ORDER BY che_idempleado ASC, che_fecha ASC ";
            if (limite)
            {
                Comando = Comando + " OFFSET " + inicio.ToString() + " ROWS ";
                Comando = Comando + " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }
            return ClassConexion.LeerTablaServer(Comando);
        }

        public DataTable LeerEmpleados(int Mes, int IdEmpleado)
        {
            string Comando = "SELECT * ";
            Comando = Comando + "FROM relojchecador ";
            // The year is taken from the client clock at call time, so only entries from the
            // current year qualify; a Mes or IdEmpleado of 0 or less drops that filter.
            Comando = Comando + "WHERE YEAR(che_fecha) = " + DateTime.Now.Year.ToString();
            if (Mes > 0)
            {
                Comando = Comando + " AND MONTH(che_fecha) = " + Mes.ToString();
            }
            if (IdEmpleado > 0)
            {
                Comando = Comando + " AND che_idempleado = " + IdEmpleado.ToString();
            }
            Comando = Comando + " ORDER BY che_idempleado ASC, che_fecha ASC";

            return ClassConexion.LeerTablaServer(Comando);
        }

        public DataTable LeerEmpleados(int IdEmpleado, DateTime FechaInicio, DateTime FechaFin)
        {
            string Comando = "SELECT * ";
            Comando = Comando + "FROM relojchecador ";
            // The range runs from midnight of FechaInicio through 23:59:59 of FechaFin, so equal
            // dates cover that whole day; an IdEmpleado of 0 or less includes everyone.
            Comando = Comando + "WHERE che_fecha BETWEEN '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
            Comando = Comando + " AND '" + FechaFin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            if(IdEmpleado > 0)
            {
                Comando = Comando + " AND che_idempleado = " + IdEmpleado.ToString();
            }
            Comando = Comando + " ORDER BY che_idempleado ASC, che_fecha ASC";

            return ClassConexion.LeerTablaServer(Comando);
        }

        /// <summary>
        /// The week is matched with the same DATEPART(week, ...) function as LeerNumeroSemana, so
        /// the two numberings agree.
        /// </summary>
        public DataTable LeerEmpleados(int IdEmpleado, int Anio, int NumeroSemana)
        {
            string Comando = "SELECT * ";
            Comando = Comando + "FROM relojchecador ";
            // Anio is needed because DATEPART(week) numbering restarts each year, so a week number
            // alone would match that week in every year.
            Comando = Comando + "WHERE YEAR(che_fecha) = " + Anio.ToString();
            Comando = Comando + " AND DATEPART(week, che_fecha) = " + NumeroSemana.ToString();
            if (IdEmpleado > 0)
            {
                Comando = Comando + " AND che_idempleado = " + IdEmpleado.ToString();
            }
            Comando = Comando + " ORDER BY che_idempleado ASC, che_fecha ASC";

            return ClassConexion.LeerTablaServer(Comando);
        }

        public DataTable LeerRepEmpleados(int idsucursal, DateTime fechainicio, DateTime fechafin, string idusuarios)
        {
            string comando = "SELECT ";
            comando = comando + "che_idempleado, ";
            comando = comando + "che_nombreempleado, ";
            comando = comando + "che_fecha, ";
            comando = comando + "che_tipo, ";
            comando = comando + "che_minitostrabajados ";
            comando = comando + "FROM relojchecador ";
            // Same inclusive date range as the LeerEmpleados overload that takes two dates.
            comando = comando + "WHERE che_fecha BETWEEN '" + fechainicio.ToString("yyyy-MM-dd") + "' ";
            comando = comando + " AND '" + fechafin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            // idusuarios is a comma-separated id list; all characters except digits, commas and
            // '-' are dropped before it goes into IN(...), e.g. "3, 7, 9" becomes "3,7,9". An
            // empty string applies no employee filter.
            if(idusuarios.Length > 0)
            {
                comando = comando + " AND che_idempleado IN(" + string.Concat(idusuarios.Where(c => char.IsDigit(c) || c == ',' || c == '-')) + ") ";
            }

            comando = comando + " ORDER BY che_idempleado ASC, che_fecha ASC";

            return ClassConexion.LeerTablaServer(comando);
        }

        public DataTable LeerRepEmpleadosHrs(DateTime fechainicio, DateTime fechafin, string idusuarios)
        {
            string comando = "SELECT ";
            comando = comando + "che_idempleado, ";
            comando = comando + "SUM(che_minitostrabajados) AS che_minitostrabajados ";
            comando = comando + "FROM relojchecador ";
            comando = comando + "WHERE che_fecha BETWEEN '" + fechainicio.ToString("yyyy-MM-dd") + "' ";
            comando = comando + " AND '" + fechafin.ToString("yyyy-MM-dd") + " 23:59:59' ";
            if (idusuarios.Length > 0)
            {
                comando = comando + " AND che_idempleado IN(" + string.Concat(idusuarios.Where(c => char.IsDigit(c) || c == ',' || c == '-')) + ") ";
            }

            // One row per employee, with minutes summed over the same range and id filter as
            // LeerRepEmpleados; there is no ORDER BY, so the server decides the row order.
            comando = comando + " GROUP BY che_idempleado ";

            return ClassConexion.LeerTablaServer(comando);
        }
    }
}
