/*
 * Builds SQL script text that copies Z-cut rows into cortesz and clears their child rows, and
 * reads the unsent cuts for one branch and terminal. InsertCortesz walks a DataTable and, for each
 * row, uses the private builders to add delete statements and then one insert. The result is one
 * multi-statement string for a caller to run. UpdateCortesz builds a single statement that sets
 * the sent flag on the closed cuts of a table. LeerCortesZ selects unsent cuts oldest first and
 * adds paging syntax that depends on the connection name.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;

namespace PelbeLix
{
    class claseCortesZLocal
    {
        /// <summary>
        /// Used only by LeerCortesZ to run the select against the named connection.
        /// </summary>
        private claseAssorted ClassAssorted = new claseAssorted();

        /// <summary>
        /// Returns an empty string for a table with no rows; otherwise the statements of every row
        /// are joined in row order, each ending in a newline. A missing column or a DBNull in any
        /// converted column makes Convert throw, so nothing is returned.
        /// </summary>
        public string InsertCortesz(DataTable dtCortesz)
        {
            string cadena = string.Empty;

            foreach (DataRow row in dtCortesz.Rows)
            {
                int corz_id = Convert.ToInt32(row["corz_id"]);
                int corz_idsucursal = Convert.ToInt32(row["corz_idsucursal"]);
                int corz_idterminal = Convert.ToInt32(row["corz_idterminal"]);
                int corz_idcajeroinicio = Convert.ToInt32(row["corz_idcajeroinicio"]);
                string corz_cajeroinicio = row["corz_cajeroinicio"].ToString();
                int corz_idcajerofin = Convert.ToInt32(row["corz_idcajerofin"]);
                string corz_cajerofin = row["corz_cajerofin"].ToString();
                DateTime corz_horainicio = Convert.ToDateTime(row["corz_horainicio"]);
                DateTime corz_horafin = Convert.ToDateTime(row["corz_horafin"]);
                decimal corz_totalrecibos = Convert.ToDecimal(row["corz_totalrecibos"]);
                decimal corz_totalrecibosc = Convert.ToDecimal(row["corz_totalrecibosc"]);
                decimal corz_totalrecibosr = Convert.ToDecimal(row["corz_totalrecibosr"]);
                decimal corz_totalartc = Convert.ToDecimal(row["corz_totalartc"]);
                decimal corz_totalartr = Convert.ToDecimal(row["corz_totalartr"]);
                int corz_cerrado = Convert.ToInt32(row["corz_cerrado"]);
                int corz_b1 = Convert.ToInt32(row["corz_b1"]);
                // The copied row is always written as already sent, whatever corz_enviado holds in
                // the source row.
                int corz_enviado = 1;

                // Only when corz_b1 is 1 are this cut's rows in cortesxretirosdedinero,
                // cortesxretirosdedineroboveda, cortesxpagosaproveedores and
                // cortesxvalesaempleados deleted, keyed by branch, terminal and cut id; any other
                // value leaves those tables untouched.
                if (corz_b1 == 1)
                {
                    cadena = cadena + DeleteRetiros(corz_idsucursal, corz_idterminal, corz_id);
                    cadena = cadena + DeleteRetirosBoveda(corz_idsucursal, corz_idterminal, corz_id);
                    cadena = cadena + DeletePagoaProveedores(corz_idsucursal, corz_idterminal, corz_id);
                    cadena = cadena + DeleteValeaEmpleados(corz_idsucursal, corz_idterminal, corz_id);
                }

                // The existing cortesz row with the same id, branch and terminal is deleted ahead
                // of the insert, so sending a cut again replaces it instead of adding a second
                // copy; the delete must stay before the insert in the script.
                cadena = cadena + DeleteCorteZSingle(corz_idsucursal, corz_idterminal, corz_id);

                cadena = cadena + InsertCorteszSingle(
                    corz_id, corz_idsucursal, corz_idterminal, corz_idcajeroinicio, corz_cajeroinicio, corz_idcajerofin, corz_cajerofin,
                    corz_horainicio, corz_horafin, corz_totalrecibos, corz_totalrecibosc, corz_totalrecibosr, corz_totalartc, corz_totalartr,
                    corz_cerrado, corz_enviado, corz_b1);
            }

            return cadena;
        }
        /// <summary>
        /// Fills a fixed INSERT template with positional placeholders; the order of the format
        /// arguments must match the column list, so adding a column means adding it in both places
        /// and renumbering.
        /// </summary>
        private string InsertCorteszSingle(int idcortez, int idsucursal, int idterminal, int idcajeroinicio, string cajeroinicio, int idcajerofin, 
            string cajerofin, DateTime horainicio, DateTime horafin, decimal totalrecibos, decimal totalrecibosc, decimal totalrecibosr, 
            decimal  totalartc, decimal totalartr, int cerrado, int enviado, int b1)
        {
            string cadena = "INSERT cortesz ";
            cadena = cadena + "(corz_id, ";
            cadena = cadena + "corz_idsucursal, ";
            cadena = cadena + "corz_idterminal, ";
            cadena = cadena + "corz_idcajeroinicio, ";
            cadena = cadena + "corz_cajeroinicio, ";
            cadena = cadena + "corz_idcajerofin, ";
            cadena = cadena + "corz_cajerofin, ";
            cadena = cadena + "corz_horainicio, ";
            cadena = cadena + "corz_horafin, ";
            cadena = cadena + "corz_totalrecibos, ";
            cadena = cadena + "corz_totalrecibosc, ";
            cadena = cadena + "corz_totalrecibosr, ";
            cadena = cadena + "corz_totalartc, ";
            cadena = cadena + "corz_totalartr, ";
            cadena = cadena + "corz_cerrado, ";
            cadena = cadena + "corz_enviado, ";
            cadena = cadena + "corz_b1) ";
            cadena = cadena + "VALUES ";
            //int32, int32, int32, int32, string, int32, string, datetime, datetime, decimal, decimal, decimal, decimal, decimal, int32, int32, int32
            cadena = cadena + "(";
            cadena = cadena + "{0}, ";
            cadena = cadena + "{1}, ";
            cadena = cadena + "{2}, ";
            cadena = cadena + "{3}, ";
            // Text and date values go inside single quotes, and numbers are written bare.
            cadena = cadena + "'{4}', ";
            cadena = cadena + "{5}, ";
            cadena = cadena + "'{6}', ";
            cadena = cadena + "'{7}', ";
            cadena = cadena + "'{8}', ";
            cadena = cadena + "{9}, ";
            cadena = cadena + "{10}, ";
            cadena = cadena + "{11}, ";
            cadena = cadena + "{12}, ";
            cadena = cadena + "{13}, ";
            cadena = cadena + "{14}, ";
            cadena = cadena + "{15}, ";
            cadena = cadena + "{16}  ";
            cadena = cadena + ");" + Environment.NewLine;

            // InvariantCulture keeps the decimal point as '.', so a total of 1234.5 is written as
            // 1234.5 rather than 1234,5, which SQL would read as two values. Single quotes in
            // cashier names are doubled, so ab'c becomes 'ab''c'. A null name formats as an empty
            // string, giving ''. Dates are written in year-month-day hour:minute:second order.
            cadena = string.Format(CultureInfo.InvariantCulture, cadena, idcortez, idsucursal, idterminal, idcajeroinicio, cajeroinicio?.Replace("'", "''"), idcajerofin,
                cajerofin?.Replace("'", "''"), horainicio.ToString("yyyy-MM-dd HH:mm:ss"), horafin.ToString("yyyy-MM-dd HH:mm:ss"), totalrecibos,
                totalrecibosc, totalrecibosr, totalartc, totalartr, cerrado, enviado, b1);

            return cadena;
        }
        /// <summary>
        /// The delete is keyed on all three columns, so a cut id that repeats on another branch or
        /// terminal is not touched.
        /// </summary>
        private string DeleteCorteZSingle(int idsucursal, int idterminal, int idcortez)
        {
            string cadena = "DELETE FROM cortesz ";
            cadena = cadena + "WHERE corz_id = {0} ";
            cadena = cadena + " AND corz_idsucursal = {1} ";
            cadena = cadena + " AND corz_idterminal = {2};" + Environment.NewLine;

            cadena = string.Format(cadena, idcortez, idsucursal, idterminal);

            return cadena;
        }
        /// <summary>
        /// Collects the ids of cuts whose corz_cerrado converts to true and marks them with the
        /// given enviado value in one UPDATE; open cuts are left out. The update matches on corz_id
        /// alone, without branch or terminal.
        /// </summary>
        public string UpdateCortesz(DataTable dtCortesz, int enviado)
        {
            // The list starts with a "0" seed so each id can be appended with a leading comma;
            // with ids 5 and 9 closed it becomes "0,5,9" and the statement ends in IN(0,5,9).
            string listcortesz = "0";

            foreach (DataRow row in dtCortesz.Rows)
            {
                int corz_id = Convert.ToInt32(row["corz_id"]);
                bool corz_cerrado = Convert.ToBoolean(row["corz_cerrado"]);

                if (corz_cerrado == true)
                {
                    listcortesz = listcortesz + "," + corz_id.ToString();
                }
            }

            string cadena = "UPDATE cortesz SET ";
            cadena = cadena + "corz_enviado = {0} ";
            cadena = cadena + "WHERE corz_id IN({1});" + Environment.NewLine;

            // A length greater than 1 means at least one id was appended; if no cut is closed or
            // the table is empty, the caller gets an empty string instead of a statement.
            return listcortesz.Length > 1 ? string.Format(cadena, enviado, listcortesz) : string.Empty;
        }
        /// <summary>
        /// Same shape as the other three child deletes: it removes all rows of one cut, identified
        /// by the esd_ branch, terminal and cut id columns.
        /// </summary>
        private string DeleteRetiros(int idsucursal, int idterminal, int idcortez)
        {
            string cadena = "DELETE FROM cortesxretirosdedinero ";
            cadena = cadena + "WHERE esd_idsucursal = {0} ";
            cadena = cadena + " AND esd_idterminal = {1} ";
            cadena = cadena + " AND esd_idcortez = {2};" + Environment.NewLine;

            cadena = string.Format(cadena, idsucursal, idterminal, idcortez);

            return cadena;
        }
        private string DeleteRetirosBoveda(int idsucursal, int idterminal, int idcortez)
        {
            string cadena = "DELETE FROM cortesxretirosdedineroboveda ";
            cadena = cadena + "WHERE esd_idsucursal = {0} ";
            cadena = cadena + " AND esd_idterminal = {1} ";
            cadena = cadena + " AND esd_idcortez = {2};" + Environment.NewLine;

            cadena = string.Format(cadena, idsucursal, idterminal, idcortez);

            return cadena;
        }
        private string DeletePagoaProveedores(int idsucursal, int idterminal, int idcortez)
        {
            string cadena = "DELETE FROM cortesxpagosaproveedores ";
            cadena = cadena + "WHERE esd_idsucursal = {0} ";
            cadena = cadena + " AND esd_idterminal = {1} ";
            cadena = cadena + " AND esd_idcortez = {2};" + Environment.NewLine;

            cadena = string.Format(cadena, idsucursal, idterminal, idcortez);

            return cadena;
        }
        private string DeleteValeaEmpleados(int idsucursal, int idterminal, int idcortez)
        {
            string cadena = "DELETE FROM cortesxvalesaempleados ";
            cadena = cadena + "WHERE esd_idsucursal = {0} ";
            cadena = cadena + " AND esd_idterminal = {1} ";
            cadena = cadena + " AND esd_idcortez = {2};" + Environment.NewLine;

            cadena = string.Format(cadena, idsucursal, idterminal, idcortez);

            return cadena;
        }
        /// <summary>
        /// Selects cuts not yet sent (corz_enviado = 0) for one branch and terminal, oldest start
        /// time first; the fixed order keeps consecutive pages from overlapping.
        /// </summary>
        public DataTable LeerCortesZ(int IdSucursal, int IdTerminal, bool limite, int inicio, int tamanio, string conexion)
        {
            string cadena = "SELECT * ";
            cadena = cadena + "FROM cortesz ";
            cadena = cadena + "WHERE corz_enviado = 0 ";
            cadena = cadena + " AND corz_idsucursal = " + IdSucursal.ToString();
            cadena = cadena + " AND corz_idterminal = " + IdTerminal.ToString();
            cadena = cadena + " ORDER BY corz_horainicio ASC ";

            // Paging is added only when limite is true. "clocal" and "cnube" get OFFSET/FETCH and
            // "cnubemy" gets LIMIT offset,count; with inicio 100 and tamanio 50 both read rows 101
            // to 150. Any other connection name gets the full, unpaged result.
            switch (conexion)
            {
                case "clocal":
                case "cnube":
                    if (limite == true)
                    {
                        cadena = cadena + " OFFSET " + inicio.ToString() + " ROWS ";
                        cadena = cadena + " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
                    }
                    break;
                case "cnubemy":
                    if (limite == true)
                    {
                        cadena = cadena + " LIMIT " + inicio.ToString() + "," + tamanio.ToString();
                    }
                    break;
                default:
                    break;
            }

            // The same connection name tells LeerData where to run the query.
            return ClassAssorted.LeerData(cadena, conexion);
        }
    }
}
