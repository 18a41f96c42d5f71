using System;
using System.Data;
using System.Data.SqlClient;
using MySql.Data.MySqlClient;

namespace ZalviVan
{
    /// <summary>
    /// Data access for the citas table and its detail table citasdetalle. Every row is keyed by
    /// appointment id and branch together, so each write and lookup filters on both values.
    /// </summary>
    public class claseCitas
    {
        #region Atributos

        private Int64 _IdCita;
        private Int32 _IdSucursal;
        private Int32 _IdTerminal;
        private Int32 _Tipo;
        private Int32 _Reagendado;
        private DateTime _Fecha = new DateTime(1900, 1, 1);
        private DateTime _FechaAlta = new DateTime(1900, 1, 1);
        private Int32 _RenglonHora;
        private String _Hora = String.Empty;
        private String _HoraLlegada = String.Empty;
        private Boolean _Puntualidad;
        private Int32 _Puntualidadint;
        private String _Tiempo = String.Empty;
        private Int32 _Tiempoint;
        private String _Servicios = String.Empty;
        private decimal _Saldo;
        private Int32 _IdCliente;
        private String _Cliente = String.Empty;
        private Int32 _IdEmpleado;
        private String _Empleado = String.Empty;
        private Int32 _IdUsuario;
        private String _Usuario = String.Empty;
        private Int32 _IdArea;
        private String _Area = String.Empty;
        private Int32 _IdRecurso;
        private String _Recurso = String.Empty;
        private Int64 _UltimoIdCita; //Id que la base dio a la ultima cita ingresada con este objeto

        #endregion Atributos //Aqui se definen las variables que se van a usar en la clase

        claseConexion ClassConexion = new claseConexion();
        claseAssorted ClassAssorted = new claseAssorted();

        #region Constructor
        public claseCitas()
        {
        }

        /// <summary>
        /// Coloca los datos de esa cita en el objeto
        /// </summary>
        /// <param name="IdCita">Numero de la cita que se busca en las citas</param>
        /// <param name="IdSucursal">Sucursal en la que se encuentra esa cita</param>
        public claseCitas(Int64 IdCita, Int32 IdSucursal)
        {
            // On an empty result, every field keeps its initial value: a date of 1900-01-01, empty
            // strings and zero numbers. Callers can test IdCita == 0 (through this object's data)
            // to tell that nothing was found.
            DataTable dSelect = LeerCita(IdCita, IdSucursal);
            if (dSelect != null)
            {
                // If more than one row comes back, each row overwrites the previous one, so the
                // last row read wins.
                foreach (DataRow pCita in dSelect.Rows)
                {
                    this._IdCita = Convert.ToInt64(pCita["cit_id"]);
                    this._IdSucursal = Convert.ToInt32(pCita["cit_idsucursal"]);
                    this._IdTerminal = Convert.ToInt32(pCita["cit_idterminal"]);
                    this._Tipo = Convert.ToInt32(pCita["cit_tipo"]);
                    this._Reagendado = Convert.ToInt32(pCita["cit_reagendado"]);
                    this._Fecha = Convert.ToDateTime(pCita["cit_fecha"]);
                    this._FechaAlta = Convert.ToDateTime(pCita["cit_fechaalta"]);
                    this._RenglonHora = Convert.ToInt32(pCita["cit_renglonhora"]);
                    this._Hora = pCita["cit_hora"].ToString();
                    this._HoraLlegada = pCita["cit_horallegada"].ToString();
                    // The same column is read twice. The Boolean form is true for any non-zero
                    // value, and the Int32 form keeps the actual number of minutes. For example, 7
                    // gives true and 7, while 0 gives false and 0.
                    this._Puntualidad = Convert.ToBoolean(pCita["cit_puntualidad"]);
                    this._Puntualidadint = Convert.ToInt32(pCita["cit_puntualidad"]);
                    // Tiempo is likewise kept both as text and as a number. A non-numeric value
                    // would make Convert.ToInt32 throw and abort the constructor.
                    this._Tiempo = pCita["cit_tiempo"].ToString();
                    this._Tiempoint = Convert.ToInt32(pCita["cit_tiempo"]);
                    this._Servicios = pCita["cit_servicios"].ToString();
                    this._Saldo = Convert.ToDecimal(pCita["cit_saldo"]);
                    this._IdCliente = Convert.ToInt32(pCita["cit_idcliente"]);
                    this._Cliente = pCita["cit_nombrecliente"].ToString();
                    this._IdEmpleado = Convert.ToInt32(pCita["cit_idempleado"]);
                    this._Empleado = pCita["cit_nombreempleado"].ToString();
                    this._IdUsuario = Convert.ToInt32(pCita["cit_idusuario"]);
                    this._Usuario = pCita["cit_nombreusuario"].ToString();
                    this._IdArea = Convert.ToInt32(pCita["cit_idarea"]);
                    this._Area = pCita["cit_nombrearea"].ToString();
                    this._IdRecurso = Convert.ToInt32(pCita["cit_idrecurso"]);
                    this._Recurso = pCita["cit_nombrerecurso"].ToString();
                }
            }
        }
        #endregion Constructor

        #region Citas

