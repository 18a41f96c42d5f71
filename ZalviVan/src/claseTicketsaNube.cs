/*
 * Builds T-SQL for sales tickets, their ticketscp counterparts, cancelled tickets and the
 * printable formato tables, and hands each query or command to one shared claseConexion, returning
 * whatever its ...Nube method gives back. Most reads start from SelectBase or SelectBasecp. They
 * add a WHERE that filters by idsucursal and, when idterminal is above zero, by terminal, then an
 * ORDER BY and, when limite is true, OFFSET/FETCH paging. Reads splice values into the text:
 * integers via ToString, dates as yyyy-MM-dd, free text through TextoSql, and id lists or whole
 * conditions as given. Most writes are parameterized SqlCommand objects keyed on ticket id,
 * sucursal and terminal together. No state besides the connection object is kept, so the methods
 * can be called in any order.
 */
using System.Data;
using System;

using System.Data.SqlClient;
using System.Text;

namespace ZalviVan
{
    /// <summary>
    /// Groups the cloud data calls in a fixed sequence of blocks. The first block works on tickets
    /// and its child tables, and the RENTAS-SERVICIOS block repeats the same pattern for ticketscp
    /// and its cp child tables. After those come ticketscancelados and the four formato tables.
    /// Methods sharing a name apart from a cp suffix differ only in table names and selected
    /// columns, so a change to one may need the same change in its twin.
    /// </summary>
    public class claseTicketsaNube
    {
        /// <summary>
        /// Single connection helper created with each claseTicketsaNube instance; every method
        /// below sends its SQL through it and keeps no other state, so one instance can serve many
        /// unrelated calls.
        /// </summary>
        claseConexion ClassC = new claseConexion();

        /// <summary>
        /// Nothing to initialize; the field initializer above has already created the claseConexion
        /// before this body runs.
        /// </summary>
        public claseTicketsaNube()
        {
        }

        //Duplica las comillas simples para usar el valor dentro de un texto SQL
        private static string TextoSql(string valor)
        {
            // Doubles each single quote, so abc'd becomes abc''d and the quote no longer ends a
            // quoted SQL literal. A null argument comes back as null, which the string
            // concatenation in callers then turns into an empty piece, for example LIKE '%%'.
            return valor == null ? null : valor.Replace("'", "''");
        }

        //Actualiza Datos al cliente seleccionado
        public bool UpdateTicketCliente(int idticket,int idsucursal, int idterminal, int idcliente, int iddireccion)
        {
            // Reassigns a ticket to another client and address in one UPDATE; the row is located
            // by tic_id, tic_idsucursal and tic_idterminal together, so all three arguments must
            // describe the same ticket.
            SqlCommand SQL = new SqlCommand("UPDATE tickets SET " +
                                                    "tic_idcliente = @tic_idcliente, " +
                                                    "tic_clientenumero = @tic_clientenumero, " +
                                                    "tic_iddireccion = @tic_iddireccion, " +
                                                    "tic_enviado = @tic_enviado " +
                                                    "WHERE tic_id = @tic_id " +
                                                    " AND tic_idsucursal = @tic_idsucursal " +
                                                    " AND tic_idterminal = @tic_idterminal; ");



            // The three key parameters come first; AddWithValue infers an Int parameter type from
            // each int argument, so the WHERE compares integers.
            SQL.Parameters.AddWithValue("@tic_id", idticket);
            SQL.Parameters.AddWithValue("@tic_idsucursal", idsucursal);
            SQL.Parameters.AddWithValue("@tic_idterminal", idterminal);

            SQL.Parameters.AddWithValue("@tic_idcliente", idcliente);
            // tic_clientenumero receives the same idcliente as tic_idcliente, so after this call
            // both columns hold one value.
            SQL.Parameters.AddWithValue("@tic_clientenumero", idcliente);
            SQL.Parameters.AddWithValue("@tic_iddireccion", iddireccion);
            // Each ticket update in this class (client, address, vendedor and their cp twins) also
            // writes tic_enviado = 0 alongside its change.
            SQL.Parameters.AddWithValue("@tic_enviado", 0);

            // The command is built with no connection attached; EjecutarComandoNube receives it as
            // is and its bool becomes the result of this method.
            return ClassC.EjecutarComandoNube(SQL);
        }

        
        public bool UpdateTicketDireccion(int idticket, int idsucursal, int idterminal, int iddireccionnueva)
        {
            // Changes only the address id of one ticket, keyed the same way as
            // UpdateTicketCliente; client and vendedor columns stay untouched.
            SqlCommand SQL = new SqlCommand("UPDATE tickets SET " +
                                                    "tic_iddireccion = @tic_iddireccion, " +
                                                    "tic_enviado = @tic_enviado " +
                                                    "WHERE tic_id = @tic_id " +
                                                    " AND tic_idsucursal = @tic_idsucursal " +
                                                    " AND tic_idterminal = @tic_idterminal; ");

            SQL.Parameters.AddWithValue("@tic_id", idticket);
            SQL.Parameters.AddWithValue("@tic_idsucursal", idsucursal);
            SQL.Parameters.AddWithValue("@tic_idterminal", idterminal);
            
            SQL.Parameters.AddWithValue("@tic_iddireccion", iddireccionnueva);
            SQL.Parameters.AddWithValue("@tic_enviado", 0);

            return ClassC.EjecutarComandoNube(SQL);
        }

        
        public bool UpdateTicketVendedor(int idticket, int idsucursal, int idterminal, int idvendedor)
        {
            // Changes only tic_idvendedor. The vendedor name that SelectBase reads through its
            // subquery follows on the next read, while tic_idusuario, which drives the empl_nombre
            // join, is not touched.
            SqlCommand SQL = new SqlCommand("UPDATE tickets SET " +
                                                    "tic_idvendedor = @tic_idvendedor, " +
                                                    "tic_enviado = @tic_enviado " +
                                                    "WHERE tic_id = @tic_id " +
                                                    " AND tic_idsucursal = @tic_idsucursal " +
                                                    " AND tic_idterminal = @tic_idterminal; ");

            SQL.Parameters.AddWithValue("@tic_id", idticket);
            SQL.Parameters.AddWithValue("@tic_idsucursal", idsucursal);
            SQL.Parameters.AddWithValue("@tic_idterminal", idterminal);
            
            SQL.Parameters.AddWithValue("@tic_idvendedor", idvendedor);
            SQL.Parameters.AddWithValue("@tic_enviado", 0);

            return ClassC.EjecutarComandoNube(SQL);
        }

        //Leer Ticket
        public DataTable LeerTicketSingle(int idsucursal, int idterminal, int idticket)
        {
            // SelectBase ends in a space and carries no WHERE, so this method starts the filter
            // itself.
            string LeerSQL = SelectBase();
            LeerSQL = LeerSQL + " WHERE tic_id = " + idticket.ToString();
            LeerSQL = LeerSQL + " AND tic_idsucursal = " + idsucursal.ToString();

            // An idterminal of 0 or less drops the terminal filter, so the result may hold several
            // rows with the same tic_id from different terminals of that sucursal.
            if (idterminal > 0)
            {
                LeerSQL = LeerSQL + " AND tic_idterminal = " + idterminal.ToString();
            }
            

            return ClassC.LeerTablaNube(LeerSQL);
        }

        //Tipo Ticket
        public string LeerTipoTicket(int idsucursal, int idterminal, int idticket)
        {
            // Reads one column straight from tickets with no joins, so unlike SelectBase a ticket
            // is found even if its client, employee or route row is missing. idterminal is always
            // applied here, even when it is 0.
            string LeerSQL = "SELECT ";
            LeerSQL = LeerSQL + "tic_tipoticket ";
            LeerSQL = LeerSQL + "FROM tickets ";
            LeerSQL = LeerSQL + "WHERE tic_idsucursal = " + idsucursal.ToString();
            LeerSQL = LeerSQL + " AND tic_idterminal = " + idterminal.ToString();
            LeerSQL = LeerSQL + " AND tic_id = " + idticket.ToString();
            // LeerStringNube turns the one-column result into a string; what it returns when no
            // ticket matches is decided there.
            return ClassC.LeerStringNube(LeerSQL);
        }

