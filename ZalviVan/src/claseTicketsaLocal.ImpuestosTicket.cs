/*
 * Builds and runs MySQL text for a ticket's detail lines, the tax links of each line
 * (ticketsdetivasimpuestos), the tax totals (ticketsivasimpuestos) and the withholding rows. Read
 * methods either send their SELECT straight to ClassC, or come in pairs: a builder that only
 * returns text (the ...Loc or ...Base method) and a wrapper that picks that text from
 * claseTemporal.FacturaGlobalVersatilMotor and runs it through ClassC.LeerDataTableFgv. Write
 * methods never touch the database. They turn DataTable rows into INSERT or DELETE statements and
 * return them joined into one string. Copy methods either re-key each row to the ticket, branch
 * and terminal passed in, or keep the ids the row already holds.
 */
using System;
using System.Data;
using System.Text;
using MySql.Data.MySqlClient;

namespace ZalviVan
{

    public partial class claseTicketsaLocal
    {
        /// <summary>
        /// Collapses a ticket's detail rows into one row per distinct combination of the nine
        /// descriptive columns in GROUP BY. It filters on the ticket id alone, not on branch or
        /// terminal, and runs through ClassC.LeerTablaLocal. The Fgv variant below adds those two
        /// filters.
        /// </summary>
        public DataTable LeerTicketDetAgrupadoBinario(int IdTicket)
        {
            string S = "SELECT ";
            // Each value is cast to a fixed scale before it is summed, and the alias reuses the
            // source column name, so callers read the same column names as in a plain SELECT.
            // Example: two rows of one article with det_cantidad 1 and 2 give a single row with
            // det_cantidad 3.000.
            S += "SUM(CAST(det_cantidad AS DECIMAL(13, 3))) AS det_cantidad, ";
            S += "SUM(CAST(det_cantidad2 AS DECIMAL(13, 3))) AS det_cantidad2, ";
            // Prices are unit values and would be wrong if summed, so MAX is taken instead. When
            // the grouped rows have equal prices, MAX returns that shared price, e.g. 10.00 and
            // 10.00 give 10.00, while det_importe 10.00 + 20.00 gives 30.00.
            S += "MAX(CAST(det_precio AS DECIMAL(12, 2))) AS det_precio, ";
            S += "SUM(CAST(det_importe AS DECIMAL(12, 2))) AS det_importe, ";
            S += "MAX(CAST(det_preciounitario AS DECIMAL(16, 6))) AS det_preciounitario, ";
            S += "SUM(CAST(det_importeunitario AS DECIMAL(16, 6))) AS det_importeunitario, ";
            S += "det_unidaddemedida, ";
            S += "det_unidaddemedida2, ";
            S += "det_descripcion, ";
            S += "det_codigo, ";
            S += "det_codigoalterno, ";
            S += "det_idarticulo, ";
            // det_descuentoporciento, det_costom1 and det_margen are also grouping keys. Two lines
            // of the same article with different discounts therefore stay separate rows instead of
            // being merged.
            S += "det_descuentoporciento, ";
            S += "det_costom1, ";
            S += "det_margen ";
            S += "FROM ticketsdetalle ";
            // The int parameter is concatenated straight into the text, so only a number can reach
            // the WHERE clause.
            S += "WHERE det_idticket = " + IdTicket;
            S += " GROUP BY ";
            S += " det_unidaddemedida, ";
            S += " det_unidaddemedida2, ";
            S += " det_descripcion, ";
            S += " det_codigo, ";
            S += " det_codigoalterno, ";
            S += " det_idarticulo, ";
            S += " det_descuentoporciento, ";
            S += " det_costom1, ";
            S += " det_margen ";

            return ClassC.LeerTablaLocal(S);
        }

        /// <summary>
        /// Lists a ticket's detail lines together with the production area of each article. Because
        /// of the INNER JOIN, a detail row whose det_idarticulo has no matching art_id in
        /// zzarticulos is left out of the result.
        /// </summary>
        public DataTable LeerTicketDetBarras(int idticket)
        {
            string S = "SELECT ";
            S += "det_idticket, ";
            S += "det_idarticulo, ";
            S += "det_descripcion, ";
            S += "det_cantidad, ";
            S += "art_idareaproduccion ";
            S += "FROM ticketsdetalle ";
            S += "INNER JOIN zzarticulos ";
            S += "ON det_idarticulo = art_id ";
            S += "WHERE det_idticket = " + idticket;
            // Sorting by position and then sub-position returns the lines in the order they hold
            // on the ticket, with sub-lines after their parent position.
            S += " ORDER BY ";
            S += " det_posicion ASC, ";
            S += " det_subposicion ASC;";

            return ClassC.LeerTablaLocal(S);
        }

        /// <summary>
        /// Returns only the lines flagged det_cobrar = 1 for one ticket, branch and terminal.
        /// Unlike the methods above, it runs on the connection string the caller passes, through
        /// ClassC.LeerDataTable, and not on the local connection.
        /// </summary>
        public DataTable LeerTicketDetCobrar(int idsucursal, int idterminal, int idticket, string conexion)
        {
            string S = "SELECT * ";
            S += "FROM ticketsdetalle ";
            S += "WHERE det_cobrar = 1 ";
            S += " AND det_idticket = " + idticket;
            S += " AND det_idsucursal = " + idsucursal;
            S += " AND det_idterminal = " + idterminal;
            S += " ORDER BY ";
            S += " det_posicion ASC, ";
            S += " det_subposicion ASC;";

            return ClassC.LeerDataTable(S, conexion);
        }

