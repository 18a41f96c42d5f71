/*
 * Stores and queries lost appointments in the citasperdidas and citasperdidasdetalle tables,
 * always through the NubeMy methods of claseConexion. Writes and deletes bind every value as a
 * MySqlCommand parameter and return the Boolean from EjecutarComandoNubeMy. Reads build the SQL
 * text directly and return the DataTable from LeerTablaNubeMy. The two-argument constructor calls
 * LeerCita and copies one row into the private fields. Header rows and detail rows are separate:
 * deleting or inserting one table never touches the other, so callers must call both pairs of
 * methods.
 */
using System;
using System.Data;
using System.Linq;
using MySql.Data.MySqlClient;

namespace PelbeLix
{
    class claseCitasPerdidasNubeMy
    {
        /// <summary>
        /// Hold the header row loaded by the two-argument constructor. Each field keeps its initial
        /// value (zero, empty, false or the fixed initial date) when LeerCita returns no rows.
        /// </summary>
        private Int64 _IdCita = 0;
        private Int32 _IdSucursal = 0;
        private Int32 _IdTerminal = 0;
        private Int32 _Tipo = 0;
        private Int32 _Reagendado = 0;
        private DateTime _Fecha = new DateTime(1900, 1, 1);
        private DateTime _FechaAlta = new DateTime(1900, 1, 1);
        private Int32 _RenglonHora = 0;
        private String _Hora = String.Empty;
        private String _HoraLlegada = String.Empty;
        private Boolean _Puntualidad = false;
        private Int32 _Puntualidadint = 0;
        private String _Tiempo = String.Empty;
        private Int32 _Tiempoint = 0;
        private String _Servicios = String.Empty;
        private Decimal _Saldo = 0;
        private Int32 _IdCliente = 0;
        private String _Cliente = String.Empty;
        private Int32 _IdEmpleado = 0;
        private String _Empleado = String.Empty;
        private Int32 _IdUsuario = 0;
        private String _Usuario = String.Empty;
        private Int32 _IdArea = 0;
        private String _Area = String.Empty;
        private Int32 _IdRecurso = 0;
        private String _Recurso = String.Empty;

        /// <summary>
        /// Each instance creates its own claseConexion, and every query below goes through it.
        /// </summary>
        claseConexion ClassConexion = new claseConexion();
        claseAssorted ClassAssorted = new claseAssorted();

        public claseCitasPerdidasNubeMy()
        {
        }

        /// <summary>
        /// Loads an existing header by the pair of appointment id and branch id, the same pair
        /// BorrarCita and LeerCita filter on.
        /// </summary>
        public claseCitasPerdidasNubeMy(Int64 IdCita, Int32 IdSucursal)
        {
            DataTable DtCitaPerdida = LeerCita(IdCita, IdSucursal);

            // A null table leaves every field at its initial value instead of throwing.
            if(DtCitaPerdida != null)
            {
                // No break: if several rows match, the fields end up holding the last row's
                // values.
                foreach(DataRow DrCita in DtCitaPerdida.Rows)
                {
                    // Convert.ToInt32/ToInt64/ToDecimal/ToDateTime throw on DBNull, so a null in
                    // any of these columns aborts the constructor. The ToString reads turn DBNull
                    // into an empty string.
                    _IdCita = Convert.ToInt64(DrCita["cit_id"]);
                    _IdSucursal = Convert.ToInt32(DrCita["cit_idsucursal"]);
                    _IdTerminal = Convert.ToInt32(DrCita["cit_idterminal"]);
                    _Tipo = Convert.ToInt32(DrCita["cit_tipo"]);
                    _Reagendado = Convert.ToInt32(DrCita["cit_reagendado"]);
                    _Fecha = Convert.ToDateTime(DrCita["cit_fecha"]);
                    _FechaAlta = Convert.ToDateTime(DrCita["cit_fechaalta"]);
                    _RenglonHora = Convert.ToInt32(DrCita["cit_renglonhora"]);
                    _Hora = DrCita["cit_hora"].ToString();
                    _HoraLlegada = DrCita["cit_horallegada"].ToString();
                    // cit_puntualidad is read twice: Convert.ToBoolean turns any nonzero number
                    // into true. A stored 1 gives true and 1; a stored 0 gives false and 0.
                    _Puntualidad = Convert.ToBoolean(DrCita["cit_puntualidad"]);
                    _Puntualidadint = Convert.ToInt32(DrCita["cit_puntualidad"]);
                    // cit_tiempo is kept both as text and as a number. A stored 30 gives "30" and
                    // 30, and a non-numeric value throws on the second read.
                    _Tiempo = DrCita["cit_tiempo"].ToString();
                    _Tiempoint = Convert.ToInt32(DrCita["cit_tiempo"]);
                    _Servicios = DrCita["cit_servicios"].ToString();
                    _Saldo = Convert.ToDecimal(DrCita["cit_saldo"]);
                    _IdCliente = Convert.ToInt32(DrCita["cit_idcliente"]);
                    _Cliente = DrCita["cit_nombrecliente"].ToString();
                    _IdEmpleado = Convert.ToInt32(DrCita["cit_idempleado"]);
                    _Empleado = DrCita["cit_nombreempleado"].ToString();
                    _IdUsuario = Convert.ToInt32(DrCita["cit_idusuario"]);
                    _Usuario = DrCita["cit_nombreusuario"].ToString();
                    _IdArea = Convert.ToInt32(DrCita["cit_idarea"]);
                    _Area = DrCita["cit_nombrearea"].ToString();
                    _IdRecurso = Convert.ToInt32(DrCita["cit_idrecurso"]);
                    _Recurso = DrCita["cit_nombrerecurso"].ToString();
                }
            }
        }

