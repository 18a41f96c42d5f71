/*
 * Builds SQL text for the cancelled-ticket tax, withholding and payment-form tables and for the
 * tickets3dev return header, and reads those tables back as DataTables through ClassC. Each Insert
 * overload walks a DataTable, copies every row's columns into typed locals and hands them to a
 * matching Base method that renders one INSERT statement. The statements are concatenated, each
 * ending in a newline, so a caller can run the whole script as one batch. Borrar and Update
 * methods only return statement text, while the Leer and SiguienteRecibo methods run a query.
 * InsertTicketDev ties these together by pairing deletes with inserts for each return ticket and
 * its child tables.
 */
using System;
using MySql.Data.MySqlClient;
using System.Data;
using System.Text;


namespace ZalviVan
{
    public partial class claseTicketsaLocal
    {




        #region ticketivasimpuestos_cancelado




        /// <summary>
        /// Copies each row of drTras into one INSERT for ticketscanceladosivasimpuestos, keeping
        /// the tici_idcancelado each row already holds. An empty table yields an empty string. The
        /// rows are read without a row-count check, so a null table throws on drTras.Rows.
        /// </summary>
        public string InsertTicketCancelIvasImp(System.Data.DataTable drTras)
        {
            string sql = string.Empty;
            foreach (System.Data.DataRow row in drTras.Rows)
            {
                // Convert.ToInt32 throws InvalidCastException on a DBNull cell, so every integer
                // column must be filled; one null aborts the whole batch and no partial text is
                // returned.
                int idcancelado = Convert.ToInt32(row["tici_idcancelado"]);
                int idsucursal = Convert.ToInt32(row["tici_idsucursal"]);
                int idterminal = Convert.ToInt32(row["tici_idterminal"]);
                int idimpuesto = Convert.ToInt32(row["tici_idimpuesto"]);
                string impuesto = row["tici_impuesto"].ToString();
                int m2 = Convert.ToInt32(row["tici_m2"]);
                decimal tipocambio = Convert.ToDecimal(row["tici_tipocambio"]);
                // The amount columns are carried as text and later written unquoted into the
                // VALUES list, so they must hold plain numeric text. An empty cell becomes an
                // empty string here, which leaves an empty slot in the statement.
                string basee = row["tici_base"].ToString();
                string traslado = row["tici_traslado"].ToString();
                string total = row["tici_total"].ToString();
                string basem1 = row["tici_basem1"].ToString();
                string trasladom1 = row["tici_trasladom1"].ToString();
                string totalm1 = row["tici_totalm1"].ToString();
                string basem2 = row["tici_basem2"].ToString();
                string trasladom2 = row["tici_trasladom2"].ToString();
                string totalm2 = row["tici_totalm2"].ToString();
                int idarticulo = Convert.ToInt32(row["tici_idarticulo"]);
                int idmarca = Convert.ToInt32(row["tici_idmarca"]);
                int idcla1 = Convert.ToInt32(row["tici_idcla1"]);
                int idcla2 = Convert.ToInt32(row["tici_idcla2"]);

                // The id is converted to text because the Base method takes the cancel id as a
                // string and writes it unquoted into the VALUES list.
                string sqlInner = InsertTicketCancelIvasImpBase(idcancelado.ToString(), idsucursal, idterminal, idimpuesto,
                    impuesto, m2, tipocambio, basee, traslado, total, basem1, trasladom1, totalm1, basem2, trasladom2, totalm2,
                    idarticulo, idmarca, idcla1, idcla2);

                sql += sqlInner;
            }

            return sql;
        }


        /// <summary>
        /// Same as the single-argument overload, except that every row is written under the
        /// idcancelado passed in, not the id stored in the row. This lets rows read from another
        /// ticket be stored under a new cancel id. The table's own tici_idcancelado column is never
        /// read.
        /// </summary>
        public string InsertTicketCancelIvasImp(int idcancelado, System.Data.DataTable dtTicketIvas)
        {
            string sql = string.Empty;
            foreach (System.Data.DataRow row in dtTicketIvas.Rows)
            {
                int idsucursal = Convert.ToInt32(row["tici_idsucursal"]);
                int idterminal = Convert.ToInt32(row["tici_idterminal"]);
                int idimpuesto = Convert.ToInt32(row["tici_idimpuesto"]);
                string impuesto = row["tici_impuesto"].ToString();
                int m2 = Convert.ToInt32(row["tici_m2"]);
                decimal tipocambio = Convert.ToDecimal(row["tici_tipocambio"]);
                string basee = row["tici_base"].ToString();
                string traslado = row["tici_traslado"].ToString();
                string total = row["tici_total"].ToString();
                string basem1 = row["tici_basem1"].ToString();
                string trasladom1 = row["tici_trasladom1"].ToString();
                string totalm1 = row["tici_totalm1"].ToString();
                string basem2 = row["tici_basem2"].ToString();
                string trasladom2 = row["tici_trasladom2"].ToString();
                string totalm2 = row["tici_totalm2"].ToString();
                int idarticulo = Convert.ToInt32(row["tici_idarticulo"]);
                int idmarca = Convert.ToInt32(row["tici_idmarca"]);
                int idcla1 = Convert.ToInt32(row["tici_idcla1"]);
                int idcla2 = Convert.ToInt32(row["tici_idcla2"]);

                string sqlInner = InsertTicketCancelIvasImpBase(idcancelado.ToString(), idsucursal, idterminal, idimpuesto,
                    impuesto, m2, tipocambio, basee, traslado, total, basem1, trasladom1, totalm1, basem2, trasladom2, totalm2,
                    idarticulo, idmarca, idcla1, idcla2);

                sql += sqlInner;
            }

            return sql;
        }