        /// <summary>
        /// Each of the four listed engine values appends the same query from LeerTicketDetFgvLoc,
        /// so the result does not depend on which of them is set. For any other value no case
        /// matches, the builder stays empty and an empty string is handed to
        /// ClassC.LeerDataTableFgv.
        /// </summary>
        public DataTable LeerTicketDetFgv(int idsucursal, int idterminal, int idrecibo)
        {
            StringBuilder SB = new StringBuilder();

            switch (claseTemporal.FacturaGlobalVersatilMotor)
            {
                case Fgv.Local:
                    SB.AppendLine(LeerTicketDetFgvLoc(idsucursal, idterminal, idrecibo));
                    break;
                case Fgv.Nube:
                    SB.AppendLine(LeerTicketDetFgvLoc(idsucursal, idterminal, idrecibo));
                    break;
                case Fgv.NubeMy:
                case Fgv.NubeMyLocal:
                    SB.AppendLine(LeerTicketDetFgvLoc(idsucursal, idterminal, idrecibo));
                    break;
            }

            return ClassC.LeerDataTableFgv(SB.ToString());
        }

        /// <summary>
        /// Only returns the SELECT text for every column of a ticket's detail lines, filtered by
        /// ticket, branch and terminal and sorted by position. Running it is left to the wrapper
        /// above. idrecibo is matched against det_idticket.
        /// </summary>
        public string LeerTicketDetFgvLoc(int idsucursal, int idterminal, int idrecibo)
        {
            StringBuilder SB = new StringBuilder();
            SB.AppendLine("SELECT * ");
            SB.AppendLine("FROM ticketsdetalle ");
            // AppendFormat with AppendLine places each condition on its own line. The trailing
            // space inside each fragment keeps the keywords apart even if the newlines are
            // removed.
            SB.AppendFormat("WHERE det_idticket = {0} ", idrecibo).AppendLine();
            SB.AppendFormat("AND det_idsucursal = {0} ", idsucursal).AppendLine();
            SB.AppendFormat("AND det_idterminal = {0} ", idterminal).AppendLine();
            SB.AppendLine("ORDER BY ");
            SB.AppendLine("det_posicion ASC, ");
            SB.AppendLine("det_subposicion ASC;");

            return SB.ToString();
        }


        /// <summary>
        /// Same dispatch as LeerTicketDetFgv, but the text comes from LeerTicketDetCobrarFgvLoc, so
        /// only chargeable lines come back. An engine value outside the listed cases again sends an
        /// empty string to LeerDataTableFgv.
        /// </summary>
        public DataTable LeerTicketDetCobrarFgv(int idsucursal, int idterminal, int idrecibo)
        {
            StringBuilder SB = new StringBuilder();

            switch (claseTemporal.FacturaGlobalVersatilMotor)
            {
                case Fgv.Local:
                    SB.AppendLine(LeerTicketDetCobrarFgvLoc(idsucursal, idterminal, idrecibo));
                    break;
                case Fgv.Nube:
                    SB.AppendLine(LeerTicketDetCobrarFgvLoc(idsucursal, idterminal, idrecibo));
                    break;
                case Fgv.NubeMy:
                case Fgv.NubeMyLocal:
                    SB.AppendLine(LeerTicketDetCobrarFgvLoc(idsucursal, idterminal, idrecibo));
                    break;
            }

            return ClassC.LeerDataTableFgv(SB.ToString());
        }

        /// <summary>
        /// Text-only counterpart of LeerTicketDetCobrar. It has the same det_cobrar = 1 filter and
        /// the same ordering, but no connection string, because LeerDataTableFgv runs it.
        /// </summary>
        public string LeerTicketDetCobrarFgvLoc(int idsucursal, int idterminal, int idrecibo)
        {
            StringBuilder SB = new StringBuilder();
            SB.AppendLine("SELECT * ");
            SB.AppendLine("FROM ticketsdetalle ");
            SB.AppendLine("WHERE det_cobrar = 1 ");
            SB.AppendFormat("AND det_idticket = {0} ", idrecibo).AppendLine();
            SB.AppendFormat("AND det_idsucursal = {0} ", idsucursal).AppendLine();
            SB.AppendFormat("AND det_idterminal = {0} ", idterminal).AppendLine();
            SB.AppendLine("ORDER BY ");
            SB.AppendLine("det_posicion ASC, ");
            SB.AppendLine("det_subposicion ASC;");

            return SB.ToString();
        }


        /// <summary>
        /// Grouped-detail query for the Fgv path. All four listed engine values produce the same
        /// text from LeerTicketDetAgrupadoBinarioFgvLoc.
        /// </summary>
        public DataTable LeerTicketDetAgrupadoBinarioFgv(int idsucursal, int idterminal, int idrecibo)
        {
            StringBuilder SB = new StringBuilder();

            switch (claseTemporal.FacturaGlobalVersatilMotor)
            {
                case Fgv.Local:
                    SB.AppendLine(LeerTicketDetAgrupadoBinarioFgvLoc(idsucursal, idterminal, idrecibo));
                    break;
                case Fgv.Nube:
                    SB.AppendLine(LeerTicketDetAgrupadoBinarioFgvLoc(idsucursal, idterminal, idrecibo));
                    break;
                case Fgv.NubeMy:
                case Fgv.NubeMyLocal:
                    SB.AppendLine(LeerTicketDetAgrupadoBinarioFgvLoc(idsucursal, idterminal, idrecibo));
                    break;
            }

            return ClassC.LeerDataTableFgv(SB.ToString());
        }