        /// <summary>
        /// Inserta una cita nueva en la tabla de citas
        /// </summary>
        /// <param name="IdSucursal">Sucursal en la que se encuentra creada esta cita</param>
        /// <param name="IdTerminal">Terminal en la que se encuentra creada esta cita</param>
        /// <param name="Tipo">Tipo de cita 0.- Normal 1.- Express</param>
        /// <param name="Fecha">Fecha de la cita agendada</param>
        /// <param name="FechaAlta">Fecha cuando se dio de alta en el sistema esta cita</param>
        /// <param name="RenglonHora">Cada los renglones en los que se divide las la pantalla de citas por las horas:minutos definidos en la sucursal</param>
        /// <param name="Hora">Hora en la que se agenda la cita</param>
        /// <param name="HoraLlegada">Hora en la que llega el cliente</param>
        /// <param name="Puntualidad">Minutos de retraso que lleva el cliente al momento de llegar</param>
        /// <param name="Tiempo">Total del tiempo en minutos de los servicios y productos que se agendaron en esta cita</param>
        /// <param name="Servicios">Es en donde se guardan los servicios o productos que va a requerir la cita</param>
        /// <param name="Saldo">Saldo que tiene pendiente de pagar el cliente</param>
        /// <param name="IdCliente">Id del cliente que ira agendado en esta cita</param>
        /// <param name="Cliente">Nombre del cliente que ira agendado en esta cita</param>
        /// <param name="IdEmpleado">Id del estilista que ira agendado en esta cita</param>
        /// <param name="Empleado">Nombre del estilista que ira agendado en esta cita</param>
        /// <param name="IdUsuario">Id del usuario que creo esta cita</param>
        /// <param name="Usuario">Nombre del usuario que creo esta cita</param>
        /// <param name="IdArea">Id del area en la se que agendo esta cita</param>
        /// <param name="Area">Nombre del area en la se encuentra agendo esta cita</param>
        /// <param name="IdRecurso">Id del recurso que se va a usar en esta cita</param>
        /// <param name="Recurso">Nombre del recurso que se va a usar en esta cita</param>
        public Boolean InsertCita(Int32 IdSucursal, Int32 IdTerminal, Int32 Tipo, Int32 Reagendado, DateTime Fecha, DateTime FechaAlta, Int32 RenglonHora, String Hora, String HoraLlegada, Int32 Puntualidad, Int32 Tiempo, String Servicios,
                            decimal Saldo, Int32 IdCliente, String Cliente, Int32 IdEmpleado, String Empleado, Int32 IdUsuario, String Usuario, Int32 IdArea, String Area, Int32 IdRecurso, String Recurso)
        {
            // cit_id is left out of the column list, so its value comes from the database.
            // The command keeps the id this insert was given, and UltimaCitaIngresada returns it.
            MySqlCommand cmdInsert = new MySqlCommand(
              "INSERT citas "
            + "(cit_idsucursal, "
            + "cit_idterminal, "
            + "cit_tipo, "
            + "cit_reagendado, "
            + "cit_fecha, "
            + "cit_fechaalta, "
            + "cit_renglonhora, "
            + "cit_hora, "
            + "cit_horallegada, "
            + "cit_puntualidad, "
            + "cit_tiempo, "
            + "cit_servicios, "
            + "cit_saldo, "
            + "cit_idcliente, "
            + "cit_nombrecliente, "
            + "cit_idempleado, "
            + "cit_nombreempleado, "
            + "cit_idusuario, "
            + "cit_nombreusuario, "
            + "cit_idarea, "
            + "cit_nombrearea, "
            + "cit_idrecurso, "
            + "cit_nombrerecurso) "
            + "VALUES "
            + "(@cit_idsucursal, "
            + "@cit_idterminal, "
            + "@cit_tipo, "
            + "@cit_reagendado, "
            + "@cit_fecha, "
            + "@cit_fechaalta, "
            + "@cit_renglonhora, "
            + "@cit_hora, "
            + "@cit_horallegada, "
            + "@cit_puntualidad, "
            + "@cit_tiempo, "
            + "@cit_servicios, "
            + "@cit_saldo, "
            + "@cit_idcliente, "
            + "@cit_nombrecliente, "
            + "@cit_idempleado, "
            + "@cit_nombreempleado, "
            + "@cit_idusuario, "
            + "@cit_nombreusuario, "
            + "@cit_idarea, "
            + "@cit_nombrearea, "
            + "@cit_idrecurso, "
            + "@cit_nombrerecurso)"
            );
            // Parameters are matched by name. The order of the AddWithValue calls does not have to
            // follow the column list, but every placeholder above needs exactly one entry here.
            cmdInsert.Parameters.AddWithValue("@cit_idsucursal", IdSucursal);
            cmdInsert.Parameters.AddWithValue("@cit_idterminal", IdTerminal);
            cmdInsert.Parameters.AddWithValue("@cit_tipo", Tipo);
            cmdInsert.Parameters.AddWithValue("@cit_reagendado", Reagendado);
            cmdInsert.Parameters.AddWithValue("@cit_fecha", Fecha);
            cmdInsert.Parameters.AddWithValue("@cit_fechaalta", FechaAlta);
            cmdInsert.Parameters.AddWithValue("@cit_renglonhora", RenglonHora);
            cmdInsert.Parameters.AddWithValue("@cit_hora", Hora);
            cmdInsert.Parameters.AddWithValue("@cit_horallegada", HoraLlegada);
            cmdInsert.Parameters.AddWithValue("@cit_puntualidad", Puntualidad);
            cmdInsert.Parameters.AddWithValue("@cit_tiempo", Tiempo);
            cmdInsert.Parameters.AddWithValue("@cit_servicios", Servicios);
            cmdInsert.Parameters.AddWithValue("@cit_saldo", Saldo);
            cmdInsert.Parameters.AddWithValue("@cit_idcliente", IdCliente);
            cmdInsert.Parameters.AddWithValue("@cit_nombrecliente", Cliente);
            cmdInsert.Parameters.AddWithValue("@cit_idempleado", IdEmpleado);
            cmdInsert.Parameters.AddWithValue("@cit_nombreempleado", Empleado);
            cmdInsert.Parameters.AddWithValue("@cit_idusuario", IdUsuario);
            cmdInsert.Parameters.AddWithValue("@cit_nombreusuario", Usuario);
            cmdInsert.Parameters.AddWithValue("@cit_idarea", IdArea);
            cmdInsert.Parameters.AddWithValue("@cit_nombrearea", Area);
            cmdInsert.Parameters.AddWithValue("@cit_idrecurso", IdRecurso);
            cmdInsert.Parameters.AddWithValue("@cit_nombrerecurso", Recurso);

            // Returns whatever EjecutarComandoNube reports for this command.
            _UltimoIdCita = 0;
            Boolean vRet = ClassConexion.EjecutarComandoNubeMy(cmdInsert); //Guarda los datos en la base
            if (vRet) { _UltimoIdCita = cmdInsert.LastInsertedId; }
            return vRet;
        }