        /// <summary>
        /// Renders one INSERT with twenty values in column order. Only impuesto is quoted: a null
        /// becomes an empty string and each single quote is doubled, so O'X is written as 'O''X'.
        /// Every other argument, including the string amounts, is written unquoted as given.
        /// </summary>
        public string InsertTicketCancelIvasImpBase(string idcancelado, int idsucursal, int idterminal,
            int idimpuesto, string impuesto, int m2, decimal tipocambio, string basee, string traslado, string total,
            string basem1, string trasladom1, string totalm1, string basem2, string trasladom2, string totalm2,
            int idarticulo, int idmarca, int idcla1, int idcla2)
        {

            // tipocambio is a decimal formatted by String.Format with the current thread culture,
            // so its decimal separator follows that culture.
            return String.Format("INSERT ticketscanceladosivasimpuestos " +
                "(tici_idcancelado, " +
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
                idcancelado, idsucursal, idterminal, idimpuesto, (impuesto ?? string.Empty).Replace("'", "''"), m2, tipocambio, basee, traslado, total,
                basem1, trasladom1, totalm1, basem2, trasladom2, totalm2, idarticulo, idmarca, idcla1, idcla2);
        }


        /// <summary>
        /// Returns a DELETE that removes every tax row of one cancel id within one sucursal and
        /// terminal. Only text is built here; nothing runs until the caller executes it.
        /// </summary>
        public string BorrarTicketCancelIvasImpSingle(int IdSucursal, int IdTerminal, int idcancelado)
        {
            return string.Format("DELETE FROM ticketscanceladosivasimpuestos " +
                "WHERE tici_idcancelado = {0} " +
                "AND tici_idsucursal = {1} " +
                "AND tici_idterminal = {2}; " + Environment.NewLine,
                idcancelado, IdSucursal, IdTerminal);
        }


        /// <summary>
        /// Runs a SELECT * over the tax rows of one cancel id, sucursal and terminal against the
        /// connection passed in. The three integers are appended straight into the WHERE clause.
        /// </summary>
        public System.Data.DataTable LeerTicketCancelIvasImp(int IdSucursal, int IdTerminal, int idcancelado, string conexion)
        {
            string sql = "SELECT * ";
            sql += @"FROM ticketscanceladosivasimpuestos ";
            sql += @"WHERE tici_idcancelado = " + idcancelado;
            sql += @" AND tici_idsucursal = " + IdSucursal;
            sql += @" AND tici_idterminal = " + IdTerminal;
            return ClassC.LeerDataTable(sql, conexion);
        }


        #endregion

        #region ticketretenciones_cancelado




        /// <summary>
        /// Builds one INSERT for ticketscanceladosretenciones from each row, keeping each row's own
        /// ticr_idcancelado. Unlike the overload below, it reads dtRetenciones.Rows without first
        /// checking the table through ClassAb.DatatableWhithRows.
        /// </summary>
        public string InsertTicketCancelRetenciones(System.Data.DataTable dtRetenciones)
        {
            string sql = string.Empty;
            foreach (System.Data.DataRow row in dtRetenciones.Rows)
            {
                int idcancelado = Convert.ToInt32(row["ticr_idcancelado"]);
                int idsucursal = Convert.ToInt32(row["ticr_idsucursal"]);
                int idterminal = Convert.ToInt32(row["ticr_idterminal"]);
                int idimpuesto = Convert.ToInt32(row["ticr_idimpuesto"]);
                string impuesto = row["ticr_impuesto"].ToString();
                int m2 = Convert.ToInt32(row["ticr_m2"]);
                decimal tipocambio = Convert.ToDecimal(row["ticr_tipocambio"]);
                string basee = row["ticr_base"].ToString();
                string retencion = row["ticr_retencion"].ToString();
                string total = row["ticr_total"].ToString();
                string basem1 = row["ticr_basem1"].ToString();
                string retencionm1 = row["ticr_retencionm1"].ToString();
                string totalm1 = row["ticr_totalm1"].ToString();
                string basem2 = row["ticr_basem2"].ToString();
                string retencionm2 = row["ticr_retencionm2"].ToString();
                string totalm2 = row["ticr_totalm2"].ToString();
                int idarticulo = Convert.ToInt32(row["ticr_idarticulo"]);
                int idmarca = Convert.ToInt32(row["ticr_idmarca"]);
                int idcla1 = Convert.ToInt32(row["ticr_idcla1"]);
                int idcla2 = Convert.ToInt32(row["ticr_idcla2"]);

                string sqlInner = InsertTicketCancelRetencionesBase(idcancelado.ToString(), idsucursal, idterminal, idimpuesto,
                    impuesto, m2, tipocambio, basee, retencion, total, basem1, retencionm1, totalm1, basem2, retencionm2, totalm2,
                    idarticulo, idmarca, idcla1, idcla2);

                sql += sqlInner;
            }

            return sql;
        }