        /// <summary>
        /// Returns the result of EjecutarComandoNubeMy. Because values travel as parameters, quotes
        /// in names or services need no escaping here, unlike the string-built reads below.
        /// </summary>
        public Boolean InsertCita(Int64 IdCita, Int32 IdSucursal, Int32 IdTerminal, Int32 Tipo, Int32 Reagendado,
                                  DateTime Fecha, DateTime FechaAlta, Int32 RenglonHora,
                                  String Hora, String HoraLlegada, Int32 Puntualidad,
                                  Int32 Tiempo, String Servicios, Decimal Saldo,
                                  Int32 IdCliente, String Cliente, Int32 IdEmpleado,
                                  String Empleado, Int32 IdUsuario, String Usuario,
                                  Int32 IdArea, String Area, Int32 IdRecurso, String Recurso)
        {
            // MySQL accepts INSERT without INTO. The column list, the VALUES placeholders and the
            // AddWithValue calls must stay in step: each @name needs a matching parameter.
            String strSQL = "INSERT citasperdidas ";
            strSQL += "(cit_id, ";
            strSQL += "cit_idsucursal, ";
            strSQL += "cit_idterminal, ";
            strSQL += "cit_tipo, ";
            strSQL += "cit_reagendado, ";
            strSQL += "cit_fecha, ";
            strSQL += "cit_fechaalta, ";
            strSQL += "cit_renglonhora, ";
            strSQL += "cit_hora, ";
            strSQL += "cit_horallegada, ";
            strSQL += "cit_puntualidad, ";
            strSQL += "cit_tiempo, ";
            strSQL += "cit_servicios, ";
            strSQL += "cit_saldo, ";
            strSQL += "cit_idcliente, ";
            strSQL += "cit_nombrecliente, ";
            strSQL += "cit_idempleado, ";
            strSQL += "cit_nombreempleado, ";
            strSQL += "cit_idusuario, ";
            strSQL += "cit_nombreusuario, ";
            strSQL += "cit_idarea, ";
            strSQL += "cit_nombrearea, ";
            strSQL += "cit_idrecurso, ";
            strSQL += "cit_nombrerecurso) ";
            strSQL += "VALUES ";
            strSQL += "(@cit_id, ";
            strSQL += "@cit_idsucursal, ";
            strSQL += "@cit_idterminal, ";
            strSQL += "@cit_tipo, ";
            strSQL += "@cit_reagendado, ";
            strSQL += "@cit_fecha, ";
            strSQL += "@cit_fechaalta, ";
            strSQL += "@cit_renglonhora, ";
            strSQL += "@cit_hora, ";
            strSQL += "@cit_horallegada, ";
            strSQL += "@cit_puntualidad, ";
            strSQL += "@cit_tiempo, ";
            strSQL += "@cit_servicios, ";
            strSQL += "@cit_saldo, ";
            strSQL += "@cit_idcliente, ";
            strSQL += "@cit_nombrecliente, ";
            strSQL += "@cit_idempleado, ";
            strSQL += "@cit_nombreempleado, ";
            strSQL += "@cit_idusuario, ";
            strSQL += "@cit_nombreusuario, ";
            strSQL += "@cit_idarea, ";
            strSQL += "@cit_nombrearea, ";
            strSQL += "@cit_idrecurso, ";
            strSQL += "@cit_nombrerecurso)";

            // No connection is attached here; the bare command is handed to ClassConexion.
            MySqlCommand cmd = new MySqlCommand(strSQL);

            cmd.Parameters.AddWithValue("@cit_id", IdCita);
            cmd.Parameters.AddWithValue("@cit_idsucursal", IdSucursal);
            cmd.Parameters.AddWithValue("@cit_idterminal", IdTerminal);
            cmd.Parameters.AddWithValue("@cit_tipo", Tipo);
            cmd.Parameters.AddWithValue("@cit_reagendado", Reagendado);
            cmd.Parameters.AddWithValue("@cit_fecha", Fecha);
            cmd.Parameters.AddWithValue("@cit_fechaalta", FechaAlta);
            cmd.Parameters.AddWithValue("@cit_renglonhora", RenglonHora);
            cmd.Parameters.AddWithValue("@cit_hora", Hora);
            cmd.Parameters.AddWithValue("@cit_horallegada", HoraLlegada);
            // Puntualidad arrives as an Int32, the same form that _Puntualidadint reads back.
            cmd.Parameters.AddWithValue("@cit_puntualidad", Puntualidad);
            cmd.Parameters.AddWithValue("@cit_tiempo", Tiempo);
            cmd.Parameters.AddWithValue("@cit_servicios", Servicios);
            cmd.Parameters.AddWithValue("@cit_saldo", Saldo);
            cmd.Parameters.AddWithValue("@cit_idcliente", IdCliente);
            cmd.Parameters.AddWithValue("@cit_nombrecliente", Cliente);
            cmd.Parameters.AddWithValue("@cit_idempleado", IdEmpleado);
            cmd.Parameters.AddWithValue("@cit_nombreempleado", Empleado);
            cmd.Parameters.AddWithValue("@cit_idusuario", IdUsuario);
            cmd.Parameters.AddWithValue("@cit_nombreusuario", Usuario);
            cmd.Parameters.AddWithValue("@cit_idarea", IdArea);
            cmd.Parameters.AddWithValue("@cit_nombrearea", Area);
            cmd.Parameters.AddWithValue("@cit_idrecurso", IdRecurso);
            cmd.Parameters.AddWithValue("@cit_nombrerecurso", Recurso);

            return ClassConexion.EjecutarComandoNubeMy(cmd);
        }

