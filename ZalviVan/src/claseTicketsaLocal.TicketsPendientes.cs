/*
 * Builds the SQL text for three groups of tables: retention rows and payment-method rows attached
 * to a return (`tickets3devretenciones`, `tickets3devformasdepago`), and pending tickets
 * (`ticketspendientes`). Methods that return a string only compose statements for the caller to
 * run, often several joined together. Methods that return a `DataTable` or `bool` run their
 * statement through `ClassC`, with the connection name passed in. The `...Base` builders hold the
 * fixed column list, and the overloads above them unpack `DataTable` rows and send each row to a
 * builder. Every text value passes through `TextoSql` before it is placed between single quotes.
 * Numbers and dates are written into the SQL as literals.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;

namespace ZalviVan
{
    public partial class claseTicketsaLocal
    {
        #region Tickets3DevRetenciones

        /// <summary>
        /// Composes one INSERT into `tickets3devretenciones` for each row of `dtrets` and joins
        /// them into one batch that is returned and not run. Every value, the branch and terminal
        /// included, is read from the row's own `ticr_`-prefixed columns, so the rows must already
        /// carry those. Only the return id comes from `iddev`. Any id stored in the row is ignored.
        /// </summary>
        public string InsertTicketDevRetenciones(int iddev, DataTable dtrets)
        {
            StringBuilder cadenasql = new StringBuilder();
            // When `ClassAb.DatatableWhithRows` reports no usable rows, the loop is skipped and an
            // empty string is returned, so the caller gets a batch with no statements.
            if (ClassAb.DatatableWhithRows(dtrets))
            {
                foreach (DataRow fila in dtrets.Rows)
                {
                    // `Convert.ToInt32` and `Convert.ToDecimal` throw on `DBNull` or on text that
                    // cannot be parsed, so a row with a missing column value stops the whole batch
                    // before anything is returned.
                    int ticr_idsucursal = Convert.ToInt32(fila["ticr_idsucursal"]);
                    int ticr_idterminal = Convert.ToInt32(fila["ticr_idterminal"]);
                    int ticr_idimpuesto = Convert.ToInt32(fila["ticr_idimpuesto"]);
                    string ticr_impuesto = fila["ticr_impuesto"].ToString();
                    int ticr_m2 = Convert.ToInt32(fila["ticr_m2"]);
                    decimal ticr_tipocambio = Convert.ToDecimal(fila["ticr_tipocambio"]);
                    decimal ticr_base = Convert.ToDecimal(fila["ticr_base"]);
                    decimal ticr_retencion = Convert.ToDecimal(fila["ticr_retencion"]);
                    decimal ticr_total = Convert.ToDecimal(fila["ticr_total"]);
                    decimal ticr_basem1 = Convert.ToDecimal(fila["ticr_basem1"]);
                    decimal ticr_retencionm1 = Convert.ToDecimal(fila["ticr_retencionm1"]);
                    decimal ticr_totalm1 = Convert.ToDecimal(fila["ticr_totalm1"]);
                    decimal ticr_basem2 = Convert.ToDecimal(fila["ticr_basem2"]);
                    decimal ticr_retencionm2 = Convert.ToDecimal(fila["ticr_retencionm2"]);
                    decimal ticr_totalm2 = Convert.ToDecimal(fila["ticr_totalm2"]);
                    int ticr_idarticulo = Convert.ToInt32(fila["ticr_idarticulo"]);
                    int ticr_idmarca = Convert.ToInt32(fila["ticr_idmarca"]);
                    int ticr_idcla1 = Convert.ToInt32(fila["ticr_idcla1"]);
                    int ticr_idcla2 = Convert.ToInt32(fila["ticr_idcla2"]);

                    // Named arguments keep the twenty values matched to the builder's parameters
                    // regardless of order. Each call adds a complete statement that ends in `);`
                    // and a newline, so the statements simply concatenate.
                    cadenasql.Append(
                        InsertTicketDevRetencionesBase(
                            iddev: iddev,
                            idsucursal: ticr_idsucursal,
                            idterminal: ticr_idterminal,
                            idimpuesto: ticr_idimpuesto,
                            impuesto: ticr_impuesto,
                            m2: ticr_m2,
                            tipocambio: ticr_tipocambio,
                            baseValue: ticr_base,
                            retencion: ticr_retencion,
                            total: ticr_total,
                            basem1: ticr_basem1,
                            retencionm1: ticr_retencionm1,
                            totalm1: ticr_totalm1,
                            basem2: ticr_basem2,
                            retencionm2: ticr_retencionm2,
                            totalm2: ticr_totalm2,
                            idarticulo: ticr_idarticulo,
                            idmarca: ticr_idmarca,
                            idcla1: ticr_idcla1,
                            idcla2: ticr_idcla2
                        )
                    );
                }
            }
            // For a table with three rows the result holds three INSERT statements, one after
            // another, in row order.
            return cadenasql.ToString();
        }

        /// <summary>
        /// Same output as the overload above, but the source rows use `ret_`-prefixed columns and
        /// carry no branch or terminal. Those two values come from the parameters and are stamped
        /// on every statement, which suits rows read from another retention source than
        /// `tickets3devretenciones`.
        /// </summary>
        public string InsertTicketDevRetenciones(int iddev, int idsucursal, int idterminal, DataTable dtrets)
        {
            StringBuilder cadenasql = new StringBuilder();
            if (ClassAb.DatatableWhithRows(dtrets))
            {
                foreach (DataRow fila in dtrets.Rows)
                {
                    // Only the column names differ from the first overload. Each `ret_X` column is
                    // copied into the matching `ticr_X` field of the insert.
                    int ticr_idimpuesto = Convert.ToInt32(fila["ret_idimpuesto"]);
                    string ticr_impuesto = fila["ret_impuesto"].ToString();
                    int ticr_m2 = Convert.ToInt32(fila["ret_m2"]);
                    decimal ticr_tipocambio = Convert.ToDecimal(fila["ret_tipocambio"]);
                    decimal ticr_base = Convert.ToDecimal(fila["ret_base"]);
                    decimal ticr_retencion = Convert.ToDecimal(fila["ret_retencion"]);
                    decimal ticr_total = Convert.ToDecimal(fila["ret_total"]);
                    decimal ticr_basem1 = Convert.ToDecimal(fila["ret_basem1"]);
                    decimal ticr_retencionm1 = Convert.ToDecimal(fila["ret_retencionm1"]);
                    decimal ticr_totalm1 = Convert.ToDecimal(fila["ret_totalm1"]);
                    decimal ticr_basem2 = Convert.ToDecimal(fila["ret_basem2"]);
                    decimal ticr_retencionm2 = Convert.ToDecimal(fila["ret_retencionm2"]);
                    decimal ticr_totalm2 = Convert.ToDecimal(fila["ret_totalm2"]);
                    int ticr_idarticulo = Convert.ToInt32(fila["ret_idarticulo"]);
                    int ticr_idmarca = Convert.ToInt32(fila["ret_idmarca"]);
                    int ticr_idcla1 = Convert.ToInt32(fila["ret_idcla1"]);
                    int ticr_idcla2 = Convert.ToInt32(fila["ret_idcla2"]);
                    // `idsucursal` and `idterminal` are the method's parameters here, not row
                    // values, so all rows in one call share the same branch and terminal.
                    cadenasql.Append(
                        InsertTicketDevRetencionesBase(
                            iddev: iddev,
                            idsucursal: idsucursal,
                            idterminal: idterminal,
                            idimpuesto: ticr_idimpuesto,
                            impuesto: ticr_impuesto,
                            m2: ticr_m2,
                            tipocambio: ticr_tipocambio,
                            baseValue: ticr_base,
                            retencion: ticr_retencion,
                            total: ticr_total,
                            basem1: ticr_basem1,
                            retencionm1: ticr_retencionm1,
                            totalm1: ticr_totalm1,
                            basem2: ticr_basem2,
                            retencionm2: ticr_retencionm2,
                            totalm2: ticr_totalm2,
                            idarticulo: ticr_idarticulo,
                            idmarca: ticr_idmarca,
                            idcla1: ticr_idcla1,
                            idcla2: ticr_idcla2
                        )
                    );
                }
            }
            return cadenasql.ToString();
        }

        /// <summary>
        /// Returns a single INSERT for one retention row and does not run it. The column list and
        /// the VALUES list are both written in a fixed order and must stay aligned position by
        /// position: adding, removing or moving a column means changing both lists the same way.
        /// </summary>
        public string InsertTicketDevRetencionesBase(
            int iddev,
            int idsucursal,
            int idterminal,
            int idimpuesto,
            string impuesto,
            int m2,
            decimal tipocambio,
            decimal baseValue,
            decimal retencion,
            decimal total,
            decimal basem1,
            decimal retencionm1,
            decimal totalm1,
            decimal basem2,
            decimal retencionm2,
            decimal totalm2,
            int idarticulo,
            int idmarca,
            int idcla1,
            int idcla2)
        {
            StringBuilder cadenasql = new StringBuilder();
            cadenasql.AppendLine("INSERT tickets3devretenciones (");
            // `ticr_id` holds the return id (`iddev`), so together with branch and terminal it
            // forms the three-part key that `BorrarTicketDevRetsSingle` and
            // `LeerTicketDevRetenciones` filter on.
            cadenasql.AppendLine("ticr_id,");
            cadenasql.AppendLine("ticr_idsucursal,");
            cadenasql.AppendLine("ticr_idterminal,");
            cadenasql.AppendLine("ticr_idimpuesto,");
            cadenasql.AppendLine("ticr_impuesto,");
            cadenasql.AppendLine("ticr_m2,");
            cadenasql.AppendLine("ticr_tipocambio,");
            cadenasql.AppendLine("ticr_base,");
            cadenasql.AppendLine("ticr_retencion,");
            cadenasql.AppendLine("ticr_total,");
            cadenasql.AppendLine("ticr_basem1,");
            cadenasql.AppendLine("ticr_retencionm1,");
            cadenasql.AppendLine("ticr_totalm1,");
            cadenasql.AppendLine("ticr_basem2,");
            cadenasql.AppendLine("ticr_retencionm2,");
            cadenasql.AppendLine("ticr_totalm2,");
            cadenasql.AppendLine("ticr_idarticulo,");
            cadenasql.AppendLine("ticr_idmarca,");
            cadenasql.AppendLine("ticr_idcla1,");
            cadenasql.AppendLine("ticr_idcla2");
            cadenasql.AppendLine(") VALUES (");
            // Each value line ends with a comma and the platform newline. Only the last value
            // (`idcla2`) omits the comma so the VALUES list closes cleanly.
            cadenasql.AppendFormat("{0},{1}", iddev, System.Environment.NewLine);
            cadenasql.AppendFormat("{0},{1}", idsucursal, System.Environment.NewLine);
            cadenasql.AppendFormat("{0},{1}", idterminal, System.Environment.NewLine);
            cadenasql.AppendFormat("{0},{1}", idimpuesto, System.Environment.NewLine);
            // `impuesto` is the only text column, so it is the only value wrapped in quotes.
            // `TextoSql` doubles any embedded apostrophe first, so a name like O'Neil becomes
            // 'O''Neil'.
            cadenasql.AppendFormat("'{0}',{1}", TextoSql(impuesto), System.Environment.NewLine);
            cadenasql.AppendFormat("{0},{1}", m2, System.Environment.NewLine);
            // Decimals are formatted by `AppendFormat` with the current culture, with no format
            // provider passed, so the decimal separator written depends on the thread culture at
            // run time.
            cadenasql.AppendFormat("{0},{1}", tipocambio, System.Environment.NewLine);
            cadenasql.AppendFormat("{0},{1}", baseValue, System.Environment.NewLine);
            cadenasql.AppendFormat("{0},{1}", retencion, System.Environment.NewLine);
            cadenasql.AppendFormat("{0},{1}", total, System.Environment.NewLine);
            cadenasql.AppendFormat("{0},{1}", basem1, System.Environment.NewLine);
            cadenasql.AppendFormat("{0},{1}", retencionm1, System.Environment.NewLine);
            cadenasql.AppendFormat("{0},{1}", totalm1, System.Environment.NewLine);
            cadenasql.AppendFormat("{0},{1}", basem2, System.Environment.NewLine);
            cadenasql.AppendFormat("{0},{1}", retencionm2, System.Environment.NewLine);
            cadenasql.AppendFormat("{0},{1}", totalm2, System.Environment.NewLine);
            cadenasql.AppendFormat("{0},{1}", idarticulo, System.Environment.NewLine);
            cadenasql.AppendFormat("{0},{1}", idmarca, System.Environment.NewLine);
            cadenasql.AppendFormat("{0},{1}", idcla1, System.Environment.NewLine);
            // Final value: no trailing comma, then the closing parenthesis and semicolon on their
            // own line.
            cadenasql.AppendFormat("{0}{1}", idcla2, System.Environment.NewLine);
            cadenasql.AppendLine(");");
            return cadenasql.ToString();
        }

        /// <summary>
        /// Returns, without running it, a DELETE that removes every retention row of one return,
        /// matched on return id, branch and terminal. It is meant to be batched, for example before
        /// the inserts above to replace a return's retentions.
        /// </summary>
        public string BorrarTicketDevRetsSingle(int iddev, int idsucursal, int idterminal)
        {
            StringBuilder cadenasql = new StringBuilder();
            cadenasql.AppendLine("DELETE FROM tickets3devretenciones ");
            // All three conditions are joined with AND, so a return with the same id on a
            // different branch or terminal is left untouched.
            cadenasql.AppendFormat("WHERE ticr_id = {0} ", iddev);
            cadenasql.AppendFormat("AND ticr_idsucursal = {0} ", idsucursal);
            cadenasql.AppendFormat("AND ticr_idterminal = {0};", idterminal).AppendLine();
            return cadenasql.ToString();
        }

        /// <summary>
        /// Runs a SELECT * for the retention rows of one return on the connection named by `conex`
        /// and returns the table from `ClassC.LeerDataTable`. The returned columns keep the `ticr_`
        /// names, which is the shape the first `InsertTicketDevRetenciones` overload reads, so a
        /// table read here can be passed back to rebuild the inserts for another connection.
        /// </summary>
        public DataTable LeerTicketDevRetenciones(int iddev, int idsucursal, int idterminal, string conex)
        {
            StringBuilder cadenasql = new StringBuilder();
            cadenasql.AppendLine("SELECT * ");
            cadenasql.AppendLine("FROM tickets3devretenciones ");
            cadenasql.AppendFormat("WHERE ticr_id = {0} ", iddev);
            cadenasql.AppendFormat("AND ticr_idsucursal = {0} ", idsucursal);
            cadenasql.AppendFormat("AND ticr_idterminal = {0};", idterminal).AppendLine();
            return ClassC.LeerDataTable(cadenasql.ToString(), conex);
        }
        #endregion

        #region Tickets3devformasdepago

        /// <summary>
        /// Composes one INSERT into `tickets3devformasdepago` per row. The return id, branch and
        /// terminal all come from each row's `ticf_` columns, so the table can mix several returns.
        /// Unlike the retention overloads there is no row check: a null table throws when `.Rows`
        /// is read, and an empty table yields an empty string.
        /// </summary>
        public string InsertTicketDevFormas(DataTable dtformas)
        {
            StringBuilder cadenasql = new StringBuilder();
            foreach(DataRow row in dtformas.Rows)
            {
                // `ticf_id` is copied as is, so the insert keeps the return id stored in the row,
                // unlike the next overload.
                int ticf_id = Convert.ToInt32(row["ticf_id"]);
                int ticf_idsucursal = Convert.ToInt32(row["ticf_idsucursal"]);
                int ticf_idterminal = Convert.ToInt32(row["ticf_idterminal"]);
                int ticf_idformapago = Convert.ToInt32(row["ticf_idformapago"]);
                // Amounts and exchange rate are parsed with the `mexico` format provider, whereas
                // the integer columns use the default conversion. String-typed cells are therefore
                // read with that provider's decimal rules.
                decimal ticf_cantidad = Convert.ToDecimal(row["ticf_cantidad"], mexico);
                decimal ticf_cantidadm1 = Convert.ToDecimal(row["ticf_cantidadm1"], mexico);
                int ticf_idmoneda = Convert.ToInt32(row["ticf_idmoneda"]);
                decimal ticf_tipocambio = Convert.ToDecimal(row["ticf_tipocambio"], mexico);
                cadenasql.Append(
                    InsertTicketDevFormasBase(
                        iddev: ticf_id,
                        idsucursal: ticf_idsucursal,
                        idterminal: ticf_idterminal,
                        idformapago: ticf_idformapago,
                        cantidad: ticf_cantidad,
                        cantidadm1: ticf_cantidadm1,
                        idmoneda: ticf_idmoneda,
                        tipocambio: ticf_tipocambio
                    )
                );
            }
            return cadenasql.ToString();
        }

        /// <summary>
        /// Same as the overload above, except the return id is taken from `iddev` and any `ticf_id`
        /// in the rows is ignored. This lets rows read for one return be inserted under a different
        /// return id.
        /// </summary>
        public string InsertTicketDevFormas(int iddev, DataTable dtformas)
        {
            StringBuilder cadenasql = new StringBuilder();
            foreach (DataRow row in dtformas.Rows)
            {
                int ticf_idsucursal = Convert.ToInt32(row["ticf_idsucursal"]);
                int ticf_idterminal = Convert.ToInt32(row["ticf_idterminal"]);
                int ticf_idformapago = Convert.ToInt32(row["ticf_idformapago"]);
                decimal ticf_cantidad = Convert.ToDecimal(row["ticf_cantidad"], mexico);
                decimal ticf_cantidadm1 = Convert.ToDecimal(row["ticf_cantidadm1"], mexico);
                int ticf_idmoneda = Convert.ToInt32(row["ticf_idmoneda"]);
                decimal ticf_tipocambio = Convert.ToDecimal(row["ticf_tipocambio"], mexico);
                // `iddev` from the parameter replaces the row's id on every statement.
                cadenasql.Append(
                    InsertTicketDevFormasBase(
                        iddev: iddev,
                        idsucursal: ticf_idsucursal,
                        idterminal: ticf_idterminal,
                        idformapago: ticf_idformapago,
                        cantidad: ticf_cantidad,
                        cantidadm1: ticf_cantidadm1,
                        idmoneda: ticf_idmoneda,
                        tipocambio: ticf_tipocambio
                    )
                );
            }
            return cadenasql.ToString();
        }

        /// <summary>
        /// Returns one INSERT for a payment-method row of a return. As with the retention builder,
        /// the column list and the value list must stay in the same order and length.
        /// </summary>
        public string InsertTicketDevFormasBase(
            int iddev,
            int idsucursal,
            int idterminal,
            int idformapago,
            decimal cantidad,
            decimal cantidadm1,
            int idmoneda,
            decimal tipocambio)
        {
            StringBuilder cadenasql = new StringBuilder();
            cadenasql.AppendLine("INSERT tickets3devformasdepago (");
            cadenasql.AppendLine("ticf_id,");
            cadenasql.AppendLine("ticf_idsucursal,");
            cadenasql.AppendLine("ticf_idterminal,");
            cadenasql.AppendLine("ticf_idformapago,");
            cadenasql.AppendLine("ticf_cantidad,");
            cadenasql.AppendLine("ticf_cantidadm1,");
            cadenasql.AppendLine("ticf_idmoneda,");
            cadenasql.AppendLine("ticf_tipocambio");
            cadenasql.AppendLine(") VALUES (");
            cadenasql.AppendFormat("{0},{1}", iddev, System.Environment.NewLine);
            cadenasql.AppendFormat("{0},{1}", idsucursal, System.Environment.NewLine);
            cadenasql.AppendFormat("{0},{1}", idterminal, System.Environment.NewLine);
            cadenasql.AppendFormat("{0},{1}", idformapago, System.Environment.NewLine);
            // `cantidad`, `cantidadm1` and `tipocambio` are written with the current culture's
            // formatting, since no provider is passed to `AppendFormat`.
            cadenasql.AppendFormat("{0},{1}", cantidad, System.Environment.NewLine);
            cadenasql.AppendFormat("{0},{1}", cantidadm1, System.Environment.NewLine);
            cadenasql.AppendFormat("{0},{1}", idmoneda, System.Environment.NewLine);
            // Last value without a trailing comma, so the parenthesis can close the list.
            cadenasql.AppendFormat("{0}{1}", tipocambio, System.Environment.NewLine);
            cadenasql.AppendLine(");");
            return cadenasql.ToString();
        }

        /// <summary>
        /// Returns, without running it, a DELETE for all payment-method rows of one return, keyed
        /// by return id, branch and terminal.
        /// </summary>
        public string BorrarTicketDevFormasSingle(int iddev, int idsucursal, int idterminal)
        {
            StringBuilder cadenasql = new StringBuilder();
            cadenasql.AppendLine("DELETE FROM tickets3devformasdepago ");
            cadenasql.AppendFormat("WHERE ticf_id = {0} ", iddev);
            cadenasql.AppendFormat("AND ticf_idsucursal = {0} ", idsucursal);
            cadenasql.AppendFormat("AND ticf_idterminal = {0};", idterminal).AppendLine();
            return cadenasql.ToString();
        }

        /// <summary>
        /// Reads one return's payment-method rows on the connection `conex` and joins the
        /// payment-method and currency catalogs to add `cat_descripcioninterna` and
        /// `mon_descripcion`. INNER JOIN means a row whose method or currency id is not found in
        /// the catalog is left out of the result.
        /// </summary>
        public DataTable LeerTicketDevFormas(int iddev, int idsucursal, int idterminal, string conex)
        {
            StringBuilder cadenasql = new StringBuilder();
            cadenasql.AppendLine("SELECT ");
            cadenasql.AppendLine("ticf_id, ");
            cadenasql.AppendLine("ticf_idsucursal, ");
            cadenasql.AppendLine("ticf_idterminal, ");
            cadenasql.AppendLine("ticf_idformapago, ");
            cadenasql.AppendLine("ticf_cantidad, ");
            cadenasql.AppendLine("ticf_cantidadm1, ");
            cadenasql.AppendLine("ticf_idmoneda, ");
            cadenasql.AppendLine("ticf_tipocambio, ");
            cadenasql.AppendLine("cat_descripcioninterna, ");
            cadenasql.AppendLine("mon_descripcion ");
            cadenasql.AppendLine("FROM tickets3devformasdepago ");
            // The connection name chooses which catalog tables are joined. The local database uses
            // the `zz`-prefixed copies, while the cloud names use the plain tables. For any other
            // value of `conex` no JOIN is appended.
            switch (conex)
            {
                case "clocal":
                    cadenasql.AppendLine("INNER JOIN zzcat33formadepago ");
                    cadenasql.AppendLine("ON ticf_idformapago = cat_id ");
                    cadenasql.AppendLine("INNER JOIN zzmonedas ");
                    cadenasql.AppendLine("ON ticf_idmoneda = mon_id ");
                    break;
                // `cnube` and `cnubemy` fall through to the same branch, so both use
                // `cat33formadepago` and `monedas`.
                case "cnube":
                case "cnubemy":
                    cadenasql.AppendLine("INNER JOIN cat33formadepago ");
                    cadenasql.AppendLine("ON ticf_idformapago = cat_id ");
                    cadenasql.AppendLine("INNER JOIN monedas ");
                    cadenasql.AppendLine("ON ticf_idmoneda = mon_id ");
                    break;
            }
            // The WHERE clause is added after the joins, whichever branch ran.
            cadenasql.AppendFormat("WHERE ticf_id = {0} {1}", iddev, System.Environment.NewLine);
            cadenasql.AppendFormat("AND ticf_idsucursal = {0} {1}", idsucursal, System.Environment.NewLine);
            cadenasql.AppendFormat("AND ticf_idterminal = {0};{1}", idterminal, System.Environment.NewLine);
            return ClassC.LeerDataTable(cadenasql.ToString(), conex);
        }
        #endregion

        #region Tickets pendientes
        /// <summary>
        /// Returns, without running it, the INSERT for a pending ticket in the local
        /// `ticketspendientes` table. The header row carries the terminal's name, the customer,
        /// user, seller and currency names, the total and the comments. It also carries both status
        /// flags, `cobrado` and `enviado`, taken as given. The id is chosen by the caller, for
        /// example from `SiguienteReciboPendienteLoc`.
        /// </summary>
        public string InsertTicketPendienteLoc(int idrecibo, int idterminal, string terminal, string NombreTicket, DateTime fecha, DateTime fechaorigo, int IdCliente, string NombreCliente, int IdDireccion,
                                                int IdUsuario, string NombreUsuario, int IdVendedor, string NombreVendedor, int IdMoneda, string Moneda, decimal Total, string Comentarios, int cobrado, int enviado)
        {
            StringBuilder cadenasql = new StringBuilder();
            cadenasql.AppendLine("INSERT ticketspendientes (");
            cadenasql.AppendLine("ticp_id, ");
            cadenasql.AppendLine("ticp_idterminal, ");
            cadenasql.AppendLine("ticp_terminal, ");
            cadenasql.AppendLine("ticp_nombreticket, ");
            cadenasql.AppendLine("ticp_fecha, ");
            cadenasql.AppendLine("ticp_fechaorigo, ");
            cadenasql.AppendLine("ticp_idcliente, ");
            cadenasql.AppendLine("ticp_nombrecliente, ");
            cadenasql.AppendLine("ticp_iddireccion, ");
            cadenasql.AppendLine("ticp_idusuario, ");
            cadenasql.AppendLine("ticp_nombreusuario, ");
            cadenasql.AppendLine("ticp_idvendedor, ");
            cadenasql.AppendLine("ticp_nombrevendedor, ");
            cadenasql.AppendLine("ticp_idmoneda, ");
            cadenasql.AppendLine("ticp_moneda, ");
            cadenasql.AppendLine("ticp_total, ");
            cadenasql.AppendLine("ticp_comentarios, ");
            cadenasql.AppendLine("ticp_cobrado, ");
            cadenasql.AppendLine("ticp_enviado");
            cadenasql.AppendLine(") VALUES (");
            // `idrecibo` fills `ticp_id`. With `ticp_idterminal` it is the key that every update,
            // read and delete in this region matches on.
            cadenasql.AppendFormat("{0},", idrecibo).AppendLine();
            cadenasql.AppendFormat("{0},", idterminal).AppendLine();
            cadenasql.AppendFormat("'{0}',", TextoSql(terminal)).AppendLine();
            cadenasql.AppendFormat("'{0}',", TextoSql(NombreTicket)).AppendLine();
            // Both dates are written as 'yyyy-MM-dd HH:mm:ss' using the 24-hour clock, with no
            // time-zone part, so the stored value is the local time of the `DateTime` passed in.
            cadenasql.AppendFormat("'{0}',", fecha.ToString("yyyy-MM-dd HH:mm:ss")).AppendLine();
            cadenasql.AppendFormat("'{0}',", fechaorigo.ToString("yyyy-MM-dd HH:mm:ss")).AppendLine();
            cadenasql.AppendFormat("{0},", IdCliente).AppendLine();
            cadenasql.AppendFormat("'{0}',", TextoSql(NombreCliente)).AppendLine();
            cadenasql.AppendFormat("{0},", IdDireccion).AppendLine();
            cadenasql.AppendFormat("{0},", IdUsuario).AppendLine();
            cadenasql.AppendFormat("'{0}',", TextoSql(NombreUsuario)).AppendLine();
            cadenasql.AppendFormat("{0},", IdVendedor).AppendLine();
            cadenasql.AppendFormat("'{0}',", TextoSql(NombreVendedor)).AppendLine();
            cadenasql.AppendFormat("{0},", IdMoneda).AppendLine();
            cadenasql.AppendFormat("'{0}',", TextoSql(Moneda)).AppendLine();
            cadenasql.AppendFormat("{0},", Total).AppendLine();
            cadenasql.AppendFormat("'{0}',", TextoSql(Comentarios)).AppendLine();
            // `cobrado` and `enviado` are written as plain integers. The update methods below only
            // ever set `ticp_cobrado` to 1 and set `ticp_enviado` to 0 or to the caller's value.
            cadenasql.AppendFormat("{0},", cobrado).AppendLine();
            // Last value: no comma before the closing parenthesis.
            cadenasql.AppendFormat("{0}", enviado).AppendLine();
            cadenasql.AppendFormat(");").AppendLine();
            return cadenasql.ToString();
        }

        
        /// <summary>
        /// Turns the first row of a pending ticket read from one database (for example by
        /// `LeerTicketPendiente`) into the INSERT for the server copy. Only `Rows[0]` is used: an
        /// empty table throws `IndexOutOfRangeException`, and any further rows are ignored.
        /// </summary>
        public string InsertTicketPendienteServer(DataTable dtRecibo)
        {
            // Every value is read from the `ticp_` columns by name, so the table must have the
            // `ticketspendientes` shape.
            int idrecibo = Convert.ToInt32(dtRecibo.Rows[0]["ticp_id"]);
            int idterminal = Convert.ToInt32(dtRecibo.Rows[0]["ticp_idterminal"]);
            string terminal = dtRecibo.Rows[0]["ticp_terminal"].ToString();
            string NombreTicket = dtRecibo.Rows[0]["ticp_nombreticket"].ToString();
            DateTime fecha = Convert.ToDateTime(dtRecibo.Rows[0]["ticp_fecha"]);
            DateTime fechaorigo = Convert.ToDateTime(dtRecibo.Rows[0]["ticp_fechaorigo"]);
            int IdCliente = Convert.ToInt32(dtRecibo.Rows[0]["ticp_idcliente"]);
            // Customer, user, seller and comment text pass through `ClassAb.TextoPermitidoStr`
            // before insertion. Terminal name, ticket name and currency are copied unchanged. All
            // of them are still quoted through `TextoSql` in the builder.
            string NombreCliente = ClassAb.TextoPermitidoStr(dtRecibo.Rows[0]["ticp_nombrecliente"].ToString());
            int IdDireccion = Convert.ToInt32(dtRecibo.Rows[0]["ticp_iddireccion"]);
            int IdUsuario = Convert.ToInt32(dtRecibo.Rows[0]["ticp_idusuario"]);
            string NombreUsuario = ClassAb.TextoPermitidoStr(dtRecibo.Rows[0]["ticp_nombreusuario"].ToString());
            int IdVendedor = Convert.ToInt32(dtRecibo.Rows[0]["ticp_idvendedor"]);
            string NombreVendedor = ClassAb.TextoPermitidoStr(dtRecibo.Rows[0]["ticp_nombrevendedor"].ToString());
            int IdMoneda = Convert.ToInt32(dtRecibo.Rows[0]["ticp_idmoneda"]);
            string Moneda = dtRecibo.Rows[0]["ticp_moneda"].ToString();
            decimal Total = Convert.ToDecimal(dtRecibo.Rows[0]["ticp_total"]);
            string Comentarios = ClassAb.TextoPermitidoStr(dtRecibo.Rows[0]["ticp_comentarios"].ToString());
            // The stored `ticp_cobrado` is not copied: the server row always starts with 0,
            // whatever the source row held.
            int cobrado = 0;

            StringBuilder cadenasql = new StringBuilder();

            // `AppendLine` adds a newline after the statement, so the result ends with one blank
            // line more than the builder's own output.
            cadenasql.AppendLine(
                InsertTicketPendienteServerBase(
                    idrecibo,
                    idterminal,
                    terminal,
                    NombreTicket,
                    fecha,
                    fechaorigo,
                    IdCliente,
                    NombreCliente,
                    IdDireccion,
                    IdUsuario,
                    NombreUsuario,
                    IdVendedor,
                    NombreVendedor,
                    IdMoneda,
                    Moneda,
                    Total,
                    Comentarios,
                    cobrado
                )
            );
            return cadenasql.ToString();
        }


        /// <summary>
        /// Builds the server-side INSERT for a pending ticket and does not run it. It matches
        /// `InsertTicketPendienteLoc` except that the `ticp_enviado` column is absent, so its value
        /// on the server is whatever the table itself assigns.
        /// </summary>
        public string InsertTicketPendienteServerBase(int idrecibo, int idterminal, string terminal, string nombreticket, DateTime fecha, DateTime fechaorigo,
                                                int idcliente, string cliente, int iddireccion, int idusuario, string usuario, int idvendedor, string vendedor, int idmoneda,
                                                    string moneda, decimal total, string comentarios, int cobrado)
        {
            StringBuilder cadenasql = new StringBuilder();
            cadenasql.AppendLine("INSERT ticketspendientes (");
            cadenasql.AppendLine("ticp_id, ");
            cadenasql.AppendLine("ticp_idterminal, ");
            cadenasql.AppendLine("ticp_terminal, ");
            cadenasql.AppendLine("ticp_nombreticket, ");
            cadenasql.AppendLine("ticp_fecha, ");
            cadenasql.AppendLine("ticp_fechaorigo, ");
            cadenasql.AppendLine("ticp_idcliente, ");
            cadenasql.AppendLine("ticp_nombrecliente, ");
            cadenasql.AppendLine("ticp_iddireccion, ");
            cadenasql.AppendLine("ticp_idusuario, ");
            cadenasql.AppendLine("ticp_nombreusuario, ");
            cadenasql.AppendLine("ticp_idvendedor, ");
            cadenasql.AppendLine("ticp_nombrevendedor, ");
            cadenasql.AppendLine("ticp_idmoneda, ");
            cadenasql.AppendLine("ticp_moneda, ");
            cadenasql.AppendLine("ticp_total, ");
            cadenasql.AppendLine("ticp_comentarios, ");
            // The column list ends at `ticp_cobrado`. The value list below ends with `cobrado` as
            // well, and the two must stay paired.
            cadenasql.AppendLine("ticp_cobrado");
            cadenasql.AppendLine(") VALUES (");
            cadenasql.AppendFormat("{0},", idrecibo).AppendLine();
            cadenasql.AppendFormat("{0},", idterminal).AppendLine();
            cadenasql.AppendFormat("'{0}',", TextoSql(terminal)).AppendLine();
            cadenasql.AppendFormat("'{0}',", TextoSql(nombreticket)).AppendLine();
            cadenasql.AppendFormat("'{0}',", fecha.ToString("yyyy-MM-dd HH:mm:ss")).AppendLine();
            cadenasql.AppendFormat("'{0}',", fechaorigo.ToString("yyyy-MM-dd HH:mm:ss")).AppendLine();
            cadenasql.AppendFormat("{0},", idcliente).AppendLine();
            cadenasql.AppendFormat("'{0}',", TextoSql(cliente)).AppendLine();
            cadenasql.AppendFormat("{0},", iddireccion).AppendLine();
            cadenasql.AppendFormat("{0},", idusuario).AppendLine();
            cadenasql.AppendFormat("'{0}',", TextoSql(usuario)).AppendLine();
            cadenasql.AppendFormat("{0},", idvendedor).AppendLine();
            cadenasql.AppendFormat("'{0}',", TextoSql(vendedor)).AppendLine();
            cadenasql.AppendFormat("{0},", idmoneda).AppendLine();
            cadenasql.AppendFormat("'{0}',", TextoSql(moneda)).AppendLine();
            cadenasql.AppendFormat("{0},", total).AppendLine();
            cadenasql.AppendFormat("'{0}',", TextoSql(comentarios)).AppendLine();
            cadenasql.AppendFormat("{0}", cobrado).AppendLine();
            cadenasql.AppendFormat(");").AppendLine();
            return cadenasql.ToString();
        }

        /// <summary>
        /// Renames a pending ticket and sets its date, then runs the UPDATE at once on connection
        /// `c` and returns the `bool` from `ClassC.EjecutarNonQuery`. The match is on ticket id and
        /// terminal, so a ticket with the same id on another terminal is not changed.
        /// </summary>
        public bool UpdateTicketPendienteReferencia(int idticket, int idterminal, string referencia, DateTime fecha, string c)
        {
            StringBuilder cadenasql = new StringBuilder();
            cadenasql.AppendLine("UPDATE ticketspendientes SET ");
            cadenasql.AppendFormat("ticp_nombreticket = '{0}', ", TextoSql(referencia)).AppendLine();
            cadenasql.AppendFormat("ticp_fecha = '{0}' ", fecha.ToString("yyyy-MM-dd HH:mm:ss")).AppendLine();
            cadenasql.AppendFormat("WHERE ticp_id = {0} ", idticket).AppendLine();
            cadenasql.AppendFormat("AND ticp_idterminal = {0};", idterminal).AppendLine();
            return ClassC.EjecutarNonQuery(cadenasql.ToString(), c);
        }

        /// <summary>
        /// Same update as `UpdateTicketPendienteReferencia`, but for the local table. It also
        /// resets `ticp_enviado` to 0, so a renamed ticket is flagged as not sent even if it had
        /// been marked sent before.
        /// </summary>
        public bool UpdateTicketPendienteReferenciaLoc(
            int idticket,
            int idterminal,
            string referencia,
            DateTime fecha,
            string c)
        {
            StringBuilder cadenasql = new StringBuilder();
            cadenasql.AppendLine("UPDATE ticketspendientes SET ");
            // The flag is reset in the same statement as the change, so the edit and the "not
            // sent" mark are applied together.
            cadenasql.AppendLine("ticp_enviado = 0, ");
            cadenasql.AppendFormat("ticp_nombreticket = '{0}', ", TextoSql(referencia)).AppendLine();
            cadenasql.AppendFormat("ticp_fecha = '{0}' ", fecha.ToString("yyyy-MM-dd HH:mm:ss")).AppendLine();
            cadenasql.AppendFormat("WHERE ticp_id = {0} ", idticket).AppendLine();
            cadenasql.AppendFormat("AND ticp_idterminal = {0};", idterminal).AppendLine();
            return ClassC.EjecutarNonQuery(cadenasql.ToString(), c);
        }

        /// <summary>
        /// Replaces the comments and the date of one pending ticket on connection `c` and runs it
        /// immediately. The comment text is quoted through `TextoSql`, so apostrophes are doubled.
        /// </summary>
        public bool UpdateTicketPendienteComentarios(int idticket, int idterminal, string comentarios, DateTime fecha, string c)
        {
            StringBuilder cadenasql = new StringBuilder();
            cadenasql.AppendLine("UPDATE ticketspendientes SET ");
            cadenasql.AppendFormat("ticp_comentarios = '{0}', ", TextoSql(comentarios)).AppendLine();
            cadenasql.AppendFormat("ticp_fecha = '{0}' ", fecha.ToString("yyyy-MM-dd HH:mm:ss")).AppendLine();
            cadenasql.AppendFormat("WHERE ticp_id = {0} ", idticket).AppendLine();
            cadenasql.AppendFormat("AND ticp_idterminal = {0};", idterminal).AppendLine();
            return ClassC.EjecutarNonQuery(cadenasql.ToString(), c);
        }

        /// <summary>
        /// Local variant of the comments update. Like `UpdateTicketPendienteReferenciaLoc`, it also
        /// writes `ticp_enviado = 0`, so the changed ticket is flagged as not sent.
        /// </summary>
        public bool UpdateTicketPendienteComentariosLoc(int idticket, int idterminal, string comentarios, DateTime fecha, string c)
        {
            StringBuilder cadenasql = new StringBuilder();
            cadenasql.AppendLine("UPDATE ticketspendientes SET ");
            cadenasql.AppendLine("ticp_enviado = 0, ");
            cadenasql.AppendFormat("ticp_comentarios = '{0}', ", TextoSql(comentarios)).AppendLine();
            cadenasql.AppendFormat("ticp_fecha = '{0}' ", fecha.ToString("yyyy-MM-dd HH:mm:ss")).AppendLine();
            cadenasql.AppendFormat("WHERE ticp_id = {0} ", idticket).AppendLine();
            cadenasql.AppendFormat("AND ticp_idterminal = {0};", idterminal).AppendLine();
            return ClassC.EjecutarNonQuery(cadenasql.ToString(), c);
        }

        /// <summary>
        /// Sets `ticp_enviado` to the given value and runs the statement at once. It is the only
        /// method here that can set the flag to something other than 0.
        /// </summary>
        public bool UpdateTicketPendienteEnviado(int idrecibo, int idterminal, int enviado, string c)
        {
            StringBuilder cadenasql = new StringBuilder();
            cadenasql.AppendLine("UPDATE ticketspendientes SET ");
            cadenasql.AppendFormat("ticp_enviado = {0} ", enviado).AppendLine();
            cadenasql.AppendFormat("WHERE ticp_id = {0} ", idrecibo).AppendLine();
            cadenasql.AppendFormat("AND ticp_idterminal = {0};", idterminal).AppendLine();
            return ClassC.EjecutarNonQuery(cadenasql.ToString(), c);
        }

        /// <summary>
        /// Returns, without running it, an UPDATE that marks one pending ticket as charged
        /// (`ticp_cobrado = 1`). It can be batched with other statements. After it runs, the ticket
        /// drops out of both `...NoCobrados` queries.
        /// </summary>
        public string UpdateTicketPendienteCobrado(int idrecibo, int idterminal)
        {
            StringBuilder cadenasql = new StringBuilder();
            cadenasql.AppendLine("UPDATE ticketspendientes SET ");
            cadenasql.AppendLine("ticp_cobrado = 1 ");
            cadenasql.AppendFormat("WHERE ticp_id = {0} ", idrecibo).AppendLine();
            cadenasql.AppendFormat("AND ticp_idterminal = {0};", idterminal).AppendLine();
            return cadenasql.ToString();
        }

        /// <summary>
        /// Returns one batch that deletes a pending ticket: the header from `ticketspendientes`
        /// first, followed by the statements from `BorrarDetTicPendiente` and
        /// `DeleteTicPenImpuesto` for the same id and terminal.
        /// </summary>
        public string BorrarRecibosPendientesAll(int idrecibo, int idterminal)
        {
            StringBuilder cadenasql = new StringBuilder();
            // Each part already ends in a newline, and `AppendLine` adds another, so the parts are
            // separated by a blank line. The order of the three calls is the order in which the
            // statements appear in the batch.
            cadenasql.AppendLine(BorrarTicketPendiente(idrecibo, idterminal));
            cadenasql.AppendLine(BorrarDetTicPendiente(idrecibo, idterminal));
            cadenasql.AppendLine(DeleteTicPenImpuesto(idrecibo, idterminal));
            return cadenasql.ToString();
        }

        /// <summary>
        /// Returns a DELETE for one pending ticket header, keyed by id and terminal, without
        /// running it.
        /// </summary>
        public string BorrarTicketPendiente(int idticket, int idterminal)
        {
            StringBuilder cadenasql = new StringBuilder();
            cadenasql.AppendLine("DELETE FROM ticketspendientes ");
            cadenasql.AppendFormat("WHERE ticp_id = {0} ", idticket).AppendLine();
            cadenasql.AppendFormat("AND ticp_idterminal = {0};", idterminal).AppendLine();
            return cadenasql.ToString();
        }

        /// <summary>
        /// Returns the next free pending-ticket id by running a query through
        /// `ClassC.LeerIntLocal`.
        /// </summary>
        public int SiguienteReciboPendienteLoc()
        {
            // Takes the highest existing `ticp_id` plus one across all terminals. With ids 3, 7
            // and 8 the result is 9. `ISNULL` turns the empty-table MAX of NULL into 0, so the
            // first id is 1. The query does not reserve the id, so two calls made before an insert
            // return the same number.
            string cadenasql = "SELECT ISNULL(MAX(ticp_id), 0) + 1 FROM ticketspendientes;";
            return ClassC.LeerIntLocal(cadenasql);
        }

        /// <summary>
        /// Reads one pending ticket by id and terminal on connection `c`. The resulting table has
        /// the shape that `InsertTicketPendienteServer` reads.
        /// </summary>
        public DataTable LeerTicketPendiente(int idrecibo, int idterminal, string c)
        {
            StringBuilder cadenasql = new StringBuilder();
            cadenasql.AppendLine("SELECT * ");
            cadenasql.AppendLine("FROM ticketspendientes ");
            cadenasql.AppendFormat("WHERE ticp_id = {0} ", idrecibo).AppendLine();
            cadenasql.AppendFormat("AND ticp_idterminal = {0};", idterminal).AppendLine();
            return ClassC.LeerDataTable(cadenasql.ToString(), c);
        }

        /// <summary>
        /// Searches pending tickets whose customer name or ticket name contains `texto`, newest
        /// date first. Both LIKE conditions sit inside parentheses, and an empty `texto` gives
        /// '%%', which matches every non-null value.
        /// </summary>
        public DataTable BuscarTicketsPendientesLoc(string texto, string c)
        {
            StringBuilder cadenasql = new StringBuilder();
            cadenasql.AppendLine("SELECT * ");
            cadenasql.AppendLine("FROM ticketspendientes ");
            // `TextoSql` doubles apostrophes, but `%` and `_` are passed unchanged, so they still
            // act as LIKE wildcards in the search text.
            cadenasql.AppendFormat("WHERE (ticp_nombrecliente LIKE '%{0}%' ", TextoSql(texto)).AppendLine();
            cadenasql.AppendFormat("OR ticp_nombreticket LIKE '%{0}%') ", TextoSql(texto)).AppendLine();
            cadenasql.AppendLine("ORDER BY ticp_fecha DESC;");
            return ClassC.LeerDataTable(cadenasql.ToString(), c);
        }

        /// <summary>
        /// Same search as `BuscarTicketsPendientesLoc`, limited to tickets not yet charged.
        /// </summary>
        public DataTable BuscarTicketsPendientesNoCobrados(string texto, string c)
        {
            StringBuilder cadenasql = new StringBuilder();
            cadenasql.AppendLine("SELECT * ");
            cadenasql.AppendLine("FROM ticketspendientes ");
            // The `ticp_cobrado = 0` condition comes first. The text conditions are in
            // parentheses, so the OR does not bypass it.
            cadenasql.AppendLine("WHERE ticp_cobrado = 0 ");
            cadenasql.AppendFormat("AND (ticp_nombrecliente LIKE '%{0}%' ", TextoSql(texto)).AppendLine();
            cadenasql.AppendFormat("OR ticp_nombreticket LIKE '%{0}%') ", TextoSql(texto)).AppendLine();
            cadenasql.AppendLine("ORDER BY ticp_fecha DESC;");
            return ClassC.LeerDataTable(cadenasql.ToString(), c);
        }

        /// <summary>
        /// Lists pending tickets from the current year only, newest first. `mes` picks one month:
        /// for example 3 adds `MONTH(ticp_fecha) = 3`. Zero or a negative value returns the whole
        /// year.
        /// </summary>
        public DataTable LeerTicketsPendientesLoc(int mes, string c)
        {
            StringBuilder cadenasql = new StringBuilder();
            cadenasql.AppendLine("SELECT * ");
            cadenasql.AppendLine("FROM ticketspendientes ");            
            // The year is taken from the machine clock when the query is built, so tickets from
            // earlier years are never returned by this method.
            cadenasql.AppendFormat("WHERE YEAR(ticp_fecha) = {0} ", DateTime.Now.Year).AppendLine();
            // Values above 12 are not rejected. They are written into the query as given.
            if(mes > 0)
            {
                cadenasql.AppendFormat("AND MONTH(ticp_fecha) = {0} ", mes).AppendLine();
            }            
            cadenasql.AppendLine("ORDER BY ticp_fecha DESC;");
            return ClassC.LeerDataTable(cadenasql.ToString(), c);
        }

        /// <summary>
        /// Same as `LeerTicketsPendientesLoc`, restricted to tickets whose `ticp_cobrado` is 0. The
        /// month rule is the same: `mes` of 0 or less means all months of the current year.
        /// </summary>
        public DataTable LeerTicketsPendientesNoCobrados(int mes, string c)
        {
            StringBuilder cadenasql = new StringBuilder();
            cadenasql.AppendLine("SELECT * ");
            cadenasql.AppendLine("FROM ticketspendientes ");
            cadenasql.AppendLine("WHERE ticp_cobrado = 0 ");
            cadenasql.AppendFormat("AND YEAR(ticp_fecha) = {0} ", DateTime.Now.Year).AppendLine();
            if (mes > 0)
            {
                cadenasql.AppendFormat("AND MONTH(ticp_fecha) = {0} ", mes).AppendLine();
            }
            cadenasql.AppendLine("ORDER BY ticp_fecha DESC;");
            return ClassC.LeerDataTable(cadenasql.ToString(), c);
        }

        /// <summary>
        /// Prepares text for use inside single quotes in these statements by doubling every
        /// apostrophe, so a ' inside the text does not end the SQL literal.
        /// </summary>
        private static string TextoSql(string texto)
        {
            // A null input is returned as null. When such a value is formatted by `AppendFormat`
            // it writes nothing, so the column receives ''.
            return texto == null ? texto : texto.Replace("'", "''");
        }

        #endregion
    }
}
