/*
 * Builds MySQL statements for tickets, their detail, tax and payment rows, the ticketscp rows with
 * balances and abonos, cancelled tickets, commissions and four print-format tables, and runs each
 * through the single claseConexion held in ClassC. Writes use MySqlCommand objects with named
 * parameters and return the bool from EjecutarComandoNubeMy. Reads are built as plain SQL text and
 * return a DataTable, string, int, long or decimal from the matching Leer...NubeMy helper. Most
 * ticket lookups address a row by the triple of ticket id, sucursal and terminal, and many list
 * queries drop the terminal condition when the terminal id is 0 or less. List queries start from
 * SelectBase or SelectBasecp, append WHERE conditions, then ORDER BY where present, then LIMIT, so
 * a new condition must go before the ordering text. A few methods return SQL text instead of
 * running it, for a caller to place inside a larger batch.
 */
using System;
using System.Data;
using System.Text;
using MySql.Data.MySqlClient;

namespace ZalviVan
{
    public class claseTicketsaNubeMy
    {
        /// <summary>
        /// The one connection helper that every method in the class goes through. It is created
        /// with the object, so each claseTicketsaNubeMy instance has its own.
        /// </summary>
        private claseConexion ClassC = new claseConexion();

        /// <summary>
        /// Nothing to set up: each method builds its own command or query text and hands it to
        /// ClassC.
        /// </summary>
        public claseTicketsaNubeMy()
        {
        }

        /// <summary>
        /// Makes text ready to sit between single quotes in the built SQL. Null becomes an empty
        /// string, and anything else goes through MySqlHelper.EscapeString. An empty or null search
        /// value therefore turns into LIKE '%%', which matches any non-null column value.
        /// </summary>
        private string Escapar(string valor)
        {
            return valor == null ? "" : MySqlHelper.EscapeString(valor);
        }

        /// <summary>
        /// Moves one ticket, found by the full key of id, sucursal and terminal, to another client
        /// and address. The same statement resets tic_enviado to 0. The result is whatever
        /// EjecutarComandoNubeMy reports. A key that matches no row still runs the UPDATE, with no
        /// row changed.
        /// </summary>
        public bool UpdateTicketCliente(int idticket, int idsucursal, int idterminal, int idcliente, int iddireccion)
        {
            MySqlCommand comando = new MySqlCommand();
            comando.CommandText = "UPDATE tickets SET " +
            "tic_idcliente = @tic_idcliente, " +
            "tic_clientenumero = @tic_clientenumero, " +
            "tic_iddireccion = @tic_iddireccion, " +
            "tic_enviado = @tic_enviado " +
            "WHERE tic_id = @tic_id " +
            " AND tic_idsucursal = @tic_idsucursal " +
            " AND tic_idterminal = @tic_idterminal; ";

            comando.Parameters.AddWithValue("@tic_id", idticket);
            comando.Parameters.AddWithValue("@tic_idsucursal", idsucursal);
            comando.Parameters.AddWithValue("@tic_idterminal", idterminal);
            comando.Parameters.AddWithValue("@tic_idcliente", idcliente);
            // tic_clientenumero receives the same idcliente value, so after this call both client
            // columns hold the same number.
            comando.Parameters.AddWithValue("@tic_clientenumero", idcliente);
            comando.Parameters.AddWithValue("@tic_iddireccion", iddireccion);
            comando.Parameters.AddWithValue("@tic_enviado", 0);
            return ClassC.EjecutarComandoNubeMy(comando);
        }

        /// <summary>
        /// Changes only the address of one ticket and resets tic_enviado to 0 in the same
        /// statement. The client columns are left as they are, so this does not check that the new
        /// address belongs to the ticket's client.
        /// </summary>
        public bool UpdateTicketDireccion(int idticket, int idsucursal, int idterminal, int iddireccionnueva)
        {
            MySqlCommand comando = new MySqlCommand();
            comando.CommandText = "UPDATE tickets SET " +
            "tic_iddireccion = @tic_iddireccion, " +
            "tic_enviado = @tic_enviado " +
            "WHERE tic_id = @tic_id " +
            " AND tic_idsucursal = @tic_idsucursal " +
            " AND tic_idterminal = @tic_idterminal; ";

            comando.Parameters.AddWithValue("@tic_id", idticket);
            comando.Parameters.AddWithValue("@tic_idsucursal", idsucursal);
            comando.Parameters.AddWithValue("@tic_idterminal", idterminal);
            comando.Parameters.AddWithValue("@tic_iddireccion", iddireccionnueva);
            comando.Parameters.AddWithValue("@tic_enviado", 0);
            return ClassC.EjecutarComandoNubeMy(comando);
        }

        /// <summary>
        /// Replaces the vendedor of one ticket, matched on the full id, sucursal and terminal key,
        /// and resets tic_enviado to 0 in the same statement, as the other ticket updates here do.
        /// </summary>
        public bool UpdateTicketVendedor(int idticket, int idsucursal, int idterminal,
        int idvendedor)
        {
            MySqlCommand comando = new MySqlCommand();
            comando.CommandText = "UPDATE tickets SET " +
            "tic_idvendedor = @tic_idvendedor, " +
            "tic_enviado = @tic_enviado " +
            "WHERE tic_id = @tic_id " +
            " AND tic_idsucursal = @tic_idsucursal " +
            " AND tic_idterminal = @tic_idterminal; ";

            comando.Parameters.AddWithValue("@tic_id", idticket);
            comando.Parameters.AddWithValue("@tic_idsucursal", idsucursal);
            comando.Parameters.AddWithValue("@tic_idterminal", idterminal);
            comando.Parameters.AddWithValue("@tic_idvendedor", idvendedor);
            comando.Parameters.AddWithValue("@tic_enviado", 0);
            return ClassC.EjecutarComandoNubeMy(comando);
        }

        /// <summary>
        /// Reads one ticket with all SelectBase columns. With IdTerminal 0 or less the terminal
        /// condition is left out, so every terminal that holds this ticket id in the sucursal
        /// contributes a row. For example, ticket 15 saved on terminals 1 and 2 returns two rows. A
        /// ticket whose client, user, currency, route, sucursal or terminal record is missing
        /// returns no row, because SelectBase uses inner joins.
        /// </summary>
        public DataTable LeerTicketSingle(int IdSucursal, int IdTerminal, int IdTicket)
        {
            string cadena = SelectBase();
            cadena += " WHERE tic_id = " + IdTicket.ToString();
            cadena += " AND tic_idsucursal = " + IdSucursal.ToString();

            if (IdTerminal > 0)
            {
                cadena += " AND tic_idterminal = " + IdTerminal.ToString();
            }

            return ClassC.LeerTablaNubeMy(cadena);
        }

        /// <summary>
        /// Reads only tic_tipoticket for one ticket, through LeerStringNubeMy. Unlike
        /// LeerTicketSingle, the terminal is always part of the filter. There are no joins, so the
        /// value is found even when the ticket's related records are missing.
        /// </summary>
        public string LeerTipoTicket(int idsucursal, int idterminal, int idticket)
        {
            string cadena = "SELECT ";
            cadena += "tic_tipoticket ";
            cadena += "FROM tickets ";
            cadena += "WHERE tic_idsucursal = " + idsucursal.ToString();
            cadena += " AND tic_idterminal = " + idterminal.ToString();
            cadena += " AND tic_id = " + idticket.ToString();
            return ClassC.LeerStringNubeMy(cadena);
        }

        /// <summary>
        /// Quick search inside one sucursal. A ticket matches when its id equals the search text
        /// read as a number, or when its total or client name contains the text. The parentheses
        /// keep the three OR tests together, so the sucursal and terminal conditions apply to all
        /// of them. Paging is added only when limite is true.
        /// </summary>
        public DataTable LeerTickets(int IdSucursal, int IdTerminal, string letra,
        bool limite, int inicio, int tamanio)
        {
            // Text that is not a whole number leaves id at 0. Convert.ToInt32 throws for text such
            // as "ana" or "99999999999", and the empty catch swallows the exception, so the id
            // test becomes tic_id = 0. A null letra also gives 0, because Convert.ToInt32 returns
            // 0 for a null string.
            int id = 0;
            try
            {
                id = Convert.ToInt32(letra);
            }
            catch (Exception)
            {
            }

            string cadena = SelectBase();
            // No leading space is needed before WHERE, because SelectBase ends its text with one.
            cadena += "WHERE (tic_id = " + id.ToString();
            // Example: letra "12" builds tic_id = 12 OR tic_total LIKE '%12%' OR cli_nombre LIKE
            // '%12%'. A ticket with total 112.50 then matches as well as ticket 12.
            cadena += " OR tic_total LIKE '%" + Escapar(letra) + "%' ";
            cadena += " OR cli_nombre LIKE '%" + Escapar(letra) + "%') ";
            cadena += " AND tic_idsucursal = " + IdSucursal.ToString();


            if (IdTerminal > 0)
            {
                cadena += " AND tic_idterminal = " + IdTerminal.ToString();
            }

            if (limite)
            {
                // MySQL reads LIMIT as offset, then count. With inicio 40 and tamanio 20, the
                // query returns the 41st through 60th matching rows.
                cadena += " LIMIT " + inicio.ToString() + "," + tamanio.ToString();
            }

            return ClassC.LeerTablaNubeMy(cadena);
        }

        /// <summary>
        /// Lists a sucursal's tickets for a whole year, or for one month of it when Mes is above 0,
        /// newest first. letra is applied only when it has non-blank text, and then only to total
        /// and client name, not to the ticket id. letra must not be null, because Trim is called on
        /// it.
        /// </summary>
        public DataTable LeerTickets(int IdSucursal, int IdTerminal, string letra,
        int Anio, int Mes, bool limite, int inicio, int tamanio)
        {
            string cadena = SelectBase();
            cadena += "WHERE YEAR(tic_fecha) = " + Anio.ToString();
            if (Mes > 0)
            {
                cadena += " AND MONTH(tic_fecha) = " + Mes.ToString();
            }
            cadena += " AND tic_idsucursal = " + IdSucursal.ToString();

            if (IdTerminal > 0)
            {
                cadena += " AND tic_idterminal = " + IdTerminal.ToString();
            }

            // A blank letra skips the text filter entirely, instead of adding LIKE '%%' as the
            // quick search does.
            if (letra.Trim().Length > 0)
            {
                cadena += " AND (tic_total LIKE '%" + Escapar(letra) + "%' ";
                cadena += " OR cli_nombre LIKE '%" + Escapar(letra) + "%') ";
            }
            // MySQL needs ORDER BY before LIMIT, so the order text is appended before the optional
            // paging.
            cadena += " ORDER BY tic_fecha DESC ";

            if (limite)
            {
                cadena += " LIMIT " + inicio.ToString() + "," + tamanio.ToString();
            }

            return ClassC.LeerTablaNubeMy(cadena);
        }

        /// <summary>
        /// Keeps tickets whose calendar day falls from FechaInicio to FechaFin, both days included.
        /// DATE() drops the stored time, and the "yyyy-MM-dd" format drops the time of the
        /// arguments, so a FechaFin at 00:00 still covers that whole day. If FechaInicio is after
        /// FechaFin, no row can match. Otherwise this works like the year and month overload.
        /// </summary>
        public DataTable LeerTickets(int IdSucursal, int IdTerminal, string letra,
        DateTime FechaInicio, DateTime FechaFin, bool limite, int inicio, int tamanio)
        {
            string cadena = SelectBase();
            cadena += "WHERE DATE(tic_fecha) >= '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
            cadena += " AND DATE(tic_fecha) <= '" + FechaFin.ToString("yyyy-MM-dd") + "' ";
            cadena += " AND tic_idsucursal = " + IdSucursal.ToString();
            if (IdTerminal > 0)
            {
                cadena += " AND tic_idterminal = " + IdTerminal.ToString();
            }

            if (letra.Trim().Length > 0)
            {
                cadena += " AND (tic_total LIKE '%" + Escapar(letra) + "%' ";
                cadena += " OR cli_nombre LIKE '%" + Escapar(letra) + "%') ";
            }
            cadena += " ORDER BY tic_fecha DESC ";

            if (limite)
            {
                cadena += " LIMIT " + inicio.ToString() + "," + tamanio.ToString();
            }

            return ClassC.LeerTablaNubeMy(cadena);
        }

        /// <summary>
        /// Report version of the quick search. It uses the same id, total or name matching as the
        /// first LeerTickets, narrowed by ticket type and status. tipo goes into IN( ) unchanged,
        /// so it must be a non-empty comma-separated list, such as "1,2".
        /// </summary>
        public DataTable LeerTicketsRep(int IdSucursal, int IdTerminal, string letra,
        string tipo, bool cancelados, bool limite, int inicio, int tamanio)
        {
            int id = 0;
            try
            {
                id = Convert.ToInt32(letra);
            }
            catch (Exception)
            {
            }

            string cadena = SelectBase();
            cadena += "WHERE (tic_id = " + id.ToString();
            cadena += " OR tic_total LIKE '%" + Escapar(letra) + "%' ";
            cadena += " OR cli_nombre LIKE '%" + Escapar(letra) + "%') ";
            cadena += " AND tic_idsucursal = " + IdSucursal.ToString();

            if (IdTerminal > 0)
            {
                cadena += " AND tic_idterminal = " + IdTerminal.ToString();
            }

            cadena += " AND tic_tipoticket IN( " + tipo + ") ";
            // With cancelados true, rows with tic_status 0 and 1 are both kept. With false, only
            // status 1 is kept. Rows with any other status are left out either way.
            if (cancelados)
            {
                cadena += " AND tic_status IN(0,1) ";
            }
            else
            {
                cadena += " AND tic_status = 1 ";
            }
            if (limite)
            {
                cadena += " LIMIT " + inicio.ToString() + "," + tamanio.ToString();
            }

            return ClassC.LeerTablaNubeMy(cadena);
        }

        /// <summary>
        /// Report version of the year and month listing. Mes 0 or less covers the whole year, and
        /// blank letra skips the text filter. tipo must be a ready comma list for IN( ). cancelados
        /// chooses between status 1 alone and statuses 0 and 1. Newest rows come first.
        /// </summary>
        public DataTable LeerTicketsRep(int IdSucursal, int IdTerminal, string letra,
        int Anio, int Mes, string tipo, bool cancelados, bool limite, int inicio,
        int tamanio)
        {
            string cadena = SelectBase();
            cadena += "WHERE YEAR(tic_fecha) = " + Anio.ToString();
            if (Mes > 0)
            {
                cadena += " AND MONTH(tic_fecha) = " + Mes.ToString();
            }
            cadena += " AND tic_idsucursal = " + IdSucursal.ToString();

            if (IdTerminal > 0)
            {
                cadena += " AND tic_idterminal = " + IdTerminal.ToString();
            }

            if (letra.Trim().Length > 0)
            {
                cadena += " AND (tic_total LIKE '%" + Escapar(letra) + "%' ";
                cadena += " OR cli_nombre LIKE '%" + Escapar(letra) + "%') ";
            }

            cadena += " AND tic_tipoticket IN( " + tipo + ") ";
            if (cancelados)
            {
                cadena += " AND tic_status IN(0,1) ";
            }
            else
            {
                cadena += " AND tic_status = 1 ";
            }
            cadena += " ORDER BY tic_fecha DESC ";

            if (limite)
            {
                cadena += " LIMIT " + inicio.ToString() + "," + tamanio.ToString();
            }

            return ClassC.LeerTablaNubeMy(cadena);
        }

