/*
 * Reads and writes appointment rows in the citas table and their line items in citasdetalle, all
 * through claseConexion's NubeMy methods. Writes build a parameterized MySqlCommand and hand it to
 * EjecutarComandoNubeMy, which returns a bool. Reads instead splice numbers and yyyy-MM-dd dates
 * into SQL text for LeerTablaNubeMy or LeerLongNubeMy. Writes address a header by cit_id together
 * with cit_idsucursal, and detail lines by the same pair in detc_idcita and detc_idsucursal. The
 * only state shared across calls is the id kept by InsertCita, so the supported order is
 * InsertCita, then UltimaCitaIngresada on the same instance, then InsertCitaDetalle with that id.
 */
using System;
using System.Data;
using MySql.Data.MySqlClient;

namespace PelbeLix
{
    /// <summary>
    /// Each instance owns its own claseConexion and its own kept insert id. UltimaCitaIngresada
    /// therefore returns a specific insert's id only when called on the same object that ran
    /// InsertCita.
    /// </summary>
    class claseCitasNubeMy
    {
        // ============================================================
        // PROPIEDADES
        // ============================================================
        private long _IdCita = 0;
        /// <summary>
        /// The fields from here to _Recurso mirror the columns of one citas row, one field per
        /// column. Only the (long, int) constructor fills them, using the conversions listed there.
        /// </summary>
        private int _IdSucursal = 0;
        private int _IdTerminal = 0;
        private int _Tipo = 0;
        private int _Reagendado = 0;
        /// <summary>
        /// Both date fields keep this initial value, not DateTime.MinValue, when the constructor
        /// loads no row.
        /// </summary>
        private DateTime _Fecha = new DateTime(1900, 1, 1);
        private DateTime _FechaAlta = new DateTime(1900, 1, 1);
        private int _RenglonHora = 0;
        private string _Hora = string.Empty;
        private string _HoraLlegada = string.Empty;
        private bool _Puntualidad = false;
        /// <summary>
        /// Holds the same cit_puntualidad value as _Puntualidad, but as an integer. The boolean
        /// form is true for any nonzero stored value.
        /// </summary>
        private int _Puntualidadint = 0;
        private string _Tiempo = string.Empty;
        /// <summary>
        /// _Tiempo and _Tiempoint hold the same cit_tiempo column. For a stored 45, _Tiempo becomes
        /// the text "45" and _Tiempoint the number 45.
        /// </summary>
        private int _Tiempoint = 0;
        private string _Servicios = string.Empty;
        private decimal _Saldo = 0;
        private int _IdCliente = 0;
        private string _Cliente = string.Empty;
        private int _IdEmpleado = 0;
        private string _Empleado = string.Empty;
        private int _IdUsuario = 0;
        private string _Usuario = string.Empty;
        private int _IdArea = 0;
        private string _Area = string.Empty;
        private int _IdRecurso = 0;
        private string _Recurso = string.Empty;
        // Id the database gave the last appointment inserted through this instance; 0 if none.
        private long _UltimoIdCita = 0;

        /// <summary>
        /// All SQL in this class runs through this object. The code here only inspects the bool,
        /// DataTable or long it returns.
        /// </summary>
        claseConexion ClassConexion = new claseConexion();
        claseAssorted ClassAssorted = new claseAssorted();

        /// <summary>
        /// Leaves every field at its initial value, for calling the query and write methods without
        /// loading a row first.
        /// </summary>
        public claseCitasNubeMy() { }