        /// <summary>
        /// Renders the withholding rows under the given idcancelado and ignores each row's stored
        /// cancel id.
        /// </summary>
        public string InsertTicketCancelRetenciones(int idcancelado, System.Data.DataTable dtTicketRets)
        {
            string sql = string.Empty;

            // The loop runs only when ClassAb.DatatableWhithRows returns true; otherwise the
            // method returns an empty string, so a ticket with no withholdings adds nothing to the
            // batch.
            if (ClassAb.DatatableWhithRows(dtTicketRets))
            {
                foreach (System.Data.DataRow row in dtTicketRets.Rows)
                {
                    int idsucursal = Convert.ToInt32(row["ticr_idsucursal"]);
                    int idterminal = Convert.ToInt32(row["ticr_idterminal"]);
                    int idimpuesto = Convert.ToInt32(row["ticr_idimpuesto"]);
                    string impuesto = row["ticr_impuesto"].ToString();
                    int m2 = Convert.ToInt32(row["ticr_m2"]);
                    decimal tipocambio = Convert.ToDecimal(row["ticr_tipocambio"]);
                    string basee = row["ticr_base"].ToString();
                    string retencion = row["ticr_retencion"].ToString();
                    string total = row["ticr_total"].ToString();
                    string basem1 = row["ticr_basem1"].ToString();
                    string retencionm1 = row["ticr_retencionm1"].ToString();
                    string totalm1 = row["ticr_totalm1"].ToString();
                    string basem2 = row["ticr_basem2"].ToString();
                    string retencionm2 = row["ticr_retencionm2"].ToString();
                    string totalm2 = row["ticr_totalm2"].ToString();
                    int idarticulo = Convert.ToInt32(row["ticr_idarticulo"]);
                    int idmarca = Convert.ToInt32(row["ticr_idmarca"]);
                    int idcla1 = Convert.ToInt32(row["ticr_idcla1"]);
                    int idcla2 = Convert.ToInt32(row["ticr_idcla2"]);

                    string sqlInner = InsertTicketCancelRetencionesBase(idcancelado.ToString(), idsucursal, idterminal, idimpuesto,
                        impuesto, m2, tipocambio, basee, retencion, total, basem1, retencionm1, totalm1, basem2, retencionm2, totalm2,
                        idarticulo, idmarca, idcla1, idcla2);

                    sql += sqlInner;
                }
            }

            return sql;
        }


        /// <summary>
        /// Mirrors InsertTicketCancelIvasImpBase for ticketscanceladosretenciones. Only impuesto is
        /// quoted and has its single quotes doubled, and the withholding amounts are written
        /// unquoted as numeric text.
        /// </summary>
        public string InsertTicketCancelRetencionesBase(string idcancelado, int idsucursal, int idterminal,
            int idimpuesto, string impuesto, int m2, decimal tipocambio, string basee, string retencion, string total,
            string basem1, string retencionm1, string totalm1, string basem2, string retencionm2, string totalm2,
            int idarticulo, int idmarca, int idcla1, int idcla2)
        {

            // Twenty columns and twenty placeholders; adding a column means changing the column
            // list, the placeholders and the argument list together, or the values shift into the
            // wrong columns.
            return String.Format("INSERT ticketscanceladosretenciones " +
                "(ticr_idcancelado, " +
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
                idcancelado, idsucursal, idterminal, idimpuesto, (impuesto ?? string.Empty).Replace("'", "''"), m2, tipocambio, basee, retencion, total,
                basem1, retencionm1, totalm1, basem2, retencionm2, totalm2, idarticulo, idmarca, idcla1, idcla2);
        }


        /// <summary>
        /// Returns a DELETE for all withholding rows of one cancel id, sucursal and terminal. Note
        /// the parameter order: sucursal, then terminal, then cancel id.
        /// </summary>
        public string BorrarTicketCancelRetenciones(int idsucursal, int idterminal, int idcancelado)
        {
            return string.Format("DELETE FROM ticketscanceladosretenciones " +
                "WHERE ticr_idcancelado = {0} " +
                "AND ticr_idsucursal = {1} " +
                "AND ticr_idterminal = {2};" + Environment.NewLine,
                idcancelado, idsucursal, idterminal);
        }