        /// <summary>
        /// Same aggregation as LeerTicketDetAgrupadoBinario: SUM for quantities and amounts, MAX
        /// for prices, the same casts and the same nine grouping columns. It also restricts by
        /// branch and terminal, so one ticket number repeated on another terminal is not merged in.
        /// The text ends with a semicolon, unlike the local version.
        /// </summary>
        public string LeerTicketDetAgrupadoBinarioFgvLoc(int idsucursal, int idterminal, int idrecibo)
        {
            StringBuilder SB = new StringBuilder();
            SB.AppendLine("SELECT ");
            SB.AppendLine("SUM(CAST(det_cantidad AS DECIMAL(13,3))) AS det_cantidad, ");
            SB.AppendLine("SUM(CAST(det_cantidad2 AS DECIMAL(13,3))) AS det_cantidad2, ");
            SB.AppendLine("MAX(CAST(det_precio AS DECIMAL(12,2))) AS det_precio, ");
            SB.AppendLine("SUM(CAST(det_importe AS DECIMAL(12,2))) AS det_importe, ");
            SB.AppendLine("MAX(CAST(det_preciounitario AS DECIMAL(16,6))) AS det_preciounitario, ");
            SB.AppendLine("SUM(CAST(det_importeunitario AS DECIMAL(16,6))) AS det_importeunitario, ");
            SB.AppendLine("det_unidaddemedida, ");
            SB.AppendLine("det_unidaddemedida2, ");
            SB.AppendLine("det_descripcion, ");
            SB.AppendLine("det_codigo, ");
            SB.AppendLine("det_codigoalterno, ");
            SB.AppendLine("det_idarticulo, ");
            SB.AppendLine("det_descuentoporciento, ");
            SB.AppendLine("det_costom1, ");
            SB.AppendLine("det_margen ");
            SB.AppendLine("FROM ticketsdetalle ");
            SB.AppendFormat("WHERE det_idticket = {0} ", idrecibo).AppendLine();
            SB.AppendFormat("AND det_idsucursal = {0} ", idsucursal).AppendLine();
            SB.AppendFormat("AND det_idterminal = {0} ", idterminal).AppendLine();
            SB.AppendLine("GROUP BY ");
            SB.AppendLine("det_unidaddemedida, ");
            SB.AppendLine("det_unidaddemedida2, ");
            SB.AppendLine("det_descripcion, ");
            SB.AppendLine("det_codigo, ");
            SB.AppendLine("det_codigoalterno, ");
            SB.AppendLine("det_idarticulo, ");
            SB.AppendLine("det_descuentoporciento, ");
            SB.AppendLine("det_costom1, ");
            SB.AppendLine("det_margen;");

            return SB.ToString();
        }


        /// <summary>
        /// Produces one INSERT into ticketsdetivasimpuestos for each row of dtTDi. Only
        /// ticdai_idtemp and ticdai_idimpuesto are taken from the row; ticket, branch and terminal
        /// come from the parameters, so the links are re-keyed to the given ticket. An empty table
        /// yields an empty string.
        /// </summary>
        public string InsertTicketDetImpuestos(int idticket,
            int idsucursal,
            int idterminal,
            DataTable dtTDi)
        {
            #region Declaracion de variables 
            //-------------------------------------------------------------
            StringBuilder SB = new StringBuilder();
            // Variables obtenidad del datatable ticketsdetivasimpuestos
            int IdTemp;
            int IdImpuesto;
            //-------------------------------------------------------------
            #endregion
            #region Procedimiento

            foreach (DataRow dr in dtTDi.Rows)
            {
                // Convert.ToInt32 throws on DBNull, so every row must carry both ids. Any failing
                // row stops the whole build, and no partial string is returned.
                IdTemp = Convert.ToInt32(dr["ticdai_idtemp"]);
                IdImpuesto = Convert.ToInt32(dr["ticdai_idimpuesto"]);

                // InsertTicketDetImpuestosBase already ends its statement with
                // Environment.NewLine, and AppendLine adds another one, so statements in the
                // result are separated by a blank line.
                SB.AppendLine(InsertTicketDetImpuestosBase(
                    idticket.ToString(),
                    idsucursal,
                    idterminal.ToString(),
                    IdTemp,
                    IdImpuesto));
            }

            #endregion

            return SB.ToString();
        }

        /// <summary>
        /// Same body as InsertTicketDetImpuestos. It reads the same ticdai_ columns from dtTDimp
        /// and stamps the ticket, branch and terminal passed in.
        /// </summary>
        public string InsertTicketDetImpuestosCobrado(int idticket,
            int idsucursal,
            int idterminal,
            DataTable dtTDimp)
        {
            #region Declaracion de variables 
            //-------------------------------------------------------------
            StringBuilder SB = new StringBuilder();
            // Variables obtenidad del datatable ticketsdetivasimpuestos
            int IdTemp;
            int IdImpuesto;
            //-------------------------------------------------------------
            #endregion
            #region Procedimiento

            foreach (DataRow dr in dtTDimp.Rows)
            {
                IdTemp = Convert.ToInt32(dr["ticdai_idtemp"]);
                IdImpuesto = Convert.ToInt32(dr["ticdai_idimpuesto"]);

                SB.AppendLine(InsertTicketDetImpuestosBase(
                            idticket.ToString(),
                            idsucursal,
                            idterminal.ToString(),
                            IdTemp,
                            IdImpuesto));
            }

            #endregion

            return SB.ToString();
        }

        /// <summary>
        /// Builds tax links from detail lines instead of from existing links. For each line it
        /// looks up the article's taxes for the branch and writes one INSERT per tax, keyed by the
        /// line's det_idtemp. Example: 3 lines whose articles carry 2 taxes each give 6 statements,
        /// and a line whose article returns no tax rows adds nothing.
        /// </summary>
        private string InsertTicketDetImpuestosIdArts(int idticket,
            int idsucursal,
            int idterminal,
            DataTable dtDetalle)
        {
            #region Declaracion de variables 
            //-------------------------------------------------------------
            StringBuilder SB = new StringBuilder();
            int IdArticulo;
            int IdTemp;
            // Datatable para guardar los impuestos del Articulo
            DataTable dtImpuestosArt;
            int IdImpuesto;
            //-------------------------------------------------------------
            #endregion
            #region Procedimiento

            foreach (DataRow dr in dtDetalle.Rows)
            {
                IdArticulo = Convert.ToInt32(dr["det_idarticulo"]);
                IdTemp = Convert.ToInt32(dr["det_idtemp"]);

                // One lookup runs per detail row, so an article appearing on several lines is
                // queried once for each of those lines.
                dtImpuestosArt = ClassImpueLoc.LeerArticulosImpuestos(IdArticulo,
                    idsucursal);

                foreach (DataRow drimp in dtImpuestosArt.Rows)
                {
                    // The tax id is read from imp_id in the lookup result, not from a ticdai_
                    // column, so the returned table must expose that column.
                    IdImpuesto = Convert.ToInt32(drimp["imp_id"]);

                    SB.AppendLine(InsertTicketDetImpuestosBase(
                        idticket.ToString(),
                        idsucursal,
                        idterminal.ToString(),
                        IdTemp,
                        IdImpuesto));
                }
            }

            #endregion

            return SB.ToString();
        }

