/*
 * Builds MySQL statement text for a ticket and its detail tables: lots, pedimentos, commissions,
 * item lines, per-line impuestos, tax transfers and withholdings. A parallel set of methods writes
 * to the tables whose names end in cp. Only the read methods run anything: they hand a SELECT to
 * ClassC and return its DataTable, or return the SELECT text for another read. All other methods
 * return INSERT or DELETE text, one statement per input row, each ending in a semicolon, so
 * results can be concatenated into one batch. Rows are keyed by ticket, sucursal and terminal ids,
 * which most inserters take as arguments and repeat in every statement. Values are placed with
 * string formatting: text columns go through EscaparTexto inside single quotes, while numbers and
 * several string-typed amounts are written bare.
 */
using System;
using System.Data;
using System.Text;
using MySql.Data.MySqlClient;

namespace ZalviVan
{
    public partial class claseTicketsaLocal
    {
        #region Metodos de la Clase

        /// <summary>
        /// Picks the query from the engine value in claseTemporal.FacturaGlobalVersatilMotor. FGV1,
        /// FGV2 and VersatilMotor all use the ticketspedimentos SELECT from
        /// LeerTicketDetPedimentosBase. Facturama, FacturaAPI, Finkok, SinMotor and any value not
        /// listed leave the builder empty, so ClassC.LeerDataTableFgv then receives an empty
        /// string.
        /// </summary>
        public DataTable LeerTicketDetPedimentosFgv(int idsucursal, int idterminal, int idrecibo)
        {
            StringBuilder query = new StringBuilder();
            Fgv fgv = claseTemporal.FacturaGlobalVersatilMotor;

            switch (fgv)
            {
                //Motor de Versatil
                case Fgv.FGV1:
                case Fgv.FGV2:
                case Fgv.VersatilMotor:
                    query.AppendLine(LeerTicketDetPedimentosBase(idsucursal, idterminal, idrecibo));
                    break;
                //Motor de Facturama
                case Fgv.Facturama:
                    // No query is added for this engine or the next three; control falls out of
                    // the switch with the builder still empty.
                    break;
                //Motor de FacturAPI
                case Fgv.FacturaAPI:
                    break;
                //Motor de Finkok
                case Fgv.Finkok:
                    break;
                //No tiene ningun motor
                case Fgv.SinMotor:
                    break;
            }
             
            // The result is whatever ClassC.LeerDataTableFgv returns for the built text, including
            // the empty-text case from the engines that add no query.
            return ClassC.LeerDataTableFgv(query.ToString());

        }

        /// <summary>
        /// Returns only the SELECT text, without running it, and matches the receipt id idrecibo
        /// against ped_idticket. For example, (2, 5, 310) gives WHERE ped_idticket = 310 AND
        /// ped_idsucursal = 2 AND ped_idterminal = 5;. The WHERE parts are not split by line
        /// breaks, so each fragment ends with a space to keep the tokens apart.
        /// </summary>
        public string LeerTicketDetPedimentosBase(int idsucursal, int idterminal, int idrecibo)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT * ");
            sb.AppendLine("FROM ticketspedimentos ");
            sb.AppendFormat("WHERE ped_idticket = {0} ", idrecibo);
            sb.AppendFormat("AND ped_idsucursal = {0} ", idsucursal);
            sb.AppendFormat("AND ped_idterminal = {0};", idterminal);
            return sb.ToString();
        }

        /// <summary>
        /// Writes one INSERT per lot row for the given ticket, sucursal and terminal; the almacen,
        /// temp id, lote and quantity come from the row. MySQL accepts INSERT without INTO. If
        /// ClassAb.DatatableWhithRows reports false for the table, an empty string is returned and
        /// no statement is produced.
        /// </summary>
        public string InsertTicketDetLotes(int idticket, int idsucursal, int idterminal, DataTable dtTDlotes)
        {
            StringBuilder sb = new StringBuilder();
            if (!ClassAb.DatatableWhithRows(dtTDlotes)) return string.Empty;
            foreach (DataRow dr in dtTDlotes.Rows)
            {
                // Convert.ToInt32 and Convert.ToDecimal throw on DBNull or non-numeric values, so
                // every lot row must have all four columns filled.
                int detl_idalmacen = Convert.ToInt32(dr["detl_idalmacen"]);
                int detl_idtemp = Convert.ToInt32(dr["detl_idtemp"]);
                int detl_idlote = Convert.ToInt32(dr["detl_idlote"]);
                decimal detl_cantidad = Convert.ToDecimal(dr["detl_cantidad"]);

                // Each statement is spread over several lines by AppendLine. The line breaks are
                // plain whitespace to MySQL, and the closing ); ends the statement so the next
                // row's INSERT can follow in the same batch.
                sb.AppendLine("INSERT ticketslotes (");
                sb.AppendLine("detl_idticket, ");
                sb.AppendLine("detl_idsucursal, ");
                sb.AppendLine("detl_idterminal, ");
                sb.AppendLine("detl_idalmacen, ");
                sb.AppendLine("detl_idtemp, ");
                sb.AppendLine("detl_idlote, ");
                sb.AppendLine("detl_cantidad ");
                sb.AppendLine(") VALUES (");
                sb.AppendFormat("{0},", idticket).AppendLine();
                sb.AppendFormat("{0},", idsucursal).AppendLine();
                sb.AppendFormat("{0},", idterminal).AppendLine();
                sb.AppendFormat("{0},", detl_idalmacen).AppendLine();
                sb.AppendFormat("{0},", detl_idtemp).AppendLine();
                sb.AppendFormat("{0},", detl_idlote).AppendLine();
                // The last value carries no trailing comma because it closes the list. Adding a
                // column means moving that comma and keeping the value order equal to the column
                // order above.
                sb.AppendFormat("{0}", detl_cantidad).AppendLine();
                sb.AppendLine(");");
            }
            // Several lot rows yield several complete INSERT statements joined in one string, not
            // a single multi-row VALUES list.
            return sb.ToString();
        }