        /// <summary>
        /// Actualiza una cita en la tabla de citas
        /// </summary>
        /// <param name="IdCita">Id de la cita que se quiere actualizar</param>
        /// <param name="IdSucursal">Sucursal en la que se encuentra esta cita</param>
        /// <param name="Fecha">Fecha de la cita agendada</param>
        /// <param name="RenglonHora">Cada los renglones en los que se divide las la pantalla de citas por las horas:minutos definidos en la sucursal</param>
        /// <param name="Hora">Hora en la que se agenda la cita</param>
        /// <param name="Tiempo">Total del tiempo en minutos de los servicios y productos que se agendaron en esta cita</param>
        /// <param name="Servicios">Es en donde se guardan los servicios o productos que va a requerir la cita</param>
        /// <param name="IdCliente">Id del cliente que ira agendado en esta cita</param>
        /// <param name="Cliente">Nombre del cliente que ira agendado en esta cita</param>
        /// <param name="IdEmpleado">Id del estilista que ira agendado en esta cita</param>
        /// <param name="Empleado">Nombre del estilista que ira agendado en esta cita</param>
        /// <param name="IdArea">Id del area en la se que agendo esta cita</param>
        /// <param name="Area">Nombre del area en la se encuentra agendo esta cita</param>
        /// <param name="IdRecurso">Id del recurso que se va a usar en esta cita</param>
        /// <param name="Recurso">Nombre del recurso que se va a usar en esta cita</param>
        public Boolean UpdateCita(Int64 IdCita, Int32 IdSucursal, Int32 Tipo, Int32 Reagendado, DateTime Fecha, Int32 RenglonHora, String Hora, Int32 Tiempo, String Servicios,
                                 Int32 IdCliente, String Cliente, Int32 IdEmpleado, String Empleado, Int32 IdArea, String Area, Int32 IdRecurso, String Recurso) 
        {
            // This overload does not touch saldo, horallegada, puntualidad, fechaalta, terminal or
            // usuario. Those columns keep their stored values.
            SqlCommand cmdInsert = new SqlCommand(
              "UPDATE citas SET "
            + "cit_tipo = @cit_tipo, "
            + "cit_reagendado = @cit_reagendado, "
            + "cit_fecha = @cit_fecha, "
            + "cit_renglonhora = @cit_renglonhora, "
            + "cit_hora = @cit_hora, "
            + "cit_tiempo = @cit_tiempo, "
            + "cit_servicios = @cit_servicios, "
            + "cit_idcliente = @cit_idcliente, "
            + "cit_nombrecliente = @cit_nombrecliente, "
            + "cit_idempleado = @cit_idempleado, "
            + "cit_nombreempleado = @cit_nombreempleado, "
            + "cit_idarea = @cit_idarea, "
            + "cit_nombrearea = @cit_nombrearea, "
            + "cit_idrecurso = @cit_idrecurso, "
            + "cit_nombrerecurso = @cit_nombrerecurso "
            + "WHERE cit_id = @cit_id "
            + " AND cit_idsucursal = @cit_idsucursal ");
            // cit_id and cit_idsucursal appear only in the WHERE clause. They pick the row and are
            // never changed.
            cmdInsert.Parameters.AddWithValue("@cit_id", IdCita);
            cmdInsert.Parameters.AddWithValue("@cit_idsucursal", IdSucursal);
            cmdInsert.Parameters.AddWithValue("@cit_tipo", Tipo);
            cmdInsert.Parameters.AddWithValue("@cit_reagendado", Reagendado);
            cmdInsert.Parameters.AddWithValue("@cit_fecha", Fecha);
            cmdInsert.Parameters.AddWithValue("@cit_renglonhora", RenglonHora);
            cmdInsert.Parameters.AddWithValue("@cit_hora", Hora);
            cmdInsert.Parameters.AddWithValue("@cit_tiempo", Tiempo);
            cmdInsert.Parameters.AddWithValue("@cit_servicios", Servicios);
            cmdInsert.Parameters.AddWithValue("@cit_idcliente", IdCliente);
            cmdInsert.Parameters.AddWithValue("@cit_nombrecliente", Cliente);
            cmdInsert.Parameters.AddWithValue("@cit_idempleado", IdEmpleado);
            cmdInsert.Parameters.AddWithValue("@cit_nombreempleado", Empleado);
            cmdInsert.Parameters.AddWithValue("@cit_idarea", IdArea);
            cmdInsert.Parameters.AddWithValue("@cit_nombrearea", Area);
            cmdInsert.Parameters.AddWithValue("@cit_idrecurso", IdRecurso);
            cmdInsert.Parameters.AddWithValue("@cit_nombrerecurso", Recurso);

            return ClassConexion.EjecutarComandoNube(cmdInsert); //Guarda los datos en la base
        }

