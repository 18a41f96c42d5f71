/*
 * Reads and writes appointments in the citas table and their line items in citasdetalle, always
 * addressing a row by the pair of appointment id and branch id. Writes build a parameterized
 * SqlCommand and pass it to EjecutarComandoNube on the shared claseConexion instance. Reads build
 * SQL text with the values concatenated in and pass it to LeerTablaNube or LeerLongNube. The
 * two-argument constructor loads one appointment into the private fields. InsertCita keeps the new
 * id on the instance so UltimaCitaIngresada can return it, and that id is what InsertCitaDetalle
 * needs as IdCita to link item lines to the header row.
 */
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Data.SqlClient;

namespace PelbeLix
{
    /// <summary>
    /// Apart from the fields filled by the loading constructor, the only state that one call leaves
    /// for another is _UltimoIdCita, which is set by InsertCita and read by UltimaCitaIngresada.
    /// </summary>
    class claseCitasNube
    {

        /// <summary>
        /// These defaults (zeros, empty strings, 1900-01-01) remain when the loading constructor
        /// finds no row, so callers can tell a missing appointment by _IdCita still being 0.
        /// </summary>
        long _IdCita = 0;
        int _IdSucursal = 0;
        int _IdTerminal = 0;
        int _Tipo = 0;//0 normal 1 cancelacion de cita 
        int _Reagendado = 0;//0 normal 1 - Esta cita se reagendo y es la actual 2 - Esta cita se reagendó, pero es la cita anterior (Es la cita historica)
        /// <summary>
        /// _Fecha is the appointment day, and the queries below compare only its date part through
        /// DATE(cit_fecha). _FechaAlta is written by InsertCita but never changed by either
        /// UpdateCita overload.
        /// </summary>
        DateTime _Fecha = new DateTime(1900, 01, 01);
        DateTime _FechaAlta = new DateTime(1900, 01, 01);
        /// <summary>
        /// _RenglonHora is the slot row number that LeerIdCita matches on, while _Hora is the text
        /// that FechaOcupada matches on. Both UpdateCita overloads set the two together.
        /// </summary>
        int _RenglonHora = 0;
        String _Hora = String.Empty;
        String _HoraLlegada = String.Empty;
        /// <summary>
        /// _Puntualidad and _Puntualidadint both come from the single column cit_puntualidad.
        /// Convert.ToBoolean turns 0 into false and any nonzero value into true, while the int copy
        /// keeps the exact stored number.
        /// </summary>
        bool _Puntualidad = false;
        int _Puntualidadint = 0;
        /// <summary>
        /// _Tiempo and _Tiempoint both hold cit_tiempo, the first as text and the second as the
        /// number that InsertCita and UpdateCita write.
        /// </summary>
        String _Tiempo = String.Empty;
        int _Tiempoint = 0;
        String _Servicios = String.Empty;
        Decimal _Saldo = 0;
        int _IdCliente = 0;
        String _Cliente = String.Empty;
        int _IdEmpleado = 0;
        String _Empleado = String.Empty;
        int _IdUsuario = 0;
        String _Usuario = String.Empty;
        int _IdArea = 0;
        String _Area = String.Empty;
        int _IdRecurso = 0;
        String _Recurso = String.Empty;
        /// <summary>
        /// Id the database gave the last appointment inserted through this instance; 0 if none.
        /// </summary>
        long _UltimoIdCita = 0;


        /// <summary>
        /// Every statement in this class runs through this one instance, on the cloud-side methods
        /// whose names end in Nube.
        /// </summary>
        claseConexion ClassConexion = new claseConexion();
        claseAssorted ClassAssorted = new claseAssorted();

        public claseCitasNube() { }

