/*
 * Builds SQL text for a ticket's child rows (retentions, payment forms, change, amounts received
 * and pedimentos) and runs the matching read queries. The Insert, Borrar and Update methods only
 * return statement strings, each ending in a newline, so several can be appended into one batch.
 * The Leer methods hand their query to ClassC and return the DataTable it gives back. The
 * list-taking Insert methods loop over a DataTable, convert each row's columns to typed values and
 * pass them to a ...Base method that formats one INSERT. Every table is keyed by the same ticket,
 * sucursal and terminal triple, and quoted free text goes through EscaparComillasTicket first.
 */
using System;
using System.Data;
using System.Text;

namespace ZalviVan
{
    public partial class claseTicketsaLocal
    {
        /// <summary>
        /// Returns one multi-line INSERT for ticketsretenciones with the values in the same order
        /// as the column list. Only impuesto is quoted, and it is escaped first. Every other
        /// argument, including the string ones (idticket, idterminal, basee, retencion, total and
        /// the m1/m2 amounts), is written bare. Those strings must therefore already be valid
        /// numeric literals: passing "12.50" writes 12.50, but an empty string leaves a gap between
        /// commas and the statement will not parse.
        /// </summary>
        public string InsertTicketRetencionesBase(string idticket, int idsucursal, string idterminal, int idimpuesto, string impuesto, int m2, decimal tipocambio, string basee, string retencion, string total, string basem1, string retencionm1, string totalm1, string basem2, string retencionm2, string totalm2, int idarticulo, int idmarca, int idcla1, int idcla2)
        {
            StringBuilder str = new StringBuilder();

            str.AppendLine("INSERT ticketsretenciones (");
            str.AppendLine("ticr_idticket, ");
            str.AppendLine("ticr_idsucursal, ");
            str.AppendLine("ticr_idterminal, ");
            str.AppendLine("ticr_idimpuesto, ");
            str.AppendLine("ticr_impuesto, ");
            str.AppendLine("ticr_m2, ");
            str.AppendLine("ticr_tipocambio, ");
            str.AppendLine("ticr_base, ");
            str.AppendLine("ticr_retencion, ");
            str.AppendLine("ticr_total, ");
            str.AppendLine("ticr_basem1, ");
            str.AppendLine("ticr_retencionm1, ");
            str.AppendLine("ticr_totalm1, ");
            str.AppendLine("ticr_basem2, ");
            str.AppendLine("ticr_retencionm2, ");
            str.AppendLine("ticr_totalm2, ");
            str.AppendLine("ticr_idarticulo, ");
            str.AppendLine("ticr_idmarca, ");
            str.AppendLine("ticr_idcla1, ");
            str.AppendLine("ticr_idcla2");
            str.AppendLine(") VALUES (");
            // Each value line ends with a comma except the last one (idcla2). Adding or removing a
            // column means keeping the column list, this comma pattern and the closing ");" in
            // step.
            str.AppendFormat("{0},", idticket).AppendLine();
            str.AppendFormat("{0},", idsucursal).AppendLine();
            str.AppendFormat("{0},", idterminal).AppendLine();
            str.AppendFormat("{0},", idimpuesto).AppendLine();
            str.AppendFormat("'{0}',", EscaparComillasTicket(impuesto)).AppendLine();
            str.AppendFormat("{0},", m2).AppendLine();
            // tipocambio is a decimal formatted by AppendFormat, so its text follows the current
            // culture's number format rather than the mexico provider used elsewhere when reading
            // values.
            str.AppendFormat("{0},", tipocambio).AppendLine();
            str.AppendFormat("{0},", basee).AppendLine();
            str.AppendFormat("{0},", retencion).AppendLine();
            str.AppendFormat("{0},", total).AppendLine();
            str.AppendFormat("{0},", basem1).AppendLine();
            str.AppendFormat("{0},", retencionm1).AppendLine();
            str.AppendFormat("{0},", totalm1).AppendLine();
            str.AppendFormat("{0},", basem2).AppendLine();
            str.AppendFormat("{0},", retencionm2).AppendLine();
            str.AppendFormat("{0},", totalm2).AppendLine();
            str.AppendFormat("{0},", idarticulo).AppendLine();
            str.AppendFormat("{0},", idmarca).AppendLine();
            str.AppendFormat("{0},", idcla1).AppendLine();
            str.AppendFormat("{0}", idcla2).AppendLine();
            str.AppendLine(");");

            return str.ToString();
        }

        /// <summary>
        /// The parameters arrive as sucursal, terminal, ticket, but the format arguments are passed
        /// as ticket, sucursal, terminal so they line up with {0}, {1} and {2} in the WHERE clause.
        /// The result is statement text only, with a trailing newline.
        /// </summary>
        public string BorrarTicketRetenciones(int idsucursal, int idterminal, int idticket)
        {
            return string.Format(
                "DELETE FROM ticketsretenciones " +
                "WHERE ticr_idticket = {0} " +
                "AND ticr_idsucursal = {1} " +
                "AND ticr_idterminal = {2};" + System.Environment.NewLine, idticket, idsucursal, idterminal);
        }

        /// <summary>
        /// Selects every ticketsretenciones column for the one ticket/sucursal/terminal triple. The
        /// query is passed with the conexion name to ClassC.LeerDataTable, whose table is returned
        /// unchanged.
        /// </summary>
        public DataTable LeerTicketRetenciones(int idsucursal, int idterminal, int idticket, string conexion)
        {
            string sql = "SELECT * ";
            sql = sql + "FROM ticketsretenciones ";
            sql = sql + "WHERE ticr_idticket = " + idticket.ToString();
            sql = sql + " AND ticr_idsucursal = " + idsucursal.ToString();
            sql = sql + " AND ticr_idterminal = " + idterminal.ToString() + ";" + System.Environment.NewLine;

            return ClassC.LeerDataTable(sql, conexion);
        }