        /// <summary>
        /// Actualiza la hora y el estilista de una cita
        /// </summary>
        /// <param name="IdCita">Id de la cita que se quiere actualizar</param>
        /// <param name="IdSucursal">Sucursal en la que se encuentra esta cita</param>
        /// <param name="Fecha">Fecha de la cita agendada</param>
        /// <param name="RenglonHora">Cada los renglones en los que se divide las la pantalla de citas por las horas:minutos definidos en la sucursal</param>
        /// <param name="Hora">Hora en la que se agenda la cita</param>
        /// <param name="IdEmpleado">Id del estilista que ira agendado en esta cita</param>
        /// <param name="Empleado">Nombre del estilista que ira agendado en esta cita</param>
        /// <param name="IdArea">Id del area en la se que agendo esta cita</param>
        /// <param name="Area">Nombre del area en la se encuentra agendo esta cita</param>
        public Boolean UpdateCita(Int64 IdCita, Int32 IdSucursal, DateTime Fecha, Int32 RenglonHora, String Hora, Int32 IdEmpleado, String Empleado, Int32 IdArea, String Area)     
        {
            // Used to move an appointment to another slot or stylist. Tipo, reagendado, tiempo,
            // servicios, cliente and recurso are left as they are.
            SqlCommand cmdInsert = new SqlCommand(
              "UPDATE citas SET "
            + "cit_fecha = @cit_fecha, "
            + "cit_renglonhora = @cit_renglonhora, "
            + "cit_hora = @cit_hora, "
            + "cit_idempleado = @cit_idempleado, "
            + "cit_nombreempleado = @cit_nombreempleado, "
            + "cit_idarea = @cit_idarea, "
            + "cit_nombrearea = @cit_nombrearea "            
            + "WHERE cit_id = @cit_id "
            + " AND cit_idsucursal = @cit_idsucursal ");
            cmdInsert.Parameters.AddWithValue("@cit_id", IdCita);
            cmdInsert.Parameters.AddWithValue("@cit_idsucursal", IdSucursal);
            cmdInsert.Parameters.AddWithValue("@cit_fecha", Fecha);
            cmdInsert.Parameters.AddWithValue("@cit_renglonhora", RenglonHora);
            cmdInsert.Parameters.AddWithValue("@cit_hora", Hora);
            cmdInsert.Parameters.AddWithValue("@cit_idempleado", IdEmpleado);
            cmdInsert.Parameters.AddWithValue("@cit_nombreempleado", Empleado);
            cmdInsert.Parameters.AddWithValue("@cit_idarea", IdArea);
            cmdInsert.Parameters.AddWithValue("@cit_nombrearea", Area);

            return ClassConexion.EjecutarComandoNube(cmdInsert); //Guarda los datos en la base
        }

        /// <summary>
        /// Guarda el saldo que se le ha abonado a esa cita
        /// </summary>
        /// <param name="IdCita">Id de la cita que se quiere actualizar</param>
        /// <param name="IdSucursal">Sucursal en la que se encuentra esta cita</param>
        /// <param name="Saldo">Saldo que tiene pendiente de pagar el cliente</param>
        public Boolean UpdateSaldoCita(Int64 IdCita, Int32 IdSucursal, decimal Saldo) 
        {
            // Only the balance changes. The value passed in replaces the stored one and is not
            // added to it.
            SqlCommand cmdUpdate = new SqlCommand(
              "UPDATE citas SET "
            + "cit_saldo = @cit_saldo "
            + "WHERE cit_id = @cit_id "
            + " AND cit_idsucursal = @cit_idsucursal "
            );
            cmdUpdate.Parameters.AddWithValue("@cit_id", IdCita);
            cmdUpdate.Parameters.AddWithValue("@cit_idsucursal", IdSucursal);
            cmdUpdate.Parameters.AddWithValue("@cit_saldo", Saldo);

            return ClassConexion.EjecutarComandoNube(cmdUpdate); //Guarda los datos en la base
        }