        /// <summary>
        /// Formats a single INSERT for ticketsdetivasimpuestos; MySQL accepts INSERT without INTO.
        /// idticket and idterminal arrive as strings and are placed unquoted, so they must hold
        /// numeric text. Example: ("15", 2, "3", 7, 4) gives VALUES (15, 2, 3, 7, 4);
        /// </summary>
        public string InsertTicketDetImpuestosBase(string idticket,
            int idsucursal,
            string idterminal,
            int idtemp,
            int idimpuesto)
        {
            string S = string.Format(
                "INSERT ticketsdetivasimpuestos " +
                "(ticdai_idticket, " +
                "ticdai_idsucursal, " +
                "ticdai_idterminal, " +
                "ticdai_idtemp, " +
                "ticdai_idimpuesto) " +
                "VALUES " +
                "({0}, " +
                "{1}, " +
                "{2}, " +
                "{3}, " +
                "{4} " +
                ");" + Environment.NewLine,

            //-----------------------------------------
                idticket,
                idsucursal,
                idterminal,
                idtemp,
                idimpuesto);

            return S;
        }

        /// <summary>
        /// Returns a DELETE that removes every tax link of one ticket on one branch and terminal.
        /// The parameters are declared as branch, terminal, ticket, but the format arguments are
        /// passed as ticket, branch, terminal to match {0}..{2}. Reordering either list alone would
        /// compare the wrong columns.
        /// </summary>
        public string BorrarTicketDetImpuestos(int IdSucursal,
            int IdTerminal,
            int IdTicket)
        {
            string S = string.Format(
                "DELETE FROM ticketsdetivasimpuestos " +
                " WHERE ticdai_idticket = {0} " +
                " AND ticdai_idsucursal = {1} " +
                " AND ticdai_idterminal = {2};" + Environment.NewLine, IdTicket, IdSucursal, IdTerminal);

            return S;
        }

        /// <summary>
        /// Reads a ticket's tax links on the connection string supplied by the caller, reusing the
        /// text from LeerTicketDetImpuestosBase.
        /// </summary>
        public DataTable LeerTicketDetImpuestos(int idsucursal,
            int idterminal,
            int idrecibo,
            string conexion)
        {
            StringBuilder SB = new StringBuilder();

            SB.AppendLine(LeerTicketDetImpuestosBase(idsucursal, idterminal, idrecibo));

            return ClassC.LeerDataTable(SB.ToString(), conexion);
        }

        /// <summary>
        /// Fgv path for the tax links. Every listed engine value uses the same
        /// LeerTicketDetImpuestosBase text, and an unlisted value leaves the builder empty.
        /// </summary>
        public DataTable LeerTicketDetImpuestosFgv(int idsucursal, int idterminal, int idrecibo)
        {
            StringBuilder SB = new StringBuilder();

            switch (claseTemporal.FacturaGlobalVersatilMotor)
            {
                case Fgv.Local:
                    SB.AppendLine(LeerTicketDetImpuestosBase(idsucursal, idterminal, idrecibo));
                    break;
                case Fgv.Nube:
                    SB.AppendLine(LeerTicketDetImpuestosBase(idsucursal, idterminal, idrecibo));
                    break;
                case Fgv.NubeMy:
                case Fgv.NubeMyLocal:
                    SB.AppendLine(LeerTicketDetImpuestosBase(idsucursal, idterminal, idrecibo));
                    break;
            }

            return ClassC.LeerDataTableFgv(SB.ToString());
        }

        /// <summary>
        /// Selects all tax-link rows of one ticket, branch and terminal. There is no ORDER BY, so
        /// the row order is whatever the server returns.
        /// </summary>
        public string LeerTicketDetImpuestosBase(int idsucursal, int idterminal, int idrecibo)
        {
            StringBuilder SB = new StringBuilder();
            SB.AppendLine("SELECT * ");
            SB.AppendLine("FROM ticketsdetivasimpuestos ");
            SB.AppendFormat("WHERE ticdai_idticket = {0} ", idrecibo).AppendLine();
            SB.AppendFormat("AND ticdai_idsucursal = {0} ", idsucursal).AppendLine();
            SB.AppendFormat("AND ticdai_idterminal = {0};", idterminal).AppendLine();

            return SB.ToString();
        }