        /// <summary>
        /// Loads one appointment with LeerCita. If the table has several rows, each one overwrites
        /// the fields, so the last row wins. If there are no rows, or the table is null, every
        /// field keeps its default.
        /// </summary>
        public claseCitasNube(long IdCita, int IdSucursal)
        {
            DataTable Dts = this.LeerCita(IdCita, IdSucursal);
            if (Dts != null)
            {
                // Convert.ToInt32, ToDateTime, ToBoolean and ToDecimal throw on a DBNull value, so
                // a NULL in any of those columns ends the constructor with an exception. The
                // ToString columns turn NULL into an empty string instead.
                foreach (DataRow Dr in Dts.Rows)
                {
                    _IdCita = Convert.ToInt64(Dr["cit_id"]);
                    _IdSucursal = Convert.ToInt32(Dr["cit_idsucursal"]);
                    _IdTerminal = Convert.ToInt32(Dr["cit_idterminal"]);
                    _Tipo = Convert.ToInt32(Dr["cit_tipo"]);
                    _Reagendado = Convert.ToInt32(Dr["cit_reagendado"]);
                    _Fecha = Convert.ToDateTime(Dr["cit_fecha"]);
                    _FechaAlta = Convert.ToDateTime(Dr["cit_fechaalta"]);
                    _RenglonHora = Convert.ToInt32(Dr["cit_renglonhora"]);
                    _Hora = Dr["cit_hora"].ToString();
                    _HoraLlegada = Dr["cit_horallegada"].ToString();
                    _Puntualidad = Convert.ToBoolean(Dr["cit_puntualidad"]);
                    // The same column is read a second time as an int. For example, a stored 1
                    // gives _Puntualidad true and _Puntualidadint 1.
                    _Puntualidadint = Convert.ToInt32(Dr["cit_puntualidad"]);
                    _Tiempo = Dr["cit_tiempo"].ToString();
                    // Convert.ToInt32 on cit_tiempo throws if the stored value is not numeric,
                    // even though the line above has already read it as text without any error.
                    _Tiempoint = Convert.ToInt32(Dr["cit_tiempo"]);
                    _Servicios = Dr["cit_servicios"].ToString();
                    _Saldo = Convert.ToDecimal(Dr["cit_saldo"]);
                    _IdCliente = Convert.ToInt32(Dr["cit_idcliente"]);
                    _Cliente = Dr["cit_nombrecliente"].ToString();
                    _IdEmpleado = Convert.ToInt32(Dr["cit_idempleado"]);
                    _Empleado = Dr["cit_nombreempleado"].ToString();
                    _IdUsuario = Convert.ToInt32(Dr["cit_idusuario"]);
                    _Usuario = Dr["cit_nombreusuario"].ToString();
                    _IdArea = Convert.ToInt32(Dr["cit_idarea"]);
                    _Area = Dr["cit_nombrearea"].ToString();
                    _IdRecurso = Convert.ToInt32(Dr["cit_idrecurso"]);
                    _Recurso = Dr["cit_nombrerecurso"].ToString();
                }
            }
        }

