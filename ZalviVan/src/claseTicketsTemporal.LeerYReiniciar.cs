/*
 * Reads, updates, deletes and resets the rows of the local temporary ticket tables, centred on
 * ticketsdetalletemporal, whose rows are keyed by ctd_idtemp and ordered by ctd_posicion then
 * ctd_subposicion. Updates and single-row deletes build a parameterized SqlCommand and hand it to
 * ClassC.EjecutarComandoLocal, returning its bool. Reset wrappers take a multi-statement script
 * from a private builder and send it through ClassC.LlamarSp under a name made from the idsuco and
 * idtero arguments. Some methods only return script text without running it, so the caller can
 * join several into one batch. Read methods assemble SELECT text and return a DataTable or a
 * single value from the ClassC readers.
 */
namespace ZalviVan
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Text;

    #region ClaseTicketsTemporal
    public partial class claseTicketsTemporal
    {
        #region Metodos CRUD

        #region UpadteMetodos
        /// <summary>
        /// Overwrites the quantity, description, cost and discount columns of one detail row, found
        /// by idtemp, in a single UPDATE. The cv and ce arguments are written to ctd_cantidadventa
        /// and ctd_cantidadespecial, and cantidad1 is written to ctd_cantidad. The result is
        /// whatever ClassC.EjecutarComandoLocal reports for the command.
        /// </summary>
        public bool UpdateCTicketDetCotizacion(int idtemp, string descripcion, decimal cantidad1, decimal cantidad2,
            decimal cv, decimal ce, decimal descuentoporciento, decimal costo, decimal costom1, decimal costom2,
            decimal descuento, decimal descuentounitario, decimal descuentoimporte, decimal descuentoimporteunitario,
            decimal descuentom1, decimal descuentounitariom1, decimal descuentoimportem1, decimal descuentoimporteunitariom1,
            decimal descuentom2, decimal descuentounitariom2, decimal descuentoimportem2, decimal descuentoimporteunitariom2)
        {
            // The column list and the parameters added below are paired by name, not by position.
            // A column added here without a matching AddWithValue call leaves its @ placeholder
            // unbound when the command runs.
            string sqle = "UPDATE ticketsdetalletemporal SET " +
                "ctd_descripcion = @ctd_descripcion, " +
                "ctd_cantidad = @ctd_cantidad, " +
                "ctd_cantidad2 = @ctd_cantidad2, " +
                "ctd_cantidadventa = @ctd_cantidadventa, " +
                "ctd_cantidadespecial = @ctd_cantidadespecial, " +
                "ctd_descuentoporciento = @ctd_descuentoporciento, " +
                "ctd_costo = @ctd_costo, " +
                "ctd_costom1 = @ctd_costom1, " +
                "ctd_costom2 = @ctd_costom2, " +
                "ctd_descuento = @ctd_descuento, " +
                "ctd_descuentounitario = @ctd_descuentounitario, " +
                "ctd_descuentoimporte = @ctd_descuentoimporte, " +
                "ctd_descuentoimporteunitario = @ctd_descuentoimporteunitario, " +
                "ctd_descuentom1 = @ctd_descuentom1, " +
                "ctd_descuentounitariom1 = @ctd_descuentounitariom1, " +
                "ctd_descuentoimportem1 = @ctd_descuentoimportem1, " +
                "ctd_descuentoimporteunitariom1 = @ctd_descuentoimporteunitariom1, " +
                "ctd_descuentom2 = @ctd_descuentom2, " +
                "ctd_descuentounitariom2 = @ctd_descuentounitariom2, " +
                "ctd_descuentoimportem2 = @ctd_descuentoimportem2, " +
                "ctd_descuentoimporteunitariom2 = @ctd_descuentoimporteunitariom2 " +
                "WHERE ctd_idtemp = @ctd_idtemp;";

            // Creamos un comando
            SqlCommand Comando = new SqlCommand(sqle);
            // Escribimos los parámetros
            Comando.Parameters.AddWithValue("@ctd_idtemp", idtemp);
            // AddWithValue infers the SQL type from the CLR type, so the decimal arguments are
            // sent as decimal parameters and the description as a string parameter.
            Comando.Parameters.AddWithValue("@ctd_descripcion", descripcion);
            Comando.Parameters.AddWithValue("@ctd_cantidad", cantidad1);
            Comando.Parameters.AddWithValue("@ctd_cantidad2", cantidad2);
            Comando.Parameters.AddWithValue("@ctd_cantidadventa", cv);
            Comando.Parameters.AddWithValue("@ctd_cantidadespecial", ce);
            Comando.Parameters.AddWithValue("@ctd_descuentoporciento", descuentoporciento);
            Comando.Parameters.AddWithValue("@ctd_costo", costom1);
            Comando.Parameters.AddWithValue("@ctd_costom1", costom1);
            Comando.Parameters.AddWithValue("@ctd_costom2", costom2);
            Comando.Parameters.AddWithValue("@ctd_descuento", descuento);
            Comando.Parameters.AddWithValue("@ctd_descuentounitario", descuentounitario);
            Comando.Parameters.AddWithValue("@ctd_descuentoimporte", descuentoimporte);
            Comando.Parameters.AddWithValue("@ctd_descuentoimporteunitario", descuentoimporteunitario);
            Comando.Parameters.AddWithValue("@ctd_descuentom1", descuentom1);
            Comando.Parameters.AddWithValue("@ctd_descuentounitariom1", descuentounitariom1);
            Comando.Parameters.AddWithValue("@ctd_descuentoimportem1", descuentoimportem1);
            Comando.Parameters.AddWithValue("@ctd_descuentoimporteunitariom1", descuentoimporteunitariom1);
            Comando.Parameters.AddWithValue("@ctd_descuentom2", descuentom2);
            Comando.Parameters.AddWithValue("@ctd_descuentounitariom2", descuentounitariom2);
            Comando.Parameters.AddWithValue("@ctd_descuentoimportem2", descuentoimportem2);
            Comando.Parameters.AddWithValue("@ctd_descuentoimporteunitariom2", descuentoimporteunitariom2);

            // llamamos al método
            return ClassC.EjecutarComandoLocal(Comando);
        }

        /// <summary>
        /// Like the quotation update, but it writes ctd_margen and leaves ctd_descripcion,
        /// ctd_cantidad2 and every cost column unchanged. It still rewrites ctd_cantidad and the
        /// full set of discount fields for both currencies, so callers must pass every discount
        /// value again, not only the ones that changed.
        /// </summary>
        public bool UpdateCTicketDetMargenyCantidad(int idtemp, decimal margen, decimal cantidad, 
            decimal cv, decimal ce, decimal descuentoporciento, decimal descuento, decimal descuentounitario,
            decimal descuentoimporte, decimal descuentoimporteunitario, decimal descuentom1, decimal descuentounitariom1,
            decimal descuentoimportem1, decimal descuentoimporteunitariom1, decimal descuentom2, decimal descuentounitariom2,
            decimal descuentoimportem2, decimal descuentoimporteunitariom2)
        {
            // Only the row whose ctd_idtemp matches is touched. An idtemp with no row updates
            // nothing, and no error is raised by the SQL itself.
            string sqle = "UPDATE ticketsdetalletemporal SET " +
                "ctd_margen = @ctd_margen, " +
                "ctd_cantidad = @ctd_cantidad, " +
                "ctd_cantidadventa = @ctd_cantidadventa, " +
                "ctd_cantidadespecial = @ctd_cantidadespecial, " +
                "ctd_descuentoporciento = @ctd_descuentoporciento, " +
                "ctd_descuento = @ctd_descuento, " +
                "ctd_descuentounitario = @ctd_descuentounitario, " +
                "ctd_descuentoimporte = @ctd_descuentoimporte, " +
                "ctd_descuentoimporteunitario = @ctd_descuentoimporteunitario, " +
                "ctd_descuentom1 = @ctd_descuentom1, " +
                "ctd_descuentounitariom1 = @ctd_descuentounitariom1, " +
                "ctd_descuentoimportem1 = @ctd_descuentoimportem1, " +
                "ctd_descuentoimporteunitariom1 = @ctd_descuentoimporteunitariom1, " +
                "ctd_descuentom2 = @ctd_descuentom2, " +
                "ctd_descuentounitariom2 = @ctd_descuentounitariom2, " +
                "ctd_descuentoimportem2 = @ctd_descuentoimportem2, " +
                "ctd_descuentoimporteunitariom2 = @ctd_descuentoimporteunitariom2 " +
                "WHERE ctd_idtemp = @ctd_idtemp;";

            // Creamos un comando
            SqlCommand Comando = new SqlCommand(sqle);
            // Escribimos los parámetros
            Comando.Parameters.AddWithValue("@ctd_idtemp", idtemp);
            Comando.Parameters.AddWithValue("@ctd_margen", margen);
            Comando.Parameters.AddWithValue("@ctd_cantidad", cantidad);
            Comando.Parameters.AddWithValue("@ctd_cantidadventa", cv);
            Comando.Parameters.AddWithValue("@ctd_cantidadespecial", ce);
            Comando.Parameters.AddWithValue("@ctd_descuentoporciento", descuentoporciento);
            Comando.Parameters.AddWithValue("@ctd_descuento", descuento);
            Comando.Parameters.AddWithValue("@ctd_descuentounitario", descuentounitario);
            Comando.Parameters.AddWithValue("@ctd_descuentoimporte", descuentoimporte);
            Comando.Parameters.AddWithValue("@ctd_descuentoimporteunitario", descuentoimporteunitario);
            Comando.Parameters.AddWithValue("@ctd_descuentom1", descuentom1);
            Comando.Parameters.AddWithValue("@ctd_descuentounitariom1", descuentounitariom1);
            Comando.Parameters.AddWithValue("@ctd_descuentoimportem1", descuentoimportem1);
            Comando.Parameters.AddWithValue("@ctd_descuentoimporteunitariom1", descuentoimporteunitariom1);
            Comando.Parameters.AddWithValue("@ctd_descuentom2", descuentom2);
            Comando.Parameters.AddWithValue("@ctd_descuentounitariom2", descuentounitariom2);
            Comando.Parameters.AddWithValue("@ctd_descuentoimportem2", descuentoimportem2);
            Comando.Parameters.AddWithValue("@ctd_descuentoimporteunitariom2", descuentoimporteunitariom2);

            // llamamos al método
            return ClassC.EjecutarComandoLocal(Comando);
        }
        #endregion

        #region DeleteMetodos
        /// <summary>
        /// Removes one detail row by its ctd_idtemp. It does not touch the tax, transfer,
        /// retention, customs or lot tables that refer to the same idtemp. ResetCTicketDetConCargo
        /// and ResetTablasTempDetImpRetPed are the routes that also clear those tables.
        /// </summary>
        public bool DeleteCTicketDet(int idtemp)
        {
            string sqle = "DELETE FROM ticketsdetalletemporal " +
                "WHERE ctd_idtemp = @ctd_idtemp;";

            // Creamos un comando
            SqlCommand Comando = new SqlCommand(sqle);

            // Escribimos los parámetros
            Comando.Parameters.AddWithValue("@ctd_idtemp", idtemp);

            // llamamos al método
            return ClassC.EjecutarComandoLocal(Comando);
        }

        /// <summary>
        /// Removes every detail row flagged ctd_concargo = 1 in one statement, with no parameters.
        /// LeerCTicketDetConCargo returns the idtemp values of the same set, for callers that need
        /// to act on them one by one.
        /// </summary>
        public bool DeleteCTicketDetConCargo()
        {
            string sqle = "DELETE FROM ticketsdetalletemporal " +
                "WHERE ctd_concargo = 1";

            // Creamos un comando
            SqlCommand Comando = new SqlCommand(sqle);

            // llamamos al método
            return ClassC.EjecutarComandoLocal(Comando);
        }

        /// <summary>
        /// Matches on ctd_posicion alone, so every row at that position is removed, whatever its
        /// ctd_subposicion. For example, rows at position 4 with subpositions 0, 1 and 2 all go
        /// together.
        /// </summary>
        public bool DeleteCTicketDetPosicion(int idposicion)
        {
            string sqle = "DELETE FROM ticketsdetalletemporal " +
                "WHERE ctd_posicion = @ctd_posicion;";

            // Creamos un comando
            SqlCommand Comando = new SqlCommand(sqle);

            // Escribimos los parámetros
            Comando.Parameters.AddWithValue("@ctd_posicion", idposicion);

            // llamamos al método
            return ClassC.EjecutarComandoLocal(Comando);
        }

        /// <summary>
        /// Clears one line from the detail table and then from the tables filled by
        /// DeleteCTicketDetImpuesto and DeleteCTicketDetPed, in that order. The bool each call
        /// returns is not checked, so a failed step does not stop the later ones, and the caller
        /// gets no result.
        /// </summary>
        public void ResetCTicketDetConCargo(int idtemp)
        {
            DeleteCTicketDet(idtemp);
            DeleteCTicketDetImpuesto(idtemp);
            DeleteCTicketDetPed(idtemp);
        }

        /// <summary>
        /// Empties every temporary ticket table in one script. The name passed to LlamarSp is built
        /// by plain concatenation, so idsuco 3 and idtero 7 give "restemps3t7". Each reset wrapper
        /// in this file uses the same pattern, so their scripts share one name for a given idsuco
        /// and idtero pair.
        /// </summary>
        public bool ResetTablasTempAlls(int idsuco, int idtero)
        {
            string query = ResetTablasTemps();

            // SP
            string nombreSP = "restemps" + idsuco + "t" + idtero;

            // Llamamos al método
            return ClassC.LlamarSp(nombreSP, query, "local");
        }

        /// <summary>
        /// Builds one DELETE per table, each on its own line, for ten tables: detail, detail taxes,
        /// both payment-form tables, transfers, retentions, customs entries, lots and the two
        /// vardin tables. No WHERE clause is used, so every row of each table is removed.
        /// </summary>
        private string ResetTablasTemps()
        {
            StringBuilder sqle = new StringBuilder();// Devuelve un script de varios comando
            // Detalle
            sqle.AppendLine("DELETE FROM ticketsdetalletemporal; ");
            // Impuestos > Estos son lo que se generan automáticamente en Tipi
            sqle.AppendLine("DELETE FROM ticketsdetivasimpuestostemporal; ");
            // Formas de pago
            sqle.AppendLine("DELETE FROM ticketsformasdepagotemp; ");
            sqle.AppendLine("DELETE FROM ticketsformasdepagorecibidatemp; ");
            // Traslados e Retenciones
            sqle.AppendLine("DELETE FROM ticketstrasladostemp; ");
            sqle.AppendLine("DELETE FROM ticketsretencionestemp; ");
            // Pedimentos y series del detalle
            sqle.AppendLine("DELETE FROM ticketspedimentostemporal; ");
            sqle.AppendLine("DELETE FROM ticketslotestemporal; ");
            // VArdis
            sqle.AppendLine("DELETE FROM ticketsdetalletemporalvardin; ");
            // VArdis
            sqle.AppendLine("DELETE FROM ticketsdetalletemporalvardinsingle;");

            return sqle.ToString();
        }

        /// <summary>
        /// Resets the tax breakdown of a single line. It clears that line's transfer and retention
        /// rows and zeroes its six retention columns. Unlike the ChangeIva variant, it leaves the
        /// line's rows in ticketsdetivasimpuestostemporal in place.
        /// </summary>
        public bool ResetTablasTempDetImpRet(int idtemp, int idsuco, int idtero)
        {
            string query = ResetTablasTempDetImpRets(idtemp);

            // SP
            string nombreSP = "restemps" + idsuco + "t" + idtero;

            // Llamamos al método
            return ClassC.LlamarSp(nombreSP, query, "local");
        }

        private string ResetTablasTempDetImpRets(int idtemp)
        {
            // The idtemp is inlined as an integer through string interpolation, since the script
            // is passed to LlamarSp as plain text with no parameters. Each related table filters
            // on its own idtemp column: tra_idtemp, ret_idtemp, and ctd_idtemp for the detail.
            StringBuilder sqle = new StringBuilder();// Devuelve un script de varios comando
            // Impuestos > Estos son lo que se generan automáticamente en Tipi
            sqle.AppendLine($"DELETE FROM ticketstrasladostemp WHERE tra_idtemp = {idtemp};");
            // Traslados e Retenciones
            sqle.AppendLine($"DELETE FROM ticketsretencionestemp WHERE ret_idtemp = {idtemp};");
            // SALDOS IVA - SALDOS RETENCION
            sqle.AppendLine("UPDATE ticketsdetalletemporal SET ");
            // The retention columns come in pairs for the m1 and m2 amounts: ISR, IVA and IEPS for
            // each. All six are set to zero so the line carries no retention until it is
            // recalculated.
            sqle.AppendLine("ctd_retisrm1 = 0, ");
            sqle.AppendLine("ctd_retivam1 = 0, ");
            sqle.AppendLine("ctd_retiepm1 = 0, ");
            sqle.AppendLine("ctd_retisrm2 = 0, ");
            sqle.AppendLine("ctd_retivam2 = 0, ");
            sqle.AppendLine("ctd_retiepm2 = 0 ");
            // Append is used for this last statement instead of AppendLine, so the script ends
            // without a trailing newline. The scripts that end with AppendLine still run the same.
            sqle.Append($"WHERE ctd_idtemp = {idtemp};");

            return sqle.ToString();
        }

        /// <summary>
        /// This overload has no idtemp and resets taxes for the whole ticket. It wipes the detail
        /// tax, transfer and retention tables entirely and zeroes the retention columns on every
        /// detail row.
        /// </summary>
        public bool ResetTablasTempDetImpRet(int idsuco, int idtero)
        {
            string query = ResetTablasTempDetImpRets();

            // SP
            string nombreSP = "restemps" + idsuco + "t" + idtero;

            // Llamamos al método
            return ClassC.LlamarSp(nombreSP, query, "local");
        }

        /// <summary>
        /// This builder also clears ticketsdetivasimpuestostemporal, which the single-line version
        /// does not. The closing UPDATE has no WHERE clause, so it applies to every detail row,
        /// including the case where the ticket holds only one row.
        /// </summary>
        private string ResetTablasTempDetImpRets()
        {
            StringBuilder sqle = new StringBuilder();// Devuelve un script de varios comando
            // Impuestos > Estos son lo que se generan automáticamente en Tipi
            sqle.AppendLine("DELETE FROM ticketsdetivasimpuestostemporal; ");
            // Traslados e Retenciones
            sqle.AppendLine("DELETE FROM ticketstrasladostemp; ");
            sqle.AppendLine("DELETE FROM ticketsretencionestemp; ");
            // SALDOS IVA - SALDOS RETENCION
            sqle.AppendLine("UPDATE ticketsdetalletemporal SET ");
            sqle.AppendLine("ctd_retisrm1 = 0, ");
            sqle.AppendLine("ctd_retivam1 = 0, ");
            sqle.AppendLine("ctd_retiepm1 = 0, ");
            sqle.AppendLine("ctd_retisrm2 = 0, ");
            sqle.AppendLine("ctd_retivam2 = 0, ");
            sqle.AppendLine("ctd_retiepm2 = 0;");
            return sqle.ToString();
        }

        /// <summary>
        /// Removes one line completely: the detail row plus its rows in the detail tax, transfer,
        /// retention, customs and lot tables. Everything runs as one script under the "restemps"
        /// name built from idsuco and idtero.
        /// </summary>
        public bool ResetTablasTempDetImpRetPed(int idtemp, int idsuco, int idtero)
        {
            string query = ResetTablasTempDetImpRetPeds(idtemp);

            // SP
            string nombreSP = "restemps" + idsuco + "t" + idtero;

            // Llamamos al método
            return ClassC.LlamarSp(nombreSP, query, "local");
        }

        private string ResetTablasTempDetImpRetPeds(int idtemp)
        {
            // The detail row is deleted first and its dependent rows after it, all matched on the
            // same idtemp. If idtemp matches nothing, every DELETE simply affects zero rows.
            StringBuilder sqle = new StringBuilder();// Devuelve un script de varios comando
            // Detalle 
            sqle.AppendLine($"DELETE FROM ticketsdetalletemporal WHERE ctd_idtemp = {idtemp};");
            // Impuestos > Estos son lo que se generan automáticamente en Tipi
            sqle.AppendLine($"DELETE FROM ticketsdetivasimpuestostemporal WHERE ticdai_idtemp = {idtemp};");
            // Traslados e Retenciones
            sqle.AppendLine($"DELETE FROM ticketstrasladostemp WHERE tra_idtemp = {idtemp};");
            sqle.AppendLine($"DELETE FROM ticketsretencionestemp WHERE ret_idtemp = {idtemp};");
            // Pedimentos y series del detalle
            sqle.AppendLine($"DELETE FROM ticketspedimentostemporal WHERE ped_idtemp = {idtemp};");
            sqle.AppendLine($"DELETE FROM ticketslotestemporal WHERE detl_idtemp = {idtemp};");
            return sqle.ToString();
        }

        /// <summary>
        /// Used for a line whose tax rate is being changed. It drops the line's rows in all three
        /// tax tables and zeroes its six retention columns. The detail row itself is kept so its
        /// taxes can be generated again.
        /// </summary>
        public bool ResetTablasTempDetImpRetsChangeIva(int idtemp, int idsuco, int idtero)
        {
            string query = ResetTablasTempDetImpRetsChangeIvas(idtemp);

            // SP
            string nombreSP = "restemps" + idsuco + "t" + idtero;

            // Llamamos al método
            return ClassC.LlamarSp(nombreSP, query, "local");
        }

        private string ResetTablasTempDetImpRetsChangeIvas(int idtemp)
        {
            // Compared with ResetTablasTempDetImpRets(int), the only extra statement is the DELETE
            // on ticketsdetivasimpuestostemporal filtered by ticdai_idtemp.
            StringBuilder sqle = new StringBuilder();// Devuelve un script de varios comando
            // Impuestos > Estos son lo que se generan automáticamente en Tipi
            sqle.AppendLine($"DELETE FROM ticketsdetivasimpuestostemporal WHERE ticdai_idtemp = {idtemp};");
            // Traslados e Retenciones
            sqle.AppendLine($"DELETE FROM ticketstrasladostemp WHERE tra_idtemp = {idtemp};");
            sqle.AppendLine($"DELETE FROM ticketsretencionestemp WHERE ret_idtemp = {idtemp};");
            // SALDOS IVA - SALDOS RETENCION
            sqle.AppendLine("UPDATE ticketsdetalletemporal SET ");
            // The same six retention columns as in the other reset scripts are zeroed, but only on
            // the row with this idtemp.
            sqle.AppendLine("ctd_retisrm1 = 0, ");
            sqle.AppendLine("ctd_retivam1 = 0, ");
            sqle.AppendLine("ctd_retiepm1 = 0, ");
            sqle.AppendLine("ctd_retisrm2 = 0, ");
            sqle.AppendLine("ctd_retivam2 = 0, ");
            sqle.AppendLine("ctd_retiepm2 = 0 ");
            sqle.AppendLine($"WHERE ctd_idtemp = {idtemp};");
            return sqle.ToString();
        }

        /// <summary>
        /// Returns script text without running it. The caller has to add the text to a batch and
        /// execute it. The two statements empty both payment-form temporary tables, the same ones
        /// ResetTablasTemps clears.
        /// </summary>
        public string ResetTablasTempFormas()
        {
            return string.Empty +
                "DELETE FROM ticketsformasdepagotemp; " + Environment.NewLine +
                "DELETE FROM ticketsformasdepagorecibidatemp; " + Environment.NewLine;
        }

        /// <summary>
        /// Builds, without executing, a script that sets each detail row's outstanding balances
        /// back to its amounts. ctd_importesaldom1 becomes ctd_importem1 and ctd_importesaldom2
        /// becomes ctd_importem2. The rows are read first, so the script reflects the table as it
        /// stood at that moment. An empty table yields an empty string.
        /// </summary>
        public string ResetTablasTempDetSaldos()
        {
            string sql = string.Empty;

            // Reads only idtemp and the two amounts, in position order. The statements are
            // therefore added in the same order the lines appear on the ticket.
            DataTable tabla = LeerCTicketDetImportes();
            foreach (DataRow fila in tabla.Rows)
            {
                int idtemp = Convert.ToInt32(fila["ctd_idtemp"]);
                decimal importem1 = Convert.ToDecimal(fila["ctd_importem1"]);
                decimal importem2 = Convert.ToDecimal(fila["ctd_importem2"]);

                // Each row adds one UPDATE line. Three rows therefore produce three statements in
                // one string, ready to send as a single batch.
                sql += ResetTablasTempDetSaldosBase(idtemp, importem1, importem2);
            }

            return sql;
        }

        /// <summary>
        /// Formats one UPDATE with the values written inline rather than bound as parameters. For
        /// idtemp 5, importem1 100 and importem2 3 it gives "UPDATE ticketsdetalletemporal SET
        /// ctd_importesaldom1 = 100, ctd_importesaldom2 = 3 WHERE ctd_idtemp = 5;" followed by a
        /// newline.
        /// </summary>
        public string ResetTablasTempDetSaldosBase(int idtemp, decimal importem1, decimal importem2)
        {
            string sql = string.Format("UPDATE ticketsdetalletemporal SET " +
                "ctd_importesaldom1 = {0}, " +
                "ctd_importesaldom2 = {1} " +
                "WHERE ctd_idtemp = {2};" + Environment.NewLine,
                importem1, importem2, idtemp);

            return sql;
        }
        #endregion

        #region ReadMethods
        /// <summary>
        /// Returns every column of every detail row in ticket order: by position, then by
        /// subposition within a position.
        /// </summary>
        public DataTable LeerCTicketDet()
        {
            string sqle;

            sqle = "SELECT * ";
            sqle += "FROM ticketsdetalletemporal ";
            sqle += " ORDER BY ";
            sqle += " ctd_posicion ASC, ";
            sqle += " ctd_subposicion ASC;";

            return ClassC.LeerTablaLocal(sqle);
        }

        /// <summary>
        /// Returns the full row for one idtemp. There is no ORDER BY, since at most one row is
        /// expected per idtemp. An idtemp with no row gives a table with no rows.
        /// </summary>
        public DataTable LeerCTicketDet(int idtemp)
        {
            string sqle;

            sqle = "SELECT * ";
            sqle += "FROM ticketsdetalletemporal ";
            sqle += "WHERE ctd_idtemp = " + idtemp;

            return ClassC.LeerTablaLocal(sqle);
        }

        /// <summary>
        /// The argument is compared with ctd_posicion, not ctd_idtemp. The result is every row at
        /// that position, ordered by subposition.
        /// </summary>
        public DataTable LeerCTicketDetTodaPosicion(int idtemp)
        {
            string sqle;

            sqle = "SELECT * ";
            sqle += "FROM ticketsdetalletemporal ";
            sqle += "WHERE ctd_posicion = " + idtemp;
            sqle += " ORDER BY ctd_posicion ASC, ctd_subposicion ASC;";

            return ClassC.LeerTablaLocal(sqle);
        }

        /// <summary>
        /// Returns the rows assigned to the given special warehouse through ctd_idalmacenespecial,
        /// in ticket order.
        /// </summary>
        public DataTable LeerCTicketDetAlmacenEspecial(int idalmacen)
        {
            string sqle;

            sqle = "SELECT * ";
            sqle += "FROM ticketsdetalletemporal ";
            sqle += "WHERE ctd_idalmacenespecial = " + idalmacen;
            sqle += " ORDER BY ";
            sqle += " ctd_posicion ASC, ";
            sqle += " ctd_subposicion ASC;";

            return ClassC.LeerTablaLocal(sqle);
        }

        /// <summary>
        /// Lists each distinct pair of pending-ticket id and its terminal referenced by the detail.
        /// Rows with ctd_idticketpendiente of zero or less are left out, so a ticket with no
        /// pending references gives an empty table.
        /// </summary>
        public DataTable LeerCTicketDetTicketPendiente()
        {
            string sqle;

            sqle = "SELECT DISTINCT ";
            sqle += "ctd_idticketpendiente, ";
            sqle += "ctd_idticketpendienteterminal ";
            sqle += "FROM ticketsdetalletemporal ";
            sqle += "WHERE ctd_idticketpendiente > 0;";

            return ClassC.LeerTablaLocal(sqle);
        }

        /// <summary>
        /// Returns only the idtemp values of rows with ctd_concargo = 1, in ticket order. These are
        /// the same rows DeleteCTicketDetConCargo removes.
        /// </summary>
        public DataTable LeerCTicketDetConCargo()
        {
            string sqle;

            sqle = "SELECT ";
            sqle += "ctd_idtemp ";
            sqle += "FROM ticketsdetalletemporal ";
            sqle += "WHERE ctd_concargo = 1 ";
            sqle += " ORDER BY ";
            sqle += " ctd_posicion ASC, ";
            sqle += " ctd_subposicion ASC;";

            return ClassC.LeerTablaLocal(sqle);
        }

        /// <summary>
        /// Returns idtemp, exchange rate and both balances for every row. The flag changes only the
        /// sort: when m2 is true, rows are sorted by ctd_m2 descending, so those with the higher
        /// ctd_m2 value come first; when false, ascending. Position and subposition order apply
        /// within each ctd_m2 group.
        /// </summary>
        public DataTable LeerCTicketDetSaldos(bool m2)
        {
            string sqle;

            sqle = "SELECT ";
            sqle += "ctd_idtemp, ";
            sqle += "ctd_tipocambio, ";
            sqle += "ctd_importesaldom1, ";
            sqle += "ctd_importesaldom2 ";
            sqle += "FROM ticketsdetalletemporal ";
            sqle += "ORDER BY ";
            if (m2)
            {
                sqle += " ctd_m2 DESC, ";
            }
            else
            {
                sqle += " ctd_m2 ASC, ";
            }
            sqle += " ctd_posicion ASC, ";
            sqle += " ctd_subposicion ASC;";

            return ClassC.LeerTablaLocal(sqle);
        }

        /// <summary>
        /// Returns one row holding the total of each balance column across the whole detail table.
        /// On an empty table SQL still returns that single row, but both sums are NULL rather than
        /// zero.
        /// </summary>
        public DataTable LeerCTicketDetSaldosSUM()
        {
            string sqle;

            sqle = "SELECT ";
            // The aliases reuse the original column names, so callers read the totals with the
            // same column keys as the per-row balances.
            sqle += "SUM(ctd_importesaldom1) AS ctd_importesaldom1, ";
            sqle += "SUM(ctd_importesaldom2) AS ctd_importesaldom2 ";
            sqle += "FROM ticketsdetalletemporal;";

            return ClassC.LeerTablaLocal(sqle);
        }

        /// <summary>
        /// Supplies the rows that ResetTablasTempDetSaldos turns into balance-reset statements:
        /// idtemp and the m1 and m2 amounts, in ticket order.
        /// </summary>
        public DataTable LeerCTicketDetImportes()
        {
            string sqle;

            sqle = "SELECT ";
            sqle += "ctd_idtemp, ";
            sqle += "ctd_importem1, ";
            sqle += "ctd_importem2 ";
            sqle += "FROM ticketsdetalletemporal ";
            sqle += " ORDER BY ";
            sqle += " ctd_posicion ASC, ";
            sqle += " ctd_subposicion ASC;";

            return ClassC.LeerTablaLocal(sqle);
        }

        /// <summary>
        /// Returns the description of one line as a string through ClassC.LeerStringLocal.
        /// </summary>
        public string LeerCTicketDetArticulo(int idtemp)
        {
            string sqle;

            sqle = "SELECT ";
            sqle += "ctd_descripcion ";
            sqle += "FROM ticketsdetalletemporal ";
            sqle += "WHERE ctd_idtemp = " + idtemp;

            return ClassC.LeerStringLocal(sqle, false);
        }

        /// <summary>
        /// Returns the m1 cost of one line as a decimal through ClassC.LeerDecimalLocal.
        /// LeerCTicketDetCostoM2 below does the same for the m2 cost.
        /// </summary>
        public decimal LeerCTicketDetCostoM1(int idtemp)
        {
            string sqle;

            sqle = "SELECT ";
            sqle += "ctd_costom1 ";
            sqle += "FROM ticketsdetalletemporal ";
            sqle += "WHERE ctd_idtemp = " + idtemp;

            return ClassC.LeerDecimalLocal(sqle);
        }

        public decimal LeerCTicketDetCostoM2(int idtemp)
        {
            string sqle;

            sqle = "SELECT ";
            sqle += "ctd_costom2 ";
            sqle += "FROM ticketsdetalletemporal ";
            sqle += "WHERE ctd_idtemp = " + idtemp;

            return ClassC.LeerDecimalLocal(sqle);
        }

        /// <summary>
        /// Returns one row per detail line holding the given article, so a caller can test whether
        /// the article is already on the ticket by counting rows. When no line holds it, the table
        /// is empty.
        /// </summary>
        public DataTable LeerCTicketDetExisteArticulo(int idarticulo)
        {
            string sqle;

            sqle = "SELECT ";
            // ISNULL only replaces a NULL ctd_idtemp on a row that matched. It does not create a
            // -1 row when nothing matches.
            sqle += "ISNULL(ctd_idtemp, -1) AS ctd_idtemp ";
            sqle += "FROM ticketsdetalletemporal ";
            sqle += "WHERE ctd_idarticulo = " + idarticulo;

            return ClassC.LeerTablaLocal(sqle);
        }

        /// <summary>
        /// Returns the position of one line as an int through ClassC.LeerIntLocal.
        /// </summary>
        public int LeerCTicketDetPosicion(int idtemp)
        {
            string sqle;

            sqle = "SELECT ";
            sqle += "ctd_posicion ";
            sqle += "FROM ticketsdetalletemporal ";
            sqle += "WHERE ctd_idtemp = " + idtemp;

            return ClassC.LeerIntLocal(sqle);
        }

        /// <summary>
        /// Collapses detail rows that agree on every grouped column into one row. For example, two
        /// lines of the same article with identical price, discount and flags, with quantities 2
        /// and 3, become one row with ctd_cantidad 5, carrying the smaller of their idtemp,
        /// position and subposition. Rows that differ in any grouped column, such as the
        /// description, stay separate.
        /// </summary>
        public DataTable LeerCTicketDetAgrupado()
        {
            StringBuilder stb = new StringBuilder();
            stb.AppendLine("SELECT ");
            // MIN picks one representative idtemp, position and subposition for each merged group.
            // The merged row keeps the identity and place of its earliest line.
            stb.AppendLine("MIN(ctd_idtemp) AS ctd_idtemp, ");
            stb.AppendLine("MIN(ctd_posicion) AS ctd_posicion, ");
            stb.AppendLine("MIN(ctd_subposicion) AS ctd_subposicion, ");
            // Only the four quantity columns are summed. Every other selected column is part of
            // the GROUP BY, so it must be equal across the rows being merged.
            stb.AppendLine("SUM(ctd_cantidad) AS ctd_cantidad, ");
            stb.AppendLine("SUM(ctd_cantidad2) AS ctd_cantidad2, ");
            stb.AppendLine("SUM(ctd_cantidadventa) AS ctd_cantidadventa, ");
            stb.AppendLine("SUM(ctd_cantidadespecial) AS ctd_cantidadespecial, ");
            stb.AppendLine("ctd_idarticulo, ");
            stb.AppendLine("ctd_codigo, ");
            stb.AppendLine("ctd_codigoalterno, ");
            stb.AppendLine("ctd_codigoingresado, ");
            stb.AppendLine("ctd_descripcion, ");
            stb.AppendLine("ctd_descuentoporciento, ");
            stb.AppendLine("ctd_costom1, ");
            stb.AppendLine("ctd_margen, ");
            stb.AppendLine("ctd_idarticulo, ");
            stb.AppendLine("ctd_artprecio, ");
            stb.AppendLine("ctd_artumvimpre, ");
            stb.AppendLine("ctd_artumvimpre2, ");
            stb.AppendLine("ctd_artumvclave, ");
            stb.AppendLine("ctd_artclavesat, ");
            stb.AppendLine("ctd_artidmarca, ");
            stb.AppendLine("ctd_artmarca, ");
            stb.AppendLine("ctd_artidcla1, ");
            stb.AppendLine("ctd_cla1, ");
            stb.AppendLine("ctd_artidcla2, ");
            stb.AppendLine("ctd_cla2, ");
            stb.AppendLine("ctd_artidcla3, ");
            stb.AppendLine("ctd_m2, ");
            stb.AppendLine("ctd_tipocambio, ");
            stb.AppendLine("ctd_idticketpendiente, ");
            stb.AppendLine("ctd_idticketpendienteterminal, ");
            stb.AppendLine("ctd_idescalaprecio, ");
            stb.AppendLine("ctd_escalaprecio, ");
            stb.AppendLine("ctd_concargo, ");
            stb.AppendLine("ctd_pesado, ");
            stb.AppendLine("ctd_lotes, ");
            stb.AppendLine("ctd_recetamedica, ");
            stb.AppendLine("ctd_idtalla, ");
            stb.AppendLine("ctd_idobjetoimpuesto, ");
            stb.AppendLine("ctd_esenvase, ");
            stb.AppendLine("ctd_promo, ");
            stb.AppendLine("ctd_idalmacenventa, ");
            stb.AppendLine("ctd_idalmacenespecial, ");
            stb.AppendLine("ctd_idvariante, ");
            stb.AppendLine("ctd_idvarianteconsin, ");
            stb.AppendLine("ctd_varidarticulopater, ");
            stb.AppendLine("ctd_varidarticuloinv, ");
            stb.AppendLine("ctd_varidarticuloimpuestos, ");
            stb.AppendLine("ctd_cobrar, ");
            stb.AppendLine("ctd_tipopreciomayoreo ");
            stb.AppendLine("FROM ticketsdetalletemporal ");
            // This GROUP BY list must repeat every non-aggregated column of the SELECT above.
            // Adding a column to one list without the other makes SQL Server reject the query.
            stb.AppendLine("GROUP BY ");
            stb.AppendLine("ctd_idarticulo, ");
            stb.AppendLine("ctd_codigo, ");
            stb.AppendLine("ctd_codigoalterno, ");
            stb.AppendLine("ctd_codigoingresado, ");
            stb.AppendLine("ctd_descripcion, ");
            stb.AppendLine("ctd_descuentoporciento, ");
            stb.AppendLine("ctd_costom1, ");
            stb.AppendLine("ctd_margen, ");
            stb.AppendLine("ctd_idarticulo, ");
            stb.AppendLine("ctd_artprecio, ");
            stb.AppendLine("ctd_artumvimpre, ");
            stb.AppendLine("ctd_artumvimpre2, ");
            stb.AppendLine("ctd_artumvclave, ");
            stb.AppendLine("ctd_artclavesat, ");
            stb.AppendLine("ctd_artidmarca, ");
            stb.AppendLine("ctd_artmarca, ");
            stb.AppendLine("ctd_artidcla1, ");
            stb.AppendLine("ctd_cla1, ");
            stb.AppendLine("ctd_artidcla2, ");
            stb.AppendLine("ctd_cla2, ");
            stb.AppendLine("ctd_artidcla3, ");
            stb.AppendLine("ctd_m2, ");
            stb.AppendLine("ctd_tipocambio, ");
            stb.AppendLine("ctd_idticketpendiente, ");
            stb.AppendLine("ctd_idticketpendienteterminal, ");
            stb.AppendLine("ctd_idescalaprecio, ");
            stb.AppendLine("ctd_escalaprecio, ");
            stb.AppendLine("ctd_concargo, ");
            stb.AppendLine("ctd_pesado, ");
            stb.AppendLine("ctd_lotes, ");
            stb.AppendLine("ctd_recetamedica, ");
            stb.AppendLine("ctd_idtalla, ");
            stb.AppendLine("ctd_idobjetoimpuesto, ");
            stb.AppendLine("ctd_esenvase, ");
            stb.AppendLine("ctd_promo, ");
            stb.AppendLine("ctd_idalmacenventa, ");
            stb.AppendLine("ctd_idalmacenespecial, ");
            stb.AppendLine("ctd_idvariante, ");
            stb.AppendLine("ctd_idvarianteconsin, ");
            stb.AppendLine("ctd_varidarticulopater, ");
            stb.AppendLine("ctd_varidarticuloinv, ");
            stb.AppendLine("ctd_varidarticuloimpuestos, ");
            stb.AppendLine("ctd_cobrar, ");
            stb.AppendLine("ctd_tipopreciomayoreo ");
            // Output is sorted by position and subposition, so grouped rows come out in ticket
            // order.
            stb.AppendLine("ORDER BY ");
            stb.AppendLine("ctd_posicion ASC, ");
            stb.AppendLine("ctd_subposicion ASC;");

            string sqle = stb.ToString();

            return ClassC.LeerTablaLocal(sqle);
        }

        /// <summary>
        /// Takes a comma-separated list of article ids and returns the detail rows for those
        /// articles whose promotion has not been applied (ctd_promoaplicada = 0), in ticket order.
        /// </summary>
        public DataTable LeerCTicketDetArtsSueltos(string articulos)
        {
            // Solo se aceptan identificadores numéricos en la lista
            List<string> ids = new List<string>();
            // A null argument is treated as an empty string. Each part is trimmed and kept only if
            // it parses as an int, so "12, 7,abc" yields "12,7".
            foreach (string parte in (articulos ?? string.Empty).Split(','))
            {
                int id;
                // Re-emitting the parsed int rather than the raw text means only digits and an
                // optional sign reach the IN list.
                if (int.TryParse(parte.Trim(), out id))
                {
                    ids.Add(id.ToString());
                }
            }
            string lista = string.Join(",", ids);

            StringBuilder stb = new StringBuilder();
            stb.AppendLine("SELECT * ");
            stb.AppendLine("FROM ticketsdetalletemporal ");
            // The promotion filter and the article list are combined with AND, so a row must meet
            // both conditions to be returned.
            stb.AppendLine("WHERE ctd_promoaplicada = 0 ");
            stb.AppendFormat("AND ctd_idarticulo IN({0}) ", lista).AppendLine();
            stb.AppendLine("ORDER BY ");
            stb.AppendLine("ctd_posicion ASC, ");
            stb.AppendLine("ctd_subposicion ASC;");

            return ClassC.LeerTablaLocal(stb.ToString());
        }
        #endregion

        #endregion
    }
    #endregion
}