        /// <summary>
        /// Carga una cita existente para referencia.
        /// </summary>
        public claseCitasNubeMy(long IdCita, int IdSucursal)
        {
            // The row is read with the same (cit_id, cit_idsucursal) pair the writes use. A null
            // table skips the loop and leaves every field at its initial value.
            DataTable tabla = LeerCita(IdCita, IdSucursal);
            if (tabla != null)
            {
                // With zero rows nothing is assigned. If the pair matched several rows, each pass
                // overwrites the fields, so the last row wins.
                foreach (DataRow fila in tabla.Rows)
                {
                    // Convert.ToInt32, ToInt64, ToDecimal, ToDateTime and ToBoolean throw on
                    // DBNull, so a NULL in any of these columns makes the constructor throw. The
                    // ToString reads turn a NULL into an empty string instead.
                    _IdCita = Convert.ToInt64(fila["cit_id"]);
                    _IdSucursal = Convert.ToInt32(fila["cit_idsucursal"]);
                    _IdTerminal = Convert.ToInt32(fila["cit_idterminal"]);
                    _Tipo = Convert.ToInt32(fila["cit_tipo"]);
                    _Reagendado = Convert.ToInt32(fila["cit_reagendado"]);
                    _Fecha = Convert.ToDateTime(fila["cit_fecha"]);
                    _FechaAlta = Convert.ToDateTime(fila["cit_fechaalta"]);
                    _RenglonHora = Convert.ToInt32(fila["cit_renglonhora"]);
                    _Hora = fila["cit_hora"].ToString();
                    _HoraLlegada = fila["cit_horallegada"].ToString();
                    // Convert.ToBoolean on a numeric value gives false for 0 and true otherwise. A
                    // stored 2 therefore reads as true here, while _Puntualidadint keeps 2.
                    _Puntualidad = Convert.ToBoolean(fila["cit_puntualidad"]);
                    _Puntualidadint = Convert.ToInt32(fila["cit_puntualidad"]);
                    _Tiempo = fila["cit_tiempo"].ToString();
                    _Tiempoint = Convert.ToInt32(fila["cit_tiempo"]);
                    _Servicios = fila["cit_servicios"].ToString();
                    _Saldo = Convert.ToDecimal(fila["cit_saldo"]);
                    _IdCliente = Convert.ToInt32(fila["cit_idcliente"]);
                    _Cliente = fila["cit_nombrecliente"].ToString();
                    _IdEmpleado = Convert.ToInt32(fila["cit_idempleado"]);
                    _Empleado = fila["cit_nombreempleado"].ToString();
                    _IdUsuario = Convert.ToInt32(fila["cit_idusuario"]);
                    _Usuario = fila["cit_nombreusuario"].ToString();
                    _IdArea = Convert.ToInt32(fila["cit_idarea"]);
                    _Area = fila["cit_nombrearea"].ToString();
                    _IdRecurso = Convert.ToInt32(fila["cit_idrecurso"]);
                    _Recurso = fila["cit_nombrerecurso"].ToString();
                }
            }
        }