        /// <summary>
        /// Deletes only the header rows that match both ids. The detail lines stay until
        /// BorrarCitaDetalle is called with the same pair.
        /// </summary>
        public Boolean BorrarCita(Int64 IdCita, Int32 IdSucursal)
        {
            String strSQL = "DELETE FROM citasperdidas ";
            strSQL += "WHERE cit_id = @cit_id ";
            strSQL += " AND cit_idsucursal = @cit_idsucursal ";

            MySqlCommand cmd = new MySqlCommand(strSQL);

            cmd.Parameters.AddWithValue("@cit_id", IdCita);
            cmd.Parameters.AddWithValue("@cit_idsucursal", IdSucursal);

            return ClassConexion.EjecutarComandoNubeMy(cmd);
        }

        /// <summary>
        /// Returns every column of the matching header rows. The constructor depends on the cit_
        /// column names it reads.
        /// </summary>
        public DataTable LeerCita(Int64 IdCita, Int32 IdSucursal)
        {
            String strSQL = "SELECT * ";
            strSQL += "FROM citasperdidas ";
            strSQL += "WHERE cit_id = " + IdCita.ToString();
            strSQL += " AND cit_idsucursal = " + IdSucursal.ToString();

            return ClassConexion.LeerTablaNubeMy(strSQL);
        }

