/*
 * Builds and runs the SQL behind Z closings, the cortesz rows of a point-of-sale station, and
 * behind the per-closing detail tables used for the closing report. Most readers only assemble
 * text and hand it to ClassC, which runs it against the local database, a named connection or the
 * global-invoice connection. A few methods return script text for a caller to execute elsewhere
 * instead. NumeroCorteZ ties the pieces together: it asks ClassOf for the current closing id,
 * reads that row with LeerCorteZSingle and, when the closing is closed or absent, reserves a new
 * id and submits the InsertCorteszBase text together with the counter update. InsertCortesz and
 * UpdateCortesz produce replication and sent-flag scripts from a table of closings, while the
 * report readers sum amounts by closing id across sales, cancellations, returns, payment methods,
 * cash movements, payments on account and taxes.
 */
using System;
using System.Text;
using System.Data;
using System.Globalization;

namespace ZalviVan
{
    /// <summary>
    /// Apart from ClassO, which NumeroCorteZ replaces, the helper fields are created once per
    /// instance and never reassigned. The two properties are filled only by the id constructor. All
    /// other state lives in the databases that ClassC reaches.
    /// </summary>
    public class claseCortesZLocal
    {
        #region PROPIEDADES

        /// <summary>
        /// Written only by the one-argument constructor from corz_id. No method of this class reads
        /// it back.
        /// </summary>
        public int IdCorteZ { get; set; }
        /// <summary>
        /// Written from corz_horainicio by the same constructor. No method of this class reads it
        /// either.
        /// </summary>
        public DateTime FechaInicio { get; set; }

        #endregion

        #region VARIABLES

        /// <summary>
        /// Serves closings of other stations. The dispatchers fall through to it when the requested
        /// branch or terminal differs from idsuco/idtero, and LeerCortesZtwice uses its
        /// LeerCorteZMaximo as the fallback.
        /// </summary>
        claseCortesZ ClassCz = new claseCortesZ();
        /// <summary>
        /// Used only by NumeroCorteZ, which first replaces it with new claseMireDor(1) and then
        /// reads IdSucursal and IdTerminal from it.
        /// </summary>
        claseMireDor ClassO = new claseMireDor();
        /// <summary>
        /// Counter source for closing ids. ActualCorteZ(1) gives the current id, SiguienteCortez(1)
        /// the next one, and UpdateCortez(1) the SQL text that moves the counter. Every call in
        /// this class passes 1.
        /// </summary>
        claseMireDorFolios ClassOf = new claseMireDorFolios();
        /// <summary>
        /// Supplies the DatatableWhithRows row check, the Int32v0 text-to-number conversion and the
        /// Cnube connection name used by SiguienteCorteZNube.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        /// <summary>
        /// Every statement is executed through it. The *Local readers take only text, while
        /// LeerDataTable, LeerDataDecimal, LeerDataInt and EjecutarNonQuery also take a connection
        /// name, and LeerDataTableFgv serves global invoice mode.
        /// </summary>
        claseConexion ClassC = new claseConexion();

        #endregion

        #region CONSTRUCTOR

        /// <summary>
        /// Leaves IdCorteZ at 0 and FechaInicio at DateTime.MinValue. The field initializers still
        /// create every helper, so all methods work on an instance built this way.
        /// </summary>
        public claseCortesZLocal()
        {
            
        }

        /// <summary>
        /// Runs a local query as part of construction. Because LeerCorteZSingle matches on the id
        /// alone, the row used may belong to any station stored under that id.
        /// </summary>
        public claseCortesZLocal(int idcortez)
        {
            // Loads one row by id. When no row exists, IdCorteZ stays 0 and FechaInicio stays
            // DateTime.MinValue.
            DataTable dt = LeerCorteZSingle(idcortez);
            // Guards both reads below, since Rows[0] on an empty table would throw.
            if (ClassAb.DatatableWhithRows(dt))
            {
                // Both columns must hold values. Convert.ToInt32 and Convert.ToDateTime throw on
                // DBNull.
                IdCorteZ = Convert.ToInt32(dt.Rows[0]["corz_id"]);
                FechaInicio = Convert.ToDateTime(dt.Rows[0]["corz_horainicio"]);
            }
        }

        #endregion

        #region CRUD EN NUBE LOGICA

        /// <summary>
        /// Dispatch order matters: the global invoice mode is checked first and overrides
        /// everything. Next, a request for this same station is read from the local table. Any
        /// other station is read through ClassCz.
        /// </summary>
        public DataTable LeerCortesZ(int idsucursal, int idterminal, string texto, bool limite, int inicio, int tamanio, int idsuco, int idtero)
        {
            // The empty table created here is replaced on every path before the method returns.
            DataTable Dt = new DataTable();
            // FacturaGlobalVersatilActivar is static state in claseTemporal, so switching it
            // anywhere changes which source every later call reads.
            if (claseTemporal.FacturaGlobalVersatilActivar)
            {
                // In this mode idsuco and idtero play no part. Only idsucursal and idterminal
                // reach the query.
                Dt = LeerCortesZFgv(idsucursal, idterminal, texto, limite, inicio, tamanio);
                return Dt;
            }
            // The single & evaluates both comparisons, and for bools the result is the same as
            // with &&.
            if (idsuco == idsucursal & idtero == idterminal) 
            {
                // Resolves to the six-argument text overload, which searches for one exact id in
                // the local table.
                Dt = LeerCortesZ(idsucursal, idterminal, texto, limite, inicio, tamanio);
                return Dt;
            }
            // ClassCz gets the same six search arguments; how it reaches the other station's data
            // is decided there.
            Dt = ClassCz.LeerCortesZ(idsucursal, idterminal, texto, limite, inicio, tamanio);
            return Dt;
        }

        /// <summary>
        /// Same three-way dispatch as the text overload, applied to a year and month. A mes of 0 or
        /// less widens both the local and the Fgv query to the whole year.
        /// </summary>
        public DataTable LeerCortesZ(int idsucursal, int idterminal, int anio, int mes, int idsuco, int idtero)
        {
            DataTable Dt = new DataTable();
            if (claseTemporal.FacturaGlobalVersatilActivar)
            {
                // The Fgv year/month query is the same for every engine, so no dialect is passed.
                Dt = LeerCortesZFgv(idsucursal, idterminal, anio, mes);
                return Dt;
            }
            // Example: idsuco 2 and idtero 1 with idsucursal 2 and idterminal 1 read locally,
            // while idterminal 3 goes to ClassCz.
            if (idsuco == idsucursal & idtero == idterminal)
            {
                // Calls the four-argument local overload ordered by newest id.
                Dt = LeerCortesZ(idsucursal, idterminal, anio, mes);
                return Dt;
            }
            // Other stations are read through ClassCz with the same year and month.
            Dt = ClassCz.LeerCortesZ(idsucursal, idterminal, anio, mes);
            return Dt;
        }

        /// <summary>
        /// Same dispatch as LeerCortesZ, plus a fallback: when the month has no closings, the
        /// current closing (local) or the station's highest closing (other station) is returned, so
        /// the result is non-empty when such a row exists.
        /// </summary>
        public DataTable LeerCortesZtwice(int idsucursal, int idterminal, int anio, int mes, int idsuco, int idtero)
        {
            DataTable Dt = new DataTable();
            // Global invoice mode has no fallback here, so an empty month comes back empty.
            if (claseTemporal.FacturaGlobalVersatilActivar)
            {
                Dt = LeerCortesZFgv(idsucursal, idterminal, anio, mes);
                return Dt;
            }
            if (idsuco == idsucursal & idtero == idterminal)
            {
                Dt = LeerCortesZ(idsucursal, idterminal, anio, mes);
                // Only an empty result for the month triggers the fallback. Any row found is
                // returned as is.
                if (ClassAb.DatatableWhithRows(Dt))
                {
                    return Dt;
                }
                else 
                {
                    // The fallback reads the current closing by id only, without checking its
                    // branch, terminal or month.
                    int idcajeroz = ClassOf.ActualCorteZ(1);
                    Dt = LeerCorteZSingle(idcajeroz);
                }
                // Holds either the month's rows or the single current-closing lookup, which can
                // itself be empty.
                return Dt;
            }
            Dt = ClassCz.LeerCortesZ(idsucursal, idterminal, anio, mes);
            // The same emptiness test is applied to the other station's month.
            if (ClassAb.DatatableWhithRows(Dt))
            {
                return Dt;
            }
            else
            {
                // Returns whatever ClassCz reports as that station's highest closing.
                Dt = ClassCz.LeerCorteZMaximo(idsucursal, idterminal);
            }
            return Dt;
        }

        /// <summary>
        /// Date-range variant of the dispatch. idsuco/idtero choose between the local table and
        /// ClassCz exactly as in the other overloads.
        /// </summary>
        public DataTable LeerCortesZ(int idsucursal, int idterminal, DateTime inicio, DateTime fin, int idsuco, int idtero)
        {
            DataTable Dt = new DataTable();
            if (claseTemporal.FacturaGlobalVersatilActivar)
            {
                // The Fgv date query builds its condition through ClassC.QueryFecha, while the
                // local version writes the bounds itself.
                Dt = LeerCortesZFgv(idsucursal, idterminal, inicio, fin);
                return Dt;
            }
            if (idsuco == idsucursal & idtero == idterminal)
            {
                // The local date overload uses only the date part of each bound.
                Dt = LeerCortesZ(idsucursal, idterminal, inicio, fin);
                return Dt;
            }
            // ClassCz receives the untouched DateTime values.
            Dt = ClassCz.LeerCortesZ(idsucursal, idterminal, inicio, fin);
            return Dt;
        }

        /// <summary>
        /// Builds, without executing, a script that replaces each given closing at the destination:
        /// first a delete, then an insert. Running the same script twice leaves one row per
        /// closing. An empty table yields an empty string.
        /// </summary>
        public string InsertCortesz(DataTable dtCortesz)
        {
            // The script grows by concatenation, one block per row.
            string sentencia = String.Empty;
            // Rows are processed in table order. A closing listed twice is deleted and inserted
            // twice, which still ends with one row at the destination.
            foreach (DataRow r in dtCortesz.Rows)
            {
                // Every column read below must exist and be non-null, because the Convert calls
                // throw on DBNull.
                int idcortez = Convert.ToInt32(r["corz_id"]);
                int idsucursal = Convert.ToInt32(r["corz_idsucursal"]);
                int idterminal = Convert.ToInt32(r["corz_idterminal"]);
                int idcajeroinicio = Convert.ToInt32(r["corz_idcajeroinicio"]);
                // DBNull.ToString() gives an empty string, so a null cashier name is written as
                // ''.
                string cajeroinicio = r["corz_cajeroinicio"].ToString();
                int idcajerofin = Convert.ToInt32(r["corz_idcajerofin"]);
                string cajerofin = r["corz_cajerofin"].ToString();
                // The dates are kept as DateTime here and turned into text only inside
                // InsertCorteszBase.
                DateTime horainicio = Convert.ToDateTime(r["corz_horainicio"]);
                DateTime horafin = Convert.ToDateTime(r["corz_horafin"]);
                // The receipt count is read as an int and widened to decimal by the call below.
                int totalrecibos = Convert.ToInt32(r["corz_totalrecibos"]);
                decimal totalrecibosc = Convert.ToDecimal(r["corz_totalrecibosc"]);
                decimal totalrecibosr = Convert.ToDecimal(r["corz_totalrecibosr"]);
                decimal totalartc = Convert.ToDecimal(r["corz_totalartc"]);
                decimal totalartr = Convert.ToDecimal(r["corz_totalartr"]);
                // corz_cerrado is copied as stored, so an open closing stays open at the
                // destination.
                int cerrado = Convert.ToInt32(r["corz_cerrado"]);
                // corz_b1 both decides whether child rows are cleared and is copied into the
                // inserted row.
                int bandeja1 = Convert.ToInt32(r["corz_b1"]);
                // The generated insert always marks the closing as sent, whatever corz_enviado
                // holds in the source row.
                int enviado = 1;
                // When b1 is 1, the withdrawal, vault withdrawal, supplier payment and employee
                // voucher rows for this closing are also deleted at the destination before the
                // closing row is replaced. Other child tables are not touched here.
                if (bandeja1 == 1) 
                {
                    // The four child deletes come before the closing's own delete, so the script
                    // removes a closing's dependants first.
                    sentencia += DeleteRetiros(idsucursal, idterminal, idcortez);
                    sentencia += DeleteRetirosBoveda(idsucursal, idterminal, idcortez);
                    sentencia += DeletePagoaProveedores(idsucursal, idterminal, idcortez);
                    sentencia += DeleteValeaEmpleados(idsucursal, idterminal, idcortez);
                }
                // The delete must come before the insert so that a closing already present at the
                // destination does not produce a duplicate key.
                sentencia += DeleteCorteZSingle(idsucursal, idterminal, idcortez);
                // The arguments follow InsertCorteszBase's parameter order exactly, which matches
                // the column list it writes.
                sentencia += InsertCorteszBase(
                    idcortez, 
                    idsucursal, 
                    idterminal, 
                    idcajeroinicio, 
                    cajeroinicio, 
                    idcajerofin, 
                    cajerofin, 
                    horainicio, 
                    horafin, 
                    totalrecibos, 
                    totalrecibosc, 
                    totalrecibosr, 
                    totalartc, 
                    totalartr, 
                    cerrado, 
                    enviado,
                    bandeja1);
            }
            // The returned text contains no transaction statements. How the script is run is left
            // to the caller.
            return sentencia;
        }

        /// <summary>
        /// Returns the INSERT text only. The caller decides where and when it runs. Values are
        /// placed literally in column order, and the column list and the value list must stay
        /// aligned one to one.
        /// </summary>
        public string InsertCorteszBase(
            int idcortez, 
            int idsucursal, 
            int idterminal, 
            int idcajeroinicio, 
            string cajeroinicio, 
            int idcajerofin, 
            string cajerofin, 
            DateTime horainicio, 
            DateTime horafin, 
            decimal totalrecibos, 
            decimal totalrecibosc, 
            decimal totalrecibosr, 
            decimal totalartc, 
            decimal totalartr, 
            int cerrado, 
            int enviado,
            int b1)
        {
            // AppendLine adds a line break after every fragment, so the statement is spread over
            // many lines. That does not affect how SQL reads it.
            StringBuilder sentencia = new StringBuilder();
            // Both SQL Server and MySQL accept INSERT without INTO.
            sentencia.AppendLine("INSERT cortesz (");
            // The id is written explicitly rather than generated, so the row keeps the id it had
            // at the source.
            sentencia.AppendLine("corz_id, ");
            sentencia.AppendLine("corz_idsucursal, ");
            sentencia.AppendLine("corz_idterminal, ");
            sentencia.AppendLine("corz_idcajeroinicio, ");
            sentencia.AppendLine("corz_cajeroinicio, ");
            sentencia.AppendLine("corz_idcajerofin, ");
            sentencia.AppendLine("corz_cajerofin, ");
            sentencia.AppendLine("corz_horainicio, ");
            sentencia.AppendLine("corz_horafin, ");
            sentencia.AppendLine("corz_totalrecibos, ");
            sentencia.AppendLine("corz_totalrecibosc, ");
            sentencia.AppendLine("corz_totalrecibosr, ");
            sentencia.AppendLine("corz_totalartc, ");
            sentencia.AppendLine("corz_totalartr, ");
            sentencia.AppendLine("corz_cerrado, ");
            sentencia.AppendLine("corz_enviado, ");
            sentencia.AppendLine("corz_b1");
            sentencia.AppendLine(") VALUES (");
            // The integer values are written bare, for example 42 followed by a comma.
            sentencia.AppendFormat("{0},", idcortez).AppendLine();
            sentencia.AppendFormat("{0},", idsucursal).AppendLine();
            sentencia.AppendFormat("{0},", idterminal).AppendLine();
            sentencia.AppendFormat("{0},", idcajeroinicio).AppendLine();
            // Single quotes inside the name are doubled so the literal stays closed, for example
            // O'Neil becomes 'O''Neil'. A null name is written as an empty string.
            sentencia.AppendFormat("'{0}',", (cajeroinicio ?? string.Empty).Replace("'", "''")).AppendLine();
            // The closing cashier id is 0 for a closing that NumeroCorteZ has just opened.
            sentencia.AppendFormat("{0},", idcajerofin).AppendLine();
            // The same quote doubling is applied to the closing cashier's name.
            sentencia.AppendFormat("'{0}',", (cajerofin ?? string.Empty).Replace("'", "''")).AppendLine();
            // Dates are written as text in the year-month-day, 24-hour form, for example
            // 2024-03-05 17:08:09 for 5:08:09 PM.
            sentencia.AppendFormat("'{0}',", horainicio.ToString("yyyy-MM-dd HH:mm:ss")).AppendLine();
            // For a freshly opened closing this is the 1900-01-01 placeholder.
            sentencia.AppendFormat("'{0}',", horafin.ToString("yyyy-MM-dd HH:mm:ss")).AppendLine();
            // totalrecibos arrives as decimal here, but InsertCortesz passes an int count, which
            // converts implicitly.
            sentencia.AppendFormat("{0},", totalrecibos).AppendLine();
            // The four decimal totals follow in the same order as the column list.
            sentencia.AppendFormat("{0},", totalrecibosc).AppendLine();
            sentencia.AppendFormat("{0},", totalrecibosr).AppendLine();
            sentencia.AppendFormat("{0},", totalartc).AppendLine();
            sentencia.AppendFormat("{0},", totalartr).AppendLine();
            // cerrado is written as passed: 0 from NumeroCorteZ, the source value from
            // InsertCortesz.
            sentencia.AppendFormat("{0},", cerrado).AppendLine();
            // enviado is 1 when InsertCortesz builds the row and 0 when NumeroCorteZ opens a
            // closing.
            sentencia.AppendFormat("{0},", enviado).AppendLine();
            // The last value has no trailing comma because it closes the VALUES list.
            sentencia.AppendFormat("{0}", b1).AppendLine();
            // The closing parenthesis and semicolon end the statement, so the next generated
            // statement can follow directly in one script.
            sentencia.AppendLine(");");
            return sentencia.ToString();
        }

        /// <summary>
        /// Deletes one closing matched on id, branch and terminal together, so a closing with the
        /// same id at another station is left alone.
        /// </summary>
        public string DeleteCorteZSingle(int idsucursal, int idterminal, int idcortez)
        {
            // Ends with a semicolon and a newline so InsertCortesz can put the insert straight
            // after it.
            return string.Format(
                "DELETE FROM cortesz " +
                "WHERE corz_id = {0} " +
                " AND corz_idsucursal = {1} " +
                " AND corz_idterminal = {2};" +
                Environment.NewLine,
            idcortez, idsucursal, idterminal);
        }