        /// <summary>
        /// Actualiza la hora de llegada y la puntualidad de una cita
        /// </summary>
        /// <param name="IdCita">Numero de la cita que se busca en las citas</param>
        /// <param name="IdSucursal">Sucursal en la que se encuentra esa cita</param>
        /// <param name="Hora">Hora cuando llega</param>
        /// <param name="Puntual">MInutos de puntualidad</param>
        public Boolean UpdateLlegadaCita(Int64 IdCita, Int32 IdSucursal, String Hora, Int32 Puntual)
        {
            // Records the arrival time and the punctuality minutes together, so the two columns
            // stay in step.
            MySqlCommand cmdInsert = new MySqlCommand(
              "UPDATE citas SET "
            + "cit_horallegada = @cit_horallegada, "
            + "cit_puntualidad = @cit_puntualidad "
            + "WHERE cit_id = @cit_id "
            + " AND cit_idsucursal = @cit_idsucursal "
            );
            cmdInsert.Parameters.AddWithValue("@cit_id", IdCita);
            cmdInsert.Parameters.AddWithValue("@cit_idsucursal", IdSucursal);
            cmdInsert.Parameters.AddWithValue("@cit_horallegada", Hora);
            cmdInsert.Parameters.AddWithValue("@cit_puntualidad", Puntual);

            return ClassConexion.EjecutarComandoNubeMy(cmdInsert); //Guarda los datos en la base
        }

        /// <summary>
        /// Borrar una cita que ya se encontraba en la tabla de citas
        /// </summary>
        /// <param name="IdCita">Numero de la cita que se busca en las citas</param>
        /// <param name="IdSucursal">Sucursal en la que se encuentra esa cita</param>
        public Boolean BorrarCita(Int64 IdCita, Int32 IdSucursal) 
        {
            // Only the header row is removed. Its detail lines are deleted separately through
            // BorrarCitaDetalle with the same id and branch.
            MySqlCommand cmdInsert = new MySqlCommand(
              "DELETE FROM citas "
            + "WHERE cit_id = @cit_id "
            + " AND cit_idsucursal = @cit_idsucursal ");
            cmdInsert.Parameters.AddWithValue("@cit_id", IdCita);
            cmdInsert.Parameters.AddWithValue("@cit_idsucursal", IdSucursal);

            return ClassConexion.EjecutarComandoNubeMy(cmdInsert); //Guarda los datos en la base
        }

        /// <summary>
        /// Devuelve la informacion de la cita
        /// </summary>
        /// <param name="IdCita">Numero de la cita que se busca en las citas</param>
        /// <param name="IdSucursal">Sucursal en la que se encuentra esa cita</param>
        public DataTable LeerCita(Int64 IdCita, Int32 IdSucursal)
        {
            // The numeric ids are joined into the text as their ToString values rather than passed
            // as parameters.
            String qSelect = "SELECT * ";
            qSelect += "FROM citas ";
            qSelect += "WHERE cit_id = " + IdCita.ToString();
            qSelect += " AND cit_idsucursal = " + IdSucursal.ToString();

            return ClassConexion.LeerTablaNube(qSelect);
        }

        /// <summary>
        /// Busca el id de cita, esto si desconoce el id de cita
        /// </summary>
        /// <param name="IdSucursal">Sucursal en la que se encuentra esa cita</param>
        /// <param name="RenglonHora">Numero del renglon de cada la hora que define la sucursal</param>
        /// <param name="Fecha">Fecha de la cita agendada</param>
        /// <param name="IdEmpleado">Id del estilista que se agendo en la cita</param>
        public Int64 LeerIdCita(Int32 IdSucursal, Int32 RenglonHora, DateTime Fecha, Int32 IdEmpleado)
        {
            // Finds the appointment by branch, row slot, day and stylist.
            String qSelect = "SELECT ";
            qSelect += "cit_id ";
            qSelect += "FROM citas ";
            qSelect += "WHERE cit_idsucursal = " + IdSucursal.ToString();
            qSelect += " AND cit_renglonhora = " + RenglonHora.ToString();
            // DATE() drops the time of day, and the yyyy-MM-dd text keeps a fixed year-month-day
            // order whatever the display format, so any time on that day matches.
            qSelect += " AND DATE(cit_fecha) = '" + Fecha.ToString("yyyy-MM-dd") + "' ";
            qSelect += " AND cit_idempleado = " + IdEmpleado.ToString();

            return ClassConexion.LeerLongNube(qSelect);
        }

        /// <summary>
        /// Busca el id de la ultima cita ingresad
        /// </summary>
        public Int64 UltimaCitaIngresada()
        {
            // After an insert through this object, the id that insert was given, whatever other
            // terminals insert meanwhile. Without one, the highest cit_id of the whole table.
            if (_UltimoIdCita > 0) { return _UltimoIdCita; }
            // Stays 0 when the query fails or returns no usable value.
            Int64 vCit_id = 0;
            String qSelect = "SELECT ";
            qSelect += "MAX(cit_id) AS cit_id ";
            qSelect += "FROM citas";

            try
            {
                // On an empty table, MAX gives NULL, and Convert.ToInt64 of DBNull throws. The
                // catch below turns that into a return of 0.
                vCit_id = Convert.ToInt64(ClassConexion.LeerTablaNube(qSelect).Rows[0]["cit_id"]);
            }
            catch (Exception)
            {
                // ignored
            }

            return vCit_id;
        }