        /// <summary>
        /// Turns each row of dtTraslados into an INSERT for ticketsivasimpuestos. The tra_ columns
        /// are mapped onto the matching tici_ columns, while ticket, branch and terminal come from
        /// the parameters. An empty table returns string.Empty.
        /// </summary>
        public string InsertTicketIvasImpCobrar(int idticket,
            int idsucursal,
            int idterminal,
            DataTable dtTraslados)
        {
            #region Declaracion de variables 
            //-------------------------------------------------------------
            string S = string.Empty;
            int tra_idimpuesto;
            string tra_impuesto;
            int tra_m2;
            decimal tra_tipocambio;
            string tra_base;
            string tra_traslado;
            string tra_total;
            string tra_basem1;
            string tra_trasladom1;
            string tra_totalm1;
            string tra_basem2;
            string tra_trasladom2;
            string tra_totalm2;
            int tra_idarticulo;
            int tra_idmarca;
            int tra_idcla1;
            int tra_idcla2;
            //-------------------------------------------------------------
            #endregion

            #region Procedimiento

            foreach (DataRow dr in dtTraslados.Rows)
            {
                // The ids, tra_m2 and the exchange rate go through Convert and throw on DBNull or
                // on text that is not numeric. The amounts are only turned into text with ToString
                // and are written unquoted by the base method, so they must already render as
                // numeric literals.
                tra_idimpuesto = Convert.ToInt32(dr["tra_idimpuesto"]);
                tra_impuesto = dr["tra_impuesto"].ToString();
                tra_m2 = Convert.ToInt32(dr["tra_m2"]);
                tra_tipocambio = Convert.ToDecimal(dr["tra_tipocambio"]);
                tra_base = dr["tra_base"].ToString();
                tra_traslado = dr["tra_traslado"].ToString();
                tra_total = dr["tra_total"].ToString();
                tra_basem1 = dr["tra_basem1"].ToString();
                tra_trasladom1 = dr["tra_trasladom1"].ToString();
                tra_totalm1 = dr["tra_totalm1"].ToString();
                tra_basem2 = dr["tra_basem2"].ToString();
                tra_trasladom2 = dr["tra_trasladom2"].ToString();
                tra_totalm2 = dr["tra_totalm2"].ToString();
                tra_idarticulo = Convert.ToInt32(dr["tra_idarticulo"]);
                tra_idmarca = Convert.ToInt32(dr["tra_idmarca"]);
                tra_idcla1 = Convert.ToInt32(dr["tra_idcla1"]);
                tra_idcla2 = Convert.ToInt32(dr["tra_idcla2"]);

                string S1 = InsertTicketIvasImpBase(
                    idticket.ToString(),
                    idsucursal,
                    idterminal.ToString(),
                    tra_idimpuesto,
                    tra_impuesto,
                    tra_m2,
                    tra_tipocambio,
                    tra_base,
                    tra_traslado,
                    tra_total,
                    tra_basem1,
                    tra_trasladom1,
                    tra_totalm1,
                    tra_basem2,
                    tra_trasladom2,
                    tra_totalm2,
                    tra_idarticulo,
                    tra_idmarca,
                    tra_idcla1,
                    tra_idcla2);

                // Statements are joined with plain concatenation; the NewLine ending each INSERT
                // from InsertTicketIvasImpBase is the only separator between them.
                S = S + S1;
            }

            #endregion

            return S;
        }

        /// <summary>
        /// Copies existing ticketsivasimpuestos rows into INSERT text. By default each statement
        /// keeps the row's own ticket, branch and terminal.
        /// </summary>
        public string InsertTicketIvasImpSubir(DataTable dtTicketIvas,
            string idtic,
            string idter,
            bool OT)
        {
            #region Declaracion de variables 
            //-------------------------------------------------------------
            string S = string.Empty;
            string tici_idticket;
            int tici_idsucursal;
            string tici_idterminal;
            int tici_idimpuesto;
            string tici_impuesto;
            int tici_m2;
            decimal tici_tipocambio;
            string tici_base;
            string tici_traslado;
            string tici_total;
            string tici_basem1;
            string tici_trasladom1;
            string tici_totalm1;
            string tici_basem2;
            string tici_trasladom2;
            string tici_totalm2;
            int tici_idarticulo;
            int tici_idmarca;
            int tici_idcla1;
            int tici_idcla2;

            //-------------------------------------------------------------
            #endregion

            #region Procedimiento

            foreach (DataRow dr in dtTicketIvas.Rows)
            {
                tici_idticket = dr["tici_idticket"].ToString();
                tici_idsucursal = Convert.ToInt32(dr["tici_idsucursal"]);
                tici_idterminal = dr["tici_idterminal"].ToString();
                tici_idimpuesto = Convert.ToInt32(dr["tici_idimpuesto"]);
                tici_impuesto = dr["tici_impuesto"].ToString();
                tici_m2 = Convert.ToInt32(dr["tici_m2"]);
                tici_tipocambio = Convert.ToDecimal(dr["tici_tipocambio"]);
                tici_base = dr["tici_base"].ToString();
                tici_traslado = dr["tici_traslado"].ToString();
                tici_total = dr["tici_total"].ToString();
                tici_basem1 = dr["tici_basem1"].ToString();
                tici_trasladom1 = dr["tici_trasladom1"].ToString();
                tici_totalm1 = dr["tici_totalm1"].ToString();
                tici_basem2 = dr["tici_basem2"].ToString();
                tici_trasladom2 = dr["tici_trasladom2"].ToString();
                tici_totalm2 = dr["tici_totalm2"].ToString();
                tici_idarticulo = Convert.ToInt32(dr["tici_idarticulo"]);
                tici_idmarca = Convert.ToInt32(dr["tici_idmarca"]);
                tici_idcla1 = Convert.ToInt32(dr["tici_idcla1"]);
                tici_idcla2 = Convert.ToInt32(dr["tici_idcla2"]);

                // When OT is true, ticket and terminal are replaced by idtic and idter, but the
                // branch still comes from the row. Example: a row with ticket 40, branch 2,
                // terminal 1 and idtic "900", idter "5" is written as 900, 2, 5.
                if (OT)
                {
                    tici_idticket = idtic;
                    tici_idterminal = idter;
                }

                string S1 = InsertTicketIvasImpBase(
                    tici_idticket,
                    tici_idsucursal,
                    tici_idterminal,
                    tici_idimpuesto,
                    tici_impuesto,
                    tici_m2,
                    tici_tipocambio,
                    tici_base,
                    tici_traslado,
                    tici_total,
                    tici_basem1,
                    tici_trasladom1,
                    tici_totalm1,
                    tici_basem2,
                    tici_trasladom2,
                    tici_totalm2,
                    tici_idarticulo,
                    tici_idmarca,
                    tici_idcla1,
                    tici_idcla2);

                S = S + S1;
            }

            #endregion

            return S;
        }