        /// <summary>
        /// This writes a new row and lets the database assign cit_id; the command keeps the new id
        /// for UltimaCitaIngresada.
        /// The parameter names must match the placeholders in the VALUES list exactly, in name
        /// though not in order.
        /// </summary>
        public bool InsertCita(int IdSucursal, int IdTerminal, int Tipo,
            int Reagendado, DateTime Fecha, DateTime FechaAlta,
            int RenglonHora, string Hora, string HoraLlegada, int Puntualidad,
            int Tiempo, string Servicios, decimal Saldo,
            int IdCliente, string Cliente, int IdEmpleado, string Empleado,
            int IdUsuario, string Usuario, int IdArea, string Area,
            int IdRecurso, string Recurso)
        {
            // Values travel as parameters rather than being spliced into this text. Hora, the
            // names and Servicios can contain quotes without changing the statement's shape.
            string Comando = "INSERT citas ";
            Comando += "(cit_idsucursal, ";
            Comando += "cit_idterminal, ";
            Comando += "cit_tipo, ";
            Comando += "cit_reagendado, ";
            Comando += "cit_fecha, ";
            Comando += "cit_fechaalta, ";
            Comando += "cit_renglonhora, ";
            Comando += "cit_hora, ";
            Comando += "cit_horallegada, ";
            Comando += "cit_puntualidad, ";
            Comando += "cit_tiempo, ";
            Comando += "cit_servicios, ";
            Comando += "cit_saldo, ";
            Comando += "cit_idcliente, ";
            Comando += "cit_nombrecliente, ";
            Comando += "cit_idempleado, ";
            Comando += "cit_nombreempleado, ";
            Comando += "cit_idusuario, ";
            Comando += "cit_nombreusuario, ";
            Comando += "cit_idarea, ";
            Comando += "cit_nombrearea, ";
            Comando += "cit_idrecurso, ";
            // Twenty-three columns, matching the twenty-three method parameters one to one. Adding
            // a column needs an entry here, a placeholder in VALUES and an AddWithValue call.
            Comando += "cit_nombrerecurso) ";
            Comando += "VALUES ";
            Comando += "(@cit_idsucursal, ";
            Comando += "@cit_idterminal, ";
            Comando += "@cit_tipo, ";
            Comando += "@cit_reagendado, ";
            Comando += "@cit_fecha, ";
            Comando += "@cit_fechaalta, ";
            Comando += "@cit_renglonhora, ";
            Comando += "@cit_hora, ";
            Comando += "@cit_horallegada, ";
            Comando += "@cit_puntualidad, ";
            Comando += "@cit_tiempo, ";
            Comando += "@cit_servicios, ";
            Comando += "@cit_saldo, ";
            Comando += "@cit_idcliente, ";
            Comando += "@cit_nombrecliente, ";
            Comando += "@cit_idempleado, ";
            Comando += "@cit_nombreempleado, ";
            Comando += "@cit_idusuario, ";
            Comando += "@cit_nombreusuario, ";
            Comando += "@cit_idarea, ";
            Comando += "@cit_nombrearea, ";
            Comando += "@cit_idrecurso, ";
            Comando += "@cit_nombrerecurso)";

            // AddWithValue takes each MySQL type from the C# value. Puntualidad and Tiempo go as
            // integers, Saldo as decimal, and Fecha and FechaAlta as date-times with their time
            // parts.
            MySqlCommand Com = new MySqlCommand(Comando);
            Com.Parameters.AddWithValue("@cit_idsucursal", IdSucursal);
            Com.Parameters.AddWithValue("@cit_idterminal", IdTerminal);
            Com.Parameters.AddWithValue("@cit_tipo", Tipo);
            Com.Parameters.AddWithValue("@cit_reagendado", Reagendado);
            Com.Parameters.AddWithValue("@cit_fecha", Fecha);
            Com.Parameters.AddWithValue("@cit_fechaalta", FechaAlta);
            Com.Parameters.AddWithValue("@cit_renglonhora", RenglonHora);
            Com.Parameters.AddWithValue("@cit_hora", Hora);
            Com.Parameters.AddWithValue("@cit_horallegada", HoraLlegada);
            Com.Parameters.AddWithValue("@cit_puntualidad", Puntualidad);
            Com.Parameters.AddWithValue("@cit_tiempo", Tiempo);
            Com.Parameters.AddWithValue("@cit_servicios", Servicios);
            Com.Parameters.AddWithValue("@cit_saldo", Saldo);
            Com.Parameters.AddWithValue("@cit_idcliente", IdCliente);
            Com.Parameters.AddWithValue("@cit_nombrecliente", Cliente);
            Com.Parameters.AddWithValue("@cit_idempleado", IdEmpleado);
            Com.Parameters.AddWithValue("@cit_nombreempleado", Empleado);
            Com.Parameters.AddWithValue("@cit_idusuario", IdUsuario);
            Com.Parameters.AddWithValue("@cit_nombreusuario", Usuario);
            Com.Parameters.AddWithValue("@cit_idarea", IdArea);
            Com.Parameters.AddWithValue("@cit_nombrearea", Area);
            Com.Parameters.AddWithValue("@cit_idrecurso", IdRecurso);
            Com.Parameters.AddWithValue("@cit_nombrerecurso", Recurso);

            // Cleared before running so a failed insert cannot leave the previous insert's id
            // behind. After a failure, UltimaCitaIngresada falls back to its MAX query.
            _UltimoIdCita = 0;
            bool Resultado = ClassConexion.EjecutarComandoNubeMy(Com);
            // LastInsertedId is read from the same command object that was just executed, and only
            // when the call reports success.
            if (Resultado) { _UltimoIdCita = Com.LastInsertedId; }
            return Resultado;
        }