        /// <summary>
        /// Builds one ticketsformasdepago INSERT per row of dtFormas, all stamped with the caller's
        /// ticket, sucursal and terminal ids; any ids stored in the rows are ignored. The strings
        /// are concatenated in row order, so an empty table yields an empty string.
        /// </summary>
        public string InsertTicketFormas(int idticket, int idsucursal, int idterminal, DataTable dtFormas)
        {
            string sql = string.Empty;

            foreach (DataRow row in dtFormas.Rows)
            {
                int idformapago = Convert.ToInt32(row["ticf_idformapago"]);
                // Decimals are read with the mexico format provider, so string cells are parsed
                // with that culture's separators. Integer columns use the default conversion.
                decimal cantidad = Convert.ToDecimal(row["ticf_cantidad"], mexico);
                decimal cantidadm1 = Convert.ToDecimal(row["ticf_cantidadm1"], mexico);
                int idmoneda = Convert.ToInt32(row["ticf_idmoneda"]);
                decimal tipocambio = Convert.ToDecimal(row["ticf_tipocambio"], mexico);
                // The ticket and terminal ids are turned into strings because
                // InsertTicketFormasBase takes them as text. That shared signature lets the Subir
                // variant pass ids copied straight from rows.
                string sqlt = InsertTicketFormasBase(idticket.ToString(), idsucursal, idterminal.ToString(), idformapago, cantidad, cantidadm1, idmoneda, tipocambio);

                sql += sqlt;
            }

            return sql;
        }

        /// <summary>
        /// Re-emits stored payment-form rows as INSERTs. By default each row keeps its own ticket,
        /// sucursal and terminal ids. When OT is true, the ticket and terminal ids of every row are
        /// replaced by idtic and idter, while sucursal always comes from the row.
        /// </summary>
        public string InsertTicketFormasSubir(DataTable dtFormas, string idtic, string idter, bool OT)
        {
            string sql = string.Empty;

            foreach (DataRow row in dtFormas.Rows)
            {
                string idtick = row["ticf_idticket"].ToString();
                int idsucu = Convert.ToInt32(row["ticf_idsucursal"]);
                string idterm = row["ticf_idterminal"].ToString();
                int idformapago = Convert.ToInt32(row["ticf_idformapago"]);
                // Unlike the other decimal columns here, cantidad and cantidadm1 are converted
                // without the mexico provider, so they follow the current culture.
                decimal cantidad = Convert.ToDecimal(row["ticf_cantidad"]);
                decimal cantidadm1 = Convert.ToDecimal(row["ticf_cantidadm1"]);
                int idmoneda = Convert.ToInt32(row["ticf_idmoneda"]);
                decimal tipocambio = Convert.ToDecimal(row["ticf_tipocambio"], mexico);

                if (OT)
                {
                    idtick = idtic;
                    idterm = idter;
                }

                string sqlt = InsertTicketFormasBase(idtick, idsucu, idterm, idformapago, cantidad, cantidadm1, idmoneda, tipocambio);

                sql += sqlt;
            }

            return sql;
        }

        /// <summary>
        /// Turns history rows into ticketsformasdepago INSERTs, skipping any row whose acph_idtemp
        /// is zero or negative. The amount written as cantidad is acph_abono. cantidadm1 starts
        /// equal to it and is recalculated only for rows whose currency matches idmoneda2.
        /// </summary>
        public string InsertTicketFormasCobrado(int idticket, int idsucursal, int idterminal, int idmoneda2, string operacionm1, DataTable dtHistorialcp)
        {
            string sql = string.Empty;

            foreach (DataRow row in dtHistorialcp.Rows)
            {
                if (Convert.ToInt32(row["acph_idtemp"]) > 0)
                {
                    int idformapago = Convert.ToInt32(row["acph_idformapago"]);
                    decimal cantidad = Convert.ToDecimal(row["acph_abono"]);
                    // Default for rows in other currencies: cantidadm1 is the raw abono. With
                    // abono 100 and a currency other than idmoneda2, both cantidad and cantidadm1
                    // are 100.
                    decimal cantidadm1 = cantidad;
                    int idmoneda = Convert.ToInt32(row["acph_idmoneda"]);
                    decimal tipocambio = Convert.ToDecimal(row["acph_tipocambio"]);

                    if (idmoneda == idmoneda2)
                    {
                        // The converted figure comes from ClassAb.ConvertirMoneda with the
                        // caller's operacionm1 and the row's own tipocambio. Only cantidadm1
                        // changes; cantidad keeps the original abono.
                        cantidadm1 = ClassAb.ConvertirMoneda(operacionm1, cantidad, tipocambio);
                    }

                    string sqlt = InsertTicketFormasBase(idticket.ToString(), idsucursal, idterminal.ToString(), idformapago, cantidad, cantidadm1, idmoneda, tipocambio);

                    sql += sqlt;
                }
            }

            return sql;
        }

        /// <summary>
        /// Formats a single ticketsformasdepago INSERT on one line, ending in a newline. The
        /// fragments are concatenated into a template whose placeholders {0}–{7} must match the
        /// order of the string.Format arguments below. idticket and idterminal are inserted
        /// unquoted, so they must be numeric text.
        /// </summary>
        public string InsertTicketFormasBase(string idticket, int idsucursal, string idterminal, int idformapago, decimal cantidad, decimal cantidadm1, int idmoneda, decimal tipocambio)
        {
            const string strInsert0 = "INSERT ticketsformasdepago ";
            const string strInsert1 = "(ticf_idticket, ";
            const string strInsert2 = "ticf_idsucursal, ";
            const string strInsert3 = "ticf_idterminal, ";
            const string strInsert4 = "ticf_idformapago, ";
            const string strInsert5 = "ticf_cantidad, ";
            const string strInsert6 = "ticf_cantidadm1, ";
            const string strInsert7 = "ticf_idmoneda, ";
            const string strInsert8 = "ticf_tipocambio) ";
            const string strInsert9 = "VALUES ";
            const string strInsert10 = "(";
            const string strInsert11 = "{0}, "; //idticket
            const string strInsert12 = "{1}, "; //idsucursal
            const string strInsert13 = "{2}, "; //idterminal
            const string strInsert14 = "{3}, "; //idformapago
            const string strInsert15 = "{4}, "; //cantidad
            const string strInsert16 = "{5}, "; //cantidadm1
            const string strInsert17 = "{6}, "; //idmoneda
            const string strInsert18 = "{7} "; //tipocambio
            // Not a const because Environment.NewLine is a runtime property. This trailing newline
            // is what lets callers join many results with plain string concatenation.
            string strInsert19 = ");" + Environment.NewLine;

            string templateInsert =
                strInsert0 +
                strInsert1 +
                strInsert2 +
                strInsert3 +
                strInsert4 +
                strInsert5 +
                strInsert6 +
                strInsert7 +
                strInsert8 +
                strInsert9 +
                strInsert10 +
                strInsert11 +
                strInsert12 +
                strInsert13 +
                strInsert14 +
                strInsert15 +
                strInsert16 +
                strInsert17 +
                strInsert18 +
                strInsert19;

            // With idticket "5", sucursal 1, terminal "2", forma 3, cantidad 10.5, cantidadm1
            // 10.5, moneda 1 and tipocambio 1, the values part reads "VALUES (5, 1, 2, 3, 10.5,
            // 10.5, 1, 1 );".
            string retorno = string.Format(
                templateInsert,
                idticket,
                idsucursal,
                idterminal,
                idformapago,
                cantidad,
                cantidadm1,
                idmoneda,
                tipocambio);

            return retorno;
        }