        /// <summary>
        /// This inserts a new appointment row. cit_id is not sent, so the database must assign it;
        /// the same batch reads it back for UltimaCitaIngresada. The result is whatever
        /// EjecutarComandoNube returns for the command.
        /// </summary>
        public bool InsertCita(int IdSucursal, int IdTerminal, int Tipo, int Reagendado, DateTime Fecha, DateTime FechaAlta,
            int RenglonHora, String Hora, String HoraLlegada, int Puntualidad, int Tiempo, String Servicios, Decimal Saldo, int IdCliente,
            String Cliente, int IdEmpleado, String Empleado, int IdUsuario, String Usuario, int IdArea, String Area, int IdRecurso, String Recurso)
        {
            String MiSql = "INSERT citas ";
            MiSql += "(cit_idsucursal, ";
            MiSql += "cit_idterminal, ";
            MiSql += "cit_tipo, ";
            MiSql += "cit_reagendado, ";
            MiSql += "cit_fecha, ";
            MiSql += "cit_fechaalta, ";
            MiSql += "cit_renglonhora, ";
            MiSql += "cit_hora, ";
            MiSql += "cit_horallegada, ";
            MiSql += "cit_puntualidad, ";
            MiSql += "cit_tiempo, ";
            MiSql += "cit_servicios, ";
            MiSql += "cit_saldo, ";
            MiSql += "cit_idcliente, ";
            MiSql += "cit_nombrecliente, ";
            MiSql += "cit_idempleado, ";
            MiSql += "cit_nombreempleado, ";
            MiSql += "cit_idusuario, ";
            MiSql += "cit_nombreusuario, ";
            MiSql += "cit_idarea, ";
            MiSql += "cit_nombrearea, ";
            MiSql += "cit_idrecurso, ";
            MiSql += "cit_nombrerecurso) ";
            MiSql += "VALUES ";
            MiSql += "(@cit_idsucursal, ";
            MiSql += "@cit_idterminal, ";
            MiSql += "@cit_tipo, ";
            MiSql += "@cit_reagendado, ";
            MiSql += "@cit_fecha, ";
            MiSql += "@cit_fechaalta, ";
            MiSql += "@cit_renglonhora, ";
            MiSql += "@cit_hora, ";
            MiSql += "@cit_horallegada, ";
            MiSql += "@cit_puntualidad, ";
            MiSql += "@cit_tiempo, ";
            MiSql += "@cit_servicios, ";
            MiSql += "@cit_saldo, ";
            MiSql += "@cit_idcliente, ";
            MiSql += "@cit_nombrecliente, ";
            MiSql += "@cit_idempleado, ";
            MiSql += "@cit_nombreempleado, ";
            MiSql += "@cit_idusuario, ";
            MiSql += "@cit_nombreusuario, ";
            MiSql += "@cit_idarea, ";
            MiSql += "@cit_nombrearea, ";
            MiSql += "@cit_idrecurso, ";
            MiSql += "@cit_nombrerecurso); ";
            // SCOPE_IDENTITY() is the id this batch inserted, whatever other terminals insert at
            // the same time.
            MiSql += "SET @cit_id = SCOPE_IDENTITY()";

            // The command is created without a connection or transaction and handed to
            // EjecutarComandoNube exactly as it is.
            SqlCommand MyCommand = new SqlCommand(MiSql);
            MyCommand.Parameters.AddWithValue("@cit_idsucursal", IdSucursal);
            MyCommand.Parameters.AddWithValue("@cit_idterminal", IdTerminal);
            MyCommand.Parameters.AddWithValue("@cit_tipo", Tipo);
            MyCommand.Parameters.AddWithValue("@cit_reagendado", Reagendado);
            MyCommand.Parameters.AddWithValue("@cit_fecha", Fecha);
            MyCommand.Parameters.AddWithValue("@cit_fechaalta", FechaAlta);
            MyCommand.Parameters.AddWithValue("@cit_renglonhora", RenglonHora);
            MyCommand.Parameters.AddWithValue("@cit_hora", Hora);
            MyCommand.Parameters.AddWithValue("@cit_horallegada", HoraLlegada);
            // Puntualidad is sent as an int here. The loading constructor later reads it back both
            // as a bool and as an int.
            MyCommand.Parameters.AddWithValue("@cit_puntualidad", Puntualidad);
            MyCommand.Parameters.AddWithValue("@cit_tiempo", Tiempo);
            MyCommand.Parameters.AddWithValue("@cit_servicios", Servicios);
            MyCommand.Parameters.AddWithValue("@cit_saldo", Saldo);
            MyCommand.Parameters.AddWithValue("@cit_idcliente", IdCliente);
            MyCommand.Parameters.AddWithValue("@cit_nombrecliente", Cliente);
            MyCommand.Parameters.AddWithValue("@cit_idempleado", IdEmpleado);
            MyCommand.Parameters.AddWithValue("@cit_nombreempleado", Empleado);
            MyCommand.Parameters.AddWithValue("@cit_idusuario", IdUsuario);
            MyCommand.Parameters.AddWithValue("@cit_nombreusuario", Usuario);
            MyCommand.Parameters.AddWithValue("@cit_idarea", IdArea);
            MyCommand.Parameters.AddWithValue("@cit_nombrearea", Area);
            MyCommand.Parameters.AddWithValue("@cit_idrecurso", IdRecurso);
            MyCommand.Parameters.AddWithValue("@cit_nombrerecurso", Recurso);
            // Declaring the output as BigInt makes the value read back after execution fit the
            // long field _UltimoIdCita.
            MyCommand.Parameters.Add("@cit_id", SqlDbType.BigInt).Direction = ParameterDirection.Output;
            // _UltimoIdCita is cleared before executing. If the insert fails, UltimaCitaIngresada
            // then falls back to the MAX query instead of returning the id of an earlier insert
            // from this instance.
            _UltimoIdCita = 0;
            bool Resultado = ClassConexion.EjecutarComandoNube(MyCommand);
            // The output parameter is read only when the command reports success, because after a
            // failure its value was never set by the batch.
            if (Resultado) { _UltimoIdCita = Convert.ToInt64(MyCommand.Parameters["@cit_id"].Value); }
            return Resultado;
        }