        /// <summary>
        /// Report version of the inclusive day-range listing. The date, sucursal, terminal and text
        /// conditions match the range LeerTickets. The type list and status choice are the same as
        /// in the other LeerTicketsRep overloads, and rows are newest first.
        /// </summary>
        public DataTable LeerTicketsRep(int IdSucursal, int IdTerminal, string letra,
        DateTime FechaInicio, DateTime FechaFin, string tipo, bool cancelados, bool limite,
        int inicio, int tamanio)
        {
            string cadena = SelectBase();
            cadena += "WHERE DATE(tic_fecha) >= '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
            cadena += " AND DATE(tic_fecha) <= '" + FechaFin.ToString("yyyy-MM-dd") + "' ";
            cadena += " AND tic_idsucursal = " + IdSucursal.ToString();
            if (IdTerminal > 0)
            {
                cadena += " AND tic_idterminal = " + IdTerminal.ToString();
            }

            if (letra.Trim().Length > 0)
            {
                cadena += " AND (tic_total LIKE '%" + Escapar(letra) + "%' ";
                cadena += " OR cli_nombre LIKE '%" + Escapar(letra) + "%') ";
            }

            cadena += " AND tic_tipoticket IN( " + tipo + ") ";
            if (cancelados)
            {
                cadena += " AND tic_status IN(0,1) ";
            }
            else
            {
                cadena += " AND tic_status = 1 ";
            }
            cadena += " ORDER BY tic_fecha DESC ";

            if (limite)
            {
                cadena += " LIMIT " + inicio.ToString() + "," + tamanio.ToString();
            }

            return ClassC.LeerTablaNubeMy(cadena);
        }

        /// <summary>
        /// Report query driven by filter strings. When recibos has text, it becomes the whole WHERE
        /// condition and every other filter, including status and date, is skipped. Otherwise each
        /// non-blank list string becomes an IN(...) condition on its column. The list strings are
        /// inserted unchanged, so each must already be a comma-separated list. Rows come oldest
        /// first, unlike the other report overloads.
        /// </summary>
        public DataTable LeerTicketsRep(string recibos, string sucursales,
        string terminales, string clientes, string usuarios, string vendedores,
        string tiporecibo, string total, bool cancelados,
        string mesdiarango, int anio, int mes, DateTime fechadia, DateTime fechainicio,
        DateTime fechafin, bool limite, int inicio, int tamanio)
        {
            string cadena = SelectBase();
            cadena += "WHERE " + Environment.NewLine;

            // recibos must be a complete condition by itself, such as "tic_id IN(3,8)", because
            // nothing else is added after WHERE in this branch except the ordering and paging.
            if (recibos.Trim().Length > 0)
            {
                cadena += recibos;
            }
            else
            {
                if (sucursales.Trim().Length > 0)
                {
                    cadena += " tic_idsucursal IN(" + sucursales + ") " + Environment.NewLine;
                }
                else
                {
                    // When no sucursal list is given, 1 = 1 gives the following AND conditions
                    // something to attach to, and the query then spans all sucursales.
                    cadena += " 1 = 1 " + Environment.NewLine;
                }

                if (terminales.Trim().Length > 0)
                {
                    cadena += " AND tic_idterminal IN(" + terminales + ") " + Environment.NewLine;
                }

                if (clientes.Trim().Length > 0)
                {
                    cadena += " AND tic_idcliente IN(" + clientes + ") " + Environment.NewLine;
                }

                if (usuarios.Trim().Length > 0)
                {
                    cadena += " AND tic_idusuario IN(" + usuarios + ") " + Environment.NewLine;
                }

                if (vendedores.Trim().Length > 0)
                {
                    cadena += " AND tic_idvendedor IN(" + vendedores + ") " + Environment.NewLine;
                }

                if (tiporecibo.Trim().Length > 0)
                {
                    cadena += " AND tic_tipoticket IN(" + tiporecibo + ") " + Environment.NewLine;
                }

                if (total.Trim().Length > 0)
                {
                    // Partial match on the total as text. For example, total "50" matches 150.00
                    // and 50.75.
                    cadena += " AND tic_total LIKE '%" + Escapar(total) + "%' " + Environment.NewLine;
                }

                if (cancelados)
                {
                    cadena += " AND tic_status IN(0,1) " + Environment.NewLine;
                }
                else
                {
                    cadena += " AND tic_status = 1 " + Environment.NewLine;
                }

                // mesdiarango picks the date filter. "mes" uses anio, plus the month when mes is
                // above 0. "dia" uses one calendar day, and "rango" an inclusive day range. Any
                // other value, including null or different letter case, adds no date condition, so
                // the report spans all dates.
                switch (mesdiarango)
                {
                    case "mes":

                        cadena += " AND YEAR(tic_fecha) = " + anio.ToString() + " " + Environment.NewLine;
                        if (mes > 0)
                        {
                            cadena += " AND MONTH(tic_fecha) = " + mes.ToString() + " " + Environment.NewLine;
                        }
                        break;

                    case "dia":

                        cadena += " AND (DATE(tic_fecha) = '" + fechadia.ToString("yyyy-MM-dd") + "') " + Environment.NewLine;
                        break;

                    case "rango":

                        cadena += " AND (DATE(tic_fecha) >= '" + fechainicio.ToString("yyyy-MM-dd") + "' ";
                        cadena += " AND DATE(tic_fecha) <= '" + fechafin.ToString("yyyy-MM-dd") + "') " + Environment.NewLine;
                        break;

                }

            }

            // The Environment.NewLine breaks only put each condition on its own line of SQL text.
            // MySQL treats them as whitespace.
            cadena += " ORDER BY tic_fecha ASC " + Environment.NewLine;

            if (limite)
            {
                cadena += " LIMIT " + inicio.ToString() + "," + tamanio.ToString();
            }

            return ClassC.LeerTablaNubeMy(cadena);
        }

        /// <summary>
        /// Tickets of one vendedor in an inclusive day range for a sucursal, newest first, with no
        /// paging. The vendedor is matched on tic_idvendedor, while SelectBase joins empleados on
        /// tic_idusuario. So a ticket is still dropped when its user record is missing, even if the
        /// vendedor exists.
        /// </summary>
        public DataTable LeerTicketsVendedor(int IdSucursal, int IdTerminal, int idvendedor, DateTime FechaInicio, DateTime FechaFin)
        {
            string cadena = SelectBase();
            cadena += "WHERE DATE(tic_fecha) >= '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
            cadena += " AND DATE(tic_fecha) <= '" + FechaFin.ToString("yyyy-MM-dd") + "' ";
            cadena += " AND tic_idsucursal = " + IdSucursal.ToString();
            cadena += " AND tic_idvendedor = " + idvendedor.ToString();
            if (IdTerminal > 0)
            {
                cadena += " AND tic_idterminal = " + IdTerminal.ToString();
            }
            cadena += " ORDER BY tic_fecha DESC ";
            return ClassC.LeerTablaNubeMy(cadena);
        }

        /// <summary>
        /// Tickets of a day range for one delivery route, or for all routes when idruta is 0 or
        /// less. Because SelectBase inner-joins rutasdeentrega, tickets whose tic_idrutaentrega has
        /// no matching rut_id never appear, even with the all-routes setting.
        /// </summary>
        public DataTable LeerTicketsDeRuta(int IdSucursal, int IdTerminal,
        int idruta, DateTime FechaInicio, DateTime FechaFin, bool limite, int inicio,
        int tamanio)
        {
            string cadena = SelectBase();
            cadena += "WHERE DATE(tic_fecha) >= '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
            cadena += " AND DATE(tic_fecha) <= '" + FechaFin.ToString("yyyy-MM-dd") + "' ";
            cadena += " AND tic_idsucursal = " + IdSucursal.ToString();
            if (IdTerminal > 0)
            {
                cadena += " AND tic_idterminal = " + IdTerminal.ToString();
            }
            if (idruta > 0)
            {
                cadena += " AND tic_idrutaentrega = " + idruta.ToString();
            }
            cadena += " ORDER BY tic_fecha DESC ";

            if (limite)
            {
                cadena += " LIMIT " + inicio.ToString() + "," + tamanio.ToString();
            }

            return ClassC.LeerTablaNubeMy(cadena);
        }

        /// <summary>
        /// All tickets tagged with one tic_idcortex in a sucursal, highest ticket id first,
        /// whatever their status. The terminal condition is dropped when IdTerminal is 0 or less.
        /// </summary>
        public DataTable LeerTicketsCorteX(int IdSucursal, int IdTerminal, int IdCorteX)
        {
            string cadena = SelectBase();
            cadena += "WHERE tic_idcortex = " + IdCorteX.ToString();
            cadena += " AND tic_idsucursal = " + IdSucursal.ToString();

            if (IdTerminal > 0)
            {
                cadena += " AND tic_idterminal = " + IdTerminal.ToString();
            }

            cadena += " ORDER BY tic_id DESC";

            return ClassC.LeerTablaNubeMy(cadena);
        }

        /// <summary>
        /// Returns the ids of status-1 tickets in a corte X as one comma list that always starts
        /// with "0". Rows 12 and 15 give "0,12,15", and no rows or a null table give "0". The
        /// leading 0 keeps the text a valid list for an IN(...) condition even when nothing
        /// matched. A caller that splits the text must skip that 0.
        /// </summary>
        public string LeerTicketsCorteXvivos(int IdSucursal, int IdTerminal, int IdCorteX)
        {
            string cadena = "SELECT ";
            cadena += "tic_id ";
            cadena += "FROM tickets ";
            cadena += "WHERE tic_status = 1 ";
            cadena += " AND tic_idcortex = " + IdCorteX.ToString();
            cadena += " AND tic_idsucursal = " + IdSucursal.ToString();

            if (IdTerminal > 0)
            {
                cadena += " AND tic_idterminal = " + IdTerminal.ToString();
            }

            string recibos = "0";

            // Only the tic_id column is read, so each row adds just its id to the list.
            DataTable tabla = ClassC.LeerTablaNubeMy(cadena);
            if (tabla != null && tabla.Rows.Count > 0)
            {
                foreach (DataRow Fila in tabla.Rows)
                {
                    recibos += "," + Fila["tic_id"].ToString();
                }
            }
            return recibos;
        }

        /// <summary>
        /// All tickets tagged with one tic_idcortez in a sucursal, highest id first, whatever their
        /// status. The terminal condition is optional, as in the corte X reader.
        /// </summary>
        public DataTable LeerTicketsCorteZ(int IdSucursal, int IdTerminal, int IdCorteZ)
        {
            string cadena = SelectBase();
            cadena += "WHERE tic_idcortez = " + IdCorteZ.ToString();
            cadena += " AND tic_idsucursal = " + IdSucursal.ToString();

            if (IdTerminal > 0)
            {
                cadena += " AND tic_idterminal = " + IdTerminal.ToString();
            }

            cadena += " ORDER BY tic_id DESC";

            return ClassC.LeerTablaNubeMy(cadena);
        }

        /// <summary>
        /// Builds the same "0,..." id list as LeerTicketsCorteXvivos, filtered on tic_idcortez
        /// instead of tic_idcortex. It still keeps only tic_status 1.
        /// </summary>
        public string LeerTicketsCorteZvivos(int IdSucursal, int IdTerminal, int IdCorteZ)
        {
            string cadena = "SELECT ";
            cadena += "tic_id ";
            cadena += "FROM tickets ";
            cadena += "WHERE tic_status = 1 ";
            cadena += " AND tic_idcortez = " + IdCorteZ.ToString();
            cadena += " AND tic_idsucursal = " + IdSucursal.ToString();

            if (IdTerminal > 0)
            {
                cadena += " AND tic_idterminal = " + IdTerminal.ToString();
            }

            string recibos = "0";

            DataTable tabla = ClassC.LeerTablaNubeMy(cadena);
            if (tabla != null && tabla.Rows.Count > 0)
            {
                foreach (DataRow Fila in tabla.Rows)
                {
                    recibos += "," + Fila["tic_id"].ToString();
                }
            }
            return recibos;
        }

        /// <summary>
        /// Tickets of one corte Z for an exact sucursal and terminal, with no status filter. There
        /// is no terminal shortcut here, so a terminal of 0 finds only rows stored with terminal 0.
        /// Sorting by sucursal and terminal first has no effect inside this filter, so the rows
        /// come in ascending id order.
        /// </summary>
        public DataTable LeerTicketsParaGlobalTodos(int IdSucursal, int IdTerminal, int IdCorteZ)
        {
            string cadena = SelectBase();
            cadena += "WHERE tic_idsucursal = " + IdSucursal.ToString();
            cadena += " AND tic_idterminal = " + IdTerminal.ToString();
            cadena += " AND tic_idcortez = " + IdCorteZ.ToString();
            cadena += " ORDER BY ";
            cadena += " tic_idsucursal ASC, ";
            cadena += " tic_idterminal ASC, ";
            cadena += " tic_id ASC ";
            return ClassC.LeerTablaNubeMy(cadena);
        }