        /// <summary>
        /// Returns the first matching cit_id, or 0. The 0 comes back when nothing matches (Rows[0]
        /// throws), when the table is null, or when the read throws, because the catch swallows
        /// every exception.
        /// </summary>
        public Int64 LeerIdCita(Int32 IdSucursal, Int32 RenglonHora, DateTime Fecha, Int32 IdEmpleado)
        {
            Int64 IdCita = 0;
            String strSQL = "SELECT ";
            strSQL += "cit_id ";
            strSQL += "FROM citasperdidas ";
            strSQL += "WHERE cit_idsucursal = " + IdSucursal.ToString();
            strSQL += " AND cit_renglonhora = " + RenglonHora.ToString();
            // DATE() drops the stored time, so any time on that calendar day matches. The
            // argument's time part is ignored by the yyyy-MM-dd format.
            strSQL += " AND DATE(cit_fecha) = '" + Fecha.ToString("yyyy-MM-dd") + "' ";
            strSQL += " AND cit_idempleado = " + IdEmpleado.ToString();
            DataTable DtCitaReagendada = null;
            try
            {
                DtCitaReagendada = ClassConexion.LeerTablaNubeMy(strSQL);
                IdCita = Convert.ToInt64(DtCitaReagendada.Rows[0]["cit_id"]);
            }
            catch (Exception)
            {
            }
            
            return IdCita;
        }

        /// <summary>
        /// Takes the maximum cit_id over the whole table, across all branches. On an empty table
        /// MAX yields NULL, Convert.ToInt64 throws on DBNull, and the catch leaves 0.
        /// </summary>
        public Int64 UltimaCitaIngresada()
        {
            Int64 IdCita = 0;
            String strSQL = "SELECT ";
            strSQL += "MAX(cit_id) AS cit_id ";
            strSQL += "FROM citasperdidas";
            DataTable DtCitaReagendada = null;
            try
            {
                DtCitaReagendada = ClassConexion.LeerTablaNubeMy(strSQL);
                IdCita = Convert.ToInt64(DtCitaReagendada.Rows[0]["cit_id"]);
            }
            catch (Exception)
            {
            }

            return IdCita;
        }

        /// <summary>
        /// Matches on the hour text rather than on cit_renglonhora as LeerIdCita does. Ocupado
        /// starts true, so any failure to read is reported as occupied.
        /// </summary>
        public Boolean FechaOcupada(Int32 IdSucursal, String Hora, DateTime Fecha, Int32 IdEmpleado)
        {
            Boolean Ocupado = true;
            String strSQL = "SELECT ";
            strSQL += "cit_id ";
            strSQL += "FROM citasperdidas ";
            strSQL += "WHERE cit_idsucursal = " + IdSucursal.ToString();
            // A null Hora becomes an empty string, and EscapeString escapes quotes before the text
            // is embedded in the literal.
            strSQL += " AND cit_hora = '" + MySqlHelper.EscapeString(Hora ?? String.Empty) + "' ";
            strSQL += " AND DATE(cit_fecha) = '" + Fecha.ToString("yyyy-MM-dd") + "' ";
            strSQL += " AND cit_idempleado = " + IdEmpleado.ToString();
            try
            {
                DataTable DtFechaOcupada = ClassConexion.LeerTablaNubeMy(strSQL);
                // Convert.ToBoolean on the row count: 0 rows gives false, and 1 or more gives
                // true.
                Ocupado = Convert.ToBoolean(DtFechaOcupada.Rows.Count);
            }
            catch (Exception)
            {
            }

            return Ocupado;
        }

        /// <summary>
        /// Returns all appointments of one branch on one calendar day, in no set order.
        /// </summary>
        public DataTable BuscarCitas(Int32 IdSucursal, DateTime Fecha, Int32 IdArea)
        {
            String strSQL = "SELECT * ";
            strSQL += "FROM citasperdidas  ";
            strSQL += "WHERE cit_idsucursal = " + IdSucursal.ToString();
            strSQL += " AND DATE(cit_fecha) = '" + Fecha.ToString("yyyy-MM-dd") + "'";

            // An IdArea of 0 or less skips the area filter and returns every area.
            if (IdArea > 0)
            {
                strSQL += " AND cit_idarea = " + IdArea.ToString();
            }

            return ClassConexion.LeerTablaNubeMy(strSQL);
        }