        /// <summary>
        /// Rewrites the scheduling, client, employee, area and resource columns of one row. It
        /// leaves cit_idterminal, cit_fechaalta, cit_horallegada, cit_puntualidad, cit_saldo and
        /// the user columns as they were. Those are set by InsertCita, and arrival, punctuality and
        /// balance change later through UpdateLlegadaCita and UpdateSaldoCita.
        /// </summary>
        public bool UpdateCita(long IdCita, int IdSucursal, int Tipo,
            int Reagendado, DateTime Fecha, int RenglonHora, string Hora,
            int Tiempo, string Servicios,
            int IdCliente, string Cliente, int IdEmpleado, string Empleado,
            int IdArea, string Area, int IdRecurso, string Recurso)
        {
            string Comando = "UPDATE citas SET ";
            Comando += "cit_tipo = @cit_tipo, ";
            Comando += "cit_reagendado = @cit_reagendado, ";
            Comando += "cit_fecha = @cit_fecha, ";
            Comando += "cit_renglonhora = @cit_renglonhora, ";
            Comando += "cit_hora = @cit_hora, ";
            Comando += "cit_tiempo = @cit_tiempo, ";
            Comando += "cit_servicios = @cit_servicios, ";
            Comando += "cit_idcliente = @cit_idcliente, ";
            Comando += "cit_nombrecliente = @cit_nombrecliente, ";
            Comando += "cit_idempleado = @cit_idempleado, ";
            Comando += "cit_nombreempleado = @cit_nombreempleado, ";
            Comando += "cit_idarea = @cit_idarea, ";
            Comando += "cit_nombrearea = @cit_nombrearea, ";
            Comando += "cit_idrecurso = @cit_idrecurso, ";
            Comando += "cit_nombrerecurso = @cit_nombrerecurso ";
            // Matching on both id and branch means a correct cit_id paired with a different
            // IdSucursal changes no row.
            Comando += "WHERE cit_id = @cit_id ";
            Comando += " AND cit_idsucursal = @cit_idsucursal ";

            MySqlCommand Com = new MySqlCommand(Comando);
            Com.Parameters.AddWithValue("@cit_id", IdCita);
            Com.Parameters.AddWithValue("@cit_idsucursal", IdSucursal);
            Com.Parameters.AddWithValue("@cit_tipo", Tipo);
            Com.Parameters.AddWithValue("@cit_reagendado", Reagendado);
            Com.Parameters.AddWithValue("@cit_fecha", Fecha);
            Com.Parameters.AddWithValue("@cit_renglonhora", RenglonHora);
            Com.Parameters.AddWithValue("@cit_hora", Hora);
            Com.Parameters.AddWithValue("@cit_tiempo", Tiempo);
            Com.Parameters.AddWithValue("@cit_servicios", Servicios);
            Com.Parameters.AddWithValue("@cit_idcliente", IdCliente);
            Com.Parameters.AddWithValue("@cit_nombrecliente", Cliente);
            Com.Parameters.AddWithValue("@cit_idempleado", IdEmpleado);
            Com.Parameters.AddWithValue("@cit_nombreempleado", Empleado);
            Com.Parameters.AddWithValue("@cit_idarea", IdArea);
            Com.Parameters.AddWithValue("@cit_nombrearea", Area);
            Com.Parameters.AddWithValue("@cit_idrecurso", IdRecurso);
            Com.Parameters.AddWithValue("@cit_nombrerecurso", Recurso);

            return ClassConexion.EjecutarComandoNubeMy(Com);
        }

        /// <summary>
        /// Actualiza solo fecha, hora, empleado y area de la cita.
        /// </summary>
        public bool UpdateCita(long IdCita, int IdSucursal, DateTime Fecha,
            int RenglonHora, string Hora, int IdEmpleado, string Empleado,
            int IdArea, string Area)
        {
            // Type, services, time, client, resource and balance keep their stored values. C#
            // picks this overload by its shorter parameter list, which has no Tipo, Tiempo, client
            // or resource arguments.
            string Comando = "UPDATE citas SET ";
            Comando += "cit_fecha = @cit_fecha, ";
            Comando += "cit_renglonhora = @cit_renglonhora, ";
            Comando += "cit_hora = @cit_hora, ";
            Comando += "cit_idempleado = @cit_idempleado, ";
            Comando += "cit_nombreempleado = @cit_nombreempleado, ";
            Comando += "cit_idarea = @cit_idarea, ";
            Comando += "cit_nombrearea = @cit_nombrearea ";
            Comando += "WHERE cit_id = @cit_id ";
            Comando += " AND cit_idsucursal = @cit_idsucursal ";

            MySqlCommand Com = new MySqlCommand(Comando);
            Com.Parameters.AddWithValue("@cit_id", IdCita);
            Com.Parameters.AddWithValue("@cit_idsucursal", IdSucursal);
            Com.Parameters.AddWithValue("@cit_fecha", Fecha);
            Com.Parameters.AddWithValue("@cit_renglonhora", RenglonHora);
            Com.Parameters.AddWithValue("@cit_hora", Hora);
            Com.Parameters.AddWithValue("@cit_idempleado", IdEmpleado);
            Com.Parameters.AddWithValue("@cit_nombreempleado", Empleado);
            Com.Parameters.AddWithValue("@cit_idarea", IdArea);
            Com.Parameters.AddWithValue("@cit_nombrearea", Area);

            return ClassConexion.EjecutarComandoNubeMy(Com);
        }