        /// <summary>
        /// Reads the withholding rows of one cancel id, sucursal and terminal through
        /// ClassC.LeerDataTable on the given connection.
        /// </summary>
        public System.Data.DataTable LeerTicketCancelRetenciones(int IdSucursal, int IdTerminal, int idcancelado, string conexion)
        {
            string sql = "SELECT * ";
            sql += @"FROM ticketscanceladosretenciones ";
            sql += @"WHERE ticr_idcancelado = " + idcancelado;
            sql += @" AND ticr_idsucursal = " + IdSucursal;
            sql += @" AND ticr_idterminal = " + IdTerminal;
            return ClassC.LeerDataTable(sql, conexion);
        }


        #endregion

        #region ticketcancelado_formasdepago

        /// <summary>
        /// Builds one INSERT per payment-form row, keeping each row's own ticf_idcancelado. Amounts
        /// and exchange rate are parsed as decimals instead of being passed through as text.
        /// </summary>
        public string InsertTicketCancelFormas(System.Data.DataTable dtFormas)
        {
            string sql = string.Empty;
            foreach (System.Data.DataRow row in dtFormas.Rows)
            {
                int idcancelado = Convert.ToInt32(row["ticf_idcancelado"]);
                int idsucursal = Convert.ToInt32(row["ticf_idsucursal"]);
                int idterminal = Convert.ToInt32(row["ticf_idterminal"]);
                int idformapago = Convert.ToInt32(row["ticf_idformapago"]);
                // Parsing goes through the mexico format provider, so text cells are read with
                // that provider's number format rather than the current culture.
                decimal cantidad = Convert.ToDecimal(row["ticf_cantidad"], mexico);
                decimal cantidadm1 = Convert.ToDecimal(row["ticf_cantidadm1"], mexico);
                int idmoneda = Convert.ToInt32(row["ticf_idmoneda"]);
                decimal tipocambio = Convert.ToDecimal(row["ticf_tipocambio"], mexico);
                string sqlInner = InsertTicketCancelFormasBase(idcancelado, idsucursal, idterminal, idformapago, cantidad, cantidadm1,
                    idmoneda, tipocambio);

                sql += sqlInner;
            }

            return sql;
        }


        /// <summary>
        /// Writes every payment-form row under the given idcancelado; the table's ticf_idcancelado
        /// column is not read.
        /// </summary>
        public string InsertTicketCancelFormas(int idcancelado, System.Data.DataTable dtFormas)
        {
            string sql = string.Empty;
            foreach (System.Data.DataRow row in dtFormas.Rows)
            {
                int idsucursal = Convert.ToInt32(row["ticf_idsucursal"]);
                int idterminal = Convert.ToInt32(row["ticf_idterminal"]);
                int idformapago = Convert.ToInt32(row["ticf_idformapago"]);
                decimal cantidad = Convert.ToDecimal(row["ticf_cantidad"], mexico);
                decimal cantidadm1 = Convert.ToDecimal(row["ticf_cantidadm1"], mexico);
                int idmoneda = Convert.ToInt32(row["ticf_idmoneda"]);
                decimal tipocambio = Convert.ToDecimal(row["ticf_tipocambio"], mexico);
                string sqlInner = InsertTicketCancelFormasBase(idcancelado, idsucursal, idterminal, idformapago, cantidad, cantidadm1,
                    idmoneda, tipocambio);

                sql += sqlInner;
            }

            return sql;
        }


        /// <summary>
        /// Renders one INSERT for ticketscanceladosformasdepago with eight values and no quoted
        /// strings.
        /// </summary>
        public string InsertTicketCancelFormasBase(int idcancelado, int idsucursal, int idterminal, int idformapago,
            decimal cantidad, decimal cantidadm1, int idmoneda, decimal tipocambio)
        {
            // The three decimals are formatted by string.Format with the current thread culture,
            // not the mexico provider used to parse them.
            return string.Format("INSERT ticketscanceladosformasdepago " +
                "(ticf_idcancelado, " +
                "ticf_idsucursal, " +
                "ticf_idterminal, " +
                "ticf_idformapago, " +
                "ticf_cantidad, " +
                "ticf_cantidadm1, " +
                "ticf_idmoneda, " +
                "ticf_tipocambio) " +
                "VALUES " +
                "({0}, " +
                "{1}, " +
                "{2}, " +
                "{3}, " +
                "{4}, " +
                "{5}, " +
                "{6}, " +
                "{7} " +
                ");" + Environment.NewLine,
                idcancelado, idsucursal, idterminal, idformapago, cantidad, cantidadm1, idmoneda, tipocambio);
        }


        /// <summary>
        /// IdTicket is matched against ticf_idcancelado, so callers pass the cancel id here.
        /// </summary>
        public string BorrarTicketCancelFormasSingle(int IdSucursal, int IdTerminal, int IdTicket)
        {
            return string.Format("DELETE FROM ticketscanceladosformasdepago " +
                "WHERE ticf_idcancelado = {0} " +
                "AND ticf_idsucursal = {1} " +
                "AND ticf_idterminal = {2}; " + Environment.NewLine,
                IdTicket, IdSucursal, IdTerminal);
        }