        /// <summary>
        /// Si esta ocupada o no la fecha, buscando en las citas
        /// </summary>
        /// <param name="IdSucursal">Sucursal en la que se encuentra esa cita</param>
        /// <param name="Hora">Hora agendada</param>
        /// <param name="Fecha">Fecha de la cita agendada</param>
        /// <param name="IdEmpleado">Id del estilista que se agendo en la cita</param>
        public Boolean FechaOcupada(Int32 IdSucursal, String Hora, DateTime Fecha, Int32 IdEmpleado)
        {
            // Starts as true, so any failure in the query reports the slot as occupied rather than
            // free.
            Boolean vret = true;
            // Single quotes and backslashes are doubled so the hour stays inside the quoted
            // literal below. A null hour is compared as an empty string.
            String vHora = (Hora ?? String.Empty).Replace("\\", "\\\\").Replace("'", "''");
            String qSelect = "SELECT ";
            qSelect += "cit_id ";
            qSelect += "FROM citas ";
            qSelect += "WHERE cit_idsucursal = " + IdSucursal.ToString();
            qSelect += " AND cit_hora = '" + vHora + "' ";
            qSelect += " AND DATE(cit_fecha) = '" + Fecha.ToString("yyyy-MM-dd") + "' ";
            qSelect += " AND cit_idempleado = " + IdEmpleado.ToString();

            try
            {
                // The row count is turned into a Boolean: 0 rows gives false (free), and 1 or more
                // gives true (occupied).
                vret = Convert.ToBoolean(ClassConexion.LeerTablaNubeMy(qSelect).Rows.Count);
            }
            catch (Exception)
            {
                // ignored
            }

            return vret;
        }

        /// <summary>
        /// Busca las citas por sucursal, fecha y centro de servicio
        /// </summary>
        /// <param name="IdSucursal">Sucursal en la que se encuentra esa cita</param>
        /// <param name="Fecha">Fecha de la cita agendada</param>
        /// <param name="IdArea">Id del area en la se que agendo esta cita</param>
        public DataTable BuscarCitas(Int32 IdSucursal, DateTime Fecha, Int32 IdArea)
        {
            // Lists one day's appointments for a branch. An IdArea of 0 or less means all areas.
            String qSelect = "SELECT * "; 
            qSelect += "FROM citas  ";
            qSelect += "WHERE cit_idsucursal = " + IdSucursal.ToString();
            qSelect += " AND DATE(cit_fecha) = '" + Fecha.ToString("yyyy-MM-dd") + "'";
            // Only a positive area id narrows the list.
            if (IdArea > 0)
            {
                qSelect += " AND cit_idarea = " + IdArea.ToString();
            }

            return ClassConexion.LeerTablaNube(qSelect);
        }

        /// <summary>
        /// Busca las citas por sucursal, fecha y empleado
        /// </summary>
        /// <param name="IdSucursal">Sucursal en la que se encuentra esa cita</param>
        /// <param name="FechaInicio">Fecha de la cita agendada se agenda el dia a buscar</param>
        /// <param name="FechaFin">Fecha de la cita finaliza el dia que se necesita buscar</param>
        /// <param name="IdEmpleado">Id del estilista que se agendo en la cita</param>
        public DataTable BuscarCitasRango(Int32 IdSucursal, DateTime FechaInicio, DateTime FechaFin, Int32 IdEmpleado)
        {
            // Both ends are inclusive and compared by day only, so passing the same date twice
            // returns that whole day.
            String qSelect = "SELECT * ";
            qSelect += "FROM citas ";
            qSelect += "WHERE cit_idsucursal = " + IdSucursal.ToString();
            qSelect += " AND cit_idempleado = " + IdEmpleado.ToString();
            qSelect += " AND DATE(cit_fecha) >= '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
            qSelect += " AND DATE(cit_fecha) <= '" + FechaFin.ToString("yyyy-MM-dd") + "' ";

            /*******************************ORDEN********************************/
            qSelect += " ORDER BY cit_fecha ASC, cit_hora ASC";

            return ClassConexion.LeerTablaNube(qSelect);
        }

        /// <summary>
        /// Busca las citas por sucursal, fecha y empleado en formato de mes
        /// </summary>
        /// <param name="IdSucursal">Sucursal en la que se encuentra esa cita</param>
        /// <param name="Anio">Año de las citas que se necesitan buscar</param>
        /// <param name="Mes">Mes de las citas que se necesitan buscar</param>
        /// <param name="IdEmpleado">Id del estilista que se agendo en la cita</param>
        public DataTable BuscarCitasMes(Int32 IdSucursal, Int32 Anio, Int32 Mes, Int32 IdEmpleado)
        {
            // Selects one calendar month for one stylist. Anio and Mes are given as quoted numbers
            // and compared with YEAR() and MONTH().
            String qSelect = "SELECT * "; 
            qSelect += "FROM citas  ";
            qSelect += "WHERE cit_idsucursal = " + IdSucursal.ToString();
            qSelect += " AND cit_idempleado = " + IdEmpleado.ToString();
            qSelect += " AND YEAR(cit_fecha) = '" + Anio.ToString() + "' ";
            qSelect += " AND MONTH(cit_fecha) = '" + Mes.ToString() + "' ";

            /*******************************ORDEN********************************/
            qSelect += " ORDER BY cit_fecha ASC, cit_hora ASC";

            return ClassConexion.LeerTablaNube(qSelect);
        }