        /// <summary>
        /// The full edit overload. It rewrites every column except terminal, creation date, arrival
        /// time, punctuality, balance and user; those keep whatever InsertCita, UpdateLlegadaCita
        /// or UpdateSaldoCita last stored.
        /// </summary>
        public bool UpdateCita(long IdCita, int IdSucursal, int Tipo, int Reagendado, DateTime Fecha, int RenglonHora,
            String Hora, int Tiempo, String Servicios, int IdCliente, String Cliente, int IdEmpleado,
            String Empleado, int IdArea, String Area, int IdRecurso, String Recurso)
        {
            String MiSql = "UPDATE citas SET ";
            MiSql += "cit_tipo = @cit_tipo, ";
            MiSql += "cit_reagendado = @cit_reagendado, ";
            MiSql += "cit_fecha = @cit_fecha, ";
            MiSql += "cit_renglonhora = @cit_renglonhora, ";
            MiSql += "cit_hora = @cit_hora, ";
            MiSql += "cit_tiempo = @cit_tiempo, ";
            MiSql += "cit_servicios = @cit_servicios, ";
            MiSql += "cit_idcliente = @cit_idcliente, ";
            MiSql += "cit_nombrecliente = @cit_nombrecliente, ";
            MiSql += "cit_idempleado = @cit_idempleado, ";
            MiSql += "cit_nombreempleado = @cit_nombreempleado, ";
            MiSql += "cit_idarea = @cit_idarea, ";
            MiSql += "cit_nombrearea = @cit_nombrearea, ";
            MiSql += "cit_idrecurso = @cit_idrecurso, ";
            MiSql += "cit_nombrerecurso = @cit_nombrerecurso ";
            // Matching on both cit_id and cit_idsucursal means that an id which exists only under
            // another branch updates nothing.
            MiSql += "WHERE cit_id = @cit_id ";
            MiSql += " AND cit_idsucursal = @cit_idsucursal ";

            SqlCommand MyCommand = new SqlCommand(MiSql);
            MyCommand.Parameters.AddWithValue("@cit_id", IdCita);
            MyCommand.Parameters.AddWithValue("@cit_idsucursal", IdSucursal);
            MyCommand.Parameters.AddWithValue("@cit_tipo", Tipo);
            MyCommand.Parameters.AddWithValue("@cit_reagendado", Reagendado);
            MyCommand.Parameters.AddWithValue("@cit_fecha", Fecha);
            MyCommand.Parameters.AddWithValue("@cit_renglonhora", RenglonHora);
            MyCommand.Parameters.AddWithValue("@cit_hora", Hora);
            MyCommand.Parameters.AddWithValue("@cit_tiempo", Tiempo);
            MyCommand.Parameters.AddWithValue("@cit_servicios", Servicios);
            MyCommand.Parameters.AddWithValue("@cit_idcliente", IdCliente);
            MyCommand.Parameters.AddWithValue("@cit_nombrecliente", Cliente);
            MyCommand.Parameters.AddWithValue("@cit_idempleado", IdEmpleado);
            MyCommand.Parameters.AddWithValue("@cit_nombreempleado", Empleado);
            MyCommand.Parameters.AddWithValue("@cit_idarea", IdArea);
            MyCommand.Parameters.AddWithValue("@cit_nombrearea", Area);
            MyCommand.Parameters.AddWithValue("@cit_idrecurso", IdRecurso);
            MyCommand.Parameters.AddWithValue("@cit_nombrerecurso", Recurso);
            return ClassConexion.EjecutarComandoNube(MyCommand);
        }

        /// <summary>
        /// The reschedule overload. It moves the appointment to a new day, slot row, hour, employee
        /// and area, and leaves client, services, type, reschedule flag and duration as they were.
        /// </summary>
        public bool UpdateCita(long IdCita, int IdSucursal, DateTime Fecha, int RenglonHora,
            String Hora, int IdEmpleado, String Empleado, int IdArea, String Area)
        {
            String MiSql = "UPDATE citas SET ";
            MiSql += "cit_fecha = @cit_fecha, ";
            MiSql += "cit_renglonhora = @cit_renglonhora, ";
            MiSql += "cit_hora = @cit_hora, ";
            MiSql += "cit_idempleado = @cit_idempleado, ";
            MiSql += "cit_nombreempleado = @cit_nombreempleado, ";
            MiSql += "cit_idarea = @cit_idarea, ";
            MiSql += "cit_nombrearea = @cit_nombrearea ";
            // The row is chosen by the same id-and-branch pair as in the full UpdateCita.
            MiSql += "WHERE cit_id = @cit_id ";
            MiSql += " AND cit_idsucursal = @cit_idsucursal ";

            SqlCommand MyCommand = new SqlCommand(MiSql);
            MyCommand.Parameters.AddWithValue("@cit_id", IdCita);
            MyCommand.Parameters.AddWithValue("@cit_idsucursal", IdSucursal);
            MyCommand.Parameters.AddWithValue("@cit_fecha", Fecha);
            MyCommand.Parameters.AddWithValue("@cit_renglonhora", RenglonHora);
            MyCommand.Parameters.AddWithValue("@cit_hora", Hora);
            MyCommand.Parameters.AddWithValue("@cit_idempleado", IdEmpleado);
            MyCommand.Parameters.AddWithValue("@cit_nombreempleado", Empleado);
            MyCommand.Parameters.AddWithValue("@cit_idarea", IdArea);
            MyCommand.Parameters.AddWithValue("@cit_nombrearea", Area);

            return ClassConexion.EjecutarComandoNube(MyCommand);
        }