        /// <summary>
        /// Takes sucursal, terminal, ticket, but formats in ticket, sucursal, terminal order to
        /// fill {0}, {1} and {2}. The template fragments carry their own leading spaces, so the
        /// WHERE clause stays separated.
        /// </summary>
        public string BorrarTicketFormas(int IdSucursal, int IdTerminal, int IdTicket)
        {
            const string strDrop0 = "DELETE FROM ticketsformasdepago ";
            const string strDrop1 = "WHERE ticf_idticket = {0} ";
            const string strDrop2 = " AND ticf_idsucursal = {1} ";
            const string strDrop3 = " AND ticf_idterminal = {2};";

            string templateDrop =
                strDrop0 +
                strDrop1 +
                strDrop2 +
                strDrop3 + Environment.NewLine;

            return string.Format(templateDrop, IdTicket, IdSucursal, IdTerminal);
        }

        /// <summary>
        /// Reads all ticketsformasdepago columns for the triple through ClassC.LeerDataTable, using
        /// the supplied conexion name.
        /// </summary>
        public DataTable LeerTicketFormas(int idsucursal, int idterminal, int idticket, string conexion)
        {
            string sql = "SELECT * ";
            sql += "FROM ticketsformasdepago ";
            sql = sql + "WHERE ticf_idticket = " + idticket.ToString();
            sql = sql + " AND ticf_idsucursal = " + idsucursal.ToString();
            sql = sql + " AND ticf_idterminal = " + idterminal.ToString() + ";" + System.Environment.NewLine;

            return ClassC.LeerDataTable(sql, conexion);
        }

        /// <summary>
        /// Totals ticf_cantidadm1 per catalogue description by joining payment forms to
        /// zzcat33formadepago. The filter is on the ticket id alone, so rows from every sucursal
        /// and terminal sharing that number are summed together. No connection name is passed; the
        /// query goes to ClassC.LeerTablaLocal.
        /// </summary>
        public DataTable LeerTicketFormasParaCorteDetalle(int IdTicket)
        {
            string Sql = "SELECT ";
            Sql += "SUM(ticf_cantidadm1) AS ticf_cantidadm1, ";
            Sql += "cat_descripcioninterna ";
            Sql += "FROM ticketsformasdepago ";
            Sql += "INNER JOIN zzcat33formadepago ";
            Sql += "ON ticf_idformapago = cat_id ";
            Sql = Sql + "WHERE ticf_idticket = " + IdTicket.ToString();
            // Grouping by description means two catalogue ids with the same cat_descripcioninterna
            // are merged into one total.
            Sql += " GROUP BY cat_descripcioninterna";

            return ClassC.LeerTablaLocal(Sql);
        }

        /// <summary>
        /// Copies change rows (tfc_ columns) into ticketsformasdepagocambio INSERTs, taking every
        /// id from the row itself. It returns an empty string when ClassAb.DatatableWhithRows
        /// reports that the table has no usable rows.
        /// </summary>
        public string InsertTicketFormasCambio(DataTable dtFormas)
        {
            StringBuilder sql = new StringBuilder();

            if (!ClassAb.DatatableWhithRows(dtFormas))
            {
                return string.Empty;
            }

            foreach (DataRow row in dtFormas.Rows)
            {
                int idticket = Convert.ToInt32(row["tfc_idticket"]);
                int idsucursal = Convert.ToInt32(row["tfc_idsucursal"]);
                int idterminal = Convert.ToInt32(row["tfc_idterminal"]);
                int idformapago = Convert.ToInt32(row["tfc_idformapago"]);
                decimal cantidad = Convert.ToDecimal(row["tfc_cantidad"], mexico);
                int idmoneda = Convert.ToInt32(row["tfc_idmoneda"]);
                decimal tipocambio = Convert.ToDecimal(row["tfc_tipocambio"], mexico);

                // InsertTicketFormasCambioBase already ends its text with a newline, so AppendLine
                // here leaves a blank line between consecutive statements.
                sql.AppendLine(
                InsertTicketFormasCambioBase(
                idticket, idsucursal, idterminal, idformapago, cantidad, idmoneda, tipocambio));
            }

            return sql.ToString();
        }

        /// <summary>
        /// Formats one multi-line ticketsformasdepagocambio INSERT from typed values. All seven
        /// values are unquoted numbers, and every value line but the last (tipocambio) ends with a
        /// comma.
        /// </summary>
        public string InsertTicketFormasCambioBase(int idticket, int idsucursal, int idterminal, int idformapago, decimal cantidad, int idmoneda, decimal tipocambio)
        {
            StringBuilder str = new StringBuilder();
            
            str.AppendLine("INSERT ticketsformasdepagocambio (");
            str.AppendLine("tfc_idticket, ");
            str.AppendLine("tfc_idsucursal, ");
            str.AppendLine("tfc_idterminal, ");
            str.AppendLine("tfc_idformapago, ");
            str.AppendLine("tfc_cantidad, ");
            str.AppendLine("tfc_idmoneda, ");
            str.AppendLine("tfc_tipocambio");
            str.AppendLine(") VALUES (");
            str.AppendFormat("{0},", idticket).AppendLine();
            str.AppendFormat("{0},", idsucursal).AppendLine();
            str.AppendFormat("{0},", idterminal).AppendLine();
            str.AppendFormat("{0},", idformapago).AppendLine();
            str.AppendFormat("{0},", cantidad).AppendLine();
            str.AppendFormat("{0},", idmoneda).AppendLine();
            str.AppendFormat("{0}", tipocambio).AppendLine();
            str.AppendLine(");");

            return str.ToString();
        }

