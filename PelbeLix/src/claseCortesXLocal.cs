/*
 * Produces SQL scripts that copy one terminal's shift closures, cash-box openings, sale lines,
 * payments, transferred taxes and withholdings into another database, and reads the unsent source
 * rows those scripts are built from. Leer* methods return unsent rows or receipt numbers, paged in
 * the syntax that the connection name selects. Insert* methods turn those tables into
 * delete-then-insert scripts whose copies already carry the sent flag. Update* methods build the
 * statements that set the flag on the rows that were read. The cortes family rebuilds whole
 * receipts, while the CR, DA, tax and withholding copies replace rows by line key, and the
 * cash-movement Update* methods run a parameterised command at once.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.Globalization;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Web;

namespace PelbeLix
{
    /// <summary>
    /// Builds the SQL text that copies one terminal's shift closures, cash-box openings, sale
    /// lines, payments, taxes and withholdings into a target database. Most methods only return
    /// statement text, and the caller runs it. The Update* methods for cash movements and customer
    /// payments are the exception: they run their own parameterised command on the local database.
    /// </summary>
    class claseCortesXLocal
    {
        /// <summary>
        /// Returns one script for all shifts in dtCortesX. Each shift is written as a delete, then
        /// an insert of the shift, then a delete and re-insert of its openings. The script is empty
        /// when the table has no rows.
        /// </summary>
        public string InsertCortesx(System.Data.DataTable dtCortesX, string conexion)
        {
            // Statements for every shift are appended to this one string in row order, and nothing
            // is returned until all shifts and their openings have been read. If any row or any
            // opening read throws midway, the partial script is discarded with the exception and
            // the caller receives no text at all.
            string query = string.Empty;

            // Rows are taken in the order the table holds them. When the table comes from
            // LeerCortesX, that order is oldest start time first, so the script deletes and
            // re-inserts the oldest shift first. Each shift's own statements stay together because
            // every shift is handled fully before the next row is read.
            foreach (DataRow dr in dtCortesX.Rows)
            {
                // Every column must be present and non-null. Convert.ToInt32, ToDecimal and
                // ToDateTime throw on DBNull, so one bad row stops the whole batch.
                int corx_id = Convert.ToInt32(dr["corx_id"]);
                int corx_idsucursal = Convert.ToInt32(dr["corx_idsucursal"]);
                int corx_idterminal = Convert.ToInt32(dr["corx_idterminal"]);
                int corx_idcajeroinicio = Convert.ToInt32(dr["corx_idcajeroinicio"]);
                // The cashier names go through ToString rather than Convert. A DBNull name
                // therefore becomes an empty string and is written as '' instead of throwing, so
                // only the numeric and date columns of a shift row can stop the batch.
                string corx_cajeroinicio = dr["corx_cajeroinicio"].ToString();
                int corx_idcajerofin = Convert.ToInt32(dr["corx_idcajerofin"]);
                string corx_cajerofin = dr["corx_cajerofin"].ToString();
                // The start and end times keep whatever precision the source row has at this
                // point. InsertCortesxSingle later writes them to whole seconds, so a time such as
                // 14:07:00.750 reaches the target as 14:07:00, and the fraction is lost in the
                // copy.
                DateTime corx_horainicio = Convert.ToDateTime(dr["corx_horainicio"]);
                DateTime corx_horafin = Convert.ToDateTime(dr["corx_horafin"]);
                decimal corx_totalrecibos = Convert.ToDecimal(dr["corx_totalrecibos"]);
                decimal corx_totalrecibosc = Convert.ToDecimal(dr["corx_totalrecibosc"]);
                decimal corx_totalrecibosr = Convert.ToDecimal(dr["corx_totalrecibosr"]);
                decimal corx_totalartc = Convert.ToDecimal(dr["corx_totalartc"]);
                decimal corx_totalartr = Convert.ToDecimal(dr["corx_totalartr"]);
                // corx_cerrado is read here as an integer and copied as that number, while
                // UpdateCortesx reads the same column as a boolean. A stored 2 is therefore
                // written as 2 at the target, yet counts as closed when the sent flag is set.
                int corx_cerrado = Convert.ToInt32(dr["corx_cerrado"]);
                int corx_idcortez = Convert.ToInt32(dr["corx_idcortez"]);
                // The copy is written already marked as sent, whatever the source row holds.
                int enviado = 1;

                // The delete runs before the insert so that sending a shift again replaces the
                // target row instead of adding a duplicate of the same branch, terminal and shift
                // id.
                query += DeleteCorteXSingle(corx_idsucursal, corx_idterminal, corx_id);
                // The seventeen arguments are positional, and several neighbours share a type. For
                // example, swapping idcajeroinicio and idcajerofin, or two of the five totals,
                // still compiles and silently writes each value into the other's column. Any edit
                // here must follow InsertCortesxSingle's parameter order exactly.
                query += InsertCortesxSingle(corx_id, corx_idsucursal, corx_idterminal, corx_idcajeroinicio, corx_cajeroinicio, corx_idcajerofin, corx_cajerofin, corx_horainicio, corx_horafin, corx_totalrecibos, corx_totalrecibosc, corx_totalrecibosr, corx_totalartc, corx_totalartr, corx_cerrado, corx_idcortez, enviado);

                // Openings are cleared for this shift before they are re-read. A shift whose
                // openings were removed at the source therefore ends with none at the target.
                query += DeleteAperturaXSingle(corx_idsucursal, corx_idterminal, corx_id);
                // Each shift causes one extra read through the given connection name, so a batch
                // of N shifts makes N round trips before any statement is run.
                System.Data.DataTable dt = LeerAperturaX(corx_idsucursal, corx_idterminal, corx_id, conexion);

                // Each opening row supplies its own branch, terminal and shift ids, and these are
                // not the outer shift's variables. LeerAperturaX filtered on those same three
                // values, so they agree with the shift being copied. The delete issued just above
                // therefore covers exactly the rows these inserts re-create.
                foreach (DataRow drapx in dt.Rows)
                {
                    int ape_idcortex = Convert.ToInt32(drapx["ape_idcortex"]);
                    int ape_idcortez = Convert.ToInt32(drapx["ape_idcortez"]);
                    int ape_idsucursal = Convert.ToInt32(drapx["ape_idsucursal"]);
                    int ape_idterminal = Convert.ToInt32(drapx["ape_idterminal"]);
                    // The fund, second fund, exchange rate and converted fund are taken as text
                    // through ToString, so a numeric source column is turned into text using this
                    // machine's current culture before it is quoted into the insert. A DBNull
                    // value becomes an empty string rather than an exception.
                    string ape_fondom1 = drapx["ape_fondom1"].ToString();
                    string ape_fondom2 = drapx["ape_fondom2"].ToString();
                    string ape_tipocambio = drapx["ape_tipocambio"].ToString();
                    string ape_fondom2tom1 = drapx["ape_fondom2tom1"].ToString();
                    int ape_idcajeroinicio = Convert.ToInt32(drapx["ape_idcajeroinicio"]);
                    DateTime ape_horainicio = Convert.ToDateTime(drapx["ape_horainicio"]);
                    int ape_nubestatus = Convert.ToInt32(drapx["ape_nubestatus"]);

                    // The opening's cloud status is copied unchanged, unlike the shift's sent
                    // flag, which is forced to 1 above.
                    query += InsertAperturaxSingle(ape_idsucursal, ape_idterminal, ape_idcortex, ape_idcortez, ape_fondom1, ape_fondom2, ape_tipocambio, ape_fondom2tom1, ape_idcajeroinicio, ape_horainicio, ape_nubestatus);
                }

            }

            // An empty shift table returns an empty string. A caller can therefore test the length
            // before it opens a command, and a table with shifts always produces at least a
            // delete, an insert and an opening delete for each one.
            return query;
        }

        /// <summary>
        /// Returns one INSERT for the shift table. The placeholder order {0}..{16} must match both
        /// the column list and the Format argument list. Adding a column means changing all three
        /// in step.
        /// </summary>
        private string InsertCortesxSingle(int idcortex, int idsucursal, int idterminal, int idcajeroinicio, string cajeroinicio, int idcajerofin, string cajerofin, DateTime horainicio, DateTime horafin, decimal totalrecibos, decimal totalrecibosc, decimal totalrecibosr, decimal totalartc, decimal totalartr, int cerrado, int idcortez, int enviado)
        {
            // Single quotes are doubled so the names stay inside their quoted literals. For
            // example, O'Neil becomes O''Neil. A null name becomes an empty string.
            cajeroinicio = (cajeroinicio ?? string.Empty).Replace("'", "''");
            cajerofin = (cajerofin ?? string.Empty).Replace("'", "''");

            // The statement is first built as a composite format template and then filled by a
            // single Format call at the end. Any literal brace added to these pieces would be read
            // as a placeholder, and a placeholder index beyond the supplied arguments makes Format
            // throw at run time rather than at compile time.
            string query = "INSERT cortesx ";
            query += "(corx_id, ";
            query += "corx_idsucursal, ";
            query += "corx_idterminal, ";
            query += "corx_idcajeroinicio, ";
            query += "corx_cajeroinicio, ";
            query += "corx_idcajerofin, ";
            query += "corx_cajerofin, ";
            query += "corx_horainicio, ";
            query += "corx_horafin, ";
            query += "corx_totalrecibos, ";
            query += "corx_totalrecibosc, ";
            query += "corx_totalrecibosr, ";
            query += "corx_totalartc, ";
            query += "corx_totalartr, ";
            query += "corx_cerrado, ";
            query += "corx_idcortez, ";
            // corx_enviado is the seventeenth and last column and receives {16}, the enviado
            // argument. InsertCortesx always passes 1 for it, so a copied shift never lands at the
            // target with an unsent flag.
            query += "corx_enviado) ";
            query += "VALUES ";
            query += "( ";
            // Placeholders {0} to {3} are the shift id, the branch, the terminal and the starting
            // cashier's id, in the same order as the first four columns above. They are written as
            // bare integers, so the target columns are expected to be numeric.
            query += "{0}, ";
            query += "{1}, ";
            query += "{2}, ";
            query += "{3}, ";
            // Only the cashier names and the two times are quoted. Ids, totals and flags go in as
            // bare numbers.
            query += "'{4}', ";
            query += "{5}, ";
            query += "'{6}', ";
            query += "'{7}', ";
            query += "'{8}', ";
            query += "{9}, ";
            query += "{10}, ";
            query += "{11}, ";
            query += "{12}, ";
            query += "{13}, ";
            query += "{14}, ";
            query += "{15}, ";
            query += "{16} ";
            // Every statement ends with a semicolon and a newline. Shift scripts can therefore be
            // concatenated with no separator, and the finished batch reads as one statement per
            // line, with delete, insert, opening delete and opening inserts following each other
            // for each shift.
            query += ");" + System.Environment.NewLine;
            // Both times use a fixed year-month-day 24-hour text, so they do not depend on the
            // machine's date settings. For example, 5 March 2:07 pm becomes 2024-03-05 14:07:00.
            // Decimal totals are written with the invariant culture, so always with a point.
            query = String.Format(CultureInfo.InvariantCulture, query, idcortex, idsucursal, idterminal, idcajeroinicio, cajeroinicio, idcajerofin, cajerofin, horainicio.ToString("yyyy-MM-dd HH:mm:ss"), horafin.ToString("yyyy-MM-dd HH:mm:ss"), totalrecibos, totalrecibosc, totalrecibosr, totalartc, totalartr, cerrado, idcortez, enviado);

            return query;
        }

        /// <summary>
        /// The key used here is shift id, branch and terminal. It must match the key the insert
        /// writes, or re-sends will leave duplicates.
        /// </summary>
        private string DeleteCorteXSingle(int idsucursal, int idterminal, int idcortex)
        {
            // The parameters arrive as branch, terminal and shift id, but the placeholders are
            // numbered in WHERE order, with the shift id first. The Format call at the end
            // reorders the arguments to match, so a new condition has to be numbered in both
            // places together.
            string query = "DELETE FROM cortesx ";
            query += "WHERE corx_id = {0} ";
            query += "AND corx_idsucursal = {1} ";
            query += "AND corx_idterminal = {2};" + System.Environment.NewLine;

            // For branch 2, terminal 5 and shift 40, the result is DELETE FROM cortesx WHERE
            // corx_id = 40 AND corx_idsucursal = 2 AND corx_idterminal = 5; followed by a newline.
            // The same three values drive the opening delete, so both tables are cleared for the
            // same shift.
            return String.Format(query, idcortex, idsucursal, idterminal);
        }

        /// <summary>
        /// Builds a single UPDATE that sets the sent flag for the closed shifts in the table. Open
        /// shifts are skipped so they are picked up again on a later run. The table holds the
        /// shifts of one branch and terminal, as LeerCortesX reads them; the update keeps to that
        /// branch and terminal, since other terminals number their shifts the same way.
        /// </summary>
        public string UpdateCortesx(DataTable dtCortesx, int enviado)
        {
            // The list starts with a leading 0 so that each id can be appended as ",id" without a
            // comma at the front. For example, closed shifts 5 and 8 give "0,5,8". The 0 only
            // matches a shift whose id is 0.
            string query = "0";
            // str holds the UPDATE template. It is assembled only after the loop and is formatted
            // only when at least one closed shift id has been collected, so for a table with no
            // closed shifts the template is built but never used.
            string str;
            // The branch and terminal are overwritten on every row, so the statement uses the
            // values from the last row read. They stay at 0 only when the table has no rows, and
            // in that case the method returns an empty string anyway.
            int corx_idsucursal = 0;
            int corx_idterminal = 0;

            // The id list follows table order. That order does not change which rows the IN clause
            // matches, but it does decide which row's branch and terminal end up in the WHERE,
            // since only the last row's values are kept.
            foreach (DataRow dr in dtCortesx.Rows)
            {
                int corx_id = Convert.ToInt32(dr["corx_id"]);
                corx_idsucursal = Convert.ToInt32(dr["corx_idsucursal"]);
                corx_idterminal = Convert.ToInt32(dr["corx_idterminal"]);
                // corx_cerrado is read as a boolean. A numeric column holding 0 gives false and
                // any other number gives true.
                bool corx_cerrado = Convert.ToBoolean(dr["corx_cerrado"]);

                if (corx_cerrado)
                {
                    // For an open shift 6 followed by a closed shift 7, query goes from "0" to
                    // "0,7". Shift 6 is left out, so its flag stays as it was at the target of
                    // this statement and it can be read again by the next LeerCortesX call.
                    query += "," + corx_id.ToString();
                }
            }

            // The template has four placeholders: the flag, the id list, the branch and the
            // terminal. {1} receives the whole comma list in one step, so closed shifts 5 and 8
            // produce WHERE corx_id IN(0,5,8).
            str = "UPDATE cortesx SET ";
            str += "corx_enviado = {0} ";
            str += "WHERE corx_id IN({1}) ";
            str += "AND corx_idsucursal = {2} ";
            str += "AND corx_idterminal = {3};" + System.Environment.NewLine;

            // A length of more than 1 means at least one closed shift was appended. With no closed
            // shifts, the result is an empty string and no statement is built.
            return query.Length > 1 ? String.Format(str, enviado, query, corx_idsucursal, corx_idterminal) : string.Empty;
        }

        /// <summary>
        /// Reads the shifts not yet sent for one branch and terminal, oldest start first. When
        /// limite is true, only the page that starts at row inicio and holds tamanio rows is
        /// returned.
        /// </summary>
        public DataTable LeerCortesX(int idsucursal, int idterminal, bool limite, int inicio, int tamanio, string conexion)
        {
            // SELECT * returns every column of the table. InsertCortesx then reads its fields by
            // name, so each column it indexes must exist in the source table even though no column
            // list appears here. A missing one makes the row indexer throw.
            string query = "SELECT * ";
            query += "FROM cortesx ";
            // Rows drop out of this filter once their flag is set. The same inicio can therefore
            // return different rows depending on whether earlier pages were marked as sent before
            // the next read was made.
            query += "WHERE corx_enviado = 0 ";
            // Branch and terminal are appended as integer text without quotes. The integers' own
            // ToString cannot produce quotes or separators that would break the statement, so no
            // escaping is needed for them.
            query += " AND corx_idsucursal = " + idsucursal.ToString();
            query += " AND corx_idterminal = " + idterminal.ToString();
            // The ORDER BY is needed both for a stable send order and because OFFSET/FETCH is only
            // accepted after an ORDER BY.
            query += " ORDER BY corx_horainicio ASC ";

            // The paging syntax depends on the connection name. "clocal" and "cnube" use
            // OFFSET/FETCH, while "cnubemy" uses MySQL's LIMIT offset,count. With any other name,
            // paging is silently left off and every unsent row comes back.
            switch (conexion)
            {
                case "clocal":
                case "cnube":
                    if (limite)
                    {
                        // For example, inicio 200 and tamanio 100 return rows 201 to 300 of the
                        // ordered result.
                        query += " OFFSET " + inicio.ToString() + " ROWS ";
                        query += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
                    }
                    break;
                case "cnubemy":
                    if (limite)
                    {
                        // LIMIT takes the skip count first and the row count second. For example,
                        // "LIMIT 200,100" matches the OFFSET 200 / FETCH 100 form above.
                        query += " LIMIT " + inicio.ToString() + "," + tamanio.ToString();
                    }
                    break;
            }

            // The finished text goes to ClassA.LeerData together with the same connection name
            // that chose the paging form. The syntax appended above is therefore sent through the
            // very connection whose name selected it.
            return ClassA.LeerData(query, conexion);
        }



        /// <summary>
        /// Returns one INSERT for a cash-box opening. The four amount and exchange-rate fields
        /// arrive as text and are written as quoted literals, not as numbers.
        /// </summary>
        public string InsertAperturaxSingle(int IdSucursal, int IdTerminal, int idcortex, int IdCorteZ, string FondoM1, string FondoM2, string TipoCambio, string FondoM2toM1, int IdCajero, DateTime FechaInicio, int NubeStatus)
        {
            // Nulls become empty strings, and single quotes are doubled so each value stays inside
            // its quotes.
            FondoM1 = (FondoM1 ?? string.Empty).Replace("'", "''");
            FondoM2 = (FondoM2 ?? string.Empty).Replace("'", "''");
            TipoCambio = (TipoCambio ?? string.Empty).Replace("'", "''");
            FondoM2toM1 = (FondoM2toM1 ?? string.Empty).Replace("'", "''");

            // The parameter order of this method matches the column order, so {0} to {10} follow
            // the argument list one for one. This differs from DeleteCorteXSingle, where the
            // Format call has to reorder its arguments.
            string query = "INSERT cortesxaperturadecaja ";
            query += "(ape_idsucursal, ";
            query += "ape_idterminal, ";
            query += "ape_idcortex, ";
            query += "ape_idcortez, ";
            query += "ape_fondom1, ";
            query += "ape_fondom2, ";
            query += "ape_tipocambio, ";
            query += "ape_fondom2tom1, ";
            query += "ape_idcajeroinicio, ";
            query += "ape_horainicio, ";
            query += "ape_nubestatus) ";
            query += "VALUES ";
            query += "(";
            query += "{0}, ";
            query += "{1}, ";
            query += "{2}, ";
            query += "{3}, ";
            // Slots 4 to 7 carry the fund, the second fund, the exchange rate and the converted
            // fund as quoted text. If the target columns are numeric, the database has to convert
            // that text, so it must be in a form the target accepts.
            query += "'{4}', ";
            query += "'{5}', ";
            query += "'{6}', ";
            query += "'{7}', ";
            // {8} is the starting cashier's id and is written unquoted. {9} just below is the
            // quoted start time, and {10} is the cloud status copied from the source row.
            query += "{8}, ";
            query += "'{9}', ";
            query += "{10} ";

            query += ");" + System.Environment.NewLine;

            // No culture is passed here because no decimal reaches this call. The amounts were
            // already turned into text by the caller, and the start time is preformatted, so only
            // the integer arguments are formatted by Format itself.
            query = String.Format(query, IdSucursal, IdTerminal, idcortex, IdCorteZ, FondoM1, FondoM2, TipoCambio, FondoM2toM1, IdCajero, FechaInicio.ToString("yyyy-MM-dd HH:mm:ss"), NubeStatus);

            return query;
        }

        /// <summary>
        /// Removes every opening of one shift on one branch and terminal. It is used just before
        /// the openings are re-inserted.
        /// </summary>
        public string DeleteAperturaXSingle(int idsucursal, int idterminal, int idcortex)
        {
            // The key is shift id, branch and terminal, the same three values used by the shift
            // delete. Sending a shift therefore clears that shift's row and all of its openings at
            // the target before the fresh copies are inserted.
            string query = "DELETE FROM cortesxaperturadecaja ";
            query += "WHERE ape_idcortex = {0} ";
            query += " AND ape_idsucursal = {1} ";
            query += " AND ape_idterminal = {2};" + System.Environment.NewLine;

            // For branch 1, terminal 3 and shift 12, this gives DELETE FROM cortesxaperturadecaja
            // WHERE ape_idcortex = 12 AND ape_idsucursal = 1 AND ape_idterminal = 3; followed by a
            // newline.
            return String.Format(query, idcortex, idsucursal, idterminal);
        }

        /// <summary>
        /// Reads every opening of one shift, whether or not it was sent. This matches the delete,
        /// which also ignores the sent flag.
        /// </summary>
        public DataTable LeerAperturaX(int idsucursal, int idterminal, int idcortex, string conexion)
        {
            // The read has no ORDER BY, so openings are inserted in whatever order the database
            // returns them. InsertCortesx only appends one insert per row, so the order affects
            // the script's text but not which rows end up at the target.
            string query = "SELECT * ";
            query += "FROM cortesxaperturadecaja ";
            query += "WHERE ape_idcortex = " + idcortex.ToString();
            query += " AND ape_idsucursal = " + idsucursal.ToString();
            query += " AND ape_idterminal = " + idterminal.ToString();

            // The connection name is passed through unchanged. InsertCortesx hands in the name it
            // was given, so the openings are read through that connection for each shift in turn.
            return ClassA.LeerData(query, conexion);
        }

        /// <summary>
        /// Builds one delete for every sale line of the listed receipts, then one insert per row of
        /// dtCortesDeCaja. This replaces the receipts as a whole at the target. Lines dropped at
        /// the source therefore also disappear from the target.
        /// </summary>
        public string InsertCortesDeCajaMM(int idsucursal, int idterminal, string recibos, DataTable dtCortesDeCaja)
        {
            // recibos is a comma-separated list of receipt numbers. It is normalised by
            // ListaDeEnteros, which throws if any item is not an integer.
            string query = DeleteCorteCajaRecibos(idsucursal, idterminal, recibos);

            // The receipt delete built above uses this method's idsucursal and idterminal, while
            // each insert uses the branch and terminal stored in its own row. The rows are
            // therefore expected to belong to that same branch and terminal, or the delete will
            // not cover what the inserts add.
            foreach (DataRow dr in dtCortesDeCaja.Rows)
            {
                // cor_idtemp, together with branch, terminal and receipt, forms the four-part key
                // that UpdateCortesDeCaja and the CR and DA deletes use to address a single line.
                int cor_idtemp = Convert.ToInt32(dr["cor_idtemp"]);
                DateTime cor_fecha = Convert.ToDateTime(dr["cor_fecha"]);
                int cor_idsucursal = Convert.ToInt32(dr["cor_idsucursal"]);
                int cor_idterminal = Convert.ToInt32(dr["cor_idterminal"]);
                int cor_idticket = Convert.ToInt32(dr["cor_idticket"]);
                int cor_idescalaprecio = Convert.ToInt32(dr["cor_idescalaprecio"]);
                // cor_margen, the quantities and cor_m2 use the current culture. The money columns
                // below are converted with the es-MX culture. This only matters when the source
                // hands back text instead of numbers.
                decimal cor_margen = Convert.ToDecimal(dr["cor_margen"]);
                int cor_idarticulo = Convert.ToInt32(dr["cor_idarticulo"]);
                // Name columns go through ToString, so a DBNull name becomes an empty string
                // before it reaches InsertCortesDeCajaBase. That method calls Replace on the
                // article and customer names without a null check, and it relies on this
                // conversion.
                string cor_nombrearticulo = dr["cor_nombrearticulo"].ToString();
                decimal cor_cantidadunidades = Convert.ToDecimal(dr["cor_cantidadunidades"]);
                string cor_umimpresion = dr["cor_umimpresion"].ToString();
                decimal cor_cantidadunidades2 = Convert.ToDecimal(dr["cor_cantidadunidades2"]);
                string cor_umimpresion2 = dr["cor_umimpresion2"].ToString();
                int cor_m2 = Convert.ToInt32(dr["cor_m2"]);
                // The mexico culture is a field of the instance, so every row of every call on
                // this object shares one culture object instead of creating one for each value
                // converted.
                decimal cor_tipocambio = Convert.ToDecimal(dr["cor_tipocambio"], mexico);
                decimal cor_precioplano = Convert.ToDecimal(dr["cor_precioplano"], mexico);
                decimal cor_importeplano = Convert.ToDecimal(dr["cor_importeplano"], mexico);
                decimal cor_costo = Convert.ToDecimal(dr["cor_costo"], mexico);
                decimal cor_precio = Convert.ToDecimal(dr["cor_precio"], mexico);
                decimal cor_preciounitario = Convert.ToDecimal(dr["cor_preciounitario"], mexico);
                decimal cor_importe = Convert.ToDecimal(dr["cor_importe"], mexico);
                decimal cor_importeunitario = Convert.ToDecimal(dr["cor_importeunitario"], mexico);
                decimal cor_descuento = Convert.ToDecimal(dr["cor_descuento"], mexico);
                decimal cor_descuentounitario = Convert.ToDecimal(dr["cor_descuentounitario"], mexico);
                decimal cor_descuentoimporte = Convert.ToDecimal(dr["cor_descuentoimporte"], mexico);
                decimal cor_descuentoimporteunitario = Convert.ToDecimal(dr["cor_descuentoimporteunitario"], mexico);
                decimal cor_ivas = Convert.ToDecimal(dr["cor_ivas"], mexico);
                decimal cor_ieps = Convert.ToDecimal(dr["cor_ieps"], mexico);
                decimal cor_retisr = Convert.ToDecimal(dr["cor_retisr"], mexico);
                decimal cor_retiva = Convert.ToDecimal(dr["cor_retiva"], mexico);
                decimal cor_retiep = Convert.ToDecimal(dr["cor_retiep"], mexico);
                // The m1 and m2 groups repeat the same sixteen money fields as the plain group,
                // from the flat price down to the third withholding. All three groups are copied
                // exactly as read, and none is recomputed from another using cor_tipocambio.
                decimal cor_precioplanom1 = Convert.ToDecimal(dr["cor_precioplanom1"], mexico);
                decimal cor_importeplanom1 = Convert.ToDecimal(dr["cor_importeplanom1"], mexico);
                decimal cor_costom1 = Convert.ToDecimal(dr["cor_costom1"], mexico);
                decimal cor_preciom1 = Convert.ToDecimal(dr["cor_preciom1"], mexico);
                decimal cor_preciounitariom1 = Convert.ToDecimal(dr["cor_preciounitariom1"], mexico);
                decimal cor_importem1 = Convert.ToDecimal(dr["cor_importem1"], mexico);
                decimal cor_importeunitariom1 = Convert.ToDecimal(dr["cor_importeunitariom1"], mexico);
                decimal cor_descuentom1 = Convert.ToDecimal(dr["cor_descuentom1"], mexico);
                decimal cor_descuentounitariom1 = Convert.ToDecimal(dr["cor_descuentounitariom1"], mexico);
                decimal cor_descuentoimportem1 = Convert.ToDecimal(dr["cor_descuentoimportem1"], mexico);
                decimal cor_descuentoimporteunitariom1 = Convert.ToDecimal(dr["cor_descuentoimporteunitariom1"], mexico);
                decimal cor_ivasm1 = Convert.ToDecimal(dr["cor_ivasm1"], mexico);
                decimal cor_iepsm1 = Convert.ToDecimal(dr["cor_iepsm1"], mexico);
                decimal cor_retisrm1 = Convert.ToDecimal(dr["cor_retisrm1"], mexico);
                decimal cor_retivam1 = Convert.ToDecimal(dr["cor_retivam1"], mexico);
                decimal cor_retiepm1 = Convert.ToDecimal(dr["cor_retiepm1"], mexico);
                decimal cor_precioplanom2 = Convert.ToDecimal(dr["cor_precioplanom2"], mexico);
                decimal cor_importeplanom2 = Convert.ToDecimal(dr["cor_importeplanom2"], mexico);
                decimal cor_costom2 = Convert.ToDecimal(dr["cor_costom2"], mexico);
                decimal cor_preciom2 = Convert.ToDecimal(dr["cor_preciom2"], mexico);
                decimal cor_preciounitariom2 = Convert.ToDecimal(dr["cor_preciounitariom2"], mexico);
                decimal cor_importem2 = Convert.ToDecimal(dr["cor_importem2"], mexico);
                decimal cor_importeunitariom2 = Convert.ToDecimal(dr["cor_importeunitariom2"], mexico);
                decimal cor_descuentom2 = Convert.ToDecimal(dr["cor_descuentom2"], mexico);
                decimal cor_descuentounitariom2 = Convert.ToDecimal(dr["cor_descuentounitariom2"], mexico);
                decimal cor_descuentoimportem2 = Convert.ToDecimal(dr["cor_descuentoimportem2"], mexico);
                decimal cor_descuentoimporteunitariom2 = Convert.ToDecimal(dr["cor_descuentoimporteunitariom2"], mexico);
                decimal cor_ivasm2 = Convert.ToDecimal(dr["cor_ivasm2"], mexico);
                decimal cor_iepsm2 = Convert.ToDecimal(dr["cor_iepsm2"], mexico);
                decimal cor_retisrm2 = Convert.ToDecimal(dr["cor_retisrm2"], mexico);
                decimal cor_retivam2 = Convert.ToDecimal(dr["cor_retivam2"], mexico);
                decimal cor_retiepm2 = Convert.ToDecimal(dr["cor_retiepm2"], mexico);
                // From here on, customer, cashier, seller, brand and the two filters come as id
                // and name pairs. That is why the quoted text slots in the insert fall on the even
                // positions 64 to 74.
                int cor_idcliente = Convert.ToInt32(dr["cor_idcliente"]);
                string cor_nombrecliente = dr["cor_nombrecliente"].ToString();
                int cor_idcajero = Convert.ToInt32(dr["cor_idcajero"]);
                string cor_nombrecajero = dr["cor_nombrecajero"].ToString();
                int cor_idvendedor = Convert.ToInt32(dr["cor_idvendedor"]);
                string cor_nombrevendedor = dr["cor_nombrevendedor"].ToString();
                int cor_idmarca = Convert.ToInt32(dr["cor_idmarca"]);
                string cor_nombremarca = dr["cor_nombremarca"].ToString();
                int cor_idfiltro1 = Convert.ToInt32(dr["cor_idfiltro1"]);
                string cor_nombrefiltro1 = dr["cor_nombrefiltro1"].ToString();
                int cor_idfiltro2 = Convert.ToInt32(dr["cor_idfiltro2"]);
                string cor_nombrefiltro2 = dr["cor_nombrefiltro2"].ToString();
                // cor_posicion, the shift id and the Z id come after the name pairs and take slots
                // 75 to 77. They are written as bare integers, and slot 78 holds the sent flag.
                int cor_posicion = Convert.ToInt32(dr["cor_posicion"]);
                int cor_idcortex = Convert.ToInt32(dr["cor_idcortex"]);
                int cor_idcortez = Convert.ToInt32(dr["cor_idcortez"]);
                // Like the shift copy, each sale line is written already marked as sent.
                int enviado = 1;

                // The 79 arguments are positional and must follow InsertCortesDeCajaBase's
                // parameter list exactly. Most neighbours are decimals, so moving one value, such
                // as a discount, compiles and silently writes it into the next column.
                query += InsertCortesDeCajaBase(cor_idtemp, cor_fecha, cor_idsucursal, cor_idterminal, cor_idticket, cor_idescalaprecio, cor_margen, cor_idarticulo, cor_nombrearticulo, cor_cantidadunidades, cor_umimpresion, cor_cantidadunidades2, cor_umimpresion2, cor_m2, cor_tipocambio, cor_precioplano, cor_importeplano, cor_costo, cor_precio, cor_preciounitario, cor_importe, cor_importeunitario, cor_descuento, cor_descuentounitario, cor_descuentoimporte, cor_descuentoimporteunitario, cor_ivas, cor_ieps, cor_retisr, cor_retiva, cor_retiep, cor_precioplanom1, cor_importeplanom1, cor_costom1, cor_preciom1, cor_preciounitariom1, cor_importem1, cor_importeunitariom1, cor_descuentom1, cor_descuentounitariom1, cor_descuentoimportem1, cor_descuentoimporteunitariom1, cor_ivasm1, cor_iepsm1, cor_retisrm1, cor_retivam1, cor_retiepm1, cor_precioplanom2, cor_importeplanom2, cor_costom2, cor_preciom2, cor_preciounitariom2, cor_importem2, cor_importeunitariom2, cor_descuentom2, cor_descuentounitariom2, cor_descuentoimportem2, cor_descuentoimporteunitariom2, cor_ivasm2, cor_iepsm2, cor_retisrm2, cor_retivam2, cor_retiepm2, cor_idcliente, cor_nombrecliente, cor_idcajero, cor_nombrecajero, cor_idvendedor, cor_nombrevendedor, cor_idmarca, cor_nombremarca, cor_idfiltro1, cor_nombrefiltro1, cor_idfiltro2, cor_nombrefiltro2, cor_posicion, cor_idcortex, cor_idcortez, enviado);
            }

            // With an empty row table, the script still holds the receipt delete. Running it
            // removes every line of the listed receipts at the target and re-adds none.
            return query;
        }

        /// <summary>
        /// Returns one INSERT for the sale-line table, with 79 values. The index of each
        /// placeholder must match its position in the Format call. The text slots are 1, 8, 10, 12,
        /// 64, 66, 68, 70, 72 and 74. Moving a column without renumbering shifts every later value
        /// into the wrong field.
        /// </summary>
        public string InsertCortesDeCajaBase(int idtemp, DateTime fecha, int idsucursal, int idterminal, int idticket, int idescalaprecio, decimal margen, int idarticulo, string articulo, decimal cantidad, string um, decimal cantidad2, string um2, int m2, decimal tipocambio, decimal precioplano, decimal importeplano, decimal costo, decimal precio, decimal preciounitario, decimal importe, decimal importeunitario, decimal descuento, decimal descuentounitario, decimal descuentoimporte, decimal descuentoimporteunitario, decimal ivas, decimal ieps, decimal retisr, decimal retiva, decimal retieps, decimal precioplanom1, decimal importeplanom1, decimal costom1, decimal preciom1, decimal preciounitariom1, decimal importem1, decimal importeunitariom1, decimal descuentom1, decimal descuentounitariom1, decimal descuentoimportem1, decimal descuentoimporteunitariom1, decimal ivasm1, decimal iepsm1, decimal retisrm1, decimal retivam1, decimal retiepsm1, decimal precioplanom2, decimal importeplanom2, decimal costom2, decimal preciom2, decimal preciounitariom2, decimal importem2, decimal importeunitariom2, decimal descuentom2, decimal descuentounitariom2, decimal descuentoimportem2, decimal descuentoimporteunitariom2, decimal ivasm2, decimal iepsm2, decimal retisrm2, decimal retivam2, decimal retiepsm2, int idcliente, string cliente, int idusuario, string usuario, int idvendedor, string vendedor, int idmarca, string marca, int idcla1, string cla1, int idcla2, string cla2, int posicion, int idcortex, int idcortez, int enviado)
        {
            // Backslashes are removed from the article name as well as quotes being doubled. The
            // stored name can therefore differ from the source. Article and customer names are
            // used without a null check, which relies on DataRow values always having been turned
            // into strings by the caller.
            articulo = articulo.Replace("'", "''").Replace("\\", string.Empty);
            // The customer name is only quote-doubled here. Backslashes stay in it, unlike the
            // article name on the line above, so the same character is kept in one name and
            // dropped from the other.
            cliente = cliente.Replace("'", "''");
            um = (um ?? string.Empty).Replace("'", "''");
            um2 = (um2 ?? string.Empty).Replace("'", "''");
            usuario = (usuario ?? string.Empty).Replace("'", "''");
            vendedor = (vendedor ?? string.Empty).Replace("'", "''");
            marca = (marca ?? string.Empty).Replace("'", "''");
            cla1 = (cla1 ?? string.Empty).Replace("'", "''");
            cla2 = (cla2 ?? string.Empty).Replace("'", "''");

            // The column list is written in the same order as the VALUES placeholders.
            // cor_tipocambio takes slot 14, and the first money column, cor_precioplano, takes
            // slot 15.
            string query = "INSERT cortes ";
            query += "(cor_idtemp, ";
            query += "cor_fecha, ";
            query += "cor_idsucursal, ";
            query += "cor_idterminal, ";
            query += "cor_idticket, ";
            query += "cor_idescalaprecio, ";
            query += "cor_margen, ";
            query += "cor_idarticulo, ";
            query += "cor_nombrearticulo, ";
            query += "cor_cantidadunidades, ";
            query += "cor_umimpresion, ";
            query += "cor_cantidadunidades2, ";
            query += "cor_umimpresion2, ";
            query += "cor_m2, ";
            query += "cor_tipocambio , ";
            query += "cor_precioplano, ";
            query += "cor_importeplano, ";
            query += "cor_costo, ";
            query += "cor_precio, ";
            query += "cor_preciounitario, ";
            query += "cor_importe, ";
            query += "cor_importeunitario, ";
            query += "cor_descuento, ";
            query += "cor_descuentounitario, ";
            query += "cor_descuentoimporte, ";
            query += "cor_descuentoimporteunitario, ";
            query += "cor_ivas, ";
            query += "cor_ieps, ";
            query += "cor_retisr, ";
            query += "cor_retiva, ";
            query += "cor_retiep, ";
            query += "cor_precioplanom1, ";
            query += "cor_importeplanom1, ";
            query += "cor_costom1, ";
            query += "cor_preciom1, ";
            query += "cor_preciounitariom1, ";
            query += "cor_importem1, ";
            query += "cor_importeunitariom1, ";
            query += "cor_descuentom1, ";
            query += "cor_descuentounitariom1, ";
            query += "cor_descuentoimportem1, ";
            query += "cor_descuentoimporteunitariom1, ";
            query += "cor_ivasm1, ";
            query += "cor_iepsm1, ";
            query += "cor_retisrm1, ";
            query += "cor_retivam1, ";
            query += "cor_retiepm1, ";
            query += "cor_precioplanom2, ";
            query += "cor_importeplanom2, ";
            query += "cor_costom2, ";
            query += "cor_preciom2, ";
            query += "cor_preciounitariom2, ";
            query += "cor_importem2, ";
            query += "cor_importeunitariom2, ";
            query += "cor_descuentom2, ";
            query += "cor_descuentounitariom2, ";
            query += "cor_descuentoimportem2, ";
            query += "cor_descuentoimporteunitariom2, ";
            query += "cor_ivasm2, ";
            query += "cor_iepsm2, ";
            query += "cor_retisrm2, ";
            query += "cor_retivam2, ";
            query += "cor_retiepm2, ";
            query += "cor_idcliente, ";
            query += "cor_nombrecliente, ";
            query += "cor_idcajero, ";
            query += "cor_nombrecajero, ";
            query += "cor_idvendedor, ";
            query += "cor_nombrevendedor, ";
            query += "cor_idmarca, ";
            query += "cor_nombremarca, ";
            query += "cor_idfiltro1, ";
            query += "cor_nombrefiltro1, ";
            query += "cor_idfiltro2, ";
            query += "cor_nombrefiltro2, ";
            query += "cor_posicion, ";
            query += "cor_idcortex, ";
            query += "cor_idcortez, ";
            // cor_enviado is the last of the 79 columns and takes slot 78. InsertCortesDeCajaMM
            // always passes 1 there.
            query += "cor_enviado) ";
            query += "VALUES ";
            query += "(";
            query += "{0}, ";
            // Slot 1 is the sale date, quoted because it arrives as preformatted text. Slot 0
            // before it, cor_idtemp, is the line id and is written bare.
            query += "'{1}', ";
            query += "{2}, ";
            query += "{3}, ";
            query += "{4}, ";
            query += "{5}, ";
            query += "{6}, ";
            query += "{7}, ";
            // Slots 8, 10 and 12 are the article name and the two print units, already
            // quote-doubled above. Slots 9 and 11 between them are the two decimal quantities and
            // are written unquoted.
            query += "'{8}', ";
            query += "{9}, ";
            query += "'{10}', ";
            query += "{11}, ";
            query += "'{12}', ";
            query += "{13}, ";
            query += "{14}, ";
            // Slots 15 to 30 hold the sixteen plain money fields, 31 to 46 the m1 copies and 47 to
            // 62 the m2 copies. All are unquoted decimals written with the invariant culture, so
            // each uses a point as its decimal separator.
            query += "{15}, ";
            query += "{16}, ";
            query += "{17}, ";
            query += "{18}, ";
            query += "{19}, ";
            query += "{20}, ";
            query += "{21}, ";
            query += "{22}, ";
            query += "{23}, ";
            query += "{24}, ";
            query += "{25}, ";
            query += "{26}, ";
            query += "{27}, ";
            query += "{28}, ";
            query += "{29}, ";
            query += "{30}, ";
            query += "{31}, ";
            query += "{32}, ";
            query += "{33}, ";
            query += "{34}, ";
            query += "{35}, ";
            query += "{36}, ";
            query += "{37}, ";
            query += "{38}, ";
            query += "{39}, ";
            query += "{40}, ";
            query += "{41}, ";
            query += "{42}, ";
            query += "{43}, ";
            query += "{44}, ";
            query += "{45}, ";
            query += "{46}, ";
            query += "{47}, ";
            query += "{48}, ";
            query += "{49}, ";
            query += "{50}, ";
            query += "{51}, ";
            query += "{52}, ";
            query += "{53}, ";
            query += "{54}, ";
            query += "{55}, ";
            query += "{56}, ";
            query += "{57}, ";
            query += "{58}, ";
            query += "{59}, ";
            query += "{60}, ";
            query += "{61}, ";
            query += "{62}, ";
            query += "{63}, ";
            // Slots 64 to 74 alternate quoted names with bare ids for customer, cashier, seller,
            // brand and the two filters. A name placed in an id slot would be written unquoted and
            // would break the statement.
            query += "'{64}', ";
            query += "{65}, ";
            query += "'{66}', ";
            query += "{67}, ";
            query += "'{68}', ";
            query += "{69}, ";
            query += "'{70}', ";
            query += "{71}, ";
            query += "'{72}', ";
            query += "{73}, ";
            query += "'{74}', ";
            query += "{75}, ";
            query += "{76}, ";
            query += "{77}, ";
            query += "{78} ";
            query += ");" + System.Environment.NewLine;
            // The sale date uses the fixed year-month-day 24-hour text. All decimals are written
            // by Format using the invariant culture's number format.
            query = String.Format(CultureInfo.InvariantCulture, query, idtemp, fecha.ToString("yyyy-MM-dd HH:mm:ss"), idsucursal, idterminal, idticket, idescalaprecio, margen, idarticulo, articulo, cantidad, um, cantidad2, um2, m2, tipocambio, precioplano, importeplano, costo, precio, preciounitario, importe, importeunitario, descuento, descuentounitario, descuentoimporte, descuentoimporteunitario, ivas, ieps, retisr, retiva, retieps, precioplanom1, importeplanom1, costom1, preciom1, preciounitariom1, importem1, importeunitariom1, descuentom1, descuentounitariom1, descuentoimportem1, descuentoimporteunitariom1, ivasm1, iepsm1, retisrm1, retivam1, retiepsm1, precioplanom2, importeplanom2, costom2, preciom2, preciounitariom2, importem2, importeunitariom2, descuentom2, descuentounitariom2, descuentoimportem2, descuentoimporteunitariom2, ivasm2, iepsm2, retisrm2, retivam2, retiepsm2, idcliente, cliente, idusuario, usuario, idvendedor, vendedor, idmarca, marca, idcla1, cla1, idcla2, cla2, posicion, idcortex, idcortez, enviado);

            return query;
        }

        /// <summary>
        /// Returns one UPDATE per sale line. Each one is keyed by branch, terminal, receipt and
        /// line id, so only the exact lines read are marked.
        /// </summary>
        public string UpdateCortesDeCaja(DataTable dtCortesDeCaja, int enviado)
        {
            // One statement is built for each row, so a table of 500 lines yields 500 UPDATE
            // statements in one script. An empty table yields an empty string.
            string query = string.Empty;

            foreach (DataRow dr in dtCortesDeCaja.Rows)
            {
                int cor_idsucursal = Convert.ToInt32(dr["cor_idsucursal"]);
                int cor_idterminal = Convert.ToInt32(dr["cor_idterminal"]);
                int cor_idticket = Convert.ToInt32(dr["cor_idticket"]);
                // Only the four key columns are read, so this method also works on a table holding
                // just those columns. A row that lacks any of them makes the indexer throw before
                // any text is returned.
                int cor_idtemp = Convert.ToInt32(dr["cor_idtemp"]);

                string str = "UPDATE cortes SET ";
                str += "cor_enviado = {0} ";
                str += "WHERE cor_idsucursal = {1} ";
                str += " AND cor_idterminal = {2} ";
                str += " AND cor_idticket = {3} ";
                str += " AND cor_idtemp = {4}; " + System.Environment.NewLine;
                str = String.Format(str, enviado, cor_idsucursal, cor_idterminal, cor_idticket, cor_idtemp);

                query += str;
            }

            return query;
        }

        /// <summary>
        /// Clears all lines of the listed receipts for one branch and terminal. The inserts that
        /// follow rebuild them.
        /// </summary>
        public string DeleteCorteCajaRecibos(int idsucursal, int idterminal, string recibos)
        {
            // The delete is limited to one branch and terminal. Receipts that have the same number
            // at another terminal are left untouched, since each terminal numbers its receipts on
            // its own key space here.
            string query = "DELETE FROM cortes ";
            query += "WHERE cor_idsucursal = {0} ";
            query += " AND cor_idterminal = {1} ";
            query += " AND cor_idticket IN({2});" + Environment.NewLine;
            // The receipt list passes through ListaDeEnteros before it is placed in the text. For
            // recibos " 10, 11" at branch 1 and terminal 2, the clause becomes cor_idticket
            // IN(10,11).
            return String.Format(query, idsucursal, idterminal, ListaDeEnteros(recibos));
        }

        /// <summary>
        /// Reads the lines of the listed receipts from the local database, across every branch and
        /// terminal, because only the receipt number is filtered.
        /// </summary>
        public DataTable LeerCortesDeCaja(string recibos)
        {
            // This overload filters on the receipt number alone. ListaDeEnteros ensures that only
            // integers and commas reach the IN clause.
            string query = "SELECT * ";
            query += "FROM cortes ";
            query += "WHERE cor_idticket IN(" + ListaDeEnteros(recibos) + ");";

            // The read goes through ClassC, the local connection object, rather than through a
            // connection name, so the same text cannot be pointed at another database from here.
            return ClassC.LeerTablaLocal(query);
        }

        /// <summary>
        /// Local-only version of the receipt list. It always uses OFFSET/FETCH because it goes
        /// through the local connection. Paging runs over receipt numbers, not lines, so one
        /// receipt is never split across pages.
        /// </summary>
        public DataTable LeerCortesDeCajaRecibos(int idsucursal, int idterminal, bool limite, int inicio, int tamanio)
        {
            // DISTINCT returns each unsent receipt once, even when it has many lines.
            string query = "SELECT DISTINCT ";
            // Only cor_idticket is selected, giving a single-column list of receipt numbers. These
            // can be joined with commas into the recibos argument that the delete, read and insert
            // methods take.
            query += "cor_idticket ";
            query += "FROM cortes ";
            // A receipt is listed when any of its lines still has cor_enviado = 0, even if its
            // other lines are already marked as sent.
            query += "WHERE cor_enviado = 0 ";
            query += " AND cor_idsucursal = " + idsucursal.ToString();
            query += " AND cor_idterminal = " + idterminal.ToString();
            query += " ORDER BY ";
            // Sorting by receipt number gives OFFSET/FETCH a stable order. For example, inicio 0
            // and tamanio 50 return the 50 lowest unsent receipt numbers of this branch and
            // terminal.
            query += " cor_idticket ASC ";

            // With limite false, inicio and tamanio are ignored and every unsent receipt of the
            // branch and terminal comes back in one table.
            if (limite)
            {
                query += " OFFSET " + inicio.ToString() + " ROWS ";
                query += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }

            return ClassC.LeerTablaLocal(query);
        }

        /// <summary>
        /// Reads the lines of the listed receipts for one branch and terminal through the named
        /// connection, without filtering on the sent flag.
        /// </summary>
        public DataTable LeerCortesDeCaja(int idsucursal, int idterminal, string recibos, string conexion)
        {
            string query = "SELECT * ";
            query += "FROM cortes ";
            // Both branch and terminal are filtered here, unlike the overload that takes only the
            // receipt list. Receipts that share a number with other terminals are therefore kept
            // apart.
            query += "WHERE cor_idsucursal = " + idsucursal.ToString();
            query += " AND cor_idterminal = " + idterminal.ToString();
            query += " AND cor_idticket IN(" + ListaDeEnteros(recibos) + ");";

            return ClassA.LeerData(query, conexion);
        }

        /// <summary>
        /// Same as the local receipt list, with the paging syntax chosen by connection name, as in
        /// LeerCortesX.
        /// </summary>
        public DataTable LeerCortesDeCajaRecibos(int idsucursal, int idterminal, bool limite, int inicio, int tamanio, string conexion)
        {
            // The query text is identical to the local overload's. Only the paging clause and the
            // path the read takes differ.
            string query = "SELECT DISTINCT ";
            query += "cor_idticket ";
            query += "FROM cortes ";
            query += "WHERE cor_enviado = 0 ";
            query += " AND cor_idsucursal = " + idsucursal.ToString();
            query += " AND cor_idterminal = " + idterminal.ToString();
            query += " ORDER BY ";
            query += " cor_idticket ASC ";

            // A connection name outside the three cases leaves the query unpaged, as in
            // LeerCortesX, so every unsent receipt is returned even when limite is true.
            switch (conexion)
            {
                case "clocal":
                case "cnube":
                    if (limite)
                    {
                        query += " OFFSET " + inicio.ToString() + " ROWS ";
                        query += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
                    }
                    break;
                case "cnubemy":
                    if (limite)
                    {
                        // For inicio 100 and tamanio 50, this appends LIMIT 100,50, which returns
                        // the 101st to 150th unsent receipt numbers in ascending order.
                        query += " LIMIT " + inicio.ToString() + "," + tamanio.ToString();
                    }
                    break;
            }

            return ClassA.LeerData(query, conexion);
        }



        /// <summary>
        /// Copies rows into the cortes1 table. Each row is replaced on its own, keyed by branch,
        /// terminal, receipt and line id. Unlike InsertCortesDeCajaMM, this copy also carries
        /// cor_reembolso and does not remove target lines that are absent from the batch.
        /// </summary>
        public string InsertCortesDeCajaMMCR(DataTable dtCortesDeCaja)
        {
            // No receipt-wide delete is issued here. The script holds only per-row delete and
            // insert pairs, so target lines absent from this batch survive.
            string query = string.Empty;

            foreach (DataRow dr in dtCortesDeCaja.Rows)
            {
                int cor_idtemp = Convert.ToInt32(dr["cor_idtemp"]);
                DateTime cor_fecha = Convert.ToDateTime(dr["cor_fecha"]);
                int cor_idsucursal = Convert.ToInt32(dr["cor_idsucursal"]);
                int cor_idterminal = Convert.ToInt32(dr["cor_idterminal"]);
                int cor_idticket = Convert.ToInt32(dr["cor_idticket"]);
                int cor_idescalaprecio = Convert.ToInt32(dr["cor_idescalaprecio"]);
                decimal cor_margen = Convert.ToDecimal(dr["cor_margen"]);
                int cor_idarticulo = Convert.ToInt32(dr["cor_idarticulo"]);
                string cor_nombrearticulo = dr["cor_nombrearticulo"].ToString();
                decimal cor_cantidadunidades = Convert.ToDecimal(dr["cor_cantidadunidades"]);
                string cor_umimpresion = dr["cor_umimpresion"].ToString();
                decimal cor_cantidadunidades2 = Convert.ToDecimal(dr["cor_cantidadunidades2"]);
                string cor_umimpresion2 = dr["cor_umimpresion2"].ToString();
                int cor_m2 = Convert.ToInt32(dr["cor_m2"]);
                decimal cor_tipocambio = Convert.ToDecimal(dr["cor_tipocambio"], mexico);
                decimal cor_precioplano = Convert.ToDecimal(dr["cor_precioplano"], mexico);
                decimal cor_importeplano = Convert.ToDecimal(dr["cor_importeplano"], mexico);
                decimal cor_costo = Convert.ToDecimal(dr["cor_costo"], mexico);
                decimal cor_precio = Convert.ToDecimal(dr["cor_precio"], mexico);
                decimal cor_preciounitario = Convert.ToDecimal(dr["cor_preciounitario"], mexico);
                decimal cor_importe = Convert.ToDecimal(dr["cor_importe"], mexico);
                decimal cor_importeunitario = Convert.ToDecimal(dr["cor_importeunitario"], mexico);
                decimal cor_descuento = Convert.ToDecimal(dr["cor_descuento"], mexico);
                decimal cor_descuentounitario = Convert.ToDecimal(dr["cor_descuentounitario"], mexico);
                decimal cor_descuentoimporte = Convert.ToDecimal(dr["cor_descuentoimporte"], mexico);
                decimal cor_descuentoimporteunitario = Convert.ToDecimal(dr["cor_descuentoimporteunitario"], mexico);
                decimal cor_ivas = Convert.ToDecimal(dr["cor_ivas"], mexico);
                decimal cor_ieps = Convert.ToDecimal(dr["cor_ieps"], mexico);
                decimal cor_retisr = Convert.ToDecimal(dr["cor_retisr"], mexico);
                decimal cor_retiva = Convert.ToDecimal(dr["cor_retiva"], mexico);
                decimal cor_retiep = Convert.ToDecimal(dr["cor_retiep"], mexico);
                decimal cor_precioplanom1 = Convert.ToDecimal(dr["cor_precioplanom1"], mexico);
                decimal cor_importeplanom1 = Convert.ToDecimal(dr["cor_importeplanom1"], mexico);
                decimal cor_costom1 = Convert.ToDecimal(dr["cor_costom1"], mexico);
                decimal cor_preciom1 = Convert.ToDecimal(dr["cor_preciom1"], mexico);
                decimal cor_preciounitariom1 = Convert.ToDecimal(dr["cor_preciounitariom1"], mexico);
                decimal cor_importem1 = Convert.ToDecimal(dr["cor_importem1"], mexico);
                decimal cor_importeunitariom1 = Convert.ToDecimal(dr["cor_importeunitariom1"], mexico);
                decimal cor_descuentom1 = Convert.ToDecimal(dr["cor_descuentom1"], mexico);
                decimal cor_descuentounitariom1 = Convert.ToDecimal(dr["cor_descuentounitariom1"], mexico);
                decimal cor_descuentoimportem1 = Convert.ToDecimal(dr["cor_descuentoimportem1"], mexico);
                decimal cor_descuentoimporteunitariom1 = Convert.ToDecimal(dr["cor_descuentoimporteunitariom1"], mexico);
                decimal cor_ivasm1 = Convert.ToDecimal(dr["cor_ivasm1"], mexico);
                decimal cor_iepsm1 = Convert.ToDecimal(dr["cor_iepsm1"], mexico);
                decimal cor_retisrm1 = Convert.ToDecimal(dr["cor_retisrm1"], mexico);
                decimal cor_retivam1 = Convert.ToDecimal(dr["cor_retivam1"], mexico);
                decimal cor_retiepm1 = Convert.ToDecimal(dr["cor_retiepm1"], mexico);
                decimal cor_precioplanom2 = Convert.ToDecimal(dr["cor_precioplanom2"], mexico);
                decimal cor_importeplanom2 = Convert.ToDecimal(dr["cor_importeplanom2"], mexico);
                decimal cor_costom2 = Convert.ToDecimal(dr["cor_costom2"], mexico);
                decimal cor_preciom2 = Convert.ToDecimal(dr["cor_preciom2"], mexico);
                decimal cor_preciounitariom2 = Convert.ToDecimal(dr["cor_preciounitariom2"], mexico);
                decimal cor_importem2 = Convert.ToDecimal(dr["cor_importem2"], mexico);
                decimal cor_importeunitariom2 = Convert.ToDecimal(dr["cor_importeunitariom2"], mexico);
                decimal cor_descuentom2 = Convert.ToDecimal(dr["cor_descuentom2"], mexico);
                decimal cor_descuentounitariom2 = Convert.ToDecimal(dr["cor_descuentounitariom2"], mexico);
                decimal cor_descuentoimportem2 = Convert.ToDecimal(dr["cor_descuentoimportem2"], mexico);
                decimal cor_descuentoimporteunitariom2 = Convert.ToDecimal(dr["cor_descuentoimporteunitariom2"], mexico);
                decimal cor_ivasm2 = Convert.ToDecimal(dr["cor_ivasm2"], mexico);
                decimal cor_iepsm2 = Convert.ToDecimal(dr["cor_iepsm2"], mexico);
                decimal cor_retisrm2 = Convert.ToDecimal(dr["cor_retisrm2"], mexico);
                decimal cor_retivam2 = Convert.ToDecimal(dr["cor_retivam2"], mexico);
                decimal cor_retiepm2 = Convert.ToDecimal(dr["cor_retiepm2"], mexico);
                int cor_idcliente = Convert.ToInt32(dr["cor_idcliente"]);
                string cor_nombrecliente = dr["cor_nombrecliente"].ToString();
                int cor_idcajero = Convert.ToInt32(dr["cor_idcajero"]);
                string cor_nombrecajero = dr["cor_nombrecajero"].ToString();
                int cor_idvendedor = Convert.ToInt32(dr["cor_idvendedor"]);
                string cor_nombrevendedor = dr["cor_nombrevendedor"].ToString();
                int cor_idmarca = Convert.ToInt32(dr["cor_idmarca"]);
                string cor_nombremarca = dr["cor_nombremarca"].ToString();
                int cor_idfiltro1 = Convert.ToInt32(dr["cor_idfiltro1"]);
                string cor_nombrefiltro1 = dr["cor_nombrefiltro1"].ToString();
                int cor_idfiltro2 = Convert.ToInt32(dr["cor_idfiltro2"]);
                string cor_nombrefiltro2 = dr["cor_nombrefiltro2"].ToString();
                int cor_posicion = Convert.ToInt32(dr["cor_posicion"]);
                int cor_idcortex = Convert.ToInt32(dr["cor_idcortex"]);
                int cor_idcortez = Convert.ToInt32(dr["cor_idcortez"]);
                // cor_reembolso is the extra column of the cortes1 layout. It is read as an
                // integer, so a DBNull there throws just like the other id columns.
                int cor_reembolso = Convert.ToInt32(dr["cor_reembolso"]);
                int enviado = 1;

                // The delete is placed directly before its own insert, so a row that is sent twice
                // stays a single row.
                string q = DeleteCorteCajaSingleCR(cor_idsucursal, cor_idterminal, cor_idticket, cor_idtemp);
                // Each row's pair is built in q and appended as a unit, so a row's delete is
                // always followed directly by its own insert and never by another row's
                // statements.
                q += InsertCortesDeCajaBaseCR(cor_idtemp, cor_fecha, cor_idsucursal, cor_idterminal, cor_idticket, cor_idescalaprecio, cor_margen, cor_idarticulo, cor_nombrearticulo, cor_cantidadunidades, cor_umimpresion, cor_cantidadunidades2, cor_umimpresion2, cor_m2, cor_tipocambio, cor_precioplano, cor_importeplano, cor_costo, cor_precio, cor_preciounitario, cor_importe, cor_importeunitario, cor_descuento, cor_descuentounitario, cor_descuentoimporte, cor_descuentoimporteunitario, cor_ivas, cor_ieps, cor_retisr, cor_retiva, cor_retiep, cor_precioplanom1, cor_importeplanom1, cor_costom1, cor_preciom1, cor_preciounitariom1, cor_importem1, cor_importeunitariom1, cor_descuentom1, cor_descuentounitariom1, cor_descuentoimportem1, cor_descuentoimporteunitariom1, cor_ivasm1, cor_iepsm1, cor_retisrm1, cor_retivam1, cor_retiepm1, cor_precioplanom2, cor_importeplanom2, cor_costom2, cor_preciom2, cor_preciounitariom2, cor_importem2, cor_importeunitariom2, cor_descuentom2, cor_descuentounitariom2, cor_descuentoimportem2, cor_descuentoimporteunitariom2, cor_ivasm2, cor_iepsm2, cor_retisrm2, cor_retivam2, cor_retiepm2, cor_idcliente, cor_nombrecliente, cor_idcajero, cor_nombrecajero, cor_idvendedor, cor_nombrevendedor, cor_idmarca, cor_nombremarca, cor_idfiltro1, cor_nombrefiltro1, cor_idfiltro2, cor_nombrefiltro2, cor_posicion, cor_idcortex, cor_idcortez, cor_reembolso, enviado);

                query += q;
            }

            // An empty table gives an empty script, since this method emits no statement that does
            // not belong to a row.
            return query;
        }

        /// <summary>
        /// Same layout as InsertCortesDeCajaBase, plus cor_reembolso at slot 78, which moves the
        /// sent flag to slot 79.
        /// </summary>
        public string InsertCortesDeCajaBaseCR(int idtemp, DateTime fecha, int idsucursal, int idterminal, int idticket, int idescalaprecio, decimal margen, int idarticulo, string articulo, decimal cantidad, string um, decimal cantidad2, string um2, int m2, decimal tipocambio, decimal precioplano, decimal importeplano, decimal costo, decimal precio, decimal preciounitario, decimal importe, decimal importeunitario, decimal descuento, decimal descuentounitario, decimal descuentoimporte, decimal descuentoimporteunitario, decimal ivas, decimal ieps, decimal retisr, decimal retiva, decimal retieps, decimal precioplanom1, decimal importeplanom1, decimal costom1, decimal preciom1, decimal preciounitariom1, decimal importem1, decimal importeunitariom1, decimal descuentom1, decimal descuentounitariom1, decimal descuentoimportem1, decimal descuentoimporteunitariom1, decimal ivasm1, decimal iepsm1, decimal retisrm1, decimal retivam1, decimal retiepsm1, decimal precioplanom2, decimal importeplanom2, decimal costom2, decimal preciom2, decimal preciounitariom2, decimal importem2, decimal importeunitariom2, decimal descuentom2, decimal descuentounitariom2, decimal descuentoimportem2, decimal descuentoimporteunitariom2, decimal ivasm2, decimal iepsm2, decimal retisrm2, decimal retivam2, decimal retiepsm2, int idcliente, string cliente, int idusuario, string usuario, int idvendedor, string vendedor, int idmarca, string marca, int idcla1, string cla1, int idcla2, string cla2, int posicion, int idcortex, int idcortez, int reembolso, int enviado)
        {
            // The escaping is the same as in InsertCortesDeCajaBase: quotes are doubled in every
            // text value, and backslashes are removed from the article name only.
            articulo = articulo.Replace("'", "''").Replace("\\", string.Empty);
            cliente = cliente.Replace("'", "''");
            um = (um ?? string.Empty).Replace("'", "''");
            um2 = (um2 ?? string.Empty).Replace("'", "''");
            usuario = (usuario ?? string.Empty).Replace("'", "''");
            vendedor = (vendedor ?? string.Empty).Replace("'", "''");
            marca = (marca ?? string.Empty).Replace("'", "''");
            cla1 = (cla1 ?? string.Empty).Replace("'", "''");
            cla2 = (cla2 ?? string.Empty).Replace("'", "''");

            // The target table is cortes1. The CR methods read, delete, update and insert only
            // this table.
            string query = "INSERT cortes1 ";
            query += "(cor_idtemp, ";
            query += "cor_fecha, ";
            query += "cor_idsucursal, ";
            query += "cor_idterminal, ";
            query += "cor_idticket, ";
            query += "cor_idescalaprecio, ";
            query += "cor_margen, ";
            query += "cor_idarticulo, ";
            query += "cor_nombrearticulo, ";
            query += "cor_cantidadunidades, ";
            query += "cor_umimpresion, ";
            query += "cor_cantidadunidades2, ";
            query += "cor_umimpresion2, ";
            query += "cor_m2, ";
            query += "cor_tipocambio , ";
            query += "cor_precioplano, ";
            query += "cor_importeplano, ";
            query += "cor_costo, ";
            query += "cor_precio, ";
            query += "cor_preciounitario, ";
            query += "cor_importe, ";
            query += "cor_importeunitario, ";
            query += "cor_descuento, ";
            query += "cor_descuentounitario, ";
            query += "cor_descuentoimporte, ";
            query += "cor_descuentoimporteunitario, ";
            query += "cor_ivas, ";
            query += "cor_ieps, ";
            query += "cor_retisr, ";
            query += "cor_retiva, ";
            query += "cor_retiep, ";
            query += "cor_precioplanom1, ";
            query += "cor_importeplanom1, ";
            query += "cor_costom1, ";
            query += "cor_preciom1, ";
            query += "cor_preciounitariom1, ";
            query += "cor_importem1, ";
            query += "cor_importeunitariom1, ";
            query += "cor_descuentom1, ";
            query += "cor_descuentounitariom1, ";
            query += "cor_descuentoimportem1, ";
            query += "cor_descuentoimporteunitariom1, ";
            query += "cor_ivasm1, ";
            query += "cor_iepsm1, ";
            query += "cor_retisrm1, ";
            query += "cor_retivam1, ";
            query += "cor_retiepm1, ";
            query += "cor_precioplanom2, ";
            query += "cor_importeplanom2, ";
            query += "cor_costom2, ";
            query += "cor_preciom2, ";
            query += "cor_preciounitariom2, ";
            query += "cor_importem2, ";
            query += "cor_importeunitariom2, ";
            query += "cor_descuentom2, ";
            query += "cor_descuentounitariom2, ";
            query += "cor_descuentoimportem2, ";
            query += "cor_descuentoimporteunitariom2, ";
            query += "cor_ivasm2, ";
            query += "cor_iepsm2, ";
            query += "cor_retisrm2, ";
            query += "cor_retivam2, ";
            query += "cor_retiepm2, ";
            query += "cor_idcliente, ";
            query += "cor_nombrecliente, ";
            query += "cor_idcajero, ";
            query += "cor_nombrecajero, ";
            query += "cor_idvendedor, ";
            query += "cor_nombrevendedor, ";
            query += "cor_idmarca, ";
            query += "cor_nombremarca, ";
            query += "cor_idfiltro1, ";
            query += "cor_nombrefiltro1, ";
            query += "cor_idfiltro2, ";
            query += "cor_nombrefiltro2, ";
            query += "cor_posicion, ";
            query += "cor_idcortex, ";
            query += "cor_idcortez, ";
            // cor_reembolso is placed just before cor_enviado, so the column list differs from the
            // cortes layout only at its end.
            query += "cor_reembolso, ";
            query += "cor_enviado) ";
            query += "VALUES ";
            query += "(";
            query += "{0}, ";
            query += "'{1}', ";
            query += "{2}, ";
            query += "{3}, ";
            query += "{4}, ";
            query += "{5}, ";
            query += "{6}, ";
            query += "{7}, ";
            query += "'{8}', ";
            query += "{9}, ";
            query += "'{10}', ";
            query += "{11}, ";
            query += "'{12}', ";
            query += "{13}, ";
            query += "{14}, ";
            query += "{15}, ";
            query += "{16}, ";
            query += "{17}, ";
            query += "{18}, ";
            query += "{19}, ";
            query += "{20}, ";
            query += "{21}, ";
            query += "{22}, ";
            query += "{23}, ";
            query += "{24}, ";
            query += "{25}, ";
            query += "{26}, ";
            query += "{27}, ";
            query += "{28}, ";
            query += "{29}, ";
            query += "{30}, ";
            query += "{31}, ";
            query += "{32}, ";
            query += "{33}, ";
            query += "{34}, ";
            query += "{35}, ";
            query += "{36}, ";
            query += "{37}, ";
            query += "{38}, ";
            query += "{39}, ";
            query += "{40}, ";
            query += "{41}, ";
            query += "{42}, ";
            query += "{43}, ";
            query += "{44}, ";
            query += "{45}, ";
            query += "{46}, ";
            query += "{47}, ";
            query += "{48}, ";
            query += "{49}, ";
            query += "{50}, ";
            query += "{51}, ";
            query += "{52}, ";
            query += "{53}, ";
            query += "{54}, ";
            query += "{55}, ";
            query += "{56}, ";
            query += "{57}, ";
            query += "{58}, ";
            query += "{59}, ";
            query += "{60}, ";
            query += "{61}, ";
            query += "{62}, ";
            query += "{63}, ";
            query += "'{64}', ";
            query += "{65}, ";
            query += "'{66}', ";
            query += "{67}, ";
            query += "'{68}', ";
            query += "{69}, ";
            query += "'{70}', ";
            query += "{71}, ";
            query += "'{72}', ";
            query += "{73}, ";
            query += "'{74}', ";
            query += "{75}, ";
            query += "{76}, ";
            query += "{77}, ";
            // {78} is the reembolso value and {79} is the sent flag. InsertCortesDeCajaMMCR passes
            // 1 for the flag.
            query += "{78}, ";
            query += "{79} ";
            query += ");" + System.Environment.NewLine;
            // Format with the invariant culture writes each decimal with a point. A price of 15.50
            // is written 15.50, never 15,50, whatever the culture of the machine.
            query = String.Format(CultureInfo.InvariantCulture, query, idtemp, fecha.ToString("yyyy-MM-dd HH:mm:ss"), idsucursal, idterminal, idticket, idescalaprecio, margen, idarticulo, articulo, cantidad, um, cantidad2, um2, m2, tipocambio, precioplano, importeplano, costo, precio, preciounitario, importe, importeunitario, descuento, descuentounitario, descuentoimporte, descuentoimporteunitario, ivas, ieps, retisr, retiva, retieps, precioplanom1, importeplanom1, costom1, preciom1, preciounitariom1, importem1, importeunitariom1, descuentom1, descuentounitariom1, descuentoimportem1, descuentoimporteunitariom1, ivasm1, iepsm1, retisrm1, retivam1, retiepsm1, precioplanom2, importeplanom2, costom2, preciom2, preciounitariom2, importem2, importeunitariom2, descuentom2, descuentounitariom2, descuentoimportem2, descuentoimporteunitariom2, ivasm2, iepsm2, retisrm2, retivam2, retiepsm2, idcliente, cliente, idusuario, usuario, idvendedor, vendedor, idmarca, marca, idcla1, cla1, idcla2, cla2, posicion, idcortex, idcortez, reembolso, enviado);

            return query;
        }

        /// <summary>
        /// Marks cortes1 lines as sent using the same four-part key that DeleteCorteCajaSingleCR
        /// uses.
        /// </summary>
        public string UpdateCortesDeCajaCR(DataTable dtCortesDeCaja, int enviado)
        {
            string query = string.Empty;

            foreach (DataRow dr in dtCortesDeCaja.Rows)
            {
                int cor_idsucursal = Convert.ToInt32(dr["cor_idsucursal"]);
                int cor_idterminal = Convert.ToInt32(dr["cor_idterminal"]);
                int cor_idticket = Convert.ToInt32(dr["cor_idticket"]);
                int cor_idtemp = Convert.ToInt32(dr["cor_idtemp"]);

                // Each row gives one UPDATE on cortes1, so a source row and its target copy are
                // matched by the same four key values.
                string str = "UPDATE cortes1 SET ";
                str += "cor_enviado = {0} ";
                str += "WHERE cor_idsucursal = {1} ";
                str += " AND cor_idterminal = {2} ";
                str += " AND cor_idticket = {3} ";
                str += " AND cor_idtemp = {4}; " + System.Environment.NewLine;
                str = String.Format(str, enviado, cor_idsucursal, cor_idterminal, cor_idticket, cor_idtemp);

                query += str;
            }

            return query;
        }

        /// <summary>
        /// Builds the delete for one cortes1 line by branch, terminal, receipt and line id, which
        /// is the key that InsertCortesDeCajaMMCR pairs with each insert. The argument order
        /// matches the placeholder order, so the Format call does no reordering.
        /// </summary>
        public string DeleteCorteCajaSingleCR(int idsucursal, int idterminal, int idticket, int idtemp)
        {
            string query = "DELETE FROM cortes1 ";
            query += "WHERE cor_idsucursal = {0} ";
            query += " AND cor_idterminal = {1} ";
            query += " AND cor_idticket = {2} ";
            query += " AND cor_idtemp = {3}; " + System.Environment.NewLine;
            return String.Format(query, idsucursal, idterminal, idticket, idtemp);
        }

        /// <summary>
        /// Reads unsent cortes1 lines for one branch and terminal, ordered by branch, receipt and
        /// line. This gives pages a repeatable order.
        /// </summary>
        public DataTable LeerCortesDeCajaCR(int idsucursal, int idterminal, bool limite, int inicio, int tamanio, string conexion)
        {
            // This returns full lines rather than receipt numbers, so pages here are counted in
            // lines. The lines of one receipt can therefore fall on two consecutive pages.
            string query = "SELECT * ";
            query += "FROM cortes1 ";
            query += "WHERE cor_enviado = 0 ";
            query += " AND cor_idsucursal = " + idsucursal.ToString();
            query += " AND cor_idterminal = " + idterminal.ToString();
            query += " ORDER BY ";
            // cor_idsucursal is fixed by the WHERE filter, so the effective order is receipt first
            // and line second.
            query += " cor_idsucursal ASC, ";
            query += " cor_idticket ASC, ";
            query += " cor_idtemp ASC ";

            switch (conexion)
            {
                case "clocal":
                case "cnube":
                    if (limite)
                    {
                        query += " OFFSET " + inicio.ToString() + " ROWS ";
                        query += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
                    }
                    break;
                case "cnubemy":
                    if (limite)
                    {
                        query += " LIMIT " + inicio.ToString() + "," + tamanio.ToString();
                    }
                    break;
            }

            return ClassA.LeerData(query, conexion);
        }



        /// <summary>
        /// Same as InsertCortesDeCajaMMCR but for the cortes2 table. The column set and key are
        /// identical.
        /// </summary>
        public string InsertCortesDeCajaMMDA(DataTable dtCortesDeCaja)
        {
            // The structure matches InsertCortesDeCajaMMCR statement for statement. Only the
            // delete and insert helpers differ, and they target cortes2.
            string query = string.Empty;

            foreach (DataRow dr in dtCortesDeCaja.Rows)
            {
                int cor_idtemp = Convert.ToInt32(dr["cor_idtemp"]);
                DateTime cor_fecha = Convert.ToDateTime(dr["cor_fecha"]);
                int cor_idsucursal = Convert.ToInt32(dr["cor_idsucursal"]);
                int cor_idterminal = Convert.ToInt32(dr["cor_idterminal"]);
                int cor_idticket = Convert.ToInt32(dr["cor_idticket"]);
                int cor_idescalaprecio = Convert.ToInt32(dr["cor_idescalaprecio"]);
                decimal cor_margen = Convert.ToDecimal(dr["cor_margen"]);
                int cor_idarticulo = Convert.ToInt32(dr["cor_idarticulo"]);
                string cor_nombrearticulo = dr["cor_nombrearticulo"].ToString();
                decimal cor_cantidadunidades = Convert.ToDecimal(dr["cor_cantidadunidades"]);
                string cor_umimpresion = dr["cor_umimpresion"].ToString();
                decimal cor_cantidadunidades2 = Convert.ToDecimal(dr["cor_cantidadunidades2"]);
                string cor_umimpresion2 = dr["cor_umimpresion2"].ToString();
                int cor_m2 = Convert.ToInt32(dr["cor_m2"]);
                decimal cor_tipocambio = Convert.ToDecimal(dr["cor_tipocambio"], mexico);
                decimal cor_precioplano = Convert.ToDecimal(dr["cor_precioplano"], mexico);
                decimal cor_importeplano = Convert.ToDecimal(dr["cor_importeplano"], mexico);
                decimal cor_costo = Convert.ToDecimal(dr["cor_costo"], mexico);
                decimal cor_precio = Convert.ToDecimal(dr["cor_precio"], mexico);
                decimal cor_preciounitario = Convert.ToDecimal(dr["cor_preciounitario"], mexico);
                decimal cor_importe = Convert.ToDecimal(dr["cor_importe"], mexico);
                decimal cor_importeunitario = Convert.ToDecimal(dr["cor_importeunitario"], mexico);
                decimal cor_descuento = Convert.ToDecimal(dr["cor_descuento"], mexico);
                decimal cor_descuentounitario = Convert.ToDecimal(dr["cor_descuentounitario"], mexico);
                decimal cor_descuentoimporte = Convert.ToDecimal(dr["cor_descuentoimporte"], mexico);
                decimal cor_descuentoimporteunitario = Convert.ToDecimal(dr["cor_descuentoimporteunitario"], mexico);
                decimal cor_ivas = Convert.ToDecimal(dr["cor_ivas"], mexico);
                decimal cor_ieps = Convert.ToDecimal(dr["cor_ieps"], mexico);
                decimal cor_retisr = Convert.ToDecimal(dr["cor_retisr"], mexico);
                decimal cor_retiva = Convert.ToDecimal(dr["cor_retiva"], mexico);
                decimal cor_retiep = Convert.ToDecimal(dr["cor_retiep"], mexico);
                decimal cor_precioplanom1 = Convert.ToDecimal(dr["cor_precioplanom1"], mexico);
                decimal cor_importeplanom1 = Convert.ToDecimal(dr["cor_importeplanom1"], mexico);
                decimal cor_costom1 = Convert.ToDecimal(dr["cor_costom1"], mexico);
                decimal cor_preciom1 = Convert.ToDecimal(dr["cor_preciom1"], mexico);
                decimal cor_preciounitariom1 = Convert.ToDecimal(dr["cor_preciounitariom1"], mexico);
                decimal cor_importem1 = Convert.ToDecimal(dr["cor_importem1"], mexico);
                decimal cor_importeunitariom1 = Convert.ToDecimal(dr["cor_importeunitariom1"], mexico);
                decimal cor_descuentom1 = Convert.ToDecimal(dr["cor_descuentom1"], mexico);
                decimal cor_descuentounitariom1 = Convert.ToDecimal(dr["cor_descuentounitariom1"], mexico);
                decimal cor_descuentoimportem1 = Convert.ToDecimal(dr["cor_descuentoimportem1"], mexico);
                decimal cor_descuentoimporteunitariom1 = Convert.ToDecimal(dr["cor_descuentoimporteunitariom1"], mexico);
                decimal cor_ivasm1 = Convert.ToDecimal(dr["cor_ivasm1"], mexico);
                decimal cor_iepsm1 = Convert.ToDecimal(dr["cor_iepsm1"], mexico);
                decimal cor_retisrm1 = Convert.ToDecimal(dr["cor_retisrm1"], mexico);
                decimal cor_retivam1 = Convert.ToDecimal(dr["cor_retivam1"], mexico);
                decimal cor_retiepm1 = Convert.ToDecimal(dr["cor_retiepm1"], mexico);
                decimal cor_precioplanom2 = Convert.ToDecimal(dr["cor_precioplanom2"], mexico);
                decimal cor_importeplanom2 = Convert.ToDecimal(dr["cor_importeplanom2"], mexico);
                decimal cor_costom2 = Convert.ToDecimal(dr["cor_costom2"], mexico);
                decimal cor_preciom2 = Convert.ToDecimal(dr["cor_preciom2"], mexico);
                decimal cor_preciounitariom2 = Convert.ToDecimal(dr["cor_preciounitariom2"], mexico);
                decimal cor_importem2 = Convert.ToDecimal(dr["cor_importem2"], mexico);
                decimal cor_importeunitariom2 = Convert.ToDecimal(dr["cor_importeunitariom2"], mexico);
                decimal cor_descuentom2 = Convert.ToDecimal(dr["cor_descuentom2"], mexico);
                decimal cor_descuentounitariom2 = Convert.ToDecimal(dr["cor_descuentounitariom2"], mexico);
                decimal cor_descuentoimportem2 = Convert.ToDecimal(dr["cor_descuentoimportem2"], mexico);
                decimal cor_descuentoimporteunitariom2 = Convert.ToDecimal(dr["cor_descuentoimporteunitariom2"], mexico);
                decimal cor_ivasm2 = Convert.ToDecimal(dr["cor_ivasm2"], mexico);
                decimal cor_iepsm2 = Convert.ToDecimal(dr["cor_iepsm2"], mexico);
                decimal cor_retisrm2 = Convert.ToDecimal(dr["cor_retisrm2"], mexico);
                decimal cor_retivam2 = Convert.ToDecimal(dr["cor_retivam2"], mexico);
                decimal cor_retiepm2 = Convert.ToDecimal(dr["cor_retiepm2"], mexico);
                int cor_idcliente = Convert.ToInt32(dr["cor_idcliente"]);
                string cor_nombrecliente = dr["cor_nombrecliente"].ToString();
                int cor_idcajero = Convert.ToInt32(dr["cor_idcajero"]);
                string cor_nombrecajero = dr["cor_nombrecajero"].ToString();
                int cor_idvendedor = Convert.ToInt32(dr["cor_idvendedor"]);
                string cor_nombrevendedor = dr["cor_nombrevendedor"].ToString();
                int cor_idmarca = Convert.ToInt32(dr["cor_idmarca"]);
                string cor_nombremarca = dr["cor_nombremarca"].ToString();
                int cor_idfiltro1 = Convert.ToInt32(dr["cor_idfiltro1"]);
                string cor_nombrefiltro1 = dr["cor_nombrefiltro1"].ToString();
                int cor_idfiltro2 = Convert.ToInt32(dr["cor_idfiltro2"]);
                string cor_nombrefiltro2 = dr["cor_nombrefiltro2"].ToString();
                int cor_posicion = Convert.ToInt32(dr["cor_posicion"]);
                int cor_idcortex = Convert.ToInt32(dr["cor_idcortex"]);
                int cor_idcortez = Convert.ToInt32(dr["cor_idcortez"]);
                int cor_reembolso = Convert.ToInt32(dr["cor_reembolso"]);
                int enviado = 1;

                // DeleteCorteCajaSingleDA uses the same four-part key as UpdateCortesDeCajaDA, so
                // the delete, the insert and the mark all address the same cortes2 row.
                string q = DeleteCorteCajaSingleDA(cor_idsucursal, cor_idterminal, cor_idticket, cor_idtemp);
                q += InsertCortesDeCajaBaseDA(cor_idtemp, cor_fecha, cor_idsucursal, cor_idterminal, cor_idticket, cor_idescalaprecio, cor_margen, cor_idarticulo, cor_nombrearticulo, cor_cantidadunidades, cor_umimpresion, cor_cantidadunidades2, cor_umimpresion2, cor_m2, cor_tipocambio, cor_precioplano, cor_importeplano, cor_costo, cor_precio, cor_preciounitario, cor_importe, cor_importeunitario, cor_descuento, cor_descuentounitario, cor_descuentoimporte, cor_descuentoimporteunitario, cor_ivas, cor_ieps, cor_retisr, cor_retiva, cor_retiep, cor_precioplanom1, cor_importeplanom1, cor_costom1, cor_preciom1, cor_preciounitariom1, cor_importem1, cor_importeunitariom1, cor_descuentom1, cor_descuentounitariom1, cor_descuentoimportem1, cor_descuentoimporteunitariom1, cor_ivasm1, cor_iepsm1, cor_retisrm1, cor_retivam1, cor_retiepm1, cor_precioplanom2, cor_importeplanom2, cor_costom2, cor_preciom2, cor_preciounitariom2, cor_importem2, cor_importeunitariom2, cor_descuentom2, cor_descuentounitariom2, cor_descuentoimportem2, cor_descuentoimporteunitariom2, cor_ivasm2, cor_iepsm2, cor_retisrm2, cor_retivam2, cor_retiepm2, cor_idcliente, cor_nombrecliente, cor_idcajero, cor_nombrecajero, cor_idvendedor, cor_nombrevendedor, cor_idmarca, cor_nombremarca, cor_idfiltro1, cor_nombrefiltro1, cor_idfiltro2, cor_nombrefiltro2, cor_posicion, cor_idcortex, cor_idcortez, cor_reembolso, enviado);

                query += q;
            }

            return query;
        }

        /// <summary>
        /// Same layout as InsertCortesDeCajaBaseCR, writing to cortes2.
        /// </summary>
        public string InsertCortesDeCajaBaseDA(int idtemp, DateTime fecha, int idsucursal, int idterminal, int idticket, int idescalaprecio, decimal margen, int idarticulo, string articulo, decimal cantidad, string um, decimal cantidad2, string um2, int m2, decimal tipocambio, decimal precioplano, decimal importeplano, decimal costo, decimal precio, decimal preciounitario, decimal importe, decimal importeunitario, decimal descuento, decimal descuentounitario, decimal descuentoimporte, decimal descuentoimporteunitario, decimal ivas, decimal ieps, decimal retisr, decimal retiva, decimal retieps, decimal precioplanom1, decimal importeplanom1, decimal costom1, decimal preciom1, decimal preciounitariom1, decimal importem1, decimal importeunitariom1, decimal descuentom1, decimal descuentounitariom1, decimal descuentoimportem1, decimal descuentoimporteunitariom1, decimal ivasm1, decimal iepsm1, decimal retisrm1, decimal retivam1, decimal retiepsm1, decimal precioplanom2, decimal importeplanom2, decimal costom2, decimal preciom2, decimal preciounitariom2, decimal importem2, decimal importeunitariom2, decimal descuentom2, decimal descuentounitariom2, decimal descuentoimportem2, decimal descuentoimporteunitariom2, decimal ivasm2, decimal iepsm2, decimal retisrm2, decimal retivam2, decimal retiepsm2, int idcliente, string cliente, int idusuario, string usuario, int idvendedor, string vendedor, int idmarca, string marca, int idcla1, string cla1, int idcla2, string cla2, int posicion, int idcortex, int idcortez, int reembolso, int enviado)
        {
            articulo = articulo.Replace("'", "''").Replace("\\", string.Empty);
            cliente = cliente.Replace("'", "''");
            um = (um ?? string.Empty).Replace("'", "''");
            um2 = (um2 ?? string.Empty).Replace("'", "''");
            usuario = (usuario ?? string.Empty).Replace("'", "''");
            vendedor = (vendedor ?? string.Empty).Replace("'", "''");
            marca = (marca ?? string.Empty).Replace("'", "''");
            cla1 = (cla1 ?? string.Empty).Replace("'", "''");
            cla2 = (cla2 ?? string.Empty).Replace("'", "''");

            // Apart from the table name, this template is identical to the cortes1 one, with {78}
            // for reembolso and {79} for the sent flag.
            string query = "INSERT cortes2 ";
            query += "(cor_idtemp, ";
            query += "cor_fecha, ";
            query += "cor_idsucursal, ";
            query += "cor_idterminal, ";
            query += "cor_idticket, ";
            query += "cor_idescalaprecio, ";
            query += "cor_margen, ";
            query += "cor_idarticulo, ";
            query += "cor_nombrearticulo, ";
            query += "cor_cantidadunidades, ";
            query += "cor_umimpresion, ";
            query += "cor_cantidadunidades2, ";
            query += "cor_umimpresion2, ";
            query += "cor_m2, ";
            query += "cor_tipocambio , ";
            query += "cor_precioplano, ";
            query += "cor_importeplano, ";
            query += "cor_costo, ";
            query += "cor_precio, ";
            query += "cor_preciounitario, ";
            query += "cor_importe, ";
            query += "cor_importeunitario, ";
            query += "cor_descuento, ";
            query += "cor_descuentounitario, ";
            query += "cor_descuentoimporte, ";
            query += "cor_descuentoimporteunitario, ";
            query += "cor_ivas, ";
            query += "cor_ieps, ";
            query += "cor_retisr, ";
            query += "cor_retiva, ";
            query += "cor_retiep, ";
            query += "cor_precioplanom1, ";
            query += "cor_importeplanom1, ";
            query += "cor_costom1, ";
            query += "cor_preciom1, ";
            query += "cor_preciounitariom1, ";
            query += "cor_importem1, ";
            query += "cor_importeunitariom1, ";
            query += "cor_descuentom1, ";
            query += "cor_descuentounitariom1, ";
            query += "cor_descuentoimportem1, ";
            query += "cor_descuentoimporteunitariom1, ";
            query += "cor_ivasm1, ";
            query += "cor_iepsm1, ";
            query += "cor_retisrm1, ";
            query += "cor_retivam1, ";
            query += "cor_retiepm1, ";
            query += "cor_precioplanom2, ";
            query += "cor_importeplanom2, ";
            query += "cor_costom2, ";
            query += "cor_preciom2, ";
            query += "cor_preciounitariom2, ";
            query += "cor_importem2, ";
            query += "cor_importeunitariom2, ";
            query += "cor_descuentom2, ";
            query += "cor_descuentounitariom2, ";
            query += "cor_descuentoimportem2, ";
            query += "cor_descuentoimporteunitariom2, ";
            query += "cor_ivasm2, ";
            query += "cor_iepsm2, ";
            query += "cor_retisrm2, ";
            query += "cor_retivam2, ";
            query += "cor_retiepm2, ";
            query += "cor_idcliente, ";
            query += "cor_nombrecliente, ";
            query += "cor_idcajero, ";
            query += "cor_nombrecajero, ";
            query += "cor_idvendedor, ";
            query += "cor_nombrevendedor, ";
            query += "cor_idmarca, ";
            query += "cor_nombremarca, ";
            query += "cor_idfiltro1, ";
            query += "cor_nombrefiltro1, ";
            query += "cor_idfiltro2, ";
            query += "cor_nombrefiltro2, ";
            query += "cor_posicion, ";
            query += "cor_idcortex, ";
            query += "cor_idcortez, ";
            query += "cor_reembolso, ";
            query += "cor_enviado) ";
            query += "VALUES ";
            query += "(";
            query += "{0}, ";
            query += "'{1}', ";
            query += "{2}, ";
            query += "{3}, ";
            query += "{4}, ";
            query += "{5}, ";
            query += "{6}, ";
            query += "{7}, ";
            query += "'{8}', ";
            query += "{9}, ";
            query += "'{10}', ";
            query += "{11}, ";
            query += "'{12}', ";
            query += "{13}, ";
            query += "{14}, ";
            query += "{15}, ";
            query += "{16}, ";
            query += "{17}, ";
            query += "{18}, ";
            query += "{19}, ";
            query += "{20}, ";
            query += "{21}, ";
            query += "{22}, ";
            query += "{23}, ";
            query += "{24}, ";
            query += "{25}, ";
            query += "{26}, ";
            query += "{27}, ";
            query += "{28}, ";
            query += "{29}, ";
            query += "{30}, ";
            query += "{31}, ";
            query += "{32}, ";
            query += "{33}, ";
            query += "{34}, ";
            query += "{35}, ";
            query += "{36}, ";
            query += "{37}, ";
            query += "{38}, ";
            query += "{39}, ";
            query += "{40}, ";
            query += "{41}, ";
            query += "{42}, ";
            query += "{43}, ";
            query += "{44}, ";
            query += "{45}, ";
            query += "{46}, ";
            query += "{47}, ";
            query += "{48}, ";
            query += "{49}, ";
            query += "{50}, ";
            query += "{51}, ";
            query += "{52}, ";
            query += "{53}, ";
            query += "{54}, ";
            query += "{55}, ";
            query += "{56}, ";
            query += "{57}, ";
            query += "{58}, ";
            query += "{59}, ";
            query += "{60}, ";
            query += "{61}, ";
            query += "{62}, ";
            query += "{63}, ";
            query += "'{64}', ";
            query += "{65}, ";
            query += "'{66}', ";
            query += "{67}, ";
            query += "'{68}', ";
            query += "{69}, ";
            query += "'{70}', ";
            query += "{71}, ";
            query += "'{72}', ";
            query += "{73}, ";
            query += "'{74}', ";
            query += "{75}, ";
            query += "{76}, ";
            query += "{77}, ";
            query += "{78}, ";
            query += "{79} ";
            query += ");" + System.Environment.NewLine;
            query = String.Format(CultureInfo.InvariantCulture, query, idtemp, fecha.ToString("yyyy-MM-dd HH:mm:ss"), idsucursal, idterminal, idticket, idescalaprecio, margen, idarticulo, articulo, cantidad, um, cantidad2, um2, m2, tipocambio, precioplano, importeplano, costo, precio, preciounitario, importe, importeunitario, descuento, descuentounitario, descuentoimporte, descuentoimporteunitario, ivas, ieps, retisr, retiva, retieps, precioplanom1, importeplanom1, costom1, preciom1, preciounitariom1, importem1, importeunitariom1, descuentom1, descuentounitariom1, descuentoimportem1, descuentoimporteunitariom1, ivasm1, iepsm1, retisrm1, retivam1, retiepsm1, precioplanom2, importeplanom2, costom2, preciom2, preciounitariom2, importem2, importeunitariom2, descuentom2, descuentounitariom2, descuentoimportem2, descuentoimporteunitariom2, ivasm2, iepsm2, retisrm2, retivam2, retiepsm2, idcliente, cliente, idusuario, usuario, idvendedor, vendedor, idmarca, marca, idcla1, cla1, idcla2, cla2, posicion, idcortex, idcortez, reembolso, enviado);

            return query;
        }

        /// <summary>
        /// Marks cortes2 lines as sent using the branch, terminal, receipt and line key.
        /// </summary>
        public string UpdateCortesDeCajaDA(DataTable dtCortesDeCaja, int enviado)
        {
            string query = string.Empty;

            foreach (DataRow dr in dtCortesDeCaja.Rows)
            {
                int cor_idsucursal = Convert.ToInt32(dr["cor_idsucursal"]);
                int cor_idterminal = Convert.ToInt32(dr["cor_idterminal"]);
                int cor_idticket = Convert.ToInt32(dr["cor_idticket"]);
                int cor_idtemp = Convert.ToInt32(dr["cor_idtemp"]);

                // One UPDATE is built per row on cortes2. For an empty table, the result is an
                // empty string.
                string str = "UPDATE cortes2 SET ";
                str += "cor_enviado = {0} ";
                str += "WHERE cor_idsucursal = {1} ";
                str += " AND cor_idterminal = {2} ";
                str += " AND cor_idticket = {3} ";
                str += " AND cor_idtemp = {4}; " + System.Environment.NewLine;
                str = String.Format(str, enviado, cor_idsucursal, cor_idterminal, cor_idticket, cor_idtemp);

                query += str;
            }

            return query;
        }

        /// <summary>
        /// Builds the delete for one cortes2 line. InsertCortesDeCajaMMDA places it just before
        /// that line's insert, so a line sent again replaces its earlier copy.
        /// </summary>
        public string DeleteCorteCajaSingleDA(int idsucursal, int idterminal, int idticket, int idtemp)
        {
            string query = "DELETE FROM cortes2 ";
            query += "WHERE cor_idsucursal = {0} ";
            query += " AND cor_idterminal = {1} ";
            query += " AND cor_idticket = {2} ";
            query += " AND cor_idtemp = {3}; " + System.Environment.NewLine;
            return String.Format(query, idsucursal, idterminal, idticket, idtemp);
        }

        /// <summary>
        /// Reads unsent cortes2 lines, with the same ordering and paging rules as
        /// LeerCortesDeCajaCR.
        /// </summary>
        public DataTable LeerCortesDeCajaDA(int idsucursal, int idterminal, bool limite, int inicio, int tamanio, string conexion)
        {
            // As in the cortes1 read, pages here are counted in lines and follow receipt then line
            // order, because the branch is fixed by the filter.
            string query = "SELECT * ";
            query += "FROM cortes2 ";
            query += "WHERE cor_enviado = 0 ";
            query += " AND cor_idsucursal = " + idsucursal.ToString();
            query += " AND cor_idterminal = " + idterminal.ToString();
            query += " ORDER BY ";
            query += " cor_idsucursal ASC, ";
            query += " cor_idticket ASC, ";
            query += " cor_idtemp ASC ";

            switch (conexion)
            {
                case "clocal":
                case "cnube":
                    if (limite)
                    {
                        query += " OFFSET " + inicio.ToString() + " ROWS ";
                        query += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
                    }
                    break;
                case "cnubemy":
                    if (limite)
                    {
                        query += " LIMIT " + inicio.ToString() + "," + tamanio.ToString();
                    }
                    break;
            }

            return ClassA.LeerData(query, conexion);
        }



        /// <summary>
        /// Rebuilds the payments of the listed receipts. It issues one delete covering every
        /// receipt in recibos, then one insert per row.
        /// </summary>
        public string InsertFormasPago(int idsucursal, int idterminal, string recibos, DataTable dtFormas)
        {
            // The delete is built from this method's branch and terminal plus the receipt list,
            // while each insert uses the row's own branch and terminal. The rows are expected to
            // match the arguments.
            string query = DeleteFormaPagoRecibos(idsucursal, idterminal, recibos);

            foreach (DataRow dr in dtFormas.Rows)
            {
                int corf_idsucursal = Convert.ToInt32(dr["corf_idsucursal"]);
                int corf_idterminal = Convert.ToInt32(dr["corf_idterminal"]);
                int corf_idticket = Convert.ToInt32(dr["corf_idticket"]);
                // corf_idtemp is not needed by the receipt-wide delete. It goes into the insert
                // and into UpdateFormaPago's key.
                int corf_idtemp = Convert.ToInt32(dr["corf_idtemp"]);
                DateTime corf_fecha = Convert.ToDateTime(dr["corf_fecha"]);
                int corf_idformapago = Convert.ToInt32(dr["corf_idformapago"]);
                int corf_idmoneda = Convert.ToInt32(dr["corf_idmoneda"]);
                // The exchange rate and amounts are read with the es-MX culture. The ids use the
                // default conversion.
                decimal corf_tipocambio = Convert.ToDecimal(dr["corf_tipocambio"], mexico);
                decimal corf_cantidad = Convert.ToDecimal(dr["corf_cantidad"], mexico);
                decimal corf_cantidadm1 = Convert.ToDecimal(dr["corf_cantidadm1"], mexico);
                int corf_idcortex = Convert.ToInt32(dr["corf_idcortex"]);
                int corf_idcortez = Convert.ToInt32(dr["corf_idcortez"]);
                // Like the sale lines, the payment copy is written already marked as sent.
                int enviado = 1;

                // There are thirteen positional arguments. The three decimals must stay in the
                // order rate, amount, m1 amount to land in the right columns, because swapping
                // them still compiles.
                query += InsertFormasPagoSingle(corf_idsucursal, corf_idterminal, corf_idticket, corf_idtemp, corf_fecha, corf_idformapago, corf_idmoneda, corf_tipocambio, corf_cantidad, corf_cantidadm1, corf_idcortex, corf_idcortez, enviado);
            }

            // With no payment rows, the script still deletes the listed receipts' payments at the
            // target.
            return query;
        }

        /// <summary>
        /// Returns one INSERT for a payment row. Only the date is quoted. corf_cantidadm1 is stored
        /// next to corf_cantidad and is not recomputed from the exchange rate.
        /// </summary>
        public string InsertFormasPagoSingle(int idsucursal, int idterminal, int idticket, int idtemp, DateTime fecha, int idforma, int idmoneda, decimal tipocambio, decimal cantidad, decimal cantidadm1, int idcortex, int idcortez, int enviado)
        {
            // All thirteen values are written unquoted except {4}, the date text.
            string query = "INSERT cortesformapago ";
            query += "(corf_idsucursal, ";
            query += "corf_idterminal, ";
            query += "corf_idticket, ";
            query += "corf_idtemp, ";
            query += "corf_fecha, ";
            query += "corf_idformapago, ";
            query += "corf_idmoneda, ";
            query += "corf_tipocambio, ";
            query += "corf_cantidad, ";
            query += "corf_cantidadm1, ";
            query += "corf_idcortex, ";
            query += "corf_idcortez, ";
            query += "corf_enviado) ";
            query += "VALUES ";
            query += "(";
            query += "{0}, ";
            query += "{1}, ";
            query += "{2}, ";
            query += "{3}, ";
            query += "'{4}', ";
            query += "{5}, ";
            query += "{6}, ";
            query += "{7}, ";
            query += "{8}, ";
            query += "{9}, ";
            query += "{10}, ";
            query += "{11}, ";
            query += "{12} ";
            query += ");" + System.Environment.NewLine;
            // The invariant culture fixes the decimal point. A rate of 17.25 is written 17.25 even
            // where the current culture uses a comma, and a decimal keeps its scale, so 100.00
            // stays 100.00.
            query = String.Format(CultureInfo.InvariantCulture, query, idsucursal, idterminal, idticket, idtemp, fecha.ToString("yyyy-MM-dd HH:mm:ss"), idforma, idmoneda, tipocambio, cantidad, cantidadm1, idcortex, idcortez, enviado);

            return query;
        }

        /// <summary>
        /// Marks each payment row as sent. The key includes the shift id as well as branch,
        /// terminal, receipt and line. The delete for this table in InsertFormasPago does not use
        /// the shift id.
        /// </summary>
        public string UpdateFormaPago(DataTable dtFormas, int enviado)
        {
            // One UPDATE is built for each payment row. An empty table gives an empty string.
            string query = string.Empty;

            foreach (DataRow dr in dtFormas.Rows)
            {
                int corf_idsucursal = Convert.ToInt32(dr["corf_idsucursal"]);
                int corf_idterminal = Convert.ToInt32(dr["corf_idterminal"]);
                // The shift id is part of the key, so only rows that match all five values are
                // updated.
                int corf_idcortex = Convert.ToInt32(dr["corf_idcortex"]);
                int corf_idticket = Convert.ToInt32(dr["corf_idticket"]);
                int corf_idtemp = Convert.ToInt32(dr["corf_idtemp"]);

                string str = "UPDATE cortesformapago SET ";
                str += "corf_enviado = {0} ";
                str += "WHERE corf_idsucursal = {1} ";
                str += " AND corf_idterminal = {2} ";
                str += " AND corf_idcortex = {3} ";
                str += " AND corf_idticket = {4} ";
                str += " AND corf_idtemp = {5};" + System.Environment.NewLine;
                str = String.Format(str, enviado, corf_idsucursal, corf_idterminal, corf_idcortex, corf_idticket, corf_idtemp);

                query += str;
            }

            return query;
        }

        /// <summary>
        /// Removes all payments of the listed receipts for one branch and terminal. ListaDeEnteros
        /// throws on any non-integer entry.
        /// </summary>
        public string DeleteFormaPagoRecibos(int idsucursal, int idterminal, string recibos)
        {
            // The delete is scoped to one branch and terminal, like the sale-line delete for the
            // same receipt list.
            string query = "DELETE FROM cortesformapago ";
            query += "WHERE corf_idsucursal = {0} ";
            query += " AND corf_idterminal = {1} ";
            query += " AND corf_idticket IN({2});" + Environment.NewLine;
            return String.Format(query, idsucursal, idterminal, ListaDeEnteros(recibos));
        }

        /// <summary>
        /// Local read of payments by receipt number only, across all branches and terminals.
        /// </summary>
        public DataTable LeerFormaPago(string recibos)
        {
            // There is no branch or terminal filter here. Only the receipt numbers limit the rows.
            string query = "SELECT * ";
            query += "FROM cortesformapago ";
            query += "WHERE corf_idticket IN(" + ListaDeEnteros(recibos) + ");";

            return ClassC.LeerTablaLocal(query);
        }

        /// <summary>
        /// Lists unsent receipt numbers that have payments, from the local database. It always uses
        /// OFFSET/FETCH paging.
        /// </summary>
        public DataTable LeerFormaPagoRecibos(int idsucursal, int idterminal, bool limite, int inicio, int tamanio)
        {
            // A receipt is listed when any of its payment rows is unsent. This list can therefore
            // differ from the one read from cortes for the same terminal.
            string query = "SELECT DISTINCT ";
            query += "corf_idticket ";
            query += "FROM cortesformapago ";
            query += "WHERE corf_enviado = 0 ";
            query += " AND corf_idsucursal = " + idsucursal.ToString();
            query += " AND corf_idterminal = " + idterminal.ToString();
            query += " ORDER BY ";
            query += " corf_idticket ASC ";

            // With limite false, the whole unsent list is returned.
            if (limite)
            {
                query += " OFFSET " + inicio.ToString() + " ROWS ";
                query += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }

            return ClassC.LeerTablaLocal(query);
        }

        /// <summary>
        /// Reads the payments of the listed receipts for one branch and terminal through the named
        /// connection, without filtering on the sent flag.
        /// </summary>
        public DataTable LeerFormaPago(int idsucursal, int idterminal, string recibos, string conexion)
        {
            // This read ignores the sent flag, so payments already marked are returned along with
            // the rest.
            string query = "SELECT * ";
            query += "FROM cortesformapago ";
            query += "WHERE corf_idsucursal = " + idsucursal.ToString();
            query += " AND corf_idterminal = " + idterminal.ToString();
            query += " AND corf_idticket IN(" + ListaDeEnteros(recibos) + ");";

            return ClassA.LeerData(query, conexion);
        }

        /// <summary>
        /// Same as the local version, with the paging syntax chosen by connection name.
        /// </summary>
        public DataTable LeerFormaPagoRecibos(int idsucursal, int idterminal, bool limite, int inicio, int tamanio, string conexion)
        {
            string query = "SELECT DISTINCT ";
            query += "corf_idticket ";
            query += "FROM cortesformapago ";
            query += "WHERE corf_enviado = 0 ";
            query += " AND corf_idsucursal = " + idsucursal.ToString();
            query += " AND corf_idterminal = " + idterminal.ToString();
            query += " ORDER BY ";
            query += " corf_idticket ASC ";

            // The paging form is picked by connection name. Any other name returns every unsent
            // receipt.
            switch (conexion)
            {
                case "clocal":
                case "cnube":
                    if (limite)
                    {
                        query += " OFFSET " + inicio.ToString() + " ROWS ";
                        query += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
                    }
                    break;
                case "cnubemy":
                    if (limite)
                    {
                        query += " LIMIT " + inicio.ToString() + "," + tamanio.ToString();
                    }
                    break;
            }

            return ClassA.LeerData(query, conexion);
        }



        /// <summary>
        /// Copies payment rows into cortes1formapago. Each row is replaced on its own, keyed by
        /// branch, terminal, shift, receipt and line.
        /// </summary>
        public string InsertFormasPagoCR(DataTable dtFormas)
        {
            // No receipt-wide delete is issued here. Each row is replaced by its five-part key.
            string query = string.Empty;

            foreach (DataRow dr in dtFormas.Rows)
            {
                int corf_idsucursal = Convert.ToInt32(dr["corf_idsucursal"]);
                int corf_idterminal = Convert.ToInt32(dr["corf_idterminal"]);
                int corf_idticket = Convert.ToInt32(dr["corf_idticket"]);
                int corf_idtemp = Convert.ToInt32(dr["corf_idtemp"]);
                DateTime corf_fecha = Convert.ToDateTime(dr["corf_fecha"]);
                int corf_idformapago = Convert.ToInt32(dr["corf_idformapago"]);
                int corf_idmoneda = Convert.ToInt32(dr["corf_idmoneda"]);
                decimal corf_tipocambio = Convert.ToDecimal(dr["corf_tipocambio"], mexico);
                decimal corf_cantidad = Convert.ToDecimal(dr["corf_cantidad"], mexico);
                decimal corf_cantidadm1 = Convert.ToDecimal(dr["corf_cantidadm1"], mexico);
                int corf_idcortex = Convert.ToInt32(dr["corf_idcortex"]);
                int corf_idcortez = Convert.ToInt32(dr["corf_idcortez"]);
                // corf_reembolso is read as an integer and passed as the thirteenth argument, just
                // before the sent flag.
                int corf_reembolso = Convert.ToInt32(dr["corf_reembolso"]);
                int enviado = 1;

                // The delete key includes the shift id, matching UpdateFormaPagoCR, so a target
                // row is replaced only when its shift id matches as well.
                string q = DeleteFormaPagoSingleCR(corf_idsucursal, corf_idterminal, corf_idcortex, corf_idticket, corf_idtemp);
                q += InsertFormasPagoSingleCR(corf_idsucursal, corf_idterminal, corf_idticket, corf_idtemp, corf_fecha, corf_idformapago, corf_idmoneda, corf_tipocambio, corf_cantidad, corf_cantidadm1, corf_idcortex, corf_idcortez, corf_reembolso, enviado);

                query += q;
            }

            return query;
        }

        /// <summary>
        /// Same as InsertFormasPagoSingle plus corf_reembolso before the sent flag.
        /// </summary>
        public string InsertFormasPagoSingleCR(int idsucursal, int idterminal, int idticket, int idtemp, DateTime fecha, int idforma, int idmoneda, decimal tipocambio, decimal cantidad, decimal cantidadm1, int idcortex, int idcortez, int reembolso, int enviado)
        {
            // {12} is reembolso and {13} is the sent flag. {4} is the only quoted value.
            string query = "INSERT cortes1formapago ";
            query += "(corf_idsucursal, ";
            query += "corf_idterminal, ";
            query += "corf_idticket, ";
            query += "corf_idtemp, ";
            query += "corf_fecha, ";
            query += "corf_idformapago, ";
            query += "corf_idmoneda, ";
            query += "corf_tipocambio, ";
            query += "corf_cantidad, ";
            query += "corf_cantidadm1, ";
            query += "corf_idcortex, ";
            query += "corf_idcortez, ";
            query += "corf_reembolso, ";
            query += "corf_enviado) ";
            query += "VALUES ";
            query += "(";
            query += "{0}, ";
            query += "{1}, ";
            query += "{2}, ";
            query += "{3}, ";
            query += "'{4}', ";
            query += "{5}, ";
            query += "{6}, ";
            query += "{7}, ";
            query += "{8}, ";
            query += "{9}, ";
            query += "{10}, ";
            query += "{11}, ";
            query += "{12}, ";
            query += "{13} ";
            query += ");" + System.Environment.NewLine;
            query = String.Format(CultureInfo.InvariantCulture, query, idsucursal, idterminal, idticket, idtemp, fecha.ToString("yyyy-MM-dd HH:mm:ss"), idforma, idmoneda, tipocambio, cantidad, cantidadm1, idcortex, idcortez, reembolso, enviado);

            return query;
        }

        /// <summary>
        /// Builds one UPDATE per row on cortes1formapago with the five-part key of branch,
        /// terminal, shift, receipt and line. This is the same key DeleteFormaPagoSingleCR uses. An
        /// empty table gives an empty string.
        /// </summary>
        public string UpdateFormaPagoCR(DataTable dtFormas, int enviado)
        {
            string query = string.Empty;

            foreach (DataRow dr in dtFormas.Rows)
            {
                int corf_idsucursal = Convert.ToInt32(dr["corf_idsucursal"]);
                int corf_idterminal = Convert.ToInt32(dr["corf_idterminal"]);
                int corf_idcortex = Convert.ToInt32(dr["corf_idcortex"]);
                int corf_idticket = Convert.ToInt32(dr["corf_idticket"]);
                int corf_idtemp = Convert.ToInt32(dr["corf_idtemp"]);

                string str = "UPDATE cortes1formapago SET ";
                str += "corf_enviado = {0} ";
                str += "WHERE corf_idsucursal = {1} ";
                str += " AND corf_idterminal = {2} ";
                str += " AND corf_idcortex = {3} ";
                str += " AND corf_idticket = {4} ";
                str += " AND corf_idtemp = {5};" + System.Environment.NewLine;
                str = String.Format(str, enviado, corf_idsucursal, corf_idterminal, corf_idcortex, corf_idticket, corf_idtemp);

                query += str;
            }

            return query;
        }

        /// <summary>
        /// The key here includes the shift id. It must match the update key so that delete, insert
        /// and mark all refer to the same row.
        /// </summary>
        public string DeleteFormaPagoSingleCR(int idsucursal, int idterminal, int idcortex, int idticket, int idtemp)
        {
            // The parameter order is branch, terminal, shift, receipt and line, matching the
            // placeholder order one for one.
            string query = "DELETE FROM cortes1formapago ";
            query += "WHERE corf_idsucursal = {0} ";
            query += " AND corf_idterminal = {1} ";
            query += " AND corf_idcortex = {2} ";
            query += " AND corf_idticket = {3} ";
            query += " AND corf_idtemp = {4};" + System.Environment.NewLine;

            return string.Format(query, idsucursal, idterminal, idcortex, idticket, idtemp);
        }

        /// <summary>
        /// Reads unsent cortes1formapago rows ordered by branch, receipt and line, so that pages do
        /// not overlap for a fixed data set.
        /// </summary>
        public DataTable LeerCortesFormasCR(int idsucursal, int idterminal, bool limite, int inicio, int tamanio, string conexion)
        {
            // The shift id is not in the ORDER BY, so rows that share receipt and line but differ
            // in shift have no fixed order among themselves.
            string query = "SELECT * ";
            query += "FROM cortes1formapago ";
            query += "WHERE corf_enviado = 0 ";
            query += " AND corf_idsucursal = " + idsucursal.ToString();
            query += " AND corf_idterminal = " + idterminal.ToString();
            query += " ORDER BY ";
            query += " corf_idsucursal ASC, ";
            query += " corf_idticket ASC, ";
            query += " corf_idtemp ASC ";

            switch (conexion)
            {
                case "clocal":
                case "cnube":
                    if (limite)
                    {
                        query += " OFFSET " + inicio.ToString() + " ROWS ";
                        query += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
                    }
                    break;
                case "cnubemy":
                    if (limite)
                    {
                        query += " LIMIT " + inicio.ToString() + "," + tamanio.ToString();
                    }
                    break;
            }

            return ClassA.LeerData(query, conexion);
        }



        /// <summary>
        /// Same as InsertFormasPagoCR but for cortes2formapago.
        /// </summary>
        public string InsertFormasPagoDA(DataTable dtFormas)
        {
            // The steps are the same as in InsertFormasPagoCR, using the cortes2formapago helpers.
            string query = string.Empty;

            foreach (DataRow dr in dtFormas.Rows)
            {
                int corf_idsucursal = Convert.ToInt32(dr["corf_idsucursal"]);
                int corf_idterminal = Convert.ToInt32(dr["corf_idterminal"]);
                int corf_idticket = Convert.ToInt32(dr["corf_idticket"]);
                int corf_idtemp = Convert.ToInt32(dr["corf_idtemp"]);
                DateTime corf_fecha = Convert.ToDateTime(dr["corf_fecha"]);
                int corf_idformapago = Convert.ToInt32(dr["corf_idformapago"]);
                int corf_idmoneda = Convert.ToInt32(dr["corf_idmoneda"]);
                decimal corf_tipocambio = Convert.ToDecimal(dr["corf_tipocambio"], mexico);
                decimal corf_cantidad = Convert.ToDecimal(dr["corf_cantidad"], mexico);
                decimal corf_cantidadm1 = Convert.ToDecimal(dr["corf_cantidadm1"], mexico);
                int corf_idcortex = Convert.ToInt32(dr["corf_idcortex"]);
                int corf_idcortez = Convert.ToInt32(dr["corf_idcortez"]);
                int corf_reembolso = Convert.ToInt32(dr["corf_reembolso"]);
                int enviado = 1;

                // The delete and insert for each row stay adjacent in q before they are appended.
                string q = DeleteFormaPagoSingleDA(corf_idsucursal, corf_idterminal, corf_idcortex, corf_idticket, corf_idtemp);
                q += InsertFormasPagoSingleDA(corf_idsucursal, corf_idterminal, corf_idticket, corf_idtemp, corf_fecha, corf_idformapago, corf_idmoneda, corf_tipocambio, corf_cantidad, corf_cantidadm1, corf_idcortex, corf_idcortez, corf_reembolso, enviado);

                query += q;
            }

            return query;
        }

        /// <summary>
        /// Returns one INSERT for cortes2formapago with fourteen values: reembolso at {12} and the
        /// sent flag at {13}. Only the date at {4} is quoted, and the decimals are written with the
        /// invariant culture, so they always use a point.
        /// </summary>
        public string InsertFormasPagoSingleDA(int idsucursal, int idterminal, int idticket, int idtemp, DateTime fecha, int idforma, int idmoneda, decimal tipocambio, decimal cantidad, decimal cantidadm1, int idcortex, int idcortez, int reembolso, int enviado)
        {
            string query = "INSERT cortes2formapago ";
            query += "(corf_idsucursal, ";
            query += "corf_idterminal, ";
            query += "corf_idticket, ";
            query += "corf_idtemp, ";
            query += "corf_fecha, ";
            query += "corf_idformapago, ";
            query += "corf_idmoneda, ";
            query += "corf_tipocambio, ";
            query += "corf_cantidad, ";
            query += "corf_cantidadm1, ";
            query += "corf_idcortex, ";
            query += "corf_idcortez, ";
            query += "corf_reembolso, ";
            query += "corf_enviado) ";
            query += "VALUES ";
            query += "(";
            query += "{0}, ";
            query += "{1}, ";
            query += "{2}, ";
            query += "{3}, ";
            query += "'{4}', ";
            query += "{5}, ";
            query += "{6}, ";
            query += "{7}, ";
            query += "{8}, ";
            query += "{9}, ";
            query += "{10}, ";
            query += "{11}, ";
            query += "{12}, ";
            query += "{13} ";
            query += ");" + System.Environment.NewLine;
            query = String.Format(CultureInfo.InvariantCulture, query, idsucursal, idterminal, idticket, idtemp, fecha.ToString("yyyy-MM-dd HH:mm:ss"), idforma, idmoneda, tipocambio, cantidad, cantidadm1, idcortex, idcortez, reembolso, enviado);

            return query;
        }

        /// <summary>
        /// Builds one UPDATE per row on cortes2formapago, keyed by branch, terminal, shift, receipt
        /// and line. This is the same key as DeleteFormaPagoSingleDA. An empty table gives an empty
        /// string.
        /// </summary>
        public string UpdateFormaPagoDA(DataTable dtFormas, int enviado)
        {
            string query = string.Empty;

            foreach (DataRow dr in dtFormas.Rows)
            {
                int corf_idsucursal = Convert.ToInt32(dr["corf_idsucursal"]);
                int corf_idterminal = Convert.ToInt32(dr["corf_idterminal"]);
                int corf_idcortex = Convert.ToInt32(dr["corf_idcortex"]);
                int corf_idticket = Convert.ToInt32(dr["corf_idticket"]);
                int corf_idtemp = Convert.ToInt32(dr["corf_idtemp"]);

                string str = "UPDATE cortes2formapago SET ";
                str += "corf_enviado = {0} ";
                str += "WHERE corf_idsucursal = {1} ";
                str += " AND corf_idterminal = {2} ";
                str += " AND corf_idcortex = {3} ";
                str += " AND corf_idticket = {4} ";
                str += " AND corf_idtemp = {5};" + System.Environment.NewLine;
                str = String.Format(str, enviado, corf_idsucursal, corf_idterminal, corf_idcortex, corf_idticket, corf_idtemp);

                query += str;
            }

            return query;
        }

        /// <summary>
        /// Builds the delete for one cortes2formapago row by its five-part key. InsertFormasPagoDA
        /// places it directly before that row's insert.
        /// </summary>
        public string DeleteFormaPagoSingleDA(int idsucursal, int idterminal, int idcortex, int idticket, int idtemp)
        {
            string query = "DELETE FROM cortes2formapago ";
            query += "WHERE corf_idsucursal = {0} ";
            query += " AND corf_idterminal = {1} ";
            query += " AND corf_idcortex = {2} ";
            query += " AND corf_idticket = {3} ";
            query += " AND corf_idtemp = {4};" + System.Environment.NewLine;

            return string.Format(query, idsucursal, idterminal, idcortex, idticket, idtemp);
        }

        /// <summary>
        /// Reads unsent cortes2formapago rows, with the same ordering and paging as the CR version.
        /// </summary>
        public DataTable LeerCortesFormasDA(int idsucursal, int idterminal, bool limite, int inicio, int tamanio, string conexion)
        {
            // This reads from cortes2formapago. Pages count payment rows, not receipts.
            string query = "SELECT * ";
            query += "FROM cortes2formapago ";
            query += "WHERE corf_enviado = 0 ";
            query += " AND corf_idsucursal = " + idsucursal.ToString();
            query += " AND corf_idterminal = " + idterminal.ToString();
            query += " ORDER BY ";
            query += " corf_idsucursal ASC, ";
            query += " corf_idticket ASC, ";
            query += " corf_idtemp ASC ";

            switch (conexion)
            {
                case "clocal":
                case "cnube":
                    if (limite)
                    {
                        query += " OFFSET " + inicio.ToString() + " ROWS ";
                        query += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
                    }
                    break;
                case "cnubemy":
                    if (limite)
                    {
                        query += " LIMIT " + inicio.ToString() + "," + tamanio.ToString();
                    }
                    break;
            }

            return ClassA.LeerData(query, conexion);
        }



        /// <summary>
        /// Rebuilds the transferred-tax rows of the listed receipts. It issues one delete covering
        /// all of recibos, then one insert per row.
        /// </summary>
        public string InsertCortesTraslados(int idsucursal, int idterminal, string recibos, DataTable dtTraslados)
        {
            // The receipt-wide delete removes every tax row of the listed receipts, including
            // several taxes on one line, before the rows are added back.
            string query = DeleteTrasladosRecibos(idsucursal, idterminal, recibos);

            foreach (DataRow dr in dtTraslados.Rows)
            {
                int cori_idsucursal = Convert.ToInt32(dr["cori_idsucursal"]);
                int cori_idterminal = Convert.ToInt32(dr["cori_idterminal"]);
                int cori_idticket = Convert.ToInt32(dr["cori_idticket"]);
                int cori_idtemp = Convert.ToInt32(dr["cori_idtemp"]);
                DateTime cori_fecha = Convert.ToDateTime(dr["cori_fecha"]);
                int cori_idimpuesto = Convert.ToInt32(dr["cori_idimpuesto"]);
                // The tax name goes through ToString, so a DBNull name becomes an empty string.
                string cori_impuesto = dr["cori_impuesto"].ToString();
                int cori_m2 = Convert.ToInt32(dr["cori_m2"]);
                decimal cori_tipocambio = Convert.ToDecimal(dr["cori_tipocambio"], mexico);
                decimal cori_base = Convert.ToDecimal(dr["cori_base"], mexico);
                decimal cori_baseacumulado = Convert.ToDecimal(dr["cori_baseacumulado"], mexico);
                decimal cori_traslado = Convert.ToDecimal(dr["cori_traslado"], mexico);
                decimal cori_total = Convert.ToDecimal(dr["cori_total"], mexico);
                decimal cori_basem1 = Convert.ToDecimal(dr["cori_basem1"], mexico);
                decimal cori_baseacumuladom1 = Convert.ToDecimal(dr["cori_baseacumuladom1"], mexico);
                decimal cori_trasladom1 = Convert.ToDecimal(dr["cori_trasladom1"], mexico);
                decimal cori_totalm1 = Convert.ToDecimal(dr["cori_totalm1"], mexico);
                decimal cori_basem2 = Convert.ToDecimal(dr["cori_basem2"], mexico);
                decimal cori_baseacumuladom2 = Convert.ToDecimal(dr["cori_baseacumuladom2"], mexico);
                decimal cori_trasladom2 = Convert.ToDecimal(dr["cori_trasladom2"], mexico);
                decimal cori_totalm2 = Convert.ToDecimal(dr["cori_totalm2"], mexico);
                // The ids for article, customer, user, seller, brand and the two filters are
                // copied as integers. Unlike the sale lines, no names are carried for them.
                int cori_idarticulo = Convert.ToInt32(dr["cori_idarticulo"]);
                int cori_idcliente = Convert.ToInt32(dr["cori_idcliente"]);
                int cori_idusuario = Convert.ToInt32(dr["cori_idusuario"]);
                int cori_idvendedor = Convert.ToInt32(dr["cori_idvendedor"]);
                int cori_idmarca = Convert.ToInt32(dr["cori_idmarca"]);
                int cori_idcla1 = Convert.ToInt32(dr["cori_idcla1"]);
                int cori_idcla2 = Convert.ToInt32(dr["cori_idcla2"]);
                int cori_idcortex = Convert.ToInt32(dr["cori_idcortex"]);
                int cori_idcortez = Convert.ToInt32(dr["cori_idcortez"]);
                int enviado = 1;

                // Terminal and receipt are passed as text but are still written without quotes.
                // The text therefore has to be a plain integer, which ToString of an int always
                // is.
                query += InsertImpuestosBase(cori_idsucursal, cori_idterminal.ToString(), cori_idticket.ToString(), cori_idtemp, cori_fecha, cori_idimpuesto, cori_impuesto, cori_m2, cori_tipocambio, cori_base, cori_baseacumulado, cori_traslado, cori_total, cori_basem1, cori_baseacumuladom1, cori_trasladom1, cori_totalm1, cori_basem2, cori_baseacumuladom2, cori_trasladom2, cori_totalm2, cori_idarticulo, cori_idcliente, cori_idusuario, cori_idvendedor, cori_idmarca, cori_idcla1, cori_idcla2, cori_idcortex, cori_idcortez, enviado);
            }

            // With no tax rows, the script holds only the delete for the listed receipts.
            return query;
        }

        /// <summary>
        /// Returns one INSERT for a tax row. Only the date and the tax name are quoted. base,
        /// accumulated base, tax and total are each stored in three forms, plain, m1 and m2,
        /// without being recalculated.
        /// </summary>
        public string InsertImpuestosBase(int idsucursal, string idterminal, string idticket, int idtemp, DateTime fecha, int idimpuesto, string impuesto, int m2, decimal tipocambio, decimal basee, decimal baseacumulado, decimal traslado, decimal total, decimal basem1, decimal baseacumuladom1, decimal trasladom1, decimal totalm1, decimal basem2, decimal baseacumuladom2, decimal trasladom2, decimal totalm2, int idarticulo, int idcliente, int idusuario, int idvendedor, int idmarca, int idcla1, int idcla2, int idcortex, int idcortez, int enviado)
        {
            // Doubling single quotes keeps a tax name such as "IVA 16%" or one containing an
            // apostrophe inside its literal.
            impuesto = (impuesto ?? string.Empty).Replace("'", "''");

            // There are thirty-one values. {0} to {3} are branch, terminal, receipt and line, {4}
            // is the quoted date, {6} is the quoted tax name, and {29} and {30} are the Z id and
            // the sent flag.
            string query = "INSERT cortesivasimpuestos ";
            query += "(cori_idsucursal, ";
            query += "cori_idterminal, ";
            query += "cori_idticket, ";
            query += "cori_idtemp, ";
            query += "cori_fecha, ";
            query += "cori_idimpuesto, ";
            query += "cori_impuesto, ";
            query += "cori_m2, ";
            query += "cori_tipocambio, ";
            query += "cori_base, ";
            query += "cori_baseacumulado, ";
            query += "cori_traslado, ";
            query += "cori_total, ";
            query += "cori_basem1, ";
            query += "cori_baseacumuladom1, ";
            query += "cori_trasladom1, ";
            query += "cori_totalm1, ";
            query += "cori_basem2, ";
            query += "cori_baseacumuladom2, ";
            query += "cori_trasladom2, ";
            query += "cori_totalm2, ";
            query += "cori_idarticulo, ";
            query += "cori_idcliente, ";
            query += "cori_idusuario, ";
            query += "cori_idvendedor, ";
            query += "cori_idmarca, ";
            query += "cori_idcla1, ";
            query += "cori_idcla2, ";
            query += "cori_idcortex, ";
            query += "cori_idcortez, ";
            query += "cori_enviado) ";
            query += "VALUES ";
            query += "(";
            query += "{0}, ";
            query += "{1}, ";
            query += "{2}, ";
            query += "{3}, ";
            query += "'{4}', ";
            query += "{5}, ";
            query += "'{6}', ";
            query += "{7}, ";
            query += "{8}, ";
            query += "{9}, ";
            query += "{10}, ";
            query += "{11}, ";
            query += "{12}, ";
            query += "{13}, ";
            query += "{14}, ";
            query += "{15}, ";
            query += "{16}, ";
            query += "{17}, ";
            query += "{18}, ";
            query += "{19}, ";
            query += "{20}, ";
            query += "{21}, ";
            query += "{22}, ";
            query += "{23}, ";
            query += "{24}, ";
            query += "{25}, ";
            query += "{26}, ";
            query += "{27}, ";
            query += "{28}, ";
            query += "{29}, ";
            query += "{30} ";
            query += ");" + System.Environment.NewLine;
            // Decimals keep their scale and are written with a point through the invariant
            // culture. For example, 16.0000 stays 16.0000.
            query = String.Format(CultureInfo.InvariantCulture, query, idsucursal, idterminal, idticket, idtemp, fecha.ToString("yyyy-MM-dd HH:mm:ss"), idimpuesto, impuesto, m2, tipocambio, basee, baseacumulado, traslado, total, basem1, baseacumuladom1, trasladom1, totalm1, basem2, baseacumuladom2, trasladom2, totalm2, idarticulo, idcliente, idusuario, idvendedor, idmarca, idcla1, idcla2, idcortex, idcortez, enviado);

            return query;
        }

        /// <summary>
        /// Marks each tax row as sent by branch, terminal, shift, receipt and line.
        /// </summary>
        public string UpdateTraslados(DataTable dtTraslados, int enviado)
        {
            // One UPDATE is built per tax row. The key has no tax id, so a line with two taxes
            // produces two identical statements that each set both rows.
            string query = string.Empty;

            foreach (DataRow dr in dtTraslados.Rows)
            {
                int cori_idsucursal = Convert.ToInt32(dr["cori_idsucursal"]);
                int cori_idterminal = Convert.ToInt32(dr["cori_idterminal"]);
                int cori_idcortex = Convert.ToInt32(dr["cori_idcortex"]);
                int cori_idticket = Convert.ToInt32(dr["cori_idticket"]);
                int cori_idtemp = Convert.ToInt32(dr["cori_idtemp"]);

                string str = "UPDATE cortesivasimpuestos SET ";
                str += "cori_enviado = {0} ";
                str += "WHERE cori_idsucursal = {1} ";
                str += " AND cori_idterminal = {2} ";
                str += " AND cori_idcortex = {3} ";
                str += " AND cori_idticket = {4} ";
                str += " AND cori_idtemp = {5};" + System.Environment.NewLine;
                str = String.Format(str, enviado, cori_idsucursal, cori_idterminal, cori_idcortex, cori_idticket, cori_idtemp);

                query += str;
            }

            return query;
        }

        /// <summary>
        /// Clears all tax rows of the listed receipts for one branch and terminal before they are
        /// re-inserted.
        /// </summary>
        public string DeleteTrasladosRecibos(int idsucursal, int idterminal, string recibos)
        {
            string query = "DELETE FROM cortesivasimpuestos ";
            query += "WHERE cori_idsucursal = {0} ";
            query += " AND cori_idterminal = {1} ";
            query += " AND cori_idticket IN({2});" + Environment.NewLine;
            // For recibos "5,6" at branch 1 and terminal 2, this gives DELETE FROM
            // cortesivasimpuestos WHERE cori_idsucursal = 1 AND cori_idterminal = 2 AND
            // cori_idticket IN(5,6);
            return String.Format(query, idsucursal, idterminal, ListaDeEnteros(recibos));
        }

        /// <summary>
        /// Local read of tax rows by receipt number only.
        /// </summary>
        public DataTable LeerTraslados(string recibos)
        {
            // There is no branch or terminal filter here. Only the receipt list limits the rows.
            string query = "SELECT * ";
            query += "FROM cortesivasimpuestos ";
            query += "WHERE cori_idticket IN(" + ListaDeEnteros(recibos) + ");";

            return ClassC.LeerTablaLocal(query);
        }

        /// <summary>
        /// Lists unsent receipt numbers that have tax rows, from the local database, using
        /// OFFSET/FETCH paging.
        /// </summary>
        public DataTable LeerTrasladosRecibos(int idsucursal, int idterminal, bool limite, int inicio, int tamanio)
        {
            // A receipt is listed when any of its tax rows is unsent.
            string query = "SELECT DISTINCT ";
            query += "cori_idticket ";
            query += "FROM cortesivasimpuestos ";
            query += "WHERE cori_enviado = 0 ";
            query += " AND cori_idsucursal = " + idsucursal.ToString();
            query += " AND cori_idterminal = " + idterminal.ToString();
            query += " ORDER BY ";
            query += " cori_idticket ASC ";

            if (limite)
            {
                query += " OFFSET " + inicio.ToString() + " ROWS ";
                query += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }

            return ClassC.LeerTablaLocal(query);
        }

        /// <summary>
        /// Reads the tax rows of the listed receipts for one branch and terminal through the named
        /// connection.
        /// </summary>
        public DataTable LeerTraslados(int idsucursal, int idterminal, string recibos, string conexion)
        {
            // This read ignores the sent flag, so tax rows already marked are returned as well.
            string query = "SELECT * ";
            query += "FROM cortesivasimpuestos ";
            query += "WHERE cori_idsucursal = " + idsucursal.ToString();
            query += " AND cori_idterminal = " + idterminal.ToString();
            query += " AND cori_idticket IN(" + ListaDeEnteros(recibos) + ");";

            return ClassA.LeerData(query, conexion);
        }

        /// <summary>
        /// Same as the local version, with the paging syntax chosen by connection name.
        /// </summary>
        public DataTable LeerTrasladosRecibos(int idsucursal, int idterminal, bool limite, int inicio, int tamanio, string conexion)
        {
            string query = "SELECT DISTINCT ";
            query += "cori_idticket ";
            query += "FROM cortesivasimpuestos ";
            query += "WHERE cori_enviado = 0 ";
            query += " AND cori_idsucursal = " + idsucursal.ToString();
            query += " AND cori_idterminal = " + idterminal.ToString();
            query += " ORDER BY ";
            query += " cori_idticket ASC ";

            // Any connection name outside these cases returns all unsent receipts.
            switch (conexion)
            {
                case "clocal":
                case "cnube":
                    if (limite)
                    {
                        query += " OFFSET " + inicio.ToString() + " ROWS ";
                        query += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
                    }
                    break;
                case "cnubemy":
                    if (limite)
                    {
                        query += " LIMIT " + inicio.ToString() + "," + tamanio.ToString();
                    }
                    break;
            }

            return ClassA.LeerData(query, conexion);
        }



        /// <summary>
        /// Copies tax rows into cortes1ivasimpuestos. Each line is deleted once, before its first
        /// row, keyed by branch, terminal, receipt and line, so all tax rows of one line are kept.
        /// The shift id is not part of this delete key.
        /// </summary>
        public string InsertCortesTrasladosCR(DataTable dtTraslados)
        {
            string query = string.Empty;
            // The set records each line key that already got its delete in this call. Later tax
            // rows of the same line are then inserted without wiping the rows just added.
            HashSet<string> lineasBorradas = new HashSet<string>();

            foreach (DataRow dr in dtTraslados.Rows)
            {
                int cori_idsucursal = Convert.ToInt32(dr["cori_idsucursal"]);
                int cori_idterminal = Convert.ToInt32(dr["cori_idterminal"]);
                int cori_idticket = Convert.ToInt32(dr["cori_idticket"]);
                int cori_idtemp = Convert.ToInt32(dr["cori_idtemp"]);
                DateTime cori_fecha = Convert.ToDateTime(dr["cori_fecha"]);
                int cori_idimpuesto = Convert.ToInt32(dr["cori_idimpuesto"]);
                string cori_impuesto = dr["cori_impuesto"].ToString();
                int cori_m2 = Convert.ToInt32(dr["cori_m2"]);
                decimal cori_tipocambio = Convert.ToDecimal(dr["cori_tipocambio"], mexico);
                decimal cori_base = Convert.ToDecimal(dr["cori_base"], mexico);
                decimal cori_baseacumulado = Convert.ToDecimal(dr["cori_baseacumulado"], mexico);
                decimal cori_traslado = Convert.ToDecimal(dr["cori_traslado"], mexico);
                decimal cori_total = Convert.ToDecimal(dr["cori_total"], mexico);
                decimal cori_basem1 = Convert.ToDecimal(dr["cori_basem1"], mexico);
                decimal cori_baseacumuladom1 = Convert.ToDecimal(dr["cori_baseacumuladom1"], mexico);
                decimal cori_trasladom1 = Convert.ToDecimal(dr["cori_trasladom1"], mexico);
                decimal cori_totalm1 = Convert.ToDecimal(dr["cori_totalm1"], mexico);
                decimal cori_basem2 = Convert.ToDecimal(dr["cori_basem2"], mexico);
                decimal cori_baseacumuladom2 = Convert.ToDecimal(dr["cori_baseacumuladom2"], mexico);
                decimal cori_trasladom2 = Convert.ToDecimal(dr["cori_trasladom2"], mexico);
                decimal cori_totalm2 = Convert.ToDecimal(dr["cori_totalm2"], mexico);
                int cori_idarticulo = Convert.ToInt32(dr["cori_idarticulo"]);
                int cori_idcliente = Convert.ToInt32(dr["cori_idcliente"]);
                int cori_idusuario = Convert.ToInt32(dr["cori_idusuario"]);
                int cori_idvendedor = Convert.ToInt32(dr["cori_idvendedor"]);
                int cori_idmarca = Convert.ToInt32(dr["cori_idmarca"]);
                int cori_idcla1 = Convert.ToInt32(dr["cori_idcla1"]);
                int cori_idcla2 = Convert.ToInt32(dr["cori_idcla2"]);
                int cori_idcortex = Convert.ToInt32(dr["cori_idcortex"]);
                int cori_idcortez = Convert.ToInt32(dr["cori_idcortez"]);
                int cori_reembolso = Convert.ToInt32(dr["cori_reembolso"]);
                int enviado = 1;

                // The key joins the four ids with | so that different id sets cannot produce the
                // same text. Branch 1 with terminal 23 gives "1|23|…", while branch 12 with
                // terminal 3 gives "12|3|…".
                string q = lineasBorradas.Add(cori_idsucursal + "|" + cori_idterminal + "|" + cori_idticket + "|" + cori_idtemp)
                    ? DeleteTrasladosSingleCR(cori_idsucursal, cori_idterminal, cori_idticket, cori_idtemp) : string.Empty;
                // The insert is appended whether or not a delete was added before it.
                q += InsertImpuestosBaseCR(cori_idsucursal, cori_idterminal.ToString(), cori_idticket.ToString(), cori_idtemp, cori_fecha, cori_idimpuesto, cori_impuesto, cori_m2, cori_tipocambio, cori_base, cori_baseacumulado, cori_traslado, cori_total, cori_basem1, cori_baseacumuladom1, cori_trasladom1, cori_totalm1, cori_basem2, cori_baseacumuladom2, cori_trasladom2, cori_totalm2, cori_idarticulo, cori_idcliente, cori_idusuario, cori_idvendedor, cori_idmarca, cori_idcla1, cori_idcla2, cori_idcortex, cori_idcortez, cori_reembolso, enviado);

                query += q;
            }

            return query;
        }

        /// <summary>
        /// Same as InsertImpuestosBase plus cori_reembolso at slot 30, which moves the sent flag to
        /// slot 31.
        /// </summary>
        public string InsertImpuestosBaseCR(int idsucursal, string idterminal, string idticket, int idtemp, DateTime fecha, int idimpuesto, string impuesto, int m2, decimal tipocambio, decimal basee, decimal baseacumulado, decimal traslado, decimal total, decimal basem1, decimal baseacumuladom1, decimal trasladom1, decimal totalm1, decimal basem2, decimal baseacumuladom2, decimal trasladom2, decimal totalm2, int idarticulo, int idcliente, int idusuario, int idvendedor, int idmarca, int idcla1, int idcla2, int idcortex, int idcortez, int reembolso, int enviado)
        {
            impuesto = (impuesto ?? string.Empty).Replace("'", "''");

            // {30} is reembolso and {31} is the sent flag. Every other slot is the same as in
            // InsertImpuestosBase.
            string query = "INSERT cortes1ivasimpuestos ";
            query += "(cori_idsucursal, ";
            query += "cori_idterminal, ";
            query += "cori_idticket, ";
            query += "cori_idtemp, ";
            query += "cori_fecha, ";
            query += "cori_idimpuesto, ";
            query += "cori_impuesto, ";
            query += "cori_m2, ";
            query += "cori_tipocambio, ";
            query += "cori_base, ";
            query += "cori_baseacumulado, ";
            query += "cori_traslado, ";
            query += "cori_total, ";
            query += "cori_basem1, ";
            query += "cori_baseacumuladom1, ";
            query += "cori_trasladom1, ";
            query += "cori_totalm1, ";
            query += "cori_basem2, ";
            query += "cori_baseacumuladom2, ";
            query += "cori_trasladom2, ";
            query += "cori_totalm2, ";
            query += "cori_idarticulo, ";
            query += "cori_idcliente, ";
            query += "cori_idusuario, ";
            query += "cori_idvendedor, ";
            query += "cori_idmarca, ";
            query += "cori_idcla1, ";
            query += "cori_idcla2, ";
            query += "cori_idcortex, ";
            query += "cori_idcortez, ";
            query += "cori_reembolso, ";
            query += "cori_enviado) ";
            query += "VALUES ";
            query += "(";
            query += "{0}, ";
            query += "{1}, ";
            query += "{2}, ";
            query += "{3}, ";
            query += "'{4}', ";
            query += "{5}, ";
            query += "'{6}', ";
            query += "{7}, ";
            query += "{8}, ";
            query += "{9}, ";
            query += "{10}, ";
            query += "{11}, ";
            query += "{12}, ";
            query += "{13}, ";
            query += "{14}, ";
            query += "{15}, ";
            query += "{16}, ";
            query += "{17}, ";
            query += "{18}, ";
            query += "{19}, ";
            query += "{20}, ";
            query += "{21}, ";
            query += "{22}, ";
            query += "{23}, ";
            query += "{24}, ";
            query += "{25}, ";
            query += "{26}, ";
            query += "{27}, ";
            query += "{28}, ";
            query += "{29}, ";
            query += "{30}, ";
            query += "{31} ";
            query += ");" + System.Environment.NewLine;
            query = String.Format(CultureInfo.InvariantCulture, query, idsucursal, idterminal, idticket, idtemp, fecha.ToString("yyyy-MM-dd HH:mm:ss"), idimpuesto, impuesto, m2, tipocambio, basee, baseacumulado, traslado, total, basem1, baseacumuladom1, trasladom1, totalm1, basem2, baseacumuladom2, trasladom2, totalm2, idarticulo, idcliente, idusuario, idvendedor, idmarca, idcla1, idcla2, idcortex, idcortez, reembolso, enviado);

            return query;
        }

        /// <summary>
        /// The mark-as-sent key includes the shift id, while the delete key for this table does
        /// not.
        /// </summary>
        public string UpdateTrasladosCR(DataTable dtTraslados, int enviado)
        {
            string query = string.Empty;

            foreach (DataRow dr in dtTraslados.Rows)
            {
                int cori_idsucursal = Convert.ToInt32(dr["cori_idsucursal"]);
                int cori_idterminal = Convert.ToInt32(dr["cori_idterminal"]);
                int cori_idcortex = Convert.ToInt32(dr["cori_idcortex"]);
                int cori_idticket = Convert.ToInt32(dr["cori_idticket"]);
                int cori_idtemp = Convert.ToInt32(dr["cori_idtemp"]);

                // The key has five parts: branch, terminal, shift, receipt and line.
                string str = "UPDATE cortes1ivasimpuestos SET ";
                str += "cori_enviado = {0} ";
                str += "WHERE cori_idsucursal = {1} ";
                str += " AND cori_idterminal = {2} ";
                str += " AND cori_idcortex = {3} ";
                str += " AND cori_idticket = {4} ";
                str += " AND cori_idtemp = {5};" + System.Environment.NewLine;
                str = String.Format(str, enviado, cori_idsucursal, cori_idterminal, cori_idcortex, cori_idticket, cori_idtemp);

                query += str;
            }

            return query;
        }

        /// <summary>
        /// Builds the delete for all cortes1ivasimpuestos rows of one line. It covers every tax on
        /// that line, which is why InsertCortesTrasladosCR emits it only once per line key.
        /// </summary>
        public string DeleteTrasladosSingleCR(int idsucursal, int idterminal, int idticket, int idtemp)
        {
            string query = "DELETE FROM cortes1ivasimpuestos ";
            query += "WHERE cori_idsucursal = {0} ";
            query += " AND cori_idterminal = {1} ";
            query += " AND cori_idticket = {2} ";
            query += " AND cori_idtemp = {3}; " + System.Environment.NewLine;
            return String.Format(query, idsucursal, idterminal, idticket, idtemp);
        }

        /// <summary>
        /// Reads unsent cortes1ivasimpuestos rows ordered by branch, receipt and line.
        /// </summary>
        public DataTable LeerTrasladosCR(int idsucursal, int idterminal, bool limite, int inicio, int tamanio, string conexion)
        {
            // Rows are ordered by receipt and then line, since the filter fixes the branch.
            string query = "SELECT * ";
            query += "FROM cortes1ivasimpuestos ";
            query += "WHERE cori_enviado = 0 ";
            query += " AND cori_idsucursal = " + idsucursal.ToString();
            query += " AND cori_idterminal = " + idterminal.ToString();
            query += " ORDER BY ";
            query += " cori_idsucursal ASC, ";
            query += " cori_idticket ASC, ";
            query += " cori_idtemp ASC ";

            switch (conexion)
            {
                case "clocal":
                case "cnube":
                    if (limite)
                    {
                        query += " OFFSET " + inicio.ToString() + " ROWS ";
                        query += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
                    }
                    break;
                case "cnubemy":
                    if (limite)
                    {
                        query += " LIMIT " + inicio.ToString() + "," + tamanio.ToString();
                    }
                    break;
            }

            return ClassA.LeerData(query, conexion);
        }



        /// <summary>
        /// Same as InsertCortesTrasladosCR but for cortes2ivasimpuestos.
        /// </summary>
        public string InsertCortesTrasladosDA(DataTable dtTraslados)
        {
            string query = string.Empty;
            // The set is local to this call, starting empty each time.
            HashSet<string> lineasBorradas = new HashSet<string>();

            foreach (DataRow dr in dtTraslados.Rows)
            {
                int cori_idsucursal = Convert.ToInt32(dr["cori_idsucursal"]);
                int cori_idterminal = Convert.ToInt32(dr["cori_idterminal"]);
                int cori_idticket = Convert.ToInt32(dr["cori_idticket"]);
                int cori_idtemp = Convert.ToInt32(dr["cori_idtemp"]);
                DateTime cori_fecha = Convert.ToDateTime(dr["cori_fecha"]);
                int cori_idimpuesto = Convert.ToInt32(dr["cori_idimpuesto"]);
                string cori_impuesto = dr["cori_impuesto"].ToString();
                int cori_m2 = Convert.ToInt32(dr["cori_m2"]);
                decimal cori_tipocambio = Convert.ToDecimal(dr["cori_tipocambio"], mexico);
                decimal cori_base = Convert.ToDecimal(dr["cori_base"], mexico);
                decimal cori_baseacumulado = Convert.ToDecimal(dr["cori_baseacumulado"], mexico);
                decimal cori_traslado = Convert.ToDecimal(dr["cori_traslado"], mexico);
                decimal cori_total = Convert.ToDecimal(dr["cori_total"], mexico);
                decimal cori_basem1 = Convert.ToDecimal(dr["cori_basem1"], mexico);
                decimal cori_baseacumuladom1 = Convert.ToDecimal(dr["cori_baseacumuladom1"], mexico);
                decimal cori_trasladom1 = Convert.ToDecimal(dr["cori_trasladom1"], mexico);
                decimal cori_totalm1 = Convert.ToDecimal(dr["cori_totalm1"], mexico);
                decimal cori_basem2 = Convert.ToDecimal(dr["cori_basem2"], mexico);
                decimal cori_baseacumuladom2 = Convert.ToDecimal(dr["cori_baseacumuladom2"], mexico);
                decimal cori_trasladom2 = Convert.ToDecimal(dr["cori_trasladom2"], mexico);
                decimal cori_totalm2 = Convert.ToDecimal(dr["cori_totalm2"], mexico);
                int cori_idarticulo = Convert.ToInt32(dr["cori_idarticulo"]);
                int cori_idcliente = Convert.ToInt32(dr["cori_idcliente"]);
                int cori_idusuario = Convert.ToInt32(dr["cori_idusuario"]);
                int cori_idvendedor = Convert.ToInt32(dr["cori_idvendedor"]);
                int cori_idmarca = Convert.ToInt32(dr["cori_idmarca"]);
                int cori_idcla1 = Convert.ToInt32(dr["cori_idcla1"]);
                int cori_idcla2 = Convert.ToInt32(dr["cori_idcla2"]);
                int cori_idcortex = Convert.ToInt32(dr["cori_idcortex"]);
                int cori_idcortez = Convert.ToInt32(dr["cori_idcortez"]);
                int cori_reembolso = Convert.ToInt32(dr["cori_reembolso"]);
                int enviado = 1;

                // This follows the same first-row rule as the cortes1 version: the delete for a
                // line key goes only before its first tax row.
                string q = lineasBorradas.Add(cori_idsucursal + "|" + cori_idterminal + "|" + cori_idticket + "|" + cori_idtemp)
                    ? DeleteTrasladosSingleDA(cori_idsucursal, cori_idterminal, cori_idticket, cori_idtemp) : string.Empty;
                q += InsertImpuestosBaseDA(cori_idsucursal, cori_idterminal.ToString(), cori_idticket.ToString(), cori_idtemp, cori_fecha, cori_idimpuesto, cori_impuesto, cori_m2, cori_tipocambio, cori_base, cori_baseacumulado, cori_traslado, cori_total, cori_basem1, cori_baseacumuladom1, cori_trasladom1, cori_totalm1, cori_basem2, cori_baseacumuladom2, cori_trasladom2, cori_totalm2, cori_idarticulo, cori_idcliente, cori_idusuario, cori_idvendedor, cori_idmarca, cori_idcla1, cori_idcla2, cori_idcortex, cori_idcortez, cori_reembolso, enviado);

                query += q;
            }

            return query;
        }

        /// <summary>
        /// Returns one INSERT for cortes2ivasimpuestos with 32 values: reembolso at {30} and the
        /// sent flag at {31}. Only the date at {4} and the escaped tax name at {6} are quoted, and
        /// the decimals use the invariant culture.
        /// </summary>
        public string InsertImpuestosBaseDA(int idsucursal, string idterminal, string idticket, int idtemp, DateTime fecha, int idimpuesto, string impuesto, int m2, decimal tipocambio, decimal basee, decimal baseacumulado, decimal traslado, decimal total, decimal basem1, decimal baseacumuladom1, decimal trasladom1, decimal totalm1, decimal basem2, decimal baseacumuladom2, decimal trasladom2, decimal totalm2, int idarticulo, int idcliente, int idusuario, int idvendedor, int idmarca, int idcla1, int idcla2, int idcortex, int idcortez, int reembolso, int enviado)
        {
            impuesto = (impuesto ?? string.Empty).Replace("'", "''");

            string query = "INSERT cortes2ivasimpuestos ";
            query += "(cori_idsucursal, ";
            query += "cori_idterminal, ";
            query += "cori_idticket, ";
            query += "cori_idtemp, ";
            query += "cori_fecha, ";
            query += "cori_idimpuesto, ";
            query += "cori_impuesto, ";
            query += "cori_m2, ";
            query += "cori_tipocambio, ";
            query += "cori_base, ";
            query += "cori_baseacumulado, ";
            query += "cori_traslado, ";
            query += "cori_total, ";
            query += "cori_basem1, ";
            query += "cori_baseacumuladom1, ";
            query += "cori_trasladom1, ";
            query += "cori_totalm1, ";
            query += "cori_basem2, ";
            query += "cori_baseacumuladom2, ";
            query += "cori_trasladom2, ";
            query += "cori_totalm2, ";
            query += "cori_idarticulo, ";
            query += "cori_idcliente, ";
            query += "cori_idusuario, ";
            query += "cori_idvendedor, ";
            query += "cori_idmarca, ";
            query += "cori_idcla1, ";
            query += "cori_idcla2, ";
            query += "cori_idcortex, ";
            query += "cori_idcortez, ";
            query += "cori_reembolso, ";
            query += "cori_enviado) ";
            query += "VALUES ";
            query += "(";
            query += "{0}, ";
            query += "{1}, ";
            query += "{2}, ";
            query += "{3}, ";
            query += "'{4}', ";
            query += "{5}, ";
            query += "'{6}', ";
            query += "{7}, ";
            query += "{8}, ";
            query += "{9}, ";
            query += "{10}, ";
            query += "{11}, ";
            query += "{12}, ";
            query += "{13}, ";
            query += "{14}, ";
            query += "{15}, ";
            query += "{16}, ";
            query += "{17}, ";
            query += "{18}, ";
            query += "{19}, ";
            query += "{20}, ";
            query += "{21}, ";
            query += "{22}, ";
            query += "{23}, ";
            query += "{24}, ";
            query += "{25}, ";
            query += "{26}, ";
            query += "{27}, ";
            query += "{28}, ";
            query += "{29}, ";
            query += "{30}, ";
            query += "{31} ";
            query += ");" + System.Environment.NewLine;
            query = String.Format(CultureInfo.InvariantCulture, query, idsucursal, idterminal, idticket, idtemp, fecha.ToString("yyyy-MM-dd HH:mm:ss"), idimpuesto, impuesto, m2, tipocambio, basee, baseacumulado, traslado, total, basem1, baseacumuladom1, trasladom1, totalm1, basem2, baseacumuladom2, trasladom2, totalm2, idarticulo, idcliente, idusuario, idvendedor, idmarca, idcla1, idcla2, idcortex, idcortez, reembolso, enviado);

            return query;
        }


        /// <summary>
        /// Builds one UPDATE per row on cortes2ivasimpuestos, keyed by branch, terminal, shift,
        /// receipt and line. Tax rows that share a line get identical statements.
        /// </summary>
        public string UpdateTrasladosDA(DataTable dtTraslados, int enviado)
        {
            string query = string.Empty;

            foreach (DataRow dr in dtTraslados.Rows)
            {
                int cori_idsucursal = Convert.ToInt32(dr["cori_idsucursal"]);
                int cori_idterminal = Convert.ToInt32(dr["cori_idterminal"]);
                int cori_idcortex = Convert.ToInt32(dr["cori_idcortex"]);
                int cori_idticket = Convert.ToInt32(dr["cori_idticket"]);
                int cori_idtemp = Convert.ToInt32(dr["cori_idtemp"]);

                string str = "UPDATE cortes2ivasimpuestos SET ";
                str += "cori_enviado = {0} ";
                str += "WHERE cori_idsucursal = {1} ";
                str += " AND cori_idterminal = {2} ";
                str += " AND cori_idcortex = {3} ";
                str += " AND cori_idticket = {4} ";
                str += " AND cori_idtemp = {5};" + System.Environment.NewLine;
                str = String.Format(str, enviado, cori_idsucursal, cori_idterminal, cori_idcortex, cori_idticket, cori_idtemp);

                query += str;
            }

            return query;
        }

        /// <summary>
        /// Builds the delete for every cortes2ivasimpuestos row of one line by branch, terminal,
        /// receipt and line, without the shift id.
        /// </summary>
        public string DeleteTrasladosSingleDA(int idsucursal, int idterminal, int idticket, int idtemp)
        {
            string query = "DELETE FROM cortes2ivasimpuestos ";
            query += "WHERE cori_idsucursal = {0} ";
            query += " AND cori_idterminal = {1} ";
            query += " AND cori_idticket = {2} ";
            query += " AND cori_idtemp = {3}; " + System.Environment.NewLine;
            return String.Format(query, idsucursal, idterminal, idticket, idtemp);
        }

        /// <summary>
        /// Reads unsent cortes2ivasimpuestos rows, with the same ordering and paging as the CR
        /// version.
        /// </summary>
        public DataTable LeerTrasladosDA(int idsucursal, int idterminal, bool limite, int inicio, int tamanio, string conexion)
        {
            // Pages count tax rows, ordered by receipt and then line.
            string query = "SELECT * ";
            query += "FROM cortes2ivasimpuestos ";
            query += "WHERE cori_enviado = 0 ";
            query += " AND cori_idsucursal = " + idsucursal.ToString();
            query += " AND cori_idterminal = " + idterminal.ToString();
            query += " ORDER BY ";
            query += " cori_idsucursal ASC, ";
            query += " cori_idticket ASC, ";
            query += " cori_idtemp ASC ";

            switch (conexion)
            {
                case "clocal":
                case "cnube":
                    if (limite)
                    {
                        query += " OFFSET " + inicio.ToString() + " ROWS ";
                        query += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
                    }
                    break;
                case "cnubemy":
                    if (limite)
                    {
                        query += " LIMIT " + inicio.ToString() + "," + tamanio.ToString();
                    }
                    break;
            }

            return ClassA.LeerData(query, conexion);
        }



        /// <summary>
        /// Copies withholding rows. Each line is deleted once, before its first row, keyed by
        /// branch, terminal, receipt and line, so all withholdings of one line are kept; rows are
        /// written already marked as sent.
        /// </summary>
        public string InsertCortesRetenciones(DataTable dtRetenciones)
        {
            string query = string.Empty;
            // The set tracks line keys whose delete is already in the script, using the same
            // |-joined form as the tax copies.
            HashSet<string> lineasBorradas = new HashSet<string>();

            foreach (DataRow dr in dtRetenciones.Rows)
            {
                int corr_idsucursal = Convert.ToInt32(dr["corr_idsucursal"]);
                int corr_idterminal = Convert.ToInt32(dr["corr_idterminal"]);
                int corr_idticket = Convert.ToInt32(dr["corr_idticket"]);
                int corr_idtemp = Convert.ToInt32(dr["corr_idtemp"]);
                DateTime corr_fecha = Convert.ToDateTime(dr["corr_fecha"]);
                int corr_idimpuesto = Convert.ToInt32(dr["corr_idimpuesto"]);
                // A DBNull tax name becomes an empty string through ToString.
                string corr_impuesto = dr["corr_impuesto"].ToString();
                int corr_m2 = Convert.ToInt32(dr["corr_m2"]);
                decimal corr_tipocambio = Convert.ToDecimal(dr["corr_tipocambio"], mexico);
                decimal corr_base = Convert.ToDecimal(dr["corr_base"], mexico);
                decimal corr_retencion = Convert.ToDecimal(dr["corr_retencion"], mexico);
                decimal corr_total = Convert.ToDecimal(dr["corr_total"], mexico);
                decimal corr_basem1 = Convert.ToDecimal(dr["corr_basem1"], mexico);
                decimal corr_retencionm1 = Convert.ToDecimal(dr["corr_retencionm1"], mexico);
                decimal corr_totalm1 = Convert.ToDecimal(dr["corr_totalm1"], mexico);
                decimal corr_basem2 = Convert.ToDecimal(dr["corr_basem2"], mexico);
                decimal corr_retencionm2 = Convert.ToDecimal(dr["corr_retencionm2"], mexico);
                decimal corr_totalm2 = Convert.ToDecimal(dr["corr_totalm2"], mexico);
                int corr_idarticulo = Convert.ToInt32(dr["corr_idarticulo"]);
                int corr_idcliente = Convert.ToInt32(dr["corr_idcliente"]);
                int corr_idusuario = Convert.ToInt32(dr["corr_idusuario"]);
                int corr_idvendedor = Convert.ToInt32(dr["corr_idvendedor"]);
                int corr_idmarca = Convert.ToInt32(dr["corr_idmarca"]);
                int corr_idcla1 = Convert.ToInt32(dr["corr_idcla1"]);
                int corr_idcla2 = Convert.ToInt32(dr["corr_idcla2"]);
                int corr_idcortex = Convert.ToInt32(dr["corr_idcortex"]);
                int corr_idcortez = Convert.ToInt32(dr["corr_idcortez"]);
                int enviado = 1;

                // For a line with two withholding rows, the first row brings the delete and both
                // rows are inserted after it.
                string q = lineasBorradas.Add(corr_idsucursal + "|" + corr_idterminal + "|" + corr_idticket + "|" + corr_idtemp)
                    ? DeleteRetencionesSingle(corr_idsucursal, corr_idterminal, corr_idticket, corr_idtemp) : string.Empty;
                q += InsertRetencionesBase(corr_idsucursal, corr_idterminal.ToString(), corr_idticket.ToString(), corr_idtemp, corr_fecha, corr_idimpuesto, corr_impuesto, corr_m2, corr_tipocambio, corr_base, corr_retencion, corr_total, corr_basem1, corr_retencionm1, corr_totalm1, corr_basem2, corr_retencionm2, corr_totalm2, corr_idarticulo, corr_idcliente, corr_idusuario, corr_idvendedor, corr_idmarca, corr_idcla1, corr_idcla2, corr_idcortex, corr_idcortez, enviado);

                query += q;
            }

            return query;
        }

        /// <summary>
        /// Returns one INSERT for a withholding row. Only the date and the tax name are quoted.
        /// base, withholding and total are each stored in plain, m1 and m2 forms.
        /// </summary>
        public string InsertRetencionesBase(int idsucursal, string idterminal, string idticket, int idtemp, DateTime fecha, int idimpuesto, string impuesto, int m2, decimal tipocambio, decimal basee, decimal retencion, decimal total, decimal basem1, decimal retencionm1, decimal totalm1, decimal basem2, decimal retencionm2, decimal totalm2, int idarticulo, int idcliente, int idusuario, int idvendedor, int idmarca, int idcla1, int idcla2, int idcortex, int idcortez, int enviado)
        {
            impuesto = (impuesto ?? string.Empty).Replace("'", "''");

            // There are twenty-eight values, with the date at {4} and the name at {6} quoted. {26}
            // is the Z id and {27} is the sent flag.
            string query = "INSERT cortesretenciones ";
            query += "(corr_idsucursal, ";
            query += "corr_idterminal, ";
            query += "corr_idticket, ";
            query += "corr_idtemp, ";
            query += "corr_fecha, ";
            query += "corr_idimpuesto, ";
            query += "corr_impuesto, ";
            query += "corr_m2, ";
            query += "corr_tipocambio, ";
            query += "corr_base, ";
            query += "corr_retencion, ";
            query += "corr_total, ";
            query += "corr_basem1, ";
            query += "corr_retencionm1, ";
            query += "corr_totalm1, ";
            query += "corr_basem2, ";
            query += "corr_retencionm2, ";
            query += "corr_totalm2, ";
            query += "corr_idarticulo, ";
            query += "corr_idcliente, ";
            query += "corr_idusuario, ";
            query += "corr_idvendedor, ";
            query += "corr_idmarca, ";
            query += "corr_idcla1, ";
            query += "corr_idcla2, ";
            query += "corr_idcortex, ";
            query += "corr_idcortez, ";
            query += "corr_enviado) ";
            query += "VALUES ";
            query += "(";
            query += "{0}, ";
            query += "{1}, ";
            query += "{2}, ";
            query += "{3}, ";
            query += "'{4}', ";
            query += "{5}, ";
            query += "'{6}', ";
            query += "{7}, ";
            query += "{8}, ";
            query += "{9}, ";
            query += "{10}, ";
            query += "{11}, ";
            query += "{12}, ";
            query += "{13}, ";
            query += "{14}, ";
            query += "{15}, ";
            query += "{16}, ";
            query += "{17}, ";
            query += "{18}, ";
            query += "{19}, ";
            query += "{20}, ";
            query += "{21}, ";
            query += "{22}, ";
            query += "{23}, ";
            query += "{24}, ";
            query += "{25}, ";
            query += "{26}, ";
            query += "{27} ";
            query += ");" + System.Environment.NewLine;
            // The invariant culture writes every amount with a point as its decimal separator.
            query = String.Format(CultureInfo.InvariantCulture, query, idsucursal, idterminal, idticket, idtemp, fecha.ToString("yyyy-MM-dd HH:mm:ss"), idimpuesto, impuesto, m2, tipocambio, basee, retencion, total, basem1, retencionm1, totalm1, basem2, retencionm2, totalm2, idarticulo, idcliente, idusuario, idvendedor, idmarca, idcla1, idcla2, idcortex, idcortez, enviado);

            return query;
        }

        /// <summary>
        /// Marks each withholding row as sent by branch, terminal, shift, receipt and line.
        /// </summary>
        public string UpdateRetenciones(DataTable dtRetenciones, int enviado)
        {
            string query = string.Empty;

            foreach (DataRow dr in dtRetenciones.Rows)
            {
                int corr_idsucursal = Convert.ToInt32(dr["corr_idsucursal"]);
                int corr_idterminal = Convert.ToInt32(dr["corr_idterminal"]);
                int corr_idcortex = Convert.ToInt32(dr["corr_idcortex"]);
                int corr_idticket = Convert.ToInt32(dr["corr_idticket"]);
                int corr_idtemp = Convert.ToInt32(dr["corr_idtemp"]);

                // One UPDATE is built per row. A line with several withholdings yields identical
                // statements.
                string str = "UPDATE cortesretenciones SET ";
                str += "corr_enviado = {0} ";
                str += "WHERE corr_idsucursal = {1} ";
                str += " AND corr_idterminal = {2} ";
                str += " AND corr_idcortex = {3} ";
                str += " AND corr_idticket = {4} ";
                str += " AND corr_idtemp = {5};" + System.Environment.NewLine;
                str = String.Format(str, enviado, corr_idsucursal, corr_idterminal, corr_idcortex, corr_idticket, corr_idtemp);

                query += str;
            }

            return query;
        }

        /// <summary>
        /// Builds the delete for every withholding row of one line, keyed by branch, terminal,
        /// receipt and line without the shift id. InsertCortesRetenciones emits it once per line
        /// key.
        /// </summary>
        public string DeleteRetencionesSingle(int idsucursal, int idterminal, int idticket, int idtemp)
        {
            string query = "DELETE FROM cortesretenciones ";
            query += "WHERE corr_idsucursal = {0} ";
            query += " AND corr_idterminal = {1} ";
            query += " AND corr_idticket = {2} ";
            query += " AND corr_idtemp = {3}; " + System.Environment.NewLine;
            return String.Format(query, idsucursal, idterminal, idticket, idtemp);
        }

        /// <summary>
        /// Reads unsent withholding rows ordered by branch, receipt and line, with paging chosen by
        /// connection name.
        /// </summary>
        public DataTable LeerRetenciones(int idsucursal, int idterminal, bool limite, int inicio, int tamanio, string conexion)
        {
            // Pages count withholding rows, ordered by receipt and then line.
            string query = "SELECT * ";
            query += "FROM cortesretenciones ";
            query += "WHERE corr_enviado = 0 ";
            query += " AND corr_idsucursal = " + idsucursal.ToString();
            query += " AND corr_idterminal = " + idterminal.ToString();
            query += " ORDER BY ";
            query += " corr_idsucursal ASC, ";
            query += " corr_idticket ASC, ";
            query += " corr_idtemp ASC ";

            switch (conexion)
            {
                case "clocal":
                case "cnube":
                    if (limite)
                    {
                        query += " OFFSET " + inicio.ToString() + " ROWS ";
                        query += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
                    }
                    break;
                case "cnubemy":
                    if (limite)
                    {
                        query += " LIMIT " + inicio.ToString() + "," + tamanio.ToString();
                    }
                    break;
            }

            return ClassA.LeerData(query, conexion);
        }



        /// <summary>
        /// Unlike the builders above, this runs at once on the local database with parameters and
        /// returns the result reported by the connection class. It changes at most the one cash-in
        /// entry that matches branch, terminal and id.
        /// </summary>
        public Boolean UpdateEntradas(int IdSucursal, int IdTerminal, int IdEntrada, int enviado)
        {
            // The values travel as parameters, so nothing here is quoted or formatted.
            // AddWithValue gives each int parameter an integer type.
            string query = "UPDATE cortesxentradasdedinero SET ";
            query += "esd_enviado = @esd_enviado ";
            query += "WHERE esd_idsucursal = @esd_idsucursal ";
            query += " AND esd_idterminal = @esd_idterminal ";
            query += " AND esd_id = @esd_id ";

            // The command is created with text only and no connection, then handed to ClassC to
            // run.
            SqlCommand instruccion = new SqlCommand(query);
            instruccion.Parameters.AddWithValue("@esd_idsucursal", IdSucursal);
            instruccion.Parameters.AddWithValue("@esd_idterminal", IdTerminal);
            instruccion.Parameters.AddWithValue("@esd_id", IdEntrada);
            instruccion.Parameters.AddWithValue("@esd_enviado", enviado);

            // The Boolean returned is whatever EjecutarComandoLocal reports. This method adds no
            // check of its own.
            return ClassC.EjecutarComandoLocal(instruccion);
        }

        /// <summary>
        /// Reads every unsent cash-in entry on the local database, with no branch, terminal or
        /// paging filter.
        /// </summary>
        public DataTable LeerEntradaXNoEnviadosANube()
        {
            // All unsent entries of every branch and terminal come back at once.
            string query = "SELECT * ";
            query += "FROM cortesxentradasdedinero ";
            query += "WHERE esd_enviado = 0";
            return ClassC.LeerTablaLocal(query);
        }



        /// <summary>
        /// Marks one cash withdrawal as sent on the local database. It uses the same esd_ column
        /// names as the other cash-movement tables.
        /// </summary>
        public Boolean UpdateRetiros(int IdSucursal, int IdTerminal, int IdRetiro, int enviado)
        {
            // This has the same shape as UpdateEntradas. Only the table name differs.
            string query = "UPDATE cortesxretirosdedinero SET ";
            query += "esd_enviado = @esd_enviado ";
            query += "WHERE esd_idsucursal = @esd_idsucursal ";
            query += " AND esd_idterminal = @esd_idterminal ";
            query += " AND esd_id = @esd_id ";

            SqlCommand instruccion = new SqlCommand(query);
            instruccion.Parameters.AddWithValue("@esd_idsucursal", IdSucursal);
            instruccion.Parameters.AddWithValue("@esd_idterminal", IdTerminal);
            instruccion.Parameters.AddWithValue("@esd_id", IdRetiro);
            instruccion.Parameters.AddWithValue("@esd_enviado", enviado);

            return ClassC.EjecutarComandoLocal(instruccion);
        }

        /// <summary>
        /// Reads every unsent cash withdrawal, unfiltered and unpaged.
        /// </summary>
        public DataTable LeerRetiroXNoEnviadosANube()
        {
            // Every unsent withdrawal is returned, with no paging.
            string query = "SELECT * ";
            query += "FROM cortesxretirosdedinero ";
            query += "WHERE esd_enviado = 0";
            return ClassC.LeerTablaLocal(query);
        }



        /// <summary>
        /// Marks one vault withdrawal as sent on the local database.
        /// </summary>
        public Boolean UpdateRetirosBoveda(int IdSucursal, int IdTerminal, int IdRetiro, int enviado)
        {
            // Withdrawals are keyed by branch, terminal and esd_id.
            string query = "UPDATE cortesxretirosdedineroboveda SET ";
            query += "esd_enviado = @esd_enviado ";
            query += "WHERE esd_idsucursal = @esd_idsucursal ";
            query += " AND esd_idterminal = @esd_idterminal ";
            query += " AND esd_id = @esd_id ";

            SqlCommand instruccion = new SqlCommand(query);
            instruccion.Parameters.AddWithValue("@esd_idsucursal", IdSucursal);
            instruccion.Parameters.AddWithValue("@esd_idterminal", IdTerminal);
            instruccion.Parameters.AddWithValue("@esd_id", IdRetiro);
            instruccion.Parameters.AddWithValue("@esd_enviado", enviado);

            return ClassC.EjecutarComandoLocal(instruccion);
        }

        /// <summary>
        /// Reads every unsent vault withdrawal.
        /// </summary>
        public DataTable LeerRetiroBovedaXNoEnviadosANube()
        {
            // Every unsent vault withdrawal of every branch and terminal is returned.
            string query = "SELECT * ";
            query += "FROM cortesxretirosdedineroboveda ";
            query += "WHERE esd_enviado = 0";
            return ClassC.LeerTablaLocal(query);
        }



        /// <summary>
        /// Marks one supplier payment as sent on the local database.
        /// </summary>
        public Boolean UpdatePagoaProveedor(int IdSucursal, int IdTerminal, int IdPago, int enviado)
        {
            // Supplier payments are keyed by branch, terminal and esd_id.
            string query = "UPDATE cortesxpagosaproveedores SET ";
            query += "esd_enviado = @esd_enviado ";
            query += "WHERE esd_idsucursal = @esd_idsucursal ";
            query += " AND esd_idterminal = @esd_idterminal ";
            query += " AND esd_id = @esd_id ";

            SqlCommand instruccion = new SqlCommand(query);
            instruccion.Parameters.AddWithValue("@esd_idsucursal", IdSucursal);
            instruccion.Parameters.AddWithValue("@esd_idterminal", IdTerminal);
            instruccion.Parameters.AddWithValue("@esd_id", IdPago);
            instruccion.Parameters.AddWithValue("@esd_enviado", enviado);

            return ClassC.EjecutarComandoLocal(instruccion);
        }

        /// <summary>
        /// Reads every unsent supplier payment.
        /// </summary>
        public DataTable LeerPagosaProveedoXNoEnviadosANube()
        {
            // Every unsent supplier payment is returned.
            string query = "SELECT * ";
            query += "FROM cortesxpagosaproveedores ";
            query += "WHERE esd_enviado = 0";
            return ClassC.LeerTablaLocal(query);
        }



        /// <summary>
        /// Marks one employee voucher as sent on the local database.
        /// </summary>
        public Boolean UpdateValeaEmpleado(int IdSucursal, int IdTerminal, int IdVale, int enviado)
        {
            // Employee vouchers are keyed by branch, terminal and esd_id.
            string query = "UPDATE cortesxvalesaempleados SET ";
            query += "esd_enviado = @esd_enviado ";
            query += "WHERE esd_idsucursal = @esd_idsucursal ";
            query += " AND esd_idterminal = @esd_idterminal ";
            query += " AND esd_id = @esd_id ";

            SqlCommand instruccion = new SqlCommand(query);
            instruccion.Parameters.AddWithValue("@esd_idsucursal", IdSucursal);
            instruccion.Parameters.AddWithValue("@esd_idterminal", IdTerminal);
            instruccion.Parameters.AddWithValue("@esd_id", IdVale);
            instruccion.Parameters.AddWithValue("@esd_enviado", enviado);

            return ClassC.EjecutarComandoLocal(instruccion);
        }

        /// <summary>
        /// Reads every unsent employee voucher.
        /// </summary>
        public DataTable LeerValesEmpleadoXNoEnviadosANube()
        {
            // Every unsent voucher is returned.
            string query = "SELECT * ";
            query += "FROM cortesxvalesaempleados ";
            query += "WHERE esd_enviado = 0";
            return ClassC.LeerTablaLocal(query);
        }



        /// <summary>
        /// Marks one container entry as sent. Its detail rows in cortesxenvasesdetalle have no sent
        /// flag of their own here.
        /// </summary>
        public Boolean UpdateEnvases(int IdSucursal, int IdTerminal, int IdEnvase, int enviado)
        {
            // Container entries are keyed by branch, terminal and esd_id.
            string query = "UPDATE cortesxenvases SET ";
            query += "esd_enviado = @esd_enviado ";
            query += "WHERE esd_idsucursal = @esd_idsucursal ";
            query += " AND esd_idterminal = @esd_idterminal ";
            query += " AND esd_id = @esd_id ";

            SqlCommand instruccion = new SqlCommand(query);
            instruccion.Parameters.AddWithValue("@esd_idsucursal", IdSucursal);
            instruccion.Parameters.AddWithValue("@esd_idterminal", IdTerminal);
            instruccion.Parameters.AddWithValue("@esd_id", IdEnvase);
            instruccion.Parameters.AddWithValue("@esd_enviado", enviado);

            return ClassC.EjecutarComandoLocal(instruccion);
        }

        /// <summary>
        /// Reads every unsent container entry.
        /// </summary>
        public DataTable LeerEnvasesXNoEnviadosANube()
        {
            // Every unsent container entry of every branch and terminal is returned.
            string query = "SELECT * ";
            query += "FROM cortesxenvases ";
            query += "WHERE esd_enviado = 0";
            return ClassC.LeerTablaLocal(query);
        }

        /// <summary>
        /// Reads the detail rows of one container entry, matched by branch, terminal and
        /// esdd_idmaster, since each terminal numbers its entries on its own.
        /// </summary>
        public DataTable LeerEnvasesDetalle(int IdSucursal, int IdTerminal, int IdMaster)
        {
            string query = "SELECT * ";
            query += "FROM cortesxenvasesdetalle ";
            // For master 7 at branch 1 and terminal 2, the filter reads esdd_idmaster = 7 AND
            // esdd_idsucursal = 1 AND esdd_idterminal = 2.
            query += "WHERE esdd_idmaster = " + IdMaster.ToString();
            query += " AND esdd_idsucursal = " + IdSucursal.ToString();
            query += " AND esdd_idterminal = " + IdTerminal.ToString();
            return ClassC.LeerTablaLocal(query);
        }




        /// <summary>
        /// Marks one credit payment as sent. This table uses the acre_ prefix, not esd_.
        /// </summary>
        public Boolean UpdateAbonoCredito(int IdSucursal, int IdTerminal, int IdAbono, int enviado)
        {
            // The parameters use the acre_ names so that they match this table's columns.
            string query = "UPDATE cortesxabonosacredito SET ";
            query += "acre_enviado = @acre_enviado ";
            query += "WHERE acre_idsucursal = @acre_idsucursal ";
            query += " AND acre_idterminal = @acre_idterminal ";
            query += " AND acre_id = @acre_id ";

            SqlCommand instruccion = new SqlCommand(query);
            instruccion.Parameters.AddWithValue("@acre_idsucursal", IdSucursal);
            instruccion.Parameters.AddWithValue("@acre_idterminal", IdTerminal);
            instruccion.Parameters.AddWithValue("@acre_id", IdAbono);
            instruccion.Parameters.AddWithValue("@acre_enviado", enviado);

            return ClassC.EjecutarComandoLocal(instruccion);
        }

        /// <summary>
        /// Reads every unsent credit payment.
        /// </summary>
        public DataTable LeerAbonoCreditoXNoEnviadosANube()
        {
            // Every unsent credit payment is returned.
            string query = "SELECT * ";
            query += "FROM cortesxabonosacredito ";
            query += "WHERE acre_enviado = 0";
            return ClassC.LeerTablaLocal(query);
        }



        /// <summary>
        /// Marks one layaway payment as sent. This table uses the aapa_ prefix.
        /// </summary>
        public Boolean UpdateAbonoApartado(int IdSucursal, int IdTerminal, int IdAbono, int enviado)
        {
            // The parameters use the aapa_ names.
            string query = "UPDATE cortesxabonosapartado SET ";
            query += "aapa_enviado = @aapa_enviado ";
            query += "WHERE aapa_idsucursal = @aapa_idsucursal ";
            query += " AND aapa_idterminal = @aapa_idterminal ";
            query += " AND aapa_id = @aapa_id ";

            SqlCommand instruccion = new SqlCommand(query);
            instruccion.Parameters.AddWithValue("@aapa_idsucursal", IdSucursal);
            instruccion.Parameters.AddWithValue("@aapa_idterminal", IdTerminal);
            instruccion.Parameters.AddWithValue("@aapa_id", IdAbono);
            instruccion.Parameters.AddWithValue("@aapa_enviado", enviado);

            return ClassC.EjecutarComandoLocal(instruccion);
        }

        /// <summary>
        /// Reads every unsent layaway payment.
        /// </summary>
        public DataTable LeerAbonoApartadoXNoEnviadosANube()
        {
            // Every unsent layaway payment is returned.
            string query = "SELECT * ";
            query += "FROM cortesxabonosapartado ";
            query += "WHERE aapa_enviado = 0";
            return ClassC.LeerTablaLocal(query);
        }



        /// <summary>
        /// Marks one home-delivery payment as sent. This table uses the adom_ prefix.
        /// </summary>
        public Boolean UpdateAbonoDomicilio(int IdSucursal, int IdTerminal, int IdAbono, int enviado)
        {
            // The parameters use the adom_ names.
            string query = "UPDATE cortesxabonosdomicilio SET ";
            query += "adom_enviado = @adom_enviado ";
            query += "WHERE adom_idsucursal = @adom_idsucursal ";
            query += " AND adom_idterminal = @adom_idterminal ";
            query += " AND adom_id = @adom_id ";

            SqlCommand instruccion = new SqlCommand(query);
            instruccion.Parameters.AddWithValue("@adom_idsucursal", IdSucursal);
            instruccion.Parameters.AddWithValue("@adom_idterminal", IdTerminal);
            instruccion.Parameters.AddWithValue("@adom_id", IdAbono);
            instruccion.Parameters.AddWithValue("@adom_enviado", enviado);

            return ClassC.EjecutarComandoLocal(instruccion);
        }

        /// <summary>
        /// Reads every unsent home-delivery payment.
        /// </summary>
        public DataTable LeerAbonoDomicilioXNoEnviadosANube()
        {
            // Every unsent home-delivery payment is returned.
            string query = "SELECT * ";
            query += "FROM cortesxabonosdomicilio ";
            query += "WHERE adom_enviado = 0";
            return ClassC.LeerTablaLocal(query);
        }



        /// <summary>
        /// Marks one invoice payment as sent. This table uses the acfd_ prefix.
        /// </summary>
        public Boolean UpdateAbonoFactura(int IdSucursal, int IdTerminal, int IdAbono, int enviado)
        {
            // The parameters use the acfd_ names.
            string query = "UPDATE cortesxabonosfacturas SET ";
            query += "acfd_enviado = @acfd_enviado ";
            query += "WHERE acfd_idsucursal = @acfd_idsucursal ";
            query += " AND acfd_idterminal = @acfd_idterminal ";
            query += " AND acfd_id = @acfd_id ";

            SqlCommand instruccion = new SqlCommand(query);
            instruccion.Parameters.AddWithValue("@acfd_idsucursal", IdSucursal);
            instruccion.Parameters.AddWithValue("@acfd_idterminal", IdTerminal);
            instruccion.Parameters.AddWithValue("@acfd_id", IdAbono);
            instruccion.Parameters.AddWithValue("@acfd_enviado", enviado);

            return ClassC.EjecutarComandoLocal(instruccion);
        }

        /// <summary>
        /// Reads every unsent invoice payment.
        /// </summary>
        public DataTable LeerAbonoFacturaXNoEnviadosANube()
        {
            // Every unsent invoice payment is returned.
            string query = "SELECT * ";
            query += "FROM cortesxabonosfacturas ";
            query += "WHERE acfd_enviado = 0";
            return ClassC.LeerTablaLocal(query);
        }



        /// <summary>
        /// Turns a comma-separated receipt list into a list of plain integers for an IN(...)
        /// clause. Each item is trimmed and parsed with the invariant culture. For example, " 12,
        /// 007 ,3" becomes "12,7,3". An item that is empty or not an integer, such as "1,,2" or
        /// "1,a", throws FormatException. A value outside the long range throws OverflowException.
        /// </summary>
        private static string ListaDeEnteros(string recibos)
        {
            // A null, empty or blank list returns an empty string, which leaves the IN clause with
            // nothing inside it.
            if (string.IsNullOrWhiteSpace(recibos))
            {
                return string.Empty;
            }

            // Split keeps empty pieces. A trailing comma, as in "4,5,", yields an empty last item
            // and makes the parse throw.
            string[] partes = recibos.Split(',');
            for (int i = 0; i < partes.Length; i++)
            {
                // The number is written back with the invariant culture, so leading zeros and
                // spaces are dropped and no group separators can appear.
                partes[i] = long.Parse(partes[i].Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
            }

            // Joining with commas and no spaces yields text that goes straight inside IN(...). For
            // example, the items 4 and 5 give "4,5".
            return string.Join(",", partes);
        }

        /// <summary>
        /// Runs reads and commands on the local database (LeerTablaLocal, EjecutarComandoLocal).
        /// </summary>
        private claseConexion ClassC = new claseConexion();
        /// <summary>
        /// Reads through a connection chosen by name, such as "clocal", "cnube" or "cnubemy".
        /// </summary>
        private claseAssorted ClassA = new claseAssorted();
        /// <summary>
        /// es-MX culture used when converting money values read from rows. It is created once for
        /// each instance of this class.
        /// </summary>
        private CultureInfo mexico = CultureInfo.CreateSpecificCulture("es-mx");

    }
}//clase