        /// <summary>
        /// Changes only cit_saldo, so the balance can be updated without sending any of the
        /// appointment's other fields.
        /// </summary>
        public bool UpdateSaldoCita(long IdCita, int IdSucursal, Decimal Saldo)
        {
            String MiSql = "UPDATE citas SET ";
            MiSql += "cit_saldo = @cit_saldo ";
            MiSql += "WHERE cit_id = @cit_id ";
            MiSql += " AND cit_idsucursal = @cit_idsucursal ";

            SqlCommand MyCommand = new SqlCommand(MiSql);
            MyCommand.Parameters.AddWithValue("@cit_id", IdCita);
            MyCommand.Parameters.AddWithValue("@cit_idsucursal", IdSucursal);
            MyCommand.Parameters.AddWithValue("@cit_saldo", Saldo);

            return ClassConexion.EjecutarComandoNube(MyCommand);
        }

        /// <summary>
        /// Records arrival. Hora goes into cit_horallegada, not cit_hora, so the scheduled hour is
        /// left unchanged, and Puntual is stored as the int that the constructor later reads back.
        /// </summary>
        public bool UpdateLlegadaCita(long IdCita, int IdSucursal, String Hora, int Puntual)
        {
            String MiSql = "UPDATE citas SET ";
            MiSql += "cit_horallegada = @cit_horallegada, ";
            MiSql += "cit_puntualidad = @cit_puntualidad ";
            MiSql += "WHERE cit_id = @cit_id ";
            MiSql += " AND cit_idsucursal = @cit_idsucursal ";

            SqlCommand MyCommand = new SqlCommand(MiSql);
            MyCommand.Parameters.AddWithValue("@cit_id", IdCita);
            MyCommand.Parameters.AddWithValue("@cit_idsucursal", IdSucursal);
            MyCommand.Parameters.AddWithValue("@cit_horallegada", Hora);
            MyCommand.Parameters.AddWithValue("@cit_puntualidad", Puntual);
            return ClassConexion.EjecutarComandoNube(MyCommand);
        }

        /// <summary>
        /// Deletes only the header row in citas. Its lines in citasdetalle stay in place unless
        /// BorrarCitaDetalle is called with the same id and branch.
        /// </summary>
        public bool BorrarCita(long IdCita, int IdSucursal)
        {
            String MiSql = "DELETE FROM citas ";
            MiSql += "WHERE cit_id = @cit_id ";
            MiSql += " AND cit_idsucursal = @cit_idsucursal ";

            SqlCommand MyCommand = new SqlCommand(MiSql);
            MyCommand.Parameters.AddWithValue("@cit_id", IdCita);
            MyCommand.Parameters.AddWithValue("@cit_idsucursal", IdSucursal);

            return ClassConexion.EjecutarComandoNube(MyCommand);
        }

        /// <summary>
        /// The numbers are concatenated as plain digits. The returned table holds every column,
        /// which the loading constructor reads by name.
        /// </summary>
        public DataTable LeerCita(long IdCita, int IdSucursal)
        {
            String MiSql = "SELECT * ";
            MiSql += "FROM citas ";
            MiSql += "WHERE cit_id = " + IdCita;
            MiSql += " AND cit_idsucursal = " + IdSucursal;

            return ClassConexion.LeerTablaNube(MiSql);
        }