        /// <summary>
        /// Shared SELECT and FROM text for the ticket list readers, with no WHERE. Its trailing
        /// space lets callers append WHERE directly. The joins are inner, so a ticket appears only
        /// when its client, user (tic_idusuario), currency, delivery route, sucursal and sucursal
        /// terminal rows all exist. The vendedor name comes from a correlated subquery instead,
        /// which gives NULL when no empleado matches, without dropping the row.
        /// </summary>
        public string SelectBase()
        {
            return "SELECT " +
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
            "tic_iva, tic_impuestos, " +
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
            "tic_cuentatemporal, " +
            "tic_cuefolio, " +
            "tic_cuepersonas, " +
            "tic_cueidmesero, " +
            "tic_cuereferencia, " +
            "tic_cuefechainicio, " +
            "tic_idformapagoglobal, " +
            "tic_formapagoglobal, " +
            "tic_status, " +
            "cli_nombre AS tic_cliente, " +
            "empl_nombre AS tic_usuario, " +
            "(SELECT empl_nombre FROM empleados WHERE empl_id = tic_idvendedor) AS tic_vendedor, " +
            "mon_descripcion AS tic_moneda, " +
            "rut_nombre, " +
            "suc_nombreinterno, " +
            "suct_numero, " +
            "suct_letra " +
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

        /// <summary>
        /// Light read of one corte X, lowest id first, returning ids, currency, exchange rate,
        /// total, facturado, client, corte Z id and status. It has no joins, so unlike
        /// LeerTicketsCorteX it also returns tickets whose related records are missing, and it
        /// never drops a row for a missing route or terminal.
        /// </summary>
        public DataTable LeerTicketsCorteXOrdenadoPorId(int IdSucursal, int IdTerminal, int IdCorteX)
        {
            string cadena = "SELECT ";
            cadena += "tic_id, ";
            cadena += "tic_idsucursal, ";
            cadena += "tic_idterminal, ";
            cadena += "tic_idmoneda, ";
            cadena += "tic_tipocambio, ";
            cadena += "tic_total, ";
            cadena += "tic_facturado, ";
            cadena += "tic_idcliente, ";
            cadena += "tic_idcortez, ";
            cadena += "tic_status ";
            cadena += "FROM tickets ";
            cadena += "WHERE tic_idcortex = " + IdCorteX.ToString();
            cadena += " AND tic_idsucursal = " + IdSucursal.ToString();
            if (IdTerminal > 0)
            {
                cadena += " AND tic_idterminal = " + IdTerminal.ToString();
            }
            cadena += " ORDER BY tic_id ASC ";

            return ClassC.LeerTablaNubeMy(cadena);
        }

        /// <summary>
        /// Corte Z version of the light read. It returns the same columns and ascending id order,
        /// has no joins, and makes the terminal condition optional when IdTerminal is 0 or less.
        /// </summary>
        public DataTable LeerTicketsCorteZOrdenadoPorId(int IdSucursal, int IdTerminal, int IdCorteZ)
        {
            string cadena = "SELECT ";
            cadena += "tic_id, ";
            cadena += "tic_idsucursal, ";
            cadena += "tic_idterminal, ";
            cadena += "tic_idmoneda, ";
            cadena += "tic_tipocambio, ";
            cadena += "tic_total, ";
            cadena += "tic_facturado, ";
            cadena += "tic_idcliente, ";
            cadena += "tic_idcortez, ";
            cadena += "tic_status ";
            cadena += "FROM tickets ";
            cadena += "WHERE tic_idcortez = " + IdCorteZ.ToString();
            cadena += " AND tic_idsucursal = " + IdSucursal.ToString();
            if (IdTerminal > 0)
            {
                cadena += " AND tic_idterminal = " + IdTerminal.ToString();
            }
            cadena += " ORDER BY tic_id ASC ";

            return ClassC.LeerTablaNubeMy(cadena);
        }

        /// <summary>
        /// Reads tic_facturado of one ticket as an int through LeerIntNubeMy. The full id, sucursal
        /// and terminal key is always applied here.
        /// </summary>
        public int LeerTicketFacturadoInt(int idsucursal, int idterminal, int idticket)
        {
            string cadena = "SELECT ";
            cadena += "tic_facturado ";
            cadena += "FROM tickets ";
            cadena += " WHERE tic_id = " + idticket.ToString();
            cadena += " AND tic_idsucursal = " + idsucursal.ToString();
            cadena += " AND tic_idterminal = " + idterminal.ToString();
            return ClassC.LeerIntNubeMy(cadena);
        }

        /// <summary>
        /// Returns true only when LeerIntNubeMy yields 1 for the ticket's tic_idformapago. Any
        /// other value gives false.
        /// </summary>
        public bool LeerTicketPagoSoloEfectivo(int idsucursal, int idterminal,
        int idticket)
        {
            string cadena = "SELECT ";
            cadena += "tic_idformapago ";
            cadena += "FROM tickets ";
            cadena += " WHERE tic_id = " + idticket.ToString();
            cadena += " AND tic_idsucursal = " + idsucursal.ToString();
            cadena += " AND tic_idterminal = " + idterminal.ToString();
            return (ClassC.LeerIntNubeMy(cadena) == 1);
        }

        #region "Tickets Detalle"

        /// <summary>
        /// Every detail column of one ticket, ordered by det_posicion and then det_subposicion.
        /// Sub-lines therefore follow the line whose position they share.
        /// </summary>
        public DataTable LeerTicketDet(int IdSucursal, int IdTerminal, int IdTicket)
        {
            string cadena = "SELECT * ";
            cadena += "FROM ticketsdetalle ";
            cadena += "WHERE det_idticket = " + IdTicket.ToString();
            cadena += " AND det_idsucursal = " + IdSucursal.ToString();
            cadena += " AND det_idterminal = " + IdTerminal.ToString();
            cadena += " ORDER BY ";
            cadena += " det_posicion ASC, ";
            cadena += " det_subposicion ASC;";

            return ClassC.LeerTablaNubeMy(cadena);
        }

        /// <summary>
        /// Folds identical detail lines into one. Lines are grouped by unit, description, codes,
        /// article, discount percent, cost and margin. Quantities and amounts are summed, and
        /// prices take the largest value. Example: two lines of article 7 with quantities 1.5 and 2
        /// and amounts 30.00 and 40.00 become det_cantidad 3.500 and det_importe 70.00. Lines that
        /// differ in any grouped column, such as the discount percent, stay separate.
        /// </summary>
        public DataTable LeerTicketDetAgrupadoBinario(int IdSucursal, int IdTerminal, int IdTicket)
        {
            string cadena = "SELECT ";
            // Each value is cast to a fixed scale before adding, so sums come out with 3 decimals
            // for quantities, 2 for price and amount, and 6 for the unit values.
            cadena += "SUM(CAST(det_cantidad AS DECIMAL(13, 3))) AS det_cantidad, ";
            cadena += "SUM(CAST(det_cantidad2 AS DECIMAL(13, 3))) AS det_cantidad2, ";
            cadena += "MAX(CAST(det_precio AS DECIMAL(12, 2))) AS det_precio, ";
            cadena += "SUM(CAST(det_importe AS DECIMAL(12, 2))) AS det_importe, ";
            cadena += "MAX(CAST(det_preciounitario AS DECIMAL(16, 6))) AS det_preciounitario, ";
            cadena += "SUM(CAST(det_importeunitario AS DECIMAL(16, 6))) AS det_importeunitario, ";
            cadena += "det_unidaddemedida, ";
            cadena += "det_unidaddemedida2, ";
            cadena += "det_descripcion, ";
            cadena += "det_codigo, ";
            cadena += "det_codigoalterno, ";
            cadena += "det_idarticulo, ";
            cadena += "det_descuentoporciento, ";
            cadena += "det_costom1, ";
            cadena += "det_margen ";
            cadena += "FROM ticketsdetalle ";
            cadena += "WHERE det_idticket = " + IdTicket.ToString();
            cadena += " AND det_idsucursal = " + IdSucursal.ToString();
            cadena += " AND det_idterminal = " + IdTerminal.ToString();
            cadena += " GROUP BY ";
            cadena += " det_unidaddemedida, ";
            cadena += " det_unidaddemedida2, ";
            cadena += " det_descripcion, ";
            cadena += " det_codigo, ";
            cadena += " det_codigoalterno, ";
            cadena += " det_idarticulo, ";
            cadena += " det_descuentoporciento, ";
            cadena += " det_costom1, ";
            cadena += " det_margen ";

            return ClassC.LeerTablaNubeMy(cadena);
        }

        /// <summary>
        /// Detail lines of one ticket with each article's art_idareaproduccion, in position order.
        /// The inner join to articulos drops lines whose det_idarticulo has no article. With
        /// IdTerminal 0 or less, lines of every terminal that used this ticket id in the sucursal
        /// are mixed together.
        /// </summary>
        public DataTable LeerTicketDetBarras(int IdSucursal, int IdTerminal, int IdTicket)
        {
            string cadena = "SELECT ";
            cadena += "det_idticket, ";
            cadena += "det_idarticulo, ";
            cadena += "det_descripcion, ";
            cadena += "det_cantidad, ";
            cadena += "art_idareaproduccion ";
            cadena += "FROM ticketsdetalle ";
            cadena += "INNER JOIN articulos ";
            cadena += "ON det_idarticulo = art_id ";
            cadena += "WHERE det_idticket = " + IdTicket.ToString();
            cadena += " AND det_idsucursal = " + IdSucursal.ToString();
            if (IdTerminal > 0)
            {
                cadena += " AND det_idterminal = " + IdTerminal.ToString();
            }
            cadena += " ORDER BY ";
            cadena += " det_posicion ASC, ";
            cadena += " det_subposicion ASC;";

            return ClassC.LeerTablaNubeMy(cadena);
        }

        #endregion

        #region "Pedimentos"
        /// <summary>
        /// Reads every ticketspedimentos row for one ticket by the full key. No order is set.
        /// </summary>
        public DataTable LeerTicketDetPedimentos(int idsucursal, int idterminal,
        int idticket)
        {
            string cadena = "SELECT * ";
            cadena += "FROM ticketspedimentos ";
            cadena += " WHERE ped_idticket = " + idticket.ToString();
            cadena += " AND ped_idsucursal = " + idsucursal.ToString();
            cadena += " AND ped_idterminal = " + idterminal.ToString();

            return ClassC.LeerTablaNubeMy(cadena);
        }
        #endregion

        #region "Lotes"
        /// <summary>
        /// Reads every ticketslotes row for one ticket by the full key, using the detl_ column
        /// prefix. No order is set.
        /// </summary>
        public DataTable LeerTicketDetLotes(int idsucursal, int idterminal, int idticket)
        {
            string cadena = "SELECT * ";
            cadena += "FROM ticketslotes ";
            cadena += " WHERE detl_idticket = " + idticket.ToString();
            cadena += " AND detl_idsucursal = " + idsucursal.ToString();
            cadena += " AND detl_idterminal = " + idterminal.ToString();

            return ClassC.LeerTablaNubeMy(cadena);
        }
        #endregion

        #region "Comisiones"
        /// <summary>
        /// Reads every ticketsdetcomisiones row for one ticket by the full key, using the detc_
        /// column prefix. No order is set.
        /// </summary>
        public DataTable LeerTicketDetComisiones(int idsucursal, int idterminal,
        int idticket)
        {
            string cadena = "SELECT * ";
            cadena += "FROM ticketsdetcomisiones ";
            cadena += " WHERE detc_idticket = " + idticket.ToString();
            cadena += " AND detc_idsucursal = " + idsucursal.ToString();
            cadena += " AND detc_idterminal = " + idterminal.ToString();

            return ClassC.LeerTablaNubeMy(cadena);
        }
        #endregion

        /// <summary>
        /// Rewrites ticdai_idimpuesto from 5 to 3 on every row of ticketsdetivasimpuestos, with no
        /// ticket, sucursal or date filter.
        /// </summary>
        public bool UpdateIvas8a16()
        {
            MySqlCommand comando = new MySqlCommand();
            comando.CommandText = "UPDATE ticketsdetivasimpuestos SET " +
            "ticdai_idimpuesto = 3 " +
            " WHERE ticdai_idimpuesto = 5";

            return ClassC.EjecutarComandoNubeMy(comando);
        }

        /// <summary>
        /// Rewrites ticdai_idimpuesto from 3 to 5 on every row of the same table. The two updates
        /// are not inverses when both ids are present. After UpdateIvas8a16, rows that began as 3
        /// and rows that began as 5 all hold 3. Running this method afterwards turns all of them
        /// into 5.
        /// </summary>
        public bool UpdateIvas16a8()
        {
            MySqlCommand comando = new MySqlCommand();
            comando.CommandText = "UPDATE ticketsdetivasimpuestos SET " +
            "ticdai_idimpuesto = 5 " +
            " WHERE ticdai_idimpuesto = 3";

            return ClassC.EjecutarComandoNubeMy(comando);
        }

        /// <summary>
        /// Totals tici_trasladom1 per tici_impuesto for one ticket, sorted by tici_impuesto.
        /// Several rows of the same tax collapse into one line.
        /// </summary>
        public DataTable LeerTicketIvasImpPrint(int IdSucursal, int IdTerminal, int IdTicket)
        {
            string cadena = "SELECT ";
            cadena += "tici_impuesto, ";
            cadena += "SUM(tici_trasladom1) AS tici_trasladom1 ";
            cadena += "FROM ticketsivasimpuestos ";
            cadena += "WHERE tici_idticket = " + IdTicket.ToString();
            cadena += " AND tici_idsucursal = " + IdSucursal.ToString();
            cadena += " AND tici_idterminal = " + IdTerminal.ToString();
            cadena += " GROUP BY tici_impuesto ";
            cadena += " ORDER BY tici_impuesto ASC ";
            return ClassC.LeerTablaNubeMy(cadena);
        }

        /// <summary>
        /// Reads every ticketsretenciones row for one ticket by the full key, using the ticr_
        /// column prefix.
        /// </summary>
        public DataTable LeerTicketRetenciones(int idsucursal, int idterminal,
        int idticket)
        {
            string cadena = "SELECT * ";
            cadena += "FROM ticketsretenciones ";
            cadena += " WHERE ticr_idticket = " + idticket.ToString();
            cadena += " AND ticr_idsucursal = " + idsucursal.ToString();
            cadena += " AND ticr_idterminal = " + idterminal.ToString();

            return ClassC.LeerTablaNubeMy(cadena);
        }

        /// <summary>
        /// Sums ticf_cantidadm1 per payment-form description for one ticket. The grouping is on
        /// cat_descripcioninterna, not on the form id, so two form ids with the same description
        /// merge into one line. The inner join drops payments whose form id has no catalog row.
        /// </summary>
        public DataTable LeerTicketFormasParaCorteDetalle(int IdSucursal, int IdTerminal, int IdTicket)
        {
            string cadena = "SELECT ";
            cadena += "SUM(ticf_cantidadm1) AS ticf_cantidadm1, ";
            cadena += "cat_descripcioninterna ";
            cadena += "FROM ticketsformasdepago ";
            cadena += "INNER JOIN cat33formadepago ";
            cadena += "ON ticf_idformapago = cat_id ";
            cadena += "WHERE ticf_idticket = " + IdTicket.ToString();
            cadena += " AND ticf_idsucursal = " + IdSucursal.ToString();
            cadena += " AND ticf_idterminal = " + IdTerminal.ToString();
            cadena += " GROUP BY cat_descripcioninterna ";
            return ClassC.LeerTablaNubeMy(cadena);
        }

        /// <summary>
        /// Lists each received payment row of one ticket with its form description and currency
        /// name, in ticr_idtemp order. Both inner joins drop rows whose form or currency id has no
        /// catalog entry. AppendFormat writes the int ids straight into the text.
        /// </summary>
        public DataTable LeerTicketFormasCantRecibidaMostrar(int idsucursal, int idterminal, int idticket)
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("SELECT ");
            sql.AppendLine("ticr_idticket, ");
            sql.AppendLine("ticr_idsucursal, ");
            sql.AppendLine("ticr_idterminal, ");
            sql.AppendLine("ticr_idtemp, ");
            sql.AppendLine("ticr_idformapago, ");
            sql.AppendLine("ticr_cantidad, ");
            sql.AppendLine("ticr_cantidadm1, ");
            sql.AppendLine("ticr_idmoneda, ");
            sql.AppendLine("ticr_tipocambio, ");
            sql.AppendLine("ticr_referencia, ");
            sql.AppendLine("cat_descripcioninterna, ");
            sql.AppendLine("mon_descripcion ");
            sql.AppendLine("FROM ticketsformasdepagorecibida ");
            sql.AppendLine("INNER JOIN cat33formadepago ");
            sql.AppendLine("ON ticr_idformapago = cat_id ");
            sql.AppendLine("INNER JOIN monedas ");
            sql.AppendLine("ON ticr_idmoneda = mon_id ");
            sql.AppendFormat("WHERE ticr_idticket = {0} ", idticket).AppendLine();
            sql.AppendFormat("AND ticr_idsucursal = {0} ", idsucursal).AppendLine();
            sql.AppendFormat("AND ticr_idterminal = {0} ", idterminal).AppendLine();
            sql.AppendLine("ORDER BY ticr_idtemp ASC;");

            return ClassC.LeerTablaNubeMy(sql.ToString());
        }

        /// <summary>
        /// Sums ticr_cantidadm1 per payment form for one ticket and sorts the totals largest first.
        /// IFNULL turns a group whose amounts are all NULL into 0. Example: form 1 received 100 and
        /// 50, and form 4 received 200. The result is row (4, 200) and then row (1, 150).
        /// </summary>
        public DataTable LeerCantidadRecibida(int idsucursal, int idterminal, int idticket)
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("SELECT ");
            sql.AppendLine("ticr_idformapago, ");
            sql.AppendLine("IFNULL(SUM(ticr_cantidadm1), 0) AS ticr_cantidadm1 ");
            sql.AppendLine("FROM ticketsformasdepagorecibida ");
            sql.AppendFormat("WHERE ticr_idticket = {0} ", idticket).AppendLine();
            sql.AppendFormat("AND ticr_idsucursal = {0} ", idsucursal).AppendLine();
            sql.AppendFormat("AND ticr_idterminal = {0} ", idterminal).AppendLine();
            sql.AppendLine("GROUP BY ticr_idformapago ");
            sql.AppendLine("ORDER BY ticr_cantidadm1 DESC;");

            return ClassC.LeerTablaNubeMy(sql.ToString());
        }

        /// <summary>
        /// Returns the payment form with the largest summed received amount by taking the first row
        /// of LeerCantidadRecibida. With the example there, it returns 4. No rows or a null table
        /// return 0. When two totals are equal, the query sets no tie-break, so either form may
        /// come first.
        /// </summary>
        public int LeerIdCantRecibidaMayor(int idsucursal, int idterminal, int idticket)
        {
            DataTable tabla = LeerCantidadRecibida(idsucursal, idterminal, idticket);
            if (tabla == null || tabla.Rows.Count == 0)
            {
                return 0;
            }
            return Convert.ToInt32(tabla.Rows[0]["ticr_idformapago"]);
        }


        #region "Creditos pendientes"