        /// <summary>
        /// Builds one UPDATE that sets corz_enviado for every closing id in the table. It returns
        /// an empty string when the table has no rows, so callers can append the result without
        /// producing a bare UPDATE.
        /// </summary>
        public string UpdateCortesz(DataTable dtCortesz, int enviado)
        {
            // Collects the ids as text to build a single IN list.
            string folios = string.Empty;
            // Each row adds one id. A table with n rows gives one UPDATE covering n ids.
            foreach (DataRow r in dtCortesz.Rows)
            {
                // corz_id must be non-null for the conversion.
                int idcortez = Convert.ToInt32(r["corz_id"]);
                bool cerrado = Convert.ToBoolean(r["corz_cerrado"]);
                // Each id is prefixed with a comma, so ids 5 and 7 give ",5,7".
                folios += "," + idcortez.ToString();
            }
            // With any row, folios starts with a comma followed by digits, so its length is
            // positive. Only an empty table reaches the early return.
            if (folios.Trim().Length <= 0) 
            {
                return string.Empty;
            }
            // Removing the first character turns ",5,7" into "5,7" for the IN list.
            folios = folios.Substring(1);
            // One statement updates all the ids instead of one statement per row.
            StringBuilder sentencia = new StringBuilder();
            sentencia.AppendLine("UPDATE cortesz SET ");
            // The same enviado value is applied to every listed closing.
            sentencia.AppendFormat("corz_enviado = {0} ", enviado).AppendLine();
            // Matches on id only, so an id that also exists at another branch or terminal in the
            // target table is marked as well.
            sentencia.AppendFormat("WHERE corz_id IN({0});", folios).AppendLine();
            return sentencia.ToString();
        }

        /// <summary>
        /// These four helpers produce child-row deletes scoped to one closing of one station. Each
        /// ends with a semicolon and a newline so they can be concatenated into one script.
        /// </summary>
        string DeleteRetiros(int idsucursal, int idterminal, int idcortez)
        {
            // Removes every withdrawal row of the closing whatever its esd_status, while the
            // withdrawal readers below count only status 1.
            return string.Format(
            "DELETE FROM cortesxretirosdedinero " +
            "WHERE esd_idsucursal = {0} " +
            " AND esd_idterminal = {1} " +
            " AND esd_idcortez = {2};" +
            Environment.NewLine,
            idsucursal, idterminal, idcortez);
        }

        /// <summary>
        /// Same three keys, applied to the vault withdrawal table.
        /// </summary>
        string DeleteRetirosBoveda(int idsucursal, int idterminal, int idcortez)
        {
            return string.Format(
            "DELETE FROM cortesxretirosdedineroboveda " +
            "WHERE esd_idsucursal = {0} " +
            " AND esd_idterminal = {1} " +
            " AND esd_idcortez = {2};" +
            Environment.NewLine,
             idsucursal, idterminal, idcortez);
        }

        /// <summary>
        /// Same three keys, applied to the supplier payment table.
        /// </summary>
        string DeletePagoaProveedores(int idsucursal, int idterminal, int idcortez)
        {
            return string.Format(
            "DELETE FROM cortesxpagosaproveedores " +
            "WHERE esd_idsucursal = {0} " +
            " AND esd_idterminal = {1} " +
            " AND esd_idcortez = {2};" +
            Environment.NewLine,
            idsucursal, idterminal, idcortez);
        }

        /// <summary>
        /// Same three keys, applied to the employee voucher table.
        /// </summary>
        string DeleteValeaEmpleados(int idsucursal, int idterminal, int idcortez)
        {
            return string.Format(
            "DELETE FROM cortesxvalesaempleados " +
            "WHERE esd_idsucursal = {0} " +
            " AND esd_idterminal = {1} " +
            " AND esd_idcortez = {2};" +
            Environment.NewLine,
            idsucursal, idterminal, idcortez);
        }

        #endregion

        #region CRUD EN LOCAL

        /// <summary>
        /// Closes a closing in the named database: it stores the closing cashier, end time and
        /// final totals and always sets corz_cerrado to 1. It returns the result reported by
        /// EjecutarNonQuery.
        /// </summary>
        public bool CerrarCorteZ(
            int idsucursal,
            int idterminal,
            int idcortez,
            int idcajerofin,
            string cajerofin,
            DateTime horafin,
            decimal totalrecibos,
            decimal totalrecibosc,
            decimal totalrecibosr,
            decimal totalartc,
            decimal totalartr,
            int enviado,
            string dbname)
        {
            // Unlike the script builders, this method runs its statement at once on dbname.
            StringBuilder sentencia = new StringBuilder();
            sentencia.AppendLine("UPDATE cortesz SET ");
            // The closing cashier replaces the 0 written when the closing was opened.
            sentencia.AppendFormat("corz_idcajerofin = {0}, ", idcajerofin).AppendLine();
            // Quotes are doubled the same way as in InsertCorteszBase, and a null name becomes an
            // empty string.
            sentencia.AppendFormat("corz_cajerofin = '{0}', ", (cajerofin ?? string.Empty).Replace("'", "''")).AppendLine();
            // The end time replaces the 1900-01-01 placeholder with the same text format used by
            // the insert.
            sentencia.AppendFormat("corz_horafin = '{0}', ", horafin.ToString("yyyy-MM-dd HH:mm:ss")).AppendLine();
            // The totals are written as given, so the caller supplies the final figures rather
            // than increments.
            sentencia.AppendFormat("corz_totalrecibos = {0}, ", totalrecibos).AppendLine();
            sentencia.AppendFormat("corz_totalrecibosc = {0}, ", totalrecibosc).AppendLine();
            sentencia.AppendFormat("corz_totalrecibosr = {0}, ", totalrecibosr).AppendLine();
            sentencia.AppendFormat("corz_totalartc = {0}, ", totalartc).AppendLine();
            sentencia.AppendFormat("corz_totalartr = {0}, ", totalartr).AppendLine();
            // The closed flag is written as a constant, not taken from a parameter, so this method
            // can only close a closing, never reopen one.
            sentencia.AppendFormat("corz_cerrado = {0}, ", 1).AppendLine();
            // The sent flag comes from the caller, so a closing can be closed and marked sent in
            // one step.
            sentencia.AppendFormat("corz_enviado = {0} ", enviado).AppendLine();
            // Branch, terminal and id must all match, so a closing with the same id at another
            // station is left untouched.
            sentencia.AppendFormat("WHERE corz_idsucursal = {0} ", idsucursal).AppendLine();
            sentencia.AppendFormat("AND corz_idterminal = {0} ", idterminal).AppendLine();
            sentencia.AppendFormat("AND corz_id = {0};", idcortez).AppendLine();
            return ClassC.EjecutarNonQuery(sentencia.ToString(), dbname);
        }

        /// <summary>
        /// Refreshes only the totals and the sent flag. Cashier, end time and the closed flag are
        /// left as they are, so this can run on a closing that is still open.
        /// </summary>
        public bool UpdateCorteZ(
            int idsucursal,
            int idterminal,
            int idcortez,
            decimal totalrecibos,
            decimal totalrecibosc,
            decimal totalrecibosr,
            decimal totalartc,
            decimal totalartr,
            int enviado,
            string dbname)
        {
            // Runs immediately on dbname, like CerrarCorteZ.
            StringBuilder sentencia = new StringBuilder();
            sentencia.AppendLine("UPDATE cortesz SET ");
            // SET replaces each total rather than adding to it, so the caller passes recomputed
            // full values.
            sentencia.AppendFormat("corz_totalrecibos = {0}, ", totalrecibos).AppendLine();
            sentencia.AppendFormat("corz_totalrecibosc = {0}, ", totalrecibosc).AppendLine();
            sentencia.AppendFormat("corz_totalrecibosr = {0}, ", totalrecibosr).AppendLine();
            sentencia.AppendFormat("corz_totalartc = {0}, ", totalartc).AppendLine();
            sentencia.AppendFormat("corz_totalartr = {0}, ", totalartr).AppendLine();
            // The sent flag is overwritten along with the totals, for example set back to 0 after
            // a change so the closing is picked up for sending again.
            sentencia.AppendFormat("corz_enviado = {0} ", enviado).AppendLine();
            // Scoped to one station's closing through branch, terminal and id together.
            sentencia.AppendFormat("WHERE corz_idsucursal = {0} ", idsucursal).AppendLine();
            sentencia.AppendFormat("AND corz_idterminal = {0} ", idterminal).AppendLine();
            sentencia.AppendFormat("AND corz_id = {0};", idcortez).AppendLine();
            return ClassC.EjecutarNonQuery(sentencia.ToString(), dbname);
        }

        /// <summary>
        /// Returns SQL text only and matches on id alone, so the same id at every branch and
        /// terminal in the target table is affected.
        /// </summary>
        public string UpdateCorte(int idcortez, int enviado)
        {
            // The caller decides on which database the text runs.
            StringBuilder sentencia = new StringBuilder();
            sentencia.AppendLine("UPDATE cortesz SET ");
            // enviado is written as given, for example 1 after a successful upload.
            sentencia.AppendFormat("corz_enviado = {0} ", enviado).AppendLine();
            sentencia.AppendFormat("WHERE corz_id = {0};", idcortez).AppendLine();
            return sentencia.ToString();
        }

        /// <summary>
        /// Returns SQL that marks every closing of one station, of any id.
        /// </summary>
        public string UpdateCorte(int idsucursal, int idterminal, int enviado)
        {
            // Like the id overload, this only returns text.
            StringBuilder sentencia = new StringBuilder();
            sentencia.AppendLine("UPDATE cortesz SET ");
            sentencia.AppendFormat("corz_enviado = {0} ", enviado).AppendLine();
            // With no id condition, a station with closings 1 to 40 has all 40 marked.
            sentencia.AppendFormat("WHERE corz_idsucursal = {0} ", idsucursal).AppendLine();
            sentencia.AppendFormat("AND corz_idterminal = {0};", idterminal).AppendLine();
            return sentencia.ToString();
        }

        /// <summary>
        /// Returns a two-row table: row 0 holds the next closing id for this branch and terminal,
        /// and row 1 holds ver_id from the versatile table. Callers must read the rows by position,
        /// which is why the result is ordered by col_x.
        /// </summary>
        public DataTable SiguienteCorteZNube(int idsucursal, int idterminal)
        {
            // Read once and used in both selects, so both halves use the same null-replacement
            // function.
            string condicion = ClassC.CondicionIf();
            StringBuilder sentencia = new StringBuilder();
            // The UNION is wrapped as a derived table so the outer query can order by col_x.
            sentencia.AppendLine("SELECT * FROM ");
            sentencia.AppendLine("(");
            // The placeholder in front of MAX takes the null-replacement function name for the
            // cloud dialect from ClassC.CondicionIf. With no closings yet it yields 0 + 1 = 1;
            // with a maximum of 41 it yields 42.
            sentencia.AppendFormat(
            "SELECT {0}(MAX(corz_id), 0) + 1 AS corz_id, 0 AS col_x FROM cortesz " +
            "WHERE corz_idsucursal = {1} " +
            "AND corz_idterminal = {2}", condicion, idsucursal, idterminal).AppendLine();
            // The constant col_x differs between the two selects, so UNION never merges them into
            // one row, even when the next id equals ver_id.
            sentencia.AppendLine("UNION "); //COMBINE TWO DATA TABLES WHEN THEY WILL HAVE THE SAME COLUMN STRUCTURE
            // UNION takes column names from the first select, so this value also comes back under
            // corz_id, not tic_id.
            sentencia.AppendFormat(
            "SELECT {0}(ver_id, 0) AS tic_id, 1 AS col_x FROM versatile",
            condicion).AppendLine();
            // SQL Server and MySQL both require an alias on a derived table. V is that alias and
            // is used by the ORDER BY.
            sentencia.AppendLine(") AS V ");
            // Keeps the next-id row first and the ver_id row second.
            sentencia.AppendLine("ORDER BY V.col_x ASC");
            // Runs on the connection named by ClassAb.Cnube, so the next id reflects the closings
            // stored there rather than in the local database.
            return ClassC.LeerDataTable(sentencia.ToString(), ClassAb.Cnube);
        }

        /// <summary>
        /// With an empty table, ISNULL turns the missing maximum into 0, so the first id is 1.
        /// </summary>
        public int SiguienteCorteZLoc()
        {
            // Ignores branch and terminal, so the result is one past the highest id of any station
            // in the local table.
            string cmd = "SELECT ISNULL(MAX(corz_id), 0) + 1 AS corz_id FROM cortesz;";
            // LeerIntLocal runs the text and returns the single integer.
            return ClassC.LeerIntLocal(cmd);
        }

        /// <summary>
        /// Returns the id of the open closing for this station and opens a new one when the current
        /// closing is closed or its row is missing. Calling it repeatedly while a closing is open
        /// returns the same id and writes nothing.
        /// </summary>
        public int NumeroCorteZ(int idusuario, string usuario)
        {
            // Replaces the field with a fresh instance so branch and terminal come from the
            // current configuration, not from whatever the field held before.
            ClassO = new claseMireDor(1);
            // Read immediately after the refresh. The values are used for the new row and for the
            // name passed to LlamarSp.
            int idsucursal = ClassO.IdSucursal;
            int idterminal = ClassO.IdTerminal;
            // The starting value 1 never survives: it is replaced either by the existing open id
            // or by the counter's next id.
            int acumulacorte = 1;
            // The user who triggers the opening is recorded as the starting cashier.
            int idcajeroinicio = idusuario;
            string cajeroinicio = usuario;
            int idcajerofin = 0;
            string cajerofin = string.Empty;
            // The start time is the local clock at the moment the closing is opened.
            DateTime horainicio = DateTime.Now;
            // A new closing has no end yet. 1900-01-01 is written as the end time, with cashier 0,
            // an empty name and zero totals, until CerrarCorteZ fills them in.
            DateTime horafin = new DateTime(1900, 1, 1);
            // All five totals start at zero. UpdateCorteZ and CerrarCorteZ overwrite them later.
            decimal totalrecibos = 0;
            decimal totalrecibosc = 0;
            decimal totalrecibosr = 0;
            decimal totalartc = 0;
            decimal totalartr = 0;
            // 0 marks the new closing as open, which is exactly the state the next call tests in
            // order to reuse it.
            int cerrado = 0;
            // 0 keeps the closing among the unsent rows returned by the corz_enviado = 0 reader.
            int enviado = 0;
            // Stored in corz_b1, so a newly opened closing always starts with b1 = 0.
            int maxdcortezdisponible = 0;
            // Stays false only when the current closing's row exists and is open.
            bool cerradodisponible = false;
            // The current id comes from the counter in ClassOf, not from the cortesz table.
            int idcortez = ClassOf.ActualCorteZ(1);
            // Reads the local table. Only row 0 of the result is examined.
            DataTable dtCajad = LeerCorteZSingle(idcortez);
            if (ClassAb.DatatableWhithRows(dtCajad))
            {
                // For an open closing this is the value returned, and it equals the id just looked
                // up.
                acumulacorte = Convert.ToInt32(dtCajad.Rows[0]["corz_id"]);
                // corz_cerrado is converted with Convert.ToBoolean, so any non-zero value counts
                // as closed.
                cerradodisponible = Convert.ToBoolean(dtCajad.Rows[0]["corz_cerrado"]) ? true : false;
            }
            else 
            {
                // No row for the current counter is treated like a closed closing, so a new one is
                // opened.
                cerradodisponible = true;
            }
            // Both triggers for opening a closing, a closed row or a missing row, lead here.
            if (cerradodisponible == true) 
            {
                // The new id comes from the counter in ClassOf, not from MAX(corz_id) on the
                // table.
                acumulacorte = ClassOf.SiguienteCortez(1);
                // Both statements are built into one text before anything is sent.
                StringBuilder sentencia = new StringBuilder();
                // The insert and the counter update are sent as one script, so the row and the
                // counter are submitted together instead of in two separate calls.
                sentencia.AppendLine(InsertCorteszBase(acumulacorte, idsucursal, idterminal, idcajeroinicio, cajeroinicio, idcajerofin, cajerofin, horainicio, horafin, totalrecibos, totalrecibosc, totalrecibosr, totalartc, totalartr, cerrado, enviado, maxdcortezdisponible));
                // The counter update text is appended after the insert, so both are sent for the
                // id just reserved.
                sentencia.AppendLine(ClassOf.UpdateCortez(1));
                // The name passed to LlamarSp is built from the station, for example branch 3
                // terminal 2 gives "czs3t2".
                string estaciondia = "czs" + idsucursal.ToString() + "t" + idterminal.ToString();
                // The third argument names the local target. What LlamarSp does with the name and
                // the script is defined in ClassC.
                ClassC.LlamarSp(estaciondia, sentencia.ToString(), "local");
            }
            // Either the existing open id or the newly reserved one.
            return acumulacorte;
        }

        /// <summary>
        /// Year in which the current closing started. When its row is missing, the current year is
        /// returned instead.
        /// </summary>
        public int CorteZAnioActual()
        {
            // Uses the counter's current id, not the highest id in the table.
            int idcortez = ClassOf.ActualCorteZ(1);
            DataTable dt = LeerCorteZSingle(idcortez);
            if (!ClassAb.DatatableWhithRows(dt)) 
            {
                return DateTime.Now.Year;
            }
            // The start year decides, so a closing opened on 31 December 2023 and still open in
            // January 2024 gives 2023.
            return Convert.ToDateTime(dt.Rows[0]["corz_horainicio"]).Year;
        }

        /// <summary>
        /// Same fallback as the year: the current month when the current closing's row is missing.
        /// </summary>
        public int CorteZMesActual()
        {
            // The same current-id lookup as CorteZAnioActual.
            int idcortez = ClassOf.ActualCorteZ(1);
            DataTable dt = LeerCorteZSingle(idcortez);
            if (!ClassAb.DatatableWhithRows(dt))
            {
                return DateTime.Now.Month;
            }
            // A closing opened on 28 February and still open in March gives 2.
            return Convert.ToDateTime(dt.Rows[0]["corz_horainicio"]).Month;
        }