        //Lee Todos los Tickets
        public DataTable LeerTickets(int idsucursal, int idterminal, string letra, bool limite, int inicio, int tamanio)
        {
            // Holds the search text as a ticket number when it parses. Otherwise it stays 0, so
            // the tic_id test then matches only a ticket numbered 0.
            int idticket = 0;
            try
            {
                // Convert.ToInt32 returns 0 for null and accepts surrounding spaces such as " 12
                // ". It throws FormatException for text like ab and OverflowException for
                // 99999999999; the empty catch swallows both and leaves idticket at 0.
                idticket = Convert.ToInt32(letra);
            }
            catch (Exception)
            {

            }

            string LeerSQL = SelectBase();
            // The parentheses keep the three alternatives in one group, so the sucursal and
            // terminal filters that follow apply to each of them; without them an OR match from
            // another sucursal would get through.
            LeerSQL = LeerSQL + "WHERE (tic_id = " + idticket.ToString();
            // LIKE compares the text form of tic_total, so letra 12 matches any total whose text
            // contains 12, such as 112.50. A null or empty letra yields LIKE '%%', which matches
            // every non-null total, and the search then returns the whole sucursal. cli_nombre is
            // available because SelectBase joins clientes.
            LeerSQL = LeerSQL + " OR tic_total LIKE '%" + TextoSql(letra) + "%' ";
            LeerSQL = LeerSQL + " OR cli_nombre LIKE '%" + TextoSql(letra) + "%') ";
            LeerSQL = LeerSQL + " AND tic_idsucursal = " + idsucursal.ToString();

            if (idterminal > 0)
            {
                LeerSQL = LeerSQL + " AND tic_idterminal = " + idterminal.ToString();
            }

            // SQL Server accepts OFFSET/FETCH only after an ORDER BY, so this clause must stay
            // ahead of the paging block; the newest tic_fecha comes first.
            LeerSQL = LeerSQL + " ORDER BY tic_fecha DESC ";
       
            if (limite)
            {
                // Paging skips inicio rows and returns the next tamanio. For example, inicio 40
                // and tamanio 20 give rows 41 to 60 of the date-ordered list. With limite false,
                // all matches come back.
                LeerSQL = LeerSQL + " OFFSET " + inicio.ToString() + " ROWS ";
                LeerSQL = LeerSQL + " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }

            return ClassC.LeerTablaNube(LeerSQL);
        }
        //Lee Todos los Tickets
        public DataTable LeerTickets(int idsucursal, int idterminal, string letra, int anio, int mes, bool limite, int inicio, int tamanio)
        {
            // Same search narrowed to a calendar year and optionally a month. Unlike the first
            // overload, the ticket number is not searched; only total and client name are.
            string LeerSQL = SelectBase();

            // YEAR() is evaluated on each row's tic_fecha and compared with anio.
            LeerSQL = LeerSQL + "WHERE YEAR(tic_fecha) = " + anio.ToString();

            // A mes of 0 or less means the whole year anio, while mes 3 adds MONTH(tic_fecha) = 3.
            // A value above 12 simply finds nothing.
            if(mes > 0)
            {
                LeerSQL = LeerSQL + " AND MONTH(tic_fecha) = " + mes.ToString();
            }
            

            LeerSQL = LeerSQL + " AND tic_idsucursal = " + idsucursal.ToString();

            if (idterminal > 0)
            {
                LeerSQL = LeerSQL + " AND tic_idterminal = " + idterminal.ToString();
            }


            // An all-blank letra adds no text filter. letra must not be null here, since Trim on
            // null throws NullReferenceException before any query is sent.
            if(letra.Trim().Length > 0)
            {
                // The open parenthesis closes on the next line, so both LIKE tests form one OR
                // group joined to the rest by AND.
                LeerSQL = LeerSQL + " AND (tic_total LIKE '%" + TextoSql(letra) + "%' ";
                LeerSQL = LeerSQL + " OR cli_nombre LIKE '%" + TextoSql(letra) + "%') ";
            }

            LeerSQL = LeerSQL + " ORDER BY tic_fecha DESC ";

            if (limite)
            {
                LeerSQL = LeerSQL + " OFFSET " + inicio.ToString() + " ROWS ";
                LeerSQL = LeerSQL + " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }

            return ClassC.LeerTablaNube(LeerSQL);
        }
        //Lee Todos los Tickets
        public DataTable LeerTickets(int idsucursal, int idterminal, string letra, DateTime fechainicio, DateTime fechafin, bool limite, int inicio, int tamanio)
        {

            string LeerSQL = SelectBase();

            // The range covers whole days. It starts at midnight of fechainicio and ends at
            // 23:59:59 of fechafin, and BETWEEN includes both ends. Any time of day carried by the
            // DateTime arguments is ignored.
            LeerSQL = LeerSQL + "WHERE tic_fecha BETWEEN '" + fechainicio.ToString("yyyy-MM-dd") + "' ";
            LeerSQL = LeerSQL + " AND '" + fechafin.ToString("yyyy-MM-dd") + " 23:59:59' ";

            // Sucursal and the optional terminal filter follow the date range, as in the other
            // overloads.
            LeerSQL = LeerSQL + " AND tic_idsucursal = " + idsucursal.ToString();

            if (idterminal > 0)
            {
                LeerSQL = LeerSQL + " AND tic_idterminal = " + idterminal.ToString();
            }

            if (letra.Trim().Length > 0)
            {
                LeerSQL = LeerSQL + " AND (tic_total LIKE '%" + TextoSql(letra) + "%' ";
                LeerSQL = LeerSQL + " OR cli_nombre LIKE '%" + TextoSql(letra) + "%') ";
            }

            LeerSQL = LeerSQL + " ORDER BY tic_fecha DESC ";

            if (limite)
            {
                LeerSQL = LeerSQL + " OFFSET " + inicio.ToString() + " ROWS ";
                LeerSQL = LeerSQL + " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }

            return ClassC.LeerTablaNube(LeerSQL);
        }
        
        //ES LEER TICKETS PARA DGI
        public DataTable LeerTicketsRep(int idsucursal, int idterminal, string letra, string tipo, bool cancelados,bool limite, int inicio, int tamanio)
        {
            // Extends the first LeerTickets search with a tipoticket list and a status rule. letra
            // is turned into a ticket number the same way, giving 0 when it does not parse.
            int idticket = 0;
            try
            {
                idticket = Convert.ToInt32(letra);
            }
            catch (Exception)
            {

            }

            string LeerSQL = SelectBase();
            LeerSQL = LeerSQL + "WHERE (tic_id = " + idticket.ToString();
            LeerSQL = LeerSQL + " OR tic_total LIKE '%" + TextoSql(letra) + "%' ";
            LeerSQL = LeerSQL + " OR cli_nombre LIKE '%" + TextoSql(letra) + "%') ";
            LeerSQL = LeerSQL + " AND tic_idsucursal = " + idsucursal.ToString();

            if (idterminal > 0)
            {
                LeerSQL = LeerSQL + " AND tic_idterminal = " + idterminal.ToString();
            }

            // tipo is inserted as the body of IN( ) and must already be a comma-separated list of
            // literals such as 1,2,5; an empty string would leave IN( ) empty and the query would
            // not run.
            LeerSQL = LeerSQL + " AND tic_tipoticket IN( " + tipo + ") ";

            // cancelados true admits tic_status 0 and 1, while false keeps only status 1. Rows
            // with any other status never appear in either case.
            if(cancelados)
            {
                LeerSQL = LeerSQL + " AND tic_status IN(0,1) ";
            }
            else
            {
                LeerSQL = LeerSQL + " AND tic_status = 1 ";
            }
            
            LeerSQL = LeerSQL + " ORDER BY tic_fecha DESC ";

            if (limite)
            {
                LeerSQL = LeerSQL + " OFFSET " + inicio.ToString() + " ROWS ";
                LeerSQL = LeerSQL + " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }

            return ClassC.LeerTablaNube(LeerSQL);
        }
        /// <summary>
        /// Year/month variant of LeerTicketsRep, with the same calendar filter as the matching
        /// LeerTickets overload plus the tipo list and status rule. letra still must not be null
        /// because of Trim.
        /// </summary>
        public DataTable LeerTicketsRep(int idsucursal, int idterminal, string letra, int anio, int mes, string tipo, bool cancelados, bool limite, int inicio, int tamanio)
        {
            string LeerSQL = SelectBase();

            LeerSQL = LeerSQL + "WHERE YEAR(tic_fecha) = " + anio.ToString();

            if (mes > 0)
            {
                LeerSQL = LeerSQL + " AND MONTH(tic_fecha) = " + mes.ToString();
            }


            LeerSQL = LeerSQL + " AND tic_idsucursal = " + idsucursal.ToString();

            if (idterminal > 0)
            {
                LeerSQL = LeerSQL + " AND tic_idterminal = " + idterminal.ToString();
            }


            if (letra.Trim().Length > 0)
            {
                LeerSQL = LeerSQL + " AND (tic_total LIKE '%" + TextoSql(letra) + "%' ";
                LeerSQL = LeerSQL + " OR cli_nombre LIKE '%" + TextoSql(letra) + "%') ";
            }

            // Added after the optional text group, so the IN list joins with AND like the other
            // filters.
            LeerSQL = LeerSQL + " AND tic_tipoticket IN( " + tipo + ") ";

            if (cancelados)
            {
                LeerSQL = LeerSQL + " AND tic_status IN(0,1) ";
            }
            else
            {
                LeerSQL = LeerSQL + " AND tic_status = 1 ";
            }

            LeerSQL = LeerSQL + " ORDER BY tic_fecha DESC ";

            if (limite)
            {
                LeerSQL = LeerSQL + " OFFSET " + inicio.ToString() + " ROWS ";
                LeerSQL = LeerSQL + " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }

            return ClassC.LeerTablaNube(LeerSQL);
        }
        /// <summary>
        /// Date-range variant of LeerTicketsRep. It covers whole days from fechainicio through
        /// fechafin, then applies the same tipo and status filters.
        /// </summary>
        public DataTable LeerTicketsRep(int idsucursal, int idterminal, string letra, DateTime fechainicio, DateTime fechafin, string tipo, bool cancelados, bool limite, int inicio, int tamanio)
        {

            string LeerSQL = SelectBase();

            LeerSQL = LeerSQL + "WHERE tic_fecha BETWEEN '" + fechainicio.ToString("yyyy-MM-dd") + "' ";
            LeerSQL = LeerSQL + " AND '" + fechafin.ToString("yyyy-MM-dd") + " 23:59:59' ";

            LeerSQL = LeerSQL + " AND tic_idsucursal = " + idsucursal.ToString();

            if (idterminal > 0)
            {
                LeerSQL = LeerSQL + " AND tic_idterminal = " + idterminal.ToString();
            }

            if (letra.Trim().Length > 0)
            {
                LeerSQL = LeerSQL + " AND (tic_total LIKE '%" + TextoSql(letra) + "%' ";
                LeerSQL = LeerSQL + " OR cli_nombre LIKE '%" + TextoSql(letra) + "%') ";
            }


            LeerSQL = LeerSQL + " AND tic_tipoticket IN( " + tipo + ") ";

            if (cancelados)
            {
                LeerSQL = LeerSQL + " AND tic_status IN(0,1) ";
            }
            else
            {
                LeerSQL = LeerSQL + " AND tic_status = 1 ";
            }

            LeerSQL = LeerSQL + " ORDER BY tic_fecha DESC ";

            if (limite)
            {
                LeerSQL = LeerSQL + " OFFSET " + inicio.ToString() + " ROWS ";
                LeerSQL = LeerSQL + " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }

            return ClassC.LeerTablaNube(LeerSQL);
        }
        //ES PARA LEER TICKETS PARA DGI
        public DataTable LeerTicketsRep(string recibos, string sucursales, string terminales, string clientes, string usuarios, string vendedores, string tiporecibo, string total, bool cancelados, string mesdiarango, int anio, int mes, DateTime fechadia, DateTime fechainicio, DateTime fechafin, bool limite, int inicio, int tamanio)
        {
            //Realizar Busqueda
            string LeerSQL = SelectBase();
            // This is the most flexible report query: each filter argument is a comma-separated id
            // list spliced into IN( ), a condition string, or a switch, and a blank list means no
            // filter on that column. The line break after each piece only keeps the generated SQL
            // readable.
            LeerSQL = LeerSQL + "WHERE " + System.Environment.NewLine;

            // A non-blank recibos is used as the entire condition, and every other filter below,
            // including status and dates, is skipped. It must therefore be a complete boolean
            // expression over the SelectBase columns, such as tic_id IN(5,8).
            if (recibos.Trim().Length > 0)
            {
                LeerSQL = LeerSQL + recibos;
            }
            else
            {
                if (sucursales.Trim().Length > 0)
                {
                    // sucursales, like the other lists below, is a comma-separated id list such as
                    // 2,4, and its text is placed inside IN( ) unchanged.
                    LeerSQL = LeerSQL + " tic_idsucursal IN(" + sucursales + ") " + System.Environment.NewLine;
                }
                else
                {
                    // 1 = 1 is always true and gives the following clauses, which all start with
                    // AND, something to attach to.
                    LeerSQL = LeerSQL + " 1 = 1 " + System.Environment.NewLine;
                }

                // Each list filter is independent: a blank string skips it, and otherwise the text
                // goes into IN( ). For example, terminales 1,3 restricts the result to terminals 1
                // and 3.
                if (terminales.Trim().Length > 0)
                {
                    LeerSQL = LeerSQL + " AND tic_idterminal IN(" + terminales + ") " + System.Environment.NewLine;
                }

                if (clientes.Trim().Length > 0)
                {
                    LeerSQL = LeerSQL + " AND tic_idcliente IN(" + clientes + ") " + System.Environment.NewLine;
                }

                if (usuarios.Trim().Length > 0)
                {
                    LeerSQL = LeerSQL + " AND tic_idusuario IN(" + usuarios + ") " + System.Environment.NewLine;
                }

                if (vendedores.Trim().Length > 0)
                {
                    LeerSQL = LeerSQL + " AND tic_idvendedor IN(" + vendedores + ") " + System.Environment.NewLine;
                }

                if (tiporecibo.Trim().Length > 0)
                {
                    LeerSQL = LeerSQL + " AND tic_tipoticket IN(" + tiporecibo + ") " + System.Environment.NewLine;
                }

                if (total.Trim().Length > 0)
                {
                    // total is matched as a substring of the total's text and is escaped with
                    // TextoSql like other free text.
                    LeerSQL = LeerSQL + " AND tic_total LIKE '%" + TextoSql(total) + "%' " + System.Environment.NewLine;
                }

                // Same status rule as the other LeerTicketsRep overloads: cancelados true admits
                // status 0 and 1, false only 1.
                if (cancelados)
                {
                    LeerSQL = LeerSQL + " AND tic_status IN(0,1) " + System.Environment.NewLine;
                }
                else
                {
                    LeerSQL = LeerSQL + " AND tic_status = 1 " + System.Environment.NewLine;
                }

                // Only the exact lower-case words mes, dia or rango add a date filter. Any other
                // value, including null, leaves the date unrestricted, and anio, mes, fechadia,
                // fechainicio and fechafin are then ignored.
                if (mesdiarango == "mes" || mesdiarango == "dia" || mesdiarango == "rango")
                {
                    if (mesdiarango == "mes")
                    {
                        // In mes mode the year anio always applies, and the month mes applies only
                        // when it is above 0.
                        LeerSQL = LeerSQL + " AND YEAR(tic_fecha) = " + anio.ToString() + " " + System.Environment.NewLine;

                        if (mes > 0)
                        {
                            LeerSQL = LeerSQL + " AND MONTH(tic_fecha) = " + mes.ToString() + " " + System.Environment.NewLine;
                        }
                    }
                    else if (mesdiarango == "dia")
                    {
                        // CONVERT(DATE, ...) strips the time, so every ticket on fechadia matches
                        // whatever its hour.
                        LeerSQL = LeerSQL + " AND CONVERT(DATE, tic_fecha) = '" + fechadia.ToString("yyyy-MM-dd") + "' " + System.Environment.NewLine;
                    }
                    else
                    {
                        // rango mode wraps BETWEEN in parentheses, and the bounds are whole days
                        // as in the other date-range queries.
                        LeerSQL = LeerSQL + " AND (tic_fecha BETWEEN '" + fechainicio.ToString("yyyy-MM-dd") + "' ";
                        LeerSQL = LeerSQL + " AND '" + fechafin.ToString("yyyy-MM-dd") + " 23:59:59') " + System.Environment.NewLine;
                    }
                }
            }

            // This report lists oldest first, unlike the other ticket lists, which sort by
            // tic_fecha descending; the ORDER BY is also what OFFSET/FETCH below requires.
            LeerSQL = LeerSQL + " ORDER BY tic_fecha ASC " + System.Environment.NewLine;

            //Limitar
            if (limite)
            {
                // Paging here follows the oldest-first order, so inicio 0 with tamanio 50 returns
                // the fifty oldest matches.
                LeerSQL = LeerSQL + " OFFSET " + inicio.ToString() + " ROWS " + System.Environment.NewLine;
                LeerSQL = LeerSQL + " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY " + System.Environment.NewLine;
            }

            return ClassC.LeerTablaNube(LeerSQL);
        }

        //Lee Ticket por Vendedor
        public DataTable LeerTicketsVendedor(int idsucursal,int idterminal, int idvendedor, DateTime fechainicio, DateTime fechafin)
        {
            // Lists one vendedor's tickets over whole days with no paging, so the full result
            // comes back in one DataTable.
            string LeerSQL = SelectBase();

            LeerSQL = LeerSQL + "WHERE tic_fecha BETWEEN '" + fechainicio.ToString("yyyy-MM-dd") + "' ";
            LeerSQL = LeerSQL + " AND '" + fechafin.ToString("yyyy-MM-dd") + " 23:59:59' ";

            LeerSQL = LeerSQL + " AND tic_idsucursal = " + idsucursal.ToString();
            LeerSQL = LeerSQL + " AND tic_idvendedor = " + idvendedor.ToString();

            if (idterminal > 0)
            {
                LeerSQL = LeerSQL + " AND tic_idterminal = " + idterminal.ToString();
            }

            LeerSQL = LeerSQL + " ORDER BY tic_fecha DESC ";


            return ClassC.LeerTablaNube(LeerSQL);
        }
       
        //Lee Ticket por Rutas
        public DataTable LeerTicketsDeRuta(int idsucursal, int idterminal, int idruta, 
            DateTime fechainicio, DateTime fechafin, bool limite, int inicio, int tamanio)
        {

            // Like LeerTicketsVendedor but filtered by delivery route. An idruta of 0 or less
            // keeps every route, and paging works as in LeerTickets.
            string LeerSQL = SelectBase();

            LeerSQL = LeerSQL + "WHERE tic_fecha BETWEEN '" + fechainicio.ToString("yyyy-MM-dd") + "' ";
            LeerSQL = LeerSQL + " AND '" + fechafin.ToString("yyyy-MM-dd") + " 23:59:59' ";

            LeerSQL = LeerSQL + " AND tic_idsucursal = " + idsucursal.ToString();

            if (idterminal > 0)
            {
                LeerSQL = LeerSQL + " AND tic_idterminal = " + idterminal.ToString();
            }

            if (idruta > 0)
            {
                LeerSQL = LeerSQL + " AND tic_idrutaentrega = " + idruta.ToString();
            }

            LeerSQL = LeerSQL + " ORDER BY tic_fecha DESC ";

            if (limite)
            {
                LeerSQL = LeerSQL + " OFFSET " + inicio.ToString() + " ROWS ";
                LeerSQL = LeerSQL + " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }

            return ClassC.LeerTablaNube(LeerSQL);
        }

        //Lee ticket por Corte X
        public DataTable LeerTicketsCorteX(int idsucursal,int idterminal, int IdCorteX)
        {
            // Lists the tickets tied to one corte X, highest tic_id first rather than by date.
            // There is no status filter, so every status is included.
            string LeerSQL = SelectBase();

            LeerSQL = LeerSQL + "WHERE tic_idcortex = " + IdCorteX.ToString();
            LeerSQL = LeerSQL + " AND tic_idsucursal = " + idsucursal.ToString();

            if (idterminal > 0)
            {
                LeerSQL = LeerSQL + " AND tic_idterminal = " + idterminal.ToString();
            }

            
            LeerSQL = LeerSQL + " ORDER BY tic_id DESC";

            return ClassC.LeerTablaNube(LeerSQL);
        }
        //Lee los ticket ligados al corte X
        public string LeerTicketsCorteXvivos(int idsucursal, int idterminal, int IdCorteX)
        {
            // Returns only the tic_id of status-1 tickets in corte X, read from tickets directly
            // without the SelectBase joins.
            string LeerSQL = "SELECT ";
            LeerSQL = LeerSQL + "tic_id ";
            LeerSQL = LeerSQL + "FROM tickets ";
            // Status 1 is the only one kept; tickets with any other status are left out of the
            // list.
            LeerSQL = LeerSQL + "WHERE tic_status = 1 ";
            LeerSQL = LeerSQL + " AND tic_idcortex = " + IdCorteX.ToString();
            LeerSQL = LeerSQL + " AND tic_idsucursal = " + idsucursal.ToString();

            if (idterminal > 0)
            {
                LeerSQL = LeerSQL + " AND tic_idterminal = " + idterminal.ToString();
            }

            string IdNotIn = "0"; //Iniciamos en 0 por si no llegan datos se regrese ese dato dummy

            DataTable Dts = ClassC.LeerTablaNube(LeerSQL);

            // A null table from LeerTablaNube is treated like an empty one, leaving just the
            // starting 0.
            if (Dts != null && Dts.Rows.Count > 0)
            {
                foreach (DataRow Fils in Dts.Rows)
                {
                    // Each id is appended after a comma, so rows 12 and 15 turn 0 into 0,12,15.
                    IdNotIn = IdNotIn + "," + Fils["tic_id"].ToString();
                }
            }

            // The result is never empty and can be put inside an IN( ) or NOT IN( ) clause as is.
            return IdNotIn;
        }

        //Lee Ticket por Corte Z
        public DataTable LeerTicketsCorteZ(int idsucursal, int idterminal, int IdCorteZ)
        {
            // Corte Z twin of LeerTicketsCorteX, with the same joins, optional terminal filter and
            // descending tic_id order.
            string LeerSQL = SelectBase();

            LeerSQL = LeerSQL + "WHERE tic_idcortez = " + IdCorteZ.ToString();
            LeerSQL = LeerSQL + " AND tic_idsucursal = " + idsucursal.ToString();

            if (idterminal > 0)
            {
                LeerSQL = LeerSQL + " AND tic_idterminal = " + idterminal.ToString();
            }

            
            LeerSQL = LeerSQL + " ORDER BY tic_id DESC";

            return ClassC.LeerTablaNube(LeerSQL);
        }
        //Lee Nota Por Corte Z vivos
        public string LeerTicketsCorteZvivos(int idsucursal, int idterminal, int IdCorteZ)
        {
            // Corte Z twin of LeerTicketsCorteXvivos; the returned list is built the same way from
            // status-1 tickets only.
            string LeerSQL = "SELECT ";
            LeerSQL = LeerSQL + "tic_id ";
            LeerSQL = LeerSQL + "FROM tickets ";
            LeerSQL = LeerSQL + "WHERE tic_status = 1 ";
            LeerSQL = LeerSQL + " AND tic_idcortez = " + IdCorteZ.ToString();
            LeerSQL = LeerSQL + " AND tic_idsucursal = " + idsucursal.ToString();

            if (idterminal > 0)
            {
                LeerSQL = LeerSQL + " AND tic_idterminal = " + idterminal.ToString();
            }

            string IdNotIn = "0"; //Iniciamos en 0 por si no llegan datos se regrese ese dato dummy

            DataTable Dts = ClassC.LeerTablaNube(LeerSQL);

            // No table or no rows leaves the list as just 0.
            if (Dts != null && Dts.Rows.Count > 0)
            {
                foreach (DataRow Fils in Dts.Rows)
                {
                    IdNotIn = IdNotIn + "," + Fils["tic_id"].ToString();
                }
            }

            return IdNotIn;
        }
        //Leer la Ventas para el Global todos
        public DataTable LeerTicketsParaGlobalTodos(int idsucursal, int idterminal, int IdCorteZ)
        {

            // Unlike the other corte queries, the terminal filter is not optional here: idterminal
            // 0 looks for terminal 0 only.
            string LeerSQL = SelectBase();

            LeerSQL = LeerSQL + "WHERE tic_idsucursal = " + idsucursal.ToString();
            LeerSQL = LeerSQL + " AND tic_idterminal = " + idterminal.ToString();

            LeerSQL = LeerSQL + " AND tic_idcortez = " + IdCorteZ.ToString();

            // With sucursal and terminal fixed by the WHERE, the first two sort keys tie for every
            // row, and the order is effectively tic_id ascending.
            LeerSQL = LeerSQL + " ORDER BY ";
            LeerSQL = LeerSQL + " tic_idsucursal ASC, ";
            LeerSQL = LeerSQL + " tic_idterminal ASC, ";
            LeerSQL = LeerSQL + " tic_id ASC ";

            return ClassC.LeerTablaNube(LeerSQL);
        }
        //SELECT BASE PARA TICKET
        public string SelectBase()
        {
            // Shared head of the ticket list queries, holding the column list and joins; it ends
            // with a space and no WHERE, so callers append WHERE directly. The INNER JOINs drop
            // any ticket lacking a matching client, employee, currency, route, sucursal or
            // terminal row. The vendedor name comes from a subquery instead, so a missing vendedor
            // leaves tic_vendedor NULL rather than removing the row. A terminal row must match
            // both the terminal id and the sucursal.
            return
                "SELECT " +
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
                "tic_fecha, "+
                "tic_fechaventa, " +
                "tic_subtotal, " +
                "tic_descuento, " +
                "tic_iva, " +
                "tic_impuestos, "+
                "tic_retencionisr, "+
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
                "tic_cuentatemporal, "+
                "tic_cuefolio, " +
                "tic_cuepersonas, " +
                "tic_cueidmesero, " +
                "tic_cuereferencia, " +
                "tic_cuefechainicio, " +
                "tic_idformapagoglobal, " +
                "tic_formapagoglobal, " +
                "tic_status, "+
                "cli_nombre AS tic_cliente, " +
                "empl_nombre AS tic_usuario, " +
                "(SELECT empl_nombre FROM empleados WHERE empl_id = tic_idvendedor) AS tic_vendedor, " +
                "mon_descripcion AS tic_moneda, " +
                "rut_nombre, " +
                "suc_nombreinterno, " +
                "suct_numero, " +
                "suct_letra "+
                "FROM tickets " +
                "INNER JOIN clientes " +
                "ON tic_idcliente = cli_id " +
                "INNER JOIN empleados " +
                "ON tic_idusuario = empl_id " +
                "INNER JOIN monedas " +
                "ON tic_idmoneda = mon_id " +
                "INNER JOIN rutasdeentrega " +
                "ON tic_idrutaentrega = rut_id " +
                "INNER JOIN sucursales " +
                "ON tic_idsucursal = suc_id " +
                "INNER JOIN sucursalesterminales " +
                "ON tic_idterminal = suct_id AND tic_idsucursal = suct_idsucursal ";
        }

        //Lista los tickets por ID CorteX
        public DataTable LeerTicketsCorteXOrdenadoPorId(int idsucursal,int idterminal, int IdCorteX)
        {
            // Reads a narrow column set from tickets with no joins, so every ticket of the corte X
            // appears even if related catalog rows are missing, sorted by tic_id ascending.
            string LeerSQL = "SELECT ";
            LeerSQL = LeerSQL + "tic_id, ";
            LeerSQL = LeerSQL + "tic_idsucursal, ";
            LeerSQL = LeerSQL + "tic_idterminal, ";
            LeerSQL = LeerSQL + "tic_idmoneda, ";
            LeerSQL = LeerSQL + "tic_tipocambio, ";
            LeerSQL = LeerSQL + "tic_total, ";
            LeerSQL = LeerSQL + "tic_facturado, ";
            LeerSQL = LeerSQL + "tic_idcliente, ";
            LeerSQL = LeerSQL + "tic_idcortez, ";
            LeerSQL = LeerSQL + "tic_status ";
            LeerSQL = LeerSQL + "FROM tickets ";
            LeerSQL = LeerSQL + "WHERE tic_idcortex = " + IdCorteX.ToString();
            LeerSQL = LeerSQL + " AND tic_idsucursal = " + idsucursal.ToString();

            if (idterminal > 0)
            {
                LeerSQL = LeerSQL + " AND tic_idterminal = " + idterminal.ToString();
            }

            LeerSQL = LeerSQL + " ORDER BY tic_id ASC ";

            return ClassC.LeerTablaNube(LeerSQL);
        }
        //Lista los tickets por ID CorteZ
        public DataTable LeerTicketsCorteZOrdenadoPorId(int idsucursal, int idterminal, int IdCorteZ)
        {
            // Corte Z counterpart of LeerTicketsCorteXOrdenadoPorId, with the same columns and
            // ascending tic_id order.
            string LeerSQL = "SELECT ";
            LeerSQL = LeerSQL + "tic_id, ";
            LeerSQL = LeerSQL + "tic_idsucursal, ";
            LeerSQL = LeerSQL + "tic_idterminal, ";
            LeerSQL = LeerSQL + "tic_idmoneda, ";
            LeerSQL = LeerSQL + "tic_tipocambio, ";
            LeerSQL = LeerSQL + "tic_total, ";
            LeerSQL = LeerSQL + "tic_facturado, ";
            LeerSQL = LeerSQL + "tic_idcliente, ";
            LeerSQL = LeerSQL + "tic_idcortez, ";
            LeerSQL = LeerSQL + "tic_status ";
            LeerSQL = LeerSQL + "FROM tickets ";
            LeerSQL = LeerSQL + "WHERE tic_idcortez = " + IdCorteZ.ToString();
            LeerSQL = LeerSQL + " AND tic_idsucursal = " + idsucursal.ToString();

            if (idterminal > 0)
            {
                LeerSQL = LeerSQL + " AND tic_idterminal = " + idterminal.ToString();
            }

            LeerSQL = LeerSQL + " ORDER BY tic_id ASC ";

            return ClassC.LeerTablaNube(LeerSQL);
        }
        //Lee facturado por Id ticket
        public int LeerTicketFacturadoInt(int idsucursal, int idterminal, int idticket)
        {
            // Reads tic_facturado of one ticket, and all three keys are required because
            // idterminal is always applied. The int conversion and the no-row result are left to
            // LeerIntNube.
            string LeerSQL = "SELECT ";
            LeerSQL = LeerSQL + "tic_facturado ";
            LeerSQL = LeerSQL + "FROM tickets ";

            LeerSQL = LeerSQL + " WHERE tic_id = " + idticket.ToString();
            LeerSQL = LeerSQL + " AND tic_idsucursal = " + idsucursal.ToString();
            LeerSQL = LeerSQL + " AND tic_idterminal = " + idterminal.ToString();

            return ClassC.LeerIntNube(LeerSQL);
        }
        //Lee ticket por forma de pago efectivos
        public bool LeerTicketPagoSoloEfectivo(int idsucursal, int idterminal, int idticket)
        {
            // Reads tic_idformapago of one ticket and reports true only when LeerIntNube returns
            // exactly 1; any other value yields false.
            string LeerSQL = "SELECT ";
            LeerSQL = LeerSQL + "tic_idformapago ";
            LeerSQL = LeerSQL + "FROM tickets ";

            LeerSQL = LeerSQL + " WHERE tic_id = " + idticket.ToString();
            LeerSQL = LeerSQL + " AND tic_idsucursal = " + idsucursal.ToString();
            LeerSQL = LeerSQL + " AND tic_idterminal = " + idterminal.ToString();

            return ClassC.LeerIntNube(LeerSQL) == 1;
        }



        //Detalle de venta
        //Lee detalle Ticket
        public DataTable LeerTicketDet(int idsucursal, int idterminal, int idticket)
        {
            // Returns every column of the ticket's detail lines. The det_ rows carry their own
            // idticket, sucursal and terminal columns, and all three must match.
            string LeerSQL = "SELECT * ";
            LeerSQL = LeerSQL + "FROM ticketsdetalle ";

            LeerSQL = LeerSQL + "WHERE det_idticket = " + idticket.ToString();
            LeerSQL = LeerSQL + " AND det_idsucursal = " + idsucursal.ToString();
            LeerSQL = LeerSQL + " AND det_idterminal = " + idterminal.ToString();

            // Lines come back in det_posicion order, so lines sharing a position stay together,
            // ordered by det_subposicion.
            LeerSQL = LeerSQL + " ORDER BY ";
            LeerSQL = LeerSQL + " det_posicion ASC, ";
            LeerSQL = LeerSQL + " det_subposicion ASC;";

            return ClassC.LeerTablaNube(LeerSQL);
        }

        //Lee Detalle Ticket Agrupado
        public DataTable LeerTicketDetAgrupadoBinario(int idsucursal, int idterminal, int idticket)
        {
            // Collapses detail lines that share description, codes, article, units, discount
            // percent, cost and margin into one row. For example, two lines of one article with
            // quantities 1 and 2 and importes 10.00 and 20.00 give one row with det_cantidad 3.000
            // and det_importe 30.00.
            string LeerSQL = "SELECT ";

            // The casts fix the scale of the sums: three decimals for quantities, two for price
            // and importe, and six for the unit values.
            LeerSQL = LeerSQL + "SUM(CAST(det_cantidad AS DECIMAL(13, 3))) AS det_cantidad, ";
            LeerSQL = LeerSQL + "SUM(CAST(det_cantidad2 AS DECIMAL(13, 3))) AS det_cantidad2, ";
            // Prices are not added up; MAX picks one, so grouped lines with different prices
            // report the highest.
            LeerSQL = LeerSQL + "MAX(CAST(det_precio AS DECIMAL(12, 2))) AS det_precio, ";
            LeerSQL = LeerSQL + "SUM(CAST(det_importe AS DECIMAL(12, 2))) AS det_importe, ";
            LeerSQL = LeerSQL + "MAX(CAST(det_preciounitario AS DECIMAL(16, 6))) AS det_preciounitario, ";
            LeerSQL = LeerSQL + "SUM(CAST(det_importeunitario AS DECIMAL(16, 6))) AS det_importeunitario, ";
            LeerSQL = LeerSQL + "det_unidaddemedida, ";
            LeerSQL = LeerSQL + "det_unidaddemedida2, ";
            LeerSQL = LeerSQL + "det_descripcion, ";
            LeerSQL = LeerSQL + "det_codigo, ";
            LeerSQL = LeerSQL + "det_codigoalterno, ";
            LeerSQL = LeerSQL + "det_idarticulo, ";
            LeerSQL = LeerSQL + "det_descuentoporciento, ";
            LeerSQL = LeerSQL + "det_costom1, ";
            LeerSQL = LeerSQL + "det_margen ";

            LeerSQL = LeerSQL + "FROM ticketsdetalle ";

            LeerSQL = LeerSQL + "WHERE det_idticket = " + idticket.ToString();
            LeerSQL = LeerSQL + " AND det_idsucursal = " + idsucursal.ToString();
            LeerSQL = LeerSQL + " AND det_idterminal = " + idterminal.ToString();

            // The GROUP BY list must match the non-aggregated SELECT columns exactly, so adding a
            // column to one list requires adding it to the other.
            LeerSQL = LeerSQL + " GROUP BY ";
            LeerSQL = LeerSQL + " det_unidaddemedida, ";
            LeerSQL = LeerSQL + " det_unidaddemedida2, ";
            LeerSQL = LeerSQL + " det_descripcion, ";
            LeerSQL = LeerSQL + " det_codigo, ";
            LeerSQL = LeerSQL + " det_codigoalterno, ";
            LeerSQL = LeerSQL + " det_idarticulo, ";
            LeerSQL = LeerSQL + " det_descuentoporciento, ";
            LeerSQL = LeerSQL + " det_costom1, ";
            LeerSQL = LeerSQL + " det_margen ";

            return ClassC.LeerTablaNube(LeerSQL);
        }

        //Lee Detalle de Ticket para Imprimir un codigo de barras
        public DataTable LeerTicketDetBarras(int idsucursal, int idterminal, int idticket)
        {
            // Joins articulos to get each line's production area, and lines whose article row is
            // missing are left out by the INNER JOIN.
            string LeerSQL = "SELECT ";
            //Valores a leer
            LeerSQL = LeerSQL + "det_idticket, ";
            LeerSQL = LeerSQL + "det_idarticulo, ";
            LeerSQL = LeerSQL + "det_descripcion, ";
            LeerSQL = LeerSQL + "det_cantidad, ";
            // art_idareaproduccion is the only articulos column read.
            LeerSQL = LeerSQL + "art_idareaproduccion ";
            LeerSQL = LeerSQL + "FROM ticketsdetalle ";
            LeerSQL = LeerSQL + "INNER JOIN articulos ";
            LeerSQL = LeerSQL + "ON det_idarticulo = art_id ";

            LeerSQL = LeerSQL + "WHERE det_idticket = " + idticket.ToString();
            LeerSQL = LeerSQL + " AND det_idsucursal = " + idsucursal.ToString();

            // Here the terminal is optional, unlike in LeerTicketDet, so idterminal 0 reads
            // matching lines from all terminals of the sucursal.
            if (idterminal > 0)
            {
                LeerSQL = LeerSQL + " AND det_idterminal = " + idterminal.ToString();
            }

            LeerSQL = LeerSQL + " ORDER BY ";
            LeerSQL = LeerSQL + " det_posicion ASC, ";
            LeerSQL = LeerSQL + " det_subposicion ASC;";


            return ClassC.LeerTablaNube(LeerSQL);
        }

        //Lee Pedimentos del Ticket
        public DataTable LeerTicketDetPedimentos(int idsucursal, int idterminal, int idticket)
        {
            // Returns all pedimento rows of one ticket in whatever order the database gives, since
            // no ORDER BY is added.
            string LeerSQL = "SELECT * ";
            LeerSQL = LeerSQL + "FROM ticketspedimentos ";

            LeerSQL = LeerSQL + " WHERE ped_idticket = " + idticket.ToString();
            LeerSQL = LeerSQL + " AND ped_idsucursal = " + idsucursal.ToString();
            LeerSQL = LeerSQL + " AND ped_idterminal = " + idterminal.ToString();

            return ClassC.LeerTablaNube(LeerSQL);
        }

        //Lee Lotes del Ticket
        public DataTable LeerTicketDetLotes(int idsucursal, int idterminal, int idticket)
        {
            // All lote rows of one ticket, matched on the detl_ keys and unordered.
            string LeerSQL = "SELECT * ";
            LeerSQL = LeerSQL + "FROM ticketslotes ";

            LeerSQL = LeerSQL + " WHERE detl_idticket = " + idticket.ToString();
            LeerSQL = LeerSQL + " AND detl_idsucursal = " + idsucursal.ToString();
            LeerSQL = LeerSQL + " AND detl_idterminal = " + idterminal.ToString();

            return ClassC.LeerTablaNube(LeerSQL);
        }

        //Lee Comisiones del Ticket
        public DataTable LeerTicketDetComisiones(int idsucursal, int idterminal, int idticket)
        {
            // All commission rows of one ticket, matched on the detc_ keys and unordered.
            string LeerSQL = "SELECT * ";
            LeerSQL = LeerSQL + "FROM ticketsdetcomisiones ";

            LeerSQL = LeerSQL + " WHERE detc_idticket = " + idticket.ToString();
            LeerSQL = LeerSQL + " AND detc_idsucursal = " + idsucursal.ToString();
            LeerSQL = LeerSQL + " AND detc_idterminal = " + idterminal.ToString();

            return ClassC.LeerTablaNube(LeerSQL);
        }

        //Actualuza Ivas de 8% a  16%
        public bool UpdateIvas8a16()
        {
            // Rewrites every row of ticketsdetivasimpuestos with tax id 5 to id 3, across all
            // tickets, with no ticket filter. The change cannot be undone by UpdateIvas16a8,
            // because rows already at 3 before this call can no longer be told apart afterward.
            SqlCommand SQL = new SqlCommand("UPDATE ticketsdetivasimpuestos SET " +
                                                "ticdai_idimpuesto = 3 " +//16%
                                                " WHERE ticdai_idimpuesto = 5");//8%
            return ClassC.EjecutarComandoNube(SQL);
        }
        //Actualuza Ivas de 16% a 8%
        public bool UpdateIvas16a8()
        {
            // Moves every tax id 3 row to id 5 in the whole table. Running UpdateIvas8a16 and then
            // this method leaves rows that started as 3 at 5 as well.
            SqlCommand SQL = new SqlCommand("UPDATE ticketsdetivasimpuestos SET " +
                                                "ticdai_idimpuesto = 5 " +//8%
                                                " WHERE ticdai_idimpuesto = 3");//16%
            return ClassC.EjecutarComandoNube(SQL);
        }

        //Leer Ivas del ticket para imprimir
        public DataTable LeerTicketIvasImpPrint(int idsucursal, int idterminal, int idticket)
        {
            // Groups the ticket's tax rows by description and totals tici_trasladom1 per
            // description, so two rows with the same description print as one line.
            string LeerSQL = "SELECT ";
            LeerSQL = LeerSQL + "tici_impuesto, ";//Descripcion
            LeerSQL = LeerSQL + "SUM(tici_trasladom1) AS tici_trasladom1 ";//Importe
            LeerSQL = LeerSQL + "FROM ticketsivasimpuestos ";

            LeerSQL = LeerSQL + "WHERE tici_idticket = " + idticket.ToString();
            LeerSQL = LeerSQL + " AND tici_idsucursal = " + idsucursal.ToString();
            LeerSQL = LeerSQL + " AND tici_idterminal = " + idterminal.ToString();

            // The grouped lines print in alphabetical order of description.
            LeerSQL = LeerSQL + " GROUP BY tici_impuesto ";
            LeerSQL = LeerSQL + " ORDER BY tici_impuesto ASC ";


            return ClassC.LeerTablaNube(LeerSQL);
        }

        //Lee Retenciones del Ticket
        public DataTable LeerTicketRetenciones(int idsucursal, int idterminal, int idticket)
        {
            // All retention rows of one ticket, unordered.
            string LeerSQL = "SELECT * ";
            LeerSQL = LeerSQL + "FROM ticketsretenciones ";

            LeerSQL = LeerSQL + " WHERE ticr_idticket = " + idticket.ToString();
            LeerSQL = LeerSQL + " AND ticr_idsucursal = " + idsucursal.ToString();
            LeerSQL = LeerSQL + " AND ticr_idterminal = " + idterminal.ToString();

            return ClassC.LeerTablaNube(LeerSQL);
        }

        ///Leer Formas para corte
        public DataTable LeerTicketFormasParaCorteDetalle(int idsucursal, int idterminal, int idticket)
        {
            // Totals ticf_cantidadm1 per payment-form description taken from cat33formadepago.
            // Forms whose id has no catalog row are dropped by the join, and two ids sharing one
            // description merge into one row.
            string LeerSQL = "SELECT ";
            LeerSQL = LeerSQL + "SUM(ticf_cantidadm1) AS ticf_cantidadm1, ";
            LeerSQL = LeerSQL + "cat_descripcioninterna ";
            LeerSQL = LeerSQL + "FROM ticketsformasdepago ";
            LeerSQL = LeerSQL + "INNER JOIN cat33formadepago ";
            LeerSQL = LeerSQL + "ON ticf_idformapago = cat_id ";

            LeerSQL = LeerSQL + "WHERE ticf_idticket = " + idticket.ToString();
            LeerSQL = LeerSQL + " AND ticf_idsucursal = " + idsucursal.ToString();
            LeerSQL = LeerSQL + " AND ticf_idterminal = " + idterminal.ToString();

            LeerSQL = LeerSQL + " GROUP BY cat_descripcioninterna ";

            return ClassC.LeerTablaNube(LeerSQL);
        }

        ///Lee Formas con Cantidad Recibida
        public DataTable LeerTicketFormasCantRecibidaMostrar(int idsucursal, int idterminal, int idticket)
        {
            // Built with StringBuilder and AppendLine, so each clause ends up on its own line of
            // the SQL text.
            StringBuilder LeerSQL = new StringBuilder();

            LeerSQL.AppendLine("SELECT ");
            LeerSQL.AppendLine("ticr_idticket, ");
            LeerSQL.AppendLine("ticr_idsucursal, ");
            LeerSQL.AppendLine("ticr_idterminal, ");
            LeerSQL.AppendLine("ticr_idtemp, ");
            LeerSQL.AppendLine("ticr_idformapago, ");

            LeerSQL.AppendLine("ticr_cantidad, ");
            LeerSQL.AppendLine("ticr_cantidadm1, ");
            LeerSQL.AppendLine("ticr_idmoneda, ");
            LeerSQL.AppendLine("ticr_tipocambio, ");
            LeerSQL.AppendLine("ticr_referencia, ");

            // Description and currency name come from the two INNER JOINs, so a received row whose
            // form or currency has no catalog row is left out.
            LeerSQL.AppendLine("cat_descripcioninterna, ");
            LeerSQL.AppendLine("mon_descripcion ");

            LeerSQL.AppendLine("FROM ticketsformasdepagorecibida ");
            LeerSQL.AppendLine("INNER JOIN cat33formadepago ");
            LeerSQL.AppendLine("ON ticr_idformapago = cat_id ");
            LeerSQL.AppendLine("INNER JOIN monedas ");
            LeerSQL.AppendLine("ON ticr_idmoneda = mon_id ");

            // AppendFormat writes the int in place of {0}, and the chained AppendLine ends the
            // line.
            LeerSQL.AppendFormat("WHERE ticr_idticket = {0} ", idticket).AppendLine();
            LeerSQL.AppendFormat("AND ticr_idsucursal = {0} ", idsucursal).AppendLine();
            LeerSQL.AppendFormat("AND ticr_idterminal = {0} ", idterminal).AppendLine();

            LeerSQL.AppendLine("ORDER BY ticr_idtemp ASC;");

            return ClassC.LeerTablaNube(LeerSQL.ToString());
        }
        //Leer cantidad recibido mayor
        public DataTable LeerCantidadRecibida(int idsucursal, int idterminal, int idticket)
        {
            // Totals the received amounts per payment form for one ticket and lists the largest
            // total first; LeerIdCantRecibidaMayor reads the first row of this result.
            StringBuilder LeerSQL = new StringBuilder();

            LeerSQL.AppendLine("SELECT ");
            LeerSQL.AppendLine("ticr_idformapago, ");
            // ISNULL turns an all-NULL group into 0, so every form gets a numeric total.
            LeerSQL.AppendLine("ISNULL(SUM(ticr_cantidadm1), 0) AS ticr_cantidadm1 ");

            LeerSQL.AppendLine("FROM ticketsformasdepagorecibida ");

            LeerSQL.AppendFormat("WHERE ticr_idticket = {0} ", idticket).AppendLine();
            LeerSQL.AppendFormat("AND ticr_idsucursal = {0} ", idsucursal).AppendLine();
            LeerSQL.AppendFormat("AND ticr_idterminal = {0} ", idterminal).AppendLine();

            LeerSQL.AppendLine("GROUP BY ticr_idformapago ");
            // ticr_cantidadm1 here refers to the summed alias, so forms sort by their total rather
            // than by single rows. Forms with equal totals have no fixed order between them.
            LeerSQL.AppendLine("ORDER BY ticr_cantidadm1 DESC;");

            return ClassC.LeerTablaNube(LeerSQL.ToString());
        }
        /// <summary>
        /// Returns the payment form with the largest received total, or 0 when the query yields no
        /// table or no rows. For example, if form 1 totals 100 and form 4 totals 250, the method
        /// returns 4.
        /// </summary>
        public int LeerIdCantRecibidaMayor(int idsucursal, int idterminal, int idticket)
        {
            // Delegates the query; this method only picks the top row.
            DataTable tabla = LeerCantidadRecibida(idsucursal, idterminal, idticket);
            if (tabla == null || tabla.Rows.Count == 0)
            {
                return 0;
            }
            // Row 0 holds the largest total because LeerCantidadRecibida sorts descending.
            int IdFormaMayor = Convert.ToInt32(tabla.Rows[0]["ticr_idformapago"]);
            return IdFormaMayor;
        }

        //************************************ RENTAS-SERVICIOS **********************************************************
        //Actualiza Datos al cliente seleccionado
        public bool UpdateTicketClientecp(int idticket, int idsucursal, int idterminal, int idcliente, int iddireccion)
        {
            // Same client and address change as UpdateTicketCliente but against ticketscp.
            // tic_clientenumero again receives idcliente, and tic_enviado is reset to 0.
            SqlCommand SQL = new SqlCommand("UPDATE ticketscp SET " +
                                                    "tic_idcliente = @tic_idcliente, " +
                                                    "tic_clientenumero = @tic_clientenumero, " +
                                                    "tic_iddireccion = @tic_iddireccion, " +
                                                    "tic_enviado = @tic_enviado " +
                                                    "WHERE tic_id = @tic_id " +
                                                    " AND tic_idsucursal = @tic_idsucursal " +
                                                    " AND tic_idterminal = @tic_idterminal; ");



            SQL.Parameters.AddWithValue("@tic_id", idticket);
            SQL.Parameters.AddWithValue("@tic_idsucursal", idsucursal);
            SQL.Parameters.AddWithValue("@tic_idterminal", idterminal);

            SQL.Parameters.AddWithValue("@tic_idcliente", idcliente);
            SQL.Parameters.AddWithValue("@tic_clientenumero", idcliente);
            SQL.Parameters.AddWithValue("@tic_iddireccion", iddireccion);
            SQL.Parameters.AddWithValue("@tic_enviado", 0);

            return ClassC.EjecutarComandoNube(SQL);
        }
        public bool UpdateTicketDireccioncp(int idticket, int idsucursal, int idterminal, int iddireccionnueva)
        {
            // ticketscp twin of UpdateTicketDireccion, keyed on the same three columns.
            SqlCommand SQL = new SqlCommand("UPDATE ticketscp SET " +
                                                    "tic_iddireccion = @tic_iddireccion, " +
                                                    "tic_enviado = @tic_enviado " +
                                                    "WHERE tic_id = @tic_id " +
                                                    " AND tic_idsucursal = @tic_idsucursal " +
                                                    " AND tic_idterminal = @tic_idterminal; ");

            SQL.Parameters.AddWithValue("@tic_id", idticket);
            SQL.Parameters.AddWithValue("@tic_idsucursal", idsucursal);
            SQL.Parameters.AddWithValue("@tic_idterminal", idterminal);

            SQL.Parameters.AddWithValue("@tic_iddireccion", iddireccionnueva);
            SQL.Parameters.AddWithValue("@tic_enviado", 0);

            return ClassC.EjecutarComandoNube(SQL);
        }
        public bool UpdateTicketVendedorcp(int idticket, int idsucursal, int idterminal, int idvendedor)
        {
            // ticketscp twin of UpdateTicketVendedor, keyed on the same three columns.
            SqlCommand SQL = new SqlCommand("UPDATE ticketscp SET " +
                                                    "tic_idvendedor = @tic_idvendedor, " +
                                                    "tic_enviado = @tic_enviado " +
                                                    "WHERE tic_id = @tic_id " +
                                                    " AND tic_idsucursal = @tic_idsucursal " +
                                                    " AND tic_idterminal = @tic_idterminal; ");

            SQL.Parameters.AddWithValue("@tic_id", idticket);
            SQL.Parameters.AddWithValue("@tic_idsucursal", idsucursal);
            SQL.Parameters.AddWithValue("@tic_idterminal", idterminal);

            SQL.Parameters.AddWithValue("@tic_idvendedor", idvendedor);
            SQL.Parameters.AddWithValue("@tic_enviado", 0);

            return ClassC.EjecutarComandoNube(SQL);
        }

        //Leer Ticket
        public DataTable LeerTicketSinglecp(int idsucursal, int idterminal, int idticket)
        {
            // Reads one ticketscp row through SelectBasecp; an idterminal of 0 or less widens the
            // match to every terminal of the sucursal.
            string LeerSQL = SelectBasecp();
            LeerSQL = LeerSQL + " WHERE tic_id = " + idticket.ToString();
            LeerSQL = LeerSQL + " AND tic_idsucursal = " + idsucursal.ToString();

            if (idterminal > 0)
            {
                LeerSQL = LeerSQL + " AND tic_idterminal = " + idterminal.ToString();
            }
            

            return ClassC.LeerTablaNube(LeerSQL);
        }

        //Lee Todos los ticketscp por cliente y moneda
        public DataTable LeerTicketscp(int idsucursal, int idcliente,int idmoneda, string ordenar)
        {
            // Lists the client's ticketscp rows in one currency for one sucursal, across all
            // terminals. Only rows with tic_saldo above zero are kept, so tickets with a zero or
            // negative saldo are left out.
            string LeerSQL = SelectBasecp();
            // tic_saldo > 0 starts the WHERE, and the remaining filters all join with AND.
            LeerSQL = LeerSQL + "WHERE tic_saldo > 0 ";
            LeerSQL = LeerSQL + " AND tic_idsucursal = " + idsucursal.ToString();
            LeerSQL = LeerSQL + " AND tic_idcliente = " + idcliente.ToString();
            LeerSQL = LeerSQL + " AND tic_idmoneda = " + idmoneda.ToString();

            // Only the four exact strings choose an order. Any other ordenar, including null,
            // appends no ORDER BY, and rows then arrive in no guaranteed order.
            switch (ordenar)
            {
                case "FECHA MENOR":
                    LeerSQL = LeerSQL + " ORDER BY tic_fecha ASC ";
                    break;
                case "FECHA MAYOR":
                    LeerSQL = LeerSQL + " ORDER BY tic_fecha DESC ";
                    break;
                case "TOTAL MENOR":
                    LeerSQL = LeerSQL + " ORDER BY tic_total ASC ";
                    break;
                case "TOTAL MAYOR":
                    LeerSQL = LeerSQL + " ORDER BY tic_total DESC ";
                    break;
            }
            
            return ClassC.LeerTablaNube(LeerSQL);
        }
        public DataTable LeerTicketscp(int idsucursal, int idterminal, string letra,  bool limite, int inicio, int tamanio)
        {
            // Unlike the tickets search, tic_id is matched as text with LIKE, so letra 7 finds
            // tickets 7, 17 and 70. A null or empty letra gives '%%' on all three tests and keeps
            // every row.
            string LeerSQL = SelectBasecp();
            LeerSQL = LeerSQL + "WHERE (tic_id LIKE '%" + TextoSql(letra) + "%' ";
            // In a WHERE clause, tic_total refers to the table column, not the DECIMAL(10, 2)
            // alias that SelectBasecp gives it.
            LeerSQL = LeerSQL + " OR tic_total LIKE '%" + TextoSql(letra) + "%' ";
            LeerSQL = LeerSQL + " OR cli_nombre LIKE '%" + TextoSql(letra) + "%') ";
            LeerSQL = LeerSQL + " AND tic_idsucursal = " + idsucursal.ToString();

            if (idterminal > 0)
            {
                LeerSQL = LeerSQL + " AND tic_idterminal = " + idterminal.ToString();
            }

            LeerSQL = LeerSQL + " ORDER BY tic_fecha DESC ";

        
            if (limite)
            {
                LeerSQL = LeerSQL + " OFFSET " + inicio.ToString() + " ROWS ";
                LeerSQL = LeerSQL + " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }

            return ClassC.LeerTablaNube(LeerSQL);
        }
        public DataTable LeerTicketscp(int idsucursal, int idterminal, string letra, int anio, int mes, bool limite, int inicio, int tamanio)
        {
            // Year/month search over ticketscp with the same rules as the tickets overload: mes 0
            // means the full year, and a blank letra adds no text filter.
            string LeerSQL = SelectBasecp();

            LeerSQL = LeerSQL + "WHERE YEAR(tic_fecha) = " + anio.ToString();

            if (mes > 0)
            {
                LeerSQL = LeerSQL + " AND MONTH(tic_fecha) = " + mes.ToString();
            }


            LeerSQL = LeerSQL + " AND tic_idsucursal = " + idsucursal.ToString();

            if (idterminal > 0)
            {
                LeerSQL = LeerSQL + " AND tic_idterminal = " + idterminal.ToString();
            }


            // letra must not be null here, since Trim is called on it.
            if (letra.Trim().Length > 0)
            {
                LeerSQL = LeerSQL + " AND (tic_total LIKE '%" + TextoSql(letra) + "%' ";
                LeerSQL = LeerSQL + " OR cli_nombre LIKE '%" + TextoSql(letra) + "%') ";
            }

            LeerSQL = LeerSQL + " ORDER BY tic_fecha DESC ";

            if (limite)
            {
                LeerSQL = LeerSQL + " OFFSET " + inicio.ToString() + " ROWS ";
                LeerSQL = LeerSQL + " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }

            return ClassC.LeerTablaNube(LeerSQL);
        }
        public DataTable LeerTicketscp(int idsucursal, int idterminal, string letra,
            DateTime fechainicio, DateTime fechafin, bool limite, int inicio, int tamanio)
        {

            // Whole-day date-range search over ticketscp, with the same shape as the tickets date
            // overload.
            string LeerSQL = SelectBasecp();

            LeerSQL = LeerSQL + "WHERE tic_fecha BETWEEN '" + fechainicio.ToString("yyyy-MM-dd") + "' ";
            LeerSQL = LeerSQL + " AND '" + fechafin.ToString("yyyy-MM-dd") + " 23:59:59' ";

            LeerSQL = LeerSQL + " AND tic_idsucursal = " + idsucursal.ToString();

            if (idterminal > 0)
            {
                LeerSQL = LeerSQL + " AND tic_idterminal = " + idterminal.ToString();
            }

            if (letra.Trim().Length > 0)
            {
                LeerSQL = LeerSQL + " AND (tic_total LIKE '%" + TextoSql(letra) + "%' ";
                LeerSQL = LeerSQL + " OR cli_nombre LIKE '%" + TextoSql(letra) + "%') ";
            }

            LeerSQL = LeerSQL + " ORDER BY tic_fecha DESC ";

            if (limite)
            {
                LeerSQL = LeerSQL + " OFFSET " + inicio.ToString() + " ROWS ";
                LeerSQL = LeerSQL + " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }

            return ClassC.LeerTablaNube(LeerSQL);
        }

        //Lee ticketscp por vendedor
        public DataTable LeerTicketsVendedorcp(int idsucursal, int idterminal, int idvendedor, 
            DateTime fechainicio, DateTime fechafin)
        {
            // Vendedor list over ticketscp for whole days, with no paging.
            string LeerSQL = SelectBasecp();

            LeerSQL = LeerSQL + "WHERE tic_fecha BETWEEN '" + fechainicio.ToString("yyyy-MM-dd") + "' ";
            LeerSQL = LeerSQL + " AND '" + fechafin.ToString("yyyy-MM-dd") + " 23:59:59' ";

            LeerSQL = LeerSQL + " AND tic_idsucursal = " + idsucursal.ToString();
            LeerSQL = LeerSQL + " AND tic_idvendedor = " + idvendedor.ToString();

            if (idterminal > 0)
            {
                LeerSQL = LeerSQL + " AND tic_idterminal = " + idterminal.ToString();
            }

            LeerSQL = LeerSQL + " ORDER BY tic_fecha DESC ";


            return ClassC.LeerTablaNube(LeerSQL);
        }
        //Lee ticketscp por rutas
        public DataTable LeerTicketsDeRutacp(int idsucursal, int idterminal, int idruta,
            DateTime fechainicio, DateTime fechafin, bool limite, int inicio, int tamanio)
        {

            // Route list over ticketscp, where an idruta or idterminal of 0 or less widens the
            // search.
            string LeerSQL = SelectBasecp();

            LeerSQL = LeerSQL + "WHERE tic_fecha BETWEEN '" + fechainicio.ToString("yyyy-MM-dd") + "' ";
            LeerSQL = LeerSQL + " AND '" + fechafin.ToString("yyyy-MM-dd") + " 23:59:59' ";

            LeerSQL = LeerSQL + " AND tic_idsucursal = " + idsucursal.ToString();

            if (idterminal > 0)
            {
                LeerSQL = LeerSQL + " AND tic_idterminal = " + idterminal.ToString();
            }

            if (idruta > 0)
            {
                LeerSQL = LeerSQL + " AND tic_idrutaentrega = " + idruta.ToString();
            }

            LeerSQL = LeerSQL + " ORDER BY tic_fecha DESC ";

            if (limite)
            {
                LeerSQL = LeerSQL + " OFFSET " + inicio.ToString() + " ROWS ";
                LeerSQL = LeerSQL + " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }

            return ClassC.LeerTablaNube(LeerSQL);
        }

        //Lee ticketscp por Corte X
        public DataTable LeerTicketsCorteXcp(int idsucursal, int idterminal, int IdCorteX, bool limite, int inicio, int tamanio)
        {
            // Unlike LeerTicketsCorteX, this version sorts by tic_fecha descending and can page,
            // so the ORDER BY here also satisfies OFFSET/FETCH.
            string LeerSQL = SelectBasecp();

            LeerSQL = LeerSQL + "WHERE tic_idcortex = " + IdCorteX.ToString();
            LeerSQL = LeerSQL + " AND tic_idsucursal = " + idsucursal.ToString();

            if (idterminal > 0)
            {
                LeerSQL = LeerSQL + " AND tic_idterminal = " + idterminal.ToString();
            }

            LeerSQL = LeerSQL + " ORDER BY tic_fecha DESC ";

            if (limite)
            {
                LeerSQL = LeerSQL + " OFFSET " + inicio.ToString() + " ROWS ";
                LeerSQL = LeerSQL + " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }

            return ClassC.LeerTablaNube(LeerSQL);
        }
        //Lee los nota ligados al corte X
        public string LeerTicketsCorteXvivoscp(int idsucursal, int idterminal, int IdCorteX)
        {
            // Builds the corte X id list from ticketscp, keeping status 1 only. The result is 0
            // followed by each id, for example 0,4,9.
            string LeerSQL = "SELECT ";
            LeerSQL = LeerSQL + "tic_id ";
            LeerSQL = LeerSQL + "FROM ticketscp ";
            LeerSQL = LeerSQL + "WHERE tic_status = 1 ";
            LeerSQL = LeerSQL + " AND tic_idcortex = " + IdCorteX.ToString();
            LeerSQL = LeerSQL + " AND tic_idsucursal = " + idsucursal.ToString();

            if (idterminal > 0)
            {
                LeerSQL = LeerSQL + " AND tic_idterminal = " + idterminal.ToString();
            }

            string IdNotIn = "0"; //Iniciamos en 0 por si no llegan datos se regrese ese dato dummy

            // A null table is treated like an empty one, leaving just 0.
            DataTable Dts = ClassC.LeerTablaNube(LeerSQL);

            if (Dts != null && Dts.Rows.Count > 0)
            {
                foreach (DataRow Fils in Dts.Rows)
                {
                    IdNotIn = IdNotIn + "," + Fils["tic_id"].ToString();
                }
            }

            return IdNotIn;
        }

        //Lee ticketscp por Corte Z
        public DataTable LeerTicketsCorteZcp(int idsucursal, int idterminal, int IdCorteZ, bool limite, int inicio, int tamanio)
        {
            // Corte Z twin of LeerTicketsCorteXcp, with date ordering and optional paging.
            string LeerSQL = SelectBasecp();

            LeerSQL = LeerSQL + "WHERE tic_idcortez = " + IdCorteZ.ToString();
            LeerSQL = LeerSQL + " AND tic_idsucursal = " + idsucursal.ToString();

            if (idterminal > 0)
            {
                LeerSQL = LeerSQL + " AND tic_idterminal = " + idterminal.ToString();
            }

            LeerSQL = LeerSQL + " ORDER BY tic_fecha DESC ";

            if (limite)
            {
                LeerSQL = LeerSQL + " OFFSET " + inicio.ToString() + " ROWS ";
                LeerSQL = LeerSQL + " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }

            return ClassC.LeerTablaNube(LeerSQL);
        }
        //Lee ticketscp por Corte Z vivos
        public string LeerTicketsCorteZvivoscp(int idsucursal, int idterminal, int IdCorteZ)
        {
            // Corte Z id list from ticketscp, built like LeerTicketsCorteXvivoscp.
            string LeerSQL = "SELECT ";
            LeerSQL = LeerSQL + "tic_id ";
            LeerSQL = LeerSQL + "FROM ticketscp ";
            LeerSQL = LeerSQL + "WHERE tic_status = 1 ";
            LeerSQL = LeerSQL + " AND tic_idcortez = " + IdCorteZ.ToString();
            LeerSQL = LeerSQL + " AND tic_idsucursal = " + idsucursal.ToString();

            if (idterminal > 0)
            {
                LeerSQL = LeerSQL + " AND tic_idterminal = " + idterminal.ToString();
            }

            string IdNotIn = "0";                                        //Iniciamos en 0 por si no llegan datos se regrese ese dato dummy

            DataTable Dts = ClassC.LeerTablaNube(LeerSQL);

            if (Dts != null && Dts.Rows.Count > 0)
            {
                foreach (DataRow Fils in Dts.Rows)
                {
                    IdNotIn = IdNotIn + "," + Fils["tic_id"].ToString();
                }
            }

            return IdNotIn;
        }

        //Leer ticketscp por año y mes
        public DataTable LeerTicketscp(int anio, int mes)
        {
            // Lists id, sucursal, terminal and date of every ticketscp row in the given month,
            // across all sucursales and terminals. mes is required here, so 0 finds nothing.
            string LeerSQL = "SELECT ";
            
            LeerSQL = LeerSQL + "tic_id, ";
            LeerSQL = LeerSQL + "tic_idsucursal, ";
            LeerSQL = LeerSQL + "tic_idterminal, ";
            LeerSQL = LeerSQL + "tic_fecha ";

            LeerSQL = LeerSQL + " FROM ticketscp ";

            LeerSQL = LeerSQL + " WHERE YEAR(tic_fecha) = " + anio.ToString();
            LeerSQL = LeerSQL + " AND MONTH(tic_fecha) = " + mes.ToString();

            // Sorted by sucursal and then tic_id. Terminal is not a sort key, so rows of different
            // terminals with the same id sit next to each other in no fixed order.
            LeerSQL = LeerSQL + " ORDER BY ";
            LeerSQL = LeerSQL + " tic_idsucursal ASC, ";
            LeerSQL = LeerSQL + " tic_id ASC ";

            return ClassC.LeerTablaNube(LeerSQL);
        }

        //Lee saldo de la tabla de tickets
        public decimal LeerSaldocp(int idsucursal, int idterminal, int idticket)
        {
            // Reads tic_saldo of one ticketscp row with all three keys applied; the decimal
            // conversion and the no-row case are left to LeerDecimalNube.
            string LeerSQL = "SELECT ";

            LeerSQL = LeerSQL + " tic_saldo ";

            LeerSQL = LeerSQL + " FROM ticketscp ";

            LeerSQL = LeerSQL + " WHERE tic_id = " + idticket.ToString();
            LeerSQL = LeerSQL + " AND tic_idsucursal = " + idsucursal.ToString();
            LeerSQL = LeerSQL + " AND tic_idterminal = " + idterminal.ToString();

            return ClassC.LeerDecimalNube(LeerSQL);
        }
        //Lee saldo total por cliente y moneda
        public decimal LeerSaldocp(int idcliente, int idmoneda)
        {
            // Sums tic_saldo over every ticketscp row of the client in that currency, across all
            // sucursales and terminals and whatever the status. With no rows SUM yields NULL,
            // which LeerDecimalNube then converts.
            string LeerSQL = "SELECT ";

            LeerSQL = LeerSQL + " SUM(tic_saldo) AS tic_saldo ";

            LeerSQL = LeerSQL + " FROM ticketscp ";

            LeerSQL = LeerSQL + " WHERE tic_idcliente = " + idcliente.ToString();
            LeerSQL = LeerSQL + " AND tic_idmoneda = " + idmoneda.ToString();

            return ClassC.LeerDecimalNube(LeerSQL);
        }

        //SELECT BASE PARA TICKETSCP
        public string SelectBasecp()
        {
            // Head of the ticketscp queries, used like SelectBase. It adds tic_abonos and
            // tic_saldo, casts tic_total to DECIMAL(10, 2), and joins only clientes, empleados,
            // monedas and rutasdeentrega, so no sucursal or terminal names are returned. Its INNER
            // JOINs drop rows without a matching client, employee, currency or route. The vendedor
            // name comes from a subquery and may be NULL.
            return
                "SELECT " +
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
                "CAST(tic_total AS DECIMAL(10, 2)) AS tic_total, " +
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
                "tic_status, " +
                "tic_cuentatemporal, " +
                "cli_nombre AS tic_cliente, " +
                "empl_nombre AS tic_usuario, " +
                "(SELECT empl_nombre FROM empleados WHERE empl_id = tic_idvendedor) AS tic_vendedor, " +
                "mon_descripcion AS tic_moneda, " +
                "rut_nombre "+
                "FROM ticketscp " +
                "INNER JOIN clientes " +
                "ON tic_idcliente = cli_id " +
                "INNER JOIN empleados " +
                "ON tic_idusuario = empl_id " +
                "INNER JOIN monedas " +
                "ON tic_idmoneda = mon_id " +
                "INNER JOIN rutasdeentrega " +
                "ON tic_idrutaentrega = rut_id ";
        }

        //Lista los ticketscp por ID CorteX
        public DataTable LeerTicketsCorteXOrdenadoPorIdcp(int idsucursal,int idterminal, int IdCorteX)
        {
            // Narrow ticketscp read for corte X with no joins, sorted by ascending tic_id; it
            // returns no sucursal or terminal columns.
            string LeerSQL = "SELECT ";
            LeerSQL = LeerSQL + "tic_id, ";
            LeerSQL = LeerSQL + "tic_idmoneda, ";
            LeerSQL = LeerSQL + "tic_tipocambio, ";
            LeerSQL = LeerSQL + "tic_total, ";
            LeerSQL = LeerSQL + "tic_facturado, ";
            LeerSQL = LeerSQL + "tic_idcliente, ";
            LeerSQL = LeerSQL + "tic_status ";
            LeerSQL = LeerSQL + "FROM ticketscp ";

            LeerSQL = LeerSQL + "WHERE tic_idcortex = " + IdCorteX.ToString();
            LeerSQL = LeerSQL + " AND tic_idsucursal = " + idsucursal.ToString();

            if (idterminal > 0)
            {
                LeerSQL = LeerSQL + " AND tic_idterminal = " + idterminal.ToString();
            }

            LeerSQL = LeerSQL + " ORDER BY tic_id ASC ";

            return ClassC.LeerTablaNube(LeerSQL);
        }
        //Lista los ticketscp por ID CorteZ
        public DataTable LeerTicketsCorteZOrdenadoPorIdcp(int idsucursal, int idterminal, int IdCorteZ)
        {
            // Corte Z counterpart of LeerTicketsCorteXOrdenadoPorIdcp, with the same narrow
            // columns and order.
            string LeerSQL = "SELECT ";
            LeerSQL = LeerSQL + "tic_id, ";
            LeerSQL = LeerSQL + "tic_idmoneda, ";
            LeerSQL = LeerSQL + "tic_tipocambio, ";
            LeerSQL = LeerSQL + "tic_total, ";
            LeerSQL = LeerSQL + "tic_facturado, ";
            LeerSQL = LeerSQL + "tic_idcliente, ";
            LeerSQL = LeerSQL + "tic_status ";
            LeerSQL = LeerSQL + "FROM ticketscp ";
            LeerSQL = LeerSQL + "WHERE tic_idcortez = " + IdCorteZ.ToString();
            LeerSQL = LeerSQL + " AND tic_idsucursal = " + idsucursal.ToString();

            if (idterminal > 0)
            {
                LeerSQL = LeerSQL + " AND tic_idterminal = " + idterminal.ToString();
            }

            LeerSQL = LeerSQL + " ORDER BY tic_id ASC ";

            return ClassC.LeerTablaNube(LeerSQL);
        }

        //Siguiente nota para la tabla ticket
        public int SiguienteTicketcp(int idsucursal, int idterminal)
        {
            // Gives the next ticketscp number for one sucursal and terminal. ISNULL turns an empty
            // set into 0, so the first ticket gets 1, and an existing maximum of 41 gives 42. Each
            // sucursal and terminal pair counts on its own.
            string LeerSQL = "SELECT ISNULL(MAX(tic_id), 0) + 1 ";
            LeerSQL = LeerSQL + "FROM ticketscp ";

            LeerSQL = LeerSQL + " WHERE tic_idsucursal = " + idsucursal.ToString();
            LeerSQL = LeerSQL + " AND tic_idterminal = " + idterminal.ToString();

            return ClassC.LeerIntNube(LeerSQL);
        }

        //Lee detalle Ticket por año y mes
        public DataTable LeerTicketDetcp(int anio, int mes)
        {
            // Joins header and detail for one month, so each detail line carries its ticket's
            // date.
            string LeerSQL = "SELECT ";

            LeerSQL = LeerSQL + "tic_fecha, ";
            LeerSQL = LeerSQL + "det_idticket, ";
            LeerSQL = LeerSQL + "det_idsucursal, ";
            LeerSQL = LeerSQL + "det_idterminal, ";
            LeerSQL = LeerSQL + "det_idarticulo, ";
            LeerSQL = LeerSQL + "det_idtemp ";

            LeerSQL = LeerSQL + " FROM ticketscp ";
            LeerSQL = LeerSQL + " INNER JOIN ticketsdetallecp ";
            // All three keys must match between header and detail; otherwise lines of another
            // sucursal or terminal with the same ticket number would pair up.
            LeerSQL = LeerSQL + " ON tic_id = det_idticket AND tic_idsucursal = det_idsucursal AND tic_idterminal = det_idterminal ";

            LeerSQL = LeerSQL + " WHERE YEAR(tic_fecha) = " + anio.ToString();
            LeerSQL = LeerSQL + " AND MONTH(tic_fecha) = " + mes.ToString();

            // Sorting only by det_idtemp interleaves lines of different tickets by their temp id.
            LeerSQL = LeerSQL + " ORDER BY det_idtemp ASC ";

            return ClassC.LeerTablaNube(LeerSQL);
        }

        //Lee detalle Ticket por sucursal
        public DataTable LeerTicketDetcp(int idsucursal, int idterminal, int idticket)
        {
            // Reads the full detail of one ticketscp ticket, with amounts in both the m1 and m2
            // columns and two article classification names.
            string LeerSQL = "SELECT ";

            LeerSQL = LeerSQL + "det_idticket, ";
            LeerSQL = LeerSQL + "det_idsucursal, ";
            LeerSQL = LeerSQL + "det_idterminal, ";
            LeerSQL = LeerSQL + "det_idarticulo, ";
            LeerSQL = LeerSQL + "det_idescalaprecio, ";
            LeerSQL = LeerSQL + "det_cantidad, ";
            LeerSQL = LeerSQL + "det_cantidad2, ";
            LeerSQL = LeerSQL + "det_unidaddemedida, ";
            LeerSQL = LeerSQL + "det_unidaddemedida2, ";
            LeerSQL = LeerSQL + "det_claveunidaddemedida, ";
            LeerSQL = LeerSQL + "det_claveprodser, ";
            LeerSQL = LeerSQL + "det_codigo, ";
            LeerSQL = LeerSQL + "det_codigoalterno, ";
            LeerSQL = LeerSQL + "det_descripcion, ";
            LeerSQL = LeerSQL + "det_idmarca, ";
            LeerSQL = LeerSQL + "det_marca, ";
            LeerSQL = LeerSQL + "det_costom1, ";
            LeerSQL = LeerSQL + "det_margen, ";
            LeerSQL = LeerSQL + "det_descuentoporciento, ";
            LeerSQL = LeerSQL + "det_m2, ";
            LeerSQL = LeerSQL + "det_tipocambio, ";
            LeerSQL = LeerSQL + "det_precioplano, ";
            LeerSQL = LeerSQL + "det_importeplano, ";
            LeerSQL = LeerSQL + "det_costo, ";
            LeerSQL = LeerSQL + "det_precio, ";
            LeerSQL = LeerSQL + "det_preciounitario, ";
            LeerSQL = LeerSQL + "det_importe, ";
            LeerSQL = LeerSQL + "det_importeunitario, ";
            LeerSQL = LeerSQL + "det_descuento, ";
            LeerSQL = LeerSQL + "det_descuentounitario, ";
            LeerSQL = LeerSQL + "det_descuentoimporte, ";
            LeerSQL = LeerSQL + "det_descuentoimporteunitario, ";
            LeerSQL = LeerSQL + "det_ivas, ";
            LeerSQL = LeerSQL + "det_ieps, ";
            LeerSQL = LeerSQL + "det_retisr, ";
            LeerSQL = LeerSQL + "det_retiva, ";
            LeerSQL = LeerSQL + "det_retiep, ";
            LeerSQL = LeerSQL + "det_precioplanom1, ";
            LeerSQL = LeerSQL + "det_importeplanom1, ";
            LeerSQL = LeerSQL + "det_preciom1, ";
            LeerSQL = LeerSQL + "det_preciounitariom1, ";
            LeerSQL = LeerSQL + "det_importem1, ";
            LeerSQL = LeerSQL + "det_importeunitariom1, ";
            LeerSQL = LeerSQL + "det_descuentom1, ";
            LeerSQL = LeerSQL + "det_descuentounitariom1, ";
            LeerSQL = LeerSQL + "det_descuentoimportem1, ";
            LeerSQL = LeerSQL + "det_descuentoimporteunitariom1, ";
            LeerSQL = LeerSQL + "det_ivasm1, ";
            LeerSQL = LeerSQL + "det_iepsm1, ";
            LeerSQL = LeerSQL + "det_retisrm1, ";
            LeerSQL = LeerSQL + "det_retivam1, ";
            LeerSQL = LeerSQL + "det_retiepm1, ";
            LeerSQL = LeerSQL + "det_precioplanom2, ";
            LeerSQL = LeerSQL + "det_importeplanom2, ";
            LeerSQL = LeerSQL + "det_costom2, ";
            LeerSQL = LeerSQL + "det_preciom2, ";
            LeerSQL = LeerSQL + "det_preciounitariom2, ";
            LeerSQL = LeerSQL + "det_importem2, ";
            LeerSQL = LeerSQL + "det_importeunitariom2, ";
            LeerSQL = LeerSQL + "det_descuentom2, ";
            LeerSQL = LeerSQL + "det_descuentounitariom2, ";
            LeerSQL = LeerSQL + "det_descuentoimportem2, ";
            LeerSQL = LeerSQL + "det_descuentoimporteunitariom2, ";
            LeerSQL = LeerSQL + "det_ivasm2, ";
            LeerSQL = LeerSQL + "det_iepsm2, ";
            LeerSQL = LeerSQL + "det_retisrm2, ";
            LeerSQL = LeerSQL + "det_retivam2, ";
            LeerSQL = LeerSQL + "det_retiepm2, ";
            LeerSQL = LeerSQL + "det_idtemp, ";
            LeerSQL = LeerSQL + "det_posicion, ";
            LeerSQL = LeerSQL + "det_concargo, ";
            LeerSQL = LeerSQL + "det_compraespecial, ";
            LeerSQL = LeerSQL + "det_idalmacen, ";
            LeerSQL = LeerSQL + "det_status, ";
            LeerSQL = LeerSQL + "det_subposicion, ";
            LeerSQL = LeerSQL + "det_idvariante, ";
            LeerSQL = LeerSQL + "det_idvarianteconsin, ";
            LeerSQL = LeerSQL + "det_varidarticulopater, ";
            LeerSQL = LeerSQL + "det_varidarticuloinv, ";
            LeerSQL = LeerSQL + "det_varidarticuloimpuestos, ";
            LeerSQL = LeerSQL + "det_cobrar, ";
            LeerSQL = LeerSQL + "det_lotes, ";
            LeerSQL = LeerSQL + "det_recetamedica, ";
            LeerSQL = LeerSQL + "det_idtalla, ";
            LeerSQL = LeerSQL + "det_idobjetoimpuesto, ";
            LeerSQL = LeerSQL + "det_idalmacenventa, ";
            LeerSQL = LeerSQL + "det_idalmacenespecial, ";
            LeerSQL = LeerSQL + "det_cantidadventa, ";
            LeerSQL = LeerSQL + "det_cantidadespecial, ";
            LeerSQL = LeerSQL + "det_tipopreciomayoreo, ";
            // The article's two filter ids are exposed under det_ aliases, so the result reads
            // like detail columns.
            LeerSQL = LeerSQL + "art_idfiltro1 AS det_idcla1, ";
            LeerSQL = LeerSQL + "art_idfiltro2 AS det_idcla2, ";
            LeerSQL = LeerSQL + "cla1.fil_nombre AS det_cla1, ";
            LeerSQL = LeerSQL + "cla2.fil_nombre AS det_cla2 ";
            LeerSQL = LeerSQL + "FROM ticketsdetallecp ";
            LeerSQL = LeerSQL + "INNER JOIN articulos ";
            LeerSQL = LeerSQL + "ON art_id = det_idarticulo ";
            // Both classification tables have fil_id and fil_nombre, so the cla1 and cla2 aliases
            // tell them apart. A line whose article lacks either classification row is dropped by
            // these INNER JOINs.
            LeerSQL = LeerSQL + "INNER JOIN articulosclasificacion1 cla1 ";
            LeerSQL = LeerSQL + "ON art_idfiltro1 = cla1.fil_id ";
            LeerSQL = LeerSQL + "INNER JOIN articulosclasificacion2 cla2 ";
            LeerSQL = LeerSQL + "ON art_idfiltro2 = cla2.fil_id ";

            LeerSQL = LeerSQL + "WHERE det_idticket = " + idticket.ToString();
            LeerSQL = LeerSQL + " AND det_idsucursal = " + idsucursal.ToString();
            LeerSQL = LeerSQL + " AND det_idterminal = " + idterminal.ToString();

            return ClassC.LeerTablaNube(LeerSQL);
        }

        //Lee Detalle Ticket Agrupado
        public DataTable LeerTicketDetAgrupadoBinariocp(int idsucursal, int idterminal, int idticket)
        {
            // Grouped detail for ticketscp, identical in shape and rules to
            // LeerTicketDetAgrupadoBinario; keep each GROUP BY list in step with its SELECT list.
            string LeerSQL = "SELECT ";

            LeerSQL = LeerSQL + "SUM(CAST(det_cantidad AS DECIMAL(13, 3))) AS det_cantidad, ";
            LeerSQL = LeerSQL + "SUM(CAST(det_cantidad2 AS DECIMAL(13, 3))) AS det_cantidad2, ";
            LeerSQL = LeerSQL + "MAX(CAST(det_precio AS DECIMAL(12, 2))) AS det_precio, ";
            LeerSQL = LeerSQL + "SUM(CAST(det_importe AS DECIMAL(12, 2))) AS det_importe, ";
            LeerSQL = LeerSQL + "MAX(CAST(det_preciounitario AS DECIMAL(16, 6))) AS det_preciounitario, ";
            LeerSQL = LeerSQL + "SUM(CAST(det_importeunitario AS DECIMAL(16, 6))) AS det_importeunitario, ";
            LeerSQL = LeerSQL + "det_unidaddemedida, ";
            LeerSQL = LeerSQL + "det_unidaddemedida2, ";
            LeerSQL = LeerSQL + "det_descripcion, ";
            LeerSQL = LeerSQL + "det_codigo, ";
            LeerSQL = LeerSQL + "det_codigoalterno, ";
            LeerSQL = LeerSQL + "det_idarticulo, ";
            LeerSQL = LeerSQL + "det_descuentoporciento, ";
            LeerSQL = LeerSQL + "det_costom1, ";
            LeerSQL = LeerSQL + "det_margen ";

            LeerSQL = LeerSQL + "FROM ticketsdetallecp ";

            LeerSQL = LeerSQL + "WHERE det_idticket = " + idticket.ToString();
            LeerSQL = LeerSQL + " AND det_idsucursal = " + idsucursal.ToString();
            LeerSQL = LeerSQL + " AND det_idterminal = " + idterminal.ToString();

            LeerSQL = LeerSQL + " GROUP BY ";
            LeerSQL = LeerSQL + " det_unidaddemedida, ";
            LeerSQL = LeerSQL + " det_unidaddemedida2, ";
            LeerSQL = LeerSQL + " det_descripcion, ";
            LeerSQL = LeerSQL + " det_codigo, ";
            LeerSQL = LeerSQL + " det_codigoalterno, ";
            LeerSQL = LeerSQL + " det_idarticulo, ";
            LeerSQL = LeerSQL + " det_descuentoporciento, ";
            LeerSQL = LeerSQL + " det_costom1, ";
            LeerSQL = LeerSQL + " det_margen ";

            return ClassC.LeerTablaNube(LeerSQL);
        }
        //Lee Detalle de Ticket para Imprimir un codigo de barras
        public DataTable LeerTicketDetBarrascp(int idsucursal, int idterminal, int idticket)
        {
            // Barcode detail for ticketscp, like the tickets version but with no ORDER BY, so line
            // order is not fixed.
            string LeerSQL = "SELECT ";
            //Valores a leer
            LeerSQL = LeerSQL + "det_idticket, ";
            LeerSQL = LeerSQL + "det_idarticulo, ";
            LeerSQL = LeerSQL + "det_descripcion, ";
            LeerSQL = LeerSQL + "det_cantidad, ";
            LeerSQL = LeerSQL + "art_idareaproduccion ";
            LeerSQL = LeerSQL + "FROM ticketsdetallecp ";
            LeerSQL = LeerSQL + "INNER JOIN articulos ";
            LeerSQL = LeerSQL + "ON det_idarticulo = art_id ";

            LeerSQL = LeerSQL + "WHERE det_idticket = " + idticket.ToString();
            LeerSQL = LeerSQL + " AND det_idsucursal = " + idsucursal.ToString();

            if (idterminal > 0)
            {
                LeerSQL = LeerSQL + " AND det_idterminal = " + idterminal.ToString();
            }

            return ClassC.LeerTablaNube(LeerSQL);
        }

        //Lee Detalle Ticket IVAS - IMPUESTOS
        public DataTable LeerTicketDetImpuestoscp(int idsucursal, int idterminal, int idticket)
        {
            // All per-line tax rows of one ticketscp ticket.
            string LeerSQL = "SELECT * ";
            LeerSQL = LeerSQL + "FROM ticketsdetivasimpuestoscp ";

            LeerSQL = LeerSQL + " WHERE ticdai_idticket = " + idticket.ToString();
            LeerSQL = LeerSQL + " AND ticdai_idsucursal = " + idsucursal.ToString();
            LeerSQL = LeerSQL + " AND ticdai_idterminal = " + idterminal.ToString();

            return ClassC.LeerTablaNube(LeerSQL);
        }

        //Lee Resumen de Ivas
        public DataTable LeerTicketIvasImpcp(int idsucursal, int idterminal, int idticket)
        {
            // All tax summary rows of one ticketscp ticket, without the per-description grouping
            // done by LeerTicketIvasImpPrint.
            string LeerSQL = "SELECT * ";
            LeerSQL = LeerSQL + "FROM ticketsivasimpuestoscp ";

            LeerSQL = LeerSQL + "WHERE tici_idticket = " + idticket.ToString();
            LeerSQL = LeerSQL + " AND tici_idsucursal = " + idsucursal.ToString();
            LeerSQL = LeerSQL + " AND tici_idterminal = " + idterminal.ToString();

            return ClassC.LeerTablaNube(LeerSQL);
        }

        //Lee Retenciones del Ticket
        public DataTable LeerTicketRetencionescp(int idsucursal, int idterminal, int idticket)
        {
            // All retention rows of one ticketscp ticket, unordered.
            string LeerSQL = "SELECT * ";
            LeerSQL = LeerSQL + "FROM ticketsretencionescp ";

            LeerSQL = LeerSQL + "WHERE ticr_idticket = " + idticket.ToString();
            LeerSQL = LeerSQL + " AND ticr_idsucursal = " + idsucursal.ToString();
            LeerSQL = LeerSQL + " AND ticr_idterminal = " + idterminal.ToString();

            return ClassC.LeerTablaNube(LeerSQL);
        }

        //Leer Formas de pagocp
        public DataTable LeerTicketFormascp(int idsucursal, int idterminal, int idticket)
        {
            // Payment forms of one ticketscp ticket with catalog description and currency name.
            // Forms lacking a catalog or currency row are dropped by the INNER JOINs.
            string LeerSQL = "SELECT ";
            LeerSQL = LeerSQL + "ticf_idticket, ";
            LeerSQL = LeerSQL + "ticf_idsucursal, ";
            LeerSQL = LeerSQL + "ticf_idterminal, ";
            LeerSQL = LeerSQL + "ticf_idformapago, ";
            LeerSQL = LeerSQL + "ticf_cantidad, ";
            LeerSQL = LeerSQL + "ticf_cargo, ";
            LeerSQL = LeerSQL + "ticf_cantidadentregada, ";
            LeerSQL = LeerSQL + "ticf_cantidadm1, ";
            LeerSQL = LeerSQL + "ticf_cargom1, ";
            LeerSQL = LeerSQL + "ticf_idmoneda, ";
            LeerSQL = LeerSQL + "ticf_tipocambio, ";
            LeerSQL = LeerSQL + "ticf_referencia, ";
            LeerSQL = LeerSQL + "cat_descripcioninterna, ";
            LeerSQL = LeerSQL + "mon_descripcion ";

            LeerSQL = LeerSQL + "FROM ticketsformasdepagocp ";
            LeerSQL = LeerSQL + "INNER JOIN cat33formadepago ";
            LeerSQL = LeerSQL + "ON ticf_idformapago = cat_id ";
            LeerSQL = LeerSQL + "INNER JOIN monedas ";
            LeerSQL = LeerSQL + "ON ticf_idmoneda = mon_id ";

            LeerSQL = LeerSQL + "WHERE ticf_idticket = " + idticket.ToString();
            LeerSQL = LeerSQL + " AND ticf_idsucursal = " + idsucursal.ToString();
            LeerSQL = LeerSQL + " AND ticf_idterminal = " + idterminal.ToString();

            return ClassC.LeerTablaNube(LeerSQL);
        }

        //Leer Id de Formas con mayor importe
        public int LeerTicketIdFormaMontoMayorcp(int idsucursal,int idterminal,int idticket)
        {
            // Sorts the ticket's payment rows by ticf_cantidadm1 descending, so the largest single
            // row comes first. Unlike LeerIdCantRecibidaMayor, it does not sum per form, and the
            // int returned is whatever LeerIntNube makes of this multi-row result.
            string LeerSQL = "SELECT ";
            LeerSQL     = LeerSQL + "ticf_idformapago ";
            LeerSQL = LeerSQL + "FROM ticketsformasdepagocp ";
                
            LeerSQL = LeerSQL + "WHERE ticf_idticket = " + idticket.ToString();
            LeerSQL = LeerSQL + " AND ticf_idsucursal = " + idsucursal.ToString();
            LeerSQL = LeerSQL + " AND ticf_idterminal = " + idterminal.ToString();
            LeerSQL = LeerSQL + " ORDER BY ticf_cantidadm1 DESC";

            return ClassC.LeerIntNube(LeerSQL);
        }

        //Lee detalle de formasdepago para corte
        public DataTable LeerTicketFormasParaCorteDetallecp(int idsucursal, int idterminal, int idticket)
        {
            // ticketscp version of LeerTicketFormasParaCorteDetalle, with the same per-description
            // sum and catalog join.
            string LeerSQL = "SELECT ";
            LeerSQL = LeerSQL + "SUM(ticf_cantidadm1) AS ticf_cantidadm1, ";
            LeerSQL = LeerSQL + "cat_descripcioninterna ";
            LeerSQL = LeerSQL + "FROM ticketsformasdepagocp ";
            LeerSQL = LeerSQL + "INNER JOIN cat33formadepago ";
            LeerSQL = LeerSQL + "ON ticf_idformapago = cat_id ";

            LeerSQL = LeerSQL + "WHERE ticf_idticket = " + idticket.ToString();
            LeerSQL = LeerSQL + " AND ticf_idsucursal = " + idsucursal.ToString();
            LeerSQL = LeerSQL + " AND ticf_idterminal = " + idterminal.ToString();

            LeerSQL = LeerSQL + " GROUP BY cat_descripcioninterna ";
            return ClassC.LeerTablaNube(LeerSQL);
        }
        //Pedimentos
        //Lee Pedimentos del Ticket
        public DataTable LeerTicketDetPedimentoscp(int idsucursal, int idterminal, int idticket)
        {
            // Pedimentos of one ticketscp ticket, unordered.
            string LeerSQL = "SELECT * ";
            LeerSQL = LeerSQL + "FROM ticketspedimentoscp ";

            LeerSQL = LeerSQL + " WHERE ped_idticket = " + idticket.ToString();
            LeerSQL = LeerSQL + " AND ped_idsucursal = " + idsucursal.ToString();
            LeerSQL = LeerSQL + " AND ped_idterminal = " + idterminal.ToString();

            return ClassC.LeerTablaNube(LeerSQL);
        }

        //Lee Comisiones del Ticket
        public DataTable LeerTicketDetComisionescp(int idsucursal, int idterminal, int idticket)
        {
            // Commission rows of one ticketscp ticket, unordered.
            string LeerSQL = "SELECT * ";
            LeerSQL = LeerSQL + "FROM ticketsdetcomisionescp ";

            LeerSQL = LeerSQL + " WHERE detc_idticket = " + idticket.ToString();
            LeerSQL = LeerSQL + " AND detc_idsucursal = " + idsucursal.ToString();
            LeerSQL = LeerSQL + " AND detc_idterminal = " + idterminal.ToString();

            return ClassC.LeerTablaNube(LeerSQL);
        }

        //Lee siguiente Id para abonoscreditospendientes
        public string LeerSigIdAbonocp(string variable)
        {
            // Runs no query; it returns a T-SQL SET statement for a batch the caller assembles.
            // variable must be a declared T-SQL variable: with @id the text reads SET @id = (
            // SELECT ISNULL(MAX(acp_id), 0) + 1 ... ); followed by a line break. Over an empty
            // table the statement assigns 1.
            return
            "SET " + variable + " = " +
            "( " + //- Inicia
            "SELECT ISNULL(MAX(acp_id), 0) + 1 AS acp_id " +
            "FROM abonoscreditospendientes " +
            "); " + System.Environment.NewLine; //FIN
        }

        //Lee Abonos de credito pendientes HISTORIAL
        public DataTable LeerAbonosHistcp(int idticket, int idsucursal, int idterminal)
        {
            // History rows for one ticketscp ticket, in acph_idtemp order.
            string LeerSQL = "SELECT * ";
            LeerSQL = LeerSQL + "FROM abonoscreditospendienteshist ";

            LeerSQL = LeerSQL + "WHERE acph_idticket = " + idticket.ToString();
            LeerSQL = LeerSQL + " AND acph_idsucursal = " + idsucursal.ToString();
            LeerSQL = LeerSQL + " AND acph_idterminal = " + idterminal.ToString();

            LeerSQL = LeerSQL + " ORDER BY acph_idtemp ASC";

            return ClassC.LeerTablaNube(LeerSQL);
        }

        //Lee siguiente Id temporal para abonoscreditospendienteshist
        public string LeerSigIdTempAboHistcp(int idticket, int idsucursal, int idterminal, string variable)
        {
            // Returns SQL text like LeerSigIdAbonocp, but the maximum is taken per ticket. With
            // acph_idtemp 1, 2 and 3 already stored the variable becomes 4, and a ticket with no
            // history gets 1.
            return
            "SET " + variable + " = " +
            "( " + //- Inicia
            "SELECT ISNULL(MAX(acph_idtemp), 0) + 1 AS acph_idtemp " +
            "FROM abonoscreditospendienteshist " +
            "WHERE acph_idticket = " + idticket.ToString() +
            " AND acph_idsucursal = " + idsucursal.ToString() +
            " AND acph_idterminal = " + idterminal.ToString() +
            "); " + System.Environment.NewLine; //FIN
        }

        //******************************** TICKETSCANCELADOS ********************************************
        //Lee Nota de Venta Cancelado
        public DataTable LeerTicketCancel(int idsucursal, int idterminal, int IdCancelado)
        {
            // Reads one cancelled ticket by tic_idcancelado and returns tic_idticket as a separate
            // column. The INNER JOINs drop the row when its client, employee or currency row is
            // missing.
            string LeerSQL = "SELECT ";
            LeerSQL = LeerSQL + "tic_idcancelado, ";
            LeerSQL = LeerSQL + "tic_idsucursal, ";
            LeerSQL = LeerSQL + "tic_idterminal, ";
            LeerSQL = LeerSQL + "tic_idticket, ";
            LeerSQL = LeerSQL + "tic_tipoticket, ";
            LeerSQL = LeerSQL + "tic_tipocancelacion, ";

            LeerSQL = LeerSQL + "tic_numeroarticulos, ";
            LeerSQL = LeerSQL + "tic_foliopinpad, ";
            LeerSQL = LeerSQL + "tic_clienteetiqueta, ";
            LeerSQL = LeerSQL + "tic_idcliente, ";
            LeerSQL = LeerSQL + "tic_iddireccion, ";
            LeerSQL = LeerSQL + "tic_idusuario, ";
            LeerSQL = LeerSQL + "tic_idvendedor, ";
            LeerSQL = LeerSQL + "tic_idrepartidor, ";
            LeerSQL = LeerSQL + "tic_dirlibre, ";
            LeerSQL = LeerSQL + "tic_direccionlibre, ";
            LeerSQL = LeerSQL + "tic_fecha, ";
            LeerSQL = LeerSQL + "tic_fechaventa, ";
            LeerSQL = LeerSQL + "tic_subtotal, ";
            LeerSQL = LeerSQL + "tic_descuento, ";
            LeerSQL = LeerSQL + "tic_iva, ";
            LeerSQL = LeerSQL + "tic_impuestos, ";
            LeerSQL = LeerSQL + "tic_total, ";
            LeerSQL = LeerSQL + "tic_saldoanterior, ";
            LeerSQL = LeerSQL + "tic_cargo, ";
            LeerSQL = LeerSQL + "tic_idmoneda, ";
            LeerSQL = LeerSQL + "tic_tipocambio, ";
            LeerSQL = LeerSQL + "tic_comentarios, ";
            LeerSQL = LeerSQL + "tic_facturado, ";
            LeerSQL = LeerSQL + "tic_idcortex, ";
            LeerSQL = LeerSQL + "tic_idcortez, ";
            LeerSQL = LeerSQL + "tic_enviado, ";
            LeerSQL = LeerSQL + "cli_nombre AS tic_cliente, ";
            LeerSQL = LeerSQL + "empl_nombre AS tic_usuario, ";
            LeerSQL = LeerSQL + "(SELECT empl_nombre FROM empleados WHERE empl_id = tic_idvendedor) AS tic_vendedor, ";
            LeerSQL = LeerSQL + "mon_descripcion AS tic_moneda ";
            LeerSQL = LeerSQL + "FROM ticketscancelados ";
            LeerSQL = LeerSQL + "INNER JOIN clientes ";
            LeerSQL = LeerSQL + "ON tic_idcliente = cli_id ";
            LeerSQL = LeerSQL + "INNER JOIN empleados ";
            LeerSQL = LeerSQL + "ON tic_idusuario = empl_id ";
            LeerSQL = LeerSQL + "INNER JOIN monedas ";
            LeerSQL = LeerSQL + "ON tic_idmoneda = mon_id ";

            // Here the key is tic_idcancelado, and an idterminal of 0 or less drops the terminal
            // filter.
            LeerSQL = LeerSQL + "WHERE tic_idcancelado = " + IdCancelado.ToString();
            LeerSQL = LeerSQL + " AND tic_idsucursal = " + idsucursal.ToString();

            if (idterminal > 0)
            {
                LeerSQL = LeerSQL + " AND tic_idterminal = " + idterminal.ToString();
            }

            return ClassC.LeerTablaNube(LeerSQL);
        }

        //Lee Todos los Tickets Cancelados
        public DataTable LeerTicketsCancel(int idsucursal, int idterminal, string letra, bool limite, int inicio, int tamanio)
        {
            // Cancelled-ticket search: letra is tried as a number against tic_idcancelado and as
            // text against tic_total, and client names are not searched.
            int idticket = 0;
            try
            {
                // Same parsing rule as in LeerTickets: a non-numeric letra leaves 0, which matches
                // only tic_idcancelado 0.
                idticket = Convert.ToInt32(letra);
            }
            catch (Exception)
            {

            }

            string LeerSQL = "SELECT ";
            LeerSQL = LeerSQL + "tic_idcancelado, ";
            LeerSQL = LeerSQL + "tic_idsucursal, ";
            LeerSQL = LeerSQL + "tic_idterminal, ";
            LeerSQL = LeerSQL + "tic_idticket, ";
            LeerSQL = LeerSQL + "tic_tipoticket, ";
            LeerSQL = LeerSQL + "tic_tipocancelacion, ";

            LeerSQL = LeerSQL + "tic_numeroarticulos, ";
            LeerSQL = LeerSQL + "tic_foliopinpad, ";
            LeerSQL = LeerSQL + "tic_clienteetiqueta, ";
            LeerSQL = LeerSQL + "tic_idcliente, ";
            LeerSQL = LeerSQL + "tic_iddireccion, ";
            LeerSQL = LeerSQL + "tic_idusuario, ";
            LeerSQL = LeerSQL + "tic_idvendedor, ";
            LeerSQL = LeerSQL + "tic_idrepartidor, ";
            LeerSQL = LeerSQL + "tic_dirlibre, ";
            LeerSQL = LeerSQL + "tic_direccionlibre, ";
            LeerSQL = LeerSQL + "tic_fecha, ";
            LeerSQL = LeerSQL + "tic_fechaventa, ";
            LeerSQL = LeerSQL + "tic_subtotal, ";
            LeerSQL = LeerSQL + "tic_descuento, ";
            LeerSQL = LeerSQL + "tic_iva, ";
            LeerSQL = LeerSQL + "tic_impuestos, ";
            LeerSQL = LeerSQL + "tic_total, ";
            LeerSQL = LeerSQL + "tic_saldoanterior, ";
            LeerSQL = LeerSQL + "tic_cargo, ";
            LeerSQL = LeerSQL + "tic_idmoneda, ";
            LeerSQL = LeerSQL + "tic_tipocambio, ";
            LeerSQL = LeerSQL + "tic_comentarios, ";
            LeerSQL = LeerSQL + "tic_facturado, ";
            LeerSQL = LeerSQL + "tic_idcortex, ";
            LeerSQL = LeerSQL + "tic_idcortez, ";
            LeerSQL = LeerSQL + "tic_enviado, ";
            LeerSQL = LeerSQL + "cli_nombre AS tic_cliente, ";
            LeerSQL = LeerSQL + "empl_nombre AS tic_usuario, ";
            LeerSQL = LeerSQL + "(SELECT empl_nombre FROM empleados WHERE empl_id = tic_idvendedor) AS tic_vendedor, ";
            LeerSQL = LeerSQL + "mon_descripcion AS tic_moneda ";

            LeerSQL = LeerSQL + "FROM ticketscancelados ";
            LeerSQL = LeerSQL + "INNER JOIN clientes ";
            LeerSQL = LeerSQL + "ON tic_idcliente = cli_id ";
            LeerSQL = LeerSQL + "INNER JOIN empleados ";
            LeerSQL = LeerSQL + "ON tic_idusuario = empl_id ";
            LeerSQL = LeerSQL + "INNER JOIN monedas ";
            LeerSQL = LeerSQL + "ON tic_idmoneda = mon_id ";

            // The sucursal filter comes first here, and the alternatives sit in one parenthesized
            // OR group after it.
            LeerSQL = LeerSQL + "WHERE tic_idsucursal = " + idsucursal.ToString();
            LeerSQL = LeerSQL + " AND (tic_idcancelado = " + idticket.ToString();
            // LIKE works on the text of tic_total, so letra 5 matches any total containing the
            // digit 5.
            LeerSQL = LeerSQL + " OR tic_total LIKE '%" + TextoSql(letra) + "%') ";

            if (idterminal > 0)
            {
                LeerSQL = LeerSQL + " AND tic_idterminal = " + idterminal.ToString();
            }

            LeerSQL = LeerSQL + " ORDER BY tic_fecha DESC ";

            if (limite)
            {
                LeerSQL = LeerSQL + " OFFSET " + inicio.ToString() + " ROWS ";
                LeerSQL = LeerSQL + " FETCH NEXT " + tamanio.ToString() + " ROWS ONLY ";
            }

            return ClassC.LeerTablaNube(LeerSQL);
        }

        //Lee Todos los Tickets Cancelados por Mes
        public DataTable LeerTicketsCancel(int idsucursal, int idterminal, int mes)
        {
            // Cancelled tickets of one month of the current year; a mes of 0 or less returns the
            // whole year.
            string LeerSQL = "SELECT ";
            LeerSQL = LeerSQL + "tic_idcancelado, ";
            LeerSQL = LeerSQL + "tic_idsucursal, ";
            LeerSQL = LeerSQL + "tic_idterminal, ";
            LeerSQL = LeerSQL + "tic_idticket, ";
            LeerSQL = LeerSQL + "tic_tipoticket, ";
            LeerSQL = LeerSQL + "tic_tipocancelacion, ";

            LeerSQL = LeerSQL + "tic_numeroarticulos, ";
            LeerSQL = LeerSQL + "tic_foliopinpad, ";
            LeerSQL = LeerSQL + "tic_clienteetiqueta, ";
            LeerSQL = LeerSQL + "tic_idcliente, ";
            LeerSQL = LeerSQL + "tic_iddireccion, ";
            LeerSQL = LeerSQL + "tic_idusuario, ";
            LeerSQL = LeerSQL + "tic_idvendedor, ";
            LeerSQL = LeerSQL + "tic_idrepartidor, ";
            LeerSQL = LeerSQL + "tic_dirlibre, ";
            LeerSQL = LeerSQL + "tic_direccionlibre, ";
            LeerSQL = LeerSQL + "tic_fecha, ";
            LeerSQL = LeerSQL + "tic_fechaventa, ";
            LeerSQL = LeerSQL + "tic_subtotal, ";
            LeerSQL = LeerSQL + "tic_descuento, ";
            LeerSQL = LeerSQL + "tic_iva, ";
            LeerSQL = LeerSQL + "tic_impuestos, ";
            LeerSQL = LeerSQL + "tic_total, ";
            LeerSQL = LeerSQL + "tic_saldoanterior, ";
            LeerSQL = LeerSQL + "tic_cargo, ";
            LeerSQL = LeerSQL + "tic_idmoneda, ";
            LeerSQL = LeerSQL + "tic_tipocambio, ";
            LeerSQL = LeerSQL + "tic_comentarios, ";
            LeerSQL = LeerSQL + "tic_facturado, ";
            LeerSQL = LeerSQL + "tic_idcortex, ";
            LeerSQL = LeerSQL + "tic_idcortez, ";
            LeerSQL = LeerSQL + "tic_enviado, ";
            LeerSQL = LeerSQL + "cli_nombre AS tic_cliente, ";
            LeerSQL = LeerSQL + "empl_nombre AS tic_usuario, ";
            LeerSQL = LeerSQL + "(SELECT empl_nombre FROM empleados WHERE empl_id = tic_idvendedor) AS tic_vendedor, ";
            LeerSQL = LeerSQL + "mon_descripcion AS tic_moneda ";
            LeerSQL = LeerSQL + "FROM ticketscancelados ";
            LeerSQL = LeerSQL + "INNER JOIN clientes ";
            LeerSQL = LeerSQL + "ON tic_idcliente = cli_id ";
            LeerSQL = LeerSQL + "INNER JOIN empleados ";
            LeerSQL = LeerSQL + "ON tic_idusuario = empl_id ";
            LeerSQL = LeerSQL + "INNER JOIN monedas ";
            LeerSQL = LeerSQL + "ON tic_idmoneda = mon_id ";

            LeerSQL = LeerSQL + "WHERE tic_idsucursal = " + idsucursal.ToString();

            if (idterminal > 0)
            {
                LeerSQL = LeerSQL + " AND tic_idterminal = " + idterminal.ToString();
            }

            // The year comes from DateTime.Now on the machine running this code rather than from a
            // parameter, so the same call returns a different year's rows after the year changes.
            LeerSQL = LeerSQL + " AND YEAR(tic_fecha) = " + System.DateTime.Now.Year.ToString();

            if(mes > 0)
            {
                LeerSQL = LeerSQL + " AND MONTH(tic_fecha) = " + mes.ToString();
            }

            LeerSQL = LeerSQL + " ORDER BY tic_fecha DESC";

            return ClassC.LeerTablaNube(LeerSQL);
        }

        //Lee Todos los Tickets Cancelados
        public DataTable LeerTicketsCancel(int idsucursal, int idterminal, DateTime fechainicio, DateTime fechafin)
        {
            // Cancelled tickets over whole days from fechainicio through fechafin, newest first,
            // with no paging.
            string LeerSQL = "SELECT ";
            LeerSQL = LeerSQL + "tic_idcancelado, ";
            LeerSQL = LeerSQL + "tic_idsucursal, ";
            LeerSQL = LeerSQL + "tic_idterminal, ";
            LeerSQL = LeerSQL + "tic_idticket, ";
            LeerSQL = LeerSQL + "tic_tipoticket, ";
            LeerSQL = LeerSQL + "tic_tipocancelacion, ";

            LeerSQL = LeerSQL + "tic_numeroarticulos, ";
            LeerSQL = LeerSQL + "tic_foliopinpad, ";
            LeerSQL = LeerSQL + "tic_clienteetiqueta, ";
            LeerSQL = LeerSQL + "tic_idcliente, ";
            LeerSQL = LeerSQL + "tic_iddireccion, ";
            LeerSQL = LeerSQL + "tic_idusuario, ";
            LeerSQL = LeerSQL + "tic_idvendedor, ";
            LeerSQL = LeerSQL + "tic_idrepartidor, ";
            LeerSQL = LeerSQL + "tic_dirlibre, ";
            LeerSQL = LeerSQL + "tic_direccionlibre, ";
            LeerSQL = LeerSQL + "tic_fecha, ";
            LeerSQL = LeerSQL + "tic_fechaventa, ";
            LeerSQL = LeerSQL + "tic_subtotal, ";
            LeerSQL = LeerSQL + "tic_descuento, ";
            LeerSQL = LeerSQL + "tic_iva, ";
            LeerSQL = LeerSQL + "tic_impuestos, ";
            LeerSQL = LeerSQL + "tic_total, ";
            LeerSQL = LeerSQL + "tic_saldoanterior, ";
            LeerSQL = LeerSQL + "tic_cargo, ";
            LeerSQL = LeerSQL + "tic_idmoneda, ";
            LeerSQL = LeerSQL + "tic_tipocambio, ";
            LeerSQL = LeerSQL + "tic_comentarios, ";
            LeerSQL = LeerSQL + "tic_facturado, ";
            LeerSQL = LeerSQL + "tic_idcortex, ";
            LeerSQL = LeerSQL + "tic_idcortez, ";
            LeerSQL = LeerSQL + "tic_enviado, ";
            LeerSQL = LeerSQL + "cli_nombre AS tic_cliente, ";
            LeerSQL = LeerSQL + "empl_nombre AS tic_usuario, ";
            LeerSQL = LeerSQL + "(SELECT empl_nombre FROM empleados WHERE empl_id = tic_idvendedor) AS tic_vendedor, ";
            LeerSQL = LeerSQL + "mon_descripcion AS tic_moneda ";
            LeerSQL = LeerSQL + "FROM ticketscancelados ";
            LeerSQL = LeerSQL + "INNER JOIN clientes ";
            LeerSQL = LeerSQL + "ON tic_idcliente = cli_id ";
            LeerSQL = LeerSQL + "INNER JOIN empleados ";
            LeerSQL = LeerSQL + "ON tic_idusuario = empl_id ";
            LeerSQL = LeerSQL + "INNER JOIN monedas ";
            LeerSQL = LeerSQL + "ON tic_idmoneda = mon_id ";

            LeerSQL = LeerSQL + "WHERE tic_idsucursal = " + idsucursal.ToString();
            // The dates are whole days, with both ends included.
            LeerSQL = LeerSQL + " AND tic_fecha BETWEEN '" + fechainicio.ToString("yyyy-MM-dd") + "' ";
            LeerSQL = LeerSQL + " AND  '" + fechafin.ToString("yyyy-MM-dd") + " 23:59:59' ";

            if (idterminal > 0)
            {
                LeerSQL = LeerSQL + " AND tic_idterminal = " + idterminal.ToString();
            }
            LeerSQL = LeerSQL + " ORDER BY tic_fecha DESC";

            return ClassC.LeerTablaNube(LeerSQL);
        }

        //Lee Total Reembolsos por corte X
        public DataTable LeerTicketsCancelCorteXReem(int idsucursal, int idterminal, int idcortex)
        {
            // Lists total, currency and exchange rate of the tic_reembolso = 1 rows for one corte
            // X; any sum or currency conversion is left to the caller.
            string LeerSQL = "SELECT ";

            LeerSQL = LeerSQL + "tic_total, tic_idmoneda, tic_tipocambio ";
            LeerSQL = LeerSQL + "FROM ticketscancelados ";

            LeerSQL = LeerSQL + "WHERE tic_reembolso = 1 ";

            LeerSQL = LeerSQL + " AND tic_idsucursal = " + idsucursal.ToString();
            // The terminal is always applied here, so idterminal 0 looks for terminal 0.
            LeerSQL = LeerSQL + " AND tic_idterminal = " + idterminal.ToString();
            LeerSQL = LeerSQL + " AND tic_idcortex = " + idcortex.ToString();

            return ClassC.LeerTablaNube(LeerSQL);
        }

        //Lee Total Reembolsos por corte Z
        public DataTable LeerTicketsCancelCorteZReem(int idsucursal, int idterminal, int idcortez)
        {
            // Corte Z version of LeerTicketsCancelCorteXReem, with the same columns and filters.
            string LeerSQL = "SELECT ";
            LeerSQL = LeerSQL + "tic_total, tic_idmoneda, tic_tipocambio ";

            LeerSQL = LeerSQL + "FROM ticketscancelados ";

            LeerSQL = LeerSQL + "WHERE tic_reembolso = 1 ";

            LeerSQL = LeerSQL + " AND tic_idsucursal = " + idsucursal.ToString();
            LeerSQL = LeerSQL + " AND tic_idterminal = " + idterminal.ToString();
            LeerSQL = LeerSQL + " AND tic_idcortez = " + idcortez.ToString();

            return ClassC.LeerTablaNube(LeerSQL);
        }

        //Detalle de venta cancelado
        //Lee detalle Ticket
        public DataTable LeerTicketCancelDet(int idsucursal, int idterminal, int IdCancelado)
        {
            // All detail columns of one cancelled ticket, matched on det_idcancelado, sucursal and
            // terminal, unordered.
            string LeerSQL = "SELECT * ";
            LeerSQL = LeerSQL + "FROM ticketscanceladosdetalle ";

            LeerSQL = LeerSQL + "WHERE det_idcancelado = " + IdCancelado.ToString();
            LeerSQL = LeerSQL + " AND det_idsucursal = " + idsucursal.ToString();
            LeerSQL = LeerSQL + " AND det_idterminal = " + idterminal.ToString();

            return ClassC.LeerTablaNube(LeerSQL);
        }

        //Insertar Impuesto por Detalle Cancelado
        public bool InsertTicketCancelDetImp(int idticket, int idsucursal, int idterminal, int idtemp,
            int idimpuesto)
        {
            // Inserts one tax link for a cancelled detail line. The value passed as idticket lands
            // in ticdai_idticket, which BorrarTicketCancelDetImp and LeerTicketCancelDetImp match
            // against IdCancelado, so it must be the cancelled id for them to find the row.
            SqlCommand SQL = new SqlCommand("INSERT ticketscanceladosdetivasimpuestos " +
                                                "(ticdai_idticket, " +
                                                "ticdai_idsucursal, " +
                                                "ticdai_idterminal, " +
                                                "ticdai_idtemp, " +
                                                "ticdai_idimpuesto) " +
                                                "VALUES " +
                                                "(@ticdai_idticket, " +
                                                "@ticdai_idsucursal, " +
                                                "@ticdai_idterminal, " +
                                                "@ticdai_idtemp, " +
                                                "@ticdai_idimpuesto) ");

            SQL.Parameters.AddWithValue("@ticdai_idticket", idticket);
            SQL.Parameters.AddWithValue("@ticdai_idsucursal", idsucursal);
            SQL.Parameters.AddWithValue("@ticdai_idterminal", idterminal);
            SQL.Parameters.AddWithValue("@ticdai_idtemp", idtemp);
            SQL.Parameters.AddWithValue("@ticdai_idimpuesto", idimpuesto);

            return ClassC.EjecutarComandoNube(SQL);
        }
        public bool BorrarTicketCancelDetImp(int idsucursal, int idterminal, int IdCancelado)
        {
            // Deletes every tax link of the cancelled ticket at once; ticdai_idticket is compared
            // with IdCancelado.
            SqlCommand SQL = new SqlCommand("DELETE FROM ticketscanceladosdetivasimpuestos " +
                                                "WHERE ticdai_idticket = @ticdai_idticket " +
                                                "AND ticdai_idsucursal = @ticdai_idsucursal " +
                                                "AND ticdai_idterminal = @ticdai_idterminal");

            SQL.Parameters.AddWithValue("@ticdai_idticket", IdCancelado);
            SQL.Parameters.AddWithValue("@ticdai_idsucursal", idsucursal);
            SQL.Parameters.AddWithValue("@ticdai_idterminal", idterminal);
            return ClassC.EjecutarComandoNube(SQL);
        }

        //Lee detalle Ticket Cancelado
        public DataTable LeerTicketCancelDetImp(int idsucursal, int idterminal, int IdCancelado)
        {
            // Reads back the links written by InsertTicketCancelDetImp for one cancelled id,
            // unordered.
            string LeerSQL = "SELECT * ";
            LeerSQL = LeerSQL + "FROM ticketscanceladosdetivasimpuestos ";

            LeerSQL = LeerSQL + "WHERE ticdai_idticket = " + IdCancelado.ToString();
            LeerSQL = LeerSQL + " AND ticdai_idsucursal = " + idsucursal.ToString();
            LeerSQL = LeerSQL + " AND ticdai_idterminal = " + idterminal.ToString();

            return ClassC.LeerTablaNube(LeerSQL);
        }

        //Insertar Impuesto de Ticket Cancelado
        public bool InsertTicketCancelIvasImp(int IdCancelado, int idsucursal,
            int idterminal, int idimpuesto, string TasaImporte, string descripcion)
        {
            // Inserts one tax summary row for a cancelled ticket.
            SqlCommand SQL = new SqlCommand("INSERT ticketscanceladosivasimpuestos " +
                                                "(tici_idcancelado, " +
                                                "tici_idsucursal, " +
                                                "tici_idterminal, " +
                                                "tici_idimpuesto, " +
                                                "tici_importe, " +
                                                "tici_descripcion) " +
                                                "VALUES " +
                                                "(@tici_idcancelado, " +
                                                "@tici_idsucursal, " +
                                                "@tici_idterminal, " +
                                                "@tici_idimpuesto, " +
                                                "@tici_importe, " +
                                                "@tici_descripcion)");

            SQL.Parameters.AddWithValue("@tici_idcancelado", IdCancelado);
            SQL.Parameters.AddWithValue("@tici_idsucursal", idsucursal);
            SQL.Parameters.AddWithValue("@tici_idterminal", idterminal);
            SQL.Parameters.AddWithValue("@tici_idimpuesto", idimpuesto);
            // AddWithValue infers the parameter type from the .NET value, so this string goes as
            // nvarchar, and any conversion to the column type happens in the database.
            SQL.Parameters.AddWithValue("@tici_importe", TasaImporte);
            SQL.Parameters.AddWithValue("@tici_descripcion", descripcion);

            return ClassC.EjecutarComandoNube(SQL);
        }
        public bool BorrarTicketCancelIvasImp(int idsucursal, int idterminal, int IdCancelado)
        {
            // Removes all tax summary rows of one cancelled ticket.
            SqlCommand SQL = new SqlCommand("DELETE FROM ticketscanceladosivasimpuestos " +
                                                "WHERE tici_idcancelado = @tici_idcancelado " +
                                                "AND tici_idsucursal = @tici_idsucursal " +
                                                "AND tici_idterminal = @tici_idterminal");

            SQL.Parameters.AddWithValue("@tici_idcancelado", IdCancelado);
            SQL.Parameters.AddWithValue("@tici_idsucursal", idsucursal);
            SQL.Parameters.AddWithValue("@tici_idterminal", idterminal);
            return ClassC.EjecutarComandoNube(SQL);
        }

        //Lee detalle Ticket Cancelado
        public DataTable LeerTicketCancelIvasImp(int idsucursal, int idterminal, int IdCancelado)
        {
            // Reads back the rows written by InsertTicketCancelIvasImp, unordered.
            string LeerSQL = "SELECT * ";
            LeerSQL = LeerSQL + "FROM ticketscanceladosivasimpuestos ";

            LeerSQL = LeerSQL + "WHERE tici_idcancelado = " + IdCancelado.ToString();
            LeerSQL = LeerSQL + " AND tici_idsucursal = " + idsucursal.ToString();
            LeerSQL = LeerSQL + " AND tici_idterminal = " + idterminal.ToString();

            return ClassC.LeerTablaNube(LeerSQL);
        }

        //Insertar Formas de pago por Ticket Cancelado
        public bool InsertTicketCancelFormas(int IdCancelado, int idsucursal,
            int idterminal, int IdFormaPago, decimal Cantidad, decimal Cargo, decimal CantidadEntregada,
            decimal CantidadM1, decimal CargoM1, int IdMoneda, string TipoCambio)
        {
            // Inserts one payment-form row of a cancelled ticket; the amounts are decimal
            // parameters, while TipoCambio is passed as a string.
            SqlCommand SQL = new SqlCommand("INSERT ticketscanceladosformasdepago " +
                                                "(ticf_idcancelado, " +
                                                "ticf_idsucursal, " +
                                                "ticf_idterminal, " +
                                                "ticf_idformapago, " +
                                                "ticf_cantidad, " +
                                                "ticf_cargo, " +
                                                "ticf_cantidadentregada, " +
                                                "ticf_cantidadm1, " +
                                                "ticf_cargom1, " +
                                                "ticf_idmoneda, " +
                                                "ticf_tipocambio) " +
                                                "VALUES " +
                                                "(@ticf_idcancelado, " +
                                                "@ticf_idsucursal, " +
                                                "@ticf_idterminal, " +
                                                "@ticf_idformapago, " +
                                                "@ticf_cantidad, " +
                                                "@ticf_cargo, " +
                                                "@ticf_cantidadentregada, " +
                                                "@ticf_cantidadm1, " +
                                                "@ticf_cargom1, " +
                                                "@ticf_idmoneda, " +
                                                "@ticf_tipocambio)");

            SQL.Parameters.AddWithValue("@ticf_idcancelado", IdCancelado);
            SQL.Parameters.AddWithValue("@ticf_idsucursal", idsucursal);
            SQL.Parameters.AddWithValue("@ticf_idterminal", idterminal);
            SQL.Parameters.AddWithValue("@ticf_idformapago", IdFormaPago);
            SQL.Parameters.AddWithValue("@ticf_cantidad", Cantidad);
            SQL.Parameters.AddWithValue("@ticf_cargo", Cargo);
            SQL.Parameters.AddWithValue("@ticf_cantidadentregada", CantidadEntregada);
            SQL.Parameters.AddWithValue("@ticf_cantidadm1", CantidadM1);
            SQL.Parameters.AddWithValue("@ticf_cargom1", CargoM1);
            SQL.Parameters.AddWithValue("@ticf_idmoneda", IdMoneda);
            // As with tici_importe, the string TipoCambio travels as nvarchar and is converted by
            // the database if the column needs it.
            SQL.Parameters.AddWithValue("@ticf_tipocambio", TipoCambio);

            return ClassC.EjecutarComandoNube(SQL);
        }
        public bool BorrarTicketCancelFormas(int idsucursal, int idterminal, int IdCancelado)
        {
            // Deletes every payment-form row of the cancelled ticket.
            SqlCommand SQL = new SqlCommand("DELETE FROM ticketscanceladosformasdepago " +
                                                "WHERE ticf_idcancelado = @ticf_idcancelado " +
                                                " AND ticf_idsucursal = @ticf_idsucursal " +
                                                " AND ticf_idterminal = @ticf_idterminal");

            SQL.Parameters.AddWithValue("@ticf_idcancelado", IdCancelado);
            SQL.Parameters.AddWithValue("@ticf_idsucursal", idsucursal);
            SQL.Parameters.AddWithValue("@ticf_idterminal", idterminal);

            return ClassC.EjecutarComandoNube(SQL);
        }

        //Lee Formas de pago del ticket cancelado
        public DataTable LeerTicketCancelFormas(int idsucursal, int idterminal, int IdCancelado)
        {
            // Reads the cancelled ticket's payment forms with catalog description and currency
            // name. Rows whose form or currency is missing from those tables are dropped by the
            // joins.
            string LeerSQL = "SELECT ";
            LeerSQL = LeerSQL + "ticf_idcancelado, ";
            LeerSQL = LeerSQL + "ticf_idsucursal, ";
            LeerSQL = LeerSQL + "ticf_idterminal, ";
            LeerSQL = LeerSQL + "ticf_idformapago, ";
            LeerSQL = LeerSQL + "ticf_cantidad, ";
            LeerSQL = LeerSQL + "ticf_cargo, ";
            LeerSQL = LeerSQL + "ticf_cantidadentregada, ";
            LeerSQL = LeerSQL + "ticf_cantidadm1, ";
            LeerSQL = LeerSQL + "ticf_cargom1, ";
            LeerSQL = LeerSQL + "ticf_idmoneda, ";
            LeerSQL = LeerSQL + "ticf_tipocambio, ";
            LeerSQL = LeerSQL + "cat_descripcioninterna, ";
            LeerSQL = LeerSQL + "mon_descripcion ";
            LeerSQL = LeerSQL + "FROM ticketscanceladosformasdepago ";
            LeerSQL = LeerSQL + "INNER JOIN cat33formadepago ";
            LeerSQL = LeerSQL + "ON ticf_idformapago = cat_id ";
            LeerSQL = LeerSQL + "INNER JOIN monedas ";
            LeerSQL = LeerSQL + "ON ticf_idmoneda = mon_id ";

            LeerSQL = LeerSQL + " WHERE ticf_idcancelado = " + IdCancelado.ToString();
            LeerSQL = LeerSQL + " AND ticf_idsucursal = " + idsucursal.ToString();
            LeerSQL = LeerSQL + " AND ticf_idterminal = " + idterminal.ToString();

            return ClassC.LeerTablaNube(LeerSQL);
        }

        //Tabla de comisiones de articulos
        public DataTable LeerComisiones(int idsucursal, DateTime fechainicio, DateTime fechafin, string idusuarios)
        {
            // Builds one row per sold detail line of comisionable articles on status-1 tickets
            // within a whole-day range. Each row carries the article's commission and type, the
            // sucursal exchange rate and the vendedor name.
            string LeerSQL = "SELECT ";
            LeerSQL = LeerSQL + "tic_id, ";
            LeerSQL = LeerSQL + "tic_fecha, ";
            LeerSQL = LeerSQL + "tic_idvendedor, ";
            LeerSQL = LeerSQL + "det_idarticulo, ";
            LeerSQL = LeerSQL + "det_cantidad, ";
            LeerSQL = LeerSQL + "det_precio, ";
            LeerSQL = LeerSQL + "det_importe, ";
            LeerSQL = LeerSQL + "art_nombre, ";
            LeerSQL = LeerSQL + "art_idmoneda, ";
            LeerSQL = LeerSQL + "artc_comision, ";
            LeerSQL = LeerSQL + "artc_idtipo, ";
            LeerSQL = LeerSQL + "spre_tipocambio, ";
            LeerSQL = LeerSQL + "empl_nombre ";
            LeerSQL = LeerSQL + " FROM tickets ";
            LeerSQL = LeerSQL + " INNER JOIN ticketsdetalle ";
            LeerSQL = LeerSQL + " ON tic_id = det_idticket AND tic_idsucursal = det_idsucursal AND tic_idterminal = det_idterminal ";
            LeerSQL = LeerSQL + " INNER JOIN articulos ";
            LeerSQL = LeerSQL + " ON art_id = det_idarticulo ";
            LeerSQL = LeerSQL + " INNER JOIN articuloscomisiones ";
            // Commission and price rows are joined on both article and the ticket's sucursal. If
            // either table holds more than one row for that pair, the detail line repeats once per
            // combination, and with none the line is dropped.
            LeerSQL = LeerSQL + " ON art_id = artc_idarticulo AND tic_idsucursal = artc_idsucursal ";
            LeerSQL = LeerSQL + " INNER JOIN sucursalespreciosarticulos ";
            LeerSQL = LeerSQL + " ON art_id = spre_idarticulo AND tic_idsucursal = spre_idsucursal ";
            LeerSQL = LeerSQL + " INNER JOIN empleados ";
            LeerSQL = LeerSQL + " ON tic_idvendedor = empl_id ";
            LeerSQL = LeerSQL + " WHERE tic_status = 1 ";
            LeerSQL = LeerSQL + " AND art_comisionable = 1 ";

            // idusuarios is a comma list of vendedor ids spliced into IN( ), and an empty string
            // skips the filter. It must not be null, since Length is read first.
            if(idusuarios.Length > 0)
            {
                LeerSQL = LeerSQL + " AND tic_idvendedor IN(" + idusuarios + ") ";
            }

            // An idsucursal of 0 or less covers every sucursal.
            if (idsucursal > 0)
            {
                LeerSQL = LeerSQL + " AND tic_idsucursal = " + idsucursal.ToString();
            }
            
            LeerSQL = LeerSQL + " AND tic_fecha BETWEEN '" + fechainicio.ToString("yyyy-MM-dd") + "' ";
            LeerSQL = LeerSQL + " AND '" + fechafin.ToString("yyyy-MM-dd") + " 23:59:59' ";

            LeerSQL = LeerSQL + " ORDER BY tic_fecha DESC ";

            return ClassC.LeerTablaNube(LeerSQL);
        }

        //Tabla de FORMATO de Recibos
        public bool InsertFormatoTicket(long consecutivo, int idsucursal, string texto,
        string letra, string tamanio, string estilo, string unidades, string margenizq, string columnas, string lugar)
        {
            // Inserts one line of the receipt layout for a sucursal. for_id is not in the column
            // list, so its value comes from the table's own default or identity.
            SqlCommand SQL = new SqlCommand("INSERT formatorecibo " +
                                                "(for_consecutivo, " +
                                                "for_idsucursal, " +
                                                "for_texto, " +
                                                "for_letra, " +
                                                "for_tamanio, " +
                                                "for_estilo, " +
                                                "for_unidades, " +
                                                "for_margenizq, " +
                                                "for_columnas, " +
                                                "for_lugar) " +
                                                "VALUES" +
                                                "(@for_consecutivo, " +
                                                "@for_idsucursal, " +
                                                "@for_texto, " +
                                                "@for_letra, " +
                                                "@for_tamanio, " +
                                                "@for_estilo, " +
                                                "@for_unidades, " +
                                                "@for_margenizq, " +
                                                "@for_columnas, " +
                                                "@for_lugar)");

            // consecutivo is a long and goes as a bigint parameter; all the other layout values
            // except idsucursal are text.
            SQL.Parameters.AddWithValue("@for_consecutivo", consecutivo);
            SQL.Parameters.AddWithValue("@for_idsucursal", idsucursal);
            SQL.Parameters.AddWithValue("@for_texto", texto);
            SQL.Parameters.AddWithValue("@for_letra", letra);
            SQL.Parameters.AddWithValue("@for_tamanio", tamanio);
            SQL.Parameters.AddWithValue("@for_estilo", estilo);
            SQL.Parameters.AddWithValue("@for_unidades", unidades);
            SQL.Parameters.AddWithValue("@for_margenizq", margenizq);
            SQL.Parameters.AddWithValue("@for_columnas", columnas);
            SQL.Parameters.AddWithValue("@for_lugar", lugar);

            return ClassC.EjecutarComandoNube(SQL);
        }

        //Borrar todos los registros de la sucursal
        public bool DeleteFormatoTicket(int idsucursal)
        {
            // Deletes every receipt-layout row of the sucursal, whatever its for_lugar.
            SqlCommand SQL = new SqlCommand("DELETE FROM formatorecibo " +
                                                " WHERE for_idsucursal = @for_idsucursal");
            SQL.Parameters.AddWithValue("@for_idsucursal", idsucursal);

            return ClassC.EjecutarComandoNube(SQL);
        }

        //Busca el siguiente consecutivo
        public long SiguienteConsecutivoRecibo()
        {
            // Next layout consecutive across all sucursales: one more than LeerLongNube's reading
            // of MAX(for_consecutivo), so a maximum of 57 gives 58. An empty table makes MAX NULL,
            // and the result then depends on how LeerLongNube converts NULL.
            string LeerSQL = "SELECT ";
            LeerSQL = LeerSQL + "MAX(for_consecutivo) AS for_consecutivo ";
            LeerSQL = LeerSQL + "FROM formatorecibo ";
            return ClassC.LeerLongNube(LeerSQL) + 1;
        }

        //Leer formato de Recibos por local
        public DataTable LeerFormatoTicket(int idsucursal, string Lugar)
        {
            // Reads the layout lines of one sucursal and place, in for_id order.
            string LeerSQL = "SELECT * ";
            LeerSQL = LeerSQL + "FROM formatorecibo ";
            //Donde
            LeerSQL = LeerSQL + "WHERE for_idsucursal = " + idsucursal.ToString();
            // Lugar is quoted and escaped with TextoSql, so a value such as caja'2 still forms a
            // valid literal.
            LeerSQL = LeerSQL + " AND for_lugar = '" + TextoSql(Lugar) + "'";
            //Orden de lectura
            LeerSQL = LeerSQL + " ORDER BY for_id ASC";

            return ClassC.LeerTablaNube(LeerSQL);
        }

        //Leer ultimo formato de recibo agregado
        public int UltimoFormatoReciboIngresado()
        {
            // Highest for_id in formatorecibo across all sucursales; the empty-table case is
            // handled by LeerIntNube.
            string LeerSQL = "SELECT MAX(for_id) AS for_id FROM formatorecibo ";
            return ClassC.LeerIntNube(LeerSQL);
        }

        //Lee consecutivo anterior por si ocurre un cambio de fecha ya no ingresar el registro del ticket
        public DataTable LeerModoProtegidoRecibo(string Consecutivo)
        {
            // Returns every formatorecibo row, from any sucursal, whose consecutivo is greater
            // than the one given.
            string LeerSQL = "SELECT * ";

            LeerSQL = LeerSQL + "FROM formatorecibo ";

            // Consecutivo is spliced in as is and must be numeric text: 120 yields WHERE
            // for_consecutivo > 120, while an empty string would leave the comparison incomplete.
            LeerSQL = LeerSQL + "WHERE for_consecutivo > " + Consecutivo;

            return ClassC.LeerTablaNube(LeerSQL);
        }

        //Tabla de FORMATO de FORMATO PRECUENTA
        public bool InsertFormatoPrecuenta(long consecutivo, int idsucursal, string texto,
        string letra, string tamanio, string estilo, string unidades, string margenizq, string columnas, string lugar)
        {
            // formatoprecuenta twin of InsertFormatoTicket, with the same columns and parameters.
            SqlCommand SQL = new SqlCommand("INSERT formatoprecuenta " +
                                                "(for_consecutivo, " +
                                                "for_idsucursal, " +
                                                "for_texto, " +
                                                "for_letra, " +
                                                "for_tamanio, " +
                                                "for_estilo, " +
                                                "for_unidades, " +
                                                "for_margenizq, " +
                                                "for_columnas, " +
                                                "for_lugar) " +
                                                "VALUES" +
                                                "(@for_consecutivo, " +
                                                "@for_idsucursal, " +
                                                "@for_texto, " +
                                                "@for_letra, " +
                                                "@for_tamanio, " +
                                                "@for_estilo, " +
                                                "@for_unidades, " +
                                                "@for_margenizq, " +
                                                "@for_columnas, " +
                                                "@for_lugar)");

            SQL.Parameters.AddWithValue("@for_consecutivo", consecutivo);
            SQL.Parameters.AddWithValue("@for_idsucursal", idsucursal);
            SQL.Parameters.AddWithValue("@for_texto", texto);
            SQL.Parameters.AddWithValue("@for_letra", letra);
            SQL.Parameters.AddWithValue("@for_tamanio", tamanio);
            SQL.Parameters.AddWithValue("@for_estilo", estilo);
            SQL.Parameters.AddWithValue("@for_unidades", unidades);
            SQL.Parameters.AddWithValue("@for_margenizq", margenizq);
            SQL.Parameters.AddWithValue("@for_columnas", columnas);
            SQL.Parameters.AddWithValue("@for_lugar", lugar);

            return ClassC.EjecutarComandoNube(SQL);
        }
        public bool DeleteFormatoPrecuenta(int idsucursal)
        {
            // Unlike DeleteFormatoTicket, the sucursal id is written into the SQL text instead of
            // a parameter; the effect is the same, removing every row of that sucursal.
            SqlCommand SQL = new SqlCommand("DELETE FROM formatoprecuenta " +
                                                "WHERE for_idsucursal = " + idsucursal.ToString());
            return ClassC.EjecutarComandoNube(SQL);
        }
        //Busca el siguiente consecutivo
        public long SiguienteConsecutivoPrecuenta()
        {
            // Same MAX + 1 rule as SiguienteConsecutivoRecibo, applied over formatoprecuenta.
            string LeerSQL = "SELECT ";
            LeerSQL = LeerSQL + "MAX(for_consecutivo) AS for_consecutivo ";
            LeerSQL = LeerSQL + "FROM formatoprecuenta ";
            return ClassC.LeerLongNube(LeerSQL) + 1;
        }
        //LEER FORMATO
        public DataTable LeerFormatoPrecuenta(int idsucursal, string Tipo)
        {
            // Precuenta layout lines for one sucursal, with Tipo matched against for_lugar; the
            // space after the closing quote lies outside the literal and does not affect the
            // match.
            string LeerSQL = "SELECT * ";
            LeerSQL = LeerSQL + "FROM formatoprecuenta ";
            //Donde
            LeerSQL = LeerSQL + "WHERE for_idsucursal = " + idsucursal.ToString();
            LeerSQL = LeerSQL + " AND for_lugar = '" + TextoSql(Tipo) + "' ";
            //Orden de lectura
            LeerSQL = LeerSQL + " ORDER BY for_id ASC";

            return ClassC.LeerTablaNube(LeerSQL);
        }
        //Leer ultima precuenta agregada
        public int UltimoFormatoPrecuentaIngresado()
        {
            // Highest for_id in formatoprecuenta across all sucursales.
            string LeerSQL = "SELECT MAX(for_id) AS for_id FROM formatoprecuenta ";
            return ClassC.LeerIntNube(LeerSQL);
        }
        //Lee consecutivo anterior por si ocurre un cambio de fecha ya no ingresar el registro del ticket
        public DataTable LeerModoProtegidoPrecuenta(string Consecutivo)
        {
            // formatoprecuenta rows past the given consecutivo; Consecutivo must be numeric text.
            string LeerSQL = "SELECT * ";

            LeerSQL = LeerSQL + "FROM formatoprecuenta ";

            LeerSQL = LeerSQL + "WHERE for_consecutivo > " + Consecutivo;

            return ClassC.LeerTablaNube(LeerSQL);
        }

        //Tabla de FORMATO de COMANDA
        public bool InsertFormatoComanda(long consecutivo, int idsucursal, string texto,
        string letra, string tamanio, string estilo, string unidades, string margenizq, string columnas, int salto, string lugar)
        {
            // Comanda layout insert. It has the extra for_salto column, passed as an int, which
            // the other formato inserts lack.
            SqlCommand SQL = new SqlCommand("INSERT formatocomanda (" +
                                                "for_consecutivo, " +
                                                "for_idsucursal, " +
                                                "for_texto, " +
                                                "for_letra, " +
                                                "for_tamanio, " +
                                                "for_estilo, " +
                                                "for_unidades, " +
                                                "for_margenizq, " +
                                                "for_columnas, " +
                                                "for_salto, " +
                                                "for_lugar" +
                                                ") VALUES (" +
                                                "@for_consecutivo, " +
                                                "@for_idsucursal, " +
                                                "@for_texto, " +
                                                "@for_letra, " +
                                                "@for_tamanio, " +
                                                "@for_estilo, " +
                                                "@for_unidades, " +
                                                "@for_margenizq, " +
                                                "@for_columnas, " +
                                                "@for_salto, " +
                                                "@for_lugar" + ")");

            SQL.Parameters.AddWithValue("@for_consecutivo", consecutivo);
            SQL.Parameters.AddWithValue("@for_idsucursal", idsucursal);
            SQL.Parameters.AddWithValue("@for_texto", texto);
            SQL.Parameters.AddWithValue("@for_letra", letra);
            SQL.Parameters.AddWithValue("@for_tamanio", tamanio);
            SQL.Parameters.AddWithValue("@for_estilo", estilo);
            SQL.Parameters.AddWithValue("@for_unidades", unidades);
            SQL.Parameters.AddWithValue("@for_margenizq", margenizq);
            SQL.Parameters.AddWithValue("@for_columnas", columnas);
            // for_salto goes as an int parameter, so the column receives a number rather than
            // text.
            SQL.Parameters.AddWithValue("@for_salto", salto);
            SQL.Parameters.AddWithValue("@for_lugar", lugar);

            return ClassC.EjecutarComandoNube(SQL);
        }
        public bool DeleteFormatoComanda(int idsucursal)
        {
            // Removes every comanda layout row of the sucursal, using a parameter like
            // DeleteFormatoTicket.
            SqlCommand SQL = new SqlCommand("DELETE FROM formatocomanda " +
                                                " WHERE for_idsucursal = @for_idsucursal");
            SQL.Parameters.AddWithValue("@for_idsucursal", idsucursal);

            return ClassC.EjecutarComandoNube(SQL);
        }
        public long SiguienteConsecutivoComanda()
        {
            // Same MAX + 1 rule, applied over formatocomanda.
            string LeerSQL = "SELECT ";
            LeerSQL = LeerSQL + "MAX(for_consecutivo) AS for_consecutivo ";
            LeerSQL = LeerSQL + "FROM formatocomanda ";
            return ClassC.LeerLongNube(LeerSQL) + 1;
        }
        public DataTable LeerFormatoComanda(int idsucursal, string Lugar)
        {
            // Comanda layout lines for one sucursal and place, in for_id order, with Lugar escaped
            // by TextoSql.
            string LeerSQL = "SELECT * ";
            LeerSQL = LeerSQL + "FROM formatocomanda ";
            //Donde
            LeerSQL = LeerSQL + "WHERE for_idsucursal = " + idsucursal.ToString();
            LeerSQL = LeerSQL + " AND for_lugar = '" + TextoSql(Lugar) + "'";
            //Orden de lectura
            LeerSQL = LeerSQL + " ORDER BY for_id ASC";

            return ClassC.LeerTablaNube(LeerSQL);
        }
        public int UltimoFormatoComandaIngresado()
        {
            // Highest for_id in formatocomanda across all sucursales.
            string LeerSQL = "SELECT MAX(for_id) AS for_id FROM formatocomanda ";
            return ClassC.LeerIntNube(LeerSQL);
        }
        public DataTable LeerModoProtegidoComanda(string Consecutivo)
        {
            // formatocomanda rows past the given consecutivo, spliced in as numeric text.
            string LeerSQL = "SELECT * ";

            LeerSQL = LeerSQL + "FROM formatocomanda ";

            LeerSQL = LeerSQL + "WHERE for_consecutivo > " + Consecutivo;

            return ClassC.LeerTablaNube(LeerSQL);
        }

        




        //Tabla de FORMATO de Facturacion
        public bool InsertFormatoFacturacion(long consecutivo, int idsucursal, string texto,
        string letra, string tamanio, string estilo, string unidades, string margenizq, string columnas, string lugar)
        {
            // Facturacion layout insert, with the same columns as the receipt layout.
            SqlCommand SQL = new SqlCommand("INSERT formatofacturacion " +
                                                "(for_consecutivo, " +
                                                "for_idsucursal, " +
                                                "for_texto, " +
                                                "for_letra, " +
                                                "for_tamanio, " +
                                                "for_estilo, " +
                                                "for_unidades, " +
                                                "for_margenizq, " +
                                                "for_columnas, " +
                                                "for_lugar) " +
                                                "VALUES" +
                                                "(@for_consecutivo, " +
                                                "@for_idsucursal, " +
                                                "@for_texto, " +
                                                "@for_letra, " +
                                                "@for_tamanio, " +
                                                "@for_estilo, " +
                                                "@for_unidades, " +
                                                "@for_margenizq, " +
                                                "@for_columnas, " +
                                                "@for_lugar)");

            SQL.Parameters.AddWithValue("@for_consecutivo", consecutivo);
            SQL.Parameters.AddWithValue("@for_idsucursal", idsucursal);
            SQL.Parameters.AddWithValue("@for_texto", texto);
            SQL.Parameters.AddWithValue("@for_letra", letra);
            SQL.Parameters.AddWithValue("@for_tamanio", tamanio);
            SQL.Parameters.AddWithValue("@for_estilo", estilo);
            SQL.Parameters.AddWithValue("@for_unidades", unidades);
            SQL.Parameters.AddWithValue("@for_margenizq", margenizq);
            SQL.Parameters.AddWithValue("@for_columnas", columnas);
            SQL.Parameters.AddWithValue("@for_lugar", lugar);

            return ClassC.EjecutarComandoNube(SQL);
        }

        //Borrar todos los registros de la sucursal
        public bool DeleteFormatoFacturacion(int idsucursal)
        {
            // Removes all facturacion layout rows of the sucursal, with the id written into the
            // SQL text.
            SqlCommand SQL = new SqlCommand("DELETE FROM formatofacturacion " +
                                                "WHERE for_idsucursal = " + idsucursal.ToString());
            return ClassC.EjecutarComandoNube(SQL);
        }

        //Busca el siguiente consecutivo
        public long SiguienteConsecutivoFacturacion()
        {
            // Same MAX + 1 rule, applied over formatofacturacion.
            string LeerSQL = "SELECT ";
            LeerSQL = LeerSQL + "MAX(for_consecutivo) AS for_consecutivo ";
            LeerSQL = LeerSQL + "FROM formatofacturacion ";
            return ClassC.LeerLongNube(LeerSQL) + 1;
        }
        //LEER FORMATO
        public DataTable LeerFormatoFacturacion(int idsucursal, string Tipo)
        {
            // Facturacion layout lines for one sucursal, with Tipo matched on for_lugar, in for_id
            // order.
            string LeerSQL = "SELECT * ";
            LeerSQL = LeerSQL + "FROM formatofacturacion ";
            //Donde
            LeerSQL = LeerSQL + "WHERE for_idsucursal = " + idsucursal.ToString();
            LeerSQL = LeerSQL + " AND for_lugar = '" + TextoSql(Tipo) + "' ";
            //Orden de lectura
            LeerSQL = LeerSQL + " ORDER BY for_id ASC";
            return ClassC.LeerTablaNube(LeerSQL);
        }

        //Leer ultimo formato de facturacion agregado
        public int UltimoFormatoFacturacionIngresado()
        {
            // Highest for_id in formatofacturacion across all sucursales.
            string LeerSQL = "SELECT MAX(for_id) AS for_id FROM formatofacturacion ";
            return ClassC.LeerIntNube(LeerSQL);
        }

        //Lee consecutivo anterior por si ocurre un cambio de fecha ya no ingresar el registro del ticket
        public DataTable LeerModoProtegidoFacturacion(string Consecutivo)
        {
            // formatofacturacion rows past the given consecutivo; Consecutivo must be numeric
            // text.
            string LeerSQL = "SELECT * ";

            LeerSQL = LeerSQL + "FROM formatofacturacion ";

            LeerSQL = LeerSQL + "WHERE for_consecutivo > " + Consecutivo;

            return ClassC.LeerTablaNube(LeerSQL);
        }
    }
}