        /// <summary>
        /// Returns the DELETE for ticketsformasdepagocambio matching the ticket/sucursal/terminal
        /// triple, split over several lines and ending in a newline.
        /// </summary>
        public string BorrarTicketFormasCambio(int idsucursal, int idterminal, int idticket)
        {
            StringBuilder str = new StringBuilder();

            str.AppendLine("DELETE FROM ticketsformasdepagocambio ");
            str.AppendFormat("WHERE tfc_idticket = {0} ", idticket).AppendLine();
            str.AppendFormat("AND tfc_idsucursal = {0} ", idsucursal).AppendLine();
            str.AppendFormat("AND tfc_idterminal = {0};", idterminal).AppendLine();

            return str.ToString();
        }

        /// <summary>
        /// Selects all change rows for the triple and reads them through ClassC.LeerDataTable with
        /// the given conexion name.
        /// </summary>
        public DataTable LeerTicketFormasCambio(int idsucursal, int idterminal, int idticket, string conexion)
        {
            StringBuilder str = new StringBuilder();

            str.AppendLine("SELECT * ");
            str.AppendLine("FROM ticketsformasdepagocambio ");
            str.AppendFormat("WHERE tfc_idticket = {0} ", idticket).AppendLine();
            str.AppendFormat("AND tfc_idsucursal = {0} ", idsucursal).AppendLine();
            str.AppendFormat("AND tfc_idterminal = {0};", idterminal).AppendLine();

            return ClassC.LeerDataTable(str.ToString(), conexion);
        }

        /// <summary>
        /// Picks the query text by claseTemporal.FacturaGlobalVersatilMotor and reads it through
        /// ClassC.LeerDataTableFgv, which receives no connection name. Every engine value listed
        /// builds the same text, from LeerTicketFormasCambioFgvLoc. A value not listed leaves the
        /// builder with nothing appended.
        /// </summary>
        public DataTable LeerTicketFormasCambioFgv(int idsucursal, int idterminal, int idrecibo)
        {
            StringBuilder str = new StringBuilder();

            switch (claseTemporal.FacturaGlobalVersatilMotor)
            {
                case Fgv.Local:
                    str.AppendLine(LeerTicketFormasCambioFgvLoc(idsucursal, idterminal, idrecibo));
                    break;
                case Fgv.Nube:
                    str.AppendLine(LeerTicketFormasCambioFgvLoc(idsucursal, idterminal, idrecibo));
                    break;
                case Fgv.NubeMy:
                case Fgv.NubeMyLocal:
                    str.AppendLine(LeerTicketFormasCambioFgvLoc(idsucursal, idterminal, idrecibo));
                    break;
            }

            return ClassC.LeerDataTableFgv(str.ToString());
        }

        /// <summary>
        /// Returns the change-row SELECT for a receipt, where idrecibo is matched against the
        /// tfc_idticket column.
        /// </summary>
        public string LeerTicketFormasCambioFgvLoc(int idsucursal, int idterminal, int idrecibo)
        {
            StringBuilder str = new StringBuilder();

            str.AppendLine("SELECT * ");
            str.AppendLine("FROM ticketsformasdepagocambio ");
            str.AppendFormat("WHERE tfc_idticket = {0} ", idrecibo).AppendLine();
            str.AppendFormat("AND tfc_idsucursal = {0} ", idsucursal).AppendLine();
            str.AppendFormat("AND tfc_idterminal = {0};", idterminal).AppendLine();

            return str.ToString();
        }

        /// <summary>
        /// Builds one ticketsformasdepagorecibida INSERT per row, stamped with the caller's ids but
        /// keeping each row's own ticr_idtemp and reference. Because each Base result ends in a
        /// newline and AppendLine adds another, a blank line separates the statements.
        /// </summary>
        public string InsertTicketFormasCantRecibida(int idticket, int idsucursal, int idterminal, DataTable dtRecibida)
        {
            StringBuilder sql = new StringBuilder();

            foreach (DataRow row in dtRecibida.Rows)
            {
                int idtemp = Convert.ToInt32(row["ticr_idtemp"]);
                int idformapago = Convert.ToInt32(row["ticr_idformapago"]);
                // Decimals go through the mexico provider, matching InsertTicketFormas. The
                // reference cell is taken with ToString, so a DBNull cell becomes empty text.
                decimal cantidad = Convert.ToDecimal(row["ticr_cantidad"], mexico);
                decimal cantidadm1 = Convert.ToDecimal(row["ticr_cantidadm1"], mexico);
                int idmoneda = Convert.ToInt32(row["ticr_idmoneda"]);
                decimal tipocambio = Convert.ToDecimal(row["ticr_tipocambio"], mexico);
                string referencia = row["ticr_referencia"].ToString();

                sql.AppendLine(
                    InsertTicketFormasCantRecibidaBase(
                    idticket.ToString(),
                    idsucursal,
                    idterminal.ToString(),
                    idtemp,
                    idformapago,
                    cantidad,
                    cantidadm1,
                    idmoneda,
                    tipocambio,
                    referencia)
                    );
            }

            return sql.ToString();
        }