        /// <summary>
        /// Does the same as UpdateTicketCliente on ticketscp, which uses the same tic_ column
        /// names. idcliente again fills both client columns, and tic_enviado is reset to 0.
        /// </summary>
        public bool UpdateTicketClientecp(int idticket, int idsucursal, int idterminal,
        int idcliente, int iddireccion)
        {
            MySqlCommand comando = new MySqlCommand();
            comando.CommandText = "UPDATE ticketscp SET " +
            "tic_idcliente = @tic_idcliente, " +
            "tic_clientenumero = @tic_clientenumero, " +
            "tic_iddireccion = @tic_iddireccion, " +
            "tic_enviado = @tic_enviado " +
            "WHERE tic_id = @tic_id " +
            " AND tic_idsucursal = @tic_idsucursal " +
            " AND tic_idterminal = @tic_idterminal; ";

            comando.Parameters.AddWithValue("@tic_id", idticket);
            comando.Parameters.AddWithValue("@tic_idsucursal", idsucursal);
            comando.Parameters.AddWithValue("@tic_idterminal", idterminal);
            comando.Parameters.AddWithValue("@tic_idcliente", idcliente);
            comando.Parameters.AddWithValue("@tic_clientenumero", idcliente);
            comando.Parameters.AddWithValue("@tic_iddireccion", iddireccion);
            comando.Parameters.AddWithValue("@tic_enviado", 0);
            return ClassC.EjecutarComandoNubeMy(comando);
        }

        /// <summary>
        /// Address-only update on ticketscp, matched on the full key and resetting tic_enviado to
        /// 0, like UpdateTicketDireccion.
        /// </summary>
        public bool UpdateTicketDireccioncp(int idticket, int idsucursal, int idterminal,
        int iddireccionnueva)
        {
            MySqlCommand comando = new MySqlCommand();
            comando.CommandText = "UPDATE ticketscp SET " +
            "tic_iddireccion = @tic_iddireccion, " +
            "tic_enviado = @tic_enviado " +
            "WHERE tic_id = @tic_id " +
            " AND tic_idsucursal = @tic_idsucursal " +
            " AND tic_idterminal = @tic_idterminal; ";

            comando.Parameters.AddWithValue("@tic_id", idticket);
            comando.Parameters.AddWithValue("@tic_idsucursal", idsucursal);
            comando.Parameters.AddWithValue("@tic_idterminal", idterminal);
            comando.Parameters.AddWithValue("@tic_iddireccion", iddireccionnueva);
            comando.Parameters.AddWithValue("@tic_enviado", 0);
            return ClassC.EjecutarComandoNubeMy(comando);
        }

        /// <summary>
        /// Vendedor update on ticketscp, matched on the full key and resetting tic_enviado to 0,
        /// like UpdateTicketVendedor.
        /// </summary>
        public bool UpdateTicketVendedorcp(int idticket, int idsucursal, int idterminal,
        int idvendedor)
        {
            MySqlCommand comando = new MySqlCommand();
            comando.CommandText = "UPDATE ticketscp SET " +
            "tic_idvendedor = @tic_idvendedor, " +
            "tic_enviado = @tic_enviado " +
            "WHERE tic_id = @tic_id " +
            " AND tic_idsucursal = @tic_idsucursal " +
            " AND tic_idterminal = @tic_idterminal; ";

            comando.Parameters.AddWithValue("@tic_id", idticket);
            comando.Parameters.AddWithValue("@tic_idsucursal", idsucursal);
            comando.Parameters.AddWithValue("@tic_idterminal", idterminal);
            comando.Parameters.AddWithValue("@tic_idvendedor", idvendedor);
            comando.Parameters.AddWithValue("@tic_enviado", 0);
            return ClassC.EjecutarComandoNubeMy(comando);
        }

        /// <summary>
        /// Reads one ticketscp row through SelectBasecp. With IdTerminal 0 or less the terminal
        /// condition is dropped, so one row per terminal holding that id can come back.
        /// </summary>
        public DataTable LeerTicketSinglecp(int IdSucursal, int IdTerminal, int IdTicket)
        {
            string cadena = SelectBasecp();
            cadena += " WHERE tic_id = " + IdTicket.ToString();
            cadena += " AND tic_idsucursal = " + IdSucursal.ToString();

            if (IdTerminal > 0)
            {
                cadena += " AND tic_idterminal = " + IdTerminal.ToString();
            }

            return ClassC.LeerTablaNubeMy(cadena);
        }

        /// <summary>
        /// Open balances of one client in one currency and sucursal, keeping only rows with
        /// tic_saldo above 0, across all terminals. ordenar must equal one of the four exact
        /// upper-case texts. Any other value, including null, adds no ORDER BY.
        /// </summary>
        public DataTable LeerTicketscp(int idsucursal, int idcliente, int idmoneda, string ordenar)
        {
            string cadena = SelectBasecp();

            cadena += "WHERE tic_saldo > 0 ";
            cadena += " AND tic_idsucursal = " + idsucursal.ToString();
            cadena += " AND tic_idcliente = " + idcliente.ToString();
            cadena += " AND tic_idmoneda = " + idmoneda.ToString();

            switch (ordenar)
            {
                case "FECHA MENOR":
                    cadena += " ORDER BY tic_fecha ASC ";
                    break;
                case "FECHA MAYOR":
                    cadena += " ORDER BY tic_fecha DESC ";
                    break;
                case "TOTAL MENOR":
                    cadena += " ORDER BY tic_total ASC ";
                    break;
                case "TOTAL MAYOR":
                    cadena += " ORDER BY tic_total DESC ";
                    break;

            }

            return ClassC.LeerTablaNubeMy(cadena);
        }

        /// <summary>
        /// Quick search over ticketscp, working like the first LeerTickets overload. Non-numeric
        /// text makes the id test tic_id = 0. Total and client name are matched by partial text,
        /// and no ORDER BY is added.
        /// </summary>
        public DataTable LeerTicketscp(int IdSucursal, int IdTerminal, string letra,
        bool limite, int inicio, int tamanio)
        {
            // A parse failure or overflow is swallowed and leaves id at 0, as in the other quick
            // searches.
            int id = 0;
            try
            {
                id = Convert.ToInt32(letra);
            }
            catch (Exception)
            {
            }

            string cadena = SelectBasecp();
            cadena += "WHERE (tic_id = " + id.ToString();
            cadena += " OR tic_total LIKE '%" + Escapar(letra) + "%' ";
            cadena += " OR cli_nombre LIKE '%" + Escapar(letra) + "%') ";
            cadena += " AND tic_idsucursal = " + IdSucursal.ToString();


            if (IdTerminal > 0)
            {
                cadena += " AND tic_idterminal = " + IdTerminal.ToString();
            }

            if (limite)
            {
                cadena += " LIMIT " + inicio.ToString() + "," + tamanio.ToString();
            }

            return ClassC.LeerTablaNubeMy(cadena);
        }

        /// <summary>
        /// Year, or year and month, listing of ticketscp, newest first. Mes 0 or less means the
        /// whole year, and a blank letra skips the text filter. letra must not be null.
        /// </summary>
        public DataTable LeerTicketscp(int IdSucursal, int IdTerminal, string letra,
        int Anio, int Mes, bool limite, int inicio, int tamanio)
        {
            string cadena = SelectBasecp();
            cadena += "WHERE YEAR(tic_fecha) = " + Anio.ToString();
            if (Mes > 0)
            {
                cadena += " AND MONTH(tic_fecha) = " + Mes.ToString();
            }
            cadena += " AND tic_idsucursal = " + IdSucursal.ToString();

            if (IdTerminal > 0)
            {
                cadena += " AND tic_idterminal = " + IdTerminal.ToString();
            }

            if (letra.Trim().Length > 0)
            {
                cadena += " AND (tic_total LIKE '%" + Escapar(letra) + "%' ";
                cadena += " OR cli_nombre LIKE '%" + Escapar(letra) + "%') ";
            }
            cadena += " ORDER BY tic_fecha DESC ";

            if (limite)
            {
                cadena += " LIMIT " + inicio.ToString() + "," + tamanio.ToString();
            }

            return ClassC.LeerTablaNubeMy(cadena);
        }

        /// <summary>
        /// Inclusive day-range listing of ticketscp, newest first. Stored times and the arguments'
        /// times are both reduced to the day before comparing.
        /// </summary>
        public DataTable LeerTicketscp(int IdSucursal, int IdTerminal, string letra,
        DateTime FechaInicio, DateTime FechaFin, bool limite, int inicio, int tamanio)
        {
            string cadena = SelectBasecp();
            cadena += "WHERE DATE(tic_fecha) >= '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
            cadena += " AND DATE(tic_fecha) <= '" + FechaFin.ToString("yyyy-MM-dd") + "' ";
            cadena += " AND tic_idsucursal = " + IdSucursal.ToString();
            if (IdTerminal > 0)
            {
                cadena += " AND tic_idterminal = " + IdTerminal.ToString();
            }

            if (letra.Trim().Length > 0)
            {
                cadena += " AND (tic_total LIKE '%" + Escapar(letra) + "%' ";
                cadena += " OR cli_nombre LIKE '%" + Escapar(letra) + "%') ";
            }
            cadena += " ORDER BY tic_fecha DESC ";

            if (limite)
            {
                cadena += " LIMIT " + inicio.ToString() + "," + tamanio.ToString();
            }
            return ClassC.LeerTablaNubeMy(cadena);
        }

        /// <summary>
        /// ticketscp rows of one vendedor in an inclusive day range, newest first, with no paging.
        /// As with SelectBase, a ticket is dropped when its user record is missing.
        /// </summary>
        public DataTable LeerTicketsVendedorcp(int IdSucursal, int IdTerminal, int idvendedor, DateTime FechaInicio, DateTime FechaFin)
        {
            string cadena = SelectBasecp();
            cadena += "WHERE DATE(tic_fecha) >= '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
            cadena += " AND DATE(tic_fecha) <= '" + FechaFin.ToString("yyyy-MM-dd") + "' ";
            cadena += " AND tic_idsucursal = " + IdSucursal.ToString();
            cadena += " AND tic_idvendedor = " + idvendedor.ToString();
            if (IdTerminal > 0)
            {
                cadena += " AND tic_idterminal = " + IdTerminal.ToString();
            }
            cadena += " ORDER BY tic_fecha DESC ";
            return ClassC.LeerTablaNubeMy(cadena);
        }

        /// <summary>
        /// ticketscp rows of a day range, optionally for one route when idruta is above 0. The
        /// rutasdeentrega inner join in SelectBasecp still drops tickets whose route id has no
        /// matching row.
        /// </summary>
        public DataTable LeerTicketsDeRutacp(int IdSucursal, int IdTerminal,
        int idruta, DateTime FechaInicio, DateTime FechaFin, bool limite, int inicio,
        int tamanio)
        {
            string cadena = SelectBasecp();
            cadena += "WHERE DATE(tic_fecha) >= '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
            cadena += " AND DATE(tic_fecha) <= '" + FechaFin.ToString("yyyy-MM-dd") + "' ";
            cadena += " AND tic_idsucursal = " + IdSucursal.ToString();
            if (IdTerminal > 0)
            {
                cadena += " AND tic_idterminal = " + IdTerminal.ToString();
            }
            if (idruta > 0)
            {
                cadena += " AND tic_idrutaentrega = " + idruta.ToString();
            }
            cadena += " ORDER BY tic_fecha DESC ";

            if (limite)
            {
                cadena += " LIMIT " + inicio.ToString() + "," + tamanio.ToString();
            }

            return ClassC.LeerTablaNubeMy(cadena);
        }

        /// <summary>
        /// ticketscp rows of one corte X, newest date first, with optional paging. This differs
        /// from LeerTicketsCorteX, which orders by id and has no paging.
        /// </summary>
        public DataTable LeerTicketsCorteXcp(int IdSucursal, int IdTerminal,
        int IdCorteX, bool limite, int inicio, int tamanio)
        {
            string cadena = SelectBasecp();
            cadena += "WHERE tic_idcortex = " + IdCorteX.ToString();
            cadena += " AND tic_idsucursal = " + IdSucursal.ToString();

            if (IdTerminal > 0)
            {
                cadena += " AND tic_idterminal = " + IdTerminal.ToString();
            }
            cadena += " ORDER BY tic_fecha DESC ";

            if (limite)
            {
                cadena += " LIMIT " + inicio.ToString() + "," + tamanio.ToString();
            }

            return ClassC.LeerTablaNubeMy(cadena);
        }

        /// <summary>
        /// Same "0,..." list of status-1 ids as LeerTicketsCorteXvivos, read from ticketscp. An
        /// empty result gives "0".
        /// </summary>
        public string LeerTicketsCorteXvivoscp(int IdSucursal, int IdTerminal, int IdCorteX)
        {
            string cadena = "SELECT ";
            cadena += "tic_id ";
            cadena += "FROM ticketscp ";
            cadena += "WHERE tic_status = 1 ";
            cadena += " AND tic_idcortex = " + IdCorteX.ToString();
            cadena += " AND tic_idsucursal = " + IdSucursal.ToString();

            if (IdTerminal > 0)
            {
                cadena += " AND tic_idterminal = " + IdTerminal.ToString();
            }

            string recibos = "0";

            // The loop handles a null table as well as an empty one, leaving only the leading "0".
            DataTable tabla = ClassC.LeerTablaNubeMy(cadena);
            if (tabla != null && tabla.Rows.Count > 0)
            {
                foreach (DataRow Fila in tabla.Rows)
                {
                    recibos += "," + Fila["tic_id"].ToString();
                }
            }
            return recibos;
        }

        /// <summary>
        /// ticketscp rows of one corte Z, newest date first, with optional paging and an optional
        /// terminal condition.
        /// </summary>
        public DataTable LeerTicketsCorteZcp(int IdSucursal, int IdTerminal,
        int IdCorteZ, bool limite, int inicio, int tamanio)
        {
            string cadena = SelectBasecp();
            cadena += "WHERE tic_idcortez = " + IdCorteZ.ToString();
            cadena += " AND tic_idsucursal = " + IdSucursal.ToString();

            if (IdTerminal > 0)
            {
                cadena += " AND tic_idterminal = " + IdTerminal.ToString();
            }
            cadena += " ORDER BY tic_fecha DESC ";

            if (limite)
            {
                cadena += " LIMIT " + inicio.ToString() + "," + tamanio.ToString();
            }

            return ClassC.LeerTablaNubeMy(cadena);
        }

        /// <summary>
        /// Same "0,..." list of status-1 ids, filtered on ticketscp's tic_idcortez.
        /// </summary>
        public string LeerTicketsCorteZvivoscp(int IdSucursal, int IdTerminal, int IdCorteZ)
        {
            string cadena = "SELECT ";
            cadena += "tic_id ";
            cadena += "FROM ticketscp ";
            cadena += "WHERE tic_status = 1 ";
            cadena += " AND tic_idcortez = " + IdCorteZ.ToString();
            cadena += " AND tic_idsucursal = " + IdSucursal.ToString();

            if (IdTerminal > 0)
            {
                cadena += " AND tic_idterminal = " + IdTerminal.ToString();
            }

            string recibos = "0";

            DataTable tabla = ClassC.LeerTablaNubeMy(cadena);
            if (tabla != null && tabla.Rows.Count > 0)
            {
                foreach (DataRow Fila in tabla.Rows)
                {
                    recibos += "," + Fila["tic_id"].ToString();
                }
            }
            return recibos;
        }

        // Utilidades
        public DataTable LeerTicketscp(int anio, int mes)
        {
            // Returns id, sucursal, terminal and date of every ticketscp row in one month of one
            // year, across all sucursales, sorted by sucursal and then id. The month is always
            // applied here, so mes 0 does not mean the whole year as it does in the other
            // listings.
            string cadena = "SELECT ";
            cadena += "tic_id, ";
            cadena += "tic_idsucursal, ";
            cadena += "tic_idterminal, ";
            cadena += "tic_fecha ";
            cadena += " FROM ticketscp ";
            cadena += " WHERE YEAR(tic_fecha) = " + anio.ToString();
            cadena += " AND MONTH(tic_fecha) = " + mes.ToString();
            cadena += " ORDER BY ";
            cadena += " tic_idsucursal ASC, ";
            cadena += " tic_id ASC ";

            return ClassC.LeerTablaNubeMy(cadena);
        }