        /// <summary>
        /// Reads the payment forms of one cancel id together with the description from
        /// zzcat33formadepago and the name from zzmonedas, using the local store through
        /// ClassC.LeerTablaLocal.
        /// </summary>
        public System.Data.DataTable LeerTicketCancelFormas(int IdCancelado)
        {
            string sql = "SELECT ";
            sql += "ticf_idcancelado, ";
            sql += "ticf_idsucursal, ";
            sql += "ticf_idterminal, ";
            sql += "ticf_idformapago, ";
            sql += "ticf_cantidad, ";
            sql += "ticf_cantidadm1, ";
            sql += "ticf_idmoneda, ";
            sql += "ticf_tipocambio, ";
            sql += "cat_descripcioninterna, ";
            sql += "mon_descripcion ";
            sql += "FROM ticketscanceladosformasdepago ";
            // Both joins are INNER JOINs, so a payment row whose form id or currency id has no
            // catalog entry is left out of the result.
            sql += "INNER JOIN zzcat33formadepago ";
            sql += "ON ticf_idformapago = cat_id ";
            sql += "INNER JOIN zzmonedas ";
            sql += "ON ticf_idmoneda = mon_id ";
            // The filter uses only the cancel id; sucursal and terminal are not part of this
            // query.
            sql += @" WHERE ticf_idcancelado = " + IdCancelado;

            return ClassC.LeerTablaLocal(sql);
        }


        /// <summary>
        /// Reads the raw payment-form rows of one cancel id, sucursal and terminal from the given
        /// connection, with no catalog joins.
        /// </summary>
        public System.Data.DataTable LeerTicketCancelFormas(int IdSucursal, int IdTerminal, int idcancelado, string conexion)
        {
            string sql = "SELECT * ";
            sql += @"FROM ticketscanceladosformasdepago ";
            sql += @"WHERE ticf_idcancelado = " + idcancelado;
            sql += @" AND ticf_idsucursal = " + IdSucursal;
            sql += @" AND ticf_idterminal = " + IdTerminal;
            return ClassC.LeerDataTable(sql, conexion);
        }


        #endregion

        #region tickets3dev