        /// <summary>
        /// Re-emits stored received-amount rows as INSERTs, keeping each row's ids, idtemp and
        /// reference. When OT is true, only the ticket and terminal ids are replaced, by idtic and
        /// idter. Its decimals, including tipocambio, are converted without the mexico provider.
        /// </summary>
        public string InsertTicketFormasCantRecibidaSubir(DataTable dtRecibida, string idtic, string idter, bool OT)
        {
            string sql = string.Empty;

            foreach (DataRow row in dtRecibida.Rows)
            {
                string idtick = row["ticr_idticket"].ToString();
                int idsucu = Convert.ToInt32(row["ticr_idsucursal"]);
                string idterm = row["ticr_idterminal"].ToString();
                int idtemp = Convert.ToInt32(row["ticr_idtemp"]);
                int idformapago = Convert.ToInt32(row["ticr_idformapago"]);
                decimal cantidad = Convert.ToDecimal(row["ticr_cantidad"]);
                decimal cantidadm1 = Convert.ToDecimal(row["ticr_cantidadm1"]);
                int idmoneda = Convert.ToInt32(row["ticr_idmoneda"]);
                decimal tipocambio = Convert.ToDecimal(row["ticr_tipocambio"]);
                string referencia = row["ticr_referencia"].ToString();

                if (OT)
                {
                    idtick = idtic;
                    idterm = idter;
                }

                string sqlt = InsertTicketFormasCantRecibidaBase(
                    idtick,
                    idsucu,
                    idterm,
                    idtemp,
                    idformapago,
                    cantidad,
                    cantidadm1,
                    idmoneda,
                    tipocambio,
                    referencia);

                sql += sqlt;
            }

            return sql;
        }

        /// <summary>
        /// Converts history rows with acph_idtemp &gt; 0 into ticketsformasdepagorecibida INSERTs,
        /// carrying each row's acph_referencia. cantidadm1 is recalculated through
        /// ClassAb.ConvertirMoneda only when the row currency equals idmoneda2.
        /// </summary>
        public string InsertTicketFormasCantRecibidaCobrado(int idticket, int idsucursal, int idterminal, int idmoneda2, string operacionm1, DataTable dtHistorialcp)
        {
            string sql = string.Empty;
            // contar numbers only the accepted rows and is written as ticr_idtemp instead of the
            // history's acph_idtemp. For rows with acph_idtemp 0, 7 and 3, the first is skipped
            // and the others get idtemp 1 and 2.
            int contar = 0;

            foreach (DataRow row in dtHistorialcp.Rows)
            {
                if (Convert.ToInt32(row["acph_idtemp"]) > 0)
                {
                    contar++;

                    int idformapago = Convert.ToInt32(row["acph_idformapago"]);
                    decimal cantidad = Convert.ToDecimal(row["acph_abono"]);
                    decimal cantidadm1 = cantidad;
                    int idmoneda = Convert.ToInt32(row["acph_idmoneda"]);
                    decimal tipocambio = Convert.ToDecimal(row["acph_tipocambio"]);
                    string referencia = row["acph_referencia"].ToString();

                    if (idmoneda == idmoneda2)
                    {
                        cantidadm1 = ClassAb.ConvertirMoneda(operacionm1, cantidad, tipocambio);
                    }

                    string sqlt = InsertTicketFormasCantRecibidaBase(
                        idticket.ToString(),
                        idsucursal,
                        idterminal.ToString(),
                        contar,
                        idformapago,
                        cantidad,
                        cantidadm1,
                        idmoneda,
                        tipocambio,
                        referencia);

                    sql += sqlt;
                }
            }

            return sql;
        }

        /// <summary>
        /// Formats one ticketsformasdepagorecibida INSERT whose placeholders {0}–{9} follow the
        /// string.Format argument order. Only referencia is quoted, and it is escaped first. The
        /// ids given as strings are inserted bare and must be numeric text.
        /// </summary>
        public string InsertTicketFormasCantRecibidaBase(string idticket, int idsucursal, string idterminal, int idtemp, int idformapago, decimal cantidad, decimal cantidadm1, int idmoneda, decimal tipocambio, string referencia)
        {
            const string strInsert0 = "INSERT ticketsformasdepagorecibida ";
            const string strInsert1 = "(ticr_idticket, ";
            const string strInsert2 = "ticr_idsucursal, ";
            const string strInsert3 = "ticr_idterminal, ";
            const string strInsert4 = "ticr_idtemp, ";
            const string strInsert5 = "ticr_idformapago, ";
            const string strInsert6 = "ticr_cantidad, ";
            const string strInsert7 = "ticr_cantidadm1, ";
            const string strInsert8 = "ticr_idmoneda, ";
            const string strInsert9 = "ticr_tipocambio, ";
            const string strInsert10 = "ticr_referencia) ";
            const string strInsert11 = "VALUES ";
            const string strInsert12 = "(";
            const string strInsert13 = "{0}, "; //idticket
            const string strInsert14 = "{1}, "; //idsucursal
            const string strInsert15 = "{2}, "; //idterminal
            const string strInsert16 = "{3}, "; //idtemp
            const string strInsert17 = "{4}, "; //idformapago
            const string strInsert18 = "{5}, "; //cantidad
            const string strInsert19 = "{6}, "; //cantidadm1
            const string strInsert20 = "{7}, "; //idmoneda
            const string strInsert21 = "{8}, "; //tipocambio
            // The fragment numbering jumps from 21 to 23, but the template below lists exactly
            // these fragments. The reference is therefore the tenth value, {9}.
            const string strInsert23 = "'{9}'  ";
            string strInsert24 = ");" + Environment.NewLine;

            string templateInsert =
                strInsert0 +
                strInsert1 +
                strInsert2 +
                strInsert3 +
                strInsert4 +
                strInsert5 +
                strInsert6 +
                strInsert7 +
                strInsert8 +
                strInsert9 +
                strInsert10 +
                strInsert11 +
                strInsert12 +
                strInsert13 +
                strInsert14 +
                strInsert15 +
                strInsert16 +
                strInsert17 +
                strInsert18 +
                strInsert19 +
                strInsert20 +
                strInsert21 +
                strInsert23 +
                strInsert24;

            string retorno = string.Format(
                templateInsert,
                idticket,
                idsucursal,
                idterminal,
                idtemp,
                idformapago,
                cantidad,
                cantidadm1,
                idmoneda,
                tipocambio,
                EscaparComillasTicket(referencia));

            return retorno;
        }