        /// <summary>
        /// Busca las citas de un cliente
        /// </summary>
        /// <param name="IdSucursal">Sucursal en la que se encuentra esa cita</param>
        /// <param name="IdCliente">Id del cliente por medio de Id se busca las citas que le pertenecen</param>
        public DataTable LeerCitasDeCliente(Int32 IdSucursal, Int32 IdCliente)
        {
            // Lists a customer's appointments. An IdSucursal of 0 or less searches every branch.
            String qSelect = "SELECT * ";
            qSelect += "FROM citas ";
            qSelect += "WHERE cit_idcliente = " + IdCliente.ToString();
            if (IdSucursal > 0)
            {
                qSelect += " AND cit_idsucursal = " + IdSucursal.ToString();
            }

            /*******************************ORDEN********************************/
            qSelect += " ORDER BY cit_fecha DESC";

            return ClassConexion.LeerTablaNube(qSelect);
        }

        /// <summary>
        /// Busqueda de las citas de un empleado esto filtrado por la fecha de la cita y la sucursal donde se mandan a llamar
        /// </summary>
        /// <param name="IdSucursal">Sucursal en la que se encuentra esa cita</param>
        /// <param name="Fecha">Fecha de la cita agendada</param>
        /// <param name="IdEmpleado">Id del estilista que se agendo en la cita</param>
        /// <returns>regreso la tabla que se solicito buscar</returns>
        public DataTable BuscarCitasDeEmpleado(Int32 IdSucursal, DateTime Fecha, Int32 IdEmpleado)
        {
            // One stylist's appointments for one day in one branch, with no defined order.
            String qSelect = "SELECT * ";
            qSelect += "FROM citas ";
            qSelect += "WHERE cit_idsucursal = " + IdSucursal.ToString();
            qSelect += " AND DATE(cit_fecha) = '" + Fecha.ToString("yyyy-MM-dd") + "'";
            qSelect += " AND cit_idempleado = " + IdEmpleado.ToString();

            return ClassConexion.LeerTablaNubeMy(qSelect);
        }
        #endregion Citas //Aqui se definen los procedimientos que se van a usar en la clase

        #region CitasDetalle

