/*
 * Builds SQL scripts that copy sales tickets, cancellations and returns, each with its child
 * tables, from one database to another. It also runs parameterised commands on the local receipt,
 * pre-bill and invoice layout tables. Each record family has a Leer method that reads rows by
 * branch, terminal and id through ClassA.LeerData, a Borrar method that emits a DELETE, and Insert
 * methods that turn DataTable rows into INSERT text. InsertTicketMM, InsertTicketCancel and
 * InsertTicketDev combine these into one delete-then-insert script per batch, and the Update
 * methods emit the statements that mark records as sent. The script builders splice every value
 * straight into the SQL, so escaping and number formatting decide whether the script parses.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;

namespace PelbeLix
{
    /// <summary>
    /// Its only state is the helper instances and the es-MX culture. A method's output therefore
    /// depends only on its arguments, the rows it reads, and the culture the thread runs under.
    /// </summary>
    class claseTicketsLocal
    {
        /// <summary>
        /// Only InsertTicketDetImpuestosIdArt uses this helper. It looks up an article's taxes for
        /// a branch when a sale has no stored per-line tax links.
        /// </summary>
        private claseImpuestosLocal ClassImpueLoc = new claseImpuestosLocal();
        /// <summary>
        /// This helper runs the parameterised layout commands and the MAX lookups against the local
        /// database. The ticket script builders never call it and return text for the caller to run
        /// instead.
        /// </summary>
        private claseConexion ClassC = new claseConexion();
        /// <summary>
        /// Every Leer method reads through ClassA.LeerData with a connection name. The batch
        /// builders use ClassA.DatatableWhithRows to turn each child table into a presence flag.
        /// </summary>
        private claseAssorted ClassA = new claseAssorted();
        /// <summary>
        /// This culture parses received-payment amounts and the payment amounts of cancellations
        /// and returns. All other decimals in the class are parsed with the thread's current
        /// culture.
        /// </summary>
        private System.Globalization.CultureInfo mexico = System.Globalization.CultureInfo.CreateSpecificCulture("es-mx");

        /// <summary>
        /// Nothing is set up here beyond the field initialisers above.
        /// </summary>
        public claseTicketsLocal()
        { }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' SQL literal, and removes
        /// every backslash. For example, O'Brien\2 becomes O''Brien2. The input always comes from
        /// ToString(), so a DBNull column arrives here as an empty string rather than null.
        /// </summary>
        private static string EscaparTexto(string valor)
        {
            // The order of the two replacements does not change the result, because neither one
            // produces the other's character. A value with two quotes, such as a''b, comes out
            // with four.
            return valor.Replace("'", "''").Replace("\\", string.Empty);
        }

        /// <summary>
        /// Builds one SQL script that replaces each ticket in dtTickets, together with all of its
        /// child rows, in the destination database. The child rows are read from the connection
        /// named by claseTemporal.TipoConexion. If any ticket in the batch is incomplete, the whole
        /// script is discarded and an empty string is returned. An empty return therefore means
        /// either that there was nothing to send or that the batch was rejected.
        /// </summary>
        public string InsertTicketMM(DataTable dtTickets)
        {
            // One builder collects the statements for every ticket in dtTickets, so a successful
            // call yields a single script that covers the whole batch.
            StringBuilder sbd = new StringBuilder(); ;
            // Tickets are handled in the row order of dtTickets. An incomplete ticket stops the
            // loop, so rows after it are never read.
            foreach (DataRow dr in dtTickets.Rows)
            {
                // Convert.ToInt32 throws on DBNull. Every numeric column read in this block must
                // therefore hold a value, or the call throws instead of returning a script.
                int TidTicket = Convert.ToInt32(dr["tic_id"]);
                // The ticket id is read twice: as an int for the child reads and deletes, and as
                // the column's own text for the header insert, which writes it unquoted.
                string TidTicketS = dr["tic_id"].ToString();
                int TidSucursal = Convert.ToInt32(dr["tic_idsucursal"]);
                // Like the ticket id, the terminal is kept both as an int for keys and as text for
                // the header VALUES list.
                int TidTerminal = Convert.ToInt32(dr["tic_idterminal"]);
                string TidTerminalS = dr["tic_idterminal"].ToString();
                int TidTicket2 = Convert.ToInt32(dr["tic_id2"]);
                int TidTerminal2 = Convert.ToInt32(dr["tic_idterminal2"]);
                // tic_idnube and tic_idserver are read as int, and they widen implicitly to the
                // long parameters of InsertTicketBase.
                int TidNube = Convert.ToInt32(dr["tic_idnube"]);
                int TidServer = Convert.ToInt32(dr["tic_idserver"]);
                // Free-text columns are escaped here, once, before they reach InsertTicketBase.
                // That method only wraps them in quotes and does no escaping of its own.
                string TTipoTicket = EscaparTexto(dr["tic_tipoticket"].ToString());
                string TTipoCancelacion = EscaparTexto(dr["tic_tipocancelacion"].ToString());
                int TNumeroArticulos = Convert.ToInt32(dr["tic_numeroarticulos"]);
                string TFolioPinPad = EscaparTexto(dr["tic_foliopinpad"].ToString());
                int TIdCliente = Convert.ToInt32(dr["tic_idcliente"]);
                int TIdDireccion = Convert.ToInt32(dr["tic_iddireccion"]);
                int TIdRutaEntrega = Convert.ToInt32(dr["tic_idrutaentrega"]);
                int TIdUsuario = Convert.ToInt32(dr["tic_idusuario"]);
                int TIdVendedor = Convert.ToInt32(dr["tic_idvendedor"]);
                // Convert.ToDateTime also throws on DBNull. tic_fecha, tic_fechaventa and
                // tic_cuefechainicio must therefore be filled in every source row.
                DateTime TFecha = Convert.ToDateTime(dr["tic_fecha"]);
                DateTime TFechaVenta = Convert.ToDateTime(dr["tic_fechaventa"]);
                // Money columns stay as the text that ToString() gives under the current culture,
                // and InsertTicketBase later writes them inside quotes. For example, a decimal
                // 1234.50 becomes '1234.50' when the culture uses a period.
                string TSubtotal = dr["tic_subtotal"].ToString();
                string TDescuento = dr["tic_descuento"].ToString();
                string TIva = dr["tic_iva"].ToString();
                string TImpuestos = dr["tic_impuestos"].ToString();
                string TRetISR = dr["tic_retencionisr"].ToString();
                string TRetIVA = dr["tic_retencioniva"].ToString();
                string TRetIEPS = dr["tic_retencioniep"].ToString();
                string TTotal = dr["tic_total"].ToString();
                string TCambio = dr["tic_cambio"].ToString();
                string TSaldoAnterior = dr["tic_saldoanterior"].ToString();
                string TCargo = dr["tic_cargo"].ToString();
                // The currency id is numeric and goes unquoted. The exchange rate on the next line
                // stays as text and goes quoted.
                int TIdMoneda = Convert.ToInt32(dr["tic_idmoneda"]);
                string TTipoCambio = dr["tic_tipocambio"].ToString();
                int TFormaPagoWeb = Convert.ToInt32(dr["tic_idformapagoweb"]);
                int TMetodoPagoWeb = Convert.ToInt32(dr["tic_idmetodopagoweb"]);
                string TClaveWeb = EscaparTexto(dr["tic_claveweb"].ToString());
                string TCadenaCfdi = EscaparTexto(dr["tic_cadenacfdi"].ToString());
                string TComentarios = EscaparTexto(dr["tic_comentarios"].ToString());
                string TClienteNumero = EscaparTexto(dr["tic_clientenumero"].ToString());
                // tic_facturado and the cut ids are copied as they stand. Nothing here
                // recalculates them for the destination.
                int TFacturado = Convert.ToInt32(dr["tic_facturado"]);
                int TCorteX = Convert.ToInt32(dr["tic_idcortex"]);
                int TCorteZ = Convert.ToInt32(dr["tic_idcortez"]);
                int TFormaPago = Convert.ToInt32(dr["tic_idformapago"]);
                // The copy is always written with tic_enviado = 1, whatever the source row holds.
                // This keeps the destination from treating the row as pending again.
                int TEnviado = 1;
                // Unlike tic_enviado, which is forced to 1 above, tic_enviado2 keeps the value of
                // the source row.
                int TEnviado2 = Convert.ToInt32(dr["tic_enviado2"]);
                int TCuentaTemporal = Convert.ToInt32(dr["tic_cuentatemporal"]);
                int TCuenta = Convert.ToInt32(dr["tic_cuefolio"]);
                int TCuentaPersonas = Convert.ToInt32(dr["tic_cuepersonas"]);
                int TCuentaMesero = Convert.ToInt32(dr["tic_cueidmesero"]);
                string TCuentaReferencia = EscaparTexto(dr["tic_cuereferencia"].ToString());
                // This date goes through the same culture-independent formatting as the sale dates
                // when the header is written.
                DateTime TCuentaFechaInicio = Convert.ToDateTime(dr["tic_cuefechainicio"]);
                int TIdFormaPagoGlobal = Convert.ToInt32(dr["tic_idformapagoglobal"]);
                string TFormaPagoGlobal = EscaparTexto(dr["tic_formapagoglobal"].ToString());
                // The status is the last header value and is written without a trailing comma.
                int TStatus = Convert.ToInt32(dr["tic_status"]);

                // All children are keyed by branch, terminal and ticket id. The same three values
                // identify the ticket in every table below.
                DataTable dtTicketsDet = LeerTicketDet(TidSucursal, TidTerminal, TidTicket, claseTemporal.TipoConexion);
                // These are the per-line tax links. When this table comes back empty, the catalog
                // fallback further down supplies them instead of rejecting the ticket.
                DataTable dtTicketsDetIm = LeerTicketDetImpuestos(TidSucursal, TidTerminal, TidTicket, claseTemporal.TipoConexion);
                // Pedimentos are read for every ticket. They do not affect whether the ticket is
                // accepted, but they decide whether their delete statement is emitted.
                DataTable dtTicketsPed = LeerTicketDetPedimentos(TidSucursal, TidTerminal, TidTicket, claseTemporal.TipoConexion);
                // Payment methods are one of the three tables that must have rows for the ticket
                // to be accepted.
                DataTable dtTicketsFormas = LeerTicketFormas(TidSucursal, TidTerminal, TidTicket, claseTemporal.TipoConexion);
                // Received amounts are optional. Their rows, if any, are copied, and their table
                // is cleared either way.
                DataTable dtTicketFormasRecibida = LeerTicketFormasCantRecibida(TidSucursal, TidTerminal, TidTicket, claseTemporal.TipoConexion);
                // The transferred-tax rows are the third required table. Without them the whole
                // batch is rejected.
                DataTable dtTicketsIvaImp = LeerTicketIvasImp(TidSucursal, TidTerminal, TidTicket, claseTemporal.TipoConexion);
                // Withholdings get no presence flag. Their table is always cleared and then
                // refilled with whatever rows exist.
                DataTable dtTicketsRet = LeerTicketRetenciones(TidSucursal, TidTerminal, TidTicket, claseTemporal.TipoConexion);

                // DatatableWhithRows turns each child table into a flag. Three of these flags
                // decide acceptance, and two others choose between alternative statements further
                // down.
                bool detalleExists = ClassA.DatatableWhithRows(dtTicketsDet);
                bool detalleExistsIm = ClassA.DatatableWhithRows(dtTicketsDetIm);
                // This flag controls only whether the pedimentos DELETE is added. The pedimentos
                // insert handles an empty table by itself.
                bool detallesPedExist = ClassA.DatatableWhithRows(dtTicketsPed);
                bool totalesExists = ClassA.DatatableWhithRows(dtTicketsFormas);
                bool recibidaExists = ClassA.DatatableWhithRows(dtTicketFormasRecibida);
                bool trasladosExists = ClassA.DatatableWhithRows(dtTicketsIvaImp);

                // Pedimentos, received amounts and withholdings are optional. A ticket counts as
                // complete only when it has detail lines, payment methods and transferred-tax
                // rows.
                bool hastodoOk = detalleExists && totalesExists && trasladosExists;

                // Each table is deleted before it is inserted, so sending the same ticket again
                // replaces it instead of duplicating it. If the order were reversed, a re-send
                // would delete the rows that had just been written.
                if (hastodoOk)
                {
                    // The header is deleted first. Every child delete that follows uses the same
                    // branch, terminal and ticket key.
                    sbd.Append(BorrarTicketSingle(TidSucursal, TidTerminal, TidTicket));
                    sbd.Append(BorrarTicketDetSingle(TidSucursal, TidTerminal, TidTicket));
                    // The tax links are cleared unconditionally, because the branch below always
                    // writes them again, either from the stored rows or from the catalog.
                    sbd.Append(BorrarTicketDetImpuestos(TidSucursal, TidTerminal, TidTicket));
                    // The pedimentos delete is added only when the source has pedimentos.
                    // Otherwise the script leaves that table untouched.
                    if (detallesPedExist)
                    {
                        sbd.Append(BorrarTicketDetPedimentos(TidSucursal, TidTerminal, TidTicket));
                    }
                    // The payment-method rows are cleared before they are reinserted, so a re-send
                    // does not double the amounts.
                    sbd.Append(BorrarTicketFormasSingle(TidSucursal, TidTerminal, TidTicket));
                    // The received-amounts table is cleared even when the source has no such rows.
                    // A re-send therefore leaves no stale rows from an earlier copy.
                    sbd.Append(BorrarTicketFormasCantRecibida(TidSucursal, TidTerminal, TidTicket));
                    sbd.Append(BorrarTicketIvasImpSingle(TidSucursal, TidTerminal, TidTicket));
                    // Withholdings are cleared unconditionally for the same reason, even for a
                    // ticket that has none.
                    sbd.Append(BorrarTicketRetenciones(TidSucursal, TidTerminal, TidTicket));

                    // The header goes in after all the deletes. It carries TEnviado, so the
                    // destination copy is marked as already sent.
                    sbd.Append(InsertTicketBase(TidTicketS, TidSucursal, TidTerminalS, TidTicket2, TidTerminal2, TidNube, TidServer, TTipoTicket, TTipoCancelacion, TNumeroArticulos, TFolioPinPad, TIdCliente, TIdDireccion, TIdRutaEntrega, TIdUsuario, TIdVendedor, TFecha, TFechaVenta, TSubtotal, TDescuento, TIva, TImpuestos, TRetISR, TRetIVA, TRetIEPS, TTotal, TCambio, TSaldoAnterior, TCargo, TIdMoneda, TTipoCambio, TFormaPagoWeb, TMetodoPagoWeb, TClaveWeb, TCadenaCfdi, TComentarios, TClienteNumero, TFacturado, TCorteX, TCorteZ, TFormaPago, TEnviado, TEnviado2, TCuentaTemporal, TCuenta, TCuentaPersonas, TCuentaMesero, TCuentaReferencia, TCuentaFechaInicio, TIdFormaPagoGlobal, TFormaPagoGlobal, TStatus));
                    // Detail lines follow the header, one INSERT per row of the table read above.
                    sbd.Append(InsertTicketDet(dtTicketsDet));
                    // When the ticket has no per-line tax links, they are rebuilt from the
                    // article's current tax catalog for that branch. This way every detail line
                    // still ends up with its tax rows.
                    if (detalleExistsIm)
                    {
                        sbd.Append(InsertTicketDetImpuestos(dtTicketsDetIm));
                    }
                    else
                    {
                        // The detail table that was already read is reused here, so the catalog
                        // fallback does not read ticketsdetalle a second time.
                        sbd.Append(InsertTicketDetImpuestosIdArt(dtTicketsDet));
                    }
                    // InsertTicketDetPedimentos returns an empty string for an empty table. No
                    // statement is added when the source has no pedimentos.
                    sbd.Append(InsertTicketDetPedimentos(dtTicketsPed));
                    sbd.Append(InsertTicketFormas(dtTicketsFormas));
                    // An empty received-amounts table adds nothing, because the loop in
                    // InsertTicketFormasCantRecibida has no rows to visit.
                    sbd.Append(InsertTicketFormasCantRecibida(dtTicketFormasRecibida));
                    sbd.Append(InsertTicketIvasImp(dtTicketsIvaImp));
                    // Withholdings are inserted last. An empty table adds no text.
                    sbd.Append(InsertTicketRetenciones(dtTicketsRet));
                }
                else
                {
                    // One incomplete ticket empties everything built so far for the earlier
                    // tickets as well, and the loop stops. The caller therefore gets all of the
                    // batch or none of it, never part of it.
                    sbd.Clear();
                    // Leaving the loop here means the remaining rows of dtTickets are not read at
                    // all.
                    break;
                }
            }
            // For two complete tickets the script holds two blocks in dtTickets order. Each block
            // has seven deletes, or eight when pedimentos exist, then one header insert and the
            // child inserts.
            return sbd.ToString();
        }
        /// <summary>
        /// Emits one INSERT into tickets. The VALUES list must match the column list position by
        /// position, 52 entries in each, so a column added to one list must be added to the other
        /// at the same index.
        /// </summary>
        public string InsertTicketBase(string idticket, int idsucursal, string idterminal, int idticket2, int idterminal2, long idnube, long idserver, string tipoticket, string tipocancelacion, int numeroarticulos, string foliopinpad, int idcliente, int iddireccion, int idrutaentrega, int idusuario, int idvendedor, DateTime fecha, DateTime fechaventa, string subtotal, string descuento, string iva, string impuestos, string retisr, string retiva, string retieps, string total, string cambio, string saldoanterior, string cargo, int idmoneda, string tipocambio, int idformapagoweb, int idmetodopagoweb, string claveweb, string cadenacfdi, string comentarios, string clientenumero, int facturado, int idcortex, int idcortez, int idformapago, int enviado, int enviado2, int cuentatemporal, int cuefolio, int cuepersonas, int cueidmesero, string cuereferencia, DateTime cuefechainicio, int idformapagoglobal, string formapagoglobal, int statuss)
        {
            // The method builds one statement ending in ");" plus a line break, so headers from
            // several tickets can be joined into one script.
            StringBuilder sb = new StringBuilder();
            // INSERT without INTO is accepted by both SQL Server and MySQL, which lets the same
            // text serve either engine.
            sb.Append("INSERT tickets (");
            sb.Append("tic_id,");
            sb.Append("tic_idsucursal,");
            sb.Append("tic_idterminal,");
            sb.Append("tic_id2,");
            sb.Append("tic_idterminal2,");
            sb.Append("tic_idnube,");
            sb.Append("tic_idserver,");
            sb.Append("tic_tipoticket,");
            sb.Append("tic_tipocancelacion,");
            sb.Append("tic_numeroarticulos,");
            sb.Append("tic_foliopinpad,");
            sb.Append("tic_idcliente,");
            sb.Append("tic_iddireccion,");
            sb.Append("tic_idrutaentrega,");
            sb.Append("tic_idusuario,");
            sb.Append("tic_idvendedor,");
            sb.Append("tic_fecha,");
            sb.Append("tic_fechaventa,");
            sb.Append("tic_subtotal,");
            sb.Append("tic_descuento,");
            sb.Append("tic_iva,");
            sb.Append("tic_impuestos,");
            sb.Append("tic_retencionisr,");
            sb.Append("tic_retencioniva,");
            sb.Append("tic_retencioniep,");
            sb.Append("tic_total,");
            sb.Append("tic_cambio,");
            sb.Append("tic_saldoanterior,");
            sb.Append("tic_cargo,");
            sb.Append("tic_idmoneda,");
            sb.Append("tic_tipocambio,");
            sb.Append("tic_idformapagoweb,");
            sb.Append("tic_idmetodopagoweb,");
            sb.Append("tic_claveweb,");
            sb.Append("tic_cadenacfdi,");
            sb.Append("tic_comentarios,");
            sb.Append("tic_clientenumero,");
            sb.Append("tic_facturado,");
            sb.Append("tic_idcortex,");
            sb.Append("tic_idcortez,");
            sb.Append("tic_idformapago,");
            sb.Append("tic_enviado,");
            sb.Append("tic_enviado2,");
            sb.Append("tic_cuentatemporal,");
            sb.Append("tic_cuefolio,");
            sb.Append("tic_cuepersonas,");
            sb.Append("tic_cueidmesero,");
            sb.Append("tic_cuereferencia,");
            sb.Append("tic_cuefechainicio,");
            sb.Append("tic_idformapagoglobal,");
            sb.Append("tic_formapagoglobal,");
            sb.Append("tic_status");
            // The VALUES list starts here. Its first entry must correspond to tic_id, the first
            // column above.
            sb.Append(") VALUES (");
            // Ids and counters are written unquoted, and text, money and date values are written
            // inside quotes. Money arrives as strings taken straight from the source row's
            // ToString().
            sb.AppendFormat("{0},", idticket);
            // The int ids are formatted with {0}, which gives plain digits, with a sign only when
            // the value is negative.
            sb.AppendFormat("{0},", idsucursal);
            sb.AppendFormat("{0},", idterminal);
            sb.AppendFormat("{0},", idticket2);
            sb.AppendFormat("{0},", idterminal2);
            // The long ids go unquoted in the same way as the int ids.
            sb.AppendFormat("{0},", idnube);
            sb.AppendFormat("{0},", idserver);
            // Text goes inside single quotes here. Its quotes must already be doubled by the
            // caller, because nothing in this method escapes them.
            sb.AppendFormat("'{0}',", tipoticket);
            sb.AppendFormat("'{0}',", tipocancelacion);
            sb.AppendFormat("{0},", numeroarticulos);
            sb.AppendFormat("'{0}',", foliopinpad);
            sb.AppendFormat("{0},", idcliente);
            sb.AppendFormat("{0},", iddireccion);
            sb.AppendFormat("{0},", idrutaentrega);
            sb.AppendFormat("{0},", idusuario);
            sb.AppendFormat("{0},", idvendedor);
            // The date format is culture-independent and drops the milliseconds. For example,
            // 2023-05-01 13:04:09.750 is written as '2023-05-01 13:04:09'.
            sb.AppendFormat("'{0}',", fecha.ToString("yyyy-MM-dd HH:mm:ss"));
            // The sale date uses the same fixed pattern as the ticket date before it, so both
            // survive any culture the process runs under.
            sb.AppendFormat("'{0}',", fechaventa.ToString("yyyy-MM-dd HH:mm:ss"));
            // The money text is passed through unchanged inside quotes, so its decimal separator
            // is whatever ToString() produced in the source culture.
            sb.AppendFormat("'{0}',", subtotal);
            sb.AppendFormat("'{0}',", descuento);
            sb.AppendFormat("'{0}',", iva);
            sb.AppendFormat("'{0}',", impuestos);
            sb.AppendFormat("'{0}',", retisr);
            sb.AppendFormat("'{0}',", retiva);
            sb.AppendFormat("'{0}',", retieps);
            sb.AppendFormat("'{0}',", total);
            sb.AppendFormat("'{0}',", cambio);
            sb.AppendFormat("'{0}',", saldoanterior);
            sb.AppendFormat("'{0}',", cargo);
            // The currency id goes unquoted, between the quoted amounts before it and the quoted
            // exchange rate after it.
            sb.AppendFormat("{0},", idmoneda);
            // The exchange rate arrives as text and is quoted like the amounts.
            sb.AppendFormat("'{0}',", tipocambio);
            sb.AppendFormat("{0},", idformapagoweb);
            sb.AppendFormat("{0},", idmetodopagoweb);
            sb.AppendFormat("'{0}',", claveweb);
            sb.AppendFormat("'{0}',", cadenacfdi);
            sb.AppendFormat("'{0}',", comentarios);
            sb.AppendFormat("'{0}',", clientenumero);
            sb.AppendFormat("{0},", facturado);
            sb.AppendFormat("{0},", idcortex);
            sb.AppendFormat("{0},", idcortez);
            sb.AppendFormat("{0},", idformapago);
            // enviado sits at the position of tic_enviado. InsertTicketMM always passes 1 for it.
            sb.AppendFormat("{0},", enviado);
            sb.AppendFormat("{0},", enviado2);
            sb.AppendFormat("{0},", cuentatemporal);
            sb.AppendFormat("{0},", cuefolio);
            sb.AppendFormat("{0},", cuepersonas);
            sb.AppendFormat("{0},", cueidmesero);
            sb.AppendFormat("'{0}',", cuereferencia);
            // The account start date uses the same fixed pattern as the other two dates.
            sb.AppendFormat("'{0}',", cuefechainicio.ToString("yyyy-MM-dd HH:mm:ss"));
            sb.AppendFormat("{0},", idformapagoglobal);
            // The global payment method name is quoted text, escaped by the caller.
            sb.AppendFormat("'{0}',", formapagoglobal);
            // The last value has no trailing comma, because ");" follows directly.
            sb.AppendFormat("{0}", statuss);
            // The terminator and the line break let the next statement in the script start on a
            // fresh line.
            sb.AppendLine(");");
            // The returned text holds exactly one INSERT. The caller appends it to the batch
            // builder.
            return sb.ToString();
        }
        //***********************************
        public string UpdateTicketSingle(int idsucursal, int idterminal, int enviado, DataTable dtTickets)
        {
            // The list starts with 0 so that IN() is never empty when the table has no rows. For
            // example, rows 5 and 7 give IN(0,5,7), and an empty table gives IN(0).
            string ids = "0";
            // One UPDATE covers every ticket id in dtTickets. Branch and terminal come from the
            // arguments rather than the rows, so a row from any other branch or terminal is simply
            // not matched.
            foreach (DataRow dr in dtTickets.Rows)
            {
                // Convert.ToInt32 throws on a DBNull tic_id, which aborts building the statement.
                int IdTicket = Convert.ToInt32(dr["tic_id"]);
                // Each id is appended after a comma, so the leading 0 always keeps the list well
                // formed.
                ids = ids + "," + IdTicket.ToString();
            }

            // The placeholders {0} to {3} are filled by String.Format below in the order enviado,
            // branch, terminal, id list.
            string q = "UPDATE tickets SET ";
            q += "tic_enviado = {0} ";
            q += "WHERE tic_idsucursal = {1} ";
            q += " AND tic_idterminal = {2} ";
            // The id list is placed unquoted, so it must contain only digits and commas, which
            // holds because each entry came from an int.
            q += " AND tic_id IN({3}); " + Environment.NewLine;
            // For enviado 1, branch 3, terminal 2 and ids 5 and 7, the result sets tic_enviado = 1
            // WHERE tic_idsucursal = 3 AND tic_idterminal = 2 AND tic_id IN(0,5,7), followed by a
            // line break.
            return String.Format(q, enviado, idsucursal, idterminal, ids);
        }
        /// <summary>
        /// Removes the ticket header only. The child tables each have their own delete.
        /// </summary>
        public string BorrarTicketSingle(int IdSucursal, int IdTerminal, int IdTicket)
        {
            // The header delete is keyed by all three ids, so tickets with the same number at
            // another terminal or branch stay untouched.
            string BorrarT = "DELETE FROM tickets ";
            BorrarT += "WHERE tic_id = {0} ";
            BorrarT += "AND tic_idsucursal = {1} ";
            // The statement ends with ";" and a line break, so it joins the batch script like the
            // inserts do.
            BorrarT += "AND tic_idterminal = {2};" + Environment.NewLine;

            // The ticket id is formatted first, even though the method takes branch first. For
            // branch 3, terminal 2 and ticket 10 the WHERE clause reads tic_id = 10 AND
            // tic_idsucursal = 3 AND tic_idterminal = 2.
            return string.Format(BorrarT, IdTicket, IdSucursal, IdTerminal);
        }
        /// <summary>
        /// Reads the tickets not yet sent for one branch and terminal, in id order. When limite is
        /// set, it returns one page of them.
        /// </summary>
        public DataTable LeerTickets(int IdSucursal, int IdTerminal, bool limite, int inicio, int tamanio, string conexion)
        {
            // The query reads every column, so the row has all the tic_ fields that InsertTicketMM
            // reads by name.
            string q = "SELECT * ";
            q += "FROM tickets ";
            // Only rows with tic_enviado = 0 are read. Once the update above sets a ticket to 1,
            // it no longer appears here.
            q += "WHERE tic_enviado = 0 ";
            // Branch and terminal are ints, so concatenating them adds only digits and a sign to
            // the SQL.
            q += " AND tic_idsucursal = " + IdSucursal.ToString();
            q += " AND tic_idterminal = " + IdTerminal.ToString();
            // The ORDER BY is required both for stable paging and because SQL Server accepts
            // OFFSET/FETCH only after an ORDER BY.
            q += " ORDER BY tic_id ASC ";

            // The paging syntax depends on the engine behind the connection name. Any name not
            // listed here gets no paging at all.
            switch (conexion)
            {
                // Placing default first changes nothing, because C# matches switch cases by value,
                // not by position.
                default:
                    break;
                // clocal and cnube share one case body, so both get the OFFSET/FETCH form.
                case "clocal":
                case "cnube":
                    // When limite is false, no paging clause is added and every unsent ticket of
                    // that branch and terminal is returned.
                    if (limite)
                    {
                        // For SQL Server connections, inicio is the number of rows to skip and
                        // tamanio is the page size. For example, inicio 100 and tamanio 50 give
                        // rows 101 to 150.
                        q += " OFFSET " + inicio.ToString() + " ROWS ";
                        // FETCH NEXT must follow the OFFSET clause. The two are appended together,
                        // or neither is.
                        q += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
                    }
                    // Without this break the cnube path would fall into the MySQL case. C# forbids
                    // that fall-through in any case.
                    break;
                // cnubemy is the only name that gets the MySQL paging syntax.
                case "cnubemy":
                    // As with the SQL Server form, nothing is appended when limite is false.
                    if (limite)
                    {
                        // MySQL uses the LIMIT offset,count form. For example, inicio 100 and
                        // tamanio 50 give "LIMIT 100,50".
                        q += " LIMIT " + inicio.ToString() + "," + tamanio.ToString();
                    }
                    // The switch ends here, and the query is complete whichever case matched.
                    break;
            }

            // The same connection name that chose the paging syntax is passed to LeerData, so the
            // syntax and the engine match.
            return ClassA.LeerData(q, conexion);
        }
        //------------------------------------------
        public string InsertTicketDet(DataTable dtDetalle)
        {
            // The result stays empty when dtDetalle has no rows. InsertTicketMM only gets here
            // after confirming that the table has rows.
            string query = string.Empty;

            // Each detail row produces exactly one INSERT, in the table's row order.
            foreach (DataRow dr in dtDetalle.Rows)
            {
                // The keys come from the detail row itself, not from the header. A row carrying
                // another ticket's keys is written under those keys.
                int TidTicket = Convert.ToInt32(dr["det_idticket"]);
                int TidSucursal = Convert.ToInt32(dr["det_idsucursal"]);
                int TidTerminal = Convert.ToInt32(dr["det_idterminal"]);
                // Article and price-scale ids are ints and end up unquoted in the statement.
                int TidArticulo = Convert.ToInt32(dr["det_idarticulo"]);
                int TidEscalaPrecio = Convert.ToInt32(dr["det_idescalaprecio"]);
                // Quantities stay as source text and are written inside quotes, so the database
                // converts them.
                string TCantidad = dr["det_cantidad"].ToString();
                string TCantidad2 = dr["det_cantidad2"].ToString();
                // Unit names and codes are escaped here because InsertTicketDetBase only adds the
                // surrounding quotes.
                string TUnidadMedida = EscaparTexto(dr["det_unidaddemedida"].ToString());
                string TUnidadMedida2 = EscaparTexto(dr["det_unidaddemedida2"].ToString());
                string TClaveUnidadMedida = EscaparTexto(dr["det_claveunidaddemedida"].ToString());
                string TClaveProdServ = EscaparTexto(dr["det_claveprodser"].ToString());
                string TCodigo = EscaparTexto(dr["det_codigo"].ToString());
                string TCodigoAlterno = EscaparTexto(dr["det_codigoalterno"].ToString());
                // This performs the same quoting as EscaparTexto.
                string TDescripcion = dr["det_descripcion"].ToString().Replace("'", "''").Replace("\\", string.Empty);
                // The brand id is numeric. The brand name on the next line is escaped text.
                int Tidmarca = Convert.ToInt32(dr["det_idmarca"]);
                string TMarca = EscaparTexto(dr["det_marca"].ToString());
                // Cost, margin and discount percentage are kept as text and quoted, like the
                // amounts below.
                string Tcostom1 = dr["det_costom1"].ToString();
                string Tmargen = dr["det_margen"].ToString();
                string TDescuentoP = dr["det_descuentoporciento"].ToString();
                // det_m2 is an int flag here and goes unquoted. The ticket's tax tables carry
                // their own m2 value.
                int T_m2 = Convert.ToInt32(dr["det_m2"]);
                // tipocambio is parsed as a decimal and later written unquoted. Its text form must
                // therefore use a period as the decimal separator in the culture the process runs
                // under.
                decimal T_tipocambio = Convert.ToDecimal(dr["det_tipocambio"]);
                // From here the amounts come in three groups: base, M1 and M2. Each keeps the
                // source text and is quoted on output.
                string TCostoPlano = dr["det_precioplano"].ToString();
                string TImportePlano = dr["det_importeplano"].ToString();
                string TCosto = dr["det_costo"].ToString();
                string TPrecio = dr["det_precio"].ToString();
                string TPrecioUnitario = dr["det_preciounitario"].ToString();
                string TImporte = dr["det_importe"].ToString();
                string TImporteUnitario = dr["det_importeunitario"].ToString();
                string TDescuento = dr["det_descuento"].ToString();
                string TDescuentoUnitario = dr["det_descuentounitario"].ToString();
                string TDescuentoImporte = dr["det_descuentoimporte"].ToString();
                string TDescuentoImporteUnit = dr["det_descuentoimporteunitario"].ToString();
                // VAT, IEPS and the three withholding amounts of the line are copied as text, not
                // recomputed from the tax tables.
                string TIvas = dr["det_ivas"].ToString();
                string TIeps = dr["det_ieps"].ToString();
                string TRetISR = dr["det_retisr"].ToString();
                string TRetIVA = dr["det_retiva"].ToString();
                string TRetIEPS = dr["det_retiep"].ToString();
                // The M1 group mirrors the base amounts, using the same quoting.
                string TCostoPlanoM1 = dr["det_precioplanom1"].ToString();
                string TImportePlanoM1 = dr["det_importeplanom1"].ToString();
                string TCostoM1 = dr["det_preciom1"].ToString();
                string TPrecioUnitarioM1 = dr["det_preciounitariom1"].ToString();
                string TImporteM1 = dr["det_importem1"].ToString();
                string TImporteUnitarioM1 = dr["det_importeunitariom1"].ToString();
                string TDescuentoM1 = dr["det_descuentom1"].ToString();
                string TDescuentoUnitarioM1 = dr["det_descuentounitariom1"].ToString();
                string TDescuentoImporteM1 = dr["det_descuentoimportem1"].ToString();
                string TDescuentoImporteUnitM1 = dr["det_descuentoimporteunitariom1"].ToString();
                string TIvasM1 = dr["det_ivasm1"].ToString();
                string TIepsM1 = dr["det_iepsm1"].ToString();
                string TRetISRM1 = dr["det_retisrm1"].ToString();
                string TRetIVAM1 = dr["det_retivam1"].ToString();
                string TRetIEPSM1 = dr["det_retiepm1"].ToString();
                // The M2 group mirrors the base amounts again. Its parameter names do not always
                // match the column names they fill.
                string TCostoPlanoM2 = dr["det_precioplanom2"].ToString();
                string TImportePlanoM2 = dr["det_importeplanom2"].ToString();
                string TCostoM2 = dr["det_costom2"].ToString();
                string TPrecioUnitarioM2 = dr["det_preciom2"].ToString();
                string TPrecioM2 = dr["det_preciounitariom2"].ToString();
                string TImporteM2 = dr["det_importem2"].ToString();
                string TImporteUnitarioM2 = dr["det_importeunitariom2"].ToString();
                string TDescuentoM2 = dr["det_descuentom2"].ToString();
                string TDescuentoUnitarioM2 = dr["det_descuentounitariom2"].ToString();
                string TDescuentoImporteM2 = dr["det_descuentoimportem2"].ToString();
                string TDescuentoImporteUnitM2 = dr["det_descuentoimporteunitariom2"].ToString();
                string TIvasM2 = dr["det_ivasm2"].ToString(); ;
                string TIepsM2 = dr["det_iepsm2"].ToString();
                string TRetISRM2 = dr["det_retisrm2"].ToString();
                string TRetIVAM2 = dr["det_retivam2"].ToString();
                string TRetIEPSM2 = dr["det_retiepm2"].ToString();
                // det_idtemp carries the same value as ticdai_idtemp and ped_idtemp, which is how
                // tax links and pedimentos find their line.
                int Tidtemp = Convert.ToInt32(dr["det_idtemp"]);
                // Position and subposition are copied as they stand, so the line order in the
                // destination matches the source.
                int Tlinea = Convert.ToInt32(dr["det_posicion"]);
                int Tsublinea = Convert.ToInt32(dr["det_subposicion"]);
                // The variant and variant-article ids are ints written unquoted in the order the
                // base method lists them.
                int Tidvariante = Convert.ToInt32(dr["det_idvariante"]);
                int Tidvarianteconsin = Convert.ToInt32(dr["det_idvarianteconsin"]);
                int Tvaridarticulopater = Convert.ToInt32(dr["det_varidarticulopater"]);
                int Tvaridarticuloinv = Convert.ToInt32(dr["det_varidarticuloinv"]);
                int Tvaridarticuloimpuestos = Convert.ToInt32(dr["det_varidarticuloimpuestos"]);
                // These flags are ints and are copied without interpretation.
                int TCobrar = Convert.ToInt32(dr["det_cobrar"]);
                int TLotes = Convert.ToInt32(dr["det_lotes"]);
                int TRecetaMedica = Convert.ToInt32(dr["det_recetamedica"]);
                int TConCargo = Convert.ToInt32(dr["det_concargo"]);
                // Warehouse ids are ints. The quantities on the following lines are decimals
                // written unquoted.
                int TIdAlmacenVenta = Convert.ToInt32(dr["det_idalmacenventa"]);
                int TIdAlmacenEsp = Convert.ToInt32(dr["det_idalmacenespecial"]);
                // Convert.ToDecimal throws on DBNull, so det_cantidadventa and
                // det_cantidadespecial must hold values.
                decimal TCantidadVenta = Convert.ToDecimal(dr["det_cantidadventa"]);
                decimal TCantidadEsp = Convert.ToDecimal(dr["det_cantidadespecial"]);
                // Status is read from the source, unlike the header's tic_enviado, which is
                // forced.
                int TStatus = Convert.ToInt32(dr["det_status"]);
                // Passing false sends every row to ticketsdetalle. No call in this class asks
                // InsertTicketDetBase for ticketsdetallecp.
                bool TConPedimento = false;

                // The argument list follows the parameter order of InsertTicketDetBase position by
                // position. Swapping two strings here would put values in the wrong columns
                // without any error.
                string InsertDetalle = InsertTicketDetBase(TidTicket, TidSucursal, TidTerminal, TidArticulo, TidEscalaPrecio, TCantidad, TCantidad2, TUnidadMedida, TUnidadMedida2, TClaveUnidadMedida, TClaveProdServ, TCodigo, TCodigoAlterno, TDescripcion, Tidmarca, TMarca, Tcostom1, Tmargen, TDescuentoP, T_m2, T_tipocambio, TCostoPlano, TImportePlano, TCosto, TPrecio, TPrecioUnitario, TImporte, TImporteUnitario, TDescuento, TDescuentoUnitario, TDescuentoImporte, TDescuentoImporteUnit, TIvas, TIeps, TRetISR, TRetIVA, TRetIEPS, TCostoPlanoM1, TImportePlanoM1, TCostoM1, TPrecioUnitarioM1, TImporteM1, TImporteUnitarioM1, TDescuentoM1, TDescuentoUnitarioM1, TDescuentoImporteM1, TDescuentoImporteUnitM1, TIvasM1, TIepsM1, TRetISRM1, TRetIVAM1, TRetIEPSM1, TCostoPlanoM2, TImportePlanoM2, TCostoM2, TPrecioUnitarioM2, TPrecioM2, TImporteM2, TImporteUnitarioM2, TDescuentoM2, TDescuentoUnitarioM2, TDescuentoImporteM2, TDescuentoImporteUnitM2, TIvasM2, TIepsM2, TRetISRM2, TRetIVAM2, TRetIEPSM2, Tidtemp, Tlinea, Tsublinea, Tidvariante, Tidvarianteconsin, Tvaridarticulopater, Tvaridarticuloinv, Tvaridarticuloimpuestos, TCobrar, TLotes, TRecetaMedica, TConCargo, TIdAlmacenVenta, TIdAlmacenEsp, TCantidadVenta, TCantidadEsp, TStatus, TConPedimento);

                // Statements are joined by concatenation. Each one already ends with a line break.
                query = query + InsertDetalle;
            }
            // The returned text holds one INSERT per detail row, or nothing for an empty table.
            return query;
        }
        /// <summary>
        /// The column list and the VALUES list must stay aligned one to one, 88 entries each.
        /// Quoted and unquoted positions follow how the caller typed each value.
        /// </summary>
        private string InsertTicketDetBase(int idticket, int idsucursal, int idterminal, int idarticulo, int idescalaprecio,
            string cantidad, string cantidad2, string um, string um2, string claveum, string claveprodser, string codigo, string codigoalterno, string descripcion, int idmarca, string marca, string costom1, string margen, string descuentoporciento, int m2, decimal tipocambio,
            string precioplano, string importeplano, string costo, string precio, string preciounitario, string importe,
            string importeunitario, string descuento, string descuentounitario,
            string descuentoimporte, string descuentoimporteunitario, string ivas,
            string ieps, string retisr, string retiva, string retieps, string precioplanom1, string importeplanom1, string preciom1, string preciounitariom1, string importem1, string importeunitariom1, string descuentom1,
            string descuentounitariom1, string descuentoimportem1, string descuentoimporteunitariom1, string ivasm1,
            string iepsm1, string retisrm1, string retivam1, string retiepsm1, string precioplanom2, string importeplanom2, string costom2, string preciom2, string preciounitariom2,
            string importem2, string importeunitariom2, string descuentom2, string descuentounitariom2,
            string descuentoimportem2, string descuentoimporteunitariom2, string ivasm2,
            string iepsm2, string retisrm2, string retivam2, string retiepsm2,
            int idtemp, int posicion, int subposicion, int idvariante, int idvarianteconsin,
            int varidarticulopater, int varidarticuloinv, int varidarticuloimpuestos,
            int cobrar, int lotes, int recetamedica, int concargo, int idalmacenventa, int idalmacenespecial,
            decimal cantidadventa, decimal cantidadespecial, int statuss, bool cp)
        {
            // One builder yields a single INSERT for one detail line.
            StringBuilder sbd = new StringBuilder();
            // The same row layout serves two tables, and the cp flag picks which one receives the
            // row.
            string table = cp ? "ticketsdetallecp" : "ticketsdetalle";
            // The table name is chosen before the column list, so both tables must share this
            // exact column layout.
            sbd.AppendFormat("INSERT {0} ", table);
            // The column list starts here, and its order defines the order of the VALUES list
            // below.
            sbd.Append("(");
            // The first three columns form the ticket key that every delete in this class filters
            // on.
            sbd.Append("det_idticket, ");
            sbd.Append("det_idsucursal, ");
            sbd.Append("det_idterminal, ");
            sbd.Append("det_idarticulo, ");
            sbd.Append("det_idescalaprecio, ");
            sbd.Append("det_cantidad, ");
            sbd.Append("det_cantidad2, ");
            sbd.Append("det_unidaddemedida, ");
            sbd.Append("det_unidaddemedida2, ");
            sbd.Append("det_claveunidaddemedida, ");
            sbd.Append("det_claveprodser, ");
            sbd.Append("det_codigo, ");
            sbd.Append("det_codigoalterno, ");
            sbd.Append("det_descripcion, ");
            sbd.Append("det_idmarca, ");
            sbd.Append("det_marca, ");
            sbd.Append("det_costom1, ");
            sbd.Append("det_margen, ");
            sbd.Append("det_descuentoporciento, ");
            sbd.Append("det_m2, ");
            sbd.Append("det_tipocambio, ");
            sbd.Append("det_precioplano, ");
            sbd.Append("det_importeplano, ");
            sbd.Append("det_costo, ");
            sbd.Append("det_precio, ");
            sbd.Append("det_preciounitario, ");
            sbd.Append("det_importe, ");
            sbd.Append("det_importeunitario, ");
            sbd.Append("det_descuento, ");
            sbd.Append("det_descuentounitario, ");
            sbd.Append("det_descuentoimporte, ");
            sbd.Append("det_descuentoimporteunitario, ");
            sbd.Append("det_ivas, ");
            sbd.Append("det_ieps, ");
            sbd.Append("det_retisr, ");
            sbd.Append("det_retiva, ");
            sbd.Append("det_retiep, ");
            sbd.Append("det_precioplanom1, ");
            sbd.Append("det_importeplanom1, ");
            sbd.Append("det_preciom1, ");
            sbd.Append("det_preciounitariom1, ");
            sbd.Append("det_importem1, ");
            sbd.Append("det_importeunitariom1, ");
            sbd.Append("det_descuentom1, ");
            sbd.Append("det_descuentounitariom1, ");
            sbd.Append("det_descuentoimportem1, ");
            sbd.Append("det_descuentoimporteunitariom1, ");
            sbd.Append("det_ivasm1, ");
            sbd.Append("det_iepsm1, ");
            sbd.Append("det_retisrm1, ");
            sbd.Append("det_retivam1, ");
            sbd.Append("det_retiepm1, ");
            sbd.Append("det_precioplanom2, ");
            sbd.Append("det_importeplanom2, ");
            sbd.Append("det_costom2, ");
            sbd.Append("det_preciom2, ");
            sbd.Append("det_preciounitariom2, ");
            sbd.Append("det_importem2, ");
            sbd.Append("det_importeunitariom2, ");
            sbd.Append("det_descuentom2, ");
            sbd.Append("det_descuentounitariom2, ");
            sbd.Append("det_descuentoimportem2, ");
            sbd.Append("det_descuentoimporteunitariom2, ");
            sbd.Append("det_ivasm2, ");
            sbd.Append("det_iepsm2, ");
            sbd.Append("det_retisrm2, ");
            sbd.Append("det_retivam2, ");
            sbd.Append("det_retiepm2, ");
            sbd.Append("det_idtemp, ");
            sbd.Append("det_posicion, ");
            sbd.Append("det_subposicion, ");
            sbd.Append("det_idvariante, ");
            sbd.Append("det_idvarianteconsin, ");
            sbd.Append("det_varidarticulopater, ");
            sbd.Append("det_varidarticuloinv, ");
            sbd.Append("det_varidarticuloimpuestos, ");
            sbd.Append("det_cobrar, ");
            sbd.Append("det_lotes, ");
            sbd.Append("det_recetamedica, ");
            sbd.Append("det_concargo, ");
            sbd.Append("det_idalmacenventa, ");
            sbd.Append("det_idalmacenespecial, ");
            sbd.Append("det_cantidadventa, ");
            sbd.Append("det_cantidadespecial, ");
            sbd.Append("det_status");
            // The VALUES list must contain 88 entries, matching the column list one for one.
            sbd.Append(") VALUES (");
            // Numeric ids go unquoted and are formatted from ints, so they are plain digits.
            sbd.AppendFormat("{0}, ", idticket);
            sbd.AppendFormat("{0}, ", idsucursal);
            sbd.AppendFormat("{0}, ", idterminal);
            sbd.AppendFormat("{0}, ", idarticulo);
            sbd.AppendFormat("{0}, ", idescalaprecio);
            // Quantities are quoted and sent as the source text.
            sbd.AppendFormat("'{0}', ", cantidad);
            sbd.AppendFormat("'{0}', ", cantidad2);
            sbd.AppendFormat("'{0}', ", um);
            sbd.AppendFormat("'{0}', ", um2);
            sbd.AppendFormat("'{0}', ", claveum);
            sbd.AppendFormat("'{0}', ", claveprodser);
            sbd.AppendFormat("'{0}', ", codigo);
            sbd.AppendFormat("'{0}', ", codigoalterno);
            // The description arrives with its quotes doubled by the caller. This is the only
            // protection it gets.
            sbd.AppendFormat("'{0}', ", descripcion);
            // The brand id sits between the quoted description and the quoted brand name, and it
            // is unquoted.
            sbd.AppendFormat("{0}, ", idmarca);
            sbd.AppendFormat("'{0}', ", marca);
            // Cost, margin and discount percentage are quoted text.
            sbd.AppendFormat("'{0}', ", costom1);
            sbd.AppendFormat("'{0}', ", margen);
            sbd.AppendFormat("'{0}', ", descuentoporciento);
            // m2 is an int written unquoted, just before the unquoted decimal tipocambio.
            sbd.AppendFormat("{0}, ", m2);
            // A decimal is formatted with the current culture. A comma separator here would turn
            // one value into two and break the column count.
            sbd.AppendFormat("{0}, ", tipocambio);
            // From here the price, amount, discount and tax groups are all quoted text, in the
            // same order as the column list.
            sbd.AppendFormat("'{0}', ", precioplano);
            sbd.AppendFormat("'{0}', ", importeplano);
            sbd.AppendFormat("'{0}', ", costo);
            sbd.AppendFormat("'{0}', ", precio);
            sbd.AppendFormat("'{0}', ", preciounitario);
            sbd.AppendFormat("'{0}', ", importe);
            sbd.AppendFormat("'{0}', ", importeunitario);
            sbd.AppendFormat("'{0}', ", descuento);
            sbd.AppendFormat("'{0}', ", descuentounitario);
            sbd.AppendFormat("'{0}', ", descuentoimporte);
            sbd.AppendFormat("'{0}', ", descuentoimporteunitario);
            sbd.AppendFormat("'{0}', ", ivas);
            sbd.AppendFormat("'{0}', ", ieps);
            sbd.AppendFormat("'{0}', ", retisr);
            sbd.AppendFormat("'{0}', ", retiva);
            sbd.AppendFormat("'{0}', ", retieps);
            sbd.AppendFormat("'{0}', ", precioplanom1);
            sbd.AppendFormat("'{0}', ", importeplanom1);
            sbd.AppendFormat("'{0}', ", preciom1);
            sbd.AppendFormat("'{0}', ", preciounitariom1);
            sbd.AppendFormat("'{0}', ", importem1);
            sbd.AppendFormat("'{0}', ", importeunitariom1);
            sbd.AppendFormat("'{0}', ", descuentom1);
            sbd.AppendFormat("'{0}', ", descuentounitariom1);
            sbd.AppendFormat("'{0}', ", descuentoimportem1);
            sbd.AppendFormat("'{0}', ", descuentoimporteunitariom1);
            sbd.AppendFormat("'{0}', ", ivasm1);
            sbd.AppendFormat("'{0}', ", iepsm1);
            sbd.AppendFormat("'{0}', ", retisrm1);
            sbd.AppendFormat("'{0}', ", retivam1);
            sbd.AppendFormat("'{0}', ", retiepsm1);
            sbd.AppendFormat("'{0}', ", precioplanom2);
            sbd.AppendFormat("'{0}', ", importeplanom2);
            sbd.AppendFormat("'{0}', ", costom2);
            sbd.AppendFormat("'{0}', ", preciom2);
            sbd.AppendFormat("'{0}', ", preciounitariom2);
            sbd.AppendFormat("'{0}', ", importem2);
            sbd.AppendFormat("'{0}', ", importeunitariom2);
            sbd.AppendFormat("'{0}', ", descuentom2);
            sbd.AppendFormat("'{0}', ", descuentounitariom2);
            sbd.AppendFormat("'{0}', ", descuentoimportem2);
            sbd.AppendFormat("'{0}', ", descuentoimporteunitariom2);
            sbd.AppendFormat("'{0}', ", ivasm2);
            sbd.AppendFormat("'{0}', ", iepsm2);
            sbd.AppendFormat("'{0}', ", retisrm2);
            sbd.AppendFormat("'{0}', ", retivam2);
            sbd.AppendFormat("'{0}', ", retiepsm2);
            // idtemp, position and the variant ids are ints written unquoted.
            sbd.AppendFormat("{0}, ", idtemp);
            sbd.AppendFormat("{0}, ", posicion);
            sbd.AppendFormat("{0}, ", subposicion);
            sbd.AppendFormat("{0}, ", idvariante);
            sbd.AppendFormat("{0}, ", idvarianteconsin);
            sbd.AppendFormat("{0}, ", varidarticulopater);
            sbd.AppendFormat("{0}, ", varidarticuloinv);
            sbd.AppendFormat("{0}, ", varidarticuloimpuestos);
            // The flags and warehouse ids that follow are unquoted ints.
            sbd.AppendFormat("{0}, ", cobrar);
            sbd.AppendFormat("{0}, ", lotes);
            sbd.AppendFormat("{0}, ", recetamedica);
            sbd.AppendFormat("{0}, ", concargo);
            sbd.AppendFormat("{0}, ", idalmacenventa);
            sbd.AppendFormat("{0}, ", idalmacenespecial);
            // cantidadventa and cantidadespecial are unquoted decimals formatted with the current
            // culture. A value of 2.50 prints as 2.50 under a culture that uses a period, keeping
            // the scale of the source decimal.
            sbd.AppendFormat("{0}, ", cantidadventa);
            sbd.AppendFormat("{0}, ", cantidadespecial);
            // Status is the last value and has no trailing comma.
            sbd.AppendFormat("{0}", statuss);
            // The terminator and the line break let statements from several lines be concatenated.
            sbd.AppendLine(");");
            // The text returned holds one INSERT for one detail line.
            return sbd.ToString();
        }
        /// <summary>
        /// Removes every detail line of the ticket, whatever its position or idtemp.
        /// </summary>
        public string BorrarTicketDetSingle(int IdSucursal, int IdTerminal, int IdTicket)
        {
            // This clears the ticketsdetalle rows of one ticket. The ticketsdetallecp table is not
            // touched.
            string BorrarTD = "DELETE FROM ticketsdetalle ";
            BorrarTD += "WHERE det_idticket = {0} ";
            BorrarTD += "AND det_idsucursal = {1} ";
            BorrarTD += "AND det_idterminal = {2}; " + Environment.NewLine;

            // The ticket id is formatted first. For ticket 10, branch 3 and terminal 2 the filter
            // is det_idticket = 10 AND det_idsucursal = 3 AND det_idterminal = 2.
            return string.Format(BorrarTD, IdTicket, IdSucursal, IdTerminal);
        }
        /// <summary>
        /// Reads every detail line of one ticket from the named connection. InsertTicketMM passes
        /// claseTemporal.TipoConexion as that name.
        /// </summary>
        public DataTable LeerTicketDet(int IdSucursal, int IdTerminal, int IdTicket, string conexion)
        {
            string q = "SELECT * ";
            q += "FROM ticketsdetalle ";
            // All three filters are ints concatenated into the text, so no quoting is needed.
            q += "WHERE det_idticket = " + IdTicket.ToString();
            q += " AND det_idsucursal = " + IdSucursal.ToString();
            q += " AND det_idterminal = " + IdTerminal.ToString();

            // The returned table's columns are the det_ names that InsertTicketDet reads by name.
            return ClassA.LeerData(q, conexion);
        }
        //cargar impuesoto por articulo
        public string InsertTicketDetImpuestos(DataTable dtTDimp)
        {
            // The result stays empty for an empty table. InsertTicketMM calls this only when
            // stored links exist.
            string query = string.Empty;
            // Each stored link row yields one INSERT.
            foreach (DataRow dr in dtTDimp.Rows)
            {
                // All five link values are ints, so Convert.ToInt32 throws if any of them is
                // DBNull.
                int TidTicket = Convert.ToInt32(dr["ticdai_idticket"]);
                int TidSucursal = Convert.ToInt32(dr["ticdai_idsucursal"]);
                int TidTerminal = Convert.ToInt32(dr["ticdai_idterminal"]);
                // idtemp ties the link to a detail line within the same ticket.
                int Tidtemp = Convert.ToInt32(dr["ticdai_idtemp"]);
                int Tidimpuesto = Convert.ToInt32(dr["ticdai_idimpuesto"]);

                // The Base method produces the statement, which is shared with the catalog
                // fallback.
                string qh = InsertTicketDetImpuestosBase(TidTicket, TidSucursal, TidTerminal, Tidtemp, Tidimpuesto);
                query = query + qh;
            }
            // The text returned holds one INSERT per stored link.
            return query;
        }
        /// <summary>
        /// All five values are ints, so the statement needs no quoting or escaping.
        /// </summary>
        public string InsertTicketDetImpuestosBase(int idticket, int idsucursal, int idterminal, int idtemp, int idimpuesto)
        {
            // Both the stored-link path and the catalog path write to ticketsdetivasimpuestos
            // through this method.
            string q = "INSERT ticketsdetivasimpuestos ";
            q += "(ticdai_idticket, ";
            q += "ticdai_idsucursal, ";
            q += "ticdai_idterminal, ";
            q += "ticdai_idtemp, ";
            q += "ticdai_idimpuesto) ";
            q += "VALUES ";
            q += "(";
            q += "{0}, ";
            q += "{1}, ";
            q += "{2}, ";
            q += "{3}, ";
            q += "{4} ";
            // The statement ends with ");" and a line break for joining into the batch.
            q += ");" + Environment.NewLine;
            // For ticket 10, branch 3, terminal 2, idtemp 1 and tax 4, the VALUES part reads (10,
            // 3, 2, 1, 4 ).
            q = String.Format(q,
                idticket,
                idsucursal,
                idterminal,
                idtemp,
                idimpuesto);
            // The text returned holds exactly one INSERT.
            return q;
        }
        /// <summary>
        /// Removes every tax link of the ticket, whichever line or tax it belongs to.
        /// </summary>
        public string BorrarTicketDetImpuestos(int IdSucursal, int IdTerminal, int IdTicket)
        {
            string borrarDr = "DELETE FROM ticketsdetivasimpuestos ";
            borrarDr += " WHERE ticdai_idticket = {0} ";
            borrarDr += " AND ticdai_idsucursal = {1} ";
            borrarDr += " AND ticdai_idterminal = {2};" + Environment.NewLine;
            // The ticket id is formatted first, matching the order of {0} to {2} in the text.
            return string.Format(borrarDr, IdTicket, IdSucursal, IdTerminal);
        }
        /// <summary>
        /// InsertTicketMM reads this table to decide between copying stored links and rebuilding
        /// them from the catalog.
        /// </summary>
        public DataTable LeerTicketDetImpuestos(int IdSucursal, int IdTerminal, int IdTicket, string conexion)
        {
            string q = "SELECT * ";
            q += "FROM ticketsdetivasimpuestos ";
            q += "WHERE ticdai_idticket = " + IdTicket.ToString();
            q += " AND ticdai_idsucursal = " + IdSucursal.ToString();
            q += " AND ticdai_idterminal = " + IdTerminal.ToString();
            // An empty result here sends InsertTicketMM down the catalog path.
            return ClassA.LeerData(q, conexion);
        }
        /// <summary>
        /// Rebuilds the line-to-tax links from the article catalog when the ticket has none stored.
        /// Each detail line gets one row per tax that LeerArticulosImpuestos returns for its
        /// article and branch. An article with no taxes contributes nothing.
        /// </summary>
        private string InsertTicketDetImpuestosIdArt(DataTable dtDetalle)
        {
            // The result stays empty when dtDetalle is empty or when no article has taxes in the
            // catalog.
            string query = string.Empty;
            // Each detail line is handled on its own, with no attempt to merge lines of the same
            // article.
            foreach (DataRow dr in dtDetalle.Rows)
            {
                // The keys come from the detail row, so the rebuilt links carry the same ticket,
                // branch and terminal as the line.
                int TidTicket = Convert.ToInt32(dr["det_idticket"]);
                int TidSucursal = Convert.ToInt32(dr["det_idsucursal"]);
                int TidTerminal = Convert.ToInt32(dr["det_idterminal"]);
                // The article id is what selects the tax list from the catalog.
                int Tidarticulo = Convert.ToInt32(dr["det_idarticulo"]);
                // idtemp ties the rebuilt tax rows to the detail line, matching how stored rows
                // are keyed.
                int Tidtemp = Convert.ToInt32(dr["det_idtemp"]);

                // There is one catalog read per detail line. Two lines of the same article read
                // the catalog twice, and each gets its own rows under its own idtemp.
                DataTable dtTimp = ClassImpueLoc.LeerArticulosImpuestos(Tidarticulo, TidSucursal);

                // An article with two taxes yields two INSERT statements for that line.
                foreach (DataRow dri in dtTimp.Rows)
                {
                    // Only imp_id is taken from the catalog row. The link table stores no rate or
                    // name.
                    int Tidimpuesto = Convert.ToInt32(dri["imp_id"]);
                    // The same Base method as the stored-link path keeps both paths writing
                    // identical statements.
                    query += InsertTicketDetImpuestosBase(TidTicket, TidSucursal, TidTerminal, Tidtemp, Tidimpuesto);
                }
            }
            // The text returned holds the rebuilt links for all lines in the detail table's row
            // order.
            return query;
        }
        //----------------------------------
        public string InsertTicketIvasImp(DataTable drTras)
        {
            // The result stays empty for an empty table. InsertTicketMM calls this only when rows
            // exist.
            string query = string.Empty;
            foreach (DataRow dr in drTras.Rows)
            {
                // The ticket id is kept as source text and written unquoted by the Base method.
                string TidTicket = dr["tici_idticket"].ToString();
                int TidSucursal = Convert.ToInt32(dr["tici_idsucursal"]);
                // The terminal is also kept as text. The branch is the only key here converted to
                // int.
                string TidTerminal = dr["tici_idterminal"].ToString();
                int Tidimpuesto = Convert.ToInt32(dr["tici_idimpuesto"]);
                // The tax name is the only text value in this table, and it is escaped because it
                // will be quoted.
                string Timpuesto = EscaparTexto(dr["tici_impuesto"].ToString());
                // m2 and tipocambio are numeric and written unquoted.
                int T_m2 = Convert.ToInt32(dr["tici_m2"]);
                // tipocambio is a decimal, so its output text follows the current culture's
                // decimal separator.
                decimal Ttipocambio = Convert.ToDecimal(dr["tici_tipocambio"]);
                // The amounts stay as source text. The Base method writes them unquoted, so they
                // go into the SQL exactly as ToString() produced them.
                string Tbase = dr["tici_base"].ToString();
                string Ttraslado = dr["tici_traslado"].ToString();
                string Ttotal = dr["tici_total"].ToString();
                string Tbasem1 = dr["tici_basem1"].ToString();
                string Ttrasladom1 = dr["tici_trasladom1"].ToString();
                string Ttotalm1 = dr["tici_totalm1"].ToString();
                string Tbasem2 = dr["tici_basem2"].ToString();
                string Ttrasladom2 = dr["tici_trasladom2"].ToString();
                string Ttotalm2 = dr["tici_totalm2"].ToString();
                // The article, brand and two classification ids are ints placed at the end of the
                // row.
                int Tidarticulo = Convert.ToInt32(dr["tici_idarticulo"]);
                int Tidmarca = Convert.ToInt32(dr["tici_idmarca"]);
                int Tidcla1 = Convert.ToInt32(dr["tici_idcla1"]);
                int Tidcla2 = Convert.ToInt32(dr["tici_idcla2"]);

                // The argument order must match the parameters of InsertTicketIvasImpBase, which
                // match placeholders {0} to {19}.
                string qdr = InsertTicketIvasImpBase(TidTicket, TidSucursal, TidTerminal, Tidimpuesto, Timpuesto, T_m2, Ttipocambio, Tbase, Ttraslado, Ttotal, Tbasem1, Ttrasladom1, Ttotalm1, Tbasem2, Ttrasladom2, Ttotalm2, Tidarticulo, Tidmarca, Tidcla1, Tidcla2);

                // Each row's statement already ends with a line break.
                query = query + qdr;
            }
            // The text returned holds one INSERT per transferred-tax row.
            return query;
        }
        /// <summary>
        /// Only the tax name is quoted. Every other value, including the text amounts, goes into
        /// the SQL as the bare number text, so that text must already be a valid numeric literal.
        /// </summary>
        public string InsertTicketIvasImpBase(string idticket, int idsucursal, string idterminal, int idimpuesto, string impuesto,
            int m2, decimal tipocambio, string basee, string traslado, string total, string basem1,
            string trasladom1, string totalm1, string basem2, string trasladom2, string totalm2,
            int idarticulo, int idmarca, int idcla1, int idcla2)
        {
            // The statement goes to ticketsivasimpuestos, with 20 columns matched by 20
            // placeholders.
            string q = "INSERT ticketsivasimpuestos ";
            // The column order here defines what each placeholder index means below.
            q += "(tici_idticket, ";
            q += "tici_idsucursal, ";
            q += "tici_idterminal, ";
            q += "tici_idimpuesto, ";
            q += "tici_impuesto, ";
            q += "tici_m2, ";
            q += "tici_tipocambio, ";
            q += "tici_base, ";
            q += "tici_traslado, ";
            q += "tici_total, ";
            q += "tici_basem1, ";
            q += "tici_trasladom1, ";
            q += "tici_totalm1, ";
            q += "tici_basem2, ";
            q += "tici_trasladom2, ";
            q += "tici_totalm2, ";
            q += "tici_idarticulo, ";
            q += "tici_idmarca, ";
            q += "tici_idcla1, ";
            q += "tici_idcla2) ";
            q += "VALUES ";
            q += "(";
            // {0} to {3} are the ticket, branch, terminal and tax ids, all unquoted.
            q += "{0}, ";
            q += "{1}, ";
            q += "{2}, ";
            q += "{3}, ";
            // {4} is the only quoted slot and holds the escaped tax name.
            q += "'{4}', ";
            // {5} is m2. It is unquoted, as every slot after {4} is.
            q += "{5}, ";
            // {6} is the decimal exchange rate, formatted with the current culture.
            q += "{6}, ";
            // {7} to {15} are the base, transfer and total amounts in the base, M1 and M2 groups.
            q += "{7}, ";
            q += "{8}, ";
            q += "{9}, ";
            q += "{10}, ";
            q += "{11}, ";
            q += "{12}, ";
            q += "{13}, ";
            q += "{14}, ";
            q += "{15}, ";
            q += "{16}, ";
            q += "{17}, ";
            q += "{18}, ";
            q += "{19} ";
            // The statement ends with ");" and a line break.
            q += ");" + Environment.NewLine;
            // For tax 2 named IVA, m2 0, rate 1, base 100 and transfer 16, the first values read
            // 10, 3, 2, 2, 'IVA', 0, 1, 100, 16 when the ticket is 10, branch 3 and terminal 2.
            q = String.Format(q,
                idticket,
                idsucursal,
                idterminal,
                idimpuesto,
                impuesto,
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
            // The text returned holds exactly one INSERT.
            return q;
        }
        /// <summary>
        /// Removes every transferred-tax row of the ticket, whatever tax or article it records.
        /// </summary>
        public string BorrarTicketIvasImpSingle(int IdSucursal, int IdTerminal, int IdTicket)
        {
            string BorrarTi = "DELETE FROM ticketsivasimpuestos ";
            BorrarTi += "WHERE tici_idticket = {0} ";
            BorrarTi += "AND tici_idsucursal = {1} ";
            BorrarTi += "AND tici_idterminal = {2}; " + Environment.NewLine;

            // The ticket id is formatted first, matching {0} in the text.
            return string.Format(BorrarTi, IdTicket, IdSucursal, IdTerminal);
        }
        /// <summary>
        /// InsertTicketMM requires this table to have rows, or it rejects the batch.
        /// </summary>
        public DataTable LeerTicketIvasImp(int IdSucursal, int IdTerminal, int IdTicket, string conexion)
        {
            string q = "SELECT * ";
            q += "FROM ticketsivasimpuestos ";
            q += "WHERE tici_idticket = " + IdTicket.ToString();
            q += " AND tici_idsucursal = " + IdSucursal.ToString();
            q += " AND tici_idterminal = " + IdTerminal.ToString();

            // The returned columns carry the tici_ names that InsertTicketIvasImp reads.
            return ClassA.LeerData(q, conexion);
        }
        //-------------------------------------------------
        public string InsertTicketRetenciones(DataTable dtRetenciones)
        {
            // The result stays empty for an empty table, which is allowed because withholdings are
            // optional.
            string query = string.Empty;
            foreach (DataRow dr in dtRetenciones.Rows)
            {
                // The ids are read as ints first, so a DBNull id throws before any text is built.
                int idticket = Convert.ToInt32(dr["ret_idticket"]);
                int idsucursal = Convert.ToInt32(dr["ret_idsucursal"]);
                int idterminal = Convert.ToInt32(dr["ret_idterminal"]);
                int idimpuesto = Convert.ToInt32(dr["ret_idimpuesto"]);
                // The tax name is escaped because it is the single quoted value in the withholding
                // statement.
                string impuesto = EscaparTexto(dr["ret_impuesto"].ToString());
                // m2 is an int written unquoted.
                int m2 = Convert.ToInt32(dr["ret_m2"]);
                // The exchange rate is a decimal formatted with the current culture on output.
                decimal tipocambio = Convert.ToDecimal(dr["ret_tipocambio"]);
                // The amounts keep the source text and go unquoted into the statement.
                string baserr = dr["ret_base"].ToString();
                string retencion = dr["ret_retencion"].ToString();
                string total = dr["ret_total"].ToString();
                string basem1 = dr["ret_basem1"].ToString();
                string retencionm1 = dr["ret_retencionm1"].ToString();
                string totalm1 = dr["ret_totalm1"].ToString();
                string basem2 = dr["ret_basem2"].ToString();
                string retencionm2 = dr["ret_retencionm2"].ToString();
                string totalm2 = dr["ret_totalm2"].ToString();
                // The article, brand and classification ids close the row, in the same order as
                // the transferred taxes.
                int idarticulo = Convert.ToInt32(dr["ret_idarticulo"]);
                int idmarca = Convert.ToInt32(dr["ret_idmarca"]);
                int idcla1 = Convert.ToInt32(dr["ret_idcla1"]);
                int idcla2 = Convert.ToInt32(dr["ret_idcla2"]);
                // The ids are converted to strings because the Base method takes them as text.
                // They still end up unquoted in the SQL.
                string q = InsertTicketRetencionesBase(idticket.ToString(), idsucursal, idterminal.ToString(), idimpuesto,
                    impuesto, m2, tipocambio, baserr, retencion, total, basem1, retencionm1, totalm1,
                    basem2, retencionm2, totalm2, idarticulo, idmarca, idcla1, idcla2);

                // Each row's statement is appended with its own trailing line break.
                query = query + q;
            }
            // The text returned holds one INSERT per withholding row.
            return query;
        }
        /// <summary>
        /// This has the same layout as the transferred-tax insert, with retention in place of
        /// traslado and in the ticketsretenciones table.
        /// </summary>
        public string InsertTicketRetencionesBase(string idticket, int idsucursal, string idterminal, int idimpuesto, string impuesto,
            int m2, decimal tipocambio, string basee, string retencion, string total, string basem1,
            string retencionm1, string totalm1, string basem2, string retencionm2, string totalm2,
            int idarticulo, int idmarca, int idcla1, int idcla2)
        {
            // The target is ticketsretenciones, with 20 columns and 20 placeholders.
            string q = "INSERT ticketsretenciones ";
            q += "(ticr_idticket, ";
            q += "ticr_idsucursal, ";
            q += "ticr_idterminal, ";
            q += "ticr_idimpuesto, ";
            q += "ticr_impuesto, ";
            q += "ticr_m2, ";
            q += "ticr_tipocambio, ";
            q += "ticr_base, ";
            q += "ticr_retencion, ";
            q += "ticr_total, ";
            q += "ticr_basem1, ";
            q += "ticr_retencionm1, ";
            q += "ticr_totalm1, ";
            q += "ticr_basem2, ";
            q += "ticr_retencionm2, ";
            q += "ticr_totalm2, ";
            q += "ticr_idarticulo, ";
            q += "ticr_idmarca, ";
            q += "ticr_idcla1, ";
            q += "ticr_idcla2) ";
            q += "VALUES ";
            q += "(";
            // {0} to {3} are the unquoted ticket, branch, terminal and tax ids.
            q += "{0}, ";
            q += "{1}, ";
            q += "{2}, ";
            q += "{3}, ";
            // {4} is the only quoted slot and holds the escaped withholding name.
            q += "'{4}', ";
            q += "{5}, ";
            // {6} receives the decimal exchange rate.
            q += "{6}, ";
            // {7} onward are the amounts and trailing ids, all unquoted.
            q += "{7}, ";
            q += "{8}, ";
            q += "{9}, ";
            q += "{10}, ";
            q += "{11}, ";
            q += "{12}, ";
            q += "{13}, ";
            q += "{14}, ";
            q += "{15}, ";
            q += "{16}, ";
            q += "{17}, ";
            q += "{18}, ";
            q += "{19} ";
            q += ");" + Environment.NewLine;
            // For ticket 10, branch 3, terminal 2 and tax 5 named ISR, the VALUES list starts with
            // 10, 3, 2, 5, 'ISR'.
            q = String.Format(q,
                idticket,
                idsucursal,
                idterminal,
                idimpuesto,
                impuesto,
                m2,
                tipocambio,
                basee,
                retencion,
                total,
                basem1,
                retencionm1,
                totalm1,
                basem2,
                retencionm2,
                totalm2,
                idarticulo,
                idmarca,
                idcla1,
                idcla2);
            // The text returned holds exactly one INSERT.
            return q;
        }
        /// <summary>
        /// The parameters put the ticket id last, but the format below places it first, in {0}.
        /// </summary>
        public string BorrarTicketRetenciones(int idsucursal, int idterminal, int idticket)
        {
            string borrar = "DELETE FROM ticketsretenciones ";
            borrar += "WHERE ticr_idticket = {0} ";
            borrar += "AND ticr_idsucursal = {1} ";
            borrar += "AND ticr_idterminal = {2};" + Environment.NewLine;
            // For branch 3, terminal 2 and ticket 10, the filter is ticr_idticket = 10 AND
            // ticr_idsucursal = 3 AND ticr_idterminal = 2.
            return string.Format(borrar, idticket, idsucursal, idterminal);
        }
        /// <summary>
        /// Withholdings are read for every ticket, but an empty result never rejects the batch.
        /// </summary>
        public DataTable LeerTicketRetenciones(int IdSucursal, int IdTerminal, int IdTicket, string conexion)
        {
            string q = "SELECT * ";
            q += "FROM ticketsretenciones ";
            q += "WHERE ticr_idticket = " + IdTicket.ToString();
            q += " AND ticr_idsucursal = " + IdSucursal.ToString();
            q += " AND ticr_idterminal = " + IdTerminal.ToString();
            // The returned columns carry the ret_ names that InsertTicketRetenciones reads, not
            // the ticr_ names used for writing.
            return ClassA.LeerData(q, conexion);
        }
        //-----------------------------------
        public string InsertTicketFormas(DataTable dtFormas)
        {
            // The result stays empty for an empty table. InsertTicketMM calls this only when
            // payment rows exist.
            string query = string.Empty;
            foreach (DataRow dr in dtFormas.Rows)
            {
                // All ids of a payment row are ints, so a DBNull in any of them throws.
                int idticket = Convert.ToInt32(dr["ticf_idticket"]);
                int idsucursal = Convert.ToInt32(dr["ticf_idsucursal"]);
                int idterminal = Convert.ToInt32(dr["ticf_idterminal"]);
                int idformapago = Convert.ToInt32(dr["ticf_idformapago"]);
                // Sale payment amounts are converted with the current culture, unlike the es-MX
                // conversion used for received amounts and for the payments of cancellations and
                // returns.
                decimal cantidad = Convert.ToDecimal(dr["ticf_cantidad"]);
                decimal cantidadm1 = Convert.ToDecimal(dr["ticf_cantidadm1"]);
                // The currency id is an int, while the amounts around it are decimals.
                int idmoneda = Convert.ToInt32(dr["ticf_idmoneda"]);
                // The exchange rate is converted in the same way as the amounts.
                decimal tipocambio = Convert.ToDecimal(dr["ticf_tipocambio"]);

                // The ticket id is passed as text because the Base method takes it as a string,
                // and it is still written unquoted.
                string q = InsertTicketFormasBase(idticket.ToString(), idsucursal, idterminal, idformapago,
                    cantidad, cantidadm1, idmoneda, tipocambio);

                // The statements from each row are joined by concatenation.
                query = query + q;
            }
            return query;
        }
        public string InsertTicketFormasBase(string idticket, int idsucursal, int idterminal, int idformapago,
            decimal cantidad, decimal cantidadm1, int idmoneda, decimal tipocambio)
        {
            // The target is ticketsformasdepago, with eight columns matched by eight placeholders.
            string q = "INSERT ticketsformasdepago ";
            q += "(ticf_idticket, ";
            q += "ticf_idsucursal, ";
            q += "ticf_idterminal, ";
            q += "ticf_idformapago, ";
            q += "ticf_cantidad, ";
            q += "ticf_cantidadm1, ";
            q += "ticf_idmoneda, ";
            q += "ticf_tipocambio) ";
            q += "VALUES ";
            q += "(";
            // None of the eight slots is quoted, so every value goes in as plain numeric text.
            q += "{0}, ";
            q += "{1}, ";
            q += "{2}, ";
            q += "{3}, ";
            // {4} and {5} are decimals formatted with the current culture. For example, 250.00
            // stays 250.00 under a culture that uses a period.
            q += "{4}, ";
            q += "{5}, ";
            q += "{6}, ";
            // {7} is the exchange rate and the last value, so it has no comma after it.
            q += "{7} ";
            q += ");" + Environment.NewLine;
            // For ticket 10, branch 3, terminal 2, method 1, amounts 250.00 and 250.00, currency 1
            // and rate 1, the VALUES list reads 10, 3, 2, 1, 250.00, 250.00, 1, 1.
            q = String.Format(q,
                idticket,
                idsucursal,
                idterminal,
                idformapago,
                cantidad,
                cantidadm1,
                idmoneda,
                tipocambio);
            return q;
        }
        /// <summary>
        /// Removes every payment row of the ticket, whatever the payment method.
        /// </summary>
        public string BorrarTicketFormasSingle(int IdSucursal, int IdTerminal, int IdTicket)
        {
            string BorrarTf = "DELETE FROM ticketsformasdepago ";
            BorrarTf += "WHERE ticf_idticket = {0} ";
            BorrarTf += "AND ticf_idsucursal = {1} ";
            BorrarTf += "AND ticf_idterminal = {2}; " + Environment.NewLine;

            // The ticket id is formatted first, matching {0}.
            return string.Format(BorrarTf, IdTicket, IdSucursal, IdTerminal);
        }
        /// <summary>
        /// InsertTicketMM requires rows here, or it rejects the batch.
        /// </summary>
        public DataTable LeerTicketFormas(int IdSucursal, int IdTerminal, int IdTicket, string conexion)
        {
            string q = "SELECT * ";
            q += "FROM ticketsformasdepago ";
            q += "WHERE ticf_idticket = " + IdTicket.ToString();
            q += " AND ticf_idsucursal = " + IdSucursal.ToString();
            q += " AND ticf_idterminal = " + IdTerminal.ToString();

            // The returned columns carry the ticf_ names read by InsertTicketFormas.
            return ClassA.LeerData(q, conexion);
        }
        //----------------------------------
        public string InsertTicketFormasCantRecibida(DataTable dtRecibida)
        {
            // The result stays empty for an empty table, which InsertTicketMM allows.
            string query = string.Empty;
            foreach (DataRow dr in dtRecibida.Rows)
            {
                // The ticr_ prefix here belongs to ticketsformasdepagorecibida, not to the
                // withholdings table that also uses ticr_.
                int idticket = Convert.ToInt32(dr["ticr_idticket"]);
                int idsucursal = Convert.ToInt32(dr["ticr_idsucursal"]);
                int idterminal = Convert.ToInt32(dr["ticr_idterminal"]);
                int idformapago = Convert.ToInt32(dr["ticr_idformapago"]);
                // These are parsed with es-MX rather than the current culture, so source text such
                // as "1,234.50" reads as 1234.50. They are formatted back with the current culture
                // when written.
                decimal cantidad = Convert.ToDecimal(dr["ticr_cantidad"], mexico);
                // The M1 amount is converted with the same es-MX culture as the main amount.
                decimal cantidadm1 = Convert.ToDecimal(dr["ticr_cantidadm1"], mexico);
                int idmoneda = Convert.ToInt32(dr["ticr_idmoneda"]);
                // The exchange rate is also converted with es-MX.
                decimal tipocambio = Convert.ToDecimal(dr["ticr_tipocambio"], mexico);
                // The reference is the only text value and is escaped because the Base method
                // quotes it.
                string referencia = EscaparTexto(dr["ticr_referencia"].ToString());

                // The ticket id and terminal go in as text, while the branch and method stay ints.
                string q = InsertTicketFormasCantRecibidaBase(idticket.ToString(), idsucursal, idterminal.ToString(), idformapago,
                    cantidad, cantidadm1, idmoneda, tipocambio, referencia);

                query = query + q;
            }
            return query;
        }
        public string InsertTicketFormasCantRecibidaBase(string idticket, int idsucursal, string idterminal, int idformapago,
            decimal cantidad, decimal cantidadm1, int idmoneda, decimal tipocambio, string referencia)
        {
            // The target is ticketsformasdepagorecibida, with nine columns and nine placeholders.
            string q = "INSERT ticketsformasdepagorecibida ";
            q += "(ticr_idticket, ";
            q += "ticr_idsucursal, ";
            q += "ticr_idterminal, ";
            q += "ticr_idformapago, ";
            q += "ticr_cantidad, ";
            q += "ticr_cantidadm1, ";
            q += "ticr_idmoneda, ";
            q += "ticr_tipocambio, ";
            q += "ticr_referencia) ";
            q += "VALUES ";
            q += "(";
            // {0} to {3} are the unquoted ticket, branch, terminal and method ids.
            q += "{0}, ";
            q += "{1}, ";
            q += "{2}, ";
            q += "{3}, ";
            // {4} and {5} are decimals formatted with the current culture, whichever culture was
            // used to parse them.
            q += "{4}, ";
            q += "{5}, ";
            q += "{6}, ";
            q += "{7}, ";
            // {8} is the only quoted slot and holds the escaped reference.
            q += "'{8}' ";
            q += ");" + Environment.NewLine;
            // For ticket 10, amounts 100.00, rate 1 and reference AB1, the last value reads 'AB1'
            // after 100.00, 100.00, 1, 1.
            q = String.Format(q,
                idticket,
                idsucursal,
                idterminal,
                idformapago,
                cantidad,
                cantidadm1,
                idmoneda,
                tipocambio,
                referencia);
            return q;
        }
        /// <summary>
        /// Removes every received-amount row of the ticket.
        /// </summary>
        public string BorrarTicketFormasCantRecibida(int IdSucursal, int IdTerminal, int IdTicket)
        {
            string BorrarTfr = "DELETE FROM ticketsformasdepagorecibida ";
            BorrarTfr += "WHERE ticr_idticket = {0} ";
            BorrarTfr += " AND ticr_idsucursal = {1} ";
            BorrarTfr += " AND ticr_idterminal = {2};" + Environment.NewLine;
            // The ticket id is formatted first, matching {0}.
            return string.Format(BorrarTfr, IdTicket, IdSucursal, IdTerminal);
        }
        /// <summary>
        /// An empty result is allowed. InsertTicketMM still clears the destination table.
        /// </summary>
        public DataTable LeerTicketFormasCantRecibida(int IdSucursal, int IdTerminal, int IdTicket, string conexion)
        {
            string q = "SELECT * ";
            q += "FROM ticketsformasdepagorecibida ";
            q += "WHERE ticr_idticket = " + IdTicket.ToString();
            q += " AND ticr_idsucursal = " + IdSucursal.ToString();
            q += " AND ticr_idterminal = " + IdTerminal.ToString();
            return ClassA.LeerData(q, conexion);
        }
        //---------------------------
        public string InsertTicketDetPedimentos(DataTable dtTDped)
        {
            // The result stays empty when the table has no rows.
            string query = string.Empty;
            // The table is checked here as well as in InsertTicketMM, so this method is also safe
            // to call on its own with an empty table.
            bool pedsExist = ClassA.DatatableWhithRows(dtTDped);
            // With no rows, the whole block is skipped and the empty string is returned.
            if (pedsExist)
            {
                // This instance is created but never used in the insert loop.
                claseArticulosPedimentos ClassArtPed = new claseArticulosPedimentos();
                // Each pedimento row yields one INSERT, written inline rather than through a Base
                // method.
                foreach (DataRow dr in dtTDped.Rows)
                {
                    // The keys come from the pedimento row itself.
                    int TidTicket = Convert.ToInt32(dr["ped_idticket"]);
                    int TidSucursal = Convert.ToInt32(dr["ped_idsucursal"]);
                    int TidTerminal = Convert.ToInt32(dr["ped_idterminal"]);
                    // ped_idtemp links the pedimento to its detail line by that line's det_idtemp.
                    int Tidtemp = Convert.ToInt32(dr["ped_idtemp"]);
                    // ped_idartped is an int id copied unquoted.
                    int Tidartped = Convert.ToInt32(dr["ped_idartped"]);
                    // The pedimento number is text and is escaped because it will be quoted.
                    string Tpedimento = EscaparTexto(dr["ped_pedimento"].ToString());
                    // The quantity is kept as escaped text and written inside quotes.
                    string Tcantidad = EscaparTexto(dr["ped_cantidad"].ToString());

                    // The target is ticketspedimentos, with seven columns and seven placeholders.
                    string qped = "INSERT ticketspedimentos ";
                    qped += "(ped_idticket, ";
                    qped += "ped_idsucursal, ";
                    qped += "ped_idterminal, ";
                    qped += "ped_idtemp, ";
                    qped += "ped_idartped, ";
                    qped += "ped_pedimento, ";
                    qped += "ped_cantidad) ";
                    qped += "VALUES ";
                    qped += "(";
                    qped += "{0}, ";
                    qped += "{1}, ";
                    qped += "{2}, ";
                    qped += "{3}, ";
                    qped += "{4}, ";
                    // {5} and {6} are the only quoted slots, holding the pedimento number and the
                    // quantity text.
                    qped += "'{5}', ";
                    // The quantity is quoted, so the database converts the text on insert.
                    qped += "'{6}' ";
                    qped += ");" + Environment.NewLine;
                    // For ticket 10, branch 3, terminal 2, idtemp 1, artped 7, pedimento P1 and
                    // quantity 2, the VALUES list reads 10, 3, 2, 1, 7, 'P1', '2'.
                    qped = String.Format(qped, TidTicket, TidSucursal, TidTerminal, Tidtemp, Tidartped, Tpedimento, Tcantidad);

                    // The statements are joined by concatenation, each ending with a line break.
                    query = query + qped;
                }
            }
            // The text returned holds one INSERT per pedimento row.
            return query;
        }
        /// <summary>
        /// InsertTicketMM emits this delete only when the source ticket has pedimentos.
        /// </summary>
        public string BorrarTicketDetPedimentos(int IdSucursal, int IdTerminal, int IdTicket)
        {
            string borrarDr = "DELETE FROM ticketspedimentos ";
            borrarDr += " WHERE ped_idticket = {0} ";
            borrarDr += " AND ped_idsucursal = {1} ";
            borrarDr += " AND ped_idterminal = {2};" + Environment.NewLine;
            // The ticket id is formatted first, matching {0}.
            return string.Format(borrarDr, IdTicket, IdSucursal, IdTerminal);
        }
        /// <summary>
        /// The parameters are lower-case here, but the order is branch, terminal, ticket, the same
        /// as the other Leer methods.
        /// </summary>
        public DataTable LeerTicketDetPedimentos(int idsucursal, int idterminal, int idticket, string conexion)
        {
            string q = "SELECT * ";
            q += "FROM ticketspedimentos ";
            q += "WHERE ped_idticket = " + idticket.ToString();
            q += " AND ped_idsucursal = " + idsucursal.ToString();
            q += " AND ped_idterminal = " + idterminal.ToString();
            return ClassA.LeerData(q, conexion);
        }
        //---------------------------
        public string InsertTicketCancel(DataTable dtTickets, string conexion)
        {
            // The script is built by string concatenation. It is reset to empty when any
            // cancellation is incomplete.
            string query = string.Empty;
            // Cancellations are handled in the row order of dtTickets.
            foreach (DataRow dr in dtTickets.Rows)
            {
                // tic_idcancelado keys every child read, delete and insert of this cancellation.
                int IdCancelado = Convert.ToInt32(dr["tic_idcancelado"]);
                // Convert.ToInt32 throws on DBNull, so every numeric column in the block must hold
                // a value.
                int IdSucursal = Convert.ToInt32(dr["tic_idsucursal"]);
                int IdTerminal = Convert.ToInt32(dr["tic_idterminal"]);
                // tic_idticket is the sale being cancelled, while tic_idcancelado is this
                // cancellation's own key. Children are keyed by the latter.
                int IdTicket = Convert.ToInt32(dr["tic_idticket"]);
                // Free text is escaped once here before it reaches InsertTicketCancelBase, which
                // only adds quotes.
                string TipoTicket = EscaparTexto(dr["tic_tipoticket"].ToString());
                string TipoCancelacion = EscaparTexto(dr["tic_tipocancelacion"].ToString());
                // The article count is numeric and goes unquoted into the header.
                int NumeroArticulos = Convert.ToInt32(dr["tic_numeroarticulos"]);
                string FolioPinPad = EscaparTexto(dr["tic_foliopinpad"].ToString());
                int IdCliente = Convert.ToInt32(dr["tic_idcliente"]);
                int IdDireccion = Convert.ToInt32(dr["tic_iddireccion"]);
                int IdRutaEntrega = Convert.ToInt32(dr["tic_idrutaentrega"]);
                int IdUsuario = Convert.ToInt32(dr["tic_idusuario"]);
                int IdVendedor = Convert.ToInt32(dr["tic_idvendedor"]);
                // Both dates must be non-null, because Convert.ToDateTime throws on DBNull.
                DateTime Fecha = Convert.ToDateTime(dr["tic_fecha"]);
                // The sale date is kept alongside the cancellation date and is formatted the same
                // way.
                DateTime FechaVenta = Convert.ToDateTime(dr["tic_fechaventa"]);
                // Money columns stay as source text and are quoted on output.
                string Subtotal = dr["tic_subtotal"].ToString();
                string Descuento = dr["tic_descuento"].ToString();
                string Iva = dr["tic_iva"].ToString();
                string Impuestos = dr["tic_impuestos"].ToString();
                string Total = dr["tic_total"].ToString();
                string Cambio = dr["tic_cambio"].ToString();
                string saldoanterior = dr["tic_saldoanterior"].ToString();
                string cargo = dr["tic_cargo"].ToString();
                int IdMoneda = Convert.ToInt32(dr["tic_idmoneda"]);
                // The exchange rate is text and is quoted like the amounts.
                string TipoCambio = dr["tic_tipocambio"].ToString();
                int idformapagoweb = Convert.ToInt32(dr["tic_idformapagoweb"]);
                int idmetodopagoweb = Convert.ToInt32(dr["tic_idmetodopagoweb"]);
                string claveweb = EscaparTexto(dr["tic_claveweb"].ToString());
                string cadenacfdi = EscaparTexto(dr["tic_cadenacfdi"].ToString());
                string Comentarios = EscaparTexto(dr["tic_comentarios"].ToString());
                string clientenumero = EscaparTexto(dr["tic_clientenumero"].ToString());
                int Facturado = Convert.ToInt32(dr["tic_facturado"]);
                int CorteX = Convert.ToInt32(dr["tic_idcortex"]);
                int CorteZ = Convert.ToInt32(dr["tic_idcortez"]);
                // tic_reembolso is copied as an int. Sales headers have no such column.
                int reembolso = Convert.ToInt32(dr["tic_reembolso"]);
                // The copy is always marked as sent, as with sales.
                int Enviado = 1;

                // The children are read with the conexion argument, not with
                // claseTemporal.TipoConexion as the sales path does.
                DataTable dtTicketsDet = LeerTicketCancelDet(IdSucursal, IdTerminal, IdCancelado, conexion);
                // Cancellations need these tax links to be stored. An empty result rejects the
                // whole batch.
                DataTable dtTicketsDetIm = LeerTicketCancelDetImpuestos(IdSucursal, IdTerminal, IdCancelado, conexion);
                // The payment rows are required for a cancellation to be accepted.
                DataTable dtTicketsFormas = LeerTicketCancelFormas(IdSucursal, IdTerminal, IdCancelado, conexion);
                // The transferred-tax rows are required as well.
                DataTable dtTicketsIvaImp = LeerTicketCancelIvasImp(IdSucursal, IdTerminal, IdCancelado, conexion);
                // Withholdings are read but do not affect acceptance.
                DataTable dtTicketsRet = LeerTicketCancelRetenciones(IdSucursal, IdTerminal, IdCancelado, conexion);

                // Four flags are computed, and all four must be true for the cancellation to be
                // accepted.
                bool detalleExists = ClassA.DatatableWhithRows(dtTicketsDet);
                // Unlike the sales path, this flag is part of the acceptance test rather than a
                // choice between two insert paths.
                bool detallesImpExists = ClassA.DatatableWhithRows(dtTicketsDetIm);
                bool totalesExists = ClassA.DatatableWhithRows(dtTicketsFormas);
                bool trasladosExists = ClassA.DatatableWhithRows(dtTicketsIvaImp);

                // Unlike sales, cancellations also require stored per-line tax links, and there is
                // no catalog fallback. A cancellation without them rejects the whole batch.
                bool hastodoOk = detalleExists && detallesImpExists && totalesExists && trasladosExists;

                // Deletes come first so that a re-send replaces the cancellation. Pedimentos and
                // received amounts are not part of a cancellation's copy.
                if (hastodoOk)
                {
                    // The header delete comes first, keyed by the cancellation id, branch and
                    // terminal.
                    query = query + BorrarTicketCancelSingle(IdSucursal, IdTerminal, IdCancelado);
                    query = query + BorrarTicketCancelDetSingle(IdSucursal, IdTerminal, IdCancelado);
                    // Each child delete uses the same three keys as the header delete.
                    query = query + BorrarTicketCancelDetImpuestos(IdSucursal, IdTerminal, IdCancelado);
                    query = query + BorrarTicketCancelFormasSingle(IdSucursal, IdTerminal, IdCancelado);
                    query = query + BorrarTicketCancelIvasImpSingle(IdSucursal, IdTerminal, IdCancelado);
                    // Withholdings are cleared even when the source has none.
                    query = query + BorrarTicketCancelRetenciones(IdSucursal, IdTerminal, IdCancelado);

                    // The header carries both the cancelled sale's id and the cancellation's own
                    // id.
                    query = query + InsertTicketCancelBase(IdCancelado, IdSucursal, IdTerminal, IdTicket, TipoTicket, TipoCancelacion, NumeroArticulos, FolioPinPad, IdCliente,
                        IdDireccion, IdRutaEntrega, IdUsuario, IdVendedor, Fecha, FechaVenta, Subtotal, Descuento, Iva, Impuestos, Total, Cambio,
                        saldoanterior, cargo, IdMoneda, TipoCambio, idformapagoweb, idmetodopagoweb, claveweb, cadenacfdi, Comentarios,
                        clientenumero, Facturado, CorteX, CorteZ, reembolso, Enviado);

                    // The detail lines follow the header in source row order.
                    query = query + InsertTicketCancelDet(dtTicketsDet);
                    // The stored tax links are copied directly, because this path has no catalog
                    // fallback.
                    query = query + InsertTicketCancelDetImpuestos(dtTicketsDetIm);
                    // The payment rows use the es-MX conversion inside InsertTicketCancelFormas.
                    query = query + InsertTicketCancelFormas(dtTicketsFormas);
                    query = query + InsertTicketCancelIvasImp(dtTicketsIvaImp);
                    // Withholdings come last, and an empty table adds nothing.
                    query = query + InsertTicketCancelRetenciones(dtTicketsRet);
                }
                else
                {
                    // The text built for earlier cancellations is dropped, so the caller receives
                    // an empty script.
                    query = string.Empty;
                    // The loop stops, and later rows are never read.
                    break;
                }
            }
            // An empty dtTickets also returns the empty string.
            return query;
        }
        /// <summary>
        /// Emits the cancellation header. The placeholder indices {0} to {35} must follow the
        /// argument order below exactly, and entries in quotes take text or dates.
        /// </summary>
        public string InsertTicketCancelBase(int IdCancelado, int IdSucursal, int IdTerminal, int IdTicket, string TipoTicket, string TipoCancelacion, int NumeroArticulos, string FolioPinPad, int IdCliente,
            int IdDireccion, int idrutaentrega, int IdUsuario, int IdVendedor, DateTime Fecha, DateTime FechaVenta, string Subtotal, string Descuento, string Iva, string Impuestos, string Total,
            string Cambio, string saldoanterior, string cargo, int IdMoneda, string TipoCambio, int idformapagoweb, int idmetodopagoweb, string claveweb, string cadenacfdi, string Comentarios,
            string clientenumero, int Facturado, int CorteX, int CorteZ, int reembolso, int Enviado)
        {
            #region query
            // The target is ticketscancelados, with 36 columns and 36 placeholders.
            string q = "INSERT ticketscancelados ";
            // tic_idcancelado comes first, matching {0}.
            q += "(tic_idcancelado, ";
            q += "tic_idsucursal, ";
            q += "tic_idterminal, ";
            q += "tic_idticket, ";
            q += "tic_tipoticket, ";
            q += "tic_tipocancelacion, ";
            q += "tic_numeroarticulos, ";
            q += "tic_foliopinpad, ";
            q += "tic_idcliente, ";
            q += "tic_iddireccion, ";
            q += "tic_idrutaentrega, ";
            q += "tic_idusuario, ";
            q += "tic_idvendedor, ";
            q += "tic_fecha, ";
            q += "tic_fechaventa, ";
            q += "tic_subtotal, ";
            q += "tic_descuento, ";
            q += "tic_iva, ";
            q += "tic_impuestos, ";
            q += "tic_total, ";
            q += "tic_cambio, ";
            q += "tic_saldoanterior, ";
            q += "tic_cargo, ";
            q += "tic_idmoneda, ";
            q += "tic_tipocambio, ";
            q += "tic_idformapagoweb, ";
            q += "tic_idmetodopagoweb, ";
            q += "tic_claveweb, ";
            q += "tic_cadenacfdi, ";
            q += "tic_comentarios, ";
            q += "tic_clientenumero, ";
            q += "tic_facturado, ";
            q += "tic_idcortex, ";
            q += "tic_idcortez, ";
            q += "tic_reembolso, ";
            // tic_enviado is the last column and receives {35}.
            q += "tic_enviado) ";
            q += "VALUES ";
            q += "(";
            // {0} to {3} are the unquoted cancellation, branch, terminal and sale ids.
            q += "{0},";
            q += "{1},";
            q += "{2},";
            q += "{3},";
            // {4} and {5} are quoted text: the ticket type and the cancellation type.
            q += "'{4}',";
            q += "'{5}',";
            q += "{6},";
            // {7} is the quoted pin-pad folio.
            q += "'{7}',";
            q += "{8},";
            q += "{9},";
            q += "{10},";
            q += "{11},";
            q += "{12},";
            // {13} and {14} receive the dates, already turned into yyyy-MM-dd HH:mm:ss strings in
            // the argument list.
            q += "'{13}',";
            q += "'{14}',";
            // {15} to {22} are the quoted money values, from subtotal through cargo.
            q += "'{15}',";
            q += "'{16}',";
            q += "'{17}',";
            q += "'{18}',";
            q += "'{19}',";
            q += "'{20}',";
            q += "'{21}',";
            q += "'{22}',";
            // {23} is the unquoted currency id.
            q += "{23},";
            // {24} is the quoted exchange-rate text.
            q += "'{24}',";
            q += "{25},";
            q += "{26},";
            // {27} to {30} are quoted text: web key, CFDI string, comments and client number.
            q += "'{27}',";
            q += "'{28}',";
            q += "'{29}',";
            q += "'{30}',";
            // {31} to {35} are unquoted ints: invoiced flag, the two cut ids, refund and sent.
            q += "{31},";
            q += "{32},";
            q += "{33},";
            // {34} is reembolso, which sales headers do not have.
            q += "{34},";
            // {35} is Enviado, the last value, with no comma after it.
            q += "{35}";
            // The terminator and the line break let the header join the batch script.
            q += ");" + Environment.NewLine;
            // For cancellation 8, branch 3, terminal 2 and sale 10, the VALUES list starts with
            // 8,3,2,10.
            q = String.Format(q,
                IdCancelado,
                IdSucursal,
                IdTerminal,
                IdTicket,
                TipoTicket,
                TipoCancelacion,
                NumeroArticulos,
                FolioPinPad,
                IdCliente,
                IdDireccion,
                idrutaentrega,
                IdUsuario,
                IdVendedor,
                Fecha.ToString("yyyy-MM-dd HH:mm:ss"),
                FechaVenta.ToString("yyyy-MM-dd HH:mm:ss"),
                Subtotal,
                Descuento,
                Iva,
                Impuestos,
                Total,
                Cambio,
                saldoanterior,
                cargo,
                IdMoneda,
                TipoCambio,
                idformapagoweb,
                idmetodopagoweb,
                claveweb,
                cadenacfdi,
                Comentarios,
                clientenumero,
                Facturado,
                CorteX,
                CorteZ,
                reembolso,
                Enviado);
            #endregion
            // The text returned holds exactly one INSERT.
            return q;
        }
        //***********************************
        public string UpdateTicketCancelEnviado(DataTable dtTickets)
        {
            // Unlike the single IN-list UPDATE used for sales, this emits one UPDATE per
            // cancellation row.
            StringBuilder sb = new StringBuilder();
            // An empty table yields an empty string and no statements.
            foreach (DataRow dr in dtTickets.Rows)
            {
                // Branch and terminal come from each row, so one call can mark cancellations from
                // several terminals.
                int IdCancelado = Convert.ToInt32(dr["tic_idcancelado"]);
                int IdSucursal = Convert.ToInt32(dr["tic_idsucursal"]);
                int IdTerminal = Convert.ToInt32(dr["tic_idterminal"]);

                // The value 1 is fixed here, with no parameter for it.
                sb.Append("UPDATE ticketscancelados SET ");
                sb.Append("tic_enviado = 1 ");
                sb.AppendFormat("WHERE tic_idsucursal = {0} ", IdSucursal);
                sb.AppendFormat("AND tic_idterminal = {0} ", IdTerminal);
                // For cancellation 8, branch 3 and terminal 2, the statement ends AND
                // tic_idcancelado = 8; followed by a line break.
                sb.AppendFormat("AND tic_idcancelado = {0};{1}", IdCancelado, Environment.NewLine);
            }
            // The text returned holds one UPDATE per row.
            return sb.ToString();
        }
        public string BorrarTicketCancelSingle(int IdSucursal, int IdTerminal, int idcancelado)
        {
            // This removes the cancellation header only. Each child table has its own delete.
            string BorrarT = "DELETE FROM ticketscancelados ";
            BorrarT += "WHERE tic_idcancelado = {0} ";
            BorrarT += "AND tic_idsucursal = {1} ";
            BorrarT += "AND tic_idterminal = {2}; " + Environment.NewLine;

            // The cancellation id is formatted first, matching {0}.
            return string.Format(BorrarT, idcancelado, IdSucursal, IdTerminal);
        }
        /// <summary>
        /// Reads the unsent cancellations for one branch and terminal in id order. The paging uses
        /// only the OFFSET/FETCH form, so it needs a SQL Server connection when limite is set.
        /// </summary>
        public DataTable LeerTicketCancelNoEnviados(int idsucursal, int idterminal, bool limite, int inicio, int tamanio, string conex)
        {
            // All columns are read, so InsertTicketCancel finds every tic_ field it reads by name.
            string q = "SELECT * ";
            q += "FROM ticketscancelados ";
            // Only unsent cancellations are returned. UpdateTicketCancelEnviado takes them out of
            // this set.
            q += "WHERE tic_enviado = 0 ";
            q += " AND tic_idsucursal = " + idsucursal.ToString();
            q += " AND tic_idterminal = " + idterminal.ToString();
            // Ordering by the cancellation id keeps the pages stable across calls.
            q += " ORDER BY tic_idcancelado ASC ";
            // When limite is false, all unsent cancellations for the branch and terminal come
            // back.
            if (limite)
            {
                // inicio is the number of rows skipped. For example, inicio 0 and tamanio 20 give
                // the first 20 cancellations.
                q += " OFFSET " + inicio.ToString() + " ROWS ";
                q += " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }
            // The connection name passed here also sets which database the rows come from.
            return ClassA.LeerData(q, conex);
        }
        //------------------------------------------
        public string InsertTicketCancelDet(DataTable dtDetalle)
        {
            // The result stays empty for an empty table.
            string query = string.Empty;

            // Each detail row yields one INSERT into ticketscanceladosdetalle.
            foreach (DataRow dr in dtDetalle.Rows)
            {
                // det_idcancelado is read into TidTicket and then passed as the cancellation id to
                // the Base method.
                int TidTicket = Convert.ToInt32(dr["det_idcancelado"]);
                int TidSucursal = Convert.ToInt32(dr["det_idsucursal"]);
                int TidTerminal = Convert.ToInt32(dr["det_idterminal"]);
                int TidArticulo = Convert.ToInt32(dr["det_idarticulo"]);
                int TidEscalaPrecio = Convert.ToInt32(dr["det_idescalaprecio"]);
                string TCantidad = dr["det_cantidad"].ToString();
                string TCantidad2 = dr["det_cantidad2"].ToString();
                string TUnidadMedida = EscaparTexto(dr["det_unidaddemedida"].ToString());
                string TUnidadMedida2 = EscaparTexto(dr["det_unidaddemedida2"].ToString());
                string TClaveUnidadMedida = EscaparTexto(dr["det_claveunidaddemedida"].ToString());
                string TClaveProdServ = EscaparTexto(dr["det_claveprodser"].ToString());
                string TCodigo = EscaparTexto(dr["det_codigo"].ToString());
                string TCodigoAlterno = EscaparTexto(dr["det_codigoalterno"].ToString());
                // Descriptions are quoted in place rather than through EscaparTexto, with the same
                // result: a description such as tool's kit becomes tool''s kit.
                string TDescripcion = dr["det_descripcion"].ToString().Replace("'", "''").Replace("\\", String.Empty);
                int Tidmarca = Convert.ToInt32(dr["det_idmarca"]);
                string TMarca = EscaparTexto(dr["det_marca"].ToString());
                string Tcostom1 = dr["det_costom1"].ToString();
                string Tmargen = dr["det_margen"].ToString();
                string TDescuentoP = dr["det_descuentoporciento"].ToString();
                // det_m2 is an int and goes unquoted.
                int T_m2 = Convert.ToInt32(dr["det_m2"]);
                // The decimal exchange rate is written unquoted with the current culture.
                decimal T_tipocambio = Convert.ToDecimal(dr["det_tipocambio"]);
                string TCostoPlano = dr["det_precioplano"].ToString();
                string TImportePlano = dr["det_importeplano"].ToString();
                string TCosto = dr["det_costo"].ToString();
                string TPrecio = dr["det_precio"].ToString();
                string TPrecioUnitario = dr["det_preciounitario"].ToString();
                string TImporte = dr["det_importe"].ToString();
                string TImporteUnitario = dr["det_importeunitario"].ToString();
                string TDescuento = dr["det_descuento"].ToString();
                string TDescuentoUnitario = dr["det_descuentounitario"].ToString();
                string TDescuentoImporte = dr["det_descuentoimporte"].ToString();
                string TDescuentoImporteUnit = dr["det_descuentoimporteunitario"].ToString();
                string TIvas = dr["det_ivas"].ToString();
                string TIeps = dr["det_ieps"].ToString();
                string TRetISR = dr["det_retisr"].ToString();
                string TRetIVA = dr["det_retiva"].ToString();
                string TRetIEPS = dr["det_retiep"].ToString();
                string TCostoPlanoM1 = dr["det_precioplanom1"].ToString();
                string TImportePlanoM1 = dr["det_importeplanom1"].ToString();
                string TCostoM1 = dr["det_preciom1"].ToString();
                string TPrecioUnitarioM1 = dr["det_preciounitariom1"].ToString();
                string TImporteM1 = dr["det_importem1"].ToString();
                string TImporteUnitarioM1 = dr["det_importeunitariom1"].ToString();
                string TDescuentoM1 = dr["det_descuentom1"].ToString();
                string TDescuentoUnitarioM1 = dr["det_descuentounitariom1"].ToString();
                string TDescuentoImporteM1 = dr["det_descuentoimportem1"].ToString();
                string TDescuentoImporteUnitM1 = dr["det_descuentoimporteunitariom1"].ToString();
                string TIvasM1 = dr["det_ivasm1"].ToString();
                string TIepsM1 = dr["det_iepsm1"].ToString();
                string TRetISRM1 = dr["det_retisrm1"].ToString();
                string TRetIVAM1 = dr["det_retivam1"].ToString();
                string TRetIEPSM1 = dr["det_retiepm1"].ToString();
                string TCostoPlanoM2 = dr["det_precioplanom2"].ToString();
                string TImportePlanoM2 = dr["det_importeplanom2"].ToString();
                string TCostoM2 = dr["det_costom2"].ToString();
                string TPrecioUnitarioM2 = dr["det_preciom2"].ToString();
                string TPrecioM2 = dr["det_preciounitariom2"].ToString();
                string TImporteM2 = dr["det_importem2"].ToString();
                string TImporteUnitarioM2 = dr["det_importeunitariom2"].ToString();
                string TDescuentoM2 = dr["det_descuentom2"].ToString();
                string TDescuentoUnitarioM2 = dr["det_descuentounitariom2"].ToString();
                string TDescuentoImporteM2 = dr["det_descuentoimportem2"].ToString();
                string TDescuentoImporteUnitM2 = dr["det_descuentoimporteunitariom2"].ToString();
                string TIvasM2 = dr["det_ivasm2"].ToString(); ;
                string TIepsM2 = dr["det_iepsm2"].ToString();
                string TRetISRM2 = dr["det_retisrm2"].ToString();
                string TRetIVAM2 = dr["det_retivam2"].ToString();
                string TRetIEPSM2 = dr["det_retiepm2"].ToString();
                // idtemp links the line to its entries in ticketscanceladosdetivasimpuestos.
                int Tidtemp = Convert.ToInt32(dr["det_idtemp"]);
                int Tlinea = Convert.ToInt32(dr["det_posicion"]);
                int Tsublinea = Convert.ToInt32(dr["det_subposicion"]);
                int Tidvariante = Convert.ToInt32(dr["det_idvariante"]);
                int Tidvarianteconsin = Convert.ToInt32(dr["det_idvarianteconsin"]);
                int Tvaridarticulopater = Convert.ToInt32(dr["det_varidarticulopater"]);
                int Tvaridarticuloinv = Convert.ToInt32(dr["det_varidarticuloinv"]);
                int Tvaridarticuloimpuestos = Convert.ToInt32(dr["det_varidarticuloimpuestos"]);
                int TCobrar = Convert.ToInt32(dr["det_cobrar"]);
                int TLotes = Convert.ToInt32(dr["det_lotes"]);
                int TRecetaMedica = Convert.ToInt32(dr["det_recetamedica"]);
                int TConCargo = Convert.ToInt32(dr["det_concargo"]);
                int TIdAlmacenVenta = Convert.ToInt32(dr["det_idalmacenventa"]);
                int TIdAlmacenEsp = Convert.ToInt32(dr["det_idalmacenespecial"]);
                // Both quantities must be non-null, because Convert.ToDecimal throws on DBNull.
                decimal TCantidadVenta = Convert.ToDecimal(dr["det_cantidadventa"]);
                decimal TCantidadEsp = Convert.ToDecimal(dr["det_cantidadespecial"]);

                // No status is passed, because the cancellation detail table has no det_status
                // column.
                string InsertDetalle = InsertTicketCancelDetBase(TidTicket, TidSucursal, TidTerminal, TidArticulo, TidEscalaPrecio,
                    TCantidad, TCantidad2, TUnidadMedida, TUnidadMedida2, TClaveUnidadMedida, TClaveProdServ, TCodigo, TCodigoAlterno,
                    TDescripcion, Tidmarca, TMarca, Tcostom1, Tmargen, TDescuentoP, T_m2, T_tipocambio, TCostoPlano, TImportePlano,
                    TCosto, TPrecio, TPrecioUnitario, TImporte, TImporteUnitario, TDescuento, TDescuentoUnitario, TDescuentoImporte,
                    TDescuentoImporteUnit, TIvas, TIeps, TRetISR, TRetIVA, TRetIEPS, TCostoPlanoM1, TImportePlanoM1,
                    TCostoM1, TPrecioUnitarioM1, TImporteM1, TImporteUnitarioM1, TDescuentoM1, TDescuentoUnitarioM1, TDescuentoImporteM1, TDescuentoImporteUnitM1,
                    TIvasM1, TIepsM1, TRetISRM1, TRetIVAM1, TRetIEPSM1,
                    TCostoPlanoM2, TImportePlanoM2, TCostoM2, TPrecioUnitarioM2, TPrecioM2, TImporteM2,
                    TImporteUnitarioM2, TDescuentoM2, TDescuentoUnitarioM2, TDescuentoImporteM2, TDescuentoImporteUnitM2, TIvasM2, TIepsM2, TRetISRM2, TRetIVAM2, TRetIEPSM2,
                    Tidtemp, Tlinea, Tsublinea, Tidvariante, Tidvarianteconsin, Tvaridarticulopater, Tvaridarticuloinv, Tvaridarticuloimpuestos,
                    TCobrar, TLotes, TRecetaMedica, TConCargo, TIdAlmacenVenta, TIdAlmacenEsp, TCantidadVenta, TCantidadEsp);

                // Each statement already ends with a line break.
                query = query + InsertDetalle;
            }
            // The text returned holds one INSERT per cancelled line.
            return query;
        }
        /// <summary>
        /// This has the same layout as the sale detail insert minus det_status, with 87 columns and
        /// 87 values kept in step.
        /// </summary>
        private string InsertTicketCancelDetBase(int idcancelado, int idsucursal, int idterminal, int idarticulo, int idescalaprecio,
            string cantidad, string cantidad2, string um, string um2, string claveum, string claveprodser, string codigo, string codigoalterno, string descripcion, int idmarca, string marca, string costom1, string margen, string descuentoporciento, int m2, decimal tipocambio,
            string precioplano, string importeplano, string costo, string precio, string preciounitario, string importe,
            string importeunitario, string descuento, string descuentounitario,
            string descuentoimporte, string descuentoimporteunitario, string ivas,
            string ieps, string retisr, string retiva, string retieps, string precioplanom1, string importeplanom1, string preciom1, string preciounitariom1, string importem1, string importeunitariom1, string descuentom1,
            string descuentounitariom1, string descuentoimportem1, string descuentoimporteunitariom1, string ivasm1,
            string iepsm1, string retisrm1, string retivam1, string retiepsm1, string precioplanom2, string importeplanom2, string costom2, string preciom2, string preciounitariom2,
            string importem2, string importeunitariom2, string descuentom2, string descuentounitariom2,
            string descuentoimportem2, string descuentoimporteunitariom2, string ivasm2,
            string iepsm2, string retisrm2, string retivam2, string retiepsm2,
            int idtemp, int posicion, int subposicion, int idvariante, int idvarianteconsin,
            int varidarticulopater, int varidarticuloinv, int varidarticuloimpuestos,
            int cobrar, int lotes, int recetamedica, int concargo, int idalmacenventa, int idalmacenespecial,
            decimal cantidadventa, decimal cantidadespecial)
        {
            // One builder yields a single INSERT for one cancelled line.
            StringBuilder sbd = new StringBuilder();
            // The table name is fixed here, unlike the sale detail method, which picks one of two
            // tables.
            sbd.Append("INSERT ticketscanceladosdetalle (");
            // The first key column is det_idcancelado rather than det_idticket.
            sbd.Append("det_idcancelado, ");
            sbd.Append("det_idsucursal, ");
            sbd.Append("det_idterminal, ");
            sbd.Append("det_idarticulo, ");
            sbd.Append("det_idescalaprecio, ");
            sbd.Append("det_cantidad, ");
            sbd.Append("det_cantidad2, ");
            sbd.Append("det_unidaddemedida, ");
            sbd.Append("det_unidaddemedida2, ");
            sbd.Append("det_claveunidaddemedida, ");
            sbd.Append("det_claveprodser, ");
            sbd.Append("det_codigo, ");
            sbd.Append("det_codigoalterno, ");
            sbd.Append("det_descripcion, ");
            sbd.Append("det_idmarca, ");
            sbd.Append("det_marca, ");
            sbd.Append("det_costom1, ");
            sbd.Append("det_margen, ");
            sbd.Append("det_descuentoporciento, ");
            sbd.Append("det_m2, ");
            sbd.Append("det_tipocambio, ");
            sbd.Append("det_precioplano, ");
            sbd.Append("det_importeplano, ");
            sbd.Append("det_costo, ");
            sbd.Append("det_precio, ");
            sbd.Append("det_preciounitario, ");
            sbd.Append("det_importe, ");
            sbd.Append("det_importeunitario, ");
            sbd.Append("det_descuento, ");
            sbd.Append("det_descuentounitario, ");
            sbd.Append("det_descuentoimporte, ");
            sbd.Append("det_descuentoimporteunitario, ");
            sbd.Append("det_ivas, ");
            sbd.Append("det_ieps, ");
            sbd.Append("det_retisr, ");
            sbd.Append("det_retiva, ");
            sbd.Append("det_retiep, ");
            sbd.Append("det_precioplanom1, ");
            sbd.Append("det_importeplanom1, ");
            sbd.Append("det_preciom1, ");
            sbd.Append("det_preciounitariom1, ");
            sbd.Append("det_importem1, ");
            sbd.Append("det_importeunitariom1, ");
            sbd.Append("det_descuentom1, ");
            sbd.Append("det_descuentounitariom1, ");
            sbd.Append("det_descuentoimportem1, ");
            sbd.Append("det_descuentoimporteunitariom1, ");
            sbd.Append("det_ivasm1, ");
            sbd.Append("det_iepsm1, ");
            sbd.Append("det_retisrm1, ");
            sbd.Append("det_retivam1, ");
            sbd.Append("det_retiepm1, ");
            sbd.Append("det_precioplanom2, ");
            sbd.Append("det_importeplanom2, ");
            sbd.Append("det_costom2, ");
            sbd.Append("det_preciom2, ");
            sbd.Append("det_preciounitariom2, ");
            sbd.Append("det_importem2, ");
            sbd.Append("det_importeunitariom2, ");
            sbd.Append("det_descuentom2, ");
            sbd.Append("det_descuentounitariom2, ");
            sbd.Append("det_descuentoimportem2, ");
            sbd.Append("det_descuentoimporteunitariom2, ");
            sbd.Append("det_ivasm2, ");
            sbd.Append("det_iepsm2, ");
            sbd.Append("det_retisrm2, ");
            sbd.Append("det_retivam2, ");
            sbd.Append("det_retiepm2, ");
            sbd.Append("det_idtemp, ");
            sbd.Append("det_posicion, ");
            sbd.Append("det_subposicion, ");
            sbd.Append("det_idvariante, ");
            sbd.Append("det_idvarianteconsin, ");
            sbd.Append("det_varidarticulopater, ");
            sbd.Append("det_varidarticuloinv, ");
            sbd.Append("det_varidarticuloimpuestos, ");
            sbd.Append("det_cobrar, ");
            sbd.Append("det_lotes, ");
            sbd.Append("det_recetamedica, ");
            sbd.Append("det_concargo, ");
            sbd.Append("det_idalmacenventa, ");
            sbd.Append("det_idalmacenespecial, ");
            sbd.Append("det_cantidadventa, ");
            // det_cantidadespecial is the last column, so it has no comma after it.
            sbd.Append("det_cantidadespecial");
            // The VALUES list must match the 87 columns above, one for one.
            sbd.Append(") VALUES (");
            // The cancellation id fills the first slot, unquoted.
            sbd.AppendFormat("{0}, ", idcancelado);
            sbd.AppendFormat("{0}, ", idsucursal);
            sbd.AppendFormat("{0}, ", idterminal);
            sbd.AppendFormat("{0}, ", idarticulo);
            sbd.AppendFormat("{0}, ", idescalaprecio);
            sbd.AppendFormat("'{0}', ", cantidad);
            sbd.AppendFormat("'{0}', ", cantidad2);
            sbd.AppendFormat("'{0}', ", um);
            sbd.AppendFormat("'{0}', ", um2);
            sbd.AppendFormat("'{0}', ", claveum);
            sbd.AppendFormat("'{0}', ", claveprodser);
            sbd.AppendFormat("'{0}', ", codigo);
            sbd.AppendFormat("'{0}', ", codigoalterno);
            sbd.AppendFormat("'{0}', ", descripcion);
            sbd.AppendFormat("{0}, ", idmarca);
            sbd.AppendFormat("'{0}', ", marca);
            sbd.AppendFormat("'{0}', ", costom1);
            sbd.AppendFormat("'{0}', ", margen);
            sbd.AppendFormat("'{0}', ", descuentoporciento);
            sbd.AppendFormat("{0}, ", m2);
            // tipocambio is an unquoted decimal, formatted with the current culture as in the sale
            // detail.
            sbd.AppendFormat("{0}, ", tipocambio);
            sbd.AppendFormat("'{0}', ", precioplano);
            sbd.AppendFormat("'{0}', ", importeplano);
            sbd.AppendFormat("'{0}', ", costo);
            sbd.AppendFormat("'{0}', ", precio);
            sbd.AppendFormat("'{0}', ", preciounitario);
            sbd.AppendFormat("'{0}', ", importe);
            sbd.AppendFormat("'{0}', ", importeunitario);
            sbd.AppendFormat("'{0}', ", descuento);
            sbd.AppendFormat("'{0}', ", descuentounitario);
            sbd.AppendFormat("'{0}', ", descuentoimporte);
            sbd.AppendFormat("'{0}', ", descuentoimporteunitario);
            sbd.AppendFormat("'{0}', ", ivas);
            sbd.AppendFormat("'{0}', ", ieps);
            sbd.AppendFormat("'{0}', ", retisr);
            sbd.AppendFormat("'{0}', ", retiva);
            sbd.AppendFormat("'{0}', ", retieps);
            sbd.AppendFormat("'{0}', ", precioplanom1);
            sbd.AppendFormat("'{0}', ", importeplanom1);
            sbd.AppendFormat("'{0}', ", preciom1);
            sbd.AppendFormat("'{0}', ", preciounitariom1);
            sbd.AppendFormat("'{0}', ", importem1);
            sbd.AppendFormat("'{0}', ", importeunitariom1);
            sbd.AppendFormat("'{0}', ", descuentom1);
            sbd.AppendFormat("'{0}', ", descuentounitariom1);
            sbd.AppendFormat("'{0}', ", descuentoimportem1);
            sbd.AppendFormat("'{0}', ", descuentoimporteunitariom1);
            sbd.AppendFormat("'{0}', ", ivasm1);
            sbd.AppendFormat("'{0}', ", iepsm1);
            sbd.AppendFormat("'{0}', ", retisrm1);
            sbd.AppendFormat("'{0}', ", retivam1);
            sbd.AppendFormat("'{0}', ", retiepsm1);
            sbd.AppendFormat("'{0}', ", precioplanom2);
            sbd.AppendFormat("'{0}', ", importeplanom2);
            sbd.AppendFormat("'{0}', ", costom2);
            sbd.AppendFormat("'{0}', ", preciom2);
            sbd.AppendFormat("'{0}', ", preciounitariom2);
            sbd.AppendFormat("'{0}', ", importem2);
            sbd.AppendFormat("'{0}', ", importeunitariom2);
            sbd.AppendFormat("'{0}', ", descuentom2);
            sbd.AppendFormat("'{0}', ", descuentounitariom2);
            sbd.AppendFormat("'{0}', ", descuentoimportem2);
            sbd.AppendFormat("'{0}', ", descuentoimporteunitariom2);
            sbd.AppendFormat("'{0}', ", ivasm2);
            sbd.AppendFormat("'{0}', ", iepsm2);
            sbd.AppendFormat("'{0}', ", retisrm2);
            sbd.AppendFormat("'{0}', ", retivam2);
            sbd.AppendFormat("'{0}', ", retiepsm2);
            sbd.AppendFormat("{0}, ", idtemp);
            sbd.AppendFormat("{0}, ", posicion);
            sbd.AppendFormat("{0}, ", subposicion);
            sbd.AppendFormat("{0}, ", idvariante);
            sbd.AppendFormat("{0}, ", idvarianteconsin);
            sbd.AppendFormat("{0}, ", varidarticulopater);
            sbd.AppendFormat("{0}, ", varidarticuloinv);
            sbd.AppendFormat("{0}, ", varidarticuloimpuestos);
            sbd.AppendFormat("{0}, ", cobrar);
            sbd.AppendFormat("{0}, ", lotes);
            sbd.AppendFormat("{0}, ", recetamedica);
            sbd.AppendFormat("{0}, ", concargo);
            sbd.AppendFormat("{0}, ", idalmacenventa);
            sbd.AppendFormat("{0}, ", idalmacenespecial);
            // cantidadventa is an unquoted decimal.
            sbd.AppendFormat("{0}, ", cantidadventa);
            // cantidadespecial is the last value and has no comma after it.
            sbd.AppendFormat("{0}", cantidadespecial);
            // The terminator and the line break let line statements be joined.
            sbd.AppendLine(");");
            return sbd.ToString();
        }
        /// <summary>
        /// Removes every cancelled line of one cancellation.
        /// </summary>
        public string BorrarTicketCancelDetSingle(int IdSucursal, int IdTerminal, int idcancelado)
        {
            string BorrarTD = "DELETE FROM ticketscanceladosdetalle ";
            BorrarTD += "WHERE det_idcancelado = {0} ";
            BorrarTD += "AND det_idsucursal = {1} ";
            BorrarTD += "AND det_idterminal = {2}; " + Environment.NewLine;

            // The cancellation id is formatted first, matching {0}.
            return string.Format(BorrarTD, idcancelado, IdSucursal, IdTerminal);
        }
        /// <summary>
        /// The parameters run branch, terminal, cancellation, which is the same order as the sales
        /// readers.
        /// </summary>
        public DataTable LeerTicketCancelDet(int idsucursal, int idterminal, int idcancelado, string conexion)
        {
            string q = "SELECT * ";
            q += "FROM ticketscanceladosdetalle ";
            q += "WHERE det_idcancelado = " + idcancelado.ToString();
            q += " AND det_idsucursal = " + idsucursal.ToString();
            q += " AND det_idterminal = " + idterminal.ToString();

            // The returned columns carry the det_ names that InsertTicketCancelDet reads.
            return ClassA.LeerData(q, conexion);
        }
        //cargar impuesoto por articulo
        public string InsertTicketCancelDetImpuestos(DataTable dtTDimp)
        {
            // The result stays empty for an empty table. InsertTicketCancel calls this only when
            // rows exist.
            string query = string.Empty;
            foreach (DataRow dr in dtTDimp.Rows)
            {
                // ticdai_idcancelado is read into TidTicket and written into the
                // ticdai_idcancelado column.
                int TidTicket = Convert.ToInt32(dr["ticdai_idcancelado"]);
                int TidSucursal = Convert.ToInt32(dr["ticdai_idsucursal"]);
                int TidTerminal = Convert.ToInt32(dr["ticdai_idterminal"]);
                int Tidtemp = Convert.ToInt32(dr["ticdai_idtemp"]);
                int Tidimpuesto = Convert.ToInt32(dr["ticdai_idimpuesto"]);

                // The statement is built inline here. Cancellations have no separate Base method
                // for tax links.
                string q = "INSERT ticketscanceladosdetivasimpuestos ";
                q += "(ticdai_idcancelado, ";
                q += "ticdai_idsucursal, ";
                q += "ticdai_idterminal, ";
                q += "ticdai_idtemp, ";
                q += "ticdai_idimpuesto) ";
                q += "VALUES ";
                q += "(";
                q += "{0}, ";
                q += "{1}, ";
                q += "{2}, ";
                q += "{3}, ";
                q += "{4} ";
                q += ");" + Environment.NewLine;
                // For cancellation 8, branch 3, terminal 2, idtemp 1 and tax 4, the VALUES part
                // reads (8, 3, 2, 1, 4 ).
                q = String.Format(q,
                    TidTicket,
                    TidSucursal,
                    TidTerminal,
                    Tidtemp,
                    Tidimpuesto);
                // Each link row adds one statement ending with a line break.
                query = query + q;
            }
            // The text returned holds one INSERT per stored link.
            return query;
        }
        /// <summary>
        /// Removes every tax link of the cancellation.
        /// </summary>
        public string BorrarTicketCancelDetImpuestos(int IdSucursal, int IdTerminal, int idcancelado)
        {
            string borrarDr = "DELETE FROM ticketscanceladosdetivasimpuestos ";
            borrarDr += " WHERE ticdai_idcancelado = {0} ";
            borrarDr += " AND ticdai_idsucursal = {1} ";
            borrarDr += " AND ticdai_idterminal = {2};" + Environment.NewLine;
            // The cancellation id is formatted first, matching {0}.
            return string.Format(borrarDr, idcancelado, IdSucursal, IdTerminal);
        }
        /// <summary>
        /// An empty result from this reader rejects the batch in InsertTicketCancel.
        /// </summary>
        public DataTable LeerTicketCancelDetImpuestos(int IdSucursal, int IdTerminal, int idcancelado, string conexion)
        {
            string q = "SELECT * ";
            q += "FROM ticketscanceladosdetivasimpuestos ";
            q += "WHERE ticdai_idcancelado = " + idcancelado.ToString();
            q += " AND ticdai_idsucursal = " + IdSucursal.ToString();
            q += " AND ticdai_idterminal = " + IdTerminal.ToString();
            return ClassA.LeerData(q, conexion);
        }
        //----------------------------------
        public string InsertTicketCancelIvasImp(DataTable drTras)
        {
            // The result stays empty for an empty table.
            string query = string.Empty;
            foreach (DataRow dr in drTras.Rows)
            {
                // The cancellation id is read as an int and then passed as text to the Base
                // method.
                int idcancelado = Convert.ToInt32(dr["tici_idcancelado"]);
                int idsucursal = Convert.ToInt32(dr["tici_idsucursal"]);
                int idterminal = Convert.ToInt32(dr["tici_idterminal"]);
                int idimpuesto = Convert.ToInt32(dr["tici_idimpuesto"]);
                // The tax name is escaped because it is the one quoted value.
                string impuesto = EscaparTexto(dr["tici_impuesto"].ToString());
                int m2 = Convert.ToInt32(dr["tici_m2"]);
                // The exchange rate is a decimal written unquoted with the current culture.
                decimal tipocambio = Convert.ToDecimal(dr["tici_tipocambio"]);
                // The amounts keep the source text and go unquoted.
                string basev = dr["tici_base"].ToString();
                string traslado = dr["tici_traslado"].ToString();
                string total = dr["tici_total"].ToString();
                string basem1 = dr["tici_basem1"].ToString();
                string trasladom1 = dr["tici_trasladom1"].ToString();
                string totalm1 = dr["tici_totalm1"].ToString();
                string basem2 = dr["tici_basem2"].ToString();
                string trasladom2 = dr["tici_trasladom2"].ToString();
                string totalm2 = dr["tici_totalm2"].ToString();
                int idarticulo = Convert.ToInt32(dr["tici_idarticulo"]);
                int idmarca = Convert.ToInt32(dr["tici_idmarca"]);
                int idcla1 = Convert.ToInt32(dr["tici_idcla1"]);
                int idcla2 = Convert.ToInt32(dr["tici_idcla2"]);
                // The argument order must match InsertTicketCancelIvasImpBase, whose placeholders
                // follow its parameters.
                string q = InsertTicketCancelIvasImpBase(idcancelado.ToString(), idsucursal, idterminal, idimpuesto, impuesto,
                    m2, tipocambio, basev, traslado, total,
                    basem1, trasladom1, totalm1,
                    basem2, trasladom2, totalm2, idarticulo, idmarca, idcla1, idcla2);
                // Each row's statement is joined to the others by concatenation.
                query = query + q;
            }
            return query;
        }
        public string InsertTicketCancelIvasImpBase(string idcancelado, int idsucursal, int idterminal, int idimpuesto, string impuesto,
            int m2, decimal tipocambio, string basee, string traslado, string total, string basem1,
            string trasladom1, string totalm1, string basem2, string trasladom2, string totalm2,
            int idarticulo, int idmarca, int idcla1, int idcla2)
        {
            // The target is ticketscanceladosivasimpuestos, with 20 columns and 20 placeholders.
            string q = "INSERT ticketscanceladosivasimpuestos ";
            q += "(tici_idcancelado, ";
            q += "tici_idsucursal, ";
            q += "tici_idterminal, ";
            q += "tici_idimpuesto, ";
            q += "tici_impuesto, ";
            q += "tici_m2, ";
            q += "tici_tipocambio, ";
            q += "tici_base, ";
            q += "tici_traslado, ";
            q += "tici_total, ";
            q += "tici_basem1, ";
            q += "tici_trasladom1, ";
            q += "tici_totalm1, ";
            q += "tici_basem2, ";
            q += "tici_trasladom2, ";
            q += "tici_totalm2, ";
            q += "tici_idarticulo, ";
            q += "tici_idmarca, ";
            q += "tici_idcla1, ";
            q += "tici_idcla2) ";
            q += "VALUES ";
            q += "(";
            // {0} to {3} are the unquoted cancellation, branch, terminal and tax ids.
            q += "{0}, ";
            q += "{1}, ";
            q += "{2}, ";
            q += "{3}, ";
            // {4} holds the escaped tax name and is the only quoted slot.
            q += "'{4}', ";
            q += "{5}, ";
            // {6} is the decimal exchange rate.
            q += "{6}, ";
            q += "{7}, ";
            q += "{8}, ";
            q += "{9}, ";
            q += "{10}, ";
            q += "{11}, ";
            q += "{12}, ";
            q += "{13}, ";
            q += "{14}, ";
            q += "{15}, ";
            q += "{16}, ";
            q += "{17}, ";
            q += "{18}, ";
            q += "{19} ";
            q += ");" + Environment.NewLine;
            // For cancellation 8 and tax 2 named IVA, the VALUES list starts with 8, 3, 2, 2,
            // 'IVA' when the branch is 3 and the terminal 2.
            q = String.Format(q,
                idcancelado,
                idsucursal,
                idterminal,
                idimpuesto,
                impuesto,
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
            return q;
        }
        /// <summary>
        /// Removes every transferred-tax row of the cancellation.
        /// </summary>
        public string BorrarTicketCancelIvasImpSingle(int IdSucursal, int IdTerminal, int idcancelado)
        {
            string BorrarTi = "DELETE FROM ticketscanceladosivasimpuestos ";
            BorrarTi += "WHERE tici_idcancelado = {0} ";
            BorrarTi += "AND tici_idsucursal = {1} ";
            BorrarTi += "AND tici_idterminal = {2}; " + Environment.NewLine;

            // The cancellation id is formatted first, matching {0}.
            return string.Format(BorrarTi, idcancelado, IdSucursal, IdTerminal);
        }
        /// <summary>
        /// This table must have rows for the cancellation to be accepted.
        /// </summary>
        public DataTable LeerTicketCancelIvasImp(int IdSucursal, int IdTerminal, int idcancelado, string conexion)
        {
            string q = "SELECT * ";
            q += "FROM ticketscanceladosivasimpuestos ";
            q += "WHERE tici_idcancelado = " + idcancelado.ToString();
            q += " AND tici_idsucursal = " + IdSucursal.ToString();
            q += " AND tici_idterminal = " + IdTerminal.ToString();

            return ClassA.LeerData(q, conexion);
        }
        //--------------------------------
        public string InsertTicketCancelRetenciones(DataTable dtRetenciones)
        {
            // The result stays empty for an empty table, which is allowed for withholdings.
            string query = string.Empty;
            foreach (DataRow dr in dtRetenciones.Rows)
            {
                // Cancellation withholdings are read with ticr_ names, the same prefix the
                // cancellation table writes.
                int idcancelado = Convert.ToInt32(dr["ticr_idcancelado"]);
                int idsucursal = Convert.ToInt32(dr["ticr_idsucursal"]);
                int idterminal = Convert.ToInt32(dr["ticr_idterminal"]);
                int idimpuesto = Convert.ToInt32(dr["ticr_idimpuesto"]);
                // The withholding name is escaped because it is the one quoted value.
                string impuesto = EscaparTexto(dr["ticr_impuesto"].ToString());
                int m2 = Convert.ToInt32(dr["ticr_m2"]);
                // The exchange rate is a decimal written unquoted.
                decimal tipocambio = Convert.ToDecimal(dr["ticr_tipocambio"]);
                // The amounts keep the source text and go unquoted.
                string baserr = dr["ticr_base"].ToString();
                string retencion = dr["ticr_retencion"].ToString();
                string total = dr["ticr_total"].ToString();
                string basem1 = dr["ticr_basem1"].ToString();
                string retencionm1 = dr["ticr_retencionm1"].ToString();
                string totalm1 = dr["ticr_totalm1"].ToString();
                string basem2 = dr["ticr_basem2"].ToString();
                string retencionm2 = dr["ticr_retencionm2"].ToString();
                string totalm2 = dr["ticr_totalm2"].ToString();
                int idarticulo = Convert.ToInt32(dr["ticr_idarticulo"]);
                int idmarca = Convert.ToInt32(dr["ticr_idmarca"]);
                int idcla1 = Convert.ToInt32(dr["ticr_idcla1"]);
                int idcla2 = Convert.ToInt32(dr["ticr_idcla2"]);
                // The argument order must match InsertTicketCancelRetencionesBase.
                string q = InsertTicketCancelRetencionesBase(idcancelado.ToString(), idsucursal, idterminal, idimpuesto,
                    impuesto, m2, tipocambio, baserr, retencion, total, basem1, retencionm1, totalm1,
                    basem2, retencionm2, totalm2, idarticulo, idmarca, idcla1, idcla2);

                query = query + q;
            }
            return query;
        }
        public string InsertTicketCancelRetencionesBase(string idcancelado, int idsucursal, int idterminal, int idimpuesto, string impuesto,
            int m2, decimal tipocambio, string basee, string retencion, string total, string basem1,
            string retencionm1, string totalm1, string basem2, string retencionm2, string totalm2,
            int idarticulo, int idmarca, int idcla1, int idcla2)
        {
            // The target is ticketscanceladosretenciones, with 20 columns and 20 placeholders.
            string q = "INSERT ticketscanceladosretenciones ";
            q += "(ticr_idcancelado, ";
            q += "ticr_idsucursal, ";
            q += "ticr_idterminal, ";
            q += "ticr_idimpuesto, ";
            q += "ticr_impuesto, ";
            q += "ticr_m2, ";
            q += "ticr_tipocambio, ";
            q += "ticr_base, ";
            q += "ticr_retencion, ";
            q += "ticr_total, ";
            q += "ticr_basem1, ";
            q += "ticr_retencionm1, ";
            q += "ticr_totalm1, ";
            q += "ticr_basem2, ";
            q += "ticr_retencionm2, ";
            q += "ticr_totalm2, ";
            q += "ticr_idarticulo, ";
            q += "ticr_idmarca, ";
            q += "ticr_idcla1, ";
            q += "ticr_idcla2) ";
            q += "VALUES ";
            q += "(";
            // {0} to {3} are unquoted ids.
            q += "{0}, ";
            q += "{1}, ";
            q += "{2}, ";
            q += "{3}, ";
            // {4} is the quoted, escaped withholding name.
            q += "'{4}', ";
            q += "{5}, ";
            q += "{6}, ";
            q += "{7}, ";
            q += "{8}, ";
            q += "{9}, ";
            q += "{10}, ";
            q += "{11}, ";
            q += "{12}, ";
            q += "{13}, ";
            q += "{14}, ";
            q += "{15}, ";
            q += "{16}, ";
            q += "{17}, ";
            q += "{18}, ";
            q += "{19} ";
            q += ");" + Environment.NewLine;
            // For cancellation 8 and tax 5 named ISR, the VALUES list starts with 8, 3, 2, 5,
            // 'ISR' when the branch is 3 and the terminal 2.
            q = String.Format(q,
                idcancelado,
                idsucursal,
                idterminal,
                idimpuesto,
                impuesto,
                m2,
                tipocambio,
                basee,
                retencion,
                total,
                basem1,
                retencionm1,
                totalm1,
                basem2,
                retencionm2,
                totalm2,
                idarticulo,
                idmarca,
                idcla1,
                idcla2);
            return q;
        }
        /// <summary>
        /// The cancellation id is the last parameter, but it is formatted first.
        /// </summary>
        public string BorrarTicketCancelRetenciones(int idsucursal, int idterminal, int idcancelado)
        {
            string borrar = "DELETE FROM ticketscanceladosretenciones ";
            borrar += "WHERE ticr_idcancelado = {0} ";
            borrar += "AND ticr_idsucursal = {1} ";
            borrar += "AND ticr_idterminal = {2};" + Environment.NewLine;
            // For branch 3, terminal 2 and cancellation 8, the filter is ticr_idcancelado = 8 AND
            // ticr_idsucursal = 3 AND ticr_idterminal = 2.
            return string.Format(borrar, idcancelado, idsucursal, idterminal);
        }
        /// <summary>
        /// Withholdings are read for every cancellation but never reject it.
        /// </summary>
        public DataTable LeerTicketCancelRetenciones(int IdSucursal, int IdTerminal, int idcancelado, string conexion)
        {
            string q = "SELECT * ";
            q += "FROM ticketscanceladosretenciones ";
            q += "WHERE ticr_idcancelado = " + idcancelado.ToString();
            q += " AND ticr_idsucursal = " + IdSucursal.ToString();
            q += " AND ticr_idterminal = " + IdTerminal.ToString();

            return ClassA.LeerData(q, conexion);
        }
        //--------------------------
        public string InsertTicketCancelFormas(DataTable dtFormas)
        {
            // The result stays empty for an empty table.
            string query = string.Empty;
            foreach (DataRow dr in dtFormas.Rows)
            {
                // The cancellation id is read as an int, then passed as text to the Base method.
                int idcancelado = Convert.ToInt32(dr["ticf_idcancelado"]);
                int idsucursal = Convert.ToInt32(dr["ticf_idsucursal"]);
                int idterminal = Convert.ToInt32(dr["ticf_idterminal"]);
                int idformapago = Convert.ToInt32(dr["ticf_idformapago"]);
                // The amounts are converted with es-MX here, unlike sale payments, which use the
                // current culture.
                decimal cantidad = Convert.ToDecimal(dr["ticf_cantidad"], mexico);
                decimal cantidadm1 = Convert.ToDecimal(dr["ticf_cantidadm1"], mexico);
                int idmoneda = Convert.ToInt32(dr["ticf_idmoneda"]);
                // The exchange rate is also converted with es-MX.
                decimal tipocambio = Convert.ToDecimal(dr["ticf_tipocambio"], mexico);

                // The argument order must match InsertTicketCancelFormasBase.
                string q = InsertTicketCancelFormasBase(idcancelado.ToString(), idsucursal, idterminal, idformapago,
                    cantidad, cantidadm1, idmoneda, tipocambio);

                query = query + q;
            }
            return query;
        }
        public string InsertTicketCancelFormasBase(string idcancelado, int idsucursal, int idterminal, int idformapago,
            decimal cantidad, decimal cantidadm1, int idmoneda, decimal tipocambio)
        {
            // The target is ticketscanceladosformasdepago, with eight columns and eight unquoted
            // placeholders.
            string q = "INSERT ticketscanceladosformasdepago ";
            q += "(ticf_idcancelado, ";
            q += "ticf_idsucursal, ";
            q += "ticf_idterminal, ";
            q += "ticf_idformapago, ";
            q += "ticf_cantidad, ";
            q += "ticf_cantidadm1, ";
            q += "ticf_idmoneda, ";
            q += "ticf_tipocambio) ";
            q += "VALUES ";
            q += "(";
            // No slot is quoted, so every value goes in as numeric text.
            q += "{0}, ";
            q += "{1}, ";
            q += "{2}, ";
            q += "{3}, ";
            // {4} and {5} are decimals formatted with the current culture on output.
            q += "{4}, ";
            q += "{5}, ";
            q += "{6}, ";
            q += "{7} ";
            q += ");" + Environment.NewLine;
            // For cancellation 8, method 1 and amount 250.00, the VALUES list reads 8, 3, 2, 1,
            // 250.00, and so on, when the branch is 3 and the terminal 2.
            q = String.Format(q,
                idcancelado,
                idsucursal,
                idterminal,
                idformapago,
                cantidad,
                cantidadm1,
                idmoneda,
                tipocambio);
            return q;
        }
        /// <summary>
        /// IdTicket here holds the cancellation id and filters ticf_idcancelado.
        /// </summary>
        public string BorrarTicketCancelFormasSingle(int IdSucursal, int IdTerminal, int IdTicket)
        {
            // This removes the payment rows of one cancellation only.
            string BorrarTf = "DELETE FROM ticketscanceladosformasdepago ";
            BorrarTf += "WHERE ticf_idcancelado = {0} ";
            BorrarTf += "AND ticf_idsucursal = {1} ";
            BorrarTf += "AND ticf_idterminal = {2}; " + Environment.NewLine;

            // The cancellation id is formatted first, matching {0}.
            return string.Format(BorrarTf, IdTicket, IdSucursal, IdTerminal);
        }
        /// <summary>
        /// An empty result here rejects the batch in InsertTicketCancel.
        /// </summary>
        public DataTable LeerTicketCancelFormas(int IdSucursal, int IdTerminal, int idcancelado, string conexion)
        {
            string q = "SELECT * ";
            q += "FROM ticketscanceladosformasdepago ";
            q += "WHERE ticf_idcancelado = " + idcancelado.ToString();
            q += " AND ticf_idsucursal = " + IdSucursal.ToString();
            q += " AND ticf_idterminal = " + IdTerminal.ToString();

            return ClassA.LeerData(q, conexion);
        }
        //------------------------------------------
        public string InsertTicketDev(DataTable dtTickets, string conexion)
        {
            // One builder collects the script for the whole batch of returns.
            StringBuilder sbdev = new StringBuilder();
            // Returns are handled in the row order of dtTickets.
            foreach (DataRow dr in dtTickets.Rows)
            {
                // For returns, tic_id is the return's own id, and the child tables key on it
                // through their _id columns.
                int iddev = Convert.ToInt32(dr["tic_id"]);
                int idsucursal = Convert.ToInt32(dr["tic_idsucursal"]);
                int idterminal = Convert.ToInt32(dr["tic_idterminal"]);
                // The return type is escaped text, quoted in the header.
                string tipodevolucion = EscaparTexto(dr["tic_tipodevolucion"].ToString());
                int numeroarticulos = Convert.ToInt32(dr["tic_numeroarticulos"]);
                int idcliente = Convert.ToInt32(dr["tic_idcliente"]);
                int iddireccion = Convert.ToInt32(dr["tic_iddireccion"]);
                int idrutaentrega = Convert.ToInt32(dr["tic_idrutaentrega"]);
                int idusuario = Convert.ToInt32(dr["tic_idusuario"]);
                int idvendedor = Convert.ToInt32(dr["tic_idvendedor"]);
                // Returns carry a single date, and Convert.ToDateTime throws if it is DBNull.
                DateTime fecha = Convert.ToDateTime(dr["tic_fecha"]);
                // Money columns stay as source text and are quoted on output.
                string subtotal = dr["tic_subtotal"].ToString();
                string descuento = dr["tic_descuento"].ToString();
                string iva = dr["tic_iva"].ToString();
                string impuestos = dr["tic_impuestos"].ToString();
                string total = dr["tic_total"].ToString();
                string cambio = dr["tic_cambio"].ToString();
                string saldoanterior = dr["tic_saldoanterior"].ToString();
                string cargo = dr["tic_cargo"].ToString();
                int idmoneda = Convert.ToInt32(dr["tic_idmoneda"]);
                // The exchange rate is text and is quoted.
                string tipocambio = dr["tic_tipocambio"].ToString();
                string comentarios = EscaparTexto(dr["tic_comentarios"].ToString());
                string clientenumero = EscaparTexto(dr["tic_clientenumero"].ToString());
                // The global payment method id is an int. Its name on the following line is
                // escaped text.
                int idformapagoglobal = Convert.ToInt32(dr["tic_idformapagoglobal"]);
                string formapagoglobal = EscaparTexto(dr["tic_formapagoglobal"].ToString());
                int facturado = Convert.ToInt32(dr["tic_facturado"]);
                int idcortex = Convert.ToInt32(dr["tic_idcortex"]);
                int idcortez = Convert.ToInt32(dr["tic_idcortez"]);
                // reembolso is copied as an int, as it is for cancellations.
                int reembolso = Convert.ToInt32(dr["tic_reembolso"]);
                // The copy is always written as sent.
                int enviado = 1;


                // The readers for returns take the return id first, then branch and terminal,
                // which is the reverse of the sales readers.
                DataTable dtd = LeerTicketDevDet(iddev, idsucursal, idterminal, conexion);
                // The stored tax links are required for returns, with no catalog fallback.
                DataTable dtdimp = LeerTicketDevDetImp(iddev, idsucursal, idterminal, conexion);
                // The payment rows are required.
                DataTable dtformas = LeerTicketDevFormas(iddev, idsucursal, idterminal, conexion);
                DataTable dtivas = LeerTicketDevIvasImp(iddev, idsucursal, idterminal, conexion);
                // Withholdings are read but never reject a return.
                DataTable dtrets = LeerTicketDevRetenciones(iddev, idsucursal, idterminal, conexion);

                // Four flags feed the acceptance test below.
                bool detalleExists = ClassA.DatatableWhithRows(dtd);
                // Per-line tax links are one of the required tables.
                bool detallesImpExists = ClassA.DatatableWhithRows(dtdimp);
                bool totalesExists = ClassA.DatatableWhithRows(dtformas);
                bool trasladosExists = ClassA.DatatableWhithRows(dtivas);

                // Returns need detail, per-line tax links, payment methods and transferred taxes.
                // Withholdings are optional.
                bool hastodoOk = detalleExists && detallesImpExists && totalesExists && trasladosExists;

                if (hastodoOk)
                {
                    // The header delete comes first, followed by the deletes for every child
                    // table.
                    sbdev.Append(BorrarTicketDevSingle(iddev, idsucursal, idterminal));
                    sbdev.Append(BorrarTicketDevDetSingle(iddev, idsucursal, idterminal));
                    sbdev.Append(BorrarTicketDevDetImpSingle(iddev, idsucursal, idterminal));
                    sbdev.Append(BorrarTicketDevFormasSingle(iddev, idsucursal, idterminal));
                    sbdev.Append(BorrarTicketDevIvasImpSingle(iddev, idsucursal, idterminal));
                    // Withholdings are cleared even when the source has none.
                    sbdev.Append(BorrarTicketDevRetsSingle(iddev, idsucursal, idterminal));

                    // The header carries enviado, which is always 1.
                    sbdev.Append(InsertTicketsDevBase(iddev, idsucursal, idterminal, tipodevolucion,
                        numeroarticulos, idcliente, iddireccion, idrutaentrega, idusuario, idvendedor,
                        fecha, subtotal, descuento, iva, impuestos, total, cambio, saldoanterior, cargo,
                        idmoneda, tipocambio, comentarios, clientenumero, idformapagoglobal, formapagoglobal,
                        facturado, idcortex, idcortez, reembolso, enviado));

                    // The detail lines come right after the header.
                    sbdev.Append(InsertTicketDevDetalle(dtd));
                    // The stored tax links are copied as they are.
                    sbdev.Append(InsertTicketDevDetImp(dtdimp));
                    sbdev.Append(InsertTicketDevFormas(dtformas));
                    sbdev.Append(InsertTicketDevIvasImp(dtivas));
                    // InsertTicketDevRetenciones returns an empty string when there are no rows.
                    sbdev.Append(InsertTicketDevRetenciones(dtrets));
                }
                else
                {
                    // Replacing the builder discards the statements collected for the earlier
                    // returns, so the caller receives an empty script.
                    sbdev = new StringBuilder();
                    // The loop stops, and later returns are not read.
                    break;
                }
            }
            // An empty dtTickets also yields an empty string.
            return sbdev.ToString();
        }
        /// <summary>
        /// Emits the return header with one value per line. The column count is 30, and the last
        /// value has no trailing comma before the closing parenthesis.
        /// </summary>
        public string InsertTicketsDevBase(int iddev, int idsucursal, int idterminal, string tipodevolucion, int numeroarticulos, int idcliente, int iddireccion,
            int idrutaentrega, int idusuario, int idvendedor, DateTime fecha, string subtotal, string descuento, string iva, string impuestos, string total, string cambio,
            string saldoanterior, string cargo, int idmoneda, string tipocambio, string comentarios, string clientenumero, int idformapagoglobal, string formapagoglobal,
            int facturado, int idcortex, int idcortez, int reembolso, int enviado)
        {
            // Each column and value sits on its own line. SQL ignores the line breaks, which only
            // shape the script text.
            StringBuilder sbdev = new StringBuilder();
            // The target is tickets3dev.
            sbdev.AppendLine("INSERT tickets3dev (");
            sbdev.AppendLine("tic_id,");
            sbdev.AppendLine("tic_idsucursal,");
            sbdev.AppendLine("tic_idterminal,");
            sbdev.AppendLine("tic_tipodevolucion,");
            sbdev.AppendLine("tic_numeroarticulos,");
            sbdev.AppendLine("tic_idcliente,");
            sbdev.AppendLine("tic_iddireccion,");
            sbdev.AppendLine("tic_idrutaentrega,");
            sbdev.AppendLine("tic_idusuario,");
            sbdev.AppendLine("tic_idvendedor,");
            sbdev.AppendLine("tic_fecha,");
            sbdev.AppendLine("tic_subtotal,");
            sbdev.AppendLine("tic_descuento,");
            sbdev.AppendLine("tic_iva,");
            sbdev.AppendLine("tic_impuestos,");
            sbdev.AppendLine("tic_total,");
            sbdev.AppendLine("tic_cambio,");
            sbdev.AppendLine("tic_saldoanterior,");
            sbdev.AppendLine("tic_cargo,");
            sbdev.AppendLine("tic_idmoneda,");
            sbdev.AppendLine("tic_tipocambio,");
            sbdev.AppendLine("tic_comentarios,");
            sbdev.AppendLine("tic_clientenumero,");
            sbdev.AppendLine("tic_idformapagoglobal,");
            sbdev.AppendLine("tic_formapagoglobal,");
            sbdev.AppendLine("tic_facturado,");
            sbdev.AppendLine("tic_idcortex,");
            sbdev.AppendLine("tic_idcortez,");
            sbdev.AppendLine("tic_reembolso,");
            // tic_enviado is the last column and has no comma.
            sbdev.AppendLine("tic_enviado");
            // The VALUES list that follows must match the 30 columns in order.
            sbdev.AppendLine(") VALUES (");
            // The ids go unquoted, each followed by a comma and a line break.
            sbdev.AppendFormat("{0},{1}", iddev, Environment.NewLine);
            sbdev.AppendFormat("{0},{1}", idsucursal, Environment.NewLine);
            sbdev.AppendFormat("{0},{1}", idterminal, Environment.NewLine);
            // The return type is quoted and was escaped by the caller.
            sbdev.AppendFormat("'{0}',{1}", tipodevolucion, Environment.NewLine);
            sbdev.AppendFormat("{0},{1}", numeroarticulos, Environment.NewLine);
            sbdev.AppendFormat("{0},{1}", idcliente, Environment.NewLine);
            sbdev.AppendFormat("{0},{1}", iddireccion, Environment.NewLine);
            sbdev.AppendFormat("{0},{1}", idrutaentrega, Environment.NewLine);
            sbdev.AppendFormat("{0},{1}", idusuario, Environment.NewLine);
            sbdev.AppendFormat("{0},{1}", idvendedor, Environment.NewLine);
            // The single date uses the fixed yyyy-MM-dd HH:mm:ss pattern.
            sbdev.AppendFormat("'{0}',{1}", fecha.ToString("yyyy-MM-dd HH:mm:ss"), Environment.NewLine);
            // The money values are quoted source text.
            sbdev.AppendFormat("'{0}',{1}", subtotal, Environment.NewLine);
            sbdev.AppendFormat("'{0}',{1}", descuento, Environment.NewLine);
            sbdev.AppendFormat("'{0}',{1}", iva, Environment.NewLine);
            sbdev.AppendFormat("'{0}',{1}", impuestos, Environment.NewLine);
            sbdev.AppendFormat("'{0}',{1}", total, Environment.NewLine);
            sbdev.AppendFormat("'{0}',{1}", cambio, Environment.NewLine);
            sbdev.AppendFormat("'{0}',{1}", saldoanterior, Environment.NewLine);
            sbdev.AppendFormat("'{0}',{1}", cargo, Environment.NewLine);
            // The currency id is unquoted.
            sbdev.AppendFormat("{0},{1}", idmoneda, Environment.NewLine);
            // The exchange rate and the following text values are quoted.
            sbdev.AppendFormat("'{0}',{1}", tipocambio, Environment.NewLine);
            sbdev.AppendFormat("'{0}',{1}", comentarios, Environment.NewLine);
            sbdev.AppendFormat("'{0}',{1}", clientenumero, Environment.NewLine);
            // The global payment method id is unquoted, and its name follows quoted.
            sbdev.AppendFormat("{0},{1}", idformapagoglobal, Environment.NewLine);
            sbdev.AppendFormat("'{0}',{1}", formapagoglobal, Environment.NewLine);
            sbdev.AppendFormat("{0},{1}", facturado, Environment.NewLine);
            sbdev.AppendFormat("{0},{1}", idcortex, Environment.NewLine);
            sbdev.AppendFormat("{0},{1}", idcortez, Environment.NewLine);
            sbdev.AppendFormat("{0},{1}", reembolso, Environment.NewLine);
            // enviado is the last value, with no comma after it.
            sbdev.AppendFormat("{0}{1}", enviado, Environment.NewLine);
            // The terminator and a line break close the statement.
            sbdev.AppendLine(");");
            // The text returned holds exactly one INSERT.
            return sbdev.ToString();
        }
        //***********************************
        public string UpdateTicketDevEnviado(DataTable dtTickets)
        {
            // This emits one UPDATE per return row, with keys taken from the row.
            StringBuilder sb = new StringBuilder();
            foreach (DataRow dr in dtTickets.Rows)
            {
                // Convert.ToInt32 throws on a DBNull id, which aborts the call.
                int iddev = Convert.ToInt32(dr["tic_id"]);
                int idsucursal = Convert.ToInt32(dr["tic_idsucursal"]);
                int idterminal = Convert.ToInt32(dr["tic_idterminal"]);

                // The value 1 is fixed, with no parameter for it.
                sb.Append("UPDATE tickets3dev SET ");
                sb.Append("tic_enviado = 1 ");
                sb.AppendFormat("WHERE tic_idsucursal = {0} ", idsucursal);
                sb.AppendFormat("AND tic_idterminal = {0} ", idterminal);
                // For return 9, branch 3 and terminal 2, the statement ends AND tic_id = 9;
                // followed by a line break.
                sb.AppendFormat("AND tic_id = {0};{1}", iddev, Environment.NewLine);
            }
            // An empty table yields an empty string.
            return sb.ToString();
        }
        public string BorrarTicketDevSingle(int iddev, int idsucursal, int idterminal)
        {
            // This removes the return header only.
            StringBuilder sbdev = new StringBuilder();
            sbdev.AppendLine("DELETE FROM tickets3dev ");
            // The return id is the first filter, as in the readers.
            sbdev.AppendFormat("WHERE tic_id = {0} {1}", iddev, Environment.NewLine);
            sbdev.AppendFormat("AND tic_idsucursal = {0} {1}", idsucursal, Environment.NewLine);
            // The statement ends with ";" and a line break.
            sbdev.AppendFormat("AND tic_idterminal = {0};{1}", idterminal, Environment.NewLine);
            return sbdev.ToString();
        }
        /// <summary>
        /// Reads the unsent returns in id order. Paging uses OFFSET/FETCH, which requires a SQL
        /// Server connection when limite is set.
        /// </summary>
        public DataTable LeerTicketsDevNoEnviados(int idsucursal, int idterminal, bool limite, int inicio, int tamanio, string conex)
        {
            // The query is assembled line by line. The breaks do not affect the SQL.
            StringBuilder sbdev = new StringBuilder();
            sbdev.AppendLine("SELECT * ");
            sbdev.AppendLine("FROM tickets3dev ");
            // Only unsent returns come back. UpdateTicketDevEnviado takes them out of this set.
            sbdev.AppendLine("WHERE tic_enviado = 0 ");
            sbdev.AppendFormat("AND tic_idsucursal = {0} {1}", idsucursal, Environment.NewLine);
            sbdev.AppendFormat("AND tic_idterminal = {0} {1}", idterminal, Environment.NewLine);
            // Ordering by tic_id gives stable pages.
            sbdev.AppendLine("ORDER BY tic_id ASC ");
            // When limite is false, all unsent returns are read.
            if (limite)
            {
                // inicio is the number of rows to skip. For example, inicio 40 and tamanio 20 give
                // rows 41 to 60.
                sbdev.AppendFormat("OFFSET {0} ROWS {1}", inicio, Environment.NewLine);
                // The statement ends with a semicolon after ONLY.
                sbdev.AppendFormat("FETCH NEXT {0} ROWS ONLY;{1}", tamanio, Environment.NewLine);
            }
            // The connection name passed here decides which database answers.
            return ClassA.LeerData(sbdev.ToString(), conex);
        }
        public string InsertTicketDevDetalle(DataTable dtdet)
        {
            // The result stays empty for an empty table.
            StringBuilder sb = new StringBuilder();
            // Each return line yields one INSERT.
            foreach (DataRow dr in dtdet.Rows)
            {
                #region asignaciones
                // In return tables the parent key column is det_id, not det_idticket. It holds the
                // return id.
                int iddev = Convert.ToInt32(dr["det_id"]);
                // Convert.ToInt32 throws on DBNull, so every numeric detail column must hold a
                // value.
                int idsucursal = Convert.ToInt32(dr["det_idsucursal"]);
                int idterminal = Convert.ToInt32(dr["det_idterminal"]);
                int idarticulo = Convert.ToInt32(dr["det_idarticulo"]);
                int idescalaprecio = Convert.ToInt32(dr["det_idescalaprecio"]);
                string cantidad = dr["det_cantidad"].ToString();
                string cantidad2 = dr["det_cantidad2"].ToString();
                string unidaddemedida = EscaparTexto(dr["det_unidaddemedida"].ToString());
                string unidaddemedida2 = EscaparTexto(dr["det_unidaddemedida2"].ToString());
                string claveunidaddemedida = EscaparTexto(dr["det_claveunidaddemedida"].ToString());
                string claveprodser = EscaparTexto(dr["det_claveprodser"].ToString());
                string codigo = EscaparTexto(dr["det_codigo"].ToString());
                string codigoalterno = EscaparTexto(dr["det_codigoalterno"].ToString());
                // The description is quoted in place with the same effect as EscaparTexto.
                string descripcion = dr["det_descripcion"].ToString().Replace("'", "''").Replace("\\", String.Empty);
                int idmarca = Convert.ToInt32(dr["det_idmarca"]);
                string marca = EscaparTexto(dr["det_marca"].ToString());
                string costom1 = dr["det_costom1"].ToString();
                string margen = dr["det_margen"].ToString();
                string descuentoporciento = dr["det_descuentoporciento"].ToString();
                int m2 = Convert.ToInt32(dr["det_m2"]);
                // The decimal exchange rate is written unquoted with the current culture.
                decimal tipocambio = Convert.ToDecimal(dr["det_tipocambio"]);
                string precioplano = dr["det_precioplano"].ToString();
                string importeplano = dr["det_importeplano"].ToString();
                string costo = dr["det_costo"].ToString();
                string precio = dr["det_precio"].ToString();
                string preciounitario = dr["det_preciounitario"].ToString();
                string importe = dr["det_importe"].ToString();
                string importeunitario = dr["det_importeunitario"].ToString();
                string descuento = dr["det_descuento"].ToString();
                string descuentounitario = dr["det_descuentounitario"].ToString();
                string descuentoimporte = dr["det_descuentoimporte"].ToString();
                string descuentoimporteunitario = dr["det_descuentoimporteunitario"].ToString();
                string ivas = dr["det_ivas"].ToString();
                string ieps = dr["det_ieps"].ToString();
                string retisr = dr["det_retisr"].ToString();
                string retiva = dr["det_retiva"].ToString();
                string retiep = dr["det_retiep"].ToString();
                string precioplanom1 = dr["det_precioplanom1"].ToString();
                string importeplanom1 = dr["det_importeplanom1"].ToString();
                string preciom1 = dr["det_preciom1"].ToString();
                string preciounitariom1 = dr["det_preciounitariom1"].ToString();
                string importem1 = dr["det_importem1"].ToString();
                string importeunitariom1 = dr["det_importeunitariom1"].ToString();
                string descuentom1 = dr["det_descuentom1"].ToString();
                string descuentounitariom1 = dr["det_descuentounitariom1"].ToString();
                string descuentoimportem1 = dr["det_descuentoimportem1"].ToString();
                string descuentoimporteunitariom1 = dr["det_descuentoimporteunitariom1"].ToString();
                string ivasm1 = dr["det_ivasm1"].ToString();
                string iepsm1 = dr["det_iepsm1"].ToString();
                string retisrm1 = dr["det_retisrm1"].ToString();
                string retivam1 = dr["det_retivam1"].ToString();
                string retiepm1 = dr["det_retiepm1"].ToString();
                string precioplanom2 = dr["det_precioplanom2"].ToString();
                string importeplanom2 = dr["det_importeplanom2"].ToString();
                string costom2 = dr["det_costom2"].ToString();
                string preciom2 = dr["det_preciom2"].ToString();
                string preciounitariom2 = dr["det_preciounitariom2"].ToString();
                string importem2 = dr["det_importem2"].ToString();
                string importeunitariom2 = dr["det_importeunitariom2"].ToString();
                string descuentom2 = dr["det_descuentom2"].ToString();
                string descuentounitariom2 = dr["det_descuentounitariom2"].ToString();
                string descuentoimportem2 = dr["det_descuentoimportem2"].ToString();
                string descuentoimporteunitariom2 = dr["det_descuentoimporteunitariom2"].ToString();
                string ivasm2 = dr["det_ivasm2"].ToString();
                string iepsm2 = dr["det_iepsm2"].ToString();
                string retisrm2 = dr["det_retisrm2"].ToString();
                string retivam2 = dr["det_retivam2"].ToString();
                string retiepm2 = dr["det_retiepm2"].ToString();
                // lotes and recetamedica come before idtemp, matching the column order of the
                // return detail table.
                int lotes = Convert.ToInt32(dr["det_lotes"]);
                int recetamedica = Convert.ToInt32(dr["det_recetamedica"]);
                // idtemp links the line to its tax links in tickets3devdetivasimpuestos.
                int idtemp = Convert.ToInt32(dr["det_idtemp"]);
                int posicion = Convert.ToInt32(dr["det_posicion"]);
                int concargo = Convert.ToInt32(dr["det_concargo"]);
                int idalmacenventa = Convert.ToInt32(dr["det_idalmacenventa"]);
                int idalmacenespecial = Convert.ToInt32(dr["det_idalmacenespecial"]);
                // Both quantities must be non-null, because Convert.ToDecimal throws on DBNull.
                decimal cantidadventa = Convert.ToDecimal(dr["det_cantidadventa"]);
                decimal cantidadespecial = Convert.ToDecimal(dr["det_cantidadespecial"]);
                #endregion
                // The argument order must match InsertTicketDevDetBase exactly, or values land in
                // the wrong columns without any error.
                sb.Append(InsertTicketDevDetBase(iddev, idsucursal, idterminal, idarticulo, idescalaprecio,
                    cantidad, cantidad2, unidaddemedida, unidaddemedida2, claveunidaddemedida, claveprodser,
                    codigo, codigoalterno, descripcion, idmarca, marca, costom1, margen, descuentoporciento,
                    m2, tipocambio, precioplano, importeplano, costo, precio, preciounitario, importe, importeunitario,
                    descuento, descuentounitario, descuentoimporte, descuentoimporteunitario, ivas, ieps, retisr,
                    retiva, retiep, precioplanom1, importeplanom1, preciom1, preciounitariom1, importem1, importeunitariom1,
                    descuentom1, descuentounitariom1, descuentoimportem1, descuentoimporteunitariom1, ivasm1, iepsm1,
                    retisrm1, retivam1, retiepm1, precioplanom2, importeplanom2, costom2, preciom2, preciounitariom2, importem2,
                    importeunitariom2, descuentom2, descuentounitariom2, descuentoimportem2, descuentoimporteunitariom2, ivasm2,
                    iepsm2, retisrm2, retivam2, retiepm2, lotes, recetamedica, idtemp, posicion, concargo,
                    idalmacenventa, idalmacenespecial, cantidadventa, cantidadespecial));
            }
            // The text returned holds one INSERT per return line.
            return sb.ToString();
        }
        /// <summary>
        /// This layout differs from sale detail: it has no subposition, variant, cobrar or status
        /// columns, and lotes and recetamedica come before idtemp. The 79 columns and 79 values
        /// must stay in the same order.
        /// </summary>
        public string InsertTicketDevDetBase(int iddev, int idsucursal, int idterminal, int idarticulo, int idescalaprecio,
            string cantidad, string cantidad2, string unidaddemedida, string unidaddemedida2, string claveunidaddemedida, string claveprodser,
            string codigo, string codigoalterno, string descripcion, int idmarca, string marca, string costom1, string margen, string descuentoporciento,
            int m2, decimal tipocambio, string precioplano, string importeplano, string costo, string precio, string preciounitario, string importe,
            string importeunitario, string descuento, string descuentounitario, string descuentoimporte, string descuentoimporteunitario, string ivas,
            string ieps, string retisr, string retiva, string retiep, string precioplanom1, string importeplanom1, string preciom1, string preciounitariom1,
            string importem1, string importeunitariom1, string descuentom1, string descuentounitariom1, string descuentoimportem1, string descuentoimporteunitariom1,
            string ivasm1, string iepsm1, string retisrm1, string retivam1, string retiepm1, string precioplanom2, string importeplanom2, string costom2,
            string preciom2, string preciounitariom2, string importem2, string importeunitariom2, string descuentom2, string descuentounitariom2,
            string descuentoimportem2, string descuentoimporteunitariom2, string ivasm2, string iepsm2, string retisrm2, string retivam2, string retiepm2,
            int lotes, int recetamedica, int idtemp, int posicion, int concargo, int idalmacenventa, int idalmacenespecial,
            decimal cantidadventa, decimal cantidadespecial)
        {
            // One builder yields a single INSERT for one return line.
            StringBuilder sbdev = new StringBuilder();
            // The target is tickets3devdetalle.
            sbdev.AppendLine("INSERT tickets3devdetalle (");
            // det_id holds the return id.
            sbdev.AppendLine("det_id,");
            sbdev.AppendLine("det_idsucursal,");
            sbdev.AppendLine("det_idterminal,");
            sbdev.AppendLine("det_idarticulo,");
            sbdev.AppendLine("det_idescalaprecio,");
            sbdev.AppendLine("det_cantidad,");
            sbdev.AppendLine("det_cantidad2,");
            sbdev.AppendLine("det_unidaddemedida,");
            sbdev.AppendLine("det_unidaddemedida2,");
            sbdev.AppendLine("det_claveunidaddemedida,");
            sbdev.AppendLine("det_claveprodser,");
            sbdev.AppendLine("det_codigo,");
            sbdev.AppendLine("det_codigoalterno,");
            sbdev.AppendLine("det_descripcion,");
            sbdev.AppendLine("det_idmarca,");
            sbdev.AppendLine("det_marca,");
            sbdev.AppendLine("det_costom1,");
            sbdev.AppendLine("det_margen,");
            sbdev.AppendLine("det_descuentoporciento,");
            sbdev.AppendLine("det_m2,");
            sbdev.AppendLine("det_tipocambio,");
            sbdev.AppendLine("det_precioplano,");
            sbdev.AppendLine("det_importeplano,");
            sbdev.AppendLine("det_costo,");
            sbdev.AppendLine("det_precio,");
            sbdev.AppendLine("det_preciounitario,");
            sbdev.AppendLine("det_importe,");
            sbdev.AppendLine("det_importeunitario,");
            sbdev.AppendLine("det_descuento,");
            sbdev.AppendLine("det_descuentounitario,");
            sbdev.AppendLine("det_descuentoimporte,");
            sbdev.AppendLine("det_descuentoimporteunitario,");
            sbdev.AppendLine("det_ivas,");
            sbdev.AppendLine("det_ieps,");
            sbdev.AppendLine("det_retisr,");
            sbdev.AppendLine("det_retiva,");
            sbdev.AppendLine("det_retiep,");
            sbdev.AppendLine("det_precioplanom1,");
            sbdev.AppendLine("det_importeplanom1,");
            sbdev.AppendLine("det_preciom1,");
            sbdev.AppendLine("det_preciounitariom1,");
            sbdev.AppendLine("det_importem1,");
            sbdev.AppendLine("det_importeunitariom1,");
            sbdev.AppendLine("det_descuentom1,");
            sbdev.AppendLine("det_descuentounitariom1,");
            sbdev.AppendLine("det_descuentoimportem1,");
            sbdev.AppendLine("det_descuentoimporteunitariom1,");
            sbdev.AppendLine("det_ivasm1,");
            sbdev.AppendLine("det_iepsm1,");
            sbdev.AppendLine("det_retisrm1,");
            sbdev.AppendLine("det_retivam1,");
            sbdev.AppendLine("det_retiepm1,");
            sbdev.AppendLine("det_precioplanom2,");
            sbdev.AppendLine("det_importeplanom2,");
            sbdev.AppendLine("det_costom2,");
            sbdev.AppendLine("det_preciom2,");
            sbdev.AppendLine("det_preciounitariom2,");
            sbdev.AppendLine("det_importem2,");
            sbdev.AppendLine("det_importeunitariom2,");
            sbdev.AppendLine("det_descuentom2,");
            sbdev.AppendLine("det_descuentounitariom2,");
            sbdev.AppendLine("det_descuentoimportem2,");
            sbdev.AppendLine("det_descuentoimporteunitariom2,");
            sbdev.AppendLine("det_ivasm2,");
            sbdev.AppendLine("det_iepsm2,");
            sbdev.AppendLine("det_retisrm2,");
            sbdev.AppendLine("det_retivam2,");
            sbdev.AppendLine("det_retiepm2,");
            // lotes and recetamedica appear here, earlier than in the sale detail layout.
            sbdev.AppendLine("det_lotes,");
            sbdev.AppendLine("det_recetamedica,");
            sbdev.AppendLine("det_idtemp,");
            sbdev.AppendLine("det_posicion,");
            sbdev.AppendLine("det_concargo,");
            sbdev.AppendLine("det_idalmacenventa,");
            sbdev.AppendLine("det_idalmacenespecial,");
            sbdev.AppendLine("det_cantidadventa,");
            // det_cantidadespecial is the last column and has no comma.
            sbdev.AppendLine("det_cantidadespecial");
            // The VALUES list follows and must match the 79 columns above.
            sbdev.AppendLine(") VALUES (");
            // AppendFormat returns the builder, so the chained AppendLine ends each value's line.
            sbdev.AppendFormat("{0},", iddev).AppendLine();
            sbdev.AppendFormat("{0},", idsucursal).AppendLine();
            sbdev.AppendFormat("{0},", idterminal).AppendLine();
            sbdev.AppendFormat("{0},", idarticulo).AppendLine();
            sbdev.AppendFormat("{0},", idescalaprecio).AppendLine();
            // Quantities are quoted source text.
            sbdev.AppendFormat("'{0}',", cantidad).AppendLine();
            sbdev.AppendFormat("'{0}',", cantidad2).AppendLine();
            sbdev.AppendFormat("'{0}',", unidaddemedida).AppendLine();
            sbdev.AppendFormat("'{0}',", unidaddemedida2).AppendLine();
            sbdev.AppendFormat("'{0}',", claveunidaddemedida).AppendLine();
            sbdev.AppendFormat("'{0}',", claveprodser).AppendLine();
            sbdev.AppendFormat("'{0}',", codigo).AppendLine();
            sbdev.AppendFormat("'{0}',", codigoalterno).AppendLine();
            sbdev.AppendFormat("'{0}',", descripcion).AppendLine();
            sbdev.AppendFormat("{0},", idmarca).AppendLine();
            sbdev.AppendFormat("'{0}',", marca).AppendLine();
            sbdev.AppendFormat("'{0}',", costom1).AppendLine();
            sbdev.AppendFormat("'{0}',", margen).AppendLine();
            sbdev.AppendFormat("'{0}',", descuentoporciento).AppendLine();
            sbdev.AppendFormat("{0},", m2).AppendLine();
            // tipocambio is an unquoted decimal formatted with the current culture.
            sbdev.AppendFormat("{0},", tipocambio).AppendLine();
            sbdev.AppendFormat("'{0}',", precioplano).AppendLine();
            sbdev.AppendFormat("'{0}',", importeplano).AppendLine();
            sbdev.AppendFormat("'{0}',", costo).AppendLine();
            sbdev.AppendFormat("'{0}',", precio).AppendLine();
            sbdev.AppendFormat("'{0}',", preciounitario).AppendLine();
            sbdev.AppendFormat("'{0}',", importe).AppendLine();
            sbdev.AppendFormat("'{0}',", importeunitario).AppendLine();
            sbdev.AppendFormat("'{0}',", descuento).AppendLine();
            sbdev.AppendFormat("'{0}',", descuentounitario).AppendLine();
            sbdev.AppendFormat("'{0}',", descuentoimporte).AppendLine();
            sbdev.AppendFormat("'{0}',", descuentoimporteunitario).AppendLine();
            sbdev.AppendFormat("'{0}',", ivas).AppendLine();
            sbdev.AppendFormat("'{0}',", ieps).AppendLine();
            sbdev.AppendFormat("'{0}',", retisr).AppendLine();
            sbdev.AppendFormat("'{0}',", retiva).AppendLine();
            sbdev.AppendFormat("'{0}',", retiep).AppendLine();
            sbdev.AppendFormat("'{0}',", precioplanom1).AppendLine();
            sbdev.AppendFormat("'{0}',", importeplanom1).AppendLine();
            sbdev.AppendFormat("'{0}',", preciom1).AppendLine();
            sbdev.AppendFormat("'{0}',", preciounitariom1).AppendLine();
            sbdev.AppendFormat("'{0}',", importem1).AppendLine();
            sbdev.AppendFormat("'{0}',", importeunitariom1).AppendLine();
            sbdev.AppendFormat("'{0}',", descuentom1).AppendLine();
            sbdev.AppendFormat("'{0}',", descuentounitariom1).AppendLine();
            sbdev.AppendFormat("'{0}',", descuentoimportem1).AppendLine();
            sbdev.AppendFormat("'{0}',", descuentoimporteunitariom1).AppendLine();
            sbdev.AppendFormat("'{0}',", ivasm1).AppendLine();
            sbdev.AppendFormat("'{0}',", iepsm1).AppendLine();
            sbdev.AppendFormat("'{0}',", retisrm1).AppendLine();
            sbdev.AppendFormat("'{0}',", retivam1).AppendLine();
            sbdev.AppendFormat("'{0}',", retiepm1).AppendLine();
            sbdev.AppendFormat("'{0}',", precioplanom2).AppendLine();
            sbdev.AppendFormat("'{0}',", importeplanom2).AppendLine();
            sbdev.AppendFormat("'{0}',", costom2).AppendLine();
            sbdev.AppendFormat("'{0}',", preciom2).AppendLine();
            sbdev.AppendFormat("'{0}',", preciounitariom2).AppendLine();
            sbdev.AppendFormat("'{0}',", importem2).AppendLine();
            sbdev.AppendFormat("'{0}',", importeunitariom2).AppendLine();
            sbdev.AppendFormat("'{0}',", descuentom2).AppendLine();
            sbdev.AppendFormat("'{0}',", descuentounitariom2).AppendLine();
            sbdev.AppendFormat("'{0}',", descuentoimportem2).AppendLine();
            sbdev.AppendFormat("'{0}',", descuentoimporteunitariom2).AppendLine();
            sbdev.AppendFormat("'{0}',", ivasm2).AppendLine();
            sbdev.AppendFormat("'{0}',", iepsm2).AppendLine();
            sbdev.AppendFormat("'{0}',", retisrm2).AppendLine();
            sbdev.AppendFormat("'{0}',", retivam2).AppendLine();
            sbdev.AppendFormat("'{0}',", retiepm2).AppendLine();
            // The ints from lotes through idalmacenespecial are unquoted.
            sbdev.AppendFormat("{0},", lotes).AppendLine();
            sbdev.AppendFormat("{0},", recetamedica).AppendLine();
            sbdev.AppendFormat("{0},", idtemp).AppendLine();
            sbdev.AppendFormat("{0},", posicion).AppendLine();
            sbdev.AppendFormat("{0},", concargo).AppendLine();
            sbdev.AppendFormat("{0},", idalmacenventa).AppendLine();
            sbdev.AppendFormat("{0},", idalmacenespecial).AppendLine();
            // cantidadventa is an unquoted decimal.
            sbdev.AppendFormat("{0},", cantidadventa).AppendLine();
            // cantidadespecial is the last value and has no comma.
            sbdev.AppendFormat("{0}", cantidadespecial).AppendLine();
            // The terminator closes the statement.
            sbdev.AppendLine(");");
            return sbdev.ToString();
        }
        /// <summary>
        /// Removes every line of one return.
        /// </summary>
        public string BorrarTicketDevDetSingle(int iddev, int idsucursal, int idterminal)
        {
            StringBuilder sbdev = new StringBuilder();
            sbdev.AppendLine("DELETE FROM tickets3devdetalle ");
            // The return id is the first filter, matching det_id.
            sbdev.AppendFormat("WHERE det_id = {0} {1}", iddev, Environment.NewLine);
            sbdev.AppendFormat("AND det_idsucursal = {0} {1}", idsucursal, Environment.NewLine);
            sbdev.AppendFormat("AND det_idterminal = {0};{1}", idterminal, Environment.NewLine);
            // The text returned holds one DELETE.
            return sbdev.ToString();
        }
        /// <summary>
        /// Reads every line of one return from the named connection.
        /// </summary>
        public DataTable LeerTicketDevDet(int iddev, int idsucursal, int idterminal, string conex)
        {
            StringBuilder sbdev = new StringBuilder();
            sbdev.AppendLine("SELECT * ");
            sbdev.AppendLine("FROM tickets3devdetalle ");
            sbdev.AppendFormat("WHERE det_id = {0} {1}", iddev, Environment.NewLine);
            sbdev.AppendFormat("AND det_idsucursal = {0} {1}", idsucursal, Environment.NewLine);
            // A semicolon closes the SELECT text.
            sbdev.AppendFormat("AND det_idterminal = {0};{1}", idterminal, Environment.NewLine);

            // InsertTicketDev requires rows here, or it rejects the batch.
            return ClassA.LeerData(sbdev.ToString(), conex);
        }
        public string InsertTicketDevDetImp(DataTable dtdetimp)
        {
            // The result stays empty for an empty table.
            StringBuilder sbdev = new StringBuilder();
            foreach (DataRow dr in dtdetimp.Rows)
            {
                // ticdai_id holds the return id.
                int iddev = Convert.ToInt32(dr["ticdai_id"]);
                int idsucursal = Convert.ToInt32(dr["ticdai_idsucursal"]);
                int idterminal = Convert.ToInt32(dr["ticdai_idterminal"]);
                int idtemp = Convert.ToInt32(dr["ticdai_idtemp"]);
                int idimpuesto = Convert.ToInt32(dr["ticdai_idimpuesto"]);

                // Each link row adds one statement.
                sbdev.Append(InsertTicketDevDetImpBase(iddev, idsucursal, idterminal, idtemp, idimpuesto));
            }
            return sbdev.ToString();
        }
        public string InsertTicketDevDetImpBase(int iddev, int idsucursal, int idterminal, int idtemp, int idimpuesto)
        {
            // One builder yields a single INSERT for one tax link.
            StringBuilder sbdev = new StringBuilder();
            // The target is tickets3devdetivasimpuestos, with five int columns.
            sbdev.AppendLine("INSERT tickets3devdetivasimpuestos (");
            sbdev.AppendLine("ticdai_id,");
            sbdev.AppendLine("ticdai_idsucursal,");
            sbdev.AppendLine("ticdai_idterminal,");
            sbdev.AppendLine("ticdai_idtemp,");
            sbdev.AppendLine("ticdai_idimpuesto");
            sbdev.AppendLine(") VALUES (");
            // All five values are ints, so nothing is quoted.
            sbdev.AppendFormat("{0},{1}", iddev, Environment.NewLine);
            sbdev.AppendFormat("{0},{1}", idsucursal, Environment.NewLine);
            sbdev.AppendFormat("{0},{1}", idterminal, Environment.NewLine);
            sbdev.AppendFormat("{0},{1}", idtemp, Environment.NewLine);
            // The last value has no comma after it.
            sbdev.AppendFormat("{0}{1}", idimpuesto, Environment.NewLine);
            // The terminator closes the statement.
            sbdev.AppendLine(");");
            return sbdev.ToString();
        }
        /// <summary>
        /// Removes every tax link of one return.
        /// </summary>
        public string BorrarTicketDevDetImpSingle(int iddev, int idsucursal, int idterminal)
        {
            StringBuilder sbdev = new StringBuilder();
            sbdev.AppendLine("DELETE FROM tickets3devdetivasimpuestos ");
            sbdev.AppendFormat("WHERE ticdai_id = {0} {1}", iddev, Environment.NewLine);
            sbdev.AppendFormat("AND ticdai_idsucursal = {0} {1}", idsucursal, Environment.NewLine);
            sbdev.AppendFormat("AND ticdai_idterminal = {0};{1}", idterminal, Environment.NewLine);
            return sbdev.ToString();
        }
        /// <summary>
        /// An empty result rejects the batch in InsertTicketDev.
        /// </summary>
        public DataTable LeerTicketDevDetImp(int iddev, int idsucursal, int idterminal, string conex)
        {
            StringBuilder sbdev = new StringBuilder();
            sbdev.AppendLine("SELECT * ");
            sbdev.AppendLine("FROM tickets3devdetivasimpuestos ");
            sbdev.AppendFormat("WHERE ticdai_id = {0} {1}", iddev, Environment.NewLine);
            sbdev.AppendFormat("AND ticdai_idsucursal = {0} {1}", idsucursal, Environment.NewLine);
            sbdev.AppendFormat("AND ticdai_idterminal = {0};{1}", idterminal, Environment.NewLine);
            return ClassA.LeerData(sbdev.ToString(), conex);
        }
        public string InsertTicketDevIvasImp(DataTable dtivas)
        {
            // The result stays empty for an empty table.
            StringBuilder sbdev = new StringBuilder();
            foreach (DataRow dr in dtivas.Rows)
            {
                // tici_id holds the return id.
                int iddev = Convert.ToInt32(dr["tici_id"]);
                int idsucursal = Convert.ToInt32(dr["tici_idsucursal"]);
                int idterminal = Convert.ToInt32(dr["tici_idterminal"]);
                int idimpuesto = Convert.ToInt32(dr["tici_idimpuesto"]);
                // The tax name is escaped because it will be quoted.
                string impuesto = EscaparTexto(dr["tici_impuesto"].ToString());
                int m2 = Convert.ToInt32(dr["tici_m2"]);
                // The exchange rate is a decimal written unquoted.
                decimal tipocambio = Convert.ToDecimal(dr["tici_tipocambio"]);
                // Return tax amounts are parsed to decimal here, not kept as strings, and are
                // formatted back with the current culture.
                decimal basev = Convert.ToDecimal(dr["tici_base"]);
                decimal traslado = Convert.ToDecimal(dr["tici_traslado"]);
                decimal total = Convert.ToDecimal(dr["tici_total"]);
                decimal basem1 = Convert.ToDecimal(dr["tici_basem1"]);
                decimal trasladom1 = Convert.ToDecimal(dr["tici_trasladom1"]);
                decimal totalm1 = Convert.ToDecimal(dr["tici_totalm1"]);
                decimal basem2 = Convert.ToDecimal(dr["tici_basem2"]);
                decimal trasladom2 = Convert.ToDecimal(dr["tici_trasladom2"]);
                decimal totalm2 = Convert.ToDecimal(dr["tici_totalm2"]);
                int idarticulo = Convert.ToInt32(dr["tici_idarticulo"]);
                int idmarca = Convert.ToInt32(dr["tici_idmarca"]);
                int idcla1 = Convert.ToInt32(dr["tici_idcla1"]);
                int idcla2 = Convert.ToInt32(dr["tici_idcla2"]);

                // The argument order must match InsertTicketsDevIvasImpBase.
                sbdev.Append(InsertTicketsDevIvasImpBase(iddev, idsucursal, idterminal, idimpuesto, impuesto,
                    m2, tipocambio, basev, traslado, total, basem1, trasladom1, totalm1, basem2, trasladom2,
                    totalm2, idarticulo, idmarca, idcla1, idcla2));
            }
            return sbdev.ToString();
        }
        public string InsertTicketsDevIvasImpBase(int iddev, int idsucursal, int idterminal, int idimpuesto, string impuesto,
            int m2, decimal tipocambio, decimal basev, decimal traslado, decimal total, decimal basem1,
            decimal trasladom1, decimal totalm1, decimal basem2, decimal trasladom2, decimal totalm2,
            int idarticulo, int idmarca, int idcla1, int idcla2)
        {
            // The target is tickets3devivasimpuestos, with 20 columns.
            StringBuilder sbdev = new StringBuilder();
            sbdev.AppendLine("INSERT tickets3devivasimpuestos (");
            sbdev.AppendLine("tici_id,");
            sbdev.AppendLine("tici_idsucursal,");
            sbdev.AppendLine("tici_idterminal,");
            sbdev.AppendLine("tici_idimpuesto,");
            sbdev.AppendLine("tici_impuesto,");
            sbdev.AppendLine("tici_m2,");
            sbdev.AppendLine("tici_tipocambio,");
            sbdev.AppendLine("tici_base,");
            sbdev.AppendLine("tici_traslado,");
            sbdev.AppendLine("tici_total,");
            sbdev.AppendLine("tici_basem1,");
            sbdev.AppendLine("tici_trasladom1,");
            sbdev.AppendLine("tici_totalm1,");
            sbdev.AppendLine("tici_basem2,");
            sbdev.AppendLine("tici_trasladom2,");
            sbdev.AppendLine("tici_totalm2,");
            sbdev.AppendLine("tici_idarticulo,");
            sbdev.AppendLine("tici_idmarca,");
            sbdev.AppendLine("tici_idcla1,");
            sbdev.AppendLine("tici_idcla2");
            sbdev.AppendLine(") VALUES (");
            sbdev.AppendFormat("{0},{1}", iddev, Environment.NewLine);
            sbdev.AppendFormat("{0},{1}", idsucursal, Environment.NewLine);
            sbdev.AppendFormat("{0},{1}", idterminal, Environment.NewLine);
            sbdev.AppendFormat("{0},{1}", idimpuesto, Environment.NewLine);
            // The tax name is the only quoted value.
            sbdev.AppendFormat("'{0}',{1}", impuesto, Environment.NewLine);
            sbdev.AppendFormat("{0},{1}", m2, Environment.NewLine);
            // The exchange rate is an unquoted decimal.
            sbdev.AppendFormat("{0},{1}", tipocambio, Environment.NewLine);
            // Because the amounts are decimals here, a value of 100.50 prints as 100.50 and keeps
            // its scale.
            sbdev.AppendFormat("{0},{1}", basev, Environment.NewLine);
            sbdev.AppendFormat("{0},{1}", traslado, Environment.NewLine);
            sbdev.AppendFormat("{0},{1}", total, Environment.NewLine);
            sbdev.AppendFormat("{0},{1}", basem1, Environment.NewLine);
            sbdev.AppendFormat("{0},{1}", trasladom1, Environment.NewLine);
            sbdev.AppendFormat("{0},{1}", totalm1, Environment.NewLine);
            sbdev.AppendFormat("{0},{1}", basem2, Environment.NewLine);
            sbdev.AppendFormat("{0},{1}", trasladom2, Environment.NewLine);
            sbdev.AppendFormat("{0},{1}", totalm2, Environment.NewLine);
            sbdev.AppendFormat("{0},{1}", idarticulo, Environment.NewLine);
            sbdev.AppendFormat("{0},{1}", idmarca, Environment.NewLine);
            sbdev.AppendFormat("{0},{1}", idcla1, Environment.NewLine);
            // The last value has no comma after it.
            sbdev.AppendFormat("{0}{1}", idcla2, Environment.NewLine);
            sbdev.AppendLine(");");
            return sbdev.ToString();
        }
        /// <summary>
        /// Removes every transferred-tax row of one return.
        /// </summary>
        public string BorrarTicketDevIvasImpSingle(int iddev, int idsucursal, int idterminal)
        {
            StringBuilder sbdev = new StringBuilder();
            sbdev.AppendLine("DELETE FROM tickets3devivasimpuestos ");
            sbdev.AppendFormat("WHERE tici_id = {0} {1}", iddev, Environment.NewLine);
            sbdev.AppendFormat("AND tici_idsucursal = {0} {1}", idsucursal, Environment.NewLine);
            sbdev.AppendFormat("AND tici_idterminal = {0};{1}", idterminal, Environment.NewLine);
            return sbdev.ToString();
        }
        /// <summary>
        /// An empty result rejects the batch in InsertTicketDev.
        /// </summary>
        public DataTable LeerTicketDevIvasImp(int iddev, int idsucursal, int idterminal, string conex)
        {
            StringBuilder sbdev = new StringBuilder();
            sbdev.AppendLine("SELECT * ");
            sbdev.AppendLine("FROM tickets3devivasimpuestos ");
            sbdev.AppendFormat("WHERE tici_id = {0} {1}", iddev, Environment.NewLine);
            sbdev.AppendFormat("AND tici_idsucursal = {0} {1}", idsucursal, Environment.NewLine);
            sbdev.AppendFormat("AND tici_idterminal = {0};{1}", idterminal, Environment.NewLine);
            return ClassA.LeerData(sbdev.ToString(), conex);
        }
        public string InsertTicketDevRetenciones(DataTable dtrets)
        {
            // One builder collects all the withholding statements.
            StringBuilder sbdev = new StringBuilder();
            // Returns may have no withholdings, in which case an empty string is returned.
            bool retsExists = ClassA.DatatableWhithRows(dtrets);
            // With no rows, the loop is skipped and the empty string is returned.
            if (retsExists)
            {
                // Each withholding row yields one INSERT.
                foreach (DataRow dr in dtrets.Rows)
                {
                    // ticr_id holds the return id.
                    int iddev = Convert.ToInt32(dr["ticr_id"]);
                    int idsucursal = Convert.ToInt32(dr["ticr_idsucursal"]);
                    int idterminal = Convert.ToInt32(dr["ticr_idterminal"]);
                    int idimpuesto = Convert.ToInt32(dr["ticr_idimpuesto"]);
                    // The withholding name is escaped because it will be quoted.
                    string impuesto = EscaparTexto(dr["ticr_impuesto"].ToString());
                    int m2 = Convert.ToInt32(dr["ticr_m2"]);
                    decimal tipocambio = Convert.ToDecimal(dr["ticr_tipocambio"]);
                    // The amounts are decimals here and are written unquoted with the current
                    // culture.
                    decimal baseValue = Convert.ToDecimal(dr["ticr_base"]);
                    decimal retencion = Convert.ToDecimal(dr["ticr_retencion"]);
                    decimal total = Convert.ToDecimal(dr["ticr_total"]);
                    decimal basem1 = Convert.ToDecimal(dr["ticr_basem1"]);
                    decimal retencionm1 = Convert.ToDecimal(dr["ticr_retencionm1"]);
                    decimal totalm1 = Convert.ToDecimal(dr["ticr_totalm1"]);
                    decimal basem2 = Convert.ToDecimal(dr["ticr_basem2"]);
                    decimal retencionm2 = Convert.ToDecimal(dr["ticr_retencionm2"]);
                    decimal totalm2 = Convert.ToDecimal(dr["ticr_totalm2"]);
                    int idarticulo = Convert.ToInt32(dr["ticr_idarticulo"]);
                    int idmarca = Convert.ToInt32(dr["ticr_idmarca"]);
                    int idcla1 = Convert.ToInt32(dr["ticr_idcla1"]);
                    int idcla2 = Convert.ToInt32(dr["ticr_idcla2"]);

                    // The argument order must match InsertTicketDevRetencionesBase.
                    sbdev.Append(InsertTicketDevRetencionesBase(iddev, idsucursal, idterminal, idimpuesto, impuesto,
                        m2, tipocambio, baseValue, retencion, total, basem1, retencionm1, totalm1, basem2, retencionm2,
                        totalm2, idarticulo, idmarca, idcla1, idcla2));
                }
            }
            return sbdev.ToString();
        }
        public string InsertTicketDevRetencionesBase(int iddev, int idsucursal, int idterminal, int idimpuesto, string impuesto,
            int m2, decimal tipocambio, decimal baseValue, decimal retencion, decimal total, decimal basem1,
            decimal retencionm1, decimal totalm1, decimal basem2, decimal retencionm2, decimal totalm2,
            int idarticulo, int idmarca, int idcla1, int idcla2)
        {
            // The target is tickets3devretenciones, with 20 columns.
            StringBuilder sbdev = new StringBuilder();
            sbdev.AppendLine("INSERT tickets3devretenciones (");
            sbdev.AppendLine("ticr_id,");
            sbdev.AppendLine("ticr_idsucursal,");
            sbdev.AppendLine("ticr_idterminal,");
            sbdev.AppendLine("ticr_idimpuesto,");
            sbdev.AppendLine("ticr_impuesto,");
            sbdev.AppendLine("ticr_m2,");
            sbdev.AppendLine("ticr_tipocambio,");
            sbdev.AppendLine("ticr_base,");
            sbdev.AppendLine("ticr_retencion,");
            sbdev.AppendLine("ticr_total,");
            sbdev.AppendLine("ticr_basem1,");
            sbdev.AppendLine("ticr_retencionm1,");
            sbdev.AppendLine("ticr_totalm1,");
            sbdev.AppendLine("ticr_basem2,");
            sbdev.AppendLine("ticr_retencionm2,");
            sbdev.AppendLine("ticr_totalm2,");
            sbdev.AppendLine("ticr_idarticulo,");
            sbdev.AppendLine("ticr_idmarca,");
            sbdev.AppendLine("ticr_idcla1,");
            sbdev.AppendLine("ticr_idcla2");
            sbdev.AppendLine(") VALUES (");
            sbdev.AppendFormat("{0},{1}", iddev, Environment.NewLine);
            sbdev.AppendFormat("{0},{1}", idsucursal, Environment.NewLine);
            sbdev.AppendFormat("{0},{1}", idterminal, Environment.NewLine);
            sbdev.AppendFormat("{0},{1}", idimpuesto, Environment.NewLine);
            // The withholding name is the only quoted value.
            sbdev.AppendFormat("'{0}',{1}", impuesto, Environment.NewLine);
            sbdev.AppendFormat("{0},{1}", m2, Environment.NewLine);
            sbdev.AppendFormat("{0},{1}", tipocambio, Environment.NewLine);
            // The amounts are unquoted decimals.
            sbdev.AppendFormat("{0},{1}", baseValue, Environment.NewLine);
            sbdev.AppendFormat("{0},{1}", retencion, Environment.NewLine);
            sbdev.AppendFormat("{0},{1}", total, Environment.NewLine);
            sbdev.AppendFormat("{0},{1}", basem1, Environment.NewLine);
            sbdev.AppendFormat("{0},{1}", retencionm1, Environment.NewLine);
            sbdev.AppendFormat("{0},{1}", totalm1, Environment.NewLine);
            sbdev.AppendFormat("{0},{1}", basem2, Environment.NewLine);
            sbdev.AppendFormat("{0},{1}", retencionm2, Environment.NewLine);
            sbdev.AppendFormat("{0},{1}", totalm2, Environment.NewLine);
            sbdev.AppendFormat("{0},{1}", idarticulo, Environment.NewLine);
            sbdev.AppendFormat("{0},{1}", idmarca, Environment.NewLine);
            sbdev.AppendFormat("{0},{1}", idcla1, Environment.NewLine);
            // The last value has no comma after it.
            sbdev.AppendFormat("{0}{1}", idcla2, Environment.NewLine);
            sbdev.AppendLine(");");
            return sbdev.ToString();
        }
        /// <summary>
        /// Removes every withholding row of one return.
        /// </summary>
        public string BorrarTicketDevRetsSingle(int iddev, int idsucursal, int idterminal)
        {
            StringBuilder sbdev = new StringBuilder();
            sbdev.AppendLine("DELETE FROM tickets3devretenciones ");
            sbdev.AppendFormat("WHERE ticr_id = {0} {1}", iddev, Environment.NewLine);
            sbdev.AppendFormat("AND ticr_idsucursal = {0} {1}", idsucursal, Environment.NewLine);
            sbdev.AppendFormat("AND ticr_idterminal = {0};{1}", idterminal, Environment.NewLine);
            return sbdev.ToString();
        }
        /// <summary>
        /// An empty result is allowed for returns.
        /// </summary>
        public DataTable LeerTicketDevRetenciones(int iddev, int idsucursal, int idterminal, string conex)
        {
            StringBuilder sbdev = new StringBuilder();
            sbdev.AppendLine("SELECT * ");
            sbdev.AppendLine("FROM tickets3devretenciones ");
            sbdev.AppendFormat("WHERE ticr_id = {0} {1}", iddev, Environment.NewLine);
            sbdev.AppendFormat("AND ticr_idsucursal = {0} {1}", idsucursal, Environment.NewLine);
            sbdev.AppendFormat("AND ticr_idterminal = {0};{1}", idterminal, Environment.NewLine);
            return ClassA.LeerData(sbdev.ToString(), conex);
        }
        public string InsertTicketDevFormas(DataTable dtformas)
        {
            // The result stays empty for an empty table.
            StringBuilder sbdev = new StringBuilder();
            foreach (DataRow dr in dtformas.Rows)
            {
                // ticf_id holds the return id.
                int iddev = Convert.ToInt32(dr["ticf_id"]);
                int idsucursal = Convert.ToInt32(dr["ticf_idsucursal"]);
                int idterminal = Convert.ToInt32(dr["ticf_idterminal"]);
                // The payment method id is an int, while the amounts are converted below.
                int idformapago = Convert.ToInt32(dr["ticf_idformapago"]);
                // The payment amounts for returns are parsed with es-MX, the same way
                // cancellations are parsed.
                decimal cantidad = Convert.ToDecimal(dr["ticf_cantidad"], mexico);
                decimal cantidadm1 = Convert.ToDecimal(dr["ticf_cantidadm1"], mexico);
                // The currency id sits between the es-MX conversions.
                int idmoneda = Convert.ToInt32(dr["ticf_idmoneda"]);
                decimal tipocambio = Convert.ToDecimal(dr["ticf_tipocambio"], mexico);

                // The argument order must match InsertTicketDevFormasBase.
                sbdev.Append(InsertTicketDevFormasBase(iddev, idsucursal, idterminal, idformapago,
                    cantidad, cantidadm1, idmoneda, tipocambio));
            }
            return sbdev.ToString();
        }
        public string InsertTicketDevFormasBase(int iddev, int idsucursal, int idterminal, int idformapago,
            decimal cantidad, decimal cantidadm1, int idmoneda, decimal tipocambio)
        {
            // The target is tickets3devformasdepago, with eight columns.
            StringBuilder sbdev = new StringBuilder();
            sbdev.AppendLine("INSERT tickets3devformasdepago (");
            sbdev.AppendLine("ticf_id,");
            sbdev.AppendLine("ticf_idsucursal,");
            sbdev.AppendLine("ticf_idterminal,");
            sbdev.AppendLine("ticf_idformapago,");
            sbdev.AppendLine("ticf_cantidad,");
            sbdev.AppendLine("ticf_cantidadm1,");
            sbdev.AppendLine("ticf_idmoneda,");
            sbdev.AppendLine("ticf_tipocambio");
            sbdev.AppendLine(") VALUES (");
            sbdev.AppendFormat("{0},{1}", iddev, Environment.NewLine);
            sbdev.AppendFormat("{0},{1}", idsucursal, Environment.NewLine);
            sbdev.AppendFormat("{0},{1}", idterminal, Environment.NewLine);
            sbdev.AppendFormat("{0},{1}", idformapago, Environment.NewLine);
            // The amounts are unquoted decimals formatted with the current culture.
            sbdev.AppendFormat("{0},{1}", cantidad, Environment.NewLine);
            sbdev.AppendFormat("{0},{1}", cantidadm1, Environment.NewLine);
            sbdev.AppendFormat("{0},{1}", idmoneda, Environment.NewLine);
            // The exchange rate is the last value, with no comma.
            sbdev.AppendFormat("{0}{1}", tipocambio, Environment.NewLine);
            sbdev.AppendLine(");");
            return sbdev.ToString();
        }
        /// <summary>
        /// Removes every payment row of one return.
        /// </summary>
        public string BorrarTicketDevFormasSingle(int iddev, int idsucursal, int idterminal)
        {
            StringBuilder sbdev = new StringBuilder();
            sbdev.AppendLine("DELETE FROM tickets3devformasdepago ");
            sbdev.AppendFormat("WHERE ticf_id = {0} {1}", iddev, Environment.NewLine);
            sbdev.AppendFormat("AND ticf_idsucursal = {0} {1}", idsucursal, Environment.NewLine);
            sbdev.AppendFormat("AND ticf_idterminal = {0};{1}", idterminal, Environment.NewLine);
            return sbdev.ToString();
        }
        /// <summary>
        /// An empty result rejects the batch in InsertTicketDev.
        /// </summary>
        public DataTable LeerTicketDevFormas(int iddev, int idsucursal, int idterminal, string conex)
        {
            StringBuilder sbdev = new StringBuilder();
            sbdev.AppendLine("SELECT * ");
            sbdev.AppendLine("FROM tickets3devformasdepago ");
            sbdev.AppendFormat("WHERE ticf_id = {0} {1}", iddev, Environment.NewLine);
            sbdev.AppendFormat("AND ticf_idsucursal = {0} {1}", idsucursal, Environment.NewLine);
            sbdev.AppendFormat("AND ticf_idterminal = {0};{1}", idterminal, Environment.NewLine);
            return ClassA.LeerData(sbdev.ToString(), conex);
        }
        //FORMATO DE TICKET ------------------------------------------
        public bool InsertFormatoTicket(long consecutivo, int idformato, int idsucursal, string texto, string letra, string tamanio, string estilo, string unidades, string margenizq, string columnas, string lugar)
        {
            // Unlike the ticket scripts, this command runs at once on the local database through a
            // parameter-bound SqlCommand.
            string q = "INSERT zzformatorecibo ";
            q += "(for_consecutivo, ";
            q += "for_id, ";
            q += "for_idsucursal, ";
            q += "for_texto, ";
            q += "for_letra, ";
            q += "for_tamanio, ";
            q += "for_estilo, ";
            q += "for_unidades, ";
            q += "for_margenizq, ";
            q += "for_columnas, ";
            q += "for_lugar) ";
            // VALUES needs no space before the parenthesis that follows it.
            q += "VALUES";
            // The parameter names match the column names one for one.
            q += "(@for_consecutivo, ";
            q += "@for_id, ";
            q += "@for_idsucursal, ";
            q += "@for_texto, ";
            q += "@for_letra, ";
            q += "@for_tamanio, ";
            q += "@for_estilo, ";
            q += "@for_unidades, ";
            q += "@for_margenizq, ";
            q += "@for_columnas, ";
            q += "@for_lugar)";

            // The command has no connection here. EjecutarComandoLocal receives it as it is.
            SqlCommand cqsvl = new SqlCommand(q);
            // consecutivo is a long import number. LeerUltimaImportacionFormatoTickets reads back
            // its maximum.
            cqsvl.Parameters.AddWithValue("@for_consecutivo", consecutivo);
            cqsvl.Parameters.AddWithValue("@for_id", idformato);
            cqsvl.Parameters.AddWithValue("@for_idsucursal", idsucursal);
            // The text fields are bound as parameters, so quotes in them need no escaping.
            cqsvl.Parameters.AddWithValue("@for_texto", texto);
            cqsvl.Parameters.AddWithValue("@for_letra", letra);
            cqsvl.Parameters.AddWithValue("@for_tamanio", tamanio);
            cqsvl.Parameters.AddWithValue("@for_estilo", estilo);
            cqsvl.Parameters.AddWithValue("@for_unidades", unidades);
            cqsvl.Parameters.AddWithValue("@for_margenizq", margenizq);
            cqsvl.Parameters.AddWithValue("@for_columnas", columnas);
            cqsvl.Parameters.AddWithValue("@for_lugar", lugar);
            // The result is whatever EjecutarComandoLocal reports for this single insert.
            return ClassC.EjecutarComandoLocal(cqsvl);
        }
        /// <summary>
        /// Clears every receipt layout line of a branch, typically before a fresh import.
        /// </summary>
        public bool DeleteFormatoTicket(int IdSucursal)
        {
            // This removes the receipt layout lines of one branch only.
            string q = "DELETE FROM zzformatorecibo ";
            // The branch id is bound as a parameter.
            q += " WHERE for_idsucursal = @for_idsucursal";
            // The command carries one parameter.
            SqlCommand cqsvl = new SqlCommand(q);
            cqsvl.Parameters.AddWithValue("@for_idsucursal", IdSucursal);
            // The result is whatever EjecutarComandoLocal reports.
            return ClassC.EjecutarComandoLocal(cqsvl);
        }
        /// <summary>
        /// Returns the highest stored import number, which tells the caller which import was
        /// applied last. When the table is empty, MAX yields NULL, and the result depends on how
        /// LeerStringLocal reports it.
        /// </summary>
        public string LeerUltimaImportacionFormatoTickets()
        {
            // This query returns a single value: the largest import number in the table.
            string q = "SELECT ";
            // The alias keeps the column name for LeerStringLocal.
            q += "MAX(for_consecutivo) AS for_consecutivo ";
            q += "FROM zzformatorecibo ";
            // The second argument is passed as given, with the same value as the other MAX lookups
            // in this class.
            return ClassC.LeerStringLocal(q, true);
        }
        //FORMATO DE PRECUENTA ------------------------------------------
        public bool InsertFormatoPrecuenta(long consecutivo, int idformato, int idsucursal, string texto, string letra, string tamanio, string estilo, string unidades, string margenizq, string columnas, string lugar)
        {
            // The pre-bill layout has the same 11-column shape as the receipt layout.
            string q = "INSERT zzformatoprecuenta ";
            q += "(for_consecutivo, ";
            q += "for_id, ";
            q += "for_idsucursal, ";
            q += "for_texto, ";
            q += "for_letra, ";
            q += "for_tamanio, ";
            q += "for_estilo, ";
            q += "for_unidades, ";
            q += "for_margenizq, ";
            q += "for_columnas, ";
            q += "for_lugar) ";
            q += "VALUES";
            q += "(@for_consecutivo, ";
            q += "@for_id, ";
            q += "@for_idsucursal, ";
            q += "@for_texto, ";
            q += "@for_letra, ";
            q += "@for_tamanio, ";
            q += "@for_estilo, ";
            q += "@for_unidades, ";
            q += "@for_margenizq, ";
            q += "@for_columnas, ";
            q += "@for_lugar)";

            // Every value is bound as a parameter, as in the receipt insert.
            SqlCommand cqsvl = new SqlCommand(q);
            cqsvl.Parameters.AddWithValue("@for_consecutivo", consecutivo);
            cqsvl.Parameters.AddWithValue("@for_id", idformato);
            cqsvl.Parameters.AddWithValue("@for_idsucursal", idsucursal);
            cqsvl.Parameters.AddWithValue("@for_texto", texto);
            cqsvl.Parameters.AddWithValue("@for_letra", letra);
            cqsvl.Parameters.AddWithValue("@for_tamanio", tamanio);
            cqsvl.Parameters.AddWithValue("@for_estilo", estilo);
            cqsvl.Parameters.AddWithValue("@for_unidades", unidades);
            cqsvl.Parameters.AddWithValue("@for_margenizq", margenizq);
            cqsvl.Parameters.AddWithValue("@for_columnas", columnas);
            cqsvl.Parameters.AddWithValue("@for_lugar", lugar);
            // The result is whatever EjecutarComandoLocal reports.
            return ClassC.EjecutarComandoLocal(cqsvl);
        }
        /// <summary>
        /// The branch id is an int, so concatenating it yields only digits.
        /// </summary>
        public bool DeleteFormatoPrecuenta(int IdSucursal)
        {
            // This removes the pre-bill layout lines of one branch.
            string q = "DELETE FROM zzformatoprecuenta ";
            // The branch id is concatenated as digits rather than bound.
            q += "WHERE for_idsucursal = " + IdSucursal.ToString();
            // The command carries no parameters, because the id is already in the text.
            SqlCommand cqsvl = new SqlCommand(q);
            // The result is whatever EjecutarComandoLocal reports.
            return ClassC.EjecutarComandoLocal(cqsvl);
        }
        public string LeerUltimaImportacionPrecuenta()
        {
            // Returns the highest pre-bill import number, read in the same way as for the receipt
            // layout.
            string q = "SELECT ";
            q += "MAX(for_consecutivo) AS for_consecutivo ";
            q += "FROM zzformatoprecuenta ";

            // On an empty table MAX yields NULL, and the result then depends on LeerStringLocal.
            return ClassC.LeerStringLocal(q, true);
        }
        //FORMATO DE FACTURACION ------------------------------------------
        public bool InsertFormatoFacturacion(long consecutivo, int idformato, int idsucursal, string texto, string letra, string tamanio, string estilo, string unidades, string margenizq, string columnas, string lugar)
        {
            // The invoice layout has the same 11-column shape as the other two layouts.
            string q = "INSERT zzformatofacturacion ";
            q += "(for_consecutivo, ";
            q += "for_id, ";
            q += "for_idsucursal, ";
            q += "for_texto, ";
            q += "for_letra, ";
            q += "for_tamanio, ";
            q += "for_estilo, ";
            q += "for_unidades, ";
            q += "for_margenizq, ";
            q += "for_columnas, ";
            q += "for_lugar) ";
            q += "VALUES";
            q += "(@for_consecutivo, ";
            q += "@for_id, ";
            q += "@for_idsucursal, ";
            q += "@for_texto, ";
            q += "@for_letra, ";
            q += "@for_tamanio, ";
            q += "@for_estilo, ";
            q += "@for_unidades, ";
            q += "@for_margenizq, ";
            q += "@for_columnas, ";
            q += "@for_lugar)";

            // Every value is bound as a parameter.
            SqlCommand cqsvl = new SqlCommand(q);
            cqsvl.Parameters.AddWithValue("@for_consecutivo", consecutivo);
            cqsvl.Parameters.AddWithValue("@for_id", idformato);
            cqsvl.Parameters.AddWithValue("@for_idsucursal", idsucursal);
            cqsvl.Parameters.AddWithValue("@for_texto", texto);
            cqsvl.Parameters.AddWithValue("@for_letra", letra);
            cqsvl.Parameters.AddWithValue("@for_tamanio", tamanio);
            cqsvl.Parameters.AddWithValue("@for_estilo", estilo);
            cqsvl.Parameters.AddWithValue("@for_unidades", unidades);
            cqsvl.Parameters.AddWithValue("@for_margenizq", margenizq);
            cqsvl.Parameters.AddWithValue("@for_columnas", columnas);
            cqsvl.Parameters.AddWithValue("@for_lugar", lugar);
            // The result is whatever EjecutarComandoLocal reports.
            return ClassC.EjecutarComandoLocal(cqsvl);
        }
        public bool DeleteFormatoFacturacion(int IdSucursal)
        {
            // This removes the invoice layout lines of one branch, with the id concatenated as
            // digits.
            string q = "DELETE FROM zzformatofacturacion ";
            q += "WHERE for_idsucursal = " + IdSucursal.ToString();
            // The command carries no parameters.
            SqlCommand cqsvl = new SqlCommand(q);
            return ClassC.EjecutarComandoLocal(cqsvl);
        }
        public string LeerUltimaImportacionFacturacion()
        {
            // Returns the highest invoice-layout import number.
            string q = "SELECT ";
            q += "MAX(for_consecutivo) AS for_consecutivo ";
            q += "FROM zzformatofacturacion ";
            // On an empty table MAX yields NULL, and the result then depends on LeerStringLocal.
            return ClassC.LeerStringLocal(q, true);
        }
    }
}