        /// <summary>
        /// Doubles every single quote so the value stays one SQL string literal inside the
        /// surrounding quotes: a'b becomes a''b. A null input comes back as null, and string.Format
        /// then renders it as nothing between the quotes.
        /// </summary>
        private static string EscaparComillasTicket(string valor)
        {
            return valor == null ? valor : valor.Replace("'", "''");
        }

        /// <summary>
        /// Returns the DELETE for ticketsformasdepagorecibida over the triple. The arguments are
        /// reordered to ticket, sucursal, terminal to fill {0}–{2}.
        /// </summary>
        public string BorrarTicketFormasCantRecibida(int IdSucursal, int IdTerminal, int IdTicket)
        {
            const string strDrop0 = "DELETE FROM ticketsformasdepagorecibida ";
            const string strDrop1 = "WHERE ticr_idticket = {0} ";
            const string strDrop2 = " AND ticr_idsucursal = {1} ";
            const string strDrop3 = " AND ticr_idterminal = {2};";

            string templateDrop =
                strDrop0 +
                strDrop1 +
                strDrop2 +
                strDrop3 + Environment.NewLine;

            return string.Format(templateDrop, IdTicket, IdSucursal, IdTerminal);
        }

        /// <summary>
        /// Reads every received-amount column for the triple through ClassC.LeerDataTable.
        /// </summary>
        public DataTable LeerTicketFormasCantRecibida(int idsucursal, int idterminal, int idticket, string conexion)
        {
            StringBuilder str = new StringBuilder();

            str.AppendLine("SELECT * ");
            str.AppendLine("FROM ticketsformasdepagorecibida ");
            str.AppendFormat("WHERE ticr_idticket = {0} ", idticket).AppendLine();
            str.AppendFormat("AND ticr_idsucursal = {0} ", idsucursal).AppendLine();
            str.AppendFormat("AND ticr_idterminal = {0} ", idterminal).AppendLine();
            // Ordering by ticr_idtemp returns the rows in the order their idtemp values were
            // assigned when inserted.
            str.AppendLine("ORDER BY ticr_idtemp ASC;");

            return ClassC.LeerDataTable(str.ToString(), conexion);
        }

        /// <summary>
        /// Same rows as LeerTicketFormasCantRecibida, plus the payment-form description and
        /// currency description from zzcat33formadepago and zzmonedas. The inner joins drop any row
        /// whose form or currency id has no catalogue match. The query is read through
        /// ClassC.LeerTablaLocal.
        /// </summary>
        public DataTable LeerTicketFormasCantRecibidaMostrar(int idsucursal, int idterminal, int idticket)
        {
            StringBuilder str = new StringBuilder();

            str.AppendLine("SELECT ");
            str.AppendLine("ticr_idticket, ");
            str.AppendLine("ticr_idsucursal, ");
            str.AppendLine("ticr_idterminal, ");
            str.AppendLine("ticr_idtemp, ");
            str.AppendLine("ticr_idformapago, ");
            str.AppendLine("ticr_cantidad, ");
            str.AppendLine("ticr_cantidadm1, ");
            str.AppendLine("ticr_idmoneda, ");
            str.AppendLine("ticr_tipocambio, ");
            str.AppendLine("ticr_referencia, ");
            str.AppendLine("cat_descripcioninterna, ");
            str.AppendLine("mon_descripcion ");
            str.AppendLine("FROM ticketsformasdepagorecibida ");
            str.AppendLine("INNER JOIN zzcat33formadepago ");
            str.AppendLine("ON ticr_idformapago = cat_id ");
            str.AppendLine("INNER JOIN zzmonedas ");
            str.AppendLine("ON ticr_idmoneda = mon_id ");
            str.AppendFormat("WHERE ticr_idticket = {0} ", idticket).AppendLine();
            str.AppendFormat("AND ticr_idsucursal = {0} ", idsucursal).AppendLine();
            str.AppendFormat("AND ticr_idterminal = {0} ", idterminal).AppendLine();
            str.AppendLine("ORDER BY ticr_idtemp ASC;");

            return ClassC.LeerTablaLocal(str.ToString());
        }
        
        /// <summary>
        /// Returns the ticr_idformapago whose summed cantidadm1 is largest for the receipt, taken
        /// from the first row of the descending query. The conexion name selects the SQL dialect:
        /// "cnube" and "clocal" use Dbs.Sql, and "cnubemy" uses Dbs.MySql. Any other name leaves
        /// dtRetorno as a new, column-less table, and the method then returns 0, as it does when no
        /// rows come back.
        /// </summary>
        public int LeerIdCantRecibidaMayor(int idsucursal, int idterminal, int idrecibo, string conexion)
        {
            DataTable dtRetorno = new DataTable();
            
            switch (conexion)
            {
                case "cnube":
                case "clocal":
                    string strSql0 = LeerCantidadRecibidaMayorBase(idsucursal, idterminal, idrecibo, Dbs.Sql);
                    dtRetorno = ClassC.LeerDataTable(strSql0, conexion);
                    break;

                case "cnubemy":
                    string strSql1 = LeerCantidadRecibidaMayorBase(idsucursal, idterminal, idrecibo, Dbs.MySql);
                    dtRetorno = ClassC.LeerDataTable(strSql1, conexion);
                    break;
            }

            if (!ClassAb.DatatableWhithRows(dtRetorno))
            {
                return 0;
            }

            // The first row is the top group because of the ORDER BY in
            // LeerCantidadRecibidaMayorBase. If two forms tie on the total, the one returned
            // depends on the database.
            return Convert.ToInt32(dtRetorno.Rows[0]["ticr_idformapago"]);
        }