        /// <summary>
        /// Balance of one ticketscp row, read as a decimal by the full id, sucursal and terminal
        /// key.
        /// </summary>
        public decimal LeerSaldocp(int idsucursal, int idterminal, int idticket)
        {
            string cadena = "SELECT ";
            cadena += " tic_saldo ";
            cadena += " FROM ticketscp ";
            cadena += " WHERE tic_id = " + idticket.ToString();
            cadena += " AND tic_idsucursal = " + idsucursal.ToString();
            cadena += " AND tic_idterminal = " + idterminal.ToString();

            return ClassC.LeerDecimalNubeMy(cadena);
        }

        /// <summary>
        /// Adds tic_saldo over every ticketscp row of the client in that currency, across all
        /// sucursales and terminals. Unlike the open-balance listing, rows are not limited to
        /// positive balances, so zero and any negative balances take part in the sum.
        /// </summary>
        public decimal LeerSaldocp(int idcliente, int idmoneda)
        {
            string cadena = "SELECT ";
            cadena += " SUM(tic_saldo) AS tic_saldo ";
            cadena += " FROM ticketscp ";
            cadena += " WHERE tic_idcliente = " + idcliente.ToString();
            cadena += " AND tic_idmoneda = " + idmoneda.ToString();

            return ClassC.LeerDecimalNubeMy(cadena);
        }