        /// <summary>
        /// Finds the appointment in one slot by branch, slot row, calendar day and employee. The
        /// time part of Fecha is dropped by the yyyy-MM-dd format, and cit_fecha is reduced to its
        /// day by DATE(), so any time on the same day matches.
        /// </summary>
        public long LeerIdCita (int IdSucursal,int RenglonHora,DateTime Fecha,int IdEmpleado)
        {
            String MiSql = "SELECT ";
            MiSql += "cit_id ";
            MiSql += "FROM citas ";
            MiSql += "WHERE cit_idsucursal = " + IdSucursal;
            MiSql += " AND cit_renglonhora = " + RenglonHora;
            // The date goes into the SQL as a quoted yyyy-MM-dd literal, and the comparison
            // against it is done on the date alone.
            MiSql += " AND DATE(cit_fecha) = '" + Fecha.ToString("yyyy-MM-dd") + "' ";
            MiSql += " AND cit_idempleado = " + IdEmpleado;

            return ClassConexion.LeerLongNube(MiSql);
        }

        public long UltimaCitaIngresada()
        {
            // After an insert through this instance, the result is the id that insert was given.
            // Without one, it is the highest cit_id in the whole table, across every branch.
            if (_UltimoIdCita > 0) { return _UltimoIdCita; }
            // UltimoId stays 0 whenever the query or the conversion throws.
            Int64 UltimoId = 0;
            String MiSql = "SELECT ";
            MiSql += "MAX(cit_id) AS cit_id ";
            MiSql += "FROM citas";
            try
            {
                DataTable Dts = ClassConexion.LeerTablaNube(MiSql);
                // On an empty table MAX returns NULL, and Convert.ToInt64 of DBNull throws. The
                // catch below then turns that case into a result of 0, just as it does when the
                // read itself fails.
                UltimoId = Convert.ToInt64(Dts.Rows[0]["cit_id"]);
            }
            catch (Exception Ex) { }
            return UltimoId;
        }

        /// <summary>
        /// Reports whether the employee already has an appointment at this hour text on this day in
        /// this branch. Unlike LeerIdCita, it matches the cit_hora string rather than the slot row
        /// number.
        /// </summary>
        public bool FechaOcupada(int IdSucursal, String Hora, DateTime Fecha, int IdEmpleado)
        {
            // Starts as true, so if the query throws, the slot is reported as taken rather than
            // free.
            bool Ocupada = true;
            String MiSql = "SELECT ";
            MiSql += "cit_id ";
            MiSql += "FROM citas ";
            MiSql += "WHERE cit_idsucursal = " + IdSucursal;
            // Doubling each single quote keeps the whole of Hora inside the string literal. A null
            // Hora is compared as an empty string.
            MiSql += " AND cit_hora = '" + (Hora ?? String.Empty).Replace("'", "''") + "' ";
            MiSql += " AND DATE(cit_fecha) = '" + Fecha.ToString("yyyy-MM-dd") + "' ";
            MiSql += " AND cit_idempleado = " + IdEmpleado;

            try
            {
                DataTable Dts = ClassConexion.LeerTablaNube(MiSql);
                // Convert.ToBoolean on the row count gives false for 0 and true for any count
                // above it. For example, 2 clashing rows make the result true.
                Ocupada = Convert.ToBoolean(Dts.Rows.Count);
            }
            catch (Exception Ex) { }

            return Ocupada;
        }

        /// <summary>
        /// Returns one branch's appointments for a single day. An IdArea of 0 or less leaves out
        /// the area filter, so every area is included, and with no ORDER BY the row order is
        /// whatever the database returns.
        /// </summary>
        public DataTable BuscarCitas(int IdSucursal, DateTime Fecha, int IdArea)
        {
            String MiSql = "SELECT * ";
            MiSql += "FROM citas  ";
            MiSql += "WHERE cit_idsucursal = " + IdSucursal;
            MiSql += " AND DATE(cit_fecha) = '" + Fecha.ToString("yyyy-MM-dd") + "'";
            if (IdArea > 0)
            {
                MiSql += " AND cit_idarea = " + IdArea;
            }

            return ClassConexion.LeerTablaNube(MiSql);
        }