        /// <summary>
        /// Builds a per-form total of ticr_cantidadm1 for one receipt, largest first. The
        /// null-replacement function is ISNULL for Dbs.Sql and IFNULL for every other Dbs value.
        /// Both turn a group whose amounts are all null into 0, so the alias sorts as a number.
        /// </summary>
        public string LeerCantidadRecibidaMayorBase(int idsucursal, int idterminal, int idrecibo, Dbs db)
        {
            const string sqlf1 = "ISNULL";
            const string sqlf2 = "IFNULL";
            string funcion = db == Dbs.Sql ? sqlf1 : sqlf2;

            StringBuilder str = new StringBuilder();
            str.AppendLine("SELECT ");
            str.AppendLine("ticr_idformapago, ");
            str.AppendFormat("{0}(SUM(ticr_cantidadm1), 0) AS ticr_cantidadm1 ", funcion).AppendLine();
            str.AppendLine("FROM ticketsformasdepagorecibida ");
            str.AppendFormat("WHERE ticr_idticket = {0} ", idrecibo).AppendLine();
            str.AppendFormat("AND ticr_idsucursal = {0} ", idsucursal).AppendLine();
            str.AppendFormat("AND ticr_idterminal = {0} ", idterminal).AppendLine();
            // With forms 1 (10 + 5) and 4 (30), the groups come out as 4→30 then 1→15, so the
            // caller picks 4.
            str.AppendLine("GROUP BY ticr_idformapago ");
            str.AppendLine("ORDER BY ticr_cantidadm1 DESC;");

            return str.ToString();
        }

        /// <summary>
        /// Reads received amounts with descriptions through ClassC.LeerDataTableFgv, choosing the
        /// query by claseTemporal.FacturaGlobalVersatilMotor. Fgv.Local joins the zz-prefixed
        /// catalogues; Fgv.Nube, Fgv.NubeMy and Fgv.NubeMyLocal join cat33formadepago and monedas.
        /// An unlisted engine value leaves the builder with nothing appended.
        /// </summary>
        public DataTable LeerTicketFormasCantRecibidaMostrarFgv(int idsucursal, int idterminal, int idrecibo)
        {
            StringBuilder str = new StringBuilder();

            switch (claseTemporal.FacturaGlobalVersatilMotor)
            {
                case Fgv.Local:
                    str.AppendLine(LeerTicketFormasCantRecibidaMostrarFgvLoc(idsucursal, idterminal, idrecibo));
                    break;
                case Fgv.Nube:
                    str.AppendLine(LeerTicketFormasCantRecibidaMostrarFgvNube(idsucursal, idterminal, idrecibo));
                    break;
                case Fgv.NubeMy:
                case Fgv.NubeMyLocal:
                    str.AppendLine(LeerTicketFormasCantRecibidaMostrarFgvNube(idsucursal, idterminal, idrecibo));
                    break;
            }

            return ClassC.LeerDataTableFgv(str.ToString());
        }

        /// <summary>
        /// Joins received amounts to zzcat33formadepago and zzmonedas for the receipt, where
        /// idrecibo is matched against ticr_idticket, ordered by ticr_idtemp.
        /// </summary>
        public string LeerTicketFormasCantRecibidaMostrarFgvLoc(int idsucursal, int idterminal, int idrecibo)
        {
            StringBuilder str = new StringBuilder();

            str.AppendLine("SELECT ");
            str.AppendLine("ticr_idticket, ");
            str.AppendLine("ticr_idsucursal, ");
            str.AppendLine("ticr_idterminal, ");
            str.AppendLine("ticr_idtemp, ");
            str.AppendLine("ticr_idformapago, ");
            str.AppendLine("ticr_cantidad, ");
            str.AppendLine("ticr_cantidadm1, ");
            str.AppendLine("ticr_idmoneda, ");
            str.AppendLine("ticr_tipocambio, ");
            str.AppendLine("ticr_referencia, ");
            str.AppendLine("cat_descripcioninterna, ");
            str.AppendLine("mon_descripcion ");
            str.AppendLine("FROM ticketsformasdepagorecibida ");
            str.AppendLine("INNER JOIN zzcat33formadepago ");
            str.AppendLine("ON ticr_idformapago = cat_id ");
            str.AppendLine("INNER JOIN zzmonedas ");
            str.AppendLine("ON ticr_idmoneda = mon_id ");
            str.AppendFormat("WHERE ticr_idticket = {0} ", idrecibo).AppendLine();
            str.AppendFormat("AND ticr_idsucursal = {0} ", idsucursal).AppendLine();
            str.AppendFormat("AND ticr_idterminal = {0} ", idterminal).AppendLine();
            str.AppendLine("ORDER BY ticr_idtemp ASC;");

            return str.ToString();
        }

        /// <summary>
        /// Same columns, filter and order as the Loc variant, but it joins cat33formadepago and
        /// monedas instead of the zz-prefixed tables.
        /// </summary>
        public string LeerTicketFormasCantRecibidaMostrarFgvNube(int idsucursal, int idterminal, int idrecibo)
        {
            StringBuilder str = new StringBuilder();

            str.AppendLine("SELECT ");
            str.AppendLine("ticr_idticket, ");
            str.AppendLine("ticr_idsucursal, ");
            str.AppendLine("ticr_idterminal, ");
            str.AppendLine("ticr_idtemp, ");
            str.AppendLine("ticr_idformapago, ");
            str.AppendLine("ticr_cantidad, ");
            str.AppendLine("ticr_cantidadm1, ");
            str.AppendLine("ticr_idmoneda, ");
            str.AppendLine("ticr_tipocambio, ");
            str.AppendLine("ticr_referencia, ");
            str.AppendLine("cat_descripcioninterna, ");
            str.AppendLine("mon_descripcion ");
            str.AppendLine("FROM ticketsformasdepagorecibida ");
            str.AppendLine("INNER JOIN cat33formadepago ");
            str.AppendLine("ON ticr_idformapago = cat_id ");
            str.AppendLine("INNER JOIN monedas ");
            str.AppendLine("ON ticr_idmoneda = mon_id ");
            str.AppendFormat("WHERE ticr_idticket = {0} ", idrecibo).AppendLine();
            str.AppendFormat("AND ticr_idsucursal = {0} ", idsucursal).AppendLine();
            str.AppendFormat("AND ticr_idterminal = {0} ", idterminal).AppendLine();
            str.AppendLine("ORDER BY ticr_idtemp ASC;");

            return str.ToString();
        }

