/*
 * Routes every ticket operation to one of two backend objects, and builds some SQL text locally.
 * Each routed method reads claseTemporal.NubeAmazon at the moment it is called. When the flag is
 * true it calls ClassTicMy, otherwise ClassTic, passing its arguments through unchanged and
 * returning that backend's result as is. The SQL-building methods run nothing themselves. They
 * format INSERT, UPDATE or DELETE text for tables such as ticketscp and abonoscreditospendientes
 * and return it, so the caller decides when and how to execute it. Because the flag is re-read on
 * every call, flipping it between two related calls sends them to different backends.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using MySql.Data.MySqlClient;
using System.Text.Json;
using ZalviVan;

namespace ZalviVan
{
    /// <summary>
    /// One instance holds both backends for its whole life. No method keeps state between calls, so
    /// one instance can be reused for any number of calls in any order.
    /// </summary>
    public class claseTicketsa
    {
        /// <summary>
        /// Backend used whenever claseTemporal.NubeAmazon is false. It is created along with the
        /// instance, even when only ClassTicMy is ever used.
        /// </summary>
        claseTicketsaNube ClassTic = new claseTicketsaNube();
        /// <summary>
        /// Backend used whenever claseTemporal.NubeAmazon is true. Like ClassTic it is created
        /// eagerly, so both exist before the first call.
        /// </summary>
        claseTicketsaNubeMy ClassTicMy = new claseTicketsaNubeMy();

        /// <summary>
        /// Does nothing; both backend fields are already set by their initializers before this body
        /// runs.
        /// </summary>
        public claseTicketsa()
        {
        }

        /// <summary>
        /// Doubles apostrophes in text that the local SQL builders place inside single-quoted
        /// literals. It is applied only to string values that go between quotes, never to numbers
        /// or dates.
        /// </summary>
        private static string Escapar(string valor)
        {
            // A null value stays null rather than raising an error. string.Format then writes null
            // arguments as nothing, so a null comentarios ends up as '' in the statement.
            if (valor == null)
            {
                return null;
            }

            // Each single apostrophe becomes two, for example O'Neil becomes O''Neil, so the value
            // stays inside its quoted literal; text without apostrophes comes back unchanged.
            return valor.Replace("'", "''");
        }

        #region nuevo
        /// <summary>
        /// Argument order here is idticket, idsucursal, idterminal, which differs from the Leer
        /// methods that start with IdSucursal. Swapping two ints compiles silently, so keep this
        /// order when calling.
        /// </summary>
        public bool UpdateTicketCliente(int idticket, int idsucursal, int idterminal, int idcliente, int iddireccion)
        {
            bool Devuelve = false;

            // The flag is read fresh on each call, not cached in the instance. A change made
            // elsewhere affects the very next call.
            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.UpdateTicketCliente(idticket, idsucursal, idterminal, idcliente, iddireccion);
            }
            else
            {
                Devuelve = this.ClassTic.UpdateTicketCliente(idticket, idsucursal, idterminal, idcliente, iddireccion);
            }

            return Devuelve;
        }

        /// <summary>
        /// Same ticket-first argument order as UpdateTicketCliente. It changes only the address id,
        /// so the client id stays as it is. The result is the chosen backend's bool, with false
        /// only as an unused default.
        /// </summary>
        public bool UpdateTicketDireccion(int idticket, int idsucursal, int idterminal, int iddireccionnueva)
        {
            bool Devuelve = false;

            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.UpdateTicketDireccion(idticket, idsucursal, idterminal, iddireccionnueva);
            }
            else
            {
                Devuelve = this.ClassTic.UpdateTicketDireccion(idticket, idsucursal, idterminal, iddireccionnueva);
            }

            return Devuelve;
        }

        /// <summary>
        /// Ticket-first argument order again. idvendedor is forwarded untouched; this layer does no
        /// range or existence check on it.
        /// </summary>
        public bool UpdateTicketVendedor(int idticket, int idsucursal, int idterminal, int idvendedor)
        {
            bool Devuelve = false;

            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.UpdateTicketVendedor(idticket, idsucursal, idterminal, idvendedor);
            }
            else
            {
                Devuelve = this.ClassTic.UpdateTicketVendedor(idticket, idsucursal, idterminal, idvendedor);
            }

            return Devuelve;
        }

        /// <summary>
        /// Looks up one ticket by the triple sucursal, terminal and ticket, in that order. The new
        /// DataTable below is discarded in both branches, so the caller receives exactly the
        /// backend's table.
        /// </summary>
        public DataTable LeerTicketSingle(int IdSucursal, int IdTerminal, int IdTicket)
        {

            // This empty table is only a placeholder. Both branches replace it, so a caller never
            // gets this particular object back.
            DataTable Devuelve = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.LeerTicketSingle(IdSucursal, IdTerminal, IdTicket);
            }
            else
            {
                Devuelve = this.ClassTic.LeerTicketSingle(IdSucursal, IdTerminal, IdTicket);
            }

            return Devuelve;
        }

        /// <summary>
        /// Returns the backend's text for one ticket. string.Empty is a default that both branches
        /// overwrite, so it is not proof that nothing was found.
        /// </summary>
        public string LeerTipoTicket(int idsucursal, int idterminal, int idticket)
        {
            string Devuelve = string.Empty;

            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.LeerTipoTicket(idsucursal, idterminal, idticket);
            }
            else
            {
                Devuelve = this.ClassTic.LeerTipoTicket(idsucursal, idterminal, idticket);
            }

            return Devuelve;
        }

        /// <summary>
        /// The first of three LeerTickets overloads. They differ only in the period filter: none
        /// here, year and month in the next, a date range in the third. limite, inicio and tamanio
        /// pass through with no check here on negative or zero values.
        /// </summary>
        public DataTable LeerTickets(int IdSucursal, int IdTerminal, string Letra, bool limite, int inicio, int tamanio)
        {

            DataTable Devuelve = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.LeerTickets(IdSucursal, IdTerminal, Letra, limite, inicio, tamanio);
            }
            else
            {
                Devuelve = this.ClassTic.LeerTickets(IdSucursal, IdTerminal, Letra, limite, inicio, tamanio);
            }

            return Devuelve;
        }

        /// <summary>
        /// Year-and-month variant. Anio and Mes are forwarded as plain ints, so a month such as 13
        /// is not rejected at this layer.
        /// </summary>
        public DataTable LeerTickets(int IdSucursal, int IdTerminal, string letra, int Anio, int Mes, bool limite, int inicio, int tamanio)
        {

            DataTable Devuelve = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.LeerTickets(IdSucursal, IdTerminal, letra, Anio, Mes, limite, inicio, tamanio);
            }
            else
            {
                Devuelve = this.ClassTic.LeerTickets(IdSucursal, IdTerminal, letra, Anio, Mes, limite, inicio, tamanio);
            }

            return Devuelve;
        }

        /// <summary>
        /// Date-range variant. FechaInicio and FechaFin go through without ordering checks; an end
        /// earlier than the start is passed on as is.
        /// </summary>
        public DataTable LeerTickets(int IdSucursal, int IdTerminal, string letra, DateTime FechaInicio, DateTime FechaFin, bool limite, int inicio, int tamanio)
        {

            DataTable Devuelve = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.LeerTickets(IdSucursal, IdTerminal, letra, FechaInicio, FechaFin, limite, inicio, tamanio);
            }
            else
            {
                Devuelve = this.ClassTic.LeerTickets(IdSucursal, IdTerminal, letra, FechaInicio, FechaFin, limite, inicio, tamanio);
            }

            return Devuelve;
        }
        /// <summary>
        /// Report reader with extra tipo and cancelados filters. It has the same unfiltered,
        /// year-month and date-range shape as LeerTickets and takes the same paging trio.
        /// </summary>
        public DataTable LeerTicketsRep(int IdSucursal, int IdTerminal, string letra, string tipo, bool cancelados, bool limite, int inicio, int tamanio)
        {

            DataTable Devuelve = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.LeerTicketsRep(IdSucursal, IdTerminal, letra, tipo, cancelados, limite, inicio, tamanio);
            }
            else
            {
                Devuelve = this.ClassTic.LeerTicketsRep(IdSucursal, IdTerminal, letra, tipo, cancelados, limite, inicio, tamanio);
            }

            return Devuelve;
        }

        /// <summary>
        /// Year-and-month report variant. The period arguments come before tipo and cancelados, so
        /// the argument order differs from the date-range overload.
        /// </summary>
        public DataTable LeerTicketsRep(int IdSucursal, int IdTerminal, string letra, int Anio, int Mes, string tipo, bool cancelados, bool limite, int inicio, int tamanio)
        {

            DataTable Devuelve = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.LeerTicketsRep(IdSucursal, IdTerminal, letra, Anio, Mes, tipo, cancelados, limite, inicio, tamanio);
            }
            else
            {
                Devuelve = this.ClassTic.LeerTicketsRep(IdSucursal, IdTerminal, letra, Anio, Mes, tipo, cancelados, limite, inicio, tamanio);
            }

            return Devuelve;
        }

        /// <summary>
        /// Date-range report variant. Argument order matches the year-month one, with the two
        /// DateTimes in place of Anio and Mes.
        /// </summary>
        public DataTable LeerTicketsRep(int IdSucursal, int IdTerminal, string letra, DateTime FechaInicio, DateTime FechaFin, string tipo, bool cancelados, bool limite, int inicio, int tamanio)
        {

            DataTable Devuelve = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.LeerTicketsRep(IdSucursal, IdTerminal, letra, FechaInicio, FechaFin, tipo, cancelados, limite, inicio, tamanio);
            }
            else
            {
                Devuelve = this.ClassTic.LeerTicketsRep(IdSucursal, IdTerminal, letra, FechaInicio, FechaFin, tipo, cancelados, limite, inicio, tamanio);
            }

            return Devuelve;
        }

        /// <summary>
        /// Widest report overload. Sucursales, terminales, clientes, usuarios and vendedores arrive
        /// as strings rather than ids, and mesdiarango is forwarded next to all three period shapes
        /// (anio and mes, fechadia, and fechainicio with fechafin). This layer does not pick among
        /// them; every value is passed on, and the backend receives them all.
        /// </summary>
        public DataTable LeerTicketsRep(string listarecibos, string sucursales, string terminales, string clientes, string usuarios, string vendedores, string tiporecibo, string total, bool cancelados, string mesdiarango, int anio, int mes, DateTime fechadia, DateTime fechainicio, DateTime fechafin, bool limite, int inicio, int tamanio)
        {
            DataTable Devuelve = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.LeerTicketsRep(listarecibos, sucursales, terminales, clientes, usuarios, vendedores, tiporecibo, total, cancelados, mesdiarango, anio, mes, fechadia, fechainicio, fechafin, limite, inicio, tamanio);
            }
            else
            {
                Devuelve = this.ClassTic.LeerTicketsRep(listarecibos, sucursales, terminales, clientes, usuarios, vendedores, tiporecibo, total, cancelados, mesdiarango, anio, mes, fechadia, fechainicio, fechafin, limite, inicio, tamanio);
            }

            return Devuelve;
        }

        /// <summary>
        /// Per-seller reader over a date range, with no paging arguments, unlike the general
        /// LeerTickets overloads.
        /// </summary>
        public DataTable LeerTicketsVendedor(int IdSucursal, int IdTerminal, int idvendedor, DateTime FechaInicio, DateTime FechaFin)
        {

            DataTable Devuelve = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.LeerTicketsVendedor(IdSucursal, IdTerminal, idvendedor, FechaInicio, FechaFin);
            }
            else
            {
                Devuelve = this.ClassTic.LeerTicketsVendedor(IdSucursal, IdTerminal, idvendedor, FechaInicio, FechaFin);
            }

            return Devuelve;
        }

        /// <summary>
        /// Reader filtered by idrutaentrega and a date range. It is paged like LeerTickets with
        /// limite, inicio and tamanio.
        /// </summary>
        public DataTable LeerTicketsDeRuta(int IdSucursal, int IdTerminal, int idrutaentrega, DateTime FechaInicio, DateTime FechaFin, bool limite, int inicio, int tamanio)
        {

            DataTable Devuelve = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.LeerTicketsDeRuta(IdSucursal, IdTerminal, idrutaentrega, FechaInicio, FechaFin, limite, inicio, tamanio);
            }
            else
            {
                Devuelve = this.ClassTic.LeerTicketsDeRuta(IdSucursal, IdTerminal, idrutaentrega, FechaInicio, FechaFin, limite, inicio, tamanio);
            }

            return Devuelve;
        }

        /// <summary>
        /// Reads the tickets tied to one IdCorteX. It takes no paging arguments, so the whole
        /// result comes back in one table.
        /// </summary>
        public DataTable LeerTicketsCorteX(int IdSucursal, int IdTerminal, int IdCorteX)
        {

            DataTable Devuelve = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.LeerTicketsCorteX(IdSucursal, IdTerminal, IdCorteX);
            }
            else
            {
                Devuelve = this.ClassTic.LeerTicketsCorteX(IdSucursal, IdTerminal, IdCorteX);
            }

            return Devuelve;
        }

        /// <summary>
        /// Text-returning counterpart of LeerTicketsCorteX. The string default is always replaced
        /// by the backend's value.
        /// </summary>
        public string LeerTicketsCorteXvivos(int IdSucursal, int IdTerminal, int IdCorteX)
        {

            string Devuelve = string.Empty;

            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.LeerTicketsCorteXvivos(IdSucursal, IdTerminal, IdCorteX);
            }
            else
            {
                Devuelve = this.ClassTic.LeerTicketsCorteXvivos(IdSucursal, IdTerminal, IdCorteX);
            }

            return Devuelve;
        }


        /// <summary>
        /// Same shape as LeerTicketsCorteX, keyed by IdCorteZ instead.
        /// </summary>
        public DataTable LeerTicketsCorteZ(int IdSucursal, int IdTerminal, int IdCorteZ)
        {

            DataTable Devuelve = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.LeerTicketsCorteZ(IdSucursal, IdTerminal, IdCorteZ);
            }
            else
            {
                Devuelve = this.ClassTic.LeerTicketsCorteZ(IdSucursal, IdTerminal, IdCorteZ);
            }

            return Devuelve;
        }

        /// <summary>
        /// Text-returning counterpart of LeerTicketsCorteZ, keyed by IdCorteZ.
        /// </summary>
        public string LeerTicketsCorteZvivos(int IdSucursal, int IdTerminal, int IdCorteZ)
        {

            string Devuelve = string.Empty;

            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.LeerTicketsCorteZvivos(IdSucursal, IdTerminal, IdCorteZ);
            }
            else
            {
                Devuelve = this.ClassTic.LeerTicketsCorteZvivos(IdSucursal, IdTerminal, IdCorteZ);
            }

            return Devuelve;
        }

        /// <summary>
        /// Same arguments as LeerTicketsCorteX; only the backend method called differs.
        /// </summary>
        public DataTable LeerTicketsCorteXOrdenadoPorId(int IdSucursal, int IdTerminal, int IdCorteX)
        {

            DataTable Devuelve = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.LeerTicketsCorteXOrdenadoPorId(IdSucursal, IdTerminal, IdCorteX);
            }
            else
            {
                Devuelve = this.ClassTic.LeerTicketsCorteXOrdenadoPorId(IdSucursal, IdTerminal, IdCorteX);
            }

            return Devuelve;
        }

        /// <summary>
        /// Same arguments as LeerTicketsCorteZ, routed to the backend's ordered variant.
        /// </summary>
        public DataTable LeerTicketsCorteZOrdenadoPorId(int IdSucursal, int IdTerminal, int IdCorteZ)
        {

            DataTable Devuelve = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.LeerTicketsCorteZOrdenadoPorId(IdSucursal, IdTerminal, IdCorteZ);
            }
            else
            {
                Devuelve = this.ClassTic.LeerTicketsCorteZOrdenadoPorId(IdSucursal, IdTerminal, IdCorteZ);
            }

            return Devuelve;
        }

        /// <summary>
        /// Keyed by the same IdCorteZ triple as the CorteZ readers, and returns the backend's table
        /// directly.
        /// </summary>
        public DataTable LeerTicketsParaGlobalTodos(int IdSucursal, int IdTerminal, int IdCorteZ)
        {

            DataTable Devuelve = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.LeerTicketsParaGlobalTodos(IdSucursal, IdTerminal, IdCorteZ);
            }
            else
            {
                Devuelve = this.ClassTic.LeerTicketsParaGlobalTodos(IdSucursal, IdTerminal, IdCorteZ);
            }

            return Devuelve;
        }

        /// <summary>
        /// Returns an int from the backend for one ticket. Zero is only the initial value and is
        /// always overwritten, so a zero result comes from the backend.
        /// </summary>
        public int LeerTicketFacturadoInt(int idsucursal, int idterminal, int idticket)
        {
            int Devuelve = 0;

            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.LeerTicketFacturadoInt(idsucursal, idterminal, idticket);
            }
            else
            {
                Devuelve = this.ClassTic.LeerTicketFacturadoInt(idsucursal, idterminal, idticket);
            }

            return Devuelve;
        }

        /// <summary>
        /// Returns the backend's bool for one ticket. The false default never survives, since both
        /// branches assign.
        /// </summary>
        public bool LeerTicketPagoSoloEfectivo(int idsucursal, int idterminal, int idticket)
        {
            bool Devuelve = false;

            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.LeerTicketPagoSoloEfectivo(idsucursal, idterminal, idticket);
            }
            else
            {
                Devuelve = this.ClassTic.LeerTicketPagoSoloEfectivo(idsucursal, idterminal, idticket);
            }

            return Devuelve;
        }

        /// <summary>
        /// Reads the detail rows of one ticket. It uses the sucursal, terminal, ticket order shared
        /// by all the LeerTicketDet readers below.
        /// </summary>
        public DataTable LeerTicketDet(int IdSucursal, int IdTerminal, int IdTicket)
        {
            DataTable Devuelve = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.LeerTicketDet(IdSucursal, IdTerminal, IdTicket);
            }
            else
            {
                Devuelve = this.ClassTic.LeerTicketDet(IdSucursal, IdTerminal, IdTicket);
            }

            return Devuelve;
        }

        /// <summary>
        /// Same key triple as LeerTicketDet, routed to a different backend reader.
        /// </summary>
        public DataTable LeerTicketDetAgrupadoBinario(int IdSucursal, int IdTerminal, int IdTicket)
        {
            DataTable Devuelve = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.LeerTicketDetAgrupadoBinario(IdSucursal, IdTerminal, IdTicket);
            }
            else
            {
                Devuelve = this.ClassTic.LeerTicketDetAgrupadoBinario(IdSucursal, IdTerminal, IdTicket);
            }

            return Devuelve;
        }

        /// <summary>
        /// Same key triple as LeerTicketDet, routed to the backend's Barras reader.
        /// </summary>
        public DataTable LeerTicketDetBarras(int IdSucursal, int IdTerminal, int IdTicket)
        {
            DataTable Devuelve = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.LeerTicketDetBarras(IdSucursal, IdTerminal, IdTicket);
            }
            else
            {
                Devuelve = this.ClassTic.LeerTicketDetBarras(IdSucursal, IdTerminal, IdTicket);
            }

            return Devuelve;
        }
        /// <summary>
        /// Reads the pedimentos rows of a ticket. Lowercase parameter names here do not change the
        /// sucursal, terminal, ticket order.
        /// </summary>
        public DataTable LeerTicketDetPedimentos(int idsucursal, int idterminal, int idticket)
        {
            DataTable Devuelve = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.LeerTicketDetPedimentos(idsucursal, idterminal, idticket);
            }
            else
            {
                Devuelve = this.ClassTic.LeerTicketDetPedimentos(idsucursal, idterminal, idticket);
            }

            return Devuelve;
        }

        /// <summary>
        /// Reads the lot rows of a ticket, with the same key order as the other detail readers.
        /// </summary>
        public DataTable LeerTicketDetLotes(int idsucursal, int idterminal, int idticket)
        {
            DataTable Devuelve = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.LeerTicketDetLotes(idsucursal, idterminal, idticket);
            }
            else
            {
                Devuelve = this.ClassTic.LeerTicketDetLotes(idsucursal, idterminal, idticket);
            }

            return Devuelve;
        }

        /// <summary>
        /// Reads the commission rows of a ticket, keyed like the other detail readers.
        /// </summary>
        public DataTable LeerTicketDetComisiones(int idsucursal, int idterminal, int idticket)
        {
            DataTable Devuelve = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.LeerTicketDetComisiones(idsucursal, idterminal, idticket);
            }
            else
            {
                Devuelve = this.ClassTic.LeerTicketDetComisiones(idsucursal, idterminal, idticket);
            }

            return Devuelve;
        }

        /// <summary>
        /// Takes no arguments, so a caller cannot narrow which rows it touches from here. The bool
        /// is whatever the chosen backend returns.
        /// </summary>
        public bool UpdateIvas8a16()
        {
            bool Devuelve = false;

            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.UpdateIvas8a16();
            }
            else
            {
                Devuelve = this.ClassTic.UpdateIvas8a16();
            }

            return Devuelve;
        }

        /// <summary>
        /// Mirror of UpdateIvas8a16 with no arguments. Calling both in turn sends each to whichever
        /// backend the flag selects at that moment.
        /// </summary>
        public bool UpdateIvas16a8()
        {
            bool Devuelve = false;

            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.UpdateIvas16a8();
            }
            else
            {
                Devuelve = this.ClassTic.UpdateIvas16a8();
            }

            return Devuelve;
        }

        /// <summary>
        /// Reads tax rows for printing one ticket, keyed by sucursal, terminal, ticket.
        /// </summary>
        public DataTable LeerTicketIvasImpPrint(int IdSucursal, int IdTerminal, int IdTicket)
        {
            DataTable Devuelve = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.LeerTicketIvasImpPrint(IdSucursal, IdTerminal, IdTicket);
            }
            else
            {
                Devuelve = this.ClassTic.LeerTicketIvasImpPrint(IdSucursal, IdTerminal, IdTicket);
            }

            return Devuelve;
        }
        /// <summary>
        /// Reads the retention rows of one ticket, with the same key order.
        /// </summary>
        public DataTable LeerTicketRetenciones(int idsucursal, int idterminal, int idticket)
        {
            DataTable Devuelve = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.LeerTicketRetenciones(idsucursal, idterminal, idticket);
            }
            else
            {
                Devuelve = this.ClassTic.LeerTicketRetenciones(idsucursal, idterminal, idticket);
            }

            return Devuelve;
        }
        /// <summary>
        /// Reads payment-form rows of one ticket, forwarded without change.
        /// </summary>
        public DataTable LeerTicketFormasParaCorteDetalle(int IdSucursal, int IdTerminal, int IdTicket)
        {
            DataTable Devuelve = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.LeerTicketFormasParaCorteDetalle(IdSucursal, IdTerminal, IdTicket);
            }
            else
            {
                Devuelve = this.ClassTic.LeerTicketFormasParaCorteDetalle(IdSucursal, IdTerminal, IdTicket);
            }

            return Devuelve;
        }

        /// <summary>
        /// Another payment-form reader for one ticket. The result table comes straight from the
        /// backend.
        /// </summary>
        public DataTable LeerTicketFormasCantRecibidaMostrar(int idsucursal, int idterminal, int idticket)
        {
            DataTable Devuelve = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.LeerTicketFormasCantRecibidaMostrar(idsucursal, idterminal, idticket);
            }
            else
            {
                Devuelve = this.ClassTic.LeerTicketFormasCantRecibidaMostrar(idsucursal, idterminal, idticket);
            }

            return Devuelve;
        }

        /// <summary>
        /// Returns an int id from the backend for one ticket. Zero is only a default and is always
        /// overwritten.
        /// </summary>
        public int LeerIdCantRecibidaMayor(int idsucursal, int idterminal, int idticket)
        {
            int Devuelve = 0;

            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.LeerIdCantRecibidaMayor(idsucursal, idterminal, idticket);
            }
            else
            {
                Devuelve = this.ClassTic.LeerIdCantRecibidaMayor(idsucursal, idterminal, idticket);
            }

            return Devuelve;
        }

        /// <summary>
        /// cp counterpart of UpdateTicketCliente, with the same ticket-first argument order and the
        /// same bool pass-through.
        /// </summary>
        public bool UpdateTicketClientecp(int idticket, int idsucursal, int idterminal, int idcliente, int iddireccion)
        {
            bool Devuelve = false;

            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.UpdateTicketClientecp(idticket, idsucursal, idterminal, idcliente, iddireccion);
            }
            else
            {
                Devuelve = this.ClassTic.UpdateTicketClientecp(idticket, idsucursal, idterminal, idcliente, iddireccion);
            }

            return Devuelve;
        }
        /// <summary>
        /// cp counterpart of UpdateTicketDireccion. The argument order is ticket, sucursal,
        /// terminal, new address.
        /// </summary>
        public bool UpdateTicketDireccioncp(int idticket, int idsucursal, int idterminal, int iddireccionnueva)
        {
            bool Devuelve = false;

            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.UpdateTicketDireccioncp(idticket, idsucursal, idterminal, iddireccionnueva);
            }
            else
            {
                Devuelve = this.ClassTic.UpdateTicketDireccioncp(idticket, idsucursal, idterminal, iddireccionnueva);
            }

            return Devuelve;
        }
        /// <summary>
        /// cp counterpart of UpdateTicketVendedor, with the same ticket-first argument order.
        /// </summary>
        public bool UpdateTicketVendedorcp(int idticket, int idsucursal, int idterminal, int idvendedor)
        {
            bool Devuelve = false;

            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.UpdateTicketVendedorcp(idticket, idsucursal, idterminal, idvendedor);
            }
            else
            {
                Devuelve = this.ClassTic.UpdateTicketVendedorcp(idticket, idsucursal, idterminal, idvendedor);
            }

            return Devuelve;
        }
        /// <summary>
        /// Builds SQL text and runs nothing. The same cantidad is added to tic_abonos and
        /// subtracted from tic_saldo, so their sum is unchanged. For example,
        /// UpdateAbonosSaldocp(15, 2, 3, 100) gives tic_abonos + 100 and tic_saldo - 100 for tic_id
        /// 15, sucursal 2, terminal 3. A negative cantidad reverses a payment.
        /// </summary>
        public string UpdateAbonosSaldocp(int idticket, int idsucursal, int idterminal, decimal cantidad)
        {
            // The same argument fills {0} and {1}, which keeps the two columns in step. The text
            // ends with "; " but, unlike the other builders, has no Environment.NewLine, so a
            // caller joining statements gets no line break after this one.
            string Devuelve = string.Format(
                      "UPDATE ticketscp SET "
                    + " tic_abonos = tic_abonos + {0}, "
                    + " tic_saldo = tic_saldo - {1} "
                    + " WHERE tic_id = {2} "
                    + " AND tic_idsucursal = {3} "
                    + " AND tic_idterminal = {4}; "
                    , cantidad, cantidad, idticket, idsucursal, idterminal);

            return Devuelve;
        }
        /// <summary>
        /// Returns a DELETE for the ticketscp row matching all three keys. The ticket-first
        /// argument order differs from LeerTicketSinglecp.
        /// </summary>
        public string DeleteTicketcp(int idticket, int idsucursal, int idterminal)
        {
            string Devuelve = string.Format(
                 "DELETE FROM ticketscp " +
                 " WHERE tic_id = {0} " +
                 " AND tic_idsucursal = {1} " +
                 " AND tic_idterminal = {2};" + Environment.NewLine
                 , idticket, idsucursal, idterminal);

            return Devuelve;
        }
        /// <summary>
        /// cp counterpart of LeerTicketSingle, with the same sucursal, terminal, ticket order.
        /// </summary>
        public DataTable LeerTicketSinglecp(int IdSucursal, int IdTerminal, int IdTicket)
        {

            DataTable Devuelve = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.LeerTicketSinglecp(IdSucursal, IdTerminal, IdTicket);
            }
            else
            {
                Devuelve = this.ClassTic.LeerTicketSinglecp(IdSucursal, IdTerminal, IdTicket);
            }

            return Devuelve;
        }
        /// <summary>
        /// This overload's second int is idcliente, not a terminal. The compiler chooses it over
        /// the paged overloads by the trailing string and the missing bool, so supply arguments in
        /// exactly this order.
        /// </summary>
        public DataTable LeerTicketscp(int idsucursal, int idcliente, int idmoneda, string ordenar)
        {

            DataTable Devuelve = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.LeerTicketscp(idsucursal, idcliente, idmoneda, ordenar);
            }
            else
            {
                Devuelve = this.ClassTic.LeerTicketscp(idsucursal, idcliente, idmoneda, ordenar);
            }

            return Devuelve;
        }

        /// <summary>
        /// Paged cp reader filtered by Letra, the cp twin of the first LeerTickets overload.
        /// </summary>
        public DataTable LeerTicketscp(int IdSucursal, int IdTerminal, string Letra, bool limite, int inicio, int tamanio)
        {

            DataTable Devuelve = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.LeerTicketscp(IdSucursal, IdTerminal, Letra, limite, inicio, tamanio);
            }
            else
            {
                Devuelve = this.ClassTic.LeerTicketscp(IdSucursal, IdTerminal, Letra, limite, inicio, tamanio);
            }

            return Devuelve;
        }

        /// <summary>
        /// Year-and-month paged cp reader, mirroring LeerTickets.
        /// </summary>
        public DataTable LeerTicketscp(int IdSucursal, int IdTerminal, string letra, int Anio, int Mes, bool limite, int inicio, int tamanio)
        {

            DataTable Devuelve = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.LeerTicketscp(IdSucursal, IdTerminal, letra, Anio, Mes, limite, inicio, tamanio);
            }
            else
            {
                Devuelve = this.ClassTic.LeerTicketscp(IdSucursal, IdTerminal, letra, Anio, Mes, limite, inicio, tamanio);
            }

            return Devuelve;
        }

        /// <summary>
        /// Date-range paged cp reader, mirroring LeerTickets.
        /// </summary>
        public DataTable LeerTicketscp(int IdSucursal, int IdTerminal, string letra, DateTime FechaInicio, DateTime FechaFin, bool limite, int inicio, int tamanio)
        {

            DataTable Devuelve = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.LeerTicketscp(IdSucursal, IdTerminal, letra, FechaInicio, FechaFin, limite, inicio, tamanio);
            }
            else
            {
                Devuelve = this.ClassTic.LeerTicketscp(IdSucursal, IdTerminal, letra, FechaInicio, FechaFin, limite, inicio, tamanio);
            }

            return Devuelve;
        }
        /// <summary>
        /// cp twin of LeerTicketsVendedor, with a date range and no paging.
        /// </summary>
        public DataTable LeerTicketsVendedorcp(int IdSucursal, int IdTerminal, int idvendedor, DateTime FechaInicio, DateTime FechaFin)
        {

            DataTable Devuelve = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.LeerTicketsVendedorcp(IdSucursal, IdTerminal, idvendedor, FechaInicio, FechaFin);
            }
            else
            {
                Devuelve = this.ClassTic.LeerTicketsVendedorcp(IdSucursal, IdTerminal, idvendedor, FechaInicio, FechaFin);
            }

            return Devuelve;
        }

        /// <summary>
        /// cp twin of LeerTicketsDeRuta. Route id, date range and paging trio are forwarded
        /// unchanged.
        /// </summary>
        public DataTable LeerTicketsDeRutacp(int IdSucursal, int IdTerminal, int idrutaentrega, DateTime FechaInicio, DateTime FechaFin, bool limite, int inicio, int tamanio)
        {

            DataTable Devuelve = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.LeerTicketsDeRutacp(IdSucursal, IdTerminal, idrutaentrega, FechaInicio, FechaFin, limite, inicio, tamanio);
            }
            else
            {
                Devuelve = this.ClassTic.LeerTicketsDeRutacp(IdSucursal, IdTerminal, idrutaentrega, FechaInicio, FechaFin, limite, inicio, tamanio);
            }

            return Devuelve;
        }

        /// <summary>
        /// Unlike LeerTicketsCorteX, this cp version takes limite, inicio and tamanio, so it can be
        /// paged.
        /// </summary>
        public DataTable LeerTicketsCorteXcp(int IdSucursal, int IdTerminal, int IdCorteX, bool limite, int inicio, int tamanio)
        {

            DataTable Devuelve = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.LeerTicketsCorteXcp(IdSucursal, IdTerminal, IdCorteX, limite, inicio, tamanio);
            }
            else
            {
                Devuelve = this.ClassTic.LeerTicketsCorteXcp(IdSucursal, IdTerminal, IdCorteX, limite, inicio, tamanio);
            }

            return Devuelve;
        }

        /// <summary>
        /// cp counterpart of LeerTicketsCorteXvivos, returning the backend's text.
        /// </summary>
        public string LeerTicketsCorteXvivoscp(int IdSucursal, int IdTerminal, int IdCorteX)
        {

            string Devuelve = string.Empty;

            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.LeerTicketsCorteXvivoscp(IdSucursal, IdTerminal, IdCorteX);
            }
            else
            {
                Devuelve = this.ClassTic.LeerTicketsCorteXvivoscp(IdSucursal, IdTerminal, IdCorteX);
            }

            return Devuelve;
        }


        /// <summary>
        /// Paged cp counterpart of LeerTicketsCorteZ.
        /// </summary>
        public DataTable LeerTicketsCorteZcp(int IdSucursal, int IdTerminal, int IdCorteZ, bool limite, int inicio, int tamanio)
        {

            DataTable Devuelve = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.LeerTicketsCorteZcp(IdSucursal, IdTerminal, IdCorteZ, limite, inicio, tamanio);
            }
            else
            {
                Devuelve = this.ClassTic.LeerTicketsCorteZcp(IdSucursal, IdTerminal, IdCorteZ, limite, inicio, tamanio);
            }

            return Devuelve;
        }

        /// <summary>
        /// cp counterpart of LeerTicketsCorteZvivos.
        /// </summary>
        public string LeerTicketsCorteZvivoscp(int IdSucursal, int IdTerminal, int IdCorteZ)
        {

            string Devuelve = string.Empty;

            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.LeerTicketsCorteZvivoscp(IdSucursal, IdTerminal, IdCorteZ);
            }
            else
            {
                Devuelve = this.ClassTic.LeerTicketsCorteZvivoscp(IdSucursal, IdTerminal, IdCorteZ);
            }

            return Devuelve;
        }


        /// <summary>
        /// cp counterpart of LeerTicketsCorteXOrdenadoPorId, without paging.
        /// </summary>
        public DataTable LeerTicketsCorteXOrdenadoPorIdcp(int IdSucursal, int IdTerminal, int IdCorteX)
        {

            DataTable Devuelve = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.LeerTicketsCorteXOrdenadoPorIdcp(IdSucursal, IdTerminal, IdCorteX);
            }
            else
            {
                Devuelve = this.ClassTic.LeerTicketsCorteXOrdenadoPorIdcp(IdSucursal, IdTerminal, IdCorteX);
            }

            return Devuelve;
        }

        /// <summary>
        /// cp counterpart of LeerTicketsCorteZOrdenadoPorId, without paging.
        /// </summary>
        public DataTable LeerTicketsCorteZOrdenadoPorIdcp(int IdSucursal, int IdTerminal, int IdCorteZ)
        {

            DataTable Devuelve = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.LeerTicketsCorteZOrdenadoPorIdcp(IdSucursal, IdTerminal, IdCorteZ);
            }
            else
            {
                Devuelve = this.ClassTic.LeerTicketsCorteZOrdenadoPorIdcp(IdSucursal, IdTerminal, IdCorteZ);
            }

            return Devuelve;
        }

        /// <summary>
        /// Two-int overload of LeerTicketscp taking only year and month, with no sucursal or
        /// terminal. The compiler tells it apart from the others by argument count.
        /// </summary>
        public DataTable LeerTicketscp(int anio, int mes)
        {

            DataTable Devuelve = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.LeerTicketscp(anio, mes);
            }
            else
            {
                Devuelve = this.ClassTic.LeerTicketscp(anio, mes);
            }

            return Devuelve;
        }

        /// <summary>
        /// Returns a decimal for one ticket. The 0 default is always overwritten by the backend's
        /// value.
        /// </summary>
        public decimal LeerSaldocp(int idsucursal, int idterminal, int idticket)
        {
            decimal Devuelve = 0;

            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.LeerSaldocp(idsucursal, idterminal, idticket);
            }
            else
            {
                Devuelve = this.ClassTic.LeerSaldocp(idsucursal, idterminal, idticket);
            }

            return Devuelve;
        }

        /// <summary>
        /// Two-int overload keyed by client and currency rather than by ticket. Passing a sucursal
        /// and terminal pair here compiles but selects this overload.
        /// </summary>
        public decimal LeerSaldocp(int idcliente, int idmoneda)
        {
            decimal Devuelve = 0;

            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.LeerSaldocp(idcliente, idmoneda);
            }
            else
            {
                Devuelve = this.ClassTic.LeerSaldocp(idcliente, idmoneda);
            }

            return Devuelve;
        }

        /// <summary>
        /// Returns the backend's next cp ticket number for a sucursal and terminal. Two calls made
        /// before either ticket is stored may see the same value, unless the backend prevents that.
        /// </summary>
        public int SiguienteTicketcp(int idsucursal, int idterminal)
        {
            int Devuelve = 0;

            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.SiguienteTicketcp(idsucursal, idterminal);
            }
            else
            {
                Devuelve = this.ClassTic.SiguienteTicketcp(idsucursal, idterminal);
            }

            return Devuelve;
        }

        /// <summary>
        /// DELETE text for all detail rows of one cp ticket. Like the other Delete builders, it
        /// ends with ";" and a line break so it can be appended to a batch.
        /// </summary>
        public string DeleteTicketDetcp(int idticket, int idsucursal, int idterminal)
        {
            string Devuelve = string.Format(
                     "DELETE FROM ticketsdetallecp " +
                     " WHERE det_idticket = {0} " +
                     " AND det_idsucursal = {1} " +
                     " AND det_idterminal = {2};" + Environment.NewLine
                     , idticket, idsucursal, idterminal);

            return Devuelve;
        }

        /// <summary>
        /// Year-and-month overload of the cp detail reader. Two ints select it over the three-int
        /// overload below.
        /// </summary>
        public DataTable LeerTicketDetcp(int anio, int mes)
        {

            DataTable Devuelve = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.LeerTicketDetcp(anio, mes);
            }
            else
            {
                Devuelve = this.ClassTic.LeerTicketDetcp(anio, mes);
            }

            return Devuelve;
        }

        /// <summary>
        /// Three-int overload keyed by sucursal, terminal, ticket. Its order is the reverse of
        /// DeleteTicketDetcp, which starts with idticket.
        /// </summary>
        public DataTable LeerTicketDetcp(int idsucursal, int idterminal, int idticket)
        {

            DataTable Devuelve = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.LeerTicketDetcp(idsucursal, idterminal, idticket);
            }
            else
            {
                Devuelve = this.ClassTic.LeerTicketDetcp(idsucursal, idterminal, idticket);
            }

            return Devuelve;
        }

        /// <summary>
        /// cp twin of LeerTicketDetAgrupadoBinario.
        /// </summary>
        public DataTable LeerTicketDetAgrupadoBinariocp(int IdSucursal, int IdTerminal, int IdTicket)
        {
            DataTable Devuelve = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.LeerTicketDetAgrupadoBinariocp(IdSucursal, IdTerminal, IdTicket);
            }
            else
            {
                Devuelve = this.ClassTic.LeerTicketDetAgrupadoBinariocp(IdSucursal, IdTerminal, IdTicket);
            }

            return Devuelve;
        }

        /// <summary>
        /// cp twin of LeerTicketDetBarras.
        /// </summary>
        public DataTable LeerTicketDetBarrascp(int IdSucursal, int IdTerminal, int IdTicket)
        {
            DataTable Devuelve = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.LeerTicketDetBarrascp(IdSucursal, IdTerminal, IdTicket);
            }
            else
            {
                Devuelve = this.ClassTic.LeerTicketDetBarrascp(IdSucursal, IdTerminal, IdTicket);
            }

            return Devuelve;
        }

        /// <summary>
        /// DELETE text for tax detail rows of one cp ticket; the column prefix here is ticdai_.
        /// </summary>
        public string DeleteTicketDetImpuestoscp(int idticket, int idsucursal, int idterminal)
        {
            string Devuelve = string.Format(
                 "DELETE FROM ticketsdetivasimpuestoscp " +
                 " WHERE ticdai_idticket = {0} " +
                 " AND ticdai_idsucursal = {1} " +
                 " AND ticdai_idterminal = {2};" + Environment.NewLine
                 , idticket, idsucursal, idterminal);

            return Devuelve;
        }

        /// <summary>
        /// Reads the same rows that DeleteTicketDetImpuestoscp targets, keyed in sucursal,
        /// terminal, ticket order.
        /// </summary>
        public DataTable LeerTicketDetImpuestoscp(int idsucursal, int idterminal, int idticket)
        {
            DataTable Devuelve = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.LeerTicketDetImpuestoscp(idsucursal, idterminal, idticket);
            }
            else
            {
                Devuelve = this.ClassTic.LeerTicketDetImpuestoscp(idsucursal, idterminal, idticket);
            }

            return Devuelve;
        }

        /// <summary>
        /// DELETE text for ticketsivasimpuestoscp using the tici_ columns, in ticket-first order.
        /// </summary>
        public string DeleteTicketIvasImpcp(int idticket, int idsucursal, int idterminal)
        {
            string Devuelve = string.Format(
                 "DELETE FROM ticketsivasimpuestoscp " +
                 " WHERE tici_idticket = {0} " +
                 " AND tici_idsucursal = {1} " +
                 " AND tici_idterminal = {2};" + Environment.NewLine
                 , idticket, idsucursal, idterminal);

            return Devuelve;
        }

        /// <summary>
        /// Reader for the rows DeleteTicketIvasImpcp removes.
        /// </summary>
        public DataTable LeerTicketIvasImpcp(int IdSucursal, int IdTerminal, int IdTicket)
        {
            DataTable Devuelve = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.LeerTicketIvasImpcp(IdSucursal, IdTerminal, IdTicket);
            }
            else
            {
                Devuelve = this.ClassTic.LeerTicketIvasImpcp(IdSucursal, IdTerminal, IdTicket);
            }

            return Devuelve;
        }

        /// <summary>
        /// DELETE text for ticketsretencionescp using the ticr_ columns.
        /// </summary>
        public string DeleteTicketRetencionescp(int idticket, int idsucursal, int idterminal)
        {
            string Devuelve = string.Format(
                 "DELETE FROM ticketsretencionescp " +
                 " WHERE ticr_idticket = {0} " +
                 " AND ticr_idsucursal = {1} " +
                 " AND ticr_idterminal = {2};" + Environment.NewLine
                 , idticket, idsucursal, idterminal);

            return Devuelve;
        }

        /// <summary>
        /// Reader for the rows DeleteTicketRetencionescp removes.
        /// </summary>
        public DataTable LeerTicketRetencionescp(int IdSucursal, int IdTerminal, int IdTicket)
        {
            DataTable Devuelve = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.LeerTicketRetencionescp(IdSucursal, IdTerminal, IdTicket);
            }
            else
            {
                Devuelve = this.ClassTic.LeerTicketRetencionescp(IdSucursal, IdTerminal, IdTicket);
            }

            return Devuelve;
        }

        /// <summary>
        /// DELETE text for ticketsformasdepagocp using the ticf_ columns.
        /// </summary>
        public string DeleteTicketFormascp(int idticket, int idsucursal, int idterminal)
        {
            string Devuelve = string.Format(
                 "DELETE FROM ticketsformasdepagocp " +
                 " WHERE ticf_idticket = {0} " +
                 " AND ticf_idsucursal = {1} " +
                 " AND ticf_idterminal = {2};" + Environment.NewLine
                 , idticket, idsucursal, idterminal);

            return Devuelve;
        }

        /// <summary>
        /// Reader for the rows DeleteTicketFormascp removes.
        /// </summary>
        public DataTable LeerTicketFormascp(int IdSucursal, int IdTerminal, int IdTicket)
        {
            DataTable Devuelve = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.LeerTicketFormascp(IdSucursal, IdTerminal, IdTicket);
            }
            else
            {
                Devuelve = this.ClassTic.LeerTicketFormascp(IdSucursal, IdTerminal, IdTicket);
            }

            return Devuelve;
        }

        /// <summary>
        /// Returns an int from the backend for one cp ticket. The 0 default is always replaced.
        /// </summary>
        public int LeerTicketIdFormaMontoMayorcp(int IdSucursal, int IdTerminal, int IdTicket)
        {
            int Devuelve = 0;

            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.LeerTicketIdFormaMontoMayorcp(IdSucursal, IdTerminal, IdTicket);
            }
            else
            {
                Devuelve = this.ClassTic.LeerTicketIdFormaMontoMayorcp(IdSucursal, IdTerminal, IdTicket);
            }

            return Devuelve;
        }

        /// <summary>
        /// cp twin of LeerTicketFormasParaCorteDetalle.
        /// </summary>
        public DataTable LeerTicketFormasParaCorteDetallecp(int IdSucursal, int IdTerminal, int IdTicket)
        {
            DataTable Devuelve = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.LeerTicketFormasParaCorteDetallecp(IdSucursal, IdTerminal, IdTicket);
            }
            else
            {
                Devuelve = this.ClassTic.LeerTicketFormasParaCorteDetallecp(IdSucursal, IdTerminal, IdTicket);
            }

            return Devuelve;
        }

        /// <summary>
        /// DELETE text for ticketspedimentoscp using the ped_ columns.
        /// </summary>
        public string DeleteTicketDetPedimentoscp(int idticket, int idsucursal, int idterminal)
        {
            string Devuelve = string.Format(
                 "DELETE FROM ticketspedimentoscp " +
                 " WHERE ped_idticket = {0} " +
                 " AND ped_idsucursal = {1} " +
                 " AND ped_idterminal = {2};" + Environment.NewLine
                 , idticket, idsucursal, idterminal);

            return Devuelve;
        }

        /// <summary>
        /// Reader for the rows DeleteTicketDetPedimentoscp removes.
        /// </summary>
        public DataTable LeerTicketDetPedimentoscp(int idsucursal, int idterminal, int idticket)
        {
            DataTable Devuelve = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.LeerTicketDetPedimentoscp(idsucursal, idterminal, idticket);
            }
            else
            {
                Devuelve = this.ClassTic.LeerTicketDetPedimentoscp(idsucursal, idterminal, idticket);
            }

            return Devuelve;
        }

        /// <summary>
        /// DELETE text for ticketsdetcomisionescp using the detc_ columns. Together with the other
        /// cp Delete builders it lets a caller compose one batch that removes a ticket and its
        /// related rows.
        /// </summary>
        public string DeleteTicketDetComisionescp(int idticket, int idsucursal, int idterminal)
        {
            string Devuelve = string.Format(
                 "DELETE FROM ticketsdetcomisionescp " +
                 " WHERE detc_idticket = {0} " +
                 " AND detc_idsucursal = {1} " +
                 " AND detc_idterminal = {2};" + Environment.NewLine
                 , idticket, idsucursal, idterminal);

            return Devuelve;
        }

        /// <summary>
        /// Reader for the rows DeleteTicketDetComisionescp removes.
        /// </summary>
        public DataTable LeerTicketDetComisionescp(int idsucursal, int idterminal, int idticket)
        {
            DataTable Devuelve = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.LeerTicketDetComisionescp(idsucursal, idterminal, idticket);
            }
            else
            {
                Devuelve = this.ClassTic.LeerTicketDetComisionescp(idsucursal, idterminal, idticket);
            }

            return Devuelve;
        }

        /// <summary>
        /// Builds INSERT text for abonoscreditospendientes and runs nothing. idabono is a string
        /// but goes in unquoted at {0}, so its text must already be a valid SQL value. Every string
        /// except idabono is passed through Escapar. fecha is written as yyyy-MM-dd HH:mm:ss, a
        /// 24-hour clock with no fraction of a second.
        /// </summary>
        public string InsertAbonoscp(string idabono, int idsucursal, DateTime fecha,
                string tipoabono, string comentarios, decimal abono, int idformapago, string formapago, string referencia,
                int idmoneda, string moneda, string tipocambio, int idusuario, string usuario, int idcliente, string cliente,
                int idcobrador, string cobrador, decimal comision, int idcortex, int idcortez)
        {
            // Quoted placeholders are {2}, {3}, {4}, {7}, {8}, {10}, {11}, {13}, {15} and {17};
            // the rest are numbers written bare. tipocambio is a string, so it lands quoted at
            // {11}. The column list and the argument list must stay in the same order, since a
            // shift only shows up when the SQL runs.
            string Devuelve = string.Format(
                "INSERT abonoscreditospendientes "
                + "( "
                + "acp_id, "
                + "acp_idsucursal, "
                + "acp_fecha, "
                + "acp_tipoabono, "
                + "acp_comentarios, "
                + "acp_abono, "
                + "acp_idformapago, "
                + "acp_formapago, "
                + "acp_referencia, "
                + "acp_idmoneda, "
                + "acp_moneda, "
                + "acp_tipocambio, "
                + "acp_idusuario, "
                + "acp_usuario, "
                + "acp_idcliente, "
                + "acp_cliente, "
                + "acp_idcobrador, "
                + "acp_cobrador, "
                + "acp_comisioncobranza, "
                + "acp_idcortex, "
                + "acp_idcortez "
                + ") "
                + "VALUES "
                + "("
                + "{0}, "
                + "{1}, "
                + "'{2}', "
                + "'{3}', "
                + "'{4}', "
                + "{5}, "
                + "{6}, "
                + "'{7}', "
                + "'{8}', "
                + "{9}, "
                + "'{10}', "
                + "'{11}', "
                + "{12}, "
                + "'{13}', "
                + "{14}, "
                + "'{15}', "
                + "{16}, "
                + "'{17}', "
                + "{18}, "
                + "{19}, "
                + "{20} "
                + ");" + Environment.NewLine
                , idabono, idsucursal, fecha.ToString("yyyy-MM-dd HH:mm:ss"),
                Escapar(tipoabono), Escapar(comentarios), abono, idformapago, Escapar(formapago), Escapar(referencia),
                idmoneda, Escapar(moneda), Escapar(tipocambio), idusuario, Escapar(usuario), idcliente, Escapar(cliente),
                idcobrador, Escapar(cobrador), comision, idcortex, idcortez);

            return Devuelve;
        }

        /// <summary>
        /// UPDATE text that adds cantidad to acp_abono of one row. For example, a stored 200 with
        /// cantidad 50 becomes 250, and a cantidad of -50 gives 150.
        /// </summary>
        public string UpdateAbonoscp(int idabono, decimal cantidad)
        {
            string Devuelve = string.Format(
                      "UPDATE abonoscreditospendientes SET "
                    + " acp_abono = acp_abono + {0} "
                    + " WHERE acp_id = {1};" + Environment.NewLine
                    , cantidad, idabono);

            return Devuelve;
        }

        /// <summary>
        /// DELETE text for one abonoscreditospendientes row by acp_id.
        /// </summary>
        public string DeleteAbonocp(int idabono)
        {
            string Devuelve = string.Format(
                 "DELETE FROM abonoscreditospendientes "
                 + "WHERE acp_id = {0};" + Environment.NewLine,
                 idabono);

            return Devuelve;
        }

        /// <summary>
        /// Returns a string from the backend, the same type InsertAbonoscp takes for idabono.
        /// variable is forwarded without any check here.
        /// </summary>
        public string LeerSigIdAbonocp(string variable)
        {
            string Devuelve = string.Empty;

            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.LeerSigIdAbonocp(variable);
            }
            else
            {
                Devuelve = this.ClassTic.LeerSigIdAbonocp(variable);
            }

            return Devuelve;
        }

        /// <summary>
        /// INSERT text for abonoscreditospendienteshist. idabono at {0} and idtemp at {7} are
        /// strings placed unquoted, like idabono in InsertAbonoscp. The string fields that are
        /// quoted go through Escapar. fecha uses the same yyyy-MM-dd HH:mm:ss layout.
        /// </summary>
        public string InsertAbonosHistcp(string idabono, DateTime fecha, string tipoabono, string comentarios
                , int idticket, int idsucursal, int idterminal, string idtemp, decimal abono, decimal saldo
                , int idformapago, string formapago, string referencia, int idmoneda, string moneda, string tipocambio
                , decimal abonoprevio, decimal abonopreviom1, int idcortex, int idcortez
        )
        {
            // Quoted placeholders are {1}, {2}, {3}, {11}, {12}, {14} and {15}; abono, saldo,
            // abonoprevio and abonopreviom1 are written as bare decimals. Column order and
            // argument order must match one to one.
            string Devuelve = string.Format(
                "INSERT abonoscreditospendienteshist "
                + "( "
                + "acph_idabono, "
                + "acph_fecha, "
                + "acph_tipoabono, "
                + "acph_comentarios, "
                + "acph_idticket, "
                + "acph_idsucursal, "
                + "acph_idterminal, "
                + "acph_idtemp, "
                + "acph_abono, "
                + "acph_saldo, "
                + "acph_idformapago, "
                + "acph_formapago, "
                + "acph_referencia, "
                + "acph_idmoneda, "
                + "acph_moneda, "
                + "acph_tipocambio, "
                + "acph_abonoprevio, "
                + "acph_abonopreviom1, "
                + "acph_idcortex, "
                + "acph_idcortez "
                + ") "
                + "VALUES "
                + "("
                + "{0}, "
                + "'{1}', "
                + "'{2}', "
                + "'{3}', "
                + "{4}, "
                + "{5}, "
                + "{6}, "
                + "{7}, "
                + "{8}, "
                + "{9}, "
                + "{10}, "
                + "'{11}', "
                + "'{12}', "
                + "{13}, "
                + "'{14}', "
                + "'{15}', "
                + "{16}, "
                + "{17}, "
                + "{18}, "
                + "{19} "
                + ");" + Environment.NewLine
                , idabono, fecha.ToString("yyyy-MM-dd HH:mm:ss"),
                Escapar(tipoabono), Escapar(comentarios), idticket, idsucursal, idterminal,
                idtemp, abono, saldo, idformapago, Escapar(formapago), Escapar(referencia),
                idmoneda, Escapar(moneda), Escapar(tipocambio), abonoprevio, abonopreviom1,
                idcortex, idcortez);

            return Devuelve;
        }

        /// <summary>
        /// Deletes every history row for one idabono, whatever ticket they belong to.
        /// </summary>
        public string DeleteAbonoHistcp(int idabono)
        {
            string Devuelve = string.Format(
                 "DELETE FROM abonoscreditospendienteshist "
                 + "WHERE acph_idabono = {0};" + Environment.NewLine,
                 idabono);

            return Devuelve;
        }

        /// <summary>
        /// Deletes every history row of one ticket, keyed by the ticket-first triple.
        /// </summary>
        public string DeleteAbonoHistcp(int idticket, int idsucursal, int idterminal)
        {
            string Devuelve = string.Format(
                 "DELETE FROM abonoscreditospendienteshist "
                 + "WHERE acph_idticket = {0} "
                 + " AND acph_idsucursal = {1} "
                 + " AND acph_idterminal = {2};" + Environment.NewLine,
                 idticket, idsucursal, idterminal);

            return Devuelve;
        }

        /// <summary>
        /// The narrowest history delete: the ticket triple plus acph_idtemp, so other idtemp
        /// entries of the same ticket remain.
        /// </summary>
        public string DeleteAbonoHistcp(int idticket, int idsucursal, int idterminal, int idtemp)
        {
            string Devuelve = string.Format(
                 "DELETE FROM abonoscreditospendienteshist "
                 + "WHERE acph_idticket = {0} "
                 + " AND acph_idsucursal = {1} "
                 + " AND acph_idterminal = {2} "
                 + " AND acph_idtemp = {3};" + Environment.NewLine,
                 idticket, idsucursal, idterminal, idtemp);

            return Devuelve;
        }

        /// <summary>
        /// Reader over the history rows of one ticket. Unlike most readers here, it takes idticket
        /// first.
        /// </summary>
        public DataTable LeerAbonosHistcp(int idticket, int idsucursal, int idterminal)
        {

            DataTable Devuelve = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.LeerAbonosHistcp(idticket, idsucursal, idterminal);
            }
            else
            {
                Devuelve = this.ClassTic.LeerAbonosHistcp(idticket, idsucursal, idterminal);
            }

            return Devuelve;
        }

        /// <summary>
        /// Returns a string from the backend, the type InsertAbonosHistcp takes for idtemp. The
        /// ticket triple comes first, as in LeerAbonosHistcp.
        /// </summary>
        public string LeerSigIdTempAboHistcp(int idticket, int idsucursal, int idterminal, string variable)
        {
            string Devuelve = string.Empty;

            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.LeerSigIdTempAboHistcp(idticket, idsucursal, idterminal, variable);
            }
            else
            {
                Devuelve = this.ClassTic.LeerSigIdTempAboHistcp(idticket, idsucursal, idterminal, variable);
            }

            return Devuelve;
        }

        /// <summary>
        /// Reads one cancellation keyed by sucursal, terminal and IdCancelado.
        /// </summary>
        public DataTable LeerTicketCancel(int IdSucursal, int IdTerminal, int IdCancelado)
        {

            DataTable Devuelve = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.LeerTicketCancel(IdSucursal, IdTerminal, IdCancelado);
            }
            else
            {
                Devuelve = this.ClassTic.LeerTicketCancel(IdSucursal, IdTerminal, IdCancelado);
            }

            return Devuelve;
        }

        /// <summary>
        /// Paged cancellation reader filtered by Letra, with the same paging trio as LeerTickets.
        /// </summary>
        public DataTable LeerTicketsCancel(int IdSucursal, int IdTerminal, string Letra, bool limite, int inicio, int tamanio)
        {


            DataTable Devuelve = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.LeerTicketsCancel(IdSucursal, IdTerminal, Letra, limite, inicio, tamanio);
            }
            else
            {
                Devuelve = this.ClassTic.LeerTicketsCancel(IdSucursal, IdTerminal, Letra, limite, inicio, tamanio);
            }

            return Devuelve;
        }

        /// <summary>
        /// Takes only a month and no year, so this overload cannot tell the same month of different
        /// years apart from here.
        /// </summary>
        public DataTable LeerTicketsCancel(int IdSucursal, int IdTerminal, int Mes)
        {


            DataTable Devuelve = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.LeerTicketsCancel(IdSucursal, IdTerminal, Mes);
            }
            else
            {
                Devuelve = this.ClassTic.LeerTicketsCancel(IdSucursal, IdTerminal, Mes);
            }

            return Devuelve;
        }
        /// <summary>
        /// Date-range cancellation reader without paging, so the whole range comes back in one
        /// table.
        /// </summary>
        public DataTable LeerTicketsCancel(int IdSucursal, int IdTerminal, DateTime FechaInicio, DateTime FechaFin)
        {


            DataTable Devuelve = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.LeerTicketsCancel(IdSucursal, IdTerminal, FechaInicio, FechaFin);
            }
            else
            {
                Devuelve = this.ClassTic.LeerTicketsCancel(IdSucursal, IdTerminal, FechaInicio, FechaFin);
            }

            return Devuelve;
        }


        /// <summary>
        /// Cancellation reader keyed by a CorteX id.
        /// </summary>
        public DataTable LeerTicketsCancelCorteXReem(int idsucursal, int idterminal, int idcortex)
        {


            DataTable Devuelve = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.LeerTicketsCancelCorteXReem(idsucursal, idterminal, idcortex);
            }
            else
            {
                Devuelve = this.ClassTic.LeerTicketsCancelCorteXReem(idsucursal, idterminal, idcortex);
            }

            return Devuelve;
        }

        /// <summary>
        /// Its third parameter is named idcortex, as in the CorteX variant, yet it is forwarded to
        /// the backend's CorteZ reader as is.
        /// </summary>
        public DataTable LeerTicketsCancelCorteZReem(int idsucursal, int idterminal, int idcortex)
        {


            DataTable Devuelve = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.LeerTicketsCancelCorteZReem(idsucursal, idterminal, idcortex);
            }
            else
            {
                Devuelve = this.ClassTic.LeerTicketsCancelCorteZReem(idsucursal, idterminal, idcortex);
            }

            return Devuelve;
        }

        /// <summary>
        /// Reads the detail rows of one cancellation.
        /// </summary>
        public DataTable LeerTicketCancelDet(int IdSucursal, int IdTerminal, int IdCancelado)
        {

            DataTable Devuelve = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.LeerTicketCancelDet(IdSucursal, IdTerminal, IdCancelado);
            }
            else
            {
                Devuelve = this.ClassTic.LeerTicketCancelDet(IdSucursal, IdTerminal, IdCancelado);
            }

            return Devuelve;
        }


        /// <summary>
        /// Argument order is idcancelado, idsucursal, idterminal, then idtemp and idimpuesto. This
        /// differs from BorrarTicketCancelDetImp and LeerTicketCancelDetImp, which start with
        /// sucursal.
        /// </summary>
        public bool InsertTicketCancelDetImp(int idcancelado, int idsucursal, int idterminal, int idtemp, int idimpuesto)
        {

            bool Devuelve = false;

            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.InsertTicketCancelDetImp(idcancelado, idsucursal, idterminal, idtemp, idimpuesto);
            }
            else
            {
                Devuelve = this.ClassTic.InsertTicketCancelDetImp(idcancelado, idsucursal, idterminal, idtemp, idimpuesto);
            }

            return Devuelve;
        }


        /// <summary>
        /// Removes a cancellation's detail tax rows through the backend. The order here is
        /// sucursal, terminal, cancelado.
        /// </summary>
        public bool BorrarTicketCancelDetImp(int IdSucursal, int IdTerminal, int IdCancelado)
        {

            bool Devuelve = false;

            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.BorrarTicketCancelDetImp(IdSucursal, IdTerminal, IdCancelado);
            }
            else
            {
                Devuelve = this.ClassTic.BorrarTicketCancelDetImp(IdSucursal, IdTerminal, IdCancelado);
            }

            return Devuelve;
        }


        /// <summary>
        /// Reader for the rows that InsertTicketCancelDetImp adds and BorrarTicketCancelDetImp
        /// removes.
        /// </summary>
        public DataTable LeerTicketCancelDetImp(int IdSucursal, int IdTerminal, int IdCancelado)
        {

            DataTable Devuelve = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.LeerTicketCancelDetImp(IdSucursal, IdTerminal, IdCancelado);
            }
            else
            {
                Devuelve = this.ClassTic.LeerTicketCancelDetImp(IdSucursal, IdTerminal, IdCancelado);
            }


            return Devuelve;
        }


        /// <summary>
        /// Cancelled-first argument order. TasaImporte is passed as a string, not a number, and
        /// descripcion goes through without escaping here.
        /// </summary>
        public bool InsertTicketCancelIvasImp(int IdCancelado, int IdSucursal, int IdTerminal, int idimpuesto, string TasaImporte, string descripcion)
        {

            bool Devuelve = false;

            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.InsertTicketCancelIvasImp(IdCancelado, IdSucursal, IdTerminal, idimpuesto, TasaImporte, descripcion);
            }
            else
            {
                Devuelve = this.ClassTic.InsertTicketCancelIvasImp(IdCancelado, IdSucursal, IdTerminal, idimpuesto, TasaImporte, descripcion);
            }

            return Devuelve;
        }


        /// <summary>
        /// Removes a cancellation's tax rows through the backend, with sucursal first.
        /// </summary>
        public bool BorrarTicketCancelIvasImp(int IdSucursal, int IdTerminal, int IdCancelado)
        {

            bool Devuelve = false;

            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.BorrarTicketCancelIvasImp(IdSucursal, IdTerminal, IdCancelado);
            }
            else
            {
                Devuelve = this.ClassTic.BorrarTicketCancelIvasImp(IdSucursal, IdTerminal, IdCancelado);
            }

            return Devuelve;
        }


        /// <summary>
        /// Reader for the rows InsertTicketCancelIvasImp adds.
        /// </summary>
        public DataTable LeerTicketCancelIvasImp(int IdSucursal, int IdTerminal, int IdCancelado)
        {
            DataTable Devuelve = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.LeerTicketCancelIvasImp(IdSucursal, IdTerminal, IdCancelado);
            }
            else
            {
                Devuelve = this.ClassTic.LeerTicketCancelIvasImp(IdSucursal, IdTerminal, IdCancelado);
            }

            return Devuelve;
        }


        /// <summary>
        /// Cancelled-first order followed by eight amounts. Cantidad, Cargo and CantidadEntregada
        /// come before the M1 pair, then IdMoneda and the TipoCambio string. Because several
        /// decimals sit side by side, a swapped pair still compiles.
        /// </summary>
        public bool InsertTicketCancelFormas(int IdCancelado, int IdSucursal, int IdTerminal, int IdFormaPago
            , decimal Cantidad, decimal Cargo, decimal CantidadEntregada, decimal CantidadM1, decimal CargoM1, int IdMoneda, string TipoCambio)
        {

            bool Devuelve = false;

            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.InsertTicketCancelFormas(IdCancelado, IdSucursal, IdTerminal, IdFormaPago
                , Cantidad, Cargo, CantidadEntregada, CantidadM1, CargoM1, IdMoneda, TipoCambio);
            }
            else
            {
                Devuelve = this.ClassTic.InsertTicketCancelFormas(IdCancelado, IdSucursal, IdTerminal, IdFormaPago
                , Cantidad, Cargo, CantidadEntregada, CantidadM1, CargoM1, IdMoneda, TipoCambio);
            }


            return Devuelve;
        }


        /// <summary>
        /// Removes a cancellation's payment-form rows, with sucursal first.
        /// </summary>
        public bool BorrarTicketCancelFormas(int IdSucursal, int IdTerminal, int IdCancelado)
        {

            bool Devuelve = false;

            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.BorrarTicketCancelFormas(IdSucursal, IdTerminal, IdCancelado);
            }
            else
            {
                Devuelve = this.ClassTic.BorrarTicketCancelFormas(IdSucursal, IdTerminal, IdCancelado);
            }

            return Devuelve;
        }


        /// <summary>
        /// Reader for the rows InsertTicketCancelFormas adds.
        /// </summary>
        public DataTable LeerTicketCancelFormas(int IdSucursal, int IdTerminal, int IdCancelado)
        {
            DataTable Devuelve = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.LeerTicketCancelFormas(IdSucursal, IdTerminal, IdCancelado);
            }
            else
            {
                Devuelve = this.ClassTic.LeerTicketCancelFormas(IdSucursal, IdTerminal, IdCancelado);
            }

            return Devuelve;
        }

        /// <summary>
        /// idusuarios is a string, so a caller passes whatever text form the backend expects,
        /// unchanged by this layer.
        /// </summary>
        public DataTable LeerComisiones(int idsucursal, DateTime fechainicio, DateTime fechafin, string idusuarios)
        {
            DataTable Devuelve = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.LeerComisiones(idsucursal, fechainicio, fechafin, idusuarios);
            }
            else
            {
                Devuelve = this.ClassTic.LeerComisiones(idsucursal, fechainicio, fechafin, idusuarios);
            }

            return Devuelve;
        }
        /// <summary>
        /// Stores one formatting entry for ticket printing. consecutivo is a long, the type
        /// SiguienteConsecutivoRecibo returns. All layout values are strings passed through.
        /// </summary>
        public bool InsertFormatoTicket(long consecutivo, int idsucursal, string texto, string letra, string tamanio, string estilo, string unidades, string margenizq, string columnas, string lugar)
        {
            bool Devuelve = false;

            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.InsertFormatoTicket(consecutivo, idsucursal, texto, letra, tamanio, estilo, unidades, margenizq, columnas, lugar);
            }
            else
            {
                Devuelve = this.ClassTic.InsertFormatoTicket(consecutivo, idsucursal, texto, letra, tamanio, estilo, unidades, margenizq, columnas, lugar);
            }

            return Devuelve;
        }

        /// <summary>
        /// Removes ticket formatting by sucursal only; lugar is not a filter here.
        /// </summary>
        public bool DeleteFormatoTicket(int IdSucursal)
        {
            bool Devuelve = false;

            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.DeleteFormatoTicket(IdSucursal);
            }
            else
            {
                Devuelve = this.ClassTic.DeleteFormatoTicket(IdSucursal);
            }

            return Devuelve;
        }

        /// <summary>
        /// Returns a long, the type InsertFormatoTicket takes for consecutivo. Zero is only the
        /// initial value.
        /// </summary>
        public long SiguienteConsecutivoRecibo()
        {
            long Devuelve = 0;

            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.SiguienteConsecutivoRecibo();
            }
            else
            {
                Devuelve = this.ClassTic.SiguienteConsecutivoRecibo();
            }

            return Devuelve;
        }

        /// <summary>
        /// Reads ticket formatting for one sucursal and Lugar.
        /// </summary>
        public DataTable LeerFormatoTicket(int IdSucursal, string Lugar)
        {
            DataTable Devuelve = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.LeerFormatoTicket(IdSucursal, Lugar);
            }
            else
            {
                Devuelve = this.ClassTic.LeerFormatoTicket(IdSucursal, Lugar);
            }

            return Devuelve;
        }

        /// <summary>
        /// Returns an int, while the matching consecutive number is a long; values beyond the int
        /// range cannot come back through this method.
        /// </summary>
        public int UltimoFormatoReciboIngresado()
        {
            int Devuelve = 0;

            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.UltimoFormatoReciboIngresado();
            }
            else
            {
                Devuelve = this.ClassTic.UltimoFormatoReciboIngresado();
            }

            return Devuelve;
        }

        /// <summary>
        /// Takes Consecutivo as a string, so a caller holding the long from
        /// SiguienteConsecutivoRecibo must convert it to text first.
        /// </summary>
        public DataTable LeerModoProtegidoRecibo(string Consecutivo)
        {
            DataTable Devuelve = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.LeerModoProtegidoRecibo(Consecutivo);
            }
            else
            {
                Devuelve = this.ClassTic.LeerModoProtegidoRecibo(Consecutivo);
            }

            return Devuelve;
        }

        /// <summary>
        /// Precuenta counterpart of InsertFormatoTicket, with the same argument list.
        /// </summary>
        public bool InsertFormatoPrecuenta(long consecutivo, int idsucursal, string texto, string letra, string tamanio, string estilo, string unidades, string margenizq, string columnas, string lugar)
        {
            bool Devuelve = false;

            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.InsertFormatoPrecuenta(consecutivo, idsucursal, texto, letra, tamanio, estilo, unidades, margenizq, columnas, lugar);
            }
            else
            {
                Devuelve = this.ClassTic.InsertFormatoPrecuenta(consecutivo, idsucursal, texto, letra, tamanio, estilo, unidades, margenizq, columnas, lugar);
            }

            return Devuelve;
        }

        /// <summary>
        /// Removes precuenta formatting by sucursal.
        /// </summary>
        public bool DeleteFormatoPrecuenta(int IdSucursal)
        {
            bool Devuelve = false;

            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.DeleteFormatoPrecuenta(IdSucursal);
            }
            else
            {
                Devuelve = this.ClassTic.DeleteFormatoPrecuenta(IdSucursal);
            }

            return Devuelve;
        }

        /// <summary>
        /// Returns a long, the type InsertFormatoPrecuenta takes for consecutivo.
        /// </summary>
        public long SiguienteConsecutivoPrecuenta()
        {
            long Devuelve = 0;

            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.SiguienteConsecutivoPrecuenta();
            }
            else
            {
                Devuelve = this.ClassTic.SiguienteConsecutivoPrecuenta();
            }

            return Devuelve;
        }

        /// <summary>
        /// Unlike LeerFormatoTicket, the second argument here is named Tipo; it is forwarded as is.
        /// </summary>
        public DataTable LeerFormatoPrecuenta(int IdSucursal, string Tipo)
        {
            DataTable Devuelve = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.LeerFormatoPrecuenta(IdSucursal, Tipo);
            }
            else
            {
                Devuelve = this.ClassTic.LeerFormatoPrecuenta(IdSucursal, Tipo);
            }

            return Devuelve;
        }

        /// <summary>
        /// Returns an int, as UltimoFormatoReciboIngresado does.
        /// </summary>
        public int UltimoFormatoPrecuentaIngresado()
        {
            int Devuelve = 0;

            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.UltimoFormatoPrecuentaIngresado();
            }
            else
            {
                Devuelve = this.ClassTic.UltimoFormatoPrecuentaIngresado();
            }

            return Devuelve;
        }

        /// <summary>
        /// Consecutivo arrives as a string, as in LeerModoProtegidoRecibo.
        /// </summary>
        public DataTable LeerModoProtegidoPrecuenta(string Consecutivo)
        {
            DataTable Devuelve = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.LeerModoProtegidoPrecuenta(Consecutivo);
            }
            else
            {
                Devuelve = this.ClassTic.LeerModoProtegidoPrecuenta(Consecutivo);
            }

            return Devuelve;
        }

        /// <summary>
        /// Comanda variant with an extra int salto placed just before lugar; the other formatting
        /// inserts have no such argument.
        /// </summary>
        public bool InsertFormatoComanda(long consecutivo, int idsucursal, string texto, string letra, string tamanio, string estilo, string unidades, string margenizq, string columnas, int salto, string lugar)
        {
            bool Devuelve = false;

            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.InsertFormatoComanda(consecutivo, idsucursal, texto, letra, tamanio, estilo, unidades, margenizq, columnas, salto, lugar);
            }
            else
            {
                Devuelve = this.ClassTic.InsertFormatoComanda(consecutivo, idsucursal, texto, letra, tamanio, estilo, unidades, margenizq, columnas, salto, lugar);
            }

            return Devuelve;
        }

        /// <summary>
        /// Removes comanda formatting by sucursal.
        /// </summary>
        public bool DeleteFormatoComanda(int IdSucursal)
        {
            bool Devuelve = false;

            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.DeleteFormatoComanda(IdSucursal);
            }
            else
            {
                Devuelve = this.ClassTic.DeleteFormatoComanda(IdSucursal);
            }

            return Devuelve;
        }

        /// <summary>
        /// Returns a long, the type InsertFormatoComanda takes for consecutivo.
        /// </summary>
        public long SiguienteConsecutivoComanda()
        {
            long Devuelve = 0;

            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.SiguienteConsecutivoComanda();
            }
            else
            {
                Devuelve = this.ClassTic.SiguienteConsecutivoComanda();
            }

            return Devuelve;
        }

        /// <summary>
        /// Reads comanda formatting by sucursal and Lugar, like LeerFormatoTicket.
        /// </summary>
        public DataTable LeerFormatoComanda(int IdSucursal, string Lugar)
        {
            DataTable Devuelve = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.LeerFormatoComanda(IdSucursal, Lugar);
            }
            else
            {
                Devuelve = this.ClassTic.LeerFormatoComanda(IdSucursal, Lugar);
            }

            return Devuelve;
        }

        /// <summary>
        /// Returns an int for the comanda formatting family.
        /// </summary>
        public int UltimoFormatoComandaIngresado()
        {
            int Devuelve = 0;

            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.UltimoFormatoComandaIngresado();
            }
            else
            {
                Devuelve = this.ClassTic.UltimoFormatoComandaIngresado();
            }

            return Devuelve;
        }

        /// <summary>
        /// Consecutivo is passed as text, as in the other LeerModoProtegido methods.
        /// </summary>
        public DataTable LeerModoProtegidoComanda(string Consecutivo)
        {
            DataTable Devuelve = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.LeerModoProtegidoComanda(Consecutivo);
            }
            else
            {
                Devuelve = this.ClassTic.LeerModoProtegidoComanda(Consecutivo);
            }

            return Devuelve;
        }

        /// <summary>
        /// Facturacion counterpart of InsertFormatoTicket, with an identical argument list.
        /// </summary>
        public bool InsertFormatoFacturacion(long consecutivo, int idsucursal, string texto, string letra, string tamanio, string estilo, string unidades, string margenizq, string columnas, string lugar)
        {
            bool Devuelve = false;

            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.InsertFormatoFacturacion(consecutivo, idsucursal, texto, letra, tamanio, estilo, unidades, margenizq, columnas, lugar);
            }
            else
            {
                Devuelve = this.ClassTic.InsertFormatoFacturacion(consecutivo, idsucursal, texto, letra, tamanio, estilo, unidades, margenizq, columnas, lugar);
            }

            return Devuelve;
        }

        /// <summary>
        /// Removes facturacion formatting by sucursal.
        /// </summary>
        public bool DeleteFormatoFacturacion(int IdSucursal)
        {
            bool Devuelve = false;

            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.DeleteFormatoFacturacion(IdSucursal);
            }
            else
            {
                Devuelve = this.ClassTic.DeleteFormatoFacturacion(IdSucursal);
            }

            return Devuelve;
        }

        /// <summary>
        /// Returns a long, the type InsertFormatoFacturacion takes for consecutivo.
        /// </summary>
        public long SiguienteConsecutivoFacturacion()
        {
            long Devuelve = 0;

            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.SiguienteConsecutivoFacturacion();
            }
            else
            {
                Devuelve = this.ClassTic.SiguienteConsecutivoFacturacion();
            }

            return Devuelve;
        }

        /// <summary>
        /// The second argument is named Tipo, as in LeerFormatoPrecuenta.
        /// </summary>
        public DataTable LeerFormatoFacturacion(int IdSucursal, string Tipo)
        {
            DataTable Devuelve = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.LeerFormatoFacturacion(IdSucursal, Tipo);
            }
            else
            {
                Devuelve = this.ClassTic.LeerFormatoFacturacion(IdSucursal, Tipo);
            }

            return Devuelve;
        }

        /// <summary>
        /// Returns an int for the facturacion formatting family.
        /// </summary>
        public int UltimoFormatoFacturacionIngresado()
        {
            int Devuelve = 0;

            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.UltimoFormatoFacturacionIngresado();
            }
            else
            {
                Devuelve = this.ClassTic.UltimoFormatoFacturacionIngresado();
            }

            return Devuelve;
        }

        /// <summary>
        /// The last routed reader. Consecutivo is text, and the result table comes back directly
        /// from whichever backend the flag selects.
        /// </summary>
        public DataTable LeerModoProtegidoFacturacion(string Consecutivo)
        {
            DataTable Devuelve = new DataTable();

            if (claseTemporal.NubeAmazon)
            {
                Devuelve = this.ClassTicMy.LeerModoProtegidoFacturacion(Consecutivo);
            }
            else
            {
                Devuelve = this.ClassTic.LeerModoProtegidoFacturacion(Consecutivo);
            }

            return Devuelve;
        }
        #endregion


    }
}
