/*
 * Stores and queries records of the citasperdidas table and its line-item table
 * citasperdidasdetalle through one claseConexion instance. Writes are built as SqlCommand objects
 * with named parameters and handed to EjecutarComandoNube, which returns a Boolean. Reads are
 * built as SQL text, with the numeric and date values written straight into the string, and passed
 * to LeerTablaNube, which returns a DataTable. A header row and its detail rows share the key pair
 * of cita id and sucursal id, and each table is inserted into and deleted from by its own method.
 * The id lookups catch every exception and return a fixed fallback value instead.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data;
using MySql.Data.MySqlClient;
using System.Windows.Forms;


namespace PelbeLix
{
    /// <summary>
    /// Each instance creates its own claseConexion and claseAssorted. The private fields keep their
    /// initial values unless the (IdCita, IdSucursal) constructor finds a row.
    /// </summary>
    class claseCitasPerdidasNube
    {
        #region "Variables"
        long _IdCita = 0;
        int _IdSucursal = 0;
        int _IdTerminal = 0;
        int _Tipo = 0;
        int _Reagendado = 0;
        /// <summary>
        /// Both dates keep this initial year-1900 value when no row is loaded, so that value is
        /// what an unloaded instance reports.
        /// </summary>
        DateTime _Fecha = new DateTime(1900, 1, 1);
        DateTime _FechaAlta = new DateTime(1900, 1, 1);
        int _RenglonHora = 0;
        String _Hora = String.Empty;
        String _HoraLlegada = String.Empty;
        /// <summary>
        /// _Puntualidad and _Puntualidadint both come from the cit_puntualidad column, once as a
        /// Boolean (any nonzero value gives true) and once as its integer. _Tiempo and _Tiempoint
        /// likewise hold cit_tiempo as text and as a number.
        /// </summary>
        Boolean _Puntualidad = false;
        int _Puntualidadint = 0;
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
        /// Every query and command below runs through this object's LeerTablaNube or
        /// EjecutarComandoNube.
        /// </summary>
        claseConexion ClassConexion = new claseConexion();
        claseAssorted ClassAssorted = new claseAssorted();

        #endregion

        #region "Constructores"
        public claseCitasPerdidasNube()
        {

        }

        /// <summary>
        /// Loads one cita header through LeerCita and copies its columns into the private fields.
        /// It does not load the detail lines; LeerCitaDetalle returns those separately.
        /// </summary>
        public claseCitasPerdidasNube(long IdCita, int IdSucursal)
        {
            DataTable TablaDatos = LeerCita(IdCita, IdSucursal);

            // A null table leaves every field at its initial value. An empty table does the same,
            // because the loop body never runs.
            if (TablaDatos != null)
            {

                // If more than one row matches the key pair, each row overwrites the fields in
                // turn and the last row wins.
                foreach (DataRow FilaDatos in TablaDatos.Rows)
                {
                    // Convert throws on a DBNull in any numeric, date or Boolean column, so those
                    // columns must hold values for the constructor to finish. The text columns
                    // only go through ToString, which turns DBNull into an empty string.
                    _IdCita = Convert.ToInt64(FilaDatos["cit_id"]);
                    _IdSucursal = Convert.ToInt32(FilaDatos["cit_idsucursal"]);
                    _IdTerminal = Convert.ToInt32(FilaDatos["cit_idterminal"]);
                    _Tipo = Convert.ToInt32(FilaDatos["cit_tipo"]);
                    _Reagendado = Convert.ToInt32(FilaDatos["cit_reagendado"]);
                    _Fecha = Convert.ToDateTime(FilaDatos["cit_fecha"]);
                    _FechaAlta = Convert.ToDateTime(FilaDatos["cit_fechaalta"]);
                    _RenglonHora = Convert.ToInt32(FilaDatos["cit_renglonhora"]);
                    _Hora = FilaDatos["cit_hora"].ToString();
                    _HoraLlegada = FilaDatos["cit_horallegada"].ToString();
                    _Puntualidad = Convert.ToBoolean(FilaDatos["cit_puntualidad"]);
                    _Puntualidadint = Convert.ToInt32(FilaDatos["cit_puntualidad"]);
                    _Tiempo = FilaDatos["cit_tiempo"].ToString();
                    _Tiempoint = Convert.ToInt32(FilaDatos["cit_tiempo"]);
                    _Servicios = FilaDatos["cit_servicios"].ToString();
                    _Saldo = Convert.ToDecimal(FilaDatos["cit_saldo"]);
                    _IdCliente = Convert.ToInt32(FilaDatos["cit_idcliente"]);
                    _Cliente = FilaDatos["cit_nombrecliente"].ToString();
                    _IdEmpleado = Convert.ToInt32(FilaDatos["cit_idempleado"]);
                    _Empleado = FilaDatos["cit_nombreempleado"].ToString();
                    _IdUsuario = Convert.ToInt32(FilaDatos["cit_idusuario"]);
                    _Usuario = FilaDatos["cit_nombreusuario"].ToString();
                    _IdArea = Convert.ToInt32(FilaDatos["cit_idarea"]);
                    _Area = FilaDatos["cit_nombrearea"].ToString();
                    _IdRecurso = Convert.ToInt32(FilaDatos["cit_idrecurso"]);
                    _Recurso = FilaDatos["cit_nombrerecurso"].ToString();
                    
                }
            }
        }

        #endregion

        #region "Metodos"

        /// <summary>
        /// Inserts one header row whose 24 columns match the 24 parameters one for one. The caller
        /// supplies cit_id, so it must choose an id that isn't already used for that sucursal.
        /// </summary>
        public Boolean InsertCita(long IdCita, int IdSucursal, int IdTerminal, int Tipo, int Reagendado,
            DateTime Fecha, DateTime FechaAlta, int RenglonHora, String Hora, String HoraLlegada, int Puntualidad, int Tiempo, String Servicios, decimal Saldo,
            int IdCliente, String Cliente, int IdEmpleado, String Empleado, int IdUsuario, String Usuario, int IdArea, String Area,
            int IdRecurso, String Recurso)
        {
            String sql = "INSERT citasperdidas ";
            sql += "(cit_id, ";
            sql += "cit_idsucursal, ";
            sql += "cit_idterminal, ";
            sql += "cit_tipo, ";
            sql += "cit_reagendado, ";
            sql += "cit_fecha, ";
            sql += "cit_fechaalta, ";
            sql += "cit_renglonhora, ";
            sql += "cit_hora, ";
            sql += "cit_horallegada, ";
            sql += "cit_puntualidad, ";
            sql += "cit_tiempo, ";
            sql += "cit_servicios, ";
            sql += "cit_saldo, ";
            sql += "cit_idcliente, ";
            sql += "cit_nombrecliente, ";
            sql += "cit_idempleado, ";
            sql += "cit_nombreempleado, ";
            sql += "cit_idusuario, ";
            sql += "cit_nombreusuario, ";
            sql += "cit_idarea, ";
            sql += "cit_nombrearea, ";
            sql += "cit_idrecurso, ";
            sql += "cit_nombrerecurso) ";
            sql += "VALUES ";
            sql += "(@cit_id, ";
            sql += "@cit_idsucursal, ";
            sql += "@cit_idterminal, ";
            sql += "@cit_tipo, ";
            sql += "@cit_reagendado, ";
            sql += "@cit_fecha, ";
            sql += "@cit_fechaalta, ";
            sql += "@cit_renglonhora, ";
            sql += "@cit_hora, ";
            sql += "@cit_horallegada, ";
            sql += "@cit_puntualidad, ";
            sql += "@cit_tiempo, ";
            sql += "@cit_servicios, ";
            sql += "@cit_saldo, ";
            sql += "@cit_idcliente, ";
            sql += "@cit_nombrecliente, ";
            sql += "@cit_idempleado, ";
            sql += "@cit_nombreempleado, ";
            sql += "@cit_idusuario, ";
            sql += "@cit_nombreusuario, ";
            sql += "@cit_idarea, ";
            sql += "@cit_nombrearea, ";
            sql += "@cit_idrecurso, ";
            sql += "@cit_nombrerecurso)";

            // The command is created without a connection and handed whole to EjecutarComandoNube,
            // whose Boolean is returned unchanged. Each placeholder in the SQL text must have a
            // parameter of the same name added below.
            SqlCommand com = new SqlCommand(sql);
            com.Parameters.AddWithValue("@cit_id", IdCita);
            com.Parameters.AddWithValue("@cit_idsucursal", IdSucursal);
            com.Parameters.AddWithValue("@cit_idterminal", IdTerminal);
            com.Parameters.AddWithValue("@cit_tipo", Tipo);
            com.Parameters.AddWithValue("@cit_reagendado", Reagendado);
            com.Parameters.AddWithValue("@cit_fecha", Fecha);
            com.Parameters.AddWithValue("@cit_fechaalta", FechaAlta);
            com.Parameters.AddWithValue("@cit_renglonhora", RenglonHora);
            com.Parameters.AddWithValue("@cit_hora", Hora);
            com.Parameters.AddWithValue("@cit_horallegada", HoraLlegada);
            // Puntualidad and Tiempo are written as ints. The constructor reads the same columns
            // back both as an integer and as a Boolean or text.
            com.Parameters.AddWithValue("@cit_puntualidad", Puntualidad);
            com.Parameters.AddWithValue("@cit_tiempo", Tiempo);
            com.Parameters.AddWithValue("@cit_servicios", Servicios);
            com.Parameters.AddWithValue("@cit_saldo", Saldo);
            com.Parameters.AddWithValue("@cit_idcliente", IdCliente);
            com.Parameters.AddWithValue("@cit_nombrecliente", Cliente);
            com.Parameters.AddWithValue("@cit_idempleado", IdEmpleado);
            com.Parameters.AddWithValue("@cit_nombreempleado", Empleado);
            com.Parameters.AddWithValue("@cit_idusuario", IdUsuario);
            com.Parameters.AddWithValue("@cit_nombreusuario", Usuario);
            com.Parameters.AddWithValue("@cit_idarea", IdArea);
            com.Parameters.AddWithValue("@cit_nombrearea", Area);
            com.Parameters.AddWithValue("@cit_idrecurso", IdRecurso);
            com.Parameters.AddWithValue("@cit_nombrerecurso", Recurso);

            return ClassConexion.EjecutarComandoNube(com);

        }

        /// <summary>
        /// Deletes only the header row for the key pair. The detail rows stay until
        /// BorrarCitaDetalle is called with the same IdCita and IdSucursal.
        /// </summary>
        public Boolean BorrarCita(long IdCita, int IdSucursal)
        {
            String sql = "DELETE FROM citasperdidas ";
            sql += "WHERE cit_id = @cit_id ";
            sql += " AND cit_idsucursal = @cit_idsucursal ";

            SqlCommand com = new SqlCommand(sql);
            com.Parameters.AddWithValue("@cit_id", IdCita);
            com.Parameters.AddWithValue("@cit_idsucursal", IdSucursal);

            return ClassConexion.EjecutarComandoNube(com);

        }

        /// <summary>
        /// Returns every column of the rows matching the key pair. The constructor relies on this,
        /// and its null or empty result is passed through as is.
        /// </summary>
        public DataTable LeerCita(long IdCita, int IdSucursal)
        {
            String sql = "SELECT * ";
            sql += "FROM citasperdidas ";
            sql += "WHERE cit_id = " + IdCita.ToString();
            sql += " AND cit_idsucursal = " + IdSucursal.ToString();

            return ClassConexion.LeerTablaNube(sql);
        }

        /// <summary>
        /// Finds the cita booked for an employee at a given row of the schedule on a given day. It
        /// returns 0 when no row matches or when the query fails in any way.
        /// </summary>
        public long LeerIdCita(int IdSucursal, int RenglonHora, DateTime Fecha, int IdEmpleado)
        {
            long IdCita = 0;

            String sql = "SELECT ";
            sql += "cit_id ";
            sql += "FROM citasperdidas ";
            sql += "WHERE cit_idsucursal = " + IdSucursal.ToString();
            sql += " AND cit_renglonhora = " + RenglonHora.ToString();
            // Only the day part of Fecha is written, and DATE() drops the time of the stored
            // value, so any time on that day matches.
            sql += " AND DATE(cit_fecha) = '" + Fecha.ToString("yyyy-MM-dd") + "' ";
            sql += " AND cit_idempleado = " + IdEmpleado.ToString();

            try
            {
                DataTable TablaIdCita = ClassConexion.LeerTablaNube(sql);
                // Rows[0] throws when nothing matches, and the empty catch turns that into the 0
                // result. When several rows match, only the first one the database returns is
                // used.
                IdCita = Convert.ToInt64(TablaIdCita.Rows[0]["cit_id"]);
            }
            catch (Exception ex)
            { }

            return IdCita;
        }

        /// <summary>
        /// Returns the largest cit_id in the whole table, across all sucursales, or 0 when the read
        /// fails.
        /// </summary>
        public long UltimaCitaIngresada()
        {
            long IdCita = 0;

            String sql = "SELECT ";
            sql += "MAX(cit_id) AS cit_id ";
            sql += "FROM citasperdidas";

            try
            {
                DataTable TablaIdCita = ClassConexion.LeerTablaNube(sql);
                // On an empty table MAX yields NULL, so the cell holds DBNull. Convert.ToInt64
                // then throws, and the catch leaves IdCita at 0.
                IdCita = Convert.ToInt64(TablaIdCita.Rows[0]["cit_id"]);
            }
            catch (Exception ex)
            { }

            return IdCita;
        }


        /// <summary>
        /// Reports whether the employee already has a cita at exactly this hour text on this day in
        /// this sucursal.
        /// </summary>
        public Boolean FechaOcupada(int IdSucursal, String Hora, DateTime Fecha, int IdEmpleado)
        {

            // A failed read returns this true value, so an error counts the slot as taken rather
            // than free.
            Boolean Ocupado = true;

            String sql = "SELECT ";
            sql += "cit_id ";
            sql += "FROM citasperdidas ";
            sql += "WHERE cit_idsucursal = " + IdSucursal.ToString();
            // A null Hora is replaced with an empty string before escaping, and the match is an
            // exact string comparison against cit_hora.
            sql += " AND cit_hora = '" + MySqlHelper.EscapeString(Hora ?? String.Empty) + "' ";
            sql += " AND DATE(cit_fecha) = '" + Fecha.ToString("yyyy-MM-dd") + "' ";
            sql += " AND cit_idempleado = " + IdEmpleado.ToString();

            try
            {
                DataTable TablaIdCita = ClassConexion.LeerTablaNube(sql);
                // Converting the row count gives false only for 0 rows; for example, 1 or 3
                // matching rows both give true.
                return Convert.ToBoolean(TablaIdCita.Rows.Count);
            }
            catch (Exception ex)
            {
                return Ocupado;
            }

        }

        /// <summary>
        /// Lists all of a sucursal's citas for one day, with no ORDER BY, so row order depends on
        /// the database.
        /// </summary>
        public DataTable BuscarCitas(int IdSucursal, DateTime Fecha, int IdArea)
        {
            String sql = "SELECT * ";
            sql += "FROM citasperdidas  ";
            sql += "WHERE cit_idsucursal = " + IdSucursal.ToString();
            sql += " AND DATE(cit_fecha) = '" + Fecha.ToString("yyyy-MM-dd") + "'";

            // An IdArea of 0 or less adds no area filter, so every area is returned.
            if (IdArea > 0)
            {
                sql += " AND cit_idarea = " + IdArea.ToString();
            }

            return ClassConexion.LeerTablaNube(sql);
        }

        /// <summary>
        /// Returns one employee's citas between the two days, sorted by day and then by cit_hora.
        /// </summary>
        public DataTable BuscarCitasRango(int IdSucursal, DateTime FechaInicio, DateTime FechaFin, int IdEmpleado)
        {
            String sql = "SELECT * ";
            sql += "FROM citasperdidas ";
            sql += "WHERE cit_idsucursal = " + IdSucursal.ToString();
            sql += " AND cit_idempleado = " + IdEmpleado.ToString();
            // Both ends compare day parts with >= and <=, so the first and last days are included;
            // if FechaInicio is after FechaFin, no row can match.
            sql += " AND DATE(cit_fecha) >= '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
            sql += " AND DATE(cit_fecha) <= '" + FechaFin.ToString("yyyy-MM-dd") + "' ";
            sql += " ORDER BY cit_fecha ASC, cit_hora ASC";

            return ClassConexion.LeerTablaNube(sql);
        }

        /// <summary>
        /// Returns one employee's citas in a calendar month, sorted by date and then by hour.
        /// </summary>
        public DataTable BuscarCitasMes(int IdSucursal, int Anio, int Mes, int IdEmpleado)
        {
            String sql = "SELECT * ";
            sql += "FROM citasperdidas  ";
            sql += "WHERE cit_idsucursal = " + IdSucursal.ToString();
            sql += " AND cit_idempleado = " + IdEmpleado.ToString();
            // Year and month are sent as quoted strings, and MySQL converts them to numbers to
            // compare with YEAR() and MONTH(). Mes is not range-checked, so a value such as 13
            // returns no rows rather than failing.
            sql += " AND YEAR(cit_fecha) = '" + Anio.ToString() + "' ";
            sql += " AND MONTH(cit_fecha) = '" + Mes.ToString() + "' ";
            sql += " ORDER BY cit_fecha ASC, cit_hora ASC";

            return ClassConexion.LeerTablaNube(sql);
        }

        /// <summary>
        /// Returns a client's citas, newest first.
        /// </summary>
        public DataTable LeerCitasDeCliente(int IdSucursal, int IdCliente)
        {
            String sql = "SELECT * ";
            sql += "FROM citasperdidas ";
            sql += "WHERE cit_idcliente = " + IdCliente.ToString();

            // An IdSucursal of 0 or less drops the sucursal filter, so citas from every sucursal
            // are listed.
            if (IdSucursal > 0)
            {
                sql += " AND cit_idsucursal = " + IdSucursal.ToString();
            }

            sql += " ORDER BY cit_fecha DESC";

            return ClassConexion.LeerTablaNube(sql);
        }

        /// <summary>
        /// Same day filter as BuscarCitas, but narrowed to one employee instead of one area, and
        /// also without ordering.
        /// </summary>
        public DataTable BuscarCitasDeEmpleado(int IdSucursal, DateTime Fecha, int IdEmpleado)
        {
            String sql = "SELECT * ";
            sql += "FROM citasperdidas ";
            sql += "WHERE cit_idsucursal = " + IdSucursal.ToString();
            sql += " AND DATE(cit_fecha) = '" + Fecha.ToString("yyyy-MM-dd") + "'";
            sql += " AND cit_idempleado = " + IdEmpleado.ToString();

            return ClassConexion.LeerTablaNube(sql);
        }

        /// <summary>
        /// Inserts one line item under a header. IdCita and IdSucursal must match the header's
        /// cit_id and cit_idsucursal for LeerCitaDetalle and BorrarCitaDetalle to find it later.
        /// Quantities and money values arrive as strings, so their format must be one the database
        /// column accepts.
        /// </summary>
        public Boolean InsertCitaDetalle(long IdCita, int IdSucursal, String Cantidad, String Codigo, String CodigoAlterno, String Descripcion,
            int TiempoUnitario, String UM, String CostoM1, String Margen, String PrecioReal, String Descuento, String DescuentoImporte, String CostoFinal,
            String Precio, String Importe, int TiempoImporte, int IdArticulo, int Comisionable)
        {
            String sql = "INSERT citasperdidasdetalle ";
            sql += "(detc_idcita, ";
            sql += "detc_idsucursal, ";
            sql += "detc_cantidad, ";
            sql += "detc_codigo, ";
            sql += "detc_codigoalterno, ";
            sql += "detc_descripcion, ";
            sql += "detc_tiempounitario, ";
            sql += "detc_um, ";
            sql += "detc_costom1, ";
            sql += "detc_margen, ";
            sql += "detc_precioreal, ";
            sql += "detc_descuento, ";
            sql += "detc_descuentoimporte, ";
            sql += "detc_costofinal, ";
            sql += "detc_precio, ";
            sql += "detc_importe, ";
            sql += "detc_tiempoimporte, ";
            sql += "detc_idarticulo, ";
            sql += "detc_comisionable) ";
            sql += "VALUES ";
            sql += "(@detc_idcita, ";
            sql += "@detc_idsucursal, ";
            sql += "@detc_cantidad, ";
            sql += "@detc_codigo, ";
            sql += "@detc_codigoalterno, ";
            sql += "@detc_descripcion, ";
            sql += "@detc_tiempounitario, ";
            sql += "@detc_um, ";
            sql += "@detc_costom1, ";
            sql += "@detc_margen, ";
            sql += "@detc_precioreal, ";
            sql += "@detc_descuento, ";
            sql += "@detc_descuentoimporte, ";
            sql += "@detc_costofinal, ";
            sql += "@detc_precio, ";
            sql += "@detc_importe, ";
            sql += "@detc_tiempoimporte, ";
            sql += "@detc_idarticulo, ";
            sql += "@detc_comisionable)";

            // AddWithValue takes each parameter's type from the .NET value, so the string amounts
            // are sent as text and the database does the conversion.
            SqlCommand com = new SqlCommand(sql);
            com.Parameters.AddWithValue("@detc_idcita", IdCita);
            com.Parameters.AddWithValue("@detc_idsucursal", IdSucursal);
            com.Parameters.AddWithValue("@detc_cantidad", Cantidad);
            com.Parameters.AddWithValue("@detc_codigo", Codigo);
            com.Parameters.AddWithValue("@detc_codigoalterno", CodigoAlterno);
            com.Parameters.AddWithValue("@detc_descripcion", Descripcion);
            com.Parameters.AddWithValue("@detc_tiempounitario", TiempoUnitario);
            com.Parameters.AddWithValue("@detc_um", UM);
            com.Parameters.AddWithValue("@detc_costom1", CostoM1);
            com.Parameters.AddWithValue("@detc_margen", Margen);
            com.Parameters.AddWithValue("@detc_precioreal", PrecioReal);
            com.Parameters.AddWithValue("@detc_descuento", Descuento);
            com.Parameters.AddWithValue("@detc_descuentoimporte", DescuentoImporte);
            com.Parameters.AddWithValue("@detc_costofinal", CostoFinal);
            com.Parameters.AddWithValue("@detc_precio", Precio);
            com.Parameters.AddWithValue("@detc_importe", Importe);
            com.Parameters.AddWithValue("@detc_tiempoimporte", TiempoImporte);
            com.Parameters.AddWithValue("@detc_idarticulo", IdArticulo);
            com.Parameters.AddWithValue("@detc_comisionable", Comisionable);

            return ClassConexion.EjecutarComandoNube(com);

        }

        /// <summary>
        /// Removes every detail line of the cita in one statement; zero matching lines is not
        /// treated differently here, and the Boolean comes straight from EjecutarComandoNube.
        /// </summary>
        public Boolean BorrarCitaDetalle(long IdCita, int IdSucursal)
        {
            String sql = "DELETE FROM citasperdidasdetalle ";
            sql += "WHERE detc_idcita = @detc_idcita ";
            sql += " AND detc_idsucursal = @detc_idsucursal ";

            SqlCommand com = new SqlCommand(sql);
            com.Parameters.AddWithValue("@detc_idcita", IdCita);
            com.Parameters.AddWithValue("@detc_idsucursal", IdSucursal);

            return ClassConexion.EjecutarComandoNube(com);

        }

        /// <summary>
        /// Returns all detail lines of one cita, in no set order.
        /// </summary>
        public DataTable LeerCitaDetalle(long IdCita, int IdSucursal)
        {
            String sql = "SELECT * ";
            sql += "FROM citasperdidasdetalle ";
            sql += "WHERE detc_idcita = " + IdCita.ToString();
            sql += " AND detc_idsucursal = " + IdSucursal.ToString();

            return ClassConexion.LeerTablaNube(sql);
        }

        #endregion
        

    }
}
