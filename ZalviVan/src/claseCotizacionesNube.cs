/*
 * Reads and updates quotation rows in the cotizaciones table and its detail and tax tables, using
 * SQL Server syntax (ISNULL, OFFSET/FETCH). Writes build a parameterized SqlCommand, hand it to
 * ClassC.EjecutarComandoNube and return that call's bool. Reads build a SQL string by
 * concatenation and return whatever ClassC.LeerTablaNube or LeerIntNube produces. Single-quotation
 * reads and all updates match on both cot_id and cot_idsucursal, and SiguienteId numbers ids per
 * branch, so a quotation is identified by that pair rather than by cot_id alone. ClassC is the
 * only shared state, and no calling order is required.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace ZalviVan
{
    public class claseCotizacionesNube
    {
        #region CONEXION

        /// <summary>
        /// Each instance creates its own claseConexion, and every method sends its command or SQL
        /// text through this one object.
        /// </summary>
        private claseConexion ClassC = new claseConexion();

        #endregion

        public claseCotizacionesNube()
        {
        }

        /// <summary>
        /// Sets the inventory value and its timestamp on the quotation matched by id and branch.
        /// Parameters are bound by name, so the order they are added in need not follow the SQL
        /// text.
        /// </summary>
        public bool UpdateCotizacion(int idcotizacion, int idsucursal, int inventario, DateTime fechainventario)
        {
            SqlCommand cmdMySql = new SqlCommand("UPDATE cotizaciones SET " +
                                                 "cot_inventario = @cot_inventario, " +
                                                 "cot_fechainventario = @cot_fechainventario " +
                                                 " WHERE cot_id = @cot_id " +
                                                 " AND cot_idsucursal = @cot_idsucursal ");
            cmdMySql.Parameters.AddWithValue("@cot_id", idcotizacion);
            cmdMySql.Parameters.AddWithValue("@cot_idsucursal", idsucursal);
            cmdMySql.Parameters.AddWithValue("@cot_inventario", inventario);
            cmdMySql.Parameters.AddWithValue("@cot_fechainventario", fechainventario);
            return ClassC.EjecutarComandoNube(cmdMySql);
        }
        /// <summary>
        /// The comment text is sent as a parameter value, so quotes inside it need no escaping.
        /// </summary>
        public bool UpdateComentarios(int idcotizacion, int idsucursal, string comentarios)
        {
            SqlCommand cmdMySql = new SqlCommand("UPDATE cotizaciones SET " +
                                                 "cot_comentarios = @cot_comentarios " +
                                                 " WHERE cot_id = @cot_id " +
                                                 " AND cot_idsucursal = @cot_idsucursal ");
            cmdMySql.Parameters.AddWithValue("@cot_id", idcotizacion);
            cmdMySql.Parameters.AddWithValue("@cot_idsucursal", idsucursal);
            cmdMySql.Parameters.AddWithValue("@cot_comentarios", comentarios);
            return ClassC.EjecutarComandoNube(cmdMySql);
        }
        /// <summary>
        /// Matches only on id and branch, so the invoice is set regardless of which terminal the
        /// row carries.
        /// </summary>
        public bool UpdateFactura(int idcotizacion, int idsucursal, string factura)
        {
            SqlCommand cmdMySql = new SqlCommand("UPDATE cotizaciones SET " +
                                                 "cot_factura = @cot_factura " +
                                                 " WHERE cot_id = @cot_id " +
                                                 " AND cot_idsucursal = @cot_idsucursal ");
            cmdMySql.Parameters.AddWithValue("@cot_id", idcotizacion);
            cmdMySql.Parameters.AddWithValue("@cot_idsucursal", idsucursal);
            cmdMySql.Parameters.AddWithValue("@cot_factura", factura);
            return ClassC.EjecutarComandoNube(cmdMySql);
        }
        /// <summary>
        /// Like the three-argument overload, but cot_idterminal must also match. A row with the
        /// right id and branch but another terminal is left unchanged.
        /// </summary>
        public bool UpdateFactura(int idcotizacion, int idsucursal, int idterminal, string factura)
        {
            SqlCommand cmdMySql = new SqlCommand("UPDATE cotizaciones SET " +
                                                 "cot_factura = @cot_factura " +
                                                 " WHERE cot_id = @cot_id " +
                                                 " AND cot_idsucursal = @cot_idsucursal " +
                                                 " AND cot_idterminal = @cot_idterminal ");
            cmdMySql.Parameters.AddWithValue("@cot_id", idcotizacion);
            cmdMySql.Parameters.AddWithValue("@cot_idsucursal", idsucursal);
            cmdMySql.Parameters.AddWithValue("@cot_idterminal", idterminal);
            cmdMySql.Parameters.AddWithValue("@cot_factura", factura);
            return ClassC.EjecutarComandoNube(cmdMySql);
        }
        /// <summary>
        /// Client id and client name are replaced in one statement, so the two columns cannot end
        /// up out of step.
        /// </summary>
        public bool UpdateCotizacionCliente(int idcotizacion, int idsucursal, int idclienteNuevo,
                                            string nuevocliente)
        {
            SqlCommand cmdMySql = new SqlCommand("UPDATE cotizaciones SET " +
                                                 "cot_idcliente = @cot_idcliente, " +
                                                 "cot_nombrecliente = @cot_nombrecliente " +
                                                 " WHERE cot_id = @cot_id " +
                                                 " AND cot_idsucursal = @cot_idsucursal ");
            cmdMySql.Parameters.AddWithValue("@cot_id", idcotizacion);
            cmdMySql.Parameters.AddWithValue("@cot_idsucursal", idsucursal);
            cmdMySql.Parameters.AddWithValue("@cot_idcliente", idclienteNuevo);
            cmdMySql.Parameters.AddWithValue("@cot_nombrecliente", nuevocliente);
            return ClassC.EjecutarComandoNube(cmdMySql);
        }
        public bool UpdateCotizacionDireccion(int idcotizacion, int idsucursal, int iddireccionnueva)
        {
            SqlCommand cmdMySql = new SqlCommand("UPDATE cotizaciones SET " +
                                                 "cot_iddireccion = @cot_iddireccion " +
                                                 " WHERE cot_id = @cot_id " +
                                                 " AND cot_idsucursal = @cot_idsucursal ");
            cmdMySql.Parameters.AddWithValue("@cot_id", idcotizacion);
            cmdMySql.Parameters.AddWithValue("@cot_idsucursal", idsucursal);
            cmdMySql.Parameters.AddWithValue("@cot_iddireccion", iddireccionnueva);
            return ClassC.EjecutarComandoNube(cmdMySql);
        }
        /// <summary>
        /// The next id is the branch's highest cot_id plus one. MAX returns NULL when the branch
        /// has no rows, and ISNULL turns that into 0, so the first id is 1. Example: if branch 3
        /// holds ids 1 to 41, this returns 42.
        /// </summary>
        public int SiguienteId(int idsucursal)
        {
            String cSQL = "SELECT ISNULL(MAX(cot_id), 0) + 1 AS cot_id " +
                          "FROM cotizaciones " +
                          "WHERE cot_idsucursal = " + idsucursal;
            return ClassC.LeerIntNube(cSQL);
        }
        public string SiguienteIdStr(string idcotizacion, int idsucursal)
        {
            return "SET " + idcotizacion + " = (SELECT ISNULL(MAX(cot_id), 0) + 1 AS cot_id FROM cotizaciones WHERE cot_idsucursal = " + idsucursal + "); " + Environment.NewLine;
        }
        public DataTable LeerCotizaciones(int IdCotizacion, int IdSucursal)
        {
            String cSQL = "SELECT * ";
            cSQL = cSQL + "FROM cotizaciones ";
            cSQL = cSQL + "WHERE cot_id = " + IdCotizacion;
            cSQL = cSQL + " AND cot_idsucursal = " + IdSucursal;

            return ClassC.LeerTablaNube(cSQL);
        }
        /// <summary>
        /// Free-text search over active quotations (cot_status = 1) of one branch, sorted with the
        /// highest id first and optionally paged.
        /// </summary>
        public DataTable LeerCotizaciones(int IdSucursal, string Letra, bool limite, int inicio,
                                          int tamanio)
        {
            Int32 codigo = 0;

            // If Letra parses as an integer, it is also matched exactly against cot_id. Otherwise
            // the exception is swallowed and codigo stays 0, so that alternative only hits a row
            // whose cot_id is 0. A null Letra converts to 0 without throwing.
            try
            {
                codigo = Convert.ToInt32(Letra);
            }
            catch (Exception)
            {
            }

            String cSQL = "SELECT * ";
            cSQL = cSQL + "FROM cotizaciones ";
            cSQL = cSQL + "WHERE ";
            cSQL = cSQL + "(cot_id = " + codigo;
            // The % on each side makes the text match anywhere in the column.
            cSQL = cSQL + " OR cot_nombrecliente LIKE '%" + EscaparTexto(Letra) + "%' ";
            cSQL = cSQL + " OR cot_descripcionvehiculo LIKE '%" + EscaparTexto(Letra) + "%' ";
            // This parenthesis closes the OR group, so the branch and status conditions that
            // follow apply to every alternative, not just the last LIKE.
            cSQL = cSQL + " OR cot_factura LIKE '%" + EscaparTexto(Letra) + "%') ";
            cSQL = cSQL + " AND cot_idsucursal = " + IdSucursal;
            cSQL = cSQL + " AND cot_status = 1 ";
            // SQL Server accepts OFFSET/FETCH only after an ORDER BY, so this clause must stay
            // ahead of the paging clause.
            cSQL = cSQL + " ORDER BY cot_id DESC ";

            if (limite)
            {
                // inicio is a number of rows to skip, not a page number. inicio 20 with tamanio 10
                // returns the 21st to 30th rows in cot_id DESC order.
                cSQL = cSQL + " OFFSET " + inicio + " ROWS ";
                cSQL = cSQL + " FETCH NEXT " + tamanio + " ROWS ONLY ";
            }

            return ClassC.LeerTablaNube(cSQL);
        }
        /// <summary>
        /// The year is always the current one, taken from DateTime.Now on this machine.
        /// </summary>
        public DataTable LeerCotizaciones(int IdSucursal, int Mes, string Moneda)
        {
            String cSQL = "SELECT * ";
            cSQL = cSQL + "FROM cotizaciones ";
            cSQL = cSQL + "WHERE cot_status = 1 ";
            cSQL = cSQL + " AND YEAR(cot_fecha) = " + DateTime.Now.Year;

            // A Mes of 0 or less drops the month filter and returns the whole year.
            if (Mes > 0)
                cSQL = cSQL + " AND MONTH(cot_fecha) = " + Mes;

            if (Moneda != "todo")
                cSQL = cSQL + " AND cot_moneda = '" + EscaparTexto(Moneda) + "' ";

            cSQL = cSQL + " AND cot_idsucursal = " + IdSucursal;
            cSQL = cSQL + " ORDER BY cot_fecha DESC";

            return ClassC.LeerTablaNube(cSQL);
        }
        public DataTable LeerCotizaciones(int IdSucursal, DateTime FechaInicio, DateTime FechaFin,
                                          string Moneda)
        {
            String cSQL = "SELECT * ";
            cSQL = cSQL + "FROM cotizaciones ";
            cSQL = cSQL + "WHERE cot_status = 1 ";
            // Only the date part of each bound is used. The start bound means midnight of
            // FechaInicio, and 23:59:59 is appended to the end bound so that times during
            // FechaFin's day fall inside BETWEEN. A start later than the end matches nothing.
            cSQL = cSQL + " AND cot_fecha BETWEEN '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
            cSQL = cSQL + " AND '" + FechaFin.ToString("yyyy-MM-dd") + " 23:59:59' ";

            if (Moneda != "todo")
                cSQL = cSQL + " AND cot_moneda = '" + EscaparTexto(Moneda) + "' ";

            cSQL = cSQL + " AND cot_idsucursal = " + IdSucursal;
            cSQL = cSQL + " ORDER BY cot_fecha DESC";

            return ClassC.LeerTablaNube(cSQL);
        }
        /// <summary>
        /// Item lines are matched on the same id-and-branch pair as the header and returned in
        /// ascending cotd_posicion.
        /// </summary>
        public DataTable LeerCotizacionDetalle(int IdCotizacion, int IdSucursal)
        {
            String cSQL = "SELECT * ";
            cSQL = cSQL + "FROM cotizacionesdetalle ";
            cSQL = cSQL + "WHERE cotd_idcotizacion = " + IdCotizacion;
            cSQL = cSQL + " AND cotd_idsucursal = " + IdSucursal;
            cSQL = cSQL + " ORDER BY cotd_posicion ASC";

            return ClassC.LeerTablaNube(cSQL);
        }
        public DataTable LeerCotizacionDetImp(int IdCotizacion, int IdSucursal)
        {
            String cSQL = "SELECT * ";
            cSQL = cSQL + "FROM cotizacionesdetivasimpuestos ";
            cSQL = cSQL + "WHERE cotdai_idcotizacion = " + IdCotizacion;
            cSQL = cSQL + " AND cotdai_idsucursal = " + IdSucursal;

            return ClassC.LeerTablaNube(cSQL);
        }
        /// <summary>
        /// Same as the two-argument overload, narrowed further to rows whose cotdai_idtemp equals
        /// idtemp.
        /// </summary>
        public DataTable LeerCotizacionDetImp(int IdCotizacion, int IdSucursal, int idtemp)
        {
            String cSQL = "SELECT * ";
            cSQL = cSQL + "FROM cotizacionesdetivasimpuestos ";
            cSQL = cSQL + "WHERE cotdai_idcotizacion = " + IdCotizacion;
            cSQL = cSQL + " AND cotdai_idsucursal = " + IdSucursal;
            cSQL = cSQL + " AND cotdai_idtemp = " + idtemp;

            return ClassC.LeerTablaNube(cSQL);
        }
        public DataTable LeerIvasImpuestos(int IdCotizacion, int IdSucursal)
        {
            String cSQL = "SELECT * ";
            cSQL = cSQL + "FROM cotizacionesivasimpuestos ";
            cSQL = cSQL + "WHERE coti_idcotizacion = " + IdCotizacion;
            cSQL = cSQL + " AND coti_idsucursal = " + IdSucursal;

            return ClassC.LeerTablaNube(cSQL);
        }
        /// <summary>
        /// Because of the join, the result has one row per matching detail line rather than one per
        /// quotation, and it uses a fixed column list drawn from both tables.
        /// </summary>
        public DataTable BuscarCotizacionesHistorial(int idsucursal, string Letra, bool limite, int inicio,
                                                     int tamanio)
        {
            // Letra may hold several terms separated by "++". For example "ford++2010" becomes
            // "ford" and "2010", and empty pieces are dropped. Text without "++" is used whole as
            // one term, and "++" alone leaves no terms at all. Letra must not be null, since
            // Contains is called on it.
            List<string> letras = new List<string>();
            //Separar por letras
            if (Letra.Contains("++"))
            {
                var charSeparators = new string[] { "++" };
                foreach (var x in Letra.Split(charSeparators, StringSplitOptions.RemoveEmptyEntries))
                {
                    letras.Add(x);
                }
            }
            else
            {
                letras.Add(Letra);
            }
            // The id test uses the whole Letra, not the split terms. So "ford++2010" gives codigo
            // 0, and an id is only found when Letra is that number alone.
            int codigo = 0;
            try
            {
                codigo = Convert.ToInt32(Letra);
            }
            catch (Exception)
            {
            }

            String cSQL = "SELECT ";
            cSQL = cSQL + "cot_id, ";
            cSQL = cSQL + "cot_idsucursal, ";
            cSQL = cSQL + "cot_fecha, ";
            cSQL = cSQL + "cot_idvehiculo, ";
            cSQL = cSQL + "cot_descripcionvehiculo, ";
            cSQL = cSQL + "cot_marcavehiculo, ";
            cSQL = cSQL + "cot_modelovehiculo, ";
            cSQL = cSQL + "cot_aniovehiculo, ";
            cSQL = cSQL + "cot_nombrecliente, ";
            cSQL = cSQL + "cotd_cantidad, ";
            cSQL = cSQL + "cotd_descripcion, ";
            cSQL = cSQL + "cotd_preciounitario ";
            cSQL = cSQL + "FROM cotizaciones ";
            cSQL = cSQL + "INNER JOIN cotizacionesdetalle ";
            // The inner join on both id and branch drops quotations that have no detail lines and
            // repeats the header columns for each line.
            cSQL = cSQL + "ON cot_id = cotd_idcotizacion AND cot_idsucursal = cotd_idsucursal ";
            cSQL = cSQL + "WHERE ";
            cSQL = cSQL + "(cot_id = " + codigo;
            // Each term is tried against six columns, one loop per column, all joined by OR. Two
            // terms therefore produce twelve LIKE conditions. With no terms, only the cot_id test
            // remains.
            foreach (var x in letras)
            {
                cSQL = cSQL + " OR cot_nombrecliente LIKE '%" + EscaparTexto(x) + "%' ";
            }
            foreach (var x in letras)
            {
                cSQL = cSQL + " OR cot_descripcionvehiculo LIKE '%" + EscaparTexto(x) + "%' ";
            }
            foreach (var x in letras)
            {
                cSQL = cSQL + " OR cot_marcavehiculo LIKE '%" + EscaparTexto(x) + "%' ";
            }
            foreach (var x in letras)
            {
                cSQL = cSQL + " OR cot_modelovehiculo LIKE '%" + EscaparTexto(x) + "%' ";
            }
            foreach (var x in letras)
            {
                cSQL = cSQL + " OR cot_aniovehiculo LIKE '%" + EscaparTexto(x) + "%' ";
            }
            foreach (var x in letras)
            {
                cSQL = cSQL + " OR cotd_descripcion LIKE '%" + EscaparTexto(x) + "%' ";
            }
            
            
            // This closes the OR group opened at cot_id, so the status and branch filters below
            // constrain every alternative.
            cSQL = cSQL + ") ";
            cSQL = cSQL + " AND cot_status = 1 ";

            // A branch id of 0 or less searches every branch.
            if (idsucursal > 0)
                cSQL = cSQL + " AND cot_idsucursal = " + idsucursal;

            cSQL = cSQL + " ORDER BY cot_fecha ASC, cot_descripcionvehiculo ASC ";

            if (limite)
            {
                // Skipping and fetching count joined detail rows, not quotations, so a page can
                // cut through one quotation's lines.
                cSQL = cSQL + " OFFSET " + inicio + " ROWS ";
                cSQL = cSQL + " FETCH NEXT " + tamanio + " ROWS ONLY ";
            }

            return ClassC.LeerTablaNube(cSQL);
        }
        /// <summary>
        /// Each single quote is doubled so the text stays inside the SQL literal it is placed in;
        /// for example a'b becomes a''b. A null input stays null and concatenates as an empty
        /// string.
        /// </summary>
        private static string EscaparTexto(string valor)
        {
            return valor == null ? null : valor.Replace("'", "''");
        }
    }
}