        /// <summary>
        /// Like InsertTicketIvasImpSubir without the OT switch: it always ignores the row's own
        /// ticket, branch and terminal and stamps the int parameters, converted to text, on every
        /// statement.
        /// </summary>
        public string InsertTicketIvasImpCobrado(int idticket,
            int idsucursal,
            int idterminal,
            DataTable dtTicketIvas)
        {
            #region Declaracion de variables 
            //-------------------------------------------------------------
            string S = string.Empty;
            // Variables obtenidad del ticketsivasimpuestos
            int tici_idimpuesto;
            string tici_impuesto;
            int tici_m2;
            decimal tici_tipocambio;
            string tici_base;
            string tici_traslado;
            string tici_total;
            string tici_basem1;
            string tici_trasladom1;
            string tici_totalm1;
            string tici_basem2;
            string tici_trasladom2;
            string tici_totalm2;
            int tici_idarticulo;
            int tici_idmarca;
            int tici_idcla1;
            int tici_idcla2;
            //-------------------------------------------------------------
            #endregion

            #region Procedimiento

            foreach (DataRow dr in dtTicketIvas.Rows)
            {
                tici_idimpuesto = Convert.ToInt32(dr["tici_idimpuesto"]);
                tici_impuesto = dr["tici_impuesto"].ToString();
                tici_m2 = Convert.ToInt32(dr["tici_m2"]);
                tici_tipocambio = Convert.ToDecimal(dr["tici_tipocambio"]);
                tici_base = dr["tici_base"].ToString();
                tici_traslado = dr["tici_traslado"].ToString();
                tici_total = dr["tici_total"].ToString();
                tici_basem1 = dr["tici_basem1"].ToString();
                tici_trasladom1 = dr["tici_trasladom1"].ToString();
                tici_totalm1 = dr["tici_totalm1"].ToString();
                tici_basem2 = dr["tici_basem2"].ToString();
                tici_trasladom2 = dr["tici_trasladom2"].ToString();
                tici_totalm2 = dr["tici_totalm2"].ToString();
                tici_idarticulo = Convert.ToInt32(dr["tici_idarticulo"]);
                tici_idmarca = Convert.ToInt32(dr["tici_idmarca"]);
                tici_idcla1 = Convert.ToInt32(dr["tici_idcla1"]);
                tici_idcla2 = Convert.ToInt32(dr["tici_idcla2"]);

                string S1 = InsertTicketIvasImpBase(
                    idticket.ToString(),
                    idsucursal,
                    idterminal.ToString(),
                    tici_idimpuesto,
                    tici_impuesto,
                    tici_m2,
                    tici_tipocambio,
                    tici_base,
                    tici_traslado,
                    tici_total,
                    tici_basem1,
                    tici_trasladom1,
                    tici_totalm1,
                    tici_basem2,
                    tici_trasladom2,
                    tici_totalm2,
                    tici_idarticulo,
                    tici_idmarca,
                    tici_idcla1,
                    tici_idcla2);

                S = S + S1;
            }

            #endregion

            return S;
        }

        /// <summary>
        /// Formats one INSERT for ticketsivasimpuestos with 20 values in column order. Only
        /// impuesto is quoted; every other value, including the amount strings and the ticket and
        /// terminal text, is placed as is, so each must be a valid numeric literal.
        /// </summary>
        public string InsertTicketIvasImpBase(string idticket,
            int idsucursal,
            string idterminal,
            int idimpuesto,
            string impuesto,
            int m2,
            decimal tipocambio,
            string basee,
            string traslado,
            string total,
            string basem1,
            string trasladom1,
            string totalm1,
            string basem2,
            string trasladom2,
            string totalm2,
            int idarticulo,
            int idmarca,
            int idcla1,
            int idcla2)
        {
            // The placeholder numbers must stay aligned with both the column list and the argument
            // list below. Adding a column means updating all three in the same position.
            string S = string.Format(
                "INSERT ticketsivasimpuestos " +
                "(tici_idticket, " +
                "tici_idsucursal, " +
                "tici_idterminal, " +
                "tici_idimpuesto, " +
                "tici_impuesto, " +
                "tici_m2, " +
                "tici_tipocambio, " +
                "tici_base, " +
                "tici_traslado, " +
                "tici_total, " +
                "tici_basem1, " +
                "tici_trasladom1, " +
                "tici_totalm1, " +
                "tici_basem2, " +
                "tici_trasladom2, " +
                "tici_totalm2, " +
                "tici_idarticulo, " +
                "tici_idmarca, " +
                "tici_idcla1, " +
                "tici_idcla2) " +
                "VALUES " +
                "({0}, " +
                "{1}, " +
                "{2}, " +
                "{3}, " +
                "'{4}', " +
                "{5}, " +
                "{6}, " +
                "{7}, " +
                "{8}, " +
                "{9}, " +
                "{10}, " +
                "{11}, " +
                "{12}, " +
                "{13}, " +
                "{14}, " +
                "{15}, " +
                "{16}, " +
                "{17}, " +
                "{18}, " +
                "{19} " +
                ");" + Environment.NewLine,

            //-----------------------------------------
                idticket,
                idsucursal,
                idterminal,
                idimpuesto,
                impuesto == null ? impuesto : MySqlHelper.EscapeString(impuesto),
                m2,
                tipocambio,
                basee,
                traslado,
                total,
                basem1,
                trasladom1,
                totalm1,
                basem2,
                trasladom2,
                totalm2,
                idarticulo,
                idmarca,
                idcla1,
                idcla2);

            return S;
        }

        /// <summary>
        /// DELETE for all tax totals of one ticket, branch and terminal. As in
        /// BorrarTicketDetImpuestos, the arguments are passed as ticket, branch, terminal to match
        /// {0}..{2}, not in the order the parameters are declared.
        /// </summary>
        public string BorrarTicketIvasImp(int IdSucursal,
            int IdTerminal,
            int IdTicket)
        {
            string S = string.Format(
                "DELETE FROM ticketsivasimpuestos " +
                "WHERE tici_idticket = {0} " +
                "AND tici_idsucursal = {1} " +
                "AND tici_idterminal = {2};" + Environment.NewLine, IdTicket, IdSucursal, IdTerminal);

            return S;
        }

        /// <summary>
        /// Reads a ticket's tax totals on the connection string the caller gives. The text ends
        /// with ';' plus a newline.
        /// </summary>
        public DataTable LeerTicketIvasImp(int idsucursal,
            int idterminal,
            int idticket,
            string conexion)
        {
            string S = "SELECT * ";
            S += "FROM ticketsivasimpuestos ";
            S += "WHERE tici_idticket = " + idticket;
            S += " AND tici_idsucursal = " + idsucursal;
            S += " AND tici_idterminal = " + idterminal + ";" + Environment.NewLine;

            return ClassC.LeerDataTable(S, conexion);
        }

