using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace ZalviVan
{
    //Cuentas
    //20250828-1245
    public class claseRestCuentas
    {
        #region Instancias
        /// <summary>
        /// Supplies the tax rows of an article in a branch. Every pricing routine calls
        /// LeerArticulosImpuestos on it once per charged line. In one CalcularTotalesV run, a line
        /// charged in both tables gets six tax reads: M1 and M2 in each of the two detail passes,
        /// then M1 and M2 in the completo pass.
        /// </summary>
        claseImpuestosLocal ClassImpueLoc = new claseImpuestosLocal();
        /// <summary>
        /// SetCortesiaBaseCuenta replaces this with a new instance built from the article id each
        /// time it runs. After a courtesy pass it holds the attributes of the last charged line
        /// checked, not anything set at construction.
        /// </summary>
        claseArticulosAtributosLocal ClassAtriLoc = new claseArticulosAtributosLocal();
        /// <summary>
        /// Shared helper whose members are called here for row-count checks, parsing text into
        /// numbers, currency conversion, the four tax values of a line, the position and
        /// temporary-id lookups used when combo items are copied, and the Cservidor value passed to
        /// EjecutarNonQuery.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        /// <summary>
        /// Database gateway that every read and write in this class goes through. A call uses one
        /// of three forms: a SqlCommand via EjecutarComandoServer, raw text via LeerTablaServer,
        /// LeerIntServer or EjecutarNonQuery, or a text batch handed to LlamarSp under a procedure
        /// name built from a prefix, a branch and a terminal.
        /// </summary>
        claseConexion ClassC = new claseConexion();
        #endregion
        #region Propiedades
        /// <summary>
        /// Key of the account, column cue_id. It is 64-bit to match the long and Int64 account ids
        /// that every query in this class takes.
        /// </summary>
        public Int64 IdCuenta { get; set; }

        /// <summary>
        /// Branch id read from cue_idsucursal. It stays 0 when the constructor finds no row.
        /// </summary>
        public int Idsucursal { get; set; }

        public int Idterminal { get; set; }

        /// <summary>
        /// Numeric cue_folio. Foliostr below holds the same column as text.
        /// </summary>
        public int Folio { get; set; }

        /// <summary>
        /// Stays empty when no row was loaded, because the constructor returns before reaching the
        /// assignments.
        /// </summary>
        public string Foliostr { get; set; } = string.Empty;

        /// <summary>
        /// Both dates keep their initializer value when no row is loaded. The constructor reads
        /// them with Convert.ToDateTime, which throws on a database null, so a loaded row needs
        /// both dates filled.
        /// </summary>
        public DateTime FechaInicio { get; set; } = new DateTime(1900, 1, 1);

        public DateTime FechaFin { get; set; } = new DateTime(1900, 1, 1);

        /// <summary>
        /// Personas holds cue_personas as an int, and Personasstr holds the same column as text.
        /// UpdateCuenta and UpdateCuentaPersonas are the two ways this class changes it.
        /// </summary>
        public int Personas { get; set; }
        public string Personasstr { get; set; } = string.Empty;

        /// <summary>
        /// Free text that LeerCuentaSinglePorMesa and BuscarCuentas search on. The first needs an
        /// exact match; the second uses LIKE with wildcards on both sides.
        /// </summary>
        public string Referencia { get; set; } = string.Empty;

        /// <summary>
        /// 0 means open. Every listing here that returns open accounts tests cue_cobrada = 0, and
        /// UpdateCuentaCobrada is the only method here that changes the column on an existing row.
        /// </summary>
        public int Cobrada { get; set; }
        /// <summary>
        /// Written by InsertCuentaStr and read back by the constructor. No query in this class
        /// filters on it.
        /// </summary>
        public string TipoCuenta { get; set; } = string.Empty;

        /// <summary>
        /// Area of the account. LeerAreasDiferentes lists the distinct values among open accounts,
        /// and several listings filter on it when given an id above 0.
        /// </summary>
        public int IdAreaRest { get; set; }

        /// <summary>
        /// Table id, stored by InsertCuentaStr and changed by UpdateCuenta. No query in this class
        /// filters on cue_idmesa.
        /// </summary>
        public int IdMesa { get; set; }

        public int IdCliente { get; set; }

        /// <summary>
        /// Waiter id. LeerAreasDiferentes and LeerCuentasPorMesero filter on it only when their
        /// argument is above 0.
        /// </summary>
        public int IdMesero { get; set; }

        /// <summary>
        /// The five amounts hold the text of their columns, so arithmetic on them needs parsing
        /// first. UpdateCuentaTotal writes them from the sums built in
        /// CalcularTotalesCuentaDetCompleto.
        /// </summary>
        public string Subtotal { get; set; } = string.Empty;

        /// <summary>
        /// Filled from the summed line IVA values of whichever currency monedamaster selected
        /// during the last recalculation.
        /// </summary>
        public string Iva { get; set; } = string.Empty;

        /// <summary>
        /// Filled from the iepss argument of UpdateCuentaTotal, which is the sum of cued_ieps or
        /// cued_iepsm2 over the completo lines.
        /// </summary>
        public string Impuestos { get; set; } = string.Empty;

        /// <summary>
        /// Total before any service charge. Grantotal below adds the service amount when one
        /// applies.
        /// </summary>
        public string Total { get; set; } = string.Empty;

        /// <summary>
        /// Equals Total when no service charge applies. Otherwise it is Total plus the fixed or the
        /// percentage amount, never both.
        /// </summary>
        public string Grantotal { get; set; } = string.Empty;

        /// <summary>
        /// Currency id from cue_idmoneda. The pricing routines do not read it; they take
        /// monedamaster and tipocambio as arguments instead.
        /// </summary>
        public int IdMoneda { get; set; }

        /// <summary>
        /// Text of the exchange rate last written by UpdateCuentaTipoCambio.
        /// CalcularTotalesCuentaDetCompleto formats it with at most four decimals.
        /// </summary>
        public string TipoCambio { get; set; } = string.Empty;

        /// <summary>
        /// Switch for the percentage service charge, taken from cue_servicioporcint.
        /// CalcularTotalesCuentaDetCompleto applies the charge only when this is true and
        /// Servporcdeci is above zero.
        /// </summary>
        public bool Servporc { get; set; }

        /// <summary>
        /// The same switch in the integer form in which it is stored.
        /// </summary>
        public int Servporcint { get; set; }
        /// <summary>
        /// The percentage as text from cue_servicioporciento. Servporcdeci holds it as a decimal,
        /// where 10 means ten percent, not 0.10.
        /// </summary>
        public string Servporcstr { get; set; } = string.Empty;
        public decimal Servporcdeci { get; set; }

        /// <summary>
        /// Switch for the fixed service amount, from cue_servicioimpoint. It only has an effect
        /// when Servimpodeci is also above zero.
        /// </summary>
        public bool Servimpo { get; set; }

        public int Servimpoint { get; set; }
        /// <summary>
        /// Fixed service amount as text, with Servimpodeci holding it as a decimal.
        /// UpdateCuentaTotal overwrites cue_servicioimporte on every recalculation: with the
        /// computed percentage amount when that applies, with 0 when no charge applies, and with
        /// the same fixed amount otherwise.
        /// </summary>
        public string Servimpostr { get; set; } = string.Empty;
        public decimal Servimpodeci { get; set; }

        /// <summary>
        /// Payment-form id for the service charge, written by UpdateCuenta and
        /// UpdateCuentaServicio. The totals routine does not read it.
        /// </summary>
        public int ServIdFormaPago { get; set; }

        /// <summary>
        /// Set to 1 by UpdateCuentaCancelar and by its text version. The account listings here skip
        /// any account whose cue_cancelada is not 0.
        /// </summary>
        public int Cancelada { get; set; }
        public string MotivoCancelacion { get; set; } = string.Empty;
        #endregion
        #region Constructores
        /// <summary>
        /// Reads nothing and leaves every property at its initializer value. Use this form when
        /// only the query and SQL-building methods are needed.
        /// </summary>
        public claseRestCuentas()
        {
        }

        /// <summary>
        /// Loads the account by id. If no row is found, it returns with every property at its
        /// default: ids 0, dates 1900-01-01 and strings empty.
        /// </summary>
        public claseRestCuentas(long idcuenta)
        {
            // LeerCuentaSingle reads the whole row with SELECT * and applies no status filter, so
            // a paid or cancelled account loads the same way as an open one.
            DataTable _dt = LeerCuentaSingle(idcuenta);
            // Guards the Rows[0] reads below. An unknown id returns an object whose IdCuenta is
            // still 0.
            if (!ClassAb.DatatableWhithRows(_dt))
            {
                return;
            }

            // Convert.ToInt32, ToInt64, ToDateTime and ToDecimal throw on a database null, so a
            // row with a null numeric or date column makes the constructor throw. ToString on a
            // null just gives an empty string.
            this.IdCuenta = Convert.ToInt64(_dt.Rows[0]["cue_id"]);
            this.Idsucursal = Convert.ToInt32(_dt.Rows[0]["cue_idsucursal"]);
            this.Idterminal = Convert.ToInt32(_dt.Rows[0]["cue_idterminal"]);
            this.Folio = Convert.ToInt32(_dt.Rows[0]["cue_folio"]);
            this.Foliostr = _dt.Rows[0]["cue_folio"].ToString();
            this.FechaInicio = Convert.ToDateTime(_dt.Rows[0]["cue_fechainicio"]);
            this.FechaFin = Convert.ToDateTime(_dt.Rows[0]["cue_fechafin"]);
            this.Personas = Convert.ToInt32(_dt.Rows[0]["cue_personas"]);
            this.Personasstr = _dt.Rows[0]["cue_personas"].ToString();
            this.Referencia = _dt.Rows[0]["cue_referencia"].ToString();
            this.TipoCuenta = _dt.Rows[0]["cue_tipocuenta"].ToString();
            this.IdAreaRest = Convert.ToInt32(_dt.Rows[0]["cue_idarearest"]);
            this.IdMesa = Convert.ToInt32(_dt.Rows[0]["cue_idmesa"]);
            this.IdCliente = Convert.ToInt32(_dt.Rows[0]["cue_idcliente"]);
            this.IdMesero = Convert.ToInt32(_dt.Rows[0]["cue_idmesero"]);
            this.Subtotal = _dt.Rows[0]["cue_subtotal"].ToString();
            this.Iva = _dt.Rows[0]["cue_iva"].ToString();
            this.Impuestos = _dt.Rows[0]["cue_impuestos"].ToString();
            this.Total = _dt.Rows[0]["cue_total"].ToString();
            this.Grantotal = _dt.Rows[0]["cue_grantotal"].ToString();
            this.IdMoneda = Convert.ToInt32(_dt.Rows[0]["cue_idmoneda"]);
            this.TipoCambio = _dt.Rows[0]["cue_tipocambio"].ToString();
            this.Cobrada = Convert.ToInt32(_dt.Rows[0]["cue_cobrada"]);
            // The flag and the integer are both read from the same column, so any non-zero value
            // means the percentage service charge is on.
            this.Servporc = Convert.ToBoolean(_dt.Rows[0]["cue_servicioporcint"]);
            this.Servporcint = Convert.ToInt32(_dt.Rows[0]["cue_servicioporcint"]);
            // Servporcstr and Servporcdeci come from cue_servicioporciento, a different column
            // from the switch read just above.
            this.Servporcstr = _dt.Rows[0]["cue_servicioporciento"].ToString();
            this.Servporcdeci = Convert.ToDecimal(_dt.Rows[0]["cue_servicioporciento"]);
            // The fixed-amount flag likewise comes from the integer column. It is true for any
            // non-zero value.
            this.Servimpo = Convert.ToBoolean(_dt.Rows[0]["cue_servicioimpoint"]);
            this.Servimpoint = Convert.ToInt32(_dt.Rows[0]["cue_servicioimpoint"]);
            this.Servimpostr = _dt.Rows[0]["cue_servicioimporte"].ToString();
            this.Servimpodeci = Convert.ToDecimal(_dt.Rows[0]["cue_servicioimporte"]);
            this.ServIdFormaPago = Convert.ToInt32(_dt.Rows[0]["cue_servicioidformapago"]);
            this.Cancelada = Convert.ToInt32(_dt.Rows[0]["cue_cancelada"]);
            // ToString turns a null cancellation reason into an empty string.
            this.MotivoCancelacion = _dt.Rows[0]["cue_motivocancelacion"].ToString();
        }
        #endregion

        //Duplica las comillas simples para usar el texto dentro de una cadena SQL
        private string EscaparSql(string valor)
        {
            // Doubling every single quote lets a value sit inside '...' in the generated SQL. For
            // example, it's becomes it''s. Null is treated as empty, so its literal becomes ''.
            return (valor ?? string.Empty).Replace("'", "''");
        }

        //Normaliza una lista de ids numericos separados por comas para usarla dentro de IN(...)
        private string ListaIdsSql(string ids)
        {
            // Builds the comma-separated id list placed inside IN(...) from caller text, rewriting
            // each id from its parsed numeric value.
            List<string> _ids = new List<string>();
            // A null list is treated as empty, and the result is then an empty string.
            foreach (string _parte in (ids ?? string.Empty).Split(','))
            {
                // Trimming drops spaces around each piece, and the length test skips empty pieces,
                // so " 3, 12,,-4 " becomes "3,12,-4".
                string _valor = _parte.Trim();
                if (_valor.Length > 0)
                {
                    // long.Parse with only AllowLeadingSign throws FormatException on decimals,
                    // thousands separators and letters, and OverflowException beyond the long
                    // range. A bad id therefore stops the whole query instead of being silently
                    // dropped.
                    _ids.Add(long.Parse(_valor, System.Globalization.NumberStyles.AllowLeadingSign, System.Globalization.CultureInfo.InvariantCulture).ToString(System.Globalization.CultureInfo.InvariantCulture));
                }
            }
            // Joins with commas and no spaces. When no piece is left, the result is an empty
            // string.
            return string.Join(",", _ids);
        }

        /// <summary>
        /// Returns the INSERT as text for the caller to batch. Dates are written as "yyyy-MM-dd
        /// HH:mm:ss", and text and money values go in as quoted strings.
        /// </summary>
        public string InsertCuentaStr(long idcuenta, int idsucursal, int idterminal, int folio, DateTime fechainicio, DateTime fechafin, int personas, string referencia, string tipocuenta, int idarearest, int idmesa, int idcliente, int idmesero, string subtotal, string ivaa, string impuestos, string total, string grantotal, int idmoneda, string tipocambio, int cobrada, int servicioporcint, string servicioporciento, int servicioimpoint, string servicioimporte, int servicioidformapago, int cancelada, string motivocancelacion)
        {
            // The caller supplies cue_id. LeerSiguienteIdyConsecutivosCuenta returns the highest
            // existing id plus one, and UpdateCuentaFolio returns a folio increment that can go in
            // the same batch as this insert.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("INSERT restcuentas (");
            sb.AppendLine("cue_id, ");
            sb.AppendLine("cue_idsucursal, ");
            sb.AppendLine("cue_idterminal, ");
            sb.AppendLine("cue_folio, ");
            sb.AppendLine("cue_fechainicio, ");
            sb.AppendLine("cue_fechafin, ");
            sb.AppendLine("cue_personas, ");
            sb.AppendLine("cue_referencia, ");
            sb.AppendLine("cue_tipocuenta, ");
            sb.AppendLine("cue_idarearest, ");
            sb.AppendLine("cue_idmesa, ");
            sb.AppendLine("cue_idcliente, ");
            sb.AppendLine("cue_idmesero, ");
            sb.AppendLine("cue_subtotal, ");
            sb.AppendLine("cue_iva, ");
            sb.AppendLine("cue_impuestos, ");
            sb.AppendLine("cue_total, ");
            sb.AppendLine("cue_grantotal, ");
            sb.AppendLine("cue_idmoneda, ");
            sb.AppendLine("cue_tipocambio, ");
            sb.AppendLine("cue_cobrada, ");
            sb.AppendLine("cue_servicioporcint, ");
            sb.AppendLine("cue_servicioporciento, ");
            sb.AppendLine("cue_servicioimpoint, ");
            sb.AppendLine("cue_servicioimporte, ");
            sb.AppendLine("cue_servicioidformapago, ");
            sb.AppendLine("cue_cancelada, ");
            sb.AppendLine("cue_motivocancelacion");
            sb.AppendLine(") VALUES (");
            // Integers go in unquoted through AppendFormat. The column list above and this value
            // list must stay in the same order, one value per column, or values land in the wrong
            // columns without any error.
            sb.AppendFormat("{0},", idcuenta).AppendLine();
            sb.AppendFormat("{0},", idsucursal).AppendLine();
            sb.AppendFormat("{0},", idterminal).AppendLine();
            sb.AppendFormat("{0},", folio).AppendLine();
            // Both dates become text literals with seconds, so any fraction of a second is
            // dropped.
            sb.AppendFormat("'{0}',", fechainicio.ToString("yyyy-MM-dd HH:mm:ss")).AppendLine();
            sb.AppendFormat("'{0}',", fechafin.ToString("yyyy-MM-dd HH:mm:ss")).AppendLine();
            sb.AppendFormat("{0},", personas).AppendLine();
            // Text fields pass through EscaparSql before being wrapped in quotes.
            sb.AppendFormat("'{0}',", EscaparSql(referencia)).AppendLine();
            sb.AppendFormat("'{0}',", EscaparSql(tipocuenta)).AppendLine();
            sb.AppendFormat("{0},", idarearest).AppendLine();
            sb.AppendFormat("{0},", idmesa).AppendLine();
            sb.AppendFormat("{0},", idcliente).AppendLine();
            sb.AppendFormat("{0},", idmesero).AppendLine();
            // The five amounts arrive as text and are written quoted exactly as given, after
            // escaping. No numeric formatting happens here.
            sb.AppendFormat("'{0}',", EscaparSql(subtotal)).AppendLine();
            sb.AppendFormat("'{0}',", EscaparSql(ivaa)).AppendLine();
            sb.AppendFormat("'{0}',", EscaparSql(impuestos)).AppendLine();
            sb.AppendFormat("'{0}',", EscaparSql(total)).AppendLine();
            sb.AppendFormat("'{0}',", EscaparSql(grantotal)).AppendLine();
            sb.AppendFormat("{0},", idmoneda).AppendLine();
            sb.AppendFormat("'{0}',", EscaparSql(tipocambio)).AppendLine();
            // Cobrada and Cancelada come straight from the arguments, so an account can be created
            // already marked as paid or cancelled.
            sb.AppendFormat("{0},", cobrada).AppendLine();
            sb.AppendFormat("{0},", servicioporcint).AppendLine();
            sb.AppendFormat("'{0}',", EscaparSql(servicioporciento)).AppendLine();
            sb.AppendFormat("{0},", servicioimpoint).AppendLine();
            sb.AppendFormat("'{0}',", EscaparSql(servicioimporte)).AppendLine();
            sb.AppendFormat("{0},", servicioidformapago).AppendLine();
            sb.AppendFormat("{0},", cancelada).AppendLine();
            // The last value has no trailing comma, matching cue_motivocancelacion, the last
            // column in the list.
            sb.AppendFormat("'{0}'", EscaparSql(motivocancelacion)).AppendLine();
            // The statement ends with ");" and a line break, so the next statement in a batch
            // starts on its own line.
            sb.AppendLine(");");
            return sb.ToString();
        }

        /// <summary>
        /// Updates the editable header fields only. Totals, the exchange rate and the paid and
        /// cancelled flags are left as they are.
        /// </summary>
        public bool UpdateCuenta(long idcuenta, int personas, string referencia, int idarearest, int idmesa, int idcliente, int idmesero, int servicioporcint, string servicioporc, int servicioimpoint, string servicioimpo, int servicioidformapago)
        {
            // Runs at once as a parameterized command, unlike InsertCuentaStr, so quotes in
            // referencia need no escaping.
            SqlCommand sqlcmd = new SqlCommand(
                    "UPDATE restcuentas SET " +
                    "cue_personas = @cue_personas, " +
                    "cue_referencia = @cue_referencia, " +
                    "cue_idarearest = @cue_idarearest, " +
                    "cue_idmesa = @cue_idmesa, " +
                    "cue_idcliente = @cue_idcliente, " +
                    "cue_idmesero = @cue_idmesero, " +
                    "cue_servicioporcint = @cue_servicioporcint, " +
                    "cue_servicioporciento = @cue_servicioporciento, " +
                    "cue_servicioimpoint = @cue_servicioimpoint, " +
                    "cue_servicioimporte = @cue_servicioimporte, " +
                    "cue_servicioidformapago = @cue_servicioidformapago " +
                    "WHERE cue_id = @cue_id");
            // Parameters are matched by name, so the order in which they are added need not follow
            // the SET list.
            sqlcmd.Parameters.AddWithValue("@cue_id", idcuenta);
            sqlcmd.Parameters.AddWithValue("@cue_personas", personas);
            // AddWithValue takes the SQL type from the .NET type: referencia and the two service
            // values go as strings, and the server converts them to their column types.
            sqlcmd.Parameters.AddWithValue("@cue_referencia", referencia);
            sqlcmd.Parameters.AddWithValue("@cue_idarearest", idarearest);
            sqlcmd.Parameters.AddWithValue("@cue_idmesa", idmesa);
            sqlcmd.Parameters.AddWithValue("@cue_idcliente", idcliente);
            sqlcmd.Parameters.AddWithValue("@cue_idmesero", idmesero);
            sqlcmd.Parameters.AddWithValue("@cue_servicioporcint", servicioporcint);
            sqlcmd.Parameters.AddWithValue("@cue_servicioporciento", servicioporc);
            sqlcmd.Parameters.AddWithValue("@cue_servicioimpoint", servicioimpoint);
            sqlcmd.Parameters.AddWithValue("@cue_servicioimporte", servicioimpo);
            sqlcmd.Parameters.AddWithValue("@cue_servicioidformapago", servicioidformapago);
            // Returns whatever EjecutarComandoServer reports for the command. The method does no
            // check of its own, for example on whether any row matched.
            return ClassC.EjecutarComandoServer(sqlcmd);
        }

        /// <summary>
        /// Stores the totals computed by CalcularTotalesCuentaDetCompleto. All values are passed as
        /// strings.
        /// </summary>
        public bool UpdateCuentaTotal(long idcuenta, string subtotal, string ivass, string iepss, string total, string grantotal, string servicioimporte)
        {
            // Overwrites all six amount columns in one statement, so a caller that means to change
            // only some must pass the current text of the others.
            SqlCommand sqlcmd = new SqlCommand(
                    "UPDATE restcuentas SET " +
                    "cue_subtotal = @cue_subtotal, " +
                    "cue_iva = @cue_iva, " +
                    "cue_impuestos = @cue_impuestos, " +
                    "cue_total = @cue_total, " +
                    "cue_grantotal = @cue_grantotal, " +
                    "cue_servicioimporte = @cue_servicioimporte " +
                    "WHERE cue_id = @cue_id");
            sqlcmd.Parameters.AddWithValue("@cue_id", idcuenta);
            sqlcmd.Parameters.AddWithValue("@cue_subtotal", subtotal);
            // ivass fills cue_iva and iepss fills cue_impuestos; argument names and column names
            // differ.
            sqlcmd.Parameters.AddWithValue("@cue_iva", ivass);
            sqlcmd.Parameters.AddWithValue("@cue_impuestos", iepss);
            sqlcmd.Parameters.AddWithValue("@cue_total", total);
            sqlcmd.Parameters.AddWithValue("@cue_grantotal", grantotal);
            // cue_servicioimporte receives the computed service amount. When no charge applies,
            // CalcularTotalesCuentaDetCompleto passes 0 here, replacing any fixed amount stored
            // before.
            sqlcmd.Parameters.AddWithValue("@cue_servicioimporte", servicioimporte);
            return ClassC.EjecutarComandoServer(sqlcmd);
        }

        /// <summary>
        /// Changes only the service-charge settings. CalcularTotalesCuentaDetCompleto reloads the
        /// account to read them, so new settings take effect on the next recalculation; the stored
        /// totals stay as they were until then.
        /// </summary>
        public bool UpdateCuentaServicio(long idcuenta, int servicioporcint, string servicioporc, int servicioimpoint, string servicioimpo, int servicioidformapago)
        {
            SqlCommand sqlcmd = new SqlCommand(
                    "UPDATE restcuentas SET " +
                    "cue_servicioporcint = @cue_servicioporcint, " +
                    "cue_servicioporciento = @cue_servicioporciento, " +
                    "cue_servicioimpoint = @cue_servicioimpoint, " +
                    "cue_servicioimporte = @cue_servicioimporte, " +
                    "cue_servicioidformapago = @cue_servicioidformapago " +
                    "WHERE cue_id = @cue_id");
            sqlcmd.Parameters.AddWithValue("@cue_id", idcuenta);
            sqlcmd.Parameters.AddWithValue("@cue_servicioporcint", servicioporcint);
            sqlcmd.Parameters.AddWithValue("@cue_servicioporciento", servicioporc);
            sqlcmd.Parameters.AddWithValue("@cue_servicioimpoint", servicioimpoint);
            sqlcmd.Parameters.AddWithValue("@cue_servicioimporte", servicioimpo);
            sqlcmd.Parameters.AddWithValue("@cue_servicioidformapago", servicioidformapago);
            return ClassC.EjecutarComandoServer(sqlcmd);
        }

        /// <summary>
        /// Returns SQL text for a batch and does not execute it.
        /// </summary>
        public string UpdateCuentaPersonas(long idcuenta, int personas)
        {
            // Both values are integers formatted straight into the text, so no quoting or escaping
            // is involved. The statement ends with ";" and a line break.
            return string.Format(
                "UPDATE restcuentas SET " +
                "cue_personas = {0} " +
                "WHERE cue_id = {1};" + Environment.NewLine,
                personas,
                idcuenta);
        }

        /// <summary>
        /// Writes the rate as quoted text after escaping. CalcularTotalesCuentaDetCompleto puts
        /// this statement first in its batch, ahead of the line updates.
        /// </summary>
        public string UpdateCuentaTipoCambio(long idcuenta, string tipocambio)
        {
            return string.Format(
                "UPDATE restcuentas SET " +
                "cue_tipocambio = '{0}' " +
                "WHERE cue_id = {1};" + Environment.NewLine,
                EscaparSql(tipocambio),
                idcuenta);
        }
        /// <summary>
        /// Sets the paid state and the closing time. The statement ends with "; " and no line
        /// break, so callers join it directly.
        /// </summary>
        public string UpdateCuentaCobrada(long idcuenta, int cobrada, DateTime fechafin)
        {
            // cobrada is written as a number and fechafin with seconds. With cobrada 1 the account
            // drops out of every listing here that tests cue_cobrada = 0, but LeerCuentasPorMesero
            // and LeerCuentasCobradas with Cobrada 1 still return it.
            return string.Format(
                "UPDATE restcuentas SET " +
                "cue_cobrada = {0}, " + 
                "cue_fechafin = '{1}' " +
                "WHERE cue_id = {2}; ",
                cobrada,
                fechafin.ToString("yyyy-MM-dd HH:mm:ss"),
                idcuenta);
        }

        /// <summary>
        /// Cancels the account on the server right away. Its lines are left in place.
        /// </summary>
        public bool UpdateCuentaCancelar(long idcuenta, string motivo)
        {
            // The account listings here test cue_cancelada = 0, so a cancelled account disappears
            // from them; LeerCuentaSingle still returns it. The kitchen-monitor queries do not
            // look at cue_cancelada, so lines of a cancelled account stay there until their
            // statusmonitor changes.
            SqlCommand sqlcmd = new SqlCommand(
                    "UPDATE restcuentas SET " +
                    "cue_cancelada = 1, " +
                    "cue_motivocancelacion = @cue_motivocancelacion " +
                    "WHERE cue_id = @cue_id");
            sqlcmd.Parameters.AddWithValue("@cue_id", idcuenta);
            sqlcmd.Parameters.AddWithValue("@cue_motivocancelacion", motivo);
            return ClassC.EjecutarComandoServer(sqlcmd);
        }

        /// <summary>
        /// Text version of UpdateCuentaCancelar, meant to be batched with other statements.
        /// </summary>
        public string UpdateCuentaCancelarStr(long idcuenta, string motivo)
        {
            // Has the same effect as UpdateCuentaCancelar. The reason is escaped into a literal
            // instead of passed as a parameter, so the text can be joined into a batch.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("UPDATE restcuentas SET ");
            sb.AppendLine("cue_cancelada = 1, ");
            sb.AppendFormat("cue_motivocancelacion = '{0}' ", EscaparSql(motivo)).AppendLine();
            // Ends with ";" and a line break, like the other text builders.
            sb.AppendFormat("WHERE cue_id = {0};", idcuenta).AppendLine();
            return sb.ToString();
        }

        /// <summary>
        /// Distinct areas that have open accounts (not cancelled and not paid). A waiter id of 0 or
        /// less lists all waiters.
        /// </summary>
        public DataTable LeerAreasDiferentes(int idmesero)
        {
            // DISTINCT gives one row per area. For example, three open accounts in area 2 and one
            // in area 4 return two rows, 2 and 4.
            string sql =
                "SELECT DISTINCT " +
                " cue_idarearest " +
                " FROM restcuentas " +
                " WHERE cue_cancelada = 0 " +
                " AND cue_cobrada = 0 ";

            // Zero or a negative id adds no waiter filter, so all waiters' open accounts count.
            if (idmesero > 0)
            {
                sql += " AND cue_idmesero = " + idmesero.ToString();
            }

            // ORDER BY is appended after the optional filter so it always closes the statement.
            sql += " ORDER BY cue_idarearest ASC";

            return ClassC.LeerTablaServer(sql);
        }

        /// <summary>
        /// Open accounts of a branch ordered by folio. An area of 0 or less means every area.
        /// </summary>
        public DataTable LeerCuentasDeArea(int IdAreaRest, int IdSucursal)
        {
            // Selects only the listing columns, not the amounts or dates. A caller that needs
            // those loads the account by id through the constructor.
            string sql =
                "SELECT " +
                "cue_id, " +
                "cue_idsucursal, " +
                "cue_idterminal, " +
                "cue_folio, " +
                "cue_referencia, " +
                "cue_idmesa, " +
                "cue_idmesero " +
                "FROM restcuentas " +
                "WHERE cue_cancelada = 0 " +
                " AND cue_cobrada = 0 " +
                " AND cue_idsucursal = " + IdSucursal;

            // The branch test above has no such way out: a branch id of 0 matches only rows stored
            // with cue_idsucursal 0.
            if (IdAreaRest > 0)
            {
                sql += " AND cue_idarearest = " + IdAreaRest;
            }

            sql += " ORDER BY cue_folio ASC";
            return ClassC.LeerTablaServer(sql);
        }

        /// <summary>
        /// Reads one account by key with no status filter. An unknown id gives a table with no
        /// rows, which the constructor checks for.
        /// </summary>
        public DataTable LeerCuentaSingle(long idcuenta)
        {
            string sql =
                "SELECT * " +
                "FROM restcuentas " +
                "WHERE cue_id = " + idcuenta;

            return ClassC.LeerTablaServer(sql);
        }

        /// <summary>
        /// Only returns an open account, one that is neither paid nor cancelled. A reference that
        /// is used again can match more than one row.
        /// </summary>
        public DataTable LeerCuentaSinglePorMesa(string Referencia)
        {
            // The reference must match exactly, not through LIKE. The text is quote-escaped before
            // it is placed in the literal.
            string sql =
                "SELECT * " +
                "FROM restcuentas " +
                "WHERE cue_cobrada = 0 " +
                " AND cue_cancelada = 0 " +
                " AND cue_referencia = '" + EscaparSql(Referencia) + "' ";

            return ClassC.LeerTablaServer(sql);
        }

        /// <summary>
        /// The Cobrada argument chooses between open and paid accounts, and cancelled accounts are
        /// always excluded. Zero or negative ids drop their filters.
        /// </summary>
        public DataTable LeerCuentasPorMesero(int idmesero, int IdAreaRest, int Cobrada)
        {
            // Example: waiter 5, area 0 and Cobrada 1 give the paid, uncancelled accounts of
            // waiter 5 in every area and every branch, since no branch filter exists here.
            string sql =
                "SELECT * " +
                "FROM restcuentas " +
                "WHERE cue_cancelada = 0 " +
                " AND cue_cobrada = " + Cobrada;

            if (idmesero > 0)
            {
                sql += " AND cue_idmesero = " + idmesero;
            }

            if (IdAreaRest > 0)
            {
                sql += " AND cue_idarearest = " + IdAreaRest;
            }

            return ClassC.LeerTablaServer(sql);
        }

        /// <summary>
        /// Equivalent to LeerCuentasPorMesero with both ids at 0: no branch, waiter or area limit.
        /// Cobrada 0 therefore lists every open account in the table.
        /// </summary>
        public DataTable LeerCuentasCobradas(int Cobrada)
        {
            string sql =
                "SELECT * " +
                "FROM restcuentas " +
                "WHERE cue_cancelada = 0 " +
                " AND cue_cobrada = " + Cobrada;

            return ClassC.LeerTablaServer(sql);
        }

        /// <summary>
        /// Matches open accounts of the branch whose folio equals the numeric value of the text, or
        /// whose reference contains the text anywhere.
        /// </summary>
        public DataTable BuscarCuentas(string letra, int idsucursal)
        {
            // _id is the text passed through ClassAb.Int32v0. It is compared with cue_folio as a
            // quoted literal, while the original text is used for the reference search.
            int _id = ClassAb.Int32v0(letra);
            string sql =
                "SELECT " +
                "cue_id, " +
                "cue_idsucursal, " +
                "cue_idterminal, " +
                "cue_folio, " +
                "cue_referencia, " +
                "cue_idmesa, " +
                "cue_idmesero " +
                "FROM restcuentas " +
                "WHERE cue_cancelada = 0 " +
                " AND cue_cobrada = 0 " +
                " AND cue_idsucursal = " + idsucursal;
            // The parentheses group the folio and reference tests, so the branch and open-account
            // conditions above apply to both alternatives.
            sql +=" AND (cue_folio = '" + _id.ToString() + "' ";
            // Quotes are doubled, but % and _ in the text keep their LIKE meaning as wildcards. A
            // search for "a_1" also matches "ab1".
            sql +=" OR cue_referencia LIKE '%" + EscaparSql(letra) + "%') ";
            sql +=" ORDER BY cue_folio ASC";

            return ClassC.LeerTablaServer(sql);
        }

        /// <summary>
        /// Same listing as BuscarCuentas with no text condition: every open account of the branch,
        /// ordered by folio.
        /// </summary>
        public DataTable BuscarCuentasTodaCoincidencia(int idsucursal)
        {
            string sql =
                "SELECT " +
                "cue_id, " +
                "cue_idsucursal, " +
                "cue_idterminal, " +
                "cue_folio, " +
                "cue_referencia, " +
                "cue_idmesa, " +
                "cue_idmesero " +
                "FROM restcuentas " +
                "WHERE cue_cancelada = 0 " +
                " AND cue_cobrada = 0 " +
                " AND cue_idsucursal = " + idsucursal;
            sql+=" ORDER BY cue_folio ASC";

            return ClassC.LeerTablaServer(sql);
        }

        //Rutina que segun la lista de articulos calcula los totales de la cuenta aplicando las cortesias
        public bool CalcularTotalesV(long idcuenta, int idsucursal, int idterminal, bool monedamaster, decimal tipocambioventa, string operacionm2, int idsuco, int idtero)
        {
            //Borrar los articulos detcompleto actuales de la cuenta.
            bool _completado = DeleteCuentaDetCompleto(idcuenta, idsucursal);
            // The two-argument delete clears restcuentasdetallecompleto for every terminal of the
            // branch, so the insert later on starts from nothing. Without it, each run would add
            // another copy of every line. A failed delete stops before anything else changes.
            if (!_completado)
            {
                return _completado;
            }

            //Obtener los articulos de la cuenta actual
            DataTable _dtDet = LeerCuentaDetalle(idcuenta);
            // An account with no detail lines returns false here. Its completo lines are already
            // gone by then, and the header totals are left as they were.
            _completado = ClassAb.DatatableWhithRows(_dtDet);
            if (!_completado)
            {
                return _completado;
            }

            //Calcular los totales precios,descuentos,impuestos en los renglones de la cuenta actual.
            _completado = CalcularTotalesCuentaDet(idcuenta, idsuco, idtero, monedamaster, tipocambioventa, operacionm2, _dtDet);
            // The first pricing pass reprices restcuentasdetalle from the margins stored before
            // any courtesy is applied. Its batch name uses idsuco and idtero, while the delete
            // above and the final step use idsucursal and idterminal.
            if (!_completado)
            {
                return _completado;
            }

            //Aplicar la cortesia a los articulos marcados como cortesia en la cuenta actual
            _completado = SetCortesiaCuenta(idsuco, idtero, _dtDet);
            // The courtesy pass works from the rows read before the first pricing pass. The price
            // values it copies into the discount columns are therefore those stored before this
            // run repriced the lines.
            if (!_completado)
            {
                return _completado;
            }

            //Obtener los articulos de la cuenta actual productos
            _dtDet = LeerCuentaDetalle(idcuenta);
            // A re-read is required because the courtesy batch changed margins on the server.
            // Pricing the old snapshot again would ignore the new -100 margins.
            _completado = ClassAb.DatatableWhithRows(_dtDet);
            if (!_completado)
            {
                return _completado;
            }

            //Calcular los totales precios,descuentos,impuestos en los renglones de la cuenta actual productos.
            _completado = CalcularTotalesCuentaDet(idcuenta, idsuco, idtero, monedamaster, tipocambioventa, operacionm2, _dtDet);
            // In the second pass, a courtesy line with margin -100 gets multiplier 0, so its price
            // and amount become 0 and its taxes are computed from those zero values.
            if (!_completado)
            {
                return _completado;
            }

            //Obtener los articulos de la cuenta actual combos.
            DataTable _dtDetCombo = LeerCuentaDetalleCombo(idcuenta);
            //Obtener los articulos de la cuenta actual productos.
            _dtDet = LeerCuentaDetalle(idcuenta);
            // The detail lines are read a third time so the copy below takes the prices written by
            // the second pass. The combo rows are read just before; an empty combo table only
            // means no combo items are added.
            _completado = ClassAb.DatatableWhithRows(_dtDet);
            if (!_completado)
            {
                return _completado;
            }

            //Inserto los articulos de la cuenta y los articulos cobrados de los combos.
            _completado = InsertDetalleCuentaCompleto(idsuco, idtero, _dtDet, _dtDetCombo);
            // Copies every detail line and the charged combo items into
            // restcuentasdetallecompleto. The table was emptied at the start, so its temporary ids
            // and positions match the detail table plus the new combo ids.
            if (!_completado)
            {
                return _completado;
            }

            //Obtener los articulos de la cuenta actual de restcuentasdetallecompleto
            _dtDet = LeerCuentaDetC(idcuenta);
            // Reads the completo lines just inserted. An empty result stops the run before any
            // header total is written.
            _completado = ClassAb.DatatableWhithRows(_dtDet);
            if (!_completado)
            {
                return _completado;
            }

            //Calcular los totales precios,descuentos,impuestos en los renglones de la cuenta actual de restcuentasdetallecompleto
            _completado = CalcularTotalesCuentaDetCompleto(idcuenta, idsucursal, idterminal, monedamaster, tipocambioventa, operacionm2, _dtDet);
            // The last step reprices the completo lines, sums them and writes the header totals.
            // The header therefore reflects completo, including charged combo items, not the
            // detail table alone.
            if (!_completado)
            {
                return _completado;
            }

            // Reached only after every step returned true, so the value returned here is true.
            return _completado;
        }

        /// <summary>
        /// Builds one batch of margin and discount updates for lines that are charged and whose
        /// article has the "cortesia" attribute. The batch is sent as one stored-procedure call,
        /// and no call is made when nothing qualifies.
        /// </summary>
        private bool SetCortesiaCuenta(int idsuco, int idtero, DataTable dtDet)
        {
            // Collects at most one UPDATE per line into a single text batch, which is sent once
            // after the loop.
            StringBuilder sb = new StringBuilder();
            foreach (DataRow dr in dtDet.Rows)
            {
                //Datos del renglon de restcuentasdetalle
                Int64 _idcuenta = Convert.ToInt64(dtDet.Rows[0]["cued_idcuenta"]);
                int _idsucursal = Convert.ToInt32(dtDet.Rows[0]["cued_idsucursal"]);
                int _idterminal = Convert.ToInt32(dtDet.Rows[0]["cued_idterminal"]);
                // idtemporal identifies the line within the account in the UPDATE that
                // SetCortesiaBaseCuenta builds.
                int _idtemporal = Convert.ToInt32(dr["cued_idtemporal"]);
                int _idarticulo = Convert.ToInt32(dr["cued_idarticulo"]);

                //V Si se marco para cobrar
                if (Convert.ToBoolean(dr["cued_cobrar"]))
                {
                    // Lines not marked to charge are skipped, so a courtesy article on a line that
                    // is not charged keeps its margin and discount.
                    sb.Append(SetCortesiaBaseCuenta(_idcuenta, _idarticulo, _idtemporal, dr));
                }
            }

            bool _completado = true;
            // An empty batch means no charged line carries the courtesy attribute. The method then
            // returns true without calling the server.
            if (sb.ToString().Length > 0)
            {
                // The procedure name is built from the caller's branch and terminal ids, for
                // example idsuco 2 and idtero 5 give "cortesias2t5".
                string _nombreSp = "cortesias" + idsuco.ToString() + "t" + idtero.ToString();
                // The batch text goes to LlamarSp with the target "server", and that call's result
                // becomes this method's result.
                _completado = ClassC.LlamarSp(_nombreSp, sb.ToString(), "server");
            }

            return _completado;
        }

        /// <summary>
        /// Returns an UPDATE that sets margin -100 and discount 100% when the article carries the
        /// "cortesia" attribute, or an empty string otherwise. With margin -100 the price
        /// multiplier is 1 + (-100 / 100) = 0, so cost 50 gives price 0 on the next pricing pass.
        /// </summary>
        private string SetCortesiaBaseCuenta(Int64 idcuenta, int idarticulo, int idtemp, DataRow dr)
        {
            // Returns at most one statement, so the caller can append the result for every line
            // without checking it.
            StringBuilder sb = new StringBuilder();
            //Merketing normal
            ClassAtriLoc = new claseArticulosAtributosLocal(idarticulo);
            // A new attribute object is loaded for every charged line, so a batch over n charged
            // lines does n attribute reads.
            if (ClassAtriLoc.Atributos.Contains("cortesia"))
            {
                //Calcular lo que se tiene que calcular   
                decimal _precio = Convert.ToDecimal(dr["cued_precio"]);//quemar este precio
                decimal _preciounitario = Convert.ToDecimal(dr["cued_preciounitario"]);//quemar este precio unitario
                decimal _importe = Convert.ToDecimal(dr["cued_importe"]);//depende del precio quemado y la cantidad
                decimal _importeunitario = Convert.ToDecimal(dr["cued_importeunitario"]);//depende del precio unitario quemado y la cantidad
                decimal _preciom2 = Convert.ToDecimal(dr["cued_preciom2"]);//quemar este precio
                decimal _preciounitariom2 = Convert.ToDecimal(dr["cued_preciounitariom2"]);//quemar este precio unitario
                decimal _importem2 = Convert.ToDecimal(dr["cued_importem2"]);//depende del precio quemado y la cantidad
                decimal _importeunitariom2 = Convert.ToDecimal(dr["cued_importeunitariom2"]);//depende del precio unitario quemado y la cantidad

                // These two constants make the line a full courtesy. Margin -100 zeroes the price
                // on the next pricing pass, and the discount percent is recorded as 100.
                decimal _margen = -100;
                decimal _descuentoporciento = 100;
                // The current values go into the discount columns: precio into cued_descuento,
                // preciounitario into cued_descuentounitario, importe into cued_descuentoimporte
                // and importeunitario into cued_descuentounitarioimporte, with the m2 values
                // mapped the same way. A line priced 15.08 thus records a discount of 15.08 while
                // its price drops to 0.
                decimal _precionuevo = _precio;//quemar este precio
                decimal _preciounitarionuevo = _preciounitario;//quemar este precio unitario
                decimal _importenuevo = _importe;//depende del precio quemado y la cantidad
                decimal _importeunitarionuevo = _importeunitario;//depende del precio unitario quemado y la cantidad
                decimal _preciom2nuevo = _preciom2;//quemar este precio
                decimal _preciounitariom2nuevo = _preciounitariom2;//quemar este precio unitario
                decimal _importem2nuevo = _importem2;//depende del precio quemado y la cantidad
                decimal _importeunitariom2nuevo = _importeunitariom2;//depende del precio unitario quemado y la cantidad

                // The current price and amount values are passed into the discount columns
                // unchanged.
                sb.Append(UpdateCuentaDetMargenDescuento(idcuenta, idtemp, _margen, _descuentoporciento, _precionuevo, _preciounitarionuevo, _importenuevo, _importeunitarionuevo, _preciom2nuevo, _preciounitariom2nuevo, _importem2nuevo, _importeunitariom2nuevo));
            }
            // Empty for articles without the attribute, which the caller appends as nothing.
            return sb.ToString();
        }

        /// <summary>
        /// Writes every detail line into restcuentasdetallecompleto. For each parent position, it
        /// then appends the combo items flagged cued_cobrar = 1, so they are billed as ordinary
        /// lines. Everything goes in one stored-procedure batch.
        /// </summary>
        private bool InsertDetalleCuentaCompleto(int idsuco, int idtero, DataTable dtDet, DataTable dtDetCombo)
        {
            // Builds one INSERT per detail line and one per charged combo item, all in a single
            // text batch sent at the end.
            StringBuilder sb = new StringBuilder();
            // Every detail line is copied, charged or not, with its own position, sub-position,
            // temporary id and flags. Later updates can then find the copy by account and
            // temporary id.
            foreach (DataRow dr in dtDet.Rows)
            {
                //Datos del renglon de restcuentasdetalle
                Int64 _idcuenta = Convert.ToInt64(dr["cued_idcuenta"]);
                int _idsucursal = Convert.ToInt32(dr["cued_idsucursal"]);
                int _idterminal = Convert.ToInt32(dr["cued_idterminal"]);
                int _comanda = Convert.ToInt32(dr["cued_comanda"]);
                DateTime _fecha = Convert.ToDateTime(dr["cued_fecha"]);
                int _persona = Convert.ToInt32(dr["cued_persona"]);
                int _idarticulo = Convert.ToInt32(dr["cued_idarticulo"]);
                int _idescalaprecio = Convert.ToInt32(dr["cued_idescalaprecio"]);
                int _idvariante = Convert.ToInt32(dr["cued_idvariante"]);
                int _idvarianteconsin = Convert.ToInt32(dr["cued_idvarianteconsin"]);
                string _descripcion = dr["cued_descripcion"].ToString();
                string _comentarios = dr["cued_comentarios"].ToString();
                string _cantidad = dr["cued_cantidad"].ToString();
                string _costom1 = dr["cued_costom1"].ToString();
                string _margen = dr["cued_margen"].ToString();
                string _descuentoporciento = dr["cued_descuentoporciento"].ToString();
                string _precio = dr["cued_precio"].ToString();
                string _importe = dr["cued_importe"].ToString();
                string _preciounitario = dr["cued_preciounitario"].ToString();
                string _importeunitario = dr["cued_importeunitario"].ToString();
                string _descuento = dr["cued_descuento"].ToString();
                string _descuentoimporte = dr["cued_descuentoimporte"].ToString();
                string _descuentounitario = dr["cued_descuentounitario"].ToString();
                string _descuentounitarioimporte = dr["cued_descuentounitarioimporte"].ToString();
                string _ivas = dr["cued_ivas"].ToString();
                string _ieps = dr["cued_ieps"].ToString();
                string _retisr = dr["cued_retisr"].ToString();
                string _retiva = dr["cued_retiva"].ToString();
                string _retiep = dr["cued_retiep"].ToString();
                string _preciom2 = dr["cued_preciom2"].ToString();
                string _importem2 = dr["cued_importem2"].ToString();
                string _preciounitariom2 = dr["cued_preciounitariom2"].ToString();
                string _importeunitariom2 = dr["cued_importeunitariom2"].ToString();
                string _descuentom2 = dr["cued_descuentom2"].ToString();
                string _descuentoimportem2 = dr["cued_descuentoimportem2"].ToString();
                string _descuentounitariom2 = dr["cued_descuentounitariom2"].ToString();
                string _descuentounitarioimportem2 = dr["cued_descuentounitarioimportem2"].ToString();
                string _ivasm2 = dr["cued_ivasm2"].ToString();
                string _iepsm2 = dr["cued_iepsm2"].ToString();
                string _retisrm2 = dr["cued_retisrm2"].ToString();
                string _retivam2 = dr["cued_retivam2"].ToString();
                string _retiepm2 = dr["cued_retiepm2"].ToString();
                int _posicion = Convert.ToInt32(dr["cued_posicion"]);
                int _subposicion = Convert.ToInt32(dr["cued_subposicion"]);
                int _idtemporal = Convert.ToInt32(dr["cued_idtemporal"]);
                int _idareaproduccion = Convert.ToInt32(dr["cued_idareaproduccion"]);
                int _impresa = Convert.ToInt32(dr["cued_impresa"]);
                int _cobrar = Convert.ToInt32(dr["cued_cobrar"]);
                int _combo = Convert.ToInt32(dr["cued_combo"]);
                int _statusmonitor = Convert.ToInt32(dr["cued_statusmonitor"]);
                int _statuss = Convert.ToInt32(dr["cued_status"]);
                // Each statement already ends with a line break, and AppendLine adds another,
                // leaving a blank line between statements in the batch.
                sb.AppendLine(InsertCuentaDetC(
                    _idcuenta,
                    _idsucursal,
                    _idterminal,
                    _comanda,
                    _fecha,
                    _persona,
                    _idarticulo,
                    _idescalaprecio,
                    _idvariante,
                    _idvarianteconsin,
                    _descripcion,
                    _comentarios,
                    _cantidad,
                    _costom1,
                    _margen,
                    _descuentoporciento,
                    _precio,
                    _importe,
                    _preciounitario,
                    _importeunitario,
                    _descuento,
                    _descuentoimporte,
                    _descuentounitario,
                    _descuentounitarioimporte,
                    _ivas,
                    _ieps,
                    _retisr,
                    _retiva,
                    _retiep,
                    _preciom2,
                    _importem2,
                    _preciounitariom2,
                    _importeunitariom2,
                    _descuentom2,
                    _descuentoimportem2,
                    _descuentounitariom2,
                    _descuentounitarioimportem2,
                    _ivasm2,
                    _iepsm2,
                    _retisrm2,
                    _retivam2,
                    _retiepm2,
                    _posicion,
                    _subposicion,
                    _idtemporal,
                    _idareaproduccion,
                    _impresa,
                    _cobrar,
                    _combo,
                    _statusmonitor,
                    _statuss));
            }

            // Combo items are only added when the account has combo rows. A position with no
            // charged combo items is skipped.
            if (ClassAb.DatatableWhithRows(dtDetCombo))
            {
                // Positions and the starting temporary id come from the detail lines. This keeps
                // the appended combo rows from colliding with existing ids.
                List<int> _posiciones = ClassAb.ObtenerPosicionesEnCuenta(dtDet);
                int _idtemporat = ClassAb.SiguienteIdTemporalEnCuenta(dtDet);
                // Positions are visited in the order the helper returns them. The temporary-id
                // counter keeps counting across positions, so ids stay distinct within the
                // account.
                foreach (int _posicionpadre in _posiciones)
                {
                    // The DataTable filter tests only the parent position and the charged flag.
                    // Combo items with cued_cobrar 0 are never copied, so they never reach the
                    // totals.
                    string _sfiltro = string.Format("cued_posicionpadre = {0} AND cued_cobrar = 1", _posicionpadre );
                    // Select runs on the in-memory table read by LeerCuentaDetalleCombo, so no
                    // server query runs per position.
                    DataRow[] _dtaux = dtDetCombo.Select(_sfiltro);
                    if (_dtaux.Length == 0)
                    {
                        continue;
                    }

                    // Sub-positions for the combo items continue after the parent's last
                    // sub-position. They are incremented before use, so if the parent ends at 2,
                    // the first item gets 3.
                    int _subposicion = ClassAb.SiguienteSubPosicionEnCuenta(_posicionpadre, dtDet);
                    // Example: if the helpers return 2 for the parent's sub-position and 10 for
                    // the temporary id, two charged items get sub-positions 3 and 4 and temporary
                    // ids 11 and 12.
                    foreach (DataRow dr in _dtaux)
                    {
                        _subposicion++;
                        // Each combo item gets a fresh temporary id, counting up from
                        // SiguienteIdTemporalEnCuenta across all positions.
                        _idtemporat++;
                        //Datos del renglon de restcuentasdetallecombo
                        Int64 _idcuenta = Convert.ToInt64(dr["cued_idcuenta"]);
                        int _idsucursal = Convert.ToInt32(dr["cued_idsucursal"]);
                        int _idterminal = Convert.ToInt32(dr["cued_idterminal"]);
                        int _comanda = Convert.ToInt32(dr["cued_comanda"]);
                        DateTime _fecha = Convert.ToDateTime(dr["cued_fecha"]);
                        int _persona = Convert.ToInt32(dr["cued_persona"]);
                        int _idarticulo = Convert.ToInt32(dr["cued_idarticulo"]);
                        int _idarticulopadre = Convert.ToInt32(dr["cued_idarticulopadre"]);
                        int _posicionpadre2 = Convert.ToInt32(dr["cued_posicionpadre"]);
                        int _idescalaprecio = Convert.ToInt32(dr["cued_idescalaprecio"]);
                        int _idvariante = Convert.ToInt32(dr["cued_idvariante"]);
                        int _idvarianteconsin = Convert.ToInt32(dr["cued_idvarianteconsin"]);
                        string _descripcion = dr["cued_descripcion"].ToString();
                        string _comentarios = dr["cued_comentarios"].ToString();
                        string _cantidad = dr["cued_cantidad"].ToString();
                        string _costom1 = dr["cued_costom1"].ToString();
                        string _margen = dr["cued_margen"].ToString();
                        string _descuentoporciento = dr["cued_descuentoporciento"].ToString();
                        string _precio = dr["cued_precio"].ToString();
                        string _importe = dr["cued_importe"].ToString();
                        string _preciounitario = dr["cued_preciounitario"].ToString();
                        string _importeunitario = dr["cued_importeunitario"].ToString();
                        string _descuento = dr["cued_descuento"].ToString();
                        string _descuentoimporte = dr["cued_descuentoimporte"].ToString();
                        string _descuentounitario = dr["cued_descuentounitario"].ToString();
                        string _descuentounitarioimporte = dr["cued_descuentounitarioimporte"].ToString();
                        string _ivas = dr["cued_ivas"].ToString();
                        string _ieps = dr["cued_ieps"].ToString();
                        string _retisr = dr["cued_retisr"].ToString();
                        string _retiva = dr["cued_retiva"].ToString();
                        string _retiep = dr["cued_retiep"].ToString();
                        string _preciom2 = dr["cued_preciom2"].ToString();
                        string _importem2 = dr["cued_importem2"].ToString();
                        string _preciounitariom2 = dr["cued_preciounitariom2"].ToString();
                        string _importeunitariom2 = dr["cued_importeunitariom2"].ToString();
                        string _descuentom2 = dr["cued_descuentom2"].ToString();
                        string _descuentoimportem2 = dr["cued_descuentoimportem2"].ToString();
                        string _descuentounitariom2 = dr["cued_descuentounitariom2"].ToString();
                        string _descuentounitarioimportem2 = dr["cued_descuentounitarioimportem2"].ToString();
                        string _ivasm2 = dr["cued_ivasm2"].ToString();
                        string _iepsm2 = dr["cued_iepsm2"].ToString();
                        string _retisrm2 = dr["cued_retisrm2"].ToString();
                        string _retivam2 = dr["cued_retivam2"].ToString();
                        string _retiepm2 = dr["cued_retiepm2"].ToString();
                        int _idareaproduccion = Convert.ToInt32(dr["cued_idareaproduccion"]);
                        int _impresa = Convert.ToInt32(dr["cued_impresa"]);
                        int _cobrar = Convert.ToInt32(dr["cued_cobrar"]);
                        // An inserted combo item is stored as a plain line (combo 0) with status
                        // 1, under the parent's position rather than its own.
                        int _combo = 0;
                        int _statusmonitor = Convert.ToInt32(dr["cued_statusmonitor"]);
                        int _statuss = 1;
                        // Each combo item is inserted under the parent's position with its new
                        // sub-position and temporary id. Its own position, parent article and
                        // parent position are not carried over, because the completo table has no
                        // columns for them.
                        sb.AppendLine(InsertCuentaDetC(
                            _idcuenta,
                            _idsucursal,
                            _idterminal,
                            _comanda,
                            _fecha,
                            _persona,
                            _idarticulo,
                            _idescalaprecio,
                            _idvariante,
                            _idvarianteconsin,
                            _descripcion,
                            _comentarios,
                            _cantidad,
                            _costom1,
                            _margen,
                            _descuentoporciento,
                            _precio,
                            _importe,
                            _preciounitario,
                            _importeunitario,
                            _descuento,
                            _descuentoimporte,
                            _descuentounitario,
                            _descuentounitarioimporte,
                            _ivas,
                            _ieps,
                            _retisr,
                            _retiva,
                            _retiep,
                            _preciom2,
                            _importem2,
                            _preciounitariom2,
                            _importeunitariom2,
                            _descuentom2,
                            _descuentoimportem2,
                            _descuentounitariom2,
                            _descuentounitarioimportem2,
                            _ivasm2,
                            _iepsm2,
                            _retisrm2,
                            _retivam2,
                            _retiepm2,
                            _posicionpadre,
                            _subposicion,
                            _idtemporat,
                            _idareaproduccion,
                            _impresa,
                            _cobrar,
                            _combo,
                            _statusmonitor,
                            _statuss));
                    }
                }
            }
            // One batch per call. The name follows the same "<prefix><branch>t<terminal>" pattern,
            // for example "restdetcompletos2t5".
            string _nombreSp = "restdetcompletos" + idsuco.ToString() + "t" + idtero.ToString();
            // Returns whatever LlamarSp reports. The batch is never empty here, because
            // CalcularTotalesV calls this only after confirming the detail table has rows.
            return ClassC.LlamarSp(_nombreSp, sb.ToString(), "server");
        }

        #region CalcularTotalesCuentaDet
        //Rutina que segun la lista de articulos calcula sus subtotal, iva ,ieps, total y se actualiza en la BD
        public bool CalcularTotalesCuentaDet(long idcuenta, int idsuco, int idtero, bool monedamaster, decimal tipocambio, string operacionm2, DataTable dtDet)
        {
            // Each row contributes two statements to one batch. A row not marked to charge adds
            // two blank lines and no SQL.
            StringBuilder sb = new StringBuilder();
            foreach (DataRow dr in dtDet.Rows)
            {
                sb.AppendLine(CalcularTotalRenglonM1BaseDet(dr));
                // Each row yields two statements, one for the first currency and one for the
                // second, so both currencies always come from the same row snapshot.
                sb.AppendLine(CalcularTotalRenglonM2BaseDet(dr, tipocambio, operacionm2));
            }
            // The procedure name joins "restcts" with idsuco and idtero; for example, 2 and 5 give
            // "restcts2t5". CalcularTotalesCuentaDetCompleto uses the same prefix with its own
            // branch and terminal arguments.
            string _nombreSp = "restcts" + idsuco.ToString() + "t" + idtero.ToString();
            return ClassC.LlamarSp(_nombreSp, sb.ToString(), "server");
        }

        //Rutina calcula los datos del renglon de la cuenta que cobra
        private string CalcularTotalRenglonM1BaseDet(DataRow dr)
        {
            // Lines not marked to charge keep whatever prices they already have; only charged
            // lines are repriced.
            if (!Convert.ToBoolean(dr["cued_cobrar"]))
            {
                return string.Empty;
            }
            
            //Obtener los datos del renglon actual
            Int64 idcuenta = Convert.ToInt64(dr["cued_idcuenta"]);
            // Branch and article select the tax rows, while idtemporal becomes the key of the
            // UPDATE built at the end.
            int idsucursal = Convert.ToInt32(dr["cued_idsucursal"]);
            int idtemporal = Convert.ToInt32(dr["cued_idtemporal"]);
            int idarticulo = Convert.ToInt32(dr["cued_idarticulo"]);

            //Multipliczacion de la cantidad por el precio unitario base moneda 1
            decimal _cantidad = ClassAb.Dec0(dr["cued_cantidad"].ToString());
            // Quantity and cost are stored as text and parsed through ClassAb.Dec0, while the
            // margin below goes through Convert.ToDecimal straight from the column.
            decimal _costum1 = ClassAb.Dec0(dr["cued_costom1"].ToString());
            // The margin is a percentage over cost. Margin 30 gives 1.30 and margin -100 gives 0.
            decimal _margenporciento =decimal.One + (Convert.ToDecimal(dr["cued_margen"]) / 100m);
            // Unit price and amount are kept to 6 decimals before tax. For example, cost 10,
            // margin 30 and quantity 2 give price 13.000000 and amount 26.000000.
            decimal _precio = Math.Round(_costum1 * _margenporciento, 6);
            decimal _importe = Math.Round(_cantidad * _costum1 * _margenporciento, 6);

            // Taxes are read for each line, once here and once more in the M2 routine, so a
            // charged line causes two reads per pass.
            DataTable _dtImpues = ClassImpueLoc.LeerArticulosImpuestos(idarticulo, idsucursal);
            decimal _ivas = 0m;
            decimal _ieps = 0m;
            decimal _ivasu = 0m;
            decimal _iepsu = 0m;
            // The taxes come back in two forms: per unit (_ivas, _ieps) and for the whole amount
            // (_ivasu, _iepsu). The per-unit taxes feed the unit price with tax, and the line
            // taxes are what get stored.
            ClassAb.GetTrasladoIvaIep(_dtImpues,
                    _precio,
                    _importe,
                    out _ivas,
                    out _ieps,
                    out _ivasu,
                    out _iepsu);

            // The price and amount with tax are rounded to 2 decimals only after the taxes are
            // added, so the rounding happens once. With 16% tax on price 13, this gives "15.08".
            string _preciounitario = Math.Round((_precio + _ivas + _ieps), 2).ToString();
            // The whole-line amount with tax uses the line taxes. If the helper returns line taxes
            // of 4.16 on an amount of 26, the stored text is "30.16".
            string _importeunitario = Math.Round((_importe + _ivasu + _iepsu), 2).ToString();

            //Convert to string
            string _precios = Math.Round((_precio), 2).ToString();
            // The pre-tax price and amount are stored rounded to 2 decimals, although the taxes
            // above were computed on the 6-decimal values.
            string _importes = Math.Round((_importe), 2).ToString();
            // The stored tax columns hold the tax for the whole line, unrounded.
            string _ivass = _ivasu.ToString();
            // Line taxes go out with every decimal the helper produced. decimal.ToString() with no
            // format uses the current culture's decimal separator.
            string _iepss = _iepsu.ToString();
            // Withholdings are always written as zero by this routine.
            string _retisrs = "0";
            string _retivas = "0";
            string _retieps = "0";

            //Solo queda actualizar el renglon de la cuenta
            return UpdateCuentaDetalleM1(idcuenta,
                                idtemporal,
                                _preciounitario,
                                _importeunitario,
                                _precios,
                                _importes,
                                _ivass,
                                _iepss,
                                _retisrs,
                                _retivas,
                                _retieps);
        }

        //Rutina calcula los datos del renglon de la cuenta que cobra
        private string CalcularTotalRenglonM2BaseDet(DataRow dr, decimal tipocambio, string operacionm2)
        {
            // Same flow as the M1 routine, except the cost is converted with
            // ClassAb.ConvertirMoneda before the margin is applied.
            if (!Convert.ToBoolean(dr["cued_cobrar"]))
            {
                return string.Empty;
            }

            //Obtener los datos del renglon actual
            Int64 idcuenta = Convert.ToInt64(dr["cued_idcuenta"]);
            int idsucursal = Convert.ToInt32(dr["cued_idsucursal"]);
            int idtemporal = Convert.ToInt32(dr["cued_idtemporal"]);
            int idarticulo = Convert.ToInt32(dr["cued_idarticulo"]);

            //Multipliczacion de la cantidad por el precio unitario base moneda 1
            decimal _cantidad = ClassAb.Dec0(dr["cued_cantidad"].ToString());
            decimal _costum2 = ClassAb.Dec0(dr["cued_costom1"].ToString());
            // The cost parsed from cued_costom1 is converted to the second currency.
            _costum2 = ClassAb.ConvertirMoneda(operacionm2, _costum2, tipocambio);
            // The margin is a percentage, so it is not converted and applies the same way in both
            // currencies.
            decimal _margenporciento = decimal.One + Convert.ToDecimal(dr["cued_margen"]) / 100m;
            // Example: if the converted cost times the margin factor is one third, the price
            // rounds to 0.333333. Three units then give an amount of 0.999999, where the M1
            // formula would give 1.000000.
            decimal _preciom2 = Math.Round(_costum2 * _margenporciento, 6);
            // The M2 amount multiplies the already rounded M2 price by the quantity, while M1
            // multiplies cost, margin and quantity together. Results can differ in the sixth
            // decimal.
            decimal _importem2 = Math.Round(_cantidad * _preciom2, 6);

            // The same helper computes the second-currency taxes, from the converted price and
            // amount.
            DataTable _dtImpues = ClassImpueLoc.LeerArticulosImpuestos(idarticulo, idsucursal);
            decimal _ivas = 0m;
            decimal _ieps = 0m;
            decimal _ivasu = 0m;
            decimal _iepsu = 0m;
            ClassAb.GetTrasladoIvaIep(_dtImpues,
                    _preciom2,
                    _importem2,
                    out _ivas,
                    out _ieps,
                    out _ivasu,
                    out _iepsu);

            // As in M1, rounding to 2 decimals happens only after the per-unit taxes are added.
            string _preciounitariom2 = Math.Round((_preciom2 + _ivas + _ieps), 2).ToString();
            string _importeunitariom2 = Math.Round((_importem2 + _ivasu + _iepsu), 2).ToString();

            //Convert to string
            string _precios = Math.Round((_preciom2), 2).ToString();
            string _importes = Math.Round((_importem2), 2).ToString();
            // These unrounded line taxes go to the m2 tax columns through UpdateCuentaDetalleM2.
            string _ivass = _ivasu.ToString();
            string _iepss = _iepsu.ToString();
            string _retisrs = "0";
            string _retivas = "0";
            string _retieps = "0";

            //Solo queda actualizar el renglon de la cuenta
            return UpdateCuentaDetalleM2(idcuenta,
                                idtemporal,
                                _preciounitariom2,
                                _importeunitariom2,
                                _precios,
                                _importes,
                                _ivass,
                                _iepss,
                                _retisrs,
                                _retivas,
                                _retieps);
        }
        #endregion

        //Rutina que segun la lista de articulos calcula sus subtotal, iva ,ieps, total y se actualiza en la BD
        public bool CalcularTotalesCuentaDetCompleto(long idcuenta, int idsucursal, int idterminal, bool monedamaster, decimal tipocambio, string operacionm2, DataTable dtDet)
        {
            // The batch starts with the exchange-rate update, written with at most four decimals:
            // 17.12345 becomes "17.1235" and 18 becomes "18".
            StringBuilder sb = new StringBuilder();

            //Colocar el tipo de cambio
            sb.AppendLine(UpdateCuentaTipoCambio(idcuenta, tipocambio.ToString("0.####")));

            // Each charged line adds an M1 and an M2 update for restcuentasdetallecompleto. Lines
            // not charged add only blank lines.
            foreach (DataRow dr in dtDet.Rows)
            {
                sb.AppendLine(CalcularTotalRenglonM1BaseDetCompleto(dr));
                sb.AppendLine(CalcularTotalRenglonM2BaseDetCompleto(dr, tipocambio, operacionm2));
            }
            // The name is built from idsucursal and idterminal, for example "restcts2t5" for
            // branch 2 and terminal 5.
            string _nombreSp = "restcts" + idsucursal.ToString() + "t" + idterminal.ToString();
            bool _completado = ClassC.LlamarSp(_nombreSp, sb.ToString(), "server");

            if (_completado)
            {
                // Re-read so the sums use the values the batch just wrote, not the rows passed in.
                dtDet = LeerCuentaDetC(idcuenta);
                // No completo rows means nothing to sum, so the method returns false and the
                // header totals stay as they were.
                _completado = ClassAb.DatatableWhithRows(dtDet);
            }

            if (_completado)
            {
                // The account is loaded to read its service-charge settings. If the row is
                // missing, both flags stay false and no charge is added.
                claseRestCuentas _cuenta = new claseRestCuentas(idcuenta);

                //Rutina que suma los saldos
                decimal _subtotal = 0;
                decimal _ivas = 0;
                decimal _ieps = 0;
                decimal _total = 0;
                decimal _grantotal = 0;
                decimal _importe = 0;
                // Every completo row is summed, including rows not marked to charge. Those were
                // not repriced in this batch and keep the values copied from the detail table.
                foreach (DataRow dr in dtDet.Rows)
                {
                    // monedamaster chooses which currency's columns are summed. The subtotal is
                    // built from cued_importeunitario, which already includes tax.
                    if (monedamaster)
                    {
                        _subtotal += Convert.ToDecimal(dr["cued_importeunitario"]);
                        _ivas += Convert.ToDecimal(dr["cued_ivas"]);
                        _ieps += Convert.ToDecimal(dr["cued_ieps"]);
                    }
                    else
                    {
                        // With monedamaster false, the m2 columns are summed instead, so the
                        // header totals are in the second currency.
                        _subtotal += Convert.ToDecimal(dr["cued_importeunitariom2"]);
                        _ivas += Convert.ToDecimal(dr["cued_ivasm2"]);
                        _ieps += Convert.ToDecimal(dr["cued_iepsm2"]);
                    }
                }
                // _total and the starting _grantotal are the same sum. They differ only when a
                // service charge applies below.
                _total = _subtotal + _ivas + _ieps;
            
                //Total real
                _grantotal = _subtotal + _ivas + _ieps;
                // A fixed service amount is added when its flag is set and the amount is positive.
                if (_cuenta.Servimpo && _cuenta.Servimpodeci>0m)
                {
                    // Example: a total of 250.00 with a fixed amount of 30 gives a grand total of
                    // 280.00 and a stored service amount of 30.
                    _importe = _cuenta.Servimpodeci;
                    _grantotal = _total + _importe;
                }

                // Checked after the fixed amount, so when both are set the percentage wins and
                // replaces _importe. For example, total 250.00 at 10% gives a charge of 25.00 and
                // a grand total of 275.00.
                if (_cuenta.Servporc && _cuenta.Servporcdeci > 0m)
                {
                    _importe = Math.Round(_total * (_cuenta.Servporcdeci / 100m), 2);
                    // The grand total is rebuilt from _total, not from the fixed-amount result, so
                    // only one of the two charges ever reaches it.
                    _grantotal = _total + _importe;
                }

                //Actualizar los totales de la cuenta en restcuentas
                _completado = UpdateCuentaTotal(idcuenta,
                            _subtotal.ToString(),
                            _ivas.ToString(),
                            _ieps.ToString(),
                            _total.ToString(),
                            _grantotal.ToString(),
                            _importe.ToString());
            }
            // False when the batch call failed or the re-read found no rows; otherwise the result
            // of UpdateCuentaTotal.
            return _completado;
        }

        //Rutina calcula los datos del renglon de la cuenta que cobra
        private string CalcularTotalRenglonM1BaseDetCompleto(DataRow dr)
        {
            // Returns an empty string for lines not marked to charge, so the caller's AppendLine
            // adds only a blank line.
            string _stringBase = string.Empty;
            //Agregar el codigo para actualizar el renglon
            if (Convert.ToBoolean(dr["cued_cobrar"]))
            {
                //Obtener los datos del renglon actual
                Int64 idcuenta = Convert.ToInt64(dr["cued_idcuenta"]);
                int idsucursal = Convert.ToInt32(dr["cued_idsucursal"]);
                int idtemporal = Convert.ToInt32(dr["cued_idtemporal"]);
                int idarticulo = Convert.ToInt32(dr["cued_idarticulo"]);

                //Multipliczacion de la cantidad por el precio unitario m1
                decimal _cantidad = ClassAb.Dec0(dr["cued_cantidad"].ToString());
                decimal _costum1 = ClassAb.Dec0(dr["cued_costom1"].ToString());
                decimal _margenporciento = decimal.One + Convert.ToDecimal(dr["cued_margen"]) / 100m;
                // Same arithmetic as the detail version. Price and amount are kept at 6 decimals,
                // and the amount is quantity times cost times the margin factor.
                decimal _precio = Math.Round(_costum1 * _margenporciento, 6);
                decimal _importe = Math.Round(_cantidad * _costum1 * _margenporciento, 6);

                DataTable _dtImpues = ClassImpueLoc.LeerArticulosImpuestos(idarticulo, idsucursal);
                decimal _ivaUnitario = 0m;
                decimal _iepsUnitario = 0m;
                decimal _ivas = 0m;
                decimal _ieps = 0m;
                // The outputs keep the same positions as in the detail routine: per-unit IVA and
                // IEPS first, then the line totals that get stored.
                ClassAb.GetTrasladoIvaIep(_dtImpues,
                        _precio,
                        _importe,
                        out _ivaUnitario,
                        out _iepsUnitario,
                        out _ivas,
                        out _ieps);

                string _preciounitario = Math.Round((_precio + _ivaUnitario + _iepsUnitario), 2).ToString();
                string _importeunitario = Math.Round((_importe + _ivas + _ieps), 2).ToString();

                //Convert to string
                string _precios = Math.Round((_precio), 2).ToString();
                string _importes = Math.Round((_importe), 2).ToString();
                // As in the detail version, the stored tax columns hold the unrounded line totals.
                string _ivass = _ivas.ToString();
                string _iepss = _ieps.ToString();
                string _retisrs = "0";
                string _retivas = "0";
                string _retieps = "0";

                // Targets restcuentasdetallecompleto, not restcuentasdetalle, even though the
                // arithmetic matches CalcularTotalRenglonM1BaseDet.
                _stringBase += UpdateCuentaDetM1C(
                    idcuenta,
                    idtemporal,
                    _preciounitario,
                    _importeunitario,
                    _precios,
                    _importes,
                    _ivass,
                    _iepss,
                    _retisrs,
                    _retivas,
                    _retieps);
            }
            return _stringBase;
        }

        //Rutina calcula los datos del renglon de la cuenta que cobra
        private string CalcularTotalRenglonM2BaseDetCompleto(DataRow dr, decimal tipocambio, string operacionm2)
        {
            // Returns an empty string for lines not marked to charge.
            string _stringBase = string.Empty;
            //Agregar el codigo para actualizar el renglon
            if (Convert.ToBoolean(dr["cued_cobrar"]))
            {
                //Obtener los datos del renglon actual
                Int64 idcuenta = Convert.ToInt64(dr["cued_idcuenta"]);
                int idsucursal = Convert.ToInt32(dr["cued_idsucursal"]);
                int idtemporal = Convert.ToInt32(dr["cued_idtemporal"]);
                int idarticulo = Convert.ToInt32(dr["cued_idarticulo"]);

                //Multipliczacion de la cantidad por el precio unitario m2
                decimal _cantidad = ClassAb.Dec0(dr["cued_cantidad"].ToString());
                decimal _costum2 = ClassAb.Dec0(dr["cued_costom1"].ToString());
                // As in the detail version, the cost read from cued_costom1 is converted to the
                // second currency.
                _costum2 = ClassAb.ConvertirMoneda(operacionm2, _costum2, tipocambio);
                decimal _margenporciento = decimal.One + Convert.ToDecimal(dr["cued_margen"]) / 100m;
                decimal _preciom2 = Math.Round(_costum2 * _margenporciento, 6);
                // As in the detail version, the amount is quantity times the already rounded
                // price, not cost times margin times quantity.
                decimal _importem2 = Math.Round(_cantidad * _preciom2, 6);

                DataTable _dtImpues = ClassImpueLoc.LeerArticulosImpuestos(idarticulo, idsucursal);
                decimal _ivaUnitariom2 = 0m;
                decimal _iepsUnitariom2 = 0m;
                decimal _ivasm2 = 0m;
                decimal _iepsm2 = 0m;
                ClassAb.GetTrasladoIvaIep(_dtImpues,
                        _preciom2,
                        _importem2,
                        out _ivaUnitariom2,
                        out _iepsUnitariom2,
                        out _ivasm2,
                        out _iepsm2);

                // Unit and line values with tax are rounded to 2 decimals only after the taxes are
                // added.
                string _preciounitariom2 = Math.Round((_preciom2 + _ivaUnitariom2 + _iepsUnitariom2), 2).ToString();
                string _importeunitariom2 = Math.Round((_importem2 + _ivasm2 + _iepsm2), 2).ToString();

                string _preciom2s = Math.Round((_preciom2), 2).ToString();
                string _importem2s = Math.Round((_importem2), 2).ToString();
                string _ivass = _ivasm2.ToString();
                string _iepss = _iepsm2.ToString();
                string _retisrs = "0";
                string _retivas = "0";
                string _retieps = "0";

                // Writes the m2 columns of the completo row found by account and temporary id.
                _stringBase += UpdateCuentaDetM2C(
                    idcuenta,
                    idtemporal,
                    _preciounitariom2,
                    _importeunitariom2,
                    _preciom2s,
                    _importem2s,
                    _ivass,
                    _iepss,
                    _retisrs,
                    _retivas,
                    _retieps);
            }
            return _stringBase;
        }

        #region restcuentasdetallecompleto - Insert Update Delete
        /// <summary>
        /// Returns the INSERT for a full-detail row as text. Money columns are quoted strings, in
        /// the same order as InsertCuentaDetalle.
        /// </summary>
        public string InsertCuentaDetC(
            Int64 idcuenta,
            int idsucursal,
            int idterminal,
            int comanda,
            DateTime fecha,
            int persona,
            int idarticulo,
            int idescalaprecio,
            int idvariante,
            int idvarianteconsin,
            string descripcion,
            string comentarios,
            string cantidad,
            string costom1,
            string margen,
            string descuentoporciento,
            string precio,
            string importe,
            string preciounitario,
            string importeunitario,
            string descuento,
            string descuentoimporte,
            string descuentounitario,
            string descuentounitarioimporte,
            string ivas,
            string ieps,
            string retisr,
            string retiva,
            string retiep,
            string preciom2,
            string importem2,
            string preciounitariom2,
            string importeunitariom2,
            string descuentom2,
            string descuentoimportem2,
            string descuentounitariom2,
            string descuentounitarioimportem2,
            string ivasm2,
            string iepsm2,
            string retisrm2,
            string retivam2,
            string retiepm2,
            int posicion,
            int subposicion,
            int idtemporal,
            int idareaproduccion,
            int impresa,
            int cobrar,
            int combo,
            int statusmonitor,
            int statuss)
        {
            // Works like InsertCuentaDetalle but writes to restcuentasdetallecompleto. That table
            // has no parent-article or parent-position columns, so a copied combo item is tied to
            // its parent only through cued_posicion.
            StringBuilder sqlcmd = new StringBuilder();
            sqlcmd.AppendLine("INSERT restcuentasdetallecompleto (");
            sqlcmd.AppendLine("cued_idcuenta, ");
            sqlcmd.AppendLine("cued_idsucursal, ");
            sqlcmd.AppendLine("cued_idterminal, ");
            sqlcmd.AppendLine("cued_comanda, ");
            sqlcmd.AppendLine("cued_fecha, ");
            sqlcmd.AppendLine("cued_persona, ");
            sqlcmd.AppendLine("cued_idarticulo, ");
            sqlcmd.AppendLine("cued_idescalaprecio, ");
            sqlcmd.AppendLine("cued_idvariante, ");
            sqlcmd.AppendLine("cued_idvarianteconsin, ");
            sqlcmd.AppendLine("cued_descripcion, ");
            sqlcmd.AppendLine("cued_comentarios, ");
            sqlcmd.AppendLine("cued_cantidad, ");
            sqlcmd.AppendLine("cued_costom1, ");
            sqlcmd.AppendLine("cued_margen, ");
            sqlcmd.AppendLine("cued_descuentoporciento, ");
            sqlcmd.AppendLine("cued_precio, ");
            sqlcmd.AppendLine("cued_importe, ");
            sqlcmd.AppendLine("cued_preciounitario, ");
            sqlcmd.AppendLine("cued_importeunitario, ");
            sqlcmd.AppendLine("cued_descuento, ");
            sqlcmd.AppendLine("cued_descuentoimporte, ");
            sqlcmd.AppendLine("cued_descuentounitario, ");
            sqlcmd.AppendLine("cued_descuentounitarioimporte, ");
            sqlcmd.AppendLine("cued_ivas, ");
            sqlcmd.AppendLine("cued_ieps, ");
            sqlcmd.AppendLine("cued_retisr, ");
            sqlcmd.AppendLine("cued_retiva, ");
            sqlcmd.AppendLine("cued_retiep, ");
            sqlcmd.AppendLine("cued_preciom2, ");
            sqlcmd.AppendLine("cued_importem2, ");
            sqlcmd.AppendLine("cued_preciounitariom2, ");
            sqlcmd.AppendLine("cued_importeunitariom2, ");
            sqlcmd.AppendLine("cued_descuentom2, ");
            sqlcmd.AppendLine("cued_descuentoimportem2, ");
            sqlcmd.AppendLine("cued_descuentounitariom2, ");
            sqlcmd.AppendLine("cued_descuentounitarioimportem2, ");
            sqlcmd.AppendLine("cued_ivasm2, ");
            sqlcmd.AppendLine("cued_iepsm2, ");
            sqlcmd.AppendLine("cued_retisrm2, ");
            sqlcmd.AppendLine("cued_retivam2, ");
            sqlcmd.AppendLine("cued_retiepm2, ");
            sqlcmd.AppendLine("cued_posicion, ");
            sqlcmd.AppendLine("cued_subposicion, ");
            sqlcmd.AppendLine("cued_idtemporal, ");
            sqlcmd.AppendLine("cued_idareaproduccion, ");
            sqlcmd.AppendLine("cued_impresa, ");
            sqlcmd.AppendLine("cued_cobrar, ");
            sqlcmd.AppendLine("cued_combo, ");
            sqlcmd.AppendLine("cued_statusmonitor, ");
            sqlcmd.AppendLine("cued_status");
            sqlcmd.AppendLine(") VALUES (");
            // Values are separated by ", " and a line break. Integers go in unquoted; text and
            // amounts are quoted after EscaparSql.
            sqlcmd.AppendFormat("{0}, ", idcuenta).AppendLine();
            sqlcmd.AppendFormat("{0}, ", idsucursal).AppendLine();
            sqlcmd.AppendFormat("{0}, ", idterminal).AppendLine();
            sqlcmd.AppendFormat("{0}, ", comanda).AppendLine();
            // The line date keeps seconds, in the same format used for account dates.
            sqlcmd.AppendFormat("'{0}', ", fecha.ToString("yyyy-MM-dd HH:mm:ss")).AppendLine();
            sqlcmd.AppendFormat("{0}, ", persona).AppendLine();
            sqlcmd.AppendFormat("{0}, ", idarticulo).AppendLine();
            sqlcmd.AppendFormat("{0}, ", idescalaprecio).AppendLine();
            sqlcmd.AppendFormat("{0}, ", idvariante).AppendLine();
            sqlcmd.AppendFormat("{0}, ", idvarianteconsin).AppendLine();
            sqlcmd.AppendFormat("'{0}', ", EscaparSql(descripcion)).AppendLine();
            sqlcmd.AppendFormat("'{0}', ", EscaparSql(comentarios)).AppendLine();
            sqlcmd.AppendFormat("'{0}', ", EscaparSql(cantidad)).AppendLine();
            sqlcmd.AppendFormat("'{0}', ", EscaparSql(costom1)).AppendLine();
            sqlcmd.AppendFormat("'{0}', ", EscaparSql(margen)).AppendLine();
            sqlcmd.AppendFormat("'{0}', ", EscaparSql(descuentoporciento)).AppendLine();
            sqlcmd.AppendFormat("'{0}', ", EscaparSql(precio)).AppendLine();
            sqlcmd.AppendFormat("'{0}', ", EscaparSql(importe)).AppendLine();
            sqlcmd.AppendFormat("'{0}', ", EscaparSql(preciounitario)).AppendLine();
            sqlcmd.AppendFormat("'{0}', ", EscaparSql(importeunitario)).AppendLine();
            sqlcmd.AppendFormat("'{0}', ", EscaparSql(descuento)).AppendLine();
            sqlcmd.AppendFormat("'{0}', ", EscaparSql(descuentoimporte)).AppendLine();
            sqlcmd.AppendFormat("'{0}', ", EscaparSql(descuentounitario)).AppendLine();
            sqlcmd.AppendFormat("'{0}', ", EscaparSql(descuentounitarioimporte)).AppendLine();
            sqlcmd.AppendFormat("'{0}', ", EscaparSql(ivas)).AppendLine();
            sqlcmd.AppendFormat("'{0}', ", EscaparSql(ieps)).AppendLine();
            sqlcmd.AppendFormat("'{0}', ", EscaparSql(retisr)).AppendLine();
            sqlcmd.AppendFormat("'{0}', ", EscaparSql(retiva)).AppendLine();
            sqlcmd.AppendFormat("'{0}', ", EscaparSql(retiep)).AppendLine();
            sqlcmd.AppendFormat("'{0}', ", EscaparSql(preciom2)).AppendLine();
            sqlcmd.AppendFormat("'{0}', ", EscaparSql(importem2)).AppendLine();
            sqlcmd.AppendFormat("'{0}', ", EscaparSql(preciounitariom2)).AppendLine();
            sqlcmd.AppendFormat("'{0}', ", EscaparSql(importeunitariom2)).AppendLine();
            sqlcmd.AppendFormat("'{0}', ", EscaparSql(descuentom2)).AppendLine();
            sqlcmd.AppendFormat("'{0}', ", EscaparSql(descuentoimportem2)).AppendLine();
            sqlcmd.AppendFormat("'{0}', ", EscaparSql(descuentounitariom2)).AppendLine();
            sqlcmd.AppendFormat("'{0}', ", EscaparSql(descuentounitarioimportem2)).AppendLine();
            sqlcmd.AppendFormat("'{0}', ", EscaparSql(ivasm2)).AppendLine();
            sqlcmd.AppendFormat("'{0}', ", EscaparSql(iepsm2)).AppendLine();
            sqlcmd.AppendFormat("'{0}', ", EscaparSql(retisrm2)).AppendLine();
            sqlcmd.AppendFormat("'{0}', ", EscaparSql(retivam2)).AppendLine();
            sqlcmd.AppendFormat("'{0}', ", EscaparSql(retiepm2)).AppendLine();
            sqlcmd.AppendFormat("{0}, ", posicion).AppendLine();
            sqlcmd.AppendFormat("{0}, ", subposicion).AppendLine();
            sqlcmd.AppendFormat("{0}, ", idtemporal).AppendLine();
            sqlcmd.AppendFormat("{0}, ", idareaproduccion).AppendLine();
            sqlcmd.AppendFormat("{0}, ", impresa).AppendLine();
            sqlcmd.AppendFormat("{0}, ", cobrar).AppendLine();
            sqlcmd.AppendFormat("{0}, ", combo).AppendLine();
            sqlcmd.AppendFormat("{0}, ", statusmonitor).AppendLine();
            // The last value has no separator, matching cued_status, the last column.
            sqlcmd.AppendFormat("{0}", statuss).AppendLine();
            sqlcmd.AppendLine(");");
            return sqlcmd.ToString();
        }

        /// <summary>
        /// Runs right away. The decimal is written with its default string form and no quotes.
        /// </summary>
        public bool UpdateCuentaDetMargenC(
            Int64 idcuenta,
            int idtemporal,
            decimal margen)
        {
            // Runs at once, with the margin formatted into the text rather than passed as a
            // parameter.
            StringBuilder sqlB = new StringBuilder();
            sqlB.AppendLine("UPDATE restcuentasdetallecompleto SET ");
            // The decimal's default ToString() form is written, for example -100 or 12.5, using
            // the current culture's decimal separator.
            sqlB.AppendFormat("cued_margen = {0} ", margen).AppendLine();
            sqlB.AppendFormat("WHERE cued_idcuenta = {0} ", idcuenta).AppendLine();
            sqlB.AppendFormat("AND cued_idtemporal = {0};",idtemporal).AppendLine();

            // The command has no parameters, and EjecutarComandoServer runs the built text as it
            // is.
            SqlCommand sqlcmd = new SqlCommand(sqlB.ToString());
            return ClassC.EjecutarComandoServer(sqlcmd);
        }

        /// <summary>
        /// Builds the M1 update for one completo line. Its caller here is
        /// CalcularTotalRenglonM1BaseDetCompleto.
        /// </summary>
        public string UpdateCuentaDetM1C(
            Int64 idcuenta,
            int idtemporal,
            string precio,
            string importe,
            string preciounitario,
            string importeunitario,
            string ivas,
            string ieps,
            string retisr,
            string retiva,
            string retiep)
        {
            // Each value is escaped before formatting because all nine are placed inside quotes.
            precio = EscaparSql(precio);
            importe = EscaparSql(importe);
            preciounitario = EscaparSql(preciounitario);
            importeunitario = EscaparSql(importeunitario);
            ivas = EscaparSql(ivas);
            ieps = EscaparSql(ieps);
            retisr = EscaparSql(retisr);
            retiva = EscaparSql(retiva);
            retiep = EscaparSql(retiep);
            // Rows are matched by account and temporary id only, so every completo row of the
            // account with that temporary id gets the same values.
            return string.Format(
                "UPDATE restcuentasdetallecompleto SET " +
                "cued_precio = '{0}', " +
                "cued_importe = '{1}', " +
                "cued_preciounitario = '{2}', " +
                "cued_importeunitario = '{3}', " +
                "cued_ivas = '{4}', " +
                "cued_ieps = '{5}', " +
                "cued_retisr = '{6}', " +
                "cued_retiva = '{7}', " +
                "cued_retiep = '{8}' " +
                "WHERE " +
                " cued_idcuenta = {9} " +
                " AND cued_idtemporal = {10};" + Environment.NewLine,
                precio,
                importe,
                preciounitario,
                importeunitario,
                ivas,
                ieps,
                retisr,
                retiva,
                retiep,
                idcuenta,
                idtemporal);
        }

        /// <summary>
        /// Mirror of UpdateCuentaDetM1C for the m2 columns, called by
        /// CalcularTotalRenglonM2BaseDetCompleto.
        /// </summary>
        public string UpdateCuentaDetM2C(
            Int64 idcuenta,
            int idtemporal,
            string preciom2,
            string importem2,
            string preciounitariom2,
            string importeunitariom2,
            string ivasm2,
            string iepsm2,
            string retisrm2,
            string retivam2,
            string retiepm2)
        {
            preciom2 = EscaparSql(preciom2);
            importem2 = EscaparSql(importem2);
            preciounitariom2 = EscaparSql(preciounitariom2);
            importeunitariom2 = EscaparSql(importeunitariom2);
            ivasm2 = EscaparSql(ivasm2);
            iepsm2 = EscaparSql(iepsm2);
            retisrm2 = EscaparSql(retisrm2);
            retivam2 = EscaparSql(retivam2);
            retiepm2 = EscaparSql(retiepm2);
            return string.Format(
                "UPDATE restcuentasdetallecompleto SET " +
                "cued_preciom2 = '{0}', " +
                "cued_importem2 = '{1}', " +
                "cued_preciounitariom2 = '{2}', " +
                "cued_importeunitariom2 = '{3}', " +
                "cued_ivasm2 = '{4}', " +
                "cued_iepsm2 = '{5}', " +
                "cued_retisrm2 = '{6}', " +
                "cued_retivam2 = '{7}', " +
                "cued_retiepm2 = '{8}' " +
                "WHERE " +
                " cued_idcuenta = {9} " +
                " AND cued_idtemporal = {10};" + Environment.NewLine,
                preciom2,
                importem2,
                preciounitariom2,
                importeunitariom2,
                ivasm2,
                iepsm2,
                retisrm2,
                retivam2,
                retiepm2,
                idcuenta,
                idtemporal);
        }

        /// <summary>
        /// The decimals are formatted into the SQL unquoted, using their default string form.
        /// </summary>
        public string UpdateCuentaDetMargenDescuentoC(
            Int64 idcuenta,
            int idtemporal,
            decimal margen,
            decimal descuentoporciento,
            decimal descuento,
            decimal descuentounitario,
            decimal descuentoimporte,
            decimal descuentoimporteunitario,
            decimal descuentom2,
            decimal descuentounitariom2,
            decimal descuentoimportem2,
            decimal descuentoimporteunitariom2)
        {
            // Writes the margin and all eight discount columns of one completo line, with each
            // value unquoted.
            StringBuilder sqlB = new StringBuilder();
            sqlB.AppendLine("UPDATE restcuentasdetallecompleto SET ");
            // Each value is a decimal in its default ToString() form, so 100 appears as 100 and
            // -100 as -100.
            sqlB.AppendFormat("cued_margen = {0},", margen).AppendLine();
            sqlB.AppendFormat("cued_descuentoporciento = {0},", descuentoporciento).AppendLine();
            sqlB.AppendFormat("cued_descuento = {0},", descuento).AppendLine();
            sqlB.AppendFormat("cued_descuentounitario = {0},", descuentounitario).AppendLine();
            sqlB.AppendFormat("cued_descuentoimporte = {0},", descuentoimporte).AppendLine();
            sqlB.AppendFormat("cued_descuentounitarioimporte = {0},", descuentoimporteunitario).AppendLine();
            sqlB.AppendFormat("cued_descuentom2 = {0},", descuentom2).AppendLine();
            sqlB.AppendFormat("cued_descuentounitariom2 = {0},", descuentounitariom2).AppendLine();
            sqlB.AppendFormat("cued_descuentoimportem2 = {0},", descuentoimportem2).AppendLine();
            sqlB.AppendFormat("cued_descuentounitarioimportem2 = {0} ", descuentoimporteunitariom2).AppendLine();
            // Only the last SET item lacks a trailing comma, so WHERE follows directly.
            sqlB.AppendFormat("WHERE cued_idcuenta = {0} ", idcuenta).AppendLine();
            sqlB.AppendFormat("AND cued_idtemporal = {0};",idtemporal).AppendLine();
            return sqlB.ToString();
        }

        /// <summary>
        /// Text version that also filters by terminal. DeleteCuentaDetCompleto with two arguments
        /// deletes across all terminals of the branch.
        /// </summary>
        public string DeleteCuentaDetTodoC(Int64 idcuenta, int idsucursal, int idterminal)
        {
            // Clears the completo lines of one account on one branch and terminal, returned as
            // text for a batch.
            StringBuilder sqlB = new StringBuilder();
            sqlB.AppendLine("DELETE FROM restcuentasdetallecompleto ");
            sqlB.AppendFormat("WHERE cued_idcuenta = {0} ", idcuenta).AppendLine();
            sqlB.AppendFormat("AND cued_idsucursal = {0} ",idsucursal).AppendLine();
            sqlB.AppendFormat("AND cued_idterminal = {0};",idterminal).AppendLine();
            return sqlB.ToString();
        }

        /// <summary>
        /// Unlike the SqlCommand methods, this runs raw text through EjecutarNonQuery with
        /// ClassAb.Cservidor. CalcularTotalesV calls this form first.
        /// </summary>
        public bool DeleteCuentaDetCompleto(Int64 idcuenta, int idsucursal)
        {
            StringBuilder sqlB = new StringBuilder();
            sqlB.AppendLine("DELETE FROM restcuentasdetallecompleto ");
            sqlB.AppendFormat("WHERE cued_idcuenta = {0} ", idcuenta).AppendLine();
            sqlB.AppendFormat("AND cued_idsucursal = {0};",idsucursal).AppendLine();
            return ClassC.EjecutarNonQuery(sqlB.ToString(), ClassAb.Cservidor);
        }

        /// <summary>
        /// Same as the two-argument form but limited to one terminal, so completo lines of the
        /// account stored under other terminals are kept.
        /// </summary>
        public bool DeleteCuentaDetCompleto(Int64 idcuenta, int idsucursal, int idterminal)
        {
            StringBuilder sqlB = new StringBuilder();
            sqlB.AppendLine("DELETE FROM restcuentasdetallecompleto ");
            sqlB.AppendFormat("WHERE cued_idcuenta = {0} ", idcuenta).AppendLine();
            sqlB.AppendFormat("AND cued_idsucursal = {0} ",idsucursal).AppendLine();
            sqlB.AppendFormat("AND cued_idterminal = {0};",idterminal).AppendLine();
            return ClassC.EjecutarNonQuery(sqlB.ToString(), ClassAb.Cservidor);
        }

        /// <summary>
        /// Setting statusmonitor to 0 removes the line from every monitor query below, since they
        /// only list statusmonitor = 1.
        /// </summary>
        public bool TerminarCuentaDetRenglonC(Int64 idcuenta, int idtemporal)
        {
            // Parameterized and runs at once. It changes only the monitor flag and leaves the
            // other columns of the line as they are.
            SqlCommand sqlcmd = new SqlCommand(
                    "UPDATE restcuentasdetallecompleto SET " +
                    "cued_statusmonitor = 0 " +
                    "WHERE cued_idcuenta = @cued_idcuenta " +
                    "AND cued_idtemporal = @cued_idtemporal " );
            sqlcmd.Parameters.AddWithValue("@cued_idcuenta", idcuenta);
            sqlcmd.Parameters.AddWithValue("@cued_idtemporal", idtemporal);
            return ClassC.EjecutarComandoServer(sqlcmd);
        }

        /// <summary>
        /// Sorted by comanda, position and sub-position. A copied combo item that shares its
        /// parent's comanda therefore sorts right after the parent's lines, since its sub-positions
        /// continue from them.
        /// </summary>
        public DataTable LeerCuentaDetC(Int64 idcuenta)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT * ");
            sb.AppendLine("FROM restcuentasdetallecompleto ");
            sb.AppendFormat("WHERE cued_idcuenta = {0} ", idcuenta).AppendLine();
            sb.AppendLine("ORDER BY ");
            sb.AppendLine("cued_comanda ASC, ");
            sb.AppendLine("cued_posicion ASC, ");
            sb.AppendLine("cued_subposicion ASC;");
            
            return ClassC.LeerTablaServer(sb.ToString());
        }

        /// <summary>
        /// Lines pending on the kitchen display for the given production areas. The window runs
        /// from 00:00 of the day before fechafin through 23:59:59 of fechafin, so orders placed
        /// just before midnight still show the next day.
        /// </summary>
        public DataTable LeerCuentaDetMonitorC(string idareas, DateTime fechafin)
        {
            // The window starts one day before fechafin. Only the date part of each bound is
            // written, so fechafin's time of day does not matter.
            DateTime _ini = fechafin.AddDays(-1);
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT ");
            sb.AppendLine("cue_id, ");
            sb.AppendLine("cue_folio, ");
            sb.AppendLine("cue_referencia, ");
            sb.AppendLine("cue_idmesero, ");
            sb.AppendLine("cued_idarticulo, ");
            sb.AppendLine("cued_comanda, ");
            sb.AppendLine("cued_fecha, ");
            sb.AppendLine("cued_cantidad, ");
            sb.AppendLine("cued_descripcion, ");
            sb.AppendLine("cued_posicion, ");
            sb.AppendLine("cued_idtemporal ");
            sb.AppendLine("FROM restcuentas ");
            // An inner join, so a line whose account row is missing does not appear.
            sb.AppendLine(" INNER JOIN restcuentasdetallecompleto ");
            sb.AppendLine(" ON cue_id = cued_idcuenta ");
            // Only lines with statusmonitor 1 appear. Neither the paid nor the cancelled flag of
            // the account is tested.
            sb.AppendLine(" WHERE cued_statusmonitor = 1 ");
            // ListaIdsSql rewrites the area list, so "3, 5" becomes IN(3,5).
            sb.AppendFormat(" AND cued_idareaproduccion IN({0}) ",ListaIdsSql(idareas)).AppendLine();
            sb.AppendFormat(" AND (cued_fecha BETWEEN '{0}' ", _ini.ToString("yyyy-MM-dd")).AppendLine();
            // BETWEEN includes both bounds, so a line stamped exactly at 23:59:59 on fechafin's
            // day still appears.
            sb.AppendFormat(" AND '{0} 23:59:59') ", fechafin.ToString("yyyy-MM-dd")).AppendLine();
            sb.AppendLine(" ORDER BY ");
            sb.AppendLine(" cued_comanda ASC, ");
            sb.AppendLine(" cued_posicion ASC, ");
            sb.AppendLine(" cued_subposicion ASC");
            return ClassC.LeerTablaServer(sb.ToString());
        }

        /// <summary>
        /// Distinct comandas still pending in the given areas, leaving out those in the ignore
        /// list. The caller uses this to pick up comandas it has not shown yet.
        /// </summary>
        public DataTable LeerCuentaDetMonitorPendientesC(string idareas, string ignorar)
        {
            // Example: areas "3,5" and ignore list "12,14" give the pending comandas in areas 3
            // and 5 other than 12 and 14. No date window applies, unlike LeerCuentaDetMonitorC.
            string sql =
                "SELECT DISTINCT " +
                "cued_comanda " +
                "FROM restcuentasdetallecompleto " +
                " WHERE cued_statusmonitor = 1 " +
                " AND cued_idareaproduccion IN(" + ListaIdsSql(idareas) + ") " +
                " AND cued_comanda NOT IN(" + ListaIdsSql(ignorar) + ") ";

            return ClassC.LeerTablaServer(sql);
        }

        /// <summary>
        /// All completo lines of one comanda of an account, in position and sub-position order.
        /// </summary>
        public DataTable LeerComandaDetC(Int64 idcuenta, int idcomanda)
        {
            string sql =
                "SELECT * " +
                "FROM restcuentasdetallecompleto " +
                "WHERE cued_idcuenta = " + idcuenta +
                " AND cued_comanda = " + idcomanda +
                " ORDER BY " +
                " cued_comanda ASC, " +
                " cued_posicion ASC, " +
                " cued_subposicion ASC";

            return ClassC.LeerTablaServer(sql);
        }

        /// <summary>
        /// Sorted by position and then temporary id, not by comanda.
        /// </summary>
        public DataTable LeerCuentaDetPorAreaC(Int64 idcuenta, int idarea)
        {
            string sql =
                "SELECT * " +
                "FROM restcuentasdetallecompleto " +
                "WHERE cued_idcuenta = " + idcuenta +
                " AND cued_idarea = " + idarea +
                " ORDER BY cued_posicion ASC, cued_idtemporal ASC";

            return ClassC.LeerTablaServer(sql);
        }

        /// <summary>
        /// Only the charged completo lines of an account; LeerCuentaDetalleParaCuenta runs the same
        /// query.
        /// </summary>
        public DataTable LeerCuentaDetParaCuentaC(long idcuenta)
        {
            string sql =
                "SELECT * " +
                "FROM restcuentasdetallecompleto " +
                "WHERE cued_cobrar = 1 " +
                " AND cued_idcuenta = " + idcuenta +
                " ORDER BY " +
                " cued_comanda ASC, " +
                " cued_posicion ASC, " +
                " cued_subposicion ASC";

            return ClassC.LeerTablaServer(sql);
        }
        #endregion

        #region restcuentasdetalle - Insert Update Delete
        /// <summary>
        /// Builds an INSERT for restcuentasdetalle and returns it as text. The column order must
        /// match the values below one for one.
        /// </summary>
        public string InsertCuentaDetalle(Int64 idcuenta, 
            int idsucursal, 
            int idterminal, 
            int comanda, 
            DateTime fecha, 
            int persona, 
            int idarticulo, 
            int idescalaprecio, 
            int idvariante, 
            int idvarianteconsin, 
            string descripcion, 
            string comentarios, 
            string cantidad, 
            string costom1, 
            string margen, 
            string descuentoporciento, 
            string precio, 
            string importe, 
            string preciounitario, 
            string importeunitario, 
            string descuento, 
            string descuentoimporte, 
            string descuentounitario, 
            string descuentounitarioimporte, 
            string ivas, 
            string ieps, 
            string retisr, 
            string retiva, 
            string retiep, 
            string preciom2, 
            string importem2, 
            string preciounitariom2, 
            string importeunitariom2, 
            string descuentom2, 
            string descuentoimportem2, 
            string descuentounitariom2, 
            string descuentounitarioimportem2, 
            string ivasm2, 
            string iepsm2, 
            string retisrm2, 
            string retivam2, 
            string retiepm2, 
            int posicion, 
            int subposicion, 
            int idtemporal, 
            int idareaproduccion, 
            int impresa, 
            int cobrar,
            int combo,
            int statusmonitor,
            int statuss)
        {
            // Each value is followed by a comma and Environment.NewLine through the {1}
            // placeholder. The column list above must stay in step with the values.
            StringBuilder sqlcmd = new StringBuilder();
            sqlcmd.AppendLine("INSERT restcuentasdetalle (");
            sqlcmd.AppendLine("cued_idcuenta, ");
            sqlcmd.AppendLine("cued_idsucursal, ");
            sqlcmd.AppendLine("cued_idterminal, ");
            sqlcmd.AppendLine("cued_comanda, ");
            sqlcmd.AppendLine("cued_fecha, ");
            sqlcmd.AppendLine("cued_persona, ");
            sqlcmd.AppendLine("cued_idarticulo, ");
            sqlcmd.AppendLine("cued_idescalaprecio, ");
            sqlcmd.AppendLine("cued_idvariante, ");
            sqlcmd.AppendLine("cued_idvarianteconsin, ");
            sqlcmd.AppendLine("cued_descripcion, ");
            sqlcmd.AppendLine("cued_comentarios, ");
            sqlcmd.AppendLine("cued_cantidad, ");
            sqlcmd.AppendLine("cued_costom1, ");
            sqlcmd.AppendLine("cued_margen, ");
            sqlcmd.AppendLine("cued_descuentoporciento, ");
            sqlcmd.AppendLine("cued_precio, ");
            sqlcmd.AppendLine("cued_importe, ");
            sqlcmd.AppendLine("cued_preciounitario, ");
            sqlcmd.AppendLine("cued_importeunitario, ");
            sqlcmd.AppendLine("cued_descuento, ");
            sqlcmd.AppendLine("cued_descuentoimporte, ");
            sqlcmd.AppendLine("cued_descuentounitario, ");
            sqlcmd.AppendLine("cued_descuentounitarioimporte, ");
            sqlcmd.AppendLine("cued_ivas, ");
            sqlcmd.AppendLine("cued_ieps, ");
            sqlcmd.AppendLine("cued_retisr, ");
            sqlcmd.AppendLine("cued_retiva, ");
            sqlcmd.AppendLine("cued_retiep, ");
            sqlcmd.AppendLine("cued_preciom2, ");
            sqlcmd.AppendLine("cued_importem2, ");
            sqlcmd.AppendLine("cued_preciounitariom2, ");
            sqlcmd.AppendLine("cued_importeunitariom2, ");
            sqlcmd.AppendLine("cued_descuentom2, ");
            sqlcmd.AppendLine("cued_descuentoimportem2, ");
            sqlcmd.AppendLine("cued_descuentounitariom2, ");
            sqlcmd.AppendLine("cued_descuentounitarioimportem2, ");
            sqlcmd.AppendLine("cued_ivasm2, ");
            sqlcmd.AppendLine("cued_iepsm2, ");
            sqlcmd.AppendLine("cued_retisrm2, ");
            sqlcmd.AppendLine("cued_retivam2, ");
            sqlcmd.AppendLine("cued_retiepm2, ");
            sqlcmd.AppendLine("cued_posicion, ");
            sqlcmd.AppendLine("cued_subposicion, ");
            sqlcmd.AppendLine("cued_idtemporal, ");
            sqlcmd.AppendLine("cued_idareaproduccion, ");
            sqlcmd.AppendLine("cued_impresa, ");
            sqlcmd.AppendLine("cued_cobrar, ");
            sqlcmd.AppendLine("cued_combo, ");
            sqlcmd.AppendLine("cued_statusmonitor, ");
            sqlcmd.AppendLine("cued_status");
            sqlcmd.AppendLine(") VALUES (");
            sqlcmd.AppendFormat("{0},{1}",idcuenta, Environment.NewLine);
            sqlcmd.AppendFormat("{0},{1}",idsucursal, Environment.NewLine);
            sqlcmd.AppendFormat("{0},{1}",idterminal, Environment.NewLine);
            sqlcmd.AppendFormat("{0},{1}",comanda, Environment.NewLine);
            sqlcmd.AppendFormat("'{0}',{1}",fecha.ToString("yyyy-MM-dd HH:mm:ss"), Environment.NewLine);
            sqlcmd.AppendFormat("{0},{1}",persona, Environment.NewLine);
            sqlcmd.AppendFormat("{0},{1}",idarticulo, Environment.NewLine);
            sqlcmd.AppendFormat("{0},{1}",idescalaprecio, Environment.NewLine);
            sqlcmd.AppendFormat("{0},{1}",idvariante, Environment.NewLine);
            sqlcmd.AppendFormat("{0},{1}",idvarianteconsin, Environment.NewLine);
            // Text and amounts are escaped and quoted; integers are written bare.
            sqlcmd.AppendFormat("'{0}',{1}",EscaparSql(descripcion), Environment.NewLine);
            sqlcmd.AppendFormat("'{0}',{1}",EscaparSql(comentarios), Environment.NewLine);
            sqlcmd.AppendFormat("'{0}',{1}",EscaparSql(cantidad), Environment.NewLine);
            sqlcmd.AppendFormat("'{0}',{1}",EscaparSql(costom1), Environment.NewLine);
            sqlcmd.AppendFormat("'{0}',{1}",EscaparSql(margen), Environment.NewLine);
            sqlcmd.AppendFormat("'{0}',{1}",EscaparSql(descuentoporciento), Environment.NewLine);
            sqlcmd.AppendFormat("'{0}',{1}",EscaparSql(precio), Environment.NewLine);
            sqlcmd.AppendFormat("'{0}',{1}",EscaparSql(importe), Environment.NewLine);
            sqlcmd.AppendFormat("'{0}',{1}",EscaparSql(preciounitario), Environment.NewLine);
            sqlcmd.AppendFormat("'{0}',{1}",EscaparSql(importeunitario), Environment.NewLine);
            sqlcmd.AppendFormat("'{0}',{1}",EscaparSql(descuento), Environment.NewLine);
            sqlcmd.AppendFormat("'{0}',{1}",EscaparSql(descuentoimporte), Environment.NewLine);
            sqlcmd.AppendFormat("'{0}',{1}",EscaparSql(descuentounitario), Environment.NewLine);
            sqlcmd.AppendFormat("'{0}',{1}",EscaparSql(descuentounitarioimporte), Environment.NewLine);
            sqlcmd.AppendFormat("'{0}',{1}",EscaparSql(ivas), Environment.NewLine);
            sqlcmd.AppendFormat("'{0}',{1}",EscaparSql(ieps), Environment.NewLine);
            sqlcmd.AppendFormat("'{0}',{1}",EscaparSql(retisr), Environment.NewLine);
            sqlcmd.AppendFormat("'{0}',{1}",EscaparSql(retiva), Environment.NewLine);
            sqlcmd.AppendFormat("'{0}',{1}",EscaparSql(retiep), Environment.NewLine);
            sqlcmd.AppendFormat("'{0}',{1}",EscaparSql(preciom2), Environment.NewLine);
            sqlcmd.AppendFormat("'{0}',{1}",EscaparSql(importem2), Environment.NewLine);
            sqlcmd.AppendFormat("'{0}',{1}",EscaparSql(preciounitariom2), Environment.NewLine);
            sqlcmd.AppendFormat("'{0}',{1}",EscaparSql(importeunitariom2), Environment.NewLine);
            sqlcmd.AppendFormat("'{0}',{1}",EscaparSql(descuentom2), Environment.NewLine);
            sqlcmd.AppendFormat("'{0}',{1}",EscaparSql(descuentoimportem2), Environment.NewLine);
            sqlcmd.AppendFormat("'{0}',{1}",EscaparSql(descuentounitariom2), Environment.NewLine);
            sqlcmd.AppendFormat("'{0}',{1}",EscaparSql(descuentounitarioimportem2), Environment.NewLine);
            sqlcmd.AppendFormat("'{0}',{1}",EscaparSql(ivasm2), Environment.NewLine);
            sqlcmd.AppendFormat("'{0}',{1}",EscaparSql(iepsm2), Environment.NewLine);
            sqlcmd.AppendFormat("'{0}',{1}",EscaparSql(retisrm2), Environment.NewLine);
            sqlcmd.AppendFormat("'{0}',{1}",EscaparSql(retivam2), Environment.NewLine);
            sqlcmd.AppendFormat("'{0}',{1}",EscaparSql(retiepm2), Environment.NewLine);
            sqlcmd.AppendFormat("{0},{1}",posicion, Environment.NewLine);
            sqlcmd.AppendFormat("{0},{1}",subposicion, Environment.NewLine);
            sqlcmd.AppendFormat("{0},{1}",idtemporal, Environment.NewLine);
            sqlcmd.AppendFormat("{0},{1}",idareaproduccion, Environment.NewLine);
            sqlcmd.AppendFormat("{0},{1}",impresa, Environment.NewLine);
            sqlcmd.AppendFormat("{0},{1}",cobrar, Environment.NewLine);
            sqlcmd.AppendFormat("{0},{1}",combo, Environment.NewLine);
            sqlcmd.AppendFormat("{0},{1}",statusmonitor, Environment.NewLine);
            // statuss comes last and has no comma before the closing parenthesis.
            sqlcmd.AppendFormat("{0}{1}",statuss, Environment.NewLine);
            sqlcmd.AppendLine(");");
            return sqlcmd.ToString();
        }

        /// <summary>
        /// Builds the M1 update for one detail line; CalcularTotalRenglonM1BaseDet calls it.
        /// </summary>
        public string UpdateCuentaDetalleM1(
            Int64 idcuenta,
            int idtemporal,
            string precio,
            string importe,
            string preciounitario,
            string importeunitario,
            string ivas,
            string ieps,
            string retisr,
            string retiva,
            string retiep)
        {
            precio = EscaparSql(precio);
            importe = EscaparSql(importe);
            preciounitario = EscaparSql(preciounitario);
            importeunitario = EscaparSql(importeunitario);
            ivas = EscaparSql(ivas);
            ieps = EscaparSql(ieps);
            retisr = EscaparSql(retisr);
            retiva = EscaparSql(retiva);
            retiep = EscaparSql(retiep);
            // Matched by account and temporary id, so the update reaches the detail line whose
            // idtemporal the pricing routine read.
            return string.Format(
                "UPDATE restcuentasdetalle SET " +
                "cued_precio = '{0}', " +
                "cued_importe = '{1}', " +
                "cued_preciounitario = '{2}', " +
                "cued_importeunitario = '{3}', " +
                "cued_ivas = '{4}', " +
                "cued_ieps = '{5}', " +
                "cued_retisr = '{6}', " +
                "cued_retiva = '{7}', " +
                "cued_retiep = '{8}' " +
                "WHERE " +
                " cued_idcuenta = {9} " +
                " AND cued_idtemporal = {10};" + Environment.NewLine,
                precio, 
                importe, 
                preciounitario, 
                importeunitario, 
                ivas, 
                ieps, 
                retisr, 
                retiva, 
                retiep,
                idcuenta,
                idtemporal);
        }

        /// <summary>
        /// Mirror of UpdateCuentaDetalleM1 for the m2 columns, called by
        /// CalcularTotalRenglonM2BaseDet.
        /// </summary>
        public string UpdateCuentaDetalleM2(
            Int64 idcuenta,
            int idtemporal,
            string preciom2,
            string importem2,
            string preciounitariom2,
            string importeunitariom2,
            string ivasm2,
            string iepsm2,
            string retisrm2,
            string retivam2,
            string retiepm2)
        {
            preciom2 = EscaparSql(preciom2);
            importem2 = EscaparSql(importem2);
            preciounitariom2 = EscaparSql(preciounitariom2);
            importeunitariom2 = EscaparSql(importeunitariom2);
            ivasm2 = EscaparSql(ivasm2);
            iepsm2 = EscaparSql(iepsm2);
            retisrm2 = EscaparSql(retisrm2);
            retivam2 = EscaparSql(retivam2);
            retiepm2 = EscaparSql(retiepm2);
            return string.Format(
                "UPDATE restcuentasdetalle SET " +
                "cued_preciom2 = '{0}', " +
                "cued_importem2 = '{1}', " +
                "cued_preciounitariom2 = '{2}', " +
                "cued_importeunitariom2 = '{3}', " +
                "cued_ivasm2 = '{4}', " +
                "cued_iepsm2 = '{5}', " +
                "cued_retisrm2 = '{6}', " +
                "cued_retivam2 = '{7}', " +
                "cued_retiepm2 = '{8}' " +
                "WHERE " +
                " cued_idcuenta = {9} " +
                " AND cued_idtemporal = {10};" + Environment.NewLine,
                preciom2,
                importem2,
                preciounitariom2,
                importeunitariom2,
                ivasm2,
                iepsm2,
                retisrm2,
                retivam2,
                retiepm2,
                idcuenta,
                idtemporal);
        }

        /// <summary>
        /// Called by SetCortesiaBaseCuenta. Every value is written unquoted in its default decimal
        /// form, so margin -100 and discount 100 appear as -100 and 100.
        /// </summary>
        public string UpdateCuentaDetMargenDescuento(
            Int64 idcuenta,
            int idtemporal,
            decimal margen,
            decimal descuentoporciento,
            decimal descuento,
            decimal descuentounitario,
            decimal descuentoimporte,
            decimal descuentoimporteunitario,
            decimal descuentom2,
            decimal descuentounitariom2,
            decimal descuentoimportem2,
            decimal descuentoimporteunitariom2)
        {
            StringBuilder sqlB = new StringBuilder();
            sqlB.AppendLine("UPDATE restcuentasdetalle SET ");
            sqlB.AppendFormat("cued_margen = {0},{1}",margen, Environment.NewLine);
            sqlB.AppendFormat("cued_descuentoporciento = {0},{1}",descuentoporciento, Environment.NewLine);
            sqlB.AppendFormat("cued_descuento = {0},{1}",descuento, Environment.NewLine);
            sqlB.AppendFormat("cued_descuentounitario = {0},{1}",descuentounitario, Environment.NewLine);
            sqlB.AppendFormat("cued_descuentoimporte = {0},{1}",descuentoimporte, Environment.NewLine);
            sqlB.AppendFormat("cued_descuentounitarioimporte = {0},{1}",descuentoimporteunitario, Environment.NewLine);
            sqlB.AppendFormat("cued_descuentom2 = {0},{1}",descuentom2, Environment.NewLine);
            sqlB.AppendFormat("cued_descuentounitariom2 = {0},{1}",descuentounitariom2, Environment.NewLine);
            sqlB.AppendFormat("cued_descuentoimportem2 = {0},{1}",descuentoimportem2, Environment.NewLine);
            // The last SET item ends with a space instead of a comma, so WHERE follows directly.
            sqlB.AppendFormat("cued_descuentounitarioimportem2 = {0} {1}",descuentoimporteunitariom2, Environment.NewLine);
            sqlB.AppendFormat("WHERE cued_idcuenta = {0} {1}",idcuenta, Environment.NewLine);
            // Ends with ";" and a line break so several of these can be joined in one batch.
            sqlB.AppendFormat("AND cued_idtemporal = {0};{1}",idtemporal, Environment.NewLine);
            return sqlB.ToString();
        }

        /// <summary>
        /// Marks every line of a comanda as printed. LeerCuentaDetalleNoImpresas lists comandas
        /// still at 0.
        /// </summary>
        public string SetCuentaImpresa(Int64 idcuenta, int idcomanda)
        {
            // Covers every line of the comanda in the account, whatever its branch or terminal.
            StringBuilder sqlB = new StringBuilder();
            sqlB.AppendLine("UPDATE restcuentasdetalle SET ");
            sqlB.AppendLine("cued_impresa = 1 ");
            sqlB.AppendLine("WHERE ");
            sqlB.AppendFormat("cued_idcuenta = {0} ", idcuenta).AppendLine();
            sqlB.AppendFormat("AND cued_comanda = {0};",idcomanda).AppendLine();
            return sqlB.ToString();
        }

        /// <summary>
        /// Deletes every detail line of the account stored under one branch and terminal. Combo
        /// rows are removed separately by DeleteCuentaDetalleCombo.
        /// </summary>
        public string DeleteCuentaDetalle(Int64 idcuenta, int idsucursal, int idterminal)
        {
            StringBuilder sqlB = new StringBuilder();
            sqlB.AppendLine("DELETE FROM restcuentasdetalle ");
            sqlB.AppendFormat("WHERE cued_idcuenta = {0} ",idcuenta).AppendLine();
            sqlB.AppendFormat("AND cued_idsucursal = {0} ",idsucursal).AppendLine();
            sqlB.AppendFormat("AND cued_idterminal = {0};",idterminal).AppendLine();
            return sqlB.ToString();
        }

        /// <summary>
        /// Removes a single line, identified by its temporary id within the comanda.
        /// </summary>
        public string DeleteCuentaDetalleIdTemporal(Int64 idcuenta, int idsucursal, int idterminal, int comanda, int idtemporal)
        {
            // All five keys must match, so a line in another comanda with the same temporary id is
            // left alone.
            StringBuilder sqlB = new StringBuilder();
            sqlB.AppendLine("DELETE FROM restcuentasdetalle ");
            sqlB.AppendFormat("WHERE cued_idcuenta = {0} ",idcuenta).AppendLine();
            sqlB.AppendFormat("AND cued_idsucursal = {0} ",idsucursal).AppendLine();
            sqlB.AppendFormat("AND cued_idterminal = {0} ",idterminal).AppendLine();
            sqlB.AppendFormat("AND cued_comanda = {0} ",comanda).AppendLine();
            sqlB.AppendFormat("AND cued_idtemporal = {0};",idtemporal).AppendLine();
            return sqlB.ToString();
        }

        /// <summary>
        /// Removes every sub-position at a position. The combo rows under that position are deleted
        /// separately by DeleteCuentaDetalleComboPosicion.
        /// </summary>
        public string DeleteCuentaDetallePosicion(Int64 idcuenta, int idsucursal, int idterminal, int comanda, int posicion)
        {
            StringBuilder sqlB = new StringBuilder();
            sqlB.AppendLine("DELETE FROM restcuentasdetalle ");
            sqlB.AppendFormat("WHERE cued_idcuenta = {0} ",idcuenta).AppendLine();
            sqlB.AppendFormat("AND cued_idsucursal = {0} ",idsucursal).AppendLine();
            sqlB.AppendFormat("AND cued_idterminal = {0} ",idterminal).AppendLine();
            sqlB.AppendFormat("AND cued_comanda = {0} ",comanda).AppendLine();
            sqlB.AppendFormat("AND cued_posicion = {0};",posicion).AppendLine();
            return sqlB.ToString();
        }

        /// <summary>
        /// Detail-table counterpart of TerminarCuentaDetRenglonC. Setting 0 hides the line from the
        /// detail-table monitor queries.
        /// </summary>
        public bool TerminarCuentaDetalleRenglon(Int64 idcuenta, int idtemporal)
        {
            SqlCommand sqlcmd = new SqlCommand(
                    "UPDATE restcuentasdetalle SET " +
                    "cued_statusmonitor = 0 " +
                    "WHERE cued_idcuenta = @cued_idcuenta " +
                    "AND cued_idtemporal = @cued_idtemporal;" );
            sqlcmd.Parameters.AddWithValue("@cued_idcuenta", idcuenta);
            sqlcmd.Parameters.AddWithValue("@cued_idtemporal", idtemporal);
            return ClassC.EjecutarComandoServer(sqlcmd);
        }

        /// <summary>
        /// Copies the article id of each sub-position-1 line onto every line at the same comanda
        /// and position, so all sub-lines share their main article. It returns false when the
        /// account has no sub-position-1 lines.
        /// </summary>
        public bool UpdateIdArticulo(long idcuenta, int idsuco, int idtero)
        {
            // Only sub-position-1 lines are read; each one supplies the article for its whole
            // position.
            DataTable _dt = LeerCuentaDetalleSubposicionUno(idcuenta);
            if (!ClassAb.DatatableWhithRows(_dt))
            {
                return false;
            }

            // One UPDATE per position goes into a single text batch sent after the loop.
            StringBuilder sb = new StringBuilder();
            foreach (DataRow dr in _dt.Rows)
            {
                int _idsucursal = Convert.ToInt32(dr["cued_idsucursal"]);
                int _idterminal = Convert.ToInt32(dr["cued_idterminal"]);
                int _comanda = Convert.ToInt32(dr["cued_comanda"]);
                int _posicion = Convert.ToInt32(dr["cued_posicion"]);
                int _subposicion = Convert.ToInt32(dr["cued_subposicion"]);
                int _idarticulo = Convert.ToInt32(dr["cued_idarticulo"]);
                // Example: position 3 of comanda 7 with article 40 at sub-position 1 sets article
                // 40 on every line of that position, including the sub-position-1 line itself.
                sb.AppendLine(UpdateIdArticuloBase(
                        idcuenta,
                        _idsucursal,
                        _idterminal,
                        _comanda,
                        _posicion,
                        _idarticulo));
            }
            // The batch name joins "comandas" with idsuco and idtero, for example "comandas2t5".
            string _nombreSp = "comandas" + idsuco.ToString() + "t" + idtero.ToString();
            return ClassC.LlamarSp(_nombreSp, sb.ToString(), "server");            
        }

        public string UpdateIdArticuloBase(Int64 idcuenta, 
            int idsucursal, 
            int idterminal, 
            int comanda, 
            int posicion, 
            int idarticulo)
        {
            // The WHERE has no sub-position test, so every line at that comanda and position is
            // set.
            StringBuilder sqlB = new StringBuilder();
            sqlB.AppendLine("UPDATE restcuentasdetalle SET ");
            sqlB.AppendFormat("cued_idarticulo = {0} ",idarticulo).AppendLine();
            sqlB.AppendFormat("WHERE cued_idcuenta = {0} ",idcuenta).AppendLine();
            sqlB.AppendFormat("AND cued_idsucursal = {0} ",idsucursal).AppendLine();
            sqlB.AppendFormat("AND cued_idterminal = {0} ",idterminal).AppendLine();
            sqlB.AppendFormat("AND cued_comanda = {0} ",comanda).AppendLine();
            sqlB.AppendFormat("AND cued_posicion = {0};",posicion).AppendLine();
            return sqlB.ToString();
        }

        /// <summary>
        /// All detail lines of an account, ordered by comanda, position and sub-position.
        /// CalcularTotalesV reads this three times.
        /// </summary>
        public DataTable LeerCuentaDetalle(Int64 idcuenta)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT * ");
            sb.AppendLine("FROM restcuentasdetalle ");
            sb.AppendFormat("WHERE cued_idcuenta = {0} ", idcuenta).AppendLine();
            sb.AppendLine("ORDER BY ");
            sb.AppendLine("cued_comanda ASC, ");
            sb.AppendLine("cued_posicion ASC, ");
            sb.AppendLine("cued_subposicion ASC;");
            return ClassC.LeerTablaServer(sb.ToString());
        }

        /// <summary>
        /// The same listing narrowed to one position in one comanda.
        /// </summary>
        public DataTable LeerCuentaDetalle(Int64 idcuenta, int comanda, int posicion)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT * ");
            sb.AppendLine("FROM restcuentasdetalle ");
            sb.AppendFormat("WHERE cued_idcuenta = {0} ", idcuenta).AppendLine();
            sb.AppendFormat("AND cued_comanda = {0} ", comanda).AppendLine();
            sb.AppendFormat("AND cued_posicion = {0} ", posicion).AppendLine();
            sb.AppendLine("ORDER BY ");
            sb.AppendLine("cued_comanda ASC, ");
            sb.AppendLine("cued_posicion ASC, ");
            sb.AppendLine("cued_subposicion ASC;");
            return ClassC.LeerTablaServer(sb.ToString());
        }

        /// <summary>
        /// Selects only the columns UpdateIdArticulo reads, for lines at sub-position 1.
        /// </summary>
        public DataTable LeerCuentaDetalleSubposicionUno(Int64 idcuenta)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT ");
            sb.AppendLine("cued_idcuenta, ");
            sb.AppendLine("cued_idsucursal, ");
            sb.AppendLine("cued_idterminal, ");
            sb.AppendLine("cued_comanda, ");
            sb.AppendLine("cued_posicion, ");
            sb.AppendLine("cued_subposicion, ");
            sb.AppendLine("cued_idarticulo ");
            sb.AppendLine("FROM restcuentasdetalle ");
            sb.AppendLine("WHERE cued_subposicion = 1 ");
            sb.AppendFormat("AND cued_idcuenta = {0} ", idcuenta).AppendLine();
            sb.AppendLine("ORDER BY ");
            sb.AppendLine("cued_comanda ASC, ");
            sb.AppendLine("cued_posicion ASC, ");
            sb.AppendLine("cued_subposicion ASC;");
            return ClassC.LeerTablaServer(sb.ToString());
        }

        /// <summary>
        /// Same two-day window as LeerCuentaDetMonitorC, but read from restcuentasdetalle.
        /// </summary>
        public DataTable LeerCuentaDetalleMonitor(string idareas, DateTime fechafin)
        {
            // The restcuentasdetalle version, with the same area list and two-day window.
            DateTime _ini = fechafin.AddDays(-1);
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT ");
            sb.AppendLine("cue_id, ");
            sb.AppendLine("cue_folio, ");
            sb.AppendLine("cue_referencia, ");
            sb.AppendLine("cue_idmesero, ");
            sb.AppendLine("cued_idarticulo, ");
            sb.AppendLine("cued_comanda, ");
            sb.AppendLine("cued_fecha, ");
            sb.AppendLine("cued_cantidad, ");
            sb.AppendLine("cued_descripcion, ");
            sb.AppendLine("cued_posicion, ");
            sb.AppendLine("cued_idtemporal ");
            sb.AppendLine("FROM restcuentas ");
            sb.AppendLine("INNER JOIN restcuentasdetalle ");
            sb.AppendLine("ON cue_id = cued_idcuenta ");
            sb.AppendLine("WHERE cued_statusmonitor = 1 ");
            sb.AppendFormat("AND cued_idareaproduccion IN({0}) ",ListaIdsSql(idareas)).AppendLine();
            // Both bounds come from fechafin: the previous day at 00:00 and fechafin's day at
            // 23:59:59.
            sb.AppendFormat("AND (cued_fecha BETWEEN '{0}' AND '{1} 23:59:59') ", _ini.ToString("yyyy-MM-dd"), fechafin.ToString("yyyy-MM-dd")).AppendLine();
            sb.AppendLine("ORDER BY ");
            sb.AppendLine("cued_comanda ASC, ");
            sb.AppendLine("cued_posicion ASC, ");
            sb.AppendLine("cued_subposicion ASC;");
            return ClassC.LeerTablaServer(sb.ToString());
        }

        /// <summary>
        /// Distinct articles with pending lines in the two-day window, ending on fechafin's day.
        /// </summary>
        public DataTable LeerCuentaDetalleMonitorArts(DateTime fechafin)
        {
            // No area filter and no join with restcuentas, so it covers every pending line in the
            // window.
            DateTime _ini = fechafin.AddDays(-1);
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT DISTINCT ");
            sb.AppendLine("cued_idarticulo ");
            sb.AppendLine("FROM restcuentasdetalle ");
            sb.AppendLine("WHERE cued_statusmonitor = 1 ");
            sb.AppendFormat("AND (cued_fecha BETWEEN '{0}' AND '{1} 23:59:59');", _ini.ToString("yyyy-MM-dd"), fechafin.ToString("yyyy-MM-dd")).AppendLine();
            return ClassC.LeerTablaServer(sb.ToString());
        }

        /// <summary>
        /// Pending lines of the given articles in the window. The article list passes through
        /// ListaIdsSql, just as area lists do.
        /// </summary>
        public DataTable LeerCuentaDetalleMonitorArts(string idsarts, DateTime fechafin)
        {
            DateTime _ini = fechafin.AddDays(-1);
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT ");
            sb.AppendLine("cue_id, ");
            sb.AppendLine("cue_folio, ");
            sb.AppendLine("cue_referencia, ");
            sb.AppendLine("cue_idmesero, ");
            sb.AppendLine("cued_idarticulo, ");
            sb.AppendLine("cued_comanda, ");
            sb.AppendLine("cued_fecha, ");
            sb.AppendLine("cued_cantidad, ");
            sb.AppendLine("cued_descripcion, ");
            sb.AppendLine("cued_posicion, ");
            sb.AppendLine("cued_idtemporal ");
            sb.AppendLine("FROM restcuentas ");
            sb.AppendLine("INNER JOIN restcuentasdetalle ");
            sb.AppendLine("ON cue_id = cued_idcuenta ");
            sb.AppendLine("WHERE cued_statusmonitor = 1 ");
            sb.AppendFormat("AND cued_idarticulo IN({0}) ",ListaIdsSql(idsarts)).AppendLine();
            sb.AppendFormat("AND (cued_fecha BETWEEN '{0}' AND '{1} 23:59:59') ", _ini.ToString("yyyy-MM-dd"), fechafin.ToString("yyyy-MM-dd")).AppendLine();
            sb.AppendLine("ORDER BY ");
            sb.AppendLine("cued_comanda ASC, ");
            sb.AppendLine("cued_posicion ASC, ");
            sb.AppendLine("cued_subposicion ASC;");
            return ClassC.LeerTablaServer(sb.ToString());
        }

        /// <summary>
        /// Detail-table version of LeerCuentaDetMonitorPendientesC, also with no date window.
        /// </summary>
        public DataTable LeerCuentaDetalleMonitorPendientes(string idareas, string ignorar)
        {
            string sql =
                "SELECT DISTINCT " +
                "cued_comanda " +
                "FROM restcuentasdetalle " +
                " WHERE cued_statusmonitor = 1 " +
                " AND cued_idareaproduccion IN(" + ListaIdsSql(idareas) + ") " +
                " AND cued_comanda NOT IN(" + ListaIdsSql(ignorar) + ") ";

            return ClassC.LeerTablaServer(sql);
        }

        /// <summary>
        /// Like LeerCuentaDetalleMonitorPendientes, but filtered by article instead of production
        /// area.
        /// </summary>
        public DataTable LeerCuentaDetalleMonitorPendientesComandas(string idarts, string ignorar)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT DISTINCT ");
            sb.AppendLine("cued_comanda ");
            sb.AppendLine("FROM restcuentasdetalle ");
            sb.AppendLine("WHERE cued_statusmonitor = 1 ");
            sb.AppendFormat("AND cued_idarticulo IN({0}) ", ListaIdsSql(idarts)).AppendLine();
            // The ignore list also goes through ListaIdsSql, so "12, 14" becomes NOT IN(12,14).
            sb.AppendFormat("AND cued_comanda NOT IN({0});",ListaIdsSql(ignorar)).AppendLine();
            return ClassC.LeerTablaServer(sb.ToString());
        }

        /// <summary>
        /// All detail lines of one comanda of an account.
        /// </summary>
        public DataTable LeerComandaDetalle(Int64 idcuenta, int idcomanda)
        {
            string sql =
                "SELECT * " +
                "FROM restcuentasdetalle " +
                "WHERE cued_idcuenta = " + idcuenta +
                " AND cued_comanda = " + idcomanda +
                " ORDER BY " +
                " cued_comanda ASC, " +
                " cued_posicion ASC, " +
                " cued_subposicion ASC";

            return ClassC.LeerTablaServer(sql);
        }

        /// <summary>
        /// Sorted by position and then temporary id, not by comanda.
        /// </summary>
        public DataTable LeerCuentaDetallePorArea(Int64 idcuenta, int idarea)
        {
            string sql =
                "SELECT * " +
                "FROM restcuentasdetalle " +
                "WHERE cued_idcuenta = " + idcuenta + 
                " AND cued_idarea = " + idarea +
                " ORDER BY cued_posicion ASC, cued_idtemporal ASC";

            return ClassC.LeerTablaServer(sql);
        }

        /// <summary>
        /// Reads restcuentasdetallecompleto despite its name, and only the lines marked to charge.
        /// </summary>
        public DataTable LeerCuentaDetalleParaCuenta(long idcuenta)
        {
            string sql =
                "SELECT * " +
                "FROM restcuentasdetallecompleto " +
                "WHERE cued_cobrar = 1 " +
                " AND cued_idcuenta = " + idcuenta +
                " ORDER BY " +
                " cued_comanda ASC, " +
                " cued_posicion ASC, " +
                " cued_subposicion ASC";

            return ClassC.LeerTablaServer(sql);
        }

        /// <summary>
        /// Returns one row per account and comanda with at least one unprinted line.
        /// </summary>
        public DataTable LeerCuentaDetalleNoImpresas()
        {
            // No account filter, so this spans every account. Each row gives the account and
            // comanda pair that SetCuentaImpresa takes.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT DISTINCT ");
            sb.AppendLine("cued_idcuenta, ");
            sb.AppendLine("cued_comanda, ");
            sb.AppendLine("cued_idsucursal ");
            sb.AppendLine("FROM restcuentasdetalle ");
            sb.AppendLine("WHERE cued_impresa = 0;");
            return ClassC.LeerTablaServer(sb.ToString());
        }

        /// <summary>
        /// Reads the next position and the folios in one round trip.
        /// </summary>
        public DataTable SiguientePosicion(long idcuenta)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT * FROM ");
            sb.AppendLine("(");
            // Returns two rows, ordered by cue_x. Row 0 holds the next position, which is the
            // highest cued_posicion plus 1, or 1 when the account has no lines (its cue_x is -1).
            // Row 1 holds con_cuentafolio in the first column and con_comandafolio in cue_x.
            // Callers must read by row index, because the second row reuses the first row's column
            // names.
            sb.AppendFormat("SELECT ISNULL(MAX(cued_posicion), 0) + 1 AS cued_posicion, -1 AS cue_x FROM restcuentasdetalle WHERE cued_idcuenta = {0} ", idcuenta).AppendLine();
            sb.AppendLine("UNION ");
            // If restconsecutivos has no row with con_id 1, only the first row comes back, and a
            // caller reading row 1 finds none.
            sb.AppendLine("SELECT ISNULL(con_cuentafolio, 0), ISNULL(con_comandafolio, 0) FROM restconsecutivos WHERE con_id = 1 ");
            sb.AppendLine(") AS V ");
            // Ordering by cue_x puts the -1 row ahead of the folio row whenever the comanda folio
            // is above -1.
            sb.AppendLine("ORDER BY V.cue_x ASC");
            return ClassC.LeerTablaServer(sb.ToString());
        }

        /// <summary>
        /// Next temporary id for the account's detail lines, plus the folios, in one query.
        /// </summary>
        public DataTable SiguienteIdTemporal(long idcuenta)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT * FROM ");
            sb.AppendLine("(");
            // Same two-row shape as SiguientePosicion. Row 0 is the next cued_idtemporal (the
            // highest plus 1, or 1 when there are no lines), and row 1 carries the account and
            // comanda folios.
            sb.AppendFormat("SELECT ISNULL(MAX(cued_idtemporal), 0) + 1 AS cued_idtemporal, -1 AS cue_x FROM restcuentasdetalle WHERE cued_idcuenta = {0} ", idcuenta).AppendLine();
            sb.AppendLine("UNION ");
            sb.AppendLine("SELECT ISNULL(con_cuentafolio, 0), ISNULL(con_comandafolio, 0) FROM restconsecutivos WHERE con_id = 1 ");
            sb.AppendLine(") AS V ");
            sb.AppendLine("ORDER BY V.cue_x ASC");
            return ClassC.LeerTablaServer(sb.ToString());
        }
        #endregion

        #region restcuentasdetallecombo - Insert Update Delete
        public string InsertCuentaDetalleComboStr(Int64 idcuenta,
            int idsucursal,
            int idterminal,
            int comanda,
            DateTime fecha,
            int persona,
            int idarticulo,
            int idarticulopadre,
            int posicionpadre,
            int idescalaprecio,
            int idvariante,
            int idvarianteconsin,
            string descripcion,
            string comentarios,
            string cantidad,
            string costom1,
            string margen,
            string descuentoporciento,
            string precio,
            string importe,
            string preciounitario,
            string importeunitario,
            string descuento,
            string descuentoimporte,
            string descuentounitario,
            string descuentounitarioimporte,
            string ivas,
            string ieps,
            string retisr,
            string retiva,
            string retiep,
            string preciom2,
            string importem2,
            string preciounitariom2,
            string importeunitariom2,
            string descuentom2,
            string descuentoimportem2,
            string descuentounitariom2,
            string descuentounitarioimportem2,
            string ivasm2,
            string iepsm2,
            string retisrm2,
            string retivam2,
            string retiepm2,
            int posicion,
            int subposicion,
            int idtemporal,
            int idareaproduccion,
            int impresa,
            int cobrar,
            int statusmonitor)
        {
            // Unlike the other two line tables, the combo table stores the parent article and
            // parent position and has no combo or status columns.
            StringBuilder sqlcmd = new StringBuilder();
            sqlcmd.AppendLine("INSERT restcuentasdetallecombo (");
            sqlcmd.AppendLine("cued_idcuenta, ");
            sqlcmd.AppendLine("cued_idsucursal, ");
            sqlcmd.AppendLine("cued_idterminal, ");
            sqlcmd.AppendLine("cued_comanda, ");
            sqlcmd.AppendLine("cued_fecha, ");
            sqlcmd.AppendLine("cued_persona, ");
            sqlcmd.AppendLine("cued_idarticulo, ");
            sqlcmd.AppendLine("cued_idarticulopadre, ");
            sqlcmd.AppendLine("cued_posicionpadre, ");
            sqlcmd.AppendLine("cued_idescalaprecio, ");
            sqlcmd.AppendLine("cued_idvariante, ");
            sqlcmd.AppendLine("cued_idvarianteconsin, ");
            sqlcmd.AppendLine("cued_descripcion, ");
            sqlcmd.AppendLine("cued_comentarios, ");
            sqlcmd.AppendLine("cued_cantidad, ");
            sqlcmd.AppendLine("cued_costom1, ");
            sqlcmd.AppendLine("cued_margen, ");
            sqlcmd.AppendLine("cued_descuentoporciento, ");
            sqlcmd.AppendLine("cued_precio, ");
            sqlcmd.AppendLine("cued_importe, ");
            sqlcmd.AppendLine("cued_preciounitario, ");
            sqlcmd.AppendLine("cued_importeunitario, ");
            sqlcmd.AppendLine("cued_descuento, ");
            sqlcmd.AppendLine("cued_descuentoimporte, ");
            sqlcmd.AppendLine("cued_descuentounitario, ");
            sqlcmd.AppendLine("cued_descuentounitarioimporte, ");
            sqlcmd.AppendLine("cued_ivas, ");
            sqlcmd.AppendLine("cued_ieps, ");
            sqlcmd.AppendLine("cued_retisr, ");
            sqlcmd.AppendLine("cued_retiva, ");
            sqlcmd.AppendLine("cued_retiep, ");
            sqlcmd.AppendLine("cued_preciom2, ");
            sqlcmd.AppendLine("cued_importem2, ");
            sqlcmd.AppendLine("cued_preciounitariom2, ");
            sqlcmd.AppendLine("cued_importeunitariom2, ");
            sqlcmd.AppendLine("cued_descuentom2, ");
            sqlcmd.AppendLine("cued_descuentoimportem2, ");
            sqlcmd.AppendLine("cued_descuentounitariom2, ");
            sqlcmd.AppendLine("cued_descuentounitarioimportem2, ");
            sqlcmd.AppendLine("cued_ivasm2, ");
            sqlcmd.AppendLine("cued_iepsm2, ");
            sqlcmd.AppendLine("cued_retisrm2, ");
            sqlcmd.AppendLine("cued_retivam2, ");
            sqlcmd.AppendLine("cued_retiepm2, ");
            sqlcmd.AppendLine("cued_posicion, ");
            sqlcmd.AppendLine("cued_subposicion, ");
            sqlcmd.AppendLine("cued_idtemporal, ");
            sqlcmd.AppendLine("cued_idareaproduccion, ");
            sqlcmd.AppendLine("cued_impresa, ");
            sqlcmd.AppendLine("cued_cobrar, ");
            sqlcmd.AppendLine("cued_statusmonitor");
            sqlcmd.AppendLine(") VALUES (");
            sqlcmd.AppendFormat("{0},", idcuenta).AppendLine();
            sqlcmd.AppendFormat("{0},", idsucursal).AppendLine();
            sqlcmd.AppendFormat("{0},", idterminal).AppendLine();
            sqlcmd.AppendFormat("{0},", comanda).AppendLine();
            sqlcmd.AppendFormat("'{0}',", fecha.ToString("yyyy-MM-dd HH:mm:ss")).AppendLine();
            sqlcmd.AppendFormat("{0},", persona).AppendLine();
            sqlcmd.AppendFormat("{0},", idarticulo).AppendLine();
            sqlcmd.AppendFormat("{0},", idarticulopadre).AppendLine();
            // posicionpadre is the value InsertDetalleCuentaCompleto later matches against the
            // positions of the detail lines.
            sqlcmd.AppendFormat("{0},", posicionpadre).AppendLine();
            sqlcmd.AppendFormat("{0},", idescalaprecio).AppendLine();
            sqlcmd.AppendFormat("{0},", idvariante).AppendLine();
            sqlcmd.AppendFormat("{0},", idvarianteconsin).AppendLine();
            sqlcmd.AppendFormat("'{0}',", EscaparSql(descripcion)).AppendLine();
            sqlcmd.AppendFormat("'{0}',", EscaparSql(comentarios)).AppendLine();
            sqlcmd.AppendFormat("'{0}',", EscaparSql(cantidad)).AppendLine();
            sqlcmd.AppendFormat("'{0}',", EscaparSql(costom1)).AppendLine();
            sqlcmd.AppendFormat("'{0}',", EscaparSql(margen)).AppendLine();
            sqlcmd.AppendFormat("'{0}',", EscaparSql(descuentoporciento)).AppendLine();
            sqlcmd.AppendFormat("'{0}',", EscaparSql(precio)).AppendLine();
            sqlcmd.AppendFormat("'{0}',", EscaparSql(importe)).AppendLine();
            sqlcmd.AppendFormat("'{0}',", EscaparSql(preciounitario)).AppendLine();
            sqlcmd.AppendFormat("'{0}',", EscaparSql(importeunitario)).AppendLine();
            sqlcmd.AppendFormat("'{0}',", EscaparSql(descuento)).AppendLine();
            sqlcmd.AppendFormat("'{0}',", EscaparSql(descuentoimporte)).AppendLine();
            sqlcmd.AppendFormat("'{0}',", EscaparSql(descuentounitario)).AppendLine();
            sqlcmd.AppendFormat("'{0}',", EscaparSql(descuentounitarioimporte)).AppendLine();
            sqlcmd.AppendFormat("'{0}',", EscaparSql(ivas)).AppendLine();
            sqlcmd.AppendFormat("'{0}',", EscaparSql(ieps)).AppendLine();
            sqlcmd.AppendFormat("'{0}',", EscaparSql(retisr)).AppendLine();
            sqlcmd.AppendFormat("'{0}',", EscaparSql(retiva)).AppendLine();
            sqlcmd.AppendFormat("'{0}',", EscaparSql(retiep)).AppendLine();
            sqlcmd.AppendFormat("'{0}',", EscaparSql(preciom2)).AppendLine();
            sqlcmd.AppendFormat("'{0}',", EscaparSql(importem2)).AppendLine();
            sqlcmd.AppendFormat("'{0}',", EscaparSql(preciounitariom2)).AppendLine();
            sqlcmd.AppendFormat("'{0}',", EscaparSql(importeunitariom2)).AppendLine();
            sqlcmd.AppendFormat("'{0}',", EscaparSql(descuentom2)).AppendLine();
            sqlcmd.AppendFormat("'{0}',", EscaparSql(descuentoimportem2)).AppendLine();
            sqlcmd.AppendFormat("'{0}',", EscaparSql(descuentounitariom2)).AppendLine();
            sqlcmd.AppendFormat("'{0}',", EscaparSql(descuentounitarioimportem2)).AppendLine();
            sqlcmd.AppendFormat("'{0}',", EscaparSql(ivasm2)).AppendLine();
            sqlcmd.AppendFormat("'{0}',", EscaparSql(iepsm2)).AppendLine();
            sqlcmd.AppendFormat("'{0}',", EscaparSql(retisrm2)).AppendLine();
            sqlcmd.AppendFormat("'{0}',", EscaparSql(retivam2)).AppendLine();
            sqlcmd.AppendFormat("'{0}',", EscaparSql(retiepm2)).AppendLine();
            sqlcmd.AppendFormat("{0},", posicion).AppendLine();
            sqlcmd.AppendFormat("{0},", subposicion).AppendLine();
            sqlcmd.AppendFormat("{0},", idtemporal).AppendLine();
            sqlcmd.AppendFormat("{0},", idareaproduccion).AppendLine();
            sqlcmd.AppendFormat("{0},", impresa).AppendLine();
            sqlcmd.AppendFormat("{0},", cobrar).AppendLine();
            // statusmonitor comes last and has no comma.
            sqlcmd.AppendFormat("{0}", statusmonitor).AppendLine();
            sqlcmd.AppendLine(");");
            return sqlcmd.ToString();
        }

        /// <summary>
        /// Combo-table counterpart of SetCuentaImpresa: marks every combo row of the comanda as
        /// printed.
        /// </summary>
        public string SetCuentaImpresaCombo(Int64 idcuenta, int idcomanda)
        {
            StringBuilder sqlB = new StringBuilder();
            sqlB.AppendLine("UPDATE restcuentasdetallecombo SET ");
            sqlB.AppendLine("cued_impresa = 1 ");
            sqlB.AppendLine("WHERE ");
            sqlB.AppendFormat("cued_idcuenta = {0} ", idcuenta).AppendLine();
            sqlB.AppendFormat("AND cued_comanda = {0};", idcomanda).AppendLine();
            return sqlB.ToString();
        }

        /// <summary>
        /// Removes all combo rows of the account stored under one branch and terminal.
        /// </summary>
        public string DeleteCuentaDetalleCombo(Int64 idcuenta, int idsucursal, int idterminal)
        {
            StringBuilder sqlB = new StringBuilder();
            sqlB.AppendLine("DELETE FROM restcuentasdetallecombo ");
            sqlB.AppendFormat("WHERE cued_idcuenta = {0} ",idcuenta).AppendLine();
            sqlB.AppendFormat("AND cued_idsucursal = {0} ",idsucursal).AppendLine();
            sqlB.AppendFormat("AND cued_idterminal = {0};",idterminal).AppendLine();
            return sqlB.ToString();
        }       

        /// <summary>
        /// Filters only by parent article and position, not by account, so it matches rows of any
        /// account with those values.
        /// </summary>
        public string DeleteCuentaDetalleComboTemp( int idarticulopadre, int posicionpadre)
        {
            StringBuilder sqlB = new StringBuilder();
            sqlB.AppendLine("DELETE FROM restcuentasdetallecombo ");
            sqlB.AppendFormat("WHERE cued_idarticulopadre = {0} ", idarticulopadre).AppendLine();
            sqlB.AppendFormat("AND cued_posicionpadre = {0};", posicionpadre).AppendLine();
            return sqlB.ToString();
        }

        /// <summary>
        /// Matches combo rows by parent position within one comanda, the key that ties them to a
        /// detail position.
        /// </summary>
        public string DeleteCuentaDetalleComboPosicion(Int64 idcuenta, int idsucursal, int idterminal, int comanda, int posicionpadre)
        {
            StringBuilder sqlB = new StringBuilder();
            sqlB.AppendLine("DELETE FROM restcuentasdetallecombo ");
            sqlB.AppendFormat("WHERE cued_idcuenta = {0} ",idcuenta).AppendLine();
            sqlB.AppendFormat("AND cued_idsucursal = {0} ",idsucursal).AppendLine();
            sqlB.AppendFormat("AND cued_idterminal = {0} ",idterminal).AppendLine();
            sqlB.AppendFormat("AND cued_comanda = {0} ",comanda).AppendLine();
            sqlB.AppendFormat("AND cued_posicionpadre = {0};",posicionpadre).AppendLine();
            return sqlB.ToString();
        }

        /// <summary>
        /// All combo rows of the account across branches and terminals; CalcularTotalesV uses this
        /// form.
        /// </summary>
        public DataTable LeerCuentaDetalleCombo(Int64 idcuenta)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT * ");
            sb.AppendLine("FROM restcuentasdetallecombo ");
            sb.AppendFormat("WHERE cued_idcuenta = {0} ", idcuenta).AppendLine();
            sb.AppendLine("ORDER BY ");
            sb.AppendLine("cued_comanda ASC, ");
            sb.AppendLine("cued_posicion ASC, ");
            sb.AppendLine("cued_subposicion ASC;");
            return ClassC.LeerTablaServer(sb.ToString());
        }

        /// <summary>
        /// The same listing limited to one branch and terminal.
        /// </summary>
        public DataTable LeerCuentaDetalleCombo(Int64 idcuenta, int idsucursal, int idterminal)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT * ");
            sb.AppendLine("FROM restcuentasdetallecombo ");
            sb.AppendFormat("WHERE cued_idcuenta = {0} ", idcuenta).AppendLine();
            sb.AppendFormat("AND cued_idsucursal = {0} ",idsucursal).AppendLine();
            sb.AppendFormat("AND cued_idterminal = {0} ",idterminal).AppendLine();
            sb.AppendLine("ORDER BY ");
            sb.AppendLine("cued_comanda ASC, ");
            sb.AppendLine("cued_posicion ASC, ");
            sb.AppendLine("cued_subposicion ASC;");
            return ClassC.LeerTablaServer(sb.ToString());
        }

        /// <summary>
        /// The combo rows under one parent: one comanda, parent article and parent position in a
        /// branch.
        /// </summary>
        public DataTable LeerCuentaDetalleCombo(int idsucursal,
            long idcuenta, 
            long comanda, 
            int idarticulopadre, 
            int posicionpadre)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT * ");
            sb.AppendLine("FROM restcuentasdetallecombo ");
            sb.AppendFormat("WHERE cued_idsucursal = {0} ", idsucursal).AppendLine();
            sb.AppendFormat("AND cued_idcuenta = {0} ", idcuenta).AppendLine();
            sb.AppendFormat("AND cued_comanda = {0} ", comanda).AppendLine();
            sb.AppendFormat("AND cued_idarticulopadre = {0} ", idarticulopadre).AppendLine();
            sb.AppendFormat("AND cued_posicionpadre = {0} ", posicionpadre).AppendLine();
            sb.AppendLine("ORDER BY ");
            sb.AppendLine("cued_comanda ASC, ");
            sb.AppendLine("cued_posicion ASC, ");
            sb.AppendLine("cued_subposicion ASC;");
            return ClassC.LeerTablaServer(sb.ToString());
        }

        /// <summary>
        /// As above, further limited to one production area.
        /// </summary>
        public DataTable LeerCuentaDetalleCombo(int idsucursal,
            long idcuenta,
            long comanda,
            int idarticulopadre,
            int posicionpadre,
            int idarea)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT * ");
            sb.AppendLine("FROM restcuentasdetallecombo ");
            sb.AppendFormat("WHERE cued_idsucursal = {0} ", idsucursal).AppendLine();
            sb.AppendFormat("AND cued_idcuenta = {0} ", idcuenta).AppendLine();
            sb.AppendFormat("AND cued_comanda = {0} ", comanda).AppendLine();
            sb.AppendFormat("AND cued_idarticulopadre = {0} ", idarticulopadre).AppendLine();
            sb.AppendFormat("AND cued_posicionpadre = {0} ", posicionpadre).AppendLine();
            sb.AppendFormat("AND cued_idareaproduccion = {0} ", idarea).AppendLine();
            sb.AppendLine("ORDER BY ");
            sb.AppendLine("cued_comanda ASC, ");
            sb.AppendLine("cued_posicion ASC, ");
            sb.AppendLine("cued_subposicion ASC;");
            return ClassC.LeerTablaServer(sb.ToString());
        }

       /// <summary>
       /// Reads the next combo position and the folios in one query.
       /// </summary>
       public DataTable SiguientePosicionCombo(long idcuenta)
       {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT * FROM ");
            sb.AppendLine("(");
            // Same two-row layout as SiguientePosicion, but it scans restcuentasdetallecombo.
            // Combo positions are therefore numbered apart from the plain detail lines.
            sb.AppendFormat("SELECT ISNULL(MAX(cued_posicion), 0) + 1 AS cued_posicion, -1 AS cue_x FROM restcuentasdetallecombo WHERE cued_idcuenta = {0} ", idcuenta).AppendLine();
            sb.AppendLine("UNION ");
            sb.AppendLine("SELECT ISNULL(con_cuentafolio, 0), ISNULL(con_comandafolio, 0) FROM restconsecutivos WHERE con_id = 1 ");
            sb.AppendLine(") AS V ");
            sb.AppendLine("ORDER BY V.cue_x ASC");
            return ClassC.LeerTablaServer(sb.ToString());
        }

        public DataTable SiguienteIdTemporalCombo(long idcuenta)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT * FROM ");
            sb.AppendLine("(");
            // Same two-row layout, and the next id is taken from the combo table only.
            sb.AppendFormat("SELECT ISNULL(MAX(cued_idtemporal), 0) + 1 AS cued_idtemporal, -1 AS cue_x FROM restcuentasdetallecombo WHERE cued_idcuenta = {0} ", idcuenta).AppendLine();
            sb.AppendLine("UNION ");
            sb.AppendLine("SELECT ISNULL(con_cuentafolio, 0), ISNULL(con_comandafolio, 0) FROM restconsecutivos WHERE con_id = 1 ");
            sb.AppendLine(") AS V ");
            sb.AppendLine("ORDER BY V.cue_x ASC");
            return ClassC.LeerTablaServer(sb.ToString());
        }
        #endregion

        /// <summary>
        /// Stores one tax-rate line for the account. The amount is sent as a string.
        /// </summary>
        public bool InsertCuentaIvasImp(Int64 IdCuenta, int IdSucursal, int IdTerminal, string TasaImporte, string TasaNombre)
        {
            // Parameterized insert that runs at once; one call stores one rate name with its
            // amount.
            SqlCommand sqlcmd = new SqlCommand(
                    "INSERT restcuentasivasimpuestos " +
                    "(cuei_idcuenta, " +
                    "cuei_idsucursal, " +
                    "cuei_idterminal, " +
                    "cuei_importe, " +
                    "cuei_tasanombre) " +
                    "VALUES " +
                    "(@cuei_idcuenta, " +
                    "@cuei_idsucursal, " +
                    "@cuei_idterminal, " +
                    "@cuei_importe, " +
                    "@cuei_tasanombre)");
            sqlcmd.Parameters.AddWithValue("@cuei_idcuenta", IdCuenta);
            sqlcmd.Parameters.AddWithValue("@cuei_idsucursal", IdSucursal);
            sqlcmd.Parameters.AddWithValue("@cuei_idterminal", IdTerminal);
            sqlcmd.Parameters.AddWithValue("@cuei_importe", TasaImporte);
            sqlcmd.Parameters.AddWithValue("@cuei_tasanombre", TasaNombre);
            return ClassC.EjecutarComandoServer(sqlcmd);
        }

        /// <summary>
        /// Deletes every tax line of the account for one branch and terminal, so a caller can clear
        /// the lines before writing them again.
        /// </summary>
        public bool BorrarCuentaIvasImp(Int64 IdCuenta, int IdSucursal, int IdTerminal)
        {
            SqlCommand sqlcmd = new SqlCommand(
                    "DELETE FROM restcuentasivasimpuestos " +
                    "WHERE cuei_idcuenta = @cuei_idcuenta " +
                    "AND cuei_idsucursal = @cuei_idsucursal " +
                    "AND cuei_idterminal = @cuei_idterminal");
            sqlcmd.Parameters.AddWithValue("@cuei_idcuenta", IdCuenta);
            sqlcmd.Parameters.AddWithValue("@cuei_idsucursal", IdSucursal);
            sqlcmd.Parameters.AddWithValue("@cuei_idterminal", IdTerminal);
            return ClassC.EjecutarComandoServer(sqlcmd);
        }

        /// <summary>
        /// All tax lines of the account, across branches and terminals.
        /// </summary>
        public DataTable LeerCuentaIvasImp(Int64 IdCuenta)
        {
            string sql =
                "SELECT * " +
                "FROM restcuentasivasimpuestos " +
                "WHERE cuei_idcuenta = " + IdCuenta;
            return ClassC.LeerTablaServer(sql);
        }

        /// <summary>
        /// Next account id plus the folios, returned in the same two-row layout as
        /// SiguientePosicion.
        /// </summary>
        public DataTable LeerSiguienteIdyConsecutivosCuenta()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT * FROM ");
            sb.AppendLine("(");
            // Row 0 is the next cue_id (the highest plus 1, or 1 on an empty table). Row 1 holds
            // the account and comanda folios from restconsecutivos row 1.
            sb.AppendLine("SELECT ISNULL(MAX(cue_id), 0) + 1 AS cue_id, -1 AS cue_x FROM restcuentas ");
            sb.AppendLine("UNION ");
            sb.AppendLine("SELECT ISNULL(con_cuentafolio, 0), ISNULL(con_comandafolio, 0) FROM restconsecutivos WHERE con_id = 1 ");
            sb.AppendLine(") AS V ");
            sb.AppendLine("ORDER BY V.cue_x ASC ");
            return ClassC.LeerTablaServer(sb.ToString());
        }

        /// <summary>
        /// Restarts the account folio at 1, in the single restconsecutivos row with con_id 1.
        /// </summary>
        public bool ResetSiguienteCuenta()
        {
            SqlCommand sqlcmd = new SqlCommand(
                    "UPDATE restconsecutivos SET " +
                    "con_cuentafolio = 1 " +
                    "WHERE con_id = 1");
            return ClassC.EjecutarComandoServer(sqlcmd);
        }

        /// <summary>
        /// Text form of ResetSiguienteCuenta, ending with ";" and a line break for batching.
        /// </summary>
        public string ResetSiguienteCuentastr()
        {
            return string.Format(
                "UPDATE restconsecutivos SET " +
                "con_cuentafolio = 1 " +
                "WHERE con_id = 1;{0}", Environment.NewLine);
        }

        /// <summary>
        /// Increments the account folio. Used as text so it can run in the same batch as the insert
        /// that uses it.
        /// </summary>
        public string UpdateCuentaFolio()
        {
            // The server increments the stored value itself, so the caller does not need to read
            // it first.
            StringBuilder sqlB = new StringBuilder();
            sqlB.AppendLine("UPDATE restconsecutivos SET ");
            sqlB.AppendLine("con_cuentafolio = con_cuentafolio + 1 ");
            sqlB.AppendLine("WHERE con_id = 1;");
            return sqlB.ToString();
        }

        /// <summary>
        /// The next comanda folio, or 0 when the column is null.
        /// </summary>
        public int LeerSiguienteComandaFolio()
        {
            // ISNULL turns a null folio into 0, and LeerIntServer reads the result as a single
            // integer.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT ISNULL(con_comandafolio, 0) AS con_comandafolio ");
            sb.AppendLine("FROM restconsecutivos ");
            sb.AppendLine("WHERE con_id = 1;");
            return ClassC.LeerIntServer(sb.ToString());
        }

        public bool ResetComandaFolio()
        {
            // Restarts the comanda folio at 1, running at once.
            SqlCommand sqlcmd = new SqlCommand(
                    "UPDATE restconsecutivos SET " +
                    "con_comandafolio = 1 " +
                    "WHERE con_id = 1;");
            return ClassC.EjecutarComandoServer(sqlcmd);
        }

        /// <summary>
        /// Text form of ResetComandaFolio, for use in a batch.
        /// </summary>
        public string ResetComandaFolioStr()
        {
            StringBuilder sqlB = new StringBuilder();
            sqlB.AppendLine("UPDATE restconsecutivos SET ");
            sqlB.AppendLine("con_comandafolio = 1 ");
            sqlB.AppendLine("WHERE con_id = 1;");
            return sqlB.ToString();
        }

        /// <summary>
        /// Increments the comanda folio on the server right away. UpdateComandaFolioStr returns the
        /// same statement as text.
        /// </summary>
        public bool UpdateComandaFolio()
        {
            StringBuilder sqlB = new StringBuilder();
            sqlB.AppendLine("UPDATE restconsecutivos SET ");
            sqlB.AppendLine("con_comandafolio = con_comandafolio + 1 ");
            sqlB.AppendLine("WHERE con_id = 1;");
            SqlCommand sqlcmd = new SqlCommand(sqlB.ToString());
            return ClassC.EjecutarComandoServer(sqlcmd);
        }

        /// <summary>
        /// Text form of UpdateComandaFolio, for use in a batch.
        /// </summary>
        public string UpdateComandaFolioStr()
        {
            StringBuilder sqlB = new StringBuilder();
            sqlB.AppendLine("UPDATE restconsecutivos SET ");
            sqlB.AppendLine("con_comandafolio = con_comandafolio + 1 ");
            sqlB.AppendLine("WHERE con_id = 1;");
            return sqlB.ToString();
        }
    }
}