        /// <summary>
        /// Both ends are inclusive, compared by date only. If FechaInicio is later than FechaFin,
        /// no rows come back.
        /// </summary>
        public DataTable BuscarCitasRango(Int32 IdSucursal, DateTime FechaInicio, DateTime FechaFin, Int32 IdEmpleado)
        {
            String strSQL = "SELECT * ";
            strSQL += "FROM citasperdidas ";
            strSQL += "WHERE cit_idsucursal = " + IdSucursal.ToString();
            strSQL += " AND cit_idempleado = " + IdEmpleado.ToString();
            strSQL += " AND DATE(cit_fecha) >= '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
            strSQL += " AND DATE(cit_fecha) <= '" + FechaFin.ToString("yyyy-MM-dd") + "' ";
            strSQL += " ORDER BY cit_fecha ASC, cit_hora ASC";
            return ClassConexion.LeerTablaNubeMy(strSQL);
        }

        /// <summary>
        /// Anio and Mes are written as quoted numbers, and MySQL compares them numerically with
        /// YEAR() and MONTH(). For example, Mes 3 becomes MONTH(cit_fecha) = '3'. Rows come back
        /// ordered by date, then by hour.
        /// </summary>
        public DataTable BuscarCitasMes(Int32 IdSucursal, Int32 Anio, Int32 Mes, Int32 IdEmpleado)
        {
            String strSQL = "SELECT * ";
            strSQL += "FROM citasperdidas  ";
            strSQL += "WHERE cit_idsucursal = " + IdSucursal.ToString();
            strSQL += " AND cit_idempleado = " + IdEmpleado.ToString();
            strSQL += " AND YEAR(cit_fecha) = '" + Anio.ToString() + "' ";
            strSQL += " AND MONTH(cit_fecha) = '" + Mes.ToString() + "' ";
            strSQL += " ORDER BY cit_fecha ASC, cit_hora ASC";

            return ClassConexion.LeerTablaNubeMy(strSQL);
        }

        /// <summary>
        /// Finds a client's appointments, newest first.
        /// </summary>
        public DataTable LeerCitasDeCliente(Int32 IdSucursal, Int32 IdCliente)
        {
            String strSQL = "SELECT * ";
            strSQL += "FROM citasperdidas ";
            strSQL += "WHERE cit_idcliente = " + IdCliente.ToString();

            // An IdSucursal of 0 or less searches every branch.
            if (IdSucursal > 0)
            {
                strSQL += " AND cit_idsucursal = " + IdSucursal.ToString();
            }

            strSQL += " ORDER BY cit_fecha DESC";
            return ClassConexion.LeerTablaNubeMy(strSQL);
        }

        /// <summary>
        /// Returns one employee's appointments in one branch on one calendar day, with no ORDER BY.
        /// </summary>
        public DataTable BuscarCitasDeEmpleado(Int32 IdSucursal, DateTime Fecha, Int32 IdEmpleado)
        {
            String strSQL = "SELECT * ";
            strSQL += "FROM citasperdidas ";
            strSQL += "WHERE cit_idsucursal = " + IdSucursal.ToString();
            strSQL += " AND DATE(cit_fecha) = '" + Fecha.ToString("yyyy-MM-dd") + "'";
            strSQL += " AND cit_idempleado = " + IdEmpleado.ToString();
            
            return ClassConexion.LeerTablaNubeMy(strSQL);
        }