        /// <summary>
        /// Builds one ticketspedimentos INSERT per row, using the caller's ticket, sucursal and
        /// terminal and each row's idtemp and idartped. Both pedimento and cantidad are taken as
        /// text, quoted and escaped, so a DBNull cantidad is written as an empty quoted string.
        /// </summary>
        public string InsertTicketDetPedimentos(int idticket, int idsucursal, int idterminal, DataTable dtTDped)
        {
            string sql = string.Empty;

            foreach (DataRow row in dtTDped.Rows)
            {
                int idtemp = Convert.ToInt32(row["ped_idtemp"]);
                int idartped = Convert.ToInt32(row["ped_idartped"]);
                string pedimento = row["ped_pedimento"].ToString();
                string cantidad = row["ped_cantidad"].ToString();

                string sqlt = "INSERT ticketspedimentos ";
                sqlt += "(ped_idticket, ";
                sqlt += "ped_idsucursal, ";
                sqlt += "ped_idterminal, ";
                sqlt += "ped_idtemp, ";
                sqlt += "ped_idartped, ";
                sqlt += "ped_pedimento, ";
                sqlt += "ped_cantidad) ";
                sqlt += "VALUES ";
                sqlt += "(";
                sqlt += "{0}, ";
                sqlt += "{1}, ";
                sqlt += "{2}, ";
                sqlt += "{3}, ";
                sqlt += "{4}, ";
                sqlt += "'{5}', ";
                sqlt += "'{6}' ";
                sqlt += ");" + Environment.NewLine;

                // The format arguments fill {0}–{6} in the column order listed above. Braces
                // inside the escaped text do not break formatting, because they are only arguments
                // and never part of the template.
                sqlt = string.Format(sqlt, idticket, idsucursal, idterminal, idtemp, idartped, EscaparComillasTicket(pedimento), EscaparComillasTicket(cantidad));

                sql += sqlt;
            }

            return sql;
        }

        /// <summary>
        /// Re-emits stored pedimento rows as INSERTs, keeping each row's ids. When OT is true, the
        /// ticket and terminal ids are swapped for idtic and idter. It returns an empty string when
        /// ClassAb.DatatableWhithRows reports that the table has no usable rows.
        /// </summary>
        public string InsertTicketDetPedimentosSubir(DataTable dtTDped, string idtic, string idter, bool OT)
        {
            string sql = string.Empty;

            if (!ClassAb.DatatableWhithRows(dtTDped))
            {
                return string.Empty;
            }

            foreach (DataRow row in dtTDped.Rows)
            {
                string idtick = row["ped_idticket"].ToString();
                int idsucu = Convert.ToInt32(row["ped_idsucursal"]);
                string idterm = row["ped_idterminal"].ToString();
                int idtemp = Convert.ToInt32(row["ped_idtemp"]);
                int idartped = Convert.ToInt32(row["ped_idartped"]);
                string pedimento = row["ped_pedimento"].ToString();
                string cantidad = row["ped_cantidad"].ToString();

                if (OT)
                {
                    idtick = idtic;
                    idterm = idter;
                }

                string sqlt = "INSERT ticketspedimentos ";
                sqlt += "(ped_idticket, ";
                sqlt += "ped_idsucursal, ";
                sqlt += "ped_idterminal, ";
                sqlt += "ped_idtemp, ";
                sqlt += "ped_idartped, ";
                sqlt += "ped_pedimento, ";
                sqlt += "ped_cantidad) ";
                sqlt += "VALUES ";
                sqlt += "(";
                sqlt += "{0}, ";
                sqlt += "{1}, ";
                sqlt += "{2}, ";
                sqlt += "{3}, ";
                sqlt += "{4}, ";
                sqlt += "'{5}', ";
                sqlt += "'{6}' ";
                sqlt += ");" + Environment.NewLine;

                sqlt = string.Format(sqlt, idtick, idsucu, idterm, idtemp, idartped, EscaparComillasTicket(pedimento), EscaparComillasTicket(cantidad));

                sql += sqlt;
            }

            return sql;
        }

        /// <summary>
        /// Collects one ClassP.UpdatePedimentoDisponibleStr result per pedimento row, each followed
        /// by a newline. A null or empty table yields an empty string, and no
        /// claseArticulosPedimentos instance is created in that case.
        /// </summary>
        public string UpdatePedimentoDisponibleSubir(DataTable dtTDped)
        {
            string sql = string.Empty;

            if (dtTDped != null && dtTDped.Rows.Count > 0)
            {
                claseArticulosPedimentos ClassP = new claseArticulosPedimentos();

                foreach (DataRow row in dtTDped.Rows)
                {
                    int noTran = Convert.ToInt32(row["ped_idartped"]);
                    // The quantity is negated before being passed on: a cantidad of "3" read with
                    // the mexico provider becomes -3. The first argument is always 0L.
                    decimal cantidad = Convert.ToDecimal(row["ped_cantidad"], mexico) * -1;

                    sql = sql + ClassP.UpdatePedimentoDisponibleStr(0L, noTran, cantidad) + System.Environment.NewLine;
                }
            }

            return sql;
        }

        /// <summary>
        /// Returns the DELETE for ticketspedimentos over the triple. The arguments are reordered to
        /// ticket, sucursal, terminal to fill {0}–{2}.
        /// </summary>
        public string BorrarTicketDetPedimentos(int IdSucursal, int IdTerminal, int IdTicket)
        {
            const string strDrop0 = "DELETE FROM ticketspedimentos ";
            const string strDrop1 = " WHERE ped_idticket = {0} ";
            const string strDrop2 = " AND ped_idsucursal = {1} ";
            const string strDrop3 = " AND ped_idterminal = {2};";

            string templateDrop =
                strDrop0 +
                strDrop1 +
                strDrop2 +
                strDrop3 + Environment.NewLine;

            return string.Format(templateDrop, IdTicket, IdSucursal, IdTerminal);
        }

        /// <summary>
        /// Takes the query text from LeerTicketDetPedimentosBase, appends a newline and reads it
        /// through ClassC.LeerDataTable with the supplied conexion name.
        /// </summary>
        public DataTable LeerTicketDetPedimentos(int idsucursal, int idterminal, int idrecibo, string conexion)
        {
            StringBuilder str = new StringBuilder();

            str.AppendLine(LeerTicketDetPedimentosBase(idsucursal, idterminal, idrecibo));

            return ClassC.LeerDataTable(str.ToString(), conexion);
        }
    }
}
