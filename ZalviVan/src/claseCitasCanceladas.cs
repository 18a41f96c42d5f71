/*
 * Stores and queries appointment records in the citascanceladas table and their line items in
 * citascanceladasdetalle, going through the shared claseConexion helper for every database call.
 * Insert and delete methods build a parameterized SqlCommand and return the bool that
 * EjecutarComandoNube reports, while the read methods assemble SQL text and return the DataTable
 * that LeerTablaNube produces. The constructor that takes an id and branch runs LeerCita and
 * copies the resulting row into private fields. Every other method works only from its arguments,
 * so the class enforces no call order.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace ZalviVan
{
    /// <summary>
    /// Each instance carries a snapshot of one appointment row plus two helper objects; only the
    /// loading constructor writes the private fields, and the query methods neither read nor change
    /// them.
    /// </summary>
    public class claseCitasCanceladas
    {
        long _IdCita;
        int _IdSucursal;
        int _IdTerminal;
        int _Tipo;
        int _Reagendado;
        /// <summary>
        /// Both dates start at a fixed placeholder rather than DateTime.MinValue, so a record that
        /// never loaded keeps that placeholder instead of an uninitialized value.
        /// </summary>
        DateTime _Fecha = new DateTime(1900, 1, 1);
        DateTime _FechaAlta = new DateTime(1900, 1, 1);
        int _RenglonHora;
        string _Hora = string.Empty;
        string _HoraLlegada = string.Empty;
        /// <summary>
        /// _Puntualidad and _Puntualidadint hold the same column twice, once as a bool and once as
        /// an int.
        /// </summary>
        bool _Puntualidad;
        int _Puntualidadint;
        /// <summary>
        /// _Tiempo and _Tiempoint likewise keep the cit_tiempo column as both text and a number.
        /// </summary>
        string _Tiempo = string.Empty;
        int _Tiempoint;
        string _Servicios = string.Empty;
        decimal _Saldo;
        int _IdCliente;
        string _Cliente = string.Empty;
        int _IdEmpleado;
        string _Empleado = string.Empty;
        int _IdUsuario;
        string _Usuario = string.Empty;
        int _IdArea;
        string _Area = string.Empty;
        int _IdRecurso;
        string _Recurso = string.Empty;

        // Clase Conexion
        claseConexion ClassConexion = new claseConexion();
        claseAssorted ClassAssorted = new claseAssorted();

        /// <summary>
        /// Leaves every field at its initializer; useful when only the insert, delete or query
        /// methods are needed.
        /// </summary>
        public claseCitasCanceladas()
        {
        }

        /// <summary>
        /// Loads the appointment matching both the id and the branch, because LeerCita filters on
        /// the pair.
        /// </summary>
        public claseCitasCanceladas(long IdCita, int IdSucursal)
        {
            System.Data.DataTable dataResult = LeerCita(IdCita, IdSucursal);
            // When the helper returns null, or a table with no rows, the fields keep their
            // defaults and no exception is raised here.
            if (dataResult != null)
            {
                // If more than one row matches, each pass overwrites the fields, so the last row
                // read is the one kept.
                foreach (DataRow row in dataResult.Rows)
                {
                    _IdCita = Convert.ToInt64(row["cit_id"]);
                    _IdSucursal = Convert.ToInt32(row["cit_idsucursal"]);
                    _IdTerminal = Convert.ToInt32(row["cit_idterminal"]);
                    _Tipo = Convert.ToInt32(row["cit_tipo"]);
                    _Reagendado = Convert.ToInt32(row["cit_reagendado"]);
                    _Fecha = Convert.ToDateTime(row["cit_fecha"]);
                    _FechaAlta = Convert.ToDateTime(row["cit_fechaalta"]);
                    _RenglonHora = Convert.ToInt32(row["cit_renglonhora"]);
                    _Hora = row["cit_hora"].ToString();
                    _HoraLlegada = row["cit_horallegada"].ToString();
                    // Convert.ToBoolean on a numeric value gives true for any nonzero number, so a
                    // stored 2 yields true here and 2 in _Puntualidadint.
                    _Puntualidad = Convert.ToBoolean(row["cit_puntualidad"]);
                    _Puntualidadint = Convert.ToInt32(row["cit_puntualidad"]);
                    _Tiempo = row["cit_tiempo"].ToString();
                    _Tiempoint = Convert.ToInt32(row["cit_tiempo"]);
                    _Servicios = row["cit_servicios"].ToString();
                    _Saldo = Convert.ToDecimal(row["cit_saldo"]);
                    _IdCliente = Convert.ToInt32(row["cit_idcliente"]);
                    _Cliente = row["cit_nombrecliente"].ToString();
                    _IdEmpleado = Convert.ToInt32(row["cit_idempleado"]);
                    _Empleado = row["cit_nombreempleado"].ToString();
                    _IdUsuario = Convert.ToInt32(row["cit_idusuario"]);
                    _Usuario = row["cit_nombreusuario"].ToString();
                    _IdArea = Convert.ToInt32(row["cit_idarea"]);
                    _Area = row["cit_nombrearea"].ToString();
                    _IdRecurso = Convert.ToInt32(row["cit_idrecurso"]);
                    _Recurso = row["cit_nombrerecurso"].ToString();
                }
            }
        }

        #region Citas
        /// <summary>
        /// Adds one appointment row with all columns supplied by the caller, including the
        /// denormalized client, employee, user, area and resource names kept next to their ids.
        /// </summary>
        public bool InsertCita(long IdCita, int IdSucursal, int IdTerminal, int Tipo, int Reagendado, DateTime Fecha, DateTime FechaAlta, int RenglonHora, string Hora, string HoraLlegada, int Puntualidad, int Tiempo, string Servicios, decimal Saldo, int IdCliente, string Cliente, int IdEmpleado, string Empleado, int IdUsuario, string Usuario, int IdArea, string Area, int IdRecurso, string Recurso)
        {
            SqlCommand MyComando = new SqlCommand();
            MyComando.CommandText =
                "INSERT citascanceladas " +
                "(cit_idcita, " +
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
                "(@cit_idcita, " +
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
                "@cit_nombrerecurso)";

            // AddWithValue infers each SQL type from the .NET type of the argument, so strings go
            // as text, ints as int and the long id as bigint.
            MyComando.Parameters.AddWithValue("@cit_idcita", IdCita);
            MyComando.Parameters.AddWithValue("@cit_idsucursal", IdSucursal);
            MyComando.Parameters.AddWithValue("@cit_idterminal", IdTerminal);
            MyComando.Parameters.AddWithValue("@cit_tipo", Tipo);
            MyComando.Parameters.AddWithValue("@cit_reagendado", Reagendado);
            MyComando.Parameters.AddWithValue("@cit_fecha", Fecha);
            MyComando.Parameters.AddWithValue("@cit_fechaalta", FechaAlta);
            MyComando.Parameters.AddWithValue("@cit_renglonhora", RenglonHora);
            MyComando.Parameters.AddWithValue("@cit_hora", Hora);
            MyComando.Parameters.AddWithValue("@cit_horallegada", HoraLlegada);
            // Punctuality is passed as an int here, even though the constructor also reads that
            // column back as a bool.
            MyComando.Parameters.AddWithValue("@cit_puntualidad", Puntualidad);
            MyComando.Parameters.AddWithValue("@cit_tiempo", Tiempo);
            MyComando.Parameters.AddWithValue("@cit_servicios", Servicios);
            MyComando.Parameters.AddWithValue("@cit_saldo", Saldo);
            MyComando.Parameters.AddWithValue("@cit_idcliente", IdCliente);
            MyComando.Parameters.AddWithValue("@cit_nombrecliente", Cliente);
            MyComando.Parameters.AddWithValue("@cit_idempleado", IdEmpleado);
            MyComando.Parameters.AddWithValue("@cit_nombreempleado", Empleado);
            MyComando.Parameters.AddWithValue("@cit_idusuario", IdUsuario);
            MyComando.Parameters.AddWithValue("@cit_nombreusuario", Usuario);
            MyComando.Parameters.AddWithValue("@cit_idarea", IdArea);
            MyComando.Parameters.AddWithValue("@cit_nombrearea", Area);
            MyComando.Parameters.AddWithValue("@cit_idrecurso", IdRecurso);
            MyComando.Parameters.AddWithValue("@cit_nombrerecurso", Recurso);

            // The result is whatever EjecutarComandoNube reports; this method adds no checks of
            // its own.
            return ClassConexion.EjecutarComandoNube(MyComando);
        }

        /// <summary>
        /// Deletes by the cit_id column together with the branch, the same pair that LeerCita
        /// filters on.
        /// </summary>
        public bool BorrarCita(long IdCita, int IdSucursal)
        {
            SqlCommand MyComando = new SqlCommand();
            MyComando.CommandText =
                "DELETE FROM citascanceladas " +
                "WHERE cit_id = @cit_id " +
                " AND cit_idsucursal = @cit_idsucursal ";

            MyComando.Parameters.AddWithValue("@cit_id", IdCita);
            MyComando.Parameters.AddWithValue("@cit_idsucursal", IdSucursal);

            return ClassConexion.EjecutarComandoNube(MyComando);
        }

        /// <summary>
        /// Builds the filter by appending the two numbers as text; this is the query that the
        /// loading constructor depends on.
        /// </summary>
        public DataTable LeerCita(long IdCita, int IdSucursal)
        {
            string strComandoConsult = "SELECT * ";

            strComandoConsult += "FROM citascanceladas ";
            strComandoConsult += "WHERE cit_id = " + IdCita.ToString();
            strComandoConsult += " AND cit_idsucursal = " + IdSucursal.ToString();

            return ClassConexion.LeerTablaNube(strComandoConsult);
        }

        /// <summary>
        /// Finds the id of an appointment from its branch, time-row slot, calendar day and
        /// employee.
        /// </summary>
        public long LeerIdCita(int IdSucursal, int RenglonHora, DateTime Fecha, int IdEmpleado)
        {
            // Zero is the value returned when nothing is found or the lookup fails.
            long IdCita = 0;
            string strComandoConsult = "SELECT ";

            strComandoConsult += "cit_id ";
            strComandoConsult += "FROM citascanceladas ";
            strComandoConsult += "WHERE cit_idsucursal = " + IdSucursal.ToString();
            strComandoConsult += " AND cit_renglonhora = " + RenglonHora.ToString();
            // DATE() strips the time of day, so a stored value at any hour on the same day matches
            // the yyyy-MM-dd literal.
            strComandoConsult += " AND DATE(cit_fecha) = '" + Fecha.ToString("yyyy-MM-dd") + "' ";
            strComandoConsult += " AND cit_idempleado = " + IdEmpleado.ToString();

            try
            {
                // With no matching row, Rows[0] throws and the empty catch leaves the id at zero;
                // with several matches only the first row's id is returned.
                IdCita = Convert.ToInt64(ClassConexion.LeerTablaNube(strComandoConsult).Rows[0]["cit_id"]);
            }
            catch (Exception)
            {
            }

            return IdCita;

        }

        /// <summary>
        /// Reports whether the employee already has a row at that exact time text on that day in
        /// that branch.
        /// </summary>
        public bool FechaOcupada(int IdSucursal, string Hora, DateTime Fecha, int IdEmpleado)
        {
            // Starts as true, so if the query throws the method answers that the slot is taken.
            bool NoDisponible = true;
            string strComandoConsult = "SELECT ";

            strComandoConsult += "cit_id ";
            strComandoConsult += "FROM citascanceladas ";
            strComandoConsult += "WHERE cit_idsucursal = " + IdSucursal.ToString();
            // A null time becomes an empty string, and each single quote is doubled so the text
            // literal stays closed, e.g. 10'30 is sent as 10''30.
            strComandoConsult += " AND cit_hora = '" + (Hora ?? string.Empty).Replace("'", "''") + "' ";
            strComandoConsult += " AND DATE(cit_fecha) = '" + Fecha.ToString("yyyy-MM-dd") + "' ";
            strComandoConsult += " AND cit_idempleado = " + IdEmpleado.ToString();

            try
            {
                // Convert.ToBoolean on the row count turns 0 into false and any other count into
                // true, so 1 or 3 matching rows both mean occupied.
                NoDisponible = Convert.ToBoolean(ClassConexion.LeerTablaNube(strComandoConsult).Rows.Count);
            }
            catch (Exception)
            {
            }

            return NoDisponible;
        }

        /// <summary>
        /// Lists every row for one branch on one calendar day, optionally narrowed to a single
        /// area.
        /// </summary>
        public DataTable BuscarCitas(int IdSucursal, DateTime Fecha, int IdArea)
        {
            string strComandoConsult = "SELECT * ";

            strComandoConsult += "FROM citascanceladas  ";
            strComandoConsult += "WHERE cit_idsucursal = " + IdSucursal.ToString();
            strComandoConsult += " AND DATE(cit_fecha) = '" + Fecha.ToString("yyyy-MM-dd") + "'";

            // An IdArea of zero or below means no area filter, so every area of the branch is
            // returned.
            if (IdArea > 0)
            {
                strComandoConsult += " AND cit_idarea = " + IdArea.ToString();
            }

            return ClassConexion.LeerTablaNube(strComandoConsult);
        }

        /// <summary>
        /// Lists one employee's rows in a branch between two days, ordered by date and then by the
        /// hora column.
        /// </summary>
        public DataTable BuscarCitasRango(int IdSucursal, DateTime FechaInicio, DateTime FechaFin, int IdEmpleado)
        {
            string strComandoConsult = "SELECT * ";

            strComandoConsult += "FROM citascanceladas ";
            strComandoConsult += "WHERE cit_idsucursal = " + IdSucursal.ToString();
            strComandoConsult += " AND cit_idempleado = " + IdEmpleado.ToString();
            // Both ends compare only the date part and are inclusive, so a range from the 3rd to
            // the 5th keeps rows on the 5th at any hour.
            strComandoConsult += " AND DATE(cit_fecha) >= '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
            strComandoConsult += " AND DATE(cit_fecha) <= '" + FechaFin.ToString("yyyy-MM-dd") + "' ";
            strComandoConsult += " ORDER BY cit_fecha ASC, cit_hora ASC";

            return ClassConexion.LeerTablaNube(strComandoConsult);
        }

        /// <summary>
        /// Lists one employee's rows for a given calendar month, with the same date-then-time
        /// ordering as the range query.
        /// </summary>
        public DataTable BuscarCitasMes(int IdSucursal, int Anio, int Mes, int IdEmpleado)
        {
            string strComandoConsult = "SELECT * ";

            strComandoConsult += "FROM citascanceladas  ";
            strComandoConsult += "WHERE cit_idsucursal = " + IdSucursal.ToString();
            strComandoConsult += " AND cit_idempleado = " + IdEmpleado.ToString();
            // Year and month are sent as quoted numbers, e.g. Mes 3 becomes '3', and compared with
            // YEAR() and MONTH() of the stored date.
            strComandoConsult += " AND YEAR(cit_fecha) = '" + Anio.ToString() + "' ";
            strComandoConsult += " AND MONTH(cit_fecha) = '" + Mes.ToString() + "' ";
            strComandoConsult += " ORDER BY cit_fecha ASC, cit_hora ASC";

            return ClassConexion.LeerTablaNube(strComandoConsult);
        }

        /// <summary>
        /// Returns a client's rows with the newest date first.
        /// </summary>
        public DataTable LeerCitasDeCliente(int IdSucursal, int IdCliente)
        {
            string strComandoConsult = "SELECT * ";

            strComandoConsult += "FROM citascanceladas ";
            strComandoConsult += "WHERE cit_idcliente = " + IdCliente.ToString();
            // A branch id of zero or below leaves out the branch filter, so rows from every branch
            // are returned.
            if (IdSucursal > 0)
            {
                strComandoConsult += " AND cit_idsucursal = " + IdSucursal.ToString();
            }
            strComandoConsult += " ORDER BY cit_fecha DESC";

            return ClassConexion.LeerTablaNube(strComandoConsult);
        }

        /// <summary>
        /// Lists one employee's rows in a branch for a single calendar day, without any ORDER BY,
        /// so row order is whatever the database returns.
        /// </summary>
        public DataTable BuscarCitasDeEmpleado(int IdSucursal, DateTime Fecha, int IdEmpleado)
        {
            string strComandoConsult = "SELECT * ";

            strComandoConsult += "FROM citascanceladas ";
            strComandoConsult += "WHERE cit_idsucursal = " + IdSucursal.ToString();
            strComandoConsult += " AND DATE(cit_fecha) = '" + Fecha.ToString("yyyy-MM-dd") + "'";
            strComandoConsult += " AND cit_idempleado = " + IdEmpleado.ToString();

            return ClassConexion.LeerTablaNube(strComandoConsult);
        }
        #endregion

        #region Citas Detalle
        /// <summary>
        /// Adds one line item for an appointment, keyed by the same id and branch pair used for the
        /// main row.
        /// </summary>
        public bool InsertCitaDetalle(long IdCita, int IdSucursal,
            string Cantidad, string Codigo, string CodigoAlterno, string Descripcion,
            int TiempoUnitario, string UM, string CostoM1, string Margen,
            string PrecioReal, string Descuento, string DescuentoImporte,
            string CostoFinal, string Precio, string Importe, int TiempoImporte,
            int IdArticulo, int Comisionable)
        {
            SqlCommand MyComando = new SqlCommand();
            MyComando.CommandText =
                "INSERT citascanceladasdetalle " +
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
                "@detc_comisionable)";

            // Quantity, cost, margin, price, discount and amount arguments are strings, so
            // AddWithValue sends them as text; only the time, article and commissionable values go
            // as ints.
            MyComando.Parameters.AddWithValue("@detc_idcita", IdCita);
            MyComando.Parameters.AddWithValue("@detc_idsucursal", IdSucursal);
            MyComando.Parameters.AddWithValue("@detc_cantidad", Cantidad);
            MyComando.Parameters.AddWithValue("@detc_codigo", Codigo);
            MyComando.Parameters.AddWithValue("@detc_codigoalterno", CodigoAlterno);
            MyComando.Parameters.AddWithValue("@detc_descripcion", Descripcion);
            MyComando.Parameters.AddWithValue("@detc_tiempounitario", TiempoUnitario);
            MyComando.Parameters.AddWithValue("@detc_um", UM);
            MyComando.Parameters.AddWithValue("@detc_costom1", CostoM1);
            MyComando.Parameters.AddWithValue("@detc_margen", Margen);
            MyComando.Parameters.AddWithValue("@detc_precioreal", PrecioReal);
            MyComando.Parameters.AddWithValue("@detc_descuento", Descuento);
            MyComando.Parameters.AddWithValue("@detc_descuentoimporte", DescuentoImporte);
            MyComando.Parameters.AddWithValue("@detc_costofinal", CostoFinal);
            MyComando.Parameters.AddWithValue("@detc_precio", Precio);
            MyComando.Parameters.AddWithValue("@detc_importe", Importe);
            MyComando.Parameters.AddWithValue("@detc_tiempoimporte", TiempoImporte);
            MyComando.Parameters.AddWithValue("@detc_idarticulo", IdArticulo);
            MyComando.Parameters.AddWithValue("@detc_comisionable", Comisionable);

            // Each call inserts a single line item, so an appointment with several items needs one
            // call per item.
            return ClassConexion.EjecutarComandoNube(MyComando);
        }

        /// <summary>
        /// Removes every line item whose appointment id and branch match, not just one row.
        /// </summary>
        public bool BorrarCitaDetalle(long IdCita, int IdSucursal)
        {
            SqlCommand MyComando = new SqlCommand();
            MyComando.CommandText =
                "DELETE FROM citascanceladasdetalle " +
                "WHERE detc_idcita = @detc_idcita " +
                " AND detc_idsucursal = @detc_idsucursal ";

            MyComando.Parameters.AddWithValue("@detc_idcita", IdCita);
            MyComando.Parameters.AddWithValue("@detc_idsucursal", IdSucursal);

            return ClassConexion.EjecutarComandoNube(MyComando);
        }

        /// <summary>
        /// Returns all line items for the appointment id and branch pair, in the order the database
        /// returns them.
        /// </summary>
        public DataTable LeerCitaDetalle(long IdCita, int IdSucursal)
        {
            string strComandoConsult = "SELECT * ";

            strComandoConsult += "FROM citascanceladasdetalle ";
            strComandoConsult += "WHERE detc_idcita = " + IdCita.ToString();
            strComandoConsult += " AND detc_idsucursal = " + IdSucursal.ToString();

            return ClassConexion.LeerTablaNube(strComandoConsult);
        }
        #endregion

    }
}