        /// <summary>
        /// Shared SELECT text for ticketscp readers. It adds tic_abonos and tic_saldo and casts
        /// tic_total to DECIMAL(10, 2), so totals come back with two decimals. It joins clients,
        /// user, currency and route but not sucursal or terminal, so those name columns are absent
        /// and tickets are not dropped for a missing terminal row. The trailing space lets callers
        /// append WHERE directly.
        /// </summary>
        public string SelectBasecp()
        {
            return "SELECT " +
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
            "tic_iva, tic_impuestos, " +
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
            "rut_nombre " +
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

        /// <summary>
        /// Light read of one corte X from ticketscp, lowest id first, with no joins. It carries
        /// fewer columns than LeerTicketsCorteXOrdenadoPorId: no sucursal, terminal or corte Z
        /// columns.
        /// </summary>
        public DataTable LeerTicketsCorteXOrdenadoPorIdcp(int IdSucursal, int IdTerminal, int IdCorteX)
        {
            string cadena = "SELECT ";
            cadena += "tic_id, ";
            cadena += "tic_idmoneda, ";
            cadena += "tic_tipocambio, ";
            cadena += "tic_total, ";
            cadena += "tic_facturado, ";
            cadena += "tic_idcliente, ";
            cadena += "tic_status ";
            cadena += "FROM ticketscp ";
            cadena += "WHERE tic_idcortex = " + IdCorteX.ToString();
            cadena += " AND tic_idsucursal = " + IdSucursal.ToString();
            if (IdTerminal > 0)
            {
                cadena += " AND tic_idterminal = " + IdTerminal.ToString();
            }
            cadena += " ORDER BY tic_id ASC ";

            return ClassC.LeerTablaNubeMy(cadena);
        }

        /// <summary>
        /// Light read of one corte Z from ticketscp, lowest id first, with the same reduced column
        /// set and no joins.
        /// </summary>
        public DataTable LeerTicketsCorteZOrdenadoPorIdcp(int IdSucursal, int IdTerminal, int IdCorteZ)
        {
            string cadena = "SELECT ";
            cadena += "tic_id, ";
            cadena += "tic_idmoneda, ";
            cadena += "tic_tipocambio, ";
            cadena += "tic_total, ";
            cadena += "tic_facturado, ";
            cadena += "tic_idcliente, ";
            cadena += "tic_status ";
            cadena += "FROM ticketscp ";
            cadena += "WHERE tic_idcortez = " + IdCorteZ.ToString();
            cadena += " AND tic_idsucursal = " + IdSucursal.ToString();
            if (IdTerminal > 0)
            {
                cadena += " AND tic_idterminal = " + IdTerminal.ToString();
            }
            cadena += " ORDER BY tic_id ASC ";

            return ClassC.LeerTablaNubeMy(cadena);
        }

        /// <summary>
        /// Next ticketscp id for a sucursal and terminal pair: the highest tic_id plus 1. IFNULL
        /// makes it 1 when the pair has no rows yet. Example: if the highest id on that terminal is
        /// 41, the result is 42. The count is kept per pair, so two terminals can hand out the same
        /// id.
        /// </summary>
        public int SiguienteTicketcp(int idsucursal, int idterminal)
        {
            string cadena = "SELECT IFNULL(MAX(tic_id), 0) + 1 ";
            cadena += "FROM ticketscp ";
            cadena += " WHERE tic_idsucursal = " + idsucursal.ToString();
            cadena += " AND tic_idterminal = " + idterminal.ToString();
            return ClassC.LeerIntNubeMy(cadena);
        }

        /// <summary>
        /// Joins ticketscp to its detail rows on the full ticket key and returns one row per detail
        /// line for a given month and year, across all sucursales, ordered by det_idtemp. mes is
        /// always applied.
        /// </summary>
        public DataTable LeerTicketDetcp(int anio, int mes)
        {
            string cadena = "SELECT ";
            cadena += "tic_fecha, ";
            cadena += "det_idticket, ";
            cadena += "det_idsucursal, ";
            cadena += "det_idterminal, ";
            cadena += "det_idarticulo, ";
            cadena += "det_idtemp ";
            cadena += " FROM ticketscp ";
            cadena += " INNER JOIN ticketsdetallecp ";
            cadena += " ON tic_id = det_idticket AND tic_idsucursal = det_idsucursal AND tic_idterminal = det_idterminal ";
            cadena += " WHERE YEAR(tic_fecha) = " + anio.ToString();
            cadena += " AND MONTH(tic_fecha) = " + mes.ToString();
            cadena += " ORDER BY det_idtemp ASC ";
            return ClassC.LeerTablaNubeMy(cadena);
        }

        /// <summary>
        /// Full detail columns of one ticketscp ticket, plus the article's two classification ids
        /// and names. The cla1 and cla2 aliases are needed because both classification tables name
        /// their columns fil_id and fil_nombre. The inner joins drop any line whose article, or
        /// either classification row, is missing.
        /// </summary>
        public DataTable LeerTicketDetcp(int idsucursal, int idterminal, int idticket)
        {
            string cadena = "SELECT ";
            cadena += "det_idticket, ";
            cadena += "det_idsucursal, ";
            cadena += "det_idterminal, ";
            cadena += "det_idarticulo, ";
            cadena += "det_idescalaprecio, ";
            cadena += "det_cantidad, ";
            cadena += "det_cantidad2, ";
            cadena += "det_unidaddemedida, ";
            cadena += "det_unidaddemedida2, ";
            cadena += "det_claveunidaddemedida, ";
            cadena += "det_claveprodser, ";
            cadena += "det_codigo, ";
            cadena += "det_codigoalterno, ";
            cadena += "det_descripcion, ";
            cadena += "det_idmarca, ";
            cadena += "det_marca, ";
            cadena += "det_costom1, ";
            cadena += "det_margen, ";
            cadena += "det_descuentoporciento, ";
            cadena += "det_m2, ";
            cadena += "det_tipocambio, ";
            cadena += "det_precioplano, ";
            cadena += "det_importeplano, ";
            cadena += "det_costo, ";
            cadena += "det_precio, ";
            cadena += "det_preciounitario, ";
            cadena += "det_importe, ";
            cadena += "det_importeunitario, ";
            cadena += "det_descuento, ";
            cadena += "det_descuentounitario, ";
            cadena += "det_descuentoimporte, ";
            cadena += "det_descuentoimporteunitario, ";
            cadena += "det_ivas, ";
            cadena += "det_ieps, ";
            cadena += "det_retisr, ";
            cadena += "det_retiva, ";
            cadena += "det_retiep, ";
            cadena += "det_precioplanom1, ";
            cadena += "det_importeplanom1, ";
            cadena += "det_preciom1, ";
            cadena += "det_preciounitariom1, ";
            cadena += "det_importem1, ";
            cadena += "det_importeunitariom1, ";
            cadena += "det_descuentom1, ";
            cadena += "det_descuentounitariom1, ";
            cadena += "det_descuentoimportem1, ";
            cadena += "det_descuentoimporteunitariom1, ";
            cadena += "det_ivasm1, ";
            cadena += "det_iepsm1, ";
            cadena += "det_retisrm1, ";
            cadena += "det_retivam1, ";
            cadena += "det_retiepm1, ";
            cadena += "det_precioplanom2, ";
            cadena += "det_importeplanom2, ";
            cadena += "det_costom2, ";
            cadena += "det_preciom2, ";
            cadena += "det_preciounitariom2, ";
            cadena += "det_importem2, ";
            cadena += "det_importeunitariom2, ";
            cadena += "det_descuentom2, ";
            cadena += "det_descuentounitariom2, ";
            cadena += "det_descuentoimportem2, ";
            cadena += "det_descuentoimporteunitariom2, ";
            cadena += "det_ivasm2, ";
            cadena += "det_iepsm2, ";
            cadena += "det_retisrm2, ";
            cadena += "det_retivam2, ";
            cadena += "det_retiepm2, ";
            cadena += "det_idtemp, ";
            cadena += "det_posicion, ";
            cadena += "det_concargo, ";
            cadena += "det_compraespecial, ";
            cadena += "det_idalmacen, ";
            cadena += "det_status, ";
            cadena += "det_subposicion, ";
            cadena += "det_idvariante, ";
            cadena += "det_idvarianteconsin, ";
            cadena += "det_varidarticulopater, ";
            cadena += "det_varidarticuloinv, ";
            cadena += "det_varidarticuloimpuestos, ";
            cadena += "det_cobrar, ";
            cadena += "det_lotes, ";
            cadena += "det_recetamedica, ";
            cadena += "det_idtalla, ";
            cadena += "det_idobjetoimpuesto, ";
            cadena += "det_idalmacenventa, ";
            cadena += "det_idalmacenespecial, ";
            cadena += "det_cantidadventa, ";
            cadena += "det_cantidadespecial, ";
            cadena += "det_tipopreciomayoreo, ";
            cadena += "art_idfiltro1 AS det_idcla1, ";
            cadena += "art_idfiltro2 AS det_idcla2, ";
            cadena += "cla1.fil_nombre AS det_cla1, ";
            cadena += "cla2.fil_nombre AS det_cla2 ";
            cadena += "FROM ticketsdetallecp ";
            cadena += "INNER JOIN articulos ";
            cadena += "ON art_id = det_idarticulo ";
            cadena += "INNER JOIN articulosclasificacion1 cla1 ";
            cadena += "ON art_idfiltro1 = cla1.fil_id ";
            cadena += "INNER JOIN articulosclasificacion2 cla2 ";
            cadena += "ON art_idfiltro2 = cla2.fil_id ";
            cadena += "WHERE det_idticket = " + idticket.ToString();
            cadena += " AND det_idsucursal = " + idsucursal.ToString();
            cadena += " AND det_idterminal = " + idterminal.ToString();
            return ClassC.LeerTablaNubeMy(cadena);
        }

        /// <summary>
        /// ticketscp version of LeerTicketDetAgrupadoBinario. It uses the same grouping columns and
        /// the same casts before summing, and equal lines merge into one row.
        /// </summary>
        public DataTable LeerTicketDetAgrupadoBinariocp(int IdSucursal, int IdTerminal, int IdTicket)
        {
            string cadena = "SELECT ";
            cadena += "SUM(CAST(det_cantidad AS DECIMAL(13, 3))) AS det_cantidad, ";
            cadena += "SUM(CAST(det_cantidad2 AS DECIMAL(13, 3))) AS det_cantidad2, ";
            cadena += "MAX(CAST(det_precio AS DECIMAL(12, 2))) AS det_precio, ";
            cadena += "SUM(CAST(det_importe AS DECIMAL(12, 2))) AS det_importe, ";
            cadena += "MAX(CAST(det_preciounitario AS DECIMAL(16, 6))) AS det_preciounitario, ";
            cadena += "SUM(CAST(det_importeunitario AS DECIMAL(16, 6))) AS det_importeunitario, ";
            cadena += "det_unidaddemedida, ";
            cadena += "det_unidaddemedida2, ";
            cadena += "det_descripcion, ";
            cadena += "det_codigo, ";
            cadena += "det_codigoalterno, ";
            cadena += "det_idarticulo, ";
            cadena += "det_descuentoporciento, ";
            cadena += "det_costom1, ";
            cadena += "det_margen ";
            cadena += "FROM ticketsdetallecp ";
            cadena += "WHERE det_idticket = " + IdTicket.ToString();
            cadena += " AND det_idsucursal = " + IdSucursal.ToString();
            cadena += " AND det_idterminal = " + IdTerminal.ToString();
            cadena += " GROUP BY ";
            cadena += " det_unidaddemedida, ";
            cadena += " det_unidaddemedida2, ";
            cadena += " det_descripcion, ";
            cadena += " det_codigo, ";
            cadena += " det_codigoalterno, ";
            cadena += " det_idarticulo, ";
            cadena += " det_descuentoporciento, ";
            cadena += " det_costom1, ";
            cadena += " det_margen ";
            return ClassC.LeerTablaNubeMy(cadena);
        }

        /// <summary>
        /// Detail lines of one ticketscp ticket with the article's production area. Unlike
        /// LeerTicketDetBarras, it adds no ORDER BY, so lines come in whatever order MySQL returns
        /// them. The terminal condition is optional.
        /// </summary>
        public DataTable LeerTicketDetBarrascp(int IdSucursal, int IdTerminal, int IdTicket)
        {
            string cadena = "SELECT ";
            cadena += "det_idticket, ";
            cadena += "det_idarticulo, ";
            cadena += "det_descripcion, ";
            cadena += "det_cantidad, ";
            cadena += "art_idareaproduccion ";
            cadena += "FROM ticketsdetallecp ";
            cadena += "INNER JOIN articulos ";
            cadena += "ON det_idarticulo = art_id ";
            cadena += "WHERE det_idticket = " + IdTicket.ToString();
            cadena += " AND det_idsucursal = " + IdSucursal.ToString();
            if (IdTerminal > 0)
            {
                cadena += " AND det_idterminal = " + IdTerminal.ToString();
            }

            return ClassC.LeerTablaNubeMy(cadena);
        }

        /// <summary>
        /// Reads every ticketsdetivasimpuestoscp row for one ticket by the full key, using the
        /// ticdai_ prefix.
        /// </summary>
        public DataTable LeerTicketDetImpuestoscp(int idsucursal, int idterminal, int idticket)
        {
            string cadena = "SELECT * ";
            cadena += "FROM ticketsdetivasimpuestoscp ";
            cadena += " WHERE ticdai_idticket = " + idticket.ToString();
            cadena += " AND ticdai_idsucursal = " + idsucursal.ToString();
            cadena += " AND ticdai_idterminal = " + idterminal.ToString();

            return ClassC.LeerTablaNubeMy(cadena);
        }

        /// <summary>
        /// Reads every ticketsivasimpuestoscp row for one ticket, without the per-tax summing that
        /// LeerTicketIvasImpPrint does.
        /// </summary>
        public DataTable LeerTicketIvasImpcp(int IdSucursal, int IdTerminal, int IdTicket)
        {
            string cadena = "SELECT * ";
            cadena += "FROM ticketsivasimpuestoscp ";
            cadena += "WHERE tici_idticket = " + IdTicket.ToString();
            cadena += " AND tici_idsucursal = " + IdSucursal.ToString();
            cadena += " AND tici_idterminal = " + IdTerminal.ToString();
            return ClassC.LeerTablaNubeMy(cadena);
        }

        /// <summary>
        /// Reads every ticketsretencionescp row for one ticket by the full key.
        /// </summary>
        public DataTable LeerTicketRetencionescp(int idsucursal, int idterminal, int idticket)
        {
            string cadena = "SELECT * ";
            cadena += "FROM ticketsretencionescp ";
            cadena += "WHERE ticr_idticket = " + idticket.ToString();
            cadena += " AND ticr_idsucursal = " + idsucursal.ToString();
            cadena += " AND ticr_idterminal = " + idterminal.ToString();

            return ClassC.LeerTablaNubeMy(cadena);
        }

        /// <summary>
        /// Payment rows of one ticketscp ticket with form description and currency name. The inner
        /// joins drop a payment whose form or currency id has no catalog row, and no order is set.
        /// </summary>
        public DataTable LeerTicketFormascp(int IdSucursal, int IdTerminal, int IdTicket)
        {
            string cadena = "SELECT " +
            "ticf_idticket, " +
            "ticf_idsucursal, " +
            "ticf_idterminal, " +
            "ticf_idformapago, " +
            "ticf_cantidad, " +
            "ticf_cargo, " +
            "ticf_cantidadentregada, " +
            "ticf_cantidadm1, " +
            "ticf_cargom1, " +
            "ticf_idmoneda, " +
            "ticf_tipocambio, " +
            "ticf_referencia, " +
            "cat_descripcioninterna, " +
            "mon_descripcion " +
            "FROM ticketsformasdepagocp " +
            "INNER JOIN cat33formadepago " +
            "ON ticf_idformapago = cat_id " +
            "INNER JOIN monedas " +
            "ON ticf_idmoneda = mon_id " +
            "WHERE ticf_idticket = " + IdTicket.ToString() +
            " AND ticf_idsucursal = " + IdSucursal.ToString() +
            " AND ticf_idterminal = " + IdTerminal.ToString();

            return ClassC.LeerTablaNubeMy(cadena);
        }

        /// <summary>
        /// Reads ticf_idformapago with rows sorted largest ticf_cantidadm1 first. Unlike
        /// LeerIdCantRecibidaMayor, there is no GROUP BY. Two rows of the same form are not added
        /// together, so a form paid 60 and 60 ranks below one paid 100.
        /// </summary>
        public int LeerTicketIdFormaMontoMayorcp(int IdSucursal, int IdTerminal, int IdTicket)
        {
            string cadena = "SELECT ";
            cadena += "ticf_idformapago ";
            cadena += "FROM ticketsformasdepagocp ";
            cadena += "WHERE ticf_idticket = " + IdTicket.ToString();
            cadena += " AND ticf_idsucursal = " + IdSucursal.ToString();
            cadena += " AND ticf_idterminal = " + IdTerminal.ToString();
            cadena += " ORDER BY ticf_cantidadm1 DESC";
            return ClassC.LeerIntNubeMy(cadena);
        }


        /// <summary>
        /// ticketscp version of LeerTicketFormasParaCorteDetalle. Amounts are summed per form
        /// description, so forms sharing a description merge.
        /// </summary>
        public DataTable LeerTicketFormasParaCorteDetallecp(int IdSucursal, int IdTerminal, int IdTicket)
        {
            string cadena = "SELECT ";
            cadena += "SUM(ticf_cantidadm1) AS ticf_cantidadm1, ";
            cadena += "cat_descripcioninterna ";
            cadena += "FROM ticketsformasdepagocp ";
            cadena += "INNER JOIN cat33formadepago ";
            cadena += "ON ticf_idformapago = cat_id ";
            cadena += "WHERE ticf_idticket = " + IdTicket.ToString();
            cadena += " AND ticf_idsucursal = " + IdSucursal.ToString();
            cadena += " AND ticf_idterminal = " + IdTerminal.ToString();
            cadena += " GROUP BY cat_descripcioninterna ";
            return ClassC.LeerTablaNubeMy(cadena);
        }

        #region "Pedimentos"
        /// <summary>
        /// Reads every ticketspedimentoscp row for one ticket by the full key.
        /// </summary>
        public DataTable LeerTicketDetPedimentoscp(int idsucursal, int idterminal,
        int idticket)
        {
            string cadena = "SELECT * ";
            cadena += "FROM ticketspedimentoscp ";
            cadena += " WHERE ped_idticket = " + idticket.ToString();
            cadena += " AND ped_idsucursal = " + idsucursal.ToString();
            cadena += " AND ped_idterminal = " + idterminal.ToString();

            return ClassC.LeerTablaNubeMy(cadena);
        }
        #endregion

        #region "Comisiones"
        /// <summary>
        /// Reads every ticketsdetcomisionescp row for one ticket by the full key.
        /// </summary>
        public DataTable LeerTicketDetComisionescp(int idsucursal, int idterminal,
        int idticket)
        {
            string cadena = "SELECT * ";
            cadena += "FROM ticketsdetcomisionescp ";
            cadena += " WHERE detc_idticket = " + idticket.ToString();
            cadena += " AND detc_idsucursal = " + idsucursal.ToString();
            cadena += " AND detc_idterminal = " + idterminal.ToString();

            return ClassC.LeerTablaNubeMy(cadena);
        }
        #endregion

        #endregion

        #region "Abonos"
        public string LeerSigIdAbonocp(string variable)
        {
            return "SET " + variable + " = " +
            "( " +
            "SELECT IFNULL(MAX(acp_id), 0) + 1 AS acp_id " +
            "FROM abonoscreditospendientes " +
            "); " + Environment.NewLine;
        }

        /// <summary>
        /// Payment history of one ticketscp ticket in acph_idtemp order. The argument order is
        /// ticket, sucursal, terminal, unlike most readers here, which take sucursal first. The
        /// ints become text through string concatenation.
        /// </summary>
        public DataTable LeerAbonosHistcp(int idticket, int idsucursal, int idterminal)
        {
            string cadena = "SELECT * ";
            cadena += "FROM abonoscreditospendienteshist ";
            cadena += "WHERE acph_idticket = " + idticket;
            cadena += " AND acph_idsucursal = " + idsucursal;
            cadena += " AND acph_idterminal = " + idterminal;
            cadena += " ORDER BY acph_idtemp ASC";
            return ClassC.LeerTablaNubeMy(cadena);
        }

        /// <summary>
        /// Returns SQL text that sets a variable to the next acph_idtemp for one ticket: the
        /// ticket's highest acph_idtemp plus 1, or 1 for its first history row. The counter is per
        /// ticket key, unlike the table-wide abono id.
        /// </summary>
        public string LeerSigIdTempAboHistcp(int idticket, int idsucursal, int idterminal,
        string variable)
        {
            return "SET " + variable + " = " +
            "( " +
            "SELECT IFNULL(MAX(acph_idtemp), 0) + 1 AS acph_idtemp " +
            "FROM abonoscreditospendienteshist " +
            "WHERE acph_idticket = " + idticket +
            " AND acph_idsucursal = " + idsucursal +
            " AND acph_idterminal = " + idterminal + " " +
            "); " + Environment.NewLine;
        }

        #endregion

        #region "Cancelados Recibos"
        /// <summary>
        /// Reads one cancellation record by tic_idcancelado, not by the original ticket id, which
        /// is carried in tic_idticket. Clients, user and currency are inner-joined, and the
        /// vendedor name comes from a subquery. There is no route or sucursal join.
        /// </summary>
        public DataTable LeerTicketCancel(int IdSucursal, int IdTerminal, int IdCancelado)
        {
            string cadena = "SELECT ";
            cadena += "tic_idcancelado, ";
            cadena += "tic_idsucursal, ";
            cadena += "tic_idterminal, ";
            cadena += "tic_idticket, ";
            cadena += "tic_tipoticket, ";
            cadena += "tic_tipocancelacion, ";
            cadena += "tic_numeroarticulos, ";
            cadena += "tic_foliopinpad, ";
            cadena += "tic_clienteetiqueta, ";
            cadena += "tic_idcliente, ";
            cadena += "tic_iddireccion, ";
            cadena += "tic_idusuario, ";
            cadena += "tic_idvendedor, ";
            cadena += "tic_idrepartidor, ";
            cadena += "tic_dirlibre, ";
            cadena += "tic_direccionlibre, ";
            cadena += "tic_fecha, ";
            cadena += "tic_fechaventa, ";
            cadena += "tic_subtotal, ";
            cadena += "tic_descuento, ";
            cadena += "tic_iva, ";
            cadena += "tic_impuestos, ";
            cadena += "tic_total, ";
            cadena += "tic_saldoanterior, ";
            cadena += "tic_cargo, ";
            cadena += "tic_idmoneda, ";
            cadena += "tic_tipocambio, ";
            cadena += "tic_comentarios, ";
            cadena += "tic_facturado, ";
            cadena += "tic_idcortex, ";
            cadena += "tic_idcortez, ";
            cadena += "tic_enviado, ";
            cadena += "cli_nombre AS tic_cliente, ";
            cadena += "empl_nombre AS tic_usuario, ";
            cadena += "(SELECT empl_nombre FROM empleados WHERE empl_id = tic_idvendedor) AS tic_vendedor, ";
            cadena += "mon_descripcion AS tic_moneda ";
            cadena += "FROM ticketscancelados ";
            cadena += "INNER JOIN clientes ";
            cadena += "ON tic_idcliente = cli_id ";
            cadena += "INNER JOIN empleados ";
            cadena += "ON tic_idusuario = empl_id ";
            cadena += "INNER JOIN monedas ";
            cadena += "ON tic_idmoneda = mon_id ";
            cadena += "WHERE tic_idcancelado = " + IdCancelado.ToString();
            cadena += " AND tic_idsucursal = " + IdSucursal.ToString();
            if (IdTerminal > 0)
            {
                cadena += " AND tic_idterminal = " + IdTerminal.ToString();
            }

            return ClassC.LeerTablaNubeMy(cadena);
        }

        /// <summary>
        /// Search over cancellation records of a sucursal. A row matches when tic_idcancelado
        /// equals the search read as a number, or when the total contains the text. Client names
        /// are not searched. No ORDER BY is added before the optional paging.
        /// </summary>
        public DataTable LeerTicketsCancel(int IdSucursal, int IdTerminal, string Letra, bool limite, int inicio, int tamanio)
        {
            // As in the ticket searches, text that is not a number leaves id at 0 instead of
            // failing.
            int id = 0;
            try
            {
                id = Convert.ToInt32(Letra);
            }
            catch (Exception)
            {
            }

            string cadena = "SELECT ";
            cadena += "tic_idcancelado, ";
            cadena += "tic_idsucursal, ";
            cadena += "tic_idterminal, ";
            cadena += "tic_idticket, ";
            cadena += "tic_tipoticket, ";
            cadena += "tic_tipocancelacion, ";
            cadena += "tic_numeroarticulos, ";
            cadena += "tic_foliopinpad, ";
            cadena += "tic_clienteetiqueta, ";
            cadena += "tic_idcliente, ";
            cadena += "tic_iddireccion, ";
            cadena += "tic_idusuario, ";
            cadena += "tic_idvendedor, ";
            cadena += "tic_idrepartidor, ";
            cadena += "tic_dirlibre, ";
            cadena += "tic_direccionlibre, ";
            cadena += "tic_fecha, ";
            cadena += "tic_fechaventa, ";
            cadena += "tic_subtotal, ";
            cadena += "tic_descuento, ";
            cadena += "tic_iva, ";
            cadena += "tic_impuestos, ";
            cadena += "tic_total, ";
            cadena += "tic_saldoanterior, ";
            cadena += "tic_cargo, ";
            cadena += "tic_idmoneda, ";
            cadena += "tic_tipocambio, ";
            cadena += "tic_comentarios, ";
            cadena += "tic_facturado, ";
            cadena += "tic_idcortex, ";
            cadena += "tic_idcortez, ";
            cadena += "tic_enviado, ";
            cadena += "cli_nombre AS tic_cliente, ";
            cadena += "empl_nombre AS tic_usuario, ";
            cadena += "(SELECT empl_nombre FROM empleados WHERE empl_id = tic_idvendedor) AS tic_vendedor, ";
            cadena += "mon_descripcion AS tic_moneda ";
            cadena += "FROM ticketscancelados ";
            cadena += "INNER JOIN clientes ";
            cadena += "ON tic_idcliente = cli_id ";
            cadena += "INNER JOIN empleados ";
            cadena += "ON tic_idusuario = empl_id ";
            cadena += "INNER JOIN monedas ";
            cadena += "ON tic_idmoneda = mon_id ";
            cadena += "WHERE tic_idsucursal = " + IdSucursal.ToString();
            cadena += " AND (tic_idcancelado = " + id.ToString();
            cadena += " OR tic_total LIKE '%" + Escapar(Letra) + "%') ";
            if (IdTerminal > 0)
            {
                cadena += " AND tic_idterminal = " + IdTerminal.ToString();
            }
            if (limite)
            {
                cadena += " LIMIT " + inicio.ToString() + "," + tamanio.ToString();
            }

            return ClassC.LeerTablaNubeMy(cadena);
        }

        /// <summary>
        /// Cancellation records of a sucursal for one month, or the whole year when Mes is 0 or
        /// less, newest first.
        /// </summary>
        public DataTable LeerTicketsCancel(int IdSucursal, int IdTerminal, int Mes)
        {
            string cadena = "SELECT ";
            cadena += "tic_idcancelado, ";
            cadena += "tic_idsucursal, ";
            cadena += "tic_idterminal, ";
            cadena += "tic_idticket, ";
            cadena += "tic_tipoticket, ";
            cadena += "tic_tipocancelacion, ";
            cadena += "tic_numeroarticulos, ";
            cadena += "tic_foliopinpad, ";
            cadena += "tic_clienteetiqueta, ";
            cadena += "tic_idcliente, ";
            cadena += "tic_iddireccion, ";
            cadena += "tic_idusuario, ";
            cadena += "tic_idvendedor, ";
            cadena += "tic_idrepartidor, ";
            cadena += "tic_dirlibre, ";
            cadena += "tic_direccionlibre, ";
            cadena += "tic_fecha, ";
            cadena += "tic_fechaventa, ";
            cadena += "tic_subtotal, ";
            cadena += "tic_descuento, ";
            cadena += "tic_iva, ";
            cadena += "tic_impuestos, ";
            cadena += "tic_total, ";
            cadena += "tic_saldoanterior, ";
            cadena += "tic_cargo, ";
            cadena += "tic_idmoneda, ";
            cadena += "tic_tipocambio, ";
            cadena += "tic_comentarios, ";
            cadena += "tic_facturado, ";
            cadena += "tic_idcortex, ";
            cadena += "tic_idcortez, ";
            cadena += "tic_enviado, ";
            cadena += "cli_nombre AS tic_cliente, ";
            cadena += "empl_nombre AS tic_usuario, ";
            cadena += "(SELECT empl_nombre FROM empleados WHERE empl_id = tic_idvendedor) AS tic_vendedor, ";
            cadena += "mon_descripcion AS tic_moneda ";
            cadena += "FROM ticketscancelados ";
            cadena += "INNER JOIN clientes ";
            cadena += "ON tic_idcliente = cli_id ";
            cadena += "INNER JOIN empleados ";
            cadena += "ON tic_idusuario = empl_id ";
            cadena += "INNER JOIN monedas ";
            cadena += "ON tic_idmoneda = mon_id ";
            cadena += "WHERE tic_idsucursal = " + IdSucursal.ToString();
            if (IdTerminal > 0)
            {
                cadena += " AND tic_idterminal = " + IdTerminal.ToString();
            }
            // The year comes from the local clock at call time, not from an argument. The same Mes
            // therefore selects different rows once the year changes.
            cadena += " AND YEAR(tic_fecha) = " + DateTime.Now.Year.ToString();
            if (Mes > 0)
            {
                cadena += " AND MONTH(tic_fecha) = " + Mes.ToString();
            }
            cadena += " ORDER BY tic_fecha DESC";

            return ClassC.LeerTablaNubeMy(cadena);
        }

        /// <summary>
        /// Cancellation records of a sucursal whose day falls from FechaInicio to FechaFin, both
        /// days included, newest first.
        /// </summary>
        public DataTable LeerTicketsCancel(int IdSucursal, int IdTerminal, DateTime FechaInicio, DateTime FechaFin)
        {
            string cadena = "SELECT ";
            cadena += "tic_idcancelado, ";
            cadena += "tic_idsucursal, ";
            cadena += "tic_idterminal, ";
            cadena += "tic_idticket, ";
            cadena += "tic_tipoticket, ";
            cadena += "tic_tipocancelacion, ";
            cadena += "tic_numeroarticulos, ";
            cadena += "tic_foliopinpad, ";
            cadena += "tic_clienteetiqueta, ";
            cadena += "tic_idcliente, ";
            cadena += "tic_iddireccion, ";
            cadena += "tic_idusuario, ";
            cadena += "tic_idvendedor, ";
            cadena += "tic_idrepartidor, ";
            cadena += "tic_dirlibre, ";
            cadena += "tic_direccionlibre, ";
            cadena += "tic_fecha, ";
            cadena += "tic_fechaventa, ";
            cadena += "tic_subtotal, ";
            cadena += "tic_descuento, ";
            cadena += "tic_iva, ";
            cadena += "tic_impuestos, ";
            cadena += "tic_total, ";
            cadena += "tic_saldoanterior, ";
            cadena += "tic_cargo, ";
            cadena += "tic_idmoneda, ";
            cadena += "tic_tipocambio, ";
            cadena += "tic_comentarios, ";
            cadena += "tic_facturado, ";
            cadena += "tic_idcortex, ";
            cadena += "tic_idcortez, ";
            cadena += "tic_enviado, ";
            cadena += "cli_nombre AS tic_cliente, ";
            cadena += "empl_nombre AS tic_usuario, ";
            cadena += "(SELECT empl_nombre FROM empleados WHERE empl_id = tic_idvendedor) AS tic_vendedor, ";
            cadena += "mon_descripcion AS tic_moneda ";
            cadena += "FROM ticketscancelados ";
            cadena += "INNER JOIN clientes ";
            cadena += "ON tic_idcliente = cli_id ";
            cadena += "INNER JOIN empleados ";
            cadena += "ON tic_idusuario = empl_id ";
            cadena += "INNER JOIN monedas ";
            cadena += "ON tic_idmoneda = mon_id ";
            cadena += "WHERE tic_idsucursal = " + IdSucursal.ToString();
            cadena += " AND DATE(tic_fecha) >= '" + FechaInicio.ToString("yyyy-MM-dd") + "' ";
            cadena += " AND DATE(tic_fecha) <= '" + FechaFin.ToString("yyyy-MM-dd") + "' ";
            if (IdTerminal > 0)
            {
                cadena += " AND tic_idterminal = " + IdTerminal.ToString();
            }
            cadena += " ORDER BY tic_fecha DESC";

            return ClassC.LeerTablaNubeMy(cadena);
        }

        /// <summary>
        /// Returns total, currency and exchange rate of the refund-flagged cancellations
        /// (tic_reembolso = 1) in one corte X. The terminal is required here, with no 0 shortcut.
        /// </summary>
        public DataTable LeerTicketsCancelCorteXReem(int idsucursal, int idterminal,
        int idcortex)
        {
            string cadena = "SELECT ";
            cadena += "tic_total, tic_idmoneda, tic_tipocambio ";
            cadena += "FROM ticketscancelados ";
            cadena += "WHERE tic_reembolso = 1 ";
            cadena += " AND tic_idsucursal = " + idsucursal.ToString();
            cadena += " AND tic_idterminal = " + idterminal.ToString();
            cadena += " AND tic_idcortex = " + idcortex.ToString();

            return ClassC.LeerTablaNubeMy(cadena);
        }

        /// <summary>
        /// Same three columns for refund-flagged cancellations in one corte Z, with the terminal
        /// always applied.
        /// </summary>
        public DataTable LeerTicketsCancelCorteZReem(int idsucursal, int idterminal,
        int idcortez)
        {
            string cadena = "SELECT ";
            cadena += "tic_total, tic_idmoneda, tic_tipocambio ";
            cadena += "FROM ticketscancelados ";
            cadena += "WHERE tic_reembolso = 1 ";
            cadena += " AND tic_idsucursal = " + idsucursal.ToString();
            cadena += " AND tic_idterminal = " + idterminal.ToString();
            cadena += " AND tic_idcortez = " + idcortez.ToString();

            return ClassC.LeerTablaNubeMy(cadena);
        }

        #region "Cancelados Recibos Detalle"
        /// <summary>
        /// Reads every detail row of one cancellation, matched on det_idcancelado with sucursal and
        /// terminal.
        /// </summary>
        public DataTable LeerTicketCancelDet(int IdSucursal, int IdTerminal, int IdCancelado)
        {
            string cadena = "SELECT * ";
            cadena += "FROM ticketscanceladosdetalle ";
            cadena += "WHERE det_idcancelado = " + IdCancelado.ToString();
            cadena += " AND det_idsucursal = " + IdSucursal.ToString();
            cadena += " AND det_idterminal = " + IdTerminal.ToString();

            return ClassC.LeerTablaNubeMy(cadena);
        }
        #endregion

        #region "Cancelados Recibos Impuestos de Art Detalle"
        /// <summary>
        /// Adds one tax link for a cancelled detail line. The delete and read methods below match
        /// ticdai_idticket against the cancellation id. For a row to be found again, idticket here
        /// must receive that cancellation id.
        /// </summary>
        public bool InsertTicketCancelDetImp(int idticket, int idsucursal,
        int idterminal, int idtemp, int idimpuesto)
        {
            MySqlCommand comando = new MySqlCommand();
            comando.CommandText = ("INSERT ticketscanceladosdetivasimpuestos " +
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

            comando.Parameters.AddWithValue("@ticdai_idticket", idticket);
            comando.Parameters.AddWithValue("@ticdai_idsucursal", idsucursal);
            comando.Parameters.AddWithValue("@ticdai_idterminal", idterminal);
            comando.Parameters.AddWithValue("@ticdai_idtemp", idtemp);
            comando.Parameters.AddWithValue("@ticdai_idimpuesto", idimpuesto);
            return ClassC.EjecutarComandoNubeMy(comando);
        }

        /// <summary>
        /// Removes every tax link of one cancellation. The argument order is sucursal, terminal,
        /// cancellation, while the insert takes the ticket first.
        /// </summary>
        public bool BorrarTicketCancelDetImp(int IdSucursal, int IdTerminal, int IdCancelado)
        {
            MySqlCommand comando = new MySqlCommand();
            comando.CommandText = ("DELETE FROM ticketscanceladosdetivasimpuestos " +
            "WHERE ticdai_idticket = @ticdai_idticket " +
            "AND ticdai_idsucursal = @ticdai_idsucursal " +
            "AND ticdai_idterminal = @ticdai_idterminal");
            comando.Parameters.AddWithValue("@ticdai_idticket", IdCancelado);
            comando.Parameters.AddWithValue("@ticdai_idsucursal", IdSucursal);
            comando.Parameters.AddWithValue("@ticdai_idterminal", IdTerminal);

            return ClassC.EjecutarComandoNubeMy(comando);
        }

        /// <summary>
        /// Reads the tax links of one cancellation, with ticdai_idticket holding the cancellation
        /// id as in the delete.
        /// </summary>
        public DataTable LeerTicketCancelDetImp(int IdSucursal, int IdTerminal, int IdCancelado)
        {
            string cadena = "SELECT * ";
            cadena += "FROM ticketscanceladosdetivasimpuestos ";
            cadena += "WHERE ticdai_idticket = " + IdCancelado.ToString();
            cadena += " AND ticdai_idsucursal = " + IdSucursal.ToString();
            cadena += " AND ticdai_idterminal = " + IdTerminal.ToString();

            return ClassC.LeerTablaNubeMy(cadena);
        }
        #endregion

        #region "Cancelados Recibos Impuestos de Recibo"
        /// <summary>
        /// Adds one tax row to a cancellation. TasaImporte is bound as a string into tici_importe,
        /// so its conversion to the column type is left to MySQL. The id arguments here come
        /// cancellation first, unlike the matching delete and read.
        /// </summary>
        public bool InsertTicketCancelIvasImp(int IdCancelado, int IdSucursal,
        int IdTerminal, int idimpuesto, string TasaImporte, string descripcion)
        {
            MySqlCommand comando = new MySqlCommand();
            comando.CommandText = ("INSERT ticketscanceladosivasimpuestos " +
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
            comando.Parameters.AddWithValue("@tici_idcancelado", IdCancelado);
            comando.Parameters.AddWithValue("@tici_idsucursal", IdSucursal);
            comando.Parameters.AddWithValue("@tici_idterminal", IdTerminal);
            comando.Parameters.AddWithValue("@tici_idimpuesto", idimpuesto);
            comando.Parameters.AddWithValue("@tici_importe", TasaImporte);
            comando.Parameters.AddWithValue("@tici_descripcion", descripcion);

            return ClassC.EjecutarComandoNubeMy(comando);
        }

        /// <summary>
        /// Deletes all tax rows of one cancellation, matched by cancellation id, sucursal and
        /// terminal.
        /// </summary>
        public bool BorrarTicketCancelIvasImp(int IdSucursal, int IdTerminal, int IdCancelado)
        {
            MySqlCommand comando = new MySqlCommand();
            comando.CommandText = ("DELETE FROM ticketscanceladosivasimpuestos " +
            "WHERE tici_idcancelado = @tici_idcancelado " +
            "AND tici_idsucursal = @tici_idsucursal " +
            "AND tici_idterminal = @tici_idterminal");
            comando.Parameters.AddWithValue("@tici_idcancelado", IdCancelado);
            comando.Parameters.AddWithValue("@tici_idsucursal", IdSucursal);
            comando.Parameters.AddWithValue("@tici_idterminal", IdTerminal);

            return ClassC.EjecutarComandoNubeMy(comando);
        }

        /// <summary>
        /// Reads all tax rows of one cancellation by the same three keys the delete uses.
        /// </summary>
        public DataTable LeerTicketCancelIvasImp(int IdSucursal, int IdTerminal, int IdCancelado)
        {
            string cadena = "SELECT * ";
            cadena += "FROM ticketscanceladosivasimpuestos ";
            cadena += "WHERE tici_idcancelado = " + IdCancelado.ToString();
            cadena += " AND tici_idsucursal = " + IdSucursal.ToString();
            cadena += " AND tici_idterminal = " + IdTerminal.ToString();

            return ClassC.LeerTablaNubeMy(cadena);
        }
        #endregion

        #region "Cancelados Recibos Formas de Pago"
        /// <summary>
        /// Adds one payment row to a cancellation. The amounts are bound as decimals, while
        /// TipoCambio is bound as a string. No reference column is written, unlike the payment rows
        /// of ticketscp.
        /// </summary>
        public bool InsertTicketCancelFormas(int IdCancelado, int IdSucursal, int IdTerminal,
        int IdFormaPago, decimal Cantidad, decimal Cargo, decimal CantidadEntregada,
        decimal CantidadM1, decimal CargoM1, int IdMoneda, string TipoCambio)
        {
            MySqlCommand comando = new MySqlCommand();
            comando.CommandText = ("INSERT ticketscanceladosformasdepago " +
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

            comando.Parameters.AddWithValue("@ticf_idcancelado", IdCancelado);
            comando.Parameters.AddWithValue("@ticf_idsucursal", IdSucursal);
            comando.Parameters.AddWithValue("@ticf_idterminal", IdTerminal);
            comando.Parameters.AddWithValue("@ticf_idformapago", IdFormaPago);
            comando.Parameters.AddWithValue("@ticf_cantidad", Cantidad);
            comando.Parameters.AddWithValue("@ticf_cargo", Cargo);
            comando.Parameters.AddWithValue("@ticf_cantidadentregada", CantidadEntregada);
            comando.Parameters.AddWithValue("@ticf_cantidadm1", CantidadM1);
            comando.Parameters.AddWithValue("@ticf_cargom1", CargoM1);
            comando.Parameters.AddWithValue("@ticf_idmoneda", IdMoneda);
            comando.Parameters.AddWithValue("@ticf_tipocambio", TipoCambio);

            return ClassC.EjecutarComandoNubeMy(comando);
        }

        /// <summary>
        /// Deletes all payment rows of one cancellation. It takes sucursal, terminal, cancellation,
        /// which is the reverse of the insert's leading arguments.
        /// </summary>
        public bool BorrarTicketCancelFormas(int IdSucursal, int IdTerminal, int IdCancelado)
        {
            MySqlCommand comando = new MySqlCommand();
            comando.CommandText = ("DELETE FROM ticketscanceladosformasdepago " +
            "WHERE ticf_idcancelado = @ticf_idcancelado " +
            " AND ticf_idsucursal = @ticf_idsucursal " +
            " AND ticf_idterminal = @ticf_idterminal");
            comando.Parameters.AddWithValue("@ticf_idcancelado", IdCancelado);
            comando.Parameters.AddWithValue("@ticf_idsucursal", IdSucursal);
            comando.Parameters.AddWithValue("@ticf_idterminal", IdTerminal);

            return ClassC.EjecutarComandoNubeMy(comando);
        }

        /// <summary>
        /// Payment rows of one cancellation with form description and currency name. The inner
        /// joins drop rows whose form or currency has no catalog entry.
        /// </summary>
        public DataTable LeerTicketCancelFormas(int IdSucursal, int IdTerminal, int IdCancelado)
        {
            string cadena = "SELECT ";
            cadena += "ticf_idcancelado, ";
            cadena += "ticf_idsucursal, ";
            cadena += "ticf_idterminal, ";
            cadena += "ticf_idformapago, ";
            cadena += "ticf_cantidad, ";
            cadena += "ticf_cargo, ";
            cadena += "ticf_cantidadentregada, ";
            cadena += "ticf_cantidadm1, ";
            cadena += "ticf_cargom1, ";
            cadena += "ticf_idmoneda, ";
            cadena += "ticf_tipocambio, ";
            cadena += "cat_descripcioninterna, ";
            cadena += "mon_descripcion ";
            cadena += "FROM ticketscanceladosformasdepago ";
            cadena += "INNER JOIN cat33formadepago ";
            cadena += "ON ticf_idformapago = cat_id ";
            cadena += "INNER JOIN monedas ";
            cadena += "ON ticf_idmoneda = mon_id ";
            cadena += " WHERE ticf_idcancelado = " + IdCancelado.ToString();
            cadena += " AND ticf_idsucursal = " + IdSucursal.ToString();
            cadena += " AND ticf_idterminal = " + IdTerminal.ToString();

            return ClassC.LeerTablaNubeMy(cadena);
        }
        #endregion
        #endregion

        #region "Comisiones"
        /// <summary>
        /// One row per sold detail line of commissionable articles, for active tickets (status 1)
        /// in an inclusive day range, newest first. The inner joins keep only lines whose article
        /// has a commission row and a price row for the ticket's sucursal. A ticket is also dropped
        /// when its vendedor has no empleados row.
        /// </summary>
        public DataTable LeerComisiones(int idsucursal, DateTime fechainicio,
        DateTime fechafin, string idusuarios)
        {
            string cadena = "SELECT ";
            cadena += "tic_id, ";
            cadena += "tic_fecha, ";
            cadena += "tic_idvendedor, ";
            cadena += "det_idarticulo, ";
            cadena += "det_cantidad, ";
            cadena += "det_precio, ";
            cadena += "det_importe, ";
            cadena += "art_nombre, ";
            cadena += "art_idmoneda, ";
            cadena += "artc_comision, ";
            cadena += "artc_idtipo, ";
            cadena += "spre_tipocambio, ";
            cadena += "empl_nombre ";
            cadena += " FROM tickets ";
            cadena += " INNER JOIN ticketsdetalle ";
            cadena += " ON tic_id = det_idticket AND tic_idsucursal = det_idsucursal AND tic_idterminal = det_idterminal ";
            cadena += " INNER JOIN articulos ";
            cadena += " ON art_id = det_idarticulo ";
            cadena += " INNER JOIN articuloscomisiones ";
            cadena += " ON art_id = artc_idarticulo AND tic_idsucursal = artc_idsucursal ";
            cadena += " INNER JOIN sucursalespreciosarticulos ";
            cadena += " ON art_id = spre_idarticulo AND tic_idsucursal = spre_idsucursal ";
            cadena += " INNER JOIN empleados ";
            cadena += " ON tic_idvendedor = empl_id ";
            cadena += " WHERE tic_status = 1 ";
            cadena += " AND art_comisionable = 1 ";
            // An empty idusuarios includes every vendedor. Otherwise it must be a comma list of
            // vendedor ids, inserted unchanged.
            if (idusuarios.Length > 0)
            {
                cadena += " AND tic_idvendedor IN(" + idusuarios + ") ";
            }
            // idsucursal 0 or less covers all sucursales.
            if (idsucursal > 0)
            {
                cadena += " AND tic_idsucursal = " + idsucursal.ToString();
            }
            cadena += " AND DATE(tic_fecha) >= '" + fechainicio.ToString("yyyy-MM-dd") + "' ";
            cadena += " AND DATE(tic_fecha) <= '" + fechafin.ToString("yyyy-MM-dd") + "' ";
            cadena += " ORDER BY tic_fecha DESC ";

            return ClassC.LeerTablaNubeMy(cadena);
        }
        #endregion

        #region "Formato de ticketes agregados para consecutivo"

        /// <summary>
        /// Adds one line of a sucursal's receipt format to formatorecibo, with its consecutivo and
        /// its layout values as text. Each value is bound as a parameter.
        /// </summary>
        public bool InsertFormatoTicket(long consecutivo,
        int idsucursal, string texto, string letra, string tamanio, string estilo,
        string unidades, string margenizq, string columnas, string lugar)
        {
            MySqlCommand comando = new MySqlCommand();
            comando.CommandText = "INSERT formatorecibo " +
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
            "@for_lugar)";

            comando.Parameters.AddWithValue("@for_consecutivo", consecutivo);
            comando.Parameters.AddWithValue("@for_idsucursal", idsucursal);
            comando.Parameters.AddWithValue("@for_texto", texto);
            comando.Parameters.AddWithValue("@for_letra", letra);
            comando.Parameters.AddWithValue("@for_tamanio", tamanio);
            comando.Parameters.AddWithValue("@for_estilo", estilo);
            comando.Parameters.AddWithValue("@for_unidades", unidades);
            comando.Parameters.AddWithValue("@for_margenizq", margenizq);
            comando.Parameters.AddWithValue("@for_columnas", columnas);
            comando.Parameters.AddWithValue("@for_lugar", lugar);

            return ClassC.EjecutarComandoNubeMy(comando);
        }

        /// <summary>
        /// Removes every formatorecibo row of the sucursal, for all lugar values at once.
        /// </summary>
        public bool DeleteFormatoTicket(int IdSucursal)
        {
            MySqlCommand comando = new MySqlCommand();
            comando.CommandText = "DELETE FROM formatorecibo " +
            " WHERE for_idsucursal = @for_idsucursal";

            comando.Parameters.AddWithValue("@for_idsucursal", IdSucursal);
            return ClassC.EjecutarComandoNubeMy(comando);
        }

        /// <summary>
        /// Next receipt consecutivo: the highest for_consecutivo in the whole table plus 1, across
        /// all sucursales. For example, if the highest is 17, the result is 18.
        /// </summary>
        public long SiguienteConsecutivoRecibo()
        {
            string cadena = "SELECT ";
            cadena += "MAX(for_consecutivo) AS for_consecutivo ";
            cadena += "FROM formatorecibo ";

            return ClassC.LeerLongNubeMy(cadena) + 1;
        }

        /// <summary>
        /// Format lines of one sucursal for one lugar, in ascending for_id order. Lugar is escaped
        /// and quoted, and must match exactly as MySQL compares the text.
        /// </summary>
        public DataTable LeerFormatoTicket(int IdSucursal, string Lugar)
        {
            string cadena = "SELECT * ";
            cadena += "FROM formatorecibo ";
            cadena += "WHERE for_idsucursal = " + IdSucursal.ToString();
            cadena += " AND for_lugar = '" + Escapar(Lugar) + "'";
            cadena += " ORDER BY for_id ASC";

            return ClassC.LeerTablaNubeMy(cadena);
        }

        /// <summary>
        /// Reads the highest for_id in formatorecibo as an int, across all sucursales.
        /// </summary>
        public int UltimoFormatoReciboIngresado()
        {
            string cadena = "SELECT MAX(for_id) AS for_id FROM formatorecibo ";
            return ClassC.LeerIntNubeMy(cadena);
        }

        /// <summary>
        /// Format rows of every sucursal whose for_consecutivo is above the given value.
        /// Consecutivo is escaped and quoted before MySQL compares it with the column.
        /// </summary>
        public DataTable LeerModoProtegidoRecibo(string Consecutivo)
        {
            string cadena = "SELECT * ";
            cadena += "FROM formatorecibo ";
            cadena += "WHERE for_consecutivo > '" + Escapar(Consecutivo) + "'";

            return ClassC.LeerTablaNubeMy(cadena);
        }

        #endregion

        #region "Formato de precuenta agregados para consecutivo"

        /// <summary>
        /// Does the same as InsertFormatoTicket, writing one line into formatoprecuenta.
        /// </summary>
        public bool InsertFormatoPrecuenta(long consecutivo,
        int idsucursal, string texto, string letra, string tamanio, string estilo,
        string unidades, string margenizq, string columnas, string lugar)
        {
            MySqlCommand comando = new MySqlCommand();
            comando.CommandText = "INSERT formatoprecuenta " +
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
            "@for_lugar)";

            comando.Parameters.AddWithValue("@for_consecutivo", consecutivo);
            comando.Parameters.AddWithValue("@for_idsucursal", idsucursal);
            comando.Parameters.AddWithValue("@for_texto", texto);
            comando.Parameters.AddWithValue("@for_letra", letra);
            comando.Parameters.AddWithValue("@for_tamanio", tamanio);
            comando.Parameters.AddWithValue("@for_estilo", estilo);
            comando.Parameters.AddWithValue("@for_unidades", unidades);
            comando.Parameters.AddWithValue("@for_margenizq", margenizq);
            comando.Parameters.AddWithValue("@for_columnas", columnas);
            comando.Parameters.AddWithValue("@for_lugar", lugar);

            return ClassC.EjecutarComandoNubeMy(comando);
        }

        /// <summary>
        /// Removes every formatoprecuenta row of the sucursal. The id is written into the text
        /// instead of bound, which gives the same filter.
        /// </summary>
        public bool DeleteFormatoPrecuenta(int IdSucursal)
        {
            MySqlCommand comando = new MySqlCommand();
            comando.CommandText = "DELETE FROM formatoprecuenta " +
            "WHERE for_idsucursal = " + IdSucursal.ToString();

            return ClassC.EjecutarComandoNubeMy(comando);
        }

        /// <summary>
        /// Next precuenta consecutivo: the table-wide highest for_consecutivo plus 1.
        /// </summary>
        public long SiguienteConsecutivoPrecuenta()
        {
            string cadena = "SELECT ";
            cadena += "MAX(for_consecutivo) AS for_consecutivo ";
            cadena += "FROM formatoprecuenta ";

            return ClassC.LeerLongNubeMy(cadena) + 1;
        }

        /// <summary>
        /// Precuenta format lines of one sucursal whose for_lugar equals Tipo, in ascending for_id
        /// order.
        /// </summary>
        public DataTable LeerFormatoPrecuenta(int IdSucursal, string Tipo)
        {
            string cadena = "SELECT * ";
            cadena += "FROM formatoprecuenta ";
            cadena += "WHERE for_idsucursal = " + IdSucursal.ToString();
            cadena += " AND for_lugar = '" + Escapar(Tipo) + "' ";
            cadena += " ORDER BY for_id ASC";

            return ClassC.LeerTablaNubeMy(cadena);
        }

        /// <summary>
        /// Reads the highest for_id in formatoprecuenta as an int.
        /// </summary>
        public int UltimoFormatoPrecuentaIngresado()
        {
            string cadena = "SELECT MAX(for_id) AS for_id FROM formatoprecuenta ";
            return ClassC.LeerIntNubeMy(cadena);
        }

        /// <summary>
        /// Precuenta format rows of every sucursal whose for_consecutivo is above the given,
        /// escaped and quoted value.
        /// </summary>
        public DataTable LeerModoProtegidoPrecuenta(string Consecutivo)
        {
            string cadena = "SELECT * ";
            cadena += "FROM formatoprecuenta ";
            cadena += "WHERE for_consecutivo > '" + Escapar(Consecutivo) + "'";

            return ClassC.LeerTablaNubeMy(cadena);
        }

        #endregion

        #region "Formato de comanda agregados para consecutivo"

        /// <summary>
        /// Adds one comanda format line. It writes the same columns as the receipt insert plus
        /// for_salto, which is bound as an int.
        /// </summary>
        public bool InsertFormatoComanda(long consecutivo,
        int idsucursal, string texto, string letra, string tamanio, string estilo,
        string unidades, string margenizq, string columnas, int salto, string lugar)
        {
            MySqlCommand comando = new MySqlCommand();
            comando.CommandText = "INSERT formatocomanda (" +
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
            "@for_lugar" +
            ")";

            comando.Parameters.AddWithValue("@for_consecutivo", consecutivo);
            comando.Parameters.AddWithValue("@for_idsucursal", idsucursal);
            comando.Parameters.AddWithValue("@for_texto", texto);
            comando.Parameters.AddWithValue("@for_letra", letra);
            comando.Parameters.AddWithValue("@for_tamanio", tamanio);
            comando.Parameters.AddWithValue("@for_estilo", estilo);
            comando.Parameters.AddWithValue("@for_unidades", unidades);
            comando.Parameters.AddWithValue("@for_margenizq", margenizq);
            comando.Parameters.AddWithValue("@for_columnas", columnas);
            comando.Parameters.AddWithValue("@for_salto", salto);
            comando.Parameters.AddWithValue("@for_lugar", lugar);

            return ClassC.EjecutarComandoNubeMy(comando);
        }

        /// <summary>
        /// Removes every formatocomanda row of the sucursal, for all lugar values.
        /// </summary>
        public bool DeleteFormatoComanda(int IdSucursal)
        {
            MySqlCommand comando = new MySqlCommand();
            comando.CommandText = "DELETE FROM formatocomanda " +
            " WHERE for_idsucursal = @for_idsucursal";

            comando.Parameters.AddWithValue("@for_idsucursal", IdSucursal);
            return ClassC.EjecutarComandoNubeMy(comando);
        }

        /// <summary>
        /// Next comanda consecutivo: the table-wide highest for_consecutivo plus 1.
        /// </summary>
        public long SiguienteConsecutivoComanda()
        {
            string cadena = "SELECT ";
            cadena += "MAX(for_consecutivo) AS for_consecutivo ";
            cadena += "FROM formatocomanda ";

            return ClassC.LeerLongNubeMy(cadena) + 1;
        }

        /// <summary>
        /// Comanda format lines of one sucursal for one lugar, in ascending for_id order.
        /// </summary>
        public DataTable LeerFormatoComanda(int IdSucursal, string Lugar)
        {
            string cadena = "SELECT * ";
            cadena += "FROM formatocomanda ";
            cadena += "WHERE for_idsucursal = " + IdSucursal.ToString();
            cadena += " AND for_lugar = '" + Escapar(Lugar) + "'";
            cadena += " ORDER BY for_id ASC";

            return ClassC.LeerTablaNubeMy(cadena);
        }

        /// <summary>
        /// Reads the highest for_id in formatocomanda as an int.
        /// </summary>
        public int UltimoFormatoComandaIngresado()
        {
            string cadena = "SELECT MAX(for_id) AS for_id FROM formatocomanda ";
            return ClassC.LeerIntNubeMy(cadena);
        }

        /// <summary>
        /// Comanda format rows of every sucursal whose for_consecutivo is above the given, escaped
        /// and quoted value.
        /// </summary>
        public DataTable LeerModoProtegidoComanda(string Consecutivo)
        {
            string cadena = "SELECT * ";
            cadena += "FROM formatocomanda ";
            cadena += "WHERE for_consecutivo > '" + Escapar(Consecutivo) + "'";

            return ClassC.LeerTablaNubeMy(cadena);
        }

        #endregion

        #region "Formato de facturacion agregados para consecutivo"

        /// <summary>
        /// Does the same as InsertFormatoTicket, writing one line into formatofacturacion.
        /// </summary>
        public bool InsertFormatoFacturacion(long consecutivo,
        int idsucursal, string texto, string letra, string tamanio, string estilo,
        string unidades, string margenizq, string columnas, string lugar)
        {
            MySqlCommand comando = new MySqlCommand();
            comando.CommandText = "INSERT formatofacturacion " +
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
            "@for_lugar)";

            comando.Parameters.AddWithValue("@for_consecutivo", consecutivo);
            comando.Parameters.AddWithValue("@for_idsucursal", idsucursal);
            comando.Parameters.AddWithValue("@for_texto", texto);
            comando.Parameters.AddWithValue("@for_letra", letra);
            comando.Parameters.AddWithValue("@for_tamanio", tamanio);
            comando.Parameters.AddWithValue("@for_estilo", estilo);
            comando.Parameters.AddWithValue("@for_unidades", unidades);
            comando.Parameters.AddWithValue("@for_margenizq", margenizq);
            comando.Parameters.AddWithValue("@for_columnas", columnas);
            comando.Parameters.AddWithValue("@for_lugar", lugar);

            return ClassC.EjecutarComandoNubeMy(comando);
        }

        /// <summary>
        /// Removes every formatofacturacion row of the sucursal. The id is written into the text,
        /// which gives the same filter as a bound parameter.
        /// </summary>
        public bool DeleteFormatoFacturacion(int IdSucursal)
        {
            MySqlCommand comando = new MySqlCommand();
            comando.CommandText = "DELETE FROM formatofacturacion " +
            "WHERE for_idsucursal = " + IdSucursal.ToString();

            return ClassC.EjecutarComandoNubeMy(comando);
        }

        /// <summary>
        /// Next facturacion consecutivo: the table-wide highest for_consecutivo plus 1.
        /// </summary>
        public long SiguienteConsecutivoFacturacion()
        {
            string cadena = "SELECT ";
            cadena += "MAX(for_consecutivo) AS for_consecutivo ";
            cadena += "FROM formatofacturacion ";

            return ClassC.LeerLongNubeMy(cadena) + 1;
        }

        /// <summary>
        /// Facturacion format lines of one sucursal whose for_lugar equals Tipo, in ascending
        /// for_id order.
        /// </summary>
        public DataTable LeerFormatoFacturacion(int IdSucursal, string Tipo)
        {
            string cadena = "SELECT * ";
            cadena += "FROM formatofacturacion ";
            cadena += "WHERE for_idsucursal = " + IdSucursal.ToString();
            cadena += " AND for_lugar = '" + Escapar(Tipo) + "' ";
            cadena += " ORDER BY for_id ASC";

            return ClassC.LeerTablaNubeMy(cadena);
        }

        /// <summary>
        /// Reads the highest for_id in formatofacturacion as an int.
        /// </summary>
        public int UltimoFormatoFacturacionIngresado()
        {
            string cadena = "SELECT MAX(for_id) AS for_id FROM formatofacturacion ";
            return ClassC.LeerIntNubeMy(cadena);
        }

        /// <summary>
        /// Facturacion format rows of every sucursal whose for_consecutivo is above the given,
        /// escaped and quoted value.
        /// </summary>
        public DataTable LeerModoProtegidoFacturacion(string Consecutivo)
        {
            string cadena = "SELECT * ";
            cadena += "FROM formatofacturacion ";
            cadena += "WHERE for_consecutivo > '" + Escapar(Consecutivo) + "'";

            return ClassC.LeerTablaNubeMy(cadena);
        }
        #endregion
    }
}