        /// <summary>
        /// Summarises tax totals for printing: one row per distinct tici_impuesto with
        /// tici_trasladom1 summed, sorted by that text. Example: rows "X" 8.00 and "X" 4.00 give
        /// one row "X" 12.00. Only the ticket id filters the rows, so equal ticket numbers from
        /// other branches or terminals would be added in.
        /// </summary>
        public DataTable LeerTicketIvasImpPrint(int idticket)
        {
            string S = "SELECT ";
            S += "tici_impuesto, ";
            S += "SUM(tici_trasladom1) AS tici_trasladom1 ";
            S += "FROM ticketsivasimpuestos ";
            S += "WHERE tici_idticket = " + idticket;
            S += " GROUP BY tici_impuesto ";
            S += "ORDER BY tici_impuesto ASC ";

            return ClassC.LeerTablaLocal(S);
        }

        /// <summary>
        /// Fgv counterpart of LeerTicketIvasImpPrint. All four listed engine values use the same
        /// builder, and an unlisted value sends an empty string.
        /// </summary>
        public DataTable LeerTicketIvasImpPrintFgv(int idsucursal, int idterminal, int idrecibo)
        {
            StringBuilder SB = new StringBuilder();

            switch (claseTemporal.FacturaGlobalVersatilMotor)
            {
                case Fgv.Local:
                    SB.AppendLine(LeerTicketIvasImpPrintFgvLoc(idsucursal, idterminal, idrecibo));
                    break;
                case Fgv.Nube:
                    SB.AppendLine(LeerTicketIvasImpPrintFgvLoc(idsucursal, idterminal, idrecibo));
                    break;
                case Fgv.NubeMy:
                case Fgv.NubeMyLocal:
                    SB.AppendLine(LeerTicketIvasImpPrintFgvLoc(idsucursal, idterminal, idrecibo));
                    break;
            }

            return ClassC.LeerDataTableFgv(SB.ToString());
        }

        /// <summary>
        /// Same grouping and ordering as LeerTicketIvasImpPrint, also restricted by branch and
        /// terminal, and ending with a semicolon.
        /// </summary>
        public string LeerTicketIvasImpPrintFgvLoc(int idsucursal, int idterminal, int idrecibo)
        {
            StringBuilder SB = new StringBuilder();
            SB.AppendLine("SELECT ");
            SB.AppendLine("tici_impuesto, ");
            SB.AppendLine("SUM(tici_trasladom1) AS tici_trasladom1 ");
            SB.AppendLine("FROM ticketsivasimpuestos ");
            SB.AppendFormat("WHERE tici_idticket = {0} ", idrecibo).AppendLine();
            SB.AppendFormat("AND tici_idsucursal = {0} ", idsucursal).AppendLine();
            SB.AppendFormat("AND tici_idterminal = {0} ", idterminal).AppendLine();
            SB.AppendLine("GROUP BY tici_impuesto ");
            SB.AppendLine("ORDER BY tici_impuesto ASC;");

            return SB.ToString();
        }


        /// <summary>
        /// Writes withholding rows taken from a temporary table onto the given ticket. It returns
        /// string.Empty at once unless ClassAb.DatatableWhithRows accepts dtRetTemp. Otherwise each
        /// row's ret_ values are passed to InsertTicketRetencionesBase with the parameter ticket,
        /// branch and terminal, one result per line.
        /// </summary>
        public string InsertTicketRetencionesFromTemp(int idticket, int idsucursal, int idterminal, DataTable dtRetTemp)
        {
            StringBuilder SB = new StringBuilder();

            if (!ClassAb.DatatableWhithRows(dtRetTemp))
            {
                return string.Empty;
            }

            foreach (DataRow drTem in dtRetTemp.Rows)
            {
                // Numeric fields are converted with Convert and throw on DBNull. The amount fields
                // stay as the text produced by ToString.
                int ret_idimpuesto = Convert.ToInt32(drTem["ret_idimpuesto"]);
                string ret_impuesto = drTem["ret_impuesto"].ToString();
                int ret_m2 = Convert.ToInt32(drTem["ret_m2"]);
                decimal ret_tipocambio = Convert.ToDecimal(drTem["ret_tipocambio"]);
                string ret_base = drTem["ret_base"].ToString();
                string ret_retencion = drTem["ret_retencion"].ToString();
                string ret_total = drTem["ret_total"].ToString();
                string ret_basem1 = drTem["ret_basem1"].ToString();
                string ret_retencionm1 = drTem["ret_retencionm1"].ToString();
                string ret_totalm1 = drTem["ret_totalm1"].ToString();
                string ret_basem2 = drTem["ret_basem2"].ToString();
                string ret_retencionm2 = drTem["ret_retencionm2"].ToString();
                string ret_totalm2 = drTem["ret_totalm2"].ToString();
                int ret_idarticulo = Convert.ToInt32(drTem["ret_idarticulo"]);
                int ret_idmarca = Convert.ToInt32(drTem["ret_idmarca"]);
                int ret_idcla1 = Convert.ToInt32(drTem["ret_idcla1"]);
                int ret_idcla2 = Convert.ToInt32(drTem["ret_idcla2"]);

                SB.AppendLine(InsertTicketRetencionesBase(idticket.ToString(),
                    idsucursal,
                    idterminal.ToString(),
                    ret_idimpuesto,
                    ret_impuesto,
                    ret_m2,
                    ret_tipocambio,
                    ret_base,
                    ret_retencion,
                    ret_total,
                    ret_basem1,
                    ret_retencionm1,
                    ret_totalm1,
                    ret_basem2,
                    ret_retencionm2,
                    ret_totalm2,
                    ret_idarticulo,
                    ret_idmarca,
                    ret_idcla1,
                    ret_idcla2));
            }

            return SB.ToString();
        }