        /// <summary>
        /// Replaces cit_saldo with the given amount rather than adding to it, using the same (id,
        /// branch) match as the other writes.
        /// </summary>
        public bool UpdateSaldoCita(long IdCita, int IdSucursal, decimal Saldo)
        {
            string Comando = "UPDATE citas SET ";
            Comando += "cit_saldo = @cit_saldo ";
            Comando += "WHERE cit_id = @cit_id ";
            Comando += " AND cit_idsucursal = @cit_idsucursal ";

            MySqlCommand Com = new MySqlCommand(Comando);
            Com.Parameters.AddWithValue("@cit_id", IdCita);
            Com.Parameters.AddWithValue("@cit_idsucursal", IdSucursal);
            Com.Parameters.AddWithValue("@cit_saldo", Saldo);

            return ClassConexion.EjecutarComandoNubeMy(Com);
        }

        /// <summary>
        /// Stores Hora in cit_horallegada and Puntual in cit_puntualidad. The constructor reads
        /// that column back both as an int and as a bool, where nonzero is true.
        /// </summary>
        public bool UpdateLlegadaCita(long IdCita, int IdSucursal, string Hora, int Puntual)
        {
            string Comando = "UPDATE citas SET ";
            Comando += "cit_horallegada = @cit_horallegada, ";
            Comando += "cit_puntualidad = @cit_puntualidad ";
            Comando += "WHERE cit_id = @cit_id ";
            Comando += " AND cit_idsucursal = @cit_idsucursal ";

            MySqlCommand Com = new MySqlCommand(Comando);
            Com.Parameters.AddWithValue("@cit_id", IdCita);
            Com.Parameters.AddWithValue("@cit_idsucursal", IdSucursal);
            Com.Parameters.AddWithValue("@cit_horallegada", Hora);
            Com.Parameters.AddWithValue("@cit_puntualidad", Puntual);

            return ClassConexion.EjecutarComandoNubeMy(Com);
        }

        /// <summary>
        /// Deletes the header row only; this statement does not touch citasdetalle. The lines for
        /// the same pair are removed by BorrarCitaDetalle.
        /// </summary>
        public bool BorrarCita(long IdCita, int IdSucursal)
        {
            string Comando = "DELETE FROM citas ";
            Comando += "WHERE cit_id = @cit_id ";
            Comando += " AND cit_idsucursal = @cit_idsucursal ";

            MySqlCommand Com = new MySqlCommand(Comando);
            Com.Parameters.AddWithValue("@cit_id", IdCita);
            Com.Parameters.AddWithValue("@cit_idsucursal", IdSucursal);

            return ClassConexion.EjecutarComandoNubeMy(Com);
        }

        /// <summary>
        /// Unlike the writes, this read splices values into the SQL text. Both values are numeric,
        /// so their ToString forms are digits.
        /// </summary>
        public DataTable LeerCita(long IdCita, int IdSucursal)
        {
            string Comando = "SELECT * ";
            Comando += "FROM citas ";
            Comando += "WHERE cit_id = " + IdCita.ToString();
            Comando += " AND cit_idsucursal = " + IdSucursal.ToString();

            return ClassConexion.LeerTablaNubeMy(Comando);
        }