        /// <summary>
        /// Deletes every lot row of one ticket for the given sucursal and terminal. For example,
        /// (3, 7, 120) yields WHERE detl_idticket = 120 AND detl_idsucursal = 3 AND detl_idterminal
        /// = 7;, with each condition on its own line.
        /// </summary>
        public string BorrarTicketDetLotes(int idsucursal, int idterminal, int idticket)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("DELETE FROM ticketslotes ");
            sb.AppendFormat("WHERE detl_idticket = {0} ", idticket).AppendLine();
            sb.AppendFormat("AND detl_idsucursal = {0} ", idsucursal).AppendLine();
            sb.AppendFormat("AND detl_idterminal = {0};", idterminal).AppendLine();
            return sb.ToString();
        }

        /// <summary>
        /// Unlike the pedimentos read, this one runs at once through ClassC.LeerDataTable with the
        /// connection string passed in conexion, so the caller picks which database is read.
        /// </summary>
        public DataTable LeerTicketLotes(int idsucursal, int idterminal, int idticket, string conexion)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT * ");
            sb.AppendLine("FROM ticketslotes ");
            sb.AppendFormat("WHERE detl_idticket = {0} ", idticket);
            sb.AppendFormat("AND detl_idsucursal = {0} ", idsucursal);
            sb.AppendFormat("AND detl_idterminal = {0};", idterminal);
            return ClassC.LeerDataTable(sb.ToString(), conexion);
        }

        /// <summary>
        /// Builds one INSERT into ticketsdetcomisiones per commission row, taking the ticket,
        /// sucursal and terminal from the arguments. No empty check is made: an empty table returns
        /// an empty string, and a null table throws NullReferenceException when Rows is read.
        /// </summary>
        public string InsertTicketDetComisiones(int idticket, int idsucursal, int idterminal, DataTable dtTDcom)
        {
            string query = string.Empty;
            foreach (DataRow dr in dtTDcom.Rows)
            {
                int detc_idtemp = Convert.ToInt32(dr["detc_idtemp"]);
                decimal detc_importe = Convert.ToDecimal(dr["detc_importe"]);
                decimal detc_importem1 = Convert.ToDecimal(dr["detc_importem1"]);
                int detc_idtipo = Convert.ToInt32(dr["detc_idtipo"]);
                // Only the two text columns go through EscaparTexto, and they are the only values
                // wrapped in quotes ({7} and {8}); the ids and amounts are written bare.
                string detc_tipo = EscaparTexto(dr["detc_tipo"].ToString());
                string detc_comision = EscaparTexto(dr["detc_comision"].ToString());

                string s = "INSERT ticketsdetcomisiones ";
                s += "(detc_idticket, ";
                s += "detc_idsucursal, ";
                s += "detc_idterminal, ";
                s += "detc_idtemp, ";
                s += "detc_importe, ";
                s += "detc_importem1, ";
                s += "detc_idtipo, ";
                s += "detc_tipo, ";
                s += "detc_comision) ";
                s += "VALUES ";
                s += "(";
                s += "{0}, ";
                s += "{1}, ";
                s += "{2}, ";
                s += "{3}, ";
                s += "{4}, ";
                s += "{5}, ";
                s += "{6}, ";
                s += "'{7}', ";
                s += "'{8}' ";
                s += ");" + Environment.NewLine;
                // Placeholder order must match the column list: {0} ticket, {1} sucursal, {2}
                // terminal, then the row values. string.Format parses only the template, so braces
                // inside the substituted text values do not disturb it.
                s = string.Format(s, idticket, idsucursal, idterminal, detc_idtemp, detc_importe, detc_importem1, detc_idtipo, detc_tipo, detc_comision);
                query += s;
            }
            // query grows by concatenation, so statements appear in the table's row order.
            return query;
        }

        /// <summary>
        /// Rebuilds commission INSERTs from rows that already carry their own ticket, sucursal and
        /// terminal ids, instead of taking them as arguments. A null or empty table yields an empty
        /// string.
        /// </summary>
        public string InsertTicketDetComisionesSubir(DataTable dtTDcom, string idtic, string idter, bool OT)
        {
            string query = string.Empty;
            if (dtTDcom != null && dtTDcom.Rows.Count > 0)
            {
                foreach (DataRow dr in dtTDcom.Rows)
                {
                    // Ticket and terminal ids are read as text so they can be swapped for the
                    // string arguments idtic and idter below; both are written without quotes.
                    string detc_idticket = dr["detc_idticket"].ToString();
                    int detc_idsucursal = Convert.ToInt32(dr["detc_idsucursal"]);
                    string detc_idterminal = dr["detc_idterminal"].ToString();
                    int detc_idtemp = Convert.ToInt32(dr["detc_idtemp"]);
                    decimal detc_importe = Convert.ToDecimal(dr["detc_importe"]);
                    decimal detc_importem1 = Convert.ToDecimal(dr["detc_importem1"]);
                    int detc_idtipo = Convert.ToInt32(dr["detc_idtipo"]);
                    string detc_tipo = EscaparTexto(dr["detc_tipo"].ToString());
                    string detc_comision = EscaparTexto(dr["detc_comision"].ToString());

                    // When OT is true, ticket and terminal come from idtic and idter, while the
                    // sucursal stays the row's own. For example, a row with ticket 40 and terminal
                    // 2, given OT true, idtic "915" and idter "6", is inserted as ticket 915 and
                    // terminal 6. When OT is false, idtic and idter are ignored.
                    if (OT)
                    {
                        detc_idticket = idtic;
                        detc_idterminal = idter;
                    }

                    string s = "INSERT ticketsdetcomisiones ";
                    s += "(detc_idticket, ";
                    s += "detc_idsucursal, ";
                    s += "detc_idterminal, ";
                    s += "detc_idtemp, ";
                    s += "detc_importe, ";
                    s += "detc_importem1, ";
                    s += "detc_idtipo, ";
                    s += "detc_tipo, ";
                    s += "detc_comision) ";
                    s += "VALUES ";
                    s += "(";
                    s += "{0}, ";
                    s += "{1}, ";
                    s += "{2}, ";
                    s += "{3}, ";
                    s += "{4}, ";
                    s += "{5}, ";
                    s += "{6}, ";
                    s += "'{7}', ";
                    s += "'{8}' ";
                    s += ");" + Environment.NewLine;
                    // Uses the same placeholder layout as InsertTicketDetComisiones; only the
                    // first and third values differ, coming from the row or from idtic and idter.
                    s = string.Format(s, detc_idticket, detc_idsucursal, detc_idterminal, detc_idtemp, detc_importe, detc_importem1, detc_idtipo, detc_tipo, detc_comision);
                    query += s;
                }
            }
            return query;
        }

        /// <summary>
        /// Parameters arrive in sucursal, terminal, ticket order, but the placeholders are filled
        /// ticket first. For example, (3, 7, 120) gives WHERE detc_idticket = 120 AND
        /// detc_idsucursal = 3 AND detc_idterminal = 7;. The leading spaces in each fragment keep
        /// words apart when the pieces are joined.
        /// </summary>
        public string BorrarTicketDetComisiones(int IdSucursal, int IdTerminal, int IdTicket)
        {
            return string.Format("DELETE FROM ticketsdetcomisiones " +
            " WHERE detc_idticket = {0} " +
            " AND detc_idsucursal = {1} " +
            " AND detc_idterminal = {2};" + Environment.NewLine, IdTicket, IdSucursal, IdTerminal);
        }

        /// <summary>
        /// Filters on ticket id alone, so rows for that id from any sucursal or terminal are
        /// returned. The SELECT runs through ClassC.LeerTablaLocal, which takes no connection
        /// argument.
        /// </summary>
        public DataTable LeerTicketDetComisiones(int idticket)
        {
            string query = "SELECT * ";
            query += "FROM ticketsdetcomisiones ";
            query += " WHERE detc_idticket = " + idticket.ToString();

            return ClassC.LeerTablaLocal(query);
        }

        /// <summary>
        /// Builds one INSERT into ticketscp with 49 columns, filled by placeholders {0} to {48} in
        /// the same order as the argument list. Ids, counts, flags and the decimals abonos and
        /// saldo are written bare, and so are the string ids IdTicket and IdTerminal. The other
        /// text fields, including money amounts passed as strings, go through EscaparTexto inside
        /// quotes. Fecha and FechaVenta are formatted as yyyy-MM-dd HH:mm:ss and quoted; HH is the
        /// 24-hour clock, so 2 PM appears as 14. Adding a column means adding a name, a placeholder
        /// and an argument at matching positions.
        /// </summary>
        public string InsertTicketcp(string IdTicket, int IdSucursal, string IdTerminal, int IdTicket2, int IdTerminal2, long IdNube,
            long IdServer, string TipoTicket, string TipoCancelacion, int NumeroArticulos, string FolioPinPad, string clienteetiqueta, int IdCliente, int IdDireccion,
            int idrutaentrega, int IdUsuario, int IdVendedor, int idrepartidor, int dirlibre, string direccionlibre, DateTime Fecha, DateTime FechaVenta,
            string Subtotal, string descuento, string Iva, string Impuestos, string retisr, string retiva, string retieps, string Total, string saldoanterior, string cargo,
            int IdMoneda, string TipoCambio, int idformapagoweb, int idmetodopagoweb, string claveweb, string cadenacfdi, string Comentarios, string clientenumero, int Facturado,
            int idcortex, int idcortez, int idformapago, int enviado, int enviado2, decimal abonos, decimal saldo, int statuss)
        {
            return string.Format("INSERT ticketscp (" +
            "tic_id, " +
            "tic_idsucursal, " +
            "tic_idterminal, " +
            "tic_id2, " +
            "tic_idterminal2, " +
            "tic_idnube, " +
            "tic_idserver, " +
            "tic_tipoticket, " +
            "tic_tipocancelacion, " +
            "tic_numeroarticulos, " +
            "tic_foliopinpad, " +
            "tic_clienteetiqueta, " +
            "tic_idcliente, " +
            "tic_iddireccion, " +
            "tic_idrutaentrega, " +
            "tic_idusuario, " +
            "tic_idvendedor, " +
            "tic_idrepartidor, " +
            "tic_dirlibre, " +
            "tic_direccionlibre, " +
            "tic_fecha, " +
            "tic_fechaventa, " +
            "tic_subtotal, " +
            "tic_descuento, " +
            "tic_iva, " +
            "tic_impuestos, " +
            "tic_retencionisr, " +
            "tic_retencioniva, " +
            "tic_retencioniep, " +
            "tic_total, " +
            "tic_saldoanterior, " +
            "tic_cargo, " +
            "tic_idmoneda, " +
            "tic_tipocambio, " +
            "tic_idformapagoweb, " +
            "tic_idmetodopagoweb, " +
            "tic_claveweb, " +
            "tic_cadenacfdi, " +
            "tic_comentarios, " +
            "tic_clientenumero, " +
            "tic_facturado, " +
            "tic_idcortex, " +
            "tic_idcortez, " +
            "tic_idformapago, " +
            "tic_enviado, " +
            "tic_enviado2, " +
            "tic_abonos, " +
            "tic_saldo, " +
            "tic_status" +
            ") VALUES (" +
            "{0}, " + //tic_id
            "{1}, " + //tic_idsucursal
            "{2}, " + //tic_idterminal
            "{3}, " + //tic_id2
            "{4}, " + //tic_idterminal2
            "{5}, " + //tic_idnube
            "{6}, " + //tic_idserver
            "'{7}', " + //tic_tipoticket
            "'{8}', " + //tic_tipocancelacion
            "{9}, " + //tic_numeroarticulos
            "'{10}', " + //tic_foliopinpad
            "'{11}', " + //tic_clienteetiqueta
            "{12}, " + //tic_idcliente
            "{13}, " + //tic_iddireccion
            "{14}, " + //tic_idrutaentrega
            "{15}, " + //tic_idusuario
            "{16}, " + //tic_idvendedor
            "{17}, " + //tic_idrepartidor
            "{18}, " + //tic_dirlibre
            "'{19}', " + //tic_direccionlibre
            "'{20}', " + //tic_fecha
            "'{21}', " + //tic_fechaventa
            "'{22}', " + //tic_subtotal
            "'{23}', " + //tic_descuento
            "'{24}', " + //tic_iva
            "'{25}', " + //tic_impuestos
            "'{26}', " + //tic_retencionisr
            "'{27}', " + //tic_retencioniva
            "'{28}', " + //tic_retencioniep
            "'{29}', " + //tic_total
            "'{30}', " + //tic_saldoanterior
            "'{31}', " + //tic_cargo
            "{32}, " + //tic_idmoneda
            "'{33}', " + //tic_tipocambio
            "{34}, " + //tic_idformapagoweb
            "{35}, " + //tic_idmetodopagoweb
            "'{36}', " + //tic_claveweb
            "'{37}', " + //tic_cadenacfdi
            "'{38}', " + //tic_comentarios
            "'{39}', " + //tic_clientenumero
            "{40}, " + //tic_facturado
            "{41}, " + //tic_idcortex
            "{42}, " + //tic_idcortez
            "{43}, " + //tic_idformapago
            "{44}, " + //tic_enviado
            "{45}, " + //tic_enviado2
            "{46}, " + //tic_abonos
            "{47}, " + //tic_saldo
            "{48}  " + //tic_status
            ");" + Environment.NewLine,
            IdTicket,
            IdSucursal,
            IdTerminal,
            IdTicket2,
            IdTerminal2,
            IdNube,
            IdServer,
            EscaparTexto(TipoTicket),
            EscaparTexto(TipoCancelacion),
            NumeroArticulos,
            EscaparTexto(FolioPinPad),
            EscaparTexto(clienteetiqueta),
            IdCliente,
            IdDireccion,
            idrutaentrega,
            IdUsuario,
            IdVendedor,
            idrepartidor,
            dirlibre,
            EscaparTexto(direccionlibre),
            Fecha.ToString("yyyy-MM-dd HH:mm:ss"),
            FechaVenta.ToString("yyyy-MM-dd HH:mm:ss"),
            EscaparTexto(Subtotal),
            EscaparTexto(descuento),
            EscaparTexto(Iva),
            EscaparTexto(Impuestos),
            EscaparTexto(retisr),
            EscaparTexto(retiva),
            EscaparTexto(retieps),
            EscaparTexto(Total),
            EscaparTexto(saldoanterior),
            EscaparTexto(cargo),
            IdMoneda,
            EscaparTexto(TipoCambio),
            idformapagoweb,
            idmetodopagoweb,
            EscaparTexto(claveweb),
            EscaparTexto(cadenacfdi),
            EscaparTexto(Comentarios),
            EscaparTexto(clientenumero),
            Facturado,
            idcortex,
            idcortez,
            idformapago,
            enviado,
            enviado2,
            abonos,
            saldo,
            statuss);
        }

        /// <summary>
        /// For each item-line row, reads every ctd_ column and hands them to InsertTicketDetBase
        /// along with the ticket, sucursal and terminal. Each returned statement is appended with a
        /// line break. An empty table returns an empty string. Integer and decimal columns are
        /// converted and throw on DBNull, while the rest stay as the row's text.
        /// </summary>
        public string InsertTicketDetcp(int idticket, int idsucursal, int idterminal, DataTable dtTD)
        {
            StringBuilder sb = new StringBuilder();
            foreach (DataRow dr in dtTD.Rows)
            {
                int ctd_idarticulo = Convert.ToInt32(dr["ctd_idarticulo"]);
                int ctd_idescalaprecio = Convert.ToInt32(dr["ctd_idescalaprecio"]);
                string ctd_cantidad = dr["ctd_cantidad"].ToString();
                string ctd_cantidad2 = dr["ctd_cantidad2"].ToString();
                // The description is escaped here by hand instead of through EscaparTexto: single
                // quotes are doubled and backslashes removed. For example, Caja d'or\1 becomes
                // Caja d''or1.
                string ctd_descripcion = dr["ctd_descripcion"].ToString().Replace("'", "''").Replace("\\", string.Empty);
                string ctd_artumvimpre = dr["ctd_artumvimpre"].ToString();
                string ctd_artumvimpre2 = dr["ctd_artumvimpre2"].ToString();
                string ctd_artumvclave = dr["ctd_artumvclave"].ToString();
                string ctd_artclavesat = dr["ctd_artclavesat"].ToString();
                string ctd_codigo = dr["ctd_codigo"].ToString();
                string ctd_codigoalterno = dr["ctd_codigoalterno"].ToString();
                int ctd_artidmarca = Convert.ToInt32(dr["ctd_artidmarca"]);
                string ctd_artmarca = dr["ctd_artmarca"].ToString();
                string ctd_costom1 = dr["ctd_costom1"].ToString();
                string ctd_margen = dr["ctd_margen"].ToString();
                string ctd_descuentoporciento = dr["ctd_descuentoporciento"].ToString();
                int ctd_m2 = Convert.ToInt32(dr["ctd_m2"]);
                decimal ctd_tipocambio = Convert.ToDecimal(dr["ctd_tipocambio"]);
                string ctd_precioplano = dr["ctd_precioplano"].ToString();
                string ctd_importeplano = dr["ctd_importeplano"].ToString();
                string ctd_costo = dr["ctd_costo"].ToString();
                string ctd_precio = dr["ctd_precio"].ToString();
                string ctd_preciounitario = dr["ctd_preciounitario"].ToString();
                string ctd_importe = dr["ctd_importe"].ToString();
                string ctd_importeunitario = dr["ctd_importeunitario"].ToString();
                string ctd_descuento = dr["ctd_descuento"].ToString();
                string ctd_descuentounitario = dr["ctd_descuentounitario"].ToString();
                string ctd_descuentoimporte = dr["ctd_descuentoimporte"].ToString();
                string ctd_descuentoimporteunitario = dr["ctd_descuentoimporteunitario"].ToString();
                string ctd_ivas = dr["ctd_ivas"].ToString();
                string ctd_ieps = dr["ctd_ieps"].ToString();
                string ctd_retisr = dr["ctd_retisr"].ToString();
                string ctd_retiva = dr["ctd_retiva"].ToString();
                string ctd_retiep = dr["ctd_retiep"].ToString();
                string ctd_precioplanom1 = dr["ctd_precioplanom1"].ToString();
                string ctd_importeplanom1 = dr["ctd_importeplanom1"].ToString();
                string ctd_preciom1 = dr["ctd_preciom1"].ToString();
                string ctd_preciounitariom1 = dr["ctd_preciounitariom1"].ToString();
                string ctd_importem1 = dr["ctd_importem1"].ToString();
                string ctd_importeunitariom1 = dr["ctd_importeunitariom1"].ToString();
                string ctd_descuentom1 = dr["ctd_descuentom1"].ToString();
                string ctd_descuentounitariom1 = dr["ctd_descuentounitariom1"].ToString();
                string ctd_descuentoimportem1 = dr["ctd_descuentoimportem1"].ToString();
                string ctd_descuentoimporteunitariom1 = dr["ctd_descuentoimporteunitariom1"].ToString();
                string ctd_ivasm1 = dr["ctd_ivasm1"].ToString();
                string ctd_iepsm1 = dr["ctd_iepsm1"].ToString();
                string ctd_retisrm1 = dr["ctd_retisrm1"].ToString();
                string ctd_retivam1 = dr["ctd_retivam1"].ToString();
                string ctd_retiepm1 = dr["ctd_retiepm1"].ToString();
                string ctd_precioplanom2 = dr["ctd_precioplanom2"].ToString();
                string ctd_importeplanom2 = dr["ctd_importeplanom2"].ToString();
                string ctd_costom2 = dr["ctd_costom2"].ToString();
                string ctd_preciom2 = dr["ctd_preciom2"].ToString();
                string ctd_preciounitariom2 = dr["ctd_preciounitariom2"].ToString();
                string ctd_importem2 = dr["ctd_importem2"].ToString();
                string ctd_importeunitariom2 = dr["ctd_importeunitariom2"].ToString();
                string ctd_descuentom2 = dr["ctd_descuentom2"].ToString();
                string ctd_descuentounitariom2 = dr["ctd_descuentounitariom2"].ToString();
                string ctd_descuentoimportem2 = dr["ctd_descuentoimportem2"].ToString();
                string ctd_descuentoimporteunitariom2 = dr["ctd_descuentoimporteunitariom2"].ToString();
                string ctd_ivasm2 = dr["ctd_ivasm2"].ToString();
                string ctd_iepsm2 = dr["ctd_iepsm2"].ToString();
                string ctd_retisrm2 = dr["ctd_retisrm2"].ToString();
                string ctd_retivam2 = dr["ctd_retivam2"].ToString();
                string ctd_retiepm2 = dr["ctd_retiepm2"].ToString();
                int ctd_idtemp = Convert.ToInt32(dr["ctd_idtemp"]);
                int ctd_posicion = Convert.ToInt32(dr["ctd_posicion"]);
                int ctd_subposicion = Convert.ToInt32(dr["ctd_subposicion"]);
                int ctd_idvariante = Convert.ToInt32(dr["ctd_idvariante"]);
                int ctd_idvarianteconsin = Convert.ToInt32(dr["ctd_idvarianteconsin"]);
                int ctd_varidarticulopater = Convert.ToInt32(dr["ctd_varidarticulopater"]);
                int ctd_varidarticuloinv = Convert.ToInt32(dr["ctd_varidarticuloinv"]);
                int ctd_varidarticuloimpuestos = Convert.ToInt32(dr["ctd_varidarticuloimpuestos"]);
                int ctd_cobrar = Convert.ToInt32(dr["ctd_cobrar"]);
                int ctd_lotes = Convert.ToInt32(dr["ctd_lotes"]);
                int ctd_recetamedica = Convert.ToInt32(dr["ctd_recetamedica"]);
                int ctd_idtalla = Convert.ToInt32(dr["ctd_idtalla"]);
                int ctd_idobjetoimpuesto = Convert.ToInt32(dr["ctd_idobjetoimpuesto"]);
                int ctd_concargo = Convert.ToInt32(dr["ctd_concargo"]);
                int ctd_idalmacenventa = Convert.ToInt32(dr["ctd_idalmacenventa"]);
                int ctd_idalmacenespecial = Convert.ToInt32(dr["ctd_idalmacenespecial"]);
                decimal ctd_cantidadventa = Convert.ToDecimal(dr["ctd_cantidadventa"]);
                decimal ctd_cantidadespecial = Convert.ToDecimal(dr["ctd_cantidadespecial"]);
                int ctd_tipopreciomayoreo = Convert.ToInt32(dr["ctd_tipopreciomayoreo"]);
                // antig is fixed at 1 and cp at true for every line built here.
                // InsertTicketDetBase receives all values by position, so this long argument list
                // must stay aligned with its parameter order.
                int antig = 1;
                bool cp = true;
                sb.AppendLine(InsertTicketDetBase(idticket, idsucursal, idterminal, ctd_idarticulo, ctd_idescalaprecio, ctd_cantidad, ctd_cantidad2, ctd_artumvimpre,
                    ctd_artumvimpre2, ctd_artumvclave, ctd_artclavesat, ctd_codigo, ctd_codigoalterno, ctd_descripcion,
                    ctd_artidmarca, ctd_artmarca, ctd_costom1, ctd_margen, ctd_descuentoporciento, ctd_m2, ctd_tipocambio, ctd_precioplano, ctd_importeplano, ctd_costo, ctd_precio,
                    ctd_preciounitario, ctd_importe, ctd_importeunitario, ctd_descuento, ctd_descuentounitario, ctd_descuentoimporte, ctd_descuentoimporteunitario,
                    ctd_ivas, ctd_ieps, ctd_retisr, ctd_retiva, ctd_retiep, ctd_precioplanom1, ctd_importeplanom1, ctd_preciom1, ctd_preciounitariom1, ctd_importem1,
                    ctd_importeunitariom1, ctd_descuentom1, ctd_descuentounitariom1, ctd_descuentoimportem1,
                    ctd_descuentoimporteunitariom1, ctd_ivasm1, ctd_iepsm1, ctd_retisrm1, ctd_retivam1, ctd_retiepm1, ctd_precioplanom2, ctd_importeplanom2, ctd_costom2,
                    ctd_preciom2, ctd_preciounitariom2, ctd_importem2, ctd_importeunitariom2, ctd_descuentom2, ctd_descuentounitariom2,
                    ctd_descuentoimportem2, ctd_descuentoimporteunitariom2, ctd_ivasm2, ctd_iepsm2, ctd_retisrm2, ctd_retivam2, ctd_retiepm2,
                    ctd_idtemp, ctd_posicion, ctd_subposicion, ctd_idvariante, ctd_idvarianteconsin, ctd_varidarticulopater, ctd_varidarticuloinv,
                    ctd_varidarticuloimpuestos, ctd_cobrar, ctd_lotes, ctd_recetamedica, ctd_idtalla, ctd_idobjetoimpuesto, ctd_concargo, ctd_idalmacenventa, ctd_idalmacenespecial,
                    ctd_cantidadventa, ctd_cantidadespecial, ctd_tipopreciomayoreo, antig, cp));
            }
            // Returns all line statements in the table's row order, each followed by a line break
            // from AppendLine.
            return sb.ToString();
        }

        /// <summary>
        /// Writes one INSERT into ticketsdetivasimpuestoscp per row, pairing the row's
        /// ticdai_idtemp with its ticdai_idimpuesto under the given ticket, sucursal and terminal;
        /// all five values are written bare.
        /// </summary>
        public string InsertTicketDetImpuestoscp(int idticket, int idsucursal, int idterminal, DataTable dtTDi)
        {
            string queryim = string.Empty;
            foreach (DataRow dr in dtTDi.Rows)
            {
                int ticdai_idtemp = Convert.ToInt32(dr["ticdai_idtemp"]);
                int ticdai_idimpuesto = Convert.ToInt32(dr["ticdai_idimpuesto"]);

                // The template is rebuilt for each row and then filled by string.Format, so s
                // holds only the current row's statement before it is added to queryim.
                string s = "INSERT ticketsdetivasimpuestoscp ";
                s += "(ticdai_idticket, ";
                s += "ticdai_idsucursal, ";
                s += "ticdai_idterminal, ";
                s += "ticdai_idtemp, ";
                s += "ticdai_idimpuesto) ";
                s += "VALUES ";
                s += "(";
                s += "{0}, ";
                s += "{1}, ";
                s += "{2}, ";
                s += "{3}, ";
                s += "{4} ";
                s += ");" + Environment.NewLine;
                s = string.Format(s, idticket, idsucursal, idterminal, ticdai_idtemp, ticdai_idimpuesto);
                queryim += s;
            }
            return queryim;
        }

        /// <summary>
        /// Writes one INSERT into ticketspedimentoscp per row. The pedimento and the quantity are
        /// both kept as escaped text and quoted, so the quantity is not converted to a number here.
        /// </summary>
        public string InsertTicketDetPedimentoscp(int idticket, int idsucursal, int idterminal, DataTable dtTDped)
        {
            string queryped = string.Empty;
            foreach (DataRow dr in dtTDped.Rows)
            {
                int ped_idtemp = Convert.ToInt32(dr["ped_idtemp"]);
                int ped_idartped = Convert.ToInt32(dr["ped_idartped"]);
                string ped_pedimento = EscaparTexto(dr["ped_pedimento"].ToString());
                string ped_cantidad = EscaparTexto(dr["ped_cantidad"].ToString());

                string s = "INSERT ticketspedimentoscp ";
                s += "(ped_idticket, ";
                s += "ped_idsucursal, ";
                s += "ped_idterminal, ";
                s += "ped_idtemp, ";
                s += "ped_idartped, ";
                s += "ped_pedimento, ";
                s += "ped_cantidad) ";
                s += "VALUES ";
                s += "(";
                s += "{0}, ";
                s += "{1}, ";
                s += "{2}, ";
                s += "{3}, ";
                s += "{4}, ";
                s += "'{5}', ";
                s += "'{6}' ";
                s += ");" + Environment.NewLine;
                // Values fill {0} to {6} in column order: ticket, sucursal and terminal from the
                // arguments, then ped_idtemp, ped_idartped, pedimento and quantity from the row.
                s = string.Format(s, idticket, idsucursal, idterminal, ped_idtemp, ped_idartped, ped_pedimento, ped_cantidad);
                queryped += s;
            }
            return queryped;
        }

        /// <summary>
        /// Has the same statement shape as InsertTicketDetComisiones, aimed at
        /// ticketsdetcomisionescp instead. A change to the commission columns must be made in all
        /// three commission inserters.
        /// </summary>
        public string InsertTicketDetComisionescp(int idticket, int idsucursal, int idterminal, DataTable dtTDcom)
        {
            string queryc = string.Empty;
            foreach (DataRow dr in dtTDcom.Rows)
            {
                int detc_idtemp = Convert.ToInt32(dr["detc_idtemp"]);
                decimal detc_importe = Convert.ToDecimal(dr["detc_importe"]);
                decimal detc_importem1 = Convert.ToDecimal(dr["detc_importem1"]);
                int detc_idtipo = Convert.ToInt32(dr["detc_idtipo"]);
                string detc_tipo = EscaparTexto(dr["detc_tipo"].ToString());
                string detc_comision = EscaparTexto(dr["detc_comision"].ToString());

                string s = "INSERT ticketsdetcomisionescp ";
                s += "(detc_idticket, ";
                s += "detc_idsucursal, ";
                s += "detc_idterminal, ";
                s += "detc_idtemp, ";
                s += "detc_importe, ";
                s += "detc_importem1, ";
                s += "detc_idtipo, ";
                s += "detc_tipo, ";
                s += "detc_comision) ";
                s += "VALUES ";
                s += "(";
                s += "{0}, ";
                s += "{1}, ";
                s += "{2}, ";
                s += "{3}, ";
                s += "{4}, ";
                s += "{5}, ";
                s += "{6}, ";
                s += "'{7}', ";
                s += "'{8}' ";
                s += ");" + Environment.NewLine;
                s = string.Format(s, idticket, idsucursal, idterminal, detc_idtemp, detc_importe, detc_importem1, detc_idtipo, detc_tipo, detc_comision);
                queryc += s;
            }
            return queryc;
        }

        /// <summary>
        /// Turns each transfer row into an INSERT for ticketsivasimpuestoscp through
        /// InsertTicketIvasImpBasecp. The ticket and terminal ints become strings to fit that
        /// method's parameters. The integers and tipocambio are converted and throw on DBNull,
        /// while the amounts stay as the row's text.
        /// </summary>
        public string InsertTicketIvasImpcp(int idticket, int idsucursal, int idterminal, DataTable dtTraslados)
        {
            string query = string.Empty;
            foreach (DataRow dr in dtTraslados.Rows)
            {
                int tra_idimpuesto = Convert.ToInt32(dr["tra_idimpuesto"]);
                string tra_impuesto = dr["tra_impuesto"].ToString();
                int tra_m2 = Convert.ToInt32(dr["tra_m2"]);
                decimal tra_tipocambio = Convert.ToDecimal(dr["tra_tipocambio"]);
                string tra_base = dr["tra_base"].ToString();
                string tra_traslado = dr["tra_traslado"].ToString();
                string tra_total = dr["tra_total"].ToString();
                string tra_basem1 = dr["tra_basem1"].ToString();
                string tra_trasladom1 = dr["tra_trasladom1"].ToString();
                string tra_totalm1 = dr["tra_totalm1"].ToString();
                string tra_basem2 = dr["tra_basem2"].ToString();
                string tra_trasladom2 = dr["tra_trasladom2"].ToString();
                string tra_totalm2 = dr["tra_totalm2"].ToString();
                int tra_idarticulo = Convert.ToInt32(dr["tra_idarticulo"]);
                int tra_idmarca = Convert.ToInt32(dr["tra_idmarca"]);
                int tra_idcla1 = Convert.ToInt32(dr["tra_idcla1"]);
                int tra_idcla2 = Convert.ToInt32(dr["tra_idcla2"]);

                // Each row becomes one complete statement already ending in a line break from the
                // base method, so plain concatenation keeps the statements apart.
                string q = InsertTicketIvasImpBasecp(idticket.ToString(), idsucursal, idterminal.ToString(), tra_idimpuesto, tra_impuesto, tra_m2, tra_tipocambio,
                        tra_base, tra_traslado, tra_total, tra_basem1, tra_trasladom1, tra_totalm1, tra_basem2, tra_trasladom2, tra_totalm2, tra_idarticulo, tra_idmarca, tra_idcla1, tra_idcla2);

                query += q;
            }

            return query;
        }

        /// <summary>
        /// Only impuesto ({4}) is escaped and quoted. The string amounts basee, traslado and total
        /// and their m1 and m2 versions are written bare, so they must already be numeric text for
        /// the statement to parse. Twenty placeholders, {0} to {19}, follow the column list order.
        /// </summary>
        public string InsertTicketIvasImpBasecp(string idticket, int idsucursal, string idterminal, int idimpuesto, string impuesto, int m2, decimal tipocambio,
                string basee, string traslado, string total, string basem1, string trasladom1, string totalm1, string basem2, string trasladom2, string totalm2, int idarticulo, int idmarca, int idcla1, int idcla2)
        {
            return string.Format("INSERT ticketsivasimpuestoscp " +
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
            "(" +
            "{0}, " +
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
            ");" + Environment.NewLine, idticket, idsucursal, idterminal, idimpuesto, EscaparTexto(impuesto), m2, tipocambio, basee, traslado, total, basem1, trasladom1,
                totalm1, basem2, trasladom2, totalm2, idarticulo, idmarca, idcla1, idcla2);
        }

        /// <summary>
        /// Builds withholding INSERTs for ticketsretencionescp, one per row, through
        /// InsertTicketRetencionesBasecp. If ClassAb.DatatableWhithRows reports false, it returns
        /// an empty string before reading any row.
        /// </summary>
        public string InsertTicketRetencionesCrePen(int idticket, int idsucursal, int idterminal, DataTable dtRetenciones)
        {
            string query = string.Empty;

            if (!ClassAb.DatatableWhithRows(dtRetenciones))
                return string.Empty;

            foreach (DataRow dr in dtRetenciones.Rows)
            {
                int ret_idimpuesto = Convert.ToInt32(dr["ret_idimpuesto"]);
                string ret_impuesto = dr["ret_impuesto"].ToString();
                int ret_m2 = Convert.ToInt32(dr["ret_m2"]);
                decimal ret_tipocambio = Convert.ToDecimal(dr["ret_tipocambio"]);
                string ret_base = dr["ret_base"].ToString();
                string ret_retencion = dr["ret_retencion"].ToString();
                string ret_total = dr["ret_total"].ToString();
                string ret_basem1 = dr["ret_basem1"].ToString();
                string ret_retencionm1 = dr["ret_retencionm1"].ToString();
                string ret_totalm1 = dr["ret_totalm1"].ToString();
                string ret_basem2 = dr["ret_basem2"].ToString();
                string ret_retencionm2 = dr["ret_retencionm2"].ToString();
                string ret_totalm2 = dr["ret_totalm2"].ToString();
                int ret_idarticulo = Convert.ToInt32(dr["ret_idarticulo"]);
                int ret_idmarca = Convert.ToInt32(dr["ret_idmarca"]);
                int ret_idcla1 = Convert.ToInt32(dr["ret_idcla1"]);
                int ret_idcla2 = Convert.ToInt32(dr["ret_idcla2"]);

                // Argument order matches the base method's parameters one to one, with retencion
                // in the place traslado holds in the transfer inserter.
                string q = InsertTicketRetencionesBasecp(idticket.ToString(), idsucursal, idterminal.ToString(), ret_idimpuesto, ret_impuesto, ret_m2, ret_tipocambio,
                        ret_base, ret_retencion, ret_total, ret_basem1, ret_retencionm1, ret_totalm1, ret_basem2, ret_retencionm2, ret_totalm2, ret_idarticulo, ret_idmarca, ret_idcla1, ret_idcla2);

                query += q;
            }

            return query;
        }

        /// <summary>
        /// Mirrors InsertTicketIvasImpBasecp with retencion columns in place of traslado. The same
        /// quoting holds: only impuesto sits inside quotes, and the amounts are written bare.
        /// </summary>
        public string InsertTicketRetencionesBasecp(string idticket, int idsucursal, string idterminal, int idimpuesto, string impuesto, int m2, decimal tipocambio,
                string basee, string retencion, string total, string basem1, string retencionm1, string totalm1, string basem2, string retencionm2, string totalm2, int idarticulo, int idmarca, int idcla1, int idcla2)
        {
            return string.Format("INSERT ticketsretencionescp " +
            "(ticr_idticket, " +
            "ticr_idsucursal, " +
            "ticr_idterminal, " +
            "ticr_idimpuesto, " +
            "ticr_impuesto, " +
            "ticr_m2, " +
            "ticr_tipocambio, " +
            "ticr_base, " +
            "ticr_retencion, " +
            "ticr_total, " +
            "ticr_basem1, " +
            "ticr_retencionm1, " +
            "ticr_totalm1, " +
            "ticr_basem2, " +
            "ticr_retencionm2, " +
            "ticr_totalm2, " +
            "ticr_idarticulo, " +
            "ticr_idmarca, " +
            "ticr_idcla1, " +
            "ticr_idcla2) " +
            "VALUES " +
            "(" +
            "{0}, " +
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
            ");" + Environment.NewLine, idticket, idsucursal, idterminal, idimpuesto, EscaparTexto(impuesto), m2, tipocambio, basee, retencion, total, basem1, retencionm1,
                totalm1, basem2, retencionm2, totalm2, idarticulo, idmarca, idcla1, idcla2);
        }

        #endregion

    }
}
