/*
 * Builds SQL Server statements for a sales ticket and its child tables, and reads those tables
 * back from the local database. The child tables hold detail lines, per-line taxes, transferred
 * taxes, retentions, payment forms and amounts received. Most methods only return script text.
 * Each statement ends in a semicolon, and almost always a newline, so callers can join many into
 * one batch and run it elsewhere. Insert work is split in pairs: a public method walks a DataTable
 * and converts each row's columns, then a *Base method emits one INSERT with columns and values in
 * matching order. Child rows share the ticket, branch and terminal key, and the Borrar* methods
 * delete by that same triple, so running a Borrar* script before the matching insert script
 * replaces a ticket's children. Only UpdateTicketComentarios, SiguienteTicket,
 * UltimoTicketIngresado and the Leer* methods reach the database themselves, through ClassC.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Text;

namespace ZalviVan
{
    public class claseTicketsTaLocal
    {
        /// <summary>
        /// Used to run the one parameterized command and to read integers and tables from the local
        /// database; none of the script-returning methods touch it.
        /// </summary>
        claseConexion ClassC = new claseConexion();
        /// <summary>
        /// Used in one place only: reading the detail description column in InsertTicketDet.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        /// <summary>
        /// Passed to Convert.ToInt32 and Convert.ToDecimal in the line-tax and payment loops, so
        /// string values in those columns are parsed with es-MX separators; every other conversion
        /// in this class uses the current culture.
        /// </summary>
        private CultureInfo mexico = CultureInfo.CreateSpecificCulture("es-mx");

        /// <summary>
        /// Holds no setup of its own; the three fields above are initialized when the instance is
        /// created.
        /// </summary>
        public claseTicketsTaLocal() { }

        /// <summary>
        /// Escapa comillas simples para texto dentro de la sintaxis SQL.
        /// </summary>
        private static string EscaparTexto(string texto)
        {
            // A null argument becomes an empty string, so the column gets '' rather than NULL.
            // Each single quote is doubled, for example O'Brien becomes O''Brien, which SQL Server
            // reads back as one quote inside the literal. Callers wrap the result in quotes
            // themselves.
            return (texto ?? string.Empty).Replace("'", "''");
        }

        /// <summary>
        /// Recibe datatable de tickets para generar sintaxis y actualizar la BD.
        /// </summary>
        public string InsertTicketComplete(DataTable dtTickets)
        {
            // Grows by plain string concatenation, one statement per row; an empty table returns
            // an empty string, which a caller can append without effect.
            string sql = string.Empty;

            foreach (DataRow dr in dtTickets.Rows)
            {
                // Convert.ToInt32 throws on DBNull, so every id column read this way must hold a
                // value; the amount and text columns below use ToString, which turns DBNull into
                // an empty string instead.
                int idticket = Convert.ToInt32(dr["tic_id"]);
                int idsucursal = Convert.ToInt32(dr["tic_idsucursal"]);
                int idterminal = Convert.ToInt32(dr["tic_idterminal"]);
                int idcliente = Convert.ToInt32(dr["tic_idcliente"]);
                int iddireccion = Convert.ToInt32(dr["tic_iddireccion"]);
                int idusuario = Convert.ToInt32(dr["tic_idusuario"]);
                int idvendedor = Convert.ToInt32(dr["tic_idvendedor"]);
                // Converted to DateTime so that InsertTicketBase can write it in one fixed
                // pattern, whatever form the row stores it in.
                DateTime fecha = Convert.ToDateTime(dr["tic_fecha"]);
                // Amounts stay in the row's own text form, produced by ToString under the current
                // culture, and are later placed inside quotes for the server to convert to the
                // decimal column.
                string subtotal = dr["tic_subtotal"].ToString();
                string descuento = dr["tic_descuento"].ToString();
                string iva = dr["tic_iva"].ToString();
                string impuestos = dr["tic_impuestos"].ToString();
                string retisr = dr["tic_retencionisr"].ToString();
                string retiva = dr["tic_retencioniva"].ToString();
                string retieps = dr["tic_retencioniep"].ToString();
                string total = dr["tic_total"].ToString();
                int idmoneda = Convert.ToInt32(dr["tic_idmoneda"]);
                string tipocambio = dr["tic_tipocambio"].ToString();
                string comentarios = dr["tic_comentarios"].ToString();
                string clientenumero = dr["tic_clientenumero"].ToString();
                int idcortex = Convert.ToInt32(dr["tic_idcortex"]);
                int idcortez = Convert.ToInt32(dr["tic_idcortez"]);
                // The row's own tic_enviado value is ignored; every statement built here writes 1,
                // so the inserted copy is already marked as uploaded.
                int enviado = 1; // 1 que ha sido subida.
                int status = Convert.ToInt32(dr["tic_status"]);

                // The ticket and terminal ids are turned back into strings only because
                // InsertTicketBase declares those two parameters as strings.
                sql = sql + InsertTicketBase(idticket.ToString(), idsucursal, idterminal.ToString(), idcliente, iddireccion, idusuario, idvendedor, fecha, subtotal, descuento, iva, impuestos, retisr, retiva, retieps, total, idmoneda, tipocambio, comentarios, clientenumero, idcortex, idcortez, enviado, status);
            }

            // Statements come out in the table's row order, each on its own line.
            return sql;
        }

        /// <summary>
        /// Genera sintaxis Insert para ta1tickets.
        /// </summary>
        public string InsertTicketBase(string idticket, int idsucursal, string idterminal, int idcliente, int iddireccion, int idusuario, int idvendedor, DateTime fecha, string subtotal, string descuento, string iva, string impuestos, string retisr, string retiva, string retieps, string total, int idmoneda, string tipocambio, string comentarios, string clientenumero, int idcortex, int idcortez, int enviado, int statuss)
        {
            // The column list and the value list below are positional and must stay in the same
            // order; adding a column means adding it at the same place in both. Integer ids are
            // written bare, while the date and every amount are quoted.
            StringBuilder SQL = new StringBuilder();

            SQL.Append("INSERT ta1tickets ");
            SQL.Append("(");
            SQL.Append("tic_id, ");
            SQL.Append("tic_idsucursal, ");
            SQL.Append("tic_idterminal, ");
            SQL.Append("tic_idcliente, ");
            SQL.Append("tic_iddireccion, ");
            SQL.Append("tic_idusuario, ");
            SQL.Append("tic_idvendedor, ");
            SQL.Append("tic_fecha, ");
            SQL.Append("tic_subtotal, ");
            SQL.Append("tic_descuento, ");
            SQL.Append("tic_iva, ");
            SQL.Append("tic_impuestos, ");
            SQL.Append("tic_retencionisr, ");
            SQL.Append("tic_retencioniva, ");
            SQL.Append("tic_retencioniep, ");
            SQL.Append("tic_total, ");
            SQL.Append("tic_idmoneda, ");
            SQL.Append("tic_tipocambio, ");
            SQL.Append("tic_comentarios, ");
            SQL.Append("tic_clientenumero, ");
            SQL.Append("tic_idcortex, ");
            SQL.Append("tic_idcortez, ");
            SQL.Append("tic_enviado, ");
            SQL.Append("tic_status");
            SQL.Append(") VALUES (");
            // idticket and idterminal arrive as strings and are placed unquoted, so they must
            // already be plain integer text.
            SQL.AppendFormat("{0},", idticket);                                         //int/int.
            SQL.AppendFormat("{0},", idsucursal);                                     //int/tinyint(2)
            SQL.AppendFormat("{0},", idterminal);                                          //int/int.
            SQL.AppendFormat("{0},", idcliente);                                      //int/int.
            SQL.AppendFormat("{0},", iddireccion);                                    //int/int(11)
            SQL.AppendFormat("{0},", idusuario);                                      //int/int.
            SQL.AppendFormat("{0},", idvendedor);                                     //int/int.
            // Four-digit year, month and day joined by hyphens, then a 24-hour time to the second;
            // any fraction of a second in fecha is dropped.
            SQL.AppendFormat("'{0}',", fecha.ToString("yyyy-MM-dd HH:mm:ss"));               //datetime/datetime.
            // Quoted amount text relies on the server converting it to the decimal column; the
            // text is whatever ToString produced in InsertTicketComplete.
            SQL.AppendFormat("'{0}',", subtotal);                                                    //decimal(10,2)/decimal(18,2).
            SQL.AppendFormat("'{0}',", descuento);                                                //decimal(10,2)/decimal(10,2).
            SQL.AppendFormat("'{0}',", iva);                                                               //decimal(10,2)/decimal(10,2).
            SQL.AppendFormat("'{0}',", impuestos);                                                            //decimal(10,2)/decimal(10,2).
            SQL.AppendFormat("'{0}',", retisr);                                                         //decimal(10,2)/decimal(10,2).
            SQL.AppendFormat("'{0}',", retiva);                                                        //decimal(10,2)/decimal(10,2).
            SQL.AppendFormat("'{0}',", retieps);                                                        //decimal(10,2)/decimal(10,2).
            SQL.AppendFormat("'{0}',", total);                                                        //decimal(10,2)/decimal(18,2).
            // The currency id is a bare integer, while the exchange rate on the next line is
            // quoted like the other amounts.
            SQL.AppendFormat("{0},", idmoneda);                                          //int/int.
            SQL.AppendFormat("'{0}',", tipocambio);                                                      //decimal(10,2)/decimal(18,2).
            // Only comentarios and clientenumero, the two free-text columns of the header, go
            // through EscaparTexto.
            SQL.AppendFormat("'{0}',", EscaparTexto(comentarios));       //varchar(70)/varchar(70).
            SQL.AppendFormat("'{0}',", EscaparTexto(clientenumero));    //varchar(50)/varchar(20).
            SQL.AppendFormat("{0},", idcortex);                                    //int/int.
            SQL.AppendFormat("{0},", idcortez);                                      //int/int.
            // enviado comes from the caller; InsertTicketComplete passes 1.
            SQL.AppendFormat("{0},", enviado);
            // The last value has no trailing comma; the closing parenthesis is added next.
            SQL.AppendFormat("{0}", statuss);                                    //tinyint(2)/int.
            // The semicolon and the newline after it let many of these statements be concatenated
            // into one script.
            SQL.Append(");");
            SQL.AppendLine();

            return SQL.ToString();
        }


        /// <summary>
        /// Genera sintaxis Update para la BD Local. Tipo operación CC.
        /// </summary>
        public string UpdateTicketSubidos(DataTable dtTickets)
        {
            // Marks every ticket in the table as uploaded with a single UPDATE instead of one
            // statement per row.
            StringBuilder SQL = new StringBuilder();

            // Starting the list with 0 keeps the IN clause valid when the table is empty, giving
            // IN(0). With tickets 5 and 7 the list becomes 0,5,7. Ids from SiguienteTicket start
            // at 1, so the seed never matches one of those.
            string IDS = "0";

            foreach (DataRow dr in dtTickets.Rows)
            {
                int idticket = Convert.ToInt32(dr["tic_id"]);

                // Each id passes through Convert.ToInt32 first, so the list holds only digits and
                // commas.
                IDS = IDS + "," + idticket.ToString();
            }

            // Filters on tic_id alone; branch and terminal are not part of this WHERE, unlike
            // DeleteTicket and the Borrar* methods.
            SQL.Append("UPDATE ta1tickets SET ");
            SQL.Append("tic_enviado = 1 ");
            SQL.Append("WHERE ");
            SQL.AppendFormat("tic_id IN({0});", IDS);
            SQL.AppendLine();

            return SQL.ToString();
        }


        /// <summary>
        /// Genera sintáxis SQL para borrar encabezado de Ticket. Este tipo de sintaxis se usaria o cancelaria un documento.
        /// </summary>
        public String DeleteTicket(int idsucursal, int idterminal, int idticket)
        {
            // Removes only the header row; the detail, tax, retention and payment rows stay until
            // their own Borrar* scripts run. Parameters come in branch, terminal, ticket order,
            // which differs from the ticket-first order of the Insert* methods, so calls must
            // follow this signature.
            StringBuilder SQL = new StringBuilder();

            // A row is removed only when all three of ticket, branch and terminal match.
            SQL.Append("DELETE FROM ta1tickets ");
            SQL.Append("WHERE ");
            SQL.AppendFormat("tic_id = {0} ", idticket);
            SQL.AppendFormat("AND tic_idsucursal = {0} ", idsucursal);
            SQL.AppendFormat("AND tic_idterminal = {0};", idterminal);
            SQL.AppendLine();

            return SQL.ToString();
        }


        /// <summary>
        /// Genera sintaxis UPDATE para cancelar el ticket.
        /// </summary>
        public string CancelarTicket(int idticket)
        {
            // Keeps the row but sets its status to 0 and clears the upload flag, so the change
            // counts as not yet sent until UpdateTicketSubidos sets tic_enviado back to 1.
            StringBuilder SQL = new StringBuilder();

            SQL.Append("UPDATE ta1tickets SET ");
            SQL.Append("tic_status = 0, ");
            SQL.Append("tic_enviado = 0 ");
            SQL.Append("WHERE ");
            // Matches on tic_id alone, so every row with that number is affected regardless of
            // branch or terminal.
            SQL.AppendFormat("tic_id = {0};", idticket);
            SQL.AppendLine();

            return SQL.ToString();
        }


        /// <summary>
        /// Update directo a BD para actualizar comentarios.
        /// </summary>
        public bool UpdateTicketComentarios(int idticket, int idsucursal, int idterminal, string comentarios, int enviado)
        {
            // Runs immediately instead of returning script text, and returns whatever
            // ClassC.EjecutarComandoLocal reports. The comment text travels as a parameter, so it
            // is not escaped; the integers are formatted into the text.
            StringBuilder SQL = new StringBuilder();
            SQL.Append("UPDATE ta1tickets SET ");
            SQL.Append("tic_comentarios = @comentarios, ");
            // enviado is written as given; passing 0 marks the ticket as needing upload again.
            SQL.AppendFormat("tic_enviado = {0} ", enviado);
            SQL.Append("WHERE ");
            SQL.AppendFormat("tic_id = {0} ", idticket);
            SQL.AppendFormat("AND tic_idsucursal = {0} ", idsucursal);
            SQL.AppendFormat("AND tic_idterminal = {0};", idterminal);

            string sql = SQL.ToString();

            // The command is built with only its text and parameter; ClassC is given it to run
            // against the local database.
            SqlCommand cmm = new SqlCommand(sql);
            // A null comment is stored as an empty string, not as NULL.
            cmm.Parameters.AddWithValue("@comentarios", (object)comentarios ?? string.Empty);

            return ClassC.EjecutarComandoLocal(cmm);
        }


        /// <summary>
        /// Numero siguiente para guardar un ticket.
        /// </summary>
        public int SiguienteTicket()
        {
            // ISNULL turns the empty-table case into 0, so the first ticket gets 1; with a highest
            // tic_id of 41 this returns 42. Nothing is reserved: the value changes only after a
            // ticket carrying it has been inserted.
            string SQL = "SELECT ISNULL(MAX(tic_id), 0) + 1 FROM ta1tickets;";

            int siguiente = ClassC.LeerIntLocal(SQL);

            return siguiente;
        }


        /// <summary>
        /// Regresa el último número de ticket ingresado.
        /// </summary>
        public int UltimoTicketIngresado()
        {
            // Returns 0 on an empty table and, read at the same moment, is always one less than
            // SiguienteTicket.
            string SQL = "SELECT ISNULL(MAX(tic_id), 0) FROM ta1tickets;";

            int ultimo = ClassC.LeerIntLocal(SQL);

            return ultimo;
        }


        /// <summary>
        /// Retorna un Ticket completo con los nombres.
        /// </summary>
        public DataTable LeerTicketSingle(int idticket)
        {
            // SelectBase ends with a newline and no semicolon, so the WHERE clause can be appended
            // directly after it.
            StringBuilder SQL = new StringBuilder();
            SQL.Append(SelectBase());

            SQL.Append("WHERE ");
            // Filters on tic_id alone. Because SelectBase uses inner joins, a ticket whose client,
            // employee, currency, branch or terminal row is absent comes back as an empty table.
            SQL.AppendFormat("tic_id = {0};", idticket);
            SQL.AppendLine();

            return ClassC.LeerTablaLocal(SQL.ToString());
        }


        /// <summary>
        /// Retorna string con formato de SELECT con los datos de un ticket completo con los nombres.
        /// </summary>
        public String SelectBase()
        {
            // Returns the header columns plus display names from the joined catalog tables, with
            // no WHERE and no semicolon so the caller adds the filter. Columns other than the
            // employee ones are unqualified, so each name must exist in only one of the joined
            // tables.
            StringBuilder SQL = new StringBuilder();

            SQL.Append("SELECT ");
            //Ta1Tickets.
            SQL.Append("tic_id, ");
            SQL.Append("tic_idsucursal, ");
            SQL.Append("tic_idterminal, ");
            SQL.Append("tic_idcliente, ");
            SQL.Append("tic_iddireccion, ");
            SQL.Append("tic_idusuario, ");
            SQL.Append("tic_idvendedor, ");
            SQL.Append("tic_fecha, ");
            SQL.Append("tic_subtotal, ");
            SQL.Append("tic_descuento, ");
            SQL.Append("tic_iva, ");
            SQL.Append("tic_impuestos, ");
            SQL.Append("tic_retencionisr, ");
            SQL.Append("tic_retencioniva, ");
            SQL.Append("tic_retencioniep, ");
            SQL.Append("tic_total, ");
            SQL.Append("tic_idmoneda, ");
            SQL.Append("tic_tipocambio, ");
            SQL.Append("tic_comentarios, ");
            SQL.Append("tic_clientenumero, ");
            SQL.Append("tic_idcortex, ");
            SQL.Append("tic_idcortez, ");
            SQL.Append("tic_enviado, ");
            SQL.Append("tic_status, ");
            //-Extra....
            SQL.Append("cli_nombre AS tic_cliente, ");
            // zzempleados is joined twice, aliased empl for the user and ven for the seller; the
            // aliases are needed because both copies expose empl_nombre.
            SQL.Append("empl.empl_nombre AS tic_usuario, ");
            SQL.Append("ven.empl_nombre AS tic_vendedor, ");
            SQL.Append("mon_descripcion AS tic_moneda, ");
            SQL.Append("suc_nombreinterno, ");
            SQL.Append("suct_numero, ");
            SQL.Append("suct_letra ");

            SQL.Append("FROM ta1tickets ");
            SQL.Append("INNER JOIN zzclientes ");
            SQL.Append("ON tic_idcliente = cli_id ");
            SQL.Append("INNER JOIN zzempleados empl ");
            SQL.Append("ON tic_idusuario = empl.empl_id ");
            SQL.Append("INNER JOIN zzempleados ven ");
            SQL.Append("ON tic_idvendedor = ven.empl_id ");
            SQL.Append("INNER JOIN zzmonedas ");
            SQL.Append("ON tic_idmoneda = mon_id ");
            SQL.Append("INNER JOIN zzsucursales ");
            SQL.Append("ON tic_idsucursal = suc_id ");
            SQL.Append("INNER JOIN zzsucursalesterminales ");
            // The terminal join matches both terminal id and branch id, so a terminal is looked up
            // within the ticket's branch.
            SQL.Append("ON tic_idterminal = suct_id AND tic_idsucursal = suct_idsucursal ");

            SQL.AppendLine();

            return SQL.ToString();
        }


        /// <summary>
        /// Inserta en la tabla ta1ticketsdetalle.
        /// </summary>
        public string InsertTicketDet(int idticket, int idsucursal, int idterminal, DataTable dtTD)
        {
            // Ticket, branch and terminal come from the arguments rather than from the rows, so
            // the same set of lines can be written under whatever ticket number the caller
            // supplies. One INSERT is produced per row, in row order.
            StringBuilder SQL = new StringBuilder();

            foreach (DataRow dr in dtTD.Rows)
            {
                int idtemp = Convert.ToInt32(dr["ctd_idtemp"]);
                int idarticulo = Convert.ToInt32(dr["ctd_idarticulo"]);
                int idescalaprecio = Convert.ToInt32(dr["ctd_idescalaprecio"]);
                // The "##0.###" pattern keeps at most three decimals and drops trailing zeros:
                // 2.5000 becomes 2.5, 0.1236 rounds to 0.124, and 3 becomes 3. At least one
                // integer digit is kept, and the decimal separator follows the current culture.
                string cantidad = Convert.ToDecimal(dr["ctd_cantidad"]).ToString("##0.###");
                string um = dr["ctd_artumvimpre"].ToString();
                string codigo = dr["ctd_codigo"].ToString();
                string codigoalterno = dr["ctd_codigoalterno"].ToString();
                // The only column read through ClassAb instead of a direct ToString; all the
                // others below are plain ToString conversions.
                string descripcion = ClassAb.StringDataRow(dr, "ctd_descripcion");
                string costom1 = dr["ctd_costom1"].ToString();
                string margen = dr["ctd_margen"].ToString();
                string descuentoporciento = dr["ctd_descuentoporciento"].ToString();
                // m2 must be a whole number, since Convert.ToInt32 is used.
                int m2 = Convert.ToInt32(dr["ctd_m2"]);
                // Kept as a decimal and later written unquoted, unlike the other amounts, which
                // stay text and are quoted.
                decimal tipocambio = Convert.ToDecimal(dr["ctd_tipocambio"]);
                string precioplano = dr["ctd_precioplano"].ToString();
                string importeplano = dr["ctd_importeplano"].ToString();
                string costo = dr["ctd_costo"].ToString();
                string precio = dr["ctd_precio"].ToString();
                string preciounitario = dr["ctd_preciounitario"].ToString();
                string importe = dr["ctd_importe"].ToString();
                string importeunitario = dr["ctd_importeunitario"].ToString();
                string descuento = dr["ctd_descuento"].ToString();
                string descuentounitario = dr["ctd_descuentounitario"].ToString();
                string descuentoimporte = dr["ctd_descuentoimporte"].ToString();
                string descuentoimporteunitario = dr["ctd_descuentoimporteunitario"].ToString();
                string ivas = dr["ctd_ivas"].ToString();
                string ieps = dr["ctd_ieps"].ToString();
                string retisr = dr["ctd_retisr"].ToString();
                string retiva = dr["ctd_retiva"].ToString();
                string retiep = dr["ctd_retiep"].ToString();
                string precioplanom1 = dr["ctd_precioplanom1"].ToString();
                string importeplanom1 = dr["ctd_importeplanom1"].ToString();
                string preciom1 = dr["ctd_preciom1"].ToString();
                string preciounitariom1 = dr["ctd_preciounitariom1"].ToString();
                string importem1 = dr["ctd_importem1"].ToString();
                string importeunitariom1 = dr["ctd_importeunitariom1"].ToString();
                string descuentom1 = dr["ctd_descuentom1"].ToString();
                string descuentounitariom1 = dr["ctd_descuentounitariom1"].ToString();
                string descuentoimportem1 = dr["ctd_descuentoimportem1"].ToString();
                string descuentoimporteunitariom1 = dr["ctd_descuentoimporteunitariom1"].ToString();
                string ivasm1 = dr["ctd_ivasm1"].ToString();
                string iepsm1 = dr["ctd_iepsm1"].ToString();
                string retisrm1 = dr["ctd_retisrm1"].ToString();
                string retivam1 = dr["ctd_retivam1"].ToString();
                string retiepm1 = dr["ctd_retiepm1"].ToString();
                string precioplanom2 = dr["ctd_precioplanom2"].ToString();
                string importeplanom2 = dr["ctd_importeplanom2"].ToString();
                string costom2 = dr["ctd_costom2"].ToString();
                string preciom2 = dr["ctd_preciom2"].ToString();
                string preciounitariom2 = dr["ctd_preciounitariom2"].ToString();
                string importem2 = dr["ctd_importem2"].ToString();
                string importeunitariom2 = dr["ctd_importeunitariom2"].ToString();
                string descuentom2 = dr["ctd_descuentom2"].ToString();
                string descuentounitariom2 = dr["ctd_descuentounitariom2"].ToString();
                string descuentoimportem2 = dr["ctd_descuentoimportem2"].ToString();
                string descuentoimporteunitariom2 = dr["ctd_descuentoimporteunitariom2"].ToString();
                string ivasm2 = dr["ctd_ivasm2"].ToString();
                string iepsm2 = dr["ctd_iepsm2"].ToString();
                string retisrm2 = dr["ctd_retisrm2"].ToString();
                string retivam2 = dr["ctd_retivam2"].ToString();
                string retiepm2 = dr["ctd_retiepm2"].ToString();

                // Arguments are positional and most are strings, so the compiler cannot catch two
                // of them swapped; the order must follow InsertTicketDetBase's parameter list
                // exactly.
                string Query = InsertTicketDetBase(idticket, idsucursal, idterminal, idtemp, idarticulo, idescalaprecio, cantidad, um, codigo, codigoalterno, descripcion, costom1, margen, descuentoporciento, m2, tipocambio, precioplano, importeplano, costo, precio, preciounitario, importe, importeunitario, descuento, descuentounitario, descuentoimporte, descuentoimporteunitario, ivas, ieps, retisr, retiva, retiep, precioplanom1, importeplanom1, preciom1, preciounitariom1, importem1, importeunitariom1, descuentom1, descuentounitariom1, descuentoimportem1, descuentoimporteunitariom1, ivasm1, iepsm1, retisrm1, retivam1, retiepm1, precioplanom2, importeplanom2, costom2, preciom2, preciounitariom2, importem2, importeunitariom2, descuentom2, descuentounitariom2, descuentoimportem2, descuentoimporteunitariom2, ivasm2, iepsm2, retisrm2, retivam2, retiepm2);

                // Statements are appended as produced; each already ends with a newline.
                SQL.Append(Query);
            }

            return SQL.ToString();
        }

        /// <summary>
        /// Regresa sintaxis de insert de ta1ticketsdetalle.
        /// </summary>
        private string InsertTicketDetBase(int idticket, int idsucursal, int idterminal, int idtemp, int idarticulo, int idescalaprecio, string cantidad, string um, string codigo, string codigoalterno, string descripcion, string costom1, string margen, string descuentoporciento, int m2, decimal tipocambio, string precioplano, string importeplano, string costo, string precio, string preciounitario, string importe, string importeunitario, string descuento, string descuentounitario, string descuentoimporte, string descuentoimporteunitario, string ivas, string ieps, string retisr, string retiva, string retieps, string precioplanom1, string importeplanom1, string preciom1, string preciounitariom1, string importem1, string importeunitariom1, string descuentom1, string descuentounitariom1, string descuentoimportem1, string descuentoimporteunitariom1, string ivasm1, string iepsm1, string retisrm1, string retivam1, string retiepsm1, string precioplanom2, string importeplanom2, string costom2, string preciom2, string preciounitariom2, string importem2, string importeunitariom2, string descuentom2, string descuentounitariom2, string descuentoimportem2, string descuentoimporteunitariom2, string ivasm2, string iepsm2, string retisrm2, string retivam2, string retiepsm2)
        {
            // Emits one INSERT for a detail line. Each value sits at the same position as its
            // column in the list above. The parameters retieps, retiepsm1 and retiepsm2 fill
            // det_retiep, det_retiepm1 and det_retiepm2.
            StringBuilder SQL = new StringBuilder();

            SQL.Append("INSERT ta1ticketsdetalle ");
            SQL.Append("(");
            SQL.Append("det_idticket, ");
            SQL.Append("det_idsucursal, ");
            SQL.Append("det_idterminal, ");
            SQL.Append("det_idtemp, ");
            SQL.Append("det_idarticulo, ");
            SQL.Append("det_idescalaprecio, ");
            SQL.Append("det_cantidad, ");
            SQL.Append("det_unidaddemedida, ");
            SQL.Append("det_codigo, ");
            SQL.Append("det_codigoalterno, ");
            SQL.Append("det_descripcion, ");
            SQL.Append("det_costom1, ");
            SQL.Append("det_margen, ");
            SQL.Append("det_descuentoporciento, ");
            SQL.Append("det_m2, ");
            SQL.Append("det_tipocambio, ");
            SQL.Append("det_precioplano, ");
            SQL.Append("det_importeplano, ");
            SQL.Append("det_costo, ");
            SQL.Append("det_precio, ");
            SQL.Append("det_preciounitario, ");
            SQL.Append("det_importe, ");
            SQL.Append("det_importeunitario, ");
            SQL.Append("det_descuento, ");
            SQL.Append("det_descuentounitario, ");
            SQL.Append("det_descuentoimporte, ");
            SQL.Append("det_descuentoimporteunitario, ");
            SQL.Append("det_ivas, ");
            SQL.Append("det_ieps, ");
            SQL.Append("det_retisr, ");
            SQL.Append("det_retiva, ");
            SQL.Append("det_retiep, ");
            SQL.Append("det_precioplanom1, ");
            SQL.Append("det_importeplanom1, ");
            SQL.Append("det_preciom1, ");
            SQL.Append("det_preciounitariom1, ");
            SQL.Append("det_importem1, ");
            SQL.Append("det_importeunitariom1, ");
            SQL.Append("det_descuentom1, ");
            SQL.Append("det_descuentounitariom1, ");
            SQL.Append("det_descuentoimportem1, ");
            SQL.Append("det_descuentoimporteunitariom1, ");
            SQL.Append("det_ivasm1, ");
            SQL.Append("det_iepsm1, ");
            SQL.Append("det_retisrm1, ");
            SQL.Append("det_retivam1, ");
            SQL.Append("det_retiepm1, ");
            SQL.Append("det_precioplanom2, ");
            SQL.Append("det_importeplanom2, ");
            SQL.Append("det_costom2, ");
            SQL.Append("det_preciom2, ");
            SQL.Append("det_preciounitariom2, ");
            SQL.Append("det_importem2, ");
            SQL.Append("det_importeunitariom2, ");
            SQL.Append("det_descuentom2, ");
            SQL.Append("det_descuentounitariom2, ");
            SQL.Append("det_descuentoimportem2, ");
            SQL.Append("det_descuentoimporteunitariom2, ");
            SQL.Append("det_ivasm2, ");
            SQL.Append("det_iepsm2, ");
            SQL.Append("det_retisrm2, ");
            SQL.Append("det_retivam2, ");
            SQL.Append("det_retiepm2");
            SQL.Append(") VALUES (");
            // The three key values here are the arguments InsertTicketDet received, shared by
            // every line of the ticket.
            SQL.AppendFormat("{0}, ", idticket);                                     //int/int.
            SQL.AppendFormat("{0}, ", idsucursal);                                   //tinyint(4)/int.
            SQL.AppendFormat("{0}, ", idterminal);                                   //tinyint(4)/int.
            SQL.AppendFormat("{0}, ", idtemp);                                       //int/int.
            SQL.AppendFormat("{0}, ", idarticulo);                                   //int/int.
            SQL.AppendFormat("{0}, ", idescalaprecio);                               //int/int.
            // Quantity goes in quoted, already trimmed by the "##0.###" format in InsertTicketDet.
            SQL.AppendFormat("'{0}', ", cantidad);                                        //decimal(18,2)/decimal(12,3).
            // Unit, code, alternate code and description are the text columns, so only these four
            // pass through EscaparTexto.
            SQL.AppendFormat("'{0}', ", EscaparTexto(um));                                              //char(35)/varchar(35).
            SQL.AppendFormat("'{0}', ", EscaparTexto(codigo));                                             //char(10)/varchar(100).
            SQL.AppendFormat("'{0}', ", EscaparTexto(codigoalterno));                                             //char(10)/varchar(100).
            SQL.AppendFormat("'{0}', ", EscaparTexto(descripcion));                                        //varchar(60)/varchar(150).
            SQL.AppendFormat("'{0}', ", costom1);                                            //decimal(10,2)/decimal(10,2).
            SQL.AppendFormat("'{0}', ", margen);                                             //decimal(10,2)/decimal(10,2).
            SQL.AppendFormat("'{0}', ", descuentoporciento);                                 //decimal(10,2)/decimal(10,2).
            // m2 is written bare as an integer.
            SQL.AppendFormat("{0}, ", m2);                                           //tinyint(1)/int.
            // Written without quotes as a numeric literal, using the decimal's current-culture
            // text.
            SQL.AppendFormat("{0}, ", tipocambio);                                        //decimal(18,2)/decimal(18,2).
            SQL.AppendFormat("'{0}', ", precioplano);                                        //decimal(10,2)/decimal(10,2).
            SQL.AppendFormat("'{0}', ", importeplano);                                       //decimal(10,2)/decimal(10,2).
            SQL.AppendFormat("'{0}', ", costo);                                              //decimal(10,2)/decimal(10,2).
            SQL.AppendFormat("'{0}', ", precio);                                             //decimal(10,2)/decimal(10,2).
            SQL.AppendFormat("'{0}', ", preciounitario);                                     //decimal(10,2)/decimal(10,2).
            SQL.AppendFormat("'{0}', ", importe);                                            //decimal(10,2)/decimal(10,2).
            SQL.AppendFormat("'{0}', ", importeunitario);                                    //decimal(10,2)/decimal(10,2).
            SQL.AppendFormat("'{0}', ", descuento);                                          //decimal(10,2)/decimal(10,2).
            SQL.AppendFormat("'{0}', ", descuentounitario);                                  //decimal(10,2)/decimal(10,2).
            SQL.AppendFormat("'{0}', ", descuentoimporte);                                   //decimal(10,2)/decimal(10,2).
            SQL.AppendFormat("'{0}', ", descuentoimporteunitario);                           //decimal(10,2)/decimal(10,2).
            SQL.AppendFormat("'{0}', ", ivas);                                          //decimal(10,2)/decimal(10,2).
            SQL.AppendFormat("'{0}', ", ieps);                                          //decimal(10,2)/decimal(10,2).
            SQL.AppendFormat("'{0}', ", retisr);                                          //decimal(10,2)/decimal(10,2).
            SQL.AppendFormat("'{0}', ", retiva);                                         //decimal(10,2)/decimal(10,2).
            SQL.AppendFormat("'{0}', ", retieps);                                         //decimal(10,2)/decimal(10,2).
            // The m1 group repeats the price, amount, discount and tax set in a second form, in
            // the same order as the base group above.
            SQL.AppendFormat("'{0}', ", precioplanom1);                                      //decimal(10,2)/decimal(10,2).
            SQL.AppendFormat("'{0}', ", importeplanom1);                                     //decimal(10,2)/decimal(10,2).
            SQL.AppendFormat("'{0}', ", preciom1);                                           //decimal(10,2)/decimal(10,2).
            SQL.AppendFormat("'{0}', ", preciounitariom1);                                   //decimal(10,2)/decimal(10,2).
            SQL.AppendFormat("'{0}', ", importem1);                                          //decimal(10,2)/decimal(10,2).
            SQL.AppendFormat("'{0}', ", importeunitariom1);                                  //decimal(10,2)/decimal(10,2).
            SQL.AppendFormat("'{0}', ", descuentom1);                                        //decimal(10,2)/decimal(10,2).
            SQL.AppendFormat("'{0}', ", descuentounitariom1);                                //decimal(10,2)/decimal(10,2).
            SQL.AppendFormat("'{0}', ", descuentoimportem1);                                 //decimal(10,2)/decimal(10,2).
            SQL.AppendFormat("'{0}', ", descuentoimporteunitariom1);                         //decimal(10,2)/decimal(10,2).
            SQL.AppendFormat("'{0}', ", ivasm1);                                        //decimal(10,2)/decimal(10,2).
            SQL.AppendFormat("'{0}', ", iepsm1);                                        //decimal(10,2)/decimal(10,2).
            SQL.AppendFormat("'{0}', ", retisrm1);                                        //decimal(10,2)/decimal(10,2).
            SQL.AppendFormat("'{0}', ", retivam1);                                       //decimal(10,2)/decimal(10,2).
            SQL.AppendFormat("'{0}', ", retiepsm1);                                       //decimal(10,2)/decimal(10,2).
            // The m2 group repeats that same set once more, with costom2 between the flat amounts
            // and the prices.
            SQL.AppendFormat("'{0}', ", precioplanom2);                                      //decimal(10,2)/decimal(10,2).
            SQL.AppendFormat("'{0}', ", importeplanom2);                                     //decimal(10,2)/decimal(10,2).
            SQL.AppendFormat("'{0}', ", costom2);                                            //decimal(10,2)/decimal(10,2).
            SQL.AppendFormat("'{0}', ", preciom2);                                           //decimal(10,2)/decimal(10,2).
            SQL.AppendFormat("'{0}', ", preciounitariom2);                                   //decimal(10,2)/decimal(10,2).
            SQL.AppendFormat("'{0}', ", importem2);                                          //decimal(10,2)/decimal(10,2).
            SQL.AppendFormat("'{0}', ", importeunitariom2);                                  //decimal(10,2)/decimal(10,2).
            SQL.AppendFormat("'{0}', ", descuentom2);                                        //decimal(10,2)/decimal(10,2).
            SQL.AppendFormat("'{0}', ", descuentounitariom2);                                //decimal(10,2)/decimal(10,2).
            SQL.AppendFormat("'{0}', ", descuentoimportem2);                                 //decimal(10,2)/decimal(10,2).
            SQL.AppendFormat("'{0}', ", descuentoimporteunitariom2);                         //decimal(10,2)/decimal(10,2).
            SQL.AppendFormat("'{0}', ", ivasm2);                                        //decimal(10,2)/decimal(10,2).
            SQL.AppendFormat("'{0}', ", iepsm2);                                        //decimal(10,2)/decimal(10,2).
            SQL.AppendFormat("'{0}', ", retisrm2);                                        //decimal(10,2)/decimal(10,2).
            SQL.AppendFormat("'{0}', ", retivam2);                                       //decimal(10,2)/decimal(10,2).
            // The last value carries no comma; AppendLine on the next line closes the statement
            // and ends the line.
            SQL.AppendFormat("'{0}' ", retiepsm2);                                       //decimal(10,2)/decimal(10,2).
            SQL.AppendLine(");");

            return SQL.ToString();
        }


        /// <summary>
        /// Genera sintaxis SQL para borrar detalle de Ticket. Este tipo de sintaxis se usaria al actualizar un documento.
        /// </summary>
        public String BorrarTicketDet(int idsucursal, int idterminal, int idticket)
        {
            // Removes every detail line that matches all three of ticket, branch and terminal;
            // like the other Borrar* methods it takes branch, terminal, ticket in that order.
            StringBuilder SQL = new StringBuilder();

            SQL.Append("DELETE FROM ta1ticketsdetalle ");
            SQL.Append("WHERE ");
            SQL.AppendFormat("det_idticket = {0} ", idticket);
            SQL.AppendFormat("AND det_idsucursal = {0} ", idsucursal);
            SQL.AppendFormat("AND det_idterminal = {0};", idterminal);
            SQL.AppendLine();

            return SQL.ToString();
        }



        /// <summary>
        /// Regresa DataTable consulta.
        /// </summary>
        public DataTable LeerTicketDet(int idticket)
        {
            // Filters on det_idticket only and returns every column, so lines of equal ticket
            // numbers from different branches or terminals would all come back.
            StringBuilder SQL = new StringBuilder();

            SQL.Append("SELECT * ");
            SQL.Append("FROM ta1ticketsdetalle ");
            SQL.Append("WHERE ");
            SQL.AppendFormat("det_idticket = {0};", idticket);

            return ClassC.LeerTablaLocal(SQL.ToString());
        }


        /// <summary>
        /// Inserta en la tabla ta1ticketsdetivasimpuestos.
        /// </summary>
        public string InsertTicketDetImpuestos(DataTable dtTDimp)
        {
            // Unlike the other child inserts, ticket, branch and terminal come from each row's own
            // ticdai_ columns, so every row must carry them. All five values are integers parsed
            // with the es-MX culture.
            StringBuilder SQL = new StringBuilder();

            foreach (DataRow dr in dtTDimp.Rows)
            {
                int ticdai_idticket = Convert.ToInt32(dr["ticdai_idticket"], mexico);
                int ticdai_idsucursal = Convert.ToInt32(dr["ticdai_idsucursal"], mexico);
                int ticdai_idterminal = Convert.ToInt32(dr["ticdai_idterminal"], mexico);
                int ticdai_idtemp = Convert.ToInt32(dr["ticdai_idtemp"], mexico);
                int ticdai_idimpuesto = Convert.ToInt32(dr["ticdai_idimpuesto"], mexico);

                // Ticket and terminal are converted back to strings only to fit
                // InsertTicketDetImpuestosBase's signature.
                string Query = InsertTicketDetImpuestosBase(ticdai_idticket.ToString(), ticdai_idsucursal, ticdai_idterminal.ToString(), ticdai_idtemp, ticdai_idimpuesto);
                SQL.Append(Query);
            }

            return SQL.ToString();
        }


        /// <summary>
        /// Regresa sintaxis de insert de ta1ticketsdetivasimpuestos.
        /// </summary>
        public string InsertTicketDetImpuestosBase(string idticket, int idsucursal, string idterminal, int idtemp, int idimpuesto)
        {
            // Every value here is a bare integer, so nothing is quoted or escaped.
            StringBuilder SQL = new StringBuilder();

            SQL.Append("INSERT ta1ticketsdetivasimpuestos ");
            SQL.Append("(");
            SQL.Append("ticdai_idticket, ");
            SQL.Append("ticdai_idsucursal, ");
            SQL.Append("ticdai_idterminal, ");
            SQL.Append("ticdai_idtemp, ");
            SQL.Append("ticdai_idimpuesto");
            SQL.Append(") VALUES (");
            SQL.AppendFormat("{0}, ", idticket);                                      //int/int.
            SQL.AppendFormat("{0}, ", idsucursal);                                    //tinyint(4)/int.
            SQL.AppendFormat("{0}, ", idterminal);                                    //tinyint(4)/int.
            SQL.AppendFormat("{0}, ", idtemp);                                        //int/int.
            // The last value has no trailing comma; AppendLine adds the closing parenthesis and
            // the newline.
            SQL.AppendFormat("{0}", idimpuesto);                                        //int/int.
            SQL.AppendLine(");");

            return SQL.ToString();
        }


        /// <summary>
        /// Genera sintaxis SQL para borrar ivas imp de un Ticket. Este tipo de sintaxis se usaria al actualizar un documento.
        /// </summary>
        public String BorrarTicketDetImpuestos(int idsucursal, int idterminal, int idticket)
        {
            // Removes the line-tax rows matching all three of ticket, branch and terminal.
            StringBuilder SQL = new StringBuilder();

            SQL.Append("DELETE FROM ta1ticketsdetivasimpuestos ");
            SQL.Append("WHERE ");
            SQL.AppendFormat("ticdai_idticket = {0} ", idticket);
            SQL.AppendFormat("AND ticdai_idsucursal = {0} ", idsucursal);
            SQL.AppendFormat("AND ticdai_idterminal = {0};", idterminal);
            SQL.AppendLine();

            return SQL.ToString();
        }


        /// <summary>
        /// Regresa DataTable consulta.
        /// </summary>
        public DataTable LeerTicketDetImpuestos(int idticket)
        {
            // Filters on ticket id only and returns all columns.
            StringBuilder SQL = new StringBuilder();

            SQL.Append("SELECT * ");
            SQL.Append("FROM ta1ticketsdetivasimpuestos ");
            SQL.Append("WHERE ");
            SQL.AppendFormat("ticdai_idticket = {0};", idticket);

            return ClassC.LeerTablaLocal(SQL.ToString());
        }


        /// <summary>
        /// Inserta en tabla ta1ticketsivasimpuestos.
        /// </summary>
        public string InsertTicketIvasImp(int idticket, int idsucursal, int idterminal, DataTable dtTraslados)
        {
            // Keys come from the arguments; each row's tra_ columns map one to one onto the tici_
            // columns of the insert.
            StringBuilder SQL = new StringBuilder();

            foreach (DataRow dr in dtTraslados.Rows)
            {
                int idarticulo = Convert.ToInt32(dr["tra_idarticulo"]);
                int idimpuesto = Convert.ToInt32(dr["tra_idimpuesto"]);
                // The tax name is the one text value and is escaped in the Base method; the
                // amounts stay as text.
                string impuesto = dr["tra_impuesto"].ToString();
                int m2 = Convert.ToInt32(dr["tra_m2"]);
                // Only the exchange rate is converted to decimal here; the other amounts are
                // passed through as their ToString text.
                decimal tipocambio = Convert.ToDecimal(dr["tra_tipocambio"]);
                string basee = dr["tra_base"].ToString();
                string traslado = dr["tra_traslado"].ToString();
                string total = dr["tra_total"].ToString();
                string basem1 = dr["tra_basem1"].ToString();
                string trasladom1 = dr["tra_trasladom1"].ToString();
                string totalm1 = dr["tra_totalm1"].ToString();
                string basem2 = dr["tra_basem2"].ToString();
                string trasladom2 = dr["tra_trasladom2"].ToString();
                string totalm2 = dr["tra_totalm2"].ToString();

                string Query = InsertTicketIvasImpBase(idticket.ToString(), idsucursal, idterminal.ToString(), idarticulo, idimpuesto, impuesto, m2, tipocambio, basee, traslado, total, basem1, trasladom1, totalm1, basem2, trasladom2, totalm2);
                SQL.Append(Query);
            }

            return SQL.ToString();
        }

        /// <summary>
        /// Regresa sintaxis de insert de ivasimpuestos.
        /// </summary>
        public string InsertTicketIvasImpBase(string idticket, int idsucursal, string idterminal, int idarticulo, int idimpuesto, string impuesto, int m2, decimal tipocambio, string basee, string traslado, string total, string basem1, string trasladom1, string totalm1, string basem2, string trasladom2, string totalm2)
        {
            // Unlike the header and detail inserts, the numeric strings here are placed without
            // quotes, so each must already be a numeric literal the server accepts.
            StringBuilder SQL = new StringBuilder();

            SQL.Append("INSERT ta1ticketsivasimpuestos ");
            SQL.Append("(");
            SQL.Append("tici_idticket, ");
            SQL.Append("tici_idsucursal, ");
            SQL.Append("tici_idterminal, ");
            SQL.Append("tici_idarticulo, ");
            SQL.Append("tici_idimpuesto, ");
            SQL.Append("tici_impuesto, ");
            SQL.Append("tici_m2, ");
            SQL.Append("tici_tipocambio, ");
            SQL.Append("tici_base, ");
            SQL.Append("tici_traslado, ");
            SQL.Append("tici_total, ");
            SQL.Append("tici_basem1, ");
            SQL.Append("tici_trasladom1, ");
            SQL.Append("tici_totalm1, ");
            SQL.Append("tici_basem2, ");
            SQL.Append("tici_trasladom2, ");
            SQL.Append("tici_totalm2");
            SQL.Append(") VALUES (");
            SQL.AppendFormat("{0}, ", idticket);  //int.
            SQL.AppendFormat("{0}, ", idsucursal);  //int.
            SQL.AppendFormat("{0}, ", idterminal);  //int.
            SQL.AppendFormat("{0}, ", idarticulo);
            SQL.AppendFormat("{0}, ", idimpuesto);
            // The tax name is the only quoted and escaped value in this statement.
            SQL.AppendFormat("'{0}', ", EscaparTexto(impuesto)); //text(104).
            SQL.AppendFormat("{0}, ", m2);  //int.
            // Exchange rate is a decimal formatted by AppendFormat with the current culture and
            // placed unquoted.
            SQL.AppendFormat("{0}, ", tipocambio);  // numeric.
            SQL.AppendFormat("{0}, ", basee);  // numeric.
            SQL.AppendFormat("{0}, ", traslado);  // numeric.
            SQL.AppendFormat("{0}, ", total);  // numeric.
            SQL.AppendFormat("{0}, ", basem1);  // numeric.
            SQL.AppendFormat("{0}, ", trasladom1);  // numeric.
            SQL.AppendFormat("{0}, ", totalm1);  // numeric.
            SQL.AppendFormat("{0}, ", basem2);  // numeric.
            SQL.AppendFormat("{0}, ", trasladom2);  // numeric.
            // totalm2 is last, followed by the closing parenthesis and newline.
            SQL.AppendFormat("{0} ", totalm2);  // numeric.
            SQL.AppendLine(");");

            return SQL.ToString();
        }


        /// <summary>
        /// Genera sintaxis SQL para borrar ivasimpuestos de Ticket. Este tipo de sintaxis se usaria al actualizar un documento.
        /// </summary>
        public String BorrarTicketIvasImp(int idsucursal, int idterminal, int idticket)
        {
            // Removes the transferred-tax rows matching all three of ticket, branch and terminal.
            StringBuilder SQL = new StringBuilder();

            SQL.Append("DELETE FROM ta1ticketsivasimpuestos ");
            SQL.Append("WHERE ");
            SQL.AppendFormat("tici_idticket = {0} ", idticket);
            SQL.AppendFormat("AND tici_idsucursal = {0} ", idsucursal);
            SQL.AppendFormat("AND tici_idterminal = {0};", idterminal);
            SQL.AppendLine();

            return SQL.ToString();
        }


        /// <summary>
        /// Regresa DataTable consulta.
        /// </summary>
        public DataTable LeerTicketIvasImpTable(int idticket)
        {
            // Filters on ticket id only and returns all columns.
            StringBuilder SQL = new StringBuilder();

            SQL.Append("SELECT * ");
            SQL.Append("FROM ta1ticketsivasimpuestos ");
            SQL.Append("WHERE ");
            SQL.AppendFormat("tici_idticket = {0};", idticket);

            return ClassC.LeerTablaLocal(SQL.ToString());
        }


        /// <summary>
        /// Inserta en tabla ta1ticketsretenciones.
        /// </summary>
        public string InsertTicketRetenciones(int idticket, int idsucursal, int idterminal, DataTable dtRetenciones)
        {
            // Same shape as InsertTicketIvasImp, reading ret_ columns and writing ticr_ columns;
            // keys come from the arguments.
            StringBuilder SQL = new StringBuilder();

            foreach (DataRow dr in dtRetenciones.Rows)
            {
                int idarticulo = Convert.ToInt32(dr["ret_idarticulo"]);
                int idimpuesto = Convert.ToInt32(dr["ret_idimpuesto"]);
                string impuesto = dr["ret_impuesto"].ToString();
                int m2 = Convert.ToInt32(dr["ret_m2"]);
                // The exchange rate is again the only amount converted to decimal; the rest stay
                // text.
                decimal tipocambio = Convert.ToDecimal(dr["ret_tipocambio"]);
                string basee = dr["ret_base"].ToString();
                string retencion = dr["ret_retencion"].ToString();
                string total = dr["ret_total"].ToString();
                string basem1 = dr["ret_basem1"].ToString();
                string retencionm1 = dr["ret_retencionm1"].ToString();
                string totalm1 = dr["ret_totalm1"].ToString();
                string basem2 = dr["ret_basem2"].ToString();
                string retencionm2 = dr["ret_retencionm2"].ToString();
                string totalm2 = dr["ret_totalm2"].ToString();

                string Query = InsertTicketRetencionesBase(idticket.ToString(), idsucursal, idterminal.ToString(), idarticulo, idimpuesto, impuesto, m2, tipocambio, basee, retencion, total, basem1, retencionm1, totalm1, basem2, retencionm2, totalm2);
                SQL.Append(Query);
            }

            return SQL.ToString();
        }

        /// <summary>
        /// Regresa sintaxis de insert de ta1ticketsretenciones.
        /// </summary>
        public string InsertTicketRetencionesBase(string idticket, int idsucursal, string idterminal, int idarticulo, int idimpuesto, string impuesto, int m2, decimal tipocambio, string basee, string retencion, string total, string basem1, string retencionm1, string totalm1, string basem2, string retencionm2, string totalm2)
        {
            // The ticr_ prefix is also used by ta1ticketsformasdepagorecibida; the two tables are
            // distinct, so a column name alone does not tell which table it belongs to.
            StringBuilder SQL = new StringBuilder();

            SQL.Append("INSERT ta1ticketsretenciones ");
            SQL.Append("(");
            SQL.Append("ticr_idticket, ");
            SQL.Append("ticr_idsucursal, ");
            SQL.Append("ticr_idterminal, ");
            SQL.Append("ticr_idarticulo, ");
            SQL.Append("ticr_idimpuesto, ");
            SQL.Append("ticr_impuesto, ");
            SQL.Append("ticr_m2, ");
            SQL.Append("ticr_tipocambio, ");
            SQL.Append("ticr_base, ");
            SQL.Append("ticr_retencion, ");
            SQL.Append("ticr_total, ");
            SQL.Append("ticr_basem1, ");
            SQL.Append("ticr_retencionm1, ");
            SQL.Append("ticr_totalm1, ");
            SQL.Append("ticr_basem2, ");
            SQL.Append("ticr_retencionm2, ");
            SQL.Append("ticr_totalm2");
            SQL.Append(") VALUES (");
            SQL.AppendFormat("{0}, ", idticket);  //int.
            SQL.AppendFormat("{0}, ", idsucursal);  //int.
            SQL.AppendFormat("{0}, ", idterminal);  //int.
            SQL.AppendFormat("{0}, ", idarticulo);
            SQL.AppendFormat("{0}, ", idimpuesto);
            // The tax name is escaped and quoted; all numeric strings that follow are unquoted, as
            // in the transferred-tax insert.
            SQL.AppendFormat("'{0}', ", EscaparTexto(impuesto)); //text(104).
            SQL.AppendFormat("{0}, ", m2);  //int.
            SQL.AppendFormat("{0}, ", tipocambio);  // numeric.
            SQL.AppendFormat("{0}, ", basee);  // numeric.
            SQL.AppendFormat("{0}, ", retencion);  // numeric.
            SQL.AppendFormat("{0}, ", total);  // numeric.
            SQL.AppendFormat("{0}, ", basem1);  // numeric.
            SQL.AppendFormat("{0}, ", retencionm1);  // numeric.
            SQL.AppendFormat("{0}, ", totalm1);  // numeric.
            SQL.AppendFormat("{0}, ", basem2);  // numeric.
            SQL.AppendFormat("{0}, ", retencionm2);  // numeric.
            // The last value has no trailing space or comma before the closing parenthesis and
            // newline.
            SQL.AppendFormat("{0}", totalm2);  // numeric.
            SQL.AppendLine(");");

            return SQL.ToString();
        }


        /// <summary>
        /// Genera sintaxis SQL para borrar retenciones de Ticket. Este tipo de sintaxis se usaria al actualizar un documento.
        /// </summary>
        public String BorrarTicketRetenciones(int idsucursal, int idterminal, int idticket)
        {
            // Removes the retention rows matching all three of ticket, branch and terminal.
            StringBuilder SQL = new StringBuilder();

            SQL.Append("DELETE FROM ta1ticketsretenciones ");
            SQL.Append("WHERE ");
            SQL.AppendFormat("ticr_idticket = {0} ", idticket);
            SQL.AppendFormat("AND ticr_idsucursal = {0} ", idsucursal);
            SQL.AppendFormat("AND ticr_idterminal = {0};", idterminal);
            SQL.AppendLine();

            return SQL.ToString();
        }


        /// <summary>
        /// Regresa DataTable consulta.
        /// </summary>
        public DataTable LeerTicketRetenciones(int idticket)
        {
            // Filters on ticket id only; the ticr_ columns here are those of
            // ta1ticketsretenciones.
            StringBuilder SQL = new StringBuilder();

            SQL.Append("SELECT * ");
            SQL.Append("FROM ta1ticketsretenciones ");
            SQL.Append("WHERE ");
            SQL.AppendFormat("ticr_idticket = {0};", idticket);

            return ClassC.LeerTablaLocal(SQL.ToString());
        }


        /// <summary>
        /// Inserta en la tabla ta1ticketsformasdepago.
        /// </summary>
        public string InsertTicketFormas(int idticket, int idsucursal, int idterminal, DataTable dtFormas)
        {
            // Amounts and exchange rate are parsed as decimals with the es-MX culture; the two ids
            // use the current culture.
            StringBuilder SQL = new StringBuilder();

            foreach (DataRow dr in dtFormas.Rows)
            {
                int idformapago = Convert.ToInt32(dr["ticf_idformapago"]);
                // cantidad and cantidadm1 are two separate amounts for the same payment form and
                // both are written unquoted.
                decimal cantidad = Convert.ToDecimal(dr["ticf_cantidad"], mexico);
                decimal cantidadm1 = Convert.ToDecimal(dr["ticf_cantidadm1"], mexico);
                int idmoneda = Convert.ToInt32(dr["ticf_idmoneda"]);
                decimal tipocambio = Convert.ToDecimal(dr["ticf_tipocambio"], mexico);

                string Query = InsertTicketFormasBase(idticket.ToString(), idsucursal, idterminal.ToString(), idformapago, cantidad, cantidadm1, idmoneda, tipocambio);
                SQL.Append(Query);
            }

            return SQL.ToString();
        }


        /// <summary>
        /// Regresa sintaxis de insert de ta1ticketsformasdepago.
        /// </summary>
        public string InsertTicketFormasBase(string idticket, int idsucursal, string idterminal, int idformapago, decimal cantidad, decimal cantidadm1, int idmoneda, decimal tipocambio)
        {
            // Unlike the other Base methods, this one ends with a plain semicolon and no newline.
            StringBuilder SQL = new StringBuilder();

            SQL.Append("INSERT ta1ticketsformasdepago ");
            SQL.Append("(");
            SQL.Append("ticf_idticket, ");
            SQL.Append("ticf_idsucursal, ");
            SQL.Append("ticf_idterminal, ");
            SQL.Append("ticf_idformapago, ");
            SQL.Append("ticf_cantidad, ");
            SQL.Append("ticf_cantidadm1, ");
            SQL.Append("ticf_idmoneda, ");
            SQL.Append("ticf_tipocambio ");

            SQL.Append(") VALUES (");
            SQL.AppendFormat("{0},", idticket);              //int/int.
            SQL.AppendFormat("{0},", idsucursal);            //tinyint(4)/int.
            SQL.AppendFormat("{0},", idterminal);            //tinyint(4)/int.
            SQL.AppendFormat("{0},", idformapago);           //int/int.
            // Decimal amounts are formatted with the current culture and placed unquoted.
            SQL.AppendFormat("{0},", cantidad);
            SQL.AppendFormat("{0},", cantidadm1);
            SQL.AppendFormat("{0},", idmoneda);              //int/int.
            SQL.AppendFormat("{0}", tipocambio);             //decimal(18,2)/decimal(18,2).
            // No line break follows, so several statements from InsertTicketFormas end up on one
            // line, separated only by their semicolons.
            SQL.AppendFormat(");");
            return SQL.ToString();
        }


        /// <summary>
        /// Genera sintaxis SQL para borrar Formas de pago. Este tipo de sintaxis se usaria al actualizar un documento.
        /// </summary>
        public String BorrarTicketFormas(int idsucursal, int idterminal, int idticket)
        {
            // Removes the payment-form rows matching all three of ticket, branch and terminal.
            StringBuilder SQL = new StringBuilder();

            SQL.Append("DELETE FROM ta1ticketsformasdepago ");
            SQL.Append("WHERE ");
            SQL.AppendFormat("ticf_idticket = {0} ", idticket);
            SQL.AppendFormat("AND ticf_idsucursal = {0} ", idsucursal);
            SQL.AppendFormat("AND ticf_idterminal = {0};", idterminal);
            SQL.AppendLine();

            return SQL.ToString();
        }


        /// <summary>
        /// Regresa DataTable consulta.
        /// </summary>
        public DataTable LeerTicketFormas(int idticket)
        {
            // Filters on ticket id only and returns all columns.
            StringBuilder SQL = new StringBuilder();

            SQL.Append("SELECT * ");
            SQL.Append("FROM ta1ticketsformasdepago ");
            SQL.Append("WHERE ");
            SQL.AppendFormat("ticf_idticket = {0};", idticket);

            return ClassC.LeerTablaLocal(SQL.ToString());
        }


        /// <summary>
        /// Inserta en ta1ticketsformasdepagorecibida.
        /// </summary>
        public string InsertTicketFormasCantRecibida(int idticket, int idsucursal, int idterminal, DataTable dtRecibida)
        {
            // Same as InsertTicketFormas plus a reference text per row; amounts parsed with the
            // es-MX culture, keys from the arguments.
            StringBuilder SQL = new StringBuilder();

            foreach (DataRow dr in dtRecibida.Rows)
            {
                int idformapago = Convert.ToInt32(dr["ticr_idformapago"]);
                decimal cantidad = Convert.ToDecimal(dr["ticr_cantidad"], mexico);
                decimal cantidadm1 = Convert.ToDecimal(dr["ticr_cantidadm1"], mexico);
                int idmoneda = Convert.ToInt32(dr["ticr_idmoneda"]);
                decimal tipocambio = Convert.ToDecimal(dr["ticr_tipocambio"], mexico);
                // The reference is the only text value and is escaped in the Base method.
                string referencia = dr["ticr_referencia"].ToString();

                string Query = InsertTicketFormasCantRecibidaBase(idticket.ToString(), idsucursal, idterminal.ToString(), idformapago, cantidad, cantidadm1, idmoneda, tipocambio, referencia);
                SQL.Append(Query);
            }

            return SQL.ToString();
        }


        /// <summary>
        /// Regresa sintaxis de insert de ta1ticketsformasdepagorecibida.
        /// </summary>
        public string InsertTicketFormasCantRecibidaBase(string idticket, int idsucursal, string idterminal, int idformapago, decimal cantidad, decimal cantidadm1, int idmoneda, decimal tipocambio, string referencia)
        {
            // Each value follows the column order above; the decimals are written unquoted and the
            // reference is written last, quoted.
            StringBuilder SQL = new StringBuilder();

            SQL.Append("INSERT ta1ticketsformasdepagorecibida ");
            SQL.Append("(");
            SQL.Append("ticr_idticket, ");
            SQL.Append("ticr_idsucursal, ");
            SQL.Append("ticr_idterminal, ");
            SQL.Append("ticr_idformapago, ");
            SQL.Append("ticr_cantidad, ");
            SQL.Append("ticr_cantidadm1, ");
            SQL.Append("ticr_idmoneda, ");
            SQL.Append("ticr_tipocambio, ");
            SQL.Append("ticr_referencia");
            SQL.Append(") VALUES (");
            SQL.AppendFormat("{0},", idticket);              //int/int.
            SQL.AppendFormat("{0},", idsucursal);            //tinyint(4)/int.
            SQL.AppendFormat("{0},", idterminal);            //tinyint(4)/int.
            SQL.AppendFormat("{0},", idformapago);           //int/int.
            SQL.AppendFormat("{0},", cantidad);              //numeric / double.
            SQL.AppendFormat("{0},", cantidadm1);            //numeric / double.
            SQL.AppendFormat("{0},", idmoneda);              //int/int.
            SQL.AppendFormat("{0},", tipocambio);             //double.
            // Escaped and quoted; a DBNull reference reaches here as an empty string through
            // ToString and is stored as ''.
            SQL.AppendFormat("'{0}'", EscaparTexto(referencia));           //varchar(30)/varchar(30).
            SQL.AppendLine(");");

            return SQL.ToString();
        }


        /// <summary>
        /// Genera sintaxis SQL para borrar Formas Recibidas. Este tipo de sintaxis se usaria al actualizar un documento.
        /// </summary>
        public String BorrarTicketFormasCantRecibida(int idsucursal, int idterminal, int idticket)
        {
            // Removes the received-amount rows matching all three of ticket, branch and terminal.
            StringBuilder SQL = new StringBuilder();

            SQL.Append("DELETE FROM ta1ticketsformasdepagorecibida ");
            SQL.Append("WHERE ");
            SQL.AppendFormat("ticr_idticket = {0} ", idticket);
            SQL.AppendFormat("AND ticr_idsucursal = {0} ", idsucursal);
            SQL.AppendFormat("AND ticr_idterminal = {0};", idterminal);
            SQL.AppendLine();

            return SQL.ToString();
        }


        /// <summary>
        /// Regresa DataTable consulta.
        /// </summary>
        public DataTable LeerTicketFormasCantRecibida(int idticket)
        {
            // Filters on ticket id only and returns all columns of the received-amount table.
            StringBuilder SQL = new StringBuilder();

            SQL.Append("SELECT * ");
            SQL.Append("FROM ta1ticketsformasdepagorecibida ");
            SQL.Append("WHERE ");
            SQL.AppendFormat("ticr_idticket = {0};", idticket);

            return ClassC.LeerTablaLocal(SQL.ToString());
        }
    }
}