        /// <summary>
        /// Inserts one detail line for a header. Quantity, cost, margin, discount and price values
        /// arrive as strings and are bound as string parameters, so the server converts them to the
        /// column types.
        /// </summary>
        public Boolean InsertCitaDetalle(Int64 IdCita, Int32 IdSucursal, String Cantidad, String Codigo, String CodigoAlterno, 
                                  String Descripcion, Int32 TiempoUnitario, String UM, String CostoM1, String Margen, 
                                  String PrecioReal, String Descuento, String DescuentoImporte, String CostoFinal, 
                                  String Precio, String Importe, Int32 TiempoImporte, Int32 IdArticulo, Int32 Comisionable)
        {
            String strSQL = "INSERT citasperdidasdetalle ";
            strSQL += "(detc_idcita, ";
            strSQL += "detc_idsucursal, ";
            strSQL += "detc_cantidad, ";
            strSQL += "detc_codigo, ";
            strSQL += "detc_codigoalterno, ";
            strSQL += "detc_descripcion, ";
            strSQL += "detc_tiempounitario, ";
            strSQL += "detc_um, ";
            strSQL += "detc_costom1, ";
            strSQL += "detc_margen, ";
            strSQL += "detc_precioreal, ";
            strSQL += "detc_descuento, ";
            strSQL += "detc_descuentoimporte, ";
            strSQL += "detc_costofinal, ";
            strSQL += "detc_precio, ";
            strSQL += "detc_importe, ";
            strSQL += "detc_tiempoimporte, ";
            strSQL += "detc_idarticulo, ";
            strSQL += "detc_comisionable) ";
            strSQL += "VALUES ";
            strSQL += "(@detc_idcita, ";
            strSQL += "@detc_idsucursal, ";
            strSQL += "@detc_cantidad, ";
            strSQL += "@detc_codigo, ";
            strSQL += "@detc_codigoalterno, ";
            strSQL += "@detc_descripcion, ";
            strSQL += "@detc_tiempounitario, ";
            strSQL += "@detc_um, ";
            strSQL += "@detc_costom1, ";
            strSQL += "@detc_margen, ";
            strSQL += "@detc_precioreal, ";
            strSQL += "@detc_descuento, ";
            strSQL += "@detc_descuentoimporte, ";
            strSQL += "@detc_costofinal, ";
            strSQL += "@detc_precio, ";
            strSQL += "@detc_importe, ";
            strSQL += "@detc_tiempoimporte, ";
            strSQL += "@detc_idarticulo, ";
            strSQL += "@detc_comisionable)";

            MySqlCommand cmd = new MySqlCommand(strSQL);

            cmd.Parameters.AddWithValue("@detc_idcita", IdCita);
            cmd.Parameters.AddWithValue("@detc_idsucursal", IdSucursal);
            cmd.Parameters.AddWithValue("@detc_cantidad", Cantidad);
            cmd.Parameters.AddWithValue("@detc_codigo", Codigo);
            cmd.Parameters.AddWithValue("@detc_codigoalterno", CodigoAlterno);
            cmd.Parameters.AddWithValue("@detc_descripcion", Descripcion);
            cmd.Parameters.AddWithValue("@detc_tiempounitario", TiempoUnitario);
            cmd.Parameters.AddWithValue("@detc_um", UM);
            cmd.Parameters.AddWithValue("@detc_costom1", CostoM1);
            cmd.Parameters.AddWithValue("@detc_margen", Margen);
            cmd.Parameters.AddWithValue("@detc_precioreal", PrecioReal);
            cmd.Parameters.AddWithValue("@detc_descuento", Descuento);
            cmd.Parameters.AddWithValue("@detc_descuentoimporte", DescuentoImporte);
            cmd.Parameters.AddWithValue("@detc_costofinal", CostoFinal);
            cmd.Parameters.AddWithValue("@detc_precio", Precio);
            cmd.Parameters.AddWithValue("@detc_importe", Importe);
            cmd.Parameters.AddWithValue("@detc_tiempoimporte", TiempoImporte);
            cmd.Parameters.AddWithValue("@detc_idarticulo", IdArticulo);
            cmd.Parameters.AddWithValue("@detc_comisionable", Comisionable);

            return ClassConexion.EjecutarComandoNubeMy(cmd);
        }

        /// <summary>
        /// Removes every detail line of the appointment in that branch, not just one line.
        /// </summary>
        public Boolean BorrarCitaDetalle(Int64 IdCita, Int32 IdSucursal)
        {
            String strSQL = "DELETE FROM citasperdidasdetalle ";
            strSQL += "WHERE detc_idcita = @detc_idcita ";
            strSQL += " AND detc_idsucursal = @detc_idsucursal ";

            MySqlCommand cmd = new MySqlCommand(strSQL);

            cmd.Parameters.AddWithValue("@detc_idcita", IdCita);
            cmd.Parameters.AddWithValue("@detc_idsucursal", IdSucursal);

            return ClassConexion.EjecutarComandoNubeMy(cmd);
        }

        /// <summary>
        /// Returns all detail lines of one appointment, keyed by the same pair of ids as the
        /// header.
        /// </summary>
        public DataTable LeerCitaDetalle(Int64 IdCita, Int32 IdSucursal)
        {
            String strSQL = "SELECT * ";
            strSQL += "FROM citasperdidasdetalle ";
            strSQL += "WHERE detc_idcita = " + IdCita.ToString();
            strSQL += " AND detc_idsucursal = " + IdSucursal.ToString();

            return ClassConexion.LeerTablaNubeMy(strSQL);
        }
    }
}