        /// <summary>
        /// Largest closing id for a station, or 0 when it has none. SQL Server connections use
        /// ISNULL and the MySQL connection uses IFNULL.
        /// </summary>
        public int CorteZMax(int idsucursal, int idterminal, string dbname)
        {
            StringBuilder sentencia = new StringBuilder();
            // Any other dbname leaves the query empty, and that empty text is what is passed to
            // LeerDataInt.
            switch (dbname)
            {
                // The two SQL Server connection names share the ISNULL form.
                case "clocal":
                case "cnube":
                    sentencia.AppendFormat(
                        "SELECT ISNULL(MAX(corz_id), 0) AS corz_id FROM cortesz WHERE corz_idsucursal = {0} AND corz_idterminal = {1};",
                        idsucursal, idterminal);
                    break;
                // The MySQL connection uses IFNULL, which MySQL supports in place of ISNULL.
                case "cnubemy":
                    sentencia.AppendFormat(
                        "SELECT IFNULL(MAX(corz_id), 0) AS corz_id FROM cortesz WHERE corz_idsucursal = {0} AND corz_idterminal = {1};",
                        idsucursal, idterminal);
                    break;
            }
            // LeerDataInt runs the text on the same connection name that chose the dialect.
            return ClassC.LeerDataInt(sentencia.ToString(), dbname);
        }

        /// <summary>
        /// Matches on id only. With several stations in one local table, every row with that id is
        /// returned.
        /// </summary>
        public DataTable LeerCorteZSingle(int idcortez)
        {
            StringBuilder sentencia = new StringBuilder();
            sentencia.AppendLine("SELECT * ");
            sentencia.AppendLine("FROM cortesz ");
            sentencia.AppendFormat("WHERE corz_id = {0};", idcortez).AppendLine();
            // Always reads the local database, whichever station the id belongs to.
            return ClassC.LeerTablaLocal(sentencia.ToString());
        }

        /// <summary>
        /// Matches branch, terminal and id together and reads from the named connection, so only
        /// rows of that one station come back.
        /// </summary>
        public DataTable LeerCorteZSingle(int idsucursal, int idterminal, int idcortez, string dbname)
        {
            StringBuilder sentencia = new StringBuilder();
            sentencia.AppendLine("SELECT * ");
            sentencia.AppendLine("FROM cortesz ");
            sentencia.AppendFormat("WHERE corz_idsucursal = {0} ", idsucursal).AppendLine();
            sentencia.AppendFormat("AND corz_idterminal = {0} ", idterminal).AppendLine();
            sentencia.AppendFormat("AND corz_id = {0};", idcortez).AppendLine();
            // dbname selects the connection used by LeerDataTable.
            return ClassC.LeerDataTable(sentencia.ToString(), dbname);
        }

        /// <summary>
        /// A month of 0 or less returns the whole year, and a terminal of 0 or less returns every
        /// terminal of the branch. Newest closings come first.
        /// </summary>
        public DataTable LeerCortesZ(int idsucursal, int idterminal, int anio, int mes) 
        {
            string sentencia = "SELECT * ";
            sentencia = sentencia + "FROM cortesz ";
            // The branch is always required. Only the terminal can be widened.
            sentencia = sentencia + "WHERE corz_idsucursal = " + idsucursal.ToString();
            // For example, anio 2024 with mes 0 returns every closing started in 2024, and mes 3
            // narrows that to March 2024.
            sentencia = sentencia + " AND YEAR(corz_horainicio) = " + anio.ToString();
            if (mes > 0)
            {
                sentencia = sentencia + " AND MONTH(corz_horainicio) = " + mes.ToString();
            }
            if (idterminal > 0) 
            {
                sentencia = sentencia + " AND corz_idterminal = " + idterminal.ToString();
            }
            // Ordering by id rather than by start time, so the highest id comes first.
            sentencia = sentencia + " ORDER BY corz_id DESC ";
            return ClassC.LeerTablaLocal(sentencia);
        }

