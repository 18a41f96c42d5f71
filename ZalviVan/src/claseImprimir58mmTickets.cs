/*
 * Formats point-of-sale receipts as 32-column text for a 58 mm printer and sends each one to a
 * printer. Each body builder reads its record through the cloud classes or the local classes,
 * depending on its nube flag. It turns the rows into padded lines and appends a branch footer read
 * from the ticket or pre-bill format. The public print methods pair that body with a header read
 * from the same format store. They send it as raw text with a cut job per copy, or through one of
 * two Telerik report layouts with one print job per copy. The constructor loads the two currency
 * objects first, and every builder reads their ids, symbols and descriptions.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;

namespace ZalviVan
{
    /// <summary>
    /// Builds the text of each 58 mm receipt and sends it either raw to the printer, followed by
    /// cut commands, or through a report that prints the header and body.
    /// </summary>
    public class claseImprimir58mmTickets
    {
        #region PROPIEDADES

        /// <summary>
        /// Replaced in the constructor by an instance built with 1. Its SoloM1int value chooses
        /// between the two-currency and single-currency layouts for payments and change in
        /// BodyTicket.
        /// </summary>
        private claseMireDor ClassO = new claseMireDor();
        /// <summary>
        /// Branch sale settings. BodyTicket and BodyTicketPendiente reload it for the requested
        /// branch. The article list builders and the address step read their flags from whichever
        /// branch was loaded last, so they follow the most recent body built on this instance.
        /// </summary>
        private claseAmbVenLocal ClassAmbVenLoc = new claseAmbVenLocal();
        /// <summary>
        /// Cloud reads for sale tickets, their detail and payment rows, and cancellation tickets.
        /// It is used only when the nube flag is true.
        /// </summary>
        private claseTicketsa ClassTic = new claseTicketsa();
        /// <summary>
        /// Local reads for tickets and change rows. It also serves every header and footer format
        /// read, so formats come from the local store even when the body was read from the cloud.
        /// </summary>
        private claseTicketsaLocal ClassTicLoc = new claseTicketsaLocal();
        /// <summary>
        /// Cloud reads for cash movements, container movements and the four kinds of payment
        /// record. Each read takes branch, terminal and record id.
        /// </summary>
        private claseCortesX ClassCx = new claseCortesX();
        /// <summary>
        /// Local counterpart of ClassCx. Its reads take only the record id.
        /// </summary>
        private claseCortesXLocal ClassCxLoc = new claseCortesXLocal();
        /// <summary>
        /// Reassigned for every detail row in both article list builders, so after a list is built
        /// it holds the last article of that list.
        /// </summary>
        private claseArticulosaLocal ClassArtLoc = new claseArticulosaLocal();
        /// <summary>
        /// Reassigned by ListaCteDireccion to the client that owns the looked-up address.
        /// </summary>
        private claseClientesaLocal ClassCteLoc = new claseClientesaLocal();
        /// <summary>
        /// Reassigned by ListaCteDireccion to the address whose id was passed in.
        /// </summary>
        private claseClientesDireccionesLocal ClassCteDirLoc = new claseClientesDireccionesLocal();
        /// <summary>
        /// Source of the client's outstanding credit balance per currency. It is used by the credit
        /// section of the sale receipt and by the credit payment receipt.
        /// </summary>
        private clasePorCobrarc ClassCredito = new clasePorCobrarc();
        /// <summary>
        /// Source of layaway balances per currency and of the layaway record for a local ticket.
        /// </summary>
        private clasePorCobrarApartado ClassApartado = new clasePorCobrarApartado();
        /// <summary>
        /// Source of the delivery balances printed on the delivery payment receipt.
        /// </summary>
        private clasePorCobrarDomicilio ClassDomicilio = new clasePorCobrarDomicilio();
        /// <summary>
        /// Reassigned per article row to read the receipt character shown after each line amount.
        /// </summary>
        private claseArticulosCla2Local ClassCla2Loc = new claseArticulosCla2Local();
        /// <summary>
        /// Reassigned with a terminal id whenever a receipt needs the register label made of number
        /// and letter.
        /// </summary>
        private claseSucursalesTerminalesLocal ClassTLoc = new claseSucursalesTerminalesLocal();
        /// <summary>
        /// First currency. The constructor rebuilds it, and builders compare its IdMoneda and
        /// Descripcion with ticket and payment values to choose a layout.
        /// </summary>
        private claseMonedasLocal ClassM1Loc = new claseMonedasLocal();
        /// <summary>
        /// Second currency. It is rebuilt in the constructor the same way and supplies the symbol,
        /// operation and rate used for converted amounts.
        /// </summary>
        private claseMonedasLocal ClassM2Loc = new claseMonedasLocal();
        /// <summary>
        /// Used here only to open the cash drawer in the raw test print.
        /// </summary>
        private claseAssorted ClassA = new claseAssorted();
        /// <summary>
        /// Shared helper for currency conversion, amounts in words, the row check on change tables
        /// and the cloud connection key.
        /// </summary>
        private claseAssortedBase ClassAb = new claseAssortedBase();
        #endregion


        #region CONSTRUCTORES
        /// <summary>
        /// CONSTRUCTOR DE CLASE DE IMPRESIÓN DE TICKETS #1
        /// </summary>
        public claseImprimir58mmTickets()
        {
            // The two currency objects are built from the ids they return themselves, so every
            // receipt takes its first and second currency from the same source.
            ClassO = new claseMireDor(1);
            int IdMoneda1 = ClassM1Loc.LeerMonedaUnoId();
            // ClassM1Loc is replaced here, so the instance created in the field initializer is
            // used only to read the id.
            ClassM1Loc = new claseMonedasLocal(IdMoneda1);
            // Same two-step read as for the first currency. After this line both currency fields
            // hold instances built from the ids they reported.
            int IdMoneda2 = ClassM2Loc.LeerMonedaDosId();
            ClassM2Loc = new claseMonedasLocal(IdMoneda2);
        }

        #endregion

        #region ACCIONES
        /// <summary>
        /// Método que manda comandos para abrir gaveta en crudo
        /// </summary>
        public void AbrirGaveta(string Impresora, string Comandos)
        {
            // Comandos is a comma-separated list. A token containing "++" is read as a character
            // code. Any other token is sent as literal text, for example "++27,A" becomes
            // character 27 followed by "A".
            string ComandosDecode = string.Empty;
            // Only commas split tokens. Text between commas, spaces included, stays in its token,
            // and an empty segment between two commas adds nothing.
            char[] delimitador = { ',' };
            // An empty Comandos yields a single empty token, so an empty payload is sent and the
            // trailing pair still follows it.
            string[] CmtsSplit = Comandos.Split(delimitador);
            foreach (string s in CmtsSplit)
            {
                try
                {
                    // Contains matches anywhere in the token, and Replace removes every "++", so
                    // "1++2" becomes "12" and is read as that number.
                    if (s.Contains("++"))
                    {
                        // A token with "++" that is not a number, or whose code is out of range,
                        // throws here. The catch then appends the raw token instead.
                        int EntInt = Convert.ToInt32(s.Replace("++", ""));
                        // The number is cast to a single character, and tokens are appended in
                        // their original order, so the sequence on the wire follows the list.
                        ComandosDecode += Convert.ToString((char)EntInt);
                    }
                    else
                    {
                        ComandosDecode += s;
                    }
                }
                catch (Exception)
                {
                    // The token is appended exactly as written, "++" included, so a bad number
                    // reaches the printer as plain text.
                    ComandosDecode += s;
                }
            }
            // The decoded commands go out in their own raw job before the two trailing control
            // characters.
            claseRawPrinterHelper.Send(Impresora, ComandosDecode);
            // These two control characters are sent after every raw payload, so the drawer or
            // ticket job always ends the same way.
            string hexadecimal = Convert.ToString('\u001b');
            string hexadecimalDos = Convert.ToString('\u000C');
            // The pair is concatenated into one string and sent as its own job, after the job
            // carrying the decoded commands.
            claseRawPrinterHelper.Send(Impresora, hexadecimal + hexadecimalDos);
        }
        /// <summary>
        /// Método que Mandar a imprimir ticket en crudo 
        /// </summary>
        public void MandarImprimirGeneric(string Impresora, string TextoTicket)
        {
            // The ticket text is sent unchanged, so line breaks and column padding must already be
            // in it.
            claseRawPrinterHelper.Send(Impresora, TextoTicket);
            // Same trailing pair as in AbrirGaveta, so both raw senders finish each payload the
            // same way.
            string hexadecimal = Convert.ToString('\u001b');
            string hexadecimalDos = Convert.ToString('\u000C');
            // Two Send calls per ticket. With the cut from CortarTicket, each raw copy makes three
            // jobs in a row.
            claseRawPrinterHelper.Send(Impresora, hexadecimal + hexadecimalDos);
        }
        /// <summary>
        /// Método que cortar ticket en crudo
        /// </summary>
        public void CortarTicket(string Impresora, string Comandos)
        {
            // Uses the same token rules as AbrirGaveta. The print loops call it right after each
            // copy so that every copy is cut on its own.
            string ComandosDecode = string.Empty;
            // An empty Comandos sends an empty payload. ImprimirTestVersatil checks the length
            // before calling, but the other print loops do not.
            char[] delimitador = { ',' };
            string[] CmtsSplit = Comandos.Split(delimitador);
            foreach (string s in CmtsSplit)
            {
                try
                {
                    if (s.Contains("++"))
                    {
                        int EntInt = Convert.ToInt32(s.Replace("++", ""));
                        ComandosDecode += Convert.ToString((char)EntInt);
                    }
                    else
                    {
                        ComandosDecode += s;
                    }
                }
                catch (Exception)
                {
                    ComandosDecode += s;
                }
            }
            // No trailing control characters are added here, unlike in MandarImprimirGeneric.
            claseRawPrinterHelper.Send(Impresora, ComandosDecode);
        }

        /// <summary>
        /// Método que genera body de ticket
        /// </summary>
        public string BodyTicket(int idsucursal, int idterminal, int idticket, bool nube)
        {
            // Builds the sale receipt body in a fixed order: header, article lines, total,
            // payments, change, total in words, optional address, credit or layaway block,
            // comments and footer. Every section appends to one string. Later sections use values
            // computed earlier, such as simbolo and the totals, so the order of the blocks matters
            // when code is moved.
            string nl = Environment.NewLine;
            string ticketbody = string.Empty;
            // Reloading the branch settings on every call makes the print flags below, and those
            // read in ListaArticulosImprimir, belong to idsucursal.
            ClassAmbVenLoc = new claseAmbVenLocal(idsucursal);
            // All four tables start empty and are replaced by the reads below. Only the header
            // table must contain a row. Empty detail, payment or change tables just print nothing
            // in their sections.
            DataTable dti = new DataTable();
            DataTable dtd = new DataTable();
            DataTable dtf = new DataTable();
            DataTable dtc = new DataTable();

            #region DATOS

            //LEER TIC
            if (nube)
            {
                // In cloud mode the header, detail and payment rows come from the cloud classes,
                // but change is still read through the local class with this connection key.
                string k1 = ClassAb.Cnube;
                // The cloud header read needs branch, terminal and ticket id together, whereas the
                // local read further down needs only the ticket id.
                dti = ClassTic.LeerTicketSingle(idsucursal, idterminal, idticket);
                dtd = ClassTic.LeerTicketDet(idsucursal, idterminal, idticket);
                dtf = ClassTic.LeerTicketFormasCantRecibidaMostrar(idsucursal, idterminal, idticket);
                dtc = ClassTicLoc.LeerTicketFormasCambio(idsucursal, idterminal, idticket, k1);
            }
            else
            {
                // In local mode only the ticket id selects the header, while the other reads still
                // take branch and terminal.
                dti = ClassTicLoc.LeerTicketSingle(idticket);
                // "clocal" is passed where the cloud branch passes k1, for both the detail read
                // and the change read.
                dtd = ClassTicLoc.LeerTicketDet(idsucursal, idterminal, idticket, "clocal");
                dtf = ClassTicLoc.LeerTicketFormasCantRecibidaMostrar(idsucursal, idterminal, idticket);
                dtc = ClassTicLoc.LeerTicketFormasCambio(idsucursal, idterminal, idticket, "clocal");
            }

            //LEER DET
            List<string> lsA = ListaArticulosImprimir(idsucursal, dtd);

            //LEER ENCABEZADO
            ClassTLoc = new claseSucursalesTerminalesLocal(idterminal);
            // The register label joins the terminal number and letter with no separator, for
            // example 3 and "B" print as "3B".
            int z = ClassTLoc.Numero;
            string caja = z.ToString() + ClassTLoc.Letra;
            // The header table must have at least one row. An empty result throws on Rows[0].
            int IdCliente = Convert.ToInt32(dti.Rows[0]["tic_idcliente"]);
            string NomCliente = dti.Rows[0]["tic_cliente"].ToString();
            int iddireccion = Convert.ToInt32(dti.Rows[0]["tic_iddireccion"]);
            DateTime fechaTicket = Convert.ToDateTime(dti.Rows[0]["tic_fecha"]);
            decimal totalm1 = Convert.ToDecimal(dti.Rows[0]["tic_total"]);
            // totalm2 and both delivered amounts stay at zero unless one of the currency blocks
            // below matches the ticket's text currency.
            decimal totalm2 = 0;
            decimal entregado = 0;
            decimal entregadom2 = 0;
            // The numeric id drives the payment layouts, while the text moneda drives the total,
            // the words and the symbol. The two are matched against the currency objects
            // separately.
            int idmoneda = Convert.ToInt32(dti.Rows[0]["tic_idmoneda"]);
            string moneda = dti.Rows[0]["tic_moneda"].ToString();
            string simbolo = string.Empty;
            // This rate seeds the starting balance below. The change section later overwrites it
            // with the change row's own rate.
            decimal tipocambio = Convert.ToDecimal(dti.Rows[0]["tic_tipocambio"]);
            string nomusuario = dti.Rows[0]["tic_usuario"].ToString();
            string tipoticket = dti.Rows[0]["tic_tipoticket"].ToString();
            string comentarios = dti.Rows[0]["tic_comentarios"].ToString();
            // Header layout assumes a 30-column ruler. Long cashier or client names are not
            // wrapped or cut.
            ticketbody = "______________________________" + nl + "FOLIO : " + idticket.ToString() + nl + "CAJA  : " + caja + nl + "CAJERO: " + nomusuario
                + nl + "FECHA : " + fechaTicket.ToString("g") + nl + "______________________________" + nl + "CTE " + NomCliente
                + nl + "------------------------------" + nl + nl;

            //LISTA ARTICULOS
            foreach (string s in lsA)
            {
                // Each list entry becomes its own printed line. Price lines arrive already
                // right-aligned to 32 columns.
                ticketbody = ticketbody + s + nl;
            }
            // The rule closes the article block before the total line.
            ticketbody = ticketbody + "______________________________" + nl;

            //CONVERTIR MONEDA TICKET
            if (moneda == ClassM1Loc.Descripcion)
            {
                // Re-reads the same header column as before, so the first-currency total printed
                // is the stored ticket total.
                totalm1 = Convert.ToDecimal(dti.Rows[0]["tic_total"]); ;
                entregado = 0;
                // The second-currency total is summed from the detail rows rather than converted
                // from tic_total, so it uses whatever m2 amounts were stored per line.
                totalm2 = CalcularTotalM2(dtd, false);
                // The second-currency figure sits at the left with its symbol directly after it,
                // without a space.
                string total2 = totalm2.ToString("###,##0.00") + ClassM2Loc.Simbolo;
                // For example 1,234.50 becomes "1,234.50" plus two spaces, then padded to 12 as "
                // 1,234.50  ".
                string total1 = (totalm1.ToString("###,##0.00") + "  ").PadLeft(12);
                // Right-aligns to 32 columns. When the combined text is longer than 32, PadLeft
                // leaves it unpadded and the printer wraps it.
                ticketbody = ticketbody + (total2 + " TOTAL " + total1).PadLeft(32) + nl + nl;
                // entregado is zero here, so entregadom2 starts as the converted value of zero
                // before payments are subtracted.
                entregadom2 = ClassAb.ConvertirMoneda(ClassM2Loc.Operacion, entregado, tipocambio);
            }
            // A separate if, not an else. A currency that matches neither description prints no
            // total line, which leaves totalm1 at the header total and totalm2 at zero.
            if (moneda == ClassM2Loc.Descripcion)
            {
                totalm2 = Convert.ToDecimal(dti.Rows[0]["tic_total"]);
                entregadom2 = 0;
                // The first-currency total is summed from the m1 detail columns, mirroring how the
                // other block builds its second-currency total.
                totalm1 = CalcularTotalM1(dtd, false);
                string total1 = totalm1.ToString("###,##0.00") + ClassM1Loc.Simbolo;
                string total2 = (totalm2.ToString("###,##0.00") + "  ").PadLeft(12);
                ticketbody = ticketbody + (total1 + " TOTAL " + total2).PadLeft(32) + nl + nl;
                // Mirrors the first block. The converted value of zero seeds entregado before any
                // payment is applied.
                entregado = ClassAb.ConvertirMoneda(ClassM1Loc.Operacion, entregadom2, tipocambio);
            }

            #endregion


            #region FORMAS DE PAGO
            // This flag selects between two payment layouts. The first keeps a running balance and
            // prints it after each payment line while it stays above zero. The second prints only
            // the payment lines.
            bool VCM2 = ClassAmbVenLoc.ImprimirFormaPagoRegistradora;
            if (VCM2)
            {
                // One line, or more, is written per payment row, in the order the read returns
                // them.
                foreach (DataRow df in dtf.Rows)
                {
                    string forma = df["cat_descripcioninterna"].ToString();
                    int idmonedaf = Convert.ToInt32(df["ticr_idmoneda"]);
                    decimal tipocambiof = Convert.ToDecimal(df["ticr_tipocambio"]);
                    string referencia = df["ticr_referencia"].ToString();
                    // cantidad is the amount in the payment's own currency and cantidadm1 its
                    // first-currency value. The layouts below pick one or the other.
                    decimal cantidad = Convert.ToDecimal(df["ticr_cantidad"]);
                    decimal cantidadm1 = Convert.ToDecimal(df["ticr_cantidadm1"]);
                    // Default amount text. Each case below sets it again before it is printed.
                    string entr = cantidad.ToString("###,##0.00").PadLeft(12);

                    // SoloM1int decides whether the second-currency rules apply. With 1 every
                    // payment is printed as a single-currency line. Values other than 0 or 1 print
                    // no payment line, only the reference.
                    int soloM1 = Convert.ToInt32(ClassO.SoloM1int);
                    switch (soloM1)
                    {
                        case 0:
                            #region IF
                            // Both currency tests are plain ifs. A ticket whose currency id
                            // matches neither writes no payment line in this case, only the
                            // reference.
                            if (idmoneda == ClassM1Loc.IdMoneda)
                            {
                                if (idmonedaf == ClassM2Loc.IdMoneda)
                                {
                                    entr = cantidad.ToString("###,##0.00").PadLeft(12);
                                    // With forma "EFECTIVO" and a one-character symbol the text is
                                    // 8 + 3 + 12 + 2 = 25 characters, so PadLeft(32) adds 7 spaces
                                    // in front. A form name longer than 15 characters pushes the
                                    // line past 32, and it is left unpadded.
                                    ticketbody = ticketbody + (forma + " " + ClassM2Loc.Simbolo + " " + entr + "  ").PadLeft(32) + nl;
                                    // The running balance is tracked in the first currency. A
                                    // payment in the second currency is subtracted here and then
                                    // converted for display.
                                    entregado = entregado - cantidad;
                                    // The converted balance uses the payment row's own rate, not
                                    // the ticket header rate.
                                    entregadom2 = ClassAb.ConvertirMoneda(ClassM1Loc.Operacion, entregado, tipocambiof);
                                    // Both balance lines appear only while the converted figure
                                    // stays above zero, so a payment that covers the rest prints
                                    // no balance.
                                    if (entregadom2 > 0)
                                    {
                                        string entregadom2t = entregadom2.ToString("###,##0.00").PadLeft(12);
                                        string entregadomt = entregado.ToString("###,##0.00").PadLeft(12);
                                        // The unlabelled TOTAL shows the converted figure. The
                                        // line after it shows the running first-currency balance
                                        // with the second currency's symbol.
                                        ticketbody = ticketbody + ("TOTAL " + entregadom2t + "  ").PadLeft(32) + nl;
                                        ticketbody = ticketbody + ("TOTAL " + ClassM2Loc.Simbolo + " " + entregadomt + "  ").PadLeft(32) + nl;
                                    }
                                }
                                else
                                {
                                    entr = cantidad.ToString("###,##0.00").PadLeft(12);
                                    // A payment in the ticket's own currency omits any symbol, so
                                    // only forma and amount appear.
                                    ticketbody = ticketbody + (forma + entr + "  ").PadLeft(32) + nl;
                                    // Payments in the ticket's own currency reduce the m2 balance
                                    // by their first-currency amount, then the other figure is
                                    // recomputed from it.
                                    entregadom2 = entregadom2 - cantidadm1;
                                    // Here the direction is reversed: entregado is derived from
                                    // entregadom2 with the first currency's conversion operation
                                    // and the payment row's rate.
                                    entregado = ClassAb.ConvertirMoneda(ClassM2Loc.Operacion, entregadom2, tipocambiof);
                                    // Same positive-balance rule as the foreign-payment branch
                                    // above.
                                    if (entregadom2 > 0)
                                    {
                                        string entregadom2t = entregadom2.ToString("###,##0.00").PadLeft(12);
                                        string entregadomt = entregado.ToString("###,##0.00").PadLeft(12);
                                        ticketbody = ticketbody + ("TOTAL " + entregadom2t + "  ").PadLeft(32) + nl;
                                        ticketbody = ticketbody + ("TOTAL " + ClassM2Loc.Simbolo + " " + entregadomt + "  ").PadLeft(32) + nl;
                                    }
                                }
                            }
                            // For a second-currency ticket only a single balance line without
                            // symbol is printed, in both payment branches.
                            if (idmoneda == ClassM2Loc.IdMoneda)
                            {
                                if (idmonedaf == ClassM1Loc.IdMoneda)
                                {
                                    // For a first-currency payment, the first-currency amount
                                    // comes first with its symbol, then forma, then the paid
                                    // amount on the right.
                                    entr = cantidadm1.ToString("###,##0.00") + ClassM1Loc.Simbolo + " ";
                                    string cnt = cantidad.ToString("###,##0.00").PadLeft(12);
                                    ticketbody = ticketbody + (entr + forma + cnt + "  ").PadLeft(32) + nl;
                                    // In a second-currency ticket only entregadom2 is tracked,
                                    // using the payment's first-currency amount.
                                    entregadom2 = entregadom2 - cantidadm1;
                                    // entregadom2 goes negative once payments exceed the starting
                                    // balance, and from then on the TOTAL line is no longer
                                    // printed.
                                    if (entregadom2 > 0)
                                    {
                                        string entregadom2t = entregadom2.ToString("###,##0.00").PadLeft(12);
                                        ticketbody = ticketbody + ("TOTAL " + entregadom2t + "  ").PadLeft(32) + nl;
                                    }
                                }
                                else
                                {
                                    entr = cantidad.ToString("###,##0.00").PadLeft(12);
                                    ticketbody = ticketbody + (forma + entr + "  ").PadLeft(32) + nl;
                                    // Same subtraction as the branch above, whatever the payment's
                                    // currency.
                                    entregadom2 = entregadom2 - cantidadm1;
                                    if (entregadom2 > 0)
                                    {
                                        string entregadom2t = entregadom2.ToString("###,##0.00").PadLeft(12);
                                        ticketbody = ticketbody + ("TOTAL " + entregadom2t + "  ").PadLeft(32) + nl;
                                    }
                                }
                            }
                            #endregion
                            break;
                        // Single-currency layout. There is no currency test: every payment gets
                        // one plain line, and the balance line follows while it stays positive.
                        case 1:
                            #region IF
                            entr = cantidad.ToString("###,##0.00").PadLeft(12);
                            ticketbody = ticketbody + (forma + entr + "  ").PadLeft(32) + nl;
                            // Always subtracts the first-currency amount, so mixed-currency
                            // payments still reduce one balance.
                            entregadom2 = entregadom2 - cantidadm1;
                            if (entregadom2 > 0)
                            {
                                string entregadom2t = entregadom2.ToString("###,##0.00").PadLeft(12);
                                ticketbody = ticketbody + ("TOTAL " + entregadom2t + "  ").PadLeft(32) + nl;
                            }
                            #endregion
                            break;
                    }
                    // The reference line is printed unpadded after whichever payment line was
                    // written.
                    if (referencia.Length > 0) { ticketbody = ticketbody + "REF | " + referencia + nl; }
                }
            }
            else
            {
                // Same fields as the running-balance loop. Nothing is subtracted here, so both
                // balances keep their earlier values until the change section resets them.
                foreach (DataRow df in dtf.Rows)
                {
                    string forma = df["cat_descripcioninterna"].ToString();
                    int idmonedaf = Convert.ToInt32(df["ticr_idmoneda"]);
                    decimal tipocambiof = Convert.ToDecimal(df["ticr_tipocambio"]);
                    string referencia = df["ticr_referencia"].ToString();
                    decimal cantidad = Convert.ToDecimal(df["ticr_cantidad"]);
                    decimal cantidadm1 = Convert.ToDecimal(df["ticr_cantidadm1"]);
                    string entr = cantidad.ToString("###,##0.00").PadLeft(12);

                    int soloM1 = Convert.ToInt32(ClassO.SoloM1int);
                    switch (soloM1)
                    {
                        case 0:
                            #region IF
                            // As in the other layout, a ticket currency id matching neither
                            // currency prints only the reference in this case.
                            if (idmoneda == ClassM1Loc.IdMoneda)
                            {
                                if (idmonedaf == ClassM2Loc.IdMoneda)
                                {
                                    // A foreign-currency payment shows the paid amount with its
                                    // symbol on the left and its first-currency equivalent on the
                                    // right.
                                    entr = cantidad.ToString("###,##0.00") + ClassM2Loc.Simbolo + " ";
                                    // For example, 10.00 paid in the second currency prints
                                    // "10.00" with that symbol at the left and its first-currency
                                    // value in the 12-column field at the right.
                                    string entrd = cantidadm1.ToString("###,##0.00").PadLeft(12);
                                    ticketbody = ticketbody + (entr + forma + entrd + "  ").PadLeft(32) + nl;
                                }
                                else
                                {
                                    entr = cantidad.ToString("###,##0.00").PadLeft(12);
                                    ticketbody = ticketbody + (forma + entr + "  ").PadLeft(32) + nl;
                                }
                            }
                            // Mirror of the block above for tickets in the second currency.
                            if (idmoneda == ClassM2Loc.IdMoneda)
                            {
                                if (idmonedaf == ClassM1Loc.IdMoneda)
                                {
                                    // For a first-currency payment on a second-currency ticket,
                                    // the first-currency amount with its symbol leads and the paid
                                    // amount fills the right-hand column.
                                    entr = cantidadm1.ToString("###,##0.00") + ClassM1Loc.Simbolo + " ";
                                    string entrd = cantidad.ToString("###,##0.00").PadLeft(12);
                                    ticketbody = ticketbody + (entr + forma + entrd + "  ").PadLeft(32) + nl;
                                }
                                else
                                {
                                    entr = cantidad.ToString("###,##0.00").PadLeft(12);
                                    ticketbody = ticketbody + (forma + entr + "  ").PadLeft(32) + nl;
                                }
                            }
                            #endregion
                            break;
                        // Labels every payment with a currency symbol and prints its paid amount,
                        // with no conversion.
                        case 1:
                            #region IF
                            // Any payment whose currency is not the first one is labelled with the
                            // second currency symbol.
                            string smb = idmonedaf == ClassM1Loc.IdMoneda ? ClassM1Loc.Simbolo : ClassM2Loc.Simbolo;
                            // Appending a space and the symbol lengthens forma, which leaves less
                            // room before the 32-column limit.
                            forma = forma + " " + smb;
                            entr = cantidad.ToString("###,##0.00").PadLeft(12);
                            ticketbody = ticketbody + (forma + entr + "  ").PadLeft(32) + nl;
                            #endregion
                            break;
                    }
                    // Same reference rule as in the running-balance loop.
                    if (referencia.Length > 0) { ticketbody = ticketbody + "REF | " + referencia + nl; }
                }
            }
            // The 16-dash rule is right-aligned under the amount column and closes the payment
            // block in both layouts.
            ticketbody = ticketbody + "----------------".PadLeft(32) + nl;

            #endregion

            #region FORMAS DE CAMBIO, MONEDA DE CAMBIO
            // Both balances are reset so the change section depends only on the change table.
            entregado = 0;
            entregadom2 = 0;
            // Only the first change row is used. Any further rows are ignored.
            if (ClassAb.DatatableWhithRows(dtc))
            {
                // tfc_idmoneda decides which of the two figures is the given one and which is
                // derived.
                int idmonedacambio = Convert.ToInt32(dtc.Rows[0]["tfc_idmoneda"]);
                decimal cantidad = Convert.ToDecimal(dtc.Rows[0]["tfc_cantidad"]);
                // The change row's own rate replaces the ticket rate for the rest of this method.
                tipocambio = Convert.ToDecimal(dtc.Rows[0]["tfc_tipocambio"]);
                if (idmonedacambio == ClassM1Loc.IdMoneda)
                {
                    entregado = cantidad;
                    // Change given in the first currency is converted into the second with the
                    // change row's rate, using the second currency's operation.
                    entregadom2 = ClassAb.ConvertirMoneda(ClassM2Loc.Operacion, entregado, tipocambio);
                }
                // A separate if. An id matching neither currency leaves both figures at zero and
                // prints no change line.
                if (idmonedacambio == ClassM2Loc.IdMoneda)
                {
                    entregadom2 = cantidad;
                    // Change is converted into the other currency so that both amounts can be
                    // shown.
                    entregado = ClassAb.ConvertirMoneda(ClassM1Loc.Operacion, entregadom2, tipocambio);
                }
                // In the running-balance layout, only the currency the change was given in is
                // printed.
                if (VCM2)
                {
                    if (idmonedacambio == ClassM1Loc.IdMoneda)
                    {
                        string txtcambio = (entregado.ToString("###,##0.00") + "  ").PadLeft(12);
                        // With a one-character symbol, "CAMBIO " plus symbol, space and the
                        // 12-column amount is 21 characters, so 11 spaces are added in front.
                        ticketbody = ticketbody + ("CAMBIO " + ClassM1Loc.Simbolo + " " + txtcambio).PadLeft(32) + nl + nl;
                    }
                    if (idmonedacambio == ClassM2Loc.IdMoneda)
                    {
                        string txtcambio = (entregadom2.ToString("###,##0.00") + "  ").PadLeft(12);
                        ticketbody = ticketbody + ("CAMBIO " + ClassM2Loc.Simbolo + " " + txtcambio).PadLeft(32) + nl + nl;
                    }
                }
                else
                {
                    // Without the running-balance layout and with SoloM1int at 0, change is
                    // printed in both currencies. The currency it was given in comes first.
                    int soloM1 = Convert.ToInt32(ClassO.SoloM1int);
                    switch (soloM1)
                    {
                        case 0:
                            #region IF
                            if (idmonedacambio == ClassM1Loc.IdMoneda)
                            {
                                string t1 = (entregado.ToString("###,##0.00") + "  ").PadLeft(12);
                                string t2 = (entregadom2.ToString("###,##0.00") + "  ").PadLeft(12);
                                // The line in the given currency carries no symbol. The derived
                                // line below carries the other currency's symbol.
                                ticketbody = ticketbody + ("CAMBIO " + t1).PadLeft(32) + nl;
                                ticketbody = ticketbody + ("CAMBIO " + ClassM2Loc.Simbolo + " " + t2).PadLeft(32) + nl + nl;
                            }
                            if (idmonedacambio == ClassM2Loc.IdMoneda)
                            {
                                string t1 = (entregado.ToString("###,##0.00") + "  ").PadLeft(12);
                                string t2 = (entregadom2.ToString("###,##0.00") + "  ").PadLeft(12);
                                // For change in the second currency, its own amount prints first
                                // without a symbol, followed by the first-currency equivalent.
                                ticketbody = ticketbody + ("CAMBIO " + t2).PadLeft(32) + nl;
                                ticketbody = ticketbody + ("CAMBIO " + ClassM1Loc.Simbolo + " " + t1).PadLeft(32) + nl + nl;
                            }
                            #endregion
                            break;
                        case 1:
                            #region IF
                            // Single-currency mode prints only the line for the given currency,
                            // just as the running-balance layout does.
                            if (idmonedacambio == ClassM1Loc.IdMoneda)
                            {
                                string txtcambio = (entregado.ToString("###,##0.00") + "  ").PadLeft(12);
                                ticketbody = ticketbody + ("CAMBIO " + ClassM1Loc.Simbolo + " " + txtcambio).PadLeft(32) + nl + nl;
                            }
                            if (idmonedacambio == ClassM2Loc.IdMoneda)
                            {
                                string txtcambio = (entregadom2.ToString("###,##0.00") + "  ").PadLeft(12);
                                ticketbody = ticketbody + ("CAMBIO " + ClassM2Loc.Simbolo + " " + txtcambio).PadLeft(32) + nl + nl;
                            }
                            #endregion
                            break;
                    }
                }
            }
            #endregion

            #region NOMBRE DE MONEDA DE PAGO Y FOOTER

            // simbolo is set only here. The layaway block later uses it, so it stays empty when
            // the ticket currency matches neither description.
            if (moneda == ClassM1Loc.Descripcion)
            {
                // simbolo is fixed here from the text currency, before the credit and layaway
                // blocks that use it.
                simbolo = ClassM1Loc.Simbolo;
                // The amount is passed as its invariant-free ToString text, so the words depend on
                // the current culture's decimal separator.
                string letras1 = ClassAb.NumeroALetras(totalm1.ToString(), moneda, ClassM1Loc.Simbolo);
                // The words are wrapped in parentheses and followed by a blank line.
                ticketbody = ticketbody + "(" + letras1 + ")" + nl + nl;
            }
            // A separate if, so a currency matching neither description prints no words line.
            if (moneda == ClassM2Loc.Descripcion)
            {
                simbolo = ClassM2Loc.Simbolo;
                // The second-currency total used here is the sum of the detail m2 columns computed
                // earlier.
                string letras2 = ClassAb.NumeroALetras(totalm2.ToString(), moneda, ClassM2Loc.Simbolo);
                ticketbody = ticketbody + "(" + letras2 + ")" + nl + nl;
            }

            //AGREGAR DATOS DE CLIENTE SI ES QUE FUERON SELECCIONADOS

            if (ClassAmbVenLoc.ImprimirCteDir)
            {
                // An address id of zero or less gives an empty list, and then neither the rule nor
                // the address is printed.
                List<string> lsD = ListaCteDireccion(iddireccion);
                // The list holds only the non-empty contact and address parts. An address with all
                // parts empty therefore prints nothing.
                if (lsD.Count > 0)
                {
                    // This separator has 29 dashes, one fewer than the header rules.
                    ticketbody = ticketbody + "-----------------------------" + nl;
                    foreach (string s in lsD)
                    {
                        ticketbody = ticketbody + s + nl;
                    }
                    ticketbody = ticketbody + nl + nl;
                }
            }

            #endregion

            #region CREDITO APARTADO

            // Credit and layaway sections are matched by exact uppercase strings from
            // tic_tipoticket. Any other type adds nothing.
            switch (tipoticket)
            {
                case "CREDITO":
                    #region IF
                    // Any failure while reading balances leaves the credit section partly written
                    // or absent, and the receipt still prints.
                    try
                    {
                        // Balances are the client's current totals across all credit, not the
                        // amount of this ticket. A currency with a zero or negative balance is
                        // omitted.
                        decimal tc1 = ClassCredito.SaldoPorCobrar(IdCliente, ClassM1Loc.IdMoneda);
                        // Each read is a separate call, so a failure in the second drops the whole
                        // section before anything is appended.
                        decimal tc2 = ClassCredito.SaldoPorCobrar(IdCliente, ClassM2Loc.IdMoneda);
                        ticketbody = ticketbody + "------------------------------" + nl;
                        ticketbody = ticketbody + "*** CREDITO, SALDO CLIENTE ***" + nl;
                        if (tc1 > 0)
                        {
                            ticketbody = ticketbody + ClassM1Loc.Descripcion + ": " + tc1.ToString("###,##0.00") + nl;
                        }
                        if (tc2 > 0)
                        {
                            ticketbody = ticketbody + ClassM2Loc.Descripcion + ": " + tc2.ToString("###,##0.00") + nl;
                        }
                        // The client number and name follow the balances, then a signature line
                        // closes the block.
                        ticketbody = ticketbody + "CLIENTE: " + IdCliente.ToString() + nl;
                        ticketbody = ticketbody + NomCliente + nl + nl;
                        ticketbody = ticketbody + "FIRMA : ____________________" + nl;
                    }
                    catch (Exception)
                    {

                    }
                    #endregion
                    break;
                case "APARTADO":
                    #region IF
                    // The try covers the balance reads and the layaway row conversions. A bad
                    // value in the row drops the whole layaway section before its text is
                    // appended.
                    try
                    {
                        //PROPIEDADES
                        decimal tc1 = ClassApartado.SaldoPorCobrar(IdCliente, ClassM1Loc.IdMoneda);
                        decimal tc2 = ClassApartado.SaldoPorCobrar(IdCliente, ClassM2Loc.IdMoneda);
                        // Starts empty, so in cloud mode the row check below is false and the text
                        // fields keep their empty defaults.
                        DataTable dtap = new DataTable();
                        string FechaApartado = string.Empty;
                        // Stays 0 when no row is read, so the DIAS line then prints 0.
                        int DiasDelApartado = 0;
                        string FechaDeVencimiento = string.Empty;
                        string SaldoApartado = string.Empty;
                        //LEER SI ES LOCAL
                        if (!nube)
                        {
                            // Layaway details are read only from the local store. In cloud mode
                            // the date, days, due date and balance print empty.
                            dtap = ClassApartado.LeerPorCobrar(idsucursal, idterminal, idticket);
                        }
                        //CARGAR LOS DATOS
                        if (dtap != null && dtap.Rows.Count > 0)
                        {
                            // Only the first row of the layaway record is used.
                            FechaApartado = Convert.ToDateTime(dtap.Rows[0]["xco_fecha"]).ToShortDateString();
                            // The days value must convert to an integer, otherwise the catch drops
                            // the section.
                            DiasDelApartado = Convert.ToInt32(dtap.Rows[0]["xco_diasapartado"]);
                            FechaDeVencimiento = Convert.ToDateTime(dtap.Rows[0]["xco_fechavencimiento"]).ToShortDateString();
                            // The balance carries the ticket currency symbol chosen in the footer
                            // step above.
                            SaldoApartado = Convert.ToDecimal(dtap.Rows[0]["xco_saldo"]).ToString("###,##0.00") + " " + simbolo;
                        }
                        //IMPRIMIR
                        ticketbody = ticketbody + "------------------------------" + nl;
                        ticketbody = ticketbody + "*** APARTADO ***" + nl + nl;
                        // The folio line repeats the ticket id already printed in the header.
                        ticketbody = ticketbody + "FOLIO  : " + idticket.ToString() + nl;
                        ticketbody = ticketbody + "COMPRA : " + FechaApartado + nl;
                        ticketbody = ticketbody + "DIAS   : " + DiasDelApartado.ToString() + nl;
                        ticketbody = ticketbody + "VENCE  : " + FechaDeVencimiento + nl;
                        ticketbody = ticketbody + "SALDO  : " + SaldoApartado + nl;
                        ticketbody = ticketbody + "CLIENTE: " + IdCliente.ToString() + nl + NomCliente + nl + nl;
                        ticketbody = ticketbody + "FIRMA : ____________________" + nl + nl;
                        // The global balance lists the layaway balance of each currency above
                        // zero, following the same rule as the credit block.
                        ticketbody = ticketbody + "SALDO GLOBAL:" + nl;
                        if (tc1 > 0)
                        {
                            ticketbody = ticketbody + ClassM1Loc.Descripcion + ": " + tc1.ToString("###,##0.00") + nl;
                        }
                        if (tc2 > 0)
                        {
                            ticketbody = ticketbody + ClassM2Loc.Descripcion + ": " + tc2.ToString("###,##0.00") + nl;
                        }
                        ticketbody = ticketbody + nl + nl;
                    }
                    catch (Exception)
                    {

                    }
                    #endregion
                    break;
            }

            #endregion

            #region COMENTARIOS
            // Comments made only of whitespace are skipped. Other comments are printed untrimmed
            // and unwrapped.
            if (comentarios.Trim().Length > 0)
            {
                // The comment text is printed between a heading and a closing row of asterisks.
                ticketbody = ticketbody + "*** COMENTARIOS ***" + nl;
                ticketbody = ticketbody + comentarios + nl;
                ticketbody = ticketbody + "********** **********" + nl + nl;
            }
            #endregion

            #region FOOTER
            // The footer goes after every optional section, so it always ends the receipt.
            ticketbody = ticketbody + EncabezadoPieGenerico(idsucursal, "pie");
            // Two newlines follow the footer on the sale receipt.
            ticketbody = ticketbody + nl + nl;
            #endregion
            return ticketbody;
        }
        /// <summary>
        /// Método que genera body de ticket
        /// </summary>
        public string BodyTicketPendiente(int idsucursal, int idpendiente, DataTable dtRecibo, DataTable dtDet)
        {
            // Builds the pre-bill body from tables the caller already holds, so the header and
            // detail are not read here. Only branch settings, article lookups, the address and the
            // pre-bill footer are loaded. Totals are converted with the second currency's current
            // rate rather than a rate stored on the record.
            string nl = Environment.NewLine;
            string ticketbody = string.Empty;
            // Loaded before the article list, because ListaArticulosImprimirPendiente reads the
            // code flag from this field.
            ClassAmbVenLoc = new claseAmbVenLocal(idsucursal);

            //LEER DET
            List<string> lsA = ListaArticulosImprimirPendiente(idsucursal, dtDet);

            //LEER DATOS PRINCIPALES
            string FolEnca = Convert.ToInt32(dtRecibo.Rows[0]["ticp_id"]).ToString("###,##0");
            string TicketName = dtRecibo.Rows[0]["ticp_nombreticket"].ToString();
            // The client id later decides between the one-line and two-line client layout and
            // whether the address prints.
            int IdCliente = Convert.ToInt32(dtRecibo.Rows[0]["ticp_idcliente"]);
            string NomCliente = dtRecibo.Rows[0]["ticp_nombrecliente"].ToString();
            int iddireccion = Convert.ToInt32(dtRecibo.Rows[0]["ticp_iddireccion"]);
            DateTime fechaTicket = Convert.ToDateTime(dtRecibo.Rows[0]["ticp_fecha"]);
            decimal totalm1 = Convert.ToDecimal(dtRecibo.Rows[0]["ticp_total"]);
            int idmoneda = Convert.ToInt32(dtRecibo.Rows[0]["ticp_idmoneda"]);
            string moneda = dtRecibo.Rows[0]["ticp_moneda"].ToString();
            string nomusuario = dtRecibo.Rows[0]["ticp_nombreusuario"].ToString();
            string nomVendedor = dtRecibo.Rows[0]["ticp_nombrevendedor"].ToString();
            string comentarios = dtRecibo.Rows[0]["ticp_comentarios"].ToString();

            //CONSTRUIR BODY
            decimal totalm2 = 0;
            // The pre-bill title comes before the optional ticket name and the folio block.
            ticketbody = "------------------------------" + nl +
                        "*** PRECUENTA ***" + nl;

            // The ticket name line is printed only when the record carries a name.
            if (TicketName.Length > 0)
            {
                ticketbody = ticketbody + TicketName + nl;
            }


            // A 29-dash rule, followed by a blank line, opens the folio block.
            ticketbody = ticketbody + "-----------------------------" + nl + nl +
                        "FOLIO  : " + FolEnca + nl +
                        "CAJERO : " + nomusuario + nl;
            ticketbody = ticketbody + "ATENDIO: " + nomVendedor + nl;
            ticketbody = ticketbody + "FECHA  : " + fechaTicket.ToString("g") + nl;
            // Both the client lines and the address below depend on branch settings read from
            // ClassAmbVenLoc.
            if (ClassAmbVenLoc.ImprimirCliente)
            {
                // Client 1 prints on one line, any other client on two. The address below is
                // printed only for ids above 1.
                if (IdCliente == 1)
                {
                    ticketbody = ticketbody + "CLIENTE: " + IdCliente.ToString() + " | " + NomCliente + nl;
                }
                else
                {
                    ticketbody = ticketbody + "CLIENTE: " + nl;
                    ticketbody = ticketbody + IdCliente.ToString() + " | " + NomCliente + nl;
                }
            }
            // Needs both the setting and a client id above 1. The rule line prints even when the
            // address list comes back empty.
            if (ClassAmbVenLoc.ImprimirCteDir)
            {
                if (IdCliente > 1)
                {
                    ticketbody = ticketbody + "______________________________" + nl;
                    List<string> lsD = ListaCteDireccion(iddireccion);
                    if (lsD.Count > 0)
                    {
                        foreach (string s in lsD)
                        {
                            ticketbody = ticketbody + s + nl;
                        }
                    }
                }
            }
            // The closing rule prints whatever the client settings are.
            ticketbody = ticketbody + "______________________________" + nl + nl;

            //LISTA ARTICULOS
            foreach (string s in lsA)
            {
                ticketbody = ticketbody + s + nl;
            }
            ticketbody = ticketbody + "______________________________" + nl;


            //CONVERTIR MONEDA CUENTA
            if (moneda == ClassM1Loc.Descripcion)
            {
                totalm1 = Convert.ToDecimal(dtRecibo.Rows[0]["ticp_total"]);
                // The second-currency total is converted live with ClassM2Loc.TipoCambio.
                // BodyTicket instead sums stored m2 detail columns.
                totalm2 = ClassAb.ConvertirMoneda(ClassM2Loc.Operacion, totalm1, ClassM2Loc.TipoCambio);
                string total2 = (totalm2.ToString("###,##0.00") + "  ").PadLeft(12);
                string total1 = (totalm1.ToString("###,##0.00") + "  ").PadLeft(12);
                // The total in the record's currency prints first without a symbol, then the
                // converted total with the other currency's symbol.
                ticketbody = ticketbody + ("TOTAL " + total1).PadLeft(32) + nl;
                ticketbody = ticketbody + ("TOTAL " + ClassM2Loc.Simbolo + " " + total2).PadLeft(32) + nl + nl;
            }
            else if (moneda == ClassM2Loc.Descripcion)
            {
                // Here the stored total is taken as the second-currency amount and the first is
                // derived from it.
                totalm2 = Convert.ToDecimal(dtRecibo.Rows[0]["ticp_total"]);
                // The first-currency total also uses ClassM2Loc.TipoCambio, with the first
                // currency's operation.
                totalm1 = ClassAb.ConvertirMoneda(ClassM1Loc.Operacion, totalm2, ClassM2Loc.TipoCambio);
                string total1 = (totalm1.ToString("###,##0.00") + "  ").PadLeft(12);
                string total2 = (totalm2.ToString("###,##0.00") + "  ").PadLeft(12);
                ticketbody = ticketbody + ("TOTAL " + total2).PadLeft(32) + nl;
                ticketbody = ticketbody + ("TOTAL " + ClassM1Loc.Simbolo + " " + total1).PadLeft(32) + nl + nl;
            }

            // The words line follows the same currency test as the totals. A currency matching
            // neither prints no total and no words.
            if (moneda == ClassM1Loc.Descripcion)
            {
                // The words use totalm1 as converted or stored above, with the current culture's
                // number text.
                string letras1 = ClassAb.NumeroALetras(totalm1.ToString(), moneda, ClassM1Loc.Simbolo);
                ticketbody = ticketbody + "(" + letras1 + ")" + nl + nl;
            }
            else if (moneda == ClassM2Loc.Descripcion)
            {
                string letras2 = ClassAb.NumeroALetras(totalm2.ToString(), moneda, ClassM2Loc.Simbolo);
                ticketbody = ticketbody + "(" + letras2 + ")" + nl + nl;
            }


            #region COMENTARIOS
            // Same whitespace rule as in BodyTicket.
            if (comentarios.Trim().Length > 0)
            {
                ticketbody = ticketbody + "*** COMENTARIOS ***" + nl;
                ticketbody = ticketbody + comentarios + nl;
                ticketbody = ticketbody + "********** **********" + nl + nl;
            }
            #endregion

            #region FOOTER
            // The pre-bill footer comes from the pre-bill format, not the ticket format.
            ticketbody = ticketbody + EncabezadoPieGenericoPendiente(idsucursal, "pie");
            // Only one newline follows the footer here, against two in BodyTicket.
            ticketbody = ticketbody + nl;
            #endregion
            return ticketbody;
        }
        /// <summary>
        /// Método que genera body de ticket cancelado
        /// </summary>
        private string BodyTicketCancelado(int IdSucursal, int IdTerminal, int IdCancelado, bool Nube)
        {
            // Builds a cancellation or return receipt. It reads the cancelled header and detail
            // from cloud or local, lists the articles with the sale list builder, and then prints
            // the total, a change line with the negated total and the total in words after MENOS.
            // The footer comes from the ticket format, as for sales.
            string nl = Environment.NewLine;
            string ticketbody = string.Empty;
            // Both tables are replaced by the reads below. The header table must have a row.
            DataTable dti = new DataTable();
            DataTable dtd = new DataTable();

            #region DATOS
            //LEER TIC
            if (Nube)
            { dti = ClassTic.LeerTicketCancel(IdSucursal, IdTerminal, IdCancelado); dtd = ClassTic.LeerTicketCancelDet(IdSucursal, IdTerminal, IdCancelado); }
            else
            { dti = ClassTicLoc.LeerTicketCancel(IdCancelado); dtd = ClassTicLoc.LeerTicketCancelDet(IdCancelado); }
            //LEER DET
            List<string> lsA = ListaArticulosImprimir(IdSucursal, dtd);
            //LEER ENCABEZADO
            int Ticket = Convert.ToInt32(dti.Rows[0]["tic_idticket"]);
            // Used only to choose the description and symbol passed to NumeroALetras.
            int Moneda = Convert.ToInt32(dti.Rows[0]["tic_idmoneda"]);
            string NomCliente = dti.Rows[0]["tic_cliente"].ToString();
            DateTime fechaTicket = Convert.ToDateTime(dti.Rows[0]["tic_fecha"]);
            decimal totalm1 = Convert.ToDecimal(dti.Rows[0]["tic_total"]);
            string nomusuario = dti.Rows[0]["tic_usuario"].ToString();
            // Both are assigned in the if and else below, which together cover every id, so they
            // are set before use.
            string moneda;
            string simbolo;
            //OBTENER CAJA
            ClassTLoc = new claseSucursalesTerminalesLocal(IdTerminal);
            // The register label comes from the IdTerminal argument here.
            string caja = ClassTLoc.Numero.ToString() + ClassTLoc.Letra;
            // The body opens with a blank line before the heading.
            ticketbody = nl;
            // Ticket decides the heading: 0 prints the return title, and any other value prints
            // the cancellation title with that folio.
            if (Ticket == 0)
            { ticketbody = ticketbody + "* DEVOLUCION DE ARTICULOS *" + nl + nl; }
            else
            {
                ticketbody = ticketbody + "* CANCELACION DE TICKET *" + nl;
                ticketbody = ticketbody + "FOLIO: " + Ticket.ToString() + nl + nl;
            }
            // This FOLIO prints IdCancelado, while the heading above prints tic_idticket.
            ticketbody = ticketbody + "------------------------------" + nl + "FOLIO : " + IdCancelado.ToString()
                        + nl + "CAJA  : " + caja + nl + "CAJERO: " + nomusuario + nl
                        + "FECHA : " + fechaTicket.ToString("g") + nl + "------------------------------" + nl
                        + "CLIENTE: " + NomCliente + nl + "------------------------------" + nl + nl;
            //LISTA ARTICULOS
            foreach (string s in lsA)
            {
                ticketbody = ticketbody + s + nl;
            }
            // The rule closes the article block before the single total line.
            ticketbody = ticketbody + "______________________________" + nl;

            // Any currency id other than the first one is treated as the second.
            if (Moneda == ClassM1Loc.IdMoneda)
            {
                // The description and symbol are read only to build the words line.
                moneda = ClassM1Loc.Descripcion;
                simbolo = ClassM1Loc.Simbolo;
            }
            else
            {
                moneda = ClassM2Loc.Descripcion;
                simbolo = ClassM2Loc.Simbolo;
            }
            // A single total line without a currency symbol, right-aligned to 32.
            string total1 = (totalm1.ToString("###,##0.00") + "  ").PadLeft(12);
            ticketbody = ticketbody + ("TOTAL " + total1).PadLeft(32) + nl + nl;
            // The dashed rule sits between the total and the change line, as on the sale receipt.
            ticketbody = ticketbody + "----------------".PadLeft(32) + nl;
            // Change is the negated total, for example a total of 150.00 prints change of -150.00.
            string cambio = (((totalm1) * -1).ToString("###,##0.00") + "  ").PadLeft(12);
            ticketbody = ticketbody + ("CAMBIO " + cambio).PadLeft(32) + nl + nl;
            // The total is passed as plain ToString text, so its decimal separator follows the
            // current culture.
            string letras = ClassAb.NumeroALetras(totalm1.ToString(), moneda, simbolo);
            // NumeroALetras receives the total as it stands, and "MENOS" is prefixed in front of
            // it.
            ticketbody = ticketbody + "(MENOS " + letras + ")" + nl + nl;

            #endregion

            #region FOOTER
            // Nothing is appended after the footer in this body.
            ticketbody = ticketbody + EncabezadoPieGenerico(IdSucursal, "pie");
            #endregion
            return ticketbody;
        }
        /// <summary>
        /// Método que genera body de ticket de movimiento de envases
        /// </summary>
        private string BodyTicketEnvase(int IdSucursal, int IdTerminal, int IdDeposito, bool Nube)
        {
            // Builds a container deposit or return receipt from the container movement rows. The
            // header fields come from the last row and the total adds every row. Each row prints
            // its article and a "quantity = amount" line. The motive of the last row chooses the
            // title, the total label and whether the words get MENOS.
            string nl = Environment.NewLine;
            string ticketbody = string.Empty;
            DataTable dte = new DataTable();
            if (Nube)
            {
                // The cloud read needs branch and terminal as well, while the local read takes
                // only the movement id.
                dte = ClassCx.LeerEnvasesDetLista(IdSucursal, IdTerminal, IdDeposito);
            }
            else
            {
                dte = ClassCxLoc.LeerEnvasesDetLista(IdDeposito);
            }

            #region DATOS
            // Keeps the last row's motive. A value other than "DEPOSITO" or "DEVOLUCION" gives no
            // title, an empty total label and no words line.
            string tipoenvase = string.Empty;
            int idterminal = 0;
            decimal importe = 0;
            string concepto = string.Empty;
            // If there are no rows, the date stays at the current time and the terminal id stays
            // 0.
            DateTime fechaoperacion = DateTime.Now;
            string usuario = string.Empty;
            // Every row overwrites the header fields, so the printed date, user, motive and
            // terminal belong to the last row.
            foreach (DataRow dr in dte.Rows)
            {
                fechaoperacion = Convert.ToDateTime(dr["esdd_fecha"]);
                usuario = dr["esdd_usuario"].ToString();
                tipoenvase = dr["esdd_motivo"].ToString();
                idterminal = Convert.ToInt32(dr["esdd_idterminal"]);
                // The total adds the signed first-currency amounts. The quantities shown below are
                // made absolute, but the amounts are not.
                importe = importe + Convert.ToDecimal(dr["esdd_importem1"]);
            }
            // The cash register label comes from the row's terminal, not from the IdTerminal
            // argument.
            ClassTLoc = new claseSucursalesTerminalesLocal(idterminal);
            // An empty table leaves idterminal at 0, and the label is then built from terminal 0.
            string caja = ClassTLoc.Numero.ToString() + ClassTLoc.Letra;
            string opetitle = string.Empty;
            // Starts with a blank line before the 20-character rule.
            ticketbody = nl;
            ticketbody = ticketbody + "--------------------" + nl;
            // The rules here are 20 characters, shorter than on the other receipts, and the date
            // line has no label.
            ticketbody = ticketbody + "FOLIO : " + IdDeposito.ToString() + nl + "CAJA  : " + caja + nl + "CAJERO: "
                        + usuario + nl + fechaoperacion.ToString("g") + nl + "--------------------" + nl + nl;

            //LEER 
            switch (tipoenvase)
            {
                case "DEPOSITO":
                    opetitle = "TOTAL ";
                    ticketbody = ticketbody + "*** DEPOSITO ENVASES ***" + nl;
                    break;
                case "DEVOLUCION":
                    opetitle = "CAMBIO ";
                    ticketbody = ticketbody + "*** DEVOLUCION ENVASES ***" + nl;
                    break;
            }
            // The rule under the title separates it from the article lines.
            ticketbody = ticketbody + "____________________" + nl + nl;
            foreach (DataRow dr in dte.Rows)
            {
                // Math.Abs keeps the decimal scale, so -2.000 prints as "2.000".
                decimal cantidad = Math.Abs(Convert.ToDecimal(dr["esdd_cantidad"]));
                decimal importend = Convert.ToDecimal(dr["esdd_importem1"]);
                string articulo = dr["esdd_articulo"].ToString();
                // The per-row amount keeps its sign, so a negative amount prints with a minus.
                string renglonimporte = cantidad.ToString() + " = " + importend.ToString("###,##0.00");
                ticketbody = ticketbody + articulo + nl;
                ticketbody = ticketbody + renglonimporte + nl;
            }
            ticketbody = ticketbody + "----------------" + nl;
            // The total is not right-aligned to 32. It follows the label directly, padded to 12.
            string importeend = importe.ToString("###,##0.00").PadLeft(12);
            ticketbody = ticketbody + opetitle + importeend + nl + nl;

            // The words use the absolute total, so a negative return still reads as a positive
            // amount after "MENOS".
            string impord = Math.Abs(importe).ToString();
            // Always uses the first currency, since only m1 amounts are summed.
            String letras = ClassAb.NumeroALetras(impord, ClassM1Loc.Descripcion, ClassM1Loc.Simbolo);
            switch (tipoenvase)
            {
                case "DEPOSITO":
                    ticketbody = ticketbody + "(" + letras + ")" + nl + nl;
                    break;
                case "DEVOLUCION":
                    ticketbody = ticketbody + "(MENOS " + letras + ")" + nl + nl;
                    break;
            }
            #endregion

            #region FOOTER
            ticketbody = ticketbody + EncabezadoPieGenerico(IdSucursal, "pie");
            // One newline follows the footer.
            ticketbody = ticketbody + nl;
            #endregion
            return ticketbody;
        }

        /// <summary>
        /// Prints a credit payment with the client's balance in both currencies after it. With
        /// several rows, the last row's values are used.
        /// </summary>
        private string AbonoCreditoX(int IdSucursal, int IdTerminal, int IdAbono, bool Nube)
        {
            string nl = Environment.NewLine;
            string ticketbody = string.Empty;
            // Defaults to DateTime.MinValue when no row is read, and the date line then prints
            // that value.
            DateTime fecha = new DateTime();
            int IdCliente = 0;
            string Cliente = string.Empty;
            string User = string.Empty;
            string FormaPAgo = string.Empty;
            string Moneda = string.Empty;
            string Cantidad = string.Empty;
            string Referencia = string.Empty;

            // Replaced by whichever read matches the Nube flag.
            DataTable dte = new DataTable();
            if (Nube)
            {
                dte = ClassCx.LeerAbonoCreditoXSingle(IdSucursal, IdTerminal, IdAbono);
            }
            else
            {
                dte = ClassCxLoc.LeerAbonoCreditoXSingle(IdAbono);
            }
            foreach (DataRow dr in dte.Rows)
            {
                fecha = Convert.ToDateTime(dr["acre_fecha"]);
                IdCliente = Convert.ToInt32(dr["acre_idcliente"]);
                Cliente = dr["acre_cliente"].ToString();
                User = dr["acre_usuario"].ToString();
                FormaPAgo = dr["acre_formapago"].ToString();
                Moneda = dr["acre_moneda"].ToString();
                // Formatted as it is read, so 1500 becomes "1,500.00".
                Cantidad = Convert.ToDecimal(dr["acre_cantidad"]).ToString("###,##0.00");
                Referencia = dr["acre_referencia"].ToString();
            }
            // If no row was read, IdCliente stays 0 and the balances are looked up for client 0.
            decimal SaldoCtem1 = ClassCredito.SaldoPorCobrar(IdCliente, ClassM1Loc.IdMoneda);
            decimal SaldoCtem2 = ClassCredito.SaldoPorCobrar(IdCliente, ClassM2Loc.IdMoneda);

            #region CONFIGURACION

            // The body starts with the title, and the header passed by the caller comes before it.
            ticketbody = ticketbody + "*** ABONO CREDITO ***" + nl + nl;
            // Date and time use the current culture's short patterns.
            ticketbody = ticketbody + "FECHA     : " + fecha.ToShortDateString() + " " + fecha.ToShortTimeString() + nl;
            ticketbody = ticketbody + "FORMA     : " + FormaPAgo + nl;
            ticketbody = ticketbody + "MONEDA    : " + Moneda + nl;
            ticketbody = ticketbody + "ABONO     : " + Cantidad + nl;
            ticketbody = ticketbody + "REFERENCIA: " + Referencia + nl;
            ticketbody = ticketbody + "CAJERO    : " + User + nl;
            ticketbody = ticketbody + "CLIENTE   : " + Cliente + nl + nl;
            // A blank line separates the signature from the balance heading.
            ticketbody = ticketbody + "FIRMA  : ____________________" + nl + nl;
            ticketbody = ticketbody + "*** SALDO ACTUAL ***" + nl;
            // Both balances are always printed here, including zero, unlike in the sale receipt.
            ticketbody = ticketbody + ClassM1Loc.Descripcion + " " + SaldoCtem1.ToString("###,##0.00") + nl;
            ticketbody = ticketbody + ClassM2Loc.Descripcion + " " + SaldoCtem2.ToString("###,##0.00") + nl;
            ticketbody = ticketbody + "------------------------------" + nl;

            #endregion

            #region FOOTER
            ticketbody = ticketbody + EncabezadoPieGenerico(IdSucursal, "pie");
            // Four newlines follow the footer on every payment receipt.
            ticketbody = ticketbody + nl + nl + nl + nl;
            #endregion
            return ticketbody;
        }
        /// <summary>
        /// Prints a layaway payment. It follows the same layout as AbonoCreditoX, with balances
        /// taken from layaway.
        /// </summary>
        private string AbonoApartadoX(int IdSucursal, int IdTerminal, int IdAbono, bool Nube)
        {
            string nl = Environment.NewLine;
            string ticketbody = string.Empty;

            #region DATOS
            DateTime fecha = new DateTime();
            int IdCliente = 0;
            string Cliente = string.Empty;
            string User = string.Empty;
            string FormaPAgo = string.Empty;
            string Moneda = string.Empty;
            string Cantidad = string.Empty;
            string Referencia = string.Empty;

            DataTable dte = new DataTable();
            if (Nube)
            {
                dte = ClassCx.LeerAbonoApartadoXSingle(IdSucursal, IdTerminal, IdAbono);
            }
            else
            {
                dte = ClassCxLoc.LeerAbonoApartadoXSingle(IdAbono);
            }
            // Same last-row rule and same defaults as in AbonoCreditoX.
            foreach (DataRow dr in dte.Rows)
            {
                fecha = Convert.ToDateTime(dr["aapa_fecha"]);
                IdCliente = Convert.ToInt32(dr["aapa_idcliente"]);
                Cliente = dr["aapa_cliente"].ToString();
                User = dr["aapa_usuario"].ToString();
                FormaPAgo = dr["aapa_formapago"].ToString();
                Moneda = dr["aapa_moneda"].ToString();
                Cantidad = Convert.ToDecimal(dr["aapa_cantidad"]).ToString("###,##0.00");
                Referencia = dr["aapa_referencia"].ToString();
            }
            // With no row read, both balances are looked up for client 0.
            decimal SaldoCtem1 = ClassApartado.SaldoPorCobrar(IdCliente, ClassM1Loc.IdMoneda);
            decimal SaldoCtem2 = ClassApartado.SaldoPorCobrar(IdCliente, ClassM2Loc.IdMoneda);
            #endregion

            #region CONFIGURACION

            ticketbody = ticketbody + "*** ABONO APARTADO ***" + nl + nl;
            ticketbody = ticketbody + "FECHA     : " + fecha.ToShortDateString() + " " + fecha.ToShortTimeString() + nl;
            ticketbody = ticketbody + "FORMA     : " + FormaPAgo + nl;
            ticketbody = ticketbody + "MONEDA    : " + Moneda + nl;
            ticketbody = ticketbody + "ABONO     : " + Cantidad + nl;
            ticketbody = ticketbody + "REFERENCIA: " + Referencia + nl;
            ticketbody = ticketbody + "CAJERO    : " + User + nl;
            ticketbody = ticketbody + "CLIENTE   : " + Cliente + nl + nl;
            ticketbody = ticketbody + "FIRMA  : ____________________" + nl + nl;
            ticketbody = ticketbody + "*** SALDO ACTUAL ***" + nl;
            ticketbody = ticketbody + ClassM1Loc.Descripcion + " " + SaldoCtem1.ToString("###,##0.00") + nl;
            ticketbody = ticketbody + ClassM2Loc.Descripcion + " " + SaldoCtem2.ToString("###,##0.00") + nl;
            ticketbody = ticketbody + "------------------------------" + nl;

            #endregion

            #region FOOTER
            ticketbody = ticketbody + EncabezadoPieGenerico(IdSucursal, "pie");
            // Four trailing newlines, as in the other payment receipts.
            ticketbody = ticketbody + nl + nl + nl + nl;
            #endregion
            return ticketbody;
        }
        /// <summary>
        /// Prints a home-delivery payment. It follows the same layout as AbonoCreditoX, with
        /// balances taken from delivery.
        /// </summary>
        private string AbonoDomicilioX(int IdSucursal, int IdTerminal, int IdAbono, bool Nube)
        {
            string nl = Environment.NewLine;
            string ticketbody = string.Empty;

            #region DATOS
            DateTime fecha = new DateTime();
            int IdCliente = 0;
            string Cliente = string.Empty;
            string User = string.Empty;
            string FormaPAgo = string.Empty;
            string Moneda = string.Empty;
            string Cantidad = string.Empty;
            string Referencia = string.Empty;

            DataTable dte = new DataTable();
            if (Nube)
            {
                dte = ClassCx.LeerAbonoDomicilioXSingle(IdSucursal, IdTerminal, IdAbono);
            }
            else
            {
                dte = ClassCxLoc.LeerAbonoDomicilioXSingle(IdAbono);
            }
            // Same last-row rule as the other payment receipts.
            foreach (DataRow dr in dte.Rows)
            {
                fecha = Convert.ToDateTime(dr["adom_fecha"]);
                IdCliente = Convert.ToInt32(dr["adom_idcliente"]);
                Cliente = dr["adom_cliente"].ToString();
                User = dr["adom_usuario"].ToString();
                FormaPAgo = dr["adom_formapago"].ToString();
                Moneda = dr["adom_moneda"].ToString();
                Cantidad = Convert.ToDecimal(dr["adom_cantidad"]).ToString("###,##0.00");
                Referencia = dr["adom_referencia"].ToString();
            }
            // Balances come from the delivery source, in both currencies.
            decimal SaldoCtem1 = ClassDomicilio.SaldoPorCobrar(IdCliente, ClassM1Loc.IdMoneda);
            decimal SaldoCtem2 = ClassDomicilio.SaldoPorCobrar(IdCliente, ClassM2Loc.IdMoneda);
            #endregion

            #region CONFIGURACION

            ticketbody = ticketbody + "*** ABONO DOMICILIO ***" + nl + nl;
            ticketbody = ticketbody + "FECHA     : " + fecha.ToShortDateString() + " " + fecha.ToShortTimeString() + nl;
            ticketbody = ticketbody + "FORMA     : " + FormaPAgo + nl;
            ticketbody = ticketbody + "MONEDA    : " + Moneda + nl;
            ticketbody = ticketbody + "ABONO     : " + Cantidad + nl;
            ticketbody = ticketbody + "REFERENCIA: " + Referencia + nl;
            ticketbody = ticketbody + "CAJERO    : " + User + nl;
            ticketbody = ticketbody + "CLIENTE   : " + Cliente + nl + nl;
            ticketbody = ticketbody + "FIRMA  : ____________________" + nl + nl;
            ticketbody = ticketbody + "*** SALDO ACTUAL ***" + nl;
            ticketbody = ticketbody + ClassM1Loc.Descripcion + " " + SaldoCtem1.ToString("###,##0.00") + nl;
            ticketbody = ticketbody + ClassM2Loc.Descripcion + " " + SaldoCtem2.ToString("###,##0.00") + nl;
            ticketbody = ticketbody + "------------------------------" + nl;

            #endregion

            #region FOOTER
            ticketbody = ticketbody + EncabezadoPieGenerico(IdSucursal, "pie");
            // Four trailing newlines, as in the other payment receipts.
            ticketbody = ticketbody + nl + nl + nl + nl;
            #endregion
            return ticketbody;
        }
        /// <summary>
        /// Prints an invoice payment. No balance section is printed.
        /// </summary>
        private string AbonoFacturaX(int IdSucursal, int IdTerminal, int IdAbono, bool Nube)
        {
            string nl = Environment.NewLine;
            string ticketbody = string.Empty;

            #region DATOS
            DateTime fecha = new DateTime();
            int IdCliente = 0;
            string Cliente = string.Empty;
            string User = string.Empty;
            string FormaPAgo = string.Empty;
            string Moneda = string.Empty;
            string Cantidad = string.Empty;
            string Referencia = string.Empty;

            DataTable dte = new DataTable();
            if (Nube)
            {
                dte = ClassCx.LeerAbonoFacturaXSingle(IdSucursal, IdTerminal, IdAbono);
            }
            else
            {
                dte = ClassCxLoc.LeerAbonoFacturaXSingle(IdAbono);
            }
            // The last row's values are printed, as in the other payment receipts.
            foreach (DataRow dr in dte.Rows)
            {
                fecha = Convert.ToDateTime(dr["acfd_fecha"]);
                IdCliente = Convert.ToInt32(dr["acfd_idcliente"]);
                Cliente = dr["acfd_cliente"].ToString();
                User = dr["acfd_usuario"].ToString();
                FormaPAgo = dr["acfd_formapago"].ToString();
                Moneda = dr["acfd_moneda"].ToString();
                Cantidad = Convert.ToDecimal(dr["acfd_cantidad"]).ToString("###,##0.00");
                Referencia = dr["acfd_referencia"].ToString();
            }

            #endregion

            #region CONFIGURACION

            ticketbody = ticketbody + "*** ABONO FACTURA ***" + nl + nl;
            ticketbody = ticketbody + "FECHA     : " + fecha.ToShortDateString() + " " + fecha.ToShortTimeString() + nl;
            ticketbody = ticketbody + "FORMA     : " + FormaPAgo + nl;
            ticketbody = ticketbody + "MONEDA    : " + Moneda + nl;
            ticketbody = ticketbody + "ABONO     : " + Cantidad + nl;
            ticketbody = ticketbody + "REFERENCIA: " + Referencia + nl;
            ticketbody = ticketbody + "CAJERO    : " + User + nl;
            ticketbody = ticketbody + "CLIENTE   : " + Cliente + nl + nl;
            ticketbody = ticketbody + "FIRMA  : ____________________" + nl + nl;
            // Ends after the signature, without the current balance block that the other payment
            // receipts print.
            ticketbody = ticketbody + "------------------------------" + nl;

            #endregion

            #region FOOTER
            ticketbody = ticketbody + EncabezadoPieGenerico(IdSucursal, "pie");
            ticketbody = ticketbody + nl + nl + nl + nl;
            #endregion
            return ticketbody;
        }
        /// <summary>
        /// Prints a cash entry. Any failure inside the try drops the whole body, and the receipt
        /// still prints the closing rule.
        /// </summary>
        private string EntradaCajaX(int IdSucursal, int IdTerminal, int IdEntrada, bool Nube)
        {
            string nl = Environment.NewLine;
            string ticketbody = string.Empty;

            #region DATOS
            try
            {
                // With an empty result the receipt still prints, with the MinValue date, empty
                // text and 0.00 amounts.
                DateTime fecha = new DateTime();
                string User = string.Empty;
                string Autoriza = string.Empty;
                string Motivo = string.Empty;
                string FormaPAgo = string.Empty;
                int IdMoneda = 0;
                decimal Cantidad = 0;
                decimal CantidadM1 = 0;
                string Detalle = string.Empty;

                DataTable dte = new DataTable();
                if (Nube)
                {
                    dte = ClassCx.LeerEntradaXSingle(IdSucursal, IdTerminal, IdEntrada);
                }
                else
                {
                    dte = ClassCxLoc.LeerEntradaXSingle(IdEntrada);
                }
                // Each row overwrites the values, so only the last row is printed.
                foreach (DataRow dr in dte.Rows)
                {
                    fecha = Convert.ToDateTime(dr["esd_fecha"]);
                    User = dr["esd_usuario"].ToString();
                    Autoriza = dr["esd_autoriza"].ToString();
                    Motivo = dr["esd_motivo"].ToString();
                    FormaPAgo = dr["esd_formapago"].ToString();
                    // Stays 0 when no row is read. The amount then keeps the first symbol unless
                    // the second currency's id is also 0.
                    IdMoneda = Convert.ToInt32(dr["esd_idmoneda"]);
                    Cantidad = Convert.ToDecimal(dr["esd_cantidad"]);
                    CantidadM1 = Convert.ToDecimal(dr["esd_cantidadm1"]);
                    Detalle = dr["esd_detalle"].ToString();
                }

                // Date and time in the current culture's short patterns, joined by one space.
                string fecharet = fecha.ToShortDateString() + " " + fecha.ToShortTimeString();
                // By default the amount is labelled with the first currency symbol. For a
                // second-currency entry, the next block relabels it and adds the first-currency
                // equivalent in brackets.
                string EntradaM1 = FormaPAgo + Cantidad.ToString("###,##0.00").PadLeft(12) + " " + ClassM1Loc.Simbolo;
                string EntradaM2 = string.Empty;

                if (IdMoneda == ClassM2Loc.IdMoneda)
                {
                    EntradaM1 = FormaPAgo + Cantidad.ToString("###,##0.00").PadLeft(12) + " " + ClassM2Loc.Simbolo;
                    EntradaM2 = "(" + CantidadM1.ToString("###,##0.00").PadLeft(12) + " " + ClassM1Loc.Simbolo + ")";
                }
                ticketbody = ticketbody + nl + nl;
                ticketbody = ticketbody + "*** ENTRADA ***" + nl + nl;
                ticketbody = ticketbody + "FECHA   : " + fecharet + nl;
                ticketbody = ticketbody + "AUTORIZA: " + Autoriza + nl + nl;
                ticketbody = ticketbody + "ENTRADA : " + EntradaM1 + nl;
                // The bracketed equivalent line appears only for second-currency amounts.
                if (EntradaM2.Length > 0)
                {
                    // The continuation line uses a blank label and adds a double newline, which
                    // the single-currency layout lacks.
                    ticketbody = ticketbody + "         : " + EntradaM2 + nl + nl;
                }
                ticketbody = ticketbody + "MOTIVO  : " + Motivo + nl;
                ticketbody = ticketbody + "CAJERO  : " + User + nl + nl;
                ticketbody = ticketbody + "FIRMA   : ____________________" + nl + nl;
                // Detalle is printed as stored, without trimming or wrapping.
                ticketbody = ticketbody + Detalle + nl + nl;
            }
            catch (Exception)
            {

            }
            #endregion

            #region FOOTER
            // These cash receipts close with a rule and blank lines instead of the branch footer.
            ticketbody = ticketbody + "------------------------------";
            // Four newlines follow the closing rule.
            ticketbody = ticketbody + nl + nl + nl + nl;
            #endregion
            return ticketbody;
        }
        /// <summary>
        /// Prints a cash withdrawal. It follows the same layout and failure rule as EntradaCajaX.
        /// </summary>
        private string RetiroCajaX(int IdSucursal, int IdTerminal, int IdRetiro, bool Nube)
        {
            string nl = Environment.NewLine;
            string ticketbody = string.Empty;

            #region DATOS
            try
            {
                DateTime fecha = new DateTime();
                string User = string.Empty;
                string Autoriza = string.Empty;
                string Motivo = string.Empty;
                string FormaPAgo = string.Empty;
                int IdMoneda = 0;
                decimal Cantidad = 0;
                decimal CantidadM1 = 0;
                string Detalle = string.Empty;

                DataTable dte = new DataTable();
                if (Nube)
                {
                    dte = ClassCx.LeerRetiroXSingle(IdSucursal, IdTerminal, IdRetiro);
                }
                else
                {
                    // The local read method here has a different name from the cloud one.
                    dte = ClassCxLoc.LeerRetiroSingle(IdRetiro);
                }
                foreach (DataRow dr in dte.Rows)
                {
                    // Same esd_ columns as the cash entry, and the last row wins.
                    fecha = Convert.ToDateTime(dr["esd_fecha"]);
                    User = dr["esd_usuario"].ToString();
                    Autoriza = dr["esd_autoriza"].ToString();
                    Motivo = dr["esd_motivo"].ToString();
                    FormaPAgo = dr["esd_formapago"].ToString();
                    IdMoneda = Convert.ToInt32(dr["esd_idmoneda"]);
                    Cantidad = Convert.ToDecimal(dr["esd_cantidad"]);
                    CantidadM1 = Convert.ToDecimal(dr["esd_cantidadm1"]);
                    Detalle = dr["esd_detalle"].ToString();
                }

                string fecharet = fecha.ToShortDateString() + " " + fecha.ToShortTimeString();
                string RetiroM1 = FormaPAgo + Cantidad.ToString("###,##0.00").PadLeft(12) + " " + ClassM1Loc.Simbolo;
                string RetiroM2 = string.Empty;

                // Same currency rule as in EntradaCajaX: the second symbol on the paid amount and
                // the first-currency equivalent in brackets.
                if (IdMoneda == ClassM2Loc.IdMoneda)
                {
                    RetiroM1 = FormaPAgo + Cantidad.ToString("###,##0.00").PadLeft(12) + " " + ClassM2Loc.Simbolo;
                    RetiroM2 = "(" + CantidadM1.ToString("###,##0.00").PadLeft(12) + " " + ClassM1Loc.Simbolo + ")";
                }
                ticketbody = ticketbody + nl + nl;
                ticketbody = ticketbody + "*** RETIRO ***" + nl + nl;
                ticketbody = ticketbody + "FECHA   : " + fecharet + nl;
                ticketbody = ticketbody + "AUTORIZA: " + Autoriza + nl + nl;
                ticketbody = ticketbody + "RETIRO  : " + RetiroM1 + nl;
                // The bracketed line appears only for second-currency amounts.
                if (RetiroM2.Length > 0)
                {
                    ticketbody = ticketbody + "         : " + RetiroM2 + nl + nl;
                }
                ticketbody = ticketbody + "MOTIVO  : " + Motivo + nl;
                ticketbody = ticketbody + "CAJERO  : " + User + nl + nl;
                ticketbody = ticketbody + "FIRMA   : ____________________" + nl + nl;
                ticketbody = ticketbody + Detalle + nl + nl;
            }
            catch (Exception)
            {

            }
            #endregion

            #region FOOTER
            // Same closing rule and newlines as EntradaCajaX.
            ticketbody = ticketbody + "------------------------------";
            ticketbody = ticketbody + nl + nl + nl + nl;
            #endregion
            return ticketbody;
        }
        /// <summary>
        /// Prints a vault withdrawal. It has the same layout as RetiroCajaX, without the two
        /// leading blank lines.
        /// </summary>
        private string RetiroBovedaCajaX(int IdSucursal, int IdTerminal, int IdRetiro, bool Nube)
        {
            string nl = Environment.NewLine;
            string ticketbody = string.Empty;

            #region DATOS
            try
            {
                DateTime fecha = new DateTime();
                string User = string.Empty;
                string Autoriza = string.Empty;
                string Motivo = string.Empty;
                string FormaPAgo = string.Empty;
                int IdMoneda = 0;
                decimal Cantidad = 0;
                decimal CantidadM1 = 0;
                string Detalle = string.Empty;

                DataTable dte = new DataTable();
                if (Nube)
                {
                    // The cloud and local reads both have their own vault withdrawal method.
                    dte = ClassCx.LeerRetiroBovedaXSingle(IdSucursal, IdTerminal, IdRetiro);
                }
                else
                {
                    dte = ClassCxLoc.LeerRetiroBovedaXSingle(IdRetiro);
                }
                foreach (DataRow dr in dte.Rows)
                {
                    fecha = Convert.ToDateTime(dr["esd_fecha"]);
                    User = dr["esd_usuario"].ToString();
                    Autoriza = dr["esd_autoriza"].ToString();
                    Motivo = dr["esd_motivo"].ToString();
                    FormaPAgo = dr["esd_formapago"].ToString();
                    IdMoneda = Convert.ToInt32(dr["esd_idmoneda"]);
                    Cantidad = Convert.ToDecimal(dr["esd_cantidad"]);
                    CantidadM1 = Convert.ToDecimal(dr["esd_cantidadm1"]);
                    Detalle = dr["esd_detalle"].ToString();
                }

                string fecharet = fecha.ToShortDateString() + " " + fecha.ToShortTimeString();
                string RetiroM1 = FormaPAgo + Cantidad.ToString("###,##0.00").PadLeft(12) + " " + ClassM1Loc.Simbolo;
                string RetiroM2 = string.Empty;

                // Same currency rule as the other cash receipts.
                if (IdMoneda == ClassM2Loc.IdMoneda)
                {
                    RetiroM1 = FormaPAgo + Cantidad.ToString("###,##0.00").PadLeft(12) + " " + ClassM2Loc.Simbolo;
                    RetiroM2 = "(" + CantidadM1.ToString("###,##0.00").PadLeft(12) + " " + ClassM1Loc.Simbolo + ")";
                }
                // The title comes first, with no blank lines before it.
                ticketbody = ticketbody + "*** RETIRO BOVEDA ***" + nl + nl;
                ticketbody = ticketbody + "FECHA   : " + fecharet + nl;
                ticketbody = ticketbody + "AUTORIZA: " + Autoriza + nl + nl;
                ticketbody = ticketbody + "RETIRO  : " + RetiroM1 + nl;
                if (RetiroM2.Length > 0)
                {
                    ticketbody = ticketbody + "         : " + RetiroM2 + nl + nl;
                }
                ticketbody = ticketbody + "MOTIVO  : " + Motivo + nl;
                ticketbody = ticketbody + "CAJERO  : " + User + nl + nl;
                ticketbody = ticketbody + "FIRMA   : ____________________" + nl + nl;
                ticketbody = ticketbody + Detalle + nl + nl;
            }
            catch (Exception)
            {

            }
            #endregion

            #region FOOTER
            // Same closing rule and newlines as the other cash receipts.
            ticketbody = ticketbody + "------------------------------";
            ticketbody = ticketbody + nl + nl + nl + nl;
            #endregion
            return ticketbody;
        }
        /// <summary>
        /// Prints a supplier payment. It follows the same currency rules as EntradaCajaX, adds the
        /// supplier and has no detail text.
        /// </summary>
        private string PagoProveedorCajaX(int IdSucursal, int IdTerminal, int IdPago, bool nube)
        {
            string nl = Environment.NewLine;
            string ticketbody = string.Empty;

            #region DATOS
            try
            {
                DateTime fecha = new DateTime();
                string proveedor = string.Empty;
                string User = string.Empty;
                string Autoriza = string.Empty;
                string Motivo = string.Empty;
                string FormaPAgo = string.Empty;
                int IdMoneda = 0;
                decimal Cantidad = 0;
                decimal CantidadM1 = 0;

                DataTable dte = new DataTable();
                if (nube)
                {
                    dte = ClassCx.LeerPagoaProveedorXSingle(IdSucursal, IdTerminal, IdPago);
                }
                else
                {
                    dte = ClassCxLoc.LeerPagoaProveedorXSingle(IdPago);
                }
                foreach (DataRow dr in dte.Rows)
                {
                    fecha = Convert.ToDateTime(dr["esd_fecha"]);
                    // The supplier is the only column read here beyond those of the cash entry,
                    // and esd_detalle is not read.
                    proveedor = dr["esd_proveedor"].ToString();
                    User = dr["esd_usuario"].ToString();
                    Autoriza = dr["esd_autoriza"].ToString();
                    Motivo = dr["esd_motivo"].ToString();
                    FormaPAgo = dr["esd_formapago"].ToString();
                    IdMoneda = Convert.ToInt32(dr["esd_idmoneda"]);
                    Cantidad = Convert.ToDecimal(dr["esd_cantidad"]);
                    CantidadM1 = Convert.ToDecimal(dr["esd_cantidadm1"]);
                }

                string fecharet = fecha.ToShortDateString() + " " + fecha.ToShortTimeString();
                string PagoM1 = FormaPAgo + Cantidad.ToString("###,##0.00").PadLeft(12) + " " + ClassM1Loc.Simbolo;
                string PagoM2 = string.Empty;

                if (IdMoneda == ClassM2Loc.IdMoneda)
                {
                    PagoM1 = FormaPAgo + Cantidad.ToString("###,##0.00").PadLeft(12) + " " + ClassM2Loc.Simbolo;
                    PagoM2 = "(" + CantidadM1.ToString("###,##0.00").PadLeft(12) + " " + ClassM1Loc.Simbolo + ")";
                }
                ticketbody = ticketbody + nl + nl;
                ticketbody = ticketbody + "*** PAGO PROVEEDOR ***" + nl + nl;
                ticketbody = ticketbody + "FECHA    : " + fecharet + nl;
                ticketbody = ticketbody + "AUTORIZA : " + Autoriza + nl + nl;
                // The supplier line comes before the amount.
                ticketbody = ticketbody + "PROVEEDOR: " + proveedor + nl;
                ticketbody = ticketbody + "PAGO     : " + PagoM1 + nl;
                if (PagoM2.Length > 0)
                {
                    ticketbody = ticketbody + "         : " + PagoM2 + nl + nl;
                }
                ticketbody = ticketbody + "MOTIVO   : " + Motivo + nl;
                ticketbody = ticketbody + "CAJERO   : " + User + nl + nl;
                // Ends after the signature, with no detail text.
                ticketbody = ticketbody + "FIRMA    : ____________________" + nl + nl;
            }
            catch (Exception)
            {

            }
            #endregion

            #region FOOTER
            ticketbody = ticketbody + "------------------------------";
            ticketbody = ticketbody + nl + nl + nl + nl;
            #endregion
            return ticketbody;
        }
        /// <summary>
        /// Prints an employee voucher. It follows the same currency rules as EntradaCajaX and adds
        /// the employee.
        /// </summary>
        private string ValeEmpleadoCajaX(int IdSucursal, int IdTerminal, int IdVale, bool nube)
        {
            string nl = Environment.NewLine;
            string ticketbody = string.Empty;

            #region DATOS
            try
            {
                DateTime fecha = new DateTime();
                string empleado = string.Empty;
                string User = string.Empty;
                string Autoriza = string.Empty;
                string Motivo = string.Empty;
                string FormaPAgo = string.Empty;
                int IdMoneda = 0;
                decimal Cantidad = 0;
                decimal CantidadM1 = 0;

                DataTable dte = new DataTable();
                if (nube)
                {
                    dte = ClassCx.LeerValeaEmpleadoXSingle(IdSucursal, IdTerminal, IdVale);
                }
                else
                {
                    dte = ClassCxLoc.LeerValeEmpleadoXSingle(IdVale);
                }
                foreach (DataRow dr in dte.Rows)
                {
                    fecha = Convert.ToDateTime(dr["esd_fecha"]);
                    // The employee name is the only column read here beyond those of the cash
                    // entry.
                    empleado = dr["esd_empleado"].ToString();
                    User = dr["esd_usuario"].ToString();
                    Autoriza = dr["esd_autoriza"].ToString();
                    Motivo = dr["esd_motivo"].ToString();
                    FormaPAgo = dr["esd_formapago"].ToString();
                    IdMoneda = Convert.ToInt32(dr["esd_idmoneda"]);
                    Cantidad = Convert.ToDecimal(dr["esd_cantidad"]);
                    CantidadM1 = Convert.ToDecimal(dr["esd_cantidadm1"]);
                }

                string fecharet = fecha.ToShortDateString() + " " + fecha.ToShortTimeString();
                string ValeM1 = FormaPAgo + Cantidad.ToString("###,##0.00").PadLeft(12) + " " + ClassM1Loc.Simbolo;
                string ValeM2 = string.Empty;

                if (IdMoneda == ClassM2Loc.IdMoneda)
                {
                    ValeM1 = FormaPAgo + Cantidad.ToString("###,##0.00").PadLeft(12) + " " + ClassM2Loc.Simbolo;
                    ValeM2 = "(" + CantidadM1.ToString("###,##0.00").PadLeft(12) + " " + ClassM1Loc.Simbolo + ")";
                }
                ticketbody = ticketbody + nl + nl;
                ticketbody = ticketbody + "*** VALE A EMPLEADO ***" + nl + nl;
                ticketbody = ticketbody + "FECHA   : " + fecharet + nl;
                ticketbody = ticketbody + "AUTORIZA: " + Autoriza + nl + nl;
                // The employee line comes before the voucher amount.
                ticketbody = ticketbody + "EMPLEADO: " + empleado + nl;
                ticketbody = ticketbody + "VALE    : " + ValeM1 + nl;
                if (ValeM2.Length > 0)
                {
                    ticketbody = ticketbody + "         : " + ValeM2 + nl + nl;
                }
                ticketbody = ticketbody + "MOTIVO  : " + Motivo + nl;
                ticketbody = ticketbody + "CAJERO  : " + User + nl + nl;
                ticketbody = ticketbody + "FIRMA   : ____________________" + nl + nl;
            }
            catch (Exception)
            {

            }
            #endregion

            #region FOOTER
            // Same closing rule and newlines as the other cash receipts.
            ticketbody = ticketbody + "------------------------------";
            ticketbody = ticketbody + nl + nl + nl + nl;
            #endregion
            return ticketbody;
        }


        #region MANDAR A IMPRIMIR VERSATIL
        /// <summary>
        /// Raw printing path. The header and body are built once, then sent and cut once for each
        /// copy. A value of zero or less for Copias prints nothing.
        /// </summary>
        public void ImprimirCreditoVersatil(string Impresora, string ComandosCortar, int IdSucursal, int IdTerminal, int IdAbono, int Copias, bool Nube)
        {
            ///ENCABEZADO
            string nl = Environment.NewLine;
            // The centred ticket header is used here, and the newline separates it from the body.
            string header = EncabezadoPieGenerico(IdSucursal, "encabezado") + nl;

            ///BODY
            string ticketBody = AbonoCreditoX(IdSucursal, IdTerminal, IdAbono, Nube);


            #region PRINT
            // The header and body are read once, so every copy prints identical text.
            for (int i = 0; i < Copias; i++)
            {
                // Each copy sends header and body as one raw job, then the trailing pair, then the
                // cut, so each copy makes three Send calls.
                MandarImprimirGeneric(Impresora, header + ticketBody);
                CortarTicket(Impresora, ComandosCortar);
            }
            #endregion
        }
        /// <summary>
        /// Same raw flow as ImprimirCreditoVersatil, with the layaway payment body.
        /// </summary>
        public void ImprimirApartadoVersatil(string Impresora, string ComandosCortar, int IdSucursal, int IdTerminal, int IdAbono, int Copias, bool Nube)
        {
            ///ENCABEZADO
            string nl = Environment.NewLine;
            string header = EncabezadoPieGenerico(IdSucursal, "encabezado") + nl;

            ///BODY
            string ticketBody = AbonoApartadoX(IdSucursal, IdTerminal, IdAbono, Nube);


            #region PRINT
            for (int i = 0; i < Copias; i++)
            {
                MandarImprimirGeneric(Impresora, header + ticketBody);
                CortarTicket(Impresora, ComandosCortar);
            }
            #endregion
        }
        /// <summary>
        /// Same raw flow, with the delivery payment body.
        /// </summary>
        public void ImprimirDomicilioVersatil(string Impresora, string ComandosCortar, int IdSucursal, int IdTerminal, int IdAbono, int Copias, bool Nube)
        {
            ///ENCABEZADO
            string nl = Environment.NewLine;
            string header = EncabezadoPieGenerico(IdSucursal, "encabezado") + nl;

            ///BODY
            string ticketBody = AbonoDomicilioX(IdSucursal, IdTerminal, IdAbono, Nube);


            #region PRINT
            for (int i = 0; i < Copias; i++)
            {
                MandarImprimirGeneric(Impresora, header + ticketBody);
                CortarTicket(Impresora, ComandosCortar);
            }
            #endregion
        }
        /// <summary>
        /// Same raw flow, with the invoice payment body, which has no balance block.
        /// </summary>
        public void ImprimirFacturaVersatil(string Impresora, string ComandosCortar, int IdSucursal, int IdTerminal, int IdAbono, int Copias, bool Nube)
        {
            ///ENCABEZADO
            string nl = Environment.NewLine;
            string header = EncabezadoPieGenerico(IdSucursal, "encabezado") + nl;

            ///BODY
            string ticketBody = AbonoFacturaX(IdSucursal, IdTerminal, IdAbono, Nube);


            #region PRINT
            for (int i = 0; i < Copias; i++)
            {
                MandarImprimirGeneric(Impresora, header + ticketBody);
                CortarTicket(Impresora, ComandosCortar);
            }
            #endregion
        }
        /// <summary>
        /// Same raw flow, with the cash entry body.
        /// </summary>
        public void ImprimirEntradaVersatil(string Impresora, string ComandosCortar, int IdSucursal, int IdTerminal, int IdEntrada, int Copias, bool Nube)
        {
            ///ENCABEZADO
            string nl = Environment.NewLine;
            string header = EncabezadoPieGenerico(IdSucursal, "encabezado") + nl;

            ///BODY
            string ticketBody = EntradaCajaX(IdSucursal, IdTerminal, IdEntrada, Nube);


            #region PRINT
            for (int i = 0; i < Copias; i++)
            {
                MandarImprimirGeneric(Impresora, header + ticketBody);
                CortarTicket(Impresora, ComandosCortar);
            }
            #endregion
        }
        /// <summary>
        /// Same raw flow, with the cash withdrawal body.
        /// </summary>
        public void ImprimirRetiroVersatil(string Impresora, string ComandosCortar, int IdSucursal, int IdTerminal, int IdRetiro, int Copias, bool Nube)
        {
            ///ENCABEZADO
            string nl = Environment.NewLine;
            string header = EncabezadoPieGenerico(IdSucursal, "encabezado") + nl;

            ///BODY
            string ticketBody = RetiroCajaX(IdSucursal, IdTerminal, IdRetiro, Nube);


            #region PRINT
            for (int i = 0; i < Copias; i++)
            {
                MandarImprimirGeneric(Impresora, header + ticketBody);
                CortarTicket(Impresora, ComandosCortar);
            }
            #endregion
        }
        /// <summary>
        /// Same raw flow, with the vault withdrawal body.
        /// </summary>
        public void ImprimirRetiroBovedaVersatil(string Impresora, string ComandosCortar, int IdSucursal, int IdTerminal, int IdRetiro, int Copias, bool Nube)
        {
            ///ENCABEZADO
            string nl = Environment.NewLine;
            string header = EncabezadoPieGenerico(IdSucursal, "encabezado") + nl;

            ///BODY
            string ticketBody = RetiroBovedaCajaX(IdSucursal, IdTerminal, IdRetiro, Nube);


            #region PRINT
            for (int i = 0; i < Copias; i++)
            {
                MandarImprimirGeneric(Impresora, header + ticketBody);
                CortarTicket(Impresora, ComandosCortar);
            }
            #endregion
        }
        /// <summary>
        /// Same raw flow, with the supplier payment body.
        /// </summary>
        public void ImprimirPagoProveedorVersatil(string Impresora, string ComandosCortar, int IdSucursal, int IdTerminal, int IdPago, int Copias, bool Nube)
        {
            ///ENCABEZADO
            string nl = Environment.NewLine;
            string header = EncabezadoPieGenerico(IdSucursal, "encabezado") + nl;

            ///BODY
            string ticketBody = PagoProveedorCajaX(IdSucursal, IdTerminal, IdPago, Nube);


            #region PRINT
            for (int i = 0; i < Copias; i++)
            {
                MandarImprimirGeneric(Impresora, header + ticketBody);
                CortarTicket(Impresora, ComandosCortar);
            }
            #endregion
        }
        /// <summary>
        /// Same raw flow, with the employee voucher body.
        /// </summary>
        public void ImprimirValeEmpleadoVersatil(string Impresora, string ComandosCortar, int IdSucursal, int IdTerminal, int IdVale, int Copias, bool Nube)
        {
            ///ENCABEZADO
            string nl = Environment.NewLine;
            string header = EncabezadoPieGenerico(IdSucursal, "encabezado") + nl;

            ///BODY
            string ticketBody = ValeEmpleadoCajaX(IdSucursal, IdTerminal, IdVale, Nube);

            #region PRINT
            for (int i = 0; i < Copias; i++)
            {
                MandarImprimirGeneric(Impresora, header + ticketBody);
                CortarTicket(Impresora, ComandosCortar);
            }
            #endregion
        }
        /// <summary>
        /// Raw sale receipt. BodyTicket runs once before the loop, so the data reads are not
        /// repeated for each copy.
        /// </summary>
        public void ImprimirTicketVersatil(string Impresora, string ComandosCortar, int IdSucursal, int IdTerminal, int IdTicket, int Copias, bool Nube)
        {
            ///ENCABEZADO
            string nl = Environment.NewLine;
            string header = EncabezadoPieGenerico(IdSucursal, "encabezado") + nl;

            ///BODY
            string ticketBody = BodyTicket(IdSucursal, IdTerminal, IdTicket, Nube);

            #region PRINT
            // Each copy is cut on its own, right after its text.
            for (int i = 0; i < Copias; i++)
            {
                MandarImprimirGeneric(Impresora, header + ticketBody);
                CortarTicket(Impresora, ComandosCortar);
            }
            #endregion
        }
        /// <summary>
        /// Pre-bills always print exactly one copy.
        /// </summary>
        public void ImprimirPendienteVersatil(string Impresora, string ComandosCortar, int IdSucursal, int idrecibo, DataTable dtRecibo, DataTable dtDet)
        {
            ///ENCABEZADO
            string nl = Environment.NewLine;
            // The pre-bill header comes from the pre-bill format and is centred like the ticket
            // header.
            string header = EncabezadoPieGenericoPendiente(IdSucursal, "encabezado") + nl;

            ///BODY
            string ticketBody = BodyTicketPendiente(IdSucursal, idrecibo, dtRecibo, dtDet);

            #region PRINT
            // There is no Copias parameter, so this is one send followed by one cut.
            MandarImprimirGeneric(Impresora, header + ticketBody);
            CortarTicket(Impresora, ComandosCortar);
            #endregion
        }
        /// <summary>
        /// Same raw flow, with the cancellation or return body.
        /// </summary>
        public void ImprimirTicketCanceladoVersatil(string Impresora, string ComandosCortar, int IdSucursal, int IdTerminal, int IdCancelado, int Copias, bool Nube)
        {
            ///ENCABEZADO
            string nl = Environment.NewLine;
            string header = EncabezadoPieGenerico(IdSucursal, "encabezado") + nl;

            ///BODY
            string ticketBody = BodyTicketCancelado(IdSucursal, IdTerminal, IdCancelado, Nube);

            #region PRINT
            for (int i = 0; i < Copias; i++)
            {
                MandarImprimirGeneric(Impresora, header + ticketBody);
                CortarTicket(Impresora, ComandosCortar);
            }
            #endregion
        }
        /// <summary>
        /// Same raw flow, with the container movement body.
        /// </summary>
        public void ImprimirTicketEnvasesVersatil(string Impresora, string ComandosCortar, int IdSucursal, int IdTerminal, int IdDeposito, int Copias, bool Nube)
        {
            ///ENCABEZADO
            string nl = Environment.NewLine;
            string header = EncabezadoPieGenerico(IdSucursal, "encabezado") + nl;

            ///BODY
            string ticketBody = BodyTicketEnvase(IdSucursal, IdTerminal, IdDeposito, Nube);

            #region PRINT
            for (int i = 0; i < Copias; i++)
            {
                MandarImprimirGeneric(Impresora, header + ticketBody);
                CortarTicket(Impresora, ComandosCortar);
            }
            #endregion
        }
        /// <summary>
        /// Test print. It opens the drawer before printing, and cuts only when cut commands are
        /// configured.
        /// </summary>
        public void ImprimirTestVersatil(int IdSucursal, string Impresora, string ComandosCajon, int pulsoscajon, string ComandosCortar)
        {
            ///ENCABEZADO
            string nl = Environment.NewLine;
            // The test header uses the Windows, uncentred format even on the raw path.
            string header = EncabezadoPieWindows(IdSucursal, "encabezado") + nl;

            ///BODY
            string ticketBody = "VERSATIL SUCCESS" + nl;
            // The current date and time show when the test was printed.
            ticketBody = ticketBody + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString() + nl + nl + nl;

            #region PRINT
            // The drawer opens before anything prints. Its command string and pulse count are
            // passed to the helper unchanged.
            ClassA.AbrirCajonDeDinero(Impresora, ComandosCajon, pulsoscajon);
            MandarImprimirGeneric(Impresora, header + ticketBody);
            // An empty ComandosCortar skips the cut job entirely.
            if (ComandosCortar.Length > 0) { CortarTicket(Impresora, ComandosCortar); }
            #endregion
        }

        #endregion

        #region MANDAR A IMPRIMIR GENERICA
        /// <summary>
        /// Report path with the G layout. The header has no extra newline here, unlike the Windows
        /// path.
        /// </summary>
        public void ImprimirCreditoGenerico(string Impresora, int IdSucursal, int IdTerminal, int IdAbono, int Copias, bool Nube)
        {
            ///ENCABEZADO
            string header = EncabezadoPieWindows(IdSucursal, "encabezado");

            ///BODY
            string ticketBody = AbonoCreditoX(IdSucursal, IdTerminal, IdAbono, Nube);


            #region PRINT
            for (int i = 0; i < Copias; i++)
            {
                // Each copy is a separate report print job.
                ImprimirWindowsG58mm(Impresora, header, ticketBody);
            }
            #endregion
        }
        /// <summary>
        /// Same report flow as ImprimirCreditoGenerico, with the layaway payment body.
        /// </summary>
        public void ImprimirApartadoGenerico(string Impresora, int IdSucursal, int IdTerminal, int IdAbono, int Copias, bool Nube)
        {
            ///ENCABEZADO
            string header = EncabezadoPieWindows(IdSucursal, "encabezado");

            ///BODY
            string ticketBody = AbonoApartadoX(IdSucursal, IdTerminal, IdAbono, Nube);


            #region PRINT
            for (int i = 0; i < Copias; i++)
            {
                ImprimirWindowsG58mm(Impresora, header, ticketBody);
            }
            #endregion
        }
        /// <summary>
        /// Same report flow, with the delivery payment body.
        /// </summary>
        public void ImprimirDomicilioGenerico(string Impresora, int IdSucursal, int IdTerminal, int IdAbono, int Copias, bool Nube)
        {
            ///ENCABEZADO
            string header = EncabezadoPieWindows(IdSucursal, "encabezado");

            ///BODY
            string ticketBody = AbonoDomicilioX(IdSucursal, IdTerminal, IdAbono, Nube);


            #region PRINT
            for (int i = 0; i < Copias; i++)
            {
                ImprimirWindowsG58mm(Impresora, header, ticketBody);
            }
            #endregion
        }
        /// <summary>
        /// Same report flow, with the invoice payment body.
        /// </summary>
        public void ImprimirFacturaGenerico(string Impresora, int IdSucursal, int IdTerminal, int IdAbono, int Copias, bool Nube)
        {
            ///ENCABEZADO
            string header = EncabezadoPieWindows(IdSucursal, "encabezado");

            ///BODY
            string ticketBody = AbonoFacturaX(IdSucursal, IdTerminal, IdAbono, Nube);


            #region PRINT
            for (int i = 0; i < Copias; i++)
            {
                ImprimirWindowsG58mm(Impresora, header, ticketBody);
            }
            #endregion
        }
        /// <summary>
        /// Same report flow, with the cash entry body.
        /// </summary>
        public void ImprimirEntradaGenerico(string Impresora, int IdSucursal, int IdTerminal, int IdEntrada, int Copias, bool Nube)
        {
            ///ENCABEZADO
            string header = EncabezadoPieWindows(IdSucursal, "encabezado");

            ///BODY
            string ticketBody = EntradaCajaX(IdSucursal, IdTerminal, IdEntrada, Nube);


            #region PRINT
            for (int i = 0; i < Copias; i++)
            {
                ImprimirWindowsG58mm(Impresora, header, ticketBody);
            }
            #endregion
        }
        /// <summary>
        /// Same report flow, with the cash withdrawal body.
        /// </summary>
        public void ImprimirRetiroGenerico(string Impresora, int IdSucursal, int IdTerminal, int IdRetiro, int Copias, bool Nube)
        {
            ///ENCABEZADO
            string header = EncabezadoPieWindows(IdSucursal, "encabezado");

            ///BODY
            string ticketBody = RetiroCajaX(IdSucursal, IdTerminal, IdRetiro, Nube);


            #region PRINT
            for (int i = 0; i < Copias; i++)
            {
                ImprimirWindowsG58mm(Impresora, header, ticketBody);
            }
            #endregion
        }
        /// <summary>
        /// Same report flow, with the vault withdrawal body.
        /// </summary>
        public void ImprimirRetiroBovedaGenerico(string Impresora, int IdSucursal, int IdTerminal, int IdRetiro, int Copias, bool Nube)
        {
            ///ENCABEZADO
            string header = EncabezadoPieWindows(IdSucursal, "encabezado");

            ///BODY
            string ticketBody = RetiroBovedaCajaX(IdSucursal, IdTerminal, IdRetiro, Nube);


            #region PRINT
            for (int i = 0; i < Copias; i++)
            {
                ImprimirWindowsG58mm(Impresora, header, ticketBody);
            }
            #endregion
        }
        /// <summary>
        /// Same report flow, with the supplier payment body.
        /// </summary>
        public void ImprimirPagoProveedorGenerico(string Impresora, int IdSucursal, int IdTerminal, int IdPago, int Copias, bool Nube)
        {
            ///ENCABEZADO
            string header = EncabezadoPieWindows(IdSucursal, "encabezado");

            ///BODY
            string ticketBody = PagoProveedorCajaX(IdSucursal, IdTerminal, IdPago, Nube);


            #region PRINT
            for (int i = 0; i < Copias; i++)
            {
                ImprimirWindowsG58mm(Impresora, header, ticketBody);
            }
            #endregion
        }
        /// <summary>
        /// Same report flow, with the employee voucher body.
        /// </summary>
        public void ImprimirValeEmpleadoGenerico(string Impresora, int IdSucursal, int IdTerminal, int IdVale, int Copias, bool Nube)
        {
            ///ENCABEZADO
            string header = EncabezadoPieWindows(IdSucursal, "encabezado");

            ///BODY
            string ticketBody = ValeEmpleadoCajaX(IdSucursal, IdTerminal, IdVale, Nube);


            #region PRINT
            for (int i = 0; i < Copias; i++)
            {
                ImprimirWindowsG58mm(Impresora, header, ticketBody);
            }
            #endregion
        }
        /// <summary>
        /// Report-path sale receipt. The body is built once and printed for each copy.
        /// </summary>
        public void ImprimirTicketGenerico(string Impresora, int IdSucursal, int IdTerminal, int IdTicket, int Copias, bool Nube)
        {
            ///ENCABEZADO
            string header = EncabezadoPieWindows(IdSucursal, "encabezado");

            ///BODY
            string ticketBody = BodyTicket(IdSucursal, IdTerminal, IdTicket, Nube);


            #region PRINT
            for (int i = 0; i < Copias; i++)
            {
                ImprimirWindowsG58mm(Impresora, header, ticketBody);
            }
            #endregion
        }
        public void ImprimirPendienteGenerico(string Impresora, int IdSucursal, int IdPendiente, DataTable dtRecibo, DataTable dtDet)
        {
            ///ENCABEZADO
            string nl = Environment.NewLine;
            // The pre-bill header adds a newline, as the Windows path does.
            string header = EncabezadoPieWindowsPendiente(IdSucursal, "encabezado") + nl;

            ///BODY
            string ticketBody = BodyTicketPendiente(IdSucursal, IdPendiente, dtRecibo, dtDet);


            #region PRINT
            // A single copy, with no loop.
            ImprimirWindowsG58mm(Impresora, header, ticketBody);
            #endregion
        }
        public void ImprimirTicketCanceladoGenerico(string Impresora, int IdSucursal, int IdTerminal, int IdCancelado, int Copias, bool Nube)
        {
            ///ENCABEZADO
            string header = EncabezadoPieWindows(IdSucursal, "encabezado");

            ///BODY
            string ticketBody = BodyTicketCancelado(IdSucursal, IdTerminal, IdCancelado, Nube);

            #region PRINT
            for (int i = 0; i < Copias; i++)
            {
                ImprimirWindowsG58mm(Impresora, header, ticketBody);
            }
            #endregion
        }
        public void ImprimirTicketEnvasesGenerico(string Impresora, int IdSucursal, int IdTerminal, int IdDeposito, int Copias, bool Nube)
        {
            ///ENCABEZADO
            string nl = Environment.NewLine;
            // Unlike the other methods in this group, the container receipt header gets a trailing
            // newline.
            string header = EncabezadoPieWindows(IdSucursal, "encabezado") + nl;

            ///BODY
            string ticketBody = BodyTicketEnvase(IdSucursal, IdTerminal, IdDeposito, Nube);

            #region PRINT
            for (int i = 0; i < Copias; i++)
            {
                ImprimirWindowsG58mm(Impresora, header, ticketBody);
            }
            #endregion
        }
        /// <summary>
        /// Test print through the G report, with no drawer and no cut, just the header and the
        /// success lines.
        /// </summary>
        public void ImprimirTestGenerico(int IdSucursal, string Impresora)
        {
            ///ENCABEZADO
            string header = EncabezadoPieWindows(IdSucursal, "encabezado");

            ///BODY
            string nl = Environment.NewLine;
            string ticketBody = "VERSATIL SUCCESS" + nl;
            ticketBody = ticketBody + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString() + nl + nl + nl;

            #region PRINT
            ImprimirWindowsG58mm(Impresora, header, ticketBody);
            #endregion
        }
        #endregion

        #region MANDAR A IMPRIMIR WINDOWS
        /// <summary>
        /// Report path with the W layout. The header has a newline appended before it is passed to
        /// the report.
        /// </summary>
        public void ImprimirCreditoWindows(string Impresora, int IdSucursal, int IdTerminal, int IdAbono, int Copias, bool Nube)
        {
            ///ENCABEZADO
            string nl = Environment.NewLine;
            // The header gets a trailing newline before being handed to the W report.
            string header = EncabezadoPieWindows(IdSucursal, "encabezado") + nl;

            ///BODY
            string ticketBody = AbonoCreditoX(IdSucursal, IdTerminal, IdAbono, Nube);


            #region PRINT
            for (int i = 0; i < Copias; i++)
            {
                ImprimirWindowsW58mm(Impresora, header, ticketBody);
            }
            #endregion
        }
        /// <summary>
        /// Same W report flow as ImprimirCreditoWindows, with the layaway payment body.
        /// </summary>
        public void ImprimirApartadoWindows(string Impresora, int IdSucursal, int IdTerminal, int IdAbono, int Copias, bool Nube)
        {
            ///ENCABEZADO
            string nl = Environment.NewLine;
            string header = EncabezadoPieWindows(IdSucursal, "encabezado") + nl;

            ///BODY
            string ticketBody = AbonoApartadoX(IdSucursal, IdTerminal, IdAbono, Nube);


            #region PRINT
            for (int i = 0; i < Copias; i++)
            {
                ImprimirWindowsW58mm(Impresora, header, ticketBody);
            }
            #endregion
        }
        /// <summary>
        /// Same W report flow, with the delivery payment body.
        /// </summary>
        public void ImprimirDomicilioWindows(string Impresora, int IdSucursal, int IdTerminal, int IdAbono, int Copias, bool Nube)
        {
            ///ENCABEZADO
            string nl = Environment.NewLine;
            string header = EncabezadoPieWindows(IdSucursal, "encabezado") + nl;

            ///BODY
            string ticketBody = AbonoDomicilioX(IdSucursal, IdTerminal, IdAbono, Nube);


            #region PRINT
            for (int i = 0; i < Copias; i++)
            {
                ImprimirWindowsW58mm(Impresora, header, ticketBody);
            }
            #endregion
        }
        /// <summary>
        /// Same W report flow, with the invoice payment body.
        /// </summary>
        public void ImprimirFacturaWindows(string Impresora, int IdSucursal, int IdTerminal, int IdAbono, int Copias, bool Nube)
        {
            ///ENCABEZADO
            string nl = Environment.NewLine;
            string header = EncabezadoPieWindows(IdSucursal, "encabezado") + nl;

            ///BODY
            string ticketBody = AbonoFacturaX(IdSucursal, IdTerminal, IdAbono, Nube);


            #region PRINT
            for (int i = 0; i < Copias; i++)
            {
                ImprimirWindowsW58mm(Impresora, header, ticketBody);
            }
            #endregion
        }
        /// <summary>
        /// Same W report flow, with the cash entry body.
        /// </summary>
        public void ImprimirEntradaWindows(string Impresora, int IdSucursal, int IdTerminal, int IdEntrada, int Copias, bool Nube)
        {
            ///ENCABEZADO
            string nl = Environment.NewLine;
            string header = EncabezadoPieWindows(IdSucursal, "encabezado") + nl;

            ///BODY
            string ticketBody = EntradaCajaX(IdSucursal, IdTerminal, IdEntrada, Nube);

            #region PRINT
            for (int i = 0; i < Copias; i++)
            {
                ImprimirWindowsW58mm(Impresora, header, ticketBody);
            }
            #endregion
        }
        /// <summary>
        /// Same W report flow, with the cash withdrawal body.
        /// </summary>
        public void ImprimirRetiroWindows(string Impresora, int IdSucursal, int IdTerminal, int IdRetiro, int Copias, bool Nube)
        {
            ///ENCABEZADO
            string nl = Environment.NewLine;
            string header = EncabezadoPieWindows(IdSucursal, "encabezado") + nl;

            ///BODY
            string ticketBody = RetiroCajaX(IdSucursal, IdTerminal, IdRetiro, Nube);


            #region PRINT
            for (int i = 0; i < Copias; i++)
            {
                ImprimirWindowsW58mm(Impresora, header, ticketBody);
            }
            #endregion
        }
        /// <summary>
        /// Same W report flow, with the vault withdrawal body.
        /// </summary>
        public void ImprimirRetiroBovedaWindows(string Impresora, int IdSucursal, int IdTerminal, int IdRetiro, int Copias, bool Nube)
        {
            ///ENCABEZADO
            string nl = Environment.NewLine;
            string header = EncabezadoPieWindows(IdSucursal, "encabezado") + nl;

            ///BODY
            string ticketBody = RetiroBovedaCajaX(IdSucursal, IdTerminal, IdRetiro, Nube);


            #region PRINT
            for (int i = 0; i < Copias; i++)
            {
                ImprimirWindowsW58mm(Impresora, header, ticketBody);
            }
            #endregion
        }
        /// <summary>
        /// Same W report flow, with the supplier payment body.
        /// </summary>
        public void ImprimirPagoProveedorWindows(string Impresora, int IdSucursal, int IdTerminal, int IdPago, int Copias, bool Nube)
        {
            ///ENCABEZADO
            string nl = Environment.NewLine;
            string header = EncabezadoPieWindows(IdSucursal, "encabezado") + nl;

            ///BODY
            string ticketBody = PagoProveedorCajaX(IdSucursal, IdTerminal, IdPago, Nube);


            #region PRINT
            for (int i = 0; i < Copias; i++)
            {
                ImprimirWindowsW58mm(Impresora, header, ticketBody);
            }
            #endregion
        }
        /// <summary>
        /// Same W report flow, with the employee voucher body.
        /// </summary>
        public void ImprimirValeEmpleadoWindows(string Impresora, int IdSucursal, int IdTerminal, int IdVale, int Copias, bool Nube)
        {
            ///ENCABEZADO
            string nl = Environment.NewLine;
            string header = EncabezadoPieWindows(IdSucursal, "encabezado") + nl;

            ///BODY
            string ticketBody = ValeEmpleadoCajaX(IdSucursal, IdTerminal, IdVale, Nube);


            #region PRINT
            for (int i = 0; i < Copias; i++)
            {
                ImprimirWindowsW58mm(Impresora, header, ticketBody);
            }
            #endregion
        }
        /// <summary>
        /// W report sale receipt. BodyTicket runs once for all copies.
        /// </summary>
        public void ImprimirTicketWindows(string Impresora, int IdSucursal, int IdTerminal, int IdTicket, int Copias, bool Nube)
        {
            ///ENCABEZADO
            string nl = Environment.NewLine;
            string header = EncabezadoPieWindows(IdSucursal, "encabezado") + nl;

            ///BODY
            string ticketBody = BodyTicket(IdSucursal, IdTerminal, IdTicket, Nube);


            #region PRINT
            for (int i = 0; i < Copias; i++)
            {
                ImprimirWindowsW58mm(Impresora, header, ticketBody);
            }
            #endregion
        }
        public void ImprimirPendienteWindows(string Impresora, int IdSucursal, int IdPendiente, DataTable dtRecibo, DataTable dtDet)
        {
            ///ENCABEZADO
            string nl = Environment.NewLine;
            string header = EncabezadoPieWindowsPendiente(IdSucursal, "encabezado") + nl;

            ///BODY
            string ticketBody = BodyTicketPendiente(IdSucursal, IdPendiente, dtRecibo, dtDet);


            #region PRINT
            // A single copy, as on the other pre-bill paths.
            ImprimirWindowsW58mm(Impresora, header, ticketBody);
            #endregion
        }
        /// <summary>
        /// Same W report flow, with the cancellation or return body.
        /// </summary>
        public void ImprimirTicketCanceladoWindows(string Impresora, int IdSucursal, int IdTerminal, int IdCancelado, int Copias, bool Nube)
        {
            ///ENCABEZADO
            string nl = Environment.NewLine;
            string header = EncabezadoPieWindows(IdSucursal, "encabezado") + nl;

            ///BODY
            string ticketBody = BodyTicketCancelado(IdSucursal, IdTerminal, IdCancelado, Nube);

            #region PRINT
            for (int i = 0; i < Copias; i++)
            {
                ImprimirWindowsW58mm(Impresora, header, ticketBody);
            }
            #endregion
        }
        /// <summary>
        /// Same W report flow, with the container movement body.
        /// </summary>
        public void ImprimirTicketEnvasesWindows(string Impresora, int IdSucursal, int IdTerminal, int IdDeposito, int Copias, bool Nube)
        {
            ///ENCABEZADO
            string nl = Environment.NewLine;
            string header = EncabezadoPieWindows(IdSucursal, "encabezado") + nl;

            ///BODY
            string ticketBody = BodyTicketEnvase(IdSucursal, IdTerminal, IdDeposito, Nube);

            #region PRINT
            for (int i = 0; i < Copias; i++)
            {
                ImprimirWindowsW58mm(Impresora, header, ticketBody);
            }
            #endregion
        }
        /// <summary>
        /// W report test print, with no drawer and no cut.
        /// </summary>
        public void ImprimirTestWindows(int IdSucursal, string Impresora)
        {
            ///ENCABEZADO
            string nl = Environment.NewLine;
            string header = EncabezadoPieWindows(IdSucursal, "encabezado") + nl;

            ///BODY
            string ticketBody = "VERSATIL SUCCESS" + nl;
            ticketBody = ticketBody + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString() + nl + nl + nl;

            #region PRINT

            ImprimirWindowsW58mm(Impresora, header, ticketBody);
            #endregion
        }

        #endregion

        #region IMPRESION POR GENERIC Y WINDOWS


        /// <summary>
        /// Prints the G58mm report to the named printer. StandardPrintController prints without a
        /// progress dialog.
        /// </summary>
        private void ImprimirWindowsG58mm(string Impresora, string TicketEncabezado, string TicketBody)
        {
            //IMPRESORA
            System.Drawing.Printing.PrinterSettings PrSetings = new PrinterSettings();
            // Only the printer name is set on these settings.
            PrSetings.PrinterName = Impresora;
            System.Drawing.Printing.PrintController PrController = new System.Drawing.Printing.StandardPrintController();

            //MANO DE OBRA
            Telerik.Reporting.Processing.ReportProcessor ReportPrcr = new Telerik.Reporting.Processing.ReportProcessor();
            // Assigning this controller to the processor makes the report print through it.
            ReportPrcr.PrintController = PrController;
            Telerik.Reporting.InstanceReportSource reportSource = new Telerik.Reporting.InstanceReportSource();
            // The report receives header and body as two separate strings, and its layout decides
            // how each is drawn.
            reportSource.ReportDocument = new ReporteTicketVentaG58mm(TicketEncabezado, TicketBody);

            //MANDAR IMPRIMIR
            ReportPrcr.PrintReport(reportSource, PrSetings);
        }
        /// <summary>
        /// Same as ImprimirWindowsG58mm, but with the W58mm report layout.
        /// </summary>
        private void ImprimirWindowsW58mm(string Impresora, string TicketEncabezado, string TicketBody)
        {
            //IMPRESORA
            System.Drawing.Printing.PrinterSettings PrSetings = new PrinterSettings();
            PrSetings.PrinterName = Impresora;
            System.Drawing.Printing.PrintController PrController = new System.Drawing.Printing.StandardPrintController();

            //MANO DE OBRA
            Telerik.Reporting.Processing.ReportProcessor ReportPrcr = new Telerik.Reporting.Processing.ReportProcessor();
            ReportPrcr.PrintController = PrController;
            Telerik.Reporting.InstanceReportSource reportSource = new Telerik.Reporting.InstanceReportSource();
            // Only the report type differs from ImprimirWindowsG58mm.
            reportSource.ReportDocument = new ReporteTicketVentaW58mm(TicketEncabezado, TicketBody);

            //MANDAR IMPRIMIR
            ReportPrcr.PrintReport(reportSource, PrSetings);
        }


        #endregion


        #region METODOS DETALLE TICKET VENTAS

        /// <summary>
        /// Total = (amounts + VAT + IEPS) − (ISR, IEPS and VAT withholdings) over all detail rows.
        /// The discount sum does not enter the result. For example, 100 + 16 + 0 − (10 + 0 + 0) =
        /// 106. With pendiente set to true, it returns 0.
        /// </summary>
        private decimal CalcularTotalM1(DataTable dtdetalleticket, bool pendiente)
        {
            decimal t1 = 0;
            decimal d1 = 0;
            decimal i1 = 0;
            decimal ieps1 = 0;
            decimal isrm1 = 0;
            decimal iepsm1 = 0;
            decimal ivam1 = 0;
            // Every row is summed, so an empty table gives 0.
            foreach (DataRow dr in dtdetalleticket.Rows)
            {
                if (!pendiente)
                {
                    // Each column must convert to decimal, and a DBNull value throws here.
                    t1 = t1 + Convert.ToDecimal(dr["det_importeunitariom1"]);
                    d1 = d1 + Convert.ToDecimal(dr["det_descuentoimporteunitariom1"]);
                    i1 = i1 + Convert.ToDecimal(dr["det_ivasm1"]);
                    ieps1 = ieps1 + Convert.ToDecimal(dr["det_iepsm1"]);
                    isrm1 = isrm1 + Convert.ToDecimal(dr["det_retisrm1"]);
                    iepsm1 = iepsm1 + Convert.ToDecimal(dr["det_retiepm1"]);
                    ivam1 = ivam1 + Convert.ToDecimal(dr["det_retivam1"]);
                }
            }
            // Three additions minus three withholdings, computed once after the loop.
            return (t1 + i1 + ieps1) - (isrm1 + iepsm1 + ivam1);
        }
        /// <summary>
        /// Same formula as CalcularTotalM1, using the m2 columns.
        /// </summary>
        private decimal CalcularTotalM2(DataTable dtdetalleticket, bool pendiente)
        {
            decimal t1 = 0;
            decimal d1 = 0;
            decimal i1 = 0;
            decimal ieps1 = 0;
            decimal isrm1 = 0;
            decimal iepsm1 = 0;
            decimal ivam1 = 0;
            // Same row loop and pendiente rule as CalcularTotalM1.
            foreach (DataRow dr in dtdetalleticket.Rows)
            {
                if (!pendiente)
                {
                    t1 = t1 + Convert.ToDecimal(dr["det_importeunitariom2"]);
                    d1 = d1 + Convert.ToDecimal(dr["det_descuentoimporteunitariom2"]);
                    i1 = i1 + Convert.ToDecimal(dr["det_ivasm2"]);
                    ieps1 = ieps1 + Convert.ToDecimal(dr["det_iepsm2"]);
                    isrm1 = isrm1 + Convert.ToDecimal(dr["det_retisrm2"]);
                    iepsm1 = iepsm1 + Convert.ToDecimal(dr["det_retiepm2"]);
                    ivam1 = ivam1 + Convert.ToDecimal(dr["det_retivam2"]);
                }
            }
            // Same formula as in CalcularTotalM1, applied to the m2 sums.
            return (t1 + i1 + ieps1) - (isrm1 + iepsm1 + ivam1);
        }
        /// <summary>
        /// Produces up to three lines per article: an optional code line, the description cut to 30
        /// characters, and a price line right-aligned to 32 columns.
        /// </summary>
        public List<string> ListaArticulosImprimir(int IdSucursal, DataTable dtListaArticulos)

        {
            // These holders are reused across rows, and each row overwrites them before they are
            // added.
            string Cantidad = "";
            string Ax = string.Empty;
            string VPum = string.Empty;
            string VumDescxPorc = string.Empty;
            string cprecio = "";
            string prodDesc = "";

            #region DETALLE TICKETS

            string renglonProd;
            List<string> sListArticulos = new List<string>();

            #region ICLIENTE VENTA
            string sDetCat2 = " ";
            #endregion




            string CodigoArt = string.Empty;
            string CodigoAlterno = string.Empty;

            #region requisitos LOOP

            #region

            // Each row adds two or three strings, in the order code, description, price.
            foreach (DataRow dr in dtListaArticulos.Rows)
            {
                #region DATOS

                #region DATOS

                #region DATOS

                //capturar cantidades
                decimal cantT = Convert.ToDecimal(dr["det_cantidad"]);
                // Shows up to three decimals without trailing zeros, for example 2.500 becomes
                // "2.5" and 3 becomes "3".
                Cantidad = cantT.ToString("##0.###");

                // The article id feeds the lookups that give the receipt character, the code and
                // the package test.
                int idArt = Convert.ToInt32(dr["det_idarticulo"]);

                #region ARTICULIOS

                // Two lookups are made for every row, so long tickets cost two reads per line.
                ClassArtLoc = new claseArticulosaLocal(idArt, IdSucursal, 1);
                // The category lookup uses the IdCla2 of the article just loaded, so the two
                // lookups must stay in this order.
                ClassCla2Loc = new claseArticulosCla2Local(ClassArtLoc.IdCla2);
                sDetCat2 = " " + ClassCla2Loc.CaracterRecibo;
                // A blank receipt character still leaves two spaces, so amounts line up with those
                // that carry a mark.
                if (sDetCat2.Trim().Length == 0) { sDetCat2 = "  "; }

                #endregion

                #region CALCULAR PRECIO CON DESCUENTO ?

                decimal descuento = Convert.ToDecimal(dr["det_descuentoporciento"]);
                // Drops trailing zeros, so 10 prints as "10" and 12.5 as "12.5".
                string sPreDes = descuento.ToString("##0.##");

                #endregion


                //agregar prod sin descuento 
                cprecio = Convert.ToDecimal(dr["det_precioplanom1"]).ToString("###,##0.00");

                //PRECIO C DESCUENTO
                VPum = Convert.ToDecimal(dr["det_preciom1"]).ToString("###,##0.00");
                // The line amount is followed by the category's receipt character.
                VumDescxPorc = Convert.ToDecimal(dr["det_importem1"]).ToString("###,##0.00") + sDetCat2;

                // Cut to the first 30 characters, so a 35-character name loses its last 5.
                prodDesc = dr["det_descripcion"].ToString();
                if (prodDesc.Length > 30)
                {
                    prodDesc = prodDesc.Substring(0, 30);
                }

                #endregion

                #endregion

                #region AGREGAR CODIGOS

                //AGREGAR CODIGO DE ARTICULO EN BODY
                if (ClassAmbVenLoc.ImprimirCodigoArticulo)
                {
                    // The article code, and the alternate code when there is one, print only when
                    // the branch setting asks for them.
                    CodigoArt = ClassArtLoc.Codigo;
                    if (ClassArtLoc.CodigoAlterno.Length > 0)
                    {
                        CodigoArt = CodigoArt + " | " + ClassArtLoc.CodigoAlterno;
                    }
                    // The code line is padded to 30 columns and is not truncated.
                    CodigoAlterno = CodigoArt.PadRight(30);
                    sListArticulos.Add(CodigoAlterno);
                }
                // The description line is added without padding.
                renglonProd = prodDesc;
                sListArticulos.Add(renglonProd);

                #endregion

                #region MARCA DEL ARTICULO

                //PREGUNTAR SI IMPRIME MARCA
                bool MarcaArt = ClassAmbVenLoc.ImprimirMarcaArticulo;
                // Ax becomes a space for a package item with a parent. It is never reset inside
                // the loop, so every later line in the same ticket keeps the space.
                if (ClassArtLoc.Paquete == true & ClassArtLoc.IdPater > 0)
                {
                    // Set only when the article is a package and has a parent id above 0.
                    Ax = " ";
                }

                #endregion

                #endregion

                #region PRECIO FINAL

                //PRECIO
                if (descuento == 0)
                {
                    // Without a discount the line reads as qty x price = amount. With a discount
                    // it uses the list price and the percentage, for example "2 x100.00-10%
                    // =$180.00 A".
                    renglonProd = (Cantidad + Ax + " x" + VPum + "=$" + VumDescxPorc).PadLeft(32);
                }
                else
                {
                    renglonProd = (Cantidad + Ax + " x" + cprecio + "-" + sPreDes + "% =$" + VumDescxPorc).PadLeft(32);
                }
                // For example "2" + " x" + "100.00" + "=$" + "200.00 A" is 19 characters, so 13
                // spaces are added in front.
                sListArticulos.Add(renglonProd);

                #endregion



            }

            #endregion

            #endregion

            #endregion
            return sListArticulos;
        }
        /// <summary>
        /// Pre-bill variant that shows no unit price. It prints quantity, an optional discount
        /// percentage and the line amount from the detp columns.
        /// </summary>
        public List<string> ListaArticulosImprimirPendiente(int IdSucursal, DataTable dtListaArticulos)
        {
            // Same reusable holders as in ListaArticulosImprimir, here read from the detp columns.
            string Cantidad = "";
            string cprecio = "";
            string prodDesc = "";

            #region DETALLE TICKETS

            string renglonProd;
            List<string> sListArticulos = new List<string>();

            #region ICLIENTE VENTA
            string sDetCat2 = " ";
            #endregion




            string CodigoArt = string.Empty;
            string CodigoAlterno = string.Empty;

            #region requisitos LOOP

            #region

            // Each row adds a code line when enabled, the description and a price line.
            foreach (DataRow dr in dtListaArticulos.Rows)
            {
                #region DATOS

                #region DATOS

                #region DATOS

                //capturar cantidades
                decimal cantT = Convert.ToDecimal(dr["detp_cantidad"]);
                // Same quantity format as in the sale list.
                Cantidad = cantT.ToString("##0.###");

                int idArt = Convert.ToInt32(dr["detp_idarticulo"]);

                #region ARTICULIOS

                // Same two lookups per row as in the sale list, in the same order.
                ClassArtLoc = new claseArticulosaLocal(idArt, IdSucursal, 1);
                ClassCla2Loc = new claseArticulosCla2Local(ClassArtLoc.IdCla2);
                sDetCat2 = " " + ClassCla2Loc.CaracterRecibo;
                if (sDetCat2.Trim().Length == 0) { sDetCat2 = "  "; }

                #endregion

                #region CALCULAR PRECIO CON DESCUENTO ?

                // Zero selects the plain line below, and any other value prints the percentage.
                decimal descuento = Convert.ToDecimal(dr["detp_descuentoporciento"]);
                string sPreDes = descuento.ToString("##0.##");

                #endregion


                //agregar prod sin descuento 
                cprecio = Convert.ToDecimal(dr["detp_precio"]).ToString("###,##0.00");

                //PRECIO C DESCUENTO
                string detpimp = Convert.ToDecimal(dr["detp_importe"]).ToString("###,##0.00") + sDetCat2;

                // Cut to 30 characters, as in the sale list.
                prodDesc = dr["detp_descripcion"].ToString();
                if (prodDesc.Length > 30)
                {
                    prodDesc = prodDesc.Substring(0, 30);
                }

                #endregion

                #endregion

                #region AGREGAR CODIGOS

                //AGREGAR CODIGO DE ARTICULO EN BODY
                if (ClassAmbVenLoc.ImprimirCodigoArticulo)
                {
                    // Same code line rule as in the sale list, padded to 30 and not truncated.
                    CodigoArt = ClassArtLoc.Codigo;
                    if (ClassArtLoc.CodigoAlterno.Length > 0)
                    {
                        CodigoArt = CodigoArt + " | " + ClassArtLoc.CodigoAlterno;
                    }
                    CodigoAlterno = CodigoArt.PadRight(30);
                    sListArticulos.Add(CodigoAlterno);
                }
                // The description line is added without padding.
                renglonProd = prodDesc;
                sListArticulos.Add(renglonProd);

                #endregion

                #region MARCA DEL ARTICULO

                //PREGUNTAR SI IMPRIME MARCA
                bool MarcaArt = ClassAmbVenLoc.ImprimirMarcaArticulo;
                // Ax is reset for each row here, so pre-bill lines never carry the package space.
                string Ax = string.Empty;
                bool paq = ClassArtLoc.Paquete;

                #endregion

                #endregion

                #region PRECIO FINAL

                //PRECIO
                if (descuento == 0)
                {
                    // For example "2" + " =$" + "200.00 A" gives "2 =$200.00 A", right-aligned to
                    // 32.
                    renglonProd = (Cantidad + Ax + " =$" + detpimp).PadLeft(32);
                }
                else
                {
                    // For example "2 -10% =$180.00 A", right-aligned to 32.
                    renglonProd = (Cantidad + Ax + " -" + sPreDes + "% =$" + detpimp).PadLeft(32);
                }
                sListArticulos.Add(renglonProd);

                #endregion



            }

            #endregion

            #endregion

            #endregion
            // The caller prints each entry on its own line.
            return sListArticulos;
        }
        /// <summary>
        /// Lists the contact, phones and address parts, skipping empty ones. The client comes from
        /// the address record, not from the ticket.
        /// </summary>
        public List<string> ListaCteDireccion(int iddireccion)
        {
            // Returned empty when the id is 0 or less, so callers can test Count.
            List<string> lsDir = new List<string>();

            if (iddireccion > 0)
            {
                // The address record is loaded first, because the client lookup needs its
                // IdCliente.
                ClassCteDirLoc = new claseClientesDireccionesLocal(iddireccion);
                ClassCteLoc = new claseClientesaLocal(ClassCteDirLoc.IdCliente);

                // Contact and phones come from the client record, and the address parts from the
                // address record.
                if (ClassCteLoc.Contacto.Length > 0)
                {
                    lsDir.Add(ClassCteLoc.Contacto);
                }
                if (ClassCteLoc.Telefono.Length > 0)
                {
                    lsDir.Add(ClassCteLoc.Telefono);
                }
                if (ClassCteLoc.Celular.Length > 0)
                {
                    lsDir.Add(ClassCteLoc.Celular);
                }
                if (ClassCteDirLoc.Calle.Length > 0)
                {
                    lsDir.Add(ClassCteDirLoc.Calle);
                }
                // Exterior and interior numbers share one line whenever either is present.
                if (ClassCteDirLoc.Numext.Length > 0 || ClassCteDirLoc.Numint.Length > 0)
                {
                    // The two numbers are joined by a space, so "15" with an empty interior number
                    // gives "15 " with a trailing space.
                    lsDir.Add(ClassCteDirLoc.Numext + " " + ClassCteDirLoc.Numint);
                }
                if (ClassCteDirLoc.Referencia.Length > 0)
                {
                    lsDir.Add(ClassCteDirLoc.Referencia);
                }
                if (ClassCteDirLoc.Colonia.Length > 0)
                {
                    lsDir.Add(ClassCteDirLoc.Colonia);
                }
                if (ClassCteDirLoc.Municipio.Length > 0)
                {
                    lsDir.Add(ClassCteDirLoc.Municipio);
                }
                if (ClassCteDirLoc.Estado.Length > 0)
                {
                    lsDir.Add(ClassCteDirLoc.Estado);
                }

            }
            // The parts keep this fixed order: contact, phone, mobile, street, numbers, reference,
            // district, municipality, state.
            return lsDir;
        }
        /// <summary>
        /// Concatenates the trimmed format lines for the branch. The last row of the format is
        /// never printed, and blank rows become empty lines.
        /// </summary>
        public string EncabezadoPieWindows(int IdSucursal, string Tipo)
        {
            string nl = Environment.NewLine;
            // Always read through the local format store, even when the body came from the cloud.
            DataTable dtpiev = ClassTicLoc.LeerFormatoTicket(IdSucursal, Tipo);
            int rowsCant = dtpiev.Rows.Count;
            string venCompFooter = string.Empty;
            // Counting starts at 1, so on the last row rowIndex equals rowsCant.
            int rowIndex = 1;

            foreach (DataRow dr in dtpiev.Rows)
            {
                // rowIndex starts at 1, so the check leaves out only the final row. A single-row
                // format returns an empty string.
                if (rowIndex != rowsCant)
                {
                    // Each line is trimmed, so leading spaces in the stored format are lost.
                    string venCompFooterd = dr["for_texto"].ToString().Trim();

                    if (venCompFooterd == string.Empty)
                    {
                        venCompFooter = venCompFooter + nl;
                    }
                    else
                    {
                        venCompFooter = venCompFooter + venCompFooterd + nl;
                    }
                }
                rowIndex++;
            }
            // Each kept line ends with a newline, so the result always finishes with one when it
            // is not empty.
            return venCompFooter;
        }
        /// <summary>
        /// Same rule as EncabezadoPieWindows, applied to the pre-bill format.
        /// </summary>
        public string EncabezadoPieWindowsPendiente(int IdSucursal, string Tipo)
        {
            string nl = Environment.NewLine;
            DataTable dtpiev = ClassTicLoc.LeerFormatoPrecuenta(IdSucursal, Tipo);
            int rowsCant = dtpiev.Rows.Count;
            string venCompFooter = string.Empty;
            int rowIndex = 1;

            foreach (DataRow dr in dtpiev.Rows)
            {
                if (rowIndex != rowsCant)
                {
                    string venCompFooterd = dr["for_texto"].ToString().Trim();

                    if (venCompFooterd == string.Empty)
                    {
                        venCompFooter = venCompFooter + nl;
                    }
                    else
                    {
                        venCompFooter = venCompFooter + venCompFooterd + nl;
                    }
                }
                rowIndex++;
            }
            return venCompFooter;
        }
        /// <summary>
        /// Same as EncabezadoPieWindows, but each non-empty line is centred for the 32-column raw
        /// output.
        /// </summary>
        public string EncabezadoPieGenerico(int IdSucursal, string Tipo)
        {
            string nl = Environment.NewLine;
            // Same row rule as EncabezadoPieWindows. The difference is the centring below.
            DataTable dtpiev = ClassTicLoc.LeerFormatoTicket(IdSucursal, Tipo);
            int rowsCant = dtpiev.Rows.Count;
            string venCompFooter = string.Empty;
            int rowIndex = 1;

            foreach (DataRow dr in dtpiev.Rows)
            {
                if (rowIndex != rowsCant)
                {
                    string venCompFooterd = dr["for_texto"].ToString().Trim();

                    if (venCompFooterd == string.Empty)
                    {
                        venCompFooter = venCompFooter + nl;
                    }
                    else
                    {
                        // Centring is applied after the trim, so the stored indentation does not
                        // affect it.
                        venCompFooterd = Centrar(venCompFooterd);
                        venCompFooter = venCompFooter + venCompFooterd + nl;
                    }
                }
                rowIndex++;
            }
            return venCompFooter;
        }
        /// <summary>
        /// Same centred rule, applied to the pre-bill format.
        /// </summary>
        public string EncabezadoPieGenericoPendiente(int IdSucursal, string Tipo)
        {
            string nl = Environment.NewLine;
            DataTable dtpiev = ClassTicLoc.LeerFormatoPrecuenta(IdSucursal, Tipo);
            int rowsCant = dtpiev.Rows.Count;
            string venCompFooter = string.Empty;
            int rowIndex = 1;

            foreach (DataRow dr in dtpiev.Rows)
            {
                if (rowIndex != rowsCant)
                {
                    string venCompFooterd = dr["for_texto"].ToString().Trim();

                    if (venCompFooterd == string.Empty)
                    {
                        venCompFooter = venCompFooter + nl;
                    }
                    else
                    {
                        venCompFooterd = Centrar(venCompFooterd);
                        venCompFooter = venCompFooter + venCompFooterd + nl;
                    }
                }
                rowIndex++;
            }
            return venCompFooter;
        }


        /// <summary>
        /// Centres within 32 columns by left-padding with (32 − length) / 2 spaces, using integer
        /// division. For example, "HOLA" gets 14 spaces. Lines of 31 characters or more are
        /// returned unchanged.
        /// </summary>
        string Centrar(string renglon)
        {
            string myRenglon = string.Empty;
            // The test uses 31 while the padding is based on 32, so a 30-character line gets 1
            // space and a 31-character line gets none.
            if (renglon.Length < 31)
            {
                // Integer division rounds down, so a 5-character line gets 13 spaces on the left.
                int numCen = Convert.ToInt32((32 - renglon.Length) / 2);
                // Spaces are appended one at a time, up to numCen.
                for (int i = 0; i < numCen; i++)
                {
                    myRenglon = myRenglon + " ";
                }
                myRenglon = myRenglon + renglon;
            }
            else
            {
                // Longer lines are returned unchanged and wrap on the printer.
                myRenglon = renglon;
            }

            return myRenglon;
        }

        #endregion

        #endregion
    }
}