        /// <summary>
        /// Both ends of the range are inclusive by calendar day. If FechaFin is earlier than
        /// FechaInicio, no row can satisfy both conditions and the table comes back empty.
        /// </summary>
        public DataTable BuscarCitasRango(int IdSucursal, DateTime FechaInicio, DateTime FechaFin, int IdEmpleado)
        {
            String MiSql = "SELECT * ";
            MiSql += "FROM citas ";
            MiSql += "WHERE cit_idsucursal = " + IdSucursal;
            MiSql += " AND cit_idempleado = " + IdEmpleado;
            MiSql += " AND DATE(cit_fecha) >= '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
            MiSql += " AND DATE(cit_fecha) <= '" + FechaFin.ToString("yyyy-MM-dd") + "' ";
            // Sorting by cit_fecha and then by the cit_hora text puts each day's appointments in
            // hour order, but only if the hour strings sort correctly as text.
            MiSql += " ORDER BY cit_fecha ASC, cit_hora ASC";

            return ClassConexion.LeerTablaNube(MiSql);
        }

        /// <summary>
        /// Year and month are sent as quoted text and compared with the numbers that YEAR() and
        /// MONTH() return. A Mes outside 1 to 12, such as 13, matches no row.
        /// </summary>
        public DataTable BuscarCitasMes(int IdSucursal, int Anio, int Mes, int IdEmpleado)
        {
            String MiSql = "SELECT * ";
            MiSql += "FROM citas  ";
            MiSql += "WHERE cit_idsucursal = " + IdSucursal;
            MiSql += " AND cit_idempleado = " + IdEmpleado;
            MiSql += " AND YEAR(cit_fecha) = '" + Anio.ToString() + "' ";
            MiSql += " AND MONTH(cit_fecha) = '" + Mes.ToString() + "' ";
            MiSql += " ORDER BY cit_fecha ASC, cit_hora ASC";
            return ClassConexion.LeerTablaNube(MiSql);
        }

        /// <summary>
        /// Looks a client up across the whole table when IdSucursal is 0 or less, and within one
        /// branch otherwise. Results are listed newest first by appointment date.
        /// </summary>
        public DataTable LeerCitasDeCliente(int IdSucursal, int IdCliente)
        {
            String MiSql = "SELECT * ";
            MiSql += "FROM citas ";
            MiSql += "WHERE cit_idcliente = " + IdCliente;
            if (IdSucursal > 0)
            {
                MiSql += " AND cit_idsucursal = " + IdSucursal;
            }

            MiSql += " ORDER BY cit_fecha DESC";
            return ClassConexion.LeerTablaNube(MiSql);
        }

        /// <summary>
        /// Returns the same rows as BuscarCitas filtered to one employee instead of one area, with
        /// no filter skipped and no ordering applied.
        /// </summary>
        public DataTable BuscarCitasDeEmpleado(int IdSucursal, DateTime Fecha, int IdEmpleado)
        {
            String MiSql = "SELECT * ";
            MiSql += "FROM citas ";
            MiSql += "WHERE cit_idsucursal = " + IdSucursal;
            MiSql += " AND DATE(cit_fecha) = '" + Fecha.ToString("yyyy-MM-dd") + "'";
            MiSql += " AND cit_idempleado = " + IdEmpleado;

            return ClassConexion.LeerTablaNube(MiSql);
        }