        /// <summary>
        /// Copies existing ticketsretenciones-style rows (ticr_ columns) keeping each row's own
        /// ticket, branch and terminal, unless OT is set. It has the same early string.Empty return
        /// as InsertTicketRetencionesFromTemp.
        /// </summary>
        public string InsertTicketRetencionesSubir(DataTable dtTicketRets,
            string idtic,
            string idter,
            bool OT)
        {
            StringBuilder SB = new StringBuilder();

            if (!ClassAb.DatatableWhithRows(dtTicketRets))
            {
                return string.Empty;
            }

            foreach (DataRow drTR in dtTicketRets.Rows)
            {
                string ticr_idticket = drTR["ticr_idticket"].ToString();
                int ticr_idsucursal = Convert.ToInt32(drTR["ticr_idsucursal"]);
                string ticr_idterminal = drTR["ticr_idterminal"].ToString();
                int ticr_idimpuesto = Convert.ToInt32(drTR["ticr_idimpuesto"]);
                string ticr_impuesto = drTR["ticr_impuesto"].ToString();
                int ticr_m2 = Convert.ToInt32(drTR["ticr_m2"]);
                decimal ticr_tipocambio = Convert.ToDecimal(drTR["ticr_tipocambio"]);
                string ticr_base = drTR["ticr_base"].ToString();
                string ticr_retencion = drTR["ticr_retencion"].ToString();
                string ticr_total = drTR["ticr_total"].ToString();
                string ticr_basem1 = drTR["ticr_basem1"].ToString();
                string ticr_retencionm1 = drTR["ticr_retencionm1"].ToString();
                string ticr_totalm1 = drTR["ticr_totalm1"].ToString();
                string ticr_basem2 = drTR["ticr_basem2"].ToString();
                string ticr_retencionm2 = drTR["ticr_retencionm2"].ToString();
                string ticr_totalm2 = drTR["ticr_totalm2"].ToString();
                int ticr_idarticulo = Convert.ToInt32(drTR["ticr_idarticulo"]);
                int ticr_idmarca = Convert.ToInt32(drTR["ticr_idmarca"]);
                int ticr_idcla1 = Convert.ToInt32(drTR["ticr_idcla1"]);
                int ticr_idcla2 = Convert.ToInt32(drTR["ticr_idcla2"]);

                // With OT, ticket and terminal are overwritten by idtic and idter while the branch
                // stays as read. This is the same rule as InsertTicketIvasImpSubir.
                if (OT)
                {
                    ticr_idticket = idtic;
                    ticr_idterminal = idter;
                }
                // Both values are already strings here, so the ToString calls return them
                // unchanged.
                SB.AppendLine(InsertTicketRetencionesBase(ticr_idticket.ToString(),
                    ticr_idsucursal,
                    ticr_idterminal.ToString(),
                    ticr_idimpuesto,
                    ticr_impuesto,
                    ticr_m2,
                    ticr_tipocambio,
                    ticr_base,
                    ticr_retencion,
                    ticr_total,
                    ticr_basem1,
                    ticr_retencionm1,
                    ticr_totalm1,
                    ticr_basem2,
                    ticr_retencionm2,
                    ticr_totalm2,
                    ticr_idarticulo,
                    ticr_idmarca,
                    ticr_idcla1,
                    ticr_idcla2));
            }

            return SB.ToString();
        }

        /// <summary>
        /// Reads the same ticr_ columns as InsertTicketRetencionesSubir but always stamps the
        /// parameter ticket, branch and terminal, like InsertTicketIvasImpCobrado does for tax
        /// totals. The row's own ids are never read.
        /// </summary>
        public string InsertTicketRetencionesCobrado(int idticket,
            int idsucursal,
            int idterminal,
            DataTable dtTicketRets)
        {
            StringBuilder SB = new StringBuilder();

            if (!ClassAb.DatatableWhithRows(dtTicketRets))
            {
                return string.Empty;
            }

            foreach (DataRow drTR in dtTicketRets.Rows)
            {
                int ticr_idimpuesto = Convert.ToInt32(drTR["ticr_idimpuesto"]);
                string ticr_impuesto = drTR["ticr_impuesto"].ToString();
                int ticr_m2 = Convert.ToInt32(drTR["ticr_m2"]);
                decimal ticr_tipocambio = Convert.ToDecimal(drTR["ticr_tipocambio"]);
                string ticr_base = drTR["ticr_base"].ToString();
                string ticr_retencion = drTR["ticr_retencion"].ToString();
                string ticr_total = drTR["ticr_total"].ToString();
                string ticr_basem1 = drTR["ticr_basem1"].ToString();
                string ticr_retencionm1 = drTR["ticr_retencionm1"].ToString();
                string ticr_totalm1 = drTR["ticr_totalm1"].ToString();
                string ticr_basem2 = drTR["ticr_basem2"].ToString();
                string ticr_retencionm2 = drTR["ticr_retencionm2"].ToString();
                string ticr_totalm2 = drTR["ticr_totalm2"].ToString();
                int ticr_idarticulo = Convert.ToInt32(drTR["ticr_idarticulo"]);
                int ticr_idmarca = Convert.ToInt32(drTR["ticr_idmarca"]);
                int ticr_idcla1 = Convert.ToInt32(drTR["ticr_idcla1"]);
                int ticr_idcla2 = Convert.ToInt32(drTR["ticr_idcla2"]);

                // Each result from InsertTicketRetencionesBase is followed by AppendLine, so the
                // returned text keeps one statement per row, in the table's row order.
                SB.AppendLine(InsertTicketRetencionesBase(idticket.ToString(),
                    idsucursal,
                    idterminal.ToString(),
                    ticr_idimpuesto,
                    ticr_impuesto,
                    ticr_m2,
                    ticr_tipocambio,
                    ticr_base,
                    ticr_retencion,
                    ticr_total,
                    ticr_basem1,
                    ticr_retencionm1,
                    ticr_totalm1,
                    ticr_basem2,
                    ticr_retencionm2,
                    ticr_totalm2,
                    ticr_idarticulo,
                    ticr_idmarca,
                    ticr_idcla1,
                    ticr_idcla2));
            }

            return SB.ToString();
        }
    }
}