        /// <summary>
        /// Inserta los productos o servicios que solicito el cliente en la cita
        /// </summary>
        /// <param name="IdCita">Numero de la cita que se busca en las citas</param>
        /// <param name="IdSucursal">Sucursal en la que se encuentra esa cita</param>
        /// <param name="Cantidad">Numero de la cantidad de productos que se quieren servir</param>
        /// <param name="Codigo">Codigo del articulo o servicio que solicito el cliente</param>
        /// <param name="CodigoAlterno">Codigo alterno del articulo o servicio que solicito el cliente</param>
        /// <param name="Descripcion">Nombre del articulo o servicio que solicito el cliente</param>
        /// <param name="TiempoUnitario">Tiempo de duracion del articulo o servicio que solicito el cliente</param>
        /// <param name="UM">Unidad de medida del articulo o servicio</param>
        /// <param name="CostoM1">Costo del articulo o servicio</param>
        /// <param name="Margen">Descuento del articulo o servicio</param>
        /// <param name="PrecioReal">Precio antes del descuento</param>
        /// <param name="Descuento">Descuento del precio del articulo o servicio</param>
        /// <param name="DescuentoImporte">Descuento en decimales del precio del articulo o servicio</param>
        /// <param name="CostoFinal">Precio final de la venta del articulo o servicio</param>
        /// <param name="Precio">Precio para venta</param>
        /// <param name="Importe">Precio para venta * la cantidad de venta del articulo</param>
        /// <param name="TiempoImporte">Tiempo del articulo * la cantidad de venta del articulo</param>
        /// <param name="IdArticulo">Id del articulo o servicio</param>
        /// <param name="Comisionable">Es para si es comisionable o no</param>
        public Boolean InsertCitaDetalle(Int64 IdCita, Int32 IdSucursal, decimal Cantidad, String Codigo, String CodigoAlterno, String Descripcion, Int32 TiempoUnitario, String UM,
                                String CostoM1, String Margen, String PrecioReal, String Descuento, String DescuentoImporte, String CostoFinal, decimal Precio, decimal Importe, Int32 TiempoImporte,
                                Int32 IdArticulo, Int32 Comisionable)
        {
            // Each call adds one line. Calling it twice for the same article gives two lines,
            // because nothing here checks for duplicates.
            SqlCommand cmdInsert = new SqlCommand(
              "INSERT citasdetalle "
            + "(detc_idcita, "
            + "detc_idsucursal, "
            + "detc_cantidad, "
            + "detc_codigo, "
            + "detc_codigoalterno, "
            + "detc_descripcion, "
            + "detc_tiempounitario, "
            + "detc_um, "
            + "detc_costom1, "
            + "detc_margen, "
            + "detc_precioreal, "
            + "detc_descuento, "
            + "detc_descuentoimporte, "
            + "detc_costofinal, "
            + "detc_precio, "
            + "detc_importe, "
            + "detc_tiempoimporte, "
            + "detc_idarticulo, "
            + "detc_comisionable) "
            + "VALUES "
            + "(@detc_idcita, "
            + "@detc_idsucursal, "
            + "@detc_cantidad, "
            + "@detc_codigo, "
            + "@detc_codigoalterno, "
            + "@detc_descripcion, "
            + "@detc_tiempounitario, "
            + "@detc_um, "
            + "@detc_costom1, "
            + "@detc_margen, "
            + "@detc_precioreal, "
            + "@detc_descuento, "
            + "@detc_descuentoimporte, "
            + "@detc_costofinal, "
            + "@detc_precio, "
            + "@detc_importe, "
            + "@detc_tiempoimporte, "
            + "@detc_idarticulo, "
            + "@detc_comisionable)"
            );
            cmdInsert.Parameters.AddWithValue("@detc_idcita", IdCita);
            cmdInsert.Parameters.AddWithValue("@detc_idsucursal", IdSucursal);
            cmdInsert.Parameters.AddWithValue("@detc_cantidad", Cantidad);
            cmdInsert.Parameters.AddWithValue("@detc_codigo", Codigo);
            cmdInsert.Parameters.AddWithValue("@detc_codigoalterno", CodigoAlterno);
            cmdInsert.Parameters.AddWithValue("@detc_descripcion", Descripcion);
            cmdInsert.Parameters.AddWithValue("@detc_tiempounitario", TiempoUnitario);
            cmdInsert.Parameters.AddWithValue("@detc_um", UM);
            // Cost, margin, real price, discount and final cost are stored as the strings given.
            // Only Cantidad, Precio and Importe are passed as decimal.
            cmdInsert.Parameters.AddWithValue("@detc_costom1", CostoM1);
            cmdInsert.Parameters.AddWithValue("@detc_margen", Margen);
            cmdInsert.Parameters.AddWithValue("@detc_precioreal", PrecioReal);
            cmdInsert.Parameters.AddWithValue("@detc_descuento", Descuento);
            cmdInsert.Parameters.AddWithValue("@detc_descuentoimporte", DescuentoImporte);
            cmdInsert.Parameters.AddWithValue("@detc_costofinal", CostoFinal);
            cmdInsert.Parameters.AddWithValue("@detc_precio", Precio);
            // Importe is expected to be Precio times Cantidad, and TiempoImporte to be
            // TiempoUnitario times Cantidad. For example, 2 units at 150 each with 30 minutes each
            // give 300 and 60. None of these values is recalculated here.
            cmdInsert.Parameters.AddWithValue("@detc_importe", Importe);
            cmdInsert.Parameters.AddWithValue("@detc_tiempoimporte", TiempoImporte);
            cmdInsert.Parameters.AddWithValue("@detc_idarticulo", IdArticulo);
            cmdInsert.Parameters.AddWithValue("@detc_comisionable", Comisionable);

            return ClassConexion.EjecutarComandoNube(cmdInsert); //Guarda los datos en la base
        }

        /// <summary>
        /// Borra los detalles de una cita que se le encuentra en las citas los productos o servicios que solicito el cliente 
        /// </summary>
        /// <param name="IdCita">Numero de la cita que se busca en las citas</param>
        /// <param name="IdSucursal">Sucursal en la que se encuentra esa cita</param>
        public Boolean BorrarCitaDetalle(Int64 IdCita, Int32 IdSucursal)
        {
            // Removes every detail line of the appointment at once. To rewrite the lines, call
            // this first and then InsertCitaDetalle again for each one.
            SqlCommand cmdDelete = new SqlCommand(
              "DELETE FROM citasdetalle "
            + "WHERE detc_idcita = @detc_idcita "
            + " AND detc_idsucursal = @detc_idsucursal ");
            cmdDelete.Parameters.AddWithValue("@detc_idcita", IdCita);
            cmdDelete.Parameters.AddWithValue("@detc_idsucursal", IdSucursal);

            return ClassConexion.EjecutarComandoNube(cmdDelete);
        }

        /// <summary>
        /// Devuelve la informacion de los detalles de una cita
        /// </summary>
        /// <param name="IdCita">Numero de la cita que se busca en las citas</param>
        /// <param name="IdSucursal">Sucursal en la que se encuentra esa cita</param>
        public DataTable LeerCitaDetalle(Int64 IdCita, Int32 IdSucursal)
        {
            // Returns all detail lines of one appointment, with no defined order.
            String qSelect = "SELECT * ";
            qSelect += "FROM citasdetalle ";
            qSelect += "WHERE detc_idcita = " + IdCita.ToString();
            qSelect += " AND detc_idsucursal = " + IdSucursal.ToString();

            return ClassConexion.LeerTablaNube(qSelect);
        }

        #endregion CitasDetalle
    }
}