        /// <summary>
        /// Adds one item line to an appointment. The line is linked to its header only through the
        /// IdCita value given here, typically the id obtained from InsertCita through
        /// UltimaCitaIngresada, and nothing here checks that the header row exists.
        /// </summary>
        public bool InsertCitaDetalle(long IdCita, int IdSucursal, Decimal Cantidad, String Codigo, String CodigoAlterno, String Descripcion, int TiempoUnitario, 
            String UM, String CostoM1, String Margen, String PrecioReal, String Descuento, String DescuentoImporte, String CostoFinal,
            Decimal Precio, Decimal Importe, int TiempoImporte, int IdArticulo, int Comisionable)
        {
            String MiSql = "INSERT citasdetalle ";
            MiSql += "(detc_idcita, ";
            MiSql += "detc_idsucursal, ";
            MiSql += "detc_cantidad, ";
            MiSql += "detc_codigo, ";
            MiSql += "detc_codigoalterno, ";
            MiSql += "detc_descripcion, ";
            MiSql += "detc_tiempounitario, ";
            MiSql += "detc_um, ";
            MiSql += "detc_costom1, ";
            MiSql += "detc_margen, ";
            MiSql += "detc_precioreal, ";
            MiSql += "detc_descuento, ";
            MiSql += "detc_descuentoimporte, ";
            MiSql += "detc_costofinal, ";
            MiSql += "detc_precio, ";
            MiSql += "detc_importe, ";
            MiSql += "detc_tiempoimporte, ";
            MiSql += "detc_idarticulo, ";
            MiSql += "detc_comisionable) ";

            MiSql += "VALUES ";
            MiSql += "(@detc_idcita, ";
            MiSql += "@detc_idsucursal, ";
            MiSql += "@detc_cantidad, ";
            MiSql += "@detc_codigo, ";
            MiSql += "@detc_codigoalterno, ";
            MiSql += "@detc_descripcion, ";
            MiSql += "@detc_tiempounitario, ";
            MiSql += "@detc_um, ";
            MiSql += "@detc_costom1, ";
            MiSql += "@detc_margen, ";
            MiSql += "@detc_precioreal, ";
            MiSql += "@detc_descuento, ";
            MiSql += "@detc_descuentoimporte, ";
            MiSql += "@detc_costofinal, ";
            MiSql += "@detc_precio, ";
            MiSql += "@detc_importe, ";
            MiSql += "@detc_tiempoimporte, ";
            MiSql += "@detc_idarticulo, ";
            MiSql += "@detc_comisionable)";

            SqlCommand MyCommand = new SqlCommand(MiSql);
            MyCommand.Parameters.AddWithValue("@detc_idcita", IdCita);
            MyCommand.Parameters.AddWithValue("@detc_idsucursal", IdSucursal);
            MyCommand.Parameters.AddWithValue("@detc_cantidad", Cantidad);
            MyCommand.Parameters.AddWithValue("@detc_codigo", Codigo);
            MyCommand.Parameters.AddWithValue("@detc_codigoalterno", CodigoAlterno);
            MyCommand.Parameters.AddWithValue("@detc_descripcion", Descripcion);
            MyCommand.Parameters.AddWithValue("@detc_tiempounitario", TiempoUnitario);
            MyCommand.Parameters.AddWithValue("@detc_um", UM);
            // CostoM1, Margen, PrecioReal, Descuento, DescuentoImporte and CostoFinal arrive as
            // strings and are sent exactly as given, while Precio and Importe go as decimals. Any
            // conversion between them is left to the database column types.
            MyCommand.Parameters.AddWithValue("@detc_costom1", CostoM1);
            MyCommand.Parameters.AddWithValue("@detc_margen", Margen);
            MyCommand.Parameters.AddWithValue("@detc_precioreal", PrecioReal);
            MyCommand.Parameters.AddWithValue("@detc_descuento", Descuento);
            MyCommand.Parameters.AddWithValue("@detc_descuentoimporte", DescuentoImporte);
            MyCommand.Parameters.AddWithValue("@detc_costofinal", CostoFinal);
            MyCommand.Parameters.AddWithValue("@detc_precio", Precio);
            MyCommand.Parameters.AddWithValue("@detc_importe", Importe);
            MyCommand.Parameters.AddWithValue("@detc_tiempoimporte", TiempoImporte);
            MyCommand.Parameters.AddWithValue("@detc_idarticulo", IdArticulo);
            MyCommand.Parameters.AddWithValue("@detc_comisionable", Comisionable);
            return ClassConexion.EjecutarComandoNube(MyCommand);
        }

        /// <summary>
        /// Removes every line of one appointment in one branch in a single statement. An
        /// appointment with no lines simply affects no rows.
        /// </summary>
        public bool BorrarCitaDetalle(long IdCita, int IdSucursal)
        {
            String MiSql = "DELETE FROM citasdetalle ";
            MiSql += "WHERE detc_idcita = @detc_idcita ";
            MiSql += " AND detc_idsucursal = @detc_idsucursal ";

            SqlCommand MyCommand = new SqlCommand(MiSql);
            MyCommand.Parameters.AddWithValue("@detc_idcita", IdCita);
            MyCommand.Parameters.AddWithValue("@detc_idsucursal", IdSucursal);

            return ClassConexion.EjecutarComandoNube(MyCommand);
        }

        /// <summary>
        /// Returns all of the appointment's item lines, selected by the same id-and-branch pair
        /// used for the header, with the two numbers concatenated into the SQL as digits.
        /// </summary>
        public DataTable LeerCitaDetalle(long IdCita, int IdSucursal)
        {
            String MiSql = "SELECT * ";
            MiSql += "FROM citasdetalle ";
            MiSql += "WHERE detc_idcita = " + IdCita;
            MiSql += " AND detc_idsucursal = " + IdSucursal;

            return ClassConexion.LeerTablaNube(MiSql);
        }

    }
}