        /// <summary>
        /// Builds one script that copies return tickets into tickets3dev and its child tables. For
        /// each header row, the method reads the ticket's detail, detail-tax, payment-form, tax and
        /// withholding rows from conexion, then appends deletes for the header and all six tables
        /// followed by fresh inserts. The script is all-or-nothing: if any ticket lacks detail,
        /// detail-tax, payment-form or tax rows, everything built so far is discarded and an empty
        /// string is returned. For example, with three tickets where the second has no payment
        /// forms, the first ticket's statements are dropped and the loop stops before the third.
        /// </summary>
        public string InsertTicketDev(System.Data.DataTable dtTickets, string conexion)
        {
            System.Text.StringBuilder sql = new System.Text.StringBuilder();

            foreach (System.Data.DataRow row in dtTickets.Rows)
            {
                int iddev = Convert.ToInt32(row["tic_id"]);
                int idsucursal = Convert.ToInt32(row["tic_idsucursal"]);
                int idterminal = Convert.ToInt32(row["tic_idterminal"]);
                string tipodevolucion = row["tic_tipodevolucion"].ToString();
                int numeroarticulos = Convert.ToInt32(row["tic_numeroarticulos"]);
                string clienteetiqueta = row["tic_clienteetiqueta"].ToString();
                int idcliente = Convert.ToInt32(row["tic_idcliente"]);
                int iddireccion = Convert.ToInt32(row["tic_iddireccion"]);
                int idrutaentrega = Convert.ToInt32(row["tic_idrutaentrega"]);
                int idusuario = Convert.ToInt32(row["tic_idusuario"]);
                int idvendedor = Convert.ToInt32(row["tic_idvendedor"]);
                DateTime fecha = Convert.ToDateTime(row["tic_fecha"]);
                string subtotal = row["tic_subtotal"].ToString();
                string descuento = row["tic_descuento"].ToString();
                string iva = row["tic_iva"].ToString();
                string impuestos = row["tic_impuestos"].ToString();
                string total = row["tic_total"].ToString();
                string saldoanterior = row["tic_saldoanterior"].ToString();
                string cargo = row["tic_cargo"].ToString();
                int idmoneda = Convert.ToInt32(row["tic_idmoneda"]);
                string tipocambio = row["tic_tipocambio"].ToString();
                string comentarios = row["tic_comentarios"].ToString();
                string clientenumero = row["tic_clientenumero"].ToString();
                int idformapagoglobal = Convert.ToInt32(row["tic_idformapagoglobal"]);
                string formapagoglobal = row["tic_formapagoglobal"].ToString();
                int facturado = Convert.ToInt32(row["tic_facturado"]);
                int idcortex = Convert.ToInt32(row["tic_idcortex"]);
                int idcortez = Convert.ToInt32(row["tic_idcortez"]);
                int reembolso = Convert.ToInt32(row["tic_reembolso"]);
                // The copy is always written with tic_enviado = 1, whatever the source row holds;
                // the source column is not read.
                int enviado = 1;

                // These five reads are separate queries per ticket against conexion, so a batch of
                // n tickets issues 5n queries before any text is returned.
                DataTable dtTicketDet = LeerTicketDevDet(iddev, idsucursal, idterminal, conexion);
                DataTable dtTicketDetImps = LeerTicketDevDetImp(iddev, idsucursal, idterminal, conexion);
                DataTable dtTicketFormas = LeerTicketDevFormas(iddev, idsucursal, idterminal, conexion);
                DataTable dtTicketIvasImp = LeerTicketDevIvasImp(iddev, idsucursal, idterminal, conexion);
                DataTable dtTicketRetenciones = LeerTicketDevRetenciones(iddev, idsucursal, idterminal, conexion);

                // No flag is taken for the withholding table; withholdings are optional, and an
                // empty table still lets the ticket through.
                bool bDetalles = ClassAb.DatatableWhithRows(dtTicketDet);
                bool bDetallesImps = ClassAb.DatatableWhithRows(dtTicketDetImps);
                bool bFormas = ClassAb.DatatableWhithRows(dtTicketFormas);
                bool bivasimps = ClassAb.DatatableWhithRows(dtTicketIvasImp);


                if (bDetalles && bDetallesImps && bFormas && bivasimps)
                {
                    // Deleting before inserting makes the script repeatable: running it twice
                    // replaces the ticket and its children instead of adding duplicate rows. The
                    // deletes must stay ahead of the inserts in the script for this to hold.
                    sql.Append(BorrarTicketDevSingle(iddev, idsucursal, idterminal));
                    sql.Append(BorrarTicketDevDetSingle(iddev, idsucursal, idterminal));
                    sql.Append(BorrarTicketDevDetImpSingle(iddev, idsucursal, idterminal));
                    sql.Append(BorrarTicketDevFormasSingle(iddev, idsucursal, idterminal));
                    sql.Append(BorrarTicketDevIvasImpSingle(iddev, idsucursal, idterminal));
                    sql.Append(BorrarTicketDevRetsSingle(iddev, idsucursal, idterminal));

                    // The header insert comes before the child inserts in the script, so the
                    // children follow their parent in execution order.
                    sql.Append(InsertTicketsDevBase(iddev, idsucursal, idterminal, tipodevolucion, numeroarticulos,
                        clienteetiqueta, idcliente, iddireccion, idrutaentrega, idusuario, idvendedor, fecha, subtotal, descuento, iva,
                        impuestos, total, saldoanterior, cargo, idmoneda, tipocambio, comentarios, clientenumero,
                        idformapagoglobal, formapagoglobal, facturado, idcortex, idcortez, reembolso, enviado));

                    sql.Append(InsertTicketDevDetalle(dtTicketDet));
                    sql.Append(InsertTicketDevDetImp(dtTicketDetImps));
                    sql.Append(InsertTicketDevFormas(dtTicketFormas));
                    sql.Append(InsertTicketDevIvasImp(dtTicketIvasImp));
                    // Withholdings are inserted even when the table is empty; what an empty table
                    // renders depends on InsertTicketDevRetenciones.
                    sql.Append(InsertTicketDevRetenciones(dtTicketRetenciones));


                }
                else
                {
                    // Replacing the builder, rather than only stopping, drops the statements of
                    // every earlier ticket, so the caller receives an empty string instead of a
                    // partial batch.
                    sql = new StringBuilder();
                    break;
                }
            }

            return sql.ToString();
        }


