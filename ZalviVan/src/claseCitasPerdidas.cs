/*
 * Stores and queries missed appointments in the citasperdidas table, and their line items in
 * citasperdidasdetalle, with every database call going through the claseConexion instance held in
 * ClassConexion. Writes build parameterised SqlCommand objects and pass them to
 * EjecutarComandoNube. Reads put the key values straight into SQL text for LeerTablaNube. The
 * constructor that takes an id and a branch calls LeerCita and copies the returned row into the
 * private fields, so such an object is a snapshot of the stored header. A header and its lines
 * share the pair of appointment id and branch id, and BorrarCita and BorrarCitaDetalle each delete
 * from their own table only.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Data;

namespace ZalviVan
{
    public class claseCitasPerdidas
    {
        /// <summary>
        /// These fields mirror the citasperdidas columns and are filled only by the reading
        /// constructor; with the parameterless constructor, or when no row is found, they keep the
        /// defaults set here.
        /// </summary>
        private long _IdCita;
        private int _IdSucursal;
        private int _IdTerminal;
        private int _Tipo;
        private int _Reagendado;
        /// <summary>
        /// _Fecha and _FechaAlta start at the fixed 1900 value, so an object whose row was not read
        /// carries that value instead of a stored date.
        /// </summary>
        private DateTime _Fecha = new DateTime(1900, 1, 1);
        private DateTime _FechaAlta = new DateTime(1900, 1, 1);
        private int _RenglonHora;
        private string _Hora = string.Empty;
        private string _HoraLlegada = string.Empty;
        /// <summary>
        /// _Puntualidad and _Puntualidadint are both read from cit_puntualidad, as a bool and as an
        /// int; _Tiempo and _Tiempoint are read the same way from cit_tiempo.
        /// </summary>
        private bool _Puntualidad;
        private int _Puntualidadint;
        private string _Tiempo = string.Empty;
        private int _Tiempoint;
        private string _Servicios = string.Empty;
        private decimal _Saldo;
        private int _IdCliente;
        private string _Cliente = string.Empty;
        private int _IdEmpleado;
        private string _Empleado = string.Empty;
        private int _IdUsuario;
        private string _Usuario = string.Empty;
        private int _IdArea;
        private string _Area = string.Empty;
        private int _IdRecurso;
        private string _Recurso = string.Empty;

        /// <summary>
        /// Each object creates its own connection helper, and every query in the class uses it.
        /// </summary>
        claseConexion ClassConexion = new claseConexion();
        claseAssorted ClassAssorted = new claseAssorted();

        public claseCitasPerdidas()
        { }

        /// <summary>
        /// Loads the row through LeerCita. When the table is null or has no rows, the fields keep
        /// their defaults. When several rows come back, the loop overwrites the fields on each
        /// pass, so the last row wins.
        /// </summary>
        public claseCitasPerdidas(long IdCita, int IdSucursal)
        {
            DataTable DT_Datos = LeerCita(IdCita, IdSucursal);

            if (DT_Datos != null)
            {
                foreach (DataRow DR_Datos in DT_Datos.Rows)
                {
                    // Convert throws on DBNull for the numeric, date and bool columns, so a NULL
                    // in any of them stops the constructor; the text columns go through ToString,
                    // which turns DBNull into an empty string.
                    _IdCita = Convert.ToInt64(DR_Datos["cit_id"]);
                    _IdSucursal = Convert.ToInt32(DR_Datos["cit_idsucursal"]);
                    _IdTerminal = Convert.ToInt32(DR_Datos["cit_idterminal"]);
                    _Tipo = Convert.ToInt32(DR_Datos["cit_tipo"]);
                    _Reagendado = Convert.ToInt32(DR_Datos["cit_reagendado"]);
                    _Fecha = Convert.ToDateTime(DR_Datos["cit_fecha"]);
                    _FechaAlta = Convert.ToDateTime(DR_Datos["cit_fechaalta"]);
                    _RenglonHora = Convert.ToInt32(DR_Datos["cit_renglonhora"]);
                    _Hora = DR_Datos["cit_hora"].ToString();
                    _HoraLlegada = DR_Datos["cit_horallegada"].ToString();
                    // Convert.ToBoolean maps any non-zero number to true. A stored 1 gives
                    // _Puntualidad true and _Puntualidadint 1, and a stored 0 gives false and 0.
                    _Puntualidad = Convert.ToBoolean(DR_Datos["cit_puntualidad"]);
                    _Puntualidadint = Convert.ToInt32(DR_Datos["cit_puntualidad"]);
                    _Tiempo = DR_Datos["cit_tiempo"].ToString();
                    // For a stored 45, _Tiempo holds the text "45" and _Tiempoint holds the number
                    // 45.
                    _Tiempoint = Convert.ToInt32(DR_Datos["cit_tiempo"]);
                    _Servicios = DR_Datos["cit_servicios"].ToString();
                    _Saldo = Convert.ToDecimal(DR_Datos["cit_saldo"]);
                    _IdCliente = Convert.ToInt32(DR_Datos["cit_idcliente"]);
                    _Cliente = DR_Datos["cit_nombrecliente"].ToString();
                    _IdEmpleado = Convert.ToInt32(DR_Datos["cit_idempleado"]);
                    _Empleado = DR_Datos["cit_nombreempleado"].ToString();
                    _IdUsuario = Convert.ToInt32(DR_Datos["cit_idusuario"]);
                    _Usuario = DR_Datos["cit_nombreusuario"].ToString();
                    _IdArea = Convert.ToInt32(DR_Datos["cit_idarea"]);
                    _Area = DR_Datos["cit_nombrearea"].ToString();
                    _IdRecurso = Convert.ToInt32(DR_Datos["cit_idrecurso"]);
                    _Recurso = DR_Datos["cit_nombrerecurso"].ToString();
                }
            }
        }
        /// <summary>
        /// Inserts one header row whose cit_id is supplied by the caller; nothing in this statement
        /// generates the id. Puntualidad and Tiempo arrive as int, while the reading constructor
        /// keeps extra bool and string forms of them. Returns whatever EjecutarComandoNube reports
        /// for the command.
        /// </summary>
        public bool InsertCita(long IdCita, int IdSucursal, int IdTerminal, int Tipo, int Reagendado, DateTime Fecha, DateTime FechaAlta,
                               int RenglonHora, string Hora, string HoraLlegada, int Puntualidad, int Tiempo, string Servicios, decimal Saldo, int IdCliente, string Cliente,
                               int IdEmpleado, string Empleado, int IdUsuario, string Usuario, int IdArea, string Area, int IdRecurso, string Recurso)
        {
            // The column list and the VALUES list are matched by position. A new column needs an
            // entry at the same place in both lists, plus a matching AddWithValue below.
            SqlCommand Comando = new SqlCommand("INSERT citasperdidas " +
                                                 "(cit_id, " +
                                                 "cit_idsucursal, " +
                                                 "cit_idterminal, " +
                                                 "cit_tipo, " +
                                                 "cit_reagendado, " +
                                                 "cit_fecha, " +
                                                 "cit_fechaalta, " +
                                                 "cit_renglonhora, " +
                                                 "cit_hora, " +
                                                 "cit_horallegada, " +
                                                 "cit_puntualidad, " +
                                                 "cit_tiempo, " +
                                                 "cit_servicios, " +
                                                 "cit_saldo, " +
                                                 "cit_idcliente, " +
                                                 "cit_nombrecliente, " +
                                                 "cit_idempleado, " +
                                                 "cit_nombreempleado, " +
                                                 "cit_idusuario, " +
                                                 "cit_nombreusuario, " +
                                                 "cit_idarea, " +
                                                 "cit_nombrearea, " +
                                                 "cit_idrecurso, " +
                                                 "cit_nombrerecurso) " +
                                                 "VALUES " +
                                                 "(@cit_id, " +
                                                 "@cit_idsucursal, " +
                                                 "@cit_idterminal, " +
                                                 "@cit_tipo, " +
                                                 "@cit_reagendado, " +
                                                 "@cit_fecha, " +
                                                 "@cit_fechaalta, " +
                                                 "@cit_renglonhora, " +
                                                 "@cit_hora, " +
                                                 "@cit_horallegada, " +
                                                 "@cit_puntualidad, " +
                                                 "@cit_tiempo, " +
                                                 "@cit_servicios, " +
                                                 "@cit_saldo, " +
                                                 "@cit_idcliente, " +
                                                 "@cit_nombrecliente, " +
                                                 "@cit_idempleado, " +
                                                 "@cit_nombreempleado, " +
                                                 "@cit_idusuario, " +
                                                 "@cit_nombreusuario, " +
                                                 "@cit_idarea, " +
                                                 "@cit_nombrearea, " +
                                                 "@cit_idrecurso, " +
                                                 "@cit_nombrerecurso)");

            // AddWithValue infers each SQL type from the CLR value: long, int, DateTime, decimal
            // or string here. SqlClient treats a parameter whose value is null as not supplied, so
            // a blank name must be passed as an empty string, not null.
            Comando.Parameters.AddWithValue("@cit_id", IdCita);
            Comando.Parameters.AddWithValue("@cit_idsucursal", IdSucursal);
            Comando.Parameters.AddWithValue("@cit_idterminal", IdTerminal);
            Comando.Parameters.AddWithValue("@cit_tipo", Tipo);
            Comando.Parameters.AddWithValue("@cit_reagendado", Reagendado);
            Comando.Parameters.AddWithValue("@cit_fecha", Fecha);
            Comando.Parameters.AddWithValue("@cit_fechaalta", FechaAlta);
            Comando.Parameters.AddWithValue("@cit_renglonhora", RenglonHora);
            Comando.Parameters.AddWithValue("@cit_hora", Hora);
            Comando.Parameters.AddWithValue("@cit_horallegada", HoraLlegada);
            Comando.Parameters.AddWithValue("@cit_puntualidad", Puntualidad);
            Comando.Parameters.AddWithValue("@cit_tiempo", Tiempo);
            Comando.Parameters.AddWithValue("@cit_servicios", Servicios);
            Comando.Parameters.AddWithValue("@cit_saldo", Saldo);
            Comando.Parameters.AddWithValue("@cit_idcliente", IdCliente);
            Comando.Parameters.AddWithValue("@cit_nombrecliente", Cliente);
            Comando.Parameters.AddWithValue("@cit_idempleado", IdEmpleado);
            Comando.Parameters.AddWithValue("@cit_nombreempleado", Empleado);
            Comando.Parameters.AddWithValue("@cit_idusuario", IdUsuario);
            Comando.Parameters.AddWithValue("@cit_nombreusuario", Usuario);
            Comando.Parameters.AddWithValue("@cit_idarea", IdArea);
            Comando.Parameters.AddWithValue("@cit_nombrearea", Area);
            Comando.Parameters.AddWithValue("@cit_idrecurso", IdRecurso);
            Comando.Parameters.AddWithValue("@cit_nombrerecurso", Recurso);

            return ClassConexion.EjecutarComandoNube(Comando);
        }
        /// <summary>
        /// This statement touches only citasperdidas. The lines in citasperdidasdetalle under the
        /// same id and branch are deleted by BorrarCitaDetalle.
        /// </summary>
        public bool BorrarCita(long IdCita, int IdSucursal)
        {
            SqlCommand Comando = new SqlCommand("DELETE FROM citasperdidas " +
                                                 "WHERE cit_id = @cit_id " +
                                                 " AND cit_idsucursal = @cit_idsucursal ");

            Comando.Parameters.AddWithValue("@cit_id", IdCita);
            Comando.Parameters.AddWithValue("@cit_idsucursal", IdSucursal);
            return ClassConexion.EjecutarComandoNube(Comando);
        }
        /// <summary>
        /// Appends the two numbers as plain digits, with no quoting. It selects every column
        /// because the constructor reads each column by name, so narrowing the column list would
        /// break that constructor.
        /// </summary>
        public DataTable LeerCita(long IdCita, int IdSucursal)
        {
            string SQLCommand = "SELECT * ";
            SQLCommand = SQLCommand + "FROM citasperdidas ";
            SQLCommand = SQLCommand + "WHERE cit_id = " + IdCita.ToString();
            SQLCommand = SQLCommand + " AND cit_idsucursal = " + IdSucursal.ToString();

            return ClassConexion.LeerTablaNube(SQLCommand);
        }
        /// <summary>
        /// Looks up the id of an employee's missed appointment for a given hour row on a given day
        /// in a branch. Only the date part counts: Fecha is formatted as yyyy-MM-dd and compared
        /// with DATE(cit_fecha), so its time of day is ignored.
        /// </summary>
        public long LeerIdCita(int IdSucursal, int RenglonHora, DateTime Fecha, int IdEmpleado)
        {
            long Resultado = 0;

            string SQLCommand = "SELECT ";
            SQLCommand = SQLCommand + "cit_id ";
            SQLCommand = SQLCommand + "FROM citasperdidas ";
            SQLCommand = SQLCommand + "WHERE cit_idsucursal = " + IdSucursal.ToString();
            SQLCommand = SQLCommand + " AND cit_renglonhora = " + RenglonHora.ToString();
            SQLCommand = SQLCommand + " AND DATE(cit_fecha) = '" + Fecha.ToString("yyyy-MM-dd") + "' ";
            SQLCommand = SQLCommand + " AND cit_idempleado = " + IdEmpleado.ToString();

            // Any exception leaves the result at 0. No matching row makes Rows[0] throw, and a
            // NULL cit_id makes Convert throw. When several rows match, the first row returned
            // supplies the id.
            try
            {
                Resultado = Convert.ToInt64(ClassConexion.LeerTablaNube(SQLCommand).Rows[0]["cit_id"]);
            }
            catch (Exception)
            { }

            return Resultado;
        }
        /// <summary>
        /// Returns the highest cit_id across all branches, because the query has no branch filter.
        /// </summary>
        public long UltimaCitaIngresada()
        {
            long Resultado = 0;
            string SQLCommand = "SELECT ";
            SQLCommand = SQLCommand + "MAX(cit_id) AS cit_id ";
            SQLCommand = SQLCommand + "FROM citasperdidas";

            // On an empty table, MAX yields one row holding NULL; Convert.ToInt64 throws on it and
            // the catch keeps 0. With ids 3, 7 and 12 stored, the result is 12.
            try
            {
                Resultado = Convert.ToInt64(ClassConexion.LeerTablaNube(SQLCommand).Rows[0]["cit_id"]);
            }
            catch (Exception)
            { }
            return Resultado;
        }
        /// <summary>
        /// Reports whether the employee already has a missed appointment with exactly this Hora
        /// text on this date in the branch. It matches on cit_hora, whereas LeerIdCita matches on
        /// cit_renglonhora.
        /// </summary>
        public bool FechaOcupada(int IdSucursal, string Hora, DateTime Fecha, int IdEmpleado)
        {
            // Starting at true means any failure of the query reports the slot as taken.
            bool Resultado = true;

            string SQLCommand = "SELECT ";
            SQLCommand = SQLCommand + "cit_id ";
            SQLCommand = SQLCommand + "FROM citasperdidas ";
            SQLCommand = SQLCommand + "WHERE cit_idsucursal = " + IdSucursal.ToString();
            // A null Hora becomes an empty string, then each backslash and each single quote is
            // doubled before the text goes between quotes. A value such as 10:00 passes through
            // unchanged.
            SQLCommand = SQLCommand + " AND cit_hora = '" + (Hora ?? string.Empty).Replace("\\", "\\\\").Replace("'", "''") + "' ";
            SQLCommand = SQLCommand + " AND DATE(cit_fecha) = '" + Fecha.ToString("yyyy-MM-dd") + "' ";
            SQLCommand = SQLCommand + " AND cit_idempleado = " + IdEmpleado.ToString();

            try
            {
                // Converting the row count to bool gives false for 0 and true for any positive
                // count, so 2 duplicate rows still give true.
                Resultado = Convert.ToBoolean(ClassConexion.LeerTablaNube(SQLCommand).Rows.Count);
            }
            catch (Exception)
            { }

            return Resultado;
        }
        /// <summary>
        /// Lists a branch's missed appointments for one day. An IdArea of 0 or less drops the area
        /// filter and returns every area. There is no ORDER BY, so row order is left to the
        /// database.
        /// </summary>
        public DataTable BuscarCitas(int IdSucursal, DateTime Fecha, int IdArea)
        {
            string SQLCommand = "SELECT * ";
            SQLCommand = SQLCommand + "FROM citasperdidas  ";
            SQLCommand = SQLCommand + "WHERE cit_idsucursal = " + IdSucursal.ToString();
            SQLCommand = SQLCommand + " AND DATE(cit_fecha) = '" + Fecha.ToString("yyyy-MM-dd") + "'";

            if (IdArea > 0)
            {
                SQLCommand = SQLCommand + " AND cit_idarea = " + IdArea.ToString();
            }

            return ClassConexion.LeerTablaNube(SQLCommand);
        }
        /// <summary>
        /// Both ends are inclusive at the date level, because the yyyy-MM-dd format drops the times
        /// of FechaInicio and FechaFin. Passing the same day for both returns that whole day, and a
        /// start after the end returns no rows. Rows come sorted by date, then by hour.
        /// </summary>
        public DataTable BuscarCitasRango(int IdSucursal, DateTime FechaInicio, DateTime FechaFin, int IdEmpleado)
        {
            string SQLCommand = "SELECT * ";
            SQLCommand = SQLCommand + "FROM citasperdidas ";
            SQLCommand = SQLCommand + "WHERE cit_idsucursal = " + IdSucursal.ToString();
            SQLCommand = SQLCommand + " AND cit_idempleado = " + IdEmpleado.ToString();
            SQLCommand = SQLCommand + " AND DATE(cit_fecha) >= '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
            SQLCommand = SQLCommand + " AND DATE(cit_fecha) <= '" + FechaFin.ToString("yyyy-MM-dd") + "' ";
            SQLCommand = SQLCommand + " ORDER BY cit_fecha ASC, cit_hora ASC";

            return ClassConexion.LeerTablaNube(SQLCommand);
        }
        /// <summary>
        /// Mes is compared with MONTH(cit_fecha), so only 1 to 12 can match and any other value
        /// returns no rows. Anio and Mes are sent as quoted text.
        /// </summary>
        public DataTable BuscarCitasMes(int IdSucursal, int Anio, int Mes, int IdEmpleado)
        {
            string SQLCommand = "SELECT * ";
            SQLCommand = SQLCommand + "FROM citasperdidas  ";
            SQLCommand = SQLCommand + "WHERE cit_idsucursal = " + IdSucursal.ToString();
            SQLCommand = SQLCommand + " AND cit_idempleado = " + IdEmpleado.ToString();
            SQLCommand = SQLCommand + " AND YEAR(cit_fecha) = '" + Anio.ToString() + "' ";
            SQLCommand = SQLCommand + " AND MONTH(cit_fecha) = '" + Mes.ToString() + "' ";
            SQLCommand = SQLCommand + " ORDER BY cit_fecha ASC, cit_hora ASC";

            return ClassConexion.LeerTablaNube(SQLCommand);
        }
        /// <summary>
        /// An IdSucursal of 0 or less removes the branch filter and returns the client's missed
        /// appointments from every branch, newest date first.
        /// </summary>
        public DataTable LeerCitasDeCliente(int IdSucursal, int IdCliente)
        {
            string SQLCommand = "SELECT * ";
            SQLCommand = SQLCommand + "FROM citasperdidas ";
            SQLCommand = SQLCommand + "WHERE cit_idcliente = " + IdCliente.ToString();
            if (IdSucursal > 0)
            {
                SQLCommand = SQLCommand + " AND cit_idsucursal = " + IdSucursal.ToString();
            }
            SQLCommand = SQLCommand + " ORDER BY cit_fecha DESC";

            return ClassConexion.LeerTablaNube(SQLCommand);
        }
        /// <summary>
        /// Uses the same one-day filter as BuscarCitas, but narrows it to one employee instead of
        /// an area, and sets no ordering.
        /// </summary>
        public DataTable BuscarCitasDeEmpleado(int IdSucursal, DateTime Fecha, int IdEmpleado)
        {
            string SQLCommand = "SELECT * ";
            SQLCommand = SQLCommand + "FROM citasperdidas ";
            SQLCommand = SQLCommand + "WHERE cit_idsucursal = " + IdSucursal.ToString();
            SQLCommand = SQLCommand + " AND DATE(cit_fecha) = '" + Fecha.ToString("yyyy-MM-dd") + "'";
            SQLCommand = SQLCommand + " AND cit_idempleado = " + IdEmpleado.ToString();

            return ClassConexion.LeerTablaNube(SQLCommand);
        }

        /// <summary>
        /// Adds one line item to a missed appointment. LeerCitaDetalle and BorrarCitaDetalle find
        /// lines by the same pair of detc_idcita and detc_idsucursal. Quantity, costs, margin,
        /// discounts, prices and amounts arrive as strings and are sent as text parameters, so
        /// their format is whatever the caller built; the two times, the article id and
        /// Comisionable go as int.
        /// </summary>
        public bool InsertCitaDetalle(long IdCita, int IdSucursal, string Cantidad, string Codigo, string CodigoAlterno, string Descripcion, int TiempoUnitario,
                                      string UM, string CostoM1, string Margen, string PrecioReal, string Descuento, string DescuentoImporte, 
                                      string CostoFinal, string Precio, string Importe, int TiempoImporte, int IdArticulo, int Comisionable)
        {
            // As in InsertCita, the columns and the VALUES pair up by position.
            SqlCommand Comando = new SqlCommand("INSERT citasperdidasdetalle " +
                                                 "(detc_idcita, " +
                                                 "detc_idsucursal, " +
                                                 "detc_cantidad, " +
                                                 "detc_codigo, " +
                                                 "detc_codigoalterno, " +
                                                 "detc_descripcion, " +
                                                 "detc_tiempounitario, " +
                                                 "detc_um, " +
                                                 "detc_costom1, " +
                                                 "detc_margen, " +
                                                 "detc_precioreal, " +
                                                 "detc_descuento, " +
                                                 "detc_descuentoimporte, " +
                                                 "detc_costofinal, " +
                                                 "detc_precio, " +
                                                 "detc_importe, " +
                                                 "detc_tiempoimporte, " +
                                                 "detc_idarticulo, " +
                                                 "detc_comisionable) " +
                                                 "VALUES " +
                                                 "(@detc_idcita, " +
                                                 "@detc_idsucursal, " +
                                                 "@detc_cantidad, " +
                                                 "@detc_codigo, " +
                                                 "@detc_codigoalterno, " +
                                                 "@detc_descripcion, " +
                                                 "@detc_tiempounitario, " +
                                                 "@detc_um, " +
                                                 "@detc_costom1, " +
                                                 "@detc_margen, " +
                                                 "@detc_precioreal, " +
                                                 "@detc_descuento, " +
                                                 "@detc_descuentoimporte, " +
                                                 "@detc_costofinal, " +
                                                 "@detc_precio, " +
                                                 "@detc_importe, " +
                                                 "@detc_tiempoimporte, " +
                                                 "@detc_idarticulo, " +
                                                 "@detc_comisionable)");

            Comando.Parameters.AddWithValue("@detc_idcita", IdCita);
            Comando.Parameters.AddWithValue("@detc_idsucursal", IdSucursal);
            Comando.Parameters.AddWithValue("@detc_cantidad", Cantidad);
            Comando.Parameters.AddWithValue("@detc_codigo", Codigo);
            Comando.Parameters.AddWithValue("@detc_codigoalterno", CodigoAlterno);
            Comando.Parameters.AddWithValue("@detc_descripcion", Descripcion);
            Comando.Parameters.AddWithValue("@detc_tiempounitario", TiempoUnitario);
            Comando.Parameters.AddWithValue("@detc_um", UM);
            Comando.Parameters.AddWithValue("@detc_costom1", CostoM1);
            Comando.Parameters.AddWithValue("@detc_margen", Margen);
            Comando.Parameters.AddWithValue("@detc_precioreal", PrecioReal);
            Comando.Parameters.AddWithValue("@detc_descuento", Descuento);
            Comando.Parameters.AddWithValue("@detc_descuentoimporte", DescuentoImporte);
            Comando.Parameters.AddWithValue("@detc_costofinal", CostoFinal);
            Comando.Parameters.AddWithValue("@detc_precio", Precio);
            Comando.Parameters.AddWithValue("@detc_importe", Importe);
            Comando.Parameters.AddWithValue("@detc_tiempoimporte", TiempoImporte);
            Comando.Parameters.AddWithValue("@detc_idarticulo", IdArticulo);
            Comando.Parameters.AddWithValue("@detc_comisionable", Comisionable);

            return ClassConexion.EjecutarComandoNube(Comando);
        }
        /// <summary>
        /// Deletes every line stored under this appointment id and branch in a single statement.
        /// </summary>
        public bool BorrarCitaDetalle(long IdCita, int IdSucursal)
        {
            SqlCommand Comando = new SqlCommand("DELETE FROM citasperdidasdetalle " +
                                          "WHERE detc_idcita = @detc_idcita " +
                                          " AND detc_idsucursal = @detc_idsucursal ");

            Comando.Parameters.AddWithValue("@detc_idcita", IdCita);
            Comando.Parameters.AddWithValue("@detc_idsucursal", IdSucursal);
            return ClassConexion.EjecutarComandoNube(Comando);
        }
        /// <summary>
        /// Returns all line items of one appointment. With no ORDER BY, they come in whatever order
        /// the database returns.
        /// </summary>
        public DataTable LeerCitaDetalle(long IdCita, int IdSucursal)
        {
            string SQLCommand = "SELECT * ";
            SQLCommand = SQLCommand + "FROM citasperdidasdetalle ";
            SQLCommand = SQLCommand + "WHERE detc_idcita = " + IdCita.ToString();
            SQLCommand = SQLCommand + " AND detc_idsucursal = " + IdSucursal.ToString();

            return ClassConexion.LeerTablaNube(SQLCommand);
        }
    }
}