        /// <summary>
        /// Finds an appointment by its slot rather than its id: branch, row slot cit_renglonhora,
        /// calendar day and employee. The value returned for no match or several matches is decided
        /// by LeerLongNubeMy.
        /// </summary>
        public long LeerIdCita(int IdSucursal, int RenglonHora, DateTime Fecha, int IdEmpleado)
        {
            string Comando = "SELECT ";
            Comando += "cit_id ";
            Comando += "FROM citas ";
            Comando += "WHERE cit_idsucursal = " + IdSucursal.ToString();
            Comando += " AND cit_renglonhora = " + RenglonHora.ToString();
            // DATE() drops the time part of cit_fecha, so a row stored at any time of that day
            // matches. In this custom format the dashes are literal, so the text does not depend
            // on the current culture's date separator.
            Comando += " AND DATE(cit_fecha) = '" + Fecha.ToString("yyyy-MM-dd") + "' ";
            Comando += " AND cit_idempleado = " + IdEmpleado.ToString();

            return ClassConexion.LeerLongNubeMy(Comando);
        }

        /// <summary>
        /// After an insert through this instance, this returns the id that insert was given,
        /// whatever other terminals insert meanwhile. Without one, it is the highest cit_id across
        /// all branches.
        /// </summary>
        public long UltimaCitaIngresada()
        {
            // A positive kept id returns at once without a query. A value of 0 means the last
            // InsertCita on this instance failed, or none has run.
            if (_UltimoIdCita > 0) { return _UltimoIdCita; }
            long Resultado = 0;
            string Comando = "SELECT ";
            // On an empty table MAX yields NULL, which Convert.ToInt64 rejects. The empty catch
            // then leaves Resultado at 0, and a null table or a missing row ends the same way.
            Comando += "MAX(cit_id) AS cit_id ";
            Comando += "FROM citas";
            try
            {
                DataTable Tabla = ClassConexion.LeerTablaNubeMy(Comando);
                Resultado = Convert.ToInt64(Tabla.Rows[0]["cit_id"]);
            }
            catch (Exception) { }
            return Resultado;
        }

        public bool FechaOcupada(int IdSucursal, string Hora, DateTime Fecha, int IdEmpleado)
        {
            // Starts as true, so a null table or any exception inside the try reports the slot as
            // taken rather than free.
            bool Resultado = true;
            string Comando = "SELECT ";
            Comando += "cit_id ";
            Comando += "FROM citas ";
            Comando += "WHERE cit_idsucursal = " + IdSucursal.ToString();
            // Hora is passed through EscapeString, with null treated as an empty string, and
            // compared with cit_hora as a quoted literal.
            Comando += " AND cit_hora = '" + MySqlHelper.EscapeString(Hora ?? string.Empty) + "' ";
            Comando += " AND DATE(cit_fecha) = '" + Fecha.ToString("yyyy-MM-dd") + "' ";
            Comando += " AND cit_idempleado = " + IdEmpleado.ToString();

            try
            {
                DataTable Tabla = ClassConexion.LeerTablaNubeMy(Comando);
                // Convert.ToBoolean of the row count gives false for 0 rows and true for 1 or
                // more. A single matching appointment already marks the slot busy.
                Resultado = Convert.ToBoolean(Tabla.Rows.Count);
            }
            catch (Exception) { }

            return Resultado;
        }

        /// <summary>
        /// One day of one branch. An IdArea of 0 or less drops the area filter and returns every
        /// area. There is no ORDER BY, so row order is whatever MySQL returns.
        /// </summary>
        public DataTable BuscarCitas(int IdSucursal, DateTime Fecha, int IdArea)
        {
            string Comando = "SELECT * ";
            Comando += "FROM citas  ";
            Comando += "WHERE cit_idsucursal = " + IdSucursal.ToString();
            Comando += " AND DATE(cit_fecha) = '" + Fecha.ToString("yyyy-MM-dd") + "'";
            if (IdArea > 0)
            {
                Comando += " AND cit_idarea = " + IdArea.ToString();
            }

            return ClassConexion.LeerTablaNubeMy(Comando);
        }

        /// <summary>
        /// Rango de fechas para un empleado especifico.
        /// </summary>
        public DataTable BuscarCitasRango(int IdSucursal, DateTime FechaInicio,
            DateTime FechaFin, int IdEmpleado)
        {
            string Comando = "SELECT * ";
            Comando += "FROM citas ";
            Comando += "WHERE cit_idsucursal = " + IdSucursal.ToString();
            Comando += " AND cit_idempleado = " + IdEmpleado.ToString();
            // Both bounds are inclusive and compared on DATE(), so every time on FechaFin's day is
            // included. A FechaInicio later than FechaFin returns no rows.
            Comando += " AND DATE(cit_fecha) >= '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
            Comando += " AND DATE(cit_fecha) <= '" + FechaFin.ToString("yyyy-MM-dd") + "' ";
            // Rows are sorted by the full cit_fecha first, so cit_hora only orders rows whose
            // cit_fecha values are identical.
            Comando += " ORDER BY cit_fecha ASC, cit_hora ASC";

            return ClassConexion.LeerTablaNubeMy(Comando);
        }

