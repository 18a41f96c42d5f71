/*
 * Reads and updates quotation rows in the cotizaciones table and its detail and tax tables, using
 * MySQL syntax (IFNULL, LIMIT, DATE()). Updates create a MySqlCommand with named parameters and
 * return the bool from ClassC.EjecutarComandoNubeMy. Queries are assembled as concatenated strings
 * and passed to ClassC.LeerTablaNubeMy or LeerIntNubeMy, whose result is returned as is. Lookups
 * of a single quotation, and every update, require both cot_id and cot_idsucursal to match, and
 * new ids are computed per branch. The class holds no state other than ClassC, and its methods can
 * be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MySql.Data.MySqlClient;

namespace ZalviVan
{
    public class claseCotizacionesNubeMy
    {
        #region CONEXION

        /// <summary>
        /// Each instance holds its own claseConexion, and all reads and writes in the class go
        /// through it.
        /// </summary>
        private claseConexion ClassC = new claseConexion();

        #endregion

        public claseCotizacionesNubeMy()
        {
        }

        /// <summary>
        /// Writes the inventory value and inventory time of one quotation. Parameters are looked up
        /// by name, so their add order does not have to follow the SQL.
        /// </summary>
        public bool UpdateCotizacion(int idcotizacion, int idsucursal, int inventario, DateTime fechainventario)
        {
            MySqlCommand cmdMySql = new MySqlCommand("UPDATE cotizaciones SET " +
                                                     "cot_inventario = @cot_inventario, " +
                                                     "cot_fechainventario = @cot_fechainventario " +
                                                     " WHERE cot_id = @cot_id " +
                                                     " AND cot_idsucursal = @cot_idsucursal ");
            cmdMySql.Parameters.AddWithValue("@cot_id", idcotizacion);
            cmdMySql.Parameters.AddWithValue("@cot_idsucursal", idsucursal);
            cmdMySql.Parameters.AddWithValue("@cot_inventario", inventario);
            cmdMySql.Parameters.AddWithValue("@cot_fechainventario", fechainventario);
            return ClassC.EjecutarComandoNubeMy(cmdMySql);
        }
        /// <summary>
        /// Because the comment travels as a parameter, quote characters in it reach the column
        /// unchanged.
        /// </summary>
        public bool UpdateComentarios(int idcotizacion, int idsucursal, string comentarios)
        {
            MySqlCommand cmdMySql = new MySqlCommand("UPDATE cotizaciones SET " +
                                                     "cot_comentarios = @cot_comentarios " +
                                                     " WHERE cot_id = @cot_id " +
                                                     " AND cot_idsucursal = @cot_idsucursal ");
            cmdMySql.Parameters.AddWithValue("@cot_id", idcotizacion);
            cmdMySql.Parameters.AddWithValue("@cot_idsucursal", idsucursal);
            cmdMySql.Parameters.AddWithValue("@cot_comentarios", comentarios);
            return ClassC.EjecutarComandoNubeMy(cmdMySql);
        }
        /// <summary>
        /// The terminal is not checked here, so a matching id and branch is enough to set the
        /// invoice.
        /// </summary>
        public bool UpdateFactura(int idcotizacion, int idsucursal, string factura)
        {
            MySqlCommand cmdMySql = new MySqlCommand("UPDATE cotizaciones SET " +
                                                     "cot_factura = @cot_factura " +
                                                     " WHERE cot_id = @cot_id " +
                                                     " AND cot_idsucursal = @cot_idsucursal ");
            cmdMySql.Parameters.AddWithValue("@cot_id", idcotizacion);
            cmdMySql.Parameters.AddWithValue("@cot_idsucursal", idsucursal);
            cmdMySql.Parameters.AddWithValue("@cot_factura", factura);
            return ClassC.EjecutarComandoNubeMy(cmdMySql);
        }
        /// <summary>
        /// Adds cot_idterminal to the match. A quotation with the same id and branch but a
        /// different terminal is not updated.
        /// </summary>
        public bool UpdateFactura(int idcotizacion, int idsucursal, int idterminal, string factura)
        {
            MySqlCommand cmdMySql = new MySqlCommand("UPDATE cotizaciones SET " +
                                                     "cot_factura = @cot_factura " +
                                                     " WHERE cot_id = @cot_id " +
                                                     " AND cot_idsucursal = @cot_idsucursal " +
                                                     " AND cot_idterminal = @cot_idterminal ");
            cmdMySql.Parameters.AddWithValue("@cot_id", idcotizacion);
            cmdMySql.Parameters.AddWithValue("@cot_idsucursal", idsucursal);
            cmdMySql.Parameters.AddWithValue("@cot_idterminal", idterminal);
            cmdMySql.Parameters.AddWithValue("@cot_factura", factura);
            return ClassC.EjecutarComandoNubeMy(cmdMySql);
        }
        /// <summary>
        /// Client id and name change together in a single UPDATE.
        /// </summary>
        public bool UpdateCotizacionCliente(int idcotizacion, int idsucursal, int IdClienteNuevo, string NuevoCliente)
        {
            MySqlCommand cmdMySql = new MySqlCommand("UPDATE cotizaciones SET " +
                                                     "cot_idcliente = @cot_idcliente, " +
                                                     "cot_nombrecliente = @cot_nombrecliente " +
                                                     " WHERE cot_id = @cot_id " +
                                                     " AND cot_idsucursal = @cot_idsucursal ");
            cmdMySql.Parameters.AddWithValue("@cot_id", idcotizacion);
            cmdMySql.Parameters.AddWithValue("@cot_idsucursal", idsucursal);
            cmdMySql.Parameters.AddWithValue("@cot_idcliente", IdClienteNuevo);
            cmdMySql.Parameters.AddWithValue("@cot_nombrecliente", NuevoCliente);
            return ClassC.EjecutarComandoNubeMy(cmdMySql);
        }
        /// <summary>
        /// Only cot_iddireccion changes; every other column of the quotation is left as it was.
        /// </summary>
        public bool UpdateCotizacionDireccion(int idcotizacion, int idsucursal, int iddireccionnueva)
        {
            MySqlCommand cmdMySql = new MySqlCommand("UPDATE cotizaciones SET " +
                                                     "cot_iddireccion = @cot_iddireccion " +
                                                     " WHERE cot_id = @cot_id " +
                                                     " AND cot_idsucursal = @cot_idsucursal ");
            cmdMySql.Parameters.AddWithValue("@cot_id", idcotizacion);
            cmdMySql.Parameters.AddWithValue("@cot_idsucursal", idsucursal);
            cmdMySql.Parameters.AddWithValue("@cot_iddireccion", iddireccionnueva);
            return ClassC.EjecutarComandoNubeMy(cmdMySql);
        }
        /// <summary>
        /// MAX over a branch with no quotations gives NULL, which IFNULL maps to 0, so numbering
        /// starts at 1. A branch whose highest cot_id is 17 gets 18.
        /// </summary>
        public int SiguienteId(int idsucursal)
        {
            String cSQL = "SELECT IFNULL(MAX(cot_id), 0) + 1 AS cot_id " +
                          "FROM cotizaciones " +
                          "WHERE cot_idsucursal = " + idsucursal;
            return ClassC.LeerIntNubeMy(cSQL);
        }
        public string SiguienteIdStr(string idcotizacion, int idsucursal)
        {
            return "SET " + idcotizacion + " = (SELECT IFNULL(MAX(cot_id), 0) + 1 AS cot_id FROM cotizaciones WHERE cot_idsucursal = " + idsucursal + "); " + Environment.NewLine;
        }
        public DataTable LeerCotizaciones(int IdCotizacion, int IdSucursal)
        {
            String cSQL = "SELECT * ";
            cSQL = cSQL + "FROM cotizaciones ";
            cSQL = cSQL + "WHERE cot_id = " + IdCotizacion;
            cSQL = cSQL + " AND cot_idsucursal = " + IdSucursal;

            return ClassC.LeerTablaNubeMy(cSQL);
        }
        /// <summary>
        /// Searches active quotations of one branch by id or by text in client name, vehicle
        /// description or invoice, highest id first, with optional paging.
        /// </summary>
        public DataTable LeerCotizaciones(int IdSucursal, string Letra, bool limite, int inicio, int tamanio)
        {
            Int32 codigo = 0;

            // A Letra that is not a valid integer throws inside Convert.ToInt32. The catch leaves
            // codigo at 0, so the id alternative then only matches cot_id 0. A null Letra yields 0
            // directly.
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
            // MySqlHelper.EscapeString escapes quotes and backslashes in the term before it is
            // embedded between % wildcards.
            cSQL = cSQL + " OR cot_nombrecliente LIKE '%" + EscaparTexto(Letra) + "%' ";
            cSQL = cSQL + " OR cot_descripcionvehiculo LIKE '%" + EscaparTexto(Letra) + "%' ";
            // The OR group ends here, so the branch and status conditions below restrict all four
            // alternatives together.
            cSQL = cSQL + " OR cot_factura LIKE '%" + EscaparTexto(Letra) + "%') ";
            cSQL = cSQL + " AND cot_idsucursal = " + IdSucursal;
            cSQL = cSQL + " AND cot_status = 1 ";
            cSQL = cSQL + " ORDER BY cot_id DESC ";

            if (limite)
            {
                // MySQL reads LIMIT a,b as skip a rows, then return b. LIMIT 20,10 gives the 21st
                // to 30th rows after the ORDER BY above.
                cSQL = cSQL + " LIMIT " + inicio + "," + tamanio;
            }

            return ClassC.LeerTablaNubeMy(cSQL);
        }
        /// <summary>
        /// Filters on the current year from the local clock, so the same arguments return different
        /// rows after a year change.
        /// </summary>
        public DataTable LeerCotizaciones(int IdSucursal, int Mes, string Moneda)
        {
            String cSQL = "SELECT * ";
            cSQL = cSQL + "FROM cotizaciones ";
            cSQL = cSQL + "WHERE cot_status = 1 ";
            cSQL = cSQL + " AND YEAR(cot_fecha) = " + DateTime.Now.Year;

            // Mes values of 0 or below leave the whole current year in the result.
            if (Mes > 0)
                cSQL = cSQL + " AND MONTH(cot_fecha) = " + Mes;

            if (Moneda != "todo")
                cSQL = cSQL + " AND cot_moneda = '" + EscaparTexto(Moneda) + "' ";

            cSQL = cSQL + " AND cot_idsucursal = " + IdSucursal;
            cSQL = cSQL + " ORDER BY cot_fecha DESC";

            return ClassC.LeerTablaNubeMy(cSQL);
        }
        public DataTable LeerCotizaciones(int IdSucursal, DateTime FechaInicio, DateTime FechaFin, string Moneda)
        {
            String cSQL = "SELECT * ";
            cSQL = cSQL + "FROM cotizaciones ";
            cSQL = cSQL + "WHERE cot_status = 1 ";
            // DATE() removes the time of day from cot_fecha, so both bounds are inclusive whole
            // days. A range from one day to the same day returns everything stamped on that day.
            cSQL = cSQL + " AND DATE(cot_fecha) >= '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
            cSQL = cSQL + " AND DATE(cot_fecha) <= '" + FechaFin.ToString("yyyy-MM-dd") + "' ";

            if (Moneda != "todo")
                cSQL = cSQL + " AND cot_moneda = '" + EscaparTexto(Moneda) + "' ";

            cSQL = cSQL + " AND cot_idsucursal = " + IdSucursal;
            cSQL = cSQL + " ORDER BY cot_fecha DESC";

            return ClassC.LeerTablaNubeMy(cSQL);
        }
        /// <summary>
        /// Detail lines are matched by quotation id and branch and come back sorted by
        /// cotd_posicion ascending.
        /// </summary>
        public DataTable LeerCotizacionDetalle(int IdCotizacion, int IdSucursal)
        {
            String cSQL = "SELECT * ";
            cSQL = cSQL + "FROM cotizacionesdetalle ";
            cSQL = cSQL + "WHERE cotd_idcotizacion = " + IdCotizacion;
            cSQL = cSQL + " AND cotd_idsucursal = " + IdSucursal;
            cSQL = cSQL + " ORDER BY cotd_posicion ASC";

            return ClassC.LeerTablaNubeMy(cSQL);
        }
        public DataTable LeerCotizacionDetImp(int IdCotizacion, int IdSucursal)
        {
            String cSQL = "SELECT * ";
            cSQL = cSQL + "FROM cotizacionesdetivasimpuestos ";
            cSQL = cSQL + "WHERE cotdai_idcotizacion = " + IdCotizacion;
            cSQL = cSQL + " AND cotdai_idsucursal = " + IdSucursal;

            return ClassC.LeerTablaNubeMy(cSQL);
        }
        /// <summary>
        /// Same rows as the two-argument overload, restricted further to those whose cotdai_idtemp
        /// equals idtemp.
        /// </summary>
        public DataTable LeerCotizacionDetImp(int IdCotizacion, int IdSucursal, int idtemp)
        {
            String cSQL = "SELECT * ";
            cSQL = cSQL + "FROM cotizacionesdetivasimpuestos ";
            cSQL = cSQL + "WHERE cotdai_idcotizacion = " + IdCotizacion;
            cSQL = cSQL + " AND cotdai_idsucursal = " + IdSucursal;
            cSQL = cSQL + " AND cotdai_idtemp = " + idtemp;

            return ClassC.LeerTablaNubeMy(cSQL);
        }
        public DataTable LeerIvasImpuestos(int IdCotizacion, int IdSucursal)
        {
            String cSQL = "SELECT * ";
            cSQL = cSQL + "FROM cotizacionesivasimpuestos ";
            cSQL = cSQL + "WHERE coti_idcotizacion = " + IdCotizacion;
            cSQL = cSQL + " AND coti_idsucursal = " + IdSucursal;

            return ClassC.LeerTablaNubeMy(cSQL);
        }
        /// <summary>
        /// Joins header and detail tables, so each matching detail line is its own result row
        /// carrying its quotation's header columns.
        /// </summary>
        public DataTable BuscarCotizacionesHistorial(int idsucursal, string Letra, bool limite, int inicio,
                                                     int tamanio)
        {
            // "++" separates several search terms, and empty pieces are discarded. Without "++"
            // the whole Letra is one term. Input of just "++" yields an empty list. A null Letra
            // fails at Contains.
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
            // codigo is parsed from the full Letra, so input with "++" never matches by id unless
            // some quotation has cot_id 0.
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
            // The join requires both id and branch to agree. Quotations without detail lines do
            // not appear.
            cSQL = cSQL + "ON cot_id = cotd_idcotizacion AND cot_idsucursal = cotd_idsucursal ";
            cSQL = cSQL + "WHERE ";
            cSQL = cSQL + "(cot_id = " + codigo;
            // One loop per column, six columns in all, each adding an OR'd LIKE for every term.
            // Three terms give eighteen conditions. With no terms only the cot_id test is left.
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
            
            
            // Closing the OR group here keeps the status and branch filters below applied to every
            // alternative.
            cSQL = cSQL + ") ";
            cSQL = cSQL + " AND cot_status = 1 ";

            // Passing 0 or a negative branch id removes the branch filter, so all branches are
            // searched.
            if (idsucursal > 0)
                cSQL = cSQL + " AND cot_idsucursal = " + idsucursal;

            cSQL = cSQL + " ORDER BY cot_fecha ASC, cot_descripcionvehiculo ASC ";

            if (limite)
            {
                // Paging counts joined detail rows, so one quotation's lines may be split across
                // pages.
                cSQL = cSQL + " LIMIT " + inicio + "," + tamanio;
            }

            return ClassC.LeerTablaNubeMy(cSQL);
        }
        /// <summary>
        /// Null is returned as null and concatenates into the SQL as an empty string. Any other
        /// value goes through MySqlHelper.EscapeString before it is placed inside a quoted literal.
        /// </summary>
        private static string EscaparTexto(string valor)
        {
            return valor == null ? null : MySqlHelper.EscapeString(valor);
        }
    }
}