        /// <summary>
        /// Renders one multi-line INSERT for tickets3dev with thirty values in column order.
        /// Integers are written unquoted. Every string, including the amounts and the exchange
        /// rate, is quoted, with null turned into an empty string and single quotes doubled.
        /// </summary>
        public string InsertTicketsDevBase(int iddev, int idsucursal, int idterminal, string tipodevolucion, int numeroarticulos, string clienteetiqueta, int idcliente, int iddireccion, int idrutaentrega,
           int idusuario, int idvendedor, DateTime fecha, string subtotal, string descuento, string iva, string impuestos, string total, string saldoanterior, string cargo, int idmoneda, string tipocambio, string comentarios, string clientenumero, int idformapagoglobal,
           string formapagoglobal, int facturado, int idcortex, int idcortez, int reembolso, int enviado)
        {
            StringBuilder sql = new StringBuilder();

            sql.AppendLine("INSERT tickets3dev (");
            sql.AppendLine("tic_id,");
            sql.AppendLine("tic_idsucursal,");
            sql.AppendLine("tic_idterminal,");
            sql.AppendLine("tic_tipodevolucion,");
            sql.AppendLine("tic_numeroarticulos,");
            sql.AppendLine("tic_clienteetiqueta,");
            sql.AppendLine("tic_idcliente,");
            sql.AppendLine("tic_iddireccion,");
            sql.AppendLine("tic_idrutaentrega,");
            sql.AppendLine("tic_idusuario,");
            sql.AppendLine("tic_idvendedor,");
            sql.AppendLine("tic_fecha,");
            sql.AppendLine("tic_subtotal,");
            sql.AppendLine("tic_descuento,");
            sql.AppendLine("tic_iva,");
            sql.AppendLine("tic_impuestos,");
            sql.AppendLine("tic_total,");
            sql.AppendLine("tic_saldoanterior,");
            sql.AppendLine("tic_cargo,");
            sql.AppendLine("tic_idmoneda,");
            sql.AppendLine("tic_tipocambio,");
            sql.AppendLine("tic_comentarios,");
            sql.AppendLine("tic_clientenumero,");
            sql.AppendLine("tic_idformapagoglobal,");
            sql.AppendLine("tic_formapagoglobal,");
            sql.AppendLine("tic_facturado,");
            sql.AppendLine("tic_idcortex,");
            sql.AppendLine("tic_idcortez,");
            sql.AppendLine("tic_reembolso,");
            sql.AppendLine("tic_enviado");
            sql.AppendLine(") VALUES (");
            sql.AppendFormat("{0},", iddev).AppendLine();
            sql.AppendFormat("{0},", idsucursal).AppendLine();
            sql.AppendFormat("{0},", idterminal).AppendLine();
            // Doubling single quotes keeps a value such as O'X inside its literal as 'O''X'.
            sql.AppendFormat("'{0}',", (tipodevolucion ?? string.Empty).Replace("'", "''")).AppendLine();
            sql.AppendFormat("{0},", numeroarticulos).AppendLine();
            sql.AppendFormat("'{0}',", (clienteetiqueta ?? string.Empty).Replace("'", "''")).AppendLine();
            sql.AppendFormat("{0},", idcliente).AppendLine();
            sql.AppendFormat("{0},", iddireccion).AppendLine();
            sql.AppendFormat("{0},", idrutaentrega).AppendLine();
            sql.AppendFormat("{0},", idusuario).AppendLine();
            sql.AppendFormat("{0},", idvendedor).AppendLine();
            // The date is written as yyyy-MM-dd HH:mm:ss text, for example '2020-01-31 14:05:00'
            // for 2:05 PM, which keeps the day and month order independent of the current culture.
            sql.AppendFormat("'{0}',", fecha.ToString("yyyy-MM-dd HH:mm:ss")).AppendLine();
            // Unlike the cancel tables, the header amounts go in as quoted strings, so the
            // database converts the text to the column type.
            sql.AppendFormat("'{0}',", (subtotal ?? string.Empty).Replace("'", "''")).AppendLine();
            sql.AppendFormat("'{0}',", (descuento ?? string.Empty).Replace("'", "''")).AppendLine();
            sql.AppendFormat("'{0}',", (iva ?? string.Empty).Replace("'", "''")).AppendLine();
            sql.AppendFormat("'{0}',", (impuestos ?? string.Empty).Replace("'", "''")).AppendLine();
            sql.AppendFormat("'{0}',", (total ?? string.Empty).Replace("'", "''")).AppendLine();
            sql.AppendFormat("'{0}',", (saldoanterior ?? string.Empty).Replace("'", "''")).AppendLine();
            sql.AppendFormat("'{0}',", (cargo ?? string.Empty).Replace("'", "''")).AppendLine();
            sql.AppendFormat("{0},", idmoneda).AppendLine();
            sql.AppendFormat("'{0}',", (tipocambio ?? string.Empty).Replace("'", "''")).AppendLine();
            sql.AppendFormat("'{0}',", (comentarios ?? string.Empty).Replace("'", "''")).AppendLine();
            sql.AppendFormat("'{0}',", (clientenumero ?? string.Empty).Replace("'", "''")).AppendLine();
            sql.AppendFormat("{0},", idformapagoglobal).AppendLine();
            sql.AppendFormat("'{0}',", (formapagoglobal ?? string.Empty).Replace("'", "''")).AppendLine();
            sql.AppendFormat("{0},", facturado).AppendLine();
            sql.AppendFormat("{0},", idcortex).AppendLine();
            sql.AppendFormat("{0},", idcortez).AppendLine();
            sql.AppendFormat("{0},", reembolso).AppendLine();
            // The last value has no trailing comma; a column added after tic_enviado needs a comma
            // appended here.
            sql.AppendFormat("{0}", enviado).AppendLine();
            sql.AppendLine(");");

            return sql.ToString();
        }


        /// <summary>
        /// Returns an UPDATE that sets both tic_facturado and tic_enviado for one ticket, sucursal
        /// and terminal; it does not run the statement.
        /// </summary>
        public string UpdateTicketDevMarcarFacturado(int idticket, int idsucursal, int idterminal, int facturado, int enviado)
        {
            return String.Format("UPDATE tickets3dev SET " +
            "tic_facturado = {0}, " +
            "tic_enviado = {1} " +
            " WHERE tic_id = {2} " +
            " AND tic_idsucursal = {3} " +
            " AND tic_idterminal = {4};" + Environment.NewLine,
            facturado, enviado,
            idticket, idsucursal, idterminal);
        }