        /// <summary>
        /// Todas las citas de un mes para un empleado.
        /// </summary>
        public DataTable BuscarCitasMes(int IdSucursal, int Anio, int Mes, int IdEmpleado)
        {
            string Comando = "SELECT * ";
            Comando += "FROM citas  ";
            Comando += "WHERE cit_idsucursal = " + IdSucursal.ToString();
            Comando += " AND cit_idempleado = " + IdEmpleado.ToString();
            // Year and month are compared separately, so Mes 2 returns that February's rows for
            // the employee. A Mes outside 1 to 12 matches nothing.
            Comando += " AND YEAR(cit_fecha) = '" + Anio.ToString() + "' ";
            Comando += " AND MONTH(cit_fecha) = '" + Mes.ToString() + "' ";
            Comando += " ORDER BY cit_fecha ASC, cit_hora ASC";

            return ClassConexion.LeerTablaNubeMy(Comando);
        }

        /// <summary>
        /// Todas las citas de un cliente.
        /// </summary>
        public DataTable LeerCitasDeCliente(int IdSucursal, int IdCliente)
        {
            string Comando = "SELECT * ";
            Comando += "FROM citas ";
            Comando += "WHERE cit_idcliente = " + IdCliente.ToString();
            // An IdSucursal of 0 or less searches every branch for the client. The client filter
            // always applies.
            if (IdSucursal > 0)
            {
                Comando += " AND cit_idsucursal = " + IdSucursal.ToString();
            }
            // Newest first by cit_fecha. Rows with equal cit_fecha come back in no fixed order.
            Comando += " ORDER BY cit_fecha DESC";

            return ClassConexion.LeerTablaNubeMy(Comando);
        }

        /// <summary>
        /// Uses the same day match as BuscarCitas but narrows it to one employee instead of an
        /// area. There is no optional filter and no ORDER BY.
        /// </summary>
        public DataTable BuscarCitasDeEmpleado(int IdSucursal, DateTime Fecha, int IdEmpleado)
        {
            string Comando = "SELECT * ";
            Comando += "FROM citas ";
            Comando += "WHERE cit_idsucursal = " + IdSucursal.ToString();
            Comando += " AND DATE(cit_fecha) = '" + Fecha.ToString("yyyy-MM-dd") + "'";
            Comando += " AND cit_idempleado = " + IdEmpleado.ToString();

            return ClassConexion.LeerTablaNubeMy(Comando);
        }

