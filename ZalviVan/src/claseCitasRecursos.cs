/*
 * Records appointment bookings per resource in the citasrecursos table, keyed by cit_idcita and
 * cit_idsucursal, with the resource and its type stored by both id and name next to the client and
 * employee. InsertCita and BorrarCita send parameterised commands to EjecutarComandoNube. The
 * lookups build SQL text with inline numbers and a yyyy-MM-dd date and run it through
 * LeerTablaNube, except LeerIdCita, which uses LeerLongNube. The day, range and month queries are
 * scoped to one resource, and BuscarCitas can filter by resource type.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Data;

namespace ZalviVan
{
    public class claseCitasRecursos
    {
        /// <summary>
        /// Each object creates its own connection helper, and every query below uses it.
        /// </summary>
        claseConexion ClassConexion = new claseConexion();
        public claseCitasRecursos()
        { }

        /// <summary>
        /// Writes one booking row, whose cit_idcita is the appointment id supplied by the caller.
        /// The resource and its type are stored both as ids and as the names passed in.
        /// </summary>
        public bool InsertCita(long IdCita, int IdSucursal, int IdTerminal, int Tipo, int Reagendado, DateTime Fecha, DateTime FechaAlta,
                               int RenglonHora, string Hora, int Tiempo, string Servicios, int IdCliente, string Cliente, int IdEmpleado, string Empleado,
                               int IdRecurso, string Recurso, int IdTipoRecurso, string TipoRecurso)
        {
            // The column list and the VALUES list pair up by position. The key column here is
            // cit_idcita, not cit_id.
            SqlCommand Comando = new SqlCommand("INSERT citasrecursos " +
                                                 "(cit_idcita, " +
                                                 "cit_idsucursal, " +
                                                 "cit_idterminal, " +
                                                 "cit_tipo, " +
                                                 "cit_reagendado, " +
                                                 "cit_fecha, " +
                                                 "cit_fechaalta, " +
                                                 "cit_renglonhora, " +
                                                 "cit_hora, " +
                                                 "cit_tiempo, " +
                                                 "cit_servicios, " +
                                                 "cit_idcliente, " +
                                                 "cit_nombrecliente, " +
                                                 "cit_idempleado, " +
                                                 "cit_nombreempleado, " +
                                                 "cit_idrecurso, " +
                                                 "cit_recursonombre, " +
                                                 "cit_idtiporecurso, " +
                                                 "cit_tiporecursonombre) " +
                                                 "VALUES " +
                                                 "(@cit_idcita, " +
                                                 "@cit_idsucursal, " +
                                                 "@cit_idterminal, " +
                                                 "@cit_tipo, " +
                                                 "@cit_reagendado, " +
                                                 "@cit_fecha, " +
                                                 "@cit_fechaalta, " +
                                                 "@cit_renglonhora, " +
                                                 "@cit_hora, " +
                                                 "@cit_tiempo, " +
                                                 "@cit_servicios, " +
                                                 "@cit_idcliente, " +
                                                 "@cit_nombrecliente, " +
                                                 "@cit_idempleado, " +
                                                 "@cit_nombreempleado, " +
                                                 "@cit_idrecurso, " +
                                                 "@cit_recursonombre, " +
                                                 "@cit_idtiporecurso, " +
                                                 "@cit_tiporecursonombre)");

            // SqlClient treats a parameter whose value is null as not supplied, so blank names
            // must be passed as empty strings.
            Comando.Parameters.AddWithValue("@cit_idcita", IdCita);
            Comando.Parameters.AddWithValue("@cit_idsucursal", IdSucursal);
            Comando.Parameters.AddWithValue("@cit_idterminal", IdTerminal);
            Comando.Parameters.AddWithValue("@cit_tipo", Tipo);
            Comando.Parameters.AddWithValue("@cit_reagendado", Reagendado);
            Comando.Parameters.AddWithValue("@cit_fecha", Fecha);
            Comando.Parameters.AddWithValue("@cit_fechaalta", FechaAlta);
            Comando.Parameters.AddWithValue("@cit_renglonhora", RenglonHora);
            Comando.Parameters.AddWithValue("@cit_hora", Hora);
            Comando.Parameters.AddWithValue("@cit_tiempo", Tiempo);
            Comando.Parameters.AddWithValue("@cit_servicios", Servicios);
            Comando.Parameters.AddWithValue("@cit_idcliente", IdCliente);
            Comando.Parameters.AddWithValue("@cit_nombrecliente", Cliente);
            Comando.Parameters.AddWithValue("@cit_idempleado", IdEmpleado);
            Comando.Parameters.AddWithValue("@cit_nombreempleado", Empleado);
            Comando.Parameters.AddWithValue("@cit_idrecurso", IdRecurso);
            Comando.Parameters.AddWithValue("@cit_recursonombre", Recurso);
            Comando.Parameters.AddWithValue("@cit_idtiporecurso", IdTipoRecurso);
            Comando.Parameters.AddWithValue("@cit_tiporecursonombre", TipoRecurso);

            return ClassConexion.EjecutarComandoNube(Comando);
        }
        /// <summary>
        /// The WHERE clause filters on cit_idcita and cit_idsucursal, so only the booking with this
        /// id in the given branch is deleted.
        /// </summary>
        public bool BorrarCita(long IdCita, int IdSucursal)
        {
            SqlCommand Comando = new SqlCommand("DELETE FROM citasrecursos " +
                                                 " WHERE cit_idcita = @cit_idcita" +
                                                 " AND cit_idsucursal = @cit_idsucursal");

            Comando.Parameters.AddWithValue("@cit_idcita", IdCita);
            Comando.Parameters.AddWithValue("@cit_idsucursal", IdSucursal);
            return ClassConexion.EjecutarComandoNube(Comando);
        }
        /// <summary>
        /// Returns every column of the booking for this id and branch, with both numbers appended
        /// as plain digits.
        /// </summary>
        public DataTable LeerCita(long IdCita, int IdSucursal)
        {
            string SQLCommand = "SELECT * ";
            SQLCommand = SQLCommand + "FROM citasrecursos ";
            SQLCommand = SQLCommand + "WHERE cit_idcita = " + IdCita.ToString();
            SQLCommand = SQLCommand + " AND cit_idsucursal = " + IdSucursal.ToString();

            return ClassConexion.LeerTablaNube(SQLCommand);
        }
        /// <summary>
        /// Finds the appointment id booked for a resource in a given hour row on one day; the
        /// yyyy-MM-dd format drops the time of Fecha. The result, including when no row matches, is
        /// whatever LeerLongNube returns for this query, since no try block wraps it here.
        /// </summary>
        public long LeerIdCita(int IdSucursal, int RenglonHora, DateTime Fecha, int IdRecurso)
        {
            string SQLCommand = "SELECT ";
            SQLCommand = SQLCommand + "cit_idcita ";
            SQLCommand = SQLCommand + "FROM citasrecursos ";
            SQLCommand = SQLCommand + "WHERE cit_idsucursal = " + IdSucursal.ToString();
            SQLCommand = SQLCommand + " AND cit_renglonhora = " + RenglonHora.ToString();
            SQLCommand = SQLCommand + " AND DATE(cit_fecha) = '" + Fecha.ToString("yyyy-MM-dd") + "' ";
            SQLCommand = SQLCommand + " AND cit_idrecurso = " + IdRecurso.ToString();
            return ClassConexion.LeerLongNube(SQLCommand);
        }
        public bool FechaOcupada(int IdSucursal, string Hora, DateTime Fecha, int IdRecurso)
        {
            // Starting at true means a failed query reports the resource as busy.
            bool Resultado = true;

            string SQLCommand = "SELECT ";
            SQLCommand = SQLCommand + "cit_idcita ";
            SQLCommand = SQLCommand + "FROM citasrecursos ";
            SQLCommand = SQLCommand + "WHERE cit_idsucursal = " + IdSucursal.ToString();
            // A null Hora becomes an empty string, then backslashes and single quotes are doubled
            // before the text goes between quotes. A plain value such as 09:30 is unchanged.
            SQLCommand = SQLCommand + " AND cit_hora = '" + (Hora ?? string.Empty).Replace("\\", "\\\\").Replace("'", "''") + "' ";
            SQLCommand = SQLCommand + " AND DATE(cit_fecha) = '" + Fecha.ToString("yyyy-MM-dd") + "' ";
            SQLCommand = SQLCommand + " AND cit_idrecurso = " + IdRecurso.ToString();

            try
            {
                // A row count of 0 gives false, and any positive count gives true.
                Resultado = Convert.ToBoolean(ClassConexion.LeerTablaNube(SQLCommand).Rows.Count);
            }
            catch (Exception)
            { }

            return Resultado;
        }
        /// <summary>
        /// An IdTipoRecurso of 0 or less lists the day's bookings for every resource type; a
        /// positive value keeps only that type.
        /// </summary>
        public DataTable BuscarCitas(int IdSucursal, DateTime Fecha, int IdTipoRecurso)
        {
            string SQLCommand = "SELECT * ";
            SQLCommand = SQLCommand + "FROM citasrecursos ";
            SQLCommand = SQLCommand + "WHERE cit_idsucursal = " + IdSucursal.ToString();
            SQLCommand = SQLCommand + " AND DATE(cit_fecha) = '" + Fecha.ToString("yyyy-MM-dd") + "'";

            if (IdTipoRecurso > 0)
            {
                SQLCommand = SQLCommand + " AND cit_idtiporecurso = " + IdTipoRecurso.ToString();
            }

            return ClassConexion.LeerTablaNube(SQLCommand);
        }
        /// <summary>
        /// Both dates are inclusive and their times are ignored. Results are ordered by date, then
        /// by hour.
        /// </summary>
        public DataTable BuscarCitasRango(int IdSucursal, DateTime FechaInicio, DateTime FechaFin, int IdRecurso)
        {
            string SQLCommand = "SELECT * ";
            SQLCommand = SQLCommand + "FROM citasrecursos  ";
            SQLCommand = SQLCommand + "WHERE cit_idsucursal = " + IdSucursal.ToString();
            SQLCommand = SQLCommand + " AND cit_idrecurso = " + IdRecurso.ToString();
            SQLCommand = SQLCommand + " AND DATE(cit_fecha) >= '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
            SQLCommand = SQLCommand + " AND DATE(cit_fecha) <= '" + FechaFin.ToString("yyyy-MM-dd") + "' ";
            SQLCommand = SQLCommand + " ORDER BY cit_fecha ASC, cit_hora ASC";
            return ClassConexion.LeerTablaNube(SQLCommand);
        }
        /// <summary>
        /// Mes must be 1 to 12 to match MONTH(cit_fecha). Results are ordered the same way as in
        /// BuscarCitasRango.
        /// </summary>
        public DataTable BuscarCitasMes(int IdSucursal, int Anio, int Mes, int IdRecurso)
        {
            string SQLCommand = "SELECT * ";
            SQLCommand = SQLCommand + "FROM citasrecursos  ";
            SQLCommand = SQLCommand + "WHERE cit_idsucursal = " + IdSucursal.ToString();
            SQLCommand = SQLCommand + " AND cit_idrecurso = " + IdRecurso.ToString();
            SQLCommand = SQLCommand + " AND YEAR(cit_fecha) = '" + Anio.ToString() + "' ";
            SQLCommand = SQLCommand + " AND MONTH(cit_fecha) = '" + Mes.ToString() + "' ";
            SQLCommand = SQLCommand + " ORDER BY cit_fecha ASC, cit_hora ASC";
            return ClassConexion.LeerTablaNube(SQLCommand);
        }
        /// <summary>
        /// Returns one resource's bookings for one day in a branch, with no ordering applied.
        /// </summary>
        public DataTable BuscarCitasDeRecurso(int IdSucursal, DateTime Fecha, int IdRecurso)
        {
            string SQLCommand = "SELECT * ";
            SQLCommand = SQLCommand + "FROM citasrecursos  ";
            SQLCommand = SQLCommand + "WHERE cit_idsucursal = " + IdSucursal.ToString();
            SQLCommand = SQLCommand + " AND DATE(cit_fecha) = '" + Fecha.ToString("yyyy-MM-dd") + "'";
            SQLCommand = SQLCommand + " AND cit_idrecurso = " + IdRecurso.ToString();
            return ClassConexion.LeerTablaNube(SQLCommand);
        }
    }
}