        /// <summary>
        /// Looks up one closing by the number typed in texto, converted by ClassAb.Int32v0.
        /// </summary>
        public DataTable LeerCortesZ(int idsucursal, int idterminal, string texto, bool limite, int inicio, int tamanio) 
        {
            // The converted number is the only search key, so the query matches one exact id, not
            // partial text.
            int idcorte = ClassAb.Int32v0(texto);
            string sentencia = "SELECT * ";
            sentencia = sentencia + "FROM cortesz ";
            // The id and branch are always filtered. The terminal only when it is above 0.
            sentencia = sentencia + "WHERE corz_id = " + idcorte.ToString();
            sentencia = sentencia + " AND corz_idsucursal = " + idsucursal.ToString();
            if (idterminal > 0) 
            {
                sentencia = sentencia + " AND corz_idterminal = " + idterminal.ToString();
            }
            // The ORDER BY is always present, so the optional paging clause below always has one
            // to follow.
            sentencia = sentencia + " ORDER BY corz_id DESC ";
            // OFFSET/FETCH is SQL Server syntax and only works after ORDER BY, which is why the
            // ORDER BY clause precedes it. With inicio 20 and tamanio 10 it returns rows 21 to 30.
            if (limite)
            {
                sentencia = sentencia + " OFFSET " + inicio.ToString() + " ROWS ";
                sentencia = sentencia + " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }

            return ClassC.LeerTablaLocal(sentencia);
        }

        /// <summary>
        /// Only the date part of each bound is used, and the end is pushed to 23:59:59. For
        /// example, 1 March to 3 March covers from 1 March 00:00:00 to 3 March 23:59:59.
        /// </summary>
        public DataTable LeerCortesZ(int idsucursal, int idterminal, DateTime Inicio, DateTime Fin)
        {
            string sentencia = "SELECT * ";
            sentencia = sentencia + "FROM cortesz ";
            sentencia = sentencia + "WHERE corz_idsucursal = " + idsucursal.ToString();
            // BETWEEN includes both ends, and the start literal carries no time, so it means
            // midnight.
            sentencia = sentencia + " AND (corz_horainicio BETWEEN '" + Inicio.ToString("yyyy-MM-dd") + "' ";
            sentencia = sentencia + " AND '" + Fin.ToString("yyyy-MM-dd") + " 23:59:59') ";
            if (idterminal > 0)
            {
                // A terminal of 0 or less includes every terminal of the branch.
                sentencia = sentencia + " AND corz_idterminal = " + idterminal.ToString();
            }
            sentencia = sentencia + " ORDER BY corz_id DESC";
            return ClassC.LeerTablaLocal(sentencia);
        }

        /// <summary>
        /// Lists closings not yet sent for one station, oldest start first, so they can be synced
        /// in the order they were opened.
        /// </summary>
        public DataTable LeerCortesZ(
            int idsucursal,
            int idterminal,
            bool limite,
            int inicio,
            int tamanio,
            string conexion)
        {
            string sentencia = "SELECT * ";
            sentencia = sentencia + "FROM cortesz ";
            // Only closings still marked unsent are listed.
            sentencia = sentencia + "WHERE corz_enviado = 0 ";
            sentencia = sentencia + " AND corz_idsucursal = " + idsucursal.ToString();
            // Branch and terminal are both required here. There is no option to include all
            // terminals as in the other readers.
            sentencia = sentencia + " AND corz_idterminal = " + idterminal.ToString();
            // Ordered by start time, not by id.
            sentencia = sentencia + " ORDER BY corz_horainicio ASC ";
            // For a connection name other than the three listed, no paging clause is added and
            // every unsent row is returned.
            switch (conexion)
            {
                case "clocal":
                case "cnube":
                    if (limite)
                    {
                        sentencia = sentencia + " OFFSET " + inicio.ToString() + " ROWS ";
                        sentencia = sentencia + " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
                    }
                    break;
                // MySQL paging uses LIMIT offset,count. With inicio 20 and tamanio 10 it gives
                // "LIMIT 20,10", the same rows 21 to 30 as the SQL Server form.
                case "cnubemy":
                    if (limite)
                    {
                        sentencia = sentencia + " LIMIT " + inicio.ToString() + "," + tamanio.ToString();
                    }
                    break;
            }
            // conexion chooses both the paging syntax above and the connection LeerDataTable uses.
            return ClassC.LeerDataTable(sentencia, conexion);
        }

        #region FACTURA GLOBAL VERSATIL

        /// <summary>
        /// In global invoice mode, the SQL dialect is chosen by FacturaGlobalVersatilMotor. Nube
        /// and Local use Dbs.Sql, and the two NubeMy engines use Dbs.MySql.
        /// </summary>
        public DataTable LeerCortesZFgv(int idsucursal, int idterminal, string texto, bool limite, int inicio, int tamanio)
        {
            StringBuilder sentencia = new StringBuilder();
            // For an engine value not listed, sentencia stays empty, and that empty text is what
            // LeerDataTableFgv receives.
            switch (claseTemporal.FacturaGlobalVersatilMotor)
            {
                case Fgv.Nube:
                case Fgv.Local:
                    sentencia.AppendLine(LeerCortesZFgvBase(idsucursal, idterminal, texto, limite, inicio, tamanio, 
                        Dbs.Sql));
                    break;
                case Fgv.NubeMy:
                case Fgv.NubeMyLocal:
                    sentencia.AppendLine(LeerCortesZFgvBase(idsucursal, idterminal, texto, limite, inicio, tamanio,
                        Dbs.MySql));
                    break;
            }
            // Only the text is passed. LeerDataTableFgv reaches the global-invoice database
            // itself.
            return ClassC.LeerDataTableFgv(sentencia.ToString());
        }

        /// <summary>
        /// The paging clause is delegated to ClassC.QueryLimite so it matches the dialect passed in
        /// db.
        /// </summary>
        public string LeerCortesZFgvBase(int idsucursal, int idterminal, string texto, bool limite, int inicio, int tamanio, Dbs db)
        {
            // The same exact-id search as the local text overload.
            int idcorte = ClassAb.Int32v0(texto);
            StringBuilder sentencia = new StringBuilder();
            sentencia.AppendLine("SELECT * ");
            sentencia.AppendLine("FROM cortesz ");
            // AppendFormat followed by AppendLine puts each condition on its own line.
            sentencia.AppendFormat("WHERE corz_id = {0} ", idcorte).AppendLine();
            sentencia.AppendFormat("AND corz_idsucursal = {0} ", idsucursal).AppendLine();
            // A terminal of 0 or less includes all terminals, as in the local version.
            if (idterminal > 0)
            {
                sentencia.AppendFormat("AND corz_idterminal = {0} ", idterminal).AppendLine();
            }
            // No semicolon is written here, because a paging clause may still be appended.
            sentencia.AppendLine("ORDER BY corz_id DESC ");
            if (limite)
            {
                // QueryLimite turns inicio and tamanio into the paging text for db. With inicio 20
                // and tamanio 10 it should select rows 21 to 30, as the local forms do.
                sentencia.AppendLine(ClassC.QueryLimite(inicio, tamanio, db));
            }
            return sentencia.ToString();
        }

        /// <summary>
        /// All four engines share one query here because YEAR and MONTH are used the same way in
        /// both dialects.
        /// </summary>
        public DataTable LeerCortesZFgv(int idsucursal, int idterminal, int anio, int mes)
        {
            StringBuilder sentencia = new StringBuilder();
            switch (claseTemporal.FacturaGlobalVersatilMotor)
            {
                case Fgv.Nube:
                case Fgv.Local:
                case Fgv.NubeMy:
                case Fgv.NubeMyLocal:
                    // The engine value is not forwarded, because the base builder has no dialect
                    // parameter.
                    sentencia.AppendLine(LeerCortesZFgvBase(idsucursal, idterminal, anio, mes));
                    break;
            }
            return ClassC.LeerDataTableFgv(sentencia.ToString());
        }

        public string LeerCortesZFgvBase(int idsucursal, int idterminal, int anio, int mes)
        {
            StringBuilder sentencia = new StringBuilder();
            sentencia.AppendLine("SELECT * ");
            sentencia.AppendLine("FROM cortesz ");
            // The branch is always required.
            sentencia.AppendFormat("WHERE corz_idsucursal = {0} ", idsucursal).AppendLine();
            // The YEAR and MONTH filters work like the local overload: mes 0 or less returns the
            // whole year.
            sentencia.AppendFormat("AND YEAR(corz_horainicio) = {0} ", anio).AppendLine();
            if (mes > 0)
            {
                sentencia.AppendFormat("AND MONTH(corz_horainicio) = {0} ", mes).AppendLine();
            }
            if (idterminal > 0)
            {
                sentencia.AppendFormat("AND corz_idterminal = {0} ", idterminal).AppendLine();
            }
            // This statement can end with a semicolon because no paging clause is ever appended to
            // it.
            sentencia.AppendLine("ORDER BY corz_id DESC;");
            return sentencia.ToString();
        }


        public DataTable LeerCortesZFgv(int idsucursal, int idterminal, DateTime inicio, DateTime fin)
        {
            StringBuilder sentencia = new StringBuilder();
            switch (claseTemporal.FacturaGlobalVersatilMotor)
            {
                case Fgv.Nube:
                case Fgv.Local:
                    // The SQL Server engines pass Dbs.Sql to the base builder.
                    sentencia.AppendLine(LeerCortesZFgvBase(idsucursal, idterminal, inicio, fin,
                        Dbs.Sql));
                    break;
                case Fgv.NubeMy:
                case Fgv.NubeMyLocal:
                    // The MySQL engines pass Dbs.MySql, so QueryFecha builds a MySQL-form
                    // condition.
                    sentencia.AppendLine(LeerCortesZFgvBase(idsucursal, idterminal, inicio, fin,
                        Dbs.MySql));
                    break;
            }
            // An unlisted engine leaves the text empty, as in the other Fgv readers.
            return ClassC.LeerDataTableFgv(sentencia.ToString());
        }

        /// <summary>
        /// The date condition comes from ClassC.QueryFecha for the given dialect and follows the
        /// literal "AND".
        /// </summary>
        public string LeerCortesZFgvBase(int idsucursal, int idterminal, DateTime inicio, DateTime fin, Dbs db)
        {
            StringBuilder sentencia = new StringBuilder();
            sentencia.AppendLine("SELECT * ");
            sentencia.AppendLine("FROM cortesz ");
            sentencia.AppendFormat("WHERE corz_idsucursal = {0} ", idsucursal).AppendLine();
            // The AND sits on its own line, and the condition from QueryFecha follows on the next
            // one.
            sentencia.AppendLine("AND ");
            // QueryFecha receives the column name, both bounds and the dialect. Whether the end
            // bound covers the whole last day is decided there.
            sentencia.AppendLine( ClassC.QueryFecha("corz_horainicio", inicio, fin, db) );
            if (idterminal > 0)
            {
                // The terminal filter comes after the date condition and applies only above 0.
                sentencia.AppendFormat("AND corz_idterminal = {0} ", idterminal).AppendLine();
            }
            sentencia.AppendLine("ORDER BY corz_id DESC;");
            return sentencia.ToString();
        }

        #endregion

        #region CORTES DETALLE ARTICULOS

        /// <summary>
        /// Sums the articles of one closing within one level-1 and level-2 classification. The
        /// highest unit price is shown when an article was sold at several prices, and the articles
        /// with the largest amounts come first.
        /// </summary>
        public DataTable LeerArticulosZ(int idcortez, int IdCla1, int IdCla2)
        {
            string sentencia = "SELECT ";
            // Units are added across every matching line of each article.
            sentencia = sentencia + "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            sentencia = sentencia + "MAX(cor_precio) AS cor_precio, ";
            sentencia = sentencia + "SUM(cor_importe) AS cor_importe, ";
            // Every non-aggregated column in the select list also appears in the GROUP BY, as SQL
            // Server requires.
            sentencia = sentencia + "cor_idsucursal, ";
            sentencia = sentencia + "cor_idarticulo, ";
            sentencia = sentencia + "cor_nombrearticulo, ";
            sentencia = sentencia + "cor_umimpresion, ";
            // art_factor comes from zzarticulos through the join and is also grouped.
            sentencia = sentencia + "art_factor ";
            sentencia = sentencia + "FROM cortes ";
            // The inner join drops cut lines whose article has no row in zzarticulos.
            sentencia = sentencia + "INNER JOIN zzarticulos ";
            sentencia = sentencia + "ON cor_idarticulo = art_id ";
            // Scoped by closing id alone, so lines of the same id from other stations in the local
            // table are included.
            sentencia = sentencia + "WHERE cor_idcortez = " + idcortez.ToString();
            // Both classification ids must match exactly. There is no 0-means-all option here.
            sentencia = sentencia + " AND cor_idfiltro1 = " + IdCla1.ToString();
            sentencia = sentencia + " AND cor_idfiltro2 = " + IdCla2.ToString();
            sentencia = sentencia + " GROUP BY ";
            sentencia = sentencia + " cor_idsucursal, ";
            sentencia = sentencia + " cor_idarticulo, ";
            sentencia = sentencia + " cor_nombrearticulo, ";
            sentencia = sentencia + " cor_umimpresion, ";
            sentencia = sentencia + "art_factor ";
            sentencia = sentencia + " ORDER BY ";
            sentencia = sentencia + " cor_importe DESC";
            // The query runs on the local database.
            return ClassC.LeerTablaLocal(sentencia);
        }

        /// <summary>
        /// Same as the overload above, restricted to a comma-separated id list. An empty or invalid
        /// list matches no articles.
        /// </summary>
        public DataTable LeerArticulosZ(int idcortez, int IdCla1, int IdCla2, string idsarticulo)
        {
            string sentencia = "SELECT ";
            sentencia = sentencia + "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            sentencia = sentencia + "MAX(cor_precio) AS cor_precio, ";
            sentencia = sentencia + "SUM(cor_importe) AS cor_importe, ";
            sentencia = sentencia + "cor_idsucursal, ";
            sentencia = sentencia + "cor_idarticulo, ";
            sentencia = sentencia + "cor_nombrearticulo, ";
            sentencia = sentencia + "cor_umimpresion, ";
            sentencia = sentencia + "art_factor ";
            sentencia = sentencia + "FROM cortes ";
            // Inner join as in the overload without a list, so only articles present in
            // zzarticulos appear.
            sentencia = sentencia + "INNER JOIN zzarticulos ";
            sentencia = sentencia + "ON cor_idarticulo = art_id ";
            sentencia = sentencia + "WHERE cor_idcortez = " + idcortez.ToString();
            sentencia = sentencia + " AND cor_idfiltro1 = " + IdCla1.ToString();
            sentencia = sentencia + " AND cor_idfiltro2 = " + IdCla2.ToString();
            // ListaEnteros cleans the list first, so "3,abc,9" becomes IN(3,9).
            sentencia = sentencia + " AND cor_idarticulo IN(" + ListaEnteros(idsarticulo) + ") ";
            sentencia = sentencia + " GROUP BY ";
            sentencia = sentencia + " cor_idsucursal, ";
            sentencia = sentencia + " cor_idarticulo, ";
            sentencia = sentencia + " cor_nombrearticulo, ";
            sentencia = sentencia + " cor_umimpresion, ";
            sentencia = sentencia + " art_factor ";
            sentencia = sentencia + " ORDER BY ";
            sentencia = sentencia + " cor_importe DESC";
            // The grouping and ordering are the same as in the unfiltered overload.
            return ClassC.LeerTablaLocal(sentencia);
        }

        /// <summary>
        /// Totals per article for a whole closing without a join, so articles missing from
        /// zzarticulos still appear.
        /// </summary>
        public DataTable LeerArticulosZ(int idcortez)
        {
            string sentencia = "SELECT ";
            sentencia = sentencia + "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            // No price column is returned here, only quantities and amounts.
            sentencia = sentencia + "SUM(cor_importe) AS cor_importe, ";
            sentencia = sentencia + "cor_idsucursal, ";
            sentencia = sentencia + "cor_idsucursal, ";
            sentencia = sentencia + "cor_idarticulo, ";
            sentencia = sentencia + "cor_nombrearticulo ";
            sentencia = sentencia + "FROM cortes ";
            // No classification filter, so every line of the closing is grouped.
            sentencia = sentencia + "WHERE cor_idcortez = " + idcortez.ToString();
            sentencia = sentencia + " GROUP BY ";
            sentencia = sentencia + " cor_idsucursal, ";
            sentencia = sentencia + " cor_idarticulo, ";
            sentencia = sentencia + " cor_nombrearticulo ";
            sentencia = sentencia + " ORDER BY ";
            sentencia = sentencia + " cor_importe DESC";
            return ClassC.LeerTablaLocal(sentencia);
        }

        /// <summary>
        /// Per-article totals for the whole closing, restricted to the listed ids.
        /// </summary>
        public DataTable LeerArticulosZ(int idcortez, string idsarticulo)
        {
            string sentencia = "SELECT ";
            sentencia = sentencia + "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            sentencia = sentencia + "SUM(cor_importe) AS cor_importe, ";
            sentencia = sentencia + "cor_idsucursal, ";
            sentencia = sentencia + "cor_idsucursal, ";
            sentencia = sentencia + "cor_idarticulo, ";
            sentencia = sentencia + "cor_nombrearticulo, ";
            // Unlike the unfiltered whole-closing overload, this one joins zzarticulos for
            // art_factor, so listed articles missing from that table drop out.
            sentencia = sentencia + "art_factor ";
            sentencia = sentencia + "FROM cortes ";
            sentencia = sentencia + "INNER JOIN zzarticulos ";
            sentencia = sentencia + "ON cor_idarticulo = art_id ";
            sentencia = sentencia + "WHERE cor_idcortez = " + idcortez.ToString();
            // An empty or invalid list becomes IN(NULL) and returns no rows.
            sentencia = sentencia + " AND cor_idarticulo IN(" + ListaEnteros(idsarticulo) + ") ";
            sentencia = sentencia + " GROUP BY ";
            sentencia = sentencia + " cor_idsucursal, ";
            sentencia = sentencia + " cor_idarticulo, ";
            sentencia = sentencia + " cor_nombrearticulo, ";
            sentencia = sentencia + " art_factor ";
            sentencia = sentencia + " ORDER BY ";
            sentencia = sentencia + " cor_importe DESC";
            return ClassC.LeerTablaLocal(sentencia);
        }

        /// <summary>
        /// Profit per level-1 and level-2 classification pair, with cost taken as units times unit
        /// cost. For example, amount 100 for 4 units costing 20 each gives cost 80 and profit 20.
        /// </summary>
        public DataTable LeerArticulosZUtilidadCla2(int idcortez)
        {
            StringBuilder sentencia = new StringBuilder();
            sentencia.AppendLine("SELECT ");
            sentencia.AppendLine("SUM(cor_cantidadunidades) AS cor_cantidadunidades, ");
            sentencia.AppendLine("SUM(cor_importe) AS cor_importe, ");
            // Line costs are units times cor_costo. For example, two lines of 3 × 10 and 1 × 5
            // give 35.
            sentencia.AppendLine("SUM(cor_cantidadunidades * cor_costo) AS cor_costo, ");
            // Profit is worked out per line and then summed, which equals total amount minus total
            // cost for the group.
            sentencia.AppendLine("SUM(cor_importe - (cor_cantidadunidades * cor_costo)) AS cor_utilidad, ");
            sentencia.AppendLine("cor_idfiltro1, ");
            sentencia.AppendLine("cor_idfiltro2, ");
            // Both classification tables have a fil_nombre column, so each is qualified and given
            // its own alias.
            sentencia.AppendLine("zzarticulosclasificacion1.fil_nombre AS cor_cla1, ");
            sentencia.AppendLine("zzarticulosclasificacion2.fil_nombre as cor_cla2 ");
            sentencia.AppendLine("FROM cortes ");
            // Both inner joins drop lines whose classification has no name row.
            sentencia.AppendLine("INNER JOIN zzarticulosclasificacion1 ");
            sentencia.AppendLine("ON cor_idfiltro1 = zzarticulosclasificacion1.fil_id ");
            sentencia.AppendLine("INNER JOIN zzarticulosclasificacion2 ");
            sentencia.AppendLine("ON cor_idfiltro2 = zzarticulosclasificacion2.fil_id ");
            // Scoped to the closing id only.
            sentencia.AppendFormat("WHERE cor_idcortez = {0} ", idcortez).AppendLine();
            sentencia.AppendLine("GROUP BY ");
            sentencia.AppendLine("cor_idfiltro1, ");
            sentencia.AppendLine("cor_idfiltro2, ");
            sentencia.AppendLine("zzarticulosclasificacion1.fil_nombre, ");
            sentencia.AppendLine("zzarticulosclasificacion2.fil_nombre ");
            sentencia.AppendLine("ORDER BY ");
            // Ordering uses the cor_utilidad alias, so the most profitable pair comes first.
            sentencia.AppendLine("cor_utilidad DESC;");
            return ClassC.LeerTablaLocal(sentencia.ToString());
        }

        #endregion

        #region CORTES DETALLE CLASIFICACION

        /// <summary>
        /// Distinct level-1 classifications used in the closing, with no totals.
        /// </summary>
        public DataTable LeerCla1ZDiferentes(int idcortez)
        {
            // DISTINCT without ORDER BY, so the order of the ids is left to the database.
            string sentencia = "SELECT DISTINCT ";
            sentencia = sentencia + "cor_idfiltro1 ";
            sentencia = sentencia + "FROM cortes ";
            sentencia = sentencia + "WHERE cor_idcortez = " + idcortez.ToString();
            return ClassC.LeerTablaLocal(sentencia);
        }

        /// <summary>
        /// Total amount per level-1 classification, with the largest first.
        /// </summary>
        public DataTable LeerCla1Z(int idcortez)
        {
            string sentencia = "SELECT ";
            sentencia = sentencia + "cor_idfiltro1, ";
            sentencia = sentencia + "SUM(cor_importe) AS cor_importe ";
            sentencia = sentencia + "FROM cortes ";
            sentencia = sentencia + "WHERE cor_idcortez = " + idcortez.ToString();
            // Grouping only by the level-1 id gives one row per classification.
            sentencia = sentencia + " GROUP BY cor_idfiltro1 ";
            sentencia = sentencia + " ORDER BY cor_importe DESC";
            return ClassC.LeerTablaLocal(sentencia);
        }

        /// <summary>
        /// Distinct level-2 ids found under one level-1 classification.
        /// </summary>
        public DataTable LeerCla2ZDiferentes(int idcortez, int IdCla1)
        {
            string sentencia = "SELECT DISTINCT ";
            sentencia = sentencia + "cor_idfiltro2 ";
            sentencia = sentencia + "FROM cortes ";
            sentencia = sentencia + "WHERE cor_idcortez = " + idcortez.ToString();
            sentencia = sentencia + " AND cor_idfiltro1 = " + IdCla1.ToString();
            return ClassC.LeerTablaLocal(sentencia);
        }

        /// <summary>
        /// Level-2 totals under one level-1 classification, with the largest first.
        /// </summary>
        public DataTable LeerCla2Z(int idcortez, int IdCla1)
        {
            string sentencia = "SELECT ";
            sentencia = sentencia + "cor_idfiltro2, ";
            sentencia = sentencia + "SUM(cor_importe) AS cor_importe ";
            sentencia = sentencia + "FROM cortes ";
            sentencia = sentencia + "WHERE cor_idcortez = " + idcortez.ToString();
            sentencia = sentencia + " AND cor_idfiltro1 = " + IdCla1.ToString();
            sentencia = sentencia + " GROUP BY ";
            sentencia = sentencia + " cor_idfiltro2 ";
            sentencia = sentencia + " ORDER BY ";
            sentencia = sentencia + " cor_importe DESC";
            return ClassC.LeerTablaLocal(sentencia);
        }

        /// <summary>
        /// Grouped by both levels and ordered by level 1, so the rows of each level-1 group stay
        /// together with the largest amount first.
        /// </summary>
        public DataTable LeerCla2Z(int idcortez)
        {
            string sentencia = "SELECT ";
            sentencia = sentencia + "cor_idfiltro1, ";
            sentencia = sentencia + "cor_idfiltro2, ";
            sentencia = sentencia + "SUM(cor_importe) AS cor_importe ";
            sentencia = sentencia + "FROM cortes ";
            sentencia = sentencia + "WHERE cor_idcortez = " + idcortez.ToString();
            sentencia = sentencia + " GROUP BY ";
            sentencia = sentencia + " cor_idfiltro1, ";
            sentencia = sentencia + " cor_idfiltro2 ";
            sentencia = sentencia + " ORDER BY ";
            sentencia = sentencia + " cor_idfiltro1 ASC, ";
            sentencia = sentencia + " cor_importe DESC";
            return ClassC.LeerTablaLocal(sentencia);
        }

        #endregion

        #region CORTES DETALLE VENDEDORES

        /// <summary>
        /// Totals per customer. Id and name are grouped together, so one id recorded under two
        /// names yields two rows.
        /// </summary>
        public DataTable LeerClientesZ(int idcortez)
        {
            string sentencia = "SELECT ";
            sentencia = sentencia + "SUM(cor_importe) AS cor_importe, ";
            sentencia = sentencia + "cor_idcliente, ";
            sentencia = sentencia + "cor_nombrecliente ";
            sentencia = sentencia + "FROM cortes ";
            sentencia = sentencia + "WHERE cor_idcortez = " + idcortez.ToString();
            sentencia = sentencia + " GROUP BY ";
            sentencia = sentencia + " cor_idcliente, ";
            sentencia = sentencia + " cor_nombrecliente ";
            sentencia = sentencia + " ORDER BY ";
            sentencia = sentencia + " cor_importe DESC";
            return ClassC.LeerTablaLocal(sentencia);
        }

        /// <summary>
        /// Totals per seller, grouped by id and name the same way as the customer reader.
        /// </summary>
        public DataTable LeerVendedoresZ(int idcortez)
        {
            string sentencia = "SELECT ";
            sentencia = sentencia + "SUM(cor_importe) AS cor_importe, ";
            sentencia = sentencia + "cor_idvendedor, ";
            sentencia = sentencia + "cor_nombrevendedor ";
            sentencia = sentencia + "FROM cortes ";
            sentencia = sentencia + "WHERE cor_idcortez = " + idcortez.ToString();
            sentencia = sentencia + " GROUP BY ";
            sentencia = sentencia + " cor_idvendedor, ";
            sentencia = sentencia + " cor_nombrevendedor ";
            sentencia = sentencia + " ORDER BY ";
            sentencia = sentencia + " cor_importe DESC";
            return ClassC.LeerTablaLocal(sentencia);
        }

        /// <summary>
        /// Totals per cashier, grouped by id and name the same way.
        /// </summary>
        public DataTable LeerCajerosZ(int idcortez)
        {
            string sentencia = "SELECT ";
            sentencia = sentencia + "SUM(cor_importe) AS cor_importe, ";
            sentencia = sentencia + "cor_idcajero, ";
            sentencia = sentencia + "cor_nombrecajero ";
            sentencia = sentencia + "FROM cortes ";
            sentencia = sentencia + "WHERE cor_idcortez = " + idcortez.ToString();
            sentencia = sentencia + " GROUP BY ";
            sentencia = sentencia + " cor_idcajero, ";
            sentencia = sentencia + " cor_nombrecajero ";
            sentencia = sentencia + " ORDER BY ";
            sentencia = sentencia + " cor_importe DESC";
            return ClassC.LeerTablaLocal(sentencia);
        }

        #endregion

        #region CORTES DETALLE CANCELADAS

        /// <summary>
        /// Returns 0 instead of NULL through ISNULL when nothing matches. reembolso is compared as
        /// given.
        /// </summary>
        public decimal LeerCancelRecCla2Total(
            int idsucursal,
            int idterminal,
            int idcortez,
            int idcla2,
            int reembolso)
        {
            string sentencia = "SELECT ";
            sentencia = sentencia + "ISNULL(SUM(cor_importem1), 0) AS cor_importem1 ";
            // Reads cortes1, the detail table this region uses for cancellations.
            sentencia = sentencia + "FROM cortes1 ";
            // The closing, branch and terminal are all matched here, while most readers in this
            // class match the closing id alone.
            sentencia = sentencia + "WHERE cor_idcortez = " + idcortez.ToString();
            sentencia = sentencia + " AND cor_idsucursal = " + idsucursal.ToString();
            sentencia = sentencia + " AND cor_idterminal = " + idterminal.ToString();
            // Only the level-2 classification is filtered. Level 1 is not.
            sentencia = sentencia + " AND cor_idfiltro2 = " + idcla2.ToString();
            sentencia = sentencia + " AND cor_reembolso = " + reembolso.ToString();
            // LeerDecimalLocal returns the single summed value.
            return ClassC.LeerDecimalLocal(sentencia);
        }

        /// <summary>
        /// 1. Total por clasificacion 2.
        /// 2. Total de utilidad por clasificacion 2.
        /// </summary>
        public DataTable LeerCancelRecZUtilidadCla2(int idsucursal, int idterminal, int idcortez)
        {
            StringBuilder sentencia = new StringBuilder();
            sentencia.AppendLine("SELECT ");
            // The columns match LeerArticulosZUtilidadCla2, but the lines come from cortes1 and
            // are grouped by level 2 only.
            sentencia.AppendLine("SUM(cor_cantidadunidades) AS cor_cantidadunidades, ");
            sentencia.AppendLine("SUM(cor_importe) AS cor_importe, ");
            sentencia.AppendLine("SUM(cor_cantidadunidades * cor_costo) AS cor_costo, ");
            sentencia.AppendLine("SUM(cor_importe - (cor_cantidadunidades * cor_costo)) AS cor_utilidad, ");
            sentencia.AppendLine("cor_idfiltro2 ");
            // No joins, so level-2 ids without a name row still appear.
            sentencia.AppendLine("FROM cortes1 ");
            // These fragments are appended without line breaks. The trailing space in each one
            // keeps the clauses apart when they are joined.
            sentencia.AppendFormat("WHERE cor_idsucursal = {0} ", idsucursal);
            sentencia.AppendFormat("AND cor_idterminal = {0} ", idterminal);
            sentencia.AppendFormat("AND cor_idcortez = {0} ", idcortez);
            sentencia.AppendLine("GROUP BY ");
            // No ORDER BY, so the order of the groups is left to the database.
            sentencia.AppendLine("cor_idfiltro2;");
            return ClassC.LeerTablaLocal(sentencia.ToString());
        }

        /// <summary>
        /// A terminal of 0 or less includes every terminal of the branch.
        /// </summary>
        public DataTable LeerCancelRecZstx12(
            int idarticulo,
            int idsucursal,
            int idterminal,
            int idcortez,
            int idcla1,
            int idcla2)
        {
            // One article of one closing and classification pair from the cancellation lines.
            string sentencia = "SELECT ";
            sentencia = sentencia + "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            sentencia = sentencia + "SUM(cor_importe) AS cor_importe, ";
            sentencia = sentencia + "cor_idsucursal, ";
            sentencia = sentencia + "cor_idarticulo, ";
            sentencia = sentencia + "cor_nombrearticulo ";
            sentencia = sentencia + "FROM cortes1 ";
            sentencia = sentencia + "WHERE cor_idcortez = " + idcortez.ToString();
            sentencia = sentencia + " AND cor_idsucursal = " + idsucursal.ToString();
            sentencia = sentencia + " AND cor_idfiltro1 = " + idcla1.ToString();
            sentencia = sentencia + " AND cor_idfiltro2 = " + idcla2.ToString();
            // A single article id is required, so the result has at most one group per branch,
            // article and name.
            sentencia = sentencia + " AND cor_idarticulo = " + idarticulo.ToString();
            if (idterminal > 0)
            {
                sentencia = sentencia + " AND cor_idterminal = " + idterminal.ToString();
            }
            sentencia = sentencia + " GROUP BY ";
            sentencia = sentencia + " cor_idsucursal, ";
            sentencia = sentencia + " cor_idarticulo, ";
            sentencia = sentencia + " cor_nombrearticulo ";
            sentencia = sentencia + " ORDER BY ";
            sentencia = sentencia + " cor_importe DESC";
            return ClassC.LeerTablaLocal(sentencia);
        }

        #endregion

        #region CORTE DETALLE DEVOLUCIONES DE ARTICULOS

        public decimal LeerDevArtCla2Total(
            int idsucursal,
            int idterminal,
            int idcortez,
            int idcla2,
            int reembolso)
        {
            // Same query as LeerCancelRecCla2Total, run against cortes2, the table this region
            // uses for article returns.
            string sentencia = "SELECT ";
            sentencia = sentencia + "ISNULL(SUM(cor_importem1), 0) AS cor_importem1 ";
            sentencia = sentencia + "FROM cortes2 ";
            sentencia = sentencia + "WHERE cor_idcortez = " + idcortez.ToString();
            sentencia = sentencia + " AND cor_idsucursal = " + idsucursal.ToString();
            sentencia = sentencia + " AND cor_idterminal = " + idterminal.ToString();
            sentencia = sentencia + " AND cor_idfiltro2 = " + idcla2.ToString();
            sentencia = sentencia + " AND cor_reembolso = " + reembolso.ToString();
            return ClassC.LeerDecimalLocal(sentencia);
        }

        /// <summary>
        /// 1. Total por clasificacion 2.
        /// 2. Total de utilidad por clasificacion 2.
        /// </summary>
        public DataTable LeerDevArtZUtilidadCla2(int idsucursal, int idterminal, int idcortez)
        {
            // Same profit-by-level-2 shape as the cancellation version, over cortes2.
            StringBuilder sentencia = new StringBuilder();
            sentencia.AppendLine("SELECT ");
            sentencia.AppendLine("SUM(cor_cantidadunidades) AS cor_cantidadunidades, ");
            sentencia.AppendLine("SUM(cor_importe) AS cor_importe, ");
            sentencia.AppendLine("SUM(cor_cantidadunidades * cor_costo) AS cor_costo, ");
            sentencia.AppendLine("SUM(cor_importe - (cor_cantidadunidades * cor_costo)) AS cor_utilidad, ");
            sentencia.AppendLine("cor_idfiltro2 ");
            // Reading cortes2 instead of cortes1 is the only difference from
            // LeerCancelRecZUtilidadCla2.
            sentencia.AppendLine("FROM cortes2 ");
            sentencia.AppendFormat("WHERE cor_idsucursal = {0} ", idsucursal);
            sentencia.AppendFormat("AND cor_idterminal = {0} ", idterminal);
            sentencia.AppendFormat("AND cor_idcortez = {0} ", idcortez);
            sentencia.AppendLine("GROUP BY ");
            sentencia.AppendLine("cor_idfiltro2;");
            return ClassC.LeerTablaLocal(sentencia.ToString());
        }

        public DataTable LeerDevArtZstx12(
            int idarticulo,
            int idsucursal,
            int idterminal,
            int idcortez,
            int idcla1,
            int idcla2)
        {
            // Same single-article query as LeerCancelRecZstx12, over cortes2.
            string sentencia = "SELECT ";
            sentencia = sentencia + "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            sentencia = sentencia + "SUM(cor_importe) AS cor_importe, ";
            sentencia = sentencia + "cor_idsucursal, ";
            sentencia = sentencia + "cor_idarticulo, ";
            sentencia = sentencia + "cor_nombrearticulo ";
            sentencia = sentencia + "FROM cortes2 ";
            sentencia = sentencia + "WHERE cor_idcortez = " + idcortez.ToString();
            sentencia = sentencia + " AND cor_idsucursal = " + idsucursal.ToString();
            sentencia = sentencia + " AND cor_idfiltro1 = " + idcla1.ToString();
            sentencia = sentencia + " AND cor_idfiltro2 = " + idcla2.ToString();
            sentencia = sentencia + " AND cor_idarticulo = " + idarticulo.ToString();
            // A terminal of 0 or less includes every terminal of the branch.
            if (idterminal > 0)
            {
                sentencia = sentencia + " AND cor_idterminal = " + idterminal.ToString();
            }
            sentencia = sentencia + " GROUP BY ";
            sentencia = sentencia + " cor_idsucursal, ";
            sentencia = sentencia + " cor_idarticulo, ";
            sentencia = sentencia + " cor_nombrearticulo ";
            sentencia = sentencia + " ORDER BY ";
            sentencia = sentencia + " cor_importe DESC";
            return ClassC.LeerTablaLocal(sentencia);
        }

        #endregion

        #region CORTES INGRESOS POR FMA PAGO Y MONEDA SERVICIO

        /// <summary>
        /// Income per payment method for one closing. The method name comes from the
        /// zzcat33formadepago catalog, and ISNULL turns an empty sum into 0.
        /// </summary>
        public DataTable LeerCortesServicio(int idsucursal, int idterminal, int idcortez, string conexion)
        {
            StringBuilder sentencia = new StringBuilder();
            sentencia.AppendLine("SELECT ");
            sentencia.AppendLine("cat_descripcioninterna, ");
            sentencia.AppendLine("ISNULL(SUM(cors_importem1), 0) AS cors_importem1 ");
            sentencia.AppendLine("FROM cortesservicios ");
            // The inner join drops payment rows whose method id is missing from the catalog.
            sentencia.AppendLine("INNER JOIN zzcat33formadepago ");
            sentencia.AppendLine("ON cors_idformapago = cat_id ");
            sentencia.AppendFormat("WHERE cors_idsucursal = {0} ", idsucursal).AppendLine();
            sentencia.AppendFormat("AND cors_idterminal = {0} ", idterminal).AppendLine();
            sentencia.AppendFormat("AND cors_idcortez = {0} ", idcortez).AppendLine();
            // Grouped by description only, so two method ids that share a description are summed
            // together.
            sentencia.AppendLine("GROUP BY cat_descripcioninterna;");
            // conexion selects the database, so this can read a closing stored elsewhere than the
            // local database.
            return ClassC.LeerDataTable(sentencia.ToString(), conexion);
        }

        #endregion

        #region CORTES INGRESOS POR FMA PAGO Y MONEDA SERVICIO LIBRES

        /// <summary>
        /// Only rows with sl_status = 1 are counted.
        /// </summary>
        public DataTable LeerCortesServicioLibre(int idsucursal, int idterminal, int idcortez, string conexion)
        {
            StringBuilder sentencia = new StringBuilder();
            sentencia.AppendLine("SELECT ");
            sentencia.AppendLine("cat_descripcioninterna, ");
            // ISNULL returns 0 for a group whose amounts are all null.
            sentencia.AppendLine("ISNULL(SUM(sl_importem1), 0) AS sl_importem1 ");
            sentencia.AppendLine("FROM cortesxservicioslibres ");
            sentencia.AppendLine("INNER JOIN zzcat33formadepago ");
            // Joined to the same payment catalog as LeerCortesServicio.
            sentencia.AppendLine("ON sl_idformapago = cat_id ");
            sentencia.AppendLine("WHERE sl_status = 1 ");
            sentencia.AppendFormat("AND sl_idsucursal = {0} ", idsucursal).AppendLine();
            sentencia.AppendFormat("AND sl_idterminal = {0} ", idterminal).AppendLine();
            sentencia.AppendFormat("AND sl_idcortez = {0} ", idcortez).AppendLine();
            sentencia.AppendLine("GROUP BY cat_descripcioninterna;");
            // Runs on the given connection, like LeerCortesServicio.
            return ClassC.LeerDataTable(sentencia.ToString(), conexion);
        }

        #endregion

        #region CORTES IMPUESTOS

        /// <summary>
        /// Tax totals per level-1 classification and tax, with base, accumulated base, transferred
        /// amount and total summed.
        /// </summary>
        public DataTable LeerCla1ImpuestosZ(int idcortez)
        {
            string sentencia = "SELECT ";
            // One row per level-1 classification and tax.
            sentencia = sentencia + "cori_idcla1, ";
            sentencia = sentencia + "cori_idimpuesto, ";
            sentencia = sentencia + "cori_impuesto, ";
            sentencia = sentencia + "SUM(cori_basem1) AS cori_basem1, ";
            sentencia = sentencia + "SUM(cori_baseacumuladom1) AS cori_baseacumuladom1, ";
            sentencia = sentencia + "SUM(cori_trasladom1) AS cori_trasladom1, ";
            sentencia = sentencia + "SUM(cori_totalm1) AS cori_totalm1 ";
            sentencia = sentencia + "FROM cortesivasimpuestos ";
            // Scoped to the closing id only.
            sentencia = sentencia + "WHERE cori_idcortez = " + idcortez.ToString();
            sentencia = sentencia + " GROUP BY ";
            sentencia = sentencia + " cori_idcla1, ";
            sentencia = sentencia + " cori_idimpuesto, ";
            sentencia = sentencia + " cori_impuesto ";
            sentencia = sentencia + " ORDER BY ";
            sentencia = sentencia + " cori_idcla1 ASC, ";
            // Ordered by classification and then by tax id, so each classification's taxes sit
            // together.
            sentencia = sentencia + " cori_idimpuesto ASC";
            return ClassC.LeerTablaLocal(sentencia);
        }

        /// <summary>
        /// Adds level 2 to the grouping, giving one row per classification pair and tax.
        /// </summary>
        public DataTable LeerCla2ImpuestosZ(int idcortez)
        {
            string sentencia = "SELECT ";
            sentencia = sentencia + "cori_idcla1, ";
            sentencia = sentencia + "cori_idcla2, ";
            sentencia = sentencia + "cori_idimpuesto, ";
            sentencia = sentencia + "cori_impuesto, ";
            sentencia = sentencia + "SUM(cori_basem1) AS cori_basem1, ";
            sentencia = sentencia + "SUM(cori_baseacumuladom1) AS cori_baseacumuladom1, ";
            sentencia = sentencia + "SUM(cori_trasladom1) AS cori_trasladom1, ";
            sentencia = sentencia + "SUM(cori_totalm1) AS cori_totalm1 ";
            sentencia = sentencia + "FROM cortesivasimpuestos ";
            sentencia = sentencia + "WHERE cori_idcortez = " + idcortez.ToString();
            sentencia = sentencia + " GROUP BY ";
            sentencia = sentencia + " cori_idcla1, ";
            sentencia = sentencia + " cori_idcla2, ";
            sentencia = sentencia + " cori_idimpuesto, ";
            sentencia = sentencia + " cori_impuesto ";
            sentencia = sentencia + " ORDER BY ";
            sentencia = sentencia + " cori_idcla1 ASC, ";
            // Ordered by level 1 and then level 2. The tax order within a pair is left to the
            // database.
            sentencia = sentencia + " cori_idcla2 ASC";
            return ClassC.LeerTablaLocal(sentencia);
        }

        /// <summary>
        /// Totals per tax across all classifications of the closing. There is no ORDER BY.
        /// </summary>
        public DataTable LeerImpuestosZTotal(int idcortez)
        {
            string sentencia = "SELECT ";
            sentencia = sentencia + "cori_idimpuesto, ";
            sentencia = sentencia + "cori_impuesto, ";
            sentencia = sentencia + "SUM(cori_basem1) AS cori_basem1, ";
            sentencia = sentencia + "SUM(cori_baseacumuladom1) AS cori_baseacumuladom1, ";
            sentencia = sentencia + "SUM(cori_trasladom1) AS cori_trasladom1, ";
            sentencia = sentencia + "SUM(cori_totalm1) AS cori_totalm1 ";
            sentencia = sentencia + "FROM cortesivasimpuestos ";
            sentencia = sentencia + "WHERE cori_idcortez = " + idcortez.ToString();
            sentencia = sentencia + " GROUP BY ";
            sentencia = sentencia + " cori_idimpuesto, ";
            sentencia = sentencia + " cori_impuesto ";
            return ClassC.LeerTablaLocal(sentencia);
        }

        /// <summary>
        /// Taxes limited to the listed tickets. An empty or invalid list returns no rows.
        /// </summary>
        public DataTable LeerImpuestosZTotal2(int idcortez, string idtickets)
        {
            string sentencia = "SELECT ";
            sentencia = sentencia + "cori_idimpuesto, ";
            sentencia = sentencia + "cori_impuesto, ";
            sentencia = sentencia + "SUM(cori_basem1) AS cori_basem1, ";
            sentencia = sentencia + "SUM(cori_baseacumuladom1) AS cori_baseacumuladom1, ";
            sentencia = sentencia + "SUM(cori_trasladom1) AS cori_trasladom1, ";
            sentencia = sentencia + "SUM(cori_totalm1) AS cori_totalm1 ";
            sentencia = sentencia + "FROM cortesivasimpuestos ";
            sentencia = sentencia + "WHERE cori_idcortez = " + idcortez.ToString();
            // ListaEnteros turns "10, 11" into IN(10,11).
            sentencia = sentencia + " AND cori_idticket IN(" + ListaEnteros(idtickets) + ") ";
            sentencia = sentencia + " GROUP BY ";
            sentencia = sentencia + " cori_idimpuesto, ";
            sentencia = sentencia + " cori_impuesto ";
            return ClassC.LeerTablaLocal(sentencia);
        }

        /// <summary>
        /// Builds the same query as LeerImpuestosZTotal.
        /// </summary>
        public DataTable LeerImpuestosZTotalii(int idcortez)
        {
            string sentencia = "SELECT ";
            sentencia = sentencia + "cori_idimpuesto, ";
            sentencia = sentencia + "cori_impuesto, ";
            sentencia = sentencia + "SUM(cori_basem1) AS cori_basem1, ";
            sentencia = sentencia + "SUM(cori_baseacumuladom1) AS cori_baseacumuladom1, ";
            sentencia = sentencia + "SUM(cori_trasladom1) AS cori_trasladom1, ";
            sentencia = sentencia + "SUM(cori_totalm1) AS cori_totalm1 ";
            sentencia = sentencia + "FROM cortesivasimpuestos ";
            sentencia = sentencia + "WHERE cori_idcortez = " + idcortez.ToString();
            sentencia = sentencia + " GROUP BY ";
            sentencia = sentencia + " cori_idimpuesto, ";
            sentencia = sentencia + " cori_impuesto ";
            return ClassC.LeerTablaLocal(sentencia);
        }

        /// <summary>
        /// Reads the cancellation tax table cortes1ivasimpuestos, filtered by reembolso. Returns no
        /// accumulated-base column.
        /// </summary>
        public DataTable LeerImpuestosCRzTotalii(int idcortez, int reembolso)
        {
            string sentencia = "SELECT ";
            sentencia = sentencia + "cori_idimpuesto, ";
            sentencia = sentencia + "cori_impuesto, ";
            sentencia = sentencia + "SUM(cori_basem1) AS cori_basem1, ";
            sentencia = sentencia + "SUM(cori_trasladom1) AS cori_trasladom1, ";
            sentencia = sentencia + "SUM(cori_totalm1) AS cori_totalm1 ";
            sentencia = sentencia + "FROM cortes1ivasimpuestos ";
            sentencia = sentencia + "WHERE cori_idcortez = " + idcortez.ToString();
            // reembolso is compared exactly as passed in.
            sentencia = sentencia + " AND cori_reembolso = " + reembolso.ToString();
            sentencia = sentencia + " GROUP BY ";
            sentencia = sentencia + " cori_idimpuesto, ";
            sentencia = sentencia + " cori_impuesto ";
            return ClassC.LeerTablaLocal(sentencia);
        }

        /// <summary>
        /// Same shape as the cancellation version, but reads the article return tax table
        /// cortes2ivasimpuestos.
        /// </summary>
        public DataTable LeerImpuestosDAzTotalii(int idcortez, int reembolso)
        {
            string sentencia = "SELECT ";
            sentencia = sentencia + "cori_idimpuesto, ";
            sentencia = sentencia + "cori_impuesto, ";
            sentencia = sentencia + "SUM(cori_basem1) AS cori_basem1, ";
            sentencia = sentencia + "SUM(cori_trasladom1) AS cori_trasladom1, ";
            sentencia = sentencia + "SUM(cori_totalm1) AS cori_totalm1 ";
            sentencia = sentencia + "FROM cortes2ivasimpuestos ";
            sentencia = sentencia + "WHERE cori_idcortez = " + idcortez.ToString();
            // reembolso is compared exactly as passed in, as in the cancellation version.
            sentencia = sentencia + " AND cori_reembolso = " + reembolso.ToString();
            sentencia = sentencia + " GROUP BY ";
            sentencia = sentencia + " cori_idimpuesto, ";
            sentencia = sentencia + " cori_impuesto ";
            return ClassC.LeerTablaLocal(sentencia);
        }

        #endregion

        #region CORTES FORMA DE PAGO DETALLE VENTA

        /// <summary>
        /// Sum in cortesformapago.corf_cantidadm1 for one payment method. With no rows, SUM gives
        /// NULL and the result is whatever LeerDecimalLocal returns for it.
        /// </summary>
        public decimal LeerFormaPagoZ(int idcortez, int idfp)
        {
            string sentencia = "SELECT ";
            sentencia = sentencia + "SUM(corf_cantidadm1) AS corf_cantidadm1 ";
            sentencia = sentencia + "FROM cortesformapago ";
            sentencia = sentencia + "WHERE corf_idcortez = " + idcortez.ToString();
            // Scoped to one closing and one method, across every currency.
            sentencia = sentencia + " AND corf_idformapago = " + idfp.ToString();
            return ClassC.LeerDecimalLocal(sentencia);
        }

        /// <summary>
        /// Breaks one payment method down by currency, showing both the amount as entered and the
        /// amount in corf_cantidadm1.
        /// </summary>
        public DataTable LeerFormaPagoZMostrar(int idcortez, int idfp)
        {
            string sentencia = "SELECT ";
            sentencia = sentencia + "SUM(corf_cantidad) AS corf_cantidad, ";
            sentencia = sentencia + "SUM(corf_cantidadm1) AS corf_cantidadm1, ";
            sentencia = sentencia + "corf_idformapago, ";
            sentencia = sentencia + "corf_idmoneda, ";
            sentencia = sentencia + "cat_descripcioninterna, ";
            sentencia = sentencia + "mon_descripcion ";
            sentencia = sentencia + "FROM cortesformapago ";
            sentencia = sentencia + "INNER JOIN zzcat33formadepago ";
            sentencia = sentencia + "ON corf_idformapago = cat_id ";
            sentencia = sentencia + "INNER JOIN zzmonedas ";
            // The currency join drops rows whose currency is missing from zzmonedas.
            sentencia = sentencia + "ON corf_idmoneda = mon_id ";
            sentencia = sentencia + " WHERE corf_idcortez = " + idcortez.ToString();
            // Only the requested method is shown, with one row per currency.
            sentencia = sentencia + " AND corf_idformapago = " + idfp.ToString();
            sentencia = sentencia + " GROUP BY ";
            sentencia = sentencia + " corf_idmoneda, ";
            sentencia = sentencia + " mon_descripcion, ";
            sentencia = sentencia + " corf_idformapago, ";
            sentencia = sentencia + " cat_descripcioninterna";

            return ClassC.LeerTablaLocal(sentencia);
        }

        /// <summary>
        /// Every method and currency of the closing, with only the converted amount.
        /// </summary>
        public DataTable LeerFormaPagoZMostrarTodas(int idcortez)
        {
            string sentencia = "SELECT ";
            sentencia = sentencia + "SUM(corf_cantidadm1) AS corf_cantidadm1, ";

            sentencia = sentencia + "corf_idformapago, ";
            sentencia = sentencia + "corf_idmoneda, ";
            sentencia = sentencia + "cat_descripcioninterna, ";
            sentencia = sentencia + "mon_descripcion ";
            sentencia = sentencia + "FROM cortesformapago ";
            sentencia = sentencia + "INNER JOIN zzcat33formadepago ";
            sentencia = sentencia + "ON corf_idformapago = cat_id ";
            sentencia = sentencia + "INNER JOIN zzmonedas ";
            sentencia = sentencia + "ON corf_idmoneda = mon_id ";
            sentencia = sentencia + " WHERE corf_idcortez = " + idcortez.ToString();
            // Grouped by method and then currency, so one method paid in two currencies gives two
            // rows.
            sentencia = sentencia + " GROUP BY ";
            sentencia = sentencia + " corf_idformapago, ";
            sentencia = sentencia + " cat_descripcioninterna, ";
            sentencia = sentencia + " corf_idmoneda, ";
            sentencia = sentencia + " mon_descripcion ";

            return ClassC.LeerTablaLocal(sentencia);
        }

        /// <summary>
        /// Single total for every method except the requested one and the fixed codes.
        /// </summary>
        public decimal LeerFormaPagoZOtros(int idcortez, int idfp)
        {
            string sentencia = "SELECT ";
            sentencia = sentencia + "SUM(corf_cantidadm1) AS corf_cantidadm1 ";
            sentencia = sentencia + "FROM cortesformapago ";
            sentencia = sentencia + "WHERE corf_idcortez = " + idcortez.ToString();
            // Excludes the requested method together with the fixed codes 9001 to 9007, so those
            // codes never count as other methods.
            sentencia = sentencia + " AND corf_idformapago NOT IN(" + idfp.ToString() + ",9001,9002,9003,9004,9005,9006,9007)";
            return ClassC.LeerDecimalLocal(sentencia);
        }

        /// <summary>
        /// The same exclusions as LeerFormaPagoZOtros, broken down by method and currency.
        /// </summary>
        public DataTable LeerFormaPagoZOtrosMostrar(int idcortez, int idfp)
        {
            string sentencia = "SELECT ";
            sentencia = sentencia + "SUM(corf_cantidadm1) AS corf_cantidadm1, ";
            sentencia = sentencia + "corf_idformapago, ";
            sentencia = sentencia + "corf_idmoneda, ";
            sentencia = sentencia + "cat_descripcioninterna, ";
            sentencia = sentencia + "mon_descripcion ";
            sentencia = sentencia + "FROM cortesformapago ";
            sentencia = sentencia + "INNER JOIN zzcat33formadepago ";
            sentencia = sentencia + "ON corf_idformapago = cat_id ";
            sentencia = sentencia + "INNER JOIN zzmonedas ";
            sentencia = sentencia + "ON corf_idmoneda = mon_id ";
            sentencia = sentencia + " WHERE corf_idcortez = " + idcortez.ToString();
            sentencia = sentencia + " AND corf_idformapago NOT IN(" + idfp.ToString() + ",9001,9002,9003,9004,9005,9006,9007)";
            sentencia = sentencia + " GROUP BY ";
            sentencia = sentencia + " corf_idformapago, ";
            sentencia = sentencia + " cat_descripcioninterna, ";
            sentencia = sentencia + " corf_idmoneda, ";
            sentencia = sentencia + " mon_descripcion";
            return ClassC.LeerTablaLocal(sentencia);
        }

        /// <summary>
        /// Station-scoped and read from dbname. No method codes are excluded, so 9001 to 9007 are
        /// included.
        /// </summary>
        public decimal LeerFormaPagoZTotal(int idsucursal, int idterminal, int idcortez, string dbname)
        {
            StringBuilder sentencia = new StringBuilder();
            sentencia.AppendLine("SELECT ");
            sentencia.AppendLine("SUM(corf_cantidadm1) AS corf_cantidadm1 ");
            sentencia.AppendLine("FROM cortesformapago ");
            sentencia.AppendFormat("WHERE corf_idsucursal = {0} ", idsucursal).AppendLine();
            sentencia.AppendFormat("AND corf_idterminal = {0} ", idterminal).AppendLine();
            sentencia.AppendFormat("AND corf_idcortez = {0};", idcortez).AppendLine();
            // LeerDataDecimal runs the text on dbname.
            return ClassC.LeerDataDecimal(sentencia.ToString(), dbname);
        }

        /// <summary>
        /// Only positive amounts are summed, and the fixed codes 9001 to 9007 are excluded.
        /// Math.Abs makes the returned value non-negative.
        /// </summary>
        public decimal LeerFormaPagoContadoZTotalPositivo(int idcortez)
        {
            string sentencia = "SELECT ";
            sentencia = sentencia + "SUM(corf_cantidadm1) AS corf_cantidadm1 ";
            sentencia = sentencia + "FROM cortesformapago ";
            // Lines of 100 and -30 give 100, because the negative line is filtered out before
            // summing.
            sentencia = sentencia + "WHERE corf_cantidadm1 > 0 ";
            sentencia = sentencia + " AND corf_idcortez = " + idcortez.ToString();
            sentencia = sentencia + " AND corf_idformapago NOT IN(9001,9002,9003,9004,9005,9006,9007)";
            // Math.Abs leaves the positive sum as it is.
            return Math.Abs(ClassC.LeerDecimalLocal(sentencia));
        }

        /// <summary>
        /// Includes negative amounts, so returns net against sales. The absolute value is returned,
        /// so a net of -50 comes back as 50.
        /// </summary>
        public decimal LeerFormaPagoContadoZTotal(int idcortez)
        {
            // Lines of 100 and -30 give 70.
            string sentencia = "SELECT ";
            sentencia = sentencia + "SUM(corf_cantidadm1) AS corf_cantidadm1 ";
            sentencia = sentencia + "FROM cortesformapago ";
            sentencia = sentencia + "WHERE corf_idcortez = " + idcortez.ToString();
            sentencia = sentencia + " AND corf_idformapago NOT IN(9001,9002,9003,9004,9005,9006,9007)";
            return Math.Abs(ClassC.LeerDecimalLocal(sentencia));
        }

        /// <summary>
        /// Positive amounts of one method only. The fixed codes are not excluded, so any method id
        /// can be asked for.
        /// </summary>
        public decimal LeerFPContadoZTotalPositivo(int idcortez, int idfp)
        {
            string sentencia = "SELECT ";
            sentencia = sentencia + "SUM(corf_cantidadm1) AS corf_cantidadm1 ";
            sentencia = sentencia + "FROM cortesformapago ";
            sentencia = sentencia + "WHERE corf_cantidadm1 > 0 ";
            sentencia = sentencia + " AND corf_idcortez = " + idcortez.ToString();
            sentencia = sentencia + " AND corf_idformapago = " + idfp.ToString();
            // Math.Abs on a sum of positive amounts leaves it unchanged.
            return Math.Abs(ClassC.LeerDecimalLocal(sentencia));
        }

        /// <summary>
        /// Sums the original-currency column corf_cantidad, not the converted one, for one method
        /// and one currency, counting only positive amounts.
        /// </summary>
        public decimal LeerFPContadoZTotPosMoneda(int idcortez, int idfp, int idmoneda)
        {
            string sentencia = "SELECT ";
            sentencia = sentencia + "SUM(corf_cantidad) AS corf_cantidad ";
            sentencia = sentencia + "FROM cortesformapago ";
            sentencia = sentencia + "WHERE corf_cantidad > 0 ";
            sentencia = sentencia + " AND corf_idcortez = " + idcortez.ToString();
            sentencia = sentencia + " AND corf_idformapago = " + idfp.ToString();
            sentencia = sentencia + " AND corf_idmoneda = " + idmoneda.ToString();
            // The raw result is returned without Math.Abs, unlike the other positive-only totals.
            return ClassC.LeerDecimalLocal(sentencia);
        }

        #region MONEDAS EXTRANJERAS CORTE Z

        /// <summary>
        /// Shared SQL for the per-method totals below. Those wrappers differ only in the idfp their
        /// callers pass.
        /// </summary>
        public string LeerFormaPagoZTotalBase(int idcortez, int idfp)
        {
            // {0} receives the closing id and {1} the method id. The text ends with a semicolon.
            return string.Format(
                "SELECT " +
                "SUM(corf_cantidadm1) AS corf_cantidadm1 " +
                "FROM cortesformapago " +
                "WHERE corf_idcortez = {0} " +
                " AND corf_idformapago = {1}; ",
            idcortez, idfp);
        }

        /// <summary>
        /// Each wrapper below has the same body, so only the idfp the caller passes decides which
        /// method is summed.
        /// </summary>
        public decimal LeerFormaPagoCreditoZTotal(int idcortez, int idfp)
        {
            string sentencia = LeerFormaPagoZTotalBase(idcortez, idfp);
            return ClassC.LeerDecimalLocal(sentencia);
        }

        public decimal LeerFormaPagoApartadoZTotal(int idcortez, int idfp)
        {
            string sentencia = LeerFormaPagoZTotalBase(idcortez, idfp);
            return ClassC.LeerDecimalLocal(sentencia);
        }

        public decimal LeerFormaPagoDomicilioZTotal(int idcortez, int idfp)
        {
            string sentencia = LeerFormaPagoZTotalBase(idcortez, idfp);
            return ClassC.LeerDecimalLocal(sentencia);
        }

        public decimal LeerFormaPagoAfavorZTotal(int idcortez, int idfp)
        {
            string sentencia = LeerFormaPagoZTotalBase(idcortez, idfp);
            return ClassC.LeerDecimalLocal(sentencia);
        }

        public decimal LeerFormaPagoCredencialZTotal(int idcortez, int idfp)
        {
            string sentencia = LeerFormaPagoZTotalBase(idcortez, idfp);
            return ClassC.LeerDecimalLocal(sentencia);
        }

        public decimal LeerFormaPagoBoletoZTotal(int idcortez, int idfp)
        {
            string sentencia = LeerFormaPagoZTotalBase(idcortez, idfp);
            return ClassC.LeerDecimalLocal(sentencia);
        }

        /// <summary>
        /// A caller passing the same idfp to any wrapper gets the same number.
        /// </summary>
        public decimal LeerFormaPagoDepositoZTotal(int idcortez, int idfp)
        {
            string sentencia = LeerFormaPagoZTotalBase(idcortez, idfp);
            return ClassC.LeerDecimalLocal(sentencia);
        }

        #endregion

        #endregion

        #region CORTES FORMA DE PAGO DETALLE CANCELACION, RECARGAS Y SERVICIOS

        /// <summary>
        /// Total of cancellations, top-ups and services for one station and closing with the given
        /// reembolso value, read from the named database.
        /// </summary>
        public decimal LeerCRzTotal(int idsucursal, int idterminal, int idcortez, int reembolso, string dbname)
        {
            StringBuilder sentencia = new StringBuilder();
            sentencia.AppendLine("SELECT ");
            // There is no ISNULL here, unlike LeerDAzTotal, so an empty match yields whatever
            // LeerDataDecimal returns for NULL.
            sentencia.AppendLine("SUM(corf_cantidadm1) AS corf_cantidadm1 ");
            sentencia.AppendLine("FROM cortes1formapago ");
            sentencia.AppendFormat("WHERE corf_idsucursal = {0} ", idsucursal).AppendLine();
            sentencia.AppendFormat("AND corf_idterminal = {0} ", idterminal).AppendLine();
            sentencia.AppendFormat("AND corf_idcortez = {0} ", idcortez).AppendLine();
            sentencia.AppendFormat("AND corf_reembolso = {0};", reembolso).AppendLine();
            // Runs on the named connection, not necessarily the local one.
            return ClassC.LeerDataDecimal(sentencia.ToString(), dbname);
        }

        /// <summary>
        /// Per-method breakdown for one closing and reembolso value, with method names from the
        /// catalog.
        /// </summary>
        public DataTable LeerCRzMostrar(int idcortez, int reembolso)
        {
            string sentencia = "SELECT ";
            sentencia = sentencia + "SUM(corf_cantidadm1) AS corf_cantidadm1, ";
            sentencia = sentencia + "corf_idformapago, ";
            sentencia = sentencia + "cat_descripcioninterna ";
            sentencia = sentencia + "FROM cortes1formapago ";
            sentencia = sentencia + "INNER JOIN zzcat33formadepago ";
            sentencia = sentencia + "ON corf_idformapago = cat_id ";
            sentencia = sentencia + " WHERE corf_idcortez = " + idcortez.ToString();
            sentencia = sentencia + " AND corf_reembolso = " + reembolso.ToString();
            sentencia = sentencia + " GROUP BY ";
            // Grouped by method id and description, so each method gives one row.
            sentencia = sentencia + " corf_idformapago, ";
            sentencia = sentencia + " cat_descripcioninterna  ";

            return ClassC.LeerTablaLocal(sentencia);
        }

        /// <summary>
        /// Same total as LeerCRzTotal, narrowed to one payment method.
        /// </summary>
        public decimal LeerCRzTotalArqueo(
            int idsucursal,
            int idterminal,
            int idcortez,
            int reembolso,
            int idformapago,
            string dbname)
        {
            StringBuilder sentencia = new StringBuilder();
            sentencia.AppendLine("SELECT ");
            sentencia.AppendLine("SUM(corf_cantidadm1) AS corf_cantidadm1 ");
            sentencia.AppendLine("FROM cortes1formapago ");
            // The method is the first condition, followed by station, closing and reembolso.
            sentencia.AppendFormat("WHERE corf_idformapago = {0} ", idformapago).AppendLine();
            sentencia.AppendFormat("AND corf_idsucursal = {0} ", idsucursal).AppendLine();
            sentencia.AppendFormat("AND corf_idterminal = {0} ", idterminal).AppendLine();
            sentencia.AppendFormat("AND corf_idcortez = {0} ", idcortez).AppendLine();
            sentencia.AppendFormat("AND corf_reembolso = {0};", reembolso).AppendLine();
            return ClassC.LeerDataDecimal(sentencia.ToString(), dbname);
        }

        /// <summary>
        /// Counts only rows with corf_idticket = 0.
        /// </summary>
        public decimal LeerCRzTotalFG(int idcortez, int reembolso)
        {
            string sentencia = "SELECT ";
            sentencia = sentencia + "SUM(corf_cantidadm1) AS corf_cantidadm1 ";
            sentencia = sentencia + "FROM cortes1formapago ";
            sentencia = sentencia + "WHERE corf_idticket = 0 ";
            sentencia = sentencia + " AND corf_idcortez = " + idcortez.ToString();
            sentencia = sentencia + " AND corf_reembolso = " + reembolso.ToString();
            return ClassC.LeerDecimalLocal(sentencia);
        }

        /// <summary>
        /// Local total for one method and reembolso value, matched by closing id only.
        /// </summary>
        public decimal LeerCRz(int idcortez, int idfp, int reembolso)
        {
            string sentencia = "SELECT ";
            sentencia = sentencia + "SUM(corf_cantidadm1) AS corf_cantidadm1 ";
            sentencia = sentencia + "FROM cortes1formapago ";
            sentencia = sentencia + "WHERE corf_idcortez = " + idcortez.ToString();
            sentencia = sentencia + " AND corf_idformapago = " + idfp.ToString();
            sentencia = sentencia + " AND corf_reembolso = " + reembolso.ToString();
            return ClassC.LeerDecimalLocal(sentencia);
        }

        #endregion

        #region CORTES FORMA DE PAGO DETALLE DEVOLUCIONES DE ARTICULO 

        /// <summary>
        /// ISNULL makes the sum 0 when there are no return rows.
        /// </summary>
        public decimal LeerDAzTotal(int idsucursal, int idterminal, int idcortez, int reembolso, string dbname)
        {
            StringBuilder sentencia = new StringBuilder();
            sentencia.AppendLine("SELECT ");
            sentencia.AppendLine("ISNULL(SUM(corf_cantidadm1), 0) AS corf_cantidadm1 ");
            sentencia.AppendLine("FROM cortes2formapago ");
            sentencia.AppendFormat("WHERE corf_idsucursal = {0} ", idsucursal).AppendLine();
            sentencia.AppendFormat("AND corf_idterminal = {0} ", idterminal).AppendLine();
            sentencia.AppendFormat("AND corf_idcortez = {0} ", idcortez).AppendLine();
            sentencia.AppendFormat("AND corf_reembolso = {0};", reembolso).AppendLine();
            return ClassC.LeerDataDecimal(sentencia.ToString(), dbname);
        }

        /// <summary>
        /// Per-method breakdown of the return amounts, the same shape as LeerCRzMostrar.
        /// </summary>
        public DataTable LeerDAzMostrar(int idcortez, int reembolso)
        {
            string sentencia = "SELECT ";
            sentencia = sentencia + "SUM(corf_cantidadm1) AS corf_cantidadm1, ";
            sentencia = sentencia + "corf_idformapago, ";
            sentencia = sentencia + "cat_descripcioninterna ";
            sentencia = sentencia + "FROM cortes2formapago ";
            sentencia = sentencia + "INNER JOIN zzcat33formadepago ";
            sentencia = sentencia + "ON corf_idformapago = cat_id ";
            sentencia = sentencia + " WHERE corf_idcortez = " + idcortez.ToString();
            sentencia = sentencia + " AND corf_reembolso = " + reembolso.ToString();
            sentencia = sentencia + " GROUP BY ";
            sentencia = sentencia + " corf_idformapago, ";
            sentencia = sentencia + " cat_descripcioninterna  ";

            return ClassC.LeerTablaLocal(sentencia);
        }

        /// <summary>
        /// Same as LeerDAzTotal, narrowed to one payment method.
        /// </summary>
        public decimal LeerDAzTotalArqueo(
            int idsucursal,
            int idterminal,
            int idcortez,
            int reembolso,
            int idformapago,
            string dbname)
        {
            StringBuilder sentencia = new StringBuilder();
            sentencia.AppendLine("SELECT ");
            // ISNULL makes a method with no return rows give 0.
            sentencia.AppendLine("ISNULL(SUM(corf_cantidadm1), 0) AS corf_cantidadm1 ");
            sentencia.AppendLine("FROM cortes2formapago ");
            sentencia.AppendFormat("WHERE corf_idformapago = {0} ", idformapago).AppendLine();
            sentencia.AppendFormat("AND corf_idsucursal = {0} ", idsucursal).AppendLine();
            sentencia.AppendFormat("AND corf_idterminal = {0} ", idterminal).AppendLine();
            sentencia.AppendFormat("AND corf_idcortez = {0} ", idcortez).AppendLine();
            sentencia.AppendFormat("AND corf_reembolso = {0};", reembolso).AppendLine();
            return ClassC.LeerDataDecimal(sentencia.ToString(), dbname);
        }

        /// <summary>
        /// Counts only return rows with corf_idticket = 0, like LeerCRzTotalFG.
        /// </summary>
        public decimal LeerDAzTotalFG(int idcortez, int reembolso)
        {
            string sentencia = "SELECT ";
            sentencia = sentencia + "SUM(corf_cantidadm1) AS corf_cantidadm1 ";
            sentencia = sentencia + "FROM cortes2formapago ";
            sentencia = sentencia + "WHERE corf_idticket = 0 ";
            sentencia = sentencia + " AND corf_idcortez = " + idcortez.ToString();
            sentencia = sentencia + " AND corf_reembolso = " + reembolso.ToString();
            return ClassC.LeerDecimalLocal(sentencia);
        }

        /// <summary>
        /// Per-method local total of returns, with ISNULL giving 0 when nothing matches.
        /// </summary>
        public decimal LeerDAz(int idcortez, int idfp, int reembolso)
        {
            string sentencia = "SELECT ";
            sentencia = sentencia + "ISNULL(SUM(corf_cantidadm1), 0) AS corf_cantidadm1 ";
            sentencia = sentencia + "FROM cortes2formapago ";
            sentencia = sentencia + "WHERE corf_idcortez = " + idcortez.ToString();
            sentencia = sentencia + " AND corf_idformapago = " + idfp.ToString();
            sentencia = sentencia + " AND corf_reembolso = " + reembolso.ToString();
            return ClassC.LeerDecimalLocal(sentencia);
        }

        #endregion

        #region CORTES ENTRADA DE DINERO

        /// <summary>
        /// Cash entries with esd_status = 1 only. The same status filter is used by the withdrawal,
        /// supplier and voucher readers below.
        /// </summary>
        public decimal LeerEntradaZ(int idcortez, int idfp)
        {
            string sentencia = "SELECT ";
            sentencia = sentencia + "SUM(esd_cantidadm1) AS esd_cantidadm1 ";
            sentencia = sentencia + "FROM cortesxentradasdedinero ";
            sentencia = sentencia + "WHERE esd_status = 1 ";
            sentencia = sentencia + " AND esd_idcortez = " + idcortez.ToString();
            sentencia = sentencia + " AND esd_idformapago = " + idfp.ToString();
            return ClassC.LeerDecimalLocal(sentencia);
        }

        /// <summary>
        /// Status-1 entries of every method added together.
        /// </summary>
        public decimal LeerEntradaZTotal(int idcortez)
        {
            string sentencia = "SELECT ";
            sentencia = sentencia + "SUM(esd_cantidadm1) AS esd_cantidadm1 ";
            sentencia = sentencia + "FROM cortesxentradasdedinero ";
            sentencia = sentencia + "WHERE esd_status = 1 ";
            sentencia = sentencia + " AND esd_idcortez = " + idcortez.ToString();
            return ClassC.LeerDecimalLocal(sentencia);
        }

        /// <summary>
        /// NOT IN with a single id acts like &lt;&gt;, so idfp 1 sums every other method.
        /// </summary>
        public decimal LeerEntradaZOtros(int idcortez, int idfp)
        {
            string sentencia = "SELECT ";
            sentencia = sentencia + "SUM(esd_cantidadm1) AS esd_cantidadm1 ";
            sentencia = sentencia + "FROM cortesxentradasdedinero ";
            sentencia = sentencia + "WHERE esd_status = 1 ";
            sentencia = sentencia + " AND esd_idcortez = " + idcortez.ToString();
            sentencia = sentencia + " AND esd_idformapago NOT IN(" + idfp.ToString() + ")";
            return ClassC.LeerDecimalLocal(sentencia);
        }

        /// <summary>
        /// Grouped by method id, method name and reason, so each distinct reason gives its own row.
        /// </summary>
        public DataTable LeerEntradaZMostrar(int idcortez)
        {
            string sentencia = "SELECT ";
            sentencia = sentencia + "SUM(esd_cantidadm1) AS esd_cantidadm1, ";
            sentencia = sentencia + "esd_idformapago, ";
            sentencia = sentencia + "esd_formapago, ";
            sentencia = sentencia + "esd_motivo ";
            sentencia = sentencia + "FROM cortesxentradasdedinero ";
            sentencia = sentencia + "WHERE esd_status = 1 ";
            sentencia = sentencia + " AND esd_idcortez = " + idcortez.ToString();
            sentencia = sentencia + " GROUP BY ";
            sentencia = sentencia + " esd_idformapago, ";
            sentencia = sentencia + " esd_formapago, ";
            sentencia = sentencia + " esd_motivo ";

            return ClassC.LeerTablaLocal(sentencia);
        }

        #endregion

        #region CORTES RETIRO DE DINERO

        /// <summary>
        /// Status-1 withdrawals for one method.
        /// </summary>
        public decimal LeerRetiroZ(int idcortez, int idfp)
        {
            string sentencia = "SELECT ";
            sentencia = sentencia + "SUM(esd_cantidadm1) AS esd_cantidadm1 ";
            sentencia = sentencia + "FROM cortesxretirosdedinero ";
            sentencia = sentencia + "WHERE esd_status = 1 ";
            sentencia = sentencia + " AND esd_idcortez = " + idcortez.ToString();
            sentencia = sentencia + " AND esd_idformapago = " + idfp.ToString();
            return ClassC.LeerDecimalLocal(sentencia);
        }

        /// <summary>
        /// Status-1 withdrawals of every method added together.
        /// </summary>
        public decimal LeerRetiroZTotal(int idcortez)
        {
            string sentencia = "SELECT ";
            sentencia = sentencia + "SUM(esd_cantidadm1) AS esd_cantidadm1 ";
            sentencia = sentencia + "FROM cortesxretirosdedinero ";
            sentencia = sentencia + "WHERE esd_status = 1 ";
            sentencia = sentencia + " AND esd_idcortez = " + idcortez.ToString();
            return ClassC.LeerDecimalLocal(sentencia);
        }

        /// <summary>
        /// Withdrawals of every method except idfp.
        /// </summary>
        public decimal LeerRetiroZOtros(int idcortez, int idfp)
        {
            string sentencia = "SELECT ";
            sentencia = sentencia + "SUM(esd_cantidadm1) AS esd_cantidadm1 ";
            sentencia = sentencia + "FROM cortesxretirosdedinero ";
            sentencia = sentencia + "WHERE esd_status = 1 ";
            sentencia = sentencia + " AND esd_idcortez = " + idcortez.ToString();
            sentencia = sentencia + " AND esd_idformapago NOT IN(" + idfp.ToString() + ")";
            return ClassC.LeerDecimalLocal(sentencia);
        }

        /// <summary>
        /// Grouped by method and reason, like the entry breakdown.
        /// </summary>
        public DataTable LeerRetiroZMostrar(int idcortez)
        {
            string sentencia = "SELECT ";
            sentencia = sentencia + "SUM(esd_cantidadm1) AS esd_cantidadm1, ";
            sentencia = sentencia + "esd_idformapago, ";
            sentencia = sentencia + "esd_formapago, ";
            sentencia = sentencia + "esd_motivo ";
            sentencia = sentencia + "FROM cortesxretirosdedinero ";
            sentencia = sentencia + "WHERE esd_status = 1 ";
            sentencia = sentencia + " AND esd_idcortez = " + idcortez.ToString();
            sentencia = sentencia + " GROUP BY ";
            sentencia = sentencia + " esd_idformapago, ";
            sentencia = sentencia + " esd_formapago, ";
            sentencia = sentencia + " esd_motivo ";

            return ClassC.LeerTablaLocal(sentencia);
        }

        /// <summary>
        /// Every column of the status-1 withdrawals, with no ordering.
        /// </summary>
        public DataTable LeerRetiroZTodos(int idcortez)
        {
            string sentencia = "SELECT * ";
            sentencia = sentencia + "FROM cortesxretirosdedinero ";
            sentencia = sentencia + "WHERE esd_status = 1 ";
            sentencia = sentencia + " AND esd_idcortez = " + idcortez.ToString();
            return ClassC.LeerTablaLocal(sentencia);
        }

        #endregion

        #region CORTES RETIRO DE DINERO BOVEDA

        /// <summary>
        /// Status-1 vault withdrawals for one method.
        /// </summary>
        public decimal LeerRetiroBovedaZ(int idcortez, int idfp)
        {
            string sentencia = "SELECT ";
            sentencia = sentencia + "SUM(esd_cantidadm1) AS esd_cantidadm1 ";
            sentencia = sentencia + "FROM cortesxretirosdedineroboveda ";
            sentencia = sentencia + "WHERE esd_status = 1 ";
            sentencia = sentencia + " AND esd_idcortez = " + idcortez.ToString();
            sentencia = sentencia + " AND esd_idformapago = " + idfp.ToString();
            return ClassC.LeerDecimalLocal(sentencia);
        }

        /// <summary>
        /// Status-1 vault withdrawals of every method added together.
        /// </summary>
        public decimal LeerRetiroBovedaZTotal(int idcortez)
        {
            string sentencia = "SELECT ";
            sentencia = sentencia + "SUM(esd_cantidadm1) AS esd_cantidadm1 ";
            sentencia = sentencia + "FROM cortesxretirosdedineroboveda ";
            sentencia = sentencia + "WHERE esd_status = 1 ";
            sentencia = sentencia + " AND esd_idcortez = " + idcortez.ToString();
            return ClassC.LeerDecimalLocal(sentencia);
        }

        /// <summary>
        /// Vault withdrawals of every method except idfp.
        /// </summary>
        public decimal LeerRetiroBovedaZOtros(int idcortez, int idfp)
        {
            string sentencia = "SELECT ";
            sentencia = sentencia + "SUM(esd_cantidadm1) AS esd_cantidadm1 ";
            sentencia = sentencia + "FROM cortesxretirosdedineroboveda ";
            sentencia = sentencia + "WHERE esd_status = 1 ";
            sentencia = sentencia + " AND esd_idcortez = " + idcortez.ToString();
            sentencia = sentencia + " AND esd_idformapago NOT IN(" + idfp.ToString() + ")";
            return ClassC.LeerDecimalLocal(sentencia);
        }

        /// <summary>
        /// Not grouped: one row per vault withdrawal, unlike the other Mostrar readers.
        /// </summary>
        public DataTable LeerRetiroBovedaZMostrar(int idcortez)
        {
            string sentencia = "SELECT ";
            sentencia = sentencia + "esd_cantidadm1, ";
            sentencia = sentencia + "esd_idformapago, ";
            sentencia = sentencia + "esd_formapago, ";
            sentencia = sentencia + "esd_motivo ";
            sentencia = sentencia + "FROM cortesxretirosdedineroboveda ";
            sentencia = sentencia + "WHERE esd_status = 1 ";
            sentencia = sentencia + " AND esd_idcortez = " + idcortez.ToString();
            return ClassC.LeerTablaLocal(sentencia);
        }

        /// <summary>
        /// No status filter, so every vault withdrawal of the closing is listed, in folio order.
        /// </summary>
        public DataTable LeerRetiroBovedaXTodos(int idcortez)
        {
            string sentencia = "SELECT * ";
            sentencia = sentencia + "FROM cortesxretirosdedineroboveda ";
            sentencia = sentencia + "WHERE esd_idcortez = " + idcortez.ToString();
            sentencia = sentencia + " ORDER BY esd_folio ASC";
            return ClassC.LeerTablaLocal(sentencia);
        }

        #endregion

        #region CORTES PAGO A PROVEEDORES

        /// <summary>
        /// Status-1 supplier payments for one method.
        /// </summary>
        public decimal LeerPagoaProveedorZ(int idcortez, int idfp)
        {
            string sentencia = "SELECT ";
            sentencia = sentencia + "SUM(esd_cantidadm1) AS esd_cantidadm1 ";
            sentencia = sentencia + "FROM cortesxpagosaproveedores ";
            sentencia = sentencia + "WHERE esd_status = 1 ";
            sentencia = sentencia + " AND esd_idcortez = " + idcortez.ToString();
            sentencia = sentencia + " AND esd_idformapago = " + idfp.ToString();
            return ClassC.LeerDecimalLocal(sentencia);
        }

        /// <summary>
        /// Status-1 supplier payments of every method added together.
        /// </summary>
        public decimal LeerPagoaProveedorZTotal(int idcortez)
        {
            string sentencia = "SELECT ";
            sentencia = sentencia + "SUM(esd_cantidadm1) AS esd_cantidadm1 ";
            sentencia = sentencia + "FROM cortesxpagosaproveedores ";
            sentencia = sentencia + "WHERE esd_status = 1 ";
            sentencia = sentencia + " AND esd_idcortez = " + idcortez.ToString();
            return ClassC.LeerDecimalLocal(sentencia);
        }

        /// <summary>
        /// Supplier payments of every method except idfp.
        /// </summary>
        public decimal LeerPagoaProveedorZOtros(int idcortez, int idfp)
        {
            string sentencia = "SELECT ";
            sentencia = sentencia + "SUM(esd_cantidadm1) AS esd_cantidadm1 ";
            sentencia = sentencia + "FROM cortesxpagosaproveedores ";
            sentencia = sentencia + "WHERE esd_status = 1 ";
            sentencia = sentencia + " AND esd_idcortez = " + idcortez.ToString();
            sentencia = sentencia + " AND esd_idformapago NOT IN(" + idfp.ToString() + ")";
            return ClassC.LeerDecimalLocal(sentencia);
        }

        public DataTable LeerPagoaProveedorZMostrar(int idcortez)
        {
            string sentencia = "SELECT ";
            sentencia = sentencia + "SUM(esd_cantidadm1) AS esd_cantidadm1, ";
            sentencia = sentencia + "esd_idformapago, ";
            sentencia = sentencia + "esd_formapago, ";
            // The supplier name is also grouped, so each supplier and reason pair gives its own
            // row.
            sentencia = sentencia + "esd_proveedor, ";
            sentencia = sentencia + "esd_motivo ";
            sentencia = sentencia + "FROM cortesxpagosaproveedores ";
            sentencia = sentencia + "WHERE esd_status = 1 ";
            sentencia = sentencia + " AND esd_idcortez = " + idcortez.ToString();
            sentencia = sentencia + " GROUP BY ";
            sentencia = sentencia + " esd_idformapago, ";
            sentencia = sentencia + " esd_formapago,  ";
            sentencia = sentencia + " esd_proveedor, ";
            sentencia = sentencia + " esd_motivo ";

            return ClassC.LeerTablaLocal(sentencia);
        }

        #endregion

        #region CORTES VALES A EMPLEADOS

        /// <summary>
        /// Status-1 employee vouchers for one method.
        /// </summary>
        public decimal LeerValeaEmpleadoZ(int idcortez, int idfp)
        {
            string sentencia = "SELECT ";
            sentencia = sentencia + "SUM(esd_cantidadm1) AS esd_cantidadm1 ";
            sentencia = sentencia + "FROM cortesxvalesaempleados ";
            sentencia = sentencia + "WHERE esd_status = 1 ";
            sentencia = sentencia + " AND esd_idcortez = " + idcortez.ToString();
            sentencia = sentencia + " AND esd_idformapago = " + idfp.ToString();
            return ClassC.LeerDecimalLocal(sentencia);
        }

        /// <summary>
        /// Status-1 employee vouchers of every method added together.
        /// </summary>
        public decimal LeerValeaEmpleadoZTotal(int idcortez)
        {
            string sentencia = "SELECT ";
            sentencia = sentencia + "SUM(esd_cantidadm1) AS esd_cantidadm1 ";
            sentencia = sentencia + "FROM cortesxvalesaempleados ";
            sentencia = sentencia + "WHERE esd_status = 1 ";
            sentencia = sentencia + " AND esd_idcortez = " + idcortez.ToString();
            return ClassC.LeerDecimalLocal(sentencia);
        }

        /// <summary>
        /// Employee vouchers of every method except idfp.
        /// </summary>
        public decimal LeerValeaEmpleadoZOtros(int idcortez, int idfp)
        {
            string sentencia = "SELECT ";
            sentencia = sentencia + "SUM(esd_cantidadm1) AS esd_cantidadm1 ";
            sentencia = sentencia + "FROM cortesxvalesaempleados ";
            sentencia = sentencia + "WHERE esd_status = 1 ";
            sentencia = sentencia + " AND esd_idcortez = " + idcortez.ToString();
            sentencia = sentencia + " AND esd_idformapago NOT IN(" + idfp.ToString() + ")";
            return ClassC.LeerDecimalLocal(sentencia);
        }

        public DataTable LeerValeaEmpleadoZMostrar(int idcortez)
        {
            string sentencia = "SELECT ";
            sentencia = sentencia + "SUM(esd_cantidadm1) AS esd_cantidadm1, ";
            sentencia = sentencia + "esd_idformapago, ";
            sentencia = sentencia + "esd_formapago, ";
            // The employee name is also grouped, so each employee and reason pair gives its own
            // row.
            sentencia = sentencia + "esd_empleado, ";
            sentencia = sentencia + "esd_motivo ";
            sentencia = sentencia + "FROM cortesxvalesaempleados ";
            sentencia = sentencia + "WHERE esd_status = 1 ";
            sentencia = sentencia + " AND esd_idcortez = " + idcortez.ToString();
            sentencia = sentencia + " GROUP BY ";
            sentencia = sentencia + " esd_idformapago, ";
            sentencia = sentencia + " esd_formapago, ";
            sentencia = sentencia + " esd_empleado, ";
            sentencia = sentencia + " esd_motivo ";

            return ClassC.LeerTablaLocal(sentencia);
        }

        #endregion

        #region CORTES ARQUEO DE CAJA ENVASES

        /// <summary>
        /// A null reason is treated as an empty string, and quotes in it are doubled before it goes
        /// into the literal.
        /// </summary>
        public DataTable LeerEnvasesDetZCantImpoArqueo(int idcortez, string Motivo)
        {
            string sentencia = "SELECT ";
            // Returns both the container count and its amount for the one reason.
            sentencia = sentencia + "SUM(esdd_cantidad) AS esdd_cantidad, ";
            sentencia = sentencia + "SUM(esdd_importem1) AS esdd_importem1 ";
            sentencia = sentencia + "FROM cortesxenvasesdetalle ";
            sentencia = sentencia + "WHERE esdd_idcortez = " + idcortez.ToString();
            sentencia = sentencia + " AND esdd_motivo = '" + (Motivo ?? string.Empty).Replace("'", "''") + "'";

            // The reason must match exactly as stored.
            return ClassC.LeerTablaLocal(sentencia);
        }

        #endregion

        #region CORTES ABONOS AL CREDITOS

        /// <summary>
        /// Payments on credit use their own acre_ column prefix and count status 1 only.
        /// </summary>
        public decimal LeerAbonoCreditoZ(int idcortez, int idfp)
        {
            string sentencia = "SELECT ";
            sentencia = sentencia + "SUM(acre_cantidadm1) AS acre_cantidadm1 ";
            sentencia = sentencia + "FROM cortesxabonosacredito ";
            sentencia = sentencia + "WHERE acre_status = 1 ";
            sentencia = sentencia + " AND acre_idcortez = " + idcortez.ToString();
            sentencia = sentencia + " AND acre_idformapago = " + idfp.ToString();
            return ClassC.LeerDecimalLocal(sentencia);
        }

        /// <summary>
        /// Status-1 credit payments of every method added together.
        /// </summary>
        public decimal LeerAbonoCreditoZTotal(int idcortez)
        {
            string sentencia = "SELECT ";
            sentencia = sentencia + "SUM(acre_cantidadm1) AS acre_cantidadm1 ";
            sentencia = sentencia + "FROM cortesxabonosacredito ";
            sentencia = sentencia + "WHERE acre_status = 1 ";
            sentencia = sentencia + " AND acre_idcortez = " + idcortez.ToString();
            return ClassC.LeerDecimalLocal(sentencia);
        }

        /// <summary>
        /// Credit payments of every method except idfp.
        /// </summary>
        public decimal LeerAbonoCreditoZOtros(int idcortez, int idfp)
        {
            string sentencia = "SELECT ";
            sentencia = sentencia + "SUM(acre_cantidadm1) AS acre_cantidadm1 ";
            sentencia = sentencia + "FROM cortesxabonosacredito ";
            sentencia = sentencia + "WHERE acre_status = 1 ";
            sentencia = sentencia + " AND acre_idcortez = " + idcortez.ToString();
            sentencia = sentencia + " AND acre_idformapago NOT IN(" + idfp.ToString() + ")";
            return ClassC.LeerDecimalLocal(sentencia);
        }

        public DataTable LeerAbonoCreditoZMostrar(int idcortez)
        {
            string sentencia = "SELECT ";
            sentencia = sentencia + "SUM(acre_cantidadm1) AS acre_cantidadm1, ";
            sentencia = sentencia + "acre_idformapago, ";
            sentencia = sentencia + "acre_formapago, ";
            // Grouped by customer as well, so each customer gets a row per method.
            sentencia = sentencia + "acre_cliente ";
            sentencia = sentencia + "FROM cortesxabonosacredito ";
            sentencia = sentencia + "WHERE acre_status = 1 ";
            sentencia = sentencia + " AND acre_idcortez = " + idcortez.ToString();
            sentencia = sentencia + " GROUP BY ";
            sentencia = sentencia + " acre_idformapago, ";
            sentencia = sentencia + " acre_formapago, ";
            sentencia = sentencia + " acre_cliente ";

            return ClassC.LeerTablaLocal(sentencia);
        }

        #endregion

        #region CORTES ABONOS AL APARTADOS

        /// <summary>
        /// Layaway payments follow the same pattern with the aapa_ prefix.
        /// </summary>
        public decimal LeerAbonoApartadoZ(int idcortez, int idfp)
        {
            string sentencia = "SELECT ";
            sentencia = sentencia + "SUM(aapa_cantidadm1) AS aapa_cantidadm1 ";
            sentencia = sentencia + "FROM cortesxabonosapartado ";
            sentencia = sentencia + "WHERE aapa_status = 1 ";
            sentencia = sentencia + " AND aapa_idcortez = " + idcortez.ToString();
            sentencia = sentencia + " AND aapa_idformapago = " + idfp.ToString();
            return ClassC.LeerDecimalLocal(sentencia);
        }

        /// <summary>
        /// Status-1 layaway payments of every method added together.
        /// </summary>
        public decimal LeerAbonoApartadoZTotal(int idcortez)
        {
            string sentencia = "SELECT ";
            sentencia = sentencia + "SUM(aapa_cantidadm1) AS aapa_cantidadm1 ";
            sentencia = sentencia + "FROM cortesxabonosapartado ";
            sentencia = sentencia + "WHERE aapa_status = 1 ";
            sentencia = sentencia + " AND aapa_idcortez = " + idcortez.ToString();
            return ClassC.LeerDecimalLocal(sentencia);
        }

        /// <summary>
        /// Layaway payments of every method except idfp.
        /// </summary>
        public decimal LeerAbonoApartadoZOtros(int idcortez, int idfp)
        {
            string sentencia = "SELECT ";
            sentencia = sentencia + "SUM(aapa_cantidadm1) AS aapa_cantidadm1 ";
            sentencia = sentencia + "FROM cortesxabonosapartado ";
            sentencia = sentencia + "WHERE aapa_status = 1 ";
            sentencia = sentencia + " AND aapa_idcortez = " + idcortez.ToString();
            sentencia = sentencia + " AND aapa_idformapago NOT IN(" + idfp.ToString() + ")";
            return ClassC.LeerDecimalLocal(sentencia);
        }

        public DataTable LeerAbonoApartadoZMostrar(int idcortez)
        {
            string sentencia = "SELECT ";
            sentencia = sentencia + "SUM(aapa_cantidadm1) AS aapa_cantidadm1, ";
            sentencia = sentencia + "aapa_idformapago, ";
            sentencia = sentencia + "aapa_formapago, ";
            // Grouped per customer and method.
            sentencia = sentencia + "aapa_cliente ";
            sentencia = sentencia + "FROM cortesxabonosapartado ";
            sentencia = sentencia + "WHERE aapa_status = 1 ";
            sentencia = sentencia + " AND aapa_idcortez = " + idcortez.ToString();
            sentencia = sentencia + " GROUP BY ";
            sentencia = sentencia + " aapa_idformapago, ";
            sentencia = sentencia + " aapa_formapago, ";
            sentencia = sentencia + " aapa_cliente ";

            return ClassC.LeerTablaLocal(sentencia);
        }

        #endregion

        #region CORTES ABONOS AL SERVICIO A DOMICILIO

        /// <summary>
        /// Home-delivery payments follow the same pattern with the adom_ prefix.
        /// </summary>
        public decimal LeerAbonoDomicilioZ(int idcortez, int idfp)
        {
            string sentencia = "SELECT ";
            sentencia = sentencia + "SUM(adom_cantidadm1) AS adom_cantidadm1 ";
            sentencia = sentencia + "FROM cortesxabonosdomicilio ";
            sentencia = sentencia + "WHERE adom_status = 1 ";
            sentencia = sentencia + " AND adom_idcortez = " + idcortez.ToString();
            sentencia = sentencia + " AND adom_idformapago = " + idfp.ToString();
            return ClassC.LeerDecimalLocal(sentencia);
        }

        /// <summary>
        /// Status-1 delivery payments of every method added together.
        /// </summary>
        public decimal LeerAbonoDomicilioZTotal(int idcortez)
        {
            string sentencia = "SELECT ";
            sentencia = sentencia + "SUM(adom_cantidadm1) AS adom_cantidadm1 ";
            sentencia = sentencia + "FROM cortesxabonosdomicilio ";
            sentencia = sentencia + "WHERE adom_status = 1 ";
            sentencia = sentencia + " AND adom_idcortez = " + idcortez.ToString();
            return ClassC.LeerDecimalLocal(sentencia);
        }

        /// <summary>
        /// Delivery payments of every method except idfp.
        /// </summary>
        public decimal LeerAbonoDomicilioZOtros(int idcortez, int idfp)
        {
            string sentencia = "SELECT ";
            sentencia = sentencia + "SUM(adom_cantidadm1) AS adom_cantidadm1 ";
            sentencia = sentencia + "FROM cortesxabonosdomicilio ";
            sentencia = sentencia + "WHERE adom_status = 1 ";
            sentencia = sentencia + " AND adom_idcortez = " + idcortez.ToString();
            sentencia = sentencia + " AND adom_idformapago NOT IN(" + idfp.ToString() + ")";
            return ClassC.LeerDecimalLocal(sentencia);
        }

        public DataTable LeerAbonoDomicilioZMostrar(int idcortez)
        {
            string sentencia = "SELECT ";
            sentencia = sentencia + "SUM(adom_cantidadm1) AS adom_cantidadm1, ";
            sentencia = sentencia + "adom_idformapago, ";
            sentencia = sentencia + "adom_formapago, ";
            // Grouped per customer and method.
            sentencia = sentencia + "adom_cliente ";
            sentencia = sentencia + "FROM cortesxabonosdomicilio ";
            sentencia = sentencia + "WHERE adom_status = 1 ";
            sentencia = sentencia + " AND adom_idcortez = " + idcortez.ToString();
            sentencia = sentencia + " GROUP BY ";
            sentencia = sentencia + " adom_idformapago, ";
            sentencia = sentencia + " adom_formapago, ";
            sentencia = sentencia + " adom_cliente ";

            return ClassC.LeerTablaLocal(sentencia);
        }

        #endregion

        #region CORTES ABONOS A LAS FACTURAS

        /// <summary>
        /// Invoice payments follow the same pattern with the acfd_ prefix.
        /// </summary>
        public decimal LeerAbonoFacturaZ(int idcortez, int idfp)
        {
            string sentencia = "SELECT ";
            sentencia = sentencia + "SUM(acfd_cantidadm1) AS acfd_cantidadm1 ";
            sentencia = sentencia + "FROM cortesxabonosfacturas ";
            sentencia = sentencia + "WHERE acfd_status = 1 ";
            sentencia = sentencia + " AND acfd_idcortez = " + idcortez.ToString();
            sentencia = sentencia + " AND acfd_idformapago = " + idfp.ToString();
            return ClassC.LeerDecimalLocal(sentencia);
        }

        /// <summary>
        /// Status-1 invoice payments of every method added together.
        /// </summary>
        public decimal LeerAbonoFacturaZTotal(int idcortez)
        {
            string sentencia = "SELECT ";
            sentencia = sentencia + "SUM(acfd_cantidadm1) AS acfd_cantidadm1 ";
            sentencia = sentencia + "FROM cortesxabonosfacturas ";
            sentencia = sentencia + "WHERE acfd_status = 1 ";
            sentencia = sentencia + " AND acfd_idcortez = " + idcortez.ToString();
            return ClassC.LeerDecimalLocal(sentencia);
        }

        /// <summary>
        /// Invoice payments of every method except idfp.
        /// </summary>
        public decimal LeerAbonoFacturaZOtros(int idcortez, int idfp)
        {
            string sentencia = "SELECT ";
            sentencia = sentencia + "SUM(acfd_cantidadm1) AS acfd_cantidadm1 ";
            sentencia = sentencia + "FROM cortesxabonosfacturas ";
            sentencia = sentencia + "WHERE acfd_status = 1 ";
            sentencia = sentencia + " AND acfd_idcortez = " + idcortez.ToString();
            sentencia = sentencia + " AND acfd_idformapago NOT IN(" + idfp.ToString() + ")";
            return ClassC.LeerDecimalLocal(sentencia);
        }

        public DataTable LeerAbonoFacturaZMostrar(int idcortez)
        {
            string sentencia = "SELECT ";
            sentencia = sentencia + "SUM(acfd_cantidadm1) AS acfd_cantidadm1, ";
            sentencia = sentencia + "acfd_idformapago, ";
            sentencia = sentencia + "acfd_formapago, ";
            // Grouped per customer and method.
            sentencia = sentencia + "acfd_cliente ";
            sentencia = sentencia + "FROM cortesxabonosfacturas ";
            sentencia = sentencia + "WHERE acfd_status = 1 ";
            sentencia = sentencia + " AND acfd_idcortez = " + idcortez.ToString();
            sentencia = sentencia + " GROUP BY ";
            sentencia = sentencia + " acfd_idformapago, ";
            sentencia = sentencia + " acfd_formapago, ";
            sentencia = sentencia + " acfd_cliente ";

            return ClassC.LeerTablaLocal(sentencia);
        }

        #endregion

        #region CORTES TIPO DE CAMBIO EN APERTURA DE CAJA

        /// <summary>
        /// When the closing has several openings, the highest exchange rate is returned.
        /// </summary>
        public decimal LeerTipoCambio(int idcortez)
        {
            string sentencia = "SELECT ";
            sentencia = sentencia + "MAX(ape_tipocambio) ";
            sentencia = sentencia + "FROM cortesxaperturadecaja ";
            // Scoped by closing id only. A closing with no opening row gives a NULL maximum.
            sentencia = sentencia + "WHERE ape_idcortez = " + idcortez.ToString();
            return ClassC.LeerDecimalLocal(sentencia);
        }

        #endregion

        #region CORTE Z RESUMEN DIARIO

        /// <summary>
        /// DATEADD(dd, DATEDIFF(dd, 0, x), 0) cuts the time off, so 5 March 17:08 and 5 March 09:00
        /// both group under 5 March 00:00, giving one row per day, oldest first. The two tax
        /// columns are added into cor_ivas.
        /// </summary>
        public DataTable LeerCortesResumenDiarioZ(int idcortez)
        {
            string sentencia = "SELECT ";
            sentencia = sentencia + "DATEADD(dd, DATEDIFF(dd, 0, cor_fecha),0) AS cor_fecha, ";
            sentencia = sentencia + "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            sentencia = sentencia + "SUM(cor_importeunitario) AS cor_importeunitario, ";
            // IVA and IEPS are summed separately and then added. In SQL Server, if either sum is
            // NULL the added column is NULL.
            sentencia = sentencia + "SUM(cor_ivas) + SUM(cor_ieps) AS cor_ivas, ";
            sentencia = sentencia + "SUM(cor_descuento) AS cor_descuento, ";
            sentencia = sentencia + "SUM(cor_importe) AS cor_importe ";
            sentencia = sentencia + "FROM cortes ";
            sentencia = sentencia + "WHERE cor_idcortez = " + idcortez.ToString();
            sentencia = sentencia + " GROUP BY DATEADD(dd, DATEDIFF(dd, 0, cor_fecha),0) ";
            sentencia = sentencia + " ORDER BY DATEADD(dd, DATEDIFF(dd, 0, cor_fecha),0) ASC";
            return ClassC.LeerTablaLocal(sentencia);
        }

        /// <summary>
        /// Builds the same daily query as LeerCortesResumenDiarioZ, one row per day rather than a
        /// single total.
        /// </summary>
        public DataTable LeerCortesResumenDiarioZTotal(int idcortez)
        {
            string sentencia = "SELECT ";
            sentencia = sentencia + "DATEADD(dd, DATEDIFF(dd, 0, cor_fecha),0) AS cor_fecha, ";
            sentencia = sentencia + "SUM(cor_cantidadunidades) AS cor_cantidadunidades, ";
            sentencia = sentencia + "SUM(cor_importeunitario) AS cor_importeunitario, ";
            sentencia = sentencia + "SUM(cor_ivas) + SUM(cor_ieps) AS cor_ivas, ";
            sentencia = sentencia + "SUM(cor_descuento) AS cor_descuento, ";
            sentencia = sentencia + "SUM(cor_importe) AS cor_importe ";
            sentencia = sentencia + "FROM cortes ";
            sentencia = sentencia + "WHERE cor_idcortez = " + idcortez.ToString();
            sentencia = sentencia + " GROUP BY DATEADD(dd, DATEDIFF(dd, 0, cor_fecha),0) ";
            sentencia = sentencia + " ORDER BY DATEADD(dd, DATEDIFF(dd, 0, cor_fecha),0) ASC";
            return ClassC.LeerTablaLocal(sentencia);
        }

        #endregion

        #region CORTES REPORTE CORTES CLIENTES

        /// <summary>
        /// Closings of several branches, grouped by the branch filter and ordered by branch,
        /// terminal and start. "mes" filters by year and month, while "rango" and "dia" filter by
        /// an inclusive date range.
        /// </summary>
        public DataTable LeerRepCortesZ(
            string listasucs,
            string filtrorep,
            int anio,
            int mes,
            DateTime inicio,
            DateTime fin)
        {
            string sentencia = "SELECT ";
            sentencia = sentencia + "corz_id, ";
            sentencia = sentencia + "corz_idsucursal, ";
            sentencia = sentencia + "corz_idterminal, ";
            // The branch's internal name comes from the zzsucursales join, so closings of a branch
            // missing there are dropped.
            sentencia = sentencia + "suc_nombreinterno, ";
            sentencia = sentencia + "corz_cajeroinicio, ";
            sentencia = sentencia + "corz_cajerofin, ";
            sentencia = sentencia + "corz_horainicio, ";
            sentencia = sentencia + "corz_horafin, ";
            sentencia = sentencia + "corz_totalrecibos, ";
            sentencia = sentencia + "corz_totalrecibosc, ";
            sentencia = sentencia + "corz_totalrecibosr, ";
            sentencia = sentencia + "corz_totalartc, ";
            sentencia = sentencia + "corz_totalartr ";
            sentencia = sentencia + "FROM cortesz ";
            sentencia = sentencia + "INNER JOIN zzsucursales ";
            sentencia = sentencia + "ON corz_idsucursal = suc_id ";
            // An empty or invalid branch list matches no closings.
            sentencia = sentencia + "WHERE corz_idsucursal IN(" + ListaEnteros(listasucs) + ") ";

            // Any other filtrorep value adds no date filter and returns every closing of the
            // listed branches.
            switch (filtrorep)
            {
                case "mes":
                    // For example, anio 2024 and mes 3 keep the closings started in March 2024.
                    sentencia = sentencia + " AND YEAR(corz_horainicio) = " + anio.ToString();
                    sentencia = sentencia + " AND MONTH(corz_horainicio) = " + mes.ToString() + " ";
                    break;
                case "rango":
                case "dia":
                    // "dia" passes the same day as both bounds to cover that one day, and "rango"
                    // passes different days. Both use the same clause.
                    sentencia = sentencia + " AND corz_horainicio BETWEEN '" + inicio.ToString("yyyy-MM-dd") + "' ";
                    sentencia = sentencia + " AND '" + fin.ToString("yyyy-MM-dd") + " 23:59:59' ";
                    break;
            }
            // Ordered by branch, then terminal, then start time, so each station's closings are
            // listed chronologically.
            sentencia = sentencia + "ORDER BY corz_idsucursal ASC, corz_idterminal ASC, corz_horainicio ASC ";
            return ClassC.LeerTablaLocal(sentencia);
        }

        /// <summary>
        /// Rebuilds a comma-separated id list keeping only the pieces that parse as whole numbers,
        /// an optional sign allowed, with the invariant culture. For example "12, x,-3,,7" becomes
        /// "12,-3,7". Anything else, such as names, decimals or SQL text, is dropped without error.
        /// </summary>
        private string ListaEnteros(string lista)
        {
            StringBuilder sb = new StringBuilder();
            // A null list becomes an empty string, and splitting that gives one empty piece that
            // fails to parse.
            foreach (string parte in (lista ?? string.Empty).Split(','))
            {
                // long is used so pieces above the int range, such as 3000000000, are kept rather
                // than dropped.
                long valor;
                // Trim comes first because NumberStyles.AllowLeadingSign alone rejects surrounding
                // spaces.
                if (long.TryParse(parte.Trim(), NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out valor))
                {
                    // A comma goes only between kept values, so dropped pieces leave no empty
                    // slots.
                    if (sb.Length > 0)
                    {
                        sb.Append(',');
                    }
                    // Each value is written back from the parsed number, so "+7" and " 007 " both
                    // become 7.
                    sb.Append(valor.ToString(CultureInfo.InvariantCulture));
                }
            }
            // When nothing survives (null, empty or all-invalid input), "NULL" is returned so the
            // caller's "IN(NULL)" is still valid SQL. A comparison against NULL is never true, so
            // the query returns no rows instead of failing.
            return sb.Length > 0 ? sb.ToString() : "NULL";
        }

        #endregion

        #endregion
    }
}