        /// <summary>
        /// Returns one UPDATE per row setting tic_enviado = 1, keyed by sucursal, terminal and
        /// tic_id. An empty table yields an empty string, and only those three columns of each row
        /// are read.
        /// </summary>
        public string UpdateTicketDevEnviado(System.Data.DataTable dtTickets)
        {
            System.Text.StringBuilder sql = new System.Text.StringBuilder();

            foreach (System.Data.DataRow row in dtTickets.Rows)
            {
                int idticket = Convert.ToInt32(row["tic_id"]);
                int idsucursal = Convert.ToInt32(row["tic_idsucursal"]);
                int idterminal = Convert.ToInt32(row["tic_idterminal"]);

                sql.Append("UPDATE tickets3dev SET ");
                sql.Append("tic_enviado = 1 ");
                sql.AppendFormat("WHERE tic_idsucursal = {0} ", idsucursal);
                sql.AppendFormat("AND tic_idterminal = {0} ", idterminal);
                sql.AppendFormat("AND tic_id = {0};", idticket).AppendLine();
            }

            return sql.ToString();
        }


        /// <summary>
        /// Returns a DELETE for one tickets3dev header. The first line ends with a newline, so the
        /// WHERE clause starts on a second line of the same statement.
        /// </summary>
        public string BorrarTicketDevSingle(int iddev, int idsucursal, int idterminal)
        {
            System.Text.StringBuilder sql = new System.Text.StringBuilder();

            sql.AppendLine("DELETE FROM tickets3dev ");
            sql.AppendFormat("WHERE tic_id = {0} ", iddev);
            sql.AppendFormat("AND tic_idsucursal = {0} ", idsucursal);
            sql.AppendFormat("AND tic_idterminal = {0};", idterminal).AppendLine();

            return sql.ToString();
        }


        /// <summary>
        /// Asks the cloud connection for the next return number. The result has two rows: row 0
        /// carries MAX(tic_id) + 1 for this sucursal and terminal, and row 1 carries ver_id from
        /// versatile. If the terminal has no returns yet, the fallback of 0 makes row 0 equal to 1;
        /// with a maximum of 41, row 0 is 42.
        /// </summary>
        public System.Data.DataTable SiguienteReciboDevNube(int idsucursal, int idterminal)
        {
            // The query runs against ClassAb.Cnube rather than the local store.
            string nube = ClassAb.Cnube;
            string condif = ClassC.CondicionIf();

            System.Text.StringBuilder sql = new System.Text.StringBuilder();
            sql.AppendLine("SELECT * FROM ");
            sql.AppendLine("(");
            // ClassC.CondicionIf supplies the function name placed before (MAX(tic_id), 0); the 0
            // is the fallback when MAX finds no rows.
            sql.AppendFormat("SELECT {0}(MAX(tic_id), 0) + 1 AS tic_id, 0 AS col_x FROM tickets3dev WHERE tic_idsucursal = {1} AND tic_idterminal = {2}", condif, idsucursal, idterminal).AppendLine();
            sql.AppendLine("UNION ");
            // The constant col_x values keep the two rows distinct, so UNION does not merge them
            // even when tic_id and ver_id are equal.
            sql.AppendFormat("SELECT {0}(ver_id, 0) AS tic_id, 1 AS col_x FROM versatile", condif).AppendLine();
            sql.AppendLine(") AS V ");
            // Sorting by col_x puts the computed next id first, so callers can read it from row 0
            // and the versatile value from row 1.
            sql.AppendLine("ORDER BY V.col_x ASC");

            return ClassC.LeerDataTable(sql.ToString(), nube);
        }


        /// <summary>
        /// Returns the next local return number as MAX(tic_id) + 1 over the whole local tickets3dev
        /// table, across every sucursal and terminal, or 1 when the table is empty.
        /// </summary>
        public int SiguienteReciboDevLoc()
        {
            string sql = @"SELECT ISNULL(MAX(tic_id), 0) + 1 FROM tickets3dev;";
            return ClassC.LeerIntLocal(sql);
        }


        /// <summary>
        /// Reads one return header by id, sucursal and terminal. The WHERE clause is appended after
        /// the select text from LeerTicketDevBase, so that text must end where a WHERE can follow.
        /// </summary>
        public System.Data.DataTable LeerTicketDev(int iddev, int idsucursal, int idterminal, string conex)
        {
            System.Text.StringBuilder sql = new System.Text.StringBuilder();
            // The same connection is used both to choose the select text and to run the query.
            sql.AppendLine(LeerTicketDevBase(conex));
            sql.AppendFormat("WHERE tic_id = {0} ", iddev);
            sql.AppendFormat("AND tic_idsucursal = {0} ", idsucursal);
            sql.AppendFormat("AND tic_idterminal = {0};", idterminal).AppendLine();

            return ClassC.LeerDataTable(sql.ToString(), conex);
        }



        #endregion

    }
}