        // ============================================================
        // METODOS DETALLE
        // ============================================================
        public bool InsertCitaDetalle(long IdCita, int IdSucursal,
            decimal Cantidad, string Codigo, string CodigoAlterno,
            string Descripcion, int TiempoUnitario, string UM,
            string CostoM1, string Margen, string PrecioReal, string Descuento,
            string DescuentoImporte, string CostoFinal,
            decimal Precio, decimal Importe, int TiempoImporte, int IdArticulo,
            int Comisionable)
        {
            // Writes one line of an appointment. IdCita and IdSucursal should be the header's
            // pair, because LeerCitaDetalle and BorrarCitaDetalle find lines only by that pair.
            string Comando = "INSERT citasdetalle ";
            Comando += "(detc_idcita, ";
            Comando += "detc_idsucursal, ";
            Comando += "detc_cantidad, ";
            Comando += "detc_codigo, ";
            Comando += "detc_codigoalterno, ";
            Comando += "detc_descripcion, ";
            Comando += "detc_tiempounitario, ";
            Comando += "detc_um, ";
            Comando += "detc_costom1, ";
            Comando += "detc_margen, ";
            Comando += "detc_precioreal, ";
            Comando += "detc_descuento, ";
            Comando += "detc_descuentoimporte, ";
            Comando += "detc_costofinal, ";
            Comando += "detc_precio, ";
            Comando += "detc_importe, ";
            Comando += "detc_tiempoimporte, ";
            Comando += "detc_idarticulo, ";
            Comando += "detc_comisionable) ";
            Comando += "VALUES ";
            Comando += "(@detc_idcita, ";
            Comando += "@detc_idsucursal, ";
            Comando += "@detc_cantidad, ";
            Comando += "@detc_codigo, ";
            Comando += "@detc_codigoalterno, ";
            Comando += "@detc_descripcion, ";
            Comando += "@detc_tiempounitario, ";
            Comando += "@detc_um, ";
            Comando += "@detc_costom1, ";
            Comando += "@detc_margen, ";
            Comando += "@detc_precioreal, ";
            Comando += "@detc_descuento, ";
            Comando += "@detc_descuentoimporte, ";
            Comando += "@detc_costofinal, ";
            Comando += "@detc_precio, ";
            Comando += "@detc_importe, ";
            Comando += "@detc_tiempoimporte, ";
            Comando += "@detc_idarticulo, ";
            Comando += "@detc_comisionable)";

            // CostoM1, Margen, PrecioReal, Descuento, DescuentoImporte and CostoFinal are sent as
            // text parameters. Cantidad, Precio and Importe go as decimals, and the time, article
            // and commission values as integers.
            MySqlCommand Com = new MySqlCommand(Comando);
            Com.Parameters.AddWithValue("@detc_idcita", IdCita);
            Com.Parameters.AddWithValue("@detc_idsucursal", IdSucursal);
            Com.Parameters.AddWithValue("@detc_cantidad", Cantidad);
            Com.Parameters.AddWithValue("@detc_codigo", Codigo);
            Com.Parameters.AddWithValue("@detc_codigoalterno", CodigoAlterno);
            Com.Parameters.AddWithValue("@detc_descripcion", Descripcion);
            Com.Parameters.AddWithValue("@detc_tiempounitario", TiempoUnitario);
            Com.Parameters.AddWithValue("@detc_um", UM);
            Com.Parameters.AddWithValue("@detc_costom1", CostoM1);
            Com.Parameters.AddWithValue("@detc_margen", Margen);
            Com.Parameters.AddWithValue("@detc_precioreal", PrecioReal);
            Com.Parameters.AddWithValue("@detc_descuento", Descuento);
            Com.Parameters.AddWithValue("@detc_descuentoimporte", DescuentoImporte);
            Com.Parameters.AddWithValue("@detc_costofinal", CostoFinal);
            Com.Parameters.AddWithValue("@detc_precio", Precio);
            Com.Parameters.AddWithValue("@detc_importe", Importe);
            Com.Parameters.AddWithValue("@detc_tiempoimporte", TiempoImporte);
            Com.Parameters.AddWithValue("@detc_idarticulo", IdArticulo);
            Com.Parameters.AddWithValue("@detc_comisionable", Comisionable);

            return ClassConexion.EjecutarComandoNubeMy(Com);
        }

        /// <summary>
        /// Removes every line of one appointment in a single statement. Calling it and then
        /// InsertCitaDetalle once per line replaces the full set of lines.
        /// </summary>
        public bool BorrarCitaDetalle(long IdCita, int IdSucursal)
        {
            string Comando = "DELETE FROM citasdetalle ";
            Comando += "WHERE detc_idcita = @detc_idcita ";
            Comando += " AND detc_idsucursal = @detc_idsucursal ";

            MySqlCommand Com = new MySqlCommand(Comando);
            Com.Parameters.AddWithValue("@detc_idcita", IdCita);
            Com.Parameters.AddWithValue("@detc_idsucursal", IdSucursal);

            return ClassConexion.EjecutarComandoNubeMy(Com);
        }

        /// <summary>
        /// Returns all lines stored under the pair InsertCitaDetalle wrote. There is no ORDER BY,
        /// so line order is not fixed.
        /// </summary>
        public DataTable LeerCitaDetalle(long IdCita, int IdSucursal)
        {
            string Comando = "SELECT * ";
            Comando += "FROM citasdetalle ";
            Comando += "WHERE detc_idcita = " + IdCita.ToString();
            Comando += " AND detc_idsucursal = " + IdSucursal.ToString();

            return ClassConexion.LeerTablaNubeMy(Comando);
        }
    }
}
